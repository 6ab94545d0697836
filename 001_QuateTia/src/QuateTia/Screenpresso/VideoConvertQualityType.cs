/*
 * Normal is 0 and the default; Low is 1, High 2, VeryHigh 3.
 */
namespace QuateTia.Screenpresso {
    public enum VideoConvertQualityType {
        Normal,
        Low,
        High,
        VeryHigh
    }
}
