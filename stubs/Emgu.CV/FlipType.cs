// Stand-in for Emgu CV: the enumeration Emgu.CV.CvEnum.FlipType (only the members the program uses).
namespace Emgu.CV.CvEnum
{
    public enum FlipType
    {
        Vertical = 0,
        Horizontal = 1
    }
}
