/*
 * Shows a print preview dialog in which the user adjusts a PrintContext's settings before
 * printing: orientation, fit to page, the filename caption and its corner, one of nine image
 * positions, and zoom. Each control handler writes its choice into helper.settings, and some also
 * into App.Instance.Settings.PrintSettings, then calls RefreshPreview so the PrintPreviewControl
 * renders again. The constructor loads the controls from the settings and only then sets
 * initialized, which the handlers check. When the preview raises InvalidPrinterException, the
 * static HandleInvalidPrinter detaches the document and sets printed; changing the printer
 * rebuilds the preview and clears that state.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using RalreTro = QuateTia.RalreTro;

namespace SettingsForms
{
    internal partial class PrintPreviewForm : BaseForm
    {
        /// <summary>
        /// Set to true only by HandleInvalidPrinter once the preview has failed; while it is true,
        /// RefreshPreview and the Paint handler do nothing, and the next printer change rebuilds
        /// the preview control.
        /// </summary>
        private bool printed;
        private readonly PrintContext helper;
        /// <summary>
        /// The controller the document had when the form was built; it is reassigned before
        /// printing and after a preview failure, so the real print runs through it rather than
        /// whatever controller is assigned at that moment.
        /// </summary>
        private readonly PrintController originalPrintController;
        /// <summary>
        /// False while the constructor sets control values, so the CheckedChanged and ValueChanged
        /// events raised by those assignments return early instead of writing settings back or
        /// refreshing.
        /// </summary>
        private readonly bool initialized;

        private IContainer components;
        private System.Windows.Forms.RadioButton rbPortrait;
        private System.Windows.Forms.RadioButton rbLandscape;
        private System.Windows.Forms.Label lblPrintOrientation;
        private System.Windows.Forms.PrintPreviewControl printPreviewControl;
        private RalreTro.XButton btnCancel;
        private RalreTro.XButton btnPrint;
        private System.Windows.Forms.RadioButton rbAutomatic;
        private System.Windows.Forms.CheckBox chkFitToPage;
        private System.Windows.Forms.Label lblPosition;
        private RalreTro.XButton btnSW;
        private RalreTro.XButton btnS;
        private RalreTro.XButton btnSE;
        private RalreTro.XButton btnE;
        private RalreTro.XButton btnNE;
        private RalreTro.XButton btnCenter;
        private RalreTro.XButton btnW;
        private RalreTro.XButton btnN;
        private RalreTro.XButton btnNW;
        private System.Windows.Forms.Label lblImageDim;
        private System.Windows.Forms.Label lblZoom;
        private RalreTro.XTrackBar tbSZoom;
        private System.Windows.Forms.CheckBox chkFilename;
        private RalreTro.XButton btnChangePrinter;
        private System.Windows.Forms.CheckBox chkFilenameAtBottomRight;
        private System.Windows.Forms.Label lblPrinterName;

        private static readonly XLogger logger = new XLogger("PrintPreviewForm", false);

        // Ctor

        public PrintPreviewForm(PrintContext helper)
        {
            InitializeComponent();

            this.lblPrintOrientation.Text = Resources2.PrintOrientation + ":";
            this.rbAutomatic.Text = Resources2.Automatic;
            this.rbPortrait.Text = Resources2.Portrait;
            this.rbLandscape.Text = Resources2.Landscape;
            this.lblPosition.Text = Resources2.PrintPosition + ":";
            this.lblZoom.Text = Resources2.Zoom + ":";
            this.chkFitToPage.Text = Resources2.FitToPage;
            // The shared Filename resource has its colons removed and is trimmed, so a text such
            // as "Filename:" becomes "Filename" on the checkbox.
            this.chkFilename.Text = Resources2.Filename.Replace(":", string.Empty).Trim();
            this.chkFilenameAtBottomRight.Text = Resources2.FilenameAtBottomRight;
            this.btnChangePrinter.Text = Resources2.ChangePrinter;
            this.btnCancel.Text = Resources2.Cancel;
            this.btnPrint.Text = Resources2.Print;
            this.Text = Resources2.PrintPreview;

            this.helper = helper;
            // Read before the document is handed to the preview control.
            this.originalPrintController = helper.document.PrintController;

            // With preview turned off in the app settings, the document is never attached, and
            // both the preview and its dimension label are hidden.
            if (App.Instance.Settings.PrintPreview)
            {
                this.printPreviewControl.Document = helper.document;
            }
            else
            {
                this.printPreviewControl.Visible = false;
                this.lblImageDim.Visible = false;
            }

            // Any orientation value other than Portrait or Landscape selects Automatic.
            switch (this.helper.settings.Orientation)
            {
                case PrintSettings.PrintOrientation.Portrait:
                    this.rbPortrait.Checked = true;
                    break;
                case PrintSettings.PrintOrientation.Landscape:
                    this.rbLandscape.Checked = true;
                    break;
                case PrintSettings.PrintOrientation.Automatic:
                default:
                    this.rbAutomatic.Checked = true;
                    break;
            }

            this.chkFitToPage.Checked = this.helper.settings.FitToPage;
            this.chkFilename.Checked = this.helper.settings.ShowTitle;
            this.chkFilenameAtBottomRight.Checked = this.helper.settings.ShowTitleAtBottomRight;

            // One of the nine position buttons ends up checked when Position matches one of their
            // values; otherwise none of them is.
            this.btnNW.Checked = (this.helper.settings.Position == PrintSettings.ImagePositionInPage.NW);
            this.btnN.Checked = (this.helper.settings.Position == PrintSettings.ImagePositionInPage.N);
            this.btnNE.Checked = (this.helper.settings.Position == PrintSettings.ImagePositionInPage.NE);
            this.btnW.Checked = (this.helper.settings.Position == PrintSettings.ImagePositionInPage.W);
            this.btnCenter.Checked = (this.helper.settings.Position == PrintSettings.ImagePositionInPage.Center);
            this.btnE.Checked = (this.helper.settings.Position == PrintSettings.ImagePositionInPage.E);
            this.btnSW.Checked = (this.helper.settings.Position == PrintSettings.ImagePositionInPage.SW);
            this.btnS.Checked = (this.helper.settings.Position == PrintSettings.ImagePositionInPage.S);
            this.btnSE.Checked = (this.helper.settings.Position == PrintSettings.ImagePositionInPage.SE);

            // The zoom slider works in percent: a ScaleFactor of 1.5 gives 150, and the cast
            // truncates any fraction. The slider is disabled while fit to page is on.
            this.tbSZoom.Value = (int)(this.helper.settings.ScaleFactor * 100);
            this.tbSZoom.Enabled = !this.chkFitToPage.Checked;

            // Names longer than 25 characters show only their first 25, so a 30-character name
            // loses its last five.
            if (this.helper.PrinterName.Length <= 25)
            {
                this.lblPrinterName.Text = this.helper.PrinterName;
            }
            else
            {
                this.lblPrinterName.Text = this.helper.PrinterName.Substring(0, 25);
            }

            // Set last so that the handlers ignore every event raised by the assignments above.
            this.initialized = true;
        }

        // Methods

        /// <returns>
        /// <see langword="true"/> if the exception is an invalid printer exception raised by the print preview control and has been handled; otherwise, <see langword="false"/>.
        /// </returns>
        internal static bool HandleInvalidPrinter(Exception exception)
        {
            // The exception is claimed only when every check passes: it is an
            // InvalidPrinterException, its stack trace contains a PrintPreviewControl frame, and
            // exactly one open, undisposed PrintPreviewForm still has a document in its preview.
            if (!(exception is InvalidPrinterException invalidPrinterException))
            {
                return false;
            }

            var frames = new System.Diagnostics.StackTrace(invalidPrinterException).GetFrames();
            if (frames == null)
            {
                return false;
            }

            bool fromPrintPreviewControl = false;
            // Frames are scanned in order, stopping at the first whose method is declared by
            // PrintPreviewControl; frames without a method never match.
            foreach (var stackFrame in frames)
            {
                var type = stackFrame.GetMethod()?.DeclaringType;
                if (type == typeof(PrintPreviewControl))
                {
                    fromPrintPreviewControl = true;
                    break;
                }
            }
            if (!fromPrintPreviewControl)
            {
                return false;
            }

            PrintPreviewForm printPreviewForm = null;
            // Two or more candidate forms make the owner ambiguous, so false is returned rather
            // than changing the wrong form.
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is PrintPreviewForm form && !form.IsDisposed && !form.Disposing && form.printPreviewControl.Document != null)
                {
                    if (printPreviewForm != null)
                    {
                        return false;
                    }

                    printPreviewForm = form;
                }
            }
            if (printPreviewForm == null)
            {
                return false;
            }

            // Detaching the document stops further preview rendering, and restoring the controller
            // lets a later print use it; the dimension label is cleared because Paint no longer
            // updates it while printed is true.
            printPreviewForm.printed = true;
            printPreviewForm.printPreviewControl.Document = null;
            printPreviewForm.helper.document.PrintController = printPreviewForm.originalPrintController;

            printPreviewForm.btnPrint.Enabled = false;
            printPreviewForm.lblImageDim.Text = string.Empty;

            logger.Exception(XLoggerLevel.Warning, "Preview", invalidPrinterException);
            // The warning is logged and the message is shown over the affected form before the
            // exception is reported as handled.
            RalreTro.XMessageBox.ShowError(printPreviewForm, invalidPrinterException.Message, printPreviewForm.Text);
            return true;
        }

        #region Events

        /// <summary>
        /// All three orientation buttons go through OrientationChanged; errors are passed to
        /// ErrorReporter rather than thrown out of the event.
        /// </summary>
        private void rbAutomatic_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.OrientationChanged();
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "PrintPreviewForm.RbAutomatic_CheckedChanged");
            }
        }

        private void rbPortrait_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.OrientationChanged();
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "PrintPreviewForm.RbPortrait_CheckedChanged");
            }
        }

        private void rbLandscape_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.OrientationChanged();
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "PrintPreviewForm.RbLandscape_CheckedChanged");
            }
        }

        /// <summary>
        /// Reads whichever radio button is checked rather than the sender, so it stores the current
        /// selection no matter which button's event called it.
        /// </summary>
        private void OrientationChanged()
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.rbAutomatic.Checked)
            {
                this.helper.settings.Orientation = PrintSettings.PrintOrientation.Automatic;
            }
            else if (this.rbPortrait.Checked)
            {
                this.helper.settings.Orientation = PrintSettings.PrintOrientation.Portrait;
            }
            else if (this.rbLandscape.Checked)
            {
                this.helper.settings.Orientation = PrintSettings.PrintOrientation.Landscape;
            }

            this.RefreshPreview();
        }

        /// <summary>
        /// Handles a position click from its sender: all nine buttons are unchecked, the clicked
        /// one is checked, and the first checked button in NW-to-SE order, which is the sender, is
        /// mapped to Position.
        /// </summary>
        private void btnPositionN_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.initialized)
                {
                    return;
                }

                this.btnNW.Checked = false;
                this.btnN.Checked = false;
                this.btnNE.Checked = false;
                this.btnW.Checked = false;
                this.btnCenter.Checked = false;
                this.btnE.Checked = false;
                this.btnSW.Checked = false;
                this.btnS.Checked = false;
                this.btnSE.Checked = false;

                // The cast requires sender to be an XButton; any other sender throws, and the
                // catch below reports it.
                var button = (RalreTro.XButton)sender;
                button.Checked = true;

                if (this.btnNW.Checked)
                {
                    this.helper.settings.Position = PrintSettings.ImagePositionInPage.NW;
                }
                else if (this.btnN.Checked)
                {
                    this.helper.settings.Position = PrintSettings.ImagePositionInPage.N;
                }
                else if (this.btnNE.Checked)
                {
                    this.helper.settings.Position = PrintSettings.ImagePositionInPage.NE;
                }
                else if (this.btnW.Checked)
                {
                    this.helper.settings.Position = PrintSettings.ImagePositionInPage.W;
                }
                else if (this.btnCenter.Checked)
                {
                    this.helper.settings.Position = PrintSettings.ImagePositionInPage.Center;
                }
                else if (this.btnE.Checked)
                {
                    this.helper.settings.Position = PrintSettings.ImagePositionInPage.E;
                }
                else if (this.btnSW.Checked)
                {
                    this.helper.settings.Position = PrintSettings.ImagePositionInPage.SW;
                }
                else if (this.btnS.Checked)
                {
                    this.helper.settings.Position = PrintSettings.ImagePositionInPage.S;
                }
                else if (this.btnSE.Checked)
                {
                    this.helper.settings.Position = PrintSettings.ImagePositionInPage.SE;
                }

                this.RefreshPreview();
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "PrintPreviewForm.BtnPosition_Click");
            }
        }

        /// <summary>
        /// Turns the slider percent back into a scale: 150 becomes 1.5 and 25 becomes 0.25.
        /// </summary>
        private void tbSZoom_ValueChanged(object sender, RalreTro.XValueChangedEventArgs e)
        {
            try
            {
                if (!this.initialized)
                {
                    return;
                }

                this.helper.settings.ScaleFactor = this.tbSZoom.Value / 100f;
                this.RefreshPreview();
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "PrintPreviewForm.TbZoom_ValueChanged");
            }
        }

        private void chkFitToPage_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.initialized)
                {
                    return;
                }

                this.tbSZoom.Enabled = !this.chkFitToPage.Checked;

                this.helper.settings.FitToPage = this.chkFitToPage.Checked;
                // Fit to page, the caption and the caption corner are also copied into the
                // application's print settings, while orientation, position and zoom change only
                // this print's settings.
                App.Instance.Settings.PrintSettings.FitToPage = this.chkFitToPage.Checked;

                this.RefreshPreview();
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "PrintPreviewForm.ChkFitToPage_CheckedChanged");
            }
        }

        private void chkFilename_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.initialized)
                {
                    return;
                }

                this.helper.settings.ShowTitle = this.chkFilename.Checked;
                App.Instance.Settings.PrintSettings.ShowTitle = this.chkFilename.Checked;

                this.RefreshPreview();
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "PrintPreviewForm.ChkFilename_CheckedChanged");
            }
        }

        private void chkFilenameAtBottomRight_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.initialized)
                {
                    return;
                }

                this.helper.settings.ShowTitleAtBottomRight = this.chkFilenameAtBottomRight.Checked;
                App.Instance.Settings.PrintSettings.ShowTitleAtBottomRight = this.chkFilenameAtBottomRight.Checked;

                this.RefreshPreview();
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "PrintPreviewForm.ChkFilenameAtBottomRight_CheckedChanged");
            }
        }

        /// <summary>
        /// When ChangePrinter returns false, the form stays as it was.
        /// </summary>
        private void btnChangePrinter_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.helper.ChangePrinter(this.Owner))
                {
                    return;
                }

                // Applies the same 25-character limit as the constructor.
                if (this.helper.PrinterName.Length <= 25)
                {
                    this.lblPrinterName.Text = this.helper.PrinterName;
                }
                else
                {
                    this.lblPrinterName.Text = this.helper.PrinterName.Substring(0, 25);
                }

                // After a preview failure, the old control is replaced before the document is
                // reattached; printed is cleared afterwards so the print button and the preview
                // work again.
                if (this.printed)
                {
                    this.InitPrintPreviewControl();
                }
                this.printed = false;

                this.btnPrint.Enabled = true;
                if (App.Instance.Settings.PrintPreview)
                {
                    this.printPreviewControl.Document = this.helper.document;
                }
                this.RefreshPreview();
            }
            catch (Exception ex)
            {
                // Errors here appear in a plain message box rather than going through
                // ErrorReporter.
                RalreTro.XMessageBox.ShowError(this, ex.Message, this.Text);
            }
        }

        /// <summary>
        /// Builds a new PrintPreviewControl that copies the old one's anchor, bounds, name and tab
        /// index, hooks the Paint handler to it, adds it to the form and disposes the old control.
        /// </summary>
        private void InitPrintPreviewControl()
        {
            var oldPrintPreviewControl = this.printPreviewControl;
            this.printPreviewControl = new System.Windows.Forms.PrintPreviewControl
            {
                Anchor = oldPrintPreviewControl.Anchor,
                Bounds = oldPrintPreviewControl.Bounds,
                Name = oldPrintPreviewControl.Name,
                TabIndex = oldPrintPreviewControl.TabIndex
            };
            this.printPreviewControl.Paint += this.PrintPreviewControl_Paint;
            this.Controls.Add(this.printPreviewControl);
            // Keeps the new control at the same stacking position as the control it replaces.
            this.Controls.SetChildIndex(this.printPreviewControl, this.Controls.GetChildIndex(oldPrintPreviewControl));
            oldPrintPreviewControl.Dispose();
        }

        /// <summary>
        /// Printing runs with the original controller, and the controller that was current before
        /// is put back in finally, whether or not Print throws.
        /// </summary>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            var printController = this.helper.document.PrintController;
            this.helper.document.PrintController = this.originalPrintController;
            try
            {
                this.helper.Print();
            }
            catch (Exception ex)
            {
                // Setting DialogResult to None keeps the form open after a failed print, so the
                // user can change the printer or settings and try again.
                this.DialogResult = DialogResult.None;
                RalreTro.XMessageBox.ShowError(this, ex.Message, this.Text);
            }
            finally
            {
                this.helper.document.PrintController = printController;
            }
        }

        #endregion

        // Methods

        private void RefreshPreview()
        {
            // InvalidatePreview makes the control generate its pages again; the call is skipped
            // while preview is off or the document has been detached.
            if (App.Instance.Settings.PrintPreview && !this.printed)
            {
                this.printPreviewControl.InvalidatePreview();
            }
        }

        private void PrintPreviewControl_Paint(object sender, PaintEventArgs e)
        {
            if (App.Instance.Settings.PrintPreview && !this.printed)
            {
                // The dimensions are read from the helper on every paint, each with two decimals,
                // giving for example "4.00 inch x 3.00 inch | 10.16 cm x 7.62 cm".
                this.lblImageDim.Text = string.Format("{0:0.00} inch x {1:0.00} inch | {2:0.00} cm x {3:0.00} cm",
                    this.helper.settingsInch.X, this.helper.settingsInch.Y, this.helper.settingsCentimeter.X, this.helper.settingsCentimeter.Y);
            }
        }

        /// <summary>
        /// Disposes the designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.components?.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
