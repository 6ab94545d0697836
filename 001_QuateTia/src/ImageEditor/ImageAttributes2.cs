/*
 * Image node attributes: ImageNode fills Src with the asset URL, Alt and Title with the file name,
 * and Width and Height from the decoded bitmap.
 */
using Newtonsoft.Json;

namespace ImageEditor
{
    internal sealed class ImageAttributes2
    {
        [JsonProperty("src")]
        public string Src { get; set; }

        [JsonProperty("alt")]
        public string Alt { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("width")]
        public int Width { get; set; }

        [JsonProperty("height")]
        public int Height { get; set; }
    }
}
