/*
 * Title-bar close button that draws a gradient X and closes its containing form on a left click or
 * a non-mouse click. The pen and brush are rebuilt whenever the client size changes, so the
 * gradient always spans the current bounds, and the paint step relies on them already existing.
 * Both are owned by the control and released on disposal.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    public class XTitleBarCloseButton : XButtonBase
{
    private Brush _brush;
    private Pen _pen;

    public XTitleBarCloseButton()
    {
        // The hit-test value marks this control as the window's close box.
        base.HitTestValue = NativeMethods.HitTestValues.HTCLOSE;
        this.BorderRadius = 1;
        this.BorderColor = Color.FromArgb(140, Color.White);
        this.ShowBordersShadow = false;
        this.SetStyle(ControlStyles.Selectable, false);
        this.Size = new Size(18, 18);
    }
    protected override void OnClientSizeChanged(EventArgs e)
    {
        // A zero-width or zero-height client area makes the gradient brush constructor throw; the
        // empty catch then keeps the previous pen and brush and skips the base handler.
        try
        {
            Brush brush = new LinearGradientBrush(this.ClientRectangle, Color.Gray, Color.White, LinearGradientMode.Vertical);
            Pen pen = new Pen(brush, 2f * XForm.ScaleFactor.Width);
            // The new objects are built before the old ones are disposed, so the fields never
            // point at disposed objects.
            this._pen?.Dispose();
            this._brush?.Dispose();
            this._brush = brush;
            this._pen = pen;
            base.OnClientSizeChanged(e);
        }
        catch (Exception)
        {
        }
    }
    protected override void OnClick(EventArgs e)
    {
        base.OnClick(e);
        // Clicks raised without a MouseEventArgs, such as from the keyboard, still close the form.
        if (e is MouseEventArgs mouseEventArgs && mouseEventArgs.Button != MouseButtons.Left)
            return;
        Form form = this.FindForm();
        if (form == null) return;
        form.Close();
    }
    protected override void PaintContent(Graphics g)
    {
        // At scale 1 and size 18, margin is 5 and right and bottom are 17, giving strokes from (5,5) to
        // (12,12) and from (12,5) to (5,12).
        int margin = (int)(5f * XForm.ScaleFactor.Width);
        Size clientSize = this.ClientSize;
        int right = clientSize.Width - 1;
        clientSize = this.ClientSize;
        int bottom = clientSize.Height - 1;
        g.DrawLine(this._pen, new Point(margin, margin), new Point(right - margin, bottom - margin));
        g.DrawLine(this._pen, new Point(right - margin, margin), new Point(margin, bottom - margin));
        base.PaintContent(g);
    }
    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        if (!disposing)
            return;
        if (this._pen != null)
        {
            this._pen.Dispose();
            this._pen = null;
        }
        if (this._brush == null)
            return;
        this._brush.Dispose();
        this._brush = null;
    }
}
}
