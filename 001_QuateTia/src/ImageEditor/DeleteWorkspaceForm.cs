/*
 * Asks the user to confirm deleting a named workspace, with a checkbox to also delete its files
 * from disk. The checkbox is shown only when the workspace folder is managed. OK and Cancel close
 * the dialog through their DialogResult values. After it closes, the caller reads DialogResult and
 * DeleteFilesChecked.
 */
using System.ComponentModel;
using System.Windows.Forms;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    // ReSharper disable once InconsistentNaming
    internal class DeleteWorkspaceForm : ThemedForm
    {
        private IContainer components;

        public DeleteWorkspaceForm(WorkspaceSettings workspaceSettings)
        {
            InitializeComponent();
            lblDescription.Text = string.Format(Resources2.DoYouWantToDeleteWorkspace0, workspaceSettings.Name);
            chkDeleteFiles.Text = Resources2.DeleteAllFilesFromDisk;
            btnOk.Text = Resources2.OK;
            btnCancel.Text = Resources2.Cancel;
            Text = Resources2.Confirmation;
            // When the checkbox is hidden it keeps its unchecked default, so DeleteFilesChecked
            // reads false for unmanaged folders.
            if (!workspaceSettings.FolderIsManaged)
                chkDeleteFiles.Visible = false;
        }

        /// <summary>
        /// Valid after the dialog closes; it reflects the checkbox state at that moment.
        /// </summary>
        public bool DeleteFilesChecked
        {
            get { return chkDeleteFiles.Checked; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Designer methods

        // ReSharper disable InconsistentNaming

        private void InitializeComponent()
        {
            this.lblDescription = new System.Windows.Forms.Label();
            this.btnCancel = new QuateTia.RalreTro.XButton();
            this.btnOk = new QuateTia.RalreTro.XButton();
            this.chkDeleteFiles = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                          | System.Windows.Forms.AnchorStyles.Right);
            this.lblDescription.Location = new System.Drawing.Point(14, 36);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(329, 38);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "Description";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(276, 111);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(67, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(203, 111);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(67, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = false;
            // 
            // chkDeleteFiles
            // 
            this.chkDeleteFiles.AutoSize = true;
            this.chkDeleteFiles.Location = new System.Drawing.Point(17, 77);
            this.chkDeleteFiles.Name = "chkDeleteFiles";
            this.chkDeleteFiles.Size = new System.Drawing.Size(157, 17);
            this.chkDeleteFiles.TabIndex = 1;
            this.chkDeleteFiles.Text = "Also &delete all files from disk";
            this.chkDeleteFiles.UseVisualStyleBackColor = true;
            // 
            // TitleBarMinimizeButton
            // 
            this.TitleBarMinimizeButton.Location = new System.Drawing.Point(292, 3);
            // 
            // TitleBarMaximizeButton
            // 
            this.TitleBarMaximizeButton.Location = new System.Drawing.Point(313, 3);
            this.TitleBarMaximizeButton.TabIndex = 5;
            // 
            // TitleBarCloseButton
            // 
            this.TitleBarCloseButton.Location = new System.Drawing.Point(334, 3);
            this.TitleBarCloseButton.TabIndex = 6;
            // 
            // DeleteWorkspaceForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(358, 153);
            this.Controls.Add(this.chkDeleteFiles);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.MaximumSize = new System.Drawing.Size(1538, 900);
            this.Name = "DeleteWorkspaceForm";
            this.Text = "Confirmation";
            this.Controls.SetChildIndex(this.TitleBarCloseButton, 0);
            this.Controls.SetChildIndex(this.TitleBarMaximizeButton, 0);
            this.Controls.SetChildIndex(this.TitleBarMinimizeButton, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.chkDeleteFiles, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDescription;
        private QuateTia.RalreTro.XButton btnCancel;
        private QuateTia.RalreTro.XButton btnOk;
        private CheckBox chkDeleteFiles;

        // ReSharper restore InconsistentNaming

        #endregion
    }
}
