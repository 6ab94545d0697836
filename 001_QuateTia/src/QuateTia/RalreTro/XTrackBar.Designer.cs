namespace QuateTia.RalreTro
{
  partial class XTrackBar
  {
    #region Component Designer generated code

    /// <summary>
    /// Creates the caption label, the minus and plus buttons and the slider between them.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.lblText = new System.Windows.Forms.Label();
      this.MinusButton = new QuateTia.RalreTro.XButton();
      this.PlusButton = new QuateTia.RalreTro.XButton();
      this.XSlidder = new QuateTia.RalreTro.XSlider();
      this.SuspendLayout();
      // 
      // lblText
      // 
      this.lblText.AutoSize = false;
      this.lblText.Location = new System.Drawing.Point(0, 0);
      this.lblText.Name = "lblText";
      this.lblText.Size = new System.Drawing.Size(40, 24);
      this.lblText.TabIndex = 0;
      this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // MinusButton
      // 
      this.MinusButton.Location = new System.Drawing.Point(40, 4);
      this.MinusButton.Name = "MinusButton";
      this.MinusButton.Size = new System.Drawing.Size(16, 16);
      this.MinusButton.TabIndex = 1;
      this.MinusButton.TabStop = false;
      this.MinusButton.Text = "-";
      this.MinusButton.Click += new System.EventHandler(this.MinusButton_Click);
      // 
      // XSlidder
      // 
      this.XSlidder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.XSlidder.Location = new System.Drawing.Point(56, 0);
      this.XSlidder.Name = "XSlidder";
      this.XSlidder.Size = new System.Drawing.Size(88, 24);
      this.XSlidder.TabIndex = 2;
      // 
      // PlusButton
      // 
      this.PlusButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.PlusButton.Location = new System.Drawing.Point(144, 4);
      this.PlusButton.Name = "PlusButton";
      this.PlusButton.Size = new System.Drawing.Size(16, 16);
      this.PlusButton.TabIndex = 3;
      this.PlusButton.TabStop = false;
      this.PlusButton.Text = "+";
      this.PlusButton.Click += new System.EventHandler(this.PlusButton_Click);
      // 
      // XTrackBar
      // 
      this.Controls.Add(this.lblText);
      this.Controls.Add(this.MinusButton);
      this.Controls.Add(this.XSlidder);
      this.Controls.Add(this.PlusButton);
      this.Name = "XTrackBar";
      this.Size = new System.Drawing.Size(160, 24);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
