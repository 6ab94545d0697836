/*
 * Holds the OneDrive sync settings: a remote folder path, a cursor, and a string-keyed map of
 * synced files, each with a time stamp and an id. Entries are written as version 2 with an id, and
 * reading tolerates records that have no id. Files is saved as a Base64 string through
 * SyncFilesDatabase, and a folder change or a database-less clone clears the map and cursor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace QuateTia.Screenpresso
{
	public class SyncSettingsOneDrive : SyncSettings
	{
		[Serializable]
		public class OneDriveSyncFile : SyncFile
		{
			public const int Version = 2;

			private DateTime timeStamp;

			private string id;

			public OneDriveSyncFile()
			{
			}

			public OneDriveSyncFile(SerializationInfo info, StreamingContext context)
				: base(info, context)
			{
				// The version is read but not used to choose a branch, so the id is detected by
				// trying to read it.
				info.GetInt32("version");
				TimeStamp = info.GetDateTime("timeStamp");
				// A record without an "id" name makes GetString throw a SerializationException,
				// which is swallowed so Id stays null.
				try
				{
					Id = info.GetString("id");
				}
				catch (SerializationException)
				{
				}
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

			public string Id
			{
				get
				{
					return id;
				}
				set
				{
					id = value;
				}
			}

			public override void GetObjectData(SerializationInfo info, StreamingContext context)
			{
				base.GetObjectData(info, context);
				info.AddValue("version", Version);
				info.AddValue("timeStamp", TimeStamp);
				// A null Id is written as an empty string, so a round trip turns null into "" and
				// not null.
				info.AddValue("id", Id ?? string.Empty);
			}

			public OneDriveSyncFile Clone()
			{
				return (OneDriveSyncFile)MemberwiseClone();
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public Dictionary<string, OneDriveSyncFile> Files { get; set; }

		[DefaultValue(null)]
		[Browsable(false)]
		public string SyncFilesDatabase
		{
			get
			{
				// Files is encoded as the map of OneDriveSyncFile that the setter reads back, and a
				// null Files passes null through.
				return this.DictionaryToBase64(Files);
			}
			set
			{
				Files = this.Base64ToDictionary<OneDriveSyncFile>(value);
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
			// With includeDatabase true, the clone's map is rebuilt by encoding this instance's
			// Files and decoding it into the clone.
			SyncSettingsOneDrive syncSettingsOneDrive = (SyncSettingsOneDrive)base.Clone(includeDatabase);
			if (!includeDatabase)
			{
				syncSettingsOneDrive.ResetDatabase();
			}
			else
			{
				syncSettingsOneDrive.SyncFilesDatabase = SyncFilesDatabase;
			}
			return syncSettingsOneDrive;
		}

		public override void SynchronizeSettings(SyncSettings syncSettings)
		{
			base.SynchronizeSettings(syncSettings);
			SyncSettingsOneDrive oneDriveSettings = (SyncSettingsOneDrive)syncSettings;
			ChangeFolder(oneDriveSettings.RemoteFolderPath);
		}

		public void ChangeFolder(string folderPath)
		{
			// Only a real path change clears the map and cursor, and an identical path leaves
			// them.
			if (RemoteFolderPath != folderPath)
			{
				RemoteFolderPath = folderPath;
				ResetDatabase();
			}
		}

		public void UpdateDatabase(Dictionary<string, OneDriveSyncFile> files, string cursor)
		{
			// Stores the given references without copying them.
			Files = files;
			Cursor = cursor;
		}

		public Dictionary<string, OneDriveSyncFile> CloneFiles()
		{
			Dictionary<string, OneDriveSyncFile> files = Files;
			if (files == null)
			{
				return null;
			}
			// Entries are cloned one by one so the result does not share file objects with Files,
			// and a null map gives null.
			return files.ToDictionary((KeyValuePair<string, OneDriveSyncFile> kvp) => kvp.Key, (KeyValuePair<string, OneDriveSyncFile> kvp) => kvp.Value.Clone());
		}
	}
}
