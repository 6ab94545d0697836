/*
 * Plays a recorded or existing video in a window where the user can trim it with a slider, choose
 * an output format, export frames, measure sound loudness and update subtitles, and then hands the
 * conversion settings back when the window closes with OK. The constructor chooses the file to
 * play: the companion video from VideoDocument when one exists and the document doesn't only
 * normalize sound, and FilePath otherwise. OnShown runs PlayFile, which loads the player, the trim
 * bar and the subtitles, and most controls stay disabled until it finishes. The trim bar callbacks
 * and the player's position event keep the slider, the duration label and the subtitle form in
 * step, and they hold playback inside the current clip. The isNormalizingSound and
 * isUpdatingSubtitles flags block closing and block each other while a file is rewritten and the
 * player is reloaded at its saved position.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using QuateTia.Screenpresso.Properties;
using QuateTia.RalreTro;

using QuateTia;
using QuateTia.Screenpresso;
using VideoDocument = ImageEditor.EditableVideo;
namespace ImageEditing {
	internal partial class MediaPlayerForm : EditorFormBase {
		private static readonly XLogger Log = new XLogger("MediaPlayerForm", false) ;

		/// <summary>
		/// Used only to add context to the error report in BtnFormat_Click.
		/// </summary>
		private readonly string caller;
		/// <summary>
		/// Format, resize, quality, speed and mute choices, first read from settings for FilePath.
		/// The format dialog edits them, and UpdateVideoConvertionParameters copies them into the
		/// closing parameters.
		/// </summary>
		private readonly VideoConverterParameters parameters;
		/// <summary>
		/// When set, replaces parameters.Format in UpdateVideoConvertionParameters. SaveWithClose
		/// sets it to Gif for the GIF button, and OnFormClosing clears it whenever a close is
		/// cancelled, so a later plain save is not forced to GIF.
		/// </summary>
		private VideoFormatType? forcedFormat ;
		/// <summary>
		/// Handle returned by XDpiAware.Activate in the constructor and released at the end of
		/// Dispose.
		/// </summary>
		private IDisposable dpiAwareness;
		/// <summary>
		/// The file actually loaded into the player. It can differ from FilePath: it may be the
		/// companion video or an extracted MP4. RestoreOriginalAsync sets it back to FilePath.
		/// </summary>
		private string playedFilePath;
		/// <summary>
		/// Records that PlayFile changed the FourCC of playedFilePath, so that Dispose calls
		/// ChangeFourCC with false on the same path.
		/// </summary>
		private bool fourCCChanged;
		/// <summary>
		/// Not null while the player control is moved into a borderless full-screen window, which
		/// is how the click and position handlers tell the two display modes apart.
		/// </summary>
		private System.Windows.Forms.Form fullScreenForm;
		/// <summary>
		/// Set when a trim-handle drag pauses a running player, so that TrimBar_CursorEndChange
		/// resumes it only in that case.
		/// </summary>
		private bool wasRunning;
		/// <summary>
		/// Set by trimming or by a format change. It makes the title-bar close return OK even in
		/// playback mode.
		/// </summary>
		private bool hasChanges;
		/// <summary>
		/// Its Tick puts the export button back to its normal look. ResetExportButton stops it when
		/// it exists.
		/// </summary>
		private System.Windows.Forms.Timer exportTimer;
		private readonly string filePath;
		/// <summary>
		/// When false, the form handles a fresh recording: closing without OK asks for confirmation
		/// first, and the save buttons are shown.
		/// </summary>
		private readonly bool forPlayback;
		/// <summary>
		/// Makes the first Running state resize the window to the video. It is cleared after that
		/// first resize.
		/// </summary>
		private bool firstPlayback = true;
		
		/// <summary>
		/// Activates DPI awareness before InitializeComponent and keeps the handle until Dispose.
		/// Validation of filePath comes after the controls have been created.
		/// </summary>
		public MediaPlayerForm(string filePath, bool forPlayback, string caller)
		{
			Log.StartMethod("ctor", "filePath", filePath, "forPlayback", forPlayback, "forPlayback", forPlayback, "caller", caller);
			dpiAwareness = XDpiAware.Activate("MediaPlayerForm.Ctor", true);
			InitializeComponent();
			lblDuration.Font = new Font(lblDuration.Font, FontStyle.Bold);
			toolTip.SetToolTip(trimBar, trimBar.AccessibleDescription);

			// An empty string is rejected here as well as null, with the same
			// ArgumentNullException.
			if (string.IsNullOrEmpty(filePath)) {
				throw new ArgumentNullException("filePath");
			}
			this.filePath = filePath;
			this.caller = caller;
			// Plays the companion video only when it exists, the presso file exists and the
			// document does not only normalize sound. For example, if videoFilePath is null,
			// FilePath itself is played.
			string videoFilePath = VideoDocument.GetVideoFileExisting(FilePath);
			string pressoVideoFile = VideoDocument.GetPressoVideoFile(FilePath, false);
			if (videoFilePath == null || !System.IO.File.Exists(pressoVideoFile) || OnlyNormalizesSound(FilePath)) {
				playedFilePath = FilePath;
				Log.Debug("ctor", 1, "this.playedFilePath" , playedFilePath) ;
			} else {
				playedFilePath = videoFilePath;
				Log.Debug("ctor", 2, "this.playedFilePath" , playedFilePath) ;
			}

			// The parameters are read from settings before the sound and subtitle controls are
			// initialized.
			parameters = VideoConverterParameters.FromSettings(filePath);
			InitializeSoundControls() ;
			InitializeSubtitleControls();
			this.forPlayback = forPlayback;
			lblDuration.Text = string.Empty;
			chkOriginalSize.Text = Resources2.OriginalSize;
			btnFormat.Text = Resources2.Format;

			// Resource strings carry '&' mnemonic markers. They are removed for accessible names
			// and tooltips, where '&' would show as literal text.
			btnPlayPause.AccessibleName = Resources2.Play.Replace("&", string.Empty);
			toolTip.SetToolTip(btnPlayPause, btnPlayPause.AccessibleName);

			lnkBuyPro.Text = Resources2.CreateUnbrandedVideos;
			// The "..." of the Save text is replaced by " (&GIF)", which gives the GIF button its
			// own G mnemonic.
			btnSaveToGif.Text = Resources2.Save.Replace("&", string.Empty).Replace("...", " (&GIF)");
			formatToolStripMenuItem.Text = Resources2.Format;
			btnDelete.Text = Resources2.Delete;
			btnExportImage.Text = Resources2.ExportImage;

			btnMetadata.AccessibleName = Resources2.Metadata.Replace("&", string.Empty);
			toolTip.SetToolTip(btnMetadata, btnMetadata.AccessibleName);

			Text = string.Format(Resources2.OMediaPlayer, AppInfo.Title) ;
			Log.Debug("ctor", 3, "forPlayback" , forPlayback) ;
			// Playback mode hides both save buttons, keeps the format button, and turns the delete
			// button into a close button with its own text, image and image key.
			if (forPlayback) {
				btnFormat.Visible = true;
				btnSaveToVideo.Visible = false;
				btnSaveToGif.Visible = false;
				toolTip.SetToolTip(btnFormat, Resources2.ChangeVideoFormat);
				btnDelete.Text = Resources2.Close;
				btnDelete.Image = Resources.close32;
				btnDelete.ImageKey = "close";
			} else {
				toolTip.SetToolTip(btnFormat, Resources2.OutputVideoFormat);
				UpdateSaveToVideoButton();
			}

			// The buy link stays visible only without a valid license and outside app-store
			// management.
			if (LicenseManager2.ValidLicense || AutoStartManager.IsManagedByAppStore) {
				lnkBuyPro.Visible = false;
			}
			// The controls stay disabled until OnShown has finished loading playback, or until a
			// slow start enables only the save button.
			SetControlsEnabled(false);
		}

		public string FilePath {
			get { return filePath; }
		}

		public bool ForPlayback {
			get { return forPlayback; }
		}

		/// <summary>
		/// Raised after playback is ready, either from OnShown or after a successful restore in
		/// RestoreOriginalAsync.
		/// </summary>
		public event EventHandler PlaybackReadyEvent;

		#region Fields

		private IContainer components;
		private Panel pnlMainVideo;
		private VideoPlayerControl videoPlayerControl;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private XButton btnPlayPause;
		private XButton btnSaveToVideo;
		private XButton btnDelete;
		private System.Windows.Forms.Label lblDuration;
		private XButton btnFormat;
		private System.Windows.Forms.ToolTip toolTip;
		private XButton btnExportImage;
		private XTitleBarHelpButton btnHelp;
		private System.Windows.Forms.LinkLabel lnkBuyPro;
		private XButton btnSaveToGif;
		private System.Windows.Forms.ContextMenuStrip videoContextMenuStrip;
		private XToolStripMenuItem formatToolStripMenuItem;
		private TrimSlider trimBar;
		private PlaybackPanel playbackPanel;
		private System.Windows.Forms.CheckBox chkOriginalSize;
		private XButton btnMetadata;
		private XButton btnNormalizeSound;
		/// <summary>
		/// Guards NormalizeSoundAsync against running twice, blocks form closing, blocks subtitle
		/// saving and keeps the normalize button disabled.
		/// </summary>
		private bool isNormalizingSound;
		private XButton btnSubtitles;
		private ToolStripMenuItem showSubtitlesMenuItem;
		/// <summary>
		/// Disposed and set to null by SubtitleForm_FormClosed. OnFormClosing and SyncSubtitleForm
		/// check it for null and for disposal.
		/// </summary>
		private SubtitleForm subtitleForm;
		/// <summary>
		/// While true, SaveSubtitlesAsync refuses a second save, NormalizeSoundAsync returns at
		/// once and the form cannot close.
		/// </summary>
		private bool isUpdatingSubtitles;

		#endregion

		#region Events

		/// <summary>
		/// Restores the export button's normal image, key and text once the timer fires.
		/// </summary>
		private void ExportTimer_Tick(object sender, System.EventArgs e)
		{
			ResetExportButton();
		}

		/// <summary>
		/// An event handler has to be async void. NormalizeSoundAsync reports its own failures
		/// through message boxes and returns early when it is busy.
		/// </summary>
		private async void NormalizeSoundClicked(object sender, EventArgs e)
		{
			await NormalizeSoundAsync();
		}

		/// <summary>
		/// Clearing the field is what OnFormClosing looks for to tell that the subtitle form really
		/// closed.
		/// </summary>
		private void SubtitleForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			subtitleForm.Dispose();
			subtitleForm = null;
		}
		#endregion

		#region Public methods

		/// <summary>
		/// Fills the caller's parameters object, which shadows the field of the same name, with the
		/// played file's document, the current trim clip and this form's choices. With no trim, an
		/// existing document is passed on unchanged, and with no document either the value stays
		/// null.
		/// </summary>
		public void UpdateVideoConvertionParameters(VideoConverterParameters parameters)
		{
			Log.StartMethod("UpdateVideoConvertionParameters", "parameters", parameters);
			var converlut = VideoDocument.Load(playedFilePath);
			VideoClip videoClip = GetTargetVideoClip();
			if (videoClip != null) {
				if (converlut == null) {
					converlut = new VideoDocument(videoClip, null);
				} else {
					converlut.aifw = GetTargetVideoClip();
				}
			}
			parameters.EditableVideo = converlut;
			// A GIF request made by SaveWithClose takes priority over the format chosen in the
			// dialog.
			parameters.Format = forcedFormat ?? this.parameters.Format;
			parameters.ResizePreset = this.parameters.ResizePreset;
			parameters.ResizeType = this.parameters.ResizeType;
			parameters.Quality = this.parameters.Quality;
			parameters.Speed = this.parameters.Speed;
			parameters.Mute = this.parameters.Mute;
		}

		/// <summary>
		/// Turns the trim bar's clip into a VideoClip that keeps only the parts that differ from
		/// the full media. For example, in a 60 s video a clip from 5 to 60 gives ClipStart 5 with
		/// no Duration, and a clip from 0 to 60 returns null.
		/// </summary>
		public VideoClip GetTargetVideoClip()
		{
			// Records how far the method got, so the EditorException reports the failing step.
			string step = "1";
			try {
				var clipInfo = trimBar.CurrentClip;
				if (clipInfo == null) {
					return null;
				}

				Log.StartMethod("GetTargetVideoClip");
				var videoClip = new VideoClip();
				step = "2";
				if (clipInfo.ClipStart > 0.0) {
					videoClip.ClipStart = clipInfo.ClipStart;
				}

				step = "3";
				if (clipInfo.ClipEnd < trimBar.MediaDuration) {
					videoClip.Duration = clipInfo.Duration;
				}

				step = "4";
				// A clip that covers the whole media counts as no trim at all.
				if (videoClip.ClipStart == null && videoClip.Duration == null) {
					return null;
				}

				return videoClip;
			} catch (Exception e) {
				Log.Exception("GetTargetVideoClip", e);
				throw new EditorException("MediaPlayerForm", "GetTargetVideoClip", step, e);
			}
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Splits the value into whole seconds and milliseconds, then rounds the milliseconds to
		/// hundredths. For example, 75.456 gives 75 s and 456 ms, and Round(45.6) = 46, so the text
		/// is "0:01:15.46".
		/// </summary>
		internal static string FormatTime(double position)
		{
			var span = new TimeSpan(0, 0, 0, (int)position, (int)(1000 * (position - (int)position)));
			return string.Format("{0}:{1:00}:{2:00}.{3:00}", span.Hours, span.Minutes, span.Seconds, Math.Round(span.Milliseconds / 10.0));
		}

		/// <summary>
		/// Starts playback when the form first appears. A slow start enables saving early, and
		/// failures go to the restore offer or to an error report.
		/// </summary>
		protected override async void OnShown(EventArgs e)
		{
			base.OnShown(e);
			if (DesignMode) {
				return;
			}

			try
			{
				XWindowUtils.SetForegroundWindow(this);

				Task playTask = PlayFile();
				// Races PlayFile against a delay of VideoPlayerControl.kek. If the delay wins, the
				// save button is enabled so a recording can still be saved while playback is slow
				// to start. IsDisposed is checked because the form may have closed during the
				// await.
				if (await Task.WhenAny(playTask, Task.Delay(VideoPlayerControl.kek)).ConfigureAwait(true) != playTask && IsDisposed == false) {
					Log.Info("OnShown", 1, "slowPlaybackStart", true, "ForPlayback", ForPlayback);
					EnableSaveButton();
				}
				// PlayFile is still awaited in full. ConfigureAwait(true) keeps the continuations
				// on the UI thread, which the control updates after it need.
				await playTask.ConfigureAwait(true);

				if (IsDisposed == false) {
					SetControlsEnabled(true);
					PlaybackReadyEvent?.Invoke(this, EventArgs.Empty);
				}
			} catch (OperationCanceledException) { } catch (Exception ex) {
				Log.Exception("OnShown", ex);
				if (IsDisposed == false) {
					// RecoveryChecker.kbe decides whether a restore is offered. A successful
					// restore has already enabled the controls and raised the ready event, so
					// nothing is left to do.
					bool canRestore = RecoveryChecker.kbe(ex);
					if (canRestore && await RestoreOriginalAsync().ConfigureAwait(true)) {
						return;
					}

					// The general error report appears only when no restore was possible, because
					// RestoreOriginalAsync has already shown its own message or the user has
					// declined it.
					EnableSaveButton();
					if (LibVlcLoader.IsMissingRuntimeError(ex)) {
						XMessageBox.ShowError(this, Resources2.VideoPlayerBlockedBySecurityPolicy, Text);
					} else if (canRestore == false) {
						ErrorReporter.ShowException(this, ex, "MediaPlayerForm.OnShown");
					}

					// In playback mode a failed start closes the window with Cancel. OnFormClosing
					// then does not ask the discard question, which is asked only when ForPlayback
					// is false.
					if (ForPlayback) {
						DialogResult = DialogResult.Cancel;
						Close();
					}
				}
			}
		}

		/// <summary>
		/// Offers to copy the companion original over FilePath and play it again. It returns true
		/// when playback was restored or the attempt was cancelled, and false otherwise.
		/// </summary>
		private async Task<bool> RestoreOriginalAsync()
		{
			string fileName = Path.GetFileName(FilePath);
			string original = VideoDocument.GetVideoFileExisting(FilePath);
			// Restoring is possible only when the original exists, has FilePath's extension, is
			// not the file that just failed to play, and is not empty. For example, x.mp4 with a 1
			// MB companion .mp4 while playing FilePath qualifies.
			bool canRestore = original != null
				&& string.Equals(Path.GetExtension(original), Path.GetExtension(FilePath), StringComparison.OrdinalIgnoreCase)
				&& !string.Equals(Path.GetFullPath(original), Path.GetFullPath(playedFilePath), StringComparison.OrdinalIgnoreCase)
				&& new FileInfo(original).Length > 0;
			if (!canRestore) {
				XMessageBox.ShowError(this, string.Format(Resources2.VideoCannotBePlayed0, fileName), Text);
				return false;
			}

			if (XMessageBox.Show(this, string.Format(Resources2.VideoCannotBePlayedRestoreOriginal0, fileName), Text,
					MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes || IsDisposed) {
				return false;
			}

			try {
				// The player's kex task is awaited before FilePath is overwritten. The same call
				// comes before every file rewrite in this form.
				await videoPlayerControl.kex().ConfigureAwait(true);
				File.Copy(original, FilePath, true);
				Log.Info("RestoreOriginalAsync", 1, "original", original, "filePath", FilePath);
				// After the copy, FilePath holds the restored video, so it becomes the played
				// file.
				playedFilePath = FilePath;
				await PlayFile().ConfigureAwait(true);
				if (IsDisposed == false) {
					SetControlsEnabled(true);
					PlaybackReadyEvent?.Invoke(this, EventArgs.Empty);
				}
				return true;
			} catch (OperationCanceledException) {
				// A cancellation is treated as handled, so OnShown returns without showing any
				// other error.
				return true;
			} catch (Exception e) {
				Log.Exception("RestoreOriginalAsync", e);
				if (IsDisposed == false) {
					ErrorReporter.ShowException(this, e, "MediaPlayerForm.RestoreOriginalAsync");
				}
				return false;
			}
		}

		/// <summary>
		/// The save button is enabled only when editing a recording. In playback mode it stays
		/// hidden and disabled.
		/// </summary>
		private void EnableSaveButton()
		{
			if (ForPlayback == false) {
				btnSaveToVideo.Enabled = true;
			}
		}
		/// <summary>
		/// Turns the interactive controls on or off together. The delete, help and buy-link
		/// controls are left out, so the window can always be closed. The normalize button goes
		/// through UpdateNormalizeSoundButton, which can keep it disabled.
		/// </summary>
		private void SetControlsEnabled(bool enabled)
		{
			var controls = new Control[] { btnPlayPause, trimBar, btnFormat, btnSaveToVideo, btnSaveToGif, btnExportImage,
				btnMetadata, btnSubtitles, chkOriginalSize, videoPlayerControl };
			foreach (var control in controls) {
				control.Enabled = enabled;
			}

			videoContextMenuStrip.Enabled = enabled;
			UpdateNormalizeSoundButton(enabled);
		}

		/// <summary>
		/// Centers the row of small controls vertically in the gap between the video panel and the
		/// duration label.
		/// </summary>
		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			if (pnlMainVideo == null || lblDuration == null) {
				return;
			}

			// Example: panel bottom 400 and label top 440 give centerY 420, so a 24 px high
			// control gets Top 408.
			int centerY = (pnlMainVideo.Bottom + lblDuration.Top) / 2;
			CenterVertically(chkOriginalSize, centerY);
			CenterVertically(btnExportImage, centerY);
			CenterVertically(btnMetadata, centerY);
			CenterVertically(btnSubtitles, centerY);
			CenterVertically(btnNormalizeSound, centerY);
		}

		private static void CenterVertically(Control control, int centerY)
		{
			if (control != null) {
				control.Top = centerY - control.Height / 2;
			}
		}

		/// <summary>
		/// Scales the context-menu image size along with the form. Any exception is logged and not
		/// rethrown.
		/// </summary>
		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			try
			{
				// The image size is scaled only in passes that include the width, and each side is
				// capped at 255. For example, 16x16 at a factor of 2 becomes 32x32, and 200 at a
				// factor of 1.5 becomes 255.
				if (videoContextMenuStrip != null && specified.HasFlag(BoundsSpecified.Width)) {
					videoContextMenuStrip.ImageScalingSize = new Size(
						(int)Math.Min(255, videoContextMenuStrip.ImageScalingSize.Width * factor.Width),
						(int)Math.Min(255, videoContextMenuStrip.ImageScalingSize.Height * factor.Height));
				}
				base.ScaleControl(factor, specified);
			} catch (Exception e) {
				Log.Exception("ScaleControl", e);
			}
		}

		/// <summary>
		/// Decides whether the window may close, in a fixed order: no close while an operation
		/// runs, the subtitle form closes first, recordings ask for confirmation, the closing
		/// changes are applied, and only then are the base handler and videoPlayerControl.kew
		/// called.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			try
			{
				// Closing while a file is being rewritten is refused; the flags are cleared in the
				// finally blocks of those operations.
				if (isUpdatingSubtitles || isNormalizingSound) {
					e.Cancel = true;
					return;
				}

				if (subtitleForm != null && !subtitleForm.IsDisposed) {
					subtitleForm.Close();
					// Closing the subtitle form normally runs SubtitleForm_FormClosed, which sets
					// the field to null. If the form is still alive, it cancelled its own closing,
					// so this window stays open too.
					if (subtitleForm != null && !subtitleForm.IsDisposed) {
						e.Cancel = true;
						return;
					}
				}

				// For a recording, closing without OK asks for confirmation, and any answer but OK
				// keeps the window open.
				if (ForPlayback == false && DialogResult != DialogResult.OK) {
					if (XMessageBox.Show(this, Resources2.AreYouSureYouWantToDeleteTheCurrentRecordedVideo, Text,
							 MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) {
						e.Cancel = true;
						return;
					}
				}

				// The install delegate is passed in, so ApplyClosingChanges can be called with
				// another delegate.
				ApplyClosingChanges(e, () => new AutoStartManager(this).InstallVideoPack());
				if (e.Cancel) {
					return;
				}

				base.OnFormClosing(e);
				if (e.Cancel == false) {
				// videoPlayerControl.kew runs only once the close is final, so a cancelled close
				// leaves playback as it is.
				videoPlayerControl.kew();
				}
			} catch (System.IO.FileNotFoundException) {
			} catch (Exception ex) {
				{
					e.Cancel = true;
					Log.Exception("OnFormClosing", ex);
					ErrorReporter.ShowException(this, ex, "MediaPlayerForm.OnFormClosing");
				}
			} finally {
				// Any cancelled close, by the user, the closing changes or an error, clears the
				// GIF request from SaveWithClose.
				if (e.Cancel) {
					forcedFormat = null;
				}
			}
		}

		/// <summary>
		/// Does its work only for a close that is going ahead with OK. It builds fresh parameters
		/// from settings, overlays this form's choices and sets the output path from the chosen
		/// format.
		/// </summary>
		internal void ApplyClosingChanges(FormClosingEventArgs e, Func<string> installVideoPack)
		{
			if (e.Cancel || DialogResult != DialogResult.OK) {
				return;
			}

			VideoConverterParameters videoConverterParameters = VideoConverterParameters.FromSettings(FilePath);
			UpdateVideoConvertionParameters(videoConverterParameters);
			// The output path is FilePath with its extension changed by
			// VideoFileUtility.ChangeExtension for the chosen format.
			videoConverterParameters.OutputFilePath = VideoFileUtility.ChangeExtension(FilePath, videoConverterParameters.Format);

			// When VideoFileUtility.kbw is true and the install delegate returns null, the close
			// is cancelled and DialogResult is reset to None, so the window stays open.
			if (VideoFileUtility.kbw(videoConverterParameters, ForPlayback) && installVideoPack() == null) {
				DialogResult = DialogResult.None;
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Handles keyboard shortcuts: Escape closes, Space toggles play, and Left and Right step
		/// the position. Errors are logged and the key is passed to the base handler.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			try
			{
				// While the play button is disabled, during loading or a rewrite, these keys are
				// swallowed so they reach neither the player nor the focused control.
				if (btnPlayPause.Enabled == false && (keyData == Keys.Space || keyData == Keys.Left || keyData == Keys.Right)) {
					return true;
				}

				switch (keyData) {
					case Keys.Escape:
						Close();
						return true;
					case Keys.Left:
					case Keys.Right:
						{
							if (videoPlayerControl.State != MediaPlayerState.Stopped) {
								if (videoPlayerControl.State == MediaPlayerState.Running) {
									videoPlayerControl.Pause();
								}

								// Each press moves 0.05 s from the player's kfd position. For
								// example, 10.00 with Right gives 10.05, and the trim bar receives
								// the new position.
								double increment = keyData == Keys.Right ? 0.05 : -0.05;
								double seconds = videoPlayerControl.kfd() + increment;
								trimBar.Position = seconds;
								return true;
							}
							// In the Stopped state the arrow keys are not handled here and go on
							// to the base handler.
							break;
						}
					case Keys.Space:
						{
							btnPlayPause.PerformClick();
							return true;
						}
				}
			} catch (Exception e) {
				Log.Exception(XLoggerLevel.Warning, "ProcessCmdKey", e);
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Prepares the played file for its format, loads it into the player, then sets up the trim
		/// bar, the title and the subtitles. Cancellation passes through unchanged, and other
		/// errors are wrapped with the step reached.
		/// </summary>
		private async Task PlayFile()
		{
			Log.StartMethod("PlayFile", "this.playedFilePath" , playedFilePath) ;
			string step = "0";
			try {
				if (string.IsNullOrWhiteSpace(playedFilePath)) {
					return;
				}

				// The format key comes from FileFormats.hpw applied to the played path.
				switch (FileFormats.hpw(playedFilePath)) {
					// AVI files get their FourCC changed, and fourCCChanged makes Dispose change
					// it back.
					case "avi":
						fourCCChanged = VideoFileUtility.ChangeFourCC(playedFilePath, true);
						break;
					// For these formats an extracted MP4 is played when it exists. Otherwise the
					// file itself is passed to the player.
					case "ogv":
					case "gif":
					case "apng":
					case "webp":
						{
							var extractedMp4 = VideoDocument.GetVideoFile(playedFilePath, false, false);
							if (File.Exists(extractedMp4)) {
								playedFilePath = extractedMp4;
								fourCCChanged = VideoFileUtility.ChangeFourCC(playedFilePath, true);
							}
							break;
						}
				}

				step = "1";
				// Autoplay follows the MediaPlayerAutoPlay setting. This load uses an infinite
				// timeout, unlike the reloads after rewrites, which use kek.
				await videoPlayerControl.kez(playedFilePath, App.Instance.Settings.MediaPlayerAutoPlay, Timeout.InfiniteTimeSpan).ConfigureAwait(true);

				step = "2";
				// The trim bar needs the media duration, so it can only be set up after the player
				// has loaded the file.
				InitTrimBar(playedFilePath, videoPlayerControl.MediaDuration);
				Text2 = Path.GetFileName(playedFilePath);

				step = "3";
				LoadSubtitles();
			} catch (OperationCanceledException) {
				// Rethrown unwrapped so that OnShown and RestoreOriginalAsync can recognize a
				// cancellation and ignore it.
				throw;
			} catch (Exception e) {
				Log.Exception("PlayFile", e);
				throw new EditorException("MediaPlayerForm", "PlayFile", step, e);
			}
		}

		/// <summary>
		/// Tested on FilePath, not on the played file. It gates sound normalization.
		/// </summary>
		private bool IsMp4 {
			get { return Path.GetExtension(FilePath).Equals(".mp4", StringComparison.OrdinalIgnoreCase); }
		}

		/// <summary>
		/// Loads the document for FilePath on every read. A load failure is logged and counts as
		/// not normalized.
		/// </summary>
		private bool IsSoundNormalized {
			get
			{
				try
				{
					return VideoDocument.Load(FilePath)?.aify == true;
				} catch (Exception ex) {
					Log.Exception("IsSoundNormalized", ex);
					return false;
				}
			}
		}

		/// <summary>
		/// Static so it can run from the constructor before playback starts. Load failures are
		/// logged and count as false.
		/// </summary>
		private static bool OnlyNormalizesSound(string filePath)
		{
			try
			{
				return VideoDocument.Load(filePath)?.OnlyNormalizesSound == true;
			} catch (Exception e) {
				Log.Exception("OnlyNormalizesSound", e);
				return false;
			}
		}

		/// <summary>
		/// Shows whether the sound is already normalized. The button is enabled only when this is
		/// requested, the sound is not normalized yet and no normalization is running.
		/// </summary>
		private void UpdateNormalizeSoundButton(bool enabled)
		{
			if (btnNormalizeSound == null) {
				return;
			}

			bool isSoundNormalized = IsSoundNormalized;
			btnNormalizeSound.Text = isSoundNormalized ? Resources2.SoundNormalized : Resources2.NormalizeSound;
			btnNormalizeSound.Enabled = enabled && !isSoundNormalized && !isNormalizingSound;
		}

		/// <summary>
		/// Measures the loudness of the MP4 at FilePath and marks its document as normalized when a
		/// value is found. Around the measurement it keeps a copy of the original, disables the
		/// window and shows a cancellable progress form.
		/// </summary>
		private async Task NormalizeSoundAsync()
		{
			// Returns quietly when already busy or when FilePath is not an MP4.
			if (isNormalizingSound || isUpdatingSubtitles || !IsMp4) {
				return;
			}

			Log.StartMethod("NormalizeSoundAsync", "FilePath" , FilePath, "playedFilePath" , playedFilePath);
			string videoPackInstallerPath;
			try {
				// Getting the installer can fail or return nothing. A failure shows a message, and
				// an empty path returns without one.
				videoPackInstallerPath = VideoFileUtility.InstallVideoPack();
			} catch (Exception e) {
				XMessageBox.ShowError(this, string.Format(Resources2.NormalizeSoundFailed, e.Message), Text);
				return;
			}

			if (string.IsNullOrEmpty(videoPackInstallerPath)) {
				return;
			}

			string filePath = FilePath;
			// Position, playing state and enabled state are saved here so the reload in the
			// finally block can restore them.
			double playerPosition = videoPlayerControl.kfd();
			bool wasPlaying = videoPlayerControl.State == MediaPlayerState.Running;
			bool playerParentWasEnabled = Enabled;
			double? measuredLufs = default(double?);
			string keptOriginal = null;
			Exception failure = null;
			bool cancelled = false;

			// Setting the flag before disabling the window blocks closing and subtitle saves for
			// the whole operation.
			isNormalizingSound = true;
			btnNormalizeSound.Text = Resources2.NormalizingSound;
			Enabled = false;
			UseWaitCursor = true;

			var cancellation = new CancellationTokenSource();
			// The progress form's cancel callback cancels the token source, and cancellation is
			// checked after the copy and during the measurement.
			var progressForm = new ImageEditor.ProgressForm(Resources2.NormalizingSound, (s, args) => cancellation.Cancel(), ProgressBarStyle.Marquee)
				{ StartPosition = FormStartPosition.Manual } ;
			// The progress form is placed by hand at the center of this window.
			progressForm.Location = new Point(Left + (Width - progressForm.Width) / 2, Top + (Height - progressForm.Height) / 2) ;
			progressForm.Show(this);
			try {
				try {
					// The player's kex task completes before the file is copied or measured.
					await videoPlayerControl.kex().ConfigureAwait(true);

					// Preserve the current file before applying normalized audio.
					keptOriginal = await Task.Run(() => KeepOriginal(filePath)).ConfigureAwait(true);
					// A cancellation requested during the copy is noticed here, before the
					// measurement starts.
					cancellation.Token.ThrowIfCancellationRequested();

					progressForm.jsn(ProgressBarStyle.Continuous);
					// Progress from 0 to 1 is mapped to a percentage. For example, 0.425 becomes
					// 43.
					var progress = new Progress<double>(done => progressForm.jso((int)Math.Round(done * 100.0)));
					measuredLufs = await LoudnessAnalyzer.MeasureLoudnessAsync(
						videoPackInstallerPath, filePath, cancellation.Token, progress).ConfigureAwait(true);
					// A null result means no loudness was measured. The document is then left
					// unchanged, and NoSoundToNormalize is shown afterwards.
					if (measuredLufs != null) {
						var converlut = VideoDocument.Load(filePath) ?? new VideoDocument(null, null);
						converlut.aify = true;
						converlut.Save(filePath);
					}
					Log.Info("NormalizeSoundAsync", 1, "measuredLufs", measuredLufs, "keptOriginal", keptOriginal);
				} catch (OperationCanceledException) when (cancellation.IsCancellationRequested) {
					cancelled = true;
					Log.Info("NormalizeSoundAsync", 2, "aborted", true);
				} catch (Exception e) {
					failure = e;
					Log.Exception("NormalizeSoundAsync", e);
				}
			} finally {
				// Without a measurement the kept copy is deleted again. When KeepOriginal returned
				// null because an original already existed, nothing is deleted.
				if (measuredLufs == null && keptOriginal != null) {
					try {
						DeleteKeptOriginal(keptOriginal);
					} catch (Exception exceptionLocal) {
						Log.Exception("DeleteKeptOriginal", exceptionLocal);
					}
				}

				// Reloads the played file without autoplay and with the kek timeout, then restores
				// the position, the subtitles and the playing state. Reload errors are only
				// logged.
				try {
					try {
						if (IsDisposed == false && videoPlayerControl.IsDisposed == false) {
							await videoPlayerControl.kez(playedFilePath, false, VideoPlayerControl.kek).ConfigureAwait(true);
							videoPlayerControl.SetPosition(playerPosition);
							LoadSubtitles();
							if (wasPlaying) {
								videoPlayerControl.Resume();
							}
						}
					} catch (Exception e) {
						Log.Exception("ReloadAfterSoundNormalization", e);
					}
				}
				finally {
					// This inner finally runs even if the reload throws, so the flag, the cursor,
					// the enabled state and the button are always reset.
					isNormalizingSound = false;
					if (IsDisposed == false) {
						UseWaitCursor = false;
						Enabled = playerParentWasEnabled;
						UpdateNormalizeSoundButton(true);
					}
					// The progress form and the token source belong to this call and are released
					// here.
					progressForm.Close();
					progressForm.Dispose();
					cancellation.Dispose();
				}
			}

			// Messages come only after cleanup. A cancellation or a closed window produces none.
			if (IsDisposed || cancelled) {
				return;
			}

			if (failure != null) {
				XMessageBox.ShowError(this, string.Format(Resources2.NormalizeSoundFailed, failure.Message), Text);
			} else if (measuredLufs == null) {
				XMessageBox.Show(this, Resources2.NoSoundToNormalize, Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Copies the current file and its subtitles to the companion original location and returns
		/// that path. It returns null when an original already exists, so that copy is never
		/// replaced or deleted.
		/// </summary>
		private static string KeepOriginal(string filePath)
		{
			string originalPath = VideoDocument.GetVideoFileExisting(filePath);
			if (originalPath != null) {
				return null;
			}

			// Asks VideoDocument for the original's path. The copy refuses to overwrite, so an
			// existing file at that path makes it throw.
			originalPath = VideoDocument.GetVideoFile(filePath, true, true);
			File.Copy(filePath, originalPath, overwrite: false);

			string originalSubtitles = System.IO.Path.ChangeExtension(originalPath, ".srt");
			string currentSubtitles = System.IO.Path.ChangeExtension(filePath, ".srt");
			// A matching .srt is copied next to the kept video and replaces an older one there.
			if (File.Exists(currentSubtitles)) {
				File.Copy(currentSubtitles, originalSubtitles, overwrite: true);
			}
			return originalPath;
		}

		/// <summary>
		/// Undoes KeepOriginal: removes the kept video, its .srt if present, and then its directory
		/// if that is now empty.
		/// </summary>
		private static void DeleteKeptOriginal(string original)
		{
			File.Delete(original);
			string subtitles = Path.ChangeExtension(original, ".srt");
			if (File.Exists(subtitles)) {
				File.Delete(subtitles);
			}

			VideoDocument.DeleteDirectoryIfEmpty(original);
		}

		/// <summary>
		/// Updates the play button's image, key, name and tooltip to match the player state.
		/// </summary>
		private void VideoPlayerControl_StateChanged(object sender, StateChangedEventArgs e)
		{
			Log.StartMethod("VideoPlayerControl_StateChanged", "e.State" , e.State, "firstPlayback" , firstPlayback) ;
			switch (e.State) {
				case MediaPlayerState.Running:
					btnPlayPause.Image = Resources.pause32;
					btnPlayPause.ImageKey = "pause";
					btnPlayPause.AccessibleName = Resources2.Pause.Replace("&", string.Empty);
					toolTip.SetToolTip(btnPlayPause, btnPlayPause.AccessibleName);
					// Only the first transition to Running resizes the window to the video.
					if (firstPlayback) {
						AdaptFormSize(videoPlayerControl.MediaSize);
						firstPlayback = false;
					}
					break;
				case MediaPlayerState.Paused:
				case MediaPlayerState.Stopped:
					btnPlayPause.Image = Resources.playBtn32;
					btnPlayPause.ImageKey = "play";
					btnPlayPause.AccessibleName = Resources2.Play.Replace("&", string.Empty);
					toolTip.SetToolTip(btnPlayPause, btnPlayPause.AccessibleName);
					// When playback stops on its own, not during a handle drag, the slider is
					// moved to the clip end.
					if (e.State == MediaPlayerState.Stopped && trimBar.IsResizing == false && trimBar.CurrentClip != null) {
						trimBar.Position = trimBar.CurrentClip.ClipEnd;
					}
					break;
			}
		}

		/// <summary>
		/// Fits the window to the video's native size, or maximizes it for large videos or when the
		/// settings ask for it, then refreshes the video bounds.
		/// </summary>
		private void AdaptFormSize(Size videoSize)
		{
			Log.StartMethod("AdaptFormSize", "videoSize" , videoSize) ;
			var screenBounds = Screen.GetBounds(this);
			// The window is maximized when the video reaches 80% of the screen in either
			// direction. For example, on 1920x1080 the limits are 1536 and 864, so a 1280x720
			// video gets a fitted window.
			if (App.Instance.Settings.EditorAlwaysMaximize || videoSize.Width >= screenBounds.Width * 4 / 5 || videoSize.Height >= screenBounds.Height * 4 / 5) {
				WindowState = FormWindowState.Maximized;
			} else {
				// The window size is the video size plus the space the window currently uses
				// around the video panel.
				Width = videoSize.Width + (Width - pnlMainVideo.Width);
				Height = videoSize.Height + (ClientRectangle.Height - pnlMainVideo.Height);
				CenterToScreen();
			}
			UpdateVideoBounds() ;
			Log.Debug("AdaptFormSize", 0, "end" , true) ;
		}

		/// <summary>
		/// Only original-size mode needs recentering, because Fill docking follows the panel by
		/// itself.
		/// </summary>
		private void PnlMainVideo_ClientSizeChanged(object sender, EventArgs e)
		{
			try {
				if (chkOriginalSize.Checked == false) {
					return;
				}
				UpdateVideoBounds();
			} catch (Exception errore) {
				Log.Exception(XLoggerLevel.Warning, "PnlMainVideo_ClientSizeChanged", errore);
			}
		}

		/// <summary>
		/// Switching between original size and fill relayouts the video right away. Errors are
		/// logged as warnings.
		/// </summary>
		private void ChkOriginalSize_CheckedChanged(object sender, EventArgs e)
		{
			try {
				UpdateVideoBounds();
			} catch (Exception errore) {
				Log.Exception(XLoggerLevel.Warning, "ChkOriginalSize_CheckedChanged", errore);
			}
		}

		/// <summary>
		/// In original-size mode, places the video at its native size and centers it on each axis
		/// where it fits.
		/// </summary>
		private void UpdateVideoBounds()
		{
			if (chkOriginalSize.Checked == false) {
				videoPlayerControl.Dock = DockStyle.Fill;
				return;
			}

			Size videoSize = videoPlayerControl.MediaSize;
			videoPlayerControl.Dock = DockStyle.None;
			var rect = new Rectangle(0, 0, videoSize.Width, videoSize.Height);
			// Example: an 800x600 panel and a 640x480 video give (80, 60, 640, 480). A 1000 px
			// wide video keeps X = 0 and extends past the right edge.
			if (videoSize.Width < pnlMainVideo.Width) {
				rect.X = (pnlMainVideo.Width - videoSize.Width) / 2;
			}
			if (videoSize.Height < pnlMainVideo.Height) {
				rect.Y = (pnlMainVideo.Height - videoSize.Height) / 2;
			}
			videoPlayerControl.Bounds = rect;
		}

		/// <summary>
		/// Loads the trim bar with the media duration and any clip stored in the file's document. A
		/// duration of zero or less leaves the trim bar untouched.
		/// </summary>
		private void InitTrimBar(string filePath, double duration)
		{
			Log.StartMethod("InitTrimBar", "filePath" , filePath, "duration" , duration) ;
			if (duration <= 0) {
				return;
			}

			// Without a document, LoadClip receives null. With a document but no stored clip,
			// ClipStart keeps TcClip's default and the end is the full duration.
			TcClip clipInfo = null;
			var videoInfo = VideoDocument.Load(filePath);
			if (videoInfo != null) {
				clipInfo = new TcClip();
				if (videoInfo.aifw?.ClipStart != null) {
					clipInfo.ClipStart = videoInfo.aifw.ClipStart.Value;
				}

				// The end is the start plus the stored duration when both exist, or the duration
				// alone. For example, a start of 5 and a duration of 10 in 60 s of media give a
				// clip from 5 to 15.
				if (videoInfo.aifw?.Duration == null) {
					clipInfo.ClipEnd = duration;
				} else if (videoInfo.aifw.ClipStart != null) {
					clipInfo.ClipEnd = videoInfo.aifw.ClipStart.Value + videoInfo.aifw.Duration.Value;
				} else {
					clipInfo.ClipEnd = videoInfo.aifw.Duration.Value;
				}
			}

			trimBar.LoadClip(duration, clipInfo);
			Log.Debug("InitTrimBar", 0, "end" , true) ;
		}

		/// <summary>
		/// Sets the dialog result for the title-bar close: Cancel only for untouched playback, and
		/// OK in every other case, including any recording.
		/// </summary>
		private void TitleBarCloseButton_Click(object sender, EventArgs e)
		{
			Log.StartMethod("TitleBarCloseButton_Click");
			try
			{
				DialogResult = ForPlayback == true && hasChanges == false ? DialogResult.Cancel : DialogResult.OK;
			} catch (Exception errore) {
				Log.Exception("TitleBarCloseButton_Click", errore);
			}
		}

		/// <summary>
		/// Toggles full screen by moving the player control into a topmost borderless black window
		/// the size of the current screen. A second click or any key press moves it back.
		/// </summary>
		private void VideoPlayerControl_Click(object sender, EventArgs e)
		{
			try {
				Log.StartMethod("VideoPlayerControl_Click");
				if (fullScreenForm == null) {
					Log.Info("VideoPlayerControl_Click", 1) ;
					fullScreenForm = new System.Windows.Forms.Form
					{
						BackColor = Color.Black,
						Bounds = Screen.GetBounds(this),
						StartPosition = FormStartPosition.Manual,
						FormBorderStyle = FormBorderStyle.None,
						KeyPreview = true,
						TopMost = true
					};
					// KeyPreview makes key presses reach the window even while the player control
					// has focus.
					fullScreenForm.KeyPress += FullScreenForm_RestoreVideoWindow;
					fullScreenForm.Controls.Add(videoPlayerControl);
					Log.Info("VideoPlayerControl_Click", 2) ;
					fullScreenForm.Show();
				} else {
					FullScreenForm_RestoreVideoWindow(sender, EventArgs.Empty);
				}
			} catch (Exception errore) {
				Log.Exception("VideoPlayerControl_Click", errore);
			}
		}

		/// <summary>
		/// Moves the player back into the video panel before disposing the full-screen window,
		/// since disposing a form disposes the controls it still contains.
		/// </summary>
		private void FullScreenForm_RestoreVideoWindow(object sender, EventArgs e)
		{
			try {
				if (fullScreenForm == null) {
					return;
				}

				Log.StartMethod("FullScreenForm_RestoreVideoWindow");
				pnlMainVideo.Controls.Add(videoPlayerControl);
				fullScreenForm.KeyPress -= FullScreenForm_RestoreVideoWindow;
				fullScreenForm.Dispose();
				fullScreenForm = null;
			} catch (Exception errore) {
				Log.Exception("FullScreenForm_RestoreVideoWindow", errore);
			}
		}

		/// <summary>
		/// Keeps the slider, the duration label and the subtitle form in step with playback, and
		/// stops playback at the clip end. Errors are logged.
		/// </summary>
		private void VideoPlayerControl_PositionChanged(object sender, EventArgs e)
		{
			try {
				// Ignored during a handle drag, so the player's position does not fight the user's
				// drag.
				if (trimBar.IsResizing) {
					return;
				}

				TcClip clipInfo = trimBar.CurrentClip;
				if (clipInfo == null) {
					return;
				}

				double position = videoPlayerControl.kfd();
				// A position before the clip start is shown as the clip start.
				if (position < clipInfo.ClipStart) {
					position = clipInfo.ClipStart;
				}

				// Reaching the clip end stops playback, pins the slider there and leaves full
				// screen. For example, with a clip from 5 to 15, a position of 15.02 stops
				// playback at 15.
				if (position >= clipInfo.ClipEnd) {
					videoPlayerControl.Stop();
					position = clipInfo.ClipEnd;
					if (fullScreenForm != null) {
						FullScreenForm_RestoreVideoWindow(this, EventArgs.Empty);
					}
				}

				trimBar.SetPosition(position);
				UpdateDurationLabel(position);
				SyncSubtitleForm(position);
			} catch (Exception errore) {
				Log.Exception("VideoPlayerControl_PositionChanged", errore);
			}
		}

		/// <summary>
		/// Pauses a running player, otherwise resumes it. If the position is within 0.5 s of the
		/// clip end, playback first jumps back to the clip start.
		/// </summary>
		private void BtnPlayPause_Click(object sender, EventArgs e)
		{
			Log.StartMethod("BtnPlayPause_Click");
			try {
				if (trimBar == null || IsDisposed) {
					return;
				}

				if (videoPlayerControl.State == MediaPlayerState.Running) {
					videoPlayerControl.Pause();
				} else {
					// Example: with the clip end at 15, a position of 14.7 is past 14.5, so
					// playback restarts from ClipStart.
					if (trimBar.CurrentClip != null && trimBar.Position > trimBar.CurrentClip.ClipEnd - 0.5) {
						trimBar.Position = trimBar.CurrentClip.ClipStart;
					}

					videoPlayerControl.Resume();
				}
			} catch (Exception errore) {
				Log.Exception("BtnPlayPause_Click", errore);
				ErrorReporter.ShowException(this, errore, "MediaPlayerForm.BtnPlayPause_Click");
			}
		}

		/// <summary>
		/// The sender decides the format: the GIF button forces GIF, and the other save button
		/// keeps the chosen format.
		/// </summary>
		private void BtnSave_Click(object sender, EventArgs e)
		{
			Log.StartMethod("BtnSave_Click");
			try {
				SaveWithClose(sender == btnSaveToGif, Close);
			} catch (Exception errore) {
				Log.Exception("BtnSave_Click", errore);
			}
		}

		/// <summary>
		/// Closes the window with an optional GIF override. The override has to be set before the
		/// close runs, because OnFormClosing reads it through UpdateVideoConvertionParameters.
		/// </summary>
		internal void SaveWithClose(bool saveAsGif, Action close)
		{
			forcedFormat = saveAsGif ? VideoFormatType.Gif : default(VideoFormatType?);
			try {
				close();
			} catch {
				forcedFormat = null;
				throw;
			}
			// Unless the close ended with OK, the override is cleared so a later close does not
			// inherit it.
			if (DialogResult != DialogResult.OK) {
				forcedFormat = null;
			}
		}

		/// <summary>
		/// Saves the current frame as a screenshot and shows feedback when the save succeeds.
		/// Errors are shown in a message box.
		/// </summary>
		private void BtnExportImage_Click(object sender, EventArgs e)
		{
			Log.StartMethod("BtnExportImage_Click");
			// The button is reset first, so feedback from an earlier export does not remain.
			ResetExportButton();
			try {
				// The frame image is disposed once it is saved. A null frame leaves quietly.
				using (Image image = videoPlayerControl.GetCurrentImage()) {
					if (image == null) {
						return;
					}
					string fileName = CustomSettings.GetDefaultScreenShotFilePath("screenshot", null, null);
					if (FileFormats.SaveToFile(image, fileName, App.Instance.Settings.ScreenshotQuality, true, true, true, 5)) {
						ShowExportedFeedback();
					}
				}
			} catch (Exception exception) {
				Log.Exception("BtnExportImage_Click", exception);
				XMessageBox.ShowError(this, exception.Message, "MediaPlayerForm.BtnExportImage_Click");
			}
		}

		/// <summary>
		/// Stops any running feedback timer and restores the button's normal image, key and text.
		/// </summary>
		private void ResetExportButton()
		{
			if (exportTimer != null) {
				exportTimer.Stop();
			}
			btnExportImage.Image = Resources.export16;
			btnExportImage.ImageKey = "exportwhite";
			btnExportImage.Text = Resources2.ExportImage;
		}

		/// <summary>
		/// Shows the metadata of the file being played, not of FilePath.
		/// </summary>
		private void BtnMetadata_Click(object sender, EventArgs e)
		{
			Log.StartMethod("BtnMetadata_Click");
			try {
				using (MetadataDialog2 formularioProprieta = new MetadataDialog2(playedFilePath)) {
					formularioProprieta.ShowDialog();
				}
			} catch (Exception exception) {
				Log.Exception("BtnMetadata_Click", exception);
				XMessageBox.ShowError(this, exception.Message, "MediaPlayerForm.BtnMetadata_Click");
			}
		}

		/// <summary>
		/// Closes through OnFormClosing, which asks for confirmation for recordings. On error,
		/// DialogResult is reset so no OK result remains.
		/// </summary>
		private void BtnDelete_Click(object sender, EventArgs e)
		{
			Log.StartMethod("BtnDelete_Click");
			try {
				Close();
			} catch (Exception errore) {
				DialogResult = DialogResult.None;
				Log.Exception("BtnDelete_Click", errore);
				ErrorReporter.ShowException(this, errore, "MediaPlayerForm.BtnDelete_Click");
			}
		}

		/// <summary>
		/// Shows "elapsed / length" for the clip. During a handle drag the position stays absolute
		/// and the length follows the handle.
		/// </summary>
		private void UpdateDurationLabel(double position)
		{
			if (trimBar.CurrentClip == null) {
				return;
			}

			double duration = trimBar.Duration;
			// Example with a clip from 5 to 15: with no drag, a position of 8 shows 0:00:03.00
			// over the trim bar's Duration, and dragging the left handle to 7 shows 0:00:07.00 /
			// 0:00:08.00.
			switch (trimBar.ActiveResize) {
				case TcResizeType.None:
					position -= trimBar.CurrentClip.ClipStart;
					break;
				case TcResizeType.Left:
					duration = trimBar.CurrentClip.ClipEnd - position;
					break;
				case TcResizeType.Right:
					duration = position - trimBar.CurrentClip.ClipStart;
					break;
			}
			lblDuration.Text = FormatTime(position) + " / " + FormatTime(duration);
		}

		/// <summary>
		/// Trim bar callback that returns whether the change is accepted. Handle drags need the
		/// videoclipping license, and a refusal returns false.
		/// </summary>
		private bool TrimBar_MediaResize(TcResizeType resizeType, double position)
		{
			try {
				if (resizeType != TcResizeType.None
					&& LicenseDialog.ValidateLicense(this, "videoclipping", false) == false) {
					return false;
				}

				// An accepted change reveals the Apply button if it was hidden and marks the form
				// as changed.
				if (btnSaveToVideo.Visible == false) {
					btnSaveToVideo.Visible = true;
					btnSaveToVideo.Text = Resources2.Apply;
				}
				hasChanges = true;

				// None is handled as the end of a move: a paused player resumes and the label is
				// refreshed. Any other type is the start of a drag.
				switch (resizeType) {
					case TcResizeType.None:
						TrimBar_CursorEndChange();
						UpdateDurationLabel(position);
						return true;
					default:
						return TrimBar_CursorStartChange();
				}
			} catch (Exception errore) {
				Log.Exception("TrimBar_MediaResize", errore);
				ErrorReporter.ShowException(this, errore, "MediaPlayerForm.TrimBar_MediaResize");
				return false;
			}
		}

		/// <summary>
		/// Gets the player ready for a handle drag by leaving it paused. It returns false only when
		/// this throws.
		/// </summary>
		private bool TrimBar_CursorStartChange()
		{
			Log.StartMethod("TrimBar_CursorStartChange");
			try {
				switch (videoPlayerControl.State) {
					case MediaPlayerState.Running:
						videoPlayerControl.Pause();
						wasRunning = true;
						break;
					// A stopped player is given the played file again and then paused, so it is
					// Paused, not Stopped, while the handle moves.
					case MediaPlayerState.Stopped:
						videoPlayerControl.PlayFile(playedFilePath);
						videoPlayerControl.Pause();
						break;
				}
				return true;
			} catch (Exception errore) {
				Log.Exception("TrimBar_CursorStartChange", errore);
				return false;
			}
		}
		/// <summary>
		/// This event is raised when the user is moving a cursor of the TrimBar
		/// </summary>
		/// <param name="newPosition">The new position of the cursor</param>
		private void TrimBar_CursorChanging(double newPosition)
		{
			Log.StartMethod(XLoggerLevel.Debug, "TrimBar_CursorChanging", "newPosition" , newPosition) ;
			try {
				TcClip clipInfo = trimBar.CurrentClip;
				if (clipInfo == null) {
					return;
				}

				// The requested position is clamped into the clip before seeking. For example,
				// with a clip from 5 to 15, a request for 20 seeks to 15.
				newPosition = Math.Max(newPosition, clipInfo.ClipStart);
				newPosition = Math.Min(newPosition, clipInfo.ClipEnd);
				videoPlayerControl.SetPosition(newPosition);
				UpdateDurationLabel(newPosition);
				SyncSubtitleForm(newPosition);
			} catch (Exception errore) {
				Log.Exception("TrimBar_CursorChanging", errore);
			}
		}

		/// <summary>
		/// Resumes only when the drag start paused a running player, and clears the flag so this
		/// happens once.
		/// </summary>
		private void TrimBar_CursorEndChange()
		{
			Log.StartMethod("TrimBar_CursorEndChange", "this.wasRunning" , wasRunning) ;
			try {
				if (wasRunning) {
					wasRunning = false;
					videoPlayerControl.Resume();
				}
			} catch (Exception errore) {
				Log.Exception("TrimBar_CursorEndChange", errore);
			}
		}

		/// <summary>
		/// Opens the format dialog preset with the current parameters and copies the choices back
		/// on OK. The step reached and the caller are added to the error report.
		/// </summary>
		private void BtnFormat_Click(object sender, EventArgs e)
		{
			string step = "1";
			try {
				if (string.IsNullOrWhiteSpace(playedFilePath)) {
					return;
				}

				using (VideoFormatDialog videoPropertiesForm = new VideoFormatDialog(playedFilePath)) {
					var settings = App.Instance.Settings;
					step = "2a";
					// The dialog's aimq to aimp properties map to Format, ResizePreset,
					// ResizeType, Quality, Speed and Mute, in that order.
					videoPropertiesForm.aimq = parameters.Format;

					step = "2b";
					videoPropertiesForm.aiml = parameters.ResizePreset;

					step = "2c";
					videoPropertiesForm.aimn = parameters.ResizeType;

					step = "2d";
					videoPropertiesForm.aimm = parameters.Quality;

					step = "2e";
					videoPropertiesForm.aimo = parameters.Speed;
					step = "2e";
					videoPropertiesForm.aimp = parameters.Mute;

					step = "3";
					if (videoPropertiesForm.ShowDialog(this) == DialogResult.OK) {
						step = "4";
						// After an accepted format change the format button is hidden. In playback
						// mode Apply appears, so the new format can be applied through the close.
						btnFormat.Visible = false;
						if (ForPlayback) {
							btnSaveToVideo.Visible = true;
							btnSaveToVideo.Text = Resources2.Apply;
						}

						step = "5a";
						parameters.Format = videoPropertiesForm.aimq;
						step = "5b";
						parameters.ResizePreset = videoPropertiesForm.aiml;

						step = "5c";
						parameters.ResizeType = videoPropertiesForm.aimn;

						step = "5d";
						parameters.Quality = videoPropertiesForm.aimm;

						step = "5e";
						parameters.Speed = videoPropertiesForm.aimo;

						step = "5f";
						parameters.Mute = videoPropertiesForm.aimp;

						hasChanges = true;
						step = "6";
						UpdateSaveToVideoButton();
					}
				}
			} catch (Exception ex) {
				Log.Exception("BtnFormat_Click", ex);
				ErrorReporter.ShowException(this, ex, "MediaPlayerForm.BtnFormat_Click.step" + step + ". Caller=" + caller);
			}
		}

		/// <summary>
		/// Any error from BrowserLauncher.coe is logged and reported.
		/// </summary>
		private void BtnHelp_Click(object sender, EventArgs e)
		{
			try {
				BrowserLauncher.coe(this);
			} catch (Exception errore) {
				Log.Exception("BtnHelp_Click", errore);
				ErrorReporter.ShowException(this, errore, "MediaPlayerForm.BtnHelp_Click");
			}
		}

		/// <summary>
		/// Opens the license dialog for the video feature. It is disposed when it closes, and
		/// errors are reported.
		/// </summary>
		private void LnkBuyPro_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try {
				using (LicenseDialog licenceForm = new LicenseDialog("mediaplayer", LicenseFeature.video, null, null)) {
					licenceForm.ShowDialog(this);
				}
			} catch (Exception errore) {
				Log.Exception("LnkBuyPro_LinkClicked", errore);
				ErrorReporter.ShowException(this, errore, "MediaPlayerForm.LnkBuyPro_LinkClicked");
			}
		}
		
		/// <summary>
		/// Labels the save button with the chosen format by replacing the "..." of the Save text. A
		/// format not listed leaves the text unchanged.
		/// </summary>
		private void UpdateSaveToVideoButton()
		{
			string step = "1";
			try {
				switch (parameters.Format) {
					case VideoFormatType.Mp4:
						btnSaveToVideo.Text = Resources2.Save.Replace("...", " (MP4)");
						break;
					case VideoFormatType.Gif:
						btnSaveToVideo.Text = Resources2.Save.Replace("...", " (GIF)");
						break;
					case VideoFormatType.Wmv:
						btnSaveToVideo.Text = Resources2.Save.Replace("...", " (WMV)");
						break;
					case VideoFormatType.Webm:
						btnSaveToVideo.Text = Resources2.Save.Replace("...", " (WEBM)");
						break;
					case VideoFormatType.Ogv:
						btnSaveToVideo.Text = Resources2.Save.Replace("...", " (OGV)");
						break;
					case VideoFormatType.Apng:
						btnSaveToVideo.Text = Resources2.Save.Replace("...", " (APNG)");
						break;
					case VideoFormatType.Webp:
						btnSaveToVideo.Text = Resources2.Save.Replace("...", " (WEBP)");
						break;
					case VideoFormatType.Mkv:
						btnSaveToVideo.Text = Resources2.Save.Replace("...", " (MKV)");
						break;
					case VideoFormatType.Avi:
						btnSaveToVideo.Text = Resources2.Save.Replace("...", " (AVI)");
						break;
				}
			} catch (Exception errore) {
				Log.Exception("UpdateSaveToVideoButton", errore);
				throw new EditorException("MediaPlayerForm", "UpdateSaveToVideoButton", step, errore);
			}
		}

		/// <summary>
		/// Returns at once when already disposed, so the FourCC is changed back only once. That
		/// happens before the base dispose, and the DPI handle is released last.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (this.IsDisposed) {
				return;
			}

			if (fourCCChanged) {
				VideoFileUtility.ChangeFourCC(playedFilePath, false) ;
			}

			Log.StartMethod("Dispose");
			if (disposing) {
				if (components != null) {
				components.Dispose();
				}
			}
			base.Dispose(disposing);
			if (dpiAwareness != null) {
				dpiAwareness.Dispose();
				dpiAwareness = null;
			}
		}

		/// <summary>
		/// Prefers the played file's .srt, then FilePath's .srt. When neither exists it returns the
		/// played file's .srt path as the target to create.
		/// </summary>
		private string GetSubtitlesPath()
		{
			string videoPath = System.IO.Path.ChangeExtension(playedFilePath, ".srt");
			if (File.Exists(videoPath)) {
				return videoPath;
			}

			string sourcePath = System.IO.Path.ChangeExtension(FilePath, ".srt");
			return File.Exists(sourcePath) ? sourcePath : videoPath;
		}

		/// <summary>
		/// Loads subtitles only when the menu item is checked, or when it does not exist. Otherwise
		/// null is passed to the player. Errors are logged.
		/// </summary>
		private void LoadSubtitles()
		{
			try
			{
				string subtitles = showSubtitlesMenuItem == null || showSubtitlesMenuItem.Checked ? GetSubtitlesPath() : null;
				videoPlayerControl.SetSubtitles(subtitles);
			} catch (Exception e) {
				Log.Exception("LoadSubtitles", e);
			}
		}

		/// <summary>
		/// Moves the subtitle form to the given position when it is open.
		/// </summary>
		private void SyncSubtitleForm(double position)
		{
			if (subtitleForm != null && !subtitleForm.IsDisposed) {
				subtitleForm.jza(position);
			}
		}

		private double GetPlayerPosition()
		{
			return videoPlayerControl.kfd();
		}

		/// <summary>
		/// Pauses first, like the arrow-key handler, then moves through the trim bar position.
		/// </summary>
		private void SeekTo(double seconds)
		{
			if (videoPlayerControl.State == MediaPlayerState.Running) {
				videoPlayerControl.Pause();
			}
			trimBar.Position = seconds;
		}

		/// <summary>
		/// Saves to the subtitle path chosen by GetSubtitlesPath, with no cancellation.
		/// </summary>
		private Task SaveCurrentSubtitlesAsync()
		{
			return SaveSubtitlesAsync(GetSubtitlesPath(), CancellationToken.None);
		}

		/// <summary>
		/// Writes subtitles into MP4 files through the SubtitleEmbedder calls. It releases the
		/// player first and reloads it at the same position afterwards. When neither file is an MP4
		/// it only reloads the .srt.
		/// </summary>
		private async Task SaveSubtitlesAsync(string subtitles, CancellationToken cancellation)
		{
			// A second save while one is running throws instead of waiting.
			if (isUpdatingSubtitles) {
				throw new InvalidOperationException("A subtitle update is already in progress. Save again when it finishes.");
			}

			if (!string.Equals(Path.GetExtension(playedFilePath), ".mp4", StringComparison.OrdinalIgnoreCase)
				&& !string.Equals(Path.GetExtension(FilePath), ".mp4", StringComparison.OrdinalIgnoreCase)) {
				LoadSubtitles();
				return;
			}

			// Without the installer path nothing is embedded, and the IOException tells the caller
			// the .srt itself was kept.
			string videoPackInstallerPath = VideoFileUtility.InstallVideoPack();
			if (string.IsNullOrEmpty(videoPackInstallerPath)) {
				throw new IOException("The SRT was saved, but embedding requires the Video Pack. Save again to retry.");
			}

			double position = videoPlayerControl.kfd();
			bool wasPlaying = videoPlayerControl.State == MediaPlayerState.Running;
			bool parentWasEnabled = Enabled;
			// The window is disabled only when it owns no modal form, and only in that case is it
			// enabled again at the end.
			bool disableParent = System.Linq.Enumerable.Any(OwnedForms, form => form.Modal) == false;
			Exception failure = null;
			isUpdatingSubtitles = true;
			if (disableParent) {
				Enabled = false;
			}

			try {
				try {
					await videoPlayerControl.kex().ConfigureAwait(true);
					// Despite its name, playsSource is true when the played file is not FilePath,
					// for example a companion video.
					bool playsSource = !string.Equals(Path.GetFullPath(playedFilePath), Path.GetFullPath(FilePath),
						StringComparison.OrdinalIgnoreCase);
					bool sourceUpdated = string.Equals(Path.GetFullPath(subtitles),
						Path.GetFullPath(Path.ChangeExtension(FilePath, ".srt")), StringComparison.OrdinalIgnoreCase);
					// SubtitleEmbedder.jzy runs on the played file unless a different file is
					// playing and the subtitles being saved are FilePath's own .srt.
					if (!playsSource || !sourceUpdated) {
						await SubtitleEmbedder.jzy(videoPackInstallerPath, playedFilePath, subtitles, cancellation).ConfigureAwait(true);
					}
					// When a different file plays and FilePath is an MP4, FilePath is also updated
					// through jzx, using the stored clip start (0 if none), the clip duration and
					// aifx (1.0 if none).
					if (playsSource && string.Equals(Path.GetExtension(FilePath), ".mp4", StringComparison.OrdinalIgnoreCase)) {
						var editable = VideoDocument.Load(FilePath);
						// If the subtitles were not FilePath's .srt and the document has no aifx,
						// jzx is not run and the IOException is raised.
						if (!sourceUpdated && editable?.aifx == null) {
							throw new IOException("The source subtitles were saved. Export the video again to update the workspace MP4: its previous export speed was not recorded by this older version.");
						}
						var clip = editable?.aifw;
						await SubtitleEmbedder.jzx(videoPackInstallerPath, FilePath, subtitles,
							clip?.ClipStart ?? 0.0, clip?.Duration, editable?.aifx ?? 1.0,
							cancellation).ConfigureAwait(true);
					}
				} catch (Exception caught) {
					failure = caught;
					throw;
				}
			} finally {
				// The reload runs whether or not the save succeeded. A reload error is swallowed
				// only when the save already failed, so the save's own error is the one that
				// propagates.
				try {
					try {
						if (IsDisposed == false && videoPlayerControl.IsDisposed == false) {
							await videoPlayerControl.kez(playedFilePath, false, VideoPlayerControl.kek).ConfigureAwait(true);
							videoPlayerControl.SetPosition(position);
							LoadSubtitles();
							if (wasPlaying) {
								videoPlayerControl.Resume();
							}
						}
					} catch (Exception e) when (failure != null) {
						Log.Exception("ReloadAfterSubtitleUpdate", e);
					}
				} finally {
					// Always clears the flag, and re-enables the window only if it was disabled
					// here and has not been disposed.
					isUpdatingSubtitles = false;
					if (IsDisposed == false && disableParent) {
						Enabled = parentWasEnabled;
					}
				}
			}
		}
		#endregion
	}
}
