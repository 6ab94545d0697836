/*
 * Lets the user pick the OneDrive folder to synchronize with from a tree that loads one level at a
 * time. Each unloaded node holds a single "@" placeholder child. Expanding such a node hands its
 * slash path and the node to folderLoader, and the status callback adds that folder's subfolders
 * under the node. Node Tag marks what may be selected: false for folders, true for error messages,
 * null for placeholders. At start the saved remote path is walked one segment per finished load,
 * and the node it reaches is selected. AfterSelect then writes the chosen path back to
 * syncSettings.
 */
using OneDriveFolderLoader = global::ImageEditor.OneDriveService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace SettingsForms
{
    internal partial class OneDriveSyncPropertiesControl : UserControl
    {
        private readonly OneDriveAccount account;
        private readonly OneDriveFolderLoader folderLoader;
        private readonly SyncSettingsOneDrive syncSettings;
        /// <summary>
        /// Segments of the saved path still to walk, without a leading slash; null once the walk
        /// has selected a node.
        /// </summary>
        private string pathToSelect;
        private System.ComponentModel.IContainer components;
        private TreeView2 treeViewFolder;
        private Label lblDescription;
        private XTabControl tabCtrl;
        private XTabPage tabPage1;
        private XButton BtnHelp;

        public OneDriveSyncPropertiesControl(OneDriveAccount sharingAccount, SyncSettingsOneDrive syncSettings)
        {
            InitializeComponent();

            account = sharingAccount;
            this.syncSettings = syncSettings;
            lblDescription.Text = string.Format(Resources2.SelectA0FolderToSynchronizeWith, "OneDrive");

            // The handler is attached before the root is expanded below, so the first load's
            // result is not missed.
            folderLoader = new OneDriveFolderLoader { aikt = account.Token };
            folderLoader.StatusChanged += FolderLoader_StatusChanged;

            // An empty saved path becomes "/": the walk then splits off an empty segment that
            // matches no folder, so the root itself ends up selected. "/Docs/Shots" is stored as
            // "Docs/Shots".
            if (string.IsNullOrWhiteSpace(this.syncSettings.RemoteFolderPath))
            {
                pathToSelect = "/";
            }
            else
            {
                pathToSelect = this.syncSettings.RemoteFolderPath.TrimStart('/');
            }
            // The root shows "/" and gets a placeholder so that expanding it loads the top-level
            // folders through the same BeforeExpand path as any other node.
            TreeNode node = treeViewFolder.Nodes.Add("/");
            node.Nodes.Add("@");
            node.Tag = false;
            node.Expand();
        }

        /// <summary>
        /// A load starts only for a node whose sole child is the placeholder, so a node that has
        /// already loaded just expands. While another load runs, the expand is cancelled and the
        /// placeholder is kept, so the user can expand again later. Clearing the placeholder first
        /// means this node never starts a second load.
        /// </summary>
        private void TreeViewFolder_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Text == "@")
                {
                    if (folderLoader.Running) { e.Cancel = true; return; }
                    e.Node.Nodes.Clear();
                    string s = GetNodePath(e.Node);
                    folderLoader.izz(s, e.Node);
                }
            }
            catch (Exception ex)
            {
                global::ImageEditor.ExceptionReportForm.ShowException(FindForm(), ex, "OneDriveSyncPropertiesUserControl.TreeViewFolder_BeforeExpand");
            }
        }

        /// <summary>
        /// Blocks selection while loading, and for placeholder nodes (null Tag) and error nodes
        /// (Tag true). Only folder nodes and the root (Tag false) can be chosen.
        /// </summary>
        private void TreeViewFolder_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                e.Cancel = folderLoader.Running || e.Node == null || e.Node.Tag == null || (bool)e.Node.Tag;
            }
            catch (Exception ex)
            {
                global::ImageEditor.ExceptionReportForm.ShowException(FindForm(), ex, "OneDriveSyncPropertiesUserControl.TreeViewFolder_BeforeSelect");
            }
        }

        /// <summary>
        /// The root's own text is ignored and always yields "/". A child of the root gives "/Docs",
        /// because "/" already ends with a slash. Its child gives "/Docs" + "/" + "Shots" =
        /// "/Docs/Shots".
        /// </summary>
        private string GetNodePath(TreeNode node)
        {
            string path = null;
            if (node.Parent != null)
            {
                path = GetNodePath(node.Parent);
            }
            else
            {
                return "/";
            }

            if (!string.IsNullOrEmpty(path) && !path.EndsWith("/"))
            {
                path += '/';
            }
            return path + node.Text;
        }

        /// <summary>
        /// Called for each load status change. It shows or hides the tree's progress display, and
        /// on completion turns e.Result into child nodes of the node carried in e.Tag.
        /// </summary>
        private void FolderLoader_StatusChanged(object sender, XAsync.XStatusChangedEventArgs e)
        {
            try
            {
                // A status change can arrive after the control is gone or before its handle
                // exists, and touching the tree then is skipped.
                if (IsDisposed || !Created)
                {
                    return;
                }
                if (e.Running)
                {
                    treeViewFolder.ProgressVisible = true;
                }
                else
                {
                    treeViewFolder.ProgressVisible = false;
                    if (e.Cancelled)
                    {
                        return;
                    }

                    TreeNode current = (TreeNode)e.Tag;
                    TreeNode node = null;
                    // A failed load becomes a Tag-true message node, top-level if there is no
                    // node. It cannot be selected, and the path walk stops here.
                    if (e.Exception != null)
                    {
                        if (current == null)
                        {
                            node = treeViewFolder.Nodes.Add(e.Exception.Message);
                            node.Tag = true;
                        }
                        else
                        {
                            node = current.Nodes.Add(e.Exception.Message);
                            node.Tag = true;
                            current.Expand();
                        }
                        return;
                    }

                    var folders = (List<OneDriveFolderLoader.OneDriveItem>)e.Result;
                    if (folders != null)
                    {
                        foreach (var folder in folders)
                        {
                            if (folder.IsDir)
                            {
                                if (current == null)
                                {
                                    node = treeViewFolder.Nodes.Add(folder.Name);
                                }
                                else
                                {
                                    node = current.Nodes.Add(folder.Name);
                                    current.Expand();
                                }

                                node.Tag = false;

                                // Only folders that report children get a placeholder, so an empty
                                // folder shows no expand sign and never triggers a load.
                                if (folder.Folder.ChildCount > 0)
                                {
                                    node.Nodes.Add("@");
                                }
                            }
                        }
                    }

                    // Path walk, one segment per load. With "Docs/Shots" after the root loads:
                    // "Docs" is split off, leaving "Shots". The Docs child is found and still has
                    // children, so it is expanded, which loads /Docs. The next callback splits off
                    // "Shots", empties the rest and selects that node. A missing segment or a
                    // childless node ends the walk at the deepest node reached.
                    if (!string.IsNullOrEmpty(pathToSelect))
                    {
                        if (current.Nodes.Count == 0)
                        {
                            pathToSelect = null;
                            SelectNode(current);
                        }
                        else
                        {
                            string spath;
                            int index = pathToSelect.IndexOf('/');
                            if (index == -1)
                            {
                                spath = pathToSelect;
                                pathToSelect = null;
                            }
                            else
                            {
                                spath = pathToSelect.Substring(0, index);
                                pathToSelect = pathToSelect.Substring(index + 1);
                            }

                            node = null;
                            foreach (TreeNode child in current.Nodes)
                            {
                                if (child.Text == spath)
                                {
                                    node = child;
                                    break;
                                }
                            }
                            if (node == null)
                            {
                                pathToSelect = null;
                                SelectNode(current);
                            }
                            else
                            {
                                if (string.IsNullOrEmpty(pathToSelect) || node.Nodes.Count == 0)
                                {
                                    pathToSelect = null;
                                    SelectNode(node);
                                }
                                else
                                {
                                    node.Expand();
                                }
                            }
                        }
                        // Focus goes to the tree after each step of the walk, so the selection is
                        // shown as active.
                        treeViewFolder.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                global::ImageEditor.ExceptionReportForm.ShowException(null, ex, "OneDriveSyncPropertiesUserControl.OneDriveHelperForFolder_StatusChanged");
            }
        }

        private void TreeViewFolder_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (e.Node == null) { return; }

                // The stored remote path is the node's full slash path, such as "/Docs/Shots".
                syncSettings.ChangeFolder(GetNodePath(e.Node));
            }
            catch (Exception ex)
            {
                global::ImageEditor.ExceptionReportForm.ShowException(null, ex, "OneDriveSyncPropertiesUserControl.TreeViewFolder_AfterSelect");
            }
        }

        /// <summary>
        /// Only fills an empty selection, so the automatic walk never replaces a selection that
        /// already exists.
        /// </summary>
        private void SelectNode(TreeNode tn)
        {
            if (treeViewFolder.SelectedNode == null)
            {
                treeViewFolder.SelectedNode = tn;
                treeViewFolder.SelectedNode.EnsureVisible();
            }
        }

        private void BtnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // The popup holds a single label naming OneDrive in the localized help text and is
                // placed above the clicked button.
                var controls = new List<Control>(2);
                var helpLabel = new Label
                {
                    AutoSize = true,
                    Text = string.Format(Resources2.ThisAllowsSynchronizationWith0, "OneDrive")
                };
                controls.Add(helpLabel);

                var cf = new XContextForm((Control)sender, XContextForm.XLocationStyle.Above, controls.ToArray(), false, false);
                cf.BackColor = BaseForm.aimf;
                cf.ForeColor = BaseForm.aimh;
                cf.Padding = new Padding(8, 8, 8, 8);
                cf.TopMost = true;
                cf.Show(this);
            }
            catch (Exception ex)
            {
                global::ImageEditor.ExceptionReportForm.ShowException(FindForm(), ex, "OneDriveSyncPropertiesUserControl.BtnHelp_Click");
            }
        }

        /// <summary>
        /// A running load is cancelled on every Dispose call, whatever the value of disposing,
        /// before the loader itself is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (folderLoader.Running)
            {
                folderLoader.CancelOperation(1000);
            }
            if (disposing) { folderLoader?.Dispose(); }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
