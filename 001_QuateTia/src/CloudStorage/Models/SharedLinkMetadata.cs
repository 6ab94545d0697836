using Newtonsoft.Json;
namespace CloudStorage.Models
{
    /// <summary>
    /// The reply of sharing/create_shared_link_with_settings: the link made for a file.
    /// </summary>
    internal sealed class SharedLinkMetadata
    {
        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("path_lower")]
        public string PathLower { get; set; }
    }
}
