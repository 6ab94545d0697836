/*
 * Chooses manual sizing by Percentage (0) or WidthAndHeight (1).
 */
namespace QuateTia.Screenpresso {
	public enum CanvasManualSizeType {
		Percentage,
		WidthAndHeight
	}
}
