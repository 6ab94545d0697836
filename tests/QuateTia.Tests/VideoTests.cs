using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ImageEditor;
using QuateTia.XLicensePulse;
using QuateTia.Screenpresso;
using Xunit;
using static QuateTia.Tests.NonPublic;

namespace QuateTia.Tests
{
    // Video: recording on a host without Windows capture, conversion rules, subtitles,
    // sound normalisation and the licence gate of merge and clipping; the Android center.
    // The video editor's forms read App.Instance.Settings: run with the editor tests, which set it too.
    [Collection(nameof(EditorTests))]
    public class VideoTests : IDisposable
    {
        private static readonly PropertyInfo AppInstance = typeof(App).GetProperty("Instance");

        private readonly string folder = Path.Combine(Path.GetTempPath(), "qt-video-" + Guid.NewGuid().ToString("N"));

        private readonly StartupApplication previousApp = App.Instance;

        public VideoTests()
        {
            Directory.CreateDirectory(folder);
        }

        // The running application with the built-in default settings, as on a first start (App.Main
        // sets Instance the same way).
        private static void UseDefaultSettings()
        {
            AppInstance.SetValue(null, new StartupApplication { Settings = CustomSettings.Create(false) });
        }

        public void Dispose()
        {
            AppInstance.SetValue(null, previousApp);
            Directory.Delete(folder, true);
        }

        // VideoRecorder2 records through ScreenVideoCapture, whose failure it hands to
        // VideoWorkflow2 through its Error event. Where the host has no Windows capture (DXGI,
        // Graphics.Capture) the source refuses at once with a "not available" error. (The recorder
        // itself needs the WPF video frame, which does not load under Mono.)
        [Fact]
        public void RecordingSourceReportsNotAvailableWithoutWindowsCapture()
        {
            Assert.False(CaptureSource.IsHardwareAcquisitionSupported);
            Assert.Throws<ArgumentOutOfRangeException>(() => new ScreenVideoCapture(Rectangle.Empty));

            Exception failure = Record.Exception(() => new ScreenVideoCapture(new Rectangle(0, 0, 64, 64)).Dispose());

            Assert.True(failure is DllNotFoundException || failure is PlatformNotSupportedException || failure is EntryPointNotFoundException, failure?.ToString());
        }

        // Another output format alone is a conversion that needs ffmpeg; when the video
        // pack is not installed the conversion is cancelled, nothing is written and the input stays.
        [Fact]
        public void ConversionWithoutVideoPackIsCancelled()
        {
            string input = Path.Combine(folder, "clip.mp4");
            File.WriteAllBytes(input, new byte[16]);
            var parameters = new VideoConverterParameters
            {
                InputFilePath = input,
                OutputFilePath = VideoConverter.ChangeExtension(input, VideoFormatType.Webm)
            };
            bool asked = false;

            Assert.True(parameters.Modified);
            Assert.False(VideoConverter.ConvertVideo(null, parameters, true, () => { asked = true; return null; }));
            Assert.True(asked);
            Assert.False(File.Exists(parameters.OutputFilePath));
            Assert.True(File.Exists(input));
        }

        // Output file names follow the chosen format; an unlisted format falls back to mp4.
        [Fact]
        public void OutputNameFollowsFormat()
        {
            Assert.Equal(Path.Combine("d", "a.gif"), VideoConverter.ChangeExtension(Path.Combine("d", "a.mp4"), VideoFormatType.Gif));
            Assert.Equal(Path.Combine("d", "a.mkv"), VideoConverter.ChangeExtension(Path.Combine("d", "a.avi"), VideoFormatType.Mkv));
            Assert.Equal(Path.Combine("d", "a.mp4"), VideoConverter.ChangeExtension(Path.Combine("d", "a.webm"), (VideoFormatType)999));
        }

        // The size and codec of an AVI recording come from its headers; the format of its
        // sound stream is not taken for a video format.
        [Fact]
        public void AviWithSoundReportsTheCodecOfItsVideoStream()
        {
            string avi = Path.Combine(folder, "rec.avi");
            File.WriteAllBytes(avi, Chunk("RIFF", "AVI ",
                Chunk("LIST", "hdrl",
                    Chunk("avih", 100000, 0, 0, 0, 20, 0, 2, 0, 64, 48, new byte[16]),
                    Chunk("LIST", "strl", Chunk("strh", "vids", "CSCD", new byte[48]), Chunk("strf", 40, 64, 48, 0x180001, "CSCD", new byte[20])),
                    Chunk("LIST", "strl", Chunk("strh", "auds", 0, new byte[48]), Chunk("strf", 0x20001, 44100, 176400, 0x100004))),
                Chunk("LIST", "movi", Chunk("00dc", new byte[8]))));

            Assert.True(VideoConverter.ExtractSizeAndCodec(avi, out string codec, out int width, out int height, out int duration, false));
            Assert.Equal(("CSCD", 64, 48, 2000), (codec, width, height, duration));
        }

        // Only a conversion that changes the frames or drops the sound needs ffmpeg.
        [Fact]
        public void PlainCopyNeedsNoConversionButMuteOrResizeDoes()
        {
            string input = Path.Combine(folder, "clip.mp4");
            File.WriteAllBytes(input, new byte[16]);
            var parameters = new VideoConverterParameters { InputFilePath = input, OutputFilePath = Path.Combine(folder, "out.mp4") };
            Assert.False(VideoConverter.RequiresConversion(parameters));

            parameters.Mute = true;
            Assert.True(VideoConverter.RequiresConversion(parameters));

            parameters.Mute = false;
            parameters.ResizePreset = VideoResizePreset.HD;
            VideoConverter.Resize(parameters);
            Assert.Equal(new Size(1280, 720), new Size(parameters.TargetWidth, parameters.TargetHeight));
            Assert.True(parameters.Modified);
        }

        // Subtitles beside the source follow a trimmed, sped-up conversion to the output.
        [Fact]
        public void SubtitlesFollowTrimAndSpeed()
        {
            string original = Path.Combine(folder, "rec.mp4");
            string output = Path.Combine(folder, "rec-short.mp4");
            File.WriteAllText(Path.ChangeExtension(original, ".srt"),
                "1\n00:00:08,000 --> 00:00:14,000\nfirst\n\n2\n00:00:28,000 --> 00:00:35,000\nsecond\n\n3\n00:00:02,000 --> 00:00:05,000\ngone\n");
            var parameters = new VideoConverterParameters
            {
                InputFilePath = original,
                OutputFilePath = output,
                Speed = 2f,
                EditableVideo = new EditableVideo(new VideoClip { ClipStart = 10, Duration = 20 }, null)
            };

            SubtitleFile.Convert(original, original, parameters);

            List<SubtitleCue> cues = SubtitleFile.Parse(File.ReadAllText(Path.ChangeExtension(output, ".srt")));
            Assert.Equal(new[] { "first", "second" }, cues.Select(c => c.Text));
            Assert.Equal(new[] { 0.0, 2.0, 9.0, 10.0 }, cues.SelectMany(c => new[] { c.Start, c.End }));
            Assert.True(File.Exists(Path.ChangeExtension(original, ".srt")));
        }

        // A sped-up export keeps its speed in the sidecar (its Volume field), from which the
        // editor later times the subtitles of the exported video.
        [Fact]
        public void ExportSpeedIsKeptInTheSidecar()
        {
            string input = Path.Combine(folder, "rec.mp4");
            File.WriteAllBytes(input, new byte[16]);
            Directory.CreateDirectory(Path.Combine(folder, EditableVideo.Folder));
            File.WriteAllBytes(EditableVideo.GetVideoFile(input, true), new byte[16]);
            UseDefaultSettings();
            var parameters = new VideoConverterParameters { InputFilePath = input, OutputFilePath = Path.Combine(folder, "rec.avi"), Speed = 2f };

            Assert.True(VideoConverter.ConvertVideo(null, parameters, true, () => null));
            Assert.Equal(2d, EditableVideo.Load(parameters.OutputFilePath).Volume);
        }

        // The subtitle editor reads SRT with a byte order mark, CRLF lines, blank lines
        // holding spaces and cue settings, and writes it back renumbered in start order.
        [Fact]
        public void SubtitleFileReadsAndWritesSrt()
        {
            string text = "\ufeff2\r\n00:00:05,000 --> 00:00:06,500 align:start\r\nsecond\r\n  \r\n1\r\n100:00:01,000 --> 100:00:02,000\r\nline one\r\nline two\r\n";

            List<SubtitleCue> cues = SubtitleFile.Parse(text);

            Assert.Equal(360001.0, cues[1].Start);
            Assert.Equal("line one\r\nline two", cues[1].Text);
            string written = SubtitleFile.FormatSrt(cues);
            Assert.StartsWith("1" + Environment.NewLine + "00:00:05,000 --> 00:00:06,500" + Environment.NewLine + "second", written);
            Assert.Contains("2" + Environment.NewLine + "100:00:01,000 --> 100:00:02,000", written);
            Assert.Equal(1.5, SubtitleFile.ParseTime("00:00:01.5"));
            Assert.Equal("00:00:00,000", SubtitleFile.FormatTime(-3));
        }

        [Fact]
        public void SubtitleFileRejectsBadCues()
        {
            Assert.Throws<FormatException>(() => SubtitleFile.Parse("1\n00:00:05,000 --> 00:00:05,000\nzero length\n"));
            Assert.Throws<FormatException>(() => SubtitleFile.Parse("1\n00:00:05 --> 00:00:06\nno milliseconds\n"));
            Assert.Throws<FormatException>(() => SubtitleFile.ParseTime("01:02,003"));
            Assert.Throws<ArgumentOutOfRangeException>(() => SubtitleFile.ShiftSubtitles("", 0, null, 0));
            Assert.Empty(SubtitleFile.Parse("  \r\n "));
        }

        // Normalise sound reads the loudness ffmpeg measured; silence is minus infinity and
        // a report without a measurement gives none. Like ffmpeg's loudnorm, the stand-in tool
        // writes its summary only when asked for the JSON print format.
        [Fact]
        public void LoudnessIsReadFromTheMeasurementReport()
        {
            Assert.Equal(-23.5, Measure("{ \"input_i\" : \"-23.50\", \"input_tp\" : \"-4.0\" }"));
            Assert.Equal(double.NegativeInfinity, Measure("\"input_i\" : \"-inf\""));
            Assert.Null(Measure("no loudnorm summary"));
        }

        // A sound normalized in the editor is a conversion: Save keeps the original in
        // Originals and writes it again with the sound through loudnorm (re-encoded), the video
        // copied. The stand-in ffmpeg tells its version, notes its arguments and writes its output.
        [Fact]
        public void NormalizedSoundIsSavedThroughLoudnorm()
        {
            string input = Path.Combine(folder, "rec.mp4");
            File.WriteAllBytes(input, new byte[16]);
            UseDefaultSettings();
            string pack = Path.Combine(Path.GetDirectoryName(typeof(App).Assembly.Location), "FFmpeg");
            Directory.CreateDirectory(pack);
            File.WriteAllText(Path.Combine(pack, "ffmpeg.exe"), "#!/bin/sh\n[ $# -eq 0 ] && { echo 'ffmpeg version 8.0' >&2; exit; }\necho \"$*\" >> '" + folder + "/args'\nfor a; do o=$a; done\n[ \"$o\" = - ] || echo x > \"$o\"\n");
            Chmod(Path.Combine(pack, "ffmpeg.exe"));
            var parameters = new VideoConverterParameters
            {
                InputFilePath = input,
                OutputFilePath = input,
                EditableVideo = new EditableVideo((VideoClip)null, null) { NormalizeSound = true }
            };
            try
            {
                // Off xunit's context, which would wait for the converter's AsyncOperation to end.
                Assert.True(System.Threading.Tasks.Task.Run(() => VideoConverter.ConvertVideo(null, parameters, true, () => pack)).Result);

                string original = EditableVideo.GetVideoFile(input, true);
                Assert.True(File.Exists(original));
                Assert.Contains($"-i {original} -codec copy -filter:a {AudioNormalization.LoudnormFilter} -ar 48000 -codec:a aac", File.ReadAllText(Path.Combine(folder, "args")));
            }
            finally
            {
                Directory.Delete(pack, true);
            }
        }

        // Merging and clipping: both pass PurchaseForm.ValidateLicense, which opens
        // the purchase dialog unless the program holds a valid licence. A free copy has none, and
        // a key that is not signed is refused.
        [Fact]
        public void FreeCopyHasNoLicenceForMergeOrClipping()
        {
            LicenseManager2.Init();
            Assert.False(LicenseManager2.ValidLicense);

            string payload = Convert.ToBase64String(Encoding.UTF8.GetBytes("1|20991231|20991231||tester"));
            string forged = payload + "." + Convert.ToBase64String(new byte[512]);
            Assert.Equal(KeyStatus.InvalidSignature, LicenseValidator.IsValidKey(forged, "test"));
            Assert.Equal(XLicenseType.ActivationKey, LicenseValidator.GetKeyType(forged));
        }

        // Save (GIF) closes the editor as accepted, so the workspace converts the recording
        // to a GIF instead of deleting it.
        [Fact]
        public void SaveAsGifClosesTheEditorWithOkAndAGif()
        {
            string input = Path.Combine(folder, "rec.mp4");
            File.WriteAllBytes(input, new byte[16]);
            UseDefaultSettings();
            using (var editor = new MediaPlayerForm(input, false, "test"))
            {
                Click(Field<Button>(editor, "btnSaveToGif"));

                Assert.Equal(DialogResult.OK, editor.DialogResult);
                var parameters = VideoConverterParameters.FromSettings(input);
                editor.UpdateVideoConvertionParameters(parameters);
                Assert.Equal(VideoFormatType.Gif, parameters.Format);
            }
        }

        // What is chosen in the Format dialog (OK) becomes the editor's output, and the
        // dialog opens again on that choice. The format buttons need the video pack: a stand-in
        // ffmpeg that tells its version stands where the program looks for it.
        [Fact]
        public void FormatDialogChoicesAreApplied()
        {
            string input = Path.Combine(folder, "rec.mp4");
            File.WriteAllBytes(input, new byte[16]);
            UseDefaultSettings();
            string pack = Path.Combine(Path.GetDirectoryName(typeof(App).Assembly.Location), "FFmpeg");
            Directory.CreateDirectory(pack);
            File.WriteAllText(Path.Combine(pack, "ffmpeg.exe"), "#!/bin/sh\necho 'ffmpeg version 8.0' >&2\n");
            Chmod(Path.Combine(pack, "ffmpeg.exe"));
            try
            {
                using (var editor = new MediaPlayerForm(input, false, "test"))
                {
                    var parameters = VideoConverterParameters.FromSettings(input);
                    Drive(() => Invoke(editor, "BtnFormat_Click", editor, EventArgs.Empty), top =>
                    {
                        Click(Field<Button>(top, "btnGif"));
                        Field<ComboBox>(top, "cbSpeed").SelectedItem = "2";
                        Click(Field<Button>(top, "btnOK"));
                    });
                    Drive(() => Invoke(editor, "BtnFormat_Click", editor, EventArgs.Empty), top => Click(Field<Button>(top, "btnOK")));

                    editor.UpdateVideoConvertionParameters(parameters);
                    Assert.Equal(VideoFormatType.Gif, parameters.Format);
                    Assert.Equal(2f, parameters.Speed);
                    Assert.Contains("GIF", Field<Button>(editor, "btnSaveToVideo").Text);
                }
            }
            finally
            {
                Directory.Delete(pack, true);
            }
        }

        // Moving a trim handle meets the videoclipping licence gate; a free copy is shown the
        // purchase dialog and, when it is closed, the selection stays whole.
        [Fact]
        public void FreeCopyMeetsTheClippingGateWhenTrimming()
        {
            string input = Path.Combine(folder, "rec.mp4");
            File.WriteAllBytes(input, new byte[16]);
            UseDefaultSettings();
            using (var editor = new MediaPlayerForm(input, false, "test"))
            {
                TrimSlider trimBar = Field<TrimSlider>(editor, "trimBar");
                trimBar.Load(10, null);
                var shown = new List<string>();
                Drive(() => Invoke(trimBar, "ProcessCmdKey", new Message(), Keys.Control | Keys.Right), top =>
                {
                    shown.Add(top.GetType().Name);
                    top.Close();
                });

                Assert.Equal(new[] { "PurchaseForm" }, shown.Distinct());
                Assert.Equal(0, trimBar.Selection.ClipStart);
            }
        }

        // A refused licence check on the metadata dialog keeps it open with what was typed,
        // and saves nothing.
        [Fact]
        public void RefusedMetadataKeepsTheDialogOpenWithItsValues()
        {
            string input = Path.Combine(folder, "rec.mp4");
            File.WriteAllBytes(input, new byte[16]);
            UseDefaultSettings();
            using (var dialog = new MetadataForm(input))
            {
                var seen = new List<string>();
                Drive(() => dialog.ShowDialog(), top =>
                {
                    seen.Add(top.GetType().Name);
                    if (top is PurchaseForm)
                        top.Close();
                    else if (seen.Count == 1)
                    {
                        Field<TextBox>(dialog, "txtTitle").Text = "My title";
                        Click(Field<Button>(dialog, "btnOK"));
                    }
                    else
                    {
                        seen.Add(Field<TextBox>(dialog, "txtTitle").Text);
                        Click(Field<Button>(dialog, "btnCancel"));
                    }
                });

                Assert.Equal(new[] { "MetadataForm", "PurchaseForm", "MetadataForm", "My title" }, seen.Take(4));
                Assert.Null(EditableVideo.Load(input)?.Metadata);
            }
        }

        // The Android center opens; on a host without Media Foundation it shows its own
        // requirement message and starts no bridge.
        [Fact]
        public void AndroidCenterOpensAndShowsItsMessage()
        {
            using (var form = new AndroidCenterForm())
            {
                string message = null;
                bool progress = true;
                form.Show();
                for (int i = 0; i < 100 && message != Resources2.Windows10OrAboveIsRequired; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                    message = Field<Label>(form, "lblInitAdb").Text;
                    progress = Field<ProgressBar>(form, "progressBar").Visible;
                }

                Assert.Equal(Resources2.Windows10OrAboveIsRequired, message);
                Assert.False(progress);
            }
        }

        // Runs `open` (which shows a modal dialog) while every 100 ms `answer` gets the topmost open
        // form, posted so that a dialog it opens runs its own loop; after 20 s the forms are closed.
        private static void Drive(Action open, Action<Form> answer)
        {
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                var watch = System.Diagnostics.Stopwatch.StartNew();
                bool busy = false;
                timer.Tick += (s, e) =>
                {
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                    if (top == null || busy)
                        return;
                    if (watch.Elapsed > TimeSpan.FromSeconds(20))
                    {
                        top.Close();
                        return;
                    }
                    busy = true;
                    top.BeginInvoke(new MethodInvoker(() => { busy = false; answer(top); }));
                };
                timer.Start();
                open();
            }
        }

        // A click as the user makes it: the button hands the form its DialogResult, then Click runs.
        private static void Click(Button button)
        {
            Invoke(button, "OnClick", EventArgs.Empty);
        }

        private static void Invoke(object target, string method, params object[] args)
        {
            MethodInfo info = null;
            for (Type type = target.GetType(); info == null; type = type.BaseType)
                info = type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            info.Invoke(target, args);
        }

        // A RIFF chunk: its id, the length of its data, then the data, made of four-letter codes,
        // 32-bit numbers and bytes.
        private static byte[] Chunk(string id, params object[] parts)
        {
            byte[] data = parts.SelectMany(part => part is string code ? Encoding.ASCII.GetBytes(code)
                : part is int number ? BitConverter.GetBytes(number) : (byte[])part).ToArray();
            return Encoding.ASCII.GetBytes(id).Concat(BitConverter.GetBytes(data.Length)).Concat(data).ToArray();
        }

        private double? Measure(string report)
        {
            string tool = Path.Combine(folder, "ffmpeg-" + Guid.NewGuid().ToString("N") + ".sh");
            File.WriteAllText(tool, "#!/bin/sh\ncase \"$*\" in *loudnorm=*print_format=json*) cat >&2 <<'EOF'\n" + report + "\nEOF\n;; esac\n");
            Chmod(tool);
            return AudioNormalization.MeasureLoudnessAsync(tool, Path.Combine(folder, "v.mp4"), CancellationToken.None).GetAwaiter().GetResult();
        }

        internal static void Chmod(string path)
        {
            using (var chmod = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("chmod", "+x \"" + path + "\"") { UseShellExecute = false }))
            {
                chmod.WaitForExit();
            }
        }
    }
}
