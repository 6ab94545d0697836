/*
 * Builds and shows the dialog that reports an unexpected error, and gathers the diagnostics that
 * go with it. The static ShowException entry points first drop an unusable owner and unwrap the
 * root exception. I/O, access and cancellation errors then get a plain error box; any other error
 * is tracked and opens this form, and if the form itself fails a native message box is the last
 * resort. Inside the form, the copy, mail and bug report buttons each build the same report body
 * from the error text, the window title and machine details. The bug report upload runs
 * asynchronously, keeps the last built report for retries, and is cancelled through one token
 * source when the form closes or is disposed.
 */
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;

namespace ImageEditor
{
    internal class ExceptionReportForm : Form
    {
        private static readonly XLogger log = new XLogger("ExceptionForm", true);

        /// <summary>
        /// Win32 MessageBox flags for the last-resort box: 16 is the error icon and 8192 makes the
        /// box task modal, so with no owner it still blocks the thread's other top-level windows.
        /// </summary>
        private const uint MbIconError = 16;
        private const uint MbTaskModal = 8192;

        /// <summary>
        /// One source per form; its token is passed to report creation and upload, and both
        /// OnFormClosed and Dispose cancel it so a pending send stops when the dialog goes away.
        /// </summary>
        private readonly CancellationTokenSource cancellation;
        /// <summary>
        /// Full name of the root exception type, or ManualReport when no exception is given; it is
        /// sent in the report JSON and to BugReporter.CreateReport.
        /// </summary>
        private readonly string exceptionType;
        /// <summary>
        /// Location, root exception type and root stack trace joined by newlines, passed as context
        /// to BugReporter.CreateReport.
        /// </summary>
        private readonly string reportContext;

        /// <summary>
        /// The last built report and the email and description it was built from; a click reuses it
        /// when neither input changed, so a failed send is retried without rebuilding, and it is
        /// cleared after success or a Gone response.
        /// </summary>
        private BugReporter.BugReport? lastReport;
        private string? lastEmail;
        private string? lastDescription;

        private System.ComponentModel.IContainer? components;
        private Button btnCopy;
        private Button btnCancel;
        private TextBox txtErrorMessage;
        private Button btnSendMail;
        private Label lblEmail;
        private TextBox txtEmail;
        private Label lblDescription;
        private TextBox txtDescription;
        private Button btnSendBugReport;
        private Label lblHeader;
        private Label lblError;
        private Label lblPleaseContactUs;
        private Label lblCheckForUpdate;
        private Button btnCheckForUpdate;

        /// <summary>
        /// Prefixes the trimmed description when there is one, e.g. 'crash on save' gives
        /// 'Description: crash on save' and a newline before the error text; a blank description
        /// gives the error text alone.
        /// </summary>
        private string GetReportText()
        {
            string tempString = txtDescription.Text.Trim();
            if (!string.IsNullOrEmpty(tempString))
            {
                return "Description: " + tempString + Environment.NewLine + txtErrorMessage.Text;
            }
            return txtErrorMessage.Text;
        }

        /// <summary>
        /// Returns the count of GUI objects of one kind held by the process; GetGuiResourcesDesc
        /// asks for flags 0, 1, 2 and 4, which its format string labels GDI, USER, GDI peak and
        /// USER peak.
        /// </summary>
        [DllImport("user32.dll")] private static extern uint GetGuiResources(nint process, uint flags);
        /// <summary>
        /// Called directly instead of through WinForms so the last-resort error box can still be
        /// shown when the report form could not be.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Unicode)] private static extern int    MessageBoxW(IntPtr owner, string text, string caption, uint type);

        /// <summary>A bug report opened by hand: no exception, only the logs and the user's description.</summary>
        public ExceptionReportForm(string location)
            : this(location, null, null)
        {
        }

        /// <summary>
        /// ex may be null for a manual report, in which case the error and update rows are removed
        /// from the layout; message, when given, comes before the exception details.
        /// </summary>
        public ExceptionReportForm(string location, Exception ex, string? message)
        {
            cancellation = new CancellationTokenSource();
            log.StartMethod("ctor", "location", location);
            // Creates every control, so it must run before any control property below is set.
            InitializeComponent();
            // GetRootException unwraps ScreenStepException wrappers so the type and stack trace
            // describe the underlying failure.
            exceptionType = ex == null ? "ManualReport" : GetRootException(ex).GetType().FullName;
            reportContext = location + "\n" + exceptionType + "\n" + (ex == null ? string.Empty : GetRootException(ex).StackTrace);
            Load += (s, e) => XGrayedForm.Manage(this);

            // Designer texts are replaced by localized resources; the window title ends with the
            // location, and BtnCopy_Click and the bug report later pass this title as the
            // location.
            lblHeader.Text = Resources2.AnErrorHasOccuredOurAppologiesForThis;
            lblError.Text = Resources2.ErrorMessage;
            lblPleaseContactUs.Text = string.Format(Resources2.PleaseContact0SupportTteamToFindOutASolution, Application.ProductName);
            btnCopy.Text = Resources2.Copy;
            btnSendMail.Text = Resources2.SendMail;
            lblEmail.Text = Resources2.BugReportYourEmail;
            // Prefills the address stored by an earlier bug report submission; empty when the app
            // or its settings are not available.
            txtEmail.Text = QuateTia.Screenpresso.App.Instance?.Settings?.BugReportEmail ?? string.Empty;
            lblDescription.Text = Resources2.BugReportDescription;
            TextBoxHintWindow.SetPlaceholder(txtEmail, Resources2.BugReportEmailPlaceholder);
            TextBoxHintWindow.SetPlaceholder(txtDescription, Resources2.BugReportDescriptionPlaceholder);
            btnSendBugReport.Text = Resources2.SendBugReport;
            btnCancel.Text = Resources2.Cancel;
            lblCheckForUpdate.Text = Resources2.VerifyFix;
            btnCheckForUpdate.Text = Resources2.CheckForUpdate;
            this.Text = string.Format("{0} {1} - {2}", AppInfo.Title, AppInfo.Version, location);

            var app = QuateTia.Screenpresso.App.Instance;
            // The update button is hidden under the NoUpdate policy; without an app or policies it
            // keeps its designer visibility.
            if (app != null  &&  app.Policies != null)
                btnCheckForUpdate.Visible = !app.Policies.NoUpdate;

            // Builds the error box text: the caller's message, the exception message, the inner
            // message, an error code for a root ExternalException, then ex.ToString(). For example
            // message 'Saving', ex 'Disk full' with inner 'Access denied' gives 'Saving',
            // 'Message: Disk full', 'Inner message: Access denied' on separate lines, followed by
            // the exception dump.
            if (message == null)
                message = string.Empty;
            else
                message += Environment.NewLine;
            if (ex != null)
                message = message + "Message: " + ex.Message + Environment.NewLine;
            if (ex?.InnerException != null)
                message = message + "Inner message: " + ex.InnerException.Message + Environment.NewLine;
            // GetRootException(null) returns null, so with no exception this test is simply false.
            if (GetRootException(ex) is ExternalException externalEx)
                message = message + "Error code: " + externalEx.ErrorCode.ToString() + Environment.NewLine;
            txtErrorMessage.Text = message + ex?.ToString();

            // A manual report hides the error label, error box and update row, then shrinks the
            // form and its minimum size by the height of that band. At the designer positions,
            // lblCheckForUpdate.Bottom 373 minus lblError.Top 60 removes 313 pixels; the
            // bottom-anchored controls move up with the form's bottom edge.
            if (ex == null)
            {
                this.Text = Resources2.SendBugReport;
                lblHeader.Text = Resources2.BugReportLogsIncluded;
                lblError.Visible = txtErrorMessage.Visible = false;
                lblCheckForUpdate.Visible = btnCheckForUpdate.Visible = false;
                int removedHeight = lblCheckForUpdate.Bottom - lblError.Top;
                this.MinimumSize = new System.Drawing.Size(this.MinimumSize.Width, this.MinimumSize.Height - removedHeight);
                this.Height -= removedHeight;
            }

            // The mail button is hidden only under NoErrorReportingEmail; the bug report fields
            // below also need NoStats to be off.
            if (app != null  &&  app.Policies != null  &&  app.Policies.NoErrorReportingEmail)
                btnSendMail.Visible = false;

            // Either policy hides the email, description and send controls; with no app or
            // policies both default to false and the report can be sent.
            bool canSendReport = !(app?.Policies?.NoErrorReportingEmail ?? false)  &&  !(app?.Policies?.NoStats ?? false);
            lblDescription.Visible = txtDescription.Visible = txtEmail.Visible = lblEmail.Visible = btnSendBugReport.Visible = canSendReport;
            // Focus starts in the email box when reporting is possible; otherwise Enter is mapped
            // to Cancel, since the designer's accept button, btnSendBugReport, is hidden.
            if (canSendReport)
                this.ActiveControl = txtEmail;
            else
                AcceptButton = btnCancel;
        }

        /// <summary>
        /// Follows InnerException only through ScreenStepException wrappers, recursively, and stops
        /// at the first other type or at a wrapper with no inner exception; a null argument is
        /// returned as is.
        /// </summary>
        public static Exception GetRootException(Exception ex)
        {
            if (ex is ScreenStepException && ex.InnerException != null) return GetRootException(ex.InnerException);
            return ex;
        }

        /// <summary>
        /// Sends the exception to analytics without showing any form.
        /// </summary>
        public static void TrackException(Exception ex, string location)
        {
            TrackException(ex, location, null);
        }
        public static void TrackException(Exception ex, string location, string? message)
        {
            // Returns before any work when no tracker is set.
            if (LicenseManager2.Tracker == null)
                return;
            log.StartMethod("TrackException", "location", location);
            string content = string.Empty;
            // Joins the messages of the whole InnerException chain, outermost first, with ' - ',
            // not only ScreenStepException wrappers; e.g. outer 'Save failed', inner 'Disk full'
            // and message 'Export' give 'Save failed - Disk full - Export'.
            while (ex != null)
            {
                content += ex.Message;
                ex = ex.InnerException;
                if (ex != null)
                    content += " - ";
            }
            if (!String.IsNullOrEmpty(message))
                content = content + " - " + message;
            LicenseManager2.Tracker.TrackEvent("Exceptions", location, content);
        }

        /// <summary>
        /// Shows a simple message for I/O, access and cancellation errors, otherwise tracks the exception and opens the report dialog.
        /// </summary>
        public static void ShowException(Form? owner, Exception ex, string location)
        {
            ShowException(owner, ex, location, null);
        }
        public static void ShowException(Form? owner, Exception ex, string location, string? message, bool disableMessagebox = false)
        {
            log.StartMethod("ShowException", "location", location);

            // A disposed form, or one whose handle was never created, cannot own a dialog, so the
            // report is shown unowned instead.
            if (owner!=null  &&  
                (owner.IsDisposed  ||  !owner.Created))
                owner = null;

            // The filter tests the root exception, so a ScreenStepException wrapping an
            // IOException still gets the simple box. These errors are neither tracked nor offered
            // as a bug report; disableMessagebox sends them through the full report path too.
            var realEx = GetRootException(ex);
            if (!disableMessagebox  &&  (realEx is IOException  ||  realEx is UnauthorizedAccessException))
            {
                XMessageBox.ShowError(owner, message+Environment.NewLine+realEx.Message, location+" ("+realEx.GetType().Name+")");
                return;
            }
            if (!disableMessagebox  &&  realEx is OperationCanceledException)
            {
                XMessageBox.ShowError(owner, message+Environment.NewLine+realEx.Message, location+" ("+realEx.GetType().Name+")");
                return;
            }

            // Tracking happens before the modal dialog, so the event is recorded even if the user
            // just cancels.
            TrackException(ex, location, message);
            ShowReportDialog(owner, ex, location, message);
        }

        public static void ShowExceptionForWindow(System.Windows.Window? owner, Exception ex, string location)
        {
            ShowExceptionForWindow(owner, ex, location, null);
        }
        public static void ShowExceptionForWindow(System.Windows.Window? owner, Exception ex, string location, string? message, bool disableMessagebox = false)
        {
            log.StartMethod("ShowException", "location", location);
            // A WPF window with no PresentationSource has no native window to own a message box,
            // so it is dropped.
            if (owner != null  &&  System.Windows.PresentationSource.FromVisual(owner) == null) owner = null;

            var realEx = GetRootException(ex);
            // Same filter as ShowException, shown with WPF message boxes instead.
            if (!disableMessagebox  &&
                (realEx is IOException  ||  realEx is UnauthorizedAccessException  ||  realEx is OperationCanceledException))
            {
                string text = message +Environment.NewLine+ realEx.Message;
                string caption = location+" ("+realEx.GetType().Name+")";
                if (owner != null)
                    System.Windows.MessageBox.Show(owner, text, caption);
                else
                    System.Windows.MessageBox.Show(text, caption);
                return;
            }

            TrackException(ex, location, message);
            // The report form is a WinForms form, so here it is always shown without an owner.
            ShowReportDialog(null, ex, location, message);
        }

        /// <summary>
        /// Any failure to build or show the form falls back to a native message box, and a failure
        /// of that box is only logged.
        /// </summary>
        private static void ShowReportDialog(Form? owner, Exception ex, string location, string? message)
        {
            try
            {
                using (var form = new ExceptionReportForm(location, ex, message))
                {
                    try
                    {
                        // If showing with the owner throws, the dialog is retried without one, on a
                        // new form: the first may still count as shown, and is hidden.
                        form.ShowDialog(owner);
                    }
                    catch
                    {
                        form.Hide();
                        // If the retry also throws, control reaches the outer catch and its
                        // message box.
                        using (var retry = new ExceptionReportForm(location, ex, message))
                            retry.ShowDialog();
                    }
                }
            }
            catch (Exception err)
            {
                log.Exception("ShowReportDialog", err);
                // The fallback text is the location, a blank line and the root exception message,
                // or the caller's message when ex is null.
                string simpleMessage = location + Environment.NewLine + Environment.NewLine + (GetRootException(ex)?.Message ?? message);

                // Fallback when the report form cannot be displayed
                try
                {
                    MessageBoxW(IntPtr.Zero, simpleMessage, Application.ProductName, MbTaskModal | MbIconError);
                }
                catch (Exception messageBoxEx)
                {
                    log.Exception("ShowReportDialog.MessageBox", messageBoxEx);
                }
            }
        }

        /// <summary>
        /// Tries MailComposer first, which can attach the log and settings files; if that throws,
        /// it opens a mailto link with the URL-encoded subject and body but no attachments,
        /// ignoring any failure there. Errors before that point, such as building the body, are
        /// logged and shown to the user.
        /// </summary>
        public static void SendMail(Form owner, string? errorMessage, string location)
        {
            log.StartMethod("SendMail");
            try
            {
                string subject = string.Format("Exception occurred using {0} {1}", AppInfo.Title, AppInfo.Version);
                // Licensed users get ' PRO' appended to the subject.
                if (LicenseManager2.ValidLicense)
                    subject += " PRO";
                string body = BuildReportBody(errorMessage, location);
                try
                {
                    var mail = new MailComposer();
                    mail.AddTo(global::SettingsForms.AboutBox.SupportEmail);
                    foreach (string log in GetAttachmentPaths())
                        mail.AddAttachment(log);
                    mail.Display(subject, body, false);
                }
                catch
                {
                    // Fall back to the default mail client
                    try
                    {
                        Process.Start($"mailto:{(global::SettingsForms.AboutBox.SupportEmail)}?subject={HttpUtility.UrlEncode(subject)}&body={HttpUtility.UrlEncode(body)}");
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                log.Exception("SendMail", ex);
                XMessageBox.ShowError(owner, ex.Message, owner.Text);
            }
        }
        /// <summary>
        /// Lists every log file from XLogger plus the settings file. The settings path comes from
        /// the running app, or from CustomSettings when that is null; a lookup failure or a missing
        /// file leaves it out.
        /// </summary>
        private static IEnumerable<string> GetAttachmentPaths()
        {
            var paths = new List<string>(XLogger.GetAllLogFilesPaths());
            var path = QuateTia.Screenpresso.App.Instance?.Settings?.FilePath;
            if (path == null)
            {
                try
                {
                    path = CustomSettings.GetConfigPath().FullName;
                }
                catch { }
            }
            if (!String.IsNullOrEmpty(path)  &&  File.Exists(path))
                paths.Add(path);
            return paths;
        }

        /// <summary>
        /// Runs on a thread-pool thread from BtnSendBugReport_Click, so it takes the error text and
        /// location as arguments and reads no controls; the JSON carries the user's inputs, the
        /// full body and the exception type.
        /// </summary>
        private BugReporter.BugReport CreateBugReport(string? email, string? description, string errorMessage, string location)
        {
            string body = BuildReportBody(errorMessage, location);
            JObject json = new()
            {
                ["event"] = "bug_report",
                ["email"] = email,
                ["description"] = description,
                ["body"] = body,
                ["exceptionType"] = exceptionType
            };

            return BugReporter.CreateReport(json, GetAttachmentPaths(), exceptionType, reportContext, null);
        }
        private static string BuildReportBody(string? errorMessage, string location)
        {
            // One summary line: title, PRO or FREE, version, UI language, .NET version and whether
            // the installer reports an install.
            var proGlobal = string.Format("{0} {1} v{2} {3} {4} (installed={5})", AppInfo.Title, LicenseManager2.ValidLicense ? "PRO" : "FREE", AppInfo.Version, Resources2.TwoLetterISOLanguageName, string.Format(".NET {0}", AppInfo.FrameworkVersion), Installer.IsAlreadyInstalled());
            // Uptime since the app started, zero without an app. Days appear only from one full
            // day on, e.g. 26h 3m 4s gives '1 days 2h 3m 4s', while 2h 3m 4s gives ' 2h 3m 4s'
            // with a leading space.
            var timeInUse = QuateTia.Screenpresso.App.Instance == null ? TimeSpan.Zero : DateTime.UtcNow - QuateTia.Screenpresso.App.Instance.StartedAt;
            string timeDays;
            if ((int)timeInUse.TotalDays == 0)
                timeDays = string.Empty;
            else
                timeDays = string.Format("{0} days", (int)timeInUse.TotalDays);
            var timeGlobal = string.Format("{0} {1}h {2}m {3}s", timeDays, timeInUse.Hours, timeInUse.Minutes, timeInUse.Seconds);
            // The last 160 log lines, set apart by a blank line; null adds nothing.
            var lastLogLines = XLogger.GetLogContent(160);
            if (lastLogLines != null)
                lastLogLines = "\r\n\r\n" + lastLogLines;

            // Each section goes on its own CRLF line in a fixed order; the framework, hardware,
            // GUI and screen helpers return empty strings on failure, so one failed probe leaves
            // its label empty instead of losing the report.
            return "Location: " + location +"\r\n"+
                   errorMessage    +"\r\n"+
                   proGlobal       +"\r\nOS: "+
                   GetOSDescription()        +"\r\nFrameworks: "+
                   GetFrameworksVersions() +"\r\nHardware: "+
                   GetHardwareDesc()       +"\r\nGUI objects: "+
                   GetGuiResourcesDesc()   +"\r\nResolution: "+
                   GetScreensResolutions()  +"\r\nUser session id: "+ PipeNames.GetSessionId().ToString() +"\r\nTime: "+
                   timeGlobal           + lastLogLines;
        }
        /// <summary>
        /// Appends the process bitness from the pointer size (8 bytes gives 64) and the UI
        /// culture's English name, e.g. '... 64 English (United States)'; each addition is skipped
        /// if it throws.
        /// </summary>
        private static string GetOSDescription()
        {
            var osDesc = OsInfo.GetOSName();
            try
            {
                osDesc += " " + (IntPtr.Size * 8);
            }
            catch { }
            try
            {
                osDesc += " " + CultureInfo.CurrentUICulture.EnglishName;
            }
            catch { }
            return osDesc;
        }

        private static string GetFrameworksVersions()
        {
            try
            {
                var versions = OsInfo.GetFrameworksVersions();
                if (versions == null)
                    return string.Empty;
                var text = string.Empty;
                // Versions are separated by two spaces and the ends trimmed; a null entry adds
                // only the separator.
                foreach (Version? ver in versions)
                    text = text + ver?.ToString() + "  ";
                return text.Trim();
            }
            catch (Exception ex)
            {
                log.Exception("GetFrameworksVersions", ex);
                return string.Empty;
            }
        }

        private static string GetScreensResolutions()
        {
            try
            {
                string text = string.Empty;
                // Each bounds rectangle prints as {X=..,Y=..,Width=..,Height=..}, separated by two
                // spaces.
                foreach (var screen in Screen.AllScreens)
                    text = text + screen.Bounds.ToString() + "  ";
                return text.Trim();
            }
            catch (Exception ex)
            {
                log.Exception("GetScreensResolutions", ex);
                return string.Empty;
            }
        }

        private static string GetHardwareDesc()
        {
            try
            {
                var text = string.Empty;
                int coreCount, clockSpeed, totalMemInMB, freeMemInMB;
                // When GetHardwareInfo returns false the result stays empty; its fifth output is
                // discarded.
                if (OsInfo.GetHardwareInfo(out coreCount, out clockSpeed, out totalMemInMB, out freeMemInMB, out var _))
                    text = string.Format("Core: {0}  Clock: {1}  TotalMem: {2}  FreeMem: {3}", coreCount, clockSpeed, totalMemInMB, freeMemInMB);
                return text;
            }
            catch (Exception ex)
            {
                log.Exception("GetHardwareDesc", ex);
                return string.Empty;
            }
        }

        private static string GetGuiResourcesDesc()
        {
            try
            {
                // The Process object is disposed after use; its Handle is what GetGuiResources
                // queries.
                using (var currentProc = Process.GetCurrentProcess())
                {
                    var winGDIHandle = currentProc.Handle;
                    return string.Format("USER: {0} (peak {1})  GDI: {2} (peak {3})", GetGuiResources(winGDIHandle, 1), GetGuiResources(winGDIHandle, 4), GetGuiResources(winGDIHandle, 0), GetGuiResources(winGDIHandle, 2));
                }
            }
            catch (Exception ex)
            {
                log.Exception("GetGuiResourcesDesc", ex);
                return string.Empty;
            }
        }

        private void BtnCopy_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnCopy_Click");
            try
            {
                // Copies the same body a bug report would send, using the window title as the
                // location.
                XClipboard.SetText(this, BuildReportBody(GetReportText(), this.Text), true);
            }
            catch (Exception ex)
            {
                log.Exception("BtnCopy_Click", ex);
                XMessageBox.ShowError(this, ex.Message, "ExceptionForm");
            }
        }

        /// <summary>
        /// btnSendMail has DialogResult OK in the designer, so the form closes after this handler
        /// returns, whether or not a mail was sent.
        /// </summary>
        private void BtnSendMail_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnSendMail_Click");
            try
            {
                // The Tag of btnCheckForUpdate holds the last check result: null before any
                // successful check, true when an update is available, false when not. Until then
                // the user is first asked whether to check.
                if (btnCheckForUpdate.Tag == null)
                    if (XMessageBox.Show(this, string.Format(Resources2.PleaseCheckYouAreUsingTheVeryLatestVersionBeforeContactingUs0DoYouWantToCheckForAnUpdateNow, Environment.NewLine), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        btnCheckForUpdate.PerformClick();
                // Mail is skipped only when the check found an update; a declined or failed check
                // leaves Tag null and the mail is composed.
                if (btnCheckForUpdate.Tag == null  ||  !(bool)btnCheckForUpdate.Tag!)
                    SendMail(this, GetReportText(), this.Text);
            }
            catch (Exception ex)
            {
                log.Exception("BtnSendMail_Click", ex);
                XMessageBox.ShowError(this, ex.Message, this.Text);
            }
        }

        /// <summary>
        /// An async void event handler, so every exception is caught inside; after each await the
        /// form may have been closed and disposed, which is why UI updates are guarded by
        /// IsDisposed.
        /// </summary>
        private async void BtnSendBugReport_Click(object sender, EventArgs e)
        {
            string email = txtEmail.Text.Trim();
            // A non-empty address that passes EmailAddressAttribute is required before anything is
            // saved or sent.
            if (string.IsNullOrEmpty(email) || !new System.ComponentModel.DataAnnotations.EmailAddressAttribute().IsValid(email))
            {
                XMessageBox.ShowError(this, Resources2.BugReportEmailRequired, this.Text);
                txtEmail.Focus();
                return;
            }
            string description = txtDescription.Text.Trim();

            var settings = QuateTia.Screenpresso.App.Instance?.Settings;
            // A changed address is saved to settings before sending; a save failure is logged and
            // does not stop the report.
            if (settings != null  &&  settings.BugReportEmail != email)
            {
                settings.BugReportEmail = email;
                try
                {
                    CustomSettings.Save(settings, false);
                } catch (Exception err) {
                    log.Exception("SaveBugReportEmail", err);
                }
            }

            bool sent = false;
            // Inputs are locked during the send so the fields cannot change while the cached
            // report is built and sent.
            btnSendBugReport.Enabled = false;
            txtEmail.Enabled = txtDescription.Enabled = false;
            btnSendBugReport.Text = Resources2.BugReportSending;
            var token = cancellation.Token;
            try
            {
                // Read on the UI thread before Task.Run because the report is built on a pool
                // thread.
                var errorMessage = txtErrorMessage.Text;
                var location = this.Text;
                // Rebuilds only when no report is cached or the email or description differs from
                // the ones it was built with.
                if (lastReport == null  ||  lastEmail != email  ||  lastDescription != description)
                {
                    lastReport = await Task.Run(() => CreateBugReport(email, description, errorMessage, location), token);
                    lastEmail = email;
                    lastDescription = description;
                }
                // Closing the form cancels the token used here and for building the report.
                var result = await BugReporter.SendAsync(lastReport, token, null);
                sent = result.Success;
                // 410 Gone also discards the cached report, so the next click builds a new one;
                // other failures keep it for a retry.
                if (sent || result.StatusCode == HttpStatusCode.Gone)
                    lastReport = null;
                if (!IsDisposed)
                {
                    if (sent)
                    {
                        XMessageBox.Show(this, Resources2.BugReportSent, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        // 413 gets its own message; any other failure shows the generic text plus
                        // the result's message.
                        XMessageBox.ShowError(this, result.StatusCode == HttpStatusCode.RequestEntityTooLarge ? Resources2.BugReportTooLarge : Resources2.BugReportFailed + Environment.NewLine + result.Message, this.Text);
                    }
                }
            }
            catch (Exception err)
            {
                log.Exception("BtnSendBugReport_Click", err);
                if (!IsDisposed)
                    XMessageBox.ShowError(this, Resources2.BugReportFailed + Environment.NewLine + err.Message, this.Text);
            }
            finally
            {
                if (!IsDisposed)
                {
                    // After success the button stays disabled and reads as sent; after failure the
                    // inputs are enabled again for a retry.
                    btnSendBugReport.Enabled = !sent;
                    txtEmail.Enabled = txtDescription.Enabled = !sent;
                    btnSendBugReport.Text = sent ? Resources2.BugReportSent : Resources2.SendBugReport;
                }
            }
        }

        // Cancels a pending bug report upload.
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // ShowReportDialog disposes the form only after ShowDialog returns and Dispose cancels
            // again; a second Cancel has no further effect.
            cancellation.Cancel();
            base.OnFormClosed(e);
        }

        private void BtnCheckForUpdate_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnCheckForUpdate_Click");
            try
            {
                // Stores the result in the button's Tag, which BtnSendMail_Click reads; if the
                // check throws, Tag keeps its previous value.
                var updateAvailable = LicenseManager2.CheckForUpdate(true, "ExceptionForm", true);
                if (!updateAvailable)
                    XMessageBox.Show(this, string.Format(Resources2.OIsUpToDate, Application.ProductName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnCheckForUpdate.Tag = updateAvailable;
            }
            catch (Exception ex)
            {
                log.Exception("BtnCheckForUpdate_Click", ex);
                XMessageBox.ShowError(this, ex.Message, AppInfo.Title);
            }
        }

        /// <summary>
        /// The IsDisposed guard keeps a second Dispose call from touching the already disposed
        /// token source; the cached report is dropped too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && !IsDisposed)
            {
                cancellation.Cancel();
                cancellation.Dispose();
                lastReport = null;
            }
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Most texts set here are replaced in the constructor. btnSendBugReport is the accept
        /// button, btnCancel the cancel button, and btnSendMail closes the dialog with OK through
        /// its DialogResult. The email, description and button rows are anchored to the bottom so
        /// they follow the form when the constructor shrinks it.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ExceptionReportForm));
            lblPleaseContactUs = new Label();
            btnCopy = new Button();
            btnCancel = new Button();
            lblHeader = new Label();
            lblError = new Label();
            txtErrorMessage = new TextBox();
            btnSendMail = new Button();
            lblEmail = new Label();
            txtEmail = new TextBox();
            lblDescription = new Label();
            txtDescription = new TextBox();
            btnSendBugReport = new Button();
            lblCheckForUpdate = new Label();
            btnCheckForUpdate = new Button();
            this.SuspendLayout();
            //
            // lblPleaseContactUs
            //
            lblPleaseContactUs.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblPleaseContactUs.AutoEllipsis = true;
            lblPleaseContactUs.Location = new System.Drawing.Point(18, 538);
            lblPleaseContactUs.Margin = new Padding(4, 0, 4, 0);
            lblPleaseContactUs.Name = "lblPleaseContactUs";
            lblPleaseContactUs.Size = new System.Drawing.Size(710, 20);
            lblPleaseContactUs.TabIndex = 3;
            lblPleaseContactUs.Text = "Please contact Screenpresso support team to find out a solution.";
            //
            // btnCopy
            //
            btnCopy.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnCopy.FlatAppearance.BorderSize = 0;
            btnCopy.FlatStyle = FlatStyle.Flat;
            btnCopy.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            btnCopy.Location = new System.Drawing.Point(22, 578);
            btnCopy.Margin = new Padding(4, 5, 4, 5);
            btnCopy.Name = "btnCopy";
            btnCopy.Size = new System.Drawing.Size(112, 35);
            btnCopy.TabIndex = 5;
            btnCopy.Text = "&Copy";
            btnCopy.UseVisualStyleBackColor = true;
            btnCopy.Click += new System.EventHandler(this.BtnCopy_Click);
            //
            // btnCancel
            //
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(368, 578);
            btnCancel.Margin = new Padding(4, 5, 4, 5);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(112, 35);
            btnCancel.TabIndex = 8;
            btnCancel.Text = "C&ancel";
            btnCancel.UseVisualStyleBackColor = true;
            //
            // lblHeader
            //
            lblHeader.AutoSize = true;
            lblHeader.Location = new System.Drawing.Point(18, 25);
            lblHeader.Margin = new Padding(4, 0, 4, 0);
            lblHeader.Name = "lblHeader";
            lblHeader.Size = new System.Drawing.Size(333, 20);
            lblHeader.TabIndex = 0;
            lblHeader.Text = "An error has occurred. Our appologies for this.";
            //
            // lblError
            //
            lblError.AutoSize = true;
            lblError.Location = new System.Drawing.Point(18, 60);
            lblError.Margin = new Padding(4, 0, 4, 0);
            lblError.Name = "lblError";
            lblError.Size = new System.Drawing.Size(117, 20);
            lblError.TabIndex = 1;
            lblError.Text = "Error message:";
            //
            // txtErrorMessage
            //
            txtErrorMessage.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            txtErrorMessage.BorderStyle = BorderStyle.FixedSingle;
            txtErrorMessage.Location = new System.Drawing.Point(22, 89);
            txtErrorMessage.Margin = new Padding(4, 5, 4, 5);
            txtErrorMessage.Multiline = true;
            txtErrorMessage.Name = "txtErrorMessage";
            txtErrorMessage.ReadOnly = true;
            txtErrorMessage.Size = new System.Drawing.Size(706, 236);
            txtErrorMessage.TabIndex = 0;
            txtErrorMessage.Text = "Error message here";
            //
            // btnSendMail
            //
            btnSendMail.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnSendMail.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnSendMail.FlatAppearance.BorderSize = 0;
            btnSendMail.FlatStyle = FlatStyle.Flat;
            btnSendMail.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            btnSendMail.Location = new System.Drawing.Point(142, 578);
            btnSendMail.Margin = new Padding(4, 5, 4, 5);
            btnSendMail.Name = "btnSendMail";
            btnSendMail.Size = new System.Drawing.Size(192, 35);
            btnSendMail.TabIndex = 6;
            btnSendMail.Text = "&Send an e-mail";
            btnSendMail.UseVisualStyleBackColor = true;
            btnSendMail.Click += new System.EventHandler(this.BtnSendMail_Click);
            //
            // lblEmail
            //
            lblEmail.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblEmail.AutoSize = true;
            lblEmail.Location = new System.Drawing.Point(18, 398);
            lblEmail.Margin = new Padding(4, 0, 4, 0);
            lblEmail.Name = "lblEmail";
            lblEmail.Size = new System.Drawing.Size(53, 20);
            lblEmail.TabIndex = 4;
            lblEmail.Text = "E-mail";
            //
            // txtEmail
            //
            txtEmail.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            txtEmail.Location = new System.Drawing.Point(210, 392);
            txtEmail.Margin = new Padding(4, 5, 4, 5);
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new System.Drawing.Size(518, 26);
            txtEmail.TabIndex = 2;
            //
            // lblDescription
            //
            lblDescription.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblDescription.AutoSize = true;
            lblDescription.Location = new System.Drawing.Point(18, 434);
            lblDescription.Margin = new Padding(4, 0, 4, 0);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new System.Drawing.Size(0, 20);
            lblDescription.TabIndex = 0;
            //
            // txtDescription
            //
            txtDescription.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            txtDescription.Location = new System.Drawing.Point(210, 428);
            txtDescription.Margin = new Padding(4, 5, 4, 5);
            txtDescription.Multiline = true;
            txtDescription.Name = "txtDescription";
            txtDescription.ScrollBars = ScrollBars.Vertical;
            txtDescription.Size = new System.Drawing.Size(518, 90);
            txtDescription.TabIndex = 3;
            //
            // btnSendBugReport
            //
            btnSendBugReport.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSendBugReport.BackColor = System.Drawing.SystemColors.Highlight;
            btnSendBugReport.FlatAppearance.BorderSize = 0;
            btnSendBugReport.FlatStyle = FlatStyle.Flat;
            btnSendBugReport.ForeColor = System.Drawing.SystemColors.HighlightText;
            btnSendBugReport.Location = new System.Drawing.Point(488, 578);
            btnSendBugReport.Margin = new Padding(4, 5, 4, 5);
            btnSendBugReport.Name = "btnSendBugReport";
            btnSendBugReport.Size = new System.Drawing.Size(240, 35);
            btnSendBugReport.TabIndex = 7;
            btnSendBugReport.Text = "Send a bug report";
            btnSendBugReport.UseVisualStyleBackColor = false;
            btnSendBugReport.Click += new System.EventHandler(this.BtnSendBugReport_Click);
            //
            // lblCheckForUpdate
            //
            lblCheckForUpdate.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            lblCheckForUpdate.AutoSize = true;
            lblCheckForUpdate.Location = new System.Drawing.Point(18, 353);
            lblCheckForUpdate.Margin = new Padding(4, 0, 4, 0);
            lblCheckForUpdate.Name = "lblCheckForUpdate";
            lblCheckForUpdate.Size = new System.Drawing.Size(338, 20);
            lblCheckForUpdate.TabIndex = 3;
            lblCheckForUpdate.Text = "Verify if an update has already fixed your issue:";
            //
            // btnCheckForUpdate
            //
            btnCheckForUpdate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCheckForUpdate.Location = new System.Drawing.Point(496, 345);
            btnCheckForUpdate.Margin = new Padding(4, 5, 4, 5);
            btnCheckForUpdate.Name = "btnCheckForUpdate";
            btnCheckForUpdate.Size = new System.Drawing.Size(232, 35);
            btnCheckForUpdate.TabIndex = 1;
            btnCheckForUpdate.Text = "C&heck for update";
            btnCheckForUpdate.UseVisualStyleBackColor = true;
            btnCheckForUpdate.Click += new System.EventHandler(this.BtnCheckForUpdate_Click);
            //
            // ExceptionForm
            //
            AcceptButton = btnSendBugReport;
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(747, 635);
            Controls.Add(lblDescription);
            Controls.Add(txtDescription);
            Controls.Add(lblEmail);
            Controls.Add(txtEmail);
            Controls.Add(btnSendBugReport);
            Controls.Add(btnSendMail);
            Controls.Add(txtErrorMessage);
            Controls.Add(lblError);
            Controls.Add(lblCheckForUpdate);
            Controls.Add(lblPleaseContactUs);
            Controls.Add(lblHeader);
            Controls.Add(btnCancel);
            Controls.Add(btnCheckForUpdate);
            Controls.Add(btnCopy);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Margin = new Padding(4, 5, 4, 5);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(763, 618);
            Name = "ExceptionForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Exception";
            
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Draws a grey hint text inside an empty text box.
        /// </summary>
        private sealed class TextBoxHintWindow : NativeWindow
        {
            /// <summary>
            /// Window message numbers for WM_PAINT and WM_PRINTCLIENT; for the latter, WParam
            /// carries the device context to draw into.
            /// </summary>
            private const int WmPaint = 15;
            private const int WmPrintClient = 791;

            private readonly TextBox textBox;
            private readonly string text;

            /// <summary>
            /// The delegates subscribed here reference this instance, which keeps it alive with the
            /// text box although SetPlaceholder stores nothing. It subclasses the text box handle,
            /// attaching again when the handle is recreated and releasing it when destroyed, and
            /// TextChanged forces a repaint so the hint appears and disappears with the text.
            /// </summary>
            private TextBoxHintWindow(TextBox textBox, string text)
            {
                this.textBox = textBox;
                this.text = text;
                textBox.HandleCreated += delegate { this.AssignHandle(textBox.Handle); };
                textBox.HandleDestroyed += delegate { this.ReleaseHandle(); };
                textBox.TextChanged += delegate { textBox.Invalidate(); };

                // Attaches at once when the handle already exists, since HandleCreated will not
                // fire for it.
                if (textBox.IsHandleCreated)
                    this.AssignHandle(textBox.Handle);
            }
            public static void SetPlaceholder(TextBox textBox, string text)
            {
                new TextBoxHintWindow(textBox, text);
            }

            protected override void WndProc(ref Message m)
            {
                // The text box paints itself first; the hint is then drawn over the empty control.
                base.WndProc(ref m);

                // Draw the hint only when the control is empty, on WM_PAINT or WM_PRINTCLIENT.
                if (m.Msg != WmPaint && m.Msg != WmPrintClient)
                    return;

                if (textBox.TextLength > 0)
                    return;

                // WM_PRINTCLIENT supplies its own device context; for WM_PAINT a Graphics is
                // created on the control after it has painted.
                using (var graphics = m.Msg == WmPrintClient ?
                    Graphics.FromHdc(m.WParam) : textBox.CreateGraphics())
                {
                    var bounds = textBox.ClientRectangle;
                    // Shrinks the area by 2 pixels on the left and right and 1 on the top and
                    // bottom so the hint sits near where typed text starts; multiline boxes wrap,
                    // single-line ones end with an ellipsis.
                    bounds.Inflate(-2, -1);
                    var flags = TextFormatFlags.TextBoxControl | TextFormatFlags.EndEllipsis |
                        (textBox.Multiline ?
                            TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
                    TextRenderer.DrawText(graphics, text, textBox.Font,
                        bounds, SystemColors.GrayText, flags);
                }
            }
        }
    }
}
