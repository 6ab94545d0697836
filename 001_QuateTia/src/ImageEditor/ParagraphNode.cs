/*
 * Node of type "paragraph" whose Content array can hold any ContentNode subtype, serialized under
 * the "content" key.
 */
using Newtonsoft.Json;

namespace ImageEditor
{
    internal sealed class ParagraphNode : ContentNode
    {
        public const string ParagraphTypeName = "paragraph";

        public ParagraphNode()
        {
            Type = ParagraphTypeName;
        }

        [JsonProperty("content")]
        public ContentNode[] Content { get; set; }
    }
}
