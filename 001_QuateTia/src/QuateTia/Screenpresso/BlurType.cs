/*
 * Both is 0 and the default; HorizontalOnly is 1, VerticalOnly 2.
 */
namespace QuateTia.Screenpresso {
	public enum BlurType {
		Both,
		HorizontalOnly,
		VerticalOnly
	}
}
