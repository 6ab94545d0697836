namespace QuateTia.Screenpresso {
    /// <summary>
    /// Output container of a converted or recorded video. Settings store the name, so the order
    /// only matters for the default (Mp4).
    /// </summary>
    public enum VideoFormatType {
        Mp4,
        Gif,
        Wmv,
        Webm,
        Ogv,
        Apng,
        Webp,
        Avi,
        Mkv
    }
}
