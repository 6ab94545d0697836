// Stand-in for GemBox.Document's image output (PNG/JPEG): the document's pictures, in order, stacked
// top to bottom on a white page as wide as the widest one.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace GemBox.Document
{
    internal static class ImageDocumentWriter
    {
        public static void Write(DocumentModel document, string path, ImageFormat format)
        {
            List<Image> images = document.Sections
                .SelectMany(section => section.Blocks.OfType<Paragraph>())
                .SelectMany(paragraph => paragraph.Inlines.OfType<Picture>())
                .Select(picture => Image.FromStream(new MemoryStream(picture.Data)))
                .ToList();
            try
            {
                int width = System.Math.Max(1, images.Select(image => image.Width).DefaultIfEmpty(1).Max());
                int height = System.Math.Max(1, images.Sum(image => image.Height));
                using (Bitmap page = new Bitmap(width, height))
                using (Graphics graphics = Graphics.FromImage(page))
                {
                    graphics.Clear(Color.White);
                    int y = 0;
                    foreach (Image image in images)
                    {
                        graphics.DrawImage(image, new Rectangle(0, y, image.Width, image.Height));
                        y += image.Height;
                    }
                    page.Save(path, format);
                }
            }
            finally
            {
                images.ForEach(image => image.Dispose());
            }
        }
    }
}
