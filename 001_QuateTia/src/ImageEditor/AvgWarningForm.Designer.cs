using System.ComponentModel;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    internal partial class AvgWarningForm
    {
        private IContainer components;
        private XButton btnOk;
        private PictureBox pictureBox1;
        private Label label1;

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
            pictureBox1 = new PictureBox();
            label1 = new Label();
            ((ISupportInitialize)(pictureBox1)).BeginInit();
            SuspendLayout();
            TitleBarMinimizeButton.Location = new System.Drawing.Point(933, 3);
            TitleBarMaximizeButton.Location = new System.Drawing.Point(954, 3);
            TitleBarCloseButton.Location = new System.Drawing.Point(975, 3);
            btnOk.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new System.Drawing.Point(908, 655);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(78, 23);
            btnOk.TabIndex = 25;
            btnOk.Text = "&OK";
            btnOk.UseVisualStyleBackColor = false;
            pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            pictureBox1.Image = QuateTia.Screenpresso.Properties.Resources.avg;
            pictureBox1.Location = new System.Drawing.Point(22, 67);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(946, 559);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 26;
            pictureBox1.TabStop = false;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(6, 36);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(597, 13);
            label1.TabIndex = 27;
            label1.Text = "AVG system protection has been detected on your computer. Please add Screenpressoo to the exception list to avoid a possible crash.";
            AcceptButton = btnOk;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnOk;
            ClientSize = new System.Drawing.Size(999, 690);
            Controls.Add(label1);
            Controls.Add(pictureBox1);
            Controls.Add(btnOk);
            MaximumSize = new System.Drawing.Size(1920, 1040);
            Name = "AvgWarningForm";
            ShowInTaskbar = true;
            Text = "Warning";
            Controls.SetChildIndex(TitleBarCloseButton, 0);
            Controls.SetChildIndex(TitleBarMaximizeButton, 0);
            Controls.SetChildIndex(TitleBarMinimizeButton, 0);
            Controls.SetChildIndex(btnOk, 0);
            Controls.SetChildIndex(pictureBox1, 0);
            Controls.SetChildIndex(label1, 0);
            ((ISupportInitialize)(pictureBox1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
