// Designer part of MagnifyingGlassSettingsForm: creates the controls its code uses, laid out plainly in one column,
// and wires the handlers its code defines.
namespace ImageEditor
{
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class MagnifyingGlassSettingsForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSetDefault = new XButton();
            this.tbShadow = new XTrackBar();
            this.tbZoom = new XTrackBar();
            this.tbOpacity = new XTrackBar();
            this.lblShadow = new Label();
            this.lblZoom = new Label();
            this.lblOpacity = new Label();
            this.btnFillColor = new XColorPickerButton();
            this.lblFillColor = new Label();
            this.chkLockImg = new CheckBox();
            this.tbPenWidth = new XTrackBar();
            this.lblPenWidth = new Label();
            this.btnColor = new XColorPickerButton();
            this.lblColor = new Label();
            this.chkSmoothZoomedImage = new CheckBox();
            this.SuspendLayout();
            //
            // btnSetDefault
            //
            this.btnSetDefault.Name = "btnSetDefault";
            this.btnSetDefault.Location = new System.Drawing.Point(12, 12);
            this.btnSetDefault.Size = new System.Drawing.Size(110, 28);
            this.btnSetDefault.TabIndex = 0;
            this.btnSetDefault.Click += this.BtnSetDefault_Click;
            //
            // tbShadow
            //
            this.tbShadow.Name = "tbShadow";
            this.tbShadow.Location = new System.Drawing.Point(12, 46);
            this.tbShadow.Size = new System.Drawing.Size(236, 28);
            this.tbShadow.TabIndex = 1;
            this.tbShadow.ValueChanged += this.TbShadow_ValueChanged;
            //
            // tbZoom
            //
            this.tbZoom.Name = "tbZoom";
            this.tbZoom.Location = new System.Drawing.Point(12, 80);
            this.tbZoom.Size = new System.Drawing.Size(236, 28);
            this.tbZoom.TabIndex = 2;
            this.tbZoom.ValueChanged += this.TbZoom_ValueChanged;
            //
            // tbOpacity
            //
            this.tbOpacity.Name = "tbOpacity";
            this.tbOpacity.Location = new System.Drawing.Point(12, 114);
            this.tbOpacity.Size = new System.Drawing.Size(236, 28);
            this.tbOpacity.TabIndex = 3;
            this.tbOpacity.ValueChanged += this.TbOpacity_ValueChanged;
            //
            // lblShadow
            //
            this.lblShadow.Name = "lblShadow";
            this.lblShadow.Location = new System.Drawing.Point(12, 148);
            this.lblShadow.AutoSize = true;
            this.lblShadow.TabIndex = 4;
            //
            // lblZoom
            //
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.Location = new System.Drawing.Point(12, 172);
            this.lblZoom.AutoSize = true;
            this.lblZoom.TabIndex = 5;
            //
            // lblOpacity
            //
            this.lblOpacity.Name = "lblOpacity";
            this.lblOpacity.Location = new System.Drawing.Point(12, 196);
            this.lblOpacity.AutoSize = true;
            this.lblOpacity.TabIndex = 6;
            //
            // btnFillColor
            //
            this.btnFillColor.Name = "btnFillColor";
            this.btnFillColor.Location = new System.Drawing.Point(12, 220);
            this.btnFillColor.Size = new System.Drawing.Size(110, 28);
            this.btnFillColor.TabIndex = 7;
            this.btnFillColor.SelectedColorChanged += this.BtnFillColor_SelectedColorChanged;
            //
            // lblFillColor
            //
            this.lblFillColor.Name = "lblFillColor";
            this.lblFillColor.Location = new System.Drawing.Point(12, 254);
            this.lblFillColor.AutoSize = true;
            this.lblFillColor.TabIndex = 8;
            //
            // chkLockImg
            //
            this.chkLockImg.Name = "chkLockImg";
            this.chkLockImg.Location = new System.Drawing.Point(12, 278);
            this.chkLockImg.Size = new System.Drawing.Size(220, 22);
            this.chkLockImg.TabIndex = 9;
            this.chkLockImg.CheckedChanged += this.ChkLockImg_CheckedChanged;
            //
            // tbPenWidth
            //
            this.tbPenWidth.Name = "tbPenWidth";
            this.tbPenWidth.Location = new System.Drawing.Point(12, 306);
            this.tbPenWidth.Size = new System.Drawing.Size(236, 28);
            this.tbPenWidth.TabIndex = 10;
            this.tbPenWidth.ValueChanged += this.TbPenWidth_ValueChanged;
            //
            // lblPenWidth
            //
            this.lblPenWidth.Name = "lblPenWidth";
            this.lblPenWidth.Location = new System.Drawing.Point(12, 340);
            this.lblPenWidth.AutoSize = true;
            this.lblPenWidth.TabIndex = 11;
            //
            // btnColor
            //
            this.btnColor.Name = "btnColor";
            this.btnColor.Location = new System.Drawing.Point(12, 364);
            this.btnColor.Size = new System.Drawing.Size(110, 28);
            this.btnColor.TabIndex = 12;
            this.btnColor.SelectedColorChanged += this.BtnColor_SelectedColorChanged;
            //
            // lblColor
            //
            this.lblColor.Name = "lblColor";
            this.lblColor.Location = new System.Drawing.Point(12, 398);
            this.lblColor.AutoSize = true;
            this.lblColor.TabIndex = 13;
            //
            // chkSmoothZoomedImage
            //
            this.chkSmoothZoomedImage.Name = "chkSmoothZoomedImage";
            this.chkSmoothZoomedImage.Location = new System.Drawing.Point(12, 422);
            this.chkSmoothZoomedImage.Size = new System.Drawing.Size(220, 22);
            this.chkSmoothZoomedImage.TabIndex = 14;
            this.chkSmoothZoomedImage.CheckedChanged += this.ChkSmoothZoomedImage_CheckedChanged;
            //
            // MagnifyingGlassSettingsForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(260, 456);
            this.Controls.Add(this.chkSmoothZoomedImage);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.lblPenWidth);
            this.Controls.Add(this.tbPenWidth);
            this.Controls.Add(this.chkLockImg);
            this.Controls.Add(this.lblFillColor);
            this.Controls.Add(this.btnFillColor);
            this.Controls.Add(this.lblOpacity);
            this.Controls.Add(this.lblZoom);
            this.Controls.Add(this.lblShadow);
            this.Controls.Add(this.tbOpacity);
            this.Controls.Add(this.tbZoom);
            this.Controls.Add(this.tbShadow);
            this.Controls.Add(this.btnSetDefault);
            this.Name = "MagnifyingGlassSettingsForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
