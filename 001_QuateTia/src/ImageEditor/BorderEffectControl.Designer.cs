// Designer part of BorderEffectControl: creates the controls its code uses, laid out plainly in one column,
// and wires the handlers its code defines.
namespace ImageEditor
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using QuateTia;
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;
    using Microsoft.Win32;

    partial class BorderEffectControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageList = new ImageList(this.components);
            this.btnNone = new XButton();
            this.btnOuterColor = new XColorPickerButton();
            this.tbCornerRadius = new XTrackBar();
            this.btnTornTop = new XButton();
            this.btnTornBottom = new XButton();
            this.btnTornLeft = new XButton();
            this.btnTornRight = new XButton();
            this.tbInnerWidth = new XTrackBar();
            this.tbOuterWidth = new XTrackBar();
            this.label1 = new Label();
            this.lblBorderWidth = new Label();
            this.lblBorderRound = new Label();
            this.lblTorn = new Label();
            this.btnInnerColor = new XColorPickerButton();
            this.label2 = new Label();
            this.tbMiddleWidth = new XTrackBar();
            this.btnMiddleColor = new XColorPickerButton();
            this.SuspendLayout();
            //
            // btnNone
            //
            this.btnNone.Name = "btnNone";
            this.btnNone.Location = new System.Drawing.Point(12, 12);
            this.btnNone.Size = new System.Drawing.Size(110, 28);
            this.btnNone.TabIndex = 0;
            //
            // btnOuterColor
            //
            this.btnOuterColor.Name = "btnOuterColor";
            this.btnOuterColor.Location = new System.Drawing.Point(12, 46);
            this.btnOuterColor.Size = new System.Drawing.Size(110, 28);
            this.btnOuterColor.TabIndex = 1;
            //
            // tbCornerRadius
            //
            this.tbCornerRadius.Name = "tbCornerRadius";
            this.tbCornerRadius.Location = new System.Drawing.Point(12, 80);
            this.tbCornerRadius.Size = new System.Drawing.Size(236, 28);
            this.tbCornerRadius.TabIndex = 2;
            //
            // btnTornTop
            //
            this.btnTornTop.Name = "btnTornTop";
            this.btnTornTop.Location = new System.Drawing.Point(12, 114);
            this.btnTornTop.Size = new System.Drawing.Size(110, 28);
            this.btnTornTop.TabIndex = 3;
            this.btnTornTop.Click += this.BtnTornTop_Click;
            //
            // btnTornBottom
            //
            this.btnTornBottom.Name = "btnTornBottom";
            this.btnTornBottom.Location = new System.Drawing.Point(12, 148);
            this.btnTornBottom.Size = new System.Drawing.Size(110, 28);
            this.btnTornBottom.TabIndex = 4;
            this.btnTornBottom.Click += this.BtnTornBottom_Click;
            //
            // btnTornLeft
            //
            this.btnTornLeft.Name = "btnTornLeft";
            this.btnTornLeft.Location = new System.Drawing.Point(12, 182);
            this.btnTornLeft.Size = new System.Drawing.Size(110, 28);
            this.btnTornLeft.TabIndex = 5;
            this.btnTornLeft.Click += this.BtnTornLeft_Click;
            //
            // btnTornRight
            //
            this.btnTornRight.Name = "btnTornRight";
            this.btnTornRight.Location = new System.Drawing.Point(12, 216);
            this.btnTornRight.Size = new System.Drawing.Size(110, 28);
            this.btnTornRight.TabIndex = 6;
            this.btnTornRight.Click += this.BtnTornRight_Click;
            //
            // tbInnerWidth
            //
            this.tbInnerWidth.Name = "tbInnerWidth";
            this.tbInnerWidth.Location = new System.Drawing.Point(12, 250);
            this.tbInnerWidth.Size = new System.Drawing.Size(236, 28);
            this.tbInnerWidth.TabIndex = 7;
            //
            // tbOuterWidth
            //
            this.tbOuterWidth.Name = "tbOuterWidth";
            this.tbOuterWidth.Location = new System.Drawing.Point(12, 284);
            this.tbOuterWidth.Size = new System.Drawing.Size(236, 28);
            this.tbOuterWidth.TabIndex = 8;
            //
            // label1
            //
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(12, 318);
            this.label1.AutoSize = true;
            this.label1.TabIndex = 9;
            //
            // lblBorderWidth
            //
            this.lblBorderWidth.Name = "lblBorderWidth";
            this.lblBorderWidth.Location = new System.Drawing.Point(12, 342);
            this.lblBorderWidth.AutoSize = true;
            this.lblBorderWidth.TabIndex = 10;
            //
            // lblBorderRound
            //
            this.lblBorderRound.Name = "lblBorderRound";
            this.lblBorderRound.Location = new System.Drawing.Point(12, 366);
            this.lblBorderRound.AutoSize = true;
            this.lblBorderRound.TabIndex = 11;
            //
            // lblTorn
            //
            this.lblTorn.Name = "lblTorn";
            this.lblTorn.Location = new System.Drawing.Point(12, 390);
            this.lblTorn.AutoSize = true;
            this.lblTorn.TabIndex = 12;
            //
            // btnInnerColor
            //
            this.btnInnerColor.Name = "btnInnerColor";
            this.btnInnerColor.Location = new System.Drawing.Point(12, 414);
            this.btnInnerColor.Size = new System.Drawing.Size(110, 28);
            this.btnInnerColor.TabIndex = 13;
            //
            // label2
            //
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(12, 448);
            this.label2.AutoSize = true;
            this.label2.TabIndex = 14;
            //
            // tbMiddleWidth
            //
            this.tbMiddleWidth.Name = "tbMiddleWidth";
            this.tbMiddleWidth.Location = new System.Drawing.Point(12, 472);
            this.tbMiddleWidth.Size = new System.Drawing.Size(236, 28);
            this.tbMiddleWidth.TabIndex = 15;
            //
            // btnMiddleColor
            //
            this.btnMiddleColor.Name = "btnMiddleColor";
            this.btnMiddleColor.Location = new System.Drawing.Point(12, 506);
            this.btnMiddleColor.Size = new System.Drawing.Size(110, 28);
            this.btnMiddleColor.TabIndex = 16;
            //
            // BorderEffectControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(260, 546);
            this.Controls.Add(this.btnMiddleColor);
            this.Controls.Add(this.tbMiddleWidth);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnInnerColor);
            this.Controls.Add(this.lblTorn);
            this.Controls.Add(this.lblBorderRound);
            this.Controls.Add(this.lblBorderWidth);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbOuterWidth);
            this.Controls.Add(this.tbInnerWidth);
            this.Controls.Add(this.btnTornRight);
            this.Controls.Add(this.btnTornLeft);
            this.Controls.Add(this.btnTornBottom);
            this.Controls.Add(this.btnTornTop);
            this.Controls.Add(this.tbCornerRadius);
            this.Controls.Add(this.btnOuterColor);
            this.Controls.Add(this.btnNone);
            this.Name = "BorderEffectControl";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
