/*
 * Renders the vector images of the "Images" XAML resource dictionary to bitmaps. Load reads the
 * dictionary once; Get draws one entry (a DrawingImage or another ImageSource, or a Drawing) at
 * the asked size and resolution. Where WPF cannot be loaded, or the key is unknown, Get returns
 * null and the callers fall back to their bitmap resources.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace QuateTia.Screenpresso
{
	public static class XamlRenderer
	{
		private static readonly XLogger Logger = new XLogger("XamlRenderer", false);
		private static object images;

		/// <summary>
		/// Reads the resource dictionary in <paramref name="xaml"/>.
		/// </summary>
		public static void Load(string xaml)
		{
			try
			{
				images = Parse(xaml);
			}
			catch (Exception ex)
			{
				Logger.Exception("Load", ex);
				images = null;
			}
		}

		/// <summary>
		/// The image named <paramref name="key"/>, <paramref name="width"/> by
		/// <paramref name="height"/> pixels at <paramref name="dpi"/> dots per inch; null when it
		/// cannot be drawn.
		/// </summary>
		public static Bitmap Get(string key, int width, int height, int dpi)
		{
			if (images == null || width <= 0 || height <= 0)
			{
				return null;
			}
			try
			{
				return Render(images, key, width, height, dpi);
			}
			catch (Exception ex)
			{
				Logger.Exception("Get", ex, key);
				return null;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static object Parse(string xaml)
		{
			return (ResourceDictionary)XamlReader.Parse(xaml);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Bitmap Render(object dictionary, string key, int width, int height, int dpi)
		{
			ResourceDictionary resources = (ResourceDictionary)dictionary;
			if (!resources.Contains(key))
			{
				return null;
			}
			object entry = resources[key];
			ImageSource source = entry as ImageSource;
			if (source == null && entry is System.Windows.Media.Drawing drawing)
			{
				source = new DrawingImage(drawing);
			}
			if (source == null)
			{
				return null;
			}
			double scale = 96.0 / dpi;
			DrawingVisual visual = new DrawingVisual();
			using (DrawingContext context = visual.RenderOpen())
			{
				context.DrawImage(source, new Rect(0, 0, width * scale, height * scale));
			}
			RenderTargetBitmap target = new RenderTargetBitmap(width, height, dpi, dpi, PixelFormats.Pbgra32);
			target.Render(visual);
			PngBitmapEncoder encoder = new PngBitmapEncoder();
			encoder.Frames.Add(BitmapFrame.Create(target));
			using (MemoryStream stream = new MemoryStream())
			{
				encoder.Save(stream);
				stream.Position = 0;
				using (Bitmap decoded = new Bitmap(stream))
				{
					return new Bitmap(decoded);
				}
			}
		}
	}
}
