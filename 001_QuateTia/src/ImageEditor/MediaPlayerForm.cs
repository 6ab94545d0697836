/*
 * Shows a video in a themed player window where the user can trim it, pick an output format,
 * export still frames, normalize the sound of MP4 files and edit subtitles. The constructor
 * chooses which file to play and configures the buttons for playback or recording mode. OnShown
 * then starts PlayFileAsync, which loads the trim bar and subtitles. From then on, player position
 * events and trim-bar callbacks keep the trim bar, the duration label and the subtitle editor in
 * step. Closing runs through OnFormClosing, which may ask for confirmation and calls
 * ProcessVideoOutput to check whether a conversion needs the Video Pack. The flags
 * isNormalizingSound and isUpdatingSubtitles block closing while the player is released for file
 * rewriting, and outputFormatOverride carries a GIF choice from SaveAndClose into the close path.
 */
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.Screenpresso.Properties;
using QuateTia.RalreTro;
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ImageEditor
{
    partial class MediaPlayerForm : ThemedForm
    {
        /// <summary>
        /// One static logger shared by every instance of the form.
        /// </summary>
        private static readonly XLogger log = new XLogger("MediaPlayerForm", false);
        /// <summary>
        /// Kept only to be appended to the exception report location in BtnFormat_Click.
        /// </summary>
        private readonly string caller;
        /// <summary>
        /// Conversion choices loaded from settings for FilePath and edited by the format dialog.
        /// UpdateVideoConvertionParameters copies them into the caller's object.
        /// </summary>
        private readonly VideoConverterParameters parameters;
        /// <summary>
        /// Set to Gif by SaveAndClose for the GIF save button and takes precedence over
        /// parameters.Format. It is reset to null whenever the close is cancelled or does not end
        /// with OK.
        /// </summary>
        private VideoFormatType? outputFormatOverride;
        /// <summary>
        /// Scope returned by XDpiAware.Activate in the constructor and released at the end of
        /// Dispose.
        /// </summary>
        private IDisposable dpiAwareness;
        /// <summary>
        /// Path actually opened in the player. It can differ from FilePath when the constructor
        /// picks the existing original file or PlayFileAsync swaps in a playable source for ogv,
        /// gif, apng or webp.
        /// </summary>
        private string playedFilePath;
        /// <summary>
        /// True once PlayFileAsync has called ChangeFourCC(..., true) on the played file, so that
        /// Dispose calls it again with false.
        /// </summary>
        private bool fourCCChanged;
        /// <summary>
        /// Non-null only while videoPlayerControl is reparented into the borderless full-screen
        /// window.
        /// </summary>
        private Form fullScreenForm;
        /// <summary>
        /// Set when a trim drag paused a running video, so TrimBar_CursorEndChange knows to resume
        /// it.
        /// </summary>
        private bool wasRunning;
        /// <summary>
        /// Set by trimming or by accepting the format dialog. In playback mode it decides whether
        /// the title-bar close reports OK or Cancel.
        /// </summary>
        private bool modified;
        /// <summary>
        /// Makes AdaptFormSize run only on the first transition to the Running state.
        /// </summary>
        private bool firstPlayback = true;
        /// <summary>
        /// ResetExportImageButton returns at once while this is null.
        /// </summary>
        private System.Windows.Forms.Timer exportTimer;
        private readonly string filePath;
        private readonly bool forPlayback;
        private System.ComponentModel.IContainer components;
        private Panel pnlMainVideo;
        private VideoPlayerControl videoPlayerControl;
        private SaveFileDialog saveFileDialog;
        private XButton btnPlayPause;
        private XButton btnSaveToVideo;
        private XButton btnDelete;
        private Label lblDuration;
        private XButton btnFormat;
        private ToolTip toolTip;
        private XButton btnExportImage;
        private XTitleBarHelpButton btnHelp;
        private LinkLabel lnkBuyPro;
        private XButton btnSaveToGif;
        private ContextMenuStrip videoContextMenuStrip;
        private XToolStripMenuItem formatToolStripMenuItem;
        private TrimSlider trimBar;
        private PlaybackPanel playbackPanel;
        private CheckBox chkOriginalSize;
        private XButton btnMetadata;
        private XButton btnNormalizeSound;
        /// <summary>
        /// True while NormalizeSoundAsync has released the player and is rewriting files. It blocks
        /// closing, a second normalization and subtitle embedding.
        /// </summary>
        private bool isNormalizingSound;
        private XButton btnSubtitles;
        private ToolStripMenuItem showSubtitlesMenuItem;
        /// <summary>
        /// Non-modal subtitle editor, if open. FormClosedHandler disposes it and sets this field
        /// back to null.
        /// </summary>
        private SubtitleEditorForm subtitleEditor;
        /// <summary>
        /// True while SaveSubtitlesAsync has released the player. It blocks closing, sound
        /// normalization and a second subtitle save.
        /// </summary>
        private bool isUpdatingSubtitles;


        /// <summary>
        /// Builds the controls, chooses the played file, loads the conversion parameters and
        /// localizes the texts. It then switches between playback mode (a Close button, format
        /// changes applied through Apply) and recording mode (save buttons, and closing deletes the
        /// recording), and leaves the controls disabled until OnShown has playback running.
        /// </summary>
        public MediaPlayerForm(string filePath, bool forPlayback, string caller)
        {
            log.StartMethod("ctor", "filePath", filePath, "forPlayback", forPlayback, "forPlayback", forPlayback, "caller", caller);
            // Activated before InitializeComponents, so the controls are created inside the
            // DPI-awareness scope that Dispose releases.
            dpiAwareness = XDpiAware.Activate("MediaPlayerForm.Ctor", true);
            InitializeComponents();
            lblDuration.Font = new Font(lblDuration.Font, FontStyle.Bold);
            toolTip.SetToolTip(trimBar, trimBar.AccessibleDescription);
            // Both null and empty paths raise ArgumentNullException.
            if (string.IsNullOrEmpty(filePath))
                throw new ArgumentNullException("filePath");
            this.filePath = filePath;
            this.caller = caller;
            // The played file stays FilePath when GetVideoFileExisting returns null, when the
            // workspace file from GetPressoVideoFile is missing, or when the saved state only
            // normalizes sound. Only when an existing file is found, the workspace file exists and
            // more than sound normalization was saved does the player open existingPath instead.
            string existingPath = EditableVideo.GetVideoFileExisting(FilePath);
            string workspacePath = EditableVideo.GetPressoVideoFile(FilePath, false);
            if (existingPath == null || !File.Exists(workspacePath) || OnlyNormalizesSound(FilePath))
            {
                this.playedFilePath = FilePath;
                log.Debug("ctor", 1, "this.playedFilePath", playedFilePath);
            }
            else
            {
                this.playedFilePath = existingPath;
                log.Debug("ctor", 2, "this.playedFilePath", playedFilePath);
            }
            // Settings are read for the constructor argument, which equals FilePath because of the
            // assignment above.
            parameters = VideoConverterParameters.FromSettings(filePath);
            InitializeMenus();
            InitializeVideoPlayer();
            this.forPlayback = forPlayback;
            lblDuration.Text = string.Empty;
            chkOriginalSize.Text = Resources2.OriginalSize;
            btnFormat.Text = Resources2.Format;
            // Removes the mnemonic ampersand so the accessible name and tooltip read as plain
            // text, for example "&Play" becomes "Play".
            btnPlayPause.AccessibleName = Resources2.Play.Replace("&", string.Empty);
            toolTip.SetToolTip(btnPlayPause, btnPlayPause.AccessibleName);
            lnkBuyPro.Text = Resources2.CreateUnbrandedVideos;
            // The ampersand is removed first and the ellipsis is then replaced, so a resource of
            // "&Save..." becomes "Save (&GIF)" with G as the new mnemonic.
            btnSaveToGif.Text = Resources2.Save.Replace("&", string.Empty).Replace("...", " (&GIF)");
            formatToolStripMenuItem.Text = Resources2.Format;
            btnDelete.Text = Resources2.Delete;
            btnExportImage.Text = Resources2.ExportImage;
            btnMetadata.AccessibleName = Resources2.Metadata.Replace("&", string.Empty);
            toolTip.SetToolTip(btnMetadata, btnMetadata.AccessibleName);
            Text = string.Format(Resources2.OMediaPlayer, AppInfo.Title);
            log.Debug("ctor", 3, "forPlayback", forPlayback);
            // In playback mode both save buttons start hidden. The format button stays available,
            // and Delete becomes Close with the close icon, because the file being played is not a
            // fresh recording to discard.
            if (forPlayback)
            {
                btnFormat.Visible = true;
                btnSaveToVideo.Visible = false;
                btnSaveToGif.Visible = false;
                toolTip.SetToolTip(btnFormat, Resources2.ChangeVideoFormat);
                btnDelete.Text = Resources2.Close;
                btnDelete.Image = Resources.close32;
                btnDelete.ImageKey = "close";
            }
            else
            {
                toolTip.SetToolTip(btnFormat, Resources2.OutputVideoFormat);
                // Recording mode labels the save button with the format from the loaded settings.
                UpdateSaveToVideoButton();
            }
            // The buy link is hidden for licensed users and for app-store-managed installs.
            if (LicenseManager2.ValidLicense || Installer.IsManagedByAppStore)
                lnkBuyPro.Visible = false;
            // Everything stays disabled until OnShown re-enables it after playback has started.
            // btnDelete is not in that list, so the user can still close while loading.
            SetControlsEnabled(false);
        }


        public string FilePath
        {
            get { return filePath; }
        }


        public bool ForPlayback
        {
            get { return forPlayback; }
        }


        public event EventHandler PlaybackReadied;


        /// <summary>
        /// Fills a caller-supplied parameters object from this form's state. It loads the saved
        /// EditableVideo of the played file, attaches the current trim selection as its clip when
        /// there is one, and copies format, resize, quality, speed and mute. The format comes from
        /// outputFormatOverride when SaveAndClose has set it.
        /// </summary>
        public void UpdateVideoConvertionParameters(VideoConverterParameters parameters)
        {
            log.StartMethod("UpdateVideoConvertionParameters", "parameters", parameters);
            var editableVideo = EditableVideo.Load(playedFilePath);
            var videoClip = GetTargetVideoClip();
            if (videoClip != null)
            {
                // With a trim but no saved state, a new EditableVideo is built from the clip
                // alone.
                if (editableVideo == null)
                {
                    editableVideo = new EditableVideo(videoClip, null);
                }
                else
                {
                    // When the selection covers the whole media, videoClip is null and a loaded
                    // state keeps its stored Clip as it is.
                    editableVideo.Clip = GetTargetVideoClip();
                }
            }
            parameters.EditableVideo = editableVideo;
            parameters.Format = outputFormatOverride ?? this.parameters.Format;
            parameters.ResizePreset = this.parameters.ResizePreset;
            parameters.ResizeType = this.parameters.ResizeType;
            parameters.Quality = this.parameters.Quality;
            parameters.Speed = this.parameters.Speed;
            parameters.Mute = this.parameters.Mute;
        }


        /// <summary>
        /// Turns the trim bar selection into a VideoClip, or returns null when there is no
        /// selection or nothing is trimmed. ClipStart is set only when the selection starts after
        /// 0, and Duration only when it ends before MediaLength. For 10 s of media, a selection of
        /// 2–10 gives ClipStart 2 with no Duration, 0–6 gives Duration 6 only, and 0–10 gives null.
        /// </summary>
        public VideoClip GetTargetVideoClip()
        {
            // The step marker records how far the method got, and ScreenStepException reports it
            // if anything throws.
            string step = "1";
            try
            {
                var editableClip = trimBar.Selection;
                if (editableClip == null)
                    return null;
                log.StartMethod("GetTargetVideoClip");
                VideoClip vc = new VideoClip();
                step = "2";
                if (editableClip.ClipStart > 0)
                    vc.ClipStart = editableClip.ClipStart;
                step = "3";
                if (editableClip.ClipEnd < trimBar.MediaLength)
                    vc.Duration = editableClip.Duration;
                step = "4";
                if (vc.ClipStart == null && vc.Duration == null)
                    return null;
                return vc;
            }
            catch (Exception ex)
            {
                log.Exception("GetTargetVideoClip", ex);
                throw new ScreenStepException("MediaPlayerForm", "GetTargetVideoClip", step, ex);
            }
        }


        /// <summary>
        /// Formats seconds as h:mm:ss.cc with hundredths. For 75.456, the TimeSpan is 1 min 15 s
        /// 456 ms, and 456 / 10 rounds to 46, giving "0:01:15.46". The Math.Min clamp keeps 995–999
        /// ms at 99 instead of the three-digit 100.
        /// </summary>
        internal static string FormatTimecode(double position)
        {
            TimeSpan ts = new TimeSpan(0, 0, 0, (int)position, (int)(1000 * (position - (int)position)));
            return string.Format("{0}:{1:00}:{2:00}.{3:00}", ts.Hours, ts.Minutes, ts.Seconds,
                (int)Math.Min(99, Math.Round(ts.Milliseconds / 10.0)));
        }


        /// <summary>
        /// Starts playback and races it against VideoPlayerControl.StartupTimeout. If the timeout
        /// wins, the save button is enabled early so a slow start does not block saving a
        /// recording, and the method then keeps waiting for playback. Success enables the controls
        /// and raises PlaybackReadied. Failures may offer to restore the original file, show an
        /// error and, in playback mode, close the form with Cancel.
        /// </summary>
        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (DesignMode)
                return;
            try
            {
                XWindowUtils.SetForegroundWindow(this);
                var showVideoTask = PlayFileAsync();
                // WhenAny does not cancel the playback task. It only tells whether the delay
                // finished first.
                Task completed = await Task.WhenAny(showVideoTask, Task.Delay(VideoPlayerControl.StartupTimeout));
                if (completed != showVideoTask && !IsDisposed)
                {
                    log.Info("OnShown", 1, "slowPlaybackStart", true, "ForPlayback", ForPlayback);
                    EnableSaveButton();
                }
                // Awaiting the task again rethrows any exception it ended with, so the catch
                // blocks below see playback failures.
                await showVideoTask;
                if (!IsDisposed)
                {
                    SetControlsEnabled(true);
                    PlaybackReadied?.Invoke(this, EventArgs.Empty);
                }
            }
            catch (OperationCanceledException)
            { }
            catch (Exception ex)
            {
                log.Exception("OnShown", ex);
                if (!IsDisposed)
                {
                    // For errors of the ExtractionException kind, a successful restore replays the
                    // file and ends the handler. A refused or failed restore falls through, and no
                    // exception report follows because RestoreOriginalAsync has already told the
                    // user.
                    bool isUnloadFailure = ExtractionException.ContainsOwnException(ex);
                    if (isUnloadFailure && await RestoreOriginalAsync())
                        return;
                    EnableSaveButton();
                    // A missing player library gets a dedicated security-policy message instead of
                    // the generic exception report.
                    if (LibVlcLoader.IsMissingLibraryError(ex))
                        XMessageBox.ShowError(this, Resources2.VideoPlayerBlockedBySecurityPolicy, Text);
                    else if (!isUnloadFailure)
                        ExceptionReportForm.ShowException(this, ex, "MediaPlayerForm.OnShown");
                    if (ForPlayback)
                    {
                        DialogResult = DialogResult.Cancel;
                        Close();
                    }
                }
            }
        }


        /// <summary>
        /// Offers to overwrite FilePath with the copy found by GetVideoFileExisting, then replays
        /// it. It refuses with a "cannot be played" message when there is no copy, when the
        /// extensions differ, when the copy is the file that just failed, or when the copy is
        /// empty. It returns true only when the replay succeeded or was cancelled, so that OnShown
        /// shows nothing further.
        /// </summary>
        private async Task<bool> RestoreOriginalAsync()
        {
            string original = EditableVideo.GetVideoFileExisting(FilePath);
            string title = Path.GetFileName(FilePath);
            if (original == null || !string.Equals(Path.GetExtension(original), Path.GetExtension(FilePath), StringComparison.OrdinalIgnoreCase) ||
                string.Equals(Path.GetFullPath(original), Path.GetFullPath(playedFilePath), StringComparison.OrdinalIgnoreCase) || new FileInfo(original).Length <= 0)
            {
                string message = string.Format(Resources2.VideoCannotBePlayed0, title);
                XMessageBox.ShowError(this, message, Text);
                return false;
            }
            // The dispose check after the dialog covers the form closing while the question was
            // open.
            if (XMessageBox.Show(this, string.Format(Resources2.VideoCannotBePlayedRestoreOriginal0, title), Text,
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes || IsDisposed)
                return false;
            try
            {
                // The player is released before File.Copy overwrites FilePath, which may be the
                // file it had open.
                await videoPlayerControl.ReleasePlayer();
                File.Copy(original, FilePath, true);
                log.Info("RestoreOriginalAsync", 1, "original", original, "filePath", FilePath);
                // After the restore, playback uses FilePath itself instead of the failed file.
                playedFilePath = FilePath;
                await PlayFileAsync();
                if (!IsDisposed)
                {
                    SetControlsEnabled(true);
                    PlaybackReadied?.Invoke(this, EventArgs.Empty);
                }
                return true;
            }
            catch (OperationCanceledException)
            {
                return true;
            }
            catch (Exception ex)
            {
                log.Exception("RestoreOriginalAsync", ex);
                if (!IsDisposed)
                    ExceptionReportForm.ShowException(this, ex, "MediaPlayerForm.RestoreOriginalAsync");
                return false;
            }
        }


        /// <summary>
        /// Only recording mode has a visible save-to-video button. In playback mode it appears only
        /// through Apply.
        /// </summary>
        private void EnableSaveButton()
        {
            if (!ForPlayback)
                btnSaveToVideo.Enabled = true;
        }


        /// <summary>
        /// Enables or disables the playback and editing controls together. It also updates the
        /// normalize-sound button, which adds its own conditions on top of the enabled flag.
        /// </summary>
        private void SetControlsEnabled(bool enabled)
        {
            Control[] controls = { btnPlayPause, trimBar, btnFormat, btnSaveToVideo,
                btnSaveToGif, btnExportImage, btnMetadata, btnSubtitles, chkOriginalSize, videoPlayerControl };
            for (int i = 0; i < controls.Length; i++)
                controls[i].Enabled = enabled;
            videoContextMenuStrip.Enabled = enabled;
            UpdateNormalizeSoundButton(enabled);
        }


        /// <summary>
        /// Centers the small controls vertically in the strip between the video panel and the
        /// duration label. For a panel bottom of 400 and a label top of 440, centerY is 420, so a
        /// 24-pixel-high button gets Top 408.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // OnLayout can run during InitializeComponents before these fields are assigned.
            if (pnlMainVideo == null || lblDuration == null)
                return;
            int centerY = (pnlMainVideo.Bottom + lblDuration.Top) / 2;
            CenterVertically(chkOriginalSize, centerY);
            CenterVertically(btnExportImage, centerY);
            CenterVertically(btnMetadata, centerY);
            CenterVertically(btnSubtitles, centerY);
            CenterVertically(btnNormalizeSound, centerY);
        }


        private static void CenterVertically(Control control, int centerY)
        {
            if (control != null)
                control.Top = centerY - control.Height / 2;
        }


        /// <summary>
        /// Scales the context menu's image size with the DPI factor together with the form, capping
        /// each side at 255. A 16×16 size with factor 1.5 becomes 24×24. A scaling exception is
        /// logged and swallowed so the form still opens.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            try
            {
                // Only scaling requests that include width resize the menu images, so the scale is
                // not applied twice.
                if (videoContextMenuStrip != null && specified.HasFlag(BoundsSpecified.Width))
                {
                    videoContextMenuStrip.ImageScalingSize = new Size(
                        (int)Math.Min(255, videoContextMenuStrip.ImageScalingSize.Width * factor.Width),
                        (int)Math.Min(255, videoContextMenuStrip.ImageScalingSize.Height * factor.Height));
                }
                base.ScaleControl(factor, specified);
            }
            catch (Exception ex)
            {
                log.Exception("ScaleControl", ex);
            }
        }


        /// <summary>
        /// Runs the closing checks in order: refuse while a file rewrite is running, close the
        /// subtitle editor, confirm deletion in recording mode, then let ProcessVideoOutput cancel
        /// if a needed Video Pack is not installed. Only after base.OnFormClosing has left the
        /// close uncancelled is the player's startup cancelled. The finally block drops a pending
        /// GIF override whenever the close ends up cancelled.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            try
            {
                if (isUpdatingSubtitles || isNormalizingSound)
                {
                    e.Cancel = true;
                    return;
                }
                if (subtitleEditor != null && !subtitleEditor.IsDisposed)
                {
                    subtitleEditor.Close();
                    // The editor can refuse to close. When it does close, FormClosedHandler has
                    // already set the field to null, so a field that is still set means the close
                    // was refused.
                    if (subtitleEditor != null && !subtitleEditor.IsDisposed)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                // In recording mode, any close without OK (Delete, Escape, the title bar in some
                // cases) discards the recording, so the user is asked first.
                if (!ForPlayback && DialogResult != DialogResult.OK)
                {
                    if (XMessageBox.Show(this, Resources2.AreYouSureYouWantToDeleteTheCurrentRecordedVideo, Text,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                // The real installer is passed here, while SaveAndClose's callers and any other
                // code can call ProcessVideoOutput with their own installer function.
                ProcessVideoOutput(e, () => new Installer(this).InstallVideoPack());
                if (e.Cancel)
                    return;
                base.OnFormClosing(e);
                if (!e.Cancel)
                    videoPlayerControl.CancelStartup();
            }
            catch (FileNotFoundException)
            {
            }
            catch (Exception ex)
            {
                // Any other failure keeps the form open and reports the exception.
                e.Cancel = true;
                log.Exception("OnFormClosing", ex);
                ExceptionReportForm.ShowException(this, ex, "MediaPlayerForm.OnFormClosing");
            }
            finally
            {
                if (e.Cancel)
                    outputFormatOverride = null;
            }
        }


        /// <summary>
        /// Acts only on an OK close that is not already cancelled. It builds fresh parameters from
        /// settings, overlays the form's trim and format choices, and sets the output path from
        /// FilePath with the chosen format's extension. When VideoConverter says conversion is
        /// needed and installVideoPack returns null, DialogResult is reset to None and the close is
        /// cancelled, so the form stays open.
        /// </summary>
        internal void ProcessVideoOutput(FormClosingEventArgs e, Func<string> installVideoPack)
        {
            if (e.Cancel || DialogResult != DialogResult.OK)
                return;
            VideoConverterParameters parameters = VideoConverterParameters.FromSettings(FilePath);
            UpdateVideoConvertionParameters(parameters);
            parameters.OutputFilePath = VideoConverter.ChangeExtension(FilePath, parameters.Format);
            if (VideoConverter.RequiresConversion(parameters, ForPlayback) && installVideoPack() == null)
            {
                DialogResult = DialogResult.None;
                e.Cancel = true;
            }
        }


        /// <summary>
        /// Keyboard control: Space toggles play/pause, Escape closes, and Left/Right pause and step
        /// the playhead by 0.05 s, for example 3.20 s to 3.25 s. While the play button is disabled,
        /// Space and the arrows are swallowed so nothing reaches a player that is not ready.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (!btnPlayPause.Enabled)
                    switch (keyData)
                    {
                        case Keys.Right:
                        case Keys.Left:
                        case Keys.Space:
                            return true;
                    }
                switch (keyData)
                {
                    case Keys.Space:
                        btnPlayPause.PerformClick();
                        return true;
                    case Keys.Escape:
                        Close();
                        return true;
                    case Keys.Right:
                    case Keys.Left:
                        // In the Stopped state the arrows fall through to the base handler instead
                        // of seeking.
                        if (videoPlayerControl.State != MediaPlayerState.Stopped)
                        {
                            if (videoPlayerControl.State == MediaPlayerState.Running)
                                videoPlayerControl.Pause();
                            double step = (keyData == Keys.Right) ? 0.05 : -0.05;
                            double targetPosition = videoPlayerControl.GetPositionSeconds() + step;
                            trimBar.Playhead = targetPosition;
                            return true;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                log.Exception(XLoggerLevel.Warning, "ProcessCmdKey", ex);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// Prepares the played file, opens it with no timeout (OnShown supplies its own startup
        /// limit), and then loads the trim bar, the secondary title and the subtitles. Cancellation
        /// is rethrown unwrapped so callers can catch OperationCanceledException. Other errors are
        /// wrapped with the step reached.
        /// </summary>
        private async Task PlayFileAsync()
        {
            string step = "0";
            log.StartMethod("PlayFile", "this.playedFilePath", playedFilePath);
            try
            {
                if (string.IsNullOrWhiteSpace(playedFilePath))
                    return;
                switch (MediaHelper.GetExtension(playedFilePath))
                {
                    // The FourCC change is recorded so Dispose can revert it.
                    case "avi":
                        fourCCChanged = VideoConverter.ChangeFourCC(playedFilePath, true);
                        break;
                    case "ogv":
                    case "gif":
                    case "apng":
                    case "webp":
                        // When a playable source exists, it replaces playedFilePath for this and
                        // later operations, and its FourCC is changed the same way as for AVI. If
                        // it is missing, the original file is opened.
                        string playableSource = EditableVideo.GetVideoFile(playedFilePath, false, false);
                        if (File.Exists(playableSource))
                        {
                            playedFilePath = playableSource;
                            fourCCChanged = VideoConverter.ChangeFourCC(playedFilePath, true);
                        }
                        break;
                }
                step = "1";
                // Whether playback starts at once follows the MediaPlayerAutoPlay setting.
                await videoPlayerControl.OpenAsync(playedFilePath, App.Instance.Settings.MediaPlayerAutoPlay, Timeout.InfiniteTimeSpan);
                step = "2";
                InitTrimBar(playedFilePath, videoPlayerControl.MediaDuration);
                Text2 = Path.GetFileName(playedFilePath);
                step = "3";
                LoadSubtitles();
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception ex)
            {
                log.Exception("PlayFile", ex);
                throw new ScreenStepException("MediaPlayerForm", "PlayFile", step, ex);
            }
        }


        /// <summary>
        /// Swaps the play/pause icon, accessible name and tooltip to match the player state. When
        /// the player stops outside a trim drag, the playhead moves to the selection end. The first
        /// Running state also sizes the window to the video's MediaSize.
        /// </summary>
        private void VideoPlayerControl_StateChanged(object sender, StateChangedEventArgs e)
        {
            log.StartMethod("VideoPlayerControl_StateChanged", "e.State", e.State, "firstPlayback", firstPlayback);
            switch (e.State)
            {
                case MediaPlayerState.Stopped:
                case MediaPlayerState.Paused:
                    btnPlayPause.Image = Resources.playBtn32;
                    btnPlayPause.ImageKey = "play";
                    btnPlayPause.AccessibleName = Resources2.Play.Replace("&", string.Empty);
                    toolTip.SetToolTip(btnPlayPause, btnPlayPause.AccessibleName);
                    if (e.State == MediaPlayerState.Stopped && !trimBar.IsResizing && trimBar.Selection != null)
                        trimBar.Playhead = trimBar.Selection.ClipEnd;
                    break;
                case MediaPlayerState.Running:
                    btnPlayPause.Image = Resources.pause32;
                    btnPlayPause.ImageKey = "pause";
                    btnPlayPause.AccessibleName = Resources2.Pause.Replace("&", string.Empty);
                    toolTip.SetToolTip(btnPlayPause, btnPlayPause.AccessibleName);
                    if (firstPlayback)
                    {
                        AdaptFormSize(videoPlayerControl.MediaSize);
                        firstPlayback = false;
                    }
                    break;
            }
        }


        /// <summary>
        /// Fits the window around the video when it is smaller than four fifths of the screen on
        /// both axes and the always-maximize setting is off. Otherwise the window is maximized. On
        /// a 1920×1080 screen the limits are 1536×864, so a 1280×720 video gets a fitted, centered
        /// window and a 1600×900 video a maximized one.
        /// </summary>
        private void AdaptFormSize(Size videoSize)
        {
            log.StartMethod("AdaptFormSize", "videoSize", videoSize);
            var bounds = Screen.GetBounds(this);
            if (videoSize.Width < (bounds.Width * 4) / 5 && videoSize.Height < (bounds.Height * 4) / 5 && !App.Instance.Settings.EditorAlwaysMaximize)
            {
                // The window chrome, meaning everything around the video panel, is added to the
                // video size. The window keeps its minimum size, as Windows itself enforces.
                this.Width = Math.Max(MinimumSize.Width, videoSize.Width + (this.Width - pnlMainVideo.Width));
                this.Height = Math.Max(MinimumSize.Height, videoSize.Height + (this.ClientRectangle.Height - pnlMainVideo.Height));
                CenterToScreen();
            }
            else
                WindowState = FormWindowState.Maximized;
            UpdateVideoBounds();
            log.Debug("AdaptFormSize", 0, "end", true);
        }


        /// <summary>
        /// Docking already follows panel resizes, so only original-size mode needs the bounds
        /// recomputed.
        /// </summary>
        private void PnlMainVideo_ClientSizeChanged(object sender, EventArgs e)
        {
            try
            {
                if (!chkOriginalSize.Checked)
                    return;
                UpdateVideoBounds();
            }
            catch (Exception ex)
            {
                log.Exception(XLoggerLevel.Warning, "PnlMainVideo_ClientSizeChanged", ex);
            }
        }


        private void ChkOriginalSize_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                UpdateVideoBounds();
            }
            catch (Exception ex)
            {
                log.Exception(XLoggerLevel.Warning, "ChkOriginalSize_CheckedChanged", ex);
            }
        }


        /// <summary>
        /// In original-size mode the player is undocked at the video's native size and centered on
        /// each axis where it is smaller than the panel. Where it is larger, it starts at 0 and is
        /// cropped by the panel. An 800×600 panel with a 640×360 video gives X 80 and Y 120.
        /// </summary>
        private void UpdateVideoBounds()
        {
            if (chkOriginalSize.Checked)
            {
                Size videoSize = videoPlayerControl.MediaSize;
                videoPlayerControl.Dock = DockStyle.None;
                Rectangle bounds = new Rectangle(0, 0, videoSize.Width, videoSize.Height);
                if (videoSize.Width < pnlMainVideo.Width)
                    bounds.X = (pnlMainVideo.Width - videoSize.Width) / 2;
                if (videoSize.Height < pnlMainVideo.Height)
                    bounds.Y = (pnlMainVideo.Height - videoSize.Height) / 2;
                videoPlayerControl.Bounds = bounds;
            }
            else
                videoPlayerControl.Dock = DockStyle.Fill;
        }


        /// <summary>
        /// Loads the trim bar with the media length and any saved trim. A saved ClipStart 2 with
        /// Duration 5 gives a selection of 2–7, Duration 5 alone gives an end of 5, and no saved
        /// Duration ends at the media length. Without a saved state a null clip is passed. A
        /// duration of zero or less leaves the trim bar unloaded.
        /// </summary>
        private void InitTrimBar(string filePath, double duration)
        {
            log.StartMethod("InitTrimBar", "filePath", filePath, "duration", duration);
            if (duration <= 0)
                return;
            TcClip moveableClip = null;
            var editableVideo = EditableVideo.Load(filePath);
            if (editableVideo != null)
            {
                moveableClip = new TcClip();
                if (editableVideo.Clip.ClipStart != null)
                    moveableClip.ClipStart = editableVideo.Clip.ClipStart.Value;
                if (editableVideo.Clip.Duration != null)
                {
                    if (editableVideo.Clip.ClipStart != null)
                        moveableClip.ClipEnd = editableVideo.Clip.ClipStart.Value + editableVideo.Clip.Duration.Value;
                    else
                        moveableClip.ClipEnd = editableVideo.Clip.Duration.Value;
                }
                else
                    moveableClip.ClipEnd = duration;
            }
            trimBar.Load(duration, moveableClip);
            log.Debug("InitTrimBar", 0, "end", true);
        }


        /// <summary>
        /// Sets the dialog result for the title-bar close. An unmodified playback session closes as
        /// Cancel; everything else closes as OK, which skips the delete prompt and lets
        /// ProcessVideoOutput apply the edits.
        /// </summary>
        private void TitleBarCloseButton_Click(object sender, EventArgs e)
        {
            log.StartMethod("TitleBarCloseButton_Click");
            try
            {
                DialogResult = ((ForPlayback && !modified) ? DialogResult.Cancel : DialogResult.OK);
            }
            catch (Exception ex)
            {
                log.Exception("TitleBarCloseButton_Click", ex);
            }
        }


        /// <summary>
        /// Toggles full screen by moving the player control into a borderless, topmost, black
        /// window that covers the current screen. A second click, or a character key in that window
        /// thanks to KeyPreview, moves it back.
        /// </summary>
        private void VideoPlayerControl_Click(object sender, EventArgs e)
        {
            try
            {
                log.StartMethod("VideoPlayerControl_Click");
                if (fullScreenForm == null)
                {
                    log.Info("VideoPlayerControl_Click", 1);
                    fullScreenForm = new Form
                    {
                        BackColor = Color.Black,
                        Bounds = Screen.GetBounds(this),
                        StartPosition = FormStartPosition.Manual,
                        FormBorderStyle = FormBorderStyle.None,
                        KeyPreview = true,
                        TopMost = true
                    };
                    fullScreenForm.KeyPress += FullScreenForm_RestoreVideoWindow;
                    fullScreenForm.Controls.Add(videoPlayerControl);
                    log.Info("VideoPlayerControl_Click", 2);
                    fullScreenForm.Show();
                }
                else
                    FullScreenForm_RestoreVideoWindow(sender, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                log.Exception("VideoPlayerControl_Click", ex);
            }
        }


        /// <summary>
        /// The player is put back into the panel before the full-screen form is disposed, because
        /// disposing a form also disposes the controls it still contains. The KeyPress handler is
        /// removed so the disposed form keeps no reference.
        /// </summary>
        private void FullScreenForm_RestoreVideoWindow(object sender, EventArgs e)
        {
            try
            {
                if (fullScreenForm == null)
                    return;
                log.StartMethod("FullScreenForm_RestoreVideoWindow");
                pnlMainVideo.Controls.Add(videoPlayerControl);
                fullScreenForm.KeyPress -= FullScreenForm_RestoreVideoWindow;
                fullScreenForm.Dispose();
                fullScreenForm = null;
            }
            catch (Exception ex)
            {
                log.Exception("FullScreenForm_RestoreVideoWindow", ex);
            }
        }


        /// <summary>
        /// Keeps the playhead inside the trim selection during playback. Positions before the start
        /// are shown as the start. Reaching the end stops the player and leaves full screen. The
        /// trim bar, duration label and subtitle editor are then moved to the clamped position.
        /// Updates are skipped during a trim drag so they do not fight the drag.
        /// </summary>
        private void VideoPlayerControl_PositionChanged(object sender, EventArgs e)
        {
            try
            {
                if (trimBar.IsResizing)
                    return;
                TcClip ec = trimBar.Selection;
                if (ec != null)
                {
                    double position = videoPlayerControl.GetPositionSeconds();
                    if (position < ec.ClipStart)
                        position = ec.ClipStart;
                    if (position >= ec.ClipEnd)
                    {
                        videoPlayerControl.Stop();
                        position = ec.ClipEnd;
                        if (fullScreenForm != null)
                            FullScreenForm_RestoreVideoWindow(this, EventArgs.Empty);
                    }
                    trimBar.SeekTo(position);
                    UpdateDurationLabel(position);
                    SyncSubtitleEditorPosition(position);
                }
            }
            catch (Exception ex)
            {
                log.Exception("VideoPlayerControl_PositionChanged", ex);
            }
        }


        private void BtnPlayPause_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnPlayPause_Click");
            try
            {
                if (trimBar == null || IsDisposed)
                    return;
                if (videoPlayerControl.State == MediaPlayerState.Running)
                {
                    videoPlayerControl.Pause();
                }
                else
                {
                    // With a selection of 2–10 s and the playhead at 9.7, the playhead jumps back
                    // to 2 before resuming.
                    if (trimBar.Selection != null && trimBar.Playhead > trimBar.Selection.ClipEnd - 0.5) //A little bit of error is tolerated to resume.
                        trimBar.Playhead = trimBar.Selection.ClipStart;
                    videoPlayerControl.Resume();
                }
            }
            catch (Exception ex)
            {
                log.Exception("BtnPlayPause_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "MediaPlayerForm.BtnPlayPause_Click");
            }
        }


        /// <summary>
        /// Shared by both save buttons. The sender decides whether the output is forced to GIF.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnSave_Click");
            try
            {
                SaveAndClose(sender == btnSaveToGif, Close);
            }
            catch (Exception ex)
            {
                log.Exception("BtnSave_Click", ex);
            }
        }


        /// <summary>
        /// Sets the format override before calling close, so the OnFormClosing path sees it through
        /// UpdateVideoConvertionParameters. The override is cleared again if close throws or the
        /// form does not end with OK. Close is passed in as an action so the same steps can run
        /// with another close routine.
        /// </summary>
        internal void SaveAndClose(bool saveAsGif, Action close)
        {
            outputFormatOverride = saveAsGif ? VideoFormatType.Gif : null;
            try
            {
                close();
            }
            catch
            {
                outputFormatOverride = null;
                throw;
            }
            if (DialogResult != DialogResult.OK)
                outputFormatOverride = null;
        }


        /// <summary>
        /// Saves the frame shown by the player to the default screenshot path with the configured
        /// quality, and shows the exported state only when saving succeeded. A null frame does
        /// nothing. The using block disposes the frame in every case.
        /// </summary>
        private void BtnExportImage_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnExportImage_Click");
            ResetExportImageButton();
            try
            {
                using (Image image = videoPlayerControl.GetCurrentImage())
                {
                    if (image == null)
                        return;
                    var imagePath = CustomSettings.GetDefaultScreenShotFilePath("screenshot");
                    if (MediaHelper.SaveToFile(image, imagePath, App.Instance.Settings.ScreenshotQuality, true, true, true))
                        ShowImageExported();
                }
            }
            catch (Exception ex)
            {
                log.Exception("BtnExportImage_Click", ex);
                XMessageBox.ShowError(this, ex.Message, "MediaPlayerForm.BtnExportImage_Click");
            }
        }


        /// <summary>
        /// Stops the timer and restores the export button's icon and text. Before any export has
        /// started the timer, there is nothing to reset.
        /// </summary>
        private void ResetExportImageButton()
        {
            if (exportTimer == null)
                return;
            exportTimer.Stop();
            btnExportImage.Image = Resources.export16;
            btnExportImage.ImageKey = "exportwhite";
            btnExportImage.Text = Resources2.ExportImage;
        }


        /// <summary>
        /// Shows metadata for the file actually being played, which may differ from FilePath.
        /// </summary>
        private void BtnMetadata_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnMetadata_Click");
            try
            {
                using (MetadataForm xp = new MetadataForm(playedFilePath))
                    xp.ShowDialog();
            }
            catch (Exception ex)
            {
                log.Exception("BtnMetadata_Click", ex);
                XMessageBox.ShowError(this, ex.Message, "MediaPlayerForm.BtnMetadata_Click");
            }
        }


        /// <summary>
        /// Delete and Close both go through Close, so the OnFormClosing checks decide the outcome,
        /// including the deletion prompt in recording mode. A failure resets DialogResult so an
        /// earlier result is not kept.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnDelete_Click");
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                DialogResult = DialogResult.None;
                log.Exception("BtnDelete_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "MediaPlayerForm.BtnDelete_Click");
            }
        }


        /// <summary>
        /// Shows "position / duration" with hundredths, using invariant culture. Outside a drag,
        /// the position is relative to the selection start: selection 2–10 at 5 s shows 0:00:03.00
        /// against trimBar.Duration. While the left edge is dragged to 4 with the end at 10, the
        /// duration is 6. While the right edge is dragged to 8 with the start at 2, the duration is
        /// 6.
        /// </summary>
        private void UpdateDurationLabel(double position)
        {
            if (trimBar.Selection == null)
                return;
            double duration = trimBar.Duration;
            switch (trimBar.ResizeSide)
            {
                case TcResizeType.None:
                    position -= trimBar.Selection.ClipStart;
                    break;
                case TcResizeType.Left:
                    duration = trimBar.Selection.ClipEnd - position;
                    break;
                case TcResizeType.Right:
                    duration = position - trimBar.Selection.ClipStart;
                    break;
            }
            lblDuration.Text = string.Format(CultureInfo.InvariantCulture, "{0} / {1}", FormatTimecode(position), FormatTimecode(duration));
        }


        /// <summary>
        /// Trim-bar callback for starting and ending an edge drag. Starting a drag needs the
        /// video-clipping license. The first trim in playback mode reveals an Apply button and
        /// marks the form modified. A start pauses playback through TrimBar_CursorStartChange, and
        /// an end (None) resumes it and refreshes the label. False goes back to the trim bar on a
        /// refused license or an error.
        /// </summary>
        private bool TrimBar_MediaResize(TcResizeType resizeType, double position)
        {
            try
            {
                if (resizeType != TcResizeType.None && !PurchaseForm.ValidateLicense(this, "videoclipping", false))
                    return false;
                if (!btnSaveToVideo.Visible)
                {
                    btnSaveToVideo.Visible = true;
                    btnSaveToVideo.Text = Resources2.Apply;
                }
                modified = true;
                if (resizeType != TcResizeType.None)
                    return TrimBar_CursorStartChange();
                TrimBar_CursorEndChange();
                UpdateDurationLabel(position);
                return true;
            }
            catch (Exception ex)
            {
                log.Exception("TrimBar_MediaResize", ex);
                ExceptionReportForm.ShowException(this, ex, "MediaPlayerForm.TrimBar_MediaResize");
                return false;
            }
        }


        /// <summary>
        /// Prepares the player for a drag: a running video is paused and remembered for resuming. A
        /// stopped video is loaded with PlayFile and paused so it is out of the Stopped state while
        /// the edge moves. A paused video is left as it is.
        /// </summary>
        private bool TrimBar_CursorStartChange()
        {
            log.StartMethod("TrimBar_CursorStartChange");
            try
            {
                switch (videoPlayerControl.State)
                {
                    case MediaPlayerState.Running:
                        videoPlayerControl.Pause();
                        wasRunning = true;
                        break;
                    case MediaPlayerState.Stopped:
                        videoPlayerControl.PlayFile(playedFilePath);
                        videoPlayerControl.Pause();
                        break;
                }
                return true;
            }
            catch (Exception ex)
            {
                log.Exception("TrimBar_CursorStartChange", ex);
                return false;
            }
        }


        /// <summary>
        /// Moves the player, label and subtitle editor while the trim cursor is dragged. With a
        /// selection of 2–10, a drag to 11 is clamped to 10.
        /// </summary>
        private void TrimBar_CursorChanging(double newPosition)
        {
            log.StartMethod(XLoggerLevel.Debug, "TrimBar_CursorChanging", "newPosition", newPosition);
            try
            {
                TcClip ec = trimBar.Selection;
                if (ec == null)
                    return;
                //Force to be inside the clip margins
                newPosition = Math.Max(newPosition, ec.ClipStart);
                newPosition = Math.Min(newPosition, ec.ClipEnd);

                videoPlayerControl.SetPosition(newPosition);
                UpdateDurationLabel(newPosition);
                SyncSubtitleEditorPosition(newPosition);
            }
            catch (Exception ex)
            {
                log.Exception("TrimBar_CursorChanging", ex);
            }
        }


        /// <summary>
        /// Resumes only when TrimBar_CursorStartChange paused a running video, and clears the flag
        /// so a later drag starts fresh.
        /// </summary>
        private void TrimBar_CursorEndChange()
        {
            log.StartMethod("TrimBar_CursorEndChange", "this.wasRunning", wasRunning);
            try
            {
                if (wasRunning)
                {
                    wasRunning = false;
                    videoPlayerControl.Resume();
                }
            }
            catch (Exception ex)
            {
                log.Exception("TrimBar_CursorEndChange", ex);
            }
        }


        /// <summary>
        /// Opens the converter settings dialog filled with the current parameters and copies the
        /// choices back only on OK. Accepting hides the format button, reveals Apply in playback
        /// mode, marks the form modified and relabels the save button. A cancelled dialog changes
        /// nothing. The step marker is added to the exception report together with the caller.
        /// </summary>
        private void BtnFormat_Click(object sender, EventArgs e)
        {
            string step = "1";
            try
            {
                if (string.IsNullOrWhiteSpace(playedFilePath))
                    return;
                using (VideoConverterSettingsForm fr = new VideoConverterSettingsForm(playedFilePath))
                {
                    var settings = App.Instance.Settings;
                    step = "2a";
                    fr.FormatType = parameters.Format;
                    step = "2b";
                    fr.ResizePreset = parameters.ResizePreset;
                    step = "2c";
                    fr.ResizeType = parameters.ResizeType;
                    step = "2d";
                    fr.QualityType = parameters.Quality;
                    step = "2e";
                    fr.Speed = parameters.Speed;
                    step = "2e";
                    fr.Mute = parameters.Mute;
                    step = "3";
                    if (fr.ShowDialog(this) == DialogResult.OK)
                    {
                        step = "4";
                        btnFormat.Visible = false;
                        if (ForPlayback)
                        {
                            btnSaveToVideo.Visible = true;
                            btnSaveToVideo.Text = Resources2.Apply;
                        }
                        step = "5a";
                        parameters.Format = fr.FormatType;
                        step = "5b";
                        parameters.ResizePreset = fr.ResizePreset;
                        step = "5c";
                        parameters.ResizeType = fr.ResizeType;
                        step = "5d";
                        parameters.Quality = fr.QualityType;
                        step = "5e";
                        parameters.Speed = fr.Speed;
                        step = "5f";
                        parameters.Mute = fr.Mute;
                        modified = true;
                        step = "6";
                        UpdateSaveToVideoButton();
                    }
                }
            }
            catch (Exception ex)
            {
                log.Exception("BtnFormat_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "MediaPlayerForm.BtnFormat_Click.step" + step + ". Caller=" + caller);
            }
        }


        private void BtnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                global::SettingsForms.AboutBox.ShowHelp(this);
            }
            catch (Exception ex)
            {
                log.Exception("BtnHelp_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "MediaPlayerForm.BtnHelp_Click");
            }
        }


        private void LnkBuyPro_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                using (PurchaseForm fr = new PurchaseForm("mediaplayer", FeatureTier.ClickOnPurchaseProMenu))
                    fr.ShowDialog(this);
            }
            catch (Exception ex)
            {
                log.Exception("LnkBuyPro_LinkClicked", ex);
                ExceptionReportForm.ShowException(this, ex, "MediaPlayerForm.LnkBuyPro_LinkClicked");
            }
        }


        /// <summary>
        /// Relabels the save button with the chosen format by replacing the ellipsis in the Save
        /// resource, so "&amp;Save..." becomes "&amp;Save (MP4)". A format without a case leaves
        /// the current text.
        /// </summary>
        private void UpdateSaveToVideoButton()
        {
            string step = "1";
            try
            {
                switch (parameters.Format)
                {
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
            }
            catch (Exception ex)
            {
                log.Exception("UpdateSaveToVideoButton", ex);
                throw new ScreenStepException("MediaPlayerForm", "UpdateSaveToVideoButton", step, ex);
            }
        }


        /// <summary>
        /// Compares extensions ignoring case, so "clip.MP4" counts as MP4.
        /// </summary>
        private bool IsMp4
        {
            get { return string.Equals(Path.GetExtension(FilePath), ".mp4", StringComparison.OrdinalIgnoreCase); }
        }


        /// <summary>
        /// Reads the saved state on every access. A missing state or a load error counts as not
        /// normalized.
        /// </summary>
        private bool IsSoundNormalized
        {
            get
            {
                try { return EditableVideo.Load(FilePath)?.NormalizeSound ?? false; }
                catch (Exception ex) { log.Exception("IsSoundNormalized", ex); return false; }
            }
        }


        /// <summary>
        /// Static so the constructor can call it before the played file is chosen. A load error
        /// counts as false.
        /// </summary>
        private static bool OnlyNormalizesSound(string filePath)
        {
            try { return EditableVideo.Load(filePath)?.OnlyNormalizesSound ?? false; }
            catch (Exception ex) { log.Exception("OnlyNormalizesSound", ex); return false; }
        }


        /// <summary>
        /// The label shows whether the sound is already normalized. The button is enabled only when
        /// the caller allows it, the sound is not normalized and no normalization is running.
        /// </summary>
        private void UpdateNormalizeSoundButton(bool enabled)
        {
            if (btnNormalizeSound == null)
                return;
            bool normalized = IsSoundNormalized;
            btnNormalizeSound.Text = normalized ? Resources2.SoundNormalized : Resources2.NormalizeSound;
            btnNormalizeSound.Enabled = enabled && !normalized && !isNormalizingSound;
        }


        /// <summary>
        /// Normalizes the sound of an MP4 FilePath. It releases the player, keeps an original copy,
        /// measures loudness with the path returned by InstallVideoPack, and records NormalizeSound
        /// in the saved state when a measurement was returned. Afterwards it reopens the played
        /// file at the earlier position, restores the running state, re-enables the form and
        /// reports an error or a missing sound. It returns quietly when busy, when the file is not
        /// MP4, or when InstallVideoPack returns nothing.
        /// </summary>
        private async Task NormalizeSoundAsync()
        {
            if (isNormalizingSound || isUpdatingSubtitles || !IsMp4)
                return;
            log.StartMethod("NormalizeSoundAsync", "FilePath", FilePath, "playedFilePath", playedFilePath);
            string video3d;
            try { video3d = VideoConverter.InstallVideoPack(); }
            catch (Exception ex)
            {
                XMessageBox.ShowError(this, string.Format(Resources2.NormalizeSoundFailed, ex.Message), Text);
                return;
            }
            if (string.IsNullOrEmpty(video3d))
                return;
            // Position and running state are taken before the player is released, so the reload
            // can go back to the same point.
            double position = videoPlayerControl.GetPositionSeconds();
            bool wasRunning = videoPlayerControl.State == MediaPlayerState.Running;
            bool wasEnabled = Enabled;
            double? loudness = null;
            string original = null;
            Exception error = null;
            isNormalizingSound = true;
            btnNormalizeSound.Text = Resources2.NormalizingSound;
            // Disabling the whole form blocks input while the files are being rewritten. The
            // isNormalizingSound flag set above also blocks closing.
            Enabled = false;
            UseWaitCursor = true;
            try
            {
                await videoPlayerControl.ReleasePlayer();
                original = KeepOriginalCopy();
                loudness = await AudioNormalization.MeasureLoudnessAsync(video3d, FilePath, CancellationToken.None);
                if (loudness != null)
                {
                    // Without a saved state a new empty EditableVideo is created, so the flag can
                    // still be saved.
                    var videoState = EditableVideo.Load(FilePath) ?? new EditableVideo(null, null);
                    videoState.NormalizeSound = true;
                    videoState.Save(FilePath);
                }
                log.Info("NormalizeSoundAsync", 1, "measuredLufs", loudness, "keptOriginal", original);
            }
            catch (Exception ex) { error = ex; log.Exception("NormalizeSoundAsync", ex); }
            // When no loudness was measured, because there was no sound or because of an error,
            // the copy made by this run is removed. A null original means an earlier copy already
            // existed and is kept.
            if (loudness == null && original != null)
            {
                try { DeleteKeptOriginal(original); }
                catch (Exception ex) { log.Exception("DeleteKeptOriginal", ex); }
            }
            try
            {
                if (!IsDisposed && !videoPlayerControl.IsDisposed)
                {
                    // Reloads without autoplay. The position and the running state are restored
                    // explicitly afterwards.
                    await videoPlayerControl.OpenAsync(playedFilePath, false, VideoPlayerControl.StartupTimeout);
                    videoPlayerControl.SetPosition(position);
                    LoadSubtitles();
                    if (wasRunning)
                        videoPlayerControl.Resume();
                }
            }
            catch (Exception ex) { log.Exception("ReloadAfterSoundNormalization", ex); }
            finally
            {
                // The flag is cleared before the dispose check, so a form disposed meanwhile still
                // ends with it false.
                isNormalizingSound = false;
                if (!IsDisposed)
                {
                    UseWaitCursor = false;
                    Enabled = wasEnabled;
                    UpdateNormalizeSoundButton(true);
                }
            }
            if (IsDisposed)
                return;
            // An error message takes priority. Otherwise a missing measurement is reported as no
            // sound to normalize.
            if (error != null)
                XMessageBox.ShowError(this, string.Format(Resources2.NormalizeSoundFailed, error.Message), Text);
            else if (loudness == null)
                XMessageBox.Show(this, Resources2.NoSoundToNormalize, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        /// <summary>
        /// Copies FilePath and its .srt file, if one exists, to the path from GetVideoFile. When
        /// GetVideoFileExisting already finds an original, it returns null and copies nothing, so
        /// an earlier original is never replaced. The video copy does not overwrite, while the
        /// subtitle copy does. For "rec.mp4" with "rec.srt", both go to the original path, the
        /// second with an .srt extension.
        /// </summary>
        private string KeepOriginalCopy()
        {
            if (EditableVideo.GetVideoFileExisting(FilePath) != null)
                return null;
            string original = EditableVideo.GetVideoFile(FilePath, true, true);
            File.Copy(FilePath, original, false);
            string sourceSrt = Path.ChangeExtension(FilePath, ".srt");
            if (File.Exists(sourceSrt))
                File.Copy(sourceSrt, Path.ChangeExtension(original, ".srt"), true);
            return original;
        }


        /// <summary>
        /// Removes the copy made by KeepOriginalCopy and its subtitle file, then lets EditableVideo
        /// remove the folder if nothing is left in it.
        /// </summary>
        private static void DeleteKeptOriginal(string original)
        {
            File.Delete(original);
            string originalSrt = Path.ChangeExtension(original, ".srt");
            if (File.Exists(originalSrt))
                File.Delete(originalSrt);
            EditableVideo.DeleteDirectoryIfEmpty(original);
        }


        /// <summary>
        /// Prefers the .srt next to the played file, then the one next to FilePath. If neither
        /// exists, it still returns the played file's .srt path as the place where new subtitles
        /// go.
        /// </summary>
        private string GetSubtitlesPath()
        {
            string current = Path.ChangeExtension(playedFilePath, ".srt");
            if (File.Exists(current))
                return current;
            string source = Path.ChangeExtension(FilePath, ".srt");
            return File.Exists(source) ? source : current;
        }


        /// <summary>
        /// With no menu item, subtitles count as shown. An unchecked item passes null, which turns
        /// them off. Errors are only logged, so subtitle problems never stop playback.
        /// </summary>
        private void LoadSubtitles()
        {
            try
            {
                bool enabled = showSubtitlesMenuItem == null || showSubtitlesMenuItem.Checked;
                videoPlayerControl.SetSubtitles(enabled ? GetSubtitlesPath() : null);
            }
            catch (Exception ex)
            {
                log.Exception("LoadSubtitles", ex);
            }
        }


        /// <summary>
        /// Does nothing unless the subtitle editor is open.
        /// </summary>
        private void SyncSubtitleEditorPosition(double position)
        {
            if (subtitleEditor == null || subtitleEditor.IsDisposed)
                return;
            subtitleEditor.SeekTo(position);
        }


        /// <summary>
        /// Save callback given to SubtitleForm. When neither the played file nor FilePath is MP4,
        /// it only reloads the subtitle file. Otherwise it releases the player and embeds the
        /// subtitles in the played file with SubtitleRunner. For a separate played file with an MP4
        /// source, it also adjusts the subtitles to the saved clip and writes them into FilePath.
        /// The player is always reopened at the earlier position afterwards. Errors are rethrown to
        /// the caller.
        /// </summary>
        private async Task SaveSubtitlesAsync(string subtitles, CancellationToken cancellation)
        {
            // A second save during an update raises an error instead of waiting, and the message
            // tells the user to retry.
            if (isUpdatingSubtitles)
                throw new InvalidOperationException("A subtitle update is already in progress. Save again when it finishes.");
            if (!string.Equals(Path.GetExtension(playedFilePath), ".mp4", StringComparison.OrdinalIgnoreCase) &&
                !string.Equals(Path.GetExtension(FilePath), ".mp4", StringComparison.OrdinalIgnoreCase))
            {
                LoadSubtitles();
                return;
            }
            string video3d = VideoConverter.InstallVideoPack();
            if (string.IsNullOrEmpty(video3d))
                throw new IOException("The SRT was saved, but embedding requires the Video Pack. Save again to retry.");
            double position = videoPlayerControl.GetPositionSeconds();
            bool wasRunning = videoPlayerControl.State == MediaPlayerState.Running;
            bool wasEnabled = Enabled;
            // The form is disabled only when no owned form is modal. When a modal dialog such as
            // SubtitleForm is open, the form's enabled state is left alone.
            bool canDisableForm = !OwnedForms.Any(form => form.Modal);
            Exception error = null;
            isUpdatingSubtitles = true;
            if (canDisableForm)
                Enabled = false;
            try
            {
                await videoPlayerControl.ReleasePlayer();
                // sideFile means the player shows a different file than FilePath. alreadyEmbedded
                // means the saved subtitles are FilePath's own .srt. The played file is rewritten
                // unless both hold.
                bool sideFile = !string.Equals(Path.GetFullPath(playedFilePath), Path.GetFullPath(FilePath), StringComparison.OrdinalIgnoreCase);
                bool alreadyEmbedded = string.Equals(Path.GetFullPath(subtitles), Path.GetFullPath(Path.ChangeExtension(FilePath, ".srt")), StringComparison.OrdinalIgnoreCase);
                if (!sideFile || !alreadyEmbedded)
                    await SubtitleRunner.RunToolAsync(video3d, playedFilePath, subtitles, cancellation);
                if (sideFile && string.Equals(Path.GetExtension(FilePath), ".mp4", StringComparison.OrdinalIgnoreCase))
                {
                    EditableVideo state = EditableVideo.Load(FilePath);
                    // Without a recorded Volume in the saved state, the source cannot be adjusted,
                    // so the update stops with an explanatory IOException.
                    if (!alreadyEmbedded && (state == null || state.Volume == null))
                        throw new IOException("The source subtitles were saved. Export the video again to update the workspace MP4: its previous export speed was not recorded by this older version.");
                    VideoClip clip = state?.Clip;
                    // A missing clip adjusts from 0 with no duration limit, and a missing Volume
                    // uses 1.
                    await SubtitleRunner.AdjustSubtitlesAndRunAsync(video3d, FilePath, subtitles, clip?.ClipStart ?? 0,
                        clip?.Duration, state?.Volume ?? 1, cancellation);
                }
            }
            catch (Exception ex)
            {
                error = ex;
                // The error is kept so that the finally block can tell whether a reload failure
                // should be swallowed.
                throw;
            }
            finally
            {
                try
                {
                    if (!IsDisposed && !videoPlayerControl.IsDisposed)
                    {
                        await videoPlayerControl.OpenAsync(playedFilePath, false, VideoPlayerControl.StartupTimeout);
                        videoPlayerControl.SetPosition(position);
                        LoadSubtitles();
                        if (wasRunning)
                            videoPlayerControl.Resume();
                    }
                }
                catch (Exception ex) when (error != null)
                {
                    log.Exception("ReloadAfterSubtitleUpdate", ex);
                }
                finally
                {
                    // Cleared in the innermost finally so a failed reload still clears the busy
                    // flag.
                    isUpdatingSubtitles = false;
                    if (!IsDisposed && canDisableForm)
                        Enabled = wasEnabled;
                }
            }
        }


        /// <summary>
        /// Closes the non-modal subtitle editor first and gives up if it refuses. It then shows the
        /// modal SubtitleForm with SaveSubtitlesAsync as its save routine and reloads the subtitles
        /// once the dialog closes. Errors are shown as plain messages.
        /// </summary>
        private void LoadSubtitlesFromMenuClick(object sender, EventArgs e)
        {
            try
            {
                if (subtitleEditor != null && !subtitleEditor.IsDisposed)
                {
                    subtitleEditor.Close();
                    if (subtitleEditor != null && !subtitleEditor.IsDisposed)
                        return;
                }
                using (SubtitleForm ep = new SubtitleForm(playedFilePath, SaveSubtitlesAsync))
                    ep.ShowDialog(this);
                LoadSubtitles();
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(this, ex.Message, "MediaPlayerForm.Subtitles");
            }
        }


        private void SubtitlesHandler(object sender, EventArgs e) => OpenSubtitleEditor();


        private void ShowSubtitlesHandler(object sender, EventArgs e) => LoadSubtitles();


        private void ResetExportImageButtonHandler(object sender, EventArgs e)
        {
            ResetExportImageButton();
        }


        /// <summary>
        /// An async void event handler. NormalizeSoundAsync handles and reports its own failures.
        /// </summary>
        private async void BtnNormalizeSound_Click(object sender, EventArgs e)
        {
            await NormalizeSoundAsync();
        }


        private double CurrentPosition() => videoPlayerControl.GetPositionSeconds();


        /// <summary>
        /// A running video is paused before the playhead moves, so the chosen subtitle time stays
        /// on screen.
        /// </summary>
        private void SeekSubtitlesHandler(double seconds)
        {
            if (videoPlayerControl.State == MediaPlayerState.Running)
                videoPlayerControl.Pause();
            trimBar.Playhead = seconds;
        }


        /// <summary>
        /// Embeds whichever .srt GetSubtitlesPath currently selects.
        /// </summary>
        private Task SaveCurrentSubtitlesAsync() => SaveSubtitlesAsync(GetSubtitlesPath(), CancellationToken.None);


        /// <summary>
        /// Clearing the field here lets OnFormClosing and LoadSubtitlesFromMenuClick see that the
        /// editor's Close went through.
        /// </summary>
        private void FormClosedHandler(object sender, FormClosedEventArgs e)
        {
            subtitleEditor.Dispose();
            subtitleEditor = null;
        }


        /// <summary>
        /// Runs once: it reverts the FourCC change on the played file, disposes the designer
        /// components, calls the base, and finally releases the DPI-awareness scope.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.IsDisposed)
                return;
            if (fourCCChanged)
                VideoConverter.ChangeFourCC(playedFilePath, false);
            log.StartMethod("Dispose");
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
            if (dpiAwareness != null)
            {
                dpiAwareness.Dispose();
                dpiAwareness = null;
            }
        }
    }
}
