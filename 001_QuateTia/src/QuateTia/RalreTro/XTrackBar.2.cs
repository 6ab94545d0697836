/*
 * Builds a track bar from a label, a minus button, a plus button and an XSlider. Most value and
 * appearance properties read and write the slider directly, and the slider's ValueChanged is
 * raised again as this control's own event, with this control as sender. The buttons and the
 * Left/Right keys step Value by SmallChange. In zoom mode the control subscribes to its own
 * ValueChanged to keep a "NN%" caption and to snap drags near 100 back to 100. XTrackBarItem hosts
 * the control in a StatusStrip and forwards every property to it, and XValueChangedEventArgs tells
 * handlers what caused a change.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System.Globalization;
using QuateTia.RalreTro.Windows;

namespace QuateTia.RalreTro
{
    [DefaultEvent("ValueChanged")]
    public partial class XTrackBar : Control
    {
        /// <summary>
        /// Backs BackColorGradient and is read directly by OnPaint to decide whether to fill the
        /// gradient.
        /// </summary>
        private bool backColorGradientPrivate;
        /// <summary>
        /// Backs ZoomMode and is checked by OnRangeChanged, so both must agree on whether zoom
        /// handlers are active.
        /// </summary>
        private bool zoomModePrivate;

        #region Event Handlers

        /// <summary>
        /// Public accessors forward to the private event, which OnValueChanged raises when the
        /// slider reports a change.
        /// </summary>
        [Description("Occurs when the Value property of a track bar changes, either by movement of the scroll box or by manipulation in code.")]
        public event EventHandler<XValueChangedEventArgs> ValueChanged
        {
            add { this.ValueChangedPrivate += value; }
            remove { this.ValueChangedPrivate -= value; }
        }

        /// <summary>
        /// Null when nobody has subscribed, so OnValueChanged checks for null before invoking it.
        /// </summary>
        private event EventHandler<XValueChangedEventArgs> ValueChangedPrivate;

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components;

        public XButton TitleBarTabControl;
        public XButton MinusButton;
        public XButton PlusButton;
        public XSlider XSlidder;
        private Label lblText;

        #endregion

        /// <summary>
        /// The paint styles let the control draw its own background, including the gradient, with
        /// double buffering and a transparent default back color.
        /// </summary>
        public XTrackBar()
        {
            this.SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);

            this.InitializeComponent();
            this.BackColor = Color.Transparent;

            this.Text = string.Empty;
            // Relays every slider change through OnValueChanged, so outside subscribers see this
            // control as the sender.
            this.XSlidder.ValueChanged += this.OnValueChanged;
            this.XSlidder.SliderColor = this.SliderColor;
            this.TextVisible = false;
        }

        #region Properties - Appearance

        /// <summary>
        /// Stored in the label rather than in Control.Text, so it only shows while TextVisible is
        /// true.
        /// </summary>
        [DefaultValue("")]
        public override string Text
        {
            get { return this.lblText.Text; }
            set { this.lblText.Text = value; }
        }

        [DefaultValue(false), Category("Appearance")]
        public bool TextVisible
        {
            get { return this.lblText.Visible; }
            set
            {
                // Returns early when nothing changes, so repeated sets don't shift the layout
                // again.
                if (this.lblText.Visible == value)
                    return;

                int DesignMode2Width;
                // Showing the label puts the minus button just right of it; hiding it moves the
                // button back to the label's left edge.
                if (value)
                    this.MinusButton.Location = new Point(this.lblText.Location.X + this.lblText.Width, this.MinusButton.Location.Y);
                else
                    this.MinusButton.Location = new Point(this.lblText.Location.X, this.MinusButton.Location.Y);

                this.SuspendLayout();
                // Records the slider's right edge before moving it, so only its left edge follows
                // the minus button. Example: minus at X=0 and 20 wide, label 40 wide, slider at
                // X=20 and 100 wide (right edge 120); showing the label puts minus at X=40 and the
                // slider at X=60 with width 60.
                DesignMode2Width = this.XSlidder.Location.X + this.XSlidder.Width;

                this.XSlidder.Location = new Point(this.MinusButton.Location.X + this.MinusButton.Width, this.XSlidder.Location.Y);
                this.XSlidder.Size = new Size(DesignMode2Width - this.XSlidder.Location.X, this.XSlidder.Size.Height);

                this.ResumeLayout(false);
                this.lblText.Visible = value;
            }
        }

        [DefaultValue(typeof(Color), "DarkGray"), Category("Appearance")]
        public Color SliderColor
        {
            get { return this.XSlidder.SliderColor; }
            set
            {
                // Writes made after disposal are dropped.
                if (this.IsDisposed)
                    return;

                // The slider keeps the color; Invalidate repaints this control's own surface.
                this.XSlidder.SliderColor = value;
                this.Invalidate();
            }
        }

        [DefaultValue(9), Category("Appearance")]
        public int SliderWidth
        {
            get { return this.XSlidder.SliderWidth; }
            set { this.XSlidder.SliderWidth = value; }
        }

        [Category("Appearance"), DefaultValue(false)]
        public bool ShowMiddleTick
        {
            get { return this.XSlidder.ShowMiddleTick; }
            set { this.XSlidder.ShowMiddleTick = value; }
        }

        #endregion

        #region Properties - Behavior

        [Category("Behavior"), DefaultValue(0)]
        [Description("Minimum value of TrackBar.")]
        public int Minimum
        {
            get { return this.XSlidder.Minimum; }
            set { this.XSlidder.Minimum = value; }
        }

        [Description("Minimum value of TrackBar."), Category("Behavior"), DefaultValue(100)]
        public int Maximum
        {
            get { return this.XSlidder.Maximum; }
            set { this.XSlidder.Maximum = value; }
        }

        [Category("Behavior"), DefaultValue(0)]
        [Description("Value of TrackBar position.")]
        public int Value
        {
            get { return this.XSlidder.Value; }
            set { this.XSlidder.Value = value; }
        }

        [DefaultValue(1), Category("Behavior")]
        public int SmallChange
        {
            get { return this.XSlidder.SmallChange; }
            set { this.XSlidder.SmallChange = value; }
        }

        [DefaultValue(true), Category("Appearance")]
        public bool ShowButtons
        {
            // Reports true only when both buttons are visible; the setter always sets both to the
            // same value.
            get { return this.MinusButton.Visible && this.PlusButton.Visible; }
            set
            {
                this.MinusButton.Visible = value;
                this.PlusButton.Visible = value;
            }
        }

        [Category("Appearance"), DefaultValue(false)]
        public bool BackColorGradient
        {
            get { return this.backColorGradientPrivate; }
            set
            {
                // Same rule as SliderColor: ignored after disposal.
                if (this.IsDisposed)
                    return;

                // OnPaint reads the field, so Invalidate is needed for the new setting to show.
                this.backColorGradientPrivate = value;
                this.Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue(false)]
        public bool ZoomMode
        {
            get { return this.zoomModePrivate; }
            set
            {
                // The equality guard keeps ZoomModeChanged from being subscribed twice or removed
                // when it was never added.
                if (this.zoomModePrivate == value)
                    return;

                this.zoomModePrivate = value;
                if (this.zoomModePrivate)
                {
                    // Subscribed at run time too; the rest of this branch only sets designer
                    // defaults.
                    this.ValueChanged += this.ZoomModeChanged;

                    if (!this.DesignMode)
                        return;

                    if (this.Parent == null)
                        return;

                    // With the default range 0..100, Minimum goes to int.MinValue and Maximum to
                    // 150, then Minimum becomes 50 because the old minimum was 0, giving 50..150.
                    // A stored minimum above the new Maximum is also reset to 50.
                    int oldMinimum = this.Minimum;
                    if (this.Maximum == 100)
                    {
                        this.Minimum = -2147483648;
                        this.Maximum = 150;
                    }

                    if (oldMinimum == 0 || oldMinimum > this.Maximum)
                        this.Minimum = 50;

                    this.ShowMiddleTick = true;

                    // Starts at 100% and shows the label so the caption is visible at once in the
                    // designer.
                    this.Value = 100;
                    this.TextVisible = true;
                    this.Text = this.Value.ToString(CultureInfo.CurrentUICulture) + "%";
                }
                else
                {
                    // Caption, label and middle tick are cleared only in design mode; at run time
                    // only the handler is removed.
                    if (this.DesignMode)
                    {
                        this.ShowMiddleTick = false;
                        this.TextVisible = false;
                        this.Text = string.Empty;
                    }

                    this.ValueChanged -= this.ZoomModeChanged;
                }
            }
        }

        /// <summary>
        /// True if any of three checks says design time; an exception from any of them counts as
        /// run time.
        /// </summary>
        protected bool DesignMode
        {
            get
            {
                try
                {
                    return base.DesignMode ||
                        LicenseManager.UsageMode == LicenseUsageMode.Designtime ||
                        XTabControl.IsRunningOnVisualStudio;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        #endregion

        /// <summary>
        /// Centres each button vertically using its height scaled by XForm.ScaleFactor. Example:
        /// client height 30, button height 20, scale 1.25 gives 25, so Y = (30 - 25) / 2 = 2.
        /// </summary>
        protected override void OnClientSizeChanged(EventArgs e)
        {
            this.MinusButton.Location = new Point(this.MinusButton.Location.X, (this.ClientSize.Height - (int)(this.MinusButton.Height * XForm.ScaleFactor.Height)) / 2);
            this.PlusButton.Location = new Point(this.PlusButton.Location.X, (this.ClientSize.Height - (int)(this.PlusButton.Height * XForm.ScaleFactor.Height)) / 2);

            base.OnClientSizeChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The gradient runs top to bottom (90 degrees): a dark back color goes from a 10%
            // lighter tone down to the color itself, and a light one goes from the color down to a
            // 10% darker tone.
            if (this.backColorGradientPrivate)
            {
                Color fromcol, tocol;
                if (this.BackColor.GetBrightness() < 0.5)
                {
                    // A transparent back color uses the parent's color to compute the lighter or
                    // darker end, which relies on Parent being set.
                    if (this.BackColor == Color.Transparent)
                        fromcol = ControlPaint.Light(this.Parent.BackColor, 0.1f);
                    else
                        fromcol = ControlPaint.Light(this.BackColor, 0.1f);

                    tocol = this.BackColor;
                }
                else
                {
                    fromcol = this.BackColor;
                    if (this.BackColor == Color.Transparent)
                        tocol = ControlPaint.Dark(this.Parent.BackColor, 0.1f);
                    else
                        tocol = ControlPaint.Dark(this.BackColor, 0.1f);
                }
                using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(Point.Empty, this.ClientSize), fromcol, tocol, 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }

            base.OnPaint(e);
        }

        /// <summary>
        /// Left and Right are navigation keys by default in Windows Forms and would move focus
        /// instead of reaching OnKeyDown.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            if (keyData == Keys.Left
                || keyData == Keys.Right)
                return true;

            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // KeyData includes modifiers, so only a bare Left or Right steps; Shift+Left, for
            // example, does nothing here.
            if (e.KeyData == Keys.Left)
                this.XSlidder.Value -= this.XSlidder.SmallChange;
            else if (e.KeyData == Keys.Right)
                this.XSlidder.Value += this.XSlidder.SmallChange;

            base.OnKeyDown(e);
        }

        private void OnValueChanged(object sender, XValueChangedEventArgs e)
        {
            if (this.ValueChangedPrivate != null)
                this.ValueChangedPrivate(this, e);
        }

        #region Button Click Event Handler

        /// <summary>
        /// Plain EventArgs, such as from a keyboard click, is accepted; mouse clicks count only
        /// with the left button.
        /// </summary>
        private void OnMinusButtonClick(object sender, EventArgs e)
        {
            if (!(e is MouseEventArgs) || ((MouseEventArgs)e).Button == MouseButtons.Left)
                this.XSlidder.Value -= this.XSlidder.SmallChange;
        }

        private void OnPlusButtonClick(object sender, EventArgs e)
        {
            if (!(e is MouseEventArgs) || ((MouseEventArgs)e).Button == MouseButtons.Left)
                this.XSlidder.Value += this.XSlidder.SmallChange;
        }

        #endregion

        /// <summary>
        /// Skips work once the control is disposed, when the label may already be gone.
        /// </summary>
        private void ZoomModeChanged(object sender, XValueChangedEventArgs e)
        {
            if (this.IsDisposed)
                return;

            // The caption uses the value at the moment of entry and the current UI culture, e.g.
            // "97%".
            this.Text = this.Value.ToString(CultureInfo.CurrentUICulture) + "%";
            // Only drags snap: a value from 96 to 104 reached by dragging becomes 100, while
            // button, key or code changes keep their exact value.
            if (e.Cause == XValueChangedCause.XSlidderDragEvent
                && this.Value > 95 && this.Value < 105)
            {
                this.Value = 100;
            }
        }

        /// <summary>
        /// Recentres to 100 only in zoom mode and only if 100 lies inside the new Minimum..Maximum
        /// range.
        /// </summary>
        private void OnRangeChanged(object sender, EventArgs e)
        {
            if (this.zoomModePrivate && this.Minimum <= 100 && this.Maximum >= 100)
                this.Value = 100;
        }

        /// <summary>
        /// Disposes the designer container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();

            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Makes the item available only in the StatusStrip designer.
    /// </summary>
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.StatusStrip)]
    public class XTrackBarItem : ToolStripControlHost
    {
        /// <summary>
        /// Each item creates and hosts its own XTrackBar, which XTrackBar below returns.
        /// </summary>
        public XTrackBarItem() : base(new XTrackBar())
        {
        }

        #region Event Handlers

        [Description("Occurs when the Value property of a track bar changes, either by movement of the scroll box or by manipulation in code.")]
        public event EventHandler<XValueChangedEventArgs> ValueChanged
        {
            // Subscribers attach to the hosted control's event, so the sender they receive is the
            // XTrackBar, not this item.
            add { this.XTrackBar.ValueChanged += value; }
            remove { this.XTrackBar.ValueChanged -= value; }
        }

        #endregion

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public XTrackBar XTrackBar
        {
            // Casts the hosted control with 'as', so it would be null if Control held another
            // type.
            get { return this.Control as XTrackBar; }
        }

        #region Properties - Layout

        /// <summary>
        /// Hidden from the property grid and from designer serialization; reads and writes still
        /// pass to the base host.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        #endregion

        #region Properties - Appearance

        [DefaultValue("")]
        public override string Text
        {
            get { return this.XTrackBar.Text; }
            set { this.XTrackBar.Text = value; }
        }

        [DefaultValue(false), Category("Appearance")]
        public bool TextVisible
        {
            get { return this.XTrackBar.TextVisible; }
            set { this.XTrackBar.TextVisible = value; }
        }

        [DefaultValue(typeof(Color), "DarkGray"), Category("Appearance")]
        public Color SliderColor
        {
            get { return this.XTrackBar.SliderColor; }
            set { this.XTrackBar.SliderColor = value; }
        }

        [DefaultValue(9), Category("Appearance")]
        public int SliderWidth
        {
            get { return this.XTrackBar.SliderWidth; }
            set { this.XTrackBar.SliderWidth = value; }
        }

        [Category("Appearance"), DefaultValue(false)]
        public bool ShowMiddleTick
        {
            get { return this.XTrackBar.ShowMiddleTick; }
            set { this.XTrackBar.ShowMiddleTick = value; }
        }

        #endregion

        #region Properties - Behavior

        [Category("Behavior"), Description("Minimum value of TrackBar.")]
        [DefaultValue(0)]
        public int Minimum
        {
            get { return this.XTrackBar.Minimum; }
            set { this.XTrackBar.Minimum = value; }
        }

        [DefaultValue(100), Category("Behavior"), Description("Minimum value of TrackBar.")]
        public int Maximum
        {
            get { return this.XTrackBar.Maximum; }
            set { this.XTrackBar.Maximum = value; }
        }

        [Category("Behavior"), DefaultValue(0)]
        [Description("Value of TrackBar position.")]
        public int Value
        {
            get { return this.XTrackBar.Value; }
            set { this.XTrackBar.Value = value; }
        }

        [DefaultValue(1), Category("Behavior")]
        public int SmallChange
        {
            get { return this.XTrackBar.SmallChange; }
            set { this.XTrackBar.SmallChange = value; }
        }

        [DefaultValue(true), Category("Appearance")]
        public bool ShowButtons
        {
            get { return this.XTrackBar.ShowButtons; }
            set { this.XTrackBar.ShowButtons = value; }
        }

        [Category("Appearance"), DefaultValue(false)]
        public bool BackColorGradient
        {
            get { return this.XTrackBar.BackColorGradient; }
            set { this.XTrackBar.BackColorGradient = value; }
        }

        [Category("Appearance"), DefaultValue(false)]
        public bool ZoomMode
        {
            get { return this.XTrackBar.ZoomMode; }
            set { this.XTrackBar.ZoomMode = value; }
        }

        #endregion

        protected override void SetBounds(Rectangle bounds)
        {
            // Passes on a copy of the given bounds with the same position and size.
            bounds = new Rectangle(bounds.X, bounds.Y, bounds.Width, bounds.Height);
            base.SetBounds(bounds);
        }
    }

    /// <summary>
    /// Carries why Value changed; ZoomModeChanged reads Cause to snap only after a drag.
    /// </summary>
    [Serializable]
    public class XValueChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Set once in the constructor and read-only afterwards.
        /// </summary>
        private readonly XValueChangedCause cause;

        public XValueChangedEventArgs(XValueChangedCause cause)
        {
            this.cause = cause;
        }

        public XValueChangedCause Cause
        {
            get { return this.cause; }
        }
    }
}
