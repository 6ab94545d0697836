/*
 * Decides once per process whether to start a background STA thread that shows a 1x1 off-screen
 * WPF window once, hides it, and then keeps that thread's dispatcher loop running until Stop.
 * StartIfNeeded lists the display adapters attached to the desktop through EnumDisplayDevices. It
 * starts the thread when the mode is Always, or when it is Auto and an adapter id contains
 * "VEN_1002". The started and checkedOnce flags are switched with Interlocked. Run publishes its
 * dispatcher for Stop and sets Ready once window setup ends or fails.
 */
using QuateTia;
using QuateTia.Screenpresso;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;

namespace ImageEditor
{
    internal static class DeviceKeeper
    {
        private static readonly XLogger logger = new XLogger("WpfDeviceKeeper", _DebugEnabled: false);

        /// <summary>
        /// Set once window setup finishes, when Run fails, or when the thread cannot be created. It
        /// is never reset.
        /// </summary>
        private static readonly ManualResetEventSlim Ready = new ManualResetEventSlim(initialState: false);

        private const int OffScreenPosition = -32000;

        /// <summary>
        /// Set to 1 atomically by Start and never cleared, so Start runs at most once per process,
        /// even after Stop.
        /// </summary>
        private static int started;

        /// <summary>
        /// Makes the adapter check and mode decision happen only on the first StartIfNeeded call.
        /// </summary>
        private static int checkedOnce;

        /// <summary>
        /// Null until Run begins. It is written on the keeper thread and read by Stop.
        /// </summary>
        private static Dispatcher dispatcher;

        internal static bool IsRunning
        {
            get
            {
                // True only between Start and Ready being set; it turns false as soon as setup
                // ends, even while the dispatcher loop keeps running.
                return Volatile.Read(ref started) != 0 && !Ready.IsSet;
            }
        }

        [DllImport("user32.dll", EntryPoint = "EnumDisplayDevices", CharSet = CharSet.Unicode)]
        private static extern bool EnumDisplayDevices(string device, uint deviceIndex, ref DisplayDevice displayDevice, uint flags);

        internal static bool StartIfNeeded(CustomSettings.KeepGpuDeviceMode mode)
        {
            // Later calls ignore mode and report only whether Start has ever run, including a
            // direct Start call.
            if (Interlocked.Exchange(ref checkedOnce, 1) != 0)
            {
                return Volatile.Read(ref started) != 0;
            }

            try
            {
                string adapters;
                bool hasAmd = CheckAdapters(out adapters);
                // Mode Auto with no matching adapter gives false and nothing starts; Always starts
                // regardless; any other mode never starts.
                bool shouldStart = mode == CustomSettings.KeepGpuDeviceMode.Always || (mode == CustomSettings.KeepGpuDeviceMode.Auto && hasAmd);
                logger.Info("StartIfNeeded", 0, "mode", mode, "amd", hasAmd, "adapters", adapters, "start", shouldStart);
                if (shouldStart)
                {
                    Start((mode == CustomSettings.KeepGpuDeviceMode.Always) ? "always" : "amd");
                }

                return shouldStart;
            }
            catch (Exception ex)
            {
                // checkedOnce stays 1, so a failed check is never retried.
                logger.Exception("StartIfNeeded", ex);
                return false;
            }
        }

        internal static bool CheckAdapters(out string adapters)
        {
            bool result = false;
            var adapterNames = new List<string>();
            DisplayDevice displayDevice = default(DisplayDevice);
            displayDevice.Size = Marshal.SizeOf(typeof(DisplayDevice));
            // The loop ends at the first index for which EnumDisplayDevices returns false.
            for (uint index = 0u; EnumDisplayDevices(null, index, ref displayDevice, 0u); index++)
            {
                // Only adapters attached to the desktop
                if ((displayDevice.StateFlags & 1) != 0)
                {
                    string text = displayDevice.DeviceId ?? string.Empty;
                    adapterNames.Add(displayDevice.DeviceString + " [" + text + "]");
                    result |= text.IndexOf("VEN_1002", StringComparison.OrdinalIgnoreCase) >= 0;
                }

                // Clears strings left from the previous device and sets Size again before the next
                // call, because the API needs Size set to the struct's byte size.
                displayDevice = default(DisplayDevice);
                displayDevice.Size = Marshal.SizeOf(typeof(DisplayDevice));
            }

            // Duplicate "name [id]" entries are collapsed before joining.
            adapters = string.Join("; ", adapterNames.Distinct());
            return result;
        }

        internal static void Start(string reason)
        {
            if (Interlocked.Exchange(ref started, 1) != 0)
            {
                return;
            }

            logger.StartMethod("Start", "reason", reason);
            try
            {
                // A background thread does not keep the process alive; WPF windows need an STA
                // thread.
                Thread thread = new Thread(Run)
                {
                    IsBackground = true,
                    Name = "WpfDeviceKeeper"
                };
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
            }
            catch (Exception ex)
            {
                logger.Exception("Start", ex);
                // Releases Ready so it does not stay unset. started remains 1, so there is no
                // retry.
                Ready.Set();
            }
        }

        internal static void Stop()
        {
            try
            {
                // Asynchronous: Dispatcher.Run in Run returns afterwards. If Run has not yet
                // published its dispatcher, nothing happens.
                Volatile.Read(ref dispatcher)?.BeginInvokeShutdown(DispatcherPriority.Send);
            }
            catch (Exception ex)
            {
                logger.Exception("Stop", ex);
            }
        }

        private static void Run()
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            try
            {
                // Published before the window is built, so a Stop issued during setup can already
                // queue its shutdown.
                Volatile.Write(ref dispatcher, Dispatcher.CurrentDispatcher);
                // Keeps the upper 16 bits of Tier. tierMs records how long this first query took.
                int i = RenderCapability.Tier >> 16;
                long elapsedMilliseconds = stopwatch.ElapsedMilliseconds;
                // Borderless, unactivated and placed at -32000, so showing it puts nothing visible
                // on screen.
                Window window = new Window
                {
                    Title = "Screenpresso WPF device keeper",
                    WindowStyle = WindowStyle.None,
                    ResizeMode = ResizeMode.NoResize,
                    ShowInTaskbar = false,
                    ShowActivated = false,
                    Focusable = false,
                    IsHitTestVisible = false,
                    Width = 1.0,
                    Height = 1.0,
                    Left = OffScreenPosition,
                    Top = OffScreenPosition
                };
                // Shown once and then hidden but not closed, so the window stays alive on this
                // thread. showMs covers only Show.
                window.Show();
                long showMilliseconds = stopwatch.ElapsedMilliseconds - elapsedMilliseconds;
                window.Hide();
                logger.Info("Run", 1, "renderTier", i, "tierMs", elapsedMilliseconds, "showMs", showMilliseconds, "processRenderMode", RenderOptions.ProcessRenderMode);
                Ready.Set();
                // Blocks and pumps messages until the dispatcher is shut down.
                Dispatcher.Run();
                logger.Info("Run", 2, "stopped", true);
            }
            catch (Exception ex)
            {
                logger.Exception("Run", ex);
            }
            finally
            {
                // Ensures Ready is set even when setup throws.
                Ready.Set();
            }
        }

        /// <summary>
        /// Mirrors the Win32 DISPLAY_DEVICE layout with fixed-length Unicode strings; field order
        /// and sizes must match it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct DisplayDevice
        {
            public int Size;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string DeviceName;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string DeviceString;

            public int StateFlags;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string DeviceId;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string DeviceKey;
        }
    }
}
