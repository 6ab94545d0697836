/*
 * Shows a dialog where the user picks a background-removal method, then runs a caller-supplied
 * removal delegate with progress text and cancellation. The drop-down lists every BackgroundModel,
 * and each selection change rebuilds the description, download hint, button label and enabled
 * state using the ModelStore. Clicking the action button passes the selected entry, a progress
 * sink and an internal cancellation token to the delegate; on success the bitmap is kept for
 * TakeResult. The working flag blocks a second start and turns any close request into a
 * cancellation, and the form closes itself once the work ends. The caller's token is linked, so it
 * also cancels the work.
 */
using System;
using System.Drawing;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    /// <summary>
    /// Select a local AI model for background removal and perform the operation with progress feedback.
    /// </summary>
    internal sealed class BackgroundRemovalForm : ThemedForm
    {
        private static readonly Size ButtonSize = new Size(120, 27);

        private readonly ModelStore store;
        /// <summary>
        /// Supplied by the caller; it receives the selected entry, a progress sink for status text
        /// and the form's token, and returns the finished bitmap.
        /// </summary>
        private readonly Func<BackgroundModel, IProgress<String>, CancellationToken, Task<Bitmap>> removeBackground;
        /// <summary>
        /// Cancelled by the Cancel button, by closing the form, by disposal or by the caller's
        /// token.
        /// </summary>
        private readonly CancellationTokenSource cancellation = new CancellationTokenSource();
        /// <summary>
        /// True while removeBackground runs; during that time closing is refused and a second click
        /// is ignored.
        /// </summary>
        private Boolean working;
        /// <summary>
        /// Set on cancellation and also on success; either way, the finally block then closes the
        /// form and further progress text is dropped.
        /// </summary>
        private Boolean cancelled;
        /// <summary>
        /// Owned by the form until TakeResult hands it out; otherwise Dispose frees it.
        /// </summary>
        private Bitmap result;

        private readonly ComboBox models;
        private readonly Label description;
        private readonly Label download;
        private readonly Label status;
        private readonly ProgressBar progressBar;
        private readonly XButton downloadButton;
        private readonly XButton cancelButton;
        private readonly TableLayoutPanel layout;

        internal BackgroundModel SelectedModel
        {
            get
            {
                return (BackgroundModel)this.models.SelectedItem;
            }
        }

        /// <summary>
        /// Lets the user pick how the background is removed (a model, the system AI or the colour
        /// method), downloads a model when needed and runs removeBackground; the caller's token
        /// cancels the work too.
        /// </summary>
        internal BackgroundRemovalForm(String selectedModelId, ModelStore store, CancellationToken token, Func<BackgroundModel, IProgress<String>, CancellationToken, Task<Bitmap>> removeBackground)
        {
            this.store = store;
            this.removeBackground = removeBackground;
            // The callback can run after the form is disposed, when Cancel on the disposed source
            // throws ObjectDisposedException; that case is ignored.
            token.Register(() =>
            {
                try
                {
                    this.cancellation.Cancel();
                }
                catch (ObjectDisposedException)
                {
                }
            });
            this.Text = Resources2.RemoveBackground;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MinimizeBox = this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(440, 240);
            this.models = new ComboBox { Name = "models", DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
            // Only Color has a null Name, so it shows the localized colour label.
            this.models.Format += (sender, e) => e.Value = ((BackgroundModel)e.ListItem).Name ?? Resources2.BackgroundRemovalColor;
            foreach (BackgroundModel model in BackgroundModel.All)
            {
                this.models.Items.Add(model);
            }
            this.models.SelectedItem = BackgroundModel.Find(selectedModelId) ?? BackgroundModel.SmallModel;
            this.description = MakeLabel("description", 8, 4);
            this.download = MakeLabel("download", 0, 4);
            this.status = MakeLabel("status", 4, 4);
            // The marquee style shows activity without a percentage, and the bar is visible only
            // while work runs.
            this.progressBar = new ProgressBar { Name = "progressBar", Style = ProgressBarStyle.Marquee, Dock = DockStyle.Fill, Height = 12, Visible = false };
            this.downloadButton = new XButton { Name = "downloadButton", Size = ButtonSize };
            this.cancelButton = new XButton { Name = "cancelButton", Size = ButtonSize, Text = Resources2.Cancel, DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill, AutoSize = true };
            buttons.Controls.Add(this.cancelButton);
            buttons.Controls.Add(this.downloadButton);
            this.layout = new TableLayoutPanel { Name = "layout", Dock = DockStyle.Fill, ColumnCount = 1, Padding = new Padding(12) };
            this.layout.Controls.Add(MakeLabel("modelLabel", 0, 4, Resources2.BackgroundRemovalModelLabel));
            this.layout.Controls.Add(this.models);
            this.layout.Controls.Add(this.description);
            this.layout.Controls.Add(this.download);
            this.layout.Controls.Add(this.progressBar);
            this.layout.Controls.Add(this.status);
            this.layout.Controls.Add(buttons);
            this.Controls.Add(this.layout);
            // Escape triggers the Cancel button, whose DialogResult starts closing the form and so
            // goes through OnFormClosing.
            this.CancelButton = this.cancelButton;
            this.models.SelectedIndexChanged += this.ModelSelectionChanged;
            this.downloadButton.Click += this.DownloadAndRemove;
            // Fills the labels for the initial selection before the handle exists; ResizeToContent
            // returns early until then.
            this.UpdateSelection();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Runs before base.OnLoad, once the handle exists, so the dialog grows to fit the text
            // set in the constructor.
            this.ResizeToContent();
            base.OnLoad(e);
        }

        /// <summary>
        /// Hands the bitmap to the caller and clears the field, so a later Dispose does not free
        /// it; a second call returns null.
        /// </summary>
        internal Bitmap TakeResult()
        {
            var value = this.result;
            this.result = null;
            return value;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing during work becomes a cancel request instead; DownloadAndRemoveAsync closes
            // the form again once the delegate returns.
            if (this.working)
            {
                e.Cancel = true;
                this.cancelled = true;
                this.cancellation.Cancel();
                this.cancelButton.Enabled = false;
                this.SetStatus(Resources2.BackgroundRemovalCancelling, false);
            }
            base.OnFormClosing(e);
        }

        protected override void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                // Cancels any running work before the source is disposed; a result that was never
                // taken is freed here.
                this.cancellation.Cancel();
                this.cancellation.Dispose();
                this.result?.Dispose();
            }
            this.result = null;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Create a prominent, easily scannable label.
        /// </summary>
        private static Label MakeLabel(String name, Int32 topMargin, Int32 bottomMargin, String text = null)
        {
            return new Label
            {
                Name = name,
                Text = text,
                AutoSize = true,
                Dock = DockStyle.Fill,
                UseMnemonic = false,
                Margin = new Padding(0, topMargin, 0, bottomMargin)
            };
        }

        private void UpdateSelection()
        {
            var model = this.SelectedModel;
            // Picks the text by reference to the static entries, and falls through to the colour
            // hint for anything else.
            this.description.Text = ReferenceEquals(model, BackgroundModel.SmallModel)
                ? Resources2.BackgroundRemovalSmall
                : ReferenceEquals(model, BackgroundModel.DetailedModel)
                    ? Resources2.BackgroundRemovalDetailed
                    : ReferenceEquals(model, BackgroundModel.WindowsAiModel)
                        ? Resources2.BackgroundRemovalWindows
                        : Resources2.BackgroundRemovalColorHint;
            // Embedded and file-less entries never need a download.
            var needsDownload = model.HasFile && !model.IsBundled && !this.store.IsDownloaded(model);
            // Size is shown in millions of bytes; the detailed model's 224,005,088 bytes becomes
            // 224.005088 before formatting.
            this.download.Text = !model.HasFile
                ? String.Empty
                : model.IsBundled
                    ? Resources2.BackgroundRemovalBundled
                    : needsDownload
                        ? String.Format(Resources2.BackgroundRemovalDownloadHint, model.Size / 1e6)
                        : Resources2.BackgroundRemovalCached;
            // Hiding the empty label keeps it from taking up a row in the layout.
            this.download.Visible = this.download.Text.Length > 0;
            this.downloadButton.Text = needsDownload
                ? Resources2.BackgroundRemovalDownloadAndRemove
                : Resources2.RemoveBackground;
            // Model-based methods need a 64-bit process, while file-less methods are always
            // allowed; the status line explains the disabled case.
            this.downloadButton.Enabled = !model.HasFile || Environment.Is64BitProcess;
            this.SetStatus(this.downloadButton.Enabled ? String.Empty : Resources2.BackgroundRemovalRequires64Bit, true);
        }

        private void SetStatus(String text, Boolean error)
        {
            // Error text is orange; otherwise the colour returns to the inherited default. The
            // form is resized afterwards because new text may wrap onto more lines.
            if (error)
            {
                this.status.ForeColor = Color.Orange;
            }
            else
            {
                this.status.ResetForeColor();
            }
            this.status.Text = text;
            this.ResizeToContent();
        }

        private void ResizeToContent()
        {
            // Only grows the form, never shrinks it, and does nothing before the handle exists or
            // while the form is minimized or maximized.
            if (!this.IsHandleCreated || WindowState != FormWindowState.Normal)
            {
                return;
            }
            this.layout.PerformLayout();
            var preferred = this.layout.GetPreferredSize(new Size(this.layout.Width, 0));
            var excess = preferred.Height - this.layout.Height;
            if (excess <= 0)
            {
                return;
            }
            var workingArea = Screen.FromControl(this).WorkingArea;
            // A MaximumSize height of zero means no limit, which leaves the screen's working area
            // as the cap.
            var limit = this.MaximumSize.Height <= 0 ? workingArea.Height : Math.Min(this.MaximumSize.Height, workingArea.Height);
            var height = Math.Min(this.Height + excess, limit);
            // Scrolling is turned on only when the cap cuts the height; for example, height 280
            // with excess 60 on a 300-pixel working area gives 300, which is less than 340, so the
            // layout scrolls.
            this.layout.AutoScroll = height < this.Height + excess;
            this.Height = height;
            // Moves the form up so its bottom fits on screen, but never above the top of the
            // working area.
            if (this.Bottom > workingArea.Bottom && this.Top > workingArea.Top)
            {
                this.Top = Math.Max(workingArea.Top, workingArea.Bottom - this.Height);
            }
        }

        private void ModelSelectionChanged(Object sender, EventArgs e)
        {
            this.UpdateSelection();
        }

        private async void DownloadAndRemove(Object sender, EventArgs e)
        {
            // Event-handler wrapper; the work and its error handling live in
            // DownloadAndRemoveAsync.
            await this.DownloadAndRemoveAsync();
        }

        private void ReportProgress(String message)
        {
            // Progress<T> posts to the UI thread later, so messages can arrive after the work has
            // ended or been cancelled, or after the form is disposed; those messages are dropped.
            if (this.IsDisposed || !this.working || this.cancelled)
                return;
            this.status.Text = message;
        }

        private async Task DownloadAndRemoveAsync()
        {
            // Ignores a second start while a run is in progress.
            if (this.working)
                return;
            this.working = true;
            this.models.Enabled = this.downloadButton.Enabled = false;
            this.progressBar.Visible = true;
            this.SetStatus(String.Empty, false);
            var progress = new Progress<String>(this.ReportProgress);
            bool succeeded = false;
            try
            {
                this.result = await this.removeBackground(this.SelectedModel, progress, this.cancellation.Token);
                // A result that arrives after cancellation is still stored in result but is
                // treated as cancelled; Dispose frees it if it is never taken.
                this.cancellation.Token.ThrowIfCancellationRequested();
                succeeded = true;
                // Marking a success as cancelled as well makes the finally block close the form
                // and stops late progress text from overwriting the status.
                this.cancelled = true;
            }
            catch (OperationCanceledException)
            {
                this.cancelled = true;
            }
            catch (Exception ex)
            {
                // A failure leaves the dialog open with the message in orange, and the finally
                // block re-enables the controls so the user can retry or pick another method.
                this.SetStatus(String.Format(Resources2.BackgroundRemovalFailed, ex.Message), true);
            }
            finally
            {
                this.working = false;
                if (!this.IsDisposed)
                {
                    this.progressBar.Visible = false;
                    this.models.Enabled = this.downloadButton.Enabled = true;
                    // Only a successful run sets the OK result.
                    if (succeeded)
                        this.DialogResult = DialogResult.OK;
                    if (this.cancelled)
                        this.BeginInvoke(new Action(Close));
                }
            }
        }
    }
}
