/*
 * Nine anchor points row by row: NW is 0, Center 4, SE 8.
 */
namespace QuateTia.Screenpresso {
	public enum CanvasAnchorType {
		NW,
		N,
		NE,
		W,
		Center,
		E,
		SW,
		S,
		SE
	}
}
