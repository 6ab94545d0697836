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

        // Name the SettingsForms Linear helper reads Key by.
        [JsonIgnore]
        public string aijm => Key;

        [JsonProperty("value")]
        public string Value { get; set; }
    }
}
