// Designer part of LineSettingsForm: creates the controls its code uses, laid out plainly in one column,
// and wires the handlers its code defines.
namespace ImageEditor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Windows.Forms;
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;

    partial class LineSettingsForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblLineType = new Label();
            this.cbDisplayType = new ComboBox();
            this.lblColor = new Label();
            this.lblOpacity = new Label();
            this.lblPenWidth = new Label();
            this.btnColor = new XColorPickerButton();
            this.lblShadow = new Label();
            this.tbOpacity = new XTrackBar();
            this.tbPenWidth = new XTrackBar();
            this.tbShadow = new XTrackBar();
            this.btnSetDefault = new XButton();
            this.btnDash = new XButton();
            this.btnSolid = new XButton();
            this.lblPenType = new Label();
            this.btnDashDot = new XButton();
            this.SuspendLayout();
            //
            // lblLineType
            //
            this.lblLineType.Name = "lblLineType";
            this.lblLineType.Location = new System.Drawing.Point(12, 12);
            this.lblLineType.AutoSize = true;
            this.lblLineType.TabIndex = 0;
            //
            // cbDisplayType
            //
            this.cbDisplayType.Name = "cbDisplayType";
            this.cbDisplayType.Location = new System.Drawing.Point(12, 36);
            this.cbDisplayType.Size = new System.Drawing.Size(220, 23);
            this.cbDisplayType.TabIndex = 1;
            this.cbDisplayType.SelectedIndexChanged += this.CbDisplayType_SelectedIndexChanged;
            //
            // lblColor
            //
            this.lblColor.Name = "lblColor";
            this.lblColor.Location = new System.Drawing.Point(12, 65);
            this.lblColor.AutoSize = true;
            this.lblColor.TabIndex = 2;
            //
            // lblOpacity
            //
            this.lblOpacity.Name = "lblOpacity";
            this.lblOpacity.Location = new System.Drawing.Point(12, 89);
            this.lblOpacity.AutoSize = true;
            this.lblOpacity.TabIndex = 3;
            //
            // lblPenWidth
            //
            this.lblPenWidth.Name = "lblPenWidth";
            this.lblPenWidth.Location = new System.Drawing.Point(12, 113);
            this.lblPenWidth.AutoSize = true;
            this.lblPenWidth.TabIndex = 4;
            //
            // btnColor
            //
            this.btnColor.Name = "btnColor";
            this.btnColor.Location = new System.Drawing.Point(12, 137);
            this.btnColor.Size = new System.Drawing.Size(110, 28);
            this.btnColor.TabIndex = 5;
            this.btnColor.SelectedColorChanged += this.BtnColor_SelectedColorChanged;
            //
            // lblShadow
            //
            this.lblShadow.Name = "lblShadow";
            this.lblShadow.Location = new System.Drawing.Point(12, 171);
            this.lblShadow.AutoSize = true;
            this.lblShadow.TabIndex = 6;
            //
            // tbOpacity
            //
            this.tbOpacity.Name = "tbOpacity";
            this.tbOpacity.Location = new System.Drawing.Point(12, 195);
            this.tbOpacity.Size = new System.Drawing.Size(236, 28);
            this.tbOpacity.TabIndex = 7;
            this.tbOpacity.ValueChanged += this.TbOpacity_ValueChanged;
            //
            // tbPenWidth
            //
            this.tbPenWidth.Name = "tbPenWidth";
            this.tbPenWidth.Location = new System.Drawing.Point(12, 229);
            this.tbPenWidth.Size = new System.Drawing.Size(236, 28);
            this.tbPenWidth.TabIndex = 8;
            this.tbPenWidth.ValueChanged += this.TbPenWidth_ValueChanged;
            //
            // tbShadow
            //
            this.tbShadow.Name = "tbShadow";
            this.tbShadow.Location = new System.Drawing.Point(12, 263);
            this.tbShadow.Size = new System.Drawing.Size(236, 28);
            this.tbShadow.TabIndex = 9;
            this.tbShadow.ValueChanged += this.TbShadow_ValueChanged;
            //
            // btnSetDefault
            //
            this.btnSetDefault.Name = "btnSetDefault";
            this.btnSetDefault.Location = new System.Drawing.Point(12, 297);
            this.btnSetDefault.Size = new System.Drawing.Size(110, 28);
            this.btnSetDefault.TabIndex = 10;
            this.btnSetDefault.Click += this.BtnSetDefault_Click;
            //
            // btnDash
            //
            this.btnDash.Name = "btnDash";
            this.btnDash.Location = new System.Drawing.Point(12, 331);
            this.btnDash.Size = new System.Drawing.Size(110, 28);
            this.btnDash.TabIndex = 11;
            this.btnDash.Click += this.BtnDash_Click;
            //
            // btnSolid
            //
            this.btnSolid.Name = "btnSolid";
            this.btnSolid.Location = new System.Drawing.Point(12, 365);
            this.btnSolid.Size = new System.Drawing.Size(110, 28);
            this.btnSolid.TabIndex = 12;
            this.btnSolid.Click += this.BtnSolid_Click;
            //
            // lblPenType
            //
            this.lblPenType.Name = "lblPenType";
            this.lblPenType.Location = new System.Drawing.Point(12, 399);
            this.lblPenType.AutoSize = true;
            this.lblPenType.TabIndex = 13;
            //
            // btnDashDot
            //
            this.btnDashDot.Name = "btnDashDot";
            this.btnDashDot.Location = new System.Drawing.Point(12, 423);
            this.btnDashDot.Size = new System.Drawing.Size(110, 28);
            this.btnDashDot.TabIndex = 14;
            this.btnDashDot.Click += this.BtnDashDot_Click;
            //
            // LineSettingsForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(260, 463);
            this.Controls.Add(this.btnDashDot);
            this.Controls.Add(this.lblPenType);
            this.Controls.Add(this.btnSolid);
            this.Controls.Add(this.btnDash);
            this.Controls.Add(this.btnSetDefault);
            this.Controls.Add(this.tbShadow);
            this.Controls.Add(this.tbPenWidth);
            this.Controls.Add(this.tbOpacity);
            this.Controls.Add(this.lblShadow);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.lblPenWidth);
            this.Controls.Add(this.lblOpacity);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.cbDisplayType);
            this.Controls.Add(this.lblLineType);
            this.Name = "LineSettingsForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
