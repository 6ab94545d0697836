using System;
using System.Drawing;

namespace AppParts.Clipboard
{
	/// <summary>
	/// Представляет разметку времени сверху ползунка
	/// </summary>
	class TimeRulerLayer : TimelineLayer
	{
        public TimeRulerLayer( QuateTia.RalreTro.TimelineControl timelineControl, Color defaultColor )
			: base( timelineControl )
		{
			this.Color = defaultColor;
		}

		/// <summary>
		/// Высота в пикселях области маркировки времени
		/// </summary>
		public int RulerHeight
		{
			get
			{
                // The height scales with the display DPI. For example, 17 at a scale of 1.5 gives
                // 25.
                return (int)(RulerBaseHeight * TimelineControl.ScaleFactor.Height);
			}
        } // RulerHeight

		/// <summary>
		/// Цвет линии
		/// </summary>
		public Color Color
		{
			get { return this.pen.Color; }
			set {
                if ( this.pen != null ) {
                    this.pen.Dispose();
				}
                this.pen = new Pen( value );
				this.Refresh();
			}
		} // Color

		/// <summary>
		/// Обновить <see cref="TimelineLayer.CachedBitmap"/> и <see cref="TimelineLayer.Bounds"/> (перерисовать)
		/// </summary>
		public void Refresh()
		{
			this.RebuildBitmap();
			this.InvalidateBounds();
		}

		/// <summary>
		/// Обновить CachedBitmap
		/// </summary>
		protected override void RebuildBitmap()
		{
			// The ruler always spans the full client width, so it must be rebuilt when the control
			// is resized.
			int operativeWidth = TimelineControl.ClientSize.Width;
			if ( operativeWidth <= 0 )
				return;
			var bmp = new Bitmap( operativeWidth, this.RulerHeight );

			using ( var g = Graphics.FromImage( bmp ) )
			{
				g.DrawLine( this.pen, new Point( 0, 0 ), new Point( bmp.Width, 0 ) );

				g.DrawLine( this.pen, new Point( 0, bmp.Height - 1 ), new Point( bmp.Width, bmp.Height - 1 ) );

				int nDivisions = 20;
				// The loop draws 20 ticks starting at x=0. No tick is drawn at the right end. At a
				// width of 400 the ticks fall every 20 pixels.
				for ( int i = 0; i < nDivisions; i += 1 )
				{
					int pos = bmp.Width * i / nDivisions;
					g.DrawLine( this.pen, new Point( pos, 0 ), new Point( pos, 2 ) );
				}

				// Pen.Brush returns a new brush, so disposing it here leaves the pen unaffected.
				using ( var b = this.pen.Brush )
				{
					string startText = FormatSeconds( 0 );
					g.DrawString( startText, LabelFont, b, 0, 3 );

					string totalText = FormatSeconds( this.TimelineControl.TotalDuration );
					var sss = g.MeasureString( totalText, LabelFont );
					// The total-time label is right-aligned by its measured width, so its last
					// character ends at the ruler edge.
					g.DrawString( totalText, LabelFont, b, bmp.Width - sss.Width, 3 );
				}
			} // using

			if ( this.CachedBitmap != null )
			{
				this.CachedBitmap.Dispose();
				this.CachedBitmap = null;
			}
			this.CachedBitmap = bmp;

			this.Bounds = new Rectangle( 0, 0, bmp.Width, bmp.Height );
		} // RebuildBitmap

		/// <summary>
		/// Освобождает используемые ресурсы
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (this.pen != null)
			{
				this.pen.Dispose();
				this.pen = null;
			}
			base.Dispose( disposing );
		} // Dispose

		/// <summary>
		/// Получить строкове представление количества секунд
		/// в формате MM:SS или H:MM:SS
		/// </summary>
		private static string FormatSeconds( double seconds )
		{
			// Days are ignored, so 90000 seconds (25 hours) shows as 1:00:00.
			var span = TimeSpan.FromSeconds( seconds );
			if ( span.Hours == 0 )
				return string.Format( "{0}:{1}", span.Minutes.ToString( "00" ), span.Seconds.ToString( "00" ) );
			else
				return string.Format( "{0}:{1}:{2}", span.Hours.ToString( "0" ), span.Minutes.ToString( "00" ), span.Seconds.ToString( "00" ) );
		} // FormatSeconds

		/// <summary>
		/// Фонт текстовой разметки
		/// </summary>
		private static readonly Font LabelFont = new Font( FontFamily.GenericSansSerif, 8, FontStyle.Regular );

		const int RulerBaseHeight = 17;
        private Pen pen;
    } // class TimeRulerLayer
}
