/*
 * Error body with a message string, free-form details and an extensions object. Details is typed
 * as object, so any JSON shape deserializes into it.
 */
using Newtonsoft.Json;

namespace ImageEditor
{
    internal sealed class GraphQlError
    {
        [JsonProperty("error")]
        public string Error { get; set; }

        [JsonProperty("details")]
        public object Details { get; set; }

        [JsonProperty("extensions")]
        public ErrorExtensions Extensions { get; set; }

        // Name the SettingsForms Linear helper reads Extensions by.
        [JsonIgnore]
        public ErrorExtensions aijq => Extensions;
    }
}
