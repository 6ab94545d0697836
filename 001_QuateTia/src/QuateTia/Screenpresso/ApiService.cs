namespace QuateTia.Screenpresso {
	/// <summary>
	/// The API service.
	/// </summary>
	public enum ApiService {
		/// <summary>
		/// Values are explicit, so reordering the members keeps their numbers.
		/// </summary>
		Api = 0,
		RpcCommands = 1,
		RpcNotifications = 2,
	}
}
