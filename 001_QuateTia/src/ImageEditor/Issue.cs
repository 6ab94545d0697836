/*
 * Issue fields read from a response: its description text and its URL.
 */
using Newtonsoft.Json;

namespace ImageEditor
{
    internal sealed class Issue
    {
        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }
    }
}
