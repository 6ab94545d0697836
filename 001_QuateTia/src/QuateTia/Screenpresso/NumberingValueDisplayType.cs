/*
 * Number is 0, Letter 1 and Roman 2; Number is the default.
 */
namespace QuateTia.Screenpresso {
	public enum NumberingValueDisplayType {
		Number,
		Letter,
		Roman
	}
}
