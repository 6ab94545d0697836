using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;
using System;
using QuateTia;

namespace ImageEditor
{
    partial class OneNoteAccountForm
    {
        /// <summary>Creates the controls the code uses, laid out plainly top to bottom.</summary>
        private void InitializeComponent()
        {
            components = new Container();
            btnOK = new XButton();
            btnCancel = new XButton();
            lblAccountExplanation = new Label();
            lnkCreateAnAccount = new LinkLabel();
            chkAutoRun = new CheckBox();
            pbAccount = new XPictureBox();
            btnRequestToken = new XButton();
            txtAccountName = new TextBox();
            lblAccountName = new Label();
            toolTip = new ToolTip(components);
            errorProvider = new ErrorProvider(components);
            SuspendLayout();
            lblAccountExplanation.Name = "lblAccountExplanation";
            lblAccountExplanation.AutoSize = true;
            lblAccountExplanation.Location = new Point(12, 12);
            lblAccountExplanation.TabIndex = 0;
            lnkCreateAnAccount.Name = "lnkCreateAnAccount";
            lnkCreateAnAccount.AutoSize = true;
            lnkCreateAnAccount.Location = new Point(12, 38);
            lnkCreateAnAccount.TabIndex = 1;
            chkAutoRun.Name = "chkAutoRun";
            chkAutoRun.AutoSize = true;
            chkAutoRun.Location = new Point(12, 64);
            chkAutoRun.TabIndex = 2;
            pbAccount.Name = "pbAccount";
            pbAccount.Location = new Point(12, 90);
            pbAccount.Size = new Size(32, 32);
            pbAccount.TabStop = false;
            pbAccount.TabIndex = 3;
            btnRequestToken.Name = "btnRequestToken";
            btnRequestToken.Location = new Point(12, 130);
            btnRequestToken.Size = new Size(160, 26);
            btnRequestToken.TabIndex = 4;
            txtAccountName.Name = "txtAccountName";
            txtAccountName.Location = new Point(12, 162);
            txtAccountName.Size = new Size(320, 20);
            txtAccountName.TabIndex = 5;
            lblAccountName.Name = "lblAccountName";
            lblAccountName.AutoSize = true;
            lblAccountName.Location = new Point(12, 190);
            lblAccountName.TabIndex = 6;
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
            btnRequestToken.Click += btnRequestToken_Click;
            lnkCreateAnAccount.LinkClicked += LnkCreateAnAccount_LinkClicked;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(470, 262);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            Controls.Add(lblAccountExplanation);
            Controls.Add(lnkCreateAnAccount);
            Controls.Add(chkAutoRun);
            Controls.Add(pbAccount);
            Controls.Add(btnRequestToken);
            Controls.Add(txtAccountName);
            Controls.Add(lblAccountName);
            Name = "OneNoteAccountForm";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
