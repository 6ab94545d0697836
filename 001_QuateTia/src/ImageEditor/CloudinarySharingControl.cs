/*
 * Lets the user pick a destination folder and an upload preset for Cloudinary by browsing remote
 * folders in a tree that loads on demand. Each folder node starts with a "@" placeholder child.
 * Expanding the node asks the helper to list that folder asynchronously, passing the node as the
 * operation's tag, and CloudinaryHelper_StatusChanged adds the real children when the listing
 * completes. A node's Tag is false for a real folder and true for an error entry, and BeforeSelect
 * refuses error entries. SetAccount must run before Init, because Init reads the account's saved
 * folder and preset; pendingPath then walks the tree down to that folder, one listing at a time.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;

namespace ImageEditor {
    internal class CloudinarySharingControl : UserControl {

        #region Private Fields

        private static readonly XLogger logger = new XLogger("CloudinarySharingUc", false);

        /// <summary>
        /// Source of the starting folder and preset. It is set by SetAccount and read by Init.
        /// </summary>
        private CloudinaryAccount account;
        private CloudinaryHelper helper;
        /// <summary>
        /// Segments of the saved folder still to open after the next listing completes. It is null
        /// or empty once the walk has finished or been abandoned.
        /// </summary>
        private string pendingPath;
        private IContainer components;
        private Label lblDestinationFolderPath;
        private TreeView2 treeViewFolder;
        private Label lblCurrentPath;
        private ComboBox cmbPresets;
        private Label lblPresets;

        #endregion

        #region Public Constructors

        public CloudinarySharingControl() {

            this.InitializeComponent();

            this.lblDestinationFolderPath.Text = Resources2.DestinationFolderPath;
            this.lblPresets.Text = Resources2.Preset;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Path of the last selected node, or the account's saved folder until a node is selected.
        /// The form reads this value when sending.
        /// </summary>
        public string DestinationFolder {
            get {
                return this.lblCurrentPath.Text;
            }
        }

        /// <summary>
        /// Null when nothing is selected, and the empty string when the blank first entry added by
        /// Init is chosen.
        /// </summary>
        public string SelectedPreset {
            get {
                return (string)this.cmbPresets.SelectedItem;
            }
        }

        #endregion

        #region Public Methods

        public void SetAccount(CloudinaryAccount account) {
            this.account = account;
            this.lblCurrentPath.Text = this.account.Folder;
        }

        /// <summary>
        /// SetAccount must have run first. This hooks the helper's status events, seeds the tree
        /// with a root "/" whose placeholder triggers the first listing, and fills the preset list.
        /// </summary>
        public void Init(string[] filesPaths, CloudinaryHelper helper) {

            logger.StartMethod("Init");

            this.helper = helper;

            this.Hook();

            // 1) Init path
            if (string.IsNullOrEmpty(this.account.Folder)) {
                // With no saved folder, the walk consumes an empty segment that matches no folder
                // name, so it stops and selects the root.
                this.pendingPath = "/";
            } else {
                // Dropping the leading slash makes the path start with the first folder name, so
                // "/a/b" becomes "a/b" and each listing can consume one segment.
                this.pendingPath = this.account.Folder.TrimStart(new char[] { '/' });
            }
            TreeNode rootNode = this.treeViewFolder.Nodes.Add("/");
            rootNode.Nodes.Add("@");
            rootNode.Tag = false;
            // Expanding the root goes through BeforeExpand, which starts the listing of "/".
            rootNode.Expand();

            // 2) Init presets
            this.cmbPresets.Items.Add(string.Empty);
            this.cmbPresets.Items.AddRange(this.helper.GetPresets());
            this.cmbPresets.SelectedItem = this.account.Preset;
        }

        /// <summary>
        /// Init calls this, and the form calls it again after an upload. It does nothing until Init
        /// has supplied a helper.
        /// </summary>
        public void Hook() {

            if (this.helper != null) {
                logger.StartMethod("Hook");
                this.helper.StatusChanged += this.CloudinaryHelper_StatusChanged;
            }
        }

        /// <summary>
        /// The form calls this before uploading, so that the upload's status events are not handled
        /// as folder listings.
        /// </summary>
        public void UnHook() {

            if (this.helper != null) {
                logger.StartMethod("UnHook");
                this.helper.StatusChanged -= this.CloudinaryHelper_StatusChanged;
            }
        }

        public void CancelOperation() {

            logger.StartMethod("CancelOperation");

            if (this.helper != null) {
                if (this.helper.Running) this.helper.CancelOperation(500);
            }
        }

        #endregion

        #region Private Methods

        private void TreeViewFolder_BeforeExpand(object sender, TreeViewCancelEventArgs e) {

            try {

                // Only a node still holding its single "@" placeholder is loaded. Once a node is
                // listed, later expansions just show the children it already has.
                if ((e.Node.Nodes.Count == 1) && (e.Node.Nodes[0].Text == "@")) {

                    if (this.helper.Running) {
                        // Only one helper operation runs at a time. While one is running, the
                        // expansion is refused and the placeholder stays, so the user can retry
                        // later.
                        e.Cancel = true;
                    } else {

                        e.Node.Nodes.Clear();

                        string folder = this.GetFolderPath(e.Node);
                        // The node travels as the operation's tag and comes back as e.Tag in
                        // CloudinaryHelper_StatusChanged, which adds the node's children.
                        this.helper.BeginListDirectoryDetail(folder, e.Node);
                    }
                }

            } catch (Exception ex) {

                logger.Exception("TreeViewFolder_BeforeExpand", ex);
                ExceptionReportForm.ShowException(this.ParentForm, ex, "CloudinarySharingUc.TreeViewFolder_BeforeExpand");
            }
        }

        private void TreeViewFolder_BeforeSelect(object sender, TreeViewCancelEventArgs e) {

            try {

                // Busy?
                e.Cancel = this.helper.Running || (e.Node == null) || (e.Node.Tag == null) || ((bool)e.Node.Tag);

            } catch (Exception ex) {

                logger.Exception("TreeViewFolder_BeforeSelect", ex);
                ExceptionReportForm.ShowException(this.ParentForm, ex, "CloudinarySharingUc.TreeViewFolder_BeforeSelect");
            }
        }

        private void TreeViewFolder_AfterSelect(object sender, TreeViewEventArgs e) {

            try {

                this.lblCurrentPath.Text = this.GetFolderPath(e.Node);

            } catch (Exception ex) {

                logger.Exception("TreeViewFolder_AfterSelect", ex);
                ExceptionReportForm.ShowException(this.ParentForm, ex, "CloudinarySharingUc.TreeViewFolder_AfterSelect");
            }
        }

        /// <summary>
        /// Builds the path by recursing up to the root, which maps to "/", and adds a slash only
        /// when the parent path doesn't already end in one. For node "b" under "a" under the root:
        /// "/" + "a" gives "/a", then "/a/" + "b" gives "/a/b".
        /// </summary>
        private string GetFolderPath(TreeNode node) {

            if (node.Parent == null) {
                return "/";
            } else {

                string parentFolder = this.GetFolderPath(node.Parent);
                if (!string.IsNullOrEmpty(parentFolder) && (parentFolder[parentFolder.Length - 1] != '/')) {
                    parentFolder += "/";
                }

                return parentFolder + node.Text;
            }
        }

        private void CloudinaryHelper_StatusChanged(object sender, XStatusChangedEventArgs e) {

            try {

                // Status events can arrive after the control is disposed or before its handle
                // exists. Touching the tree at those times would fail.
                if (this.IsDisposed || !this.Created) return;

                if (e.Running) {
                    this.treeViewFolder.ProgressVisible = true;
                } else {

                    this.treeViewFolder.ProgressVisible = false;

                    if (e.Cancelled) {
                        logger.Info("CloudinaryHelper_StatusChanged", "e.Cancelled", e.Cancelled);
                    } else if (e.Exception != null) {
                        logger.Error("CloudinaryHelper_StatusChanged", "e.Exception", e.Exception);

                        TreeNode tn;
                        if (e.Tag == null) {
                            // A failure shows up as a child node carrying the error message,
                            // tagged true so it can't be selected. A failed listing also abandons
                            // the walk to the saved folder.
                            tn = this.treeViewFolder.Nodes.Add(e.Exception.Message);
                            tn.Tag = true;
                        } else {
                            tn = ((TreeNode)e.Tag).Nodes.Add(e.Exception.Message);
                            tn.Tag = true;

                            ((TreeNode)e.Tag).Expand();
                        }
                        this.pendingPath = null;

                    } else {

                        var folders = (System.Collections.Generic.List<string>)e.Result;

                        if (folders == null) {
                            logger.Error("CloudinaryHelper_StatusChanged", "folders", folders);
                        } else {

                            // Lists of 10000 or more folders are only logged and add no nodes, the
                            // same as empty lists.
                            if ((folders.Count > 0) && (folders.Count < 10000)) {

                                foreach (string folder in folders) {

                                    TreeNode tn;
                                    if (e.Tag == null) {
                                        tn = this.treeViewFolder.Nodes.Add(folder);
                                    } else {
                                        tn = ((TreeNode)e.Tag).Nodes.Add(folder);
                                        ((TreeNode)e.Tag).Expand();
                                    }
                                    tn.Tag = false;
                                    // Each new folder gets its own placeholder, so it loads on its
                                    // first expansion.
                                    tn.Nodes.Add("@");
                                }
                            } else {
                                logger.Info("CloudinaryHelper_StatusChanged", "folders.Count", folders.Count);
                            }
                        }

                        // Each finished listing consumes one segment of the saved path. With
                        // pendingPath "a/b", the root listing yields nextFolder "a" and leaves
                        // "b". Expanding "a" lists it, and the next pass takes "b", clears
                        // pendingPath and selects that node.
                        if (!string.IsNullOrEmpty(this.pendingPath)) {

                            var tn = (TreeNode)e.Tag;
                            // The listing added no children, so the walk stops at this node.
                            if (tn.Nodes.Count == 0) {
                                this.pendingPath = null;
                                this.SelectNode(tn);
                            } else {

                                string nextFolder;
                                int index = this.pendingPath.IndexOf('/');
                                if (index == -1) {
                                    nextFolder = this.pendingPath;
                                    this.pendingPath = null;
                                } else {
                                    nextFolder = this.pendingPath.Substring(0, index);
                                    this.pendingPath = this.pendingPath.Substring(index + 1);
                                }

                                TreeNode found = null;
                                foreach (TreeNode child in tn.Nodes) {
                                    if (child.Text == nextFolder) {
                                        found = child;
                                        break;
                                    }
                                }

                                // A segment that wasn't found ends the walk at the deepest folder
                                // reached.
                                if (found == null) {
                                    this.pendingPath = null;
                                    this.SelectNode(tn);
                                } else {
                                    if (string.IsNullOrEmpty(this.pendingPath)) {
                                        this.SelectNode(found);
                                    } else {
                                        // Expanding this node starts the next listing, which comes
                                        // back into this handler with the remaining path.
                                        found.Expand();
                                    }
                                }
                            }
                        }
                    }
                }

            } catch (Exception ex) {

                logger.Exception("CloudinaryHelper_StatusChanged", ex);
                ExceptionReportForm.ShowException(this.ParentForm, ex, "CloudinarySharingUc.CloudinaryHelper_StatusChanged");
            }
        }

        /// <summary>
        /// Selecting a node also updates lblCurrentPath through AfterSelect. BeforeSelect can
        /// refuse the selection.
        /// </summary>
        private void SelectNode(TreeNode tn) {
            this.treeViewFolder.SelectedNode = tn;
            if (this.treeViewFolder.SelectedNode != null)
                this.treeViewFolder.SelectedNode.EnsureVisible();
        }

        #endregion

        #region Designer Code

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The labels' texts set here are replaced by the resource strings assigned in the
        /// constructor.
        /// </summary>
        private void InitializeComponent() {

            this.lblDestinationFolderPath = new Label();
            this.treeViewFolder = new TreeView2();
            this.lblCurrentPath = new Label();
            this.cmbPresets = new System.Windows.Forms.ComboBox();
            this.lblPresets = new System.Windows.Forms.Label();
            this.SuspendLayout();

            // lblDestinationFolderPath
            this.lblDestinationFolderPath.AutoSize = true;
            this.lblDestinationFolderPath.Location = new System.Drawing.Point(3, 5);
            this.lblDestinationFolderPath.Name = "lblDestinationFolderPath";
            this.lblDestinationFolderPath.Size = new System.Drawing.Size(116, 13);
            this.lblDestinationFolderPath.TabIndex = 0;
            this.lblDestinationFolderPath.Text = "Destination folder path:";
            // treeViewFolder
            this.treeViewFolder.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.treeViewFolder.HideSelection = false;
            this.treeViewFolder.Location = new System.Drawing.Point(3, 24);
            this.treeViewFolder.Name = "treeViewFolder";
            this.treeViewFolder.ProgressVisible = false;
            this.treeViewFolder.Size = new System.Drawing.Size(409, 231);
            this.treeViewFolder.TabIndex = 1;
            this.treeViewFolder.BeforeExpand += this.TreeViewFolder_BeforeExpand;
            this.treeViewFolder.BeforeSelect += this.TreeViewFolder_BeforeSelect;
            this.treeViewFolder.AfterSelect += this.TreeViewFolder_AfterSelect;

            // lblCurrentPath
            this.lblCurrentPath.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblCurrentPath.Location = new System.Drawing.Point(3, 258);
            this.lblCurrentPath.Name = "lblCurrentPath";
            this.lblCurrentPath.Size = new System.Drawing.Size(404, 20);
            this.lblCurrentPath.TabIndex = 2;
            this.lblCurrentPath.Text = "/";

            // cmbPresets
            this.cmbPresets.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.cmbPresets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPresets.FormattingEnabled = true;
            this.cmbPresets.Location = new System.Drawing.Point(66, 292);
            this.cmbPresets.Name = "cmbPresets";
            this.cmbPresets.Size = new System.Drawing.Size(121, 21);
            this.cmbPresets.TabIndex = 4;
            // lblPresets
            this.lblPresets.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.lblPresets.AutoSize = true;
            this.lblPresets.Location = new System.Drawing.Point(3, 294);
            this.lblPresets.Name = "lblPresets";
            this.lblPresets.Size = new System.Drawing.Size(45, 13);
            this.lblPresets.TabIndex = 3;
            this.lblPresets.Text = "Prese&ts:";

            // CloudinarySharingUc
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.Controls.Add(this.cmbPresets);
            this.Controls.Add(this.lblPresets);
            this.Controls.Add(this.lblDestinationFolderPath);
            this.Controls.Add(this.treeViewFolder);
            this.Controls.Add(this.lblCurrentPath);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "CloudinarySharingUc";
            this.Size = new System.Drawing.Size(416, 328);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }

}
