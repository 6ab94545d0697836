/*
 * Dialog for choosing the target language used for Google translation. When the form is shown, it
 * fetches the supported languages from GoogleTranslator, lists their descriptions in the combo
 * box, and preselects the saved description. When it closes with OK, the selected index is mapped
 * back to the same list, and both the identifier and the description are written to the app
 * settings. This relies on the combo items being added in list order.
 */
using QuateTia.RalreTro;
using QuateTia.Screenpresso;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;

namespace ImageEditor
{
    internal class GoogleTranslateSettingsForm : ThemedForm
    {
        /// <summary>
        /// Pairs of identifier (Key) and description (Value), filled in OnShown; combo item i
        /// always corresponds to languages[i].
        /// </summary>
        private List<KeyValuePair<string, string>> languages;
        private IContainer components;
        private Label lblTargetLAnguage;
        private ComboBox cmbTargetLanguage;
        private XButton btnCancel;
        private XButton btnOk;
        private ContextMenuStrip contextMenuStrip;

        public GoogleTranslateSettingsForm()
        {
            this.InitializeComponent();
            this.btnOk.Text = Resources2.OK;
            this.btnCancel.Text = Resources2.Cancel;
        }

        protected override void OnShown(EventArgs e)
        {
            try
            {
                base.OnShown(e);
                Cursor.Current = Cursors.WaitCursor;
                var googleTranslateHelper = new GoogleTranslator();
                this.languages = googleTranslateHelper.GetSupportedLanguages();
                ComboBox.ObjectCollection items = this.cmbTargetLanguage.Items;
                foreach (KeyValuePair<string, string> keyValuePair in this.languages)
                {
                    // Only descriptions go into the combo, added in list order, so SelectedIndex
                    // can index languages directly later.
                    items.Add(keyValuePair.Value);
                }
                // Preselection matches by description text, not by identifier.
                this.cmbTargetLanguage.SelectedItem = App.Instance.Settings.GoogleTranslateTargetDescription;
                Cursor.Current = Cursors.Default;
            }
            catch (HttpRequestException ex)
            {
                // A request failure shows the inner exception's message and closes the dialog, so
                // no settings change.
                XMessageBox.ShowError(this, ex.InnerException.Message, AppInfo.Title);
                base.Close();
                return;
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "GoogleTranslateSettingsForm.OnShown");
                // Cancel here makes OnFormClosed skip saving.
                this.DialogResult = DialogResult.Cancel;
                return;
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            try
            {
                if (this.DialogResult == DialogResult.OK)
                {
                    int selectedIndex = this.cmbTargetLanguage.SelectedIndex;
                    // SelectedIndex is -1 when nothing is chosen, and the stored settings are then
                    // left as they were.
                    if (selectedIndex >= 0)
                    {
                        KeyValuePair<string, string> keyValuePair = this.languages[selectedIndex];
                        App.Instance.Settings.GoogleTranslateTargetIdentifier = keyValuePair.Key;
                        App.Instance.Settings.GoogleTranslateTargetDescription = keyValuePair.Value;
                    }
                }
                base.OnFormClosed(e);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "GoogleTranslateSettingsForm.OnFormClosed");
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The OK and Cancel buttons carry their DialogResult and are also bound to Enter and Esc,
        /// which is what OnFormClosed checks.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbTargetLanguage = new ComboBox();
            this.lblTargetLAnguage = new Label();
            this.btnCancel = new XButton();
            this.btnOk = new XButton();
            this.contextMenuStrip = new ContextMenuStrip(this.components);
            base.SuspendLayout();
            this.TitleBarMinimizeButton.Location = new Point(315, 3);
            this.TitleBarMaximizeButton.Location = new Point(336, 3);
            this.TitleBarCloseButton.Location = new Point(357, 3);
            this.cmbTargetLanguage.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.cmbTargetLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTargetLanguage.FormattingEnabled = true;
            this.cmbTargetLanguage.Location = new Point(175, 62);
            this.cmbTargetLanguage.Name = "cmbTargetLanguage";
            this.cmbTargetLanguage.Size = new Size(179, 21);
            this.cmbTargetLanguage.TabIndex = 2;
            this.lblTargetLAnguage.Location = new Point(6, 62);
            this.lblTargetLAnguage.Name = "lblTargetLAnguage";
            this.lblTargetLAnguage.Size = new Size(163, 21);
            this.lblTargetLAnguage.TabIndex = 1;
            this.lblTargetLAnguage.Text = "&Select target language :";
            this.lblTargetLAnguage.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(289, 129);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(74, 26);
            this.btnCancel.TabIndex = 42;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnOk.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(209, 129);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(74, 26);
            this.btnOk.TabIndex = 41;
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new Size(61, 4);
            base.AcceptButton = this.btnOk;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(381, 175);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.lblTargetLAnguage);
            base.Controls.Add(this.cmbTargetLanguage);
            base.MaximumSize = new Size(1440, 860);
            base.Name = "GoogleTranslateSettingsForm";
            this.Text = "Google Translate";
            base.Controls.SetChildIndex(this.cmbTargetLanguage, 0);
            base.Controls.SetChildIndex(this.lblTargetLAnguage, 0);
            base.Controls.SetChildIndex(this.TitleBarCloseButton, 0);
            base.Controls.SetChildIndex(this.TitleBarMaximizeButton, 0);
            base.Controls.SetChildIndex(this.TitleBarMinimizeButton, 0);
            base.Controls.SetChildIndex(this.btnOk, 0);
            base.Controls.SetChildIndex(this.btnCancel, 0);
            base.ResumeLayout(false);
        }
    }
}
