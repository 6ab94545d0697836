// Part of the GemBox.Document stand-in: writes a document as PDF. Text is set in Helvetica (bold
// for titles and headings) and wrapped on estimated character widths; pictures are embedded as
// JPEG and scaled down to fit the page; page breaks start a new page; the default footer is
// repeated at the bottom of every page.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;

namespace GemBox.Document
{
    internal class PdfDocumentWriter
    {
        private readonly List<byte[]> objects = new List<byte[]>();
        private readonly List<int> pageIds = new List<int>();
        private readonly List<string> images = new List<string>();
        private readonly DocumentModel document;
        private StringBuilder content;
        private PageSetup page;
        private double y;

        private PdfDocumentWriter(DocumentModel document)
        {
            this.document = document;
        }

        public static void Write(DocumentModel document, string path)
        {
            new PdfDocumentWriter(document).Save(path);
        }

        private void Save(string path)
        {
            // Objects 1 and 2 are the catalog and the page tree; 3 and 4 the two fonts.
            objects.Add(null);
            objects.Add(null);
            AddObject("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            AddObject("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>");
            var pageContents = new List<Tuple<string, PageSetup, HeaderFooter>>();
            foreach (Section section in document.Sections)
            {
                page = section.PageSetup;
                // Only the default footer is drawn, on every page of the section; headers and
                // first-page or even-page footers are never drawn here, unlike GemBox, which
                // renders them too.
                HeaderFooter footer = section.HeadersFooters[HeaderFooterType.FooterDefault];
                NewPage();
                foreach (Block block in section.Blocks)
                {
                    // Only paragraphs are drawn here, so tables, tables of contents and any other
                    // block type are skipped, whereas GemBox's own PDF output renders every block
                    // type.
                    if (block is Paragraph paragraph)
                    {
                        LayoutParagraph(paragraph, page.PageMargins.Left, page.PageWidth - page.PageMargins.Right, true, pageContents, footer);
                    }
                }

                pageContents.Add(Tuple.Create(content.ToString(), page, footer));
            }

            foreach (Tuple<string, PageSetup, HeaderFooter> p in pageContents)
            {
                page = p.Item2;
                content = new StringBuilder(p.Item1);
                if (p.Item3 != null)
                {
                    // The footer is laid out from just below the body area.
                    y = page.PageHeight - page.PageMargins.Bottom + 12;
                    foreach (Block block in p.Item3.Blocks)
                    {
                        if (block is Paragraph paragraph)
                        {
                            LayoutParagraph(paragraph, page.PageMargins.Left, page.PageWidth - page.PageMargins.Right, false, null, null);
                        }
                    }
                }

                int contentId = AddStream(Encoding.GetEncoding(1252).GetBytes(content.ToString()), string.Empty);
                var xobjects = new StringBuilder();
                foreach (string image in images)
                {
                    xobjects.Append(image);
                }

                pageIds.Add(AddObject(string.Format(CultureInfo.InvariantCulture,
                    "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0:0.##} {1:0.##}] /Contents {2} 0 R /Resources << /Font << /F1 3 0 R /F2 4 0 R >> /XObject << {3} >> >> >>",
                    page.PageWidth, page.PageHeight, contentId, xobjects)));
            }

            var kids = new StringBuilder();
            foreach (int id in pageIds)
            {
                kids.Append(id).Append(" 0 R ");
            }

            objects[0] = Encoding.ASCII.GetBytes("<< /Type /Catalog /Pages 2 0 R >>");
            objects[1] = Encoding.ASCII.GetBytes("<< /Type /Pages /Kids [" + kids + "] /Count " + pageIds.Count + " >>");
            WriteFile(path);
        }

        private void NewPage()
        {
            content = new StringBuilder();
            y = page.PageMargins.Top;
        }

        /// <summary>
        /// Lays out one paragraph from the current y between left and right; with paging, text or
        /// pictures that do not fit start a new page (the finished one is added to pages).
        /// </summary>
        private void LayoutParagraph(Paragraph paragraph, double left, double right, bool paging, List<Tuple<string, PageSetup, HeaderFooter>> pages, HeaderFooter footer)
        {
            ParagraphStyle style = paragraph.ParagraphFormat?.Style;
            // The Helvetica or Helvetica-Bold choice comes only from the paragraph style, so no
            // single run can be bold on its own here, while GemBox applies each run's own
            // character format.
            bool bold = style != null && style.Bold;
            HorizontalAlignment alignment = paragraph.ParagraphFormat?.Alignment ?? HorizontalAlignment.Left;
            double bottom = paging ? page.PageHeight - page.PageMargins.Bottom : page.PageHeight - 8;
            var line = new List<Tuple<string, double>>();
            double lineWidth = 0, lineSize = document.TextSize(paragraph, null);

            void FlushLine()
            {
                double height = lineSize * 1.25;
                if (paging && y + height > bottom && y > page.PageMargins.Top)
                {
                    pages.Add(Tuple.Create(content.ToString(), page, footer));
                    NewPage();
                }

                double x = alignment == HorizontalAlignment.Center ? left + (right - left - lineWidth) / 2
                    : alignment == HorizontalAlignment.Right ? right - lineWidth : left;
                double baseline = y + lineSize;
                foreach (Tuple<string, double> piece in line)
                {
                    content.AppendFormat(CultureInfo.InvariantCulture, "BT /{0} {1:0.##} Tf {2:0.##} {3:0.##} Td ({4}) Tj ET\n",
                        bold ? "F2" : "F1", piece.Item2, x, page.PageHeight - baseline, Escape(piece.Item1));
                    x += TextWidth(piece.Item1, piece.Item2, bold);
                }

                y += height;
                line.Clear();
                lineWidth = 0;
                lineSize = document.TextSize(paragraph, null);
            }

            bool any = false;
            foreach (Inline inline in paragraph.Inlines)
            {
                switch (inline)
                {
                    case Run run:
                        double size = document.TextSize(paragraph, run);
                        lineSize = Math.Max(line.Count == 0 ? 0 : lineSize, size);
                        foreach (string word in run.Text.Split(' '))
                        {
                            string piece = line.Count == 0 ? word : " " + word;
                            double width = TextWidth(piece, size, bold);
                            if (lineWidth + width > right - left && line.Count > 0)
                            {
                                FlushLine();
                                piece = word;
                                width = TextWidth(piece, size, bold);
                                lineSize = size;
                            }

                            line.Add(Tuple.Create(piece, size));
                            lineWidth += width;
                            any = true;
                        }

                        break;
                    case SpecialCharacter sc when sc.CharacterType == SpecialCharacterType.LineBreak:
                        FlushLine();
                        break;
                    case SpecialCharacter sc when sc.CharacterType == SpecialCharacterType.PageBreak:
                        if (line.Count > 0)
                            FlushLine();
                        if (paging)
                        {
                            pages.Add(Tuple.Create(content.ToString(), page, footer));
                            NewPage();
                        }

                        any = false;
                        break;
                    case Picture picture:
                        if (line.Count > 0)
                            FlushLine();
                        PlacePicture(picture, left, right, bottom, alignment, paging, pages, footer);
                        any = false;
                        break;
                }
            }

            if (line.Count > 0 || any)
            {
                FlushLine();
            }

            y += document.TextSize(paragraph, null) * 0.5;
        }

        private void PlacePicture(Picture picture, double left, double right, double bottom, HorizontalAlignment alignment, bool paging, List<Tuple<string, PageSetup, HeaderFooter>> pages, HeaderFooter footer)
        {
            int width, height;
            byte[] jpeg = ToJpeg(picture.Data, out width, out height);
            if (jpeg == null)
            {
                return;
            }

            double w = picture.Width, h = picture.Height;
            double maxWidth = right - left;
            double maxHeight = paging ? page.PageHeight - page.PageMargins.Top - page.PageMargins.Bottom : bottom - y;
            double scale = Math.Min(1, Math.Min(maxWidth / w, maxHeight / h));
            w *= scale;
            h *= scale;
            if (paging && y + h > bottom && y > page.PageMargins.Top)
            {
                pages.Add(Tuple.Create(content.ToString(), page, footer));
                NewPage();
            }

            int imageId = AddStream(jpeg, string.Format(CultureInfo.InvariantCulture,
                "/Type /XObject /Subtype /Image /Width {0} /Height {1} /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode ", width, height));
            string name = "Im" + imageId;
            images.Add("/" + name + " " + imageId + " 0 R ");
            double x = alignment == HorizontalAlignment.Center ? left + (maxWidth - w) / 2 : alignment == HorizontalAlignment.Right ? right - w : left;
            content.AppendFormat(CultureInfo.InvariantCulture, "q {0:0.##} 0 0 {1:0.##} {2:0.##} {3:0.##} cm /{4} Do Q\n", w, h, x, page.PageHeight - y - h, name);
            y += h + 4;
        }

        /// <summary>
        /// The picture re-encoded as JPEG over white (PDF's DCT filter needs no decoder of ours).
        /// </summary>
        private static byte[] ToJpeg(byte[] data, out int width, out int height)
        {
            width = height = 0;
            try
            {
                using (var input = new MemoryStream(data))
                using (Image image = Image.FromStream(input))
                using (var flat = new Bitmap(image.Width, image.Height, PixelFormat.Format24bppRgb))
                {
                    using (Graphics g = Graphics.FromImage(flat))
                    {
                        g.Clear(Color.White);
                        g.DrawImage(image, 0, 0, image.Width, image.Height);
                    }

                    width = flat.Width;
                    height = flat.Height;
                    using (var output = new MemoryStream())
                    {
                        flat.Save(output, ImageFormat.Jpeg);
                        return output.ToArray();
                    }
                }
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        /// <summary>
        /// Width of text in points, from average Helvetica character widths.
        /// </summary>
        private static double TextWidth(string text, double size, bool bold)
        {
            double units = 0;
            foreach (char c in text)
            {
                // Widths come from four rough character classes rather than font metrics, so lines
                // can wrap at other words than in GemBox's own PDF layout.
                units += c == ' ' ? 0.28 : char.IsUpper(c) ? 0.67 : "il.,;:'!|".IndexOf(c) >= 0 ? 0.25 : 0.53;
            }

            return units * size * (bold ? 1.06 : 1);
        }

        private static string Escape(string text)
        {
            var sb = new StringBuilder();
            foreach (char c in text)
            {
                // Text goes out in Windows-1252 with the standard Helvetica fonts, so characters
                // that code page cannot hold print as '?', whereas GemBox embeds fonts and keeps
                // such characters.
                if (c == '\\' || c == '(' || c == ')')
                    sb.Append('\\').Append(c);
                else if (c < 32)
                    sb.Append(' ');
                else if (c > 255 && Encoding.GetEncoding(1252).GetBytes(new[] { c })[0] == (byte)'?')
                    sb.Append('?');
                else
                    sb.Append(c);
            }

            return sb.ToString();
        }

        private int AddObject(string text)
        {
            objects.Add(Encoding.GetEncoding(1252).GetBytes(text));
            return objects.Count;
        }

        private int AddStream(byte[] data, string dictionary)
        {
            var head = Encoding.ASCII.GetBytes("<< " + dictionary + "/Length " + data.Length + " >>\nstream\n");
            var tail = Encoding.ASCII.GetBytes("\nendstream");
            var all = new byte[head.Length + data.Length + tail.Length];
            Buffer.BlockCopy(head, 0, all, 0, head.Length);
            Buffer.BlockCopy(data, 0, all, head.Length, data.Length);
            Buffer.BlockCopy(tail, 0, all, head.Length + data.Length, tail.Length);
            objects.Add(all);
            return objects.Count;
        }

        private void WriteFile(string path)
        {
            using (var stream = new FileStream(path, FileMode.Create))
            {
                var offsets = new List<long>();
                Write(stream, "%PDF-1.4\n");
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(stream.Position);
                    Write(stream, (i + 1) + " 0 obj\n");
                    stream.Write(objects[i], 0, objects[i].Length);
                    Write(stream, "\nendobj\n");
                }

                long xref = stream.Position;
                var table = new StringBuilder();
                table.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
                foreach (long offset in offsets)
                {
                    table.Append(offset.ToString("0000000000", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
                }

                table.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
                Write(stream, table.ToString());
            }
        }

        private static void Write(Stream stream, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
