/*
 * Shows a dialog that copies the given files to the account's folder, optionally as an archive,
 * through a FileCopyHelper configured once in the constructor. OnSend swaps image paths for
 * branded ones, attaches the progress and status handlers and starts the copy.
 * FileCopyHelper_StatusChanged brackets the copy with StartUpload and then either CancelUpload or
 * FinishUpload. On success the returned path goes to the clipboard and into the result records,
 * keyed to the original file paths. OnCancel stops a running copy and keeps the dialog open.
 */
using FileCopyHelper = global::ImageEditor.FileCopyHelper;
using XFileHelper = global::ImageEditor.MediaHelper;
using System;
using System.Windows.Forms;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;

namespace QuateTia.Screenpresso
{
	public partial class FileCopySharingForm : SharingForm
	{
		private static readonly XLogger logger = new XLogger(nameof(FileCopySharingForm), false);
		private readonly string[] filesPaths;
		private readonly FileCopyAccount account;
		/// <summary>
		/// Built once from the account's folder and archive flag; the destination label shows the
		/// same folder.
		/// </summary>
		private readonly FileCopyHelper helper;
		/// <summary>
		/// Dialog that copies captures to the account folder. With auto close on, it sends as soon
		/// as it is shown (a button of a form not shown yet takes no click).
		/// </summary>
		public FileCopySharingForm(string[] filesPaths, FileCopyAccount account)
		{
			logger.StartMethod("ctor", new object[] { "filesPaths", filesPaths.ToStringLogger() });
			InitializeComponent();
            lblDestinationFolderPath.Text = Resources2.DestinationFolderPath;
            lblCurrentPath.Text = account.Folder;
            this.Text = "FileCopy";
			SetSharingLogo(account.Image32, account.ImageKey);

			this.filesPaths = filesPaths;
			this.account = account;
			this.helper = new FileCopyHelper()
            {
                Folder = this.account.Folder,
                CreateArchive = this.account.CreateArchive
            };
			if (App.Instance.Settings.SharingAutoClose)
				this.Shown += (sender, e) => this.btnSend.PerformClick();
		}
		protected override void OnSend()
		{
			logger.StartMethod("OnSend");
			try
			{
                // The label holds account.Folder, so an empty folder stops the send before any
                // copy starts.
                if (string.IsNullOrEmpty(lblCurrentPath.Text))
					return;

				// Images are swapped for the path from ImageHelper.GetBrandedPath, as in the Evernote
				// dialog, while the original paths are kept for the result records.
				string[] convertedFilesPaths = new string[filesPaths.Length];
				for (int i = 0; i < filesPaths.Length; i++)
				{
					string filePath = filesPaths[i];
					if (XFileHelper.GetMediaType(filePath, true) == MediaType.Image)
						convertedFilesPaths[i] = global::ImageEditor.ImageHelper.GetBrandedPath(filePath);
					else
						convertedFilesPaths[i] = filePath;
				}

				// The handlers are attached on each send and detached when the copy ends, so
				// sending again after a cancel or an error does not run them twice.
				this.helper.ProgressChanged += this.FileCopyHelper_ProgressChanged;
				this.helper.StatusChanged += this.FileCopyHelper_StatusChanged;
				// The second argument is left null; the status handler never reads e.Tag.
				this.helper.UploadAsync(convertedFilesPaths, null);
			}
			catch (Exception ex)
			{
				logger.Exception("OnSend", ex);
				XMessageBox.ShowError(this, ex.Message, $"{nameof(FileCopySharingForm)}.{nameof(OnSend)}");
			}
		}
		protected override void OnCancel()
		{
			logger.StartMethod("OnCancel");
			try
			{
				// A running copy is cancelled with a 1000 argument, and DialogResult.None keeps
				// the dialog open. Otherwise the base class handles Cancel.
				if (this.helper != null && this.helper.Running)
				{
					this.helper.CancelOperation(1000);
					this.DialogResult = DialogResult.None;
				}
				else
				   base.OnCancel();
			}
			catch (Exception ex)
			{
				logger.Exception("OnSend", ex);
				XMessageBox.ShowError(this, ex.Message, $"{nameof(FileCopySharingForm)}.{nameof(OnCancel)}");
			}
		}
		private void FileCopyHelper_ProgressChanged(object sender, XProgressChanged2EventArgs e)
		{
			logger.StartMethod(XLoggerLevel.Debug, "FileCopyHelper_ProgressChanged", new object[] { "e.Percent", e.Percent });
			try
			{
				// A percent outside the progress bar's Minimum..Maximum makes the setter throw,
				// which ends in the catch below.
				this.progressBar.Value = e.Percent;
			}
			catch (Exception ex)
			{
				logger.Exception("FileCopyHelper_ProgressChanged", ex);
				global::ImageEditor.ExceptionReportForm.ShowException(this, ex, nameof(FileCopySharingForm) + '.' + nameof(FileCopyHelper_ProgressChanged));
			}
		}
		private void FileCopyHelper_StatusChanged(object sender, XStatusChangedEventArgs e)
		{
			logger.StartMethod("FileCopyHelper_StatusChanged", new object[] { "e.Running", e.Running, "e.Cancelled", e.Cancelled, "e.Exception", e.Exception });
			try
			{
				// Status events can arrive after the dialog is closed or before its handle exists,
				// so such events are dropped.
				if (this.IsDisposed || !this.Created)
					return;
				if (e.Running) //Start
				{
					StartUpload();
				}
				else
				{
					// Detaching before the branches below means the handlers are removed even if a
					// later step throws.
					this.helper.StatusChanged -= this.FileCopyHelper_StatusChanged;
                    this.helper.ProgressChanged -= this.FileCopyHelper_ProgressChanged;
					if (e.Cancelled)
					{
						CancelUpload();
					}
					else
					{
						if (e.Exception != null)
						{
							string message;
							// Prefers the inner exception's message, which is the text logged and
							// shown.
							if (e.Exception.InnerException == null)
								message = e.Exception.Message;
							else
								message = e.Exception.InnerException.Message;
							logger.Error("FileCopyHelper_StatusChanged", 1, new object[] { "message", message });
							XMessageBox.ShowError(this, message, "FileCopySharingForm_StatusChanged");
							CancelUpload();
						}
						else
						{
							// e.Result is taken as the destination path. It is copied to the
							// clipboard and stored as a result against the original, unbranded
							// paths.
							string resultPath = (string)e.Result;
							XClipboard.SetText(this, resultPath, false);
							AddResultData(account, this.filesPaths, Resources2.DestinationFolderPath, resultPath, true);
							// The event value is the number of files, e.g. "3" for three captures.
							ImageEditor.LicenseManager2.Tracker.TrackEvent("Sharing", account.SharingType.ToString(), this.filesPaths.Length.ToString());
							FinishUpload();
						}
					}
				}
			}
			catch (Exception ex)
			{
				logger.Exception("StatusChanged", ex);
				global::ImageEditor.ExceptionReportForm.ShowException(null, ex, "FileCopySharingForm_StatusChanged");
			}
		}
	}
}
