// Stand-in for GemBox.Document.LengthUnit: units of length.
namespace GemBox.Document
{
    public enum LengthUnit
    {
        Point,
        Inch,
        Centimeter,
        Millimeter,
        Pixel
    }
}
