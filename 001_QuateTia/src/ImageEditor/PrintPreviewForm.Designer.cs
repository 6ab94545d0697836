// Designer part of PrintPreviewForm: creates the controls its code uses, laid out plainly in one column,
// and wires the handlers its code defines.
namespace ImageEditor
{
    using System;
    using System.Diagnostics;
    using System.Drawing.Printing;
    using System.Reflection;
    using System.Windows.Forms;
    using QuateTia;
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;

    partial class PrintPreviewForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rbPortrait = new RadioButton();
            this.rbLandscape = new RadioButton();
            this.lblPrintOrientation = new Label();
            this.printPreviewControl = new PrintPreviewControl();
            this.btnCancel = new XButton();
            this.btnPrint = new XButton();
            this.rbAutomatic = new RadioButton();
            this.chkFitToPage = new CheckBox();
            this.lblPosition = new Label();
            this.btnSW = new XButton();
            this.btnS = new XButton();
            this.btnSE = new XButton();
            this.btnE = new XButton();
            this.btnNE = new XButton();
            this.btnCenter = new XButton();
            this.btnW = new XButton();
            this.btnN = new XButton();
            this.btnNW = new XButton();
            this.lblImageDim = new Label();
            this.lblZoom = new Label();
            this.tbSZoom = new XTrackBar();
            this.chkFilename = new CheckBox();
            this.btnChangePrinter = new XButton();
            this.chkFilenameAtBottomRight = new CheckBox();
            this.lblPrinterName = new Label();
            this.SuspendLayout();
            //
            // rbPortrait
            //
            this.rbPortrait.Name = "rbPortrait";
            this.rbPortrait.Location = new System.Drawing.Point(12, 12);
            this.rbPortrait.Size = new System.Drawing.Size(220, 22);
            this.rbPortrait.TabIndex = 0;
            this.rbPortrait.CheckedChanged += this.RbPortrait_CheckedChanged;
            //
            // rbLandscape
            //
            this.rbLandscape.Name = "rbLandscape";
            this.rbLandscape.Location = new System.Drawing.Point(12, 40);
            this.rbLandscape.Size = new System.Drawing.Size(220, 22);
            this.rbLandscape.TabIndex = 1;
            this.rbLandscape.CheckedChanged += this.RbLandscape_CheckedChanged;
            //
            // lblPrintOrientation
            //
            this.lblPrintOrientation.Name = "lblPrintOrientation";
            this.lblPrintOrientation.Location = new System.Drawing.Point(12, 68);
            this.lblPrintOrientation.AutoSize = true;
            this.lblPrintOrientation.TabIndex = 2;
            //
            // printPreviewControl
            //
            this.printPreviewControl.Name = "printPreviewControl";
            this.printPreviewControl.Location = new System.Drawing.Point(12, 92);
            this.printPreviewControl.Size = new System.Drawing.Size(236, 80);
            this.printPreviewControl.TabIndex = 3;
            //
            // btnCancel
            //
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Location = new System.Drawing.Point(12, 178);
            this.btnCancel.Size = new System.Drawing.Size(110, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            //
            // btnPrint
            //
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Location = new System.Drawing.Point(12, 212);
            this.btnPrint.Size = new System.Drawing.Size(110, 28);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.DialogResult = DialogResult.OK;
            this.btnPrint.Click += this.BtnPrint_Click;
            //
            // rbAutomatic
            //
            this.rbAutomatic.Name = "rbAutomatic";
            this.rbAutomatic.Location = new System.Drawing.Point(12, 246);
            this.rbAutomatic.Size = new System.Drawing.Size(220, 22);
            this.rbAutomatic.TabIndex = 6;
            this.rbAutomatic.CheckedChanged += this.RbAutomatic_CheckedChanged;
            //
            // chkFitToPage
            //
            this.chkFitToPage.Name = "chkFitToPage";
            this.chkFitToPage.Location = new System.Drawing.Point(12, 274);
            this.chkFitToPage.Size = new System.Drawing.Size(220, 22);
            this.chkFitToPage.TabIndex = 7;
            this.chkFitToPage.CheckedChanged += this.ChkFitToPage_CheckedChanged;
            //
            // lblPosition
            //
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Location = new System.Drawing.Point(12, 302);
            this.lblPosition.AutoSize = true;
            this.lblPosition.TabIndex = 8;
            //
            // btnSW
            //
            this.btnSW.Name = "btnSW";
            this.btnSW.Location = new System.Drawing.Point(12, 326);
            this.btnSW.Size = new System.Drawing.Size(110, 28);
            this.btnSW.TabIndex = 9;
            //
            // btnS
            //
            this.btnS.Name = "btnS";
            this.btnS.Location = new System.Drawing.Point(12, 360);
            this.btnS.Size = new System.Drawing.Size(110, 28);
            this.btnS.TabIndex = 10;
            //
            // btnSE
            //
            this.btnSE.Name = "btnSE";
            this.btnSE.Location = new System.Drawing.Point(12, 394);
            this.btnSE.Size = new System.Drawing.Size(110, 28);
            this.btnSE.TabIndex = 11;
            //
            // btnE
            //
            this.btnE.Name = "btnE";
            this.btnE.Location = new System.Drawing.Point(12, 428);
            this.btnE.Size = new System.Drawing.Size(110, 28);
            this.btnE.TabIndex = 12;
            //
            // btnNE
            //
            this.btnNE.Name = "btnNE";
            this.btnNE.Location = new System.Drawing.Point(12, 462);
            this.btnNE.Size = new System.Drawing.Size(110, 28);
            this.btnNE.TabIndex = 13;
            //
            // btnCenter
            //
            this.btnCenter.Name = "btnCenter";
            this.btnCenter.Location = new System.Drawing.Point(12, 496);
            this.btnCenter.Size = new System.Drawing.Size(110, 28);
            this.btnCenter.TabIndex = 14;
            //
            // btnW
            //
            this.btnW.Name = "btnW";
            this.btnW.Location = new System.Drawing.Point(12, 530);
            this.btnW.Size = new System.Drawing.Size(110, 28);
            this.btnW.TabIndex = 15;
            //
            // btnN
            //
            this.btnN.Name = "btnN";
            this.btnN.Location = new System.Drawing.Point(12, 564);
            this.btnN.Size = new System.Drawing.Size(110, 28);
            this.btnN.TabIndex = 16;
            //
            // btnNW
            //
            this.btnNW.Name = "btnNW";
            this.btnNW.Location = new System.Drawing.Point(12, 598);
            this.btnNW.Size = new System.Drawing.Size(110, 28);
            this.btnNW.TabIndex = 17;
            //
            // lblImageDim
            //
            this.lblImageDim.Name = "lblImageDim";
            this.lblImageDim.Location = new System.Drawing.Point(12, 632);
            this.lblImageDim.AutoSize = true;
            this.lblImageDim.TabIndex = 18;
            //
            // lblZoom
            //
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.Location = new System.Drawing.Point(12, 656);
            this.lblZoom.AutoSize = true;
            this.lblZoom.TabIndex = 19;
            //
            // tbSZoom
            //
            this.tbSZoom.Name = "tbSZoom";
            this.tbSZoom.Location = new System.Drawing.Point(12, 680);
            this.tbSZoom.Size = new System.Drawing.Size(236, 28);
            this.tbSZoom.TabIndex = 20;
            //
            // chkFilename
            //
            this.chkFilename.Name = "chkFilename";
            this.chkFilename.Location = new System.Drawing.Point(12, 714);
            this.chkFilename.Size = new System.Drawing.Size(220, 22);
            this.chkFilename.TabIndex = 21;
            this.chkFilename.CheckedChanged += this.ChkFilename_CheckedChanged;
            //
            // btnChangePrinter
            //
            this.btnChangePrinter.Name = "btnChangePrinter";
            this.btnChangePrinter.Location = new System.Drawing.Point(12, 742);
            this.btnChangePrinter.Size = new System.Drawing.Size(110, 28);
            this.btnChangePrinter.TabIndex = 22;
            this.btnChangePrinter.Click += this.BtnChangePrinter_Click;
            //
            // chkFilenameAtBottomRight
            //
            this.chkFilenameAtBottomRight.Name = "chkFilenameAtBottomRight";
            this.chkFilenameAtBottomRight.Location = new System.Drawing.Point(12, 776);
            this.chkFilenameAtBottomRight.Size = new System.Drawing.Size(220, 22);
            this.chkFilenameAtBottomRight.TabIndex = 23;
            this.chkFilenameAtBottomRight.CheckedChanged += this.ChkFilenameAtBottomRight_CheckedChanged;
            //
            // lblPrinterName
            //
            this.lblPrinterName.Name = "lblPrinterName";
            this.lblPrinterName.Location = new System.Drawing.Point(12, 804);
            this.lblPrinterName.AutoSize = true;
            this.lblPrinterName.TabIndex = 24;
            //
            // PrintPreviewForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(260, 640);
            this.AutoScroll = true;
            this.Controls.Add(this.lblPrinterName);
            this.Controls.Add(this.chkFilenameAtBottomRight);
            this.Controls.Add(this.btnChangePrinter);
            this.Controls.Add(this.chkFilename);
            this.Controls.Add(this.tbSZoom);
            this.Controls.Add(this.lblZoom);
            this.Controls.Add(this.lblImageDim);
            this.Controls.Add(this.btnNW);
            this.Controls.Add(this.btnN);
            this.Controls.Add(this.btnW);
            this.Controls.Add(this.btnCenter);
            this.Controls.Add(this.btnNE);
            this.Controls.Add(this.btnE);
            this.Controls.Add(this.btnSE);
            this.Controls.Add(this.btnS);
            this.Controls.Add(this.btnSW);
            this.Controls.Add(this.lblPosition);
            this.Controls.Add(this.chkFitToPage);
            this.Controls.Add(this.rbAutomatic);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.printPreviewControl);
            this.Controls.Add(this.lblPrintOrientation);
            this.Controls.Add(this.rbLandscape);
            this.Controls.Add(this.rbPortrait);
            this.Name = "PrintPreviewForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
