// Stand-in for Emgu CV: Emgu.CV.Structure.MCvScalar, a value of up to four channels.
namespace Emgu.CV.Structure
{
    public struct MCvScalar
    {
        public double V0;
        public double V1;
        public double V2;
        public double V3;

        public MCvScalar(double v0, double v1 = 0, double v2 = 0, double v3 = 0)
        {
            V0 = v0;
            V1 = v1;
            V2 = v2;
            V3 = v3;
        }

        internal double this[int channel]
        {
            get { return channel == 0 ? V0 : channel == 1 ? V1 : channel == 2 ? V2 : V3; }
        }
    }
}
