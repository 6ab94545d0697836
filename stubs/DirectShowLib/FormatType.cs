// Stand-in for DirectShowLib (the .NET declarations of Windows DirectShow), which no package
// registry here serves. The FormatType identifiers (Windows SDK values).
using System;

namespace DirectShowLib
{
    public static class FormatType
    {
        public static readonly Guid VideoInfo = new Guid("05589f80-c356-11ce-bf01-00aa0055595a");
    }
}
