/*
 * Holds the Dropbox sync settings: a remote folder path, a cursor, and a string-keyed map of
 * synced files that carry time stamps. Files is left out of XML and is saved as a Base64 string
 * through SyncFilesDatabase. Changing the folder, or cloning without the database, always clears
 * the map and cursor together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace QuateTia.Screenpresso
{
	public class SyncSettingsDropbox : SyncSettings
	{
		[Serializable]
		public class DropboxSyncFile : SyncFile
		{
			public const int Version = 1;

			private DateTime timeStamp;

			public DropboxSyncFile()
			{
			}

			public DropboxSyncFile(SerializationInfo info, StreamingContext context)
				: base(info, context)
			{
				// The version is read and ignored, and a missing timeStamp makes deserialization
				// throw.
				info.GetInt32("version");
				TimeStamp = info.GetDateTime("timeStamp");
			}

			public DateTime TimeStamp
			{
				get
				{
					return timeStamp;
				}
				set
				{
					timeStamp = value;
				}
			}

			public override void GetObjectData(SerializationInfo info, StreamingContext context)
			{
				base.GetObjectData(info, context);
				info.AddValue("version", Version);
				info.AddValue("timeStamp", TimeStamp);
			}

			public DropboxSyncFile Clone()
			{
				return (DropboxSyncFile)MemberwiseClone();
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public Dictionary<string, DropboxSyncFile> Files { get; set; }

		[DefaultValue(null)]
		[Browsable(false)]
		public string SyncFilesDatabase
		{
			get
			{
				// Files is encoded as the map of DropboxSyncFile that the setter reads back, and when
				// Files is null the null passes through to DictionaryToBase64.
				return this.DictionaryToBase64(Files);
			}
			set
			{
				Files = this.Base64ToDictionary<DropboxSyncFile>(value);
			}
		}

		public string RemoteFolderPath { get; set; }

		public string Cursor { get; set; }

		public override void ResetDatabase()
		{
			Files = null;
			Cursor = null;
		}

		public override SyncSettings Clone(bool includeDatabase = true)
		{
			// Without the database, the clone's map and cursor are cleared, and with it, the
			// clone's map is rebuilt by encoding this map and decoding it into the clone.
			SyncSettingsDropbox syncSettingsDropbox = (SyncSettingsDropbox)base.Clone(includeDatabase);
			if (!includeDatabase)
			{
				syncSettingsDropbox.ResetDatabase();
			}
			else
			{
				syncSettingsDropbox.SyncFilesDatabase = SyncFilesDatabase;
			}
			return syncSettingsDropbox;
		}

		public override void SynchronizeSettings(SyncSettings syncSettings)
		{
			base.SynchronizeSettings(syncSettings);
			SyncSettingsDropbox dropboxSettings = (SyncSettingsDropbox)syncSettings;
			ChangeFolder(dropboxSettings.RemoteFolderPath);
		}

		public void ChangeFolder(string folderPath)
		{
			// Changing the path resets the map and cursor, and setting the same path keeps them.
			if (RemoteFolderPath != folderPath)
			{
				RemoteFolderPath = folderPath;
				ResetDatabase();
			}
		}

		public void UpdateDatabase(Dictionary<string, DropboxSyncFile> files, string cursor)
		{
			// Keeps the given dictionary reference rather than a copy.
			Files = files;
			Cursor = cursor;
		}

		public Dictionary<string, DropboxSyncFile> CloneFiles()
		{
			Dictionary<string, DropboxSyncFile> files = Files;
			if (files == null)
			{
				return null;
			}
			// Clones each entry so callers can edit the result without touching Files, and a null
			// map gives null.
			return files.ToDictionary((KeyValuePair<string, DropboxSyncFile> kvp) => kvp.Key, (KeyValuePair<string, DropboxSyncFile> kvp) => kvp.Value.Clone());
		}
	}
}
