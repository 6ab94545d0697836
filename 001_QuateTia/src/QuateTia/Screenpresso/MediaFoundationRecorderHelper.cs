using System;
using NAudio.MediaFoundation;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Starts Windows Media Foundation once for the process (recording, playback of the
    /// recorded formats) and shuts it down when the program ends.
    /// </summary>
    public static class MediaFoundationRecorderHelper
    {
        private static readonly XLogger Log = new XLogger("MediaFoundationRecorderHelper", false);
        private static readonly object Sync = new object();
        private static bool started;

        /// <summary>
        /// Starts Media Foundation if it is not started yet. Returns false when it is not
        /// available (Windows N editions without the media pack, other systems), or throws
        /// then when <paramref name="throwOnFailure"/> is true.
        /// </summary>
        public static bool InitMediaFoundation(bool throwOnFailure)
        {
            lock (Sync)
            {
                if (started)
                    return true;
                try
                {
                    MediaFoundationApi.Startup();
                    started = true;
                    return true;
                }
                catch (Exception ex) when (!throwOnFailure)
                {
                    Log.Exception("InitMediaFoundation", ex);
                    return false;
                }
            }
        }

        public static void ShutdownMediaFoundation()
        {
            lock (Sync)
            {
                if (!started)
                    return;
                started = false;
                MediaFoundationApi.Shutdown();
            }
        }
    }
}
