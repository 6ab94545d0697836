/*
 * Lets the user browse an FTP server's folders in a tree, pick a destination path and edit a
 * clipboard output format. LoadAccount must run before Init, because Init reads the account's
 * saved folder. Init subscribes to the helper's StatusChanged event and adds a root node with a
 * placeholder child. Expanding a node whose only child is that placeholder sends the node's path
 * and the node itself to ftpHelper.ikc. The results come back through FtpHelper_StatusChanged,
 * which adds the subfolders and follows pendingPath one segment per listing to reselect the saved
 * folder.
 */
using FtpHelper = global::ImageEditor.FtpClient;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using static QuateTia.RalreTro.XAsync;

namespace ImageEditing;

internal partial class FtpSharingControl : UserControl
{
	private static readonly XLogger log = new XLogger("FtpSharingUc", false);

	private FtpAccount account;

	private FtpHelper ftpHelper;

	/// <summary>
	/// Saved folder segments that are still to be walked; null once the walk has ended.
	/// </summary>
	private string pendingPath;

	public string CurrentPath => lblCurrentPath.Text;

	public string ClipboardText => txtClipboard.Text;

	public FtpSharingControl()
	{
		InitializeComponent();
		lblDestinationFolderPath.Text = Resources2.DestinationFolderPath;
		lblClipboard.Text = Resources2.FTPCustomOutputFormat;
	}

	public void LoadAccount(FtpAccount account)
	{
		this.account = account;
		lblCurrentPath.Text = this.account.Folder;
		txtClipboard.Text = this.account.Clipboard;
	}

	public void Init(string[] filesPaths, FtpHelper helper)
	{
		ftpHelper = helper;
		Hook();
		if (!string.IsNullOrEmpty(account.Folder))
		{
			// Leading slashes are trimmed so the first segment can match a root child, so
			// "/photos/2020" becomes "photos/2020".
			pendingPath = account.Folder.TrimStart(new char[1] { '/' });
		}
		else
		{
			// With "/", the first listing gives an empty segment "" that matches no child, so the
			// walk stops and the root is selected.
			pendingPath = "/";
		}
		TreeNode treeNode = treeViewFolder.Nodes.Add("/");
		// The "@" placeholder makes the node expandable and marks it as not yet listed; Tag false
		// marks a selectable folder.
		treeNode.Nodes.Add("@");
		treeNode.Tag = false;
		treeNode.Expand();
	}

	public void Hook()
	{
		if (ftpHelper != null)
		{
			log.StartMethod("Hook");
			ftpHelper.StatusChanged += FtpHelper_StatusChanged;
		}
	}

	/// <summary>
	/// Removes the handler that Init added through Hook.
	/// </summary>
	public void UnHook()
	{
		if (ftpHelper != null)
		{
			log.StartMethod("UnHook");
			ftpHelper.StatusChanged -= FtpHelper_StatusChanged;
		}
	}

	public void CancelOperation()
	{
		if (ftpHelper != null && ftpHelper.Running)
		{
			log.StartMethod("CancelOperation");
			ftpHelper.CancelOperation(500);
		}
	}

	private void TreeViewFolder_BeforeExpand(object sender, TreeViewCancelEventArgs e)
	{
		try
		{
			// Only a node that has not been listed starts a request; while a request runs,
			// expanding is cancelled rather than queued.
			if (e.Node.Nodes.Count == 1 && string.Equals(e.Node.Nodes[0].Text, "@"))
			{
				if (ftpHelper.Running)
				{
					e.Cancel = true;
				}
				else
				{
					e.Node.Nodes.Clear();
					string path = GetNodePath(e.Node);
					ftpHelper.ikc(path, e.Node);
				}
			}
		}
		catch (Exception exception)
		{
			log.Exception("TreeViewFolder_BeforeExpand", exception);
			ErrorReporter.ShowException(ParentForm, exception, "FtpSharingUc.TreeViewFolder_BeforeExpand");
		}
	}

	private void TreeViewFolder_BeforeSelect(object sender, TreeViewCancelEventArgs e)
	{
		try
		{
			// Tag true marks the error message nodes, so they and untagged nodes can never be
			// selected.
			e.Cancel = ftpHelper.Running || e.Node == null || e.Node.Tag == null || (bool)e.Node.Tag;
		}
		catch (Exception exception)
		{
			log.Exception("TreeViewFolder_BeforeSelect", exception);
			ErrorReporter.ShowException(ParentForm, exception, "FtpSharingUc.TreeViewFolder_BeforeSelect");
		}
	}

	private void TreeViewFolder_AfterSelect(object sender, TreeViewEventArgs e)
	{
		try
		{
			lblCurrentPath.Text = GetNodePath(e.Node);
		}
		catch (Exception exception)
		{
			log.Exception("TreeViewFolder_AfterSelect", exception);
			ErrorReporter.ShowException(ParentForm, exception, "FtpSharingUc.TreeViewFolder_AfterSelect");
		}
	}

	/// <summary>
	/// Builds the path from the root down: the root gives "/", its child "a" gives "/a", and "b"
	/// under that gives "/a/b".
	/// </summary>
	private string GetNodePath(TreeNode node)
	{
		if (node.Parent == null)
		{
			return "/";
		}
		string text = GetNodePath(node.Parent);
		if (!string.IsNullOrEmpty(text) && !text.EndsWith("/"))
		{
			text += "/";
		}
		return text + node.Text;
	}

	private void FtpHelper_StatusChanged(object sender, XStatusChangedEventArgs e)
	{
		try
		{
			// Events that arrive after disposal or before the handle exists are ignored.
			if (IsDisposed || !base.Created)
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
			// The node that was passed with the listing request; when it is null, entries are
			// added at the tree's top level.
			TreeNode treeNode = (TreeNode)e.Tag;
			TreeNode treeNode2 = null;
			if (e.Exception != null)
			{
				log.Exception("ListFolder", e.Exception);
				if (treeNode == null)
				{
					treeNode2 = treeViewFolder.Nodes.Add(e.Exception.Message);
					treeNode2.Tag = true;
				}
				else
				{
					treeNode2 = treeNode.Nodes.Add(e.Exception.Message);
					treeNode2.Tag = true;
					treeNode.Expand();
				}
				// A failed listing ends the walk toward the saved folder.
				pendingPath = null;
				return;
			}
			List<FtpHelper.FtpFileInfo> list = (List<FtpHelper.FtpFileInfo>)e.Result;
			foreach (FtpHelper.FtpFileInfo item in list)
			{
				if (item.FileType == FtpHelper.FtpFileInfo.DirectoryEntryTypes.Directory)
				{
					if (treeNode == null)
					{
						treeNode2 = treeViewFolder.Nodes.Add(item.Filename);
					}
					else
					{
						treeNode2 = treeNode.Nodes.Add(item.Filename);
						treeNode.Expand();
					}
					treeNode2.Tag = false;
					treeNode2.Nodes.Add("@");
				}
			}
			// No walk is pending, so the node that was just listed is selected.
			if (string.IsNullOrEmpty(pendingPath))
			{
				SelectNode(treeNode);
				return;
			}
			if (treeNode.Nodes.Count == 0)
			{
				pendingPath = null;
				SelectNode(treeNode);
				return;
			}
			// Takes the next segment: "photos/2020" gives "photos" and leaves "2020"; the next
			// listing gives "2020" and leaves null.
			int num = pendingPath.IndexOf('/');
			string text;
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
			// An unknown segment ends the walk at the deepest folder reached.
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
				// Expanding the match starts the next listing, and this handler continues the walk
				// when it returns.
				treeNode2.Expand();
			}
		}
		catch (Exception exception)
		{
			log.Exception("FtpHelper_StatusChanged", exception);
			ErrorReporter.ShowException(ParentForm, exception, "FtpSharingUc.FtpHelper_StatusChanged");
		}
	}

	/// <summary>
	/// Sets the selection only if nothing is selected yet, so an existing choice is kept; the
	/// selected node is then scrolled into view.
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
}
