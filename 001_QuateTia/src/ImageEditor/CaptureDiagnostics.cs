/*
 * Measures how long one screen capture takes and reports it when it is slow. Begin makes a new
 * instance the shared current one. Add stamps named steps on it with the milliseconds since Begin.
 * ReportIfSlow closes it and, if capture time plus the delay since the last MarkTrigger reaches
 * the threshold in Hooks and sending is allowed, builds a JSON payload of steps, settings, display
 * and environment data for the sender. Dispose closes the instance and records when it ended, for
 * the next capture's idle time. The expected order is MarkTrigger, Begin, Add calls, ReportIfSlow,
 * Dispose.
 */
namespace ImageEditor
{
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Forms;
    using System.Windows.Media;
    using Newtonsoft.Json.Linq;
    using QuateTia.Screenpresso;

    // Diagnostic de capture lente:
    // chronométrage par étapes (champ 'steps[].atMs'), accumulation
    // protégée par lock + flag 'finished', déclenchement attribué à la
    // capture s'il date de moins de 10 s.
    internal sealed class CaptureDiagnostics : IDisposable
    {
        // Seuil d'envoi par défaut: délai du déclenchement + durée de capture, en ms.
        internal const long DefaultSlowThresholdMs = 800L;

        // Durée max d'attribution d'un déclenchement au contexte de capture.
        internal const long MaxTriggerDelayMs = 10000L;

        // Plafond d'envois par session: 3 ( au-delà, plus d'envoi ).
        internal const int MaxSlowScreenshots = 3;

        /// <summary>
        /// The instance that Add and ReportIfSlow act on, set by Begin and cleared by Dispose. It
        /// is read and written through volatile or interlocked operations because no lock covers
        /// it.
        /// </summary>
        private static CaptureDiagnostics current;

        /// <summary>
        /// Process-wide capture counter; the first instance gets sequence 1.
        /// </summary>
        private static int sequenceCounter;

        /// <summary>
        /// Counts slow reports that passed the threshold and consent checks, including those the
        /// cap then refuses.
        /// </summary>
        private static int sentCount;

        /// <summary>
        /// UTC ticks of the last Dispose; it is 0 until the first one, which makes idleSeconds
        /// null.
        /// </summary>
        private static long lastDisposedTicks;

        /// <summary>
        /// Stopwatch timestamp of the last MarkTrigger. The constructor resets it to 0, so one
        /// trigger is attributed to at most one capture.
        /// </summary>
        private static long triggerTimestamp;

        /// <summary>
        /// Paired with triggerTimestamp and reset to null together with it.
        /// </summary>
        private static string triggerSource;

        private readonly string mode;

        private readonly CaptureOptions settings;

        private readonly int sequence;

        private readonly double? idleSeconds;

        private readonly string trigger;

        /// <summary>
        /// Stays 0 when no trigger was attributed, so readyMs then counts capture time only.
        /// </summary>
        private readonly long triggerDelayMs;

        private readonly Stopwatch stopwatch = Stopwatch.StartNew();

        private readonly JArray steps = new JArray();

        /// <summary>
        /// Guarded by the lock on steps; once true, Add ignores new steps and SendIfSlow does
        /// nothing.
        /// </summary>
        private bool finished;

        /// <summary>
        /// Only the most recent call before Begin counts, as each call overwrites both fields.
        /// </summary>
        internal static void MarkTrigger(string source)
        {
            Volatile.Write(ref triggerSource, source);
            Interlocked.Exchange(ref triggerTimestamp, Stopwatch.GetTimestamp());
        }

        /// <summary>
        /// Replaces any current instance, even one not yet disposed; the older one then receives no
        /// more steps.
        /// </summary>
        internal static CaptureDiagnostics Begin(string mode, CaptureOptions settings)
        {
            CaptureDiagnostics diagnostics = new CaptureDiagnostics(mode, settings);
            Volatile.Write(ref current, diagnostics);
            return diagnostics;
        }

        /// <summary>
        /// Does nothing when there is no current instance or it is finished. details is invoked
        /// inside the lock and only when the step is recorded. Any exception, including one from
        /// details, is swallowed so diagnostics cannot interrupt the capture.
        /// </summary>
        internal static void Add(string name, Func<JObject> details)
        {
            try
            {
                CaptureDiagnostics diagnostics = Volatile.Read(ref current);
                if (diagnostics == null)
                {
                    return;
                }

                lock (diagnostics.steps)
                {
                    if (diagnostics.finished)
                    {
                        return;
                    }

                    JObject step = new JObject();
                    step["name"] = name;
                    // Milliseconds since the instance was constructed, as the stopwatch starts in
                    // its field initializer.
                    step["atMs"] = diagnostics.stopwatch.ElapsedMilliseconds;
                    JObject extra = details?.Invoke();
                    if (extra != null)
                    {
                        step.Merge(extra);
                    }

                    diagnostics.steps.Add(step);
                }
            }
            catch
            {
            }
        }

        internal static void ReportIfSlow()
        {
            // Only the first call per instance can send, because SendIfSlow marks it finished.
            Volatile.Read(ref current)?.SendIfSlow();
        }

        public void Dispose()
        {
            lock (steps)
            {
                finished = true;
            }

            // Clears current only if it still points here, so disposing an older instance after a
            // newer Begin leaves the newer one active.
            Interlocked.CompareExchange(ref current, null, this);
            // Mémorise l'heure de fin pour calculer l'inactivité avant la capture suivante.
            Interlocked.Exchange(ref lastDisposedTicks, DateTime.UtcNow.Ticks);
        }

        private CaptureDiagnostics(string mode, CaptureOptions settings)
        {
            this.mode = mode;
            this.settings = settings;
            sequence = Interlocked.Increment(ref sequenceCounter);
            long lastDisposed = Interlocked.Read(ref lastDisposedTicks);
            // Seconds since the previous Dispose, rounded to one decimal: 2.34 s gives 2.3.
            idleSeconds = lastDisposed != 0L ? Math.Round(TimeSpan.FromTicks(DateTime.UtcNow.Ticks - lastDisposed).TotalSeconds, 1) : null;
            // Both exchanges consume the pending trigger, whether or not it is attributed below.
            long timestamp = Interlocked.Exchange(ref triggerTimestamp, 0L);
            string source = Interlocked.Exchange(ref triggerSource, null);
            if (timestamp != 0L)
            {
                // Converts Stopwatch ticks to ms: with a frequency of 10,000,000 and a difference
                // of 5,000,000 ticks, the delay is 500 ms.
                long delayMs = ((Stopwatch.GetTimestamp() - timestamp) * 1000) / Stopwatch.Frequency;
                // A trigger older than 10 s, or with a negative delay, leaves trigger null and
                // triggerDelayMs 0.
                if (delayMs >= 0 && delayMs <= MaxTriggerDelayMs)
                {
                    trigger = source;
                    triggerDelayMs = delayMs;
                }
            }
        }

        private void SendIfSlow()
        {
            try
            {
                // Example: 600 ms of capture after a trigger 300 ms earlier gives 900, which
                // reaches the 800 ms default threshold.
                long readyMs = stopwatch.ElapsedMilliseconds + triggerDelayMs;
                JArray stepsCopy;
                // Marks the instance finished before any threshold check, so even a fast capture
                // stops collecting steps. The deep copy lets the payload be built outside the
                // lock.
                lock (steps)
                {
                    if (finished)
                    {
                        return;
                    }

                    finished = true;
                    stepsCopy = (JArray)steps.DeepClone();
                }

                // Read once so every check and reader below comes from the same hooks object.
                DiagnosticsHooks hooks = Hooks;
                // Fast or unconsented captures return before the counter, so they do not use up
                // the cap.
                if (readyMs < hooks.slowThresholdMs || !hooks.shouldSend())
                {
                    return;
                }

                // The counter is incremented before the comparison, so the fourth and later
                // qualifying captures are dropped.
                if (Interlocked.Increment(ref sentCount) > MaxSlowScreenshots)
                {
                    return;
                }

                JObject payload = new JObject();
                payload["event"] = "screenshot_slow";
                payload["utcTime"] = DateTime.UtcNow.ToString("o");
                payload["mode"] = mode;
                payload["thresholdMs"] = hooks.slowThresholdMs;
                payload["readyMs"] = readyMs;
                payload["trigger"] = trigger;
                // Null rather than 0 when no trigger was attributed.
                payload["triggerToCaptureMs"] = trigger != null ? triggerDelayMs : (long?)null;
                payload["sequence"] = sequence;
                payload["idleSeconds"] = idleSeconds;
                payload["processUptimeSeconds"] = GetProcessUptimeSeconds();
                payload["steps"] = stepsCopy;
                payload["captureSettings"] = ((settings != null) ? new JObject
                {
                    ["snappingDepth"] = settings.ShiftRadius,
                    ["captureOneScreenOnly"] = settings.UseLuma,
                    ["disableFadedImage"] = settings.IsTracking
                } : null);
                // Each reader runs through SafeRead, so a failing reader yields an error object
                // instead of losing the payload.
                payload["settings"] = SafeRead(hooks.captureSettingsReader);
                payload["display"] = SafeRead(hooks.displayReader);
                payload["environment"] = SafeRead(hooks.environmentReader);
                // The returned task is not awaited; SendAsync swallows the sender's exceptions and
                // ignores its bool result.
                SendAsync(payload, hooks.sender);
            }
            catch
            {
            }
        }

        private static async Task SendAsync(JObject payload, Func<JObject, Task<bool>> send)
        {
            try
            {
                await send(payload).ConfigureAwait(false);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns null for a null reader; on an exception it returns an object naming only the
        /// exception type.
        /// </summary>
        private static JObject SafeRead(Func<JObject> read)
        {
            try
            {
                return read?.Invoke();
            }
            catch (Exception ex)
            {
                return new JObject
                {
                    ["diagnosticError"] = ex.GetType().FullName
                };
            }
        }

        /// <summary>
        /// Local now minus the local process start time, rounded to one decimal; null when the
        /// start time cannot be read.
        /// </summary>
        private static double? GetProcessUptimeSeconds()
        {
            try
            {
                using (Process process = Process.GetCurrentProcess())
                {
                    return Math.Round((DateTime.Now - process.StartTime).TotalSeconds, 1);
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Null when there is no App instance or it has no settings.
        /// </summary>
        private static JObject ReadCaptureSettings()
        {
            CustomSettings customSettings = App.Instance?.Settings;
            if (customSettings == null)
            {
                return null;
            }

            return new JObject
            {
                ["hardwareAcquisition"] = customSettings.CaptureHardwareAcquisition,
                ["hardwareRendering"] = customSettings.CaptureHardwareRendering,
                ["screenshotHdr"] = customSettings.ScreenshotHdr
            };
        }

        private static JObject ReadDisplay()
        {
            JArray screens = new JArray();
            foreach (ScreenInfo screen in ScreenInfo.AllScreens)
            {
                screens.Add(new JObject
                {
                    ["device"] = screen.DeviceName,
                    ["bounds"] = screen.Bounds.ToString(CultureInfo.InvariantCulture),
                    ["dpi"] = screen.Dpi.X,
                    ["primary"] = screen.Primary
                });
            }

            // The render tier sits in the high word of RenderCapability.Tier, hence the 16-bit
            // shift.
            return new JObject
            {
                ["screens"] = screens,
                ["renderTier"] = RenderCapability.Tier >> 16,
                ["processRenderMode"] = RenderOptions.ProcessRenderMode.ToString(),
                ["powerLine"] = SystemInformation.PowerStatus.PowerLineStatus.ToString(),
                ["remoteSession"] = SystemInformation.TerminalServerSession
            };
        }

        private static JObject ReadEnvironment()
        {
            return new JObject
            {
                ["osVersion"] = Environment.OSVersion.VersionString,
                ["clrVersion"] = Environment.Version.ToString(),
                ["process64Bit"] = Environment.Is64BitProcess,
                ["processorCount"] = Environment.ProcessorCount,
                ["graphics"] = CaptureDeviceFactory.GetDiagnostics()
            };
        }

        /// <summary>
        /// Mutable static hooks: replacing this object or its fields changes the threshold, consent
        /// check, readers and sender for all later reports.
        /// </summary>
        internal static DiagnosticsHooks Hooks = new DiagnosticsHooks();

        internal sealed class DiagnosticsHooks
        {
            /// <summary>
            /// True only when SendDiagnosticData is true and Policies exists with NoStats false; a
            /// missing App or settings gives false.
            /// </summary>
            internal Func<bool> shouldSend = delegate
            {
                CustomSettings settings = App.Instance?.Settings;
                bool? sendDiagnosticData = settings?.SendDiagnosticData;
                if (!sendDiagnosticData.GetValueOrDefault())
                {
                    return false;
                }

                Policies policies = App.Instance.Policies;
                return policies != null && !policies.NoStats;
            };

            internal Func<JObject> captureSettingsReader = ReadCaptureSettings;

            internal Func<JObject> displayReader = ReadDisplay;

            internal Func<JObject> environmentReader = ReadEnvironment;

            internal Func<JObject, Task<bool>> sender = (JObject data) => TelemetryClient.SendAsync(data);

            internal long slowThresholdMs = DefaultSlowThresholdMs;
        }
    }
}
