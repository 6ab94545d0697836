namespace ImageEditor
{
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Windows.Forms;

    internal partial class ImportExportForm : ThemedForm
    {
        private static string lastFilePath;
        private CustomSettings settings;
        private IContainer components;
        private RadioButton rbImport;
        private RadioButton rbExport;
        private Label lblFilePath;
        private TextBox txtFilePath;
        private XButton btnBrowse;
        private XButton btnCancel;
        private XButton btnOk;
        private Label lblDescription;
        private ErrorProvider errorProvider;
        private CheckBox chkIncludeLicense;
        private CheckBox chkIncludeWorkspaces;

        public ImportExportForm(CustomSettings settings)
        {
            this.InitializeComponent();
            // Import restores workspace and licence values from this instance when those boxes are
            // unchecked, so it must reflect the caller's current settings.
            this.settings = settings.Clone(false, false);
            this.txtFilePath.Text = lastFilePath;
            this.lblDescription.Text = string.Format(Resources2.PerformABackupOfAll0SettingsForTheDayItIsReinstalled, AppInfo.Title);
            this.rbImport.Text = Resources2.ImportSettings;
            this.rbExport.Text = Resources2.ExportSettings;
            this.lblFilePath.Text = Resources2.FilePath;
            this.chkIncludeWorkspaces.Text = Resources2.IncludeWorkspaces;
            this.chkIncludeLicense.Text = Resources2.IncludeLicense;
            // Under the no-licence-management policy the box is hidden and unchecked, so import
            // keeps the current keys and export leaves them out.
            this.chkIncludeLicense.Visible = !App.Instance.Policies.NoLicenseManagement;
            this.chkIncludeLicense.Checked = !App.Instance.Policies.NoLicenseManagement;
            this.btnOk.Text = Resources2.OK;
            this.btnCancel.Text = Resources2.Cancel;
            this.Text = Resources2.ImportOrExportSettings;
        }

        public CustomSettings Settings
        {
            get
            {
                return this.settings;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            try
            {
                // Only an OK close is validated; Cancel or the close button passes straight
                // through.
                if (this.DialogResult != System.Windows.Forms.DialogResult.OK)
                {
                    base.OnFormClosing(e);
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(this.txtFilePath.Text))
                    {
                        this.errorProvider.SetError(this.txtFilePath, Resources2.MustNotBeEmpty);
                        e.Cancel = true;
                    }
                    else
                    {
                        // Path.GetExtension returns empty for a trailing dot, so "settings."
                        // becomes "settings..xml" and the replace yields "settings.xml".
                        if (string.IsNullOrEmpty(Path.GetExtension(this.txtFilePath.Text)))
                        {
                            this.txtFilePath.Text += ".xml";
                            this.txtFilePath.Text = this.txtFilePath.Text.Replace("..", ".");
                        }
                        FileInfo info = new FileInfo(this.txtFilePath.Text);
                        if (this.rbImport.Checked)
                        {
                            if (!info.Exists)
                            {
                                this.errorProvider.SetError(this.txtFilePath, string.Format(Resources2.File0NotFound, info.FullName));
                                e.Cancel = true;
                            }
                            else if (info.Length < 10L)
                            {
                                this.errorProvider.SetError(this.txtFilePath, Resources2.InvalidValue);
                                e.Cancel = true;
                            }
                        }
                        else if (info.Exists && info.IsReadOnly)
                        {
                            this.errorProvider.SetError(this.txtFilePath, Resources2.FileIsReadOnly);
                            e.Cancel = true;
                        }
                    }
                    // Any validation failure cancels the close, so the dialog stays open with the
                    // error shown.
                    if (e.Cancel)
                    {
                        base.OnFormClosing(e);
                    }
                    else
                    {
                        if (this.rbImport.Checked)
                        {
                            // The loaded object replaces the working settings; sections the user
                            // excluded are copied back from the current ones first.
                            CustomSettings settings = CustomSettings.Load(this.txtFilePath.Text, "ImportOrExportSettingsForm.OnFormClosing");
                            if (!this.chkIncludeWorkspaces.Checked)
                            {
                                settings.WorkspaceSettingsXml = this.settings.WorkspaceSettingsXml;
                            }
                            if (!this.chkIncludeLicense.Checked)
                            {
                                settings.ActivationKey = this.settings.ActivationKey;
                                settings.LicenseKey = this.settings.LicenseKey;
                            }
                            this.settings = settings;
                            LicenseManager2.Tracker.TrackEvent("Settings", "Import");
                        }
                        else
                        {
                            if (!this.chkIncludeWorkspaces.Checked)
                            {
                                this.settings.WorkspaceSettingsXml = null;
                            }
                            if (!this.chkIncludeLicense.Checked)
                            {
                                this.settings.ActivationKey = null;
                                this.settings.LicenseKey = null;
                            }
                            CustomSettings.Save(this.settings, this.txtFilePath.Text, true);
                            LicenseManager2.Tracker.TrackEvent("Settings", "Export");
                            // This runs after stripping, so the warning appears only when the
                            // licence was included and a key exists.
                            if (!string.IsNullOrEmpty(this.settings.ActivationKey))
                            {
                                XMessageBox.Show(this, Resources2.OperationSuccededPleaseNoticeTheFileContainsYourActivationKey, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            // After export Settings returns null, so the caller gets nothing to
                            // apply.
                            this.settings = null;
                        }
                        // Static, so the path is shared by later dialogs in this process; it is
                        // stored only after a successful import or export.
                        lastFilePath = this.txtFilePath.Text;
                        base.OnFormClosing(e);
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionReportForm.ShowException(this, exception, "ImportOrExportSettingsForm.OnFormClosing");
                // A failed load or save keeps the dialog open.
                e.Cancel = true;
            }
        }

        private void BtnBrowse_Click(object sender, EventArgs e)
        {
            FileDialog dialog;
            try
            {
                if (this.rbImport.Checked)
                {
                    dialog = new OpenFileDialog();
                }
                else
                {
                    dialog = new SaveFileDialog();
                }
                // An empty box suggests "settings.xml"; otherwise the typed path seeds the dialog.
                if (string.IsNullOrEmpty(this.txtFilePath.Text))
                {
                    dialog.FileName = "settings.xml";
                }
                else
                {
                    dialog.FileName = this.txtFilePath.Text;
                }
                dialog.AddExtension = true;
                dialog.DefaultExt = ".xml";
                dialog.Filter = Resources2.XmlFilesFilter;
                using (new XGrayedForm(this))
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        this.txtFilePath.Text = dialog.FileName;
                    }
                }
                dialog.Dispose();
            }
            catch (Exception exception)
            {
                ExceptionReportForm.ShowException(this, exception, "ImportOrExportSettingsForm.BtnBrowse_Click");
            }
        }
    }
}
