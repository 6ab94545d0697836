/*
 * Four sides in clockwise order, from Top (0) to Left (3).
 */
namespace QuateTia.Screenpresso {
	public enum BraceOrientation {
		Top,
		Right,
		Bottom,
		Left
	}
}
