/*
 * Draws a gray hint over the text box whenever it is empty, unfocused and has a hint set. The hint
 * is painted after the native control handles each paint message, so it sits on top of the normal
 * drawing. Focus changes, clearing the text and setting the hint all invalidate the control, so
 * the next paint adds or drops the hint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Text box that shows a gray hint (<see cref="TextEmpty"/>) while it is empty and not
    /// focused.
    /// </summary>
    public class XTextBox : TextBox
    {
        private const int WM_PAINT = 0x000F;
        private string textEmpty;

        [DefaultValue(null)]
        [Localizable(true)]
        public string TextEmpty
        {
            get { return textEmpty; }
            set
            {
                textEmpty = value;
                Invalidate();
            }
        }

        protected override void WndProc(ref Message m)
        {
            // The native paint runs first so that the hint drawn after it is not painted over.
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && TextLength == 0 && !Focused && !string.IsNullOrEmpty(textEmpty))
            {
                using (Graphics g = CreateGraphics())
                {
                    // Multiline boxes wrap the hint from the top; single-line boxes center it
                    // vertically.
                    TextFormatFlags flags = TextFormatFlags.NoPrefix | TextFormatFlags.Left | (Multiline ? TextFormatFlags.WordBreak | TextFormatFlags.Top : TextFormatFlags.VerticalCenter);
                    TextRenderer.DrawText(g, textEmpty, Font, ClientRectangle, SystemColors.GrayText, flags);
                }
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Whether the hint shows depends on focus, so each focus change forces a repaint.
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Repaints only when the text has just been cleared, the one text change that can make
            // the hint appear.
            if (TextLength == 0)
                Invalidate();
        }
    }
}
