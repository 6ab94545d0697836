using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace ImageEditor
{
    partial class MediaPlayerForm
    {
        private void InitializeComponents()
        {
            components = new System.ComponentModel.Container();
            pnlMainVideo = new Panel();
            playbackPanel = new PlaybackPanel();
            btnPlayPause = new XButton();
            trimBar = new TrimSlider();
            lblDuration = new Label();
            chkOriginalSize = new CheckBox();
            btnExportImage = new XButton();
            btnMetadata = new XButton();
            btnSubtitles = new XButton();
            btnNormalizeSound = new XButton();
            btnDelete = new XButton();
            btnFormat = new XButton();
            lnkBuyPro = new LinkLabel();
            btnSaveToGif = new XButton();
            btnSaveToVideo = new XButton();
            btnHelp = new XTitleBarHelpButton();
            toolTip = new ToolTip(components);
            saveFileDialog = new SaveFileDialog();
            exportTimer = new Timer(components);
            playbackPanel.SuspendLayout();
            SuspendLayout();
            TitleBarMinimizeButton.Location = new Point(709, 3);
            TitleBarMaximizeButton.Location = new Point(730, 3);
            TitleBarCloseButton.Location = new Point(751, 3);
            TitleBarCloseButton.Click += TitleBarCloseButton_Click;
            // 
            // pnlMainVideo
            // 
            pnlMainVideo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlMainVideo.BackColor = Color.Black;
            pnlMainVideo.Location = new Point(0, 30);
            pnlMainVideo.Name = "pnlMainVideo";
            pnlMainVideo.Size = new Size(775, 390);
            pnlMainVideo.TabIndex = 0;
            pnlMainVideo.ClientSizeChanged += PnlMainVideo_ClientSizeChanged;
            // 
            // chkOriginalSize
            // 
            chkOriginalSize.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkOriginalSize.AutoSize = true;
            chkOriginalSize.Location = new Point(12, 428);
            chkOriginalSize.Name = "chkOriginalSize";
            chkOriginalSize.TabIndex = 1;
            chkOriginalSize.CheckedChanged += ChkOriginalSize_CheckedChanged;
            // 
            // btnNormalizeSound
            // 
            btnNormalizeSound.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnNormalizeSound.Location = new Point(335, 426);
            btnNormalizeSound.Name = "btnNormalizeSound";
            btnNormalizeSound.Size = new Size(140, 25);
            btnNormalizeSound.TabIndex = 2;
            btnNormalizeSound.Click += BtnNormalizeSound_Click;
            // 
            // btnSubtitles
            // 
            btnSubtitles.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSubtitles.Location = new Point(481, 426);
            btnSubtitles.Name = "btnSubtitles";
            btnSubtitles.Size = new Size(100, 25);
            btnSubtitles.TabIndex = 3;
            btnSubtitles.Click += SubtitlesHandler;
            // 
            // btnMetadata
            // 
            btnMetadata.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnMetadata.Location = new Point(587, 426);
            btnMetadata.Name = "btnMetadata";
            btnMetadata.Size = new Size(30, 25);
            btnMetadata.TabIndex = 4;
            btnMetadata.Click += BtnMetadata_Click;
            // 
            // btnExportImage
            // 
            btnExportImage.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnExportImage.Location = new Point(623, 426);
            btnExportImage.Name = "btnExportImage";
            btnExportImage.Size = new Size(140, 25);
            btnExportImage.TabIndex = 5;
            btnExportImage.Click += BtnExportImage_Click;
            // 
            // playbackPanel
            // 
            playbackPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            playbackPanel.Controls.Add(btnPlayPause);
            playbackPanel.Controls.Add(trimBar);
            playbackPanel.Location = new Point(0, 458);
            playbackPanel.Name = "playbackPanel";
            playbackPanel.Size = new Size(650, 44);
            playbackPanel.TabIndex = 6;
            // 
            // btnPlayPause
            // 
            btnPlayPause.Location = new Point(12, 4);
            btnPlayPause.Name = "btnPlayPause";
            btnPlayPause.Size = new Size(36, 36);
            btnPlayPause.TabIndex = 0;
            btnPlayPause.Click += BtnPlayPause_Click;
            // 
            // trimBar
            // 
            trimBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            trimBar.Location = new Point(56, 4);
            trimBar.Name = "trimBar";
            trimBar.Size = new Size(588, 36);
            trimBar.TabIndex = 1;
            trimBar.StartChangeRequested += TrimBar_CursorStartChange;
            trimBar.PlayheadChanging += TrimBar_CursorChanging;
            trimBar.SelectionEnded += TrimBar_CursorEndChange;
            trimBar.ClipResizing += TrimBar_MediaResize;
            // 
            // lblDuration
            // 
            lblDuration.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lblDuration.Location = new Point(656, 470);
            lblDuration.Name = "lblDuration";
            lblDuration.Size = new Size(107, 20);
            lblDuration.TabIndex = 7;
            lblDuration.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnDelete
            // 
            btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnDelete.Location = new Point(12, 512);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(110, 32);
            btnDelete.TabIndex = 8;
            btnDelete.Click += BtnDelete_Click;
            // 
            // btnFormat
            // 
            btnFormat.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnFormat.Location = new Point(128, 512);
            btnFormat.Name = "btnFormat";
            btnFormat.Size = new Size(110, 32);
            btnFormat.TabIndex = 9;
            btnFormat.Click += BtnFormat_Click;
            // 
            // lnkBuyPro
            // 
            lnkBuyPro.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lnkBuyPro.Location = new Point(244, 520);
            lnkBuyPro.Name = "lnkBuyPro";
            lnkBuyPro.Size = new Size(250, 18);
            lnkBuyPro.TabIndex = 10;
            lnkBuyPro.TabStop = true;
            lnkBuyPro.TextAlign = ContentAlignment.MiddleCenter;
            lnkBuyPro.LinkClicked += LnkBuyPro_LinkClicked;
            // 
            // btnSaveToGif
            // 
            btnSaveToGif.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSaveToGif.DialogResult = DialogResult.OK;
            btnSaveToGif.Location = new Point(500, 512);
            btnSaveToGif.Name = "btnSaveToGif";
            btnSaveToGif.Size = new Size(125, 32);
            btnSaveToGif.TabIndex = 11;
            btnSaveToGif.Click += BtnSave_Click;
            // 
            // btnSaveToVideo
            // 
            btnSaveToVideo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSaveToVideo.DialogResult = DialogResult.OK;
            btnSaveToVideo.Location = new Point(631, 512);
            btnSaveToVideo.Name = "btnSaveToVideo";
            btnSaveToVideo.Size = new Size(132, 32);
            btnSaveToVideo.TabIndex = 12;
            btnSaveToVideo.Click += BtnSave_Click;
            // 
            // btnHelp
            // 
            btnHelp.Location = new Point(688, 3);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new Size(21, 21);
            btnHelp.TabIndex = 13;
            btnHelp.Click += BtnHelp_Click;
            // 
            // exportTimer
            // 
            exportTimer.Interval = 2000;
            exportTimer.Tick += ResetExportImageButtonHandler;
            // 
            // MediaPlayerForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(775, 556);
            Controls.Add(pnlMainVideo);
            Controls.Add(chkOriginalSize);
            Controls.Add(btnNormalizeSound);
            Controls.Add(btnSubtitles);
            Controls.Add(btnMetadata);
            Controls.Add(btnExportImage);
            Controls.Add(playbackPanel);
            Controls.Add(lblDuration);
            Controls.Add(btnDelete);
            Controls.Add(btnFormat);
            Controls.Add(lnkBuyPro);
            Controls.Add(btnSaveToGif);
            Controls.Add(btnSaveToVideo);
            Controls.Add(btnHelp);
            MinimumSize = new Size(560, 420);
            Name = "MediaPlayerForm";
            Sizable = true;
            StartPosition = FormStartPosition.CenterScreen;
            playbackPanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
