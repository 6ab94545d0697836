/*
 * Left, Center and Right map to 0, 1 and 2; Left is the default.
 */
namespace QuateTia.Screenpresso {
	public enum TextAlignmentType {
		Left,
		Center,
		Right
	}
}
