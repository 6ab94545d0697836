using AmazonSharingControl = global::SettingsForms.AmazonSharingControl;
/*
 * Dialog that sends the given files to an Amazon S3 bucket. It configures an AmazonHelper from the
 * saved account, lets the embedded AmazonSharingControl choose the folder and clipboard template,
 * and starts the upload on Send. Progress and completion arrive through the helper's
 * ProgressChanged and StatusChanged events: OnSend subscribes to them, and the completion branch
 * unsubscribes. On success, links or custom paths go to the clipboard and result list, a usage
 * event is tracked, and the chosen folder and template are saved back on the account. Cancel and
 * closing both stop a running operation.
 */
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ImageEditing
{
	internal class SharingAmazonForm : SharingForm
	{
		private static readonly XLogger ms = new XLogger("AmazonSharingForm", false);

		/// <summary>
		/// Paths as passed in. OnSend derives the actual upload paths from them on each send, and
		/// the completion handler reports these originals.
		/// </summary>
		private readonly string[] filesPaths;
		private readonly AmazonAccount account;
		private readonly AmazonHelper helper;
		private System.ComponentModel.IContainer components;
		private AmazonSharingControl sharingUc;

		public SharingAmazonForm(string[] filesPaths, AmazonAccount account) : base()
		{
			ms.StartMethod("ctor", "filesPaths", filesPaths.ToStringLogger());

			InitializeControls();

			this.Text = "Amazon S3";
			SetSharingLogo(account.Image32, account.ImageKey);

			this.filesPaths = filesPaths;
			this.account = account;
			helper = new AmazonHelper();

			// The helper is configured before the control loads the account or Send runs, since
			// both reach S3 through it.
			helper.AccessKey = this.account.AccessKey;
			helper.SecretAccessKey = this.account.SecretAccessKey;
			helper.Region = this.account.Region;
			helper.Bucket = this.account.Identifier;
			sharingUc.LoadAccount(this.account);

			// With auto-close enabled, Send is clicked at once and folder browsing is skipped;
			// otherwise the control is initialized to browse with the helper.
			if (!App.Instance.Settings.SharingAutoClose)
			{
				sharingUc.Init(filesPaths, helper);
			}
			else
			{
				btnSend.PerformClick();
			}
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			ms.StartMethod("OnFormClosing");
			try
			{
				// The control cancels its operation before the base closing logic runs.
				sharingUc.CancelOperation();
				base.OnFormClosing(e);
			}
			catch (Exception ex)
			{
				ms.Exception("OnFormClosing", ex);
				global::ImageEditor.ExceptionReportForm.ShowException(this, ex, "AmazonSharingForm.OnFormClosing");
			}
		}

		protected override void OnSend()
		{
			ms.StartMethod("OnSend");
			try
			{
				if (!HasDestinationFolder(sharingUc.CurrentPath))
				{
					return;
				}

				// A still-running helper operation is cancelled. The DoEvents calls around the
				// short sleep let its status events be processed before the upload starts on the
				// same helper.
				if (helper.Running)
				{
					helper.CancelOperation(2000);
					Application.DoEvents();
					System.Threading.Thread.Sleep(100);
					Application.DoEvents();
				}

				// Images are replaced by the temporary path ImageHelper.ApplyCopyEffects gives for them,
				// and other media are sent as they are. The array keeps the original order.
				var filesPaths = new string[this.filesPaths.Length];
				for (int i = 0; i < this.filesPaths.Length; i++)
				{
					string file = this.filesPaths[i];
					if (global::ImageEditor.MediaHelper.GetMediaType(file, true) == MediaType.Image)
					{
						filesPaths[i] = global::ImageEditor.ImageHelper.ApplyCopyEffects(file);
					}
					else
					{
						filesPaths[i] = file;
					}
				}

				// The control is unhooked while the form handles the helper's events itself.
				// Helper_StatusChanged hooks it back and unsubscribes once the upload ends.
				sharingUc.UnHook();
				helper.ProgressChanged += Helper_ProgressChanged;
				helper.StatusChanged += Helper_StatusChanged;
				helper.UploadAsync(filesPaths, sharingUc.CurrentPath, null);
			}
			catch (Exception ex)
			{
				ms.Exception("OnSend", ex);
				XMessageBox.ShowError(this, ex.Message, "AmazonSharingForm.OnSend");
			}
		}

		protected override void OnCancel()
		{
			ms.StartMethod("OnCancel");
			try
			{
				// While an operation runs, Cancel only requests cancellation and sets DialogResult
				// to None so the dialog stays open; otherwise the base cancel behavior applies.
				if ((helper != null) && helper.Running)
				{
					helper.CancelOperation(2000);
					DialogResult = DialogResult.None;
				}
				else
				{
					base.OnCancel();
				}
			}
			catch (Exception ex)
			{
				ms.Exception("OnCancel", ex);
				XMessageBox.ShowError(this, ex.Message, "AmazonSharingForm.OnCancel");
			}
		}

		void Helper_ProgressChanged(object sender, XProgressChanged2EventArgs e)
		{
			ms.StartMethod(XLoggerLevel.Debug, "AmazonHelper_ProgressChanged", "e.Percent", e.Percent);
			try
			{
				progressBar.Value = e.Percent;
			}
			catch (Exception ex)
			{
				ms.Exception("AmazonHelper_ProgressChanged", ex);
				global::ImageEditor.ExceptionReportForm.ShowException(this, ex, "AmazonSharingForm.AmazonHelper_ProgressChanged");
			}
		}

		/// <summary>
		/// Fills the clipboard template with the file name. For example, "files/[filename]" with
		/// path C:\shots\a.png gives "files/a.png"; an empty template returns the path unchanged.
		/// </summary>
		private string ConvertToCustomPath(string path)
		{
			if (string.IsNullOrEmpty(sharingUc.ClipboardText))
			{
				return path;
			}
			else
			{
				return sharingUc.ClipboardText.Replace("[filename]", Path.GetFileName(path));
			}
		}

		void Helper_StatusChanged(object sender, XStatusChangedEventArgs e)
		{
			ms.StartMethod("Helper_StatusChanged", "e.Running", e.Running, "e.Cancelled", e.Cancelled, "e.Exception", e.Exception);
			try
			{
				// Events that arrive after the form is disposed or before its handle exists are
				// ignored.
				if (this.IsDisposed || !this.Created)
				{
					return;
				}
				XDpiAware.Activate("AmazonSharingForm.Helper_StatusChanged", false);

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
						}
						else if (e.Exception != null)
						{
							string message;
							// The inner exception's message is preferred when one exists.
							if (e.Exception.InnerException == null)
							{
								message = e.Exception.Message;
							}
							else
							{
								message = e.Exception.InnerException.Message;
							}
							ms.Error("Helper_StatusChanged", 1, "message", message);
							XMessageBox.ShowError(this, message, "AmazonSharingForm.Helper_StatusChanged");
							CancelUpload();
						}
						else
						{
							// Upload's result list: the console link first, then any website
							// links.
							var results = (List<string>)e.Result;
							// Without a template, the last link goes to the clipboard, which is a
							// website link when one exists and otherwise the console link. Up to
							// three links are recorded: the first as the edit URL and the next two
							// as view URLs.
							if (string.IsNullOrWhiteSpace(sharingUc.ClipboardText))
							{
								XClipboard.SetText(this, results[results.Count - 1], false);
								if (results.Count > 0)
								{
									AddResultData(account, filesPaths, Resources2.EditUrl, results[0], null);
									if (results.Count > 1)
									{
										AddResultData(account, filesPaths, Resources2.ViewUrl, results[1], null);
										if (results.Count > 2)
										{
											AddResultData(account, filesPaths, Resources2.ViewUrl, results[2], null);
										}
									}
								}
							}
							else
							{
								// With a template, one converted path per file is written on its
								// own line, and each is recorded as a custom-path result.
								var sb = new StringBuilder();
								foreach (string filePath in filesPaths)
								{
									string customPath = ConvertToCustomPath(filePath);
									sb.AppendLine(customPath);
									AddResultData(account, filesPaths, Resources2.CustomPath, customPath, null);
								}
								var clipboardText = sb.ToString();
								clipboardText = clipboardText.Substring(0, clipboardText.Length - 2); // remove last CRLF
								XClipboard.SetText(this, clipboardText, false);
							}

							ImageEditor.LicenseManager2.Tracker.TrackEvent("Sharing", account.SharingType.ToString(), filesPaths.Length.ToString());
							// The folder and template used are saved back on the account.
							account.Folder = sharingUc.CurrentPath;
							account.Clipboard = sharingUc.ClipboardText;
							FinishUpload();
						}
					}
					finally
					{
						// Runs on every outcome, so a later Send subscribes fresh handlers without
						// duplicates and the control is hooked to the helper again.
						helper.StatusChanged -= Helper_StatusChanged;
						helper.ProgressChanged -= Helper_ProgressChanged;
						sharingUc.Hook();
					}
				}
			}
			catch (Exception ex)
			{
				ms.Exception("Helper_StatusChanged", ex);
				global::ImageEditor.ExceptionReportForm.ShowException(null, ex, "AmazonSharingForm.Helper_StatusChanged");
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeControls()
		{
			// The control fills the destination tab; layout is suspended on the tab and the form
			// while its properties are set.
			sharingUc = new AmazonSharingControl();
			tpDestination.SuspendLayout();
			this.SuspendLayout();

			tpDestination.Controls.Add(sharingUc);

			// 
			// dropboxSharingUc
			// 
			sharingUc.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
			sharingUc.Dock = DockStyle.Fill;
			sharingUc.ForeColor = System.Drawing.Color.White;
			sharingUc.Location = new System.Drawing.Point(3, 3);
			sharingUc.Name = "dropboxSharingUc";
			sharingUc.Size = new System.Drawing.Size(460, 324);
			sharingUc.TabIndex = 0;
			// 
			// AmazonSharingForm
			// 
			this.Name = "AmazonSharingForm";
			this.Text = "AmazonSharingForm";
			tpDestination.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
