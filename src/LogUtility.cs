using UnityEngine;

/// <summary>
/// Tagged log lines.
/// </summary>
public static class LogUtility
{
    /// <summary>Logs "tag: text"; the text is format filled with args, or format as it is when there are none.</summary>
    public static void Format(string tag, string format, params object[] args)
    {
        Debug.Log(tag + ": " + (args.Length == 0 ? format : string.Format(format, args)));
    }
}
