using System;
using System.Runtime.InteropServices;

namespace QuateTia.RalreTro.Bits {
    /// <summary>
    /// A BITS transfer job. Methods are matched to the native interface by position, so their
    /// order must not change. Structures the program does not read (progress, times) are passed
    /// as pointers to memory the caller provides; the file enumerator and the error object come
    /// back as plain COM objects.
    /// </summary>
    [ComImport]
    [CLSCompliant(false)]
    [Guid("37668D37-507E-4160-9316-26306D150B12")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBackgroundCopyJob {
        void AddFileSet(uint fileCount, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] BgfileInfo[] fileSet);

        void AddFile([MarshalAs(UnmanagedType.LPWStr)] string remoteUrl, [MarshalAs(UnmanagedType.LPWStr)] string localName);

        void EnumFiles([MarshalAs(UnmanagedType.Interface)] out object enumFiles);

        void Suspend();

        void Resume();

        void Cancel();

        void Complete();

        void GetId(out Guid jobId);

        void GetType(out BgjobType type);

        /// <param name="progress">BG_JOB_PROGRESS (24 bytes).</param>
        void GetProgress(IntPtr progress);

        /// <param name="times">BG_JOB_TIMES (24 bytes).</param>
        void GetTimes(IntPtr times);

        void GetState(out int state);

        void GetError([MarshalAs(UnmanagedType.Interface)] out object error);

        void GetOwner([MarshalAs(UnmanagedType.LPWStr)] out string owner);

        void SetDisplayName([MarshalAs(UnmanagedType.LPWStr)] string displayName);

        void GetDisplayName([MarshalAs(UnmanagedType.LPWStr)] out string displayName);

        void SetDescription([MarshalAs(UnmanagedType.LPWStr)] string description);

        void GetDescription([MarshalAs(UnmanagedType.LPWStr)] out string description);

        void SetPriority(BgjobPriority priority);

        void GetPriority(out BgjobPriority priority);

        void SetNotifyFlags(uint flags);

        void GetNotifyFlags(out uint flags);

        void SetNotifyInterface([MarshalAs(UnmanagedType.IUnknown)] object notifyInterface);

        void GetNotifyInterface([MarshalAs(UnmanagedType.IUnknown)] out object notifyInterface);

        void SetMinimumRetryDelay(uint seconds);

        void GetMinimumRetryDelay(out uint seconds);

        void SetNoProgressTimeout(uint seconds);

        void GetNoProgressTimeout(out uint seconds);

        void GetErrorCount(out uint errors);

        void SetProxySettings(BgjobProxyUsage proxyUsage, [MarshalAs(UnmanagedType.LPWStr)] string proxyList, [MarshalAs(UnmanagedType.LPWStr)] string proxyBypassList);

        void GetProxySettings(out BgjobProxyUsage proxyUsage, [MarshalAs(UnmanagedType.LPWStr)] out string proxyList, [MarshalAs(UnmanagedType.LPWStr)] out string proxyBypassList);

        void TakeOwnership();
    }
}
