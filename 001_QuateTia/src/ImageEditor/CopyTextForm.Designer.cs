// Designer part of CopyTextForm: creates the controls its code uses, laid out plainly in one column,
// and wires the handlers its code defines.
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
            this.SuspendLayout();
            //
            // txtResult
            //
            this.txtResult.Name = "txtResult";
            this.txtResult.Location = new System.Drawing.Point(12, 12);
            this.txtResult.Size = new System.Drawing.Size(220, 23);
            this.txtResult.TabIndex = 0;
            this.txtResult.KeyDown += this.txtResult_KeyDown;
            this.txtResult.MouseWheel += this.TxtResult_MouseWheel;
            //
            // btnCopyAll
            //
            this.btnCopyAll.Name = "btnCopyAll";
            this.btnCopyAll.Location = new System.Drawing.Point(12, 41);
            this.btnCopyAll.Size = new System.Drawing.Size(110, 28);
            this.btnCopyAll.TabIndex = 1;
            //
            // lblLanguages
            //
            this.lblLanguages.Name = "lblLanguages";
            this.lblLanguages.Location = new System.Drawing.Point(12, 75);
            this.lblLanguages.AutoSize = true;
            this.lblLanguages.TabIndex = 2;
            //
            // btnCopySelection
            //
            this.btnCopySelection.Name = "btnCopySelection";
            this.btnCopySelection.Location = new System.Drawing.Point(12, 99);
            this.btnCopySelection.Size = new System.Drawing.Size(110, 28);
            this.btnCopySelection.TabIndex = 3;
            //
            // cbLanguages
            //
            this.cbLanguages.Name = "cbLanguages";
            this.cbLanguages.Location = new System.Drawing.Point(12, 133);
            this.cbLanguages.Size = new System.Drawing.Size(220, 23);
            this.cbLanguages.TabIndex = 4;
            //
            // btnTranslate
            //
            this.btnTranslate.Name = "btnTranslate";
            this.btnTranslate.Location = new System.Drawing.Point(12, 162);
            this.btnTranslate.Size = new System.Drawing.Size(110, 28);
            this.btnTranslate.TabIndex = 5;
            this.btnTranslate.Click += this.BtnTranslate_Click;
            //
            // btnFormat
            //
            this.btnFormat.Name = "btnFormat";
            this.btnFormat.Location = new System.Drawing.Point(12, 196);
            this.btnFormat.Size = new System.Drawing.Size(110, 28);
            this.btnFormat.TabIndex = 6;
            this.btnFormat.Click += this.BtnFormat_Click;
            //
            // CopyTextForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(260, 236);
            this.Controls.Add(this.btnFormat);
            this.Controls.Add(this.btnTranslate);
            this.Controls.Add(this.cbLanguages);
            this.Controls.Add(this.btnCopySelection);
            this.Controls.Add(this.lblLanguages);
            this.Controls.Add(this.btnCopyAll);
            this.Controls.Add(this.txtResult);
            this.Name = "CopyTextForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
