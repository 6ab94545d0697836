/*
 * Uploads a set of files to a OneDrive folder and shows the links that come back, within the
 * dialog supplied by the base SharingForm. The constructor always binds the account, files and one
 * shared service to the folder control. Auto-close only adds an automatic Send once the form is
 * shown. OnSend brands images, hands the service from the control to the form's handlers and
 * uploads to the control's current path. The status handler maps up to three returned links onto
 * result entries and saves the folder on the account.
 */
using OneDriveSharingUc = global::ImageEditor.OneDriveSharingControl;
using OneDriveHelper = global::ImageEditor.OneDriveService;
using FileHelper = global::ImageEditor.MediaHelper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;

namespace QuateTia.Screenpresso
{
	public class OneDriveSharingForm : SharingForm
	{
		private readonly string[] dFileToUpload;

		private readonly OneDriveAccount dAccount;

		/// <summary>
		/// The OneDrive service, shared between the control's folder browsing and the form's
		/// upload.
		/// </summary>
		private readonly OneDriveHelper dDropboxHelper;

		private IContainer components;

		private OneDriveSharingUc sharingUc;

		private static readonly XLogger logger = new XLogger("OneDriveSharingForm", false);

		public OneDriveSharingForm(string[] filesPaths, OneDriveAccount account)
		{
			XLogger logger = OneDriveSharingForm.logger;
			string methodName = "ctor";
			object[] logArgs = new object[2];
			logArgs[0] = "filesPaths";
			logArgs[1] = XLoggerExtensions.ToStringLogger(filesPaths);
			logger.StartMethod(methodName, logArgs);
			this.InitializeComponent();
			this.Text = "OneDrive";
			this.SetSharingLogo(account.Image32, account.ImageKey);
			this.dFileToUpload = filesPaths;
			this.dAccount = account;
			// The helper is built from the account's sign-in record; the same instance is given to
			// the control for folder browsing.
			this.dDropboxHelper = new OneDriveHelper()
			{
				Buffer = this.dAccount.Token
			};
			this.sharingUc.BindAccount(this.dAccount);
			this.sharingUc.Init(filesPaths, this.dDropboxHelper);
			if (App.Instance.Settings.SharingAutoClose)
			{
				// A button of a form not shown yet takes no click.
				this.Shown += (sender, e) => this.btnSend.PerformClick();
			}
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			OneDriveSharingForm.logger.StartMethod("OnClosing", Array.Empty<object>());
			try
			{
				this.sharingUc.CancelOperation();
				base.OnClosing(e);
			}
			catch (Exception exception)
			{
				global::ImageEditor.ExceptionReportForm.ShowException(this, exception, "OneDriveSharingForm.OnClosing");
			}
		}

		protected override void OnSend()
		{
			OneDriveSharingForm.logger.StartMethod("OnSend", Array.Empty<object>());
			try
			{
				// Nothing happens without a current path in the control, even when Send was
				// clicked automatically.
				if (!string.IsNullOrEmpty(this.sharingUc.CurrentPath))
				{
					if (this.dDropboxHelper.Running)
					{
						this.dDropboxHelper.CancelOperation(1000);
						// Lets queued window messages run before the service is reused.
						Application.DoEvents();
					}
					// Same length and order as the input; only paths the media helper reports as
					// images are replaced by branded copies.
					string[] uploadPaths = new string[this.dFileToUpload.Length];
					for (int i = 0; i < this.dFileToUpload.Length; i++)
					{
						string filePath = this.dFileToUpload[i];
						if (FileHelper.GetMediaType(filePath, true) != MediaType.Image)
						{
							uploadPaths[i] = filePath;
						}
						else
						{
							uploadPaths[i] = global::ImageEditor.ImageHelper.GetBrandedPath(filePath);
						}
					}
					// Reversed in the status handler when the upload stops.
					this.sharingUc.UnHook();
					this.dDropboxHelper.ProgressChanged += new EventHandler<XProgressChanged2EventArgs>(this.DropboxHelper_ProgressChanged);
					this.dDropboxHelper.StatusChanged += new EventHandler<XStatusChangedEventArgs>(this.DropboxHelper_StatusChanged);
					// Stored before the upload, so it persists whatever the outcome.
					this.dAccount.GeneratePublicLink = this.sharingUc.GeneratePublicLink;
					// The destination is the control's path string, not a folder id; the final
					// argument is null.
					this.dDropboxHelper.BeginUpload(uploadPaths, this.sharingUc.CurrentPath, this.sharingUc.GeneratePublicLink, null);
				}
			}
			catch (Exception exception)
			{
				OneDriveSharingForm.logger.Exception("OnSend", exception);
				XMessageBox.ShowError(this, exception.Message, "OneDriveSharingForm.OnSend");
			}
		}

		protected override void OnCancel()
		{
			OneDriveSharingForm.logger.StartMethod("OnCancel", Array.Empty<object>());
			try
			{
				// A running upload is only asked to stop and the dialog stays open; otherwise the
				// base class closes it.
				if (this.dDropboxHelper != null && this.dDropboxHelper.Running)
				{
					this.dDropboxHelper.CancelOperation(1000);
					this.DialogResult = System.Windows.Forms.DialogResult.None;
				}
				else
				{
					base.OnCancel();
				}
			}
			catch (Exception exception)
			{
				OneDriveSharingForm.logger.Exception("OnSend", exception);
				XMessageBox.ShowError(this, exception.Message, "OneDriveSharingForm.OnCancel");
			}
		}

		private void DropboxHelper_ProgressChanged(object sender, XProgressChanged2EventArgs e)
		{
			OneDriveSharingForm.logger.StartMethod(XLoggerLevel.Debug, "OneDriveHelper_ProgressChanged", new object[] { "e.Percent", e.Percent });
			try
			{
				// An out-of-range percent throws and is reported.
				this.progressBar.Value = e.Percent;
			}
			catch (Exception exception)
			{
				OneDriveSharingForm.logger.Exception("OneDriveHelper_ProgressChanged", exception);
				global::ImageEditor.ExceptionReportForm.ShowException(this, exception, "OneDriveSharingForm.OneDriveHelper_ProgressChanged");
			}
		}

		private void DropboxHelper_StatusChanged(object sender, XStatusChangedEventArgs e)
		{
			OneDriveSharingForm.logger.StartMethod("OneDriveHelper_StatusChanged", new object[] { "e.Running", e.Running, "e.Cancelled", e.Cancelled, "e.Exception", e.Exception });
			try
			{
				// Late events for a disposed or not-yet-created form are ignored.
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
					// Each OnSend adds the handlers again, so they are removed here to keep them
					// from stacking.
					this.dDropboxHelper.StatusChanged -= new EventHandler<XStatusChangedEventArgs>(this.DropboxHelper_StatusChanged);
					this.dDropboxHelper.ProgressChanged -= new EventHandler<XProgressChanged2EventArgs>(this.DropboxHelper_ProgressChanged);
					this.sharingUc.Hook();
					if (e.Cancelled)
					{
						base.CancelUpload();
					}
					else if (e.Exception == null)
					{
						// Index 0 is an Edit URL and indexes 1 and 2 are View URLs; the last link
						// goes to the clipboard. For example, three links e, v1 and v2 put v2 on
						// the clipboard; with a single link, that link is both the Edit URL and
						// the clipboard text. Links beyond the third are ignored.
						List<string> results = (List<string>)e.Result;
						if (results.Count > 0)
						{
							XClipboard.SetText(this, results[results.Count - 1], false);
							base.AddResultData(this.dAccount, this.dFileToUpload, QuateTia.Screenpresso.Resources2.EditUrl, results[0], true);
							if (results.Count > 1)
							{
								base.AddResultData(this.dAccount, this.dFileToUpload, QuateTia.Screenpresso.Resources2.ViewUrl, results[1], true);
								if (results.Count > 2)
								{
									base.AddResultData(this.dAccount, this.dFileToUpload, QuateTia.Screenpresso.Resources2.ViewUrl, results[2], true);
								}
							}
						}
						WebApi.Current.AddFeature("Sharing", this.dAccount.SharingType.ToString(), this.dFileToUpload.Length.ToString());
						// The folder used is remembered on the account.
						this.dAccount.Folder = this.sharingUc.CurrentPath;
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
						OneDriveSharingForm.logger.Error("OneDriveHelper_StatusChanged", 1, new object[] { "message", message });
						XMessageBox.ShowError(this, message, "OneDriveSharingForm_StatusChanged");
						base.CancelUpload();
					}
				}
			}
			catch (Exception exception)
			{
				OneDriveSharingForm.logger.Exception("OneDriveHelper_StatusChanged", exception);
				// Reported without an owner window.
				global::ImageEditor.ExceptionReportForm.ShowException(null, exception, "OneDriveSharingForm_StatusChanged");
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
			this.sharingUc = new OneDriveSharingUc();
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
			this.Name = "OneDriveSharingForm";
			this.Text = "OneDriveSharingForm";
			this.tpDestination.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
