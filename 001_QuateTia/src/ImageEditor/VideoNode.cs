/*
 * Content node for an uploaded video. Unlike image and file nodes, it reads nothing from disk,
 * only the asset's Url, and it sets Controls to true.
 */
using Newtonsoft.Json;

namespace ImageEditor
{
    internal sealed class VideoNode : ContentNode
    {
        public const string VideoTypeName = "video";

        public VideoNode(UploadAsset asset)
        {
            Type = VideoTypeName;
            Attributes = new VideoAttributes
            {
                Src = asset.Url,
                Controls = true
            };
        }

        [JsonProperty("attrs")]
        public VideoAttributes Attributes { get; set; }
    }
}
