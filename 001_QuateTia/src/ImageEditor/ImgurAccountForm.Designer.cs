using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ImgurUploader = global::SettingsForms.ImgurUploader;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System;

namespace ImageEditor
{
    partial class ImgurAccountForm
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
            lblPinCode = new Label();
            btnRequestPin = new XButton();
            txtPin = new TextBox();
            txtUserName = new TextBox();
            lblUserName = new Label();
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
            lblPinCode.Name = "lblPinCode";
            lblPinCode.AutoSize = true;
            lblPinCode.Location = new Point(12, 130);
            lblPinCode.TabIndex = 4;
            btnRequestPin.Name = "btnRequestPin";
            btnRequestPin.Location = new Point(12, 156);
            btnRequestPin.Size = new Size(160, 26);
            btnRequestPin.TabIndex = 5;
            txtPin.Name = "txtPin";
            txtPin.Location = new Point(12, 188);
            txtPin.Size = new Size(320, 20);
            txtPin.TabIndex = 6;
            txtUserName.Name = "txtUserName";
            txtUserName.Location = new Point(12, 216);
            txtUserName.Size = new Size(320, 20);
            txtUserName.TabIndex = 7;
            lblUserName.Name = "lblUserName";
            lblUserName.AutoSize = true;
            lblUserName.Location = new Point(12, 244);
            lblUserName.TabIndex = 8;
            btnOK.Name = "btnOK";
            btnOK.Location = new Point(228, 278);
            btnOK.Size = new Size(110, 26);
            btnOK.TabIndex = 9;
            btnCancel.Name = "btnCancel";
            btnCancel.Location = new Point(344, 278);
            btnCancel.Size = new Size(110, 26);
            btnCancel.TabIndex = 10;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnRequestPin.Click += BtnRequestPin_Click;
            lnkCreateAnAccount.LinkClicked += LnkCreateAnAccount_LinkClicked;
            btnOK.Click += BtnOK_Click;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(470, 316);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            Controls.Add(lblAccountExplanation);
            Controls.Add(lnkCreateAnAccount);
            Controls.Add(chkAutoRun);
            Controls.Add(pbAccount);
            Controls.Add(lblPinCode);
            Controls.Add(btnRequestPin);
            Controls.Add(txtPin);
            Controls.Add(txtUserName);
            Controls.Add(lblUserName);
            Name = "ImgurAccountForm";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
