using System;
using System.ComponentModel;
using System.IO;

namespace ImageEditor
{
    /// <summary>
    /// Raised when the network folder that receives the recording file becomes unavailable
    /// while the recording is being saved.
    /// </summary>
    sealed class RecordingSaveException : IOException
    {
        readonly string filePath;

        /// <summary>
        /// The message is fixed; the underlying cause travels in innerException and the affected
        /// file in FilePath.
        /// </summary>
        public RecordingSaveException(string path, Exception innerException)
            : base("The network folder of the recording became unavailable while it was being saved.",
                   innerException)
        {
            filePath = path;
        }

        /// <summary>The path of the recording file that was being written.</summary>
        public string FilePath { get { return filePath; } }

        /// <summary>Finds a <see cref="RecordingSaveException"/> anywhere in <paramref name="exception"/>'s inner chain.</summary>
        public static RecordingSaveException Find(Exception exception)
        {
            // Walks the whole InnerException chain from the outermost exception, so a wrapped save
            // failure is still found; a null argument returns null.
            for (Exception current = exception; current != null; current = current.InnerException)
            {
                RecordingSaveException found = current as RecordingSaveException;
                if (found != null)
                    return found;
            }

            return null;
        }

        /// <summary>
        /// Tells whether <paramref name="exception"/> or one of its inner exceptions carries a Win32 error
        /// code that means the network resource is gone.
        /// </summary>
        public static bool IsNetworkError(Exception exception)
        {
            for (Exception current = exception; current != null; current = current.InnerException)
            {
                Win32Exception win32 = current as Win32Exception;
                // Win32Exception keeps the raw Win32 code in NativeErrorCode, so it is matched
                // directly instead of through its HResult.
                if (win32 != null && Array.IndexOf(NetworkErrorCodes, win32.NativeErrorCode) >= 0)
                    return true;

                // A failed Win32 call wrapped as an HRESULT has the form 0x8007xxxx with the Win32
                // code in the low 16 bits; for example, 0x80070035 yields 53.
                uint hresult = (uint)current.HResult;
                if ((hresult >> 16) == 0x8007 && Array.IndexOf(NetworkErrorCodes, (int)(hresult & 0xFFFF)) >= 0)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Win32 error codes that mean the network path or connection went away during the write.
        /// </summary>
        static readonly int[] NetworkErrorCodes = new int[] { 51, 53, 54, 59, 64, 67, 1203, 1222, 1231 };
    }
}
