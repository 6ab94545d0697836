/*
 * Declares the named values for image metadata fields and file-format markers, so a raw number can
 * be cast straight to a member. Each enum's underlying type fixes how wide that raw number may be:
 * ushort for most field values, uint for the bit-flag sets, and byte for single ASCII letters and
 * the GIF and JFIF marker bytes. A value with no member still casts without error but matches no
 * name, so ToString returns its digits. ImageFileFormat and Severity take implicit values starting
 * at 0.
 */
using System;

namespace ExifLibrary
{
    /// <summary>
    /// Indicates the type of an image file.
    /// </summary>
    public enum ImageFileFormat
    {
        /// <summary>
        /// The image type is unknown.
        /// </summary>
        Unknown,
        /// <summary>
        /// The image is a JPEG file.
        /// </summary>
        JPEG,
        /// <summary>
        /// The image is a TIFF file.
        /// </summary>
        TIFF,
        /// <summary>
        /// The image is a PNG file.
        /// </summary>
        PNG,
        /// <summary>
        /// The image is a GIF file.
        /// </summary>
        GIF
    }

    /// <summary>
    /// Flag set whose bits combine, so ReducedResolution | MultiPage gives 3; bit 0x08 has no name,
    /// and MRCSpecific jumps to 0x10.
    /// </summary>
    [Flags]
    public enum NewSubfileType : uint
    {
        ReducedResolution = 0x00000001,
        MultiPage = 0x00000002,
        TransparencyMask = 0x00000004,
        MRCSpecific = 0x00000010
    }

    /// <summary>
    /// Plain values 1 to 3, not flags: here 3 is the single member MultiPage, whereas 3 in
    /// NewSubfileType means two bits set.
    /// </summary>
    public enum SubfileType : ushort
    {
        FullResolution = 1,
        ReducedResolution = 2,
        MultiPage = 3
    }

    public enum FillOrder : ushort
    {
        MSB2LSB = 0x0001,
        LSB2MSB = 0x0002
    }

    /// <summary>
    /// No member has value 0, so default(Orientation) and a field that is never assigned hold an
    /// unnamed value.
    /// </summary>
    public enum Orientation : ushort
    {
        Normal = 1,
        Flipped = 2,
        Rotated180 = 3,
        FlippedAndRotated180 = 4,
        FlippedAndRotatedLeft = 5,
        RotatedLeft = 6,
        FlippedAndRotatedRight = 7,
        RotatedRight = 8
    }

    public enum Threshholding : ushort
    {
        BiLevel = 1,
        HalfTone = 2,
        ErrorDiffuse = 3
    }

    public enum GrayResponseUnit : ushort
    {
        Tenth = 1,
        Hundreth = 2,
        Thousandth = 3,
        TenThousandth = 4,
        HundredThousandth = 5
    }

    /// <summary>
    /// Bits combine, e.g. TwoDimensionalEncoding | FillBits gives 5.
    /// </summary>
    [Flags]
    public enum T4Options : uint
    {
        TwoDimensionalEncoding = 0x0001,
        Uncompressed = 0x0002,
        FillBits = 0x0004
    }

    [Flags]
    public enum T6Options : uint
    {
        /// <summary>
        /// Only bit 0x0002 is named, so 0x0001 has no member here.
        /// </summary>
        Uncompressed = 0x0002
    }

    /// <summary>
    /// Values start at 2, so casting 0 or 1 gives a value with no name.
    /// </summary>
    public enum ResolutionUnit : ushort
    {
        Inches = 2,
        Centimeters = 3
    }

    public enum PlanarConfiguration : ushort
    {
        ChunkyFormat = 1,
        PlanarFormat = 2
    }

    public enum YCbCrPositioning : ushort
    {
        Centered = 1,
        CoSited = 2
    }

    /// <summary>
    /// These sets start at 0, so the default value of each is a named member, here Auto.
    /// </summary>
    public enum ExposureMode : ushort
    {
        Auto = 0,
        Manual = 1,
        AutoBracket = 2
    }

    public enum WhiteBalance : ushort
    {
        Auto = 0,
        Manual = 1
    }

    public enum SceneCaptureType : ushort
    {
        Standard = 0,
        Landscape = 1,
        Portrait = 2,
        NightScene = 3
    }

    public enum GainControl : ushort
    {
        None = 0,
        LowGainUp = 1,
        HighGainUp = 2,
        LowGainDown = 3,
        HighGainDown = 4
    }

    public enum Saturation : ushort
    {
        Normal = 0,
        Low = 1,
        High = 2
    }

    public enum Sharpness : ushort
    {
        Normal = 0,
        Soft = 1,
        Hard = 2
    }

    public enum SubjectDistanceRange : ushort
    {
        Unknown = 0,
        Macro = 1,
        CloseView = 2,
        DistantView = 3
    }

    /// <summary>
    /// Each member's byte is the ASCII code of its letter, so North is 78 and South is 83.
    /// </summary>
    public enum GPSLatitudeRef : byte
    {
        North = (byte)'N',
        South = (byte)'S'
    }

    public enum GPSLongitudeRef : byte
    {
        West = (byte)'W',
        East = (byte)'E'
    }

    public enum GPSAltitudeRef : byte
    {
        AboveSeaLevel = 0,
        BelowSeaLevel = 1
    }

    public enum GPSStatus : byte
    {
        MeasurementInProgress = (byte)'A',
        MeasurementInteroperability = (byte)'V'
    }

    public enum GPSMeasureMode : byte
    {
        TwoDimensional = (byte)'2',
        ThreeDimensional = (byte)'3'
    }

    public enum GPSSpeedRef : byte
    {
        KilometersPerHour = (byte)'K',
        MilesPerHour = (byte)'M',
        /// <summary>
        /// Knots reuses 'N' (78), the same byte as GPSLatitudeRef.North; the two are separate
        /// types, so the values never clash.
        /// </summary>
        Knots = (byte)'N'
    }

    public enum GPSDirectionRef : byte
    {
        TrueDirection = (byte)'T',
        MagneticDirection = (byte)'M'
    }

    public enum GPSDistanceRef : byte
    {
        Kilometers = (byte)'K',
        Miles = (byte)'M',
        Knots = (byte)'N'
    }

    /// <summary>
    /// Unlike the other GPS enums, this one is ushort and uses 0 and 1 rather than letters.
    /// </summary>
    public enum GPSDifferential : ushort
    {
        MeasurementWithoutDifferentialCorrection = 0,
        DifferentialCorrectionApplied = 1
    }

    /// <summary>
    /// Values are 0x10, 0x11 and 0x13; 0x12 has no member.
    /// </summary>
    public enum JFIFExtension : byte
    {
        ThumbnailJPEG = 0x10,
        ThumbnailPaletteRGB = 0x11,
        Thumbnail24BitRGB = 0x13
    }

    public enum GIFSeparator : byte
    {
        ImageDescriptor = 0x2C,
        Extension = 0x21,
        Terminator = 0x3B
    }

    public enum GIFExtensionLabel : byte
    {
        GraphicControlExtension = 0xF9,
        CommentExtension = 0xFE,
        /// <summary>
        /// PlainTextExtension is 0x01, while the other labels are all 0xF9 or above.
        /// </summary>
        PlainTextExtension = 0x01,
        ApplicationExtension = 0xFF
    }

    /// <summary>
    /// Implicit values are Info 0, Warning 1 and Error 2, so numeric comparison ranks them in that
    /// order.
    /// </summary>
    public enum Severity
    {
        Info,
        Warning,
        Error
    }

    public enum JFIFDensityUnit : byte
    {
        None = 0,
        DotsPerInch = 1,
        DotsPerCm = 2
    }

    /// <summary>
    /// SceneType and FileSource each name one byte, 0x01 and 0x03; every other byte casts to an
    /// unnamed value.
    /// </summary>
    public enum SceneType : byte
    {
        DirectlyPhotographedImage = 0x01
    }

    public enum FileSource : byte
    {
        DSC = 0x03
    }
}
