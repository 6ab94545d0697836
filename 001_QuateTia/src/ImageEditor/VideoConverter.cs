/*
 * Runs an external ffmpeg executable to probe, trim, re-encode, concatenate and mux video files,
 * and rewrites AVI stream codes through a RIFF parser so that ffmpeg can read them. The static
 * ConvertVideo picks a route for each job: copy streams without recompression, copy an AVI
 * straight to an .avi output, or hand the job to VideoConverter2. Instance methods launch ffmpeg
 * processes and read its standard error line by line in FFmpeg_DataReceived. That handler shares
 * the instance fields with the run methods: m_bError, m_ErrorLog and the progress counters. Each
 * run resets them before starting ffmpeg, so overlapping runs on one instance would mix their
 * errors and progress. Long jobs go through BeginOperation from the base class, which supplies
 * CancellationPending and FireProgressChanged; cancellation is polled once a second while ffmpeg
 * runs.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

using ClipMetadata = ImageEditor.VideoMetadata;
using VideoConvertEngine = ImageEditor.VideoConverter2;
namespace ImageEditor
{
	/// <summary>
	/// Description résumée de VideoConverter.
	/// </summary>
	internal class VideoConverter : XAsync
	{
		#region Constants

		/// <summary>
		/// Stream code that ChangeFourCC swaps with "CSCD", in either direction, inside AVI
		/// headers.
		/// </summary>
		internal const String Svp1FourCc = "SPV1";

		#endregion

		#region Fields

		private static readonly XLogger Logger = new XLogger("VideoConverter", false);
		/// <summary>
		/// Matches ffmpeg's "Duration: hh:mm:ss.ff," banner line. Groups 1 to 4 are hours, minutes,
		/// seconds and the one- or two-digit fraction. It is shared by static and instance code and
		/// is always matched under a lock on itself.
		/// </summary>
		private static readonly Regex VideoDurationRegex = new Regex(@"Duration:\s*(\d{2}):(\d{2}):(\d{2})\.(\d{1,2}),");
		/// <summary>
		/// Matches the "time=hh:mm:ss.ff " progress field, which needs a trailing space, with the
		/// same four groups as the duration pattern.
		/// </summary>
		private static readonly Regex VideoTimeRegex = new Regex(@"time=\s*(\d{2}):(\d{2}):(\d{2})\.(\d{1,2}) ");
		/// <summary>
		/// Captures the codec after "Video:", including one optional parenthesised profile, then
		/// skips comma-separated fields up to a WxH pair followed by a comma, whitespace, ')' or
		/// the end. For "Video: mpeg4 (Simple Profile) (XVID / …), yuv420p, 320x240 [PAR…" this
		/// gives VideoCodec "mpeg4 (Simple Profile)", Width 320 and Height 240.
		/// </summary>
		private static readonly Regex VideoSizeRegex = new Regex(@"Video:[ \t]+(?<VideoCodec>[^,()/\r\n]+(?:\([^()/\r\n]*\))?)[ \t]*(?:\([^()\r\n]*\)[ \t]*)?(?:,|/)(?:[^,()\r\n]|\([^()\r\n]*\))*,[ \t]*(?<Width>\d+)x(?<Height>\d+)(?=,|\s|\)|$)");

		/// <summary>
		/// Collects every ffmpeg stderr line that FFmpeg_DataReceived keeps, plus messages from
		/// CopyStreams. It is cleared at the start of MergeAudioAndVideo, CopyStreams and the
		/// private ConvertVideo, and is read back through ErrorLog.
		/// </summary>
		private readonly StringBuilder m_ErrorLog = new StringBuilder(1024);
		/// <summary>
		/// Highest percentage reported so far in the current run. A progress event fires only when
		/// a new value exceeds it, so reported progress never goes backwards within a run.
		/// </summary>
		private int m_CurrentProgress;
		/// <summary>
		/// Number of encoding passes, 1 or 2. It divides the progress scale so that each pass of a
		/// two-pass encode covers half of it.
		/// </summary>
		private int m_PassesCount = 1;
		/// <summary>
		/// Zero-based index of the pass now running. It adds that pass's share, 0 or 50 with two
		/// passes, to the computed progress.
		/// </summary>
		private int m_CurrentPass;
		/// <summary>
		/// Input duration in hundredths of a second, taken from ffmpeg's Duration line. It stays 0
		/// until that line is seen, and progress is not computed while it is 0.
		/// </summary>
		private int m_VideoDuration;
		/// <summary>
		/// Set by known error text in stderr, a nonzero exit code, cancellation or missing output.
		/// Each run method returns its negation.
		/// </summary>
		private bool m_bError;
		#endregion

		#region Properties

		public String ErrorLog
		{
			get { return m_ErrorLog.ToString(); }
		}

		#endregion

		#region Constructors

		public VideoConverter()
		{
		}

		#endregion

		/// <summary>
		/// Asks the installer, with no owner form, for the ffmpeg executable path. Callers treat a
		/// null result as "not installed or declined".
		/// </summary>
		public static String InstallVideoPack()
		{
			Installer installer = new Installer(null);
			return installer.InstallVideoPack();
		}

		/// <summary>
		/// ex: CSCD => SVP1 (and reverse)
		/// </summary>
		/// <param name="filePath"></param>
		/// <param name="svp1ToCscd"></param>
		/// <returns></returns>
		public static Boolean ChangeFourCC(String filePath, Boolean svp1ToCscd)
		{
			// Rewrites the video stream code of an AVI file in place. Non-AVI paths return false
			// without touching the file, so callers can use the result to decide whether to
			// restore the code afterwards.
			Logger.StartMethod("ChangeFourCC", "filePath", filePath, "svp1ToCscd", svp1ToCscd);

			// The comparison is case-insensitive through ToLower. A path without an extension
			// gives an empty string and returns false.
			if (Path.GetExtension(filePath).ToLower() != ".avi")
				return false;

			// Up to four attempts. Each failed attempt except the last is followed by a 300 ms
			// pause before retrying.
			for (Int32 i = 0; i < 4; i++)
			{
				try
				{
					RiffParser avi = new RiffParser();
					if (svp1ToCscd)
						return avi.ChangeFourCC(filePath, Svp1FourCc, "CSCD");
					return avi.ChangeFourCC(filePath, "CSCD", Svp1FourCc);
				}
				catch (Exception ex)
				{
					// A failure whose root cause is an ApplicationException is rethrown at once,
					// without retrying.
					if (ExceptionReportForm.GetRootException(ex) is ApplicationException)
						throw;

					Thread.Sleep(300);
					// When i is 0, 1 or 2 the loop tries again; on the fourth failure (i = 3) the
					// exception propagates to the caller.
					if (i > 2)
						throw;
				}
			}
			return false;
		}

		/// <summary>
		/// Reads the codec name, pixel size and duration in milliseconds. AVI files are read from
		/// their RIFF headers, and every other format is probed by running ffmpeg with only an
		/// input and parsing its stderr banner. Any failure returns false with an empty codec and
		/// zeros. A size that parses without a duration still returns true with duration 0. Passing
		/// installVideoPack false looks for an existing ffmpeg instead of running the installer.
		/// </summary>
		public static Boolean ExtractSizeAndCodec(String videoFilepath, out String codec, out Int32 width, out Int32 height, out Int32 duration, Boolean installVideoPack = true)
		{
			Logger.StartMethod("ExtractSizeAndCodec", "videoFilepath", videoFilepath);

			try
			{
				if (MediaHelper.GetExtension(videoFilepath) == "avi")
				{
					Logger.Info("ExtractSizeAndCodec", 010);

					RiffParser avi = new RiffParser();
					AviFileData aviFile = avi.Parse(videoFilepath, true, true);

					// The codec starts empty and takes the compression code of each bitmap stream
					// in turn, so the last video stream wins. A file with no video stream reports
					// an empty codec.
					codec = String.Empty;
					if (aviFile.Streams != null)
					{
						Logger.Info("ExtractSizeAndCodec", 011);
						foreach (IStreamHeader chunk in aviFile.Streams)
						{
							if (chunk is AviFileData.BitmapStreamHeader streamFormat)
								codec = Avi.MmioFourCc(streamFormat.Header.Compression);
						}
					}
					width = aviFile.MainHeader.Width;
					height = aviFile.MainHeader.Height;
					// Microseconds per frame times frame count, divided by 1000, gives
					// milliseconds: 66,667 × 150 / 1000 is about 10,000 ms.
					duration = (Int32)(aviFile.MainHeader.MicroSecPerFrame * aviFile.MainHeader.TotalFrames / 1000);
					return true;
				}

				Boolean isWebp = false;
				// A webp input is replaced by the video file that EditableVideo.GetVideoFile
				// returns. The codec is then reported as "webp" below, so the caller still sees
				// the original format.
				if (MediaHelper.GetExtension(videoFilepath) == "webp")
				{
					videoFilepath = EditableVideo.GetVideoFile(videoFilepath, false, false);
					isWebp = true;
				}

				Logger.Info("ExtractSizeAndCodec", 001);
				// With only "-i" and no output, ffmpeg describes the input's streams on stderr,
				// and RunCommand returns that text. A null result means no ffmpeg was found.
				String result = RunCommand(@"-i """ + videoFilepath + @"""", installVideoPack);
				if (result == null)
				{
					Logger.Error("ExtractSizeAndCodec", 001);
					codec = String.Empty;
					width = 0;
					height = 0;
					duration = 0;
					return false;
				}

				lock (VideoSizeRegex)
				{
					// '    Stream #0.0: Video: SVP1, yuv420p, 800x600, PAR 1:1 DAR 4:3, 5 fps, 5 tbr, 5 tbn, 5 tbc'
					// '  Stream #0.0[0x1e0]: Video: mpeg1video, yuv420p, 320x240 [SAR 15:16 DAR 20:15], 112 kb/s, 25 tbr, 90k tbn, 25 tbc'
					// '  Stream #0:0[0x1e0]: Video: mpeg1video, yuv420p, 480x360 [SAR 15:16 DAR 4:3], 1150 kb/s, 30 fps, 30 tbr, 90k tbn, 30 tbc'
					// '  Stream #0:0[0x1e0]: Video: mpeg1video, yuv420p, 320x240 [PAR 303:152 DAR 505:184], 1150 kb/s, 31.97 fps, 32.89 tbr, 90k tbn, 65.79 tbs'
					// '         Stream #0:0(und): Video: mpeg4 (Simple Profile) (XVID / 0x44495658), yuv420p, 320x240 [PAR 1:1 DAR 4:3], q=2-31, 25 fps, 1200k tbn, 25 tbc
					Match match = VideoSizeRegex.Match(result);
					// Match returns the first stream line that fits the pattern, so with several
					// streams only the first matching video stream is used.
					if (match.Success)
					{
						if (isWebp)
							codec = "webp";
						else
							codec = match.Groups["VideoCodec"].Value.Trim();

						// The groups hold digits only. A number too large for Int32 throws, which
						// the outer catch turns into a false result with zeroed outputs.
						width = Int32.Parse(match.Groups["Width"].Value.Trim());
						height = Int32.Parse(match.Groups["Height"].Value.Trim());
					}
					else
					{
						Logger.Warn("ExtractSizeAndCodec", 002);
						codec = String.Empty;
						width = 0;
						height = 0;
						duration = 0;
						return false;
					}
				}

				lock (VideoDurationRegex)
				{
					// Exemple de résultat d'une recherche sur vidéo (fichier miniature) :

					// Input #0, avi, from 'document.avi':
					//  Duration: 00:02:31.3, bitrate: 107 kb/s
					//    Stream #0.0: Video: SVP1, yuv420p, 400x187, 15 fps, 15 tbr, 15 tbn, 15 tbc
					//    Stream #0.5: Audio: PCM,  22050 Hz, mono,  352 kb/s
					Match match = VideoDurationRegex.Match(result);
					// A missing Duration line only zeroes the duration; the size and codec found
					// above are still returned with true.
					if (match.Success)
					{
						Logger.Info("ExtractSizeAndCodec", 003);
						// Hours, minutes and seconds become hundredths, the fraction digits are
						// added as they are, and the total is multiplied by 10 to give
						// milliseconds. For "00:00:10.50" that is (1000 + 50) × 10 = 10,500 ms.
						duration = 10 * (Int32.Parse(match.Groups[1].Value) * 3600 * 100 +
								   Int32.Parse(match.Groups[2].Value) * 60 * 100 +
								   (Int32.Parse(match.Groups[3].Value)) * 100 +
								  Int32.Parse(match.Groups[4].Value));
					}
					else
					{
						Logger.Warn("ExtractSizeAndCodec", 004);
						duration = 0;
					}
					return true;
				}
			}
			catch (Exception ex)
			{
				Logger.Exception("ExtractSizeAndCodec", ex);
				codec = String.Empty;
				width = 0;
				height = 0;
				duration = 0;
				return false;
			}
		}

		/// <summary>
		/// A GIF input is loaded as a Bitmap and saved to frameFilePath, and true is returned even
		/// when loading gave null and nothing was written. Any other input goes through ffmpeg, and
		/// success is judged only by whether the frame file exists afterwards.
		/// </summary>
		public static Boolean ExtractFrame(Form owner, String inputVideoFilePath, String frameFilePath, String caller)
		{
			Logger.StartMethod("ExtractFrame", "inputVideoFilePath", inputVideoFilePath, "frameFilePath", frameFilePath);

			try
			{
				if (MediaHelper.GetExtension(inputVideoFilePath) == "gif")
				{
					using (Bitmap gif = ImageHelper.LoadImage(inputVideoFilePath, true))
					{
						gif?.Save(frameFilePath);
					}
					return true;
				}

				if (MediaHelper.GetExtension(inputVideoFilePath) == "webp")
					inputVideoFilePath = EditableVideo.GetVideoFile(inputVideoFilePath, false, false);

				// "-r 1 -t 00:00:01" keeps the first second at one frame per second, through the
				// image2 muxer. RunCommand appends -y, so an existing frame file is overwritten.
				// Its ReadToEnd returns only once ffmpeg closes stderr, so the File.Exists check
				// follows the run.
				RunCommand(@"-i """ + inputVideoFilePath + @""" -r 1 -t 00:00:01 -f image2 """ + frameFilePath + "\"", true);
				return File.Exists(frameFilePath);
			}
			catch (Exception ex)
			{
				Logger.Exception("ExtractFrame", ex);
				return false;
			}
		}

		/// <summary>
		/// Maps the target format to its extension on the same path. Any value not listed falls
		/// back to ".mp4", the same as Mp4.
		/// </summary>
		public static String ChangeExtension(String srcVideoFilePath, VideoFormatType targetVideoFormatType)
		{
			Logger.StartMethod("ChangeExtension", "srcVideoFilePath", srcVideoFilePath, "targetVideoFormatType", targetVideoFormatType);

			switch (targetVideoFormatType)
			{
				case VideoFormatType.Mp4:
					return Path.ChangeExtension(srcVideoFilePath, ".mp4");
				case VideoFormatType.Webm:
					return Path.ChangeExtension(srcVideoFilePath, ".webm");
				case VideoFormatType.Ogv:
					return Path.ChangeExtension(srcVideoFilePath, ".ogv");
				case VideoFormatType.Wmv:
					return Path.ChangeExtension(srcVideoFilePath, ".wmv");
				case VideoFormatType.Avi:
					return Path.ChangeExtension(srcVideoFilePath, ".avi");
				case VideoFormatType.Gif:
					return Path.ChangeExtension(srcVideoFilePath, ".gif");
				case VideoFormatType.Apng:
					return Path.ChangeExtension(srcVideoFilePath, ".apng");
				case VideoFormatType.Webp:
					return Path.ChangeExtension(srcVideoFilePath, ".webp");
				case VideoFormatType.Mkv:
					return Path.ChangeExtension(srcVideoFilePath, ".mkv");
			}
			return Path.ChangeExtension(srcVideoFilePath, ".mp4");
		}

		/// <summary>
		/// Fills TargetWidth and TargetHeight from the preset. Percentage presets probe the real
		/// size first and round with Math.Round's default to-even rule: 1366×768 at 75% is 1024.5 ×
		/// 576, giving 1024×576. If probing fails, the targets are left unchanged. SameAsOrignal
		/// and any unlisted value also change nothing.
		/// </summary>
		public static void Resize(VideoConverterParameters parameters)
		{
			Logger.StartMethod("Resize", "parameters", parameters);

			switch (parameters.ResizePreset)
			{
				case VideoResizePreset.Reduce75:
					String codec;
					Int32 width;
					Int32 height;
					Int32 duration;
					if (!ExtractSizeAndCodec(parameters.InputFilePath, out codec, out width, out height, out duration))
						return;

					parameters.TargetWidth = (Int32)Math.Round(width * 0.75);
					parameters.TargetHeight = (Int32)Math.Round(height * 0.75);
					break;
				case VideoResizePreset.Reduce50:
					if (!ExtractSizeAndCodec(parameters.InputFilePath, out codec, out width, out height, out duration))
						return;

					parameters.TargetWidth = (Int32)Math.Round(width * 0.5);
					parameters.TargetHeight = (Int32)Math.Round(height * 0.5);
					break;
				case VideoResizePreset.Reduce25:
					if (!ExtractSizeAndCodec(parameters.InputFilePath, out codec, out width, out height, out duration))
						return;

					parameters.TargetWidth = (Int32)Math.Round(width * 0.25);
					parameters.TargetHeight = (Int32)Math.Round(height * 0.25);
					break;
				case VideoResizePreset.VGA:
					parameters.TargetWidth = 640;
					parameters.TargetHeight = 480;
					break;
				case VideoResizePreset.SVGA:
					parameters.TargetWidth = 800;
					parameters.TargetHeight = 600;
					break;
				case VideoResizePreset.XGA:
					parameters.TargetWidth = 1024;
					parameters.TargetHeight = 768;
					break;
				case VideoResizePreset.HD:
					parameters.TargetWidth = 1280;
					parameters.TargetHeight = 720;
					break;
				case VideoResizePreset.FullHD:
					parameters.TargetWidth = 1920;
					parameters.TargetHeight = 1080;
					break;
				case VideoResizePreset.QHD:
					parameters.TargetWidth = 2560;
					parameters.TargetHeight = 1440;
					break;
				case VideoResizePreset.UHD4K:
					parameters.TargetWidth = 3840;
					parameters.TargetHeight = 2160;
					break;
			}
		}

		/// <summary>
		/// Must give the same answer as the branches in ConvertVideo. Unmodified non-AVI sources
		/// need ffmpeg only for a clip, mute or normalized sound. Otherwise ffmpeg is needed for any non-AVI output.
		/// An mp4 output also needs it when a sibling .srt file exists, so subtitles can be
		/// embedded.
		/// </summary>
		internal static Boolean RequiresConversion(VideoConverterParameters parameters, Boolean canUseOriginalFile = true)
		{
			// Prefers an existing original copy when allowed, otherwise the path where one would
			// be created. ConvertVideo picks originalVideoFilePath the same way, so both methods
			// reason about the same file.
			String originalVideoFilePath = canUseOriginalFile ? EditableVideo.GetVideoFileExisting(parameters.InputFilePath) : null;
			originalVideoFilePath = originalVideoFilePath ?? EditableVideo.GetVideoFile(parameters.InputFilePath, true, false);

			// An AVI original can never take the direct-edit, copy-streams route.
			Boolean srcFileAllowsDirectEditing = MediaHelper.GetExtension(originalVideoFilePath) != "avi";
			Boolean requiresFFmpeg;
			// The non-short-circuit & evaluates both operands, but with plain booleans the result
			// equals &&. An unmodified MP4 with NormalizeSound needs ffmpeg. A modified job with
			// an .avi output does not, and then returns false at the subtitle check because that
			// check applies only to mp4.
			if (!parameters.Modified & srcFileAllowsDirectEditing)
				requiresFFmpeg = parameters.EditableVideo?.Clip != null || parameters.Mute || (parameters.EditableVideo?.NormalizeSound ?? false);
			else
				requiresFFmpeg = MediaHelper.GetExtension(parameters.OutputFilePath) != "avi";

			if (requiresFFmpeg)
				return true;

			// subtitles are embedded into mp4 files
			return MediaHelper.GetExtension(parameters.OutputFilePath) == "mp4" &&
				(File.Exists(Path.ChangeExtension(originalVideoFilePath, ".srt")) ||
				 File.Exists(Path.ChangeExtension(parameters.InputFilePath, ".srt")) ||
				 File.Exists(Path.ChangeExtension(parameters.OutputFilePath, ".srt")));
		}

		/// <summary>
		/// Binds the installer to the owner form so its dialogs have a parent, then delegates to
		/// the overload below.
		/// </summary>
		public static Boolean ConvertVideo(Form owner, VideoConverterParameters parameters, Boolean canUseOriginalFile = true)
		{
			return ConvertVideo(owner, parameters, canUseOriginalFile, () => new Installer(owner).InstallVideoPack());
		}

		/// <summary>
		/// Routes one conversion and returns false when it is cancelled or fails. Unmodified
		/// non-AVI sources with a clip, mute or normalization go through CopyStreams, and
		/// unmodified non-AVI sources without them skip conversion. Modified or AVI sources are
		/// either copied to an .avi output or converted by VideoConverter2. Afterwards the edit
		/// state, subtitles and the former input file are handled. Any exception is rethrown
		/// wrapped with the last step label.
		/// </summary>
		internal static Boolean ConvertVideo(Form owner, VideoConverterParameters parameters, Boolean canUseOriginalFile, Func<String> installVideoPack)
		{
			// Records how far the method got. The catch block passes it into the
			// ScreenStepException so a failure can be located.
			String step = "1";
			try
			{
				Logger.StartMethod("ConvertVideo", "parameters", parameters, "canUseOriginalFile", canUseOriginalFile);

				// The && means the installer runs only when ffmpeg is really needed. A null path
				// from it is treated as the user cancelling.
				if (RequiresConversion(parameters, canUseOriginalFile) && installVideoPack() == null)
				{ 
					Logger.Info("ConvertVideo", 014, "cancelled", true);
					return false;
				}

				// Saved before parameters.InputFilePath is pointed at the original copy. It is
				// used for the subtitle lookup, SubtitleFile.Convert and the final deletion.
				String oldInputFilePath = parameters.InputFilePath; // Sometimes inputFilePath is actually an intermediate file of a successive conversion.
				String originalVideoFilePath = canUseOriginalFile ? EditableVideo.GetVideoFileExisting(parameters.InputFilePath) : null;
				// Worked out from the input path before InputFilePath changes. Step 17 deletes it
				// when the job carries no edit state.
				String pressoVideoFilePath = EditableVideo.GetPressoVideoFile(parameters.InputFilePath, true);

				step = "2";
				Boolean copyToOriginalsFolder = false;
				// When no original exists yet, a path for one is created. copyToOriginalsFolder
				// then means the input must be copied there before a route reads from it.
				if (originalVideoFilePath == null)
				{
					originalVideoFilePath = EditableVideo.GetVideoFile(parameters.InputFilePath, true, false);
					copyToOriginalsFolder = true;
					Logger.Info("ConvertVideo", 001, "originalVideoFilePath", originalVideoFilePath, "copyToOriginalsFolder", copyToOriginalsFolder);
				}

				// Subtitles follow the input into the originals folder only when the original is
				// newly created, overwriting any .srt already there.
				String inputSubtitleFilePath = Path.ChangeExtension(oldInputFilePath, ".srt");
				if (copyToOriginalsFolder && File.Exists(inputSubtitleFilePath))
					File.Copy(inputSubtitleFilePath, Path.ChangeExtension(originalVideoFilePath, ".srt"), true);


				Boolean srcFileAllowsDirectEditing = MediaHelper.GetExtension(originalVideoFilePath) != "avi";
				Boolean ignoreEditableVideoSeconds = false;

				// Concern cases: only change metadata
				if (!parameters.Modified & srcFileAllowsDirectEditing)
				{
					// Same condition as RequiresConversion's direct-edit branch. When none of
					// clip, normalization or mute is set, nothing is converted and the method goes
					// on to the edit-state and cleanup steps.
					if ((parameters.EditableVideo != null && (parameters.EditableVideo.Clip != null || parameters.EditableVideo.NormalizeSound)) || parameters.Mute)
					{
						step = "3";
						if (copyToOriginalsFolder)
							File.Copy(parameters.InputFilePath, originalVideoFilePath, true);

						step = "4";
						VideoConverter videoConvert = new VideoConverter();
						// CopyStreams reads from the original copy rather than from the input,
						// which may be an intermediate file.
						parameters.InputFilePath = originalVideoFilePath;
						if (videoConvert.ConvertVideoNoRecompress(owner, parameters) == false)
						{
							Logger.Info("ConvertVideo", 011);
							return false;
						}

						Logger.Info("ConvertVideo", 002);
						// Marks that a real conversion ran. It gates the loudness measurement
						// further down.
						ignoreEditableVideoSeconds = true;
					}
				}
				else
				{
					// Concern case: convert to avi and no other modifications
					if (MediaHelper.GetExtension(parameters.OutputFilePath) == "avi")
					{
						// The original is copied over the .avi output. If the original is missing,
						// the method returns true at once and skips the edit-state, subtitle and
						// deletion steps.
						if (File.Exists(originalVideoFilePath))
						{
							step = "5";
							File.Copy(originalVideoFilePath, parameters.OutputFilePath, true);
						}
						else
						{
							Logger.Info("ConvertVideo", 003);
							return true;
						}
					}
					// Concern cases: decompression and recompression
					else
					{
						step = "7";
						if (copyToOriginalsFolder)
						{
							Logger.Info("ConvertVideo", 004);
							File.Copy(parameters.InputFilePath, originalVideoFilePath, true);
						}
						// VideoConverter2 also reads from the original copy.
						parameters.InputFilePath = originalVideoFilePath;

						step = "8";
						Boolean cancelled = false;
						Boolean succeeded = false;
						using (VideoConvertEngine videoConvert = new VideoConvertEngine(true))
						{
							// The outcome comes only from these two events. The flags are read
							// after the using block, so only events raised before then count.
							videoConvert.Cancelled += (a, b) => cancelled = true;
							videoConvert.Converted += (a, b) => succeeded = true;

							// Resize may leave the targets unchanged if probing the input fails.
							if (parameters.ResizePreset != VideoResizePreset.SameAsOrignal)
							{
								step = "9";
								Resize(parameters);
							}

							// An existing output is kept as "<output>.old" so it can be restored
							// on failure. A previous .old file is deleted first because File.Move
							// throws when the destination exists.
							if (File.Exists(parameters.OutputFilePath))
							{
								step = "10";
								Logger.Info("ConvertVideo", 005);
								File.Delete(parameters.OutputFilePath + ".old");
								File.Move(parameters.OutputFilePath, parameters.OutputFilePath + ".old");
							}

							step = "11";
							videoConvert.Convert(parameters);
						}

						if (succeeded && !cancelled)
						{
							// A reported success that left no output file, or an empty one, is
							// turned into a failure and shown to the user.
							if (!File.Exists(parameters.OutputFilePath) || new FileInfo(parameters.OutputFilePath).Length == 0)
							{
								Logger.Error("ConvertVideo", 012, "OutputFilePath", parameters.OutputFilePath);
								XMessageBox.ShowError(owner, Resources2.VideoConversionProducedNoVideo, AppInfo.Title);
								succeeded = false;
							}
						}

						// On failure or cancellation the partial output is removed and the .old
						// backup, if any, is put back.
						if (cancelled || !succeeded)
						{
							step = "12";
							File.Delete(parameters.OutputFilePath);
							if (File.Exists(parameters.OutputFilePath + ".old"))
							{
								step = "13";
								File.Move(parameters.OutputFilePath + ".old", parameters.OutputFilePath);
								Logger.Info("ConvertVideo", 006);
							}
							Logger.Info("ConvertVideo", 007);
							return false;
						}

						step = "14";
						// The converted file takes the original's last-write time.
						DateTime lastModificationTime = File.GetLastWriteTime(originalVideoFilePath);
						File.SetLastWriteTime(parameters.OutputFilePath, lastModificationTime);

						step = "15";
						// The backup is discarded only after the conversion has succeeded.
						File.Delete(parameters.OutputFilePath + ".old");

						Logger.Info("ConvertVideo", 008);
						ignoreEditableVideoSeconds = true;
					}
				}

				// A speed other than 1 needs an EditableVideo to be stored in, so an empty one is
				// created.
				if (parameters.EditableVideo == null && parameters.Speed != 1f)
					parameters.EditableVideo = new EditableVideo(null, null);

				if (parameters.EditableVideo != null)
				{
					step = "16";
					parameters.EditableVideo.Volume = parameters.Speed;
					// The edit state is saved against the output path, whichever route ran.
					parameters.EditableVideo.Save(parameters.OutputFilePath);
				}
				else
				{
					step = "17";
					// With no edit state, a presso file left from the input is removed.
					if (File.Exists(pressoVideoFilePath))
						File.Delete(pressoVideoFilePath);
					Logger.Info("ConvertVideo", 009);
				}

				if (ignoreEditableVideoSeconds)
				{
					// The sound went through loudnorm in the conversion above; for mp4 output that
					// still has sound, the loudness it was brought from (the original's) is logged.
					if ((parameters.EditableVideo?.NormalizeSound ?? false) && !parameters.Mute &&
						String.Equals(Path.GetExtension(parameters.OutputFilePath), ".mp4", StringComparison.OrdinalIgnoreCase))
					{
						step = "17b";
						// parameters.InputFilePath now points at the original copy, so the
						// measured loudness is that of the source before normalization. The async
						// call is blocked on synchronously.
						Double? normalizedFromLufs = AudioNormalization.MeasureLoudnessAsync(InstallVideoPack(), parameters.InputFilePath, CancellationToken.None).GetAwaiter().GetResult();
						Logger.Info("ConvertVideo", 013, "normalizedFromLufs", normalizedFromLufs);
					}
				}

				SubtitleFile.Convert(originalVideoFilePath, oldInputFilePath, parameters);


				String outputSubtitleFilePath = Path.ChangeExtension(parameters.OutputFilePath, ".srt");
				// An MP4 output with a sibling .srt gets the subtitles embedded. The async tool
				// run is awaited synchronously, with the ffmpeg path from InstallVideoPack.
				if (String.Equals(Path.GetExtension(parameters.OutputFilePath), ".mp4", StringComparison.OrdinalIgnoreCase) && File.Exists(outputSubtitleFilePath))
					SubtitleRunner.RunToolAsync(InstallVideoPack(), parameters.OutputFilePath, outputSubtitleFilePath, CancellationToken.None).GetAwaiter().GetResult();

				// The former input is deleted unless it resolves to the same full path as the
				// output, compared case-insensitively. This happens on every route that reaches
				// here, including the unmodified route that did no conversion.
				if (!String.Equals(Path.GetFullPath(oldInputFilePath), Path.GetFullPath(parameters.OutputFilePath), StringComparison.OrdinalIgnoreCase))
				{
					step = "18";
					File.Delete(oldInputFilePath);
					Logger.Info("ConvertVideo", 010);
				}

				return true;
			}
			catch (Exception captureException)
			{
				Logger.Exception("ConvertVideo", captureException);
				// Every failure surfaces as a ScreenStepException carrying the step label, after
				// being logged.
				throw new ScreenStepException("VideoConverter", "ConvertVideo", step, captureException);
			}
		}

		/// <summary>
		/// no ffmpeg recompressing
		/// </summary>
		/// <param name="outputFilePath"></param>
		public void BeginMergeAudioAndVideo(String videoPath, String audioPath, String outputFilePath, Object tag)
		{
			// Runs MergeAudioAndVideo through the base class's BeginOperation, passing the tag
			// along.
			BeginOperation(() => MergeAudioAndVideo(videoPath, audioPath, outputFilePath), tag);
		}

		/// <summary>
		/// https://trac.ffmpeg.org/wiki/VideoCodecsIntroduction
		/// https://ffmpeg.zeranoe.com/forum/viewtopic.php?f=15&t=925
		/// https://trac.ffmpeg.org/wiki/Encode/YouTube
		/// https://trac.ffmpeg.org/wiki/FFmpeg%20command%20line%20concatenation%20with%20extra%20options
		/// </summary>
		/// <param name="videoPath"></param>
		/// <param name="audioPath"></param>
		/// <param name="outputFilePath"></param>
		/// <returns></returns>
		public Boolean MergeAudioAndVideo(String videoPath, String audioPath, String outputFilePath)
		{
			// Muxes one video file and one audio file into outputFilePath by copying both streams.
			// It returns false on a missing video, on a missing audio file (after moving the video
			// to the output) or on any ffmpeg error. Exceptions delete the partial output and are
			// rethrown wrapped with the step label.
			Logger.StartMethod("MergeAudioAndVideo", "videoPath", videoPath, "audioPath", audioPath, "outputFilePath", outputFilePath);

			String step = "1";
			Boolean changedFourCC = false;
			try
			{
				if (String.IsNullOrWhiteSpace(videoPath) || !File.Exists(videoPath))
					return false;

				if (String.IsNullOrWhiteSpace(audioPath) || !File.Exists(audioPath))
				{
					// With no audio to add, the video itself becomes the output. The result is
					// still false.
					File.Move(videoPath, outputFilePath);
					return false;
				}

				step = "2";
				// True only for .avi inputs whose code was rewritten. The outer finally then
				// restores both the input and the output.
				changedFourCC = ChangeFourCC(videoPath, true); // make it readable by ffmpeg

				step = "3";
				// A null path throws, and the outer catch wraps the exception with step "3".
				String ffmpegExePath = InstallVideoPack() ?? throw new ApplicationException(Installer.NotInstalledMessage);

				Cursor.Current = Cursors.WaitCursor;

				m_bError = false;
				m_ErrorLog.Clear();
				try
				{
					step = "4";
					// Note that this command is really technical, so any element of this string, if changed, can result in problems!
					// (even -vcodec copy and -acodec copy atributes are very important!)

					String cmdLine = $@"-i ""{videoPath}"" -i ""{audioPath}"" -acodec copy -vcodec copy ""{outputFilePath}""";

					ProcessStartInfo processInfo = new ProcessStartInfo(ffmpegExePath, cmdLine)
					{
						UseShellExecute = false,
						CreateNoWindow = true,
						WorkingDirectory = Path.GetDirectoryName(ffmpegExePath),
						RedirectStandardOutput = true,
						RedirectStandardError = true
					};

					using (Process ffmpegProcess = new Process())
					{
						ffmpegProcess.StartInfo = processInfo;
						// Stderr lines go to FFmpeg_DataReceived, which logs them, flags known
						// errors and updates progress.
						ffmpegProcess.ErrorDataReceived += FFmpeg_DataReceived;

						m_VideoDuration = 0;
						m_CurrentProgress = 0;

						step = "5";
						ffmpegProcess.Start();
						ffmpegProcess.BeginErrorReadLine();
						// Waits in one-second slices so that a cancellation request is noticed
						// within about a second.
						while (!ffmpegProcess.WaitForExit(1000))
						{
							if (CancellationPending)
								break;
						}
						// On cancellation ffmpeg is killed and the run counts as failed. Errors
						// from Kill are ignored.
						if (CancellationPending)
						{
							m_bError = true;
							try
							{
								ffmpegProcess.Kill();
								Thread.Sleep(1000);
							}
							catch
							{
							}
						}
					}

					step = "6";
					// Thus, we make sure that outputFile file is completely entirely written on disk.
					Thread.Sleep(500);
					// The exit code is not checked here. Failure is known only from stderr text,
					// cancellation or a missing output file.
					if (!m_bError && !File.Exists(outputFilePath))
						m_bError = true;

					if (m_bError)
					{
						step = "7";
						// The full stderr log is written beside the output with a .log extension,
						// and its path is shown to the user.
						String logFile = Path.ChangeExtension(outputFilePath, ".log");
						File.WriteAllText(logFile, ErrorLog);
						XMessageBox.ShowError(null, "An error has occurred during video and audio merge. More details in log file\n" + logFile, AppInfo.Title);
					}

					return !m_bError;
				}
				finally
				{
					// ex: google-061cc196c9a55f45c13cd7fba47d82b8.log
					var obsoleteFiles = Directory.GetFiles(Path.GetDirectoryName(ffmpegExePath))
													.Where(filePath =>
													{
														if (filePath.Contains("x264") || filePath.Contains("webm"))
														{
															// extra files generated by FFMPEG.EXE
															String logExtension = MediaHelper.GetExtension(filePath);
															if (logExtension == "log" || logExtension == "temp" || logExtension == "mbtree")
																return true;
														}
														return false;
													});

					foreach (String filePath in obsoleteFiles)
					{
						try
						{
							File.Delete(filePath);
						}
						catch
						{
						}
					}

					Cursor.Current = Cursors.Default;
				}
			}
			catch (Exception captureException)
			{
				try
				{
					// A partial output is removed before the exception is wrapped. Any error while
					// deleting it is ignored.
					if (File.Exists(outputFilePath))
						File.Delete(outputFilePath);
				}
				catch
				{
				}

				Logger.Exception("MergeAudioAndVideo", captureException);
				throw new ScreenStepException("VideoConverter", "MergeAudioAndVideo", step, captureException);
			}
			finally
			{
				// Restores the original stream code on the input and, if it was produced, on the
				// output.
				if (changedFourCC)
				{
					// restore CSCD to SVP1
					if (File.Exists(videoPath))
						ChangeFourCC(videoPath, false);
					if (File.Exists(outputFilePath))
						ChangeFourCC(outputFilePath, false);
				}
			}
		}

		/// <summary>
		/// Checks that the first file is mp4, wmv, ogv or webm, that every file has the same codec
		/// and size, and that the license allows merging, then concatenates. srcFilesPaths must
		/// hold at least one path. A file that fails probing reports an empty codec and 0×0, so it
		/// matches only other files that also failed.
		/// </summary>
		public void MergeVideos(String[] srcFilesPaths, String outputVideoFilePath, Form parent)
		{
			String extension = "." + MediaHelper.GetExtension(srcFilesPaths[0]);
			if (extension != ".mp4" && extension != ".wmv" && extension != ".ogv" && extension != ".webm")
			{
				XMessageBox.ShowError(parent, Resources2.FeatureIsNotAvailableForThisFormat, AppInfo.Title);
				return;
			}

			String fourcc = null;
			Int32 w = 0, h = 0;
			String[] oldVideoPaths = srcFilesPaths;
			for (Int32 i = 0; i < oldVideoPaths.Length; i++)
			{
				String videoPath = oldVideoPaths[i];
				ExtractSizeAndCodec(videoPath, out String videoFourcc, out Int32 videoWidth, out Int32 videoHeight, out _);
				if (fourcc == null)
				{
					fourcc = videoFourcc;
					w = videoWidth;
					h = videoHeight;
				}
				else if (fourcc != videoFourcc || w != videoWidth || h != videoHeight)
				{
					XMessageBox.ShowError(parent, Resources2.AllVideosMustHaveSameResolutionAndBeEncodedUsingSameCodec, AppInfo.Title);
					return;
				}
			}

			if (!PurchaseForm.ValidateLicense(parent, "mergevideo", false))
				return;

			MergeVideoFiles(srcFilesPaths, outputVideoFilePath, parent);
		}

		/// <summary>
		/// Concatenates the files with ffmpeg's concat demuxer, copying the streams unchanged. A
		/// temporary list file names each input, and it is deleted in the finally block. Errors
		/// show the log only when a parent form is given. Exceptions are logged and rethrown.
		/// </summary>
		public void MergeVideoFiles(String[] srcFilesPaths, String outputVideoFilePath, Form parent)
		{
			Logger.StartMethod("MergeVideos", "srcFilesPaths", srcFilesPaths, "outputVideoFilePath", outputVideoFilePath);

			String ffmpegExePath = InstallVideoPack() ?? throw new ApplicationException(Installer.NotInstalledMessage);

			Cursor.Current = Cursors.WaitCursor;

			m_bError = false;

			String videosListFilePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

			try
			{
				// Any old output is removed first; File.Delete does nothing when the file is
				// missing.
				File.Delete(outputVideoFilePath);

				using (StreamWriter output = new StreamWriter(videosListFilePath))
				{
					foreach (String oldVideoPath in srcFilesPaths)
					{
						// Uses the concat list's quoting, where each single quote becomes '\''
						// inside the quotes. A path it's.mp4 is written as file 'it'\''s.mp4'.
						String line = String.Format("file '{0}'", oldVideoPath.Replace("'", @"'\''"));
						output.WriteLine(line);
					}
				}

				// http://stackoverflow.com/questions/7333232/concatenate-two-mp4-files-using-ffmpeg
				String arguments = $@"-f concat -safe 0 -i ""{videosListFilePath}"" -codec copy ""{outputVideoFilePath}""";

				ProcessStartInfo processInfo = new ProcessStartInfo(ffmpegExePath, arguments)
				{
					UseShellExecute = false,
					CreateNoWindow = true,
					WorkingDirectory = Path.GetDirectoryName(ffmpegExePath),
					RedirectStandardOutput = true,
					RedirectStandardError = true
				};

				using (Process ffmpegProcess = new Process())
				{
					ffmpegProcess.StartInfo = processInfo;
					ffmpegProcess.ErrorDataReceived += FFmpeg_DataReceived;

					ffmpegProcess.Start();
					ffmpegProcess.BeginErrorReadLine();
					while (!ffmpegProcess.WaitForExit(1000))
					{
						if (CancellationPending)
							break;
					}

					if (CancellationPending)
					{
						m_bError = true;
						try
						{
							ffmpegProcess.Kill();
							Thread.Sleep(1000);
						}
						catch
						{
						}
					}
				}

				// As in the other runs, the exit code is not read. A missing output is the only
				// extra failure signal.
				if (!m_bError && !File.Exists(outputVideoFilePath))
					m_bError = true;

				if (m_bError && parent != null)
					XMessageBox.ShowError(parent, "An error has occurred during conversion.\r\n" + ErrorLog, AppInfo.Title);
			}
			catch (Exception captureException)
			{
				Logger.Exception("MergeVideos", captureException);
				throw;
			}
			finally
			{
				File.Delete(videosListFilePath);
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Trims, mutes or normalizes the sound without re-encoding the video. If no ffmpeg path is
		/// available it returns false without a message. On failure it writes the log beside the
		/// input as .log and shows its path.
		/// </summary>
		public Boolean ConvertVideoNoRecompress(Form parent, VideoConverterParameters parameters)
		{
			Logger.StartMethod("ConvertVideoNoRecompress", "parameters", parameters);

			String ffmpegExePath = InstallVideoPack();
			if (ffmpegExePath == null)
				return false;

			Cursor.Current = Cursors.WaitCursor;

			try
			{
				if (CopyStreams(ffmpegExePath, parameters))
					return true;

				String logFile = Path.ChangeExtension(parameters.InputFilePath, ".log");
				File.WriteAllText(logFile, ErrorLog);
				XMessageBox.ShowError(parent, "An error has occurred during conversion. More details in log file\n" + logFile, AppInfo.Title);
				return false;
			}
			catch (Exception captureException)
			{
				Logger.Exception("ConvertVideoNoRecompress", captureException);
				throw;
			}
			finally
			{
				// ex: google-061cc196c9a55f45c13cd7fba47d82b8.log
				var obsoleteFiles = Directory.GetFiles(Path.GetDirectoryName(ffmpegExePath))
											 .Where(filePath =>
											 {
												 if (filePath.Contains("x264") || filePath.Contains("webm"))
												 {
													 // extra files generated by FFMPEG.EXE
													 String logExtension = Path.GetExtension(filePath).ToLower();
													 if (logExtension == ".log" || logExtension == ".temp" || logExtension == ".mbtree")
														 return true;
												 }
												 return false;
											 });

				foreach (String filePath in obsoleteFiles)
				{
					try
					{
						File.Delete(filePath);
					}
					catch
					{
					}
				}

				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Runs ffmpeg into a temporary sibling file, "~name-&lt;guid&gt;.ext" next to the output,
		/// and commits it to the real output only on success. For C:\v\a.mp4 the temporary file is
		/// C:\v\~a-&lt;32 hex digits&gt;.mp4. The finally block removes the temporary file if it is
		/// still there.
		/// </summary>
		internal Boolean CopyStreams(String ffmpegExePath, VideoConverterParameters parameters)
		{
			m_bError = false;
			m_ErrorLog.Clear();

			String finalOutputFilePath = Path.Combine(Path.GetDirectoryName(parameters.OutputFilePath), "~" + Path.GetFileNameWithoutExtension(parameters.OutputFilePath) + "-" + Guid.NewGuid().ToString("N") + Path.GetExtension(parameters.OutputFilePath));

			try
			{
				String filter = String.Empty;
				// The clip options come before -i, so they act as input options. The comma-to-dot
				// replacement turns "-ss 1,5 -t 3,25" from a comma-decimal culture into "-ss 1.5
				// -t 3.25".
				if (parameters.EditableVideo != null && parameters.EditableVideo.Clip != null)
				{
					VideoClip clip = parameters.EditableVideo.Clip;
					if (clip.ClipStart != null)
						filter += $"-ss {clip.ClipStart.Value}";
					if (clip.Duration != null)
						filter += $" -t {clip.Duration.Value}";
					filter = filter.Replace(',', '.'); // bug FFMPEG. force '.' decimal separator.
				}
				String disabledAudio = String.Empty;
				// Mute takes precedence over normalization; with -an no audio is written.
				if (parameters.Mute)
					disabledAudio = "-an";
				// A sound normalized in the editor is re-encoded through loudnorm; the video is still copied.
				else if (parameters.EditableVideo?.NormalizeSound ?? false)
					disabledAudio = $@"-filter:a ""{AudioNormalization.LoudnormFilter}"" -ar 48000 -codec:a aac";
				String cmdLine = $@"{filter} -i ""{parameters.InputFilePath}"" -codec ""copy"" {disabledAudio} ""{finalOutputFilePath}""";

				ProcessStartInfo processInfo = new ProcessStartInfo(ffmpegExePath, cmdLine)
				{
					UseShellExecute = false,
					CreateNoWindow = true,
					WorkingDirectory = Path.GetDirectoryName(ffmpegExePath),
					RedirectStandardOutput = true,
					RedirectStandardError = true
				};

				using (Process ffmpegProcess = new Process())
				{
					ffmpegProcess.StartInfo = processInfo;
					ffmpegProcess.ErrorDataReceived += FFmpeg_DataReceived;

					ffmpegProcess.Start();
					ffmpegProcess.BeginErrorReadLine();
					// Polls once a second so that a cancellation request is seen within about a
					// second.
					while (!ffmpegProcess.WaitForExit(1000))
					{
						if (CancellationPending)
							break;
					}

					if (CancellationPending)
					{
						m_bError = true;
						try
						{
							ffmpegProcess.Kill();
							Thread.Sleep(1000);
						}
						catch
						{
						}
					}
					else
					{
						// WaitForExit without a timeout also waits for the redirected stderr to be
						// fully read, so the log is complete before the exit code is checked.
						ffmpegProcess.WaitForExit();

						if (ffmpegProcess.ExitCode != 0)
						{
							m_ErrorLog.AppendLine("FFmpeg exit code: " + ffmpegProcess.ExitCode);
							m_bError = true;
						}
					}
				}

				if (!m_bError)
				{
					// An empty output file counts as a failure, the same as a missing one.
					if (!File.Exists(finalOutputFilePath) || new FileInfo(finalOutputFilePath).Length == 0)
					{
						m_ErrorLog.AppendLine("FFmpeg produced no video.");
						m_bError = true;
					}
				}

				if (m_bError) // an error has occured
				{
					Logger.Error("CopyStreams", 001, "ErrorLog", ErrorLog);
					return false;
				}

				// The output is replaced only here, after every check has passed, so a failed run
				// leaves the existing output untouched.
				RecordingCommitter.Commit(finalOutputFilePath, parameters.OutputFilePath);
				return true;
			}
			finally
			{
				try
				{
					if (File.Exists(finalOutputFilePath))
						File.Delete(finalOutputFilePath);
				}
				catch (Exception ex)
				{
					Logger.Exception(XLoggerLevel.Warning, "CopyStreams", ex);
				}
			}
		}

		/// <summary>
		/// convert to mp4, gif, animated webp, mp3...
		/// </summary>
		/// <param name="parameters"></param>
		public void BeginConvertVideo(VideoConverterParameters parameters, Object tag)
		{
			Logger.StartMethod("BeginConvertVideo");
			// The private ConvertVideo runs through BeginOperation, which supplies cancellation
			// and progress reporting.
			BeginOperation(() => ConvertVideo(parameters), tag);
		}

		public Boolean CreateHtmlPlayer(String htmlFilePath, String[] videoFilePaths)
		{
			if (videoFilePaths == null || videoFilePaths.Length == 0)
				return false;


			Int32 width;
			Int32 height;
			// The first file fixes the player size. Anything wider than 800 pixels is scaled to
			// 800 wide: 1280×720 gives a ratio of 0.625 and 800×450.
			if (!ExtractSizeAndCodec(videoFilePaths[0], out _, out width, out height, out _))
				return false;
			Single resizeRatio = 1;
			if (width > 800)
				resizeRatio = 800f / width;

			width = (Int32)(width * resizeRatio);
			height = (Int32)(height * resizeRatio);

			String videpFilePath = videoFilePaths[0];

			// Player assets go into a "<html name>_player" folder beside the HTML file, and the
			// page refers to them by that relative name.
			String playerFolderName = Path.GetFileNameWithoutExtension(htmlFilePath) + "_player";
			String folderPath = Path.Combine(Path.GetDirectoryName(htmlFilePath), playerFolderName);
			Directory.CreateDirectory(folderPath);

			String previewFilePointedByHtml = Path.Combine(playerFolderName, "preview.png");
			String previewFilePointedByFFMPEG = Path.Combine(Path.GetDirectoryName(htmlFilePath), previewFilePointedByHtml);
			// The preview is the first frame, extracted the same way as in ExtractFrame. Failure
			// is detected only from known ffmpeg error phrases in the returned stderr.
			String ffmpegResult = RunCommand(@"-i """ + videpFilePath + @""" -r 1 -t 00:00:01 -f image2 """ + previewFilePointedByFFMPEG + "\"", true);
			if (ffmpegResult.Contains("No such file or directory") || ffmpegResult.Contains("Invalid data found when processing input") || ffmpegResult.Contains("Could not open file"))
				return false;

			// Fichier html5
			String beginFileContent = QuateTia.Screenpresso.Properties.Resources.index_player_html5;

			String mp4FilePath = null;
			String webmFilePath = null;
			String ogvFilePath = null;
			// Picks one source per container by extension. If two files share an extension, the
			// later one wins.
			foreach (String filePath in videoFilePaths)
			{
				if (!String.IsNullOrEmpty(filePath))
				{
					String extension = Path.GetExtension(filePath).ToLower();
					if (extension == ".mp4")
						mp4FilePath = filePath;
					else if (extension == ".webm")
						webmFilePath = filePath;
					else if (extension == ".ogv")
						ogvFilePath = filePath;
				}
			}

			beginFileContent = beginFileContent.Replace(@"%%SUBFOLDER%%", playerFolderName);
			beginFileContent = beginFileContent.Replace(@"%%VIDEONAME%%", Path.GetFileName(videoFilePaths[0]));
			// Backslashes become forward slashes so the relative preview path works as a URL in
			// the page.
			beginFileContent = beginFileContent.Replace(@"%%PREVIEWNAME%%", previewFilePointedByHtml.Replace(@"\", "/"));
			beginFileContent = beginFileContent.Replace(@"%%WIDTH%%", width.ToString());
			beginFileContent = beginFileContent.Replace(@"%%HEIGHT%%", height.ToString());
			beginFileContent = beginFileContent.Replace(@"%%VIDEOSIZE%%", GetFileSize(videoFilePaths[0]));

			// Each container with a file fills its source and download placeholders. Missing
			// containers have their placeholders replaced by empty strings, so no placeholder text
			// remains.
			if (!String.IsNullOrEmpty(mp4FilePath))
			{
				beginFileContent = beginFileContent.Replace(@"%%SOURCE_MP4VIDEO%%", "<source src=\"" + Path.GetFileName(mp4FilePath) + "\" type='video/mp4; codecs=\"avc1.42E01E, mp4a.40.2\"' />");
				beginFileContent = beginFileContent.Replace(@"%%DOWNLOAD_MP4VIDEO%%", "<tr>\n<th><img src=\"" + playerFolderName + "/iconvideo.jpg\"/></th><th>&nbsp;&nbsp;<a href=\"" + Path.GetFileName(mp4FilePath) + "\">Download the MP4 video file (" + GetFileSize(mp4FilePath) + ")</a><br/></th>\n</tr>");
			}
			else
			{
				beginFileContent = beginFileContent.Replace(@"%%SOURCE_MP4VIDEO%%", String.Empty);
				beginFileContent = beginFileContent.Replace(@"%%DOWNLOAD_MP4VIDEO%%", String.Empty);
			}

			if (!String.IsNullOrEmpty(webmFilePath))
			{
				beginFileContent = beginFileContent.Replace(@"%%SOURCE_WEBMVIDEO%%", "<source src=\"" + Path.GetFileName(webmFilePath) + "\" type='video/webm; codecs=\"vp8, vorbis\"' />");
				beginFileContent = beginFileContent.Replace(@"%%DOWNLOAD_WEBMVIDEO%%", "<tr>\n<th><img src=\"" + playerFolderName + "/iconvideo.jpg\"/></th><th>&nbsp;&nbsp;<a href=\"" + Path.GetFileName(webmFilePath) + "\">Download the WebM video file (" + GetFileSize(webmFilePath) + ")</a><br/></th>\n</tr>");
			}
			else
			{
				beginFileContent = beginFileContent.Replace(@"%%SOURCE_WEBMVIDEO%%", String.Empty);
				beginFileContent = beginFileContent.Replace(@"%%DOWNLOAD_WEBMVIDEO%%", String.Empty);
			}

			if (!String.IsNullOrEmpty(ogvFilePath))
			{
				beginFileContent = beginFileContent.Replace(@"%%SOURCE_OGVVIDEO%%", "<source src=\"" + Path.GetFileName(ogvFilePath) + "\" type='video/ogg; codecs=\"theora, vorbis\"' />");
				beginFileContent = beginFileContent.Replace(@"%%DOWNLOAD_OGVVIDEO%%", "<tr>\n<th><img src=\"" + playerFolderName + "/iconvideo.jpg\"/></th><th>&nbsp;&nbsp;<a href=\"" + Path.GetFileName(ogvFilePath) + "\">Download the Ogv video file (" + GetFileSize(ogvFilePath) + ")</a><br/></th>\n</tr>");
			}
			else
			{
				beginFileContent = beginFileContent.Replace(@"%%SOURCE_OGVVIDEO%%", String.Empty);
				beginFileContent = beginFileContent.Replace(@"%%DOWNLOAD_OGVVIDEO%%", String.Empty);
			}

			File.WriteAllText(htmlFilePath, beginFileContent);

			// The embedded html5 resource is expanded into the player folder by
			// Installer.DeflateAll.
			using (Stream stream = new MemoryStream(QuateTia.Screenpresso.Properties.Resources.html5))
			{
				Installer.DeflateAll(stream, Path.Combine(Path.GetDirectoryName(htmlFilePath), playerFolderName), false);
			}

			return true;
		}

		/// <summary>
		/// Moves a file with up to four attempts, forcing a garbage collection and waiting 300 ms
		/// between them. The fourth failure is rethrown.
		/// </summary>
		private static void MoveFile(String source, String destination)
		{
			Logger.StartMethod("MoveFile", "source", source, "destination", destination);

			for (Int32 i = 0; i < 4; i++)
			{
				try
				{
					File.Move(source, destination);
					break;
				}
				catch (Exception)
				{
					if (i > 2)
						throw;

					GC.Collect();
					Thread.Sleep(300);
				}
			}
		}

		/// <summary>
		/// Returns an empty string for a missing file. Sizes above 0.5 MB are shown in MB with up
		/// to two decimals, and smaller ones in whole KB. 3,500,000 bytes gives "3.34 MB", and 300
		/// KB gives 0.29 MB and so "300 KB". Formatting uses the current culture.
		/// </summary>
		private static String GetFileSize(String filepath)
		{
			Logger.StartMethod("GetFileSize", "filepath", filepath);

			if (!File.Exists(filepath))
				return String.Empty;

			FileInfo fileInfo = new FileInfo(filepath);
			Single totalMB = (Single)(fileInfo.Length / 1024f / 1024f);

			if (totalMB > 0.5f)
				return String.Format("{0:0.##} MB", totalMB);
			return String.Format("{0:0} KB", totalMB * 1024);
		}

		/// <returns>Command output</returns>
		private static String RunCommand(String parameters, Boolean installVideoPack = true)
		{
			Logger.StartMethod(XLoggerLevel.Debug, "RunCommand", "parameters", parameters, "installVideoPack", installVideoPack);

			// With installVideoPack true, a missing ffmpeg throws ApplicationException. With
			// false, only an existing ffmpeg is looked up, and a null path returns null.
			String ffmpegFilePath = installVideoPack ? InstallVideoPack() ?? throw new ApplicationException(Installer.NotInstalledMessage) : Installer.FindFFmpegPath();
			if (ffmpegFilePath == null)
				return null;

			// -y makes ffmpeg overwrite any output without prompting, since nothing could answer a
			// prompt.
			parameters += " -y";

			ProcessStartInfo processInfo = new ProcessStartInfo(ffmpegFilePath, parameters)
			{
				UseShellExecute = false,
				CreateNoWindow = true,
				WorkingDirectory = Path.GetDirectoryName(ffmpegFilePath),
				RedirectStandardOutput = true,
				RedirectStandardError = true
			};

			using (Process ffmpegProcess = new Process())
			{
				ffmpegProcess.StartInfo = processInfo;
				ffmpegProcess.Start();
				// Waits briefly. ReadToEnd then blocks until ffmpeg closes stderr, which is what
				// makes the returned text complete.
				ffmpegProcess.WaitForExit(500);
				return ffmpegProcess.StandardError.ReadToEnd();
			}
		}

		private static String BuildVFilters(params String[] filters)
		{
			// Keeps the non-empty filters and chains them with commas. ("scale=640:360", null)
			// gives -vf "scale=640:360", and all-empty input gives an empty string so no -vf is
			// passed.
			String finalFilters = String.Join(",", filters.Where(f => !String.IsNullOrEmpty(f)));
			return finalFilters.Length > 0 ? $@"-vf ""{finalFilters}""" : String.Empty;
		}

		private static Boolean FileExist(String filepath)
		{
			// Counts only a non-empty existing file as produced output.
			return File.Exists(filepath) && new FileInfo(filepath).Length > 0;
		}

		/// <summary>
		/// Re-encodes the input into the format implied by the output extension. It builds every
		/// candidate command line, picks one by extension and quality, and runs ffmpeg once or
		/// twice: the two-pass mp4 and webm encodes at High quality, and the two-step GIF (palette,
		/// then encode). It returns false on error or cancellation and rethrows exceptions wrapped
		/// with the step label.
		/// </summary>
		private Boolean ConvertVideo(VideoConverterParameters parameters)
		{
			Logger.StartMethod("ConvertVideo", "parameters", XLoggerExtensions.ToString(parameters));

			String step = "1";

			try
			{
				CustomSettings settings = App.Instance.Settings;

				String ffmpegFilePath = InstallVideoPack() ?? throw new ApplicationException(Installer.NotInstalledMessage);

				// True only for .avi inputs. The code is restored near the end unless the input is
				// deleted.
				Boolean changedFourCC = ChangeFourCC(parameters.InputFilePath, true); // make it readable by ffmpeg

				m_bError = false;
				m_ErrorLog.Clear();

				String metaFilePath = null;

				try
				{
					if (File.Exists(parameters.OutputFilePath))
						File.Delete(parameters.OutputFilePath);

					String ffmpegOutput = parameters.OutputFilePath;
					// Re-applying the output's own extension leaves the path as it was.
					// ffmpegOutput therefore normally equals OutputFilePath, and the move step
					// below is skipped.
					ffmpegOutput = Path.ChangeExtension(ffmpegOutput, Path.GetExtension(parameters.OutputFilePath));

					step = "2";
					// A failed probe gives 0×0 and an empty codec; the command lines are still
					// built from it.
					ExtractSizeAndCodec(parameters.InputFilePath, out String inputCodec, out Int32 inputWidth, out Int32 inputHeight, out Int32 inputDurationMs);

					// custom resize filter
					Int32 scaleW = 0;
					Int32 scaleH = 0;
					String padFilter = String.Empty;

					step = "3";
					// Exact resizes when the size differs, FitMax always resizes, and Max resizes
					// only when the input exceeds a target dimension.
					if ((parameters.ResizeType == VideoResizeType.Exact && (inputWidth != parameters.TargetWidth || inputHeight != parameters.TargetHeight)) ||
						parameters.ResizeType == VideoResizeType.FitMax ||
						(parameters.ResizeType == VideoResizeType.Max && (inputWidth > parameters.TargetWidth || inputHeight > parameters.TargetHeight)))
					{
						// ex: 1366x768 // 800x600 => 800x451 // 448x600
						// ex: 800x600 // 800x600 => 800x600 // 800x600
						// ex: 800x600 // 480x480 => 480x360 // 640x480

						Double targetRatio = (Double)inputHeight / inputWidth;
						// Fits the input inside the target while keeping its aspect. For 1366×768
						// into 800×600 the ratio is 0.5622 and the height 449 (truncated from
						// 449.78), within 600. For 800×600 into 480×480 it gives 480×360.
						Int32 finalWidth = parameters.TargetWidth;
						Int32 finalHeight = (Int32)(finalWidth * targetRatio);
						if (finalHeight > parameters.TargetHeight)
						{
							finalHeight = parameters.TargetHeight;
							finalWidth = (Int32)(finalHeight / targetRatio);
						}

						// The integer margins centre the picture. 1366×768 into 800×600 gives
						// correctionY (600 − 449) / 2 = 75 and correctionX 0.
						Int32 correctionY = (parameters.TargetHeight - finalHeight) / 2;
						Int32 correctionX = (parameters.TargetWidth - finalWidth) / 2;

						// Only Exact pads to the full target with black, for example
						// pad=800:600:0:75:black. The other types round odd sizes up to even
						// instead, so 800×449 becomes 800×450. A padded scale can keep an odd
						// dimension.
						if (parameters.ResizeType == VideoResizeType.Exact && (correctionY > 0 || correctionX > 0))
						{
							// Add blank into video
							// ex: ,pad=640:480:0:23:black
							padFilter = $",pad={parameters.TargetWidth}:{parameters.TargetHeight}:{correctionX}:{correctionY}:black";
						}
						else
						{
							// Some encoders can fail or display a green block at end line if width/height are not divisible by 2. so we add 1 px, only if no black blocking added
							if (finalWidth % 2 > 0)
								finalWidth += 2 - finalWidth % 2;
							if (finalHeight % 2 > 0)
								finalHeight += 2 - finalHeight % 2;
						}

						scaleW = finalWidth;
						scaleH = finalHeight;
					}

					// https://superuser.com/questions/719420/how-to-make-ffmpeg-resize-video-but-preserve-aspect-ratio

					String scaleFilter = scaleW > 0 ? $@"scale={scaleW}:{scaleH}{padFilter}" : null;

					// trim filters
					step = "4";
					String trimFilter = String.Empty;
					// Same clip options as in CopyStreams. They are placed before -i in
					// globalInputFilters, but after the inputs in the GIF, APNG and webp command
					// lines.
					if (parameters.EditableVideo != null && parameters.EditableVideo.Clip != null)
					{
						VideoClip clip = parameters.EditableVideo.Clip;
						if (clip.ClipStart != null)
							trimFilter += $"-ss {clip.ClipStart.Value}";
						if (clip.Duration != null)
							trimFilter += $" -t {clip.Duration.Value}";
						trimFilter = trimFilter.Replace(',', '.'); // bug FFMPEG. force '.' decimal separator.
					}

					// frame rate filters
					String audioBaseFilters = String.Empty;
					string speedFilter = null;
					// setpts scales timestamps by 1/Speed, so Speed 2 gives "setpts=0.5*PTS".
					// Audio keeps pace through atempo only at 1.25 and 2. Any other speed sets
					// parameters.Mute, and that change stays on the caller's parameters.
					if (parameters.Speed != 1f)
					{
						// https://stackoverflow.com/questions/9913032/how-can-i-speed-up-or-slow-down-a-video-with-ffmpeg
						speedFilter = $@"setpts={(1f / parameters.Speed).ToString(CultureInfo.InvariantCulture)}*PTS";
						if (parameters.Speed == 1.25f || parameters.Speed == 2f) // bug ffmpeg
							audioBaseFilters = @"-filter:a ""atempo=" + parameters.Speed.ToString(CultureInfo.InvariantCulture) + @"""";
						else
							parameters.Mute = true;
					}

					// A sound normalized in the editor also goes through loudnorm, after the tempo filter if any.
					if (parameters.EditableVideo?.NormalizeSound ?? false)
						audioBaseFilters = (audioBaseFilters.Length == 0 ? $@"-filter:a ""{AudioNormalization.LoudnormFilter}""" : audioBaseFilters.Insert(audioBaseFilters.Length - 1, "," + AudioNormalization.LoudnormFilter)) + " -ar 48000";

					// Mute replaces every audio option, including tempo and loudness, with -an.
					if (parameters.Mute)
						audioBaseFilters = "-an";

					String inputMetaDataMapping = String.Empty;
					// Metadata is written to a temporary ffmetadata file, passed as a second input
					// and mapped with -map_metadata 1. The finally block deletes the file.
					if (parameters.EditableVideo?.Metadata != null)
					{
						metaFilePath = Path.GetTempFileName();
						parameters.EditableVideo.Metadata.WriteFfMetadataFile(metaFilePath);
						inputMetaDataMapping = $@"-i ""{metaFilePath}"" -map_metadata 1";
					}

					// clean
					String globalInputFilters = $"{trimFilter} -threads 0 -i \"{parameters.InputFilePath}\" {inputMetaDataMapping}";
					// The tail of every video command line: video filters, audio options, -y and
					// the quoted output path.
					String sharedFilters = BuildVFilters(scaleFilter, speedFilter) + " " + audioBaseFilters + " -y \"" + ffmpegOutput + "\"";

					// The setting selects the NVIDIA hardware H.264 encoder instead of libx264.
					String recordEncoder = settings.VideoNvenc ? "h264_nvenc" : "libx264"; // Increase speed with Nvidia
					String sharedMp4Filters = globalInputFilters + " " + $"-pix_fmt yuv420p -vcodec {recordEncoder} -acodec aac -ab 96k";
					String mp4VeryHighCmdLine = sharedMp4Filters + " -preset slow -crf 20 " + sharedFilters;
					String mp4LowCmdLine = sharedMp4Filters + " -preset fast -crf 24 " + sharedFilters;
					// Both passes share the x264.dv pass log, which is resolved against the
					// working directory (the ffmpeg folder) and removed by the cleanup in the
					// finally block. Pass 1 also writes the output with -y, and pass 2 overwrites
					// it.
					String mp4HighCmdLine14 = sharedMp4Filters + " -preset slow -tune film -vprofile high -b:v 1000k -bt 1000k -pass 1 -passlogfile x264.dv " + sharedFilters;
					String mp4HighCmdLine24 = sharedMp4Filters + " -preset slow -tune film -vprofile high -b:v 1000k -bt 1000k -pass 2 -passlogfile x264.dv " + sharedFilters;

					String mp4MkvCmdLine = globalInputFilters + " -c:v libaom-av1 -acodec aac -ab 96k " + sharedFilters;

					String sharedWebmFilters = $@"{globalInputFilters} -pix_fmt yuv420p -keyint_min 0 -g 250 -acodec aac -ab 96k -skip_threshold 0 -qmin 1 -qmax 51 -g 250 -acodec libvorbis -ab 96k";
					String webmVeryHighCmdLine = sharedWebmFilters + " -b:v 615k " + sharedFilters;
					String webmLowCmdLine = sharedWebmFilters + " -b:v 320k " + sharedFilters;
					String webmHighCmdLine14 = sharedWebmFilters + " -b:v 615k -pass 1 -passlogfile webm.dv " + sharedFilters;
					String webmHighCmdLine24 = sharedWebmFilters + " -b:v 615k -pass 2 -passlogfile webm.dv " + sharedFilters;

					String sharedOgvFilters = $@"{globalInputFilters} -vcodec libtheora -acodec libvorbis -ab 96k";
					String ogvVeryHighCmdLine = sharedOgvFilters + " -qscale 2 " + sharedFilters;
					String ogvLowCmdLine = sharedOgvFilters + " -qscale 5 " + sharedFilters;
					String ogvHighCmdLine4 = sharedOgvFilters + " -qscale 8 " + sharedFilters;

					String sharedWmvFilters = $@"{globalInputFilters} -vcodec wmv2 -acodec wmav2 -ab 96k";
					String wmvLowCmdLine = sharedWmvFilters + " -b:v 400k " + sharedFilters;
					String wmvHighCmdLine = sharedWmvFilters + " -b:v 900k " + sharedFilters;
					String wmvVeryHighCmdLine = sharedWmvFilters + " -b:v 1100k " + sharedFilters;

					// https://superuser.com/questions/556029/how-do-i-convert-a-video-to-gif-using-ffmpeg-with-reasonable-quality
					String gifPaletteFilePath = Path.ChangeExtension(ffmpegOutput, "png");
					// Without a resize, scale=-1:-1 keeps the size while still applying lanczos
					// sampling.
					String scaleAGifFilter = scaleW > 0 ? $@"scale={scaleW}:{scaleH}:flags=lanczos{padFilter}" : "scale=-1:-1:flags=lanczos";

					String agifFilters = $@"fps={settings.AnimatedGifFramerate},{scaleAGifFilter}";

					// The first run builds a palette from the whole input, without trimming. The
					// second maps the input through that palette, with the trim options and the
					// loop count from settings.
					String gifFirstCmdLine = $@"-i ""{parameters.InputFilePath}"" -vf ""{agifFilters},palettegen"" -y ""{gifPaletteFilePath}""";
					String gifSecCmdLine = $@"-i ""{parameters.InputFilePath}"" -i ""{gifPaletteFilePath}"" {trimFilter} -lavfi ""{agifFilters} [x]; [x] [1:v] paletteuse"" -loop {settings.AnimatedGifLoopCount} -y ""{ffmpegOutput}""";
					String gifForwardOutputCmdLine = $@"-i ""{parameters.InputFilePath}"" {trimFilter} {BuildVFilters(scaleFilter)} -plays {settings.AnimatedGifLoopCount} -y ""{ffmpegOutput}""";

					// Animated webp is fixed at 20 fps with no audio, and "-vsync 0" passes frames
					// through without duplicating or dropping them.
					String animatedWebpCmdLine = $@"-i ""{parameters.InputFilePath}"" {trimFilter} {BuildVFilters("fps=fps=20", scaleFilter)} -vcodec libwebp -loop {settings.AnimatedGifLoopCount} -preset default -an -vsync 0 -y ""{ffmpegOutput}""";

					String ffmpegFilters = String.Empty;
					Boolean is2passes = false;

					// http://www.ffmpeg.org/ffmpeg-codecs.html#libwebp_002danim
					// https://stackoverflow.com/questions/41552019/converting-mp4-to-webp-with-ffmpeg

					step = "5";
					String videoFileExtension = MediaHelper.GetExtension(ffmpegOutput);

					// Only mp4 and webm at High quality take two passes; gif always takes two
					// runs. mkv, apng and webp ignore quality. Any other extension uses the mp4
					// VeryHigh line.
					if (videoFileExtension == "mp4")
					{
						if (parameters.Quality == VideoConvertQualityType.High)
						{
							is2passes = true;
							ffmpegFilters = mp4HighCmdLine14;
						}
						else if (parameters.Quality == VideoConvertQualityType.VeryHigh)
						{
							ffmpegFilters = mp4VeryHighCmdLine;
						}
						else
						{
							ffmpegFilters = mp4LowCmdLine;
						}
					}
					else if (videoFileExtension == "mkv") // mkv av1
					{
						ffmpegFilters = mp4MkvCmdLine;
					}
					else if (videoFileExtension == "wmv")
					{
						if (parameters.Quality == VideoConvertQualityType.High)
						{
							ffmpegFilters = wmvVeryHighCmdLine;
						}
						else if (parameters.Quality == VideoConvertQualityType.VeryHigh)
						{
							ffmpegFilters = wmvHighCmdLine;
						}
						else
						{
							ffmpegFilters = wmvLowCmdLine;
						}
					}
					else if (videoFileExtension == "gif")
					{
						ffmpegFilters = gifFirstCmdLine;
					}
					else if (videoFileExtension == "apng") // apng (no args about quality)
					{
						ffmpegFilters = gifForwardOutputCmdLine;
					}
					else if (videoFileExtension == "webp")
					{
						ffmpegFilters = animatedWebpCmdLine;
					}
					else if (videoFileExtension == "webm")
					{
						if (parameters.Quality == VideoConvertQualityType.High)
						{
							is2passes = true;
							ffmpegFilters = webmHighCmdLine14;
						}
						else if (parameters.Quality == VideoConvertQualityType.VeryHigh)
						{
							ffmpegFilters = webmVeryHighCmdLine;
						}
						else
						{
							ffmpegFilters = webmLowCmdLine;
						}
					}
					else if (videoFileExtension == "ogv")
					{
						if (parameters.Quality == VideoConvertQualityType.High)
						{
							ffmpegFilters = ogvHighCmdLine4;
						}
						else if (parameters.Quality == VideoConvertQualityType.VeryHigh)
						{
							ffmpegFilters = ogvLowCmdLine;
						}
						else
						{
							ffmpegFilters = ogvVeryHighCmdLine;
						}
					}
					else
					{
						ffmpegFilters = mp4VeryHighCmdLine;
					}

					// With two passes, pass 0 reports 0–50 and pass 1 reports 50–100.
					m_CurrentPass = 0;
					if (is2passes)
						m_PassesCount = 2;
					else
						m_PassesCount = 1;

					// Empty parts leave runs of spaces in the command line. Two replacements
					// collapse runs of up to four spaces into one.
					ffmpegFilters = ffmpegFilters.Replace("  ", " ").Replace("  ", " ");

					step = "6";
					ProcessStartInfo processInfo = new ProcessStartInfo(ffmpegFilePath, ffmpegFilters)
					{
						UseShellExecute = false,
						CreateNoWindow = true,
						WorkingDirectory = Path.GetDirectoryName(ffmpegFilePath),
						RedirectStandardOutput = true,
						RedirectStandardError = true
					};
					// Not in a using block because it may be replaced for a second run. It is
					// disposed explicitly after the runs.
					Process ffmpegProcess = new Process { StartInfo = processInfo };
					ffmpegProcess.ErrorDataReceived += FFmpeg_DataReceived;

					m_VideoDuration = 0;
					m_CurrentProgress = 0;

					step = "7";
					Logger.Info("ConvertVideo", 007, "ffmpegExePath", ffmpegFilePath, "ffmpegParams", ffmpegFilters);

					ffmpegProcess.Start();
					step = "8";
					try
					{
						// Lowers ffmpeg's priority. A failure, for example when the process has
						// already exited, is only logged.
						ffmpegProcess.PriorityClass = ProcessPriorityClass.BelowNormal;
					}
					catch (Exception priEx)
					{
						Logger.Warn("ConvertVideo", 008, "ex", priEx.Message);
					}
					ffmpegProcess.BeginErrorReadLine();
					while (!ffmpegProcess.WaitForExit(1000))
					{
						if (CancellationPending)
							break;
					}
					if (CancellationPending)
					{
						Logger.Info("ConvertVideo", 008, "OperationCancelled", true);
						m_bError = true;
						try
						{
							ffmpegProcess.Kill();
							Thread.Sleep(1000);
						}
						catch
						{
						}
					}
					else
					{
						// Waits for the full exit and for stderr to be drained, then flags a
						// nonzero exit code.
						CheckExitCode(ffmpegProcess);
					}

					if (!m_bError)
					{
						// The second run starts only when the first succeeded. It reuses
						// processInfo with new arguments, on a fresh Process.
						if (is2passes || videoFileExtension == "gif")
						{
							ffmpegProcess.Dispose();
							ffmpegProcess = new Process();

							if (is2passes)
							{
								m_CurrentPass += 1;
								if (Path.GetExtension(ffmpegOutput).ToLower() == ".mp4")
									processInfo.Arguments = mp4HighCmdLine24;
								else
									processInfo.Arguments = webmHighCmdLine24;
							}
							else if (videoFileExtension == "gif")
							{
								processInfo.Arguments = gifSecCmdLine;
							}

							step = "9";
							ffmpegProcess.StartInfo = processInfo;
							ffmpegProcess.ErrorDataReceived += FFmpeg_DataReceived;
							// The log is cleared, so the log of a failed second run shows only
							// that run. Progress restarts from zero; for GIF, m_CurrentPass stays
							// 0, so the scale runs 0–100 again.
							m_ErrorLog.Length = 0;
							m_VideoDuration = 0;
							m_CurrentProgress = 0;
							Logger.Info("ConvertVideo", 009);
							ffmpegProcess.Start();
							step = "10";
							try
							{
								ffmpegProcess.PriorityClass = ProcessPriorityClass.BelowNormal;
							}
							catch (Exception priEx)
							{
								Logger.Warn("ConvertVideo", 010, "ex", priEx.Message);
							}
							ffmpegProcess.BeginErrorReadLine();
							while (!ffmpegProcess.WaitForExit(1000))
							{
								if (CancellationPending)
									break;
							}
							if (CancellationPending)
							{
								m_bError = true;
								try
								{
									ffmpegProcess.Kill();
									Thread.Sleep(1000);
								}
								catch
								{
								}
							}
							else
							{
								CheckExitCode(ffmpegProcess);
							}
						}
					}

					// delete temp file
					if (videoFileExtension == "gif")
						File.Delete(gifPaletteFilePath);

					ffmpegProcess.Dispose();
					ffmpegProcess = null;

					// Succeeds only if a non-empty file exists at one of the two paths. Otherwise
					// the run counts as failed.
					if (!m_bError && !FileExist(ffmpegOutput.ToString()) && !FileExist(parameters.OutputFilePath))
					{
						m_bError = true;
					}
					else
					{
						if (m_bError)
						{
							try
							{
								step = "11";
								// Even after an error, any file ffmpeg produced is moved to
								// OutputFilePath when the paths differ, and move errors are only
								// logged.
								if (File.Exists(ffmpegOutput.ToString()) && parameters.OutputFilePath != ffmpegOutput.ToString())
								{
									MoveFile(ffmpegOutput.ToString(), ffmpegOutput + "~~");
									MoveFile(ffmpegOutput + "~~", parameters.OutputFilePath);
								}
							}
							catch (Exception ex)
							{
								Logger.Exception("ConvertVideo1", ex);
							}
						}
						else if (parameters.OutputFilePath != ffmpegOutput.ToString())
						{
							step = "12";

							// The move goes through a "~~" intermediate name in two steps, each
							// retried by MoveFile.
							MoveFile(ffmpegOutput.ToString(), ffmpegOutput + "~~");
							MoveFile(ffmpegOutput + "~~", parameters.OutputFilePath);
						}

					}

					// DeleteInputFile is honoured only on success. In every other case the input's
					// original AVI code is restored.
					if (!m_bError && parameters.DeleteInputFile)
					{
						if (File.Exists(parameters.InputFilePath))
							File.Delete(parameters.InputFilePath);
					}
					else
					{
						// restore CSCD to SVP1
						if (changedFourCC)
						{
							step = "13";
							ChangeFourCC(parameters.InputFilePath, false);
						}
					}
					return !m_bError;
				}
				finally
				{
					// Runs after success, failure or exceptions. It removes the metadata file and
					// leftover pass logs and reports 100% unless the run was cancelled, even if it
					// failed.
					if (metaFilePath != null)
						File.Delete(metaFilePath);

					// ex: google-061cc196c9a55f45c13cd7fba47d82b8.log
					var obsoleteFiles = Directory.GetFiles(Path.GetDirectoryName(ffmpegFilePath))
							 .Where(filePath =>
							 {
								 if (filePath.Contains("x264") || filePath.Contains("webm"))
								 {
									 // extra files generated by FFMPEG.EXE
									 String logExtension = Path.GetExtension(filePath).ToLower();
									 if (logExtension == ".log" || logExtension == ".temp" || logExtension == ".mbtree")
										 return true;
								 }
								 return false;
							 });

					foreach (String filePath in obsoleteFiles)
					{
						try
						{
							File.Delete(filePath);
						}
						catch
						{
						}
					}

					if (!CancellationPending)
						FireProgressChanged(100);
				}
			}
			catch (Exception captureException)
			{
				Logger.Exception("ConvertVideo", captureException);
				throw new ScreenStepException("VideoConverter", "ConvertVideo", step, captureException);
			}
		}

		private void CheckExitCode(Process process)
		{
			// WaitForExit without a timeout also waits for the asynchronous stderr reading to
			// finish before ExitCode is read.
			process.WaitForExit();

			if (process.ExitCode != 0)
			{
				Logger.Error("CheckExitCode", 001, "ExitCode", process.ExitCode);
				m_bError = true;
			}
		}

		/// <summary>
		/// Event call when FFmpeg receives new data (output or error). When some error occurs, files encoded/decoded are deleted, and converting could fail too, this event helps to catch such error.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FFmpeg_DataReceived(object sender, DataReceivedEventArgs e)
		{
			// A null line marks the end of the stream.
			if (e.Data == null)
				return;

			// Lines containing "--enable", " lib" or "camstudio" are dropped entirely: they are
			// not logged, checked for errors or parsed for progress.
			if (e.Data.Contains("--enable") || e.Data.Contains(" lib") || e.Data.Contains("camstudio"))
				return; // FFmpeg: avoid feedback

			// Known error phrases flag the run as failed, and the line is still added to the log.
			if (e.Data.Contains("error during") || e.Data.Contains("unreconized option") ||
				e.Data.StartsWith("Error opening") || e.Data.StartsWith("Error initializing") || e.Data.Contains("codec not currently supported") ||
				e.Data.Contains("Error while processing"))
			{
				Logger.Error("FFmpeg_DataReceived", 001, "Data", e.Data);
				m_bError = true;
			}
			m_ErrorLog.AppendLine(e.Data);

			// Called on thread-pool callbacks while ExtractSizeAndCodec may be matching on another
			// thread, so both take the same lock. The duration here stays in hundredths, without
			// the ×10 to milliseconds.
			lock (VideoDurationRegex)
			{
				Match durationMatch = VideoDurationRegex.Match(e.Data);
				// ex: Duration: 00:00:10.00,
				if (durationMatch.Success)
					m_VideoDuration = Int32.Parse(durationMatch.Groups[1].Value) * 3600 * 100 +
									  Int32.Parse(durationMatch.Groups[2].Value) * 60 * 100 +
									  Int32.Parse(durationMatch.Groups[3].Value) * 100 +
									  Int32.Parse(durationMatch.Groups[4].Value);

				Match timeMatch = VideoTimeRegex.Match(e.Data);
				// ex: time=00:00:23.56 
				if (timeMatch.Success && m_VideoDuration > 0)
				{
					Int32 currentTime = Int32.Parse(timeMatch.Groups[1].Value) * 3600 * 100 +
										Int32.Parse(timeMatch.Groups[2].Value) * 60 * 100 +
										Int32.Parse(timeMatch.Groups[3].Value) * 100 +
										Int32.Parse(timeMatch.Groups[4].Value);
					// A duration of 10.00 s gives 1000, and time 00:00:05.00 gives 500. One pass
					// then reports 50%. In the second of two passes, 500 × 100 / 2 / 1000 = 25,
					// plus 50, gives 75%. Values above 100 are ignored, and only increases are
					// reported.
					Int32 videoProgress = (Int32)Math.Round((currentTime * 100d / m_PassesCount / m_VideoDuration), 0);
					videoProgress += (Int32)Math.Round(m_CurrentPass * 100d / m_PassesCount, 0);
					if (videoProgress <= 100)
					{
						if (m_CurrentProgress < videoProgress)
						{
							m_CurrentProgress = videoProgress;
							FireProgressChanged(m_CurrentProgress);
						}
					}
				}
			}
		}
	}
}
