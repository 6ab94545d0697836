/*
 * Lets the user choose the Dropbox folder to sync with, in a tree whose levels are listed lazily
 * by path. A node that still holds only the "@" placeholder starts ListFolderAsync for its slash
 * path when expanded. The completion event adds one child node per folder entry and skips file
 * entries. While a saved path remains in m_initFolderPath, the event also expands the matching
 * child so the next listing continues toward that folder. Tags are booleans: false marks a real
 * folder and true marks an error message node, which cannot be selected. A selection stores only
 * the folder's path in SyncSettingsDropbox.
 */
using DropboxFolderListing = global::CloudStorage.Models.ListFolderResult;
using DropboxItem = global::CloudStorage.Models.FileMetadata;
using DropboxHelper = global::ImageEditing.DropboxClient;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuateTia.Screenpresso
{
  public partial class DropboxSyncPropertiesUserControl : UserControl
  {
    private readonly DropboxAccount m_sharingAccount;
    /// <summary>
    /// Performs the folder listings and raises StatusChanged as each one starts and ends; while
    /// Running is true, expansion and selection are refused.
    /// </summary>
    private readonly DropboxHelper m_dropboxHelper;
    private readonly SyncSettingsDropbox m_syncSettingsDropbox;
    /// <summary>
    /// Segments of the saved path still to be reached, with leading slashes removed; null once the
    /// walk has finished or failed.
    /// </summary>
    private string m_initFolderPath;
    private IContainer components;
    private TreeView2 treeViewFolder;
    private Label label1;
    private XTabControl xTabControl1;
    private XTabPage xTabPage1;
    private XButton btnHelp;

    public DropboxSyncPropertiesUserControl(
      DropboxAccount sharingAccount,
      SyncSettingsDropbox syncSettings)
    {
      this.InitializeComponent();
      this.m_sharingAccount = sharingAccount;
      this.m_syncSettingsDropbox = syncSettings;
      this.label1.Text = string.Format(Resources2.SelectA0FolderToSynchronizeWith, "Dropbox");
      // The client reads and refreshes the tokens of the account it is given.
      this.m_dropboxHelper = new DropboxHelper(this.m_sharingAccount);
      this.m_dropboxHelper.StatusChanged += new EventHandler<XStatusChangedEventArgs>(this.DropboxHelperForFolder_StatusChanged);
      // For example, "/Docs/Reports" is stored as "Docs/Reports". A blank setting becomes "/",
      // whose empty first segment normally matches no child, so the root ends up selected.
      if (string.IsNullOrWhiteSpace(this.m_syncSettingsDropbox.RemoteFolderPath))
        this.m_initFolderPath = "/";
      else
        this.m_initFolderPath = this.m_syncSettingsDropbox.RemoteFolderPath.TrimStart('/');
      // The root is tagged false like any folder. Its placeholder plus Expand make BeforeExpand
      // list "/" right away.
      TreeNode treeNode = this.treeViewFolder.Nodes.Add("/");
      treeNode.Nodes.Add("@");
      treeNode.Tag = false;
      treeNode.Expand();
    }

    private void TreeViewFolder_BeforeExpand(object sender, TreeViewCancelEventArgs e)
    {
      try
      {
        // A child other than the lone "@" placeholder means the node is already listed, so it
        // expands normally.
        if (e.Node.Nodes.Count != 1 || !(e.Node.Nodes[0].Text == "@"))
          return;
        // Only one listing can run, so the expansion is refused now and the placeholder is kept
        // for a retry.
        if (this.m_dropboxHelper.Running)
        {
          e.Cancel = true;
        }
        else
        {
          e.Node.Nodes.Clear();
          // Listings are addressed by path, not by id; the node is passed along so the result can
          // be attached to it.
          string path = this.GetFolderPath(e.Node);
          this.m_dropboxHelper.ListFolderAsync(path, false, e.Node);
        }
      }
      catch (Exception ex)
      {
        XForm.ShowXExceptionMessage(this.FindForm(), ex, "DropboxSyncPropertiesUserControl.TreeViewFolder_BeforeExpand");
      }
    }

    private void TreeViewFolder_BeforeSelect(object sender, TreeViewCancelEventArgs e)
    {
      try
      {
        // Refuses selection during a listing, and for nodes with no Tag or with Tag true, which
        // are the error message nodes.
        e.Cancel = this.m_dropboxHelper.Running || e.Node == null || (e.Node.Tag == null || (bool) e.Node.Tag);
      }
      catch (Exception ex)
      {
        XForm.ShowXExceptionMessage(this.FindForm(), ex, "DropboxSyncPropertiesUserControl.TreeViewFolder_BeforeSelect");
      }
    }

    /// <summary>
    /// The root yields "/", and each level appends "/" when needed plus the node text: "/" then
    /// "/Docs" then "/Docs/Reports".
    /// </summary>
    private string GetFolderPath(TreeNode node)
    {
      if (node.Parent == null)
        return "/";
      string folderPath = this.GetFolderPath(node.Parent);
      if (!string.IsNullOrEmpty(folderPath) && !folderPath.EndsWith("/"))
        folderPath += "/";
      return folderPath + node.Text;
    }

    private void DropboxHelperForFolder_StatusChanged(object sender, XStatusChangedEventArgs e)
    {
      try
      {
        // Ignores events that arrive once the control is disposed or before its handle is created.
        if (this.IsDisposed || !this.Created)
        {
          return;
        }
        else
        {
          if (e.Running)
          {
            this.treeViewFolder.ProgressVisible = true;
          }
          else
          {
            this.treeViewFolder.ProgressVisible = false;
            // On cancellation nothing is added, and the node's placeholder was already cleared in
            // BeforeExpand.
            if (e.Cancelled)
              return;
            TreeNode parentNode = (TreeNode) e.Tag;
            TreeNode addedNode = null;
            if (e.Exception != null)
            {
              // After an error the walk stops, and the message is added as a node tagged true so
              // it cannot be selected.
              this.m_initFolderPath = null;
              if (parentNode == null)
              {
                addedNode = this.treeViewFolder.Nodes.Add(e.Exception.Message);
                addedNode.Tag = true;
              }
              else
              {
                addedNode = parentNode.Nodes.Add(e.Exception.Message);
                addedNode.Tag = true;
                parentNode.Expand();
              }
            }
            else
            {
              DropboxFolderListing folderListing = (DropboxFolderListing) e.Result;
              if (folderListing != null)
              {
                foreach (DropboxItem dropBoxItem in folderListing.Entries)
                {
                  // Only folder entries become nodes, each tagged false and given a placeholder so
                  // it can be listed later.
                  if (dropBoxItem.Kind == CloudStorage.Models.ItemKind.Folder)
                  {
                    if (parentNode == null)
                    {
                      addedNode = this.treeViewFolder.Nodes.Add(dropBoxItem.Name);
                    }
                    else
                    {
                      addedNode = parentNode.Nodes.Add(dropBoxItem.Name);
                      parentNode.Expand();
                    }
                    addedNode.Tag = false;
                    addedNode.Nodes.Add("@");
                  }
                }
              }
              // Advances the walk by one segment per finished listing. With "Docs/Reports", the
              // root listing matches "Docs" and expands it. Its listing then matches "Reports",
              // the remainder is now null, and that node is selected.
              if (!string.IsNullOrEmpty(this.m_initFolderPath))
              {
                // An empty folder ends the walk on itself.
                if (parentNode.Nodes.Count == 0)
                {
                  this.m_initFolderPath = null;
                  this.SelectNode(parentNode);
                }
                else
                {
                  string firstSegment;
                  int length = this.m_initFolderPath.IndexOf('/');
                  if (length == -1)
                  {
                    firstSegment = this.m_initFolderPath;
                    this.m_initFolderPath = null;
                  }
                  else
                  {
                    firstSegment = this.m_initFolderPath.Substring(0, length);
                    this.m_initFolderPath = this.m_initFolderPath.Substring(length + 1);
                  }
                  TreeNode matchingNode = null;
                  foreach (TreeNode node in parentNode.Nodes)
                  {
                    if (node.Text == firstSegment)
                    {
                      matchingNode = node;
                      break;
                    }
                  }
                  // No child has the wanted name, so the walk ends and the folder reached so far
                  // is selected.
                  if (matchingNode == null)
                  {
                    this.m_initFolderPath = null;
                    this.SelectNode(parentNode);
                  }
                  else if (string.IsNullOrEmpty(this.m_initFolderPath))
                  {
                    this.SelectNode(matchingNode);
                  }
                  else
                  {
                    // The walk resumes when this expansion's listing completes.
                    matchingNode.Expand();
                  }
                }
                this.treeViewFolder.Focus();
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        XForm.ShowXExceptionMessage(null, ex, "DropboxSyncPropertiesUserControl.DropboxHelperForFolder_StatusChanged");
      }
    }

    private void TreeViewFolder_AfterSelect(object sender, TreeViewEventArgs e)
    {
      try
      {
        if (e.Node == null)
          return;
        // Stores the slash path of the chosen node, for example "/Docs/Reports".
        this.m_syncSettingsDropbox.ChangeFolder(this.GetFolderPath(e.Node));
      }
      catch (Exception ex)
      {
        XForm.ShowXExceptionMessage(null, ex, "DropboxSyncPropertiesUserControl.TreeViewFolder_AfterSelect");
      }
    }

    /// <summary>
    /// Only an empty selection is replaced, so a selection already made is kept. Assigning
    /// SelectedNode goes through BeforeSelect and then AfterSelect, which saves the path.
    /// </summary>
    private void SelectNode(TreeNode tn)
    {
      if (this.treeViewFolder.SelectedNode == null)
        this.treeViewFolder.SelectedNode = tn;
      if (this.treeViewFolder.SelectedNode == null)
        return;
      this.treeViewFolder.SelectedNode.EnsureVisible();
    }

    private void BtnHelp_Click(object sender, EventArgs e)
    {
      try
      {
        // A single-label help popup anchored above the button that was clicked.
        List<Control> controlList = new List<Control>(2);
        Label label = new Label();
        label.AutoSize = true;
        label.Text = string.Format(Resources2.ThisAllowsSynchronizationWith0, "Dropbox");
        controlList.Add(label);
        XContextForm xcontextForm = new XContextForm((Control)sender, XContextForm.XLocationStyle.Above, controlList.ToArray(), false, false)
        {
          BackColor = AppColors.TooltipBackColor,
          ForeColor = AppColors.TooltipForeColor,
          Padding = new Padding(8, 8, 8, 8),
          TopMost = true
        };
        xcontextForm.Show(this);
      }
      catch (Exception ex)
      {
        XForm.ShowXExceptionMessage(this.FindForm(), ex, "DropboxSyncPropertiesUserControl.BtnHelp_Click");
      }
    }

    protected override void Dispose(bool disposing)
    {
      // Cancels an unfinished listing, passing 1000, before the designer components are released.
      if (this.m_dropboxHelper.Running)
        this.m_dropboxHelper.CancelOperation(1000);
      if (disposing)
      {
        if (this.components != null)
          this.components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
