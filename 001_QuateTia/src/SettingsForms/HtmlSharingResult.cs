/*
 * A user control that shows a name label above a multi-line text box holding HTML, and lets the
 * user copy that HTML to the clipboard. Clicking the text box selects all of its text and opens a
 * context menu at the mouse position. The menu's single item copies the whole text. Errors in
 * either handler are shown in a message box owned by the form that contains the control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace SettingsForms {
    class HtmlSharingResult : UserControl {
        IContainer components;

        public HtmlSharingResult() {
            InitializeComponent();

            copyToolStripMenuItem.Text = Resources2.CopyToClipboard;
            btnCopyToClipboard.Text = Resources2.CopyToClipboard;
        }
        public HtmlSharingResult(string name, string html)
            : this() {
            // The name is shown with a "> " prefix, so "Photos" is displayed as "> Photos".
            txtHtml.Text = html;
            lblName.Text = "> " + name;
        }

        /// <summary>
        /// The text is selected before the menu is shown, so the user can see that the copy takes
        /// all of it.
        /// </summary>
        void TxtHtml_Click(object sender, EventArgs e) {
            try {
                txtHtml.SelectAll();
                contextMenuStrip1.Show(Cursor.Position);
            } catch (Exception ex) {
                XMessageBox.ShowError(FindForm(), ex.Message, AppInfo.Title);
            }
        }
        void CopyToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                XClipboard.SetText(FindForm(), txtHtml.Text, false);
            } catch (Exception ex) {
                XMessageBox.ShowError(FindForm(), ex.Message, AppInfo.Title);
            }
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        void InitializeComponent() {
            components = new Container();
            btnCopyToClipboard = new XButton();
            lblName = new Label();
            contextMenuStrip1 = new ContextMenuStrip(components);
            copyToolStripMenuItem = new ToolStripMenuItem();
            txtHtml = new TextBox();
            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // btnCopyToClipboard
            // 
            btnCopyToClipboard.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCopyToClipboard.ForeColor = System.Drawing.Color.White;
            btnCopyToClipboard.Location = new System.Drawing.Point(149, 1);
            btnCopyToClipboard.Name = "btnCopyToClipboard";
            btnCopyToClipboard.Size = new System.Drawing.Size(84, 20);
            btnCopyToClipboard.TabIndex = 0;
            btnCopyToClipboard.Text = "&Copy";
            btnCopyToClipboard.UseVisualStyleBackColor = false;
            btnCopyToClipboard.Visible = false;
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.ForeColor = System.Drawing.Color.WhiteSmoke;
            lblName.Location = new System.Drawing.Point(3, 7);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(35, 13);
            lblName.TabIndex = 1;
            lblName.Text = "label1";
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                            copyToolStripMenuItem});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(170, 26);
            // 
            // copyToolStripMenuItem
            // 
            copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            copyToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            copyToolStripMenuItem.Text = "&Copy to clipboard";
            copyToolStripMenuItem.Click += new EventHandler(CopyToolStripMenuItem_Click);
            // 
            // txtHtml
            // 
            txtHtml.BackColor = System.Drawing.Color.White;
            txtHtml.Location = new System.Drawing.Point(6, 27);
            txtHtml.Multiline = true;
            txtHtml.Name = "txtHtml";
            txtHtml.ScrollBars = ScrollBars.Vertical;
            txtHtml.Size = new System.Drawing.Size(227, 55);
            txtHtml.TabIndex = 4;
            txtHtml.Click += new EventHandler(TxtHtml_Click);
            // 
            // HtmlSharingResult
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(lblName);
            Controls.Add(txtHtml);
            Controls.Add(btnCopyToClipboard);
            Margin = new Padding(3, 3, 3, 0);
            Name = "HtmlSharingResult";
            Size = new System.Drawing.Size(236, 85);
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
		}

		QuateTia.RalreTro.XButton btnCopyToClipboard;
		System.Windows.Forms.Label lblName;
		System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
		System.Windows.Forms.TextBox txtHtml;
	}
}
