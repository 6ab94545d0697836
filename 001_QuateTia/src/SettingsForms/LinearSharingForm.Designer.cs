using SharingControl = global::ImageEditor.LinearSharingControl;
using static QuateTia.Screenpresso.Resources2;

namespace SettingsForms
{
  partial class LinearSharingForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Added to the base form's tpDestination page and docked to fill it; the constructor later
    /// sets the title and initializes it.
    /// </summary>
    private SharingControl sharingUc;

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
      this.sharingUc = new SharingControl();
      this.tpDestination.SuspendLayout();
      this.SuspendLayout();
      this.tpDestination.Controls.Add(this.sharingUc);
      // 
      // sharingUc
      // 
      this.sharingUc.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
      this.sharingUc.Dock = System.Windows.Forms.DockStyle.Fill;
      this.sharingUc.ForeColor = System.Drawing.Color.White;
      this.sharingUc.Location = new System.Drawing.Point(3, 3);
      this.sharingUc.Name = "sharingUc";
      this.sharingUc.Size = new System.Drawing.Size(460, 320);
      this.sharingUc.TabIndex = 0;
      // 
      // DriveSharingForm
      // 
      this.Name = "DriveSharingForm";
      this.Text = "DriveSharingForm";
      this.tpDestination.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
