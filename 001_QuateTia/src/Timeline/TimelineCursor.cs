/*
 * Draggable playhead over the timeline: a gradient marker head with a vertical line, centered on
 * the pixel that matches Position. A mouse press asks CursorStartRequested handlers for
 * permission, then hooks MouseMove and MouseUp so that dragging maps pixels to times clamped to
 * the current media's clip range. Every Position change raises CursorMoving and restarts the
 * timer. CursorEnded fires when tracking stops, or on the timer's next tick if the timer is still
 * running then.
 */
using QuateTia.RalreTro;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

namespace Timeline
{
	partial class TimelineCursor : CursorRendererBase
	{
		/// <summary>
		/// Unscaled width in pixels of the marker bitmap; ScaledWidth multiplies it by the
		/// control's horizontal scale factor, so a factor of 1.5 gives 21.
		/// </summary>
		private const int CursorWidth = 14;
		private Pen pen;
		private System.Windows.Forms.Timer timer;
		/// <summary>
		/// Set when tracking stops while the timer is still running, so Timer_Tick raises
		/// CursorEnded instead of RegisterMouseTracking.
		/// </summary>
		private bool endChangePending;
		/// <summary>
		/// True while the MouseMove and MouseUp handlers are attached; it keeps them from being
		/// added twice.
		/// </summary>
		private bool registered;
		private double position;
		private CursorStartChangeDelegate CursorStartChange;
		private CursorChangingDelegate CursorChanging;
		private MethodInvoker CursorEndChange;

		/// <summary>
		/// Each accessor here and in the two events below swaps the delegate with
		/// Interlocked.CompareExchange and retries if another thread changed the field between the
		/// read and the swap.
		/// </summary>
		public event CursorStartChangeDelegate CursorStartRequested
		{
			add
			{
				CursorStartChangeDelegate current = CursorStartChange;
				CursorStartChangeDelegate comparand;
				do
				{
					comparand = current;
					CursorStartChangeDelegate combined = (CursorStartChangeDelegate)Delegate.Combine(comparand, value);
					current = Interlocked.CompareExchange(ref CursorStartChange, combined, comparand);
				}
				while (current != comparand);
			}
			remove
			{
				CursorStartChangeDelegate current = CursorStartChange;
				CursorStartChangeDelegate comparand;
				do
				{
					comparand = current;
					CursorStartChangeDelegate remaining = (CursorStartChangeDelegate)Delegate.Remove(comparand, value);
					current = Interlocked.CompareExchange(ref CursorStartChange, remaining, comparand);
				}
				while (current != comparand);
			}
		}

		public event CursorChangingDelegate CursorMoving
		{
			add
			{
				CursorChangingDelegate current = CursorChanging;
				CursorChangingDelegate comparand;
				do
				{
					comparand = current;
					CursorChangingDelegate combined = (CursorChangingDelegate)Delegate.Combine(comparand, value);
					current = Interlocked.CompareExchange(ref CursorChanging, combined, comparand);
				}
				while (current != comparand);
			}
			remove
			{
				CursorChangingDelegate current = CursorChanging;
				CursorChangingDelegate comparand;
				do
				{
					comparand = current;
					CursorChangingDelegate remaining = (CursorChangingDelegate)Delegate.Remove(comparand, value);
					current = Interlocked.CompareExchange(ref CursorChanging, remaining, comparand);
				}
				while (current != comparand);
			}
		}

		public event MethodInvoker CursorEnded
		{
			add
			{
				MethodInvoker current = CursorEndChange;
				MethodInvoker comparand;
				do
				{
					comparand = current;
					MethodInvoker combined = (MethodInvoker)Delegate.Combine(comparand, value);
					current = Interlocked.CompareExchange(ref CursorEndChange, combined, comparand);
				}
				while (current != comparand);
			}
			remove
			{
				MethodInvoker current = CursorEndChange;
				MethodInvoker comparand;
				do
				{
					comparand = current;
					MethodInvoker remaining = (MethodInvoker)Delegate.Remove(comparand, value);
					current = Interlocked.CompareExchange(ref CursorEndChange, remaining, comparand);
				}
				while (current != comparand);
			}
		}

		public int ScaledWidth => (int)(CursorWidth * TimelineControl.ScaleFactor.Width);

		public double Position
		{
			get
			{
				return position;
			}
			// Setting moves the marker, passes the new value to CursorMoving and restarts the
			// timer, so the timer only ticks after Position has stayed unchanged for a full
			// interval.
			set
			{
				SetPosition(value);
				RaiseCursorChanging();
				timer.Stop();
				timer.Start();
			}
		}

		public Color Color
		{
			get
			{
				return pen.Color;
			}
			// The old pen is disposed before it is replaced. The bitmap is rebuilt because its
			// line and its gradient both depend on the color.
			set
			{
				if (pen != null)
				{
					pen.Dispose();
				}
				pen = new Pen(value);
				RebuildImage();
				Invalidate();
			}
		}

		internal int PixelX => (int)(Position * TimelineControl.Width / TimelineControl.TotalDuration);

		/// <summary>
		/// Invalidates the old Bounds, rebuilds, then invalidates the new Bounds, since
		/// RebuildImage can change the marker's size and place.
		/// </summary>
		public void Refresh()
		{
			Invalidate();
			RebuildImage();
			Invalidate();
		}

		/// <summary>
		/// Unlike the Position setter, raises no events and leaves the timer alone. Values above
		/// TotalDuration become TotalDuration - 0.1. With Width 1000, TotalDuration 10 and position
		/// 5, PixelX is 500 and a 14-pixel marker's left edge becomes 493. Both the old and new
		/// areas are invalidated so no stale marker remains on screen.
		/// </summary>
		public void SetPosition(double position)
		{
			TimelineControl timelineControl = TimelineControl;
			if (timelineControl != null && !timelineControl.IsDisposed)
			{
				if (position > timelineControl.TotalDuration)
				{
					position = timelineControl.TotalDuration - 0.1;
				}
				if (!(position == this.position))
				{
					this.position = position;
					int left = (int)(PixelX - Bounds.Width / 2.0);
					if (Bounds.X != left)
					{
						Invalidate();
						Bounds.X = left;
						Invalidate();
					}
				}
			}
		}

		protected override void RebuildImage()
		{
			// A zero-height control gets no bitmap, so the cached image is dropped and OnPaint
			// draws nothing.
			if (TimelineControl.Height == 0)
			{
				if (CachedBitmap != null)
				{
					CachedBitmap.Dispose();
					CachedBitmap = null;
				}
				return;
			}
			Bitmap bitmap = new Bitmap(ScaledWidth, TimelineControl.Height);
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				graphics.SmoothingMode = SmoothingMode.AntiAlias;
				int width = bitmap.Width;
				int aiuo = TimelineControl.Ruler.RulerHeight;
				// The gradient's end color contrasts with the pen: a bright pen gets a darker
				// shade, a dark pen a lighter one.
				Color color = ((!(pen.Color.GetBrightness() > 0.5)) ? ControlPaint.Light(pen.Color) : ControlPaint.Dark(pen.Color));
				using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, width, aiuo), Color.White, color, 45f, isAngleScaleable: true))
				{
					// Head outline: a flat top inset by 2 pixels, shoulders at y 5, and a tip at
					// the horizontal center at ruler height.
					Point[] points = new Point[5]
					{
						new Point(2, 2),
						new Point(width - 2, 2),
						new Point(width, 5),
						new Point(width / 2, aiuo),
						new Point(0, 5)
					};
					graphics.FillPolygon(brush, points);
				}
				int x = width / 2;
				graphics.DrawLine(pen, x, TimelineControl.aiut, x, bitmap.Height - 1);
			}
			// The left edge centers the bitmap on the position's pixel, matching PixelX minus half
			// the width.
			int left;
			if (position == 0.0)
			{
				left = (int)(0.0 - bitmap.Width / 2.0);
			}
			else
			{
				left = (int)(position * TimelineControl.Width / TimelineControl.TotalDuration - bitmap.Width / 2.0);
			}
			if (CachedBitmap != null)
			{
				CachedBitmap.Dispose();
				CachedBitmap = null;
			}
			CachedBitmap = bitmap;
			Bounds = new Rectangle(left, 0, CachedBitmap.Width, CachedBitmap.Height);
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			if (disposing)
			{
				if (!TimelineControl.aiuq)
				{
					TimelineControl.MouseDown -= OnTimelineMouseDown;
				}
			}
			if (timer != null)
			{
				timer.Dispose();
				timer = null;
			}
			if (pen != null)
			{
				pen.Dispose();
				pen = null;
			}
		}

		private void OnTimelineMouseDown(object sender, MouseEventArgs e)
		{
			// The left button starts a drag, but while the control is editable only for presses at
			// or above the aiut row. The right button jumps once and ends tracking at once, so
			// CursorEnded is raised unless the timer defers it.
			switch (e.Button)
			{
			case MouseButtons.Left:
				if (e.Location.Y > TimelineControl.aiut && !TimelineControl.ReadOnly)
				{
					break;
				}
				if (RegisterMouseTracking(register: true))
				{
					MoveToPixel(e.Location.X);
				}
				break;
			case MouseButtons.Right:
				if (RegisterMouseTracking(register: true))
				{
					MoveToPixel(e.Location.X);
					RegisterMouseTracking(register: false);
				}
				break;
			}
		}

		private void OnTimelineMouseMove(object sender, MouseEventArgs e)
		{
			// Any move without the left button held ends tracking, as a release would.
			if (e.Button != MouseButtons.Left)
			{
				RegisterMouseTracking(register: false);
				return;
			}
			Point location = e.Location;
			// Moves outside the client width are ignored, leaving the cursor at its last in-range
			// place.
			if (location.X >= 0)
			{
				location = e.Location;
				if (location.X < TimelineControl.ClientSize.Width)
				{
					_ = Position;
					location = e.Location;
					MoveToPixel(location.X);
				}
			}
		}

		private void OnTimelineMouseUp(object sender, MouseEventArgs e)
		{
			RegisterMouseTracking(register: false);
		}

		private void Timer_Tick(object sender, EventArgs e)
		{
			try
			{
				timer.Stop();
				if (endChangePending)
				{
					endChangePending = false;
					RaiseCursorEndChange();
				}
			}
			catch (Exception)
			{
			}
		}

		private void MoveToPixel(int posX)
		{
			TimelineControl timelineControl = TimelineControl;
			if (timelineControl == null || timelineControl.IsDisposed || Bounds.X == posX)
			{
				return;
			}
			// Pixel to time: with Width 1000 and TotalDuration 10, pixel 250 gives 2.5. The time
			// is then clamped to the current media's ClipStart..ClipEnd.
			double time = posX * timelineControl.TotalDuration / timelineControl.Width;
			var clipView = timelineControl.CurrentMedia;
			if (time < clipView.ClipStart)
			{
				time = clipView.ClipStart;
			}
			else if (time > clipView.ClipEnd)
			{
				time = clipView.ClipEnd;
				posX = (int)(time * timelineControl.Width / timelineControl.TotalDuration - Bounds.Width / 2.0);
			}
			// Left edge for the clamped time. Position is set only if this edge differs from the
			// marker's current one, so sub-pixel changes raise no events.
			posX = (int)(time * timelineControl.Width / timelineControl.TotalDuration - Bounds.Width / 2.0);
			if (Bounds.X != posX)
			{
				Position = time;
			}
		}

		/// <summary>
		/// Returns false when there are no subscribers, so dragging needs a handler that agrees.
		/// With several handlers, the last one's result decides.
		/// </summary>
		private bool RaiseCursorStartChange()
		{
			return CursorStartChange != null && CursorStartChange();
		}

		private void RaiseCursorChanging()
		{
			if (CursorChanging != null)
			{
				CursorChanging(Position);
			}
		}

		private void RaiseCursorEndChange()
		{
			if (CursorEndChange != null)
			{
				CursorEndChange();
			}
		}

		/// <summary>
		/// Returns false only when a start request is refused. Unregistering, or registering while
		/// already registered, returns true.
		/// </summary>
		private bool RegisterMouseTracking(bool register)
		{
			if (register && !registered)
			{
				if (!RaiseCursorStartChange())
				{
					return false;
				}
				registered = true;
				TimelineControl.MouseMove += OnTimelineMouseMove;
				TimelineControl.MouseUp += OnTimelineMouseUp;
			}
			else if (!register && registered)
			{
				registered = false;
				TimelineControl.MouseMove -= OnTimelineMouseMove;
				TimelineControl.MouseUp -= OnTimelineMouseUp;
				// While the timer runs after a recent Position change, CursorEnded is deferred to
				// Timer_Tick.
				if (timer.Enabled)
				{
					endChangePending = true;
					return true;
				}
				RaiseCursorEndChange();
			}
			return true;
		}
	}
}
