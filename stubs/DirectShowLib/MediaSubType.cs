// Stand-in for DirectShowLib (the .NET declarations of Windows DirectShow), which no package
// registry here serves. The MediaSubType identifiers (Windows SDK values).
using System;

namespace DirectShowLib
{
    public static class MediaSubType
    {
        public static readonly Guid RGB32 = new Guid("e436eb7e-524f-11ce-9f53-0020af0ba770");
        public static readonly Guid MJPG = new Guid("47504a4d-0000-0010-8000-00aa00389b71");
        public static readonly Guid YUY2 = new Guid("32595559-0000-0010-8000-00aa00389b71");
        public static readonly Guid NV12 = new Guid("3231564e-0000-0010-8000-00aa00389b71");
    }
}
