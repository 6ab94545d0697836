/*
 * Shows a sharing dialog that uploads the given files to a folder of a Dropbox account and records
 * the links that come back. The constructor creates one client for the account and either hands it
 * to the folder picker control or, when auto-close is on, clicks Send once the form is shown.
 * OnSend stops any folder listing still running, prepares the file list, and moves the client's
 * status events from the picker to this form before starting the upload. Helper_StatusChanged
 * handles the end of the upload and then gives the status events back to the picker. Cancelling
 * while the client runs stops it and keeps the form open.
 */
using DropboxClient = global::ImageEditing.DropboxClient;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;
using MediaDetector = global::ImageEditor.MediaHelper;
namespace SettingsForms{
internal class DropboxSharingForm:SharingForm{
private static readonly XLogger logger=new XLogger("DropboxSharingForm",false);
private readonly string[]filesPaths;
private readonly DropboxAccount account;
private readonly DropboxClient dropboxClient;
private IContainer components;
private DropboxSharingUc sharingUc;
public DropboxSharingForm(string[]filesPaths,DropboxAccount account)
{
logger.StartMethod("ctor","filesPaths",filesPaths.ToStringLogger());
InitializeComponent();
Text="Dropbox";
SetSharingLogo(account.Image32,account.ImageKey);
this.filesPaths=filesPaths;
this.account=account;
dropboxClient=new DropboxClient(this.account);
sharingUc.LoadAccount(this.account);
// With auto-close off, the picker gets the client and starts listing folders. With it on, the
// picker is never initialised, so the destination stays at the account's saved folder that
// LoadAccount has just shown.
if(App.Instance.Settings.SharingAutoClose==false)
{
sharingUc.Init(filesPaths,dropboxClient);
}
else
{
Shown+=(s,e)=>btnSend.PerformClick();
}
}

protected override void OnFormClosing(FormClosingEventArgs e)
{
logger.StartMethod("OnFormClosing");
try
{
// Stops a folder listing that is still running before the base closing logic runs.
sharingUc.CancelOperation();
base.OnFormClosing(e);
}
catch(Exception ex){logger.Exception("OnFormClosing",ex);ErrorReporter.ShowException(this,ex,"DropboxSharingForm.OnFormClosing");}
}

protected override void OnSend()
{
logger.StartMethod("OnSend");
try
{
if(HasDestinationFolder(sharingUc.CurrentFolder)==false){return;}
// The same client is used for folder listing and for the upload, so a running listing is cancelled
// first, and the message loop is pumped so its status events get handled.
if(dropboxClient.Running)
{
dropboxClient.CancelOperation(2000);
Application.DoEvents();
Thread.Sleep(100);
Application.DoEvents();
}
// files keeps the order and length of filesPaths: images go through ImageTools.hoa, and every
// other file passes through unchanged.
var files=new string[filesPaths.Length];
for(var i=0;i<filesPaths.Length;i++)
{
var file=filesPaths[i];
if(MediaDetector.GetMediaType(file,true)==MediaType.Image)
{
files[i]=ImageTools.hoa(file);
}
else
{
files[i]=file;
}
}
// Unhooking keeps the picker's tree handler from reading the upload's status events as a listing
// result. Helper_StatusChanged's finally block hooks it again.
sharingUc.UnHook();
dropboxClient.ProgressChanged+=Helper_ProgressChanged;
dropboxClient.StatusChanged+=Helper_StatusChanged;
// The choice is stored on the account, and LoadAccount reads it back the next time.
account.GeneratePublicLink=sharingUc.WantsPublicLink;
dropboxClient.iew(files,sharingUc.CurrentFolder,sharingUc.WantsPublicLink,null);
}
catch(Exception ex){logger.Exception("OnSend",ex);XMessageBox.ShowError(this,ex.Message,"DropboxSharingForm.OnSend");}
}

protected override void OnCancel()
{
logger.StartMethod("OnCancel");
try
{
// While the client runs, Cancel stops it and resets DialogResult to None, so the form stays open.
if(dropboxClient!=null&&dropboxClient.Running)
{
dropboxClient.CancelOperation(2000);
DialogResult=DialogResult.None;
}
else
{
base.OnCancel();
}
}
catch(Exception ex){logger.Exception("OnCancel",ex);XMessageBox.ShowError(this,ex.Message,"DropboxSharingForm.OnCancel");}
}

private void Helper_ProgressChanged(object sender,XProgressChanged2EventArgs e)
{
logger.StartMethod(XLoggerLevel.Debug,"Helper_ProgressChanged","e.Percent",e.Percent);
try
{
progressBar.Value=e.Percent;
}
catch(Exception ex){logger.Exception("DropboxHelper_ProgressChanged",ex);ErrorReporter.ShowException(this,ex,"DropboxSharingForm.Helper_ProgressChanged");}
}

private void Helper_StatusChanged(object sender,XStatusChangedEventArgs e)
{
logger.StartMethod("Helper_StatusChanged","e.Running",e.Running,"e.Cancelled",e.Cancelled,"e.Exception",e.Exception);
try
{
// Status can arrive after the form is closed or before its handle exists; in that case nothing is
// touched.
if(IsDisposed||Created==false){return;}
XDpiAware.Activate("DropboxSharingForm.Helper_StatusChanged",false);
if(e.Running)
{
StartUpload();
}
else
{
try
{
if(e.Cancelled)
{
CancelUpload();
}
else if(e.Exception!=null)
{
// The inner exception's message is used when there is one.
var message=e.Exception.InnerException==null?e.Exception.Message:e.Exception.InnerException.Message;
logger.Error("Helper_StatusChanged",1,"message",message);
XMessageBox.ShowError(this,message,"DropboxSharingForm.Helper_StatusChanged");
CancelUpload();
}
else
{
// The result is read as a list of URLs. The last URL goes to the clipboard, the first is recorded
// as the edit URL, and the second and third, if present, as view URLs. With three URLs, for
// example, the clipboard gets the third and all three are added.
var urls=(System.Collections.Generic.List<string>)e.Result;
if(urls.Count>0)
{
XClipboard.SetText(this,urls[urls.Count-1],false);
AddResultData(account,filesPaths,Resources2.EditUrl,urls[0],null);
if(urls.Count>1)
{
AddResultData(account,filesPaths,Resources2.ViewUrl,urls[1],null);
if(urls.Count>2)
{
AddResultData(account,filesPaths,Resources2.ViewUrl,urls[2],null);
}
}
}
Telemetry.aier.hdz("Sharing",account.SharingType.ToString(),filesPaths.Length.ToString());
// The folder is saved on the account only after a successful upload.
account.Folder=sharingUc.CurrentFolder;
FinishUpload();
}
}
finally
{
// Runs on success, cancel and error alike, so the next send does not add these handlers twice and
// the picker listens again.
dropboxClient.StatusChanged-=Helper_StatusChanged;
dropboxClient.ProgressChanged-=Helper_ProgressChanged;
sharingUc.Hook();
}
}
}
catch(Exception ex){logger.Exception("Helper_StatusChanged",ex);ErrorReporter.ShowException(null,ex,"DropboxSharingForm.Helper_StatusChanged");}
}

protected override void Dispose(bool disposing){if(disposing&&(components!=null)){components.Dispose();}base.Dispose(disposing);}

private void InitializeComponent()
{
sharingUc=new DropboxSharingUc();
tpDestination.SuspendLayout();
SuspendLayout();
tpDestination.Controls.Add(sharingUc);
sharingUc.BackColor=Color.FromArgb(55,55,55);
sharingUc.Dock=DockStyle.Fill;
sharingUc.ForeColor=Color.White;
sharingUc.Location=new Point(3,3);
sharingUc.Name="dropboxSharingUc";
sharingUc.Size=new Size(460,324);
sharingUc.TabIndex=0;
Name="DropboxSharingForm";
Text="DropboxSharingForm";
tpDestination.ResumeLayout(false);
ResumeLayout(false);
}
}
}
