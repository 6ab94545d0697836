namespace QuateTia.Screenpresso
{
	/// <summary>
	/// Compression of images saved as TIFF. The values are those of
	/// System.Windows.Media.Imaging.TiffCompressOption, to which the encoder casts them.
	/// </summary>
	public enum TiffCompressOptionType
	{
		Default,
		None,
		Ccitt3,
		Ccitt4,
		Lzw,
		Rle,
		Zip
	}
}
