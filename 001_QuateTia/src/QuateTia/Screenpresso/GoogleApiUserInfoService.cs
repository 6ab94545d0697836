/*
 * Describes a GET request to the Google OAuth2 userinfo endpoint for the Google APIs client
 * library. The base ClientServiceRequest sends it through the given IClientService and turns the
 * JSON reply into a UserInfo object, matching reply keys by the JsonProperty names.
 */
using Google.Apis.Auth.OAuth2;
using Google.Apis.Requests;
using Google.Apis.Services;
using Newtonsoft.Json;
using System.Net.Http;
namespace QuateTia.Screenpresso
{
    public class GoogleApiUserInfoService : ClientServiceRequest<GoogleApiUserInfoService.UserInfo>
    {
        /// <summary>
        /// OAuth scope that the credential behind the service needs for this request to return the
        /// profile fields.
        /// </summary>
        public const string Scope = "https://www.googleapis.com/auth/userinfo.profile";

        public GoogleApiUserInfoService(IClientService service)
            : base(service)
        {
            this.InitParameters();
        }

        public override string HttpMethod
        {
            get
            {
                return "GET";
            }
        }

        public override string MethodName
        {
            get
            {
                return "get";
            }
        }

        public override string RestPath
        {
            get
            {
                // An absolute URL rather than a path under the service's base URI; alt=json asks
                // for the JSON reply that UserInfo is shaped to receive.
                return "https://www.googleapis.com/oauth2/v2/userinfo?alt=json";
            }
        }

        /// <summary>
        /// Fields absent from the reply keep their defaults: null strings and false.
        /// </summary>
        public class UserInfo
        {
            [JsonProperty("id")]
            public string Id { get; set; }

            [JsonProperty("email")]
            public string EMail { get; set; }

            [JsonProperty("verified_email")]
            public bool VerifiedEmail { get; set; }

            [JsonProperty("name")]
            public string Name { get; set; }

            [JsonProperty("given_name")]
            public string Given_name { get; set; }

            [JsonProperty("family_name")]
            public string FamilyName { get; set; }

            [JsonProperty("link")]
            public string Link { get; set; }

            [JsonProperty("picture")]
            public string Picture { get; set; }

            [JsonProperty("gender")]
            public string Gender { get; set; }

            [JsonProperty("birthday")]
            public string Birthday { get; set; }

            [JsonProperty("locale")]
            public string Locale { get; set; }
        }
    }
}
