// Designer part of DocumentSettingsForm: creates the controls its code uses, laid out plainly in one column,
// and wires the handlers its code defines.
namespace ImageEditor
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;

    partial class DocumentSettingsForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnOK = new XButton();
            this.btnCancel = new XButton();
            this.chkDescriptionBelowImage = new CheckBox();
            this.rbLandscape = new RadioButton();
            this.rbPortrait = new RadioButton();
            this.chkOneImagePerPage = new CheckBox();
            this.btnOpenTemplate = new XButton();
            this.toolTip = new ToolTip(this.components);
            this.lblTemplate = new Label();
            this.lblDelay = new Label();
            this.txtDelay = new NumericUpDown();
            this.lblOrientation = new Label();
            this.chkTitleDefaultsToFileName = new CheckBox();
            this.chkLoop = new CheckBox();
            this.SuspendLayout();
            //
            // btnOK
            //
            this.btnOK.Name = "btnOK";
            this.btnOK.Location = new System.Drawing.Point(12, 12);
            this.btnOK.Size = new System.Drawing.Size(110, 28);
            this.btnOK.TabIndex = 0;
            //
            // btnCancel
            //
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Location = new System.Drawing.Point(12, 46);
            this.btnCancel.Size = new System.Drawing.Size(110, 28);
            this.btnCancel.TabIndex = 1;
            //
            // chkDescriptionBelowImage
            //
            this.chkDescriptionBelowImage.Name = "chkDescriptionBelowImage";
            this.chkDescriptionBelowImage.Location = new System.Drawing.Point(12, 80);
            this.chkDescriptionBelowImage.Size = new System.Drawing.Size(220, 22);
            this.chkDescriptionBelowImage.TabIndex = 2;
            //
            // rbLandscape
            //
            this.rbLandscape.Name = "rbLandscape";
            this.rbLandscape.Location = new System.Drawing.Point(12, 108);
            this.rbLandscape.Size = new System.Drawing.Size(220, 22);
            this.rbLandscape.TabIndex = 3;
            //
            // rbPortrait
            //
            this.rbPortrait.Name = "rbPortrait";
            this.rbPortrait.Location = new System.Drawing.Point(12, 136);
            this.rbPortrait.Size = new System.Drawing.Size(220, 22);
            this.rbPortrait.TabIndex = 4;
            //
            // chkOneImagePerPage
            //
            this.chkOneImagePerPage.Name = "chkOneImagePerPage";
            this.chkOneImagePerPage.Location = new System.Drawing.Point(12, 164);
            this.chkOneImagePerPage.Size = new System.Drawing.Size(220, 22);
            this.chkOneImagePerPage.TabIndex = 5;
            //
            // btnOpenTemplate
            //
            this.btnOpenTemplate.Name = "btnOpenTemplate";
            this.btnOpenTemplate.Location = new System.Drawing.Point(12, 192);
            this.btnOpenTemplate.Size = new System.Drawing.Size(110, 28);
            this.btnOpenTemplate.TabIndex = 6;
            this.btnOpenTemplate.Click += this.BtnOpenTemplate_Click;
            //
            // lblTemplate
            //
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Location = new System.Drawing.Point(12, 226);
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.TabIndex = 7;
            //
            // lblDelay
            //
            this.lblDelay.Name = "lblDelay";
            this.lblDelay.Location = new System.Drawing.Point(12, 250);
            this.lblDelay.AutoSize = true;
            this.lblDelay.TabIndex = 8;
            //
            // txtDelay
            //
            this.txtDelay.Name = "txtDelay";
            this.txtDelay.Location = new System.Drawing.Point(12, 274);
            this.txtDelay.Size = new System.Drawing.Size(80, 23);
            this.txtDelay.TabIndex = 9;
            //
            // lblOrientation
            //
            this.lblOrientation.Name = "lblOrientation";
            this.lblOrientation.Location = new System.Drawing.Point(12, 303);
            this.lblOrientation.AutoSize = true;
            this.lblOrientation.TabIndex = 10;
            //
            // chkTitleDefaultsToFileName
            //
            this.chkTitleDefaultsToFileName.Name = "chkTitleDefaultsToFileName";
            this.chkTitleDefaultsToFileName.Location = new System.Drawing.Point(12, 327);
            this.chkTitleDefaultsToFileName.Size = new System.Drawing.Size(220, 22);
            this.chkTitleDefaultsToFileName.TabIndex = 11;
            //
            // chkLoop
            //
            this.chkLoop.Name = "chkLoop";
            this.chkLoop.Location = new System.Drawing.Point(12, 355);
            this.chkLoop.Size = new System.Drawing.Size(220, 22);
            this.chkLoop.TabIndex = 12;
            //
            // DocumentSettingsForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(260, 389);
            this.Controls.Add(this.chkLoop);
            this.Controls.Add(this.chkTitleDefaultsToFileName);
            this.Controls.Add(this.lblOrientation);
            this.Controls.Add(this.txtDelay);
            this.Controls.Add(this.lblDelay);
            this.Controls.Add(this.lblTemplate);
            this.Controls.Add(this.btnOpenTemplate);
            this.Controls.Add(this.chkOneImagePerPage);
            this.Controls.Add(this.rbPortrait);
            this.Controls.Add(this.rbLandscape);
            this.Controls.Add(this.chkDescriptionBelowImage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Name = "DocumentSettingsForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
