// Designer part of CanvasDialog: creates the controls its code uses, in the groups its code enables
// together (size mode, fixed size, anchor, background colour), and wires the handlers its code defines.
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
            this.panelSizeMode.SuspendLayout();
            this.panelManualSize.SuspendLayout();
            this.panelAnchor.SuspendLayout();
            this.panelBkgColor.SuspendLayout();
            this.SuspendLayout();
            //
            // current size
            //
            this.lblCurrentSize.Name = "lblCurrentSize";
            this.lblCurrentSize.Location = new System.Drawing.Point(12, 36);
            this.lblCurrentSize.AutoSize = true;
            this.lblCurrentSize.TabIndex = 0;
            this.lbCurrentSize.Name = "lbCurrentSize";
            this.lbCurrentSize.Location = new System.Drawing.Point(220, 36);
            this.lbCurrentSize.AutoSize = true;
            this.lbCurrentSize.TabIndex = 1;
            //
            // panelSizeMode: automatic or fixed size
            //
            this.lblReSizeMode.Name = "lblReSizeMode";
            this.lblReSizeMode.Location = new System.Drawing.Point(0, 0);
            this.lblReSizeMode.AutoSize = true;
            this.rbAutoSize.Name = "rbAutoSize";
            this.rbAutoSize.Location = new System.Drawing.Point(10, 22);
            this.rbAutoSize.Size = new System.Drawing.Size(190, 22);
            this.rbAutoSize.TabIndex = 0;
            this.rbFixedSize.Name = "rbFixedSize";
            this.rbFixedSize.Location = new System.Drawing.Point(208, 22);
            this.rbFixedSize.Size = new System.Drawing.Size(200, 22);
            this.rbFixedSize.TabIndex = 1;
            this.panelSizeMode.Name = "panelSizeMode";
            this.panelSizeMode.Location = new System.Drawing.Point(12, 60);
            this.panelSizeMode.Size = new System.Drawing.Size(416, 48);
            this.panelSizeMode.TabIndex = 2;
            this.panelSizeMode.Controls.Add(this.lblReSizeMode);
            this.panelSizeMode.Controls.Add(this.rbAutoSize);
            this.panelSizeMode.Controls.Add(this.rbFixedSize);
            //
            // panelManualSize: the fixed size, as a percentage or as width x height
            //
            this.lblResize.Name = "lblResize";
            this.lblResize.Location = new System.Drawing.Point(0, 0);
            this.lblResize.AutoSize = true;
            this.rbPercentage.Name = "rbPercentage";
            this.rbPercentage.Location = new System.Drawing.Point(10, 22);
            this.rbPercentage.Size = new System.Drawing.Size(150, 22);
            this.rbPercentage.TabIndex = 0;
            this.cbPourcentage.Name = "cbPourcentage";
            this.cbPourcentage.Location = new System.Drawing.Point(170, 22);
            this.cbPourcentage.Size = new System.Drawing.Size(90, 23);
            this.cbPourcentage.Items.AddRange(new object[] { "50 %", "75 %", "125 %", "150 %", "200 %" });
            this.cbPourcentage.TabIndex = 1;
            this.lbPourcentage.Name = "lbPourcentage";
            this.lbPourcentage.Location = new System.Drawing.Point(270, 25);
            this.lbPourcentage.AutoSize = true;
            this.rbWidthAndHeight.Name = "rbWidthAndHeight";
            this.rbWidthAndHeight.Location = new System.Drawing.Point(10, 54);
            this.rbWidthAndHeight.Size = new System.Drawing.Size(150, 22);
            this.rbWidthAndHeight.TabIndex = 2;
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Location = new System.Drawing.Point(170, 54);
            this.txtWidth.Size = new System.Drawing.Size(60, 23);
            this.txtWidth.TabIndex = 3;
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(236, 57);
            this.label1.AutoSize = true;
            this.label1.Text = "x";
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Location = new System.Drawing.Point(252, 54);
            this.txtHeight.Size = new System.Drawing.Size(60, 23);
            this.txtHeight.TabIndex = 4;
            this.panelManualSize.Name = "panelManualSize";
            this.panelManualSize.Location = new System.Drawing.Point(12, 114);
            this.panelManualSize.Size = new System.Drawing.Size(416, 84);
            this.panelManualSize.TabIndex = 3;
            this.panelManualSize.Controls.Add(this.lblResize);
            this.panelManualSize.Controls.Add(this.rbPercentage);
            this.panelManualSize.Controls.Add(this.cbPourcentage);
            this.panelManualSize.Controls.Add(this.lbPourcentage);
            this.panelManualSize.Controls.Add(this.rbWidthAndHeight);
            this.panelManualSize.Controls.Add(this.txtWidth);
            this.panelManualSize.Controls.Add(this.label1);
            this.panelManualSize.Controls.Add(this.txtHeight);
            //
            // panelAnchor: where the picture stays in a fixed-size canvas, nine buttons in a square
            //
            this.lblAnchor.Name = "lblAnchor";
            this.lblAnchor.Location = new System.Drawing.Point(0, 0);
            this.lblAnchor.AutoSize = true;
            XButton[] anchorButtons = { this.btnNW, this.btnN, this.btnNE, this.btnW, this.btnCenter, this.btnE, this.btnSW, this.btnS, this.btnSE };
            string[] anchorNames = { "btnNW", "btnN", "btnNE", "btnW", "btnCenter", "btnE", "btnSW", "btnS", "btnSE" };
            string[] anchorArrows = { "\u2196", "\u2191", "\u2197", "\u2190", "\u2022", "\u2192", "\u2199", "\u2193", "\u2198" };
            for (int i = 0; i < anchorButtons.Length; i++)
            {
                anchorButtons[i].Name = anchorNames[i];
                anchorButtons[i].Text = anchorArrows[i];
                anchorButtons[i].Location = new System.Drawing.Point(10 + i % 3 * 32, 22 + i / 3 * 32);
                anchorButtons[i].Size = new System.Drawing.Size(30, 30);
                anchorButtons[i].TabIndex = i;
                this.panelAnchor.Controls.Add(anchorButtons[i]);
            }
            this.panelAnchor.Name = "panelAnchor";
            this.panelAnchor.Location = new System.Drawing.Point(12, 204);
            this.panelAnchor.Size = new System.Drawing.Size(416, 120);
            this.panelAnchor.TabIndex = 4;
            this.panelAnchor.Controls.Add(this.lblAnchor);
            //
            // panelBkgColor: the colour of the added margins
            //
            this.lblCanvasColor.Name = "lblCanvasColor";
            this.lblCanvasColor.Location = new System.Drawing.Point(0, 0);
            this.lblCanvasColor.AutoSize = true;
            this.rbTransparentBkg.Name = "rbTransparentBkg";
            this.rbTransparentBkg.Location = new System.Drawing.Point(10, 22);
            this.rbTransparentBkg.Size = new System.Drawing.Size(190, 22);
            this.rbTransparentBkg.TabIndex = 0;
            this.rbColorBkg.Name = "rbColorBkg";
            this.rbColorBkg.Location = new System.Drawing.Point(10, 50);
            this.rbColorBkg.Size = new System.Drawing.Size(120, 22);
            this.rbColorBkg.TabIndex = 1;
            this.btnBackColor.Name = "btnBackColor";
            this.btnBackColor.Location = new System.Drawing.Point(140, 47);
            this.btnBackColor.Size = new System.Drawing.Size(110, 28);
            this.btnBackColor.Enabled = false;
            this.btnBackColor.TabIndex = 2;
            this.panelBkgColor.Name = "panelBkgColor";
            this.panelBkgColor.Location = new System.Drawing.Point(12, 330);
            this.panelBkgColor.Size = new System.Drawing.Size(416, 80);
            this.panelBkgColor.TabIndex = 5;
            this.panelBkgColor.Controls.Add(this.lblCanvasColor);
            this.panelBkgColor.Controls.Add(this.rbTransparentBkg);
            this.panelBkgColor.Controls.Add(this.rbColorBkg);
            this.panelBkgColor.Controls.Add(this.btnBackColor);
            //
            // OK and Cancel
            //
            this.btnOk.Name = "btnOk";
            this.btnOk.Location = new System.Drawing.Point(234, 422);
            this.btnOk.Size = new System.Drawing.Size(94, 28);
            this.btnOk.TabIndex = 6;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Location = new System.Drawing.Point(334, 422);
            this.btnCancel.Size = new System.Drawing.Size(94, 28);
            this.btnCancel.TabIndex = 7;
            //
            // handlers
            //
            foreach (Control anchorButton in anchorButtons)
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
            this.ClientSize = new System.Drawing.Size(440, 462);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.lblCurrentSize);
            this.Controls.Add(this.lbCurrentSize);
            this.Controls.Add(this.panelSizeMode);
            this.Controls.Add(this.panelManualSize);
            this.Controls.Add(this.panelAnchor);
            this.Controls.Add(this.panelBkgColor);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Name = "CanvasDialog";
            this.panelSizeMode.ResumeLayout(false);
            this.panelManualSize.ResumeLayout(false);
            this.panelAnchor.ResumeLayout(false);
            this.panelBkgColor.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
