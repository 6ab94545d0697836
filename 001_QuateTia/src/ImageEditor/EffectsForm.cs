/*
 * Lets the user preview border, shadow and background effects on a private copy of an image. The
 * border and shadow effect objects created in the constructor are handed to popup editors opened
 * from the toolbar buttons, so those popups change the same instances the pipeline reads.
 * UpdatePreview runs ApplyEffects (border, shadow, automatic crop, optional background fill),
 * swaps the output into the preview and disposes the previous output. The background colour is
 * kept in preview.BackColor, which the two background panels set before calling UpdatePreview.
 */
using System.Windows.Forms;
using System.Drawing;
using System;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    partial class EffectsForm : ThemedForm
    {
        /// <summary>
        /// Created once in the constructor and shared with the popup editors; ApplyEffects reads
        /// their current state on every call.
        /// </summary>
        EffectShadow shadow;
        EffectBorder border;
        /// <summary>
        /// image is the form's own clone of the input and is never reassigned; result holds the
        /// latest pipeline output and is replaced on each UpdatePreview.
        /// </summary>
        Bitmap image, result;
        private System.ComponentModel.IContainer components;
        private QuateTia.RalreTro.XPictureBox preview;
        private QuateTia.RalreTro.XTrackBarItem ribbonTrackBarItem1;
        private QuateTia.RalreTro.XButton btnCancel;
        private QuateTia.RalreTro.XButton btnOk;
        private System.Windows.Forms.Panel panelWhiteBckg;
        private System.Windows.Forms.Panel panelTransparentBckg;
        private System.Windows.Forms.ImageList imageList1;
        private QuateTia.RalreTro.XButton btnBorder;
        private QuateTia.RalreTro.XButton btnShadow;
        private QuateTia.RalreTro.XButton btnExtra;
        private QuateTia.RalreTro.XButton Presets;
        private QuateTia.RalreTro.XButton btnReflection;

        public QuateTia.Screenpresso.EffectsSettings Settings
        {
            get { return settings; }
        }

        private QuateTia.Screenpresso.EffectsSettings settings;

        public Bitmap ResultImage
        {
            get { return result; }
        }

        public EffectsForm(Bitmap image, EffectsSettings es)
        {
            // Captions are set after InitializeComponent so the translated resource strings
            // replace the designer text.
            InitializeComponent();
            //Translations
            btnOk.Text = Resources2.OK;
            btnCancel.Text = Resources2.Cancel;

            // Cloned so the form works on its own bitmap; the clone stays in the preview until the
            // first UpdatePreview replaces it.
            this.image = ImageHelper.Clone(image, new Rectangle(0, 0, image.Width, image.Height), "EffectsForm2");
            preview.Image = this.image;
            settings = es;
            shadow = new EffectShadow();
            border = new EffectBorder();
        }
        public Bitmap ApplyEffects(Bitmap source, Color backgroundColor)
        {
            // Order matters: the shadow step works on the bitmap the border step returns, and the
            // crop works on the shadowed bitmap.
            Bitmap n = border.ApplyEffect(source);
            n = shadow.ApplyEffect(n);
            n = ImageEffects.AutomaticCrop(n);
            // Transparent skips the fill and leaves alpha as it is. For any other colour, a copy
            // is taken first because the bitmap is cleared to that colour. The copy is then drawn
            // back at the origin, unscaled, so only see-through pixels show the background.
            if (backgroundColor != Color.Transparent)
            {
                using (Bitmap snapshot = ImageHelper.Clone(n, "EffectForm.ApplyEffet", null))
                using (Graphics graphics = Graphics.FromImage(n))
                {
                    graphics.Clear(backgroundColor);
                    graphics.DrawImageUnscaled(snapshot, Point.Empty);
                }
            }
            return n;
        }

        public void UpdatePreview()
        {
            // preview.BackColor also serves as the chosen background. The background panel clicks
            // change it and then call this method, so the result picks it up at once.
            Bitmap oldResult = result;
            result = ApplyEffects(image, preview.BackColor);
            if (result != null)
            {
                // Zoom is used only when the result overflows in either direction, e.g. 800x400 in
                // a 600x500 preview. Smaller results are shown centred at actual size.
                if (result.Width > preview.Width || result.Height > preview.Height)
                    preview.SizeMode = PictureBoxSizeMode.Zoom;
                else
                    preview.SizeMode = PictureBoxSizeMode.CenterImage;

                preview.Image = result;
            }
            // The old result is disposed only when it is no longer displayed and is neither the
            // new result nor the source clone. If ApplyEffects returned null, the preview still
            // shows the old result, so it is kept.
            if (oldResult != null && oldResult != result && oldResult != image && preview.Image != oldResult)
                oldResult.Dispose();
        }

        /// <summary>
        /// Builds the first preview; failures are reported in a dialog with no owner instead of
        /// propagating.
        /// </summary>
        void HandyEffectsForm_Load(object sender, EventArgs e)
        {
            try
            {
                UpdatePreview();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(null, ex, "HandyEffectsForm_Load");
            }
        }

        void BtnOk_Click(object sender, EventArgs e)
        {

        }

        private void PanelTransparentBckg_MouseClick(object sender, MouseEventArgs e)
        {
            preview.BackColor = Color.Transparent;
            UpdatePreview();
        }

        private void PanelWhiteBckg_MouseClick(object sender, MouseEventArgs e)
        {
            preview.BackColor = Color.White;
            UpdatePreview();
        }

        void BtnShadow_Click(object sender, EventArgs e)
        {
            try
            {
                // The popup opens under the clicked button; Tag holds that button's form, which
                // Show then uses as the popup's owner.
                XContextForm f = new XContextForm((Control)sender, XContextForm.XLocationStyle.Under);
                f.Tag = ((Control)sender).FindForm();
                f.BackColor = ThemedForm.FallbackBackColor;
                f.ForeColor = ThemedForm.FallbackForeColor;
                // The editor gets this form and the same shadow instance that ApplyEffects uses.
                f.SetControls(new Control[]
                {
                    new EffectShadowControl(this, shadow)
                });
                f.Padding = new Padding(8, 8, 8, 8);
                f.Show((Control)f.Tag);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this.FindForm(), ex, "HandyEffectsForm.BtnShadow_Click");
            }

        }

        private void BtnBorder_Click(object sender, EventArgs e)
        {
            try
            {
                XContextForm f = new XContextForm((Control)sender, XContextForm.XLocationStyle.Under);
                f.Tag = ((Control)sender).FindForm();
                f.BackColor = ThemedForm.FallbackBackColor;
                f.ForeColor = ThemedForm.FallbackForeColor;
                // Follows the same popup pattern as the shadow button, hosting a border editor
                // bound to the shared border instance.
                f.SetControls(new Control[]
                {
                    new BorderEffectControl(this, border)
                });
                f.Padding = new Padding(8, 8, 8, 8);
                f.Show((Control)f.Tag);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this.FindForm(), ex, "HandyEffectsForm.BtnBorder_Click");
            }

        }

        private void Presets_Click(object sender, EventArgs e)
        {
            try
            {
                XContextForm f = new XContextForm((Control)sender, XContextForm.XLocationStyle.Under);
                f.Tag = ((Control)sender).FindForm();
                f.BackColor = ThemedForm.FallbackBackColor;
                f.ForeColor = ThemedForm.FallbackForeColor;
                // The preset panel receives only this form, which it uses as the owner for its
                // error reports.
                f.SetControls(new Control[]
                {
                    new EffectPresetControl(this)
                });
                f.Padding = new Padding(8, 8, 8, 8);
                f.Show((Control)f.Tag);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this.FindForm(), ex, "HandyEffectsForm.Presets_Click");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
