using Newtonsoft.Json;

namespace ImageEditor
{
    /// <summary>
    /// Root of the upload slot reply.
    /// </summary>
    internal sealed class FileUploadData
    {
        [JsonProperty("fileUpload")]
        public FileUploadPayload FileUpload { get; set; }

        // Name the SettingsForms Linear helper reads FileUpload by.
        [JsonIgnore]
        public FileUploadPayload aijh => FileUpload;
    }
}
