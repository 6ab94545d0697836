/*
 * Deserialization target for the extensions object of a server error, holding an error code, a
 * type, a user-error flag and a message meant to be shown to the user.
 */
using Newtonsoft.Json;

namespace ImageEditor
{
    internal sealed class ErrorExtensions
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("userError")]
        public bool UserError { get; set; }

        [JsonProperty("userPresentableMessage")]
        public string UserPresentableMessage { get; set; }

        // Name the SettingsForms Linear helper reads UserPresentableMessage by.
        [JsonIgnore]
        public string aijx => UserPresentableMessage;
    }
}
