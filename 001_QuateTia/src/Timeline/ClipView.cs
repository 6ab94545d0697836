/*
 * Represents one clip as a bar on the timeline track and converts between the clip's start and end
 * times in seconds and pixel positions across the control. Every change to the start, the end or
 * the colour goes through Refresh, which redraws the bar into a cached bitmap and moves Bounds to
 * the new start pixel. A left-button press on an edge grip hands the clip to
 * TimelineControl.aiup.BeginResize, which owns the drag from then on. Mouse moves switch the
 * cursor to a split arrow while it is over a grip.
 */
using System;
using System.Linq;
using QuateTia.RalreTro;
using System.Drawing;

namespace Timeline
{
	internal class ClipView : CursorRendererBase
	{
		public ClipView(TimelineControl timelineControl, double duration, TcClip clip, Color defaultColor) : base(timelineControl)
		{
			originalDuration = duration;
			// With no clip given, a new one spans the whole source, from 0 to duration.
			if (clip == null)
			{
				tcClip = new TcClip()
				{
					ClipStart = 0,
					ClipEnd = duration
				};
			}
			else
			{
				tcClip = clip;
			}
			Color = defaultColor;
		}

		public double SourceDuration
		{
			get { return originalDuration; }
		}

		public double Duration
		{
			get { return tcClip.Duration; }
		}

		public double StartPosition
		{
			get { return tcClip.ClipStart; }
			set
			{
				// The equality test runs on the raw value, before clamping, and the value stored
				// is whatever TimelineControl.pxc returns for it.
				if (tcClip.ClipStart == value)
					return;
				// Keeps at least one second before the end: with ClipEnd 10, a value of 12 becomes
				// 9 and a value of -3 becomes 0.
				if (value < 0)
					value = 0;
				else if (value >= tcClip.ClipEnd - 1)
					value = tcClip.ClipEnd - 1;
				double posX = TimelineControl.pxc(TcResizeType.Left, value);
				tcClip.ClipStart = posX;
				Refresh();
			}
		}

		public double EndPosition
		{
			get { return tcClip.ClipEnd; }
			set
			{
				if (tcClip.ClipEnd == value)
					return;
				// Keeps at least one second after the start and never past the source length: with
				// ClipStart 4, a value of 4.5 becomes 5.
				if (value <= tcClip.ClipStart + 1)
					value = tcClip.ClipStart + 1;
				else if (value > SourceDuration)
					value = SourceDuration;
				double posX = TimelineControl.pxc(TcResizeType.Right, value);
				tcClip.ClipEnd = posX;
				Refresh();
			}
		}

		public Color Color
		{
			get { return fillBrush.Color; }
			set
			{
				if (fillBrush != null)
					fillBrush.Dispose();
				fillBrush = new SolidBrush(value);
				Refresh();
			}
		}

		internal int FullWidth
		{
			get { return (int)Math.Ceiling(originalDuration * TimelineControl.Width / originalDuration); }
		}

		internal int ClipWidth
		{
			// Pixel conversions all scale by Width / originalDuration: with a duration of 60 s and
			// a width of 600 px, a 12.34 s start gives StartPixel 123 (truncated), and a 30.05 s
			// end gives EndPixel 301 (rounded up).
			get { return (int)Math.Ceiling(Duration * TimelineControl.Width / originalDuration); }
		}

		internal int StartPixel
		{
			get { return (int)(StartPosition * TimelineControl.Width / originalDuration); }
			// Setting a pixel goes back through the clamping time setters, so pixel 150 in that
			// example becomes 15 s.
			set { StartPosition = value * originalDuration / TimelineControl.Width; }
		}

		internal int EndPixel
		{
			get { return (int)Math.Ceiling(EndPosition * TimelineControl.Width / originalDuration); }
			set { EndPosition = value * originalDuration / TimelineControl.Width; }
		}

		public void Refresh()
		{
			// The first Invalidate runs while Bounds still holds the old rectangle, because
			// RebuildImage reassigns Bounds; the second covers the new one.
			Invalidate();
			RebuildImage();
			Invalidate();
		}

		internal bool OnMouseDown(System.Windows.Forms.MouseEventArgs e)
		{
			// Returns true only when a resize actually starts, so the caller can tell that the
			// press was taken.
			if (e.Button != System.Windows.Forms.MouseButtons.Left || TimelineControl.ReadOnly)
				return false;
			var point = new Rectangle(e.X, e.Y, 1, 1);
			if (!Intersects(point))
				return false;

			// The left grip is tested first, but fixGripRectangles has already shrunk the grips so
			// that they cannot overlap.
			getGripRectangles(out Rectangle leftGrip, out Rectangle rightGrip);
			if (leftGrip.IntersectsWith(point))
			{
				TimelineControl.aiup.BeginResize(this, TcResizeType.Left);
				return true;
			}
			if (rightGrip.IntersectsWith(point))
			{
				TimelineControl.aiup.BeginResize(this, TcResizeType.Right);
				return true;
			}

			return false;
		}

		internal bool OnMouseMove(System.Windows.Forms.MouseEventArgs e)
		{
			// Only pointers at or above TimelineControl.aiut are checked; every other path resets
			// the cursor to Default.
			if (!TimelineControl.ReadOnly && e.Location.Y <= TimelineControl.aiut)
			{
				var point = new Rectangle(e.X, e.Y, 1, 1);
				if (Intersects(point))
				{
					getGripRectangles(out Rectangle leftGrip, out Rectangle rightGrip);
					if (leftGrip.IntersectsWith(point) || rightGrip.IntersectsWith(point))
					{
						TimelineControl.Cursor = System.Windows.Forms.Cursors.VSplit;
						return true;
					}
				}
			}

			TimelineControl.Cursor = System.Windows.Forms.Cursors.Default;
			return false;
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			if (fillBrush != null)
			{
				fillBrush.Dispose();
				fillBrush = null;
			}
		}

		protected override void RebuildImage()
		{
			// For a zero-width clip the previous bitmap and Bounds are left in place.
			if (ClipWidth <= 0)
				return;
			var bitmap = new Bitmap(ClipWidth, TimelineControl.TrackHeight);
			// draw bitmap
			using (var g = Graphics.FromImage(bitmap))
			{
				g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

				// The fill is inset by one pixel so that the gray border drawn next stays visible.
				g.FillRectangle(fillBrush, 1, 1, bitmap.Width - 2, bitmap.Height - 2);
				g.DrawRectangle(gripPen, 0, 0, bitmap.Width, bitmap.Height);

				if (!TimelineControl.ReadOnly)
				{
					// At a scale factor of 1 each grip is a 6 by 10 pixel ellipse, centred on its
					// edge and partly clipped off the bitmap.
					int halfWidth = (int)(3 * XForm.ScaleFactor.Width); // 3
					int halfHeight = (int)(5 * XForm.ScaleFactor.Height); // 5
																		  // left grip
					g.FillEllipse(gripPen.Brush, -halfWidth + 1, bitmap.Height / 2 - 1 - halfHeight, halfWidth * 2, halfHeight * 2);
					// right grip
					g.FillEllipse(gripPen.Brush, bitmap.Width - halfWidth - 2, bitmap.Height / 2 - 1 - halfHeight, halfWidth * 2, halfHeight * 2);
				}
			}
			if (CachedBitmap != null)
				CachedBitmap.Dispose();
			CachedBitmap = bitmap;
			Bounds = new Rectangle(StartPixel, TimelineControl.aiut, CachedBitmap.Width, CachedBitmap.Height);
		}

		private void getGripRectangles(out Rectangle leftGrip, out Rectangle rightGrip)
		{
			// The grip width is capped by the bar's width, so a 6 px bar gets two 6 px grips.
			int gripWidthPx = Math.Min(gripWidth, Bounds.Width);

			leftGrip = Bounds;
			leftGrip.Width = gripWidthPx;

			rightGrip = Bounds;
			rightGrip.X += rightGrip.Width - gripWidthPx;
			rightGrip.Width = gripWidthPx;

			fixGripRectangles(ref leftGrip, ref rightGrip);
		}

		private void fixGripRectangles(ref Rectangle leftGrip, ref Rectangle rightGrip)
		{
			// gap between rectangles
			int gap = rightGrip.X - (leftGrip.X + leftGrip.Width);
			// Example: a 14 px bar gives a left grip of 10 px and a right grip starting 4 px in,
			// so the gap is 4 - 10 = -6.
			if (gap >= 0)
				return;
			double posX = StartPosition;
			double center = SourceDuration - EndPosition;
			// The grip on the side with less free time is shrunk: if the space before the start is
			// at most the space after the end, the left grip loses the overlap (10 - 6 = 4 px);
			// otherwise the right grip does.
			if (posX <= center)
			{
				// shrink the left grip
				if (leftGrip.Width > -gap)
					leftGrip.Width += gap;
				else
					leftGrip.Width = 0;
			}
			else
			{
				// shrink the right grip
				if (rightGrip.Width > -gap)
					rightGrip.Width += gap;
				else
					rightGrip.Width = 0;
			}
		}
		/// <summary>
		/// This is a shared stock pen and is never disposed here.
		/// </summary>
		private static readonly Pen gripPen = Pens.Gray;
		private static readonly int gripWidth = 10; // grip width

		private TcClip tcClip;
		private SolidBrush fillBrush;

        /// <summary>
        /// Set once at construction; every pixel conversion divides by it.
        /// </summary>
        private readonly double originalDuration; // original duration
    }
}
