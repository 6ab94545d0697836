/*
 * The proxy the program's web requests go through: the system's proxy, or one address the user
 * typed, with the user's Windows credentials or a login and password.
 */
using System.ComponentModel;
using System.Net;

namespace QuateTia.Screenpresso
{
	public class ProxySettings
	{
		[DefaultValue(true)]
		public bool AutomaticAddress { get; set; } = true;

		[DefaultValue(null)]
		public string Address { get; set; }

		[DefaultValue(true)]
		public bool AutomaticCredentials { get; set; } = true;

		[DefaultValue(null)]
		public string Login { get; set; }

		[DefaultValue(null)]
		public string Password { get; set; }

		public void SetProxySettings(bool automaticAddress, string address, bool automaticCredentials, string login, string password)
		{
			AutomaticAddress = automaticAddress;
			Address = address;
			AutomaticCredentials = automaticCredentials;
			Login = login;
			Password = password;
		}

		/// <summary>
		/// The proxy <paramref name="settings"/> describe; the current user settings' proxy when
		/// null is given.
		/// </summary>
		public static IWebProxy CreateProxy(ProxySettings settings)
		{
			settings = settings ?? App.Instance?.Settings?.ProxySettings ?? new ProxySettings();
			IWebProxy proxy = settings.AutomaticAddress || string.IsNullOrWhiteSpace(settings.Address)
				? WebRequest.GetSystemWebProxy()
				: new WebProxy(settings.Address, true);
			proxy.Credentials = settings.AutomaticCredentials
				? CredentialCache.DefaultCredentials
				: new NetworkCredential(settings.Login, settings.Password);
			return proxy;
		}

		/// <summary>
		/// Makes <paramref name="settings"/> the proxy of every web request made without one.
		/// </summary>
		public static void ConfigureStaticProxy(ProxySettings settings)
		{
			WebRequest.DefaultWebProxy = CreateProxy(settings);
		}

		/// <summary>
		/// A web request to <paramref name="url"/> through the proxy of
		/// <paramref name="proxySettings"/> (the current settings' when null). With
		/// <paramref name="noKeepAlive"/> the connection is closed after the response, as long
		/// file transfers want.
		/// </summary>
		public static HttpWebRequest CreateNewWebRequest(string url, bool noKeepAlive = false, ProxySettings proxySettings = null)
		{
			HttpWebRequest request = WebRequest.CreateHttp(url);
			request.Proxy = CreateProxy(proxySettings);
			if (noKeepAlive)
			{
				request.KeepAlive = false;
			}
			return request;
		}

		public ProxySettings Clone()
		{
			return (ProxySettings)MemberwiseClone();
		}
	}
}
