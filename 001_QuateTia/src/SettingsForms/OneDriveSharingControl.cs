/*
 * Lets the user pick a destination folder from a tree that loads one level at a time, and choose
 * whether a public link is made. LoadAccount must run before Init, because Init reads the
 * account's saved folder. Init subscribes to the loader's status events and adds a root "/" node
 * with an "@" placeholder child. It then expands the root, so BeforeExpand swaps the placeholder
 * for a folder listing request. Each finished listing reaches OneDriveHelper_StatusChanged, which
 * adds folder nodes; while pendingPath is set, it opens one more segment of the saved folder per
 * listing. Node Tags hold false for folders and true for error rows; placeholders have none, and
 * only false can be selected.
 */
using OneDriveFolderLoader = global::ImageEditor.OneDriveService;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;

namespace SettingsForms
{
    internal class OneDriveSharingControl : UserControl
    {
        private static readonly XLogger logger = new XLogger("OneDriveSharingUc");
        private OneDriveAccount account;
        private OneDriveFolderLoader folderLoader;
        /// <summary>
        /// Saved folder segments still to open, joined by '/', or null once auto-navigation ends.
        /// For example, "/Pictures/Shots" becomes "Pictures/Shots", then "Shots" after the root
        /// listing, then null.
        /// </summary>
        private string pendingPath;
        private IContainer components;
        private Label lblDestinationFolderPath;
        private TreeView2 treeViewFolder;
        private Label lblCurrentPath;
        private CheckBox chkGeneratePublicLink;

        public OneDriveSharingControl()
        {
            InitializeComponent();

            lblDestinationFolderPath.Text = Resources2.DestinationFolderPath;
            chkGeneratePublicLink.Text = Resources2.GeneratePublicLink;
        }

        /// <summary>
        /// Holds the saved folder from LoadAccount until the user selects a node; AfterSelect then
        /// replaces it with that node's path.
        /// </summary>
        public string SelectedFolderPath => lblCurrentPath.Text;

        public bool GeneratePublicLink => chkGeneratePublicLink.Checked;

        public void LoadAccount(OneDriveAccount account)
        {
            // Init dereferences this account, so this call has to come first.
            this.account = account;
            lblCurrentPath.Text = this.account.Folder;
            chkGeneratePublicLink.Checked = this.account.GeneratePublicLink;
        }

        public void Init(string[] filesPaths, OneDriveFolderLoader helper)
        {
            // With more than one file the public link choice is hidden; a null array or a single
            // file keeps it.
            if (filesPaths != null && filesPaths.Length > 1)
            {
                chkGeneratePublicLink.Visible = false;
            }

            folderLoader = helper;

            // Hook returns at once when folderLoader is null, so the loader has to be assigned
            // just above.
            Hook();
            if (string.IsNullOrEmpty(account.Folder))
            {
                // An empty saved folder still runs one navigation step. "/" splits into an empty
                // segment name, no child matches it, and the root ends up selected.
                pendingPath = "/";
            }
            else
            {
                // Leading slashes are dropped so the first segment can match a child name of the
                // root: "/Pictures/Shots" becomes "Pictures/Shots".
                pendingPath = account.Folder.TrimStart('/');
            }

            var root = treeViewFolder.Nodes.Add("/");
            // The placeholder gives the node an expand glyph and marks it as not yet listed.
            root.Nodes.Add("@");
            root.Tag = false;
            // Expanding fires BeforeExpand, which starts the listing of the root.
            root.Expand();
        }

        /// <summary>
        /// The form calls UnHook before an upload and Hook after it, so the tree does not react to
        /// upload status events raised by the same loader.
        /// </summary>
        public void Hook()
        {
            if (folderLoader == null) return;

            logger.StartMethod(nameof(Hook));
            folderLoader.StatusChanged += OneDriveHelper_StatusChanged;
        }

        public void UnHook()
        {
            if (folderLoader == null) return;

            logger.StartMethod(nameof(UnHook));
            folderLoader.StatusChanged -= OneDriveHelper_StatusChanged;
        }

        public void CancelOperation()
        {
            if (folderLoader != null && folderLoader.Running)
            {
                logger.StartMethod(nameof(CancelOperation));
                folderLoader.CancelOperation(500);
            }
        }

        private void TreeViewFolder_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // Only a node whose sole child is the placeholder is still unlisted; nodes already
                // loaded expand without a request.
                if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Text == "@")
                {
                    if (folderLoader.Running)
                    {
                        // Cancelling while a request runs keeps the placeholder, so the node can
                        // be expanded again later.
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Node.Nodes.Clear();
                        var currentPath = GetCurrentPath(e.Node);
                        // OneDriveHelper_StatusChanged reads e.Tag as the node to fill, which is
                        // why the node is passed along with its path.
                        folderLoader.izz(currentPath, e.Node);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.StartMethod(nameof(TreeViewFolder_BeforeExpand));
                ErrorReporter.ShowException(ParentForm, ex, "OneDriveSharingUc." + nameof(TreeViewFolder_BeforeExpand));
            }
        }

        private void TreeViewFolder_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // Selection is refused while a listing runs, for placeholders (no Tag) and for
                // error rows (Tag true).
                e.Cancel = folderLoader.Running || e.Node == null || e.Node.Tag == null || (bool) e.Node.Tag;
            }
            catch (Exception ex)
            {
                logger.StartMethod(nameof(TreeViewFolder_BeforeSelect));
                ErrorReporter.ShowException(ParentForm, ex, "OneDriveSharingUc." + nameof(TreeViewFolder_BeforeSelect));
            }
        }

        private void TreeViewFolder_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                lblCurrentPath.Text = GetCurrentPath(e.Node);
            }
            catch (Exception ex)
            {
                logger.StartMethod(nameof(TreeViewFolder_AfterSelect));
                ErrorReporter.ShowException(ParentForm, ex, "OneDriveSharingUc." + nameof(TreeViewFolder_AfterSelect));
            }
        }

        /// <summary>
        /// Builds the path by recursing up to the root, which yields "/". For root &gt; Pictures
        /// &gt; Shots, Pictures gives "/Pictures" and Shots gives "/Pictures/Shots"; a slash is
        /// added only when the parent path lacks one. Every branch returns, so the loop body runs
        /// once.
        /// </summary>
        private string GetCurrentPath(TreeNode node)
        {
            while (true)
            {
                if (node.Parent == null) return "/";
                var currentPath = GetCurrentPath(node.Parent);
                if (!string.IsNullOrEmpty(currentPath) && !currentPath.EndsWith("/"))
                    currentPath += "/";
                return currentPath + node.Text;
            }
        }

        private void OneDriveHelper_StatusChanged(object sender, XStatusChangedEventArgs e)
        {
            try
            {    
                // Events can arrive after the control is disposed or before its handle exists;
                // both are ignored.
                if(IsDisposed || !Created) return;

                if (e.Running)
                {
                    treeViewFolder.ProgressVisible = true;
                    return;
                }

                treeViewFolder.ProgressVisible = false;
                // A cancelled listing adds nothing and leaves pendingPath as it was.
                if (e.Cancelled) return;

                var parent = (TreeNode) e.Tag;
                TreeNode child = null;
                if (e.Exception != null)
                {
                    logger.Exception("ListFolder", e.Exception);

                    if (parent == null)
                    {
                        child = treeViewFolder.Nodes.Add(e.Exception.Message);
                        // A true Tag makes the error row unselectable.
                        child.Tag = true;
                    }
                    else
                    {
                        child = parent.Nodes.Add(e.Exception.Message);
                        child.Tag = true;
                        parent.Expand();
                    }

                    // A failed listing ends auto-navigation.
                    pendingPath = null;
                    return;
                }

                var items = (List<OneDriveFolderLoader.OneDriveItem>) e.Result;
                if (items != null)
                {
                    foreach (var oneDriveItemInfo in items)
                    {
                        // Files are skipped; only folders become nodes.
                        if (oneDriveItemInfo.IsDir)
                        {
                            if (parent == null)
                            {
                                child = treeViewFolder.Nodes.Add(oneDriveItemInfo.Name);
                            }
                            else
                            {
                                child = parent.Nodes.Add(oneDriveItemInfo.Name);
                                parent.Expand();
                            }

                            child.Tag = false;
                            // Only folders that report children get a placeholder; empty folders
                            // stay leaves that cannot be expanded.
                            if (oneDriveItemInfo.Folder.ChildCount > 0) child.Nodes.Add("@");
                        }
                    }
                }

                // Each listing consumes one segment of pendingPath, comparing it with the children
                // just added to parent.
                if (!string.IsNullOrEmpty(pendingPath))
                {
                    // this part is only done once to automatically navigate to our destination folder
                    if (parent.Nodes.Count == 0)
                    {
                        // this parent doesn't have any children, the folder part of pendingPath doesn't exist
                        pendingPath = null;
                        ExpandTreeToCurrentNode(parent);
                        return;
                    }

                    string currentNodeName;
                    // "Pictures/Shots" gives currentNodeName "Pictures" and leaves "Shots";
                    // "Shots" alone gives itself and ends navigation.
                    var offset = pendingPath.IndexOf('/');
                    if (offset == -1)
                    {
                        currentNodeName = pendingPath;
                        pendingPath = null;
                    }
                    else
                    {
                        currentNodeName = pendingPath.Substring(0, offset);
                        pendingPath = pendingPath.Substring(offset + 1);
                    }

                    child = null;
                    foreach (TreeNode node in parent.Nodes)
                    {
                        if (node.Text == currentNodeName)
                        {
                            child = node;
                            break;
                        }
                    }

                    // No child has that name, so the deepest folder reached is selected instead.
                    if (child == null)
                    {
                        pendingPath = null;
                        ExpandTreeToCurrentNode(parent);
                        return;
                    }

                    // Navigation stops at the last segment, or at a folder with no subfolder
                    // placeholder whose listing would never come.
                    if (string.IsNullOrEmpty(pendingPath) || child.Nodes.Count == 0)
                    {
                        pendingPath = null;
                        ExpandTreeToCurrentNode(child);
                        return;
                    }

                    // Expanding fires BeforeExpand for the child; its listing comes back here to
                    // consume the next segment.
                    child.Expand();
                }
            }
            catch (Exception ex)
            {
                logger.Exception(nameof(OneDriveHelper_StatusChanged), ex);
                ErrorReporter.ShowException(ParentForm, ex, "OneDriveSharingUc." + nameof(OneDriveHelper_StatusChanged));
            }
        }

        /// <summary>
        /// Selects tn only when nothing is selected yet, so a node the user already chose is kept.
        /// </summary>
        private void ExpandTreeToCurrentNode(TreeNode tn)
        {
            if (treeViewFolder.SelectedNode == null)
            {
                treeViewFolder.SelectedNode = tn;
            }

            // Setting SelectedNode fires BeforeSelect, which may refuse it, so the selection is
            // checked again.
            if (treeViewFolder.SelectedNode == null) return;
            treeViewFolder.SelectedNode.EnsureVisible();
        }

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
            chkGeneratePublicLink = new CheckBox();
            lblCurrentPath = new Label();
            lblDestinationFolderPath = new Label();
            treeViewFolder = new TreeView2();
            SuspendLayout();
            // 
            // chkGeneratePublicLink
            // 
            chkGeneratePublicLink.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkGeneratePublicLink.AutoSize = true;
            chkGeneratePublicLink.BackColor = Color.Transparent;
            chkGeneratePublicLink.ForeColor = Color.White;
            chkGeneratePublicLink.Location = new Point(3, 273);
            chkGeneratePublicLink.Name = "chkGeneratePublicLink";
            chkGeneratePublicLink.Size = new Size(120, 17);
            chkGeneratePublicLink.TabIndex = 3;
            chkGeneratePublicLink.Text = "&Generate public link";
            chkGeneratePublicLink.UseVisualStyleBackColor = false;
            // 
            // lblCurrentPath
            // 
            lblCurrentPath.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblCurrentPath.Location = new Point(3, 250);
            lblCurrentPath.Name = "lblCurrentPath";
            lblCurrentPath.Size = new Size(404, 20);
            lblCurrentPath.TabIndex = 2;
            lblCurrentPath.Text = "/";
            // 
            // lblDestinationFolderPath
            // 
            lblDestinationFolderPath.AutoSize = true;
            lblDestinationFolderPath.Location = new Point(3, 5);
            lblDestinationFolderPath.Name = "lblDestinationFolderPath";
            lblDestinationFolderPath.Size = new Size(116, 13);
            lblDestinationFolderPath.TabIndex = 0;
            lblDestinationFolderPath.Text = "Destination folder path:";
            // 
            // treeViewFolder
            // 
            treeViewFolder.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            treeViewFolder.HideSelection = false;
            treeViewFolder.Location = new Point(4, 24);
            treeViewFolder.Name = "treeViewFolder";
            treeViewFolder.ProgressVisible = false;
            treeViewFolder.Size = new Size(409, 223);
            treeViewFolder.TabIndex = 1;
            treeViewFolder.BeforeExpand += TreeViewFolder_BeforeExpand;
            treeViewFolder.BeforeSelect += TreeViewFolder_BeforeSelect;
            treeViewFolder.AfterSelect += TreeViewFolder_AfterSelect;
            // 
            // OneDriveSharingUc
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(55, 55, 55);
            Controls.Add(lblDestinationFolderPath);
            Controls.Add(treeViewFolder);
            Controls.Add(lblCurrentPath);
            Controls.Add(chkGeneratePublicLink);
            ForeColor = Color.White;
            Name = "OneDriveSharingUc";
            Size = new Size(416, 291);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
