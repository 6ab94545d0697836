// Part of the GemBox.Document stand-in: writes a document as one HTML file, pictures embedded as
// data URIs, page breaks as CSS page breaks, the default footer at the end.
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;

namespace GemBox.Document
{
    /// <summary>
    /// Unlike GemBox.Document's HTML export, only paragraphs are written, and font size is the only
    /// run formatting kept, so bold, italics, colours and fonts are lost. A style named Title
    /// becomes h1, any other style with an outline level becomes h2, and everything else becomes p.
    /// </summary>
    internal static class HtmlDocumentWriter
    {
        public static void Write(DocumentModel document, string path)
        {
            var html = new StringBuilder();
            html.AppendLine("<!DOCTYPE html>");
            html.AppendLine("<html><head><meta charset=\"utf-8\"/>");
            html.AppendLine("<style>body{font-family:Calibri,Arial,sans-serif;max-width:50em;margin:2em auto;} img{max-width:100%;height:auto;}</style>");
            html.AppendLine("</head><body>");
            foreach (Section section in document.Sections)
            {
                foreach (Block block in section.Blocks)
                {
                    WriteBlock(html, document, block);
                }

                HeaderFooter footer = section.HeadersFooters[HeaderFooterType.FooterDefault];
                if (footer != null)
                {
                    html.AppendLine("<footer>");
                    foreach (Block block in footer.Blocks)
                    {
                        WriteBlock(html, document, block);
                    }

                    html.AppendLine("</footer>");
                }
            }

            html.AppendLine("</body></html>");
            File.WriteAllText(path, html.ToString(), new UTF8Encoding(false));
        }

        private static void WriteBlock(StringBuilder html, DocumentModel document, Block block)
        {
            if (!(block is Paragraph paragraph))
            {
                return;
            }

            ParagraphStyle style = paragraph.ParagraphFormat?.Style;
            string tag = style == null ? "p" : style.Name == StyleTemplateType.Title.ToString() ? "h1" : style.OutlineLevel > 0 ? "h2" : "p";
            string align = (paragraph.ParagraphFormat?.Alignment ?? HorizontalAlignment.Left).ToString().ToLowerInvariant();
            html.Append('<').Append(tag).Append(" style=\"text-align:").Append(align).Append("\">");
            foreach (Inline inline in paragraph.Inlines)
            {
                switch (inline)
                {
                    case Run run:
                        double size = document.TextSize(paragraph, run);
                        if (run.CharacterFormat != null && run.CharacterFormat.Size > 0)
                            html.Append("<span style=\"font-size:").Append(size.ToString(CultureInfo.InvariantCulture)).Append("pt\">").Append(WebUtility.HtmlEncode(run.Text)).Append("</span>");
                        else
                            html.Append(WebUtility.HtmlEncode(run.Text));
                        break;
                    case SpecialCharacter sc when sc.CharacterType == SpecialCharacterType.LineBreak:
                        html.Append("<br/>");
                        break;
                    case SpecialCharacter sc when sc.CharacterType == SpecialCharacterType.PageBreak:
                        html.Append("<span style=\"display:block;page-break-after:always\"></span>");
                        break;
                    case Picture picture:
                        html.Append("<img alt=\"\" src=\"data:").Append(MimeType(picture.Format)).Append(";base64,")
                            .Append(Convert.ToBase64String(picture.Data)).Append("\" style=\"width:")
                            .Append(picture.Width.ToString("0.##", CultureInfo.InvariantCulture)).Append("pt\"/>");
                        break;
                }
            }

            html.Append("</").Append(tag).AppendLine(">");
        }

        internal static string MimeType(PictureFormat format)
        {
            switch (format)
            {
                case PictureFormat.Jpeg: return "image/jpeg";
                case PictureFormat.Gif: return "image/gif";
                case PictureFormat.Tiff: return "image/tiff";
                case PictureFormat.Bmp: return "image/bmp";
                case PictureFormat.Emf: return "image/x-emf";
                case PictureFormat.Wmf: return "image/x-wmf";
                default: return "image/png";
            }
        }
    }
}
