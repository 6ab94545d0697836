/*
 * Declares the BITS job enumerator that EnumJobs returns, which walks the jobs through Next.
 */
using System;
using System.Runtime.InteropServices;

namespace QuateTia.RalreTro.Bits {
    [ComImport]
    [CLSCompliant(false)]
    [Guid("1AF4F612-3B71-466F-8F58-7B6F73AC57AD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumBackgroundCopyJobs {
        /// <summary>
        /// rgelt holds a single job, so each call can hand back at most one.
        /// </summary>
        void Next(uint celt, [MarshalAs(UnmanagedType.Interface)] out IBackgroundCopyJob rgelt, out uint celtFetched);

        void Skip(uint celt);

        void Reset();

        void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumBackgroundCopyJobs penum);

        void GetCount(out uint count);
    }
}
