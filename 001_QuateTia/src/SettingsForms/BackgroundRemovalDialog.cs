/*
 * Shows a dialog where the user picks a background removal method, sees whether its model is
 * bundled, cached or must be downloaded, and then runs the injected remover delegate with progress
 * messages and a shared cancellation token. ShowModel refreshes the texts and the button whenever
 * the selection changes, and Status with ResizeToContent grows the window to fit longer text.
 * While RemoveAsync runs, the working flag makes OnFormClosing cancel the token instead of
 * closing; the run's finally block then closes the dialog. The bitmap stays owned by the dialog
 * until TakeResult hands it over, and Dispose frees it otherwise.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

using QuateTia.RalreTro;

using QuateTia.Screenpresso;
using BackgroundModel = ImageEditor.BackgroundModel;
using ModelStore = ImageEditor.ModelStore;

namespace SettingsForms
{
  /// <summary>
  /// Dialog asking for background removal settings.
  /// </summary>
  internal sealed class BackgroundRemovalDialog : BaseSettingsForm
  {
    internal BackgroundModel SelectedModel
    {
      // Casts the combo box's current item, so the list must hold only BackgroundModel instances.
      get { return (BackgroundModel)models.SelectedItem; }
    }

    private readonly ModelStore store;
    /// <summary>
    /// Given the model, a progress sink and the dialog's token, produces the transparent bitmap;
    /// RemoveAsync awaits it on the UI thread.
    /// </summary>
    private readonly Func<BackgroundModel, IProgress<string>, System.Threading.CancellationToken, System.Threading.Tasks.Task<Bitmap>> remover;
    /// <summary>
    /// One source serves every run of the dialog; it is cancelled only when the user closes during
    /// a run or when the dialog is disposed.
    /// </summary>
    private readonly System.Threading.CancellationTokenSource cancellation;
    /// <summary>
    /// True from the start of a run until its finally block, and checked by OnFormClosing and the
    /// progress callback.
    /// </summary>
    private bool working;
    /// <summary>
    /// Set when the dialog should close after the run unwinds; it also makes late progress messages
    /// get ignored.
    /// </summary>
    private bool cancelling;
    private Bitmap result;

    private readonly ComboBox models;
    private readonly Label description;
    private readonly Label download;
    private readonly Label status;
    private readonly ProgressBar progressBar;
    private readonly XButton removeButton;
    private readonly XButton cancelButton;
    private readonly TableLayoutPanel layout;

    protected override void OnLoad(EventArgs e)
    {
      // Runs before base.OnLoad, once the handle exists, because ResizeToContent does nothing
      // without a handle.
      ResizeToContent();
      base.OnLoad(e);
    }

    /// <summary>
    /// Takes ownership of the transparent image.
    /// </summary>
    internal Bitmap TakeResult()
    {
      var value = result;
      // Clearing the field keeps Dispose from freeing a bitmap the caller now owns; a second call
      // returns null.
      result = null;
      return value;
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
      if (working)
      {
        // Refuses this close while a run is in flight; once the cancelled run unwinds, RemoveAsync
        // posts Close again with working false, so that close goes through.
        e.Cancel = true;
        cancelling = true;
        cancellation.Cancel();
        cancelButton.Enabled = false;
        Status(Resources2.BackgroundRemovalCancelling, false);
      }

      base.OnFormClosing(e);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // Stops any run still in progress, then frees a result that was never taken.
        cancellation.Cancel();
        cancellation.Dispose();

        result?.Dispose();
        result = null;
      }

      base.Dispose(disposing);
    }

    private static Label Label(string name, int topMargin, int bottomMargin, string text = null)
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

    private void ShowModel()
    {
      var model = SelectedModel;
      // Matches by reference against the static instances, so any other method, in practice Color,
      // gets the color hint.
      description.Text = ReferenceEquals(model, BackgroundModel.SmallModel) ? Resources2.BackgroundRemovalSmall
        : ReferenceEquals(model, BackgroundModel.DetailedModel) ? Resources2.BackgroundRemovalDetailed
        : ReferenceEquals(model, BackgroundModel.WindowsAiModel) ? Resources2.BackgroundRemovalWindows
        : Resources2.BackgroundRemovalColorHint;

      // A download is needed only for file-based models that are not embedded and have no file of
      // the expected size yet; Size / 1e6 turns Detailed's 224005088 bytes into 224.005088 for the
      // hint.
      var downloading = model.HasFile && !model.IsBundled && !store.IsDownloaded(model);
      download.Text = !model.HasFile ? string.Empty
        : model.IsBundled ? Resources2.BackgroundRemovalBundled
        : downloading ? string.Format(Resources2.BackgroundRemovalDownloadHint, model.Size / 1e6)
        : Resources2.BackgroundRemovalCached;
      download.Visible = download.Text.Length > 0;
      removeButton.Text = downloading ? Resources2.BackgroundRemovalDownloadAndRemove : Resources2.RemoveBackground;
      // File-based models need a 64-bit process, and other methods are always allowed; the warning
      // text is shown only when the button is disabled.
      removeButton.Enabled = !model.HasFile || Environment.Is64BitProcess;
      Status(removeButton.Enabled ? string.Empty : Resources2.BackgroundRemovalRequires64Bit, true);
    }

    private void Status(string text, bool error)
    {
      if (error)
        status.ForeColor = Color.Orange;
      else
        status.ResetForeColor();

      status.Text = text;
      ResizeToContent();
    }

    private static readonly Size Button = new Size(120, 27);

    private void ResizeToContent()
    {
      // Skips resizing before the handle exists and while the window is minimized or maximized.
      if (!IsHandleCreated || WindowState != FormWindowState.Normal)
        return;

      layout.PerformLayout();
      // Only growth is handled: a layout 200 pixels tall that prefers 260 gives 60, and the form
      // grows by 60 unless capped.
      var difference = layout.GetPreferredSize(new Size(layout.Width, 0)).Height - layout.Height;
      if (difference <= 0)
        return;

      var area = Screen.FromControl(this).WorkingArea;
      var limit = MaximumSize;
      // A MaximumSize height of 0 or less means no limit beyond the screen's working area.
      var maximum = limit.Height <= 0 ? area.Height : Math.Min(limit.Height, area.Height);
      var height = Math.Min(Height + difference, maximum);
      // When the cap cuts the growth short, the layout scrolls to reach the rest.
      layout.AutoScroll = height < Height + difference;

      Height = height;

      // Keep the dialog inside the screen's working area vertically.
      if (Bottom > area.Bottom && Top > area.Top)
        Top = Math.Max(area.Top, area.Bottom - Height);
    }

    private void ModelChanged(object sender, EventArgs e)
    {
      ShowModel();
    }

    private async void Remove(object __, EventArgs ___)
    {
      await RemoveAsync();
    }

    private async Task RemoveAsync()
    {
      // Ignores repeated clicks while a run is active.
      if (working)
        return;

      working = true;
      models.Enabled = removeButton.Enabled = false;
      progressBar.Visible = true;
      Status(string.Empty, false);

      // Progress<string> is created on the UI thread, so messages are posted back to it and may
      // set the label directly.
      var progress = new Progress<string>(message =>
      {
        if (working && !cancelling && !IsDisposed)
          status.Text = message;
      });

      var complete = false;
      try
      {
        // The result is stored before the token check, so a bitmap returned after a cancel still
        // belongs to the dialog and is freed by Dispose.
        result = await remover(SelectedModel, progress, cancellation.Token);
        cancellation.Token.ThrowIfCancellationRequested();
        complete = true;
        // Success also sets cancelling, so the finally block closes the dialog and ignores late
        // progress messages.
        cancelling = true;
      }
      catch (OperationCanceledException)
      {
        cancelling = true;
      }
      catch (Exception ex)
      {
        // Other failures leave the dialog open with the message in orange, and the re-enabled
        // controls allow another try.
        Status(string.Format(Resources2.BackgroundRemovalFailed, ex.Message), true);
      }
      finally
      {
        working = false;
        // The dialog may have been disposed during the await.
        if (!IsDisposed)
        {
          progressBar.Visible = false;
          models.Enabled = removeButton.Enabled = true;
          if (complete)
            DialogResult = DialogResult.OK;
          if (cancelling)
            BeginInvoke(new Action(Close));
        }
      }
    }
  }
}
