/*
 * Turns line-style and text-style enum values, plus one rotation caption, into display text for
 * the language held in `lang`. `lang` is static state that every member of the partial Resources2
 * class can read. Each member reads `lang` at call time and picks a hard-coded string from a
 * switch, and nothing is cached, so a change to `lang` shows up on the next call.
 * GetLineDisplayType and GetTextDisplayType branch first on language and then on the enum value,
 * and fall back to the enum's own ToString text when no inner case matches. Rotation branches on
 * language alone. A language without a case of its own gets the English strings.
 */
using QuateTia.Screenpresso.Properties;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns the label for one line style in the current language. The outer switch picks a
        /// language block and the inner switch returns that block's string, so the first matching
        /// return ends the method. Every language block, the English default included, lists the
        /// same seven values: Line, PointLine, SimpleArrow, DoublePointLine, DoubleArrow,
        /// StyledArrow and StyledArrow2. Example: with lang German and StyledArrow, the German
        /// block is entered and "Design-Pfeil mit Farbverlauf" is returned.
        /// </summary>
        public static string GetLineDisplayType(LineDisplayType displayType)
        {
            // `lang` is read once per call. The 23 languages named here are the same set Rotation
            // and GetTextDisplayType handle, so a new language needs a case in all three members
            // here, or it silently gets the English default.
            switch (lang)
            {
                // Every language case has the same shape: an inner switch that returns on a match,
                // then a break that runs only when displayType has no case in that block and leads
                // to the ToString fallback at the end of the method.
                case Languages.Chinese:
                    switch (displayType)
                    {
                        case LineDisplayType.Line: return "实线";
                        case LineDisplayType.PointLine: return "虚线";
                        case LineDisplayType.SimpleArrow: return "一般箭头";
                        case LineDisplayType.DoublePointLine: return "虚线 2";
                        case LineDisplayType.DoubleArrow: return "一般箭头 2";
                        case LineDisplayType.StyledArrow: return "特殊箭头";
                        case LineDisplayType.StyledArrow2: return "特殊箭头 2";
                    }
                    // Reached only for a displayType the Chinese block does not list. The break
                    // leaves the outer switch instead of trying another language, so no English
                    // text is substituted for a missing translation.
                    break;
                // Kept apart from the Chinese case because these strings use traditional
                // characters. A value added to one of the two blocks is not picked up by the
                // other.
                case Languages.ChineseTrad:
                    switch (displayType)
                    {
                        case LineDisplayType.Line: return "實線";
                        case LineDisplayType.PointLine: return "虛線";
                        case LineDisplayType.SimpleArrow: return "一般箭頭";
                        case LineDisplayType.DoublePointLine: return "虛線 2";
                        case LineDisplayType.DoubleArrow: return "一般箭頭 2";
                        case LineDisplayType.StyledArrow: return "特殊箭頭";
                        case LineDisplayType.StyledArrow2: return "特殊箭頭 2";
                    }
                    break;
                case Languages.German:
                    switch (displayType)
                    {
                        case LineDisplayType.Line: return "Linie";
                        case LineDisplayType.PointLine: return "Linie mit einem Punkt";
                        case LineDisplayType.SimpleArrow: return "Einfacher Pfeil";
                        case LineDisplayType.DoublePointLine: return "Linie mit zwei Punkten";
                        case LineDisplayType.DoubleArrow: return "Doppelter Pfeil";
                        case LineDisplayType.StyledArrow: return "Design-Pfeil mit Farbverlauf";
                        case LineDisplayType.StyledArrow2: return "Design-Pfeil";
                    }
                    break;
                case Languages.Turkish:
                    switch (displayType)
                    {
                        case LineDisplayType.Line: return "Çizgi";
                        case LineDisplayType.PointLine: return "Noktalı çizgi";
                        case LineDisplayType.SimpleArrow: return "Basit ok";
                        case LineDisplayType.DoublePointLine: return "Noktalı çizgi 2";
                        case LineDisplayType.DoubleArrow: return "Basit ok 2";
                        case LineDisplayType.StyledArrow: return "Biçimli ok";
                        case LineDisplayType.StyledArrow2: return "Biçimli ok 2";
                    }
                    break;
                case Languages.Georgian:
                    switch (displayType)
                    {
                        case LineDisplayType.Line: return "ხაზი";
                        case LineDisplayType.PointLine: return "ხაზი წერტილით";
                        case LineDisplayType.SimpleArrow: return "ჩვეულებრივი ისარი";
                        case LineDisplayType.DoublePointLine: return "ხაზი წერტილით 2";
                        case LineDisplayType.DoubleArrow: return "ჩვეულებრივი ისარი 2";
                        case LineDisplayType.StyledArrow: return "მოდერნიზებული ისარი";
                        case LineDisplayType.StyledArrow2: return "მოდერნიზებული ისარი 2";
                    }
                    break;
                case Languages.Russian:
                    switch (displayType)
                    {
                        case LineDisplayType.Line: return "Линия";
                        case LineDisplayType.PointLine: return "Линия с точкой";
                        case LineDisplayType.SimpleArrow: return "Простая стрелка";
                        case LineDisplayType.DoublePointLine: return "Линия с точкой 2";
                        case LineDisplayType.DoubleArrow: return "Простая стрелка 2";
                        case LineDisplayType.StyledArrow: return "Стилизованная стрелка";
                        case LineDisplayType.StyledArrow2: return "Стилизованная стрелка 2";
                    }
                    break;
                // The switch treats Portuguese and Brazilian as separate languages. Their blocks
                // agree except for StyledArrow and StyledArrow2, where Portuguese returns "Seta
                // estilizada" and Brazilian returns "Seta com estilo".
                case Languages.Portuguese:
                    switch (displayType)
                    {
                        case LineDisplayType.Line: return "Linha";
                        case LineDisplayType.PointLine: return "Linha com pontos";
                        case LineDisplayType.SimpleArrow: return "Seta simples";
                        case LineDisplayType.DoublePointLine: return "Linha com pontos 2";
                        case LineDisplayType.DoubleArrow: return "Seta simples 2";
                        case LineDisplayType.StyledArrow: return "Seta estilizada";
                        case LineDisplayType.StyledArrow2: return "Seta estilizada 2";
                    }
                    break;
                case Languages.Brazilian:
                    switch (displayType)
                    {
                        case LineDisplayType.Line: return "Linha";
                        case LineDisplayType.PointLine: return "Linha com pontos";
                        case LineDisplayType.SimpleArrow: return "Seta simples";
                        case LineDisplayType.DoublePointLine: return "Linha com pontos 2";
                        case LineDisplayType.DoubleArrow: return "Seta simples 2";
                        case LineDisplayType.StyledArrow: return "Seta com estilo";
                        case LineDisplayType.StyledArrow2: return "Seta com estilo 2";
                    }
                    break;
                // Here only StyledArrow2 ends in " 2". DoublePointLine and DoubleArrow have their
                // own wording, so a caller cannot build one label from another by appending a
                // suffix.
                case Languages.Japanese:
                    switch (displayType)
                    {
                        case LineDisplayType.Line: return "線だけ";
                        case LineDisplayType.PointLine: return "終端に丸印";
                        case LineDisplayType.SimpleArrow: return "終端に矢印";
                        case LineDisplayType.DoublePointLine: return "両端に丸印";
                        case LineDisplayType.DoubleArrow: return "両端に矢印";
                        case LineDisplayType.StyledArrow: return "スタイル付き矢印";
                        case LineDisplayType.StyledArrow2: return "スタイル付き矢印 2";
                    }
                    break;
                case Languages.Arabic:
                    switch (displayType)
                    {
                        case LineDisplayType.Line: return "خط";
                        case LineDisplayType.PointLine: return "خط مع نقطة";
                        case LineDisplayType.SimpleArrow: return "سهم بسيط";
                        case LineDisplayType.DoublePointLine: return "خط مع نقطة2";
                        case LineDisplayType.DoubleArrow: return "سهم بسيط 2";
                        case LineDisplayType.StyledArrow: return "سهم نمطي";
                        case LineDisplayType.StyledArrow2: return "سهم نمطي 2";
                    }
                    break;
                case Languages.Italian:
                    switch (displayType)
                    {
                        case LineDisplayType.Line: return "Linea";
                        case LineDisplayType.PointLine: return "Linea con punto";
                        case LineDisplayType.SimpleArrow: return "Freccia semplice";
                        case LineDisplayType.DoublePointLine: return "Linea con punto 2";
                        case LineDisplayType.DoubleArrow: return "Freccia semplice 2";
                        case LineDisplayType.StyledArrow: return "Freccia con stili";
                        case LineDisplayType.StyledArrow2: return "Freccia con stili 2";
                    }
                    break;
                // Like the German, Danish, Swedish, Norwegian, Vietnamese, Korean and Japanese
                // blocks, this block gives DoublePointLine and DoubleArrow their own wording. Most
                // other blocks reuse the PointLine and SimpleArrow text plus " 2".
                case Languages.Ukrainian:
                    switch (displayType)
                    {
                        case LineDisplayType.Line: return "Лінія";
                        case LineDisplayType.PointLine: return "Лінія з крапкою";
                        case LineDisplayType.SimpleArrow: return "Звичайна стрілка";
                        case LineDisplayType.DoublePointLine: return "Лінія з двосторонніми крапками";
                        case LineDisplayType.DoubleArrow: return "Звичайна двостороння стрілка";
                        case LineDisplayType.StyledArrow: return "Стилізована стрілка";
                        case LineDisplayType.StyledArrow2: return "Стилізована стрілка 2";
                    }
                    break;
                case Languages.Polish:
                    switch (displayType)
                    {
                        case LineDisplayType.Line: return "Linia";
                        case LineDisplayType.PointLine: return "Linia z punktem";
                        case LineDisplayType.SimpleArrow: return "Prosta strzałka";
                        case LineDisplayType.DoublePointLine: return "Linia z punktem 2";
                        case LineDisplayType.DoubleArrow: return "Prosta strzałka 2";
                        case LineDisplayType.StyledArrow: return "Stylizowana strzałka";
                        case LineDisplayType.StyledArrow2: return "Stylizowana strzałka 2";
                    }
                    break;
                case Languages.Danish:
                    switch (displayType)
                    {
                        case LineDisplayType.Line: return "Linie";
                        case LineDisplayType.PointLine: return "Linie med punkt";
                        case LineDisplayType.SimpleArrow: return "Simpel pil";
                        case LineDisplayType.DoublePointLine: return "Linie med 2 punkter";
                        case LineDisplayType.DoubleArrow: return "Dobbelt pil";
                        case LineDisplayType.StyledArrow: return "Pil ned stil";
                        case LineDisplayType.StyledArrow2: return "Pil med stil 2";
                    }
                    break;
                case Languages.Hungarian:
                    switch (displayType)
                    {
                        case LineDisplayType.Line: return "Vonal";
                        case LineDisplayType.PointLine: return "Pontozott vonal";
                        case LineDisplayType.SimpleArrow: return "Egyszerű nyíl";
                        case LineDisplayType.DoublePointLine: return "Pontozott vonal 2";
                        case LineDisplayType.DoubleArrow: return "Egyszerű nyíl 2";
                        case LineDisplayType.StyledArrow: return "Díszes nyíl";
                        case LineDisplayType.StyledArrow2: return "Díszes nyíl 2";
                    }
                    break;
                case Languages.Dutch:
                    switch (displayType)
                    {
                        case LineDisplayType.Line: return "Lijn";
                        case LineDisplayType.PointLine: return "Lijn met punt";
                        case LineDisplayType.SimpleArrow: return "Eenvoudige pijl";
                        case LineDisplayType.DoublePointLine: return "Lijn met punt 2";
                        case LineDisplayType.DoubleArrow: return "Eenvoudige pijl 2";
                        case LineDisplayType.StyledArrow: return "Vorm gegeven pijl";
                        case LineDisplayType.StyledArrow2: return "Vorm gegevens pijl 2";
                    }
                    break;
                // Swedish returns the same text as Danish for Line, PointLine, SimpleArrow,
                // DoublePointLine and StyledArrow2, but it is a separate case, so an edit to one
                // block does not reach the other.
                case Languages.Swedish:
                    switch (displayType)
                    {
                        case LineDisplayType.Line: return "Linie";
                        case LineDisplayType.PointLine: return "Linie med punkt";
                        case LineDisplayType.SimpleArrow: return "Simpel pil";
                        case LineDisplayType.DoublePointLine: return "Linie med 2 punkter";
                        case LineDisplayType.DoubleArrow: return "Dubbel pil";
                        case LineDisplayType.StyledArrow: return "Pil med stil";
                        case LineDisplayType.StyledArrow2: return "Pil med stil 2";
                    }
                    break;
                case Languages.Czech:
                    switch (displayType)
                    {
                        case LineDisplayType.Line: return "Ćára";
                        case LineDisplayType.PointLine: return "Ćára s puntíkem";
                        case LineDisplayType.SimpleArrow: return "Jednoduchá čára";
                        case LineDisplayType.DoublePointLine: return "Ćára s puntíkem 2";
                        case LineDisplayType.DoubleArrow: return "Jednoduchá čára 2";
                        case LineDisplayType.StyledArrow: return "Stylizovaná čára";
                        case LineDisplayType.StyledArrow2: return "Stylizováná čára 2";
                    }
                    break;
                case Languages.Norwegian:
                    switch (displayType)
                    {
                        case LineDisplayType.Line: return "Linje";
                        case LineDisplayType.PointLine: return "Linje med punkt";
                        case LineDisplayType.SimpleArrow: return "Enkel pil";
                        case LineDisplayType.DoublePointLine: return "Linje med 2 punkter";
                        case LineDisplayType.DoubleArrow: return "Dobbel pil";
                        case LineDisplayType.StyledArrow: return "Pil med stil";
                        case LineDisplayType.StyledArrow2: return "Pil med stil 2";
                    }
                    break;
                case Languages.Vietnamese:
                    switch (displayType)
                    {
                        case LineDisplayType.Line: return "Đường thẳng";
                        case LineDisplayType.PointLine: return "Đường có chấm ở một đầu";
                        case LineDisplayType.SimpleArrow: return "Mũi tên đơn";
                        case LineDisplayType.DoublePointLine: return "Đường có chấm ở hai đầu";
                        case LineDisplayType.DoubleArrow: return "Mũi tên hai đầu";
                        case LineDisplayType.StyledArrow: return "Mũi tên cách điệu";
                        case LineDisplayType.StyledArrow2: return "Mũi tên cách điệu 2";
                    }
                    break;
                case Languages.Korean:
                    switch (displayType)
                    {
                        case LineDisplayType.Line: return "직선";
                        case LineDisplayType.PointLine: return "한쪽 끝에 점이 있는 선";
                        case LineDisplayType.SimpleArrow: return "단일 화살표";
                        case LineDisplayType.DoublePointLine: return "양쪽 끝에 점이 있는 선";
                        case LineDisplayType.DoubleArrow: return "양방향 화살표";
                        case LineDisplayType.StyledArrow: return "장식 화살표";
                        case LineDisplayType.StyledArrow2: return "장식 화살표 2";
                    }
                    break;
                case Languages.French:
                    switch (displayType)
                    {
                        case LineDisplayType.Line: return "Ligne";
                        case LineDisplayType.PointLine: return "Ligne pointé";
                        case LineDisplayType.SimpleArrow: return "Flèche simple";
                        case LineDisplayType.DoublePointLine: return "Ligne pointé 2";
                        case LineDisplayType.DoubleArrow: return "Flèche simple 2";
                        case LineDisplayType.StyledArrow: return "Flèche stylée";
                        case LineDisplayType.StyledArrow2: return "Flèche stylée 2";
                    }
                    break;
                // Spanish comes last among the language cases here but first in Rotation. Order
                // does not matter, because C# case labels must be distinct and only the matching
                // one runs.
                case Languages.Spanish:
                    switch (displayType)
                    {
                        case LineDisplayType.Line: return "Línea";
                        case LineDisplayType.PointLine: return "Línea de puntos";
                        case LineDisplayType.SimpleArrow: return "Flecha simple";
                        case LineDisplayType.DoublePointLine: return "Línea de puntos 2";
                        case LineDisplayType.DoubleArrow: return "Flecha simple 2";
                        case LineDisplayType.StyledArrow: return "Flecha estilizada";
                        case LineDisplayType.StyledArrow2: return "Flecha estilizada 2";
                    }
                    break;
                // Catches every Languages value not listed above, including any added to the enum
                // without a block here, and gives it these English strings. Example: a language
                // with no case and SimpleArrow returns "Simple arrow".
                default:
                    switch (displayType)
                    {
                        case LineDisplayType.Line: return "Line";
                        case LineDisplayType.PointLine: return "Line with point";
                        case LineDisplayType.SimpleArrow: return "Simple arrow";
                        case LineDisplayType.DoublePointLine: return "Line with point 2";
                        case LineDisplayType.DoubleArrow: return "Simple arrow 2";
                        case LineDisplayType.StyledArrow: return "Styled arrow";
                        case LineDisplayType.StyledArrow2: return "Styled arrow 2";
                    }
                    // As in every language block, this break is hit only for a displayType outside
                    // the seven listed values.
                    break;
            }

            // Fallback for a displayType that no inner switch names. Enum.ToString gives the
            // member name if one exists, otherwise the number, so (LineDisplayType)42 returns
            // "42". The result does not depend on lang, and the method never returns null.
            return displayType.ToString();
        }

        /// <summary>
        /// Uses the same two-level lookup as GetLineDisplayType for the four text styles Bubble,
        /// Bubble2, BubbleWithoutPic and Default. Example: lang Korean with BubbleWithoutPic
        /// returns "꼬리 없는 말풍선". A language without a case uses the default block, where Bubble2
        /// gives "Simple Bubble".
        /// </summary>
        public static string GetTextDisplayType(TextDisplayType displayType)
        {
            // Lists the same 23 languages in the same order as GetLineDisplayType, so keeping the
            // two switches side by side makes a missing language easy to spot.
            switch (lang)
            {
                case Languages.Chinese:
                    switch (displayType)
                    {
                        case TextDisplayType.Bubble: return "带气泡图片";
                        case TextDisplayType.Bubble2: return "简单气泡";
                        case TextDisplayType.BubbleWithoutPic: return "无气泡图片";
                        // The Default member is a style option with its own translated label, not
                        // a fallback. The method's fallback for unknown values is the ToString
                        // call at the end.
                        case TextDisplayType.Default: return "默认";
                    }
                    break;
                case Languages.ChineseTrad:
                    switch (displayType)
                    {
                        case TextDisplayType.Bubble: return "帶氣泡圖片";
                        case TextDisplayType.Bubble2: return "簡單氣泡";
                        case TextDisplayType.BubbleWithoutPic: return "無氣泡圖片";
                        case TextDisplayType.Default: return "默認";
                    }
                    break;
                case Languages.German:
                    switch (displayType)
                    {
                        case TextDisplayType.Bubble: return "Sprechblase mit 3D-Effekt";
                        case TextDisplayType.Bubble2: return " Einfache Sprechblase";
                        case TextDisplayType.BubbleWithoutPic: return "Blase mit 3D-Effekt";
                        case TextDisplayType.Default: return "Standard";
                    }
                    break;
                case Languages.Turkish:
                    switch (displayType)
                    {
                        case TextDisplayType.Bubble: return "Resimli baloncuk";
                        case TextDisplayType.Bubble2: return "Basit Baloncuk";
                        case TextDisplayType.BubbleWithoutPic: return "Resimsiz baloncuk";
                        case TextDisplayType.Default: return "Varsayılan";
                    }
                    break;
                case Languages.Georgian:
                    switch (displayType)
                    {
                        case TextDisplayType.Bubble: return "ბუშტი სურათთან";
                        case TextDisplayType.Bubble2: return "უბრალო ბუშტი";
                        case TextDisplayType.BubbleWithoutPic: return "ბუშტი სურათის გარეშე";
                        case TextDisplayType.Default: return "ნაგულისხმები";
                    }
                    break;
                case Languages.Russian:
                    switch (displayType)
                    {
                        case TextDisplayType.Bubble: return "Пузырь с картинкой";
                        case TextDisplayType.Bubble2: return "Простой пузырь";
                        case TextDisplayType.BubbleWithoutPic: return "Пузырь без картинки";
                        case TextDisplayType.Default: return "По умолчанию";
                    }
                    break;
                // Portuguese and Brazilian differ here in the case of "simples" for Bubble2 and in
                // the word for Default ("Predefinição" against "Padrão"), so the two cases cannot
                // be merged without changing output.
                case Languages.Portuguese:
                    switch (displayType)
                    {
                        case TextDisplayType.Bubble: return "Bolha com foto";
                        case TextDisplayType.Bubble2: return "Bolha simples";
                        case TextDisplayType.BubbleWithoutPic: return "Bolha sem foto";
                        case TextDisplayType.Default: return "Predefinição";
                    }
                    break;
                case Languages.Brazilian:
                    switch (displayType)
                    {
                        case TextDisplayType.Bubble: return "Bolha com foto";
                        case TextDisplayType.Bubble2: return "Bolha Simples";
                        case TextDisplayType.BubbleWithoutPic: return "Bolha sem foto";
                        case TextDisplayType.Default: return "Padrão";
                    }
                    break;
                case Languages.Japanese:
                    switch (displayType)
                    {
                        case TextDisplayType.Bubble: return "立体的な吹き出し";
                        case TextDisplayType.Bubble2: return "標準の吹き出し";
                        case TextDisplayType.BubbleWithoutPic: return "足のない吹き出し";
                        case TextDisplayType.Default: return "デフォルト";
                    }
                    break;
                case Languages.Arabic:
                    switch (displayType)
                    {
                        case TextDisplayType.Bubble: return "فقاعة بالصورة";
                        case TextDisplayType.Bubble2: return "فقاعة بسيطة";
                        case TextDisplayType.BubbleWithoutPic: return "فقاعة بدون الصورة";
                        case TextDisplayType.Default: return "افتراضي";
                    }
                    break;
                case Languages.Italian:
                    switch (displayType)
                    {
                        case TextDisplayType.Bubble: return "Bubble con foto";
                        case TextDisplayType.Bubble2: return "Bubble semplice";
                        case TextDisplayType.BubbleWithoutPic: return "Bubble senza foto";
                        case TextDisplayType.Default: return "Default";
                    }
                    break;
                case Languages.Ukrainian:
                    switch (displayType)
                    {
                        case TextDisplayType.Bubble: return "Бульбашка з зображенням";
                        case TextDisplayType.Bubble2: return "Проста бульбашка";
                        case TextDisplayType.BubbleWithoutPic: return "Бульбашка без зображення";
                        case TextDisplayType.Default: return "Типово";
                    }
                    break;
                case Languages.Polish:
                    switch (displayType)
                    {
                        case TextDisplayType.Bubble: return "Chmurka z obrazem";
                        case TextDisplayType.Bubble2: return "Prosta chmurka";
                        case TextDisplayType.BubbleWithoutPic: return "Chmurka bez obrazu";
                        case TextDisplayType.Default: return "Domyślne";
                    }
                    break;
                // German, Danish, Swedish and Norwegian all return "Standard" for Default, each
                // from its own case.
                case Languages.Danish:
                    switch (displayType)
                    {
                        case TextDisplayType.Bubble: return "Bobbel med hale";
                        case TextDisplayType.Bubble2: return "Simpel bobbel";
                        case TextDisplayType.BubbleWithoutPic: return "Bobbel uden hale";
                        case TextDisplayType.Default: return "Standard";
                    }
                    break;
                case Languages.Hungarian:
                    switch (displayType)
                    {
                        case TextDisplayType.Bubble: return "Buborék képpel";
                        case TextDisplayType.Bubble2: return "Egyszerű buborék";
                        case TextDisplayType.BubbleWithoutPic: return "Buborék kép nélkül";
                        case TextDisplayType.Default: return "Alapértelmezett";
                    }
                    break;
                case Languages.Dutch:
                    switch (displayType)
                    {
                        case TextDisplayType.Bubble: return "Koepel met pic";
                        case TextDisplayType.Bubble2: return "Eenvoudige koepel";
                        case TextDisplayType.BubbleWithoutPic: return "Koepel zonder pic";
                        case TextDisplayType.Default: return "Standaard";
                    }
                    break;
                case Languages.Swedish:
                    switch (displayType)
                    {
                        case TextDisplayType.Bubble: return "Bubbla med bild";
                        case TextDisplayType.Bubble2: return "Simpel bubbla";
                        case TextDisplayType.BubbleWithoutPic: return "Bubbla utan bild";
                        case TextDisplayType.Default: return "Standard";
                    }
                    break;
                case Languages.Czech:
                    switch (displayType)
                    {
                        case TextDisplayType.Bubble: return "Bublina s obrázkem";
                        case TextDisplayType.Bubble2: return "Jednoduchá bublina";
                        case TextDisplayType.BubbleWithoutPic: return "Bublina bez obrázku";
                        case TextDisplayType.Default: return "Výchozí";
                    }
                    break;
                case Languages.Norwegian:
                    switch (displayType)
                    {
                        case TextDisplayType.Bubble: return "Bobble med bilde";
                        case TextDisplayType.Bubble2: return "Enkel bobble";
                        case TextDisplayType.BubbleWithoutPic: return "Bobble uten bilde";
                        case TextDisplayType.Default: return "Standard";
                    }
                    break;
                case Languages.Vietnamese:
                    switch (displayType)
                    {
                        case TextDisplayType.Bubble: return "Bong bóng thoại có đuôi";
                        case TextDisplayType.Bubble2: return "Bong bóng thoại đơn giản";
                        case TextDisplayType.BubbleWithoutPic: return "Bong bóng không đuôi";
                        case TextDisplayType.Default: return "Mặc định";
                    }
                    break;
                case Languages.Korean:
                    switch (displayType)
                    {
                        case TextDisplayType.Bubble: return "꼬리 있는 말풍선";
                        case TextDisplayType.Bubble2: return "기본 말풍선";
                        case TextDisplayType.BubbleWithoutPic: return "꼬리 없는 말풍선";
                        case TextDisplayType.Default: return "기본값";
                    }
                    break;
                case Languages.French:
                    switch (displayType)
                    {
                        case TextDisplayType.Bubble: return "Bulle avec pic";
                        case TextDisplayType.Bubble2: return "Bulle simple";
                        case TextDisplayType.BubbleWithoutPic: return "Bulle sans pic";
                        case TextDisplayType.Default: return "Défaut";
                    }
                    break;
                case Languages.Spanish:
                    switch (displayType)
                    {
                        case TextDisplayType.Bubble: return "Globo";
                        case TextDisplayType.Bubble2: return "Globo 2";
                        case TextDisplayType.BubbleWithoutPic: return "Globo sin cola";
                        case TextDisplayType.Default: return "Predeterminado";
                    }
                    break;
                // Returns the English strings exactly as written, including their mixed
                // capitalisation ("Simple Bubble" against "Bubble with pic"), so any comparison
                // against these labels must match case.
                default:
                    switch (displayType)
                    {
                        case TextDisplayType.Bubble: return "Bubble with pic";
                        case TextDisplayType.Bubble2: return "Simple Bubble";
                        case TextDisplayType.BubbleWithoutPic: return "Bubble without pic";
                        case TextDisplayType.Default: return "Default";
                    }
                    break;
            }

            // Same fallback rule as in GetLineDisplayType: an unlisted TextDisplayType value
            // yields its enum name, or its number, whatever lang is.
            return displayType.ToString();
        }

        /// <summary>
        /// Caption text for a rotation setting, computed on every get from the current `lang`. With
        /// no setter and no stored value, a read after `lang` changes gives the new language at
        /// once.
        /// </summary>
        public static string Rotation
        {
            get
            {
                // A single-level switch with no default label. Each listed language returns
                // directly, and any other value drops out of the switch to the English string
                // below.
                switch (lang)
                {
                    // In most entries an '&' comes before one letter of the word, and the letter
                    // varies: 't' in "Ro&tación:", 'h' in "Dre&hung:", 'd' in "Dön&dürme:". The
                    // '&' is part of the returned text, so any special handling of it is up to the
                    // caller.
                    case Languages.Spanish: return "Ro&tación:";
                    // The Chinese strings end with a full-width colon '：' and have no '&'.
                    // Punctuation varies across entries, so code must not strip a trailing ASCII
                    // ':' or expect one.
                    case Languages.Chinese: return "旋转：";
                    case Languages.ChineseTrad: return "旋轉：";
                    case Languages.German: return "Dre&hung:";
                    case Languages.Turkish: return "Dön&dürme:";
                    case Languages.Georgian: return "&ბრუნვა:";
                    case Languages.Russian: return "По&вернуть:";
                    case Languages.Portuguese: return "Ro&tação:";
                    case Languages.Brazilian: return "Ro&tação:";
                    // The Japanese entry has neither an '&' nor a colon.
                    case Languages.Japanese: return "右に回転";
                    case Languages.Arabic: return "دو&ران:";
                    // The Italian, Polish, Danish, Dutch, Swedish, Czech and Norwegian entries
                    // have no trailing colon, while French puts a space before it (" :").
                    case Languages.Italian: return "Ro&tazione";
                    case Languages.Ukrainian: return "&Оберт:";
                    case Languages.Polish: return "&Rotacja";
                    case Languages.Danish: return "Ro&tation";
                    case Languages.Hungarian: return "&Forgatás:";
                    case Languages.Dutch: return "&Draairichting";
                    case Languages.Swedish: return "Ro&tation";
                    case Languages.Czech: return "Ro&tace";
                    case Languages.Norwegian: return "Ro&tasjon";
                    // Vietnamese and Korean keep the native word whole and append "(&T)", so the
                    // marked letter is a Latin T outside the word, as in "회전(&T):".
                    case Languages.Vietnamese: return "Xoay (&T):";
                    case Languages.Korean: return "회전(&T):";
                    case Languages.French: return "Ro&tation :";
                }
                // Reached for every Languages value without a case above. Example: such a value
                // skips all 23 cases and returns "Ro&tation:".
                return "Ro&tation:";
            }
        }
    }
}
