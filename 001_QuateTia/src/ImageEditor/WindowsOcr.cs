/*
 * Runs Windows OCR on System.Drawing bitmaps, either to extract text or to find words that look
 * sensitive so they can be blurred. Each path saves the bitmap as BMP into an in-memory stream,
 * decodes it to a SoftwareBitmap and passes that to an OcrEngine. FindSensitiveRegions checks
 * policy, engine availability and license, then calls the blocking DoOcrFast and filters words
 * through IsSensitiveText. GetBlurRectanglesAsync does the same detection asynchronously,
 * shrinking the image to the engine limit and mapping boxes back. DoOCR and BeginDoOCR size the
 * image with ComputeScaledSize and hand it to DoOcrPrivate, which joins recognized words into text
 * according to the language.
 */
using System;
using System.Threading.Tasks;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Windows.Foundation;
using Windows.Globalization;
using Windows.Graphics.Imaging;
using Windows.Media.Ocr;
using Windows.Storage.Streams;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;

namespace ImageEditor
{
    internal class WindowsOcr : XAsync
    {
        static readonly QuateTia.XLogger Log = new("OCRWindows", false);

        /// <summary>
        /// Tells whether a recognized word looks like an e-mail address, a credit card number,
        /// an IPv4 address or an sk_/pk_ API key.
        /// </summary>
        internal static bool IsSensitiveText(string text)
        {
            // Empty or whitespace-only words are never treated as sensitive.
            if (string.IsNullOrWhiteSpace(text))
                return false;
            if (new EmailAddressAttribute().IsValid(text))
                return true;
            // The 12-digit minimum runs before the card-number check, so short digit runs are not
            // flagged even when they pass that attribute's checksum.
            if (text.Count(char.IsDigit) >= 12 && new CreditCardAttribute().IsValid(text))
                return true;
            // Anchored to the whole word; each of the four groups may be any one to three digits,
            // with no check of the numeric range.
            if (Regex.IsMatch(text, @"^([0-9]{1,3}\.){3}[0-9]{1,3}$"))
                return true;
            // Not anchored, so a key prefix followed by 24 or more letters or digits matches even
            // inside a longer word such as "key=sk_…".
            return Regex.IsMatch(text, "(sk|pk)_[a-zA-Z0-9]{24,}");
        }

        internal static async Task<List<System.Drawing.Rectangle>> GetBlurRectanglesAsync(System.Drawing.Bitmap image)
        {
            // A missing engine throws here, whereas DoOcrFast returns null in the same case.
            OcrEngine engine = OcrEngine.TryCreateFromUserProfileLanguages();
            if (engine == null)
                throw new InvalidOperationException("Windows OCR is unavailable for video privacy detection.");
            // Scale never exceeds 1, so images are only shrunk; an image whose longest side is
            // twice MaxImageDimension gets scale 0.5.
            double scale = Math.Min(1d, (double)OcrEngine.MaxImageDimension / Math.Max(image.Width, image.Height));
            using System.Drawing.Bitmap scaled = scale < 1d
                ? new System.Drawing.Bitmap(image, new System.Drawing.Size(Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale))))
                : null;
            using var stream = new InMemoryRandomAccessStream();
            (scaled ?? image).Save(stream.AsStream(), System.Drawing.Imaging.ImageFormat.Bmp);
            var decoder = await BitmapDecoder.CreateAsync(stream);
            using var softwareBitmap = await decoder.GetSoftwareBitmapAsync();
            var result = await engine.RecognizeAsync(softwareBitmap);
            // Word boxes are in scaled coordinates, so each edge is divided by scale; left and top
            // are truncated, right and bottom rounded up, then padded by 2 px. With scale 0.5,
            // Left 10.6 gives 21 - 2 = 19 and Right 20.3 gives ceil(40.6) + 2 = 43. Boxes at the
            // image border can therefore get negative coordinates.
            return result.Lines
                .SelectMany(line => line.Words)
                .Where(word => IsSensitiveText(word.Text))
                .Select(word => System.Drawing.Rectangle.FromLTRB(
                    (int)(word.BoundingRect.Left / scale) - 2,
                    (int)(word.BoundingRect.Top / scale) - 2,
                    (int)Math.Ceiling(word.BoundingRect.Right / scale) + 2,
                    (int)Math.Ceiling(word.BoundingRect.Bottom / scale) + 2))
                .ToList();
        }

        /// <summary>
        /// Any exception from LanguageTags becomes an empty array, so callers can simply test
        /// Length.
        /// </summary>
        public static string[] SafeLanguageTags
        {
            get
            {
                try
                {
                    return LanguageTags;
                }
                catch
                {
                    return new string[0];
                }
            }
        }

        /// <summary>
        /// Reads the installed recognizer languages from the runtime and can throw if the OCR API
        /// cannot be reached.
        /// </summary>
        public static string[] LanguageTags => Windows.Media.Ocr.OcrEngine.AvailableRecognizerLanguages.Select(language => language.LanguageTag).ToArray();
        /// <summary>
        /// Reports false for any exception raised while probing the OCR runtime.
        /// </summary>
        public static bool IsOcrAvailable()
        {
            try
            {
                ProbeOcrRuntime();
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Returns null when the feature is blocked (policy, no engine, license refused) but an
        /// empty list when the image is null or OCR gave nothing. Boxes are unpadded and in the
        /// image's own coordinates, because DoOcrFast does not rescale.
        /// </summary>
        public static List<System.Drawing.Rectangle> FindSensitiveRegions(System.Drawing.Bitmap img, System.Windows.Forms.Form owner, bool canFreeTrial = true)
        {
            Log.StartMethod("BlurSensitiveData");
            if (QuateTia.Screenpresso.App.Instance.Policies.NoOcr) { Log.Warn("BlurSensitiveData", 1, "OCR disabled via policies", true); return null; }
            // Requires both a working runtime probe and at least one installed recognizer
            // language; otherwise the user gets a warning box.
            if (!IsOcrAvailable() || SafeLanguageTags.Length == 0)
            {
                Log.Info("BlurSensitiveData", 1, "No OCR engine", true);
                XMessageBox.Show(owner, Resources2.WindowsBuiltInOCREngineIsNotAvailable, AppInfo.Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return null;
            }
            // canFreeTrial picks the tier the license check demands.
            if (!PurchaseForm.ValidateLicense(owner, "BlurSensitiveData", canFreeTrial ? FeatureTier.FreeTrial : FeatureTier.Pro, Resources2.BlurSensitiveData + "."))
            {
                return null;
            }
            var lineRectangles = new List<System.Drawing.Rectangle>();
            // The null-image check comes after the license dialog, so a refused license still
            // returns null first.
            if (img == null)
            {
                return lineRectangles;
            }
            // Null here means no engine or a failure that DoOcrFast already logged and reported.
            var lines = DoOcrFast(img);
            Log.Info("BlurSensitiveData", 1, "OCR end", true);
            if (lines == null)
            {
                Log.Info("BlurSensitiveData", 1, "No lines", true);
                return lineRectangles;
            }

            foreach (var line in lines)
            {
                foreach (var word in line.Words)
                {
                    if (IsSensitiveText(word.Text))
                    {
                        var r = word.BoundingRect;
                        Log.Info("BlurSensitiveData", 2, "BoundingRect", r);
                        // Float bounds are truncated to whole pixels.
                        lineRectangles.Add(new System.Drawing.Rectangle((int)r.X, (int)r.Y, (int)r.Width, (int)r.Height));
                    }
                }
            }
            // Tracked whenever OCR returned lines, including when no word matched.
            LicenseManager2.Tracker.TrackEvent("OCR", "BlurSensitiveData");
            Log.Info("BlurSensitiveData", 3, "End", true);
            return lineRectangles;
        }

        /// <summary>
        /// Do OCR on an image.
        /// </summary>
        public static IReadOnlyList<Windows.Media.Ocr.OcrLine> DoOcrFast(System.Drawing.Bitmap image)
        {
            // Runs recognition on the thread pool and blocks through
            // XTaskWaitHelper.WaitWinformMode. The image is sent at full size without scaling.
            return XTaskWaitHelper.WaitWinformMode(Task.Run(async () =>
            {
                OcrEngine engine = OcrEngine.TryCreateFromUserProfileLanguages();
                if (engine == null) return null;
                try
                {
                    using var stream = new InMemoryRandomAccessStream();
                    image.Save(stream.AsStream(), System.Drawing.Imaging.ImageFormat.Bmp);
                    var bitmap = await BitmapDecoder.CreateAsync(stream);
                    using var softwareBitmap = await bitmap.GetSoftwareBitmapAsync();
                    var result = await engine.RecognizeAsync(softwareBitmap);
                    return result.Lines;
                }
                catch (Exception ex)
                {
                    Log.Exception("DoOcrFast", ex);
                    ExceptionReportForm.ShowException(null, ex, "OCRWindows.DoOcrFast");
                }
                return null;
            }), 150);
        }

        public void BeginDoOCR(System.Drawing.Bitmap image, string lang, object tag)
        {
            Log.StartMethod("BeginDoOCR");
            // The tag is passed with the work to the inherited BeginOperation.
            this.BeginOperation(() => DoOCR(image, lang), tag);
        }

        /// <summary>
        /// Do OCR on an image.
        /// </summary>
        public string DoOCR(System.Drawing.Bitmap image, string lang)
        {
            Log.StartMethod("DoOCR", "image", image, "lang", lang);
            if (image is null) throw new ArgumentNullException(nameof(image));
            // Enlarges small images or shrinks large ones before recognition; a new bitmap is
            // created only when the size changes, and the finally block disposes it.
            System.Drawing.Size scaledSize = ComputeScaledSize(image.Size, OcrEngine.MaxImageDimension);
            System.Drawing.Bitmap? scaled = scaledSize != image.Size ? new System.Drawing.Bitmap(image, scaledSize) : null;
            try
            {
                // Blocks on the thread-pool task; progress 100 is reported only after OCR
                // succeeds.
                var result = Task.Run(() => DoOcrPrivate(scaled ?? image, lang)).GetAwaiter().GetResult();
                FireProgressChanged(100);
                return result;
            }
            finally
            { scaled?.Dispose(); }
        }

        /// <summary>
        /// Keeps aspect ratio; enlarges small images by 4 or 2 when that stays within the OCR engine limit,
        /// and scales down images that exceed it.
        /// </summary>
        internal static System.Drawing.Size ComputeScaledSize(System.Drawing.Size size, uint maxDimension)
        {
            // Sizes and the limit must be positive, or the scale below would be meaningless.
            if (size.Width <= 0 || size.Height <= 0) throw new ArgumentOutOfRangeException(nameof(size));
            if (maxDimension == 0) throw new ArgumentOutOfRangeException(nameof(size));
            int longest = Math.Max(size.Width, size.Height);
            // With maxDimension 10000: longest 2000 gives 4x (8000), 3000 gives 2x (6000), 6000
            // stays 1x, 12000 gives 10000/12000 ≈ 0.833. Multiplying as long keeps the doubled and
            // quadrupled checks from overflowing int.
            double scale = longest > maxDimension ? (double)maxDimension / longest :
                longest * 4L <= maxDimension ? 4d :
                longest * 2L <= maxDimension ? 2d : 1d;
            // Keeps very thin images at least 1 px: 20000×1 with limit 10000 gives height 0.5,
            // truncated to 0, raised to 1.
            return new System.Drawing.Size(Math.Max(1, (int)(size.Width * scale)), Math.Max(1, (int)(size.Height * scale)));
        }

        static void ProbeOcrRuntime()
        {
            // Reading a static property forces the OCR type to load, so an unavailable runtime
            // throws here and IsOcrAvailable reports false.
            _ = Windows.Media.Ocr.OcrEngine.MaxImageDimension;
        }

        private static async Task<string> DoOcrPrivate(System.Drawing.Bitmap image, string lang)
        {
            Log.StartMethod("DoOcrPrivate", "image", image, "lang", lang);
            // pos records the last step reached and is put into the wrapped exception to show
            // where a failure happened.
            string pos = "0";
            try
            {
                Windows.Globalization.Language? language = null;
                OcrEngine engine = null;
                // An invalid tag or engine creation error is only logged; engine stays null and
                // the next check raises the user-facing language message.
                try { 
                    language = new Windows.Globalization.Language(lang);
                    engine = OcrEngine.TryCreateFromLanguage(language); } 
                catch (Exception ex) { Log.Exception(QuateTia.XLoggerLevel.Warning, "DoOcrPrivate", ex); }
                pos = "1";
                if (engine == null)
                    throw new ApplicationException(string.Format(Resources2.FailedToRunOCREngineLang0IsNotAvailable, lang) + Environment.NewLine + Resources2.WindowsOcrLanguageGuidance);
                // Uses the engine's actual recognizer tag from here on, so the script checks below
                // follow the engine rather than the requested string.
                lang = engine.RecognizerLanguage.LanguageTag;
                pos = "2";
                // If layout direction could not be determined, LTR is assumed.
                bool? isRightToLeftLanguage = null;
                try
                {
                    // Here language is non-null because the engine was created from it; if reading
                    // its direction throws, the value stays null and the left-to-right branch is
                    // used.
                    isRightToLeftLanguage = IsRightToLeftLanguage(language);
                }
                catch (Exception ex) { Log.Exception(QuateTia.XLoggerLevel.Warning, "DoOcrPrivate", ex); }
                pos = "3";

                using InMemoryRandomAccessStream stream = new InMemoryRandomAccessStream();
                image.Save(stream.AsStream(), System.Drawing.Imaging.ImageFormat.Bmp);
                pos = "4";
                BitmapDecoder bitmap = await BitmapDecoder.CreateAsync(stream);
                using (SoftwareBitmap softwareBitmap = await bitmap.GetSoftwareBitmapAsync())
                {
                    pos = "5";
                    OcrResult result = await engine.RecognizeAsync(softwareBitmap);

                    pos = "6";
                    string newLine = Environment.NewLine;
                    // Japanese, Chinese and Korean tags are matched by prefix, so regional
                    // variants also qualify.
                    if (lang.StartsWith("ja", StringComparison.OrdinalIgnoreCase)
                     || lang.StartsWith("zh", StringComparison.OrdinalIgnoreCase)
                     || lang.StartsWith("ko", StringComparison.OrdinalIgnoreCase))
                    {
                        pos = "7";
                        // For these languages the words are joined without a separator
                        return string.Join(newLine, result.Lines.Select(line =>
                        {
                            return string.Concat(line.Words.Select(word => word.Text));
                        }));
                    }
                    else if (isRightToLeftLanguage == true)
                    {
                        pos = "8";
                        // Words of each line are reversed and joined with single spaces so the
                        // text reads right to left.
                        return string.Join(newLine, result.Lines.Select(line =>
                        {
                            // From right to left
                            return string.Join(" ", line.Words.Reverse().Select(word => word.Text));
                        }));
                    }
                    else
                    {
                        pos = "9";
                        // Other languages use the engine's own line text unchanged.
                        return string.Join(newLine, result.Lines.Select(line => line.Text));
                    }
                }
            }
            catch (ApplicationException)
            { throw; }
            catch (Exception ex)
            {
                Log.Exception("DoOcrPrivate", ex);
                throw new ScreenStepException("OCRWindows", "DoOcrPrivate", pos, ex);
            }
        }

        private static bool IsRightToLeftLanguage(Windows.Globalization.Language language)
        {
            return language.LayoutDirection == Windows.Globalization.LanguageLayoutDirection.Rtl;
        }

    }
}
