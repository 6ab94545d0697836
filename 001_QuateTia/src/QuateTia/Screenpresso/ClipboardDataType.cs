/*
 * Pairs of names share values 0 and 2; Image is 1, Nothing is 3.
 */
namespace QuateTia.Screenpresso {
	public enum ClipboardDataType {
		ImageAndFilePath,
		ImageAndImageFilePath = 0,
		Image,
		FilePath,
		ImageFilePath = 2,
		Nothing
	}
}
