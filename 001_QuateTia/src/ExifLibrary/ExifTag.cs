/*
 * Gives each metadata tag an int key made of a group base plus the tag's number inside its group,
 * so equal numbers in different groups stay distinct. The bases are 100000 for the main image,
 * 200000 Exif, 300000 GPS, 400000 interoperability, 500000 thumbnail, 700000 JFIF, 800000 JFXX,
 * 900000 PNG and 1000000 GIF; no member uses the 600000 range. Integer division by 100000 gives
 * the group and the remainder the in-group number, so 236864 splits into 2 and 36864. TIFF-style
 * tag numbers are 16-bit, at most 65535, so they never spill into the next group. Members are not
 * listed in numeric order; only their values matter.
 */
using System;
using System.Linq;

namespace ExifLibrary
{
    /// <summary>
    /// Specifies the meaning of a tag in the
    /// Exif metadata found in JPEG and PNG images.
    /// </summary>
    /// <remarks>
    /// <para>
    /// ExifTag names are taken from the Exif Standard 2.2.
    /// </para>
    /// </remarks>
    public enum ExifTag : int
    {
        /*** Tiff Baseline ***/
        NewSubfileType = 100254, 
        /// <summary>
        /// Main-image group, base 100000: SubfileType is 100000 + 255, and NewSubfileType above is
        /// 100000 + 254.
        /// </summary>
        SubfileType = 100255, 
        ImageWidth = 100256, 
        ImageLength = 100257, 
        BitsPerSample = 100258, 
        Compression = 100259, 
        PhotometricInterpretation = 100262, 
        Threshholding = 100263, 
        CellWidth = 100264, 
        CellLength = 100265, 
        FillOrder = 100266, 
        DocumentName = 100269, 
        ImageDescription = 100270, 
        Make = 100271, 
        Model = 100272, 
        StripOffsets = 100273, 
        Orientation = 100274, 
        SamplesPerPixel = 100277, 
        RowsPerStrip = 100278, 
        StripByteCounts = 100279, 
        MinSampleValue = 100280, 
        MaxSampleValue = 100281, 
        XResolution = 100282, 
        YResolution = 100283, 
        PlanarConfiguration = 100284, 
        PageName = 100285, 
        XPosition = 100286, 
        YPosition = 100287, 
        FreeOffsets = 100288, 
        FreeByteCounts = 100289, 
        GrayResponseUnit = 100290, 
        GrayResponseCurve = 100291, 
        T4Options = 100292, 
        T6Options = 100293, 
        ResolutionUnit = 100296, 
        PageNumber = 100297, 
        TransferFunction = 100301, 
        Software = 100305, 
        DateTime = 100306, 
        Artist = 100315, 
        HostComputer = 100316, 
        Predictor = 100317, 
        WhitePoint = 100318, 
        PrimaryChromaticities = 100319, 
        ColorMap = 100320, 
        HalftoneHints = 100321, 
        TileWidth = 100322, 
        TileLength = 100323, 
        TileOffsets = 100324, 
        TileByteCounts = 100325, 
        InkSet = 100332, 
        InkNames = 100333, 
        NumberOfInks = 100334, 
        DotRange = 100336, 
        TargetPrinter = 100337, 
        ExtraSamples = 100338, 
        SampleFormat = 100339, 
        SMinSampleValue = 100340, 
        SMaxSampleValue = 100341, 
        TransferRange = 100342, 
        JPEGProc = 100512, 
        JPEGInterchangeFormat = 100513, 
        JPEGInterchangeFormatLength = 100514, 
        JPEGRestartInterval = 100515, 
        JPEGLosslessPredictors = 100517, 
        JPEGPointTransforms = 100518, 
        JPEGQTables = 100519, 
        JPEGDCTables = 100520, 
        JPEGACTables = 100521, 
        YCbCrCoefficients = 100529, 
        YCbCrSubSampling = 100530, 
        YCbCrPositioning = 100531, 
        ReferenceBlackWhite = 100532, 
        Copyright = 133432, 
        /*** TIFF Private ***/
        EXIFIFDPointer = 134665, 
        /// <summary>
        /// The pointer tags keep base 100000 like the other main-image tags, e.g. GPSIFDPointer is
        /// 100000 + 34853.
        /// </summary>
        GPSIFDPointer = 134853, 
        /*** Windows Specific Tags ***/
        WindowsTitle = 140091,
        /// <summary>
        /// The Windows tags also use base 100000, e.g. WindowsTitle is 100000 + 40091.
        /// </summary>
        WindowsComment = 140092,
        WindowsAuthor = 140093,
        WindowsKeywords = 140094,
        WindowsSubject = 140095,
        /// <summary>
        /// Rating and RatingPercent (in-group 18246 and 18249) are numerically below the Windows
        /// tags listed before them; source order has no effect on values.
        /// </summary>
        Rating = 118246,
        RatingPercent = 118249,
        /*** Private tags ***/
        ZerothIFDPadding = 159932, 
        /*** Exif IFD Attributes ***/
        // Exif Version
        ExifVersion = 236864, 
        /// <summary>
        /// Exif group, base 200000: ExifVersion above is 200000 + 36864, and FlashpixVersion is
        /// 200000 + 40960.
        /// </summary>
        FlashpixVersion = 240960, 
        // Colorspace Information
        ColorSpace = 240961, 
        // Image Configuration
        ComponentsConfiguration = 237121, 
        CompressedBitsPerPixel = 237122, // Image Compression Mode
        PixelXDimension = 240962, 
        PixelYDimension = 240963, 
        // User Information
        MakerNote = 237500, 
        UserComment = 237510, 
        RelatedSoundFile = 240964, 
        // Date and Time
        DateTimeOriginal = 236867, 
        DateTimeDigitized = 236868, 
        SubSecTime = 237520, 
        SubSecTimeOriginal = 237521, 
        SubSecTimeDigitized = 237522, 
        // Picture-Taking Conditions
        ExposureTime = 233434, 
        FNumber = 233437, 
        ExposureProgram = 234850, 
        SpectralSensitivity = 234852, 
        ISOSpeedRatings = 234855, 
        OECF = 234856, 
        ShutterSpeedValue = 237377, 
        ApertureValue = 237378, 
        BrightnessValue = 237379, 
        ExposureBiasValue = 237380, 
        MaxApertureValue = 237381, 
        SubjectDistance = 237382, 
        MeteringMode = 237383, 
        LightSource = 237384, 
        Flash = 237385, 
        FocalLength = 237386, 
        SubjectArea = 237396, 
        FlashEnergy = 241483, 
        SpatialFrequencyResponse = 241484, 
        FocalPlaneXResolution = 241486, 
        FocalPlaneYResolution = 241487, 
        FocalPlaneResolutionUnit = 241488, 
        SubjectLocation = 241492, 
        ExposureIndex = 241493, 
        SensingMethod = 241495, 
        FileSource = 241728, 
        SceneType = 241729, 
        CFAPattern = 241730, 
        CustomRendered = 241985, 
        ExposureMode = 241986, 
        WhiteBalance = 241987, 
        DigitalZoomRatio = 241988, 
        FocalLengthIn35mmFilm = 241989, 
        SceneCaptureType = 241990, 
        GainControl = 241991, 
        Contrast = 241992, 
        Saturation = 241993, 
        Sharpness = 241994, 
        DeviceSettingDescription = 241995, 
        SubjectDistanceRange = 241996, 
        ImageUniqueID = 242016, 
        CameraOwnerName = 242032,
        BodySerialNumber = 242033,
        LensSpecification = 242034,
        LensMake = 242035,
        LensModel = 242036,
        LensSerialNumber = 242037,
        /// <summary>
        /// This pointer sits in the Exif group (200000 + 40965), while the interoperability tags
        /// use base 400000.
        /// </summary>
        InteroperabilityIFDPointer = 240965, 
        /// <summary>
        /// Shares in-group number 59932 with ZerothIFDPadding; only the base, 200000 versus 100000,
        /// tells the two apart.
        /// </summary>
        ExifIFDPadding = 259932, 
        /// <summary>
        /// OffsetSchema takes the next number, 59933, in the same group.
        /// </summary>
        OffsetSchema = 259933,
        /*** GPS Attributes ***/
        GPSVersionID = 300000, 
        /// <summary>
        /// GPS group, base 300000: GPSVersionID above equals the base, so its in-group number is 0,
        /// and the run climbs without gaps to GPSDifferential at 30.
        /// </summary>
        GPSLatitudeRef = 300001, 
        GPSLatitude = 300002, 
        GPSLongitudeRef = 300003, 
        GPSLongitude = 300004, 
        GPSAltitudeRef = 300005, 
        GPSAltitude = 300006, 
        GPSTimeStamp = 300007, 
        GPSSatellites = 300008, 
        GPSStatus = 300009, 
        GPSMeasureMode = 300010, 
        GPSDOP = 300011, 
        GPSSpeedRef = 300012, 
        GPSSpeed = 300013, 
        GPSTrackRef = 300014, 
        GPSTrack = 300015, 
        GPSImgDirectionRef = 300016, 
        GPSImgDirection = 300017, 
        GPSMapDatum = 300018, 
        GPSDestLatitudeRef = 300019, 
        GPSDestLatitude = 300020, 
        GPSDestLongitudeRef = 300021, 
        GPSDestLongitude = 300022, 
        GPSDestBearingRef = 300023, 
        GPSDestBearing = 300024, 
        GPSDestDistanceRef = 300025, 
        GPSDestDistance = 300026, 
        GPSProcessingMethod = 300027, 
        GPSAreaInformation = 300028, 
        GPSDateStamp = 300029, 
        GPSDifferential = 300030, 
        /*** Interoperability Attributes ***/
        InteroperabilityIndex = 400001, 
        /// <summary>
        /// InteroperabilityIndex above is 400000 + 1; the group's numbers then jump from 2 to 4097
        /// with RelatedImageWidth.
        /// </summary>
        InteroperabilityVersion = 400002, 
        RelatedImageWidth = 404097, 
        RelatedImageHeight = 404098, 
        /*** Thumbnail Image Attributes ***/
        ThumbnailImageWidth = 500256, 
        /// <summary>
        /// Thumbnail group, base 500000, reuses the main group's in-group numbers, so
        /// ThumbnailImageWidth 500256 minus 400000 gives ImageWidth 100256.
        /// </summary>
        ThumbnailImageLength = 500257, 
        ThumbnailBitsPerSample = 500258, 
        ThumbnailCompression = 500259, 
        ThumbnailPhotometricInterpretation = 500262, 
        ThumbnailOrientation = 500274, 
        ThumbnailSamplesPerPixel = 500277, 
        ThumbnailPlanarConfiguration = 500284, 
        ThumbnailYCbCrSubSampling = 500530, 
        ThumbnailYCbCrPositioning = 500531, 
        /// <summary>
        /// Listed after 500531 though numerically lower; each member is identified by its value,
        /// not its position.
        /// </summary>
        ThumbnailXResolution = 500282, 
        ThumbnailYResolution = 500283, 
        ThumbnailResolutionUnit = 500296, 
        ThumbnailStripOffsets = 500273, 
        ThumbnailRowsPerStrip = 500278, 
        ThumbnailStripByteCounts = 500279, 
        ThumbnailJPEGInterchangeFormat = 500513, 
        ThumbnailJPEGInterchangeFormatLength = 500514, 
        ThumbnailTransferFunction = 500301, 
        ThumbnailWhitePoint = 500318, 
        ThumbnailPrimaryChromaticities = 500319, 
        ThumbnailYCbCrCoefficients = 500529, 
        ThumbnailReferenceBlackWhite = 500532, 
        ThumbnailDateTime = 500306, 
        ThumbnailImageDescription = 500270, 
        ThumbnailMake = 500271, 
        ThumbnailModel = 500272, 
        ThumbnailSoftware = 500305, 
        ThumbnailArtist = 500315, 
        ThumbnailCopyright = 533432,
        /*** JFIF Attributes ***/
        JFIFVersion = 700001,
        /// <summary>
        /// JFIF group, base 700000, numbers its entries by hundreds: 1 for JFIFVersion above, 101
        /// to 103 for units and densities, 201 to 203 for the thumbnail entries.
        /// </summary>
        JFIFUnits = 700101,
        XDensity = 700102,
        YDensity = 700103,
        JFIFXThumbnail = 700201,
        JFIFYThumbnail = 700202,
        JFIFThumbnail = 700203,
        /*** JFXX Attributes ***/
        JFXXExtensionCode = 800001,
        /// <summary>
        /// JFXX group, base 800000, uses the same hundreds pattern: 1, then 101 and 102, then 201
        /// and 202.
        /// </summary>
        JFXXXThumbnail = 800101,
        JFXXYThumbnail = 800102,
        JFXXPalette = 800201,
        JFXXThumbnail = 800202,
        /*** PNG Attributes ***/
        PNGTitle = 900000,
        /// <summary>
        /// PNG group, base 900000: 0 to 9 for the first ten entries, then PNGText at 100 and
        /// PNGTimeStamp at 200.
        /// </summary>
        PNGAuthor = 900001,
        PNGDescription = 900002,
        PNGCopyright = 900003,
        PNGCreationTime = 900004,
        PNGSoftware = 900005,
        PNGDisclaimer = 900006,
        PNGWarning = 900007,
        PNGSource = 900008,
        PNGComment = 900009,
        PNGText = 900100,
        /// <summary>
        /// GIFComment after this is 1000000, so dividing by 100000 gives group 10 and remainder 0.
        /// </summary>
        PNGTimeStamp = 900200,
        /*** GIF Attributes ***/
        GIFComment = 1000000
    }
}
