/*
 * Draws the time ruler strip across the top of the timeline into a cached bitmap: a line along its
 * top and bottom, 20 short ticks, and the labels for zero and for TimelineControl.TotalDuration at
 * either end. Setting the colour replaces the pen and redraws at once. The height follows the
 * control's vertical scale factor.
 */
using System;
using System.Drawing;

namespace Timeline
{
	internal class TimeRuler : CursorRendererBase
	{
		private const int BaseHeight = 17;
		private static readonly Font labelFont = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Regular);

		public TimeRuler(QuateTia.RalreTro.TimelineControl timelineControl, Color defaultColor) : base(timelineControl)
		{
			Color = defaultColor;
		}

		public int RulerHeight
		{
			// For example, at a scale factor of 1.5 the height is (int)(17 * 1.5) = 25.
			get { return (int)(BaseHeight * TimelineControl.ScaleFactor.Height); }
		}

		public Color Color
		{
			get { return linePen.Color; }
			set
			{
				if (linePen != null)
					linePen.Dispose();
				linePen = new Pen(value);
				Refresh();
			}
		}

		public void Refresh()
		{
			RebuildImage();
			Invalidate();
		}

		protected override void RebuildImage()
		{
			// A control with no width keeps the previous bitmap, since a zero-width Bitmap cannot
			// be created.
			if (TimelineControl.ClientSize.Width <= 0)
				return;
			var bitmap = new Bitmap(TimelineControl.ClientSize.Width, RulerHeight);
			using (var g = Graphics.FromImage(bitmap))
			{
				g.DrawLine(linePen, new Point(0, 0), new Point(bitmap.Width, 0));
				g.DrawLine(linePen, new Point(0, bitmap.Height - 1), new Point(bitmap.Width, bitmap.Height - 1));

				for (int i = 0; i < 20; ++i)
				{
					// Integer division spaces the ticks evenly: at a width of 400 they fall every
					// 20 px, from 0 to 380.
					int x = bitmap.Width * i / 20;
					g.DrawLine(linePen, new Point(x, 0), new PointF(x, 2));
				}

				using (var brush = linePen.Brush)
				{
					string startDuration = formatTime(0);
					g.DrawString(startDuration, labelFont, brush, 0, 3);

					string endDuration = formatTime(TimelineControl.TotalDuration);
					var endSize = g.MeasureString(endDuration, labelFont);
					// The end label is measured so that its right edge lines up with the bitmap's
					// right edge.
					g.DrawString(endDuration, labelFont, brush, bitmap.Width - endSize.Width, 3);
				}
			}
			if (CachedBitmap != null)
			{
				CachedBitmap.Dispose();
				CachedBitmap = null;
			}
			CachedBitmap = bitmap;
			Bounds = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
		}

		protected override void Dispose(bool disposing)
		{
			// The pen is released before the base cleanup runs.
			if (linePen != null)
			{
				linePen.Dispose();
				linePen = null;
			}
			base.Dispose(disposing);
		}

		private static string formatTime(double seconds)
		{
			var ts = TimeSpan.FromSeconds(seconds);
			// Drops the hours field when it is zero: 75 s gives "01:15", and 3725 s gives
			// "1:02:05".
			if (ts.Hours == 0)
				return string.Format("{0}:{1}", ts.Minutes.ToString("00"), ts.Seconds.ToString("00"));
			return string.Format("{0}:{1}:{2}", ts.Hours.ToString("0"), ts.Minutes.ToString("00"), ts.Seconds.ToString("00"));
		}
		private Pen linePen;
	}
}
