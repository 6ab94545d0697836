/*
 * A click-through overlay window covering the whole desktop, which shows a backdrop rectangle and
 * a highlight rectangle that follows the view model's Rect. The constructor sizes the window to
 * ScreenEnvironment.ScreenFull and subscribes to the view model. OnSourceInitialized then sets
 * native extended styles, re-applies the bounds in pixels through Win32, and sets both geometries.
 * MakeInvisible and MakeVisible switch the opacity and remove or re-add that same PropertyChanged
 * handler.
 */
using ImageEditing;
using QuateTia.RalreTro;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Interop;

namespace QuateTia.Screenpresso
{
    public partial class GrayScreenWindow : Window
    {
        //---------------------------------------------------------------------------------
        //  CONSTANTS
        //---------------------------------------------------------------------------------
        private static readonly XLogger logger = new XLogger(nameof(GrayScreenWindow), false);

        /// <summary>
        /// Index for the extended-style value used by Get/SetWindowLong. The two flags below are
        /// ORed into that value in OnSourceInitialized.
        /// </summary>
        private const int GWL_EXSTYLE = -20;
        private const int WS_EX_TRANSPARENT = 0x20;
        private const int WS_EX_TOOLWINDOW = 0x80;


        //---------------------------------------------------------------------------------
        //  VARIABLES
        //---------------------------------------------------------------------------------
        private readonly VideoTargetViewModel vm;


        //---------------------------------------------------------------------------------
        //  PUBLIC METHODS
        //---------------------------------------------------------------------------------
        public GrayScreenWindow(VideoTargetViewModel vm)
        {
            // Loads the XAML, so BackdropGeometry and HighlightGeometry exist before
            // OnSourceInitialized and RefreshVisibleAreas set them.
            InitializeComponent();

            //====================================================
            //  Copy from previous full initialized screen
            //====================================================
            var mainScreen = ScreenEnvironment.ScreenFull;
            // These are WPF units. OnSourceInitialized later sets the native window's position and
            // size again through SetWindowPos.
            this.Left = mainScreen.Left;
            this.Width = mainScreen.Width;
            this.Top = mainScreen.Top;
            this.Height = mainScreen.Height;

            //====================================================
            //  Initialize Screen
            //====================================================
            this.vm = vm;
            // The XAML bindings resolve against the same view model whose Rect changes drive the
            // highlight.
            this.DataContext = vm;
            // This subscription stays active until MakeInvisible removes it.
            this.vm.PropertyChanged += Vm_PropertyChanged;
        }

        public void MakeInvisible()
        {
            // The window still exists and still covers the screen; only its drawing is hidden.
            Opacity = 0;
            // Unsubscribing here means Rect changes made while the window is hidden are not
            // applied.
            vm.PropertyChanged -= Vm_PropertyChanged;
        }

        public void MakeVisible()
        {
            // Redraws the highlight from the current Rect first, since any changes made while
            // hidden were skipped.
            RefreshVisibleAreas();
            vm.PropertyChanged += Vm_PropertyChanged;
            Opacity = vm.GrayScreenOpacity;
        }


        //---------------------------------------------------------------------------------
        //  PROTECTED METHODS
        //---------------------------------------------------------------------------------
        protected override void OnSourceInitialized(EventArgs e)
        {
            try
            {
                //====================================================
                //  Make window Transparent for clicks from behind
                //====================================================
                var hwndSource = (HwndSource)PresentationSource.FromVisual(this);
                // Adds these two flags to the existing extended style: WS_EX_TRANSPARENT lets
                // mouse input fall through to the windows beneath, and WS_EX_TOOLWINDOW keeps the
                // overlay out of the taskbar and Alt+Tab.
                NativeMethods.SetWindowLong(hwndSource.Handle, GWL_EXSTYLE,
                    NativeMethods.GetWindowLong(hwndSource.Handle, GWL_EXSTYLE) | WS_EX_TRANSPARENT | WS_EX_TOOLWINDOW);

                //====================================================
                //  Coherence for WPF bounds with Win32 method
                //====================================================
                var fullScreenRect = ScreenEnvironment.ScreenFull;
                // SetWindowPos takes integer coordinates, so the rectangle is converted before the
                // call.
                var value = ScreenRectHelper.ToInt32Rect(fullScreenRect);
                var windowInteropHelper = new WindowInteropHelper(this);
                // A zero insert-after handle with no flags both moves and sizes the window and
                // places it at the top of the z-order.
                NativeMethods.SetWindowPos(windowInteropHelper.Handle, IntPtr.Zero, value.X, value.Y, value.Width, value.Height, 0);

                //====================================================
                //  Create Gray Scale with big holes
                //====================================================
                BackdropGeometry.Rect = DesktopCoordinates.ToWindowRect(fullScreenRect, this, true);
                RefreshVisibleAreas();
                // The base call is skipped when an earlier step throws; the error is then only
                // logged and reported.
                base.OnSourceInitialized(e);
            }
            catch (Exception ex)
            {
                logger.Exception(nameof(OnSourceInitialized), ex);
                ErrorReporter.Report(this, ex, "GrayScreenWindow.OnSourceInitialized");
            }
        }

        private void Vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // Only Rect changes are handled here; a changed GrayScreenOpacity is applied only
                // by MakeVisible.
                if (e.PropertyName == nameof(vm.Rect)) { RefreshVisibleAreas(); }
            }
            catch (Exception ex)
            {
                logger.Exception(nameof(Vm_PropertyChanged), ex);
                ErrorReporter.Report(this, ex, "GrayScreenWindow.Vm_PropertyChanged");
            }
        }


        //---------------------------------------------------------------------------------
        //  PRIVATE METHODS
        //---------------------------------------------------------------------------------
        //====================================================
        //  Create Gray Scale with big holes
        //====================================================
        private void RefreshVisibleAreas()
        {
            Rect selectorScaledRect = DesktopCoordinates.ToWindowRect(vm.Rect, this, true);
            // Grows the highlight by 3 units on each side. For example, a rectangle at (10,10)
            // sized 100x50 becomes one at (7,7) sized 106x56.
            selectorScaledRect.Inflate(3, 3);
            HighlightGeometry.Rect = selectorScaledRect;
        }
    }
}
