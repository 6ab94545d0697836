/*
 * Holds the watermark options for images and video: an optional bitmap with its image settings and
 * anchor, and a text with its font, colors, glow and anchor. The defaults are a centered,
 * semi-transparent image and text in the south-east corner. For XML serialization the bitmap
 * itself is skipped and travels as PNG bytes through RawImage. The watermark text is a composite
 * format string filled in at use time with the current time, user name and machine name, and video
 * can show a minutes:seconds timestamp instead. Clone starts from a shallow copy and then swaps in
 * its own copies of the bitmap and both settings objects.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Xml.Serialization;
using ImageEditing;

namespace QuateTia.Screenpresso
{
	[Serializable]
	public class WaterMarkSettings
	{
		public WaterMarkSettings()
		{
			this.imageSettings = new ImageSettings
			{
				Transparency = 0.4f,
				ShadowLevel = 0.5f
			};
			this.imageAnchor = CanvasAnchorType.Center;
			this.useText = true;
			this.watermarkText = WaterMarkSettings.DefaultWatermarkText;
			this.textSettings = new TextSettings();
			// Each font constructor that throws falls through to the next, smaller font.
			try
			{
				this.textSettings.TextFont = new Font("Bookman Old Style", 18f);
			}
			catch
			{
				try
				{
					this.textSettings.TextFont = new Font("Arial", 12f);
				}
				catch (Exception)
				{
					this.textSettings.TextFont = new Font("Microsoft Sans Serif", 8.25f);
				}
			}
			this.textSettings.TextColorHtml = "#527AAE";
			this.textSettings.Transparency = 0.8f;
			this.textSettings.GlowColorHtml = "#D2D2D2";
			this.textSettings.GlowWidth = 2;
			this.textSettings.GlowBlurRadius = 3;
			this.textSettings.ShadowLevel = 0f;
			this.textAnchor = CanvasAnchorType.SE;
		}

		public static string DefaultWatermarkText
		{
			get
			{
				return AppInfo.Title + ".com";
			}
		}

		public bool UseImage
		{
			get
			{
				return this.useImage;
			}
			set
			{
				this.useImage = value;
			}
		}

		[XmlIgnore]
		public Bitmap WatermarkImage
		{
			get
			{
				return this.watermarkImage;
			}
			set
			{
				this.watermarkImage = value;
			}
		}

		[XmlElement(ElementName = "Image")]
		public byte[] RawImage
		{
			get
			{
				// With no image, the method returns null, so no Image element carries data.
				if (this.watermarkImage == null)
				{
					return null;
				}
				byte[] result;
				using (MemoryStream memoryStream = new MemoryStream())
				{
					this.watermarkImage.Save(memoryStream, ImageFormat.Png);
					result = memoryStream.ToArray();
				}
				return result;
			}
			set
			{
				// The old bitmap is disposed before it is replaced, including when the new value
				// is null.
				Bitmap bitmap = this.watermarkImage;
				if (bitmap != null)
				{
					bitmap.Dispose();
				}
				if (value == null)
				{
					this.watermarkImage = null;
					return;
				}
				// The stream is not disposed here, because an image read with Image.FromStream
				// needs its stream open for the image's lifetime.
				MemoryStream stream = new MemoryStream(value);
				// The cast gives null if the decoded image is not a Bitmap.
				this.watermarkImage = (Image.FromStream(stream) as Bitmap);
			}
		}

		public ImageSettings ImageSettings
		{
			get
			{
				return this.imageSettings;
			}
			set
			{
				this.imageSettings = value;
			}
		}

		/// <summary>
		/// This matches the constructor's default, so XmlSerializer leaves the element out while
		/// the anchor is unchanged.
		/// </summary>
		[DefaultValue(typeof(CanvasAnchorType), "Center")]
		public CanvasAnchorType ImageAnchor
		{
			get
			{
				return this.imageAnchor;
			}
			set
			{
				this.imageAnchor = value;
			}
		}

		[DefaultValue(true)]
		public bool UseText
		{
			get
			{
				return this.useText;
			}
			set
			{
				this.useText = value;
			}
		}

		public bool WatermarkTextIsTimestamp
		{
			get
			{
				return this.watermarkTextIsTimestamp;
			}
			set
			{
				this.watermarkTextIsTimestamp = value;
			}
		}

		public string WatermarkText
		{
			get
			{
				return this.watermarkText;
			}
			set
			{
				this.watermarkText = value;
			}
		}

		public TextSettings TextSettings
		{
			get
			{
				return this.textSettings;
			}
			set
			{
				this.textSettings = value;
			}
		}

		[DefaultValue(typeof(CanvasAnchorType), "SE")]
		public CanvasAnchorType TextAnchor
		{
			get
			{
				return this.textAnchor;
			}
			set
			{
				this.textAnchor = value;
			}
		}

		/// <summary>
		/// Placeholder {0} is DateTime.Now, {1} the user name and {2} the machine name, so "{2}
		/// {0:yyyy}" gives, for example, "PC1 2024". A null or empty input comes back unchanged.
		/// Bad format text such as "{5}" throws. That yields an empty string unless
		/// canThrowException is set, in which case the exception is rethrown.
		/// </summary>
		public static string GetWatermarkText(string watermarkText, bool canThrowException = false)
		{
			string result;
			try
			{
				if (string.IsNullOrEmpty(watermarkText))
				{
					result = watermarkText;
				}
				else
				{
					result = string.Format(watermarkText, DateTime.Now, Environment.UserName, Environment.MachineName);
				}
			}
			catch (Exception)
			{
				if (canThrowException)
				{
					throw;
				}
				result = string.Empty;
			}
			return result;
		}

		public string GetWatermarkText(bool forVideo)
		{
			if (forVideo)
			{
				if (this.watermarkTextIsTimestamp)
				{
					DateTime now = DateTime.Now;
					// Only the minutes and seconds of the time of day are kept: 14:05:37 gives
					// "05:37".
					return now.TimeOfDay.ToString("mm\\:ss");
				}
			}
			return WaterMarkSettings.GetWatermarkText(this.watermarkText, false);
		}

		public WaterMarkSettings Clone()
		{
			string step = "1";
			WaterMarkSettings result;
			try
			{
				// MemberwiseClone shares the bitmap and settings references, so the steps below
				// replace them.
				WaterMarkSettings waterMarkSettings = (WaterMarkSettings)base.MemberwiseClone();
				if (this.watermarkImage != null)
				{
					step = "2";
					waterMarkSettings.WatermarkImage = (Bitmap)this.watermarkImage.Clone();
				}
				if (this.ImageSettings != null)
				{
					step = "3";
					waterMarkSettings.ImageSettings = (ImageSettings)waterMarkSettings.ImageSettings.Clone();
				}
				if (this.TextSettings != null)
				{
					step = "4";
					waterMarkSettings.TextSettings = (TextSettings)waterMarkSettings.TextSettings.Clone();
				}
				result = waterMarkSettings;
			}
			catch (Exception innerException)
			{
				// The step value tells which copy failed: 1 is the shallow copy, 2 the bitmap, 3
				// the image settings and 4 the text settings.
				throw new EditorException("WaterMarkSettings", "Clone", step, innerException);
			}
			return result;
		}

		private bool useImage;

		private Bitmap watermarkImage;

		private ImageSettings imageSettings;

		private CanvasAnchorType imageAnchor;

		private bool useText;

		private bool watermarkTextIsTimestamp;

		private string watermarkText;

		private TextSettings textSettings;

		/// <summary>
		/// This initializer is overwritten by the constructor with the same value.
		/// </summary>
		private CanvasAnchorType textAnchor = CanvasAnchorType.SE;
	}
}
