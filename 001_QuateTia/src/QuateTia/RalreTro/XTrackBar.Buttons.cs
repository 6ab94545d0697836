using System.ComponentModel;

namespace QuateTia.RalreTro
{
  /// <summary>
  /// Settings of the minus and plus buttons.
  /// </summary>
  public partial class XTrackBar
  {
    /// <summary>
    /// Font size of the buttons, in points.
    /// </summary>
    [DefaultValue(8.25f)]
    public float PointSize
    {
      get { return this.MinusButton.PointSize; }
      set
      {
        this.MinusButton.PointSize = value;
        this.PlusButton.PointSize = value;
      }
    }

    /// <summary>
    /// When the borders of the buttons show.
    /// </summary>
    [DefaultValue(XBorderVisibility.HotOrPressed)]
    public XBorderVisibility ShowBorders
    {
      get { return this.MinusButton.ShowBorders; }
      set
      {
        this.MinusButton.ShowBorders = value;
        this.PlusButton.ShowBorders = value;
      }
    }

    /// <summary>
    /// Step of the minus and plus buttons (the slider's SmallChange).
    /// </summary>
    [DefaultValue(1)]
    public int ValueChange
    {
      get { return this.SmallChange; }
      set { this.SmallChange = value; }
    }
  }
}
