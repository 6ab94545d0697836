// Stand-in for GemBox.Document.Orientation: page orientation.
namespace GemBox.Document
{
    public enum Orientation
    {
        Portrait,
        Landscape
    }
}
