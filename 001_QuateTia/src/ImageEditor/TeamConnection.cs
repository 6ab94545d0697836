using Newtonsoft.Json;

namespace ImageEditor
{
    /// <summary>
    /// Wraps the "nodes" array the service returns for a list of teams.
    /// </summary>
    internal sealed class TeamConnection
    {
        [JsonProperty("nodes")]
        public Team[] Nodes { get; set; }

        // Name the SettingsForms Linear helper reads Nodes by.
        [JsonIgnore]
        public Team[] aijd => Nodes;
    }
}
