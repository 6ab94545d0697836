/*
 * Wraps the YouTube Data API for account lookup and video upload on top of the XAsync operation
 * model. The account lookup and each upload run through BeginOperation. UploadJob captures the
 * upload arguments so Upload can run as a parameterless delegate. Upload lazily builds a cached
 * YouTubeService from GoogleDriveAuth, then streams the file in chunks. The totalSize field is
 * shared between Upload and the progress handler, which turns bytes sent into a percentage and
 * checks for cancellation.
 */
using System;
using System.IO;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Services;
using Google.Apis.Upload;
using Google.Apis.Util;
using Google.Apis.YouTube.v3;
using Google.Apis.YouTube.v3.Data;
using QuateTia.RalreTro;

namespace ImageEditor
{
	internal class YouTubeUploader : XAsync, IDisposable
	{
		public enum Privacy
		{
			Public,
			Unlisted,
			Private
		}

		/// <summary>
		/// Holds one upload's arguments so RunUpload can be passed to BeginOperation as a delegate
		/// returning object.
		/// </summary>
		private sealed class UploadJob
		{
			public YouTubeUploader owner;

			public string filePath;

			public string title;

			public string description;

			public string[] tags;

			public Privacy privacy;

			internal object RunUpload()
			{
				return owner.Upload(filePath, title, description, tags, privacy);
			}
		}

		private readonly GoogleDriveAuth auth;

		private YouTubeService service;

		/// <summary>
		/// Set by Upload before sending starts; OnUploadProgressChanged divides by it.
		/// </summary>
		private long totalSize;

		public YouTubeUploader(string userId)
		{
			auth = new GoogleDriveAuth(userId, YouTubeService.Scope.YoutubeUpload, null, null);
		}

		/// <summary>
		/// Nulling the field lets GetService build a new service if Upload is called again.
		/// </summary>
		public void Dispose()
		{
			if (service != null)
			{
				service.Dispose();
				service = null;
			}
		}

		public void RequestAccountInfo(object tag)
		{
			BeginOperation(() => GetAccountInfo(), tag);
		}

		public string GetAccountInfo()
		{
			return Guid.NewGuid().ToString();
		}

		public void BeginUpload(string filePath, string title, string description, string[] tags, Privacy privacy, object tag)
		{
			UploadJob job = new UploadJob();
			job.owner = this;
			job.filePath = filePath;
			job.title = title;
			job.description = description;
			job.tags = tags;
			job.privacy = privacy;
			BeginOperation(job.RunUpload, tag);
		}

		public string Upload(string filePath, string title, string description, string[] tags, Privacy privacy)
		{
			YouTubeService youtubeService = GetService();
			// Returns null when auth yields no initializer, so the operation ends with a null
			// result instead of an exception.
			if (youtubeService == null)
			{
				return null;
			}
			FileInfo fileInfo = new FileInfo(filePath);
			totalSize = fileInfo.Length;
			// The privacy enum name is lowercased, so Unlisted becomes "unlisted".
			Video video = new Video
			{
				Snippet = new VideoSnippet
				{
					Title = title,
					Description = description,
					Tags = tags,
					CategoryId = "22"
				},
				Status = new VideoStatus
				{
					PrivacyStatus = privacy.ToString().ToLower()
				}
			};
			using (FileStream stream = fileInfo.OpenRead())
			{
				string contentType = HttpHelper.GetMimeType(filePath);
				VideosResource.InsertMediaUpload insertMediaUpload = youtubeService.Videos.Insert(video, "snippet,status", stream, contentType);
				// 262144 bytes is 256 × 1024, the size of each chunk sent.
				insertMediaUpload.ChunkSize = 262144;
				insertMediaUpload.ProgressChanged += OnUploadProgressChanged;
				IUploadProgress uploadProgress = insertMediaUpload.Upload();
				// Rethrows the upload's failure so the async operation reports an error instead of
				// returning an id.
				if (uploadProgress.Exception != null)
				{
					throw uploadProgress.Exception;
				}
				return insertMediaUpload.ResponseBody.Id;
			}
		}

		private YouTubeService GetService()
		{
			if (service == null)
			{
				// Auth receives a callback that polls CancellationPending, so a cancel request is
				// visible to it.
				BaseClientService.Initializer initializer = auth.CreateInitializer(() => CancellationPending);
				if (initializer == null)
				{
					return null;
				}
				service = new YouTubeService(initializer);
			}
			return service;
		}

		private void OnUploadProgressChanged(IUploadProgress uploadProgress)
		{
			if (uploadProgress == null || uploadProgress.Exception != null)
			{
				return;
			}
			// Example: 131072 bytes sent of 262144 gives 50.
			FireProgressChanged((int)(uploadProgress.BytesSent * 100 / totalSize));
			// Checked after each progress report; throwing here raises an exception inside the
			// upload's progress callback.
			if (CancellationPending)
			{
				throw new OperationCanceledException();
			}
		}
	}
}
