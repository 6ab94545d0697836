/*
 * Holds a capture as 16-bit half-float RGBA pixels with the luminance of SDR white, and moves it
 * between 8-bit GDI+ bitmaps, WPF BitmapSources and JPEG XR files. FromBitmap and ReconcileWith
 * turn 8-bit sRGB bytes into half floats through a 256-entry table from GammaToBits10, FromFloat
 * packs floats into half bits, and ToFloat reads them back through a shared 65536-entry table.
 * Associate and Get attach an image to a BitmapSource without keeping that bitmap alive, so a WPF
 * copy can lead back to its HDR data. Crop and Draw copy clipped rectangles, and SaveAsJxr writes
 * the pixels out.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Media.Imaging;
using SharpDX.IO;

namespace ImageEditor
{
internal sealed class HdrImage
{
  /// <summary>
  /// Written as alpha by FromBitmap: ToFloat reads exponent 15 and mantissa 0 from this pattern,
  /// giving 1.0, fully opaque.
  /// </summary>
  private const short SignsAndNormalMantissaBits10 = 15360;

  private readonly int width_;

  private readonly int height_;

  private readonly float sdrWhiteNits_;

  /// <summary>
  /// Four shorts per pixel, rows top to bottom, channels R,G,B,A; an index into a 4-byte BGRA
  /// buffer of the same size addresses the same pixel here, which ReconcileWith relies on.
  /// </summary>
  private readonly short[] pixels_;

  private double dpiX_ = 96;

  private double dpiY_ = 96;

  /// <summary>
  /// Links a BitmapSource to the HDR data it came from; weak keys let an entry vanish once its
  /// bitmap is collected.
  /// </summary>
  private static readonly ConditionalWeakTable<BitmapSource, HdrImage> metadatas_ =
      new ConditionalWeakTable<BitmapSource, HdrImage>();
  /// <summary>
  /// Decodes every 16-bit pattern once, on first use, so ToFloat(short) is a single array lookup.
  /// </summary>
  private static readonly Lazy<float[]> bits10ToFloat_ = new Lazy<float[]>(delegate ()
    {
      var table = new float[65536];
      for (var i = 0; i < table.Length; ++i) {
        // The ushort cast selects the arithmetic decoder, not the public short overload that reads
        // this table.
        table[i] = ToFloat((ushort)i);
      }
      return table;
    });

  public HdrImage(int width, int height, float sdrWhiteNits)
  {
    if (width <= 0)
      throw new ArgumentOutOfRangeException(nameof(width));
    if (height <= 0)
      throw new ArgumentOutOfRangeException(nameof(height));
    width_ = width;
    height_ = height;
    sdrWhiteNits_ = sdrWhiteNits;
    // checked makes an oversized width × height × 4 throw OverflowException instead of allocating
    // a wrong-sized array.
    pixels_ = new short[checked(width * height * 4)];
  }

  /// Image width in pixels.
  public int Width => width_;

  /// Image height in pixels.
  public int Height => height_;

  /// Luminance, in nits, that an #FFFFFF pixel represents.
  public float SdrWhiteNits => sdrWhiteNits_;

  /// Interleaved RGBA pixels as 16-bit floats.
  public short[] Pixels => pixels_;

  /// Horizontal DPI of the captured bitmap.
  public double DpiX {
    get { return dpiX_; }
    set { dpiX_ = value; }
  }

  /// Vertical DPI of the captured bitmap.
  public double DpiY {
    get { return dpiY_; }
    set { dpiY_ = value; }
  }

  public static float ToFloat(short bits)
  {
    return bits10ToFloat_.Value[(ushort)bits];
  }

  public static void Associate(BitmapSource image, HdrImage hdr)
  {
    if (image == null || hdr == null)
      return;
    // ConditionalWeakTable.Add throws on an existing key, so an earlier association is removed
    // first and the newest wins.
    metadatas_.Remove(image);
    metadatas_.Add(image, hdr);
  }

  public static HdrImage Get(BitmapSource image)
  {
    return image != null && metadatas_.TryGetValue(image, out var hdr) ? hdr : null;
  }

  /// Creates an image from an 8-bit sRGB bitmap, with every pixel fully opaque.
  public static HdrImage FromBitmap(System.Drawing.Bitmap bitmap, float sdrWhiteNits)
  {
    // With the caller's white level, byte 255 becomes sdrWhiteNits / 80 in linear units.
    var encode = GammaToBits10(sdrWhiteNits);
    var hdr = new HdrImage(bitmap.Width, bitmap.Height, sdrWhiteNits) {
        DpiX = bitmap.HorizontalResolution,
        DpiY = bitmap.VerticalResolution,
    };
    // Locking as 32bpp ARGB yields bytes in B,G,R,A memory order, hence the swapped indices below.
    var data = bitmap.LockBits(
        new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.ReadOnly,
        PixelFormat.Format32bppArgb);
    try {
      var row = new byte[bitmap.Width * 4];
      var pixels = hdr.Pixels;
      for (var y = 0; y < bitmap.Height; ++y) {
        // Rows are copied one at a time because Stride may include padding beyond Width × 4 bytes.
        Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
        var destination = y * bitmap.Width * 4;
        for (var x = 0; x < row.Length; x += 4, destination += 4) {
          pixels[destination + 0] = encode[row[x + 2]];
          pixels[destination + 1] = encode[row[x + 1]];
          pixels[destination + 2] = encode[row[x + 0]];
          pixels[destination + 3] = SignsAndNormalMantissaBits10;
        }
      }
    } finally {
      bitmap.UnlockBits(data);
    }
    return hdr;
  }

  /// Copies the bitmap's 32bpp ARGB pixels row by row as B,G,R,A bytes.
  public static byte[] ToBgraBytes(System.Drawing.Bitmap bitmap)
  {
    var pixels = new byte[checked(bitmap.Width * bitmap.Height * 4)];
    var data = bitmap.LockBits(
        new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.ReadOnly,
        PixelFormat.Format32bppArgb);
    try {
      var rowBytes = bitmap.Width * 4;
      for (var y = 0; y < bitmap.Height; ++y) {
        // Rows are packed without stride padding, so pixel (x, y) starts at (y × Width + x) × 4.
        Marshal.Copy(data.Scan0 + y * data.Stride, pixels, y * rowBytes, rowBytes);
      }
    } finally {
      bitmap.UnlockBits(data);
    }
    return pixels;
  }

  /// Re-encodes only pixels whose color changed. Unchanged pixels keep their HDR values.
  public HdrImage ReconcileWith(byte[] captured, System.Drawing.Bitmap edited)
  {
    // Returns null unless the edited bitmap keeps this size and captured holds exactly Width ×
    // Height × 4 bytes.
    if (captured == null || edited == null || edited.Width != Width ||
        edited.Height != Height || captured.Length != pixels_.Length) {
      return null;
    }
    var editedBytes = ToBgraBytes(edited);
    var encode = GammaToBits10(sdrWhiteNits_);
    // Alpha is mapped linearly, not gamma-decoded: byte 255 gives half-float 1.0 and byte 0 gives
    // 0.
    var srgb = new short[256];
    for (var i = 0; i < srgb.Length; ++i) {
      srgb[i] = (short)FromFloat(i / 255f);
    }
    var result = new HdrImage(Width, Height, sdrWhiteNits_) {
        DpiX = edited.HorizontalResolution, DpiY = edited.VerticalResolution};
    var output = result.Pixels;
    // Starting from a copy of the HDR pixels lets unchanged pixels keep values above SDR white
    // that 8 bits cannot hold.
    Array.Copy(pixels_, output, output.Length);
    for (var o = 0; o < editedBytes.Length; o += 4) {
      // A pixel counts as unchanged when its B, G and R bytes match the capture; alpha is not
      // compared but is always taken from the edited bitmap.
      if (editedBytes[o] == captured[o] && editedBytes[o + 1] == captured[o + 1] &&
          editedBytes[o + 2] == captured[o + 2]) {
        output[o + 3] = srgb[editedBytes[o + 3]];
        continue;
      }
      // GDI+ bytes are B,G,R,A; the half-float pixels are R,G,B,A.
      output[o + 0] = encode[editedBytes[o + 2]];
      output[o + 1] = encode[editedBytes[o + 1]];
      output[o + 2] = encode[editedBytes[o + 0]];
      output[o + 3] = srgb[editedBytes[o + 3]];
    }
    return result;
  }

  /// Copies a rectangle, in this image's coordinates, into a new image.
  public HdrImage Crop(System.Drawing.Rectangle area)
  {
    // Intersect leaves an empty rectangle when there is no overlap, which the next check turns
    // into null.
    area.Intersect(new Rectangle(0, 0, Width, Height));
    if (area.Height <= 0 || area.Width <= 0)
      return null;
    var result = new HdrImage(area.Width, area.Height, sdrWhiteNits_) {
        DpiX = DpiX, DpiY = DpiY};
    result.Draw(this, area, Point.Empty);
    return result;
  }

  /// Copies a local source rectangle into this image at a local destination point.
  public void Draw(HdrImage source, System.Drawing.Rectangle sourceArea, Point destination)
  {
    // Clipping against the source bounds and then against this image keeps every copied row inside
    // both arrays.
    sourceArea.Intersect(new Rectangle(0, 0, source.Width, source.Height));
    var target = new Rectangle(destination.X, destination.Y, sourceArea.Width, sourceArea.Height);
    target.Intersect(new Rectangle(0, 0, Width, Height));
    if (target.Width <= 0 || target.Height <= 0)
      return;
    // Where the destination starts off-image, the offset skips the clipped source columns:
    // destination X -3 with sourceArea X 0 gives target X 0 and offsetX 3.
    var offsetX = sourceArea.X + target.X - destination.X;
    var offsetY = sourceArea.Y + target.Y - destination.Y;
    for (var y = 0; y < target.Height; ++y) {
      Array.Copy(source.pixels_, ((offsetY + y) * source.Width + offsetX) * 4,
          pixels_, ((target.Y + y) * Width + target.X) * 4, target.Width * 4);
    }
  }

  /// Writes the pixels as a lossless 16-bit float JPEG XR file.
  public void SaveAsJxr(string filePath)
  {
    // Encoding goes to a sibling temporary file that replaces filePath only after both Commit
    // calls succeed, so a failed write leaves an earlier file in place.
    var temporaryPath = filePath + ".tmp";
    // Pinning keeps the array at a fixed address for the native WritePixels call until finally
    // frees it.
    var pixels = GCHandle.Alloc(pixels_, GCHandleType.Pinned);
    try {
      using (var factory = new SharpDX.WIC.ImagingFactory()) {
        using (var stream = new SharpDX.WIC.WICStream(factory, temporaryPath, NativeFileAccess.Write)) {
          using (var encoder = new SharpDX.WIC.BitmapEncoder(factory, SharpDX.WIC.ContainerFormatGuids.Wmp)) {
            encoder.Initialize(stream);
            using (var frame = new SharpDX.WIC.BitmapFrameEncode(encoder)) {
              frame.Options.LossLess = true;
              frame.Initialize();
              frame.SetSize(Width, Height);
              frame.SetResolution(DpiX, DpiY);
              var pixelFormat = global::SharpDX.WIC.PixelFormat.Format64bppRGBAHalf;
              // WIC may substitute the nearest format it supports, so the returned value is
              // checked.
              frame.SetPixelFormat(ref pixelFormat);
              if (pixelFormat != global::SharpDX.WIC.PixelFormat.Format64bppRGBAHalf) {
                throw new NotSupportedException(
                    "The JPEG XR encoder does not accept 16-bit float pixels.");
              }
              using (var metadata = frame.MetadataQueryWriter) {
                // Stores the white level in thousandths of a nit, rounded: 240 nits becomes
                // 240000.
                metadata.SetMetadataByName("/ifd/{ushort=65100}",
                    (uint)Math.Round(SdrWhiteNits * 1000));
              }
              var rowBytes = Width * 8;
              frame.WritePixels(Height, pixels.AddrOfPinnedObject(), rowBytes,
                  rowBytes * Height);
              frame.Commit();
            }
            encoder.Commit();
          }
        }
      }
      if (File.Exists(filePath)) {
        File.Delete(filePath);
      }
      File.Move(temporaryPath, filePath);
    } finally {
      pixels.Free();
      // A leftover temporary file is deleted after a failure; an IOException from that cleanup is
      // ignored so the original exception still propagates.
      if (File.Exists(temporaryPath)) {
        try {
          File.Delete(temporaryPath);
        } catch (IOException) {
        }
      }
    }
  }

  /// <summary>
  /// Decodes each sRGB byte to linear light with the standard sRGB curve, then scales so linear 1.0
  /// equals sdrWhiteNits / 80: at 80 nits byte 255 gives 1.0, at 240 nits it gives 3.0.
  /// </summary>
  private static short[] GammaToBits10(float sdrWhiteNits)
  {
    const double SdrGamma = 2.4;
    var table = new short[256];
    for (var i = 0; i < table.Length; ++i) {
      var linear = i / 255.0;
      linear = linear <= 0.04045
          ? linear / 12.92
          : Math.Pow((linear + 0.055) / (1 + 0.055), SdrGamma);
      table[i] = (short)FromFloat((float)(linear * sdrWhiteNits / 80));
    }
    return table;
  }

  /// <summary>
  /// Exponent 0 yields subnormals, mantissa × 2^-24; exponent 31 yields infinity or NaN; otherwise
  /// (1 + mantissa/1024) × 2^(exponent − 15).
  /// </summary>
  private static float ToFloat(ushort bits)
  {
    var exponent = (bits >> 10) & 31;
    var mantissa = bits & 1023;
    var magnitude = exponent == 0
        ? mantissa / 16777216f
        : exponent == 31
        ? (mantissa == 0 ? float.PositiveInfinity : float.NaN)
        : (float)((1 + mantissa / 1024.0) * Math.Pow(2, exponent - 15));
    return (bits & 32768) == 0 ? magnitude : -magnitude;
  }

  /// <summary>
  /// Rebiases the exponent from 127 to 15 and keeps the top 10 mantissa bits, rounding up when the
  /// first dropped bit is set: 1.0f has exponent 127 → 15 and mantissa 0, giving 15360.
  /// </summary>
  private static ushort FromFloat(float value)
  {
    var bits = BitConverter.ToInt32(BitConverter.GetBytes(value), 0);
    var sign = ((uint)bits >> 16) & 32768;
    var exponent = (int)(((uint)bits >> 23) & 255) - 127 + 15;
    var mantissa = (uint)(bits & 8388607);
    if (exponent >= 31) {
      return (ushort)(sign | 31744);
    }
    // Below the normal range the implicit leading 1 is restored and shifted into a subnormal:
    // 2^-15 has exponent 0, shift 14, giving 512. Exponents under -10 underflow to signed zero.
    if (exponent <= 0) {
      if (exponent < -10) {
        return (ushort)sign;
      }
      mantissa |= 8388608;
      var shift = 14 - exponent;
      var subnormal = mantissa >> shift;
      if (((mantissa >> shift - 1) & 1) != 0) {
        ++subnormal;
      }
      return (ushort)(sign | subnormal);
    }
    var result = sign | (uint)(exponent << 10) | mantissa >> 13;
    // A rounding carry can run into the exponent field, moving the result to the next power of
    // two.
    if ((mantissa & 4096) != 0) {
      ++result;
    }
    return (ushort)result;
  }
}
}
