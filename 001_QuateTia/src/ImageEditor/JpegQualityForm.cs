/*
 * Shows a themed dialog where the user picks a JPEG quality on a track bar whose minimum is 20,
 * starting from the value passed in. OK and Cancel set the DialogResult and act as the Enter and
 * Escape buttons, so callers read Quality after the dialog closes with OK.
 */
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ImageEditor
{
    internal class JpegQualityForm : ThemedForm
    {
        IContainer components;
        private Label lblQuality;
        private QuateTia.RalreTro.XTrackBar tbQuality;
        private XButton btnCancel;
        private XButton btnOk;

        public JpegQualityForm(int quality)
        {
            InitializeComponent();

            lblQuality.Text = Resources2.Quality;
            btnOk.Text = Resources2.OK;
            btnCancel.Text = Resources2.Cancel;

            // Assigned after InitializeComponent so that it replaces the designer's default of 90.
            tbQuality.Value = quality;
        }

        public int Quality => tbQuality.Value;

        private void tbQuality_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            // Keeps the number drawn on the track bar in step with its value.
            tbQuality.Text = tbQuality.Value.ToString();
        }

        protected override void Dispose(Boolean disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblQuality = new Label();
            tbQuality = new QuateTia.RalreTro.XTrackBar();
            btnCancel = new XButton();
            btnOk = new XButton();
            SuspendLayout();

            TitleBarMinimizeButton.Location = new Point(275, 3);
            TitleBarMaximizeButton.Location = new Point(296, 3);
            TitleBarCloseButton.Location = new Point(317, 3);

            lblQuality.AutoSize = true;
            lblQuality.Location = new Point(16, 45);
            lblQuality.Name = "lblQuality";
            lblQuality.Size = new Size(39, 13);
            lblQuality.TabIndex = 0;
            lblQuality.Text = "&Quality";

            tbQuality.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            tbQuality.BackColor = Color.Transparent;
            tbQuality.Location = new Point(92, 43);
            tbQuality.Minimum = 20;
            tbQuality.Name = "tbQuality";
            tbQuality.Size = new Size(229, 19);
            tbQuality.SmallChange = 5;
            tbQuality.TabIndex = 1;
            tbQuality.Text = "90";
            tbQuality.TextVisible = true;
            tbQuality.Value = 90;
            tbQuality.ValueChanged += new EventHandler<XValueChangedEventArgs>(tbQuality_ValueChanged);

            btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(245, 79);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(76, 26);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "&Cancel";
            btnCancel.UseVisualStyleBackColor = false;

            btnOk.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new Point(163, 79);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(76, 26);
            btnOk.TabIndex = 2;
            btnOk.Text = "&OK";
            btnOk.UseVisualStyleBackColor = false;

            AcceptButton = btnOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(341, 115);
            Controls.Add(lblQuality);
            Controls.Add(tbQuality);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            MinimumSize = new Size(200, 100);
            Name = "ScreenshotJpgSettingsForm";
            Text = "JPG";

            Controls.SetChildIndex(btnOk, 0);
            Controls.SetChildIndex(btnCancel, 0);
            Controls.SetChildIndex(tbQuality, 0);
            Controls.SetChildIndex(lblQuality, 0);
            Controls.SetChildIndex(TitleBarCloseButton, 0);
            Controls.SetChildIndex(TitleBarMaximizeButton, 0);
            Controls.SetChildIndex(TitleBarMinimizeButton, 0);

            ResumeLayout(false);
            PerformLayout();
        }
    }
}
