using System;
using System.IO;
using QuateTia;

namespace ImageEditor
{
    /// <summary>
    /// Puts a finished recording (or a converted video) in its final place: the file is flushed
    /// to disk, then moved over the destination together with its timeline.
    /// </summary>
    internal static class RecordingCommitter
    {
        private static readonly XLogger Log = new XLogger("RecordingCommitter", false);

        /// <summary>Flushes the written file to the disk, so a crash after this keeps it whole.</summary>
        internal static void eiv(string path)
        {
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                stream.Flush(true);
            }
        }

        /// <summary>Moves <paramref name="temporaryPath"/> over <paramref name="destination"/>; the timeline follows.</summary>
        internal static void Commit(string temporaryPath, string destination)
        {
            if (string.Equals(Path.GetFullPath(temporaryPath), Path.GetFullPath(destination), StringComparison.OrdinalIgnoreCase))
                return;
            if (File.Exists(destination))
                File.Delete(destination);
            File.Move(temporaryPath, destination);
            TimelineWriter.Move(temporaryPath, destination);
            Log.Info("Commit", 0, "source", temporaryPath, "destination", destination);
        }

        /// <summary>Moves a recorded file to its destination folder, creating the folder when missing.</summary>
        internal static void MoveToDestination(string source, string destination)
        {
            string folder = Path.GetDirectoryName(destination);
            if (!string.IsNullOrEmpty(folder))
                Directory.CreateDirectory(folder);
            Commit(source, destination);
        }

        /// <summary>Removes a working file; a file that cannot be removed is left and logged.</summary>
        internal static void DeleteTemporary(string path)
        {
            try
            {
                if (File.Exists(path))
                    File.Delete(path);
            }
            catch (Exception error) when (error is IOException || error is UnauthorizedAccessException)
            {
                Log.Warn("DeleteTemporary", 0, "path", path, "error", error);
            }
        }
    }
}
