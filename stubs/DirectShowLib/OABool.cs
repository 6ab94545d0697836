// Stand-in for DirectShowLib (the .NET declarations of Windows DirectShow), which no package
// registry here serves. The OLE automation boolean.
namespace DirectShowLib
{
    public enum OABool
    {
        False = 0,
        True = -1
    }
}
