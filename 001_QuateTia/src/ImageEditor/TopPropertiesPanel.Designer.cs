// Designer part of TopPropertiesPanel: creates the controls its code uses (title and description on the left,
// help and close buttons on the right)
// and wires the handlers its code defines.
namespace ImageEditor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;

    partial class TopPropertiesPanel
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitle = new XLabelText();
            this.lblDescriptionAbove = new XLabelText();
            this.btnClose = new XButton();
            this.btnHelp = new XButton();
            this.toolTip = new ToolTip(this.components);
            this.SuspendLayout();
            //
            // lblTitle
            //
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Location = new System.Drawing.Point(8, 4);
            this.lblTitle.Size = new System.Drawing.Size(520, 26);
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblTitle.Font = new System.Drawing.Font(this.Font.FontFamily, 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.TabIndex = 0;
            //
            // lblDescriptionAbove
            //
            this.lblDescriptionAbove.Name = "lblDescriptionAbove";
            this.lblDescriptionAbove.Location = new System.Drawing.Point(8, 32);
            this.lblDescriptionAbove.Size = new System.Drawing.Size(520, 40);
            this.lblDescriptionAbove.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblDescriptionAbove.TabIndex = 1;
            //
            // btnClose
            //
            this.btnClose.Name = "btnClose";
            this.btnClose.Location = new System.Drawing.Point(568, 4);
            this.btnClose.Size = new System.Drawing.Size(24, 24);
            this.btnClose.Text = "x";
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.TabIndex = 2;
            this.btnClose.Click += this.BtnClose_Click;
            //
            // btnHelp
            //
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Location = new System.Drawing.Point(540, 4);
            this.btnHelp.Size = new System.Drawing.Size(24, 24);
            this.btnHelp.Text = "?";
            this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Click += this.BtnHelp_Click;
            //
            // TopPropertiesPanel
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(600, 76);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblDescriptionAbove);
            this.Controls.Add(this.lblTitle);
            this.Name = "TopPropertiesPanel";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
