// Stand-in for GemBox.Document.DocumentModel: a document of sections, built in code and saved as
// DOCX, HTML, PDF, PNG or JPEG according to the file extension. Loading a template gives an empty document
// with one A4 section: the stand-in does not read Word files, so the template's own content and
// formatting are not taken over.
using System;
using System.IO;

namespace GemBox.Document
{
    public class DocumentModel
    {
        public DocumentModel()
        {
            Sections.Add(new Section(this));
        }

        public SectionCollection Sections { get; } = new SectionCollection();

        public StyleCollection Styles { get; } = new StyleCollection();

        public CharacterFormat DefaultCharacterFormat { get; } = new CharacterFormat { Size = 11 };

        public static DocumentModel Load(string path, LoadOptions options)
        {
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("Document not found.", path);
            }

            return new DocumentModel();
        }

        public static DocumentModel Load(Stream stream, LoadOptions options)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(nameof(stream));
            }

            return new DocumentModel();
        }

        public void Save(string path)
        {
            string extension = Path.GetExtension(path).ToLowerInvariant();
            switch (extension)
            {
                case ".html":
                case ".htm":
                    HtmlDocumentWriter.Write(this, path);
                    break;
                case ".docx":
                    DocxDocumentWriter.Write(this, path);
                    break;
                case ".pdf":
                    PdfDocumentWriter.Write(this, path);
                    break;
                case ".png":
                    ImageDocumentWriter.Write(this, path, System.Drawing.Imaging.ImageFormat.Png);
                    break;
                case ".jpg":
                case ".jpeg":
                    ImageDocumentWriter.Write(this, path, System.Drawing.Imaging.ImageFormat.Jpeg);
                    break;
                default:
                    throw new NotSupportedException("Unsupported document format: " + extension);
            }
        }

        /// <summary>
        /// Size in points of text in a paragraph: the run's own size, else the style's, else the
        /// document default.
        /// </summary>
        internal double TextSize(Paragraph paragraph, Run run)
        {
            if (run != null && run.CharacterFormat != null && run.CharacterFormat.Size > 0)
                return run.CharacterFormat.Size;
            ParagraphStyle style = paragraph.ParagraphFormat?.Style;
            if (style != null && style.CharacterFormat.Size > 0)
                return style.CharacterFormat.Size;
            return DefaultCharacterFormat.Size > 0 ? DefaultCharacterFormat.Size : 11;
        }
    }
}
