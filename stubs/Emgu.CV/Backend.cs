// Stand-in for Emgu CV: the enumeration Emgu.CV.Dnn.Backend (only the members the program uses).
namespace Emgu.CV.Dnn
{
    public enum Backend
    {
        OpenCV = 3
    }
}
