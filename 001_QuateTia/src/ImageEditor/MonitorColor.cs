using QuateTia;

namespace ImageEditor
{
    /// <summary>
    /// Colour state of one monitor for HDR frames: the SDR white level in nits (Transform) and
    /// whether the monitor shows HDR (Whitepoint), as HdrToSdrConverter.Convert takes them.
    /// The host's advanced-colour query (DisplayConfig SDR white level) is not available to this
    /// build, so the Windows default for SDR content is used and HDR is reported off.
    /// </summary>
    internal sealed class MonitorColor
    {
        /// <summary>Windows' default SDR white level, in nits.</summary>
        public const float DefaultSdrWhiteLevel = 80f;

        private static readonly XLogger log = new XLogger("MonitorColor", false);

        private readonly ScreenInfo screen;

        public MonitorColor(ScreenInfo screen)
        {
            this.screen = screen;
            this.Refresh();
        }

        /// <summary>SDR white level of the monitor in nits.</summary>
        public float Transform { get; private set; }

        /// <summary>Whether the monitor is in HDR (advanced colour) mode.</summary>
        public bool Whitepoint { get; private set; }

        /// <summary>Reads the monitor's colour state again, as it may change while recording.</summary>
        public void Refresh()
        {
            this.Transform = GetSdrWhiteLevel(this.screen?.DeviceName);
            this.Whitepoint = false;
        }

        /// <summary>SDR white level in nits of the display with this device name.</summary>
        public static float GetSdrWhiteLevel(string deviceName)
        {
            log.StartMethod(XLoggerLevel.Debug, "GetSdrWhiteLevel", "deviceName", deviceName);
            return DefaultSdrWhiteLevel;
        }
    }
}
