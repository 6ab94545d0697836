using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace ImageEditing
{
    partial class ResultEntry
    {
        private XButton btnCopy;
        private XButton btnOpen;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            lblName = new Label();
            lnkUrl = new LinkLabel();
            btnCopy = new XButton();
            btnOpen = new XButton();
            btnDelete = new XButton();
            contextMenuStrip = new ContextMenuStrip(components);
            copyToolStripMenuItem = new ToolStripMenuItem();
            openUrlToolStripMenuItem = new ToolStripMenuItem();
            toolTip = new ToolTip(components);
            contextMenuStrip.SuspendLayout();
            SuspendLayout();
            lblName.AutoSize = true;
            lblName.Location = new Point(3, 5);
            lblName.Name = "lblName";
            lblName.Size = new Size(0, 13);
            lblName.TabIndex = 0;
            lnkUrl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lnkUrl.AutoEllipsis = true;
            lnkUrl.Location = new Point(3, 22);
            lnkUrl.Name = "lnkUrl";
            lnkUrl.Size = new Size(320, 16);
            lnkUrl.TabIndex = 1;
            lnkUrl.LinkClicked += LnkUrl_LinkClicked;
            lnkUrl.MouseDown += LnkUrl_MouseDown;
            lnkUrl.MouseMove += LnkUrl_MouseMove;
            lnkUrl.MouseUp += LnkUrl_MouseUp;
            btnCopy.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCopy.Location = new Point(227, 16);
            btnCopy.Name = "btnCopy";
            btnCopy.Size = new Size(96, 24);
            btnCopy.TabIndex = 3;
            btnCopy.UseVisualStyleBackColor = false;
            btnCopy.Visible = false;
            btnCopy.Click += CopyToolStripMenuItem_Click;
            btnOpen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnOpen.Location = new Point(329, 16);
            btnOpen.Name = "btnOpen";
            btnOpen.Size = new Size(54, 24);
            btnOpen.TabIndex = 4;
            btnOpen.UseVisualStyleBackColor = false;
            btnOpen.Visible = false;
            btnOpen.Click += OpenUrlToolStripMenuItem_Click;
            btnDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnDelete.Location = new Point(389, 16);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(24, 24);
            btnDelete.TabIndex = 2;
            btnDelete.Text = "X";
            btnDelete.UseVisualStyleBackColor = false;
            btnDelete.Visible = false;
            btnDelete.Click += BtnDelete_Click;
            contextMenuStrip.Items.AddRange(new ToolStripItem[] { copyToolStripMenuItem, openUrlToolStripMenuItem });
            contextMenuStrip.Name = "contextMenuStrip";
            copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            copyToolStripMenuItem.Text = "Copy to clipboard";
            copyToolStripMenuItem.Click += CopyToolStripMenuItem_Click;
            openUrlToolStripMenuItem.Name = "openUrlToolStripMenuItem";
            openUrlToolStripMenuItem.Text = "Open";
            openUrlToolStripMenuItem.Click += OpenUrlToolStripMenuItem_Click;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(lblName);
            Controls.Add(lnkUrl);
            Controls.Add(btnCopy);
            Controls.Add(btnOpen);
            Controls.Add(btnDelete);
            Name = "ResultEntry";
            Size = new Size(416, 42);
            contextMenuStrip.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
