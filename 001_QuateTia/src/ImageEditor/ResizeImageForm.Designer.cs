namespace ImageEditor
{
    partial class ResizeImageForm
    {
        private System.Windows.Forms.RadioButton rbPercentage;
        private System.Windows.Forms.RadioButton rbWidthOnly;
        private System.Windows.Forms.RadioButton rbHeightOnly;
        private System.Windows.Forms.RadioButton rbMax;
        private System.Windows.Forms.RadioButton rbWidthAndHeight;
        private System.Windows.Forms.NumericUpDown numPercentage;
        private System.Windows.Forms.NumericUpDown numWidth;
        private System.Windows.Forms.NumericUpDown numHeight;
        private System.Windows.Forms.CheckBox chkKeepAspectRatio;
        private System.Windows.Forms.CheckBox chkChangeResolution;
        private System.Windows.Forms.NumericUpDown numResolution;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;

        private void InitializeComponent()
        {
            this.rbPercentage = new System.Windows.Forms.RadioButton();
            this.rbWidthOnly = new System.Windows.Forms.RadioButton();
            this.rbHeightOnly = new System.Windows.Forms.RadioButton();
            this.rbMax = new System.Windows.Forms.RadioButton();
            this.rbWidthAndHeight = new System.Windows.Forms.RadioButton();
            this.numPercentage = new System.Windows.Forms.NumericUpDown();
            this.numWidth = new System.Windows.Forms.NumericUpDown();
            this.numHeight = new System.Windows.Forms.NumericUpDown();
            this.chkKeepAspectRatio = new System.Windows.Forms.CheckBox();
            this.chkChangeResolution = new System.Windows.Forms.CheckBox();
            this.numResolution = new System.Windows.Forms.NumericUpDown();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // resize kinds
            //
            this.rbPercentage.Text = "%";
            this.rbPercentage.Location = new System.Drawing.Point(12, 12);
            this.rbPercentage.Size = new System.Drawing.Size(150, 22);
            this.rbWidthOnly.Text = "Width";
            this.rbWidthOnly.Location = new System.Drawing.Point(12, 38);
            this.rbWidthOnly.Size = new System.Drawing.Size(150, 22);
            this.rbHeightOnly.Text = "Height";
            this.rbHeightOnly.Location = new System.Drawing.Point(12, 64);
            this.rbHeightOnly.Size = new System.Drawing.Size(150, 22);
            this.rbMax.Text = "Max";
            this.rbMax.Location = new System.Drawing.Point(12, 90);
            this.rbMax.Size = new System.Drawing.Size(150, 22);
            this.rbWidthAndHeight.Text = "Width x Height";
            this.rbWidthAndHeight.Location = new System.Drawing.Point(12, 116);
            this.rbWidthAndHeight.Size = new System.Drawing.Size(150, 22);
            this.rbPercentage.CheckedChanged += this.UpdateEnabled;
            this.rbWidthOnly.CheckedChanged += this.UpdateEnabled;
            this.rbHeightOnly.CheckedChanged += this.UpdateEnabled;
            this.rbMax.CheckedChanged += this.UpdateEnabled;
            this.rbWidthAndHeight.CheckedChanged += this.UpdateEnabled;
            //
            // values
            //
            this.numPercentage.Location = new System.Drawing.Point(170, 12);
            this.numPercentage.Size = new System.Drawing.Size(90, 23);
            this.numPercentage.Minimum = 1;
            this.numPercentage.Maximum = 1000;
            this.numWidth.Location = new System.Drawing.Point(170, 38);
            this.numWidth.Size = new System.Drawing.Size(90, 23);
            this.numWidth.Minimum = 1;
            this.numWidth.Maximum = 30000;
            this.numHeight.Location = new System.Drawing.Point(170, 64);
            this.numHeight.Size = new System.Drawing.Size(90, 23);
            this.numHeight.Minimum = 1;
            this.numHeight.Maximum = 30000;
            this.chkKeepAspectRatio.Text = "1:1";
            this.chkKeepAspectRatio.Location = new System.Drawing.Point(170, 116);
            this.chkKeepAspectRatio.Size = new System.Drawing.Size(90, 22);
            this.chkChangeResolution.Text = "DPI";
            this.chkChangeResolution.Location = new System.Drawing.Point(12, 150);
            this.chkChangeResolution.Size = new System.Drawing.Size(150, 22);
            this.chkChangeResolution.CheckedChanged += this.UpdateEnabled;
            this.numResolution.Location = new System.Drawing.Point(170, 150);
            this.numResolution.Size = new System.Drawing.Size(90, 23);
            this.numResolution.Minimum = 10;
            this.numResolution.Maximum = 2400;
            //
            // buttons
            //
            this.btnOk.Text = "OK";
            this.btnOk.Location = new System.Drawing.Point(104, 190);
            this.btnOk.Size = new System.Drawing.Size(75, 28);
            this.btnOk.Click += this.BtnOk_Click;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(185, 190);
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            //
            // ResizeImageForm
            //
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(272, 230);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "ResizeImageForm";
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.rbPercentage, this.rbWidthOnly, this.rbHeightOnly, this.rbMax, this.rbWidthAndHeight, this.numPercentage, this.numWidth, this.numHeight, this.chkKeepAspectRatio, this.chkChangeResolution, this.numResolution, this.btnOk, this.btnCancel });
            this.ResumeLayout(false);
        }
    }
}
