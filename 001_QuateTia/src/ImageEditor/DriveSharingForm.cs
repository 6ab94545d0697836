/*
 * Shows a Google Drive upload dialog for a set of files and drives the upload through a
 * DriveHelper shared with the embedded DriveSharingUc folder tree. The control and the form take
 * turns listening to the helper's StatusChanged event. OnSend cancels any folder scan, unhooks the
 * control, subscribes the form's own handlers and starts the upload. Helper_StatusChanged then
 * reports the result or error and hands the event back to the control. With SharingAutoClose on,
 * the tree is never initialized and the send button is clicked as soon as the form is shown.
 */
using DriveHelper = global::SettingsForms.DriveHelper;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace ImageEditor
{
	internal class DriveSharingForm : SharingForm
	{
		public DriveSharingForm(string[] filesPaths, DriveAccount account)
		{
			DriveSharingForm.log.StartMethod("ctor", new object[]
			{
				"filesPaths",
				filesPaths.ToStringLogger()
			});
			this.InitializeComponent();
			this.Text = "Google Drive";
			base.SetSharingLogo(account.Image32, account.ImageKey);
			this.filesPaths = filesPaths;
			this.account = account;
			this.helper = new DriveHelper(this.account.UserId);
			this.sharingUc.LoadAccount(this.account);
			// Init must follow LoadAccount, because it reads the account's FolderPath.
			if (!App.Instance.Settings.SharingAutoClose)
			{
				this.sharingUc.Init(filesPaths, this.helper);
				return;
			}
			// In auto mode the upload goes to the account's saved folder, and OnSend returns at
			// once if that saved path is empty.
			this.Shown += (sender, e) => this.btnSend.PerformClick();
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			DriveSharingForm.log.StartMethod("OnFormClosing", new object[0]);
			try
			{
				// Stops any folder scan the control started (500 ms wait) before the form closes.
				this.sharingUc.CancelOperation();
				base.OnFormClosing(e);
			}
			catch (Exception exception)
			{
				DriveSharingForm.log.Exception("OnFormClosing", exception);
				ExceptionReportForm.ShowException(this, exception, "DriveSharingForm.OnFormClosing");
			}
		}

		protected override void OnSend()
		{
			DriveSharingForm.log.StartMethod("OnSend", new object[0]);
			try
			{
				// An empty path means no destination is known, so nothing is uploaded.
				if (string.IsNullOrEmpty(this.sharingUc.CurrentPath))
				{
					return;
				}
				else
				{
					// The scan is cancelled, then messages are pumped twice around a short sleep,
					// so its final status can be handled while the control is still hooked.
					if (this.helper.Running)
					{
						this.helper.CancelOperation(2000);
						Application.DoEvents();
						Thread.Sleep(100);
						Application.DoEvents();
					}
					// A tree node whose Tag is not a string (such as an error node) gives null
					// here, so the account's last folder id is used instead.
					string tag = this.sharingUc.SelectedFolderId ?? this.account.FolderId;
					string[] uploadPaths = new string[this.filesPaths.Length];
					// Images are uploaded from their branded copy; any other media is uploaded as
					// is, keeping the same index order as filesPaths.
					for (int i = 0; i < this.filesPaths.Length; i++)
					{
						string text = this.filesPaths[i];
						if (MediaHelper.GetMediaType(text, true) == MediaType.Image)
						{
							uploadPaths[i] = ImageHelper.GetBrandedPath(text);
						}
						else
						{
							uploadPaths[i] = text;
						}
					}
					// The control's handler casts e.Tag to a TreeNode, but an upload's Tag is the
					// folder id string, so it must be detached before the upload starts.
					this.sharingUc.UnHook();
					this.helper.ProgressChanged += this.Helper_ProgressChanged;
					this.helper.StatusChanged += this.Helper_StatusChanged;
					this.account.GeneratePublicLink = this.sharingUc.ShouldGeneratePublicLink;
					// The folder id is also passed as the state object; it comes back in e.Tag and
					// is saved as the account's FolderId on success.
					this.helper.BeginUpload(uploadPaths, tag, this.sharingUc.ShouldGeneratePublicLink, tag);
				}
			}
			catch (Exception exception)
			{
				DriveSharingForm.log.Exception("OnSend", exception);
				XMessageBox.ShowError(this, exception.Message, "DriveSharingForm.OnSend");
			}
		}

		protected override void OnCancel()
		{
			DriveSharingForm.log.StartMethod("OnCancel", new object[0]);
			try
			{
				if (this.helper != null && this.helper.Running)
				{
					this.helper.CancelOperation(2000);
					// Setting DialogResult to None keeps the form open while the running upload is
					// being cancelled.
					base.DialogResult = DialogResult.None;
				}
				else
				{
					base.OnCancel();
				}
			}
			catch (Exception exception)
			{
				DriveSharingForm.log.Exception("OnCancel", exception);
				XMessageBox.ShowError(this, exception.Message, "DriveSharingForm.OnCancel");
			}
		}

		private void Helper_ProgressChanged(object sender, XProgressChanged2EventArgs e)
		{
			DriveSharingForm.log.StartMethod(XLoggerLevel.Debug, "DriveHelper_ProgressChanged", new object[]
			{
				"e.Percent",
				e.Percent
			});
			try
			{
				// ProgressBar rejects values outside its Minimum..Maximum range; such an exception
				// is caught and reported below.
				this.progressBar.Value = e.Percent;
			}
			catch (Exception exception)
			{
				DriveSharingForm.log.Exception("DriveHelper_ProgressChanged", exception);
				ExceptionReportForm.ShowException(this, exception, "DriveSharingForm.DriveHelper_ProgressChanged");
			}
		}

		private void Helper_StatusChanged(object sender, XStatusChangedEventArgs e)
		{
			DriveSharingForm.log.StartMethod("Helper_StatusChanged", new object[]
			{
				"e.Running",
				e.Running,
				"e.Cancelled",
				e.Cancelled,
				"e.Exception",
				e.Exception
			});
			try
			{
				// Status events can arrive after the form has closed; they are ignored then.
				if (!base.IsDisposed && base.Created)
				{
					XDpiAware.Activate("DriveSharingForm.Helper_StatusChanged", false);
					if (e.Running)
					{
						this.StartUpload();
					}
					else
					{
						try
						{
							if (e.Cancelled)
							{
								this.CancelUpload();
							}
							else if (e.Exception != null)
							{
								string message;
								// An inner exception's message is shown in preference to the
								// wrapper's.
								if (e.Exception.InnerException == null)
								{
									message = e.Exception.Message;
								}
								else
								{
									message = e.Exception.InnerException.Message;
								}
								DriveSharingForm.log.Error("Helper_StatusChanged", 1, new object[]
								{
									"message",
									message
								});
								XMessageBox.ShowError(this, message, "DriveSharingForm.Helper_StatusChanged");
								this.CancelUpload();
							}
							else
							{
								// On success the result is the link text; it goes to the clipboard
								// and the result list, and the folder choice is remembered for
								// next time.
								string text = (string)e.Result;
								XClipboard.SetText(this, text, false);
								base.AddResultData(this.account, this.filesPaths, Resources2.ViewUrl, text, null);
								LicenseManager2.Tracker.TrackEvent("Sharing", this.account.SharingType.ToString(), this.filesPaths.Length.ToString());
								this.account.FolderId = (string)e.Tag;
								this.account.FolderPath = this.sharingUc.CurrentPath;
								this.FinishUpload();
							}
						}
						finally
						{
							// Runs for every finished upload, whether cancelled, failed or
							// completed, so the form stops listening and the tree gets status
							// events again.
							this.helper.StatusChanged -= this.Helper_StatusChanged;
							this.helper.ProgressChanged -= this.Helper_ProgressChanged;
							this.sharingUc.Hook();
						}
					}
				}
			}
			catch (Exception exception)
			{
				DriveSharingForm.log.Exception("Helper_StatusChanged", exception);
				ExceptionReportForm.ShowException(null, exception, "DriveSharingForm.Helper_StatusChanged");
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.sharingUc = new DriveSharingUc();
			this.tpDestination.SuspendLayout();
			this.SuspendLayout();
			// 
			// tpDestination
			// 
			this.tpDestination.Controls.Add(this.sharingUc);
			// 
			// sharingUc
			// 
			this.sharingUc.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
			this.sharingUc.Dock = DockStyle.Fill;
			this.sharingUc.ForeColor = System.Drawing.Color.White;
			this.sharingUc.Location = new System.Drawing.Point(3, 3);
			this.sharingUc.Name = "sharingUc";
			this.sharingUc.Size = new System.Drawing.Size(460, 320);
			this.sharingUc.TabIndex = 0;
			// 
			// DriveSharingForm
			// 
			this.Name = "DriveSharingForm";
			this.Text = "DriveSharingForm";
			this.tpDestination.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The paths as given, before any branded copy is substituted.
		/// </summary>
		private readonly string[] filesPaths;

		private readonly DriveAccount account;

		/// <summary>
		/// Shared with sharingUc through Init; scans and uploads both run on it, so only one runs
		/// at a time.
		/// </summary>
		private readonly DriveHelper helper;

		private static readonly XLogger log = new XLogger("DriveSharingForm", false);

		private IContainer components;

		private DriveSharingUc sharingUc;
	}
}
