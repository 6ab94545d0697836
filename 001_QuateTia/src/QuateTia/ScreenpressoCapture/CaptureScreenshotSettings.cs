using System;
using System.ComponentModel;
using System.Windows;
using ProtoBuf;

namespace QuateTia.ScreenpressoCapture
{
  /// <summary>
  /// The ProtoMember numbers, not the property names, identify each value in the bytes exchanged
  /// between processes, so keep them unique and unchanged. A value equal to its DefaultValue is not
  /// written, and the receiver then keeps its own initializer, so each initializer must match its
  /// DefaultValue.
  /// </summary>
  [ProtoContract]
  public class CaptureScreenshotSettings
  {
    /// <summary>
    /// Gets the Rect of the capture zone to be done. If null, the user will use the standard gui zone snapper
    /// </summary>
    [DefaultValue(null)]
    [ProtoMember(1)]
    public System.Nullable<Rect> Rect { get; set; }

    /// <summary>
    /// Gets a value indicating whether to capture cursor.
    /// </summary>
    [DefaultValue(true)]
    [ProtoMember(2)]
    public bool CaptureCursor { get; set; } = true;

    /// <summary>
    /// Gets a value indicating whether to hide cursor.
    /// </summary>
    [DefaultValue(true)]
    [ProtoMember(3)]
    public bool HideCursor { get; set; } = true;

    /// <summary>
    /// The setter is internal, so code outside this assembly cannot change it, yet it is still
    /// exchanged as field 4.
    /// </summary>
    [ProtoMember(4)]
    [DefaultValue(false)]
    public bool DisableHelp { get; internal set; }

    /// <summary>
    /// Gets a value indicating whether disable magnifier.
    /// </summary>
    [DefaultValue(false)]
    [ProtoMember(5)]
    public bool DisableMagnifier { get; set; }

    /// <summary>
    /// Gets a value indicating whether disable autoscroll.
    /// </summary>
    [DefaultValue(false)]
    [ProtoMember(6)]
    public bool DisableAutoscroll { get; set; }

    /// <summary>
    /// Gets or sets the autoscroll scrollbar width.
    /// </summary>
    [ProtoMember(7)]
    [DefaultValue(20)]
    public int AutoscrollScrollbarWidth { get; set; } = 20;

    /// <summary>
    /// Gets or sets the autoscroll delay.
    /// </summary>
    [DefaultValue(50)]
    [ProtoMember(8)]
    public int AutoscrollDelay { get; set; } = 50;

    /// <summary>
    /// Gets or sets the delay to autoscroll with IE.
    /// </summary>
    [DefaultValue(200)]
    [ProtoMember(9)]
    public int AutoscrollDelayForIE { get; set; } = 200;

    /// <summary>
    /// Gets or sets the snapping depth.
    /// </summary>
    [ProtoMember(10)]
    [DefaultValue(2)]
    public int SnappingDepth { get; set; } = 2;

    /// <summary>
    /// Gets a value indicating whether to set screen resolution.
    /// </summary>
    [DefaultValue(false)]
    [ProtoMember(11)]
    public bool SetScreenResolution { get; set; }

    /// <summary>
    /// Read a String representation of the current object.
    /// </summary>
    /// <returns>The current object were read to a String.</returns>
    public override string ToString()
    {
      return XLoggerExtensions.ToString(this);
    }
  }
}
