/*
 * Lets the user write a tweet and post the image file through a TwitterHelper built from the
 * account's stored access tokens. Send first stops any upload still running, applies copy effects
 * when the file is an image, subscribes the progress and status handlers, and starts the post in
 * the background. The status handler then takes the form through start, cancel, failure or finish,
 * and it drops both subscriptions once the operation stops. Cancel stops a running upload and
 * keeps the form open, and it only closes the form when nothing is running. A counter shows how
 * many characters remain, or how many are over the limit.
 */
using UrlShortener = global::SettingsForms.UrlShortener;
using System;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditing
{
    partial class TwitterSharingForm : SharingForm
    {
        private static readonly XLogger log = new XLogger("TwitterSharingForm", false);

        private readonly string imageFilepath;
        private readonly TwitterAccount account;
        /// <summary>
        /// One helper is created per form and reused for every send, so a new send first stops any
        /// operation still running on it.
        /// </summary>
        private readonly TwitterHelper twitterHelper;

        private System.ComponentModel.IContainer components;
        private TextBox txtMessage;
        private Label lblMessage;
        private Label lbRemainingChars;
        private XButton btnShorterUrls;

        public TwitterSharingForm(string imageFilepath, TwitterAccount account)
        {
            log.StartMethod("ctor", "imageFilepath", imageFilepath);
            InitializeComponent();

            // Localization.
            lblMessage.Text = Resources2.Message;
            btnShorterUrls.Text = Resources2.ShorterUrls;

            // 280 is the maximum characters allowed for a status.
            txtMessage.MaxLength = TwitterHelper.MaxTweetLength;

            Text = "Twitter";
            SetSharingLogo(account.Image32, account.ImageKey);

            this.imageFilepath = imageFilepath;
            this.account = account;
            this.twitterHelper = new TwitterHelper
                {
                    AccessToken = this.account.AccessToken,
                    AccessTokenSecret = this.account.AccessTokenSecret
                };

            // With auto-close sharing on, sending starts as soon as the form appears, without user
            // input.
            if (App.Instance.Settings.SharingAutoClose)
            {
                // A button of a form not shown yet takes no click.
                Shown += (sender, e) => btnSend.PerformClick();
            }
        }

        #region Event handlers

        protected override void OnSend()
        {
            log.StartMethod(nameof(OnSend));

            try
            {
                // A previous post may still be running when send is pressed again. It is
                // cancelled, and messages are pumped around a short sleep so its pending UI work
                // can run before new handlers are attached.
                if (twitterHelper.Running)
                {
                    twitterHelper.CancelOperation(2000);
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                    Application.DoEvents();
                }

                string filepath = imageFilepath;
                // Only images get copy effects, and other media are sent unchanged. The effects
                // return a new path that is uploaded in place of the original, while the result
                // row still names imageFilepath.
                if (global::ImageEditor.MediaHelper.GetMediaType(filepath, true) == MediaType.Image)
                {
                    filepath = global::ImageEditor.ImageHelper.ApplyCopyEffects(filepath);
                }

                // Handlers are added on every send, and Helper_StatusChanged removes them when the
                // operation stops.
                twitterHelper.ProgressChanged += Helper_ProgressChanged;
                twitterHelper.StatusChanged += Helper_StatusChanged;
                twitterHelper.PostStatusWithMediaAsync(txtMessage.Text, filepath, null);
            }
            catch (Exception e)
            {
                log.Exception(nameof(OnSend), e);
                XMessageBox.ShowError(this, e.Message, $"{nameof(TwitterSharingForm)}.{nameof(OnSend)}");
            }
        }

        protected override void OnCancel()
        {
            log.StartMethod(nameof(OnCancel));

            try
            {
                if (twitterHelper != null && twitterHelper.Running)
                {
                    twitterHelper.CancelOperation(2000);
                    // Setting None keeps the dialog open after the cancel click. The cancelled
                    // status then reaches Helper_StatusChanged, which calls CancelUpload.
                    DialogResult = DialogResult.None;
                }
                else
                {
                    base.OnCancel();
                }
            }
            catch (Exception e)
            {
                log.Exception(nameof(OnCancel), e);
                XMessageBox.ShowError(this, e.Message, $"{nameof(TwitterSharingForm)}.{nameof(OnCancel)}");
            }
        }

        private void TbMessage_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // MaxLength limits only typing, so text set by code, such as shortened URLs, can
                // pass the limit. For example, 290 characters gives -10, shown as 10 in red.
                int remainingChars = TwitterHelper.MaxTweetLength - txtMessage.Text.Length;
                if (remainingChars >= 0)
                {
                    lbRemainingChars.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    lbRemainingChars.ForeColor = System.Drawing.Color.Red;
                }
                lbRemainingChars.Text = string.Format("{0}", Math.Abs(remainingChars));
            }
            catch (Exception ex)
            {
                global::ImageEditor.ExceptionReportForm.ShowException(this, ex, $"{nameof(TwitterSharingForm)}.{nameof(TbMessage_TextChanged)}");
            }
        }

        private void BtnShorterUrls_Click(object sender, EventArgs e)
        {
            try
            {
                // Replacing the text raises TextChanged, which refreshes the remaining-character
                // counter.
                txtMessage.Text = UrlShortener.ShortenUrlsInText(txtMessage.Text);
            }
            catch (Exception ex)
            {
                global::ImageEditor.ExceptionReportForm.ShowException(this, ex, $"{nameof(TwitterSharingForm)}.{nameof(BtnShorterUrls_Click)}");
            }
        }
        #endregion

        #region Helper event handlers

        private void Helper_ProgressChanged(object sender, XAsync.XProgressChanged2EventArgs e)
        {
            log.StartMethod(XLoggerLevel.Debug, "TwitterHelper_ProgressChanged", "e.Percent", e.Percent);

            try
            {
                progressBar.Value = e.Percent;
            }
            catch (Exception ex)
            {
                log.Exception("TwitterHelper_ProgressChanged", ex);
                global::ImageEditor.ExceptionReportForm.ShowException(this, ex, $"{nameof(TwitterSharingForm)}.TwitterHelper_ProgressChanged");
            }
        }

        private void Helper_StatusChanged(object sender, XAsync.XStatusChangedEventArgs e)
        {
            log.StartMethod(nameof(Helper_StatusChanged),
                            "e.Running", e.Running,
                            "e.Cancelled", e.Cancelled,
                            "e.Exception", e.Exception);
            try
            {
                // Status events can arrive after the form is disposed or before its handle exists,
                // and touching controls then would fail, so such events are ignored.
                if (IsDisposed || !Created)
                    return;

                XDpiAware.Activate($"{nameof(TwitterSharingForm)}.{nameof(Helper_StatusChanged)}", false);
                // The running notification returns before the inner try, so both handlers stay
                // attached for the final status.
                if (e.Running)
                {
                    StartUpload();
                    return;
                }

                try
                {
                    if (e.Cancelled)
                    {
                        CancelUpload();
                        return;
                    }

                    if (e.Exception != null)
                    {
                        // A failure may arrive wrapped in another exception. When there is an
                        // inner exception, its message is the one logged and shown.
                        string message = e.Exception.InnerException == null ? e.Exception.Message : e.Exception.InnerException.Message;
                        log.Error(nameof(Helper_StatusChanged), 1, "message", message);

                        XMessageBox.ShowError(this, message, $"{nameof(TwitterSharingForm)}.{nameof(Helper_StatusChanged)}");
                        CancelUpload();
                        return;
                    }

                    string viewUrl = (string)e.Result;
                    // An empty result adds no result row and leaves the clipboard unchanged, but
                    // the upload is still tracked and finished.
                    if (!string.IsNullOrEmpty(viewUrl))
                    {
                        AddResultData(account, new string[] { imageFilepath }, Resources2.ViewUrl, viewUrl, null);
                        XClipboard.SetText(this, viewUrl, false);
                    }

                    ImageEditor.LicenseManager2.Tracker.TrackEvent("Sharing", account.SharingType.ToString());
                    FinishUpload();
                }
                finally
                {
                    // Runs on cancel, failure and success alike, so the next send attaches its
                    // handlers without doubling them.
                    twitterHelper.StatusChanged -= Helper_StatusChanged;
                    twitterHelper.ProgressChanged -= Helper_ProgressChanged;
                }
            }
            catch (Exception ex)
            {
                log.Exception(nameof(Helper_StatusChanged), ex);
                global::ImageEditor.ExceptionReportForm.ShowException(null, ex, $"{nameof(TwitterSharingForm)}.{nameof(Helper_StatusChanged)}");
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
