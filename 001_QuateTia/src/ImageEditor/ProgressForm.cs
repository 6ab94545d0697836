using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using QuateTia.Screenpresso;

namespace ImageEditor
{
  partial class ProgressForm : ThemedForm
  {
    delegate void ProgressStyleSetter(ProgressBarStyle style);
    delegate void ProgressValueSetter(int percent);

    private readonly EventHandler cancelHandler;

    System.ComponentModel.IContainer components;
    QuateTia.RalreTro.XProgressBar progressBar;
    public QuateTia.RalreTro.XButton btnAbort;

    /// <summary>
    /// Without a cancel handler both the Abort button and the title-bar close button are hidden, so
    /// the user cannot stop the operation.
    /// </summary>
    public ProgressForm(string title, EventHandler cancelEvent = null, ProgressBarStyle style = ProgressBarStyle.Continuous)
    {
      InitializeComponent();

      btnAbort.Text = Resources2.Abort;
      Text = title;
      progressBar.Style = style;

      if (cancelEvent == null)
      {
        btnAbort.Visible = false;
        TitleBarCloseButton.Visible = false;
      }
      else
      {
        cancelHandler = cancelEvent;
      }
    }

    public void SetProgressStyle(ProgressBarStyle style)
    {
      try
      {
        // Calls before the handle exists or after disposal are dropped silently, as are any
        // failures below.
        if (IsDisposed || !Created)
        {
          return;
        }

        if (InvokeRequired)
        {
          try
          {
            // Invoke blocks the worker thread until the UI thread has applied the change.
            Invoke(new ProgressStyleSetter(SetProgressStyle), style);
          }
          catch { }
          return;
        }

        // Kept in step with the form's current handle, which changes if the handle is recreated.
        if (progressBar.MainFormHandle != Handle)
        {
          progressBar.MainFormHandle = Handle;
        }

        progressBar.Style = style;
      }
      catch (Exception) { }
    }

    public void SetProgressValue(int percent)
    {
      try
      {
        if (IsDisposed || !Created)
        {
          return;
        }

        if (InvokeRequired)
        {
          try
          {
            Invoke(new ProgressValueSetter(SetProgressValue), percent);
          }
          catch { }
          return;
        }

        if (progressBar.MainFormHandle != Handle)
        {
          progressBar.MainFormHandle = Handle;
        }

        progressBar.Value = percent;
      }
      catch (Exception) { }
    }

    protected override void OnShown(EventArgs e)
    {
      base.OnShown(e);

      QuateTia.RalreTro.XWindowUtils.SetForegroundWindow(this);
    }

    void BtnAbort_Click(object sender, EventArgs e)
    {
      // Disabled before the handler runs so repeated clicks cannot invoke it again; nothing here
      // re-enables it.
      btnAbort.Enabled = false;

      if (cancelHandler != null)
      {
        cancelHandler(sender, e);
      }
    }

    private void TitleBarCloseButton_Click(object sender, EventArgs e)
    {
      // The title-bar close runs the abort path instead of closing the form directly.
      BtnAbort_Click(sender, e);
    }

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
