// Stand-in for GemBox.Document.CharacterFormat: text size in points.
namespace GemBox.Document
{
    public class CharacterFormat
    {
        /// <summary>
        /// Size in points; 0 means the size of the paragraph's style.
        /// </summary>
        public double Size { get; set; }
    }
}
