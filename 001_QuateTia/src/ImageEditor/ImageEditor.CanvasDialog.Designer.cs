// Designer part of CanvasDialog: creates the controls its code uses, laid out plainly in one column,
// and wires the handlers its code defines.
namespace ImageEditor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;

    partial class CanvasDialog
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelBkgColor = new Panel();
            this.btnBackColor = new XColorPickerButton();
            this.lblCanvasColor = new Label();
            this.rbTransparentBkg = new RadioButton();
            this.rbColorBkg = new RadioButton();
            this.panelAnchor = new Panel();
            this.btnSW = new XButton();
            this.btnS = new XButton();
            this.btnSE = new XButton();
            this.btnE = new XButton();
            this.btnNE = new XButton();
            this.btnCenter = new XButton();
            this.btnW = new XButton();
            this.btnN = new XButton();
            this.btnNW = new XButton();
            this.btnCancel = new XButton();
            this.btnOk = new XButton();
            this.lblAnchor = new Label();
            this.panelManualSize = new Panel();
            this.lblResize = new Label();
            this.txtWidth = new TextBox();
            this.label1 = new Label();
            this.rbWidthAndHeight = new RadioButton();
            this.cbPourcentage = new ComboBox();
            this.rbPercentage = new RadioButton();
            this.lbPourcentage = new Label();
            this.txtHeight = new TextBox();
            this.panelSizeMode = new Panel();
            this.rbFixedSize = new RadioButton();
            this.rbAutoSize = new RadioButton();
            this.lblReSizeMode = new Label();
            this.lbCurrentSize = new Label();
            this.lblCurrentSize = new Label();
            this.errorProvider = new ErrorProvider(this.components);
            this.SuspendLayout();
            //
            // panelBkgColor
            //
            this.panelBkgColor.Name = "panelBkgColor";
            this.panelBkgColor.Location = new System.Drawing.Point(12, 12);
            this.panelBkgColor.Size = new System.Drawing.Size(236, 80);
            this.panelBkgColor.TabIndex = 0;
            //
            // btnBackColor
            //
            this.btnBackColor.Name = "btnBackColor";
            this.btnBackColor.Location = new System.Drawing.Point(12, 98);
            this.btnBackColor.Size = new System.Drawing.Size(110, 28);
            this.btnBackColor.TabIndex = 1;
            //
            // lblCanvasColor
            //
            this.lblCanvasColor.Name = "lblCanvasColor";
            this.lblCanvasColor.Location = new System.Drawing.Point(12, 132);
            this.lblCanvasColor.AutoSize = true;
            this.lblCanvasColor.TabIndex = 2;
            //
            // rbTransparentBkg
            //
            this.rbTransparentBkg.Name = "rbTransparentBkg";
            this.rbTransparentBkg.Location = new System.Drawing.Point(12, 156);
            this.rbTransparentBkg.Size = new System.Drawing.Size(220, 22);
            this.rbTransparentBkg.TabIndex = 3;
            //
            // rbColorBkg
            //
            this.rbColorBkg.Name = "rbColorBkg";
            this.rbColorBkg.Location = new System.Drawing.Point(12, 184);
            this.rbColorBkg.Size = new System.Drawing.Size(220, 22);
            this.rbColorBkg.TabIndex = 4;
            //
            // panelAnchor
            //
            this.panelAnchor.Name = "panelAnchor";
            this.panelAnchor.Location = new System.Drawing.Point(12, 212);
            this.panelAnchor.Size = new System.Drawing.Size(236, 80);
            this.panelAnchor.TabIndex = 5;
            //
            // btnSW
            //
            this.btnSW.Name = "btnSW";
            this.btnSW.Location = new System.Drawing.Point(12, 298);
            this.btnSW.Size = new System.Drawing.Size(110, 28);
            this.btnSW.TabIndex = 6;
            //
            // btnS
            //
            this.btnS.Name = "btnS";
            this.btnS.Location = new System.Drawing.Point(12, 332);
            this.btnS.Size = new System.Drawing.Size(110, 28);
            this.btnS.TabIndex = 7;
            //
            // btnSE
            //
            this.btnSE.Name = "btnSE";
            this.btnSE.Location = new System.Drawing.Point(12, 366);
            this.btnSE.Size = new System.Drawing.Size(110, 28);
            this.btnSE.TabIndex = 8;
            //
            // btnE
            //
            this.btnE.Name = "btnE";
            this.btnE.Location = new System.Drawing.Point(12, 400);
            this.btnE.Size = new System.Drawing.Size(110, 28);
            this.btnE.TabIndex = 9;
            //
            // btnNE
            //
            this.btnNE.Name = "btnNE";
            this.btnNE.Location = new System.Drawing.Point(12, 434);
            this.btnNE.Size = new System.Drawing.Size(110, 28);
            this.btnNE.TabIndex = 10;
            //
            // btnCenter
            //
            this.btnCenter.Name = "btnCenter";
            this.btnCenter.Location = new System.Drawing.Point(12, 468);
            this.btnCenter.Size = new System.Drawing.Size(110, 28);
            this.btnCenter.TabIndex = 11;
            //
            // btnW
            //
            this.btnW.Name = "btnW";
            this.btnW.Location = new System.Drawing.Point(12, 502);
            this.btnW.Size = new System.Drawing.Size(110, 28);
            this.btnW.TabIndex = 12;
            //
            // btnN
            //
            this.btnN.Name = "btnN";
            this.btnN.Location = new System.Drawing.Point(12, 536);
            this.btnN.Size = new System.Drawing.Size(110, 28);
            this.btnN.TabIndex = 13;
            //
            // btnNW
            //
            this.btnNW.Name = "btnNW";
            this.btnNW.Location = new System.Drawing.Point(12, 570);
            this.btnNW.Size = new System.Drawing.Size(110, 28);
            this.btnNW.TabIndex = 14;
            //
            // btnCancel
            //
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Location = new System.Drawing.Point(12, 604);
            this.btnCancel.Size = new System.Drawing.Size(110, 28);
            this.btnCancel.TabIndex = 15;
            //
            // btnOk
            //
            this.btnOk.Name = "btnOk";
            this.btnOk.Location = new System.Drawing.Point(12, 638);
            this.btnOk.Size = new System.Drawing.Size(110, 28);
            this.btnOk.TabIndex = 16;
            //
            // lblAnchor
            //
            this.lblAnchor.Name = "lblAnchor";
            this.lblAnchor.Location = new System.Drawing.Point(12, 672);
            this.lblAnchor.AutoSize = true;
            this.lblAnchor.TabIndex = 17;
            //
            // panelManualSize
            //
            this.panelManualSize.Name = "panelManualSize";
            this.panelManualSize.Location = new System.Drawing.Point(12, 696);
            this.panelManualSize.Size = new System.Drawing.Size(236, 80);
            this.panelManualSize.TabIndex = 18;
            //
            // lblResize
            //
            this.lblResize.Name = "lblResize";
            this.lblResize.Location = new System.Drawing.Point(12, 782);
            this.lblResize.AutoSize = true;
            this.lblResize.TabIndex = 19;
            //
            // txtWidth
            //
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Location = new System.Drawing.Point(12, 806);
            this.txtWidth.Size = new System.Drawing.Size(220, 23);
            this.txtWidth.TabIndex = 20;
            //
            // label1
            //
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(12, 835);
            this.label1.AutoSize = true;
            this.label1.TabIndex = 21;
            //
            // rbWidthAndHeight
            //
            this.rbWidthAndHeight.Name = "rbWidthAndHeight";
            this.rbWidthAndHeight.Location = new System.Drawing.Point(12, 859);
            this.rbWidthAndHeight.Size = new System.Drawing.Size(220, 22);
            this.rbWidthAndHeight.TabIndex = 22;
            //
            // cbPourcentage
            //
            this.cbPourcentage.Name = "cbPourcentage";
            this.cbPourcentage.Location = new System.Drawing.Point(12, 887);
            this.cbPourcentage.Size = new System.Drawing.Size(220, 23);
            this.cbPourcentage.TabIndex = 23;
            //
            // rbPercentage
            //
            this.rbPercentage.Name = "rbPercentage";
            this.rbPercentage.Location = new System.Drawing.Point(12, 916);
            this.rbPercentage.Size = new System.Drawing.Size(220, 22);
            this.rbPercentage.TabIndex = 24;
            //
            // lbPourcentage
            //
            this.lbPourcentage.Name = "lbPourcentage";
            this.lbPourcentage.Location = new System.Drawing.Point(12, 944);
            this.lbPourcentage.AutoSize = true;
            this.lbPourcentage.TabIndex = 25;
            //
            // txtHeight
            //
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Location = new System.Drawing.Point(12, 968);
            this.txtHeight.Size = new System.Drawing.Size(220, 23);
            this.txtHeight.TabIndex = 26;
            //
            // panelSizeMode
            //
            this.panelSizeMode.Name = "panelSizeMode";
            this.panelSizeMode.Location = new System.Drawing.Point(12, 997);
            this.panelSizeMode.Size = new System.Drawing.Size(236, 80);
            this.panelSizeMode.TabIndex = 27;
            //
            // rbFixedSize
            //
            this.rbFixedSize.Name = "rbFixedSize";
            this.rbFixedSize.Location = new System.Drawing.Point(12, 1083);
            this.rbFixedSize.Size = new System.Drawing.Size(220, 22);
            this.rbFixedSize.TabIndex = 28;
            //
            // rbAutoSize
            //
            this.rbAutoSize.Name = "rbAutoSize";
            this.rbAutoSize.Location = new System.Drawing.Point(12, 1111);
            this.rbAutoSize.Size = new System.Drawing.Size(220, 22);
            this.rbAutoSize.TabIndex = 29;
            //
            // lblReSizeMode
            //
            this.lblReSizeMode.Name = "lblReSizeMode";
            this.lblReSizeMode.Location = new System.Drawing.Point(12, 1139);
            this.lblReSizeMode.AutoSize = true;
            this.lblReSizeMode.TabIndex = 30;
            //
            // lbCurrentSize
            //
            this.lbCurrentSize.Name = "lbCurrentSize";
            this.lbCurrentSize.Location = new System.Drawing.Point(12, 1163);
            this.lbCurrentSize.AutoSize = true;
            this.lbCurrentSize.TabIndex = 31;
            //
            // lblCurrentSize
            //
            this.lblCurrentSize.Name = "lblCurrentSize";
            this.lblCurrentSize.Location = new System.Drawing.Point(12, 1187);
            this.lblCurrentSize.AutoSize = true;
            this.lblCurrentSize.TabIndex = 32;
            //
            // handlers
            //
            foreach (Control anchorButton in new Control[] { this.btnNW, this.btnN, this.btnNE, this.btnW, this.btnCenter, this.btnE, this.btnSW, this.btnS, this.btnSE })
            {
                anchorButton.Click += this.OnAnchorButtonClick;
            }

            this.rbAutoSize.CheckedChanged += this.OnAutoSizeCheckedChanged;
            this.rbFixedSize.CheckedChanged += this.OnFixedSizeCheckedChanged;
            this.rbColorBkg.CheckedChanged += this.OnColorBackgroundCheckedChanged;
            this.rbTransparentBkg.CheckedChanged += this.OnTransparentBackgroundCheckedChanged;
            this.cbPourcentage.TextChanged += this.OnPercentageTextChanged;
            this.cbPourcentage.SelectedIndexChanged += this.OnPercentageSelectedIndexChanged;
            this.rbPercentage.CheckedChanged += this.OnPercentageModeCheckedChanged;
            this.rbWidthAndHeight.CheckedChanged += this.OnWidthAndHeightModeCheckedChanged;
            this.txtWidth.TextChanged += this.OnWidthTextChanged;
            this.txtHeight.TextChanged += this.OnHeightTextChanged;
            this.btnBackColor.SelectedColorChanged += this.OnBackColorSelected;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.FormClosing += this.ValidateOnClosing;
            //
            // CanvasDialog
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(260, 1217);
            this.Controls.Add(this.lblCurrentSize);
            this.Controls.Add(this.lbCurrentSize);
            this.Controls.Add(this.lblReSizeMode);
            this.Controls.Add(this.rbAutoSize);
            this.Controls.Add(this.rbFixedSize);
            this.Controls.Add(this.panelSizeMode);
            this.Controls.Add(this.txtHeight);
            this.Controls.Add(this.lbPourcentage);
            this.Controls.Add(this.rbPercentage);
            this.Controls.Add(this.cbPourcentage);
            this.Controls.Add(this.rbWidthAndHeight);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtWidth);
            this.Controls.Add(this.lblResize);
            this.Controls.Add(this.panelManualSize);
            this.Controls.Add(this.lblAnchor);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNW);
            this.Controls.Add(this.btnN);
            this.Controls.Add(this.btnW);
            this.Controls.Add(this.btnCenter);
            this.Controls.Add(this.btnNE);
            this.Controls.Add(this.btnE);
            this.Controls.Add(this.btnSE);
            this.Controls.Add(this.btnS);
            this.Controls.Add(this.btnSW);
            this.Controls.Add(this.panelAnchor);
            this.Controls.Add(this.rbColorBkg);
            this.Controls.Add(this.rbTransparentBkg);
            this.Controls.Add(this.lblCanvasColor);
            this.Controls.Add(this.btnBackColor);
            this.Controls.Add(this.panelBkgColor);
            this.Name = "CanvasDialog";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
