namespace QuateTia.RalreTro
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using System.Windows.Forms.Design;

  /// <summary>
  /// Represents a user control hosting a XTrackBar control that can be placed and manipulated on a ToolStrip control.
  /// </summary>
  [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.StatusStrip)]
  public class XTrackBarItem : ToolStripControlHost
  {
    /// <summary>
    /// Initializes a new instance of the XTrackBarItem class.
    /// </summary>
    public XTrackBarItem()
      : base(new XTrackBar())
    {
    }

    /// <summary>
    /// Occurs when the Value property of a track bar changes,
    /// either by movement of the scroll box or by manipulation in code.
    /// </summary>
    [Description("Occurs when the Value property of a track bar changes, either by movement of the scroll box or by manipulation in code.")]
    public event EventHandler<XValueChangedEventArgs> ValueChanged
    {
      add
      {
        // Handlers are attached to the hosted XTrackBar itself, so the sender they receive is the
        // XTrackBar, not this item.
        this.XTrackBar.ValueChanged += value;
      }

      remove
      {
        this.XTrackBar.ValueChanged -= value;
      }
    }

    /// <summary>
    /// Gets control of XTrackBar.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public XTrackBar XTrackBar
    {
      get
      {
        // The constructor always hosts an XTrackBar, so this cast returns it.
        return this.Control as XTrackBar;
      }
    }

    /// <summary>
    /// Gets or sets the background color for the control.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public override Color BackColor
    {
      get
      {
        // The colour is hidden from the designer and not serialized. ToolStripControlHost passes
        // it to the hosted control.
        return base.BackColor;
      }

      set
      {
        base.BackColor = value;
      }
    }

    /// <summary>
    /// Gets or sets the text associated with this control.
    /// </summary>
    [DefaultValue("")]
    public override string Text
    {
      get
      {
        return this.XTrackBar.Text;
      }

      set
      {
        // The caption is stored in the hosted control's label, not in the item's own text, and
        // shows only while TextVisible is true.
        this.XTrackBar.Text = value;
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
        return this.XTrackBar.TextVisible;
      }

      set
      {
        this.XTrackBar.TextVisible = value;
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
        return this.XTrackBar.SliderColor;
      }

      set
      {
        this.XTrackBar.SliderColor = value;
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
        return this.XTrackBar.SliderWidth;
      }

      set
      {
        this.XTrackBar.SliderWidth = value;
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
        return this.XTrackBar.ShowMiddleTick;
      }

      set
      {
        this.XTrackBar.ShowMiddleTick = value;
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
        return this.XTrackBar.Minimum;
      }

      set
      {
        this.XTrackBar.Minimum = value;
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
        return this.XTrackBar.Maximum;
      }

      set
      {
        this.XTrackBar.Maximum = value;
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
        return this.XTrackBar.Value;
      }

      set
      {
        this.XTrackBar.Value = value;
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
        return this.XTrackBar.SmallChange;
      }

      set
      {
        this.XTrackBar.SmallChange = value;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether show buttons.
    /// </summary>
    [DefaultValue(true)]
    [Category("Appearance")]
    public bool ShowButtons
    {
      get
      {
        return this.XTrackBar.ShowButtons;
      }

      set
      {
        this.XTrackBar.ShowButtons = value;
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
        return this.XTrackBar.BackColorGradient;
      }

      set
      {
        this.XTrackBar.BackColorGradient = value;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether zoom mode.
    /// </summary>
    [DefaultValue(false)]
    [Category("Appearance")]
    public bool ZoomMode
    {
      get
      {
        return this.XTrackBar.ZoomMode;
      }

      set
      {
        // The zoom setup checks design mode on the hosted XTrackBar, so its range and caption
        // defaults follow that control's state.
        this.XTrackBar.ZoomMode = value;
      }
    }

    /// <summary>
    /// Position the XTrackBar fit in.
    /// </summary>
    /// <param name="bounds">Rectangle.</param>
    protected override void SetBounds(Rectangle bounds)
    {
      bounds = new Rectangle(bounds.X, bounds.Y, bounds.Width, bounds.Height);
      base.SetBounds(bounds);
    }
  }
}
