namespace QuateTia.Screenpresso
{
	/// <summary>
	/// Result of one connection test: passed, or the stage that failed.
	/// </summary>
	public enum ConnectionOutcome
	{
		Success,
		ProxyAuthRequired,
		DnsError,
		Timeout,
		Tls,
		Connect,
		HttpUnexpected,
		Body,
		ProxyConfig
	}
}
