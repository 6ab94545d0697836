/*
 * Upload instructions deserialized from the server: an asset URL, an upload URL, a content type, a
 * size and a list of key-value headers.
 */
using Newtonsoft.Json;

namespace ImageEditor
{
    internal sealed class UploadFileInfo
    {
        /// <summary>
        /// Query field list matching this class's JsonProperty keys. Any field left out here stays
        /// at its default after deserialization.
        /// </summary>
        public const string UploadFileFields = "assetUrl uploadUrl contentType size headers { key value }";

        [JsonProperty("assetUrl")]
        public string AssetUrl { get; set; }

        [JsonProperty("uploadUrl")]
        public string UploadUrl { get; set; }

        [JsonProperty("contentType")]
        public string ContentType { get; set; }

        [JsonProperty("size")]
        public int Size { get; set; }

        [JsonProperty("headers")]
        public UploadHeader[] Headers { get; set; }

        // Names the SettingsForms Linear helper reads AssetUrl, UploadUrl and Headers by.
        [JsonIgnore]
        public string aiji => AssetUrl;

        [JsonIgnore]
        public string aijj => UploadUrl;

        [JsonIgnore]
        public UploadHeader[] aijl => Headers;
    }
}
