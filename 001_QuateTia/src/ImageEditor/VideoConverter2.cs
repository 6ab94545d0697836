/*
 * Runs a video conversion behind a progress dialog, persists and edits a video's title, artist and
 * chapter metadata, and paints a panel with rounded corners. Convert queues one output path and
 * calls ConvertNext, which starts the converter, then blocks in the modal progress dialog. The
 * converter's status handler either starts the next queued output or, once the queue is empty,
 * raises Converted and closes the dialog, which lets Convert return; cancel, error or a false
 * result raise Cancelled instead. VideoMetadata round-trips through a versioned binary record and
 * can be written as an ffmpeg metadata text file, and MetadataForm loads and saves it through
 * EditableVideo.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.IO;

using Newtonsoft.Json;

using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;

namespace ImageEditor
{
	#region VideoConverter2

	internal class VideoConverter2 : IDisposable
	{
		private static readonly XLogger Logger = new XLogger("VideoConvertHelper", false);
		/// <summary>
		/// Passes the input file and the path of the finished output, or of the generated HTML
		/// player page when adaptive scaling is on.
		/// </summary>
		public class VideoConvertEventArgs : EventArgs
		{
			private readonly string _inputVideoFilepath;
			private readonly string _outputFilepath;

			public VideoConvertEventArgs(string inputVideoFilepath, string outputFilepath)
			{
				_inputVideoFilepath = inputVideoFilepath;
				_outputFilepath = outputFilepath;
			}

			public string InputVideoFilepath
			{
				get { return _inputVideoFilepath; }
			}

			public string OutputFilepath
			{
				get { return _outputFilepath; }
			}
		}

		/// <summary>
		/// Outputs not yet started; ConvertNext removes from the front, so the file being converted
		/// is already gone from this list.
		/// </summary>
		private readonly List<string> outputFilePathsToConvert;
		private readonly VideoConverter videoConverter;
		private ProgressForm progressDialog;
	    private VideoConverterParameters parameters;
		/// <summary>
		/// Snapshot of every output in the current run; the progress math and the final Converted
		/// paths read it after the queue is empty.
		/// </summary>
		private string[] outputFilePaths;
	    /// <summary>
	    /// When true, the finished run builds an HTML player next to the first output and reports
	    /// that page instead; Convert resets it to false.
	    /// </summary>
	    private bool useWebMADaptiveBitrateScaling;

		public event EventHandler<VideoConvertEventArgs> Converted;
		public event EventHandler Cancelled;

		/// <summary>
		/// Handlers are attached once here and detached only in Dispose, so one instance may run
		/// several conversions.
		/// </summary>
		public VideoConverter2(bool cancellable)
		{
            Logger.StartMethod("ctor", "cancellable", cancellable);
			outputFilePathsToConvert = new List<string>();

			videoConverter = new VideoConverter();
			videoConverter.StatusChanged += VideoConverter_StatusChanged;
			videoConverter.ProgressChanged += FFmpeg_ProgressChanged;

			if (cancellable)
			{
				// The progress form receives this callback only when cancellable is true;
				// otherwise it gets null.
				progressDialog = new ProgressForm(Resources2.Converting, delegate
				                                                      	{
				                                                      		videoConverter.CancelOperation();
				                                                      	}, ProgressBarStyle.Continuous);
			}
			else
			{
				progressDialog = new ProgressForm(Resources2.Converting, null, ProgressBarStyle.Continuous);
			}
		}

        /// <summary>
        /// Convert clears the queue and adds one output path, so each call converts a single
        /// target. ConvertNext runs before the dialog opens, so a missing input file throws
        /// FileNotFoundException before any dialog is shown. ShowDialog blocks until
        /// VideoConverter_StatusChanged closes the dialog.
        /// </summary>
        public void Convert(VideoConverterParameters parameters)
	    {
            Logger.StartMethod("Convert", "parameters", parameters);
            this.parameters = parameters;
            outputFilePathsToConvert.Clear();
            this.outputFilePathsToConvert.Add(parameters.OutputFilePath);
            this.outputFilePaths = this.outputFilePathsToConvert.ToArray();
            this.useWebMADaptiveBitrateScaling = false;
            ConvertNext();
            this.progressDialog.ShowDialog(Form.ActiveForm);

			// Make sure everything is done
            videoConverter.Join(60 * 1000);
        }

		/// <summary>
		/// This is an explicit interface implementation, so callers need an IDisposable reference
		/// or a using block. It cancels a running conversion, detaches the handlers, and ignores
		/// every exception raised during cleanup.
		/// </summary>
		void IDisposable.Dispose()
		{
            Logger.StartMethod("Dispose");
            try
			{
                if (this.videoConverter.Running)
                    this.videoConverter.CancelOperation();
                this.videoConverter.ProgressChanged -= this.FFmpeg_ProgressChanged;
                this.videoConverter.StatusChanged -= this.VideoConverter_StatusChanged;
                this.progressDialog?.Dispose();
            }
			catch
			{ }
		}

		/// <summary>
		/// Returns true when it has started another output and false when none remain; in the false
		/// case it first raises Converted. With one output, the call from Convert starts it, and
		/// the call after a successful status starts nothing and reports outputFilePaths[0].
		/// </summary>
		private bool ConvertNext()
		{
            Logger.StartMethod("ConvertNext", "this.outputFilePathsToConvert.Count", this.outputFilePathsToConvert.Count);
            try
            {
                // The input is checked only while work remains, so the final call that only
                // reports the result does not fail if the input has since been removed.
                if (this.outputFilePathsToConvert.Count > 0 && (string.IsNullOrEmpty(this.parameters.InputFilePath) || !File.Exists(this.parameters.InputFilePath)))
                    throw new FileNotFoundException("File not found", this.parameters.InputFilePath);

                if (this.outputFilePathsToConvert.Count == 0)
                {
                    if (this.Converted != null)
                    {
                        if (this.useWebMADaptiveBitrateScaling)
                        {
                            // The player page takes the first output's name with an .html
                            // extension. Slots with no file are passed as empty strings. For
                            // example, with outputs a.ogg and a.mp4 the sources are {a.ogg, "",
                            // a.mp4}, because ".mp4" is not exactly ".webm".
                            var indexFileName = Path.ChangeExtension(this.outputFilePaths[0], ".html");
                            var sourceOgg = this.outputFilePaths[0];
                            var sourceNameWebm = String.Empty;
                            var sourceNameMp4 = String.Empty;
                            if (this.outputFilePaths.Length == 2)
                            {
                                if (Path.GetExtension(this.outputFilePaths[1]) == ".webm")
                                    sourceNameWebm = this.outputFilePaths[1];
                                else
                                    sourceNameMp4 = this.outputFilePaths[1];
                            }
                            if (this.outputFilePaths.Length == 3)
                            {
                                sourceNameWebm = this.outputFilePaths[1];
                                sourceNameMp4 = this.outputFilePaths[2];
                            }

                            videoConverter.CreateHtmlPlayer(
                                indexFileName,
                                new string[] { sourceOgg, sourceNameWebm, sourceNameMp4 });
                            this.Converted(
                                this,
                                new VideoConvertEventArgs(
                                        this.parameters.InputFilePath,
                                        indexFileName));
                        }
                        else
                            this.Converted(
                                this,
                                new VideoConvertEventArgs(
                                        this.parameters.InputFilePath,
                                        this.outputFilePaths[0]));
                    }
                    return false;
                }

                var outputFilePath = this.outputFilePathsToConvert[0];
                this.outputFilePathsToConvert.RemoveAt(0);


                // The shared parameters object is changed in place, so after the run the caller's
                // OutputFilePath holds the last started target.
                this.parameters.OutputFilePath = outputFilePath;
                this.videoConverter.BeginConvertVideo(this.parameters, outputFilePath);
                return true;
            }
            catch (Exception ex)
            {
                Logger.Exception("ConvertNext", ex);
                // The exception is logged and then rethrown with its stack kept; Convert and the
                // status handler receive it.
                throw;
            }
        }


        private void FFmpeg_ProgressChanged(object sender, XProgressChanged2EventArgs e)
		{
			try
			{
				// Finished files equal the total minus one minus the remaining count, because the
				// current file is already dequeued. Example: with three outputs, one queued and
				// e.Percent at 50, the result is (1*100+50)/3 = 50. With one output, the overall
				// value equals e.Percent.
				var percent = (int)Math.Round(((double)(this.outputFilePaths.Length - 1 - this.outputFilePathsToConvert.Count) * 100 + e.Percent) / this.outputFilePaths.Length, 0);
				// The null check is needed because the status handler sets the dialog to null
				// after closing it.
				this.progressDialog?.SetProgressValue(percent);
			}
			catch (Exception)
			{

			}
		}

		/// <summary>
		/// Updates that report the converter as running are ignored. Every other outcome closes and
		/// disposes the dialog, which ends the ShowDialog wait in Convert. The only exception is a
		/// success that has already started the next output.
		/// </summary>
		private void VideoConverter_StatusChanged(object sender, XStatusChangedEventArgs e)
		{
            try
            {
                if (e.Running)
                    return;

                if (e.Cancelled)
                    this.Cancelled?.Invoke(this, EventArgs.Empty);
                else if (e.Exception != null)
                {
                    var ex = ExceptionReportForm.GetRootException(e.Exception);
                    Logger.Exception("VideoConverter_StatusChanged1", ex);
                    // When the root cause is an ApplicationException or an IOException, only its
                    // message is shown. Any other exception opens the full report, which is given
                    // the outer exception rather than the root.
                    if ((ex is ApplicationException) || (ex is System.IO.IOException))
                        XMessageBox.ShowError(this.progressDialog, ex.Message, this.progressDialog.Text);
                    else
                        ExceptionReportForm.ShowException(this.progressDialog, e.Exception, "VideoConvertHelper.FFmpeg_StatusChanged1");
                    this.Cancelled?.Invoke(this, EventArgs.Empty);
                }
                else if (!((bool)e.Result))
                {
                    // The converter's error log is written next to the first output with a .log
                    // extension. If there are no outputs, logPath stays empty and the message
                    // names no file.
                    var logPath = string.Empty;
                    if (this.outputFilePaths.Length > 0)
                    {
                        logPath = Path.ChangeExtension(this.outputFilePaths[0], ".log");
                        if (File.Exists(logPath))
                            try
                            {
                                // Failures from this delete are ignored; the StreamWriter below
                                // replaces the file's contents anyway.
                                File.Delete(logPath);
                            }
                            catch
                            {
                            }
                        using (var swLog = new StreamWriter(logPath))
                        {
                            swLog.Write(this.videoConverter.ErrorLog);
                            swLog.Close();
                        }
                    }

                    Logger.Error("VideoConverter_StatusChanged", 1);
                    XMessageBox.ShowError(this.progressDialog, "An error has occurred during conversion. More details in log file\n" + logPath, this.progressDialog.Text);
                    this.Cancelled?.Invoke(this, EventArgs.Empty);
                }
                else
                {
                    // e.Tag is read as a file path; only its extension is sent to the tracker.
                    var extension = MediaHelper.GetExtension((string)e.Tag);
                    LicenseManager2.Tracker.TrackEvent("Video", "Convert", extension);

                    // A new output was started, so the dialog must stay open for its progress and
                    // status.
                    if (this.ConvertNext())
                        return;
                    Logger.Info("VideoConverter_StatusChanged", 1, "ConversionIsFullyDone", true);
                }

                // Closing ends the modal loop in Convert. Setting the field to null tells the
                // progress handler to skip updates.
                this.progressDialog.Close();
                this.progressDialog.Dispose();
                this.progressDialog = null;
            }
            catch (Exception ex)
            {
                Logger.Exception("VideoConverter_StatusChanged", ex);
                // There is no owner here, because the dialog may already be closed or disposed at
                // this point.
                ExceptionReportForm.ShowException(null, ex, "VideoConvertHelper.VideoConverter_StatusChanged");
            }
        }
    }
	#endregion

	/// <summary>
	/// Holds three free-text fields. Save writes an Int32 version and then three length-prefixed
	/// strings; Load reads them back in the same order. Saving null metadata writes three empty
	/// strings, so a later Load returns an object with empty fields, not null.
	/// </summary>
	internal sealed class VideoMetadata
	{
		#region Version

		/// <summary>
		/// Save writes this value, but Load reads and discards it without comparing.
		/// </summary>
		private const Int32 Version = 1;

		#endregion

		#region Properties

		private string title;

		public string Title
		{
			get { return this.title; }
			set { this.title = value; }
		}

		private string artist;

		public string Artist
		{
			get { return this.artist; }
			set { this.artist = value; }
		}

		private string chapters;

		public string Chapters
		{
			get { return this.chapters; }
			set { this.chapters = value; }
		}

		#endregion

		#region Metadata

		public static VideoMetadata Load(BinaryReader br)
		{
			br.ReadInt32();

			var metadata = new VideoMetadata
			{
				Title = br.ReadString(),
				Artist = br.ReadString(),
				Chapters = br.ReadString()
			};

			return metadata;
		}

		public static void Save(VideoMetadata metadata, BinaryWriter bw)
		{
			bw.Write(Version);
			if (metadata == null)
			{
				bw.Write(string.Empty);
				bw.Write(string.Empty);
				bw.Write(string.Empty);
			}
			else
			{
				bw.Write(metadata.Title ?? string.Empty);
				bw.Write(metadata.Artist ?? string.Empty);
				bw.Write(metadata.Chapters ?? string.Empty);
			}
		}

		#endregion

		/// <summary>
		/// Writes the ffmpeg metadata header, then title and artist lines only when they are
		/// non-empty, then the chapters text unchanged. Chapters must therefore already be in
		/// [CHAPTER] section syntax, like the sample that BtnGenerateSample_Click fills in.
		/// </summary>
		public void WriteFfMetadataFile(string filePath)
		{
			using (var sw = new StreamWriter(filePath))
			{
				sw.WriteLine(";FFMETADATA1");

				if (!String.IsNullOrEmpty(this.Title))
					sw.WriteLine("title=" + this.Title);

				if (!String.IsNullOrEmpty(this.Artist))
					sw.WriteLine("artist=" + this.Artist);

				sw.WriteLine();

				if (!String.IsNullOrEmpty(this.Chapters))
					sw.WriteLine(this.Chapters);

				sw.WriteLine();
			}
		}


		#region Nested class

		/// <summary>
		/// Each section declares TIMEBASE=1/1000, so Start and End count milliseconds; for example,
		/// Start 4000 marks the four-second point.
		/// </summary>
		internal sealed class Chapter
		{
			public Int32 Start { get; set; }
			public Int32 End { get; set; }
			public Int32 Title { get; set; }

			public void Save(StreamWriter sw)
			{
				sw.WriteLine();
				sw.WriteLine("[CHAPTER]");
				sw.WriteLine("TIMEBASE=1/1000");
				sw.WriteLine("START=" + this.Start);
				sw.WriteLine("END=" + this.End);
				sw.WriteLine("TITLE=" + this.Title);
			}
		}

		#endregion
	}

	internal partial class MetadataForm : ThemedForm
	{
		private static readonly XLogger Logger = new XLogger("VideoMetadataForm", false);

		private readonly string videoFilePath;

		private System.ComponentModel.IContainer components;
		private XButton btnCancel;
		private XButton btnOK;
		private Label lblTitle;
		private TextBox txtTitle;
		private Label lblArtist;
		private TextBox txtArtist;
		private Label lblChapters;
		private TextBox txtChapters;
		private XButton btnGenerateSample;
		private XButton btnRemoveMetadata;

		#region Constructor

		/// <summary>
		/// The current metadata is read from the video file, and the text boxes are left empty when
		/// none is stored. The tracer is "2" once metadata is found, so the wrapped exception shows
		/// whether the failure came before or after that point.
		/// </summary>
		public MetadataForm(string videoFilePath)
        {
            Logger.StartMethod("ctor");
            var tracer = "1";
			try
            {
                this.InitializeComponent();

				this.lblTitle.Text = Resources2.Title;
				this.lblArtist.Text = Resources2.Artist;
				this.lblChapters.Text = Resources2.Chapters;
				this.btnGenerateSample.Text = Resources2.GenerateSampleData;
				this.btnRemoveMetadata.Text = Resources2.RemoveMetadata;
				this.btnOK.Text = Resources2.OK;
				this.btnCancel.Text = Resources2.Cancel;

				// Removes the mnemonic ampersand from the menu resource so it does not appear in
				// the caption.
				this.Text = Resources2.Metadata.Replace("&", string.Empty);

				this.videoFilePath = videoFilePath;

				var videoClip = EditableVideo.Load(this.videoFilePath);
                if (videoClip != null && videoClip.Metadata != null)
                {
                    tracer = "2";
                    var metadata = videoClip.Metadata;
					this.txtTitle.Text = metadata.Title;
					this.txtArtist.Text = metadata.Artist;
					this.txtChapters.Text = metadata.Chapters;
				}
            }
            catch (Exception ex)
            {
                Logger.Exception("ctor", ex);
                throw new ScreenStepException("VideoMetadataForm", "ctor", tracer, ex);
            }
        }

		#endregion

		/// <summary>
		/// Any result other than Cancel saves. Abort clears the metadata; any other result stores
		/// the three text boxes. The file is loaded again here rather than reusing the copy from
		/// the constructor, so the values saved are the current ones on disk plus the edits.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			Logger.StartMethod("OnFormClosing");
			try
            {
                if (this.DialogResult != DialogResult.Cancel)
                {
                    // When the license check fails, nothing is saved, the base closing handler
                    // is not called and the dialog stays open with the typed values.
                    if (!PurchaseForm.ValidateLicense(this, "video_metadata", FeatureTier.VideoMetadata, null))
                    {
                        this.DialogResult = DialogResult.None;
                        e.Cancel = true;
                        return;
                    }

                    var videoClip = EditableVideo.Load(this.videoFilePath);
                    // When no clip can be loaded, an empty EditableVideo is created, so saving
                    // still writes a file with just the metadata.
                    if (videoClip == null)
                        videoClip = new EditableVideo(null, null);

                    if (this.DialogResult == DialogResult.Abort) // remove metadata
                        videoClip.Metadata = null;
                    else
                    {
                        // An existing metadata object is updated in place; a new one is created
                        // only when the clip has none.
                        var metadata = videoClip.Metadata ?? new VideoMetadata();

                        metadata.Title = this.txtTitle.Text;
                        metadata.Artist = this.txtArtist.Text;
                        metadata.Chapters = this.txtChapters.Text;
                        videoClip.Metadata = metadata;
                    }

                    videoClip.Save(this.videoFilePath);
                }
                base.OnFormClosing(e);
            }
			catch (Exception ex)
            {
                Logger.Exception("OnFormClosing", ex);
                throw new ScreenStepException("VideoMetadataForm", "OnFormClosing", string.Empty, ex);
            }
        }

		/// <summary>
		/// Fills the fields with sample data. The chapters are two ffmpeg sections covering 0–3999
		/// ms and 4000–10000 ms, which can be passed straight to WriteFfMetadataFile.
		/// </summary>
		private void BtnGenerateSample_Click(object sender, EventArgs e)
		{
			Logger.StartMethod("BtnGenerateSample_Click");
			try
			{
				this.txtTitle.Text = Path.GetFileNameWithoutExtension(this.videoFilePath);
				this.txtArtist.Text = AppInfo.Title;
				this.txtChapters.Text = "[CHAPTER]\r\nTIMEBASE=1/1000\r\nSTART=0\r\nEND=3999\r\nTITLE=Chapter 1\r\n\r\n[CHAPTER]\r\nTIMEBASE=1/1000\r\nSTART=4000\r\nEND=10000\r\nTITLE=Chapter 2";
				//do not localize
			}
			catch (Exception ex)
			{
				Logger.Exception("BtnGenerateSample_Click", ex);
				throw new ScreenStepException("VideoMetadataForm", "BtnGenerateSample_Click", string.Empty, ex);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}

    /// <summary>
    /// The control paints its own background: a filled rounded rectangle with a one-pixel border on
    /// top of the parent's colour.
    /// </summary>
    internal class RoundedPanel : Panel
    {
        private float radius = 20.0f;
        public RoundedPanel()
        {
            // UserPaint, AllPaintingInWmPaint and double buffering let OnPaintBackground draw
            // without flicker, and ResizeRedraw repaints the corners after each resize.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.BackColor = Color.FromArgb(43, 48, 53);
            this.ForeColor = Color.White;
        }
        /// <summary>
        /// The radius is scaled by the horizontal scaling factor each time scaling happens, so
        /// repeated scaling multiplies it.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            this.radius *= factor.Width;
            base.ScaleControl(factor, specified);
        }
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Clearing with the parent's colour makes the pixels outside the rounded corners blend
            // in; without a parent, SystemColors.Control is used.
            e.Graphics.Clear(this.Parent?.BackColor ?? SystemColors.Control);
            // The half-pixel offset and the size reduced by one keep the one-pixel border inside
            // the control's bounds.
            var rect = new RectangleF(0.5f, 0.5f, this.Width - 1, this.Height - 1);
            // This value is passed to AddArc as the width and height of the arc's box, so the
            // visible corner radius is half of it. It is capped at the smaller side; for example,
            // a 100x12 panel gives min(20, 11) = 11. A zero-size rectangle leaves only the clear.
            var actualRadius = Math.Min(this.radius, Math.Min(rect.Width, rect.Height));
            if (actualRadius <= 0)
                return;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            using (var gp = new System.Drawing.Drawing2D.GraphicsPath())
            using (var brush = new SolidBrush(this.BackColor))
            using (var pen = new Pen(Color.FromArgb(68, 74, 80)))
            {
                // The four arcs go clockwise from the top-left corner at 180, 270, 0 and 90
                // degrees. GraphicsPath joins them with straight edges, and CloseFigure closes the
                // outline.
                gp.AddArc(rect.Left, rect.Top, actualRadius, actualRadius, 180, 90);
                gp.AddArc(rect.Right - actualRadius, rect.Top, actualRadius, actualRadius, 270, 90);
                gp.AddArc(rect.Right - actualRadius, rect.Bottom - actualRadius, actualRadius, actualRadius, 0, 90);
                gp.AddArc(rect.Left, rect.Bottom - actualRadius, actualRadius, actualRadius, 90, 90);
                gp.CloseFigure();
                e.Graphics.FillPath(brush, gp);
                e.Graphics.DrawPath(pen, gp);
            }
        }
    }
}
