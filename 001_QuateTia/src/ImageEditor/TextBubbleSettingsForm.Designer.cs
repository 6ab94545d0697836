// Designer part of TextBubbleSettingsForm: creates the controls its code uses, laid out plainly in one column,
// and wires the handlers its code defines.
namespace ImageEditor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;

    partial class TextBubbleSettingsForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbFonts = new System.Windows.Forms.ComboBox();
            this.cbDisplayType = new System.Windows.Forms.ComboBox();
            this.lblFont = new System.Windows.Forms.Label();
            this.lblTextType = new System.Windows.Forms.Label();
            this.tbFontSize = new XTrackBar();
            this.btnTextColor = new XColorPickerButton();
            this.btnFillColor = new XColorPickerButton();
            this.btnBold = new XButton();
            this.btnItalic = new XButton();
            this.btnUnderline = new XButton();
            this.btnRightAlign = new XButton();
            this.lblFillColor = new System.Windows.Forms.Label();
            this.lblTextColor = new System.Windows.Forms.Label();
            this.lblOpacity = new System.Windows.Forms.Label();
            this.lblFilling = new System.Windows.Forms.Label();
            this.lblFontSize = new System.Windows.Forms.Label();
            this.lblShadow = new System.Windows.Forms.Label();
            this.tbOpacity = new XTrackBar();
            this.tbFilling = new XTrackBar();
            this.tbShadow = new XTrackBar();
            this.btnSetDefault = new XButton();
            this.lblGlowColor = new System.Windows.Forms.Label();
            this.btnGlowColor = new XColorPickerButton();
            this.tbGlowWidth = new XTrackBar();
            this.lblGlowWidth = new System.Windows.Forms.Label();
            this.lblGlowBlur = new System.Windows.Forms.Label();
            this.tbGlowBlur = new XTrackBar();
            this.btnCenterAlign = new XButton();
            this.btnLeftAlign = new XButton();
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
            // cbDisplayType
            //
            this.cbDisplayType.Name = "cbDisplayType";
            this.cbDisplayType.Location = new System.Drawing.Point(12, 41);
            this.cbDisplayType.Size = new System.Drawing.Size(220, 23);
            this.cbDisplayType.TabIndex = 1;
            this.cbDisplayType.SelectedIndexChanged += this.CbDisplayTypeSelectedIndexChanged;
            //
            // lblFont
            //
            this.lblFont.Name = "lblFont";
            this.lblFont.Location = new System.Drawing.Point(12, 70);
            this.lblFont.AutoSize = true;
            this.lblFont.TabIndex = 2;
            //
            // lblTextType
            //
            this.lblTextType.Name = "lblTextType";
            this.lblTextType.Location = new System.Drawing.Point(12, 94);
            this.lblTextType.AutoSize = true;
            this.lblTextType.TabIndex = 3;
            //
            // tbFontSize
            //
            this.tbFontSize.Name = "tbFontSize";
            this.tbFontSize.Location = new System.Drawing.Point(12, 118);
            this.tbFontSize.Size = new System.Drawing.Size(236, 28);
            this.tbFontSize.TabIndex = 4;
            this.tbFontSize.ValueChanged += this.TbFontSizeValueChanged;
            //
            // btnTextColor
            //
            this.btnTextColor.Name = "btnTextColor";
            this.btnTextColor.Location = new System.Drawing.Point(12, 152);
            this.btnTextColor.Size = new System.Drawing.Size(110, 28);
            this.btnTextColor.TabIndex = 5;
            this.btnTextColor.SelectedColorChanged += this.BtnTextColorSelectedColorChanged;
            //
            // btnFillColor
            //
            this.btnFillColor.Name = "btnFillColor";
            this.btnFillColor.Location = new System.Drawing.Point(12, 186);
            this.btnFillColor.Size = new System.Drawing.Size(110, 28);
            this.btnFillColor.TabIndex = 6;
            this.btnFillColor.SelectedColorChanged += this.BtnFillColorSelectedColorChanged;
            //
            // btnBold
            //
            this.btnBold.Name = "btnBold";
            this.btnBold.Location = new System.Drawing.Point(12, 220);
            this.btnBold.Size = new System.Drawing.Size(110, 28);
            this.btnBold.TabIndex = 7;
            this.btnBold.Click += this.BtnBoldClick;
            //
            // btnItalic
            //
            this.btnItalic.Name = "btnItalic";
            this.btnItalic.Location = new System.Drawing.Point(12, 254);
            this.btnItalic.Size = new System.Drawing.Size(110, 28);
            this.btnItalic.TabIndex = 8;
            this.btnItalic.Click += this.BtnItalicClick;
            //
            // btnUnderline
            //
            this.btnUnderline.Name = "btnUnderline";
            this.btnUnderline.Location = new System.Drawing.Point(12, 288);
            this.btnUnderline.Size = new System.Drawing.Size(110, 28);
            this.btnUnderline.TabIndex = 9;
            this.btnUnderline.Click += this.BtnUnderlineClick;
            //
            // btnRightAlign
            //
            this.btnRightAlign.Name = "btnRightAlign";
            this.btnRightAlign.Location = new System.Drawing.Point(12, 322);
            this.btnRightAlign.Size = new System.Drawing.Size(110, 28);
            this.btnRightAlign.TabIndex = 10;
            //
            // lblFillColor
            //
            this.lblFillColor.Name = "lblFillColor";
            this.lblFillColor.Location = new System.Drawing.Point(12, 356);
            this.lblFillColor.AutoSize = true;
            this.lblFillColor.TabIndex = 11;
            //
            // lblTextColor
            //
            this.lblTextColor.Name = "lblTextColor";
            this.lblTextColor.Location = new System.Drawing.Point(12, 380);
            this.lblTextColor.AutoSize = true;
            this.lblTextColor.TabIndex = 12;
            //
            // lblOpacity
            //
            this.lblOpacity.Name = "lblOpacity";
            this.lblOpacity.Location = new System.Drawing.Point(12, 404);
            this.lblOpacity.AutoSize = true;
            this.lblOpacity.TabIndex = 13;
            //
            // lblFilling
            //
            this.lblFilling.Name = "lblFilling";
            this.lblFilling.Location = new System.Drawing.Point(12, 428);
            this.lblFilling.AutoSize = true;
            this.lblFilling.TabIndex = 14;
            //
            // lblFontSize
            //
            this.lblFontSize.Name = "lblFontSize";
            this.lblFontSize.Location = new System.Drawing.Point(12, 452);
            this.lblFontSize.AutoSize = true;
            this.lblFontSize.TabIndex = 15;
            //
            // lblShadow
            //
            this.lblShadow.Name = "lblShadow";
            this.lblShadow.Location = new System.Drawing.Point(12, 476);
            this.lblShadow.AutoSize = true;
            this.lblShadow.TabIndex = 16;
            //
            // tbOpacity
            //
            this.tbOpacity.Name = "tbOpacity";
            this.tbOpacity.Location = new System.Drawing.Point(12, 500);
            this.tbOpacity.Size = new System.Drawing.Size(236, 28);
            this.tbOpacity.TabIndex = 17;
            this.tbOpacity.ValueChanged += this.TbOpacityValueChanged;
            //
            // tbFilling
            //
            this.tbFilling.Name = "tbFilling";
            this.tbFilling.Location = new System.Drawing.Point(12, 534);
            this.tbFilling.Size = new System.Drawing.Size(236, 28);
            this.tbFilling.TabIndex = 18;
            this.tbFilling.ValueChanged += this.TbFillingValueChanged;
            //
            // tbShadow
            //
            this.tbShadow.Name = "tbShadow";
            this.tbShadow.Location = new System.Drawing.Point(12, 568);
            this.tbShadow.Size = new System.Drawing.Size(236, 28);
            this.tbShadow.TabIndex = 19;
            this.tbShadow.ValueChanged += this.TbShadowValueChanged;
            //
            // btnSetDefault
            //
            this.btnSetDefault.Name = "btnSetDefault";
            this.btnSetDefault.Location = new System.Drawing.Point(12, 602);
            this.btnSetDefault.Size = new System.Drawing.Size(110, 28);
            this.btnSetDefault.TabIndex = 20;
            this.btnSetDefault.Click += this.BtnSetDefault_Click;
            //
            // lblGlowColor
            //
            this.lblGlowColor.Name = "lblGlowColor";
            this.lblGlowColor.Location = new System.Drawing.Point(12, 636);
            this.lblGlowColor.AutoSize = true;
            this.lblGlowColor.TabIndex = 21;
            //
            // btnGlowColor
            //
            this.btnGlowColor.Name = "btnGlowColor";
            this.btnGlowColor.Location = new System.Drawing.Point(12, 660);
            this.btnGlowColor.Size = new System.Drawing.Size(110, 28);
            this.btnGlowColor.TabIndex = 22;
            this.btnGlowColor.SelectedColorChanged += this.BtnGlowColorSelectedColorChanged;
            //
            // tbGlowWidth
            //
            this.tbGlowWidth.Name = "tbGlowWidth";
            this.tbGlowWidth.Location = new System.Drawing.Point(12, 694);
            this.tbGlowWidth.Size = new System.Drawing.Size(236, 28);
            this.tbGlowWidth.TabIndex = 23;
            this.tbGlowWidth.ValueChanged += this.TbGlowWidthValueChanged;
            //
            // lblGlowWidth
            //
            this.lblGlowWidth.Name = "lblGlowWidth";
            this.lblGlowWidth.Location = new System.Drawing.Point(12, 728);
            this.lblGlowWidth.AutoSize = true;
            this.lblGlowWidth.TabIndex = 24;
            //
            // lblGlowBlur
            //
            this.lblGlowBlur.Name = "lblGlowBlur";
            this.lblGlowBlur.Location = new System.Drawing.Point(12, 752);
            this.lblGlowBlur.AutoSize = true;
            this.lblGlowBlur.TabIndex = 25;
            //
            // tbGlowBlur
            //
            this.tbGlowBlur.Name = "tbGlowBlur";
            this.tbGlowBlur.Location = new System.Drawing.Point(12, 776);
            this.tbGlowBlur.Size = new System.Drawing.Size(236, 28);
            this.tbGlowBlur.TabIndex = 26;
            this.tbGlowBlur.ValueChanged += this.TbGlowBlurValueChanged;
            //
            // btnCenterAlign
            //
            this.btnCenterAlign.Name = "btnCenterAlign";
            this.btnCenterAlign.Location = new System.Drawing.Point(12, 810);
            this.btnCenterAlign.Size = new System.Drawing.Size(110, 28);
            this.btnCenterAlign.TabIndex = 27;
            //
            // btnLeftAlign
            //
            this.btnLeftAlign.Name = "btnLeftAlign";
            this.btnLeftAlign.Location = new System.Drawing.Point(12, 844);
            this.btnLeftAlign.Size = new System.Drawing.Size(110, 28);
            this.btnLeftAlign.TabIndex = 28;
            //
            // TextBubbleSettingsForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(260, 640);
            this.AutoScroll = true;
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
            this.Controls.Add(this.tbFilling);
            this.Controls.Add(this.tbOpacity);
            this.Controls.Add(this.lblShadow);
            this.Controls.Add(this.lblFontSize);
            this.Controls.Add(this.lblFilling);
            this.Controls.Add(this.lblOpacity);
            this.Controls.Add(this.lblTextColor);
            this.Controls.Add(this.lblFillColor);
            this.Controls.Add(this.btnRightAlign);
            this.Controls.Add(this.btnUnderline);
            this.Controls.Add(this.btnItalic);
            this.Controls.Add(this.btnBold);
            this.Controls.Add(this.btnFillColor);
            this.Controls.Add(this.btnTextColor);
            this.Controls.Add(this.tbFontSize);
            this.Controls.Add(this.lblTextType);
            this.Controls.Add(this.lblFont);
            this.Controls.Add(this.cbDisplayType);
            this.Controls.Add(this.cbFonts);
            this.Name = "TextBubbleSettingsForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
