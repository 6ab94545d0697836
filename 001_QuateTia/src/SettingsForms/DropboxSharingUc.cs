/*
 * Provides the destination-folder picker: a tree of remote folders that fills in as nodes are
 * expanded, a label that holds the chosen path, and a public-link checkbox. LoadAccount must come
 * before Init, because Init reads the account's saved folder. Init takes the client, subscribes to
 * its status event and adds a root node whose expansion starts the first listing.
 * DropboxHelper_StatusChanged turns each listing result into child nodes. It also walks
 * folderToSelect one path segment per listing so the saved folder opens again.
 */
using DeltaPage = global::CloudStorage.Models.ListFolderResult;
using ChangeEntry = global::CloudStorage.Models.FileMetadata;
using DropboxClient = global::ImageEditing.DropboxClient;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;
namespace SettingsForms{
internal class DropboxSharingUc:UserControl{
private static readonly XLogger logger=new XLogger("DropboxSharingUc",false);
private DropboxAccount account;
private DropboxClient dropboxClient;
/// <summary>
/// Path segments of the saved folder still to be walked, with no leading slash. It is null or empty
/// once the walk ends or stops.
/// </summary>
private string folderToSelect;
private IContainer components;
private Label lblDestinationFolderPath;
private TreeView2 treeViewFolder;
private Label lblCurrentPath;
private CheckBox chkGeneratePublicLink;
public DropboxSharingUc()
{
InitializeComponent();
lblDestinationFolderPath.Text=Resources2.DestinationFolderPath;
chkGeneratePublicLink.Text=Resources2.GeneratePublicLink;
}

public string CurrentFolder{get{return lblCurrentPath.Text;}}

public bool WantsPublicLink{get{return chkGeneratePublicLink.Checked;}}

public void LoadAccount(DropboxAccount account)
{
this.account=account;
// An empty saved folder is shown as the root "/".
lblCurrentPath.Text=string.IsNullOrEmpty(account.Folder)?"/":account.Folder;
chkGeneratePublicLink.Checked=account.GeneratePublicLink;
}
/// <summary>
/// Stores the chosen folder on the account; without a loaded account there is nothing to store.
/// </summary>
public void SaveFolder()
{
if(account!=null){account.Folder=CurrentFolder;}
}
public void Init(string[]filesPaths,DropboxClient helper)
{
// The public-link checkbox is hidden when more than one file is shared.
if(filesPaths!=null&&filesPaths.Length>1)
{
chkGeneratePublicLink.Visible=false;
}
dropboxClient=helper;
Hook();
// Leading slashes are trimmed so the walk can split on '/'; "/A/B" becomes "A/B".
if(string.IsNullOrEmpty(account.Folder)){folderToSelect="/";}
else{folderToSelect=account.Folder.TrimStart('/');}
var tn=treeViewFolder.Nodes.Add("/");
// The "@" child is a placeholder that gives the node an expand arrow. Tag false marks a folder
// that can be selected, and true marks an error node.
tn.Nodes.Add("@");
tn.Tag=false;
tn.Expand();
}

public void Hook()
{
if(dropboxClient!=null)
{
logger.StartMethod("Hook");
dropboxClient.StatusChanged+=DropboxHelper_StatusChanged;
}
}

public void UnHook()
{
if(dropboxClient!=null)
{
logger.StartMethod("UnHook");
dropboxClient.StatusChanged-=DropboxHelper_StatusChanged;
}
}

public void CancelOperation()
{
logger.StartMethod("CancelOperation");
if((dropboxClient!=null)&&dropboxClient.Running)
{
dropboxClient.CancelOperation(500);
}
}

private void TreeViewFolder_BeforeExpand(object sender,TreeViewCancelEventArgs e)
{
try
{
// Only a node that still holds just its placeholder is listed; a filled node expands from its
// existing children. The expansion is refused while the client is busy.
if(e.Node.Nodes.Count==1&&e.Node.Nodes[0].Text=="@")
{
if(dropboxClient.Running)
{
e.Cancel=true;
}
else
{
e.Node.Nodes.Clear();
var path=GetPath(e.Node);
logger.Info("TreeViewFolder_BeforeExpand",0,"path",path);
// The node goes along as the listing tag and comes back as e.Tag in DropboxHelper_StatusChanged.
dropboxClient.ies(path,false,e.Node);
}
}
}
catch(Exception ex){logger.Exception("TreeViewFolder_BeforeExpand",ex);global::ImageEditor.ExceptionReportForm.ShowException(ParentForm,ex,"DropboxSharingUc.TreeViewFolder_BeforeExpand");}
}

private void TreeViewFolder_BeforeSelect(object sender,TreeViewCancelEventArgs e)
{
try
{
// Selection is refused while the client runs, and for any node whose Tag is missing or true (error
// nodes).
e.Cancel=dropboxClient.Running||e.Node==null||e.Node.Tag==null||(bool)e.Node.Tag;
}
catch(Exception ex){logger.Exception("TreeViewFolder_BeforeSelect",ex);global::ImageEditor.ExceptionReportForm.ShowException(ParentForm,ex,"DropboxSharingUc.TreeViewFolder_BeforeSelect");}
}

private void TreeViewFolder_AfterSelect(object sender,TreeViewEventArgs e)
{
try
{
lblCurrentPath.Text=GetPath(e.Node);
}
catch(Exception ex){logger.Exception("TreeViewFolder_AfterSelect",ex);global::ImageEditor.ExceptionReportForm.ShowException(ParentForm,ex,"DropboxSharingUc.TreeViewFolder_AfterSelect");}
}

/// <summary>
/// Builds the path from the root down. The root is "/", its child "A" gives "/A", and A's child "B"
/// gives "/A/B"; a slash is added only when the parent path lacks one.
/// </summary>
private string GetPath(TreeNode node)
{
if(node.Parent==null){return"/";}
var path=GetPath(node.Parent);
if(string.IsNullOrEmpty(path)==false&&path.EndsWith("/")==false){path=path+"/";}
return path+node.Text;
}

private void DropboxHelper_StatusChanged(object sender,XStatusChangedEventArgs e)
{
try
{
if(IsDisposed||Created==false){return;}
if(e.Running)
{
treeViewFolder.ProgressVisible=true;
}
else
{
treeViewFolder.ProgressVisible=false;
// A cancelled listing adds nothing, and its placeholder was already cleared before the request.
if(e.Cancelled){return;}
var parentNode=(TreeNode)e.Tag;
TreeNode tn=null;
if(e.Exception!=null)
{
logger.Exception("DropboxHelper_StatusChanged.ListFolder",e.Exception);
// The error message becomes a node with Tag true, so it can't be selected.
if(parentNode==null)
{
tn=treeViewFolder.Nodes.Add(e.Exception.Message);
tn.Tag=true;
}
else
{
tn=parentNode.Nodes.Add(e.Exception.Message);
tn.Tag=true;
parentNode.Expand();
}
// An error ends the walk toward the saved folder.
folderToSelect=null;
return;
}
var fl=(DeltaPage)e.Result;
if(fl!=null&&fl.aiqi!=null)
{
foreach(ChangeEntry file in fl.aiqi)
{
// Only folders become nodes, and each gets its own placeholder for a later listing.
if(file.aiqg==CloudStorage.Models.ItemKind.Folder)
{
if(parentNode==null)
{
tn=treeViewFolder.Nodes.Add(file.Name);
}
else
{
tn=parentNode.Nodes.Add(file.Name);
parentNode.Expand();
}
tn.Tag=false;
tn.Nodes.Add("@");
}
}
}
// Continues the walk by matching the next segment against the new children. With "A/B", the root
// listing finds "A", keeps "B" and expands "A"; A's listing then finds "B" and selects it. If a
// segment is missing or the node has no child folders, the deepest node reached is selected.
if(string.IsNullOrEmpty(folderToSelect)==false)
{
if(parentNode.Nodes.Count==0)
{
folderToSelect=null;
SelectNode(parentNode);
}
else
{
var name=folderToSelect;
var sep=folderToSelect.IndexOf('/');
if(sep==-1)
{
folderToSelect=null;
}
else
{
name=folderToSelect.Substring(0,sep);
folderToSelect=folderToSelect.Substring(sep+1);
}
tn=null;
foreach(TreeNode node in parentNode.Nodes)
{
if(node.Text==name)
{
tn=node;
break;
}
}
if(tn==null)
{
folderToSelect=null;
SelectNode(parentNode);
}
else if(string.IsNullOrEmpty(folderToSelect))
{
SelectNode(tn);
}
else
{
tn.Expand();
}
}
}
}
}
catch(Exception ex){logger.Exception("DropboxHelper_StatusChanged",ex);global::ImageEditor.ExceptionReportForm.ShowException(ParentForm,ex,"DropboxSharingUc.DropboxHelper_StatusChanged");}
}

private void SelectNode(TreeNode tn)
{
// An existing selection is kept, so the walk never overrides a choice the user already made.
if(treeViewFolder.SelectedNode==null)
{
treeViewFolder.SelectedNode=tn;
}
var selectedNode=treeViewFolder.SelectedNode;
if(selectedNode!=null)
{
selectedNode.EnsureVisible();
}
}

protected override void Dispose(bool disposing){if(disposing&&(components!=null)){components.Dispose();}base.Dispose(disposing);}

private void InitializeComponent()
{
chkGeneratePublicLink=new CheckBox();
lblCurrentPath=new Label();
lblDestinationFolderPath=new Label();
treeViewFolder=new TreeView2();
SuspendLayout();
chkGeneratePublicLink.Anchor=AnchorStyles.Bottom|AnchorStyles.Left;
chkGeneratePublicLink.AutoSize=true;
chkGeneratePublicLink.BackColor=Color.Transparent;
chkGeneratePublicLink.ForeColor=Color.White;
chkGeneratePublicLink.Location=new Point(3,273);
chkGeneratePublicLink.Name="chkGeneratePublicLink";
chkGeneratePublicLink.Size=new Size(120,17);
chkGeneratePublicLink.TabIndex=3;
chkGeneratePublicLink.Text="&Generate public link";
chkGeneratePublicLink.UseVisualStyleBackColor=false;
lblCurrentPath.Anchor=AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right;
lblCurrentPath.Location=new Point(3,250);
lblCurrentPath.Name="lblCurrentPath";
lblCurrentPath.Size=new Size(404,20);
lblCurrentPath.TabIndex=2;
lblCurrentPath.Text="/";
lblDestinationFolderPath.AutoSize=true;
lblDestinationFolderPath.Location=new Point(3,5);
lblDestinationFolderPath.Name="lblDestinationFolderPath";
lblDestinationFolderPath.Size=new Size(116,13);
lblDestinationFolderPath.TabIndex=0;
lblDestinationFolderPath.Text="Destination folder path:";
treeViewFolder.Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right;
treeViewFolder.HideSelection=false;
treeViewFolder.Location=new Point(4,24);
treeViewFolder.Name="treeViewFolder";
treeViewFolder.ProgressVisible=false;
treeViewFolder.Size=new Size(409,223);
treeViewFolder.TabIndex=1;
treeViewFolder.BeforeExpand+=TreeViewFolder_BeforeExpand;
treeViewFolder.BeforeSelect+=TreeViewFolder_BeforeSelect;
treeViewFolder.AfterSelect+=TreeViewFolder_AfterSelect;
AutoScaleDimensions=new SizeF(6F,13F);
AutoScaleMode=AutoScaleMode.Font;
BackColor=Color.FromArgb(55,55,55);
Controls.Add(lblDestinationFolderPath);
Controls.Add(treeViewFolder);
Controls.Add(lblCurrentPath);
Controls.Add(chkGeneratePublicLink);
ForeColor=Color.White;
Name="DropboxSharingUc";
Size=new Size(416,291);
ResumeLayout(false);
PerformLayout();
}
}
}
