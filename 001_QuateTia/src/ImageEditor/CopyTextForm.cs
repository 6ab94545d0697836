/*
 * Shows text taken from an image in an editable box and lets the user copy all of it or just the
 * selection to the clipboard, translate it with GoogleTranslator, join it onto one line and zoom
 * the font with Ctrl and the mouse wheel. Picking another OCR language in the combo box saves it
 * in settings and closes the dialog with DialogResult.Retry, which OcrService treats as a request
 * to run OCR again. OcrService adds a Resources2.BuyProVersionToSeeFullText marker to the end of
 * shortened results, and translation leaves that marker out and puts it back afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    internal partial class CopyTextForm : ThemedForm
    {
        private IContainer components;
        private ErrorProvider errorProvider;
        private TextBox txtResult;
        private XButton btnCopyAll;
        private Label lblLanguages;
        private XButton btnCopySelection;
        private ComboBox cbLanguages;
        private XButton btnTranslate;
        private ContextMenuStrip translateContextMenuStrip;
        private ToolStripMenuItem tsConfigure;
        private XButton btnFormat;
        private ToolTip toolTip1;

        public CopyTextForm(string text)
        {
            // Records the last step reached, so a failure is rethrown as a ScreenStepException
            // that names where construction stopped.
            string stepId = "1";
            try
            {
                InitializeComponent();

                if (text == null) text = string.Empty;
                stepId = "2";
                CustomSettings settings = App.Instance.Settings;
                // When no target language is stored, or GoogleTranslator.IsCurrentLanguage returns
                // true for the stored identifier and description, the target is reset to
                // GetTargetLanguage and described by the name of the UI language Resources2.Lang.
                if (settings.GoogleTranslateTargetIdentifier == null
                    || GoogleTranslator.IsCurrentLanguage(settings.GoogleTranslateTargetIdentifier, settings.GoogleTranslateTargetDescription))
                {
                    settings.GoogleTranslateTargetIdentifier = GoogleTranslator.GetTargetLanguage();
                    settings.GoogleTranslateTargetDescription = Resources2.GetLanguageName(Resources2.Lang);
                }
                stepId = "3";
                // Removes every carriage return and turns each line feed into CRLF, because a
                // multiline TextBox breaks lines only at CRLF; for example "a\r\nb\nc" shows as a,
                // b and c on three lines.
                txtResult.Text = text.Replace("\r", string.Empty).Replace("\n", "\r\n");
                lblLanguages.Text = Resources2.Language;
                tsConfigure.Text = Resources2.Configure;
                btnTranslate.Text = string.Format(Resources2.TranslateTo0, settings.GoogleTranslateTargetDescription);
                btnCopySelection.Text = Resources2.CopySelectionAndClose;
                btnCopyAll.Text = Resources2.CopyAllAndClose;
                toolTip1.SetToolTip(btnFormat, Resources2.RemoveLineBreaks);
                this.Text = Resources2.TextInImage;
                stepId = "4";
                FillLanguages();
                // Subscribed only after FillLanguages has set the first selection, so filling the
                // list does not itself close the dialog with Retry.
                cbLanguages.SelectedIndexChanged += CbLanguages_SelectedIndexChanged;
                stepId = "6";

                // Policy can hide the translate button; the rest of the form still works.
                if (App.Instance.Policies.NoGoogleTranslate)
                {
                    btnTranslate.Visible = false;
                }
            }
            catch (Exception e)
            {
                throw new ScreenStepException("CopyTextForm", "ctor", stepId, e);
            }
        }

        /// <summary>
        /// Lists the OCR languages and preselects the one OcrService resolves, a lookup that also
        /// saves the resolved tag to settings.
        /// </summary>
        private void FillLanguages()
        {
            cbLanguages.Items.Clear();
            foreach (string lang in OcrService.SupportedLanguages)
            {
                cbLanguages.Items.Add(lang);
            }
            cbLanguages.SelectedItem = OcrService.SelectedLanguage;
        }

        private void CbLanguages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of language acts the same as confirming the dialog.
            BtnOK_Click(sender, e);
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Saves the chosen language for the next run; setting DialogResult on the modal
                // dialog closes it, and the caller runs OCR again on Retry.
                App.Instance.Settings.LanguageForOCR = (string)cbLanguages.SelectedItem;
                DialogResult = DialogResult.Retry;
            }
            catch (Exception ex) { ExceptionReportForm.ShowException(this, ex, "CopyTextForm.BtnOK_Click"); }

        }

        private void txtResult_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+A selects the whole text, and suppressing the key press keeps the keystroke
                // from reaching the TextBox.
                if (e.KeyCode == Keys.A && e.Control)
                {
                    txtResult.SelectAll();
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception) { }
        }


        private void TsConfigure_Click(object sender, EventArgs e)
        {
            try
            {
                using (GoogleTranslateSettingsForm tc = new GoogleTranslateSettingsForm())
                {
                    // Only an OK result refreshes the caption, using the target description that
                    // the settings dialog saved.
                    if (tc.ShowDialog(this) == DialogResult.OK)
                    {
                        btnTranslate.Text = string.Format(Resources2.TranslateTo0, App.Instance.Settings.GoogleTranslateTargetDescription);
                    }
                }
            }
            catch (Exception ex) { ExceptionReportForm.ShowException(this, ex, "CopyTextForm.TsConfigure_Click"); }
        }

        private void BtnTranslate_Click(object sender, EventArgs e)
        {
            try
            {
                // The confidentiality warning appears until the user accepts it once; Cancel stops
                // without translating and leaves the flag unset.
                if (!App.Instance.Settings.FirstTimeSettings.NoGoogleTranslateWarning)
                {
                    if (XMessageBox.Show(this, string.Format(Resources2.OUsesGoogleTranslateToTranslateYourTextPleaseMakeSurContentIsNotConfidential, AppInfo.Title),
                        AppInfo.Title, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
                    {
                        return;
                    }
                    App.Instance.Settings.FirstTimeSettings.NoGoogleTranslateWarning = true;
                }
                Cursor.Current = Cursors.WaitCursor;
                string content = txtResult.Text;
                bool isTruncated = false;
                // The marker is cut off before translation and added again afterwards, so "abc"
                // plus marker is sent as "abc" and shown translated, followed by the untranslated
                // marker.
                if (content.EndsWith(Resources2.BuyProVersionToSeeFullText))
                {
                    content = content.Substring(0, content.Length - Resources2.BuyProVersionToSeeFullText.Length);
                    isTruncated = true;
                }
                GoogleTranslator translator = new GoogleTranslator();
                txtResult.Text = translator.Translate(content, App.Instance.Settings.GoogleTranslateTargetIdentifier);
                if (isTruncated) txtResult.Text += Resources2.BuyProVersionToSeeFullText;
                // Disabled after one translation so the already translated text is not sent again.
                btnTranslate.Enabled = false;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex) 
            {
                // A message containing "User Rate Limit" is taken to mean the daily quota is used
                // up and gets its own message; other errors show their own text.
                if (ex.Message.Contains("User Rate Limit"))
                {
                    XMessageBox.ShowError(this, Resources2.TooManyCallsTodayPleaseTrayAgainTomorrow, "CopyTextForm.BtnTranslate_Click1");
                }
                else
                {
                    XMessageBox.ShowError(this, ex.Message, "CopyTextForm.BtnTranslate_Click");
                }
            }
        }

        private void TxtResult_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                // Only Ctrl plus the wheel zooms, by one point per wheel event and kept between 4
                // and 48; the limit is checked before the step, so 47 rises to 48 and then stops.
                // The new Font keeps only the family and the size.
                if (!ModifierKeys.HasFlag(Keys.Control)) return;
                if (e.Delta > 0)
                {
                    if (txtResult.Font.Size < 48)
                    {
                        txtResult.Font = new Font(txtResult.Font.FontFamily, txtResult.Font.Size + 1);
                    }
                }
                else
                {
                    if (txtResult.Font.Size > 4)
                    {
                        txtResult.Font = new Font(txtResult.Font.FontFamily, txtResult.Font.Size - 1);
                    }
                }
            }
            catch (Exception ex) { ExceptionReportForm.ShowException(this, ex, "CopyTextForm.TxtResult_MouseWheel"); }
        }

        private void BtnFormat_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes carriage returns, turns line feeds into spaces, then collapses each run
                // of whitespace to one space, so "a\r\n\r\nb  c" becomes "a b c"; whitespace at
                // either end is reduced to one space, not removed.
                txtResult.Text = txtResult.Text.Replace("\r", string.Empty).Replace('\n', ' ');
                txtResult.Text = Regex.Replace(txtResult.Text, @"\s+", " ");
            }
            catch (Exception ex) { ExceptionReportForm.ShowException(this, ex, "CopyTextForm.BtnFormat_Click"); }
        }

        private void BtnCopySelectionClose_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected, this copies the whole text instead.
                if (string.IsNullOrEmpty(txtResult.SelectedText)) BtnCopyAllClose_Click(sender, e);
                else XClipboard.SetText(this, txtResult.SelectedText);
            }
            catch (Exception ex) { ExceptionReportForm.ShowException(this, ex, "CopyTextForm.BtnCopySelectionClose_Click"); }
        }

        private void BtnCopyAllClose_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty box leaves the clipboard as it was.
                if (!string.IsNullOrEmpty(txtResult.Text))
                    XClipboard.SetText(this, txtResult.Text);
            }
            catch (Exception ex) { ExceptionReportForm.ShowException(this, ex, "CopyTextForm.BtnCopyAllClose_Click"); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
