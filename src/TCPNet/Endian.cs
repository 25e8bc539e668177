namespace TCPNet
{
    /// <summary>
    /// Byte-order helpers for the wire format: lengths and protocol ids travel big-endian.
    /// </summary>
    public static class Endian
    {
        /// <summary>Swaps the two bytes of value (0x1234 becomes 0x3412).</summary>
        public static ushort SwapUInt16(ushort value)
        {
            return (ushort)((value >> 8) | (value << 8));
        }
    }
}
