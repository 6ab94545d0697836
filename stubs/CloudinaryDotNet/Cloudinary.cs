// Stand-in for CloudinaryDotNet (Cloudinary's .NET SDK), which no registry serves here. Only what
// CloudinaryHelper calls, written against Cloudinary's public REST API: the Admin API (basic
// authentication) for resources, upload presets and folders, and the signed Upload API.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using CloudinaryDotNet.Actions;
using Newtonsoft.Json;

namespace CloudinaryDotNet
{
    public class Cloudinary
    {
        private const string ApiBase = "https://api.cloudinary.com/v1_1/";

        private readonly Account account;

        public Cloudinary(Account account)
        {
            this.account = account ?? throw new ArgumentNullException(nameof(account));
        }

        /// <summary>
        /// Lists image resources (the first page); the flags ask for tags, context and moderation
        /// data with them.
        /// </summary>
        public ListResourcesResult ListResources(string nextCursor, bool tags, bool context, bool moderations)
        {
            var query = new List<string> { "tags=" + Flag(tags), "context=" + Flag(context), "moderations=" + Flag(moderations) };
            if (!string.IsNullOrEmpty(nextCursor))
            {
                query.Add("next_cursor=" + Uri.EscapeDataString(nextCursor));
            }
            return this.AdminGet<ListResourcesResult>("resources/image?" + string.Join("&", query));
        }

        public ListUploadPresetsResult ListUploadPresets(string nextCursor)
        {
            return this.AdminGet<ListUploadPresetsResult>("upload_presets" + (string.IsNullOrEmpty(nextCursor) ? string.Empty : "?next_cursor=" + Uri.EscapeDataString(nextCursor)));
        }

        public GetFoldersResult RootFolders(object parameters)
        {
            return this.AdminGet<GetFoldersResult>("folders");
        }

        public GetFoldersResult SubFolders(string folder, object parameters)
        {
            string path = string.Join("/", (folder ?? string.Empty).Trim('/').Split('/').Select(Uri.EscapeDataString));
            return this.AdminGet<GetFoldersResult>("folders/" + path);
        }

        /// <summary>
        /// Signed upload: the parameters (sorted, joined as k=v with &amp;) plus the API secret are
        /// hashed with SHA-1; the file goes as multipart form data.
        /// </summary>
        public ImageUploadResult Upload(ImageUploadParams parameters)
        {
            var fields = new SortedDictionary<string, string>(StringComparer.Ordinal)
            {
                ["timestamp"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString(CultureInfo.InvariantCulture)
            };
            if (!string.IsNullOrEmpty(parameters.Folder)) fields["folder"] = parameters.Folder;
            if (!string.IsNullOrEmpty(parameters.PublicId)) fields["public_id"] = parameters.PublicId;
            if (parameters.Overwrite.HasValue) fields["overwrite"] = Flag(parameters.Overwrite.Value);
            if (!string.IsNullOrEmpty(parameters.UploadPreset)) fields["upload_preset"] = parameters.UploadPreset;
            string toSign = string.Join("&", fields.Select(f => f.Key + "=" + f.Value)) + this.account.ApiSecret;
            using (var sha1 = SHA1.Create())
            {
                fields["signature"] = string.Concat(sha1.ComputeHash(Encoding.UTF8.GetBytes(toSign)).Select(b => b.ToString("x2", CultureInfo.InvariantCulture)));
            }
            fields["api_key"] = this.account.ApiKey;

            // The process-wide proxy, which HttpClient takes by itself on .NET Framework and not
            // under Mono.
            using (var client = new HttpClient(new HttpClientHandler { Proxy = WebRequest.DefaultWebProxy }))
            using (var content = new MultipartFormDataContent())
            using (FileStream stream = File.OpenRead(parameters.File.FilePath))
            {
                foreach (KeyValuePair<string, string> field in fields)
                {
                    content.Add(new StringContent(field.Value), field.Key);
                }
                content.Add(new StreamContent(stream), "file", parameters.File.Name);
                string url = ApiBase + Uri.EscapeDataString(this.account.Cloud) + "/" + parameters.ResourceType + "/upload";
                using (HttpResponseMessage response = client.PostAsync(url, content).GetAwaiter().GetResult())
                {
                    return Read<ImageUploadResult>(response);
                }
            }
        }

        private T AdminGet<T>(string path) where T : BaseResult, new()
        {
            using (var client = new HttpClient(new HttpClientHandler { Proxy = WebRequest.DefaultWebProxy }))
            {
                string credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes(this.account.ApiKey + ":" + this.account.ApiSecret));
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", credentials);
                using (HttpResponseMessage response = client.GetAsync(ApiBase + Uri.EscapeDataString(this.account.Cloud) + "/" + path).GetAwaiter().GetResult())
                {
                    return Read<T>(response);
                }
            }
        }

        /// <summary>
        /// Errors come back as {"error":{"message":…}}; a body that is no JSON becomes an error
        /// carrying the HTTP status.
        /// </summary>
        private static T Read<T>(HttpResponseMessage response) where T : BaseResult, new()
        {
            string text = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            T result;
            try
            {
                result = JsonConvert.DeserializeObject<T>(text) ?? new T();
            }
            catch (JsonException)
            {
                result = new T();
            }
            if (!response.IsSuccessStatusCode && result.Error == null)
            {
                result.Error = new Error { Message = "HTTP " + (int)response.StatusCode + " " + response.ReasonPhrase };
            }
            return result;
        }

        private static string Flag(bool value)
        {
            return value ? "true" : "false";
        }
    }
}
