/*
 * Runs a three-step network check and shows the result of each step in a log box and an overall
 * coloured status line. The test starts by itself when the form is first shown and again on Run or
 * after the proxy dialog is confirmed. Each run awaits `UpdateChecker.CheckAsync` once per
 * endpoint, in order. `testCancellation` is the state shared by all the entry points: it marks a
 * run in progress, blocks a second one, and is the handle that Stop and disposal use to cancel it.
 */
using System;
using System.Drawing;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
	internal sealed class ConnectionTestForm : ThemedForm
	{
		private static readonly Color PassedColor = Color.FromArgb(0, 160, 60);
		private static readonly Color FailedColor = Color.FromArgb(220, 30, 30);

		private readonly System.Windows.Forms.Label status;
		private readonly System.Windows.Forms.TextBox details;
		private readonly XButton run;
		private readonly XButton close;
		private readonly XButton stop;
		/// <summary>
		/// Non-null only while a run is in progress. It is set at the start of
		/// `RunConnectionTestAsync` and cleared in its `finally`, so its presence is what refuses
		/// overlapping runs.
		/// </summary>
		private CancellationTokenSource testCancellation;

		/// <summary>
		/// Lays out its own controls: a description, the status line, the log box, then Run, Stop,
		/// the proxy settings and Close in a row at the bottom.
		/// </summary>
		public ConnectionTestForm()
		{
			Text = Resources2.ConnectionDiagnosticsTitle;
			ClientSize = new Size(560, 420);
			StartPosition = FormStartPosition.CenterParent;

			Label description = new Label { Text = Resources2.ConnectionDescription, AutoSize = false, Location = new Point(12, 36), Size = new Size(536, 32) };
			status = new System.Windows.Forms.Label { AutoSize = false, Location = new Point(12, 72), Size = new Size(536, 20), Font = new Font(Font, FontStyle.Bold) };
			details = new System.Windows.Forms.TextBox
			{
				Multiline = true,
				ReadOnly = true,
				ScrollBars = ScrollBars.Vertical,
				Location = new Point(12, 96),
				Size = new Size(536, 270),
				Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
			};

			run = CreateButton(this, Resources2.ConnectionRun, 0);
			stop = CreateButton(this, Resources2.ConnectionStop, 1);
			XButton proxy = CreateButton(this, Resources2.ConfigureProxyServer, 2);
			close = CreateButton(this, Resources2.Close, 3);
			close.DialogResult = DialogResult.Cancel;
			stop.Enabled = false;
			run.Click += StartTest;
			stop.Click += StopTest;
			proxy.Click += ShowSettings;

			FlowLayoutPanel buttons = new FlowLayoutPanel
			{
				Location = new Point(12, 376),
				Size = new Size(536, 36),
				Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
			};
			buttons.Controls.AddRange(new Control[] { run, stop, proxy, close });

			Controls.Add(description);
			Controls.Add(status);
			Controls.Add(details);
			Controls.Add(buttons);
			CancelButton = close;
		}

		/// <summary>
		/// Starts a test as soon as the window first appears; the user does not need to press Run.
		/// </summary>
		protected override async void OnShown(EventArgs e)
		{
			base.OnShown(e);
			await RunConnectionTestAsync();
		}

		/// <summary>
		/// Cancelling here stops an unfinished run. The loop also checks `IsDisposed` after each
		/// await, so it does not touch controls that have been disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				var cancellation = testCancellation;
				if (cancellation != null)
					cancellation.Cancel();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds one of the bottom-row buttons. The width is based on the caption, with a floor of
		/// 90.
		/// </summary>
		internal static XButton CreateButton(ContainerControl form, string text, int tabIndex)
		{
			XButton button = new XButton
			{
				Text = text,
				BorderRadius = 8,
				ShowBorders = XBorderVisibility.Always,
				Padding = new Padding(8, 3, 8, 3),
				Margin = new Padding(0, 0, 8, 0),
				TabIndex = tabIndex,
				UseVisualStyleBackColor = false
			};

			// The measured text width is divided by the ratio of the current to the design
			// auto-scale width, to express it in design units. For example, a 150 px caption at a
			// ratio of 1.5 counts as 100, giving a width of 124.
			float currentAutoScaleWidth = form.CurrentAutoScaleDimensions.Width;
			float designAutoScaleWidth = form.AutoScaleDimensions.Width;
			float autoScaleRatio = currentAutoScaleWidth / designAutoScaleWidth;
			// The ampersand is stripped because it only marks a mnemonic and is not drawn. At
			// ratio 1, a 60 px caption gives 60 + 24 = 84, so the 90 minimum wins.
			int scaledTextWidth = (int)Math.Ceiling(TextRenderer.MeasureText(text.Replace("&", string.Empty), form.Font).Width / autoScaleRatio);

			const int minimumButtonWidth = 90;
			button.Size = new Size(Math.Max(minimumButtonWidth, scaledTextWidth + 24), 32);
			return button;
		}

		private async Task RunConnectionTestAsync()
		{
			// Returns without doing anything if a run is already active or the form is gone. This
			// is what happens when the proxy dialog is confirmed during a run.
			if (testCancellation != null || IsDisposed)
				return;

			var cts = new CancellationTokenSource();
			testCancellation = cts;
			// Close stays disabled during a run, so the user must use Stop first.
			run.Enabled = close.Enabled = false;
			stop.Enabled = true;
			SetStatus(Resources2.ConnectionRunning, SystemColors.ControlText);
			details.Clear();

			// The run uses what `Clone` returns, not the live settings object. When there are no
			// proxy settings, the log notes that the default proxy is in use.
			ProxySettings proxySettings = App.Instance.Settings.ProxySettings?.Clone();
			if (proxySettings == null)
				AppendDetail(Resources2.ConnectionDefaultProxy + Environment.NewLine);

			string[] urls = {
				"http://www.msftconnecttest.com/connecttest.txt",
				"https://www.vendor.example/binaries/version4.xml",
				"https://www.vendor.example/api/v1/ping"
			};
			string[] labels = {
				Resources2.ConnectionInternet,
				Resources2.ConnectionUpdate,
				Resources2.ConnectionService
			};
			UpdateChecker.ContentKind[] endpoints = { UpdateChecker.ContentKind.ConnectTest, UpdateChecker.ContentKind.Xml, UpdateChecker.ContentKind.Ping };
			int passed = 0;

			try
			{
				for (int index = 0; index < urls.Length; index++)
				{
					AppendDetail(labels[index] + Environment.NewLine + urls[index]);
					// The lambda builds each request with the `proxySettings` captured for this
					// run. The last argument passed is 10_000.
					UpdateChecker.UpdateResult result = await UpdateChecker.CheckAsync(urls[index], endpoints[index], request => ProxySettings.CreateNewWebRequest(request, false, proxySettings), cts.Token, 10_000);
					// The form may have closed while the request was awaited. Returning still lets
					// the `finally` clear `testCancellation` and dispose the source.
					if (IsDisposed)
						return;
					// Covers a Stop that arrives after the request has completed. The resulting
					// exception is caught below and shown as "stopped".
					cts.Token.ThrowIfCancellationRequested();

					// A null address adds nothing to the log, while an empty one is reported as a
					// direct connection.
					if (result.ProxyAddress != null)
						AppendDetail(result.ProxyAddress.Length == 0 ? Resources2.ConnectionDirect : Resources2.ConnectionProxy + result.ProxyAddress);
					AppendDetail(Resources2.GetConnectionTestMessage(result.Status) + (result.HttpStatusCode.HasValue ? " (HTTP " + result.HttpStatusCode + ")" : string.Empty) + Environment.NewLine);
					if (result.Status == UpdateChecker.UpdateStatus.Success)
						passed++;
				}

				// With 3 of 3 passes the status is green; with 2 of 3 it is the red partial
				// message; with 0 it is the red unconfirmed message.
				if (passed == urls.Length)
					SetStatus(Resources2.ConnectionPassed, PassedColor);
				else
					SetStatus(passed > 0 ? Resources2.ConnectionPartial : Resources2.ConnectionUnconfirmed, FailedColor);
			}
			catch (OperationCanceledException)
			{
				if (!IsDisposed)
					SetStatus(Resources2.ConnectionStopped, SystemColors.ControlText);
			}
			catch (Exception)
			{
				if (!IsDisposed)
					SetStatus(Resources2.ConnectionUnconfirmed, FailedColor);
			}
			finally
			{
				// Clearing the field allows the next run, and the source is disposed once no code
				// still cancels through it.
				testCancellation = null;
				cts.Dispose();
				if (!IsDisposed)
				{
					run.Enabled = close.Enabled = true;
					stop.Enabled = false;
				}
			}
		}

		private void SetStatus(string text, Color color)
		{
			status.ForeColor = color;
			status.Text = text;
		}

		private void AppendDetail(string text)
		{
			details.AppendText(text + Environment.NewLine);
		}

		private async void StartTest(object sender, EventArgs args)
		{
			await RunConnectionTestAsync();
		}

		/// <summary>
		/// `Cancel` only signals the token. The running loop notices it in `CheckAsync` or at
		/// `ThrowIfCancellationRequested`.
		/// </summary>
		private void StopTest(object sender, EventArgs args)
		{
			var cancellation = testCancellation;
			if (cancellation != null)
				cancellation.Cancel();
		}

		/// <summary>
		/// The test is re-run only when the dialog is confirmed with OK.
		/// </summary>
		private async void ShowSettings(object sender, EventArgs args)
		{
			using (ProxySettingsForm dialog = new ProxySettingsForm())
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
					await RunConnectionTestAsync();
			}
		}
	}
}
