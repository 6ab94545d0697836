/*
 * Holds the state behind a capture overlay: the screen image and a faded copy, a captured mouse
 * cursor, the selection rectangle or picked window, magnifier and zoom values, and the help and
 * color-picker switches. Setters raise PropertyChanged so bound WPF elements refresh, and many do
 * so only when the value really changes. The main constructor reads the capture options, picks the
 * guide-line color and, outside color-picker mode, captures the current cursor. The other
 * constructor builds those options from screenshot settings and leaves screen and images null
 * until they are set. Several getters combine a backing field with the options, so a part can be
 * hidden by either.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Media;
using System.Runtime.Serialization.Json;
using System.Threading;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using ImageEditor;
using MouseButtons = System.Windows.Forms.MouseButtons;
using Point = System.Windows.Point;
using Path = System.IO.Path;
using Size = System.Windows.Size;
using Rectangle = System.Windows.Shapes.Rectangle;
using System.IO;
using System.Runtime.InteropServices.WindowsRuntime;

namespace QuateTia.Screenpresso
{
    public sealed class CaptureWindowViewModel : INotifyPropertyChanged
    {
        readonly Window owner;
        ScreenInfo screen;
        readonly CaptureOptions settings;
        readonly bool colorPickerMode;
        BitmapSource screenCapture, screenCaptureFadded;
        readonly Brush linesBrush;
        Cursor2Wpf cursor;
        /// <summary>
        /// Lines, magnifier and help panel start visible; every other flag starts false.
        /// </summary>
        bool linesVisible = true, cursorVisible, faddedImageVisible, selectionAreaVisible, manualSelectionIsOngoing, magnifierVisible = true, helpPanelVisible = true;
        /// <summary>
        /// The zoom starts at 1 on both axes, the lowest value ChangeScale accepts.
        /// </summary>
        Point mousePosition, zoomScale = new Point(1, 1), zoomScaleCenter;
        Color pixelColor;
        Point? mouseDownStartingPoint;
        Rect selectedAreaRect, magnifierBounds, magnifierViewBox;
        WindowInfo selectedWindow;
        static readonly XLogger logger = new XLogger(nameof(CaptureWindowViewModel), false);
        /// <summary>
        /// Subscribers supply the size shown in the magnifier in place of the default logical size.
        /// </summary>
        public delegate Size CustomMagnifierSizeTextToDisplayDel();
        /// <summary>
        /// Holds every subscriber combined; invoking a multicast delegate returns only the last
        /// subscriber's result.
        /// </summary>
        CustomMagnifierSizeTextToDisplayDel customMagnifierSizeTextToDisplay;

        internal CaptureWindowViewModel(Window owner, ScreenInfo screen,
            CaptureOptions settings, bool colorPickerMode,
            BitmapSource capture, BitmapSource captureFadded)
        {
            // Any failure is logged under the constructor's name and rethrown, so construction
            // still fails for the caller.
            try
            {
                logger.StartMethod("ctor");
                this.owner = owner;
                this.screen = screen;
                this.settings = settings;
                this.colorPickerMode = colorPickerMode;

                screenCapture = capture;
                screenCaptureFadded = captureFadded;

                // Compact options hide the help panel at first, though HelpPanelVisible still
                // reports true when there are no options.
                helpPanelVisible = !settings.Compact;

                if (!colorPickerMode)
                {
                    // A gray highlight is swapped for light gray when the system background is
                    // dark; any other color is used as given.
                    var linesColor = GetRealScreenshotLinesColor(settings.HighlightColor);
                    linesBrush = new SolidColorBrush(linesColor);

                    logger.Info("ctor", 1);
                    // The captured cursor is disposed at the end of this block, after Cursor2Wpf
                    // has been built from it; when Capture gives null, Cursor stays null and
                    // CursorVisible stays false.
                    using (var capturedCursor = CapturedCursor.Capture(true))
                    {
                        if(capturedCursor != null)
                        {
                            logger.Info("ctor", 2);
                            // The hot spot is the cursor location plus its hot-spot offset: a
                            // location of (100, 200) with an offset of (5, 3) gives (105, 203).
                            var hotSpot = capturedCursor.Location;
                            hotSpot.Offset (capturedCursor.HotSpot.X, capturedCursor.HotSpot.Y);
                            if(capturedCursor != null)
                            {
                                // When the hot spot lies outside this screen's bounds, no cursor
                                // is kept, so SwitchCursorVisibility has nothing to toggle.
                                if(screen == null || screen.Bounds.Contains(hotSpot))
                                {
                                    // The cursor object is kept even when it starts hidden, so the
                                    // M key can still reveal it.
                                    cursorVisible = capturedCursor.Visible && settings.ShowCursor;
                                    cursor = new Cursor2Wpf(capturedCursor);
                                }
                            }
                        }
                    }
                }
                logger.Info("ctor", 3);
            }
            catch (Exception ex)
            {
                logger.Exception("ctor", ex);
                throw;
            }
        }

        /// <summary>
        /// The selection window's view model (RegionWindow): its screen and images are given later,
        /// as the window moves to a monitor, so a captured cursor is kept wherever it is. The
        /// overlay options are read from the screenshot settings.
        /// </summary>
        internal CaptureWindowViewModel(bool colorPickerMode, QuateTia.ScreenpressoCapture.CaptureScreenshotSettings settings)
            : this(null, null, new CaptureOptions
            {
                Rect = settings.Rect,
                ShowCursor = settings.CaptureCursor,
                ShowBorder = settings.HideCursor,
                ShowDebugInfo = settings.DisableMagnifier,
                Compact = settings.DisableHelp,
                ShiftRadius = settings.SnappingDepth,
            }, colorPickerMode, null, null)
        {
            ScreenshotSettings = settings;
        }

        /// <summary>
        /// Reads the system background color through the WinRT UISettings API and counts only
        /// opaque black as dark mode; any exception is logged as a warning and treated as light
        /// mode.
        /// </summary>
        public static bool WindowsIsInDarkMode()
        {
            try
            {
                return new Windows.UI.ViewManagement.UISettings().GetColorValue(Windows.UI.ViewManagement.UIColorType.Background) == Windows.UI.Color.FromArgb(0xFF, 0x00, 0x00, 0x00);
            }
            catch (Exception ex)
            {
                logger.Exception(XLoggerLevel.Warning, nameof(WindowsIsInDarkMode), ex);
                return false;
            }
        }
        static Color GetRealScreenshotLinesColor(Color linesColor)
        {
            try
            {
                if (linesColor == Colors.Gray && WindowsIsInDarkMode())
                {
                    return Colors.LightGray;
                }
                return linesColor;
            }
            catch (Exception ex)
            {
                logger.Exception(nameof(GetRealScreenshotLinesColor), ex);
                return linesColor;
            }
        }
        public bool ColorPickerMode => colorPickerMode;

        public BitmapSource ScreenCapture
        {
            get => screenCapture;
            set { screenCapture = value; OnPropertyChanged(); }
        }
        public BitmapSource ScreenCaptureFadded
        {
            get => screenCaptureFadded;
            // FaddedImageVisible is announced too, because its getter also depends on this image
            // being set.
            set { screenCaptureFadded = value; OnPropertyChanged(); OnPropertyChanged(nameof(FaddedImageVisible)); }
        }
        public bool ColorPickerVisible => colorPickerMode;
        /// <summary>
        /// Shows the arrow only when options exist and ShowBorder is off; otherwise the mouse
        /// pointer is hidden.
        /// </summary>
        public Cursor MouseVisible => settings != null && !settings.ShowBorder ? Cursors.Arrow : Cursors.None;
        public Cursor2Wpf Cursor
        {
            get => cursor;
            set { cursor = value; OnPropertyChanged(); }
        }
        public bool LinesVisible
        {
            // Color-picker mode never shows lines; without options the flag alone decides.
            get => colorPickerMode ? false : linesVisible && (settings?.ShowBorder ?? true);
            set { linesVisible = value; OnPropertyChanged(); }
        }
        public bool CursorVisible
        {
            get => cursorVisible;
            set { cursorVisible = value; OnPropertyChanged(); }
        }
        public bool FaddedImageVisible
        {
            // Both the flag and a faded image are needed, so setting the flag before the image
            // arrives shows nothing yet.
            get => faddedImageVisible && screenCaptureFadded != null;
            set
            {
                if (faddedImageVisible != value)
                {
                    faddedImageVisible = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool SelectionAreaVisible
        {
            get => selectionAreaVisible;
            set
            {
                // In color-picker mode writes are ignored, so the selection area stays hidden.
                if (colorPickerMode)
                    return;
                if (selectionAreaVisible != value) //Set && PropertyChanged only if the value is different
                {
                    selectionAreaVisible = value;
                    OnPropertyChanged();
                }
            }
        }
        public Point MousePosition
        {
            get => mousePosition;
            set { mousePosition = value; OnPropertyChanged(); }
        }
        public Color PixelColor
        {
            get => pixelColor;
            set
            {
                if (pixelColor != value)
                {
                    pixelColor = value;
                    OnPropertyChanged();
                }
            }
        }
        public Rect SelectedAreaRect
        {
            get => selectedAreaRect;
            set
            {
                if(selectedAreaRect != value)
                {
                    selectedAreaRect = value;
                    OnPropertyChanged();
                    // The size text is computed from this rectangle, so it is announced along with
                    // it.
                    OnPropertyChanged(nameof(MagnifierSizeTextToDisplay));
                }
            }
        }
        /// <summary>
        /// A selection counts as empty when its width or height is no larger than the screen's
        /// scale factor; at a factor of 1.5, a width of 1.5 or less is empty.
        /// </summary>
        public bool SelectedAreaRectIsEmpty => SelectedAreaRect.Width <= screen.ScaleFactor.X || SelectedAreaRect.Height <= screen.ScaleFactor.Y;
        public WindowInfo SelectedWindow
        {
            get => selectedWindow;
            set
            {
                if (selectedWindow != value)
                {
                    selectedWindow = value;
                    OnPropertyChanged();
                }
            }
        }
        public Brush LinesColor => linesBrush;
        public Point? MouseDownStartingPoint
        {
            get => mouseDownStartingPoint;
            set
            {
                // Nothing happens when both the old and new values are null, or both are set and
                // equal.
                if (mouseDownStartingPoint.HasValue == value.HasValue && (!mouseDownStartingPoint.HasValue || mouseDownStartingPoint == value))
                    return;
                // Clearing the start point also ends a manual selection, and that change is
                // announced before this one.
                if (!value.HasValue)
                    ManualSelectionIsOngoing = false;
                mouseDownStartingPoint = value;
                OnPropertyChanged();
            }
        }
        public bool ManualSelectionIsOngoing
        {
            get => manualSelectionIsOngoing;
            set
            {
                if (manualSelectionIsOngoing != value)
                {
                    manualSelectionIsOngoing = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool MagnifierVisible
        {
            // The magnifier shows only when its flag is set and ShowDebugInfo is off; missing
            // options count as off.
            get => !magnifierVisible ? false : (!(settings?.ShowDebugInfo ?? false));
            set { magnifierVisible = value; OnPropertyChanged(); }
        }
        public Rect MagnifierBounds
        {
            get => magnifierBounds;
            set
            {
                // While ShowDebugInfo is set, the bounds are frozen and every write is dropped.
                if (settings?.ShowDebugInfo ?? false)
                    return;
                if (magnifierBounds == value)
                    return;
                magnifierBounds = value;
                OnPropertyChanged();
            }
        }
        public Rect MagnifierViewBox
        {
            get => magnifierViewBox;
            set
            {
                // The view box follows the same freeze as MagnifierBounds.
                if (settings?.ShowDebugInfo ?? false)
                    return;
                if (magnifierViewBox == value)
                    return;
                magnifierViewBox = value;
                OnPropertyChanged();
            }
        }
        public Size MagnifierSizeTextToDisplay
        {
            get
            {
                // An empty selection, or ShowDebugInfo, gives the raw device size; otherwise a
                // subscriber's size is used, or, failing that, the size converted to logical units
                // for the owner window.
                if (selectedAreaRect == default || (settings?.ShowDebugInfo ?? false))
                    return selectedAreaRect.Size;

                try
                {
                    if (customMagnifierSizeTextToDisplay != null)
                        return customMagnifierSizeTextToDisplay();
                }
                catch (Exception ex)
                {
                    // A throwing subscriber is logged, and the default conversion below is used
                    // instead.
                    logger.Exception(nameof(MagnifierSizeTextToDisplay), ex);
                }

                return ScreenExtensions.DeviceToLogicalSize(selectedAreaRect.Size, owner);
            }
        }
        /// <summary>
        /// Only an explicit ShowGrid of true shows the grid; missing options hide it.
        /// </summary>
        public bool MagnifierGridVisible => settings?.ShowGrid == true;
        public bool HelpPanelVisible
        {
            // Without options the help panel is always shown, whatever the flag holds.
            get => settings == null || helpPanelVisible;
            set { helpPanelVisible = value; OnPropertyChanged(); }
        }
        public event CustomMagnifierSizeTextToDisplayDel CustomMagnifierSizeTextToDisplay
        {
            add
            {
                // Lock-free add: the combined delegate is built from a snapshot and stored only if
                // the field still holds that snapshot; otherwise the loop retries with the newer
                // value, so concurrent subscribers are not lost.
                CustomMagnifierSizeTextToDisplayDel building, existing, wanted;
                building = customMagnifierSizeTextToDisplay;
                do
                {
                    existing = building;
                    wanted = (CustomMagnifierSizeTextToDisplayDel)Delegate.Combine(existing, value);
                    building = Interlocked.CompareExchange(ref customMagnifierSizeTextToDisplay, wanted, existing);
                }
                while (building != existing);
            }
            remove
            {
                // Same compare-and-retry loop as add, removing the handler instead.
                CustomMagnifierSizeTextToDisplayDel building, existing, wanted;
                building = customMagnifierSizeTextToDisplay;
                do
                {
                    existing = building;
                    wanted = (CustomMagnifierSizeTextToDisplayDel)Delegate.Remove(existing, value);
                    building = Interlocked.CompareExchange(ref customMagnifierSizeTextToDisplay, wanted, existing);
                }
                while (building != existing);
            }
        }
        public Point ZoomScale
        {
            get => zoomScale;
            set
            {
                if (zoomScale != value)
                {
                    zoomScale = value;
                    OnPropertyChanged();
                }
            }
        }
        public Point ZoomScaleCenter
        {
            get => zoomScaleCenter;
            set
            {
                if (zoomScaleCenter != value)
                {
                    zoomScaleCenter = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Raises through the private backing event; CallerMemberName fills in the calling
        /// property's name when none is given.
        /// </summary>
        void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) => propertyChangedHandlers?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        internal CaptureOptions Settings => settings;
        internal ScreenInfo Screen
        {
            get => screen;
            set { screen = value; OnPropertyChanged(); }
        }
        /// <summary>
        /// Deactivating hides the lines and the magnifier. The &amp;= means this can only turn the
        /// help panel off, never back on. In color-picker mode the shown pixel color is cleared to
        /// its default value.
        /// </summary>
        public void SetActive(bool active)
        {
            LinesVisible = active;
            MagnifierVisible = active;
            HelpPanelVisible &= active;

            if (colorPickerMode)
                PixelColor = default;
        }
        /// <summary>
        /// The settings the selection window was opened with; null for a view model made for one
        /// screen.
        /// </summary>
        internal QuateTia.ScreenpressoCapture.CaptureScreenshotSettings ScreenshotSettings { get; }
        /// <summary>
        /// The monitor the selection window is on.
        /// </summary>
        internal UI.XScreen CurretnScreen { get; set; }
        /// <summary>
        /// Direction of the last drag from its start point: left, up, right, down.
        /// </summary>
        public bool[] SelectedAreaOffsets { get; set; }
        /// <summary>
        /// The selection in the screen's pixels: window units times the screen's scale factor.
        /// </summary>
        public Rect SelectedAreaRect96Dpi => screen == null || selectedAreaRect.IsEmpty
            ? selectedAreaRect
            : new Rect(selectedAreaRect.X * screen.ScaleFactor.X, selectedAreaRect.Y * screen.ScaleFactor.Y,
                selectedAreaRect.Width * screen.ScaleFactor.X, selectedAreaRect.Height * screen.ScaleFactor.Y);
        /// <summary>
        /// The M key: shows or hides the captured mouse cursor, when one was captured.
        /// </summary>
        public void SwitchCursorVisibility()
        {
            // Without a captured cursor the key does nothing.
            if (cursor != null)
                CursorVisible = !CursorVisible;
        }
        public void ResetSelectedArea()
        {
            SelectedWindow = null;
            // Resetting to default also announces MagnifierSizeTextToDisplay, through the
            // SelectedAreaRect setter, when the rectangle was not already empty.
            SelectedAreaRect = default;
        }
        /// <summary>
        /// Adds the increment to both axes and rejects any result below 1 or above 3, leaving both
        /// scale and center unchanged. From 2.5, an increment of 1 gives 3.5 and is refused, while
        /// 0.5 gives 3 and is accepted. Only X is tested because both axes move by the same step.
        /// </summary>
        public void ChangeScale(double increment, Point scaleCenter)
        {
            var scale = new Point(zoomScale.X + increment, zoomScale.Y + increment);
            if(scale.X < 1)
                return;

            if (scale.X > 3)
                return;

            ZoomScale = scale;
            ZoomScaleCenter = scaleCenter;
        }
        /// <summary>
        /// The backing delegate that OnPropertyChanged invokes; the PropertyChanged accessors below
        /// update it with the same compare-and-retry loop used for the magnifier event.
        /// </summary>
        event PropertyChangedEventHandler propertyChangedHandlers;
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler building, existing, wanted;
                building = propertyChangedHandlers;
                do
                {
                    existing = building;
                    wanted = (PropertyChangedEventHandler)Delegate.Combine(existing, value);
                    building = Interlocked.CompareExchange(ref propertyChangedHandlers, wanted, existing);
                }
                while (building != existing);
            }
            remove
            {
                PropertyChangedEventHandler building, existing, wanted;
                building = propertyChangedHandlers;
                do
                {
                    existing = building;
                    wanted = (PropertyChangedEventHandler)Delegate.Remove(existing, value);
                    building = Interlocked.CompareExchange(ref propertyChangedHandlers, wanted, existing);
                }
                while (building != existing);
            }
        }
    }
}
