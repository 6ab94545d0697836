/*
 * Content node that links an uploaded file and builds its attrs from an UploadAsset.
 */
using Newtonsoft.Json;

namespace ImageEditor
{
    internal sealed class FileNode : ContentNode
    {
        public const string FileTypeName = "file";

        public FileNode(UploadAsset asset)
        {
            Type = FileTypeName;
            // Href copies asset.Url, so the URL must be set before construction. Size reads the
            // local file through FileInfo, so a missing FilePath makes construction throw.
            Attributes = new FileAttributes2
            {
                Href = asset.Url,
                Name = asset.GetFileName(),
                Size = asset.GetFileSize(),
                MimeType = asset.GetMimeType()
            };
        }

        [JsonProperty("attrs")]
        public FileAttributes2 Attributes { get; set; }
    }
}
