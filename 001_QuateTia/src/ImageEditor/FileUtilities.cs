using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using QuateTia;
using App = QuateTia.Screenpresso.App;
using Microsoft.VisualBasic.FileIO;

namespace ImageEditor
{
    /// <summary>
    /// Summary description for FileUtils.
    /// </summary>
    internal static class FileUtilities
    {
        private static readonly XLogger Logger = new XLogger("FileUtils", false);
        /// <summary>
        /// Return a formatted file size
        /// </summary>
        /// <param name="filepaths"></param>
        /// <returns>Return the size in MB or KB.</returns>
        public static string GetTotalSizeText(string[] filepaths)
        {
            if (filepaths == null || filepaths.Length == 0) return "0 MB";
            float size = 0f;
            foreach (string file in filepaths)
            {
                // Paths that no longer exist are skipped silently, so a list of only missing files
                // yields "0 KB" rather than an error.
                if (!File.Exists(file) ) continue;
                FileInfo fi = new FileInfo(file);
                // Dividing by 1024f twice gives megabytes as a float, so sizes under 1 MB are kept
                // as fractions instead of being truncated to zero.
                size += fi.Length / 1024f / 1024f; // check size in MB

            }
            // Totals above half a megabyte show as MB with up to two decimals, e.g. 3.4567 MB
            // shows as "3.46 MB"; anything smaller is shown in whole KB, e.g. 0.2 MB shows as "205
            // KB".
            if (size > 0.5)
                return String.Format("{0:0.##} MB", size);

            return String.Format("{0:0} KB", size * 1024);
        }

        /// <summary>
        /// Callback to check if we need to stop.
        /// </summary>
        /// <param name="processed">Number of bytes processed</param>
        /// <param name="totalToProcess">Total number of bytes to process</param>
        /// <returns>True to continue.</returns>
        public delegate bool ProgressDelegate(long processed, long? totalToProcess);

        /// <summary>
        /// This removes all characters from the input string which
        /// are not valid file name characters.
        /// </summary>
        /// <param name="filename">the name of the file to check</param>
        /// <param name="replacementString">specifies a string to use when replacing invalid characters</param>
        /// <returns>a valid file name</returns>
        public static string SanitizeFileName(string filename, string replacementString = "")
        {
            Logger.StartMethod("ReplaceFileName", "filename", filename, "replacementString", replacementString);

            // GetInvalidFileNameChars is escaped so that characters such as a backslash stay
            // literal inside the character class built on the next line.
            string invalidChars = System.Text.RegularExpressions.Regex.Escape(new string(System.IO.Path.GetInvalidFileNameChars()));
            // The trailing + collapses each run of invalid characters into one replacement, so
            // "a<>b" with "_" becomes "a_b", not "a__b".
            string invalidFileNameRegex = $@"[{invalidChars}]+";

            return System.Text.RegularExpressions.Regex.Replace(filename, invalidFileNameRegex, replacementString);
        }

        /// <summary>
        /// Read a stream till end of stream and returns result as byte array.
        /// </summary>
        /// <param name="stream">Source stream.</param>
        /// <param name="streamLength">the length, so we can report progress</param>
        /// <param name="progress">progress update handler</param>
        /// <returns></returns>
        public static byte[] ReadToEnd(this Stream stream, long? streamLength = null, ProgressDelegate progress = null)
        {
            Logger.StartMethod("ReadToEnd");
            var buffer = new byte[81920];
            using (MemoryStream ms = new MemoryStream())
            {
                int count;
                // Read returns 0 only at end of stream, so this reads until the source is
                // exhausted whatever the chunk size is.
                while ((count = stream.Read(buffer, 0, buffer.Length)) != 0)
                {
                    ms.Write(buffer, 0, count);
                    // The callback gets the size of this chunk, not a running total; returning
                    // false aborts the read and the method returns null, so callers must handle
                    // null.
                    if (progress?.Invoke(count, streamLength) == false)
                        return null;
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Custom copy method, for allow users to change settings file.
        /// 
        /// </summary>
        /// <param name="sourceFileName"></param>
        /// <param name="destFileName"></param>
        public static void Copy(string sourceFileName, string destFileName)
        {
            // Copies to settings.xml are logged at debug level, and every other copy is logged at
            // info level.
            var logLevel = destFileName.EndsWith("settings.xml") ? XLoggerLevel.Debug : XLoggerLevel.Info;
            Logger.StartMethod(logLevel, "Copy", "sourceFileName", sourceFileName, "destFileName", destFileName);
            const int maxTrials = 5;
            // The loop allows five trials, but because trial > 3 rethrows, the fifth failure
            // (trial 4) propagates; each earlier failure waits about 300 ms before retrying.
            for (int trial = 0; trial < maxTrials; trial++)
            {
                try
                {
                    FileSystem.CopyFile(sourceFileName, destFileName, true);
                }
                catch
                {
                    if (trial > 3)
                        throw;
                    WaitForFileRelease();
                    continue;
                }
                // Reached only when the copy succeeded, so the loop stops after the first
                // successful trial.
                break;
            }
        }
        public static void OverwriteContent(string sourceFileName, string destFileName)
        {
            Logger.StartMethod(XLoggerLevel.Debug, "OverwriteContent", "sourceFileName", sourceFileName, "destFileName", destFileName);
            const int maxTrials = 5;
            for (int trial = 0; trial < maxTrials; trial++)
            {
                try
                {
                    // this code is better than file.copy(,true) because it writes in the
                    // existing file and keeps the permission and settings of the file.
                    using (var source = File.OpenRead(sourceFileName))
                    {
                        // FileMode.Open requires the destination to exist already, so a missing
                        // destination raises FileNotFoundException, which is rethrown at once
                        // without retrying.
                        using (var destination = new FileStream(destFileName, System.IO.FileMode.Open, FileAccess.Write, System.IO.FileShare.None))
                        {
                            // Ensure the stream is empty, overwrite its content
                            destination.SetLength(0);

                            // Copy source to destination
                            source.CopyTo(destination);
                        }
                    }
                }
                catch (FileNotFoundException)
                {
                    throw;
                }
                catch
                {
                    // Failures other than a missing file are retried up to five times in total,
                    // like Copy and Move.
                    if (trial > 3)
                        throw;
                    WaitForFileRelease();
                    continue;
                }
                break;
            }
        }
        /// <summary>
        /// Custom move method with retries.
        /// </summary>
        /// <param name="sourceFileName"></param>
        /// <param name="destFileName"></param>
        public static void Move(string sourceFileName, string destFileName)
        {
            Logger.StartMethod("Move", "sourceFileName", sourceFileName, "destFileName", destFileName);
            const int maxTrials = 5;
            for (int trial = 0; trial < maxTrials; trial++)
            {
                try
                {
                    // MoveFile with overwrite true replaces an existing destination, so a retry
                    // after a partial attempt does not fail just because the target now exists.
                    FileSystem.MoveFile(sourceFileName, destFileName, true);
                }
                catch
                {
                    if (trial > 3)
                        throw;
                    WaitForFileRelease();
                    continue;
                }
                break;
            }
        }

        public static void DeleteFile(string filePath)
        {
            DeleteFilePrivate(filePath, 0);
        }

        public static bool TrySendToRecycleBin(IEnumerable<string> paths)
        {
            // Returns false without touching anything when the recycle bin is disabled, so the
            // caller has to delete by other means.
            if (!App.Instance.Settings.UseRecycleBin)
                return false;

            // Empty or nonexistent paths are dropped and duplicates removed case-insensitively,
            // matching Windows path comparison, so each item is passed to the recycle bin once.
            var files = paths.Where(p => !string.IsNullOrEmpty(p) && (File.Exists(p) || Directory.Exists(p)))
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .ToList();

            Logger.StartMethod("TrySendToRecycleBin", "count", files.Count);

            try
            {
                // Read-only files are made normal first; directories are left as they are.
                foreach (var file in files.Where(File.Exists))
                    ClearReadOnly(file);

                RecycleBin.MoveToRecycleBin(files);
                return true;
            }
            catch (OperationCanceledException)
            {
                // user pressed cancel
                throw;
            }
            catch (Exception ex)
            {
                Logger.Exception(nameof(TrySendToRecycleBin), ex);
                return false;
            }
        }

        #region Folder

        public static void DeleteFolder(string folderPath)
        {
            DeleteFolderPrivate(folderPath, 0);
        }

        public static void CopyDirectory(string sourceDirName, string destDirName, bool copySubDirs = true)
        {
            Logger.StartMethod("CopyDirectory", "sourceDirName", sourceDirName, "destDirName", destDirName, "copySubDirs", copySubDirs);
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);

            // A missing source folder is ignored quietly instead of raising.
            if (!dir.Exists)
                return;
            DirectoryInfo[] dirs = dir.GetDirectories();

            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            FileInfo[] files = dir.GetFiles();
            string tempPath;
            foreach (FileInfo file in files)
            {
                tempPath = Path.Combine(destDirName, file.Name);
                // overwrite is false, so copying into a folder that already holds a file with the
                // same name throws IOException and stops the copy partway.
                file.CopyTo(tempPath, false);
            }

            if (copySubDirs)
                foreach (DirectoryInfo subdir in dirs)
                {
                    tempPath = Path.Combine(destDirName, subdir.Name);
                    // Recursion goes one folder level at a time; copySubDirs is passed down
                    // unchanged.
                    CopyDirectory(subdir.FullName, tempPath, copySubDirs);
                }
        }
        #endregion
        /// <summary>
        /// Try to write a file to storagefolder to check if its available or not.
        /// </summary>
        /// In windows 11, even appdata is a problem, a user may have access to storage folder, but there is no guarantee that
        /// same user can have access to appdata.
        /// Microsoft will make appdata unavailable when you put the app in controlled folder access.
        /// <param name="folderPath"></param>
        /// <returns></returns>
        public static bool DirectoryHasWriteAccess(string folderPath, string extension)
        {
            string file = null;
            try
            {
                // A random GUID in the name keeps the probe from colliding with an existing file;
                // CreateNew would throw if it did.
                file = Path.Combine(folderPath, $"{QuateTia.Screenpresso.AppInfo.Title}Test-{Guid.NewGuid():N}.{extension}");
                using (FileStream fs = new FileStream(file, System.IO.FileMode.CreateNew, FileAccess.Write, System.IO.FileShare.None))
                {
                    fs.WriteByte(0);
                    fs.Flush();
                }
                System.IO.File.Delete(file);
                // Cleared after a successful delete so the finally block does not try a second
                // delete.
                file = null;
                return true; // we can write to folder.
            }
            catch
            {
                Logger.Info(nameof(DirectoryHasWriteAccess), 1, folderPath, false);
                return false;
            }
            finally
            {
                // Reached when writing or deleting failed after the file was created; the probe
                // file is removed on a best-effort basis.
                if (file != null)
                {
                    try
                    {
                        System.IO.File.Delete(file);
                    }
                    catch (IOException) { /* should never happen but even if it happens, it doesnt matter*/}
                    catch (UnauthorizedAccessException) { }
                }
            }
        }

        /// <summary>
        /// Delete a file without any confirmation
        /// </summary>
        /// <param name="filePath">path of file to delete</param>
        private static void DeleteFilePrivate(string filePath, int trials)
        {
            try
            {
                var recycle = App.Instance.Settings.UseRecycleBin;
                if (trials == 0)
                    Logger.StartMethod("DeleteFilePrivate", "filePath", filePath, "UseRecycleBin", recycle);
                // A null, empty or already removed path counts as done, which also ends a retry
                // chain once an earlier attempt has taken effect.
                if (String.IsNullOrEmpty(filePath) || !File.Exists(filePath))
                    return;

                // A read-only attribute makes File.Delete throw, so it is cleared first.
                ClearReadOnly(filePath);
                
                if (recycle)
                    RecycleBin.MoveToRecycleBin(filePath);
                else
                    File.Delete(filePath);
            }
            catch (Exception ex)
            {
                Logger.Exception("DeleteFilePrivate", ex);
                // Up to four attempts in total (trials 0 to 3), each retry following a wait;
                // cancellation is never retried.
                if (trials < 3 && !(ex is OperationCanceledException))
                {
                    WaitForFileRelease();
                    DeleteFilePrivate(filePath, trials + 1);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Delete a folder without any confirmation
        /// </summary>
        /// <param name="folderPath">path of folder to delete</param>
        private static void DeleteFolderPrivate(string folderPath, int trials)
        {
            try
            {
                var recycle = App.Instance.Settings.UseRecycleBin;
                if (trials == 0)
                    Logger.StartMethod("DeleteFolderPrivate", "folderPath", folderPath, "UseRecycleBin", recycle);
                // A missing folder counts as already deleted.
                if (String.IsNullOrEmpty(folderPath) || !Directory.Exists(folderPath))
                    return;

                if (recycle)
                    RecycleBin.MoveToRecycleBin(folderPath);
                else
                    Directory.Delete(folderPath, true);
            }
            catch (Exception ex)
            {
                Logger.Exception("DeleteFolderPrivate", ex);
                if (trials < 3 && !(ex is OperationCanceledException))
                {
                    WaitForFileRelease();
                    DeleteFolderPrivate(folderPath, trials + 1);
                }
                else
                {
                    throw;
                }
            }
        }
        
        private static void ClearReadOnly(string filePath)
        {
            if (File.GetAttributes(filePath).HasFlag(FileAttributes.ReadOnly))
            {
                Logger.Info(nameof(ClearReadOnly), 1, "filePath", filePath);
                File.SetAttributes(filePath, FileAttributes.Normal);
            }
        }

        private static void WaitForFileRelease()
        {
            // Collecting garbage and running finalizers closes streams that were left undisposed
            // in this process and still hold handles on the file.
            GC.Collect(); // To release all file locks
            GC.WaitForPendingFinalizers();
            Thread.Sleep(300); // we need to wait, otherwise we get an exception that the file is still in use
        }
    }
}
