/*
 * Checks three endpoints one after another (internet, update feed, online service) and logs the
 * proxy used and the outcome of each. A run starts when the dialog is shown, when Run is clicked,
 * or after the proxy dialog closes with OK. The `cancellation` field works as a running flag: a
 * new run is refused while it is set, Stop and `Dispose` cancel it, and the run clears it when it
 * ends. Every await is followed by an `IsDisposed` check, because the form can close while a
 * request is still pending.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace SettingsForms;

/// <summary>
/// Builds its labels, log box and buttons itself, so each control field is assigned once and never
/// replaced.
/// </summary>
internal sealed class ConnectionTestForm : BaseSettingsForm
{
	/// <summary>
	/// Status colour used only when every check succeeded.
	/// </summary>
	private static readonly Color SuccessColor = Color.FromArgb(0, 160, 60);

	/// <summary>
	/// Status colour used when some or all checks did not succeed, or when the run failed with an
	/// error.
	/// </summary>
	private static readonly Color FailureColor = Color.FromArgb(220, 30, 30);

	private readonly Label status;

	private readonly TextBox logBox;

	private readonly XButton run;

	private readonly XButton proxyButton;

	private readonly XButton stopButton;

	/// <summary>
	/// Non-null exactly while a run is in progress; `RunTestsAsync` sets it and its `finally` block
	/// clears it.
	/// </summary>
	private CancellationTokenSource cancellation;

	/// <summary>
	/// Calls `base.OnShown` first, so the form's Shown handlers run before the first test starts.
	/// </summary>
	protected override async void OnShown(EventArgs e)
	{
		base.OnShown(e);
		await RunTestsAsync();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			// Stops a pending run. That run then hits `IsDisposed` checks and does not touch the
			// disposed controls.
			cancellation?.Cancel();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Sizes a button from its text in design-time units, so later auto-scaling does not enlarge it
	/// twice. Width is max(90, text width + 24) and height is 32. For example, at twice the design
	/// scale, text measuring 140 becomes 70, so the width is max(90, 94) = 94.
	/// </summary>
	internal static XButton CreateButton(ContainerControl form, string text, int tabIndex)
	{
		XButton xButton = new XButton
		{
			Text = text,
			BorderRadius = 8,
			ShowBorders = XBorderVisibility.Always,
			Padding = new Padding(8, 3, 8, 3),
			Margin = new Padding(0, 0, 8, 0),
			TabIndex = tabIndex,
			UseVisualStyleBackColor = false
		};
		float scale = form.CurrentAutoScaleDimensions.Width / form.AutoScaleDimensions.Width;
		// Every "&" is removed before measuring, since mnemonic markers take no width when drawn.
		int textWidth = (int)Math.Ceiling((float)TextRenderer.MeasureText(text.Replace("&", string.Empty), form.Font).Width / scale);
		xButton.Size = new Size(Math.Max(90, textWidth + 24), 32);
		return xButton;
	}

	private async Task RunTestsAsync()
	{
		// Guards against overlapping runs and against starting on a closed form.
		if (cancellation != null || base.IsDisposed)
		{
			return;
		}
		CancellationTokenSource cts = new CancellationTokenSource();
		cancellation = cts;
		run.Enabled = (proxyButton.Enabled = false);
		stopButton.Enabled = true;
		SetStatus(Resources2.ConnectionRunning, SystemColors.ControlText);
		logBox.Clear();
		// Read once per run; every request below uses this same local. A null value is logged as
		// using the default proxy.
		ProxySettings proxySettings = App.Instance.Settings.ProxySettings?.Clone();
		if (proxySettings == null)
		{
			AppendLog(Resources2.ConnectionDefaultProxy + Environment.NewLine);
		}
		// These three arrays are parallel, so index i pairs a URL, a label and a check kind. The
		// loop bounds itself by `urls.Length`, so all three arrays must stay the same length.
		string[] urls = new string[3] { "http://www.msftconnecttest.com/connecttest.txt", "https://updates.example/binaries/version4.xml", "https://updates.example/api/v1/ping" };
		string[] labels = new string[3]
		{
			Resources2.ConnectionInternet,
			Resources2.ConnectionUpdate,
			Resources2.ConnectionService
		};
		UpdateChecker.CheckKind[] kinds = new UpdateChecker.CheckKind[3]
		{
			UpdateChecker.CheckKind.Internet,
			UpdateChecker.CheckKind.Update,
			UpdateChecker.CheckKind.Service
		};
		int passed = 0;
		try
		{
			for (int i = 0; i < urls.Length; i++)
			{
				AppendLog(labels[i] + Environment.NewLine + urls[i]);
				UpdateChecker.UpdateResult result = await UpdateChecker.RunAsync(urls[i], kinds[i], (string url) => ProxySettings.CreateNewWebRequest(url, useWinInet: false, proxySettings), cts.Token, 10000);
				// The form may have closed during the await. Returning skips all status output,
				// but the `finally` block still clears and disposes the token source.
				if (base.IsDisposed)
				{
					return;
				}
				// A Stop that arrives after a request has finished still ends the run before that
				// result is logged or counted.
				cts.Token.ThrowIfCancellationRequested();
				if (result.ProxyAddress != null)
				{
					// An empty address means a direct connection; a null address means none was
					// reported, so no proxy line is written.
					AppendLog((result.ProxyAddress.Length == 0) ? Resources2.ConnectionDirect : (Resources2.ConnectionProxy + result.ProxyAddress));
				}
				// A status code adds a suffix such as " (HTTP 404)" after the outcome text.
				AppendLog(Resources2.GetOutcomeMessage(result.Status) + (result.StatusCode.HasValue ? (" (HTTP " + result.StatusCode + ")") : string.Empty) + Environment.NewLine);
				if (result.Status == ConnectionOutcome.Success)
				{
					passed++;
				}
			}
			if (passed == urls.Length)
			{
				SetStatus(Resources2.ConnectionPassed, SuccessColor);
			}
			else
			{
				// Partial means at least one check passed; unconfirmed means none did.
				SetStatus((passed > 0) ? Resources2.ConnectionPartial : Resources2.ConnectionUnconfirmed, FailureColor);
			}
		}
		catch (OperationCanceledException)
		{
			if (!base.IsDisposed)
			{
				SetStatus(Resources2.ConnectionStopped, SystemColors.ControlText);
			}
		}
		catch (Exception)
		{
			if (!base.IsDisposed)
			{
				SetStatus(Resources2.ConnectionUnconfirmed, FailureColor);
			}
		}
		finally
		{
			// Cleared before disposing, so a later Stop finds null and never cancels the disposed
			// source.
			cancellation = null;
			cts.Dispose();
			if (!base.IsDisposed)
			{
				run.Enabled = (proxyButton.Enabled = true);
				stopButton.Enabled = false;
			}
		}
	}

	private void SetStatus(string text, Color color)
	{
		status.ForeColor = color;
		status.Text = text;
	}

	private void AppendLog(string text)
	{
		logBox.AppendText(text + Environment.NewLine);
	}

	private async void RunButton_Click(object sender, EventArgs args)
	{
		// `RunTestsAsync` catches its own errors, so this async void handler does not surface
		// exceptions from the checks.
		await RunTestsAsync();
	}

	private void StopButton_Click(object sender, EventArgs args)
	{
		cancellation?.Cancel();
	}

	private async void ProxyButton_Click(object sender, EventArgs args)
	{
		using ProxySettingsForm dialog = new ProxySettingsForm();
		if (dialog.ShowDialog(this) == DialogResult.OK)
		{
			// Runs again so the newly saved proxy settings are tested; the guard makes this a
			// no-op while another run is active.
			await RunTestsAsync();
		}
	}
}
