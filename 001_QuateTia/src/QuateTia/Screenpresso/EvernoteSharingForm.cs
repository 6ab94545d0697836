/*
 * Runs an Evernote sharing dialog in three asynchronous stages, told apart by the State tag given
 * to EvernoteHelper. The constructor starts the notebook search, the end of that search starts the
 * tag search, and the end of the tag search unlocks the inputs and the Send button. OnSend
 * resolves the chosen notebook name to a guid, creating the notebook when the name is new, swaps
 * image paths for branded ones and starts the upload. EvernoteHelper_StatusChanged reads e.Tag to
 * route each event; when the upload ends it records the note links as result data and copies one
 * of them to the clipboard. OnCancel stops whichever stage is running instead of closing the
 * dialog.
 */
using TagControl = global::SettingsForms.TagEditor;
using XFileHelper = global::ImageEditor.MediaHelper;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Evernote.EDAM.Error;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;

namespace QuateTia.Screenpresso
{
	public class EvernoteSharingForm : SharingForm
	{
		private static readonly XLogger logger = new XLogger(nameof(EvernoteSharingForm), false);
		private readonly string[] filesPaths;
		private readonly EvernoteAccount account;
		private readonly EvernoteHelper helper;
		/// <summary>
		/// Maps notebook names, as shown in cmbNoteBook, to the guid that OnSend passes to the
		/// upload. It is null until the notebook search ends without error.
		/// </summary>
		private Dictionary<string, string> noteBooks;
		/// <summary>
		/// Set only when the tag search ends without error, which is the last stage before sending.
		/// CheckData keeps Send disabled until then.
		/// </summary>
		private bool bNoteBooksLoaded;
		private System.ComponentModel.IContainer components = null;
		internal CheckBox chkPublicUrl;
		private Label lblNotebook;
		private Label lblTags;
		private Label lblDescription;
		private Label lblTitle;
		private TagControl tagCtrl;
		private ComboBox cmbNoteBook;
		private TextBox txtDescription;
		private TextBox txtTitle;
		/// <summary>
		/// Passed to the helper as the tag of each asynchronous call. It is read back from e.Tag
		/// and helper.AsyncTag to know which stage a status event or a cancel belongs to.
		/// </summary>
		private enum State
		{
			SearchNoteBook = 0,
			SearchTags = 1,
			Upload = 2,
		}
		public EvernoteSharingForm(string[] filesPaths, EvernoteAccount account)
		{
			logger.StartMethod("ctor", new object[] { "filesPaths", filesPaths.ToStringLogger() });
			InitializeComponent();
			this.lblTitle.Text = Resources2.Title;
			this.lblNotebook.Text = Resources2.EvernoteNoteBook;
			this.lblDescription.Text = Resources2.Description;
			this.chkPublicUrl.Text = Resources2.GeneratePublicLink;
			this.Text = "Evernote";
			SetSharingLogo(account.Image32, account.ImageKey);

			this.filesPaths = filesPaths;
			this.account = account;
			this.btnSend.Enabled = false;
			// Expects at least one path, since an empty array makes filesPaths[0] throw. With
			// several files the title is the first name without its extension, e.g.
			// "a.png","b.png" give "a", while a single "a.png" keeps "a.png".
			if (filesPaths.Length > 1)
				this.txtTitle.Text = System.IO.Path.GetFileNameWithoutExtension(filesPaths[0]);
			else
				this.txtTitle.Text = System.IO.Path.GetFileName(filesPaths[0]);
			// The handlers are attached before RunAsync so that no status event of the first stage
			// arrives without a handler.
			this.helper = new EvernoteHelper(null);
			this.helper.CryptPassword = this.account.Password;
			this.helper.ProgressChanged += this.EvernoteHelper_ProgressChanged;
			this.helper.StatusChanged += this.EvernoteHelper_StatusChanged;
			this.helper.RunAsync(State.SearchNoteBook);
		}
		protected override void OnSend()
		{
			logger.StartMethod("OnSend");
			try
			{
				// Sending needs a notebook name; without one the method returns before any upload
				// starts.
				if (string.IsNullOrEmpty(cmbNoteBook.Text))
					return;
				string notebookGuid = string.Empty;
				if (!string.IsNullOrEmpty(cmbNoteBook.Text))
				{
					// A name typed into the combo that is not among the loaded notebooks is
					// created on the spot through helper.CreateNoteBook, and its return value is
					// used as the guid.
					if (!noteBooks.TryGetValue(cmbNoteBook.Text, out notebookGuid))
						notebookGuid = helper.CreateNoteBook(cmbNoteBook.Text);
				}
				// Remembered on the account so that the notebook search of the next dialog
				// preselects it.
				account.DefaultNoteBook = cmbNoteBook.Text;

				// Images are swapped for the path from ImageHelper.GetBrandedPath. Other files are passed
				// as they are. The original paths stay in filesPaths for the result records.
				string[] convertedFilesPaths = new string[filesPaths.Length];
				for (int i = 0; i < filesPaths.Length; i++)
				{
					string filePath = filesPaths[i];
				    if (XFileHelper.GetMediaType(filePath, true) == MediaType.Image)
					    convertedFilesPaths[i] = global::ImageEditor.ImageHelper.GetBrandedPath(filePath);
				    else
					    convertedFilesPaths[i] = filePath;
				}

				// The Upload tag routes the start and end of this call to the Upload branch of
				// EvernoteHelper_StatusChanged.
				helper.RunAsync(notebookGuid, this.txtTitle.Text, this.txtDescription.Text, this.tagCtrl.Tags, convertedFilesPaths, State.Upload);
			}
			catch (Exception ex)
			{
				logger.Exception("OnSend", ex);
				XMessageBox.ShowError(this, ex.Message, $"{nameof(EvernoteSharingForm)}.{nameof(OnSend)}");
			}
		}
		protected override void OnCancel()
		{
			logger.StartMethod("OnCancel");
			try
			{
				// While any stage runs, Cancel stops the helper and DialogResult.None keeps the
				// dialog open. For the two search stages, the Cancelled event that follows calls
				// OnCancel again, and once helper.Running is false the call falls to
				// base.OnCancel.
				if (helper.Running && ((State)helper.AsyncTag == State.SearchNoteBook || (State)helper.AsyncTag == State.SearchTags || (State)helper.AsyncTag == State.Upload))
				{
					helper.CancelOperation(1000);
					this.DialogResult = DialogResult.None;
				}
				else
				   base.OnCancel();
			}
			catch (Exception ex)
			{
				logger.Exception("OnSend", ex);
				XMessageBox.ShowError(this, ex.Message, $"{nameof(EvernoteSharingForm)}.{nameof(OnCancel)}");
			}
		}
		private void TxtName_TextChanged(object sender, EventArgs e)
		{
			try
			{
				CheckData();
			}
			catch (Exception ex)
			{
				logger.Exception("TxtName_TextChanged", ex);
				global::ImageEditor.ExceptionReportForm.ShowException(this.FindForm(), ex, nameof(EvernoteSharingForm) + ".TxtTitle_TextChanged");
			}
		}
		private void CmbNoteBook_TextChanged(object sender, EventArgs e)
		{
			try
			{
				CheckData();
			}
			catch (Exception ex)
			{
				logger.Exception("CmbNoteBook_TextChanged", ex);
				global::ImageEditor.ExceptionReportForm.ShowException(this.FindForm(), ex, nameof(EvernoteSharingForm) + '.' + nameof(CmbNoteBook_TextChanged));
			}
		}
		private void CheckData()
		{
			// Send is enabled only when the tag search has finished and both the title and the
			// notebook name are non-empty. The text handlers rerun this on each edit.
			this.btnSend.Enabled = bNoteBooksLoaded && !string.IsNullOrEmpty(this.txtTitle.Text) && !string.IsNullOrEmpty(this.cmbNoteBook.Text);
		}
		private void EvernoteHelper_ProgressChanged(object sender, XProgressChanged2EventArgs e)
		{
			logger.StartMethod(XLoggerLevel.Debug, "EvernoteHelper_ProgressChanged", new object[] { "e.Percent", e.Percent });
			try
			{
				// A percent outside the progress bar's Minimum..Maximum makes the setter throw,
				// which ends in the catch below.
				this.progressBar.Value = e.Percent;
			}
			catch (Exception ex)
			{
				logger.Exception("EvernoteHelper_ProgressChanged", ex);
				global::ImageEditor.ExceptionReportForm.ShowException(this, ex, nameof(EvernoteSharingForm) + '.' + nameof(EvernoteHelper_ProgressChanged));
			}
		}

		private void EvernoteHelper_StatusChanged(object sender, XStatusChangedEventArgs e)
		{
			logger.StartMethod("EvernoteHelper_StatusChanged", new object[] { "e.Running", e.Running, "e.Cancelled", e.Cancelled, "e.Exception", e.Exception });
			try
			{
				// Status events can arrive after the dialog is closed or before its handle exists.
				// Touching controls then would fail, so such events are dropped.
				if (this.IsDisposed || !this.Created)
					return;

				switch ((State)e.Tag)
				{
					case State.SearchNoteBook:
						try
						{
							// Only the end of the notebook search is handled; its start event does
							// nothing.
							if (!e.Running) //End
							{
								if (e.Cancelled)
									OnCancel();
								else
								{
									if (e.Exception != null)
									{
										string message = GetMessageFromException(e.Exception);
										logger.Error("EvernoteHelper_StatusChanged", 1, new object[] { "message", message });
										XMessageBox.ShowError(this, message, "EvernoteHelper_StatusChanged_GetNotes");
									}
									else
									{
										this.cmbNoteBook.Items.Clear();
										this.noteBooks = (Dictionary<string, string>)e.Result;
										if (noteBooks != null && noteBooks.Keys != null && noteBooks.Keys.Count > 0)
										{
											// The names are sorted for the combo, while the
											// dictionary keeps the name-to-guid mapping for
											// OnSend.
											string[] names = new string[noteBooks.Keys.Count];
											noteBooks.Keys.CopyTo(names, 0);
											Array.Sort(names);
											if (names != null && names.Length > 0)
												this.cmbNoteBook.Items.AddRange(names);
										}
										// The notebook used last time is restored even when it is
										// no longer in the list, since OnSend creates unknown
										// names. When that leaves the text empty, the first sorted
										// notebook is chosen.
										if (this.account.DefaultNoteBook != null)
											this.cmbNoteBook.Text = this.account.DefaultNoteBook;
										if (string.IsNullOrEmpty(this.cmbNoteBook.Text) && this.cmbNoteBook.Items.Count > 0)
											this.cmbNoteBook.SelectedIndex = 0;
										// The tag search starts only after a successful notebook
										// search, so a failed one leaves the inputs disabled and
										// Send off.
										helper.SearchTagsAsync(State.SearchTags);
									}
								}
							}
						}
						catch (Exception ex)
						{
							logger.Exception("EvernoteHelper_StatusChanged1", ex);
							global::ImageEditor.ExceptionReportForm.ShowException(null, ex, "EvernoteHelper_StatusChanged_GetNotes2");
						}
						break;
					case State.SearchTags:
						try
						{
							if (!e.Running) //End
							{
								if (e.Cancelled)
									OnCancel();
								else
								{
									if (e.Exception != null)
									{
										string message = GetMessageFromException(e.Exception);
										logger.Error("EvernoteHelper_StatusChanged", 2, new object[] { "message", message });
										XMessageBox.ShowError(this, message, "EvernoteHelper_StatusChanged_GetTags");
									}
									else
									{
										Dictionary<string, string> tags = (Dictionary<string, string>)e.Result;
										// Tags only feed the tag control's autocomplete. A null or
										// empty result keeps the empty design-time list and still
										// unlocks the form.
										if (tags != null && tags.Keys != null && tags.Keys.Count > 0)
										{
											string[] names = new string[tags.Keys.Count];
											tags.Keys.CopyTo(names, 0);
											Array.Sort(names);
											if (names != null)
												this.tagCtrl.AutoCompleteItems = names;
										}
										this.cmbNoteBook.Enabled = true;
										this.tagCtrl.Enabled = true;
										this.bNoteBooksLoaded = true;
										CheckData();
										// With auto close on, the upload starts by itself as soon
										// as the default title and notebook pass CheckData.
										if (this.btnSend.Enabled && App.Instance.Settings.SharingAutoClose)
											this.btnSend.PerformClick();
									}
								}
							}
						}
						catch (Exception ex)
						{
							logger.Exception("EvernoteHelper_StatusChanged2", ex);
							global::ImageEditor.ExceptionReportForm.ShowException(null, ex, "EvernoteHelper_StatusChanged_GetTags2");
						}
						break;
					case State.Upload:
						try
						{
							// The inherited StartUpload runs on the start event. At the end,
							// CancelUpload follows a cancel or an error, and FinishUpload follows
							// success.
							if (e.Running) //Start
							{
								StartUpload();
							}
							else
							{
								if (e.Cancelled)
								{
									CancelUpload();
								}
								else
								{
									if (e.Exception != null)
									{
										string message = GetMessageFromException(e.Exception);
										logger.Error("EvernoteHelper_StatusChanged", 3, new object[] { "message", message });
										XMessageBox.ShowError(this, message, "EvernoteHelper_StatusChanged_Upload");
										CancelUpload();
									}
									else
									{
										// e.Result is the string the helper returned for the note.
										// Both the note URL and, when asked for, the public link
										// are derived from it.
										string originalUrl = EvernoteHelper.GetResultNote((string)e.Result);
										AddResultData(account, this.filesPaths, Resources2.EvernoteNote + ":", originalUrl, true);
										if (this.chkPublicUrl.Checked)
										{
											// When a public link is asked for, the shortened link
											// goes to the clipboard and both the long and short
											// forms are recorded. Otherwise the plain note URL is
											// copied.
											string publicUrl = helper.GetResultNotePublicLink((string)e.Result);
											string publicUrlTiny = global::SettingsForms.UrlShortener.ShortenUrl(publicUrl);
											XClipboard.SetText(this, publicUrlTiny, false);
											AddResultData(account, this.filesPaths, Resources2.PublicUrl + ": ", publicUrl, true);
											AddResultData(account, this.filesPaths, Resources2.PublicShortUrl + ": ", publicUrlTiny, true);
										}
										else
											XClipboard.SetText(this, originalUrl, false);
										AddResultData(account, this.filesPaths, Resources2.EvernoteHome + ": ", "https://www.evernote.com/Login.action?targetUrl=/Home.action", true, false);

										ImageEditor.LicenseManager2.Tracker.TrackEvent("Sharing", "Evernote", "1");

										FinishUpload();
									}
								}
							}
						}
						catch (Exception ex)
						{
							logger.Exception("EvernoteHelper_StatusChanged3", ex);
							global::ImageEditor.ExceptionReportForm.ShowException(null, ex, "EvernoteHelper_StatusChanged_Upload2");
						}
						break;
				}
			}
			catch (Exception ex)
			{
				logger.Exception("EvernoteHelper_StatusChanged0", ex);
				global::ImageEditor.ExceptionReportForm.ShowException(null, ex, "EvernoteSharingForm_StatusChanged");
			}
		}
		/// <summary>
		/// The loop body runs once. A null exception gives an empty string. An EDAMUserException
		/// gives the invalid-account text for INVALID_AUTH, or "ErrorCode : Parameter" for any
		/// other code. Any other exception gives its inner exception's message when there is one,
		/// else its own.
		/// </summary>
		private string GetMessageFromException(Exception ex)
		{
			string message = null;
			EDAMUserException userEx = ex as EDAMUserException;
			while (true)
			{
				if (ex == null)
					return string.Empty;
				else if (userEx == null)
				{
					if (ex.InnerException == null)
						message = ex.Message;
					else
						message = ex.InnerException.Message;
				}
				else if (userEx.ErrorCode == EDAMErrorCode.INVALID_AUTH)
					message = Resources2.InvalidAccount;
				else
					message = $"{userEx.ErrorCode} : {userEx.Parameter}";
				break;
			}
			return message;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvernoteSharingForm));
			this.chkPublicUrl = new System.Windows.Forms.CheckBox();
			this.tagCtrl = new TagControl();
			this.cmbNoteBook = new System.Windows.Forms.ComboBox();
			this.txtDescription = new System.Windows.Forms.TextBox();
			this.txtTitle = new System.Windows.Forms.TextBox();
			this.lblNotebook = new System.Windows.Forms.Label();
			this.lblTags = new System.Windows.Forms.Label();
			this.lblDescription = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.tpDestination.SuspendLayout();
			this.SuspendLayout();
			// 
			// tpDestination
			// 
			this.tpDestination.Controls.Add(this.chkPublicUrl);
			this.tpDestination.Controls.Add(this.tagCtrl);
			this.tpDestination.Controls.Add(this.cmbNoteBook);
			this.tpDestination.Controls.Add(this.txtDescription);
			this.tpDestination.Controls.Add(this.txtTitle);
			this.tpDestination.Controls.Add(this.lblNotebook);
			this.tpDestination.Controls.Add(this.lblTags);
			this.tpDestination.Controls.Add(this.lblDescription);
			this.tpDestination.Controls.Add(this.lblTitle);
			// 
			// chkPublicUrl
			// 
			this.chkPublicUrl.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.chkPublicUrl.AutoSize = true;
			this.chkPublicUrl.Location = new System.Drawing.Point(91, 203);
			this.chkPublicUrl.Name = "chkPublicUrl";
			this.chkPublicUrl.Size = new System.Drawing.Size(122, 17);
			this.chkPublicUrl.TabIndex = 17;
			this.chkPublicUrl.Text = "Create a public URL";
			this.chkPublicUrl.UseVisualStyleBackColor = true;
			// 
			// tagCtrl
			// 
			this.tagCtrl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tagCtrl.AutoCompleteItems = new string[0];
			this.tagCtrl.BackColor = System.Drawing.Color.Transparent;
			this.tagCtrl.Enabled = false;
			this.tagCtrl.Location = new System.Drawing.Point(90, 51);
			this.tagCtrl.Name = "tagCtrl";
			this.tagCtrl.Size = new System.Drawing.Size(189, 47);
			this.tagCtrl.TabIndex = 12;
			this.tagCtrl.Tags = (List<string>)resources.GetObject("tagCtrl.Tags");
			// 
			// cmbNoteBook
			// 
			this.cmbNoteBook.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cmbNoteBook.Enabled = false;
			this.cmbNoteBook.FormattingEnabled = true;
			this.cmbNoteBook.Location = new System.Drawing.Point(93, 98);
			this.cmbNoteBook.Name = "cmbNoteBook";
			this.cmbNoteBook.Size = new System.Drawing.Size(186, 21);
			this.cmbNoteBook.TabIndex = 14;
			// 
			// txtDescription
			// 
			this.txtDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.txtDescription.Location = new System.Drawing.Point(93, 135);
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDescription.Size = new System.Drawing.Size(318, 53);
			this.txtDescription.TabIndex = 16;
			// 
			// txtTitle
			// 
			this.txtTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.txtTitle.Location = new System.Drawing.Point(92, 18);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(184, 20);
			this.txtTitle.TabIndex = 10;
			this.txtTitle.TextChanged += new System.EventHandler(this.TxtName_TextChanged);
			// 
			// lblNotebook
			// 
			this.lblNotebook.AutoSize = true;
			this.lblNotebook.Location = new System.Drawing.Point(24, 101);
			this.lblNotebook.Name = "lblNotebook";
			this.lblNotebook.Size = new System.Drawing.Size(60, 13);
			this.lblNotebook.TabIndex = 13;
			this.lblNotebook.Text = "Notebook :";
			// 
			// lblTags
			// 
			this.lblTags.AutoSize = true;
			this.lblTags.Location = new System.Drawing.Point(47, 56);
			this.lblTags.Name = "lblTags";
			this.lblTags.Size = new System.Drawing.Size(37, 13);
			this.lblTags.TabIndex = 11;
			this.lblTags.Text = "Tags :";
			// 
			// lblDescription
			// 
			this.lblDescription.AutoSize = true;
			this.lblDescription.Location = new System.Drawing.Point(18, 135);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(66, 13);
			this.lblDescription.TabIndex = 15;
			this.lblDescription.Text = "Description :";
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Location = new System.Drawing.Point(51, 21);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(33, 13);
			this.lblTitle.TabIndex = 9;
			this.lblTitle.Text = "Title :";
			// 
			// EvernoteSharingForm
			// 
			this.AcceptButton = null;
			this.Name = "EvernoteSharingForm";
			this.Text = "EvernoteSharingForm";
			this.tpDestination.ResumeLayout(false);
			this.tpDestination.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
