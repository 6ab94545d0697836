/*
 * Lets the user move and resize a target rectangle inside a window stretched over the union of all
 * screens, with the view model's Rect as the single source of the rectangle. Each thumb drag turns
 * its deltas into a candidate rectangle and passes it to SetRect. SetRect applies an optional 16:9
 * lock, a 10-unit minimum, snapping to guides and clamping to the screens, then writes vm.Rect.
 * The Rect change notification then calls UpdateTargetArea, which places targetArea on the canvas.
 * Snap guides come from the WindowScanner, which is refreshed when a drag starts and cleared when
 * it ends, and from non-special preset sizes. An optional gray overlay window is hidden during
 * drags on multi-screen setups and closed together with this window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interop;
using ImageEditor;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso
{
    public partial class VideoTargetWindow : Window
    {
        /// <summary>
        /// Sizes the window to the union bounds of all screens and clamps the incoming vm.Rect into
        /// those bounds before binding to the view model. It subscribes to PropertyChanged so later
        /// Rect writes move the on-canvas target area.
        /// </summary>
        public VideoTargetWindow(VideoTargetViewModel vm)
        {
            logger.StartMethod("ctor", new object[]
            {
                "vm",
                vm
            });
            this.InitializeComponent();
            Rect area = ScreenInfo.UnionBounds;
            base.Left = area.Left;
            base.Width = area.Width;
            base.Top = area.Top;
            base.Height = area.Height;
            Rect vmRect = vm.Rect;
            // ForceInScreenSize does not read the vm field, so it can run here before that field
            // is assigned.
            this.ForceInScreenSize(ref vmRect);
            vm.Rect = vmRect;
            this.vm = vm;
            this.DataContext = vm;
            vm.PropertyChanged += new PropertyChangedEventHandler(this.Vm_PropertyChanged);
            // The gray overlay window is created only when its opacity is positive, so
            // grayScreenWindow may stay null and every later use checks for that.
            if (vm.GrayScreenOpacity > 0.0)
            {
                this.grayScreenWindow = new GrayScreenWindow(this.vm);
            }
            // The scanner stays empty until a drag starts, so Snap has window guides only between
            // Thumb_DragStarted and Thumb_DragCompleted.
            this.autoThingsAround = new WindowScanner();
        }

        /// <summary>
        /// Runs once the native window handle exists, which the handle lookup and SetWindowPos
        /// below need. Failures are logged and shown to the user, not rethrown.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            logger.StartMethod("OnSourceInitialized", new object[0]);
            try
            {
                base.OnSourceInitialized(e);
                if (this.grayScreenWindow != null)
                {
                    // The overlay is shown first and its Owner is set to this window afterwards.
                    this.grayScreenWindow.Show();
                    this.grayScreenWindow.Owner = this;
                }
                IntPtr handle = ((HwndSource)PresentationSource.FromVisual(this)).Handle;
                // ORs WS_EX_TOOLWINDOW into the existing extended style while keeping the other
                // bits. A tool window gets no taskbar button.
                NativeMethods.SetWindowLong(handle, NativeMethods.GWL_EXSTYLE, NativeMethods.GetWindowLong(handle, NativeMethods.GWL_EXSTYLE) | NativeMethods.WS_EX_TOOLWINDOW);
                Int32Rect totalVirtualScreen = GeometryExtensions.ToInt32Rect(ScreenInfo.UnionBounds);
                // Sets the native bounds to the union bounds converted to integers. With a zero
                // flags value, the size and position are applied.
                NativeMethods.SetWindowPos(new WindowInteropHelper(this).Handle, IntPtr.Zero, totalVirtualScreen.X, totalVirtualScreen.Y, totalVirtualScreen.Width, totalVirtualScreen.Height, 0U);
                // The target area is first laid out here. After this, only Rect change
                // notifications reposition it.
                this.UpdateTargetArea();
            }
            catch (Exception ex)
            {
                logger.Exception("OnSourceInitialized", ex);
                ExceptionReportForm.ShowExceptionForWindow(this, ex, "VideoTargetWindow.OnSourceInitialized");
            }
        }

        /// <summary>
        /// Closes the overlay before base closing runs. An exception is reported but not rethrown,
        /// so closing is not cancelled by it.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            logger.StartMethod("OnClosing", new object[0]);
            try
            {
                if (this.grayScreenWindow != null)
                {
                    this.grayScreenWindow.Close();
                }
                base.OnClosing(e);
            }
            catch (Exception ex)
            {
                logger.Exception("OnClosing", ex);
                ExceptionReportForm.ShowExceptionForWindow(this, ex, "VideoTargetWindow.OnClosing");
            }
        }

        /// <summary>
        /// Returns the guide closest to value among those strictly less than guideSwitchPixels
        /// away, and sets found to match. Example: value 105 with guides [100, 112, 96] gives
        /// distances 5, 7 and 9, so it returns 100 and found is true. On a tie the earlier guide is
        /// kept. With an empty list or no guide in range, it returns value unchanged and found is
        /// false.
        /// </summary>
        private static double FindNearestGuide(double value, List<double> guides, ref bool found)
        {
            int iMin = -1;
            for (int i = 0, count = guides.Count; i < count; ++i)
            {
                // With a distance of exactly 10 the guide is out of range, because the test is
                // strict.
                if (Math.Abs(value - guides[i]) < guideSwitchPixels)
                {
                    if (iMin == -1 || Math.Abs(value - guides[i]) < Math.Abs(value - guides[iMin]))
                    {
                        iMin = i;
                    }
                }
            }

            if (iMin < 0)
            {
                found = false;
                return value;
            }

            found = true;
            return guides[iMin];
        }

        /// <summary>
        /// Only a change to "Rect" repositions the target area. Every other property change is
        /// ignored.
        /// </summary>
        private void Vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                if (e.PropertyName == "Rect")
                {
                    this.UpdateTargetArea();
                }
            }
            catch (Exception ex)
            {
                logger.Exception("PropertyChanged", ex);
                ExceptionReportForm.ShowExceptionForWindow(this, ex, "VideoTargetWindow.PropertyChanged");
            }
        }

        private void UpdateTargetArea()
        {
            logger.StartMethod("UpdateTargetArea", new object[0]);
            // The view model Rect is converted with LogicalToDeviceRect before it sets the canvas
            // position and size of targetArea.
            Rect rect = ScreenExtensions.LogicalToDeviceRect(this.vm.Rect, this, true);
            Canvas.SetLeft(this.targetArea, rect.Left);
            Canvas.SetTop(this.targetArea, rect.Top);
            this.targetArea.Width = rect.Width;
            this.targetArea.Height = rect.Height;
        }

        /// <summary>
        /// Hides the overlay only when more than one screen exists. It then refreshes the scanner
        /// so Snap has window edges to use during this drag.
        /// </summary>
        private void Thumb_DragStarted(object sender, DragStartedEventArgs e)
        {
            logger.StartMethod("Thumb_DragStarted", new object[0]);
            try
            {
                if (usesMultipleScreens && this.grayScreenWindow != null)
                {
                    this.grayScreenWindow.MakeInvisible();
                }
                autoThingsAround.Refresh(1, this);
            }
            catch (Exception ex)
            {

                logger.Exception("Thumb_DragStarted", ex);
                ExceptionReportForm.ShowExceptionForWindow(this, ex, "VideoTargetWindow.Thumb_DragStarted");
            }
        }

        /// <summary>
        /// Resizes from one edge or corner, chosen by the Tag string on the sender Thumb. The Tag
        /// must exactly match a TargetResizeType name, or Enum.Parse throws. The step string
        /// records how far the method got, so the logged exception name shows where it failed.
        /// </summary>
        private void ResizeThumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            logger.StartMethod(XLoggerLevel.Debug, "ResizeThumb_DragDelta", new object[0]);
            string step = "0";
            try
            {
                // The thumb's DataContext must be the Control being resized, or this cast throws.
                Control area = (Control)((Thumb)sender).DataContext;
                step = "1";
                TargetResizeType resizeType = (TargetResizeType)Enum.Parse(typeof(TargetResizeType), (string)((Thumb)sender).Tag);
                step = "2";
                double x = Canvas.GetLeft(area);
                double y = Canvas.GetTop(area);
                double width = area.Width;
                double height = area.Height;
                // Corner types go through both switches, while pure edge types go through only
                // one. Pan matches neither, so it keeps the size.
                switch (resizeType)
                {
                    case TargetResizeType.RedimTopLeft:
                    case TargetResizeType.RedimTop:
                    case TargetResizeType.RedimTopRight:
                        step = "3";
                        {
                            // The change is capped so the height cannot drop below MinHeight.
                            // Example: ActualHeight 100, MinHeight 20 and a drag down of 90 give
                            // dh 80, so the top moves down 80 and the height shrinks by 80.
                            // Dragging upward gives a negative dh, which grows the height.
                            double dh = Math.Min(e.VerticalChange, area.ActualHeight - area.MinHeight);
                            y += dh;
                            height -= dh;
                            break;
                        }
                    case TargetResizeType.RedimBottomLeft:
                    case TargetResizeType.RedimBottom:
                    case TargetResizeType.RedimBottomRight:
                        step = "4";
                        {
                            // The sign is negated because dragging the bottom edge down must grow
                            // the height. A drag of +30 gives dh -30 and adds 30. A drag of -100
                            // with ActualHeight 100 and MinHeight 20 is capped at 80.
                            double dh = Math.Min(-e.VerticalChange, area.ActualHeight - area.MinHeight);
                            height -= dh;
                            break;
                        }
                }
                switch (resizeType)
                {
                    case TargetResizeType.RedimTopLeft:
                    case TargetResizeType.RedimLeft:
                    case TargetResizeType.RedimBottomLeft:
                        step = "5";
                        {
                            // Mirrors the top-edge rule: the left edge moves right by at most
                            // ActualWidth minus MinWidth, and the right edge stays fixed.
                            double dw = Math.Min(e.HorizontalChange, area.ActualWidth - area.MinWidth);
                            x += dw;
                            width -= dw;
                            break;
                        }
                    case TargetResizeType.RedimTopRight:
                    case TargetResizeType.RedimRight:
                    case TargetResizeType.RedimBottomRight:
                        step = "6";
                        {
                            // Negated like the bottom edge, so dragging right grows the width.
                            double dw = Math.Min(-e.HorizontalChange, area.ActualWidth - area.MinWidth);
                            width -= dw;
                            break;
                        }
                }
                step = "7";
                this.SetRect(resizeType, x, y, width, height);
            }
            catch (Exception ex)
            {
                logger.Exception("ResizeThumb_DragDelta." + step, ex);
                ExceptionReportForm.ShowExceptionForWindow(this, ex, "VideoTargetWindow.ResizeThumb_DragDelta");
            }
        }

        /// <summary>
        /// Moves the rectangle by the drag deltas and keeps its size. Pan makes Snap align
        /// whole-rectangle edges instead of resizing.
        /// </summary>
        private void MoveThumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            logger.StartMethod(XLoggerLevel.Debug, "MoveThumb_DragDelta", new object[0]);
            try
            {
                Control area = (Control)((Thumb)sender).DataContext;
                double x = Canvas.GetLeft(area);
                x += e.HorizontalChange;

                double y = Canvas.GetTop(area);
                y += e.VerticalChange;
                this.SetRect(TargetResizeType.Pan, x, y, area.Width, area.Height);
            }
            catch (Exception ex)
            {
                logger.Exception("MoveThumb_DragDelta", ex);
                ExceptionReportForm.ShowExceptionForWindow(this, ex, "VideoTargetWindow.MoveThumb_DragDelta");
            }
        }

        /// <summary>
        /// Turns a canvas-space candidate into the final view model Rect. The steps run in order:
        /// aspect lock, minimum size, conversion to desktop coordinates, snapping, clamping to
        /// screens, then rounding. Failures are wrapped in ScreenStepException with the step
        /// reached and rethrown to the drag handler.
        /// </summary>
        private void SetRect(TargetResizeType resizeType, double left, double top, double width, double height)
        {
            logger.StartMethod(XLoggerLevel.Debug, "SetRect", new object[]
            {
                "left",
                left,
                "top",
                top,
                "width",
                width,
                "height",
                height
            });

            string step = "0";

            try
            {
                // Holding Alt derives the height from the width as 16:9, for example width 320
                // gives height 180. The minimum, snapping and clamping below run later and can
                // still change either size.
                if (Keyboard.Modifiers.HasFlag(ModifierKeys.Alt))
                {
                    height = width * 9 / 16;
                }

                step = "1";
                // Sizes below 10 are raised to 10, for example width 4 becomes 10.
                width = Math.Max(10, width);
                height = Math.Max(10, height);

                step = "2";
                Rect regionScreen = ScreenExtensions.WindowToDesktop(new Rect(left, top, width, height), this);

                step = "3";
                // Snapping works on the desktop-space rectangle, so guides are compared in that
                // space.
                this.Snap(ref regionScreen, resizeType);

                step = "4";
                // Clamping runs after snapping, so a snap can never push the rectangle off the
                // screens.
                this.ForceInScreenSize(ref regionScreen);

                step = "5";
                // Each component is rounded to a whole number. Math.Round sends midpoints to the
                // even value, so 10.5 becomes 10. Assigning vm.Rect raises PropertyChanged, which
                // calls UpdateTargetArea.
                this.vm.Rect = new Rect(
                    (int)Math.Round(regionScreen.X), 
                    (int)Math.Round(regionScreen.Y), 
                    (int)Math.Round(regionScreen.Width), 
                    (int)Math.Round(regionScreen.Height)
                );
            }
            catch (Exception ex)
            {
                throw new ScreenStepException("VideoTargetWindow", "SetRect", step, ex);
            }
        }

        /// <summary>
        /// Shows the overlay again on multi-screen setups and clears the scanner, which ends window
        /// snapping until the next drag starts.
        /// </summary>
        private void Thumb_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            logger.StartMethod("Thumb_DragCompleted", new object[0]);
            try
            {
                if (usesMultipleScreens && this.grayScreenWindow != null)
                {
                    this.grayScreenWindow.MakeVisible();
                }
                this.autoThingsAround.Clear();
            }
            catch (Exception ex)
            {
                logger.Exception("Thumb_DragCompleted", ex);
                ExceptionReportForm.ShowExceptionForWindow(this, ex, "VideoTargetWindow.Thumb_DragCompleted");
            }
        }

        /// <summary>
        /// Replaces the rectangle with GeometryExtensions.FitInside applied against the union
        /// bounds of all screens.
        /// </summary>
        private void ForceInScreenSize(ref Rect regionScreen)
        {
            Rect screenRect = ScreenInfo.UnionBounds;
            regionScreen = GeometryExtensions.FitInside(regionScreen, screenRect, true);
        }

        /// <summary>
        /// Moves the dragged edges, or the whole rectangle for Pan, onto the nearest guide within
        /// range. The opposite edges stay where they are.
        /// </summary>
        private void Snap(ref Rect rect, TargetResizeType resizeType)
        {
            WindowInfo[] windowsInfos = this.autoThingsAround.GetWindows();
            int count = windowsInfos.Length;
            List<double> xLeft = new List<double>(count);
            List<double> xRight = new List<double>(count);
            List<double> yTop = new List<double>(count);
            List<double> yBottom = new List<double>(count);
            // Both edges of every scanned window feed both the left and right lists, and the same
            // for top and bottom. The target can therefore either line up with a window edge or
            // sit flush against it.
            foreach (WindowInfo windowInfo in windowsInfos)
            {
                Rect rct = windowInfo.Rect;
                xLeft.Add(rct.Left);
                xLeft.Add(rct.Right);
                xRight.Add(rct.Left);
                xRight.Add(rct.Right);
                yTop.Add(rct.Top);
                yTop.Add(rct.Bottom);
                yBottom.Add(rct.Top);
                yBottom.Add(rct.Bottom);
            }

            // Non-special presets add guides only for the right and bottom edges, at the current
            // origin plus the preset size. Dragging those edges near a preset size therefore snaps
            // to it.
            foreach (VideoSizePreset preset in vm.Presets.Where(p => !p.IsSpecial))
            {
                xRight.Add(rect.X + preset.Width);
                yBottom.Add(rect.Y + preset.Height);
            }

            bool found = false;
            if (resizeType == TargetResizeType.RedimTop || resizeType == TargetResizeType.RedimTopLeft || resizeType == TargetResizeType.RedimTopRight)
            {
                // Keeps the bottom edge fixed while the top snaps, so the height is recomputed
                // from it.
                double right = rect.Bottom;
                rect.Y = FindNearestGuide(rect.Y, yTop, ref found);
                rect.Height = right - rect.Y;
            }

            if (resizeType == TargetResizeType.RedimLeft || resizeType == TargetResizeType.RedimTopLeft || resizeType == TargetResizeType.RedimBottomLeft)
            {
                double rightEdge = rect.Right;
                rect.X = FindNearestGuide(rect.X, xLeft, ref found);
                rect.Width = rightEdge - rect.X;
            }

            if (resizeType == TargetResizeType.RedimRight || resizeType == TargetResizeType.RedimTopRight || resizeType == TargetResizeType.RedimBottomRight)
            {
                // The left edge stays fixed, and the width is recomputed from the snapped right
                // edge.
                double right = FindNearestGuide(rect.Right, xRight, ref found);
                rect.Width = right - rect.X;
            }

            if (resizeType == TargetResizeType.RedimBottom || resizeType == TargetResizeType.RedimBottomLeft || resizeType == TargetResizeType.RedimBottomRight)
            {
                double bottom = FindNearestGuide(rect.Bottom, yBottom, ref found);
                rect.Height = bottom - rect.Y;
            }

            // Snaps at most one vertical and one horizontal edge and keeps the size. On each axis
            // the closer of the two candidate edges wins, and a tie goes to top or left. Example:
            // top 103 with a guide at 100, and bottom 305 with a guide at 306. The bottom is
            // closer (1 against 3), so Y becomes 306 minus the height.
            if (resizeType == TargetResizeType.Pan)
            {
                double tD = -1;
                double lR = -1;
                double theTop = -1;
                double aLeft = -1;

                // Check all top/bottom guides
                double topResult = FindNearestGuide(rect.Top, yTop, ref found);
                if (found)
                {
                    double yD = Math.Abs(rect.Top - topResult);
                    if (tD == -1 || yD < tD)
                    {
                        tD = yD;
                        theTop = 0;
                    }
                }

                double bottomResult = FindNearestGuide(rect.Bottom, yBottom, ref found);
                if (found)
                {
                    double yD = Math.Abs(rect.Bottom - bottomResult);
                    // The bottom edge wins when the top edge found no guide or the bottom is
                    // strictly closer. tD is not updated afterwards because nothing else compares
                    // against it.
                    if (tD == -1 || yD < tD)
                    {
                        theTop = 1;
                    }
                }

                // Check all left/right guides
                double leftResult = FindNearestGuide(rect.Left, xLeft, ref found);
                if (found)
                {
                    double xD = Math.Abs(rect.Left - leftResult);
                    if (lR == -1 || xD < lR)
                    {
                        lR = xD;
                        aLeft = 0;
                    }
                }

                double rightResult = FindNearestGuide(rect.Right, xRight, ref found);
                if (found)
                {
                    double xD = Math.Abs(rect.Right - rightResult);
                    if (lR == -1 || xD < lR)
                    {
                        aLeft = 1;
                    }
                }

                // A value of -1 means neither edge found a guide, so that coordinate stays
                // unchanged.
                if (theTop == 0)
                {
                    rect.Y = topResult;
                }
                else if (theTop == 1)
                {
                    rect.Y = bottomResult - rect.Height;
                }

                if (aLeft == 0)
                {
                    rect.X = leftResult;
                }
                else if (aLeft == 1)
                {
                    rect.X = rightResult - rect.Width;
                }
            }
        }

        private readonly VideoTargetViewModel vm;

        /// <summary>
        /// This is null when GrayScreenOpacity was not positive at construction.
        /// </summary>
        private readonly GrayScreenWindow grayScreenWindow;

        private readonly WindowScanner autoThingsAround;

        /// <summary>
        /// This is the snap distance: a guide must be strictly closer than this many units to
        /// capture an edge.
        /// </summary>
        private const int guideSwitchPixels = 10;

        /// <summary>
        /// This is evaluated once when the window is constructed, so later changes in the number of
        /// screens are not seen.
        /// </summary>
        private readonly bool usesMultipleScreens = ScreenInfo.AllScreens.Length > 1;

        private static readonly XLogger logger = new XLogger("VideoTargetWindow", false);
    }
}
