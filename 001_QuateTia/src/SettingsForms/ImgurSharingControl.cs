/*
 * A panel that lists the account's albums in a tree and lets the user pick the upload target. Init
 * subscribes to the uploader's StatusChanged event and starts an album fetch. The handler shows
 * progress while the fetch runs, then adds a root node per album with the album id in its Tag, or
 * an error node tagged true. Selecting a node copies its Tag and text into the bottom label, and
 * AlbumId reads that Tag back. UnHook and Hook let the owning form detach this handler while it
 * uses the same uploader for other work.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;

#endregion

namespace SettingsForms
{
    internal class ImgurSharingControl : UserControl
    {
        #region Private Fields

        private static readonly XLogger logger = new XLogger("ImgurSharingUc", false);

        private ImgurAccount account;
        private ImgurUploader helper;

        private IContainer components;
        private Label lblDestinationFolderPath;
        private TreeView2 treeViewFolder;
        private Label lblAlbumTitle;

        #endregion

        #region Public Constructors

        public ImgurSharingControl()
        {
            InitializeComponent();
            lblDestinationFolderPath.Text = Resources2.DestinationFolderPath;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Null until a node is picked, and also when an error node is picked, because its Tag is
        /// the boolean true and the "as string" cast gives null. Example: picking an album node
        /// whose Tag is "abc" gives "abc".
        /// </summary>
        public string AlbumId
        {
            get { return lblAlbumTitle.Tag as string; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Must be called before album results arrive, since the status handler reads account.Album
        /// to preselect a node.
        /// </summary>
        public void SetAccount(ImgurAccount account)
        {
            this.account = account;
        }

        public void Init(string[] filesPaths, ImgurUploader helper)
        {
            this.helper = helper;

            // Subscribing before BeginGetAlbums means no status change of the fetch is missed.
            Hook();
            this.helper.BeginGetAlbums(null);
        }

        public void Hook()
        {
            if (helper != null)
            {
                logger.StartMethod();
                helper.StatusChanged += ImgurHelper_StatusChanged;
            }
        }

        public void UnHook()
        {
            if (helper != null)
            {
                logger.StartMethod();
                helper.StatusChanged -= ImgurHelper_StatusChanged;
            }
        }

        public void CancelOperation()
        {
            // Asks the uploader to stop only while it is running; with no uploader or an idle one
            // nothing happens.
            if ((helper != null) && helper.Running)
            {
                logger.StartMethod();
                helper.CancelOperation(500);
            }
        }

        #endregion

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        private void TreeViewFolder_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (e.Node == null)
                    return;

                // The Tag is an album id string for album nodes or true for error nodes; AlbumId
                // handles both.
                lblAlbumTitle.Tag = e.Node.Tag;
                lblAlbumTitle.Text = e.Node.Text;
            }
            catch (Exception ex)
            {
                logger.Exception(ex);
                global::ImageEditor.ExceptionReportForm.ShowException(ParentForm, ex, "ImgurSharingUc.TreeViewFolder_AfterSelect");
            }
        }

        private void ImgurHelper_StatusChanged(object sender, XStatusChangedEventArgs e)
        {
            try
            {
                // Status events can arrive after the control is disposed or before its handle
                // exists; touching the tree then would fail, so such events are dropped.
                if (IsDisposed || !Created)
                    return;

                if (e.Running)
                {
                    // While the fetch runs only the tree's progress indicator changes; every later
                    // event hides it again.
                    treeViewFolder.ProgressVisible = true;
                    return;
                }

                treeViewFolder.ProgressVisible = false;
                // A cancelled fetch leaves the tree as it is, without an error node.
                if (e.Cancelled)
                    return;

                // e.Tag names the node an error goes under; when it is null the error message
                // becomes a root node.
                var exNode = (TreeNode)e.Tag;
                if (e.Exception != null)
                {
                    logger.Exception("ListFolder", e.Exception);
                    if (exNode == null)
                    {
                        var node = treeViewFolder.Nodes.Add(e.Exception.Message);
                        node.Tag = true; // exception flag
                    }
                    else
                    {
                        var node = exNode.Nodes.Add(e.Exception.Message);
                        node.Tag = true; // exception flag
                        exNode.Expand();
                    }
                    return;
                }

                // Result is cast to an album array, so any other result type throws here and is
                // reported through the catch; a null result adds nothing.
                var albumResults = (ImgurUploader.ImgurAlbumResult[])e.Result;
                if (albumResults != null)
                {
                    foreach (var result in albumResults)
                    {
                        var node = treeViewFolder.Nodes.Add(result.Title);
                        node.Tag = result.Id;
                        // Selecting the node whose id matches the saved album fires AfterSelect,
                        // which fills the label, so the last upload target is preselected.
                        if (result.Id == account.Album)
                            treeViewFolder.SelectedNode = node;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Exception(ex);
                global::ImageEditor.ExceptionReportForm.ShowException(ParentForm, ex, "ImgurSharingUc.ImgurHelper_StatusChanged");
            }
        }

        /// <summary>
        /// Layout: the label showing the picked album is anchored to the bottom, the tree fills the
        /// space above it, and the tree's AfterSelect is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            lblAlbumTitle = new Label();
            lblDestinationFolderPath = new Label();
            treeViewFolder = new TreeView2();
            SuspendLayout();
            // 
            // lblAlbumTitle
            // 
            lblAlbumTitle.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblAlbumTitle.Location = new Point(3, 268);
            lblAlbumTitle.Name = "lblAlbumTitle";
            lblAlbumTitle.Size = new Size(404, 20);
            lblAlbumTitle.TabIndex = 2;
            lblAlbumTitle.Text = "/";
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
            treeViewFolder.Size = new Size(409, 241);
            treeViewFolder.TabIndex = 1;
            treeViewFolder.AfterSelect += TreeViewFolder_AfterSelect;
            // 
            // ImgurSharingUc
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(55, 55, 55);
            Controls.Add(lblDestinationFolderPath);
            Controls.Add(treeViewFolder);
            Controls.Add(lblAlbumTitle);
            ForeColor = Color.White;
            Name = "ImgurSharingUc";
            Size = new Size(416, 291);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
