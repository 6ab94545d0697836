namespace ImageEditor
{
    partial class ExportImageDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnOk = new QuateTia.RalreTro.XButton();
            this.btnCancel = new QuateTia.RalreTro.XButton();
            this.btnBrowseFolder = new QuateTia.RalreTro.XButton();
            this.lblImageResizing = new System.Windows.Forms.Label();
            this.lblImageEffect = new System.Windows.Forms.Label();
            this.btnImageResizeSettings = new QuateTia.RalreTro.XButton();
            this.rbImageResizeNo = new System.Windows.Forms.RadioButton();
            this.rbImageResizeYes = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnImageEffectSettings = new QuateTia.RalreTro.XButton();
            this.rbImageEffectNo = new System.Windows.Forms.RadioButton();
            this.rbImageEffectYes = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtFolder = new System.Windows.Forms.TextBox();
            this.lblFolder = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.BorderColor = System.Drawing.Color.Transparent;
            this.btnOk.Location = new System.Drawing.Point(290, 295);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(117, 37);
            this.btnOk.TabIndex = 11;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BorderColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(416, 295);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(117, 37);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            // 
            // btnBrowseFolder
            // 
            this.btnBrowseFolder.BorderColor = System.Drawing.Color.Transparent;
            this.btnBrowseFolder.Location = new System.Drawing.Point(499, 38);
            this.btnBrowseFolder.Name = "btnBrowseFolder";
            this.btnBrowseFolder.Size = new System.Drawing.Size(34, 21);
            this.btnBrowseFolder.TabIndex = 21;
            this.btnBrowseFolder.Text = "...";
            this.btnBrowseFolder.Click += new System.EventHandler(this.btnBrowseFolder_Click);
            // 
            // lblImageResizing
            // 
            this.lblImageResizing.BackColor = System.Drawing.Color.Transparent;
            this.lblImageResizing.ForeColor = System.Drawing.Color.White;
            this.lblImageResizing.Location = new System.Drawing.Point(13, 16);
            this.lblImageResizing.Name = "lblImageResizing";
            this.lblImageResizing.Size = new System.Drawing.Size(240, 18);
            this.lblImageResizing.TabIndex = 16;
            this.lblImageResizing.Text = "Image resizing :";
            // 
            // lblImageEffect
            // 
            this.lblImageEffect.BackColor = System.Drawing.Color.Transparent;
            this.lblImageEffect.ForeColor = System.Drawing.Color.White;
            this.lblImageEffect.Location = new System.Drawing.Point(13, 16);
            this.lblImageEffect.Name = "lblImageEffect";
            this.lblImageEffect.Size = new System.Drawing.Size(240, 20);
            this.lblImageEffect.TabIndex = 20;
            this.lblImageEffect.Text = "Image effect :";
            // 
            // btnImageResizeSettings
            // 
            this.btnImageResizeSettings.BorderColor = System.Drawing.Color.White;
            this.btnImageResizeSettings.Location = new System.Drawing.Point(189, 81);
            this.btnImageResizeSettings.Name = "btnImageResizeSettings";
            this.btnImageResizeSettings.Size = new System.Drawing.Size(117, 37);
            this.btnImageResizeSettings.TabIndex = 13;
            this.btnImageResizeSettings.Text = "Configure";
            this.btnImageResizeSettings.Click += new System.EventHandler(this.btnImageResizeSettings_Click);
            // 
            // rbImageResizeNo
            // 
            this.rbImageResizeNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.rbImageResizeNo.AutoSize = true;
            this.rbImageResizeNo.BackColor = System.Drawing.Color.Transparent;
            this.rbImageResizeNo.Checked = true;
            this.rbImageResizeNo.ForeColor = System.Drawing.Color.White;
            this.rbImageResizeNo.Location = new System.Drawing.Point(189, 48);
            this.rbImageResizeNo.Name = "rbImageResizeNo";
            this.rbImageResizeNo.Size = new System.Drawing.Size(59, 17);
            this.rbImageResizeNo.TabIndex = 11;
            this.rbImageResizeNo.TabStop = true;
            this.rbImageResizeNo.Text = "No/def.";
            this.rbImageResizeNo.UseVisualStyleBackColor = false;
            this.rbImageResizeNo.CheckedChanged += new System.EventHandler(this.rbImageResizeNo_CheckedChanged);
            // 
            // rbImageResizeYes
            // 
            this.rbImageResizeYes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.rbImageResizeYes.AutoSize = true;
            this.rbImageResizeYes.BackColor = System.Drawing.Color.Transparent;
            this.rbImageResizeYes.ForeColor = System.Drawing.Color.White;
            this.rbImageResizeYes.Location = new System.Drawing.Point(26, 48);
            this.rbImageResizeYes.Name = "rbImageResizeYes";
            this.rbImageResizeYes.Size = new System.Drawing.Size(43, 17);
            this.rbImageResizeYes.TabIndex = 10;
            this.rbImageResizeYes.Text = "Yes";
            this.rbImageResizeYes.UseVisualStyleBackColor = false;
            this.rbImageResizeYes.CheckedChanged += new System.EventHandler(this.rbImageResizeYes_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnImageResizeSettings);
            this.panel1.Controls.Add(this.rbImageResizeNo);
            this.panel1.Controls.Add(this.rbImageResizeYes);
            this.panel1.Controls.Add(this.lblImageResizing);
            this.panel1.ForeColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(148, 64);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(385, 129);
            this.panel1.TabIndex = 17;
            // 
            // btnImageEffectSettings
            // 
            this.btnImageEffectSettings.BorderColor = System.Drawing.Color.White;
            this.btnImageEffectSettings.Location = new System.Drawing.Point(189, 81);
            this.btnImageEffectSettings.Name = "btnImageEffectSettings";
            this.btnImageEffectSettings.Size = new System.Drawing.Size(117, 37);
            this.btnImageEffectSettings.TabIndex = 13;
            this.btnImageEffectSettings.Text = "Configure";
            this.btnImageEffectSettings.Click += new System.EventHandler(this.btnImageEffectSettings_Click);
            // 
            // rbImageEffectNo
            // 
            this.rbImageEffectNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.rbImageEffectNo.AutoSize = true;
            this.rbImageEffectNo.BackColor = System.Drawing.Color.Transparent;
            this.rbImageEffectNo.Checked = true;
            this.rbImageEffectNo.ForeColor = System.Drawing.Color.White;
            this.rbImageEffectNo.Location = new System.Drawing.Point(189, 48);
            this.rbImageEffectNo.Name = "rbImageEffectNo";
            this.rbImageEffectNo.Size = new System.Drawing.Size(59, 17);
            this.rbImageEffectNo.TabIndex = 11;
            this.rbImageEffectNo.TabStop = true;
            this.rbImageEffectNo.Text = "No/def.";
            this.rbImageEffectNo.UseVisualStyleBackColor = false;
            this.rbImageEffectNo.CheckedChanged += new System.EventHandler(this.rbImageEffectNo_CheckedChanged);
            // 
            // rbImageEffectYes
            // 
            this.rbImageEffectYes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.rbImageEffectYes.AutoSize = true;
            this.rbImageEffectYes.BackColor = System.Drawing.Color.Transparent;
            this.rbImageEffectYes.ForeColor = System.Drawing.Color.White;
            this.rbImageEffectYes.Location = new System.Drawing.Point(26, 48);
            this.rbImageEffectYes.Name = "rbImageEffectYes";
            this.rbImageEffectYes.Size = new System.Drawing.Size(43, 17);
            this.rbImageEffectYes.TabIndex = 10;
            this.rbImageEffectYes.Text = "Yes";
            this.rbImageEffectYes.UseVisualStyleBackColor = false;
            this.rbImageEffectYes.CheckedChanged += new System.EventHandler(this.rbImageEffectYes_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnImageEffectSettings);
            this.panel2.Controls.Add(this.rbImageEffectNo);
            this.panel2.Controls.Add(this.rbImageEffectYes);
            this.panel2.Controls.Add(this.lblImageEffect);
            this.panel2.ForeColor = System.Drawing.Color.White;
            this.panel2.Location = new System.Drawing.Point(148, 199);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(385, 129);
            this.panel2.TabIndex = 18;
            // 
            // txtFolder
            // 
            this.txtFolder.Location = new System.Drawing.Point(148, 39);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Size = new System.Drawing.Size(345, 20);
            this.txtFolder.TabIndex = 14;
            // 
            // lblFolder
            // 
            this.lblFolder.AutoSize = true;
            this.lblFolder.BackColor = System.Drawing.Color.Transparent;
            this.lblFolder.ForeColor = System.Drawing.Color.White;
            this.lblFolder.Location = new System.Drawing.Point(13, 42);
            this.lblFolder.Name = "lblFolder";
            this.lblFolder.Size = new System.Drawing.Size(77, 13);
            this.lblFolder.TabIndex = 17;
            this.lblFolder.Text = "Output folder :";
            // 
            // ExportImageDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.ClientSize = new System.Drawing.Size(591, 351);
            this.Controls.Add(this.lblFolder);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtFolder);
            this.Controls.Add(this.btnBrowseFolder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.ForeColor = System.Drawing.Color.White;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PngExportAdvancedForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PNG Export Advanced";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuateTia.RalreTro.XButton btnOk;
        private QuateTia.RalreTro.XButton btnCancel;
        private QuateTia.RalreTro.XButton btnBrowseFolder;
        private System.Windows.Forms.Label lblImageResizing;
        private System.Windows.Forms.Label lblImageEffect;
        private QuateTia.RalreTro.XButton btnImageResizeSettings;
        private System.Windows.Forms.RadioButton rbImageResizeNo;
        private System.Windows.Forms.RadioButton rbImageResizeYes;
        private System.Windows.Forms.Panel panel1;
        private QuateTia.RalreTro.XButton btnImageEffectSettings;
        private System.Windows.Forms.RadioButton rbImageEffectNo;
        private System.Windows.Forms.RadioButton rbImageEffectYes;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtFolder;
        private System.Windows.Forms.Label lblFolder;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
