using System;

namespace TCPNet
{
    /// <summary>
    /// A received message as handed to a parser: the body bytes. It is only valid while the
    /// parser runs; Reset and Dispose let go of the body.
    /// </summary>
    public class PopMessage : IDisposable
    {
        public PopMessage(byte[] content, byte parseType)
        {
            Content = content;
        }

        /// <summary>The message body (the frame without its length and protocol id).</summary>
        public byte[] Content { get; private set; }

        public void Reset()
        {
            Content = null;
        }

        public void Dispose()
        {
            Reset();
        }
    }
}
