/*
 * Base of a JSON node tree, where derived node classes set Type in their constructors.
 */
using Newtonsoft.Json;

namespace ImageEditor
{
    internal class ContentNode
    {
        [JsonProperty("type")]
        public string Type { get; set; }
    }
}
