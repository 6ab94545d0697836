using System.Windows.Forms;
using System.Drawing;
using QuateTia.RalreTro;

namespace AppParts.Clipboard
{
	/// <summary>
	/// Линия отображения изменения границ клипа
	/// </summary>
	internal class ResizeIndicatorLayer : TimelineLayer
	{
        private Pen pen;

		private ClipLayer media;
		private TcResizeType resizeType;

		public ResizeIndicatorLayer( TimelineControl timelineControl, Color defaultColor )
			: base( timelineControl )
		{
			this.Color = defaultColor;
		}

		/// <summary>
		/// Указывает, в какую сторону происходит перемещение границы
		/// </summary>
		public TcResizeType ResizeType
		{
			get { return this.resizeType; }
		} // ResizeType

		/// <summary>
		/// Цвет линий
		/// </summary>
		public Color Color
		{
			get { return this.pen.Color; }
			set
			{
				if (this.pen != null)
				{
					this.pen.Dispose();
				}
				this.pen = new Pen( value );
				this.pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			}
		} // Color

		/// <summary>
		/// Начать отображение операции перемещения границы
		/// </summary>
		/// <param name="media">Видеоклип над которым происходит операция</param>
		/// <param name="resizeType">Тип перемещаемой границы клипа. Не может быть None</param>
		public void BeginResize( ClipLayer media, TcResizeType resizeType )
		{
			// Only a left or right edge can be dragged, and a drag already in progress is not
			// replaced by a second one.
			if (resizeType == TcResizeType.None) return;
			if (this.resizeType != TcResizeType.None) return;

			// The control may refuse the drag. It is told which edge is moving and that edge's
			// current time, and nothing changes state when it refuses.
			var isAllow = this.TimelineControl.ValidateResize( resizeType, resizeType == TcResizeType.Left ? media.ClipStart : media.ClipEnd );
			if ( !isAllow ) return;

			this.media = media;
			this.resizeType = resizeType;
			// The bitmap is sized from media, so media must be set before the rebuild.
			this.RebuildBitmap();
			this.InvalidateBounds();

			this.TimelineControl.Cursor = Cursors.VSplit;
		} // BeginResize

		/// <summary>
		/// Закончить отображение операции перемещения границы
		/// </summary>
		public void EndResize()
		{
			if (this.resizeType == TcResizeType.None)
			{
				return;
			}

			// Clearing resizeType to None makes OnMouseMove and OnMouseUp ignore input until the
			// next BeginResize.
			this.media = null;
			this.resizeType = TcResizeType.None;

			if ( this.CachedBitmap != null ) 
			{
				this.CachedBitmap.Dispose();
				this.CachedBitmap = null;
			}

			this.InvalidateBounds();
			this.TimelineControl.Cursor = Cursors.Default;
			// A None type with a zero time tells the control the drag has ended.
			this.TimelineControl.ValidateResize( TcResizeType.None, 0 );
		} // EndResize

		/// <summary>
		/// Вызывается в ответ на перерисовку объекта
		/// </summary>
		internal override bool OnPaint( PaintEventArgs e )
		{
			// The base call decides whether the layer is painted. The dashed outline is drawn only
			// when it returns true.
			if (!base.OnPaint( e )) return false;

			// Width and height are reduced by one so the right and bottom dashes fall inside
			// Bounds.
			e.Graphics.DrawRectangle( this.pen, Bounds.X, Bounds.Y, Bounds.Width - 1, Bounds.Height - 1 );

			return true;
		}

		/// <summary>
		/// Обработать событие MouseMove контрола таймлайна для объекта
		/// </summary>
		/// <returns>True - объект захватил событие и передавать его дальше на другие объекты не нужно</returns>
		internal bool OnMouseMove( MouseEventArgs e )
		{
			var timelineControl = this.TimelineControl;
			if (timelineControl == null || timelineControl.IsDisposed)
			{
				return false;
			}

			if ( this.resizeType == TcResizeType.None ) return false;

			// If the left button is released outside the control, no MouseUp arrives here, so a
			// move without the button ends the drag.
			if ( e.Button != MouseButtons.Left )
			{
				this.EndResize();
				return false;
			}

			// The cursor is clamped to the client area, so dragging past an edge pins the border
			// at 0 or at width minus 1.
			int posX = e.X;
			var r = timelineControl.ClientRectangle;
			if ( posX < r.X )
			{
				posX = r.X;
			}
			else if ( posX > timelineControl.ClientSize.Width - 1 )
			{
				posX = timelineControl.ClientSize.Width - 1;
			}

			switch ( this.resizeType )
			{
			case TcResizeType.Left:
				this.MoveLeftBorder( posX );
				return true;

			case TcResizeType.Right:
				this.MoveRightBorder( posX );
				return true;

			default:
				return false;
			}
		}

		/// <summary>
		/// Обработать событие MouseUp контрола таймлайна для объекта
		/// </summary>
		/// <returns>True - объект захватил событие и передавать его дальше на другие объекты не нужно</returns>
		internal bool OnMouseUp( MouseEventArgs e )
		{
			var timelineControl = this.TimelineControl;
			if (timelineControl == null || timelineControl.IsDisposed)
			{
				return false;
			}

			switch ( this.resizeType )
			{
			case TcResizeType.Left:
				// The preview's pixel edge becomes the clip's boundary. The ClipLayer setter then
				// clamps it and converts it to time.
				this.media.StartX = this.Bounds.Left;
				timelineControl.CursorPixelPosition = this.media.StartX;
				break;

			case TcResizeType.Right:
				this.media.EndX = this.Bounds.Right;
                timelineControl.CursorPixelPosition = this.media.EndX;
				break;

			case TcResizeType.None:
			default:
				return false;
			}

			this.EndResize();
			return true;
		} // OnMouseUp

		/// <summary>
		/// Обновить CachedBitmap
		/// </summary>
		protected override void RebuildBitmap()
		{
			TimelineControl timeline = this.TimelineControl;

			if (timeline == null || timeline.IsDisposed)
			{
				return;
			}

			// The bitmap spans the whole video width because Bounds can grow up to FullWidth while
			// dragging.
			var bmp = new Bitmap( this.media.FullWidth, timeline.TrackHeight );
			using ( var g = Graphics.FromImage( bmp ) )
			{
				using ( var brush = new SolidBrush( Color.FromArgb(30, this.Color) ) )
				{
					g.FillRectangle( brush, 0, 0, bmp.Width - 1, bmp.Height-1 );
				}
			}

			if ( this.CachedBitmap != null ) this.CachedBitmap.Dispose();
			this.CachedBitmap = bmp;

			// Bounds start equal to the clip's current extent. MoveLeftBorder and MoveRightBorder
			// then change only Bounds, never the bitmap.
			this.Bounds = new Rectangle( this.media.StartX, timeline.RulerThickness, this.media.ClipWidth, bmp.Height );
		} // RebuildBitmap

		/// <summary>
		/// Освобождает используемые ресурсы
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
			if (this.pen != null)
			{
				this.pen.Dispose();
				this.pen = null;
			}
            this.media = null;
		} // Dispose

		/// <summary>
		/// Обработчик перемещения левой границы
		/// </summary>
		private void MoveLeftBorder( int posX )
		{
			TimelineControl timelineControl = this.TimelineControl;
			if (timelineControl == null || timelineControl.IsDisposed)
			{
				return;
			}

			int left = 0;
			if ( posX < left )
			{
				posX = left;
			}

			var maxX = this.media.EndX;
			if (posX >= maxX)
			{
				// The left edge stays at least one pixel before the clip's end, so the width never
				// drops to zero.
				posX = maxX - 1;
			}

			// Both the old area and the new area are invalidated, so the previous outline is
			// erased.
			this.InvalidateBounds();
			if (this.Bounds.X == posX)
			{
				return;
			}

			// The X position and the width change together, so the right edge stays fixed. For
			// example, going from X=50, W=100 to X=60 gives W=90.
			var dX = posX - this.Bounds.X;
			this.Bounds.X      = posX;
			this.Bounds.Width -= dX;
			this.InvalidateBounds();

			timelineControl.CursorPixelPosition = posX;
		}

		/// <summary>
		/// Обработчик перемещения правой границы
		/// </summary>
		private void MoveRightBorder( int posX )
		{
			TimelineControl timelineControl = this.TimelineControl;
			if (timelineControl == null || timelineControl.IsDisposed)
			{
				return;
			}

			var left = this.media.StartX;
			if (posX <= left)
			{
				// The right edge stays at least one pixel after the clip's start.
				posX = left + 1;
			}

			var maxX = this.media.FullWidth;
			if (posX > maxX)
			{
				posX = maxX;
			}

			this.InvalidateBounds();

			// The change is measured from the current right edge, and only the width grows or
			// shrinks.
			var dX = posX - (this.Bounds.X + this.Bounds.Width);
			if (dX == 0)
			{
				return;
			}

			this.Bounds.Width += dX;
			this.InvalidateBounds();

			timelineControl.CursorPixelPosition = posX;
		}

	} // class ResizeIndicatorLayer
}
