// Designer part of PolygonSettingsForm: creates the controls its code uses, laid out plainly in one column,
// and wires the handlers its code defines.
namespace ImageEditor
{
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows.Forms;

    partial class PolygonSettingsForm
    {
        private void InitializeComponent()
        {
            this.lblColor = new Label();
            this.btnColor = new QuateTia.RalreTro.XColorPickerButton();
            this.tbOpacity = new QuateTia.RalreTro.XTrackBar();
            this.lblOpacity = new Label();
            this.lblFilling = new Label();
            this.tbFilling = new QuateTia.RalreTro.XTrackBar();
            this.lblPenWidth = new Label();
            this.tbPenWidth = new QuateTia.RalreTro.XTrackBar();
            this.lblShadow = new Label();
            this.tbShadow = new QuateTia.RalreTro.XTrackBar();
            this.btnSetDefault = new QuateTia.RalreTro.XButton();
            this.btnDash = new QuateTia.RalreTro.XButton();
            this.btnSolid = new QuateTia.RalreTro.XButton();
            this.lblPenType = new Label();
            this.chkBlur = new CheckBox();
            this.lblStartPoint = new Label();
            this.lblEndPoint = new Label();
            this.cmbStartPoint = new ComboBox();
            this.cmbEndPoint = new ComboBox();
            this.btnDashDot = new QuateTia.RalreTro.XButton();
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
            this.tbFilling.DoubleClick += this.TbFilling_DoubleClick;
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
            // btnDash
            //
            this.btnDash.Name = "btnDash";
            this.btnDash.Location = new System.Drawing.Point(12, 336);
            this.btnDash.Size = new System.Drawing.Size(110, 28);
            this.btnDash.TabIndex = 11;
            this.btnDash.Click += this.BtnDash_Click;
            //
            // btnSolid
            //
            this.btnSolid.Name = "btnSolid";
            this.btnSolid.Location = new System.Drawing.Point(12, 370);
            this.btnSolid.Size = new System.Drawing.Size(110, 28);
            this.btnSolid.TabIndex = 12;
            this.btnSolid.Click += this.BtnSolid_Click;
            //
            // lblPenType
            //
            this.lblPenType.Name = "lblPenType";
            this.lblPenType.Location = new System.Drawing.Point(12, 404);
            this.lblPenType.AutoSize = true;
            this.lblPenType.TabIndex = 13;
            //
            // chkBlur
            //
            this.chkBlur.Name = "chkBlur";
            this.chkBlur.Location = new System.Drawing.Point(12, 428);
            this.chkBlur.Size = new System.Drawing.Size(220, 22);
            this.chkBlur.TabIndex = 14;
            this.chkBlur.CheckedChanged += this.ChkBlur_Checked;
            //
            // lblStartPoint
            //
            this.lblStartPoint.Name = "lblStartPoint";
            this.lblStartPoint.Location = new System.Drawing.Point(12, 456);
            this.lblStartPoint.AutoSize = true;
            this.lblStartPoint.TabIndex = 15;
            //
            // lblEndPoint
            //
            this.lblEndPoint.Name = "lblEndPoint";
            this.lblEndPoint.Location = new System.Drawing.Point(12, 480);
            this.lblEndPoint.AutoSize = true;
            this.lblEndPoint.TabIndex = 16;
            //
            // cmbStartPoint
            //
            this.cmbStartPoint.Name = "cmbStartPoint";
            this.cmbStartPoint.Location = new System.Drawing.Point(12, 504);
            this.cmbStartPoint.Size = new System.Drawing.Size(220, 23);
            this.cmbStartPoint.TabIndex = 17;
            //
            // cmbEndPoint
            //
            this.cmbEndPoint.Name = "cmbEndPoint";
            this.cmbEndPoint.Location = new System.Drawing.Point(12, 533);
            this.cmbEndPoint.Size = new System.Drawing.Size(220, 23);
            this.cmbEndPoint.TabIndex = 18;
            //
            // btnDashDot
            //
            this.btnDashDot.Name = "btnDashDot";
            this.btnDashDot.Location = new System.Drawing.Point(12, 562);
            this.btnDashDot.Size = new System.Drawing.Size(110, 28);
            this.btnDashDot.TabIndex = 19;
            this.btnDashDot.Click += this.BtnDashDot_Click;
            //
            // PolygonSettingsForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(260, 602);
            this.Controls.Add(this.btnDashDot);
            this.Controls.Add(this.cmbEndPoint);
            this.Controls.Add(this.cmbStartPoint);
            this.Controls.Add(this.lblEndPoint);
            this.Controls.Add(this.lblStartPoint);
            this.Controls.Add(this.chkBlur);
            this.Controls.Add(this.lblPenType);
            this.Controls.Add(this.btnSolid);
            this.Controls.Add(this.btnDash);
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
            this.Name = "PolygonSettingsForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
