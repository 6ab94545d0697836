/*
 * Video node attributes: the source URL and a Controls flag that VideoNode sets to true.
 */
using Newtonsoft.Json;

namespace ImageEditor
{
    internal sealed class VideoAttributes
    {
        [JsonProperty("src")]
        public string Src { get; set; }

        [JsonProperty("controls")]
        public bool Controls { get; set; }
    }
}
