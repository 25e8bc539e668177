/// <summary>
/// Saves images into the device's photo album.
/// </summary>
public class IOSAlbumCamera
{
    /// <summary>
    /// Hands the image file at readAddr to the photo album.
    /// </summary>
    public static void iosSaveImageToPhotosAlbum(string readAddr)
    {
        PhotoAlbum.SaveImage(readAddr);
    }
}
