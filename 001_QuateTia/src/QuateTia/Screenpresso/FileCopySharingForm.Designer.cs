using System.Drawing;
using System.Windows.Forms;

namespace QuateTia.Screenpresso
{
	partial class FileCopySharingForm
	{
		System.ComponentModel.IContainer components = null;
		Label lblDestinationFolderPath;
		Label lblCurrentPath;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Code généré par le Concepteur Windows Form

		private void InitializeComponent()
		{
			this.lblDestinationFolderPath = new System.Windows.Forms.Label();
			this.lblCurrentPath = new System.Windows.Forms.Label();
			this.tpDestination.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblDestinationFolderPath
			// 
			this.lblDestinationFolderPath.AutoSize = true;
			this.lblDestinationFolderPath.Location = new System.Drawing.Point(16, 18);
			this.lblDestinationFolderPath.Name = "lblDestinationFolderPath";
			this.lblDestinationFolderPath.Size = new System.Drawing.Size(116, 13);
			this.lblDestinationFolderPath.TabIndex = 3;
			this.lblDestinationFolderPath.Text = "Destination folder path:";
			// 
			// lblCurrentPath
			// 
			this.lblCurrentPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblCurrentPath.Location = new System.Drawing.Point(16, 41);
			this.lblCurrentPath.Name = "lblCurrentPath";
			this.lblCurrentPath.Size = new System.Drawing.Size(404, 20);
			this.lblCurrentPath.TabIndex = 4;
			this.lblCurrentPath.Text = "/";
			// 
			// tpDestination
			// 
			this.tpDestination.Controls.Add(this.lblDestinationFolderPath);
            this.tpDestination.Controls.Add(this.lblCurrentPath);
            // 
			// FileCopySharingForm
			// 
            this.Name = "FileCopySharingForm";
            this.Text = nameof(FileCopySharingForm);
			this.tpDestination.ResumeLayout(false);
			this.tpDestination.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
