using UrlShortener = global::SettingsForms.UrlShortener;
using TagInputControl = global::SettingsForms.TagEditor;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Evernote.EDAM.Error;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;

namespace ImageEditor
{
  /// <summary>
  /// Represents the <b>EvernoteSharingForm</b> that is used to share to Evernote
  /// </summary>
  internal class EvernoteSharingForm : SharingForm
  {
    #region Enum EvernoteOperation

    /// <summary>
    /// Represents the kind of operation which is currently executed
    /// </summary>
    private enum EvernoteOperation
    {
      /// <summary>
      /// We try to obtain the notebooks
      /// </summary>
      GetNotebooks,
      /// <summary>
      /// We try to obtain the tags
      /// </summary>
      GetTags,

      /// <summary>
      /// We try to upload a file
      /// </summary>
      Upload,
    }

    #endregion Enum EvernoteOperation

    #region Fields

    /// <summary>
    /// Contains the logger
    /// </summary>
    private static readonly XLogger logger = new XLogger("EvernoteSharingForm", false);

    /// <summary>
    /// Contains the files paths
    /// </summary>
    private readonly string[] filesPaths;

    /// <summary>
    /// Contains the account
    /// </summary>
    private readonly EvernoteAccount account;

    /// <summary>
    /// Contains the helper which performs the operations on Evernote
    /// </summary>
    private readonly EvernoteHelper helper;

    /// <summary>
    /// Contains the notebooks
    /// </summary>
    private Dictionary<string, string> notebooks;

    /// <summary>
    /// Contains a value that indicates if the form has been initialized
    /// </summary>
    private bool initialized;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Contains the check box "Generate public URL"
    /// </summary>
    internal CheckBox chkGeneratePublicLink;

    /// <summary>
    /// Contains the label of the notebook
    /// </summary>
    private Label lblNotebook;

    /// <summary>
    /// Contains the label of tags
    /// </summary>
    private Label lblTags;

    /// <summary>
    /// Contains the label of description
    /// </summary>
    private Label lblDescription;

    /// <summary>
    /// Contains the label of title
    /// </summary>
    private Label lblTitle;

    /// <summary>
    /// Contains the control that manager the tags edition
    /// </summary>
    private TagInputControl tagCtrl;

    /// <summary>
    /// Contains the notebooks combobox
    /// </summary>
    private ComboBox cmbNoteBook;

    /// <summary>
    /// Contains the description textbox
    /// </summary>
    private TextBox txtDescription;

    /// <summary>
    /// Contains the title textbox
    /// </summary>
    private TextBox txtTitle;

    #endregion Fields

    #region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="EvernoteSharingForm"/> class
    /// </summary>
    /// <param name="filesPaths">Specify the file path</param>
    /// <param name="account">Specify the account</param>
    public EvernoteSharingForm(string[] filesPaths, EvernoteAccount account)
    {
      logger.StartMethod("ctor", "filesPaths", filesPaths.ToStringLogger());

      InitializeComponent();

      this.lblTitle.Text = Resources2.Title;
      this.lblNotebook.Text = Resources2.EvernoteNoteBook;
      this.lblDescription.Text = Resources2.Description;
      this.chkGeneratePublicLink.Text = Resources2.GeneratePublicLink;
      this.Text = "Evernote";

      this.SetSharingLogo(account.Image32, account.ImageKey);

      this.filesPaths = filesPaths;
      this.account = account;
      this.btnSend.Enabled = false;

      if (filesPaths.Length > 1)
      {
        this.txtTitle.Text = Path.GetFileNameWithoutExtension(filesPaths[0]);
      }
      else
      {
        this.txtTitle.Text = Path.GetFileName(filesPaths[0]);
      }

      this.helper = new EvernoteHelper(null)
      {
        aidi = this.account.Password
      };
      this.helper.ProgressChanged += this.Helper_ProgressChanged;
      this.helper.StatusChanged += this.Helper_StatusChanged;

      this.helper.ifx(EvernoteOperation.GetNotebooks);
    }
    #endregion

    #region Methods
    #region Events
    /// <summary>
    /// Event occurs when the save is required
    /// </summary>
    protected override void OnSend()
    {
      logger.StartMethod("OnSend");

      try
      {
        if (string.IsNullOrEmpty(this.cmbNoteBook.Text))
        {
          return;
        }

        string notebookGuid = string.Empty;

        if (!string.IsNullOrEmpty(this.cmbNoteBook.Text))
        {
          if (!this.notebooks.TryGetValue(this.cmbNoteBook.Text, out notebookGuid))
          {
            notebookGuid = this.helper.igb(this.cmbNoteBook.Text);
          }
        }

        this.account.DefaultNoteBook = this.cmbNoteBook.Text;

        string[] newFilesPaths = new string[this.filesPaths.Length];
        for (int i = 0; i < this.filesPaths.Length; i++)
        {
          string path = this.filesPaths[i];
          if (MediaHelper.GetMediaType(path, true) == MediaType.Image)
          {
            newFilesPaths[i] = ImageHelper.GetBrandedPath(path);
          }
          else
          {
            newFilesPaths[i] = path;
          }
        }

        this.helper.igc(notebookGuid, this.txtTitle.Text, this.txtDescription.Text, this.tagCtrl.Tags, newFilesPaths, EvernoteOperation.Upload);
      }
      catch (Exception ex)
      {
        logger.Exception("OnSend", ex);
        XMessageBox.ShowError(this, ex.Message, "EvernoteSharingForm.OnSend");
      }
    }

    /// <summary>
    /// Event occurs when we try to close the form
    /// </summary>
    protected override void OnCancel()
    {
      logger.StartMethod("OnCancel");

      try
      {
        if (this.helper.Running)
        {
          if ((EvernoteOperation)this.helper.AsyncTag == EvernoteOperation.Upload || (EvernoteOperation)this.helper.AsyncTag == EvernoteOperation.GetTags || (EvernoteOperation)this.helper.AsyncTag == EvernoteOperation.GetNotebooks)
          {
            this.helper.CancelOperation(2000);
            this.DialogResult = DialogResult.None;
            return;
          }
        }

        base.OnCancel();
      }
      catch (Exception ex)
      {
        logger.Exception("OnSend", ex);
        XMessageBox.ShowError(this, ex.Message, "EvernoteSharingForm.OnCancel");
      }
    }
    #endregion Events

    /// <summary>
    /// Event occurs when the title changed
    /// </summary>
    /// <param name="sender">Specify the object sender</param>
    /// <param name="e">Specify the event argument</param>
    private void TxtTitle_TextChanged(object sender, EventArgs e)
    {
      try
      {
        this.ValidateForm();
      }
      catch (Exception ex)
      {
        logger.Exception("TxtName_TextChanged", ex);
        ExceptionReportForm.ShowException(this.FindForm(), ex, "EvernoteSharingForm.TxtTitle_TextChanged");
      }
    }

    /// <summary>
    /// Event occurs when the notebook changed
    /// </summary>
    /// <param name="sender">Specify the object sender</param>
    /// <param name="e">Specify the event argument</param>
    private void CmbNoteBook_TextChanged(object sender, EventArgs e)
    {
      try
      {
        this.ValidateForm();
      }
      catch (Exception ex)
      {
        logger.Exception("CmbNoteBook_TextChanged", ex);
        ExceptionReportForm.ShowException(this.FindForm(), ex, "EvernoteSharingForm.CmbNoteBook_TextChanged");
      }
    }

    /// <summary>
    /// Validate the form
    /// </summary>
    private void ValidateForm()
    {
      this.btnSend.Enabled =
        this.initialized &&
        !string.IsNullOrEmpty(this.txtTitle.Text) &&
        !string.IsNullOrEmpty(this.cmbNoteBook.Text);
    }

    /// <summary>
    /// Event occurs when progress changed
    /// </summary>
    /// <param name="sender">Specify the object sender</param>
    /// <param name="e">Specify the event argument</param>
    private void Helper_ProgressChanged(object sender, XProgressChanged2EventArgs e)
    {
      logger.StartMethod(XLoggerLevel.Debug, "EvernoteHelper_ProgressChanged", "e.Percent", e.Percent);

      try
      {
        this.progressBar.Value = e.Percent;
      }
      catch (Exception ex)
      {
        logger.Exception("EvernoteHelper_ProgressChanged", ex);
        ExceptionReportForm.ShowException(this, ex, "EvernoteSharingForm.EvernoteHelper_ProgressChanged");
      }
    }

    /// <summary>
    /// Event occurs when operation status changed
    /// </summary>
    /// <param name="sender">Specify the object sender</param>
    /// <param name="e">Specify the event argument</param>
    private void Helper_StatusChanged(object sender, XStatusChangedEventArgs e)
    {
      logger.StartMethod(
        "Helper_StatusChanged",
        "e.Running", e.Running,
        "e.Cancelled", e.Cancelled,
        "e.Exception", e.Exception);

      try
      {
        if (this.IsDisposed || !this.Created)
        {
          return;
        }

        XDpiAware.Activate("EvernoteSharingform.Helper_StatusChanged", false);

        switch ((EvernoteOperation)e.Tag)
        {
          case EvernoteOperation.GetNotebooks:
          {
            try
            {
              if (!e.Running)
              {
                if (e.Cancelled)
                {
                  this.OnCancel();
                }
                else if (e.Exception != null)
                {
                  string message = GetErrorMessage(e.Exception);

                  logger.Error("Helper_StatusChanged", 1, "message", message);
                  XMessageBox.ShowError(this, message, "EvernoteSharingform.Helper_StatusChanged.GetNotes");
                }
                else
                {
                  this.cmbNoteBook.Items.Clear();

                  this.notebooks = (Dictionary<string, string>)e.Result;
                  if (this.notebooks != null && this.notebooks.Keys != null && this.notebooks.Keys.Count > 0)
                  {
                    string[] notebookNames = new string[this.notebooks.Keys.Count];

                    this.notebooks.Keys.CopyTo(notebookNames, 0);

                    Array.Sort(notebookNames);
                    if (notebookNames != null && notebookNames.Length > 0)
                    {
                      this.cmbNoteBook.Items.AddRange(notebookNames);
                    }
                  }

                  if (this.account.DefaultNoteBook != null)
                  {
                    this.cmbNoteBook.Text = this.account.DefaultNoteBook;
                  }

                  if (string.IsNullOrEmpty(this.cmbNoteBook.Text) && this.cmbNoteBook.Items.Count > 0)
                  {
                    this.cmbNoteBook.SelectedIndex = 0;
                  }

                  this.helper.ifz(EvernoteOperation.GetTags);
                }
              }
            }
            catch (Exception ex)
            {
              logger.Exception("Helper_StatusChanged" + 1, ex);
              ExceptionReportForm.ShowException(null, ex, "EvernoteSharingform.Helper_StatusChanged.GetNotes");
            }

            break;
          }

          case EvernoteOperation.GetTags:
          {
            try
            {
              if (!e.Running)
              {
                if (e.Cancelled)
                {
                  this.OnCancel();
                }
                else if (e.Exception != null)
                {
                  string message = GetErrorMessage(e.Exception);
                  logger.Error(
                    "Helper_StatusChanged",
                    2,
                    "message", message);

                  XMessageBox.ShowError(this, message, "EvernoteSharingform.Helper_StatusChanged.GetTags");
                }
                else
                {
                  Dictionary<string, string> tags = (Dictionary<string, string>)e.Result;
                  if (tags != null && tags.Keys != null && tags.Keys.Count > 0)
                  {
                    string[] tagNames = new string[tags.Keys.Count];

                    tags.Keys.CopyTo(tagNames, 0);

                    Array.Sort(tagNames);

                    if (tagNames != null)
                    {
                      this.tagCtrl.AutoCompleteItems = tagNames;
                    }
                  }

                  this.cmbNoteBook.Enabled = true;
                  this.tagCtrl.Enabled = true;

                  this.initialized = true;

                  this.ValidateForm();

                  if (this.btnSend.Enabled && App.Instance.Settings.SharingAutoClose)
                  {
                    this.btnSend.PerformClick();
                  }
                }
              }
            }
            catch (Exception ex)
            {
              logger.Exception("Helper_StatusChanged" + 2, ex);
              ExceptionReportForm.ShowException(null, ex, "EvernoteSharingform.Helper_StatusChanged.GetTags");
            }

            break;
          }

          case EvernoteOperation.Upload:
          {
            try
            {
              if (e.Running)
              {
                this.StartUpload();
              }
              else if (e.Cancelled)
              {
                this.CancelUpload();
              }
              else if (e.Exception != null)
              {
                string message = GetErrorMessage(e.Exception);
                logger.Error(
                  "Helper_StatusChanged",
                  3,
                  "message", message);

                XMessageBox.ShowError(this, message, "EvernoteSharingform.Helper_StatusChanged.Upload");
                this.CancelUpload();
              }
              else
              {
                string note = EvernoteHelper.ifu((string)e.Result);
                this.AddResultData(this.account, this.filesPaths, Resources2.EvernoteNote + ":", note);

                if (this.chkGeneratePublicLink.Checked)
                {
                  string longShareUrl = this.helper.ige((string)e.Result);
                  string shortShareUrl = UrlShortener.ShortenUrl(longShareUrl);

                  XClipboard.SetText(this, shortShareUrl, false);

                  this.AddResultData(this.account, this.filesPaths, Resources2.PublicUrl + ": ", longShareUrl);
                  this.AddResultData(this.account, this.filesPaths, Resources2.PublicShortUrl + ": ", shortShareUrl);
                }
                else
                {
                  XClipboard.SetText(this, note, false);
                }

                this.AddResultData(this.account, this.filesPaths, Resources2.EvernoteHome + ": ", "https://www.evernote.com/Login.action?targetUrl=/Home.action");
                LicenseManager2.Tracker.TrackEvent("Sharing", "Evernote", "1");
                this.FinishUpload();
              }
            }
            catch (Exception ex)
            {
              logger.Exception("Helper_StatusChanged" + 3, ex);
              ExceptionReportForm.ShowException(null, ex, "EvernoteSharingform.Helper_StatusChanged.Upload");
            }

            break;
          }
        }
      }
      catch (Exception ex)
      {
        logger.Exception("Helper_StatusChanged", ex);
        ExceptionReportForm.ShowException(null, ex, "EvernoteSharingform.Helper_StatusChanged");
      }
    }

    /// <summary>
    /// Exctract the error from the specified exception
    /// </summary>
    /// <param name="ex">Specify the exception</param>
    /// <returns>Return the error message</returns>
    private string GetErrorMessage(Exception ex)
    {
      string message;

      if (ex == null)
      {
        return string.Empty;
      }

      if (ex is EDAMUserException edamEx)
      {
        if (edamEx.ErrorCode == EDAMErrorCode.INVALID_AUTH)
        {
          message = Resources2.InvalidAccount;
        }
        else
        {
          message = edamEx.ErrorCode.ToString() + " : " + edamEx.Parameter;
        }
      }
      else
      {
        if (ex.InnerException != null)
        {
          message = ex.InnerException.Message;
        }
        else
        {
          message = ex.Message;
        }
      }

      return message;
    }
    /// <summary>
    /// Perform the clean in this dialog box
    /// </summary>
    /// <param name="disposing">Specify if the dispose called it</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (this.components != null) this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Automatically generated by the designer
    /// DO NOT EDIT THIS METHOD
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvernoteSharingForm));
      this.chkGeneratePublicLink = new CheckBox();
      this.tagCtrl = new TagInputControl();
      this.cmbNoteBook = new ComboBox();
      this.txtDescription = new TextBox();
      this.txtTitle = new TextBox();
      this.lblNotebook = new Label();
      this.lblTags = new Label();
      this.lblDescription = new Label();
      this.lblTitle = new Label();
      this.tpDestination.SuspendLayout();

      this.SuspendLayout();

      this.tpDestination.Controls.Add(this.chkGeneratePublicLink);
      this.tpDestination.Controls.Add(this.tagCtrl);
      this.tpDestination.Controls.Add(this.cmbNoteBook);
      this.tpDestination.Controls.Add(this.txtDescription);
      this.tpDestination.Controls.Add(this.txtTitle);
      this.tpDestination.Controls.Add(this.lblNotebook);
      this.tpDestination.Controls.Add(this.lblTags);
      this.tpDestination.Controls.Add(this.lblDescription);
      this.tpDestination.Controls.Add(this.lblTitle);

      this.chkGeneratePublicLink.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
      this.chkGeneratePublicLink.AutoSize = true;
      this.chkGeneratePublicLink.Location = new Point(91, 203);
      this.chkGeneratePublicLink.Name = "chkPublicUrl";
      this.chkGeneratePublicLink.Size = new Size(122, 17);
      this.chkGeneratePublicLink.TabIndex = 17;
      this.chkGeneratePublicLink.Text = "Create a public URL";
      this.chkGeneratePublicLink.UseVisualStyleBackColor = true;

      // tagCtrl
      this.tagCtrl.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
      this.tagCtrl.AutoCompleteItems = new string[] {};
      this.tagCtrl.BackColor = Color.Transparent;
      this.tagCtrl.Enabled = false;
      this.tagCtrl.Location = new Point(90, 51);
      this.tagCtrl.Name = "tagCtrl";
      this.tagCtrl.Size = new Size(189, 47);
      this.tagCtrl.TabIndex = 12;
      this.tagCtrl.Tags = (List<string>)resources.GetObject("tagCtrl.Tags");

      // cmbNoteBook
      this.cmbNoteBook.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
      this.cmbNoteBook.Enabled = false;
      this.cmbNoteBook.FormattingEnabled = true;
      this.cmbNoteBook.Location = new Point(93, 98);
      this.cmbNoteBook.Name = "cmbNoteBook";
      this.cmbNoteBook.Size = new Size(186, 21);
      this.cmbNoteBook.TabIndex = 14;

      // txtDescription
      this.txtDescription.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
      this.txtDescription.Location = new Point(93, 135);
      this.txtDescription.Multiline = true;
      this.txtDescription.Name = "txtDescription";
      this.txtDescription.ScrollBars = ScrollBars.Vertical;
      this.txtDescription.Size = new Size(318, 53);
      this.txtDescription.TabIndex = 16;

      // txtTitle
      this.txtTitle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
      this.txtTitle.Location = new Point(92, 18);
      this.txtTitle.Name = "txtTitle";
      this.txtTitle.Size = new Size(184, 20);
      this.txtTitle.TabIndex = 10;
      this.txtTitle.TextChanged += this.TxtTitle_TextChanged;

      //
      // lblNotebook
      //
      this.lblNotebook.AutoSize = true;
      this.lblNotebook.Location = new Point(24, 101);
      this.lblNotebook.Name = "lblNotebook";
      this.lblNotebook.Size = new Size(60, 13);
      this.lblNotebook.TabIndex = 13;
      this.lblNotebook.Text = "Notebook :";

      //
      // lblTags
      //
      this.lblTags.AutoSize = true;
      this.lblTags.Location = new Point(47, 56);
      this.lblTags.Name = "lblTags";
      this.lblTags.Size = new Size(37, 13);
      this.lblTags.TabIndex = 11;
      this.lblTags.Text = "Tags :";

      //
      // lblDescription
      //
      this.lblDescription.AutoSize = true;
      this.lblDescription.Location = new Point(18, 135);
      this.lblDescription.Name = "lblDescription";
      this.lblDescription.Size = new Size(66, 13);
      this.lblDescription.TabIndex = 15;
      this.lblDescription.Text = "Description :";

      //
      // lblTitle
      //
      this.lblTitle.AutoSize = true;
      this.lblTitle.Location = new Point(51, 21);
      this.lblTitle.Name = "lblTitle";
      this.lblTitle.Size = new Size(33, 13);
      this.lblTitle.TabIndex = 9;
      this.lblTitle.Text = "Title :";

      //
      // EvernoteSharingForm
      //
      this.AcceptButton = null;
      this.Name = "EvernoteSharingForm";
      this.Text = "EvernoteSharingForm";
      this.tpDestination.ResumeLayout(false);
      this.tpDestination.PerformLayout();

      this.ResumeLayout(false);
    }
    #endregion
    #endregion
  }
}
