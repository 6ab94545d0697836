/*
 * Draws and drives a title-bar button that minimizes its form, painting a single horizontal bar
 * with a gradient pen twice as thick as the maximize button's. It enables itself from the form's
 * MinimizeBox when created and rebuilds the pen on each client size change. It looks the form up
 * again on every click instead of caching it.
 */
namespace QuateTia.RalreTro;

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public class XTitleBarMinimizeButton : XButtonBase
{
    private Brush _buttonSymbolBrush;
    private Pen _buttonSymbolPen;

    public XTitleBarMinimizeButton()
    {
        base.hittestValue = NativeMethods.HitTestValues.HTMINBUTTON;
        BorderRadius = 1;
        BorderColor = Color.FromArgb(140, Color.White);
        SetStyle(ControlStyles.Selectable, false);
        Size = new Size(18, 18);
    }

    #region Method(s)

    protected override void OnCreateControl()
    {
        base.OnCreateControl();
        var form = FindForm();
        // Only MinimizeBox decides the state; no resizability check applies here.
        if (form != null) Enabled = form.MinimizeBox;
    }

    #endregion

    #region Event(s)

    protected override void OnClientSizeChanged(EventArgs e)
    {
        try
        {
            _buttonSymbolBrush = new LinearGradientBrush(ClientRectangle, Color.Gray, Color.White, LinearGradientMode.Vertical);
            // An empty client area makes the brush constructor throw; the exception is swallowed,
            // the base call is skipped and the earlier pen stays in use.
            _buttonSymbolPen = new Pen(_buttonSymbolBrush, 2 * XForm.ScaleFactor.Width);
            base.OnClientSizeChanged(e);
        }
        catch (Exception)
        {
            // Ignore.
        }
    }

    protected override void OnClick(EventArgs e)
    {
        base.OnClick(e);
        // Non-mouse clicks always minimize; mouse clicks minimize only with the left button.
        if (!(e is MouseEventArgs mouse) || mouse.Button == MouseButtons.Left)
        {
            var form = FindForm();
            if (form != null) form.WindowState = FormWindowState.Minimized;
        }
    }

    #endregion

    #region Override (control)

    protected override void PaintContent(Graphics g)
    {
        var margin = (int)(5 * XForm.ScaleFactor.Width); // DPI aware.
        var actionButtonWidth = ClientSize.Width - 1;
        var actionButtonHeight = ClientSize.Height - 1;
        {
            // At 18x18 and scale 1 the bar runs from (5,11) to (12,11), five pixels above the
            // bottom edge.
            g.DrawLine(_buttonSymbolPen, new Point(margin, (actionButtonHeight - margin) - 1), new Point(actionButtonWidth - margin, (actionButtonHeight - margin) - 1));
        }

        base.PaintContent(g);
    }

    protected override void PaintBordersShadow(Graphics g)
    {
    }

    #endregion

    #region Protected

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        // Nulling after disposal makes a second Dispose call harmless.
        if (disposing)
        {
            if (_buttonSymbolPen != null)
            {
                _buttonSymbolPen.Dispose();
                _buttonSymbolPen = null;
            }
            if (_buttonSymbolBrush != null)
            {
                _buttonSymbolBrush.Dispose();
                _buttonSymbolBrush = null;
            }
        }

    }

    #endregion

}
