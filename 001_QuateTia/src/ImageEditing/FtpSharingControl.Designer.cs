using System.Windows.Forms;
using System.Drawing;

namespace ImageEditing;

internal partial class FtpSharingControl
{
	private global::System.ComponentModel.IContainer components;
	private Label lblDestinationFolderPath;
	private global::QuateTia.Screenpresso.TreeView2 treeViewFolder;
	private Label lblCurrentPath;
	private TextBox txtClipboard;
	private Label lblClipboard;
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	private void InitializeComponent()
	{
		lblCurrentPath = new System.Windows.Forms.Label();
		lblDestinationFolderPath = new System.Windows.Forms.Label();
		treeViewFolder = new global::QuateTia.Screenpresso.TreeView2();
		txtClipboard = new System.Windows.Forms.TextBox();
		lblClipboard = new System.Windows.Forms.Label();
		SuspendLayout();
		lblCurrentPath.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		lblCurrentPath.Location = new System.Drawing.Point(3, 258);
		lblCurrentPath.Name = "lblCurrentPath";
		lblCurrentPath.Size = new System.Drawing.Size(404, 20);
		lblCurrentPath.TabIndex = 2;
		lblCurrentPath.Text = "/";
		lblDestinationFolderPath.AutoSize = true;
		lblDestinationFolderPath.Location = new System.Drawing.Point(3, 5);
		lblDestinationFolderPath.Name = "lblDestinationFolderPath";
		lblDestinationFolderPath.Size = new System.Drawing.Size(116, 13);
		lblDestinationFolderPath.TabIndex = 0;
		lblDestinationFolderPath.Text = "Destination folder path:";
		treeViewFolder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		treeViewFolder.HideSelection = false;
		treeViewFolder.Location = new System.Drawing.Point(3, 24);
		treeViewFolder.Name = "treeViewFolder";
		treeViewFolder.ProgressVisible = false;
		treeViewFolder.Size = new System.Drawing.Size(409, 231);
		treeViewFolder.TabIndex = 1;
		treeViewFolder.BeforeExpand += TreeViewFolder_BeforeExpand;
		treeViewFolder.BeforeSelect += TreeViewFolder_BeforeSelect;
		treeViewFolder.AfterSelect += TreeViewFolder_AfterSelect;
		txtClipboard.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		txtClipboard.Location = new System.Drawing.Point(3, 299);
		txtClipboard.Name = "txtClipboard";
		txtClipboard.Size = new System.Drawing.Size(406, 20);
		txtClipboard.TabIndex = 4;
		lblClipboard.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		lblClipboard.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f);
		lblClipboard.Location = new System.Drawing.Point(3, 280);
		lblClipboard.Name = "lblClipboard";
		lblClipboard.Size = new System.Drawing.Size(404, 18);
		lblClipboard.TabIndex = 3;
		lblClipboard.Text = "Custom output format: [filename]";
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
		Controls.Add(txtClipboard);
		Controls.Add(lblClipboard);
		Controls.Add(lblDestinationFolderPath);
		Controls.Add(treeViewFolder);
		Controls.Add(lblCurrentPath);
		ForeColor = System.Drawing.Color.White;
		Name = "AmazonSharingUc";
		base.Size = new System.Drawing.Size(416, 328);
		ResumeLayout(performLayout: false);
		PerformLayout();
	}
}
