// Stand-in for Emgu CV: the enumeration Emgu.CV.CvEnum.Inter (only the members the program uses).
namespace Emgu.CV.CvEnum
{
    public enum Inter
    {
        Linear = 1,
        Area = 3
    }
}
