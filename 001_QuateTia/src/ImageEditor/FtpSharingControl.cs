/*
 * Lets the user browse an FTP server's folders in a lazily loaded tree and pick a destination
 * folder, alongside an editable custom output format. LoadAccount must run before Init, because
 * Init reads the account's folder. Init subscribes to the client's StatusChanged and adds a root
 * node "/" with a placeholder child. Expanding a placeholder node asks the client to list that
 * path. Each completed listing adds subfolder nodes and moves one segment further toward the saved
 * folder, expanding as it goes and selecting at the end.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using static QuateTia.RalreTro.XAsync;

namespace ImageEditor
{
	internal class FtpSharingControl : UserControl
	{
		public FtpSharingControl()
		{
			this.InitializeComponent();
			this.lblDestinationFolderPath.Text = Resources2.DestinationFolderPath;
			this.lblClipboard.Text = Resources2.FTPCustomOutputFormat;
		}

		/// <summary>
		/// Starts as the account's folder from LoadAccount; AfterSelect replaces it with the
		/// selected node's path.
		/// </summary>
		public string CurrentPath
		{
			get
			{
				return this.lblCurrentPath.Text;
			}
		}

		public string ClipboardText
		{
			get
			{
				return this.txtClipboard.Text;
			}
		}

		public void LoadAccount(FtpAccount account)
		{
			this.account = account;
			this.lblCurrentPath.Text = this.account.Folder;
			this.txtClipboard.Text = this.account.Clipboard;
		}

		public void Init(string[] filesPaths, FtpClient helper)
		{
			this.ftpClient = helper;
			this.Hook();
			// A folder of "/pub/up" becomes "pub/up", so the segments can be matched against node
			// names one listing at a time.
			if (string.IsNullOrEmpty(this.account.Folder))
			{
				this.pendingPath = "/";
			}
			else
			{
				this.pendingPath = this.account.Folder.TrimStart(new char[] { '/' });
			}
			TreeNode treeNode = this.treeViewFolder.Nodes.Add("/");
			// A lone "@" child marks a node whose children are not loaded yet, and it gives the
			// node an expand button.
			treeNode.Nodes.Add("@");
			// Tag false marks a real folder that may be selected; error nodes get true.
			treeNode.Tag = false;
			// Expanding fires BeforeExpand, which starts the first listing.
			treeNode.Expand();
		}

		/// <summary>
		/// Each call adds one subscription and each UnHook call removes one, so calls should be
		/// paired.
		/// </summary>
		public void Hook()
		{
			if (this.ftpClient != null)
			{
				FtpSharingControl.Logger.StartMethod("Hook", new object[0]);
				this.ftpClient.StatusChanged += this.FtpHelper_StatusChanged;
			}
		}

		public void UnHook()
		{
			if (this.ftpClient != null)
			{
				FtpSharingControl.Logger.StartMethod("UnHook", new object[0]);
				this.ftpClient.StatusChanged -= this.FtpHelper_StatusChanged;
			}
		}

		public void CancelOperation()
		{
			FtpSharingControl.Logger.StartMethod("CancelOperation", new object[0]);
			if (this.ftpClient != null && this.ftpClient.Running)
			{
				this.ftpClient.CancelOperation(500);
			}
		}

		private void TreeViewFolder_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			try
			{
				// Only nodes still holding the placeholder are listed; nodes that are already
				// loaded expand without a server call.
				if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Text == "@")
				{
					// Cancelling keeps the placeholder in place, so expanding again later retries
					// the listing.
					if (this.ftpClient.Running)
					{
						e.Cancel = true;
					}
					else
					{
						e.Node.Nodes.Clear();
						// The node is passed as the tag so the completion handler knows where to
						// add the children.
						string path = this.GetNodePath(e.Node);
						this.ftpClient.iik(path, e.Node);
					}
				}
			}
			catch (Exception ex)
			{
				FtpSharingControl.Logger.Exception("TreeViewFolder_BeforeExpand", ex);
				ExceptionReportForm.ShowException(base.ParentForm, ex, "FtpSharingUc.TreeViewFolder_BeforeExpand");
			}
		}

		private void TreeViewFolder_BeforeSelect(object sender, TreeViewCancelEventArgs e)
		{
			try
			{
				// Selection is blocked while a listing runs, for untagged nodes, and for error
				// nodes (Tag true).
				e.Cancel = (this.ftpClient.Running || e.Node == null || e.Node.Tag == null || (bool)e.Node.Tag);
			}
			catch (Exception ex)
			{
				FtpSharingControl.Logger.Exception("TreeViewFolder_BeforeSelect", ex);
				ExceptionReportForm.ShowException(base.ParentForm, ex, "FtpSharingUc.TreeViewFolder_BeforeSelect");
			}
		}

		private void TreeViewFolder_AfterSelect(object sender, TreeViewEventArgs e)
		{
			try
			{
				this.lblCurrentPath.Text = this.GetNodePath(e.Node);
			}
			catch (Exception ex)
			{
				FtpSharingControl.Logger.Exception("TreeViewFolder_AfterSelect", ex);
				ExceptionReportForm.ShowException(base.ParentForm, ex, "FtpSharingUc.TreeViewFolder_AfterSelect");
			}
		}

		/// <summary>
		/// Builds the path recursively: the root gives "/", its child "pub" gives "/pub", and a
		/// grandchild "up" gives "/pub/up".
		/// </summary>
		private string GetNodePath(TreeNode node)
		{
			if (node.Parent != null)
			{
				string text = this.GetNodePath(node.Parent);
				if (!string.IsNullOrEmpty(text) && !text.EndsWith("/"))
				{
					text += "/";
				}
				return text + node.Text;
			}
			return "/";
		}

		private void FtpHelper_StatusChanged(object sender, XStatusChangedEventArgs e)
		{
			try
			{
				// Status events can arrive after disposal or before the handle exists; both cases
				// are ignored.
				if (!this.IsDisposed && this.Created)
				{
					if (e.Running)
					{
						this.treeViewFolder.ProgressVisible = true;
					}
					else
					{
						this.treeViewFolder.ProgressVisible = false;
						if (!e.Cancelled)
						{
							TreeNode treeNode = (TreeNode)e.Tag;
							TreeNode childNode = null;
							if (e.Exception != null)
							{
								// Errors appear as unselectable nodes showing the message.
								// Clearing pendingPath stops auto-navigation.
								if (treeNode == null)
								{
									childNode = this.treeViewFolder.Nodes.Add(e.Exception.Message);
									childNode.Tag = true;
								}
								else
								{
									childNode = treeNode.Nodes.Add(e.Exception.Message);
									childNode.Tag = true;
									treeNode.Expand();
								}
								this.pendingPath = null;
							}
							else
							{
								foreach (FtpClient.FtpFileInfo ftpFileInfo in ((List<FtpClient.FtpFileInfo>)e.Result))
								{
									// Only directories become nodes; files are skipped. Each new
									// folder gets its own placeholder.
									if (ftpFileInfo.FileType == FtpClient.FtpFileInfo.DirectoryEntryTypes.Directory)
									{
										if (treeNode == null)
										{
											childNode = this.treeViewFolder.Nodes.Add(ftpFileInfo.Filename);
										}
										else
										{
											childNode = treeNode.Nodes.Add(ftpFileInfo.Filename);
											treeNode.Expand();
										}
										childNode.Tag = false;
										childNode.Nodes.Add("@");
									}
								}
								if (string.IsNullOrEmpty(this.pendingPath))
								{
									this.SelectNode(treeNode);
								}
								else if (treeNode.Nodes.Count == 0)
								{
									this.pendingPath = null;
									this.SelectNode(treeNode);
								}
								else
								{
									// For pendingPath "pub/up", the root listing takes "pub" and
									// leaves "up", then expands "pub". That listing takes "up",
									// sets pendingPath to null, and selects "up".
									int slashIndex = this.pendingPath.IndexOf('/');
									string text;
									if (slashIndex == -1)
									{
										text = this.pendingPath;
										this.pendingPath = null;
									}
									else
									{
										text = this.pendingPath.Substring(0, slashIndex);
										this.pendingPath = this.pendingPath.Substring(slashIndex + 1);
									}
									childNode = null;
									foreach (object node in treeNode.Nodes)
									{
										TreeNode subNode = (TreeNode)node;
										if (subNode.Text == text)
										{
											childNode = subNode;
											break;
										}
									}
									// If the next segment is missing on the server, navigation
									// stops at the deepest folder reached.
									if (childNode == null)
									{
										this.pendingPath = null;
										this.SelectNode(treeNode);
									}
									else if (string.IsNullOrEmpty(this.pendingPath))
									{
										this.SelectNode(childNode);
									}
									else
									{
										childNode.Expand();
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				FtpSharingControl.Logger.Exception("FtpHelper_StatusChanged", ex);
				ExceptionReportForm.ShowException(base.ParentForm, ex, "FtpSharingUc.FtpHelper_StatusChanged");
			}
		}

		/// <summary>
		/// Selects only when nothing is selected yet, so an existing selection is kept, then
		/// scrolls the selection into view.
		/// </summary>
		private void SelectNode(TreeNode tn)
		{
			if (this.treeViewFolder.SelectedNode == null)
			{
				this.treeViewFolder.SelectedNode = tn;
			}
			if (this.treeViewFolder.SelectedNode != null)
			{
				this.treeViewFolder.SelectedNode.EnsureVisible();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblCurrentPath = new global::System.Windows.Forms.Label();
			this.lblDestinationFolderPath = new global::System.Windows.Forms.Label();
			this.treeViewFolder = new global::QuateTia.Screenpresso.TreeView2();
			this.txtClipboard = new global::System.Windows.Forms.TextBox();
			this.lblClipboard = new global::System.Windows.Forms.Label();
			base.SuspendLayout();
			this.lblCurrentPath.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
			this.lblCurrentPath.Location = new global::System.Drawing.Point(3, 258);
			this.lblCurrentPath.Name = "lblCurrentPath";
			this.lblCurrentPath.Size = new global::System.Drawing.Size(404, 20);
			this.lblCurrentPath.TabIndex = 2;
			this.lblCurrentPath.Text = "/";
			this.lblDestinationFolderPath.AutoSize = true;
			this.lblDestinationFolderPath.Location = new global::System.Drawing.Point(3, 5);
			this.lblDestinationFolderPath.Name = "lblDestinationFolderPath";
			this.lblDestinationFolderPath.Size = new global::System.Drawing.Size(116, 13);
			this.lblDestinationFolderPath.TabIndex = 0;
			this.lblDestinationFolderPath.Text = "Destination folder path:";
			this.treeViewFolder.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
			this.treeViewFolder.HideSelection = false;
			this.treeViewFolder.Location = new global::System.Drawing.Point(3, 24);
			this.treeViewFolder.Name = "treeViewFolder";
			this.treeViewFolder.ProgressVisible = false;
			this.treeViewFolder.Size = new global::System.Drawing.Size(409, 231);
			this.treeViewFolder.TabIndex = 1;
			this.treeViewFolder.BeforeExpand += new global::System.Windows.Forms.TreeViewCancelEventHandler(this.TreeViewFolder_BeforeExpand);
			this.treeViewFolder.BeforeSelect += new global::System.Windows.Forms.TreeViewCancelEventHandler(this.TreeViewFolder_BeforeSelect);
			this.treeViewFolder.AfterSelect += new global::System.Windows.Forms.TreeViewEventHandler(this.TreeViewFolder_AfterSelect);
			this.txtClipboard.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
			this.txtClipboard.Location = new global::System.Drawing.Point(3, 299);
			this.txtClipboard.Name = "txtClipboard";
			this.txtClipboard.Size = new global::System.Drawing.Size(406, 20);
			this.txtClipboard.TabIndex = 4;
			this.lblClipboard.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
			this.lblClipboard.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 7f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.lblClipboard.Location = new global::System.Drawing.Point(3, 280);
			this.lblClipboard.Name = "lblClipboard";
			this.lblClipboard.Size = new global::System.Drawing.Size(404, 18);
			this.lblClipboard.TabIndex = 3;
			this.lblClipboard.Text = "Custom output format: [filename]";
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = global::System.Drawing.Color.FromArgb(66, 66, 66);
			base.Controls.Add(this.txtClipboard);
			base.Controls.Add(this.lblClipboard);
			base.Controls.Add(this.lblDestinationFolderPath);
			base.Controls.Add(this.treeViewFolder);
			base.Controls.Add(this.lblCurrentPath);
			base.ForeColor = global::System.Drawing.Color.White;
			base.Name = "AmazonSharingUc";
			base.Size = new global::System.Drawing.Size(416, 328);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private static readonly XLogger Logger = new XLogger("FtpSharingUc", false);

		private FtpAccount account;

		private FtpClient ftpClient;

		/// <summary>
		/// Slash-separated segments of the saved folder still to be opened; null or empty once
		/// navigation is done.
		/// </summary>
		private string pendingPath;

		private global::System.ComponentModel.IContainer components;

		private global::System.Windows.Forms.Label lblDestinationFolderPath;

		private global::QuateTia.Screenpresso.TreeView2 treeViewFolder;

		private global::System.Windows.Forms.Label lblCurrentPath;

		private global::System.Windows.Forms.TextBox txtClipboard;

		private global::System.Windows.Forms.Label lblClipboard;
	}
}
