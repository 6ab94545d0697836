// Designer part of DocumentEditorForm: creates the controls its code uses (title, the list of images,
// output name and type, OK and Cancel) and wires the handlers its code defines.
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
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            //
            // title
            //
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Location = new System.Drawing.Point(12, 39);
            this.lblTitle.AutoSize = true;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Location = new System.Drawing.Point(160, 36);
            this.txtTitle.Size = new System.Drawing.Size(388, 23);
            this.txtTitle.TabIndex = 0;
            this.txtTitle.TextChanged += this.TxtTitle_TextChanged;
            //
            // listView: the images, one page or frame each, in order; Up and Down move the selected one
            //
            this.lblFiles.Name = "lblFiles";
            this.lblFiles.Location = new System.Drawing.Point(12, 70);
            this.lblFiles.AutoSize = true;
            this.imageList.ColorDepth = ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(96, 72);
            this.listView.Name = "listView";
            this.listView.Location = new System.Drawing.Point(12, 92);
            this.listView.Size = new System.Drawing.Size(492, 250);
            this.listView.View = View.LargeIcon;
            this.listView.LargeImageList = this.imageList;
            this.listView.VirtualMode = true;
            this.listView.MultiSelect = false;
            this.listView.HideSelection = false;
            this.listView.AllowDrop = true;
            this.listView.ContextMenuStrip = this.contextMenuStrip;
            this.listView.TabIndex = 1;
            this.listView.RetrieveVirtualItem += this.ListView_RetrieveVirtualItem;
            this.listView.DragEnter += this.ListView_DragEnter;
            this.listView.DragDrop += this.ListView_DragDrop;
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Items.AddRange(new ToolStripItem[] { this.editToolStripMenuItem, this.removeToolStripMenuItem });
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Click += this.EditToolStripMenuItem_Click;
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Click += this.BtnDelete_Click;
            this.btnUp.Name = "btnUp";
            this.btnUp.Location = new System.Drawing.Point(512, 92);
            this.btnUp.Size = new System.Drawing.Size(36, 28);
            this.btnUp.Text = "\u25B2";
            this.btnUp.TabIndex = 2;
            this.btnUp.Click += this.BtnUp_Click;
            this.btnDown.Name = "btnDown";
            this.btnDown.Location = new System.Drawing.Point(512, 124);
            this.btnDown.Size = new System.Drawing.Size(36, 28);
            this.btnDown.Text = "\u25BC";
            this.btnDown.TabIndex = 3;
            this.btnDown.Click += this.BtnDown_Click;
            this.btnAddImages.Name = "btnAddImages";
            this.btnAddImages.Location = new System.Drawing.Point(12, 350);
            this.btnAddImages.Size = new System.Drawing.Size(160, 28);
            this.btnAddImages.TabIndex = 4;
            this.btnAddImages.Click += this.BtnAddImages_Click;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Location = new System.Drawing.Point(180, 350);
            this.btnSettings.Size = new System.Drawing.Size(120, 28);
            this.btnSettings.TabIndex = 5;
            this.btnSettings.Click += this.BtnSettings_Click;
            //
            // output: file name and type (PDF unless another is chosen)
            //
            this.lblOutputFileName.Name = "lblOutputFileName";
            this.lblOutputFileName.Location = new System.Drawing.Point(12, 395);
            this.lblOutputFileName.AutoSize = true;
            this.txtOutputFileName.Name = "txtOutputFileName";
            this.txtOutputFileName.Location = new System.Drawing.Point(160, 392);
            this.txtOutputFileName.Size = new System.Drawing.Size(388, 23);
            this.txtOutputFileName.TabIndex = 6;
            this.lblFileType.Name = "lblFileType";
            this.lblFileType.Location = new System.Drawing.Point(12, 429);
            this.lblFileType.AutoSize = true;
            XButton[] fileTypeButtons = { this.btnPdf, this.btnDocx, this.btnHtml, this.btnGif, this.btnPng, this.btnJpg };
            string[] fileTypes = { "PDF", "DOCX", "HTML", "GIF", "PNG", "JPG" };
            for (int i = 0; i < fileTypeButtons.Length; i++)
            {
                fileTypeButtons[i].Name = "btn" + fileTypes[i][0] + fileTypes[i].Substring(1).ToLowerInvariant();
                fileTypeButtons[i].Text = fileTypes[i];
                fileTypeButtons[i].Location = new System.Drawing.Point(160 + i * 65, 424);
                fileTypeButtons[i].Size = new System.Drawing.Size(60, 28);
                fileTypeButtons[i].TabIndex = 7 + i;
                fileTypeButtons[i].Click += this.BtnFileType_Click;
            }
            this.btnPdf.Checked = true;
            this.lnkBuyPro.Name = "lnkBuyPro";
            this.lnkBuyPro.Location = new System.Drawing.Point(12, 474);
            this.lnkBuyPro.AutoSize = true;
            this.lnkBuyPro.TabIndex = 13;
            this.lnkBuyPro.LinkClicked += this.LnkBuyPro_LinkClicked;
            //
            // OK (the workspace then writes the document) and Cancel; the editor is shown modeless, so
            // both close it themselves
            //
            this.btnOK.Name = "btnOK";
            this.btnOK.Location = new System.Drawing.Point(354, 468);
            this.btnOK.Size = new System.Drawing.Size(94, 28);
            this.btnOK.TabIndex = 14;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Click += this.BtnClose_Click;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Location = new System.Drawing.Point(454, 468);
            this.btnCancel.Size = new System.Drawing.Size(94, 28);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Click += this.BtnClose_Click;
            //
            // DocumentEditorForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(560, 508);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblFiles);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnAddImages);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.lblOutputFileName);
            this.Controls.Add(this.txtOutputFileName);
            this.Controls.Add(this.lblFileType);
            this.Controls.AddRange(fileTypeButtons);
            this.Controls.Add(this.lnkBuyPro);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "DocumentEditorForm";
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
