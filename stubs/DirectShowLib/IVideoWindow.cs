// Stand-in for DirectShowLib (the .NET declarations of Windows DirectShow), which no package
// registry here serves. The IVideoWindow interface (members the program calls).
using System;

namespace DirectShowLib
{
    public interface IVideoWindow
    {
        int put_Visible(OABool visible);
        int put_Owner(IntPtr owner);
        int put_WindowStyle(WindowStyle windowStyle);
        int put_MessageDrain(IntPtr drain);
        int get_Width(out int pWidth);
        int get_Height(out int pHeight);
        int SetWindowPosition(int left, int top, int width, int height);
        int NotifyOwnerMessage(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam);
    }
}
