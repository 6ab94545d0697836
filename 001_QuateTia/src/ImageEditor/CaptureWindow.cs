using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using QuateTia;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    /// <summary>
    /// The selection window over one screen: shows the screen as captured (faded), the selected
    /// area bright with a frame, and lets the user drag a rectangle (or pick a pixel in colour
    /// picker mode). Confirmed is raised when a selection is released, Cancelled on Escape or a
    /// right click. All state lives in the <see cref="CaptureWindowViewModel"/>; areas are in
    /// this window's units (DIP).
    /// </summary>
    internal sealed class CaptureWindow : Window
    {
        private static readonly XLogger logger = new XLogger(nameof(CaptureWindow), false);

        private readonly Rectangle frame;
        private readonly Image brightImage;
        private readonly RectangleGeometry brightClip;
        private readonly BitmapSource capture;

        public CaptureWindow(ScreenInfo screen, CaptureOptions settings, bool colorPickerMode)
        {
            logger.StartMethod("ctor", "screen", screen, "colorPickerMode", colorPickerMode);
            BitmapSource faded;
            ScreenCapture2.Capture(screen.Bounds, !colorPickerMode, out this.capture, out faded);
            this.ViewModel = new CaptureWindowViewModel(this, screen, settings, colorPickerMode, this.capture, faded);
            this.DataContext = this.ViewModel;

            this.WindowStyle = WindowStyle.None;
            this.ResizeMode = ResizeMode.NoResize;
            this.ShowInTaskbar = false;
            this.Topmost = true;
            this.Cursor = Cursors.Cross;

            Canvas canvas = new Canvas { Background = Brushes.Black, ClipToBounds = true };
            Image background = new Image { Source = faded ?? this.capture, Stretch = Stretch.Fill };
            this.brightClip = new RectangleGeometry(Rect.Empty);
            this.brightImage = new Image { Source = this.capture, Stretch = Stretch.Fill, Clip = this.brightClip };
            this.frame = new Rectangle { Stroke = this.ViewModel.LinesColor ?? Brushes.Gray, StrokeThickness = 1, Visibility = Visibility.Hidden, IsHitTestVisible = false };
            canvas.Children.Add(background);
            canvas.Children.Add(this.brightImage);
            canvas.Children.Add(this.frame);
            canvas.SizeChanged += (sender, e) =>
            {
                background.Width = this.brightImage.Width = e.NewSize.Width;
                background.Height = this.brightImage.Height = e.NewSize.Height;
            };
            this.Content = canvas;

            // Placed over the screen once the window has a handle, with the DPI of its source.
            IntPtr handle = new WindowInteropHelper(this).EnsureHandle();
            HwndSource source = HwndSource.FromHwnd(handle);
            Matrix fromDevice = (source != null && source.CompositionTarget != null) ? source.CompositionTarget.TransformFromDevice : Matrix.Identity;
            this.Left = screen.Bounds.X * fromDevice.M11;
            this.Top = screen.Bounds.Y * fromDevice.M22;
            this.Width = screen.Bounds.Width * fromDevice.M11;
            this.Height = screen.Bounds.Height * fromDevice.M22;
        }

        /// <summary>Raised when the selection (or the picked pixel) is confirmed.</summary>
        public event EventHandler Confirmed;

        /// <summary>Raised when the user cancels the capture.</summary>
        public event EventHandler Cancelled;

        public CaptureWindowViewModel ViewModel { get; }

        /// <summary>Whether the selection was confirmed by rolling the wheel down (scrolling capture).</summary>
        public bool ScrollDownClicked { get; private set; }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            this.ViewModel.SetActive(true);
        }

        protected override void OnDeactivated(EventArgs e)
        {
            base.OnDeactivated(e);
            this.ViewModel.SetActive(false);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                e.Handled = true;
                this.Cancelled?.Invoke(this, EventArgs.Empty);
                return;
            }
            if (e.Key == Key.Enter && (this.ViewModel.ColorPickerMode || !this.ViewModel.SelectedAreaRectIsEmpty))
            {
                e.Handled = true;
                this.Confirmed?.Invoke(this, EventArgs.Empty);
                return;
            }
            base.OnKeyDown(e);
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            Point position = e.GetPosition(this);
            if (this.ViewModel.ColorPickerMode)
            {
                this.ViewModel.PixelColor = this.ReadPixel(position);
                this.Confirmed?.Invoke(this, EventArgs.Empty);
                return;
            }
            this.ViewModel.MouseDownStartingPoint = position;
            this.ViewModel.ManualSelectionIsOngoing = true;
            this.SetSelection(new Rect(position, position));
            this.CaptureMouse();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Point position = e.GetPosition(this);
            this.ViewModel.MousePosition = position;
            if (this.ViewModel.ColorPickerMode)
            {
                this.ViewModel.PixelColor = this.ReadPixel(position);
                return;
            }
            Point? start = this.ViewModel.MouseDownStartingPoint;
            if (this.ViewModel.ManualSelectionIsOngoing && start != null)
            {
                this.SetSelection(new Rect(start.Value, position));
            }
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            if (!this.ViewModel.ManualSelectionIsOngoing)
            {
                return;
            }
            this.ReleaseMouseCapture();
            this.ViewModel.ManualSelectionIsOngoing = false;
            this.ViewModel.MouseDownStartingPoint = null;
            if (this.ViewModel.SelectedAreaRectIsEmpty)
            {
                this.SetSelection(Rect.Empty);
                return;
            }
            this.Confirmed?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnMouseRightButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseRightButtonUp(e);
            this.Cancelled?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            base.OnMouseWheel(e);
            if (e.Delta < 0 && !this.ViewModel.ColorPickerMode && !this.ViewModel.SelectedAreaRectIsEmpty && !this.ViewModel.ManualSelectionIsOngoing)
            {
                this.ScrollDownClicked = true;
                this.Confirmed?.Invoke(this, EventArgs.Empty);
            }
        }

        private void SetSelection(Rect area)
        {
            this.ViewModel.SelectedAreaRect = area.IsEmpty ? default(Rect) : area;
            this.brightClip.Rect = area;
            this.frame.Visibility = area.IsEmpty ? Visibility.Hidden : Visibility.Visible;
            if (!area.IsEmpty)
            {
                Canvas.SetLeft(this.frame, area.X);
                Canvas.SetTop(this.frame, area.Y);
                this.frame.Width = area.Width;
                this.frame.Height = area.Height;
            }
        }

        /// <summary>Colour of the captured pixel under a window point.</summary>
        private Color ReadPixel(Point position)
        {
            if (this.capture == null || this.ActualWidth <= 0 || this.ActualHeight <= 0)
            {
                return default(Color);
            }
            int x = (int)(position.X * this.capture.PixelWidth / this.ActualWidth);
            int y = (int)(position.Y * this.capture.PixelHeight / this.ActualHeight);
            if (x < 0 || y < 0 || x >= this.capture.PixelWidth || y >= this.capture.PixelHeight)
            {
                return default(Color);
            }
            FormatConvertedBitmap bgra = new FormatConvertedBitmap(new CroppedBitmap(this.capture, new Int32Rect(x, y, 1, 1)), PixelFormats.Bgra32, null, 0);
            byte[] pixel = new byte[4];
            bgra.CopyPixels(pixel, 4, 0);
            return Color.FromRgb(pixel[2], pixel[1], pixel[0]);
        }
    }
}
