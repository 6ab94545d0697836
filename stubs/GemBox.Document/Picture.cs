// Stand-in for GemBox.Document.Picture: an image in a paragraph, with its encoded data and its
// size in points.
using System.IO;

namespace GemBox.Document
{
    public class Picture : Inline
    {
        public Picture(DocumentModel document, Stream imageStream, PictureFormat format, double width, double height)
            : base(document)
        {
            using (var copy = new MemoryStream())
            {
                imageStream.Position = 0;
                imageStream.CopyTo(copy);
                Data = copy.ToArray();
            }

            Format = format;
            Width = width;
            Height = height;
        }

        public byte[] Data { get; }

        public PictureFormat Format { get; }

        /// <summary>
        /// Width in points.
        /// </summary>
        public double Width { get; }

        /// <summary>
        /// Height in points.
        /// </summary>
        public double Height { get; }
    }
}
