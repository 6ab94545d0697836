/*
 * Four crop modes numbered 0 to 3, Region through VerticalCutOut.
 */
namespace QuateTia.Screenpresso {
	public enum CropType {
		Region,
		RegionSelection,
		HorizontalCutOut,
		VerticalCutOut
	}
}
