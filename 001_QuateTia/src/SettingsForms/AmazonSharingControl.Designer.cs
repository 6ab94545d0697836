using AmazonHelper = global::ImageEditing.AmazonHelper;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SettingsForms
{
    internal partial class AmazonSharingControl
    {
        private QuateTia.Screenpresso.AmazonAccount account;
        private AmazonHelper helper;
        private string folderPathToLoad;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblDestinationFolderPath;
        private QuateTia.Screenpresso.TreeView2 treeViewFolder;
        private System.Windows.Forms.Label lblCurrentPath;
        private System.Windows.Forms.TextBox txtClipboard;
        private System.Windows.Forms.Label lblClipboard;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        /// Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCurrentPath = new System.Windows.Forms.Label();
            this.lblDestinationFolderPath = new System.Windows.Forms.Label();
            this.treeViewFolder = new QuateTia.Screenpresso.TreeView2();
            this.txtClipboard = new System.Windows.Forms.TextBox();
            this.lblClipboard = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.lblCurrentPath.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblCurrentPath.Location = new System.Drawing.Point(3, 258);
            this.lblCurrentPath.Name = "lblCurrentPath";
            this.lblCurrentPath.Size = new System.Drawing.Size(404, 20);
            this.lblCurrentPath.TabIndex = 2;
            this.lblCurrentPath.Text = "/";
            this.lblDestinationFolderPath.AutoSize = true;
            this.lblDestinationFolderPath.Location = new System.Drawing.Point(3, 5);
            this.lblDestinationFolderPath.Name = "lblDestinationFolderPath";
            this.lblDestinationFolderPath.Size = new System.Drawing.Size(116, 13);
            this.lblDestinationFolderPath.TabIndex = 0;
            this.lblDestinationFolderPath.Text = "Destination folder path:";
            this.treeViewFolder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.treeViewFolder.HideSelection = false;
            this.treeViewFolder.Location = new System.Drawing.Point(3, 24);
            this.treeViewFolder.Name = "treeViewFolder";
            this.treeViewFolder.ProgressVisible = false;
            this.treeViewFolder.Size = new System.Drawing.Size(409, 231);
            this.treeViewFolder.TabIndex = 1;
            this.treeViewFolder.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.TreeViewFolder_BeforeExpand);
            this.treeViewFolder.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.TreeViewFolder_BeforeSelect);
            this.treeViewFolder.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeViewFolder_AfterSelect);
            this.txtClipboard.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtClipboard.Location = new System.Drawing.Point(3, 299);
            this.txtClipboard.Name = "txtClipboard";
            this.txtClipboard.Size = new System.Drawing.Size(406, 20);
            this.txtClipboard.TabIndex = 4;
            this.lblClipboard.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblClipboard.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClipboard.Location = new System.Drawing.Point(3, 280);
            this.lblClipboard.Name = "lblClipboard";
            this.lblClipboard.Size = new System.Drawing.Size(404, 18);
            this.lblClipboard.TabIndex = 3;
            this.lblClipboard.Text = "Custom output format: [filename]";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.Controls.Add(this.txtClipboard);
            this.Controls.Add(this.lblClipboard);
            this.Controls.Add(this.lblDestinationFolderPath);
            this.Controls.Add(this.treeViewFolder);
            this.Controls.Add(this.lblCurrentPath);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "AmazonSharingUc";
            this.Size = new System.Drawing.Size(416, 328);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
