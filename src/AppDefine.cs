/// <summary>
/// App-wide definitions.
/// </summary>
public class AppDefine
{
    /// <summary>Base address of the remote asset server that hot update downloads from
    /// (version.txt, FileList.xml and the asset files sit under it). Set by the host at start.</summary>
    public static string RemoteAssetServerUrl { get; set; } = "";
}
