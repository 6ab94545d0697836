/*
 * Two length units: Cm is 0 and Inch is 1.
 */
namespace QuateTia.Screenpresso {
	public enum ResizeUnit {
		Cm,
		Inch,
	}
}
