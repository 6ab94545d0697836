// Stand-in for Emgu CV: the enumeration Emgu.CV.CvEnum.MorphOp (only the members the program uses).
namespace Emgu.CV.CvEnum
{
    public enum MorphOp
    {
        Open = 2
    }
}
