// Designer part of CopyTextForm: creates the controls its code uses (the text above; language, line
// breaks, translate and the two copy-and-close buttons below) and wires the handlers its code defines.
namespace ImageEditor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using QuateTia;
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;

    partial class CopyTextForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider = new ErrorProvider(this.components);
            this.txtResult = new TextBox();
            this.btnCopyAll = new XButton();
            this.lblLanguages = new Label();
            this.btnCopySelection = new XButton();
            this.cbLanguages = new ComboBox();
            this.btnTranslate = new XButton();
            this.translateContextMenuStrip = new ContextMenuStrip(this.components);
            this.tsConfigure = new ToolStripMenuItem();
            this.btnFormat = new XButton();
            this.toolTip1 = new ToolTip(this.components);
            this.translateContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            //
            // txtResult: the recognised text, one line a line of the picture
            //
            this.txtResult.Name = "txtResult";
            this.txtResult.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtResult.Location = new System.Drawing.Point(12, 36);
            this.txtResult.Size = new System.Drawing.Size(576, 280);
            this.txtResult.Multiline = true;
            this.txtResult.ScrollBars = ScrollBars.Both;
            this.txtResult.WordWrap = false;
            this.txtResult.TabIndex = 0;
            this.txtResult.KeyDown += this.txtResult_KeyDown;
            this.txtResult.MouseWheel += this.TxtResult_MouseWheel;
            //
            // lblLanguages, cbLanguages: the OCR language (choosing another runs OCR again)
            //
            this.lblLanguages.Name = "lblLanguages";
            this.lblLanguages.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblLanguages.Location = new System.Drawing.Point(12, 331);
            this.lblLanguages.AutoSize = true;
            this.cbLanguages.Name = "cbLanguages";
            this.cbLanguages.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cbLanguages.Location = new System.Drawing.Point(100, 327);
            this.cbLanguages.Size = new System.Drawing.Size(120, 23);
            this.cbLanguages.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLanguages.TabIndex = 1;
            //
            // btnFormat: removes the line breaks
            //
            this.btnFormat.Name = "btnFormat";
            this.btnFormat.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnFormat.Location = new System.Drawing.Point(228, 324);
            this.btnFormat.Size = new System.Drawing.Size(32, 28);
            this.btnFormat.Text = "\u00B6";
            this.btnFormat.TabIndex = 2;
            this.btnFormat.Click += this.BtnFormat_Click;
            //
            // btnTranslate, with Configure on its context menu
            //
            this.btnTranslate.Name = "btnTranslate";
            this.btnTranslate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnTranslate.Location = new System.Drawing.Point(266, 324);
            this.btnTranslate.Size = new System.Drawing.Size(170, 28);
            this.btnTranslate.TabIndex = 3;
            this.btnTranslate.ContextMenuStrip = this.translateContextMenuStrip;
            this.btnTranslate.Click += this.BtnTranslate_Click;
            this.translateContextMenuStrip.Name = "translateContextMenuStrip";
            this.translateContextMenuStrip.Items.AddRange(new ToolStripItem[] { this.tsConfigure });
            this.tsConfigure.Name = "tsConfigure";
            this.tsConfigure.Click += this.TsConfigure_Click;
            //
            // btnCopySelection, btnCopyAll: copy and close
            //
            this.btnCopySelection.Name = "btnCopySelection";
            this.btnCopySelection.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCopySelection.Location = new System.Drawing.Point(288, 362);
            this.btnCopySelection.Size = new System.Drawing.Size(148, 28);
            this.btnCopySelection.TabIndex = 4;
            this.btnCopySelection.DialogResult = DialogResult.OK;
            this.btnCopySelection.Click += this.BtnCopySelectionClose_Click;
            this.btnCopyAll.Name = "btnCopyAll";
            this.btnCopyAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCopyAll.Location = new System.Drawing.Point(440, 362);
            this.btnCopyAll.Size = new System.Drawing.Size(148, 28);
            this.btnCopyAll.TabIndex = 5;
            this.btnCopyAll.DialogResult = DialogResult.OK;
            this.btnCopyAll.Click += this.BtnCopyAllClose_Click;
            //
            // CopyTextForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(600, 402);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.lblLanguages);
            this.Controls.Add(this.cbLanguages);
            this.Controls.Add(this.btnFormat);
            this.Controls.Add(this.btnTranslate);
            this.Controls.Add(this.btnCopySelection);
            this.Controls.Add(this.btnCopyAll);
            this.Name = "CopyTextForm";
            this.translateContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
