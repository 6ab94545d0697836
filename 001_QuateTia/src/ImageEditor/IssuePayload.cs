using Newtonsoft.Json;

namespace ImageEditor
{
    /// <summary>
    /// Wraps the issue returned by a mutation or query.
    /// </summary>
    internal class IssuePayload
    {
        [JsonProperty("issue")]
        public Issue Issue { get; set; }

        // Name the SettingsForms Linear helper reads Issue by.
        [JsonIgnore]
        public Issue aijo => Issue;
    }
}
