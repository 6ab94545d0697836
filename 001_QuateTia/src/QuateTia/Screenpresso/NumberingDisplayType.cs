/*
 * Two numbering styles; Default is 0, so an unset value means Default.
 */
namespace QuateTia.Screenpresso {
	public enum NumberingDisplayType {
		Default,
		Pin
	}
}
