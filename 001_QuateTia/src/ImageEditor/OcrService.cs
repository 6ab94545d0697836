/*
 * Extracts text from a bitmap with the Windows OCR engine while a modal marquee progress dialog is
 * shown, then either copies the text to the clipboard or shows it in CopyTextForm. DoOCR checks
 * policy, engine availability and the license, and DoOCRPrivate starts the asynchronous WindowsOcr
 * job once the progress dialog appears. OCR_StatusChanged takes the finished result, disposes that
 * dialog and shows the text. These steps share the ocrProgress field, and a Retry from
 * CopyTextForm starts DoOCRPrivate again with the same OcrSettings.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using QuateTia;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    internal class OcrService
    {
        private static readonly XLogger log = new XLogger("OCR");
        private ProgressForm ocrProgress;

        public static string[] SupportedLanguages
        {
            get
            {
                return WindowsOcr.SafeLanguageTags;
            }
        }

        public static string SelectedLanguage
        {
            get
            {
                log.StartMethod("SelectedLanguage");
                // Resolves the stored choice against the supported tags, also passing the UI
                // culture name, and saves any non-null result back, so reading this property can
                // change settings.
                string selLang = LanguageResolver.ResolveLanguage(App.Instance.Settings.LanguageForOCR, SupportedLanguages, CultureInfo.CurrentUICulture.Name);
                if (selLang != null) App.Instance.Settings.LanguageForOCR = selLang;
                return selLang;
            }
        }

        private static bool EnsureAvailable(Form owner)
        {
            // A missing engine and an empty language list get the same warning, and both return
            // false.
            if(!WindowsOcr.IsOcrAvailable())
            {
                XMessageBox.Show(owner, Resources2.WindowsBuiltInOCREngineIsNotAvailable + Environment.NewLine + Environment.NewLine + Resources2.WindowsOcrLanguageGuidance, AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (SupportedLanguages.Length == 0)
            {
                XMessageBox.Show(owner, Resources2.WindowsBuiltInOCREngineIsNotAvailable + Environment.NewLine + Environment.NewLine + Resources2.WindowsOcrLanguageGuidance, AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        public void DoOCR(Form owner, Bitmap image, bool checkLicense = true)
        {
            log.StartMethod("DoOCR");
            if (App.Instance.Policies.NoOcr) return;

            if (!EnsureAvailable(owner)) return;

            Form ownerToUse;
            // Without an owner, a temporary centered Form stands in and is disposed in the finally
            // block.
            if (owner == null)
            {
                ownerToUse = new Form();
                ownerToUse.StartPosition = FormStartPosition.CenterScreen;
            }
            else ownerToUse = owner;
            try
            {
                // Passing false for checkLicense skips the Pro license check; a failed check ends
                // the call without a message.
                if (checkLicense && !PurchaseForm.ValidateLicense(ownerToUse, "ocr", FeatureTier.Pro, null)) return;
                DoOCRPrivate(new OcrSettings() { Owner = ownerToUse, Image = image });
            }
            finally
            {
                if (owner == null) ownerToUse.Dispose();
            }
        }

        private void DoOCRPrivate(OcrSettings settings)
        {
            log.StartMethod("DoOCRPrivate");
            // Policy and availability are checked again because a Retry comes back into this
            // method directly.
            if (App.Instance.Policies.NoOcr) return;

            if (!EnsureAvailable(settings.Owner)) return;
            string language = SelectedLanguage;

            WindowsOcr ocrAsync = new WindowsOcr();
            ocrAsync.StatusChanged += OCR_StatusChanged;
            ocrProgress = new ProgressForm(Resources2.ExtractingText, (a, b) => ocrAsync.CancelOperation(), ProgressBarStyle.Marquee);
            // OCR starts only once the dialog is shown, the callback given to ProgressForm calls
            // CancelOperation, and settings travel as the job's tag to the status handler;
            // ShowDialog blocks here until the dialog closes.
            ocrProgress.Shown += (a, b) => ocrAsync.BeginDoOCR(settings.Image, language, settings);
            ocrProgress.ShowDialog(settings.Owner);
        }

        private void OCR_StatusChanged(object sender, QuateTia.RalreTro.XAsync.XStatusChangedEventArgs e)
        {
            log.StartMethod("OCR_StatusChanged", "e", e);
            string stepId = "1";
            try
            {
                XDpiAware.Activate("OCR.OCR_StatusChanged", false);
                // Only the final status is handled; events that arrive while the job is running
                // are ignored.
                if (e.Running) return;
                OcrSettings settings = (OcrSettings)e.Tag;
                if (!e.Cancelled)
                {
                    if (e.Exception != null)
                    {
                        // ApplicationException messages are shown as plain errors, and other
                        // exceptions get the full report.
                        if (e.Exception is ApplicationException) XMessageBox.ShowError(ocrProgress, e.Exception.Message, ocrProgress.Text);
                        else ExceptionReportForm.ShowException(ocrProgress, e.Exception, "OCR.OCR_StatusChanged1");
                    }
                    else
                    {
                        stepId = "2";
                        string ocrResult = (string)e.Result;

                        if(ocrResult == null)
                        {
                            ocrResult = string.Empty;
                        }
                        else if (!LicenseManager2.ValidLicense)
                        {
                            // Without a valid license only the first half is kept, using integer
                            // division, so 11 characters keep 5; the marker that CopyTextForm
                            // removes before translation is then added.
                            ocrResult = ocrResult.Substring(0, ocrResult.Length / 2);
                            ocrResult += Resources2.BuyProVersionToSeeFullText;
                        }
                        stepId = "3";
                        // The owner is read before the progress dialog is disposed, because it is
                        // still needed afterwards.
                        Form owner = ocrProgress.Owner;
                        ocrProgress.Dispose();
                        ocrProgress = null;
                        LicenseManager2.Tracker.TrackEvent("Editor", "OCR");
                        stepId = "4";        

                        if (App.Instance.Settings.OcrCopyAllAlways)
                        {
                            XClipboard.SetText(owner, ocrResult);
                        }
                        else
                        {
                            using (CopyTextForm ctf = new CopyTextForm(ocrResult))
                            {                                
                                stepId = "5";
                                DialogResult result = ctf.ShowDialog(owner);
                                stepId = "6";
                                // Retry comes from a language change in CopyTextForm; the new run
                                // returns early and skips the cleanup below, which the new run's
                                // own handler does for its own dialog.
                                if (result == DialogResult.Retry)
                                {
                                    stepId = "7";
                                    DoOCRPrivate(settings);
                                    return;
                                }
                            }
                        }
                    }
                }
                stepId = "8";
                // Reached after cancellation or an error, when the dialog has not yet been
                // disposed.
                if (ocrProgress != null)
                {
                    ocrProgress.Dispose();
                    ocrProgress = null;
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(null, ex, "OCR.OCR_StatusChanged2", "step "+stepId, false);
            }
        }


        /// <summary>
        /// Carries the owner and the image through the asynchronous job as its tag, so the status
        /// handler and a Retry can use them again.
        /// </summary>
        private class OcrSettings
        {
            Form ownerForm = null;
            public Form Owner { get { return ownerForm; } set { ownerForm = value; } }

            Bitmap image = null;
            public Bitmap Image { get { return image; } set { image = value; } }
        }
    }

}
