/*
 * Runs a dialog that turns a video's sound into subtitle files. A click on the start button checks
 * the activation key, asks the transcription client for limits, extracts the audio, sends it with
 * an optional language code, then saves the returned srt and txt downloads beside the video and
 * passes the srt to the supplied callback. One cancellation source, alive only while a run is in
 * progress, ties the stop button and window closing to every awaited step. A close during a run
 * becomes a cancel followed by a later Close from the run's finally block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using App = QuateTia.Screenpresso.App;
using QuateTia.RalreTro;

namespace ImageEditor
{
	internal sealed class SubtitleForm : ThemedForm
	{
		private readonly string filePath;

		private readonly Func<string, CancellationToken, Task> updateSubtitleTrack;

		private readonly ComboBox language;

		private readonly Label status;

		private readonly ProgressBar progress;

		private readonly XButton startButton;

		private readonly XButton stopButton;

		private readonly XButton close;

		private readonly TranscriptionClient client;

		/// <summary>
		/// Non-null only from the start of a run to its finally block; the stop button and
		/// OnFormClosing use it to tell whether a run is in progress.
		/// </summary>
		private CancellationTokenSource cancellation;

		/// <summary>
		/// Created by the first run that gets past the limits check and reused by later runs, so a
		/// retry does not extract the audio again; disposed in OnFormClosed.
		/// </summary>
		private AudioExtractor extractor;

		/// <summary>
		/// Set when the user closes during a run; the run's finally block then closes the form once
		/// it has unwound.
		/// </summary>
		private bool closeRequested;

		private static readonly Size ButtonSize = new Size(120, 27);

		/// <param name="filePath">The video whose sound is transcribed; the files are saved beside it.</param>
		/// <param name="updateSubtitleTrack">Puts a saved .srt in the video's subtitle track.</param>
		public SubtitleForm(string filePath, Func<string, CancellationToken, Task> updateSubtitleTrack)
		{
			this.filePath = filePath;
			this.updateSubtitleTrack = updateSubtitleTrack;
			client = new TranscriptionClient(App.Instance.Settings.ActivationKey);
			Text = Resources2.SubtitleGenerateTitle;
			Sizable = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(460, 240);
			// DropDown style lets the user type a code that is not in the list; the typed text is
			// parsed the same way as a picked item.
			language = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDown, Margin = new Padding(0, 0, 0, 8) };
			language.Items.Add(Resources2.Automatic);
			// Items read "code EnglishName", for example "fr French"; TranscribeAsync takes the
			// text before the first space as the language code.
			foreach (System.Globalization.CultureInfo culture in System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.NeutralCultures))
			{
				// Skips names that are not two characters long and the invariant culture, whose
				// two-letter name is "iv".
				if (culture.TwoLetterISOLanguageName.Length == 2 && culture.TwoLetterISOLanguageName != "iv")
					language.Items.Add(culture.TwoLetterISOLanguageName + " " + culture.EnglishName);
			}
			language.SelectedIndex = 0;
			status = CreateLabel("status", Resources2.SubtitleReady, 8);
			progress = new ProgressBar { Dock = DockStyle.Fill, Style = ProgressBarStyle.Marquee, Visible = false, Height = 12, Margin = new Padding(0, 0, 0, 8) };
			startButton = new XButton { Text = Resources2.SubtitleGenerate, Size = ButtonSize };
			stopButton = new XButton { Text = Resources2.Stop, Size = ButtonSize, Enabled = false };
			close = new XButton { Text = Resources2.Close, Size = ButtonSize, DialogResult = DialogResult.Cancel };
			startButton.Click += OnStartClick;
			stopButton.Click += OnStopClick;
			var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Margin = new Padding(0) };
			// With right-to-left flow, the first control added sits rightmost, so the order on
			// screen is start, stop, close.
			buttons.Controls.AddRange(new Control[] { close, stopButton, startButton });
			var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, Padding = new Padding(12, 36, 12, 12) };
			table.Controls.Add(CreateLabel("privacy", Resources2.SubtitlePrivacy, 8));
			table.Controls.Add(CreateLabel("languageLabel", Resources2.SubtitleLanguage, 2));
			table.Controls.Add(language);
			table.Controls.Add(status);
			table.Controls.Add(progress);
			table.Controls.Add(buttons);
			Controls.Add(table);
			AcceptButton = startButton;
			CancelButton = close;
			FormClosing += OnFormClosing;
			FormClosed += OnFormClosed;
		}

		private static Label CreateLabel(string name, string text, int bottomMargin)
		{
			return new Label
			{
				Name = name,
				Text = text,
				AutoSize = true,
				Dock = DockStyle.Fill,
				UseMnemonic = false,
				Margin = new Padding(0, 0, 0, bottomMargin)
			};
		}

		/// <summary>
		/// async void is the event handler form; TranscribeAsync catches its own exceptions, so
		/// none escape here.
		/// </summary>
		private async void OnStartClick(object a, EventArgs __)
		{
			await TranscribeAsync();
		}

		private async Task TranscribeAsync()
		{
			// Checked before the cancellation source exists, so returning early leaves nothing to
			// clean up.
			if (string.IsNullOrWhiteSpace(App.Instance.Settings.ActivationKey))
			{
				XMessageBox.ShowError(this, Resources2.SubtitleActivationRequired, Text);
				return;
			}
			cancellation = new CancellationTokenSource();
			SetBusy(busy: true);
			bool success = false;
			try
			{
				status.Text = Resources2.SubtitleCheckingLimits;
				CaptureLimits limits = await client.GetLimitsAsync(cancellation.Token);
				if (extractor == null)
				{
					// An empty install path is treated as a cancel and ends with the stopped
					// status.
					string installPath = VideoConverter.InstallVideoPack();
					if (string.IsNullOrEmpty(installPath))
					{
						throw new OperationCanceledException();
					}
					status.Text = Resources2.SubtitleExtractingAudio;
					extractor = await AudioExtractor.ExtractAsync(installPath, filePath, limits.MaxSeconds, cancellation.Token);
				}
				string languageText = language.Text.Trim();
				// "de German" gives parts[0] "de"; the automatic entry or empty text gives null as
				// the language code.
				string[] parts = languageText == Resources2.Automatic || languageText.Length == 0 ? null : languageText.Split(' ');
				string languageCode = ((parts != null) ? parts[0] : null);
				TranscriptionResult result = await client.TranscribeFileAsync(extractor.FilePath, languageCode, new Progress<string>(delegate(string message)
				{
					if (!IsDisposed)
					{
						status.Text = message;
					}
				}), cancellation.Token);
				status.Text = Resources2.SubtitleSavingFiles;
				List<string> savedFiles = await SaveDownloadsAsync(result.Downloads, cancellation.Token);
				// Only srt and txt keys count; downloads holding srt, txt and another key give
				// expected = 2.
				int expected = ((result.Downloads == null) ? 0 : ((result.Downloads.ContainsKey("srt") ? 1 : 0) + (result.Downloads.ContainsKey("txt") ? 1 : 0)));
				// Optional no-speech prefix, then one of: no files, nothing saved, or the saved
				// names with a skipped suffix when fewer than expected were written, e.g. only the
				// txt saved after the user declined to overwrite the srt.
				status.Text = (result.NoSpeech ? Resources2.SubtitleNoSpeech : string.Empty) + ((expected == 0) ? Resources2.SubtitleNoFiles : ((savedFiles.Count == 0) ? Resources2.SubtitleNothingSaved : (string.Format(Resources2.SubtitleSavedFiles, string.Join(", ", savedFiles)) + ((savedFiles.Count < expected) ? Resources2.SubtitleSaveSkipped : "."))));
				// Success needs every expected file written; a partial save keeps the dialog open.
				success = expected > 0 && savedFiles.Count == expected;
				if (success && result.NoSpeech)
				{
					XMessageBox.Show(this, Resources2.SubtitleNoSpeechSaved, Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch (OperationCanceledException)
			{
				// Reached from the stop button, a close during a run, or a declined video pack
				// install.
				status.Text = Resources2.SubtitleStopped;
			}
			catch (Exception ex)
			{
				status.Text = ex.Message;
				XMessageBox.ShowError(this, ex.Message, Text);
			}
			finally
			{
				// The source is cleared before the Close calls below, so OnFormClosing no longer
				// cancels them.
				cancellation.Dispose();
				cancellation = null;
				SetBusy(busy: false);
				if (success && !closeRequested)
				{
					DialogResult = DialogResult.OK;
					// Setting DialogResult closes a modal form by itself; a modeless one needs an
					// explicit Close.
					if (!base.Modal)
					{
						Close();
					}
				}
				else if (closeRequested)
				{
					Close();
				}
			}
		}

		/// <summary>
		/// Writes srt first, then txt, each named after the video with the new extension, e.g.
		/// clip.mp4 gives clip.srt and clip.txt. Missing keys and destinations the user won't
		/// overwrite are skipped. The track callback runs only when the srt was written. Returns
		/// the written file names.
		/// </summary>
		private async Task<List<string>> SaveDownloadsAsync(IDictionary<string, string> downloads, CancellationToken cancellationToken)
		{
			List<string> savedFiles = new List<string>();
			string subtitlePath = null;
			string[] extensions = new string[2] { "srt", "txt" };
			for (int i = 0; i < extensions.Length; i++)
			{
				string ext = extensions[i];
				if (downloads == null || !downloads.TryGetValue(ext, out var value))
				{
					continue;
				}
				string destination = Path.ChangeExtension(filePath, "." + ext);
				if (CanOverwrite(destination))
				{
					await client.DownloadSubtitlesAsync(value, destination, cancellationToken);
					if (ext == "srt")
					{
						subtitlePath = destination;
					}
					savedFiles.Add(Path.GetFileName(destination));
				}
			}
			if (subtitlePath != null)
			{
				status.Text = Resources2.SubtitleUpdatingTrack;
				await updateSubtitleTrack(subtitlePath, cancellationToken);
			}
			return savedFiles;
		}

		/// <summary>
		/// Returns true when the file is absent or can be opened for writing; otherwise shows the
		/// reason with Retry/Cancel and loops until the file is usable or the user picks Cancel.
		/// </summary>
		private bool CanOverwrite(string destination)
		{
			while (true)
			{
				string message;
				try
				{
					if (!File.Exists(destination))
					{
						return true;
					}
					if ((File.GetAttributes(destination) & FileAttributes.ReadOnly) != 0)
					{
						message = Resources2.SubtitleReadOnly;
					}
					else
					{
						// FileMode.Open with write access tests for a lock without truncating the
						// file; the stream is closed at once.
						using (new FileStream(destination, FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
						{
							return true;
						}
					}
				}
				catch (IOException ex)
				{
					message = Resources2.SubtitleFileInUse + ex.Message;
				}
				catch (UnauthorizedAccessException accessEx)
				{
					message = accessEx.Message;
				}
				if (XMessageBox.Show(this, string.Format(Resources2.SubtitleCannotOverwrite, Path.GetFileName(destination), message), Text, MessageBoxButtons.RetryCancel, MessageBoxIcon.Exclamation) != DialogResult.Retry)
				{
					break;
				}
			}
			return false;
		}

		private void SetBusy(bool busy)
		{
			language.Enabled = (startButton.Enabled = !busy);
			stopButton.Enabled = (progress.Visible = busy);
		}

		private void OnStopClick(object a, EventArgs __)
		{
			// No source exists while idle, so the call does nothing then.
			cancellation?.Cancel();
		}

		private void OnFormClosing(object a, FormClosingEventArgs args)
		{
			// During a run the close is refused and turned into a cancel; TranscribeAsync closes
			// the form once the run ends.
			if (cancellation != null)
			{
				closeRequested = true;
				args.Cancel = true;
				cancellation.Cancel();
			}
		}

		private void OnFormClosed(object a, FormClosedEventArgs __)
		{
			extractor?.Dispose();
		}

		private void SetStatus(string message)
		{
			if (!IsDisposed)
			{
				status.Text = message;
			}
		}
	}
}
