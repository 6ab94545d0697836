// Designer part of GeminiPromptForm: creates the controls its code uses, laid out plainly in one column,
// and wires the handlers its code defines.
namespace ImageEditor
{
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Windows.Forms;

    partial class GeminiPromptForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pbGeminiLogo = new System.Windows.Forms.PictureBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblSuggestedPrompts = new System.Windows.Forms.Label();
            this.cmdSuggestedPrompts = new System.Windows.Forms.ComboBox();
            this.lblPrompt = new System.Windows.Forms.Label();
            this.txtPrompt = new System.Windows.Forms.TextBox();
            this.btnSend = new QuateTia.RalreTro.XButton();
            this.btnCancel = new QuateTia.RalreTro.XButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lblModels = new System.Windows.Forms.Label();
            this.cmbModels = new System.Windows.Forms.ComboBox();
            this.lblModelDescription = new System.Windows.Forms.Label();
            this.lblApiKey = new System.Windows.Forms.Label();
            this.txtApiKey = new System.Windows.Forms.TextBox();
            this.btnApiKeyValidate = new QuateTia.RalreTro.XButton();
            this.lnkApiKeyRequest = new System.Windows.Forms.LinkLabel();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.SuspendLayout();
            //
            // pbGeminiLogo
            //
            this.pbGeminiLogo.Name = "pbGeminiLogo";
            this.pbGeminiLogo.Location = new System.Drawing.Point(12, 12);
            this.pbGeminiLogo.Size = new System.Drawing.Size(236, 80);
            this.pbGeminiLogo.TabIndex = 0;
            //
            // lblDescription
            //
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Location = new System.Drawing.Point(12, 98);
            this.lblDescription.AutoSize = true;
            this.lblDescription.TabIndex = 1;
            //
            // lblSuggestedPrompts
            //
            this.lblSuggestedPrompts.Name = "lblSuggestedPrompts";
            this.lblSuggestedPrompts.Location = new System.Drawing.Point(12, 138);
            this.lblSuggestedPrompts.AutoSize = true;
            this.lblSuggestedPrompts.TabIndex = 2;
            //
            // cmdSuggestedPrompts
            //
            this.cmdSuggestedPrompts.Name = "cmdSuggestedPrompts";
            this.cmdSuggestedPrompts.Location = new System.Drawing.Point(12, 162);
            this.cmdSuggestedPrompts.Size = new System.Drawing.Size(220, 23);
            this.cmdSuggestedPrompts.TabIndex = 3;
            this.cmdSuggestedPrompts.SelectedIndexChanged += this.CmdSuggestedPrompts_SelectedIndexChanged;
            //
            // lblPrompt
            //
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Location = new System.Drawing.Point(12, 191);
            this.lblPrompt.AutoSize = true;
            this.lblPrompt.TabIndex = 4;
            //
            // txtPrompt
            //
            this.txtPrompt.Name = "txtPrompt";
            this.txtPrompt.Location = new System.Drawing.Point(12, 215);
            this.txtPrompt.Size = new System.Drawing.Size(220, 23);
            this.txtPrompt.TabIndex = 5;
            //
            // btnSend
            //
            this.btnSend.Name = "btnSend";
            this.btnSend.Location = new System.Drawing.Point(12, 244);
            this.btnSend.Size = new System.Drawing.Size(110, 28);
            this.btnSend.TabIndex = 6;
            this.btnSend.Click += this.BtnSend_Click;
            //
            // btnCancel
            //
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Location = new System.Drawing.Point(12, 278);
            this.btnCancel.Size = new System.Drawing.Size(110, 28);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Click += this.BtnCancel_Click;
            //
            // lblModels
            //
            this.lblModels.Name = "lblModels";
            this.lblModels.Location = new System.Drawing.Point(12, 312);
            this.lblModels.Size = new System.Drawing.Size(220, 20);
            this.lblModels.TabIndex = 8;
            //
            // cmbModels
            //
            this.cmbModels.Name = "cmbModels";
            this.cmbModels.Location = new System.Drawing.Point(12, 336);
            this.cmbModels.Size = new System.Drawing.Size(220, 23);
            this.cmbModels.TabIndex = 9;
            this.cmbModels.SelectedIndexChanged += this.CmbModels_SelectedIndexChanged;
            //
            // lblModelDescription
            //
            this.lblModelDescription.Name = "lblModelDescription";
            this.lblModelDescription.Location = new System.Drawing.Point(12, 365);
            this.lblModelDescription.AutoSize = true;
            this.lblModelDescription.TabIndex = 10;
            //
            // lblApiKey
            //
            this.lblApiKey.Name = "lblApiKey";
            this.lblApiKey.Location = new System.Drawing.Point(12, 389);
            this.lblApiKey.Size = new System.Drawing.Size(220, 20);
            this.lblApiKey.TabIndex = 11;
            //
            // txtApiKey
            //
            this.txtApiKey.Name = "txtApiKey";
            this.txtApiKey.Location = new System.Drawing.Point(12, 413);
            this.txtApiKey.Size = new System.Drawing.Size(220, 23);
            this.txtApiKey.TabIndex = 12;
            //
            // btnApiKeyValidate
            //
            this.btnApiKeyValidate.Name = "btnApiKeyValidate";
            this.btnApiKeyValidate.Location = new System.Drawing.Point(12, 442);
            this.btnApiKeyValidate.Size = new System.Drawing.Size(110, 28);
            this.btnApiKeyValidate.TabIndex = 13;
            this.btnApiKeyValidate.Click += this.BtnApiKeyValidate_Click;
            //
            // lnkApiKeyRequest
            //
            this.lnkApiKeyRequest.Name = "lnkApiKeyRequest";
            this.lnkApiKeyRequest.Location = new System.Drawing.Point(12, 476);
            this.lnkApiKeyRequest.Size = new System.Drawing.Size(220, 20);
            this.lnkApiKeyRequest.TabIndex = 14;
            this.lnkApiKeyRequest.LinkClicked += this.LnkApiKeyRequest_LinkClicked;
            //
            // GeminiPromptForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(260, 506);
            this.Controls.Add(this.lnkApiKeyRequest);
            this.Controls.Add(this.btnApiKeyValidate);
            this.Controls.Add(this.txtApiKey);
            this.Controls.Add(this.lblApiKey);
            this.Controls.Add(this.lblModelDescription);
            this.Controls.Add(this.cmbModels);
            this.Controls.Add(this.lblModels);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.txtPrompt);
            this.Controls.Add(this.lblPrompt);
            this.Controls.Add(this.cmdSuggestedPrompts);
            this.Controls.Add(this.lblSuggestedPrompts);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.pbGeminiLogo);
            this.Name = "GeminiPromptForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
