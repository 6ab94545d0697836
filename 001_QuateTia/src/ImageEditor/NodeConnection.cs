/*
 * Matches a JSON object whose "nodes" array holds id and name pairs.
 */
using Newtonsoft.Json;

namespace ImageEditor
{
    internal sealed class NodeConnection
    {
        [JsonProperty("nodes")]
        public NamedNode[] Nodes { get; set; }
    }
}
