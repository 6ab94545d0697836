/*
 * Shows a themed dialog where the user picks one of six TIFF compression codecs from a drop-down
 * list. The constructor turns the incoming option into a list position by subtracting 1, and
 * SelectedCodec adds 1 back. So the item order must match the enum values counted from 1.
 */
using System.Drawing;
using System.Windows.Forms;

using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    internal class TiffCompressionForm : ThemedForm
    {
        private System.ComponentModel.IContainer components;
        private Label lblCodec;
        private XButton btnCancel;
        private XButton btnOk;
        private ComboBox cbCodec;

        public TiffCompressionForm(TiffCompressOptionType option)
        {
            InitializeComponent();
            lblCodec.Text = Resources2.Codec;
            btnOk.Text = Resources2.OK;
            btnCancel.Text = Resources2.Cancel;

            cbCodec.Items.Add("None");
            cbCodec.Items.Add("CCITT Fax 3");
            cbCodec.Items.Add("CCITT Fax 4");
            cbCodec.Items.Add("LZW");
            cbCodec.Items.Add("RLE");
            cbCodec.Items.Add("ZIP");
            // Example: an option whose value is 4 selects index 3, "LZW". A value that lands
            // outside -1 to 5 makes the ComboBox throw ArgumentOutOfRangeException.
            cbCodec.SelectedIndex = (int)option - 1;
        }

        public TiffCompressOptionType SelectedCodec
        {
            // This reverses the constructor's offset. With no selection (index -1), it yields the
            // enum value 0.
            get => (TiffCompressOptionType)(cbCodec.SelectedIndex + 1);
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
            this.lblCodec = new Label();
            this.btnCancel = new XButton();
            this.btnOk = new XButton();
            this.cbCodec = new ComboBox();
            this.SuspendLayout();
            this.TitleBarMinimizeButton.Location = new Point(275, 3);
            this.TitleBarMaximizeButton.Location = new Point(296, 3);
            this.TitleBarCloseButton.Location = new Point(317, 3);
            this.lblCodec.AutoSize = true;
            this.lblCodec.Location = new Point(16, 45);
            this.lblCodec.Name = "lblCodec";
            this.lblCodec.Size = new Size(44, 13);
            this.lblCodec.TabIndex = 0;
            this.lblCodec.Text = "Cod&ec :";
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(245, 79);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(76, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(163, 79);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(76, 26);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.cbCodec.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCodec.FormattingEnabled = true;
            this.cbCodec.Location = new Point(98, 42);
            this.cbCodec.Name = "cbCodec";
            this.cbCodec.Size = new Size(223, 21);
            this.cbCodec.TabIndex = 5;
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(341, 115);
            this.Controls.Add(this.lblCodec);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cbCodec);
            this.MinimumSize = new Size(200, 100);
            this.Name = "ScreenshotTifSettingsForm";
            this.Text = "TIF";
            this.Controls.SetChildIndex(this.cbCodec, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblCodec, 0);
            this.Controls.SetChildIndex(this.TitleBarCloseButton, 0);
            this.Controls.SetChildIndex(this.TitleBarMaximizeButton, 0);
            this.Controls.SetChildIndex(this.TitleBarMinimizeButton, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
