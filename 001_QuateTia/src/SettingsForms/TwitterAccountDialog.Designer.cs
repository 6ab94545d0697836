using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System;

namespace SettingsForms
{
    partial class TwitterAccountDialog
    {
        /// <summary>Creates the controls the code uses, laid out plainly top to bottom.</summary>
        private void InitializeComponent()
        {
            components = new Container();
            btnOK = new XButton();
            btnCancel = new XButton();
            lblTwitterAccountExplanation = new Label();
            lnkCreateAnAccount = new LinkLabel();
            lblPinCode = new Label();
            btnPinCode = new XButton();
            txtPinCode = new TextBox();
            lblTwitterAccountExplanation2 = new Label();
            pbAccount = new XPictureBox();
            chkAutoRun = new CheckBox();
            txtEmail = new TextBox();
            lblTwitterLogin = new Label();
            toolTip = new ToolTip(components);
            SuspendLayout();
            lblTwitterAccountExplanation.Name = "lblTwitterAccountExplanation";
            lblTwitterAccountExplanation.AutoSize = true;
            lblTwitterAccountExplanation.Location = new Point(12, 12);
            lblTwitterAccountExplanation.TabIndex = 0;
            lnkCreateAnAccount.Name = "lnkCreateAnAccount";
            lnkCreateAnAccount.AutoSize = true;
            lnkCreateAnAccount.Location = new Point(12, 38);
            lnkCreateAnAccount.TabIndex = 1;
            lblPinCode.Name = "lblPinCode";
            lblPinCode.AutoSize = true;
            lblPinCode.Location = new Point(12, 64);
            lblPinCode.TabIndex = 2;
            btnPinCode.Name = "btnPinCode";
            btnPinCode.Location = new Point(12, 90);
            btnPinCode.Size = new Size(160, 26);
            btnPinCode.TabIndex = 3;
            txtPinCode.Name = "txtPinCode";
            txtPinCode.Location = new Point(12, 122);
            txtPinCode.Size = new Size(320, 20);
            txtPinCode.TabIndex = 4;
            lblTwitterAccountExplanation2.Name = "lblTwitterAccountExplanation2";
            lblTwitterAccountExplanation2.AutoSize = true;
            lblTwitterAccountExplanation2.Location = new Point(12, 150);
            lblTwitterAccountExplanation2.TabIndex = 5;
            pbAccount.Name = "pbAccount";
            pbAccount.Location = new Point(12, 176);
            pbAccount.Size = new Size(32, 32);
            pbAccount.TabStop = false;
            pbAccount.TabIndex = 6;
            chkAutoRun.Name = "chkAutoRun";
            chkAutoRun.AutoSize = true;
            chkAutoRun.Location = new Point(12, 216);
            chkAutoRun.TabIndex = 7;
            txtEmail.Name = "txtEmail";
            txtEmail.Location = new Point(12, 242);
            txtEmail.Size = new Size(320, 20);
            txtEmail.TabIndex = 8;
            lblTwitterLogin.Name = "lblTwitterLogin";
            lblTwitterLogin.AutoSize = true;
            lblTwitterLogin.Location = new Point(12, 270);
            lblTwitterLogin.TabIndex = 9;
            btnOK.Name = "btnOK";
            btnOK.Location = new Point(228, 304);
            btnOK.Size = new Size(110, 26);
            btnOK.TabIndex = 10;
            btnCancel.Name = "btnCancel";
            btnCancel.Location = new Point(344, 304);
            btnCancel.Size = new Size(110, 26);
            btnCancel.TabIndex = 11;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnPinCode.Click += BtnPinCode_Click;
            btnOK.Click += BtnOK_Click;
            txtPinCode.TextChanged += TxtPinCode_TextChanged;
            lnkCreateAnAccount.LinkClicked += LnkCreateAnAccount_LinkClicked;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Load += TwitterAccountForm_Load;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(470, 342);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            Controls.Add(lblTwitterAccountExplanation);
            Controls.Add(lnkCreateAnAccount);
            Controls.Add(lblPinCode);
            Controls.Add(btnPinCode);
            Controls.Add(txtPinCode);
            Controls.Add(lblTwitterAccountExplanation2);
            Controls.Add(pbAccount);
            Controls.Add(chkAutoRun);
            Controls.Add(txtEmail);
            Controls.Add(lblTwitterLogin);
            Name = "TwitterAccountDialog";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
