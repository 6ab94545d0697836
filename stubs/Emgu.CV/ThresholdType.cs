// Stand-in for Emgu CV: the enumeration Emgu.CV.CvEnum.ThresholdType (only the members the program uses).
namespace Emgu.CV.CvEnum
{
    public enum ThresholdType
    {
        Binary = 0,
        Trunc = 2,
        ToZero = 3
    }
}
