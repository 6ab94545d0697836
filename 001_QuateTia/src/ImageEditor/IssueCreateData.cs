using Newtonsoft.Json;

namespace ImageEditor
{
    /// <summary>
    /// Root of the create-issue reply; only the new issue's url is requested.
    /// </summary>
    internal sealed class IssueCreateData
    {
        public const string IssueCreateFields = "success issue { url }";

        [JsonProperty("issueCreate")]
        public IssuePayload IssueCreate { get; set; }

        // Name the SettingsForms Linear helper reads IssueCreate by.
        [JsonIgnore]
        public IssuePayload aijn => IssueCreate;
    }
}
