// Stand-in for the CloudinaryDotNet.Actions result and parameter types CloudinaryHelper uses,
// with the JSON names of Cloudinary's REST API.
using System;
using Newtonsoft.Json;

namespace CloudinaryDotNet.Actions
{
    public class Error
    {
        [JsonProperty("message")]
        public string Message { get; set; }
    }

    /// <summary>
    /// Carries only Error in this stub; the SDK's results also report the HTTP status code and the
    /// raw JSON.
    /// </summary>
    public abstract class BaseResult
    {
        [JsonProperty("error")]
        public Error Error { get; set; }
    }

    public class Resource
    {
        [JsonProperty("public_id")]
        public string PublicId { get; set; }

        [JsonProperty("secure_url")]
        public string SecureUrl { get; set; }
    }

    public class ListResourcesResult : BaseResult
    {
        [JsonProperty("resources")]
        public Resource[] Resources { get; set; }

        [JsonProperty("next_cursor")]
        public string NextCursor { get; set; }
    }

    public class UploadPreset
    {
        [JsonProperty("name")]
        public string Name { get; set; }
    }

    public class ListUploadPresetsResult : BaseResult
    {
        [JsonProperty("presets")]
        public UploadPreset[] Presets { get; set; } = new UploadPreset[0];
    }

    public class Folder
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("path")]
        public string Path { get; set; }
    }

    public class GetFoldersResult : BaseResult
    {
        [JsonProperty("folders")]
        public Folder[] Folders { get; set; } = new Folder[0];
    }

    public class ImageUploadResult : BaseResult
    {
        [JsonProperty("public_id")]
        public string PublicId { get; set; }

        [JsonProperty("secure_url")]
        public Uri SecureUrl { get; set; }
    }

    /// <summary>
    /// Only these upload options exist in this stub; the SDK's parameters also take tags,
    /// transformations and more.
    /// </summary>
    public class ImageUploadParams
    {
        public FileDescription File { get; set; }

        public string Folder { get; set; }

        public string PublicId { get; set; }

        public bool? Overwrite { get; set; }

        public string UploadPreset { get; set; }

        public virtual string ResourceType => "image";
    }

    public class VideoUploadParams : ImageUploadParams
    {
        public override string ResourceType => "video";
    }
}
