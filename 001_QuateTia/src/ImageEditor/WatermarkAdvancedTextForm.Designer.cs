namespace ImageEditor
{
    partial class WatermarkAdvancedTextForm
    {
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.Button btnDate;
        private System.Windows.Forms.Button btnUser;
        private System.Windows.Forms.Button btnMachine;
        private System.Windows.Forms.Label lblPreview;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;

        private void InitializeComponent()
        {
            this.txtText = new System.Windows.Forms.TextBox();
            this.btnDate = new System.Windows.Forms.Button();
            this.btnUser = new System.Windows.Forms.Button();
            this.btnMachine = new System.Windows.Forms.Button();
            this.lblPreview = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.txtText.Location = new System.Drawing.Point(12, 12);
            this.txtText.Size = new System.Drawing.Size(336, 23);
            this.txtText.TextChanged += this.TxtText_TextChanged;
            this.btnDate.Text = "{0}";
            this.btnDate.Location = new System.Drawing.Point(12, 42);
            this.btnDate.Size = new System.Drawing.Size(60, 26);
            this.btnDate.Click += this.BtnDate_Click;
            this.btnUser.Text = "{1}";
            this.btnUser.Location = new System.Drawing.Point(78, 42);
            this.btnUser.Size = new System.Drawing.Size(60, 26);
            this.btnUser.Click += this.BtnUser_Click;
            this.btnMachine.Text = "{2}";
            this.btnMachine.Location = new System.Drawing.Point(144, 42);
            this.btnMachine.Size = new System.Drawing.Size(60, 26);
            this.btnMachine.Click += this.BtnMachine_Click;
            this.lblPreview.Location = new System.Drawing.Point(12, 76);
            this.lblPreview.Size = new System.Drawing.Size(336, 36);
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(192, 120);
            this.btnOk.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(273, 120);
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(360, 160);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "WatermarkAdvancedTextForm";
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.txtText, this.btnDate, this.btnUser, this.btnMachine, this.lblPreview, this.btnOk, this.btnCancel });
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
