/// <summary>
/// Game state shared between the C# side and the scripts.
/// </summary>
public static class StateBridge
{
    /// <summary>Which build the client is: 1 private server, 2 Android, 3 iOS (the index into SMSManager's per-build tables).</summary>
    public static int gameArea;
}
