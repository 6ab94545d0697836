/*
 * Holds a token response deserialized by Newtonsoft.Json. Each JsonProperty-tagged property maps
 * one snake_case key onto a private field. The JsonIgnore-tagged aliases below read the same
 * values back without adding keys when the object is serialized.
 */
using Newtonsoft.Json;
namespace CloudStorage.Models
{
    internal sealed class TokenResponse
    {
        string refresh_token;
        int expires_in;
        string access_token;
        string token_type;
        string account_id;
        string team_id;

        [JsonProperty("refresh_token")]
        public string RefreshToken { get => refresh_token; set => refresh_token = value; }
        [JsonProperty("expires_in")]
        public int ExpiresIn { get => expires_in; set => expires_in = value; }
        [JsonProperty("access_token")]
        public string AccessToken { get => access_token; set => access_token = value; }
        [JsonProperty("token_type")]
        public string TokenType { get => token_type; set => token_type = value; }
        [JsonProperty("account_id")]
        public string AccountId { get => account_id; set => account_id = value; }
        [JsonProperty("team_id")]
        public string TeamId { get => team_id; set => team_id = value; }

        // Names DropboxClient reads the token fields by.
        [JsonIgnore]
        public string aipo => AccessToken;
        [JsonIgnore]
        public string aipp => TokenType;
        [JsonIgnore]
        public int aipn => ExpiresIn;
        [JsonIgnore]
        public string aipm => RefreshToken;
    }
}
