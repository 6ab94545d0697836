/*
 * Turns the line and text display types, plus a rotation label, into user-facing text in the
 * language held in lang. Each public member switches on lang. For the two enums, that switch hands
 * the value to a private per-language helper, which switches again on the enum member and returns
 * a string literal. Any Languages value without its own case gets the English text, and any enum
 * member a helper doesn't list comes back as its identifier via ToString. Nothing is cached: lang
 * is read on every call, so changing it affects the next lookup.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns the label for a line display type in the current language; this switch only
        /// picks the helper, and the helper picks the string. Example: with lang set to
        /// Languages.German and LineDisplayType.DoubleArrow, the German case calls
        /// getLineDisplayTypeGerman, which returns "Doppelter Pfeil". With a Languages value that
        /// has no case below, the same input yields "Simple arrow 2" from the English helper.
        /// </summary>
        public static string GetLineDisplayType(LineDisplayType displayType)
        {
            // Adding a language means a case here, one in GetTextDisplayType, one in Rotation, and
            // a pair of helpers. A Languages member left out of this switch quietly shows English
            // text rather than failing.
            switch (lang)
            {
                case Languages.Spanish:
                    return getLineDisplayTypeSpanish(displayType);
                case Languages.Chinese:
                    return getLineDisplayTypeChinese(displayType);
                case Languages.ChineseTrad:
                    return getLineDisplayTypeChineseTrad(displayType);
                case Languages.German:
                    return getLineDisplayTypeGerman(displayType);
                case Languages.Turkish:
                    return getLineDisplayTypeTurkish(displayType);
                case Languages.Georgian:
                    return getLineDisplayTypeGeorgian(displayType);
                case Languages.Russian:
                    return getLineDisplayTypeRussian(displayType);
                case Languages.Portuguese:
                    return getLineDisplayTypePortuguese(displayType);
                case Languages.Brazilian:
                    return getLineDisplayTypeBrazilian(displayType);
                case Languages.Japanese:
                    return getLineDisplayTypeJapanese(displayType);
                case Languages.Arabic:
                    return getLineDisplayTypeArabic(displayType);
                case Languages.Italian:
                    return getLineDisplayTypeItalian(displayType);
                case Languages.Ukrainian:
                    return getLineDisplayTypeUkrainian(displayType);
                case Languages.Polish:
                    return getLineDisplayTypePolish(displayType);
                case Languages.Danish:
                    return getLineDisplayTypeDanish(displayType);
                case Languages.Hungarian:
                    return getLineDisplayTypeHungarian(displayType);
                case Languages.Dutch:
                    return getLineDisplayTypeDutch(displayType);
                case Languages.Swedish:
                    return getLineDisplayTypeSwedish(displayType);
                case Languages.Czech:
                    return getLineDisplayTypeCzech(displayType);
                case Languages.Norwegian:
                    return getLineDisplayTypeNorwegian(displayType);
                case Languages.Vietnamese:
                    return getLineDisplayTypeVietnamese(displayType);
                case Languages.Korean:
                    return getLineDisplayTypeKorean(displayType);
                case Languages.French:
                    return getLineDisplayTypeFrench(displayType);
                // Catches every Languages value not named above, so choosing the language never
                // throws here; it only decides which helper runs.
                default:
                    return getLineDisplayTypeEnglish(displayType);
            }


        }
        /// <summary>
        /// Same two-stage lookup as GetLineDisplayType, for the text display styles. Example: lang
        /// = Languages.Korean with TextDisplayType.Default reaches getTextDisplayTypeKorean and
        /// returns "기본값"; the English fallback would give "Default".
        /// </summary>
        public static string GetTextDisplayType(TextDisplayType displayType)
        {
            // This case list repeats the one in GetLineDisplayType and in Rotation and must stay
            // in step with both. A language added to one switch but not the others gets labels in
            // mixed languages.
            switch (lang)
            {
                case Languages.Spanish:
                    return getTextDisplayTypeSpanish(displayType);
                case Languages.Chinese:
                    return getTextDisplayTypeChinese(displayType);
                case Languages.ChineseTrad:
                    return getTextDisplayTypeChineseTrad(displayType);
                case Languages.German:
                    return getTextDisplayTypeGerman(displayType);
                case Languages.Turkish:
                    return getTextDisplayTypeTurkish(displayType);
                case Languages.Georgian:
                    return getTextDisplayTypeGeorgian(displayType);
                case Languages.Russian:
                    return getTextDisplayTypeRussian(displayType);
                case Languages.Portuguese:
                    return getTextDisplayTypePortuguese(displayType);
                case Languages.Brazilian:
                    return getTextDisplayTypeBrazilian(displayType);
                case Languages.Japanese:
                    return getTextDisplayTypeJapanese(displayType);
                case Languages.Arabic:
                    return getTextDisplayTypeArabic(displayType);
                case Languages.Italian:
                    return getTextDisplayTypeItalian(displayType);
                case Languages.Ukrainian:
                    return getTextDisplayTypeUkrainian(displayType);
                case Languages.Polish:
                    return getTextDisplayTypePolish(displayType);
                case Languages.Danish:
                    return getTextDisplayTypeDanish(displayType);
                case Languages.Hungarian:
                    return getTextDisplayTypeHungarian(displayType);
                case Languages.Dutch:
                    return getTextDisplayTypeDutch(displayType);
                case Languages.Swedish:
                    return getTextDisplayTypeSwedish(displayType);
                case Languages.Czech:
                    return getTextDisplayTypeCzech(displayType);
                case Languages.Norwegian:
                    return getTextDisplayTypeNorwegian(displayType);
                case Languages.Vietnamese:
                    return getTextDisplayTypeVietnamese(displayType);
                case Languages.Korean:
                    return getTextDisplayTypeKorean(displayType);
                case Languages.French:
                    return getTextDisplayTypeFrench(displayType);
                // Any Languages value without its own case lands here and gets the English labels.
                default:
                    return getTextDisplayTypeEnglish(displayType);
            }


        }

        /// <summary>
        /// Maps the seven line types handled here to Spanish. DoublePointLine, DoubleArrow and
        /// StyledArrow2 reuse the wording of their single counterparts with a trailing " 2", a
        /// pattern many of the helpers below share. Example: DoubleArrow returns "Flecha simple 2".
        /// </summary>
        private static string getLineDisplayTypeSpanish(LineDisplayType displayType)
        {
            switch (displayType)
            {
                case LineDisplayType.Line:
                    return "Línea";
                case LineDisplayType.PointLine:
                    return "Línea de puntos";
                case LineDisplayType.SimpleArrow:
                    return "Flecha simple";
                case LineDisplayType.DoublePointLine:
                    return "Línea de puntos 2";
                case LineDisplayType.DoubleArrow:
                    return "Flecha simple 2";
                case LineDisplayType.StyledArrow:
                    return "Flecha estilizada";
                case LineDisplayType.StyledArrow2:
                    return "Flecha estilizada 2";
                // A member not listed, including one added to LineDisplayType without a matching
                // case, is shown as its C# identifier, or as digits for a value with no named
                // member. The English text is not used here.
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Simplified-script labels. getLineDisplayTypeChineseTrad returns the same entries case
        /// for case in traditional characters, so keeping the two in step means editing both. The
        /// double variants use the " 2" suffix after a space, e.g. DoublePointLine gives "虚线 2".
        /// </summary>
        private static string getLineDisplayTypeChinese(LineDisplayType displayType)
        {
            switch (displayType)
            {
                case LineDisplayType.Line:
                    return "实线";
                case LineDisplayType.PointLine:
                    return "虚线";
                case LineDisplayType.SimpleArrow:
                    return "一般箭头";
                case LineDisplayType.DoublePointLine:
                    return "虚线 2";
                case LineDisplayType.DoubleArrow:
                    return "一般箭头 2";
                case LineDisplayType.StyledArrow:
                    return "特殊箭头";
                case LineDisplayType.StyledArrow2:
                    return "特殊箭头 2";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Traditional-script twin of the Chinese helper: the same seven cases in the same order
        /// with the same " 2" suffixes, differing only in character forms. For example, Line maps
        /// to "實線" here and to "实线" there.
        /// </summary>
        private static string getLineDisplayTypeChineseTrad(LineDisplayType displayType)
        {
            switch (displayType)
            {
                case LineDisplayType.Line:
                    return "實線";
                case LineDisplayType.PointLine:
                    return "虛線";
                case LineDisplayType.SimpleArrow:
                    return "一般箭頭";
                case LineDisplayType.DoublePointLine:
                    return "虛線 2";
                case LineDisplayType.DoubleArrow:
                    return "一般箭頭 2";
                case LineDisplayType.StyledArrow:
                    return "特殊箭頭";
                case LineDisplayType.StyledArrow2:
                    return "特殊箭頭 2";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// German breaks the suffix pattern, since each of the seven cases has its own wording and
        /// no label is another one plus " 2". DoublePointLine, for instance, is "Linie mit zwei
        /// Punkten" rather than the PointLine text with a number, and StyledArrow2 returns the
        /// shorter "Design-Pfeil".
        /// </summary>
        private static string getLineDisplayTypeGerman(LineDisplayType displayType)
        {
            switch (displayType)
            {
                case LineDisplayType.Line:
                    return "Linie";
                case LineDisplayType.PointLine:
                    return "Linie mit einem Punkt";
                case LineDisplayType.SimpleArrow:
                    return "Einfacher Pfeil";
                case LineDisplayType.DoublePointLine:
                    return "Linie mit zwei Punkten";
                case LineDisplayType.DoubleArrow:
                    return "Doppelter Pfeil";
                case LineDisplayType.StyledArrow:
                    return "Design-Pfeil mit Farbverlauf";
                case LineDisplayType.StyledArrow2:
                    return "Design-Pfeil";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Follows the suffix pattern: the three second variants are the PointLine, SimpleArrow and
        /// StyledArrow texts with " 2" added, so DoubleArrow reads "Basit ok 2".
        /// </summary>
        private static string getLineDisplayTypeTurkish(LineDisplayType displayType)
        {
            switch (displayType)
            {
                case LineDisplayType.Line:
                    return "Çizgi";
                case LineDisplayType.PointLine:
                    return "Noktalı çizgi";
                case LineDisplayType.SimpleArrow:
                    return "Basit ok";
                case LineDisplayType.DoublePointLine:
                    return "Noktalı çizgi 2";
                case LineDisplayType.DoubleArrow:
                    return "Basit ok 2";
                case LineDisplayType.StyledArrow:
                    return "Biçimli ok";
                case LineDisplayType.StyledArrow2:
                    return "Biçimli ok 2";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Georgian-script labels in the suffix pattern: StyledArrow2 is the StyledArrow text,
        /// "მოდერნიზებული ისარი", followed by " 2".
        /// </summary>
        private static string getLineDisplayTypeGeorgian(LineDisplayType displayType)
        {
            switch (displayType)
            {
                case LineDisplayType.Line:
                    return "ხაზი";
                case LineDisplayType.PointLine:
                    return "ხაზი წერტილით";
                case LineDisplayType.SimpleArrow:
                    return "ჩვეულებრივი ისარი";
                case LineDisplayType.DoublePointLine:
                    return "ხაზი წერტილით 2";
                case LineDisplayType.DoubleArrow:
                    return "ჩვეულებრივი ისარი 2";
                case LineDisplayType.StyledArrow:
                    return "მოდერნიზებული ისარი";
                case LineDisplayType.StyledArrow2:
                    return "მოდერნიზებული ისარი 2";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Cyrillic labels in the suffix pattern; DoublePointLine returns "Линия с точкой 2", the
        /// PointLine text plus the suffix.
        /// </summary>
        private static string getLineDisplayTypeRussian(LineDisplayType displayType)
        {
            switch (displayType)
            {
                case LineDisplayType.Line:
                    return "Линия";
                case LineDisplayType.PointLine:
                    return "Линия с точкой";
                case LineDisplayType.SimpleArrow:
                    return "Простая стрелка";
                case LineDisplayType.DoublePointLine:
                    return "Линия с точкой 2";
                case LineDisplayType.DoubleArrow:
                    return "Простая стрелка 2";
                case LineDisplayType.StyledArrow:
                    return "Стилизованная стрелка";
                case LineDisplayType.StyledArrow2:
                    return "Стилизованная стрелка 2";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Shares its first five results word for word with getLineDisplayTypeBrazilian. The two
        /// differ only in the StyledArrow pair, where this helper returns "Seta estilizada" and
        /// "Seta estilizada 2".
        /// </summary>
        private static string getLineDisplayTypePortuguese(LineDisplayType displayType)
        {
            switch (displayType)
            {
                case LineDisplayType.Line:
                    return "Linha";
                case LineDisplayType.PointLine:
                    return "Linha com pontos";
                case LineDisplayType.SimpleArrow:
                    return "Seta simples";
                case LineDisplayType.DoublePointLine:
                    return "Linha com pontos 2";
                case LineDisplayType.DoubleArrow:
                    return "Seta simples 2";
                case LineDisplayType.StyledArrow:
                    return "Seta estilizada";
                case LineDisplayType.StyledArrow2:
                    return "Seta estilizada 2";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Kept separate from the Portuguese helper, so editing one leaves the other unchanged even
        /// though their first five results match today. Its StyledArrow pair reads "Seta com
        /// estilo" and "Seta com estilo 2".
        /// </summary>
        private static string getLineDisplayTypeBrazilian(LineDisplayType displayType)
        {
            switch (displayType)
            {
                case LineDisplayType.Line:
                    return "Linha";
                case LineDisplayType.PointLine:
                    return "Linha com pontos";
                case LineDisplayType.SimpleArrow:
                    return "Seta simples";
                case LineDisplayType.DoublePointLine:
                    return "Linha com pontos 2";
                case LineDisplayType.DoubleArrow:
                    return "Seta simples 2";
                case LineDisplayType.StyledArrow:
                    return "Seta com estilo";
                case LineDisplayType.StyledArrow2:
                    return "Seta com estilo 2";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Uses distinct wording for the first five types rather than a numeric suffix, so
        /// PointLine and DoublePointLine differ in the text itself ("終端に丸印" versus "両端に丸印"). Only
        /// StyledArrow2 adds " 2".
        /// </summary>
        private static string getLineDisplayTypeJapanese(LineDisplayType displayType)
        {
            switch (displayType)
            {
                case LineDisplayType.Line:
                    return "線だけ";
                case LineDisplayType.PointLine:
                    return "終端に丸印";
                case LineDisplayType.SimpleArrow:
                    return "終端に矢印";
                case LineDisplayType.DoublePointLine:
                    return "両端に丸印";
                case LineDisplayType.DoubleArrow:
                    return "両端に矢印";
                case LineDisplayType.StyledArrow:
                    return "スタイル付き矢印";
                case LineDisplayType.StyledArrow2:
                    return "スタイル付き矢印 2";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Arabic labels in the suffix pattern; SimpleArrow is "سهم بسيط", and DoubleArrow is the
        /// same text followed by " 2".
        /// </summary>
        private static string getLineDisplayTypeArabic(LineDisplayType displayType)
        {
            switch (displayType)
            {
                case LineDisplayType.Line:
                    return "خط";
                case LineDisplayType.PointLine:
                    return "خط مع نقطة";
                case LineDisplayType.SimpleArrow:
                    return "سهم بسيط";
                case LineDisplayType.DoublePointLine:
                    return "خط مع نقطة2";
                case LineDisplayType.DoubleArrow:
                    return "سهم بسيط 2";
                case LineDisplayType.StyledArrow:
                    return "سهم نمطي";
                case LineDisplayType.StyledArrow2:
                    return "سهم نمطي 2";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Suffix pattern again: "Linea con punto" becomes "Linea con punto 2" for DoublePointLine,
        /// and "Freccia con stili" gains " 2" for StyledArrow2.
        /// </summary>
        private static string getLineDisplayTypeItalian(LineDisplayType displayType)
        {
            switch (displayType)
            {
                case LineDisplayType.Line:
                    return "Linea";
                case LineDisplayType.PointLine:
                    return "Linea con punto";
                case LineDisplayType.SimpleArrow:
                    return "Freccia semplice";
                case LineDisplayType.DoublePointLine:
                    return "Linea con punto 2";
                case LineDisplayType.DoubleArrow:
                    return "Freccia semplice 2";
                case LineDisplayType.StyledArrow:
                    return "Freccia con stili";
                case LineDisplayType.StyledArrow2:
                    return "Freccia con stili 2";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Unlike Russian, which numbers its second variants, Ukrainian gives DoublePointLine and
        /// DoubleArrow their own longer wording. Only StyledArrow2 uses the " 2" suffix, as
        /// "Стилізована стрілка 2".
        /// </summary>
        private static string getLineDisplayTypeUkrainian(LineDisplayType displayType)
        {
            switch (displayType)
            {
                case LineDisplayType.Line:
                    return "Лінія";
                case LineDisplayType.PointLine:
                    return "Лінія з крапкою";
                case LineDisplayType.SimpleArrow:
                    return "Звичайна стрілка";
                case LineDisplayType.DoublePointLine:
                    return "Лінія з двосторонніми крапками";
                case LineDisplayType.DoubleArrow:
                    return "Звичайна двостороння стрілка";
                case LineDisplayType.StyledArrow:
                    return "Стилізована стрілка";
                case LineDisplayType.StyledArrow2:
                    return "Стилізована стрілка 2";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Suffix pattern: DoubleArrow returns "Prosta strzałka 2", the SimpleArrow text plus " 2".
        /// </summary>
        private static string getLineDisplayTypePolish(LineDisplayType displayType)
        {
            switch (displayType)
            {
                case LineDisplayType.Line:
                    return "Linia";
                case LineDisplayType.PointLine:
                    return "Linia z punktem";
                case LineDisplayType.SimpleArrow:
                    return "Prosta strzałka";
                case LineDisplayType.DoublePointLine:
                    return "Linia z punktem 2";
                case LineDisplayType.DoubleArrow:
                    return "Prosta strzałka 2";
                case LineDisplayType.StyledArrow:
                    return "Stylizowana strzałka";
                case LineDisplayType.StyledArrow2:
                    return "Stylizowana strzałka 2";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Mixes both styles: DoublePointLine and DoubleArrow have their own wording ("Linie med 2
        /// punkter", "Dobbelt pil"), while StyledArrow2 ends in " 2". Five results, including Line,
        /// PointLine and SimpleArrow, match getLineDisplayTypeSwedish exactly.
        /// </summary>
        private static string getLineDisplayTypeDanish(LineDisplayType displayType)
        {
            switch (displayType)
            {
                case LineDisplayType.Line:
                    return "Linie";
                case LineDisplayType.PointLine:
                    return "Linie med punkt";
                case LineDisplayType.SimpleArrow:
                    return "Simpel pil";
                case LineDisplayType.DoublePointLine:
                    return "Linie med 2 punkter";
                case LineDisplayType.DoubleArrow:
                    return "Dobbelt pil";
                case LineDisplayType.StyledArrow:
                    return "Pil ned stil";
                case LineDisplayType.StyledArrow2:
                    return "Pil med stil 2";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Suffix pattern: "Pontozott vonal", "Egyszerű nyíl" and "Díszes nyíl" each reappear with
        /// " 2" for the second variant.
        /// </summary>
        private static string getLineDisplayTypeHungarian(LineDisplayType displayType)
        {
            switch (displayType)
            {
                case LineDisplayType.Line:
                    return "Vonal";
                case LineDisplayType.PointLine:
                    return "Pontozott vonal";
                case LineDisplayType.SimpleArrow:
                    return "Egyszerű nyíl";
                case LineDisplayType.DoublePointLine:
                    return "Pontozott vonal 2";
                case LineDisplayType.DoubleArrow:
                    return "Egyszerű nyíl 2";
                case LineDisplayType.StyledArrow:
                    return "Díszes nyíl";
                case LineDisplayType.StyledArrow2:
                    return "Díszes nyíl 2";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// DoublePointLine and DoubleArrow append " 2" to their single counterparts, giving "Lijn
        /// met punt 2" and "Eenvoudige pijl 2".
        /// </summary>
        private static string getLineDisplayTypeDutch(LineDisplayType displayType)
        {
            switch (displayType)
            {
                case LineDisplayType.Line:
                    return "Lijn";
                case LineDisplayType.PointLine:
                    return "Lijn met punt";
                case LineDisplayType.SimpleArrow:
                    return "Eenvoudige pijl";
                case LineDisplayType.DoublePointLine:
                    return "Lijn met punt 2";
                case LineDisplayType.DoubleArrow:
                    return "Eenvoudige pijl 2";
                case LineDisplayType.StyledArrow:
                    return "Vorm gegeven pijl";
                case LineDisplayType.StyledArrow2:
                    return "Vorm gegevens pijl 2";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Same mixed style as Danish. It shares the Line, PointLine, SimpleArrow, DoublePointLine
        /// and StyledArrow2 results with that helper; the double arrow is "Dubbel pil" here against
        /// "Dobbelt pil" there.
        /// </summary>
        private static string getLineDisplayTypeSwedish(LineDisplayType displayType)
        {
            switch (displayType)
            {
                case LineDisplayType.Line:
                    return "Linie";
                case LineDisplayType.PointLine:
                    return "Linie med punkt";
                case LineDisplayType.SimpleArrow:
                    return "Simpel pil";
                case LineDisplayType.DoublePointLine:
                    return "Linie med 2 punkter";
                case LineDisplayType.DoubleArrow:
                    return "Dubbel pil";
                case LineDisplayType.StyledArrow:
                    return "Pil med stil";
                case LineDisplayType.StyledArrow2:
                    return "Pil med stil 2";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// DoublePointLine and DoubleArrow append " 2" to their single counterparts, e.g.
        /// DoubleArrow gives "Jednoduchá čára 2".
        /// </summary>
        private static string getLineDisplayTypeCzech(LineDisplayType displayType)
        {
            switch (displayType)
            {
                case LineDisplayType.Line:
                    return "Ćára";
                case LineDisplayType.PointLine:
                    return "Ćára s puntíkem";
                case LineDisplayType.SimpleArrow:
                    return "Jednoduchá čára";
                case LineDisplayType.DoublePointLine:
                    return "Ćára s puntíkem 2";
                case LineDisplayType.DoubleArrow:
                    return "Jednoduchá čára 2";
                case LineDisplayType.StyledArrow:
                    return "Stylizovaná čára";
                case LineDisplayType.StyledArrow2:
                    return "Stylizováná čára 2";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Mixed style like Danish and Swedish: "Linje med 2 punkter" and "Dobbel pil" for the
        /// double cases, and "Pil med stil 2" for StyledArrow2, which is the StyledArrow text plus
        /// the suffix.
        /// </summary>
        private static string getLineDisplayTypeNorwegian(LineDisplayType displayType)
        {
            switch (displayType)
            {
                case LineDisplayType.Line:
                    return "Linje";
                case LineDisplayType.PointLine:
                    return "Linje med punkt";
                case LineDisplayType.SimpleArrow:
                    return "Enkel pil";
                case LineDisplayType.DoublePointLine:
                    return "Linje med 2 punkter";
                case LineDisplayType.DoubleArrow:
                    return "Dobbel pil";
                case LineDisplayType.StyledArrow:
                    return "Pil med stil";
                case LineDisplayType.StyledArrow2:
                    return "Pil med stil 2";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Spells out both double cases in full rather than numbering them, so PointLine and
        /// DoublePointLine differ mid-phrase. StyledArrow2 is the only entry with the suffix.
        /// </summary>
        private static string getLineDisplayTypeVietnamese(LineDisplayType displayType)
        {
            switch (displayType)
            {
                case LineDisplayType.Line:
                    return "Đường thẳng";
                case LineDisplayType.PointLine:
                    return "Đường có chấm ở một đầu";
                case LineDisplayType.SimpleArrow:
                    return "Mũi tên đơn";
                case LineDisplayType.DoublePointLine:
                    return "Đường có chấm ở hai đầu";
                case LineDisplayType.DoubleArrow:
                    return "Mũi tên hai đầu";
                case LineDisplayType.StyledArrow:
                    return "Mũi tên cách điệu";
                case LineDisplayType.StyledArrow2:
                    return "Mũi tên cách điệu 2";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Same approach as Vietnamese: PointLine and DoublePointLine are separate phrases
        /// differing in how many ends carry a dot, DoubleArrow has its own wording, and only
        /// StyledArrow2 ends in " 2".
        /// </summary>
        private static string getLineDisplayTypeKorean(LineDisplayType displayType)
        {
            switch (displayType)
            {
                case LineDisplayType.Line:
                    return "직선";
                case LineDisplayType.PointLine:
                    return "한쪽 끝에 점이 있는 선";
                case LineDisplayType.SimpleArrow:
                    return "단일 화살표";
                case LineDisplayType.DoublePointLine:
                    return "양쪽 끝에 점이 있는 선";
                case LineDisplayType.DoubleArrow:
                    return "양방향 화살표";
                case LineDisplayType.StyledArrow:
                    return "장식 화살표";
                case LineDisplayType.StyledArrow2:
                    return "장식 화살표 2";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Suffix pattern with the French accents kept in the literals, e.g. StyledArrow2 returns
        /// "Flèche stylée 2".
        /// </summary>
        private static string getLineDisplayTypeFrench(LineDisplayType displayType)
        {
            switch (displayType)
            {
                case LineDisplayType.Line:
                    return "Ligne";
                case LineDisplayType.PointLine:
                    return "Ligne pointé";
                case LineDisplayType.SimpleArrow:
                    return "Flèche simple";
                case LineDisplayType.DoublePointLine:
                    return "Ligne pointé 2";
                case LineDisplayType.DoubleArrow:
                    return "Flèche simple 2";
                case LineDisplayType.StyledArrow:
                    return "Flèche stylée";
                case LineDisplayType.StyledArrow2:
                    return "Flèche stylée 2";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// The reference set the dispatcher falls back to for unlisted languages. A LineDisplayType
        /// member given a case here but not in a localized helper shows its English label only for
        /// languages without a helper of their own; languages that have a helper get its identifier
        /// from that helper's default.
        /// </summary>
        private static string getLineDisplayTypeEnglish(LineDisplayType displayType)
        {
            switch (displayType)
            {
                case LineDisplayType.Line:
                    return "Line";
                case LineDisplayType.PointLine:
                    return "Line with point";
                case LineDisplayType.SimpleArrow:
                    return "Simple arrow";
                case LineDisplayType.DoublePointLine:
                    return "Line with point 2";
                case LineDisplayType.DoubleArrow:
                    return "Simple arrow 2";
                case LineDisplayType.StyledArrow:
                    return "Styled arrow";
                case LineDisplayType.StyledArrow2:
                    return "Styled arrow 2";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Maps the four text display types handled here. BubbleWithoutPic has its own wording,
        /// while Bubble2 is the Bubble text plus " 2", i.e. "Globo 2".
        /// </summary>
        private static string getTextDisplayTypeSpanish(TextDisplayType displayType)
        {
            switch (displayType)
            {
                case TextDisplayType.Bubble:
                    return "Globo";
                case TextDisplayType.Bubble2:
                    return "Globo 2";
                case TextDisplayType.BubbleWithoutPic:
                    return "Globo sin cola";
                case TextDisplayType.Default:
                    return "Predeterminado";
                // As in the line helpers, an unlisted TextDisplayType member returns its
                // identifier, not the English label.
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Unlike Spanish, Bubble2 gets its own wording rather than a numbered copy of Bubble.
        /// getTextDisplayTypeChineseTrad holds the same four entries in traditional characters.
        /// </summary>
        private static string getTextDisplayTypeChinese(TextDisplayType displayType)
        {
            switch (displayType)
            {
                case TextDisplayType.Bubble:
                    return "带气泡图片";
                case TextDisplayType.Bubble2:
                    return "简单气泡";
                case TextDisplayType.BubbleWithoutPic:
                    return "无气泡图片";
                case TextDisplayType.Default:
                    return "默认";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Case-for-case traditional counterpart of the simplified helper, e.g. BubbleWithoutPic is
        /// "無氣泡圖片" here and "无气泡图片" there, and Default is "默認" against "默认".
        /// </summary>
        private static string getTextDisplayTypeChineseTrad(TextDisplayType displayType)
        {
            switch (displayType)
            {
                case TextDisplayType.Bubble:
                    return "帶氣泡圖片";
                case TextDisplayType.Bubble2:
                    return "簡單氣泡";
                case TextDisplayType.BubbleWithoutPic:
                    return "無氣泡圖片";
                case TextDisplayType.Default:
                    return "默認";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// German labels for the four types. Default maps to "Standard", the same word the Danish,
        /// Swedish and Norwegian helpers return for it.
        /// </summary>
        private static string getTextDisplayTypeGerman(TextDisplayType displayType)
        {
            switch (displayType)
            {
                case TextDisplayType.Bubble:
                    return "Sprechblase mit 3D-Effekt";
                case TextDisplayType.Bubble2:
                    return " Einfache Sprechblase";
                case TextDisplayType.BubbleWithoutPic:
                    return "Blase mit 3D-Effekt";
                case TextDisplayType.Default:
                    return "Standard";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Bubble and BubbleWithoutPic are worded as a pair, "Resimli baloncuk" and "Resimsiz
        /// baloncuk", while Bubble2 is worded separately.
        /// </summary>
        private static string getTextDisplayTypeTurkish(TextDisplayType displayType)
        {
            switch (displayType)
            {
                case TextDisplayType.Bubble:
                    return "Resimli baloncuk";
                case TextDisplayType.Bubble2:
                    return "Basit Baloncuk";
                case TextDisplayType.BubbleWithoutPic:
                    return "Resimsiz baloncuk";
                case TextDisplayType.Default:
                    return "Varsayılan";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Bubble and BubbleWithoutPic both start with the word "ბუშტი", which Bubble2 places last.
        /// Default returns "ნაგულისხმები".
        /// </summary>
        private static string getTextDisplayTypeGeorgian(TextDisplayType displayType)
        {
            switch (displayType)
            {
                case TextDisplayType.Bubble:
                    return "ბუშტი სურათთან";
                case TextDisplayType.Bubble2:
                    return "უბრალო ბუშტი";
                case TextDisplayType.BubbleWithoutPic:
                    return "ბუშტი სურათის გარეშე";
                case TextDisplayType.Default:
                    return "ნაგულისხმები";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Bubble and BubbleWithoutPic share the opening "Пузырь" and differ only in the phrase
        /// after it; Bubble2 is "Простой пузырь".
        /// </summary>
        private static string getTextDisplayTypeRussian(TextDisplayType displayType)
        {
            switch (displayType)
            {
                case TextDisplayType.Bubble:
                    return "Пузырь с картинкой";
                case TextDisplayType.Bubble2:
                    return "Простой пузырь";
                case TextDisplayType.BubbleWithoutPic:
                    return "Пузырь без картинки";
                case TextDisplayType.Default:
                    return "По умолчанию";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Matches Brazilian for Bubble and BubbleWithoutPic. Bubble2 differs only in letter case
        /// ("Bolha simples" here, "Bolha Simples" there), and Default is "Predefinição" here versus
        /// "Padrão".
        /// </summary>
        private static string getTextDisplayTypePortuguese(TextDisplayType displayType)
        {
            switch (displayType)
            {
                case TextDisplayType.Bubble:
                    return "Bolha com foto";
                case TextDisplayType.Bubble2:
                    return "Bolha simples";
                case TextDisplayType.BubbleWithoutPic:
                    return "Bolha sem foto";
                case TextDisplayType.Default:
                    return "Predefinição";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Separate from the Portuguese helper so each can change alone. Default returns "Padrão",
        /// and Bubble2 capitalizes its second word.
        /// </summary>
        private static string getTextDisplayTypeBrazilian(TextDisplayType displayType)
        {
            switch (displayType)
            {
                case TextDisplayType.Bubble:
                    return "Bolha com foto";
                case TextDisplayType.Bubble2:
                    return "Bolha Simples";
                case TextDisplayType.BubbleWithoutPic:
                    return "Bolha sem foto";
                case TextDisplayType.Default:
                    return "Padrão";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Each of the four types gets its own phrase, with no numbered variant; Default returns
        /// the katakana "デフォルト".
        /// </summary>
        private static string getTextDisplayTypeJapanese(TextDisplayType displayType)
        {
            switch (displayType)
            {
                case TextDisplayType.Bubble:
                    return "立体的な吹き出し";
                case TextDisplayType.Bubble2:
                    return "標準の吹き出し";
                case TextDisplayType.BubbleWithoutPic:
                    return "足のない吹き出し";
                case TextDisplayType.Default:
                    return "デフォルト";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Bubble and BubbleWithoutPic share the opening "فقاعة" and differ in the rest of the
        /// phrase; Default returns "افتراضي".
        /// </summary>
        private static string getTextDisplayTypeArabic(TextDisplayType displayType)
        {
            switch (displayType)
            {
                case TextDisplayType.Bubble:
                    return "فقاعة بالصورة";
                case TextDisplayType.Bubble2:
                    return "فقاعة بسيطة";
                case TextDisplayType.BubbleWithoutPic:
                    return "فقاعة بدون الصورة";
                case TextDisplayType.Default:
                    return "افتراضي";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Keeps the word "Bubble" in all three bubble labels and returns "Default" for Default,
        /// identical to the English helper's result for that member.
        /// </summary>
        private static string getTextDisplayTypeItalian(TextDisplayType displayType)
        {
            switch (displayType)
            {
                case TextDisplayType.Bubble:
                    return "Bubble con foto";
                case TextDisplayType.Bubble2:
                    return "Bubble semplice";
                case TextDisplayType.BubbleWithoutPic:
                    return "Bubble senza foto";
                case TextDisplayType.Default:
                    return "Default";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Bubble and BubbleWithoutPic share "Бульбашка" and differ in the phrase after it; Default
        /// is "Типово".
        /// </summary>
        private static string getTextDisplayTypeUkrainian(TextDisplayType displayType)
        {
            switch (displayType)
            {
                case TextDisplayType.Bubble:
                    return "Бульбашка з зображенням";
                case TextDisplayType.Bubble2:
                    return "Проста бульбашка";
                case TextDisplayType.BubbleWithoutPic:
                    return "Бульбашка без зображення";
                case TextDisplayType.Default:
                    return "Типово";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// All three bubble labels contain a form of "chmurka"; Default returns "Domyślne".
        /// </summary>
        private static string getTextDisplayTypePolish(TextDisplayType displayType)
        {
            switch (displayType)
            {
                case TextDisplayType.Bubble:
                    return "Chmurka z obrazem";
                case TextDisplayType.Bubble2:
                    return "Prosta chmurka";
                case TextDisplayType.BubbleWithoutPic:
                    return "Chmurka bez obrazu";
                case TextDisplayType.Default:
                    return "Domyślne";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Bubble and BubbleWithoutPic differ only in the middle word ("med" versus "uden");
        /// Default is "Standard".
        /// </summary>
        private static string getTextDisplayTypeDanish(TextDisplayType displayType)
        {
            switch (displayType)
            {
                case TextDisplayType.Bubble:
                    return "Bobbel med hale";
                case TextDisplayType.Bubble2:
                    return "Simpel bobbel";
                case TextDisplayType.BubbleWithoutPic:
                    return "Bobbel uden hale";
                case TextDisplayType.Default:
                    return "Standard";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Bubble and BubbleWithoutPic both start with "Buborék", and Bubble2 ends with it; Default
        /// returns "Alapértelmezett".
        /// </summary>
        private static string getTextDisplayTypeHungarian(TextDisplayType displayType)
        {
            switch (displayType)
            {
                case TextDisplayType.Bubble:
                    return "Buborék képpel";
                case TextDisplayType.Bubble2:
                    return "Egyszerű buborék";
                case TextDisplayType.BubbleWithoutPic:
                    return "Buborék kép nélkül";
                case TextDisplayType.Default:
                    return "Alapértelmezett";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Keeps the English "pic" inside "Koepel met pic" and "Koepel zonder pic"; Default is
        /// "Standaard".
        /// </summary>
        private static string getTextDisplayTypeDutch(TextDisplayType displayType)
        {
            switch (displayType)
            {
                case TextDisplayType.Bubble:
                    return "Koepel met pic";
                case TextDisplayType.Bubble2:
                    return "Eenvoudige koepel";
                case TextDisplayType.BubbleWithoutPic:
                    return "Koepel zonder pic";
                case TextDisplayType.Default:
                    return "Standaard";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Shares "Standard" for Default with German, Danish and Norwegian; the bubble pair is
        /// "Bubbla med bild" and "Bubbla utan bild".
        /// </summary>
        private static string getTextDisplayTypeSwedish(TextDisplayType displayType)
        {
            switch (displayType)
            {
                case TextDisplayType.Bubble:
                    return "Bubbla med bild";
                case TextDisplayType.Bubble2:
                    return "Simpel bubbla";
                case TextDisplayType.BubbleWithoutPic:
                    return "Bubbla utan bild";
                case TextDisplayType.Default:
                    return "Standard";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Returns "Výchozí" for Default. Bubble and BubbleWithoutPic share the first word
        /// "Bublina" and differ only after it.
        /// </summary>
        private static string getTextDisplayTypeCzech(TextDisplayType displayType)
        {
            switch (displayType)
            {
                case TextDisplayType.Bubble:
                    return "Bublina s obrázkem";
                case TextDisplayType.Bubble2:
                    return "Jednoduchá bublina";
                case TextDisplayType.BubbleWithoutPic:
                    return "Bublina bez obrázku";
                case TextDisplayType.Default:
                    return "Výchozí";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Uses "Bobble" as the stem in all three bubble labels and "Standard" for Default.
        /// </summary>
        private static string getTextDisplayTypeNorwegian(TextDisplayType displayType)
        {
            switch (displayType)
            {
                case TextDisplayType.Bubble:
                    return "Bobble med bilde";
                case TextDisplayType.Bubble2:
                    return "Enkel bobble";
                case TextDisplayType.BubbleWithoutPic:
                    return "Bobble uten bilde";
                case TextDisplayType.Default:
                    return "Standard";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Bubble and Bubble2 both begin "Bong bóng thoại", while BubbleWithoutPic begins only
        /// "Bong bóng"; Default returns "Mặc định".
        /// </summary>
        private static string getTextDisplayTypeVietnamese(TextDisplayType displayType)
        {
            switch (displayType)
            {
                case TextDisplayType.Bubble:
                    return "Bong bóng thoại có đuôi";
                case TextDisplayType.Bubble2:
                    return "Bong bóng thoại đơn giản";
                case TextDisplayType.BubbleWithoutPic:
                    return "Bong bóng không đuôi";
                case TextDisplayType.Default:
                    return "Mặc định";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// All three bubble labels end in "말풍선"; Default returns "기본값", the value traced in
        /// GetTextDisplayType's example.
        /// </summary>
        private static string getTextDisplayTypeKorean(TextDisplayType displayType)
        {
            switch (displayType)
            {
                case TextDisplayType.Bubble:
                    return "꼬리 있는 말풍선";
                case TextDisplayType.Bubble2:
                    return "기본 말풍선";
                case TextDisplayType.BubbleWithoutPic:
                    return "꼬리 없는 말풍선";
                case TextDisplayType.Default:
                    return "기본값";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Mirrors the English wording, keeping "pic" in "Bulle avec pic" and "Bulle sans pic";
        /// Default returns "Défaut".
        /// </summary>
        private static string getTextDisplayTypeFrench(TextDisplayType displayType)
        {
            switch (displayType)
            {
                case TextDisplayType.Bubble:
                    return "Bulle avec pic";
                case TextDisplayType.Bubble2:
                    return "Bulle simple";
                case TextDisplayType.BubbleWithoutPic:
                    return "Bulle sans pic";
                case TextDisplayType.Default:
                    return "Défaut";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Fallback set for unlisted languages. Bubble2 is worded "Simple Bubble" rather than
        /// "Bubble 2", so the enum's numbered naming is not reflected in the label.
        /// </summary>
        private static string getTextDisplayTypeEnglish(TextDisplayType displayType)
        {
            switch (displayType)
            {
                case TextDisplayType.Bubble:
                    return "Bubble with pic";
                case TextDisplayType.Bubble2:
                    return "Simple Bubble";
                case TextDisplayType.BubbleWithoutPic:
                    return "Bubble without pic";
                case TextDisplayType.Default:
                    return "Default";
                default:
                    return displayType.ToString();
            }
        }

        /// <summary>
        /// Label text for rotation in the current language, recomputed from lang on every get. The
        /// endings vary: some end in ":", the Chinese forms use the full-width "：", French has a
        /// space before the colon, and Italian, Polish, Danish, Dutch, Swedish, Czech, Norwegian
        /// and Japanese end with no colon.
        /// </summary>
        public static string Rotation
        {
            get
            {
                // Most entries put an ampersand before one letter, and callers receive it as part
                // of the string. The Chinese, Traditional Chinese and Japanese entries have none,
                // and Vietnamese and Korean add "(&T)" after the word instead.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Ro&tación:";
                    case Languages.Chinese:
                        return "旋转：";
                    case Languages.ChineseTrad:
                        return "旋轉：";
                    case Languages.German:
                        return "Dre&hung:";
                    case Languages.Turkish:
                        return "Dön&dürme:";
                    case Languages.Georgian:
                        return "&ბრუნვა:";
                    case Languages.Russian:
                        return "По&вернуть:";
                    case Languages.Portuguese:
                        return "Ro&tação:";
                    case Languages.Brazilian:
                        return "Ro&tação:";
                    case Languages.Japanese:
                        return "右に回転";
                    case Languages.Arabic:
                        return "دو&ران:";
                    case Languages.Italian:
                        return "Ro&tazione";
                    case Languages.Ukrainian:
                        return "&Оберт:";
                    case Languages.Polish:
                        return "&Rotacja";
                    case Languages.Danish:
                        return "Ro&tation";
                    case Languages.Hungarian:
                        return "&Forgatás:";
                    case Languages.Dutch:
                        return "&Draairichting";
                    case Languages.Swedish:
                        return "Ro&tation";
                    case Languages.Czech:
                        return "Ro&tace";
                    case Languages.Norwegian:
                        return "Ro&tasjon";
                    case Languages.Vietnamese:
                        return "Xoay (&T):";
                    case Languages.Korean:
                        return "회전(&T):";
                    case Languages.French:
                        return "Ro&tation :";
                    // Unlisted languages get "Ro&tation:", the English form with the ampersand
                    // before the t.
                    default:
                        return "Ro&tation:";
                }

            }
        }
    }
}
