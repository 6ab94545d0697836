/*
 * Uploads a set of files to Imgur, optionally into the album chosen in the control, following the
 * same send, progress and status cycle as the other sharing dialogs. With auto-close on, or for an
 * anonymous account, the constructor skips the control setup and clicks Send once the form is
 * shown. In every other case the control gets the account, the files and the shared uploader. When
 * the upload finishes, the status handler turns the returned URL list into result entries and
 * clipboard text. It then remembers the album on the account.
 */
using ImgurSharingUc = global::SettingsForms.ImgurSharingControl;
using ImgurHelper = global::SettingsForms.ImgurUploader;
using FileHelper = global::ImageEditor.MediaHelper;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;

namespace QuateTia.Screenpresso
{
	public class ImgurSharingForm : SharingForm
	{
		private readonly string[] fFileToUpload;

		private readonly ImgurAccount fAccount;

		private readonly ImgurHelper fImgurHelper;

		private IContainer components;

		private ImgurSharingUc sharingUc;

		private static readonly XLogger logger = new XLogger("ImgurSharingForm", false);

		public ImgurSharingForm(string[] filesPaths, ImgurAccount account)
		{
			XLogger logger = ImgurSharingForm.logger;
			string methodName = "ctor";
			object[] logArgs = new object[2];
			logArgs[0] = "filesPaths";
			logArgs[1] = XLoggerExtensions.ToStringLogger(filesPaths);
			logger.StartMethod(methodName, logArgs);
			this.InitializeComponent();
			this.Text = "Imgur";
			this.SetSharingLogo(account.Image32, account.ImageKey);
			this.fFileToUpload = filesPaths;
			this.fAccount = account;
			this.fImgurHelper = new ImgurHelper(this.fAccount);
			// For an anonymous account, SetAccount and Init never run, and the send reads AlbumId
			// from a control that was never set up.
			if (App.Instance.Settings.SharingAutoClose || this.fAccount.Anonymous)
			{
				this.Shown += (sender, e) => this.btnSend.PerformClick();
				return;
			}
			this.sharingUc.SetAccount(this.fAccount);
			this.sharingUc.Init(filesPaths, this.fImgurHelper);
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			ImgurSharingForm.logger.StartMethod("OnClosing", Array.Empty<object>());
			try
			{
				this.sharingUc.CancelOperation();
				base.OnClosing(e);
			}
			catch (Exception exception)
			{
				global::ImageEditor.ExceptionReportForm.ShowException(this, exception, "ImgurSharingForm.OnClosing");
			}
		}

		protected override void OnSend()
		{
			ImgurSharingForm.logger.StartMethod("OnSend", Array.Empty<object>());
			try
			{
				// Unlike the folder-based forms, nothing is checked here, so every Send starts an
				// upload.
				if (this.fImgurHelper.Running)
				{
					this.fImgurHelper.CancelOperation(1000);
					Application.DoEvents();
				}
				// Image paths are swapped for branded copies; other files keep their path, in the
				// same order.
				string[] uploadPaths = new string[this.fFileToUpload.Length];
				for (int i = 0; i < this.fFileToUpload.Length; i++)
				{
					string filePath = this.fFileToUpload[i];
					if (FileHelper.GetMediaType(filePath, true) != MediaType.Image)
					{
						uploadPaths[i] = filePath;
					}
					else
					{
						uploadPaths[i] = global::ImageEditor.ImageHelper.GetBrandedPath(filePath);
					}
				}
				// The control is hooked again in the status handler once the upload stops.
				this.sharingUc.UnHook();
				this.fImgurHelper.ProgressChanged += new EventHandler<XProgressChanged2EventArgs>(this.ImgurHelper_ProgressChanged);
				this.fImgurHelper.StatusChanged += new EventHandler<XStatusChangedEventArgs>(this.ImgurHelper_StatusChanged);
				// The control's AlbumId is the destination; the final argument is null.
				this.fImgurHelper.BeginUpload(uploadPaths, this.sharingUc.AlbumId, null);
			}
			catch (Exception exception)
			{
				ImgurSharingForm.logger.Exception("OnSend", exception);
				XMessageBox.ShowError(this, exception.Message, "ImgurSharingForm.OnSend");
			}
		}

		protected override void OnCancel()
		{
			ImgurSharingForm.logger.StartMethod("OnCancel", Array.Empty<object>());
			try
			{
				// A running upload is only asked to stop and the dialog stays open; otherwise the
				// base class handles Cancel.
				if (this.fImgurHelper != null && this.fImgurHelper.Running)
				{
					this.fImgurHelper.CancelOperation(1000);
					this.DialogResult = System.Windows.Forms.DialogResult.None;
				}
				else
				{
					base.OnCancel();
				}
			}
			catch (Exception exception)
			{
				ImgurSharingForm.logger.Exception("OnSend", exception);
				XMessageBox.ShowError(this, exception.Message, "ImgurSharingForm.OnCancel");
			}
		}

		private void ImgurHelper_ProgressChanged(object sender, XProgressChanged2EventArgs e)
		{
			ImgurSharingForm.logger.StartMethod(XLoggerLevel.Debug, "ImgurHelper_ProgressChanged", new object[] { "e.Percent", e.Percent });
			try
			{
				// A percent outside the bar's range throws and is shown in the exception report
				// form.
				this.progressBar.Value = e.Percent;
			}
			catch (Exception exception)
			{
				ImgurSharingForm.logger.Exception("ImgurHelper_ProgressChanged", exception);
				global::ImageEditor.ExceptionReportForm.ShowException(this, exception, "ImgurSharingForm.ImgurHelper_ProgressChanged");
			}
		}

		private void ImgurHelper_StatusChanged(object sender, XStatusChangedEventArgs e)
		{
			ImgurSharingForm.logger.StartMethod("ImgurHelper_StatusChanged", new object[] { "e.Running", e.Running, "e.Cancelled", e.Cancelled, "e.Exception", e.Exception });
			try
			{
				// Events that arrive once the form is disposed, or before its handle exists, are
				// ignored.
				if (this.IsDisposed || !this.Created)
				{
					return;
				}
				if (e.Running)
				{
					base.StartUpload();
				}
				else
				{
					// Removed so that the next OnSend, which subscribes again, does not double
					// them.
					this.fImgurHelper.StatusChanged -= new EventHandler<XStatusChangedEventArgs>(this.ImgurHelper_StatusChanged);
					this.fImgurHelper.ProgressChanged -= new EventHandler<XProgressChanged2EventArgs>(this.ImgurHelper_ProgressChanged);
					this.sharingUc.Hook();
					if (e.Cancelled)
					{
						base.CancelUpload();
					}
					else if (e.Exception == null)
					{
						// Plain URLs are listed as View URLs; an entry prefixed "album:" is listed
						// as an Album URL and resets the clipboard text. For example, "u1",
						// "album:A", "u2" gives three entries and clipboard text of A and u2 on
						// separate lines.
						string[] result = (string[])e.Result;
						// A null or empty result skips the entries and the clipboard, but the
						// upload is still counted and finished.
						if (result != null && result.Length != 0)
						{
							int resultCount = 0;
							StringBuilder stringBuilder = new StringBuilder();
							string[] strArrays = result;
							for (int i = 0; i < strArrays.Length; i++)
							{
								string url = strArrays[i];
								if (!url.StartsWith("album:"))
								{
									base.AddResultData(this.fAccount, this.fFileToUpload, QuateTia.Screenpresso.Resources2.ViewUrl, url, true);
									stringBuilder.AppendLine(url);
								}
								else
								{
									string albumUrl = url.Substring("album:".Length);
									base.AddResultData(this.fAccount, this.fFileToUpload, QuateTia.Screenpresso.Resources2.AlbumUrl, albumUrl, true);
									stringBuilder.Clear();
									stringBuilder.AppendLine(albumUrl);
								}
								resultCount++;
							}
							string clipboardText = stringBuilder.ToString();
							// Removes the two-character line break left by the last AppendLine.
							clipboardText = clipboardText.Substring(0, clipboardText.Length - 2);
							XClipboard.SetText(this, clipboardText, false);
						}
						WebApiClient current = WebApi.Current;
						string category = "Sharing";
						string sharingType = this.fAccount.SharingType.ToString();
						int fileCount = this.fFileToUpload.Length;
						current.AddFeature(category, sharingType, fileCount.ToString());
						// Remembered so the album choice carries over to the next share.
						this.fAccount.Album = this.sharingUc.AlbumId;
						base.FinishUpload();
					}
					else
					{
						string message;
						// The inner exception's message is preferred when there is one.
						if (e.Exception.InnerException == null)
						{
							message = e.Exception.Message;
						}
						else
						{
							message = e.Exception.InnerException.Message;
						}
						ImgurSharingForm.logger.Error("ImgurHelper_StatusChanged", 1, new object[] { "message", message });
						XMessageBox.ShowError(this, message, "ImgurSharingForm_StatusChanged");
						base.CancelUpload();
					}
				}
			}
			catch (Exception exception)
			{
				ImgurSharingForm.logger.Exception("ImgurHelper_StatusChanged", exception);
				// Reported without an owner window.
				global::ImageEditor.ExceptionReportForm.ShowException(null, exception, "ImgurSharingForm_StatusChanged");
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.sharingUc = new ImgurSharingUc();
			this.tpDestination.SuspendLayout();
			this.SuspendLayout();
			this.tpDestination.Controls.Add(this.sharingUc);
			this.sharingUc.BackColor = Color.FromArgb(66, 66, 66);
			this.sharingUc.Dock = DockStyle.Fill;
			this.sharingUc.ForeColor = Color.White;
			this.sharingUc.Location = new Point(3, 3);
			this.sharingUc.Name = "dropboxSharingUc";
			this.sharingUc.Size = new Size(460, 324);
			this.sharingUc.TabIndex = 0;
			this.Name = "ImgurSharingForm";
			this.Text = "ImgurSharingForm";
			this.tpDestination.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
