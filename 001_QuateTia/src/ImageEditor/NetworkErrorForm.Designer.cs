using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace ImageEditor
{
    partial class NetworkErrorForm
    {
        /// <summary>Creates the controls the code uses, laid out plainly top to bottom.</summary>
        private void InitializeComponent()
        {
            components = new Container();
            pictureBox1 = new XPictureBox();
            lblMessage = new Label();
            btnRetry = new XButton();
            btnIgnore = new XButton();
            btnWorkOffline = new XButton();
            btnOk = new XButton();
            btnConfigureProxy = new XButton();
            btnContactUs = new XButton();
            SuspendLayout();
            btnRetry.DialogResult = DialogResult.Retry;
            btnIgnore.DialogResult = DialogResult.Ignore;
            btnOk.DialogResult = DialogResult.OK;
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Location = new Point(12, 36);
            pictureBox1.Size = new Size(360, 24);
            pictureBox1.TabIndex = 0;
            lblMessage.Name = "lblMessage";
            lblMessage.Location = new Point(12, 66);
            lblMessage.AutoSize = true;
            lblMessage.TabIndex = 1;
            btnRetry.Name = "btnRetry";
            btnRetry.Location = new Point(12, 90);
            btnRetry.Size = new Size(120, 26);
            btnRetry.TabIndex = 2;
            btnIgnore.Name = "btnIgnore";
            btnIgnore.Location = new Point(12, 122);
            btnIgnore.Size = new Size(120, 26);
            btnIgnore.TabIndex = 3;
            btnWorkOffline.Name = "btnWorkOffline";
            btnWorkOffline.Location = new Point(12, 154);
            btnWorkOffline.Size = new Size(120, 26);
            btnWorkOffline.TabIndex = 4;
            btnOk.Name = "btnOk";
            btnOk.Location = new Point(12, 186);
            btnOk.Size = new Size(120, 26);
            btnOk.TabIndex = 5;
            btnConfigureProxy.Name = "btnConfigureProxy";
            btnConfigureProxy.Location = new Point(12, 218);
            btnConfigureProxy.Size = new Size(120, 26);
            btnConfigureProxy.TabIndex = 6;
            btnContactUs.Name = "btnContactUs";
            btnContactUs.Location = new Point(12, 250);
            btnContactUs.Size = new Size(120, 26);
            btnContactUs.TabIndex = 7;
            btnConfigureProxy.Click += BtnConfigureProxy_Click;
            btnWorkOffline.Click += BtnWorkOffline_Click;
            btnContactUs.Click += BtnContactUs_Click;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AcceptButton = btnOk;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(400, 294);
            Controls.Add(pictureBox1);
            Controls.Add(lblMessage);
            Controls.Add(btnRetry);
            Controls.Add(btnIgnore);
            Controls.Add(btnWorkOffline);
            Controls.Add(btnOk);
            Controls.Add(btnConfigureProxy);
            Controls.Add(btnContactUs);
            Name = "NetworkErrorForm";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

