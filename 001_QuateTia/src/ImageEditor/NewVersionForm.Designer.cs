using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace ImageEditor
{
    partial class NewVersionForm
    {
        /// <summary>
        /// Creates the controls the code uses: the header (picture, text, link) down to pictureBox.Bottom, the
        /// release notes browser that PlaceWebBrowser puts below it, and the footer docked at the bottom with
        /// the message, the progress bar and the buttons. Without a browser the form shrinks to the header and
        /// the footer, at its minimum width.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            pictureBox = new XPictureBox();
            lblText = new Label();
            linkUrl = new LinkLabel();
            lblMessage = new Label();
            progressBar = new XProgressBar();
            panelFooter = new Panel();
            btnDownloadAndInstall = new XButton();
            btnSkipThisVersion = new XButton();
            btnDisableLiveUpdate = new XButton();
            btnBuyARenewal = new XButton();
            panelFooter.SuspendLayout();
            SuspendLayout();
            pictureBox.Name = "pictureBox";
            pictureBox.Location = new Point(12, 36);
            pictureBox.Size = new Size(80, 62);
            pictureBox.TabIndex = 0;
            lblText.Name = "lblText";
            lblText.Location = new Point(104, 40);
            lblText.AutoSize = true;
            lblText.TabIndex = 1;
            linkUrl.Name = "linkUrl";
            linkUrl.Location = new Point(104, 80);
            linkUrl.AutoSize = true;
            linkUrl.TabIndex = 2;
            linkUrl.LinkClicked += LinkUrlLink_Click;
            lblMessage.Name = "lblMessage";
            lblMessage.Location = new Point(17, 6);
            lblMessage.AutoSize = true;
            lblMessage.Visible = false;
            lblMessage.TabIndex = 0;
            progressBar.Name = "progressBar";
            progressBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            progressBar.Location = new Point(17, 28);
            progressBar.Size = new Size(793, 18);
            progressBar.Visible = false;
            progressBar.TabIndex = 1;
            btnBuyARenewal.Name = "btnBuyARenewal";
            btnBuyARenewal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnBuyARenewal.Location = new Point(190, 54);
            btnBuyARenewal.Size = new Size(140, 30);
            btnBuyARenewal.Visible = false;
            btnBuyARenewal.TabIndex = 2;
            btnBuyARenewal.Click += BtnBuyARenewal_Click;
            btnDisableLiveUpdate.Name = "btnDisableLiveUpdate";
            btnDisableLiveUpdate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnDisableLiveUpdate.Location = new Point(336, 54);
            btnDisableLiveUpdate.Size = new Size(140, 30);
            btnDisableLiveUpdate.TabIndex = 3;
            btnDisableLiveUpdate.Click += BtnDisableLiveUpdate_Click;
            btnSkipThisVersion.Name = "btnSkipThisVersion";
            btnSkipThisVersion.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSkipThisVersion.Location = new Point(482, 54);
            btnSkipThisVersion.Size = new Size(140, 30);
            btnSkipThisVersion.TabIndex = 4;
            btnSkipThisVersion.Click += BtnSkipThisVersion_Click;
            btnDownloadAndInstall.Name = "btnDownloadAndInstall";
            btnDownloadAndInstall.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnDownloadAndInstall.Location = new Point(628, 54);
            btnDownloadAndInstall.Size = new Size(182, 30);
            btnDownloadAndInstall.TabIndex = 5;
            btnDownloadAndInstall.Click += BtnDownloadAndInstall_Click;
            panelFooter.Name = "panelFooter";
            panelFooter.Dock = DockStyle.Bottom;
            panelFooter.Size = new Size(827, 96);
            panelFooter.TabIndex = 3;
            panelFooter.Controls.Add(lblMessage);
            panelFooter.Controls.Add(progressBar);
            panelFooter.Controls.Add(btnBuyARenewal);
            panelFooter.Controls.Add(btnDisableLiveUpdate);
            panelFooter.Controls.Add(btnSkipThisVersion);
            panelFooter.Controls.Add(btnDownloadAndInstall);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(827, 560);
            MinimumSize = new Size(660, 240);
            Controls.Add(pictureBox);
            Controls.Add(lblText);
            Controls.Add(linkUrl);
            Controls.Add(panelFooter);
            Name = "NewVersionForm";
            StartPosition = FormStartPosition.CenterScreen;
            panelFooter.ResumeLayout(false);
            panelFooter.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
