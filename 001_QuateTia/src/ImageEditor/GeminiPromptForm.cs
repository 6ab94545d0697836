/*
 * Lets the user choose a prompt, an API key and a Gemini model, sends the given image files with
 * the prompt to Gemini and passes the generated image to a callback. The constructor localizes and
 * realigns labels, fills the template list and, when settings hold a key, creates the client and
 * loads its models. Validate replaces the client, checks the key by listing models and saves it;
 * Send checks key, prompt and model, saves the model, closes the hosting form and awaits the edit.
 * All handlers share the gemini field, and isSending stops Dispose from freeing a client a request
 * still uses.
 */
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace ImageEditor
{
    
    // user control that sends images and a prompt to Gemini and returns the generated image
    internal sealed partial class GeminiPromptForm : UserControl
    {

        // constructors
        public GeminiPromptForm(string[] imagesFilesPaths, List<string> templates, Action<object> result, CancellationToken cancellationToken, Form parent, CustomSettings settings = null)
        {
            // init cache
            this.imagesFilesPaths = imagesFilesPaths;
            this.result = result;
            this.cancellationToken = cancellationToken;
            this.parent = parent;
            // Key and model choices are written back into this settings object, the application's
            // own when none is passed.
            this.settings = settings ?? App.Instance.Settings;

            // init components (required)
            InitializeComponent();

            // localization
            var lblApiKeyRight = lblApiKey.Right;
            // Right edges are read before the texts change so the lines below can shift each label
            // left and keep its right edge in place; lblModels is aligned to the API key label's
            // edge.
            var lnkApiKeyRequestRight = lnkApiKeyRequest.Right;
            lblDescription.Text = Resources2.GeneratesUsingGoogleGeminiYourDataWillBeSharedWithGoogleCloud;
            lblSuggestedPrompts.Text = Resources2.SuggestedPrompts;
            lblPrompt.Text = Resources2.YourPrompt;
            lblApiKey.Text = Resources2.YourAPIKey;
            lnkApiKeyRequest.Text = Resources2.RequestYourAPIKey;
            btnApiKeyValidate.Text = Resources2.Validate;
            lblModels.Text = Resources2.AIModelToUse;
            lblModelDescription.Text = string.Empty;
            btnSend.Text = Resources2.Send;
            btnCancel.Text = Resources2.Cancel;
            lnkApiKeyRequest.Left = lnkApiKeyRequestRight - lnkApiKeyRequest.Width;
            lblApiKey.Left = lblApiKeyRight - lblApiKey.Width;
            lblModels.Left = lblApiKeyRight - lblModels.Width;
            // Inserts into the caller's own list; the blank first entry stands for no suggested
            // prompt.
            templates.Insert(0, string.Empty);
            cmdSuggestedPrompts.DataSource = templates;
            txtApiKey.Text = this.settings.GeminiApiKey;

            // load Gemini client
            if (!string.IsNullOrWhiteSpace(txtApiKey.Text))
            {
                gemini = new GeminiClient(txtApiKey.Text, null);
                // LoadModels is async void, so the constructor returns before the models arrive.
                LoadModels();
            }
        }


        // events
        private void CmdSuggestedPrompts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Overwrites whatever prompt was typed; choosing the blank entry clears it.
            txtPrompt.Text = (string)cmdSuggestedPrompts.SelectedItem;
        }


        private void LnkApiKeyRequest_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            global::SettingsForms.AboutBox.OpenInDefaultBrowser("https://ai.google.dev/gemini-api/docs/api-key", false);
        }

        
        private async void BtnApiKeyValidate_Click(object sender, EventArgs e)
        {
            errorProvider.SetError(txtApiKey, string.Empty);

            try
            {
                var apiKey = txtApiKey.Text;
                if (string.IsNullOrWhiteSpace(apiKey))
                    throw new ApplicationException(Resources2.MustNotBeEmpty);

                gemini?.Dispose();
                gemini = new GeminiClient(apiKey, null);

                // The model list only serves as a key check here; LoadModels requests it again to
                // fill the combo box.
                await gemini.GetModelsAsync(cancellationToken);
                if (IsDisposed) return; // user has close the window

                LoadModels();

                // The key is saved only after the request succeeded.
                settings.GeminiApiKey = apiKey;
                btnApiKeyValidate.Text = Resources2.Success;
                btnApiKeyValidate.Enabled = false;
            }
            catch (Exception ex)
            {
                // On any failure the client is dropped, so Send later stops at the model check
                // until a key validates.
                gemini?.Dispose();
                gemini = null;

                if (!IsDisposed) errorProvider.SetError(txtApiKey, ex.Message);
            }
        }

        private async void BtnSend_Click(object sender, EventArgs e)
        {
            errorProvider.SetError(txtApiKey, string.Empty);
            if (string.IsNullOrWhiteSpace(txtApiKey.Text))
            {
                errorProvider.SetError(txtApiKey, Resources2.MustNotBeEmpty);
                return;
            }

            errorProvider.SetError(txtPrompt, string.Empty);
            var prompt = txtPrompt.Text;
            if (string.IsNullOrWhiteSpace(prompt))
            {
                errorProvider.SetError(txtPrompt, Resources2.MustNotBeEmpty);
                return;
            }

            errorProvider.SetError(cmbModels, string.Empty);
            var selectedItem = cmbModels.SelectedItem as GeminiClient.GeminiModel;
            if (selectedItem == null || gemini == null)
            {
                errorProvider.SetError(cmbModels, Resources2.MustNotBeEmpty);
                return;
            }

            settings.GeminiModel = selectedItem.Name;
            isSending = true;
            // Closing the hosting form can dispose this control; isSending is set first so Dispose
            // leaves the client alone, and the local copy keeps it for the finally block.
            var f = gemini;
            ParentForm.Close();

            try
            {
                Cursor.Current = parent.Cursor = Cursors.WaitCursor;
                var img = await f.EditImageAsync(imagesFilesPaths, prompt, cancellationToken, selectedItem.Name);
                // A closed parent or a cancelled token discards the image instead of passing it
                // on.
                if (parent.IsDisposed || cancellationToken.IsCancellationRequested)
                {
                    img.Dispose();
                    return;
                }

                // This control does not dispose the image after handing it to the callback.
                result(img);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                string error = ex.Message;
                // The message is cut at its first '*' when that is not the first character, e.g.
                // "Quota exceeded * details" becomes "Quota exceeded "; a leading '*' leaves it
                // whole.
                var idx = error.IndexOf('*');
                if (idx > 0) error = error.Substring(0, idx);
                if (!parent.IsDisposed) XMessageBox.ShowError(parent, error, "Gemini");
            }
            finally
            {
                // Each send uses the client once; clearing the field means a later Dispose has
                // nothing to free.
                f.Dispose();
                gemini = null;
                isSending = false;

                if (!parent.IsDisposed)
                    parent.Cursor = Cursors.Default;
                Cursor.Current = Cursors.Default;
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }

        private void CmbModels_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Non-model selections leave the previous description shown.
            if (cmbModels.SelectedItem is GeminiClient.GeminiModel model)
                lblModelDescription.Text = model.Description;
        }


        // privates
        private async void LoadModels()
        {
            errorProvider.SetError(cmbModels, string.Empty);

            try
            {
                // Without a client the data source becomes null, emptying the model list.
                var result = gemini == null
                    ? null
                    : await gemini.GetModelsAsync(cancellationToken);
                if (IsDisposed) return; // user has close the window

                cmbModels.DataSource = result;
                // Reselects the model name saved in settings from an earlier send.
                cmbModels.SelectedValue = settings.GeminiModel;
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                // Errors show on the model box, not as a dialog, and are skipped once the control
                // is gone.
                if (!IsDisposed) errorProvider.SetError(cmbModels, ex.Message);
            }
        }


        // UI Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();

                // dispose the client unless a request is still using it
                if (!isSending)
                    gemini?.Dispose();
            }

            base.Dispose(disposing);
        }
        private readonly string[] imagesFilesPaths;
        private readonly Action<object> result;
        /// <summary>
        /// One token cancels model listing, validation and the image request alike.
        /// </summary>
        private readonly CancellationToken cancellationToken;
        /// <summary>
        /// Wait cursor and error dialogs go to this form rather than ParentForm, which Send closes
        /// before the request.
        /// </summary>
        private readonly Form parent;
        private readonly CustomSettings settings;
        private GeminiClient gemini;
        /// <summary>
        /// True from just before the hosting form closes until the send finishes.
        /// </summary>
        private bool isSending;
        private System.ComponentModel.IContainer components;
        private global::System.Windows.Forms.PictureBox pbGeminiLogo;
        private global::System.Windows.Forms.Label lblDescription;
        private global::System.Windows.Forms.Label lblSuggestedPrompts;
        private global::System.Windows.Forms.ComboBox cmdSuggestedPrompts;
        private global::System.Windows.Forms.Label lblPrompt;
        private global::System.Windows.Forms.TextBox txtPrompt;
        private global::QuateTia.RalreTro.XButton btnSend;
        private global::QuateTia.RalreTro.XButton btnCancel;
        private global::System.Windows.Forms.ToolTip toolTip;
        private global::System.Windows.Forms.Label lblModels;
        private global::System.Windows.Forms.ComboBox cmbModels;
        private global::System.Windows.Forms.Label lblModelDescription;
        private global::System.Windows.Forms.Label lblApiKey;
        private global::System.Windows.Forms.TextBox txtApiKey;
        private global::QuateTia.RalreTro.XButton btnApiKeyValidate;
        private global::System.Windows.Forms.LinkLabel lnkApiKeyRequest;
        private global::System.Windows.Forms.ErrorProvider errorProvider;
    }
}
