/*
 * Shows a caption and a block of HTML in a read-only style box and lets the user copy that HTML to
 * the clipboard. Clicking the text box selects all of it and opens a context menu at the mouse
 * pointer. The menu's single item copies the whole text. Both handlers catch any exception and
 * report it in an error box instead of letting it escape.
 */
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ImageEditor
{
    /// <summary>
    /// User control to showcase html sharing results.
    /// </summary>
    /// <seealso cref="System.Windows.Forms.UserControl" />
    class HtmlSharingResult : UserControl
    {
        private IContainer components;
        /// <summary>
        /// Created hidden by InitializeComponent, so copying is reached only through the context
        /// menu.
        /// </summary>
        private XButton btnCopyToClipboard;
        private Label lblName;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem copyToolStripMenuItem;
        private TextBox txtHtml;

        /// <summary>
        /// Initializes a new instance of the <see cref="HtmlSharingResult"/> class.
        /// </summary>
        public HtmlSharingResult()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates these controls and sets their default
            // texts.
            copyToolStripMenuItem.Text = Resources2.CopyToClipboard;
            btnCopyToClipboard.Text = Resources2.CopyToClipboard;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HtmlSharingResult" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="html">The HTML.</param>
        public HtmlSharingResult(string name, string html) : this()
        {
            // The chained this() call has already built the controls, so they can be filled here.
            this.txtHtml.Text = html;
            this.lblName.Text = "> " + name;
        }

        private void TxtHtml_Click(object sender, EventArgs e)
        {
            try
            {
                txtHtml.SelectAll();
                this.contextMenuStrip1.Show(Cursor.Position);
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(FindForm(), ex.Message, AppInfo.Title);
            }
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the full text, not only the current selection.
                XClipboard.SetText(FindForm(), txtHtml.Text, false);
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(FindForm(), ex.Message, AppInfo.Title);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The context menu was created with this container, so disposing it also releases the
            // menu.
            if (disposing && (components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCopyToClipboard = new QuateTia.RalreTro.XButton();
            this.lblName = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtHtml = new System.Windows.Forms.TextBox();
            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            btnCopyToClipboard.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCopyToClipboard.ForeColor = Color.White;
            btnCopyToClipboard.Location = new Point(149, 1);
            btnCopyToClipboard.Name = "btnCopyToClipboard";
            btnCopyToClipboard.Size = new Size(84, 20);
            btnCopyToClipboard.TabIndex = 0;
            btnCopyToClipboard.Text = "&Copy";
            btnCopyToClipboard.UseVisualStyleBackColor = false;
            btnCopyToClipboard.Visible = false;
            lblName.AutoSize = true;
            lblName.ForeColor = Color.WhiteSmoke;
            lblName.Location = new Point(3, 7);
            lblName.Name = "lblName";
            lblName.Size = new Size(35, 13);
            lblName.TabIndex = 1;
            lblName.Text = "label1";
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
        copyToolStripMenuItem});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(170, 26);
            copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            copyToolStripMenuItem.Size = new Size(169, 22);
            copyToolStripMenuItem.Text = "&Copy to clipboard";
            copyToolStripMenuItem.Click += new EventHandler(copyToolStripMenuItem_Click);
            txtHtml.BackColor = System.Drawing.Color.White;
            txtHtml.Location = new Point(6, 27);
            txtHtml.Multiline = true;
            txtHtml.Name = "txtHtml";
            txtHtml.ScrollBars = ScrollBars.Vertical;
            txtHtml.Size = new Size(227, 55);
            txtHtml.TabIndex = 4;
            txtHtml.Click += new EventHandler(TxtHtml_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(lblName);
            Controls.Add(txtHtml);
            Controls.Add(btnCopyToClipboard);
            Margin = new Padding(3, 3, 3, 0);
            Name = "HtmlSharingResult";
            Size = new Size(236, 85);
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
