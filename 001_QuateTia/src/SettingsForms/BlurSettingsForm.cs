/*
 * Lets the user edit the blur radius and pixelation of one blur drawable on the canvas.
 * ContainerToForm copies the drawable's BlurSettings into the controls. Each handler writes a
 * single control's value back into those same settings and redraws. Pixelation is gated behind a
 * licence check. The set-default button stores a clone of the settings in the app-wide settings.
 * Handler exceptions are shown through ErrorReporter and not rethrown.
 */
namespace SettingsForms
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;

    internal partial class BlurSettingsForm : DrawableSettingsForm
    {
        private readonly BlurContainer container;
        private IContainer components;
        private Label lblBlurLevel;
        private XTrackBar tbLevel;
        private XButton btnSetDefault;
        private CheckBox chkPixelate;

        public BlurSettingsForm(DrawableContainer drawableContainer)
        {
            // This is a direct cast, so a drawable of another type throws InvalidCastException
            // here. A null container instead makes ContainerToForm return without touching the
            // controls.
            this.container = (BlurContainer)drawableContainer;

            this.InitializeComponent();

            this.lblBlurLevel.Text = Resources2.BlurLevel;
            this.chkPixelate.Text = Resources2.Pixelization;
            this.btnSetDefault.Text = Resources2.SetDefault;
        }

        protected override void ContainerToForm()
        {
            if (this.container == null)
            {
                return;
            }
            var rs = (BlurSettings)this.container.DrawSettings;
            this.tbLevel.Value = rs.Radius;
            // The track bar shows its bare numeric value as text, so a radius of 12 displays "12".
            this.tbLevel.Text = this.tbLevel.Value.ToString();
            this.chkPixelate.Checked = rs.Pixelate;
        }

        private void TbLevelValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                ((BlurSettings)this.container.DrawSettings).Radius = this.tbLevel.Value;
                this.container.OptimizedInvalidate();
                this.container.Parent.Invalidate();
                this.ShouldCreateRestorePoint = true;
                ((XTrackBar)sender).Text = ((XTrackBar)sender).Value.ToString();
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "BlurSettingsForm.TbLevelValueChanged");
            }
        }

        private void ChkPixelate_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                var bs = (BlurSettings)this.container.DrawSettings;
                // Without a valid licence the user must accept the licence dialog. Any result
                // other than OK forces Pixelate off in the settings and returns without redrawing
                // or flagging a restore point.
                if (!Telemetry.ValidLicense)
                {
                    using (var suf = new LicenseRequiredDialog("Pixelate", FeatureKind.ProVersionRequired, null, null))
                    {
                        if (suf.ShowDialog(this) != DialogResult.OK)
                        {
                            bs.Pixelate = false;
                            return;
                        }
                    }
                }
                bs.Pixelate = this.chkPixelate.Checked;
                this.container.OptimizedInvalidate();
                this.ShouldCreateRestorePoint = true;
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "BlurSettingsForm.ChkPixelate_CheckedChanged");
            }
        }

        private void BtnSetDefaultClick(object sender, EventArgs e)
        {
            try
            {
                var settings = App.Instance.Settings;
                // The default receives the result of Clone, not the live settings object held by
                // the container.
                settings.BlurSettings = (BlurSettings)this.container.DrawSettings.Clone();

                this.Close();
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "BlurSettingsForm.BtnSetDefaultClick");
            }
        }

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
