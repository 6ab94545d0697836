/*
 * Collects export options (output folder, optional resize, optional effects) and exports one or
 * more image files on a thread-pool worker. Resize and effect edits go into cloned temporary
 * settings, which reach App.Instance.Settings only when OK is pressed. btnOk_Click stores the
 * settings, shows a ProgressForm and queues ExportThread. The worker loads each file, optionally
 * resizes it and applies effects, saves it to the export folder and reports progress. A volatile
 * cancel flag, set by the progress form's callback, is polled between steps, and the worker closes
 * the progress form through Invoke.
 */
using System;
using System.Windows.Forms;
using Drawing = System.Drawing;
using Drawing2D = System.Drawing.Drawing2D;
using System.Drawing;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System.IO;
using System.Diagnostics;
using System.Threading;

namespace ImageEditor
{
    internal partial class ExportImageDialog : ThemedForm
    {
        //Wait window (can be cancelled if btnCancel.Click)
        ProgressForm toDialog;
        /// <summary>
        /// Written on the UI thread by the cancel callback and read by the pool thread, hence
        /// volatile.
        /// </summary>
        private volatile bool toDialog_cancelled;

        //Args
        private string[] imageFilepath;

        //Cropping
        EffectsSettings imageEffectsTemp = App.Instance.Settings.ExportEffects.Clone();
        /// <summary>
        /// Cloned so the Configure dialogs edit private copies; closing with Cancel leaves the app
        /// settings untouched.
        /// </summary>
        ResizeSettings imageResizeTemp = App.Instance.Settings.ExportResize.Clone();


        public ExportImageDialog(string imageFilepath)
        {
            //UI
            InitializeComponent();
            InitializeStrings();

            //Cache
            this.imageFilepath = new string[1];
            // A single path is wrapped in a one-element array so ExportThread handles both
            // constructors alike.
            this.imageFilepath[0] = imageFilepath;
        }

        public ExportImageDialog(string[] imageFilepathParam)
        {
            //UI
            InitializeComponent();
            InitializeStrings();

            //Cache
            this.imageFilepath = new string[imageFilepathParam.Length];
            // Copied into a new array so later changes to the caller's array do not alter the
            // export list.
            imageFilepathParam.CopyTo(this.imageFilepath, 0);
        }



        protected override void OnLoad(EventArgs e)
        {
            //Base
            base.OnLoad(e);

            //Init
            txtFolder.Text = App.Instance.Settings.ExportPath;
            // Restores the last-used choices from settings.
            rbImageEffectYes.Checked = App.Instance.Settings.ExportEffectsEnable;

            //Update UI
            rbImageResizeYes.Checked = App.Instance.Settings.ExportResizeEnable;
            // Set explicitly because assigning an unchanged Checked value raises no CheckedChanged
            // event, so the handlers alone would not sync the buttons.
            btnImageEffectSettings.Enabled = rbImageEffectYes.Checked;
            btnImageResizeSettings.Enabled = rbImageResizeYes.Checked;
        }

        /// <summary>
        /// Replaces the designer texts with localized resource strings.
        /// </summary>
        private void InitializeStrings()
        {
            btnImageResizeSettings.Text = Resources2.Configure;
            lblImageEffect.Text = Resources2.Effects2;
            rbImageEffectNo.Text = Resources2.NoDefault;
            rbImageEffectYes.Text = Resources2.Yes;
            btnImageEffectSettings.Text = Resources2.Configure;
            lblFolder.Text = Resources2.OutputFolder;
            lblImageResizing.Text = Resources2.Resizing;
            rbImageResizeNo.Text = Resources2.NoDefault;
            rbImageResizeYes.Text = Resources2.Yes;
            btnOk.Text = Resources2.OK;
            btnCancel.Text = Resources2.Cancel;
            Text = Resources2.ExportImageAdvanced;
        }

        void btnBrowseFolder_Click(object sender, EventArgs e)
        {
            // The browser opens at the folder currently typed, and the text changes only when the
            // user confirms.
            this.folderBrowserDialog1.SelectedPath = this.txtFolder.Text;
            using (new XGrayedForm(this))
            {
                if (this.folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    txtFolder.Text = this.folderBrowserDialog1.SelectedPath;
                }
            }
        }


        private void ExportThread()
        {
            // Builds the tracking label "Resize", "Effects" or "Resize - Effects" (empty when
            // neither), sent with the file count.
            string historyData = string.Empty;
            if (App.Instance.Settings.ExportResizeEnable) historyData += "Resize";
            if (App.Instance.Settings.ExportEffectsEnable)
            {
                if (string.IsNullOrEmpty(historyData))
                    historyData += "Effects";
                else
                    historyData += " - Effects";
            }
            LicenseManager2.Tracker.TrackEvent("History", "Export", historyData, imageFilepath.Length);

            int processedPercent = 0;
            // Cancellation is checked before loading, after resizing and after effects. Break only
            // leaves the loop, so the explorer launch and the OK close still run.
            foreach (string filepath in this.imageFilepath)
            {
                //Make it cancellable
                if (toDialog_cancelled) break;

                // Collects garbage and waits for finalizers before each new image is loaded.
                GC.Collect();
                GC.WaitForPendingFinalizers();

                //Clone memory bitmap from disk
                try
                {
                    using (Bitmap clone1 = ImageHelper.LoadImage(filepath, true))
                    {
                        // Starts as the loaded bitmap; each enabled step replaces it with that
                        // step's result.
                        Bitmap intermediaire = clone1;

                        //Resize current image
                        if (App.Instance.Settings.ExportResizeEnable)
                        {
                            intermediaire = ImageHelper.ResizeImage(intermediaire, App.Instance.Settings.ExportResize, Drawing2D.SmoothingMode.HighQuality, Drawing2D.InterpolationMode.HighQualityBicubic);
                        }

                        //Make it cancellable
                        if (toDialog_cancelled) break;

                        //Add effect on current image
                        if (App.Instance.Settings.ExportEffectsEnable)
                        {
                            intermediaire = ImageHelper.ApplyEffects(intermediaire, App.Instance.Settings.ExportEffects);
                        }

                        //Make it cancellable
                        if (toDialog_cancelled) break;

                        //Filename
                        string filename = Path.Combine(App.Instance.Settings.ExportPath, Path.GetFileName(filepath));

                        // The output keeps the source file name inside ExportPath.
                        MediaHelper.SaveToFile(intermediaire, filename, App.Instance.Settings.ScreenshotQuality, true, true, true, 5);
                    }
                }
                catch (Exception ex)
                {
                    // On failure the bar jumps to 100 and the error is shown. The progress form is
                    // then disposed on its own thread and the dialog re-enabled; return skips the
                    // remaining files and the explorer launch.
                    toDialog.SetProgressValue(100);
                    XMessageBox.ShowError(null, ex.Message, string.Format(Resources2.UnableToExportImage0, Path.GetFileName(filepath)));
                    toDialog.Invoke(new MethodInvoker(() => { toDialog.Dispose(); toDialog = null; Enabled = true; }));
                    return;
                }

                //Progress
                processedPercent++;
                // Counts finished files, so with 3 files the integer division gives 33, 66, then
                // 100.
                toDialog.SetProgressValue(processedPercent * 100 / imageFilepath.Length);
            }

            //Launch explorer
            if (App.Instance.Settings.OpenFileExplorerAfterProcessing)
            {
                string windowsPath = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
                // The folder is quoted so a path with spaces reaches explorer as one argument.
                Process.Start(Path.Combine(windowsPath, "explorer.exe"), "\"" + App.Instance.Settings.ExportPath + "\"");
            }

            //Remove wait, and the dialog with it
            toDialog.Invoke(new MethodInvoker(() => { toDialog.Dispose(); toDialog = null; DialogResult = DialogResult.OK; }));

        }


        /// <summary>
        /// Saves the choices before the worker starts, because ExportThread reads
        /// App.Instance.Settings rather than the controls.
        /// </summary>
        void btnOk_Click(object sender, EventArgs e)
        {
            //Save settings
            App.Instance.Settings.ExportResizeEnable = rbImageResizeYes.Checked;
            App.Instance.Settings.ExportEffectsEnable = rbImageEffectYes.Checked;
            App.Instance.Settings.ExportPath = txtFolder.Text;
            // The dialog is disabled while the worker runs, so settings cannot change during the
            // export; it closes when the export is done, and comes back after a failure.
            this.Enabled = false;

            // The temporary objects themselves become the settings; later Configure clicks pass
            // clones, so they cannot change these objects in place.
            App.Instance.Settings.ExportResize = imageResizeTemp;
            App.Instance.Settings.ExportEffects = imageEffectsTemp;

            // Show wait dialog (ends when thread finishes)
            toDialog = new ProgressForm(Resources2.ExportingImages, delegate (object s, EventArgs args) { toDialog_cancelled = true; }, ProgressBarStyle.Continuous);
            toDialog.Show();
            // Cleared before the work item is queued, so a cancel from an earlier run cannot stop
            // this one.
            toDialog_cancelled = false;

            // Async job
            ThreadPool.QueueUserWorkItem(delegate (object state) { ExportThread(); });
        }

        void rbImageResizeYes_CheckedChanged(object sender, EventArgs e)
        {
            btnImageResizeSettings.Enabled = rbImageResizeYes.Checked;
        }

        /// <summary>
        /// Both radio handlers read rbImageResizeYes, so either event gives the same button state.
        /// </summary>
        void rbImageResizeNo_CheckedChanged(object sender, EventArgs e)
        {
            btnImageResizeSettings.Enabled = rbImageResizeYes.Checked;
        }

        void btnImageResizeSettings_Click(object sender, EventArgs e)
        {
            // Edits a clone so a cancelled form leaves imageResizeTemp unchanged; on OK the form's
            // Settings replace it.
            using (ResizeImageForm form = new ResizeImageForm(-1, -1, -1, imageResizeTemp.Clone()))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    imageResizeTemp = form.Settings;
                }
            }

        }

        void rbImageEffectYes_CheckedChanged(object sender, EventArgs e)
        {
            btnImageEffectSettings.Enabled = rbImageEffectYes.Checked;
        }

        void rbImageEffectNo_CheckedChanged(object sender, EventArgs e)
        {
            btnImageEffectSettings.Enabled = rbImageEffectYes.Checked;
        }



        /// <summary>
        /// Draws a 120x120 dark-blue sample bitmap for the effects form to preview on, and disposes
        /// it when the form closes.
        /// </summary>
        void btnImageEffectSettings_Click(object sender, EventArgs e)
        {
            // Generate an upscaled thumbnail
            using (Bitmap b = new Bitmap(120, 120))
            {
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.SmoothingMode = Drawing2D.SmoothingMode.HighQuality;
                    g.InterpolationMode = Drawing2D.InterpolationMode.HighQualityBilinear;
                    g.Clear(Color.Transparent);
                    g.FillRectangle(Brushes.DarkBlue, 0, 0, b.Width, b.Height);
                }

                // Like the resize form, it receives a clone, and its Settings are kept only on OK.
                using (BorderEffectsForm form = new BorderEffectsForm(b, imageEffectsTemp.Clone()))
                {
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        imageEffectsTemp = form.Settings;
                    }
                }
            }
        }
    }
}
