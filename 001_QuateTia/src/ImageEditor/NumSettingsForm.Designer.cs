// Designer part of NumSettingsForm: creates the controls its code uses, laid out plainly in one column,
// and wires the handlers its code defines.
namespace ImageEditor
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;

    partial class NumSettingsForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSetDefault = new XButton();
            this.tbShadow = new XTrackBar();
            this.tbSize = new XTrackBar();
            this.tbOpacity = new XTrackBar();
            this.lblShadow = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.lblOpacity = new System.Windows.Forms.Label();
            this.numericValue = new System.Windows.Forms.NumericUpDown();
            this.btnRestartNum = new XButton();
            this.btnTextColor = new XColorPickerButton();
            this.lblTextColor = new System.Windows.Forms.Label();
            this.btnFillColor = new XColorPickerButton();
            this.lblFillColor = new System.Windows.Forms.Label();
            this.tbFilling = new XTrackBar();
            this.lblFilling = new System.Windows.Forms.Label();
            this.btnLeft = new XButton();
            this.btnRight = new XButton();
            this.btnTop = new XButton();
            this.lblType = new System.Windows.Forms.Label();
            this.rbNumber = new System.Windows.Forms.RadioButton();
            this.rbLetter = new System.Windows.Forms.RadioButton();
            this.btnBottom = new XButton();
            this.rbRoman = new System.Windows.Forms.RadioButton();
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
            // tbSize
            //
            this.tbSize.Name = "tbSize";
            this.tbSize.Location = new System.Drawing.Point(12, 80);
            this.tbSize.Size = new System.Drawing.Size(236, 28);
            this.tbSize.TabIndex = 2;
            this.tbSize.ValueChanged += this.TbSize_ValueChanged;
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
            // lblSize
            //
            this.lblSize.Name = "lblSize";
            this.lblSize.Location = new System.Drawing.Point(12, 172);
            this.lblSize.AutoSize = true;
            this.lblSize.TabIndex = 5;
            //
            // lblOpacity
            //
            this.lblOpacity.Name = "lblOpacity";
            this.lblOpacity.Location = new System.Drawing.Point(12, 196);
            this.lblOpacity.AutoSize = true;
            this.lblOpacity.TabIndex = 6;
            //
            // numericValue
            //
            this.numericValue.Name = "numericValue";
            this.numericValue.Location = new System.Drawing.Point(12, 220);
            this.numericValue.Size = new System.Drawing.Size(80, 23);
            this.numericValue.TabIndex = 7;
            this.numericValue.ValueChanged += this.NumericValue_ValueChanged;
            //
            // btnRestartNum
            //
            this.btnRestartNum.Name = "btnRestartNum";
            this.btnRestartNum.Location = new System.Drawing.Point(12, 249);
            this.btnRestartNum.Size = new System.Drawing.Size(110, 28);
            this.btnRestartNum.TabIndex = 8;
            this.btnRestartNum.Click += this.BtnRestartNum_Click;
            //
            // btnTextColor
            //
            this.btnTextColor.Name = "btnTextColor";
            this.btnTextColor.Location = new System.Drawing.Point(12, 283);
            this.btnTextColor.Size = new System.Drawing.Size(110, 28);
            this.btnTextColor.TabIndex = 9;
            this.btnTextColor.SelectedColorChanged += this.BtnTextColor_SelectedColorChanged;
            //
            // lblTextColor
            //
            this.lblTextColor.Name = "lblTextColor";
            this.lblTextColor.Location = new System.Drawing.Point(12, 317);
            this.lblTextColor.AutoSize = true;
            this.lblTextColor.TabIndex = 10;
            //
            // btnFillColor
            //
            this.btnFillColor.Name = "btnFillColor";
            this.btnFillColor.Location = new System.Drawing.Point(12, 341);
            this.btnFillColor.Size = new System.Drawing.Size(110, 28);
            this.btnFillColor.TabIndex = 11;
            this.btnFillColor.SelectedColorChanged += this.BtnFillColor_SelectedColorChanged;
            //
            // lblFillColor
            //
            this.lblFillColor.Name = "lblFillColor";
            this.lblFillColor.Location = new System.Drawing.Point(12, 375);
            this.lblFillColor.AutoSize = true;
            this.lblFillColor.TabIndex = 12;
            //
            // tbFilling
            //
            this.tbFilling.Name = "tbFilling";
            this.tbFilling.Location = new System.Drawing.Point(12, 399);
            this.tbFilling.Size = new System.Drawing.Size(236, 28);
            this.tbFilling.TabIndex = 13;
            this.tbFilling.ValueChanged += this.TbFilling_ValueChanged;
            //
            // lblFilling
            //
            this.lblFilling.Name = "lblFilling";
            this.lblFilling.Location = new System.Drawing.Point(12, 433);
            this.lblFilling.AutoSize = true;
            this.lblFilling.TabIndex = 14;
            //
            // btnLeft
            //
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Location = new System.Drawing.Point(12, 457);
            this.btnLeft.Size = new System.Drawing.Size(110, 28);
            this.btnLeft.TabIndex = 15;
            //
            // btnRight
            //
            this.btnRight.Name = "btnRight";
            this.btnRight.Location = new System.Drawing.Point(12, 491);
            this.btnRight.Size = new System.Drawing.Size(110, 28);
            this.btnRight.TabIndex = 16;
            //
            // btnTop
            //
            this.btnTop.Name = "btnTop";
            this.btnTop.Location = new System.Drawing.Point(12, 525);
            this.btnTop.Size = new System.Drawing.Size(110, 28);
            this.btnTop.TabIndex = 17;
            //
            // lblType
            //
            this.lblType.Name = "lblType";
            this.lblType.Location = new System.Drawing.Point(12, 559);
            this.lblType.AutoSize = true;
            this.lblType.TabIndex = 18;
            //
            // rbNumber
            //
            this.rbNumber.Name = "rbNumber";
            this.rbNumber.Location = new System.Drawing.Point(12, 583);
            this.rbNumber.Size = new System.Drawing.Size(220, 22);
            this.rbNumber.TabIndex = 19;
            this.rbNumber.Click += this.RbNumber_Click;
            //
            // rbLetter
            //
            this.rbLetter.Name = "rbLetter";
            this.rbLetter.Location = new System.Drawing.Point(12, 611);
            this.rbLetter.Size = new System.Drawing.Size(220, 22);
            this.rbLetter.TabIndex = 20;
            this.rbLetter.Click += this.RbLetter_Click;
            //
            // btnBottom
            //
            this.btnBottom.Name = "btnBottom";
            this.btnBottom.Location = new System.Drawing.Point(12, 639);
            this.btnBottom.Size = new System.Drawing.Size(110, 28);
            this.btnBottom.TabIndex = 21;
            //
            // rbRoman
            //
            this.rbRoman.Name = "rbRoman";
            this.rbRoman.Location = new System.Drawing.Point(12, 673);
            this.rbRoman.Size = new System.Drawing.Size(220, 22);
            this.rbRoman.TabIndex = 22;
            this.rbRoman.Click += this.RbRoman_Click;
            //
            // NumSettingsForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(260, 640);
            this.AutoScroll = true;
            this.Controls.Add(this.rbRoman);
            this.Controls.Add(this.btnBottom);
            this.Controls.Add(this.rbLetter);
            this.Controls.Add(this.rbNumber);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.btnTop);
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.btnLeft);
            this.Controls.Add(this.lblFilling);
            this.Controls.Add(this.tbFilling);
            this.Controls.Add(this.lblFillColor);
            this.Controls.Add(this.btnFillColor);
            this.Controls.Add(this.lblTextColor);
            this.Controls.Add(this.btnTextColor);
            this.Controls.Add(this.btnRestartNum);
            this.Controls.Add(this.numericValue);
            this.Controls.Add(this.lblOpacity);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.lblShadow);
            this.Controls.Add(this.tbOpacity);
            this.Controls.Add(this.tbSize);
            this.Controls.Add(this.tbShadow);
            this.Controls.Add(this.btnSetDefault);
            this.Name = "NumSettingsForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
