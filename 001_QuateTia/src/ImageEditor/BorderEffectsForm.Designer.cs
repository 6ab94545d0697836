// Designer part of BorderEffectsForm: creates the controls its code uses, the preview on the left and
// one row a setting on the right (the constructor right-aligns the labels before their controls), and
// wires the handlers its code defines.
namespace ImageEditor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;

    partial class BorderEffectsForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rbShadowLevel = new XTrackBar();
            this.lblShadow = new Label();
            this.rbBkgTransparent = new RadioButton();
            this.preview = new XPictureBox();
            this.tbReflection = new XTrackBar();
            this.lblReflection = new Label();
            this.tbBorderWidth = new XTrackBar();
            this.tbBorderRadius = new XTrackBar();
            this.btnBorderColor = new XColorPickerButton();
            this.rbBkgColor = new RadioButton();
            this.btnBkgColor = new XColorPickerButton();
            this.lblBackground = new Label();
            this.lblBorderRound = new Label();
            this.lblBorderColor = new Label();
            this.lblBorderWidth = new Label();
            this.btnOk = new XButton();
            this.btnCancel = new XButton();
            this.tbReflectionOffset = new XTrackBar();
            this.lblReflectionOffset = new Label();
            this.tbRotateLevel = new XTrackBar();
            this.lblRotation = new Label();
            this.cbBkgAuto = new CheckBox();
            this.lblTorn = new Label();
            this.btnTornTop = new XButton();
            this.btnTornLeft = new XButton();
            this.btnTornBottom = new XButton();
            this.btnTornRight = new XButton();
            this.cbRemoveColors = new CheckBox();
            this.chkShadowOnlyOnTheTightAndBottomSides = new CheckBox();
            this.toolTip = new ToolTip(this.components);
            this.btnPresetDropShadow = new XButton();
            this.lblTornRatio = new Label();
            this.tbTornRatio = new XTrackBar();
            this.SuspendLayout();
            //
            // rbShadowLevel
            //
            this.rbShadowLevel.Name = "rbShadowLevel";
            this.rbShadowLevel.Location = new System.Drawing.Point(480, 36);
            this.rbShadowLevel.Size = new System.Drawing.Size(230, 28);
            this.rbShadowLevel.TabIndex = 0;
            this.rbShadowLevel.ValueChanged += this.RbShadowLevelValueChanged;
            //
            // lblShadow
            //
            this.lblShadow.Name = "lblShadow";
            this.lblShadow.Location = new System.Drawing.Point(470, 42);
            this.lblShadow.AutoSize = true;
            this.lblShadow.TabIndex = 1;
            //
            // rbBkgTransparent
            //
            this.rbBkgTransparent.Name = "rbBkgTransparent";
            this.rbBkgTransparent.Location = new System.Drawing.Point(480, 274);
            this.rbBkgTransparent.Size = new System.Drawing.Size(120, 22);
            this.rbBkgTransparent.TabIndex = 2;
            this.rbBkgTransparent.CheckedChanged += this.RbBkgTransparent_CheckedChanged;
            //
            // preview
            //
            this.preview.Name = "preview";
            this.preview.Location = new System.Drawing.Point(12, 36);
            this.preview.Size = new System.Drawing.Size(340, 408);
            this.preview.TabIndex = 3;
            this.preview.SizeMode = PictureBoxSizeMode.Zoom;
            //
            // tbReflection
            //
            this.tbReflection.Name = "tbReflection";
            this.tbReflection.Location = new System.Drawing.Point(480, 70);
            this.tbReflection.Size = new System.Drawing.Size(270, 28);
            this.tbReflection.TabIndex = 4;
            this.tbReflection.ValueChanged += this.TbReflectionValueChanged;
            //
            // lblReflection
            //
            this.lblReflection.Name = "lblReflection";
            this.lblReflection.Location = new System.Drawing.Point(470, 76);
            this.lblReflection.AutoSize = true;
            this.lblReflection.TabIndex = 5;
            //
            // tbBorderWidth
            //
            this.tbBorderWidth.Name = "tbBorderWidth";
            this.tbBorderWidth.Location = new System.Drawing.Point(480, 172);
            this.tbBorderWidth.Size = new System.Drawing.Size(270, 28);
            this.tbBorderWidth.TabIndex = 6;
            this.tbBorderWidth.ValueChanged += this.TbBorderWidthValueChanged;
            //
            // tbBorderRadius
            //
            this.tbBorderRadius.Name = "tbBorderRadius";
            this.tbBorderRadius.Location = new System.Drawing.Point(480, 206);
            this.tbBorderRadius.Size = new System.Drawing.Size(270, 28);
            this.tbBorderRadius.TabIndex = 7;
            //
            // btnBorderColor
            //
            this.btnBorderColor.Name = "btnBorderColor";
            this.btnBorderColor.Location = new System.Drawing.Point(480, 240);
            this.btnBorderColor.Size = new System.Drawing.Size(110, 28);
            this.btnBorderColor.TabIndex = 8;
            this.btnBorderColor.SelectedColorChanged += this.BtnBorderColorSelectedColorChanged;
            //
            // rbBkgColor
            //
            this.rbBkgColor.Name = "rbBkgColor";
            this.rbBkgColor.Location = new System.Drawing.Point(606, 274);
            this.rbBkgColor.Size = new System.Drawing.Size(80, 22);
            this.rbBkgColor.TabIndex = 9;
            this.rbBkgColor.CheckedChanged += this.RbBkgColorCheckedChanged;
            //
            // btnBkgColor
            //
            this.btnBkgColor.Name = "btnBkgColor";
            this.btnBkgColor.Location = new System.Drawing.Point(690, 271);
            this.btnBkgColor.Size = new System.Drawing.Size(60, 28);
            this.btnBkgColor.TabIndex = 10;
            this.btnBkgColor.SelectedColorChanged += this.BtnBkgColorSelectedColorChanged;
            //
            // lblBackground
            //
            this.lblBackground.Name = "lblBackground";
            this.lblBackground.Location = new System.Drawing.Point(470, 280);
            this.lblBackground.AutoSize = true;
            this.lblBackground.TabIndex = 11;
            //
            // lblBorderRound
            //
            this.lblBorderRound.Name = "lblBorderRound";
            this.lblBorderRound.Location = new System.Drawing.Point(470, 212);
            this.lblBorderRound.AutoSize = true;
            this.lblBorderRound.TabIndex = 12;
            //
            // lblBorderColor
            //
            this.lblBorderColor.Name = "lblBorderColor";
            this.lblBorderColor.Location = new System.Drawing.Point(470, 246);
            this.lblBorderColor.AutoSize = true;
            this.lblBorderColor.TabIndex = 13;
            //
            // lblBorderWidth
            //
            this.lblBorderWidth.Name = "lblBorderWidth";
            this.lblBorderWidth.Location = new System.Drawing.Point(470, 178);
            this.lblBorderWidth.AutoSize = true;
            this.lblBorderWidth.TabIndex = 14;
            //
            // btnOk
            //
            this.btnOk.Name = "btnOk";
            this.btnOk.Location = new System.Drawing.Point(550, 450);
            this.btnOk.Size = new System.Drawing.Size(94, 28);
            this.btnOk.TabIndex = 15;
            this.btnOk.Click += this.BtnOk_Click;
            this.btnOk.DialogResult = DialogResult.OK;
            //
            // btnCancel
            //
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Location = new System.Drawing.Point(650, 450);
            this.btnCancel.Size = new System.Drawing.Size(94, 28);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            //
            // tbReflectionOffset
            //
            this.tbReflectionOffset.Name = "tbReflectionOffset";
            this.tbReflectionOffset.Location = new System.Drawing.Point(480, 104);
            this.tbReflectionOffset.Size = new System.Drawing.Size(270, 28);
            this.tbReflectionOffset.TabIndex = 17;
            this.tbReflectionOffset.ValueChanged += this.TbReflectionOffset_ValueChanged;
            //
            // lblReflectionOffset
            //
            this.lblReflectionOffset.Name = "lblReflectionOffset";
            this.lblReflectionOffset.Location = new System.Drawing.Point(470, 110);
            this.lblReflectionOffset.AutoSize = true;
            this.lblReflectionOffset.TabIndex = 18;
            //
            // tbRotateLevel
            //
            this.tbRotateLevel.Name = "tbRotateLevel";
            this.tbRotateLevel.Location = new System.Drawing.Point(480, 138);
            this.tbRotateLevel.Size = new System.Drawing.Size(270, 28);
            this.tbRotateLevel.TabIndex = 19;
            this.tbRotateLevel.ValueChanged += this.TbRotateLevel_ValueChanged;
            //
            // lblRotation
            //
            this.lblRotation.Name = "lblRotation";
            this.lblRotation.Location = new System.Drawing.Point(470, 144);
            this.lblRotation.AutoSize = true;
            this.lblRotation.TabIndex = 20;
            //
            // cbBkgAuto
            //
            this.cbBkgAuto.Name = "cbBkgAuto";
            this.cbBkgAuto.Location = new System.Drawing.Point(480, 308);
            this.cbBkgAuto.Size = new System.Drawing.Size(270, 22);
            this.cbBkgAuto.TabIndex = 21;
            this.cbBkgAuto.CheckedChanged += this.CbBkgAuto_CheckedChanged;
            //
            // lblTorn
            //
            this.lblTorn.Name = "lblTorn";
            this.lblTorn.Location = new System.Drawing.Point(470, 348);
            this.lblTorn.AutoSize = true;
            this.lblTorn.TabIndex = 22;
            //
            // btnTornTop
            //
            this.btnTornTop.Name = "btnTornTop";
            this.btnTornTop.Location = new System.Drawing.Point(480, 342);
            this.btnTornTop.Size = new System.Drawing.Size(30, 28);
            this.btnTornTop.TabIndex = 23;
            this.btnTornTop.Click += this.BtnTornTop_Click;
            this.btnTornTop.Text = "\u25B2";
            //
            // btnTornLeft
            //
            this.btnTornLeft.Name = "btnTornLeft";
            this.btnTornLeft.Location = new System.Drawing.Point(514, 342);
            this.btnTornLeft.Size = new System.Drawing.Size(30, 28);
            this.btnTornLeft.TabIndex = 24;
            this.btnTornLeft.Click += this.BtnTornLeft_Click;
            this.btnTornLeft.Text = "\u25C0";
            //
            // btnTornBottom
            //
            this.btnTornBottom.Name = "btnTornBottom";
            this.btnTornBottom.Location = new System.Drawing.Point(548, 342);
            this.btnTornBottom.Size = new System.Drawing.Size(30, 28);
            this.btnTornBottom.TabIndex = 25;
            this.btnTornBottom.Click += this.BtnTornBottom_Click;
            this.btnTornBottom.Text = "\u25BC";
            //
            // btnTornRight
            //
            this.btnTornRight.Name = "btnTornRight";
            this.btnTornRight.Location = new System.Drawing.Point(582, 342);
            this.btnTornRight.Size = new System.Drawing.Size(30, 28);
            this.btnTornRight.TabIndex = 26;
            this.btnTornRight.Click += this.BtnTornRight_Click;
            this.btnTornRight.Text = "\u25B6";
            //
            // cbRemoveColors
            //
            this.cbRemoveColors.Name = "cbRemoveColors";
            this.cbRemoveColors.Location = new System.Drawing.Point(480, 410);
            this.cbRemoveColors.Size = new System.Drawing.Size(270, 22);
            this.cbRemoveColors.TabIndex = 27;
            this.cbRemoveColors.Click += this.CbRemoveColors_Click;
            //
            // chkShadowOnlyOnTheTightAndBottomSides
            //
            this.chkShadowOnlyOnTheTightAndBottomSides.Name = "chkShadowOnlyOnTheTightAndBottomSides";
            this.chkShadowOnlyOnTheTightAndBottomSides.Location = new System.Drawing.Point(716, 39);
            this.chkShadowOnlyOnTheTightAndBottomSides.Size = new System.Drawing.Size(34, 22);
            this.chkShadowOnlyOnTheTightAndBottomSides.TabIndex = 28;
            this.chkShadowOnlyOnTheTightAndBottomSides.CheckedChanged += this.ChkShadowOnlyOnTheTightAndBottomSides_CheckedChanged;
            //
            // btnPresetDropShadow
            //
            this.btnPresetDropShadow.Name = "btnPresetDropShadow";
            this.btnPresetDropShadow.Location = new System.Drawing.Point(12, 450);
            this.btnPresetDropShadow.Size = new System.Drawing.Size(180, 28);
            this.btnPresetDropShadow.TabIndex = 29;
            this.btnPresetDropShadow.Click += this.BtnPresetDropShadow_Click;
            //
            // lblTornRatio
            //
            this.lblTornRatio.Name = "lblTornRatio";
            this.lblTornRatio.Location = new System.Drawing.Point(470, 382);
            this.lblTornRatio.AutoSize = true;
            this.lblTornRatio.TabIndex = 30;
            //
            // tbTornRatio
            //
            this.tbTornRatio.Name = "tbTornRatio";
            this.tbTornRatio.Location = new System.Drawing.Point(480, 376);
            this.tbTornRatio.Size = new System.Drawing.Size(270, 28);
            this.tbTornRatio.TabIndex = 31;
            this.tbTornRatio.ValueChanged += this.TbTornRatio_ValueChanged;
            //
            // BorderEffectsForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(756, 490);
            this.StartPosition = FormStartPosition.CenterParent;
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tbTornRatio);
            this.Controls.Add(this.lblTornRatio);
            this.Controls.Add(this.btnPresetDropShadow);
            this.Controls.Add(this.chkShadowOnlyOnTheTightAndBottomSides);
            this.Controls.Add(this.cbRemoveColors);
            this.Controls.Add(this.btnTornRight);
            this.Controls.Add(this.btnTornBottom);
            this.Controls.Add(this.btnTornLeft);
            this.Controls.Add(this.btnTornTop);
            this.Controls.Add(this.lblTorn);
            this.Controls.Add(this.cbBkgAuto);
            this.Controls.Add(this.lblRotation);
            this.Controls.Add(this.tbRotateLevel);
            this.Controls.Add(this.lblReflectionOffset);
            this.Controls.Add(this.tbReflectionOffset);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblBorderWidth);
            this.Controls.Add(this.lblBorderColor);
            this.Controls.Add(this.lblBorderRound);
            this.Controls.Add(this.lblBackground);
            this.Controls.Add(this.btnBkgColor);
            this.Controls.Add(this.rbBkgColor);
            this.Controls.Add(this.btnBorderColor);
            this.Controls.Add(this.tbBorderRadius);
            this.Controls.Add(this.tbBorderWidth);
            this.Controls.Add(this.lblReflection);
            this.Controls.Add(this.tbReflection);
            this.Controls.Add(this.preview);
            this.Controls.Add(this.rbBkgTransparent);
            this.Controls.Add(this.lblShadow);
            this.Controls.Add(this.rbShadowLevel);
            this.Name = "BorderEffectsForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
