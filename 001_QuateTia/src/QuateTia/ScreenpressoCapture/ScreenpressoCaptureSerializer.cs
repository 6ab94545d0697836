using System.IO;
using System.Windows;
using ProtoBuf;
using ProtoBuf.Meta;

namespace QuateTia.ScreenpressoCapture
{
  /// <summary>
  /// protobuf-net reader and writer of the capture messages exchanged between processes
  /// (CaptureScreenshotSettings, CaptureVideoEvent). A WPF Rect is written through a surrogate of
  /// its four values, since it carries no ProtoContract of its own.
  /// </summary>
  public static class ScreenpressoCaptureSerializer
  {
    private static readonly RuntimeTypeModel model = CreateModel();

    private static RuntimeTypeModel CreateModel()
    {
      RuntimeTypeModel typeModel = RuntimeTypeModel.Create();
      typeModel.Add(typeof (Rect), false).SetSurrogate(typeof (RectSurrogate));
      return typeModel;
    }

    /// <summary>
    /// Serializes <paramref name="value" /> into bytes.
    /// </summary>
    public static byte[] Serialize<T>(T value)
    {
      using (MemoryStream stream = new MemoryStream())
      {
        model.Serialize(stream, value);
        return stream.ToArray();
      }
    }

    /// <summary>
    /// Deserializes bytes written by <see cref="Serialize{T}" />.
    /// </summary>
    public static T Deserialize<T>(byte[] data)
    {
      using (MemoryStream stream = new MemoryStream(data))
      {
        return (T) model.Deserialize(stream, null, typeof (T));
      }
    }

    [ProtoContract]
    private struct RectSurrogate
    {
      [ProtoMember(1)]
      public double X;

      [ProtoMember(2)]
      public double Y;

      [ProtoMember(3)]
      public double Width;

      [ProtoMember(4)]
      public double Height;

      [ProtoMember(5)]
      public bool IsEmpty;

      public static implicit operator RectSurrogate(Rect rect)
      {
        return rect.IsEmpty ? new RectSurrogate { IsEmpty = true } : new RectSurrogate { X = rect.X, Y = rect.Y, Width = rect.Width, Height = rect.Height };
      }

      public static implicit operator Rect(RectSurrogate surrogate)
      {
        return surrogate.IsEmpty ? Rect.Empty : new Rect(surrogate.X, surrogate.Y, surrogate.Width, surrogate.Height);
      }
    }
  }
}
