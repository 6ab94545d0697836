namespace ImageEditing
{
    using System.Windows.Forms;
    using QuateTia.RalreTro;

    partial class WorkspaceSelectorForm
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
            this.workspacesUc = new WorkspacesPanel();
            this.btnCancel = new XButton();
            this.SuspendLayout();
            // 
            // TitleBarMinimizeButton
            // 
            this.TitleBarMinimizeButton.Location = new System.Drawing.Point(79, 3);
            this.TitleBarMinimizeButton.ShowBorders = XBorderVisibility.HotOrPressed;
            // 
            // TitleBarMaximizeButton
            // 
            this.TitleBarMaximizeButton.Location = new System.Drawing.Point(100, 3);
            this.TitleBarMaximizeButton.ShowBorders = XBorderVisibility.HotOrPressed;
            // 
            // TitleBarCloseButton
            // 
            this.TitleBarCloseButton.Location = new System.Drawing.Point(121, 3);
            this.TitleBarCloseButton.ShowBorders = XBorderVisibility.HotOrPressed;
            // 
            // workspacesUc
            // 
            this.workspacesUc.AllowDrop = true;
            this.workspacesUc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.workspacesUc.AutoScroll = true;
            this.workspacesUc.Location = new System.Drawing.Point(6, 28);
            this.workspacesUc.Name = "workspacesUc";
            this.workspacesUc.NewMode = true;
            this.workspacesUc.Size = new System.Drawing.Size(133, 351);
            this.workspacesUc.TabIndex = 5;
            this.workspacesUc.WorkspaceForm = null;
            this.workspacesUc.Click += new System.EventHandler(this.WorkspacesUc_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(51, 356);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(67, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Visible = false;
            // 
            // WorkspaceSelectorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(145, 385);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.workspacesUc);
            this.MaximumSize = new System.Drawing.Size(1796, 1200);
            this.MovableFromAnywhere = true;
            this.Name = "WorkspaceSelectorForm";
            this.Sizable = true;
            this.Text = "";
            this.TopMost = true;
            this.Controls.SetChildIndex(this.TitleBarCloseButton, 0);
            this.Controls.SetChildIndex(this.TitleBarMaximizeButton, 0);
            this.Controls.SetChildIndex(this.TitleBarMinimizeButton, 0);
            this.Controls.SetChildIndex(this.workspacesUc, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);

        }

        #endregion

        private WorkspacesPanel workspacesUc;
        private XButton btnCancel;
    }
}
