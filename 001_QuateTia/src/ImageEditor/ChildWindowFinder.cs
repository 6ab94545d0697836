/*
 * Picks the scrollable window inside a given window by style bits and class name, and reports
 * whether the match also set the extra flag. FindScrollableChild resets both fields and tests the
 * given window itself. Only if that test fails does it walk the children with EvalWindow as the
 * callback.
 */
using System;
using System.Text;
using QuateTia.RalreTro;

namespace ImageEditor
{
    internal sealed class ChildWindowFinder
    {
        private IntPtr foundHandle;
        private bool isInternetExplorer;

        public IntPtr FindScrollableChild(IntPtr handle, out bool isIE)
        {
            foundHandle = IntPtr.Zero;
            isInternetExplorer = false;
            // EvalWindow returns false on a match, which skips the walk here and, as the callback,
            // stops the walk at the first matching child.
            if (EvalWindow(handle, 0))
            {
                NativeMethods.EnumChildWindows(handle, new NativeMethods.EnumWindowsProc(EvalWindow), 0);
            }
            isIE = isInternetExplorer;
            return foundHandle;
        }

        private bool EvalWindow(IntPtr handle, int param)
        {
            int windowLong = NativeMethods.GetWindowLong(handle, (int)NativeMethods.SetWindowLongFields.GWL_STYLE);
            if ((windowLong & 0x200000) == 0x200000 && (windowLong & 0x8000000) != 0x8000000)
            {
                foundHandle = handle;
                return false;
            }
            StringBuilder stringBuilder = new StringBuilder(255);
            if (NativeMethods.GetClassName(handle, stringBuilder, 255))
            {
                string text = stringBuilder.ToString();
                if (text == "ScrollBar" && (windowLong & 0x8000000) != 0x8000000)
                {
                    // A bar that passes the style test is not kept itself; its parent window is
                    // stored instead.
                    foundHandle = NativeMethods.GetAncestor(handle, NativeMethods.GetAncestorFlags.GA_PARENT);
                    return false;
                }
                if (text == "Internet Explorer_Server")
                {
                    foundHandle = handle;
                    isInternetExplorer = true;
                    return false;
                }
                if (text == "ScrollBar" || text == "_WwG" || text == "MozillaWindowClass" || text == "Chrome_RenderWidgetHostHWND" || text == "WebViewWindowClass" || text == "OperaWindowClass")
                {
                    foundHandle = handle;
                    return false;
                }
            }
            // No match returns true, so the walk continues and foundHandle stays IntPtr.Zero.
            return true;
        }
    }
}
