using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DropboxSharingHelper = global::ImageEditing.DropboxClient;
using System;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;
using CloudStorage.Models;

namespace ImageEditor
{
    partial class DropboxAccountForm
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
            txtInfo = new TextBox();
            lblPinCode = new Label();
            btnPinCode = new XButton();
            txtPinCode = new TextBox();
            m_fMainTooltip = new ToolTip(components);
            m_oErrorProvider = new ErrorProvider(components);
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
            txtInfo.Name = "txtInfo";
            txtInfo.Location = new Point(12, 130);
            txtInfo.Size = new Size(320, 20);
            txtInfo.TabIndex = 4;
            lblPinCode.Name = "lblPinCode";
            lblPinCode.AutoSize = true;
            lblPinCode.Location = new Point(12, 158);
            lblPinCode.TabIndex = 5;
            btnPinCode.Name = "btnPinCode";
            btnPinCode.Location = new Point(12, 184);
            btnPinCode.Size = new Size(160, 26);
            btnPinCode.TabIndex = 6;
            txtPinCode.Name = "txtPinCode";
            txtPinCode.Location = new Point(12, 216);
            txtPinCode.Size = new Size(320, 20);
            txtPinCode.TabIndex = 7;
            btnOK.Name = "btnOK";
            btnOK.Location = new Point(228, 252);
            btnOK.Size = new Size(110, 26);
            btnOK.TabIndex = 8;
            btnCancel.Name = "btnCancel";
            btnCancel.Location = new Point(344, 252);
            btnCancel.Size = new Size(110, 26);
            btnCancel.TabIndex = 9;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnOK.Click += BtnOK_Click;
            btnPinCode.Click += BtnRequestPin_Click;
            lnkCreateAnAccount.LinkClicked += LnkCreateAnAccount_LinkClicked;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(470, 290);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            Controls.Add(lblAccountExplanation);
            Controls.Add(lnkCreateAnAccount);
            Controls.Add(chkAutoRun);
            Controls.Add(pbAccount);
            Controls.Add(txtInfo);
            Controls.Add(lblPinCode);
            Controls.Add(btnPinCode);
            Controls.Add(txtPinCode);
            Name = "DropboxAccountForm";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
