using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ComIDataObject = System.Runtime.InteropServices.ComTypes.IDataObject;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Shows the shell's drag image (the dragged files' thumbnails) over a drop target, through
    /// the shell's IDropTargetHelper. Where the shell gives none, the calls do nothing.
    /// </summary>
    public static class XDropHelper
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct POINT
        {
            public int X;
            public int Y;
        }

        [ComImport]
        [Guid("4657278B-411B-11D2-839A-00C04FD918D0")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface IDropTargetHelper
        {
            void DragEnter(IntPtr hwndTarget, ComIDataObject dataObject, ref POINT pt, int effect);

            void DragLeave();

            void DragOver(ref POINT pt, int effect);

            void Drop(ComIDataObject dataObject, ref POINT pt, int effect);

            void Show(bool show);
        }

        private static readonly Guid CLSID_DragDropHelper = new Guid("4657278A-411B-11D2-839A-00C04FD918D0");
        private static IDropTargetHelper helper;
        private static bool unavailable;

        private static IDropTargetHelper Helper
        {
            get
            {
                if (helper == null && !unavailable)
                {
                    try
                    {
                        helper = (IDropTargetHelper)NativeMethods.CreateComInstance(CLSID_DragDropHelper);
                    }
                    catch (Exception)
                    {
                        unavailable = true;
                    }
                }
                return helper;
            }
        }

        private static POINT ToPoint(DragEventArgs e)
        {
            return new POINT { X = e.X, Y = e.Y };
        }

        public static void DragEnter(Control target, DragEventArgs e)
        {
            IDropTargetHelper dropHelper = Helper;
            if (dropHelper == null || !(e.Data is ComIDataObject data))
                return;
            POINT point = ToPoint(e);
            dropHelper.DragEnter(target.Handle, data, ref point, (int)e.Effect);
        }

        public static void DragOver(DragEventArgs e)
        {
            IDropTargetHelper dropHelper = Helper;
            if (dropHelper == null)
                return;
            POINT point = ToPoint(e);
            dropHelper.DragOver(ref point, (int)e.Effect);
        }

        public static void DragLeave()
        {
            Helper?.DragLeave();
        }

        public static void DragDrop(DragEventArgs e)
        {
            IDropTargetHelper dropHelper = Helper;
            if (dropHelper == null || !(e.Data is ComIDataObject data))
                return;
            POINT point = ToPoint(e);
            dropHelper.Drop(data, ref point, (int)e.Effect);
        }
    }
}
