// Designer part of TextSettingsForm: creates the controls its code uses, laid out plainly in one column,
// and wires the handlers its code defines.
namespace ImageEditor
{
    using QuateTia.Screenpresso;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Resources = QuateTia.Screenpresso.Resources2;
    using QuateTia.RalreTro;

    partial class TextSettingsForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbFonts = new ComboBox();
            this.lblFont = new Label();
            this.tbFontSize = new XTrackBar();
            this.btnTextColor = new XColorPickerButton();
            this.btnBold = new XButton();
            this.btnItalic = new XButton();
            this.btnUnderline = new XButton();
            this.btnRightAlign = new XButton();
            this.lblTextColor = new Label();
            this.lblOpacity = new Label();
            this.lblFontSize = new Label();
            this.lblShadow = new Label();
            this.tbOpacity = new XTrackBar();
            this.tbShadow = new XTrackBar();
            this.btnSetDefault = new XButton();
            this.lblGlowColor = new Label();
            this.btnGlowColor = new XColorPickerButton();
            this.tbGlowWidth = new XTrackBar();
            this.lblGlowWidth = new Label();
            this.lblGlowBlur = new Label();
            this.tbGlowBlur = new XTrackBar();
            this.btnCenterAlign = new XButton();
            this.btnLeftAlign = new XButton();
            this.tbRotationAngle = new XTrackBar();
            this.lblRotation = new Label();
            this.SuspendLayout();
            //
            // cbFonts
            //
            this.cbFonts.Name = "cbFonts";
            this.cbFonts.Location = new System.Drawing.Point(12, 12);
            this.cbFonts.Size = new System.Drawing.Size(220, 23);
            this.cbFonts.TabIndex = 0;
            this.cbFonts.SelectedIndexChanged += this.CbFontsSelectedIndexChanged;
            //
            // lblFont
            //
            this.lblFont.Name = "lblFont";
            this.lblFont.Location = new System.Drawing.Point(12, 41);
            this.lblFont.AutoSize = true;
            this.lblFont.TabIndex = 1;
            //
            // tbFontSize
            //
            this.tbFontSize.Name = "tbFontSize";
            this.tbFontSize.Location = new System.Drawing.Point(12, 65);
            this.tbFontSize.Size = new System.Drawing.Size(236, 28);
            this.tbFontSize.TabIndex = 2;
            this.tbFontSize.ValueChanged += this.TbFontSizeValueChanged;
            //
            // btnTextColor
            //
            this.btnTextColor.Name = "btnTextColor";
            this.btnTextColor.Location = new System.Drawing.Point(12, 99);
            this.btnTextColor.Size = new System.Drawing.Size(110, 28);
            this.btnTextColor.TabIndex = 3;
            this.btnTextColor.SelectedColorChanged += this.BtnTextColorSelectedColorChanged;
            //
            // btnBold
            //
            this.btnBold.Name = "btnBold";
            this.btnBold.Location = new System.Drawing.Point(12, 133);
            this.btnBold.Size = new System.Drawing.Size(110, 28);
            this.btnBold.TabIndex = 4;
            this.btnBold.Click += this.BtnBoldClick;
            //
            // btnItalic
            //
            this.btnItalic.Name = "btnItalic";
            this.btnItalic.Location = new System.Drawing.Point(12, 167);
            this.btnItalic.Size = new System.Drawing.Size(110, 28);
            this.btnItalic.TabIndex = 5;
            this.btnItalic.Click += this.BtnItalicClick;
            //
            // btnUnderline
            //
            this.btnUnderline.Name = "btnUnderline";
            this.btnUnderline.Location = new System.Drawing.Point(12, 201);
            this.btnUnderline.Size = new System.Drawing.Size(110, 28);
            this.btnUnderline.TabIndex = 6;
            this.btnUnderline.Click += this.BtnUnderlineClick;
            //
            // btnRightAlign
            //
            this.btnRightAlign.Name = "btnRightAlign";
            this.btnRightAlign.Location = new System.Drawing.Point(12, 235);
            this.btnRightAlign.Size = new System.Drawing.Size(110, 28);
            this.btnRightAlign.TabIndex = 7;
            //
            // lblTextColor
            //
            this.lblTextColor.Name = "lblTextColor";
            this.lblTextColor.Location = new System.Drawing.Point(12, 269);
            this.lblTextColor.AutoSize = true;
            this.lblTextColor.TabIndex = 8;
            //
            // lblOpacity
            //
            this.lblOpacity.Name = "lblOpacity";
            this.lblOpacity.Location = new System.Drawing.Point(12, 293);
            this.lblOpacity.AutoSize = true;
            this.lblOpacity.TabIndex = 9;
            //
            // lblFontSize
            //
            this.lblFontSize.Name = "lblFontSize";
            this.lblFontSize.Location = new System.Drawing.Point(12, 317);
            this.lblFontSize.AutoSize = true;
            this.lblFontSize.TabIndex = 10;
            //
            // lblShadow
            //
            this.lblShadow.Name = "lblShadow";
            this.lblShadow.Location = new System.Drawing.Point(12, 341);
            this.lblShadow.AutoSize = true;
            this.lblShadow.TabIndex = 11;
            //
            // tbOpacity
            //
            this.tbOpacity.Name = "tbOpacity";
            this.tbOpacity.Location = new System.Drawing.Point(12, 365);
            this.tbOpacity.Size = new System.Drawing.Size(236, 28);
            this.tbOpacity.TabIndex = 12;
            this.tbOpacity.ValueChanged += this.TbOpacityValueChanged;
            //
            // tbShadow
            //
            this.tbShadow.Name = "tbShadow";
            this.tbShadow.Location = new System.Drawing.Point(12, 399);
            this.tbShadow.Size = new System.Drawing.Size(236, 28);
            this.tbShadow.TabIndex = 13;
            this.tbShadow.ValueChanged += this.TbShadowValueChanged;
            //
            // btnSetDefault
            //
            this.btnSetDefault.Name = "btnSetDefault";
            this.btnSetDefault.Location = new System.Drawing.Point(12, 433);
            this.btnSetDefault.Size = new System.Drawing.Size(110, 28);
            this.btnSetDefault.TabIndex = 14;
            this.btnSetDefault.Click += this.BtnSetDefault_Click;
            //
            // lblGlowColor
            //
            this.lblGlowColor.Name = "lblGlowColor";
            this.lblGlowColor.Location = new System.Drawing.Point(12, 467);
            this.lblGlowColor.AutoSize = true;
            this.lblGlowColor.TabIndex = 15;
            //
            // btnGlowColor
            //
            this.btnGlowColor.Name = "btnGlowColor";
            this.btnGlowColor.Location = new System.Drawing.Point(12, 491);
            this.btnGlowColor.Size = new System.Drawing.Size(110, 28);
            this.btnGlowColor.TabIndex = 16;
            this.btnGlowColor.SelectedColorChanged += this.BtnGlowColorSelectedColorChanged;
            //
            // tbGlowWidth
            //
            this.tbGlowWidth.Name = "tbGlowWidth";
            this.tbGlowWidth.Location = new System.Drawing.Point(12, 525);
            this.tbGlowWidth.Size = new System.Drawing.Size(236, 28);
            this.tbGlowWidth.TabIndex = 17;
            this.tbGlowWidth.ValueChanged += this.TbGlowWidthValueChanged;
            //
            // lblGlowWidth
            //
            this.lblGlowWidth.Name = "lblGlowWidth";
            this.lblGlowWidth.Location = new System.Drawing.Point(12, 559);
            this.lblGlowWidth.AutoSize = true;
            this.lblGlowWidth.TabIndex = 18;
            //
            // lblGlowBlur
            //
            this.lblGlowBlur.Name = "lblGlowBlur";
            this.lblGlowBlur.Location = new System.Drawing.Point(12, 583);
            this.lblGlowBlur.AutoSize = true;
            this.lblGlowBlur.TabIndex = 19;
            //
            // tbGlowBlur
            //
            this.tbGlowBlur.Name = "tbGlowBlur";
            this.tbGlowBlur.Location = new System.Drawing.Point(12, 607);
            this.tbGlowBlur.Size = new System.Drawing.Size(236, 28);
            this.tbGlowBlur.TabIndex = 20;
            this.tbGlowBlur.ValueChanged += this.TbGlowBlurValueChanged;
            //
            // btnCenterAlign
            //
            this.btnCenterAlign.Name = "btnCenterAlign";
            this.btnCenterAlign.Location = new System.Drawing.Point(12, 641);
            this.btnCenterAlign.Size = new System.Drawing.Size(110, 28);
            this.btnCenterAlign.TabIndex = 21;
            //
            // btnLeftAlign
            //
            this.btnLeftAlign.Name = "btnLeftAlign";
            this.btnLeftAlign.Location = new System.Drawing.Point(12, 675);
            this.btnLeftAlign.Size = new System.Drawing.Size(110, 28);
            this.btnLeftAlign.TabIndex = 22;
            //
            // tbRotationAngle
            //
            this.tbRotationAngle.Name = "tbRotationAngle";
            this.tbRotationAngle.Location = new System.Drawing.Point(12, 709);
            this.tbRotationAngle.Size = new System.Drawing.Size(236, 28);
            this.tbRotationAngle.TabIndex = 23;
            this.tbRotationAngle.ValueChanged += this.TbRotationAngleValueChanged;
            //
            // lblRotation
            //
            this.lblRotation.Name = "lblRotation";
            this.lblRotation.Location = new System.Drawing.Point(12, 743);
            this.lblRotation.AutoSize = true;
            this.lblRotation.TabIndex = 24;
            //
            // TextSettingsForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(260, 640);
            this.AutoScroll = true;
            this.Controls.Add(this.lblRotation);
            this.Controls.Add(this.tbRotationAngle);
            this.Controls.Add(this.btnLeftAlign);
            this.Controls.Add(this.btnCenterAlign);
            this.Controls.Add(this.tbGlowBlur);
            this.Controls.Add(this.lblGlowBlur);
            this.Controls.Add(this.lblGlowWidth);
            this.Controls.Add(this.tbGlowWidth);
            this.Controls.Add(this.btnGlowColor);
            this.Controls.Add(this.lblGlowColor);
            this.Controls.Add(this.btnSetDefault);
            this.Controls.Add(this.tbShadow);
            this.Controls.Add(this.tbOpacity);
            this.Controls.Add(this.lblShadow);
            this.Controls.Add(this.lblFontSize);
            this.Controls.Add(this.lblOpacity);
            this.Controls.Add(this.lblTextColor);
            this.Controls.Add(this.btnRightAlign);
            this.Controls.Add(this.btnUnderline);
            this.Controls.Add(this.btnItalic);
            this.Controls.Add(this.btnBold);
            this.Controls.Add(this.btnTextColor);
            this.Controls.Add(this.tbFontSize);
            this.Controls.Add(this.lblFont);
            this.Controls.Add(this.cbFonts);
            this.Name = "TextSettingsForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
