/*
 * Local file to upload. FilePath is fixed at construction, while Url is assigned later and then
 * copied by the node constructors, so it must be set before they run.
 */
using System.IO;

namespace ImageEditor
{
    internal sealed class UploadAsset
    {
        public UploadAsset(string filePath)
        {
            FilePath = filePath;
        }

        public string FilePath { get; }

        public string Url { get; set; }

        internal string GetFileName()
        {
            return Path.GetFileName(FilePath);
        }

        /// <summary>
        /// Queries the file system on each call, and a missing file makes FileInfo.Length throw.
        /// </summary>
        internal long GetFileSize()
        {
            return new FileInfo(FilePath).Length;
        }

        internal string GetMimeType()
        {
            return HttpHelper.GetMimeType(FilePath);
        }

        // Names the SettingsForms Linear helper calls GetFileName and GetMimeType by.
        internal string ivi() => GetFileName();

        internal string ivj() => GetMimeType();
    }
}
