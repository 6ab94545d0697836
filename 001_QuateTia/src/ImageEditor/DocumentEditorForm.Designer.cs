// Designer part of DocumentEditorForm: creates the controls its code uses, laid out plainly in one column,
// and wires the handlers its code defines.
namespace ImageEditor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using QuateTia.Screenpresso;
    using static QuateTia.Screenpresso.CustomSettings;
    using QuateTia.Screenpresso.Properties;
    using QuateTia.RalreTro;

    partial class DocumentEditorForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitle = new Label();
            this.txtTitle = new TextBox();
            this.btnCancel = new XButton();
            this.btnUp = new XButton();
            this.btnDown = new XButton();
            this.lblOutputFileName = new Label();
            this.txtOutputFileName = new TextBox();
            this.btnPdf = new XButton();
            this.btnDocx = new XButton();
            this.lblFiles = new Label();
            this.lblFileType = new Label();
            this.btnOK = new XButton();
            this.contextMenuStrip = new ContextMenuStrip(this.components);
            this.editToolStripMenuItem = new ToolStripMenuItem();
            this.removeToolStripMenuItem = new ToolStripMenuItem();
            this.btnAddImages = new XButton();
            this.listView = new VirtualSelectionListView();
            this.imageList = new ImageList(this.components);
            this.btnHtml = new XButton();
            this.btnSettings = new XButton();
            this.toolTip = new ToolTip(this.components);
            this.btnGif = new XButton();
            this.lnkBuyPro = new LinkLabel();
            this.btnPng = new XButton();
            this.btnJpg = new XButton();
            this.SuspendLayout();
            //
            // lblTitle
            //
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Location = new System.Drawing.Point(12, 12);
            this.lblTitle.AutoSize = true;
            this.lblTitle.TabIndex = 0;
            //
            // txtTitle
            //
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Location = new System.Drawing.Point(12, 36);
            this.txtTitle.Size = new System.Drawing.Size(220, 23);
            this.txtTitle.TabIndex = 1;
            this.txtTitle.TextChanged += this.TxtTitle_TextChanged;
            //
            // btnCancel
            //
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Location = new System.Drawing.Point(12, 65);
            this.btnCancel.Size = new System.Drawing.Size(110, 28);
            this.btnCancel.TabIndex = 2;
            //
            // btnUp
            //
            this.btnUp.Name = "btnUp";
            this.btnUp.Location = new System.Drawing.Point(12, 99);
            this.btnUp.Size = new System.Drawing.Size(110, 28);
            this.btnUp.TabIndex = 3;
            this.btnUp.Click += this.BtnUp_Click;
            //
            // btnDown
            //
            this.btnDown.Name = "btnDown";
            this.btnDown.Location = new System.Drawing.Point(12, 133);
            this.btnDown.Size = new System.Drawing.Size(110, 28);
            this.btnDown.TabIndex = 4;
            this.btnDown.Click += this.BtnDown_Click;
            //
            // lblOutputFileName
            //
            this.lblOutputFileName.Name = "lblOutputFileName";
            this.lblOutputFileName.Location = new System.Drawing.Point(12, 167);
            this.lblOutputFileName.AutoSize = true;
            this.lblOutputFileName.TabIndex = 5;
            //
            // txtOutputFileName
            //
            this.txtOutputFileName.Name = "txtOutputFileName";
            this.txtOutputFileName.Location = new System.Drawing.Point(12, 191);
            this.txtOutputFileName.Size = new System.Drawing.Size(220, 23);
            this.txtOutputFileName.TabIndex = 6;
            //
            // btnPdf
            //
            this.btnPdf.Name = "btnPdf";
            this.btnPdf.Location = new System.Drawing.Point(12, 220);
            this.btnPdf.Size = new System.Drawing.Size(110, 28);
            this.btnPdf.TabIndex = 7;
            //
            // btnDocx
            //
            this.btnDocx.Name = "btnDocx";
            this.btnDocx.Location = new System.Drawing.Point(12, 254);
            this.btnDocx.Size = new System.Drawing.Size(110, 28);
            this.btnDocx.TabIndex = 8;
            //
            // lblFiles
            //
            this.lblFiles.Name = "lblFiles";
            this.lblFiles.Location = new System.Drawing.Point(12, 288);
            this.lblFiles.AutoSize = true;
            this.lblFiles.TabIndex = 9;
            //
            // lblFileType
            //
            this.lblFileType.Name = "lblFileType";
            this.lblFileType.Location = new System.Drawing.Point(12, 312);
            this.lblFileType.AutoSize = true;
            this.lblFileType.TabIndex = 10;
            //
            // btnOK
            //
            this.btnOK.Name = "btnOK";
            this.btnOK.Location = new System.Drawing.Point(12, 336);
            this.btnOK.Size = new System.Drawing.Size(110, 28);
            this.btnOK.TabIndex = 11;
            //
            // btnAddImages
            //
            this.btnAddImages.Name = "btnAddImages";
            this.btnAddImages.Location = new System.Drawing.Point(12, 370);
            this.btnAddImages.Size = new System.Drawing.Size(110, 28);
            this.btnAddImages.TabIndex = 12;
            this.btnAddImages.Click += this.BtnAddImages_Click;
            //
            // listView
            //
            this.listView.Name = "listView";
            this.listView.Location = new System.Drawing.Point(12, 404);
            this.listView.Size = new System.Drawing.Size(236, 80);
            this.listView.TabIndex = 13;
            this.listView.RetrieveVirtualItem += this.ListView_RetrieveVirtualItem;
            this.listView.DragEnter += this.ListView_DragEnter;
            this.listView.DragDrop += this.ListView_DragDrop;
            //
            // btnHtml
            //
            this.btnHtml.Name = "btnHtml";
            this.btnHtml.Location = new System.Drawing.Point(12, 490);
            this.btnHtml.Size = new System.Drawing.Size(110, 28);
            this.btnHtml.TabIndex = 14;
            //
            // btnSettings
            //
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Location = new System.Drawing.Point(12, 524);
            this.btnSettings.Size = new System.Drawing.Size(110, 28);
            this.btnSettings.TabIndex = 15;
            this.btnSettings.Click += this.BtnSettings_Click;
            //
            // btnGif
            //
            this.btnGif.Name = "btnGif";
            this.btnGif.Location = new System.Drawing.Point(12, 558);
            this.btnGif.Size = new System.Drawing.Size(110, 28);
            this.btnGif.TabIndex = 16;
            //
            // lnkBuyPro
            //
            this.lnkBuyPro.Name = "lnkBuyPro";
            this.lnkBuyPro.Location = new System.Drawing.Point(12, 592);
            this.lnkBuyPro.AutoSize = true;
            this.lnkBuyPro.TabIndex = 17;
            this.lnkBuyPro.LinkClicked += this.LnkBuyPro_LinkClicked;
            //
            // btnPng
            //
            this.btnPng.Name = "btnPng";
            this.btnPng.Location = new System.Drawing.Point(12, 616);
            this.btnPng.Size = new System.Drawing.Size(110, 28);
            this.btnPng.TabIndex = 18;
            //
            // btnJpg
            //
            this.btnJpg.Name = "btnJpg";
            this.btnJpg.Location = new System.Drawing.Point(12, 650);
            this.btnJpg.Size = new System.Drawing.Size(110, 28);
            this.btnJpg.TabIndex = 19;
            //
            // DocumentEditorForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(260, 640);
            this.AutoScroll = true;
            this.Controls.Add(this.btnJpg);
            this.Controls.Add(this.btnPng);
            this.Controls.Add(this.lnkBuyPro);
            this.Controls.Add(this.btnGif);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.btnHtml);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.btnAddImages);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblFileType);
            this.Controls.Add(this.lblFiles);
            this.Controls.Add(this.btnDocx);
            this.Controls.Add(this.btnPdf);
            this.Controls.Add(this.txtOutputFileName);
            this.Controls.Add(this.lblOutputFileName);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblTitle);
            this.Name = "DocumentEditorForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
