/*
 * Shows the Dropbox account's folders in a tree so the user can choose the one to synchronize
 * with. Folders are listed on demand: expanding a node whose only child is the "@" placeholder
 * asks the client to list that node's path, and the completion, received in
 * DropboxClient_StatusChanged, adds one node per subfolder. The previously saved path is reopened
 * step by step, each completed listing expanding the child named by the next segment until the
 * final one is selected. Node Tags are booleans, true only on nodes that display an error message.
 * Selecting a folder saves its path in the sync settings.
 */
using DropboxClient = global::ImageEditing.DropboxClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using be;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using TreeView = QuateTia.Screenpresso.TreeView2;

namespace SettingsForms
{
    partial class DropboxSyncPropertiesControl : UserControl
    {
        private readonly DropboxAccount account;
        /// <summary>
        /// Performs the folder listings and reports start, end, errors and results through
        /// StatusChanged. While Running is true, expanding and selecting are refused.
        /// </summary>
        private readonly DropboxClient dropboxClient;
        private readonly SyncSettingsDropbox syncSett;
        /// <summary>
        /// Segments of the saved path not yet walked, without a leading slash. It is cleared once
        /// the walk finishes, fails or finds no match.
        /// </summary>
        private string pendingPath;
        private IContainer components;
        private TreeView treeViewFolder;
        private Label lblDescription;
        private XTabControl tabCtrl;
        private XTabPage tabPage1;
        private XButton BtnHelp;

        public DropboxSyncPropertiesControl(DropboxAccount sharingAccount, SyncSettingsDropbox syncSettings)
        {
            InitializeComponent();

            account = sharingAccount;
            syncSett = syncSettings;
            lblDescription.Text = string.Format(Resources2.SelectA0FolderToSynchronizeWith, "Dropbox");

            // Dropbox
            dropboxClient = new DropboxClient(account);
            dropboxClient.StatusChanged += DropboxClient_StatusChanged;

            // A blank saved path becomes "/". Its empty first segment matches no folder, so the
            // root is selected after the first listing.
            if (string.IsNullOrWhiteSpace(syncSett.RemoteFolderPath))
            {
                pendingPath = "/";
            }
            else
            {
                // Leading slashes are dropped so the walk starts below the root, e.g.
                // "/Work/Shared" becomes "Work/Shared".
                pendingPath = syncSett.RemoteFolderPath.TrimStart('/');
            }

            // The root is a selectable folder (Tag false), and its placeholder makes the first
            // expansion list "/".
            TreeNode root = treeViewFolder.Nodes.Add("/");
            root.Nodes.Add("@");
            root.Tag = false;
            root.Expand();
        }

        #region TreeView

        private void TreeViewFolder_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // A lone "@" child marks a node whose folders have not been fetched. Already
                // listed nodes expand without a request.
                if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Text == "@")
                {
                    // The request is refused, not queued, while another listing runs. The
                    // placeholder stays, so the next expand tries again.
                    if (dropboxClient.Running)
                    {
                        // Still waiting for Async result
                        e.Cancel = true;
                        return;
                    }

                    e.Node.Nodes.Clear();
                    // Listings are addressed by path, which is built from the node texts; the root
                    // lists "/".
                    string path = GetPath(e.Node);
                    // The node rides along as the request state and returns as e.Tag, telling the
                    // handler where the folders belong.
                    dropboxClient.DoListFolder(path, false, e.Node);
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(FindForm(), ex, "DropboxSyncPropertiesUserControl.TreeViewFolder_BeforeExpand");
            }
        }

        private void TreeViewFolder_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // Cancels selection while a listing runs, on untagged nodes, and on error nodes,
                // whose Tag is true. The root and folder nodes carry false.
                e.Cancel = dropboxClient.Running || e.Node == null || e.Node.Tag == null || (bool)e.Node.Tag;
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(FindForm(), ex, "DropboxSyncPropertiesUserControl.TreeViewFolder_BeforeSelect");
            }
        }

        #endregion

        /// <summary>
        /// Compute path
        /// </summary>
        private string GetPath(TreeNode node)
        {
            // Recurses to the root, which returns "/". A child of the root becomes "/Work" and its
            // child "/Work/Shared", with a separator added only when the parent path lacks a
            // trailing slash.
            if (node.Parent == null)
            {
                return "/";
            }

            string parentPath = GetPath(node.Parent);
            if (!string.IsNullOrEmpty(parentPath) && !parentPath.EndsWith("/"))
            {
                parentPath += "/";
            }

            return parentPath + node.Text;
        }

        private void DropboxClient_StatusChanged(object sender, XAsync.XStatusChangedEventArgs e)
        {
            try
            {
                // Ignores a listing that finishes after the control is disposed or before its
                // handle has been created.
                if (IsDisposed || !Created)
                {
                    return;
                }

                if (e.Running)
                {
                    // Started
                    treeViewFolder.ProgressVisible = true;
                    return;
                }
                else
                {
                    // Finished
                    treeViewFolder.ProgressVisible = false;

                    if (e.Cancelled)
                    {
                        return;
                    }
                }

                // The node that was expanded to start this listing; null would put the results at
                // the top level.
                TreeNode tn = (TreeNode)e.Tag;
                TreeNode newTN = null;

                // The error text becomes a node tagged true, which BeforeSelect keeps
                // unselectable, and the saved-path walk stops.
                if (e.Exception != null)
                {
                    // Api exception
                    if (tn == null)
                    {
                        // Node creation
                        newTN = treeViewFolder.Nodes.Add(e.Exception.Message);
                        newTN.Tag = true;
                    }
                    else
                    {
                        // Add result to tree
                        newTN = tn.Nodes.Add(e.Exception.Message);
                        newTN.Tag = true;
                        tn.Expand();
                    }

                    pendingPath = null;
                    return;
                }

                DeltaPage directories = (DeltaPage)e.Result;

                if (directories != null)
                {
                    foreach (ChangeEntry dir in directories.Entries)
                    {
                        // Only folder entries become nodes; other entry types in the page are
                        // skipped.
                        if (dir.EntryType == EntryType.Folder)
                        {
                            if (tn == null)
                            {
                                // Node creation
                                newTN = treeViewFolder.Nodes.Add(dir.Name);
                            }
                            else
                            {
                                // Add result to tree
                                newTN = tn.Nodes.Add(dir.Name);
                                tn.Expand();
                            }

                            // Each folder is selectable (Tag false) and gets a placeholder so it
                            // can be listed when expanded.
                            newTN.Tag = false;
                            newTN.Nodes.Add("@");
                        }
                    }
                }

                // Trigger tree construction for saved path
                if (!string.IsNullOrEmpty(pendingPath))
                {
                    // Nothing to descend into, so the walk stops and this folder is selected.
                    if (tn.Nodes.Count == 0)
                    {
                        // No more child
                        pendingPath = null;
                        SelectNode(tn);
                    }
                    else
                    {
                        // Get first part of path
                        string first;
                        // Takes the next segment off the front: "Work/Shared" yields "Work" and
                        // leaves "Shared", while a segment with no slash is the last one.
                        int firstSlash = pendingPath.IndexOf('/');
                        if (firstSlash == -1)
                        {
                            first = pendingPath;
                            pendingPath = null;
                        }
                        else
                        {
                            first = pendingPath.Substring(0, firstSlash);
                            pendingPath = pendingPath.Substring(firstSlash + 1);
                        }

                        newTN = null;

                        // Looks for a child whose text equals the segment exactly, case included.
                        foreach (TreeNode node in tn.Nodes)
                        {
                            // Search for first part
                            if (node.Text == first)
                            {
                                newTN = node;
                                break;
                            }
                        }

                        // No folder of that name: the deepest folder reached is selected and the
                        // rest of the path is dropped.
                        if (newTN == null)
                        {
                            // Not found
                            pendingPath = null;
                            SelectNode(tn);
                        }
                        else
                        {
                            // With nothing left, the match is the saved folder. Otherwise,
                            // expanding it requests its listing, and this handler resumes with the
                            // remaining segments.
                            if (string.IsNullOrEmpty(pendingPath))
                            {
                                // Select this folder
                                SelectNode(newTN);
                            }
                            else
                            {
                                // Push state
                                newTN.Expand();
                            }
                        }
                    }

                    // Focus moves to the tree after every step of the walk.
                    treeViewFolder.Focus();
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(null, ex, "DropboxSyncPropertiesUserControl.DropboxHelperForFolder_StatusChanged");
            }
        }

        /// <summary>
        /// Saves the selected node's computed path, such as "/Work/Shared", into the sync settings.
        /// </summary>
        private void TreeViewFolder_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (e.Node == null)
                {
                    return;
                }

                syncSett.ChangeFolder(GetPath(e.Node));
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(null, ex, "DropboxSyncPropertiesUserControl.TreeViewFolder_AfterSelect");
            }
        }

        /// <summary>
        /// Sets the selection only if none exists yet, keeping a choice the user made, and scrolls
        /// the current selection into view.
        /// </summary>
        private void SelectNode(TreeNode tn)
        {
            if (treeViewFolder.SelectedNode == null)
            {
                treeViewFolder.SelectedNode = tn;
            }

            if (treeViewFolder.SelectedNode != null)
            {
                treeViewFolder.SelectedNode.EnsureVisible();
            }
        }

        #region Help

        /// <summary>
        /// Opens a popup above the help button containing a single auto-sized label, in the accent
        /// colours and on top of other windows.
        /// </summary>
        private void BtnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                List<Control> controls = new List<Control>(2);
                Label lbl = new Label()
                {
                    AutoSize = true,
                    Text = string.Format(Resources2.ThisAllowsSynchronizationWith0, "Dropbox")
                };
                controls.Add(lbl);

                new XContextForm((Control)sender, XContextForm.XLocationStyle.Above, controls.ToArray(), false, false)
                {
                    BackColor = BaseForm.AccentColor,
                    ForeColor = BaseForm.AccentTextColor,
                    Padding = new Padding(8, 8, 8, 8),
                    TopMost = true
                }.Show(this);
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(FindForm(), ex, "DropboxSyncPropertiesUserControl.BtnHelp_Click");
            }
        }
        #endregion

        /// <summary>
        /// Cancels a listing still in progress before releasing the designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (dropboxClient.Running)
            {
                dropboxClient.CancelOperation(1000);
            }

            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
