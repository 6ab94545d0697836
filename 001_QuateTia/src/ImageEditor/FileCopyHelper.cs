/*
 * Sends a set of local files to a chosen folder as a background operation through the XAsync base,
 * either copying them one by one or storing them together in one uncompressed zip archive.
 * UploadAsync hands Upload to BeginOperation, and Upload picks the archive or copy path from
 * CreateArchive. It returns the folder on success, or null when cancellation stopped it. Both
 * paths report progress as the share of total bytes done and check CancellationPending only
 * between files, so a file already started is always finished first. Folder must be set before any
 * method that uses it.
 */
using System.IO;
using System.Windows;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using ICSharpCode.SharpZipLib.Zip;

namespace ImageEditor
{
    internal class FileCopyHelper : XAsync
    {
        public string Folder
        {
            get { return folder;

            }
            set { folder = value; }
        }
        public bool CreateArchive
        {
            get { return createArchive;

            }
            set { createArchive = value;}
        }
        private bool createArchive;
        private string folder;

        /// <summary>
        /// Returns the full paths of the files directly in Folder; subfolders are not searched.
        /// </summary>
        public string[] ListFiles()
        {
            return Directory.GetFiles(folder);
        }
        public void Download(string srcFilePath, string destFilePath)
        {
            FileUtilities.Copy(srcFilePath, destFilePath);
        }
        public void UploadAsync(string[] filesPaths, object tag)
        {
            BeginOperation(() => Upload(filesPaths), tag);
        }
        /// <summary>
        /// Returns Folder, not an archive or file path, even in archive mode, so callers get the
        /// destination directory either way.
        /// </summary>
        public string Upload(string[] filesPaths)
        {
            if (CreateArchive)
            {
                if (!CreateZipArchive(filesPaths))
                {
                    return null;
                }
            }
            else
            {
                if (!CopyFiles(filesPaths))
                {
                    return null;
                }
            }
            return folder;
        }

        /// <summary>
        /// Sums the byte lengths of all sources up front; this total is the denominator of every
        /// progress percent.
        /// </summary>
        private static long GetTotalSize(string[] filesPaths)
        {
            long totalSize = 0;
            foreach (string filePath in filesPaths)
            {
                FileInfo fileInfo = new FileInfo(filePath);
                totalSize += fileInfo.Length;
            }
            return totalSize;
        }

        private bool CreateZipArchive(string[] filesPaths)
        {
            long doneSize = 0;
            long totalSize = GetTotalSize(filesPaths);
            // Only the file name of the default screenshot path, with a .zip extension, is kept
            // and placed inside Folder.
            string destFilePath = CustomSettings.GetDefaultScreenShotFilePath(AppInfo.Title, ".zip", null);
            destFilePath = Path.Combine(folder, Path.GetFileName(destFilePath));
            using (ZipOutputStream zipStream = new ZipOutputStream(File.Create(destFilePath)))
            {
                // Level 0 stores entries without compression.
                zipStream.SetLevel(0);
                foreach (string srcFilePath in filesPaths)
                {
                    using (FileStream fileStream = File.OpenRead(srcFilePath))
                    {
                        var zipEntry = new ZipEntry(Path.GetFileName(srcFilePath));
                        zipStream.PutNextEntry(zipEntry);
                        byte[] buffer = new byte[16 * 1024 * 1024];
                        int readedSize;
                        while ((readedSize = fileStream.Read(buffer, 0, buffer.Length)) != 0)
                        {
                            zipStream.Write(buffer, 0, readedSize);
                        }

                        zipStream.Flush();
                    }
                    // The size is read again from the source so the done bytes count exactly what
                    // the percent is measured against.
                    long fileSize = new FileInfo(srcFilePath).Length;
                    doneSize += fileSize;
                    // Example: sources of 100 and 200 bytes give a total of 300, so progress is
                    // reported as 33 after the first file and 100 after the second.
                    FireProgressChanged((int)(doneSize * 100 / totalSize));
                    if (CancellationPending)
                    {
                        zipStream.Dispose(); // Must close the archive file
                        FileUtilities.DeleteFile(destFilePath);
                        return false;
                    }
                }
                zipStream.Finish();
                zipStream.Close();
            }
            return true;
        }
        private bool CopyFiles(string[] filesPaths)
        {
            long doneSize = 0;
            long totalSize = GetTotalSize(filesPaths);
            foreach (string srcFilePath in filesPaths)
            {
                string destFilePath = Path.Combine(folder, Path.GetFileName(srcFilePath));
                FileUtilities.Copy(srcFilePath, destFilePath);
                // Cancellation is checked right after each copy and again after progress is
                // reported; a cancelled run returns false and leaves already copied files in the
                // folder.
                if (CancellationPending)
                {
                    return false;
                }
                // Progress uses the length of the copy at the destination, so the done bytes reach
                // the total only when the copies match the sources in size.
                doneSize += new FileInfo(destFilePath).Length;
                FireProgressChanged((int)(doneSize * 100 / totalSize));
                if (CancellationPending)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
