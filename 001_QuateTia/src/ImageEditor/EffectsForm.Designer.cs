// Designer part of EffectsForm: creates the controls its code uses, laid out plainly in one column,
// and wires the handlers its code defines.
namespace ImageEditor
{
    using System.Windows.Forms;
    using System.Drawing;
    using System;
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;

    partial class EffectsForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.preview = new QuateTia.RalreTro.XPictureBox();
            this.btnCancel = new QuateTia.RalreTro.XButton();
            this.btnOk = new QuateTia.RalreTro.XButton();
            this.panelWhiteBckg = new System.Windows.Forms.Panel();
            this.panelTransparentBckg = new System.Windows.Forms.Panel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnBorder = new QuateTia.RalreTro.XButton();
            this.btnShadow = new QuateTia.RalreTro.XButton();
            this.btnExtra = new QuateTia.RalreTro.XButton();
            this.Presets = new QuateTia.RalreTro.XButton();
            this.btnReflection = new QuateTia.RalreTro.XButton();
            this.SuspendLayout();
            //
            // preview
            //
            this.preview.Name = "preview";
            this.preview.Location = new System.Drawing.Point(12, 12);
            this.preview.Size = new System.Drawing.Size(236, 80);
            this.preview.TabIndex = 0;
            //
            // btnCancel
            //
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Location = new System.Drawing.Point(12, 98);
            this.btnCancel.Size = new System.Drawing.Size(110, 28);
            this.btnCancel.TabIndex = 1;
            //
            // btnOk
            //
            this.btnOk.Name = "btnOk";
            this.btnOk.Location = new System.Drawing.Point(12, 132);
            this.btnOk.Size = new System.Drawing.Size(110, 28);
            this.btnOk.TabIndex = 2;
            this.btnOk.Click += this.BtnOk_Click;
            //
            // panelWhiteBckg
            //
            this.panelWhiteBckg.Name = "panelWhiteBckg";
            this.panelWhiteBckg.Location = new System.Drawing.Point(12, 166);
            this.panelWhiteBckg.Size = new System.Drawing.Size(236, 80);
            this.panelWhiteBckg.TabIndex = 3;
            this.panelWhiteBckg.MouseClick += this.PanelWhiteBckg_MouseClick;
            //
            // panelTransparentBckg
            //
            this.panelTransparentBckg.Name = "panelTransparentBckg";
            this.panelTransparentBckg.Location = new System.Drawing.Point(12, 252);
            this.panelTransparentBckg.Size = new System.Drawing.Size(236, 80);
            this.panelTransparentBckg.TabIndex = 4;
            this.panelTransparentBckg.MouseClick += this.PanelTransparentBckg_MouseClick;
            //
            // btnBorder
            //
            this.btnBorder.Name = "btnBorder";
            this.btnBorder.Location = new System.Drawing.Point(12, 338);
            this.btnBorder.Size = new System.Drawing.Size(110, 28);
            this.btnBorder.TabIndex = 5;
            this.btnBorder.Click += this.BtnBorder_Click;
            //
            // btnShadow
            //
            this.btnShadow.Name = "btnShadow";
            this.btnShadow.Location = new System.Drawing.Point(12, 372);
            this.btnShadow.Size = new System.Drawing.Size(110, 28);
            this.btnShadow.TabIndex = 6;
            this.btnShadow.Click += this.BtnShadow_Click;
            //
            // btnExtra
            //
            this.btnExtra.Name = "btnExtra";
            this.btnExtra.Location = new System.Drawing.Point(12, 406);
            this.btnExtra.Size = new System.Drawing.Size(110, 28);
            this.btnExtra.TabIndex = 7;
            //
            // Presets
            //
            this.Presets.Name = "Presets";
            this.Presets.Location = new System.Drawing.Point(12, 440);
            this.Presets.Size = new System.Drawing.Size(110, 28);
            this.Presets.TabIndex = 8;
            this.Presets.Click += this.Presets_Click;
            //
            // btnReflection
            //
            this.btnReflection.Name = "btnReflection";
            this.btnReflection.Location = new System.Drawing.Point(12, 474);
            this.btnReflection.Size = new System.Drawing.Size(110, 28);
            this.btnReflection.TabIndex = 9;
            //
            // EffectsForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(260, 514);
            this.Controls.Add(this.btnReflection);
            this.Controls.Add(this.Presets);
            this.Controls.Add(this.btnExtra);
            this.Controls.Add(this.btnShadow);
            this.Controls.Add(this.btnBorder);
            this.Controls.Add(this.panelTransparentBckg);
            this.Controls.Add(this.panelWhiteBckg);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.preview);
            this.Name = "EffectsForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
