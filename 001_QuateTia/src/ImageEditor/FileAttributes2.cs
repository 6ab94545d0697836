/*
 * Attributes of a file node, filled by FileNode from an UploadAsset, where Size is the local file
 * length in bytes.
 */
using Newtonsoft.Json;

namespace ImageEditor
{
    internal sealed class FileAttributes2
    {
        [JsonProperty("href")]
        public string Href { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("size")]
        public long Size { get; set; }

        [JsonProperty("mimetype")]
        public string MimeType { get; set; }
    }
}
