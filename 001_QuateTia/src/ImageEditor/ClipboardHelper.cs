/*
 * Reads images from the Windows clipboard, writes files and images to it, and supplies
 * cryptographic helpers built from embedded constants. GetImage tries clipboard formats in a fixed
 * order, swallowing failures so it can move on to the next format. Raw DIB data is first
 * bounds-checked by IsDibWithinBuffer, then read by CreateBitmapFromDib through a pinned pointer.
 * CopyMediaToClipboard fills one DataObject with file-drop, text, custom-path and bitmap entries,
 * depending on the clipboard-content setting (or a forced value) and on ShallCopyAsImage.
 * CryptoHelper wraps AES, SHA and RSA providers.
 */
namespace ImageEditor
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using QuateTia;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography;
    using System.Text;
    using XNativeMethods = QuateTia.RalreTro.NativeMethods;

  internal static class ClipboardHelper
  {
    private static readonly XLogger Log = new XLogger("ClipboardHelper", false);

    /// <summary>
    /// Tries, in order: a single dropped image file, a PNG stream, a DIB stream (only when the
    /// PasteSupportsDib setting is on), then a plain Bitmap. Each attempt's exceptions are
    /// swallowed so the next format is tried; returns null when none yields an image.
    /// </summary>
    public static Image GetImage()
    {
      IDataObject dataObject = Clipboard.GetDataObject();
      if (dataObject.GetDataPresent(DataFormats.FileDrop))
      {
        try
        {
          // Only a drop of exactly one file is used; several dropped files fall through to the
          // other formats.
          if (dataObject.GetData(DataFormats.FileDrop) is string[] data && data.Length == 1)
          {
            string filePath = data[0];
            if (MediaHelper.GetMediaType(filePath, true) == MediaType.Image && File.Exists(filePath))
              return ImageHelper.LoadImage(filePath, true);
          }
        }
        catch (Exception ex)
        {
        }
      }
      if (dataObject.GetDataPresent("PNG", false))
      {
        try
        {
          MemoryStream data = dataObject.GetData("PNG", false) as MemoryStream;
          if (data != null)
          {
            Image pngImage = Image.FromStream(data, false, true);
            if (dataObject.GetDataPresent(DataFormats.Bitmap, true))
            {
              try
              {
                if (dataObject.GetData(DataFormats.Bitmap) is Image bitmapImage)
                {
                  int pngWidth = pngImage.Width;
                  Size size = bitmapImage.Size;
                  int bitmapWidth = size.Width;
                  // When the PNG and Bitmap sizes differ, the Bitmap wins, e.g. PNG 800x600
                  // against Bitmap 400x300 returns the Bitmap and disposes the PNG. Equal sizes
                  // keep the PNG and dispose the Bitmap.
                  if (pngWidth != bitmapWidth || pngImage.Height != size.Height)
                  {
                    pngImage.Dispose();
                    return bitmapImage;
                  }
                  bitmapImage.Dispose();
                }
              }
              catch
              {
              }
            }
            return pngImage;
          }
        }
        catch
        {
        }
      }
      if (App.Instance.Settings.PasteSupportsDib && dataObject.GetDataPresent(DataFormats.Dib, true))
      {
        try
        {
          if (dataObject.GetData(DataFormats.Dib, false) is MemoryStream memoryStream && memoryStream.Length > 0L)
          {
            byte[] dib = memoryStream.ToArray();
            // Must run before pinning, because CreateBitmapFromDib reads pixel rows through a raw
            // pointer with no bounds of its own.
            if (ClipboardHelper.IsDibWithinBuffer(dib))
            {
              // Pinning keeps the array at a fixed address while the temporary Bitmap wraps it.
              // The handle can be freed afterwards because CreateBitmapFromDib returns a clone.
              GCHandle gcHandle = GCHandle.Alloc(dib, GCHandleType.Pinned);
              try
              {
                Bitmap imageFromDib = ClipboardHelper.CreateBitmapFromDib(Marshal.UnsafeAddrOfPinnedArrayElement(dib, 0), PixelFormat.Format32bppArgb);
                if (imageFromDib != null)
                  return imageFromDib;
              }
              finally
              {
                gcHandle.Free();
              }
            }
          }
        }
        catch (Exception ex)
        {
        }
      }
      if (dataObject.GetDataPresent(DataFormats.Bitmap, true))
      {
        try
        {
          // The cast throws if the data is not an Image; the catch then lets the method return
          // null.
          return (Image) dataObject.GetData(DataFormats.Bitmap);
        }
        catch
        {
        }
      }
      return null;
    }

    /// <summary>
    /// Accepts only 32-bit DIBs with compression 0 (BI_RGB) or 3 (BI_BITFIELDS), returning null
    /// otherwise. It wraps the pixel memory in a temporary Bitmap and returns an independent clone,
    /// so the result does not point into the caller's buffer.
    /// </summary>
    public static Bitmap CreateBitmapFromDib(IntPtr buffer, PixelFormat pixelFormat)
    {
      XNativeMethods.BitmapInfoStruct structure = (XNativeMethods.BitmapInfoStruct) Marshal.PtrToStructure(buffer, typeof (XNativeMethods.BitmapInfoStruct));
      if (structure.Header.BitCount != 32 || structure.Header.Compression != 0 && structure.Header.Compression != 3)
        return null;
      // Row size padded to 4 bytes; at 32 bits this equals Width*4, e.g. width 100 gives
      // (3200+31)/32*4 = 400.
      int x = (structure.Header.Width * structure.Header.BitCount + 31) / 32 * 4;
      // Pixels start after the header, plus three 4-byte colour masks when compression is 3 (12
      // extra bytes) and none when it is 0.
      IntPtr scan0 = new IntPtr((long) buffer + structure.Header.Size + structure.Header.Compression * 4);
      // A positive height means rows are stored bottom-up. Pointing scan0 at the last row and
      // negating the stride makes the Bitmap read them top-down, e.g. height 50 and stride 400
      // give offset 19600 and stride -400.
      if (structure.Header.Height > 0)
      {
        int lastRowOffset = x * (structure.Header.Height - 1);
        scan0 = new IntPtr((long) scan0 + lastRowOffset);
        x = -x;
      }
      using (Bitmap bitmap = new Bitmap(structure.Header.Width, structure.Header.Height, x, pixelFormat, scan0))
        return ImageHelper.Clone(bitmap, "XClipboard2.GetImageFromDib", new PixelFormat?());
    }

    /// <summary>
    /// Reads header size, width, height and compression at byte offsets 0, 4, 8 and 16, then checks
    /// that the pixel block CreateBitmapFromDib will read fits in the array.
    /// </summary>
    private static bool IsDibWithinBuffer(byte[] dib)
    {
      if (dib.Length < 20 || dib.Length < Marshal.SizeOf(typeof (XNativeMethods.BitmapInfoStruct)))
        return false;
      long headerSize = BitConverter.ToUInt32(dib, 0);
      long width = BitConverter.ToInt32(dib, 4);
      long height = Math.Abs((long) BitConverter.ToInt32(dib, 8));
      long compression = BitConverter.ToUInt32(dib, 16);
      // The width cap keeps Width*BitCount inside int range in CreateBitmapFromDib.
      if (width <= 0L || height == 0L || width > int.MaxValue / 32)
        return false;
      long dataOffset = headerSize + compression * 4L;
      long stride = width * 4L;
      // Uses long so the product cannot overflow. Example: header 40 with compression 3 gives
      // offset 52; width 100 and height 50 need 20000 bytes, so the array must hold at least
      // 20052.
      return dataOffset <= dib.Length && stride * height <= dib.Length - dataOffset;
    }

    /// <summary>
    /// Convenience overload for a single path, with no forced content.
    /// </summary>
    public static void CopyFileToClipboard(Form owner, string filePath)
    {
      ClipboardHelper.CopyMediaToClipboard(owner, new string[1]{ filePath });
    }

    /// <summary>
    /// Copies the specified photo and / or video files to the clipboard
    /// </summary>
    /// <remarks>If mediaFiles array contains one media file (photo or video), we copy :
    /// - The file path of the media file;
    /// - The media file itself;
    /// - If the media file is a photo, the photo bitmap data.
    /// <para />If mediaFiles array contains more than one media file, we copy :
    /// - The list of the media files separated by a new line.</remarks>
    /// <param name="owner">Owner form of the clipboard operation</param>
    /// <param name="filesPaths">A list of absolute file paths.</param>
    public static void CopyMediaToClipboard(
      Form owner,
      string[] filesPaths,
      ClipboardDataType? forceClipboardContent = null)
    {
      ClipboardHelper.Log.StartMethod(nameof (CopyMediaToClipboard), new object[6]
      {
        nameof (owner),
        owner,
        "filesPaths",
        filesPaths.ToStringLogger(),
        nameof (forceClipboardContent),
        forceClipboardContent
      });
      // The step marker records progress so the exception report shows where a failure happened.
      string step = "1";
      ClipboardDataType? nullable1 = forceClipboardContent;
      ClipboardDataType clipboardContent = nullable1.HasValue ? nullable1.GetValueOrDefault() : App.Instance.Settings.ClipboardContent;
      // A forced value overrides the setting; Nothing, or a null or empty path list, only logs and
      // returns.
      if (clipboardContent == ClipboardDataType.Nothing || filesPaths == null || filesPaths.Length == 0)
      {
        ClipboardHelper.Log.Info(nameof (CopyMediaToClipboard), 1, new object[2]
        {
          "NothingToDo",
          true
        });
      }
      else
      {
        MediaFile[] mediaFiles = filesPaths.Select(filePath => new MediaFile(filePath)).ToArray();
        ClipboardHelper.Log.Info(nameof (CopyMediaToClipboard), 2, new object[2]
        {
          nameof (clipboardContent),
          clipboardContent
        });
        try
        {
          step = "2";
          DataObject dataObject = new DataObject();
          bool copyAsImage = ClipboardHelper.ShallCopyAsImage(mediaFiles, forceClipboardContent);
          // File-drop and text entries are added for several files, for a file not copied as an
          // image, or when the setting asks for both image and path.
          if (filesPaths.Length > 1 || !copyAsImage || clipboardContent == ClipboardDataType.ImageAndFilePath)
          {
            step = "3";
            dataObject.SetData(DataFormats.FileDrop, true, filesPaths);
            step = "4";
            string data = string.Empty;
            for (int index = 0; index < filesPaths.Length; ++index)
              data = data + filesPaths[index] + Environment.NewLine;
            // Each path was followed by a newline, so the trims drop only the final one, e.g.
            // "a\r\nb\r\n" becomes "a\r\nb".
            string trimmedData = data.Trim('\n').Trim('\r');
            step = "5";
            if (!string.IsNullOrEmpty(trimmedData))
              dataObject.SetData(DataFormats.UnicodeText, false, trimmedData);
          }
          Bitmap bitmap = null;
          if (mediaFiles.Length == 1)
          {
            MediaFile mediaFile = mediaFiles[0];
            if (mediaFile.FileType == MediaType.Image && (clipboardContent == ClipboardDataType.ImageAndFilePath || clipboardContent == ClipboardDataType.Image))
            {
              // The "custom1" entry carries the companion presso file path, and only when that
              // file exists.
              string pressoFilePath = EditableImage.GetPressoFilePath(mediaFile.FilePath, false);
              if (!string.IsNullOrEmpty(pressoFilePath) && File.Exists(pressoFilePath))
                dataObject.SetData("custom1", pressoFilePath);
              step = "6";
              bitmap = ImageHelper.LoadImage(mediaFile.FilePath, true);
              if (bitmap != null)
              {
                step = "7";
                dataObject.SetData(DataFormats.Bitmap, true, bitmap);
              }
            }
          }
          step = "8";
          try
          {
            // Falls back to the workspace form when the caller's owner is missing or already
            // closed.
            if (owner == null || owner.IsDisposed)
              owner = App.Instance.Workspace;
            XClipboard.SetDataObject(owner, dataObject, true);
          }
          catch (Exception ex)
          {
            ClipboardHelper.Log.Exception("CopyMediaToClipboard1", ex);
          }
          step = "9";
          // The loaded bitmap is disposed once the data object has been passed to XClipboard,
          // including when that call failed.
          if (bitmap != null)
          {
            bitmap.Dispose();
            bitmap = null;
          }
        }
        catch (Exception ex)
        {
          ClipboardHelper.Log.Exception(nameof (CopyMediaToClipboard), ex);
          ExceptionReportForm.ShowException(owner, ex, "SysTrayForm.CopyImagesToClipboard", "step " + step, false);
        }
      }
    }

    /// <summary>
    /// True only for a single file of image type whose effective content setting is not FilePath. A
    /// null array matches no typed case and gives false.
    /// </summary>
    private static bool ShallCopyAsImage(
      MediaFile[] mediaFiles,
      ClipboardDataType? forceClipboardContent = null)
    {
      ClipboardDataType? nullable = forceClipboardContent;
      ClipboardDataType clipboardDataType = nullable.HasValue ? nullable.GetValueOrDefault() : App.Instance.Settings.ClipboardContent;
      switch (mediaFiles)
      {
        case MediaFile[] _ when mediaFiles.Length == 1 && clipboardDataType == ClipboardDataType.FilePath:
          return false;
        case MediaFile[] _ when mediaFiles.Length == 1:
          return mediaFiles[0].FileType == MediaType.Image;
        default:
          return false;
      }
    }
  }

  internal static class CryptoHelper
  {
    /// <summary>
    /// Every instance gets the same embedded key and IV, so Encrypt and Decrypt invert each other,
    /// and equal inputs give equal ciphertext.
    /// </summary>
    public static SymmetricAlgorithm CreateAes()
    {
      Aes aes = Aes.Create();
      ((SymmetricAlgorithm) aes).Key = Convert.FromBase64String("cTWeNa/Y0QMn4efxtEXd9aNcim3P3xRO1vzcOFU4INQ=");
      ((SymmetricAlgorithm) aes).IV = Convert.FromBase64String("nheOmvc/+uDN6+OUe5E5Vg==");
      return (SymmetricAlgorithm) aes;
    }

    public static string Encrypt(string decryptedText)
    {
      if (string.IsNullOrEmpty(decryptedText))
        return decryptedText;
      // Under ASCII encoding, characters outside ASCII become '?', so they do not survive a round
      // trip.
      byte[] bytes = Encoding.ASCII.GetBytes(decryptedText);
      using (SymmetricAlgorithm aes = CryptoHelper.CreateAes())
      {
        using (ICryptoTransform encryptor = aes.CreateEncryptor())
          return Convert.ToBase64String(encryptor.TransformFinalBlock(bytes, 0, bytes.Length));
      }
    }

    /// <summary>
    /// Null or empty input is returned unchanged. Malformed Base64 or a wrong padding block makes
    /// the conversion or transform throw.
    /// </summary>
    public static string Decrypt(string encryptedText)
    {
      if (string.IsNullOrEmpty(encryptedText))
        return encryptedText;
      byte[] inputBuffer = Convert.FromBase64String(encryptedText);
      using (SymmetricAlgorithm aes = CryptoHelper.CreateAes())
      {
        using (ICryptoTransform decryptor = aes.CreateDecryptor())
        {
          byte[] finalBlock = decryptor.TransformFinalBlock(inputBuffer, 0, inputBuffer.Length);
          return Encoding.ASCII.GetString(finalBlock);
        }
      }
    }

    public static HashAlgorithm CreateSha1() => (HashAlgorithm) SHA1.Create();

    public static HashAlgorithm CreateSha256() => (HashAlgorithm) SHA256.Create();

    /// <summary>
    /// Hashes the UTF-8 bytes of data followed by key with SHA-1 and returns 28 Base64 characters.
    /// A null argument is concatenated as empty text.
    /// </summary>
    public static string ComputeSaltedHash(string data, string key)
    {
      using (HashAlgorithm hashAlgorithm = CryptoHelper.CreateSha1())
      {
        byte[] bytes = Encoding.UTF8.GetBytes(data + key);
        return Convert.ToBase64String(hashAlgorithm.ComputeHash(bytes, 0, bytes.Length));
      }
    }

    /// <summary>
    /// The XML carries only modulus and exponent, so the provider holds a public key and cannot
    /// sign or decrypt.
    /// </summary>
    public static RSACryptoServiceProvider CreateRsa512Provider()
    {
      RSACryptoServiceProvider cryptoServiceProvider = new RSACryptoServiceProvider(512);
      cryptoServiceProvider.FromXmlString("<RSA" + "KeyValue><Modu" + "lus>2FwAhdlB/Lw3csW+hov2cz33ZkaIP2rsl9GjJHgZgOrI/JvulnebHRvFrnMY4Z9TCvV7MT0rtTZ3aV1WFfGgpQ==</Modulus><Exponent>AQAB</Exponent></RS" + "AKeyValue>");
      return cryptoServiceProvider;
    }

    public static RSACryptoServiceProvider CreateRsa4096Provider()
    {
      RSACryptoServiceProvider cryptoServiceProvider = new RSACryptoServiceProvider(4096);
      // Same public-only layout as the 512-bit provider, with a 4096-bit modulus.
      cryptoServiceProvider.FromXmlString("<RSA" + "KeyValue><Modu" + "lus>qp7ec+lknb8hCVpX2Yl+2cE0CCIO/NfgHqU8fIx5S7h260L0MJnLeL43GJihzLG2O8snUnNDZpGPji5hbVbT/zcc4XCxpbI0VUsTjCiqYyVSyVk3L9tNc1K4GPQx4xeR3Nmx1wAttJoi4ZE7kvGhSuFVRu9JOQ884HhNKiX2VLq7jTlVDFHIaH25LTmUyzEZiYBHkqTDrRjogSZAr8OzT24A7oqmSksLGgvWJJBZVqvRUJT3MXLaOeFf6x3pCcIYCcPTHmQU20gyxYb9Kb1oX+YUvOVlJlbB6BCWyWoI+eb2R/s5RIpPo/AM9BquerCL/cMaCoQYBmE30SDA5YRbGjndfR8jakLOvD/XMnlJypqqhpbgcKJjIkkZNrSTVs8z7QbCPKikHF+aSM5VfE5PBEMKx6/1SIpMU6gJ8A0F/P7alackSgOyaQ+VLG2ncQsUeufUgh6HUeF7DBjJmp7E9jh8Ta4M4+Z6E7MZOItrL+37yUtrnG0QbhI6fPuajLlMWpFOIyp/Pp+pVgHVrOZVKSx2BnjiAWXgT00EQSbfca7MlkmYEHOVPGxBd4xh6T0T3a7DZSPzUBV9BQlyJGE3vbGS1T2w2VCp77eamDS6lZ+UwaWMy/8M/J4g1FD1yjoerW5oMJkdxQGgtGBQNkwLEs3fHv7Mhdceq/2zXQBqejk=</Modulus><Exponent>AQAB</Exponent></RS" + "AKeyValue>");
      return cryptoServiceProvider;
    }
  }
}
