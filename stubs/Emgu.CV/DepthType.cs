// Stand-in for Emgu CV: the enumeration Emgu.CV.CvEnum.DepthType (only the members the program uses).
namespace Emgu.CV.CvEnum
{
    public enum DepthType
    {
        Default = -1,
        Cv8U = 0,
        Cv32F = 5
    }
}
