using Newtonsoft.Json;

namespace ImageEditor
{
    /// <summary>
    /// Top-level error reply; each entry in Errors describes one failure.
    /// </summary>
    internal sealed class GraphQlErrorResponse
    {
        [JsonProperty("errors")]
        public GraphQlErrorEntry[] Errors { get; set; }

        // Name the SettingsForms Linear helper reads Errors by.
        [JsonIgnore]
        public GraphQlErrorEntry[] aijr => Errors;
    }
}
