/*
 * Shows a dialog that either displays an existing script account with its text fields locked, or
 * leads the user from a compact introduction to a form for creating a new one. The parameterless
 * constructor sets the localized texts and shrinks the window, keeping the designer size in
 * formSize so that UpdateUi can restore it later. Creating a script runs through
 * BtnCreateNewScript_Click and then BtnGenerate_Click. BtnGenerate_Click calls GetScriptAccount to
 * validate the inputs and compile through ScriptRunner.ReloadScript, then saves the account and
 * locks the fields with MakeAccessible. The caller reads the result from CreatedScript after the
 * dialog closes with an OK result.
 */
using System;
using System.CodeDom.Compiler;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    internal partial class ScriptAccountForm : ThemedForm
    {
        /// <summary>
        /// Designer size, captured before the constructor shrinks the window to the introduction
        /// size, so UpdateUi can grow the form back to it.
        /// </summary>
        private readonly Size formSize;

        /// <summary>
        /// Assigned only after BtnGenerate_Click has saved a script successfully; until then it
        /// stays null, so a cancelled or failed creation exposes null through CreatedScript.
        /// </summary>
        private ScriptAccount scriptAccount;

        /// <summary>
        /// Guard for the label click handlers, which clear it while they change a control and set
        /// it again afterwards; a handler entered again during that change does nothing.
        /// </summary>
        private bool init;

        private System.ComponentModel.IContainer components;
        private XButton btnGenerate;
        private XButton btnCancel;
        private Label lblScriptName;
        private RadioButton rbCSharp;
        private Label lblLanguage;
        private RadioButton rbVbNet;
        private TextBox txtReferences;
        private Label lblTimeout;
        private TextBox txtBody;
        private CheckBox chkSupportsImage;
        private CheckBox chkSupportsVideo;
        private ToolTip toolTip;
        private ErrorProvider errorProvider;
        private Label lblReferences;
        private NumericUpDown numMaxExecutionTime;
        private CheckBox chkAcceptsMultipleFiles;
        private XTabControl tabControl;
        private XTabPage tpContent;
        private XTabPage tpExplanations;
        private Label lblExplanations1;
        private TextBox txtName;
        private XTabControl tcScriptDetails;
        private XTabPage tpScriptBody;
        private XButton btnOpenScriptFolder;
        private Label lblExplanations2;
        private XPictureBox pbAccount;
        private LinkLabel lnkMoreInfo;
        private XButton btnCreateNewScript;
        private Label lblCustomPlugins;
        private CheckBox chkAutoRun;
        private CheckBox chkSupportsDocument;

        #region Constructor / Destructor

        public ScriptAccountForm()
        {
            InitializeComponent();

            this.init = true;
            // Places the create button directly left of the cancel button on the same row; for
            // example, cancel at X 300 and a create button 120 wide gives X 180.
            this.btnCreateNewScript.Location = new Point(this.btnCancel.Location.X - this.btnCreateNewScript.Width, this.btnCancel.Location.Y);

            // Must be read before the next lines change Size, otherwise the full editor size would
            // be lost.
            formSize = this.Size;
            this.Sizable = false;
            // The introduction size is 450x210 logical units scaled by XForm.ScaleFactor; a factor
            // of 1.5 gives 675x315 pixels.
            this.Size = new Size((int)(450 * XForm.ScaleFactor.Width), (int)(210 * XForm.ScaleFactor.Height));
            this.TitleBarMaximizeButton.Visible = false;

            //
            // Controls
            //
            lblCustomPlugins.Text = String.Format(Resources2.OTeamCanAlsoDevelopCustomPluginsCompiledDllsForCompanies, AppInfo.Title, " ", global::SettingsForms.AboutBox.SupportEmail);
            lblExplanations1.Text = Resources2.ScriptExplanations1;
            lblExplanations2.Text = String.Format(Resources2.ScriptExplanations2, "Scripts", Installer.ScriptsFolder, AppInfo.Title);
            // The same resource is formatted twice: the short label gets a space as separator,
            // while the longer explanation gets a line break before the contact part.
            lblExplanations2.Text += String.Format(Resources2.OTeamCanAlsoDevelopCustomPluginsCompiledDllsForCompanies, AppInfo.Title, Environment.NewLine, global::SettingsForms.AboutBox.SupportEmail);
            lnkMoreInfo.Text = Resources2.MoreInfo;
            btnCreateNewScript.Text = Resources2.CreateANewScript;
            lblScriptName.Text = Resources2.ScriptName;
            lblLanguage.Text = Resources2.Language;
            lblReferences.Text = Resources2.References;
            lblTimeout.Text = Resources2.Timeout;
            chkSupportsImage.Text = Resources2.SupportsImage;
            chkSupportsVideo.Text = Resources2.SupportsVideo;
            chkSupportsDocument.Text = Resources2.SupportsDocument;
            chkAcceptsMultipleFiles.Text = Resources2.AcceptsMultipleFiles;
            chkAutoRun.Text = Resources2.AutoRunOnEachCapture;
            toolTip.SetToolTip(chkAutoRun, Resources2.AutoRunTooltip);
            toolTip.SetToolTip(txtReferences, Resources2.OneLinePerReference);
            toolTip.SetToolTip(lblTimeout, Resources2.MaximumTimeInSecondsForTheScriptToExecute);
            toolTip.SetToolTip(numMaxExecutionTime, Resources2.MaximumTimeInSecondsForTheScriptToExecute);

            btnGenerate.Text = Resources2.GenerateScript;
            btnCancel.Text = Resources2.Close;

            this.Text = Resources2.ScriptAccount;
        }

        /// <summary>
        /// Viewing constructor: chaining to the parameterless one first creates the controls and
        /// texts, which the field copies below then overwrite.
        /// </summary>
        public ScriptAccountForm(ScriptAccount scriptAccount) : this()
        {
            txtName.Text = scriptAccount.Identifier;
            rbCSharp.Checked = scriptAccount.CSharp;
            rbVbNet.Checked = !scriptAccount.CSharp;
            // References are stored separated by semicolons and shown one per line, which reverses
            // the conversion in GetScriptAccount: "a.dll;b.dll" becomes two lines.
            txtReferences.Text = scriptAccount.References.Replace(";", "\r\n");
            // Each checkbox tests one flag by masking SupportedMedias; an account with Image|Video
            // checks the image and video boxes and leaves document and multiple files clear.
            chkSupportsImage.Checked = (scriptAccount.SupportedMedias & MediaType.Image) == MediaType.Image;
            chkSupportsVideo.Checked = (scriptAccount.SupportedMedias & MediaType.Video) == MediaType.Video;
            chkSupportsDocument.Checked = (scriptAccount.SupportedMedias & MediaType.Document) == MediaType.Document;
            chkAcceptsMultipleFiles.Checked = (scriptAccount.SupportedMedias & MediaType.AcceptsMultipleFiles) == MediaType.AcceptsMultipleFiles;
            chkAutoRun.Checked = scriptAccount.AutoRun;
            numMaxExecutionTime.Value = scriptAccount.MaxExecutionTime;
            txtBody.Text = scriptAccount.Body.Replace("\n", "\r\n");
            this.Text2 = Path.GetFileName(scriptAccount.FilePath);
            // The full script path is kept in Tag for BtnOpenScriptFolder_Click to derive the
            // folder from.
            btnOpenScriptFolder.Tag = scriptAccount.FilePath;
            btnOpenScriptFolder.Visible = true;
            toolTip.SetToolTip(btnOpenScriptFolder, String.Format(Resources2.OpenFolderContainingScript0, scriptAccount.FilePath));

            // The fields are locked first, then the window grows to the full editor, so an
            // existing script opens directly in read-only view without the introduction step.
            MakeAccessible();
            UpdateUi();
        }

        #endregion
        #region Properties

        /// <summary>
        /// Null until a script has been generated and saved in this dialog; the viewing constructor
        /// does not set it.
        /// </summary>
        public ScriptAccount CreatedScript
        {
            get { return this.scriptAccount; }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Switches from the compact introduction to the full editor; the current compact size
        /// becomes the minimum, so the user cannot resize the window below it once it is resizable.
        /// </summary>
        private void UpdateUi()
        {
            this.btnCreateNewScript.Visible = false;
            this.MinimumSize = this.Size;
            this.Size = formSize;
            this.Sizable = true;
            this.TitleBarMaximizeButton.Visible = true;
            this.CenterToParent();
        }

        /// <summary>
        /// Makes the name, references, body and timeout read-only and selects the content tab; the
        /// radio buttons and checkboxes are not locked here.
        /// </summary>
        private void MakeAccessible()
        {
            this.txtName.ReadOnly = true;
            this.txtReferences.ReadOnly = true;
            this.txtBody.ReadOnly = true;
            this.numMaxExecutionTime.ReadOnly = true;

            this.tabControl.SelectedTab = this.tpContent;
            btnCancel.Text = Resources2.Close;
        }

        /// <summary>
        /// Runs every check before deciding, so all invalid fields get their error marks at once.
        /// It returns null on any validation failure or exception, showing exceptions in a message
        /// box first, and the wait cursor is reset in finally on every path.
        /// </summary>
        private ScriptAccount GetScriptAccount()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                bool displayWarning = false;

                // Name validation
                if (string.IsNullOrEmpty(this.txtName.Text))
                {
                    this.errorProvider.SetError(this.txtName, Resources2.MustNotBeEmpty);
                    displayWarning = true;
                }
                else
                {
                    // Clearing here comes before the duplicate loop so that loop can still
                    // override the mark; reordering would wipe a duplicate-name error.
                    this.errorProvider.SetError(this.txtName, String.Empty);
                }

                // The == comparison is ordinal and case-sensitive against every configured sharing
                // account, so "Upload" is flagged as used while "upload" passes.
                foreach (SharingAccount sa in App.Instance.Settings.SharingAccounts)
                {
                    if (sa.Identifier == this.txtName.Text)
                    {
                        this.errorProvider.SetError(this.txtName, Resources2.AlreadyUsed);
                        displayWarning = true;
                    }
                }

                // Media validation
                if (!this.chkSupportsImage.Checked && !this.chkSupportsVideo.Checked && !this.chkSupportsDocument.Checked)
                {
                    this.errorProvider.SetError(this.chkSupportsImage, Resources2.AtLastOneMediaTypeMustBeSeleted);
                    displayWarning = true;
                }
                else
                {
                    this.errorProvider.SetError(this.chkSupportsImage, String.Empty);
                }

                // Code validation
                if (string.IsNullOrEmpty(this.txtBody.Text))
                {
                    this.errorProvider.SetError(this.txtBody, Resources2.MustNotBeEmpty);
                    displayWarning = true;
                }
                else
                {
                    this.errorProvider.SetError(this.txtBody, String.Empty);
                }

                // Display global validation
                if (displayWarning == true)
                {
                    // Nothing is compiled or created while any field carries an error.
                    return null;
                }

                //
                // Generate new ScriptAccount
                //
                ScriptAccount scriptAccount = new ScriptAccount();
                scriptAccount.Identifier = this.txtName.Text;
                scriptAccount.CSharp = this.rbCSharp.Checked;
                // Worked example: "a.dll\r\nb.dll\r\n" becomes "a.dll\nb.dll\n" and then
                // "a.dll;b.dll;". Trim removes only whitespace, so the trailing semicolon stays.
                // The single replace pass turns three newlines into two, giving "a;;b".
                // ScriptRunner skips these empty entries.
                scriptAccount.References = this.txtReferences.Text.Replace("\r", string.Empty).Replace("\n\n", "\n").Replace('\n', ';').Trim();

                // Starts from Unsupported and ORs in one flag per checked box.
                scriptAccount.SupportedMedias = MediaType.Unsupported;
                if (this.chkSupportsImage.Checked)
                    scriptAccount.SupportedMedias |= MediaType.Image;
                if (this.chkSupportsVideo.Checked)
                    scriptAccount.SupportedMedias |= MediaType.Video;
                if (this.chkSupportsDocument.Checked)
                    scriptAccount.SupportedMedias |= MediaType.Document;
                if (this.chkAcceptsMultipleFiles.Checked)
                    scriptAccount.SupportedMedias |= MediaType.AcceptsMultipleFiles;

                scriptAccount.AutoRun = this.chkAutoRun.Checked;
                // The NumericUpDown holds a decimal, which is truncated to whole seconds here.
                scriptAccount.MaxExecutionTime = (int)this.numMaxExecutionTime.Value;
                scriptAccount.Body = this.txtBody.Text;

                // This also places the ScriptAccount into the running ScriptAccount list
                // This helps to detect compilation errors
                ScriptRunner.ReloadScript(scriptAccount);

                // Reaching this line means ReloadScript compiled and cached the script without
                // throwing; compilation errors arrive as an exception whose message lists each
                // failing line.
                return scriptAccount;
            }
            catch (System.Exception ex)
            {
                // The null return tells BtnGenerate_Click to stop without saving.
                XMessageBox.ShowError(this, ex.Message, this.Text);
                return null;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        #endregion
        #region Events

        private void LnkMoreInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A fixed 610x370 that, unlike the constructor's introduction size, is not scaled by
            // XForm.ScaleFactor.
            this.Size = new Size(610, 370);
            this.CenterToParent();
            this.lnkMoreInfo.Visible = false;
            this.lblCustomPlugins.Visible = false;
            this.lblExplanations2.Visible = true;
        }

        /// <summary>
        /// Leaves the introduction: it restores the full editor, shows the generate button and
        /// turns the close button into cancel until a script is generated.
        /// </summary>
        private void BtnCreateNewScript_Click(object sender, EventArgs e)
        {
            try
            {
                this.UpdateUi();
                this.btnGenerate.Visible = true;
                btnCancel.Text = Resources2.Cancel;
                this.tabControl.SelectedTab = this.tpContent;
                this.txtName.Focus();
            }
            catch (System.Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "ScriptAccountForm.BtnCreateNewScript_Click");
            }
        }

        /// <summary>
        /// The account is saved only after GetScriptAccount has validated and compiled it;
        /// afterwards the dialog switches to the locked view of the new script.
        /// </summary>
        private void BtnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                ScriptAccount scriptAccount = GetScriptAccount();
                if (scriptAccount == null)
                {
                    return;
                }

                scriptAccount.Save();

                this.Text2 = Path.GetFileName(scriptAccount.FilePath);
                btnOpenScriptFolder.Tag = scriptAccount.FilePath;
                btnOpenScriptFolder.Visible = true;
                toolTip.SetToolTip(btnOpenScriptFolder, String.Format(Resources2.OpenFolderContainingScript0, scriptAccount.FilePath));
                this.scriptAccount = scriptAccount;

                this.MakeAccessible();

                // Once a script is saved, leaving through this button reports OK, so the caller
                // knows CreatedScript holds the new account.
                this.btnCancel.DialogResult = DialogResult.OK;
                XMessageBox.Show(this, String.Format(Resources2.SuccessfullyGeneratedScript0, scriptAccount.FilePath), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Hiding the button prevents a second generation with the same name, which the
                // duplicate check would reject in any case.
                btnGenerate.Visible = false;
            }
            catch (System.Exception ex)
            {
                // The inner exception's message is appended because wrapped exceptions often carry
                // the useful detail only there.
                string message = ex.Message;
                if (ex.InnerException != null)
                {
                    message += Environment.NewLine + ex.InnerException.Message;
                }
                XMessageBox.ShowError(this, message, this.Text);
            }
        }
        private void BtnOpenScriptFolder_Click(object sender, EventArgs e)
        {
            try
            {
                // If GetDirectoryName yields null or empty, nothing is started. The quotes keep
                // paths with spaces together as one explorer argument.
                string folderPath = Path.GetDirectoryName((string)btnOpenScriptFolder.Tag);
                if (!string.IsNullOrEmpty(folderPath))
                {
                    System.Diagnostics.Process.Start("explorer.exe", "\"" + folderPath + "\"");
                }
            }
            catch (System.Exception)
            {
                // Silently ignore folder/network errors
            }
        }

        /// <summary>
        /// Like the other label handlers below, this acts only while the name field is read-only,
        /// which MakeAccessible sets.
        /// </summary>
        private void LblVbNet_Click(object sender, EventArgs e)
        {
            if (init == true)
            {
                if (txtName.ReadOnly == true)
                {
                    this.init = false;
                    this.rbVbNet.Checked = true;
                    this.init = true;
                }
            }
        }

        private void LblCSharp_Click(object sender, EventArgs e)
        {
            if (init == true)
            {
                if (txtName.ReadOnly == true)
                {
                    this.init = false;
                    this.rbCSharp.Checked = true;
                    this.init = true;
                }
            }
        }

        private void LblSupportsImaged_Click(object sender, EventArgs e)
        {
            if (init == true)
            {
                if (txtName.ReadOnly == true)
                {
                    this.init = false;
                    this.chkSupportsImage.Checked = !this.chkSupportsImage.Checked;
                    this.init = true;
                }
            }
        }

        private void LblSupportsVideo_Click(object sender, EventArgs e)
        {
            if (init == true)
            {
                if (txtName.ReadOnly == true)
                {
                    this.init = false;
                    this.chkSupportsVideo.Checked = !this.chkSupportsVideo.Checked;
                    this.init = true;
                }
            }
        }

        private void LblSupportsDocument_Click(object sender, EventArgs e)
        {
            if (init == true)
            {
                if (txtName.ReadOnly == true)
                {
                    this.init = false;
                    this.chkSupportsDocument.Checked = !this.chkSupportsDocument.Checked;
                    this.init = true;
                }
            }
        }

        private void LblAcceptsMultipleFiles_Click(object sender, EventArgs e)
        {
            if (init == true)
            {
                if (txtName.ReadOnly == true)
                {
                    this.init = false;
                    this.chkAcceptsMultipleFiles.Checked = !this.chkAcceptsMultipleFiles.Checked;
                    this.init = true;
                }
            }
        }

        private void LblAutoRun_Click(object sender, EventArgs e)
        {
            if (init == true)
            {
                if (txtName.ReadOnly == true)
                {
                    this.init = false;
                    this.chkAutoRun.Checked = !this.chkAutoRun.Checked;
                    this.init = true;
                }
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// components holds designer-created parts such as the tooltip and error provider, and is
        /// disposed only on an explicit dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
