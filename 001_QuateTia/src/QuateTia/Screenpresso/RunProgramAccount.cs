/*
 * Runs a user-configured external program on shared files as a sharing account, with settings held
 * in XML-serialized properties edited through RunProgramAccountForm. Execute expands the program
 * path, swaps each image for a temporary PNG, and expands the Arguments template over the inputs.
 * It then either starts the program without waiting, or runs it on a background task under a
 * timeout and a progress dialog. ShowResult reports cancellation, timeout or non-zero exit, then
 * copies the output matched by ClipboardPattern to the clipboard and/or shows the output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;

using ImageEditing;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso
{
	[XmlType("RunProgramAccount")]
	public class RunProgramAccount : SharingAccount
	{
		/// <summary>
		/// Template expanded by ProgramRunner.ExpandTemplate against the input file paths.
		/// </summary>
		public string Arguments { get; set; } = DefaultArguments;

		public string ProgramPath { get; set; }

		/// <summary>
		/// DefaultValue matches the initializer, so XmlSerializer leaves the element out when the
		/// value is unchanged.
		/// </summary>
		[DefaultValue(true)]
		public bool WaitForExit { get; set; } = true;

		[DefaultValue(DefaultTimeoutSeconds)]
		public int TimeoutSeconds { get; set; } = DefaultTimeoutSeconds;

		public bool ShowOutput { get; set; }

		public bool CopyOutputToClipboard { get; set; }

		public string ClipboardPattern { get; set; } = DefaultClipboardPattern;

		public override CustomSettings.ShareActionType SharingType => CustomSettings.ShareActionType.RunProgram;

		// -- GUI

		public override Bitmap Image16 => Properties.Resources.runProgram16;

		public override Bitmap Image32 => Properties.Resources.runProgram32;

		public override string ImageKey => MainImageKey;

		public override string ButtonText => string.Format(Resources2.Run0, Identifier);

		public const string MainImageKey = "runprogram";

		public const string DefaultArguments = "{file}";
		public const string DefaultClipboardPattern = ".*";
		public const int DefaultTimeoutSeconds = 60;
		/// <summary>
		/// Limit applied by Shorten to text shown in message boxes.
		/// </summary>
		const int MaxShownOutputLength = 4000;

		// -- Execution

		public override MediaType SupportedMedias => MediaType.Image | MediaType.Video | MediaType.Document | MediaType.AcceptsMultipleFiles;

		/// <summary>
		/// Returns a new account only when the dialog ends with OK; on cancel it returns null and
		/// the unsaved account is discarded.
		/// </summary>
		public static SharingAccount CreateAccount(IWin32Window owner)
		{
			var account = new RunProgramAccount();
			using (var dialog = new RunProgramAccountForm(account))
			{
				if (dialog.ShowDialog(owner) == DialogResult.OK)
				{
					dialog.Apply(account);
					return account;
				}
			}
			return null;
		}

		/// <summary>
		/// Edits this instance in place and reports whether the changes were applied.
		/// </summary>
		public override Boolean ModifyAccount(Form owner)
		{
			using (var dialog = new RunProgramAccountForm(this))
			{
				if (dialog.ShowDialog(owner) == DialogResult.OK)
				{
					dialog.Apply(this);
					return true;
				}
			}
			return false;
		}

		static readonly XLogger Logger = new XLogger(nameof(RunProgramAccount), false);

		public override void Execute(string[] filePaths, Form parent)
		{
			base.Execute(filePaths, parent);
			// Does nothing for an account that is not yet created or when there are no files.
			if (!Created || filePaths == null || filePaths.Length == 0)
			{
				return;
			}

			string program = ProgramRunner.ExpandProgramPath(ProgramPath);
			Logger.StartMethod(nameof(Execute), new object[]
			{
				"program", Path.GetFileName(program),
				"files", filePaths.Length
			});
			try
			{
				// Only rooted paths are checked; a bare program name skips this check and fails at
				// start, where the Win32 handler below reports it.
				if (Path.IsPathRooted(program) && !File.Exists(program))
				{
					XMessageBox.ShowError(parent, string.Format(Resources2.File0NotFound, program), "RunProgramAccount.Execute");
					return;
				}

				string[] input = new string[filePaths.Length];
				for (Int32 i = 0; i < filePaths.Length; i++)
				{
					// Images are passed as temporary PNG copies and other media as the original
					// path, in the same order.
					input[i] = global::ImageEditor.MediaHelper.GetMediaType(filePaths[i], true) == MediaType.Image ? global::ImageEditor.ImageHelper.ConvertToTempPng(filePaths[i]) : filePaths[i];
				}
				ImageEditor.LicenseManager2.Tracker.TrackEvent("Sharing", SharingType.ToString(), filePaths.Length.ToString());

				IList<string> argumentsPerRun = ProgramRunner.ExpandTemplate(Arguments, input);
				// Without waiting, no timeout applies and no result is shown.
				if (!WaitForExit)
				{
					ProgramRunner.Start(program, argumentsPerRun);
					return;
				}

				ProgramRunner.RunResult result = RunWithProgress(program, argumentsPerRun, parent);
				ShowResult(result, program, parent);
			}
			catch (Win32Exception ex) when (ex.NativeErrorCode == 2 || ex.NativeErrorCode == 3)
			{
				Logger.Exception(nameof(Execute), ex);
				XMessageBox.ShowError(parent, string.Format(Resources2.File0NotFound, program), "RunProgramAccount.Execute");
			}
			catch (Exception ex)
			{
				Logger.Exception(nameof(Execute), ex);
				XMessageBox.ShowError(parent, Path.GetFileName(program) + ": " + ex.Message, "RunProgramAccount.Execute");
			}
		}

		/// <summary>
		/// Runs the program on the thread pool and shows a marquee progress dialog only if it is
		/// still running after 500 ms. Cancelling the dialog cancels the token. GetResult rethrows
		/// any exception from ProgramRunner.Run unwrapped, so Execute's handlers see it.
		/// </summary>
		private ProgramRunner.RunResult RunWithProgress(String program, IList<String> argumentsPerRun, Form parent)
		{
			var cancellation = new CancellationTokenSource();
			try
			{
				// A negative TimeoutSeconds is clamped to zero.
				TimeSpan timeout = TimeSpan.FromSeconds(Math.Max(0, TimeoutSeconds));
				Task<ProgramRunner.RunResult> task = Task.Run(() => ProgramRunner.Run(program, argumentsPerRun, timeout, cancellation.Token));

				const int appearanceThresholdMs = 500;
				if (Task.WaitAny(new Task[] { task }, appearanceThresholdMs) >= 0)
				{
					return task.GetAwaiter().GetResult();
				}

				using (var progress = new ImageEditor.ProgressForm(string.Format(Resources2.Running0, Identifier),
					(_, __) => cancellation.Cancel(), ProgressBarStyle.Marquee))
				{
					// Closing is refused while the task runs, so a user can stop the program only
					// through the cancel callback.
					progress.FormClosing += (_, args) =>
					{
						if (!task.IsCompleted)
						{
							// Not done yet. Can't be closed
							args.Cancel = true;
						}
					};

					// Close the progress form as soon as the task exits (on error as well)
					progress.Shown += async (_, __) =>
					{
						try
						{
							// The exception is ignored here because GetResult after ShowDialog
							// rethrows it. The await resumes on the UI thread, so Close can be
							// called directly.
							await task;
						}
						catch (Exception)
						{
						}
						if (!progress.IsDisposed)
						{
							progress.Close();
						}
					};

					progress.ShowDialog(parent);
				}

				return task.GetAwaiter().GetResult();
			}
			finally
			{
				// Both return paths wait for the task to finish first, so the token is no longer
				// in use when it is disposed.
				cancellation?.Dispose();
			}
		}

		/// <summary>
		/// Checks run in order: cancelled (silent), then timed out, then non-zero exit; each of
		/// these stops further reporting. On success, clipboard copy and output display can both
		/// happen.
		/// </summary>
		private void ShowResult(ProgramRunner.RunResult result, String program, Form parent)
		{
			String output = result.Output.ToString();
			String error = result.Error.ToString();

			Logger.Info(nameof(ShowResult), 1, new object[] { "ExitCode", result.ExitCode, "TimedOut", result.TimedOut,
				"Cancelled", result.Cancelled, "output", output.Length, "error", error.Length });

			String programName = Path.GetFileName(program);
			if (result.Cancelled)
			{
				return;
			}

			if (result.TimedOut)
			{
				XMessageBox.ShowError(parent,
					string.Format(Resources2.Program0WasStoppedAfter1Seconds, programName, TimeoutSeconds),
					"RunProgramAccount.ShowResult");
				return;
			}

			if (result.ExitCode != 0)
			{
				// Show detailed error
				String details = String.IsNullOrWhiteSpace(error) ? output : error;
				// The error text comes from stderr, or from stdout when stderr is blank, and is
				// trimmed and shortened.
				String resultName = string.Format(Resources2.Program0EndedWithExitCode1, programName, result.ExitCode);
				if (!String.IsNullOrWhiteSpace(details))
				{
					resultName = resultName + Environment.NewLine + Environment.NewLine + Shorten(details.Trim());
				}
				XMessageBox.ShowError(parent, resultName, "RunProgramAccount.ShowResult");
				return;
			}

			if (CopyOutputToClipboard)
			{
				String matchedOutput = ProgramRunner.ExtractMatches(output, ClipboardPattern);
				// Empty matched output is reported as an error and the clipboard is left
				// unchanged.
				if (String.IsNullOrEmpty(matchedOutput))
				{
					XMessageBox.ShowError(parent, string.Format(Resources2.Program0WroteNothingToCopyToTheClipboard, programName), "RunProgramAccount.ShowResult");
				}
				else
				{
					XClipboard.SetText(parent, matchedOutput, false);
				}
			}

			if (ShowOutput)
			{
				// Blank output shows the exit-code message with 0 instead of an empty box.
				String resultName = String.IsNullOrWhiteSpace(output)
					? string.Format(Resources2.Program0EndedWithExitCode1, programName, 0)
					: Shorten(output.Trim());

				XMessageBox.Show(parent, resultName, Identifier, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Example: a 5000-character text becomes its first 4000 characters followed by an
		/// ellipsis.
		/// </summary>
		private static String Shorten(String text)
		{
			if (text.Length > RunProgramAccount.MaxShownOutputLength)
			{
				return text.Substring(0, RunProgramAccount.MaxShownOutputLength) + "…";
			}
			return text;
		}
	}
}
