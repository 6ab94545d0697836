// Designer part of EllipseSettingsForm: creates the controls its code uses, laid out plainly in one column,
// and wires the handlers its code defines.
namespace SettingsForms
{
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    partial class EllipseSettingsForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblColor = new Label();
            this.lblFilling = new Label();
            this.lblPenWidth = new Label();
            this.btnColor = new XColorPickerButton();
            this.lblShadow = new Label();
            this.tbOpacity = new XTrackBar();
            this.tbFilling = new XTrackBar();
            this.tbPenWidth = new XTrackBar();
            this.tbShadow = new XTrackBar();
            this.lblOpacity = new Label();
            this.btnSetDefault = new XButton();
            this.chkBlur = new CheckBox();
            this.btnDash = new XButton();
            this.btnSolid = new XButton();
            this.lblType = new Label();
            this.btnDashDot = new XButton();
            this.SuspendLayout();
            //
            // lblColor
            //
            this.lblColor.Name = "lblColor";
            this.lblColor.Location = new System.Drawing.Point(12, 12);
            this.lblColor.AutoSize = true;
            this.lblColor.TabIndex = 0;
            //
            // lblFilling
            //
            this.lblFilling.Name = "lblFilling";
            this.lblFilling.Location = new System.Drawing.Point(12, 36);
            this.lblFilling.AutoSize = true;
            this.lblFilling.TabIndex = 1;
            //
            // lblPenWidth
            //
            this.lblPenWidth.Name = "lblPenWidth";
            this.lblPenWidth.Location = new System.Drawing.Point(12, 60);
            this.lblPenWidth.AutoSize = true;
            this.lblPenWidth.TabIndex = 2;
            //
            // btnColor
            //
            this.btnColor.Name = "btnColor";
            this.btnColor.Location = new System.Drawing.Point(12, 84);
            this.btnColor.Size = new System.Drawing.Size(110, 28);
            this.btnColor.TabIndex = 3;
            this.btnColor.SelectedColorChanged += this.BtnColorSelectedColorChanged;
            //
            // lblShadow
            //
            this.lblShadow.Name = "lblShadow";
            this.lblShadow.Location = new System.Drawing.Point(12, 118);
            this.lblShadow.AutoSize = true;
            this.lblShadow.TabIndex = 4;
            //
            // tbOpacity
            //
            this.tbOpacity.Name = "tbOpacity";
            this.tbOpacity.Location = new System.Drawing.Point(12, 142);
            this.tbOpacity.Size = new System.Drawing.Size(236, 28);
            this.tbOpacity.TabIndex = 5;
            this.tbOpacity.ValueChanged += this.TbOpacityValueChanged;
            //
            // tbFilling
            //
            this.tbFilling.Name = "tbFilling";
            this.tbFilling.Location = new System.Drawing.Point(12, 176);
            this.tbFilling.Size = new System.Drawing.Size(236, 28);
            this.tbFilling.TabIndex = 6;
            this.tbFilling.ValueChanged += this.TbFillingValueChanged;
            //
            // tbPenWidth
            //
            this.tbPenWidth.Name = "tbPenWidth";
            this.tbPenWidth.Location = new System.Drawing.Point(12, 210);
            this.tbPenWidth.Size = new System.Drawing.Size(236, 28);
            this.tbPenWidth.TabIndex = 7;
            this.tbPenWidth.ValueChanged += this.TbPenWidthValueChanged;
            //
            // tbShadow
            //
            this.tbShadow.Name = "tbShadow";
            this.tbShadow.Location = new System.Drawing.Point(12, 244);
            this.tbShadow.Size = new System.Drawing.Size(236, 28);
            this.tbShadow.TabIndex = 8;
            this.tbShadow.ValueChanged += this.TbShadowValueChanged;
            //
            // lblOpacity
            //
            this.lblOpacity.Name = "lblOpacity";
            this.lblOpacity.Location = new System.Drawing.Point(12, 278);
            this.lblOpacity.AutoSize = true;
            this.lblOpacity.TabIndex = 9;
            //
            // btnSetDefault
            //
            this.btnSetDefault.Name = "btnSetDefault";
            this.btnSetDefault.Location = new System.Drawing.Point(12, 302);
            this.btnSetDefault.Size = new System.Drawing.Size(110, 28);
            this.btnSetDefault.TabIndex = 10;
            //
            // chkBlur
            //
            this.chkBlur.Name = "chkBlur";
            this.chkBlur.Location = new System.Drawing.Point(12, 336);
            this.chkBlur.Size = new System.Drawing.Size(220, 22);
            this.chkBlur.TabIndex = 11;
            //
            // btnDash
            //
            this.btnDash.Name = "btnDash";
            this.btnDash.Location = new System.Drawing.Point(12, 364);
            this.btnDash.Size = new System.Drawing.Size(110, 28);
            this.btnDash.TabIndex = 12;
            this.btnDash.Click += this.BtnDashClick;
            //
            // btnSolid
            //
            this.btnSolid.Name = "btnSolid";
            this.btnSolid.Location = new System.Drawing.Point(12, 398);
            this.btnSolid.Size = new System.Drawing.Size(110, 28);
            this.btnSolid.TabIndex = 13;
            this.btnSolid.Click += this.BtnSolidClick;
            //
            // lblType
            //
            this.lblType.Name = "lblType";
            this.lblType.Location = new System.Drawing.Point(12, 432);
            this.lblType.AutoSize = true;
            this.lblType.TabIndex = 14;
            //
            // btnDashDot
            //
            this.btnDashDot.Name = "btnDashDot";
            this.btnDashDot.Location = new System.Drawing.Point(12, 456);
            this.btnDashDot.Size = new System.Drawing.Size(110, 28);
            this.btnDashDot.TabIndex = 15;
            this.btnDashDot.Click += this.BtnDashDotClick;
            //
            // EllipseSettingsForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(260, 496);
            this.Controls.Add(this.btnDashDot);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.btnSolid);
            this.Controls.Add(this.btnDash);
            this.Controls.Add(this.chkBlur);
            this.Controls.Add(this.btnSetDefault);
            this.Controls.Add(this.lblOpacity);
            this.Controls.Add(this.tbShadow);
            this.Controls.Add(this.tbPenWidth);
            this.Controls.Add(this.tbFilling);
            this.Controls.Add(this.tbOpacity);
            this.Controls.Add(this.lblShadow);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.lblPenWidth);
            this.Controls.Add(this.lblFilling);
            this.Controls.Add(this.lblColor);
            this.Name = "EllipseSettingsForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
