/*
 * Named node that adds label and member lists as nodes wrappers. Like the base class, its ToString
 * returns Name.
 */
using Newtonsoft.Json;

namespace ImageEditor
{
    internal sealed class Team : NamedNode
    {
        [JsonProperty("labels")]
        public NodeConnection Labels { get; set; }

        [JsonProperty("members")]
        public NodeConnection Members { get; set; }

        public override string ToString ()
        {
            return Name;
        }
    }
}
