/*
 * Lets the user share files as a new Linear issue, using a LinearHelper tied to the chosen
 * account. The constructor subscribes to the helper's progress and status events and fills the
 * sharing control. OnSend prepares the files and starts background creation, and OnCancel either
 * stops a running upload or closes the form. The status handler reacts to each state: running,
 * cancelled, failed, or done with the issue URL.
 */
using System;
using System.Drawing;
using QuateTia;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;

using MediaDetector = global::ImageEditor.MediaHelper;
namespace SettingsForms
{
  internal partial class LinearSharingForm : SharingForm
  {
    private static readonly XLogger logger = new XLogger(nameof(LinearSharingForm), false);

    private readonly string[] filesPaths;
    private readonly LinearAccount account;

    /// <summary>
    /// One helper per form. It shares the account object, so tokens refreshed during sending are
    /// saved on the account.
    /// </summary>
    private readonly LinearHelper linearHelper;

    public LinearSharingForm(string[] filesPaths, LinearAccount account)
    {
      logger.StartMethod(new { filesPaths = filesPaths.ToStringLogger() });

      InitializeComponent();

      this.Text = "Linear";

      SetSharingLogo(account.Image32, account.ImageKey);

      this.filesPaths = filesPaths;
      this.account = account;
      linearHelper = new LinearHelper(this.account);
      linearHelper.ProgressChanged += Helper_ProgressChanged;
      linearHelper.StatusChanged += Helper_StatusChanged;

      // The control gets the account before Init, and Init receives the helper and the original
      // paths.
      sharingUc.ixy(this.account);
      sharingUc.Init(linearHelper, filesPaths);
    }

    protected override void OnShown(EventArgs e)
    {
      try
      {
        base.OnShown(e);

        sharingUc.Focus();
      }
      catch (Exception ex)
      {
        logger.Exception("OnShown", ex);
      }
    }
    protected override void OnSend()
    {
      logger.StartMethod();

      try
      {
        // An empty title silently stops the send; no message is shown.
        if (string.IsNullOrEmpty(sharingUc.Title)) return;

        // Image paths are replaced by what ImageHelper.ApplyCopyEffects returns; other files pass as is,
        // keeping count and order matched to filesPaths.
        var images = new string[filesPaths.Length];
        for (int i = 0; i < filesPaths.Length; i++)
        {
          var filePath = filesPaths[i];
          if (MediaDetector.GetMediaType(filePath, true) == MediaType.Image)
          {
            images[i] = global::ImageEditor.ImageHelper.ApplyCopyEffects(filePath);
          }
          else
          {
            images[i] = filePath;
          }
        }

        // Passes the prepared paths, not filesPaths, so image uploads use the files
        // ApplyCopyEffects returned. The tag is null.
        linearHelper.BeginCreateIssue(images, sharingUc.Title, sharingUc.Description, sharingUc.aiki, sharingUc.aikj, sharingUc.aikk, sharingUc.aikl, null);
      }
      catch (Exception ex)
      {
        logger.Exception("OnSend", ex);
        XMessageBox.ShowError(this, ex.Message, $"{nameof(LinearSharingForm)}.{nameof(OnSend)}");
        return;
      }
    }
    protected override void OnCancel()
    {
      logger.StartMethod();

      try
      {
        // While an operation is running, Cancel stops it, waiting up to 2000 ms. DialogResult None
        // keeps the form open.
        if (linearHelper != null && linearHelper.Running)
        {
          // Cancel upload
          linearHelper.CancelOperation(2000);
          DialogResult = System.Windows.Forms.DialogResult.None;
        }
        else
        {
          // Close form
          base.OnCancel();
        }
      }
      catch (Exception ex)
      {
        logger.Exception("OnCancel", ex);
        XMessageBox.ShowError(this, ex.Message, $"{nameof(LinearSharingForm)}.{nameof(OnCancel)}");
      }
    }

    #region Event handlers

    private void Helper_ProgressChanged(object sender, XAsync.XProgressChanged2EventArgs e)
    {
      logger.StartMethod(XLoggerLevel.Debug, new { e.Percent });

      try
      {
        // Percent is written straight to the bar, so a value outside its range throws and is
        // reported through ExceptionReportForm.
        progressBar.Value = e.Percent;
      }
      catch (Exception ex)
      {
        logger.Exception("Helper_ProgressChanged", ex);
        global::ImageEditor.ExceptionReportForm.ShowException(this, ex, $"{nameof(LinearSharingForm)}.{nameof(Helper_ProgressChanged)}");
      }
    }

    private void Helper_StatusChanged(object sender, XAsync.XStatusChangedEventArgs e)
    {
      logger.StartMethod(new { e.Running, e.Cancelled, e.Exception });

      try
      {
        // Status can arrive after the form is closed, so a disposed or not yet created form is
        // skipped.
        if (IsDisposed || !Created) return;

        XDpiAware.Activate($"{nameof(LinearSharingForm)}.{nameof(Helper_StatusChanged)}", false);
        if (e.Running)
        {
          StartUpload();
        }
        else if (e.Cancelled)
        {
          CancelUpload();
        }
        else if (e.Exception != null)
        {
          // The inner exception's message is shown when there is one, since the outer exception
          // may only wrap it.
          var msg = e.Exception.InnerException == null ? e.Exception.Message : e.Exception.InnerException.Message;
          logger.Error("Helper_StatusChanged", new { message = msg });

          XMessageBox.ShowError(this, msg, $"{nameof(LinearSharingForm)}.{nameof(Helper_StatusChanged)}");
          CancelUpload();
        }
        else
        {
          //Done!
          var url = (string)e.Result;

          XClipboard.SetText(this, url, false);

          AddResultData(account, filesPaths, Resources2.EditUrl, url, null);

          ImageEditor.LicenseManager2.Tracker.TrackEvent("Sharing", account.SharingType.ToString(), filesPaths.Length.ToString());

          // Saves the chosen team on the account after a successful issue.
          account.TeamId = sharingUc.aiki;

          FinishUpload();
        }
      }
      catch (Exception ex)
      {
        logger.Exception("Helper_StatusChanged", ex);
        global::ImageEditor.ExceptionReportForm.ShowException(null, ex, $"{nameof(LinearSharingForm)}.{nameof(Helper_StatusChanged)}");
      }
    }
    #endregion
  }
}
