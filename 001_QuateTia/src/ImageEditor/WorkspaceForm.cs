/*
 * Hosts the workspace window. It lists the image, video and document files of the current
 * workspace folder in a virtual thumbnail list and carries out the commands on them: open, edit,
 * rename, delete, copy, paste, print, recompress, merge, share and import by drag and drop.
 * RefreshList rebuilds the shared medias list from GetWorkspaceFileList, reapplies the filter,
 * resizes the virtual list and recreates a FileSystemWatcher; many commands that change files end
 * by calling it, usually with the watcher paused around the change. Row text comes from
 * RetrieveVirtualItem, while thumbnails come from a ThumbnailCache fed by a
 * WorkspaceThumbnailLoader and scheduled by UpdateVisibleThumbnails on a timer. Filtering runs in
 * two phases: a synchronous pass, then a delayed background metadata search whose token source
 * also serves as the "search pending" flag, with PreserveSelection carrying the selection across
 * both phases.
 */
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.Screenpresso.Properties;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;
using Timer = System.Windows.Forms.Timer;

namespace ImageEditor
{
    internal partial class WorkspaceForm : ThemedForm
    {
        /// <summary>
        /// Rows of the virtual list view. RefreshListView sets VirtualListSize to its Count, so
        /// after a filter it holds only the visible rows, and a selected index i refers to
        /// medias[i]. The field is readonly, so RefreshList clears and refills it rather than
        /// replacing it.
        /// </summary>
        private readonly MediaList medias;
        /// <summary>
        /// Non-null while a metadata search is pending for the current filter. FilterMedias creates
        /// it only when the synchronous filter leaves unresolved items; CancelSearch and a finished
        /// search set it back to null. While it is set, RefreshListView keeps the no-results label
        /// hidden, TsDeleteAll_Click refuses to run, and PreserveSelection may save a pending
        /// selection.
        /// </summary>
        private CancellationTokenSource searchCancellation;
        /// <summary>
        /// Milliseconds SearchMetadataAsync waits before the background search starts. A new filter
        /// within that window cancels the token, and the delay then throws
        /// OperationCanceledException, so fast typing starts only the last search.
        /// </summary>
        private const int SearchDelay = 300;
        /// <summary>
        /// Auto-close helper built in the constructor from WorkspaceAutoCloseDelay. It is stopped
        /// before menus and dialogs and restarted through StartAutoClose, which refuses while this
        /// form owns other forms.
        /// </summary>
        private readonly XAutoCloseForm autoClose;
        /// <summary>
        /// Pixel change applied to both thumbnail width and height by the keyboard and menu
        /// commands. Ctrl+wheel uses Delta / 10 instead, which for a standard notch of 120 gives
        /// the same 12.
        /// </summary>
        private const int ThumbnailSizeStep = 12;
        private readonly SystrayForm sysTrayForm;
        /// <summary>
        /// Title of the item being renamed, set in BeforeLabelEdit. While it is non-null,
        /// ProcessCmdKey hands every key to the base class, so Delete, F2 or Ctrl+C act in the edit
        /// box instead of on the files.
        /// </summary>
        private string labelBeforeEdit;
        /// <summary>
        /// True from BeforeLabelEdit until the finally block of AfterLabelEdit. SearchMetadataAsync
        /// polls it and holds its results back, so the list is not rearranged under the edit box.
        /// </summary>
        private bool isLabelEditing;
        /// <summary>
        /// Selection that a filter hid while a metadata search was still pending. PreserveSelection
        /// stores it together with pendingFocused and pendingAnchor, and a later PreserveSelection
        /// restores it if the user has not changed the selection since. RefreshList and an empty
        /// search result discard it.
        /// </summary>
        private HashSet<string> pendingSelection;
        private string pendingFocused;
        /// <summary>
        /// Path of the row left selected by SelectMedia(-1) when the pending selection was saved,
        /// or null if none. PreserveSelection uses it to tell whether the user has picked something
        /// else since.
        /// </summary>
        private string pendingAnchor;
        /// <summary>
        /// Created lazily by ShowBanner(string), replaced by ShowBanner(), and disposed in Dispose.
        /// </summary>
        private HoverAutoHidePanel bannerPanel;
        /// <summary>
        /// Watches the current workspace folder for created or deleted file names. RefreshList
        /// disposes and recreates it on every call and leaves it null for UNC paths, missing
        /// folders or disabled watching, so callers go through EnableFileWatcher.
        /// </summary>
        private FileSystemWatcher fileSystemWatcher;
        private IContainer components;
        private ImageList imageList;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ContextMenuStrip mediasContextMenu;
        private ToolStripMenuItem tsOpenWith;
        private ToolStripMenuItem tsCopyImageToClipboard;
        private ToolStripMenuItem tsDelete;
        private ToolStripMenuItem tsResize;
        private ToolStripSeparator tsSeparator2;
        private ToolStripMenuItem tsRename;
        private ToolStripMenuItem tsCurrentSize;
        private ToolStripMenuItem tsOpen;
        private ToolTip toolTip;
        private Label lblInfo;
        private ToolStripMenuItem tsDeleteAll;
        private ToolStripMenuItem tsOpenInExplorer;
        private ToolStripSeparator tsSeparator1;
        private ToolStripMenuItem tsAutoRename;
        private ToolStripMenuItem tsMergeImages;
        private XButton btnClose;
        private XButton btnEdit;
        private ToolStripMenuItem tsCopyFilePathToClipboard;
        private ToolStripMenuItem tsPrint;
        private LinkLabel lnkMessage;
        private ThumbnailListView listViewThumbnail;
        private ToolStripMenuItem tsPaste;
        private XButton btnSettings;
        private XButton btnFind;
        private XButton btnTogglePanel;
        private ToolStripMenuItem tsSaveAs;
        internal XSplitContainer splitContainer;
        private WorkspacesUserControl workspacesUc;
        private XButton btnPublish;
        private ToolStripSeparator tsSeparator3;
        private ToolStripMenuItem tsProperties;
        private Label lblWelcome;
        private Label lblNoResults;
        private XPictureBox pbWelcome;
        private ToolStripMenuItem tsRecompress;
        private ToolStripMenuItem tsMergeVideos;
        private Timer searchTimer;
        private ToolStripMenuItem tsQuickView;
        private XPictureBox pbLogo;
        private ContextMenuStrip settingsContextMenu;
        private ToolStripMenuItem tsPersistWindowPosition;
        private ToolStripMenuItem tsReturnToWorkspaceAfterEditing;
        private XToolStripMenuItem tsSort;
        private ToolStripMenuItem tsSortDateAscending;
        private ToolStripMenuItem tsSortDateDescending;
        private ToolStripMenuItem tsSortNameAscending;
        private ToolStripMenuItem tsSortNameDescending;
        private XToolStripMenuItem tsWorkspaces;
        private XToolStripMenuItem tsSettings;
        private XToolStripMenuItem tsAutoClose;
        private XToolStripMenuItem tsLargerThumbnails;
        private XToolStripMenuItem tsSmallerThumbnails;
        private ToolStripSeparator toolStripSeparator2;
        private XToolStripMenuItem tsHelp;
        private ToolStripSeparator toolStripSeparator1;
        private XToolStripMenuItem tsQuit;
        private XToolStripMenuItem tsAbout;
        private WorkspaceFilter filterUc;
        private ToolStripMenuItem tsFilter;
        private ToolStripMenuItem tsAlwaysOnTop;
        private CaptureUserControl captureUserControl;
        /// <summary>
        /// Store the list view draws thumbnails from. ResetThumbnailLoader installs its loader, and
        /// UpdateVisibleThumbnails decides which paths it protects, loads ahead or cancels; both
        /// return early when it is null.
        /// </summary>
        private ThumbnailCache thumbnailCache;
        /// <summary>
        /// Drives UpdateVisibleThumbnails through ThumbnailTimer_Tick. UpdateThumbnailTimer enables
        /// it only while the form is visible.
        /// </summary>
        private Timer thumbnailTimer;
        /// <summary>
        /// Thumbnail size the current loader was built for. ResetThumbnailLoader compares it with
        /// the requested size to decide whether cached thumbnails can be kept.
        /// </summary>
        private Size thumbnailSize;
        /// <summary>
        /// Case-insensitive map from file path to row index, rebuilt by ResetThumbnailLoader
        /// whenever the list changes. UpdateVisibleThumbnails uses it to find the row of a
        /// thumbnail that finished loading, and still checks that the row holds that path.
        /// </summary>
        private readonly Dictionary<string, int> mediaIndexes = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Builds the form in numbered steps. The step variable records the last step reached, so a
        /// failure is rethrown as a ScreenStepException that names it. medias is created before
        /// RefreshList fills it, and the strings and child controls are initialized before the list
        /// is first populated.
        /// </summary>
        public WorkspaceForm(SystrayForm sysTrayForm)
        {
            logger.StartMethod("ctor",
                "dpiAwarness", XDpiAware.GetDpiAwareness());

            string step = "1";
            try
            {
                InitializeComponent();
                var scale = CurrentAutoScaleDimensions;
                // Sizes the client area relative to the auto-scale dimensions. With dimensions of
                // 6 by 13 it is 675 by 650 pixels; with dimensions twice as large it is 1350 by
                // 1300.
                ClientSize = new Size((int)Math.Round(675f * scale.Width / 6), (int)Math.Round(650f * scale.Height / 13));

                step = "2";
                listViewThumbnail.MouseWheel += ListViewThumbnail_MouseWheel;
                filterUc.FilterUpdated += FilterUc_FilterUpdated;

                // Makes the logo square, using its laid-out width.
                pbLogo.Height = pbLogo.Width;
                settingsContextMenu.Renderer = new XToolStripRenderer();
                mediasContextMenu.Renderer = new XToolStripRenderer();

                step = "3";
                this.sysTrayForm = sysTrayForm;
                medias = new MediaList();
                InitializeThumbnailRenderPipeline();
                InitializeStrings();
                workspacesUc.WorkspaceForm = this;
                StartupApplication app = App.Instance;
                // A custom workspace text color is applied only when one is set; otherwise the
                // designer color stays.
                if (app.Settings.WorkspaceForeColor.HasValue) listViewThumbnail.ForeColor = app.Settings.WorkspaceForeColor.Value;

                step = "4";
                // The delay setting is in seconds and the helper takes milliseconds, so a setting
                // of 30 becomes 30000.
                autoClose = new XAutoCloseForm(this, app.Settings.WorkspaceAutoCloseDelay * 1000, 0d);
                autoClose.Closing += AutoClose_Closing;

                step = "5";
                // Fills the list without forcing a repaint, since the form is not shown yet.
                RefreshList(false);

                step = "6";
                UpdateSharingButton();

                step = "7";
                if (app.Policies.NoSharing)  //the button is placed in the last position
                {
                    btnPublish.Visible = false;
                }

                step = "8";
                // Horizontal orientation puts the workspaces panel above the list and uses the
                // smaller splitter distance. Both distances are scaled by the screen factor, so at
                // 1.5 they become 88 and 195 pixels. OnLoad later overrides them with a saved
                // positive distance.
                if (app.Settings.WorkspaceWorkspacesHorizontal)
                {
                    splitContainer.Orientation = Orientation.Horizontal;
                    splitContainer.SplitterDistance = (int)(59 * XForm.ScaleFactor.Width);
                }
                else
                {
                    splitContainer.Orientation = Orientation.Vertical;
                    splitContainer.SplitterDistance = (int)(130 * XForm.ScaleFactor.Width);
                }

                step = "9";
                this.MouseWheel += WorkspaceForm_MouseWheel;
                this.TopMost = app.Settings.WorkspaceAlwaysOnTop;
            }
            catch (Exception exc)
            {
                logger.Exception("ctor", exc);
                // The failure is logged, then wrapped with the class, method and step, so the
                // report shows which stage failed.
                throw new ScreenStepException(nameof(WorkspaceForm), "ctor", step, exc);
            }
        }

        /// <summary>
        /// If the first attempt fails for any reason, this forces a garbage collection, waits 500
        /// ms and tries once more; a second failure propagates to the caller. Being static, it lets
        /// callers outside the form list the current workspace too.
        /// </summary>
        public static string[] GetWorkspaceFileList(bool includeOtherThanImages = true)
        {
            try
            {
                return GetWorkspaceFileListPrivate(includeOtherThanImages);
            }
            catch
            {
                GC.Collect();
                Thread.Sleep(500);
                return GetWorkspaceFileListPrivate(includeOtherThanImages);
            }
        }

        /// <summary>
        /// Copies an external file into ScreenShotsFolder under a free name, stamps it with the
        /// current time and brings along its editable companion files. Returns false after an error
        /// box when the path is empty or missing. Returns false without a message when a presso
        /// file or an image cannot be decoded. A failed copy of the main file propagates to the
        /// caller.
        /// </summary>
        public static bool ImportMedia(string filePath)
        {
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
            {
                XMessageBox.Show(null, string.Format(Resources2.InvalidFilePath0, filePath), AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            logger.StartMethod(nameof(ImportMedia),
                "filePath", filePath);

            var settings = App.Instance.Settings;
            var media = new MediaFile(filePath);

            string destFileName = Path.GetFileName(media.FilePath);
            // A presso file is not copied as is: it is rendered below and saved in the default
            // screenshot format, so its destination takes that extension.
            if (media.FileType == MediaType.Presso) destFileName = Path.ChangeExtension(destFileName, settings.ScreenshotDefaultExt);

            string destFilepath = Path.Combine(settings.ScreenShotsFolder, destFileName);
            // Picks the first free name by appending a counter to the source's base name. With
            // shot.png taken, it tries shot1.png, then shot2.png, and so on.
            if (File.Exists(destFilepath))
            {
                int suffix = 1;
                string fileNameWithoutExt = Path.GetFileNameWithoutExtension(filePath), fileExt = Path.GetExtension(destFileName);
                do destFileName = $"{fileNameWithoutExt}{suffix++}{fileExt}";
                while (File.Exists(destFilepath = Path.Combine(settings.ScreenShotsFolder, destFileName)));
            }

            var now = DateTime.Now;
            // Saves the rendered bitmap as the visible image, then copies the original presso file
            // to the companion path that GetPressoFilePath gives for the new image. A failed
            // companion copy is ignored, and the import still counts as successful.
            if (media.FileType == MediaType.Presso)
            {
                var bitmap = ImageHelper.LoadImage(media);
                if (bitmap == null) return false;

                MediaHelper.SaveToFile(bitmap, destFilepath, settings.ScreenshotQuality, true, true, true, 5);
                File.SetCreationTime(destFilepath, now);
                File.SetLastWriteTime(destFilepath, now);
                File.SetAttributes(destFilepath, FileAttributes.Normal);

                string dst2 = EditableImage.GetPressoFilePath(destFilepath, true);
                try
                {
                    FileUtilities.Copy(media.FilePath, dst2);
                }
                catch
                {
                }

                File.SetCreationTime(dst2, now);
                File.SetLastWriteTime(dst2, now);
                File.SetAttributes(destFilepath, FileAttributes.Normal);

                return true;
            }

            // Decoding the image once rejects unreadable files before anything is written; the
            // decoded bitmap is disposed immediately.
            if (media.FileType == MediaType.Image) try { ImageHelper.LoadImage(media).Dispose(); } catch { return false; }

            // File.Copy does not overwrite. The name chosen above is free unless another process
            // created it in the meantime, in which case the exception reaches the caller.
            File.Copy(filePath, destFilepath);
            File.SetAttributes(destFilepath, FileAttributes.Normal);
            File.SetCreationTime(destFilepath, now);
            File.SetLastWriteTime(destFilepath, now);

            //try import metadata and other file if any
            try
            {
                // Companion files are looked up in the originals folder next to the source, under
                // the source's name with another extension. Any failure here is only logged: the
                // main file is already imported, and the method still returns true.
                switch (media.FileType)
                {
                    case MediaType.Image:
                        string dir1 = EditableImage.GetOriginalsFolder(filePath);
                        if (Directory.Exists(dir1))
                        {
                            string src1 = Path.Combine(dir1, Path.GetFileName(filePath));
                            src1 = Path.ChangeExtension(src1, "presso");
                            if (File.Exists(src1))
                            {
                                string dst1 = EditableImage.GetPressoFilePath(destFilepath, true);
                                FileUtilities.Copy(src1, dst1);
                                File.SetCreationTime(dst1, now);
                                File.SetLastWriteTime(dst1, now);
                                File.SetAttributes(dst1, FileAttributes.Normal);
                            }
                        }

                        break;
                    case MediaType.Video:
                        bool found = false;

                        string dir2 = EditableVideo.GetOriginalsFolder(filePath);
                        if (Directory.Exists(dir2))
                        {
                            string src2 = Path.Combine(dir2, Path.GetFileName(filePath));
                            // A video can bring two companions: an .avi copied to the video-file
                            // path and a pressovid file. found records whether either was copied.
                            src2 = Path.ChangeExtension(src2, ".avi");
                            if (File.Exists(src2))
                            {
                                string dst2 = EditableVideo.GetVideoFile(destFilepath, false, true);
                                FileUtilities.Copy(src2, dst2);
                                File.SetCreationTime(dst2, now);
                                File.SetLastWriteTime(dst2, now);
                                File.SetAttributes(dst2, FileAttributes.Normal);

                                found = true;
                            }

                            src2 = Path.ChangeExtension(src2, "pressovid");
                            if (File.Exists(src2))
                            {
                                string dst2 = EditableVideo.GetPressoVideoFile(destFilepath, true);
                                FileUtilities.Copy(src2, dst2);
                                File.SetCreationTime(dst2, now);
                                File.SetLastWriteTime(dst2, now);
                                File.SetAttributes(dst2, FileAttributes.Normal);

                                found = true;
                            }
                        }

                        // When no companion was found and the source's codec reads as SPV1, the
                        // source itself is also copied to the path EditableVideo.GetVideoFile
                        // returns for the destination, in addition to the plain copy made above.
                        if (!found && VideoConverter.ExtractSizeAndCodec(filePath, out string codec,
                                out int width, out int height, out int microsecond, false) && codec == "SPV1")
                        {
                            string mediaDest = EditableVideo.GetVideoFile(destFilepath, true, false);
                            FileUtilities.Copy(filePath, mediaDest);
                            File.SetCreationTime(mediaDest, now);
                            File.SetLastWriteTime(mediaDest, now);
                            File.SetAttributes(mediaDest, FileAttributes.Normal);
                        }

                        break;
                    case MediaType.Document:
                        // A document brings a pressodoc companion from the folder
                        // EditableDocument.GetPressoDocDir returns for the source.
                        string dir3 = EditableDocument.GetPressoDocDir(filePath);
                        if (Directory.Exists(dir3))
                        {
                            string src3 = Path.Combine(dir3, Path.GetFileName(filePath));
                            src3 = Path.ChangeExtension(src3, "pressodoc");
                            if (File.Exists(src3))
                            {
                                string dst3 = EditableDocument.GetPressoDocFile(destFilepath, true);
                                FileUtilities.Copy(src3, dst3);
                                File.SetCreationTime(dst3, now);
                                File.SetLastWriteTime(dst3, now);
                                File.SetAttributes(dst3, FileAttributes.Normal);
                            }
                        }

                        break;
                }
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(ImportMedia), exc);
            }

            return true;
        }

        /// <summary>
        /// Always stops the timer, and restarts it only when the setting is on and the caller asks
        /// for it, so passing false just pauses it. Does nothing if the helper does not exist.
        /// </summary>
        public void ApplyAutoClose(bool autoClose = true)
        {
            if (this.autoClose == null) return;
            this.autoClose.Stop();
            if (App.Instance.Settings.WorkspaceAutoClose && autoClose) this.autoClose.Start();
        }

        /// <summary>
        /// Rebuilds everything shown from disk. It drops the watcher, clears the selection, image
        /// list and medias, reads the folder again, reapplies the current filter, resizes the
        /// virtual list, then starts a new metadata search and a new watcher. forceRefresh only
        /// decides whether the list view is repainted when the thumbnail size is unchanged.
        /// </summary>
        public void RefreshList(bool forceRefresh = true)
        {
            logger.StartMethod(nameof(RefreshList),
                "forceRefresh", forceRefresh);

            string step = "1";
            try
            {
                //clean the previous watcher
                if (fileSystemWatcher != null)
                {
                    // The old watcher is disposed first, so events raised while the folder is
                    // reread do not queue another RefreshList.
                    fileSystemWatcher.Dispose();
                    fileSystemWatcher = null;
                }

                // Returns without doing anything on a disposed form or on a list that has no image
                // list; late calls such as a sync status change can reach this point.
                if (IsDisposed || listViewThumbnail == null || listViewThumbnail.LargeImageList == null)
                {
                    logger.Error(nameof(RefreshList), 1, "Disposed", true);
                    return;
                }
                // Reset is called without a loader here. RefreshListView installs a new one later
                // in this method through ResetThumbnailLoader, because this path does not ask to
                // keep thumbnails.
                thumbnailCache?.Reset(null);

                logger.Info(nameof(RefreshList), 1);

                step = "2";
                listViewThumbnail.SelectedIndices.Clear();

                step = "3a";
                listViewThumbnail.LargeImageList.Images.Clear();

                step = "4";
                medias.Clear();
                CustomSettings settings = App.Instance.Settings;
                // Shows the workspace name beside the title only when several workspaces exist and
                // the current one is not the default. InitializeStrings and RefreshWorkspaces
                // apply the same rule.
                if (settings.WorkspaceSettings.Count > 1 && !settings.CurrentWorkspaceSettings.Default) Text2 = settings.CurrentWorkspaceSettings.Name;
                else Text2 = null;

                step = "5";
                var mediaPaths = GetWorkspaceFileList();

                step = "7";
                logger.Info(nameof(RefreshList), 7, "count", mediaPaths.Length);
                for (int i = 0; i < mediaPaths.Length; i++)
                {
                    var mediaFilePath = mediaPaths[i];
                    medias.Add(new MediaFile(mediaFilePath));
                }

                // A saved pending selection belongs to the old list, so it is dropped before
                // filtering again.
                pendingSelection = null;
                // The synchronous filter runs before the list view is sized, and its leftover
                // items go to the metadata search. Because searchCancellation is already set when
                // RefreshListView runs, the no-results label stays hidden until that search ends.
                var filterList = FilterMedias(filterUc.FilterText, filterUc.MediaTypes, filterUc.DateRange);
                RefreshListView(forceRefresh);
                SearchMetadataAsync(filterUc.FilterText, filterUc.MediaTypes, filterUc.DateRange, filterList);

                step = "8";
                logger.Info(nameof(RefreshList), 8);

                string shared = settings.CurrentWorkspace;
                // Watching is skipped for UNC paths, for missing folders and when the setting is
                // off. NotifyFilters.FileName reports created, deleted and renamed names, but only
                // creation and deletion are handled.
                if (settings.WorkspaceFileSystemWatcher && !shared.StartsWith(@"\\") && Directory.Exists(shared))
                {
                    Stopwatch timer = Stopwatch.StartNew();
                    logger.Info(nameof(RefreshList), 9);
                    fileSystemWatcher = new FileSystemWatcher(settings.CurrentWorkspace)
                    {
                        EnableRaisingEvents = true,
                        IncludeSubdirectories = false,
                        NotifyFilter = NotifyFilters.FileName
                    };
                    logger.Info(nameof(RefreshList), 10);

                    fileSystemWatcher.Created += FileSystemWatcher_OnCreatedOrDeleted;
                    fileSystemWatcher.Deleted += FileSystemWatcher_OnCreatedOrDeleted;
                    fileSystemWatcher.EnableRaisingEvents = true;

                    // A folder whose watcher took more than 5 seconds to start is no longer watched.
                    if (timer.Elapsed.TotalSeconds > 5)
                    {
                        settings.WorkspaceFileSystemWatcher = false;
                        logger.Warn(nameof(RefreshList), 10, "Disabling FileSystemWatcher because it tooks too long to respond", Math.Round(timer.Elapsed.TotalSeconds));
                    }
                }

                logger.Info(nameof(RefreshList), 11);
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(RefreshList), exc);
                throw new ScreenStepException(nameof(WorkspaceForm), nameof(RefreshList), step, exc);
            }
        }

        /// <summary>
        /// Selects the first row whose Title equals the name MediaFile.GetFileName derives from
        /// filePath. The selection is cleared first, so a name not in the list leaves nothing
        /// selected. An empty derived name hands over to SelectMedia(-1) instead. Titles are
        /// compared case-sensitively.
        /// </summary>
        public void SelectMedia(string filePath)
        {
            if (medias == null || medias.Count == 0) return;

            string title = MediaFile.GetFileName(filePath);
            if (string.IsNullOrEmpty(title))
            {
                SelectMedia(-1);
                return;
            }

            listViewThumbnail.SelectedIndices.Clear();
            for (int i = 0; i < medias.Count; i++) if (medias[i].Title == title)
                {
                    SelectMedia(i);
                    return;
                }
        }

        /// <summary>
        /// Switches the current workspace. The old workspace's sync progress handlers are detached
        /// while CurrentWorkspace still names the old folder. Then the banner is closed, the list
        /// rebuilt and the selection reset. Finally, handlers are attached for the new folder if it
        /// has a sharing account.
        /// </summary>
        public void ChangeWorkspace(WorkspaceSettings workspaceSettings)
        {
            logger.StartMethod(nameof(ChangeWorkspace));

            CustomSettings settings = App.Instance.Settings;
            if (settings.CurrentWorkspaceSettings.GetSharingAccountGuid() != null)
            {
                App.Instance.SyncEngineManager.SetProgressHandlers(
                    App.Instance.Settings.CurrentWorkspaceSettings.FolderPath, false, SyncEngine_ProgressChanged, SyncEngine_StatusChanged);
                ShowBanner(null);
            }
            settings.CurrentWorkspace = workspaceSettings.FolderPath;

            RefreshList();
            SelectMedia(-1);

            if (workspaceSettings.GetSharingAccountGuid() != null)
            {
                App.Instance.SyncEngineManager.SetProgressHandlers(workspaceSettings.FolderPath, true, SyncEngine_ProgressChanged, SyncEngine_StatusChanged);
            }
        }

        /// <summary>
        /// Moves the sync progress handlers after the current workspace's sharing account changed.
        /// The old folder's handlers are detached when oldSai is non-empty, then handlers are
        /// attached for the current folder if it now has an account.
        /// </summary>
        public void ChangeSharingFolder(string oldSai, string oldFolderPath)
        {
            if (!string.IsNullOrEmpty(oldSai))
            {
                App.Instance.SyncEngineManager.SetProgressHandlers(oldFolderPath, false, SyncEngine_ProgressChanged, SyncEngine_StatusChanged);
                ShowBanner(null);
            }

            if (App.Instance.Settings.CurrentWorkspaceSettings.GetSharingAccountGuid() != null)
            {
                App.Instance.SyncEngineManager.SetProgressHandlers(App.Instance.Settings.CurrentWorkspaceSettings.FolderPath, true, SyncEngine_ProgressChanged, SyncEngine_StatusChanged);
            }
        }

        /// <summary>
        /// Returns an image the caller owns. It is either a clone of the cached thumbnail, so
        /// disposing it leaves the cache intact, or, when the cache has none, a new document
        /// thumbnail at the image list's size.
        /// </summary>
        public Image GetImageThumbnail(MediaFile mediaFile)
        {
            Bitmap image = null;

            ThumbnailCache cache = thumbnailCache;
            if (cache != null)
            {
                image = cache.Get(mediaFile.FilePath, true);
            }

            if (image != null)
            {
                return (Image)image.Clone();
            }

            return ImageHelper.CreateDocumentThumbnail(mediaFile.FilePath, imageList.ImageSize);
        }

        /// <summary>
        /// Opens the document editor on several files; null or empty input returns false.
        /// DocumentEditorForm_FormClosing takes over when the editor closes and saves its output.
        /// With WorkspaceCloseOnEdit set, this window closes as soon as the editor is shown. Any
        /// failure is reported and returns false.
        /// </summary>
        public bool OpenDocumentEditor(string[] filesPaths)
        {
            logger.StartMethod(nameof(OpenDocumentEditor), "filesPaths", filesPaths);
            try
            {
                if (filesPaths == null || filesPaths.Length == 0) return false;
                var editor = new DocumentEditorForm(filesPaths);
                editor.FormClosing += DocumentEditorForm_FormClosing;
                editor.Show();
                if (App.Instance.Settings.WorkspaceCloseOnEdit) Close();
                return true;
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(OpenDocumentEditor) + "1", exc);
                ExceptionReportForm.ShowException(null, exc, "WorkspaceForm.OpenDocumentEditor1");
                return false;
            }
        }

        /// <summary>
        /// Single-file variant. The file must load as an EditableDocument; otherwise false is
        /// returned and nothing is opened.
        /// </summary>
        public bool OpenDocumentEditor(string filePath)
        {
            logger.StartMethod(nameof(OpenDocumentEditor), "filePath", filePath);
            try
            {
                var loaded = EditableDocument.Load(filePath);
                if (loaded == null) return false;
                var editor = new DocumentEditorForm(filePath, loaded);
                editor.FormClosing += DocumentEditorForm_FormClosing;
                editor.Show();
                if (App.Instance.Settings.WorkspaceCloseOnEdit) Close();
                return true;
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(OpenDocumentEditor), exc);
                ExceptionReportForm.ShowException(null, exc, "WorkspaceForm.OpenDocumentEditor2");
                return false;
            }
        }

        /// <summary>
        /// Writes a status message in the banner. Callers pass null when sync reporting ends; null
        /// calls Expand(true) only while the label is visible. A real text empties the link area,
        /// so the message is not clickable, and expands the panel only when the label is hidden, so
        /// repeated progress updates just rewrite the text.
        /// </summary>
        public void ShowBanner(string text)
        {
            if (bannerPanel == null) bannerPanel = new HoverAutoHidePanel(lnkMessage);
            if (text == null)
            {
                if (lnkMessage.Visible) bannerPanel.Expand(true);
                return;
            }

            lnkMessage.BackColor = Color.DarkSlateBlue;
            lnkMessage.LinkArea = new LinkArea(0, 0);
            lnkMessage.Text = text;
            if (!lnkMessage.Visible) bannerPanel.Expand(false);
        }

        /// <summary>
        /// Positions the window, restores the saved splitter layout, selects or reveals an item and
        /// sets up the banner. A workspace with a sharing account shows sync progress; otherwise a
        /// non-empty list may get a promotional banner. Exceptions are reported instead of stopping
        /// the load.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                if (this.DesignMode) return;
                logger.StartMethod(nameof(OnLoad));

                base.OnLoad(e);

                var settings = App.Instance.Settings;

                SetFormPos();

                // A saved positive distance wins over the default the constructor set for the
                // orientation. Collapsing the first panel also fixes the splitter, so it cannot be
                // dragged.
                if (settings.WorkspaceWorkspacesDistance > 0)
                    splitContainer.SplitterDistance = settings.WorkspaceWorkspacesDistance;

                if (!settings.WorkspaceWorkspacesExpanded)
                {
                    splitContainer.IsSplitterFixed = true;
                    splitContainer.Panel1Collapsed = true;
                }

                UpdateTogglePanelImage();

                if (!DesignMode)
                {
                    // The welcome and no-results controls take the list's background color so they
                    // match it.
                    lblWelcome.BackColor = listViewThumbnail.BackColor;
                    pbWelcome.BackColor = listViewThumbnail.BackColor;
                    lblNoResults.BackColor = listViewThumbnail.BackColor;
                }

                RefreshWorkspaces();
                LicenseManager2.Tracker.TrackEvent("History", "Display", "Yes");

                //select the first screenshot if one is selected
                if (listViewThumbnail.SelectedIndices.Count > 0)
                    listViewThumbnail.EnsureVisible(listViewThumbnail.SelectedIndices[0]);
                else if (medias.Count > 0) SelectMedia(-1);

                // When the current workspace has a sharing account id, the banner reports sync
                // progress instead of a promotion.
                if (!string.IsNullOrEmpty(settings.CurrentWorkspaceSettings.GetSharingAccountGuid()))
                {
                    App.Instance.SyncEngineManager.SetProgressHandlers(
                        settings.CurrentWorkspaceSettings.FolderPath, true, SyncEngine_ProgressChanged, SyncEngine_StatusChanged);
                }
                else if (medias.Count > 0)
                {
                    ShowBanner();
                }
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(OnLoad), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.OnLoad");
            }
        }

        /// <summary>
        /// Stops the auto-close timer when the setting is off and focuses the list, then runs two
        /// license checks. A failed assembly key check closes the workspace. If the license manager
        /// reports a valid license while both the activation key and the license key evaluate to
        /// zero or less, WM_CLOSE is sent to the workspace's window. All exceptions are swallowed.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            const uint WM_CLOSE = 0x0010;

            logger.StartMethod(nameof(OnShown));
            try
            {
                base.OnShown(e);
                if (!App.Instance.Settings.WorkspaceAutoClose) autoClose.Stop();
                listViewThumbnail.Focus();

                if (!LicenseValidator.VerifyAssemblyKey(Assembly.GetExecutingAssembly())) App.Instance.Workspace.InvokeClose();
                if (LicenseManager2.ValidLicense
                    && (int)LicenseValidator.IsValidKey(App.Instance.Settings.ActivationKey, "OnShown.Activation") <= 0
                    && (int)LicenseValidator.IsValidKey(App.Instance.Settings.LicenseKey, "OnShown.License") <= 0)
                    NativeMethods.SendMessage(App.Instance.Workspace.Handle, WM_CLOSE, 0, 0);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Hides the publish and edit buttons whenever the layout would push them past the left
        /// edge of the close button. The publish button also stays hidden under the no-sharing
        /// policy. Nothing changes before the form is created, since the layout is not final yet.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            try
            {
                base.OnSizeChanged(e);
                if (btnPublish == null || !Created) return;
                btnPublish.Visible = !App.Instance.Policies.NoSharing && (btnPublish.Right < btnClose.Left);
                btnEdit.Visible = btnEdit.Right < btnClose.Left;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Saves position and size only in the normal window state, so maximized or minimized
        /// bounds are not persisted. The scale factor of the screen under the top-left corner is
        /// saved with them; SetFormLocationPrivate and SetFormSizePrivate ignore the saved values
        /// when that factor no longer matches. Failures are swallowed so they do not stop the
        /// close.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            logger.StartMethod(nameof(OnFormClosed));

            try
            {
                if (WindowState == FormWindowState.Normal)
                {
                    CustomSettings settings = App.Instance.Settings;
                    settings.WorkspaceLocation = Location;
                    settings.WorkspaceSize = Size;

                    var screen = ScreenInfo.GetFromPoint(GeometryExtensions.ToWindowsPoint(Location));
                    if (screen == null)
                        logger.Warn(nameof(OnFormClosed), 0, "screen", null, "this.Location", Location, "this.Size", Size,
                            "Screen2", ScreenInfo.GetDesktopBoundsStr(),
                            "GetVirtualScreensBounds", ScreenInfo.GetVirtualScreensBounds());
                    else
                    {
                        settings.WorkspaceScreenScaleFactor = screen.ScaleFactor.X;
                        logger.Info(nameof(OnFormClosed), 1, "this.Location", Location, "this.Size", Size, "screen.ScaleFactor.X", screen.ScaleFactor.X);
                    }
                }
            }
            catch
            {
            }

            try
            {
                base.OnFormClosed(e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keyboard shortcuts for the whole window; returning true marks a key as handled. During a
        /// label edit, or after disposal, every key goes straight to the base class. Keys reaching
        /// the default branch also go to the base class unless a Ctrl plus digit sharing shortcut
        /// shared something.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (labelBeforeEdit != null || IsDisposed)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }

            try
            {
                switch (keyData)
                {
                    // With the filter box focused, the key is left unhandled so it deletes text
                    // there; otherwise it deletes the selected files.
                    case Keys.Delete:
                        logger.Info(nameof(ProcessCmdKey), 1, "Keys.Delete", true, "this.filterUc.Focused", filterUc.IsFilterFocused);
                        if (!filterUc.IsFilterFocused) tsDelete.PerformClick();
                        return !filterUc.IsFilterFocused;
                    // Deletes without confirmation by clearing ConfirmDelete around the click and
                    // restoring it afterwards. TsDelete_Click catches its own exceptions, so the
                    // restore is reached.
                    case Keys.Delete | Keys.Shift:
                        logger.Info(nameof(ProcessCmdKey), 1, "Keys.Delete | Keys.Shift", true);
                        var confirm = App.Instance.Settings.ConfirmDelete;
                        App.Instance.Settings.ConfirmDelete = false;
                        tsDelete.PerformClick();
                        App.Instance.Settings.ConfirmDelete = confirm;
                        return true;
                    case Keys.F2:
                        logger.Info(nameof(ProcessCmdKey), 1, "Keys.F2", true);
                        tsRename.PerformClick();
                        return true;
                    case Keys.F3:
                        logger.Info(nameof(ProcessCmdKey), 1, "Keys.F3", true);
                        tsProperties.PerformClick();
                        return true;
                    case Keys.F8:
                        logger.Info(nameof(ProcessCmdKey), 1, "Keys.F8", true);
                        tsAlwaysOnTop.PerformClick();
                        return true;
                    case Keys.F9:
                        logger.Info(nameof(ProcessCmdKey), 1, "Keys.F9", true);
                        tsAutoClose.PerformClick();
                        return true;
                    // The numeric-keypad plus key and the main-keyboard plus key both enlarge the
                    // thumbnails; the two minus keys below shrink them.
                    case Keys.Add | Keys.Control:
                    case Keys.Oemplus | Keys.Control:
                        logger.Info(nameof(ProcessCmdKey), 1, "Keys.Oemplus | Keys.Control", true);
                        ChangeThumbnailSize(ThumbnailSizeStep);
                        return true;
                    case Keys.Subtract | Keys.Control:
                    case Keys.OemMinus | Keys.Control:
                        logger.Info(nameof(ProcessCmdKey), 1, "Keys.OemMinus | Keys.Control", true);
                        ChangeThumbnailSize(-ThumbnailSizeStep);
                        return true;
                    case Keys.F10:
                        logger.Info(nameof(ProcessCmdKey), 1, "Keys.F10", true);
                        tsWorkspaces.PerformClick();
                        return true;
                    case Keys.F11:
                        logger.Info(nameof(ProcessCmdKey), 1, "Keys.F11", true);
                        // F11 is consumed even when policy hides the settings, in which case the
                        // key does nothing.
                        if (!App.Instance.Policies.NoSettings) tsSettings.PerformClick();
                        return true;
                    case Keys.F12:
                        logger.Info(nameof(ProcessCmdKey), 1, "Keys.F12", true);
                        Process.Start("explorer", $"/e,/select,\"{XLogger.LogFilePath}\"");
                        return true;
                    case Keys.P | Keys.Control:
                        logger.Info(nameof(ProcessCmdKey), 1, "Keys.P | Keys.Control", true);
                        // The context menu's opening handler runs first, so the print item's
                        // visibility and enabled state match the current selection. PerformClick
                        // raises Click only for an enabled, available item, so Ctrl+P on a
                        // non-image does nothing.
                        MediasContextMenu_Opening(null, null);
                        tsPrint.PerformClick();
                        return true;
                    // Ctrl+C and Ctrl+Shift+C swap roles. When one image is selected and the
                    // clipboard setting prefers images, Ctrl+C copies the image and Ctrl+Shift+C
                    // copies the path; otherwise the reverse. MediasContextMenu_Opening labels the
                    // two menu items the same way.
                    case Keys.C | Keys.Control | Keys.Shift:
                        logger.Info(nameof(ProcessCmdKey), 1, "Keys.C | Keys.Control | Keys.Shift", true);
                        if (IsImageClipboardDefault()) tsCopyFilePathToClipboard.PerformClick();
                        else tsCopyImageToClipboard.PerformClick();
                        return true;
                    case Keys.C | Keys.Control:
                        logger.Info(nameof(ProcessCmdKey), 1, "Keys.C | Keys.Control", true);
                        if (IsImageClipboardDefault()) tsCopyImageToClipboard.PerformClick();
                        else tsCopyFilePathToClipboard.PerformClick();
                        return true;
                    case Keys.V | Keys.Control:
                        logger.Info(nameof(ProcessCmdKey), 1, "Keys.V | Keys.Control", true);
                        tsPaste.PerformClick();
                        return true;
                    case Keys.E | Keys.Control:
                        logger.Info(nameof(ProcessCmdKey), 1, "Keys.E | Keys.Control", true);
                        btnEdit.PerformClick();
                        return true;
                    case Keys.S | Keys.Control:
                        logger.Info(nameof(ProcessCmdKey), 1, "Keys.S | Keys.Control", true);
                        tsSaveAs.PerformClick();
                        return true;
                    case Keys.O | Keys.Control:
                        logger.Info(nameof(ProcessCmdKey), 1, "Keys.O | Keys.Control", true);
                        // Opens the image editor with no file path, on the screen that shows this
                        // window.
                        OpenImageEditor(null, Screen.FromControl(this));
                        return true;
                    case Keys.A | Keys.Control:
                        logger.Info(nameof(ProcessCmdKey), 1, "Keys.A | Keys.Control", true);
                        if (medias == null || medias.Count == 0) return true;

                        // ItemSelectionChanged is detached while every row is added one by one, so
                        // the toolbar is not recomputed for each row. The single range-change call
                        // below then updates it once.
                        listViewThumbnail.ItemSelectionChanged -= ListViewThumbnail_ItemSelectionChanged;
                        listViewThumbnail.SelectedIndices.Clear();
                        for (int i = 0; i < medias.Count; i++) listViewThumbnail.SelectedIndices.Add(i);
                        listViewThumbnail.ItemSelectionChanged += ListViewThumbnail_ItemSelectionChanged;

                        //easiest way to notify the others controls
                        ListViewThumbnail_VirtualItemsSelectionRangeChanged(listViewThumbnail,
                            new ListViewVirtualItemsSelectionRangeChangedEventArgs(0, medias.Count - 1, true));
                        return true;
                    case Keys.Space:
                        logger.Info(nameof(ProcessCmdKey), 1, "Keys.Space", true);
                        tsQuickView.PerformClick();
                        return true;
                    case Keys.F | Keys.Control:
                        logger.Info(nameof(ProcessCmdKey), 1, "Keys.F | Keys.Control", true);
                        tsFilter.PerformClick();
                        return true;
                    // With the filter shown, Escape clears it instead of closing the window.
                    case Keys.Escape:
                        logger.Info(nameof(ProcessCmdKey), 1, "Keys.Escape", true);
                        if (filterUc.Visible) filterUc.Clear();
                        else Close();
                        return true;
                    default:
                        try
                        {
                            if (btnPublish.Visible && App.Instance.Settings.WorkspaceQuickShortcuts && keyData.HasFlag(Keys.Control))
                            {
                                logger.Info(nameof(ProcessCmdKey), 2, "this.btnPublish.Visible", btnPublish.Visible);
                                List<SharingAccount> accounts = App.Instance.Settings.SharingAccounts;
                                // Ctrl plus a number key maps digit n to accounts[n - 1]. The
                                // numeric keypad is tried first, then the top-row digits. The
                                // index runs from 1 to the account count.
                                int index = (int)(keyData & ~Keys.Control) - (int)Keys.NumPad0;
                                // Ctrl+NumPad2 gives 98 - 96 = 2 and shares the selection with
                                // accounts[1]. Zero, negative values and values past the account
                                // count fall through to the top-row test.
                                if (index > 0 && index <= accounts.Count)
                                    sysTrayForm.PerformSharing(GetSelectedItemsArray(), this, accounts[index - 1], "WorkspaceForm1");
                                else
                                {
                                    // Ctrl+D3 gave 51 - 96 = -45 above, which is out of range, so
                                    // here it becomes 51 - 48 = 3 and shares the selection with
                                    // accounts[2].
                                    index = (int)(keyData & ~Keys.Control) - (int)Keys.D0;
                                    if (index > 0 && index <= accounts.Count)
                                        sysTrayForm.PerformSharing(GetSelectedItemsArray(), this, accounts[index - 1], "WorkspaceForm2");
                                }
                                // A shortcut that shared is handled: under Mono its digit would
                                // otherwise reach the list as a key press and type into the filter.
                                if (index > 0 && index <= accounts.Count) return true;
                            }
                        }
                        catch (Exception exc)
                        {
                            logger.Exception("ProcessCmdKey1", exc);
                        }

                        try
                        {
                            // Ctrl+Alt+0 opens the system Open With dialog, but only while the
                            // edit button is enabled.
                            if (App.Instance.Settings.WorkspaceQuickShortcuts && btnEdit.Enabled &&
                                keyData.HasFlag(Keys.Control) && keyData.HasFlag(Keys.Alt) &&
                                keyData.HasFlag(Keys.D0))
                            {
                                logger.Info(nameof(ProcessCmdKey), 3, "Keys.D0", true);
                                tsOpenWith.PerformClick();
                            }
                        }
                        catch (Exception exc)
                        {
                            logger.Exception("ProcessCmdKey2", exc);
                        }

                        break;
                }
            }
            catch (Exception exc)
            {
                // Any failure inside a shortcut is logged and reported; the key then continues to
                // the base class.
                logger.Exception(nameof(ProcessCmdKey), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.ProcessCmdKey");
            }

            // Unhandled keys, and the Ctrl+Alt+0 shortcut above, also go on to the default processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Adds the width factor to the title-bar offset whenever the list exists and the width is
        /// being scaled. The call is logged only when the factor differs from 1. Errors are
        /// swallowed.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            try
            {
                if (listViewThumbnail != null && specified.HasFlag(BoundsSpecified.Width))
                {
                    if (factor.Width != 1)
                    {
                        logger.StartMethod(nameof(ScaleControl),
                            "Width", factor.Width,
                            "Height", factor.Height);
                    }

                    TitleBarAlignLeftOffset = (int)(TitleBarAlignLeftOffset + factor.Width);
                }

                base.ScaleControl(factor, specified);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists the media files of the current workspace. It reads the folder and sorts it by name
        /// or creation time. It drops names starting with ~ and .ocr.tif files, then keeps images
        /// and, when asked, videos and documents. Finally it reverses the order for the descending
        /// settings. A missing folder gives an empty array; other failures are wrapped with the
        /// step reached.
        /// </summary>
        private static string[] GetWorkspaceFileListPrivate(bool includeOtherThanImages)
        {
            logger.StartMethod(nameof(GetWorkspaceFileListPrivate), "includeOtherThanImages", includeOtherThanImages);
            string step = "1";
            try
            {
                CustomSettings settings = App.Instance.Settings;
                var screenshotsFolder = settings.CurrentWorkspace;
                logger.Info(nameof(GetWorkspaceFileListPrivate), 1, "screenshotsFolder", screenshotsFolder);
                // An exception from the existence test is only logged, and the listing is
                // attempted anyway.
                try
                {
                    if (!Directory.Exists(screenshotsFolder))
                    {
                        logger.Warn(nameof(GetWorkspaceFileListPrivate), 2, "Directory.Exists", false);
                        return new string[0];
                    }
                }
                catch (Exception exc)
                {
                    logger.Exception(nameof(GetWorkspaceFileListPrivate) + "1", exc);
                }

                step = "2";
                logger.Info(nameof(GetWorkspaceFileListPrivate), 3);

                string[] mediaPaths = null;

                //try to find a solution to the "File is being used by another process" intermittent error
                for (int i = 0; i < 10; i++)
                {
                    try
                    {
                        mediaPaths = Directory.GetFiles(screenshotsFolder);
                        break;
                    }
                    catch
                    {
                        // Failures are retried after 500 ms, but the sixth failure (i = 5) is
                        // rethrown. The loop therefore makes at most six attempts with five waits,
                        // about 2.5 seconds, and never reaches its later iterations.
                        if (i >= 5) throw;
                        Thread.Sleep(500);
                    }
                }
                logger.Info(nameof(GetWorkspaceFileListPrivate), 4);

                try
                {
                    // Name order uses Array.Sort's default string comparison. Date order compares
                    // creation times through a comparer that reads each file's time once. If
                    // sorting throws, the failure is logged and the array is used in whatever
                    // order it then has.
                    if (settings.WorkspaceOrderByName)
                    {
                        Array.Sort(mediaPaths);
                    }
                    else
                    {
                        Array.Sort(mediaPaths, new CreationTimeComparer());
                    }
                }
                catch (Exception exception)
                {
                    logger.Exception(nameof(GetWorkspaceFileListPrivate) + "1", exception);
                }

                logger.Debug(nameof(GetWorkspaceFileListPrivate), 5);

                List<string> fileNames = new List<string>();
                step = "3";
                foreach (var media in mediaPaths)
                {
                    logger.Debug(nameof(GetWorkspaceFileListPrivate), 6);

                    if (Path.GetFileName(media).StartsWith("~") || media.EndsWith(".ocr.tif")) continue;

                    step = "4";
                    logger.Debug(nameof(GetWorkspaceFileListPrivate), 7);
                    var fileType = MediaHelper.GetMediaType(media, false);
                    logger.Debug(nameof(GetWorkspaceFileListPrivate), 8, "fileType", fileType);

                    step = "5";
                    // Images are always listed. Videos and documents are listed only when
                    // includeOtherThanImages is true, and every other type is dropped.
                    if (fileType == MediaType.Image) fileNames.Add(media);
                    else if (includeOtherThanImages)
                    {
                        if ((fileType == MediaType.Video) || (fileType == MediaType.Document)) fileNames.Add(media);
                    }
                }

                step = "6";
                logger.Info(nameof(GetWorkspaceFileListPrivate), 9);
                mediaPaths = fileNames.ToArray();

                // The reversal comes after filtering and sorting, so date descending is the
                // creation-time order reversed and name descending is the name order reversed.
                if (settings.WorkspaceOrderInverted) Array.Reverse(mediaPaths);

                logger.Info(nameof(GetWorkspaceFileListPrivate), 10);
                return mediaPaths;
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(GetWorkspaceFileListPrivate), exc);
                throw new ScreenStepException(nameof(WorkspaceForm), nameof(GetWorkspaceFileListPrivate), step, exc);
            }
        }

        /// <summary>
        /// Tells whether an executable exists at this fixed path under the 32-bit Program Files
        /// folder. ShowBanner uses the result to decide whether the extension banner is a
        /// candidate.
        /// </summary>
        private static bool IsChromeInstalled()
        {
            var chromePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), @"Google\Chrome\Application\\chrome.exe");
            return File.Exists(chromePath);
        }

        /// <summary>
        /// Applies localized texts to menus, buttons, tooltips, labels and the window title, then
        /// to the three child controls. It runs from the constructor and again after the settings
        /// dialog returns true, so a new language takes effect without reopening the window.
        /// </summary>
        private void InitializeStrings()
        {
            //Toolstrip
            tsAutoRename.Text = Resources2.AutoRenameReNumbering;
            tsDeleteAll.Text = Resources2.DeleteAll;
            tsProperties.Text = Resources2.Properties;

            //Toolbar
            btnEdit.Text = Resources2.Edit;
            toolTip.SetToolTip(btnEdit, Resources2.OpenTheBuiltInEditor);

            btnPublish.Text = Resources2.Publish;
            toolTip.SetToolTip(btnPublish, Resources2.ShareYourCaptures);

            btnClose.Text = Resources2.Close;
            toolTip.SetToolTip(btnClose, Resources2.CloseThisWindow);

            //others menus
            tsSaveAs.ShortcutKeyDisplayString = tsSaveAs.ShortcutKeyDisplayString.Replace("Ctrl", Resources2.Ctrl);
            tsPrint.ShortcutKeyDisplayString = tsPrint.ShortcutKeyDisplayString.Replace("Ctrl", Resources2.Ctrl);

            tsCopyImageToClipboard.Text = Resources2.CopyImageToClipboard;
            tsCopyFilePathToClipboard.Text = Resources2.CopyFilePathToClipboard;
            tsCopyImageToClipboard.ShortcutKeyDisplayString = tsCopyImageToClipboard.ShortcutKeyDisplayString.Replace("Ctrl", Resources2.Ctrl);
            tsCopyFilePathToClipboard.ShortcutKeyDisplayString = tsCopyFilePathToClipboard.ShortcutKeyDisplayString.Replace("Ctrl", Resources2.Ctrl);

            tsPaste.ShortcutKeyDisplayString = tsPaste.ShortcutKeyDisplayString.Replace("Ctrl", Resources2.Ctrl);

            //Toolbar
            tsWorkspaces.Text = Resources2.Workspaces;
            toolTip.SetToolTip(btnTogglePanel, $"{Resources2.Workspaces} (F10)");

            tsSettings.Text = Resources2.Settings;
            tsHelp.Text = Resources2.Help;
            tsAbout.Text = Resources2.About;

            tsAlwaysOnTop.Text = Resources2.AlwaysOnTop;
            tsAutoClose.Text = Resources2.AutoClose;

            tsLargerThumbnails.Text = Resources2.LargerThumbnails;
            tsSmallerThumbnails.Text = Resources2.SmallerThumbnails;
            tsPersistWindowPosition.Text = Resources2.PersistWindowLocation;
            tsReturnToWorkspaceAfterEditing.Text = Resources2.ShowWorkspaceWhenImageEditorCloses;
            tsSort.Text = Resources2.WorkspaceSort;
            tsSortDateAscending.Text = Resources2.WorkspaceSortDateAscending;
            tsSortDateDescending.Text = Resources2.WorkspaceSortDateDescending;
            tsSortNameAscending.Text = Resources2.WorkspaceSortNameAscending;
            tsSortNameDescending.Text = Resources2.WorkspaceSortNameDescending;

            tsQuit.Text = Resources2.Exit;

            //workspace ucs
            lblInfo.Text = Resources2.DragDropToEmailOrFileExplorer;

            //localized context
            tsCurrentSize.Text = Resources2.CurrentSize;
            tsOpen.Text = Resources2.Open;
            tsQuickView.Text = Resources2.ShowInQuickView;
            tsSaveAs.Text = Resources2.SaveAsLong;
            tsRename.Text = Resources2.Rename;
            tsPrint.Text = Resources2.Print;
            tsFilter.Text = Resources2.Find;

            btnFind.AccessibleName = Resources2.Find;
            toolTip.SetToolTip(btnFind, $"{Resources2.Find} (Ctrl+F)");

            tsOpenWith.Text = Resources2.OpenWith;

            tsDelete.Text = Resources2.Delete;
            tsDelete.ShortcutKeyDisplayString = Resources2.Del;

            tsResize.Text = Resources2.ExportResize;
            tsOpenInExplorer.Text = Resources2.OpenContainingFolder;
            tsMergeImages.Text = Resources2.MergeImageStitching;

            tsRecompress.Text = Resources2.Recompress;
            tsMergeVideos.Text = Resources2.MergeVideos;

            lblNoResults.Text = Resources2.NoFindResults;

            // The welcome text mentions the capture shortcut only when one is configured.
            lblWelcome.Text = string.Format(Resources2.WelcomeTo0, AppInfo.Title);
            if (!string.IsNullOrWhiteSpace(App.Instance.Settings.CaptureShortcutKeyString))
                lblWelcome.Text += Environment.NewLine + string.Format(Resources2.UseThe0KeyToPerformACapture, App.Instance.Settings.CaptureShortcutKeyString);

            // Without a valid license, the title is the product name followed by the localized
            // word for free in lower case.
            if (LicenseManager2.ValidLicense) Text = Application.ProductName;
            else Text = $"{Application.ProductName} {Resources2.Free.ToLower()}";

            CustomSettings settings = App.Instance.Settings;
            if (settings.WorkspaceSettings.Count > 1 && !settings.CurrentWorkspaceSettings.Default) Text2 = settings.CurrentWorkspaceSettings.Name;
            else Text2 = null;

            tsPaste.Text = Resources2.Paste;

            workspacesUc.InitializeStrings();
            filterUc.InitializeStrings();
            captureUserControl.InitializeStrings();
        }

        /// <summary>
        /// May show a promotional banner. The candidates are the pro-version message, added twice
        /// when there is no valid license, and the browser-extension message, offered while it has
        /// not been handled and the executable checked by IsChromeInstalled exists. A banner
        /// appears on about one call in three. When both candidates exist, the pro message is
        /// chosen two times out of three.
        /// </summary>
        private void ShowBanner()
        {
            try
            {
                var texts = new List<string>();
                var types = new List<BannerKind>();

                var settings = App.Instance.Settings.FirstTimeSettings;
                if (!LicenseManager2.ValidLicense)
                    for (int i = 0; i < 2; i++)
                    {
                        texts.Add(Resources2.DiscoverProVersion); types.Add(BannerKind.ProVersion);
                    }

                if (!settings.InstallBrowserExtensionDone && IsChromeInstalled())
                {
                    texts.Add(Resources2.DiscoverTheGoogleChromeExtension); types.Add(BannerKind.BrowserExtension);
                }

                var random = new Random();
                // br is zero for about a third of Random.Next() values, and only then is a banner
                // shown. An empty candidate list returns regardless of br.
                int br = random.Next() % 3;
                if (texts.Count == 0 || br > 0) return;

                int index = random.Next() % texts.Count;
                lnkMessage.Tag = types[index];
                lnkMessage.Text = texts[index];
                // The text between the first and last # becomes the link. For "Get #Pro# now", pos
                // is 4, LastIndexOf gives 8 and the length is 8 - 4 - 1 = 3; once the markers are
                // removed, characters 4 to 6 read "Pro". Without markers, the whole text is the
                // link.
                int pos = lnkMessage.Text.IndexOf('#');
                if (pos > -1)
                {
                    lnkMessage.LinkArea = new LinkArea(pos, lnkMessage.Text.LastIndexOf('#') - pos - 1);
                    lnkMessage.Text = lnkMessage.Text.Replace("#", "");
                }
                else
                    lnkMessage.LinkArea = new LinkArea(0, lnkMessage.Text.Length);

                // A new panel replaces any earlier one and is expanded for the chosen text.
                bannerPanel = new HoverAutoHidePanel(lnkMessage);
                bannerPanel.Expand(true);
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(ShowBanner), exc);
            }
        }

        /// <summary>
        /// Places the window at the bottom-right corner of its screen's working area with a 5-pixel
        /// margin, then applies the saved location and size. When no saved location was applied,
        /// the window is still in that corner, and SetFormSizePrivate moves it so the bottom-right
        /// corner stays fixed while the size changes.
        /// </summary>
        private void SetFormPos()
        {
            logger.StartMethod(nameof(SetFormPos));

            Rectangle area = Screen.FromControl(this).WorkingArea;
            Rectangle rtg = this.Bounds;
            // For example, a 1920 by 1040 working area at the origin and a 700 by 500 window give
            // X = 1215 and Y = 535.
            rtg.X = area.X + area.Width - rtg.Width - 5;
            rtg.Y = area.Y + area.Height - rtg.Height - 5;
            this.Bounds = rtg;

            try
            {
                bool formMoved = SetFormLocationPrivate();
                SetFormSizePrivate(!formMoved);
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(SetFormPos), exc);
            }
            logger.Info(nameof(SetFormPos), 1, "Bounds", this.Bounds);
        }

        /// <summary>
        /// Restores the saved window location and reports whether SetFormSizePrivate must leave the
        /// location alone. It returns true when the location was applied, and also when the screen
        /// at the saved point has a different scale. It returns false when nothing usable is saved,
        /// when the saved point equals the current location, or when the point lies outside every
        /// screen.
        /// </summary>
        private bool SetFormLocationPrivate()
        {
            var settings = App.Instance.Settings;
            logger.StartMethod(nameof(SetFormLocationPrivate), "WorkspaceSaveLocation", settings.WorkspaceSaveLocation,
                "settings.WorkspaceLocation", settings.WorkspaceLocation);

            // Nothing is restored when saving is off, when the saved point is (0, 0), which counts
            // as unset, or when it equals the current location.
            if (!settings.WorkspaceSaveLocation || settings.WorkspaceLocation == default(Point)
                || settings.WorkspaceLocation == Location)
            {
                logger.Info(nameof(SetFormLocationPrivate), 1, "LocationChanged", false);
                return false;
            }

            if (settings.WorkspaceScreenScaleFactor.HasValue)
            {
                // A saved point on a screen with a different scale factor is not applied.
                // Returning true still stops SetFormSizePrivate from shifting the window, so it
                // stays in the default corner.
                var point = GeometryExtensions.ToWindowsPoint(settings.WorkspaceLocation);
                var screen = ScreenInfo.GetFromPoint(point);
                if (screen == null) logger.Warn(nameof(SetFormLocationPrivate), 2, "point", point, "Screen2", ScreenInfo.GetDesktopBoundsStr());
                else if (screen.ScaleFactor.X != settings.WorkspaceScreenScaleFactor)
                {
                    logger.Info(nameof(SetFormLocationPrivate), 3, "LocationChanged", false,
                        "screen.ScaleFactor.X", screen.ScaleFactor.X,
                        "settings.WorkspaceScreenScaleFactor", settings.WorkspaceScreenScaleFactor);
                    return true;
                }
            }

            // The saved point, as a 1 by 1 rectangle, must intersect the bounding rectangle of all
            // screens. A point outside it, for example one left by a monitor that is no longer
            // attached, is dropped.
            var screenBounds = GeometryExtensions.ToDrawingRectangle(ScreenInfo.GetVirtualScreensBounds());      //bigger area
            var locationBound = new Rectangle(settings.WorkspaceLocation, new Size(1, 1));

            //workspace is off screen
            bool inbound = screenBounds.IntersectsWith(locationBound);
            if (!inbound)
            {
                logger.Info(nameof(SetFormLocationPrivate), 4, "LocationChanged", false, "inbound", inbound,
                    "locationBound", locationBound, "screenBounds", screenBounds);
                return false;
            }

            Location = settings.WorkspaceLocation;
            logger.Info(nameof(SetFormLocationPrivate), 5, "LocationChanged", true, "Location", Location);
            return true;
        }

        /// <summary>
        /// Restores the saved window size. With canChangeLocation, the window first moves by the
        /// size difference so its bottom-right corner stays where SetFormPos put it: at X 1215 with
        /// width 700 and a saved width of 800, X becomes 1115. It returns false and leaves the size
        /// alone when nothing is saved, when the size already matches, or when a saved scale factor
        /// exists and the relevant screen is missing or differs.
        /// </summary>
        private bool SetFormSizePrivate(bool canChangeLocation)
        {
            var settings = App.Instance.Settings;
            logger.StartMethod(nameof(SetFormSizePrivate), "WorkspaceSize", settings.WorkspaceSize, "Size", Size, "canChangeLocation", canChangeLocation);

            if (settings.WorkspaceSize == default(Size) || settings.WorkspaceSize == Size)
            {
                logger.Info(nameof(SetFormSizePrivate), 1, "CustomSize", false);
                return false;
            }

            if (canChangeLocation)
            {
                Point newLocation = new Point(Location.X + (Size.Width - settings.WorkspaceSize.Width), Location.Y + (Size.Height - settings.WorkspaceSize.Height));

                if (settings.WorkspaceScreenScaleFactor.HasValue)
                {
                    ScreenInfo screen = ScreenInfo.GetFromPoint(GeometryExtensions.ToWindowsPoint(newLocation));
                    if (screen == null)
                    {
                        logger.Info(nameof(SetFormSizePrivate), 2, "screen", screen);
                        return false;
                    }

                    if (screen.ScaleFactor.X != settings.WorkspaceScreenScaleFactor)
                    {
                        logger.Info(nameof(SetFormSizePrivate), 3, "screen.ScaleFactor.X", screen.ScaleFactor.X,
                            "settings.WorkspaceScreenScaleFactor", settings.WorkspaceScreenScaleFactor);
                        return false;
                    }
                }

                logger.Info(nameof(SetFormSizePrivate), 4, "newLocation", newLocation);
                Location = newLocation;
            }
            else if (settings.WorkspaceScreenScaleFactor.HasValue)
            {
                ScreenInfo currentScreen = ScreenInfo.GetFromPoint(GeometryExtensions.ToWindowsPoint(Location));
                if (currentScreen == null || currentScreen.ScaleFactor.X != settings.WorkspaceScreenScaleFactor)
                {
                    logger.Info(nameof(SetFormSizePrivate), 5, "screen.ScaleFactor.X", currentScreen?.ScaleFactor.X,
                        "settings.WorkspaceScreenScaleFactor", settings.WorkspaceScreenScaleFactor);
                    return false;
                }
            }

            Size = settings.WorkspaceSize;
            logger.Info(nameof(SetFormSizePrivate), 6, "CustomSize", true);
            return true;
        }

        /// <summary>
        /// Reloads the workspaces list and recomputes the title suffix with the same rule as
        /// RefreshList. Failures are reported rather than thrown.
        /// </summary>
        private void RefreshWorkspaces()
        {
            try
            {
                workspacesUc.RefreshWorkspaces();
                CustomSettings settings = App.Instance.Settings;
                if (settings.WorkspaceSettings.Count > 1 && !settings.CurrentWorkspaceSettings.Default)
                    Text2 = settings.CurrentWorkspaceSettings.Name;
                else Text2 = null;
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(RefreshWorkspaces), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.RefreshWorkspaces");
            }
        }

        /// <summary>
        /// Sizes the virtual list and thumbnails for the current medias and settings, and toggles
        /// the empty-state labels. The image-list size is the setting scaled by the screen factor
        /// and capped at 255 per side, while the item width is scaled but not capped: a 200 by 150
        /// setting at factor 1.5 gives 255 by 225 thumbnails in items 300 wide.
        /// </summary>
        private void RefreshListView(bool forceRefresh = true, bool preserveThumbnails = false)
        {
            logger.StartMethod(nameof(RefreshListView), "forceRefresh", forceRefresh, "medias.Count", medias.Count);
            string step = "1";
            try
            {
                CustomSettings settings = App.Instance.Settings;

                int width = (int)(settings.WorkspaceThumbnailSize.Width * XForm.ScaleFactor.Width);
                Size size = new Size(Math.Min(255, width), Math.Min(255, (int)(settings.WorkspaceThumbnailSize.Height * XForm.ScaleFactor.Height)));
                // The loader and the path-to-row map are reset before VirtualListSize changes, so
                // the rows the list requests next map to the new medias.
                ResetThumbnailLoader(size, preserveThumbnails);
                listViewThumbnail.ThumbnailWidth = width;

                listViewThumbnail.VirtualListSize = medias.Count;
                listViewThumbnail.HighlightText = filterUc.FilterText;

                logger.Info(nameof(RefreshListView), 1);

                step = "2";
                bool isEmpty = medias.Count == 0;
                // On an empty list, the welcome picture shows only when no filter is active. The
                // no-results label shows only with an active filter and no pending metadata
                // search, so it does not flash before late matches arrive.
                lblWelcome.Visible = isEmpty && !filterUc.HasActiveFilter;
                pbWelcome.Visible = isEmpty && !filterUc.HasActiveFilter;
                lblNoResults.Bounds = listViewThumbnail.Bounds;
                lblNoResults.ForeColor = listViewThumbnail.ForeColor;
                lblNoResults.Visible = isEmpty && filterUc.HasActiveFilter && searchCancellation == null;
                if (lblNoResults.Visible) lblNoResults.BringToFront();

                step = "3";
                // A changed size is assigned to the image list. With the same size, a repaint is
                // forced only when forceRefresh is set.
                if (imageList.ImageSize != size)
                {
                    step = "4";
                    imageList.ImageSize = size;
                }
                else if (forceRefresh)
                {
                    step = "5";
                    logger.Info(nameof(RefreshListView), 2);
                    listViewThumbnail.Refresh();
                    logger.Info(nameof(RefreshListView), 3);
                }
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(RefreshListView), exc);
                throw new ScreenStepException(nameof(WorkspaceForm), nameof(RefreshListView), step, exc);
            }
        }

        /// <summary>
        /// Pauses or resumes watcher events around the form's own file changes, so those changes do
        /// not trigger RefreshList halfway through. When such a change ends in RefreshList, the
        /// watcher seen here is the new one, which was created already enabled.
        /// </summary>
        private void EnableFileWatcher(bool enable)
        {
            if (fileSystemWatcher == null) return;
            fileSystemWatcher.EnableRaisingEvents = enable;
        }

        /// <summary>
        /// Runs on a watcher thread. It ignores events while the form is disposed, not yet created
        /// or hidden, and events for fum.bin. It then marshals the check to the UI thread with
        /// BeginInvoke and tests the form state again there, since the form may close in between.
        /// </summary>
        private void FileSystemWatcher_OnCreatedOrDeleted(object sender, FileSystemEventArgs e)
        {
            logger.StartMethod("FileSystemWatcher_Created", "e.ChangeType", e.ChangeType);

            try
            {
                if (IsDisposed || !Created || !Visible || medias == null) return;

                if (e.Name == "fum.bin") return;        //not a workspace file

                BeginInvoke(new FullPathHandler(fullPath =>
                {
                    try
                    {
                        if (IsDisposed || !Created || !Visible || medias == null) return;

                        // Rebuilds only when the event contradicts the list: the deletion of a
                        // listed path, or the creation of a path that is not listed. Paths are
                        // compared case-sensitively, and the UI thread waits 200 ms before
                        // RefreshList rereads the folder.
                        if (e.ChangeType == WatcherChangeTypes.Deleted && medias.Any(media => media.FilePath == fullPath) ||
                            e.ChangeType == WatcherChangeTypes.Created && !medias.Any(media => media.FilePath == fullPath))
                        {
                            Thread.Sleep(200);
                            RefreshList();
                        }
                    }
                    catch (Exception exc)
                    {
                        logger.Exception(nameof(FileSystemWatcher_OnCreatedOrDeleted), exc);
                    }
                }), e.FullPath);
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(FileSystemWatcher_OnCreatedOrDeleted) + "1", exc);
            }
        }

        /// <summary>
        /// A double-click acts like the edit command; any failure is reported here.
        /// </summary>
        private void ListViewThumbnail_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                TsEdit_Click(sender, e);
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(ListViewThumbnail_DoubleClick), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.ListViewThumbnail_DoubleClick");
            }
        }

        /// <summary>
        /// Ctrl+wheel zooms the thumbnails by Delta / 10. One notch up (120) adds 12 pixels, one
        /// notch down subtracts 12, and a fine wheel step of 30 adds 3.
        /// </summary>
        private void ListViewThumbnail_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                if (!ModifierKeys.HasFlag(Keys.Control)) return;
                ChangeThumbnailSize(e.Delta / 10);
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(ListViewThumbnail_MouseWheel), exc);
                XMessageBox.ShowError(this, exc.Message, AppInfo.Title);
            }
        }

        private void TsLargerThumbnails_Click(object sender, EventArgs e)
        {
            try
            {
                ChangeThumbnailSize(ThumbnailSizeStep);
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(TsLargerThumbnails_Click), exc);
                XMessageBox.ShowError(this, exc.Message, AppInfo.Title);
            }
        }

        private void TsSmallerThumbnails_Click(object sender, EventArgs e)
        {
            try
            {
                ChangeThumbnailSize(-ThumbnailSizeStep);
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(TsSmallerThumbnails_Click), exc);
                XMessageBox.ShowError(this, exc.Message, AppInfo.Title);
            }
        }

        /// <summary>
        /// Changes both thumbnail dimensions by delta through the settings. Comparing with the old
        /// value detects the case where the settings left the size unchanged. The list is rebuilt
        /// only if it has items, with the watcher paused.
        /// </summary>
        private void ChangeThumbnailSize(int delta)
        {
            CustomSettings settings = App.Instance.Settings;
            Size size = settings.WorkspaceThumbnailSize;
            settings.WorkspaceThumbnailSize = new Size(
                settings.WorkspaceThumbnailSize.Width + delta,
                settings.WorkspaceThumbnailSize.Height + delta);

            //no change because of limits
            if (settings.WorkspaceThumbnailSize == size) return;

            LicenseManager2.Tracker.TrackEvent("Settings", "WorkspaceThumbnailSize", settings.WorkspaceThumbnailSize.ToString());
            if (medias.Count > 0)
            {
                EnableFileWatcher(false);
                RefreshList();
                EnableFileWatcher(true);
            }
        }

        /// <summary>
        /// Left and Right move from the first selected row, and Left stops at row 0. Both mark the
        /// key as handled, so the list's own navigation does not also run.
        /// </summary>
        private void ListViewThumbnail_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (IsDisposed || listViewThumbnail == null || listViewThumbnail.SelectedIndices == null || listViewThumbnail.SelectedIndices.Count == 0 ||
                    medias == null || medias.Count == 0) return;

                switch (e.KeyCode)
                {
                    case Keys.Left:
                        int prevIndex = listViewThumbnail.SelectedIndices[0];
                        if (prevIndex > 0) SelectMedia(prevIndex - 1);
                        e.Handled = true;
                        break;
                    case Keys.Right:
                        int nextIndex = listViewThumbnail.SelectedIndices[0];
                        SelectMedia(nextIndex + 1);
                        e.Handled = true;
                        break;
                }
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(ListViewThumbnail_KeyDown), exc);
            }
        }

        /// <summary>
        /// Deletes the files of the given rows with their companions, or of every row in medias
        /// when indices is null. It then removes the branding folder, rebuilds the list and selects
        /// a neighbour. The watcher is paused for the whole operation and resumed in finally,
        /// including after an early return.
        /// </summary>
        private void DeleteItems(IEnumerable indices)
        {
            logger.StartMethod(nameof(DeleteItems));
            Cursor.Current = Cursors.WaitCursor;

            int startIndex = -1;
            string titleToSelect = string.Empty;

            string step = "1";
            try
            {
                EnableFileWatcher(false);
                if (medias == null) return;
                var paths = new List<string>();
                if (indices == null)
                {
                    step = "2";
                    paths.AddRange(medias.Select(MediaFile.GetExistingPath));
                }
                else
                {
                    foreach (int index in indices)
                    {
                        step = "4";
                        // startIndex ends up as the lowest deleted row; indexes past medias.Count
                        // are skipped.
                        if (startIndex == -1) startIndex = index;
                        else startIndex = Math.Min(startIndex, index);
                        if (index < medias.Count)
                        {
                            try
                            {
                                step = "5";
                                MediaFile media = medias[index];
                                step = "6";
                                paths.Add(MediaFile.GetExistingPath(media));
                            }
                            catch (ArgumentOutOfRangeException k)
                            {
                                step += string.Format(".this.listViewThumbnail.SelectedIndices.Count={0}." +
                                                      "medias.Count={1}.index={2}.this.IsDisposed={3}",
                                    listViewThumbnail.SelectedIndices.Count,
                                    medias.Count,
                                    index,
                                    IsDisposed);
                                throw new ScreenStepException(nameof(WorkspaceForm), nameof(DeleteItems), step, k);
                            }
                        }
                    }

                    // The row just before the lowest deleted row is reselected afterwards by its
                    // path: deleting rows 3 and 5 selects what was row 2. Deleting row 0, or
                    // deleting everything, leaves titleToSelect empty, and the code falls back to
                    // SelectMedia(-1).
                    if (startIndex - 1 >= 0)
                    {
                        step = "8";
                        titleToSelect = MediaFile.GetExistingPath(medias[startIndex - 1]);
                    }
                }

                step = "3";
                MediaHelper.DeleteMediaFiles(paths);
                // Only the folder of the last path is checked for emptiness.
                EditableImage.DeleteDirectoryIfEmpty(paths.LastOrDefault());

                string dir = App.Instance.Settings.GetScreenShotsWithBrandingFolder(false);
                // The branding folder is deleted together with all its contents.
                if (Directory.Exists(dir)) Directory.Delete(dir, true);

                step = "9";
                RefreshList();
                if (string.IsNullOrEmpty(titleToSelect))
                {
                    step = "10";
                    SelectMedia(-1);
                }
                else
                {
                    step = "11";
                    SelectMedia(titleToSelect);
                }
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(DeleteItems), exc);
                throw new ScreenStepException(nameof(WorkspaceForm), nameof(DeleteItems), step, exc);
            }
            finally
            {
                EnableFileWatcher(true);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns the first selected media. It returns null when nothing is selected, when the
        /// index is stale after a list change, or when the file no longer exists. Only unexpected
        /// exceptions are wrapped with the step reached.
        /// </summary>
        internal MediaFile GetSelectedItem()
        {
            string step = "0";
            try
            {
                if (IsDisposed || listViewThumbnail == null || listViewThumbnail.SelectedIndices == null || listViewThumbnail.SelectedIndices.Count == 0 ||
                    medias == null || medias.Count == 0) return null;

                step = "1";
                int index = listViewThumbnail.SelectedIndices[0];
                if (medias.Count <= index) return null;

                step = "2";
                var mediaFile = medias[index];
                if (mediaFile == null) return null;

                step = "3";
                if (MediaFile.GetExistingPath(mediaFile) == null) return null;

                return mediaFile;
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(GetSelectedItem), exc);
                throw new ScreenStepException(nameof(WorkspaceForm), nameof(GetSelectedItem), step, exc);
            }
        }

        /// <summary>
        /// Paths of the selected rows, or null if none remain. With the default
        /// MediaType.Unsupported, each path comes from GetExistingPath and missing files are
        /// skipped. With a type filter, the stored FilePath is kept when its type carries the
        /// filter's flag, without any existence check.
        /// </summary>
        private string[] GetSelectedFilePathArray(MediaType filter = MediaType.Unsupported)
        {
            string step = "0";
            try
            {
                if (listViewThumbnail == null || listViewThumbnail.SelectedIndices == null || listViewThumbnail.SelectedIndices.Count == 0)
                    return null;

                List<string> filesPath = new List<string>();
                if (filter == MediaType.Unsupported)
                {
                    step = "1";
                    foreach (int index in listViewThumbnail.SelectedIndices)
                    {
                        string mediaFilePath = MediaFile.GetExistingPath(medias[index]);
                        if (!string.IsNullOrEmpty(mediaFilePath)) filesPath.Add(mediaFilePath);
                    }
                }
                else
                {
                    foreach (int index in listViewThumbnail.SelectedIndices)
                    {
                        step = "2";
                        MediaFile media = medias[index];
                        if (!string.IsNullOrEmpty(media.FilePath) && media.FileType.HasFlag(filter)) filesPath.Add(media.FilePath);
                    }
                }

                step = "3";
                if (filesPath.Count == 0) return null;

                return filesPath.ToArray();
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(GetSelectedFilePathArray), exc);
                throw new ScreenStepException(nameof(WorkspaceForm), nameof(GetSelectedFilePathArray), step, exc);
            }
        }

        /// <summary>
        /// Selected media whose files exist, in selection order, or null when none qualify. Indexes
        /// at or past medias.Count are logged and skipped instead of failing.
        /// </summary>
        private MediaFile[] GetSelectedItemsArray()
        {
            logger.StartMethod(nameof(GetSelectedItemsArray));

            string step = "1";
            try
            {
                if (listViewThumbnail == null || listViewThumbnail.Items == null || listViewThumbnail.SelectedIndices == null || listViewThumbnail.SelectedIndices.Count == 0) return null;

                step = "2";
                logger.Info(nameof(GetSelectedItemsArray), 1, "this.listViewThumbnail.Items.Count", listViewThumbnail.Items.Count,
                    "this.listViewThumbnail.SelectedIndices.Count", listViewThumbnail.SelectedIndices.Count);
                var mediaFiles = new List<MediaFile>(listViewThumbnail.SelectedIndices.Count);
                foreach (int index in listViewThumbnail.SelectedIndices)
                {
                    //with rapid clic in capture/toggle list, the virtual count >= to really medias count
                    step = $"3. ListViewCount={listViewThumbnail.Items.Count}, MediaCount{medias.Count}, index ={index}";
                    if (index >= medias.Count)
                    {
                        logger.Error(nameof(GetSelectedItemsArray), "Wrong media size");
                    }
                    else
                    {
                        MediaFile media = medias[index];

                        step = "4";
                        logger.Info(nameof(GetSelectedItemsArray), 2);
                        if (MediaFile.GetExistingPath(media) != null)
                        {
                            logger.Info(nameof(GetSelectedItemsArray), 3);
                            mediaFiles.Add(media);
                        }
                    }
                }

                logger.Info(nameof(GetSelectedItemsArray), 4);
                step = "5";
                if (mediaFiles.Count == 0) return null;
                return mediaFiles.ToArray();
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(GetSelectedItemsArray), exc);
                throw new ScreenStepException(nameof(WorkspaceForm), nameof(GetSelectedItemsArray), step, exc);
            }
        }

        /// <summary>
        /// Combined type of the selection. Callers read it as flags: a value equal to Image means
        /// only images, HasFlag(Image) means at least one image, and Unsupported disables the
        /// toolbar buttons.
        /// </summary>
        private MediaType GetSelectedFileTypes()
        {
            logger.StartMethod(nameof(GetSelectedFileTypes));
            return MediaHelper.GetMediaType(GetSelectedItemsArray(), true);
        }

        /// <summary>
        /// With one row selected, opens the matching editor. Images go to the image editor. Videos
        /// go to the video editor, or to the default application if that fails. Documents go to the
        /// document editor only when their pressodoc companion exists. With several rows, the
        /// selected images go to the document editor. Nothing happens when the first selected file
        /// is missing.
        /// </summary>
        private void TsEdit_Click(object sender, EventArgs e)
        {
            try
            {
                var item = GetSelectedItem();
                if (item == null) return;

                if (listViewThumbnail.SelectedIndices.Count == 1)
                {
                    switch (item.FileType)
                    {
                        case MediaType.Image:
                            OpenImageEditor(item.FilePath, Screen.FromControl(this));
                            break;
                        case MediaType.Video:
                            if (!OpenVideoEditor(item.FilePath)) TsOpen_Click(this, EventArgs.Empty);
                            break;
                        case MediaType.Document:
                            if (File.Exists(EditableDocument.GetPressoDocFile(item.FilePath, false)))
                                OpenDocumentEditor(item.FilePath);
                            else
                                TsOpen_Click(this, EventArgs.Empty);
                            break;
                    }
                }
                else
                {
                    string[] filesPaths = GetSelectedFilePathArray(MediaType.Image);
                    OpenDocumentEditor(filesPaths);
                }
            }
            catch (Exception exc)
            {
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.TsEdit_Click");
            }
        }

        /// <summary>
        /// Syncs the check marks with the settings. Larger stays enabled while either side is below
        /// 256 and Smaller while either side is above 20, so a 256 by 240 size still has Larger
        /// enabled.
        /// </summary>
        private void SettingsContextMenu_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                CustomSettings settings = App.Instance.Settings;
                tsAlwaysOnTop.Checked = settings.WorkspaceAlwaysOnTop;
                tsAutoClose.Checked = settings.WorkspaceAutoClose;

                UpdateSettingsMenuChecks();

                tsLargerThumbnails.Enabled = settings.WorkspaceThumbnailSize.Width < 256 || settings.WorkspaceThumbnailSize.Height < 256;
                tsSmallerThumbnails.Enabled = settings.WorkspaceThumbnailSize.Width > 20 || settings.WorkspaceThumbnailSize.Height > 20;

                tsSettings.Visible = !App.Instance.Policies.NoSettings;
            }
            catch (Exception exc)
            {
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.SettingsContextMenu_Opening");
            }
        }

        /// <summary>
        /// Quick view works for images only; focus returns to this window afterwards.
        /// </summary>
        private void TsShowInQuickView_Click(object sender, EventArgs e)
        {
            try
            {
                var media = GetSelectedItem();
                if (media == null || media.FileType != MediaType.Image) return;

                sysTrayForm.DisplayQuickViewForm(media.Title, media.FilePath, true);
                Focus();
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(TsShowInQuickView_Click), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.TsShowInQuickView_Click");
            }
        }

        /// <summary>
        /// Detaches itself so it runs once per editor, then reopens the workspace on the editor's
        /// current file when the matching setting is on. Failures are tracked without showing a
        /// dialog.
        /// </summary>
        private void ImageEditor_FormClosed(object sender, FormClosedEventArgs e)
        {
            logger.StartMethod(nameof(ImageEditor_FormClosed));
            try
            {
                EditorForm imageEditor = (EditorForm)sender;
                imageEditor.FormClosed -= ImageEditor_FormClosed;

                if (App.Instance.Settings.ShowWorkspaceWhenImageEditorCloses)
                    sysTrayForm.DisplayWorkspace(imageEditor.CurrentFilePath, nameof(ImageEditor_FormClosed));
            }
            catch (Exception exc)
            {
                ExceptionReportForm.TrackException(exc, "WorkspaceForm.ImageEditor_FormClosed");
            }
        }

        /// <summary>
        /// Handles the end of a media player session. If the result is not OK, a playback session
        /// returns to the workspace on its file, and any other session deletes the file. If it is
        /// OK, the video is converted with the settings plus the player's parameters, to a path
        /// whose extension follows the chosen format. A successful conversion is copied to the
        /// clipboard, and the workspace opens on the output path either way.
        /// </summary>
        private void MediaPlayerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            logger.StartMethod(nameof(MediaPlayerForm_FormClosed));
            try
            {
                EnableFileWatcher(false);

                MediaPlayerForm mediaPlayerForm = (MediaPlayerForm)sender;
                mediaPlayerForm.FormClosed -= MediaPlayerForm_FormClosed;
                mediaPlayerForm.Dispose();

                if (mediaPlayerForm.DialogResult != DialogResult.OK)
                {
                    if (mediaPlayerForm.ForPlayback) sysTrayForm?.DisplayWorkspace(mediaPlayerForm.FilePath, nameof(MediaPlayerForm_FormClosed) + "1");
                    else
                    {
                        MediaHelper.DeleteMedia(mediaPlayerForm.FilePath);
                        sysTrayForm?.DisplayWorkspace(nameof(MediaPlayerForm_FormClosed) + "2");
                    }
                    return;
                }

                var parameters = VideoConverterParameters.FromSettings(mediaPlayerForm.FilePath);
                mediaPlayerForm.UpdateVideoConvertionParameters(parameters);

                parameters.OutputFilePath = VideoConverter.ChangeExtension(parameters.InputFilePath, parameters.Format);
                if (VideoConverter.ConvertVideo(null, parameters, true))
                {
                    ClipboardHelper.CopyFileToClipboard(this, parameters.OutputFilePath);
                }

                sysTrayForm?.DisplayWorkspace(parameters.OutputFilePath, nameof(WorkspaceForm) + "." + nameof(MediaPlayerForm_FormClosed));
            }
            catch (Exception exc)
            {
                ExceptionReportForm.ShowException(null, exc, "WorkspaceForm.MediaPlayerForm_FormClosed");
            }
        }

        /// <summary>
        /// Saves the document editor's result when it closes. A result other than OK returns to the
        /// workspace. On OK, the output goes to the default document path when no name was given,
        /// otherwise to that name plus extension in ScreenShotsFolder. The handler detaches at the
        /// start and subscribes again whenever it cancels the close after a failure, so the next
        /// attempt is handled too.
        /// </summary>
        private void DocumentEditorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            logger.StartMethod(nameof(DocumentEditorForm_FormClosing));
            try
            {
                DocumentEditorForm documentEditorForm = (DocumentEditorForm)sender;
                documentEditorForm.FormClosing -= DocumentEditorForm_FormClosing;
                if (documentEditorForm.DialogResult != DialogResult.OK)
                {
                    sysTrayForm.DisplayWorkspace(nameof(DocumentEditorForm_FormClosing));
                    return;
                }

                string destFilePath;
                if (string.IsNullOrEmpty(documentEditorForm.OutputFileName))
                {
                    destFilePath = CustomSettings.GetDefaultScreenShotFilePath("Document", documentEditorForm.OutputExtension, null);
                }
                else
                {
                    // For example, the name report with the extension pdf gives report.pdf inside
                    // ScreenShotsFolder.
                    destFilePath = documentEditorForm.OutputFileName + "." + documentEditorForm.OutputExtension;
                    destFilePath = Path.Combine(App.Instance.Settings.ScreenShotsFolder, destFilePath);
                }

                if (!MediaHelper.SaveToDocument(documentEditorForm, documentEditorForm.EditedDocument, destFilePath))
                {
                    e.Cancel = true;
                    documentEditorForm.FormClosing += DocumentEditorForm_FormClosing;
                    return;
                }

                documentEditorForm.EditedDocument.Save(destFilePath);
                // The gif flag passed to OpenInDefaultBrowser is true for a generated GIF file. A
                // missing file association raises Win32Exception, which is ignored.
                if (App.Instance.Settings.DocumentOpenAfterGeneration)
                    try { global::SettingsForms.AboutBox.OpenInDefaultBrowser(destFilePath, MediaHelper.GetExtension(destFilePath) == "gif"); }
                    catch (Win32Exception) { }    //if used user has never saved a .gif file association doesn't exists

                ClipboardHelper.CopyFileToClipboard(this, destFilePath);
                sysTrayForm.DisplayWorkspace(destFilePath, nameof(DocumentEditorForm_FormClosing));
            }
            catch (ArgumentException exc)
            {
                XMessageBox.ShowError(null, exc.Message, "WorkspaceForm.DocumentEditorForm_FormClosed");
                e.Cancel = true;
                ((Form)sender).FormClosing += DocumentEditorForm_FormClosing;
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(DocumentEditorForm_FormClosing), exc);
                ExceptionReportForm.ShowException(null, exc, "WorkspaceForm.DocumentEditorForm_FormClosed");
                e.Cancel = true;
                ((Form)sender).FormClosing += DocumentEditorForm_FormClosing;
            }
        }

        /// <summary>
        /// Sets the visibility and enabled state of the file menu from the selection and fills the
        /// size line; Ctrl+P also calls it, with null arguments. Visibility follows the selected
        /// types and the enabled state follows the count. For two images and a video, Recompress,
        /// Merge images and Merge videos are shown, but both merges are disabled because neither
        /// type is alone, and Save as becomes the new-document command.
        /// </summary>
        private void MediasContextMenu_Opening(object sender, CancelEventArgs e)
        {
            autoClose?.Stop();

            try
            {
                var paths = GetSelectedFilePathArray();
                var types = GetSelectedFileTypes();
                var isImage = types == MediaType.Image;
                var isVideo = types == MediaType.Video;
                var hasImage = types.HasFlag(MediaType.Image);
                var hasVideo = types.HasFlag(MediaType.Video);

                tsPrint.Visible = isImage;
                tsResize.Visible = isImage;
                tsQuickView.Visible = isImage;

                tsRecompress.Visible = hasImage;
                tsMergeImages.Visible = hasImage;
                tsMergeVideos.Visible = hasVideo;

                // In both branches, the copy-image item ends up visible only for a single image.
                // The shortcut labels swap in the same way as in ProcessCmdKey.
                if (IsImageClipboardDefault())  //image clipboard is the default setting
                {
                    tsCopyImageToClipboard.Visible = true;
                    tsCopyImageToClipboard.ShortcutKeyDisplayString = "Ctrl+C".Replace("Ctrl", Resources2.Ctrl);
                    tsCopyFilePathToClipboard.ShortcutKeyDisplayString = "Ctrl+Shift+C".Replace("Ctrl", Resources2.Ctrl);
                }
                else
                {
                    tsCopyImageToClipboard.Visible = paths != null && paths.Length == 1 && isImage;
                    tsCopyImageToClipboard.ShortcutKeyDisplayString = "Ctrl+Shift+C".Replace("Ctrl", Resources2.Ctrl);
                    tsCopyFilePathToClipboard.ShortcutKeyDisplayString = "Ctrl+C".Replace("Ctrl", Resources2.Ctrl);
                }

                // With no selection, every file command is disabled; Delete All and Open
                // containing folder are left as they are.
                if (listViewThumbnail.SelectedIndices.Count == 0)
                {
                    tsOpen.Enabled = false;
                    tsOpenWith.Enabled = false;
                    tsQuickView.Enabled = false;

                    tsSaveAs.Enabled = false;
                    tsSaveAs.Text = Resources2.SaveAsLong;

                    tsRename.Enabled = false;
                    tsPrint.Enabled = false;
                    tsCopyImageToClipboard.Enabled = false;
                    tsCopyFilePathToClipboard.Enabled = false;
                    tsResize.Enabled = false;
                    tsDelete.Enabled = false;

                    tsMergeImages.Enabled = false;
                    tsMergeVideos.Enabled = false;

                    tsProperties.Enabled = false;
                }
                else
                {
                    // For one file, rename is enabled; properties, print and quick view need an
                    // image, and Save as needs an image or a video. For several files, rename,
                    // print, properties and quick view are off, and Save as creates a document
                    // from the images.
                    if (listViewThumbnail.SelectedIndices.Count == 1)
                    {
                        tsOpen.Enabled = true;
                        tsOpenWith.Enabled = true;
                        tsQuickView.Enabled = types == MediaType.Image;

                        tsSaveAs.Enabled = types == MediaType.Image || types == MediaType.Video;
                        tsSaveAs.Text = Resources2.SaveAsLong;

                        tsRename.Enabled = true;

                        tsMergeImages.Enabled = false;
                        tsMergeVideos.Enabled = false;

                        tsProperties.Enabled = types == MediaType.Image;
                        tsPrint.Enabled = types == MediaType.Image;
                    }
                    else
                    {
                        tsOpen.Enabled = true;
                        tsOpenWith.Enabled = true;
                        tsQuickView.Enabled = false;

                        tsSaveAs.Enabled = hasImage;
                        tsSaveAs.Text = Resources2.NewDoc;

                        tsMergeImages.Enabled = isImage;
                        tsMergeVideos.Enabled = isVideo;

                        tsRename.Enabled = false;
                        tsPrint.Enabled = false;
                        tsProperties.Enabled = false;
                    }

                    tsCopyImageToClipboard.Enabled = true;
                    tsCopyFilePathToClipboard.Enabled = true;
                    tsDelete.Enabled = true;
                    tsResize.Enabled = isImage;
                }

                // The size line shows dimensions, size and DPI (rounded up) for an image;
                // dimensions, codec, size and duration for a video; the size alone for a document;
                // and the file count with total size for several files. A missing first file
                // empties it.
                var item = GetSelectedItem();
                if (item == null)
                {
                    tsOpenWith.Enabled = false;
                    tsCurrentSize.Text = string.Empty;
                }
                else if (listViewThumbnail.SelectedIndices.Count == 1)
                {
                    string text = string.Empty;
                    try
                    {
                        switch (item.FileType)
                        {
                            case MediaType.Image:
                                using (var image = ImageHelper.LoadImage(item.FilePath, true))
                                {
                                    if (image != null)
                                    {
                                        int dpi = (int)Math.Ceiling(image.HorizontalResolution);
                                        text = string.Format(Resources2.Dimensions01, image.Width, image.Height) + " " + GetSelectedSizeMB()
                                               + $" - {dpi} DPI";
                                    }
                                }

                                break;
                            case MediaType.Video:
                                string duration = string.Empty;
                                if (!VideoConverter.ExtractSizeAndCodec(item.FilePath, out string codec, out int width, out int height, out int microsecond, false))
                                {
                                    text = GetSelectedSizeMB();
                                }
                                else
                                {
                                    if (microsecond > 0)
                                    {
                                        // The duration value is read as milliseconds: 3723456
                                        // gives 1:02:03.5, where 456 ms / 100 = 4.56 rounds to 5.
                                        TimeSpan time = new TimeSpan(0, 0, 0, 0, microsecond);
                                        duration = $" - {time.Hours}:{time.Minutes:00}:{time.Seconds:00}.{(int)Math.Round(time.Milliseconds / 100.0):0}";
                                    }

                                    text = string.Format(Resources2.Dimensions01 + " : {2}", width, height, codec) + " " + GetSelectedSizeMB() + duration;
                                }
                                break;
                            case MediaType.Document:
                                text = GetSelectedSizeMB();
                                break;
                        }
                    }
                    catch (Exception exc)
                    {
                        logger.Exception(nameof(MediasContextMenu_Opening) + "1", exc);
                    }

                    tsCurrentSize.Text = text;
                }
                else tsCurrentSize.Text = string.Format(Resources2.SelectedFiles0, listViewThumbnail.SelectedIndices.Count) + " " + GetSelectedSizeMB();
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(MediasContextMenu_Opening), exc);
            }
        }

        /// <summary>
        /// Renames the file behind the edited label. An unchanged edit only resets state, and an
        /// empty or abandoned label cancels the edit. An existing target needs confirmation, with
        /// No as the default button. A new extension converts the file: images are re-encoded,
        /// videos are converted, and other types keep the old extension appended. The row is
        /// replaced with the new file. The watcher is paused, and label editing ends in finally.
        /// </summary>
        private void ListViewThumbnail_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            logger.StartMethod(nameof(ListViewThumbnail_AfterLabelEdit));

            string destFilepath;
            string step = "1";
            try
            {
                EnableFileWatcher(false);
                StartAutoClose();
                if (labelBeforeEdit == null || e == null || labelBeforeEdit == e.Label)
                {
                    labelBeforeEdit = null;
                    return;
                }

                step = "2";
                // Titles are file names relative to ScreenShotsFolder. Clearing the field here
                // lets ProcessCmdKey handle shortcuts again.
                string sourceFilepath = Path.Combine(App.Instance.Settings.ScreenShotsFolder, labelBeforeEdit);
                labelBeforeEdit = null;

                step = "3";
                if (string.IsNullOrEmpty(e.Label))
                {
                    e.CancelEdit = true;
                    return;
                }

                step = "4";
                destFilepath = Path.Combine(App.Instance.Settings.ScreenShotsFolder, e.Label);

                step = "5";
                string sourceExt = MediaHelper.GetExtension(sourceFilepath);

                bool isExtChanged = MediaHelper.GetExtension(destFilepath) != sourceExt;
                bool overwrite = false;
                if (File.Exists(destFilepath))
                {
                    if (XMessageBox.Show(this, string.Format(Resources2.OAlreadyExistsDoYouWantToOverwriteIt, sourceFilepath),
                        AppInfo.Title, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
                    overwrite = true;
                }

                step = "6";
                if (isExtChanged)
                {
                    MediaType type = MediaHelper.GetMediaType(destFilepath, true);
                    switch (type)
                    {
                        case MediaType.Image:
                            step = "7";
                            using (Bitmap bitmap = ImageHelper.LoadImage(sourceFilepath, true))
                            {
                                if (bitmap != null)
                                {
                                    if (!MediaHelper.SaveToFile(bitmap, destFilepath, App.Instance.Settings.ScreenshotQuality, true, true, true, 5))
                                        return;

                                    var time = File.GetLastWriteTime(sourceFilepath);
                                    File.SetLastWriteTime(destFilepath, time);
                                    FileUtilities.DeleteFile(sourceFilepath);
                                }
                            }
                            break;
                        case MediaType.Video:
                            step = "8";
                            var param = new VideoConverterParameters { InputFilePath = sourceFilepath, OutputFilePath = destFilepath };
                            if (!VideoConverter.ConvertVideo(this, param, true)) return;
                            break;
                        default:
                            step = "9";
                            // The source extension is appended to the new name: notes.xyz typed
                            // for a png becomes notes.xyz.png, and the file is moved there.
                            destFilepath += $".{sourceExt}";
                            File.Move(sourceFilepath, destFilepath);
                            break;
                    }
                }

                step = "9";
                try
                {
                    // After a conversion, the old thumbnail and related files move to the new
                    // name, and the edit is cancelled so the list does not show the typed text;
                    // the row is replaced with the new MediaFile anyway. A plain rename moves the
                    // media and its companions through TransferMedia.
                    if (isExtChanged)
                    {
                        MediaHelper.TransferThumbnail(sourceFilepath, destFilepath, false);
                        MediaHelper.TransferRelatedFiles(sourceFilepath, destFilepath, false);
                        e.CancelEdit = true;
                    }
                    else MediaHelper.TransferMedia(sourceFilepath, destFilepath, false);

                    medias[e.Item] = new MediaFile(destFilepath);
                    listViewThumbnail.Refresh();
                }
                catch (Exception exc)
                {
                    step = "10";
                    XMessageBox.ShowError(this, exc.Message, Resources2.UnableToMoveAFile);
                    e.CancelEdit = true;
                }

                // An overwritten target still has its own row, which is now a duplicate.
                // BeginInvoke therefore rebuilds the list and selects the new file after this
                // handler returns.
                if (overwrite)
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            step = "11";
                            RefreshList();

                            step = "12";
                            SelectMedia(destFilepath);
                        }
                        catch (Exception exc)
                        {
                            logger.Exception(nameof(ListViewThumbnail_AfterLabelEdit) + "2", exc);
                            XMessageBox.ShowError(this, exc.Message, "WorkspaceForm.AfterLabelEdit2_" + step);
                        }
                    }));
                }
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(ListViewThumbnail_AfterLabelEdit), exc);
                XMessageBox.ShowError(this, exc.Message, "WorkspaceForm.AfterLabelEdit_" + step);
            }
            finally
            {
                isLabelEditing = false;
                EnableFileWatcher(true);
            }
        }

        /// <summary>
        /// Remembers the title being edited and stops auto-close for the duration of the edit.
        /// Negative indexes are ignored.
        /// </summary>
        private void ListViewThumbnail_BeforeLabelEdit(object sender, LabelEditEventArgs e)
        {
            if (e.Item < 0) return;

            logger.StartMethod(nameof(ListViewThumbnail_BeforeLabelEdit));

            try
            {
                autoClose?.Stop();
                labelBeforeEdit = medias[e.Item].Title;
                isLabelEditing = true;
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(ListViewThumbnail_BeforeLabelEdit), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.ListViewThumbnail_BeforeLabelEdit");
            }
        }

        /// <summary>
        /// Starts editing the label of the first selected row; BeforeLabelEdit and AfterLabelEdit
        /// handle the rest.
        /// </summary>
        private void TsRename_Click(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(TsRename_Click));

            try
            {
                if (listViewThumbnail.SelectedIndices.Count > 0)
                {
                    int index = listViewThumbnail.SelectedIndices[0];
                    listViewThumbnail.Items[index].BeginEdit();
                }
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(TsRename_Click), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.TsRename_Click");
            }
        }

        /// <summary>
        /// Prints the first selected file through a print dialog while top-most is switched off,
        /// and restarts auto-close in finally.
        /// </summary>
        private void TsPrint_Click(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(TsPrint_Click));

            using (new XDisableTopMost(this, App.Instance.Settings.WorkspaceAlwaysOnTop))
            {
                try
                {
                    var media = GetSelectedItem();
                    if (media == null) return;

                    autoClose?.Stop();
                    Bitmap image = ImageHelper.LoadImage(media.FilePath, true);
                    PrintHelper.PrintWithDialog(this, image, media.Title);
                }
                catch (Exception exc)
                {
                    logger.Exception(nameof(TsPrint_Click), exc);
                    XMessageBox.ShowError(this, exc.Message, "WorkspaceForm.TsPrint_Click");
                }
                finally
                {
                    if (!IsDisposed) StartAutoClose();
                }
            }
        }

        /// <summary>
        /// Toggles the filter panel. IsDefaultSelection is false when the panel is opened here, and
        /// true when ListViewThumbnail_KeyPress appends typed characters.
        /// </summary>
        private void TsFilter_Click(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(TsFilter_Click));
            try
            {
                if (!filterUc.Visible)
                {
                    filterUc.IsDefaultSelection = false;
                    filterUc.Show();
                    filterUc.FocusFilter();
                }
                else
                {
                    filterUc.Hide();
                    listViewThumbnail.Focus();
                }
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(TsFilter_Click), exc);
                XMessageBox.ShowError(this, exc.Message, "WorkspaceForm.TsFilter_Click");
            }
        }

        /// <summary>
        /// Copies the selected existing files. The copy-image item copies image data. The file-path
        /// item copies paths, and also adds the image for a single image when the clipboard setting
        /// prefers images.
        /// </summary>
        private void TsCopyToClipboard_Click(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(TsCopyToClipboard_Click));

            string step = "1";
            try
            {
                var items = GetSelectedItemsArray();
                if (items == null || items.Length == 0) return;
                string[] selectedFilepaths = items.Select(mediaFile => mediaFile.FilePath).ToArray();
                if (sender == tsCopyImageToClipboard)
                {
                    step = "2";
                    ClipboardHelper.CopyMediaToClipboard(this, selectedFilepaths, ClipboardDataType.Image);
                }
                else
                {
                    step = "3";
                    step = "4";
                    if (selectedFilepaths.Length == 1 && items[0].FileType == MediaType.Image && App.Instance.Settings.ClipboardContent == ClipboardDataType.Image)
                    {
                        step = "5";
                        ClipboardHelper.CopyMediaToClipboard(this, selectedFilepaths, ClipboardDataType.ImageAndFilePath);
                    }
                    else
                    {
                        step = "6";
                        ClipboardHelper.CopyMediaToClipboard(this, selectedFilepaths, ClipboardDataType.FilePath);
                    }
                }
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(TsCopyToClipboard_Click), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.TsCopyToClipboard_Click step" + step);
            }
        }

        /// <summary>
        /// True for exactly one selected existing image while the clipboard setting is Image.
        /// ProcessCmdKey and the context menu use it to decide which copy shortcut copies what.
        /// </summary>
        private bool IsImageClipboardDefault()
        {
            var items = GetSelectedItemsArray();
            CustomSettings settings = App.Instance.Settings;
            return items != null && items.Length == 1 && settings.ClipboardContent == ClipboardDataType.Image && items[0].FileType == MediaType.Image;
        }

        /// <summary>
        /// Asks for confirmation, with the selection count in the message, unless ConfirmDelete is
        /// off. An OperationCanceledException thrown while deleting is shown as a plain error.
        /// </summary>
        private void TsDelete_Click(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(TsDelete_Click));
            try
            {
                int count = listViewThumbnail.SelectedIndices.Count;
                if (count == 0 || App.Instance.Settings.ConfirmDelete && XMessageBox.Show(this,
                    string.Format(Resources2.ConfirmRemovalOfThe0SelectedFiles, count),
                    Resources2.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                DeleteItems(listViewThumbnail.SelectedIndices);
            }
            catch (OperationCanceledException exOp)
            {
                XMessageBox.ShowError(this, exOp.Message, AppInfo.Title);
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(TsDelete_Click), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.TsDelete_Click");
            }
        }

        /// <summary>
        /// Opens the export and resize dialog on all selected existing files; nothing happens
        /// without a selection.
        /// </summary>
        private void TsResizeMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string[] filePathArray = GetSelectedFilePathArray();
                if (filePathArray == null) return;
                using (ExportImageDialog resizeForm = new ExportImageDialog(filePathArray))
                    resizeForm.ShowDialog(this);
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(TsResizeMenuItem_Click), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.TsResizeMenuItem_Click");
            }
        }

        /// <summary>
        /// Opens each selected file with its associated application. When an .mp4 or .webm file
        /// fails to open, a browser executable is tried, first in the 32-bit Program Files folder
        /// and then in the local application data folder. If neither exists, the original exception
        /// is rethrown and shown.
        /// </summary>
        private void TsOpen_Click(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(TsOpen_Click));
            try
            {
                var mediaFiles = GetSelectedItemsArray();
                if (mediaFiles == null) return;
                foreach (var mediaFile in mediaFiles)
                    try
                    {
                        Process.Start(new ProcessStartInfo(mediaFile.FilePath) { UseShellExecute = true });
                    }
                    catch when (System.IO.Path.GetExtension(mediaFile.FilePath) == ".mp4" || System.IO.Path.GetExtension(mediaFile.FilePath) == ".webm")
                    {
                        var defPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), "Google", "Chrome", "Application", "chrome.exe");
                        if (System.IO.File.Exists(defPath)) { Process.Start(defPath, $"\"{mediaFile.FilePath}\""); return; }

                        defPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Google", "Chrome", "Application", "chrome.exe");
                        if (System.IO.File.Exists(defPath)) { Process.Start(defPath, $"\"{mediaFile.FilePath}\""); return; }

                        throw;
                    }
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(TsOpen_Click), exc);
                XMessageBox.ShowError(this, exc.Message, "WorkspaceForm.TsOpen_Click");
            }
        }

        /// <summary>
        /// Shows the system Open With dialog for each selected file in turn, with no parent window;
        /// the Exec flag asks the dialog to launch the chosen program.
        /// </summary>
        private void TsOpenWith_Click(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(TsOpenWith_Click));
            try
            {
                var mediaFiles = GetSelectedItemsArray();
                if (mediaFiles == null) return;
                foreach (var mediaFile in mediaFiles)
                    NativeMethods.SHOpenWithDialog(IntPtr.Zero, new NativeMethods.OPENASINFO()
                    {
                        file = mediaFile.FilePath,
                        szClass = null,
                        oaifFlags = NativeMethods.OPENASINFO_FLAGS.Exec,
                    });
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(TsOpenWith_Click), exc);
                XMessageBox.ShowError(this, exc.Message, "WorkspaceForm.TsOpenWith_Click");
            }
        }

        /// <summary>
        /// Deletes every row in medias, which after filtering holds only the visible rows. It does
        /// nothing on an empty list, or while a metadata search is pending and the filtered set is
        /// not final yet.
        /// </summary>
        private void TsDeleteAll_Click(object sender, EventArgs e)
        {
            if (medias.Count == 0 || searchCancellation != null) return;

            logger.StartMethod(nameof(TsDeleteAll_Click));
            try
            {
                if (App.Instance.Settings.ConfirmDelete && XMessageBox.Show(this, Resources2.ConfirmRemovalOfAllFiles,
                    Resources2.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                DeleteItems(null);
            }
            catch (OperationCanceledException exOp)
            {
                XMessageBox.ShowError(this, exOp.Message, AppInfo.Title);
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(TsDeleteAll_Click), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.TsDeleteAll_Click");
            }
        }

        /// <summary>
        /// Edits the metadata of the first selected image. The metadata comes from the saved
        /// editable image or, when there is none, is built from the bitmap. On OK, the edited
        /// metadata is saved and also written as EXIF into the file. The metadata object is
        /// disposed on both paths.
        /// </summary>
        private void TsProperties_Click(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(TsProperties_Click));
            using (new XDisableTopMost(this, App.Instance.Settings.WorkspaceAlwaysOnTop))
            {
                autoClose?.Stop();
                try
                {
                    var media = GetSelectedItem();
                    if (media == null || media.FileType != MediaType.Image) return;

                    Bitmap image = ImageHelper.LoadImage(media.FilePath, true);
                    if (image == null) return;

                    EditableImage metadata = EditableImage.Load(media.FilePath, null) ?? new EditableImage(image);
                    using (ImagePropertiesForm propertiesForm = new ImagePropertiesForm(media.FilePath, metadata))
                    {
                        if (propertiesForm.ShowDialog(this) != DialogResult.OK)
                        {
                            metadata.Dispose();
                            return;
                        }

                        metadata.Metadata = propertiesForm.Metadata;

                        metadata.Save(media.FilePath);
                        MediaHelper.SetExif(media.FilePath, metadata.Metadata);
                    }

                    metadata.Dispose();
                }
                catch (Exception exc)
                {
                    logger.Exception(nameof(TsProperties_Click), exc);
                    ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.TsProperties_Click");
                }
            }
        }

        /// <summary>
        /// With no selected file, the workspace folder opens in Explorer; otherwise Explorer opens
        /// with the file selected. A Win32Exception from launching Explorer shows a simple error.
        /// </summary>
        private void TsOpenInExplorer_Click(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(TsOpenInExplorer_Click));
            try
            {
                var item = GetSelectedItem();
                if (item == null) Process.Start("explorer", App.Instance.Settings.ScreenShotsFolder);
                else Process.Start("explorer", $"/e,/select,\"{item.FilePath}\"");
            }
            catch (Win32Exception exc)
            {
                XMessageBox.ShowError(this, exc.Message, AppInfo.Title);
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(TsOpenInExplorer_Click), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.TsOpenInExplorer_Click");
            }
        }

        /// <summary>
        /// Opens the settings dialog. When it returns true, the strings and the sharing state are
        /// refreshed, and the list is rebuilt if the thumbnail size setting changed.
        /// </summary>
        private void TsSettings_Click(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(TsSettings_Click));
            using (new XDisableTopMost(this, App.Instance.Settings.WorkspaceAlwaysOnTop))
            {
                try
                {
                    LicenseManager2.Tracker.TrackEvent("HistoryForm", "Settings");
                    Size oldThumbsSize = App.Instance.Settings.WorkspaceThumbnailSize;
                    if (!SystrayForm.DisplaySettingsForm(this)) return;

                    InitializeStrings();
                    UpdateSharingButton();

                    if (oldThumbsSize != App.Instance.Settings.WorkspaceThumbnailSize) RefreshList();
                }
                catch (Exception exc)
                {
                    logger.Exception(nameof(TsSettings_Click), exc);
                    ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.TsSettings_Click");
                }
            }
        }

        private void BtnSettings_MouseClick(object sender, MouseEventArgs e)
        {
            logger.StartMethod(nameof(BtnSettings_MouseClick));

            try
            {
                // A button raises MouseClick for the left button only: it opens the settings menu.
                if (e.Button == MouseButtons.Right) TsSettings_Click(sender, e);
                else settingsContextMenu.Show(btnSettings, new Point(0, btnSettings.Height));
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(BtnSettings_MouseClick), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.BtnSettings_MouseClick");
            }
        }

        /// <summary>
        /// Shows or hides the workspaces panel and fixes the splitter while the panel is hidden. It
        /// saves the state and keeps the selected row in view after the layout change.
        /// </summary>
        private void BtnWorkspace_Click(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(BtnWorkspace_Click));
            try
            {
                if (IsDisposed || Disposing) return;
                splitContainer.Panel1Collapsed = !splitContainer.Panel1Collapsed;
                splitContainer.IsSplitterFixed = splitContainer.Panel1Collapsed;
                App.Instance.Settings.WorkspaceWorkspacesExpanded = !splitContainer.Panel1Collapsed;
                UpdateTogglePanelImage();
                if (listViewThumbnail.SelectedIndices.Count > 0)
                    listViewThumbnail.EnsureVisible(listViewThumbnail.SelectedIndices[0]);
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(BtnWorkspace_Click), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.BtnWorkspace_Click");
            }
        }

        private void TsHelp_Click(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(TsHelp_Click));
            try
            {
                global::SettingsForms.AboutBox.ShowHelp(this);
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(TsHelp_Click), exc);
                ExceptionReportForm.ShowException(null, exc, "WorkspaceForm.TsHelp_Click");
            }
        }

        private void TsAbout_Click(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(TsAbout_Click));
            try
            {
                using (var aboutForm = new global::SettingsForms.AboutBox())
                    aboutForm.ShowOrActivate(this);
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(TsAbout_Click), exc);
                ExceptionReportForm.ShowException(null, exc, "WorkspaceForm.TsAbout_Click");
            }
        }

        private void TsAlwaysOnTop_Click(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(TsAlwaysOnTop_Click));
            try
            {
                // Flips the setting and applies it to the window immediately.
                App.Instance.Settings.WorkspaceAlwaysOnTop = !App.Instance.Settings.WorkspaceAlwaysOnTop;
                TopMost = App.Instance.Settings.WorkspaceAlwaysOnTop;
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(TsAlwaysOnTop_Click), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.TsAlwaysOnTop_Click");
            }
        }

        /// <summary>
        /// Maps the two sort settings to four exclusive menu checks. By-name off with inverted off
        /// is date ascending, by-name off with inverted on is date descending, and the same pattern
        /// holds for names.
        /// </summary>
        private void UpdateSettingsMenuChecks()
        {
            CustomSettings settings = App.Instance.Settings;
            tsPersistWindowPosition.Checked = settings.WorkspaceSaveLocation;
            tsReturnToWorkspaceAfterEditing.Checked = settings.ShowWorkspaceWhenImageEditorCloses;
            tsSortDateAscending.Checked = !settings.WorkspaceOrderByName && !settings.WorkspaceOrderInverted;
            tsSortDateDescending.Checked = !settings.WorkspaceOrderByName && settings.WorkspaceOrderInverted;
            tsSortNameAscending.Checked = settings.WorkspaceOrderByName && !settings.WorkspaceOrderInverted;
            tsSortNameDescending.Checked = settings.WorkspaceOrderByName && settings.WorkspaceOrderInverted;
        }

        private void TsPersistWindowPosition_Click(object sender, EventArgs e)
        {
            CustomSettings settings = App.Instance.Settings;
            settings.WorkspaceSaveLocation = !settings.WorkspaceSaveLocation;
            UpdateSettingsMenuChecks();
        }

        private void TsReturnToWorkspaceAfterEditing_Click(object sender, EventArgs e)
        {
            CustomSettings settings = App.Instance.Settings;
            settings.ShowWorkspaceWhenImageEditorCloses = !settings.ShowWorkspaceWhenImageEditorCloses;
            UpdateSettingsMenuChecks();
        }

        /// <summary>
        /// Shared handler for the four sort items: the sender decides name versus date and
        /// ascending versus descending. The previously selected file is reselected by path after
        /// the list is rebuilt.
        /// </summary>
        private void TsSort_Click(object sender, EventArgs e)
        {
            try
            {
                var media = GetSelectedItem();

                CustomSettings settings = App.Instance.Settings;
                settings.WorkspaceOrderByName = (sender == tsSortNameAscending || sender == tsSortNameDescending);
                settings.WorkspaceOrderInverted = (sender == tsSortDateDescending || sender == tsSortNameDescending);

                UpdateSettingsMenuChecks();
                RefreshList();

                if (media != null) SelectMedia(media.FilePath);
            }
            catch (Exception exc)
            {
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.TsSort_Click");
            }
        }

        /// <summary>
        /// Toggles the auto-close setting and stops or restarts the timer to match.
        /// </summary>
        private void TsAutoClose_Click(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(TsAutoClose_Click));
            try
            {
                if (App.Instance.Settings.WorkspaceAutoClose)
                {
                    App.Instance.Settings.WorkspaceAutoClose = false;
                    autoClose?.Stop();
                }
                else
                {
                    App.Instance.Settings.WorkspaceAutoClose = true;
                    StartAutoClose();
                }
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(TsAutoClose_Click), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.TsAutoClose_Click");
            }
        }

        private void TsQuit_Click(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(TsQuit_Click));
            try
            {
                App.Instance.Workspace.Close();
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(TsQuit_Click), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.TsQuit_Click");
            }
        }

        /// <summary>
        /// Raised by the auto-close helper before it closes the window. It closes every open
        /// context form except capture popups, and if any were closed, pumps messages and waits 100
        /// ms. It then cancels the auto-close while this window still owns forms.
        /// </summary>
        private void AutoClose_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                bool closed = false;
                foreach (Form openForm in Application.OpenForms)
                {
                    XContextForm form = openForm as XContextForm;
                    if (form != null && !(form is CapturePopup))
                    {
                        form.AutoHideOrClose();
                        closed = true;
                    }
                }

                if (closed)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }

                e.Cancel = OwnedForms.Length != 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves a copy of the selection; several files go to the document editor as images
        /// instead. A single image uses the image save-dialog configuration. A single video gets a
        /// filter for its own extension, plus an HTML5 player page for mp4, webm and ogv. After
        /// saving, the list is rebuilt. Top-most is switched off during the dialog, and auto-close
        /// restarts in finally.
        /// </summary>
        private void TsSaveAs_Click(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(TsSaveAs_Click));

            using (new XDisableTopMost(this, App.Instance.Settings.WorkspaceAlwaysOnTop))
            {
                autoClose?.Stop();
                try
                {
                    var media = GetSelectedItem();
                    if (media == null) return;

                    string[] filesPaths = GetSelectedFilePathArray();
                    if (filesPaths == null || filesPaths.Length == 0) return;
                    if (filesPaths.Length > 1)
                    {
                        OpenDocumentEditor(GetSelectedFilePathArray(MediaType.Image));
                        return;
                    }

                    string filepath = null;
                    using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                    using (new XGrayedForm(this))
                    {
                        switch (media.FileType)
                        {
                            case MediaType.Image:
                                MediaHelper.ConfigureSaveDialog(saveFileDialog, media.FilePath, true, false);
                                if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
                                {
                                    DialogResult = DialogResult.None;
                                    return;
                                }

                                MediaHelper.SaveMediaFiles(this, filesPaths, saveFileDialog.FileName, null);
                                RefreshList();
                                SelectMedia(filepath);
                                break;
                            case MediaType.Video:
                                string ext = MediaHelper.GetExtension(media.FilePath);

                                saveFileDialog.AddExtension = true;
                                if (ext == "mp4" || ext == "webm" || ext == "ogv") saveFileDialog.Filter = $"{ext.ToUpper()} (*.{ext})|*.{ext}|HTML5 player (*.html)|*.html";
                                else saveFileDialog.Filter = $"{ext.ToUpper()} (*.{ext})|*.{ext}";

                                saveFileDialog.FilterIndex = 1;
                                saveFileDialog.FileName = Path.GetFileName(media.FilePath);
                                saveFileDialog.InitialDirectory = App.Instance.Settings.SaveAsVideoLastDirectory;

                                if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
                                {
                                    DialogResult = DialogResult.None;
                                    return;
                                }

                                MediaHelper.SaveMediaFiles(this, filesPaths, saveFileDialog.FileName, media.FileType);
                                RefreshList();
                                SelectMedia(filepath);
                                break;
                        }
                    }
                }
                catch (NotSupportedException exc)
                {
                    XMessageBox.ShowError(this, exc.Message, nameof(WorkspaceForm) + ".TsSaveAs_Click1");
                }
                catch (Exception exc)
                {
                    logger.Exception(nameof(TsSaveAs_Click), exc);
                    ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.TsSaveAs_Click2");
                }
                finally
                {
                    try
                    {
                        Cursor.Current = Cursors.Default;
                        if (!IsDisposed) StartAutoClose();
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(BtnClose_Click));
            try
            {
                Close();
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(BtnClose_Click), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.BtnClose_Click");
            }
        }

        /// <summary>
        /// Raised for each row changed by a normal selection; the toolbar state is recomputed.
        /// </summary>
        private void ListViewThumbnail_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            logger.StartMethod(nameof(ListViewThumbnail_ItemSelectionChanged));
            try
            {
                UpdateToobarButton();
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(ListViewThumbnail_ItemSelectionChanged), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.ListViewThumbnail_ItemSelectionChanged");
            }
        }

        /// <summary>
        /// Virtual lists report shift-range selections through this event instead of one event per
        /// row; Ctrl+A also calls it directly.
        /// </summary>
        private void ListViewThumbnail_VirtualItemsSelectionRangeChanged(object sender, ListViewVirtualItemsSelectionRangeChangedEventArgs e)
        {
            try
            {
                UpdateToobarButton();
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(ListViewThumbnail_VirtualItemsSelectionRangeChanged), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.ListViewThumbnail_VirtualItemsSelectionRangeChanged");
            }
        }

        /// <summary>
        /// Enter edits the selection. A letter or digit typed in the list is appended to the filter
        /// and restarts the auto-close timer when the setting is on.
        /// </summary>
        private void ListViewThumbnail_KeyPress(object sender, KeyPressEventArgs e)
        {
            logger.StartMethod(nameof(ListViewThumbnail_KeyPress));

            try
            {
                if (e.KeyChar == '\r')
                {
                    btnEdit.PerformClick();
                    e.Handled = true;
                }
                else if (char.IsLetterOrDigit(e.KeyChar))
                {
                    filterUc.IsDefaultSelection = true;
                    filterUc.AppendFilterChar(e.KeyChar);
                    e.Handled = true;
                    ApplyAutoClose();
                }
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(ListViewThumbnail_KeyPress), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.ListViewThumbnail_KeyPress");
            }
        }

        /// <summary>
        /// Reapplies the filter whenever the filter control reports new text, types or dates;
        /// e.Folder carries the date range.
        /// </summary>
        private void FilterUc_FilterUpdated(object sender, ItemEventArgs e)
        {
            ApplyFilter(e.Text, e.MediaType, e.Folder);
        }

        /// <summary>
        /// Filters in two phases: the synchronous text, type and date pass runs inside
        /// PreserveSelection, then the background metadata search runs over the items that pass
        /// left unresolved.
        /// </summary>
        private void ApplyFilter(string text, MediaType fileTypes, DateRange dateRange)
        {
            List<MediaFile> unresolved = null;

            PreserveSelection(() => { unresolved = FilterMedias(text, fileTypes, dateRange); });

            SearchMetadataAsync(text, fileTypes, dateRange, unresolved);
        }

        /// <summary>
        /// Cancels any pending search first, so stale results are discarded, then filters medias. A
        /// new token source is created only when the returned list has items for the metadata
        /// search, so a null searchCancellation afterwards means the filter is final.
        /// </summary>
        private List<MediaFile> FilterMedias(string text, MediaType fileTypes, DateRange dateRange)
        {
            CancelSearch();
            var filtered = medias.Filter(text, fileTypes, dateRange);
            if (filtered.Count > 0) searchCancellation = new CancellationTokenSource();
            return filtered;
        }

        /// <summary>
        /// Background metadata search. It waits SearchDelay, checks up to four files at a time for
        /// metadata matching the text, and waits while a label is being edited. It applies the
        /// matches only if its token source is still the current one and the form is alive. Being
        /// async void, it handles its own exceptions: cancellation is silent and other failures are
        /// logged.
        /// </summary>
        private async void SearchMetadataAsync(string text, MediaType fileTypes, DateRange dateRange, List<MediaFile> unresolved)
        {
            var tokenSource = searchCancellation;
            if (tokenSource == null || unresolved == null || unresolved.Count == 0) return;

            try
            {
                var token = tokenSource.Token;
                await Task.Delay(SearchDelay, token);

                HashSet<MediaFile> matches = await Task.Run(() =>
                {
                    var found = new ConcurrentDictionary<MediaFile, bool>();
                    // One cache of modification dates is shared by the parallel workers of this
                    // search.
                    var lastWriteTimes = new ModifiedDateCache();

                    var options = new ParallelOptions { CancellationToken = token, MaxDegreeOfParallelism = 4 };
                    Parallel.ForEach(unresolved, options, media =>
                    {
                        if (media.MatchesMetadataText(text, lastWriteTimes.Get)) found[media] = true;
                    });

                    return new HashSet<MediaFile>(found.Keys);
                }, token);

                while (isLabelEditing && tokenSource == searchCancellation) await Task.Delay(100, token);
                // The loop above polls every 100 ms during a label edit. If a newer filter
                // replaced searchCancellation in the meantime, these results are dropped without
                // touching the list.
                if (tokenSource != searchCancellation || IsDisposed || Disposing) return;

                // Clearing the token first marks the filter as final, which lets RefreshListView
                // show the no-results label.
                searchCancellation = null;
                // With no metadata matches, the saved pending selection cannot come back; an empty
                // list is redrawn so the no-results label appears.
                if (matches.Count == 0)
                {
                    pendingSelection = null;
                    if (medias.Count == 0) RefreshListView(true, true);
                    return;
                }

                // The filter is reapplied with the matches inside PreserveSelection, so the
                // current or pending selection survives the change.
                PreserveSelection(() => { medias.Filter(text, fileTypes, dateRange, matches); });
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(SearchMetadataAsync), exc);
            }
        }

        /// <summary>
        /// Cancels the running search, if any, and marks no search as pending.
        /// </summary>
        private void CancelSearch()
        {
            searchCancellation?.Cancel();
            searchCancellation = null;
        }

        /// <summary>
        /// Runs a filter while keeping the selection by path. It records the selected and focused
        /// paths, filters, and redraws with thumbnails kept. Rows whose paths survive are
        /// reselected, with focus on the previously focused path or else the first kept row. If
        /// nothing survives, SelectMedia(-1) runs and, while a search is pending, the lost
        /// selection is saved for the next call.
        /// </summary>
        private void PreserveSelection(Action filter)
        {
            HashSet<string> keepSelected = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (int index in listViewThumbnail.SelectedIndices)
                if (index < medias.Count) keepSelected.Add(medias[index].FilePath);

            int focusIndex = listViewThumbnail.FocusedItem?.Index ?? -1;
            string keepFocused = focusIndex >= 0 && focusIndex < medias.Count ? medias[focusIndex].FilePath : null;
            if (pendingSelection != null)
            {
                // A saved selection is reused only if the user has not chosen anything since: with
                // no anchor, nothing may be selected now; with an anchor, only that row. Example:
                // typing hid a.png and b.png, and row X was selected instead and became the
                // anchor. When the search brings a and b back while X is still the only selection,
                // a and b are selected again.
                if (pendingAnchor == null ? keepSelected.Count == 0 : keepSelected.Count == 1 && keepSelected.Contains(pendingAnchor))
                {
                    keepSelected = pendingSelection;
                    keepFocused = pendingFocused;
                }
                pendingSelection = null;
            }

            listViewThumbnail.SelectedIndices.Clear();
            filter();
            RefreshListView(true, true);

            int focusPos = -1;
            for (int i = 0; i < medias.Count; i++)
            {
                string path = medias[i].FilePath;
                if (!keepSelected.Contains(path)) continue;

                listViewThumbnail.SelectedIndices.Add(i);
                // The focused path wins; otherwise the first kept row in list order gets the
                // focus.
                if (focusPos < 0 || string.Equals(path, keepFocused, StringComparison.OrdinalIgnoreCase))
                    focusPos = i;
            }

            if (focusPos < 0)
            {
                SelectMedia(-1);
                if (searchCancellation != null && keepSelected.Count > 0)
                {
                    pendingSelection = keepSelected;
                    pendingFocused = keepFocused;
                    var selection = listViewThumbnail.SelectedIndices;
                    // The anchor is the row SelectMedia(-1) left selected, or null if none.
                    pendingAnchor = selection.Count > 0 && selection[0] < medias.Count ? medias[selection[0]].FilePath : null;
                }
                return;
            }

            listViewThumbnail.FocusedItem = listViewThumbnail.Items[focusPos];
            listViewThumbnail.EnsureVisible(focusPos);
        }

        /// <summary>
        /// Reflows the list around the filter panel. When the panel is shown, the list is undocked,
        /// placed below it and anchored on all four sides so it still resizes with the window; when
        /// the panel is hidden, the list fills the area again. The no-results label follows the
        /// list bounds, and the filter is applied again with the panel's current values.
        /// </summary>
        private void FilterUc_VisibleChanged(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(FilterUc_VisibleChanged));
            btnFind.Checked = filterUc.Visible;
            if (filterUc.Visible)
            {
                Rectangle rtg = listViewThumbnail.Bounds;
                rtg.Y = filterUc.Bottom;
                rtg.Height -= filterUc.Bottom;

                //the new bounds will be taken into account when control is no longer docked
                listViewThumbnail.Dock = DockStyle.None;
                listViewThumbnail.Bounds = rtg;
                listViewThumbnail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                try
                {
                    if (listViewThumbnail.SelectedIndices.Count > 0)
                    {
                        var lastSelectedIndex = listViewThumbnail.SelectedIndices[listViewThumbnail.SelectedIndices.Count - 1];
                        listViewThumbnail.EnsureVisible(lastSelectedIndex);
                    }
                }
                catch (Exception)
                {
                }
            }
            else
            {
                listViewThumbnail.Dock = DockStyle.Fill;
            }

            lblNoResults.Bounds = listViewThumbnail.Bounds;

            if (medias != null && !IsDisposed && !Disposing)
                ApplyFilter(filterUc.FilterText, filterUc.MediaTypes, filterUc.DateRange);
        }

        /// <summary>
        /// One-shot timer: each tick stops it and clears its Tag.
        /// </summary>
        private void SearchTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                searchTimer.Stop();
                searchTimer.Tag = null;
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(SearchTimer_Tick), exc);
            }
        }

        private void UpdateTogglePanelImage() => btnTogglePanel.ImageKey = splitContainer.Panel1Collapsed ? "sidepanel_hidden" : "sidepanel_shown";

        /// <summary>
        /// Persists the splitter distance only once the form is created, so the layout done during
        /// construction does not overwrite the saved value.
        /// </summary>
        private void SplitContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {
            try
            {
                if (!this.Created) return;
                splitContainer.Panel1.Refresh();
                App.Instance.Settings.WorkspaceWorkspacesDistance = splitContainer.SplitterDistance;
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(SplitContainer_SplitterMoved), exc);
            }
        }

        private void WorkspaceForm_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                listViewThumbnail.Focus(); //to handle the zoom shortcut
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(WorkspaceForm_MouseWheel), exc);
            }
        }

        /// <summary>
        /// Enables and labels the edit and publish buttons from the selection. An Unsupported
        /// result disables both. With one file, Edit opens the built-in editor and the quick view
        /// is refreshed for an image. With several files, Edit becomes the document generator,
        /// enabled only if an image is selected. Publish is enabled in both cases.
        /// </summary>
        private void UpdateToobarButton()
        {
            logger.StartMethod(nameof(UpdateToobarButton));
            string step = "0";
            try
            {
                MediaType types = GetSelectedFileTypes();
                if (types == MediaType.Unsupported)
                {
                    step = "1";
                    btnEdit.Enabled = false;
                    btnPublish.Enabled = false;
                    return;
                }
                step = "2";
                if (listViewThumbnail.SelectedIndices.Count == 1)
                {
                    var mediaFile = GetSelectedItem();
                    if (mediaFile == null)
                    {
                        // When the single selected file is gone, execution breaks into an attached
                        // debugger, then both buttons are disabled.
                        if (Debugger.IsAttached) Debugger.Break();
                        btnEdit.Enabled = false;
                        btnPublish.Enabled = false;
                        return;
                    }

                    step = "3";

                    step = "4";
                    btnEdit.Enabled = true;

                    btnEdit.Image = Resources.edit48;
                    btnEdit.ImageKey = "edit";
                    btnEdit.Text = Resources2.Edit;
                    try { toolTip.SetToolTip(btnEdit, Resources2.OpenTheBuiltInEditor); }
                    catch (NullReferenceException) { }

                    if (mediaFile.FileType == MediaType.Image) sysTrayForm.DisplayQuickViewForm(mediaFile.Title, mediaFile.FilePath, false);
                }
                else
                {
                    step = "5";
                    btnEdit.Enabled = types.HasFlag(MediaType.Image);

                    btnEdit.Image = Resources.createDoc48;
                    btnEdit.ImageKey = "newdoc";
                    btnEdit.Text = Resources2.NewDoc;
                    toolTip.SetToolTip(btnEdit, Resources2.OpenTheDocumentGenerator);
                }

                btnPublish.Enabled = true;
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(UpdateToobarButton), exc);
                throw new ScreenStepException(nameof(WorkspaceForm), nameof(UpdateToobarButton), step, exc);
            }
        }

        /// <summary>
        /// Recompresses the selected images, excluding webp files, on a background thread with a
        /// progress form, then reports the space saved. The first use only shows an explanatory
        /// notice and records it. The purchase prompt sits in the else branch, so it appears on
        /// later uses without a valid license, and a refusal stops there.
        /// </summary>
        private void TsRecompress_Click(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(TsRecompress_Click));

            ProgressForm progressForm = null;
            try
            {
                if (!App.Instance.Settings.FirstTimeSettings.NoRecompression)
                {
                    string text = string.Format(Resources2.OIsGoingToOptimizeSelectedFilesSizes, AppInfo.Title);
                    XMessageBox.Show(this, text, AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    App.Instance.Settings.FirstTimeSettings.NoRecompression = true;
                }
                else if (!LicenseManager2.ValidLicense)
                {
                    using (var proDialog = new PurchaseForm("Recompress", FeatureTier.Recompress, null, null))
                        if (proDialog.ShowDialog(this) != DialogResult.OK) return;
                }

                string[] filesPaths = GetSelectedFilePathArray(MediaType.Image).Where(fp => MediaHelper.GetExtension(fp) != "webp").ToArray();
                if (filesPaths.Length == 0) return;
                bool cancel = false;

                // Cancelling the progress form sets cancel. Workers check it before each file, so
                // files already recompressed stay recompressed.
                progressForm = new ProgressForm(Resources2.Compressing, (a, b) => cancel = true, ProgressBarStyle.Continuous);
                progressForm.Show();

                ThreadPool.QueueUserWorkItem(a =>
                {
                    try
                    {
                        int index = 0;
                        long totalSizeBefore = 0, totalSizeAfter = 0;
                        // Files are processed in parallel, with the totals and the counter updated
                        // under a lock on the form. Progress is index * 100 / count, so 3 of 8
                        // files gives 37.
                        Parallel.ForEach(filesPaths, filePath =>
                        {
                            if (cancel) return;
                            FileInfo fileInfo = new FileInfo(filePath);

                            lock (this) totalSizeBefore += fileInfo.Length;

                            ImageHelper.QuantizeFile(filePath);

                            fileInfo = new FileInfo(filePath);
                            lock (this)
                            {
                                totalSizeAfter += fileInfo.Length;
                                index++;
                            }

                            progressForm.SetProgressValue(index * 100 / filesPaths.Length);
                        });

                        // Back on the UI thread through the progress form, the workspace is shown,
                        // the progress form disposed, and the saving reported as (before - after)
                        // * 100 / before. For example, 1000 KB reduced to 600 KB gives 40 percent;
                        // a zero total reports 0.
                        progressForm.BeginInvoke(new MethodInvoker(() =>
                        {
                            WorkspaceForm workspaceForm = sysTrayForm.DisplayWorkspace(nameof(TsRecompress_Click));
                            progressForm.Dispose();
                            LicenseManager2.Tracker.TrackEvent("History", "Recompress");
                            long percentOptimization = totalSizeBefore == 0 ? 0 : (totalSizeBefore - totalSizeAfter) * 100L / totalSizeBefore;
                            string text = string.Format(Resources2.ImagesSizeOnDiskHasBeenReducedBy0, percentOptimization);
                            XMessageBox.Show(workspaceForm, text, AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }));
                    }
                    catch (Exception exc)
                    {
                        // When a worker fails, the progress form is disposed on its own thread,
                        // ignoring errors, and the exception is reported.
                        try
                        {
                            progressForm?.BeginInvoke(new MethodInvoker(() =>
                            {
                                try { progressForm.Dispose(); }
                                catch { }
                            }));
                        }
                        catch
                        {
                        }

                        ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.TsRecompress_Click2");
                    }
                });
            }
            catch (Exception exc)
            {
                // A failure before the background work starts disposes the progress form if it was
                // created.
                try
                {
                    progressForm?.BeginInvoke(new MethodInvoker(() =>
                    {
                        try { progressForm.Dispose(); }
                        catch { }
                    }));
                }
                catch
                {
                }

                logger.Exception(nameof(TsRecompress_Click) + "1", exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.TsRecompress_Click1");
            }
        }

        /// <summary>
        /// Renames the selection, in selection order, to numbered names in ScreenShotsFolder.
        /// Images and videos share one counter (capture_01, capture_02, ...), documents have their
        /// own (document_01, ...), and each file keeps its extension. A file already using a target
        /// name is first moved to a new default name, and its list entry is updated. Files already
        /// named correctly are skipped, and a failure on one file is shown while the loop
        /// continues.
        /// </summary>
        private void TsAutoRename_Click(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(TsAutoRename_Click));

            try
            {
                LicenseManager2.Tracker.TrackEvent("History", "Autorename");

                var mediaFiles = GetSelectedItemsArray();
                if (medias == null || mediaFiles == null) return;

                // For example, an image, a video and a document give capture_01.png,
                // capture_02.mp4 and document_01.pdf.
                int screenshotIndex = 0, documentIndex = 0;
                foreach (var mediaFile in mediaFiles)
                {
                    string ext = MediaHelper.GetExtension(mediaFile.FilePath);
                    string newFilename;
                    string displacedFilename;
                    switch (mediaFile.FileType)
                    {
                        case MediaType.Image:
                            screenshotIndex++;
                            newFilename = Path.Combine(App.Instance.Settings.ScreenShotsFolder,
                                $"capture_{screenshotIndex:00}.{ext}");
                            displacedFilename = CustomSettings.GetDefaultScreenShotFilePath("screenshot", null, null);
                            break;
                        case MediaType.Video:
                            screenshotIndex++;
                            newFilename = Path.Combine(App.Instance.Settings.ScreenShotsFolder,
                                $"capture_{screenshotIndex:00}.{ext}");
                            displacedFilename = CustomSettings.GetDefaultVideoFilePath(ext, true);
                            break;
                        case MediaType.Document:
                            documentIndex++;
                            newFilename = Path.Combine(App.Instance.Settings.ScreenShotsFolder,
                                $"document_{documentIndex:00}.{ext}");
                            displacedFilename = CustomSettings.GetDefaultScreenShotFilePath("document", ext, null);
                            break;
                        default:
                            continue;
                    }

                    try
                    {
                        if (mediaFile.FilePath == newFilename) continue;

                        if (File.Exists(newFilename))
                        {
                            MediaHelper.TransferMedia(newFilename, displacedFilename, false);
                            foreach (var item in medias)
                            {
                                if (newFilename == item.FilePath)
                                {
                                    item.Update(displacedFilename);
                                    break;
                                }
                            }
                        }

                        MediaHelper.TransferMedia(mediaFile.FilePath, newFilename, false);
                        mediaFile.Update(newFilename);
                        // Paths have changed, so the path-to-row map and the loader are rebuilt
                        // and the list is repainted after each renamed file.
                        ResetThumbnailLoader(imageList.ImageSize, false);
                        listViewThumbnail.Refresh();
                    }
                    catch (Exception exc)
                    {
                        XMessageBox.Show(this, exc.Message, Resources2.UnableToMoveAFile, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(TsAutoRename_Click), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.TsAutoRename_Click");
            }
        }

        /// <summary>
        /// Hiding the form closes it.
        /// </summary>
        private void WorkspaceForm_VisibleChanged(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(WorkspaceForm_VisibleChanged), "Visible", Visible);
            if (!Visible) Close();
        }

        /// <summary>
        /// Merges two or more selected images into one. The bitmaps are loaded and handed to an
        /// ImageMerger, which reports back through Merger_MergeDoneEvent.
        /// </summary>
        private void TsMergeImages_Click(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(TsMergeImages_Click), "this.listViewThumbnail.SelectedIndices.Count", listViewThumbnail.SelectedIndices.Count,
                "this.IsDisposed", this.IsDisposed);

            try
            {
                if (listViewThumbnail.SelectedIndices.Count < 2) return;

                var bitmaps = GetSelectedFilePathArray().Select(filePath => ImageHelper.LoadImage(filePath, true)).ToList();
                ImageMerger merger = new ImageMerger(Merger_MergeDoneEvent);
                merger.BeginMergeImages(bitmaps);
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(TsMergeImages_Click), exc);
                ExceptionReportForm.ShowException(IsDisposed ? null : this, exc, "WorkspaceForm.TsMergeImages_Click");
            }
        }

        /// <summary>
        /// A null result shows a warning. Otherwise the merged bitmap goes through the capture's
        /// finishing path, like a new capture. The form may be disposed by then, so in that case
        /// dialogs get no owner.
        /// </summary>
        private void Merger_MergeDoneEvent(Bitmap result)
        {
            logger.StartMethod(nameof(Merger_MergeDoneEvent), "this.IsDisposed", this.IsDisposed);
            if (result == null)
            {
                logger.Error(nameof(Merger_MergeDoneEvent), 4);
                MessageBox.Show(IsDisposed ? null : this, Resources2.UnableToMergeImages, Resources2.MergingPictures,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string error = string.Empty;
            try
            {
                sysTrayForm.Capture.FinishCapture(result, ref error, null, null);
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(Merger_MergeDoneEvent), exc);
                ExceptionReportForm.ShowException(IsDisposed ? null : this, exc, "WorkspaceForm.Merger_MergeDoneEvent", error, false);
            }
        }

        /// <summary>
        /// Concatenates the selected videos, after a one-time notice about matching codecs. Files
        /// are ordered by creation time, and the output gets a default video path with the first
        /// file's extension; the workspace then opens on it. Auto-close restarts in finally.
        /// </summary>
        private void TsMergeVideos_Click(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(TsMergeVideos_Click));
            using (new XDisableTopMost(this, App.Instance.Settings.WorkspaceAlwaysOnTop))
            {
                autoClose?.Stop();

                try
                {
                    if (!App.Instance.Settings.FirstTimeSettings.NoVideoMerger)
                    {
                        XMessageBox.Show(this, Resources2.ThisFeatureAllowsToConcatenateVideoFilesHavingExactlyTheSameCodecAndCodecParameters,
                            AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        App.Instance.Settings.FirstTimeSettings.NoVideoMerger = true;
                    }

                    string[] filesPaths = GetSelectedFilePathArray(MediaType.Video);
                    if (filesPaths == null || filesPaths.Length == 0) return;

                    filesPaths = filesPaths.OrderBy(filePath => File.GetCreationTime(filePath)).ToArray();

                    string destFilePath = CustomSettings.GetDefaultVideoFilePath($".{MediaHelper.GetExtension(filesPaths[0])}", true);

                    VideoConverter merger = new VideoConverter();
                    merger.MergeVideos(filesPaths, destFilePath, this);
                    App.Instance.Workspace.DisplayWorkspace(destFilePath, nameof(TsMergeVideos_Click));
                }
                catch (Exception exc)
                {
                    logger.Exception(nameof(TsMergeVideos_Click), exc);
                    ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.TsMergeVideos_Click");
                }
                finally
                {
                    try { if (!IsDisposed) StartAutoClose(); } catch { }
                }
            }
        }

        /// <summary>
        /// Closing the file menu restarts auto-close.
        /// </summary>
        private void MediasContextMenuClosed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            try
            {
                StartAutoClose();
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(MediasContextMenuClosed), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.MediasContextMenuClosed");
            }
        }

        /// <summary>
        /// Starts the auto-close timer unless the form is disposed, the helper is missing, the
        /// setting is off, or this form owns other forms. Errors are logged.
        /// </summary>
        private void StartAutoClose()
        {
            try
            {
                if (IsDisposed || autoClose == null || App.Instance.Settings.WorkspaceAutoClose == false || OwnedForms.Length != 0) return;
                autoClose.Start();
            }
            catch (Exception exc)
            {
                logger.Exception("StartAutoClose", exc);
            }
        }

        /// <summary>
        /// Keeps the default sharing account index valid. Outside store-managed installs, e-mail
        /// accounts are left out of the count. An index that is negative or past the end is set to
        /// the last account, or to -1 when no accounts remain. The toolbar is then updated.
        /// </summary>
        private void UpdateSharingButton()
        {
            logger.StartMethod(nameof(UpdateSharingButton));

            string step = "0";
            try
            {
                CustomSettings settings = App.Instance.Settings;

                List<SharingAccount> sharingAccounts = settings.SharingAccounts;
                if (!Installer.IsManagedByAppStore)
                    sharingAccounts = sharingAccounts.Where(a => a.GetType() != typeof(EMailAccount)).ToList();
                step = "1";

                if (settings.SharingDefaultIndex < 0 || sharingAccounts.Count <= settings.SharingDefaultIndex) settings.SharingDefaultIndex = sharingAccounts.Count - 1;

                step = "10";
                UpdateToobarButton();
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(UpdateSharingButton), exc);
                throw new ScreenStepException(nameof(WorkspaceForm), nameof(UpdateSharingButton), step, exc);
            }
        }

        /// <summary>
        /// Starting to drag a row rebuilds the list from disk.
        /// </summary>
        private void ListViewThumbnail_ItemDrag(object sender, ItemDragEventArgs e)
        {
            logger.StartMethod(nameof(ListViewThumbnail_ItemDrag));
            try
            {
                RefreshList();
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(ListViewThumbnail_ItemDrag), exc);
            }
        }

        /// <summary>
        /// Decides whether a drop is accepted; a single presso file is accepted immediately.
        /// Otherwise, for every dropped path, the type of the first path must be image or video. A
        /// path already in the workspace refuses the drop unless Ctrl (key-state bit 8) is held,
        /// and image paths are decoded once. A decoding error goes to the catch block and leaves
        /// the effect unset, which refuses the drop.
        /// </summary>
        private void ListViewThumbnail_DragEnter(object sender, DragEventArgs e)
        {
            logger.StartMethod(nameof(ListViewThumbnail_DragEnter));

            try
            {
                IDataObject data = e.Data;

                if (data == null) return;
                string[] paths = (string[])data.GetData(DataFormats.FileDrop);
                if (paths == null || paths.Length == 0) return;
                MediaType type = MediaHelper.GetMediaType(paths[0], true);

                if (paths.Length > 1 || type != MediaType.Presso)
                {
                    foreach (string path in paths)
                    {
                        if (type != MediaType.Image && type != MediaType.Video) return;

                        //already contained
                        if (medias != null)
                            foreach (var media in medias)
                                if (path == MediaFile.GetExistingPath(media) && (e.KeyState & 8) != 8)
                                    return;

                        if (MediaHelper.GetMediaType(path, true) == MediaType.Image) ImageHelper.LoadImage(path, true).Dispose();
                    }
                }

                e.Effect = DragDropEffects.Copy;
                XDropHelper.DragEnter(listViewThumbnail, e);
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(ListViewThumbnail_DragEnter), exc);
            }
        }

        private void ListViewThumbnail_DragOver(object sender, DragEventArgs e)
        {
            logger.StartMethod(nameof(ListViewThumbnail_DragOver));
            try
            {
                XDropHelper.DragOver(e);
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(ListViewThumbnail_DragOver), exc);
            }
        }

        private void ListViewThumbnail_DragLeave(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(ListViewThumbnail_DragLeave));
            try
            {
                XDropHelper.DragLeave();
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(ListViewThumbnail_DragLeave), exc);
            }
        }

        /// <summary>
        /// Imports each dropped file, rebuilds the list and completes the drop helper. The watcher
        /// is paused so the copies do not trigger their own refresh. A missing directory produces a
        /// simple error.
        /// </summary>
        private void ListViewThumbnail_DragDrop(object sender, DragEventArgs e)
        {
            logger.StartMethod(nameof(ListViewThumbnail_DragDrop));
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                EnableFileWatcher(false);
                string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop);
                foreach (string path in paths) ImportMedia(path);

                RefreshList();
                LicenseManager2.Tracker.TrackEvent("HistoryForm", nameof(ListViewThumbnail_DragDrop), paths.Length.ToString());
                XDropHelper.DragDrop(e);
            }
            catch (DirectoryNotFoundException exc)
            {
                logger.Exception(nameof(ListViewThumbnail_DragDrop) + "1", exc);
                XMessageBox.ShowError(this, exc.Message, nameof(WorkspaceForm) + "." + nameof(ListViewThumbnail_DragDrop));
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(ListViewThumbnail_DragDrop) + "2", exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.ListViewThumbnail_DragDrop");
            }
            finally
            {
                EnableFileWatcher(true);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The banner kind stored in the label's Tag decides which page opens. Following the
        /// extension link marks it as done, so ShowBanner stops offering it.
        /// </summary>
        private void LnkMessage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            logger.StartMethod(nameof(LnkMessage_LinkClicked));
            try
            {
                bannerPanel.Expand(true);
                switch ((BannerKind)lnkMessage.Tag)
                {
                    case BannerKind.ProVersion:
                        global::SettingsForms.AboutBox.OpenInDefaultBrowser(WebLinks.LocalizedFeaturesUrl, false); break;
                    case BannerKind.BrowserExtension:
                        App.Instance.Settings.FirstTimeSettings.InstallBrowserExtensionDone = true;
                        global::SettingsForms.AboutBox.OpenInDefaultBrowser(WebLinks.LocalizedChromeExtensionUrl, false); break;
                }
            }
            catch (Exception exc)
            {
                logger.Exception("LblMessage_LinkClicked", exc);
                XMessageBox.ShowError(this, exc.Message, "LblMessage_LinkClicked");
            }
        }

        /// <summary>
        /// Supplies the text of a virtual row from medias. A virtual ListView requires e.Item to be
        /// set, so a blank item is assigned first and kept for indexes outside medias. A null entry
        /// shows "Error", and an exception shows its message.
        /// </summary>
        private void ListViewThumbnail_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            //risk of concurrent reading/writting
            e.Item = new ListViewItem(string.Empty);

            string step = "0";
            try
            {
                if (IsDisposed || listViewThumbnail == null || listViewThumbnail.LargeImageList == null)
                {
                    logger.Error(nameof(ListViewThumbnail_RetrieveVirtualItem), 1, "Disposed", true);
                    return;
                }

                //with rapid clic in capture/toggle list, the virtual count >= to really medias count
                if (e.ItemIndex < 0 || e.ItemIndex >= medias.Count) return;
                var mediaFile = medias[e.ItemIndex];
                if (mediaFile == null)
                {
                    e.Item = new ListViewItem("Error");
                    return;
                }
                e.Item = new ListViewItem(mediaFile.Title);
            }
            catch (Exception exc)
            {
                logger.Error(nameof(ListViewThumbnail_RetrieveVirtualItem), 1, "this.listViewThumbnail.Items.Count", listViewThumbnail.Items.Count,
                    "this.medias.Count", medias.Count, "e.ItemIndex", e.ItemIndex);
                logger.Exception(nameof(ListViewThumbnail_RetrieveVirtualItem) + ".step" + step, exc);
                e.Item = new ListViewItem(exc.Message);
            }
        }

        /// <summary>
        /// Total size of the selected existing files, in parentheses, for the context menu's size
        /// line.
        /// </summary>
        private string GetSelectedSizeMB()
        {
            logger.StartMethod(nameof(GetSelectedSizeMB));
            string[] filePathArray = GetSelectedFilePathArray();
            return "(" + FileUtilities.GetTotalSizeText(filePathArray) + ")";
        }

        /// <summary>
        /// Pastes into the workspace. A file list imports each file, ignoring failures on
        /// individual files. For an image, if the custom1 clipboard format holds text that, without
        /// its last character, names an existing file, that file is imported; otherwise the
        /// clipboard image is saved as a new screenshot. The list is rebuilt and the selection
        /// reset only when something was imported.
        /// </summary>
        private void TsPaste_Click(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(TsPaste_Click));
            try
            {
                EnableFileWatcher(false);
                bool import = false;
                if (Clipboard.ContainsFileDropList())
                {
                    foreach (string filePath in Clipboard.GetFileDropList())
                    {
                        try { import |= ImportMedia(filePath); }
                        catch { }
                    }
                }
                else if (Clipboard.ContainsImage())
                {
                    string filePath = null;
                    if (Clipboard.ContainsData("custom1"))
                    {
                        MemoryStream customData = (MemoryStream)Clipboard.GetData("custom1");
                        filePath = System.Text.Encoding.Default.GetString(customData.ToArray());
                        if (filePath != null && filePath.Length > 0) filePath = filePath.Substring(0, filePath.Length - 1);
                    }

                    if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
                    {
                        import |= ImportMedia(filePath);
                        import = true;
                    }
                    else
                    {
                        string filename = CustomSettings.GetDefaultScreenShotFilePath("screenshot", null, null);
                        MediaHelper.SaveToFile(ClipboardHelper.GetImage(), filename, App.Instance.Settings.ScreenshotQuality, true, true, true, 5);
                        import = true;
                    }
                }

                if (!import) return;
                RefreshList();
                SelectMedia(-1);
                LicenseManager2.Tracker.TrackEvent(nameof(WorkspaceForm), nameof(TsPaste_Click));
            }
            catch (ExternalException exc)
            {
                logger.Exception(nameof(TsPaste_Click), exc);
                XMessageBox.ShowError(this, exc.Message, nameof(WorkspaceForm) + ".TsPaste_Click");
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(TsPaste_Click), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.TsPaste_Click");
            }
            finally
            {
                EnableFileWatcher(true);
            }
        }

        /// <summary>
        /// Opens the sharing popup above the button. Top-most stays switched off for as long as the
        /// popup lives, because the XDisableTopMost object is disposed in the popup's FormClosing
        /// rather than when this method returns.
        /// </summary>
        private void BtnPublish_Click(object sender, EventArgs e)
        {
            logger.StartMethod(nameof(BtnPublish_Click));
            XDisableTopMost disposable = new XDisableTopMost(this, App.Instance.Settings.WorkspaceAlwaysOnTop);
            try
            {
                XContextForm xContextForm = new XContextForm((Control)sender, XContextForm.XLocationStyle.Above, null, false, false)
                {
                    BackColor = FallbackBackColor,
                    ForeColor = FallbackForeColor,
                    Tag = this
                };
                xContextForm.Padding = new Padding((int)(8f * XForm.ScaleFactor.Width));
                XContextForm form = xContextForm;
                form.SetControls(new Control[] { new SharingUserControl(GetSelectedItemsArray(), this) }, null);
                form.Show(this);
                form.FormClosing += delegate
                {
                    disposable.Dispose();
                };
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(BtnPublish_Click), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.BtnPublish_Click");
            }
        }

        /// <summary>
        /// Shows sync progress in the banner. A progress bar is added once, as the link label's
        /// first child near its right edge, and reused for later updates.
        /// </summary>
        private void SyncEngine_ProgressChanged(object sender, XProgressChanged2EventArgs e)
        {
            try
            {
                if (lnkMessage.Controls.Count == 0)
                {
                    ProgressBar progressBar = new ProgressBar()
                    {
                        Location = new Point(lnkMessage.Width - 100, 4),
                        Size = new Size(85, lnkMessage.Height - 8)
                    };
                    lnkMessage.Controls.Add(progressBar);
                }

                ProgressBar bar = (ProgressBar)lnkMessage.Controls[0];
                bar.Value = e.Percent;
                bar.Visible = true;
                ShowBanner(string.Format(Resources2.Synchronization0, e.Percent));
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(SyncEngine_ProgressChanged), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.SyncEngine_ProgressChanged");
            }
        }

        /// <summary>
        /// Ends sync reporting when the engine stops running. An error stays in the banner for 5
        /// seconds; a pool thread then hides it through Invoke if the form still exists. Otherwise
        /// the outcome text is written and the banner hidden immediately, and the list is rebuilt.
        /// </summary>
        private void SyncEngine_StatusChanged(object sender, XStatusChangedEventArgs e)
        {
            logger.StartMethod(nameof(SyncEngine_StatusChanged));

            try
            {
                if (e.Running) return;
                if (lnkMessage.Controls.Count > 0) ((ProgressBar)lnkMessage.Controls[0]).Visible = false;

                if (e.Exception != null)
                {
                    ShowBanner(Resources2.Error + ": " + e.Exception.Message.Replace("\r\n", " "));
                    ThreadPool.QueueUserWorkItem(a =>
                    {
                        try
                        {
                            Thread.Sleep(5000);
                            if (IsDisposed) return;
                            Invoke(new MethodInvoker(() =>
                            {
                                if (IsDisposed) return;
                                ShowBanner(null);
                            }));
                        }
                        catch { }
                    });
                    return;
                }

                if (e.Cancelled) ShowBanner(Resources2.OperationAborted);
                else ShowBanner(Resources2.SynchonizationSucceed);

                ShowBanner(null);
                RefreshList();
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(SyncEngine_StatusChanged), exc);
                ExceptionReportForm.ShowException(this, exc, "WorkspaceForm.SyncEngine_StatusChanged");
            }
        }

        /// <summary>
        /// Releases resources. When disposing, the virtual list is emptied so no more rows are
        /// requested, thumbnail resources are freed and any search is cancelled. Sync handlers are
        /// then detached, and the watcher, banner, auto-close helper and context menu are disposed.
        /// The designer components go last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (listViewThumbnail != null)
                    if (listViewThumbnail.VirtualMode) listViewThumbnail.VirtualListSize = 0;

                DisposeThumbnailResources();
                CancelSearch();
            }

            lnkMessage.Tag = null;
            string sai = App.Instance.Settings.CurrentWorkspaceSettings.GetSharingAccountGuid();
            if (sai != null) App.Instance.SyncEngineManager.SetProgressHandlers(App.Instance.Settings.CurrentWorkspaceSettings.FolderPath, false, SyncEngine_ProgressChanged, SyncEngine_StatusChanged);

            if (fileSystemWatcher != null)
            {
                fileSystemWatcher.Dispose();
                fileSystemWatcher = null;
            }

            if (bannerPanel != null)
            {
                bannerPanel.Dispose();
                bannerPanel = null;
            }

            autoClose?.Dispose();

            if (mediasContextMenu != null) { mediasContextMenu.Dispose(); mediasContextMenu = null; }

            if (disposing) if (components != null) try { components.Dispose(); } catch { }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Rebuilds the path-to-row map and the placeholders for the current medias, then keeps the
        /// loader or builds a new one. It keeps the loader only when asked and when the size is
        /// unchanged; in that case the protected set is emptied and requests for paths no longer
        /// listed are cancelled. Otherwise a WorkspaceThumbnailLoader is built from the settings,
        /// the screen factor, the placeholder as PNG bytes and candidate tool paths, then installed
        /// in the cache.
        /// </summary>
        private void ResetThumbnailLoader(Size size, bool preserveThumbnails = false)
        {
            if (thumbnailCache == null) return;

            mediaIndexes.Clear();
            for (int i = 0; i < medias.Count; i++) mediaIndexes[medias[i].FilePath] = i;
            listViewThumbnail.ResetPlaceholders();

            if (preserveThumbnails && thumbnailSize == size)
            {
                thumbnailCache.SetProtectedPaths(new HashSet<string>(StringComparer.OrdinalIgnoreCase));
                thumbnailCache.CancelRequestsExcept(new HashSet<string>(mediaIndexes.Keys, StringComparer.OrdinalIgnoreCase));
                return;
            }

            var settings = App.Instance.Settings;
            string installFolder = Path.GetDirectoryName(AppInfo.ExecutablePath);
            byte[] emptyPng;
            using (Image empty = (Image)VideoPlayerControl.LoadPlaceholderImage().Clone())
            using (MemoryStream stream = new MemoryStream())
            {
                empty.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                emptyPng = stream.ToArray();
            }

            var renderer = new WorkspaceThumbnailLoader(size, settings.BitmapRotate, !settings.ShowTechnicalSubFolders, XForm.ScaleFactor.Height, emptyPng,
                GetFFmpegPaths(installFolder),
                GetOptionalToolPaths(installFolder, "ImagePack", Installer.ImagePackFolder, "dwebp.exe"),
                GetOptionalToolPaths(installFolder, "ImagePack", Installer.ImagePackFolder, "djxl.exe"));
            thumbnailCache.Reset(renderer.Load);
            thumbnailSize = size;
        }

        /// <summary>
        /// Returns no candidates when x64 tools cannot run, so the loader gets an empty list for
        /// that tool.
        /// </summary>
        private static string[] GetOptionalToolPaths(string folder, string subfolder, string installedFolder, string executable)
        {
            if (!Installer.CanRunX64Tools) return new string[0];
            return GetToolPaths(folder, subfolder, installedFolder, executable);
        }

        /// <summary>
        /// Candidate paths in the order Installer.OrderByUsability returns them.
        /// </summary>
        private static string[] GetFFmpegPaths(string folder)
        {
            return Installer.OrderByUsability(GetToolPaths(folder, "FFmpeg", Installer.FFmpegFolder, "ffmpeg.exe"));
        }

        /// <summary>
        /// Three candidates: the tool's subfolder inside the given folder, the folder itself, and
        /// the installed tool folder. For folder X, subfolder Tools and executable a.exe, these are
        /// X\Tools\a.exe, X\a.exe, and then a.exe in installedFolder.
        /// </summary>
        private static string[] GetToolPaths(string folder, string subfolder, string installedFolder, string executable)
        {
            return new[]
            {
                Path.Combine(folder, subfolder, executable),
                Path.Combine(folder, executable),
                Path.Combine(installedFolder, executable)
            };
        }

        /// <summary>
        /// Timer-driven thumbnail scheduling. Visible rows are protected in the cache. Up to 8
        /// finished thumbnails per tick repaint their rows, if the map still points at the same
        /// path. Visible rows that show a placeholder repaint once their thumbnail exists. Only
        /// when every visible thumbnail is ready are 8 extra rows on each side requested; requests
        /// outside that set are cancelled.
        /// </summary>
        private void UpdateVisibleThumbnails()
        {
            if (thumbnailCache == null || IsDisposed || Disposing) return;

            var indexes = listViewThumbnail.GetVisibleIndices();
            indexes.RemoveAll(index => index < 0 || index >= medias.Count);

            var visiblePaths = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            bool ready;
            if (indexes.Count > 0)
            {
                foreach (int index in indexes) visiblePaths.Add(medias[index].FilePath);
                thumbnailCache.SetProtectedPaths(visiblePaths);
            }

            foreach (var path in thumbnailCache.DrainCompleted(8))
            {
                if (mediaIndexes.TryGetValue(path, out int index) && index < medias.Count && string.Equals(medias[index].FilePath, path, StringComparison.OrdinalIgnoreCase))
                    listViewThumbnail.InvalidateItem(index);
            }

            ready = true;
            foreach (int index in indexes)
            {
                if (thumbnailCache.Get(medias[index].FilePath, true) == null) ready = false;
                else if (listViewThumbnail.IsShowingPlaceholder(index)) listViewThumbnail.InvalidateItem(index);
            }

            if (indexes.Count > 0)
            {
                // For example, a first visible index of 20 and a last of 35 give a window of 12 to
                // 43, clamped to 0 and to the last row.
                int first = Math.Max(0, indexes[0] - 8);
                int last = Math.Min(medias.Count - 1, indexes[indexes.Count - 1] + 8);
                var paths = new HashSet<string>(visiblePaths, StringComparer.OrdinalIgnoreCase);
                if (ready) for (int index = first; index <= last; index++) paths.Add(medias[index].FilePath);
                thumbnailCache.CancelRequestsExcept(paths);
                if (ready) for (int index = first; index <= last; index++) thumbnailCache.Get(medias[index].FilePath, false);
            }
        }

        /// <summary>
        /// Disposes the thumbnail timer and the cache, each only if it exists.
        /// </summary>
        private void DisposeThumbnailResources()
        {
            thumbnailTimer?.Dispose();
            thumbnailCache?.Dispose();
        }

        /// <summary>
        /// Logger shared by every instance; StartMethod and the numbered Info calls mark the steps
        /// of each method.
        /// </summary>
        private static readonly XLogger logger = new XLogger(nameof(WorkspaceForm), false);

        /// <summary>
        /// Closes the workspace when an editor opens and WorkspaceCloseOnEdit is set, unless the
        /// form is already disposed.
        /// </summary>
        private void EditorOpened(object sender, EventArgs e)
        {
            if (!IsDisposed && App.Instance.Settings.WorkspaceCloseOnEdit) Close();
        }

        /// <summary>
        /// Cached thumbnail of a row, or null for an index outside medias.
        /// </summary>
        private Image GetThumbnail(int index)
        {
            if (index < 0 || index >= medias.Count) return null;
            return thumbnailCache.Get(medias[index].FilePath, true);
        }

        /// <summary>
        /// True only for a row inside medias whose thumbnail the cache already holds.
        /// </summary>
        private bool HasThumbnail(int index)
        {
            return index >= 0 && index < medias.Count && thumbnailCache.HasThumbnail(medias[index].FilePath);
        }

        private void ThumbnailTimer_Tick(object sender, EventArgs args) { UpdateVisibleThumbnails(); }

        /// <summary>
        /// Keeps the thumbnail timer running only while the form is visible.
        /// </summary>
        private void UpdateThumbnailTimer(object sender, EventArgs args) { if (!IsDisposed && !Disposing) thumbnailTimer.Enabled = Visible; }

        private bool IsOutOfRange(int index) { return index < 0 || index >= medias.Count; }

        private delegate void FullPathHandler(string fullPath);

        /// <summary>
        /// Orders paths by file creation time. Each file's time is cached on first use, so a sort
        /// reads it once instead of at every comparison. A new instance is created for each sort,
        /// so times are not reused between listings.
        /// </summary>
        private sealed class CreationTimeComparer : IComparer<string>
        {
            private readonly Dictionary<string, DateTime> creationTimes = new Dictionary<string, DateTime>(10000);

            public int Compare(string x, string y)
            {
                if (!creationTimes.TryGetValue(x, out var dtx)) creationTimes.Add(x, dtx = File.GetCreationTime(x));
                if (!creationTimes.TryGetValue(y, out var dty)) creationTimes.Add(y, dty = File.GetCreationTime(y));
                return dtx.CompareTo(dty);
            }
        }

        /// <summary>
        /// Kind of promotional banner, stored in lnkMessage.Tag by ShowBanner and read by
        /// LnkMessage_LinkClicked.
        /// </summary>
        private enum BannerKind
        {
            ProVersion = 0,
            BrowserExtension = 1
        }
    }
}
