using System;
using System.Net;

namespace Http {
	/// <summary>
	/// Makes the web requests, so that the shared factory can be replaced.
	/// </summary>
	internal interface IWebRequestFactory {
		WebRequest CreateRequest(Uri url, string method);
	}
}
