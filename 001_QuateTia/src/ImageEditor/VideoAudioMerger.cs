/*
 * Combines a video file and a sound file into one output file, then deletes both inputs. A missing
 * video does nothing; a missing sound file just moves the video to the output path. Small videos
 * merge synchronously; large or unsized ones merge in the background behind a modal progress
 * dialog, whose status handler stores any failure or cancel in the dialog's Tag and closes it so
 * Merge can rethrow it. Every failure is wrapped in a ScreenStepException naming the last step
 * reached.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using static QuateTia.RalreTro.XAsync;

namespace ImageEditor
{
	internal class VideoAudioMerger
	{
		private VideoConverter converter;
		private ProgressForm progressDialog;

		public void Merge(string videoFilePath, string audioFilePath, string outputFilePath)
		{
			// Updated before each stage so the wrapping exception shows how far Merge got.
			string step = "1";
			try
			{
				if (string.IsNullOrWhiteSpace(videoFilePath) || !File.Exists(videoFilePath))
				{
					return;
				}
				step = "2";
				if (string.IsNullOrWhiteSpace(audioFilePath) || !File.Exists(audioFilePath))
				{
					step = "3";
					File.Move(videoFilePath, outputFilePath);
					return;
				}
				long videoLength;
				try
				{
					step = "4";
					FileInfo fileInfo = new FileInfo(videoFilePath);
					videoLength = fileInfo.Length;
				}
				catch (Exception)
				{
					// A length of -1 sends the merge down the progress-dialog path.
					videoLength = -1L;
				}
				step = "5";
				converter = new VideoConverter();
				// Above 20971520 bytes (20 MiB) the merge runs in the background with a dialog.
				if (videoLength < 0 || videoLength > 20971520)
				{
					step = "6a";
					progressDialog = new ProgressForm(Resources2.MergingVideoAndSound, delegate
					{
						converter.CancelOperation();
					}, ProgressBarStyle.Continuous);
					step = "6b";
					converter.ProgressChanged += VideoConverter_ProgressChanged;
					converter.StatusChanged += VideoConverter_StatusChanged;
					converter.BeginMergeAudioAndVideo(videoFilePath, audioFilePath, outputFilePath, null);
					step = "7";
					progressDialog.ShowDialog();
					step = "8";
					// Tag carries the status handler's failure or cancel back to this thread.
					if (progressDialog.Tag != null)
					{
						throw (Exception)progressDialog.Tag;
					}
				}
				else
				{
					step = "9";
					bool merged = converter.MergeAudioAndVideo(videoFilePath, audioFilePath, outputFilePath);
					step = "10";
					if (!merged)
					{
						throw new OperationCanceledException();
					}
				}
				step = "11";
				// Inputs are deleted only after a merge without error; delete failures are
				// ignored.
				DeleteQuietly(audioFilePath);
				DeleteQuietly(videoFilePath);
			}
			catch (Exception innerException)
			{
				throw new ScreenStepException("VideoAudioMerger", "Merge", step, innerException);
			}
		}

		private static void DeleteQuietly(string filePath)
		{
			try
			{
				if (File.Exists(filePath))
				{
					File.Delete(filePath);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Errors are swallowed so a late update to a closing dialog cannot break the merge.
		/// </summary>
		private void VideoConverter_ProgressChanged(object sender, XProgressChanged2EventArgs e)
		{
			try
			{
				progressDialog.SetProgressValue(e.Percent);
			}
			catch (Exception)
			{
			}
		}

		private void VideoConverter_StatusChanged(object sender, XStatusChangedEventArgs e)
		{
			string step = "1";
			try
			{
				if (progressDialog.IsDisposed || (e.Running && !progressDialog.Created))
				{
					return;
				}
				step = "3";
				if (e.Running)
				{
					Cursor.Current = Cursors.AppStarting;
					return;
				}
				step = "4";
				Cursor.Current = Cursors.Default;
				step = "5";
				if (e.Exception != null)
				{
					progressDialog.Tag = e.Exception;
				}
				step = "6";
				// A cancel or a false result replaces any exception stored just above.
				if (e.Cancelled || (e.Result != null && !(bool)e.Result))
				{
					progressDialog.Tag = new OperationCanceledException();
				}
			}
			catch (Exception innerException)
			{
				progressDialog.Tag = new ScreenStepException("VideoAudioMerger", "VideoConverter_StatusChanged", step, innerException);
			}
			Thread.Sleep(500);
			// A merge that finishes before the dialog appears hooks Shown so the dialog closes as
			// it opens; the second check catches a dialog created in the meantime.
			if (!progressDialog.Created)
			{
				// A dialog not yet shown is closed as soon as it appears.
				progressDialog.Shown += delegate
				{
					progressDialog.Close();
				};
				if (!progressDialog.Created)
				{
					return;
				}
			}
			// BeginInvoke runs Close on the thread that owns the dialog.
			progressDialog.BeginInvoke(new MethodInvoker(delegate
			{
				progressDialog.Close();
			}));
		}
	}
}
