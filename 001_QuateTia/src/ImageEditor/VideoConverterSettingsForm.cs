/*
 * Builds a dialog that collects the options for converting one video file: the output format, the
 * target dimensions, how to resize, the quality, the playback speed and whether to mute. The
 * constructor probes the source file for its size and duration, fills the combo boxes and selects
 * the saved defaults. The typed properties map each combo box's selected index onto an enum, so
 * the item order must match the enum values. The format buttons behave as one exclusive group,
 * driven by the click handlers and by the FormatType setter. OK stores the choices as the new
 * defaults only when the user asks for it.
 */
using QuateTia.Screenpresso;
using Resources2 = QuateTia.Screenpresso.Resources2;
using QuateTia.RalreTro;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace ImageEditor
{
    internal partial class VideoConverterSettingsForm : ThemedForm
    {
        /// <summary>
        /// Path of the source video; it is probed in the constructor and its name, duration and
        /// size are shown in Text2.
        /// </summary>
        private readonly string videoFilepath;
        /// <summary>
        /// Holds the designer-created components (such as the tooltip), which Dispose releases.
        /// </summary>
        private IContainer components;
        private ToolTip toolTip;
        private XButton btnMp4;
        private XButton btnWebm;
        private XButton btnWmv;
        private ComboBox cbQuality;
        private Label lblQuality;
        private ComboBox cbDim;
        private Label lblDimensions;
        private XButton btnOgv;
        private Label lblResizeType;
        private ComboBox cbResizeType;
        private XButton btnCancel;
        private XButton btnOK;
        private Label lblFormat;
        private XButton btnApng;
        private Panel panelSettings;
        private CheckBox cbSetAsDefault;
        private XButton btnGif;
        private ComboBox cbSpeed;
        private Label lblSpeed;
        private CheckBox chkMute;
        private XButton btnAvi;
        private XButton btnWebp;
        private XButton btnMkv;

        public VideoConverterSettingsForm(string videoFilepath)
        {
            // Records how far the constructor got, so that a failure can be reported with the
            // stage where it happened.
            string step = "1";
            try
            {
                this.videoFilepath = videoFilepath;
                this.InitializeComponent();
                CustomSettings settings = QuateTia.Screenpresso.App.Instance.Settings;
                step = "2";
                // Replaces the trailing "..." of the shared resource string with a colon, written
                // " :" in French, where a space goes before a colon.
                lblFormat.Text = Resources2.Format.Replace("...", (Resources2.Lang == Languages.French) ? " :" : ":");
                cbSetAsDefault.Text = Resources2.SetDefault;
                lblDimensions.Text = Resources2.DimensionsPoint;
                // Strips the '&' mnemonic marker, which this label does not use.
                lblQuality.Text = Resources2.Quality.Replace("&", string.Empty);
                lblResizeType.Text = Resources2.ResizeType;
                lblSpeed.Text = Resources2.Speed;
                chkMute.Text = Resources2.Mute;
                // The AVI button is shown only when the setting enables it; FormatType can still
                // return Avi even when the button is hidden.
                btnAvi.Visible = settings.AviFormatEnable;
                btnOK.Text = Resources2.OK;
                btnCancel.Text = Resources2.Cancel;
                Text = Resources2.VideoFormat;
                step = "3";
                string durationText = string.Empty;
                // Reads the codec, pixel size and duration of the source; the width and height
                // feed the percentage presets below, and the duration feeds the caption.
                VideoConverter.ExtractSizeAndCodec(videoFilepath, out string codec, out int width, out int height, out int durationMs, true);
                // A duration of zero or less leaves durationText empty, so the caption shows only
                // the name and size.
                if (durationMs > 0)
                {
                    step = "4";
                    TimeSpan timeSpan = new TimeSpan(0, 0, 0, 0, durationMs);
                    // Formats as h:mm:ss.t, with the milliseconds rounded to tenths; for example
                    // 3,723,456 ms gives 1 h, 2 min, 3 s and 456 ms, and 456/100 rounds to 5, so
                    // the text is "1:02:03.5".
                    durationText = string.Format("{0}:{1:00}:{2:00}.{3:0}", new object[]
                    {
                        timeSpan.Hours,
                        timeSpan.Minutes,
                        timeSpan.Seconds,
                        (int)Math.Round(timeSpan.Milliseconds / 100d)
                    });
                }
                step = "5";
                // The caption reads as the file name, the duration and the file size in
                // parentheses; the size helper takes an array, so the single path is wrapped in
                // one.
                Text2 = Path.GetFileNameWithoutExtension(this.videoFilepath) + " " + durationText + " (" + FileUtilities.GetTotalSizeText(new string[]
                {
                    videoFilepath
                }) + ")";
                step = "6";
                // The first four entries are derived from the source size. For 1920 x 1080 they
                // read 1920 x 1080, 1440 x 810, 960 x 540 and 480 x 270. Math.Round rounds halves
                // to even, so a width of 1001 at 50% gives 500.
                this.cbDim.Items.Add(string.Format("{0} x {1} : " + Resources2.CurrentSize, width, height));
                this.cbDim.Items.Add(string.Format("{0} x {1} : 75%", (int)Math.Round(width * 0.75), (int)Math.Round(height * 0.75)));
                this.cbDim.Items.Add(string.Format("{0} x {1} : 50%", (int)Math.Round(width * 0.5), (int)Math.Round(height * 0.5)));
                this.cbDim.Items.Add(string.Format("{0} x {1} : 25%", (int)Math.Round(width * 0.25), (int)Math.Round(height * 0.25)));
                // The fixed presets follow the relative ones; ResizePreset casts the selected
                // index, so this order has to stay in step with VideoResizePreset.
                this.cbDim.Items.Add("640 x 480 : VGA");
                this.cbDim.Items.Add("800 x 600 : SVGA");
                this.cbDim.Items.Add("1024 x 768 : XGA");
                this.cbDim.Items.Add("1280 x 720 : HD");
                this.cbDim.Items.Add("1920 x 1080 : Full HD");
                this.cbDim.Items.Add("2560 x 1440 : QHD");
                this.cbDim.Items.Add("3840 x 2160 : 4K UHD");
                // Starts on the source's own size.
                this.cbDim.SelectedIndex = 0;
                step = "7";
                // The order of these four entries must match VideoResizeType, because the saved
                // setting is applied as an index just below.
                this.cbResizeType.Items.Add(Resources2.NoChange);
                this.cbResizeType.Items.Add(Resources2.ResizeExact);
                this.cbResizeType.Items.Add(Resources2.ResizeMax);
                this.cbResizeType.Items.Add(Resources2.ResizeFitMax);
                this.cbResizeType.SelectedIndex = (int)settings.VideoResizeType;
                // Picking a preset other than the original size while the resize type is NoChange
                // switches the type to Max, so the chosen size takes effect. These handlers are
                // attached after the initial selections, so those selections do not trigger them.
                this.cbDim.SelectedIndexChanged += delegate (object a, EventArgs b)
                {
                    if (ResizePreset != VideoResizePreset.SameAsOrignal && ResizeType == VideoResizeType.NoChange)
                    {
                        ResizeType = VideoResizeType.Max;
                    }
                };
                // Choosing NoChange resets the preset to the original size. The two handlers do
                // not loop: setting Max here, or resetting the preset to the original size in the
                // other handler, fails the other handler's condition.
                this.cbResizeType.SelectedIndexChanged += delegate (object a, EventArgs b)
                {
                    if (ResizeType == VideoResizeType.NoChange)
                    {
                        ResizePreset = VideoResizePreset.SameAsOrignal;
                    }
                };
                step = "8";
                // Items are listed as Medium, Low, High; the saved ConvertVideoQuality enum is
                // applied by index, so the enum's numbering follows this order.
                this.cbQuality.Items.Add(Resources2.QualityMedium);
                this.cbQuality.Items.Add(Resources2.QualityLow);
                this.cbQuality.Items.Add(Resources2.QualityHigh);
                this.cbQuality.SelectedIndex = (int)settings.ConvertVideoQuality;
                // Selects the second speed entry as the starting speed; Mute starts from the
                // checkbox's own initial state.
                this.cbSpeed.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                // Wraps any failure with the class, the method and the last step reached.
                throw new ScreenStepException("VideoConverterSettingsForm", "ctor", step, ex);
            }
        }

        /// <summary>
        /// Hidden from designer serialization because the value is read from and written to the
        /// combo box at run time.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public VideoResizePreset ResizePreset
        {
            get
            {
                // Returns the selected index cast to the enum, with no range check; an index of -1
                // would come back as an undefined value.
                return (VideoResizePreset)this.cbDim.SelectedIndex;
            }
            set
            {
                this.cbDim.SelectedIndex = (int)value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public VideoConvertQualityType QualityType
        {
            get
            {
                return (VideoConvertQualityType)this.cbQuality.SelectedIndex;
            }
            set
            {
                this.cbQuality.SelectedIndex = (int)value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public VideoResizeType ResizeType
        {
            get
            {
                return (VideoResizeType)this.cbResizeType.SelectedIndex;
            }
            set
            {
                this.cbResizeType.SelectedIndex = (int)value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public float Speed
        {
            get
            {
                // Parses the selected entry as a float using the invariant culture, so an entry
                // like "1.5" reads the same under any regional settings.
                return float.Parse((string)this.cbSpeed.SelectedItem, global::System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Selects the entry whose text equals the value's ToString(); if no entry matches,
                // the selection is not moved to a matching item.
                this.cbSpeed.SelectedItem = value.ToString();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Mute
        {
            get
            {
                return chkMute.Checked;
            }
            set
            {
                chkMute.Checked = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public VideoFormatType FormatType
        {
            get
            {
                // Checks the buttons in a fixed order and returns the first one that is checked;
                // when none is checked, the result falls through to Avi.
                if (this.btnMp4.Checked)
                {
                    return VideoFormatType.Mp4;
                }
                if (this.btnGif.Checked)
                {
                    return VideoFormatType.Gif;
                }
                if (this.btnWmv.Checked)
                {
                    return VideoFormatType.Wmv;
                }
                if (this.btnWebm.Checked)
                {
                    return VideoFormatType.Webm;
                }
                if (this.btnOgv.Checked)
                {
                    return VideoFormatType.Ogv;
                }
                if (this.btnApng.Checked)
                {
                    return VideoFormatType.Apng;
                }
                if (this.btnWebp.Checked)
                {
                    return VideoFormatType.Webp;
                }
                if (this.btnMkv.Checked)
                {
                    return VideoFormatType.Mkv;
                }
                // Avi is also the answer when no button is checked, for example before any format
                // has been set.
                return VideoFormatType.Avi;
            }
            set
            {
                // The setter runs the format's click handler, so the same install check and panel
                // enabling run as for a user click. (PerformClick would do nothing here: the
                // dialog is set before it is shown, and a hidden button cannot be clicked.)
                switch (value)
                {
                    case VideoFormatType.Mp4:
                        this.btnMp4_Click(this.btnMp4, EventArgs.Empty);
                        return;
                    case VideoFormatType.Gif:
                        this.btnGif_Click(this.btnGif, EventArgs.Empty);
                        return;
                    case VideoFormatType.Wmv:
                        this.btnWmv_Click(this.btnWmv, EventArgs.Empty);
                        return;
                    case VideoFormatType.Webm:
                        this.btnWebm_Click(this.btnWebm, EventArgs.Empty);
                        return;
                    case VideoFormatType.Ogv:
                        this.btnOgv_Click(this.btnOgv, EventArgs.Empty);
                        return;
                    case VideoFormatType.Apng:
                        this.btnApng_Click(this.btnApng, EventArgs.Empty);
                        return;
                    case VideoFormatType.Webp:
                        this.btnWebp_Click(this.btnWebp, EventArgs.Empty);
                        return;
                    case VideoFormatType.Avi:
                        this.btnAvi_Click(this.btnAvi, EventArgs.Empty);
                        return;
                    case VideoFormatType.Mkv:
                        this.btnMkv_Click(this.btnMkv, EventArgs.Empty);
                        return;
                    // Values not listed leave the current selection unchanged.
                    default:
                        return;
                }
            }
        }

        /// <summary>
        /// Each format handler except the AVI one first makes sure the video pack is installed. A
        /// null result leaves the previous selection as it was, and so does the setter when it goes
        /// through here. It then checks only its own button, unchecks the rest and enables the
        /// settings panel.
        /// </summary>
        private void btnMp4_Click(object sender, EventArgs e)
        {
            try
            {
                // A null result is taken as "pack not available", so the selection is not changed.
                if (VideoConverter.InstallVideoPack() == null)
                {
                    return;
                }
                this.btnMp4.Checked = true;
                this.btnGif.Checked = false;
                this.btnWmv.Checked = false;
                this.btnWebm.Checked = false;
                this.btnOgv.Checked = false;
                this.btnApng.Checked = false;
                this.btnWebp.Checked = false;
                this.btnAvi.Checked = false;
                this.btnMkv.Checked = false;
                this.panelSettings.Enabled = true;
                this.cbQuality.Enabled = true;
            }
            catch (Exception ex)
            {
                // Errors are shown to the user rather than rethrown, so a failed install does not
                // close the dialog.
                ExceptionReportForm.ShowException(this, ex, "VideoConverterSettingsForm.BtnMp4_Click");
            }
        }

        private void btnGif_Click(object sender, EventArgs e)
        {
            try
            {
                if (VideoConverter.InstallVideoPack() == null)
                {
                    return;
                }
                this.btnMp4.Checked = false;
                this.btnGif.Checked = true;
                this.btnWmv.Checked = false;
                this.btnWebm.Checked = false;
                this.btnOgv.Checked = false;
                this.btnApng.Checked = false;
                this.btnWebp.Checked = false;
                this.btnAvi.Checked = false;
                this.btnMkv.Checked = false;
                this.panelSettings.Enabled = true;
                // GIF is the only format that turns off the quality choice while the settings
                // panel stays enabled.
                this.cbQuality.Enabled = false;
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "VideoConverterSettingsForm.BtnGif_Click");
            }
        }

        private void btnWmv_Click(object sender, EventArgs e)
        {
            try
            {
                if (VideoConverter.InstallVideoPack() == null)
                {
                    return;
                }
                this.btnMp4.Checked = false;
                this.btnGif.Checked = false;
                this.btnWmv.Checked = true;
                this.btnWebm.Checked = false;
                this.btnOgv.Checked = false;
                this.btnApng.Checked = false;
                this.btnWebp.Checked = false;
                this.btnAvi.Checked = false;
                this.btnMkv.Checked = false;
                this.panelSettings.Enabled = true;
                this.cbQuality.Enabled = true;
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "VideoConverterSettingsForm.BtnWmv_Click");
            }
        }

        /// <summary>
        /// Same pattern as the other handlers, with MKV as the checked format; quality stays
        /// selectable.
        /// </summary>
        private void btnMkv_Click(object sender, EventArgs e)
        {
            try
            {
                if (VideoConverter.InstallVideoPack() == null)
                {
                    return;
                }
                this.btnMp4.Checked = false;
                this.btnGif.Checked = false;
                this.btnWmv.Checked = false;
                this.btnWebm.Checked = false;
                this.btnOgv.Checked = false;
                this.btnApng.Checked = false;
                this.btnWebp.Checked = false;
                this.btnAvi.Checked = false;
                this.btnMkv.Checked = true;
                this.panelSettings.Enabled = true;
                this.cbQuality.Enabled = true;
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "VideoConverterSettingsForm.BtnWmv_Click");
            }
        }

        private void btnWebm_Click(object sender, EventArgs e)
        {
            try
            {
                if (VideoConverter.InstallVideoPack() == null)
                {
                    return;
                }
                this.btnMp4.Checked = false;
                this.btnGif.Checked = false;
                this.btnWmv.Checked = false;
                this.btnWebm.Checked = true;
                this.btnOgv.Checked = false;
                this.btnApng.Checked = false;
                this.btnWebp.Checked = false;
                this.btnAvi.Checked = false;
                this.btnMkv.Checked = false;
                this.panelSettings.Enabled = true;
                this.cbQuality.Enabled = true;
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "VideoConverterSettingsForm.BtnWebm_Click");
            }
        }

        private void btnOgv_Click(object sender, EventArgs e)
        {
            try
            {
                if (VideoConverter.InstallVideoPack() == null)
                {
                    return;
                }
                this.btnMp4.Checked = false;
                this.btnGif.Checked = false;
                this.btnWmv.Checked = false;
                this.btnWebm.Checked = false;
                this.btnOgv.Checked = true;
                this.btnApng.Checked = false;
                this.btnWebp.Checked = false;
                this.btnAvi.Checked = false;
                this.btnMkv.Checked = false;
                this.panelSettings.Enabled = true;
                this.cbQuality.Enabled = true;
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "VideoConverterSettingsForm.BtnOgv_Click");
            }
        }

        private void btnApng_Click(object sender, EventArgs e)
        {
            try
            {
                if (VideoConverter.InstallVideoPack() == null)
                {
                    return;
                }
                this.btnMp4.Checked = false;
                this.btnGif.Checked = false;
                this.btnWmv.Checked = false;
                this.btnWebm.Checked = false;
                this.btnOgv.Checked = false;
                this.btnApng.Checked = true;
                this.btnWebp.Checked = false;
                this.btnAvi.Checked = false;
                this.btnMkv.Checked = false;
                this.panelSettings.Enabled = true;
                this.cbQuality.Enabled = true;
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "VideoConverterSettingsForm.BtnApng_Click");
            }
        }

        private void btnWebp_Click(object sender, EventArgs e)
        {
            try
            {
                if (VideoConverter.InstallVideoPack() == null)
                {
                    return;
                }
                this.btnMp4.Checked = false;
                this.btnGif.Checked = false;
                this.btnWmv.Checked = false;
                this.btnWebm.Checked = false;
                this.btnOgv.Checked = false;
                this.btnApng.Checked = false;
                this.btnWebp.Checked = true;
                this.btnAvi.Checked = false;
                this.btnMkv.Checked = false;
                this.panelSettings.Enabled = true;
                this.cbQuality.Enabled = true;
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "VideoConverterSettingsForm.BtnWebp_Click");
            }
        }

        /// <summary>
        /// AVI needs no pack check, so its selection always succeeds. It disables the whole
        /// settings panel, so the size, resize, speed and mute options cannot be changed for this
        /// format.
        /// </summary>
        private void btnAvi_Click(object sender, EventArgs e)
        {
            try
            {
                this.btnMp4.Checked = false;
                this.btnGif.Checked = false;
                this.btnWmv.Checked = false;
                this.btnWebm.Checked = false;
                this.btnOgv.Checked = false;
                this.btnApng.Checked = false;
                this.btnWebp.Checked = false;
                this.btnAvi.Checked = true;
                this.btnMkv.Checked = false;
                this.panelSettings.Enabled = false;
                this.cbQuality.Enabled = true;
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "VideoConverterSettingsForm.BtnAvi_Click");
            }
        }

        /// <summary>
        /// Only when "set as default" is checked are the format, resize type, quality and size
        /// preset written to the app settings. Speed and mute are read by the caller through the
        /// properties and are not stored here.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (this.cbSetAsDefault.Checked)
            {
                CustomSettings settings = QuateTia.Screenpresso.App.Instance.Settings;
                // Reading FormatType here means that a dialog with no format checked stores Avi.
                settings.VideoFormat = this.FormatType;
                settings.VideoResizeType = this.ResizeType;
                settings.ConvertVideoQuality = this.QualityType;
                settings.VideoResize = this.ResizePreset;
            }
        }

        /// <summary>
        /// Releases the designer components before the base form cleans up its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
