/*
 * A gray overlay window spans the union of all screens and draws two mask rectangles: ScreenMask
 * over the whole desktop and SelectionMask following the view model's Rect. The constructor sizes
 * the window and subscribes to the view model's property changes. OnSourceInitialized then sets
 * the native handle's styles and position and fills both masks. MakeInvisible and MakeVisible
 * toggle opacity together with that subscription.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Interop;
using ImageEditor;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Interaction logic for GrayScreenWindow.xaml
    /// </summary>
    public partial class GrayScreenWindow : Window
    {
        private const int GWL_EXSTYLE = -20;
        private const int WS_EX_TRANSPARENT = 0x20;
        private const int WS_EX_TOOLWINDOW = 0x80;

        private static readonly XLogger LOGGER = new XLogger("GrayScreenWindow", false);

        private readonly VideoTargetViewModel vm;

        public GrayScreenWindow(VideoTargetViewModel vm)
        {
            InitializeComponent();

            // Union of every screen's bounds, so one window covers all monitors.
            System.Windows.Rect r = ScreenInfo.UnionBounds;
            this.Left = r.Left;
            this.Width = r.Width;
            this.Top = r.Top;
            this.Height = r.Height;

            this.vm = vm;
            this.DataContext = vm;

            this.vm.PropertyChanged += new PropertyChangedEventHandler(Vm_PropertyChanged);
        }

        public void MakeInvisible()
        {
            this.Opacity = 0;

            // Removing a fresh delegate still detaches the handler, because delegate equality
            // compares target and method.
            vm.PropertyChanged -= new PropertyChangedEventHandler(Vm_PropertyChanged);
        }

        public void MakeVisible()
        {
            // Refresh first, since Rect changes made while unsubscribed were never seen.
            VmRectChanged();
            vm.PropertyChanged += new PropertyChangedEventHandler(Vm_PropertyChanged);
            this.Opacity = vm.GrayScreenOpacity;
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            try
            {
                var hwnd = ((HwndSource)PresentationSource.FromVisual(this)).Handle;

                // Adds to the extended style: transparent lets mouse clicks pass through to the
                // windows underneath, and tool window keeps the overlay off the taskbar.
                NativeMethods.SetWindowLong(hwnd,
                    GWL_EXSTYLE,
                    NativeMethods.GetWindowLong(hwnd, GWL_EXSTYLE) | WS_EX_TOOLWINDOW | WS_EX_TRANSPARENT);

                System.Windows.Rect r = ScreenInfo.UnionBounds;
                var i = GeometryExtensions.ToInt32Rect(r);

                // Flags of 0 apply both position and size, and a null insert-after handle places
                // the window at the top of the Z-order.
                NativeMethods.SetWindowPos(new WindowInteropHelper(this).Handle,
                            IntPtr.Zero,
                            i.X,
                            i.Y,
                            i.Width,
                            i.Height,
                            0u
                        );

                // Converted to device units, so it shares coordinates with SelectionMask.
                ScreenMask.Rect = ScreenExtensions.LogicalToDeviceRect(r, this, true);
                VmRectChanged();

                base.OnSourceInitialized(e);
            }
            catch (Exception ex)
            {
                // An exception here skips base.OnSourceInitialized, because that call sits at the
                // end of the try block.
                LOGGER.Exception("OnSourceInitialized", ex);
                ExceptionReportForm.ShowExceptionForWindow(this, ex, "GrayScreenWindow.OnSourceInitialized");
            }
        }

        private void Vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // Any other property change is ignored.
                if (e.PropertyName == "Rect")
                {
                    VmRectChanged();
                }
            }
            catch (Exception ex)
            {
                LOGGER.Exception("Vm_PropertyChanged", ex);
                ExceptionReportForm.ShowExceptionForWindow(this, ex, "GrayScreenWindow.Vm_PropertyChanged");
            }
        }

        private void VmRectChanged()
        {
            var rect = ScreenExtensions.LogicalToDeviceRect(vm.Rect, this, true);
            // Grows each side by 3 units, e.g. 100x50 at (10,10) becomes 106x56 at (7,7).
            rect.Inflate(3, 3);
            SelectionMask.Rect = rect;
        }
    }
}
