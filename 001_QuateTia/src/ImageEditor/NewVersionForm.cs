/*
 * Shows a dialog announcing a newer release, with its release notes in an embedded browser when
 * one can be created, and lets the user install it, skip it, buy a renewal or turn off update
 * checks. The constructor fills the texts, picks the WebView2 control, else the WebBrowser
 * control, else shrinks the form, and adds a license warning when the current license does not
 * cover the new build. Installing runs in three stages: PerformDownload starts
 * PerformDownloadPrivate through a delegate's BeginInvoke, that loop streams the file into the
 * temp folder while reporting through UpdateProgressBar, and the callback UnzipAndInstall moves
 * back to the UI thread, extracts a zip if needed and starts the installer. The downloaded file's
 * path is the only state passed between stages, carried as the async state; a missing file tells
 * the last stage that the download failed or was cancelled.
 */
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ImageEditor
{
	internal partial class NewVersionForm : ThemedForm
	{
		/// <summary>
		/// Release metadata given to the constructor; its version, build date, links, download URL
		/// and size drive every later step.
		/// </summary>
		private readonly VersionInfo newVersion;

		/// <summary>
		/// Set only after the installer process has started, so a caller reading RestartRequested
		/// after the dialog ends learns whether the program is being replaced.
		/// </summary>
		private bool restartRequested;

		/// <summary>
		/// Release-notes views; each stays null unless created, and when both are null the
		/// constructor shrinks the form to the picture and footer.
		/// </summary>
		private WebView2 edgeBrowser;

		private WebBrowser ieBrowser;

		private IContainer components;

		private XPictureBox pictureBox;

		private XProgressBar progressBar;

		private XButton btnDownloadAndInstall;

		private LinkLabel linkUrl;

		private Label lblText;

		private XButton btnDisableLiveUpdate;

		private XButton btnSkipThisVersion;

		private XButton btnBuyARenewal;

		private Panel panelFooter;

		private Label lblMessage;

		private static readonly XLogger Log = new XLogger("NewVersionForm", false);

		/// <summary>
		/// Signature of PerformDownloadPrivate, needed so it can be run with BeginInvoke and finish
		/// through the UnzipAndInstall callback.
		/// </summary>
		private delegate void DownloadDelegate(string url, long fileSize, string filepath);

		/// <summary>
		/// Lets UpdateProgressBar call itself again through Invoke when it is reached from the
		/// download thread.
		/// </summary>
		private delegate bool ProgressDelegate(int percentage);

		public bool RestartRequested
		{
			get
			{
				return restartRequested;
			}
		}

		public NewVersionForm(VersionInfo newVersionMetadata)
		{
			Log.StartMethod("ctor", new object[]
			{
				"newVersion",
				newVersionMetadata
			});
			newVersion = newVersionMetadata;
			try
			{
				InitializeComponent();
				btnDisableLiveUpdate.Text = Resources2.DisableLiveUpdate;
				// Offered only when update checks are on; a null Settings hides it.
				btnDisableLiveUpdate.Visible = (App.Instance.Settings != null && App.Instance.Settings.CheckForUpdate);
				btnSkipThisVersion.Text = Resources2.SkipThisVersion;
				// Skipping a version is offered only to users with a valid license.
				btnSkipThisVersion.Visible = LicenseManager2.ValidLicense;
				btnBuyARenewal.Text = Resources2.BuyRenewal;
				btnDownloadAndInstall.Text = Resources2.DownloadAndInstallNow;
				base.Text = string.Format(Resources2.NewVersionOf0, Application.ProductName);
				linkUrl.Tag = newVersion.ReleaseUrl;
				linkUrl.Text = newVersion.ReleaseUrl;
				// English and French texts take a third argument, the current version, and their
				// format indexes shift by one compared with the other languages.
				if (Resources2.Lang == Languages.English || Resources2.Lang == Languages.French)
				{
					lblText.Text = string.Format(Resources2.Version0IsAvailable1PleaseUpgradeToGetTheLatestNewFeaturesAndFixes2, AppInfo.FormatVersion(newVersion.Version), AppInfo.FormatVersion(AppInfo.Version), Environment.NewLine);
				}
				else
				{
					lblText.Text = string.Format(Resources2.Version0IsAvailable1PleaseUpgradeToGetTheLatestNewFeaturesAndFixes, AppInfo.FormatVersion(newVersion.Version), Environment.NewLine);
				}
				if (newVersion.ReleaseNotesUri != null)
				{
					// Tries WebView2 first; a null environment means it is disabled or
					// unavailable, which sends the code to the WebBrowser branch below.
					CoreWebView2Environment coreWebView2Environment = NewVersionForm.CanUseEdgeWebBrowser();
					if (coreWebView2Environment != null)
					{
						try
						{
							InitializeEdgeBrowser(coreWebView2Environment);
							edgeBrowser.Source = newVersion.ReleaseNotesUri;
							Log.Info("ctor", 1, new object[0]);
						}
						catch (Exception exception)
						{
							Log.Exception("ctor", exception);
							// An exception while building or pointing WebView2 falls back to the
							// older control, provided a probe shows it can be created.
							if (NewVersionForm.CanUseIE8WebBrowser())
							{
								InitializeIE8Browser();
								ieBrowser.Url = newVersion.ReleaseNotesUri;
							}
						}
					}
					else if (NewVersionForm.CanUseIE8WebBrowser())
					{
						InitializeIE8Browser();
						ieBrowser.Url = newVersion.ReleaseNotesUri;
						Log.Info("ctor", 2, new object[0]);
					}
				}
				if (edgeBrowser == null && ieBrowser == null)
				{
					Log.Info("ctor", 3, new object[0]);
					// No release notes view: the form keeps only the picture area and footer, at
					// its minimum width.
					base.Height = pictureBox.Bottom + panelFooter.Height;
					base.Width = base.MinimumSize.Width;
				}
				// A licensed user whose license does not cover this version and build date gets
				// the warning, the renewal button, and a download button that loses its highlight
				// colour.
				if (LicenseManager2.ValidLicense && !LicenseManager2.IsLicensedForBuild(newVersionMetadata.Version, newVersionMetadata.BuildDate))
				{
					Log.Info("ctor", 4, new object[0]);
					lblMessage.Text = string.Format(Resources2.YouDoNotHaveAPaidLicenseForThisVersionTheUpdateWillInstallAFreeVersionOf0, AppInfo.Title);
					lblMessage.Visible = true;
					btnDownloadAndInstall.BackColor = Color.Transparent;
					btnBuyARenewal.Visible = true;
				}
				Log.Info("ctor", 5, new object[0]);
			}
			catch (Exception exception2)
			{
				Log.Exception("ctor", exception2);
				// Any failure while building the dialog is logged and rethrown wrapped, so the
				// caller never receives a half-filled form.
				throw new ScreenStepException("NewVersionForm", "ctor", "-1", exception2);
			}
		}

		protected override void OnShown(EventArgs e)
		{
			try
			{
				base.OnShown(e);
				XWindowUtils.SetForegroundWindow(this);
				// With the license warning shown, focus goes to the renewal button rather than to
				// the download button.
				if (lblMessage.Visible)
				{
					btnBuyARenewal.Focus();
				}
			}
			catch (Exception exception)
			{
				Log.Exception("OnShown", exception);
			}
		}

		/// <summary>
		/// Returns a WebView2 environment whose user data folder is the temp path, or null when
		/// Edge is disabled in settings or creation fails. It blocks on task.Result, which wraps
		/// failures in an AggregateException, so the inner exception is what gets logged.
		/// </summary>
		private static CoreWebView2Environment CanUseEdgeWebBrowser()
		{
			Log.StartMethod("CanUseEdgeWebBrowser", new object[0]);
			CoreWebView2Environment result;
			try
			{
				if (App.Instance.Settings.DisableEdge)
				{
					Log.Info("CanUseEdgeWebBrowser", 1, new object[]
					{
						"DisableEdge",
						true
					});
					result = null;
				}
				else
				{
					Task<CoreWebView2Environment> task = global::Microsoft.Web.WebView2.Core.CoreWebView2Environment.CreateAsync(null, Path.GetTempPath(), null);
					Log.Info("CanUseEdgeWebBrowser", 1, new object[0]);
					CoreWebView2Environment result2 = task.Result;
					Log.Info("CanUseEdgeWebBrowser", 2, new object[0]);
					result = result2;
				}
			}
			catch (Exception exception)
			{
				Log.Exception(XLoggerLevel.Warning, "CanUseEdgeWebBrowser", exception.InnerException);
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Probes whether the WebBrowser control can be created by building and disposing one on a
		/// separate STA thread, which that control requires. Join makes sure the captured flag is
		/// read only after the probe ends; a failure inside the thread or while starting it yields
		/// false.
		/// </summary>
		private static bool CanUseIE8WebBrowser()
		{
			bool works = true;
			try
			{
				Thread thread = new Thread((ThreadStart)delegate
				{
					try
					{
						new WebBrowser().Dispose();
					}
					catch (Exception exception)
					{
						Log.Exception(XLoggerLevel.Warning, "CanUseIE8WebBrowser1", exception);
						works = false;
					}
				});
				thread.SetApartmentState(ApartmentState.STA);
				thread.Start();
				thread.Join();
			}
			catch (Exception ex)
			{
				Log.Exception(XLoggerLevel.Warning, "CanUseIE8WebBrowser2", ex);
				works = false;
			}
			return works;
		}

		private void InitializeEdgeBrowser(CoreWebView2Environment env)
		{
			Log.StartMethod("InitializeEdgeBrowser", new object[0]);
			edgeBrowser = new WebView2();
			// CoreWebView2 stays null until this task completes, so the settings below must come
			// after the wait; an exception here reaches the constructor's catch, which falls back
			// to the WebBrowser control.
			Task task = edgeBrowser.EnsureCoreWebView2Async(env);
			Log.Info("InitializeEdgeBrowser", 1, new object[0]);
			XTaskWaitHelper.WaitWinformMode(task, 300);
			Log.Info("InitializeEdgeBrowser", 2, new object[0]);
			edgeBrowser.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;
			edgeBrowser.CoreWebView2.Settings.AreDevToolsEnabled = false;
			edgeBrowser.CoreWebView2InitializationCompleted += delegate(object _, CoreWebView2InitializationCompletedEventArgs e)
			{
				Log.Info("InitializeEdgeBrowser", 3, new object[0]);
				if (!e.IsSuccess)
				{
					Log.Error("InitializeEdgeBrowser", 1, new object[]
					{
						"InitializationException",
						e.InitializationException.ToString()
					});
				}
			};
			Log.Info("InitializeEdgeBrowser", 4, new object[0]);
			LicenseManager2.Tracker.TrackEvent("NewVersionForm", "WebBrowser", "Edge", true);
			this.PlaceWebBrowser(edgeBrowser);
		}

		private void InitializeIE8Browser()
		{
			Log.StartMethod("InitializeIE8Browser", new object[0]);
			// Context menu is off and script errors are not shown as dialogs; DocumentCompleted
			// adjusts zoom on scaled displays.
			ieBrowser = new WebBrowser
			{
				IsWebBrowserContextMenuEnabled = false,
				ScriptErrorsSuppressed = true
			};
			ieBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.WebBrowser_DocumentCompleted);
			LicenseManager2.Tracker.TrackEvent("NewVersionForm", "WebBrowser", "IE8", true);
			this.PlaceWebBrowser(ieBrowser);
		}

		/// <summary>
		/// Adds either browser control to the form, with position and size scaled by the display
		/// factor. Math.Round rounds halves to even: at factor 1.5, x is 25.5 → 26, y is 154.5 →
		/// 154 and width is 1189.5 → 1190. The height fills the gap between the picture's bottom
		/// and the footer's top, less 5 scaled pixels.
		/// </summary>
		private void PlaceWebBrowser(Control webBrowser)
		{
			Log.StartMethod("PlaceWebBrowser", new object[0]);
			base.SuspendLayout();
			// Anchoring to all four sides makes the view grow and shrink with the form.
			webBrowser.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom);
			webBrowser.Location = new Point((int)Math.Round(17f * XForm.ScaleFactor.Width), (int)Math.Round(103f * XForm.ScaleFactor.Height));
			webBrowser.MinimumSize = new Size((int)Math.Round(20f * XForm.ScaleFactor.Width), (int)Math.Round(20f * XForm.ScaleFactor.Height));
			webBrowser.Name = "webBrowser";
			webBrowser.Size = new Size((int)Math.Round(793f * XForm.ScaleFactor.Width), this.panelFooter.Top - this.pictureBox.Bottom - (int)Math.Round(5f * XForm.ScaleFactor.Height));
			webBrowser.TabIndex = 1;
			this.Controls.Add(webBrowser);
			// Index 0 brings the control to the front of the z-order.
			this.Controls.SetChildIndex(webBrowser, 0);
			base.ResumeLayout(false);
			Log.Info("PlaceWebBrowser", 1, new object[0]);
		}

		private void LinkUrlLink_Click(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Log.StartMethod("LinkUrlLink_Click", new object[0]);
			try
			{
				// The link's Tag holds the release URL set in the constructor.
				global::SettingsForms.AboutBox.OpenInDefaultBrowser((string)((LinkLabel)sender).Tag, false);
			}
			catch (Exception exception)
			{
				Log.Exception("LinkUrlLink_Click", exception);
				XMessageBox.ShowError(this, exception.Message, Application.ProductName);
			}
		}

		private void BtnDisableLiveUpdate_Click(object sender, EventArgs e)
		{
			Log.StartMethod("BtnDisableLiveUpdate_Click", new object[0]);
			try
			{
				// Turning update checks off requires passing the license check; when it fails
				// nothing changes and the dialog stays open.
				if (PurchaseForm.ValidateLicense(this, "liveupdate", false))
				{
					App.Instance.Settings.CheckForUpdate = false;
					CustomSettings.Save(App.Instance.Settings, false);
					// Setting DialogResult closes a modal form.
					base.DialogResult = DialogResult.OK;
				}
			}
			catch (Exception exception)
			{
				Log.Exception("BtnDisableLiveUpdate_Click", exception);
				ExceptionReportForm.ShowException(this, exception, "NewVersionForm.BtnDisableLiveUpdate_Click");
			}
		}

		private void BtnDownloadAndInstall_Click(object sender, EventArgs e)
		{
			Log.StartMethod("BtnDownloadAndInstall_Click", new object[0]);
			try
			{
				// Re-reads license permissions from settings before warning, so a license
				// activated while the dialog was open clears the warning. A failure during that
				// recheck is logged and the warning stays.
				if (this.lblMessage.Visible)
				{
					try
					{
						LicenseManager2.ApplyPermissionsFromSettings();
						if (LicenseManager2.IsLicensedForBuild(this.newVersion.Version, this.newVersion.BuildDate))
						{
							this.lblMessage.Visible = false;
						}
					}
					catch (Exception exception)
					{
						Log.Exception("BtnDownloadAndInstall_Click1", exception);
					}
				}
				// With the warning still shown, the user must confirm; No is the default button,
				// and any answer other than Yes cancels.
				if (this.lblMessage.Visible && XMessageBox.Show(this, string.Format("{0}{1}{1}{2}", this.lblMessage.Text, Environment.NewLine, Resources2.DoYouWantToContinue), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
				{
					return;
				}
				this.progressBar.Visible = true;
				this.PerformDownload(this.newVersion);
			}
			catch (Exception exception2)
			{
				Log.Exception("BtnDownloadAndInstall_Click", exception2);
				ExceptionReportForm.ShowException(this, exception2, "NewVersionForm.BtnDownloadAndInstall_Click");
			}
		}

		/// <summary>
		/// Disables the action buttons, then starts the background download. An empty download URL
		/// logs an error and closes the dialog instead.
		/// </summary>
		private void PerformDownload(VersionInfo version)
		{
			Log.StartMethod("PerformDownload", new object[]
			{
				"version",
				version
			});
			this.btnDisableLiveUpdate.Enabled = false;
			this.btnDownloadAndInstall.Enabled = false;
			string downloadUrl = version.DownloadUrlBasedOnCurrentDotNetFrmk;
			if (string.IsNullOrWhiteSpace(downloadUrl))
			{
				string text = "The download url is empty.";
				Log.Error("PerformDownload", -1, new object[]
				{
					text
				});
				this.Close();
			}
			else
			{
				// The local name is the app title plus "Upd" plus the URL's extension, in the temp
				// folder; for a URL ending in .zip this gives "<Title>Upd.zip". Any older file
				// with that name is removed first.
				string filename = AppInfo.Title + "Upd" + Path.GetExtension(downloadUrl);
				string filepath = Path.Combine(Path.GetTempPath(), filename);
				if (File.Exists(filepath))
				{
					File.Delete(filepath);
				}
				NewVersionForm.DownloadDelegate method = new NewVersionForm.DownloadDelegate(this.PerformDownloadPrivate);
				// The file path is passed both as an argument and as the async state, which is how
				// UnzipAndInstall finds the file.
				method.BeginInvoke(downloadUrl, version.DownloadSize, filepath, new AsyncCallback(this.UnzipAndInstall), filepath);
			}
		}

		/// <summary>
		/// Streams the response into the file in 32 KB blocks, reporting progress after each block.
		/// Any failure, including cancellation, deletes the partial file and is swallowed, so the
		/// callback sees no file and reports the download as failed.
		/// </summary>
		private void PerformDownloadPrivate(string url, long fileSize, string filePath)
		{
			Log.StartMethod("PerformDownloadPrivate", new object[]
			{
				"url",
				url,
				"fileSize",
				fileSize,
				"filePath",
				filePath
			});
			try
			{
				HttpWebRequest req = ProxySettings.CreateNewWebRequest(url, true, null);
				req.UserAgent = "Screenpresso";
				using (WebResponse webResponse = req.GetResponse())
				{
					using (BinaryReader binaryReader = new BinaryReader(webResponse.GetResponseStream()))
					{
						using (FileStream fileStream = new FileStream(filePath, FileMode.Create))
						{
							using (BinaryWriter binaryWriter = new BinaryWriter(fileStream))
							{
								byte[] buffer = new byte[32768];
								long bytesRead = 0L;
								int read = 0;
								double percentage = 0.0;
								while ((read = binaryReader.Read(buffer, 0, buffer.Length)) > 0)
								{
									binaryWriter.Write(buffer, 0, read);
									bytesRead += read;
									// Percent of the expected size, capped at 100 because the
									// server may send more than DownloadSize. With fileSize 0 the
									// double division gives infinity, which the cap turns into
									// 100.
									percentage = 100.0 * bytesRead / fileSize;
									if (percentage > 100.0)
									{
										percentage = 100.0;
									}
									// A false result means the form is gone or the update failed;
									// throwing ends the download through the catch below.
									if (!this.UpdateProgressBar((int)percentage))
									{
										throw new OperationCanceledException();
									}
								}
								if (!this.UpdateProgressBar(100))
								{
									throw new OperationCanceledException();
								}
								// The worker waits 450 ms before returning, so the callback, which
								// resets the bar to 0, arrives that much later.
								Thread.Sleep(450);
							}
						}
					}
				}
			}
			catch
			{
				try
				{
					if (File.Exists(filePath))
					{
						File.Delete(filePath);
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Returns whether the download should go on. It is false once the form is disposed or not
		/// yet created, so closing the dialog cancels the download; from another thread it
		/// re-enters itself on the UI thread through Invoke.
		/// </summary>
		private bool UpdateProgressBar(int percentage)
		{
			bool result;
			try
			{
				if (base.IsDisposed || !base.Created)
				{
					result = false;
				}
				else
				{
					if (this.progressBar.InvokeRequired)
					{
						NewVersionForm.ProgressDelegate method = new NewVersionForm.ProgressDelegate(this.UpdateProgressBar);
						result = (bool)this.Invoke(method, new object[]
						{
							percentage
						});
					}
					else
					{
						if (this.progressBar.Visible)
						{
							this.progressBar.Value = percentage;
						}
						result = true;
					}
				}
			}
			catch
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Completion callback for the download. It first runs on the background thread and
		/// re-posts itself to the UI thread; if the form is already disposed, or the Invoke fails,
		/// nothing is done.
		/// </summary>
		private void UnzipAndInstall(IAsyncResult result)
		{
			if (!base.IsDisposed)
			{
				if (base.InvokeRequired)
				{
					try
					{
						this.Invoke(new AsyncCallback(this.UnzipAndInstall), new object[]
						{
							result
						});
					}
					catch
					{
					}
				}
				else
				{
					Log.StartMethod("UnzipAndInstall", new object[0]);
					bool success = false;
					string filepath = (string)result.AsyncState;
					// The buttons are enabled again so the user can retry after any failure below.
					this.progressBar.Value = 0;
					this.btnDownloadAndInstall.Enabled = true;
					this.btnDisableLiveUpdate.Enabled = true;
					try
					{
						// No file means PerformDownloadPrivate failed or was cancelled and already
						// deleted it.
						if (!File.Exists(filepath))
						{
							Log.Warn("UnzipAndInstall", 1, new object[]
							{
								"targetInstallFilePath",
								filepath
							});
							XMessageBox.Show(this, Resources2.UnableToDownloadTheFilePleaseRetryLater, Resources2.LiveUpdateError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
						else
						{
							// A zip is expected to carry the installer as its first entry; only
							// that entry is extracted, to the same name with .exe, for example
							// "<Title>Upd.zip" → "<Title>Upd.exe", and the zip is deleted.
							if (Path.GetExtension(filepath).ToLower() == ".zip")
							{
								try
								{
									Application.DoEvents();
									Thread.Sleep(200);
									Application.DoEvents();
									string localFileName = Path.Combine(Path.GetDirectoryName(filepath), Path.GetFileNameWithoutExtension(filepath) + ".exe");
									Log.Info("UnzipAndInstall", 2, new object[]
									{
										"targetInstallFilePath",
										filepath,
										"localFileName",
										localFileName
									});
									using (FileStream fileStream = File.OpenRead(filepath))
									{
										using (ZipInputStream zipInputStream = new ZipInputStream(fileStream))
										{
											zipInputStream.GetNextEntry();
											using (FileStream entryFile = File.Create(localFileName))
											{
												byte[] buffer = new byte[81920];
												int length;
												while ((length = zipInputStream.Read(buffer, 0, buffer.Length)) != 0)
												{
													entryFile.Write(buffer, 0, length);
												}
											}
										}
									}
									Log.Info("UnzipAndInstall", 3, new object[0]);
									File.Delete(filepath);
									filepath = localFileName;
								}
								catch (Exception exception)
								{
									Log.Exception("UnzipAndInstall", exception);
									XMessageBox.ShowError(this, Resources2.ErrorDuringDecompression + exception.Message + "\n" + Resources2.MayBeShouldYouTryAgainWithYourAntivirusDisabled, Resources2.LiveUpdateError);
									// Returning still runs the finally below, which deletes the
									// zip since filepath has not yet been switched to the .exe.
									return;
								}
							}
							string fileName = filepath;
							// The installer receives a deploy command whose Update value is the
							// current executable's path.
							string args = CommandLineResult.FormatCommandLine(new DeployVerb
							{
								Update = AppInfo.ExecutablePath
							});
							Log.Info("UnzipAndInstall", 4, new object[]
							{
								"fileName",
								fileName,
								"args",
								args
							});
							try
							{
								// Settings are saved before the installer starts, since the
								// program is then closed.
								CustomSettings.Save(App.Instance.Settings, false);
								System.Diagnostics.Process.Start(fileName, args);
								success = true;
								this.restartRequested = true;
								// Under Mono the program's loop waits for ever when its forms close inside this dialog's loop:
								// the dialog closes and its caller ends the program.
								if (OsInfo.IsMono)
									this.Close();
								else
									Application.Exit();
							}
							catch (Exception ex)
							{
								Log.Exception("UnzipAndInstall", ex);
								XMessageBox.ShowError(this, ex.Message, Resources2.LiveUpdateError);
							}
						}
					}
					finally
					{
						// Unless the installer started, the downloaded file is removed; after
						// extraction this is the .exe, because filepath was reassigned.
						if (!success && File.Exists(filepath))
						{
							try
							{
								File.Delete(filepath);
							}
							catch
							{
							}
						}
					}
				}
			}
		}

		private void WebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			Log.StartMethod("WebBrowser_DocumentCompleted", new object[0]);
			try
			{
				// Applies to any scale factor above 1, not only to 150%.
				if (XForm.ScaleFactor.Width > 1f)
				{
					this.ieBrowser.Document.Body.Style = "zoom:150%;margin-left:-100%;";
				}
			}
			catch (Exception exception)
			{
				Log.Exception("WebBrowser_DocumentCompleted", exception);
				ExceptionReportForm.ShowException(this, exception, "WebBrowser_DocumentCompleted");
			}
		}

		private void BtnSkipThisVersion_Click(object sender, EventArgs e)
		{
			Log.StartMethod("BtnSkipThisVersion_Click", new object[0]);
			try
			{
				// Records this version as ignored, then closes the dialog with Cancel.
				LicenseManager2.Tracker.CheckForUpdateIgnoreVersion(this.newVersion.Version);
				this.DialogResult = DialogResult.Cancel;
				this.Close();
			}
			catch (Exception exception)
			{
				Log.Exception("BtnSkipThisVersion_Click", exception);
				ExceptionReportForm.ShowException(this, exception, "BtnSkipThisVersion_Click");
			}
		}

		private void BtnBuyARenewal_Click(object sender, EventArgs e)
		{
			Log.StartMethod("BtnBuyARenewal_Click", new object[0]);
			try
			{
				// Drops TopMost so the browser window opened next is not held behind this form.
				this.TopMost = false;
				global::SettingsForms.AboutBox.OpenInDefaultBrowser(LicenseManager2.ProtectedActivationKey, false);
			}
			catch (Exception exception)
			{
				XMessageBox.ShowError(this, exception.Message, this.Text);
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here; the browser controls added to Controls
			// are disposed with the form by the base class.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
