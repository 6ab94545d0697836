using System;
using QuateTia.RalreTro;
using ProtoBuf;

namespace QuateTia.ScreenpressoCapture
{
  [ProtoContract]
  public class CaptureVideoEvent
  {
    /// <summary>
    /// Gets or sets the action.
    /// </summary>
    [ProtoMember(1)]
    public CaptureVideoEvent.ActionType Action { get; set; }

    /// <summary>
    /// Gets the settings. (only when Action is VideoStarted)
    /// </summary>
    [ProtoMember(2)]
    public CaptureVideoSettings Settings { get; set; }

    private static readonly XLogger logger = new XLogger("CaptureVideoEvent", false);

    /// <summary>
    /// Deserializes data into <see cref="CaptureVideoEvent"/>.
    /// </summary>
    public static CaptureVideoEvent Deserialize(byte[] data)
    {
      CaptureVideoEvent.logger.StartMethod(nameof (Deserialize), "data.Length", data?.Length);
      if (data == null)
        return null;
      // Null and empty input both return null without calling the serializer, so callers must
      // handle null.
      return data.Length == 0 ? null : ScreenpressoCaptureSerializer.Deserialize<CaptureVideoEvent>(data);
    }

    /// <summary>
    /// Serializes <see cref="CaptureVideoEvent"/>.
    /// </summary>
    public byte[] Serialize()
    {
      CaptureVideoEvent.logger.StartMethod(nameof (Serialize), "this", this);
      try
      {
        return ScreenpressoCaptureSerializer.Serialize<CaptureVideoEvent>(this);
      }
      catch (Exception ex)
      {
        // A failure is shown to the user with no owner window and is not rethrown, so callers get
        // null instead of bytes.
        XMessageBox.ShowError(null, ex.ToString(), "Screenpresso.CaptureVideoEvent");
        return null;
      }
    }

    /// <summary>
    /// Read a String representation of the current object.
    /// </summary>
    /// <returns>The current object were read to a String.</returns>
    public override string ToString()
    {
      return XLoggerExtensions.ToString(this);
    }

    /// <summary>
    /// The members take the values 0 to 3, and those numbers are what is serialized. Reordering or
    /// inserting members changes how existing data decodes.
    /// </summary>
    public enum ActionType
    {
      VideoStarted,
      VideoPaused,
      VideoStopped,
      VideoAborted,
    }
  }
}
