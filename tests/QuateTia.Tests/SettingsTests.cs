using System;
using System.IO;
using QuateTia.Screenpresso;
using Xunit;

namespace QuateTia.Tests
{
    // The settings file that the start loads and every dialog saves (jobs 1, 35, 36).
    public class SettingsTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "settings-" + Guid.NewGuid().ToString("N"));
        string SettingsFile => Path.Combine(dir, "settings.xml");

        public void Dispose()
        {
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
        }

        static CustomSettings WithAccountAndWorkspace()
        {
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
            string guid = settings.SharingAccounts[4].Guid;

            Assert.True(CustomSettings.Save(settings, SettingsFile, true));
            CustomSettings loaded = CustomSettings.Load(SettingsFile, "test");

            Assert.Equal(SettingsFile, loaded.FilePath);
            Assert.Equal(1, loaded.SeqNum);
            Assert.Equal(CustomSettings.ScreenshotAction.DoNothing, loaded.ActionAfterScreenshot);
            Assert.Equal(5, loaded.SharingAccounts.Count);
            FileCopyAccount account = Assert.IsType<FileCopyAccount>(loaded.SharingAccounts[4]);
            Assert.Equal("/srv/share", account.Folder);
            Assert.True(account.CreateArchive);
            Assert.Equal(guid, account.Guid);
            Assert.Equal(2, loaded.WorkspaceSettings.Count);
            Assert.Equal("/srv/captures/Project", loaded.WorkspaceSettings[1].FolderPath);
            Assert.Equal("Project", loaded.WorkspaceSettings[1].Name);
        }

        // A new user starts with the preset accounts, the vendor's cloud first; its upload count is
        // written encrypted (NOU) and read back, so the settings with it save and load.
        // Accounts are added to and read from SharingAccounts (SettingsForm, SharingUserControl,
        // CaptureWorkflow...), while the file holds SharingAccountsXml: Save and Load carry them over.
        [Fact]
        public void ANewUsersPresetAccountsAndAddedOnesSurviveARestart()
        {
            CustomSettings settings = CustomSettings.Create(true);
            settings.SharingAccounts.Add(new FileCopyAccount { Folder = "/srv/share", Identifier = "/srv/share" });

            Assert.True(CustomSettings.Save(settings, SettingsFile, true));
            CustomSettings loaded = CustomSettings.Load(SettingsFile, "test");

            Assert.Contains("<NOU>", File.ReadAllText(SettingsFile));
            Assert.Equal(new[] { typeof(SpCloudAccount), typeof(EMailAccount), typeof(DriveAccount), typeof(OneDriveAccount), typeof(FileCopyAccount) },
                loaded.SharingAccounts.ConvertAll(a => a.GetType()));
        }

        [Fact]
        public void ABrokenFileLoadsAsDefaultsBoundToItsPath()
        {
            Directory.CreateDirectory(dir);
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
            copy.WorkspaceSettings[1].Name = "Renamed";
            ((FileCopyAccount)copy.SharingAccounts[4]).Folder = "/elsewhere";

            Assert.Equal(SettingsFile, copy.FilePath);
            Assert.Equal("Project", settings.WorkspaceSettings[1].Name);
            Assert.Equal("/srv/share", ((FileCopyAccount)settings.SharingAccounts[4]).Folder);
            Assert.Null(settings.Clone(false, false).FilePath);
        }

        [Fact]
        public void WithoutAPolicyKeyEveryPolicyIsOff()
        {
            Policies policies = Policies.Load();

            Assert.False(policies.NoInstall || policies.NoUpdate || policies.NoSharing || policies.NoSettings
                || policies.NoStats || policies.NoFirstTimeMessages || policies.NoBrowserExtension || policies.NoVideo);
            Assert.Null(policies.SupportEmail);
            Assert.Equal(0, policies.RetentionDays);
            Assert.True(policies.GetSharing(CustomSettings.ShareActionType.FileCopy));
        }
    }
}
