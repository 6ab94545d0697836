/*
 * Shows a modal browser window for the Live sign-in page and reports the address the browser ended
 * on. On load it navigates to the start URL. After each page finishes it checks whether the
 * address begins with the end URL and, if so, sets DialogResult to OK, which closes the dialog.
 * The caller then reads Result, which parses code, error and error_description from the browser's
 * current query string. Cookie persistence is suppressed when the form is constructed.
 */
using System;

namespace ImageEditor
{
    internal class LiveBrowserForm : ThemedForm
    {
        public class AuthResult
        {
            private string authorizeCode;
            private string errorCode;
            private string errorDescription;
            public AuthResult(System.Uri resultUri)
            {
                // Splits the query on '&' and each pair on '='. For example, "?code=abc&state=x"
                // sets AuthorizeCode to "abc" and ignores state. Other keys are skipped, only
                // error_description is URL-unescaped, and fields with no matching key stay null.
                foreach (String pair in resultUri.Query.TrimStart('?').Split('&'))
                {
                    String[] parts = pair.Split('=');
                    switch (parts[0])
                    {
                        case "code":
                            AuthorizeCode = parts[1];
                            break;

                        case "error":
                            ErrorCode = parts[1];
                            break;

                        case "error_description":
                            ErrorDescription = System.Uri.UnescapeDataString(parts[1]);
                            break;
                    }
                }
            }
            public string AuthorizeCode
            {
                get => authorizeCode;
                private set => authorizeCode = value;
            }
            public string ErrorCode
            {
                get => errorCode;
                private set => errorCode = value;
            }
            public string ErrorDescription
            {
                get => errorDescription;
                private set => errorDescription = value;
            }
        }

        /// <summary>
        /// Address OnLoad navigates to.
        /// </summary>
        private readonly string startUrl;
        /// <summary>
        /// Prefix that marks sign-in as finished: a page whose absolute URI starts with it closes
        /// the dialog with OK.
        /// </summary>
        private readonly string endUrl;

        public LiveBrowserForm(string startUrl, string endUrl)
        {
            this.startUrl = startUrl;
            this.endUrl = endUrl;
            InitializeComponent();

            lblPleaseWait.Text = QuateTia.Screenpresso.Resources2.PleaseWaitDuringPageLoading;

            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.DocumentCompleted += this.WebBrowser_DocumentCompleted;

            SuppressCookiePersistence();
        }

        public AuthResult Result
        {
            // Builds a new AuthResult from the current URL on each read, so it reflects whatever
            // page the browser shows at that moment.
            get => new AuthResult(this.webBrowser.Url);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Navigation starts before base.OnLoad, so any Load handlers run with the request
            // already issued.
            webBrowser.Navigate(startUrl);
            base.OnLoad(e);
        }

        /// <summary>
        /// Keeps the browser from persisting cookies
        /// </summary>
        private static unsafe void SuppressCookiePersistence()
        {
            const int INTERNET_OPTION_SUPPRESS_BEHAVIOR = 81;
            const int INTERNET_SUPPRESS_COOKIE_PERSIST = 3;

            // The flag is passed by pointer to the native option call, which is why the method is
            // marked unsafe.
            int options = INTERNET_SUPPRESS_COOKIE_PERSIST;

            QuateTia.RalreTro.NativeMethods.InternetSetOption(0, INTERNET_OPTION_SUPPRESS_BEHAVIOR,
                (IntPtr)(&options), sizeof(int));
        }

        private void WebBrowser_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                // The first completed page also sets the zoom and shows the browser; the redirect
                // check runs on every page. A scale width of 1.25 gives zoom (int)(100 * 1.25 *
                // 1.5) = 187, a width of 0.8 gives 80, and exactly 1.0 leaves the zoom alone.
                if (!this.webBrowser.Visible)
                {
                    if (QuateTia.RalreTro.XForm.ScaleFactor.Width > 1.0f)
                    {
                        this.webBrowser.Zoom((int)(100 * QuateTia.RalreTro.XForm.ScaleFactor.Width * 1.5));
                    }
                    else if (QuateTia.RalreTro.XForm.ScaleFactor.Width < 1.0f)
                    {
                        this.webBrowser.Zoom((int)(100 * QuateTia.RalreTro.XForm.ScaleFactor.Width));
                    }

                    this.webBrowser.Visible = true;
                }

                // Reaching the end URL is what makes ShowDialog return OK to Authorize.
                if (this.webBrowser.Url.AbsoluteUri.StartsWith(endUrl))
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a report dialog and not rethrown, so the dialog stays open.
                ExceptionReportForm.ShowException(this, ex, "LiveBrowserForm.WebBrowser_DocumentCompleted");
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPleaseWait = new System.Windows.Forms.Label();
            this.webBrowser = new QuateTia.RalreTro.XWebBrowser();
            this.SuspendLayout();
            //
            // TitleBarMinimizeButton
            //
            this.TitleBarMinimizeButton.Location = new System.Drawing.Point(764, 3);
            //
            // TitleBarMaximizeButton
            //
            this.TitleBarMaximizeButton.Location = new System.Drawing.Point(785, 3);
            this.TitleBarMaximizeButton.Visible = true;
            //
            // TitleBarCloseButton
            //
            this.TitleBarCloseButton.Location = new System.Drawing.Point(806, 3);
            //
            // lblPleaseWait
            //
            this.lblPleaseWait.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPleaseWait.Location = new System.Drawing.Point(3, 25);
            this.lblPleaseWait.Name = "lblPleaseWait";
            this.lblPleaseWait.Size = new System.Drawing.Size(824, 622);
            this.lblPleaseWait.TabIndex = 6;
            this.lblPleaseWait.Text = "Please wait during page loading...";
            this.lblPleaseWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // webBrowser
            //
            this.webBrowser.AllowWebBrowserDrop = false;
            this.webBrowser.Location = new System.Drawing.Point(5, 28);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(157, 81);
            this.webBrowser.TabIndex = 5;
            //
            // LiveBrowserForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 650);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.lblPleaseWait);
            this.MaximizeBox = true;
            this.MaximumSize = new System.Drawing.Size(1366, 728);
            this.Name = "LiveBrowserForm";
            this.Sizable = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Microsoft setup";
            this.Controls.SetChildIndex(lblPleaseWait, 0);
            this.Controls.SetChildIndex(webBrowser, 0);
            this.Controls.SetChildIndex(TitleBarCloseButton, 0);
            this.Controls.SetChildIndex(TitleBarMaximizeButton, 0);
            this.Controls.SetChildIndex(TitleBarMinimizeButton, 0);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private QuateTia.RalreTro.XWebBrowser webBrowser;
        private System.Windows.Forms.Label lblPleaseWait;


        #endregion
    }

}
