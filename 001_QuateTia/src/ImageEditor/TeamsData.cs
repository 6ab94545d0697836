using Newtonsoft.Json;

namespace ImageEditor
{
    /// <summary>
    /// Root of the teams query reply; TeamFields is the selection set requested for each team node.
    /// </summary>
    internal sealed class TeamsData
    {
        public const string TeamFields = "id name labels { nodes { id name } } members { nodes { id name } }";

        [JsonProperty("teams")]
        public TeamConnection Teams { get; set; }

        // Name the SettingsForms Linear helper reads Teams by.
        [JsonIgnore]
        public TeamConnection aijc => Teams;
    }
}
