using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace ImageEditor
{
    partial class NewVersionForm
    {
        /// <summary>Creates the controls the code uses, laid out plainly top to bottom.</summary>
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
            SuspendLayout();
            progressBar.Visible = false;
            lblMessage.Visible = false;
            pictureBox.Name = "pictureBox";
            pictureBox.Location = new Point(12, 36);
            pictureBox.Size = new Size(360, 24);
            pictureBox.TabIndex = 0;
            lblText.Name = "lblText";
            lblText.Location = new Point(12, 66);
            lblText.AutoSize = true;
            lblText.TabIndex = 1;
            linkUrl.Name = "linkUrl";
            linkUrl.Location = new Point(12, 90);
            linkUrl.AutoSize = true;
            linkUrl.TabIndex = 2;
            lblMessage.Name = "lblMessage";
            lblMessage.Location = new Point(12, 114);
            lblMessage.AutoSize = true;
            lblMessage.TabIndex = 3;
            progressBar.Name = "progressBar";
            progressBar.Location = new Point(12, 138);
            progressBar.Size = new Size(360, 24);
            progressBar.TabIndex = 4;
            panelFooter.Name = "panelFooter";
            panelFooter.Location = new Point(12, 168);
            panelFooter.Size = new Size(360, 24);
            panelFooter.TabIndex = 5;
            btnDownloadAndInstall.Name = "btnDownloadAndInstall";
            btnDownloadAndInstall.Location = new Point(12, 198);
            btnDownloadAndInstall.Size = new Size(120, 26);
            btnDownloadAndInstall.TabIndex = 6;
            btnSkipThisVersion.Name = "btnSkipThisVersion";
            btnSkipThisVersion.Location = new Point(12, 230);
            btnSkipThisVersion.Size = new Size(120, 26);
            btnSkipThisVersion.TabIndex = 7;
            btnDisableLiveUpdate.Name = "btnDisableLiveUpdate";
            btnDisableLiveUpdate.Location = new Point(12, 262);
            btnDisableLiveUpdate.Size = new Size(120, 26);
            btnDisableLiveUpdate.TabIndex = 8;
            btnBuyARenewal.Name = "btnBuyARenewal";
            btnBuyARenewal.Location = new Point(12, 294);
            btnBuyARenewal.Size = new Size(120, 26);
            btnBuyARenewal.TabIndex = 9;
            btnDisableLiveUpdate.Click += BtnDisableLiveUpdate_Click;
            btnDownloadAndInstall.Click += BtnDownloadAndInstall_Click;
            btnSkipThisVersion.Click += BtnSkipThisVersion_Click;
            btnBuyARenewal.Click += BtnBuyARenewal_Click;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(400, 398);
            Controls.Add(pictureBox);
            Controls.Add(lblText);
            Controls.Add(linkUrl);
            Controls.Add(lblMessage);
            Controls.Add(progressBar);
            Controls.Add(panelFooter);
            Controls.Add(btnDownloadAndInstall);
            Controls.Add(btnSkipThisVersion);
            Controls.Add(btnDisableLiveUpdate);
            Controls.Add(btnBuyARenewal);
            Name = "NewVersionForm";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

