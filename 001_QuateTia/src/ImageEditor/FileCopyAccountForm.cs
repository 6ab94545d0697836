using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
  /// <summary>
  /// Represents the <b>FileCopyAccountForm</b> that is used to configure the <b>FileCopy</b> account
  /// </summary>
  internal partial class FileCopyAccountForm : ThemedForm
  {
    #region Fields
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Contains the OK button
    /// </summary>
    private XButton btnOK;

    /// <summary>
    /// Contains the cancel button
    /// </summary>
    private XButton btnCancel;

    /// <summary>
    /// Contains the account explanation label
    /// </summary>
    private Label lblAccountExplanation;

    /// <summary>
    /// Contains the tool tip
    /// </summary>
    private ToolTip toolTip;

    /// <summary>
    /// Contains the auto run check box
    /// </summary>
    private CheckBox chkAutoRun;

    /// <summary>
    /// Contains the image
    /// </summary>
    private XPictureBox pbAccount;

    /// <summary>
    /// Contains the error provider
    /// </summary>
    private ErrorProvider errorProvider;

    /// <summary>
    /// Contains the folder path
    /// </summary>
    private TextBox txtFolder;

    /// <summary>
    /// Contains the lblPath
    /// </summary>
    private Label lblPath;

    /// <summary>
    /// Contains the button which is used to browse the destination folder
    /// </summary>
    private XButton btnBrowse;

    /// <summary>
    /// Contains the folder browser dialog
    /// </summary>
    private FolderBrowserDialog folderBrowserDialog;
    private CheckBox chkCreateArchive;
    #endregion

    #region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="FileCopyAccountForm"/> class
    /// </summary>
    public FileCopyAccountForm()
    {
      // The controls must exist before any of the texts below are assigned to them.
      this.igx();
      this.pbAccount.ImageKey = "filecopy";
      this.lblAccountExplanation.Text = Resources2.CopyYourFilesToAnotherFolderInOneClick;
      this.lblPath.Text = Resources2.DestinationFolderPath;
      this.chkAutoRun.Text = Resources2.AutoRunOnEachCapture;
      this.chkCreateArchive.Text = Resources2.CreateArchive;
      this.toolTip.SetToolTip(this.chkAutoRun, Resources2.AutoRunTooltip);
      this.btnOK.Text = Resources2.OK;
      this.btnCancel.Text = Resources2.Cancel;
      // The account name is inserted into the localized title format, so the format must hold a
      // {0} placeholder.
      this.Text = string.Format(Resources2.OAccount, "FileCopy");
    }
    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets the folder
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string Folder
    {
      // The folder is read straight from the text box, so it may name a folder that does not exist
      // when OK was never enabled.
      get
      {
        return this.txtFolder.Text;
      }

      set
      {
        this.txtFolder.Text = value;
      }
    }

    /// <summary>
    /// Gets or sets a value that indicates if an archive should be created
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool CreateArchive
    {
      // The archive choice lives only in the check box and is lost once the form is disposed.
      get { return this.chkCreateArchive.Checked; }
      set { this.chkCreateArchive.Checked = value; }
    }

    /// <summary>
    /// Gets or sets a value that indicates if the sharing auto run
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool AutoRun
    {
      // This mirrors the check box, so setting it before the form is shown decides the initial
      // checked state.
      get
      {
        return this.chkAutoRun.Checked;
      }

      set
      {
        this.chkAutoRun.Checked = value;
      }
    }
    #endregion Properties

    #region Methods

    /// <summary>
    /// Event occurs when the form is shown
    /// </summary>
    /// <param name="e">Specify the event argument</param>
    protected override void OnShown(EventArgs e)
    {
      try
      {
        base.OnShown(e);

        // A blank path is skipped so an unconfigured account opens without an error; otherwise the
        // folder is created up front so OK can become enabled for a path that did not exist yet.
        if (!string.IsNullOrWhiteSpace(this.txtFolder.Text))
        {
          Directory.CreateDirectory(this.txtFolder.Text);
        }
      }
      catch (Exception ex)
      {
        // A folder that cannot be created is shown next to the text box instead of closing the
        // dialog, and OK stays as the last path check left it.
        this.errorProvider.SetError(this.txtFolder, ex.Message);
      }
    }

    #region Events
    /// <summary>
    /// Event occurs when we try to browse a file
    /// </summary>
    /// <param name="sender">Specify the object sender</param>
    /// <param name="e">Specify the event argument</param>
    private void BtnBrowse_Click(object sender, EventArgs e)
    {
      try
      {
        // The grayed overlay lasts only while the folder browser is open and is removed even when
        // the dialog throws.
        using (new XGrayedForm(this))
        {
          // A blank path is not passed on, so the browser opens at its own default location rather
          // than an empty selection.
          if (!string.IsNullOrWhiteSpace(this.txtFolder.Text))
          {
            this.folderBrowserDialog.SelectedPath = this.txtFolder.Text;
          }

          // Cancelling the browser leaves the typed path untouched.
          if (this.folderBrowserDialog.ShowDialog(this) != DialogResult.OK)
          {
            return;
          }

          this.txtFolder.Text = this.folderBrowserDialog.SelectedPath;
        }
      }
      catch (Exception ex)
      {
        ExceptionReportForm.ShowException(this, ex, "FileCopyAccountForm.BtnBrowse_Click");
      }
    }

    /// <summary>
    /// Event occurs when the folder path changed
    /// </summary>
    /// <param name="sender">Specify the object sender</param>
    /// <param name="e">Specify the event argument</param>
    private void TxtFolder_TextChanged(object sender, EventArgs e)
    {
      try
      {
        // OK is enabled only for an existing folder; a malformed path that makes the check throw
        // disables it instead of reporting an error.
        this.btnOK.Enabled = Directory.Exists(this.txtFolder.Text);
      }
      catch (Exception)
      {
        this.btnOK.Enabled = false;
      }
    }
    #endregion

    /// <summary>
    /// Perform the clean in this dialog box
    /// </summary>
    /// <param name="disposing">Specify if the dispose called it</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }
    #endregion Methods
  }
}
