/*
 * Uploads a set of files to a Google Drive folder from inside the dialog that the base SharingForm
 * supplies, then reports the resulting link. The constructor builds one DriveHelper for the
 * account's user. Normally it hands the files and that helper to the folder picker control; with
 * auto-close on, it clicks Send as soon as the form is shown. OnSend swaps image paths for branded
 * copies, detaches the control, subscribes the form's progress and status handlers and starts the
 * upload. The status handler then undoes the subscriptions, reattaches the control and ends in the
 * base class's start, finish or cancel step.
 */
using DriveSharingUc = global::ImageEditor.DriveSharingUc;
using DriveHelper = global::SettingsForms.DriveHelper;
using FileHelper = global::ImageEditor.MediaHelper;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;

namespace QuateTia.Screenpresso
{
	public class DriveSharingForm : SharingForm
	{
		/// <summary>
		/// Original paths as passed in; the result entries and the feature count use these, not the
		/// branded copies sent to the helper.
		/// </summary>
		private readonly string[] dFileToUpload;

		private readonly DriveAccount dAccount;

		/// <summary>
		/// One instance serves both the control's folder browsing and the form's upload.
		/// </summary>
		private readonly DriveHelper dDriveHelper;

		private IContainer components;

		private DriveSharingUc sharingUc;

		private static readonly XLogger logger = new XLogger("DriveSharingForm", false);

		public DriveSharingForm(string[] filesPaths, DriveAccount account)
		{
			XLogger logger = DriveSharingForm.logger;
			string methodName = "ctor";
			object[] logArgs = new object[2];
			logArgs[0] = "filesPaths";
			logArgs[1] = XLoggerExtensions.ToStringLogger(filesPaths);
			logger.StartMethod(methodName, logArgs);
			this.InitializeComponent();
			this.Text = "Google Drive";
			this.SetSharingLogo(account.Image32, account.ImageKey);
			this.dFileToUpload = filesPaths;
			this.dAccount = account;
			this.dDriveHelper = new DriveHelper(this.dAccount.UserId);
			// With auto-close on, the upload starts once the form is shown and the folder picker
			// is never started, so the send step sees whatever CurrentPath the control has
			// without it.
			if (App.Instance.Settings.SharingAutoClose)
			{
				this.Shown += (sender, e) => this.btnSend.PerformClick();
				return;
			}
			this.sharingUc.LoadAccount(this.dAccount);
			this.sharingUc.Init(filesPaths, this.dDriveHelper);
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			DriveSharingForm.logger.StartMethod("OnClosing", Array.Empty<object>());
			try
			{
				// If the control's cancel throws, the exception is reported and base.OnClosing is
				// not reached.
				this.sharingUc.CancelOperation();
				base.OnClosing(e);
			}
			catch (Exception exception)
			{
				global::ImageEditor.ExceptionReportForm.ShowException(this, exception, "DriveSharingForm.OnClosing");
			}
		}

		protected override void OnSend()
		{
			DriveSharingForm.logger.StartMethod("OnSend", Array.Empty<object>());
			try
			{
				// Without a selected folder path, Send does nothing and shows no message.
				if (!string.IsNullOrEmpty(this.sharingUc.CurrentPath))
				{
					if (this.dDriveHelper.Running)
					{
						this.dDriveHelper.CancelOperation(1000);
						// Lets queued window messages run before the helper is reused for the
						// upload.
						Application.DoEvents();
					}
					// The control's selection wins; with none, the upload goes to the folder saved
					// on the account after the last successful upload.
					string folderId = this.sharingUc.SelectedFolderId ?? this.dAccount.FolderId;
					// Same length and order as the input, e.g. an image and a video give the
					// image's branded path followed by the video path unchanged.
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
					// The control stays unhooked for the whole upload; the status handler hooks it
					// again once the upload stops for any reason.
					this.sharingUc.UnHook();
					this.dDriveHelper.ProgressChanged += new EventHandler<XProgressChanged2EventArgs>(this.DriveHelper_ProgressChanged);
					this.dDriveHelper.StatusChanged += new EventHandler<XStatusChangedEventArgs>(this.DriveHelper_StatusChanged);
					// Saved before the upload starts, so the choice is kept even when the upload
					// fails or is cancelled.
					this.dAccount.GeneratePublicLink = this.sharingUc.ShouldGeneratePublicLink;
					// folderId is both the target and the final argument; on success the handler
					// stores e.Tag as the account's FolderId.
					this.dDriveHelper.BeginUpload(uploadPaths, folderId, this.sharingUc.ShouldGeneratePublicLink, folderId);
				}
			}
			catch (Exception exception)
			{
				DriveSharingForm.logger.Exception("OnSend", exception);
				XMessageBox.ShowError(this, exception.Message, "DriveSharingForm.OnSend");
			}
		}

		protected override void OnCancel()
		{
			DriveSharingForm.logger.StartMethod("OnCancel", Array.Empty<object>());
			try
			{
				// While an upload runs, Cancel only asks it to stop and keeps the dialog open; the
				// status handler's cancelled branch then finishes it.
				if (this.dDriveHelper != null && this.dDriveHelper.Running)
				{
					this.dDriveHelper.CancelOperation(1000);
					this.DialogResult = System.Windows.Forms.DialogResult.None;
				}
				else
				{
					base.OnCancel();
				}
			}
			catch (Exception exception)
			{
				DriveSharingForm.logger.Exception("OnSend", exception);
				XMessageBox.ShowError(this, exception.Message, "DriveSharingForm.OnCancel");
			}
		}

		private void DriveHelper_ProgressChanged(object sender, XProgressChanged2EventArgs e)
		{
			DriveSharingForm.logger.StartMethod(XLoggerLevel.Debug, "DriveHelper_ProgressChanged", new object[] { "e.Percent", e.Percent });
			try
			{
				// A percent outside the bar's range throws here and is shown in the exception
				// report form.
				this.progressBar.Value = e.Percent;
			}
			catch (Exception exception)
			{
				DriveSharingForm.logger.Exception("DriveHelper_ProgressChanged", exception);
				global::ImageEditor.ExceptionReportForm.ShowException(this, exception, "DriveSharingForm.DriveHelper_ProgressChanged");
			}
		}

		private void DriveHelper_StatusChanged(object sender, XStatusChangedEventArgs e)
		{
			DriveSharingForm.logger.StartMethod("DriveHelper_StatusChanged", new object[] { "e.Running", e.Running, "e.Cancelled", e.Cancelled, "e.Exception", e.Exception });
			try
			{
				// Events that arrive once the form is disposed, or before its handle exists, are
				// dropped.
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
					// OnSend subscribes again on every send, so removing both handlers here keeps
					// them from stacking across retries.
					this.dDriveHelper.StatusChanged -= new EventHandler<XStatusChangedEventArgs>(this.DriveHelper_StatusChanged);
					this.dDriveHelper.ProgressChanged -= new EventHandler<XProgressChanged2EventArgs>(this.DriveHelper_ProgressChanged);
					this.sharingUc.Hook();
					if (e.Cancelled)
					{
						base.CancelUpload();
					}
					else if (e.Exception == null)
					{
						// A single link string: it goes to the clipboard and becomes one View URL
						// entry covering all the files.
						string result = (string)e.Result;
						XClipboard.SetText(this, result, false);
						base.AddResultData(this.dAccount, this.dFileToUpload, QuateTia.Screenpresso.Resources2.ViewUrl, result, true);
						WebApi.Current.AddFeature("Sharing", this.dAccount.SharingType.ToString(), this.dFileToUpload.Length.ToString());
						// Remembered for the next send, where it serves as the fallback folder.
						this.dAccount.FolderId = (string)e.Tag;
						this.dAccount.FolderPath = this.sharingUc.CurrentPath;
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
						DriveSharingForm.logger.Error("DriveHelper_StatusChanged", 1, new object[] { "message", message });
						XMessageBox.ShowError(this, message, "DriveSharingForm_StatusChanged");
						base.CancelUpload();
					}
				}
			}
			catch (Exception exception)
			{
				DriveSharingForm.logger.Exception("DriveHelper_StatusChanged", exception);
				global::ImageEditor.ExceptionReportForm.ShowException(null, exception, "DriveSharingForm_StatusChanged");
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
			this.sharingUc = new DriveSharingUc();
			this.tpDestination.SuspendLayout();
			this.SuspendLayout();
			this.tpDestination.Controls.Add(this.sharingUc);
			this.sharingUc.BackColor = Color.FromArgb(66, 66, 66);
			this.sharingUc.Dock = DockStyle.Fill;
			this.sharingUc.ForeColor = Color.White;
			this.sharingUc.Location = new Point(3, 3);
			this.sharingUc.Name = "sharingUc";
			this.sharingUc.Size = new Size(460, 320);
			this.sharingUc.TabIndex = 0;
			this.Name = "DriveSharingForm";
			this.Text = "DriveSharingForm";
			this.tpDestination.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
