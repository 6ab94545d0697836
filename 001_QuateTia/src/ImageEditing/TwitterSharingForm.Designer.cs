using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UrlShortener = global::SettingsForms.UrlShortener;
using System;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditing
{
    partial class TwitterSharingForm
    {
        /// <summary>Creates the controls the code uses, laid out plainly top to bottom.</summary>
        private void InitializeComponent()
        {
            components = new Container();
            txtMessage = new TextBox();
            lblMessage = new Label();
            lbRemainingChars = new Label();
            btnShorterUrls = new XButton();
            SuspendLayout();
            txtMessage.Name = "txtMessage";
            txtMessage.Location = new Point(12, 12);
            txtMessage.Size = new Size(320, 20);
            txtMessage.TabIndex = 0;
            lblMessage.Name = "lblMessage";
            lblMessage.AutoSize = true;
            lblMessage.Location = new Point(12, 40);
            lblMessage.TabIndex = 1;
            lbRemainingChars.Name = "lbRemainingChars";
            lbRemainingChars.AutoSize = true;
            lbRemainingChars.Location = new Point(12, 66);
            lbRemainingChars.TabIndex = 2;
            btnShorterUrls.Name = "btnShorterUrls";
            btnShorterUrls.Location = new Point(12, 92);
            btnShorterUrls.Size = new Size(160, 26);
            btnShorterUrls.TabIndex = 3;
            btnShorterUrls.Click += BtnShorterUrls_Click;
            tpDestination.Controls.Add(txtMessage);
            tpDestination.Controls.Add(lblMessage);
            tpDestination.Controls.Add(lbRemainingChars);
            tpDestination.Controls.Add(btnShorterUrls);
            Name = "TwitterSharingForm";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
