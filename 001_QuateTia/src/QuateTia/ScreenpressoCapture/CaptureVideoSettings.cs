using ProtoBuf;

namespace QuateTia.ScreenpressoCapture
{
  /// <summary>
  /// Capture settings sent with a CaptureVideoEvent between the program and its capture process.
  /// No setting is read from it yet, so it carries none; protobuf-net writes it as an empty
  /// message.
  /// </summary>
  [ProtoContract]
  public class CaptureVideoSettings
  {
  }
}
