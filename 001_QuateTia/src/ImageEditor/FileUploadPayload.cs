/*
 * Wraps the upload file details found under the "uploadFile" JSON key.
 */
using Newtonsoft.Json;

namespace ImageEditor
{
    internal sealed class FileUploadPayload
    {
        [JsonProperty("uploadFile")]
        public UploadFileInfo UploadFile { get; set; }
    }
}
