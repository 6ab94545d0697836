using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace ImageEditor
{
    internal partial class MetadataForm
    {
        private void InitializeComponent()
        {
            lblTitle = new Label();
            txtTitle = new TextBox();
            lblArtist = new Label();
            txtArtist = new TextBox();
            lblChapters = new Label();
            txtChapters = new TextBox();
            btnGenerateSample = new XButton();
            btnRemoveMetadata = new XButton();
            btnOK = new XButton();
            btnCancel = new XButton();
            SuspendLayout();
            TitleBarMinimizeButton.Location = new Point(442, 3);
            TitleBarMaximizeButton.Location = new Point(463, 3);
            TitleBarCloseButton.Location = new Point(484, 3);
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.Location = new Point(12, 43);
            lblTitle.Name = "lblTitle";
            lblTitle.TabIndex = 0;
            // 
            // txtTitle
            // 
            txtTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTitle.Location = new Point(100, 40);
            txtTitle.Name = "txtTitle";
            txtTitle.Size = new Size(396, 20);
            txtTitle.TabIndex = 1;
            // 
            // lblArtist
            // 
            lblArtist.AutoSize = true;
            lblArtist.Location = new Point(12, 73);
            lblArtist.Name = "lblArtist";
            lblArtist.TabIndex = 2;
            // 
            // txtArtist
            // 
            txtArtist.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtArtist.Location = new Point(100, 70);
            txtArtist.Name = "txtArtist";
            txtArtist.Size = new Size(396, 20);
            txtArtist.TabIndex = 3;
            // 
            // lblChapters
            // 
            lblChapters.AutoSize = true;
            lblChapters.Location = new Point(12, 103);
            lblChapters.Name = "lblChapters";
            lblChapters.TabIndex = 4;
            // 
            // txtChapters
            // 
            txtChapters.AcceptsReturn = true;
            txtChapters.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtChapters.Location = new Point(100, 100);
            txtChapters.Multiline = true;
            txtChapters.Name = "txtChapters";
            txtChapters.ScrollBars = ScrollBars.Vertical;
            txtChapters.Size = new Size(396, 160);
            txtChapters.TabIndex = 5;
            // 
            // btnGenerateSample
            // 
            btnGenerateSample.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnGenerateSample.Location = new Point(12, 272);
            btnGenerateSample.Name = "btnGenerateSample";
            btnGenerateSample.Size = new Size(130, 27);
            btnGenerateSample.TabIndex = 6;
            btnGenerateSample.Click += BtnGenerateSample_Click;
            // 
            // btnRemoveMetadata
            // 
            btnRemoveMetadata.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnRemoveMetadata.DialogResult = DialogResult.Abort;
            btnRemoveMetadata.Location = new Point(148, 272);
            btnRemoveMetadata.Name = "btnRemoveMetadata";
            btnRemoveMetadata.Size = new Size(130, 27);
            btnRemoveMetadata.TabIndex = 7;
            // 
            // btnOK
            // 
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(334, 272);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(78, 27);
            btnOK.TabIndex = 8;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(418, 272);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(78, 27);
            btnCancel.TabIndex = 9;
            // 
            // MetadataForm
            // 
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(508, 311);
            Controls.Add(lblTitle);
            Controls.Add(txtTitle);
            Controls.Add(lblArtist);
            Controls.Add(txtArtist);
            Controls.Add(lblChapters);
            Controls.Add(txtChapters);
            Controls.Add(btnGenerateSample);
            Controls.Add(btnRemoveMetadata);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MetadataForm";
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
