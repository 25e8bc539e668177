// Stand-in for the device's photo album (the iOS Photos library that the native album plugin
// saves into): a folder under the system temp folder that keeps a copy of each image handed to it.
using System.IO;

public static class PhotoAlbum
{
    /// <summary>Where the album keeps its images.</summary>
    public static string folder { get { return Path.Combine(Path.GetTempPath(), "unity-standin", "album"); } }

    /// <summary>Copies the image file at path into the album, under its own file name.</summary>
    public static void SaveImage(string path)
    {
        Directory.CreateDirectory(folder);
        File.Copy(path, Path.Combine(folder, Path.GetFileName(path)), true);
    }
}
