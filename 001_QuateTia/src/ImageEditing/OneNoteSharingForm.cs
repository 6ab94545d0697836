/*
 * Dialog that collects a title and description, runs the OneNote upload in the background and
 * reacts to its status. The constructor fills the fields from a single file's metadata, or hides
 * the description when there are several files, and sends at once when auto-close is set. OnSend
 * stops any running upload, flattens images into new files, subscribes to progress and status
 * events and starts the operation. The status handler shows errors, or copies the web link to the
 * clipboard and records both links. It always unsubscribes once the operation stops, so each send
 * starts with a fresh pair of handlers.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using QuateTia;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;
using QuateTia.Screenpresso;

namespace ImageEditing
{
	internal partial class OneNoteSharingForm : SharingForm
	{
		private static readonly XLogger logger = new XLogger("OneNoteSharingForm", false);
		private readonly string[] filesPaths;
		private readonly OneNoteAccount account;

		private readonly OneNoteUploadOperation helper;
		
		public OneNoteSharingForm(string[] filesPaths, OneNoteAccount account)
		{
			logger.StartMethod("ctor", "filesPaths", filesPaths.ToStringLogger());
			
			InitializeComponent();
			
			lblTitle.Text = Resources2.Title;
			lblDescription.Text = Resources2.Description;
			Text = "OneNote";
			SetSharingLogo(account.Image32, account.ImageKey);
			
			this.filesPaths = filesPaths;
			this.account = account;

			// With one file, the title and description come from its stored metadata, falling back
			// to the file name when there is none; with several files there is no shared
			// description, so the field is hidden and left empty.
			if (filesPaths.Length == 1)
			{
				EditableImageFile image = EditableImageFile.Load(filesPaths[0], null);
				if ((image != null) && (image.Metadata != null))
				{
					EditableImageMetadata metadata = image.Metadata;
					txtTitle.Text = metadata.Title;
					txtDescription.Text = metadata.DescriptionAbove;
				}
				else
				{
					txtTitle.Text = System.IO.Path.GetFileName(filesPaths[0]);
				}
			}
			else
			{
				lblDescription.Visible = false;
				txtDescription.Visible = false;
			}
			
			helper = new OneNoteUploadOperation { RefreshToken = account.RefreshToken };
			
			// The send starts once the form is shown: a button of a form not shown yet takes no click.
			if (App.Instance.Settings.SharingAutoClose) Shown += (sender, e) => btnSend.PerformClick();
		}

		
		protected override void OnSend()
		{
			logger.StartMethod("OnSend");
			
			try
			{
				// A previous upload still running is cancelled, and pending UI messages are
				// processed twice around a short pause so its final events can be handled before a
				// new upload starts.
				if (helper.Running)
				{
					helper.CancelOperation(2000);
					Application.DoEvents();
					System.Threading.Thread.Sleep(100);
					Application.DoEvents();
				}
				
				string[] filesPaths2 = new string[this.filesPaths.Length];
				for (int i = 0; i < this.filesPaths.Length; i++)
				{
					string filePath = this.filesPaths[i];
					// Images are replaced by flattened copies from CreateFlat, and videos are sent
					// unchanged; only these copies are uploaded, while results are still recorded
					// against the original paths.
					if (FileFormats.GetMediaType(filePath, true) == MediaType.Image)
					{
						filesPaths2[i] = BitmapHelper.CreateFlat(filePath);
					}
					else
					{
						filesPaths2[i] = filePath;
					}
				}
				// Handlers are added on every send and removed in Helper_StatusChanged when the
				// operation stops; without that removal, a second send would run each handler
				// twice.
				helper.ProgressChanged += new EventHandler<XProgressChanged2EventArgs>(Helper_ProgressChanged);
				helper.StatusChanged += new EventHandler<XStatusChangedEventArgs>(Helper_StatusChanged);
				helper.StartUpload(filesPaths2, txtTitle.Text, txtDescription.Text, null);
			}
			catch (Exception ex)
			{
				logger.Exception("OnSend", ex);
				XMessageBox.ShowError(this, ex.Message, "OneNoteSharingForm.OnSend");
			}
		}
        
        
		protected override void OnCancel()
		{
			logger.StartMethod("OnCancel");
			
			try
			{
				// While an upload runs, Cancel only stops it and clears DialogResult so the dialog
				// stays open; the status handler then handles the cancelled state.
				if ((helper != null) && helper.Running)
				{
					helper.CancelOperation(2000);
					base.DialogResult = DialogResult.None;
				}
				else
				{
					base.OnCancel();
				}
			}
			catch (Exception ex)
			{
				logger.Exception("OnCancel", ex);
				XMessageBox.ShowError(this, ex.Message, "OneNoteSharingForm.OnCancel");
			}
		}
        

		private void Helper_ProgressChanged(object sender, XProgressChanged2EventArgs e)
		{
			logger.StartMethod(XLoggerLevel.Debug, "OneNoteHelper_ProgressChanged", "e.Percent", e.Percent);
			
			try
			{
				base.progressBar.Value = e.Percent;
			}
			catch (Exception ex)
			{
				logger.Exception("OneNoteHelper_ProgressChanged", ex);
				ErrorReporter.ShowException(this, ex, "OneNoteSharingForm.OneNoteHelper_ProgressChanged");
			}
		}
        
        
		private void Helper_StatusChanged(object sender, XStatusChangedEventArgs e)
		{
			logger.StartMethod("Helper_StatusChanged", "e.Running", e.Running, "e.Cancelled", e.Cancelled, "e.Exception", e.Exception);
			
			try
			{
				// Status events can arrive after the dialog has closed, and touching its controls
				// then would fail, so they are ignored.
				if (IsDisposed || !Created) return;
				XDpiAware.Activate("OneNoteSharingForm.Helper_StatusChanged");
				
				if (e.Running)
				{
					StartUpload();
				}
				else
				{
					try
					{
						if (e.Cancelled)
						{
							CancelUpload();
							return;
						}
						
						OneNoteUploadOperation.OneNoteUploadResponseLink result;
						if (e.Exception != null)
						{
							string _message;
							// When the exception wraps another one, the inner message is shown
							// instead.
							if (e.Exception.InnerException == null)
								_message = e.Exception.Message;
							else
								_message = e.Exception.InnerException.Message;

							logger.Error("Helper_StatusChanged", 1, "message", _message);
							XMessageBox.ShowError(this, _message, "OneNoteSharingForm.Helper_StatusChanged");
							CancelUpload();
							return;
						}
						
						result = (OneNoteUploadOperation.OneNoteUploadResponseLink) e.Result;
						// Only the web link goes to the clipboard; both links are stored against
						// the original file paths, not the flattened copies.
						XClipboard.SetText(this, result.OneNoteWebURL.HREF);
						
						AddResultData(account, filesPaths, Resources2.ViewUrl, result.OneNoteWebURL.HREF);
						AddResultData(account, filesPaths, Resources2.EditUrl, result.OneNoteClientURL.HREF);
						
						LicenseManager2.ActionTracker.Track("Sharing", account.SharingType.ToString(), filesPaths.Length.ToString());
						
						FinishUpload();
					}
					finally
					{
						// Runs on every stop, whether success, cancel or error. A new delegate
						// removes the old one because delegates compare equal by target and
						// method.
						helper.StatusChanged -= new EventHandler<XStatusChangedEventArgs>(Helper_StatusChanged);
						helper.ProgressChanged -= new EventHandler<XProgressChanged2EventArgs>(Helper_ProgressChanged);
					}
				}
			}
			catch (Exception ex)
			{
				logger.Exception("Helper_StatusChanged", ex);
				ErrorReporter.ShowException(null, ex, "OneNoteSharingForm.Helper_StatusChanged");
			}
		}
	}
}
