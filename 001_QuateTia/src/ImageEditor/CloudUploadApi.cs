/*
 * Plain data classes that Newtonsoft.Json fills from the cloud API's JSON responses. Each property
 * is bound to a camelCase key by its JsonProperty attribute. UploadJobStatus nests a LinkInfo for
 * its upload URL. Keys missing from the JSON leave properties at their defaults: null, 0 or false.
 */
using System.Collections.Generic;

namespace ImageEditor
{
    internal sealed class CaptureLimits
    {
        [Newtonsoft.Json.JsonProperty("formats")]
        public string[] Formats { get; set; }

        /// <summary>
        /// A long, so byte limits above int.MaxValue deserialize without overflow.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("maxBytes")]
        public long MaxBytes { get; set; }

        [Newtonsoft.Json.JsonProperty("maxSeconds")]
        public int MaxSeconds { get; set; }

        [Newtonsoft.Json.JsonProperty("retentionDays")]
        public int RetentionDays { get; set; }
    }

    /// <summary>An upload URL handed back by the cloud API.</summary>
    internal sealed class LinkInfo
    {
        [Newtonsoft.Json.JsonProperty("url")]
        public string Url { get; set; }
    }

    internal sealed class UploadJobStatus
    {
        [Newtonsoft.Json.JsonProperty("jobId")]
        public string JobId { get; set; }

        [Newtonsoft.Json.JsonProperty("status")]
        public string Status { get; set; }

        [Newtonsoft.Json.JsonProperty("error")]
        public string Error { get; set; }

        /// <summary>
        /// Stays 0 when the response omits the key.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("pollAfterSeconds")]
        public int PollAfterSeconds { get; set; }

        [Newtonsoft.Json.JsonProperty("upload")]
        public LinkInfo Upload { get; set; }
    }

    /// <summary>Response of the transcript poll — downloads, plus whether the recording held any speech.</summary>
    internal sealed class TranscriptionResult
    {
        [Newtonsoft.Json.JsonProperty("jobId")]
        public string JobId { get; set; }

        /// <summary>
        /// Null rather than empty when the response has no downloads object.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("downloads")]
        public Dictionary<string, string> Downloads { get; set; }

        [Newtonsoft.Json.JsonProperty("noSpeech")]
        public bool NoSpeech { get; set; }
    }
}
