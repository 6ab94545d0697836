/*
 * Shows a themed dialog for editing the WebP quality with a track bar that starts at 75. The
 * constructor copies the quality from the given settings onto the track bar. The Webp property
 * builds a fresh settings object from the track bar each time it is read. A ValueChanged handler
 * keeps the bar's displayed text equal to its value.
 */
using System.Drawing;
using System.Windows.Forms;

using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    internal class WebpSettingsForm : ThemedForm
    {
        /// <summary>
        /// One static logger is shared by every instance of the dialog.
        /// </summary>
        private static readonly XLogger logger = new XLogger("ScreenshotWebpSettingsForm", false);
        private System.ComponentModel.IContainer components;
        private XButton btnCancel;
        private XButton btnOk;
        private Label lblQuality;
        private XTrackBar tbQuality;

        public WebpSettingsForm(WebpSettings settings)
        {
            logger.StartMethod("ScreenshotWebpSettingsForm");
            InitializeComponent();
            this.lblQuality.Text = Resources2.Quality;
            this.btnOk.Text = Resources2.OK;
            this.btnCancel.Text = Resources2.Cancel;
            // With null input, the track bar takes the quality of a default-constructed
            // WebpSettings.
            settings = settings ?? new WebpSettings();
            this.tbQuality.Value = settings.Quality;
        }

        public WebpSettings Webp
        {
            // Each read returns a new object, so changing the result never moves the track bar.
            get => new WebpSettings()
            {
                Quality = this.tbQuality.Value,
            };
        }

        private void tbQuality_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            // InitializeComponent sets Text to "75" only once, so later value changes need this
            // handler to refresh the visible number.
            this.tbQuality.Text = this.tbQuality.Value.ToString();
        }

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
            this.btnCancel = new XButton();
            this.btnOk = new XButton();
            this.lblQuality = new Label();
            this.tbQuality = new XTrackBar();
            this.SuspendLayout();
            this.TitleBarMinimizeButton.Location = new Point(269, 3);
            this.TitleBarMinimizeButton.TabIndex = 5;
            this.TitleBarMaximizeButton.Location = new Point(290, 3);
            this.TitleBarMaximizeButton.TabIndex = 6;
            this.TitleBarCloseButton.Location = new Point(311, 3);
            this.TitleBarCloseButton.TabIndex = 7;
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(239, 88);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(76, 26);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(157, 88);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(76, 26);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.lblQuality.AutoSize = true;
            this.lblQuality.Location = new Point(18, 52);
            this.lblQuality.Name = "lblQuality";
            this.lblQuality.Size = new Size(39, 13);
            this.lblQuality.TabIndex = 1;
            this.lblQuality.Text = "&Quality";
            this.tbQuality.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbQuality.BackColor = Color.Transparent;
            this.tbQuality.Location = new Point(83, 47);
            this.tbQuality.Name = "tbQuality";
            this.tbQuality.Size = new Size(232, 24);
            this.tbQuality.SmallChange = 5;
            this.tbQuality.TabIndex = 2;
            this.tbQuality.Text = "75";
            this.tbQuality.TextVisible = true;
            this.tbQuality.Value = 75;
            this.tbQuality.ValueChanged += tbQuality_ValueChanged;
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(335, 124);
            this.Controls.Add(this.lblQuality);
            this.Controls.Add(this.tbQuality);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.MaximumSize = new Size(1200, 1872);
            this.MinimumSize = new Size(200, 100);
            this.Name = "ScreenshotWebpSettingsForm";
            this.Text = "WEBP";
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.TitleBarCloseButton, 0);
            this.Controls.SetChildIndex(this.TitleBarMaximizeButton, 0);
            this.Controls.SetChildIndex(this.TitleBarMinimizeButton, 0);
            this.Controls.SetChildIndex(this.tbQuality, 0);
            this.Controls.SetChildIndex(this.lblQuality, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
