using DropboxFolderLoader = global::ImageEditing.DropboxClient;
/*
 * Lets the user pick the Dropbox folder to sync with, using a tree that a DropboxFolderLoader
 * fills one level per expand. Unloaded nodes hold a single "@" placeholder, and expanding one
 * passes the node's slash path to ihg. The StatusChanged handler then adds the returned folders
 * under that node. Folders are identified only by their path: every real node carries the bool Tag
 * false, and error nodes carry true. The handler also walks the saved path one segment per load
 * until that folder is selected, and selection stores the node's path in the settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ag;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;

namespace SettingsForms
{
    internal partial class DropboxSyncPropertiesUserControl : UserControl
    {
        private readonly DropboxAccount account;

        /// <summary>
        /// Only one listing runs at a time. Its Running flag gates expands and selections, and
        /// Dispose checks it too.
        /// </summary>
        private readonly DropboxFolderLoader dropboxHelperForFolder;

        private readonly SyncSettingsDropbox settings;

        /// <summary>
        /// The rest of the saved path still to walk, with leading slashes removed. For example,
        /// "/Docs/Shots" is held as "Docs/Shots", and each finished load removes one segment until
        /// it is null or empty.
        /// </summary>
        private string pendingPath;

        private IContainer components;

        private TreeView2 treeViewFolder;

        private Label lblDescription;

        private XTabControl tabCtrl;

        private XTabPage tabPage1;

        private XButton BtnHelp;

        public DropboxSyncPropertiesUserControl(DropboxAccount sharingAccount, SyncSettingsDropbox syncSettings)
        {
            InitializeComponent();
            account = sharingAccount;
            settings = syncSettings;
            lblDescription.Text = string.Format(Resources2.SelectA0FolderToSynchronizeWith, "Dropbox");

            dropboxHelperForFolder = new DropboxFolderLoader(account);
            dropboxHelperForFolder.StatusChanged += DropboxHelperForFolder_StatusChanged;

            // An unset path becomes "/". The first load splits it into an empty segment and an
            // empty rest, so unless a child has empty text, the root is selected.
            if (string.IsNullOrWhiteSpace(settings.RemoteFolderPath))
            {
                pendingPath = "/";
            }
            else
            {
                pendingPath = settings.RemoteFolderPath.TrimStart('/');
            }

            var root = treeViewFolder.Nodes.Add("/");
            root.Nodes.Add("@");
            // Tag false marks the root as a selectable folder. The bool cast in BeforeSelect needs
            // every selectable node to carry a bool.
            root.Tag = false;
            root.Expand();
        }

        private void TreeViewFolder_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // A single "@" child means the node was never listed. Nodes that were already
                // loaded expand without a new fetch.
                if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Text == "@")
                {
                    if (dropboxHelperForFolder.Running)
                    {
                        // Cancelling keeps the placeholder, so the node can be expanded again once
                        // the running load finishes.
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Node.Nodes.Clear();

                        var text = GetNodePath(e.Node);
                        // StatusChanged casts e.Tag back to a TreeNode, so this node is where the
                        // listed folders are added.
                        dropboxHelperForFolder.ihg(text, false, e.Node);
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorReporter.ShowException(FindForm(), exception, "DropboxSyncPropertiesUserControl.TreeViewFolder_BeforeExpand");
            }
        }

        private void TreeViewFolder_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // Cancels while loading, on placeholders (null Tag) and on error nodes (Tag true).
                // Any other node must hold a bool, or the cast throws and is reported.
                e.Cancel = dropboxHelperForFolder.Running || e.Node == null || e.Node.Tag == null || (bool)e.Node.Tag;
            }
            catch (Exception exception)
            {
                ErrorReporter.ShowException(FindForm(), exception, "DropboxSyncPropertiesUserControl.TreeViewFolder_BeforeSelect");
            }
        }

        /// <summary>
        /// Joins node texts from the root down with single slashes. The root gives "/", "Docs"
        /// under it gives "/Docs", and "Shots" below that gives "/Docs/Shots".
        /// </summary>
        private string GetNodePath(TreeNode node)
        {
            if (node.Parent == null)
            {
                return "/";
            }

            var result = GetNodePath(node.Parent);
            if (!string.IsNullOrEmpty(result) && !result.EndsWith("/"))
            {
                result += "/";
            }
            return result + node.Text;
        }

        private void DropboxHelperForFolder_StatusChanged(object sender, XStatusChangedEventArgs e)
        {
            try
            {
                // Ignores status that arrives after the control is disposed or before its handle
                // is created, because updating the tree then would fail.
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

                var treeNode = (TreeNode)e.Tag;
                TreeNode treeNode2 = null;
                // A failed listing is shown as a message node tagged true, which BeforeSelect will
                // not let the user select.
                if (e.Exception != null)
                {
                    pendingPath = null;
                    if (treeNode == null)
                    {
                        treeNode2 = treeViewFolder.Nodes.Add(e.Exception.Message);
                        treeNode2.Tag = true;
                        return;
                    }

                    treeNode2 = treeNode.Nodes.Add(e.Exception.Message);
                    treeNode2.Tag = true;
                    treeNode.Expand();
                }
                else
                {
                    var folderList = (FolderListResult)e.Result;
                    if (folderList != null)
                    {
                        // Entries whose ajaw is non-zero are skipped. The rest become nodes named
                        // after the entry, each tagged false and given its own "@" placeholder.
                        foreach (FolderItem folderItem in folderList.ajay)
                        {
                            if (folderItem.ajaw != 0)
                            {
                                continue;
                            }

                            if (treeNode == null)
                            {
                                treeNode2 = treeViewFolder.Nodes.Add(folderItem.Name);
                            }
                            else
                            {
                                treeNode2 = treeNode.Nodes.Add(folderItem.Name);
                                treeNode.Expand();
                            }
                            treeNode2.Tag = false;
                            treeNode2.Nodes.Add("@");
                        }
                    }

                    // Walks the saved path. A node with no children is selected as it is;
                    // otherwise the first segment is taken off pendingPath and matched exactly
                    // against the children's text.
                    if (!string.IsNullOrEmpty(pendingPath))
                    {
                        if (treeNode.Nodes.Count == 0)
                        {
                            pendingPath = null;
                            SelectNode(treeNode);
                        }
                        else
                        {
                            string text;
                            var num = pendingPath.IndexOf('/');
                            if (num == -1)
                            {
                                text = pendingPath;
                                pendingPath = null;
                            }
                            else
                            {
                                text = pendingPath.Substring(0, num);
                                pendingPath = pendingPath.Substring(num + 1);
                            }

                            treeNode2 = null;
                            foreach (TreeNode node in treeNode.Nodes)
                            {
                                if (node.Text == text)
                                {
                                    treeNode2 = node;
                                    break;
                                }
                            }

                            // No match selects the loaded node, and a match on the final segment
                            // is selected. Otherwise, expanding the match triggers the next load,
                            // which returns here with the shorter pendingPath.
                            if (treeNode2 == null)
                            {
                                pendingPath = null;
                                SelectNode(treeNode);
                            }
                            else if (string.IsNullOrEmpty(pendingPath))
                            {
                                SelectNode(treeNode2);
                            }
                            else
                            {
                                treeNode2.Expand();
                            }
                        }
                        treeViewFolder.Focus();
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorReporter.ShowException(null, exception, "DropboxSyncPropertiesUserControl.DropboxHelperForFolder_StatusChanged");
            }
        }

        private void TreeViewFolder_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (e.Node == null)
                {
                    return;
                }
                // Only the slash path is stored, for example "/" for the root or "/Docs/Shots" for
                // a nested folder.
                settings.ChangeFolder(GetNodePath(e.Node));
            }
            catch (Exception exception)
            {
                ErrorReporter.ShowException(null, exception, "DropboxSyncPropertiesUserControl.TreeViewFolder_AfterSelect");
            }
        }

        /// <summary>
        /// Assigns the selection only if nothing is selected yet, so an earlier choice stays.
        /// Whatever is selected is then scrolled into view.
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

        /// <summary>
        /// Pops up a help note above the clicked button, holding one auto-sized label with the
        /// service name filled in.
        /// </summary>
        private void BtnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                var list = new List<Control>(2);
                var label = new Label
                {
                    AutoSize = true,
                    Text = string.Format(Resources2.ThisAllowsSynchronizationWith0, "Dropbox")
                };
                list.Add(label);

                new XContextForm((Control)sender, XContextForm.XLocationStyle.Above, list.ToArray(), false, false)
                {
                    BackColor = SettingsFormBase.aiwh,
                    ForeColor = SettingsFormBase.aiwj,
                    Padding = new Padding(8, 8, 8, 8),
                    TopMost = true
                }.Show(this);
            }
            catch (Exception exception)
            {
                ErrorReporter.ShowException(FindForm(), exception, "DropboxSyncPropertiesUserControl.BtnHelp_Click");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Cancels a running listing, passing 1000, before the components are released,
            // regardless of the disposing flag.
            if (dropboxHelperForFolder.Running)
            {
                dropboxHelperForFolder.CancelOperation(1000);
            }

            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
