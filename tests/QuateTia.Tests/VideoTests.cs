using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using ImageEditor;
using QuateTia.XLicensePulse;
using QuateTia.Screenpresso;
using Xunit;

namespace QuateTia.Tests
{
    // Video (jobs 18-22): recording on a host without Windows capture, conversion rules, subtitles,
    // sound normalisation and the licence gate of merge and clipping.
    public class VideoTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "qt-video-" + Guid.NewGuid().ToString("N"));

        public VideoTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        // Job 18: VideoRecorder2 records through ScreenVideoCapture, whose failure it hands to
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

        // Job 20: a sped-up conversion needs ffmpeg; when the video pack is not installed the
        // conversion is cancelled and nothing is written.
        [Fact]
        public void ConversionWithoutVideoPackIsCancelled()
        {
            string input = Path.Combine(folder, "clip.mp4");
            File.WriteAllBytes(input, new byte[16]);
            var parameters = new VideoConverterParameters
            {
                InputFilePath = input,
                OutputFilePath = VideoConverter.ChangeExtension(input, VideoFormatType.Webm),
                Speed = 2f
            };
            bool asked = false;

            Assert.True(parameters.Modified);
            Assert.False(VideoConverter.ConvertVideo(null, parameters, true, () => { asked = true; return null; }));
            Assert.True(asked);
            Assert.False(File.Exists(parameters.OutputFilePath));
            Assert.True(File.Exists(input));
        }

        // Job 20: output file names follow the chosen format; an unlisted format falls back to mp4.
        [Fact]
        public void OutputNameFollowsFormat()
        {
            Assert.Equal(Path.Combine("d", "a.gif"), VideoConverter.ChangeExtension(Path.Combine("d", "a.mp4"), VideoFormatType.Gif));
            Assert.Equal(Path.Combine("d", "a.mkv"), VideoConverter.ChangeExtension(Path.Combine("d", "a.avi"), VideoFormatType.Mkv));
            Assert.Equal(Path.Combine("d", "a.mp4"), VideoConverter.ChangeExtension(Path.Combine("d", "a.webm"), (VideoFormatType)999));
        }

        // Job 20: only a conversion that changes the frames or drops the sound needs ffmpeg.
        [Fact]
        public void PlainCopyNeedsNoConversionButMuteOrResizeDoes()
        {
            string input = Path.Combine(folder, "clip.mp4");
            File.WriteAllBytes(input, new byte[16]);
            var parameters = new VideoConverterParameters { InputFilePath = input, OutputFilePath = Path.Combine(folder, "out.avi") };
            Assert.False(VideoConverter.RequiresConversion(parameters));

            parameters.Mute = true;
            Assert.True(VideoConverter.RequiresConversion(parameters));

            parameters.Mute = false;
            parameters.ResizePreset = VideoResizePreset.HD;
            VideoConverter.Resize(parameters);
            Assert.Equal(new Size(1280, 720), new Size(parameters.TargetWidth, parameters.TargetHeight));
            Assert.True(parameters.Modified);
        }

        // Job 20: subtitles beside the source follow a trimmed, sped-up conversion to the output.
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

        // Job 21: the subtitle editor reads SRT with a byte order mark, CRLF lines, blank lines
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

        // Job 20: normalise sound reads the loudness ffmpeg measured; silence is minus infinity and
        // a report without a measurement gives none.
        [Fact]
        public void LoudnessIsReadFromTheMeasurementReport()
        {
            Assert.Equal(-23.5, Measure("{ \"input_i\" : \"-23.50\", \"input_tp\" : \"-4.0\" }"));
            Assert.Equal(double.NegativeInfinity, Measure("\"input_i\" : \"-inf\""));
            Assert.Null(Measure("no loudnorm summary"));
        }

        // Job 22 and the clipping of job 20: both pass PurchaseForm.ValidateLicense, which opens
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

        private double? Measure(string report)
        {
            string tool = Path.Combine(folder, "ffmpeg-" + Guid.NewGuid().ToString("N") + ".sh");
            File.WriteAllText(tool, "#!/bin/sh\ncat >&2 <<'EOF'\n" + report + "\nEOF\n");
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
