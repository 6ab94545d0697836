/*
 * Edits a desktop background setup made of an image path, a color and an icon-hiding flag. The
 * constructor fills the controls from a DesktopSettings object. The Settings property builds a new
 * DesktopSettings from the controls each time it is read. OnFormClosing refuses an OK close while
 * the typed path names a file that cannot be loaded as an image. The browse button only copies the
 * chosen file name into the text box, so a path is checked on closing whether it was typed or
 * browsed.
 */
using System;
using System.Windows.Forms;

using MediaDetector = global::ImageEditor.MediaHelper;
namespace SettingsForms {

    /// <summary>
    /// Represents the desktop settings form.
    /// </summary>
    internal partial class DesktopSettingsForm : BaseSettingsForm {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Label lblFilePath;
        private Label lblDescription;
        private QuateTia.RalreTro.XButton btnFilePath;
        private TextBox txtFilePath;
        private Label lblColor;
        private QuateTia.RalreTro.XColorPickerButton btnColor;
        private QuateTia.RalreTro.XButton btnCancel;
        private QuateTia.RalreTro.XButton btnOk;
        private ErrorProvider errorProvider;
        private OpenFileDialog openFileDialog;
        private CheckBox chkHideIcons;

        public DesktopSettingsForm(QuateTia.Screenpresso.DesktopSettings settings) {
            InitializeComponent();

            lblDescription.Text = QuateTia.Screenpresso.Resources2.ThisWindowAllowsYouToConfigureTheWindowsDesktopBackground;
            lblFilePath.Text = QuateTia.Screenpresso.Resources2.FilePath;
            lblColor.Text = QuateTia.Screenpresso.Resources2.DesktopColor;
            btnOk.Text = QuateTia.Screenpresso.Resources2.OK;
            btnCancel.Text = QuateTia.Screenpresso.Resources2.Cancel;
            // The resource text has every '&' and ':' removed so it reads as a plain window title;
            // a value such as "&Custom desktop:" would show as "Custom desktop".
            Text = QuateTia.Screenpresso.Resources2.CustomDesktop.Replace("&", string.Empty).Replace(":", string.Empty);

            txtFilePath.Text = settings.ImagePath;
            btnColor.SelectedColor = settings.Color;
            chkHideIcons.Text = QuateTia.Screenpresso.Resources2.HideAllDesktopIcons;
            chkHideIcons.Checked = settings.HideIcons;
            // Sets the open dialog's file filter before the dialog is first shown.
            MediaDetector.SetImageFileFilter(openFileDialog, false);
        }

        /// <summary>
        /// Gets the desktop settings.
        /// </summary>
        public QuateTia.Screenpresso.DesktopSettings Settings {
            get {
                // Each read builds a new object from the current control values, so callers get a
                // snapshot and changing it does not change the form.
                return new QuateTia.Screenpresso.DesktopSettings {
                    ImagePath = txtFilePath.Text,
                    Color = btnColor.SelectedColor,
                    HideIcons = chkHideIcons.Checked
                };
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Form.FormClosing" /> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.FormClosingEventArgs" /> that contains the event data.</param>
        /// <inheritdoc />
        protected override void OnFormClosing(FormClosingEventArgs e) {
            try {
                // The error is cleared first so a stale message does not linger after a Cancel or
                // after the path has been corrected.
                errorProvider.SetError(txtFilePath, null);
                base.OnFormClosing(e);
                // Only an OK result is checked; any other result closes the form without
                // validating the path.
                if (DialogResult != DialogResult.OK)
                    return;

                // An empty path is accepted, which leaves only the color and icon settings in use.
                if (!string.IsNullOrEmpty(txtFilePath.Text)) {
                    try {
                        // The image is loaded only to prove the file can be read, then disposed at
                        // once so the file is not kept open.
                        ImageFileLoader.LoadImage(txtFilePath.Text, true).Dispose();
                    }
                    catch {
                        errorProvider.SetError(txtFilePath, string.Format(QuateTia.Screenpresso.Resources2.InvalidImageFilePath0, txtFilePath.Text));
                        // Cancelling the close keeps the dialog open with the error mark beside
                        // the path so the user can correct it.
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex) {
                // Any other failure is reported, and the form still closes unless Cancel was
                // already set.
                ErrorReporter.ShowException(this, ex, "DesktopSettingsForm.OnFormClosing");
            }
        }

        /// <summary>
        /// Handles the click on the file path button.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An <see cref="T:System.EventArgs" /> that contains the event data.</param>
        private void BtnFilePath_Click(object sender, EventArgs e) {
            try {
                // A cancelled browse leaves the current path text untouched.
                if (openFileDialog.ShowDialog(this) != DialogResult.OK)
                    return;

                txtFilePath.Text = openFileDialog.FileName;
            }
            catch (Exception ex) {
                ErrorReporter.ShowException(this, ex, "DesktopSettingsForm.BtnFilePath_Click");
            }
        }

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">
        /// <see langword="true" /> if managed resources should be disposed; otherwise, <see langword="false" />.</param>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
    }
}
