using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;
using ResultsPanel = global::ImageEditor.SharingResultsPanel;

namespace QuateTia.Screenpresso
{
    partial class SharingForm
    {
        /// <summary>
        /// Creates the controls the code uses, laid out plainly: the logo, three tab pages
        /// (destination, progress, results; the code switches them by index 0, 1, 2) and the send
        /// and cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            pbSharingLogo = new XPictureBox();
            tabControl = new XTabControl();
            tpDestination = new XTabPage();
            tpProgress = new XTabPage();
            tpResults = new XTabPage();
            lblProgress = new Label();
            progressBar = new ProgressBar();
            pnlResults = new Panel();
            pbSuccess = new XPictureBox();
            lblSuccess = new Label();
            sharingResults = new ResultsPanel();
            btnSend = new XButton();
            btnCancel = new XButton();
            SuspendLayout();
            pbSharingLogo.Name = "pbSharingLogo";
            pbSharingLogo.Location = new Point(12, 12);
            pbSharingLogo.Size = new Size(32, 32);
            pbSharingLogo.SizeMode = PictureBoxSizeMode.Zoom;
            pbSharingLogo.TabStop = false;
            tpDestination.Name = "tpDestination";
            tpDestination.Text = "Destination";
            tpProgress.Name = "tpProgress";
            tpProgress.Text = "Progress";
            tpProgress.Controls.Add(lblProgress);
            tpProgress.Controls.Add(progressBar);
            lblProgress.AutoSize = true;
            lblProgress.Name = "lblProgress";
            lblProgress.Location = new Point(12, 40);
            progressBar.Name = "progressBar";
            progressBar.Location = new Point(12, 64);
            progressBar.Size = new Size(436, 20);
            progressBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tpResults.Name = "tpResults";
            tpResults.Text = "Results";
            tpResults.Controls.Add(pnlResults);
            pnlResults.Name = "pnlResults";
            pnlResults.Dock = DockStyle.Fill;
            pnlResults.Controls.Add(sharingResults);
            pnlResults.Controls.Add(lblSuccess);
            pnlResults.Controls.Add(pbSuccess);
            pbSuccess.Name = "pbSuccess";
            pbSuccess.Location = new Point(12, 8);
            pbSuccess.Size = new Size(24, 24);
            pbSuccess.TabStop = false;
            lblSuccess.AutoSize = true;
            lblSuccess.Name = "lblSuccess";
            lblSuccess.Location = new Point(42, 13);
            sharingResults.Name = "sharingResults";
            sharingResults.Location = new Point(12, 40);
            sharingResults.Size = new Size(436, 270);
            sharingResults.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl.Controls.Add(tpDestination);
            tabControl.Controls.Add(tpProgress);
            tabControl.Controls.Add(tpResults);
            tabControl.Name = "tabControl";
            tabControl.Location = new Point(12, 50);
            tabControl.Size = new Size(466, 346);
            tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl.TabIndex = 0;
            btnSend.Name = "btnSend";
            btnSend.Location = new Point(252, 404);
            btnSend.Size = new Size(110, 26);
            btnSend.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSend.TabIndex = 1;
            btnSend.Click += BtnSend_Click;
            btnCancel.Name = "btnCancel";
            btnCancel.Location = new Point(368, 404);
            btnCancel.Size = new Size(110, 26);
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.TabIndex = 2;
            btnCancel.Click += BtnCancel_Click;
            AcceptButton = btnSend;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(490, 442);
            Controls.Add(pbSharingLogo);
            Controls.Add(tabControl);
            Controls.Add(btnSend);
            Controls.Add(btnCancel);
            Name = "SharingForm";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
