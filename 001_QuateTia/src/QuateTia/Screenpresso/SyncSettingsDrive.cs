/*
 * Holds the drive sync settings: a remote folder id and path, a page token, and a string-keyed map
 * of synced files, each with an id, relative path and time stamp. Files is left out of XML, and
 * SyncFilesDatabase carries it as a Base64 string. The map and token are always cleared together,
 * which happens when the folder changes or when a clone excludes the database, and UpdateDatabase
 * always sets both at once.
 */
using Google.Apis.Drive.v3;
using Google.Apis.Drive.v3.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using SC = System.Windows;

namespace QuateTia.Screenpresso
{
	public class SyncSettingsDrive : SyncSettings
	{
		[Serializable]
		public class DriveSyncFile : SyncFile
		{
			public const int Version = 1;

			private string id;

			private string relativeFilePath;

			private DateTime timeStamp;

			public DriveSyncFile()
			{
			}

			public DriveSyncFile(SerializationInfo info, StreamingContext context)
				: base(info, context)
			{
				// The version is read and discarded, and all four names must be present, since
				// SerializationInfo throws for a missing name.
				info.GetInt32("version");
				TimeStamp = info.GetDateTime("timeStamp");
				ID = info.GetString("id");
				RelativeFilePath = info.GetString("relativeFilePath");
			}

			public string ID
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

			public string RelativeFilePath
			{
				get
				{
					return relativeFilePath;
				}
				set
				{
					relativeFilePath = value;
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

			public override void GetObjectData(SerializationInfo info, StreamingContext context)
			{
				base.GetObjectData(info, context);
				// Writes 1, the value of the Version constant.
				info.AddValue("version", Version);
				info.AddValue("timeStamp", TimeStamp);
				info.AddValue("id", ID);
				info.AddValue("relativeFilePath", RelativeFilePath);
			}

			public DriveSyncFile Clone()
			{
				// The shallow copy is enough for the fields declared here, because strings and
				// DateTime cannot be changed in place.
				return (DriveSyncFile)MemberwiseClone();
			}
		}

		[Browsable(browsable: false)]
		[DefaultValue(null)]
		public string SyncFilesDatabase
		{
			get
			{
				// The getter encodes the current Files on every read, and the setter replaces
				// Files with the decoded map.
				return this.DictionaryToBase64(Files);
			}
			set
			{
				Files = this.Base64ToDictionary<DriveSyncFile>(value);
			}
		}

		public string RemoteFolderId { get; set; }

		public string RemoteFolderPath { get; set; }

		[XmlIgnore]
		[Browsable(false)]
		public Dictionary<string, DriveSyncFile> Files { get; set; }

		public string PageToken { get; set; }

		public override void ResetDatabase()
		{
			Files = null;
			PageToken = null;
		}

		public override SyncSettings Clone(bool includeDatabase = true)
		{
			// With includeDatabase true, the clone's map is rebuilt by encoding this instance's
			// Files and decoding the result into the clone.
			SyncSettingsDrive syncSettingsDrive = (SyncSettingsDrive)base.Clone(includeDatabase);
			if (!includeDatabase)
			{
				syncSettingsDrive.ResetDatabase();
			}
			else
			{
				syncSettingsDrive.SyncFilesDatabase = SyncFilesDatabase;
			}
			return syncSettingsDrive;
		}

		public override void SynchronizeSettings(SyncSettings syncSettings)
		{
			base.SynchronizeSettings(syncSettings);
			SyncSettingsDrive driveSettings = (SyncSettingsDrive)syncSettings;
			// The folder is copied through ChangeFolder so that the local map and token are
			// dropped only when the other settings name a different folder.
			ChangeFolder(driveSettings.RemoteFolderId, driveSettings.RemoteFolderPath);
		}

		public void ChangeFolder(string folderId, string folderPath)
		{
			// A change to either value resets the map, so the same id with a new path still clears
			// it.
			if (RemoteFolderId != folderId || RemoteFolderPath != folderPath)
			{
				RemoteFolderId = folderId;
				RemoteFolderPath = folderPath;
				ResetDatabase();
			}
		}

		public void UpdateDatabase(Dictionary<string, DriveSyncFile> files, string pageToken)
		{
			// Stores the dictionary reference as given without copying it.
			Files = files;
			PageToken = pageToken;
		}

		public Dictionary<string, DriveSyncFile> CloneFiles()
		{
			Dictionary<string, DriveSyncFile> files = Files;
			if (files == null)
			{
				return null;
			}
			// Each entry is cloned, so changing a returned entry leaves Files unchanged, and a
			// null map gives null.
			return files.ToDictionary((KeyValuePair<string, DriveSyncFile> kvp) => kvp.Key, (KeyValuePair<string, DriveSyncFile> kvp) => kvp.Value.Clone());
		}
	}
}
