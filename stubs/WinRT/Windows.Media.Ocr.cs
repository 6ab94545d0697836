// Stand-in for the Windows Runtime namespaces Windows.Media.Ocr, Windows.Graphics.Imaging and
// Windows.Globalization (host OS API). No recognizer language is installed here, so
// OcrEngine.TryCreate* return null, as on a Windows system without OCR languages; decoding to a
// SoftwareBitmap is not available.
using System;
using System.Collections.Generic;
using Windows.Foundation;
using Windows.Globalization;
using Windows.Graphics.Imaging;
using Windows.Storage.Streams;

namespace Windows.Globalization
{
    public enum LanguageLayoutDirection
    {
        Ltr = 0,
        Rtl = 1,
        TtbLtr = 2,
        TtbRtl = 3,
    }

    public sealed class Language
    {
        private static readonly HashSet<string> RightToLeft = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "ar", "he", "fa", "ur", "yi", "ps", "sd", "ug", "dv" };

        /// <summary>
        /// Any string is accepted here, while the WinRT constructor throws for a tag that is not
        /// well formed.
        /// </summary>
        public Language(string languageTag)
        {
            this.LanguageTag = languageTag;
        }

        public string LanguageTag { get; }

        /// <summary>
        /// The tag itself is returned here (NativeName likewise), whereas WinRT gives a readable,
        /// localized language name.
        /// </summary>
        public string DisplayName => this.LanguageTag;

        public string NativeName => this.LanguageTag;

        /// <summary>
        /// Only the primary subtag is checked against the fixed set above, so "ar-EG" gives Rtl and
        /// "en-US" gives Ltr; the vertical directions are never returned, unlike WinRT, which takes
        /// the direction from its own language data.
        /// </summary>
        public LanguageLayoutDirection LayoutDirection =>
            RightToLeft.Contains(this.LanguageTag.Split('-')[0]) ? LanguageLayoutDirection.Rtl : LanguageLayoutDirection.Ltr;
    }
}

namespace Windows.Graphics.Imaging
{
    public enum BitmapPixelFormat
    {
        Unknown = 0,
        Rgba16 = 12,
        Rgba8 = 30,
        Gray16 = 57,
        Gray8 = 62,
        Bgra8 = 87,
        Nv12 = 103,
    }

    public enum BitmapAlphaMode
    {
        Premultiplied = 0,
        Straight = 1,
        Ignore = 2,
    }

    public enum ExifOrientationMode
    {
        IgnoreExifOrientation = 0,
        RespectExifOrientation = 1,
    }

    public enum ColorManagementMode
    {
        DoNotColorManage = 0,
        ColorManageToSRgb = 1,
    }

    public sealed class BitmapTransform
    {
        public uint ScaledWidth { get; set; }

        public uint ScaledHeight { get; set; }
    }

    public sealed class PixelDataProvider
    {
        private readonly byte[] pixels;

        internal PixelDataProvider(byte[] pixels)
        {
            this.pixels = pixels;
        }

        public byte[] DetachPixelData() => this.pixels;
    }

    public sealed class SoftwareBitmap : IDisposable
    {
        private SoftwareBitmap()
        {
        }

        public int PixelWidth { get; private set; }

        public int PixelHeight { get; private set; }

        public BitmapPixelFormat BitmapPixelFormat { get; private set; }

        public void Dispose()
        {
        }
    }

    public sealed class BitmapDecoder
    {
        private BitmapDecoder()
        {
        }

        public uint PixelWidth { get; private set; }

        public uint PixelHeight { get; private set; }

        public static IAsyncOperation<BitmapDecoder> CreateAsync(IRandomAccessStream stream) => TaskAsyncOperation<BitmapDecoder>.NotAvailable("BitmapDecoder");

        public IAsyncOperation<SoftwareBitmap> GetSoftwareBitmapAsync() => TaskAsyncOperation<SoftwareBitmap>.NotAvailable("BitmapDecoder");

        public IAsyncOperation<PixelDataProvider> GetPixelDataAsync(BitmapPixelFormat pixelFormat, BitmapAlphaMode alphaMode, BitmapTransform transform, ExifOrientationMode exifOrientationMode, ColorManagementMode colorManagementMode) =>
            TaskAsyncOperation<PixelDataProvider>.NotAvailable("BitmapDecoder");
    }
}

namespace Windows.Media.Ocr
{
    public sealed class OcrWord
    {
        public string Text { get; internal set; }

        public Rect BoundingRect { get; internal set; }
    }

    public sealed class OcrLine
    {
        public string Text { get; internal set; }

        public IReadOnlyList<OcrWord> Words { get; internal set; } = new OcrWord[0];
    }

    public sealed class OcrResult
    {
        public string Text { get; internal set; }

        public IReadOnlyList<OcrLine> Lines { get; internal set; } = new OcrLine[0];

        public double? TextAngle { get; internal set; }
    }

    public sealed class OcrEngine
    {
        private OcrEngine()
        {
        }

        /// <summary>No recognizer language is installed.</summary>
        public static IReadOnlyList<Language> AvailableRecognizerLanguages { get; } = new Language[0];

        public static uint MaxImageDimension => 2600;

        public Language RecognizerLanguage { get; private set; }

        public static bool IsLanguageSupported(Language language) => false;

        public static OcrEngine TryCreateFromUserProfileLanguages() => null;

        public static OcrEngine TryCreateFromLanguage(Language language) => null;

        public IAsyncOperation<OcrResult> RecognizeAsync(SoftwareBitmap bitmap) => TaskAsyncOperation<OcrResult>.NotAvailable("OcrEngine");
    }
}
