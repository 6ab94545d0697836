/*
 * The picture box of the image editor on which the picture and its shapes are painted. It keeps
 * the zoom in percent, which the shapes read to place their grips, and sizes itself to the picture
 * at that zoom. LastNumber is the last value handed to a numbering shape, so a new one continues
 * the sequence.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ImageEditor
{
    internal class DrawingCanvas : DrawableControl
    {
        private int zoom = 100;

        public DrawingCanvas()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        /// <summary>
        /// Zoom in percent, from 1 up; the canvas takes the size of the picture at that zoom.
        /// </summary>
        public int Zoom
        {
            get => zoom;
            set
            {
                zoom = value < 1 ? 1 : value;
                if (Image != null)
                {
                    Size = new Size(Image.Width * zoom / 100, Image.Height * zoom / 100);
                }

                Invalidate();
            }
        }

        /// <summary>
        /// Last number given to a numbering shape on this picture.
        /// </summary>
        public int LastNumber { get; set; }

        /// <summary>
        /// Colour shown around and under transparent parts of the picture.
        /// </summary>
        public Color BackgroundColor
        {
            get => BackColor;
            set => BackColor = value;
        }
    }
}
