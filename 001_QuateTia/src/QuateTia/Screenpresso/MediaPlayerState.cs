namespace QuateTia.Screenpresso {
	/// <summary>
	/// The media player state
	/// </summary>
	public enum MediaPlayerState {
		/// <summary>
		/// Running is 0, so an unset state reads as Running.
		/// </summary>
		Running,
		Paused,
		Stopped
	}
}
