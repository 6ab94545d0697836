/*
 * Holds a base bitmap plus a list of drawable containers (shapes, watermarks, crop), renders them
 * into a composite bitmap, and stores them in a side file inside a folder next to the exported
 * image. Save and Load share one binary layout: version, metadata when the version is above 2, the
 * canvas rectangle, the container counter when the version is above 1, length-prefixed container
 * records, then a length-prefixed PNG of the base image. Rendering goes through DrawHoles, which
 * takes filled or blurred shape containers out of the normal draw list and paints a tint or a
 * blurred background around them before the other containers draw. The blurred copy is shared with
 * a background task under one lock, and each base-image change or Dispose bumps a generation
 * counter so that a late blur result is discarded.
 */
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ImageEditor
{
    /// <summary>
    /// Dispose releases only the cached blurred and overlay bitmaps; the base bitmap and the
    /// containers are not disposed by this class.
    /// </summary>
    internal sealed class EditableImage :IDisposable
    {
		private static readonly XLogger logger = new XLogger("EditableImage", false);

		/// <summary>
		/// Same subfolder name that GetOriginalsFolder appends to the image's directory as a
		/// literal.
		/// </summary>
		public const string Folder = "Originals";

		/// <summary>
		/// Same extension that GetPressoFilePath compares against and applies as a literal.
		/// </summary>
		public const string FileExtension = "presso";

		/// <summary>
		/// Written first by Save. It starts at 3 from the field initializer, and Load does not copy
		/// the version it reads back into it.
		/// </summary>
		public int Version
		{
			get
			{
				return version;
			}
			set
			{
				version = value;
			}
		}


		/// <summary>
		/// Swapping the base image invalidates everything derived from it. The generation bump
		/// makes a running blur task drop its result, and the blurred copy and hole overlay are
		/// disposed so the next render rebuilds them. Assigning the same instance again returns
		/// early, so the caches survive. The previous bitmap is not disposed here.
		/// </summary>
		public Bitmap ImageWithoutElement
		{
			get
			{
				return imageWithoutElement;
			}
			set
			{
				lock (syncLock)
				{
					if (imageWithoutElement == value) return;
					imageWithoutElement = value;
					imageGeneration++;
					blurTask = null;
					blurredImage?.Dispose();
					blurredImage = null;
					holesOverlayCache?.Dispose();
					holesOverlayCache = null;
				}
			}
		}


		/// <summary>
		/// Round-tripped by Save and Load as four ints; no rendering code in this class reads it.
		/// </summary>
		public Rectangle Canvas
		{
			get
			{
				return canvas;
			}
			set
			{
				canvas = value;
			}
		}


		/// <summary>
		/// Written by Save, and read back by Load only for versions above 1; otherwise it stays 0.
		/// </summary>
		public int ContainerCounter
		{
			get
			{
				return containerCounter;
			}
			set
			{
				containerCounter = value;
			}
		}


		public List<DrawableContainer> Containers
		{
			get
			{
				return containers;
			}
			private set
			{
				containers = value;
			}
		}


		/// <summary>
		/// Builds a new filtered list on each call, leaving out Crop containers; null when
		/// Containers is null.
		/// </summary>
		public List<DrawableContainer> ContainersWithoutCrop
		{
			get
			{
				return this.Containers?.Where((DrawableContainer element) => element.ContainerType != DrawableContainerType.Crop).ToList();
			}
		}


		/// <summary>
		/// Having a subscriber switches DrawBlurredBackground to blurring on a worker thread. The
		/// event is raised on that thread, while the lock is held, once the blurred image is
		/// stored. Dispose clears all subscribers.
		/// </summary>
		public event MethodInvoker BlurCompleted;


		public EditableImageMetadata Metadata
		{
			get
			{
				return metadata;
			}
			set
			{
				metadata = value;
			}
		}


		public EditableImage(Bitmap imageWithoutElement)
		{
			this.ImageWithoutElement = imageWithoutElement;
			this.Containers = new List<DrawableContainer>();
		}


		/// <summary>
		/// The list is stored as given, not copied, so the caller and this instance share it.
		/// </summary>
		public EditableImage(Bitmap imageWithoutElement, List<DrawableContainer> elements, Rectangle canvas, int numContainerCounter, EditableImageMetadata metadata)
		{
			this.ImageWithoutElement = imageWithoutElement;
			this.Containers = elements;
			Canvas = canvas;
			ContainerCounter = numContainerCounter;
			Metadata = metadata;
		}


		/// <summary>
		/// Used only by Load, which fills the fields itself.
		/// </summary>
		private EditableImage()
		{
		}


		/// <summary>
		/// Takes the image path, not a folder. Example: C:\shots\a.png gives C:\shots\Originals.
		/// Null or empty input is returned unchanged.
		/// </summary>
		public static string GetOriginalsFolder(string filepath)
		{
			if (string.IsNullOrEmpty(filepath))
			{
				return filepath;
			}
			return Path.Combine(Path.GetDirectoryName(filepath), "Originals");
		}


		/// <summary>
		/// Maps an exported image path to its side file, e.g. C:\shots\a.png to
		/// C:\shots\Originals\a with FileExtension. A null or empty path, or one that already has
		/// FileExtension, is returned as is.
		/// </summary>
		public static string GetPressoFilePath(string filepath, bool createFolder = false)
		{
			if (string.IsNullOrEmpty(filepath) || MediaHelper.GetExtension(filepath) == "presso")
			{
				return filepath;
			}
			string text = Path.GetDirectoryName(filepath);
			// An image in the branding subfolder shares its parent's originals folder:
			// C:\shots\branded\a.png is handled as C:\shots\a.png before the folder is derived.
			if (text == App.Instance.Settings.GetScreenShotsWithBrandingFolder(returnDefaultIfMissing: false))
			{
				filepath = Path.Combine(Path.GetDirectoryName(text), Path.GetFileName(filepath));
			}
			string originalsFolder = GetOriginalsFolder(filepath);
			// The folder is created only on request, as Save does. It is marked hidden unless the
			// technical-subfolder setting is on.
			if (createFolder && !Directory.Exists(originalsFolder))
			{
				DirectoryInfo directoryInfo = Directory.CreateDirectory(originalsFolder);
				if (!App.Instance.Settings.ShowTechnicalSubFolders)
				{
					directoryInfo.Attributes |= FileAttributes.Hidden;
				}
			}
			// ChangeExtension replaces only the last extension, so a.b.png becomes a.b with
			// FileExtension.
			string fileName = Path.GetFileName(Path.ChangeExtension(filepath, "presso"));
			return Path.Combine(originalsFolder, fileName);
		}


		/// <summary>
		/// Removes the originals folder of the given image path only when it has no files and no
		/// subfolders. Any exception is caught and ignored, so callers need no handling.
		/// </summary>
		public static void DeleteDirectoryIfEmpty(string filepath)
		{
			try
			{
				if (string.IsNullOrEmpty(filepath))
				{
					return;
				}
				string text = GetOriginalsFolder(filepath);
				if (Directory.Exists(text) && Directory.GetFiles(text).Length == 0L && Directory.GetDirectories(text).Length == 0L)
				{
					Directory.Delete(text);
				}
			}
			catch
			{
			}
		}


		/// <summary>
		/// Builds at most two containers, image first and text second, each placed inside
		/// containerSize by its own anchor. Returns an empty list when the settings are null or
		/// neither part is enabled. A part that does not fit strictly inside containerSize is left
		/// out, except that forceImageDisplay keeps the image. The temporary control serves as
		/// parent and for text measuring, and is disposed before returning.
		/// </summary>
		public static List<DrawableContainer> CreateDrawbleContainersForWatermark(WaterMarkSettings ws, Size containerSize, bool forVideo, Bitmap containerImage = null, bool forceImageDisplay = false)
		{
			logger.StartMethod("CreateDrawbleContainersForWatermark", "ws", XLoggerExtensions.ToString(ws), "containerSize", containerSize);
			List<DrawableContainer> watermarkContainers = new List<DrawableContainer>();
			if (ws == null || (!ws.UseText && !ws.UseImage))
			{
				return watermarkContainers;
			}
			using (DrawableControl parentCtrl = new DrawableControl())
			{
				if (ws.UseImage && ws.WatermarkImage != null)
				{
					if (containerImage != null)
					{
						// Gives the watermark the target's DPI so GDI+ draws it at its pixel size.
						// This changes the settings' bitmap in place.
						ws.WatermarkImage.SetResolution(containerImage.HorizontalResolution, containerImage.VerticalResolution);
					}
					if (forceImageDisplay || (ws.WatermarkImage.Width < containerSize.Width && ws.WatermarkImage.Height < containerSize.Height))
					{
						WatermarkImageContainer watermarkImageContainer = new WatermarkImageContainer(parentCtrl, ws.WatermarkImage)
						{
							DrawSettings = ws.ImageSettings
						};
						Align(containerSize, ws.ImageAnchor, ws.WatermarkImage.Size, watermarkImageContainer);
						watermarkContainers.Add(watermarkImageContainer);
					}
				}
				if (ws.UseText && ws.TextSettings != null)
				{
					string watermarkText = ws.GetWatermarkText(forVideo);
					if (!string.IsNullOrEmpty(watermarkText))
					{
						SizeF sizeF;
						using (Graphics graphics = parentCtrl.CreateGraphics())
						{
							using (StringFormat stringFormat = new StringFormat(StringFormatFlags.MeasureTrailingSpaces))
							{
								try
								{
									sizeF = graphics.MeasureString(watermarkText, ws.TextSettings.TextFont, PointF.Empty, stringFormat);
								}
								catch
								{
									// A font that fails to measure is replaced in the settings by
									// the control's default font and measured again; a second
									// failure propagates.
									ws.TextSettings.TextFont = parentCtrl.Font;
									sizeF = graphics.MeasureString(watermarkText, ws.TextSettings.TextFont, PointF.Empty, stringFormat);
								}
							}
						}
						// Padding scaled by display scale: at 1.5 the box grows by 45 by 30 pixels
						// before the fit test.
						sizeF.Width += 30f * XForm.ScaleFactor.Width;
						sizeF.Height += 20f * XForm.ScaleFactor.Height;
						if (sizeF.Width < containerSize.Width && sizeF.Height < containerSize.Height)
						{
							WatermarkTextContainer watermarkTextContainer = new WatermarkTextContainer(parentCtrl, ws.WatermarkTextIsTimestamp)
							{
								DrawSettings = ws.TextSettings,
								Text = watermarkText,
								Width = (int)sizeF.Width,
								Height = (int)sizeF.Height
							};
							// Align gets the padded size, so the padded box, not the bare text, is
							// anchored.
							Align(containerSize, ws.TextAnchor, sizeF, watermarkTextContainer);
							watermarkContainers.Add(watermarkTextContainer);
						}
						else
						{
							logger.Warn("CreateDrawbleContainersForWatermark", 1, "fontSize.Width", sizeF.Width, "containerSize.Width", containerSize.Width, "fontSize.Height", sizeF.Height, "containerSize.Height", containerSize.Height, "ScaleFactor", XForm.ScaleFactor);
						}
					}
				}
			}
			return watermarkContainers;
		}


		/// <summary>
		/// Reads only the leading version and metadata block. Returns null for a missing file, a
		/// version of 2 or less, or any read error. The share flags let the file be opened while
		/// other handles write or delete it.
		/// </summary>
		public static EditableImageMetadata ReadMetadata(string pressoFilePath)
		{
			try
			{
				if (string.IsNullOrEmpty(pressoFilePath) || !File.Exists(pressoFilePath))
				{
					return null;
				}
				int version = 0;
				using (FileStream input = new FileStream(pressoFilePath, FileMode.Open, FileAccess.Read, FileShare.Read | FileShare.Delete | FileShare.Write))
				{
					using (BinaryReader binaryReader = new BinaryReader(input))
					{
						version = binaryReader.ReadInt32();
						if (version > 2)
						{
							return EditableImageMetadata.Deserialize(binaryReader);
						}
						return null;
					}
				}
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Accepts either the exported image path or the side-file path. Returns null when no side
		/// file exists. Read errors outside the per-container records propagate.
		/// </summary>
		public static EditableImage Load(string filepath, DrawableControl parentCtrl)
		{
			filepath = GetPressoFilePath(filepath);
			if (string.IsNullOrEmpty(filepath) || !File.Exists(filepath))
			{
				return null;
			}
			EditableImage editableImage = new EditableImage();
			using (FileStream fileStream = File.OpenRead(filepath))
			{
				using (BinaryReader binaryReader = new BinaryReader(fileStream))
				{
					// The version gates optional fields: metadata only above 2, the container
					// counter only above 1.
					int version = binaryReader.ReadInt32();
					if (version > 2)
					{
						editableImage.Metadata = EditableImageMetadata.Deserialize(binaryReader);
					}
					int x = binaryReader.ReadInt32();
					int y = binaryReader.ReadInt32();
					int width = binaryReader.ReadInt32();
					int height = binaryReader.ReadInt32();
					editableImage.Canvas = new Rectangle(x, y, width, height);
					if (version > 1)
					{
						editableImage.ContainerCounter = binaryReader.ReadInt32();
					}
					int containerCount = binaryReader.ReadInt32();
					editableImage.Containers = new List<DrawableContainer>(containerCount);
					for (int i = 0; i < containerCount; i++)
					{
						// Each record is prefixed with its byte length. The start position is kept
						// so that a record that fails to deserialize is skipped by seeking past
						// it, and the remaining records still load. Example: a length of 120 read
						// with the stream at 500 resumes at 620 on failure.
						int count = binaryReader.ReadInt32();
						long position = fileStream.Position;
						try
						{
							DrawableContainer item = DrawableContainer.Deserialize(binaryReader, count, parentCtrl);
							editableImage.Containers.Add(item);
						}
						catch (Exception)
						{
							fileStream.Seek(position + count, SeekOrigin.Begin);
						}
					}
					// Last block: an int length, then the PNG bytes of the base image. Read can
					// return fewer bytes than requested, and only bytesRead bytes go into the
					// stream.
					byte[] containerBytes = new byte[binaryReader.ReadInt32()];
					int bytesRead = binaryReader.Read(containerBytes, 0, containerBytes.Length);
					MemoryStream memoryStream = new MemoryStream(bytesRead);
					memoryStream.Write(containerBytes, 0, bytesRead);
					memoryStream.Flush();
					memoryStream.Seek(0L, SeekOrigin.Begin);
					// Image.FromStream needs its stream to stay open while the bitmap is in use,
					// so the stream is not disposed here. The decoded bitmap then passes through
					// EnsureArgb32.
					Bitmap bitmap = (Bitmap)Image.FromStream(memoryStream, useEmbeddedColorManagement: true, validateImageData: true);
					editableImage.ImageWithoutElement = ImageHelper.EnsureArgb32(bitmap, "EditableImage.Load", true);
				}
			}
			return editableImage;
		}


		/// <summary>
		/// Recreates the target bitmap only when it is missing or its size differs from the base
		/// image, otherwise it is redrawn in place. The string step records the step reached, for
		/// the wrapped exception.
		/// </summary>
		public void GetImageWithElements(List<DrawableContainer> elements, ref Bitmap imageWithElements, bool useCache = false)
		{
			logger.StartMethod("GetImageWithElements", "useCache", useCache);
			string step = "1";
			try
			{
				if (ImageWithoutElement == null)
				{
					imageWithElements = null;
					return;
				}
				step = "2";
				if (imageWithElements == null || imageWithElements.Width != ImageWithoutElement.Width || imageWithElements.Height != ImageWithoutElement.Height)
				{
					if (imageWithElements != null)
					{
						step = "3";
						imageWithElements.Dispose();
					}
					step = "4";
					logger.Info("GetImageWithElements", 1, "this.ImageWithoutElement.Width", ImageWithoutElement.Width, "this.ImageWithoutElement.Height", ImageWithoutElement.Height, "this.ImageWithoutElement.PixelFormat", ImageWithoutElement.PixelFormat);
					imageWithElements = new Bitmap(ImageWithoutElement.Width, ImageWithoutElement.Height, ImageWithoutElement.PixelFormat);
					// libgdiplus may report no resolution (0), which SetResolution refuses.
					if (ImageWithoutElement.HorizontalResolution > 0)
						imageWithElements.SetResolution(ImageWithoutElement.HorizontalResolution, ImageWithoutElement.VerticalResolution);
				}
				step = "5";
				using (Graphics graphics = Graphics.FromImage(imageWithElements))
				{
					graphics.SmoothingMode = SmoothingMode.HighQuality;
					graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
					step = "6";
					// Clearing matters when the bitmap is reused, so pixels of the previous render
					// do not show through transparent parts of the base image.
					graphics.Clear(Color.Transparent);
					step = "7";
					graphics.DrawImage(ImageWithoutElement, Point.Empty);
					if (elements != null)
					{
						step = "9";
						// DrawHoles paints the tint and blur for hole shapes and returns the other
						// elements; only those are drawn. The last argument is true when any
						// element was taken out as a hole.
						List<DrawableContainer> toDraw = DrawHoles(graphics, elements, useCache);
						if (toDraw == null) return;
						step = "10";
						foreach (DrawableContainer item in toDraw)
						{
							step = $"11 (Width={imageWithElements.Width}, Height={imageWithElements.Height})";
							item.Draw(graphics, DrawableContainer.RenderMode.EDIT, imageWithElements, new Rectangle(0, 0, imageWithElements.Width, imageWithElements.Height), toDraw.Count != elements.Count);
						}
					}
				}
			}
			catch (Exception innerException)
			{
				// The wrapped exception carries the last step reached, including the bitmap size
				// at step 11.
				throw new ScreenStepException("EditableImage", "GetImageWithElements", step, innerException);
			}
		}


		/// <summary>
		/// Partial redraw: only invalidateRegionZoom of the base image is cleared and copied again.
		/// A container is redrawn when it is a crop, when clipRectangle intersects or contains its
		/// last drawn region, or when forceHasChanged is set. Unlike the other overload, it sets no
		/// smoothing or interpolation mode and does not wrap exceptions.
		/// </summary>
		public void GetImageWithElements(List<DrawableContainer> elements, ref Bitmap imageWithElements, Rectangle clipRectangle, Rectangle invalidateRegionZoom, bool forceHasChanged, bool useCache)
		{
			if (ImageWithoutElement == null)
			{
				imageWithElements = null;
				return;
			}
			if (imageWithElements == null || imageWithElements.Width != ImageWithoutElement.Width || imageWithElements.Height != ImageWithoutElement.Height)
			{
				imageWithElements?.Dispose();
				imageWithElements = new Bitmap(ImageWithoutElement.Width, ImageWithoutElement.Height, ImageWithoutElement.PixelFormat);
				if (ImageWithoutElement.HorizontalResolution > 0)
					imageWithElements.SetResolution(ImageWithoutElement.HorizontalResolution, ImageWithoutElement.VerticalResolution);
			}
			using (Graphics graphics = Graphics.FromImage(imageWithElements))
			{
				// The clip stays set for the rest of the method, so the tint, blur and container
				// drawing leave the previous render outside the invalidated area as it was.
				graphics.SetClip(invalidateRegionZoom);
				graphics.Clear(Color.Transparent);
				graphics.DrawImage(ImageWithoutElement, invalidateRegionZoom, invalidateRegionZoom, GraphicsUnit.Pixel);
				if (elements != null && elements.Count > 0)
				{
					List<DrawableContainer> toDraw = DrawHoles(graphics, elements, useCache);
					foreach (DrawableContainer item in toDraw)
					{
						bool isCrop = item.ContainerType == DrawableContainerType.Crop;
						bool intersectsDrawn = clipRectangle.IntersectsWith(item.LastDrawnRegionZoom);
						bool containsDrawn = clipRectangle.Contains(item.LastDrawnRegionZoom);
						if (isCrop || intersectsDrawn || containsDrawn || forceHasChanged)
						{
							item.Draw(graphics, DrawableContainer.RenderMode.EDIT, imageWithElements, clipRectangle, forceHasChanged || toDraw.Count != elements.Count);
						}
					}
				}
			}
		}


		/// <summary>
		/// Writes the layout that Load reads, leaving crop containers out. Each container is first
		/// serialized into a scratch stream so that its length can precede it. The record count is
		/// written as a placeholder and patched after the loop, because a container whose Serialize
		/// throws is skipped.
		/// </summary>
		public void Save(string filepath)
		{
			string pressoFilePath = GetPressoFilePath(filepath, createFolder: true);
			List<DrawableContainer> savedContainers;
			if (this.Containers != null)
			{
				savedContainers = new List<DrawableContainer>(this.Containers.Count);
				foreach (DrawableContainer container in this.Containers)
				{
					if (container.ContainerType != DrawableContainerType.Crop)
					{
						savedContainers.Add(container);
					}
				}
			}
			else
			{
				savedContainers = new List<DrawableContainer>();
			}
			using (FileStream output = File.Create(pressoFilePath))
			{
				using (BinaryWriter binaryWriter = new BinaryWriter(output))
				{
					using (MemoryStream memoryStream = new MemoryStream())
					{
						using (BinaryWriter containerWriter = new BinaryWriter(memoryStream))
						{
							binaryWriter.Write(Version);
							(Metadata ?? new EditableImageMetadata()).Serialize(binaryWriter);
							binaryWriter.Write(Canvas.Left);
							binaryWriter.Write(Canvas.Top);
							binaryWriter.Write(Canvas.Width);
							binaryWriter.Write(Canvas.Height);
							binaryWriter.Write(ContainerCounter);
							binaryWriter.Flush();
							// Flushed so that the stream position includes everything written so
							// far.
							long countPosition = binaryWriter.BaseStream.Position;
							int writtenCount = 0;
							binaryWriter.Write(savedContainers.Count);
							foreach (DrawableContainer item in savedContainers)
							{
								try
								{
									// The scratch stream is reset for each record. GetBuffer
									// returns the internal array, which can be longer than the
									// data, so only Length bytes are copied.
									memoryStream.SetLength(0L);
									// A throw here writes nothing to the file for this item,
									// because its bytes reach binaryWriter only after Serialize
									// returns.
									item.Serialize(containerWriter);
									memoryStream.Flush();
									memoryStream.Seek(0L, SeekOrigin.Begin);
									binaryWriter.Write((int)memoryStream.Length);
									binaryWriter.Write(memoryStream.GetBuffer(), 0, (int)memoryStream.Length);
									writtenCount++;
								}
								catch (Exception)
								{
								}
							}
							binaryWriter.Flush();
							long endPosition = binaryWriter.BaseStream.Position;
							// Seeks back to patch the count, then returns to the end for the image
							// block. Example: 4 containers where one throws turn the placeholder 4
							// into 3.
							binaryWriter.BaseStream.Position = countPosition;
							binaryWriter.Write(writtenCount);
							binaryWriter.Flush();
							binaryWriter.BaseStream.Position = endPosition;
							memoryStream.SetLength(0L);
							// The base image is always stored as PNG, whatever format it came
							// from.
							ImageWithoutElement.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Png);
							memoryStream.Flush();
							memoryStream.Seek(0L, SeekOrigin.Begin);
							binaryWriter.Write((int)memoryStream.Length);
							binaryWriter.Write(memoryStream.GetBuffer(), 0, (int)memoryStream.Length);
						}
					}
				}
			}
			// Gives the side file the exported image's modification time. Skipped when Save was
			// called with the side-file path itself.
			if (filepath != pressoFilePath)
			{
				DateTime lastWriteTime = File.GetLastWriteTime(filepath);
				File.SetLastWriteTime(pressoFilePath, lastWriteTime);
			}
		}


		/// <summary>
		/// Renders all current containers into a new bitmap that the caller owns; null when there
		/// is no base image.
		/// </summary>
		public Bitmap GetImageWithElements()
		{
			logger.StartMethod("GetImageWithElements");
			Bitmap imageWithElements = null;
			GetImageWithElements(this.Containers, ref imageWithElements);
			return imageWithElements;
		}


		public void ApplyWatermarkIfEnabled()
		{
			if (App.Instance.Settings.WatermarkScreenshotIsEnabled)
			{
				SetWaterMark(App.Instance.Settings.WaterMarkSettings, forVideo: false);
			}
		}


		/// <summary>
		/// Replaces any existing watermark containers with new ones sized to the base image, so
		/// repeated calls do not stack watermarks. Other containers keep their order, and the new
		/// ones go at the end, so they draw last, on top.
		/// </summary>
		public void SetWaterMark(WaterMarkSettings ws, bool forVideo, bool forceImageDisplay = false)
		{
			logger.StartMethod("SetWaterMark", "forVideo", forVideo, "forceImageDisplay", forceImageDisplay);
			if (this.ImageWithoutElement == null)
			{
				logger.Info("SetWaterMark", 1, "imageWithoutElement is null", true);
				return;
			}
			if (this.Containers == null)
			{
				this.Containers = new List<DrawableContainer>();
			}
			else
			{
				for (int i = 0; i < this.Containers.Count; i++)
				{
					if (this.Containers[i].ContainerType == DrawableContainerType.WatermarkImage || this.Containers[i].ContainerType == DrawableContainerType.WatermarkText)
					{
						this.Containers.RemoveAt(i);
						// Steps back after RemoveAt so that the element that moved into slot i is
						// checked too.
						i--;
					}
				}
			}
			List<DrawableContainer> watermarkContainers = CreateDrawbleContainersForWatermark(ws, this.ImageWithoutElement.Size, forVideo, this.ImageWithoutElement, forceImageDisplay);
			this.Containers.AddRange(watermarkContainers);
		}


		/// <summary>
		/// Setting isDisposed and bumping the generation make a blur still running discard its
		/// result. Clearing the handlers stops further callbacks.
		/// </summary>
		public void Dispose()
		{
			lock (syncLock)
			{
				isDisposed = true;
				imageGeneration++;
				blurTask = null;
				blurredImage?.Dispose();
				blurredImage = null;
				holesOverlayCache?.Dispose();
				holesOverlayCache = null;
				this.BlurCompleted = null;
			}
		}


		/// <summary>
		/// Sets the container's top-left corner from the anchor. Each coordinate is truncated
		/// toward zero. Example: image 800x600 and box 200.5x50 at SE give Left 599 and Top 550. An
		/// anchor without a case leaves the position untouched.
		/// </summary>
		private static void Align(Size imgSize, CanvasAnchorType anchor, SizeF containerSize, DrawableContainer tc)
		{
			switch (anchor)
			{
			case CanvasAnchorType.Center:
				tc.Left = (int)((imgSize.Width - containerSize.Width) / 2f);
				tc.Top = (int)((imgSize.Height - containerSize.Height) / 2f);
				break;
			case CanvasAnchorType.E:
				tc.Left = (int)(imgSize.Width - containerSize.Width);
				tc.Top = (int)((imgSize.Height - containerSize.Height) / 2f);
				break;
			case CanvasAnchorType.SW:
				tc.Left = 0;
				tc.Top = (int)(imgSize.Height - containerSize.Height);
				break;
			case CanvasAnchorType.NE:
				tc.Left = (int)(imgSize.Width - containerSize.Width);
				tc.Top = 0;
				break;
			case CanvasAnchorType.W:
				tc.Left = 0;
				tc.Top = (int)((imgSize.Height - containerSize.Height) / 2f);
				break;
			case CanvasAnchorType.S:
				tc.Left = (int)((imgSize.Width - containerSize.Width) / 2f);
				tc.Top = (int)(imgSize.Height - containerSize.Height);
				break;
			case CanvasAnchorType.SE:
				tc.Left = (int)(imgSize.Width - containerSize.Width);
				tc.Top = (int)(imgSize.Height - containerSize.Height);
				break;
			case CanvasAnchorType.NW:
				tc.Left = 0;
				tc.Top = 0;
				break;
			case CanvasAnchorType.N:
				tc.Left = (int)((imgSize.Width - containerSize.Width) / 2f);
				tc.Top = 0;
				break;
			}
		}


		/// <summary>
		/// Splits elements into hole shapes and the rest, which are returned in order to be drawn
		/// normally. Colour and blur come from the first hole that supplies each. The blurred copy
		/// is drawn with the holes excluded. The tint comes from a cached overlay bitmap when there
		/// are two or more holes, and from a path fill when there is one. Returns null only for
		/// null elements.
		/// </summary>
		private List<DrawableContainer> DrawHoles(Graphics g, List<DrawableContainer> elements, bool useCache)
		{
			string step = "1";
			List<GraphicsPath> holePaths = new List<GraphicsPath>();
			GraphicsPath graphicsPath = null;
			try
			{
				if (elements == null)
				{
					return null;
				}
				Color? color = null;
				float val = 0f;
				List<DrawableContainer> toDraw = new List<DrawableContainer>(elements.Count);
				foreach (DrawableContainer element in elements)
				{
					step = "2";
					GraphicsPath holeShape = null;
					Color? value = null;
					float blurRadius = 0f;
					switch (element.ContainerType)
					{
					case DrawableContainerType.Rectangle:
						step = "2a";
						holeShape = ((RectangleContainer)element).GetHoleShape(Point.Empty, out value, out blurRadius);
						break;
					case DrawableContainerType.Ellipse:
						step = "2c";
						holeShape = ((EllipseContainer)element).GetHoleShape(Point.Empty, out value, out blurRadius);
						break;
					case DrawableContainerType.Polygon:
						step = "2b";
						holeShape = ((PolygonContainer)element).GetHoleShape(Point.Empty, out value, out blurRadius);
						break;
					}
					step = "3";
					// Example: a rectangle with filling 0 and blur radius 8 becomes a hole; with
					// filling 0 and blur 0 it is drawn normally.
					if (holeShape != null && (element.DrawSettings.Filling > 0.5 || blurRadius > 0.5))
					{
						holePaths.Add(holeShape);
						step = "4";
						if (graphicsPath == null)
						{
							graphicsPath = new GraphicsPath(FillMode.Winding);
						}
						step = "8";
						graphicsPath.AddPath(holeShape, connect: false);
						// Keeps the first non-null colour, since a null value leaves color empty
						// for the next hole to fill.
						if (!color.HasValue)
						{
							color = value;
						}
						if (val == 0f && blurRadius > 0.5)
						{
							val = blurRadius;
						}
					}
					else
					{
						holeShape?.Dispose();
						toDraw.Add(element);
					}
				}
				// The overlay cache serves only multi-hole tinting, so it is dropped otherwise and
				// rebuilt once several holes come back.
				if (!color.HasValue || holePaths.Count < 2)
				{
					this.holesOverlayCache?.Dispose();
					this.holesOverlayCache = null;
				}
				if (graphicsPath == null)
				{
					return toDraw;
				}
				if (val > 0f)
				{
					step = "10";
					// The clip is saved and restored so that the exclusion does not leak into
					// later drawing; Exclude combines it with any clip the caller set.
					GraphicsState gstate = g.Save();
					try
					{
						g.SetClip(graphicsPath, CombineMode.Exclude);
						DrawBlurredBackground(g);
					}
					finally
					{
						g.Restore(gstate);
					}
				}
				step = "17";
				if (color.HasValue)
				{
					if (holePaths.Count > 1)
					{
						step = "18";
						// A newly created cache is always painted, even if the caller asked for
						// the cached one. With useCache true an existing overlay is reused as it
						// is, so callers pass false when hole shapes changed.
						if (this.holesOverlayCache == null)
						{
							this.holesOverlayCache = new Bitmap(this.ImageWithoutElement.Width, this.ImageWithoutElement.Height, this.ImageWithoutElement.PixelFormat);
							this.holesOverlayCache.SetResolution(this.ImageWithoutElement.HorizontalResolution, this.ImageWithoutElement.VerticalResolution);
							useCache = false;
						}
						if (!useCache)
						{
							using (Graphics graphics = Graphics.FromImage(this.holesOverlayCache))
							{
								graphics.SmoothingMode = SmoothingMode.AntiAlias;
								graphics.Clear(Color.White);
								foreach (GraphicsPath item in holePaths)
								{
									graphics.FillPath(Brushes.Black, item);
								}
							}
							ImageEffects.ConvertToOverlay(this.holesOverlayCache, color.Value);
						}
						g.DrawImageUnscaled(this.holesOverlayCache, Point.Empty);
					}
					else
					{
						step = "19";
						using (SolidBrush brush = new SolidBrush(color.Value))
						{
							using (GraphicsPath tintPath = new GraphicsPath())
							{
								step = "20";
								// The visible clip rectangle plus the hole paths, filled with the
								// default alternate fill mode, leaves the holes unpainted.
								tintPath.AddRectangle(g.VisibleClipBounds);
								tintPath.AddPath(graphicsPath, connect: true);
								g.SmoothingMode = SmoothingMode.AntiAlias;
								g.FillPath(brush, tintPath);
							}
						}
					}
				}
				return toDraw;
			}
			catch (Exception innerException)
			{
				throw new ScreenStepException("EditableImage", "DrawHoles", step, innerException);
			}
			finally
			{
				// Hole shapes are disposed here whether drawing succeeded or not; shapes of
				// non-hole elements were disposed inside the loop.
				graphicsPath?.Dispose();
				foreach (GraphicsPath holePath in holePaths)
				{
					holePath.Dispose();
				}
			}
		}


		/// <summary>
		/// Without a BlurCompleted subscriber, the blur runs at once under the lock and is drawn.
		/// With one, the first call only starts a background blur and draws nothing; a later call
		/// after the event finds blurredImage set. A task already running is not started twice.
		/// </summary>
		private void DrawBlurredBackground(Graphics g)
		{
			lock (this.syncLock)
			{
				if (this.isDisposed || this.imageWithoutElement == null)
				{
					return;
				}
				if (this.blurredImage == null && this.blurTask == null)
				{
					SettingsForms.ImageBlurrer blurHelper = new SettingsForms.ImageBlurrer(10, false);
					if (this.BlurCompleted == null)
					{
						this.blurredImage = blurHelper.Apply(this.imageWithoutElement);
					}
					else
					{
						// The worker reads a clone, not the live base image, which the setter can
						// replace. The generation captured here names the image the result belongs
						// to.
						Bitmap source = (Bitmap)this.imageWithoutElement.Clone();
						int generation = this.imageGeneration;
						this.blurTask = Task.Run(delegate
						{
							Bitmap bitmap = null;
							try
							{
								bitmap = blurHelper.Apply(source);
								lock (this.syncLock)
								{
									// The result is kept only if the image was not replaced and
									// the instance not disposed meanwhile. Otherwise bitmap stays
									// non-null and is disposed in finally.
									if (!this.isDisposed && generation == this.imageGeneration)
									{
										this.blurredImage = bitmap;
										bitmap = null;
										this.blurTask = null;
										this.BlurCompleted?.Invoke();
									}
								}
							}
							catch (Exception ex)
							{
								logger.Exception("DrawBlurredBackground", ex);
							}
							finally
							{
								source.Dispose();
								bitmap?.Dispose();
								// blurTask is cleared only for the same generation. After a failed
								// blur this lets the next draw start a new task.
								lock (this.syncLock)
								{
									if (generation == this.imageGeneration)
									{
										this.blurTask = null;
									}
								}
							}
						});
					}
				}
				if (this.blurredImage != null)
				{
					g.DrawImageUnscaled(this.blurredImage, Point.Empty);
				}
			}
		}

		/// <summary>
		/// Guards the base-image swap, generation, disposal flag, blurred image and blur task
		/// between UI and worker threads.
		/// </summary>
		private readonly object syncLock = new object();

		private Bitmap imageWithoutElement;

		/// <summary>
		/// Bumped on each change of the base image and on Dispose; the blur task compares it to
		/// discard results for an older image.
		/// </summary>
		private int imageGeneration;

		private bool isDisposed;

		private Bitmap blurredImage;

		private Task blurTask;

		/// <summary>
		/// Overlay for multi-hole tinting, sized to the base image; rebuilt when it is null or
		/// useCache is false.
		/// </summary>
		private Bitmap holesOverlayCache;

		/// <summary>
		/// Default for new and loaded instances alike; Save writes it as the first field.
		/// </summary>
		private int version = 3;

		private Rectangle canvas;

		private int containerCounter;

		private List<DrawableContainer> containers;

		private EditableImageMetadata metadata;
	}
}
