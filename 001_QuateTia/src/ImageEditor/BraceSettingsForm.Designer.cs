// Designer part of BraceSettingsForm: creates the controls its code uses, laid out plainly in one column,
// and wires the handlers its code defines.
namespace ImageEditor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;

    partial class BraceSettingsForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblColor = new Label();
            this.btnColor = new XColorPickerButton();
            this.tbOpacity = new XTrackBar();
            this.lblOpacity = new Label();
            this.lblFilling = new Label();
            this.tbFilling = new XTrackBar();
            this.lblPenWidth = new Label();
            this.tbPenWidth = new XTrackBar();
            this.lblShadow = new Label();
            this.tbShadow = new XTrackBar();
            this.btnSetDefault = new XButton();
            this.lblRadius = new Label();
            this.tbRadius = new XTrackBar();
            this.btnTop = new XButton();
            this.btnRight = new XButton();
            this.btnBottom = new XButton();
            this.btnLeft = new XButton();
            this.lblType = new Label();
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
            this.btnColor.SelectedColorChanged += this.BtnColorSelectedColorChanged;
            //
            // tbOpacity
            //
            this.tbOpacity.Name = "tbOpacity";
            this.tbOpacity.Location = new System.Drawing.Point(12, 70);
            this.tbOpacity.Size = new System.Drawing.Size(236, 28);
            this.tbOpacity.TabIndex = 2;
            this.tbOpacity.ValueChanged += this.TbOpacityValueChanged;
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
            this.tbFilling.ValueChanged += this.TbFillingValueChanged;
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
            this.tbPenWidth.ValueChanged += this.TbPenWidthValueChanged;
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
            this.tbShadow.ValueChanged += this.TbShadowValueChanged;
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
            this.tbRadius.ValueChanged += this.TbRadiusValueChanged;
            //
            // btnTop
            //
            this.btnTop.Name = "btnTop";
            this.btnTop.Location = new System.Drawing.Point(12, 394);
            this.btnTop.Size = new System.Drawing.Size(110, 28);
            this.btnTop.TabIndex = 13;
            this.btnTop.Click += this.BtnTopClick;
            //
            // btnRight
            //
            this.btnRight.Name = "btnRight";
            this.btnRight.Location = new System.Drawing.Point(12, 428);
            this.btnRight.Size = new System.Drawing.Size(110, 28);
            this.btnRight.TabIndex = 14;
            this.btnRight.Click += this.BtnRightClick;
            //
            // btnBottom
            //
            this.btnBottom.Name = "btnBottom";
            this.btnBottom.Location = new System.Drawing.Point(12, 462);
            this.btnBottom.Size = new System.Drawing.Size(110, 28);
            this.btnBottom.TabIndex = 15;
            this.btnBottom.Click += this.BtnBottomClick;
            //
            // btnLeft
            //
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Location = new System.Drawing.Point(12, 496);
            this.btnLeft.Size = new System.Drawing.Size(110, 28);
            this.btnLeft.TabIndex = 16;
            this.btnLeft.Click += this.BtnLeftClick;
            //
            // lblType
            //
            this.lblType.Name = "lblType";
            this.lblType.Location = new System.Drawing.Point(12, 530);
            this.lblType.AutoSize = true;
            this.lblType.TabIndex = 17;
            //
            // BraceSettingsForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(260, 560);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.btnLeft);
            this.Controls.Add(this.btnBottom);
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.btnTop);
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
            this.Name = "BraceSettingsForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
