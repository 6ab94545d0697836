// Stand-in for Emgu CV: the enumeration Emgu.CV.CvEnum.ColorConversion (only the members the program uses).
namespace Emgu.CV.CvEnum
{
    public enum ColorConversion
    {
        Bgra2Gray,
        Gray2Bgra,
        Rgba2Bgr
    }
}
