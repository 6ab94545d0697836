/*
 * Shows a progress window whose bar can be updated from any thread and whose abort button forwards
 * to an optional cancel handler. SetProgressStyle and SetProgressValue ignore calls made before
 * the window is created or after it is disposed, call themselves again on the UI thread when
 * needed, and discard all exceptions. Without a cancel handler, the abort and title-bar close
 * buttons are hidden.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using RalreTro = QuateTia.RalreTro;

namespace SettingsForms
{
    internal partial class ProgressForm : BaseForm
    {
        private delegate void SetStyleDelegate(ProgressBarStyle style);
        private delegate void SetPercentDelegate(int percent);
        // Object
        private readonly EventHandler cancelEvent;
        private IContainer components;
        private RalreTro.XProgressBar progressBar;
        public RalreTro.XButton btnAbort;
        // Constructors
        public ProgressForm(string title, EventHandler cancelEvent = null, ProgressBarStyle style = ProgressBarStyle.Continuous)
        {
            this.InitializeComponent();

            this.btnAbort.Text = Resources2.Abort;
            this.Text = title;

            this.progressBar.Style = style;

            if (cancelEvent == null)
            {
                this.btnAbort.Visible = false;
                this.TitleBarCloseButton.Visible = false;
            }
            else
            {
                this.cancelEvent = cancelEvent;
            }
        }

        public void SetProgressStyle(ProgressBarStyle style)
        {
            try
            {
                if (this.IsDisposed || !this.Created)
                {
                    return;
                }

                // Invoke blocks the calling thread until the UI thread has run this same method
                // with the same argument; any failure of that call is ignored.
                if (this.InvokeRequired)
                {
                    try
                    {
                        this.Invoke(new SetStyleDelegate(this.SetProgressStyle), style);
                    }
                    // ReSharper disable once EmptyGeneralCatchClause
                    catch
                    {
                    }
                    return;
                }

                // The bar's MainFormHandle is pointed at this form's handle before each change.
                if (this.progressBar.MainFormHandle != this.Handle)
                {
                    this.progressBar.MainFormHandle = this.Handle;
                }

                this.progressBar.Style = style;
            }
            catch (Exception)
            {
            }
        }

        public void SetProgressValue(int percent)
        {
            try
            {
                if (this.IsDisposed || !this.Created)
                {
                    return;
                }

                // Uses the same marshalling to the UI thread as SetProgressStyle.
                if (this.InvokeRequired)
                {
                    try
                    {
                        this.Invoke(new SetPercentDelegate(this.SetProgressValue), percent);
                    }
                    // ReSharper disable once EmptyGeneralCatchClause
                    catch
                    {
                    }
                    return;
                }

                if (this.progressBar.MainFormHandle != this.Handle)
                {
                    this.progressBar.MainFormHandle = this.Handle;
                }

                this.progressBar.Value = percent;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Brings the window to the foreground once it is first shown.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            RalreTro.XWindowUtils.SetForegroundWindow(this);
        }

        // Events

        private void DoCancel(object sender, EventArgs e)
        {
            // Disabling the abort button first keeps it from raising another cancel.
            this.btnAbort.Enabled = false;
            if (this.cancelEvent != null)
            {
                this.cancelEvent(sender, e);
            }
        }

        /// <summary>
        /// The title-bar close button cancels the same way as the abort button.
        /// </summary>
        private void TitleBarCloseButton_Click(object sender, EventArgs e)
        {
            this.DoCancel(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.components?.Dispose();
            }

            base.Dispose(disposing);
        }

        // Nested Classes

        private sealed class AbortRestoreState
        {
            // Object
            public System.Windows.Forms.Timer timer;
            public ProgressForm owner;
            public string text;

            // Events

            internal void RestoreAbortButton(object sender, EventArgs e)
            {
                // Disposes the timer first, then restores the abort button's text and shows it and
                // the title-bar close button again, unless the form is already disposed.
                this.timer.Dispose();

                if (!this.owner.IsDisposed)
                {
                    this.owner.btnAbort.Text = this.text;
                    this.owner.btnAbort.Visible = true;
                    this.owner.TitleBarCloseButton.Visible = true;
                }
            }

            /// <summary>
            /// Disposes the timer without touching the form.
            /// </summary>
            internal void DisposeTimer(object sender, EventArgs e)
            {
                this.timer.Dispose();
            }
        }
    }
}
