// Stand-in for Emgu CV: the enumeration Emgu.CV.CvEnum.BorderType (only the members the program uses).
namespace Emgu.CV.CvEnum
{
    public enum BorderType
    {
        Replicate = 1,
        Reflect101 = 4
    }
}
