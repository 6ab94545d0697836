/*
 * Shows the helper's predefined shadow effects as thumbnails and pushes the chosen effect index
 * and slider intensity into the shared EffectShadow object. After each change it asks the parent
 * EffectsForm to refresh its preview, so the helper must hold the new values before UpdatePreview
 * runs.
 */
using System;
using System.Windows.Forms;
using Drawing = System.Drawing;
using Drawing2D = System.Drawing.Drawing2D;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    partial class EffectShadowControl : UserControl
    {
        EffectsForm parentForm;

        EffectShadow helper;


        public EffectShadowControl(EffectsForm parentForm, EffectShadow helper)
        {
            InitializeComponent();
            this.parentForm = parentForm;
            this.helper = helper;
        }


        protected override void OnLoad(EventArgs e)
        {
            try
            {
                //Load shadow thumbnails
                for (int i = 0; i < helper.PredefinedEffects.Count; i++)
                {
                    // The image key and the item's image key are the same string, so item i shows
                    // thumbnail i and list positions match PredefinedEffects indexes.
                    this.imageList1.Images.Add(i.ToString(), helper.PredefinedEffects[i].Thumbnail);
                    this.listViewThumbnails.Items.Add(i.ToString(), i.ToString());
                }

                // base
                base.OnLoad(e);
            }
            catch (Exception ex)
            {
                // If any thumbnail fails, base.OnLoad is skipped because it sits inside the same
                // try.
                ExceptionReportForm.ShowException(this.parentForm, ex, "EffectShadowControl.OnLoad");
            }
        }


        void listViewThumbnails_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one index exists; clearing the selection stores -1.
            if (listViewThumbnails.SelectedIndices.Count > 0)
                helper.CurrentIndex = listViewThumbnails.SelectedIndices[0];
            else
                helper.CurrentIndex = -1;

            this.parentForm.UpdatePreview();
        }


        void rbShadowLevel_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            // Converts the percent slider to a fraction, e.g. 40 becomes 0.4 and 100 becomes 1.0.
            float value = rbShadowLevel.Value / 100f;
            rbShadowLevel.Text = string.Format("{0} %", rbShadowLevel.Value);
            helper.Intensity = value;
            this.parentForm.UpdatePreview();
        }

    }
}
