namespace QuateTia.RalreTro
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Drawing.Drawing2D;
  using System.Globalization;
  using System.Threading;
  using System.Windows.Forms;

  /// <summary>
  /// A place for users to modify attributes.
  /// </summary>
  [DefaultEvent("ValueChanged")]
  public partial class XTrackBar : Control
  {
    #region Fields

    /// <summary>
    /// Title bar tab control button.
    /// </summary>
    public XButton TitleBarTabControl;

    /// <summary>
    /// Button that decreases the value.
    /// </summary>
    public XButton MinusButton;

    /// <summary>
    /// Button that increases the value.
    /// </summary>
    public XButton PlusButton;

    /// <summary>
    /// The slider.
    /// </summary>
    public XSlider XSlidder;

    /// <summary>
    /// Is back color gradient.
    /// </summary>
    private bool backColorGradient;

    /// <summary>
    /// Is zoom percentage track bar.
    /// </summary>
    private bool zoom;

    /// <summary>
    /// Handles the ValueChanged event.
    /// </summary>
    private EventHandler<XValueChangedEventArgs> ValueChangedPrivate;

    /// <summary>
    /// Container for components.
    /// </summary>
    private IContainer components;

    /// <summary>
    /// Label showing the text.
    /// </summary>
    private Label lblText;

    #endregion Fields

    #region Constructors

    /// <summary>
    /// Initializes a new XTrackBar instance.
    /// </summary>
    public XTrackBar()
    {
      // SupportsTransparentBackColor must be set before BackColor becomes Color.Transparent, or
      // that assignment throws. The other styles make all painting happen in OnPaint with double
      // buffering, so the gradient doesn't flicker on resize.
      this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
      // This creates the label, buttons and slider, so it must run before any line below touches
      // them.
      this.InitializeComponent();

      this.BackColor = Color.Transparent;
      this.Text = string.Empty;
      // Slider changes are raised again as this control's ValueChanged.
      this.XSlidder.ValueChanged += this.XSlidder_ValueChanged;
      this.XSlidder.SliderColor = this.SliderColor;
      // If the label comes out of InitializeComponent visible, this also moves the minus button
      // and slider left into its space. Otherwise the setter returns without touching layout.
      this.TextVisible = false;
    }

    #endregion Constructors

    #region Events

    /// <summary>
    /// Occurs when the Value property of a track bar changes,
    /// either by movement of the scroll box or by manipulation in code.
    /// </summary>
    [Description("Occurs when the Value property of a track bar changes, either by movement of the scroll box or by manipulation in code.")]
    public event EventHandler<XValueChangedEventArgs> ValueChanged
    {
        add
        {
            EventHandler<XValueChangedEventArgs> handler;
            EventHandler<XValueChangedEventArgs> changed = this.ValueChangedPrivate;
            // Lock-free subscribe: the delegate is swapped only if no other thread replaced it
            // since it was read; otherwise it retries with the newer list.
            do
            {
                handler = changed;
                EventHandler<XValueChangedEventArgs> combined = (EventHandler<XValueChangedEventArgs>)Delegate.Combine(handler, value);
                changed = Interlocked.CompareExchange(ref this.ValueChangedPrivate, combined, handler);
            }
            while (changed != handler);
        }

        remove
        {
            EventHandler<XValueChangedEventArgs> handler;
            EventHandler<XValueChangedEventArgs> changed = this.ValueChangedPrivate;
            // Same retry loop as add. Removing a handler that isn't subscribed leaves the list
            // unchanged.
            do
            {
                handler = changed;
                EventHandler<XValueChangedEventArgs> remaining = (EventHandler<XValueChangedEventArgs>)Delegate.Remove(handler, value);
                changed = Interlocked.CompareExchange(ref this.ValueChangedPrivate, remaining, handler);
            }
            while (changed != handler);
        }
    }

    #endregion Events

    #region Properties

    /// <summary>
    /// Gets or sets the text associated with this control.
    /// </summary>
    [DefaultValue("")]
    public override string Text
    {
      get
      {
        // The caption lives only in the label, so it shows only while TextVisible is true.
        return this.lblText.Text;
      }

      set
      {
        this.lblText.Text = value;
      }
    }

    /// <summary>
    /// Gets or sets the text visible.
    /// </summary>
    [DefaultValue(false)]
    [Category("Appearance")]
    public bool TextVisible
    {
      get
      {
        return this.lblText.Visible;
      }

      set
      {
        // Returning early keeps a repeated set from shifting the layout by the label width a
        // second time.
        if (this.lblText.Visible == value)
        {
          return;
        }

        // The slider's right edge stays fixed and its width absorbs the shift. For example, with
        // the slider at X=40 and width 100 the edge is 140; if the minus button moves to X=60 with
        // width 20, the slider becomes X=80 with width 60.
        int equation = this.XSlidder.Location.X + this.XSlidder.Width;

        this.SuspendLayout();

        if (value)
        {
          this.MinusButton.Location = new Point(this.lblText.Location.X + this.lblText.Width, this.MinusButton.Location.Y);
        }
        else
        {
          this.MinusButton.Location = new Point(this.lblText.Location.X, this.MinusButton.Location.Y);
        }

        this.XSlidder.Location = new Point(this.MinusButton.Location.X + this.MinusButton.Width, this.XSlidder.Location.Y);
        this.XSlidder.Size = new Size(equation - this.XSlidder.Location.X, this.XSlidder.Size.Height);

        // No layout pass is forced, since positions were set explicitly. The label's location and
        // width don't depend on its visibility, so it is toggled last.
        this.ResumeLayout(false);

        this.lblText.Visible = value;
      }
    }

    /// <summary>
    /// Gets or sets the slider color.
    /// </summary>
    [DefaultValue(typeof(Color), "DarkGray")]
    [Category("Appearance")]
    public Color SliderColor
    {
      get
      {
        return this.XSlidder.SliderColor;
      }

      set
      {
        this.XSlidder.SliderColor = value;

        // Before the handle exists or after disposal there is nothing to repaint.
        if (!this.IsDisposed && this.Created)
        {
          this.Invalidate();
        }
      }
    }

    /// <summary>
    /// Gets or sets the slider width.
    /// </summary>
    [DefaultValue(9)]
    [Category("Appearance")]
    public int SliderWidth
    {
      get
      {
        return this.XSlidder.SliderWidth;
      }

      set
      {
        this.XSlidder.SliderWidth = value;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether show middle tick.
    /// </summary>
    [DefaultValue(false)]
    [Category("Appearance")]
    public bool ShowMiddleTick
    {
      get
      {
        return this.XSlidder.ShowMiddleTick;
      }

      set
      {
        this.XSlidder.ShowMiddleTick = value;
      }
    }

    /// <summary>
    /// Gets or sets a numeric value that represents the minimum value of the range of the track bar.
    /// </summary>
    [Description("Minimum value of TrackBar.")]
    [DefaultValue(0)]
    [Category("Behavior")]
    public int Minimum
    {
      get
      {
        return this.XSlidder.Minimum;
      }

      set
      {
        this.XSlidder.Minimum = value;
      }
    }

    /// <summary>
    /// Gets or sets a numeric value that represents the maximum value of the range of the track bar.
    /// </summary>
    [DefaultValue(100)]
    [Category("Behavior")]
    [Description("Minimum value of TrackBar.")]
    public int Maximum
    {
      get
      {
        return this.XSlidder.Maximum;
      }

      set
      {
        this.XSlidder.Maximum = value;
      }
    }

    /// <summary>
    /// Gets or sets a numeric value that represents the current position of the scroll box on the track bar control.
    /// </summary>
    [DefaultValue(0)]
    [Category("Behavior")]
    [Description("Value of TrackBar position.")]
    public int Value
    {
      get
      {
        return this.XSlidder.Value;
      }

      set
      {
        this.XSlidder.Value = value;
      }
    }

    /// <summary>
    /// Gets or sets a value to be added or subtracted to the Value property when the scroll box is moved a small distance.
    /// </summary>
    [DefaultValue(1)]
    [Category("Behavior")]
    public int SmallChange
    {
      get
      {
        return this.XSlidder.SmallChange;
      }

      set
      {
        this.XSlidder.SmallChange = value;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether show buttons.
    /// </summary>
    [Category("Appearance")]
    [DefaultValue(true)]
    public bool ShowButtons
    {
      get
      {
        // True only when both buttons are visible.
        return this.MinusButton.Visible && this.PlusButton.Visible;
      }

      set
      {
        this.MinusButton.Visible = value;
        this.PlusButton.Visible = value;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether back color gradient.
    /// </summary>
    [DefaultValue(false)]
    [Category("Appearance")]
    public bool BackColorGradient
    {
      get
      {
        return this.backColorGradient;
      }

      set
      {
        this.backColorGradient = value;

        if (!this.IsDisposed && this.Created)
        {
          this.Invalidate();
        }
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether zoom mode.
    /// </summary>
    [Category("Appearance")]
    [DefaultValue(false)]
    public bool ZoomMode
    {
      get
      {
        return this.zoom;
      }

      set
      {
        // Without this check, setting true twice would subscribe the percent handler twice.
        if (this.zoom == value)
        {
          return;
        }

        this.zoom = value;

        if (this.zoom)
        {
          this.ValueChanged += this.XTrackBar_ValueChanged;

          // Range, value and caption are rewritten only in the designer with a parent. At runtime
          // the caller's settings stay.
          if (!this.DesignMode || this.Parent == null)
          {
            return;
          }

          // The old minimum is kept before the range is changed below.
          int minimum = this.Minimum;

          if (this.Maximum == 100)
          {
            this.Minimum = int.MinValue;
            this.Maximum = 150;
            this.Minimum = minimum;
          }

          // The default range 0..100 becomes 50..150, which puts 100 at the midpoint.
          if (minimum == 0 || minimum > this.Maximum)
          {
            this.Minimum = 50;
          }

          this.ShowMiddleTick = true;
          this.Value = 100;
          this.TextVisible = true;
          // The caption shows the value with a percent sign, e.g. "100%".
          this.Text = this.Value.ToString(CultureInfo.CurrentUICulture) + "%";
        }
        else
        {
          // Appearance is reset only in the designer. At runtime the last percent caption stays.
          if (this.DesignMode)
          {
            this.ShowMiddleTick = false;
            this.TextVisible = false;
            this.Text = string.Empty;
          }

          this.ValueChanged -= this.XTrackBar_ValueChanged;
        }
      }
    }

    /// <summary>
    /// Gets a value indicating whether design mode.
    /// </summary>
    protected bool DesignMode
    {
      get
      {
        try
        {
          // This hides Component.DesignMode. It also reports design time during construction and
          // for nested controls, where base.DesignMode is still false. Any failure in these checks
          // counts as runtime.
          return base.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime || XTabControl.IsRunningOnVisualStudio;
        }
        catch (Exception)
        {
          return false;
        }
      }
    }

    #endregion Properties

    #region Methods

    /// <summary>
    /// OnClientSizeChanged event.
    /// </summary>
    /// <param name="e">Event arguments.</param>
    protected override void OnClientSizeChanged(EventArgs e)
    {
      // Centres each button vertically at its scaled height. For example, client height 30 and
      // button height 16 at scale 1.25 give 20, so Y = (30 - 20) / 2 = 5.
      this.MinusButton.Location = new Point(this.MinusButton.Location.X, (this.ClientSize.Height - (int)(this.MinusButton.Height * XForm.ScaleFactor.Height)) / 2);
      this.PlusButton.Location = new Point(this.PlusButton.Location.X, (this.ClientSize.Height - (int)(this.PlusButton.Height * XForm.ScaleFactor.Height)) / 2);

      base.OnClientSizeChanged(e);
    }

    /// <summary>
    /// Overrides control's Paint.
    /// </summary>
    /// <param name="e">
    /// The PaintEventArgs that contains the event data.
    /// </param>
    protected override void OnPaint(PaintEventArgs e)
    {
      if (this.backColorGradient)
      {
        Color clearColor;
        Color hardColor;

        // On a dark colour the top is lightened; on a light colour the bottom is darkened. The 90°
        // brush runs from clearColor at the top to hardColor at the bottom.
        if (this.BackColor.GetBrightness() < 0.5)
        {
          // For the named Color.Transparent the parent's BackColor is the base, so Parent must be
          // set. An unnamed colour with the same ARGB doesn't compare equal.
          clearColor = this.BackColor == Color.Transparent ? ControlPaint.Light(this.Parent.BackColor, 0.1f) : ControlPaint.Light(this.BackColor, 0.1f);
          hardColor = this.BackColor;
        }
        else
        {
          clearColor = this.BackColor;
          hardColor = this.BackColor == Color.Transparent ? ControlPaint.Dark(this.Parent.BackColor, 0.1f) : ControlPaint.Dark(this.BackColor, 0.1f);
        }

        using (LinearGradientBrush backGround = new LinearGradientBrush(new Rectangle(Point.Empty, this.ClientSize), clearColor, hardColor, 90f))
        {
          e.Graphics.FillRectangle(backGround, this.ClientRectangle);
        }
      }

      // Called after the fill so Paint handlers draw over the gradient.
      base.OnPaint(e);
    }

    /// <summary>
    /// Accepts an arrow key.
    /// </summary>
    /// <param name="keyData">Provides data for the KeyDown, and IsInputKeyevent.</param>
    /// <returns>Accepts Left and Right key in IsInputKey.</returns>
    protected override bool IsInputKey(Keys keyData)
    {
      // Without this, Left and Right would move focus and never reach OnKeyDown.
      if (keyData == Keys.Left || keyData == Keys.Right)
      {
        return true;
      }

      return base.IsInputKey(keyData);
    }

    /// <summary>
    /// OnKeyDown event.
    /// </summary>
    /// <param name="e">Event arguments.</param>
    protected override void OnKeyDown(KeyEventArgs e)
    {
      // KeyData includes modifiers, so Shift+Left or Ctrl+Right don't step.
      if (e.KeyData == Keys.Left)
      {
        this.XSlidder.Value -= this.XSlidder.SmallChange;
      }
      else if (e.KeyData == Keys.Right)
      {
        this.XSlidder.Value += this.XSlidder.SmallChange;
      }

      base.OnKeyDown(e);
    }

    /// <summary>
    /// XSlidder ValueChanged event.
    /// </summary>
    /// <param name="sender">Event sender.</param>
    /// <param name="e">Event arguments.</param>
    private void XSlidder_ValueChanged(object sender, XValueChangedEventArgs e)
    {
      // The slider's args are passed on unchanged, so Cause reaches subscribers, and the sender is
      // this control.
      if (this.ValueChangedPrivate != null)
      {
        this.ValueChangedPrivate(this, e);
      }
    }

    /// <summary>
    /// MinusButton Click event.
    /// </summary>
    /// <param name="sender">Event sender.</param>
    /// <param name="e">Event arguments.</param>
    private void MinusButton_Click(object sender, EventArgs e)
    {
      // A click from the keyboard carries plain EventArgs, so it still steps. Only non-left mouse
      // buttons are ignored.
      MouseEventArgs me = e as MouseEventArgs;

      if (me != null && me.Button != MouseButtons.Left)
      {
        return;
      }

      this.XSlidder.Value -= this.XSlidder.SmallChange;
    }

    /// <summary>
    /// PlusButton Click event.
    /// </summary>
    /// <param name="sender">Event sender.</param>
    /// <param name="e">Event arguments.</param>
    private void PlusButton_Click(object sender, EventArgs e)
    {
      MouseEventArgs me = e as MouseEventArgs;

      if (me != null && me.Button != MouseButtons.Left)
      {
        return;
      }

      this.XSlidder.Value += this.XSlidder.SmallChange;
    }

    /// <summary>
    /// Show zoom percentage.
    /// </summary>
    /// <param name="sender">Event sender.</param>
    /// <param name="e">Event arguments.</param>
    private void XTrackBar_ValueChanged(object sender, XValueChangedEventArgs e)
    {
      if (this.IsDisposed)
      {
        return;
      }

      // For example, a value of 120 shows "120%".
      this.Text = this.Value.ToString(CultureInfo.CurrentUICulture) + "%";

      // Only changes whose cause is ValueProperty snap, so 96..104 become 100. Changes with any
      // other cause are left as they are.
      if (e.Cause == XValueChangedCause.ValueProperty && 95 < this.Value && this.Value < 105)
      {
        this.Value = 100;
      }
    }

    /// <summary>
    /// ZoomMode DesignModeChanged event.
    /// </summary>
    /// <param name="sender">Event sender.</param>
    /// <param name="e">Event arguments.</param>
    private void XTrackBar_DesignModeChanged(object sender, EventArgs e)
    {
      if (this.Minimum <= 100 && this.Maximum >= 100 && this.ZoomMode)
      {
        this.Value = 100;
      }
    }

    #endregion Methods

    #region Dispose

    /// <summary>
    /// Clean up any resources being used
    /// </summary>
    /// <param name="disposing">Indicating whether any resources are being used.</param>
    protected override void Dispose(bool disposing)
    {
      // components holds what the designer created and is null if none was added.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    #endregion Dispose
  }
}
