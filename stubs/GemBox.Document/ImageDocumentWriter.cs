// Stand-in for GemBox.Document's image output (PNG/JPEG): the document's paragraphs, in order, stacked
// top to bottom on a white page as wide as the widest picture: the lines of its text, then its pictures.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace GemBox.Document
{
    /// <summary>
    /// Unlike GemBox.Document, which renders laid-out pages, this ignores page size, margins,
    /// styles and run sizes. It draws every non-blank text line in one 16-pixel bold sans-serif
    /// font without wrapping, so text wider than the widest picture is cut off.
    /// </summary>
    internal static class ImageDocumentWriter
    {
        public static void Write(DocumentModel document, string path, ImageFormat format)
        {
            var items = new List<object>();
            foreach (Paragraph paragraph in document.Sections.SelectMany(section => section.Blocks.OfType<Paragraph>()))
            {
                items.AddRange(paragraph.PlainText.Split('\n').Where(line => line.Trim().Length > 0));
                items.AddRange(paragraph.Inlines.OfType<Picture>().Select(picture => Image.FromStream(new MemoryStream(picture.Data))));
            }

            List<Image> images = items.OfType<Image>().ToList();
            try
            {
                using (Font font = new Font(FontFamily.GenericSansSerif, 16f, FontStyle.Bold, GraphicsUnit.Pixel))
                {
                    int lineHeight = font.Height + 8;
                    int width = System.Math.Max(1, images.Select(image => image.Width).DefaultIfEmpty(1).Max());
                    int height = System.Math.Max(1, images.Sum(image => image.Height) + (items.Count - images.Count) * lineHeight);
                    using (Bitmap page = new Bitmap(width, height))
                    using (Graphics graphics = Graphics.FromImage(page))
                    {
                        graphics.Clear(Color.White);
                        int y = 0;
                        foreach (object item in items)
                        {
                            if (item is Image image)
                            {
                                graphics.DrawImage(image, new Rectangle(0, y, image.Width, image.Height));
                                y += image.Height;
                            }
                            else
                            {
                                graphics.DrawString((string)item, font, Brushes.Black, 0, y + 4);
                                y += lineHeight;
                            }
                        }

                        page.Save(path, format);
                    }
                }
            }
            finally
            {
                images.ForEach(image => image.Dispose());
            }
        }
    }
}
