/*
 * Tests of the workspace at two levels. WorkspaceTests works in a fresh temporary folder for each
 * test and checks four things: how an unwritable workspace is replaced through a chooser callback,
 * how workspaces are found and reordered, how capture names are built and kept unique, and how a
 * file is typed by its extension and by companions under Originals. WorkspaceWindowTests opens a
 * whole workspace window over two generated images, with its own App.Instance and licence tracker,
 * and puts both back in Dispose. Its tests drive the window through its private members and a
 * pumped message loop. Timers answer the dialogs, because each dialog blocks in its own modal
 * loop.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ImageEditor;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;
using Xunit;
using static QuateTia.Tests.NonPublic;

namespace QuateTia.Tests
{
    // The workspace: its folders, the names of new captures and the kinds of files it lists.
    public class WorkspaceTests : IDisposable
    {
        /// <summary>
        /// xunit makes a new instance for each test, so each test gets its own randomly named
        /// folder and shares no files with the others; Dispose removes the folder with everything
        /// in it.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "workspace-" + Guid.NewGuid().ToString("N"));

        public WorkspaceTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Writes a one-character file at a path relative to the test folder, creating any missing
        /// parent folders first, and returns the full path. The tests use it for plain files, for
        /// companions under Originals and for a file that blocks a folder path.
        /// </summary>
        string NewFile(string relativePath)
        {
            string path = Path.Combine(dir, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "x");
            return path;
        }

        // The start (OnInitialize) and each capture check the workspace folder; one that cannot be
        // written makes the user choose another, which then becomes the workspace.
        [Fact]
        public void AnUnwritableWorkspaceAsksForAnotherFolder()
        {
            // This workspace path runs through an existing file, so its folder can never be
            // created there, and the writability check fails with an IOException that the callback
            // then receives.
            string blocked = Path.Combine(NewFile("a-file"), "captures");
            string chosen = Path.Combine(dir, "chosen");
            var settings = CustomSettings.Create(false);
            settings.CurrentWorkspace = blocked;
            string askedFor = null;
            Exception askedWith = null;

            // The callback stands in for the user's folder chooser: it records the folder and
            // error it was given and answers with another folder.
            bool available = WorkspaceFolders.EnsureAvailable(settings, WorkspaceFolders.EnsureWritable, (folder, error) =>
            {
                askedFor = folder;
                askedWith = error;
                return chosen;
            });

            Assert.True(available);
            Assert.Equal(blocked, askedFor);
            Assert.IsAssignableFrom<IOException>(askedWith);
            // The chosen folder replaces both the current and the default workspace, and it is
            // created on disk.
            Assert.Equal(chosen, settings.CurrentWorkspace);
            Assert.Equal(chosen, settings.DefaultWorkspace);
            Assert.True(Directory.Exists(chosen));
        }

        [Fact]
        public void NoFolderChosenMeansNoWorkspace()
        {
            var settings = CustomSettings.Create(false);
            string blocked = Path.Combine(NewFile("a-file"), "captures");
            settings.CurrentWorkspace = blocked;

            // A chooser that answers null is the user cancelling: EnsureAvailable reports false
            // and leaves the blocked path in the settings.
            Assert.False(WorkspaceFolders.EnsureAvailable(settings, WorkspaceFolders.EnsureWritable, (folder, error) => null));
            Assert.Equal(blocked, settings.CurrentWorkspace);
        }

        [Fact]
        public void WorkspacesAreFoundByFolderAndMoved()
        {
            var first = new WorkspaceSettings(Path.Combine(dir, "First"));
            var second = new WorkspaceSettings(Path.Combine(dir, "Second"));
            var workspaces = new WorkspaceSettingsCollection { first, second };

            // Find compares folder paths without regard to case, so SECOND matches the workspace
            // made for Second, and an unknown folder gives null.
            Assert.Same(second, WorkspaceSettingsCollection.Find(workspaces, Path.Combine(dir, "SECOND")));
            Assert.Null(WorkspaceSettingsCollection.Find(workspaces, Path.Combine(dir, "Third")));
            // At the first index the move with true is refused and returns false, while the move
            // with false swaps the first two entries, as the order check below shows.
            Assert.False(workspaces.Move(0, true));
            Assert.True(workspaces.Move(0, false));
            Assert.Equal(new[] { second, first }, workspaces);
        }

        [Fact]
        public void UserDefinedNamesFillTheTagsAndKeepToFileNameCharacters()
        {
            var date = new DateTime(2024, 3, 5, 14, 7, 9);

            // Each brace tag is filled from its argument: the date and time tags give fixed-width
            // numbers, {num} gives 7, and {title} and {custom} give the two texts. The slash in
            // the title is not allowed in a file name and becomes an underscore, and the extension
            // is added at the end.
            string name = CustomSettings.CreateUserDefinedMediaFilename("{yyyy}{MM}{dd}-{HH}{mm}{ss}_{num}_{title}_{custom}", 7, date, ".png", "a/b", "c", false);

            Assert.Equal("20240305-140709_7_a_b_c.png", name);
        }

        [Fact]
        public void ATakenNameGetsTheNextFreeNumber()
        {
            string shot = NewFile("shot.png");
            NewFile("shot (2).png");

            // Both shot.png and shot (2).png are taken, so the next free number is 3. When the
            // same path is passed again as the second argument it comes back unchanged, and a free
            // path is returned as it is.
            Assert.Equal(Path.Combine(dir, "shot (3).png"), CustomSettings.MakeUniqueFilePath(shot));
            Assert.Equal(shot, CustomSettings.MakeUniqueFilePath(shot, shot));
            Assert.Equal(Path.Combine(dir, "new.png"), CustomSettings.MakeUniqueFilePath(Path.Combine(dir, "new.png")));
        }

        // An image with an editable document or a video in Originals is shown as that document or video.
        [Fact]
        public void MediaFilesAreTypedByExtensionAndCompanions()
        {
            // A png alone is an Image. The same kind of file becomes a Document when a .pressodoc
            // of the same base name sits in Originals, and a gif becomes a Video when an mp4 of
            // the same name is there. The extension check ignores case, as clip.MP4 shows; pdf
            // counts as a Document and txt as Unsupported.
            Assert.Equal(MediaType.Image, new MediaFile(NewFile("plain.png")).FileType);
            string doc = NewFile("doc.png");
            NewFile(Path.Combine("Originals", "doc.pressodoc"));
            Assert.Equal(MediaType.Document, new MediaFile(doc).FileType);
            string rec = NewFile("rec.gif");
            NewFile(Path.Combine("Originals", "rec.mp4"));
            Assert.Equal(MediaType.Video, new MediaFile(rec).FileType);
            Assert.Equal(MediaType.Video, new MediaFile(NewFile("clip.MP4")).FileType);
            Assert.Equal(MediaType.Presso, new MediaFile(NewFile("edit.presso")).FileType);
            Assert.Equal(MediaType.Document, new MediaFile(NewFile("report.pdf")).FileType);
            Assert.Equal(MediaType.Unsupported, new MediaFile(NewFile("notes.txt")).FileType);
        }
    }

    // The workspace window as the tray opens it, on two images of its folder. Run
    // alone: it sets App.Instance, which the whole program reads, and puts it back after.
    [Collection(nameof(EditorTests))]
    public class WorkspaceWindowTests : IDisposable
    {
        /// <summary>
        /// App.Instance is read by the whole program; setting it through reflection lets each test
        /// install its own application and restore the previous one afterwards.
        /// </summary>
        private static readonly PropertyInfo AppInstance = typeof(App).GetProperty("Instance");

        /// <summary>
        /// The licence tracker is kept in a private static field, so it is set and restored through
        /// reflection.
        /// </summary>
        private static readonly FieldInfo TrackerField = typeof(LicenseManager2).GetField("internalTracker", BindingFlags.NonPublic | BindingFlags.Static);

        private readonly string dir = Path.Combine(Path.GetTempPath(), "qt-workspace-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Both values are captured when the instance is built so that Dispose can put the
        /// process-wide state back.
        /// </summary>
        private readonly StartupApplication previousApp = App.Instance;

        private readonly LiveUpdateTracker previousTracker = LicenseManager2.Tracker;

        /// <summary>
        /// Built-in default settings and the loaded policies, as on a first start, make up the
        /// application the window reads.
        /// </summary>
        private readonly StartupApplication app = new StartupApplication { Settings = CustomSettings.Create(false), Policies = Policies.Load() };

        private readonly SystrayForm tray;

        private readonly WorkspaceForm form;

        /// <summary>
        /// Seeds a Captures folder with two images, points both the default and the current
        /// workspace at it, installs the application and opens the window from a tray form. The
        /// list fills asynchronously, so the constructor pumps messages until both images are
        /// listed; every test starts from a two-item virtual list.
        /// </summary>
        public WorkspaceWindowTests()
        {
            string workspace = Path.Combine(dir, "Captures");
            Directory.CreateDirectory(workspace);
            SaveImage(Path.Combine(workspace, "beach.png"), Color.Blue);
            SaveImage(Path.Combine(workspace, "forest.png"), Color.Green);
            app.Settings.DefaultWorkspace = workspace;
            app.Settings.CurrentWorkspace = workspace;
            app.Settings.WorkspaceThumbnailSize = new Size(150, 150);
            AppInstance.SetValue(null, app);
            // A tracker is created only when none is set yet, and its tracking is turned off.
            if (LicenseManager2.Tracker == null)
                TrackerField.SetValue(null, new LiveUpdateTracker(CustomSettings.PortableMode, false, "https://stats.vendor.example", "UA-0000000-00", "https://www.vendor.example/binaries/version4.xml", AppInfo.Version, ProxySettings.CreateNewWebRequest, !Policies.NoRoaming) { TrackingEnabled = false });
            tray = new SystrayForm(false);
            form = new WorkspaceForm(tray);
            form.Show();
            Pump(() => Field<ListView>(form, "listViewThumbnail").VirtualListSize == 2);
        }

        public void Dispose()
        {
            // The window is disposed before the tray it was made from. The folder deletion ignores
            // an IOException, so a file still in use cannot fail the test.
            form.Dispose();
            tray.Dispose();
            AppInstance.SetValue(null, previousApp);
            TrackerField.SetValue(null, previousTracker);
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        private static void SaveImage(string path, Color color)
        {
            // Each image is 64 by 48 pixels at a fixed 96 dpi, filled with a single colour.
            using (var bitmap = new Bitmap(64, 48))
            {
                bitmap.SetResolution(96, 96);
                using (Graphics g = Graphics.FromImage(bitmap)) g.Clear(color);
                bitmap.Save(path, ImageFormat.Png);
            }
        }

        // Runs the message loop (the watcher, the timers) until the condition holds or 5 s pass.
        private static bool Pump(Func<bool> until)
        {
            // At most 100 rounds with a 50 ms sleep after processing events bound the wait to
            // about 5 s. The condition is checked once more after the loop, so the result reflects
            // the last state.
            for (int i = 0; i < 100 && !until(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return until();
        }

        private bool Key(Keys keys)
        {
            // Sends the key combination straight to the form's ProcessCmdKey and returns whether
            // the form handled it.
            return (bool)Call(form, "ProcessCmdKey", new Message(), keys);
        }

        // Answers the next dialog of type T the way a user does (its fields, then its OK button),
        // from the dialog's own modal loop.
        private static void Answer<T>(Action<T> fill) where T : Form
        {
            // Must be called before the action that opens the dialog, because that action blocks
            // until the dialog closes. The tick runs in whatever message loop is active, including
            // the dialog's modal one, so it finds the dialog once it is open. It disposes the
            // timer before filling, so it answers only one dialog, and then presses btnOk.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (dialog == null) return;
                timer.Dispose();
                fill(dialog);
                Field<XButton>(dialog, "btnOk").PerformClick();
            };
            timer.Start();
        }

        [Fact]
        public void ThumbnailsAreDrawnForTheImagesInView()
        {
            var list = Field<ThumbnailListView>(form, "listViewThumbnail");

            // At a thumbnail size of 150, both items are in view.
            Assert.Equal(new[] { 0, 1 }, list.GetVisibleIndices());
            Func<int, Image> provider = list.ThumbnailProvider;
            var drawn = new HashSet<int>();
            // Wraps the provider so that every index that gets a thumbnail back is recorded, then
            // invalidates the list so that painting asks for the thumbnails again.
            list.ThumbnailProvider = index => { Image thumbnail = provider(index); if (thumbnail != null) drawn.Add(index); return thumbnail; };
            list.Invalidate();

            // The thumbnail timer repaints each item once its thumbnail is loaded.
            Assert.True(Pump(() => drawn.Contains(0) && drawn.Contains(1)));
        }

        [Fact]
        public void FilesAddedWhileOpenAppear()
        {
            var list = Field<ListView>(form, "listViewThumbnail");

            SaveImage(Path.Combine(app.Settings.CurrentWorkspace, "river.png"), Color.Aqua);
            // The form watches its folder, so each new image adds one item after messages are
            // pumped; the watcher setting is on in the default settings.
            Assert.True(Pump(() => list.VirtualListSize == 3));
            SaveImage(Path.Combine(app.Settings.CurrentWorkspace, "field.png"), Color.Yellow);
            Assert.True(Pump(() => list.VirtualListSize == 4));
            Assert.True(app.Settings.WorkspaceFileSystemWatcher);
        }

        [Fact]
        public void TheFilterFindsByNameAndByDate()
        {
            var list = Field<ListView>(form, "listViewThumbnail");
            var filter = Field<WorkspaceFilter>(form, "filterUc");
            // The search's awaits come back on the form's thread, as under Application.Run.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());

            // Ctrl+F shows the filter with the date range set to All. The text beac leaves only
            // beach; Today keeps it because it was written just now, and Older removes it.
            Key(Keys.Control | Keys.F);
            Assert.True(filter.Visible);
            Assert.Equal(DateRange.All, filter.DateRange);
            Field<TextBox>(filter, "txtFilter").Text = "beac";
            Assert.Equal(1, list.VirtualListSize);
            Field<XButton>(filter, "btnToday").PerformClick();
            Assert.Equal(1, list.VirtualListSize);
            Field<XButton>(filter, "btnOlder").PerformClick();
            Assert.Equal(0, list.VirtualListSize);
        }

        [Fact]
        public void AKeyTypedInTheListGoesAtTheEndOfTheFilterText()
        {
            var text = Field<TextBox>(Field<WorkspaceFilter>(form, "filterUc"), "txtFilter");
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());

            // With the filter showing "ga", a character typed in the list is added at the end and
            // the caret moves after it, to index 3.
            Key(Keys.Control | Keys.F);
            text.Text = "ga";
            Call(form, "ListViewThumbnail_KeyPress", Field<ListView>(form, "listViewThumbnail"), new KeyPressEventArgs('m'));
            Assert.Equal("gam", text.Text);
            Assert.Equal(3, text.SelectionStart);
        }

        [Fact]
        public void TheSettingsButtonOpensItsMenuWhoseEntriesAct()
        {
            var menu = Field<ContextMenuStrip>(form, "settingsContextMenu");

            // A left click on the settings button shows its menu. The larger-thumbnails entry
            // grows the size from 150 to 162 pixels on each side.
            Call(form, "BtnSettings_MouseClick", Field<XButton>(form, "btnSettings"), new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.True(menu.Visible);
            menu.Items["tsLargerThumbnails"].PerformClick();
            Assert.Equal(new Size(162, 162), app.Settings.WorkspaceThumbnailSize);
        }

        // The bottom bar shows below the thumbnails; Edit follows a single click.
        [Fact]
        public void TheBottomBarShowsAndEditFollowsTheSelection()
        {
            var list = Field<ListView>(form, "listViewThumbnail");
            var edit = Field<XButton>(form, "btnEdit");

            // Each button must be visible and lie wholly below the split container.
            foreach (string name in new[] { "btnEdit", "btnPublish", "btnClose" })
            {
                Control button = Field<Control>(form, name);
                Assert.True(button.Visible, name);
                Assert.True(Field<Control>(form, "splitContainer").Bottom <= button.Top, name);
            }
            // Edit is disabled with nothing selected and becomes enabled as soon as one item is
            // selected.
            list.SelectedIndices.Clear();
            Assert.False(edit.Enabled);
            list.SelectedIndices.Add(1);
            Assert.True(edit.Enabled);
        }

        // Renaming an item (F2, or a click on the selected one) moves its file; an empty name is
        // refused. Mono begins the edit of a virtual item with index -1, and types the Enter that
        // ends it into the name.
        [Fact]
        public void RenameMovesTheFileAndAnEmptyNameIsRefused()
        {
            var list = Field<ThumbnailListView>(form, "listViewThumbnail");
            string folder = app.Settings.CurrentWorkspace;
            string name = list.Items[0].Text;
            list.SelectedIndices.Clear();
            list.SelectedIndices.Add(0);

            // The -1 index copies how Mono begins the edit of a virtual item, and the after-edit
            // event then names item 0. An empty name leaves the file where it was.
            Call(list, "OnBeforeLabelEdit", new LabelEditEventArgs(-1));
            Call(list, "OnAfterLabelEdit", new LabelEditEventArgs(0, ""));
            Assert.True(File.Exists(Path.Combine(folder, name)));
            Call(list, "OnBeforeLabelEdit", new LabelEditEventArgs(-1));
            // The second edit carries the Enter that Mono types into the label; the line break is
            // dropped and the file moves to pier.png.
            Call(list, "OnAfterLabelEdit", new LabelEditEventArgs(0, "pier\n.png"));

            Assert.False(File.Exists(Path.Combine(folder, name)));
            Assert.True(File.Exists(Path.Combine(folder, "pier.png")));
        }

        // Properties (F3) of an image keep its title in its editable companion.
        [Fact]
        public void PropertiesKeepTheImagesTitle()
        {
            var list = Field<ThumbnailListView>(form, "listViewThumbnail");
            string image = Path.Combine(app.Settings.CurrentWorkspace, list.Items[1].Text);
            list.SelectedIndices.Clear();
            list.SelectedIndices.Add(1);
            Answer<ImagePropertiesForm>(dialog =>
            {
                Field<XTextBox>(dialog, "txtTitle").Text = "Pines";
                // Modified is set as typing would set it; the title is then expected in the
                // image's editable companion.
                Field<XTextBox>(dialog, "txtTitle").Modified = true;
            });

            // F3 opens the properties dialog, which the timer answers, and the key returns once
            // the dialog has closed.
            Key(Keys.F3);

            Assert.Equal("Pines", EditableImage.Load(image, null).Metadata.Title);
        }

        // Export & Resize writes the selected images to the chosen folder and closes.
        [Fact]
        public void ExportWritesTheSelectedImages()
        {
            string output = Path.Combine(dir, "Exported");
            Directory.CreateDirectory(output);
            // Ctrl+A selects both images. The export dialog is pointed at the output folder, and
            // the resize handler writes both files under their own names.
            Key(Keys.Control | Keys.A);
            Answer<ExportImageDialog>(dialog => Field<TextBox>(dialog, "txtFolder").Text = output);

            Call(form, "TsResizeMenuItem_Click", null, EventArgs.Empty);

            Assert.Equal(new[] { "beach.png", "forest.png" }, Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(f => f));
        }

        // New doc… (Ctrl+S) on both images, or the editor already open, then its OK with that
        // output name; a box the OK opens is closed as the user closes it.
        private DocumentEditorForm NewDocumentOk(DocumentEditorForm editor, string name)
        {
            // Without an editor it turns off opening the document after generation, selects
            // everything and presses Ctrl+S, then takes the last open editor. While OK runs, the
            // closer timer closes every modal box every 200 ms, such as an error message, so that
            // PerformClick returns.
            if (editor == null)
            {
                app.Settings.DocumentOpenAfterGeneration = false;
                Key(Keys.Control | Keys.A);
                Key(Keys.Control | Keys.S);
                editor = Application.OpenForms.OfType<DocumentEditorForm>().Last();
            }
            Field<TextBox>(editor, "txtOutputFileName").Text = name;
            using (var closer = new System.Windows.Forms.Timer { Interval = 200, Enabled = true })
            {
                closer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(box => box.Modal).ToList().ForEach(box => box.Close());
                Field<XButton>(editor, "btnOK").PerformClick();
            }
            return editor;
        }

        [Fact]
        public void ADocumentWithoutANameGetsTheDefaultName()
        {
            NewDocumentOk(null, "");

            // An empty output name gives exactly one PDF in the workspace whose name starts with
            // Document_.
            Assert.Single(Directory.GetFiles(app.Settings.CurrentWorkspace, "Document_*.pdf"));
        }

        // A failed save (here a missing folder) keeps the editor open, and its next OK saves.
        [Fact]
        public void TheDocumentEditorStaysUsableAfterAFailedSave()
        {
            // A subfolder that does not exist makes the save fail while the editor stays visible.
            // A second OK with a plain name then saves doc.pdf and hides the editor.
            DocumentEditorForm editor = NewDocumentOk(null, Path.Combine("missing", "doc"));
            Assert.True(editor.Visible);

            NewDocumentOk(editor, "doc");

            Assert.False(editor.Visible);
            Assert.True(File.Exists(Path.Combine(app.Settings.CurrentWorkspace, "doc.pdf")));
        }

        /// <summary>
        /// Records the paths it is given instead of copying, so the test can see which account was
        /// reached.
        /// </summary>
        private class RecordingAccount : FileCopyAccount
        {
            public string[] Shared { get; private set; }

            public override void Execute(string[] filePaths, Form parent)
            {
                Shared = filePaths;
            }
        }

        // Ctrl+n shares to the n-th account, the last one included, as the Publish popup numbers them.
        [Fact]
        public void CtrlDigitReachesEveryAccountAsThePopupNumbersThem()
        {
            var first = new RecordingAccount { Identifier = "first" };
            var last = new RecordingAccount { Identifier = "last" };
            // With two accounts, Ctrl+2 must reach the second one, which is also the last.
            app.Settings.SharingAccounts = new[] { first, last }.ToList<SharingAccount>();
            Field<ListView>(form, "listViewThumbnail").SelectedIndices.Add(0);

            // Handled, so that under Mono the digit does not go on into the filter.
            Assert.True(Key(Keys.Control | Keys.D2));

            // Only the last account receives the single selected file.
            Assert.Null(first.Shared);
            Assert.Single(last.Shared);
            // Even with no files, the popup labels its account buttons Ctrl+1 and Ctrl+2 in its
            // tooltips, matching the keys.
            using (var popup = new SharingUserControl(new MediaFile[0], form))
            {
                var buttons = Field<FlowLayoutPanel>(popup, "flowLayoutContainer").Controls.Cast<Control>();
                Assert.Equal(new[] { "Ctrl+1", "Ctrl+2" }, buttons.Select(b => Field<ToolTip>(popup, "toolTip").GetToolTip(b)));
            }
        }

        // A plain click on one of several selected thumbnails keeps that one selected, without error.
        [Fact]
        public void AClickOnOneOfSeveralSelectedThumbnailsKeepsIt()
        {
            ListView list = Field<ListView>(form, "listViewThumbnail");
            list.SelectedIndices.Add(0);
            list.SelectedIndices.Add(1);
            // The point is 10 pixels inside the first item, in the list's client coordinates.
            Point at = Point.Add(list.GetItemRect(0).Location, new Size(10, 10));

            // Mono's list takes its clicks in an inner control that covers it, and reads the pointer.
            Cursor.Position = list.PointToScreen(at);
            // The inner control is taken from the private item_control field when there is one,
            // and otherwise the list itself receives the message.
            var target = (Control)typeof(ListView).GetField("item_control", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(list) ?? list;
            // Message 0x0201 is a left button press: wParam 1 marks the left button, and lParam
            // holds y in the high 16 bits and x in the low 16 bits.
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { Message.Create(target.Handle, 0x0201, (IntPtr)1, (IntPtr)((at.Y << 16) | at.X)) });

            Assert.Equal(new[] { 0 }, list.SelectedIndices.Cast<int>());
        }

        // A workspace the program makes is its own: renamed in its properties, its folder moves
        // with the files.
        [Fact]
        public void ARenamedWorkspaceKeepsItsFiles()
        {
            var workspaces = Field<WorkspacesUserControl>(form, "workspacesUc");
            Answer<WorkspacePropertiesForm>(dialog => Field<TextBox>(dialog, "txtName").Text = "Trips");
            // CreateWorkspace opens the properties dialog, which the timer answers with Trips. The
            // workspace created this way has a managed folder, and an image is placed in it.
            Assert.True(workspaces.CreateWorkspace());
            WorkspaceSettings trips = app.Settings.WorkspaceSettings.Single(w => w.Name == "Trips");
            Assert.True(trips.FolderIsManaged);
            SaveImage(Path.Combine(trips.FolderPath, "harbour.png"), Color.Gray);

            // A right click on the tile (WM_CONTEXTMENU) opens its menu.
            XButton tile = workspaces.Controls.OfType<XButton>().Single(b => b.Tag == trips);
            Point at = tile.PointToScreen(new Point(5, 5));
            // Here lParam holds the point in screen coordinates, y high and x low, and wParam
            // holds the tile's own handle.
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tile, new object[] { Message.Create(tile.Handle, 0x007B, tile.Handle, (IntPtr)((at.Y << 16) | at.X)) });
            Answer<WorkspacePropertiesForm>(dialog => Field<TextBox>(dialog, "txtName").Text = "Travels");
            // Renaming the workspace to Travels moves its folder to Captures/Travels, and
            // harbour.png moves with it.
            Call(workspaces, "PropertiesToolStripMenuItem_Click", tile.ContextMenuStrip, EventArgs.Empty);

            Assert.Equal(Path.Combine(dir, "Captures", "Travels"), trips.FolderPath);
            Assert.True(File.Exists(Path.Combine(trips.FolderPath, "harbour.png")));
        }

        // The properties' Synchronization list offers the folder-copy account and links it.
        [Fact]
        public void AFolderCopyAccountCanBeLinkedToAWorkspace()
        {
            string copies = Path.Combine(dir, "Copies");
            var account = new FileCopyAccount { Folder = copies, Identifier = copies };
            app.Settings.SharingAccounts = new List<SharingAccount> { account };
            using (var dialog = new WorkspacePropertiesForm(new WorkspaceSettings(Path.Combine(dir, "Synced"))))
            {
                var list = Field<ComboBox>(dialog, "cmbSynchronization");
                // Two entries are offered, and index 1 is the single folder-copy account; once it
                // is chosen, the dialog's settings return that account's Guid.
                Assert.Equal(2, list.Items.Count);
                list.SelectedIndex = 1;

                Assert.Equal(account.Guid, dialog.GetWorkspaceSettings().GetSharingAccountGuid());
            }
        }

        // Recompress shows its progress, on the taskbar where the system has one.
        [Fact]
        public void RecompressProgressShowsWithoutATaskbar()
        {
            // The callback does nothing. Showing the form and setting 50 must reach its inner
            // progress bar, whether or not the system has a taskbar.
            using (var progress = new ProgressForm(Resources2.Compressing, (a, b) => { }, ProgressBarStyle.Continuous))
            {
                progress.Show();
                progress.SetProgressValue(50);

                Assert.Equal(50, Field<ProgressBar>(progress, "progressBar").Value);
            }
        }

        // Recompress ends by telling, in the user's language, how much smaller the images got.
        [Fact]
        public void RecompressResultReadsInEveryLanguage()
        {
            // Each language's message must place the number into its text. The language is
            // process-wide, so it is restored in finally.
            Languages previous = Resources2.Lang;
            try
            {
                foreach (Languages language in Enum.GetValues(typeof(Languages)))
                {
                    Resources2.Lang = language;
                    Assert.Contains("25", string.Format(Resources2.ImagesSizeOnDiskHasBeenReducedBy0, 25L));
                }
            }
            finally
            {
                Resources2.Lang = previous;
            }
        }

        // A capture's editable companion takes the image's write time.
        [Fact]
        public void ACapturesPressoFileTakesTheImagesDate()
        {
            // With DoNothing, the capture opens nothing afterwards. FinishCapture writes a new PNG
            // to the workspace together with its companion; the new PNG is the one that is neither
            // of the two seeded images.
            app.Settings.ActionAfterScreenshot = CustomSettings.ScreenshotAction.DoNothing;
            string step = null;

            var capture = new Bitmap(32, 24);
            capture.SetResolution(96, 96);

            tray.Capture.FinishCapture(capture, ref step, null, new EditableImageMetadata());

            string png = Directory.GetFiles(app.Settings.CurrentWorkspace, "*.png").Single(f => !f.Contains("beach") && !f.Contains("forest"));
            string presso = EditableImage.GetPressoFilePath(png, false);
            Assert.Equal(File.GetLastWriteTime(png), File.GetLastWriteTime(presso));
        }

        // A capture taken while no workspace is open opens one that lists it.
        [Fact]
        public void ACaptureOpensANewWorkspace()
        {
            // With OpenWorkspace as the action after a screenshot, the tray's workspace window
            // must be visible and list three items: the two images and the capture.
            app.Settings.ActionAfterScreenshot = CustomSettings.ScreenshotAction.OpenWorkspace;
            string step = null;
            var capture = new Bitmap(32, 24);
            capture.SetResolution(96, 96);

            tray.Capture.FinishCapture(capture, ref step, null, new EditableImageMetadata());

            using (WorkspaceForm opened = tray.Workspace)
            {
                Assert.True(opened.Visible);
                Assert.Equal(3, Field<ListView>(opened, "listViewThumbnail").VirtualListSize);
            }
        }

        // Without a printer the preview opens (the preview itself reports the printer) and closes.
        [Fact]
        public void PrintPreviewOpensWithoutAPrinter()
        {
            // Runs only where no printer is installed; anywhere else it returns at once and
            // passes.
            if (PrinterSettings.InstalledPrinters.Count > 0) return;
            // Without the page preview, which reports the missing printer in a message box.
            app.Settings.PrintPreview = false;
            using (var image = new Bitmap(32, 24))
            {
                image.SetResolution(96, 96);
                using (var printer = new PrintHelper(image, "beach"))
                using (var preview = new PrintPreviewForm(printer))
                {
                    // Without a printer the printer-name label stays empty, and Cancel closes the
                    // preview with a Cancel result.
                    Assert.Equal(string.Empty, Field<Label>(preview, "lblPrinterName").Text);
                    preview.Show();
                    Field<XButton>(preview, "btnCancel").PerformClick();
                    Assert.Equal(DialogResult.Cancel, preview.DialogResult);
                }
            }
        }
    }
}
