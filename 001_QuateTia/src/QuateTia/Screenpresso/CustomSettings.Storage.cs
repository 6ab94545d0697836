/*
 * Reading and writing CustomSettings as XML, and the paths and file names the settings define.
 * The file is settings.xml in [Company]\[Product] under the roaming application data folder, or
 * under the local one when the NoRoaming policy is set, or beside the executable in portable
 * mode. When that file does not exist yet, the first settings template found is read; when none
 * is found, the built-in defaults are used. A file that cannot be written is replaced by the same
 * path under the temp folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ImageEditor;
using ImageEditing;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso
{
	// The concrete sharing accounts and synchronisation settings the lists hold, as the other
	// version of this class (CustomSettings.2.2.cs) names them, with the script account.
	[XmlInclude(typeof(SpCloudAccount))]
	[XmlInclude(typeof(FileCopyAccount))]
	[XmlInclude(typeof(SyncSettingsOneDrive))]
	[XmlInclude(typeof(SyncSettingsDrive))]
	[XmlInclude(typeof(BoxAccount))]
	[XmlInclude(typeof(TwitterAccount))]
	[XmlInclude(typeof(EvernoteAccount))]
	[XmlInclude(typeof(FacebookAccount))]
	[XmlInclude(typeof(FlickrAccount))]
	[XmlInclude(typeof(GmailAccount))]
	[XmlInclude(typeof(EMailAccount))]
	[XmlInclude(typeof(FtpAccount))]
	[XmlInclude(typeof(MinusAccount))]
	[XmlInclude(typeof(DropboxAccount))]
	[XmlInclude(typeof(ImgurAccount))]
	[XmlInclude(typeof(ImageShackAccount))]
	[XmlInclude(typeof(JiraAccount))]
	[XmlInclude(typeof(SyncSettingsDropbox))]
	[XmlInclude(typeof(YouSendItAccount))]
	[XmlInclude(typeof(DriveAccount))]
	[XmlInclude(typeof(YouTubeAccount))]
	[XmlInclude(typeof(AmazonAccount))]
	[XmlInclude(typeof(RunProgramAccount))]
	[XmlInclude(typeof(OneNoteAccount))]
	[XmlInclude(typeof(OneDriveAccount))]
	[XmlInclude(typeof(LinearAccount))]
	[XmlInclude(typeof(CloudinaryAccount))]
	[XmlInclude(typeof(ScriptAccount))]
	public partial class CustomSettings : ICloneable
	{
		private const string SettingsFileName = "settings.xml";

		private static readonly XLogger Logger = new XLogger("CustomSettings", false);
		private static readonly object serializerLock = new object();
		private static XmlSerializer serializer;

		/// <summary>
		/// Portable-mode flags of this run; None for an installed copy.
		/// </summary>
		public static PortableModeFlags PortableMode { get; set; }

		/// <summary>
		/// True when captures go to the portable copy's own folder instead of a workspace the user
		/// chose: every portable mode except PortableFolder.
		/// </summary>
		public static bool UsesPortableMediaFolder
		{
			get { return PortableMode != PortableModeFlags.None && PortableMode != PortableModeFlags.PortableFolder; }
		}

		#region Serialization

		/// <summary>
		/// One serializer for the whole run: the root element is ScreenpressoSettings; the
		/// XmlInclude list above keeps the concrete classes of the sharing accounts and
		/// synchronisation settings.
		/// </summary>
		private static XmlSerializer Serializer
		{
			get
			{
				lock (serializerLock)
				{
					if (serializer == null)
					{
						serializer = new XmlSerializer(typeof(CustomSettings), new XmlRootAttribute("ScreenpressoSettings"));
					}
					return serializer;
				}
			}
		}

		/// <summary>
		/// Reads the settings of this user. <paramref name="caller"/> only names the caller in
		/// the log.
		/// </summary>
		public static CustomSettings Load(string caller)
		{
			string path = GetConfigPath().FullName;
			if (!File.Exists(path))
			{
				string temp = GetTempSettingsFile();
				if (File.Exists(temp))
				{
					path = temp;
				}
			}
			if (File.Exists(path))
			{
				return Load(path, caller);
			}
			CustomSettings settings = null;
			string template = GetSettingsTemplateCandidates(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
				Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), Path.GetDirectoryName(AppInfo.ExecutablePath)).FirstOrDefault(File.Exists);
			if (template != null)
			{
				try
				{
					settings = Read(template);
					Logger.Info("Load", "caller", caller, "template", template);
				}
				catch (Exception ex)
				{
					Logger.Exception("Load", ex, template);
				}
			}
			settings = settings ?? Create(false);
			settings.FilePath = path;
			return settings;
		}

		/// <summary>
		/// Reads the settings file at <paramref name="path"/>. A file that cannot be read gives
		/// the built-in defaults, still bound to that path.
		/// </summary>
		public static CustomSettings Load(string path, string caller)
		{
			Logger.StartMethod("Load", "caller", caller, "path", path);
			CustomSettings settings;
			try
			{
				settings = Read(path);
			}
			catch (Exception ex)
			{
				Logger.Exception("Load", ex, path);
				settings = new CustomSettings();
			}
			settings.FilePath = path;
			return settings;
		}

		private static CustomSettings Read(string path)
		{
			using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				CustomSettings settings = (CustomSettings)Serializer.Deserialize(stream);
				// The first account can't be removed, so a file without any is a new user's (a
				// template, or a file holding only a few settings): it gets the preset accounts.
				if (settings.SharingAccountsXml.Count == 0)
				{
					settings.SharingAccountsXml = global::ImageEditor.StylePresets.SharingAccountPresets();
				}
				settings.SharingAccounts = new List<SharingAccount>(settings.SharingAccountsXml);
				return settings;
			}
		}

		/// <summary>
		/// Writes the settings to the file they were loaded from, or to this user's settings file.
		/// </summary>
		public static bool Save(CustomSettings settings, bool savePersonalSettings)
		{
			string path = string.IsNullOrEmpty(settings.FilePath) ? GetConfigPath().FullName : settings.FilePath;
			return Save(settings, path, savePersonalSettings);
		}

		/// <summary>
		/// Writes the settings to <paramref name="path"/> through a temporary file, so that a
		/// failed write leaves the previous file whole. When the folder cannot be written, the
		/// same file name under the temp folder is used instead. SeqNum grows by one on each save.
		/// </summary>
		public static bool Save(CustomSettings settings, string path, bool savePersonalSettings)
		{
			Logger.StartMethod("Save", "path", path, "savePersonalSettings", savePersonalSettings);
			if (settings.CheckSettingsVersion && File.Exists(path))
			{
				int fileSeqNum = ReadSeqNum(path);
				if (fileSeqNum > settings.SeqNum)
				{
					settings.SeqNum = fileSeqNum;
				}
			}
			settings.SeqNum++;
			try
			{
				Write(settings, path);
				settings.FilePath = path;
				return true;
			}
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
			{
				Logger.Exception("Save", ex, path);
				string temp = GetTempSettingsFile();
				if (string.Equals(temp, path, StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
				try
				{
					Write(settings, temp);
					settings.FilePath = temp;
					return true;
				}
				catch (Exception tempEx)
				{
					Logger.Exception("Save", tempEx, temp);
					return false;
				}
			}
		}

		private static void Write(CustomSettings settings, string path)
		{
			string folder = Path.GetDirectoryName(Path.GetFullPath(path));
			Directory.CreateDirectory(folder);
			string temp = path + ".tmp";
			// The accounts the program uses are written under the SharingAccounts element.
			settings.SharingAccountsXml = new List<SharingAccount>(settings.SharingAccounts);
			using (XmlWriter writer = XmlWriter.Create(temp, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) }))
			{
				Serializer.Serialize(writer, settings);
			}
			if (File.Exists(path))
			{
				File.Delete(path);
			}
			File.Move(temp, path);
		}

		/// <summary>
		/// SeqNum stored in a settings file; 0 when the file has none or cannot be read.
		/// </summary>
		private static int ReadSeqNum(string path)
		{
			try
			{
				XmlDocument document = new XmlDocument();
				document.Load(path);
				XmlNode node = document.DocumentElement?["SeqNum"];
				int value;
				return node != null && int.TryParse(node.InnerText, out value) ? value : 0;
			}
			catch (Exception ex)
			{
				Logger.Exception("ReadSeqNum", ex, path);
				return 0;
			}
		}

		/// <summary>
		/// Fresh built-in defaults, with the preset sharing accounts; with <paramref name="resetHotKeys"/>
		/// the shortcuts are set back to their default keys as well.
		/// </summary>
		public static CustomSettings Create(bool resetHotKeys)
		{
			CustomSettings settings = new CustomSettings();
			settings.SharingAccountsXml = global::ImageEditor.StylePresets.SharingAccountPresets();
			settings.SharingAccounts = new List<SharingAccount>(settings.SharingAccountsXml);
			if (resetHotKeys)
			{
				settings.ResetHotKeys();
			}
			return settings;
		}

		/// <summary>
		/// A deep copy made by writing this object to XML and reading it back.
		/// </summary>
		public object Clone()
		{
			return Clone(true, CheckSettingsVersion);
		}

		/// <summary>
		/// A deep copy; it keeps this object's file only with <paramref name="keepFilePath"/>.
		/// </summary>
		public CustomSettings Clone(bool keepFilePath, bool checkSettingsVersion)
		{
			CustomSettings copy;
			using (MemoryStream stream = new MemoryStream())
			{
				SharingAccountsXml = new List<SharingAccount>(SharingAccounts);
				Serializer.Serialize(stream, this);
				stream.Position = 0;
				copy = (CustomSettings)Serializer.Deserialize(stream);
				copy.SharingAccounts = new List<SharingAccount>(copy.SharingAccountsXml);
			}
			copy.FilePath = keepFilePath ? FilePath : null;
			copy.CheckSettingsVersion = checkSettingsVersion;
			return copy;
		}

		#endregion

		#region Paths

		/// <summary>
		/// Folder of the settings file: beside the executable in portable mode, else
		/// [Company]\[Product] under the application data folder the NoRoaming policy selects.
		/// </summary>
		public static string GetConfigFolder(bool create)
		{
			string folder;
			if (PortableMode != PortableModeFlags.None)
			{
				folder = Path.GetDirectoryName(AppInfo.ExecutablePath);
			}
			else
			{
				folder = Path.GetDirectoryName(GetUserSettingsFile(Policies.NoRoaming,
					Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
					Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)));
			}
			if (create && !Directory.Exists(folder))
			{
				Directory.CreateDirectory(folder);
			}
			return folder;
		}

		public static FileInfo GetConfigPath()
		{
			return new FileInfo(Path.Combine(GetConfigFolder(false), SettingsFileName));
		}

		/// <summary>
		/// Settings file of an installed copy.
		/// </summary>
		public static string GetUserSettingsFile(bool noRoaming, string localAppData, string roamingAppData)
		{
			return Path.Combine(FolderPaths.CombineCompanyFolder(noRoaming ? localAppData : roamingAppData), SettingsFileName);
		}

		private static string GetTempSettingsFile()
		{
			return Path.Combine(FolderPaths.CombineCompanyFolder(Path.GetTempPath()), SettingsFileName);
		}

		/// <summary>
		/// Settings templates an administrator may place, in the order they are tried.
		/// </summary>
		public static IEnumerable<string> GetSettingsTemplateCandidates(string programData, string programFiles, string exeFolder)
		{
			return FolderPaths.GetCandidatePaths(SettingsFileName, programData, programFiles, exeFolder);
		}

		#endregion
	}
}
