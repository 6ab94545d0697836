using System;
using System.Windows.Forms;
using System.Drawing;

namespace AppParts.Clipboard
{
	/// <summary>
	/// TimelineLayer is an element drawn from a cached bitmap on Timeline control.
	/// </summary>
	abstract class TimelineLayer
	{
		protected Bitmap CachedBitmap;
		protected Rectangle Bounds;

		private readonly QuateTia.RalreTro.TimelineControl parentControl;
		private bool disposed;

		protected abstract void RebuildBitmap();

		/// <summary>
		/// Initializes a new instance of TimelineLayer class by using
		/// specified Timeline control.
		/// </summary>
		/// <param name="timelineControl">Parent TimelineControl.</param>
		public TimelineLayer(QuateTia.RalreTro.TimelineControl timelineControl)
		{
			parentControl = timelineControl;
		}

		/// <summary>
		/// Gets Timeline control that contains this TimelineLayer.
		/// </summary>
		protected QuateTia.RalreTro.TimelineControl TimelineControl
		{
			get { return parentControl; }
		}

		/// <summary>
		/// Releases the resources used by this TimelineLayer.
		/// </summary>
		public void Dispose()
		{
			// The flag makes repeated calls harmless, so the bitmap is released only once.
			if( disposed )
				return;
			disposed = true;
			Dispose( true );
			GC.SuppressFinalize( this );
		}

		/// <summary>
		/// Invalidates the Timeline control that contains this TimelineLayer.
		/// </summary>
		public virtual void InvalidateBounds()
		{
			parentControl.Invalidate( Bounds );
		}

		public virtual bool Intersects( Rectangle rect )
		{
			return rect.IntersectsWith( Bounds );
		}

		/// <summary>
		/// Returns true only when part of the cached bitmap was actually drawn into the clip
		/// rectangle.
		/// </summary>
		internal virtual bool OnPaint( PaintEventArgs e )
		{
			if( CachedBitmap == null )
				return false;
			if( !Intersects( e.ClipRectangle ) )
				return false;

			int errPenOffset;
			int clipPosX;

			// The clip may start inside the layer; errPenOffset is then how far into the cached
			// bitmap drawing begins, e.g. Bounds.X 100, clip X 104 gives offset 4 and destination
			// X 104.
			if( e.ClipRectangle.X > Bounds.X )
			{
				errPenOffset = e.ClipRectangle.X - Bounds.X;
				clipPosX = e.ClipRectangle.X;
			}
			else
			{
				errPenOffset = 0;
				clipPosX = Bounds.X;
			}

			int drawWidth;
			// When the clip ends before the layer's right edge, only the overlapping width is
			// drawn, capped at the bitmap width; otherwise drawing runs to the layer's right edge.
			if( e.ClipRectangle.X + e.ClipRectangle.Width < Bounds.X + Bounds.Width )
			{
				drawWidth = e.ClipRectangle.Width - ( clipPosX - e.ClipRectangle.X );
				if( drawWidth > Bounds.Width )
					drawWidth = Bounds.Width;
			}
			else
				drawWidth = Bounds.Width - ( clipPosX - Bounds.X );

			// A zero width would make an empty source rectangle, so nothing is painted and false
			// is returned.
			if( drawWidth == 0 )
				return false;

			// compute the part of the bitmap to draw:
			Rectangle srcRect = new Rectangle( errPenOffset, 0, drawWidth, Bounds.Height );
			Rectangle destRect = new Rectangle( clipPosX, Bounds.Y, drawWidth, Bounds.Height );
			e.Graphics.DrawImage( CachedBitmap, destRect, srcRect, GraphicsUnit.Pixel );

			return true;
		}

		protected virtual void Dispose( bool disposing )
		{
			if( CachedBitmap != null )
			{
				CachedBitmap.Dispose();
				CachedBitmap = null;
			}
		}
	}
}
