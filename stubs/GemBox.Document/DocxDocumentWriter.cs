// Part of the GemBox.Document stand-in: writes a document as a Word (DOCX) package: the body
// paragraphs with their styles, alignment, breaks and inline pictures, the Title and Heading1
// styles, the page size and margins, and the default footer.
using System.Collections.Generic;
using System.Globalization;
using System.Security;
using System.Text;

namespace GemBox.Document
{
    internal static class DocxDocumentWriter
    {
        private const string W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        private const string R = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        private const string RelImage = R + "/image";
        private const long EmuPerPoint = 12700;

        public static void Write(DocumentModel document, string path)
        {
            var zip = new ZipPackageWriter();
            var types = new StringBuilder();
            var mainRels = new List<string> { Rel("rIdStyles", R + "/styles", "styles.xml") };
            var footerRels = new List<string>();
            int pictureCount = 0;
            var body = new StringBuilder();
            string footerId = null;
            foreach (Section section in document.Sections)
            {
                foreach (Block block in section.Blocks)
                {
                    WriteBlock(body, document, block, zip, mainRels, types, ref pictureCount);
                }

                HeaderFooter footer = section.HeadersFooters[HeaderFooterType.FooterDefault];
                if (footer != null && footerId == null)
                {
                    footerId = "rIdFooter";
                    mainRels.Add(Rel(footerId, R + "/footer", "footer1.xml"));
                    var footerXml = new StringBuilder();
                    foreach (Block block in footer.Blocks)
                    {
                        WriteBlock(footerXml, document, block, zip, footerRels, types, ref pictureCount);
                    }

                    zip.Add("word/footer1.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><w:ftr xmlns:w=\"" + W + "\" xmlns:r=\"" + R + "\" " + DrawingNamespaces + ">" + footerXml + "</w:ftr>");
                    types.Append("<Override PartName=\"/word/footer1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.footer+xml\"/>");
                    if (footerRels.Count > 0)
                    {
                        zip.Add("word/_rels/footer1.xml.rels", Rels(footerRels));
                    }
                }
            }

            PageSetup page = document.Sections.Count > 0 ? document.Sections[0].PageSetup : new PageSetup();
            body.Append("<w:sectPr>");
            if (footerId != null)
            {
                body.Append("<w:footerReference w:type=\"default\" r:id=\"").Append(footerId).Append("\"/>");
            }

            body.Append("<w:pgSz w:w=\"").Append(Twips(page.PageWidth)).Append("\" w:h=\"").Append(Twips(page.PageHeight)).Append('"');
            if (page.Orientation == Orientation.Landscape)
            {
                body.Append(" w:orient=\"landscape\"");
            }

            body.Append("/><w:pgMar w:top=\"").Append(Twips(page.PageMargins.Top)).Append("\" w:right=\"").Append(Twips(page.PageMargins.Right))
                .Append("\" w:bottom=\"").Append(Twips(page.PageMargins.Bottom)).Append("\" w:left=\"").Append(Twips(page.PageMargins.Left))
                .Append("\" w:header=\"708\" w:footer=\"708\" w:gutter=\"0\"/></w:sectPr>");

            zip.Add("[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                "<Override PartName=\"/word/document.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml\"/>" +
                "<Override PartName=\"/word/styles.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.styles+xml\"/>" + types + "</Types>");
            zip.Add("_rels/.rels", Rels(new List<string> { Rel("rId1", R + "/officeDocument", "word/document.xml") }));
            zip.Add("word/document.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><w:document xmlns:w=\"" + W + "\" xmlns:r=\"" + R + "\" " + DrawingNamespaces + "><w:body>" + body + "</w:body></w:document>");
            zip.Add("word/_rels/document.xml.rels", Rels(mainRels));
            zip.Add("word/styles.xml", StylesXml(document));
            zip.Save(path);
        }

        private static string Rel(string id, string type, string target)
        {
            return "<Relationship Id=\"" + id + "\" Type=\"" + type + "\" Target=\"" + target + "\"/>";
        }

        private static string Rels(List<string> relationships)
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" + string.Concat(relationships) + "</Relationships>";
        }

        private const string DrawingNamespaces =
            "xmlns:wp=\"http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing\" " +
            "xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\" " +
            "xmlns:pic=\"http://schemas.openxmlformats.org/drawingml/2006/picture\"";

        private static void WriteBlock(StringBuilder xml, DocumentModel document, Block block, ZipPackageWriter zip, List<string> relationships, StringBuilder types, ref int pictureCount)
        {
            if (!(block is Paragraph paragraph))
            {
                return;
            }

            xml.Append("<w:p><w:pPr>");
            ParagraphStyle style = paragraph.ParagraphFormat?.Style;
            if (style != null)
            {
                xml.Append("<w:pStyle w:val=\"").Append(style.Name).Append("\"/>");
            }

            switch (paragraph.ParagraphFormat?.Alignment ?? HorizontalAlignment.Left)
            {
                case HorizontalAlignment.Center: xml.Append("<w:jc w:val=\"center\"/>"); break;
                case HorizontalAlignment.Right: xml.Append("<w:jc w:val=\"right\"/>"); break;
                case HorizontalAlignment.Justify: xml.Append("<w:jc w:val=\"both\"/>"); break;
            }

            xml.Append("</w:pPr>");
            foreach (Inline inline in paragraph.Inlines)
            {
                switch (inline)
                {
                    case Run run:
                        xml.Append("<w:r>");
                        if (run.CharacterFormat != null && run.CharacterFormat.Size > 0)
                        {
                            xml.Append("<w:rPr><w:sz w:val=\"").Append((int)(run.CharacterFormat.Size * 2)).Append("\"/></w:rPr>");
                        }

                        xml.Append("<w:t xml:space=\"preserve\">").Append(SecurityElement.Escape(run.Text)).Append("</w:t></w:r>");
                        break;
                    case SpecialCharacter sc:
                        xml.Append(sc.CharacterType == SpecialCharacterType.PageBreak ? "<w:r><w:br w:type=\"page\"/></w:r>" : "<w:r><w:br/></w:r>");
                        break;
                    case Picture picture:
                        pictureCount++;
                        string extension = picture.Format == PictureFormat.Jpeg ? "jpeg" : picture.Format.ToString().ToLowerInvariant();
                        string mediaName = "media/image" + pictureCount + "." + extension;
                        zip.Add("word/" + mediaName, picture.Data);
                        types.Append("<Override PartName=\"/word/").Append(mediaName).Append("\" ContentType=\"").Append(HtmlDocumentWriter.MimeType(picture.Format)).Append("\"/>");
                        string id = "rIdImage" + pictureCount;
                        relationships.Add(Rel(id, RelImage, mediaName));
                        long cx = (long)(picture.Width * EmuPerPoint), cy = (long)(picture.Height * EmuPerPoint);
                        xml.Append("<w:r><w:drawing><wp:inline distT=\"0\" distB=\"0\" distL=\"0\" distR=\"0\"><wp:extent cx=\"").Append(cx).Append("\" cy=\"").Append(cy)
                            .Append("\"/><wp:docPr id=\"").Append(pictureCount).Append("\" name=\"Picture ").Append(pictureCount)
                            .Append("\"/><a:graphic><a:graphicData uri=\"http://schemas.openxmlformats.org/drawingml/2006/picture\"><pic:pic><pic:nvPicPr><pic:cNvPr id=\"")
                            .Append(pictureCount).Append("\" name=\"image").Append(pictureCount).Append("\"/><pic:cNvPicPr/></pic:nvPicPr><pic:blipFill><a:blip r:embed=\"")
                            .Append(id).Append("\"/><a:stretch><a:fillRect/></a:stretch></pic:blipFill><pic:spPr><a:xfrm><a:off x=\"0\" y=\"0\"/><a:ext cx=\"").Append(cx)
                            .Append("\" cy=\"").Append(cy).Append("\"/></a:xfrm><a:prstGeom prst=\"rect\"><a:avLst/></a:prstGeom></pic:spPr></pic:pic></a:graphicData></a:graphic></wp:inline></w:drawing></w:r>");
                        break;
                }
            }

            xml.Append("</w:p>");
        }

        private static string StylesXml(DocumentModel document)
        {
            var xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><w:styles xmlns:w=\"" + W + "\">");
            xml.Append("<w:docDefaults><w:rPrDefault><w:rPr><w:sz w:val=\"").Append((int)(document.DefaultCharacterFormat.Size * 2)).Append("\"/></w:rPr></w:rPrDefault></w:docDefaults>");
            foreach (StyleTemplateType template in new[] { StyleTemplateType.Title, StyleTemplateType.Heading1 })
            {
                var style = (ParagraphStyle)document.Styles.GetOrAdd(template);
                xml.Append("<w:style w:type=\"paragraph\" w:styleId=\"").Append(style.Name).Append("\"><w:name w:val=\"")
                    .Append(template == StyleTemplateType.Heading1 ? "heading 1" : "Title").Append("\"/><w:pPr>");
                if (style.OutlineLevel > 0)
                {
                    xml.Append("<w:outlineLvl w:val=\"").Append(style.OutlineLevel - 1).Append("\"/>");
                }

                xml.Append("</w:pPr><w:rPr>").Append(style.Bold ? "<w:b/>" : string.Empty).Append("<w:sz w:val=\"").Append((int)(style.CharacterFormat.Size * 2)).Append("\"/></w:rPr></w:style>");
            }

            xml.Append("</w:styles>");
            return xml.ToString();
        }

        private static string Twips(double points)
        {
            return ((long)(points * 20)).ToString(CultureInfo.InvariantCulture);
        }
    }
}
