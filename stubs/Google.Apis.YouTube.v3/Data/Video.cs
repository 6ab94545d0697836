// Stand-in for the Google.Apis.YouTube.v3.Data resource types (YouTube Data API v3); only the
// fields YouTubeUploader sets or reads, with the API's JSON names.
using System.Collections.Generic;
using Google.Apis.Requests;
using Newtonsoft.Json;

namespace Google.Apis.YouTube.v3.Data
{
    public class Video : IDirectResponseSchema
    {
        [JsonProperty("id")]
        public virtual string Id { get; set; }

        [JsonProperty("snippet")]
        public virtual VideoSnippet Snippet { get; set; }

        [JsonProperty("status")]
        public virtual VideoStatus Status { get; set; }

        public virtual string ETag { get; set; }
    }

    public class VideoSnippet
    {
        [JsonProperty("title")]
        public virtual string Title { get; set; }

        [JsonProperty("description")]
        public virtual string Description { get; set; }

        [JsonProperty("tags")]
        public virtual IList<string> Tags { get; set; }

        [JsonProperty("categoryId")]
        public virtual string CategoryId { get; set; }
    }

    public class VideoStatus
    {
        [JsonProperty("privacyStatus")]
        public virtual string PrivacyStatus { get; set; }
    }
}
