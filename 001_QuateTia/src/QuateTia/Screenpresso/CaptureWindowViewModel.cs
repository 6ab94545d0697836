/*
 * Holds the state of a full-screen capture overlay for data binding. The owning window and its
 * handlers set the mouse, selection, magnifier and zoom values, and each change is announced
 * through PropertyChanged so the bound visuals refresh. The constructor fixes what stays the same
 * for the whole session: the captured bitmaps, the settings, the mode, the line brush and the
 * cursor snapshot. In colour-picker mode the selection, the crosshair lines and the cursor capture
 * are switched off. Several getters combine a local flag with the settings, so a property can read
 * false even right after being set to true.
 */
using System;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.Windows;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ImageEditing;

namespace QuateTia.Screenpresso
{
	public sealed class CaptureWindowViewModel : INotifyPropertyChanged
	{
        private static readonly XLogger Logger = new XLogger($"{nameof(CaptureWindowViewModel)}", false);

        /// <summary>
        /// Returns the size that the magnifier label shows in place of the default conversion to
        /// device pixels.
        /// </summary>
        public delegate Size CustomMagnifierSizeTextToDisplayDel();

        private readonly Window owner;
        private readonly ScreenEnvironment screen;
        private readonly CaptureSettings settings;
        private readonly bool colorPickerMode;
        private readonly BitmapSource screenCapture;
        private readonly BitmapSource screenCaptureFadded;
        private readonly Brush linesColor;

        private bool linesVisible = true;
        private Cursor2Wpf cursor;
        private bool cursorVisible;
        private bool fadedCaptureVisible;
        private bool selectionAreaVisible;
        private Point mousePosition;
        private Color pixelColor;
        private Rect selectedAreaRect;
        private WindowInfo selectedWindow;
        private Point? mouseDownStartingPoint;
        private bool manualSelectionIsOngoing;
        private bool magnifierVisible = true;
        private Rect magnifierBounds;
        private Rect magnifierViewBox;

        private bool helpPanelVisible = true;

        private Point zoomScale = new Point(1, 1);
        private Point zoomScaleCenter;

        /// <summary>
        /// This is an event over a delegate that returns a value, so if several handlers are
        /// attached, invoking it yields only the last handler's result.
        /// </summary>
        public event CustomMagnifierSizeTextToDisplayDel CustomMagnifierSizeTextToDisplay;
        
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every failure is logged and rethrown, so construction never ends with a half-initialised
        /// instance being returned.
        /// </summary>
        internal CaptureWindowViewModel(Window owner, ScreenEnvironment screen, CaptureSettings settings, bool colorPickerMode, BitmapSource capture, BitmapSource captureFadded)
        {
            try
            {
                Logger.StartMethod("ctor");

                this.owner = owner;
                this.screen = screen;
                this.settings = settings;
                this.colorPickerMode = colorPickerMode;
                screenCapture = capture;
                screenCaptureFadded = captureFadded;
                // The help panel starts hidden when the settings disable help. HelpPanelVisible
                // still shows it when there are no settings.
                helpPanelVisible = !settings.DisableHelp;

                // In colour-picker mode linesColor stays null and no cursor is captured, so Cursor
                // is null and CursorVisible is false.
                if (!colorPickerMode)
                {
                    var scrennshotLinesColor = GetRealScreenshotLinesColor(settings.LinesColor);
				    linesColor = new SolidColorBrush(scrennshotLinesColor);

                    Logger.Info("ctor", 1);
                    //Mouse cursor
                    using (var ni = CursorInfo2.Capture(true))
                    {
                        if (ni != null)
                        {
                            Logger.Info("ctor", 2);

                            // The cursor is tested at its hot spot, not at its image corner. For
                            // example, location (100,200) with hot spot (5,5) is checked at
                            // (105,205) against this screen's bounds, so a cursor on another
                            // monitor is not kept here.
                            var position = ni.Location;
                            position.Offset(ni.HotSpot.X, ni.HotSpot.Y);
                            if (ni != null && screen.Bounds.Contains(position))
                            {
                                // The cursor image is kept even when it is hidden, so
                                // CursorVisible can show it later. It starts visible only if the
                                // pointer was visible and the settings ask to capture it.
                                cursorVisible = (ni.Visible && settings.CaptureMouseCursor);
                                cursor = new Cursor2Wpf(ni);
                            }
                        }
                    }
                }
                Logger.Info("ctor", 3);
            }
            catch (Exception ex)
            {
                Logger.Exception("ctor", ex);
                throw;
            }
        }

        /// <summary>
        /// The system counts as dark only when the UI background colour is exactly opaque black.
        /// Any exception from the settings query is logged as a warning and reported as not dark.
        /// </summary>
        public static bool WindowsIsInDarkMode()
        {
            try
            {
                return new Windows.UI.ViewManagement.UISettings().GetColorValue(Windows.UI.ViewManagement.UIColorType.Background)
                    == Windows.UI.Color.FromArgb(255, 0, 0, 0);
            }
            catch (Exception ex)
            {
                Logger.Exception(XLoggerLevel.Warning, "WindowsIsInDarkMode", ex);
                return false;
            }
        }

		/// <summary>
		/// Gray becomes light gray under dark mode. Every other colour, and any failure, returns
		/// the input unchanged.
		/// </summary>
		private static Color GetRealScreenshotLinesColor(Color linesColor)
		{
            try
            {
                // Gray is invisible in dark mode
                if (linesColor == System.Windows.Media.Colors.Gray && WindowsIsInDarkMode())
                    return System.Windows.Media.Colors.LightGray;

                return linesColor;
            }
            catch (Exception ex)
            {
				Logger.Exception("GetRealScreenshotLinesColor", ex);
                return linesColor;
            }
		}

        /// <summary>
        /// With CallerMemberName, a call from a setter passes that property's name. Computed
        /// properties must be raised by name, as the SelectedAreaRect setter does.
        /// </summary>
        private void OnPropertyUpdated([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
                
        public bool ColorPickerMode => colorPickerMode;

        public BitmapSource ScreenCapture => screenCapture;
        public BitmapSource ScreenCaptureFadded => screenCaptureFadded;
		public bool ColorPickerVisible => colorPickerMode;
		/// <summary>
		/// Hides the system pointer entirely when the settings ask for it. With no settings the
		/// standard arrow shows.
		/// </summary>
		public Cursor MouseVisible => (settings != null && settings.HideCursor) ? Cursors.None : Cursors.Arrow;
        /// <summary>
        /// Raises a notification on every set, even when the value has not changed.
        /// </summary>
        public Cursor2Wpf Cursor
		{
			get { return cursor; }
			set
			{
				cursor = value;
				OnPropertyUpdated();
			}
        }

        /// <summary>
        /// Lines show only outside colour-picker mode, while the local flag is set, and only when
        /// the settings hide the system pointer or there are no settings. The drawn lines therefore
        /// appear in place of the pointer.
        /// </summary>
        public bool LinesVisible
        {
            get
            {
                if (colorPickerMode)
                    return false;
                if (!linesVisible)
                    return false;

                if (settings == null) return true;
                return settings.HideCursor;
            }
            set
            {
                linesVisible = value;
                OnPropertyUpdated();
            }
		}

		public bool CursorVisible
        {
            get { return cursorVisible; }
            set
            {
                cursorVisible = value;
                OnPropertyUpdated();
            }
        }
        public bool FaddedImageVisible
        {
            // Reads false whenever no faded bitmap was supplied, whatever value was set.
            get { return fadedCaptureVisible && screenCaptureFadded != null; }
            set
            {
                if (fadedCaptureVisible == value)
                    return;
                fadedCaptureVisible = value;
                OnPropertyUpdated();
            }
        }
        public bool SelectionAreaVisible
        {
            get { return selectionAreaVisible; }
            set
            {
                // Ignored in colour-picker mode, which has no selection rectangle.
                if (!colorPickerMode && selectionAreaVisible != value)
                {
                    selectionAreaVisible = value;
                    OnPropertyUpdated();
                }
            }
        }

        public Point MousePosition
        {
            get { return mousePosition; }
            set
            {
                mousePosition = value;
                OnPropertyUpdated();
            }
        }

        public Color PixelColor
        {
            get { return pixelColor; }
            set
            {
                if (pixelColor == value)
                    return;
                pixelColor = value;
                OnPropertyUpdated();
            }
        }
        public Rect SelectedAreaRect
        {
            get { return selectedAreaRect; }
            set
            {
                if (selectedAreaRect == value)
                    return;
                selectedAreaRect = value;
                OnPropertyUpdated();
                
                // MagnifierSizeTextToDisplay is derived from the rectangle, so its binding has to
                // be told of the change explicitly.
                OnPropertyUpdated(nameof(MagnifierSizeTextToDisplay));
            }
        }
        /// <summary>
        /// Anything no wider or taller than one scale-factor unit counts as empty. At a factor of
        /// 1.5, a width of 1.5 is empty while a width of 2 is not.
        /// </summary>
        public bool SelectedAreaRectIsEmpty => (selectedAreaRect.Width <= screen.ScaleFactor.X || selectedAreaRect.Height <= screen.ScaleFactor.Y);

        public WindowInfo SelectedWindow
        {
            get { return selectedWindow; }
            set
            {
                // Compares references and bypasses any equality overload, so only the very same
                // instance is skipped.
                if ((object)selectedWindow == (object)value)
                    return;
                selectedWindow = value;
                OnPropertyUpdated();
            }
        }

        public Brush LinesColor => linesColor;

        public Point? MouseDownStartingPoint
        {
            get { return mouseDownStartingPoint; }
            set
            {
                if (mouseDownStartingPoint == value)
                    return;

                // Clearing the start point also ends any manual selection. That change is raised
                // before this property's own notification.
                if (!value.HasValue)
                    ManualSelectionIsOngoing = false;

                mouseDownStartingPoint = value;
                OnPropertyUpdated();
            }
        }
        public bool ManualSelectionIsOngoing
        {
            get { return manualSelectionIsOngoing; }
            set
            {
                if (manualSelectionIsOngoing != value)
                {
                    manualSelectionIsOngoing = value;
                    OnPropertyUpdated();
                }
            }
        }

        public bool MagnifierVisible
        {
            get
            {
                // DisableMagnifier in the settings keeps this false even after it has been set to
                // true.
                if (!magnifierVisible)
                    return false;
                if (settings == null)
                    return true;
                return !settings.DisableMagnifier;
            }
            set
            {
                magnifierVisible = value;
                OnPropertyUpdated();
            }
        }
        public Rect MagnifierBounds
        {
            get { return magnifierBounds; }
            set
            {
				if (magnifierBounds == value)
					return;
                // While the magnifier is disabled, new bounds are dropped silently and the old
                // value remains. MagnifierViewBox below follows the same rule.
                if (settings == null || !settings.DisableMagnifier)
                {
                    magnifierBounds = value;
                    OnPropertyUpdated();
                }
            }
        }
        public Rect MagnifierViewBox
        {
            get { return magnifierViewBox; }
            set
            {
				if (magnifierViewBox == value)
					return;
                if (settings == null || !settings.DisableMagnifier)
                {
                    magnifierViewBox = value;
                    OnPropertyUpdated();
                }
            }
        }

        /// <summary>
        /// An unset rectangle or a disabled magnifier yields the raw size in window units.
        /// Otherwise a custom handler may supply the size. If no handler is attached, or the
        /// handler throws (the exception is logged), the size is converted to device pixels for the
        /// owner window.
        /// </summary>
        public Size MagnifierSizeTextToDisplay
		{
            get
            {
                if (selectedAreaRect == default(Rect) || (settings != null && settings.DisableMagnifier))
                    return selectedAreaRect.Size;

                try
                {
                    if (CustomMagnifierSizeTextToDisplay != null)
                        return CustomMagnifierSizeTextToDisplay();
                }
                catch (Exception ex)
                {
                    Logger.Exception("MagnifierSizeTextToDisplay", ex);
                }

                return DesktopCoordinates.ToDevicePixels(selectedAreaRect.Size, owner);
            }
        }

        public bool MagnifierGridVisible => (settings == null || !settings.DisableMagnifierGrid);

        public bool HelpPanelVisible
        {
            get
            {
                // Without settings the panel always shows, whatever the stored flag says.
                if (settings == null) return true;
                return helpPanelVisible;
            }
            set
            {
                helpPanelVisible = value;
                OnPropertyUpdated();
            }
        }

        public Point ZoomScale
        {
            get { return zoomScale; }
            set
            {
                if (zoomScale == value)
                    return;
                zoomScale = value;
                OnPropertyUpdated();
            }
        }
        public Point ZoomScaleCenter
        {
            get { return zoomScaleCenter; }
            set
            {
                if (zoomScaleCenter == value)
                    return;
                zoomScaleCenter = value;
                OnPropertyUpdated();
            }
        }

		internal CaptureSettings Settings => settings;
        internal ScreenEnvironment Screen => screen;

        /// <summary>
        /// Lines and magnifier follow the active state both ways, but this method can only turn the
        /// help panel off. Once deactivated, the panel stays hidden after reactivation. In
        /// colour-picker mode the displayed colour is reset to the default.
        /// </summary>
        public void SetActive(bool active)
        {
            LinesVisible = active;
            MagnifierVisible = active;
            HelpPanelVisible &= active;

            if (colorPickerMode)
                PixelColor = default(Color);
        }

        /// <summary>
        /// Clears the window first and then the rectangle, whose setter also refreshes the
        /// magnifier size text.
        /// </summary>
        public void ResetSelectedArea()
        {
			SelectedWindow = null;
			SelectedAreaRect = default(Rect);
		}

        /// <summary>
        /// Adds the same step to both axes and, judging by X alone, rejects any result outside 1 to
        /// 3, leaving scale and centre untouched. For example, 2.8 + 0.5 = 3.3 is refused, while
        /// 1.5 - 0.5 = 1.0 is accepted. The centre changes only with an accepted step, and only
        /// after the scale.
        /// </summary>
        public void ChangeScale(double increment, Point scaleCenter)
        {
            var newZoomScale = new Point(zoomScale.X + increment, 
                                        zoomScale.Y + increment);
            
            if (newZoomScale.X < 1.0 || newZoomScale.X > 3)
                return;

            ZoomScale = newZoomScale;
            ZoomScaleCenter = scaleCenter;
        }
    }
}
