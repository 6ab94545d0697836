/*
 * Runs text recognition on a bitmap and shows the recognized text to the user. DoOCR checks the
 * license, gets the Tesseract path, saves the image to a temp TIFF and calls StartExtraction.
 * StartExtraction starts the helper's background work and then blocks on a modal progress dialog.
 * When the helper reports that it has finished, OCR_StatusChanged closes that dialog and opens the
 * result dialog. It can also restart the same run, and it finally deletes the temp image. The
 * progress form is shared between both methods through the formWaitExtraction field.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso
{
    public class OCR
    {
        /// <summary>
        /// Holds everything one extraction run needs. It travels as the async operation's tag, so
        /// the status handler can delete the image or restart the run with the same inputs.
        /// </summary>
        class TextExtractionSettings
        {
            public Form DisplayFormParent { get; set; }
            public float AutoScaleFactor { get; set; }
            public string ImageFilePath { get; set; }
            public string TesseractPath { get; set; }
        }

        public OCR()
        {
            ocrHelper = new OCRHelper();
            ocrHelper.StatusChanged += OCR_StatusChanged;
        }

        public void DoOCR(Form owner, float autoScaleFactor, Bitmap image, bool checkLicense = true)
        {
            // When no owner is given, a temporary centered form acts as the dialog owner. The
            // finally block disposes it only in that case, so a caller's form is not disposed
            // here.
            var owner2 = owner ?? new Form { StartPosition = FormStartPosition.CenterScreen };

            try
            {
                // Verify access to the ocr feature.
                if (checkLicense && !ImageEditor.PurchaseForm.ValidateLicense(owner2, "ocr", ImageEditor.FeatureTier.Pro))
                    return;

                // Get OCR executable path.
                var ocrInstaller = new OCRInstaller(owner2);
                string exePath = ocrInstaller.GetExePath();
                // An empty path ends the method before any image is saved.
                if (string.IsNullOrEmpty(exePath))
                    return;

                // The file name is fixed, so each run overwrites the same temp image. The status
                // handler deletes it once a run ends without a retry.
                string imageFilePath = Path.Combine(Path.GetTempPath(), "ocr_input.tif");
                ImageInfo.SaveToFile(image, imageFilePath, App.Instance.Settings.ScreenshotQuality, true, true);

                // Start Text extraction.
                StartExtraction(new TextExtractionSettings
                {
                    DisplayFormParent = owner2,
                    AutoScaleFactor = autoScaleFactor,
                    ImageFilePath = imageFilePath,
                    TesseractPath = exePath
                });
            }
            finally
            {
                if (owner == null)
                    owner2.Dispose();
            }
        }

        void StartExtraction(TextExtractionSettings settings)
        {
            // The work must start before ShowDialog, because ShowDialog blocks until the progress
            // form closes. The form's cancel callback asks the helper to stop.
            ocrHelper.BeginOCR(settings.TesseractPath, settings.AutoScaleFactor, settings.ImageFilePath, settings);

            formWaitExtraction = new global::ImageEditor.ProgressForm(Resources2.ExtractingText, (s, e) => ocrHelper.CancelOperation(), ProgressBarStyle.Marquee);
            formWaitExtraction.ShowDialog(settings.DisplayFormParent);
        }

        void OCR_StatusChanged(object sender, XAsync.XStatusChangedEventArgs e)
        {
            var step = "1";
            try
            {
                _ = (OCRHelper)sender;

                XDpiAware.Activate("OCR.OCR_StatusChanged", activateSp: false);


                // Notifications from a running operation are ignored. Only the final one, whether
                // finished, cancelled or failed, is handled.
                if (e.Running) return;

                var settings = (TextExtractionSettings)e.Tag;
                if (!e.Cancelled)
                {
                    if (e.Exception != null)
                    {
                        // An ApplicationException carries a readable message, such as Tesseract's
                        // error output, and is shown as a plain error box. Any other exception
                        // goes to the exception report.
                        if (e.Exception is ApplicationException)
                            XMessageBox.ShowError(formWaitExtraction, e.Exception.Message, formWaitExtraction.Text);
                        else
                            global::ImageEditor.ExceptionReportForm.ShowException(formWaitExtraction, e.Exception, "OCR.OCR_StatusChanged1");
                    }
                    else
                    {
                        step = "2";
                        string text = (string)e.Result;
                        if (text == null)
                            text = string.Empty;
                        else if (!global::ImageEditor.LicenseManager2.ValidLicense)
                        {
                            // Without a valid license only the first half of the text is kept. For
                            // example, 10 characters become the first 5 plus the purchase notice.
                            text = text.Substring(0, text.Length / 2);
                            text += Resources2.BuyProVersionToSeeFullText;
                        }
                            

                        // Extraction finished. Display the result.
                        // Hide the Please Wait dialog.
                        step = "3";
                        // The owner is read before the progress form is disposed, so the result
                        // dialog opens over the same parent.
                        var parentForm = formWaitExtraction.Owner;
                        formWaitExtraction.Dispose();
                        formWaitExtraction = null;
                        // Compute the usage information.
                        global::ImageEditor.LicenseManager2.Tracker.TrackEvent("Editor", "OCR");

                        // Create a edit box.
                        step = "4";
                        using (var form = new FormOCRResult(text))
                        {
                            // Show the result dialog.
                            step = "5";
                            var dialogResult = form.ShowDialog(parentForm);
                            step = "6";
                            // Retry reuses the same settings and image file. It returns before the
                            // cleanup below, so the image is not deleted while the new run still
                            // needs it.
                            if (dialogResult == DialogResult.Retry)
                            {
                                step = "7";
                                // User asked to redo the call.
                                StartExtraction(settings);
                                return;
                            }
                        }
                    }
                }
                // Reached after a cancel, a failure or a normal close of the result dialog. In the
                // first two cases the progress form is still alive and is disposed here.
                step = "8";
                // Otherwise the dialog was closed by user.
                if (formWaitExtraction != null)
                {
                    formWaitExtraction.Dispose();
                    formWaitExtraction = null;
                }

                step = "9";
                System.IO.File.Delete(settings.ImageFilePath);
            }
            catch (Exception ex)
            {
                // The step marker records which stage of the handler failed.
                global::ImageEditor.ExceptionReportForm.ShowException(null, ex, "OCR.OCR_StatusChanged2", "step " + step, false);
            }
        }

        readonly OCRHelper ocrHelper;

        /// <summary>
        /// Set by StartExtraction and cleared by the status handler, which also uses it as the
        /// owner of error boxes.
        /// </summary>
        global::ImageEditor.ProgressForm formWaitExtraction;
    }
}
