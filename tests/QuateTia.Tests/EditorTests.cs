/*
 * Exercises the image editor against real bitmaps and forms: shapes drawn into an EditableImage,
 * the .presso save and load, crop, rotate, resize, canvas margins, effects, undo history,
 * background removal and document export to GIF, DOCX, PDF and HTML. The constructor makes a
 * temporary folder, points App.Instance at a shared StartupApplication with default settings and
 * installs a usage tracker with tracking off when none exists. Dispose closes any open drawing
 * options and puts back the earlier App.Instance and tracker, then deletes the folder. Helpers
 * make white bitmaps, save PNG files, open an editor on a file and click dialog buttons, while
 * Field and Call reach private members. Tests that change Running.Settings restore the value they
 * changed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ImageEditor;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;
using Xunit;
using static QuateTia.Tests.NonPublic;

namespace QuateTia.Tests
{
    // The image editor: annotate, image operations, background removal
    // without cloud, document editor export. The editor's own tests open a picture in
    // ImageEditorForm and run its handlers (private, reached by reflection) as a click would.
    [CollectionDefinition(nameof(EditorTests), DisableParallelization = true)]
    public class EditorTestsCollection
    {
    }

    // Run alone: these tests set App.Instance, which the whole program reads, and put it back after.
    [Collection(nameof(EditorTests))]
    public class EditorTests : IDisposable
    {
        /// <summary>
        /// Reflection handle on App.Instance; the constructor sets it to Running and Dispose sets
        /// it back to the value captured in previousApp.
        /// </summary>
        private static readonly PropertyInfo AppInstance = typeof(App).GetProperty("Instance");

        /// <summary>
        /// LicenseManager2's non-public static tracker field; writing it installs a tracker without
        /// running LicenseManager2.Init.
        /// </summary>
        private static readonly FieldInfo TrackerField = typeof(LicenseManager2).GetField("internalTracker", BindingFlags.NonPublic | BindingFlags.Static);

        // The running application with the built-in default settings, as on a first start.
        private static readonly StartupApplication Running = new StartupApplication { Settings = CustomSettings.Create(false) };

        /// <summary>
        /// A new folder for each test instance, named with a GUID so that files left by an earlier
        /// run cannot clash with this one.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "qt-editor-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Field initialisers run before the constructor body, so this holds the App.Instance from
        /// before the test replaces it.
        /// </summary>
        private readonly StartupApplication previousApp = App.Instance;

        /// <summary>
        /// Captured before the constructor installs a tracker; it is null when no tracker existed
        /// yet.
        /// </summary>
        private readonly LiveUpdateTracker previousTracker = LicenseManager2.Tracker;

        /// <summary>
        /// xUnit builds a new instance for each test, so this setup runs before every test and
        /// Dispose runs after it.
        /// </summary>
        public EditorTests()
        {
            Directory.CreateDirectory(dir);
            // The editor reads the group policies (AI and OCR entries) when it is built.
            if (Running.Policies == null) Running.Policies = Policies.Load();
            // The shapes and the document export read App.Instance.Settings (the tool styles,
            // DocumentMaximumImageSize). App.Main sets Instance the same way.
            AppInstance.SetValue(null, Running);
            // The editor reports its actions to the usage tracker. LicenseManager2.Init makes it
            // first (tracking off here), then reads the licence, which needs the entry assembly the
            // test host lacks: the tracker is made alone, the licence stays unvalidated.
            if (LicenseManager2.Tracker == null)
            {
                var tracker = new LiveUpdateTracker(CustomSettings.PortableMode, false, "https://stats.vendor.example", "UA-0000000-00", "https://www.vendor.example/binaries/version4.xml", AppInfo.Version, ProxySettings.CreateNewWebRequest, !Policies.NoRoaming) { TrackingEnabled = false };
                // Dispose writes previousTracker back, which is null when this branch ran, so the
                // next test's constructor makes its own tracker again.
                TrackerField.SetValue(null, tracker);
            }
        }

        public void Dispose()
        {
            // A shape drawn in the editor opened its drawing options, which close themselves once
            // the pointer has left them; no pointer moves here.
            DrawableContainer.CloseSettingsForm();
            // The shared App.Instance and tracker go back to what they were before this test, so
            // later tests in the run do not see this one's state.
            AppInstance.SetValue(null, previousApp);
            TrackerField.SetValue(null, previousTracker);
            // A file still held open makes the delete throw IOException; the folder is then left
            // in the temp path rather than failing the test.
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        /// <summary>
        /// Returns a white 32-bit ARGB bitmap, which the caller owns and must dispose.
        /// </summary>
        private static Bitmap White(int width, int height)
        {
            var bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            // A screen capture's resolution (a bitmap made in memory has none under libgdiplus).
            bitmap.SetResolution(96, 96);
            using (Graphics g = Graphics.FromImage(bitmap)) g.Clear(Color.White);
            return bitmap;
        }

        /// <summary>
        /// Writes a solid-colour PNG into the test folder and returns its full path; the bitmap is
        /// disposed before returning, so nothing keeps the file open for the editor or the
        /// exporters.
        /// </summary>
        private string SavePng(string name, int width, int height, Color color)
        {
            string path = Path.Combine(dir, name);
            using (var bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb))
            {
                bitmap.SetResolution(96, 96);
                using (Graphics g = Graphics.FromImage(bitmap)) g.Clear(color);
                bitmap.Save(path, ImageFormat.Png);
            }
            return path;
        }

        /// <summary>
        /// Loose thresholds, so that blended pixels along a red stroke still count as red.
        /// </summary>
        private static bool IsRed(Color c) => c.R > 200 && c.G < 80 && c.B < 80;

        // The editor as the workspace opens it, on a picture of the test folder.
        private ImageEditorForm OpenEditor(string name, int width, int height)
        {
            // OpenImageFile returns false when the file cannot be read, so the test stops here
            // rather than running handlers on an empty editor.
            var editor = new ImageEditorForm();
            Assert.True(editor.OpenImageFile(SavePng(name, width, height, Color.White)));
            return editor;
        }

        // Runs a modal dialog and clicks one of its buttons once it is shown; a dialog that the
        // button leaves open is closed with Abort.
        private static DialogResult ClickInDialog(Form dialog, Func<Button> button)
        {
            // The click is posted with BeginInvoke so it runs once Shown has finished, inside the
            // dialog's own modal loop; without the second post a button that leaves the dialog
            // open would block ShowDialog and hang the test.
            dialog.Shown += (s, e) => dialog.BeginInvoke(new Action(() =>
            {
                button().PerformClick();
                dialog.BeginInvoke(new Action(() => { if (dialog.Visible && dialog.DialogResult == DialogResult.None) dialog.DialogResult = DialogResult.Abort; }));
            }));
            return dialog.ShowDialog();
        }

        /// <summary>
        /// Builds a red rectangle with thickness 4, no shadow and no blur, so pixel checks depend
        /// only on its bounds and its filling.
        /// </summary>
        private static DrawableContainer Shape(DrawingCanvas canvas, Rectangle bounds, float filling)
        {
            DrawableContainer rect = DrawableContainerType.Rectangle.Create(canvas);
            rect.Left = bounds.Left; rect.Top = bounds.Top; rect.Width = bounds.Width; rect.Height = bounds.Height;
            rect.DrawSettings.ForeColor = Color.Red;
            rect.DrawSettings.Thickness = 4;
            rect.DrawSettings.ShadowLevel = 0;
            rect.DrawSettings.Transparency = 1;
            rect.DrawSettings.BlurFilling = 0;
            rect.DrawSettings.Filling = filling;
            return rect;
        }

        #region annotate

        /// <summary>
        /// The shape is drawn into a new bitmap at its own coordinates, and the source picture is
        /// left as it was.
        /// </summary>
        [Fact]
        public void ARectangleIsDrawnIntoTheImageWhereItWasPlaced()
        {
            using (Bitmap source = White(120, 80))
            using (var canvas = new DrawingCanvas { Image = source })
            using (var image = new EditableImage(source))
            {
                // Filling 0.5: outline only.
                image.Containers.Add(Shape(canvas, new Rectangle(20, 20, 60, 40), 0.5f));

                using (Bitmap result = image.GetImageWithElements())
                {
                    // With the rectangle at 20..80 by 20..60, (20, 40) lies on the left edge and
                    // (50, 60) on the bottom edge; (50, 40) is inside the outline, and (5, 5) is
                    // outside the shape.
                    Assert.True(IsRed(result.GetPixel(20, 40)), "left edge");
                    Assert.True(IsRed(result.GetPixel(50, 60)), "bottom edge");
                    Assert.Equal(Color.White.ToArgb(), result.GetPixel(50, 40).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), result.GetPixel(5, 5).ToArgb());
                    // The source stays white: GetImageWithElements draws into another bitmap, not
                    // into the picture.
                    Assert.Equal(Color.White.ToArgb(), source.GetPixel(20, 40).ToArgb());
                }
            }
        }

        [Fact]
        public void AFilledRectangleDimsEverythingOutsideIt()
        {
            using (Bitmap source = White(120, 80))
            using (var canvas = new DrawingCanvas { Image = source })
            using (var image = new EditableImage(source))
            {
                // Filling above 0.5 makes the shape a hole in a tinted picture.
                DrawableContainer hole = Shape(canvas, new Rectangle(20, 20, 60, 40), 1f);
                // Black as the fill colour makes the tint outside the hole darken the white, which
                // a brightness below 0.5 then detects.
                hole.DrawSettings.ForeColor = Color.Black;
                image.Containers.Add(hole);

                using (Bitmap result = image.GetImageWithElements())
                {
                    Assert.True(result.GetPixel(5, 5).GetBrightness() < 0.5f, "outside is dimmed");
                    Assert.Equal(Color.White.ToArgb(), result.GetPixel(50, 40).ToArgb());
                }
            }
        }

        [Fact]
        public void ThePressoFileKeepsTheElementsAndThePicture()
        {
            string presso = Path.Combine(dir, "shot.presso");
            using (Bitmap source = White(120, 80))
            using (var canvas = new DrawingCanvas { Image = source })
            {
                Bitmap expected;
                using (var image = new EditableImage(source))
                {
                    image.Containers.Add(Shape(canvas, new Rectangle(20, 20, 60, 40), 0.5f));
                    DrawableContainer line = DrawableContainerType.Line.Create(canvas);
                    line.Left = 10; line.Top = 70; line.Width = 100; line.Height = 0;
                    image.Containers.Add(line);
                    // A crop frame is an editing state, not an element: it is not saved.
                    image.Containers.Add(new CropContainer(canvas, CropType.Region));
                    // Set by hand so that its saving is checked; only the rectangle and the line
                    // are expected back, in that order, without the crop frame.
                    image.ContainerCounter = 2;
                    image.Save(presso);
                    // Rendered before the EditableImage is disposed, so the reloaded image can be
                    // compared with it pixel by pixel.
                    expected = image.GetImageWithElements();
                }

                using (expected)
                using (EditableImage loaded = EditableImage.Load(presso, canvas))
                {
                    Assert.Equal(new[] { DrawableContainerType.Rectangle, DrawableContainerType.Line }, loaded.Containers.Select(c => c.ContainerType).ToArray());
                    Assert.Equal(new Rectangle(20, 20, 60, 40), loaded.Containers[0].Rect);
                    Assert.Equal(Color.Red.ToArgb(), loaded.Containers[0].DrawSettings.ForeColor.ToArgb());
                    Assert.Equal(2, loaded.ContainerCounter);
                    // The picture under the elements comes back at its own 120 x 80 size.
                    Assert.Equal(source.Size, loaded.ImageWithoutElement.Size);
                    using (Bitmap again = loaded.GetImageWithElements())
                    {
                        // A difference of 0 means the reloaded shapes render exactly as the saved
                        // ones did.
                        Assert.Equal(0, ImageEffects.CompareImagesDiff(expected, again));
                    }
                }
            }
            // A missing file gives null rather than an exception, even with no canvas.
            Assert.Null(EditableImage.Load(Path.Combine(dir, "none.presso"), null));
        }

        [Fact]
        public void EveryToolOfTheFactoryMakesItsOwnShape()
        {
            using (var canvas = new DrawingCanvas { Image = new Bitmap(40, 40) })
            {
                var tools = new[]
                {
                    DrawableContainerType.Ellipse, DrawableContainerType.Line, DrawableContainerType.Num,
                    DrawableContainerType.Rectangle, DrawableContainerType.Bubble, DrawableContainerType.Text,
                    DrawableContainerType.Highlighter, DrawableContainerType.MagnifyingGlass, DrawableContainerType.Brace,
                    DrawableContainerType.FreeHand, DrawableContainerType.Polygon, DrawableContainerType.Blur,
                };
                // Each tool listed must round-trip: the shape the factory makes reports the same
                // ContainerType it was made from.
                foreach (DrawableContainerType tool in tools)
                {
                    Assert.Equal(tool, tool.Create(canvas).ContainerType);
                }
                // The crop frame is made by the crop button itself, never by the factory.
                Assert.Throws<NotImplementedException>(() => DrawableContainerType.Crop.Create(canvas));
            }
        }

        [Fact]
        public void NumberingClicksLeaveMarkersOneAndTwo()
        {
            using (ImageEditorForm editor = OpenEditor("num.png", 200, 120))
            {
                // Checking the toolbar button selects the numbering tool, so the mouse presses
                // below place numbered markers.
                Field<XButton>(editor, "btnNumbering").Checked = true;
                // A click is a press without a drag: the editor finishes the marker at once.
                Call(editor, "DrawableCtrl_MouseDown", editor, new MouseEventArgs(MouseButtons.Left, 1, 40, 40, 0));
                Call(editor, "DrawableCtrl_MouseDown", editor, new MouseEventArgs(MouseButtons.Left, 1, 120, 60, 0));

                // The markers are numbered in click order from 1, each has a size, and the first
                // one's rectangle covers its click point at (40, 40).
                NumContainer[] markers = Field<List<DrawableContainer>>(editor, "containers").OfType<NumContainer>().ToArray();
                Assert.Equal(new[] { 1, 2 }, markers.Select(m => m.NumericValue).ToArray());
                Assert.All(markers, m => Assert.True(m.Width > 0 && m.Height > 0));
                Assert.True(markers[0].Rect.Contains(40, 40), markers[0].Rect.ToString());
            }
        }

        [Fact]
        public void CopiedShapesArePastedAsNewShapes()
        {
            using (ImageEditorForm editor = OpenEditor("copy.png", 200, 120))
            {
                // The editor's live private list and canvas: shapes added here are the editor's
                // own, and Count follows every later paste, undo and redo.
                var containers = Field<List<DrawableContainer>>(editor, "containers");
                var canvas = Field<DrawingCanvas>(editor, "drawableCtrl");
                containers.Add(Shape(canvas, new Rectangle(10, 10, 30, 20), 0.5f));
                containers.Add(Shape(canvas, new Rectangle(60, 50, 30, 20), 0.5f));

                // One shape, then both: each copy is pasted as that many new shapes.
                Call(editor, "SetSelection", (object)new[] { containers[0] });
                Call(editor, "CopySelectedElements");
                Call(editor, "Paste");
                // Two shapes plus one pasted copy gives 3, and the same count after an undo and a
                // redo shows the redo restored the pasted shape.
                Assert.Equal(3, containers.Count);
                // The restore point holds the pasted shape: undo takes it away, redo brings it back.
                Call(editor, "UndoLastAction");
                Call(editor, "RedoLastAction");
                Assert.Equal(3, containers.Count);

                Call(editor, "SetSelection", (object)containers.Take(2).ToArray());
                Call(editor, "CopySelectedElements");
                Call(editor, "Paste");
                // Three shapes plus two pasted copies gives 5, and the last copy keeps the 30 x 20
                // size of its source.
                Assert.Equal(5, containers.Count);
                Assert.Equal(new Size(30, 20), containers[4].Rect.Size);
            }
        }

        [Fact]
        public void AStampIsItsOwnUndoStep()
        {
            using (ImageEditorForm editor = OpenEditor("stamp.png", 200, 120))
            {
                var containers = Field<List<DrawableContainer>>(editor, "containers");
                // A 20 x 20 white picture becomes the stamp that the image tool places.
                editor.SetOrReplaceStamp(White(20, 20));
                Field<XButton>(editor, "btnImage").Checked = true;
                // A click places the stamp; the live overlay moves on to a copy of it.
                Call(editor, "DrawableCtrl_MouseDown", editor, new MouseEventArgs(MouseButtons.Left, 1, 50, 50, 0));
                // After one click there are two entries: the placed stamp and the live overlay
                // copy that follows the pointer.
                Assert.Equal(2, containers.Count);

                Call(editor, "SetSelection", (object)new[] { containers[0] });
                Call(editor, "CopySelectedElements");
                Call(editor, "Paste");
                // Undo of the paste keeps the stamp; the next undo takes it away.
                Call(editor, "UndoLastAction");
                // Undoing the paste leaves the stamp and its overlay; undoing the stamp then
                // empties the list, the overlay included.
                Assert.Equal(2, containers.Count);
                Call(editor, "UndoLastAction");
                Assert.Empty(containers);
            }
        }

        [Fact]
        public void TheDrawingOptionsOpenBesideTheEditor()
        {
            using (ImageEditorForm editor = OpenEditor("options.png", 200, 120))
            {
                editor.Show();
                // Bounds set after Show: the editor's right edge is at 100 + 600 = 700, its top at
                // 50 and its height 500.
                editor.Bounds = new Rectangle(100, 50, 600, 500);
                DrawableContainer rect = Shape(Field<DrawingCanvas>(editor, "drawableCtrl"), new Rectangle(10, 10, 30, 20), 0.5f);
                rect.ShowSettingsForm(false);
                // The open options form is read from the non-public static field where
                // DrawableContainer keeps it.
                var options = (Form)typeof(DrawableContainer).GetField("openSettingsForm", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                // The options sit against the editor's right edge at x = 700, centred on its
                // height: y = 50 + (500 - options height) / 2.
                Assert.Equal(new Point(700, 50 + (500 - options.Height) / 2), options.Location);
            }
        }

        [Fact]
        public void APolygonStartsAtItsFirstClick()
        {
            using (var canvas = new DrawingCanvas { Image = new Bitmap(100, 100) })
            {
                // As the editor runs it: a click, the mouse moving on, a second click, a right click.
                var polygon = (PolygonContainer)DrawableContainerType.Polygon.Create(canvas);
                // MovePoint only previews (50, 20); the bounds span the two added points (10, 10)
                // and (60, 60), giving 50 x 50 from (10, 10).
                polygon.AddPoint(new Point(10, 10));
                polygon.MovePoint(new Point(50, 20));
                polygon.AddPoint(new Point(60, 60));
                polygon.StopPoint(false);
                Assert.Equal(new Rectangle(10, 10, 50, 50), polygon.Rect);
            }
        }

        [Fact]
        public void TheBubbleTextIsTypedOverTheBubble()
        {
            using (var canvas = new DrawingCanvas { Image = new Bitmap(200, 200) })
            {
                DrawableContainer bubble = DrawableContainerType.Bubble.Create(canvas);
                bubble.Left = 100; bubble.Top = 50; bubble.Width = 60; bubble.Height = 30;
                // A double click (or the end of its drawing) opens the text box.
                bubble.OnDoubleClick();
                // The private text box takes exactly the bubble's own bounds, 100, 50, 60, 30.
                var box = Field<TextBox>(bubble, "txtText");
                Assert.Equal(new Rectangle(100, 50, 60, 30), box.Bounds);
            }
        }

        [Fact]
        public void TheTitleTypedInThePropertiesIsSaved()
        {
            // Kept so the shared setting can be put back after SetPropertiesVisible has changed
            // it.
            bool shown = Running.Settings.EditorShowProperties;
            using (ImageEditorForm editor = OpenEditor("title.png", 80, 40))
            {
                editor.Show();
                Call(editor, "SetPropertiesVisible", true);
                var panel = Field<TopPropertiesPanel>(editor, "propertiesTopUserControl");
                // Title is a non-public property of the panel, set by reflection as typing into it
                // would set it.
                panel.GetType().GetProperty("Title", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(panel, "A title");
                // Copy & Exit hides the panels, then saves.
                Call(editor, "SetPropertiesVisible", false);
                // The save writes to the opened title.png, whose metadata is then read back from
                // that file.
                Call(editor, "SaveEditableImage", true);
            }
            Running.Settings.EditorShowProperties = shown;
            // Loading the PNG with no canvas still yields its metadata.
            using (EditableImage saved = EditableImage.Load(Path.Combine(dir, "title.png"), null))
            {
                Assert.Equal("A title", saved.Metadata.Title);
            }
        }

        // A save while the description box is still open takes the typed text.
        [Fact]
        public void TheDescriptionStillBeingTypedIsSaved()
        {
            bool shown = Running.Settings.EditorShowProperties;
            using (ImageEditorForm editor = OpenEditor("description.png", 80, 40))
            {
                editor.Show();
                Call(editor, "SetPropertiesVisible", true);
                var description = Field<XLabelText>(Field<TopPropertiesPanel>(editor, "propertiesTopUserControl"), "lblDescriptionAbove");
                // The box is left open, its text typed but not confirmed, when the save runs.
                description.ShowTextBox(true);
                description.TextBox.Text = "A description";
                Call(editor, "SaveEditableImage", true);
            }
            Running.Settings.EditorShowProperties = shown;
            using (EditableImage saved = EditableImage.Load(Path.Combine(dir, "description.png"), null))
            {
                Assert.Equal("A description", saved.Metadata.DescriptionAbove);
            }
        }

        [Fact]
        public void TheMagnifyingGlassShowsThePictureUnderIt()
        {
            using (Bitmap source = White(120, 80))
            using (var canvas = new DrawingCanvas { Image = source })
            using (var image = new EditableImage(source))
            {
                // The left half, x 0..60, is blue, and the lens at 10..50 by 20..60 has its centre
                // (30, 40) over that blue.
                using (Graphics g = Graphics.FromImage(source)) g.FillRectangle(Brushes.Blue, 0, 0, 60, 80);
                var lens = (MagnifyingGlassContainer)DrawableContainerType.MagnifyingGlass.Create(canvas);
                lens.Left = 10; lens.Top = 20; lens.Width = 40; lens.Height = 40;
                lens.InitContent(false);
                image.Containers.Add(lens);

                using (Bitmap result = image.GetImageWithElements())
                {
                    // The lens centre shows the blue it magnifies, not its white fill.
                    Assert.Equal(Color.Blue.ToArgb(), result.GetPixel(30, 40).ToArgb());
                }
            }
        }

        [Fact]
        public void APartialRepaintDrawsTheShapesInItsArea()
        {
            using (Bitmap source = White(120, 80))
            using (var canvas = new DrawingCanvas { Image = source })
            using (var image = new EditableImage(source))
            {
                image.Containers.Add(Shape(canvas, new Rectangle(20, 20, 60, 40), 0.5f));
                Bitmap shown = null;
                // The first call fills shown, which starts as null, with the whole image and its
                // shapes.
                image.GetImageWithElements(image.Containers, ref shown);
                // As the canvas repaints a region uncovered by a closed dialog.
                var region = new Rectangle(10, 10, 100, 60);
                // The second call redraws only that region into the same bitmap; the rectangle's
                // left edge at x = 20 lies inside 10..110, so it must still be red.
                image.GetImageWithElements(image.Containers, ref shown, region, region, false, false);
                using (shown)
                {
                    Assert.True(IsRed(shown.GetPixel(20, 40)), "left edge");
                }
            }
        }

        #endregion

        #region image operations

        [Fact]
        public void CropKeepsTheRegionAndShiftsTheShapes()
        {
            using (Bitmap source = White(200, 100))
            using (var canvas = new DrawingCanvas { Image = source })
            {
                source.SetPixel(60, 30, Color.Red);
                // As CropImage: the picture is cut out and every shape moves by the crop origin.
                using (Bitmap cropped = ImageHelper.Clone(source, new Rectangle(50, 20, 100, 50), "CropImage"))
                {
                    Assert.Equal(new Size(100, 50), cropped.Size);
                    Assert.True(IsRed(cropped.GetPixel(10, 10)));
                }
                DrawableContainer rect = Shape(canvas, new Rectangle(70, 40, 20, 10), 0.5f);
                // Moving by minus the origin takes (70, 40) to (20, 20) and keeps the 20 x 10
                // size.
                rect.Translate(-50, -20);
                Assert.Equal(new Rectangle(20, 20, 20, 10), rect.Rect);

                // A region partly outside is cut to the picture; one wholly outside gives nothing.
                using (Bitmap edge = ImageHelper.Clone(source, new Rectangle(150, 50, 100, 100), "CropImage"))
                {
                    // The region 150..250 by 50..150 on a 200 x 100 picture keeps 150..200 by
                    // 50..100, which is 50 x 50.
                    Assert.Equal(new Size(50, 50), edge.Size);
                }
                // With no overlap at all, Clone returns null rather than an empty bitmap.
                Assert.Null(ImageHelper.Clone(source, new Rectangle(300, 300, 10, 10), "CropImage"));
            }
        }

        // A strip cut out from the picture into the canvas margin below it leaves the rest of the
        // margin under the picture.
        [Fact]
        public void ACutOutIntoTheBottomMarginKeepsTheRestOfIt()
        {
            using (ImageEditorForm editor = OpenEditor("cut.png", 100, 100))
            {
                // A 20-pixel margin below the 100 x 100 picture, given as canvas (0, 0, 0, 20).
                editor.UpdateCanvas(0, 0, 0, 20, true, false);
                // The cut from 90 to 110 takes 10 rows of picture and 10 of margin; the image
                // stays 100 x 100 and the margin left is 20 - 10 = 10.
                editor.CutOutImageVertical(90, 110);
                Assert.Equal(new Size(100, 100), editor.CurrentImage.Size);
                Assert.Equal(new Rectangle(0, 0, 0, 10), Field<Rectangle>(editor, "canvas"));
            }
        }

        [Fact]
        public void RotateTurnsThePictureAQuarter()
        {
            using (Bitmap source = White(80, 40))
            {
                // The editor's rotations: +90 (right) and -90 (left) degrees, transparent fill. The
                // left half of the picture turns to the top (right) or to the bottom (left).
                using (Graphics g = Graphics.FromImage(source)) g.FillRectangle(Brushes.Red, 0, 0, 40, 40);
                // A quarter turn swaps width and height, so 80 x 40 becomes 40 x 80 either way.
                using (Bitmap right = ImageHelper.RotateCenter(source, 90, Color.Transparent))
                using (Bitmap left = ImageHelper.RotateCenter(source, -90, Color.Transparent))
                {
                    Assert.Equal(new Size(40, 80), right.Size);
                    Assert.Equal(new Size(40, 80), left.Size);
                    // The red square is near the top after the right turn and near the bottom
                    // after the left one; (20, 70) of the right turn shows the old white half.
                    Assert.True(IsRed(right.GetPixel(20, 10)) && IsRed(left.GetPixel(20, 70)), "left half turned");
                    Assert.Equal(Color.White.ToArgb(), right.GetPixel(20, 70).ToArgb());
                }
            }
        }

        [Fact]
        public void ShapesFollowAResizeAndACanvasMargin()
        {
            using (var canvas = new DrawingCanvas { Image = new Bitmap(40, 40) })
            {
                DrawableContainer rect = Shape(canvas, new Rectangle(10, 20, 30, 40), 0.5f);
                // BtnResize_Click: scale by the ratios, shifted by the new canvas offsets.
                rect.ResizeAll(5, 7, 2.0, 0.5);
                Assert.Equal(new Rectangle(25, 17, 60, 20), rect.Rect);
            }
        }

        [Fact]
        public void ABlurIsPickedWhereItShowsOnAZoomedCanvas()
        {
            using (var canvas = new DrawingCanvas { Image = new Bitmap(40, 40), Zoom = 200 })
            {
                DrawableContainer blur = DrawableContainerType.Blur.Create(canvas);
                blur.Left = 10; blur.Top = 10; blur.Width = 20; blur.Height = 20;
                // At 200 % the click at (50, 50) falls on the picture's (25, 25), (70, 50) on (35, 25).
                Assert.True(blur.Selectable(new Point(50, 50)));
                // The picture point (25, 25) lies inside the blur's 10..30 square, and (35, 25)
                // lies outside it.
                Assert.False(blur.Selectable(new Point(70, 50)));
            }
        }

        [Fact]
        public void TheBorderAndShadowEffectsFrameThePicture()
        {
            using (Bitmap source = White(100, 60))
            {
                // Every effect but the border is off, so only the border changes the pixels, and
                // the size stays the same.
                var settings = new EffectsSettings
                {
                    BackColor = Color.Transparent,
                    BorderColor = Color.Blue,
                    BorderWidth = 6,
                    BorderRadius = 0,
                    ShadowLevel = 0,
                    Reflection = 0,
                    RotationAngle = 0,
                    GrayScale = false,
                };
                // The border is drawn over the picture's edge, keeping its size.
                using (Bitmap framed = ImageHelper.ApplyEffects(ImageHelper.Clone(source, "test"), settings))
                {
                    Assert.Equal(source.Size, framed.Size);
                    // x = 2 falls inside the 6-pixel border on the left, while the centre keeps
                    // the picture's white.
                    Assert.Equal(Color.Blue.ToArgb(), framed.GetPixel(2, 30).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), framed.GetPixel(50, 30).ToArgb());
                }

                // A shadow adds 15 pixels round the picture, or only right and bottom.
                settings.BorderWidth = 0;
                settings.ShadowLevel = 1;
                using (Bitmap shadowed = ImageHelper.ApplyEffects(ImageHelper.Clone(source, "test"), settings))
                {
                    // 15 pixels on each side: 100 + 30 = 130 wide and 60 + 30 = 90 high.
                    Assert.Equal(new Size(130, 90), shadowed.Size);
                    // Alpha rises from the outer corner (1, 1) towards the picture's edge at x =
                    // 14.
                    Assert.True(shadowed.GetPixel(1, 1).A < shadowed.GetPixel(14, 30).A, "shadow fades outwards");
                }
                // Shadow on the right and bottom only: 100 + 15 = 115 by 60 + 15 = 75, and the
                // top-left pixel is still the picture's white.
                settings.ShadowOnlyOnTheTightAndBottomSides = true;
                using (Bitmap shadowed = ImageHelper.ApplyEffects(ImageHelper.Clone(source, "test"), settings))
                {
                    Assert.Equal(new Size(115, 75), shadowed.Size);
                    Assert.Equal(Color.White.ToArgb(), shadowed.GetPixel(0, 0).ToArgb());
                }
            }
        }

        [Fact]
        public void UndoAndRedoWalkTheHistory()
        {
            using (var canvas = new DrawingCanvas { Image = new Bitmap(40, 40) })
            {
                var history = new UndoHistory();
                Bitmap first = White(10, 10);
                Bitmap second = White(20, 20);
                var shapes = new List<DrawableContainer> { Shape(canvas, new Rectangle(1, 1, 5, 5), 0.5f), new CropContainer(canvas, CropType.Region) };
                // Each Push stores a snapshot of an image, its shapes and a canvas rectangle; the
                // crop frame given here is left out, so a single element comes back.
                history.Push(first, shapes, System.Drawing.Rectangle.Empty);
                history.Push(second, new List<DrawableContainer>(), new Rectangle(1, 2, 3, 4));

                // The snapshot holds its own copies: later edits do not reach it.
                shapes[0].Left = 30;
                first.SetPixel(0, 0, Color.Red);

                // Cancel steps back from the second push to the first snapshot; a second Cancel,
                // already at the start, returns null.
                EditSnapshot back = history.Cancel();
                Assert.Equal(new Size(10, 10), back.Image.Size);
                Assert.Equal(Color.White.ToArgb(), back.Image.GetPixel(0, 0).ToArgb());
                Assert.Single(back.Elements);
                // Left is 1, not the 30 set on the live shape afterwards, and the image pixel is
                // still white, so the snapshot was not changed by either edit.
                Assert.Equal(1, back.Elements[0].Left);
                Assert.Null(history.Cancel());

                // Redo moves forward to the second snapshot with its canvas rectangle intact; with
                // nothing after it, the next Redo returns null.
                EditSnapshot forward = history.Redo();
                Assert.Equal(new Rectangle(1, 2, 3, 4), forward.Canvas);
                Assert.Null(history.Redo());

                // A new action after an undo drops what could have been redone.
                history.Cancel();
                history.Push(White(30, 30), new List<DrawableContainer>(), System.Drawing.Rectangle.Empty);
                Assert.Null(history.Redo());
                // A Push after a Cancel drops the redo entry; the new top is the 30 x 30 image,
                // and one Cancel steps back from it to the 10 x 10 one.
                Assert.Equal(new Size(10, 10), history.Cancel().Image.Size);
            }
        }

        [Fact]
        public void AnUndoBeforeTheFirstStepKeepsTheHistoryInStep()
        {
            var history = new UndoHistory();
            // A Cancel on an empty history returns null and does not move the position: after two
            // pushes, one Cancel still returns the first snapshot.
            Assert.Null(history.Cancel());
            history.Push(White(10, 10), new List<DrawableContainer>(), System.Drawing.Rectangle.Empty);
            history.Push(White(20, 20), new List<DrawableContainer>(), System.Drawing.Rectangle.Empty);
            Assert.Equal(new Size(10, 10), history.Cancel().Image.Size);
        }

        [Fact]
        public void ARotationIsUndoneAndRedone()
        {
            using (ImageEditorForm editor = OpenEditor("rotate.png", 80, 40))
            {
                // Rotate(false) turns 80 x 40 into 40 x 80; undo restores the original size, and
                // redo the turned one.
                Call(editor, "Rotate", false);
                Assert.Equal(new Size(40, 80), editor.CurrentImage.Size);
                Call(editor, "UndoLastAction");
                Assert.Equal(new Size(80, 40), editor.CurrentImage.Size);
                Call(editor, "RedoLastAction");
                Assert.Equal(new Size(40, 80), editor.CurrentImage.Size);
            }
        }

        // A file that fails to open leaves the editor on its picture, path and canvas, so a save
        // still goes to the picture's own file.
        [Fact]
        public void AFileThatFailsToOpenKeepsTheOpenPicture()
        {
            string broken = Path.Combine(dir, "broken.png");
            // Text content under a .png name, so the open fails.
            File.WriteAllText(broken, "not a picture");
            using (ImageEditorForm editor = OpenEditor("kept.png", 80, 40))
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // A 10-pixel bottom margin, which must still be there after the failed open.
                editor.UpdateCanvas(0, 0, 0, 10, true, false);
                // The error message is closed as the user would.
                timer.Tick += (s, e) =>
                {
                    // The error box is found by its title, Resources2.Error; until it appears,
                    // each tick simply returns.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Text == Resources2.Error);
                    if (box == null) return;
                    timer.Stop();
                    box.Close();
                };
                timer.Start();
                // OpenImageFile waits on the modal error box, and the timer's ticks run in that
                // box's message loop, which is how it gets closed.
                Assert.False(editor.OpenImageFile(broken));
                Assert.Equal(Path.Combine(dir, "kept.png"), Field<string>(editor, "currentFilePath"));
                Assert.Equal(new Rectangle(0, 0, 0, 10), Field<Rectangle>(editor, "canvas"));
            }
        }

        [Fact]
        public void AFixedCanvasSizeStaysFixed()
        {
            var settings = new CanvasSettings { ResizeMode = CanvasResizeType.Automatic, Anchor = CanvasAnchorType.NW };
            using (var dialog = new CanvasDialog(640, 400, Rectangle.Empty, settings))
            {
                Field<RadioButton>(dialog, "rbFixedSize").Checked = true;
                // Windows raises the unchecked button's CheckedChanged after the checked one's.
                Call(dialog, "OnAutoSizeCheckedChanged", dialog, EventArgs.Empty);
                Field<TextBox>(dialog, "txtWidth").Text = "300";
                // 300 x 200 from a 640 x 400 picture gives a right margin of 300 - 640 = -340 and
                // a bottom margin of 200 - 400 = -200.
                Field<TextBox>(dialog, "txtHeight").Text = "200";

                Assert.Equal(CanvasResizeType.Manual, dialog.Settings.ResizeMode);
                // Margins (left, top, right, bottom) that cut the picture to 300 x 200.
                Assert.Equal(new Rectangle(0, 0, -340, -200), dialog.Canvas);

                // Checking auto size again sets the mode back to Automatic.
                Field<RadioButton>(dialog, "rbAutoSize").Checked = true;
                Assert.Equal(CanvasResizeType.Automatic, dialog.Settings.ResizeMode);
            }
        }

        [Fact]
        public void TheCanvasDialogOpensInTheSavedSizeMode()
        {
            var settings = new CanvasSettings { ResizeMode = CanvasResizeType.Manual, ManualSizeType = CanvasManualSizeType.WidthAndHeight };
            using (var dialog = new CanvasDialog(640, 400, Rectangle.Empty, settings))
            {
                // The constructor selects the radio button that matches the saved ManualSizeType.
                Assert.True(Field<RadioButton>(dialog, "rbWidthAndHeight").Checked);
                Assert.Equal(CanvasManualSizeType.WidthAndHeight, dialog.Settings.ManualSizeType);
            }
        }

        [Fact]
        public void AFixedCanvasSizeAfterAGrowIsTheSizeAsked()
        {
            CanvasSettings previous = Running.Settings.CanvasSettings;
            // The settings path points into the test folder, so any settings write during the
            // dialog lands there; both values are reset at the end.
            Running.Settings.CanvasSettings = new CanvasSettings { ResizeMode = CanvasResizeType.Manual, ManualSizeType = CanvasManualSizeType.WidthAndHeight, Anchor = CanvasAnchorType.NW };
            Running.Settings.FilePath = Path.Combine(dir, "settings.xml");
            using (ImageEditorForm editor = OpenEditor("grown.png", 400, 300))
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // A shape drawn past the bottom edge grew the canvas to 400 x 369.
                editor.UpdateCanvas(0, 0, 0, 69, false, false);
                timer.Tick += (s, e) =>
                {
                    CanvasDialog dialog = Application.OpenForms.OfType<CanvasDialog>().FirstOrDefault();
                    if (dialog == null) return;
                    timer.Stop();
                    // Height 250 is typed and OK clicked; the result must be exactly 400 x 250,
                    // without the 69 grown pixels added on top.
                    Field<TextBox>(dialog, "txtHeight").Text = "250";
                    Field<XButton>(dialog, "btnOk").PerformClick();
                };
                timer.Start();
                // The handler shows the canvas dialog modally, and the timer fills it in from
                // inside that modal loop.
                Call(editor, "BtnCanvas_Click", editor, EventArgs.Empty);
                Assert.Equal(new Size(400, 250), editor.CurrentImage.Size);
            }
            Running.Settings.CanvasSettings = previous;
            Running.Settings.FilePath = null;
        }

        [Fact]
        public void ACanvasMarginMovesTheBubbleWithTheOtherShapes()
        {
            using (ImageEditorForm editor = OpenEditor("bubble.png", 200, 120))
            {
                var containers = Field<List<DrawableContainer>>(editor, "containers");
                var canvas = Field<DrawingCanvas>(editor, "drawableCtrl");
                var bubble = (TextBubbleContainer)DrawableContainerType.Bubble.Create(canvas);
                bubble.Left = 100; bubble.Top = 20; bubble.Width = 60; bubble.Height = 30; bubble.Pic = new Point(90, 80);
                containers.Add(Shape(canvas, new Rectangle(10, 10, 30, 20), 0.5f));
                containers.Add(bubble);
                // A margin of 20 px on the left and 10 on top, as the canvas dialog gives it.
                editor.UpdateCanvas(20, 10, 0, 0, false, false);
                // The rectangle moves from (10, 10) to (30, 20), the bubble body from (100, 20) to
                // (120, 30), and its pointer Pic from (90, 80) to (110, 90).
                Assert.Equal(new Point(30, 20), containers[0].Rect.Location);
                Assert.Equal(new Point(120, 30), bubble.Rect.Location);
                Assert.Equal(new Point(110, 90), bubble.Pic);
            }
        }

        [Fact]
        public void TheAiPromptLabelsReadInFull()
        {
            using (var prompt = new GeminiPromptForm(new string[0], new List<string>(), r => { }, CancellationToken.None, null, Running.Settings))
            {
                foreach (string name in new[] { "lblModels", "lblApiKey", "lnkApiKeyRequest" })
                {
                    var label = Field<Label>(prompt, name);
                    // Each label must start inside its parent and be at least as wide as its
                    // preferred width, so none of its text is cut off.
                    Assert.True(label.Left >= 0 && label.PreferredWidth <= label.Width, name + " " + label.Bounds + " " + label.PreferredWidth);
                }
            }
        }

        [Fact]
        public void BorderEffectsCloseWithCancel()
        {
            using (Bitmap source = White(60, 40))
            using (var dialog = new BorderEffectsForm(source, new EffectsSettings()))
            {
                // Cancel ends ShowDialog by itself; if it left the dialog open, the Abort from
                // ClickInDialog would fail this check.
                Assert.Equal(DialogResult.Cancel, ClickInDialog(dialog, () => Field<XButton>(dialog, "btnCancel")));
            }
        }

        [Fact]
        public void TheBorderEffectsPreviewExtendsTheBackgroundAsOkSavesIt()
        {
            var settings = new EffectsSettings { BackColor = Color.Empty, BorderWidth = 0, BorderRadius = 0, ShadowLevel = 1, ShadowOnlyOnTheTightAndBottomSides = true, Reflection = 0, RotationAngle = 0 };
            using (Bitmap source = White(100, 60))
            using (var dialog = new BorderEffectsForm(source, settings))
            {
                // The load handler is called directly because the form is never shown; the preview
                // is read only after it has run.
                Call(dialog, "EffectsForm_Load", dialog, EventArgs.Empty);
                // The shadow's corner beyond the picture takes the picture's own white background.
                var preview = (Bitmap)Field<XPictureBox>(dialog, "preview").Image;
                // With BackColor Empty, this corner pixel must come out white, not transparent.
                Assert.Equal(Color.White.ToArgb(), preview.GetPixel(preview.Width - 1, 0).ToArgb());
            }
        }

        [Fact]
        public void TheToolbarStaysInsideTheEditorOnEitherSide()
        {
            // Kept so the toolbar side can be put back after the two toggles below.
            bool toTheRight = Running.Settings.EditorToolbarToTheRight;
            using (ImageEditorForm editor = OpenEditor("toolbar.png", 200, 120))
            {
                // Each control must be a direct child of the editor and lie wholly inside its
                // client area.
                foreach (string name in new[] { "btnSaveAs", "btnPrint", "btnProperties", "btnPreviousImage", "btnNextImage", "trkZoom" })
                {
                    var button = Field<Control>(editor, name);
                    Assert.Same(editor, button.Parent);
                    Assert.True(editor.ClientRectangle.Contains(button.Bounds), name + " " + button.Bounds);
                }

                var strip = Field<Panel>(editor, "pnlToolbar");
                var picture = Field<Panel>(editor, "panelPicture");
                // Two toggles check both layouts in turn; each time the strip must not overlap the
                // picture and must sit on the side the setting names.
                for (int i = 0; i < 2; i++)
                {
                    Call(editor, "TsDisplayToTheRight_Click", editor, EventArgs.Empty);
                    Assert.False(strip.Bounds.IntersectsWith(picture.Bounds), strip.Bounds + " / " + picture.Bounds);
                    Assert.Equal(Running.Settings.EditorToolbarToTheRight, strip.Left > picture.Left);
                }
            }
            Running.Settings.EditorToolbarToTheRight = toTheRight;
        }

        #endregion

        #region background removal without cloud or AI

        [Fact]
        public void BackgroundRemovalFallsBackToColourWhenNoModelRuns()
        {
            using (Bitmap source = White(40, 40))
            {
                using (Graphics g = Graphics.FromImage(source)) g.FillRectangle(Brushes.Red, 10, 10, 20, 20);

                // The editor's default entry: AI allowed, but no model can run here.
                using (Bitmap result = BackgroundRemover.RemoveBackgroundAsync(source, false, true, CancellationToken.None).Result)
                {
                    Assert.Equal(0, result.GetPixel(2, 2).A);
                    Assert.Equal(Color.Red.ToArgb(), result.GetPixel(20, 20).ToArgb());
                }

                // A model chosen explicitly is not replaced: the removal reports it is not available.
                var error = Assert.ThrowsAny<Exception>(() => BackgroundRemover.RemoveBackgroundWithModelAsync(source, false, true, BackgroundModel.SmallModel, null, null, CancellationToken.None).GetAwaiter().GetResult());
                Assert.True(error is InvalidDataException || error is InvalidOperationException || error is PlatformNotSupportedException, error.ToString());
            }
        }

        [Fact]
        public void CopyAllCopiesTheTextAndCloses()
        {
            // The \n in the text comes back from the clipboard as \r\n.
            using (var dialog = new CopyTextForm("first line\nsecond line"))
            {
                Assert.Equal(DialogResult.OK, ClickInDialog(dialog, () => Field<XButton>(dialog, "btnCopyAll")));
                Assert.Equal("first line\r\nsecond line", System.Windows.Forms.Clipboard.GetText());
            }
        }

        #endregion

        #region document editor

        [Fact]
        public void ImagesCombineIntoAnAnimatedGifWithOneFramePerImage()
        {
            // Sizes 60 x 40, 30 x 80 and 50 x 50: the largest width is 60 and the largest height
            // 80.
            string[] files = { SavePng("a.png", 60, 40, Color.Red), SavePng("b.png", 30, 80, Color.Green), SavePng("c.png", 50, 50, Color.Blue) };
            string gif = Path.Combine(dir, "doc.gif");

            Assert.True(MediaHelper.SaveToDocument(null, new EditableDocument(files) { DelayBetweenFrames = 1 }, gif));

            using (Image image = Image.FromFile(gif))
            {
                // Frames take the largest width and height; unlicensed output ends with a banner frame.
                Assert.Equal(new Size(60, 80), image.Size);
                int banner = LicenseManager2.ValidLicense ? 0 : 1;
                // Three image frames, plus one banner frame when no valid licence is present.
                Assert.Equal(files.Length + banner, image.GetFrameCount(FrameDimension.Time));
            }
        }

        [Fact]
        public void ImagesCombineIntoDocxPdfAndHtml()
        {
            string[] files = { SavePng("a.png", 60, 40, Color.Red), SavePng("b.png", 30, 80, Color.Green) };
            var document = new EditableDocument(files) { Title = "Editor test title" };
            // Unlicensed documents carry the logo in the footer as one more picture.
            int pictures = files.Length + (LicenseManager2.ValidLicense ? 0 : 1);

            string docx = Path.Combine(dir, "doc.docx");
            Assert.True(MediaHelper.SaveToDocument(null, document, docx));
            // A DOCX file is a zip archive: its bytes start with PK and its entry names are stored
            // as plain ASCII, so they can be matched without unzipping.
            string zip = Encoding.ASCII.GetString(File.ReadAllBytes(docx));
            Assert.StartsWith("PK", zip);
            Assert.Contains("word/document.xml", zip);
            // Distinct names are counted, since a zip lists each entry name in both its local
            // header and its central directory.
            Assert.Equal(pictures, Regex.Matches(zip, @"word/media/image\d+\.(png|jpe?g|gif|bmp)").Cast<Match>().Select(m => m.Value).Distinct().Count());

            string pdf = Path.Combine(dir, "doc.pdf");
            Assert.True(MediaHelper.SaveToDocument(null, document, pdf));
            string pdfText = Encoding.ASCII.GetString(File.ReadAllBytes(pdf));
            Assert.StartsWith("%PDF", pdfText);
            // Each embedded picture is counted by its /Subtype /Image marker in the PDF text.
            Assert.Equal(pictures, Regex.Matches(pdfText, "/Subtype /Image").Count);

            string html = Path.Combine(dir, "doc.html");
            Assert.True(MediaHelper.SaveToDocument(null, document, html));
            string htmlText = File.ReadAllText(html);
            Assert.Contains("Editor test title", htmlText);
            Assert.Equal(pictures, Regex.Matches(htmlText, "<img ").Count);

            // The document is kept beside its output, so Edit on it reopens the same images.
            document.Save(html);
            EditableDocument reopened = EditableDocument.Load(html);
            // The reopened document lists the same image paths in the same order.
            Assert.Equal(files, reopened.FilesPaths);
            Assert.Equal("Editor test title", reopened.Title);
        }

        [Fact]
        public void TheDocumentEditorTakesPlainImagesAndClosesWithOk()
        {
            // Images without a .presso beside them, as a new user's captures.
            string[] files = { SavePng("a.png", 60, 40, Color.Red), SavePng("b.png", 30, 80, Color.Green) };
            using (var editor = new DocumentEditorForm(files))
            {
                editor.Show();
                Field<TextBox>(editor, "txtTitle").Text = "Two images";
                // btnPng selects PNG output, and btnOK then hides the form with an OK result
                // although it was shown modelessly.
                Field<XButton>(editor, "btnPng").PerformClick();
                Field<XButton>(editor, "btnOK").PerformClick();

                Assert.False(editor.Visible);
                Assert.Equal(DialogResult.OK, editor.DialogResult);
                Assert.Equal(CustomSettings.DocumentFileType.PNG, editor.OutputFileType);
                Assert.Equal("Two images", editor.EditedDocument.Title);
                Assert.Equal(files, editor.EditedDocument.FilesPaths);
            }
        }

        [Fact]
        public void DocumentExportRefusesBadTargetsBeforeWriting()
        {
            string[] files = { SavePng("a.png", 10, 10, Color.Red) };
            Assert.Throws<DirectoryNotFoundException>(() => MediaHelper.SaveToDocument(null, new EditableDocument(files), Path.Combine(dir, "missing", "doc.pdf")));
            Assert.Throws<NotSupportedException>(() => MediaHelper.SaveToDocument(null, new EditableDocument(files), Path.Combine(dir, "doc.bmp")));
            Assert.False(MediaHelper.SaveToDocument(null, new EditableDocument(new string[0]), Path.Combine(dir, "doc.pdf")));
            // No doc.* file is in the folder, so each of the three refusals came before anything
            // was written.
            Assert.Empty(Directory.GetFiles(dir, "doc.*"));
        }

        #endregion

        #region preset popups

        [Fact]
        public void TheRemoveButtonOfAPresetDropsThatPresetAndALaterClickChoosesItsOwn()
        {
            CustomSettings settings = Running.Settings;
            List<LineSettings> previous = settings.LineSettingsExtraList;
            // Three saved presets with thicknesses 4, 10 and 22; the original list is put back in
            // finally.
            settings.LineSettingsExtraList = new List<LineSettings> { new LineSettings { Thickness = 4 }, new LineSettings { Thickness = 10 }, new LineSettings { Thickness = 22 } };
            try
            {
                using (var editor = new Form())
                {
                    var toolButton = new Button();
                    editor.Controls.Add(toolButton);
                    editor.Show();
                    // The arrow tool's presets popup: the default, then the three saved presets.
                    LineSettingsForm.ShowPopup(toolButton);
                    XContextForm popup = LineSettingsForm.ActiveContextForm;
                    // Index 0 is the default and 1 to 3 the saved presets, so buttons[2] is the
                    // thickness-10 preset.
                    List<Control> buttons = Field<List<Control>>(popup, "controls");
                    Control medium = buttons[2];
                    // The remove button of the first saved preset, as its click runs it.
                    popup.RemoveControl(buttons[1]);
                    // Removing the first saved preset leaves 10 and 22.
                    Assert.Equal(new[] { 10, 22 }, settings.LineSettingsExtraList.Select(line => line.Thickness));
                    // Then the medium one is clicked in the same popup.
                    ((Button)medium).PerformClick();
                    // The button kept from before the removal still picks its own preset: the
                    // current index must point at thickness 10, now at index 0, not at the preset
                    // that moved into its old slot.
                    Assert.Equal(10, settings.LineSettingsExtraList[settings.CurrentLineSettingsIndex].Thickness);
                }
            }
            finally
            {
                settings.LineSettingsExtraList = previous;
                // The index is set to -1 rather than to a value saved before the test.
                settings.CurrentLineSettingsIndex = -1;
            }
        }

        #endregion
    }
}
