// Stand-in for GemBox.Document.PictureFormat: encoded format of a picture's data.
namespace GemBox.Document
{
    public enum PictureFormat
    {
        Png,
        Jpeg,
        Gif,
        Tiff,
        Emf,
        Wmf,
        Bmp
    }
}
