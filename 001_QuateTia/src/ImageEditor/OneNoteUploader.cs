/*
 * Builds one HTML page from the given files and posts it to the OneNote pages endpoint as a
 * multipart form, authenticated with a bearer token from the inherited account service.
 * StartUpload runs Upload as a background operation, and its return value becomes the status-event
 * result that the sharing form reads. For each file, the page gets description paragraphs, an
 * image or attachment tag that refers to the file's form part by name, and bullet items.
 * Cancellation is checked after each file and during the transfer; either one makes Upload return
 * null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using QuateTia.Screenpresso;
using static QuateTia.RalreTro.XAsync;
using Newtonsoft.Json;

namespace ImageEditor
{
    internal class OneNoteUploader : LiveAccountService
    {
        private const string BASE_URL = "https://www.onenote.com/api/v1.0/pages";
        public class OneNoteUploadResponse
        {
            [JsonProperty("links")]
            public OneNoteUploadResponseLink Links { get; set; }
        }

        public class OneNoteUploadResponseLink
        {
            [JsonProperty("oneNoteClientURL")]
            public OneNoteUploadResponseUrl OneNoteClientURL { get; set; }
            [JsonProperty("oneNoteWebURL")]
            public OneNoteUploadResponseUrl OneNoteWebURL { get; set; }
        }

        public class OneNoteUploadResponseUrl
        {
            [JsonProperty("href")]
            public string HREF { get; set; }
        }

        /// <summary>
        /// Scopes requested when the inherited service obtains tokens: sign-in, offline access and
        /// OneNote page creation.
        /// </summary>
        protected override string[] Scopes { get { return new[] { "wl.signin", "wl.offline_access", "office.onenote_create" }; } }

        public void StartUpload(string[] filesPaths, string title, string description, object tag)
        {
            BeginOperation(() => Upload(filesPaths, title, description), tag);
        }

        public OneNoteUploadResponseLink Upload(string[] filesPaths, string title, string description)
        {
            var tokenAccess = GetAccessToken(null);
            var parameters = new HttpHelper.WebFormParams();
            // The argument is only an initial capacity (one character per file), not a limit.
            var html = new StringBuilder(filesPaths.Length);
            foreach (string filePath in filesPaths)
            {
                string name = Path.GetFileName(filePath);
                parameters.AddFile(name, filePath);
                EditableImageMetadata metadata = null;
                var image = EditableImage.Load(filePath, null);
                if (image != null)
                {
                    metadata = image.Metadata;
                }
                // For one file, the caller's description is used; for several files, each file's
                // own DescriptionAbove is used instead.
                if (filesPaths.Length == 1)
                {
                    if (!string.IsNullOrWhiteSpace(description))
                    {
                        html.AppendFormat("<p>{0}</p>", ConvertToHTMLMultipleLine(description));
                    }
                }
                else if (metadata != null && !string.IsNullOrWhiteSpace(metadata.DescriptionAbove))
                {
                    html.AppendFormat("<p>{0}</p>", ConvertToHTMLMultipleLine(metadata.DescriptionAbove));
                }
                // Images are embedded inline; any other media becomes an attachment object
                // carrying its MIME type.
                if (MediaHelper.GetMediaType(filePath, false) == MediaType.Image)
                {
                    html.AppendFormat("<img src=\"name:{0}\" alt=\"{0}\" />", WebUtility.HtmlEncode(name));
                }
                else
                {
                    html.AppendFormat(
@"
	<object data-attachment=""{0}"" data=""name:{0}"" type=""{1}"" />
", WebUtility.HtmlEncode(name), HttpHelper.GetMimeType(filePath));
                }
                if (metadata != null)
                {
                    if (!string.IsNullOrEmpty(metadata.DescriptionBelow))
                    {
                        html.AppendFormat("<p>{0}</p>", ConvertToHTMLMultipleLine(metadata.DescriptionBelow));
                    }
                    // Reached only when metadata is non-null, which requires image to have loaded.
                    // A bullet with key 3 and value "Crop" becomes "<li>3. Crop</li>".
                    var bullets = image.Metadata.Bullets;
                    if (bullets != null)
                    {
                        foreach (KeyValuePair<int, string> bullet in bullets)
                        {
                            html.AppendFormat("<li>{0}. {1}</li>", bullet.Key, ConvertToHTMLMultipleLine(bullet.Value));
                        }
                    }
                }
                html.AppendLine("<br>");
                if (CancellationPending)
                {
                    return null;
                }
            }
            // Holds the HTML document, not JSON. The title is encoded here, while the body text
            // was already encoded as it was built.
            var json = string.Format(
@"<!DOCTYPE html>
<html>
  <head>
    <title>{0}</title>
  </head>
  <body>
{1}  </body>
</html>", WebUtility.HtmlEncode(title), html);
            // The Presentation part is added first, followed by the file parts in their original
            // order.
            var options = new HttpHelper.WebFormParams();
            options.AddValue("Presentation", json);
            foreach (HttpHelper.WebFormParam item in parameters.ToArray())
            {
                if (item.Type == HttpHelper.WebFormParam.WebFormParmType.FormTypeValue)
                {
                    options.AddValue(item.Name, item.Value);
                }
                else
                {
                    options.AddFile(item.Name, item.Value);
                }
            }
            HttpWebRequest httpWebRequest = ProxySettings.CreateNewWebRequest(BASE_URL, true, null);
            httpWebRequest.Headers[HttpRequestHeader.Authorization] = string.Format("Bearer {0}", tokenAccess);
            string s;
            // A failed or cancelled transfer returns null instead of a link object.
            if (!HttpHelper.UploadForm(httpWebRequest, options.ToArray(), new HttpHelper.UpdateStatusDel(OnUploadUpdateStatus), null, out s))
            {
                return null;
            }
            return JsonConvert.DeserializeObject<OneNoteUploadResponse>(s).Links;
        }

        private static string ConvertToHTMLMultipleLine(string message)
        {
            // Encodes the text, then appends a break after each carriage return; "a\r\nb" becomes
            // "a\r<br />\nb". A null message gives null.
            return WebUtility.HtmlEncode(message)?.Replace("\r", "\r<br />");
        }

        /// <summary>
        /// Transfer callback: forwards the percentage as progress and stops the transfer once
        /// cancellation is pending.
        /// </summary>
        private void OnUploadUpdateStatus(int percentage, long size, out bool cancel)
        {
            FireProgressChanged(percentage);
            cancel = CancellationPending;
        }
    }
}
