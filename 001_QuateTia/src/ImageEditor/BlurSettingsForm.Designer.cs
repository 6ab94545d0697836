// Designer part of BlurSettingsForm: creates the controls its code uses, laid out plainly in one column,
// and wires the handlers its code defines.
namespace ImageEditor
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;

    partial class BlurSettingsForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblBlurLevel = new Label();
            this.tbLevel = new XTrackBar();
            this.btnSetDefault = new XButton();
            this.chkPixelate = new CheckBox();
            this.SuspendLayout();
            //
            // lblBlurLevel
            //
            this.lblBlurLevel.Name = "lblBlurLevel";
            this.lblBlurLevel.Location = new System.Drawing.Point(12, 12);
            this.lblBlurLevel.AutoSize = true;
            this.lblBlurLevel.TabIndex = 0;
            //
            // tbLevel
            //
            this.tbLevel.Name = "tbLevel";
            this.tbLevel.Location = new System.Drawing.Point(12, 36);
            this.tbLevel.Size = new System.Drawing.Size(236, 28);
            this.tbLevel.TabIndex = 1;
            this.tbLevel.ValueChanged += this.TbLevelValueChanged;
            //
            // btnSetDefault
            //
            this.btnSetDefault.Name = "btnSetDefault";
            this.btnSetDefault.Location = new System.Drawing.Point(12, 70);
            this.btnSetDefault.Size = new System.Drawing.Size(110, 28);
            this.btnSetDefault.TabIndex = 2;
            this.btnSetDefault.Click += this.BtnSetDefault_Click;
            this.btnSetDefault.Click += this.BtnSetDefaultClick;
            //
            // chkPixelate
            //
            this.chkPixelate.Name = "chkPixelate";
            this.chkPixelate.Location = new System.Drawing.Point(12, 104);
            this.chkPixelate.Size = new System.Drawing.Size(220, 22);
            this.chkPixelate.TabIndex = 3;
            this.chkPixelate.CheckedChanged += this.ChkPixelateCheckedChanged;
            //
            // BlurSettingsForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(260, 138);
            this.Controls.Add(this.chkPixelate);
            this.Controls.Add(this.btnSetDefault);
            this.Controls.Add(this.tbLevel);
            this.Controls.Add(this.lblBlurLevel);
            this.Name = "BlurSettingsForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
