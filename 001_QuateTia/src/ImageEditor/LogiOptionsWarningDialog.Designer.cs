using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace ImageEditor
{
    internal partial class LogiOptionsWarningDialog
    {
        private IContainer components;
        private XButton btnOk;
        private Label lblMessage;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            btnOk = new XButton();
            lblMessage = new Label();
            SuspendLayout();
            lblMessage.Location = new Point(12, 36);
            lblMessage.MaximumSize = new Size(456, 0);
            lblMessage.AutoSize = true;
            lblMessage.Name = "lblMessage";
            lblMessage.TabIndex = 0;
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new Point(390, 130);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(78, 23);
            btnOk.TabIndex = 1;
            btnOk.UseVisualStyleBackColor = false;
            AcceptButton = btnOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnOk;
            ClientSize = new Size(480, 165);
            Controls.Add(lblMessage);
            Controls.Add(btnOk);
            Name = "LogiOptionsWarningDialog";
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
