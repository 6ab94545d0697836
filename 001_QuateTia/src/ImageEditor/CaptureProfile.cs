using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using Windows.Media.MediaProperties;
using Windows.Storage;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QuateTia.Screenpresso;
using static QuateTia.Screenpresso.CustomSettings;

namespace ImageEditor
{
    /// <summary>
    /// Turns a VideoQualityLevel into three fixed encoder settings (frame rate, bitrate divisor and
    /// an optional compression quality). It then uses them to build an MP4 encoding profile sized
    /// for a given capture area. Every field is set once in the constructor and only read
    /// afterwards.
    /// </summary>
    internal sealed class CaptureProfile
    {
        /// <summary>
        /// BuildProfile writes this value under RateControlModeKey only when a compression quality
        /// is present.
        /// </summary>
        private const uint QualityRateControlMode = 3u;

        private readonly VideoQualityLevel quality;

        private readonly int frameRate;

        /// <summary>
        /// The preset's bitrate is divided by this value with unsigned integer division, so 1 keeps
        /// it unchanged and 26 keeps about one twenty-sixth of it.
        /// </summary>
        private readonly uint bitrateDivisor;

        /// <summary>
        /// Only UltraHigh leaves this null, and then BuildProfile skips both rate control
        /// properties.
        /// </summary>
        private readonly uint? compressionQuality;

        public int FrameRate
        {
            get
            {
                return frameRate;
            }
        }

        public uint BitrateDivisor
        {
            get
            {
                return bitrateDivisor;
            }
        }

        public uint? CompressionQuality
        {
            get
            {
                return compressionQuality;
            }
        }

        public CaptureProfile(VideoQualityLevel quality)
        {
            this.quality = quality;
            // For example, Normal gives 30 fps, a bitrate divided by 7 and quality 75. Any value
            // outside the six listed levels, such as a cast integer, throws.
            switch (quality)
            {
                case VideoQualityLevel.VeryLow:
                    frameRate = 12;
                    bitrateDivisor = 26u;
                    compressionQuality = 50u;
                    break;
                case VideoQualityLevel.Low:
                    frameRate = 15;
                    bitrateDivisor = 16u;
                    compressionQuality = 60u;
                    break;
                case VideoQualityLevel.Normal:
                    frameRate = 30;
                    bitrateDivisor = 7u;
                    compressionQuality = 75u;
                    break;
                case VideoQualityLevel.High:
                    frameRate = 60;
                    bitrateDivisor = 2u;
                    compressionQuality = 85u;
                    break;
                case VideoQualityLevel.VeryHigh:
                    frameRate = 60;
                    bitrateDivisor = 1u;
                    compressionQuality = 95u;
                    break;
                case VideoQualityLevel.UltraHigh:
                    frameRate = 60;
                    bitrateDivisor = 1u;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("quality");
            }
        }

        public MediaEncodingProfile CreateProfile(int width, int height)
        {
            // BuildProfile runs inside the delegate handed to
            // WinRtCaptureHelper.RunOnCaptureThread, and whatever that call returns is passed back
            // to the caller.
            return WinRtCaptureHelper.RunOnCaptureThread(() => BuildProfile(width, height));
        }

        private MediaEncodingProfile BuildProfile(int width, int height)
        {
            // The even rounding below needs at least 2 in each dimension. The exception names
            // width even when only height is too small.
            if (width < 2 || height < 2)
            {
                throw new ArgumentOutOfRangeException("width");
            }
            // 2073600 is 1920 × 1080. A capture larger than that, or a quality level of VeryHigh
            // or above, starts from the Uhd2160p preset. Everything else starts from
            // HD1080p.
            MediaEncodingProfile mediaEncodingProfile = MediaEncodingProfile.CreateMp4((width * (long)height > 2073600L || quality >= VideoQualityLevel.VeryHigh) ? VideoEncodingQuality.Uhd2160p : VideoEncodingQuality.HD1080p);
            // At Normal the preset bitrate is divided by 7, and any remainder is dropped.
            mediaEncodingProfile.Video.Bitrate /= BitrateDivisor;
            mediaEncodingProfile.Video.ProfileId = H264ProfileIds.High;
            uint? compressionQuality = CompressionQuality;
            // The rate control mode and the quality value are stored together, so a profile has
            // either both properties or neither.
            if (compressionQuality.HasValue)
            {
                mediaEncodingProfile.Video.Properties[RateControlModeKey] = QualityRateControlMode;
                MediaPropertySet properties = mediaEncodingProfile.Video.Properties;
                Guid key = QualityKey;
                // This re-reads the same property, so the value stored is the one whose HasValue
                // was just checked.
                compressionQuality = CompressionQuality;
                properties[key] = compressionQuality.Value;
            }
            // The scale fits the output inside 3840×2160, keeps the aspect ratio and never
            // enlarges. For example, 5120×2880 gives min(0.75, 0.75) = 0.75 and so 3840×2160,
            // while 1366×768 keeps a scale of 1.
            double scale = Math.Min(1.0, Math.Min(3840.0 / width, 2160.0 / height));
            // Masking with -2 clears the lowest bit to round down to an even size, so 1365 becomes
            // 1364. Math.Max keeps the result at least 2.
            mediaEncodingProfile.Video.Width = (uint)(Math.Max(2, (int)(width * scale) & -2));
            mediaEncodingProfile.Video.Height = (uint)(Math.Max(2, (int)(height * scale) & -2));
            // The frame rate is expressed as the fraction FrameRate/1.
            mediaEncodingProfile.Video.FrameRate.Numerator = (uint)FrameRate;
            mediaEncodingProfile.Video.FrameRate.Denominator = 1u;
            return mediaEncodingProfile;
        }

        /// <summary>
        /// This is the key for the Video.Properties entry that holds QualityRateControlMode.
        /// </summary>
        private static readonly Guid RateControlModeKey = new Guid("1c0608e9-370c-4710-8a58-cb6181c42423");

        /// <summary>
        /// This is the key for the Video.Properties entry that holds the compression quality.
        /// </summary>
        private static readonly Guid QualityKey = new Guid("fcbf57a3-7ea5-4b0c-9644-69b40c39c391");
    }

    /// <summary>
    /// Collects named diagnostics per root exception through SetContext, and sends at most one
    /// telemetry payload per root exception through ReportFailure. Every failure inside the
    /// reporter is swallowed, so callers never see an exception from it.
    /// </summary>
    internal static class CrashReporter
    {
        // Live failures are retained by their root exception.
        private static readonly ConditionalWeakTable<Exception, ExceptionContext> contexts =
            new ConditionalWeakTable<Exception, ExceptionContext>();

        /// <summary>
        /// Both fields are read and written only while holding a lock on the instance itself.
        /// </summary>
        private sealed class ExceptionContext
        {
            internal bool isSent;
            internal readonly JObject diagnostics = new JObject();
        }

        /// <summary>
        /// Holds the permission check, the two readers and the sender as replaceable delegates. The
        /// four-argument ReportFailure takes an instance, so each can be swapped per call.
        /// </summary>
        internal sealed class ReportServices
        {
            /// <summary>
            /// Both conditions must hold: SendDiagnosticData must be true and NoStats must not be
            /// true. A null App.Instance or null settings yields false before Policies is touched.
            /// </summary>
            internal Func<bool> IsReportingAllowed = () =>
            {
                var settings = App.Instance?.Settings;
                return (settings?.SendDiagnosticData ?? false) &&
                    App.Instance.Policies?.NoStats != true;
            };
            internal Func<JObject> SettingsReader = ReadSettings;
            internal Func<JObject> EnvironmentReader = ReadEnvironment;
            internal Func<JObject, Task<bool>> SendPayload =
                data => TelemetryClient.SendAsync(data, default(CancellationToken));
        }

        /// <summary>
        /// Attaches a snapshot under the given name to the root exception. A later call with the
        /// same name overwrites it. The context is read before the lock is taken, and a reader that
        /// throws is stored as a diagnosticError entry.
        /// </summary>
        internal static void SetContext(Exception exception, string name, Func<JObject> context)
        {
            try
            {
                if (exception == null || context == null)
                    return;
                // Keying by GetBaseException lets different wrappers of the same root failure
                // share one entry. ConditionalWeakTable matches keys by reference and lets an
                // entry go once its exception is collected.
                var data = contexts.GetValue(
                    exception.GetBaseException(), _ => new ExceptionContext());
                var prepared = ReadSafely(context);
                lock (data)
                    data.diagnostics[name] = prepared;
            }
            catch { }
        }

        internal static void ReportFailure(
            Exception exception, string location, Func<JObject> context = null)
        {
            ReportFailure(exception, location, context, new ReportServices());
        }

        internal static void ReportFailure(
            Exception exception, string location, Func<JObject> context,
            ReportServices services)
        {
            try
            {
                // Expected failures and disabled reporting return before the entry is marked sent.
                // A later call for the same root can therefore still report if reporting becomes
                // allowed.
                if (exception == null || IsExpectedFailure(exception) || !services.IsReportingAllowed())
                    return;
                var root = exception.GetBaseException();
                var data = contexts.GetValue(root, _ => new ExceptionContext());
                JObject diagnostics;
                // Checking and setting isSent under the lock means only the first of several
                // concurrent callers for a root sends anything. DeepClone keeps later SetContext
                // calls from changing the copy being sent.
                lock (data)
                {
                    if (data.isSent)
                        return;
                    data.isSent = true;
                    diagnostics = (JObject)data.diagnostics.DeepClone();
                }

                // The send is started and not awaited, so ReportFailure returns immediately.
                // SendAsync swallows any send error.
                _ = SendAsync(
                    new JObject
                    {
                        ["event"] = "video_recording_failed",
                        ["location"] = location,
                        ["utcTime"] = DateTime.UtcNow.ToString("o"),
                        ["exception"] = new JObject
                        {
                            ["type"] = exception.GetType().FullName,
                            ["message"] = exception.Message,
                            ["hresult"] = exception.HResult.ToString("X8"),
                            ["detail"] = exception.ToString(),
                            ["rootType"] = root.GetType().FullName,
                            ["rootHresult"] = root.HResult.ToString("X8"),
                        },
                        ["settings"] = ReadSafely(services.SettingsReader),
                        ["environment"] = ReadSafely(services.EnvironmentReader),
                        ["context"] = ReadSafely(context),
                        ["diagnostics"] = diagnostics,
                    }, services.SendPayload);
            }
            catch { }
        }

        private static async Task SendAsync(
            JObject payload, Func<JObject, Task<bool>> send)
        {
            // The bool returned by the sender is ignored.
            try { await send(payload).ConfigureAwait(false); }
            catch { }
        }

        /// <summary>
        /// An AggregateException counts as expected only when it is non-empty and every inner
        /// exception is expected. The recording exceptions are checked before the inner exception,
        /// and any other exception that has an inner one is judged only by that inner one. For
        /// example, an InvalidOperationException wrapping an OperationCanceledException is
        /// expected, but an OperationCanceledException wrapping an IOException is reported.
        /// </summary>
        private static bool IsExpectedFailure(Exception exception)
        {
            if (exception is AggregateException aggregate)
            {
                if (aggregate.InnerExceptions.Count == 0)
                    return false;
                foreach (var child in aggregate.InnerExceptions)
                    if (!IsExpectedFailure(child))
                        return false;
                return true;
            }
            if (exception is RecordingAccessException) return true;
            if (exception is RecordingSaveException) return true;
            if (exception.InnerException != null)
                return IsExpectedFailure(exception.InnerException);
            if (exception is OperationCanceledException ||
                exception is ThreadAbortException)
                return true;
            // A RiffException is expected only when its kind is FileTooLarge.
            return exception is RiffException riff &&
                riff.FailureKind == RiffException.ErrorType.FileTooLarge;
        }

        private static JObject ReadSafely(Func<JObject> read)
        {
            // A null delegate or a null result gives null. A reader that throws becomes an object
            // carrying only the exception's type name, so one faulty reader cannot stop the
            // report.
            try { return (JObject)read?.Invoke()?.DeepClone(); }
            catch (Exception ex) { return new JObject { ["diagnosticError"] = ex.GetType().FullName }; }
        }

        private static JObject ReadSettings()
        {
            var s = App.Instance?.Settings;
            // Without settings the payload's settings field is null.
            if (s == null) return null;
            var r = s.LastVideoRegion;
            return new JObject
            {
                ["recorder"] = s.VideoRecorder.ToString(), ["region"] = new JObject
                    { ["x"] = r.X, ["y"] = r.Y, ["width"] = r.Width, ["height"] = r.Height },
                ["fps"] = s.VideoFps, ["quality"] = s.VideoCaptureQuality.ToString(),
                ["hardwareAcquisition"] = s.CaptureHardwareAcquisition,
                ["hardwareRendering"] = s.CaptureHardwareRendering,
                ["hardwareEncoding"] = s.VideoCompressionHardwareAcceleration,
                ["microphone"] = s.AudioRecordMicrophone, ["systemAudio"] = s.AudioRecordSystem,
                ["watermark"] = s.WatermarkVideoEnable, ["privacyBlur"] = s.VideoBlurSensitiveData,
            };
        }

        /// <summary>
        /// This runs on the thread that calls ReportFailure, so threadId and apartment describe
        /// that caller's thread. An exception from GetDiagnostics is turned into a diagnosticError
        /// by ReadSafely.
        /// </summary>
        private static JObject ReadEnvironment() => new JObject
        {
            ["osVersion"] = Environment.OSVersion.VersionString,
            ["clrVersion"] = Environment.Version.ToString(),
            ["os64Bit"] = Environment.Is64BitOperatingSystem,
            ["process64Bit"] = Environment.Is64BitProcess,
            ["processorCount"] = Environment.ProcessorCount,
            ["remoteSession"] = SystemInformation.TerminalServerSession,
            ["threadId"] = Thread.CurrentThread.ManagedThreadId,
            ["apartment"] = Thread.CurrentThread.GetApartmentState().ToString(),
            ["graphics"] = CaptureDeviceFactory.GetDiagnostics(),
        };
    }
}
