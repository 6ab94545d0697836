using QuateTia.RalreTro;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Timeline
{
	/// <summary>
	/// Shared base for a marker drawn from a cached bitmap at Bounds on the timeline.
	/// </summary>
	abstract class CursorRendererBase
	{
		protected Bitmap CachedBitmap;
		protected Rectangle Bounds;
		private readonly TimelineControl timeline;
		private bool disposed;

		public CursorRendererBase(TimelineControl timelineControl)
		{
			timeline = timelineControl;
		}

		protected TimelineControl TimelineControl => timeline;

		public void Dispose()
		{
			// The flag makes repeated Dispose calls run Dispose(true) only once.
			if (!disposed)
			{
				disposed = true;
				Dispose(true);
				GC.SuppressFinalize(this);
			}
		}

		public virtual void Invalidate()
		{
			timeline.Invalidate(Bounds);
		}

		public virtual bool Intersects(Rectangle rect)
		{
			return rect.IntersectsWith(Bounds);
		}

		/// <summary>
		/// Copies only the part of the cached bitmap that overlaps the clip rectangle. With
		/// Bounds.X 100, width 14 and a clip from 105 to 155, source X is 5, destination X is 105
		/// and 9 pixels are drawn. Returns false when nothing is drawn.
		/// </summary>
		internal virtual bool OnPaint(PaintEventArgs e)
		{
			int num, num2;
			if (CachedBitmap == null)
			{
				return false;
			}
			if (!Intersects(e.ClipRectangle))
			{
				return false;
			}
			if (e.ClipRectangle.X > Bounds.X)
			{
				num2 = e.ClipRectangle.X - Bounds.X;
				num = e.ClipRectangle.X;
			}
			else
			{
				num2 = 0;
				num = Bounds.X;
			}
			Size clientSize = timeline.ClientSize;
			int num3;
			if (e.ClipRectangle.X + e.ClipRectangle.Width < Bounds.X + Bounds.Width)
			{
				num3 = e.ClipRectangle.Width - (num - e.ClipRectangle.X);
				if (num3 > Bounds.Width)
				{
					num3 = Bounds.Width;
				}
			}
			else
			{
				num3 = Bounds.Width - (num - Bounds.X);
			}
			if (num3 == 0)
			{
				return false;
			}
			Rectangle srcRect = new Rectangle(num2, 0, num3, Bounds.Height);
			Rectangle destRect = new Rectangle(num, Bounds.Y, num3, Bounds.Height);
			e.Graphics.DrawImage(CachedBitmap, destRect, srcRect, GraphicsUnit.Pixel);
			return true;
		}

		protected virtual void Dispose(bool disposing)
		{
			if (CachedBitmap != null)
			{
				CachedBitmap.Dispose();
				CachedBitmap = null;
			}
		}

		protected abstract void RebuildImage();
	}
}
