/*
 * One workspace: a folder where captures are stored, with its name, its tile image and, when it is
 * synchronised with a sharing account, the synchronisation settings. The default workspace has no
 * folder of its own: it uses the settings' DefaultWorkspace.
 */
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;

namespace QuateTia.Screenpresso
{
	public class WorkspaceSettings
	{
		public WorkspaceSettings()
		{
		}

		public WorkspaceSettings(string folderPath)
		{
			FolderPath = folderPath;
			Name = System.IO.Path.GetFileName(folderPath);
		}

		[DefaultValue(null)]
		public string Name { get; set; }

		/// <summary>
		/// Folder of the workspace; null for the default workspace.
		/// </summary>
		[DefaultValue(null)]
		public string FolderPath { get; set; }

		/// <summary>
		/// True when the program created the folder, so that renaming the workspace moves it.
		/// </summary>
		[DefaultValue(false)]
		public bool FolderIsManaged { get; set; }

		[DefaultValue(null)]
		public string ThumbnailPath { get; set; }

		[XmlIgnore]
		public Bitmap ThumbnailImage { get; set; }

		[DefaultValue(null)]
		public SyncSettings SyncSettings { get; set; }

		/// <summary>
		/// The default workspace is the one without a folder of its own.
		/// </summary>
		[XmlIgnore]
		public bool Default
		{
			get { return string.IsNullOrEmpty(FolderPath); }
		}

		/// <summary>
		/// Folder of the workspace; the settings' DefaultWorkspace for the default one.
		/// </summary>
		public string GetFolderPath()
		{
			return Default ? App.Instance.Settings.DefaultWorkspace : FolderPath;
		}

		/// <summary>
		/// Guid of the sharing account the workspace is synchronised with; null when it is not.
		/// </summary>
		public string GetSharingAccountGuid()
		{
			return SyncSettings?.SharingAccountGuid;
		}

		/// <summary>
		/// Takes the name, folder and image of <paramref name="other"/>; with
		/// <paramref name="includeSyncSettings"/> its synchronisation as well.
		/// </summary>
		public void Synchronize(WorkspaceSettings other, bool includeSyncSettings)
		{
			Name = other.Name;
			FolderPath = other.FolderPath;
			if (ThumbnailPath != other.ThumbnailPath)
			{
				ThumbnailPath = other.ThumbnailPath;
				ThumbnailImage = null;
			}
			if (includeSyncSettings)
			{
				if (other.SyncSettings == null)
				{
					SyncSettings = null;
				}
				else if (SyncSettings != null && SyncSettings.GetType() == other.SyncSettings.GetType())
				{
					SyncSettings.SynchronizeSettings(other.SyncSettings);
				}
				else
				{
					SyncSettings = other.SyncSettings.Clone(false);
				}
			}
		}
	}
}
