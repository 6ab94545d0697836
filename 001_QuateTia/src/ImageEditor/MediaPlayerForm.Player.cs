using System;
using System.IO;
using System.Windows.Forms;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    partial class MediaPlayerForm
    {
        /// <summary>The video's context menu: output format, subtitles shown or hidden, subtitles generated.</summary>
        private void InitializeMenus()
        {
            videoContextMenuStrip = new ContextMenuStrip(components);
            formatToolStripMenuItem = new XToolStripMenuItem();
            formatToolStripMenuItem.Click += BtnFormat_Click;
            showSubtitlesMenuItem = new ToolStripMenuItem(Resources2.SubtitleText) { CheckOnClick = true, Checked = true };
            showSubtitlesMenuItem.Click += ShowSubtitlesHandler;
            var generateSubtitlesMenuItem = new ToolStripMenuItem(Resources2.SubtitleGenerateTitle);
            generateSubtitlesMenuItem.Click += LoadSubtitlesFromMenuClick;
            videoContextMenuStrip.Items.AddRange(new ToolStripItem[] { formatToolStripMenuItem, showSubtitlesMenuItem, generateSubtitlesMenuItem });
            btnSubtitles.Text = Resources2.SubtitleEditTitle;
            btnNormalizeSound.Text = Resources2.NormalizeSound;
            toolTip.SetToolTip(btnNormalizeSound, Resources2.NormalizeSoundTooltip);
        }

        /// <summary>Puts the player in the video panel and follows its state, position and clicks.</summary>
        private void InitializeVideoPlayer()
        {
            videoPlayerControl = new VideoPlayerControl
            {
                Dock = DockStyle.Fill,
                ContextMenuStrip = videoContextMenuStrip
            };
            videoPlayerControl.PlaybackStateChanged += VideoPlayerControl_StateChanged;
            videoPlayerControl.PlaybackTimeChanged += VideoPlayerControl_PositionChanged;
            videoPlayerControl.Click += VideoPlayerControl_Click;
            pnlMainVideo.Controls.Add(videoPlayerControl);
        }

        /// <summary>Tells on the export button that the frame was saved; the timer restores the button.</summary>
        private void ShowImageExported()
        {
            btnExportImage.Text = Resources2.ImageSaved;
            exportTimer.Stop();
            exportTimer.Start();
        }

        /// <summary>
        /// Opens the editor of the video's subtitles next to the player, or brings it forward when
        /// it is open; without subtitles the generation dialog is offered instead.
        /// </summary>
        private void OpenSubtitleEditor()
        {
            try
            {
                if (subtitleEditor != null && !subtitleEditor.IsDisposed)
                {
                    subtitleEditor.Activate();
                    return;
                }
                string subtitles = GetSubtitlesPath();
                if (!File.Exists(subtitles))
                {
                    LoadSubtitlesFromMenuClick(this, EventArgs.Empty);
                    return;
                }
                subtitleEditor = new SubtitleEditorForm(subtitles, CurrentPosition, SeekSubtitlesHandler, SaveCurrentSubtitlesAsync);
                subtitleEditor.FormClosed += FormClosedHandler;
                subtitleEditor.Show(this);
            }
            catch (Exception ex)
            {
                log.Exception("OpenSubtitleEditor", ex);
                XMessageBox.ShowError(this, ex.Message, "MediaPlayerForm.OpenSubtitleEditor");
            }
        }
    }
}
