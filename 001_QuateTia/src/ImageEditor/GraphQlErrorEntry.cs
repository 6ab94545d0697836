/*
 * One entry in a response's errors list, holding its message, its path and location strings, and
 * the extensions object that carries the code and the user-facing message.
 */
using Newtonsoft.Json;

namespace ImageEditor
{
    internal sealed class GraphQlErrorEntry
    {
        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("path")]
        public string[] Path { get; set; }

        [JsonProperty("location")]
        public string[] Location { get; set; }

        [JsonProperty("extensions")]
        public ErrorExtensions Extensions { get; set; }

        // Name the SettingsForms Linear helper reads Extensions by.
        [JsonIgnore]
        public ErrorExtensions aijt => Extensions;
    }
}
