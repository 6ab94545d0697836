using System;
using System.Net;

namespace Http {
	internal class WebRequestFactory : IWebRequestFactory {
		private static IWebRequestFactory instance;

		private WebRequestFactory() {
		}

		// Singleton
		public static IWebRequestFactory Instance {
			get {
				return instance ?? (instance = new WebRequestFactory());
			}
			// Replaces the shared factory; assigning null makes the next read build a new default.
			set {
				instance = value;
			}
		}

		public WebRequest CreateRequest(Uri url, string method) {
			var webRequest = WebRequest.Create(url) as HttpWebRequest;
			webRequest.Method = method;
			// Accepts any response type.
			webRequest.Accept = "*/*";
			return webRequest;
		}
	}
}
