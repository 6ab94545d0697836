using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using XForm = QuateTia.RalreTro.XForm;

namespace QuateTia.RalreTro;

/// <summary>
/// Defines a popup form that hosts a collection of controls.
/// </summary>
[ComVisible(true), ToolboxItem(false), DesignTimeVisible(false), InitializationEvent("Load")]
public partial class XContextForm : XPopupForm
{
    // This form class is designed to display some controls;

    #region Types

    /// <summary>
    /// Represents the close button that removes a control from a <see cref="XContextForm" />.
    /// </summary>
    public class XContextFormCloseButton : XButtonBase
    {
        #region Fields

        // Extra
        private Pen pen;

        #endregion

        /// <summary>
        /// The button cannot take focus, so clicking it leaves focus where it was. Its size is
        /// fixed at 18x18 before any region is built.
        /// </summary>
        public XContextFormCloseButton()
        {
            // Init
            pen = new Pen(Color.LightGray);

            ShowBorders = XBorderVisibility.Never;
            ShowBordersShadow = false;
            SetStyle(ControlStyles.Selectable, false);
            Size = new Size(18, 18);
        }

        #region Methods

        /// <summary>
        /// Releases the unmanaged resources used by the control and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">
        /// <see langword="true" /> to release both managed and unmanaged resources, otherwise,
        /// <see langword="false" />
        /// to release only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The pen is released only on explicit dispose. Setting it to null makes a second
            // dispose skip it.
            switch (disposing ? 1 : 0)
            {
                case 1:

                    // Clean
                    if (pen != null)
                    {
                        pen.Dispose();
                        pen = null;
                    }

                    break;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The clip region is rebuilt on every resize so the visible and clickable area stays an
        /// ellipse that fills the client rectangle. The old region is disposed before it is
        /// replaced.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            // Create the region applied to the shape of this control
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddEllipse(ClientRectangle);
                if (Region != null)
                    Region.Dispose();
                Region = new Region(path);
            }

            // Call the base event
            base.OnSizeChanged(e);
        }

        /// <summary>
        /// The cross is inset 4 pixels. For the default 18x18 size, right is 17, so the lines run
        /// from (4,4) to (14,14) and from (14,4) to (4,14). The circle covers 1 to 17 on both axes.
        /// </summary>
        protected override void PaintContent(Graphics g)
        {
            // Draw the cross
            int right = ClientSize.Width - 1;
            int bottom = ClientSize.Height - 1;

            g.DrawLine(pen, new Point(4, 4), new Point(right - 4 + 1, bottom - 4 + 1));
            g.DrawLine(pen, new Point(right - 4 + 1, 4), new Point(4, bottom - 4 + 1));
            g.DrawEllipse(pen, 1, 1, right - 1, bottom - 1);
            base.PaintContent(g);
        }

        #endregion
    }

    /// <summary>
    /// Defines where this context form will be displayed related to its parent/target control.
    /// </summary>
    public enum XLocationStyle
    {
        /// <summary>
        /// The form will appear under its parent/target control.
        /// </summary>
        Under,

        /// <summary>
        /// The form will appear above its parent/target control.
        /// </summary>
        Above,

        /// <summary>
        /// The form will appear at the left side of its parent/target control.
        /// </summary>
        Left,

        /// <summary>
        /// The form will appear at the right side of its parent/target control.
        /// </summary>
        Right
    }

    #endregion

    #region Fields

    // Variables: Params
    private const int popupsHeight = 10; // Height of the triangular popup
    /// <summary>
    /// Screen-space rectangle of the target. When the form is built from a point, the rectangle has
    /// zero size.
    /// </summary>
    private readonly Rectangle parentBounds;
    private readonly bool rectangleShape;

    // Variables: Links
    private readonly Form parentMainForm;

    // Variables
    private System.Collections.Generic.List<Control> controls;
    private bool showRemoveBtn;
    private int? controlsPerLine;
    private XLocationStyle linkStyle;
    private GraphicsPath path;

    // Events
    private CancelEventHandler removeButtonClick;

    /// <summary>
    /// Gets the height of the triangular popup based on the current DPI.
    /// </summary>
    private int PopupsHeight { get; set; } = popupsHeight;

    // Extra
    private IContainer components;

    #endregion
    /// <summary>
    /// Occurs when a <see cref="XContextForm.XContextFormCloseButton" /> is clicked.
    /// </summary>
    public event CancelEventHandler RemoveButtonClicked
    {
        // This is a lock-free add. If another thread changes the handler field between the read
        // and the exchange, the loop retries with the newer value, so no subscription is lost.
        add
        {
            // Thread safe code
            CancelEventHandler eventHandler = removeButtonClick;
            CancelEventHandler comparand;
            do
            {
                comparand = eventHandler;
                CancelEventHandler combined = (CancelEventHandler)Delegate.Combine(comparand, value);

                // Try to combine both events
                eventHandler = Interlocked.CompareExchange(ref removeButtonClick, combined, comparand);
            } while (eventHandler != comparand);
        }
        // Same retry loop as add. Removing a handler that was never added leaves the list as it
        // was.
        remove
        {
            // Thread safe code
            CancelEventHandler eventHandler = removeButtonClick;
            CancelEventHandler comparand;
            do
            {
                comparand = eventHandler;
                CancelEventHandler remaining = (CancelEventHandler)Delegate.Remove(comparand, value);

                // Try to remove the event
                eventHandler = Interlocked.CompareExchange(ref removeButtonClick, remaining, comparand);
            } while (eventHandler != comparand);
        }

    }

    /// <summary>
    /// Gets the tooltip component of this form.
    /// </summary>
    public ToolTip ToolTip => toolTip;

    /// <summary>
    /// Initializes a new instance of the <see cref="XContextForm" /> class.
    /// </summary>
    public XContextForm()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="XContextForm" /> class.
    /// </summary>
    /// <param name="parent">A <see cref="Control" />.</param>
    /// <param name="locationStyle">Defines where this context form will be displayed.</param>
    /// <param name="controls">Array containing the controls to display.</param>
    /// <param name="showRemoveButtons">Whether to show remove buttons.</param>
    /// <param name="rectangleShape">Whether this form is shaped like a rectangle.</param>
    public XContextForm(Control parent, XLocationStyle locationStyle, Control[] controls = null, bool showRemoveButtons = false,
                        bool rectangleShape = false)
    {
        // Set up
        InitSetup(locationStyle, controls, showRemoveButtons);

        // Set up - links
        parentMainForm = parent.FindForm();

        // Set up - config
        this.rectangleShape = rectangleShape;

        // Calculate the coordinates of the parent form
        Control parentForDesk = parent.Parent;
        // Bounds is relative to the parent's container, so the container converts it to screen
        // coordinates. A control with no container already has its Bounds in screen coordinates.
        parentBounds = parentForDesk != null ? parentForDesk.RectangleToScreen(parent.Bounds) : parent.Bounds;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="XContextForm" /> class.
    /// </summary>
    /// <param name="location">The location of this form.</param>
    /// <param name="locationStyle">Defines where this context form will be displayed.</param>
    /// <param name="controls">Array containing the controls to display.</param>
    /// <param name="showRemoveButtons">Whether to show remove buttons.</param>
    /// <param name="rectangleShape">Whether this form is shaped like a rectangle.</param>
    public XContextForm(Point location, XLocationStyle locationStyle, Control[] controls, bool showRemoveButtons,
                        bool rectangleShape = false)
    {
        // Set up
        InitSetup(locationStyle, controls, showRemoveButtons);

        // Calculate the coordinates
        parentBounds = new Rectangle(location, Size.Empty);

        // Set up - config
        this.rectangleShape = rectangleShape;
    }

    #region Low level: Properties

    /// <summary>
    /// Use the specified controls on the form.
    /// </summary>
    /// <param name="controls">The new array of controls that we want to display.</param>
    /// <param name="maxControlsPerLine">The maximum controls to display on each line.</param>
    public void SetControls(Control[] controls, int? maxControlsPerLine = null)
    {
        // Store the specified controls
        switch (controls != null ? 1 : 0)
        {
            case 1:
                // The array is copied into a new list, so later removals never touch the caller's
                // array. A null array gives an empty list.
                this.controls = new System.Collections.Generic.List<Control>(controls);
                break;

            default:
                this.controls = new System.Collections.Generic.List<Control>();
                break;
        }

        controlsPerLine = maxControlsPerLine;
        InitControls();
    }

    #endregion

    #region Low level: Methods

    /// <summary>
    /// Removes the specified control from this form.
    /// </summary>
    /// <param name="control">The control to remove.</param>
    public void RemoveControl(Control control)
    {
        // ControlRemoved is raised and the layout rebuilt even when the control was not in the
        // list.
        controls.Remove(control);
        OnControlRemoved(new ControlEventArgs(control));
        InitControls();
    }

    #endregion

    #region Form methods: Events

    #region Low level: Extra

    /// <summary>
    /// Both parameterized constructors call this first, so the designer fields exist before any
    /// other setup uses them.
    /// </summary>
    private void InitSetup(XLocationStyle locationStyle, Control[] newControls, bool showRemoveButtons)
    {
        // Connect the form events
        CloseInsteadOfHide = true;

        InitializeComponent();

        // Store the specified controls
        linkStyle = locationStyle;
        switch (newControls != null ? 1 : 0)
        {
            case 1:
                controls = new System.Collections.Generic.List<Control>(newControls);
                break;

            default:
                controls = new System.Collections.Generic.List<Control>();
                break;
        }

        showRemoveBtn = showRemoveButtons;
        BorderPen = new Pen(Color.White, 2);
    }

    /// <summary>
    /// Mouse clicks with any button but the left are ignored. A click raised without mouse data,
    /// such as from the keyboard, passes this check. The button's Tag must hold the control it
    /// removes, or the cast throws. Handlers get that control as the sender and can set Cancel to
    /// keep it. With no handlers, the control is always removed.
    /// </summary>
    private void OnCloseButtonClicked(object sender, EventArgs e) // Removes the specified control from this form
    {
        // Validate the event cause
        switch (e is MouseEventArgs eventArgs && (eventArgs.Button & MouseButtons.Left) != MouseButtons.Left ? 1 : 0)
        {
            case 1:
                return;
        }

        // Allow the caller to cancel the action
        XContextFormCloseButton caller = (XContextFormCloseButton)sender;
        Control callerControl = (Control)caller.Tag;
        CancelEventArgs args = new CancelEventArgs();

        switch (removeButtonClick != null ? 1 : 0)
        {
            case 1:
                // Locked stays set while the handlers run and focus goes back to the owning form,
                // and is cleared only after both.
                Locked = true;
                removeButtonClick(callerControl, args);

                // Continue
                switch (parentMainForm != null ? 1 : 0)
                {
                    case 1:
                        parentMainForm.Focus();
                        break;
                }

                // Continue
                Locked = false;
                break;
        }

        // Continue cancel
        if (!args.Cancel)
            RemoveControl(callerControl);
    }

    private void OnFormAutohiding(object sender, EventArgs e)
    {
        // Validate some conditons, and close the form automatically
        AutoHideOrClose();
    }

    #endregion

    #region Low level: ISupportScalling

    // Redraw the form's GraphicsPath when the scaling has occurred
    protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
    {
        try
        {
            if (!DesignMode)
            {
                // Calculate the new size
                switch (specified.HasFlag(BoundsSpecified.Height) ? 1 : 0)
                {
                    case 1:

                        // Compute the new size for the popup height
                        PopupsHeight = (int)(popupsHeight * Math.Max(factor.Height, 1));
                        break;
                }
            }

            // Raise the base style
            base.ScaleControl(factor, specified);
        }
        catch (Exception)
        {
        }
    }

    #endregion

    #region Painting

    protected override void OnPaint(PaintEventArgs e)
    {
        // Draw the path/shape
        try
        {
            switch (DesignMode ? 1 : 0)
            {
                case 0:
                    Graphics g = e.Graphics;

                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    // path must already be built before the first paint, because nothing here
                    // creates it.
                    g.DrawPath(BorderPen, path);
                    break;
            }

            base.OnPaint(e);
        }
        catch (Exception)
        {
        }
    }

    #endregion

    #region Initialization: First call

    #region Initialization: Low level

    // Generates the GraphicsPath drawn by this form
    protected virtual GraphicsPath CreatePath(bool forPaint, int cursorOffset)
    {
        // For Under and Right the pointer sits in the top or left strip, so the body is shifted by
        // PopupsHeight. For Above and Left the body is shortened instead, leaving room at the
        // bottom or right. offsetW is half the pointer's base width, and cursorOffset slides the
        // tip along the edge. Example: Under, Width 142, PopupsHeight 10, scale 1, cursorOffset 0
        // gives a tip at (71,0) and a base from x=61 to x=81 at y=10.
        GraphicsPath p;

        p = new GraphicsPath();

        //   -----/_\-----
        //  |     xyz     |
        //   -------------
        int offsetW = (int)(10 * XForm.ScaleFactor.Width);
        int offsetX = 0;
        int offsetY = 0;
        if (linkStyle == XLocationStyle.Under)
        {
            offsetY = PopupsHeight;
        }
        else if (linkStyle == XLocationStyle.Right)
        {
            offsetX = PopupsHeight;
        }

        int width = Width;
        int height = Height;
        switch (forPaint ? 1 : 0)
        {
            case 1:
                // A path edge at Width or Height would fall one pixel outside the drawable area,
                // so the painted outline is pulled in by one.
                width--; // Some borders would be clipped by GraphicsPath, so we need to draw within the ClientSize
                height--;
                break;
        }

        switch (linkStyle)
        {
            case XLocationStyle.Above:
                height -= PopupsHeight;
                break;

            case XLocationStyle.Left:
                width -= PopupsHeight;
                break;
        }

        switch (rectangleShape ? 1 : 0)
        {
            case 1:

                // Create a rectangular path
                switch (linkStyle)
                {
                    case XLocationStyle.Under:
                        Point[] pointsA =
                        [
                            new(offsetX, offsetY), // 1P
                            new(width / 2 - offsetW + cursorOffset, offsetY), // 2P              
                            new(width / 2 + cursorOffset, (offsetY - PopupsHeight)), // 3P
                            new(width / 2 + offsetW + cursorOffset, offsetY), // 2P
                            new(width, offsetY), // 5P
                            new(width, height), // 6P
                            new(offsetX, height), // 4P
                            new(offsetX, offsetY) // 1P
                        ];

                        p.AddPolygon(pointsA);
                        break;

                    case XLocationStyle.Left:
                        Point[] pointsC =
                        [
                            new(offsetX, offsetY), // 1P
                            new(width, offsetY), // 5P
                            new(width, height / 2 - offsetW + cursorOffset), // 5P
                            new(width + PopupsHeight, height / 2 + cursorOffset), // 3P
                            new(width, height / 2 + offsetW + cursorOffset), // 6P
                            new(width, height), // 6P
                            new(offsetX, height), // 4P
                            new(offsetX, offsetY) // 1P
                        ];

                        p.AddPolygon(pointsC);
                        break;

                    case XLocationStyle.Right:
                        Point[] pointsD =
                        [
                            new(offsetX, offsetY), // 1P
                            new(width, offsetY), // 5P
                            new(width, height), // 6P
                            new(offsetX, height), // 4P
                            new(offsetX, height / 2 + offsetW + cursorOffset), // 4P
                            new(offsetX - PopupsHeight, height / 2 + cursorOffset), // 3P
                            new(offsetX, height / 2 - offsetW + cursorOffset), // 1P
                            new(offsetX, offsetY) // 1P
                        ];

                        p.AddPolygon(pointsD);
                        break;

                    // Every other style (Above) takes this branch, so the pointer is placed on
                    // the bottom edge.
                    default:
                        Point[] pointsB =
                        [
                            new(offsetX, offsetY), // 1P
                            new(width, offsetY), // 5P
                            new(width, height), // 6P
                            new(width / 2 + offsetW + cursorOffset, height), // 4P
                            new(width / 2 + cursorOffset, (height + PopupsHeight)), // 3P
                            new(width / 2 - offsetW + cursorOffset, height), // 4P
                            new(offsetX, height), // 4P
                            new(offsetX, offsetY) // 1P
                        ];

                        p.AddPolygon(pointsB);
                        break;
                }

                break;

            default:
                // The corners are 16x16 arcs, a radius of 8, added clockwise from the top left.
                // GraphicsPath joins each arc to the next with a straight line. The pointer's two
                // lines are inserted between the arcs on the edge that matches the style.
                p.StartFigure();
                p.AddArc(offsetX, offsetY, 16, 16, 180, 90);
                switch (linkStyle == XLocationStyle.Under ? 1 : 0)
                {
                    case 1:
                        p.AddLine(
                            new Point(width / 2 - offsetW + cursorOffset, offsetY),
                            new Point(width / 2 + cursorOffset, (offsetY - PopupsHeight)));
                        p.AddLine(new Point(width / 2 + cursorOffset, (offsetY - PopupsHeight)),
                                  new Point(width / 2 + offsetW + cursorOffset, offsetY));
                        break;
                }

                p.AddArc(width - 16, offsetY, 16, 16, 270, 90);
                switch (linkStyle == XLocationStyle.Left ? 1 : 0)
                {
                    case 1:
                        p.AddLine(new Point(width, height / 2 - offsetW + cursorOffset),
                                  new Point(width + PopupsHeight, height / 2 + cursorOffset));
                        p.AddLine(new Point(width + PopupsHeight, height / 2 + cursorOffset),
                                  new Point(width, height / 2 + offsetW + cursorOffset));
                        break;
                }

                p.AddArc(width - 16, height - 16, 16, 16, 0, 90);
                switch (linkStyle == XLocationStyle.Above ? 1 : 0)
                {
                    case 1:
                        p.AddLine(
                            new Point(width / 2 + offsetW + cursorOffset, height),
                            new Point(width / 2 + cursorOffset, (height + PopupsHeight)));
                        p.AddLine(new Point(width / 2 + cursorOffset, (height + PopupsHeight)),
                                  new Point(width / 2 - offsetW + cursorOffset, height));
                        break;
                }

                p.AddArc(offsetX, height - 16, 16, 16, 90, 90);
                switch (linkStyle == XLocationStyle.Right ? 1 : 0)
                {
                    case 1:
                        p.AddLine(new Point(offsetX, height / 2 + offsetW + cursorOffset),
                                  new Point(offsetX - PopupsHeight, height / 2 + cursorOffset));
                        p.AddLine(new Point(offsetX - PopupsHeight, height / 2 + cursorOffset),
                                  new Point(offsetX, height / 2 - offsetW + cursorOffset));
                        break;
                }

                p.CloseFigure();
                break;
        }

        return p;
    }

    #endregion

    #endregion

    /// <summary>
    /// Sets up each control before displaying this form.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        // Draw
        switch (DesignMode ? 1 : 0)
        {
            // Controls are laid out only at run time, so the designer shows the placeholder
            // layout.
            case 0:
                InitControls();
                break;
        }

        // Continue
        base.OnLoad(e);
    }

    /// <summary>
    /// Puts the controls in rows of controlsPerLine (one row when null), each with its remove
    /// button when asked, sizes the form around them and the pointer, and places it beside its
    /// target on the target's screen; the pointer follows the target when the screen edge moves
    /// the form.
    /// </summary>
    protected override void InitControls()
    {
        if (controls == null)
            return;

        pnlControls.SuspendLayout();
        pnlControls.Controls.Clear();
        int x = 0, y = 0, rowHeight = 0;
        for (int i = 0; i < controls.Count; i++)
        {
            Control control = controls[i];
            if (i > 0 && i % (controlsPerLine ?? controls.Count) == 0)
            {
                x = 0;
                y += rowHeight;
                rowHeight = 0;
            }
            control.Location = new Point(pnlControls.Padding.Left + x + control.Margin.Left, pnlControls.Padding.Top + y + control.Margin.Top);
            // Each remove button goes just before its control (drawn over it), so the panel holds
            // [remove, control] pairs: the presets' ControlRemoved handlers read the index from that.
            if (showRemoveBtn)
            {
                var removeButton = new XContextFormCloseButton { Tag = control };
                removeButton.Location = new Point(control.Right - removeButton.Width, control.Top);
                removeButton.Click += OnCloseButtonClicked;
                pnlControls.Controls.Add(removeButton);
            }
            pnlControls.Controls.Add(control);
            x += control.Width + control.Margin.Horizontal;
            rowHeight = Math.Max(rowHeight, control.Height + control.Margin.Vertical);
        }
        pnlControls.ResumeLayout(true);

        pnlControls.Location = new Point(Padding.Left + (linkStyle == XLocationStyle.Right ? PopupsHeight : 0),
                                         Padding.Top + (linkStyle == XLocationStyle.Under ? PopupsHeight : 0));
        bool sideways = linkStyle == XLocationStyle.Left || linkStyle == XLocationStyle.Right;
        ClientSize = new Size(pnlControls.Width + Padding.Horizontal + (sideways ? PopupsHeight : 0),
                              pnlControls.Height + Padding.Vertical + (sideways ? 0 : PopupsHeight));

        Point wanted;
        switch (linkStyle)
        {
            case XLocationStyle.Above:
                wanted = new Point(parentBounds.Left + (parentBounds.Width - Width) / 2, parentBounds.Top - Height);
                break;
            case XLocationStyle.Left:
                wanted = new Point(parentBounds.Left - Width, parentBounds.Top + (parentBounds.Height - Height) / 2);
                break;
            case XLocationStyle.Right:
                wanted = new Point(parentBounds.Right, parentBounds.Top + (parentBounds.Height - Height) / 2);
                break;
            default:
                wanted = new Point(parentBounds.Left + (parentBounds.Width - Width) / 2, parentBounds.Bottom);
                break;
        }
        Rectangle screen = Screen.FromRectangle(parentBounds).WorkingArea;
        Location = new Point(Math.Max(screen.Left, Math.Min(wanted.X, screen.Right - Width)),
                             Math.Max(screen.Top, Math.Min(wanted.Y, screen.Bottom - Height)));
        int cursorOffset = sideways ? wanted.Y - Top : wanted.X - Left;

        path?.Dispose();
        path = CreatePath(true, cursorOffset);
        using (GraphicsPath shape = CreatePath(false, cursorOffset))
        {
            Region?.Dispose();
            Region = new Region(shape);
        }
        Invalidate();
    }

    #endregion

    #region Form methods: Protected

    /// <summary>
    /// The "dummy" button exists only as a design-time placeholder inside the auto-sizing panel.
    /// </summary>
    void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        pnlControls = new System.Windows.Forms.Panel();
        toolTip = new System.Windows.Forms.ToolTip(components);
        var button1 = new System.Windows.Forms.Button();
        pnlControls.SuspendLayout();
        SuspendLayout();
        //
        // button1
        //
        button1.Location = new System.Drawing.Point(6, 3);
        button1.Name = "button1";
        button1.Size = new System.Drawing.Size(75, 23);
        button1.TabIndex = 0;
        button1.Text = "dummy";
        button1.UseVisualStyleBackColor = true;
        //
        // pnlControls
        //
        pnlControls.AutoSize = true;
        pnlControls.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        pnlControls.Controls.Add(button1);
        pnlControls.Location = new System.Drawing.Point(3, 3);
        pnlControls.Name = "pnlControls";
        pnlControls.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
        pnlControls.Size = new System.Drawing.Size(84, 29);
        pnlControls.TabIndex = 5;
        // 
        // XContextForm
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
        ClientSize = new System.Drawing.Size(142, 36);
        ControlBox = false;
        Controls.Add(pnlControls);
        MaximumSize = new System.Drawing.Size(1772, 1080);
        Name = "XContextForm";
        Opacity = 1D;
        Padding = new System.Windows.Forms.Padding(3);
        ShowBorders = false;
        pnlControls.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    /// <summary>
    /// Releases the resources used by this form.
    /// </summary>
    /// <param name="disposing">True to release both managed and unmanaged resources; False to release only unmanaged resources.</param>
    protected override void Dispose(bool disposing)
    {
        switch (disposing ? 1 : 0)
        {
            case 1:
                // components owns the tooltip, so disposing the container releases it.
                components?.Dispose();
                break;
        }

        base.Dispose(disposing);
    }

    #region Code

    // Generated code
    private System.Windows.Forms.Panel pnlControls;
    private System.Windows.Forms.ToolTip toolTip;

    #endregion
}
