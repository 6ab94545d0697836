using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace ImageEditor
{
    partial class SharingHistoryForm
    {
        /// <summary>Creates the controls the code uses, laid out plainly top to bottom.</summary>
        private void InitializeComponent()
        {
            components = new Container();
            SharingLinks = new SharingResultsPanel();
            btnClose = new XButton();
            btnReset = new XButton();
            SuspendLayout();
            SharingLinks.Name = "SharingLinks";
            SharingLinks.Location = new Point(12, 12);
            SharingLinks.Size = new Size(446, 160);
            SharingLinks.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            SharingLinks.TabIndex = 0;
            btnReset.Name = "btnReset";
            btnReset.Location = new Point(12, 180);
            btnReset.Size = new Size(160, 26);
            btnReset.TabIndex = 1;
            btnClose.Name = "btnClose";
            btnClose.Location = new Point(344, 220);
            btnClose.Size = new Size(110, 26);
            btnClose.TabIndex = 2;
            btnClose.DialogResult = DialogResult.Cancel;
            btnReset.Click += BtnReset_Click;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = btnClose;
            ClientSize = new Size(470, 258);
            Controls.Add(SharingLinks);
            Controls.Add(btnClose);
            Controls.Add(btnReset);
            Name = "SharingHistoryForm";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
