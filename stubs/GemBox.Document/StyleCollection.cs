// Stand-in for GemBox.Document.StyleCollection: the document's styles, created on first use from
// the built-in templates (title 26 pt, heading 16 pt, both bold).
using System.Collections.Generic;

namespace GemBox.Document
{
    public class StyleCollection
    {
        private readonly Dictionary<StyleTemplateType, ParagraphStyle> styles = new Dictionary<StyleTemplateType, ParagraphStyle>();

        public Style GetOrAdd(StyleTemplateType template)
        {
            if (!styles.TryGetValue(template, out ParagraphStyle style))
            {
                style = new ParagraphStyle(template.ToString());
                switch (template)
                {
                    case StyleTemplateType.Title:
                        style.CharacterFormat.Size = 26;
                        style.Bold = true;
                        break;
                    case StyleTemplateType.Heading1:
                        style.CharacterFormat.Size = 16;
                        style.Bold = true;
                        style.OutlineLevel = 1;
                        break;
                }

                styles.Add(template, style);
            }

            return style;
        }
    }
}
