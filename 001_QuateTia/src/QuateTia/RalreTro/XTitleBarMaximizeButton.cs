/*
 * Draws and drives a title-bar button that switches its form between maximized and normal size.
 * After the control is created it caches the owning form and enables itself from that form's
 * settings. It rebuilds a gradient pen on every client size change. It paints a single-window or
 * an overlapping-windows symbol depending on the form's current WindowState. Painting therefore
 * needs both the cached form and a pen from at least one size change.
 */
namespace QuateTia.RalreTro;

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public class XTitleBarMaximizeButton : XButtonBase
{
    private Brush _buttonSymbolBrush;
    private Pen _buttonSymbolPen;
    private Form _parentForm;

    public XTitleBarMaximizeButton()
    {
        base.hittestValue = NativeMethods.HitTestValues.HTMAXBUTTON;
        BorderRadius = 1;
        BorderColor = Color.FromArgb(140, Color.White);
        SetStyle(ControlStyles.Selectable, false);
        Size = new Size(18, 18);
    }

    #region Method(s)

    protected override void OnCreateControl()
    {
        base.OnCreateControl();
        _parentForm = FindForm();
        if (_parentForm != null)
        {
            // Creation overwrites any Enabled value set earlier; an XForm that is not Sizable
            // keeps the button disabled even when MaximizeBox is on.
            Enabled = _parentForm.MaximizeBox; // override state
            if (_parentForm is XForm xform) Enabled = Enabled && xform.Sizable;
        }
    }

    #endregion

    #region Event(s)

    protected override void OnClientSizeChanged(EventArgs e)
    {
        try
        {
            // The brush spans the current client rectangle, so it is rebuilt on each size change
            // to keep the gray-to-white gradient aligned. A zero-size client area makes the brush
            // constructor throw, and the catch then also skips the base call.
            _buttonSymbolBrush = new LinearGradientBrush(ClientRectangle, Color.Gray, Color.White, LinearGradientMode.Vertical);
            _buttonSymbolPen = new Pen(_buttonSymbolBrush, XForm.ScaleFactor.Width);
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
        if (_parentForm == null) _parentForm = FindForm();
        // Clicks raised without mouse data, such as keyboard or programmatic clicks, always
        // toggle; mouse clicks toggle only for the left button.
        if (_parentForm != null && (!(e is MouseEventArgs mouse) || mouse.Button == MouseButtons.Left))
        {
            if (_parentForm.WindowState == FormWindowState.Maximized) _parentForm.WindowState = FormWindowState.Normal;
            else _parentForm.WindowState = FormWindowState.Maximized;
        }
    }

    #endregion

    #region Override (control)

    protected override void PaintContent(Graphics g)
    {
        // With ScaleFactor.Width 1 the margin is 5; at 1.5 the 7.5 truncates to 7.
        var margin = (int)(5 * XForm.ScaleFactor.Width);
        var actionButtonWidth = ClientSize.Width - 1;
        var actionButtonHeight = ClientSize.Height - 1;
        switch (_parentForm.WindowState)
        {
            case FormWindowState.Normal:
            {
                // At 18x18 and scale 1 (margin 5, extents 17) this is a 7x6 outline at (5,6) with
                // a caption bar of lines at y 7 and 8 from x 6 to 11; a third line thickens the
                // bar when the vertical scale exceeds 1.
                g.DrawRectangle(_buttonSymbolPen, margin, margin + XForm.ScaleFactor.Height, actionButtonWidth - (margin * 2), actionButtonHeight - (margin * 2) - 1);
                g.DrawLine(_buttonSymbolPen, new Point(margin + 1, margin + 2), new Point(actionButtonWidth - margin - 1, margin + 2));
                g.DrawLine(_buttonSymbolPen, new Point(margin + 1, margin + 3), new Point(actionButtonWidth - margin - 1, margin + 3));
                if (XForm.ScaleFactor.Height > 1) g.DrawLine(_buttonSymbolPen, new Point(margin + 1, margin + 4), new Point(actionButtonWidth - margin - 1, margin + 4));
                break;
            }
            case FormWindowState.Maximized:
            {
                // At 18x18 and scale 1 the front window is 5x5 at (5,9) and the back window, drawn
                // next, is 5x6 at (7,6).
                var inner = new Rectangle(margin, margin + 4, actionButtonWidth - (margin + 2) - margin, actionButtonHeight - (margin * 2) - 2);
                g.DrawRectangle(_buttonSymbolPen, inner);
                g.DrawLine(_buttonSymbolPen, new Point((int)(inner.X + XForm.ScaleFactor.Width), (int)(inner.Y + XForm.ScaleFactor.Height)), new Point(inner.X + inner.Width - 1, inner.Y + 1));
                // The container saves the graphics state, so the clip that hides the back window
                // behind the front one is dropped again before base.PaintContent runs.
                var @out = g.BeginContainer();
                g.ExcludeClip(inner);
                var outer = new Rectangle(margin + 2, margin + 1, actionButtonWidth - (margin + 2) - margin, actionButtonHeight - (margin * 2) - 1);
                g.DrawRectangle(_buttonSymbolPen, outer);
                g.DrawLine(_buttonSymbolPen, new Point(outer.X + 1, outer.Y + 1), new Point(outer.X + outer.Width - 1, outer.Y + 1));
                g.EndContainer(@out);
                break;
            }
        }

        base.PaintContent(g);
    }

    /// <summary>
    /// Draws nothing, so no border shadow is painted for this button.
    /// </summary>
    protected override void PaintBordersShadow(Graphics g)
    {
    }

    #endregion

    #region Protected

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        // Pen and brush are nulled after disposal so a repeated Dispose does nothing.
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
