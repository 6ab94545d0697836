using System;
using System.IO;

namespace ImageEditor
{
    /// <summary>
    /// Raised when the recording file was removed or made unreachable by another program before
    /// it could be finalized.
    /// </summary>
    sealed class RecordingAccessException : IOException
    {
        readonly string filePath;

        public RecordingAccessException(string path, Exception innerException)
            : base("The recording file is no longer accessible.", innerException)
        {
            filePath = path;
        }

        /// <summary>The path of the recording file.</summary>
        public string FilePath { get { return filePath; } }

        /// <summary>Finds a <see cref="RecordingAccessException"/> anywhere in <paramref name="exception"/>'s inner chain.</summary>
        public static RecordingAccessException Find(Exception exception)
        {
            for (Exception current = exception; current != null; current = current.InnerException)
            {
                RecordingAccessException found = current as RecordingAccessException;
                if (found != null)
                    return found;
            }

            return null;
        }
    }
}
