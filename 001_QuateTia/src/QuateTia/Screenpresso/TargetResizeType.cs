/*
 * None is 0; the nine handles run row by row, with Pan at 5 in the middle.
 */
namespace QuateTia.Screenpresso {
	public enum TargetResizeType {
		None,
		RedimTopLeft,
		RedimTop,
		RedimTopRight,
		RedimLeft,
		Pan,
		RedimRight,
		RedimBottomLeft,
		RedimBottom,
		RedimBottomRight
	}
}
