/*
 * Exercises the classes a finished capture passes through: the scrolling-capture row matcher, the
 * countdown form, OCR sizing and sensitive-word checks, QR decoding, resizing, effects and saving,
 * file-name templates, settings serialization, the api-pipe image path and the presentation zoom
 * form. xUnit builds a new instance for each test, so each test gets its own temporary folder
 * named from a fresh GUID, and Dispose removes it recursively. Test pictures come from Page, whose
 * rows all differ, so a frame taken further down a page matches the first frame at one offset
 * only. Private members are reached by reflection where the classes offer no public path to them.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ImageEditor;
using QuateTia.Screenpresso;
using QuateTia.ScreenpressoCapture;
using Xunit;

namespace QuateTia.Tests
{
    // Capture kinds through the classes CaptureWorkflow hands a capture to.
    // The screenshot itself needs App.Instance.Settings and PresentationCore
    // (CaptureEngine, ScreenCapture2 through HdrImage), which Mono lacks.
    public class CaptureTests : IDisposable
    {
        /// <summary>
        /// Only the path is built here; the folder exists only once a test saves into it.
        /// </summary>
        private readonly string temp = Path.Combine(Path.GetTempPath(), "qt-capture-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // Tests that save nothing never create the folder, and Directory.Delete on a missing
            // folder would throw DirectoryNotFoundException.
            if (Directory.Exists(this.temp))
            {
                Directory.Delete(this.temp, true);
            }
        }

        // A picture whose rows all differ and are not of one colour, as a scrolled page is.
        private static Bitmap Page(int width, int height, int firstRow = 0)
        {
            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppRgb);
            // A capture carries its screen's DPI (ScreenCapture2.SetScreenResolution); libgdiplus gives 0.
            bitmap.SetResolution(96, 96);
            // row is the page row, not the bitmap row, so Page(40, 100, 30) row y equals Page(40,
            // 130) row y + 30, which is what lets the overlap tests compare a merge with one tall
            // page.
            for (int y = 0; y < height; y++)
            {
                int row = firstRow + y;
                for (int x = 0; x < width; x++)
                {
                    // Green depends on the row alone and, with 7 coprime to 256, repeats only
                    // every 256 rows, so any two rows closer than that differ; red and blue also
                    // vary along x, so no row is one colour.
                    bitmap.SetPixel(x, y, Color.FromArgb((x * 5 + row * 3) % 256, (row * 7) % 256, (x * 11 + row) % 256));
                }
            }
            return bitmap;
        }

        #region Scrolling capture

        // The row matcher: frames are handed on as the worker does (ReadRows, then AddFrame).
        private static ScrollingProgressArgs AddFrame(ScrollingCaptureSession session, Bitmap frame)
        {
            // ReadRows is private and static; its result is passed on as object, so the test needs
            // nothing of its type.
            object rows = typeof(ScrollingCaptureSession).GetMethod("ReadRows", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { frame });
            // Any exception thrown inside AddFrame reaches the test wrapped in a
            // TargetInvocationException.
            return (ScrollingProgressArgs)typeof(ScrollingCaptureSession).GetMethod("AddFrame", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(session, new[] { rows });
        }

        [Fact]
        public void OverlappingFramesAreMergedIntoOnePage()
        {
            // A 40x100 region with a maximum height of 1000, far above the 130 rows this merge
            // reaches.
            using (ScrollingCaptureSession session = new ScrollingCaptureSession(new Rectangle(0, 0, 40, 100), 1000, Size.Empty))
            using (Bitmap first = Page(40, 100))
            using (Bitmap second = Page(40, 100, 30))
            using (Bitmap page = Page(40, 130))
            {
                AddFrame(session, first);
                // The second frame starts at page row 30, so its first 70 rows repeat the first
                // frame's last 70 and only 30 rows are new.
                ScrollingProgressArgs progress = AddFrame(session, second);

                // 100 rows from the first frame plus the 30 new ones gives 130.
                Assert.Equal(130, progress.ahsh);
                Assert.Equal(ScrollingStopReason.None, progress.ahsj);
                using (Bitmap merged = session.Finish())
                {
                    Assert.Equal(new Size(40, 130), merged.Size);
                    // Rows 0 and 99 come from the first frame, 100 and 129 from the part only the
                    // second frame adds.
                    foreach (int y in new[] { 0, 99, 100, 129 })
                    {
                        Assert.Equal(page.GetPixel(7, y).ToArgb(), merged.GetPixel(7, y).ToArgb());
                    }
                }
            }
        }

        [Fact]
        public void FrameThatMatchesNothingIsNotMergedAndLosesTrack()
        {
            using (ScrollingCaptureSession session = new ScrollingCaptureSession(new Rectangle(0, 0, 40, 100), 1000, Size.Empty))
            using (Bitmap first = Page(40, 100))
            using (Bitmap unrelated = Page(40, 100, 150))
            {
                AddFrame(session, first);
                ScrollingProgressArgs progress = AddFrame(session, unrelated);

                Assert.Equal(ScrollingStopReason.LostTrack, progress.ahsj);
                // The height stays at 100: the unmatched frame adds nothing.
                Assert.Equal(100, progress.ahsh);
            }
        }

        [Fact]
        public void MergeStopsBeforeTheMaximumHeight()
        {
            // A cap of 110 rows: merging the second frame would give 130, which passes it.
            using (ScrollingCaptureSession session = new ScrollingCaptureSession(new Rectangle(0, 0, 40, 100), 110, Size.Empty))
            using (Bitmap first = Page(40, 100))
            using (Bitmap second = Page(40, 100, 30))
            {
                AddFrame(session, first);
                ScrollingProgressArgs progress = AddFrame(session, second);

                Assert.Equal(ScrollingStopReason.MaxSizeReached, progress.ahsj);
                using (Bitmap merged = session.Finish())
                {
                    // Only the first frame remains; none of the second frame's 30 new rows is
                    // appended.
                    Assert.Equal(100, merged.Height);
                }
            }
        }

        #endregion

        #region Delayed screenshot

        [Fact]
        public void CountdownClosesWithOkWhenItReachesZero()
        {
            Stopwatch watch = Stopwatch.StartNew();
            // A one-second countdown; ShowDialog runs its own message loop until the form sets its
            // result.
            using (CountdownCaptureForm form = new CountdownCaptureForm(1))
            {
                Assert.Equal(DialogResult.OK, form.ShowDialog());
            }
            // 900 rather than 1000 allows for timer granularity; the elapsed time is the failure
            // message.
            Assert.True(watch.ElapsedMilliseconds >= 900, watch.ElapsedMilliseconds.ToString());
        }

        [Fact]
        public void EscapeCancelsTheCountdown()
        {
            // A 30-second countdown, so only the Escape key can end the dialog within the
            // 10-second bound below.
            using (CountdownCaptureForm form = new CountdownCaptureForm(30))
            {
                // OnKeyDown is protected on Control, so reflection raises the key without a real
                // keyboard.
                MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                // BeginInvoke queues the key on the modal loop, so it is handled once ShowDialog
                // is running.
                form.Shown += (sender, e) => form.BeginInvoke(new MethodInvoker(() => onKeyDown.Invoke(form, new object[] { new KeyEventArgs(Keys.Escape) })));
                Stopwatch watch = Stopwatch.StartNew();

                Assert.Equal(DialogResult.Cancel, form.ShowDialog());
                Assert.True(watch.ElapsedMilliseconds < 10000);
            }
        }

        #endregion

        #region OCR

        [Theory]
        [InlineData(100, 50, 400, 200)]      // small: enlarged four times
        [InlineData(1000, 500, 2000, 1000)]  // enlarged twice
        [InlineData(2000, 100, 2000, 100)]   // kept
        [InlineData(5200, 1300, 2600, 650)]  // over the engine limit: shrunk
        public void OcrImageIsScaledWithinTheEngineLimit(int width, int height, int expectedWidth, int expectedHeight)
        {
            // With a limit of 2600: 100x50 times four is 400x200, 1000x500 times two is 2000x1000,
            // 2000x100 is kept, and 5200x1300 is twice the limit in width, so it is halved to
            // 2600x650.
            Assert.Equal(new Size(expectedWidth, expectedHeight), WindowsOcr.ComputeScaledSize(new Size(width, height), 2600));
        }

        /// <summary>
        /// An e-mail address, a 16-digit card-shaped number, an IPv4 address and a key assignment
        /// must match; an ordinary word must not.
        /// </summary>
        [Theory]
        [InlineData("john.doe@example.com", true)]
        [InlineData("4111111111111111", true)]
        [InlineData("192.168.10.1", true)]
        [InlineData("key=sk_abcdefghijklmnopqrstuvwxyz", true)]
        [InlineData("screenshot", false)]
        public void SensitiveWordsAreFoundForBlurring(string word, bool sensitive)
        {
            Assert.Equal(sensitive, WindowsOcr.IsSensitiveText(word));
        }

        #endregion

        #region QR code

        [Fact]
        public void QrCodeInACaptureIsDecoded()
        {
            // ZXing renders a 240x240 QR bitmap that plays the part of a captured region.
            ZXing.BarcodeWriter writer = new ZXing.BarcodeWriter
            {
                Format = ZXing.BarcodeFormat.QR_CODE,
                Options = new ZXing.Common.EncodingOptions { Width = 240, Height = 240 }
            };
            using (Bitmap capture = writer.Write("https://example.org/capture?id=42"))
            {
                Assert.Equal("https://example.org/capture?id=42", QrCodeHelper.ReadQrCode(capture));
            }
        }

        [Fact]
        public void CaptureWithoutQrCodeGivesNull()
        {
            // A gradient page with no code in it: the helper must return null, not throw.
            using (Bitmap capture = Page(300, 300))
            {
                Assert.Null(QrCodeHelper.ReadQrCode(capture));
            }
        }

        #endregion

        #region After-capture processing

        [Fact]
        public void CaptureIsResizedGivenEffectsAndSaved()
        {
            // The Screenshots subfolder does not exist yet, so a successful save shows that
            // SaveToFile creates it.
            string path = Path.Combine(this.temp, "Screenshots", "screenshot_1.jpg");
            using (Bitmap capture = Page(400, 200))
            {
                // Max with 200x200 on 400x200: the width limit gives a scale of 0.5, so 200x100
                // keeps the 2:1 ratio.
                Bitmap resized = ImageHelper.ResizeImage(capture, new ResizeSettings { ResizeType = ResizeType.Max, WidthMax = 200, HeightMax = 200 });
                Assert.Equal(new Size(200, 100), resized.Size);
                using (Bitmap withEffects = ImageHelper.ApplyEffects(resized, new EffectsSettings { GrayScale = true }))
                {
                    // The default shadow adds 15 pixels on each side.
                    Assert.Equal(230, withEffects.Width);
                    // The .jpg extension selects JPEG, checked below by the decoded format.
                    Assert.True(MediaHelper.SaveToFile(withEffects, path, 90, false, false, false, 5));
                }
                // resized is not in a using block, so it is disposed here once the effects copy is
                // done with it.
                resized.Dispose();
            }

            // Decoding from a copy in memory leaves the file unlocked; a Bitmap opened from the
            // path keeps it open, and Dispose could not delete the folder.
            using (Bitmap saved = new Bitmap(new MemoryStream(File.ReadAllBytes(path))))
            {
                Assert.Equal(ImageFormat.Jpeg.Guid, saved.RawFormat.Guid);
                // 115,65 is the middle of the 230x130 result: 200x100 plus 15 pixels of shadow on
                // each side.
                Color centre = saved.GetPixel(115, 65);
                // Grayscale makes R, G and B equal; a tolerance of 10 allows for JPEG error.
                Assert.True(Math.Abs(centre.R - centre.G) < 10 && Math.Abs(centre.G - centre.B) < 10, centre.ToString());
            }
        }

        [Theory]
        [InlineData(ResizeType.Percentage, 50, 50, 100, 50)]
        [InlineData(ResizeType.WidthOnly, 100, 0, 100, 50)]
        [InlineData(ResizeType.HeightOnly, 0, 25, 50, 25)]
        [InlineData(ResizeType.WidthAndHeight, 100, 100, 100, 100)]
        public void ResizeFollowsTheResizeKind(ResizeType type, int width, int height, int expectedWidth, int expectedHeight)
        {
            // One width and height pair feeds every field, so each case sets only what its
            // ResizeType reads. On 200x100: 50 percent is 100x50, width 100 keeps the ratio for
            // 100x50, height 25 gives 50x25, and 100x100 with KeepAspectRatio fits the picture as
            // 100x50 inside a 100x100 canvas.
            ResizeSettings settings = new ResizeSettings
            {
                ResizeType = type,
                Percentage = width,
                WidthOnly = width,
                HeightOnly = height,
                Width = width,
                Height = height,
                KeepAspectRatio = true,
                BackColor = Color.Red
            };
            using (Bitmap capture = Page(200, 100))
            using (Bitmap resized = ImageHelper.ResizeImage(capture, settings))
            {
                Assert.Equal(new Size(expectedWidth, expectedHeight), resized.Size);
                if (type == ResizeType.WidthAndHeight)
                {
                    // Letterboxed: the picture keeps its ratio and the margin takes the back colour.
                    Assert.Equal(Color.Red.ToArgb(), resized.GetPixel(50, 2).ToArgb());
                    // The picture spans rows 25 to 74, so (50,2) lies in the top margin and
                    // (50,50) inside the picture.
                    Assert.NotEqual(Color.Red.ToArgb(), resized.GetPixel(50, 50).ToArgb());
                }
            }
        }

        [Fact]
        public void FileWithoutAnImageExtensionIsSavedAsPng()
        {
            // An unknown extension is kept and .png is appended, so the file is the full name plus
            // .png.
            string path = Path.Combine(this.temp, "screenshot_title.MyApp");
            using (Bitmap capture = Page(20, 10))
            {
                Assert.True(MediaHelper.SaveToFile(capture, path, 90, false, false, false, 5));
            }
            Assert.True(File.Exists(path + ".png"));
        }

        [Fact]
        public void UserDefinedFileNameFillsItsTagsAndReplacesBadCharacters()
        {
            // Tags are filled from the given time and number 3; the slash in the title becomes an
            // underscore, as the expected name shows.
            string name = CustomSettings.CreateUserDefinedMediaFilename("{title}_{yyyy}-{MM}-{dd}_{HH}{mm}{ss}_{num}", 3,
                new DateTime(2026, 12, 15, 22, 5, 9), ".png", "Notes/draft", null, false);

            Assert.Equal("Notes_draft_2026-12-15_220509_3.png", name);
        }

        #endregion

        #region Capture settings exchanged between processes

        [Fact]
        public void CaptureSettingsSurviveTheProtobufRoundTrip()
        {
            CaptureScreenshotSettings settings = new CaptureScreenshotSettings
            {
                Rect = new System.Windows.Rect(10, 20, 300, 200),
                CaptureCursor = false,
                AutoscrollDelay = 75,
                DisableHelp = true
            };

            // A round trip through the serializer that carries settings between processes; a
            // second trip of a default object shows which defaults survive.
            CaptureScreenshotSettings copy = ScreenpressoCaptureSerializer.Deserialize<CaptureScreenshotSettings>(ScreenpressoCaptureSerializer.Serialize(settings));
            CaptureScreenshotSettings defaults = ScreenpressoCaptureSerializer.Deserialize<CaptureScreenshotSettings>(ScreenpressoCaptureSerializer.Serialize(new CaptureScreenshotSettings()));

            Assert.Equal(new System.Windows.Rect(10, 20, 300, 200), copy.Rect);
            Assert.False(copy.CaptureCursor);
            Assert.Equal(75, copy.AutoscrollDelay);
            Assert.True(copy.DisableHelp);
            // An unset Rect stays null after the trip rather than becoming an empty rectangle.
            Assert.Null(defaults.Rect);
            Assert.True(defaults.CaptureCursor);
            // AutoscrollDelayForIE was never set, so 200 is its default carried through.
            Assert.Equal(200, defaults.AutoscrollDelayForIE);
        }

        #endregion

        #region The browser extension's capture (api pipe)

        // The PNG of an api request becomes a bitmap that libgdiplus gives no resolution (0); it is then
        // composed with its elements (EditableImage, as after a capture), copied to another pixel format
        // (ImageHelper.Clone, as for a JPG/BMP clipboard) and resized (as the editor's tool previews).
        [Fact]
        public void AnApiRequestImageIsComposedAndCopied()
        {
            byte[] png;
            // Encodes a page as PNG bytes, the form an api request carries.
            using (Bitmap page = Page(40, 30))
            using (MemoryStream stream = new MemoryStream())
            {
                page.Save(stream, ImageFormat.Png);
                png = stream.ToArray();
            }
            ApiRequest request;
            // Serialize, then TryDeserialize, as the pipe does; request receives the rebuilt copy.
            Assert.True(ApiRequest.TryDeserialize(new ApiRequest { Png = png, Url = "https://example.org/" }.Serialize(), out request));

            using (Bitmap image = request.GetImage())
            {
                EditableImage editable = new EditableImage(image);
                Bitmap composed = null;
                // An empty element list, so only the base image is drawn; composed receives a new
                // bitmap that the test then owns and disposes.
                editable.GetImageWithElements(new System.Collections.Generic.List<DrawableContainer>(), ref composed);
                using (composed)
                using (Bitmap copy = ImageHelper.Clone(composed, "CaptureTests", PixelFormat.Format24bppRgb))
                using (Bitmap resized = ImageHelper.ResizeImage(composed, new ResizeSettings { ResizeType = ResizeType.Max, WidthMax = 20, HeightMax = 20 }))
                {
                    // The 24bpp copy keeps the colour: Page uses 32bppRgb, whose fourth byte is
                    // unused.
                    Assert.Equal(image.GetPixel(7, 5).ToArgb(), copy.GetPixel(7, 5).ToArgb());
                    // Max with 20x20 on 40x30: the width limits, at a scale of 0.5, giving 20x15.
                    Assert.Equal(20, resized.Width);
                }
            }
        }

        #endregion

        // The presentation zoom (capture --type PtZoom, handed on by a later launch): the zoom box
        // draws only its border, so its back colour is its transparency key and the inside shows
        // what lies under it.
        [Fact]
        public void TheZoomBoxIsSeeThroughInside()
        {
            // Different starting values, so the equality check fails if the lambda never runs.
            Color back = Color.Empty, key = Color.Red;

            Assert.True(StartTests.RunTray(systray =>
            {
                // Parsing and executing the capture verb opens the zoom form; Single fails if none
                // or several are open.
                CommandLineResult.Parse(new[] { "capture", "--type", "PtZoom" }, out bool abort).CaptureVerbValue.Execute();
                ZoomForm zoom = Application.OpenForms.OfType<ZoomForm>().Single();
                back = zoom.BackColor;
                key = zoom.TransparencyKey;
                zoom.Close();
            }));
            Assert.Equal(back, key);
        }

        // The zoomed part glides to a mouse that moved only a few pixels sideways, and stops there.
        [Fact]
        public void TheZoomedPartStopsAtTheMouse()
        {
            const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
            Tuple<bool, Point> end = StartTests.WithApp(app =>
            {
                using (ZoomForm zoom = new ZoomForm(new VideoTargetViewModel { Rect = new System.Windows.Rect(0, 0, 800, 600) }))
                {
                    // Zoom level 2 and an origin at 100,100 heading for 106,300: a 6-pixel
                    // sideways move with a 200-pixel vertical one.
                    typeof(ZoomForm).GetField("zoomLevel", Private).SetValue(zoom, 2.0);
                    typeof(ZoomForm).GetField("subRegion", Private).SetValue(zoom, new Rectangle(100, 100, 200, 150));
                    typeof(ZoomForm).GetField("originLocation", Private).SetValue(zoom, new Point(100, 100));
                    typeof(ZoomForm).GetField("targetLocation", Private).SetValue(zoom, new Point(106, 300));
                    Timer timer = (Timer)typeof(ZoomForm).GetField("subRegionMoveTimer", Private).GetValue(zoom);
                    // At most 50 ticks; the first always runs, later ones only while the timer is
                    // still enabled, so the loop ends when the glide stops itself.
                    for (int i = 0; i < 50 && (i == 0 || timer.Enabled); i++)
                    {
                        // Ticks are invoked directly, since the timer never fires without a
                        // running message loop.
                        typeof(ZoomForm).GetMethod("SubRegionMoveTimer_Tick", Private).Invoke(zoom, new object[] { timer, EventArgs.Empty });
                    }
                    return Tuple.Create(timer.Enabled, ((Rectangle)typeof(ZoomForm).GetField("subRegion", Private).GetValue(zoom)).Location);
                }
            });
            // The timer must have stopped, and the region must sit exactly at the target rather
            // than near it.
            Assert.False(end.Item1);
            Assert.Equal(new Point(106, 300), end.Item2);
        }
    }
}
