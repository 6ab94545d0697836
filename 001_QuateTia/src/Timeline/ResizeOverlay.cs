/*
 * Draws a translucent box with a dashed border that follows the pointer while one edge of a
 * ClipView is dragged, and writes the result back to the clip when the mouse is released. The
 * calls run in order: BeginResize, usually from ClipView.OnMouseDown, records the clip and the
 * side; OnMouseMove moves that edge of Bounds; OnMouseUp commits and calls EndResize. A resizeSide
 * of None means idle, and while any other side is active, further BeginResize calls are ignored.
 */
using System.Linq;
using QuateTia.RalreTro;
using System.Drawing;

namespace Timeline
{
	internal class ResizeOverlay : CursorRendererBase
	{
		public ResizeOverlay(TimelineControl timelineControl, Color defaultColor) : base(timelineControl)
		{
			Color = defaultColor;
		}

		public TcResizeType ResizeSide
		{
			get { return resizeSide; }
		}

		public Color Color
		{
			get { return borderPen.Color; }
			set
			{
				if (borderPen != null)
					borderPen.Dispose();
				borderPen = new Pen(value);
				borderPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			}
		}

		public void BeginResize(ClipView media, TcResizeType resizeType)
		{
			// The request is dropped unless TimelineControl.pxb returns true for the side and its
			// current time; EndResize calls pxb again with None and 0.
			if (resizeType == TcResizeType.None)
				return;
			if (resizeSide != TcResizeType.None)
				return;
			bool canResize;
			if (resizeType == TcResizeType.Left)
				canResize = TimelineControl.pxb(resizeType, media.StartPosition);
			else
				canResize = TimelineControl.pxb(resizeType, media.EndPosition);
			if (!canResize)
				return;
			this.media = media;
			resizeSide = resizeType;

			// RebuildImage needs media to be set, so it can only run after the assignments above.
			RebuildImage();
			Invalidate();
			TimelineControl.Cursor = System.Windows.Forms.Cursors.VSplit;
		}

		public void EndResize()
		{
			if (resizeSide == TcResizeType.None)
				return;
			media = null;
			resizeSide = TcResizeType.None;
			// Releasing the bitmap leaves nothing for the base paint to draw until the next
			// BeginResize.
			if (CachedBitmap != null)
			{
				CachedBitmap.Dispose();
				CachedBitmap = null;
			}
			Invalidate();
			TimelineControl.Cursor = System.Windows.Forms.Cursors.Default;
			TimelineControl.pxb(TcResizeType.None, 0);
		}

		internal override bool OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			if (!base.OnPaint(e))
				return false;
			// The width and height are reduced by one so that the dashed border lies inside
			// Bounds.
			e.Graphics.DrawRectangle(borderPen, Bounds.X, Bounds.Y, Bounds.Width - 1, Bounds.Height - 1);
			return true;
		}

		internal bool OnMouseMove(System.Windows.Forms.MouseEventArgs e)
		{
			var tc = TimelineControl;
			if (tc == null || tc.IsDisposed)
				return false;

			int posX;
			switch (resizeSide)
			{
				case TcResizeType.None:
					return false;

				case TcResizeType.Left:
					// If the left button is no longer held, the drag ends without changing the
					// clip.
					if (e.Button != System.Windows.Forms.MouseButtons.Left)
					{
						EndResize();
						return false;
					}
					posX = e.X;
					// Clamps the pointer to the client area, [ClientRectangle.X, ClientSize.Width
					// - 1], before the edge-specific limits apply.
					if (posX < tc.ClientRectangle.X)
						posX = tc.ClientRectangle.X;
					else if (posX > tc.ClientSize.Width - 1)
						posX = tc.ClientSize.Width - 1;
					moveLeftEdge(posX);
					break;

				case TcResizeType.Right:
					if (e.Button != System.Windows.Forms.MouseButtons.Left)
					{
						EndResize();
						return false;
					}
					posX = e.X;
					if (posX < tc.ClientRectangle.X)
						posX = tc.ClientRectangle.X;
					else if (posX > tc.ClientSize.Width - 1)
						posX = tc.ClientSize.Width - 1;
					moveRightEdge(posX);
					break;

				default:
					return false;
			}
			return true;
		}

		internal bool OnMouseUp(System.Windows.Forms.MouseEventArgs e)
		{
			var tc = TimelineControl;
			if (tc == null || tc.IsDisposed)
				return false;

			switch (resizeSide)
			{
				case TcResizeType.None:
					return false;

				case TcResizeType.Left:
					// Setting StartPixel converts the pixel back to seconds through the clip's
					// clamping setter; aiuu then receives the pixel as it comes back from the clip
					// after rounding.
					media.StartPixel = Bounds.Left;
					tc.aiuu = media.StartPixel;
					break;

				case TcResizeType.Right:
					media.EndPixel = Bounds.Right;
					tc.aiuu = media.EndPixel;
					break;

				default:
					return false;
			}
			EndResize();
			return true;
		}

		protected override void RebuildImage()
		{
			var tc = TimelineControl;
			if (tc == null || tc.IsDisposed)
				return;
			// The bitmap is as wide as the whole track, filled with the colour at alpha 30, while
			// Bounds is given only the clip's width.
			var bitmap = new Bitmap(media.FullWidth, tc.TrackHeight);
			using (var g = Graphics.FromImage(bitmap))
			{
				using (var grayBrush = new SolidBrush(Color.FromArgb(30, this.Color)))
				{
					g.FillRectangle(grayBrush, 0, 0, bitmap.Width - 1, bitmap.Height - 1);
				}
			}
			if (CachedBitmap != null)
				CachedBitmap.Dispose();
			CachedBitmap = bitmap;
			Bounds = new Rectangle(media.StartPixel, tc.aiut, media.ClipWidth, bitmap.Height);
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			if (borderPen != null)
			{
				borderPen.Dispose();
				borderPen = null;
			}
			// Drops the clip reference; the ClipView is not disposed here.
			media = null;
		}

		private void moveLeftEdge(int posX) // left: edge is a position of clip from left.
		{
			var tc = TimelineControl;
			if (tc == null || tc.IsDisposed)
				return;

			const int MinX = 0;
			// The left edge is kept at least one pixel before the clip's current EndPixel.
			if (posX < MinX)
				posX = MinX;

			int maxX = media.EndPixel - 1;
			if (posX >= maxX)
				posX = maxX;

			// This Invalidate covers the old area before Bounds changes, and it runs even when the
			// position is unchanged.
			Invalidate();
			if (Bounds.X == posX)
				return;
			int dif = posX - Bounds.X;
			Bounds.X = posX;
			// The right edge stays fixed: X 100, width 50 and posX 90 give dif -10, so X becomes
			// 90 and width 60.
			Bounds.Width -= dif;
			Invalidate();

			tc.aiuu = posX;
		}

		private void moveRightEdge(int posX) // right: edge is a position of clip from left.
		{
			var tc = TimelineControl;
			if (tc == null || tc.IsDisposed)
				return;

			// The right edge stays at least one pixel after the start and no further than
			// FullWidth.
			int minX = media.StartPixel + 1;
			if (posX <= minX)
				posX = minX;

			int maxX = media.FullWidth;
			if (posX > maxX)
				posX = maxX;

			Invalidate();
			// dif is measured from the current right edge: X 100 with width 50 ends at 150, so
			// posX 170 grows the width to 70.
			int dif = posX - (Bounds.X + Bounds.Width);
			if (dif == 0)
				return;
			Bounds.Width += dif;

			Invalidate();

			tc.aiuu = posX;
		}

		private Pen borderPen;
		private ClipView media;
		private TcResizeType resizeSide;
	}
}
