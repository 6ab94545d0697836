/*
 * Turns files in the scripts folder into sharing destinations and runs them through ScriptRunner.
 * Load reads a .dll as a plugin. Any other file is a source: its leading header lines set the
 * properties, and the rest becomes Body. Save writes the GetHeaders pairs as header lines and then
 * the body, so loading a saved file restores each property that SetHeader handles.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using ImageEditor;
using QuateTia;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso
{
	/// <summary>
	/// A user script (C# or VB source compiled by ScriptRunner) or a plugin DLL, used as a sharing
	/// destination. Sources keep their settings in header lines of the form "//@Key=Value" (C#) or
	/// "'@Key=Value" (VB) before the code; a DLL is named after its file and accepts every media.
	/// </summary>
	[XmlType("ScriptAccount")]
	public class ScriptAccount : SharingAccount
	{
		public enum ScriptType
		{
			Script,
			Plugin
		}

		public const string MainImageKey = "script_white";

		private const string HeaderMark = "@";

		private static readonly XLogger Logger = new XLogger(nameof(ScriptAccount), false);

		/// <summary>
		/// Scripts keep Image unless a SupportedMedias header replaces it; Load sets plugins to
		/// every media.
		/// </summary>
		private MediaType supportedMedias = MediaType.Image;

		public override CustomSettings.ShareActionType SharingType => CustomSettings.ShareActionType.Script;

		[XmlIgnore]
		public override Bitmap Image16 => Properties.Resources.script16;

		[XmlIgnore]
		public override Bitmap Image32 => Properties.Resources.script16;

		[XmlIgnore]
		public override string ImageKey => MainImageKey;

		[XmlIgnore]
		public override MediaType SupportedMedias
		{
			get { return this.supportedMedias; }
			set { this.supportedMedias = value; }
		}

		public ScriptType Type { get; set; }

		public bool CSharp { get; set; } = true;

		public string References { get; set; } = String.Empty;

		/// <summary>
		/// Default 60, replaced by a MaxExecutionTime header.
		/// </summary>
		public int MaxExecutionTime { get; set; } = 60;

		public string Body { get; set; } = String.Empty;

		public string FilePath { get; set; }

		public override void Execute(string[] filePaths, Form parent)
		{
			base.Execute(filePaths, parent);
			// The base call always runs first; the script itself runs only once created and given
			// at least one file.
			if (!this.Created || filePaths == null || filePaths.Length == 0)
			{
				return;
			}
			Logger.StartMethod(nameof(Execute), "files", filePaths.Length);
			ScriptRunner.RunScript(this, filePaths, parent);
		}

		/// <summary>
		/// Reads a plugin DLL or a script source written by Save. A source without a name header
		/// is rejected.
		/// </summary>
		public static ScriptAccount Load(string filePath)
		{
			var account = new ScriptAccount { FilePath = filePath };
			// Lowercased, so ".DLL" also counts as a plugin; a file with no extension gives "" and
			// is read as C#.
			string extension = Path.GetExtension(filePath).ToLowerInvariant();
			if (extension == ".dll")
			{
				account.Type = ScriptType.Plugin;
				account.Identifier = Path.GetFileNameWithoutExtension(filePath);
				account.SupportedMedias = MediaType.Image | MediaType.Video | MediaType.Document | MediaType.AcceptsMultipleFiles;
				return account;
			}
			account.Type = ScriptType.Script;
			account.CSharp = extension != ".vb";
			string prefix = CommentPrefix(account.CSharp) + HeaderMark;
			var body = new StringBuilder();
			// Headers count only while contiguous at the top: after the first other line, later
			// "//@" lines go into Body as code.
			bool inHeader = true;
			foreach (string line in File.ReadAllLines(filePath))
			{
				if (inHeader && line.StartsWith(prefix, StringComparison.Ordinal))
				{
					string entry = line.Substring(prefix.Length);
					int equal = entry.IndexOf('=');
					// A header needs a non-empty key, for example "//@Name=My upload" gives key
					// "Name" and value "My upload"; a marked line with no '=', or starting with
					// '=', is skipped but still kept out of Body.
					if (equal > 0)
					{
						account.SetHeader(entry.Substring(0, equal).Trim(), entry.Substring(equal + 1).Trim());
					}
					continue;
				}
				inHeader = false;
				body.Append(line).Append('\n');
			}
			// Checked only for sources, because plugins returned earlier with their file name as
			// identifier.
			if (String.IsNullOrEmpty(account.Identifier))
			{
				throw new InvalidDataException(filePath);
			}
			// Every line, including the last, ends with '\n'.
			account.Body = body.ToString();
			return account;
		}

		/// <summary>
		/// Writes the script into Installer.ScriptsFolder, named after its identifier, and sets
		/// FilePath.
		/// </summary>
		public void Save()
		{
			string folder = Installer.ScriptsFolder;
			Directory.CreateDirectory(folder);
			string fileName = this.Identifier;
			// For example, identifier "a:b" is saved as "a_b.cs"; identifiers that map to the same
			// name overwrite each other's file.
			foreach (char c in Path.GetInvalidFileNameChars())
			{
				fileName = fileName.Replace(c, '_');
			}
			string path = Path.Combine(folder, fileName + (this.CSharp ? ".cs" : ".vb"));
			string prefix = CommentPrefix(this.CSharp) + HeaderMark;
			var text = new StringBuilder();
			foreach (KeyValuePair<string, string> header in this.GetHeaders())
			{
				text.Append(prefix).Append(header.Key).Append('=').Append(header.Value).Append("\r\n");
			}
			// Turning CRLF into LF first keeps existing CRLF pairs from becoming CR CR LF.
			text.Append(this.Body.Replace("\r\n", "\n").Replace("\n", "\r\n"));
			File.WriteAllText(path, text.ToString(), Encoding.UTF8);
			this.FilePath = path;
			this.Type = ScriptType.Script;
		}

		private static string CommentPrefix(bool csharp)
		{
			return csharp ? "//" : "'";
		}

		/// <summary>
		/// The yield order is the order of the header lines in the saved file.
		/// </summary>
		private IEnumerable<KeyValuePair<string, string>> GetHeaders()
		{
			yield return new KeyValuePair<string, string>("Name", this.Identifier);
			yield return new KeyValuePair<string, string>("References", this.References ?? String.Empty);
			yield return new KeyValuePair<string, string>("SupportedMedias", ((int)this.SupportedMedias).ToString(CultureInfo.InvariantCulture));
			yield return new KeyValuePair<string, string>("AutoRun", this.AutoRun.ToString(CultureInfo.InvariantCulture));
			yield return new KeyValuePair<string, string>("MaxExecutionTime", this.MaxExecutionTime.ToString(CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Unknown keys are ignored; a malformed number or boolean throws a FormatException out of
		/// Load.
		/// </summary>
		private void SetHeader(string key, string value)
		{
			switch (key)
			{
				case "Name":
					this.Identifier = value;
					break;
				case "References":
					this.References = value;
					break;
				case "SupportedMedias":
					this.SupportedMedias = (MediaType)Int32.Parse(value, CultureInfo.InvariantCulture);
					break;
				case "AutoRun":
					this.AutoRun = Boolean.Parse(value);
					break;
				case "MaxExecutionTime":
					this.MaxExecutionTime = Int32.Parse(value, CultureInfo.InvariantCulture);
					break;
			}
		}
	}
}
