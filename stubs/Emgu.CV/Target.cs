// Stand-in for Emgu CV: the enumeration Emgu.CV.Dnn.Target (only the members the program uses).
namespace Emgu.CV.Dnn
{
    public enum Target
    {
        Cpu = 0
    }
}
