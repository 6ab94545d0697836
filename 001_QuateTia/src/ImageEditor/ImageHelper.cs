/*
 * Loads pictures from disk and builds derived bitmaps from them: list thumbnails, placeholder
 * icons for documents, resized copies, export effects (border, rounded or torn edges, rotation,
 * reflection, drop shadow), branded copies, cursor overlays and palette-reduced files. Every file
 * load goes through the private LoadImage. It buffers the bytes in memory, picks a decoder by
 * extension, optionally applies EXIF orientation and normalizes the result to 32bpp ARGB through
 * EnsureArgb32. A failed load is logged by LogLoadFailure and returns null. The only mutable
 * shared state is the set of already-logged failures, which is guarded by a lock. Most transforms
 * return a new Bitmap and leave the input with the caller, while EnsureArgb32, Quantize and
 * ApplyEffectsPipeline may dispose their input depending on flags.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using QuateTia;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;
using nQuant;
using QuateTia.Screenpresso.Properties;
using NativeMethods = QuateTia.RalreTro.NativeMethods;
namespace ImageEditor
{
 /// <summary>
 /// Static helpers with no per-call state, apart from the logger and the set of logged load
 /// failures below.
 /// </summary>
 internal static class ImageHelper
 {
 /// <summary>
 /// Property id that ApplyExifRotation looks up in an image's PropertyIdList to read and then
 /// remove the orientation value.
 /// </summary>
 private const int OrientationPropertyId = 274;

 private static readonly XLogger logger = new XLogger("ImageHelper", false);
 /// <summary>
 /// Failure keys already written to the log, compared case-insensitively so that paths differing
 /// only in letter case count as one. Because the key includes size and write time, a file that
 /// changes and fails again is logged once more.
 /// </summary>
 private static readonly System.Collections.Generic.HashSet<string> loggedLoadFailures = new System.Collections.Generic.HashSet<string>(System.StringComparer.OrdinalIgnoreCase);

 /// <summary>
 /// Writes at most one warning per failure key and swallows every exception, so reporting a bad
 /// file can never break the load path that called it. When exception is null, the details text is
 /// logged as the error instead.
 /// </summary>
 internal static void LogLoadFailure(string caller, string filePath, System.Exception exception, string details = null)
 {
 try
 {
 System.IO.FileInfo fileInfo = new System.IO.FileInfo(filePath);
 bool exists = fileInfo.Exists;
 // An existing file is keyed as path|length|ticks, so a rewritten file gets a new key. A missing
 // file is keyed by its path alone, so repeated failures on a path that does not exist are logged
 // only once.
 string key = exists ? filePath + "|" + fileInfo.Length + "|" + fileInfo.LastWriteTimeUtc.Ticks : filePath;
 lock (loggedLoadFailures)
 {
 // The set is capped at 4096 keys by clearing it entirely. After a clear, files that were already
 // reported can be logged a second time.
 if (loggedLoadFailures.Count >= 4096)
{
 loggedLoadFailures.Clear();
}
 // HashSet.Add returns false for a key that is already present, which is what suppresses duplicate
 // warnings.
 if (!loggedLoadFailures.Add(key))
{
return;
}
 }
 // For a missing file, length is -1 and attributes and header are null. The error text combines
 // the exception type, its HResult as eight hex digits and the message.
 logger.Warn("LogLoadFailure", 0, new object[] {"caller", caller, "filePath", filePath, "length", exists ? fileInfo.Length : -1L, "attributes", exists ? "0x" + ((int)fileInfo.Attributes).ToString("X") : null, "header", exists ? ReadFileHeader(filePath) : null, "error", exception != null ? exception.GetType().Name + " (0x" + exception.HResult.ToString("X8") + "): " + exception.Message : details});
 }
 catch(System.Exception)
 {
 }
 }

 /// <summary>
 /// Returns up to the first 16 bytes of the file as hex, so a 4-byte file gives 8 hex characters.
 /// Opening with shared Read, Write and Delete lets it read a file that another process still holds
 /// open. If the open or read fails, it returns the exception type and HResult instead of bytes.
 /// </summary>
 private static string ReadFileHeader(string filePath)
 {
 try
 {
 using (System.IO.FileStream stream = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read | System.IO.FileShare.Write | System.IO.FileShare.Delete))
 {
 byte[] header = new byte[16];
 int read = stream.Read(header,0,header.Length);
 // BitConverter.ToString yields pairs separated by dashes, such as "89-50"; removing the dashes
 // leaves one continuous hex string.
 return System.BitConverter.ToString(header,0,read).Replace("-", string.Empty);
 }
 }
 catch(System.Exception ex)
 {
 return ex.GetType().Name + " (0x" + ex.HResult.ToString("X8") + ")";
 }
 }

 /// <summary>
 /// Returns null for an empty or missing path. The loaded bitmap is disposed when the using block
 /// ends, which works because CreateThumbnail always draws into a new bitmap. A failed load yields
 /// null through CreateThumbnail's null check.
 /// </summary>
 public static Bitmap? CreateThumbnailFromFile(string? fileName, int expectedWidth, int expectedHeight, Color backgroundColor, bool centerVerticaly, int roundBorder, bool videoPlayIcon)
 {
 if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
{
return null;
}
 using (Bitmap? thumbnail = LoadImage(fileName, false))
 {
 return CreateThumbnail(thumbnail, expectedWidth, expectedHeight, backgroundColor, centerVerticaly, roundBorder, videoPlayIcon);
 }
 }

 /// <summary>
 /// Fits img inside expectedWidth by expectedHeight while keeping its aspect ratio. It then
 /// optionally draws a play icon in the centre, optionally rounds the corners, and letterboxes the
 /// result onto a canvas of exactly the expected size filled with backgroundColor. The input is
 /// never disposed here.
 /// </summary>
 public static Bitmap? CreateThumbnail(Bitmap? img, int expectedWidth, int expectedHeight, Color backgroundColor, bool centerVerticaly, int roundBorder, bool videoPlayIcon)
 {
 if (img == null)
{
return null;
}
 Bitmap? thumbnail = null;
 int width, height;
 float ratio = img.Height / (float)img.Width;
 // Width is the limiting side when scaling to full width still fits the height. For a 400x200
 // image in 100x100, ratio is 0.5 and 100*0.5=50<100, giving 100x50. For 200x400, ratio is 2 and
 // 200 is not below 100, giving height 100 and width 50.
 if (expectedWidth * ratio < expectedHeight)
 {
 width = expectedWidth;
 height = (int)(width * ratio);
 }
 else
 {
 height = expectedHeight;
 width = (int)(height / ratio);
 }
 // GetThumbnailImage returns a new image at the computed size; the abort callback is not used.
 thumbnail = (Bitmap?)img.GetThumbnailImage(width, height, null!, System.IntPtr.Zero);
 if (videoPlayIcon)
 {
 Image playIcon = VideoPlayerControl.LoadPlaceholderImage();
 // The icon is drawn only when the thumbnail is strictly larger than it in both dimensions, so a
 // small thumbnail is never covered by it.
 if (thumbnail.Width > playIcon.Width && thumbnail.Height > playIcon.Height)
 {
 using (Graphics g = Graphics.FromImage(thumbnail))
 {
 g.DrawImage(playIcon, new Rectangle((thumbnail.Width - playIcon.Width) / 2, (thumbnail.Height - playIcon.Height) / 2, playIcon.Width, playIcon.Height), new Rectangle(0, 0, playIcon.Width, playIcon.Height), GraphicsUnit.Pixel);
 }
 }
 }
 // roundBorder is passed to RotateImage, where it becomes the corner diameter. The cut-off corners
 // are painted with backgroundColor.
 if (roundBorder > 0)
{
thumbnail = RotateImage(thumbnail, backgroundColor, roundBorder);
}
 // Continuing the 100x50 example in a 100x100 box, centring puts the image at y=25, and the other
 // branch puts it at y=50 against the bottom edge.
 if (width != expectedWidth || height != expectedHeight)
 {
 // if margin (because proportion inside a square), create a new bitmap
 Bitmap bmp = new Bitmap(expectedWidth, expectedHeight);
 using (Graphics gb = Graphics.FromImage(bmp))
 {
 gb.Clear(backgroundColor);
 if (centerVerticaly)
{
gb.DrawImage(thumbnail, (expectedWidth - width) / 2, (expectedHeight - height) / 2, width, height);
}
 else
{
// Horizontally centred but aligned to the bottom, so letterbox space is left only above the
// picture.
gb.DrawImage(thumbnail, (expectedWidth - width) / 2, expectedHeight - height, width, height);
}
 }
 thumbnail = bmp;
 }
 return thumbnail;
 }

 /// <summary>
 /// The placeholder icon is cloned so that the using block disposes only the copy, not the image
 /// that LoadPlaceholderImage returned.
 /// </summary>
 public static Bitmap? CreateSizedThumbnailFromFile(string? fileName, Size size, bool videoPlayIcon)
 {
 if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
{
return null;
}
 using (Bitmap? bitmap = LoadImage(fileName, false))
 using (Image? playImage = videoPlayIcon ? (Image)VideoPlayerControl.LoadPlaceholderImage().Clone() : null)
 {
 return CreateFramedThumbnail(bitmap, size, playImage);
 }
 }

 /// <summary>
 /// Returns a size-sized transparent bitmap with the picture scaled down to fit, centred, clipped
 /// to a rounded rectangle and outlined by a faint 1px border. Returns null for a null or
 /// zero-sized input.
 /// </summary>
 internal static Bitmap? CreateFramedThumbnail(Image? bitmap, Size size, Image? playImage)
 {
 if (bitmap == null || bitmap.Width == 0 || bitmap.Height == 0)
{
return null;
}
 // Leaves 1px on each side and never enlarges, because the scale is capped at 1. For size 100x80
 // and a 400x200 bitmap, the scale is min(98/400, 78/200)=0.245, giving 98x49 at (1,15). A 50x20
 // bitmap stays at 50x20.
 float scale = Math.Min(1f, Math.Min((float)(size.Width - 2) / bitmap.Width, (float)(size.Height - 2) / bitmap.Height));
 int imageWidth = Math.Max(1, (int)Math.Round(bitmap.Width * scale));
 int imageHeight = Math.Max(1, (int)Math.Round(bitmap.Height * scale));
 Rectangle imageBounds = new Rectangle((size.Width - imageWidth) / 2, (size.Height - imageHeight) / 2, imageWidth, imageHeight);
 // Corner radius uses integer division and is at least 2. For the 100x80 example, min(80/24=3,
 // 49/4=12)=3.
 int cornerRadius = Math.Max(2, Math.Min(Math.Min(size.Width, size.Height) / 24, Math.Min(imageWidth, imageHeight) / 4));

 using (Bitmap contentBitmap = new Bitmap(imageWidth, imageHeight, PixelFormat.Format32bppArgb))
 {
 using (Graphics contentGraphics = Graphics.FromImage(contentBitmap))
 using (ImageAttributes imageAttributes = new ImageAttributes())
 {
 contentGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
 contentGraphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
 // TileFlipXY makes bicubic sampling at the edges read mirrored pixels instead of transparent
 // ones, which avoids a faint dark fringe around the scaled picture.
 imageAttributes.SetWrapMode(WrapMode.TileFlipXY);
 contentGraphics.DrawImage(bitmap, new Rectangle(0, 0, imageWidth, imageHeight), 0, 0, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel, imageAttributes);
 if (playImage != null && imageWidth > playImage.Width && imageHeight > playImage.Height)
{
contentGraphics.DrawImage(playImage, (imageWidth - playImage.Width) / 2, (imageHeight - playImage.Height) / 2, playImage.Width, playImage.Height);
}
 }

 // Pixels outside the rounded path remain fully transparent, because only the path is filled.
 Bitmap result = new Bitmap(size.Width, size.Height, PixelFormat.Format32bppArgb);
 using (Graphics gfx = Graphics.FromImage(result))
 using (GraphicsPath path = CreateRoundedRectanglePath(imageBounds, cornerRadius))
 using (GraphicsPath borderPath = CreateRoundedRectanglePath(new RectangleF(imageBounds.X + 0.5f, imageBounds.Y + 0.5f, imageBounds.Width - 1, imageBounds.Height - 1), cornerRadius - 0.5f))
 using (TextureBrush brush = new TextureBrush(contentBitmap, WrapMode.Clamp))
 using (Pen borderPen = new Pen(Color.FromArgb(70, Color.Black), 1f))
 {
 gfx.SmoothingMode = SmoothingMode.AntiAlias;
 gfx.PixelOffsetMode = PixelOffsetMode.Half;
 // A TextureBrush samples from its own origin, so it is shifted to imageBounds to line
 // contentBitmap up with the rounded area being filled.
 brush.TranslateTransform(imageBounds.X, imageBounds.Y);
 gfx.FillPath(brush, path);
 gfx.DrawPath(borderPen, borderPath);
 }
 return result;
 }
 }

 /// <summary>
 /// Scans only the middle column. top is the first non-transparent row from the top, and bottom is
 /// the first from the bottom. The method returns true when the transparent gap above exceeds the
 /// one below by more than 1. For a height of 100 with top 30 and bottom 99, 30-0=30&gt;1 gives
 /// true. A fully transparent column leaves top equal to Height and gives false.
 /// </summary>
 public static bool HasContentNearBottom(Bitmap? thumbnail)
 {
 int x = thumbnail.Width / 2;
 int top = 0;
 for (; top < thumbnail.Height; top++)
 {
 if (thumbnail.GetPixel(x, top).A != 0)
{
break;
}
 }
 int bottom = thumbnail.Height - 1;
 for (; bottom > top; bottom--)
 {
 if (thumbnail.GetPixel(x, bottom).A != 0)
{
break;
}
 }
 return top < thumbnail.Height && top - (thumbnail.Height - 1 - bottom) > 1;
 }

 /// <summary>
 /// Uses the height component of the form scale factor, so margins and badges grow with the display
 /// scaling.
 /// </summary>
 public static Bitmap CreateDocumentThumbnail(string fileName, Size size)
{
 return DrawDocumentThumbnail(fileName, size, XForm.ScaleFactor.Height);
}

 /// <summary>
 /// Draws a generic 3:4 paper sheet with a folded top-right corner and four grey text lines. When
 /// the file has an extension, it adds a coloured badge with that extension in upper case. The
 /// caller owns the returned bitmap.
 /// </summary>
 internal static Bitmap DrawDocumentThumbnail(string? fileName, Size size, float scaleHeight)
 {
 Bitmap result = new Bitmap(size.Width, size.Height, PixelFormat.Format32bppArgb);
 // The margin is 8px times the scale factor, but at most a sixth of the height and at least 1px.
 // For 64x64 at scale 1, margin is min(8, 10.67)=8, height is 48, width is min(48, 36)=36, and the
 // sheet sits at (14,8).
 float margin = Math.Max(1f, Math.Min(8f * scaleHeight, size.Height / 6f));
 float availableHeight = size.Height - margin * 2f;
 float paperWidth = Math.Min(size.Width - margin * 2f, availableHeight * 0.75f);
 // When the width was the limiting side, the height is recomputed to keep 3:4. For 40x64, the
 // width is min(24, 36)=24 and the height becomes min(48, 32)=32.
 availableHeight = Math.Min(availableHeight, paperWidth / 0.75f);
 RectangleF paper = new RectangleF((size.Width - paperWidth) / 2f, (size.Height - availableHeight) / 2f, paperWidth, availableHeight);
 float fold = paperWidth * 0.22f;

 using (Graphics graphics = Graphics.FromImage(result))
 using (GraphicsPath page = new GraphicsPath())
 using (GraphicsPath corner = new GraphicsPath())
 using (SolidBrush pageBrush = new SolidBrush(Color.FromArgb(242, 242, 242)))
 using (SolidBrush cornerBrush = new SolidBrush(Color.FromArgb(200, 200, 200)))
 using (SolidBrush lineBrush = new SolidBrush(Color.FromArgb(190, 190, 190)))
 using (Pen borderPen = new Pen(Color.FromArgb(70, Color.Black), 1f))
 {
 graphics.SmoothingMode = SmoothingMode.AntiAlias;
 graphics.PixelOffsetMode = PixelOffsetMode.Half;
 graphics.TextRenderingHint = TextRenderingHint.AntiAlias;

 // The page outline omits the top-right corner along a diagonal, and the corner triangle fills
 // that gap in a darker grey to suggest the fold.
 page.AddPolygon(new[] {
 new PointF(paper.Left, paper.Top),
 new PointF(paper.Right - fold, paper.Top),
 new PointF(paper.Right, paper.Top + fold),
 new PointF(paper.Right, paper.Bottom),
 new PointF(paper.Left, paper.Bottom)
 });
 corner.AddPolygon(new[] {
 new PointF(paper.Right - fold, paper.Top),
 new PointF(paper.Right - fold, paper.Top + fold),
 new PointF(paper.Right, paper.Top + fold)
 });
 graphics.FillPath(pageBrush, page);
 graphics.FillPath(cornerBrush, corner);
 graphics.DrawPath(borderPen, page);
 graphics.DrawPath(borderPen, corner);

 float lineHeight = Math.Max(1f, availableHeight * 0.04f);
 float lineLeft = paper.Left + paperWidth * 0.14f;
 float lineWidth = paperWidth * 0.72f;
 float[] widths = new[] {0.8f, 1f, 0.88f, 0.95f};
 // The bars start at 28%, 38%, 48% and 58% of the sheet height. Their lengths are the listed
 // fractions of 72% of the sheet width.
 for (int i = 0; i < widths.Length; i++)
 {
 float y = paper.Top + availableHeight * (0.28f + i * 0.1f);
 graphics.FillRectangle(lineBrush, lineLeft, y, lineWidth * widths[i], lineHeight);
 }

 // A null or empty extension skips the badge, leaving just the sheet.
 string text = MediaHelper.GetExtension(fileName);
 if (!string.IsNullOrEmpty(text))
 {
 text = text.ToUpperInvariant();
 float badgeHeight = Math.Max(10f, availableHeight * 0.19f);
 // The badge starts a tenth of the sheet width to the left of the sheet, so it can overhang the
 // paper, but it is clamped to at least 1px from the bitmap edge.
 float badgeLeft = Math.Max(1f, paper.Left - paperWidth * 0.1f);
 float badgeMaxWidth = paper.Right - badgeLeft - paperWidth * 0.08f;
 float horizontalPadding = badgeHeight * 0.3f;
 float fontSize = badgeHeight * 0.62f;
 SizeF textSize;
 Font? font = null;
 try
 {
 // Shrinks the font in 0.5px steps until the text plus padding fits, or until the size reaches
 // 6px. Text that still does not fit at that size is drawn in a badge clamped to badgeMaxWidth.
 while (true)
 {
 // Disposes the font from the previous loop pass before creating the next one. The finally block
 // disposes whichever font was created last.
 font?.Dispose();
 font = new Font("Segoe UI", fontSize, FontStyle.Bold, GraphicsUnit.Pixel);
 textSize = graphics.MeasureString(text, font, PointF.Empty, StringFormat.GenericTypographic);
 if (textSize.Width + horizontalPadding * 2f <= badgeMaxWidth || fontSize <= 6f)
{
break;
}
 fontSize -= 0.5f;
 }

 // The badge sits 10% of the sheet height above its bottom edge, and its width shrinks to the
 // measured text when the text is narrower than the maximum.
 RectangleF badge = new RectangleF(badgeLeft, paper.Bottom - availableHeight * 0.1f - badgeHeight, Math.Min(badgeMaxWidth, textSize.Width + horizontalPadding * 2f), badgeHeight);
 using (GraphicsPath badgePath = CreateRoundedRectanglePath(badge, Math.Max(2f, badgeHeight * 0.18f)))
 using (SolidBrush badgeBrush = new SolidBrush(ComputeDocumentReadableExtensionColor(text)))
 using (StringFormat format = new StringFormat(StringFormat.GenericTypographic) { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
 {
 graphics.FillPath(badgeBrush, badgePath);
 graphics.DrawString(text, font, Brushes.White, badge, format);
 }
 }
 finally
 {
 font?.Dispose();
 }
 }
 }
 return result;
 }

 /// <summary>
 /// Badge colour by upper-case extension, since the caller upper-cases the text first. Any
 /// extension not listed gets neutral grey.
 /// </summary>
 private static Color ComputeDocumentReadableExtensionColor(string? extension)
 {
 switch (extension)
 {
 case "PDF":
 return Color.FromArgb(217, 48, 37);
 case "DOCX":
 case "DOC":
 return Color.FromArgb(43, 87, 154);
 case "HTML":
 case "HTM":
 return Color.FromArgb(232, 116, 59);
 case "JPG":
 case "JPEG":
 case "PNG":
 case "WEBP":
 return Color.FromArgb(29, 142, 110);
 case "GIF":
 return Color.FromArgb(127, 90, 200);
 default:
 return Color.FromArgb(110, 110, 110);
 }
 }

 /// <summary>
 /// The arc diameter is clamped to the shorter side so opposite arcs cannot overlap; for a 10x6
 /// rectangle with radius 5, the diameter is 6. A radius of zero or less gives a plain rectangle.
 /// The caller disposes the returned path.
 /// </summary>
 public static GraphicsPath CreateRoundedRectanglePath(RectangleF rectangle, float radius)
 {
 GraphicsPath path;
 float diameter;

 path = new GraphicsPath();
 diameter = Math.Min(radius * 2f, Math.Min(rectangle.Width, rectangle.Height));
 if (diameter <= 0f)
 {
 path.AddRectangle(rectangle);
 return path;
 }

 // The four quarter arcs go clockwise from the top-left. GraphicsPath joins consecutive arcs with
 // straight sides, and CloseFigure adds the final left side.
 path.AddArc(rectangle.X, rectangle.Y, diameter, diameter, 180f, 90f);
 path.AddArc(rectangle.Right - diameter, rectangle.Y, diameter, diameter, 270f, 90f);
 path.AddArc(rectangle.Right - diameter, rectangle.Bottom - diameter, diameter, diameter, 0f, 90f);
 path.AddArc(rectangle.X, rectangle.Bottom - diameter, diameter, diameter, 90f, 90f);
 path.CloseFigure();
 return path;
 }

 /// <summary>
 /// Returns a copy of img at the same size, filled only inside a rounded rectangle whose corner
 /// diameter is angle pixels. The corners are painted with backgourndColor. The pixels are not
 /// rotated, and img is left with the caller.
 /// </summary>
 public static Bitmap RotateImage(Image img, Color backgourndColor, int angle)
 {
 Bitmap result = new Bitmap(img.Width, img.Height, PixelFormat.Format32bppPArgb);
 result.SetResolution(img.HorizontalResolution, img.VerticalResolution);
 using (Graphics gfx = Graphics.FromImage(result))
 {
 gfx.Clear(backgourndColor);
 // The brush tiles from (0,0) and the rectangle also starts at (0,0), so each image pixel lands at
 // its own position.
 using (TextureBrush brush = new TextureBrush(img))
{
FillRoundedRectangle(gfx, new Rectangle(0, 0, img.Width, img.Height), angle, brush);
}
 }
 return result;
 }

 #region Reflexion

 /// <summary>
 /// Builds a taller bitmap: the source on top, a gap of reflectivityOffset rows, then a vertically
 /// flipped strip of the source's bottom rows faded by a gradient mask. With a height of 200 and
 /// reflectivity 0.3, the strip is 60 rows and the result is 260+offset rows tall.
 /// </summary>
 public static Bitmap AddReflection(Image imageSrc, Color backgroundColor, float reflectivity, int reflectivityOffset)
 {
 const float gamma = 1f;

 // Calculate actual height of the bitmap
 int height = (int)(imageSrc.Height * reflectivity);
 // A reflection is always at least 4 rows high, even at very small reflectivity.
 if (height < 4) height = 4;
 using (Bitmap bitmap = new Bitmap(imageSrc.Width, height, imageSrc.PixelFormat))
 {
 bitmap.SetResolution(imageSrc.HorizontalResolution, imageSrc.VerticalResolution);

 // Upside-down using GDI+
 using (Graphics gImage = Graphics.FromImage(bitmap))
 {
 gImage.InterpolationMode = InterpolationMode.HighQualityBicubic;
 // Copies the bottom height rows of the source at full width, which are the rows nearest the
 // mirror line.
 gImage.DrawImage(imageSrc, new Rectangle(0, 0, bitmap.Width, bitmap.Height), 0, imageSrc.Height - bitmap.Height, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel);
 }
 // Rotate180FlipX is equivalent to a vertical flip, so the row nearest the mirror line ends up at
 // the top of the strip.
 bitmap.RotateFlip(RotateFlipType.Rotate180FlipX);

 float brightness = 3f;
 float contrast = 1.0f;
 float adjustedBrightness = brightness - 1.0f;
 // A contrast of 1 keeps RGB as is. The last row adds brightness-1=2 to every normalized colour
 // channel, which pushes each channel to full intensity while alpha is kept.
 float[][] ptsArray ={
 new float[] {contrast, 0, 0, 0, 0}, // scale red
 new float[] { 0, contrast, 0, 0, 0}, // scale green
 new float[] { 0, 0, contrast, 0, 0}, // scale blue
 new float[] { 0, 0, 0, 1.0f, 0}, // don't scale alpha
 new float[] { adjustedBrightness, adjustedBrightness, adjustedBrightness, 0, 1}};
 ImageAttributes imageAttributes = new ImageAttributes();
 imageAttributes.ClearColorMatrix();
 imageAttributes.SetColorMatrix(new ColorMatrix(ptsArray), ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
 imageAttributes.SetGamma(gamma, ColorAdjustType.Bitmap);

 // Create the resulting bitmap
 using (Bitmap resBitmap = new Bitmap(imageSrc.Width, height, imageSrc.PixelFormat))
 {
 resBitmap.SetResolution(imageSrc.HorizontalResolution, imageSrc.VerticalResolution);

 // Starting grey of the gradient used as the mask. For reflectivity 0.3, 255*0.3/2 is 38, so the
 // gradient runs at 90 degrees from grey 38 at the top to white at the bottom.
 int transparent = (int)((255f * reflectivity) / 2.0);

 // Draw the gradient using gdi+
 using (Graphics graphic = Graphics.FromImage(resBitmap))
 {
 using (LinearGradientBrush lb = new LinearGradientBrush(new Rectangle(0, 0, bitmap.Width, bitmap.Height), Color.FromArgb(transparent, transparent, transparent), Color.White, 90.0f))
 {
 graphic.FillRectangle(lb, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
 }
 }

 // Apply the gradient mask
 using (Bitmap img = ImageEffects.ApplyMask(bitmap, resBitmap))
 {
 // Combine resulting image, full resolution of source, height is reflectivity+offset
 Bitmap res = new Bitmap(imageSrc.Width, imageSrc.Height + height + reflectivityOffset, imageSrc.PixelFormat);
 res.SetResolution(imageSrc.HorizontalResolution, imageSrc.VerticalResolution);
 // Draw image over it
 using (Graphics gfx = Graphics.FromImage(res))
 {
 gfx.Clear(backgroundColor);
 gfx.DrawImage(imageSrc, new Point(0, 0));
 //Draw reflection image
 gfx.DrawImage(img, new Point(0, imageSrc.Height + reflectivityOffset));

 gfx.DrawImage(img, new Rectangle(0, imageSrc.Height + reflectivityOffset, img.Width, img.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, imageAttributes);
 }
 return res;
 }
 }
 }
 }
 #endregion

 /// <summary>
 /// d is the corner diameter. Four pie quarters round the corners. Three rectangles cover the rest:
 /// a top strip between the corners, a full-width middle band, and a bottom strip. For 100x50 with
 /// d=20, the strips are 80x10 at the top and bottom and the band is 100x30. The caller's
 /// SmoothingMode is restored afterwards.
 /// </summary>
 public static void FillRoundedRectangle(Graphics g, Rectangle r, int d, Brush b)
 {
 SmoothingMode savedSmoothingMode;

 savedSmoothingMode = g.SmoothingMode;
 g.SmoothingMode = SmoothingMode.AntiAlias;
 g.FillPie(b, r.X, r.Y, d, d, 180, 90);
 g.FillPie(b, r.X + r.Width - d, r.Y, d, d, 270, 90);
 g.FillPie(b, r.X, r.Y + r.Height - d, d, d, 90, 90);
 g.FillPie(b, r.X + r.Width - d, r.Y + r.Height - d, d, d, 0, 90);

 g.FillRectangle(b, r.X + d / 2, r.Y, r.Width - d, d / 2);
 g.FillRectangle(b, r.X, r.Y + d / 2, r.Width, r.Height - d);
 g.FillRectangle(b, r.X + d / 2, r.Y + r.Height - d / 2, r.Width - d, d / 2);

 g.SmoothingMode = savedSmoothingMode;
 }

 /// <summary>
 /// Computes a target size and scale from the resize settings, draws into a new canvas whose
 /// margins are filled with BackColor, then optionally rewrites the DPI. The input bitmap is left
 /// with the caller, which is why callers compare references before disposing.
 /// </summary>
 public static Bitmap ResizeImage(Bitmap img, ResizeSettings settings, SmoothingMode smoothingMode = SmoothingMode.HighQuality, InterpolationMode interpolationMode = InterpolationMode.HighQualityBicubic)
 {
 int widthax = img.Width;
 int heightax = img.Height;
 // Width divided by height, used to derive the missing side while preserving proportions.
 double widthOnHeightRatio = img.Width / (double)img.Height;
 int x = 0;
 int y = 0;
 double scaleX = 1;
 double scaleY = 1;

 switch (settings.ResizeType)
 {
 case ResizeType.Percentage:
 // Percentage 25 gives a scale of 0.25 on both axes. The canvas size is derived from the scale
 // further down instead of from widthax and heightax.
 scaleX = settings.Percentage / 100d;
 scaleY = scaleX;
 break;
 case ResizeType.WidthOnly:
 widthax = settings.WidthOnly;
 // Setting the width to 400 on an 800x600 image uses a ratio of 1.333 and gives a height of 300.
 heightax = (int)Math.Round(widthax / widthOnHeightRatio);
 scaleX = widthax / (double)img.Width;
 scaleY = heightax / (double)img.Height;
 break;
 case ResizeType.HeightOnly:
 heightax = settings.HeightOnly;
 widthax = (int)Math.Round(heightax * widthOnHeightRatio);
 scaleX = widthax / (double)img.Width;
 scaleY = heightax / (double)img.Height;
 break;
 // Width is clamped first and height second, so both limits end up respected. For 2000x1000 with a
 // maximum of 1000x400, the width clamp gives 1000x500, then the height clamp gives 800x400.
 case ResizeType.Max:
 if (widthax > settings.WidthMax)
 {
 widthax = settings.WidthMax;
 heightax = (int)Math.Round(widthax / widthOnHeightRatio);
 }
 if (heightax > settings.HeightMax)
 {
 heightax = settings.HeightMax;
 widthax = (int)Math.Round(heightax * widthOnHeightRatio);
 }

 scaleX = widthax / (double)img.Width;
 scaleY = heightax / (double)img.Height;
 break;
 case ResizeType.WidthAndHeight:
 widthax = settings.Width;
 heightax = settings.Height;
 // Fits the image inside the box and centres it with a margin on one axis. For 800x600 into
 // 400x400, sWidth is 533 and sHeight is 300; since 533≥400, y=50 and sWidth=400, giving a scale
 // of 0.5 drawn at (0,50,400,300).
 if (settings.KeepAspectRatio)
 {
 int sWidth = (int)Math.Round(heightax * widthOnHeightRatio);
 int sHeight = (int)Math.Round(widthax / widthOnHeightRatio);
 x = 0;
 y = 0;
 if (sWidth < widthax)
 {
 x = (widthax - sWidth) / 2;
 sHeight = heightax;
 }
 else
 {
 y = (heightax - sHeight) / 2;
 sWidth = widthax;
 }
 scaleX = sWidth / (double)img.Width;
 scaleY = sHeight / (double)img.Height;
 }
 else
 {
 scaleX = widthax / (double)img.Width;
 scaleY = heightax / (double)img.Height;
 }
 break;
 }

 Bitmap bmp;
 // A resize that changes nothing still returns a separate copy made by Clone, so callers can
 // dispose the input either way.
 if (scaleX == 1 && scaleY == 1)
 {
 bmp = Clone(img, "ScreenHelper.ApplyResize");
 }
 else
 {
 // Create a new blank canvas. The resized image will be drawn on this canvas.
 if (settings.ResizeType == ResizeType.Percentage)
 bmp = new Bitmap(Math.Max(1, (int)Math.Round(2 * x + scaleX * img.Width)), Math.Max(1, (int)Math.Round(2 * y + scaleY * img.Height)), img.PixelFormat);
 else
 bmp = new Bitmap(Math.Max(1, widthax), Math.Max(1, heightax), img.PixelFormat);
 // Despite its name, this is the full source rectangle that is read from img.
 var destRect = new Rectangle(0, 0, img.Width, img.Height);
 // The destination area on the canvas is inset by the centring margins x and y, and it is at least
 // 1x1.
 var targetRect = new Rectangle(Math.Max(0, x), Math.Max(0, y), Math.Max(1, bmp.Width - 2 * x), Math.Max(1, bmp.Height - 2 * y));

 // Keep dpi (libgdiplus may report none: 0, which SetResolution refuses)
 if (img.HorizontalResolution > 0)
 bmp.SetResolution(img.HorizontalResolution, img.VerticalResolution);

 // Draw the image
 using (var gfx = Graphics.FromImage(bmp))
 {
 // apply resize setting
 gfx.Clear(settings.BackColor);
 gfx.DrawImage(img, targetRect, destRect, GraphicsUnit.Pixel);
 gfx.SmoothingMode = smoothingMode;
 gfx.InterpolationMode = interpolationMode;

 gfx.DrawImage(img, targetRect, destRect, GraphicsUnit.Pixel);
 }
 }

 // change resolution
 if (settings.ChangeResolution)
 {
 // Changes only the stored DPI metadata; the pixel dimensions stay as computed.
 bmp.SetResolution(settings.Resolution, settings.Resolution);
 }

 // auto resolution
 if (settings.AutoResolution)
 {
 // calcul image size in cm or inch
 float imgWidth = bmp.Width / bmp.HorizontalResolution;
 // Physical size in inches at the current DPI; centimetre limits are converted to inches by
 // dividing by 2.54. For 3000px at 96 DPI, the width is 31.25 inches. A 10-inch limit raises the
 // DPI to 300, so the print size fits without resampling.
 float imgHeight = bmp.Height / bmp.VerticalResolution;
 float widthDimMax = settings.WidthDimMax;
 float heightDimMax = settings.HeightDimMax;
 if (settings.SizeUnit == ResizeUnit.Cm)
 {
 widthDimMax /= (float)2.54;
 heightDimMax /= (float)2.54;
 }

 bool needNewRes = false;
 // compare with settings
 if (imgWidth > widthDimMax)
 {
 // resize
 float ratioWH = imgHeight / imgWidth;
 imgWidth = widthDimMax;
 imgHeight = ratioWH * imgWidth;
 needNewRes = true;
 }
 if (imgHeight > heightDimMax)
 {
 // resize
 float ratioHW = imgWidth / imgHeight;
 imgHeight = heightDimMax;
 imgWidth = ratioHW * imgHeight;
 needNewRes = true;
 }
 // update resolution when we can
 if (needNewRes)
 {
 // Both DPI values come from the same proportionally scaled size, so the physical aspect ratio is
 // preserved.
 bmp.SetResolution(bmp.Width / imgWidth, bmp.Height / imgHeight);
 }
 }
 return bmp;
 }


 /// <summary>
 /// The picture to share or copy with the export settings applied (resize, then effects), saved
 /// as a temporary file of the same type; the file itself when neither setting is on or it cannot
 /// be read.
 /// </summary>
 public static string ApplyCopyEffects(string filepath)
 {
 CustomSettings settings = QuateTia.Screenpresso.App.Instance.Settings;
 if (!settings.ExportResizeEnable && !settings.ExportEffectsEnable)
 {
 return filepath;
 }
 Bitmap? image = LoadImage(filepath, true);
 if (image == null)
 {
 return filepath;
 }
 try
 {
 if (settings.ExportResizeEnable && settings.ExportResize != null)
 {
 Bitmap resized = ResizeImage(image, settings.ExportResize);
 // ResizeImage returns a new bitmap. The reference check ensures that only the superseded image is
 // disposed.
 if (resized != image) { image.Dispose(); image = resized; }
 }
 if (settings.ExportEffectsEnable && settings.ExportEffects != null)
 {
 Bitmap withEffects = ApplyEffects(image, settings.ExportEffects);
 if (withEffects != image) { image.Dispose(); image = withEffects; }
 }
 // The share folder is also used by ConvertToTempPng. The copy keeps the original file name, so it
 // overwrites any earlier copy with that name.
 string folder = Path.Combine(Path.GetTempPath(), "QuateTiaShare");
 Directory.CreateDirectory(folder);
 string target = Path.Combine(folder, Path.GetFileName(filepath));
 MediaHelper.SaveToFile(image, target, settings.ScreenshotQuality, false, false, false, 5);
 return target;
 }
 finally
 {
 // The working bitmap is always released, including when saving throws. Only the path of the saved
 // copy is returned.
 image.Dispose();
 }
 }


 /// <summary>
 /// A copy of the picture as a PNG file in the temporary folder, for programs that are handed
 /// pictures; the file itself when it cannot be read.
 /// </summary>
 public static string ConvertToTempPng(string filepath)
 {
 // Keeps the base name and replaces the extension with .png. Inputs that differ only in extension
 // therefore overwrite each other's copy.
 using (Bitmap? image = LoadImage(filepath, true))
 {
 if (image == null)
 {
 return filepath;
 }
 string folder = Path.Combine(Path.GetTempPath(), "QuateTiaShare");
 Directory.CreateDirectory(folder);
 string target = Path.Combine(folder, Path.GetFileNameWithoutExtension(filepath) + ".png");
 image.Save(target, ImageFormat.Png);
 return target;
 }
 }


 /// <summary>
 /// Unpacks the effect settings into the positional arguments of ApplyEffectsPipeline, in the same
 /// order.
 /// </summary>
 public static Bitmap ApplyEffects(Bitmap img, EffectsSettings settings)
 {
 return ApplyEffectsPipeline(img, settings.BackColor, settings.BorderColor, settings.BorderRadius, settings.BorderWidth, settings.ShadowLevel, settings.ShadowOnlyOnTheTightAndBottomSides, settings.Reflection, settings.ReflectionOffset, settings.RotationAngle, settings.LeftTornEdge, settings.TopTornEdge, settings.RightTornEdge, settings.BottomTornEdge, settings.TornRatio, settings.GrayScale);
 }

 /// <summary>
 /// Rotate the image at the specified theta angle
 /// </summary>
 /// <param name="bmpSrc">The source bitmap to rotate</param>
 /// <param name="theta">The theta angle to rotate by</param>
 /// <param name="backColor">The background color of the result image</param>
 /// <returns>The source bitmap rotated by the specified theta angle</returns>
 public static Bitmap RotateCenter(Bitmap bmpSrc, float theta, Color backColor)
 {
 // Rotates around the centre into a bitmap sized to the rotated bounds, with the uncovered area
 // cleared to backColor. The matrix first moves the centre to the origin and then rotates.
 // BoundingBox applies the same matrix to get the output size, and the points are shifted back by
 // half that size. A 100x50 image rotated by 90 degrees gives 50x100.
 logger.StartMethod("RotateCenter", new object[] { "bmpSrc", bmpSrc, "theta", theta, "backColor", backColor });
 //Create a Matrix object to perform the transformations on
 Matrix mRotate = new Matrix();
 // Integer division halves the size, so an odd width such as 101 moves by 50 rather than 50.5.
 mRotate.Translate(bmpSrc.Width / -2, bmpSrc.Height / -2, MatrixOrder.Append);
 mRotate.RotateAt(theta, new Point(0, 0), MatrixOrder.Append);

 //Create a GraphicsPath to store the transformed points
 using (GraphicsPath gp = new GraphicsPath())
 {
 //Add the points from Image to the Graphics path
 gp.AddPolygon(new Point[] { new Point(0, 0), new Point(bmpSrc.Width, 0), new Point(0, bmpSrc.Height) });
 //Transform the Path
 gp.Transform(mRotate);
 //Get the transformed points
 PointF[] destPts = gp.PathPoints;

 //Find out how much we need to translate the resulting image
 Rectangle boundingRect = BoundingBox(bmpSrc, mRotate);
 //Create a new blank bitmap that has the dimensions of the transformed points
 Bitmap bmpRet = new Bitmap(boundingRect.Width, boundingRect.Height, bmpSrc.PixelFormat);
 // The three points added to the path are the upper-left, upper-right and lower-left corners.
 // After transforming, they form the parallelogram that DrawImage(Image, PointF[]) maps the source
 // onto.
 bmpRet.SetResolution(bmpSrc.HorizontalResolution, bmpSrc.VerticalResolution);

 //Draw the image onto the new bitmap
 using (Graphics g = Graphics.FromImage(bmpRet))
 {
 g.SmoothingMode = SmoothingMode.AntiAlias;
 g.InterpolationMode = InterpolationMode.HighQualityBilinear;
 g.Clear(backColor);
 // Moves the centred drawing back into the middle of the new bounding-box bitmap. The points
 // move themselves: libgdiplus (Mono) ignores the Graphics transform when drawing to points.
 for (int i = 0; i < destPts.Length; i++)
 destPts[i] = new PointF(destPts[i].X + bmpRet.Width / 2, destPts[i].Y + bmpRet.Height / 2);
 //Draw the final image
 g.DrawImage(bmpSrc, destPts);
 //Return the result bitmap
 return bmpRet;
 }
 }
 }

 /// <summary>
 /// Calculate the rect of the transformed points using a image and a matrix.
 /// </summary>
 /// <param name="img">The source image</param>
 /// <param name="matrix">The transform matrix</param>
 /// <returns>The bounding rectangle</returns>
 private static Rectangle BoundingBox(Image img, Matrix matrix)
 {
 // Transforms the four image corners with the matrix and returns their rounded axis-aligned
 // bounds. The bounds can start at negative coordinates, but only their size is used by
 // RotateCenter.
 logger.StartMethod("BoundingBox");
 //Grab the image bounds
 GraphicsUnit g = GraphicsUnit.World;
 // For a bitmap, GetBounds in World units is (0,0,Width,Height).
 Rectangle rectImg = Rectangle.Round(img.GetBounds(ref g));

 //Declare the points of the rect
 Point ptLeftTop = new Point(rectImg.Left, rectImg.Top);
 Point ptRightTop = new Point(rectImg.Right, rectImg.Top);
 Point ptRightBottom = new Point(rectImg.Right, rectImg.Bottom);
 Point ptLeftBottom = new Point(rectImg.Left, rectImg.Bottom);

 //Create a new path and add the points
 using (GraphicsPath path = new GraphicsPath(new Point[] { ptLeftTop, ptRightTop, ptRightBottom, ptLeftBottom }, new byte[] { 0, 1, 1, 1 }))
 {
 //Transform it
 path.Transform(matrix);
 //Grab the bounds
 Rectangle r = Rectangle.Round(path.GetBounds());
 logger.Info("BoundingBox", 1, new object[] { "rect", r });
 //Return them
 return r;
 }
 }


 /// <summary>
 /// Counts each colour in the 1px outer ring and reports a colour found on more than half of the
 /// ring's pixels. For 10x10, the ring has 36 pixels and the threshold is 18, so 19 or more matches
 /// are needed. Colours must match exactly, alpha included.
 /// </summary>
 public static bool TryDetectBorderColor(Bitmap img, out Color borderColor)
 {
 Dictionary<Color, int> dic = new Dictionary<Color, int>();
 Rectangle rec = new Rectangle(1, 1, img.Width - 2, img.Height - 2);
 int total = 0;


 for (int x = 0; x < img.Width; x++)
 {
 for (int y = 0; y < img.Height; y++)
 {
 if (!rec.Contains(x, y))
 {
 total++;
 int existValue = 0;
 Color c = img.GetPixel(x, y);
 // Removing the entry and adding it again with the incremented count is the same as writing dic[c]
 // = count + 1.
 if (dic.TryGetValue(c, out existValue))
dic.Remove(c);

 existValue++;
 dic.Add(c, existValue);
 }
 }
 }

 int minSumOccurence = (int)((img.Width * 2 + img.Height * 2 - 4) * 0.5);
 foreach (KeyValuePair<Color, int> kvp in dic)
 {
 if (kvp.Value > minSumOccurence)
 {
 borderColor = kvp.Key;
 return true;
 }
 }
 borderColor = Color.Transparent;
 return false;
 }

 /// <summary>
 /// Returns the same instance when borderWidth is 0. Otherwise the result is enlarged by
 /// borderWidth on every side, and the pen, centred on rec, paints that outer band. Width 4 on
 /// 100x50 gives 108x58 with rec (2,2,103,53), so the stroke covers columns 0 to 3 and 104 to 107.
 /// </summary>
 public static Bitmap AddBorder(Bitmap image, Color borderColor, int borderWidth)
 {
 if (borderWidth == 0)
 return image;
 Bitmap newImage = new Bitmap(image.Width + borderWidth * 2, image.Height + borderWidth * 2);
 newImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);
 Rectangle rec = new Rectangle(borderWidth / 2, borderWidth / 2, newImage.Width - 1 - borderWidth + (borderWidth % 2), newImage.Height - 1 - borderWidth + (borderWidth % 2));
 using (Graphics g = Graphics.FromImage(newImage))
 {
 g.SmoothingMode = SmoothingMode.AntiAlias;
 g.InterpolationMode = InterpolationMode.HighQualityBicubic;
 using (Pen p = new Pen(borderColor, borderWidth))
 {
 g.DrawImage(image, new Point(borderWidth, borderWidth));
 g.DrawRectangle(p, rec);
 return newImage;
 }
 }
 }


 /// <summary>
 /// Steps, in order: normalize to ARGB32, disposing the argument if a conversion happened; clamp
 /// shadow and reflection to at most 1; choose the background; grey-scale; clip to a rounded or
 /// torn shape or draw a square border; rotate; add a reflection; add a drop shadow; composite onto
 /// the background. The result is always a new bitmap.
 /// </summary>
 public static Bitmap ApplyEffectsPipeline(Bitmap image, Color backgroundColor, Color borderColor, int borderRadius, int borderWidth, float shadowLevel, bool shadowOnlyOnTheTightAndBottomSides, float reflectivity, int reflectivityOffset, float rotationAngle, bool leftTornEdge, bool topTornEdge, bool rightTornEdge, bool bottomTornEdge, int tornRatio, bool makeGrayScale)
 {
 image = EnsureArgb32(image, "ScreenHelper.ApplyBorder", true);

 //to be ensure the settings are fine
 if (shadowLevel > 1)
shadowLevel = 1;

 //to be ensure the settings are fine
 if (reflectivity > 1)
reflectivity = 1;

 // Color.Empty means the background should be taken from the image: the dominant colour of the
 // outer ring if there is one, otherwise transparent.
 if (backgroundColor == Color.Empty) // use original background color
 {
 //Calcul of the image background color
 Color newbackgroundColor;
 if (TryDetectBorderColor(image, out newbackgroundColor))
{
backgroundColor = newbackgroundColor;
}
 else // default
{
backgroundColor = Color.Transparent;
}
 }

 if (makeGrayScale)
 {
 // ToGrayscale returns a new bitmap at the same size and pixel format.
 image = ToGrayscale(image);
 }

 Bitmap noBorder = image;
 // border radius or tron edges
 if (borderRadius > 0 || leftTornEdge || topTornEdge || rightTornEdge || bottomTornEdge)
 {
 using (GraphicsPath path = new GraphicsPath())
 {
 // The shape is inset by half the border width, using the same formula as AddBorder, so a pen
 // stroked along it stays inside the image.
 int x = borderWidth / 2;
 int y = borderWidth / 2;
 int w = image.Width - 1 - borderWidth + (borderWidth % 2);
 int h = image.Height - 1 - borderWidth + (borderWidth % 2);

 // precalc
 Random rand = new Random();
 // At least 20 segments per edge. For w=800, there are 40 plus a random 0 to 39, so 40 to 79.
 int nbHorizontalSegments = Math.Max(20, w / 20 + rand.Next(0, w / 20));
 int nbVerticalSegments = Math.Max(20, h / 20 + rand.Next(0, h / 20));
 // The tear ratio is reduced for high-DPI images so the tear looks similar in print. At 192 DPI, a
 // ratio of 10 becomes 5; it never drops below 1.
 tornRatio = (int)Math.Max(1, tornRatio / (Math.Round(image.HorizontalResolution) / 96));
 // Tear depth in pixels, taken from the larger of the two sides and at least 5. For 800x600 at a
 // ratio of 5, that is max(40, 30)=40.
 int torn = Math.Max(Math.Max(5, w * tornRatio / 100), Math.Max(5, h * tornRatio / 100));
 Point lastP = Point.Empty;

 // top left arc
 if (!topTornEdge && !leftTornEdge)
 {
 // A corner gets an arc only when both adjoining edges are smooth, and borderRadius is used as the
 // arc's diameter. With no radius, a zero-length line still places the corner point in the path.
 if (borderRadius > 0)
 path.AddArc(x, y, borderRadius, borderRadius, 180, 90);
 else
 path.AddLine(x, y, x, y);
 }

 //top torn edge
 if (topTornEdge)
 {
 // The top edge starts near the top-left and runs right, each vertex dropping a random 0 to torn
 // pixels below the edge.
 lastP = new Point(x, y + rand.Next(0, torn / 2));
 for (int i = 1; i <= nbHorizontalSegments; i++)
 {
 Point P = new Point(x + i * w / nbHorizontalSegments, y + rand.Next(0, torn));
 path.AddLine(lastP, P);
 lastP = P;
 }
 }

 // top right arc
 if (!topTornEdge && !rightTornEdge)
 {
 // only if no torn
 if (borderRadius > 0)
 path.AddArc(x + w - borderRadius, y, borderRadius, borderRadius, 270, 90);
 else
 path.AddLine(x + w, y, x + w, y);
 }

 //right torn edge
 if (rightTornEdge)
 {
 // Continues from the top edge's last vertex when the top is torn, otherwise starts at the
 // top-right corner with a small inward jitter.
 if (lastP == Point.Empty || !topTornEdge)// start or no top torn edge
 lastP = new Point(x + w - rand.Next(0, torn / 2), y);
 for (int i = 1; i <= nbVerticalSegments; i++)
 {
 // The first and last 20 segments tear at most half as deep, so the edge meets its neighbours
 // without deep notches at the corners.
 Point P = new Point(x + (w - (i < 20 || i > nbVerticalSegments - 20 ? rand.Next(0, torn / 2) : rand.Next(0, torn))), y + i * h / nbVerticalSegments);
 // Vertices that fall inside a torn top or bottom band are skipped, and lastP stays put, so this
 // edge does not cut across the jagged top or bottom.
 if (!topTornEdge || P.Y >= y + torn)// if no top edge -> dp
 if (!bottomTornEdge || P.Y <= y + h - torn)// if no bottom edge -> dp
 {
 path.AddLine(lastP, P);
 lastP = P;
 }
 }
 }

 // bottom right arc
 if (!bottomTornEdge && !rightTornEdge)
 {
 if (borderRadius > 0)
 path.AddArc(x + w - borderRadius, y + h - borderRadius, borderRadius, borderRadius, 0, 90);
 else
 path.AddLine(x + w, y + h, x + w, y + h);
 }

 //bottom torn edge
 if (bottomTornEdge)
 {
 //start or right torn edge
 if (lastP == Point.Empty || !rightTornEdge)
 lastP = new Point(x + w, y + h - rand.Next(0, torn));
 // Runs from right to left so the outline keeps going clockwise into the left edge.
 for (int i = nbHorizontalSegments - 1; i >= 0; i--)
 {
 Point P = new Point(x + i * w / nbHorizontalSegments, y + h - rand.Next(0, torn));
 path.AddLine(lastP, P);
 lastP = P;
 }
 }

 // bottom left arc
 if (!bottomTornEdge && !leftTornEdge)
 {
 if (borderRadius > 0)
 path.AddArc(x, y + h - borderRadius, borderRadius, borderRadius, 90, 90);
 else
 path.AddLine(x, y + h, x, y + h);
 }

 //left torn edge
 if (leftTornEdge)
 {
 if (lastP == Point.Empty || !bottomTornEdge)
 lastP = new Point(x + rand.Next(0, torn / 2), y + h);
 // /2 for left
 for (int i = nbVerticalSegments; i >= 0; i--)
 {
 // Runs bottom to top with the same half-depth ends and band filtering as the right edge, which
 // closes the clockwise outline.
 Point P = new Point(x + (i < 20 || i > nbVerticalSegments - 20 ? rand.Next(0, torn / 2) : rand.Next(0, torn)), y + i * h / nbVerticalSegments);
 if (!topTornEdge || P.Y >= y + torn)
 if (!bottomTornEdge || P.Y <= y + h - torn)
 {
 path.AddLine(lastP, P);
 lastP = P;
 }
 }
 }
 // close shape
 path.CloseFigure();

 //apply
 noBorder = new Bitmap(image.Width, image.Height, image.PixelFormat);
 // A same-size bitmap that stays transparent outside the path, so the clipped corners or torn
 // margins are see-through.
 noBorder.SetResolution(image.HorizontalResolution, image.VerticalResolution);
 using (Graphics g = Graphics.FromImage(noBorder))//image.PixelFormat
 {
 g.SmoothingMode = SmoothingMode.AntiAlias;
 g.InterpolationMode = InterpolationMode.HighQualityBicubic;
 // The brush origin and the bitmap origin coincide, so the path is filled with the image's pixels
 // in place.
 using (TextureBrush textureBrush = new TextureBrush(image))// image would be not nice if image is indexed
{
g.FillPath(textureBrush, path);
}
 // The border is stroked along the same outline as the fill, so it follows rounded corners and
 // torn edges.
 if (borderWidth > 0) // border can not exceed radius size !
 {
 using (Pen pen = new Pen(borderColor, borderWidth))
{
g.DrawPath(pen, path);
}
 }
 }
 }
 }
 else
 {
 // border size
 if (borderWidth > 0)
 {
 noBorder = new Bitmap(image.Width, image.Height, image.PixelFormat);
 noBorder.SetResolution(image.HorizontalResolution, image.VerticalResolution);
 // Same inset rectangle as AddBorder, but the size is unchanged, so the stroke covers the outer
 // band of the picture itself.
 Rectangle rec = new Rectangle(borderWidth / 2, borderWidth / 2, image.Width - 1 - borderWidth + (borderWidth % 2), image.Height - 1 - borderWidth + (borderWidth % 2));
 using (Graphics g = Graphics.FromImage(noBorder))
 {
 g.SmoothingMode = SmoothingMode.AntiAlias;
 g.InterpolationMode = InterpolationMode.HighQualityBicubic;
 using (Pen p = new Pen(borderColor, borderWidth))
 {
 g.DrawImageUnscaled(image, Point.Empty);
 g.DrawRectangle(p, rec);
 }
 }
 }
 }

 //Angle
 if (rotationAngle != 0)
 noBorder = RotateCenter(noBorder, rotationAngle, backgroundColor);

 // reflectivity
 if (reflectivity > 0)
 noBorder = AddReflection(noBorder, Color.Transparent, reflectivity, reflectivityOffset);

 // shadow
 Bitmap noShadow = noBorder;
 if (shadowLevel > 0)
 {
 // Adds 15px on every side, with the picture drawn at (15,15), so the shadow that FastDropShadow
 // draws inside the bitmap has room.
 noShadow = new Bitmap(noBorder.Width + 30, noBorder.Height + 30, noBorder.PixelFormat);
 noShadow.SetResolution(noBorder.HorizontalResolution, noBorder.VerticalResolution);
 //Necessary to create a space for the shadow, cause DrawShadow draws it inside the bitmap
 using (Graphics g = Graphics.FromImage(noShadow))
{
g.DrawImageUnscaled(noBorder, 15, 15);
}

 // An offset of (15,15) moves the shadow down and to the right; with no offset it surrounds the
 // picture.
 Point offset = shadowOnlyOnTheTightAndBottomSides ? new Point(15, 15) : Point.Empty;
 ImageEffects.FastDropShadow(ref noShadow, Color.FromArgb((int)(255 * shadowLevel), Color.Black), 10, offset);
 if (shadowOnlyOnTheTightAndBottomSides)
 {
 // Drawing at (-15,-15) onto a canvas only 15px larger drops the empty top and left margins. The
 // picture returns to (0,0) and keeps 15px of shadow on the right and bottom.
 Bitmap cuttedShadow = new Bitmap(noBorder.Width + 15, noBorder.Height + 15, noBorder.PixelFormat);
 cuttedShadow.SetResolution(noBorder.HorizontalResolution, noBorder.VerticalResolution);
 using (Graphics g = Graphics.FromImage(cuttedShadow))
{
g.DrawImageUnscaled(noShadow, new Point(-15, -15));
}

 noShadow.Dispose();
 noShadow = cuttedShadow;
 }
 }

 // Final composite onto backgroundColor, which fills the shadow margins. With Transparent, those
 // areas stay see-through.
 Bitmap background = new Bitmap(noShadow.Width, noShadow.Height, noShadow.PixelFormat);
 background.SetResolution(noShadow.HorizontalResolution, noShadow.VerticalResolution);
 using (Graphics g = Graphics.FromImage(background))
 {
 g.Clear(backgroundColor);
 g.DrawImageUnscaled(noShadow, 0, 0);
 }
 return background;
 }

 /// <summary>
 /// Returns the path unchanged when the licence is valid, the path is empty, or no branding folder
 /// is configured. Otherwise it writes a copy with the logo into the branding folder under the same
 /// file name and returns that path.
 /// </summary>
 public static string GetBrandedPath(string? filepath)
 {
 if (LicenseManager2.ValidLicense || string.IsNullOrEmpty(filepath))
{ return filepath; }

 if (string.IsNullOrEmpty(App.Instance.Settings.GetScreenShotsWithBrandingFolder(false)))
{ return filepath; }

 /* Remove a previously branded copy */
 string filePathWatermark = Path.Combine(App.Instance.Settings.GetScreenShotsWithBrandingFolder(true), Path.GetFileName(filepath));
 // An earlier branded copy is deleted first. If it cannot be deleted, the original path is
 // returned instead.
 if (File.Exists(filePathWatermark))
 {
 try
 {
 File.Delete(filePathWatermark);
 }
 catch
 {
 return filepath;
 }
 }

 using (Bitmap image = LoadImage(filepath, true))
 {
 DrawBrandingLogo(image);
 MediaHelper.SaveToFile(image, filePathWatermark, 90, true, true, true, 5);
 }

 return filePathWatermark;
 }

 /// <summary>
 /// Stamps the logo in the bottom-right corner, but only on images at least twice its size in both
 /// directions. Any error is swallowed, such as Graphics.FromImage refusing an indexed pixel
 /// format.
 /// </summary>
 public static void DrawBrandingLogo(Image? image)
 {
 try
 {
 if (image == null)
return;

 Bitmap watermark = Resources.branding129;
 if (image.Width < 2 * watermark.Width || image.Height < 2 * watermark.Height)
return;

 // Matching the logo's DPI to the image makes DrawImageUnscaled draw it pixel for pixel instead of
 // rescaling by physical size.
 watermark.SetResolution(image.HorizontalResolution, image.VerticalResolution);
 using (Graphics g = Graphics.FromImage(image))
 {
 g.DrawImageUnscaled(watermark, image.Width - watermark.Width, image.Height - watermark.Height);
 }
 }
 catch(System.Exception)
 {
 }
 }

 /// <summary>
 /// A white banner with the logo fitted into half its size and centred. Banners wider than 200 and
 /// taller than 100 also get a localized text with the website, at the bottom-right. The caller
 /// owns the bitmap.
 /// </summary>
 public static Bitmap CreateShareBanner(int width, int height)
 {
 Bitmap bmp = new Bitmap(width, height);
 using (Bitmap resources = CreateThumbnail(Resources.logo1024, bmp.Width / 2, bmp.Height / 2, Color.White, true, 0, false))
 {
 using (Graphics graph = Graphics.FromImage(bmp))
 {
 graph.Clear(Color.White);
 Point position = new Point((bmp.Width - resources.Width) / 2, (bmp.Height - resources.Height) / 2);
 graph.DrawImageUnscaled(resources, position);

 if (bmp.Width > 200 && bmp.Height > 100)
 {
 string url = string.Format(Resources2.CreateAndShareYourScreenCapturesWith0Free, AppInfo.Website);

 int fontsize = 5;
 Font font = new Font("Arial", fontsize);
 try
 {
 SizeF size = graph.MeasureString(url, font);
 // Grows the font from 5pt in 1pt steps until the text is at least a third of the banner width,
 // such as 300px on a 900px banner. The text is then placed 12px from the right and bottom edges.
 while (size.Width < bmp.Width / 3)
 {
 font.Dispose();
 fontsize += 1;
 font = new Font("Arial", fontsize);
 size = graph.MeasureString(url, font);
 }
 position = new Point((int)(bmp.Width - size.Width - 12), (int)(bmp.Height - size.Height - 12));

 graph.DrawString(url, font, Brushes.Black, position);
 }
 finally
 {
 try { font.Dispose(); }
 catch(System.Exception) { }
 }
 }
 }
 }
 return bmp;
 }

 #region Custom special files 

 /// <summary>
 /// The media type comes from MediaHelper.GetMediaType. The flag decides whether an animated GIF is
 /// treated as a document.
 /// </summary>
 public static Bitmap? LoadImage(string filePath, bool animatedGifAsDocument = true)
 {
 return LoadImage(filePath, MediaHelper.GetMediaType(filePath, animatedGifAsDocument));
 }

 public static Bitmap? LoadImage(MediaFile mediaFile)
 {
 return LoadImage(mediaFile.FilePath, mediaFile.FileType);
 }

 /// <summary>
 /// Throws for an empty path and returns null for a missing file. Any decoding error is logged once
 /// per file version and also yields null.
 /// </summary>
 private static Bitmap? LoadImage(string? filePath, MediaType mediaType)
 {
 if (string.IsNullOrEmpty(filePath))
 throw new ArgumentNullException("filePath");
 if (!File.Exists(filePath))
return null;

 try
 {
 /* Presso image */
 if (mediaType == MediaType.Presso)
 {
 // Editable documents are loaded and flattened with their elements. They skip EXIF rotation and
 // the ARGB32 step below.
 return EditableImage.Load(filePath, null).GetImageWithElements();
 }

 // read from saved file
 MemoryStream memoryStream = new MemoryStream();
 using (FileStream fileStream = File.OpenRead(filePath))
 {
 byte[] buffer = new byte[4096];
 int len = 0;
 while ((len = fileStream.Read(buffer, 0, buffer.Length)) > 0)
 {
 memoryStream.Write(buffer, 0, len);
 }
 memoryStream.Flush();
 }
 memoryStream.Position = 0;

 /* to manage webp* images */
 Bitmap img;
 // The extension is compared as a bare lower-case name, and each special format has its own
 // decoder.
 if (MediaHelper.GetExtension(filePath) == "webp")
 {
 img = WebpDecoder.FromStream(memoryStream);
 // Images from these decoders get the primary screen's DPI, falling back to 96.
 UpdateDefaultResolution(img);
 }
 /* to manage jxl images */
 else if (MediaHelper.GetExtension(filePath) == "jxl")
 {
 img = JxlHelper.FromStream(memoryStream);
 UpdateDefaultResolution(img);
 }
 /* to manage jxr images */
 else if (MediaHelper.GetExtension(filePath) == "jxr")
 {
 img = JxrImageCodec.FromStream(memoryStream);
 }
 /* normal image */
 else
 {
 // Everything else goes to GDI+, with embedded colour management enabled.
 img = (Bitmap)Image.FromStream(memoryStream, true);
 }

 // take care of orientation (particularly iphone images)
 if (App.Instance.Settings.BitmapRotate)
 {
 // Orientation is applied only when the BitmapRotate setting is on. Otherwise a sideways phone
 // photo stays as stored.
 ApplyExifRotation(img);
 }

 // The decoded bitmap is disposed if it has to be converted, so the caller always receives one
 // bitmap to own.
 return EnsureArgb32(img, "ScreenHelper.ImageFromFile", true);
 }
 catch(System.Exception ex)
 {
 LogLoadFailure("ImageHelper.FromFile", filePath, ex);
 return null;
 }
 }

 /// <summary>
 /// Uses the primary screen's DPI when a screen is found, otherwise 96x96. A null bitmap is
 /// ignored.
 /// </summary>
 private static void UpdateDefaultResolution(Bitmap? img)
 {
 if (img == null)
 return;

 Point dpi;
 ScreenInfo? screen = ScreenInfo.GetPrimaryScreen();
 if (screen != null)
 dpi = GeometryExtensions.ToDrawingPoint(screen.Dpi);
 else
 dpi = new Point(96, 96);

 img.SetResolution(dpi.X, dpi.Y);
 }

 /// <summary>
 /// Rewrites the file in place with a palette-reduced version, in the format that MediaHelper picks
 /// from the path. Empty or missing paths are ignored and any error is swallowed, leaving the file
 /// as it was if the save never started.
 /// </summary>
 public static void QuantizeFile(string imgFilePath)
 {
 if (string.IsNullOrWhiteSpace(imgFilePath) || !File.Exists(imgFilePath))
return;

 try
 {
 ImageFormat imageFormat = MediaHelper.GetImageFormat(imgFilePath);

 using (Bitmap src = LoadImage(imgFilePath, true))
 {
 // dispose is false because the outer using already owns src.
 using (Bitmap resultBitmap = Quantize(src, false))
{
resultBitmap.Save(imgFilePath, imageFormat);
}
 }
 }
 catch(System.Exception)
 {
 }
 }

 /// <summary>
 /// Reduces the colors of an image with a palette quantizer
 /// </summary>
 /// <param name="bitmap"></param>
 /// <param name="dispose"></param>
 public static Bitmap? Quantize(Bitmap bitmap, bool dispose)
 {
 // Converts to ARGB32 without disposing the caller's bitmap, quantizes with the Wu algorithm, then
 // disposes the temporary copy if one was made. The original bitmap is disposed only when dispose
 // is true. Null input returns null.
 if (bitmap == null)
return null;

 Bitmap source = bitmap;
 bitmap = EnsureArgb32(bitmap, "ScreenHelper.RecompressImage", false);

 WuQuantizer quantizer = new WuQuantizer();
 Bitmap resultBitmap = (Bitmap)quantizer.QuantizeImage(bitmap);

 if (source != bitmap)
{
bitmap.Dispose();
}
 if (dispose)
{
source.Dispose();
}
 return resultBitmap;
 }

 /// <summary>
 /// Maps the orientation values 2 to 8 to the matching RotateFlip, leaving 1 and unknown values
 /// unchanged. The orientation property is then removed so that no later viewer rotates the image a
 /// second time.
 /// </summary>
 internal static void ApplyExifRotation(Image? image)
 {
 if (image == null || Array.IndexOf(image.PropertyIdList, OrientationPropertyId) == -1)
 return;

 switch (image.GetPropertyItem(OrientationPropertyId).Value[0])
 {
 case 1:
 // No rotation required.
 break;
 case 2:
 image.RotateFlip(RotateFlipType.RotateNoneFlipX);
 break;
 case 3:
 image.RotateFlip(RotateFlipType.Rotate180FlipNone);
 break;
 case 4:
 image.RotateFlip(RotateFlipType.Rotate180FlipX);
 break;
 case 5:
 image.RotateFlip(RotateFlipType.Rotate90FlipX);
 break;
 case 6:
 image.RotateFlip(RotateFlipType.Rotate90FlipNone);
 break;
 case 7:
 image.RotateFlip(RotateFlipType.Rotate270FlipX);
 break;
 case 8:
 image.RotateFlip(RotateFlipType.Rotate270FlipNone);
 break;
 }

 // This EXIF data is now invalid and should be removed.
 image.RemovePropertyItem(OrientationPropertyId);
 }
 #endregion

 /// <summary>
 /// Returns the same instance when it is null or already Format32bppArgb. Otherwise it returns a
 /// converted copy and disposes the source when disposeSource is true. Errors are swallowed and
 /// leave source as the result.
 /// </summary>
 public static Bitmap? EnsureArgb32(Bitmap source, string caller, bool disposeSource)
 {
 try
 {
 if (source != null && source.PixelFormat != PixelFormat.Format32bppArgb)
 {
 Bitmap converted = Clone(source, caller + "-ScreenHelper.UpdateToArgb", PixelFormat.Format32bppArgb);
 if (disposeSource)
source.Dispose();
 source = converted;
 }
 }
 catch
 {
 }
 return source;
 }

 /// <summary>
 /// Draw cursor over an image with a specified bitmap coordinates
 /// </summary>
 /// <param name="input">bitmap that we want to write the cursor to</param>
 /// <param name="cursor">cursor image to draw</param>
 /// <param name="pos">the cursor bitmap coordinates to for cursor hotspot (not screen coordinates)</param>
 public static Bitmap DrawCursor(Bitmap input, Cursor? cursor, System.Drawing.Point pos, float zoomFactor)
 {
 // Returns a new bitmap with the cursor drawn at pos. Without a cursor, it returns a plain clone.
 // The cursor area is copied into a GDI memory bitmap, the cursor is drawn over it there, and the
 // patch is blitted into a clone of input.
 if (cursor == null)
 return Clone(input, "ScreenHelper.DrawCursor1");

 try // to work with multi-screens and display zoom
 {
 ScreenInfo? primaryScreen = ScreenInfo.GetPrimaryScreen();
 if (primaryScreen != null)
 {
 ScreenInfo? cursorScreen = ScreenInfo.GetFromPoint(GeometryExtensions.ToWindowsPoint(Cursor.Position));
 if (cursorScreen != null)
 {
 double zoomFactorStart = primaryScreen.Dpi.X;
 double zoomFactorEnd = cursorScreen.Dpi.X;
 // Scales the cursor by the ratio of the cursor screen's DPI to the primary screen's; with a
 // primary at 96 and a cursor screen at 144, zoom is multiplied by 1.5. Any failure leaves
 // zoomFactor unchanged.
 zoomFactor = (float)(zoomFactor * (zoomFactorEnd / zoomFactorStart));
 }
 }
 }
 catch
 {
 }

 using (Graphics g = Graphics.FromImage(input))
 {
 //Calculate real cursor position
 Rectangle r = new Rectangle(pos.X - (int)(cursor.HotSpot.X * zoomFactor), pos.Y - (int)(cursor.HotSpot.Y * zoomFactor), (int)(cursor.Size.Width * zoomFactor), (int)(cursor.Size.Height * zoomFactor));
 IntPtr hdc = g.GetHdc();
 IntPtr hBmp = NativeMethods.CreateCompatibleBitmap(hdc, r.Width, r.Height);
 IntPtr memDC = NativeMethods.CreateCompatibleDC(hdc);
 // The memory DC's original bitmap is kept so it can be selected back before DeleteDC, since GDI
 // objects must be deselected before they are deleted.
 IntPtr oBmp = NativeMethods.SelectObject(memDC, hBmp);
 // The HDC is released right away, because the Graphics object cannot be used while its HDC is
 // held.
 g.ReleaseHdc(hdc);

 try
 {
 //Draw screen + cursor
 using (Graphics temp = Graphics.FromHdc(memDC))
 {
 temp.CompositingQuality = CompositingQuality.HighQuality;
 temp.SmoothingMode = SmoothingMode.HighQuality;
 temp.PixelOffsetMode = PixelOffsetMode.HighQuality;

 Rectangle dest = new Rectangle(Point.Empty, r.Size);
 temp.DrawImage(input, dest, r, GraphicsUnit.Pixel);
 cursor.DrawStretched(temp, dest);
 }

 //Put Drawing in new bitmap
 Bitmap result = Clone(input, "ScreenHelper.DrawCursor2");
 using (Graphics temp = Graphics.FromImage(result))
 {
 IntPtr htempDC = temp.GetHdc();
 NativeMethods.BitBlt(htempDC, r.X, r.Y, r.Width, r.Height, memDC, 0, 0, NativeMethods.BitBltRop.SRCCOPY);
 temp.ReleaseHdc(htempDC);
 }
 return result;
 }
 finally
 {
 //Cleaning up
 NativeMethods.SelectObject(memDC, oBmp);
 NativeMethods.DeleteDC(memDC);
 NativeMethods.DeleteObject(hBmp);
 }
 }
 }


 /// <summary>
 /// Copies the part of the source inside extract, after clipping it to the image. A 100x100 image
 /// with extract (90,90,20,20) gives a 10x10 copy. An empty intersection is logged and returns
 /// null. Other errors are shown in the exception report, and whatever body exists is returned.
 /// </summary>
 public static Bitmap? Clone(Bitmap imageSource, Rectangle extract, string caller)
 {
 string step = "1";
 Rectangle extractOrg = extract;

 Bitmap body = null;
 try
 {
 Rectangle imgZone = new Rectangle(0, 0, imageSource.Width, imageSource.Height);
 extract.Intersect(imgZone);
 if (extract == Rectangle.Empty || extract.Width == 0 || extract.Height == 0)
 {
 logger.Error("Clone", 1, new object[] { "extract", extract, "caller", caller });
 return null;
 }

 step = "2";
 body = new Bitmap(Math.Max(1, extract.Width), Math.Max(1, extract.Height), imageSource.PixelFormat);
 body.SetResolution(imageSource.HorizontalResolution, imageSource.VerticalResolution);

 step = "3";
 using (Graphics g = Graphics.FromImage(body))
 {
 g.DrawImage(imageSource, new Rectangle(Point.Empty, extract.Size), extract, GraphicsUnit.Pixel);
 }
 }
 catch (System.Exception exc)
 {
 step = string.Format("\r\nimageSource.Size={0} extractOrg={1} extract={2}\r\nCaller: {3}", imageSource.Size, extractOrg, extract, caller);
 ExceptionReportForm.ShowException(null, exc, "ScreenHelper.Clone1", step, false);
 }
 return body;
 }

 /// <summary>
 /// Makes a full-size copy in the requested format, or in the source's format. Formats whose value
 /// is below Format16bppRgb555, and the three indexed formats, become Format32bppRgb, since
 /// Graphics cannot draw into indexed bitmaps.
 /// </summary>
 public static Bitmap? Clone(Bitmap imageSource, string caller, PixelFormat? pixelFormat = null)
 {
 string step = "0";
 Bitmap body = null;
 try
 {

 // pixelFormat (source should not be unknown or indexed)
 if (!pixelFormat.HasValue)
pixelFormat = imageSource.PixelFormat;
 if (pixelFormat < PixelFormat.Format16bppRgb555 || pixelFormat == PixelFormat.Format1bppIndexed || pixelFormat == PixelFormat.Format4bppIndexed || pixelFormat == PixelFormat.Format8bppIndexed)
 pixelFormat = PixelFormat.Format32bppRgb;

 step = string.Format("1. {0}x{1}", imageSource.Width, imageSource.Height);

 // 25% if too big ((width * height * 4 > 100M Bytes)
 if ((imageSource.Width * (Int64)imageSource.Height * 4L) < 100000000 || IntPtr.Size > 4)
 {
 body = new Bitmap(imageSource.Width, imageSource.Height, pixelFormat.Value);
 step = string.Format("2. {0}x{1}", body.Width, body.Height);
 // libgdiplus may report no resolution (0), which SetResolution refuses.
 if (imageSource.HorizontalResolution > 0)
 body.SetResolution(imageSource.HorizontalResolution, imageSource.VerticalResolution);
 step = string.Format("3. {0}x{1}", body.Width, body.Height);
 using (Graphics g = Graphics.FromImage(body))
 {
 step = string.Format("4. {0}x{1}", body.Width, body.Height);
 g.DrawImageUnscaled(imageSource, Point.Empty);
 }
 }
 else // max 100M Bytes if 32bits !!
 {
 ResizeSettings resizeSettings = new ResizeSettings() { Percentage = 25, ResizeType = ResizeType.Percentage };

 body = ResizeImage(imageSource, resizeSettings);
 step = string.Format("5: {0}x{1}", body.Width, body.Height);
 if ((body.Width * (Int64)body.Height * 4L) > 100000000)
 body = ResizeImage(body, resizeSettings);
 }

 }
 catch (System.Exception exc)
 {
 step = string.Format("{0}\r\nimageSource.Size={1} pixelFormat={2}\r\nCaller: {3}", step, imageSource.Size, pixelFormat, caller);
 ExceptionReportForm.ShowException(null, exc, "ScreenHelper.Clone2", step, false);
 }

 try
 {
 // Copies metadata such as EXIF into the new bitmap; any failure is ignored and the copy is kept.
 if (imageSource.PropertyItems != null) // to "clone" properties
 foreach (PropertyItem pi in imageSource.PropertyItems)
 {
 body.SetPropertyItem(pi);
 }
 }
 catch
 {
 }
 return body;
 }

 #region Image tools
 /// <summary>
 /// Convert a bitmap to greyscale
 /// </summary>
 /// <param name="imageSource">Source image</param>
 /// <returns>Converted image</returns>
 public static Bitmap ToGrayscale(Bitmap imageSource)
 {
 // Neutral brightness and contrast with no threshold, giving a plain grey copy.
 return ToGrayscale(imageSource, 1, 1, 0);
 }

 /// <summary>
 /// Convert a bitmap to greyscale
 /// </summary>
 /// <param name="imageSource">Source image</param>
 /// <param name="brightness">Brightness (1 is neutral)</param>
 /// <param name="contrast">Contrast (1 is neutral)</param>
 /// <param name="threshold">Theshold (0 to 1)</param>
 /// <returns>Converted image</returns>
 public static Bitmap ToGrayscale(Bitmap imageSource, float brightness, float constrast, float threshold)
 {
 #region baseline brightness to negatif
 // A brightness of 1 gives an offset of 0; 1.5 would add 0.5 to every normalized channel.
 float adjustedBrightness = brightness - 1.0f;
 #endregion

 #region create the bitmap
 Bitmap bitmap = new Bitmap(imageSource.Width, imageSource.Height, imageSource.PixelFormat);
 bitmap.SetResolution(imageSource.HorizontalResolution, imageSource.VerticalResolution);
 #endregion

 #region draw the new image on the original bitmap usng matrix 
 using (Graphics gfx = Graphics.FromImage(bitmap))
 using (ImageAttributes imageAttrib = new ImageAttributes())
 {
 // Each output channel is 0.3 times R+G+B, with contrast applied only on the diagonal. A pixel of
 // (200,100,0) becomes 90 on every channel. The weights add up to 0.9, so pure white comes out as
 // light grey, about 229.
 ColorMatrix colorMatrix = new ColorMatrix(new float[][]{
 new float[] {0.3f * constrast, 0.3f, 0.3f, 0, 0},
 new float[] {0.3f, 0.3f*constrast, 0.3f, 0, 0},
 new float[] {0.3f, 0.3f, 0.3f*constrast, 0, 0},
 new float[] {0, 0, 0, 1 , 0},
 new float[] {adjustedBrightness, adjustedBrightness, adjustedBrightness, 0, 1}});

 imageAttrib.SetColorMatrix(colorMatrix);
 //dont apply if 0, uses the straight converted image
 if (threshold > 0)
 {
 // With a threshold, GDI+ sets each colour component above the threshold to full intensity and the
 // rest to 0, giving a two-tone result.
 imageAttrib.SetThreshold(threshold);
 }
 gfx.DrawImage(imageSource, new Rectangle(0, 0, imageSource.Width, imageSource.Height),
 0, 0, imageSource.Width, imageSource.Height, GraphicsUnit.Pixel, imageAttrib);
 }
 #endregion

 return bitmap;
 }

 /// <summary>
 /// Replaces, in place, every pixel whose ARGB value exactly equals oldColor, alpha included. The
 /// bitmap is locked as 32bppArgb, so other formats are converted for the lock and written back on
 /// unlock.
 /// </summary>
 public static unsafe void ReplaceColor(Bitmap imageSource, Color oldColor, Color newColor)
 {
 BitmapData srcData = imageSource.LockBits(
 new Rectangle(0, 0, imageSource.Width, imageSource.Height),
 ImageLockMode.ReadWrite,
 PixelFormat.Format32bppArgb);

 int* pixel = (int*)(void*)srcData.Scan0;
 var oldArgb = oldColor.ToArgb();
 var newArgb = newColor.ToArgb();
 for (int y = 0; y < srcData.Height; y++)
 {
 for (int x = 0; x < srcData.Width; x++)
 {
 // At 32 bits per pixel a row needs no padding, so pixel (x,y) sits x + y*Width ints after Scan0.
 if (pixel[x + y * srcData.Width] == oldArgb)
 pixel[x + y * srcData.Width] = newArgb;
 }
 }
 imageSource.UnlockBits(srcData);
 }
 #endregion
 }
}
