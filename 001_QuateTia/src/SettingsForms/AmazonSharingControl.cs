/*
 * Lets the user pick a destination folder by browsing a remote folder tree that the helper lists
 * asynchronously, and lets them edit an output-format text. LoadAccount must run before Init,
 * because Init reads the account's Folder to decide which path to open. Init subscribes to the
 * helper's StatusChanged and seeds a root node with an "@" placeholder. Expanding a placeholder
 * node starts a listing, and StatusChanged fills in the results. The stored folder path is then
 * walked one segment per listing until the matching node is selected. UnHook detaches the handler
 * again.
 */
using AmazonHelper = global::ImageEditing.AmazonHelper;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Imaging;
using QuateTia;
using QuateTia.Screenpresso;
using static QuateTia.RalreTro.XAsync;

namespace SettingsForms
{
	internal partial class AmazonSharingControl : UserControl
	{
        private static readonly XLogger log = new XLogger("AmazonSharingUc", false);

		public AmazonSharingControl()
		{
            InitializeComponent();

            lblDestinationFolderPath.Text = Resources2.DestinationFolderPath;
            lblClipboard.Text = Resources2.AmazonS3CustomOuputFormat;
        }

        /// <summary>
        /// Returns the label text. LoadAccount sets it to the account's stored folder, and it
        /// changes only after a node is selected.
        /// </summary>
        public string CurrentPath
        {
            get { return this.lblCurrentPath.Text; }
        }

        public string ClipboardText
        {
            get { return this.txtClipboard.Text; }
        }

        public void LoadAccount(AmazonAccount account)
        {
            this.account = account;
            this.lblCurrentPath.Text = this.account.Folder;
            this.txtClipboard.Text = this.account.Clipboard;
        }

		/// <summary>
		/// Calls Hook after storing the helper; Hook does nothing while the helper is still null.
		/// folderPathToLoad drives the path walk in AmazonHelper_StatusChanged. For example, Folder
		/// "/a/b" becomes "a/b", and an empty Folder becomes "/".
		/// </summary>
		public void Init(string[] filesPaths, AmazonHelper helper)
		{
            log.StartMethod("Init");
            this.helper = helper;
            this.Hook();

            //check the folder we are looking for
            if (string.IsNullOrEmpty(this.account.Folder))
            {
                this.folderPathToLoad = "/";
            }
            else
            {
                this.folderPathToLoad = this.account.Folder.TrimStart('/');
            }

            //load tree view
            TreeNode root = this.treeViewFolder.Nodes.Add("/");
            // The "@" child makes the root expandable. When BeforeExpand runs for it, the
            // placeholder is replaced by an asynchronous listing of "/". A Tag of false marks the
            // node as selectable.
            root.Nodes.Add("@");
            root.Tag = false; //not loaded yet
            root.Expand();
        }

        /// <summary>
        /// Each call adds another subscription, so pair it with UnHook to avoid duplicate handling
        /// of the same status change.
        /// </summary>
        public void Hook()
        {
            if(this.helper != null)
            {
                log.StartMethod("Hook");
                this.helper.StatusChanged += new EventHandler<XStatusChangedEventArgs>(this.AmazonHelper_StatusChanged);
            }
        }

        public void UnHook()
        {
            if (this.helper != null)
            {
                log.StartMethod("UnHook");
                this.helper.StatusChanged -= new EventHandler<XStatusChangedEventArgs>(this.AmazonHelper_StatusChanged);
            }
        }

        #region Events

        public void CancelOperation()
        {
            if (this.helper != null && this.helper.Running)
            {
                log.StartMethod("CancelOperation");
                // Runs only while an operation is in progress; the argument is passed through to
                // the helper unchanged.
                this.helper.CancelOperation(500);
            }
        }

        #endregion
        #region Tree View

        private void TreeViewFolder_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			try
			{
                //if the control has one node which is our temp node represented by "@"
                if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Text == "@")
                {
                    //if helper is running, there is no need to continue
                    if (this.helper.Running)
                    {
                        // Cancelling keeps the "@" placeholder in place, so a later expand of the
                        // same node retries the listing.
                        e.Cancel = true;
                        return;
                    }

                    //remove all child nodes
                    e.Node.Nodes.Clear();

                    //get the full path
                    string path = GetNodePath(e.Node);

                    //List all the objects under this path
                    this.helper.ListDirectoryDetailAsync(path, e.Node);
                }
            }
			catch(Exception ex)
			{
				// Listing starts only for a node whose sole child is the placeholder. Nodes that
				// were already loaded expand without a new request. The node is passed as the tag,
				// so StatusChanged knows where to add the results.
				log.Exception("TreeViewFolder_BeforeExpand", ex);
                global::ImageEditor.ExceptionReportForm.ShowException(this.ParentForm, ex, "AmazonSharingUc.TreeViewFolder_BeforeExpand");
			}
		}

		private void TreeViewFolder_BeforeSelect(object sender, TreeViewCancelEventArgs e)
		{
			try
			{
                // Blocks selection while a listing runs, and blocks selection of "@" placeholders
                // (null Tag) and error nodes (Tag true). Ordinary folder nodes carry Tag false.
                e.Cancel = (this.helper.Running || e.Node == null || e.Node.Tag == null || (bool)e.Node.Tag);
			}
			catch(Exception ex)
			{
				log.Exception("TreeViewFolder_BeforeSelect", ex);
                global::ImageEditor.ExceptionReportForm.ShowException(this.ParentForm, ex, "AmazonSharingUc.TreeViewFolder_BeforeSelect");
			}
		}

		private void TreeViewFolder_AfterSelect(object sender, TreeViewEventArgs e)
		{
			try
			{
                this.lblCurrentPath.Text = GetNodePath(e.Node);
            }
			catch(Exception ex)
			{
				log.Exception("TreeViewFolder_AfterSelect", ex);
                global::ImageEditor.ExceptionReportForm.ShowException(this.ParentForm, ex, "AmazonSharingUc.TreeViewFolder_AfterSelect");
			}
		}

        /// <summary>
        /// Builds the path recursively from the root. The root gives "/", its child "a" gives "/a",
        /// and a grandchild "b" gives "/a/b". The slash check prevents a doubled slash after the
        /// root.
        /// </summary>
        private string GetNodePath(TreeNode node)
        {
            //return the first slash
            if (node.Parent == null)
                return "/";

            //get the parent path from recurrence
            string path = GetNodePath(node.Parent);

            if (!string.IsNullOrEmpty(path) && !path.EndsWith("/"))
                path = path + "/";

            return path +  node.Text;
        }

        #endregion

        #region Amazon S3 Helper

        /// <summary>
        /// Handles every status change from the helper. It returns early if the control is gone or
        /// not yet created, because events can arrive after the control is disposed. It shows
        /// progress while the listing is running. A cancelled listing leaves the node empty, since
        /// BeforeExpand already removed its placeholder.
        /// </summary>
        private void AmazonHelper_StatusChanged(object sender, XStatusChangedEventArgs e)
        {
            try
            {
                if (this.IsDisposed || !this.Created)
                    return;

                if (e.Running)
                {
                    this.treeViewFolder.ProgressVisible = true;
                    return;
                }

                this.treeViewFolder.ProgressVisible = false;

                //If the operation was cancelled, there is no need to go ahead
                if (e.Cancelled)
                    return;

                ///The tag is the node
                TreeNode parentNode = (TreeNode)e.Tag;
                TreeNode childNode = null;

                // On failure, the error message is added as a leaf with Tag true so it cannot be
                // selected. The pending path walk is dropped.
                if (e.Exception != null)
                {
                    log.Exception("ListFolder", e.Exception);
                    if (parentNode == null)
                    {
                        childNode = this.treeViewFolder.Nodes.Add(e.Exception.Message);
                        childNode.Tag = true; //true means that there is no child
                    }
                    else
                    {
                        childNode = parentNode.Nodes.Add(e.Exception.Message);
                        childNode.Tag = true; //true means that there is no child
                        parentNode.Expand();
                    }
                    this.folderPathToLoad = null;
                    return;
                }
                else
                {

                    List<string> folderList = (List<string>)e.Result;

                    // Adds nothing if the list is empty or holds 1000 or more entries. Each added
                    // folder gets Tag false and its own "@" placeholder, so it can be loaded
                    // lazily.
                    if (folderList != null && folderList.Count > 0 && folderList.Count < 1000)
                    {
                        foreach (string folder in folderList)
                        {
                            //No parent node
                            if (parentNode == null)
                            {
                                childNode = this.treeViewFolder.Nodes.Add(folder);
                            }
                            else
                            {
                                childNode = parentNode.Nodes.Add(folder);
                                parentNode.Expand();
                            }
                            childNode.Tag = false; //false means that there is at least one child
                            childNode.Nodes.Add("@");
                        }
                    }
                }

                //The node we need to expand and select
                if (!string.IsNullOrEmpty(this.folderPathToLoad))
                {
                    // An empty listing ends the walk at the node just listed.
                    if (parentNode.Nodes.Count == 0)
                    {
                        this.folderPathToLoad = null;
                        this.SelectNode(parentNode);
                    }
                    else
                    {
                        string folderNameToselect;
                        // Takes one path segment per listing. With "a/b", index 1 yields "a" and
                        // leaves "b". Then index -1 yields "b" and clears the field. With "/",
                        // index 0 yields the empty name and leaves an empty remainder, so the root
                        // is selected unless one of its children has empty text.
                        int index = this.folderPathToLoad.IndexOf('/');
                        if (index == -1)
                        {
                            folderNameToselect = this.folderPathToLoad;
                            this.folderPathToLoad = null;
                        }
                        else
                        {
                            folderNameToselect = this.folderPathToLoad.Substring(0, index);
                            this.folderPathToLoad = this.folderPathToLoad.Substring(index + 1);
                        }

                        childNode = null;
                        foreach (TreeNode tn in parentNode.Nodes)
                        {
                            if (tn.Text == folderNameToselect)
                            {
                                childNode = tn;
                                break;
                            }
                        }
                        // If the next segment has no matching child, the deepest folder that was
                        // reached is selected instead.
                        if (childNode == null)
                        {
                            //selected node is parent node
                            this.folderPathToLoad = null;
                            this.SelectNode(parentNode);
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(this.folderPathToLoad))
                            {
                                //selected node is child node
                                this.SelectNode(childNode);
                            }
                            else
                            {
                                // Expanding raises BeforeExpand for the child, which starts the
                                // next listing. That listing returns here with the remaining
                                // segments.
                                childNode.Expand();
                            }
                        }
                    }
                }

            }
            catch(Exception ex)
            {
                log.Exception("AmazonHelper_StatusChanged", ex);
                global::ImageEditor.ExceptionReportForm.ShowException(this.ParentForm, ex, "AmazonSharingUc.AmazonHelper_StatusChanged");
            }
        }

        /// <summary>
        /// Sets the selection only when nothing is selected yet, so an existing selection is kept.
        /// It then scrolls whichever node is selected into view.
        /// </summary>
        private void SelectNode(TreeNode tn)
        {
            if (this.treeViewFolder.SelectedNode == null)
                this.treeViewFolder.SelectedNode = tn;
            TreeNode parent = this.treeViewFolder.SelectedNode;
            if (parent != null)
                parent.EnsureVisible();
        }
        #endregion Amazon S3 Helper
    }
}
