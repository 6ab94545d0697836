/*
 * Five resize modes, from Percentage at 0 to WidthAndHeight at 4.
 */
namespace QuateTia.Screenpresso {
	public enum ResizeType {
		Percentage,
		WidthOnly,
		HeightOnly,
		Max,
		WidthAndHeight
	}
}
