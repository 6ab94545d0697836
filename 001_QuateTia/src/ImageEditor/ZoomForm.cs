/*
 * Marks with a dotted frame the part of the video target area (vm.Rect) that is zoomed, and
 * animates both the zoom level and the frame's position. PerformZoom toggles the target zoom
 * between 1 and 2 and starts zoomTimer. Each ZoomboxTimer_Tick steps zoomLevel by a factor of
 * 1.075 towards that target, rebuilds subRegion around the pinned cursor and invalidates the
 * changed area. While zoomed, pointer moves from XInterceptMouse.MouseMove that come within 30
 * pixels of the frame's edge or leave it set targetLocation, and SubRegionMoveTimer_Tick slides
 * subRegion there. OnPaint fits the form onto subRegion, and any change of vm.Rect cancels both
 * animations and resets the zoom to 1.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    internal partial class ZoomForm : Form
    {
        private static readonly QuateTia.XLogger Log = new QuateTia.XLogger(nameof(ZoomForm), false);
        private readonly VideoTargetViewModel vm;
        /// <summary>
        /// Zoomed area in the same coordinates as vm.Rect and the cursor; its size is vm.Rect
        /// divided by zoomLevel, and it is kept inside vm.Rect.
        /// </summary>
        private Rectangle subRegion;
        /// <summary>
        /// Lets the "Video"/"Zoom" usage event be sent at most once per form instance.
        /// </summary>
        private bool zoomUsageTracked;
        private Rectangle targetSubRegion;
        /// <summary>
        /// Top-left point that SubRegionMoveTimer_Tick moves subRegion towards, clamped by
        /// LimitTargetToZoomArea.
        /// </summary>
        private Point targetLocation;
        /// <summary>
        /// Start point of the current slide; the per-tick step is an eighth of the distance from
        /// here to targetLocation.
        /// </summary>
        private Point originLocation;
        /// <summary>
        /// Cursor position when PerformZoom was called; every zoom tick puts the cursor back here,
        /// so the zoom stays centred on one point.
        /// </summary>
        private Point cursorAnchor;
        /// <summary>
        /// Current animated zoom factor, moving towards targetZoomLevel; 1 means not zoomed.
        /// </summary>
        private double zoomLevel = 1;
        private double targetZoomLevel = 1;
        private XInterceptMouse interceptMouse;
        private System.ComponentModel.IContainer components;
        private Timer zoomTimer;
        private Timer subRegionMoveTimer;
        /// <summary>
        /// Raised by ZoomboxTimer_Tick when an unzoom animation settles at exactly 1, but not when
        /// Vm_PropertyChanged resets the zoom.
        /// </summary>
        public event EventHandler Unzoomed2;

        public ZoomForm(VideoTargetViewModel vm)
        {
            Log.StartMethod("ctor");

            InitializeComponent();

            this.vm = vm;
            // The handler cancels the zoom whenever vm.Rect changes, because subRegion and
            // targetLocation are clamped against the old rectangle.
            this.vm.PropertyChanged += Vm_PropertyChanged;
            this.interceptMouse = new QuateTia.RalreTro.XInterceptMouse();
            // MouseMove is a static event, so OnFormClosing must remove this handler or it keeps
            // calling into the closed form.
            QuateTia.RalreTro.XInterceptMouse.MouseMove += InterceptMouse_MouseMove;
        }

        /// <summary>
        /// Zoomed area relative to the top-left of vm.Rect, or Rectangle.Empty when not zoomed.
        /// Example: vm.Rect at (200,100) and subRegion at (300,150, 400x300) give (100,50,
        /// 400x300). The vm.Rect offsets are truncated to int.
        /// </summary>
        public Rectangle ScreenZoomRegion
        {
            get
            {
                if (zoomLevel == 1)
                    return Rectangle.Empty;

                var region = subRegion;
                region.Offset((int)-vm.Rect.X, (int)-vm.Rect.Y);
                return region;
            }
        }

        /// <summary>
        /// RectangleToClient only shifts the origin, so this has the same width and height as
        /// subRegion.
        /// </summary>
        private Rectangle ClientSubRegion => RectangleToClient(subRegion);



        protected override void OnLoad(EventArgs e)
        {
            try
            {
                // Fix a few painting issues and keep the form out of the taskbar
                SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
                // Reads the current extended style, adds WS_EX_TOOLWINDOW and clears one more bit
                // before writing it back.
                NativeMethods.SetWindowLong(Handle, NativeMethods.GWL_EXSTYLE, (NativeMethods.GetWindowLong(Handle, NativeMethods.GWL_EXSTYLE) | NativeMethods.WS_EX_TOOLWINDOW) & ~0x40000);

                // Show the form
                base.OnLoad(e);
            }
            catch (Exception _e)
            {
                ZoomForm.Log.Exception("OnLoad", _e);
                ExceptionReportForm.ShowException(null, _e, $"ZoomForm.OnLoad");
            }
        }



        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The step value is passed to the exception report to show how far closing got.
            var step = "1";
            try
            {
                // The field is set to null after disposal so that Dispose does not dispose it a
                // second time.
                if (this.interceptMouse != null)
                {
                    step = "5";
                    QuateTia.RalreTro.XInterceptMouse.MouseMove -= InterceptMouse_MouseMove;
                    this.interceptMouse.Dispose();
                    this.interceptMouse = null;
                }

                step = "7";
                base.OnFormClosing(e);
            }
            catch (Exception _e)
            {
                ZoomForm.Log.Exception("OnFormClosing", _e);
                ExceptionReportForm.ShowException(null, _e, $"ZoomForm.OnFormClosing", $"step {step}");
            }
        }



        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                // Bail if this form is being closed
                if (!Created || IsDisposed)
                    return;

                // Zoom bounding box
                if (zoomLevel > 1)
                {
                    // The form follows the zoomed area: it takes subRegion's bounds grown by 4
                    // pixels on each side, and the dotted 2-pixel pen is drawn 1 pixel inside the
                    // client area. Example: a 400x300 subRegion gives a 408x308 form and a 406x306
                    // border at (1,1).
                    var bounds = subRegion;
                    bounds.Inflate(4, 4);
                    this.Bounds = bounds;
                    var border = new Rectangle(ClientRectangle.X + 1, ClientRectangle.Y + 1, ClientRectangle.Width - 2, ClientRectangle.Height - 2);
                    using (var pen = new Pen(Color.OliveDrab, 2))
                    {
                        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                        e.Graphics.DrawRectangle(pen, border);
                    }
                }

                base.OnPaint(e);
            }
            catch (Exception _e)
            {
                ZoomForm.Log.Exception("OnPaint", _e);
            }
        }



        private void Vm_PropertyChanged(object a, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                if (IsDisposed)
                    return;

                // If the rectangle moves, stop all animations
                if (e.PropertyName == nameof(vm.Rect))
                {
                    // Both timers are one-shot chains that restart themselves, so disabling them
                    // here ends both animations at once.
                    zoomTimer.Enabled = subRegionMoveTimer.Enabled = false;
                    zoomLevel = targetZoomLevel = 1;
                }
            }
            catch (Exception _e)
            {
                ZoomForm.Log.Exception("PropertyChanged", _e);
                ExceptionReportForm.ShowException(this, _e, $"ZoomForm.PropertyChanged");
            }
        }



        public void PerformZoom()
        {
            try
            {
                // Switch zoom level
                targetZoomLevel = targetZoomLevel == 1 ? 2 : 1;
                cursorAnchor = Cursor.Position;

                // Calculate target subregion
                var rtl = RectangleToClient(GeometryExtensions.ToDrawingRectangle(vm.Rect));
                // Example: a 800x600 vm.Rect at target 2 gives a 400x300 region centred on the
                // cursor.
                var wr = (int)(rtl.Width / targetZoomLevel);
                var hr = (int)(rtl.Height / targetZoomLevel);
                targetSubRegion = new Rectangle(Cursor.Position.X - wr / 2, Cursor.Position.Y - hr / 2, wr, hr);

                // Limit subregion to zoom area
                var zrtl = GeometryExtensions.ToDrawingRectangle(vm.Rect);
                // The left and top checks run before the right and bottom ones, so if the region
                // were larger than vm.Rect, the right and bottom checks would win.
                if (targetSubRegion.X < zrtl.X)
                    targetSubRegion.X = zrtl.X;
                if (targetSubRegion.Right > zrtl.Right)
                    targetSubRegion.X = zrtl.Right - targetSubRegion.Width;
                if (targetSubRegion.Y < zrtl.Y)
                    targetSubRegion.Y = zrtl.Y;
                if (targetSubRegion.Bottom > zrtl.Bottom)
                    targetSubRegion.Y = zrtl.Bottom - targetSubRegion.Height;

                // Animate to the target subregion
                subRegionMoveTimer.Enabled = false;
                Invalidate(rtl);
                zoomTimer.Enabled = true;

                // Count the usage
                if (!zoomUsageTracked)
                {
                    LicenseManager2.Tracker.TrackEvent("Video", "Zoom");
                    zoomUsageTracked = true;
                }
            }
            catch (Exception _e)
            {
                Log.Exception("PerformZoom", _e);
                ExceptionReportForm.ShowException(null, _e, $"ZoomForm.PerformZoom");
            }
        }



        private void InterceptMouse_MouseMove(object sender, MouseEventArgs e)
        {
            var step = "1";
            try
            {
                // Bail if we haven't zoomed
                if ((zoomLevel == 1) || IsDisposed)
                    return;

                var zoomBounds = GeometryExtensions.ToDrawingRectangle(vm.Rect);
                var subregion = subRegion;
                var innerBounds = zoomBounds;

                step = "2";
                var zoomBoundsExceptLeftRightIsVisible = false;
                var zoomBoundsExceptTopBottomIsVisible = false;
                var subregionExceptTopBottomIsNotVisible = false;

                step = "3";
                // Shrinking by 30 on the left and right marks the pointer as being in a 30-pixel
                // band along the left or right edge of vm.Rect; subRegion cannot slide further in
                // that direction there.
                innerBounds.Inflate(-30, 0);
                zoomBoundsExceptLeftRightIsVisible = zoomBounds.Contains(e.Location) && !innerBounds.Contains(e.Location);

                step = "4";
                // Growing back by 30 horizontally and shrinking by 30 vertically tests the top and
                // bottom 30-pixel bands of vm.Rect in the same way.
                innerBounds.Inflate(30, -30);
                zoomBoundsExceptTopBottomIsVisible = zoomBounds.Contains(e.Location) && !innerBounds.Contains(e.Location);

                step = "5";
                // True when the pointer is outside subRegion with 30 pixels cut from its left and
                // right, unless it is in a side band of vm.Rect. Example: subRegion at X 100 to
                // 500 leaves X 130 to 470, so a pointer at X 480 triggers a move.
                subregion.Inflate(-30, 0);
                var subregionExceptLeftRightIsNotVisible = !subregion.Contains(e.Location) && !zoomBoundsExceptLeftRightIsVisible;

                step = "6";
                subregion.Inflate(30, -30);
                subregionExceptTopBottomIsNotVisible = !subregion.Contains(e.Location) && !zoomBoundsExceptTopBottomIsVisible;

                if (subregionExceptLeftRightIsNotVisible || subregionExceptTopBottomIsNotVisible)
                {
                    // Set new target
                    this.originLocation = targetLocation;
                    // The new target centres subRegion on the pointer; LimitTargetToZoomArea then
                    // pulls it back inside vm.Rect.
                    targetLocation = new Point(e.X - subRegion.Width / 2, e.Y - subRegion.Height / 2);
                    LimitTargetToZoomArea();

                    // Animate to target
                    step = "8";
                    this.originLocation = subRegion.Location;
                    subRegionMoveTimer.Enabled = true;

                    // Redraw
                    if (zoomLevel > 1)
                        Refresh();
                }
            }
            catch (Exception _e)
            {
                Log.Exception("InterceptMouse_MouseMove", _e);
                ExceptionReportForm.ShowException(null, _e, $"ZoomForm.InterceptMouse_MouseMove", step);
            }
        }



        private void ZoomboxTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stop the timer
                zoomTimer.Enabled = false;

                // Force the cursor to stay still
                Cursor.Position = cursorAnchor;

                // Compare the current zoom level to the target zoom level
                if (Math.Abs(targetZoomLevel - zoomLevel) / zoomLevel < 0.05)
                {
                    // Close enough, done
                    zoomLevel = this.targetZoomLevel;
                    if (zoomLevel == 1)
                        Unzoomed2?.Invoke(this, EventArgs.Empty);
                }
                else
                {
                    // Zoom
                    if (zoomLevel <= targetZoomLevel)
                        zoomLevel *= 1.075;
                    else
                        zoomLevel /= 1.075;
                    zoomTimer.Enabled = true;
                }

                // Calculate dirty rectangle based on current subregion
                var rbefore = ClientSubRegion;

                // Calculate target subregion
                var wr = (int)(vm.Rect.Width / zoomLevel);
                var hr = (int)(vm.Rect.Height / zoomLevel);
                var zrtl = GeometryExtensions.ToDrawingRectangle(vm.Rect);
                subRegion = new Rectangle(Cursor.Position.X - wr / 2, Cursor.Position.Y - hr / 2, wr, hr);

                // Limit subregion to zoom area
                if (subRegion.X < zrtl.X)
                    subRegion.X = zrtl.X;
                if (subRegion.Right > zrtl.Right)
                    subRegion.X = zrtl.Right - subRegion.Width;
                if (subRegion.Y < zrtl.Y)
                    subRegion.Y = zrtl.Y;
                if (subRegion.Bottom > zrtl.Bottom)
                    subRegion.Y = zrtl.Bottom - subRegion.Height;

                // Remember original position
                this.originLocation = targetLocation;
                // The slide target is aligned with the freshly sized region, so a later mouse move
                // slides from a consistent point.
                targetLocation = new Point(Cursor.Position.X - subRegion.Width / 2, Cursor.Position.Y - subRegion.Height / 2);
                LimitTargetToZoomArea();

                // Calculate dirty rectangle based on current subregion
                var rafter = new Rectangle
                (
                    Math.Min(rbefore.X, ClientSubRegion.X),
                    Math.Min(rbefore.Y, ClientSubRegion.Y),
                    Math.Max(rbefore.Right - Math.Min(rbefore.X, ClientSubRegion.X), ClientSubRegion.Right - Math.Min(rbefore.X, ClientSubRegion.X)),
                    Math.Max(rbefore.Bottom - Math.Min(rbefore.Y, ClientSubRegion.Y), ClientSubRegion.Bottom - Math.Min(rbefore.Y, ClientSubRegion.Y))
                );
                rafter.Inflate(5, 5);

                // Redraw
                Invalidate(rafter);
            }
            catch (Exception _e)
            {
                Log.Exception("ZoomboxTimer_Tick", _e);
            }
        }

        private void SubRegionMoveTimer_Tick(object sender, EventArgs e)
        {
            var step = "1";
            try
            {
                // Stop the timer
                subRegionMoveTimer.Enabled = false;

                // Calculate dirty rectangle based on current subregion
                var rbefore = ClientSubRegion;

                if (zoomLevel == 1)
                    return;

                step = "2";
                // The step size comes from the whole distance of the slide rather than the
                // remaining distance. Example: a delta of 100 moves 12 pixels per tick; after 8
                // ticks 4 pixels remain, which ends the slide.
                var delta = new Point(targetLocation.X - originLocation.X, targetLocation.Y - originLocation.Y);
                // Each tick moves the subregion one eighth of the distance from originLocation to
                // the target. Where integer division makes a step zero, the subregion moves one
                // pixel towards the target instead, so the stop test of 5 pixels below is reached.
                var stepX = delta.X / 8 != 0 ? delta.X / 8 : Math.Sign(targetLocation.X - subRegion.Location.X);
                var stepY = delta.Y / 8 != 0 ? delta.Y / 8 : Math.Sign(targetLocation.Y - subRegion.Location.Y);
                subRegion.Location = new Point(subRegion.Location.X + stepX, subRegion.Location.Y + stepY);

                // Limit subregion to zoom area
                step = "3";
                // Clamping after each step keeps the moving region inside vm.Rect even when the
                // step overshoots an edge.
                var zrtl = GeometryExtensions.ToDrawingRectangle(vm.Rect);
                if (subRegion.X < zrtl.X)
                    subRegion.X = zrtl.X;
                if (subRegion.Right > zrtl.Right)
                    subRegion.X = zrtl.Right - subRegion.Width;
                if (subRegion.Y < zrtl.Y)
                    subRegion.Y = zrtl.Y;
                if (subRegion.Bottom > zrtl.Bottom)
                    subRegion.Y = zrtl.Bottom - subRegion.Height;

                // Calculate dirty rectangle based on current subregion
                var rafter = new Rectangle
                (
                    Math.Min(rbefore.X, ClientSubRegion.X),
                    Math.Min(rbefore.Y, ClientSubRegion.Y),
                    Math.Max(rbefore.Right - Math.Min(rbefore.X, ClientSubRegion.X), ClientSubRegion.Right - Math.Min(rbefore.X, ClientSubRegion.X)),
                    Math.Max(rbefore.Bottom - Math.Min(rbefore.Y, ClientSubRegion.Y), ClientSubRegion.Bottom - Math.Min(rbefore.Y, ClientSubRegion.Y))
                );
                step = "4";
                rafter.Inflate(5, 5);

                // Redraw
                step = "5";
                Invalidate(rafter);

                // Animate to target
                if ((Math.Abs(subRegion.Location.X - targetLocation.X) > 5) || (Math.Abs(subRegion.Location.Y - targetLocation.Y) > 5))
                {
                    step = "6";
                    subRegionMoveTimer.Enabled = true;
                }
                else
                    Refresh();
            }
            catch (Exception _e)
            {
                Log.Exception("SubRegionMoveTimer_Tick", _e);
                ExceptionReportForm.ShowException(null, _e, $"ZoomForm.SubRegionMoveTimer_Tick", step);
            }
        }

        /// <summary>
        /// Moves targetLocation so that a rectangle of subRegion's size at that point stays inside
        /// vm.Rect. The right and bottom checks run last, so they take priority over the left and
        /// top ones.
        /// </summary>
        private void LimitTargetToZoomArea()
        {
            // Limit subregion to zoom area
            var zrtl = GeometryExtensions.ToDrawingRectangle(vm.Rect);
            if (targetLocation.X < zrtl.X)
                targetLocation.X = zrtl.X;
            if (targetLocation.X + ClientSubRegion.Width > zrtl.Right)
                targetLocation.X = zrtl.Right - ClientSubRegion.Width;
            if (targetLocation.Y < zrtl.Y)
                targetLocation.Y = zrtl.Y;
            if (targetLocation.Y + ClientSubRegion.Height > zrtl.Bottom)
                targetLocation.Y = zrtl.Bottom - ClientSubRegion.Height;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            // Detaching from the view model prevents later Rect changes from reaching this
            // disposed form.
            this.vm.PropertyChanged -= Vm_PropertyChanged;
            if (this.interceptMouse != null)
                this.interceptMouse.Dispose();
            if (subRegionMoveTimer != null)
            {
                subRegionMoveTimer.Dispose();
                subRegionMoveTimer = null;
            }
            base.Dispose(disposing);
        }
    }
}
