/*
 * Lets the user take a screenshot of, or record a video from, one connected Android device over
 * ADB, and keeps the buttons and status label in step with the device's state. A recording starts
 * with one click and ends with a second click, or when the device changes state. The
 * outputReceiver field is the shared state between these steps: it exists only while a recording
 * runs and collects the shell output. Once the recording ends, the handler pulls the MP4 from the
 * device, deletes it there, optionally previews and converts it, and passes it to the workspace
 * and to sharing accounts.
 */
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using Managed.Adb;
using Managed.Adb.Exceptions;
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Label = System.Windows.Forms.Label;
using Resources2 = QuateTia.Screenpresso.Resources2;

namespace ImageEditor
{
	internal partial class AndroidCenterControl : UserControl
	{
		private static readonly XLogger logger = new XLogger("AndroidCenterUserControl", false);
		/// <summary>
		/// Set only through SetDevice, which also subscribes Device_StateChanged; Dispose
		/// unsubscribes it again.
		/// </summary>
		private IDevice device;

		/// <summary>
		/// Non-null only between the start of a recording and the parsing of its output, so it also
		/// serves as the "recording in progress" flag for the video button.
		/// </summary>
		private RecordingOutputReceiver outputReceiver;

		private System.ComponentModel.IContainer components;

		private XButton btnScreenshot;

		private XButton btnVideo;

		private Label lblStatus;

		/// <summary>
		/// Drives Timer_Tick, which blinks the record icon while recording.
		/// </summary>
		private System.Windows.Forms.Timer timer;

		/// <summary>
		/// Started with each recording; until it ticks once, a click on the video button refuses to
		/// stop the recording.
		/// </summary>
		private System.Windows.Forms.Timer timerRecStop;

		private class RecordingOutputReceiver : MultiLineReceiver
		{

			/// <summary>
			/// Holds every line the screenrecord command prints; a new receiver is made for each
			/// recording, so output never mixes between runs.
			/// </summary>
			private readonly StringBuilder output = new StringBuilder();


			public void Cancel()
			{

				IsCancelled = true;
			}


			/// <summary>
			/// Turns the collected shell output into an error message, or null on success. Two
			/// known codec lines are removed first, and output that only shows usage text (contains
			/// "--help", no "error:") counts as success. Otherwise the result runs from the last
			/// "ERROR:" to the end, so "x\nERROR: bad" gives "ERROR: bad". Failing that, it runs up
			/// to and including "not found", so "screenrecord: not found" is returned whole. The
			/// "error:" test ignores case but the "ERROR:" search does not.
			/// </summary>
			public string ParseResult()
			{
				IsCancelled = false;
				Flush();
				string outputText = output.ToString();
				if (string.IsNullOrEmpty(outputText))
				{
					return null;
				}

				outputText = outputText.Replace("ERROR: unable to configure codec", string.Empty);
				outputText = outputText.Replace("ERROR: unable to configure video/avc codec at 1080x1920 (err=-1010)", string.Empty);
				if (!outputText.ToLower().Contains("error:") && outputText.ToLower().Contains("--help"))
				{
					return null;
				}

				int index = outputText.LastIndexOf("ERROR:");
				if (index > -1)
				{
					return outputText.Substring(index);
				}

				index = outputText.IndexOf("not found");
				if (index > -1)
				{
					return outputText.Substring(0, index + "not found".Length);
				}

				return null;
			}

			protected override void ProcessNewLines(string[] lines)
			{
				foreach (string line in lines)
				{
					output.AppendLine(line);
				}
			}
		}

		public AndroidCenterControl(IDevice device)
		{
			logger.StartMethod("ctor", Array.Empty<object>());
			InitializeComponent();
			btnScreenshot.Text = "&" + Resources2.ScreenshotFullScreen;
			btnVideo.Text = "&" + Resources2.RecordVideo;
			SetDevice(device);
		}

		/// <summary>
		/// Acts as both start and stop: with a recording in progress it tries to stop it; otherwise
		/// it starts screenrecord on the device and awaits it, then handles the pulled file. step
		/// records progress for the exception report.
		/// </summary>
		private async void BtnVideo_Click(object sender, EventArgs e)
		{
			logger.StartMethod("BtnVideo_Click", Array.Empty<object>());
			string step = "1";
			try
			{
				if (App.Instance.Workspace.Processing)
				{
					return;
				}

				if (outputReceiver != null)
				{
					// The stop timer has not ticked yet, so stopping is refused.
					if (timerRecStop.Enabled)
					{
						XMessageBox.Show(FindForm(), Resources2.CantStopNowRecordingTimeMustBeBetween5SecondsAnd3Minutes, AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					else
					{
						// Flags the receiver as cancelled so the running screenrecord command can
						// end; the handler's first call then continues after its await.
						outputReceiver.Cancel();
					}
					return;
				}

				step = "2";
				App.Instance.Workspace.HideWorkspace();
				// Must run before the shell command starts, because it creates the receiver the
				// command writes to, and the lambda reads the field when it runs.
				UpdateDisplayForRecording(true);
				step = "3";
				string bitRate = string.Empty;
				int? androidBitRate = App.Instance.Settings.AndroidBitRate;
				if (androidBitRate.HasValue)
				{
					androidBitRate = App.Instance.Settings.AndroidBitRate;
					// For example, a setting of 8 gives "screenrecord --bit-rate 8M
					// /sdcard/recording.mp4"; without a setting the option is left out.
					bitRate = string.Format("--bit-rate {0}M ", androidBitRate.Value);
				}

				string command = string.Concat("screenrecord ", bitRate, "/sdcard/recording.mp4");
				await Task.Factory.StartNew(() => device.ExecuteShellCommandVideo(command, outputReceiver));

				step = "4";
				UpdateDisplayForRecording(false);
				step = "5";
				string errorMessage = outputReceiver.ParseResult();
				// Cleared so the next click starts a new recording instead of trying to stop this
				// one.
				outputReceiver = null;
				step = "6";
				if (!string.IsNullOrEmpty(errorMessage))
				{
					if (errorMessage.Contains("screenrecord: not found"))
					{
						errorMessage = string.Concat(errorMessage, Environment.NewLine, "Huawei has removed screen recording feature from their mobile phones.");
					}
					logger.Error("BtnVideo_Click", 1, new object[] { "errorMessage", errorMessage });
					XMessageBox.ShowError(null, errorMessage, AppInfo.Title);
					return;
				}

				// A device that went offline during recording ends the handler without a message.
				if (device.IsOffline)
				{
					return;
				}

				step = "8";
				Cursor.Current = Cursors.WaitCursor;
				// Blocks the UI thread for 1.6 seconds before the file is pulled.
				Thread.Sleep(1600);
				string defaultVideoFilePath = CustomSettings.GetDefaultVideoFilePath(".mp4", true);
				device.SyncService.DoPullFile("/sdcard/recording.mp4", defaultVideoFilePath, new NullSyncProgressMonitor());
				step = "10";
				try
				{
					if (!File.Exists(defaultVideoFilePath))
					{
						XMessageBox.ShowError(FindForm(), "No file.", "AndroidCenterUserControl.BtnVideo_Click");
						return;
					}
				}
				catch (Exception exception)
				{
					logger.Exception("BtnVideo_Click11", exception);
				}

				step = "11";
				try
				{
					// A failed delete on the device is only logged; the pulled copy is still used.
					device.FileSystem.DeleteNoCheck("/sdcard/recording.mp4");
				}
				catch (Exception deleteException)
				{
					logger.Exception("BtnVideo_Click12", deleteException);
				}

				step = "11";
				LicenseManager2.Tracker.TrackEvent("Screenshots", "VideoAndroid");
				LicenseManager2.Tracker.TrackEvent("Video", "RecordType", "Android");
				File.SetCreationTime(defaultVideoFilePath, DateTime.Now);
				ClipboardHelper.CopyFileToClipboard(FindForm(), defaultVideoFilePath);
				Cursor.Current = Cursors.Default;
				step = "12";
				CustomSettings settings = App.Instance.Settings;
				VideoConverterParameters videoConverterParameter = VideoConverterParameters.FromSettings(defaultVideoFilePath);
				if (settings.DisplayPreview)
				{
					using (MediaPlayerForm player = new MediaPlayerForm(defaultVideoFilePath, false, "AndroidCenterUserControl.BtnVideo_Click"))
					{
						step = "13";
						DialogResult dialogResult = player.ShowDialog();
						player.Dispose();
						step = "14";
						// Rejecting the preview deletes the pulled file and the handler stops here.
						// If the after-capture action opens the workspace, it opens empty.
						if (dialogResult != DialogResult.OK)
						{
							File.Delete(defaultVideoFilePath);
							if (settings.ActionAfterScreenshot != CustomSettings.ScreenshotAction.DoNothing && settings.ActionAfterScreenshot != CustomSettings.ScreenshotAction.Print)
							{
								App.Instance.Workspace.DisplayWorkspace("AndroidCenterUserControl.OnFormClosed");
							}
							return;
						}
						// Accepting the preview hands the player's conversion settings to the
						// parameters used below.
						player.UpdateVideoConvertionParameters(videoConverterParameter);
					}
				}

				step = "15";
				try
				{
					// On failure, tries once more after 200 ms and only logs a second failure.
					File.SetCreationTime(defaultVideoFilePath, DateTime.Now);
				}
				catch
				{
					try
					{
						Thread.Sleep(200);
						File.SetCreationTime(defaultVideoFilePath, DateTime.Now);
					}
					catch (Exception retryException)
					{
						logger.Exception("BtnVideo_Click13", retryException);
					}
				}

				step = "16";
				// The converted output keeps the input's path with an extension that matches the
				// target format.
				videoConverterParameter.OutputFilePath = VideoConverter.ChangeExtension(videoConverterParameter.InputFilePath, videoConverterParameter.Format);
				VideoConverter.ConvertVideo(null, videoConverterParameter, false);
				step = "17";
				ClipboardHelper.CopyFileToClipboard(FindForm(), defaultVideoFilePath);
				if (settings.ActionAfterScreenshot != CustomSettings.ScreenshotAction.DoNothing && settings.ActionAfterScreenshot != CustomSettings.ScreenshotAction.Print)
				{
					WorkspaceForm workspace = App.Instance.Workspace.DisplayWorkspace(defaultVideoFilePath, "AndroidCenterUserControl.BtnVideo_Click");
					// Only accounts marked to run automatically that accept video receive the
					// file, each with the workspace just shown.
					foreach (SharingAccount sharingAccount in settings.SharingAccounts)
					{
						if (sharingAccount.AutoRun && sharingAccount.SupportedMedias.HasFlag(MediaType.Video))
						{
							Application.DoEvents();
							sharingAccount.Execute(new string[] { defaultVideoFilePath }, workspace);
						}
					}
				}
			}
			catch (AdbException adbException)
			{
				logger.Exception("BtnVideo_Click1", adbException);
				// Clears the receiver so the next click starts a new recording, restores the
				// button and re-enables closing the parent form.
				outputReceiver = null;
				UpdateDisplayForRecording(false);
				XMessageBox.ShowError(FindForm(), adbException.Message, AppInfo.Title);
			}
			catch (Exception ex)
			{
				logger.Exception("BtnVideo_Click2", ex);
				outputReceiver = null;
				UpdateDisplayForRecording(false);
				ExceptionReportForm.ShowException(FindForm(), ex, "AndroidCenterUserControl.BtnVideo_Click", step, false);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

       
        /// <summary>
        /// Takes one frame from the device and hands it to the capture pipeline. Nothing happens
        /// while the workspace is processing, and an image with zero width or height is reported as
        /// empty instead of being converted.
        /// </summary>
        private void BtnScreenshot_Click(object sender, EventArgs e)
		{
			logger.StartMethod("BtnScreenshot_Click", Array.Empty<object>());
			string step = "1";
			RawImage rawImage = null;
			try
			{
				if (!App.Instance.Workspace.Processing)
				{
					Cursor.Current = Cursors.WaitCursor;
					step = "2";
					rawImage = this.device.Screenshot;
					step = "3";
					if (rawImage.Width >= 1 && rawImage.Height >= 1)
					{
						step = "4";
						System.Drawing.Image image = rawImage.ToImage();
						step = "5";
						// step is passed by ref so FinishCapture can advance the step shown in an
						// exception report.
						App.Instance.Workspace.Capture.FinishCapture((Bitmap)image, ref step, null, null);
						LicenseManager2.Tracker.TrackEvent("Screenshots", "ScreenshotAndroid");
					}
					else
					{
						XMessageBox.ShowError(this.FindForm(), "Empty image", AppInfo.Title);
					}
				}
			}
			catch (AdbException adbException)
			{
				logger.Exception("BtnScreenshot_Click1", adbException);
				XMessageBox.ShowError(this.FindForm(), adbException.Message, AppInfo.Title);
			}
			catch (Exception exception)
			{
				string details = step;
				if (rawImage != null)
				{
					// Adds the frame size to the report when the failure came after the frame was
					// read.
					details = string.Format("{0}. rawImage.Width={1} rawImage.Height={2}", step, rawImage.Width, rawImage.Height);
				}
				logger.Exception("BtnScreenshot_Click2", exception);
				ExceptionReportForm.ShowException(this.FindForm(), exception, "AndroidCenterUserControl.BtnScreenshot_Click", details, false);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		protected override void Dispose(bool disposing)
		{
			this.device.StateChanged -= new EventHandler<EventArgs>(this.Device_StateChanged);
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}


        /// <summary>
        /// May be raised on a non-UI thread, so it reposts itself to the UI thread with BeginInvoke
        /// before touching controls. Any state change cancels a running recording, and the buttons
        /// stay enabled only while the device is Online.
        /// </summary>
        private void Device_StateChanged(object sender, EventArgs e)
		{
			try
			{
				if (this.InvokeRequired)
				{
					this.BeginInvoke(new EventHandler(this.Device_StateChanged), new object[] { sender, e });
					return;
				}
				logger.StartMethod("Device_StateChanged", Array.Empty<object>());
				this.outputReceiver?.Cancel();
				this.lblStatus.Text = string.Format(Resources2.Status0, this.device.State);
				this.btnScreenshot.Enabled = device.State == DeviceState.Online;
				btnVideo.Enabled = device.State == DeviceState.Online;
			}
			catch (Exception exception)
			{
				ExceptionReportForm.ShowException(this.FindForm(), exception, "AndroidCenterUserControl.Device_StateChanged");
			}
		}

		/// <summary>
		/// Moves the StateChanged subscription from the old device to the new one, then runs the
		/// handler once so the label and buttons match the new device at once. The new device must
		/// not be null.
		/// </summary>
		public void SetDevice(IDevice device)
		{
			logger.StartMethod("SetDevice", Array.Empty<object>());
			if (this.device != null)
			{
				this.device.StateChanged -= new EventHandler<EventArgs>(this.Device_StateChanged);
			}

			this.device = device;
			this.device.StateChanged += new EventHandler<EventArgs>(this.Device_StateChanged);
			this.Device_StateChanged(this, EventArgs.Empty);
		}

		
        /// <summary>
        /// Runs once per recording: it stops itself and changes the button text to Stop, after
        /// which a click may end the recording.
        /// </summary>
        private void TimerRecStop_Tick(object sender, EventArgs e)
		{
			try
			{
				this.timerRecStop.Stop();
				this.btnVideo.Text = "&" + Resources2.Stop;
			}
			catch (Exception exception)
			{
				logger.Exception("TimerRecStop_Tick", exception);
				this.UpdateDisplayForRecording(false);
				ExceptionReportForm.ShowException(this.FindForm(), exception, "AndroidCenterUserControl.TimerRecStop_Tick");
			}
		}

		private void Timer_Tick(object sender, EventArgs e)
		{
			try
			{
				// Tag is used as a toggle: null shows the blue icon and sets it, and non-null
				// restores the normal icon and clears it.
				if (this.btnVideo.Tag == null)
				{
					this.btnVideo.Image = QuateTia.Screenpresso.Properties.Resources.rec48blue;
					this.btnVideo.ImageKey = "videorecordblue";
					this.btnVideo.Tag = true;
				}
				else
				{
					this.btnVideo.Image = QuateTia.Screenpresso.Properties.Resources.rec48;
					this.btnVideo.ImageKey = "videorecord";
					this.btnVideo.Tag = null;
				}
			}
			catch (Exception exception)
			{
				logger.Exception("Timer_Tick", exception);
			}
		}

		/// <summary>
		/// Switches the control between its recording and idle states. It creates a fresh receiver
		/// on start and blocks closing the parent form until stop re-enables it. It requires the
		/// control to be hosted in an AndroidCenterForm.
		/// </summary>
		private void UpdateDisplayForRecording(bool started)
		{
			logger.StartMethod("UpdateDisplayForRecording", new object[] { "started", started });
			AndroidCenterForm parent = (AndroidCenterForm)this.FindForm();
			if (started)
			{
				this.timerRecStop.Start();
				this.timer.Start();
				this.btnVideo.Text = "&" + Resources2.Recording;
				this.outputReceiver = new RecordingOutputReceiver();
				parent.SetCloseEnabled(false);
			}
			else
			{
				this.timerRecStop.Stop();
				this.timer.Stop();
				this.btnVideo.Image = QuateTia.Screenpresso.Properties.Resources.rec48;
				this.btnVideo.ImageKey = "videorecord";
				this.btnVideo.Text = "&" + Resources2.RecordVideo;
				parent.SetCloseEnabled(true);
			}
		}
	}
}
