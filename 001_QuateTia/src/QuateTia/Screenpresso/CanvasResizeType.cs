/*
 * Manual is 0 and so the default; Automatic is 1.
 */
namespace QuateTia.Screenpresso {
	public enum CanvasResizeType {
		Manual,
		Automatic
	}
}
