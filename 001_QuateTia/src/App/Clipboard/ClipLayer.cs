using System;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace AppParts.Clipboard
{
	/// <summary>
	/// Представляет внутри контрола TimelineControl какой-либо видеоклип
	/// </summary>
	class ClipLayer : TimelineLayer
	{
		private readonly double fullDuration;
		private TcClip clip;
		private SolidBrush brush;

		public ClipLayer( TimelineControl timelineControl, double duration, TcClip clip, Color defaultColor )
			: base( timelineControl )
		{
			this.fullDuration = duration;
			if (clip == null)
			{
				this.clip = new TcClip { ClipStart = 0, ClipEnd = duration };
			}
			else
			{
				this.clip = clip;
			}

			this.Color = defaultColor;
		}

		/// <summary>
		/// Длительность видеоклипа полностью
		/// </summary>
		public double FullDuration
		{
			get { return this.fullDuration; }
		}

		/// <summary>
		/// Длительность
		/// </summary>
		public double Duration
		{
			get { return this.clip.Duration; }
		} // Duration

		/// <summary>
		/// Начало
		/// </summary>
		public double ClipStart
		{
			get { return this.clip.ClipStart; }
			set {
				if (this.clip.ClipStart == value)
				{
					return;
				}

				if (value < 0)
				{
					value = 0;
				}
				else if (value >= this.clip.ClipEnd - 1)
				{
					value = this.clip.ClipEnd - 1;
				}

				value = this.TimelineControl.ResolveClipPosition( TcResizeType.Left, value );
				this.clip.ClipStart = value;
				this.Refresh();
			}
		} // ClipStart

		/// <summary>
		/// Конец
		/// </summary>
		public double ClipEnd
		{
			get { return this.clip.ClipEnd; }
			set
			{
				if ( this.clip.ClipEnd == value )
				{
					return;
				}

				if (value <= this.clip.ClipStart + 1)
				{
					value = this.clip.ClipStart + 1;
				}
				else if (value > this.FullDuration)
				{
					value = this.FullDuration;
				}

				value = this.TimelineControl.ResolveClipPosition( TcResizeType.Right, value );
				this.clip.ClipEnd = value;
				this.Refresh();
			}
		} // ClipEnd

		/// <summary>
		/// Цвет прямоугольника
		/// </summary>
		public Color Color
		{
			get { return this.brush.Color; }
			set
			{
				if (this.brush != null)
				{
					this.brush.Dispose();
				}
				this.brush = new SolidBrush( value );
				this.Refresh();
			}
		} // Color

		/// <summary>
		/// Ширина всего видео в пикселях в соответствии с таймлайном
		/// </summary>
		internal int FullWidth
		{
			get
			{
				return (int)Math.Ceiling( this.fullDuration * this.TimelineControl.Width / this.fullDuration );
			}
		} // FullWidth

		/// <summary>
		/// Длина клипа в пикселях в соответствии с таймлайном
		/// </summary>
		internal int ClipWidth
		{
			get
			{
				return (int)Math.Ceiling( this.Duration * this.TimelineControl.Width / this.fullDuration );
			}
		} // ClipWidth

		/// <summary>
		/// Позиция начала в пикселях в соответствии с таймлайном
		/// </summary>
		internal int StartX
		{
			get
			{
				return (int)(this.ClipStart * this.TimelineControl.Width / this.fullDuration);
			}
			set
			{
				this.ClipStart = value * this.fullDuration / this.TimelineControl.Width;
			}
		} // StartX

		/// <summary>
		/// Позиция конца в пикселях в соответствии с таймлайном
		/// </summary>
		internal int EndX
		{
			get
			{
				return (int)Math.Ceiling( this.ClipEnd * this.TimelineControl.Width / this.fullDuration );
			}
			set
			{
				this.ClipEnd = value * this.fullDuration / this.TimelineControl.Width;
			}
		} // EndX

		/// <summary>
		/// Обновить <see cref="TimelineLayer.CachedBitmap"/> и <see cref="TimelineLayer.Bounds"/> (перерисовать)
		/// </summary>
		public void Refresh()
		{
			this.InvalidateBounds();
			this.RebuildBitmap();
			this.InvalidateBounds();
		}

		/// <summary>
		/// Обработать событие MouseDown контрола таймлайна для объекта
		/// </summary>
		/// <returns>True - объект захватил событие и передавать его дальше на другие объекты не нужно</returns>
		internal bool OnMouseDown( MouseEventArgs e )
		{
			if (e.Button != MouseButtons.Left || this.TimelineControl.ReadOnly) return false;

			var mouseRectangle = new Rectangle( e.X, e.Y, 1, 1 );

			if (!this.Intersects( mouseRectangle )) return false;

			// Проверяем, было ли нажатие клика по ручкам левой и правой границы объекта
			this.GetGrips( out var leftGrip, out var rightGrip );

			if (leftGrip.IntersectsWith( mouseRectangle ))
			{
				this.TimelineControl.ResizeElement.BeginResize( this, TcResizeType.Left );
				return true;
			}

			if (rightGrip.IntersectsWith( mouseRectangle ))
			{
				this.TimelineControl.ResizeElement.BeginResize( this, TcResizeType.Right );
				return true;
			}

			return false;
		}

		/// <summary>
		/// Обработать событие MouseMove контрола таймлайна для объекта
		/// </summary>
		/// <returns>True - объект захватил событие и передавать его дальше на другие объекты не нужно</returns>
		internal bool OnMouseMove( MouseEventArgs e )
		{
			if ( !this.TimelineControl.ReadOnly && e.Location.Y > this.TimelineControl.RulerThickness )
			{
				var mouseRectangle = new Rectangle( e.X, e.Y, 1, 1 );
				if ( this.Intersects( mouseRectangle ) )
				{
					// Проверяем, было ли наведение на ручки левой и правой границы объекта
					this.GetGrips( out var leftGrip, out var rightGrip );

					if (leftGrip.IntersectsWith( mouseRectangle ) || rightGrip.IntersectsWith( mouseRectangle ))
					{
						this.TimelineControl.Cursor = Cursors.VSplit;
						return true;
					}

					this.TimelineControl.Cursor = Cursors.Default;
					return false;
				}
			}

			this.TimelineControl.Cursor = Cursors.Default;
			return false;
		} // OnMouseMove

		/// <summary>
		/// Освобождает используемые ресурсы
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
			if ( this.brush != null )
			{
				this.brush.Dispose();
				this.brush = null;
			}
		}

		private static readonly Pen GripPen = Pens.Gray;
		private static readonly int GripWidth = 10;

		protected override void RebuildBitmap()
		{
			if ( this.ClipWidth <= 0 )
				return;
			var bmp = new Bitmap( this.ClipWidth, this.TimelineControl.TrackHeight );
			using ( var g = Graphics.FromImage( bmp ) )
			{
				// заполненный прямоугольник
				g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
				g.FillRectangle( this.brush, 1, 1, bmp.Width - 2, bmp.Height - 2 );
				g.DrawRectangle( GripPen, 0, 0, bmp.Width, bmp.Height );

				if ( !this.TimelineControl.ReadOnly )
				{
					// левая ручка
					var grip_x_1 = (int)(3 * XForm.ScaleFactor.Width);
					var grip_y_1 = (int)(5 * XForm.ScaleFactor.Height);
					var midY = (bmp.Height / 2) - 1;
					g.FillEllipse( GripPen.Brush, -grip_x_1 + 1, midY - grip_y_1, grip_x_1 * 2, grip_y_1 * 2 );

					// правая ручка
					var grip_x_2 = (int)(3 * XForm.ScaleFactor.Width);
					var grip_y_2 = (int)(5 * XForm.ScaleFactor.Height);
					g.FillEllipse( GripPen.Brush, bmp.Width - grip_x_2 - 2, midY - grip_y_2, grip_x_2 * 2, grip_y_2 * 2 );
				}
			}

			if ( this.CachedBitmap != null ) this.CachedBitmap.Dispose();
			this.CachedBitmap = bmp;

			this.Bounds = new Rectangle( this.StartX, this.TimelineControl.RulerThickness, this.CachedBitmap.Width, this.CachedBitmap.Height );
		}


		/// <summary>
		/// Получить левую и правую ручки
		/// </summary>
		private void GetGrips( out Rectangle leftGrip, out Rectangle rightGrip )
		{
			var width = Math.Min( GripWidth, this.Bounds.Width );
			// левая и правая ручки
			leftGrip  = Bounds; leftGrip.Width  = width;
			rightGrip = Bounds; rightGrip.X = rightGrip.X + rightGrip.Width - width; rightGrip.Width = width;
			
			this.FixGripOverlap( ref leftGrip, ref rightGrip );
		} // GetGrips

		/// <summary>
		/// Исправить ручки, чтобы они не перекрывали друг друга
		/// </summary>
		private void FixGripOverlap( ref Rectangle leftGrip, ref Rectangle rightGrip )
		{
			var gap = rightGrip.X - ( leftGrip.X + leftGrip.Width );
			if ( gap < 0 )
			{
				// ручки перекрывают друг-друга, т.е. клип слишком короткий
				var clipFront = this.ClipStart;
				var clipBack  = this.FullDuration - this.ClipEnd;

				if ( clipFront > clipBack )
				{
					if ( rightGrip.Width > -gap )
					{
						rightGrip.Width += gap;
					}
					else
					{
						rightGrip.Width = 0;
					}
				}
				else
				{
					if ( leftGrip.Width > -gap )
					{
						leftGrip.Width += gap;
					}
					else
					{
						leftGrip.Width = 0;
					}
				}
			} // gap < 0
		} // FixGripOverlap
	} // class ClipLayer
}
