/*
 * Declares the Windows BITS manager COM interface, which creates jobs, fetches one by id,
 * enumerates jobs and turns error codes into text.
 */
using System;
using System.Runtime.InteropServices;

namespace QuateTia.RalreTro.Bits {
    [ComImport]
    [CLSCompliant(false)]
    [Guid("5CE34C0D-0DC9-4C1F-897C-DAA1B78CEE7C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBackgroundCopyManager {
        void CreateJob([MarshalAs(UnmanagedType.LPWStr)] string displayName, BgjobType type, out Guid jobId, [MarshalAs(UnmanagedType.Interface)] out IBackgroundCopyJob job);

        void GetJob(ref Guid jobId, [MarshalAs(UnmanagedType.Interface)] out IBackgroundCopyJob job);

        void EnumJobs(uint flags, [MarshalAs(UnmanagedType.Interface)] out IEnumBackgroundCopyJobs penum);

        void GetErrorDescription([MarshalAs(UnmanagedType.Error)] int result, uint languageId, [MarshalAs(UnmanagedType.LPWStr)] out string errorDescription);
    }
}
