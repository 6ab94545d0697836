// Stand-in for Emgu CV: the enumeration Emgu.CV.CvEnum.MorphShapes (only the members the program uses).
namespace Emgu.CV.CvEnum
{
    public enum MorphShapes
    {
        Rectangle = 0,
        Ellipse = 2
    }
}
