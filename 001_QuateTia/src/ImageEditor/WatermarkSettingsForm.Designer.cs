// Designer part of WatermarkSettingsForm: creates the controls its code uses, laid out plainly in one column,
// and wires the handlers its code defines.
namespace ImageEditor
{
    using QuateTia;
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using CaptureCommands = ImageEditing.CaptureService;
    using CaptureResultExtensions = ImageEditing.CaptureResultExtensions;

    partial class WatermarkSettingsForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCancel = new XButton();
            this.btnOk = new XButton();
            this.txtText = new TextBox();
            this.lblMessage = new Label();
            this.chkUseImage = new CheckBox();
            this.chkUseAText = new CheckBox();
            this.btnTextSW = new XButton();
            this.btnTextS = new XButton();
            this.btnTextSE = new XButton();
            this.btnTextE = new XButton();
            this.btnTextNE = new XButton();
            this.btnTextCenter = new XButton();
            this.btnTextW = new XButton();
            this.btnTextN = new XButton();
            this.btnTextNW = new XButton();
            this.btnImageNW = new XButton();
            this.btnImageN = new XButton();
            this.btnImageW = new XButton();
            this.btnImageCenter = new XButton();
            this.btnImageNE = new XButton();
            this.btnImageE = new XButton();
            this.btnImageSE = new XButton();
            this.btnImageS = new XButton();
            this.btnImageSW = new XButton();
            this.pbImage = new XPictureBox();
            this.btnImageConfigure = new XButton();
            this.btnTextConfigure = new XButton();
            this.btnTextAdvanced = new XButton();
            this.pbSample = new XPictureBox();
            this.btnImageBrowse = new XButton();
            this.btnSampleBrowse = new XButton();
            this.chkUseATimestamp = new CheckBox();
            this.SuspendLayout();
            //
            // btnCancel
            //
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Location = new System.Drawing.Point(12, 12);
            this.btnCancel.Size = new System.Drawing.Size(110, 28);
            this.btnCancel.TabIndex = 0;
            //
            // btnOk
            //
            this.btnOk.Name = "btnOk";
            this.btnOk.Location = new System.Drawing.Point(12, 46);
            this.btnOk.Size = new System.Drawing.Size(110, 28);
            this.btnOk.TabIndex = 1;
            //
            // txtText
            //
            this.txtText.Name = "txtText";
            this.txtText.Location = new System.Drawing.Point(12, 80);
            this.txtText.Size = new System.Drawing.Size(220, 23);
            this.txtText.TabIndex = 2;
            this.txtText.TextChanged += this.TxtText_TextChanged;
            //
            // lblMessage
            //
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Location = new System.Drawing.Point(12, 109);
            this.lblMessage.AutoSize = true;
            this.lblMessage.TabIndex = 3;
            //
            // chkUseImage
            //
            this.chkUseImage.Name = "chkUseImage";
            this.chkUseImage.Location = new System.Drawing.Point(12, 133);
            this.chkUseImage.Size = new System.Drawing.Size(220, 22);
            this.chkUseImage.TabIndex = 4;
            this.chkUseImage.CheckedChanged += this.ChkUseImage_CheckedChanged;
            //
            // chkUseAText
            //
            this.chkUseAText.Name = "chkUseAText";
            this.chkUseAText.Location = new System.Drawing.Point(12, 161);
            this.chkUseAText.Size = new System.Drawing.Size(220, 22);
            this.chkUseAText.TabIndex = 5;
            this.chkUseAText.CheckedChanged += this.ChkUseAText_CheckedChanged;
            //
            // btnTextSW
            //
            this.btnTextSW.Name = "btnTextSW";
            this.btnTextSW.Location = new System.Drawing.Point(12, 189);
            this.btnTextSW.Size = new System.Drawing.Size(110, 28);
            this.btnTextSW.TabIndex = 6;
            //
            // btnTextS
            //
            this.btnTextS.Name = "btnTextS";
            this.btnTextS.Location = new System.Drawing.Point(12, 223);
            this.btnTextS.Size = new System.Drawing.Size(110, 28);
            this.btnTextS.TabIndex = 7;
            //
            // btnTextSE
            //
            this.btnTextSE.Name = "btnTextSE";
            this.btnTextSE.Location = new System.Drawing.Point(12, 257);
            this.btnTextSE.Size = new System.Drawing.Size(110, 28);
            this.btnTextSE.TabIndex = 8;
            //
            // btnTextE
            //
            this.btnTextE.Name = "btnTextE";
            this.btnTextE.Location = new System.Drawing.Point(12, 291);
            this.btnTextE.Size = new System.Drawing.Size(110, 28);
            this.btnTextE.TabIndex = 9;
            //
            // btnTextNE
            //
            this.btnTextNE.Name = "btnTextNE";
            this.btnTextNE.Location = new System.Drawing.Point(12, 325);
            this.btnTextNE.Size = new System.Drawing.Size(110, 28);
            this.btnTextNE.TabIndex = 10;
            //
            // btnTextCenter
            //
            this.btnTextCenter.Name = "btnTextCenter";
            this.btnTextCenter.Location = new System.Drawing.Point(12, 359);
            this.btnTextCenter.Size = new System.Drawing.Size(110, 28);
            this.btnTextCenter.TabIndex = 11;
            //
            // btnTextW
            //
            this.btnTextW.Name = "btnTextW";
            this.btnTextW.Location = new System.Drawing.Point(12, 393);
            this.btnTextW.Size = new System.Drawing.Size(110, 28);
            this.btnTextW.TabIndex = 12;
            //
            // btnTextN
            //
            this.btnTextN.Name = "btnTextN";
            this.btnTextN.Location = new System.Drawing.Point(12, 427);
            this.btnTextN.Size = new System.Drawing.Size(110, 28);
            this.btnTextN.TabIndex = 13;
            //
            // btnTextNW
            //
            this.btnTextNW.Name = "btnTextNW";
            this.btnTextNW.Location = new System.Drawing.Point(12, 461);
            this.btnTextNW.Size = new System.Drawing.Size(110, 28);
            this.btnTextNW.TabIndex = 14;
            //
            // btnImageNW
            //
            this.btnImageNW.Name = "btnImageNW";
            this.btnImageNW.Location = new System.Drawing.Point(12, 495);
            this.btnImageNW.Size = new System.Drawing.Size(110, 28);
            this.btnImageNW.TabIndex = 15;
            //
            // btnImageN
            //
            this.btnImageN.Name = "btnImageN";
            this.btnImageN.Location = new System.Drawing.Point(12, 529);
            this.btnImageN.Size = new System.Drawing.Size(110, 28);
            this.btnImageN.TabIndex = 16;
            //
            // btnImageW
            //
            this.btnImageW.Name = "btnImageW";
            this.btnImageW.Location = new System.Drawing.Point(12, 563);
            this.btnImageW.Size = new System.Drawing.Size(110, 28);
            this.btnImageW.TabIndex = 17;
            //
            // btnImageCenter
            //
            this.btnImageCenter.Name = "btnImageCenter";
            this.btnImageCenter.Location = new System.Drawing.Point(12, 597);
            this.btnImageCenter.Size = new System.Drawing.Size(110, 28);
            this.btnImageCenter.TabIndex = 18;
            //
            // btnImageNE
            //
            this.btnImageNE.Name = "btnImageNE";
            this.btnImageNE.Location = new System.Drawing.Point(12, 631);
            this.btnImageNE.Size = new System.Drawing.Size(110, 28);
            this.btnImageNE.TabIndex = 19;
            //
            // btnImageE
            //
            this.btnImageE.Name = "btnImageE";
            this.btnImageE.Location = new System.Drawing.Point(12, 665);
            this.btnImageE.Size = new System.Drawing.Size(110, 28);
            this.btnImageE.TabIndex = 20;
            //
            // btnImageSE
            //
            this.btnImageSE.Name = "btnImageSE";
            this.btnImageSE.Location = new System.Drawing.Point(12, 699);
            this.btnImageSE.Size = new System.Drawing.Size(110, 28);
            this.btnImageSE.TabIndex = 21;
            //
            // btnImageS
            //
            this.btnImageS.Name = "btnImageS";
            this.btnImageS.Location = new System.Drawing.Point(12, 733);
            this.btnImageS.Size = new System.Drawing.Size(110, 28);
            this.btnImageS.TabIndex = 22;
            //
            // btnImageSW
            //
            this.btnImageSW.Name = "btnImageSW";
            this.btnImageSW.Location = new System.Drawing.Point(12, 767);
            this.btnImageSW.Size = new System.Drawing.Size(110, 28);
            this.btnImageSW.TabIndex = 23;
            //
            // pbImage
            //
            this.pbImage.Name = "pbImage";
            this.pbImage.Location = new System.Drawing.Point(12, 801);
            this.pbImage.Size = new System.Drawing.Size(236, 80);
            this.pbImage.TabIndex = 24;
            this.pbImage.Click += this.PbImage_Click;
            this.pbImage.DragEnter += this.PbImage_DragEnter;
            this.pbImage.DragDrop += this.PbImage_DragDrop;
            //
            // btnImageConfigure
            //
            this.btnImageConfigure.Name = "btnImageConfigure";
            this.btnImageConfigure.Location = new System.Drawing.Point(12, 887);
            this.btnImageConfigure.Size = new System.Drawing.Size(110, 28);
            this.btnImageConfigure.TabIndex = 25;
            this.btnImageConfigure.Click += this.BtnImageConfigure_Click;
            //
            // btnTextConfigure
            //
            this.btnTextConfigure.Name = "btnTextConfigure";
            this.btnTextConfigure.Location = new System.Drawing.Point(12, 921);
            this.btnTextConfigure.Size = new System.Drawing.Size(110, 28);
            this.btnTextConfigure.TabIndex = 26;
            this.btnTextConfigure.Click += this.BtnTextConfigure_Click;
            //
            // btnTextAdvanced
            //
            this.btnTextAdvanced.Name = "btnTextAdvanced";
            this.btnTextAdvanced.Location = new System.Drawing.Point(12, 955);
            this.btnTextAdvanced.Size = new System.Drawing.Size(110, 28);
            this.btnTextAdvanced.TabIndex = 27;
            this.btnTextAdvanced.Click += this.BtnTextAdvanced_Click;
            //
            // pbSample
            //
            this.pbSample.Name = "pbSample";
            this.pbSample.Location = new System.Drawing.Point(12, 989);
            this.pbSample.Size = new System.Drawing.Size(236, 80);
            this.pbSample.TabIndex = 28;
            this.pbSample.DragEnter += this.PbSample_DragEnter;
            this.pbSample.DragDrop += this.PbSample_DragDrop;
            //
            // btnImageBrowse
            //
            this.btnImageBrowse.Name = "btnImageBrowse";
            this.btnImageBrowse.Location = new System.Drawing.Point(12, 1075);
            this.btnImageBrowse.Size = new System.Drawing.Size(110, 28);
            this.btnImageBrowse.TabIndex = 29;
            //
            // btnSampleBrowse
            //
            this.btnSampleBrowse.Name = "btnSampleBrowse";
            this.btnSampleBrowse.Location = new System.Drawing.Point(12, 1109);
            this.btnSampleBrowse.Size = new System.Drawing.Size(110, 28);
            this.btnSampleBrowse.TabIndex = 30;
            this.btnSampleBrowse.Click += this.BtnSampleBrowse_Click;
            //
            // chkUseATimestamp
            //
            this.chkUseATimestamp.Name = "chkUseATimestamp";
            this.chkUseATimestamp.Location = new System.Drawing.Point(12, 1143);
            this.chkUseATimestamp.Size = new System.Drawing.Size(220, 22);
            this.chkUseATimestamp.TabIndex = 31;
            this.chkUseATimestamp.CheckedChanged += this.ChkUseATimestamp_CheckedChanged;
            //
            // WatermarkSettingsForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(260, 640);
            this.AutoScroll = true;
            this.Controls.Add(this.chkUseATimestamp);
            this.Controls.Add(this.btnSampleBrowse);
            this.Controls.Add(this.btnImageBrowse);
            this.Controls.Add(this.pbSample);
            this.Controls.Add(this.btnTextAdvanced);
            this.Controls.Add(this.btnTextConfigure);
            this.Controls.Add(this.btnImageConfigure);
            this.Controls.Add(this.pbImage);
            this.Controls.Add(this.btnImageSW);
            this.Controls.Add(this.btnImageS);
            this.Controls.Add(this.btnImageSE);
            this.Controls.Add(this.btnImageE);
            this.Controls.Add(this.btnImageNE);
            this.Controls.Add(this.btnImageCenter);
            this.Controls.Add(this.btnImageW);
            this.Controls.Add(this.btnImageN);
            this.Controls.Add(this.btnImageNW);
            this.Controls.Add(this.btnTextNW);
            this.Controls.Add(this.btnTextN);
            this.Controls.Add(this.btnTextW);
            this.Controls.Add(this.btnTextCenter);
            this.Controls.Add(this.btnTextNE);
            this.Controls.Add(this.btnTextE);
            this.Controls.Add(this.btnTextSE);
            this.Controls.Add(this.btnTextS);
            this.Controls.Add(this.btnTextSW);
            this.Controls.Add(this.chkUseAText);
            this.Controls.Add(this.chkUseImage);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Name = "WatermarkSettingsForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
