    /*
     * Puts a borderless window over the whole monitor under the mouse so the user can pick a
     * region to capture, a window under the cursor, or, in colour picker mode, a single pixel.
     * Each mouse move goes through OnMouseMove to UpdateDisplay, which moves the magnifier and
     * then either samples the pixel colour or snaps the selection to the window that
     * LengthyBrowser finds at that point. All of this is written into the shared view model. A
     * left click starts a drag on SelectedArea, which captures the mouse and builds the rectangle.
     * Mouse up or the scroll-down arrow sets DialogResult and closes the window, and GetResult
     * then packs the chosen area, cursor and window handle. vm.Screen must be set through
     * SetBitmaps or SetDesktopImages before OnLoad, UpdateHelpPanel or UpdateMagnifier run, since
     * they read its scale factor.
     */
    using System;
    using System.Diagnostics;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using System.Windows.Threading;
    using QuateTia.RalreTro;
    using ScreenData = global::ImageEditor.ScreenInfo;
    using WindowInfo = global::ImageEditor.WindowInfo;
    using RegionWindowViewModel = QuateTia.Screenpresso.CaptureWindowViewModel;
    using LengthyBrowser = global::ImageEditor.WindowScanner;
    using CaptureSessionResult = global::ImageEditor.CaptureResult2;
    using PpcCaptureException = global::ImageEditor.ScreenStepException;

    namespace QuateTia.Screenpresso
    {
        /// <summary>
        /// This Window is positionned on the selected screen to determine the region to capture
        /// </summary>
        public partial class RegionWindow : Window
        {
            private static readonly XLogger _Logger = new XLogger(nameof(RegionWindow), false);

            /// <summary>
            /// Side of the square magnifier in 96-dpi units, multiplied by the screen scale factor
            /// in UpdateMagnifier; at scale 1.5 it is 240 wide and sits (160 + 30) * 1.5 = 285 from
            /// the right and bottom edges.
            /// </summary>
            private const int MAGNIFIER_WIDTH_BASE = 160;
            private const int MAGNIFIER_MARGIN = 30;
            private const int HELP_MARGIN = 20;

            /// <summary>
            /// Created in the constructor and bound as DataContext; every handler reads and writes
            /// the selection, mouse position, zoom and pixel colour through it.
            /// </summary>
            protected readonly RegionWindowViewModel vm;

            /// <summary>
            /// Fixed at construction: a click then picks a single pixel, and window snapping is
            /// skipped.
            /// </summary>
            private readonly bool colorPickerMode;
            /// <summary>
            /// Filled once in Window_Loaded, then asked on each mouse move for the window under the
            /// cursor.
            /// </summary>
            private readonly LengthyBrowser lengtyBrowser;
            /// <summary>
            /// Becomes true on the first mouse move that is not dropped, so the delayed hiding of
            /// the help panel is scheduled only once.
            /// </summary>
            private bool panelHidden;
            /// <summary>
            /// Set only by the scroll-down arrow click; a non-null value is what marks the result
            /// as a scrolling capture.
            /// </summary>
            public WindowInfo ScrollingWindowToCapture { get; private set; }
            /// <summary>
            /// Filled when Window_Loaded fails and closes the window, so the caller can read why no
            /// selection came back.
            /// </summary>
            public string ExceptionMessage { get; private set; }
            /// <summary>
            /// The view model shown by this window.
            /// </summary>
            public RegionWindowViewModel ViewModel => this.vm;
            /// <summary>
            /// The selection was confirmed with the scroll-down arrow, for a scrolling capture.
            /// </summary>
            public bool ScrollDownClicked => this.ScrollingWindowToCapture != null;

            /// <summary>
            /// Number of upcoming OnMouseMove calls to ignore: the first one after the window shows
            /// is skipped, and SelectedArea_MouseUp adds one more so the move that follows the
            /// release does not redraw the selection.
            /// </summary>
            private int mouseMoveEventsToDrop = 1;
            /// <summary>
            /// Scale factor the help panel was last sized for; UpdateHelpPanel divides by it to
            /// undo the previous scaling before applying the new one.
            /// </summary>
            private Point lastHelpPanelScale = new Point(1, 1);

            /// <summary>
            /// Constructor
            /// </summary>
            public RegionWindow(
                bool colorPickerMode,
                QuateTia.ScreenpressoCapture.CaptureScreenshotSettings settings)
            {
                _Logger.StartMethod("ctor", new { colorPickerMode, settings, dpiAwarness = DpiUtils.GetProcessDpiAwareness() });

                // Records how far the constructor got, so the catch block can log the failing step
                // along with the exception before rethrowing.
                var step = "0";

                try
                {
                    this.InitializeComponent();
                    step = "1";

                    this.colorPickerMode = colorPickerMode;
                    step = "2";

                    //position this window on the good screen
                    var screenFrame = WindowUtils.GetWindowScreenRect(ScreenData.GetAbovetheMouse());
                    Left = screenFrame.Left;
                    Width = screenFrame.Width;
                    Top = screenFrame.Top;
                    Height = screenFrame.Height;
                    step = "3";

                    // The view model is created only after the window is positioned and is then
                    // bound as DataContext for the XAML bindings.
                    this.vm = new(colorPickerMode, settings);
                    DataContext = vm;
                    step = "4";

                    // Created empty; its window list is filled in Window_Loaded, and until then
                    // GetWindowAt has nothing to match.
                    this.lengtyBrowser = new();

                    // In colour picker mode the selection frame and drawing canvas are hidden, the
                    // mouse tutorial is shown, and the help content is switched; this cast expects
                    // _WpfHelp's child to be a Help control.
                    if (colorPickerMode)
                    {
                        step = "5";
                        _Logger.Info("ctor", 1,
                            new { colorPickerMode });
                        //nothing is drawn
                        SelectedArea.Visibility = Visibility.Hidden;
                        _WpfCanvasDraw.Visibility = Visibility.Hidden;
                        _WinformsMouseTuto.Visibility = Visibility.Visible;
                        step = "6";
                        ((Help)_WpfHelp.Child).SetColorPickerMode();
                    }
                }
                catch (Exception ex)
                {
                    _Logger.Exception("ctor" + ".step" + step, ex);
                    throw;
                }
            }
            /// <summary>
            /// Encapsulate captured data
            /// </summary>
            internal CaptureSessionResult GetResult()
            {
                _Logger.StartMethod(nameof(GetResult));
                var step = "1";

                try
                {
                    // Returns null when the window never received a view model or a screen, so the
                    // caller has to handle a null result.
                    if (vm == null)
                        return null;

                    if (vm.Screen == null)
                        return null;

                    //screens
                    var selectedAreaRect_96Dpi = vm.SelectedAreaRect96Dpi;
                    var selectedAreaRect_DesktopCoordinate = new Rect(
                        vm.Screen.Bounds.Left + selectedAreaRect_96Dpi.Left,
                        vm.Screen.Bounds.Top + selectedAreaRect_96Dpi.Top,
                        selectedAreaRect_96Dpi.Width,
                        selectedAreaRect_96Dpi.Height);

                    var result = new CaptureSessionResult()
                    {
                        ScreenImage = vm.ScreenCapture,
                        ScreenSelectedBounds = selectedAreaRect_96Dpi,
                        DesktopSelectedBounds = selectedAreaRect_DesktopCoordinate,
                        ScrollDownClicked = ScrollingWindowToCapture != null
                    };
                    step = "2";

                    //cursor

                    var cursor = vm.Cursor;
                    // The cursor is added only while it is visible; the M key toggles this through
                    // vm.SwitchCursorVisibility.
                    if ((cursor != null) && (cursor.Visible))
                    {
                        step = "4";
                        _Logger.Info(nameof(GetResult), 1,
                            new { cursor });
                        // The cursor's location is turned into a WPF point and made relative to
                        // the selection's top-left corner; a cursor at (500, 300) with the
                        // selection at (400, 250) gives (100, 50).
                        var mouseWindowLocation = WindowUtils.ScreenToWpfPoint(cursor.WindowLocation);
                        cursor.RelativeLocation = new Point(
                            mouseWindowLocation.X - vm.SelectedAreaRect.X,
                            mouseWindowLocation.Y - vm.SelectedAreaRect.Y);

                        step = "5";

                        //is the cursor in the selected area ?
                        if (cursor.RelativeLocation.X >= 0
                            && cursor.RelativeLocation.X < vm.SelectedAreaRect.Width
                            && cursor.RelativeLocation.Y >= 0
                            && cursor.RelativeLocation.Y < vm.SelectedAreaRect.Height)
                        {
                            step = "6";
                            // The cursor image is sized as 32 units times the screen scale, so a
                            // scale of 1.25 gives 40 by 40.
                            var cursorSize = new Size(32 * vm.Screen.ScaleFactor.X, 32 * vm.Screen.ScaleFactor.Y);
                            result.CursorInfo = new()
                            {
                                Image = cursor.Image,
                                Location = cursor.RelativeLocation,
                                Size = cursorSize,
                            };
                        }
                    }

                    step = "3";

                    //Capture a specific window ?
                    if (!IsMouseCaptureWithin
                        && vm.SelectedWindow != null)
                    {
                        result.WindowHandle = vm.SelectedWindow.Handle;
                    }
                    return result;
                }
                catch (Exception e)
                {
                    // Any failure is rethrown wrapped together with the step reached, which tells
                    // whether it came from the area, the cursor or the window part.
                    throw new PpcCaptureException("RegionWindowMouseBased", nameof(GetResult), step, e);
                }
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                _Logger.StartMethod(nameof(OnKeyDown),
                    new { e.Key });
                // The arrow keys move the system cursor by one step and are marked handled, so WPF
                // keyboard navigation does not act on them. M toggles whether the cursor will be
                // captured. base.OnKeyDown still runs for every key.
                switch (e.Key)
                {
                    case Key.Left:
                        OnArrowKeyDown(Key.Left);
                        e.Handled = true;
                        break;
                    case Key.Right:
                        OnArrowKeyDown(Key.Right);
                        e.Handled = true;
                        break;
                    case Key.Up:
                        OnArrowKeyDown(Key.Up);
                        e.Handled = true;
                        break;
                    case Key.Down:
                        OnArrowKeyDown(Key.Down);
                        e.Handled = true;
                        break;
                    case Key.M:
                        vm.SwitchCursorVisibility();
                        e.Handled = true;
                        break;
                }

                base.OnKeyDown(e);
            }
            protected override void OnMouseMove(MouseEventArgs e)
            {
                _Logger.StartMethod(XLoggerLevel.Verbose, nameof(OnMouseMove));
                if (this.vm == null)
                {
                    return;
                }

                // Dropped events only count down and change nothing on screen.
                if (this.mouseMoveEventsToDrop > 0)
                {
                    this.mouseMoveEventsToDrop--;
                    _Logger.Verbose(nameof(OnMouseMove), 1, new { this.mouseMoveEventsToDrop });
                    return;
                }

                _Logger.Verbose(nameof(OnMouseMove), 2, new { this.panelHidden });
                // The first real move schedules the help panel to hide 700 ms later at background
                // priority, leaving it readable until the user starts moving.
                if (this.panelHidden == false)
                {
                    this.panelHidden = true;

                    this.Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(async () =>
                    {
                        await Task.Delay(700);
                        this._WpfHelp.Visibility = Visibility.Hidden;
                    }));
                }
                // The position is read from the system cursor rather than from the event
                // arguments, so moves made by the arrow keys are handled the same way.
                var mousePosScreen = GetMousePosScreen();
                UpdateDisplay(mousePosScreen);
            }

            /// <summary>
            /// We just selected an area with the mouse, we can now use the arrow keys
            /// </summary>
            protected virtual void SelectedAreaStarted()
            {
            }

            /// <summary>
            /// Keep the new ScreenData and the associated captures to display
            /// </summary>
            private protected void SetDesktopImages(ScreenData screen, BitmapSource capture, BitmapSource faddedCapture)
            {
                // The faded capture is what is shown over the background. ZoomScale is reset to 1
                // here, and UpdateDisplay only snaps to windows while ZoomScale.X equals 1.
                this.vm.ScreenCapture = capture;
                this.vm.ScreenCaptureFadded = faddedCapture;
                this.vm.Screen = screen;

                this.vm.ZoomScale = new Point(1, 1);
            }
            /// <summary>
            /// The window is now on this monitor: keep it and show its images.
            /// </summary>
            private protected void SetBitmaps(UI.XScreen screen, BitmapSource visible, BitmapSource capture)
            {
                // The visible bitmap becomes the faded image and the capture stays the full one;
                // the screen is stored before its ScreenInfo is handed on.
                this.vm.CurretnScreen = screen;
                SetDesktopImages(screen.ScreenInfo, capture, visible);
            }
            /// <summary>
            /// Lays the magnifier, selection and help panel out again for the window's new size.
            /// </summary>
            private protected void UpdateWindowRegion()
            {
                // Runs the same two updates that OnLoad does, against the current cursor position.
                this.UpdateDisplay(GetMousePosScreen());
                this.UpdateHelpPanel();
            }
            private protected void OnLoad()
            {
                // The cursor is only rescaled when the window has a live presentation source,
                // because the scaling depends on this window's visual.
                if (this.vm.Cursor != null)
                {
                    var source = PresentationSource.FromVisual(this);
                    if (source != null && !source.IsDisposed)
                    {
                        // The cursor is displayed at his size on this window, so scale it to favor end user readability
                        this.vm.Cursor = CursorUtils.ScaleCursor(this.vm.Cursor, this);
                    }
                }

                // The unadjusted cursor position is used for the first layout; UpdateDisplay
                // applies the edge adjustment itself when it places the magnifier.
                var mousePosScreen = GetMousePosScreen(false);
                this.UpdateDisplay(mousePosScreen);
                this.UpdateHelpPanel();
            }
            /// <summary>
            /// Capture data are retreived on the last mouse location (soon to be outdated)
            /// while moving the cursor with the keyboard between 2 screens
            /// So allow to switch screen (change DPI, so window position/size) before capturing the screen
            /// </summary>
            private static void OnArrowKeyDown(Key key)
            {
                // The step is multiplied by the scale factor of the screen under the cursor and
                // then cut to an int. At scale 1.5, Right from X 100 gives 101.5 and lands on 101,
                // while Left gives 98.5 and lands on 98, two pixels away.
                var dirX = 0;
                var dirY = 0;

                switch (key)
                {
                    case Key.Left:
                        dirX = -1;
                        break;
                    case Key.Right:
                        dirX = 1;
                        break;
                    case Key.Up:
                        dirY = -1;
                        break;
                    case Key.Down:
                        dirY = 1;
                        break;
                    default:
                        return;
                }

                var pos = new System.Drawing.Point();
                // When the cursor position cannot be read, the key press does nothing.
                if (NativeMethods.GetCursorPos(ref pos) == false)
                {
                    return;
                }
                var pos0 = new Point(pos.X, pos.Y);

                var screen = ScreenData.GetFromPoint(pos0);

                var newMousePos = new Point(pos0.X + dirX * screen.ScaleFactor.X, pos0.Y + dirY * screen.ScaleFactor.Y);
                NativeMethods.SetCursorPos(new System.Drawing.Point((int)newMousePos.X, (int)newMousePos.Y));
            }

            private void Window_Loaded(object sender, RoutedEventArgs e)
            {
                _Logger.StartMethod(nameof(Window_Loaded));
                try
                {
                    if (this.vm == null)
                    {
                        return;
                    }

                    //lenghty browser
                    //it's not very responsive to move it in an async operation
                    this.lengtyBrowser.Refresh(this.vm.ScreenshotSettings.SnappingDepth, this);

                    OnLoad();
                    // The window is brought to the front and then locks foreground changes until
                    // Window_Unloaded releases the lock, so other windows cannot take focus during
                    // the selection.
                    XWindowUtils.SetForegroundWindow(this);
                    NativeMethods.LockSetForegroundWindow((uint)NativeMethods.LockSfwFlags.LSFW_LOCK);
                }
                catch (Exception ex)
                {
                    // On failure the message is kept for the caller and the window closes without
                    // a DialogResult.
                    _Logger.Exception(nameof(Window_Loaded), ex);
                    this.ExceptionMessage = ex.ToString();
                    this.Close();
                }
            }
            private void Window_Unloaded(object sender, RoutedEventArgs e)
            {
                _Logger.StartMethod(nameof(Window_Unloaded));
                try
                {
                    NativeMethods.LockSetForegroundWindow((uint)NativeMethods.LockSfwFlags.LSFW_UNLOCK);
                }
                catch (Exception ex)
                {
                    _Logger.Exception(nameof(Window_Unloaded), ex);
                }
            }
            private Point GetMousePosScreen(bool fix = false)
            {
                _Logger.StartMethod(XLoggerLevel.Verbose, nameof(GetMousePosScreen), new { fix });

                // Returns the raw cursor position in physical screen pixels, unless an adjustment
                // applies.
                var pos0 = NativeMethods.GetCursorPos();
                var pos = new Point(pos0.X, pos0.Y);

                //cursor is outside the captured screen on the right, we need to scale it to remains on the screen
                //so the magnifier do not disappear
                if (fix && !this.colorPickerMode && !this.SelectedArea.IsMouseCaptured)
                {
                    var screen = ScreenData.GetFromPoint(pos);

                    if (screen != null)
                    {
                        var screenRect = screen.Bounds;

                        if (pos.X == screenRect.Right - 1)
                        {
                            pos.X += 1;
                        }
                        if (pos.Y == screenRect.Bottom - 1)
                        {
                            pos.Y += 1;
                        }
                    }
                }
                return pos;
            }
            private void UpdateHelpPanel()
            {
                _Logger.StartMethod(XLoggerLevel.Verbose, nameof(UpdateHelpPanel));

                //keep Help panel size constant
                var zoom = this.vm.Screen.ScaleFactor;
                this._WpfHelp.Width = this._WpfHelp.ActualWidth * zoom.X / this.lastHelpPanelScale.X;
                this._WpfHelp.Height = this._WpfHelp.ActualHeight * zoom.Y / this.lastHelpPanelScale.Y;
                this.lastHelpPanelScale = zoom;

                // The panel is pinned 30 units, scaled, from the top-right corner of the window.
                Canvas.SetLeft(this._WpfHelp, this.ActualWidth - this._WpfHelp.Width - 30 * zoom.X);
                Canvas.SetTop(this._WpfHelp, 30 * zoom.Y);
            }
            private void UpdateDisplay(Point mousePosScreen)
            {
                _Logger.StartMethod(XLoggerLevel.Debug, nameof(UpdateDisplay),
                    new { mousePosScreen });

                //position on WPF screen
                this.vm.MousePosition = this.PointFromScreen(mousePosScreen);

                UpdateMagnifier(GetMousePosScreen(true));

                if (this.colorPickerMode)
                {
                    UpdatePixelColor(mousePosScreen);
                }
                else
                {
                    // Snapping runs only while no element holds the mouse capture, the view is not
                    // zoomed, and the scanner exists, so an area being dragged or a zoomed view is
                    // never replaced by a window's bounds.
                    if (this.IsMouseCaptureWithin == false && this.vm.ZoomScale.X == 1 && this.lengtyBrowser != null)
                    {
                        //the mouse is captured when the user had selected an area
                        //looking for a window in this configuration make no sense
                        //when the area has been zoomed-in the mouse is always inside a selected window
                        var window = this.lengtyBrowser.GetWindowAt(mousePosScreen);
                        if (window != null)
                        {
                            // The window's screen rectangle is converted into this window's
                            // coordinates before it becomes the selection; the scroll arrow is
                            // refreshed unless autoscroll is disabled in the settings.
                            var windowRect = WindowUtils.GetWindowScreenRect(window.Rect, this, true);
                            this.vm.SelectedAreaRect = windowRect;
                            this.vm.SelectedWindow = window;
                            if (!this.vm.ScreenshotSettings.DisableAutoscroll)
                            {
                                SelectedArea.UpdateScrollArrow(this.vm);
                            }
                        }
                        else
                        {
                            // An empty rectangle and a null window clear both the selection and
                            // the scroll arrow when nothing is under the cursor.
                            this.vm.SelectedAreaRect = new Rect(0, 0, 0, 0);
                            this.vm.SelectedWindow = null;
                            SelectedArea.UpdateScrollArrow(this.vm);
                        }
                    }
                }
            }
            private void UpdatePixelColor(Point mousePosScreen)
            {
                _Logger.StartMethod(XLoggerLevel.Verbose, nameof(UpdatePixelColor),
                    new { mousePosScreen });

                try
                {
                    // Positions outside the current screen leave the last picked colour unchanged.
                    if (this.vm.Screen.Bounds.Contains(mousePosScreen) == false)
                    {
                        return;
                    }

                    var mousePosWindow = PointFromScreen(mousePosScreen);
                    var mousePosRegionWindow = TranslatePoint(mousePosWindow, this);
                    mousePosRegionWindow = WindowUtils.ScreenToWpfPoint(mousePosRegionWindow);

                    _Logger.Verbose(nameof(UpdatePixelColor), 1, new
                    {
                        mousePosWindowZoom = mousePosRegionWindow,
                        this.vm.ZoomScale,
                        this.vm.ZoomScaleCenter
                    });

                    var source = (BitmapSource)_WpfScreenImage.Source;

                    //If we are zoomed-in, this.ScreenImage.Source contains only the screenshot background (not aded, the only one not scaled)
                    //but the screenshot we want to get value on is the zoomed-in one
                    //we have to "Print Screen" the zoomed-in screenshot
                    if (this.vm.ZoomScale.X != 1 || this.vm.ZoomScale.Y != 1)
                    {
                        var renderBmp = new RenderTargetBitmap(
                            (int)_WpfScreenImage.ActualWidth,
                            (int)_WpfScreenImage.ActualHeight,
                            source.DpiX, source.DpiY, source.Format);
                        renderBmp.Render(this._WpfScreenImage);
                        renderBmp.Freeze();
                        source = renderBmp;
                    }

                    // One pixel's bytes are copied, and bytes 2, 1 and 0 are read as red, green
                    // and blue, matching a blue-first layout such as Bgra32; any failure is logged
                    // and the colour stays as it was.
                    var pixel = new byte[source.Format.BitsPerPixel / 8];
                    source.CopyPixels(
                        new Int32Rect(
                        (int)mousePosRegionWindow.X,
                        (int)mousePosRegionWindow.Y,
                        1,
                        1),
                        pixel, pixel.Length, 0);

                    this.vm.PixelColor = Color.FromRgb(pixel[2], pixel[1], pixel[0]);
                }
                catch (Exception ex)
                {
                    _Logger.Exception(nameof(UpdatePixelColor), ex);
                }
            }
            private void UpdateMagnifier(Point mousePosScreen)
            {
                _Logger.StartMethod(XLoggerLevel.Verbose, nameof(UpdateMagnifier), new { mousePosScreen });

                //no valid screen at cursor position nothing to do
                if (ScreenData.GetFromPoint(mousePosScreen) == null) return;

                var regionWindowRect = new Rect(0, 0, this.Width, this.Height);
                var mousePosWindow = PointFromScreen(mousePosScreen);
                var mousePosRegionWindow = TranslatePoint(mousePosWindow, this);

                //magnifier image
                var zoom = this.vm.Screen.ScaleFactor;
                // The magnifier shows a box 20 units wide, scaled, centred on the cursor; at scale
                // 2 it is a 40 by 40 box starting 20 pixels up and left of the cursor.
                this.vm.MagnifierViewBox = new Rect(
                    mousePosRegionWindow.X - 10 * zoom.X,
                    mousePosRegionWindow.Y - 10 * zoom.Y,
                    20 * zoom.X,
                    20 * zoom.Y);

                //magnifier bounds
                var mougnifierScreenRect = new Rect(
                    regionWindowRect.Right - (MAGNIFIER_WIDTH_BASE + MAGNIFIER_MARGIN) * zoom.X,
                    regionWindowRect.Bottom - (MAGNIFIER_WIDTH_BASE + MAGNIFIER_MARGIN) * zoom.Y,
                    MAGNIFIER_WIDTH_BASE * zoom.X,
                    MAGNIFIER_WIDTH_BASE * zoom.Y);

                //the mouse is at the same position of the magnifier
                //move the magnifier to the left side to let the user see this pixels
                if (mousePosWindow.X >= mougnifierScreenRect.Left && mousePosWindow.Y >= mougnifierScreenRect.Top)
                {
                    mougnifierScreenRect.X = regionWindowRect.Left + MAGNIFIER_MARGIN * zoom.Y;
                }

                this.vm.MagnifierBounds = mougnifierScreenRect;
            }

            private void OnCloseExecuted(object sender, ExecutedRoutedEventArgs e)
            {
                _Logger.StartMethod(nameof(OnCloseExecuted));
                Close();
            }
            private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
            {
                //FIX : Alt is consider as a system key so the keydown is sent to Windows just after the event we are treating
                //So, Windows seek for a menu bar (desactivate menu)
                //So, catching Ctrl+Alt is not straightforward
                //But, when Ctrl+Alt are both pressed, the event is sent after if the user release Ctrl
                //So, the :
                //  * the event is not catched if only ctrl is presse
                //  * if ctrl+(system key : alt, f10, a screenpresso global shortcut for example)
                _Logger.StartMethod(nameof(Window_PreviewKeyDown),
                    new { e.Key });

                // Each key is tested against the Ctrl and Alt keys with HasFlag; a match marks the
                // event handled and closes the window without setting DialogResult.
                if (e.Key.HasFlag(Key.LeftCtrl)
                    || e.Key.HasFlag(Key.RightCtrl)
                    || e.Key.HasFlag(Key.LeftAlt)
                    || e.Key.HasFlag(Key.RightAlt))
                {
                    e.Handled = true;
                    OnCloseExecuted(sender, null);
                }
            }
            private void OnMouseWheel(object sender, MouseWheelEventArgs e)
            {
                _Logger.StartMethod(XLoggerLevel.Debug, nameof(OnMouseWheel),
                    new { e.Delta });

                // Zooming is ignored during a drag, while the mouse capture is held.
                if (this.IsMouseCaptureWithin)
                {
                    return;
                }

                var centerPos = this.TranslatePoint(this.vm.MousePosition, this);
                // Each wheel notch changes the scale by 0.5 around the current mouse position,
                // inward for a positive delta and outward otherwise.
                this.vm.ChangeScale(e.Delta > 0 ? 0.5 : -0.5, centerPos);

                this.vm.ZoomScaleCenter = centerPos;

                //hide fadded image when zoomed-in to avoid mouse exit/enter events
                if (this.vm.ZoomScale.X > 1)
                {
                    this.vm.SelectedWindow = null;
                    SelectedArea.UpdateScrollArrow(this.vm);
                    this.vm.SelectedAreaRect = new Rect(0, 0, 0, 0);//FIX : do not update the message/info section
                    this.vm.FaddedImageVisible = false;
                }
                //restore the background
                else
                {
                    this.vm.FaddedImageVisible = true;
                }
            }
            private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
            {
                _Logger.StartMethod(nameof(Window_MouseLeftButtonDown),
                    new { colorPickerMode = this.colorPickerMode });
                // In colour picker mode a click selects the 1 by 1 pixel under the mouse and
                // closes with a true result.
                if (this.colorPickerMode)
                {
                    this.vm.SelectedAreaRect = new Rect(this.vm.MousePosition, new Size(1, 1));
                    this.DialogResult = true;
                    Close();
                    return;
                }

                // The drag's start point is stored in SelectedArea's own coordinates in its Tag;
                // SelectedArea_MouseMove treats a null Tag as meaning no drag has started.
                var areaStartPoint = this.TranslatePoint(this.vm.MousePosition, this.SelectedArea);
                this.SelectedArea.Tag = areaStartPoint;
                this.SelectedArea.Animate = false;

                //Show well the selected region animate (or not)
                this.RegionGrid.Children.Remove(this.SelectedArea);
                var index = this.RegionGrid.Children.IndexOf(this._WpfCanvasDraw);
                this.RegionGrid.Children.Insert(index + 1, this.SelectedArea);
                this.SelectedArea.CaptureMouse();

                // Hook run once the drag has started; it does nothing here and can be overridden.
                SelectedAreaStarted();
            }
            private void SelectedArea_MouseMove(object sender, MouseEventArgs e)
            {
                _Logger.StartMethod(XLoggerLevel.Verbose, nameof(SelectedArea_MouseMove));
                var ctrl = (FrameworkElement)sender;

                if (ctrl.Tag == null)
                {
                    return;
                }

                this.vm.FaddedImageVisible = true;

                var start = (Point)ctrl.Tag;
                var current = e.GetPosition(ctrl);

                // The rectangle is normalised from the two corners, so a start of (100, 100) and a
                // current point of (50, 180) give X 50, Y 100, width 50 and height 80.
                var rectF = new Rect(Math.Min(current.X, start.X), Math.Min(current.Y, start.Y),
                    Math.Abs(current.X - start.X), Math.Abs(current.Y - start.Y));

                // Drags of 2 pixels or less in either direction change nothing, so a click keeps
                // any snapped window; a larger drag drops that window and its scroll arrow.
                if (rectF.Width > 2 && rectF.Height > 2)
                {
                    if (this.vm.SelectedWindow != null)
                    {
                        this.vm.SelectedWindow = null;
                        this.SelectedArea.UpdateScrollArrow(this.vm);
                    }

                    // These flags record the drag direction as left, up, right and down relative
                    // to the start point.
                    this.vm.SelectedAreaOffsets = new bool[] { current.X < start.X,
                                             current.Y < start.Y,
                                             start.X < current.X,
                                             start.Y < current.Y};
                    this.vm.SelectedAreaRect = rectF;
                }
            }
            private void SelectedArea_MouseUp(object sender, MouseButtonEventArgs e)
            {
                _Logger.StartMethod(nameof(SelectedArea_MouseUp));
                var ctrl = (FrameworkElement)sender;
                // SelectedArea is hidden and one more mouse move is set to be dropped before the
                // capture is released, so the move caused by the release does not redraw anything;
                // the window then closes with a true result.
                ctrl.Visibility = Visibility.Collapsed;
                this.mouseMoveEventsToDrop++;
                ctrl.ReleaseMouseCapture();
                this.DialogResult = true;
                Close();
            }
            private void SelectionArea_ScrollDownClick(object sender, MouseButtonEventArgs e)
            {
                _Logger.StartMethod(nameof(SelectionArea_ScrollDownClick));
                // The snapped window is kept as the scrolling target, which also makes
                // ScrollDownClicked and the result's flag true.
                this.ScrollingWindowToCapture = this.vm.SelectedWindow;
                this.DialogResult = true;
                Close();
            }
        }
    }
