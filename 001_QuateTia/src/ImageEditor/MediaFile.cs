using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;

namespace ImageEditor
{
	/// <summary>
	/// Represents a media file
	/// </summary>
	internal class MediaFile
	{
		/// <summary>
		/// Caches the metadata texts read from the editable file of this media item.
		/// </summary>
		private volatile MetadataCache metadataCache;

		/// <summary>
		/// Media file
		/// </summary>
		/// <param name="filePath"></param>
		public MediaFile(string filePath)
		{
			Update(filePath);
		}

		/// <summary>
		/// Title of this media item
		/// </summary>
		public string Title { get; private set; }

		/// <summary>
		/// File path
		/// </summary>
		public string FilePath { get; private set; }

		/// <summary>
		/// Cached file type
		/// </summary>
		private MediaType? fileType;

		/// <summary>
		/// File type of this media item
		/// </summary>
		public MediaType FileType
		{
			get
			{
				// The type is computed once per instance and, unlike creation time, is not reset
				// by Update.
				fileType ??= MediaHelper.GetMediaType(FilePath, true);
				return fileType.Value;
			}
		}

		/// <summary>
		/// Caches the creation time of the image file.
		/// </summary>
		private DateTime? creationTime;
		
		/// <summary>
		/// Creation time of this media item
		/// </summary>
		public DateTime CreationTime
		{
			get
			{
				if (!creationTime.HasValue)
				{
					try
					{
						creationTime = File.GetCreationTime(FilePath);
					}
					catch (Exception)
					{
						// When the file cannot be read, MinValue is cached so the failing call is
						// not retried on every access.
						creationTime = DateTime.MinValue;
					}
				}
				return creationTime.Value;
			}
		}

		/// <summary>
		/// Revision of the thumbnail of this media item
		/// </summary>
		public int? ThumbnailRevision { get; set; }

		/// <summary>
		/// Get thumbnail of a media file (read from disk, or create it if it doesn't exist yet)
		/// </summary>
		/// <param name="mediaFile">Media file</param>
		/// <param name="owner">Owning form</param>
		/// <param name="size">Size of the thumbnail</param>
		public static Image GetThumbnail(Form owner, MediaFile mediaFile, Size size)
		{
			var thumbnailPath = MediaHelper.GetThumbnailPath(mediaFile.FilePath);

			//Try to load the thumbnail (it may be in different size)
			try
			{
				if (File.Exists(thumbnailPath))
				{
					var mediaWriteTime = new FileInfo(mediaFile.FilePath).LastWriteTime;
					var thumbWriteTime = new FileInfo(thumbnailPath).LastWriteTime;

					//Thumbnail can be used if it is newer than the media file
					if (mediaWriteTime < thumbWriteTime)
					{
						var thumbnailFromFile = ImageHelper.LoadImage(thumbnailPath, false);
						if (thumbnailFromFile != null)
						{
							try
							{
								// A cached thumbnail is reused only at exactly the requested size
								// and when HasContentNearBottom finds nothing; otherwise a new one
								// is created.
								if (thumbnailFromFile.Size == size && !ImageHelper.HasContentNearBottom(thumbnailFromFile))
								{
									return thumbnailFromFile;
								}
							}
							catch
							{
								// Release the pixel data if the cached thumbnail can't be returned below
								thumbnailFromFile.Dispose();
								// Errors fall through to the outer catch, which then creates a new
								// thumbnail.
								throw;
							}

							// Release the pixel data if the cached thumbnail can't be used, so it isn't held forever
							thumbnailFromFile.Dispose();
						}
					}
				}
			}
			catch (Exception)
			{
				//Do nothing
			}

			//Create thumbnail
			try
			{
				Image thumbnail = null;
				switch (mediaFile.FileType)
				{
					case MediaType.Video:
						// The frame extractor writes straight to the thumbnail path, so its folder
						// has to exist first.
						Directory.CreateDirectory(Path.GetDirectoryName(thumbnailPath));
						if (!VideoConverter.ExtractFrame(owner, mediaFile.FilePath, thumbnailPath, "GetImageThumbnail"))
						{
							return null;
						}
						thumbnail = ImageHelper.CreateSizedThumbnailFromFile(thumbnailPath, size, true);
						break;

					case MediaType.Image:
						thumbnail = ImageHelper.CreateSizedThumbnailFromFile(mediaFile.FilePath, size, false);
						break;

					case MediaType.Document:
						thumbnail = ImageHelper.CreateDocumentThumbnail(mediaFile.FilePath, size);
						break;
				}

				if (thumbnail == null)
				{
					return null;
				}

				// Save so subsequent time no conversion is needed.
				if (mediaFile.FileType != MediaType.Document)
				{
					try
					{
						var directory = Directory.CreateDirectory(Path.GetDirectoryName(thumbnailPath));
						if (!App.Instance.Settings.ShowTechnicalSubFolders)
						{
							directory.Attributes |= FileAttributes.Hidden;
						}
						// A save failure is ignored because the thumbnail in memory is still
						// returned.
						MediaHelper.SaveToFile(thumbnail, thumbnailPath, 70, false, false, true, 0);
					}
					catch (Exception)
					{
						//Do nothing, thumbnail can be newly created next time.
					}
				}

				return thumbnail;
			}
			catch (Exception)
			{
				// Do nothing
			}

			//Thumbnail couldn't be created
			return null;
		}

		/// <summary>
		/// Returns the file name from a file path
		/// </summary>
		/// <param name="filePath"></param>
		/// <returns></returns>
		public static string GetFileName(string filePath)
		{
			return Path.GetFileName(filePath);
		}

		/// <summary>
		/// Returns the path to the file possibly associated with this media item
		/// </summary>
		/// <param name="item">Media item</param>
		/// <returns>File path, or null</returns>
		public static string GetExistingPath(MediaFile item)
		{
			if (item != null && !string.IsNullOrEmpty(item.FilePath) && File.Exists(item.FilePath))
			{
				return item.FilePath;
			}
			return null;
		}

		/// <summary>
		/// Determines whether the title of a file contains a specified text.
		/// </summary>
		public bool MatchesTitle(string text)
		{
			return TextContains(Title, text);
		}

		/// <summary>
		/// Determines whether the metadata stored in the editable file of this item contains a specified text.
		/// </summary>
		public bool MatchesMetadataText(string text)
		{
			return MatchesMetadataText(text, p => File.GetLastWriteTimeUtc(p));
		}

		/// <summary>
		/// Determines whether the metadata stored in the editable file of this item contains a specified text.
		/// </summary>
		public bool MatchesMetadataText(string text, Func<string, DateTime> getPressoLastWriteUtc)
		{
			try
			{
				// Any exception while reading metadata counts as no match.
				foreach (var piece in GetMetadataTexts(getPressoLastWriteUtc))
				{
					if (TextContains(piece, text))
					{
						return true;
					}
				}
			}
			catch (Exception)
			{
			}
			return false;
		}

		/// <summary>
		/// Refreshes the meta information of this item
		/// </summary>
		public void Update(string filePath)
		{
			Title = GetFileName(filePath);
			FilePath = filePath;
			creationTime = null;
			// Clearing the cache makes the next metadata search read the editable file of the new
			// path.
			metadataCache = null;
		}

		/// <summary>
		/// Contains the metadata texts read from the editable file of a media item.
		/// </summary>
		private sealed class MetadataCache
		{
			/// <summary>
			/// Contains the metadata texts read from the editable file of a media item.
			/// </summary>
			/// <param name="time">Modification time of the editable file when this metadata was recorded.</param>
			/// <param name="texts">Metadata texts: title, description, application name and URL.</param>
			public MetadataCache(DateTime time, string[] texts)
			{
				LastWriteUtc = time;
				Texts = texts;
			}

			/// <summary>
			/// Modification time of the editable file when the metadata was recorded.
			/// </summary>
			public DateTime LastWriteUtc { get; }

			/// <summary>
			/// Metadata texts: title, description, application name and URL.
			/// </summary>
			public string[] Texts { get; }
		}

		/// <summary>
		/// Determines whether the given item contains a specified text.
		/// </summary>
		private static bool TextContains(string value, string text)
		{
			// An empty or null value never matches, whatever the search text is.
			return !string.IsNullOrEmpty(value) && value.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
		}

		/// <summary>
		/// Returns the metadata texts of the editable file of this item, read again only when the file has changed.
		/// </summary>
		private string[] GetMetadataTexts(Func<string, DateTime> getPressoLastWriteUtc)
		{
			var thumb = EditableImage.GetPressoFilePath(FilePath, false);
			var writeTimeUtc = getPressoLastWriteUtc.Invoke(thumb);
			// The volatile field is read once into a local, so concurrent callers each use a
			// complete cache object and at worst read the file twice.
			var cached = metadataCache;
			if (cached == null || writeTimeUtc != cached.LastWriteUtc)
			{
				// File.GetLastWriteTimeUtc returns a 1601 time when the file is missing, so such
				// years are treated as having no editable file and give no texts.
				var metadata = writeTimeUtc.Year <= 1601 ? null : EditableImage.ReadMetadata(thumb);
				// The write time is cached even when there is no metadata, so a missing file is
				// not checked again until its time changes.
				cached = new MetadataCache(writeTimeUtc, metadata == null ? new string[0] : new[]{metadata.Title, metadata.DescriptionAbove, metadata.CapturedApplicationName, metadata.Url});
				metadataCache = cached;
			}
			return cached.Texts;
		}

	}
}
