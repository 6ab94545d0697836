/*
 * Connects a RunProgramAccount to the dialog's controls. The constructor copies the account's
 * values into the controls, and Apply writes the trimmed control values back into an account. When
 * the dialog closes with OK, ValidateInput checks the program path, the arguments and the
 * clipboard pattern, and cancels the close while any field is in error. Two checkboxes drive other
 * controls: 'wait for exit' shows or hides the options panel and resizes the form, and 'copy
 * output' enables the pattern box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditing
{
    /// <summary>
    /// Account dialog for the "Run a program" upload channel. The 'Program or
    /// script' field carries a 'Browse' button which opens a file dialog.
    /// </summary>
    partial class RunProgramAccountForm : BaseForm
    {
        private IContainer components;
        private XButton btnOK;
        private XButton btnCancel;
        private Label lblAccountExplanation;
        private ToolTip toolTip;
        private XPictureBox pbAccount;
        private ErrorProvider errorProvider;
        private Label lblName;
        private TextBox txtName;
        private Label lblProgram;
        private TextBox txtProgram;
        private XButton btnBrowse;
        private Label lblArguments;
        private TextBox txtArguments;
        private Label lblArgumentsHint;
        private CheckBox chkWaitForExit;
        private Panel pnlWaitOptions;
        private Label lblTimeout;
        private NumericUpDown numTimeout;
        private CheckBox chkShowOutput;
        private CheckBox chkCopyOutput;
        private TextBox txtClipboardPattern;
        private CheckBox chkAutoRun;

        #region Initialize

        public RunProgramAccountForm(RunProgramAccount account)
        {
            InitializeComponent();

            pbAccount.ImageKey = "runprogram";
            // Strips menu mnemonics from the shared resource text: a trailing accelerator such as
            // " (&R)" is removed first, then any remaining '&', so "&Run a program" becomes "Run a
            // program".
            Text = Regex.Replace(Resources2.RunProgram, @"\s*\(&\w\)|&", string.Empty);
            lblAccountExplanation.Text = Resources2.RunProgramExplanation;

            lblName.Text = Resources2.Name;
            lblProgram.Text = Resources2.ProgramOrScript;
            lblArguments.Text = Resources2.ArgumentsLabel;
            lblArgumentsHint.Text = Resources2.RunProgramArgumentsHint;

            chkWaitForExit.Text = Resources2.WaitUntilTheProgramFinishes;
            lblTimeout.Text = Resources2.StopProgramAfterSeconds;
            chkShowOutput.Text = Resources2.ShowProgramOutput;
            chkCopyOutput.Text = Resources2.CopyProgramOutputToClipboard;
            chkAutoRun.Text = Resources2.AutoRunOnEachCapture;
            toolTip.SetToolTip(chkAutoRun, Resources2.AutoRunTooltip);
            toolTip.SetToolTip(btnBrowse, Resources2.Browse);

            btnOK.Text = Resources2.OK;
            btnCancel.Text = Resources2.Cancel;

            txtName.Text = account.Identifier;
            txtProgram.Text = account.ProgramPath;
            txtArguments.Text = account.Arguments ?? string.Empty;
            chkWaitForExit.Checked = account.WaitForExit;
            // NumericUpDown.Value throws when set outside Minimum..Maximum, so the stored seconds
            // are clamped first; a value above Maximum shows as Maximum.
            numTimeout.Value = Math.Max(numTimeout.Minimum, Math.Min(numTimeout.Maximum, account.TimeoutSeconds));
            chkShowOutput.Checked = account.ShowOutput;
            chkCopyOutput.Checked = account.CopyOutputToClipboard;
            txtClipboardPattern.Text = account.ClipboardPattern ?? string.Empty;
            chkAutoRun.Checked = account.AutoRun;

            // Sets the spin box 6 pixels right of the label's right edge, measured after the label
            // text has been assigned above.
            numTimeout.Left = lblTimeout.Right + 6;

            // Only the pattern box's enabled state is set here; the size-dependent layout waits
            // for OnLoad.
            UpdateDependentControls();
        }

        #endregion

        #region Apply / Validation

        public void Apply(RunProgramAccount account)
        {
            // A blank name falls back to the program's file name, so a blank name with
            // "C:\Tools\shrink.exe" stores "shrink".
            account.Identifier = txtName.Text.Trim().Length > 0 ? txtName.Text.Trim() : DefaultName(txtProgram.Text);
            account.ProgramPath = txtProgram.Text.Trim();
            account.Arguments = txtArguments.Text.Trim();
            account.WaitForExit = chkWaitForExit.Checked;
            // The decimal value is truncated toward zero by the int cast.
            account.TimeoutSeconds = (int)numTimeout.Value;
            account.ShowOutput = chkShowOutput.Checked;
            account.CopyOutputToClipboard = chkCopyOutput.Checked;
            account.ClipboardPattern = txtClipboardPattern.Text.Trim();
            account.AutoRun = chkAutoRun.Checked;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Layout runs here rather than in the constructor, so positions come from the control
            // sizes the form has once it is loaded.
            LayoutDependentControls();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Only an OK close is validated; setting e.Cancel keeps the dialog open with the error
            // icons shown, while Cancel closes without checks.
            if (DialogResult == DialogResult.OK && !ValidateInput())
                e.Cancel = true;
        }

        /// <summary>
        /// Default account name: the program file name without its extension.
        /// </summary>
        private static string DefaultName(string programPath)
        {
            // The path is unquoted and environment-expanded first; if it still contains characters
            // that Path rejects, the trimmed raw text is used as the name.
            try { return Path.GetFileNameWithoutExtension(ProgramRunner.ExpandProgramPath(programPath)); }
            catch (ArgumentException) { return programPath.Trim(); }
        }

        private bool ValidateInput()
        {
            bool ok = true;

            // Clears earlier markers so that fields fixed since the last attempt no longer show an
            // error.
            errorProvider.SetError(txtProgram, string.Empty);
            errorProvider.SetError(txtArguments, string.Empty);
            errorProvider.SetError(txtClipboardPattern, string.Empty);

            string program = ProgramRunner.ExpandProgramPath(txtProgram.Text);
            if (program.Length == 0)
            {
                errorProvider.SetError(txtProgram, Resources2.MustNotBeEmpty);
                ok = false;
            }
            else if (program.IndexOfAny(Path.GetInvalidPathChars()) >= 0 ||
                     (Path.IsPathRooted(program) && !File.Exists(program)))
            {
                errorProvider.SetError(txtProgram, string.Format(Resources2.File0NotFound, program));
                ok = false;
            }

            string arguments = txtArguments.Text;
            // This is the same case-insensitive placeholder test that ExpandTemplate uses; the
            // dialog requires at least one of the two placeholders.
            if (arguments.IndexOf(ProgramRunner.FilePlaceholder, StringComparison.OrdinalIgnoreCase) < 0
                && arguments.IndexOf(ProgramRunner.FilesPlaceholder, StringComparison.OrdinalIgnoreCase) < 0)
            {
                errorProvider.SetError(txtArguments, Resources2.ArgumentsMustContainFileOrFiles);
                ok = false;
            }

            // The pattern is checked only when it can be used, meaning both wait and copy are on.
            // It is trimmed and compiled with Multiline, like the value Apply stores and
            // ExtractMatches uses.
            if (chkWaitForExit.Checked && chkCopyOutput.Checked && !String.IsNullOrWhiteSpace(txtClipboardPattern.Text))
            {
                try { new Regex(txtClipboardPattern.Text.Trim(), RegexOptions.Multiline); }
                catch (ArgumentException ex)
                {
                    errorProvider.SetError(txtClipboardPattern, string.Format(Resources2.InvalidRegularExpression0, ex.Message));
                    ok = false;
                }
            }

            return ok;
        }

        #endregion

        #region Dynamic layout

        private void UpdateDependentControls()
        {
            // The pattern box follows only the copy checkbox, not the wait checkbox.
            txtClipboardPattern.Enabled = chkCopyOutput.Checked;
        }

        private void LayoutDependentControls()
        {
            pnlWaitOptions.Visible = chkWaitForExit.Checked;

            // Places auto-run 10 scaled pixels below whichever control is visible, for example 15
            // pixels at a 1.5 height scale. The client height then fits auto-run, a 25-pixel
            // scaled gap and the OK button.
            chkAutoRun.Top = (chkWaitForExit.Checked ? pnlWaitOptions.Bottom : chkWaitForExit.Bottom) + (int)(10 * XForm.ScaleFactor.Height);
            ClientSize = new Size(ClientSize.Width, chkAutoRun.Bottom + (int)(25 * XForm.ScaleFactor.Height) + btnOK.Height);
        }

        #endregion

        #region Handlers

        private void ChkWaitForExit_CheckedChanged(object sender, EventArgs e)
        {
            LayoutDependentControls();
        }

        private void ChkCopyOutput_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDependentControls();
        }

        private void BtnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                using (new XGrayedForm(this))
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    // .ps1 is offered because ProgramRunner starts scripts through powershell.exe.
                    dialog.Filter = Resources2.ProgramsAndScripts + " (*.exe;*.bat;*.cmd;*.ps1)|*.exe;*.bat;*.cmd;*.ps1|" + Resources2.AllFiles + " (*.*)|*.*";

                    string current = ProgramRunner.ExpandProgramPath(txtProgram.Text);
                    // The dialog opens on the current file only when that file is a rooted path
                    // that exists.
                    if (Path.IsPathRooted(current) && File.Exists(current))
                    {
                        dialog.InitialDirectory = Path.GetDirectoryName(current);
                        dialog.FileName = Path.GetFileName(current);
                    }

                    if (dialog.ShowDialog(this) != DialogResult.OK) return;

                    txtProgram.Text = dialog.FileName;
                    // The name box is filled only when empty, so a name the user typed is kept.
                    if (string.IsNullOrWhiteSpace(txtName.Text))
                        txtName.Text = DefaultName(dialog.FileName);
                }
            }
            catch (Exception ex)
            {
                // Shows any failure, such as the file dialog throwing, in a report form instead of
                // letting it escape the click handler.
                global::ImageEditor.ExceptionReportForm.ShowException(this, ex, "RunProgramAccountForm.BtnBrowse_Click");
            }
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components, such as the tooltip and error provider,
            // before the base form is disposed.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion
    }
}
