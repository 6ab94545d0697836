/*
 * Root of the node tree, serialized with type "doc" and its children under "content".
 */
using Newtonsoft.Json;

namespace ImageEditor
{
    internal sealed class DocNode : ContentNode
    {
        public DocNode()
        {
            Type = "doc";
        }

        [JsonProperty("content")]
        public ContentNode[] Content { get; set; }
    }
}
