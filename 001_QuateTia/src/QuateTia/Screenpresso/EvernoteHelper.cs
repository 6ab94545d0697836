using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using Evernote.EDAM.NoteStore;
using Evernote.EDAM.Type;
using QuateTia;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso
{
	/// <summary>
	/// Evernote operations of the sharing forms, run in the background through XAsync: list the
	/// notebooks and the tags (name to guid), create a notebook, and upload files as one note
	/// whose resources are the files. CryptPassword holds the account's encrypted authentication
	/// token.
	/// </summary>
	public class EvernoteHelper : XAsync
	{
		private const string DefaultNoteStoreUrl = "https://www.evernote.com/edam/note";

		private static readonly XLogger Logger = new XLogger(nameof(EvernoteHelper), false);

		private readonly string noteStoreUrl;

		/// <summary>
		/// A null URL uses the default note store.
		/// </summary>
		public EvernoteHelper(string noteStoreUrl)
		{
			this.noteStoreUrl = noteStoreUrl ?? DefaultNoteStoreUrl;
		}

		public string CryptPassword { get; set; }

		// Name the ImageEditor sharing form sets CryptPassword by.
		public string aidi { get => this.CryptPassword; set => this.CryptPassword = value; }

		private string AuthenticationToken => String.IsNullOrEmpty(this.CryptPassword) ? String.Empty : global::ImageEditor.CryptoHelper.Decrypt(this.CryptPassword);

		/// <summary>
		/// Lists the notebooks; the result is a name to guid dictionary.
		/// </summary>
		public void RunAsync(object tag)
		{
			this.BeginOperation(() => this.GetNotebooks(), tag);
		}

		/// <summary>
		/// Uploads the files as one note; the result is the guid of the note.
		/// </summary>
		public void RunAsync(string notebookGuid, string title, string description, List<string> tags, string[] filesPaths, object tag)
		{
			this.BeginOperation(() => this.Upload(notebookGuid, title, description, tags, filesPaths), tag);
		}

		/// <summary>
		/// Lists the tags; the result is a name to guid dictionary.
		/// </summary>
		public void SearchTagsAsync(object tag)
		{
			this.BeginOperation(() => this.GetTags(), tag);
		}

		public Dictionary<string, string> GetNotebooks()
		{
			Logger.StartMethod(nameof(GetNotebooks));
			var result = new Dictionary<string, string>();
			foreach (Notebook notebook in this.CreateClient().listNotebooks(this.AuthenticationToken))
			{
				result[notebook.Name] = notebook.Guid;
			}
			return result;
		}

		public Dictionary<string, string> GetTags()
		{
			Logger.StartMethod(nameof(GetTags));
			var result = new Dictionary<string, string>();
			foreach (Tag tag in this.CreateClient().listTags(this.AuthenticationToken))
			{
				result[tag.Name] = tag.Guid;
			}
			return result;
		}

		public string CreateNoteBook(string name)
		{
			Logger.StartMethod(nameof(CreateNoteBook), "name", name);
			return this.CreateClient().createNotebook(this.AuthenticationToken, new Notebook { Name = name }).Guid;
		}

		public string Upload(string notebookGuid, string title, string description, List<string> tags, string[] filesPaths)
		{
			Logger.StartMethod(nameof(Upload), "files", filesPaths.Length);
			var content = new StringBuilder();
			content.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
			content.Append("<!DOCTYPE en-note SYSTEM \"http://xml.evernote.com/pub/enml2.dtd\">");
			content.Append("<en-note>");
			if (!String.IsNullOrEmpty(description))
			{
				content.Append("<div>").Append(SecurityElement.Escape(description)).Append("</div>");
			}
			var resources = new List<Resource>(filesPaths.Length);
			using (MD5 md5 = MD5.Create())
			{
				for (int i = 0; i < filesPaths.Length; i++)
				{
					if (this.CancellationPending)
					{
						return null;
					}
					byte[] body = File.ReadAllBytes(filesPaths[i]);
					byte[] hash = md5.ComputeHash(body);
					string mime = ImageEditor.HttpHelper.GetMimeType(filesPaths[i]);
					resources.Add(new Resource { Mime = mime, Data = new Data { Body = body, BodyHash = hash, Size = body.Length } });
					content.Append("<div><en-media type=\"").Append(mime).Append("\" hash=\"")
						.Append(String.Concat(hash.Select(b => b.ToString("x2")))).Append("\"/></div>");
					this.FireProgressChanged((i + 1) * 100.0 / filesPaths.Length);
				}
			}
			content.Append("</en-note>");
			var note = new Note
			{
				Title = title,
				Content = content.ToString(),
				NotebookGuid = String.IsNullOrEmpty(notebookGuid) ? null : notebookGuid,
				TagNames = tags,
				Resources = resources
			};
			return this.CreateClient().createNote(this.AuthenticationToken, note).Guid;
		}

		/// <summary>
		/// The web address of a note in the user's account.
		/// </summary>
		public static string GetResultNote(string noteGuid)
		{
			return "https://www.evernote.com/Home.action#n=" + noteGuid;
		}

		/// <summary>
		/// Shares the note and gives its public address; the shard comes from the token
		/// ("S=s1:U=…").
		/// </summary>
		public string GetResultNotePublicLink(string noteGuid)
		{
			string token = this.AuthenticationToken;
			string shareKey = this.CreateClient().shareNote(token, noteGuid);
			string shard = token.Split(':').Where(part => part.StartsWith("S=", StringComparison.Ordinal)).Select(part => part.Substring(2)).FirstOrDefault() ?? "s1";
			return "https://www.evernote.com/shard/" + shard + "/sh/" + noteGuid + "/" + shareKey;
		}

		// Names the ImageEditor sharing form calls the members above by.
		public void ifx(object tag) => this.RunAsync(tag);

		public void ifz(object tag) => this.SearchTagsAsync(tag);

		public string igb(string name) => this.CreateNoteBook(name);

		public void igc(string notebookGuid, string title, string description, List<string> tags, string[] filesPaths, object tag) => this.RunAsync(notebookGuid, title, description, tags, filesPaths, tag);

		public static string ifu(string noteGuid) => GetResultNote(noteGuid);

		public string ige(string noteGuid) => this.GetResultNotePublicLink(noteGuid);

		private NoteStoreClient CreateClient()
		{
			return new NoteStoreClient(this.noteStoreUrl);
		}
	}
}
