using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Progress bar that also shows its progress on the taskbar button of the window given in
    /// <see cref="MainFormHandle"/> (Windows 7 and later; elsewhere only the bar shows it).
    /// </summary>
    public class XProgressBar : ProgressBar
    {
        [ComImport]
        [Guid("ea1afb91-9e28-4b86-90e9-9e9f8a5eefaf")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface ITaskbarList3
        {
            // ITaskbarList
            void HrInit();
            void AddTab(IntPtr hwnd);
            void DeleteTab(IntPtr hwnd);
            void ActivateTab(IntPtr hwnd);
            void SetActiveAlt(IntPtr hwnd);

            // ITaskbarList2
            void MarkFullscreenWindow(IntPtr hwnd, [MarshalAs(UnmanagedType.Bool)] bool fullscreen);

            // ITaskbarList3 (the methods after these are not used)
            void SetProgressValue(IntPtr hwnd, ulong completed, ulong total);
            void SetProgressState(IntPtr hwnd, TBPFLAG flags);
        }

        private static readonly Guid CLSID_TaskbarList = new Guid("56FDF344-FD6D-11d0-958A-006097C9A090");
        private static ITaskbarList3 taskbar;
        private static bool taskbarUnavailable;

        private IntPtr mainFormHandle;

        /// <summary>
        /// Window whose taskbar button shows the progress; IntPtr.Zero for none.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IntPtr MainFormHandle
        {
            get { return mainFormHandle; }
            set
            {
                if (mainFormHandle != IntPtr.Zero && mainFormHandle != value)
                    SetTaskbarState(mainFormHandle, TBPFLAG.TBPF_NOPROGRESS);
                mainFormHandle = value;
                UpdateTaskbar();
            }
        }

        public new int Value
        {
            get { return base.Value; }
            set
            {
                base.Value = Math.Max(Minimum, Math.Min(Maximum, value));
                UpdateTaskbar();
            }
        }

        public new ProgressBarStyle Style
        {
            get { return base.Style; }
            set
            {
                base.Style = value;
                UpdateTaskbar();
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            UpdateTaskbar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && mainFormHandle != IntPtr.Zero)
                SetTaskbarState(mainFormHandle, TBPFLAG.TBPF_NOPROGRESS);
            base.Dispose(disposing);
        }

        private static ITaskbarList3 Taskbar
        {
            get
            {
                if (taskbar == null && !taskbarUnavailable)
                {
                    try
                    {
                        ITaskbarList3 taskbarList = (ITaskbarList3)NativeMethods.CreateComInstance(CLSID_TaskbarList);
                        taskbarList.HrInit();
                        taskbar = taskbarList;
                    }
                    catch (Exception)
                    {
                        taskbarUnavailable = true;
                    }
                }
                return taskbar;
            }
        }

        private void UpdateTaskbar()
        {
            if (mainFormHandle == IntPtr.Zero)
                return;
            if (!Visible)
            {
                SetTaskbarState(mainFormHandle, TBPFLAG.TBPF_NOPROGRESS);
                return;
            }
            if (base.Style == ProgressBarStyle.Marquee)
            {
                SetTaskbarState(mainFormHandle, TBPFLAG.TBPF_INDETERMINATE);
                return;
            }
            ITaskbarList3 taskbarList = Taskbar;
            if (taskbarList == null)
                return;
            try
            {
                taskbarList.SetProgressState(mainFormHandle, TBPFLAG.TBPF_NORMAL);
                taskbarList.SetProgressValue(mainFormHandle, (ulong)(base.Value - Minimum), (ulong)Math.Max(1, Maximum - Minimum));
            }
            catch (Exception)
            {
                // The window may be gone; the bar itself still shows the progress.
            }
        }

        private static void SetTaskbarState(IntPtr handle, TBPFLAG state)
        {
            ITaskbarList3 taskbarList = Taskbar;
            if (taskbarList == null)
                return;
            try
            {
                taskbarList.SetProgressState(handle, state);
            }
            catch (Exception)
            {
                // As above.
            }
        }
    }
}
