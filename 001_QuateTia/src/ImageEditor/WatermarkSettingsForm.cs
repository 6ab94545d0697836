/*
 * Edits watermark settings for new screenshots or video and shows a live preview of the result.
 * The constructor works on a clone of the settings passed in, or on a new default object when none
 * is given, and captures a screen area the size of the preview box to use as the sample picture.
 * OnLoad copies the settings into the controls and only then sets isLoaded, which lets
 * UpdateSample start drawing. After that, each handler writes one setting and calls UpdateSample,
 * which draws the watermark onto the sample. Several actions first call
 * PurchaseForm.ValidateLicense, and the caller reads the edited object back through Settings.
 */
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CaptureCommands = ImageEditing.CaptureService;
using CaptureResultExtensions = ImageEditing.CaptureResultExtensions;

namespace ImageEditor
{
    internal partial class WatermarkSettingsForm : ThemedForm
    {
        /// <summary>
        /// One logger shared by all instances; handlers log entry with StartMethod and failures
        /// with Exception.
        /// </summary>
        private static readonly XLogger Logger = new XLogger("WatermarkSettingsForm", true);

        /// <summary>
        /// Set once in the constructor. It makes the timestamp checkbox visible, lets the timestamp
        /// choice disable free text in UpdateTextEnable, and is passed to SetWaterMark.
        /// </summary>
        private readonly bool forVideo;

        /// <summary>
        /// Handlers and both configure popups write to this object, not to the object given to the
        /// constructor, which is read only when it is cloned.
        /// </summary>
        private readonly WaterMarkSettings settings;

        /// <summary>
        /// Base picture for the preview. SetSampleImage swaps its ImageWithoutElement, and
        /// UpdateSample draws the watermark on top of it.
        /// </summary>
        private readonly EditableImage sampleImage;

        /// <summary>
        /// Holds the most recent configure popup; each configure click replaces it.
        /// </summary>
        private XPopupForm popupForm;

        /// <summary>
        /// Stays false while OnLoad fills the controls. Setting Checked or Text there fires the
        /// change handlers, and this flag keeps UpdateSample from drawing until every control holds
        /// its value.
        /// </summary>
        private bool isLoaded;

        /// <summary>
        /// Container that Dispose releases.
        /// </summary>
        private IContainer components;

        private XButton btnCancel;
        private XButton btnOk;
        private TextBox txtText;
        private Label lblMessage;
        private CheckBox chkUseImage;
        private CheckBox chkUseAText;
        /// <summary>
        /// Nine text anchor buttons; BtnTextAnchor_Click keeps exactly one of them checked,
        /// matching settings.TextAnchor.
        /// </summary>
        private XButton btnTextSW;
        private XButton btnTextS;
        private XButton btnTextSE;
        private XButton btnTextE;
        private XButton btnTextNE;
        private XButton btnTextCenter;
        private XButton btnTextW;
        private XButton btnTextN;
        private XButton btnTextNW;
        /// <summary>
        /// Nine image anchor buttons, kept in step with settings.ImageAnchor the same way by
        /// BtnImageAnchor_Click.
        /// </summary>
        private XButton btnImageNW;
        private XButton btnImageN;
        private XButton btnImageW;
        private XButton btnImageCenter;
        private XButton btnImageNE;
        private XButton btnImageE;
        private XButton btnImageSE;
        private XButton btnImageS;
        private XButton btnImageSW;
        /// <summary>
        /// Shows the current watermark image. A click or a dropped file replaces it, after a
        /// license check.
        /// </summary>
        private XPictureBox pbImage;
        private XButton btnImageConfigure;
        private XButton btnTextConfigure;
        private XButton btnTextAdvanced;
        /// <summary>
        /// Preview box. Its client size sets both the size of the captured sample and the thumbnail
        /// size in SetSampleImage.
        /// </summary>
        private XPictureBox pbSample;
        private XButton btnImageBrowse;
        private XButton btnSampleBrowse;
        private CheckBox chkUseATimestamp;

        /// <summary>
        /// Returns the edited copy, so changes reach the caller only when it reads this property.
        /// </summary>
        public WaterMarkSettings Settings
        {
            get
            {
                return settings;
            }
        }

        public WatermarkSettingsForm(WaterMarkSettings watermarkSettings, bool forVideo)
        {
            Logger.StartMethod("ctor", new object[] { "forVideo", forVideo });
            InitializeComponent();
            // Without AllowDrop the DragEnter and DragDrop handlers below never run.
            pbImage.AllowDrop = true;
            pbSample.AllowDrop = true;
            this.forVideo = forVideo;
            // A null argument gives default settings rather than an exception.
            if (watermarkSettings == null)
            {
                settings = new WaterMarkSettings();
            }
            else
            {
                settings = watermarkSettings.Clone();
            }
            lblMessage.Text = Resources2.AddAnImageOrATextToAllOfYourNewScreenshots;
            chkUseImage.Text = Resources2.UseAnImage;
            btnImageBrowse.Text = Resources2.Browse;
            btnImageConfigure.Text = Resources2.Configure;
            chkUseAText.Text = Resources2.UseAText;
            chkUseATimestamp.Text = Resources2.UseATimestamp;
            btnTextConfigure.Text = Resources2.Configure;
            btnTextAdvanced.Text = Resources2.AdvancedText;
            btnSampleBrowse.Text = Resources2.ChangeSample;
            // Strips every ampersand and colon from the shared resource string so that the title
            // bar shows neither character.
            Text = Resources2.Watermark.Replace("&", string.Empty).Replace(":", string.Empty);
            btnOk.Text = Resources2.OK;
            btnCancel.Text = Resources2.Cancel;
            // The timestamp option is made visible only here, so image watermarks never show it.
            if (forVideo)
            {
                chkUseATimestamp.Visible = true;
            }
            // Captures the screen rectangle at (0,0) with the preview box's client size. A 400x250
            // box, for example, gives the 400x250 top-left corner of the screen. The box size must
            // be settled by InitializeComponent before this line.
            Bitmap image = CaptureResultExtensions.GetImage(CaptureCommands.CaptureRectangle(new Rectangle(0, 0, pbSample.ClientRectangle.Width, pbSample.ClientRectangle.Height), false));
            sampleImage = new EditableImage(image);
        }

        /// <summary>
        /// Fills the image controls, then the text controls, each group followed by its enable
        /// update. isLoaded is set just before the single UpdateSample call, so the preview is
        /// drawn once with all values in place.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // This may fire ChkUseImage_CheckedChanged. If UseImage is true while WatermarkImage
            // is null, that handler creates the default logo here.
            chkUseImage.Checked = settings.UseImage;
            pbImage.Image = settings.WatermarkImage;
            // The anchor holds a single value, so exactly one of these nine comparisons is true
            // and one button ends up checked.
            btnImageNW.Checked = settings.ImageAnchor == CanvasAnchorType.NW;
            btnImageN.Checked = settings.ImageAnchor == CanvasAnchorType.N;
            btnImageNE.Checked = settings.ImageAnchor == CanvasAnchorType.NE;
            btnImageW.Checked = settings.ImageAnchor == CanvasAnchorType.W;
            btnImageCenter.Checked = settings.ImageAnchor == CanvasAnchorType.Center;
            btnImageE.Checked = settings.ImageAnchor == CanvasAnchorType.E;
            btnImageSW.Checked = settings.ImageAnchor == CanvasAnchorType.SW;
            btnImageS.Checked = settings.ImageAnchor == CanvasAnchorType.S;
            btnImageSE.Checked = settings.ImageAnchor == CanvasAnchorType.SE;
            UpdateImageEnable();
            chkUseAText.Checked = settings.UseText;
            // Set before txtText and UpdateTextEnable, because the enable state of the text box
            // depends on this flag.
            chkUseATimestamp.Checked = settings.WatermarkTextIsTimestamp;
            // Setting Text fires TxtText_TextChanged, which applies its license check to the
            // stored text.
            txtText.Text = settings.WatermarkText;
            btnTextNW.Checked = settings.TextAnchor == CanvasAnchorType.NW;
            btnTextN.Checked = settings.TextAnchor == CanvasAnchorType.N;
            btnTextNE.Checked = settings.TextAnchor == CanvasAnchorType.NE;
            btnTextW.Checked = settings.TextAnchor == CanvasAnchorType.W;
            btnTextCenter.Checked = settings.TextAnchor == CanvasAnchorType.Center;
            btnTextE.Checked = settings.TextAnchor == CanvasAnchorType.E;
            btnTextSW.Checked = settings.TextAnchor == CanvasAnchorType.SW;
            btnTextS.Checked = settings.TextAnchor == CanvasAnchorType.S;
            btnTextSE.Checked = settings.TextAnchor == CanvasAnchorType.SE;
            UpdateTextEnable();
            isLoaded = true;
            UpdateSample();
            base.OnLoad(e);
        }

        /// <summary>
        /// Turning the image on without an image builds a default logo. Its side is 147 px times
        /// the form scale factor, truncated: a scale of 1.5 gives 220 px (220.5 cast to int).
        /// XamlRenderer is tried first, and the embedded logo294 resource is used as a thumbnail
        /// when it returns null.
        /// </summary>
        private void ChkUseImage_CheckedChanged(object sender, EventArgs e)
        {
            Logger.StartMethod("ChkUseImage_CheckedChanged");
            try
            {
                if (chkUseImage.Checked && settings.WatermarkImage == null)
                {
                    var imageWidth = (int)(147 * XForm.ScaleFactor.Width);
                    var imageHeight = (int)(147 * XForm.ScaleFactor.Height);
                    settings.WatermarkImage = XamlRenderer.Get("logo", imageWidth, imageHeight, 96);
                    if (settings.WatermarkImage == null)
                    {
                        settings.WatermarkImage = (Bitmap)QuateTia.Screenpresso.Properties.Resources.logo294.GetThumbnailImage(imageWidth, imageHeight, null, IntPtr.Zero);
                    }
                    // Licensed users are offered a file picker right away. Cancelling it keeps the
                    // default logo.
                    if (LicenseManager2.ValidLicense)
                    {
                        this.BrowseForImage();
                    }
                    // Runs after BrowseForImage, so the box shows whichever image ended up in the
                    // settings.
                    pbImage.Image = settings.WatermarkImage;
                }
                // Unchecking keeps WatermarkImage, so checking again does not rebuild the logo.
                settings.UseImage = chkUseImage.Checked;
                UpdateImageEnable();
                UpdateSample();
            }
            catch (Exception ex)
            {
                Logger.Exception("ChkUseImage_CheckedChanged", ex);
                ExceptionReportForm.ShowException(this, ex, "WatermarkSettingsForm.ChkUseImage_CheckedChanged");
            }
        }

        /// <summary>
        /// Opens the file picker only when the license check passes. Otherwise the click does
        /// nothing.
        /// </summary>
        private void PbImage_Click(object sender, EventArgs e)
        {
            Logger.StartMethod("PbImage_Click");
            try
            {
                if (!PurchaseForm.ValidateLicense(this, "watermark", false))
                {
                    return;
                }
                BrowseForImage();
            }
            catch (Exception ex)
            {
                Logger.Exception("PbImage_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "WatermarkSettingsForm.PbImage_Click");
            }
        }

        /// <summary>
        /// Only the first dropped path is checked; it must be an image type and exist on disk. In
        /// any other case, or if reading the data throws, Effect keeps its default, so the drop is
        /// not offered.
        /// </summary>
        private void PbImage_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (paths != null && paths.Length != 0 && MediaHelper.GetMediaType(paths[0], true) == MediaType.Image && File.Exists(paths[0]))
                {
                    e.Effect = DragDropEffects.Copy;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The license is checked at drop time, not on enter. The first file is loaded at full
        /// size, without the 512 px cap that BrowseForImage applies.
        /// </summary>
        private void PbImage_DragDrop(object sender, DragEventArgs e)
        {
            Logger.StartMethod("PbImage_DragDrop");
            try
            {
                if (!PurchaseForm.ValidateLicense(this, "watermark", false))
                {
                    return;
                }
                string[] array = (string[])e.Data.GetData(DataFormats.FileDrop);
                settings.WatermarkImage = ImageHelper.LoadImage(array[0], true);
                pbImage.Image = settings.WatermarkImage;
                UpdateSample();
            }
            catch (Exception ex)
            {
                Logger.Exception("PbImage_DragDrop", ex);
                XMessageBox.ShowError(this, ex.Message, "WatermarkSettingsForm.PbImage_DragDrop");
            }
        }

        /// <summary>
        /// Opens a popup below the button, built on the same settings object. The preview is
        /// redrawn when the popup is disposed, so changes made in it appear once it closes.
        /// </summary>
        private void BtnImageConfigure_Click(object sender, EventArgs e)
        {
            Logger.StartMethod("BtnImageConfigure_Click");
            try
            {
                popupForm = new XPopupForm
                {
                    BorderColor = Color.White,
                    CloseInsteadOfHide = true,
                    ShowBorders = true,
                    Content = new WatermarkSettingsImageUserControl(settings),
                    Location = btnImageConfigure.PointToScreen(new Point(0, btnImageConfigure.Height))
                };
                popupForm.Disposed += delegate (object popupSender, EventArgs popupArgs)
                {
                    UpdateSample();
                };
                popupForm.Show(this);
            }
            catch (Exception ex)
            {
                Logger.Exception("BtnImageConfigure_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "WatermarkSettingsForm.BtnImageConfigure_Click");
            }
        }

        /// <summary>
        /// Acts as a radio group: clears all nine buttons, checks the sender, then maps the one
        /// checked button to the anchor value. A sender outside these nine leaves all of them
        /// unchecked and ImageAnchor unchanged.
        /// </summary>
        private void BtnImageAnchor_Click(object sender, EventArgs e)
        {
            Logger.StartMethod("BtnImageAnchor_Click");
            try
            {
                btnImageNW.Checked = false;
                btnImageN.Checked = false;
                btnImageNE.Checked = false;
                btnImageW.Checked = false;
                btnImageCenter.Checked = false;
                btnImageE.Checked = false;
                btnImageSW.Checked = false;
                btnImageS.Checked = false;
                btnImageSE.Checked = false;
                ((XButton)sender).Checked = true;
                if (btnImageNW.Checked)
                {
                    settings.ImageAnchor = CanvasAnchorType.NW;
                }
                else if (btnImageN.Checked)
                {
                    settings.ImageAnchor = CanvasAnchorType.N;
                }
                else if (btnImageNE.Checked)
                {
                    settings.ImageAnchor = CanvasAnchorType.NE;
                }
                else if (btnImageW.Checked)
                {
                    settings.ImageAnchor = CanvasAnchorType.W;
                }
                else if (btnImageCenter.Checked)
                {
                    settings.ImageAnchor = CanvasAnchorType.Center;
                }
                else if (btnImageE.Checked)
                {
                    settings.ImageAnchor = CanvasAnchorType.E;
                }
                else if (btnImageSW.Checked)
                {
                    settings.ImageAnchor = CanvasAnchorType.SW;
                }
                else if (btnImageS.Checked)
                {
                    settings.ImageAnchor = CanvasAnchorType.S;
                }
                else if (btnImageSE.Checked)
                {
                    settings.ImageAnchor = CanvasAnchorType.SE;
                }
                UpdateSample();
            }
            catch (Exception ex)
            {
                Logger.Exception("WatermarkSettingsForm", ex);
                ExceptionReportForm.ShowException(this, ex, "WatermarkSettingsForm.BtnImageAnchor_Click");
            }
        }

        /// <summary>
        /// Stores the flag, then refreshes the enable state and the preview.
        /// </summary>
        private void ChkUseAText_CheckedChanged(object sender, EventArgs e)
        {
            Logger.StartMethod("ChkUseAText_CheckedChanged");
            try
            {
                settings.UseText = chkUseAText.Checked;
                UpdateTextEnable();
                UpdateSample();
            }
            catch (Exception ex)
            {
                Logger.Exception("ChkUseAText_CheckedChanged", ex);
                ExceptionReportForm.ShowException(this, ex, "WatermarkSettingsForm.ChkUseAText_CheckedChanged");
            }
        }

        /// <summary>
        /// A failed license check unchecks the box. That fires this handler again with Checked
        /// false, which skips the check, stores false and redraws; the outer call then returns.
        /// </summary>
        private void ChkUseATimestamp_CheckedChanged(object sender, EventArgs e)
        {
            Logger.StartMethod("ChkUseATimestamp_CheckedChanged");
            try
            {
                if (chkUseATimestamp.Checked && !PurchaseForm.ValidateLicense(this, "video_timestamp", false))
                {
                    chkUseATimestamp.Checked = false;
                    return;
                }
                settings.WatermarkTextIsTimestamp = chkUseATimestamp.Checked;
                UpdateTextEnable();
                UpdateSample();
            }
            catch (Exception ex)
            {
                Logger.Exception("ChkUseATimestamp_CheckedChanged", ex);
                ExceptionReportForm.ShowException(this, ex, "WatermarkSettingsForm.ChkUseATimestamp_CheckedChanged");
            }
        }

        /// <summary>
        /// Any text other than the default needs a license. On failure the text is reset to the
        /// default. That fires this handler again, and since the default passes the check, it is
        /// stored and the preview redrawn.
        /// </summary>
        private void TxtText_TextChanged(object sender, EventArgs e)
        {
            Logger.StartMethod("TxtText_TextChanged");
            try
            {
                if (txtText.Text != WaterMarkSettings.DefaultWatermarkText && !PurchaseForm.ValidateLicense(this, "watermark", false))
                {
                    txtText.Text = WaterMarkSettings.DefaultWatermarkText;
                    return;
                }
                settings.WatermarkText = txtText.Text;
                UpdateSample();
            }
            catch (Exception ex)
            {
                Logger.Exception("TxtText_TextChanged", ex);
                ExceptionReportForm.ShowException(this, ex, "WatermarkSettingsForm.TxtText_TextChanged");
            }
        }

        /// <summary>
        /// The advanced form starts with "{1}" when the box is empty or holds the default text, and
        /// otherwise with the current text. Writing the result to txtText runs TxtText_TextChanged,
        /// which stores it.
        /// </summary>
        private void BtnTextAdvanced_Click(object sender, EventArgs e)
        {
            Logger.StartMethod("BtnTextAdvanced_Click");
            try
            {
                if (!PurchaseForm.ValidateLicense(this, "watermark", false))
                {
                    return;
                }
                using (WatermarkAdvancedTextForm watermarkAdvancedTextForm = new WatermarkAdvancedTextForm())
                {
                    if (string.IsNullOrEmpty(txtText.Text) || txtText.Text == WaterMarkSettings.DefaultWatermarkText)
                    {
                        watermarkAdvancedTextForm.WatermarkText = "{1}";
                    }
                    else
                    {
                        watermarkAdvancedTextForm.WatermarkText = txtText.Text;
                    }
                    if (watermarkAdvancedTextForm.ShowDialog(this) == DialogResult.OK)
                    {
                        txtText.Text = watermarkAdvancedTextForm.WatermarkText;
                        UpdateSample();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Exception("BtnTextAdvanced_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "WatermarkSettingsForm.BtnTextAdvanced_Click");
            }
        }

        /// <summary>
        /// Same pattern as the image configure popup, with the text control; the preview is redrawn
        /// when the popup is disposed.
        /// </summary>
        private void BtnTextConfigure_Click(object sender, EventArgs e)
        {
            Logger.StartMethod("BtnTextConfigure_Click");
            try
            {
                popupForm = new XPopupForm
                {
                    BorderColor = Color.White,
                    CloseInsteadOfHide = true,
                    ShowBorders = true,
                    Content = new WatermarkSettingsTextUserControl(settings),
                    Location = btnTextConfigure.PointToScreen(new Point(0, btnTextConfigure.Height))
                };
                popupForm.Disposed += delegate (object popupSender, EventArgs popupArgs)
                {
                    UpdateSample();
                };
                popupForm.Show(this);
            }
            catch (Exception ex)
            {
                Logger.Exception("BtnTextConfigure_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "WatermarkSettingsForm.BtnTextConfigure_Click");
            }
        }

        /// <summary>
        /// Same radio-group mapping as BtnImageAnchor_Click, applied to the nine text buttons and
        /// settings.TextAnchor.
        /// </summary>
        private void BtnTextAnchor_Click(object sender, EventArgs e)
        {
            Logger.StartMethod("BtnTextAnchor_Click");
            try
            {
                btnTextNW.Checked = false;
                btnTextN.Checked = false;
                btnTextNE.Checked = false;
                btnTextW.Checked = false;
                btnTextCenter.Checked = false;
                btnTextE.Checked = false;
                btnTextSW.Checked = false;
                btnTextS.Checked = false;
                btnTextSE.Checked = false;
                ((XButton)sender).Checked = true;
                if (btnTextNW.Checked)
                {
                    settings.TextAnchor = CanvasAnchorType.NW;
                }
                else if (btnTextN.Checked)
                {
                    settings.TextAnchor = CanvasAnchorType.N;
                }
                else if (btnTextNE.Checked)
                {
                    settings.TextAnchor = CanvasAnchorType.NE;
                }
                else if (btnTextW.Checked)
                {
                    settings.TextAnchor = CanvasAnchorType.W;
                }
                else if (btnTextCenter.Checked)
                {
                    settings.TextAnchor = CanvasAnchorType.Center;
                }
                else if (btnTextE.Checked)
                {
                    settings.TextAnchor = CanvasAnchorType.E;
                }
                else if (btnTextSW.Checked)
                {
                    settings.TextAnchor = CanvasAnchorType.SW;
                }
                else if (btnTextS.Checked)
                {
                    settings.TextAnchor = CanvasAnchorType.S;
                }
                else if (btnTextSE.Checked)
                {
                    settings.TextAnchor = CanvasAnchorType.SE;
                }
                UpdateSample();
            }
            catch (Exception ex)
            {
                Logger.Exception("BtnTextAnchor_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "WatermarkSettingsForm.BtnTextAnchor_Click");
            }
        }

        /// <summary>
        /// Same acceptance rule as PbImage_DragEnter, but failures are logged instead of ignored.
        /// </summary>
        private void PbSample_DragEnter(object sender, DragEventArgs e)
        {
            Logger.StartMethod("PbSample_DragEnter");
            try
            {
                string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (paths != null && paths.Length != 0 && MediaHelper.GetMediaType(paths[0], true) == MediaType.Image && File.Exists(paths[0]))
                {
                    e.Effect = DragDropEffects.Copy;
                }
            }
            catch (Exception ex)
            {
                Logger.Exception("PbSample_DragEnter", ex);
            }
        }

        /// <summary>
        /// Changing the sample needs no license; only the preview background changes, not the
        /// settings.
        /// </summary>
        private void PbSample_DragDrop(object sender, DragEventArgs e)
        {
            Logger.StartMethod("PbSample_DragDrop");
            try
            {
                string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop);
                SetSampleImage(paths[0]);
            }
            catch (Exception ex)
            {
                Logger.Exception("PbSample_DragDrop", ex);
                XMessageBox.ShowError(this, ex.Message, "WatermarkSettingsForm.PbSample_DragDrop");
            }
        }

        /// <summary>
        /// On cancel the sample stays unchanged.
        /// </summary>
        private void BtnSampleBrowse_Click(object sender, EventArgs e)
        {
            Logger.StartMethod("BtnSampleBrowse_Click");
            try
            {
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    MediaHelper.SetImageFileFilter(openFileDialog, false);
                    if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        SetSampleImage(openFileDialog.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Exception("BtnSampleBrowse_Click", ex);
                XMessageBox.ShowError(this, ex.Message, "WatermarkSettingsForm.BtnSampleBrowse_Click");
            }
        }

        /// <summary>
        /// Loads the file and scales it to exactly the preview box's client size with
        /// GetThumbnailImage, which does not keep the aspect ratio. If LoadImage returns null, null
        /// is assigned as the sample base.
        /// </summary>
        private void SetSampleImage(string imageFilePath)
        {
            Logger.StartMethod("SetSampleImage", new object[] { "imageFilePath", imageFilePath });
            Bitmap bitmap = ImageHelper.LoadImage(imageFilePath, true);
            if (bitmap != null)
            {
                bitmap = (Bitmap)bitmap.GetThumbnailImage(pbSample.ClientRectangle.Width, pbSample.ClientRectangle.Height, null, IntPtr.Zero);
            }
            sampleImage.ImageWithoutElement = bitmap;
            UpdateSample();
        }

        /// <summary>
        /// Lets the user pick a file and shrinks it to fit within 512 x 512 with its aspect ratio
        /// kept. The using block disposes the loaded original, so the settings keep only the
        /// resized bitmap. Errors are shown as a message box.
        /// </summary>
        private void BrowseForImage()
        {
            Logger.StartMethod("BrowseForImage");
            try
            {
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    MediaHelper.SetImageFileFilter(openFileDialog, false);
                    // Clears any preset name so the dialog opens without a suggested file.
                    openFileDialog.FileName = null;
                    if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        using (Bitmap bitmap = ImageHelper.LoadImage(openFileDialog.FileName, true))
                        {
                            Bitmap watermarkImage = ImageHelper.ResizeImage(bitmap, new ResizeSettings
                            {
                                ResizeType = ResizeType.Max,
                                WidthMax = 512,
                                HeightMax = 512,
                                KeepAspectRatio = true
                            }, SmoothingMode.HighQuality, InterpolationMode.HighQualityBicubic);
                            settings.WatermarkImage = watermarkImage;
                            pbImage.Image = settings.WatermarkImage;
                            UpdateSample();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Exception("BrowseForImage", ex);
                XMessageBox.ShowError(this, ex.Message, "WatermarkSettingsForm.BrowseForImage");
            }
        }

        /// <summary>
        /// Enables or disables every image control from UseImage. chkUseImage and btnImageBrowse
        /// are left alone, so the image can be switched back on.
        /// </summary>
        private void UpdateImageEnable()
        {
            Logger.StartMethod("UpdateImageEnable");
            pbImage.Enabled = settings.UseImage;
            btnImageConfigure.Enabled = settings.UseImage;
            btnImageNW.Enabled = settings.UseImage;
            btnImageN.Enabled = settings.UseImage;
            btnImageNE.Enabled = settings.UseImage;
            btnImageW.Enabled = settings.UseImage;
            btnImageCenter.Enabled = settings.UseImage;
            btnImageE.Enabled = settings.UseImage;
            btnImageSW.Enabled = settings.UseImage;
            btnImageS.Enabled = settings.UseImage;
            btnImageSE.Enabled = settings.UseImage;
        }

        /// <summary>
        /// The timestamp flag disables the free-text box and the advanced button only when forVideo
        /// is true. For example, with UseText true and the timestamp on, they are disabled for
        /// video but stay enabled for screenshots. The timestamp checkbox follows UseText alone.
        /// </summary>
        private void UpdateTextEnable()
        {
            Logger.StartMethod("UpdateTextEnable");
            txtText.Enabled = settings.UseText && (!forVideo || !settings.WatermarkTextIsTimestamp);
            btnTextAdvanced.Enabled = settings.UseText && (!forVideo || !settings.WatermarkTextIsTimestamp);
            btnTextConfigure.Enabled = settings.UseText;
            chkUseATimestamp.Enabled = settings.UseText;
            btnTextNW.Enabled = settings.UseText;
            btnTextN.Enabled = settings.UseText;
            btnTextNE.Enabled = settings.UseText;
            btnTextW.Enabled = settings.UseText;
            btnTextCenter.Enabled = settings.UseText;
            btnTextE.Enabled = settings.UseText;
            btnTextSW.Enabled = settings.UseText;
            btnTextS.Enabled = settings.UseText;
            btnTextSE.Enabled = settings.UseText;
        }

        /// <summary>
        /// Does nothing until OnLoad sets isLoaded. After that it applies the current settings to
        /// the sample, shows the composed image and invalidates the box so it repaints. Errors are
        /// shown as a message box and are not rethrown.
        /// </summary>
        private void UpdateSample()
        {
            if (!isLoaded)
            {
                return;
            }
            Logger.StartMethod("UpdateSample");
            try
            {
                sampleImage.SetWaterMark(settings, forVideo, true);
                pbSample.Image = sampleImage.GetImageWithElements();
                pbSample.Invalidate();
            }
            catch (Exception ex)
            {
                Logger.Exception("UpdateSample", ex);
                XMessageBox.ShowError(this, ex.Message, "WatermarkSettingsForm.UpdateSample");
            }
        }

        /// <summary>
        /// Releases the designer components before the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
