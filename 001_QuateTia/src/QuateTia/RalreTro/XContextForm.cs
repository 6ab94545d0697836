using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// A popup form showing controls and buttons at a specific location, showing a white border.
    /// </summary>
    [ToolboxItem(false)]
    [DesignTimeVisible(false)]
    [ComVisible(true)]
    [InitializationEvent(nameof(Load))]
    public partial class XContextForm : XPopupForm
    {
        /// <summary>
        /// Style of location display.
        /// </summary>
        public enum XLocationStyle
        {
            /// <summary>
            /// In the center under the controls.
            /// </summary>
            Under,
            /// <summary>
            /// In the center Above the controls.
            /// </summary>
            Above,
            /// <summary>
            /// On the left side of the controls, in the middle.
            /// </summary>
            Left,
            /// <summary>
            /// On the right side of the controls, in the middle.
            /// </summary>
            Right
        }

        /// <summary>
        /// A button to close an item.
        /// </summary>
        public class XContextFormCloseButton : XButtonBase
        {
            /// <summary>
            /// Owned by this button and disposed in Dispose.
            /// </summary>
            private Pen cross;

            public XContextFormCloseButton()
            {
                // The button cannot take focus, so clicking it leaves focus on the form's other
                // controls.
                this.cross = new Pen(Color.LightGray, 1f);
                this.ShowBorders = XBorderVisibility.Never;
                this.ShowBordersShadow = false;
                this.SetStyle(ControlStyles.Selectable, false);
                this.Size = new Size(18, 18);
            }

            protected override void OnSizeChanged(EventArgs e)
            {
                // Resize the ellipse control
                using (var path = new GraphicsPath())
                {
                    // The Region clips the button to the circle, so clicks outside the ellipse do
                    // not reach it. The old region is disposed before it is replaced.
                    path.AddEllipse(ClientRectangle);
                    if (Region != null)
                    {
                        Region.Dispose();
                    }
                    Region = new Region(path);
                }

                // Do the defaults
                base.OnSizeChanged(e);
            }

            protected override void PaintContent(Graphics g)
            {
                // Precalculate
                var width = this.ClientSize.Width - 1;
                // One less than the client size, so these are the last drawable pixels. At 18x18
                // they are 17: the cross runs from (4,4) to (14,14) and the circle spans 1 to 17.
                var height = this.ClientSize.Height - 1;

                // Draw a cross
                g.DrawLine(cross, new Point(4, 4), new Point(width - 4 + 1, height - 4 + 1));
                g.DrawLine(cross, new Point(width - 4 + 1, 4), new Point(4, height - 4 + 1));

                // Draw a circle (ellipse)
                g.DrawEllipse(cross, 1, 1, width - 1, height - 1);

                // Do the defaults
                base.PaintContent(g);
            }

            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);
                // The pen is disposed after the base, and the field is set to null so a second
                // Dispose skips it.
                if (disposing)
                {
                    if (cross != null)
                    {
                        cross.Dispose();
                        cross = null;
                    }
                }
            }
        }

        /// <summary>
        /// Depth of the pointer in pixels before scaling.
        /// </summary>
        private const int HEADER_HEIGHT = 10;

        /// <summary>
        /// Screen rectangle the popup is placed against. The point constructor gives it an empty
        /// size.
        /// </summary>
        private readonly Rectangle originLocation;
        private readonly bool showRectangleShape;
        private readonly Form parentForm;

        private List<Control> controls;
        private bool showRemoveButtons;
        private int? maxControlsPerLine;
        private XLocationStyle locationStyle;
        /// <summary>
        /// Never below HEADER_HEIGHT, because ScaleControl clamps the factor to at least 1.
        /// </summary>
        private int headerHeight = HEADER_HEIGHT;

        private GraphicsPath path;

        private IContainer components;
        private Panel pnlControls;
        private ToolTip tltp;

        /// <summary>
        /// Occurs when a remove button is clicked. The sender is the control to remove.
        /// </summary>
        public event CancelEventHandler RemoveButtonClicked;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public XContextForm() : base()
        {
        }

        /// <summary>
        /// Shows a window hovering the parent control with provided controls.
        /// </summary>
        /// <param name="parent">Parent control.</param>
        /// <param name="locationStyle">Style of location display.</param>
        /// <param name="controls">Controls to display.</param>
        /// <param name="showRemoveButtons">Display or not remove buttons for each control.</param>
        /// <param name="rectangleShape">Indicate to display a rectangle shape, otherwise rounded.</param>
        public XContextForm(Control parent, XLocationStyle locationStyle, Control[] controls, bool showRemoveButtons, bool rectangleShape = false)
        {
            InitializeComponent(locationStyle, controls, showRemoveButtons);

            // Init
            this.showRectangleShape = rectangleShape;
            // Focus goes back to this form after RemoveButtonClicked handlers run. It stays null
            // when the parent is not on a form, and then no refocus happens.
            parentForm = parent.FindForm();
            var rectParent = parent.Parent;
            if (rectParent != null)
            {
                // Bounds are in the parent's client coordinates, so they are converted through the
                // parent to reach screen coordinates. A control with no parent keeps its Bounds as
                // they are.
                this.originLocation = rectParent.RectangleToScreen(parent.Bounds);
            }
            else
            {
                originLocation = parent.Bounds;
            }
        }

        /// <summary>
        /// Shows a window near a location with provided controls.
        /// </summary>
        /// <param name="location">Location from which to show the window.</param>
        /// <param name="locationStyle">Style of location display.</param>
        /// <param name="controls">Controls to display.</param>
        /// <param name="showRemoveButtons">Display or not remove buttons for each control.</param>
        /// <param name="rectangleShape">Indicate to display a rectangle shape, otherwise rounded.</param>
        public XContextForm(Point location, XLocationStyle locationStyle, Control[] controls, bool showRemoveButtons, bool rectangleShape = false)
        {
            // parentForm stays null here, so removing a control does not refocus any form.
            InitializeComponent(locationStyle, controls, showRemoveButtons);

            // Init
            this.originLocation = new Rectangle(location, Size.Empty);
            this.showRectangleShape = rectangleShape;
        }

        /// <summary>
        /// ToolTip associated to this control.
        /// Read-only property.
        /// </summary>
        public ToolTip ToolTip
        {
            get
            {
                return this.tltp;
            }
        }

        /// <summary>
        /// Specifies the controls to display.
        /// </summary>
        /// <param name="controls">Controls to set.</param>
        /// <param name="maxControlsPerLine">Maximum number of controls investigated when looking for a line position.</param>
        public void SetControls(Control[] controls, int? maxControlsPerLine = null)
        {
            // Keep controls
            if (controls != null)
            {
                // The list is a copy, so later changes to the caller's array do not affect it.
                this.controls = new List<Control>(controls);
            }
            else
            {
                this.controls = new List<Control>();
            }
            this.maxControlsPerLine = maxControlsPerLine;

            // Set position
            RefreshPath();
        }

        /// <summary>
        /// Removes a control from the list of controls.
        /// </summary>
        /// <param name="control">Control to remove.</param>
        public void RemoveControl(Control control)
        {
            // Remove the control
            controls.Remove(control);

            // Call events
            OnControlRemoved(new ControlEventArgs(control));

            // Set position
            RefreshPath();
        }

        /// <summary>
        /// OnLoad event.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Skipped in the designer, where the default constructor leaves the controls list
            // unset.
            if (!DesignMode)
            {
                // Set position
                RefreshPath();
            }

            // Do the defaults
            base.OnLoad(e);
        }

        /// <summary>
        /// Scales the control and alls its children and their children.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            try
            {
                // Look for a changed height
                if (!DesignMode)
                {
                    if (specified.HasFlag(BoundsSpecified.Height))
                    {
                        // Factor 1.5 gives 15. Factor 0.8 is clamped to 1, which keeps 10.
                        headerHeight = (int)(HEADER_HEIGHT * Math.Max(factor.Height, 1.0f));
                    }
                }

                // Do the defaults
                base.ScaleControl(factor, specified);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// OnPaint event.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                if (!DesignMode)
                {
                    var g = e.Graphics;
                    // Smooths the arcs and the diagonal sides of the pointer.
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    g.DrawPath(BorderPen, path);
                }

                // Do the defaults
                base.OnPaint(e);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Creates a Graphics path to represent the window with the triangle.
        /// </summary>
        protected virtual GraphicsPath CreatePath(bool forPaint, int cursorOffset)
        {
            // Returns a new path that the caller must dispose. cursorOffset moves the pointer tip
            // along its edge. forPaint shrinks the shape by one pixel so the right and bottom
            // strokes stay inside the window.
            var graphicsPath = new GraphicsPath();
            // Half the width of the pointer's base. At a scale of 1.25 it is 12 pixels.
            var corner = (int)(10f * XForm.ScaleFactor.Width);
            int triangleLeft = 0, triangleTop = 0;
            // Under and Right push the body down or right by headerHeight to leave room for the
            // pointer. Above and Left shorten the body instead.
            if (locationStyle == XLocationStyle.Under)
            {
                triangleTop = headerHeight;
            }
            else if (locationStyle == XLocationStyle.Right)
            {
                triangleLeft = headerHeight;
            }
            var width = this.Width;
            var height = this.Height;
            if (forPaint)
            {
                // Make the white line visible
                width--;
                height--;
            }
            if (locationStyle == XLocationStyle.Above)
            {
                // Height 60 with header 10 gives a body from 0 to 50, and the pointer tip sits at
                // 60.
                height -= headerHeight;
            }
            else if (locationStyle == XLocationStyle.Left)
            {
                width -= headerHeight;
            }
            if (showRectangleShape)
            {
                if (locationStyle == XLocationStyle.Under)
                {
                    // Triangle on the top
                    var triangle = new Point[]
                    {
                        new Point(triangleLeft, triangleTop),
                        new Point(width / 2 - corner + cursorOffset, triangleTop),
                        new Point(width / 2 + cursorOffset, triangleTop - headerHeight),
                        new Point(width / 2 + corner + cursorOffset, triangleTop),
                        new Point(width, triangleTop),
                        new Point(width, height),
                        new Point(triangleLeft, height),
                        new Point(triangleLeft, triangleTop),
                    };
                    // The top edge runs left to right with a detour up to the tip at triangleTop -
                    // headerHeight, which is 0 for Under.
                    graphicsPath.AddPolygon(triangle);
                }
                else if (locationStyle == XLocationStyle.Left)
                {
                    // Triangle on the right
                    var triangle = new Point[]
                    {
                        new Point(triangleLeft, triangleTop),
                        new Point(width, triangleTop),
                        new Point(width, height / 2 - corner + cursorOffset),
                        new Point(width + headerHeight, height / 2 + cursorOffset),
                        new Point(width, height / 2 + corner + cursorOffset),
                        new Point(width, height),
                        new Point(triangleLeft, height),
                        new Point(triangleLeft, triangleTop),
                    };
                    graphicsPath.AddPolygon(triangle);
                }
                else if (locationStyle == XLocationStyle.Right)
                {
                    // Triangle on the left
                    var triangle = new Point[]
                    {
                        new Point(triangleLeft, triangleTop),
                        new Point(width, triangleTop),
                        new Point(width, height),
                        new Point(triangleLeft, height),
                        new Point(triangleLeft, height / 2 + corner + cursorOffset),
                        new Point(triangleLeft - headerHeight, height / 2 + cursorOffset),
                        new Point(triangleLeft, height / 2 - corner + cursorOffset),
                        new Point(triangleLeft, triangleTop),
                    };
                    graphicsPath.AddPolygon(triangle);
                }
                else
                {
                    // Triangle on the bottom
                    var triangle = new Point[]
                    {
                        new Point(triangleLeft, triangleTop),
                        new Point(width, triangleTop),
                        new Point(width, height),
                        new Point(width / 2 + corner + cursorOffset, height),
                        new Point(width / 2 + cursorOffset, height + headerHeight),
                        new Point(width / 2 - corner + cursorOffset, height),
                        new Point(triangleLeft, height),
                        new Point(triangleLeft, triangleTop),
                    };
                    graphicsPath.AddPolygon(triangle);
                }
            }
            else
            {
                graphicsPath.StartFigure();
                // Corner arcs have a fixed 16-pixel diameter and do not follow the scale, unlike
                // corner. The figure runs clockwise from the top-left corner.
                graphicsPath.AddArc(triangleLeft, triangleTop, 16, 16, 180, 90);
                // GraphicsPath joins consecutive segments, so each pointer must be added between
                // the two corner arcs of its own edge, in clockwise order.
                if (locationStyle == XLocationStyle.Under)
                {
                    // On the top
                    graphicsPath.AddLine(new Point(width / 2 - corner + cursorOffset, triangleTop), new Point(width / 2 + cursorOffset, triangleTop - headerHeight));
                    graphicsPath.AddLine(new Point(width / 2 + cursorOffset, triangleTop - headerHeight), new Point(width / 2 + corner + cursorOffset, triangleTop));
                }

                graphicsPath.AddArc(width - 16, triangleTop, 16, 16, 270, 90);
                if (locationStyle == XLocationStyle.Left)
                {
                    // On the right
                    graphicsPath.AddLine(new Point(width, height / 2 - corner + cursorOffset), new Point(width + headerHeight, height / 2 + cursorOffset));
                    graphicsPath.AddLine(new Point(width + headerHeight, height / 2 + cursorOffset), new Point(width, height / 2 + corner + cursorOffset));
                }

                graphicsPath.AddArc(width - 16, height - 16, 16, 16, 0, 90);
                // The bottom edge runs right to left, so the pointer goes from +corner to -corner.
                if (locationStyle == XLocationStyle.Above)
                {
                    // On the bottom
                    graphicsPath.AddLine(new Point(width / 2 + corner + cursorOffset, height), new Point(width / 2 + cursorOffset, height + headerHeight));
                    graphicsPath.AddLine(new Point(width / 2 + cursorOffset, height + headerHeight), new Point(width / 2 - corner + cursorOffset, height));
                }

                graphicsPath.AddArc(triangleLeft, height - 16, 16, 16, 90, 90);
                // The left edge runs bottom to top, so the pointer starts at +corner.
                if (locationStyle == XLocationStyle.Right)
                {
                    // On the left
                    graphicsPath.AddLine(new Point(triangleLeft, height / 2 + corner + cursorOffset), new Point(triangleLeft - headerHeight, height / 2 + cursorOffset));
                    graphicsPath.AddLine(new Point(triangleLeft - headerHeight, height / 2 + cursorOffset), new Point(triangleLeft, height / 2 - corner + cursorOffset));
                }
                // Joins the last segment back to the first arc.
                graphicsPath.CloseFigure();
            }
            return graphicsPath;
        }

        /// <summary>
        /// Inits the component;
        /// </summary>
        private void InitializeComponent(XLocationStyle locationStyle, Control[] controls, bool showRemoveButtons)
        {
            this.CloseInsteadOfHide = true;
            InitializeComponent();
            this.locationStyle = locationStyle;
            if (controls != null)
            {
                this.controls = new List<Control>(controls);
            }
            else
            {
                this.controls = new List<Control>();
            }
            this.showRemoveButtons = showRemoveButtons;
            this.BorderPen = new Pen(Color.White, 2f);
        }

        /// <summary>
        /// Removes the item from the view.
        /// </summary>
        private void HandleRemoveButtonClicked(object sender, EventArgs e)
        {
            // Check button
            var mouse = e as MouseEventArgs;
            // Keyboard clicks carry plain EventArgs, so mouse is null and they go through. Only
            // mouse clicks without the left button are ignored.
            if (mouse != null && (mouse.Button & MouseButtons.Left) != MouseButtons.Left)
            {
                // Ignore
                return;
            }

            // Get the control to remove
            var control = (Control)((XContextFormCloseButton)sender).Tag;

            // Try to Remove
            var ce = new CancelEventArgs();
            // The sender passed to handlers is the control to remove, not this form.
            if (RemoveButtonClicked != null)
            {
                // Ask
                Locked = true;
                RemoveButtonClicked(control, ce);

                // Refocus the parent form
                if (parentForm != null)
                {
                    parentForm.Focus();
                }

                // Unlock
                Locked = false;
            }

            // Remove the item
            if (!ce.Cancel)
            {
                // With no subscribers, Cancel stays false, so the control is always removed.
                RemoveControl(control);
            }
        }

        /// <summary>
        /// Called when the default dialog button is pressed.
        /// </summary>
        private void HandleAcceptingClick(object sender, EventArgs e)
        {
            AutoHideOrClose();
        }

        /// <summary>
        /// Designer layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.pnlControls = new Panel();
            this.tltp = new ToolTip(this.components);
            var button1 = new Button();
            this.pnlControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            button1.Location = new Point(6, 3);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 0;
            button1.Text = "dummy";
            button1.UseVisualStyleBackColor = true;
            // 
            // pnlControls
            // 
            this.pnlControls.AutoSize = true;
            this.pnlControls.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pnlControls.Controls.Add(button1);
            this.pnlControls.Location = new Point(3, 3);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Padding = new Padding(3, 3, 0, 0);
            this.pnlControls.Size = new Size(84, 29);
            this.pnlControls.TabIndex = 5;
            // 
            // XContextForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(55, 55, 55);
            this.ClientSize = new Size(142, 36);
            this.ControlBox = false;
            this.Controls.Add(this.pnlControls);
            this.MaximumSize = new Size(1772, 1080);
            this.Name = "XContextForm";
            this.Opacity = 1D;
            this.Padding = new Padding(3);
            this.ShowBorders = false;
            this.pnlControls.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
