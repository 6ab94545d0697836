using Newtonsoft.Json;

namespace ImageEditor
{
    /// <summary>
    /// One HTTP header to send with the upload request.
    /// </summary>
    internal sealed class UploadHeader
    {
        [JsonProperty("key")]
        public string Key { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }
    }
}
