/*
 * Lets the user pick a destination folder on the uploader's remote store through a tree whose
 * folders are listed only when expanded. LoadAccount must run before Init, which subscribes to the
 * uploader's status events, adds a root node with an "@" placeholder child and expands it. Each
 * expansion of a node whose only child is that placeholder starts an asynchronous listing, and
 * AmazonHelper_StatusChanged turns the result into child nodes. As listings complete,
 * remainingPath walks the tree down toward the account's saved folder one segment at a time. The
 * selected node's path is shown in lblCurrentPath, which SaveFolder copies back into the account.
 */
using System;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    internal class AmazonSharingPanel : UserControl
    {
        private static readonly XLogger log = new XLogger("AmazonSharingUc", false);

        /// <summary>
        /// Set by LoadAccount; Init reads its Folder without a null check, so an account must be
        /// loaded first.
        /// </summary>
        private AmazonAccount account;

        private S3Uploader uploader;

        /// <summary>
        /// Segments of the saved folder not yet walked, without a leading slash; null once the walk
        /// has stopped.
        /// </summary>
        private string remainingPath;

        private System.ComponentModel.IContainer components;
        private Label lblDestinationFolderPath;
        private TreeView2 treeViewFolder;
        private Label lblCurrentPath;
        private TextBox txtClipboard;
        private Label lblClipboard;

        public AmazonSharingPanel()
        {
            InitializeComponent();

            // The designer texts of both labels are replaced by resource strings.
            lblDestinationFolderPath.Text = Resources2.DestinationFolderPath;
            lblClipboard.Text = Resources2.AmazonS3CustomOuputFormat;
        }

        public void LoadAccount(AmazonAccount account)
        {
            this.account = account;

            // Shows the saved folder until a tree node is selected, so SaveFolder writes the same
            // value back if the user selects nothing.
            lblCurrentPath.Text = this.account.Folder;
            txtClipboard.Text = this.account.Clipboard;
        }

        public void Init(string[] filesPaths, S3Uploader helper)
        {
            log.StartMethod("Init");

            uploader = helper;

            Hook();

            // An empty folder yields "/", whose first segment is the empty string; no listed child
            // matches it, so the walk stops and the root is selected.
            if (string.IsNullOrEmpty(account.Folder))
            {
                remainingPath = "/";
            }
            else
            {
                remainingPath = account.Folder.TrimStart('/');
            }

            // The "@" child is a placeholder that makes the node expandable and marks it as not
            // yet listed; expanding the root here starts the first listing through
            // TreeViewFolder_BeforeExpand.
            var node = treeViewFolder.Nodes.Add("/");
            node.Nodes.Add("@");

            // A false Tag marks a selectable folder; error entries carry true and placeholders
            // carry no Tag, and TreeViewFolder_BeforeSelect refuses both.
            node.Tag = false;
            node.Expand();
        }

        public void Hook()
        {
            if (uploader != null)
            {
                log.StartMethod("Hook");
                uploader.StatusChanged += AmazonHelper_StatusChanged;
            }
        }

        public void UnHook()
        {
            if (uploader != null)
            {
                log.StartMethod("UnHook");
                uploader.StatusChanged -= AmazonHelper_StatusChanged;
            }
        }

        public void CancelOperation()
        {
            log.StartMethod("CancelOperation");
            // A cancel is requested only while a listing is in progress.
            if (uploader != null && uploader.Running)
            {
                uploader.CancelOperation(500);
            }
        }

        /// <summary>
        /// Stores the chosen folder on the account; without a loaded account there is nothing to
        /// store.
        /// </summary>
        public void SaveFolder()
        {
            if (this.account != null)
            {
                this.account.Folder = this.CurrentPathText;
            }
        }

        public string CurrentPathText
        {
            get
            {
                return lblCurrentPath.Text;
            }
        }

        public string ClipboardText
        {
            get
            {
                return txtClipboard.Text;
            }
        }

        private void TreeViewFolder_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // Only a node whose sole child is the placeholder is listed, so each folder is
                // fetched once and later expansions just show the existing children.
                if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Text == "@")
                {
                    // Only one listing runs at a time; the expansion is refused and the
                    // placeholder kept, so the node can be expanded again later.
                    if (uploader.Running)
                    {
                        e.Cancel = true;
                        return;
                    }

                    e.Node.Nodes.Clear();
                    var folder = GetNodePath(e.Node);
                    // The node travels as the operation's tag, so the completion handler knows
                    // where to add the children.
                    uploader.StartListDirectoryDetail(folder, e.Node);
                }
            }
            catch (Exception ex)
            {
                log.Exception("TreeViewFolder_BeforeExpand", ex);
                ExceptionReportForm.ShowException(ParentForm, ex, "AmazonSharingUc.TreeViewFolder_BeforeExpand");
            }
        }

        private void TreeViewFolder_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // Selection is blocked during a listing and for placeholder and error entries, so
                // only listed folders can become the current path.
                e.Cancel = uploader.Running || e.Node == null || e.Node.Tag == null || (bool)e.Node.Tag;
            }
            catch (Exception ex)
            {
                log.Exception("TreeViewFolder_BeforeSelect", ex);
                ExceptionReportForm.ShowException(ParentForm, ex, "AmazonSharingUc.TreeViewFolder_BeforeSelect");
            }
        }

        private void TreeViewFolder_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                lblCurrentPath.Text = GetNodePath(e.Node);
            }
            catch (Exception ex)
            {
                log.Exception("TreeViewFolder_AfterSelect", ex);
                ExceptionReportForm.ShowException(ParentForm, ex, "AmazonSharingUc.TreeViewFolder_AfterSelect");
            }
        }

        /// <summary>
        /// Recurses up to the root, which gives "/"; a slash is inserted only when the parent path
        /// lacks one, so the root's child "photos" gives "/photos" and its child "raw" gives
        /// "/photos/raw".
        /// </summary>
        private string GetNodePath(TreeNode node)
        {
            if (node.Parent != null)
            {
                var path = GetNodePath(node.Parent);
                if (!string.IsNullOrEmpty(path) && !path.EndsWith("/"))
                {
                    path += "/";
                }

                return path + node.Text;
            }

            return "/";
        }

        private void AmazonHelper_StatusChanged(object sender, QuateTia.RalreTro.XAsync.XStatusChangedEventArgs e)
        {
            try
            {
                // Events that arrive after the control is disposed or before its handle exists are
                // ignored.
                if (IsDisposed || !Created)
                {
                    return;
                }

                if (e.Running)
                {
                    treeViewFolder.ProgressVisible = true;
                    return;
                }

                treeViewFolder.ProgressVisible = false;

                if (e.Cancelled)
                {
                    return;
                }

                var node = (TreeNode)e.Tag;
                TreeNode childNode = null;
                // A failed listing appears as an entry holding the message, tagged true so it
                // cannot be selected, and it ends the walk toward the saved folder.
                if (e.Exception != null)
                {
                    if (node == null)
                    {
                        childNode = treeViewFolder.Nodes.Add(e.Exception.Message);
                        childNode.Tag = true;
                    }
                    else
                    {
                        childNode = node.Nodes.Add(e.Exception.Message);
                        childNode.Tag = true;
                        node.Expand();
                    }

                    remainingPath = null;
                    return;
                }

                var entries = (System.Collections.Generic.List<string>)e.Result;
                // A list of 1000 or more entries adds no nodes, so that folder appears empty.
                if (entries != null && entries.Count > 0 && entries.Count < 1000)
                {
                    foreach (var item in entries)
                    {
                        if (node == null)
                        {
                            childNode = treeViewFolder.Nodes.Add(item);
                        }
                        else
                        {
                            childNode = node.Nodes.Add(item);
                            node.Expand();
                        }

                        childNode.Tag = false;
                        // Each new folder gets its own placeholder so it can be listed when
                        // expanded.
                        childNode.Nodes.Add("@");
                    }
                }

                // For a saved folder "photos/raw", the root listing consumes "photos" and leaves
                // "raw"; the "photos" node is expanded, and when its listing completes "raw" is
                // consumed and that node selected.
                if (!string.IsNullOrEmpty(remainingPath))
                {
                    if (node.Nodes.Count == 0)
                    {
                        remainingPath = null;
                        SelectNode(node);
                    }
                    else
                    {
                        string value;
                        var slashIndex = remainingPath.IndexOf('/');
                        if (slashIndex == -1)
                        {
                            value = remainingPath;
                            remainingPath = null;
                        }
                        else
                        {
                            value = remainingPath.Substring(0, slashIndex);
                            remainingPath = remainingPath.Substring(slashIndex + 1);
                        }

                        childNode = null;
                        foreach (TreeNode tn in node.Nodes)
                        {
                            if (tn.Text == value)
                            {
                                childNode = tn;
                                break;
                            }
                        }

                        // No child has the segment's name, so the walk stops and selects the
                        // deepest node reached.
                        if (childNode == null)
                        {
                            remainingPath = null;
                            SelectNode(node);
                        }
                        else if (string.IsNullOrEmpty(remainingPath))
                        {
                            SelectNode(childNode);
                        }
                        else
                        {
                            // Expanding starts the next listing, whose completion continues the
                            // walk with the rest of the path.
                            childNode.Expand();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Exception("AmazonHelper_StatusChanged", ex);
                ExceptionReportForm.ShowException(ParentForm, ex, "AmazonSharingUc.AmazonHelper_StatusChanged");
            }
        }

        /// <summary>
        /// Selects the node only when nothing is selected yet, so a choice the user has already
        /// made is kept; whatever is selected is then scrolled into view.
        /// </summary>
        private void SelectNode(TreeNode tn)
        {
            if (treeViewFolder.SelectedNode == null)
            {
                treeViewFolder.SelectedNode = tn;
            }

            var selectedNode = treeViewFolder.SelectedNode;
            if (selectedNode != null)
            {
                selectedNode.EnsureVisible();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the three tree events that drive listing and selection; the
        /// label texts set here are replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            lblCurrentPath = new System.Windows.Forms.Label();
            lblDestinationFolderPath = new System.Windows.Forms.Label();
            treeViewFolder = new QuateTia.Screenpresso.TreeView2();
            txtClipboard = new System.Windows.Forms.TextBox();
            lblClipboard = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // lblCurrentPath
            lblCurrentPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            lblCurrentPath.Location = new System.Drawing.Point(3, 258);
            lblCurrentPath.Name = "lblCurrentPath";
            lblCurrentPath.Size = new System.Drawing.Size(404, 20);
            lblCurrentPath.TabIndex = 2;
            lblCurrentPath.Text = "/";
            // lblDestinationFolderPath
            lblDestinationFolderPath.AutoSize = true;
            lblDestinationFolderPath.Location = new System.Drawing.Point(3, 5);
            lblDestinationFolderPath.Name = "lblDestinationFolderPath";
            lblDestinationFolderPath.Size = new System.Drawing.Size(116, 13);
            lblDestinationFolderPath.TabIndex = 0;
            lblDestinationFolderPath.Text = "Destination folder path:";
            // treeViewFolder
            treeViewFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            treeViewFolder.HideSelection = false;
            treeViewFolder.Location = new System.Drawing.Point(3, 24);
            treeViewFolder.Name = "treeViewFolder";
            treeViewFolder.ProgressVisible = false;
            treeViewFolder.Size = new System.Drawing.Size(409, 231);
            treeViewFolder.TabIndex = 1;
            treeViewFolder.BeforeExpand += TreeViewFolder_BeforeExpand;
            treeViewFolder.BeforeSelect += TreeViewFolder_BeforeSelect;
            treeViewFolder.AfterSelect += TreeViewFolder_AfterSelect;
            // txtClipboard
            txtClipboard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            txtClipboard.Location = new System.Drawing.Point(3, 299);
            txtClipboard.Name = "txtClipboard";
            txtClipboard.Size = new System.Drawing.Size(406, 20);
            txtClipboard.TabIndex = 4;
            // lblClipboard
            lblClipboard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            lblClipboard.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblClipboard.Location = new System.Drawing.Point(3, 280);
            lblClipboard.Name = "lblClipboard";
            lblClipboard.Size = new System.Drawing.Size(404, 18);
            lblClipboard.TabIndex = 3;
            lblClipboard.Text = "Custom output format: [filename]";
            // AmazonSharingUc
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.Controls.Add(txtClipboard);
            this.Controls.Add(lblClipboard);
            this.Controls.Add(lblDestinationFolderPath);
            this.Controls.Add(treeViewFolder);
            this.Controls.Add(lblCurrentPath);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "AmazonSharingUc";
            this.Size = new System.Drawing.Size(416, 328);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
