/*
 * First-run dialog that lets the user either install the application or run it without installing,
 * and that also serves as a plain license viewer. DoSplash is the entry point: it skips the dialog
 * for packaged builds or when an install already exists, otherwise shows the form and reports
 * whether the caller should go on running. Both install and run are enabled only while the agree
 * box is checked, and that choice is saved in the settings. A successful install closes the dialog
 * with Cancel, so DoSplash returns false; Run closes it with OK, so it returns true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using System.Threading;
using QuateTia.RalreTro;

namespace ImageEditor
{
  internal partial class InstallForm : ThemedForm
  {
    private static readonly QuateTia.XLogger log = new QuateTia.XLogger(nameof (InstallForm), false);
    /// <summary>
    /// Set from the out value of Installer.IsAlreadyInstalled in DoSplash. It switches the message
    /// to the Program Files folder and makes DoInstall target that folder whatever the user picks.
    /// </summary>
    private readonly bool forceProgramFiles;
    private IContainer components;
    private XButton btnInstall;
    private XButton btnRun;
    private ToolTip toolTip;
    private Label lblMessage;
    private Label lblReadLicenseAgreement;
    private TextBox txtLicense;
    private CheckBox chkAgree;
    private System.Windows.Forms.Timer timer;
    private FlowLayoutPanel flpLanguages;
    private ContextMenuStrip installContextMenuStrip;
    private ToolStripMenuItem tsInstallForAllUsers;

    public InstallForm(bool licenseOnly, bool forceProgramFiles = false)
    {
      InstallForm.log.StartMethod("ctor", Array.Empty<object>());
      this.forceProgramFiles = forceProgramFiles;
      this.InitializeComponent();
      // Falls back to Arial 8 when the form font is not a system UI font. If creating that font
      // throws, the font the designer set is kept.
      if (!UiFonts.IsSystemUiFont(this.Font))
      {
        try
        {
          this.Font = new Font("Arial", 8f);
        }
        catch (Exception ex)
        {
        }
      }
      // Must run before the license-only branch, because that branch then overwrites btnRun's text
      // with Close.
      this.InitializeStrings();
      // License-only mode hides everything about installing and turns Run into a Close button.
      // Otherwise the checkbox starts from the saved agreement, which enables or disables the
      // buttons through ChkAgree_CheckedChanged.
      if (licenseOnly)
      {
        this.lblMessage.Visible = false;
        this.lblReadLicenseAgreement.Visible = false;
        this.chkAgree.Visible = false;
        this.flpLanguages.Visible = false;
        this.btnInstall.Visible = false;
        this.btnRun.ContentAlignment = XContentAlignment.Center;
        this.btnRun.Text = Resources2.Close;
        this.btnRun.Image = (Image) null;
        // Enabled here because the agree checkbox, which would normally enable it, is hidden in
        // this mode.
        this.btnRun.Enabled = true;
        this.lblMessage.Visible = false;
        this.CancelButton = (IButtonControl) this.btnRun;
        this.toolTip.SetToolTip((Control) this.btnRun, (string) null);
      }
      else
        this.chkAgree.Checked = App.Instance.Settings.FirstTimeSettings.LicenseAgreed;
    }

    public static bool DoSplash()
    {
      InstallForm.log.StartMethod(nameof (DoSplash), Array.Empty<object>());
      DialogResult dialogResult = DialogResult.OK;
      try
      {
        // Packaged builds count as installed: no dialog is shown and the method returns true.
        if (PackageInfo.Current.IsPackaged)
        {
          LicenseManager2.Tracker.TrackEvent("Install", "RunInstalled");
          return true;
        }
        bool result;
        // The out value tells the form to offer the Program Files folder. The dialog is shown only
        // when no install exists yet.
        if (!Installer.IsAlreadyInstalled(out result))
        {
          using (InstallForm installForm = new InstallForm(false, result))
            dialogResult = installForm.ShowDialog();
        }
        // Checked again because the dialog may have just installed the application.
        if (!Installer.IsAlreadyInstalled())
          LicenseManager2.Tracker.TrackEvent("Install", "RunWithoutInstall");
        else
          LicenseManager2.Tracker.TrackEvent("Install", "RunInstalled");
      }
      catch (Exception ex)
      {
        InstallForm.log.Exception(nameof (DoSplash), ex);
      }
      // An already installed app never shows the dialog, keeps OK and returns true. A successful
      // install gives Cancel and returns false. An exception before the dialog closes also leaves
      // OK.
      return dialogResult == DialogResult.OK;
    }

    /// <summary>Texts in the current language; called again after a language button is chosen.</summary>
    private void InitializeStrings()
    {
      this.Text = string.Format(Resources2.WelcomeTo0, AppInfo.Title);
      this.lblMessage.Text = string.Format(Resources2.Install0OnYourHardDriveAddAShortcutToStartupMenuAndAuToStartWithWindows, AppInfo.Title, this.forceProgramFiles ? Installer.ProgramFilesInstallFolder : Installer.DefaultInstallFolder);
      this.lblReadLicenseAgreement.Text = Resources2.ReadTheLicenseAgreementBeforeUsingTheTool;
      this.txtLicense.Text = Resources2.LicenseAgreement;
      this.chkAgree.Text = Resources2.IAgree;
      this.btnInstall.Text = Resources2.Install;
      this.btnRun.Text = string.Format(Resources2.Run0WithoutInstallation, AppInfo.Title);
      this.tsInstallForAllUsers.Text = Resources2.InstallForAllUsers;
      this.toolTip.SetToolTip(this.btnInstall, Resources2.InstallOnThisComputer);
    }

    protected override void OnShown(EventArgs e)
    {
      InstallForm.log.StartMethod(nameof (OnShown), Array.Empty<object>());
      try
      {
        base.OnShown(e);
        XWindowUtils.SetForegroundWindow(this);
      }
      catch
      {
      }
    }

    /// <summary>
    /// A language button without a Tag only shows the contributors message. A tagged one gets
    /// highlighted, becomes the saved language and relabels the form.
    /// </summary>
    private void BtnLanguage_Click(object sender, EventArgs _)
    {
      InstallForm.log.StartMethod(nameof (BtnLanguage_Click), Array.Empty<object>());
      try
      {
        XButton xbtnLanguage = (XButton) sender;
        if (xbtnLanguage.Tag == null)
        {
          int num = (int) XMessageBox.Show(this, string.Format(Resources2.ToolAsWellAsTheWebSiteHaveBeenTranslatedThanksToTheWorkOfManyContributors, AppInfo.Title), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        else
        {
          foreach (Control control in this.flpLanguages.Controls)
            ((XButton) control).ShowBorders = XBorderVisibility.HotOrPressed;
          xbtnLanguage.ShowBorders = XBorderVisibility.Always;
          Languages tag = (Languages) xbtnLanguage.Tag;
          App.Instance.Settings.Language = tag;
          // Must be set before InitializeStrings so the resources resolve in the new language.
          Resources2.Lang = tag;
          CustomSettings.Save(App.Instance.Settings, true);
          this.InitializeStrings();
        }
      }
      catch (Exception ex)
      {
        InstallForm.log.Exception(nameof (BtnLanguage_Click), ex);
        ExceptionReportForm.ShowException(this, ex, nameof (BtnLanguage_Click));
      }
    }

    private void ChkAgree_CheckedChanged(object _a, EventArgs _)
    {
      InstallForm.log.StartMethod(nameof (ChkAgree_CheckedChanged), Array.Empty<object>());
      try
      {
        // Both actions stay disabled until the license is accepted.
        this.btnInstall.Enabled = this.chkAgree.Checked;
        this.btnRun.Enabled = this.chkAgree.Checked;
        // Skips saving when nothing changed, for example when the constructor restores the stored
        // value.
        if (App.Instance.Settings.FirstTimeSettings.LicenseAgreed == this.chkAgree.Checked)
          return;
        App.Instance.Settings.FirstTimeSettings.LicenseAgreed = this.chkAgree.Checked;
        CustomSettings.Save(App.Instance.Settings, false);
      }
      catch (Exception ex)
      {
        InstallForm.log.Exception(nameof (ChkAgree_CheckedChanged), ex);
        ExceptionReportForm.ShowException((Form) this, ex, "InstallForm.ChkAgree_CheckedChanged");
      }
    }

    private void BtnInstall_Click(object _a, EventArgs _)
    {
      InstallForm.log.StartMethod(nameof (BtnInstall_Click), Array.Empty<object>());
      try
      {
        // Holding Ctrl or Alt while clicking installs to Program Files, the same as the context
        // menu item.
        this.DoInstall((Control.ModifierKeys & Keys.Control) == Keys.Control || (Control.ModifierKeys & Keys.Alt) == Keys.Alt);
      }
      catch (Exception ex)
      {
        InstallForm.log.Exception(nameof (BtnInstall_Click), ex);
        ExceptionReportForm.ShowException(this, ex, "InstallForm.BtnInstall_Click");
      }
      // DialogResult is still None after a failed install or an exception. The form is then
      // enabled again and TopMost, which DoInstall cleared, is restored.
      if (this.DialogResult != DialogResult.None)
        return;
      this.Enabled = true;
      this.TopMost = true;
    }

    private void TsInstallForAllUsers_Click(object _a, EventArgs _)
    {
      InstallForm.log.StartMethod(nameof (TsInstallForAllUsers_Click), Array.Empty<object>());
      try
      {
        this.DoInstall(true);
      }
      catch (Exception ex)
      {
        InstallForm.log.Exception(nameof (TsInstallForAllUsers_Click), ex);
        ExceptionReportForm.ShowException(this, ex, "InstallForm.TsInstallForAllUsers_Click");
      }
      if (this.DialogResult != DialogResult.None)
        return;
      this.Enabled = true;
      this.TopMost = true;
    }

    private void DoInstall(bool targetProgramFilesFolder)
    {
      InstallForm.log.StartMethod(nameof (DoInstall), "targetProgramFilesFolder", targetProgramFilesFolder, "forceProgramFiles", this.forceProgramFiles);
      // A forced Program Files install overrides the user's choice.
      targetProgramFilesFolder |= this.forceProgramFiles;
      Cursor.Current = Cursors.WaitCursor;
      try
      {
        this.Enabled = false;
        this.TopMost = false;
        // Processes pending messages, with a short pause, so the disabled state takes effect
        // before the install call blocks the UI thread.
        Application.DoEvents();
        Thread.Sleep(40);
        // Returns early when Install reports false, which leaves DialogResult at None and the
        // dialog open.
        if (!(targetProgramFilesFolder ? new Installer(this, false, true).Install(true) : new Installer(this).Install(true)))
          return;
        // Cancel after a successful install makes DoSplash return false.
        this.DialogResult = DialogResult.Cancel;
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    private void BtnRun_Click(object _a, EventArgs _)
    {
      InstallForm.log.StartMethod(nameof (BtnRun_Click), Array.Empty<object>());
      try
      {
        // Applies only in install mode, where the checkbox is visible. When update checks are on
        // and the application folder cannot be written, running is refused and None keeps the
        // dialog open.
        if (this.chkAgree.Visible && App.Instance.Settings.CheckForUpdate && !Installer.CanWriteToAppDirectory())
        {
          int num = (int) XMessageBox.Show(this, string.Format(Resources2.CannotRun0FromAReadOnlyFolderPleaseInstall, AppInfo.Title), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
          this.DialogResult = DialogResult.None;
        }
        else
          this.DialogResult = DialogResult.OK;
      }
      catch (Exception ex)
      {
        InstallForm.log.Exception(nameof (BtnRun_Click), ex);
        ExceptionReportForm.ShowException(this, ex, "InstallForm.BtnRun_Click");
        // None keeps the dialog open after the error report.
        this.DialogResult = DialogResult.None;
      }
    }

    protected override void Dispose(bool disposing)
    {
      // Designer components are released only on an explicit dispose. The base class is disposed
      // in both cases.
      if (disposing)
      {
        if (this.components != null)
          this.components.Dispose();
        base.Dispose(disposing);
      }
      else
        base.Dispose(disposing);
    }
  }
}
