/*
 * Abstract base for an overlay drawn onto a TimelineControl from a cached bitmap placed at Bounds
 * in control coordinates. Subclasses fill CachedBitmap and Bounds in RebuildImage. OnPaint then
 * copies only the part that overlaps the paint clip, and Invalidate repaints the area under
 * Bounds.
 */
using QuateTia.RalreTro;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Timeline
{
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

		/// <summary>
		/// The disposed flag makes repeated calls do nothing, so Dispose(true) runs through this
		/// method at most once.
		/// </summary>
		public void Dispose()
		{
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
		/// Returns false when nothing was drawn. Copies the horizontal overlap of the clip and
		/// Bounds: with Bounds X 100 width 14 and clip X 105 width 50, srcX is 5, destX 105 and
		/// drawWidth 14 - 5 = 9.
		/// </summary>
		internal virtual bool OnPaint(PaintEventArgs e)
		{
			int destX, srcX;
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
				srcX = e.ClipRectangle.X - Bounds.X;
				destX = e.ClipRectangle.X;
			}
			else
			{
				srcX = 0;
				destX = Bounds.X;
			}
			Size clientSize = timeline.ClientSize;
			int drawWidth;
			if (e.ClipRectangle.X + e.ClipRectangle.Width < Bounds.X + Bounds.Width)
			{
				drawWidth = e.ClipRectangle.Width - (destX - e.ClipRectangle.X);
				if (drawWidth > Bounds.Width)
				{
					drawWidth = Bounds.Width;
				}
			}
			else
			{
				drawWidth = Bounds.Width - (destX - Bounds.X);
			}
			if (drawWidth == 0)
			{
				return false;
			}
			Rectangle srcRect = new Rectangle(srcX, 0, drawWidth, Bounds.Height);
			Rectangle destRect = new Rectangle(destX, Bounds.Y, drawWidth, Bounds.Height);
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
