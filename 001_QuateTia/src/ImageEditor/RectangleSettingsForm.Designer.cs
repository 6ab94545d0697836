// Designer part of RectangleSettingsForm: creates the controls its code uses, laid out plainly in one column,
// and wires the handlers its code defines.
namespace ImageEditor
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;

    partial class RectangleSettingsForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblColor = new System.Windows.Forms.Label();
            this.btnColor = new XColorPickerButton();
            this.tbOpacity = new XTrackBar();
            this.lblOpacity = new System.Windows.Forms.Label();
            this.lblFilling = new System.Windows.Forms.Label();
            this.tbFilling = new XTrackBar();
            this.lblPenWidth = new System.Windows.Forms.Label();
            this.tbPenWidth = new XTrackBar();
            this.lblShadow = new System.Windows.Forms.Label();
            this.tbShadow = new XTrackBar();
            this.btnSetDefault = new XButton();
            this.lblRadius = new System.Windows.Forms.Label();
            this.tbRadius = new XTrackBar();
            this.chkBlur = new System.Windows.Forms.CheckBox();
            this.btnDash = new XButton();
            this.btnSolid = new XButton();
            this.lblType = new System.Windows.Forms.Label();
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
            // btnColor
            //
            this.btnColor.Name = "btnColor";
            this.btnColor.Location = new System.Drawing.Point(12, 36);
            this.btnColor.Size = new System.Drawing.Size(110, 28);
            this.btnColor.TabIndex = 1;
            this.btnColor.SelectedColorChanged += this.BtnColor_SelectedColorChanged;
            //
            // tbOpacity
            //
            this.tbOpacity.Name = "tbOpacity";
            this.tbOpacity.Location = new System.Drawing.Point(12, 70);
            this.tbOpacity.Size = new System.Drawing.Size(236, 28);
            this.tbOpacity.TabIndex = 2;
            this.tbOpacity.ValueChanged += this.TbOpacity_ValueChanged;
            //
            // lblOpacity
            //
            this.lblOpacity.Name = "lblOpacity";
            this.lblOpacity.Location = new System.Drawing.Point(12, 104);
            this.lblOpacity.AutoSize = true;
            this.lblOpacity.TabIndex = 3;
            //
            // lblFilling
            //
            this.lblFilling.Name = "lblFilling";
            this.lblFilling.Location = new System.Drawing.Point(12, 128);
            this.lblFilling.AutoSize = true;
            this.lblFilling.TabIndex = 4;
            //
            // tbFilling
            //
            this.tbFilling.Name = "tbFilling";
            this.tbFilling.Location = new System.Drawing.Point(12, 152);
            this.tbFilling.Size = new System.Drawing.Size(236, 28);
            this.tbFilling.TabIndex = 5;
            this.tbFilling.ValueChanged += this.TbFilling_ValueChanged;
            //
            // lblPenWidth
            //
            this.lblPenWidth.Name = "lblPenWidth";
            this.lblPenWidth.Location = new System.Drawing.Point(12, 186);
            this.lblPenWidth.AutoSize = true;
            this.lblPenWidth.TabIndex = 6;
            //
            // tbPenWidth
            //
            this.tbPenWidth.Name = "tbPenWidth";
            this.tbPenWidth.Location = new System.Drawing.Point(12, 210);
            this.tbPenWidth.Size = new System.Drawing.Size(236, 28);
            this.tbPenWidth.TabIndex = 7;
            this.tbPenWidth.ValueChanged += this.TbPenWidth_ValueChanged;
            //
            // lblShadow
            //
            this.lblShadow.Name = "lblShadow";
            this.lblShadow.Location = new System.Drawing.Point(12, 244);
            this.lblShadow.AutoSize = true;
            this.lblShadow.TabIndex = 8;
            //
            // tbShadow
            //
            this.tbShadow.Name = "tbShadow";
            this.tbShadow.Location = new System.Drawing.Point(12, 268);
            this.tbShadow.Size = new System.Drawing.Size(236, 28);
            this.tbShadow.TabIndex = 9;
            this.tbShadow.ValueChanged += this.TbShadow_ValueChanged;
            //
            // btnSetDefault
            //
            this.btnSetDefault.Name = "btnSetDefault";
            this.btnSetDefault.Location = new System.Drawing.Point(12, 302);
            this.btnSetDefault.Size = new System.Drawing.Size(110, 28);
            this.btnSetDefault.TabIndex = 10;
            this.btnSetDefault.Click += this.BtnSetDefault_Click;
            //
            // lblRadius
            //
            this.lblRadius.Name = "lblRadius";
            this.lblRadius.Location = new System.Drawing.Point(12, 336);
            this.lblRadius.AutoSize = true;
            this.lblRadius.TabIndex = 11;
            //
            // tbRadius
            //
            this.tbRadius.Name = "tbRadius";
            this.tbRadius.Location = new System.Drawing.Point(12, 360);
            this.tbRadius.Size = new System.Drawing.Size(236, 28);
            this.tbRadius.TabIndex = 12;
            this.tbRadius.ValueChanged += this.TbRadius_ValueChanged;
            //
            // chkBlur
            //
            this.chkBlur.Name = "chkBlur";
            this.chkBlur.Location = new System.Drawing.Point(12, 394);
            this.chkBlur.Size = new System.Drawing.Size(220, 22);
            this.chkBlur.TabIndex = 13;
            this.chkBlur.CheckedChanged += this.ChkBlur_Checked;
            //
            // btnDash
            //
            this.btnDash.Name = "btnDash";
            this.btnDash.Location = new System.Drawing.Point(12, 422);
            this.btnDash.Size = new System.Drawing.Size(110, 28);
            this.btnDash.TabIndex = 14;
            this.btnDash.Click += this.BtnDash_Click;
            //
            // btnSolid
            //
            this.btnSolid.Name = "btnSolid";
            this.btnSolid.Location = new System.Drawing.Point(12, 456);
            this.btnSolid.Size = new System.Drawing.Size(110, 28);
            this.btnSolid.TabIndex = 15;
            this.btnSolid.Click += this.BtnSolid_Click;
            //
            // lblType
            //
            this.lblType.Name = "lblType";
            this.lblType.Location = new System.Drawing.Point(12, 490);
            this.lblType.AutoSize = true;
            this.lblType.TabIndex = 16;
            //
            // btnDashDot
            //
            this.btnDashDot.Name = "btnDashDot";
            this.btnDashDot.Location = new System.Drawing.Point(12, 514);
            this.btnDashDot.Size = new System.Drawing.Size(110, 28);
            this.btnDashDot.TabIndex = 17;
            this.btnDashDot.Click += this.BtnDashDot_Click;
            //
            // RectangleSettingsForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(260, 554);
            this.Controls.Add(this.btnDashDot);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.btnSolid);
            this.Controls.Add(this.btnDash);
            this.Controls.Add(this.chkBlur);
            this.Controls.Add(this.tbRadius);
            this.Controls.Add(this.lblRadius);
            this.Controls.Add(this.btnSetDefault);
            this.Controls.Add(this.tbShadow);
            this.Controls.Add(this.lblShadow);
            this.Controls.Add(this.tbPenWidth);
            this.Controls.Add(this.lblPenWidth);
            this.Controls.Add(this.tbFilling);
            this.Controls.Add(this.lblFilling);
            this.Controls.Add(this.lblOpacity);
            this.Controls.Add(this.tbOpacity);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.lblColor);
            this.Name = "RectangleSettingsForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
