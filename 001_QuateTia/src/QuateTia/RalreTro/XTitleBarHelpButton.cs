/*
 * Provides a title-bar button that reports HTHELP as its hit-test value and paints a bold question
 * mark filled with a vertical gray-to-white gradient. The constructor gives it a fixed 18×18 size,
 * a thin translucent white border with no shadow, and turns off the Selectable style.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Title-bar help button: a gradient question mark. The form handles its Click.
    /// </summary>
    public class XTitleBarHelpButton : XButtonBase
    {
        public XTitleBarHelpButton()
        {
            hittestValue = NativeMethods.HitTestValues.HTHELP;
            BorderRadius = 1;
            BorderColor = Color.FromArgb(140, Color.White);
            ShowBordersShadow = false;
            SetStyle(ControlStyles.Selectable, false);
            Size = new Size(18, 18);
        }

        protected override void PaintContent(Graphics g)
        {
            Rectangle bounds = ClientRectangle;
            // A gradient brush cannot be built on an empty rectangle, so the glyph is skipped at
            // zero width or height.
            if (bounds.Width > 0 && bounds.Height > 0)
            {
                // The font is 9 pixels at scale 1, so a scale height of 1.5 gives a 13.5-pixel
                // glyph.
                using (Brush brush = new LinearGradientBrush(bounds, Color.Gray, Color.White, LinearGradientMode.Vertical))
                using (Font font = new Font(FontFamily.GenericSansSerif, 9f * XForm.ScaleFactor.Height, FontStyle.Bold, GraphicsUnit.Pixel))
                using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                {
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                    g.DrawString("?", font, brush, bounds, format);
                }
            }
            base.PaintContent(g);
        }
    }
}
