/*
 * Id and name pair deserialized from JSON.
 */
using Newtonsoft.Json;

namespace ImageEditor
{
    internal class NamedNode
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Returns Name, which is null when the JSON had no name.
        /// </summary>
        public override string ToString ()
        {
            return Name;
        }
    }
}
