/*
 * Dialog to write the watermark text with placeholders: {0} the date and time of the capture,
 * {1} the user name, {2} the computer name. The buttons insert a placeholder at the caret and the
 * preview shows the text as it will be written (or that its format is wrong).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    internal partial class WatermarkAdvancedTextForm : Form
    {
        public WatermarkAdvancedTextForm()
        {
            InitializeComponent();
            Text = Resources2.Watermark;
            btnOk.Text = Resources2.OK;
            btnCancel.Text = Resources2.Cancel;
        }

        public string WatermarkText
        {
            get => txtText.Text;
            set => txtText.Text = value ?? string.Empty;
        }

        private void InsertPlaceholder(string placeholder)
        {
            int start = txtText.SelectionStart;
            txtText.Text = txtText.Text.Remove(start, txtText.SelectionLength).Insert(start, placeholder);
            txtText.SelectionStart = start + placeholder.Length;
            txtText.Focus();
        }

        private void BtnDate_Click(object sender, EventArgs e) => InsertPlaceholder("{0}");

        private void BtnUser_Click(object sender, EventArgs e) => InsertPlaceholder("{1}");

        private void BtnMachine_Click(object sender, EventArgs e) => InsertPlaceholder("{2}");

        private void TxtText_TextChanged(object sender, EventArgs e)
        {
            try
            {
                lblPreview.Text = WaterMarkSettings.GetWatermarkText(txtText.Text, true);
                lblPreview.ForeColor = SystemColors.ControlText;
                btnOk.Enabled = true;
            }
            catch (FormatException)
            {
                lblPreview.Text = Resources2.InvalidValue;
                lblPreview.ForeColor = Color.Red;
                btnOk.Enabled = false;
            }
        }
    }
}
