using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;
using System.IO;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    partial class FileCopyAccountForm
    {
        /// <summary>Creates the controls the code uses, laid out plainly top to bottom.</summary>
        private void igx()
        {
            components = new Container();
            btnOK = new XButton();
            btnCancel = new XButton();
            lblAccountExplanation = new Label();
            chkAutoRun = new CheckBox();
            pbAccount = new XPictureBox();
            txtFolder = new TextBox();
            lblPath = new Label();
            btnBrowse = new XButton();
            chkCreateArchive = new CheckBox();
            toolTip = new ToolTip(components);
            errorProvider = new ErrorProvider(components);
            folderBrowserDialog = new FolderBrowserDialog();
            SuspendLayout();
            lblAccountExplanation.Name = "lblAccountExplanation";
            lblAccountExplanation.AutoSize = true;
            lblAccountExplanation.Location = new Point(12, 12);
            lblAccountExplanation.TabIndex = 0;
            chkAutoRun.Name = "chkAutoRun";
            chkAutoRun.AutoSize = true;
            chkAutoRun.Location = new Point(12, 38);
            chkAutoRun.TabIndex = 1;
            pbAccount.Name = "pbAccount";
            pbAccount.Location = new Point(12, 64);
            pbAccount.Size = new Size(32, 32);
            pbAccount.TabStop = false;
            pbAccount.TabIndex = 2;
            txtFolder.Name = "txtFolder";
            txtFolder.Location = new Point(12, 104);
            txtFolder.Size = new Size(320, 20);
            txtFolder.TabIndex = 3;
            lblPath.Name = "lblPath";
            lblPath.AutoSize = true;
            lblPath.Location = new Point(12, 132);
            lblPath.TabIndex = 4;
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Location = new Point(12, 158);
            btnBrowse.Size = new Size(160, 26);
            btnBrowse.TabIndex = 5;
            chkCreateArchive.Name = "chkCreateArchive";
            chkCreateArchive.AutoSize = true;
            chkCreateArchive.Location = new Point(12, 190);
            chkCreateArchive.TabIndex = 6;
            btnOK.Name = "btnOK";
            btnOK.Location = new Point(228, 224);
            btnOK.Size = new Size(110, 26);
            btnOK.TabIndex = 7;
            btnOK.DialogResult = DialogResult.OK;
            btnCancel.Name = "btnCancel";
            btnCancel.Location = new Point(344, 224);
            btnCancel.Size = new Size(110, 26);
            btnCancel.TabIndex = 8;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnBrowse.Click += BtnBrowse_Click;
            txtFolder.TextChanged += TxtFolder_TextChanged;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(470, 262);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            Controls.Add(lblAccountExplanation);
            Controls.Add(chkAutoRun);
            Controls.Add(pbAccount);
            Controls.Add(txtFolder);
            Controls.Add(lblPath);
            Controls.Add(btnBrowse);
            Controls.Add(chkCreateArchive);
            Name = "FileCopyAccountForm";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
