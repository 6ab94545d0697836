/*
 * Wraps the Google Drive v3 client for the settings forms. Each operation gets an authorized
 * DriveService through GetService and returns null when authorization yields nothing.
 * RequestAccountInfo, BeginScanDirectory and BeginUpload run their work through the XAsync base,
 * which reports results and progress to listeners such as DriveAccountForm. GetDelta and the
 * DriveDelta types describe either a folder listing or the change feed since a saved page token.
 * Upload, Download, CreateDirectory and Delete act on single items, and the service instance stays
 * cached until Dispose.
 */
using ProgressReporter = global::ImageEditor.FileUtilities;
using MimeTypes = global::ImageEditor.HttpHelper;
using System;
using System.Collections.Generic;
using System.IO;
using Google.Apis.Drive.v3;
using Google.Apis.Drive.v3.Data;
using Google.Apis.Services;
using Google.Apis.Upload;
using QuateTia.RalreTro;
using File = Google.Apis.Drive.v3.Data.File;

namespace SettingsForms
{
	internal class DriveHelper : XAsync, IDisposable
	{
		/// <summary>
		/// Result of GetDelta: the entries found plus the page token the caller passes to the next
		/// GetDelta call to get later changes.
		/// </summary>
		public class DriveDelta
		{
			private string pageToken;

			private List<DriveDeltaEntry> entries;

			public string PageToken
			{
				get
				{
					return pageToken;
				}
				set
				{
					pageToken = value;
				}
			}

			public List<DriveDeltaEntry> Entries
			{
				get
				{
					return entries;
				}
				set
				{
					entries = value;
				}
			}
		}

		/// <summary>
		/// One item from either a full folder listing or the change feed; Deleted stays null for
		/// entries from a listing.
		/// </summary>
		public class DriveDeltaEntry
		{
			private bool? deleted;

			private string eTag;

			private File file;

			private string fileId;

			private string driveId;

			private string kind;

			private DateTimeOffset? modificationDate;

			private string modificationDateRaw;

			public virtual bool? Deleted
			{
				get
				{
					return deleted;
				}
				set
				{
					deleted = value;
				}
			}

			public virtual string ETag
			{
				get
				{
					return eTag;
				}
				set
				{
					eTag = value;
				}
			}

			public virtual File File
			{
				get
				{
					return file;
				}
				set
				{
					file = value;
				}
			}

			public virtual string FileId
			{
				get
				{
					return fileId;
				}
				set
				{
					fileId = value;
				}
			}

			public virtual string DriveID
			{
				get
				{
					return driveId;
				}
				set
				{
					driveId = value;
				}
			}

			public virtual string Kind
			{
				get
				{
					return kind;
				}
				set
				{
					kind = value;
				}
			}

			public virtual DateTimeOffset? ModificationDate
			{
				get
				{
					return modificationDate;
				}
				set
				{
					modificationDate = value;
				}
			}

			public virtual string ModificationDateRaw
			{
				get
				{
					return modificationDateRaw;
				}
				set
				{
					modificationDateRaw = value;
				}
			}
		}

		private static readonly QuateTia.XLogger Logger = new QuateTia.XLogger("DriveHelper", false);

		private readonly GoogleAuthorizer authorizer;

		/// <summary>
		/// Created on first use by GetService and reused by every later call until Dispose.
		/// </summary>
		private DriveService service;

		/// <summary>
		/// Byte totals for the current multi-file Upload, which Upload_ProgressChanged uses to
		/// compute one percentage across all files.
		/// </summary>
		private long totalSize;

		private long uploadedSize;

		public DriveHelper(string userId)
		{
			// The DriveFile scope limits access to files this app created or opened.
			authorizer = new GoogleAuthorizer(userId, DriveService.Scope.DriveFile, null, null);
		}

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
			// The returned tuple becomes the result that StatusChanged listeners receive.
			BeginOperation(() => GetAccountInfo(), tag);
		}

		public Tuple<string, string> GetAccountInfo()
		{
			Logger.StartMethod("GetAccountInfo", Array.Empty<object>());
			DriveService driveService = GetService();
			if (driveService == null)
			{
				return null;
			}
			global::Google.Apis.Drive.v3.AboutResource.GetRequest getRequest = driveService.About.Get();
			// Requests only the display name and quota, so the response holds nothing else.
			getRequest.Fields = "user(displayName),storageQuota";
			Google.Apis.Drive.v3.Data.About about = getRequest.Execute();
			// Bytes become whole megabytes by integer division, e.g. a limit of 16106127360 bytes
			// shows as 15360MB; a missing value counts as 0.
			string item = string.Format("Space amount: {0}MB\r\nSpace used: {1}MB", about.StorageQuota.Limit.GetValueOrDefault() / 1024 / 1024, about.StorageQuota.Usage.GetValueOrDefault() / 1024 / 1024);
			return new Tuple<string, string>(about.User.DisplayName, item);
		}

		public void BeginScanDirectory(string folderId, object tag)
		{
			BeginOperation(delegate
			{
				return ScanDirectory(folderId);
			}, tag);
		}

		public List<Tuple<string, string>> ScanDirectory(string folderId)
		{
			Logger.StartMethod("ScanDirectory", Array.Empty<object>());
			DriveService driveService = GetService();
			if (driveService == null)
			{
				return null;
			}
			List<Tuple<string, string>> entries = new List<Tuple<string, string>>();
			if (string.IsNullOrEmpty(folderId))
			{
				folderId = "root";
			}
			global::Google.Apis.Drive.v3.FilesResource.ListRequest listRequest = driveService.Files.List();
			// Lists only the non-trashed subfolders directly under folderId; "root" is the Drive
			// alias for the top folder.
			listRequest.Q = string.Format("mimeType = 'application/vnd.google-apps.folder' and '{0}' in parents and not trashed", folderId);
			int callCount = 0;
			// Pages through results until no next-page token comes back, and each page adds (id,
			// name) pairs.
			do
			{
				Logger.Info("ScanDirectory", 1, "call", ++callCount);
				listRequest.Fields = "nextPageToken,files(id,name)";
				FileList fileList = listRequest.Execute();
				foreach (File file in fileList.Files)
				{
					entries.Add(new Tuple<string, string>(file.Id, file.Name));
				}
				listRequest.PageToken = fileList.NextPageToken;
			}
			while (listRequest.PageToken != null && listRequest.PageToken.Length > 0);
			return entries;
		}

		/// <summary>
		/// Finds a non-trashed folder named Originals under folderId and maps each non-folder file
		/// in it from lower-cased name to id; returns null if no such folder exists.
		/// </summary>
		public Tuple<string, Dictionary<string, string>> GetOriginalsDirectoryDetail(string folderId)
		{
			Logger.StartMethod("GetOriginalsDirectoryDetail", Array.Empty<object>());
			DriveService driveService = GetService();
			if (driveService == null)
			{
				return null;
			}
			if (string.IsNullOrEmpty(folderId))
			{
				folderId = "root";
			}
			global::Google.Apis.Drive.v3.FilesResource.ListRequest listRequest = driveService.Files.List();
			listRequest.Q = string.Format("mimeType = 'application/vnd.google-apps.folder' and '{0}' in parents and name = '{1}' and not trashed", folderId, "Originals");
			// Only the first page of this lookup is read, and its first match is used.
			FileList fileList = listRequest.Execute();
			if (fileList == null || fileList.Files == null || fileList.Files.Count == 0)
			{
				return null;
			}
			File file = fileList.Files[0];
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			int callCount = 0;
			do
			{
				Logger.Info("GetOriginalsDirectoryDetail", 1, "call", ++callCount);
				// The same request object is reused, with the query switched to the files inside
				// the Originals folder.
				listRequest.Q = string.Format("mimeType != 'application/vnd.google-apps.folder' and '{0}' in parents and not trashed", file.Id);
				listRequest.Fields = "nextPageToken,files(id,name)";
				fileList = listRequest.Execute();
				if (fileList == null || fileList.Files == null || fileList.Files.Count == 0)
				{
					// An empty page ends the scan even if a page token remained.
					break;
				}
				foreach (File originalFile in fileList.Files)
				{
					// Keys are lower-cased, so two names differing only in case share one entry.
					dictionary[originalFile.Name.ToLower()] = originalFile.Id;
				}
				listRequest.PageToken = fileList.NextPageToken;
			}
			while (listRequest.PageToken != null && listRequest.PageToken.Length > 0);
			return Tuple.Create(file.Id, dictionary);
		}

		/// <summary>
		/// With no pageToken, returns every item directly in folderId plus a start token fetched
		/// before the listing, so changes made during the listing appear on the next call. With a
		/// token, it returns all changes since that token, not filtered by folderId.
		/// </summary>
		public DriveDelta GetDelta(string folderId, string pageToken)
		{
			Logger.StartMethod("GetDelta", Array.Empty<object>());
			DriveService driveService = GetService();
			if (driveService == null)
			{
				return null;
			}
			if (pageToken == null)
			{
				global::Google.Apis.Drive.v3.ChangesResource.GetStartPageTokenRequest getStartPageTokenRequest = driveService.Changes.GetStartPageToken();
				getStartPageTokenRequest.Fields = "startPageToken";
				StartPageToken startPageToken = getStartPageTokenRequest.Execute();
				DriveDelta driveDelta = new DriveDelta
				{
					PageToken = startPageToken.StartPageTokenValue,
					Entries = new List<DriveDeltaEntry>()
				};
				global::Google.Apis.Drive.v3.FilesResource.ListRequest listRequest = driveService.Files.List();
				if (string.IsNullOrEmpty(folderId))
				{
					folderId = "root";
				}
				// Unlike the other queries, this one includes trashed items and folders, and "*"
				// requests every file field.
				listRequest.Q = "'" + folderId + "' in parents";
				listRequest.Fields = "*";
				do
				{
					FileList fileList = listRequest.Execute();
					foreach (File file in fileList.Files)
					{
						driveDelta.Entries.Add(new DriveDeltaEntry
						{
							ETag = file.ETag,
							File = file,
							FileId = file.Id,
							DriveID = file.DriveId,
							Kind = file.Kind,
							ModificationDate = file.ModifiedTimeDateTimeOffset,
							ModificationDateRaw = file.ModifiedTimeRaw
						});
					}
					listRequest.PageToken = fileList.NextPageToken;
				}
				while (!string.IsNullOrEmpty(listRequest.PageToken));
				return driveDelta;
			}
			DriveDelta changesDelta = new DriveDelta
			{
				PageToken = pageToken,
				Entries = new List<DriveDeltaEntry>()
			};
			// Each page is fetched with the token from the previous one, and NextPageToken is null
			// on the last page.
			do
			{
				global::Google.Apis.Drive.v3.ChangesResource.ListRequest changesRequest = driveService.Changes.List(pageToken);
				changesRequest.Fields = "*";
				changesRequest.IncludeRemoved = false;
				ChangeList changeList = changesRequest.Execute();
				foreach (Change change in changeList.Changes)
				{
					changesDelta.Entries.Add(new DriveDeltaEntry
					{
						Deleted = (change.Removed == true || change.File?.Trashed == true),
						ETag = change.ETag,
						File = change.File,
						FileId = change.FileId,
						DriveID = change.DriveId,
						Kind = change.Kind,
						ModificationDate = change.TimeDateTimeOffset,
						ModificationDateRaw = change.TimeRaw
					});
				}
				pageToken = changeList.NextPageToken;
				// Overwritten on every page, so the value kept is the one from the last page,
				// which the caller stores for its next call.
				changesDelta.PageToken = changeList.NewStartPageToken;
			}
			while (pageToken != null);
			return changesDelta;
		}

		public byte[] Download(string fileId)
		{
			Logger.StartMethod("Download", Array.Empty<object>());
			DriveService driveService = GetService();
			if (driveService == null)
			{
				return null;
			}
			global::Google.Apis.Drive.v3.FilesResource.GetRequest getRequest = driveService.Files.Get(fileId);
			using MemoryStream memoryStream = new MemoryStream();
			// DownloadWithStatus reports a failure in the progress object rather than throwing, so
			// it is rethrown here.
			global::Google.Apis.Download.IDownloadProgress downloadProgress = getRequest.DownloadWithStatus(memoryStream);
			if (downloadProgress.Exception != null)
			{
				throw downloadProgress.Exception;
			}
			return memoryStream.ToArray();
		}

		public void BeginUpload(string[] filesPaths, string folderId, bool shared, object tag)
		{
			BeginOperation(delegate
			{
				return Upload(filesPaths, folderId, shared);
			}, tag);
		}

		/// <summary>
		/// Uploads each path into folderId and returns a link: for one file, that file's web link;
		/// for several, the folder's link. A file with the same name already there gets its content
		/// replaced. When shared is set, each file is made readable by anyone, and any failure is
		/// wrapped in a new Exception.
		/// </summary>
		public string Upload(string[] filesPaths, string folderId, bool shared)
		{
			Logger.StartMethod("Upload1", Array.Empty<object>());
			DriveService driveService = GetService();
			if (driveService == null)
			{
				return null;
			}
			string message = "1";
			string id = null;
			string result = null;
			try
			{
				if (string.IsNullOrEmpty(folderId))
				{
					folderId = "root";
				}
				global::Google.Apis.Drive.v3.FilesResource files = driveService.Files;
				uploadedSize = 0L;
				totalSize = GetTotalSize(filesPaths);
				foreach (string text in filesPaths)
				{
					FileInfo fileInfo = new FileInfo(text);
					// The limit is 9 × 1024³ bytes; a larger file aborts the batch, while files
					// already uploaded stay.
					if (fileInfo.Length > 9663676416L)
					{
						throw new ApplicationException("Max file size is 9 GB");
					}
					// If the name lookup fails, file stays null and the path is uploaded as a new
					// file.
					global::Google.Apis.Drive.v3.Data.File file = null;
					try
					{
						global::Google.Apis.Drive.v3.FilesResource.ListRequest listRequest = files.List();
						string parentId = folderId;
						if (string.IsNullOrEmpty(parentId))
						{
							parentId = "root";
						}
						// Backslashes and single quotes are escaped as Drive query syntax requires
						// inside quoted strings.
						listRequest.Q = string.Format("name = '{0}' and '{1}' in parents", fileInfo.Name.Replace("\\", "\\\\").Replace("'", "\\'"), parentId);
						FileList fileList = listRequest.Execute();
						if (fileList != null && fileList.Files != null && fileList.Files.Count > 0)
						{
							file = fileList.Files[0];
						}
					}
					catch (Exception)
					{
					}
					global::Google.Apis.Drive.v3.Data.File metadata = new global::Google.Apis.Drive.v3.Data.File
					{
						Name = fileInfo.Name,
						Description = GoogleAuthorizer.GetFileTitle(text)
					};
					// Leaving Parents unset places a new file in the root folder.
					if (!string.IsNullOrEmpty(folderId) && folderId != "root")
					{
						metadata.Parents = new List<string> { folderId };
					}
					FileStream fileStream = fileInfo.OpenRead();
					try
					{
						global::Google.Apis.Upload.ResumableUpload<global::Google.Apis.Drive.v3.Data.File, global::Google.Apis.Drive.v3.Data.File> resumableUpload;
						if (file == null)
						{
							string mimeType = MimeTypes.khk(fileInfo.Name);
							metadata.MimeType = mimeType;
							global::Google.Apis.Drive.v3.FilesResource.CreateMediaUpload createMediaUpload = files.Create(metadata, fileStream, mimeType);
							createMediaUpload.Fields = "id,webViewLink";
							resumableUpload = createMediaUpload;
						}
						else
						{
							// An existing file is restored from trash, and Parents is cleared
							// because an update body may not set parents.
							metadata.Trashed = false;
							metadata.Parents = null;
							global::Google.Apis.Drive.v3.FilesResource.UpdateMediaUpload updateMediaUpload = files.Update(metadata, file.Id, fileStream, file.MimeType);
							updateMediaUpload.Fields = "id,webViewLink";
							resumableUpload = updateMediaUpload;
						}
						// Data is sent in 262144-byte chunks, and progress is reported as they go.
						resumableUpload.ChunkSize = 262144;
						resumableUpload.ProgressChanged += Upload_ProgressChanged;
						IUploadProgress uploadProgress = resumableUpload.Upload();
						if (uploadProgress.Exception != null)
						{
							throw uploadProgress.Exception;
						}
						global::Google.Apis.Drive.v3.Data.File responseBody = resumableUpload.ResponseBody;
						id = responseBody.Id;
						result = responseBody.WebViewLink;
						if (shared)
						{
							// Grants read access to anyone, so the link works without signing in.
							driveService.Permissions.Create(new Permission
							{
								Type = "anyone",
								Role = "reader"
							}, id).Execute();
						}
					}
					finally
					{
						fileStream?.Dispose();
					}
					// Added after each file so the percentage continues from the bytes of files
					// already done.
					uploadedSize += fileInfo.Length;
				}
				if (filesPaths.Length > 1)
				{
					// With several files the folder link replaces the last file's link; folderId
					// may be "root" here.
					global::Google.Apis.Drive.v3.FilesResource.GetRequest getRequest = files.Get(folderId);
					getRequest.Fields = "webViewLink";
					result = getRequest.Execute().WebViewLink;
				}
				return result;
			}
			catch (Exception innerException)
			{
				throw new Exception(message, innerException);
			}
		}

		/// <summary>
		/// Creates a new file, or with fileId replaces that file's content, and returns the file id
		/// rather than a link. Bytes sent go to the progress delegate, and totalSize and XAsync
		/// progress are left untouched.
		/// </summary>
		public string Upload(string filePath, string folderId, string fileId = null, ProgressReporter.ProgressDelegate progress = null)
		{
			Logger.StartMethod("Upload2", Array.Empty<object>());
			DriveService driveService = GetService();
			if (driveService == null)
			{
				return null;
			}
			FileInfo fileInfo = new FileInfo(filePath);
			global::Google.Apis.Drive.v3.Data.File file = new global::Google.Apis.Drive.v3.Data.File
			{
				Name = fileInfo.Name,
				Description = GoogleAuthorizer.GetFileTitle(filePath)
			};
			if (!string.IsNullOrEmpty(folderId) && folderId != "root")
			{
				file.Parents = new List<string> { folderId };
			}
			// The type is derived from the file name and also used for updates, whereas the
			// multi-file Upload keeps an existing file's type.
			string text = MimeTypes.khk(fileInfo.Name);
			file.MimeType = text;
			using FileStream fileStream = fileInfo.OpenRead();
			global::Google.Apis.Upload.ResumableUpload<global::Google.Apis.Drive.v3.Data.File, global::Google.Apis.Drive.v3.Data.File> resumableUpload;
			if (fileId == null)
			{
				global::Google.Apis.Drive.v3.FilesResource.CreateMediaUpload createMediaUpload = driveService.Files.Create(file, fileStream, text);
				createMediaUpload.Fields = "id,webViewLink";
				resumableUpload = createMediaUpload;
			}
			else
			{
				file.Parents = null;
				global::Google.Apis.Drive.v3.FilesResource.UpdateMediaUpload updateMediaUpload = driveService.Files.Update(file, fileId, fileStream, text);
				updateMediaUpload.Fields = "id,webViewLink";
				resumableUpload = updateMediaUpload;
			}
			resumableUpload.ChunkSize = 262144;
			resumableUpload.ProgressChanged += delegate(IUploadProgress progressInfo)
			{
				if (progressInfo != null && progressInfo.Exception == null)
				{
					// Reports bytes sent for this file only; the second argument is always null.
					progress?.Invoke(progressInfo.BytesSent, null);
				}
			};
			IUploadProgress uploadProgress = resumableUpload.Upload();
			if (uploadProgress.Exception != null)
			{
				throw uploadProgress.Exception;
			}
			return resumableUpload.ResponseBody.Id;
		}

		public string CreateDirectory(string name, string parentFolderId)
		{
			Logger.StartMethod("CreateDirectory", Array.Empty<object>());
			DriveService driveService = GetService();
			if (driveService == null)
			{
				return null;
			}
			global::Google.Apis.Drive.v3.Data.File file = new global::Google.Apis.Drive.v3.Data.File
			{
				MimeType = "application/vnd.google-apps.folder",
				Name = name
			};
			if (!string.IsNullOrEmpty(parentFolderId) && parentFolderId != "root")
			{
				file.Parents = new List<string> { parentFolderId };
			}
			// The folder MIME type makes this create a folder; its new id is returned.
			return driveService.Files.Create(file).Execute().Id;
		}

		public void Delete(string fileId)
		{
			Logger.StartMethod("Delete", Array.Empty<object>());
			DriveService driveService = GetService();
			if (driveService != null)
			{
				// Does nothing when authorization yields no service.
				driveService.Files.Delete(fileId).Execute();
			}
		}

		/// <summary>
		/// Sums file lengths on disk; a missing file makes FileInfo.Length throw.
		/// </summary>
		private static long GetTotalSize(string[] filesPaths)
		{
			long totalSize = 0L;
			string[] array = filesPaths;
			for (int i = 0; i < array.Length; i++)
			{
				FileInfo fileInfo = new FileInfo(array[i]);
				totalSize += fileInfo.Length;
			}
			return totalSize;
		}

		private DriveService GetService()
		{
			if (service == null)
			{
				// Authorize gets a callback that reads CancellationPending, so authorization can
				// see a cancelled operation. A null initializer caches nothing, so the next call
				// tries again.
				BaseClientService.Initializer initializer = authorizer.Authorize(() => CancellationPending);
				if (initializer == null)
				{
					return null;
				}
				service = new DriveService(initializer);
			}
			return service;
		}

		private void Upload_ProgressChanged(IUploadProgress uploadProgress)
		{
			if (uploadProgress == null || uploadProgress.Exception != null)
			{
				return;
			}
			if (totalSize > 0)
			{
				// Percentage over the whole batch, e.g. 3,000,000 bytes from earlier files plus
				// 1,000,000 sent of an 8,000,000 total gives 50.
				FireProgressChanged((int)((uploadedSize + uploadProgress.BytesSent) * 100 / totalSize));
			}
			if (CancellationPending)
			{
				// Thrown from the progress callback when cancellation is requested.
				throw new OperationCanceledException();
			}
		}
	}
}
