using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace ImageEditor
{
    partial class FileDownloadDialog
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pictureBox = new XPictureBox();
            lbText = new Label();
            lnkUrl = new LinkLabel();
            progressBar = new XProgressBar();
            btnAlternateDownload = new XButton();
            btnDownloadAndInstall = new XButton();
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(pictureBox)).BeginInit();
            SuspendLayout();
            TitleBarMinimizeButton.Location = new Point(442, 3);
            TitleBarMaximizeButton.Location = new Point(463, 3);
            TitleBarCloseButton.Location = new Point(484, 3);
            pictureBox.Location = new Point(12, 36);
            pictureBox.Name = "pictureBox";
            pictureBox.Size = new Size(48, 48);
            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox.TabIndex = 0;
            pictureBox.TabStop = false;
            lbText.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lbText.Location = new Point(72, 36);
            lbText.Name = "lbText";
            lbText.Size = new Size(424, 80);
            lbText.TabIndex = 1;
            lnkUrl.AutoSize = true;
            lnkUrl.Location = new Point(72, 122);
            lnkUrl.Name = "lnkUrl";
            lnkUrl.Size = new Size(0, 13);
            lnkUrl.TabIndex = 2;
            lnkUrl.LinkClicked += LnkUrl_LinkClicked;
            progressBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            progressBar.Location = new Point(12, 148);
            progressBar.Name = "progressBar";
            progressBar.Size = new Size(484, 20);
            progressBar.TabIndex = 3;
            progressBar.Visible = false;
            btnAlternateDownload.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnAlternateDownload.Location = new Point(12, 182);
            btnAlternateDownload.Name = "btnAlternateDownload";
            btnAlternateDownload.Size = new Size(200, 23);
            btnAlternateDownload.TabIndex = 4;
            btnAlternateDownload.UseVisualStyleBackColor = false;
            btnAlternateDownload.Visible = false;
            btnAlternateDownload.Click += BtnAlternateDownload_Click;
            btnDownloadAndInstall.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDownloadAndInstall.Location = new Point(296, 182);
            btnDownloadAndInstall.Name = "btnDownloadAndInstall";
            btnDownloadAndInstall.Size = new Size(200, 23);
            btnDownloadAndInstall.TabIndex = 5;
            btnDownloadAndInstall.UseVisualStyleBackColor = false;
            btnDownloadAndInstall.Click += BtnDownloadAndInstall_Click;
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
            backgroundWorker1.DoWork += BackgroundWorker_DoWork;
            backgroundWorker1.ProgressChanged += BackgroundWorker_ProgressChanged;
            backgroundWorker1.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(508, 216);
            Controls.Add(pictureBox);
            Controls.Add(lbText);
            Controls.Add(lnkUrl);
            Controls.Add(progressBar);
            Controls.Add(btnAlternateDownload);
            Controls.Add(btnDownloadAndInstall);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FileDownloadDialog";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Download";
            Controls.SetChildIndex(TitleBarCloseButton, 0);
            Controls.SetChildIndex(TitleBarMaximizeButton, 0);
            Controls.SetChildIndex(TitleBarMinimizeButton, 0);
            Controls.SetChildIndex(pictureBox, 0);
            Controls.SetChildIndex(lbText, 0);
            Controls.SetChildIndex(lnkUrl, 0);
            Controls.SetChildIndex(progressBar, 0);
            Controls.SetChildIndex(btnAlternateDownload, 0);
            Controls.SetChildIndex(btnDownloadAndInstall, 0);
            ((System.ComponentModel.ISupportInitialize)(pictureBox)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
