using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;

using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
  partial class PrintPreviewForm : ThemedForm
  {
    /// <summary>
    /// Set once the preview control has thrown for an invalid printer. While it is set, preview
    /// refreshes and size-label updates are skipped and Print stays disabled until another printer
    /// is chosen.
    /// </summary>
    bool invalidPrinter;

    PrintHelper printHelper;
    /// <summary>
    /// The document's controller as it was before this form attached the document to the preview
    /// control. It is used for the real print and put back after a preview failure.
    /// </summary>
    PrintController printController;
    /// <summary>
    /// Stays false while the constructor sets the initial control states. This keeps the
    /// CheckedChanged and ValueChanged handlers those assignments raise from writing settings back
    /// or refreshing.
    /// </summary>
    bool initialized;

    System.ComponentModel.IContainer components;
    RadioButton rbPortrait;
    RadioButton rbLandscape;
    Label lblPrintOrientation;
    PrintPreviewControl printPreviewControl;
    XButton btnCancel;
    XButton btnPrint;
    RadioButton rbAutomatic;
    CheckBox chkFitToPage;
    Label lblPosition;
    XButton btnSW;
    XButton btnS;
    XButton btnSE;
    XButton btnE;
    XButton btnNE;
    XButton btnCenter;
    XButton btnW;
    XButton btnN;
    XButton btnNW;
    Label lblImageDim;
    Label lblZoom;
    XTrackBar tbSZoom;
    CheckBox chkFilename;
    XButton btnChangePrinter;
    CheckBox chkFilenameAtBottomRight;
    Label lblPrinterName;

    static readonly XLogger logger = new XLogger("PrintPreviewForm", false);

    public PrintPreviewForm(PrintHelper helper)
    {
      InitializeComponent();

      lblPrintOrientation.Text = Resources2.PrintOrientation + ":";
      rbAutomatic.Text = Resources2.Automatic;
      rbPortrait.Text = Resources2.Portrait;
      rbLandscape.Text = Resources2.Landscape;
      lblPosition.Text = Resources2.PrintPosition + ":";
      lblZoom.Text = Resources2.Zoom + ":";
      chkFitToPage.Text = Resources2.FitToPage;
      chkFilename.Text = Resources2.Filename.Replace(":", string.Empty).Trim();
      chkFilenameAtBottomRight.Text = Resources2.FilenameAtBottomRight;
      btnChangePrinter.Text = Resources2.ChangePrinter;
      btnCancel.Text = Resources2.Cancel;
      btnPrint.Text = Resources2.Print;
      Text = Resources2.PrintPreview;

      printHelper = helper;
      // Captured before the document is attached to the preview control below.
      printController = helper.Document.PrintController;

      if (App.Instance.Settings.PrintPreview)
      {
        printPreviewControl.Document = helper.Document;
      }
      else
      {
        printPreviewControl.Visible = false;
        lblImageDim.Visible = false;
      }

      switch (printHelper.Settings.Orientation)
      {
        case PrintSettings.PrintOrientation.Portrait:
          rbPortrait.Checked = true;
          break;
        case PrintSettings.PrintOrientation.Landscape:
          rbLandscape.Checked = true;
          break;
        case PrintSettings.PrintOrientation.Automatic:
        default:
          rbAutomatic.Checked = true;
          break;
      }

      chkFitToPage.Checked = printHelper.Settings.FitToPage;
      chkFilename.Checked = printHelper.Settings.ShowTitle;
      chkFilenameAtBottomRight.Checked = printHelper.Settings.ShowTitleAtBottomRight;
      btnNW.Checked = printHelper.Settings.Position == PrintSettings.ImagePositionInPage.NW;
      btnN.Checked = printHelper.Settings.Position == PrintSettings.ImagePositionInPage.N;
      btnNE.Checked = printHelper.Settings.Position == PrintSettings.ImagePositionInPage.NE;
      btnW.Checked = printHelper.Settings.Position == PrintSettings.ImagePositionInPage.W;
      btnCenter.Checked = printHelper.Settings.Position == PrintSettings.ImagePositionInPage.Center;
      btnE.Checked = printHelper.Settings.Position == PrintSettings.ImagePositionInPage.E;
      btnSW.Checked = printHelper.Settings.Position == PrintSettings.ImagePositionInPage.SW;
      btnS.Checked = printHelper.Settings.Position == PrintSettings.ImagePositionInPage.S;
      btnSE.Checked = printHelper.Settings.Position == PrintSettings.ImagePositionInPage.SE;
      // The slider works in whole percent, e.g. ScaleFactor 1.25 gives 125 and 0.755 truncates to
      // 75.
      tbSZoom.Value = (int)(printHelper.Settings.ScaleFactor * 100);
      tbSZoom.Enabled = !chkFitToPage.Checked;

      // Names longer than 25 characters show only their first 25, e.g. a 30-character name loses
      // its last 5. With no printer at all Mono gives no name: the preview then reports it.
      string printerName = printHelper.PrinterName ?? string.Empty;
      if (printerName.Length <= 25)
      {
        lblPrinterName.Text = printerName;
      }
      else
      {
        lblPrinterName.Text = printerName.Substring(0, 25);
      }

      // Set last so that only user changes made after construction reach the handlers.
      initialized = true;
    }

    /// <summary>
    /// Returns true only for an InvalidPrinterException raised from inside PrintPreviewControl when
    /// exactly one open preview form has a document attached. That form is switched to the
    /// invalid-printer state and the error is shown. In every other case it returns false and
    /// leaves the exception to the caller.
    /// </summary>
    internal static bool TryRecoverFromInvalidPrinter(Exception exception)
    {
      var printerException = exception as InvalidPrinterException;

      if (printerException == null || !IsThrownByPrintPreviewControl(printerException))
      {
        return false;
      }

      PrintPreviewForm ownerForm = null;
      foreach (Form form in Application.OpenForms)
      {
        var printPreviewForm = form as PrintPreviewForm;
        if (printPreviewForm != null && !printPreviewForm.IsDisposed && !printPreviewForm.Disposing && printPreviewForm.printPreviewControl.Document != null)
        {
          // With two candidates there is no telling which form raised it, so recovery is declined.
          if (ownerForm != null)
          {
            return false;
          }
          ownerForm = printPreviewForm;
        }
      }

      if (ownerForm == null)
      {
        return false;
      }

      ownerForm.invalidPrinter = true;
      // Detaching the document stops the control from rendering again against the invalid printer.
      ownerForm.printPreviewControl.Document = null;
      // Restores the controller captured at construction in case the failed preview left another
      // one on the document.
      ownerForm.printHelper.Document.PrintController = ownerForm.printController;

      ownerForm.btnPrint.Enabled = false;
      ownerForm.lblImageDim.Text = string.Empty;

      logger.Exception(XLoggerLevel.Warning, "Preview", printerException);
      XMessageBox.ShowError(ownerForm, printerException.Message, ownerForm.Text);

      return true;
    }

    /// <summary>
    /// True if any frame's method is declared by PrintPreviewControl itself. Subclasses don't match
    /// the type comparison, and frames without a method are skipped.
    /// </summary>
    static bool IsThrownByPrintPreviewControl(Exception exception)
    {
      var stackFrames = new StackTrace(exception).GetFrames();
      if (stackFrames != null)
      {
        foreach (var stackFrame in stackFrames)
        {
          var methodBase = stackFrame.GetMethod();
          if (methodBase == null)
          {
            continue;
          }

          if (methodBase.DeclaringType == typeof(PrintPreviewControl))
          {
            return true;
          }
        }
      }

      return false;
    }

    void RbAutomatic_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        UpdateOrientation();
      }
      catch (Exception exception)
      {
        ExceptionReportForm.ShowException(this, exception, "PrintPreviewForm.RbAutomatic_CheckedChanged");
      }
    }

    void RbPortrait_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        UpdateOrientation();
      }
      catch (Exception exception)
      {
        ExceptionReportForm.ShowException(this, exception, "PrintPreviewForm.RbPortrait_CheckedChanged");
      }
    }

    void RbLandscape_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        UpdateOrientation();
      }
      catch (Exception exception)
      {
        ExceptionReportForm.ShowException(this, exception, "PrintPreviewForm.RbLandscape_CheckedChanged");
      }
    }

    /// <summary>
    /// All three radio handlers call this, and a switch raises CheckedChanged on both the old and
    /// new button. Reading whichever button is now checked makes the repeat harmless. If none is
    /// checked, the orientation is left unchanged.
    /// </summary>
    void UpdateOrientation()
    {
      if (!initialized)
      {
        return;
      }

      if (rbAutomatic.Checked)
      {
        printHelper.Settings.Orientation = PrintSettings.PrintOrientation.Automatic;
      }
      else if (rbPortrait.Checked)
      {
        printHelper.Settings.Orientation = PrintSettings.PrintOrientation.Portrait;
      }
      else if (rbLandscape.Checked)
      {
        printHelper.Settings.Orientation = PrintSettings.PrintOrientation.Landscape;
      }

      RefreshPreview();
    }

    void BtnPosition_Click(object sender, EventArgs e)
    {
      try
      {
        if (!initialized)
        {
          return;
        }

        // All nine are cleared and then the sender is checked, so exactly one position stays
        // selected. Sender must be one of these nine buttons.
        btnNW.Checked = false;
        btnN.Checked = false;
        btnNE.Checked = false;
        btnW.Checked = false;
        btnCenter.Checked = false;
        btnE.Checked = false;
        btnSW.Checked = false;
        btnS.Checked = false;
        btnSE.Checked = false;

        ((XButton)sender).Checked = true;

        if (btnNW.Checked)
        {
          printHelper.Settings.Position = PrintSettings.ImagePositionInPage.NW;
        }
        else if (btnN.Checked)
        {
          printHelper.Settings.Position = PrintSettings.ImagePositionInPage.N;
        }
        else if (btnNE.Checked)
        {
          printHelper.Settings.Position = PrintSettings.ImagePositionInPage.NE;
        }
        else if (btnW.Checked)
        {
          printHelper.Settings.Position = PrintSettings.ImagePositionInPage.W;
        }
        else if (btnCenter.Checked)
        {
          printHelper.Settings.Position = PrintSettings.ImagePositionInPage.Center;
        }
        else if (btnE.Checked)
        {
          printHelper.Settings.Position = PrintSettings.ImagePositionInPage.E;
        }
        else if (btnSW.Checked)
        {
          printHelper.Settings.Position = PrintSettings.ImagePositionInPage.SW;
        }
        else if (btnS.Checked)
        {
          printHelper.Settings.Position = PrintSettings.ImagePositionInPage.S;
        }
        else if (btnSE.Checked)
        {
          printHelper.Settings.Position = PrintSettings.ImagePositionInPage.SE;
        }

        RefreshPreview();
      }
      catch (Exception exception)
      {
        ExceptionReportForm.ShowException(this, exception, "PrintPreviewForm.BtnPosition_Click");
      }
    }

    void TbZoom_ValueChanged(object sender, XValueChangedEventArgs e)
    {
      try
      {
        if (!initialized)
        {
          return;
        }

        // Slider percent back to a factor, e.g. 150 becomes 1.5.
        printHelper.Settings.ScaleFactor = (float)(tbSZoom.Value / 100f);

        RefreshPreview();
      }
      catch (Exception exception)
      {
        ExceptionReportForm.ShowException(this, exception, "PrintPreviewForm.TbZoom_ValueChanged");
      }
    }

    void ChkFitToPage_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        if (!initialized)
        {
          return;
        }

        tbSZoom.Enabled = !chkFitToPage.Checked;
        printHelper.Settings.FitToPage = chkFitToPage.Checked;
        // Unlike orientation, position and zoom, this choice is also stored in the app-wide
        // settings.
        App.Instance.Settings.PrintSettings.FitToPage = chkFitToPage.Checked;

        RefreshPreview();
      }
      catch (Exception exception)
      {
        ExceptionReportForm.ShowException(this, exception, "PrintPreviewForm.ChkFitToPage_CheckedChanged");
      }
    }

    void ChkFilename_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        if (!initialized)
        {
          return;
        }

        printHelper.Settings.ShowTitle = chkFilename.Checked;
        App.Instance.Settings.PrintSettings.ShowTitle = chkFilename.Checked;

        RefreshPreview();
      }
      catch (Exception exception)
      {
        ExceptionReportForm.ShowException(this, exception, "PrintPreviewForm.ChkFilename_CheckedChanged");
      }
    }

    void ChkFilenameAtBottomRight_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        if (!initialized)
        {
          return;
        }

        printHelper.Settings.ShowTitleAtBottomRight = chkFilenameAtBottomRight.Checked;
        App.Instance.Settings.PrintSettings.ShowTitleAtBottomRight = chkFilenameAtBottomRight.Checked;

        RefreshPreview();
      }
      catch (Exception exception)
      {
        ExceptionReportForm.ShowException(this, exception, "PrintPreviewForm.ChkFilenameAtBottomRight_CheckedChanged");
      }
    }

    void BtnChangePrinter_Click(object sender, EventArgs e)
    {
      try
      {
        // A cancelled dialog leaves the printer, the label and the invalid-printer state as they
        // were.
        if (!printHelper.ShowPrintDialog(Owner))
        {
          return;
        }

        if (printHelper.PrinterName.Length <= 25)
        {
          lblPrinterName.Text = printHelper.PrinterName;
        }
        else
        {
          lblPrinterName.Text = printHelper.PrinterName.Substring(0, 25);
        }

        if (invalidPrinter)
        {
          // A control that threw for an invalid printer is replaced rather than reused before the
          // document is attached again.
          RecreatePreviewControl();
        }

        invalidPrinter = false;
        btnPrint.Enabled = true;
        // Like the constructor, the document is attached only when preview is enabled.
        if (App.Instance.Settings.PrintPreview)
        {
          printPreviewControl.Document = printHelper.Document;
        }

        RefreshPreview();
      }
      catch (Exception exception)
      {
        XMessageBox.ShowError(this, exception.Message, Text);
      }
    }

    /// <summary>
    /// Copies only anchor, bounds, name and tab index, and re-hooks Paint. The caller attaches the
    /// document afterwards.
    /// </summary>
    private void RecreatePreviewControl()
    {
      var previewControl = printPreviewControl;
      printPreviewControl = new PrintPreviewControl()
      {
        Anchor = previewControl.Anchor,
        Bounds = previewControl.Bounds,
        Name = previewControl.Name,
        TabIndex = previewControl.TabIndex
      };

      printPreviewControl.Paint += PrintPreviewControl_Paint;
      Controls.Add(printPreviewControl);
      // Takes the old control's child index so its z-order among the siblings stays the same.
      Controls.SetChildIndex(printPreviewControl, Controls.GetChildIndex(previewControl));
      previewControl.Dispose();
    }

    /// <summary>
    /// The real print runs with the controller captured at construction. Whatever controller was on
    /// the document is put back afterwards, even on failure.
    /// </summary>
    void BtnPrint_Click(object sender, EventArgs e)
    {
      var printDocument = printHelper.Document;
      var previousController = printDocument.PrintController;
      printDocument.PrintController = printController;

      try
      {
        printHelper.Print();
      }
      catch (Exception exception)
      {
        // Clearing the result keeps the dialog from closing after a failed print.
        DialogResult = DialogResult.None;
        XMessageBox.ShowError(this, exception.Message, Text);
      }
      finally
      {
        printDocument.PrintController = previousController;
      }
    }

    void RefreshPreview()
    {
      // With preview off or the printer invalid the document is detached, so there is nothing to
      // invalidate.
      if (App.Instance.Settings.PrintPreview && !invalidPrinter)
      {
        printPreviewControl.InvalidatePreview();
      }
    }

    void PrintPreviewControl_Paint(object sender, PaintEventArgs e)
    {
      if (App.Instance.Settings.PrintPreview && !invalidPrinter)
      {
        // Refreshed on every paint so the sizes follow the latest layout settings.
        lblImageDim.Text = string.Format("{0:0.00} inch x {1:0.00} inch | {2:0.00} cm x {3:0.00} cm", printHelper.ImageSizeInches.X, printHelper.ImageSizeInches.Y, printHelper.ImageSizeCm.X, printHelper.ImageSizeCm.Y);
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
  }
}
