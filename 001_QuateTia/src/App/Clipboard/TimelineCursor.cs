/*
 * Draws a draggable position marker on the parent timeline control. The marker keeps its position
 * as a time value and is painted from a cached bitmap centred on the matching pixel. A left or
 * right press first asks CursorStartChangeRequested for permission, then attaches move and up
 * handlers that turn pixels into time and set Position. Each Position change raises CursorMoving
 * and restarts the timer. CursorEnded fires on release, or on the next timer tick if the timer is
 * still running at release. RebuildBitmap redraws the marker and also resets Bounds, so it must
 * run again after a size or color change.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AppParts.Clipboard
{
	/// <summary>
	/// Position cursor that appears on Timeline control.
	/// </summary>
	partial class TimelineCursor : TimelineLayer
	{
		/// <summary>
		/// Unscaled width; CursorPixelWidth multiplies it by the control's horizontal scale factor,
		/// e.g. 14 × 1.5 = 21 pixels.
		/// </summary>
		private const int CursorWidth = 14;
		private Pen pen;
		private Timer timer;
		/// <summary>
		/// Set when the mouse is released while the timer is running, so Timer_Tick raises
		/// CursorEnded later.
		/// </summary>
		private bool endChangePending;
		/// <summary>
		/// True while the MouseMove and MouseUp handlers are attached, so they are never attached
		/// twice.
		/// </summary>
		private bool registered;
		private double position;

		public event QuateTia.RalreTro.CursorStartChangeDelegate CursorStartChangeRequested;
		public event QuateTia.RalreTro.CursorChangingDelegate CursorMoving;
		public event MethodInvoker CursorEnded;

		/// <summary>
		/// Gets cursor width after considering scale factor.
		/// </summary>
		public int CursorPixelWidth
		{
			get
			{
				return (int)( CursorWidth * TimelineControl.ScaleFactor.Width );
			}
		}

		/// <summary>
		/// Gets or sets position of the cursor.
		/// </summary>
		public double Position
		{
			get { return position; }
			set
			{
				// Restarting the timer on every change means CursorEnded is held back until the
				// cursor has been still for one timer interval. CursorMoving is raised even when
				// SetPosition returned early.
				timer.Stop();
				SetPosition( value );
				RaiseCursorChanging();
				timer.Start();
			}
		}

		/// <summary>
		/// Gets or sets color of the cursor.
		/// </summary>
		public Color Color
		{
			get { return pen.Color; }
			set
			{
				if( pen != null )
					pen.Dispose();
				pen = new Pen( value );
				RebuildBitmap();
				InvalidateBounds();
			}
		}

		/// <summary>
		/// Gets the X coordinate of the cursor.
		/// </summary>
		internal int PositionPixel
		{
			get
			{
				// Maps time to pixels by proportion, e.g. position 30 of 60 on a 600-pixel control
				// gives x = 300.
				return (int)( Position * TimelineControl.Width / TimelineControl.TotalDuration );
			}
		}

		/// <summary>
		/// Redraws the cursor.
		/// </summary>
		public void Refresh()
		{
			// Invalidates the old area first, because RebuildBitmap may move or resize Bounds.
			InvalidateBounds();
			RebuildBitmap();
			InvalidateBounds();
		}

		/// <summary>
		/// Sets position of the cursor.
		/// </summary>
		public void SetPosition( double position )
		{
			QuateTia.RalreTro.TimelineControl timelineControl = TimelineControl;
			if( timelineControl == null || timelineControl.IsDisposed )
				return;
			if( position > timelineControl.TotalDuration )
				position = timelineControl.TotalDuration - .1;
			if( position == this.position )
				return;
			this.position = position;

			// Centres the bitmap on the pixel, e.g. pixel 300 and width 14 give left edge 293.
			int newPosX = ( int )( PositionPixel - 0.5 * Bounds.Width );
			if( Bounds.X == newPosX )
				return;
			InvalidateBounds();
			Bounds.X = newPosX;
			InvalidateBounds();
		}

		protected override void RebuildBitmap()
		{
			// With no height there is nothing to draw; the bitmap is dropped and Bounds are left
			// unchanged.
			if( TimelineControl.Height == 0 )
			{
				if( CachedBitmap != null )
				{
					CachedBitmap.Dispose();
					CachedBitmap = null;
				}
				return;
			}

			Bitmap newBmp = new Bitmap( CursorPixelWidth, TimelineControl.Height );
			using( Graphics g = Graphics.FromImage( newBmp ) )
			{
				g.SmoothingMode = SmoothingMode.AntiAlias;
				int width = newBmp.Width;
				int height = TimelineControl.aiqk.aiqh;
				Color color;
				// Picks a head color that contrasts with the pen: bright pens get a darker shade,
				// dark pens a lighter one.
				if( pen.Color.GetBrightness() > 0.5 )
					color = ControlPaint.Dark( pen.Color );
				else
					color = ControlPaint.Light( pen.Color );

				using( LinearGradientBrush brush = new LinearGradientBrush( new Rectangle( 0, 0, width, height ), Color.White, color, 45, true ) )
				{
					Point[] points =
					{
						new Point(2, 2), 
						new Point(width - 2, 2),
						new Point(width, 5), 
						new Point(width / 2, height), 
						new Point(0, 5), 
					};
					g.FillPolygon( brush, points );
				}

				int mid = width / 2;
				g.DrawLine( pen, mid, TimelineControl.aiqm, mid, newBmp.Height - 1 );
			}

			// jump the cursor...
			int posX;
			if( position == 0 )
				posX = ( int )( 0.0 - ( newBmp.Width / 2d ) );
			else
				posX = ( int )( position * TimelineControl.Width / TimelineControl.TotalDuration - ( newBmp.Width / 2d ) );

			if( CachedBitmap != null )
			{
				CachedBitmap.Dispose();
				CachedBitmap = null;
			}
			CachedBitmap = newBmp;
			this.Bounds = new Rectangle( posX, 0, CachedBitmap.Width, CachedBitmap.Height );
		}

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
			if( disposing )
			{
				// Hands off the per-drag handlers. Detaching MouseDown here stops the parent from
				// calling into a disposed cursor.
				if( !TimelineControl.aiqj )
					TimelineControl.MouseDown -= new MouseEventHandler( TimelineControl_MouseDown );
			}
			if( timer != null )
			{
				timer.Dispose();
				timer = null;
			}
			if( pen != null )
			{
				pen.Dispose();
				pen = null;
			}
		}

		private void TimelineControl_MouseDown( object sender, MouseEventArgs e )
		{
			switch( e.Button )
			{
			case MouseButtons.Left:
				// A left press starts a drag only above TimelineControl.aiqm or when the control
				// is read-only.
				if( e.Location.Y <= TimelineControl.aiqm || TimelineControl.ReadOnly )
				{
					if( !RegisterMouse( true ) )
						return;
					MoveTo( e.Location.X );
				}
				break;
			case MouseButtons.Right:
				if( !RegisterMouse( true ) )
					return;
				MoveTo( e.Location.X );
				// A right press moves the cursor once and ends the change at once, with no drag.
				RegisterMouse( false );
				break;
			}
		}

		private void TimelineControl_MouseMove( object sender, MouseEventArgs e )
		{
			// If the left button is no longer held, the drag is ended here, covering a MouseUp
			// that never arrived.
			if( e.Button != MouseButtons.Left )
			{
				RegisterMouse( false );
				return;
			}
			if( e.Location.X >= 0 && e.Location.X < TimelineControl.ClientSize.Width )
			{
				MoveTo( e.Location.X );
			}
		}

		private void TimelineControl_MouseUp( object sender, MouseEventArgs e )
		{
			RegisterMouse( false );
		}

		private void Timer_Tick( object sender, EventArgs e )
		{
			try
			{
				// Each tick is one-shot. Exceptions from CursorEnded handlers are swallowed here.
				timer.Stop();
				if( endChangePending )
				{
					endChangePending = false;
					RaiseCursorEndChange();
				}
			}
			catch( Exception )
			{
			}
		}

		private void MoveTo( int posX )
		{
			if( Bounds.X == posX )
				return;
			QuateTia.RalreTro.TimelineControl timelineControl = TimelineControl;
			if( timelineControl == null || timelineControl.IsDisposed )
				return;
			// Converts pixels to time, e.g. x 300 on a 600-pixel control with duration 60 gives
			// 30. The result is then clamped to the aiqa to aiqb range of aiql.
			double pos = posX * timelineControl.TotalDuration / timelineControl.Width;
			axq viewRange = timelineControl.aiql;
			if( pos < viewRange.aiqa )
			{
				pos = viewRange.aiqa;
				posX = ( int )( pos * timelineControl.Width / timelineControl.TotalDuration - ( Bounds.Width / 2d ) );
			}
			else if( pos > viewRange.aiqb )
			{
				pos = viewRange.aiqb;
				posX = ( int )( pos * timelineControl.Width / timelineControl.TotalDuration - ( Bounds.Width / 2d ) );
			}
			else
				posX = ( int )( pos * timelineControl.Width / timelineControl.TotalDuration - ( Bounds.Width / 2d ) );

			if( Bounds.X == posX )
				return;

			Position = pos;
		}

		private bool RaiseCursorStartChange()
		{
			// With no subscriber this returns false, so a drag cannot start unless a handler
			// approves it.
			return CursorStartChangeRequested != null && CursorStartChangeRequested();
		}

		private void RaiseCursorChanging()
		{
			if( CursorMoving != null )
				CursorMoving( Position );
		}

		private void RaiseCursorEndChange()
		{
			if( CursorEnded != null )
				CursorEnded();
		}

		private bool RegisterMouse( bool register )
		{
			if( register && !registered )
			{
				if( !RaiseCursorStartChange() )
					return false;
				registered = true;
				TimelineControl.MouseMove += new MouseEventHandler( TimelineControl_MouseMove );
				TimelineControl.MouseUp += new MouseEventHandler( TimelineControl_MouseUp );
			}
			else if( !register && registered )
			{
				registered = false;
				TimelineControl.MouseMove -= new MouseEventHandler( TimelineControl_MouseMove );
				TimelineControl.MouseUp -= new MouseEventHandler( TimelineControl_MouseUp );
				// If the timer is still running from the last move, CursorEnded waits for its
				// tick.
				if( timer.Enabled )
					endChangePending = true;
				else
					RaiseCursorEndChange();
			}
			return true;
		}
	}
}
