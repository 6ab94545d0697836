/*
 * Tests the settings file round trip and the settings dialog. SettingsTests works on
 * CustomSettings directly in a per-test temp folder that Dispose removes. It covers save and load,
 * a broken file, the sequence number, deep cloning, presets for a new file, and policies without a
 * policy key. SettingsDialogTests swaps App.Instance, the usage tracker and the interface language
 * for its own and restores them in Dispose. Drive opens the real dialog on an STA thread, where a
 * WinForms timer feeds it a script and answers the dialogs it opens.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ImageEditor;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;
using Xunit;

namespace QuateTia.Tests
{
    // The settings file that the start loads and every dialog saves.
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// Only some tests create this folder before use; Save creates it when missing, since
        /// SavedSettingsLoadBack saves without creating it.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "settings-" + Guid.NewGuid().ToString("N"));
        string SettingsFile => Path.Combine(dir, "settings.xml");

        public void Dispose()
        {
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
        }

        static CustomSettings WithAccountAndWorkspace()
        {
            // Create(true) already supplies four sharing accounts and one workspace. That puts the
            // added account at index 4 and the workspace at index 1, which the tests below rely
            // on.
            CustomSettings settings = CustomSettings.Create(true);
            settings.ActionAfterScreenshot = CustomSettings.ScreenshotAction.DoNothing;
            settings.SharingAccounts.Add(new FileCopyAccount { Folder = "/srv/share", Identifier = "/srv/share", CreateArchive = true });
            settings.WorkspaceSettings.Add(new WorkspaceSettings("/srv/captures/Project"));
            return settings;
        }

        [Fact]
        public void SavedSettingsLoadBack()
        {
            CustomSettings settings = WithAccountAndWorkspace();
            // The Guid is captured before saving to prove it survives the round trip rather than
            // being regenerated.
            string guid = settings.SharingAccounts[4].Guid;

            Assert.True(CustomSettings.Save(settings, SettingsFile, true));
            CustomSettings loaded = CustomSettings.Load(SettingsFile, "test");

            Assert.Equal(SettingsFile, loaded.FilePath);
            // A first save of fresh settings writes sequence number 1.
            Assert.Equal(1, loaded.SeqNum);
            Assert.Equal(CustomSettings.ScreenshotAction.DoNothing, loaded.ActionAfterScreenshot);
            Assert.Equal(5, loaded.SharingAccounts.Count);
            FileCopyAccount account = Assert.IsType<FileCopyAccount>(loaded.SharingAccounts[4]);
            Assert.Equal("/srv/share", account.Folder);
            Assert.True(account.CreateArchive);
            Assert.Equal(guid, account.Guid);
            Assert.Equal(2, loaded.WorkspaceSettings.Count);
            Assert.Equal("/srv/captures/Project", loaded.WorkspaceSettings[1].FolderPath);
            // The workspace name comes from the last folder segment of its path.
            Assert.Equal("Project", loaded.WorkspaceSettings[1].Name);
        }

        [Fact]
        public void ABrokenFileLoadsAsDefaultsBoundToItsPath()
        {
            Directory.CreateDirectory(dir);
            // Truncated XML: Load falls back to defaults (SeqNum 0, OpenWorkspace after a
            // screenshot) but still records the path, so a later save goes to the same file.
            File.WriteAllText(SettingsFile, "<ScreenpressoSettings><SeqNum>4</Se");

            CustomSettings loaded = CustomSettings.Load(SettingsFile, "test");

            Assert.Equal(SettingsFile, loaded.FilePath);
            Assert.Equal(0, loaded.SeqNum);
            Assert.Equal(CustomSettings.ScreenshotAction.OpenWorkspace, loaded.ActionAfterScreenshot);
        }

        // Another copy saved a newer file meanwhile: the sequence goes on from the file's number.
        [Fact]
        public void SaveKeepsTheSequenceOfANewerFile()
        {
            // Traced: newer is saved with 9 and the file holds 10, just as a fresh save goes from
            // 0 to 1. older starts at 0 but continues from the file's 10 and writes 11.
            CustomSettings newer = CustomSettings.Create(false);
            newer.SeqNum = 9;
            CustomSettings.Save(newer, SettingsFile, false);
            CustomSettings older = CustomSettings.Create(false);

            CustomSettings.Save(older, SettingsFile, false);

            Assert.Equal(11, older.SeqNum);
            Assert.Equal(11, CustomSettings.Load(SettingsFile, "test").SeqNum);
        }

        [Fact]
        public void CloneIsDeep()
        {
            CustomSettings settings = WithAccountAndWorkspace();
            settings.FilePath = SettingsFile;

            var copy = (CustomSettings)settings.Clone();
            // Changes to the copy's workspace and account must not reach the original.
            copy.WorkspaceSettings[1].Name = "Renamed";
            ((FileCopyAccount)copy.SharingAccounts[4]).Folder = "/elsewhere";

            Assert.Equal(SettingsFile, copy.FilePath);
            Assert.Equal("Project", settings.WorkspaceSettings[1].Name);
            Assert.Equal("/srv/share", ((FileCopyAccount)settings.SharingAccounts[4]).Folder);
            // Clone() keeps FilePath, while Clone(false, false) leaves it null.
            Assert.Null(settings.Clone(false, false).FilePath);
        }

        // A new user of README's start: the file holds only the proxy. The first account can't be
        // removed, so a file without accounts gets the presets, the vendor's cloud first; its upload
        // count is written encrypted (NOU) and read back, so settings holding it save and load.
        [Fact]
        public void ANewUsersFileGetsThePresetAccountsAndStillSaves()
        {
            Directory.CreateDirectory(dir);
            File.WriteAllText(SettingsFile, "<?xml version=\"1.0\" encoding=\"utf-8\"?><ScreenpressoSettings><ProxySettings>"
                + "<AutomaticAddress>false</AutomaticAddress><Address>http://127.0.0.1:18000</Address></ProxySettings></ScreenpressoSettings>");
            CustomSettings settings = CustomSettings.Load(SettingsFile, "test");
            settings.SharingAccounts.Add(new FileCopyAccount { Folder = "/srv/share", Identifier = "/srv/share" });

            Assert.True(CustomSettings.Save(settings, SettingsFile, true));
            CustomSettings loaded = CustomSettings.Load(SettingsFile, "test");

            // The encrypted upload count appears as a NOU element. The loaded list starts with the
            // four presets, ahead of the added file copy.
            Assert.Contains("<NOU>", File.ReadAllText(SettingsFile));
            Assert.Equal(new[] { typeof(SpCloudAccount), typeof(EMailAccount), typeof(DriveAccount), typeof(OneDriveAccount), typeof(FileCopyAccount) },
                loaded.SharingAccounts.ConvertAll(a => a.GetType()));
        }

        [Fact]
        public void WithoutAPolicyKeyEveryPolicyIsOff()
        {
            // No policy key is set where the tests run, so every flag is off, there is no support
            // address or retention, and file-copy sharing is allowed.
            Policies policies = Policies.Load();

            Assert.False(policies.NoInstall || policies.NoUpdate || policies.NoSharing || policies.NoSettings
                || policies.NoStats || policies.NoFirstTimeMessages || policies.NoBrowserExtension || policies.NoVideo);
            Assert.Null(policies.SupportEmail);
            Assert.Equal(0, policies.RetentionDays);
            Assert.True(policies.GetSharing(CustomSettings.ShareActionType.FileCopy));
        }
    }

    /// <summary>
    /// Tests in this collection run one at a time because they replace App.Instance, the tracker
    /// and the language for the whole process.
    /// </summary>
    [CollectionDefinition(nameof(SettingsDialogTests), DisableParallelization = true)]
    public class SettingsDialogTestsCollection
    {
    }

    // The settings dialog, opened as the tray and the workspace open it, driven on
    // its own thread. These tests set App.Instance and the interface language, which the whole
    // program reads, and put them back after.
    [Collection(nameof(SettingsDialogTests))]
    public class SettingsDialogTests : IDisposable
    {
        /// <summary>
        /// App.Instance is set through reflection, and the tracker through LicenseManager2's
        /// private static internalTracker field, since the tests swap both.
        /// </summary>
        static readonly PropertyInfo AppInstance = typeof(App).GetProperty("Instance");
        static readonly FieldInfo TrackerField = typeof(LicenseManager2).GetField("internalTracker", BindingFlags.NonPublic | BindingFlags.Static);

        readonly string dir = Path.Combine(Path.GetTempPath(), "settings-dialog-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor body, so these three hold the values from
        /// before this test replaced them.
        /// </summary>
        readonly StartupApplication previousApp = App.Instance;
        readonly LiveUpdateTracker previousTracker = LicenseManager2.Tracker;
        readonly Languages previousLanguage = Resources2.Lang;
        readonly StartupApplication running;

        public SettingsDialogTests()
        {
            Directory.CreateDirectory(dir);
            // The dialog's settings save to settings.xml in the temp folder when OK is pressed.
            CustomSettings settings = CustomSettings.Create(false);
            settings.FilePath = Path.Combine(dir, "settings.xml");
            settings.Language = Languages.English;
            // OK checks that the working folder exists.
            settings.DefaultWorkspace = dir;
            Resources2.Lang = Languages.English;
            running = new StartupApplication { Settings = settings, Policies = Policies.Load() };
            AppInstance.SetValue(null, running);
            // Import and export report to the usage tracker, which the start makes (tracking off here).
            if (LicenseManager2.Tracker == null)
            {
                // The tracker is made only when none exists yet, with tracking off. Dispose puts
                // the earlier value back, even if it was null.
                TrackerField.SetValue(null, new LiveUpdateTracker(CustomSettings.PortableMode, false, "https://stats.vendor.example", "UA-0000000-00",
                    "https://www.vendor.example/binaries/version4.xml", AppInfo.Version, ProxySettings.CreateNewWebRequest, !Policies.NoRoaming) { TrackingEnabled = false });
            }
        }

        public void Dispose()
        {
            AppInstance.SetValue(null, previousApp);
            TrackerField.SetValue(null, previousTracker);
            Resources2.Lang = previousLanguage;
            // An IOException while deleting the folder is ignored, so cleanup does not fail the
            // test.
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        /// <summary>
        /// Finds the one control with that name anywhere under parent; Single throws on zero or
        /// several matches.
        /// </summary>
        static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        // Runs show() on an STA thread. Once the settings dialog is shown, script drives it; the
        // dialogs it opens are answered by answer, and any other window (an error report) is
        // recorded and closed.
        static List<string> Drive(Action show, Action<SettingsForm> script, Func<Form, DialogResult?> answer)
        {
            // unexpected and error are written on the dialog thread and read only after Join, so
            // the reads come after the writes.
            var unexpected = new List<string>();
            Exception error = null;
            var thread = new Thread(() =>
            {
                bool started = false;
                using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    timer.Tick += (sender, e) =>
                    {
                        // This thread's windows only (another test's may still be open), less gray layers.
                        Form[] forms = Application.OpenForms.Cast<Form>().Where(form => !form.InvokeRequired && form.Visible && form.GetType() != typeof(Form)).ToArray();
                        SettingsForm settingsForm = forms.OfType<SettingsForm>().FirstOrDefault();
                        // The last open form that is not the settings dialog is answered. Setting
                        // its DialogResult closes it, with Cancel when answer returns null.
                        Form other = forms.LastOrDefault(form => !(form is SettingsForm));
                        if (other != null)
                        {
                            DialogResult? result = answer(other);
                            if (result == null)
                                unexpected.Add(other.GetType().Name + ": " + other.Text);
                            other.DialogResult = result ?? DialogResult.Cancel;
                        }
                        else if (settingsForm != null && !started)
                        {
                            // started makes the script run once, on the first tick that finds the
                            // settings dialog with no other dialog open.
                            started = true;
                            // Posted, so the timer goes on answering the dialogs the script opens
                            // (Mono fires no tick while one is running).
                            settingsForm.BeginInvoke(new MethodInvoker(() =>
                            {
                                try { script(settingsForm); }
                                catch (Exception ex) { error = ex; settingsForm.Close(); }
                            }));
                        }
                    };
                    timer.Start();
                    // show blocks in the dialog's message loop until it closes, and the timer
                    // ticks run on this same thread.
                    try { show(); }
                    catch (Exception ex) { error = ex; }
                }
            });
            // WinForms dialogs need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // The test fails if the dialog is still open after 60 s. An exception from show or
            // from the script is rethrown here as the inner exception.
            Assert.True(thread.Join(60000), "the settings dialog stayed open");
            if (error != null)
                throw new Exception("the settings dialog failed", error);
            return unexpected;
        }

        // A click on a tab: mouse down on it, then the capture that the click ends.
        static void ClickTab(XTabControl tabs, XTabPage page)
        {
            // The click lands at the centre of the page's tab header; for example, a header at X
            // 10 with width 80 gives x = 50.
            Rectangle tab = page.TabInfo.ClientRectangle;
            var down = new MouseEventArgs(MouseButtons.Left, 1, tab.X + tab.Width / 2, tab.Y + tab.Height / 2, 0);
            // OnMouseDown, OnMouseUp and OnMouseCaptureChanged are protected on Control, so they
            // are reached through reflection; the same arguments serve both down and up.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tabs, new object[] { down });
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tabs, new object[] { down });
            typeof(Control).GetMethod("OnMouseCaptureChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tabs, new object[] { EventArgs.Empty });
        }

        // Workspace F11 and the tray's Settings: every tab is opened by a click, a value is changed on
        // each, OK. The program's settings and their file hold them, the interface speaks the chosen
        // language, and the vendor's cloud account still saves.
        [Fact]
        public void EveryTabOpensAndOkKeepsItsValues()
        {
            var opened = new List<string>();
            // DisplaySettingsForm(null) opens the dialog as the tray does. other => null makes any
            // extra dialog count as unexpected.
            List<string> unexpected = Drive(() => SystrayForm.DisplaySettingsForm(null), form =>
            {
                var tabs = Find<XTabControl>(form, "tabCtrl");
                // The tab list is copied first, then each page is clicked and the selected tab's
                // name recorded. The order checked below therefore shows that each click selected
                // its own page.
                foreach (XTabPage page in tabs.TabPages.Cast<XTabPage>().ToArray())
                {
                    ClickTab(tabs, page);
                    opened.Add(tabs.SelectedTab.Name);
                }
                var languages = Find<ComboBox>(form, "cbLanguages");
                // The language combo holds pairs of Languages value and name; French is picked by
                // its key.
                languages.SelectedItem = languages.Items.Cast<KeyValuePair<Languages, string>>().Single(item => item.Key == Languages.French);
                Find<ComboBox>(form, "cbScreenShotFileFormat").SelectedItem = "JPG";
                // These combos are set by index from the enum value, so their item order must
                // match the enum.
                Find<ComboBox>(form, "cbScreenshotFilenameType").SelectedIndex = (int)CustomSettings.ScreenshotFilenameType.UserDefined;
                Find<ComboBox>(form, "cbScreenshotAction").SelectedIndex = (int)CustomSettings.ScreenshotAction.DoNothing;
                Find<CheckBox>(form, "chkScreenshotCountdown").Checked = true;
                Find<NumericUpDown>(form, "numScreenshotCountdown").Value = 7;
                Find<CheckBox>(form, "chkWatermarkScreenshot").Checked = true;
                Find<ComboBox>(form, "cmbVideoQuality").SelectedIndex = (int)CustomSettings.VideoQualityLevel.Low;
                Find<HotKeyControl>(form, "hkHotKeyReconizeText").CurrentHotKey = new KeyEventArgs3(Keys.Control | Keys.Shift | Keys.O, false);
                // OK saves to the file path set in the constructor and applies the chosen language
                // to Resources2.Lang.
                Find<Button>(form, "btnOk").PerformClick();
            }, other => null);

            Assert.Empty(unexpected);
            Assert.Equal(new[] { "tpGeneral", "tpScreenshot", "tpVideoCapture", "tpSharing", "tpHotKeys", "tpAdvanced", "tpSupport" }, opened);
            Assert.Equal(Languages.French, Resources2.Lang);
            CustomSettings saved = CustomSettings.Load(Path.Combine(dir, "settings.xml"), "test");
            Assert.Equal(Languages.French, saved.Language);
            // Choosing JPG is stored as the extension .jpg.
            Assert.Equal(".jpg", saved.ScreenshotDefaultExt);
            Assert.Equal(CustomSettings.ScreenshotFilenameType.UserDefined, saved.ImageFilenameType);
            Assert.Equal(CustomSettings.ScreenshotAction.DoNothing, saved.ActionAfterScreenshot);
            Assert.True(saved.ScreenshotCountdown);
            Assert.Equal(7, saved.ScreenshotCaptureDelay);
            Assert.True(saved.WatermarkScreenshotIsEnabled);
            Assert.Equal(CustomSettings.VideoQualityLevel.Low, saved.VideoCaptureQuality);
            Assert.Equal(Keys.Control | Keys.Shift | Keys.O, saved.HotKeyReconizeText);
            Assert.IsType<SpCloudAccount>(saved.SharingAccounts[0]);
        }

        // Hot keys tab: a second region shortcut cleared in its box is no longer stored.
        [Fact]
        public void AClearedSecondShortcutIsNoLongerStored()
        {
            // Ctrl+F9 is set in memory before the dialog opens, so it starts with a second
            // shortcut to clear.
            running.Settings.CaptureShortcutKey2 = Keys.Control | Keys.F9;
            List<string> unexpected = Drive(() => SystrayForm.DisplaySettingsForm(null), form =>
            {
                // Keys.None in the box stands for a cleared shortcut.
                Find<HotKeyControl>(form, "hkHotKeyScreenshot2").CurrentHotKey = new KeyEventArgs3(Keys.None, false);
                Find<Button>(form, "btnOk").PerformClick();
            }, other => null);

            Assert.Empty(unexpected);
            Assert.Equal(Keys.None, CustomSettings.Load(Path.Combine(dir, "settings.xml"), "test").CaptureShortcutKey2);
        }

        // Advanced tab: export, change, import brings the value back; restore defaults sets them
        // back and keeps the settings file; Cancel keeps the language the program speaks.
        [Fact]
        public void ExportImportAndRestoreDefaults()
        {
            string exported = Path.Combine(dir, "exported.xml");
            running.Settings.ScreenshotCaptureDelay = 9;
            string step = "export";
            int afterImport = 0, afterReset = 0;
            string fileAfterReset = null;
            List<string> unexpected = Drive(() =>
            {
                // The dialog gets a clone, so Cancel at the end leaves running.Settings as it was,
                // and its 9 is the value exported.
                using (var form = new SettingsForm((CustomSettings)running.Settings.Clone()))
                    form.ShowDialog();
            }, shown =>
            {
                var tabs = Find<XTabControl>(shown, "tabCtrl");
                ClickTab(tabs, tabs.TabPages.Cast<XTabPage>().Single(page => page.Name == "tpAdvanced"));
                // Export with delay 9, then set 3 in the dialog's settings and import the same
                // file; afterImport should read 9 again.
                Find<Button>(shown, "btnImportOrExport").PerformClick();
                shown.CustomSettings.ScreenshotCaptureDelay = 3;
                step = "import";
                Find<Button>(shown, "btnImportOrExport").PerformClick();
                afterImport = shown.CustomSettings.ScreenshotCaptureDelay;
                step = "reset";
                // The reset is confirmed by the answer lambda below. afterReset should equal a
                // fresh default, and the file path must stay the same.
                Find<Button>(shown, "btnRestoreDefaultSettings").PerformClick();
                afterReset = shown.CustomSettings.ScreenshotCaptureDelay;
                fileAfterReset = shown.CustomSettings.FilePath;
                Find<Button>(shown, "btnCancel").PerformClick();
            }, other =>
            {
                if (other is ImportExportForm)
                {
                    // step tells the import/export dialog which radio button to choose; both
                    // directions use the same file.
                    Find<RadioButton>(other, step == "export" ? "rbExport" : "rbImport").Checked = true;
                    Find<TextBox>(other, "txtFilePath").Text = exported;
                    return DialogResult.OK;
                }
                // The restore's confirmation.
                return step == "reset" && other.Text == Resources2.ResetSettingsToDefault ? DialogResult.OK : (DialogResult?)null;
            });

            Assert.Empty(unexpected);
            // The exported file, loaded directly, holds 9.
            Assert.Equal(9, CustomSettings.Load(exported, "test").ScreenshotCaptureDelay);
            Assert.Equal(9, afterImport);
            Assert.Equal(CustomSettings.Create(false).ScreenshotCaptureDelay, afterReset);
            Assert.Equal(running.Settings.FilePath, fileAfterReset);
            Assert.Equal(Languages.English, Resources2.Lang);
        }
    }
}
