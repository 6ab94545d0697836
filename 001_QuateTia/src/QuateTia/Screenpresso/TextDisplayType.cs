/*
 * Four text styles; Default is last with value 3, not zero.
 */
namespace QuateTia.Screenpresso {
	public enum TextDisplayType {
		Bubble2,
		Bubble,
		BubbleWithoutPic,
		Default
	}
}
