/*
 * Holds the watermark configuration for captures: an optional image and an optional text, each
 * with its own style settings and canvas anchor, and turns it into the text to draw. The Bitmap is
 * skipped by the XML serializer and reaches XML as PNG bytes through RawImage instead. The text is
 * passed through string.Format with the current time, user name and machine name, or becomes a
 * running clock on videos. Clone returns a copy that owns its own bitmap and settings objects.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Xml.Serialization;

namespace QuateTia.Screenpresso { 
    [Serializable()] // WaterMarkSettings
    public class WaterMarkSettings
    {
        bool useImage;
        Bitmap watermarkImage;
        ImageSettings imageSettings;
        CanvasAnchorType imageAnchor;
        bool useText;
        /// <summary>
        /// When set, video captures show a minutes:seconds clock in place of the text, while still
        /// captures keep using the formatted text.
        /// </summary>
        bool watermarkTextIsTimestamp;
        string watermarkText;
        TextSettings textSettings;
        CanvasAnchorType textAnchor = CanvasAnchorType.SE;

        /// <summary>
        /// These defaults match the DefaultValue attributes on ImageAnchor, UseText and TextAnchor,
        /// so the XML serializer leaves those elements out for untouched settings.
        /// </summary>
        public WaterMarkSettings()  // Constructor
        {
            imageSettings = new ImageSettings() { Transparency = 0.4f, ShadowLevel = 0.5f };
            imageAnchor = CanvasAnchorType.Center;

            useText = true;

            watermarkText = DefaultWatermarkText;

            textSettings = new TextSettings();

            // Each font is tried in turn, and if creating one throws, the next choice is used,
            // ending at Microsoft Sans Serif 8.25.
            try {
                textSettings.TextFont = new Font("Bookman Old Style", 18);
            }
            catch {
                try {
                    textSettings.TextFont = new Font("Arial", 12);
                }
                catch (Exception) {
                    textSettings.TextFont = new Font("Microsoft Sans Serif", 8.25F);
                }
            }

            textSettings.TextColorHtml = "#527AAE";
            textSettings.Transparency = 0.8f;
            textSettings.GlowColorHtml = "#D2D2D2";
            textSettings.GlowWidth = 2;
            textSettings.GlowBlurRadius = 3;
            textSettings.ShadowLevel = 0;
            textAnchor = CanvasAnchorType.SE;
        }

        public static string DefaultWatermarkText { get { return AppInfo.Title + ".com"; } }

        public bool UseImage {
            get { return useImage; }
            set { useImage = value; }
        }

        [XmlIgnore]
        public Bitmap WatermarkImage {
            get { return watermarkImage; }
            set { watermarkImage = value; }
        }

        [XmlElement(ElementName = "Image")]
        public byte[] RawImage {
            // The bitmap is encoded as PNG on every read, and having no image gives null.
            get {
                if (watermarkImage == null) return null;
                using (var stream = new MemoryStream()) {
                    watermarkImage.Save(stream, ImageFormat.Png);
                    return stream.ToArray();
                }
            }
            set {
                // The previous bitmap is disposed before it is replaced, and a null value clears
                // the image.
                if (watermarkImage != null) watermarkImage.Dispose();
                if (value == null) { watermarkImage = null; return; }
                var stream = new MemoryStream(value);
                // GDI+ needs the source stream for the image's lifetime, so it stays open. If the
                // decoded image is not a Bitmap, the field becomes null.
                watermarkImage = Image.FromStream(stream) as Bitmap;
            }
        }

        public ImageSettings ImageSettings {
            get { return imageSettings; }
            set { imageSettings = value; }
        }

        [DefaultValue(CanvasAnchorType.Center)]
        public CanvasAnchorType ImageAnchor {
            get { return imageAnchor; }
            set { imageAnchor = value; }
        }

        [DefaultValue(true)]
        public bool UseText {
            get { return useText; }
            set { useText = value; }
        }

        public bool WatermarkTextIsTimestamp {
            get { return watermarkTextIsTimestamp; }
            set { watermarkTextIsTimestamp = value; }
        }

        public string WatermarkText {
            get { return watermarkText; }
            set { watermarkText = value; }
        }

        public TextSettings TextSettings {
            get { return textSettings; }
            set { textSettings = value; }
        }

        [DefaultValue(CanvasAnchorType.SE)]
        public CanvasAnchorType TextAnchor {
            get { return textAnchor; }
            set { textAnchor = value; }
        }

        /// <summary>
        /// Fills the placeholders: {0} is DateTime.Now, {1} the user name and {2} the machine name,
        /// so "{1} {0:HH:mm}" gives the user and the hour:minute. Null or empty text comes back
        /// unchanged. A bad pattern such as "{3}" or a lone brace makes Format throw, which yields
        /// an empty string unless canThrowException rethrows it.
        /// </summary>
        public static string GetWatermarkText(string watermarkText, bool canThrowException = false)
        {
            try {
                if (string.IsNullOrEmpty(watermarkText))
                    return watermarkText;
                return string.Format(watermarkText, DateTime.Now, Environment.UserName, Environment.MachineName);
            }
            catch (Exception) {
                if (canThrowException) throw;
                return string.Empty;
            }
        }

        public string GetWatermarkText(bool forVideo)
        {
            if (watermarkTextIsTimestamp) {
                if (forVideo) {
                    var now = DateTime.Now;
                    var timeSpan = now.TimeOfDay;
                    // Only the minutes and seconds of the time of day are shown, so at 14:05:09
                    // this returns "05:09".
                    return timeSpan.ToString("mm\\:ss");
                }
            }
            // This line is reached for still captures, or when the text is not a timestamp.
            return GetWatermarkText(watermarkText);
        }

        public WaterMarkSettings Clone()
        {
            // curOp records which step was running, so the wrapped exception can tell the shallow
            // copy (1) from the bitmap copy (2) and the settings copies (3, 4).
            string curOp = "1";
            try {
                // MemberwiseClone shares the bitmap and settings objects with the original, and
                // the steps below swap in copies so changing them in one instance leaves the other
                // alone.
                var clone = (WaterMarkSettings)this.MemberwiseClone();
                if (watermarkImage != null) {
                    curOp = "2";
                    clone.WatermarkImage = (Bitmap)watermarkImage.Clone();
                }
                if (this.ImageSettings != null) {
                    curOp = "3";
                    clone.ImageSettings = (ImageSettings)clone.ImageSettings.Clone();
                }
                if (this.TextSettings != null) {
                    curOp = "4";
                    clone.TextSettings = (TextSettings)clone.TextSettings.Clone();
                }
                return clone;
            }
            catch (Exception ex) {
                throw new SettingsForms.OperationException("WaterMarkSettings", "Clone", curOp, ex);
            }
        }
    }
}
