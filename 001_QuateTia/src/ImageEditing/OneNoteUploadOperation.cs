using LiveAccountClient = global::ImageEditor.LiveAccountService;
using WebRequestHelper = global::ImageEditor.HttpHelper;
/*
 * Builds an HTML page from captured files and uploads it, together with the files themselves, as
 * one multipart form to the OneNote pages endpoint. StartUpload runs Upload as a background
 * operation. Upload gets an access token, then walks the files in order. For each file it adds a
 * form file part and appends that file's text, image or video element, notes and bullets to the
 * page body. The page is sent as the first form part, named Presentation, followed by the file
 * parts, and the JSON reply is turned into view and edit links. Progress is reported to listeners,
 * and cancellation is checked between files and during the transfer.
 */
using System;
using System.Text;
using System.IO;
using System.Net;
using Newtonsoft.Json;
using static QuateTia.RalreTro.XAsync;
using QuateTia.Screenpresso;
using EditableImageFile = ImageEditor.EditableImage;

namespace ImageEditing
{
	internal class OneNoteUploadOperation : LiveAccountClient
	{
		private const string UPLOAD_URL = "https://www.onenote.com/api/v1.0/pages";
		protected override string[] Scopes { get { return new string[]{ "wl.signin", "wl.offline_access", "office.onenote_create" }; } }

		public void StartUpload(string[] filesPaths, string title, string description, object tag)
		{
			BeginOperation(delegate { return Upload(filesPaths, title, description); }, tag);
		}
		
		/// <summary>
		/// Returns null when cancelled between files or when the form upload reports failure;
		/// otherwise returns the links object read from the reply.
		/// </summary>
		public OneNoteUploadResponseLink Upload(string[] filesPaths, string title, string description)
		{
			string accessToken = GetAccessToken(null);
			
			WebRequestHelper.WebFormParams _params = new WebRequestHelper.WebFormParams();
			StringBuilder slides = new StringBuilder(filesPaths.Length);
			foreach(string filePath in filesPaths)
			{
				string fileName = Path.GetFileName(filePath);
				_params.AddFile(fileName, filePath);
				EditableImageFile image = EditableImageFile.Load(filePath, null);
				EditableImageMetadata metadata = null;
				if (image != null) metadata = image.Metadata;

				// With a single file, the description typed by the user takes the place of the
				// file's own text above; with several files, each file's stored DescriptionAbove
				// is used instead.
				if (filesPaths.Length == 1)
				{
					if (!string.IsNullOrWhiteSpace(description)) slides.AppendFormat("<p>{0}</p>", GetTextWithBr(description));
				}
				else if ((metadata != null) && !string.IsNullOrWhiteSpace(metadata.DescriptionAbove))
				{
					slides.AppendFormat("<p>{0}</p>", GetTextWithBr(metadata.DescriptionAbove));
				}
				
				if (global::ImageEditor.MediaHelper.GetMediaType(filePath, false) == MediaType.Image)
				{
					// The name: prefix refers to the form part added above under the same file
					// name, so the page and the file parts are tied only by that name.
					slides.AppendFormat("<img src=\"name:{0}\" alt=\"{0}\" />", WebUtility.HtmlEncode(fileName));
				}
				else // video
				{
					slides.AppendFormat(@"
	<object data-attachment=""{0}"" data=""name:{0}"" type=""{1}"" />
", WebUtility.HtmlEncode(fileName), WebRequestHelper.GetMimeType(filePath));
				}
				if (metadata != null)
				{
					if (!string.IsNullOrEmpty(metadata.DescriptionBelow))
						slides.AppendFormat("<p>{0}</p>", GetTextWithBr(metadata.DescriptionBelow));
					// metadata is non-null only when image loaded, so image cannot be null here.
					var bullets = image.Metadata.Bullets;
					if (bullets != null) foreach (var bullet in bullets) slides.AppendFormat("<li>{0}. {1}</li>", bullet.Key, GetTextWithBr(bullet.Value));
				}
				slides.AppendLine("<br>");
				
				// Checked after each file, so a cancel stops the work before the next file is
				// loaded and before anything is sent.
				if (CancellationPending) return null;
			}
			
			string html = string.Format(@"<!DOCTYPE html>
<html>
  <head>
    <title>{0}</title>
  </head>
  <body>
{1}  </body>
</html>",
			                            WebUtility.HtmlEncode(title), slides);
			
			// A second form is built so that the Presentation part comes before every file part
			// gathered in the loop; each part is copied over in its original order.
			WebRequestHelper.WebFormParams paramsLate = new WebRequestHelper.WebFormParams();
			paramsLate.AddValue("Presentation", html);
			
			foreach (var paramEarly in _params.ToArray())
			{
				if (paramEarly.Type == WebRequestHelper.WebFormParam.WebFormParmType.FormTypeValue) paramsLate.AddValue(paramEarly.Name, paramEarly.Value);
				else paramsLate.AddFile(paramEarly.Name, paramEarly.Value);
			}

			var request = ProxySettings.CreateNewWebRequest(UPLOAD_URL, true, null);
			request.Headers["Authorization"] = "Bearer " + accessToken;
			
			string response;
			if (!WebRequestHelper.UploadForm(request, paramsLate.ToArray(), Progress, null, out response)) return null;
			return JsonConvert.DeserializeObject<OneNoteUploadResponse>(response).Links;
		}
		
		/// <summary>
		/// HTML-encodes the text and keeps line breaks visible by adding a br after each carriage return, e.g.
		/// "a\r\nb" becomes "a\r&lt;br /&gt;\nb"; null passes through unchanged.
		/// </summary>
		private static string GetTextWithBr(string message)
		{
			return (message == null) ? message : WebUtility.HtmlEncode(message).Replace("\r", "\r<br />");
		}

		/// <summary>
		/// Upload callback: forwards the percentage to listeners and sets cancel from
		/// CancellationPending, so a cancel request also stops a transfer already under way.
		/// </summary>
		private void Progress(int percentage, long size, out bool cancel)
		{
			FireProgressChanged(percentage);
			cancel = CancellationPending;
		}
		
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
	}
}
