using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using QuateTia;
using QuateTia.Screenpresso;

namespace ImageEditor
{
	/// <summary>
	/// Usage statistics (page views, events, values sent to the stats server while tracking is on)
	/// and the live-update check that LicenseManager2 drives: reads the version file, and raises
	/// NewAvailableVersion for a newer release or TrackingFailure when the check fails.
	/// </summary>
	internal class LiveUpdateTracker
	{
		private static readonly XLogger log = new XLogger("LiveUpdateTracker", false);

		private readonly PortableModeFlags portableMode;
		private readonly string statsUrl;
		private readonly string trackingId;
		private readonly string versionUrl;
		private readonly Version currentVersion;
		private readonly Func<string, bool, ProxySettings, HttpWebRequest> createRequest;
		private readonly bool roaming;
		private readonly string sessionId = Guid.NewGuid().ToString("N");
		private readonly object cookieLock = new object();
		private string cookie;
		private Version ignoredVersion;

		public LiveUpdateTracker(PortableModeFlags portableMode, bool restarted, string statsUrl, string trackingId, string versionUrl, Version currentVersion, Func<string, bool, ProxySettings, HttpWebRequest> createRequest, bool roaming)
		{
			this.portableMode = portableMode;
			Restarted = restarted;
			this.statsUrl = statsUrl;
			this.trackingId = trackingId;
			this.versionUrl = versionUrl;
			this.currentVersion = currentVersion;
			this.createRequest = createRequest;
			this.roaming = roaming;
			ValueRanges = new int[0];
		}

		public event EventHandler<NewVersionEventArgs> NewAvailableVersion;

		public event EventHandler<TrackingFailureEventArgs> TrackingFailure;

		/// <summary>Nothing is sent while this is false.</summary>
		public bool TrackingEnabled { get; set; }

		public bool ValidLicense { get; set; }

		public bool Restarted { get; set; }

		/// <summary>Upper bounds of the buckets TrackValue reports a value in.</summary>
		public int[] ValueRanges { get; set; }

		#region Tracking

		/// <summary>Anonymous identifier of this installation, kept in a file beside the settings.</summary>
		public string GetCookie()
		{
			lock (cookieLock)
			{
				if (cookie != null)
					return cookie;
				var file = GetCookieFile();
				try
				{
					if (File.Exists(file))
						cookie = File.ReadAllText(file).Trim();
					if (string.IsNullOrEmpty(cookie))
					{
						cookie = Guid.NewGuid().ToString("N");
						Directory.CreateDirectory(Path.GetDirectoryName(file));
						File.WriteAllText(file, cookie);
					}
				}
				catch (Exception ex)
				{
					log.Exception("GetCookie", ex);
					cookie = cookie ?? Guid.NewGuid().ToString("N");
				}
				return cookie;
			}
		}

		public void StartSession()
		{
			Send("event", "sc=start", "ec=Session", "ea=" + (Restarted ? "Restart" : "Start"));
		}

		public void TrackPageView(string title, string url)
		{
			Send("pageview", "dt=" + Uri.EscapeDataString(title ?? string.Empty), "dl=" + Uri.EscapeDataString(url ?? string.Empty));
		}

		public void TrackEvent(string category, string action, string label = null, bool nonInteraction = false)
		{
			Send("event", "ec=" + Uri.EscapeDataString(category ?? string.Empty), "ea=" + Uri.EscapeDataString(action ?? string.Empty),
				"el=" + Uri.EscapeDataString(label ?? string.Empty), "ni=" + (nonInteraction ? "1" : "0"));
		}

		/// <summary>An event with a count (for instance the number of files it concerned).</summary>
		public void TrackEvent(string category, string action, string label, int value)
		{
			Send("event", "ec=" + Uri.EscapeDataString(category ?? string.Empty), "ea=" + Uri.EscapeDataString(action ?? string.Empty),
				"el=" + Uri.EscapeDataString(label ?? string.Empty), "ev=" + value.ToString(CultureInfo.InvariantCulture));
		}

		/// <summary>Reports a value as the first range of ValueRanges it fits in ("&lt;=6", or "&gt;96" past the last).</summary>
		public void TrackValue(string category, string action, int value)
		{
			string bucket = null;
			foreach (var bound in ValueRanges ?? new int[0])
			{
				if (value <= bound)
				{
					bucket = "<=" + bound.ToString(CultureInfo.InvariantCulture);
					break;
				}
			}
			if (bucket == null)
				bucket = ValueRanges != null && ValueRanges.Length > 0 ? ">" + ValueRanges[ValueRanges.Length - 1].ToString(CultureInfo.InvariantCulture) : value.ToString(CultureInfo.InvariantCulture);
			TrackEvent(category, action, bucket, true);
		}

		private void Send(string hitType, params string[] fields)
		{
			if (!TrackingEnabled || string.IsNullOrEmpty(statsUrl))
				return;

			var body = new StringBuilder("v=1&tid=" + Uri.EscapeDataString(trackingId ?? string.Empty) + "&cid=" + GetCookie() + "&sid=" + sessionId + "&t=" + hitType
				+ "&av=" + Uri.EscapeDataString(currentVersion?.ToString() ?? string.Empty) + "&cd1=" + (ValidLicense ? "Pro" : "Free"));
			foreach (var field in fields)
				body.Append('&').Append(field);
			var data = Encoding.UTF8.GetBytes(body.ToString());

			ThreadPool.QueueUserWorkItem(_ =>
			{
				try
				{
					var request = createRequest(statsUrl.TrimEnd('/') + "/collect", false, null);
					request.Method = "POST";
					request.ContentType = "application/x-www-form-urlencoded";
					request.Timeout = 15000;
					using (var stream = request.GetRequestStream())
						stream.Write(data, 0, data.Length);
					using (request.GetResponse())
					{
					}
				}
				catch (Exception ex)
				{
					log.Exception(XLoggerLevel.Warning, "Send", ex);
					OnTrackingFailure(new TrackingFailureEventArgs(TrackingFailureEventArgs.ErrorTypes.Tracking, ex.Message));
				}
			});
		}

		private string GetCookieFile()
		{
			string folder;
			if (portableMode != PortableModeFlags.None)
				folder = Path.GetDirectoryName(Application.ExecutablePath);
			else
				folder = Path.Combine(Environment.GetFolderPath(roaming ? Environment.SpecialFolder.ApplicationData : Environment.SpecialFolder.LocalApplicationData), Application.ProductName);
			return Path.Combine(folder, "tracker.id");
		}

		#endregion

		#region Live update

		/// <summary>A release the user chose to skip: it is not offered again.</summary>
		public void CheckForUpdateIgnoreVersion(Version version)
		{
			log.StartMethod("CheckForUpdateIgnoreVersion", "version", version);
			ignoredVersion = version;
		}

		/// <summary>
		/// Checks in the background. The events are raised on the thread that asked (the UI thread,
		/// where they show dialogs); an exception a handler throws is thrown again there, so it takes
		/// the program's usual path for unhandled exceptions instead of being lost.
		/// </summary>
		public void CheckForUpdate(string url)
		{
			var context = SynchronizationContext.Current;
			ThreadPool.QueueUserWorkItem(_ =>
			{
				try
				{
					CheckForUpdatePrivate(url, false, context);
				}
				catch (Exception ex)
				{
					log.Exception("CheckForUpdate", ex);
					if (context != null)
					{
						var captured = System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex);
						context.Post(state => captured.Throw(), null);
					}
				}
			});
		}

		/// <summary>Checks now; true when a newer release was found (and offered through NewAvailableVersion).</summary>
		public bool CheckForUpdateSyncOnUserRequest(string url)
		{
			return CheckForUpdatePrivate(url, true, null);
		}

		private bool CheckForUpdatePrivate(string url, bool onUserRequest, SynchronizationContext context)
		{
			log.StartMethod("CheckForUpdatePrivate", "url", url, "onUserRequest", onUserRequest);
			VersionInfo latest;
			try
			{
				var request = createRequest(string.IsNullOrEmpty(url) ? versionUrl : url, false, null);
				request.Timeout = 30000;
				var document = new XmlDocument { XmlResolver = null };
				using (var response = request.GetResponse())
				using (var stream = response.GetResponseStream())
				using (var reader = XmlReader.Create(stream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
				{
					document.Load(reader);
				}
				latest = VersionInfo.Parse(document);
			}
			catch (Exception ex)
			{
				log.Exception(XLoggerLevel.Warning, "CheckForUpdatePrivate", ex);
				var failure = new TrackingFailureEventArgs(TrackingFailureEventArgs.ErrorTypes.LiveUpdate, ex.Message);
				RaiseOn(context, () => OnTrackingFailure(failure));
				return false;
			}

			if (latest.Version <= currentVersion || (!onUserRequest && ignoredVersion != null && latest.Version <= ignoredVersion))
			{
				log.Info("CheckForUpdatePrivate", 1, "latest", latest, "current", currentVersion);
				return false;
			}

			var handler = NewAvailableVersion;
			if (handler != null)
				RaiseOn(context, () => handler(this, new NewVersionEventArgs(latest)));
			return true;
		}

		/// <summary>Runs the handler on the given context and waits for it (or here when there is none).</summary>
		private static void RaiseOn(SynchronizationContext context, Action raise)
		{
			if (context == null)
			{
				raise();
				return;
			}
			Exception thrown = null;
			context.Send(state =>
			{
				try
				{
					raise();
				}
				catch (Exception ex)
				{
					thrown = ex;
				}
			}, null);
			if (thrown != null)
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(thrown).Throw();
		}

		private void OnTrackingFailure(TrackingFailureEventArgs e)
		{
			var handler = TrackingFailure;
			if (handler != null)
				handler(this, e);
		}

		#endregion

		public class NewVersionEventArgs : EventArgs
		{
			public NewVersionEventArgs(VersionInfo newVersion)
			{
				NewVersion = newVersion;
			}

			public VersionInfo NewVersion { get; private set; }
		}

		public class TrackingFailureEventArgs : EventArgs
		{
			public enum ErrorTypes
			{
				Tracking,
				LiveUpdate
			}

			public TrackingFailureEventArgs(ErrorTypes errorType, string errorMessage)
			{
				ErrorType = errorType;
				ErrorMessage = errorMessage;
			}

			public ErrorTypes ErrorType { get; private set; }

			public string ErrorMessage { get; private set; }

			/// <summary>Set by a handler that dealt with the failure (ignored or aborted by the user).</summary>
			public bool Handled { get; set; }

			public override string ToString()
			{
				return ErrorType + ": " + ErrorMessage;
			}
		}
	}
}
