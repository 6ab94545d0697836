using System;
using System.IO;
using ImageEditor;
using QuateTia.Screenpresso;
using Xunit;

namespace QuateTia.Tests
{
    // The workspace: its folders, the names of new captures and the kinds of files it lists (jobs 27-29).
    public class WorkspaceTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "workspace-" + Guid.NewGuid().ToString("N"));

        public WorkspaceTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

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
            string blocked = Path.Combine(NewFile("a-file"), "captures");
            string chosen = Path.Combine(dir, "chosen");
            var settings = CustomSettings.Create(false);
            settings.CurrentWorkspace = blocked;
            string askedFor = null;
            Exception askedWith = null;

            bool available = WorkspaceFolders.EnsureAvailable(settings, WorkspaceFolders.EnsureWritable, (folder, error) =>
            {
                askedFor = folder;
                askedWith = error;
                return chosen;
            });

            Assert.True(available);
            Assert.Equal(blocked, askedFor);
            Assert.IsAssignableFrom<IOException>(askedWith);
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

            Assert.False(WorkspaceFolders.EnsureAvailable(settings, WorkspaceFolders.EnsureWritable, (folder, error) => null));
            Assert.Equal(blocked, settings.CurrentWorkspace);
        }

        [Fact]
        public void WorkspacesAreFoundByFolderAndMoved()
        {
            var first = new WorkspaceSettings(Path.Combine(dir, "First"));
            var second = new WorkspaceSettings(Path.Combine(dir, "Second"));
            var workspaces = new WorkspaceSettingsCollection { first, second };

            Assert.Same(second, WorkspaceSettingsCollection.Find(workspaces, Path.Combine(dir, "SECOND")));
            Assert.Null(WorkspaceSettingsCollection.Find(workspaces, Path.Combine(dir, "Third")));
            Assert.False(workspaces.Move(0, true));
            Assert.True(workspaces.Move(0, false));
            Assert.Equal(new[] { second, first }, workspaces);
        }

        [Fact]
        public void UserDefinedNamesFillTheTagsAndKeepToFileNameCharacters()
        {
            var date = new DateTime(2024, 3, 5, 14, 7, 9);

            string name = CustomSettings.CreateUserDefinedMediaFilename("{yyyy}{MM}{dd}-{HH}{mm}{ss}_{num}_{title}_{custom}", 7, date, ".png", "a/b", "c", false);

            Assert.Equal("20240305-140709_7_a_b_c.png", name);
        }

        [Fact]
        public void ATakenNameGetsTheNextFreeNumber()
        {
            string shot = NewFile("shot.png");
            NewFile("shot (2).png");

            Assert.Equal(Path.Combine(dir, "shot (3).png"), CustomSettings.MakeUniqueFilePath(shot));
            Assert.Equal(shot, CustomSettings.MakeUniqueFilePath(shot, shot));
            Assert.Equal(Path.Combine(dir, "new.png"), CustomSettings.MakeUniqueFilePath(Path.Combine(dir, "new.png")));
        }

        // An image with an editable document or a video in Originals is shown as that document or video.
        [Fact]
        public void MediaFilesAreTypedByExtensionAndCompanions()
        {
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
}
