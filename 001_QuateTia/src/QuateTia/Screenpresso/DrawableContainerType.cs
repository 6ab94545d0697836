/*
 * Numbers drawable kinds from Blur = 1 to Polygon = 16; zero has no name.
 */
namespace QuateTia.Screenpresso {
	public enum DrawableContainerType {
		Blur = 1,
		Crop,
		Ellipse,
		Image,
		Line,
		Num,
		Rectangle,
		Bubble,
		Text,
		Highlighter,
		WatermarkImage,
		WatermarkText,
		MagnifyingGlass,
		Brace,
		FreeHand,
		Polygon
	}
}
