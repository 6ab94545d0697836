/*
 * Turns a pair of languages into a display string through two nested switch statements over the
 * Languages enumeration. The value of lang picks a table whose entries are written in one
 * language, and the language argument picks the entry inside that table. Every branch ends by
 * returning a string literal, so the method never returns null and never throws, even for an enum
 * value that no case names. Any lang value that no outer case names falls to an English table. The
 * Portuguese and Brazilian interface languages share one table. Supporting a new language means
 * adding an outer case and an arm in every inner switch.
 */
namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Provides resources for multi-language support in the Screenpresso application.
    /// </summary>
    public static partial class Resources2
    {
        /// <summary>
        /// Gets the name of the language, written in the current interface language.
        /// </summary>
        /// <param name="language">The language to get the name for.</param>
        /// <returns>The name of the language.</returns>
        public static string GetLanguageName(Languages language)
        {
            // The outer switch reads lang, not the parameter. lang is not declared in this method,
            // so its value at the moment of the call decides which table is used. Two calls with
            // the same argument can therefore return different strings if lang changes between
            // them. Each outer case body is an inner switch in which every arm returns. That is
            // why no outer case needs a break: C# rejects a case section whose end is reachable,
            // so an inner arm added without a return would stop the file from compiling.
            switch (lang)
            {
                // This is the French interface table. For example, with lang equal to
                // Languages.French, GetLanguageName(Languages.Dutch) enters this case, reaches the
                // Dutch arm below and returns "Néerlandais". A value that has no arm in this block
                // returns "Anglais" from the default.
                case Languages.French:
                    // From here on, only the language parameter matters. Arms are matched by
                    // constant value, so their order does not change the result, and a duplicate
                    // case label would not compile. Keeping the same order as in the other tables
                    // lets a maintainer compare the tables line by line.
                    switch (language)
                    {
                        // When language equals lang, the result is the language's name in itself,
                        // here "Français". Every table has such an arm for its own language,
                        // except the fallback table at the end, whose own-language string comes
                        // from its inner default.
                        case Languages.French:
                            return "Français";
                        case Languages.Spanish:
                            return "Espagnol";
                        case Languages.Chinese:
                            return "Chinois Simplifié";
                        case Languages.ChineseTrad:
                            return "Chinois Traditionel";
                        case Languages.German:
                            return "Allemand";
                        case Languages.Turkish:
                            return "Turque";
                        case Languages.Georgian:
                            return "Georgien";
                        case Languages.Russian:
                            return "Russe";
                        case Languages.Portuguese:
                            return "Portugais";
                        case Languages.Brazilian:
                            return "Brésilien";
                        case Languages.Japanese:
                            return "Japonais";
                        case Languages.Arabic:
                            return "Arabe";
                        case Languages.Italian:
                            return "Italien";
                        case Languages.Ukrainian:
                            return "Ukrainien";
                        case Languages.Polish:
                            return "Polonais";
                        case Languages.Danish:
                            return "Danois";
                        case Languages.Hungarian:
                            return "Hongrois";
                        case Languages.Dutch:
                            return "Néerlandais";
                        case Languages.Swedish:
                            return "Suédois";
                        case Languages.Czech:
                            return "Tchèque";
                        case Languages.Norwegian:
                            return "Norvégien";
                        case Languages.Vietnamese:
                            return "Vietnamien";
                        case Languages.Korean:
                            return "Coréen";
                        // This default takes every argument with no arm above. That includes any
                        // integer cast to Languages that names no member, and any member added to
                        // Languages without an arm here. With a French interface it returns
                        // "Anglais".
                        default:
                            return "Anglais";
                    }
                // This is the Spanish interface table. For example,
                // GetLanguageName(Languages.German) with lang equal to Languages.Spanish returns
                // "Alemán", and GetLanguageName(Languages.Korean) returns "Coreano". A value with
                // no arm here returns "Inglés" from the default.
                case Languages.Spanish:
                    switch (language)
                    {
                        case Languages.French:
                            return "Francés";
                        case Languages.Spanish:
                            return "Español";
                        // The two Chinese entries in this table are the short forms "Chino Simpl"
                        // and "Chino Trad". The French, Portuguese, Italian and English tables
                        // spell out the full words instead, so strings in this table can be
                        // shorter than the same entries in those tables.
                        case Languages.Chinese:
                            return "Chino Simpl";
                        case Languages.ChineseTrad:
                            return "Chino Trad";
                        case Languages.German:
                            return "Alemán";
                        case Languages.Turkish:
                            return "Turco";
                        case Languages.Georgian:
                            return "Georgiano";
                        case Languages.Russian:
                            return "Ruso";
                        case Languages.Portuguese:
                            return "Portugués";
                        case Languages.Brazilian:
                            return "Brasileño";
                        case Languages.Japanese:
                            return "Japonés";
                        case Languages.Arabic:
                            return "Árabe";
                        case Languages.Italian:
                            return "Italiano";
                        case Languages.Ukrainian:
                            return "Ucraniano";
                        case Languages.Polish:
                            return "Polaco";
                        case Languages.Danish:
                            return "Danés";
                        case Languages.Hungarian:
                            return "Húngaro";
                        case Languages.Dutch:
                            return "Holandés";
                        case Languages.Swedish:
                            return "Sueco";
                        case Languages.Czech:
                            return "Checo";
                        case Languages.Norwegian:
                            return "Noruego";
                        case Languages.Vietnamese:
                            return "Vietnamita";
                        case Languages.Korean:
                            return "Coreano";
                        // The default arm covers every argument without a case in this block,
                        // including out-of-range enum values, and returns "Inglés". As in every
                        // other table, no input leads to an exception.
                        default:
                            return "Inglés";
                    }
                // This is the Simplified Chinese interface table. For example,
                // GetLanguageName(Languages.German) with lang equal to Languages.Chinese returns
                // "德语". The two Chinese arms return each script's name for itself: "简体中文" for
                // Chinese and "繁體中文" for ChineseTrad, the second written in traditional
                // characters.
                case Languages.Chinese:
                    switch (language)
                    {
                        case Languages.French:
                            return "法国的";
                        case Languages.Spanish:
                            return "西班牙语";
                        // These two arms return exactly the same literals as the matching arms in
                        // the ChineseTrad table below. With either Chinese interface, the Chinese
                        // and ChineseTrad entries therefore read "简体中文" and "繁體中文".
                        case Languages.Chinese:
                            return "简体中文";
                        case Languages.ChineseTrad:
                            return "繁體中文";
                        case Languages.German:
                            return "德语";
                        case Languages.Turkish:
                            return "土耳其";
                        case Languages.Georgian:
                            return "格鲁吉亚";
                        case Languages.Russian:
                            return "俄";
                        case Languages.Portuguese:
                            return "葡萄牙";
                        case Languages.Brazilian:
                            return "巴西人";
                        case Languages.Japanese:
                            return "日本";
                        case Languages.Arabic:
                            return "阿拉伯语";
                        case Languages.Italian:
                            return "意大利的";
                        case Languages.Ukrainian:
                            return "乌克兰";
                        case Languages.Polish:
                            return "波兰";
                        case Languages.Danish:
                            return "丹麦";
                        case Languages.Hungarian:
                            return "匈牙利";
                        case Languages.Dutch:
                            return "荷兰人";
                        case Languages.Swedish:
                            return "瑞典";
                        case Languages.Czech:
                            return "捷克";
                        case Languages.Norwegian:
                            return "挪威";
                        case Languages.Vietnamese:
                            return "越南语";
                        case Languages.Korean:
                            return "韩语";
                        // Any argument without a case above gets "英语" here. The ChineseTrad table
                        // returns "英語" for the same situation, so the two Chinese interfaces
                        // differ in the fallback string as well.
                        default:
                            return "英语";
                    }
                // This is the Traditional Chinese interface table. Its entries are mostly the
                // traditional-character forms of the Simplified table's entries. For example,
                // Languages.German gives "德語" here but "德语" under Languages.Chinese, and
                // Languages.Ukrainian gives "烏克蘭" here but "乌克兰" there.
                case Languages.ChineseTrad:
                    // Several arms in this block return the same literal as the Simplified table,
                    // such as "土耳其" for Turkish, "日本" for Japanese and "匈牙利" for Hungarian.
                    // Editing one table does not change the other, because each arm holds its own
                    // literal.
                    switch (language)
                    {
                        case Languages.French:
                            return "法國的";
                        case Languages.Spanish:
                            return "西班牙語";
                        case Languages.Chinese:
                            return "简体中文";
                        case Languages.ChineseTrad:
                            return "繁體中文";
                        case Languages.German:
                            return "德語";
                        case Languages.Turkish:
                            return "土耳其";
                        case Languages.Georgian:
                            return "格魯吉亞";
                        case Languages.Russian:
                            return "俄";
                        case Languages.Portuguese:
                            return "葡萄牙";
                        case Languages.Brazilian:
                            return "巴西人";
                        case Languages.Japanese:
                            return "日本";
                        case Languages.Arabic:
                            return "阿拉伯語";
                        case Languages.Italian:
                            return "意大利的";
                        case Languages.Ukrainian:
                            return "烏克蘭";
                        case Languages.Polish:
                            return "波蘭";
                        case Languages.Danish:
                            return "丹麥";
                        case Languages.Hungarian:
                            return "匈牙利";
                        case Languages.Dutch:
                            return "荷蘭人";
                        case Languages.Swedish:
                            return "瑞典";
                        case Languages.Czech:
                            return "捷克";
                        case Languages.Norwegian:
                            return "挪威";
                        case Languages.Vietnamese:
                            return "越南語";
                        case Languages.Korean:
                            return "韓語";
                        default:
                            return "英語";
                    }
                // This is the German interface table. For example, with lang equal to
                // Languages.German, GetLanguageName(Languages.ChineseTrad) returns "Chinesisch
                // traditionell" and GetLanguageName(Languages.Dutch) returns "Niederländisch". A
                // value with no arm here returns "Englisch".
                case Languages.German:
                    switch (language)
                    {
                        case Languages.French:
                            return "Französisch";
                        case Languages.Spanish:
                            return "Spanisch";
                        // Here the Chinese arm returns the bare "Chinesisch" with no word for
                        // simplified. Only the traditional variant carries a qualifier in this
                        // table.
                        case Languages.Chinese:
                            return "Chinesisch";
                        case Languages.ChineseTrad:
                            return "Chinesisch traditionell";
                        case Languages.German:
                            return "Deutsch";
                        case Languages.Turkish:
                            return "Türkisch";
                        case Languages.Georgian:
                            return "Georgisch";
                        case Languages.Russian:
                            return "Russisch";
                        case Languages.Portuguese:
                            return "Portugiesisch";
                        case Languages.Brazilian:
                            return "Brasilianisch";
                        case Languages.Japanese:
                            return "Japanisch";
                        case Languages.Arabic:
                            return "Arabisch";
                        case Languages.Italian:
                            return "Italienisch";
                        case Languages.Ukrainian:
                            return "Ukrainisch";
                        case Languages.Polish:
                            return "Polnisch";
                        case Languages.Danish:
                            return "Dänisch";
                        case Languages.Hungarian:
                            return "Ungarisch";
                        case Languages.Dutch:
                            return "Niederländisch";
                        case Languages.Swedish:
                            return "Schwedisch";
                        case Languages.Czech:
                            return "Tschechisch";
                        case Languages.Norwegian:
                            return "Norwegisch";
                        case Languages.Vietnamese:
                            return "Vietnamesisch";
                        case Languages.Korean:
                            return "Koreanisch";
                        default:
                            return "Englisch";
                    }
                // This is the Turkish interface table. For example,
                // GetLanguageName(Languages.Brazilian) with lang equal to Languages.Turkish
                // returns the two-word "Brezilya Portekizcesi", and Languages.Korean returns
                // "Korece". A value with no arm returns "İngilizce", which starts with the dotted
                // capital İ.
                case Languages.Turkish:
                    switch (language)
                    {
                        case Languages.French:
                            return "Fransızca";
                        case Languages.Spanish:
                            // Several literals in this table start with the Turkish dotted capital
                            // İ (U+0130) rather than ASCII I. These include "İspanyolca",
                            // "İtalyanca", "İsveççe" and the default "İngilizce". Code that
                            // compares these results with ASCII text, or that changes their case
                            // with a culture other than Turkish, will not treat that letter as a
                            // plain I.
                            return "İspanyolca";
                        case Languages.Chinese:
                            return "Çince";
                        case Languages.ChineseTrad:
                            return "Çince Geleneksel";
                        case Languages.German:
                            return "Almanca";
                        case Languages.Turkish:
                            return "Türkçe";
                        case Languages.Georgian:
                            return "Gürcüce";
                        case Languages.Russian:
                            return "Rusça";
                        case Languages.Portuguese:
                            return "Portekizce";
                        case Languages.Brazilian:
                            return "Brezilya Portekizcesi";
                        case Languages.Japanese:
                            return "Japonca";
                        case Languages.Arabic:
                            return "Arapça";
                        case Languages.Italian:
                            return "İtalyanca";
                        case Languages.Ukrainian:
                            return "Ukraynaca";
                        case Languages.Polish:
                            return "Lehçe";
                        case Languages.Danish:
                            return "Danca";
                        case Languages.Hungarian:
                            return "Macarca";
                        case Languages.Dutch:
                            return "Hollanda";
                        case Languages.Swedish:
                            return "İsveççe";
                        case Languages.Czech:
                            return "Çek";
                        case Languages.Norwegian:
                            return "Norveççe";
                        case Languages.Vietnamese:
                            return "Vietnamca";
                        case Languages.Korean:
                            return "Korece";
                        default:
                            return "İngilizce";
                    }
                // This is the Georgian interface table. All of its strings are in Georgian script.
                // For example, with lang equal to Languages.Georgian,
                // GetLanguageName(Languages.Georgian) returns "ქართული" and
                // GetLanguageName(Languages.German) returns "გერმანული". Any value without an arm
                // returns "ინგლისური" from the default.
                case Languages.Georgian:
                    // In this table the ChineseTrad arm returns "ტაივანური", a single word that
                    // does not contain the Chinese arm's "ჩინური". Code that looks for a shared
                    // word between the two Chinese entries would find none here.
                    switch (language)
                    {
                        case Languages.French:
                            return "ფრანგული";
                        case Languages.Spanish:
                            return "ესპანური";
                        case Languages.Chinese:
                            return "ჩინური";
                        case Languages.ChineseTrad:
                            return "ტაივანური";
                        case Languages.German:
                            return "გერმანული";
                        case Languages.Turkish:
                            return "თურქული";
                        case Languages.Georgian:
                            return "ქართული";
                        case Languages.Russian:
                            return "რუსული";
                        case Languages.Portuguese:
                            return "პორტუგალიური";
                        case Languages.Brazilian:
                            return "ბრაზილიური";
                        case Languages.Japanese:
                            return "იაპონური";
                        case Languages.Arabic:
                            return "არაბული";
                        case Languages.Italian:
                            return "იტალიური";
                        case Languages.Ukrainian:
                            return "უკრაინული";
                        case Languages.Polish:
                            return "პოლონური";
                        case Languages.Danish:
                            return "დანიური";
                        case Languages.Hungarian:
                            return "უნგრული";
                        case Languages.Dutch:
                            return "ჰოლანდიური";
                        case Languages.Swedish:
                            return "შვედური";
                        case Languages.Czech:
                            return "ჩეხური";
                        case Languages.Norwegian:
                            return "ნორვეგიული";
                        case Languages.Vietnamese:
                            return "ვიეტნამური";
                        case Languages.Korean:
                            return "კორეული";
                        default:
                            return "ინგლისური";
                    }
                // This is the Russian interface table. For example, with lang equal to
                // Languages.Russian, GetLanguageName(Languages.Ukrainian) returns "Украинский".
                // Most entries are a single adjective, but the Norwegian arm returns the two words
                // "Норвежский язык", so strings in this table do not all have the same shape. A
                // value with no arm returns "Английский".
                case Languages.Russian:
                    switch (language)
                    {
                        case Languages.French:
                            return "Французский";
                        case Languages.Spanish:
                            return "Испанский";
                        case Languages.Chinese:
                            return "Китайский";
                        // As in the Georgian table, the ChineseTrad entry here, "Тайвань", does
                        // not share a word with the Chinese entry "Китайский". The two Chinese
                        // arms are independent literals, not derived from one another.
                        case Languages.ChineseTrad:
                            return "Тайвань";
                        case Languages.German:
                            return "Немецкий";
                        case Languages.Turkish:
                            return "Турецкий";
                        case Languages.Georgian:
                            return "Грузинский";
                        case Languages.Russian:
                            return "Русский";
                        case Languages.Portuguese:
                            return "Португальский";
                        case Languages.Brazilian:
                            return "Бразильский";
                        case Languages.Japanese:
                            return "Японский";
                        case Languages.Arabic:
                            return "Арабский";
                        case Languages.Italian:
                            return "Итальянский";
                        case Languages.Ukrainian:
                            return "Украинский";
                        case Languages.Polish:
                            return "Польский";
                        case Languages.Danish:
                            return "Датский";
                        case Languages.Hungarian:
                            return "Венгерский";
                        case Languages.Dutch:
                            return "Голландский";
                        case Languages.Swedish:
                            return "Шведский";
                        case Languages.Czech:
                            return "Чешский";
                        case Languages.Norwegian:
                            return "Норвежский язык";
                        case Languages.Vietnamese:
                            return "Вьетнамский";
                        case Languages.Korean:
                            return "Корейский";
                        default:
                            return "Английский";
                    }
                // Two stacked labels lead into one body, so lang equal to Languages.Portuguese or
                // to Languages.Brazilian produces identical results. For example,
                // GetLanguageName(Languages.German) returns "Alemão" in both cases. Giving the
                // Brazilian interface its own table would mean splitting these labels and copying
                // the whole inner switch.
                case Languages.Portuguese:
                case Languages.Brazilian:
                    switch (language)
                    {
                        case Languages.French:
                            return "Francês";
                        case Languages.Spanish:
                            return "Espanhol";
                        case Languages.Chinese:
                            return "Chinês Simplificado";
                        case Languages.ChineseTrad:
                            return "Chinês Tradicional";
                        case Languages.German:
                            return "Alemão";
                        case Languages.Turkish:
                            return "Turco";
                        case Languages.Georgian:
                            return "Georgiano";
                        case Languages.Russian:
                            return "Russo";
                        // In the shared table the two Portuguese variants stay distinct.
                        // Languages.Portuguese returns "Português Europeu" and Languages.Brazilian
                        // returns "Português do Brasil", so users of either interface see both
                        // entries told apart by the same pair of strings.
                        case Languages.Portuguese:
                            return "Português Europeu";
                        case Languages.Brazilian:
                            return "Português do Brasil";
                        case Languages.Japanese:
                            return "Japonês";
                        case Languages.Arabic:
                            return "Árabe";
                        case Languages.Italian:
                            return "Italiano";
                        case Languages.Ukrainian:
                            return "Ucraniano";
                        case Languages.Polish:
                            return "Polonês";
                        case Languages.Danish:
                            return "Dinamarquês";
                        case Languages.Hungarian:
                            return "Húngaro";
                        case Languages.Dutch:
                            return "Holandês";
                        case Languages.Swedish:
                            return "Sueco";
                        case Languages.Czech:
                            return "Checo";
                        case Languages.Norwegian:
                            return "Norueguês";
                        case Languages.Vietnamese:
                            return "Vietnamita";
                        case Languages.Korean:
                            return "Coreano";
                        // Any argument without a case above returns "Inglês" here, whether lang is
                        // Portuguese or Brazilian, because both labels share this body.
                        default:
                            return "Inglês";
                    }
                // This is the Japanese interface table. For example, with lang equal to
                // Languages.Japanese, GetLanguageName(Languages.Korean) returns "韓国語" and
                // GetLanguageName(Languages.Brazilian) returns "ブラジル語". The two Chinese arms share
                // the stem "中国語" and differ only in the parenthesised "簡体" or "繁体".
                case Languages.Japanese:
                    switch (language)
                    {
                        case Languages.French:
                            return "フランス語";
                        case Languages.Spanish:
                            return "スペイン語";
                        case Languages.Chinese:
                            // The Chinese arms and the default in this block use full-width
                            // parentheses "（" and "）", not ASCII ones. A search or split on "("
                            // will not match these results.
                            return "中国語（簡体）";
                        case Languages.ChineseTrad:
                            return "中国語（繁体）";
                        case Languages.German:
                            return "ドイツ語";
                        case Languages.Turkish:
                            return "トルコ語";
                        case Languages.Georgian:
                            return "グルジア語";
                        case Languages.Russian:
                            return "ロシア語";
                        case Languages.Portuguese:
                            return "ポルトガル語";
                        case Languages.Brazilian:
                            return "ブラジル語";
                        case Languages.Japanese:
                            return "日本語";
                        case Languages.Arabic:
                            return "アラビア語";
                        case Languages.Italian:
                            return "イタリア語";
                        case Languages.Ukrainian:
                            return "ウクライナ語";
                        case Languages.Polish:
                            return "ポーランド語";
                        case Languages.Danish:
                            return "デンマーク語";
                        case Languages.Hungarian:
                            return "ハンガリー語";
                        case Languages.Dutch:
                            return "オランダ語";
                        case Languages.Swedish:
                            return "スウェーデン語";
                        case Languages.Czech:
                            return "チェコ語";
                        case Languages.Norwegian:
                            return "ノルウェー語";
                        case Languages.Vietnamese:
                            return "ベトナム語";
                        case Languages.Korean:
                            return "韓国語";
                        // This default is the only one in the method that adds the English word to
                        // the translated name, returning "英語（English）". It shares the full-width
                        // parentheses used by the Chinese entries above.
                        default:
                            return "英語（English）";
                    }
                // This is the Arabic interface table. Its literals are Arabic script stored in
                // logical order like any C# string, so indexing and Length follow reading order,
                // not on-screen position. For example, with lang equal to Languages.Arabic,
                // GetLanguageName(Languages.Arabic) returns "العربية".
                case Languages.Arabic:
                    switch (language)
                    {
                        case Languages.French:
                            return "الفرنسية";
                        case Languages.Spanish:
                            return "الاسبانية";
                        case Languages.Chinese:
                            return "الصينية";
                        case Languages.ChineseTrad:
                            return "الصينية التقليدية";
                        case Languages.German:
                            return "الالمانية";
                        case Languages.Turkish:
                            return "التركية";
                        case Languages.Georgian:
                            return "الجورجية";
                        case Languages.Russian:
                            return "الروسية";
                        case Languages.Portuguese:
                            return "البرتغالية";
                        case Languages.Brazilian:
                            return "البرازيلية";
                        case Languages.Japanese:
                            return "اليابانية";
                        case Languages.Arabic:
                            return "العربية";
                        case Languages.Italian:
                            return "الايطالية";
                        case Languages.Ukrainian:
                            return "الاوكراني";
                        case Languages.Polish:
                            return "البولندية";
                        case Languages.Danish:
                            return "الدنمركية";
                        case Languages.Hungarian:
                            return "المجرية";
                        case Languages.Dutch:
                            return "الهولندية";
                        // The Swedish arm returns "اللغة السويدية", a two-word phrase, while the
                        // neighbouring arms return one word. The Czech arm "تشيكي" is the only
                        // entry in this table without the leading "ال". Text lengths in this table
                        // therefore vary by more than the language names alone suggest.
                        case Languages.Swedish:
                            return "اللغة السويدية";
                        case Languages.Czech:
                            return "تشيكي";
                        case Languages.Norwegian:
                            return "النرويجية";
                        case Languages.Vietnamese:
                            return "الفيتنامية";
                        case Languages.Korean:
                            return "الكورية";
                        default:
                            return "الانكليزية";
                    }
                // This is the Italian interface table. For example, with lang equal to
                // Languages.Italian, GetLanguageName(Languages.Chinese) returns "Cinese
                // Semplificato". Languages.Brazilian returns "Portoghese (Brasile)" with ASCII
                // parentheses, and an argument with no arm returns "Inglese".
                case Languages.Italian:
                    switch (language)
                    {
                        case Languages.French:
                            return "Francese";
                        case Languages.Spanish:
                            return "Spagnolo";
                        case Languages.Chinese:
                            return "Cinese Semplificato";
                        case Languages.ChineseTrad:
                            return "Cinese Tradizionale";
                        case Languages.German:
                            return "Tedesco";
                        case Languages.Turkish:
                            return "Turco";
                        case Languages.Georgian:
                            return "Georgiano";
                        case Languages.Russian:
                            return "Russo";
                        case Languages.Portuguese:
                            return "Portoghese";
                        // The Brazilian entry here is the Portuguese name with a country
                        // qualifier. The Polish, Vietnamese and Korean tables build it the same
                        // way, while the German, Danish and Dutch tables use a single adjective
                        // for Brazilian.
                        case Languages.Brazilian:
                            return "Portoghese (Brasile)";
                        case Languages.Japanese:
                            return "Giapponese";
                        case Languages.Arabic:
                            return "Arabo";
                        case Languages.Italian:
                            return "Italiano";
                        case Languages.Ukrainian:
                            return "Ucraino";
                        case Languages.Polish:
                            return "Polacco";
                        case Languages.Danish:
                            return "Danese";
                        case Languages.Hungarian:
                            return "Ungherese";
                        case Languages.Dutch:
                            return "Olandese";
                        case Languages.Swedish:
                            return "Svedese";
                        case Languages.Czech:
                            return "Ceco";
                        case Languages.Norwegian:
                            return "Norvegese";
                        case Languages.Vietnamese:
                            return "Vietnamita";
                        case Languages.Korean:
                            return "Coreano";
                        default:
                            return "Inglese";
                    }
                // This is the Ukrainian interface table. For example, with lang equal to
                // Languages.Ukrainian, GetLanguageName(Languages.Polish) returns "Польська", and
                // the two Chinese arms return "Китайська (спрощена)" and "Китайська (традиційна)".
                // Any argument without a case returns "Англійська".
                case Languages.Ukrainian:
                    switch (language)
                    {
                        case Languages.French:
                            return "Французька";
                        case Languages.Spanish:
                            return "Іспанська";
                        case Languages.Chinese:
                            return "Китайська (спрощена)";
                        case Languages.ChineseTrad:
                            return "Китайська (традиційна)";
                        case Languages.German:
                            return "Німецька";
                        case Languages.Turkish:
                            return "Турецька";
                        case Languages.Georgian:
                            return "Грузинська";
                        case Languages.Russian:
                            return "Російська";
                        case Languages.Portuguese:
                            return "Португальська";
                        case Languages.Brazilian:
                            return "Бразильська";
                        case Languages.Japanese:
                            return "Японська";
                        case Languages.Arabic:
                            return "Арабська";
                        case Languages.Italian:
                            return "Італійська";
                        case Languages.Ukrainian:
                            return "Українська";
                        case Languages.Polish:
                            return "Польська";
                        case Languages.Danish:
                            return "Данська";
                        case Languages.Hungarian:
                            return "Угорська";
                        case Languages.Dutch:
                            return "Голландська";
                        case Languages.Swedish:
                            return "Шведський";
                        case Languages.Czech:
                            return "Чеська";
                        case Languages.Norwegian:
                            return "Hорвезька";
                        case Languages.Vietnamese:
                            // The Vietnamese entry "В’єтнамська" contains the typographic
                            // apostrophe U+2019, not the ASCII one. A comparison against text
                            // typed with ' will not match this result.
                            return "В’єтнамська";
                        case Languages.Korean:
                            return "Корейська";
                        default:
                            return "Англійська";
                    }
                // This is the Polish interface table. For example, with lang equal to
                // Languages.Polish, GetLanguageName(Languages.Italian) returns "Włoski".
                // Languages.Brazilian returns "Portugalski (Brazylia)", using ASCII parentheses
                // like the Italian table.
                case Languages.Polish:
                    switch (language)
                    {
                        case Languages.French:
                            return "Francuski";
                        case Languages.Spanish:
                            return "Hiszpański";
                        case Languages.Chinese:
                            return "Chiński";
                        case Languages.ChineseTrad:
                            return "Chiński Tradycyjny";
                        case Languages.German:
                            return "Niemiecki";
                        case Languages.Turkish:
                            return "Turecki";
                        case Languages.Georgian:
                            return "Gruźiński";
                        case Languages.Russian:
                            return "Rosyjski";
                        case Languages.Portuguese:
                            return "Portugalski";
                        case Languages.Brazilian:
                            return "Portugalski (Brazylia)";
                        case Languages.Japanese:
                            return "Japoński";
                        case Languages.Arabic:
                            return "Arabski";
                        case Languages.Italian:
                            return "Włoski";
                        case Languages.Ukrainian:
                            return "Ukraiński";
                        case Languages.Polish:
                            return "Polski";
                        case Languages.Danish:
                            return "Duński";
                        case Languages.Hungarian:
                            return "Węgierski";
                        case Languages.Dutch:
                            return "Holenderski";
                        case Languages.Swedish:
                            return "Szwedzki";
                        case Languages.Czech:
                            return "Czeski";
                        case Languages.Norwegian:
                            return "Norweski";
                        case Languages.Vietnamese:
                            return "Wietnamski";
                        case Languages.Korean:
                            return "Koreański";
                        default:
                            return "Standardowy";
                    }
                // This is the Danish interface table. For example, with lang equal to
                // Languages.Danish, GetLanguageName(Languages.Czech) returns "Tjekkisk" and
                // GetLanguageName(Languages.Norwegian) returns "Norsk". A value with no arm
                // returns "Engelsk". Many literals here match the Norwegian table exactly, such as
                // "Fransk", "Tysk" and "Russisk", but each table keeps its own copy.
                case Languages.Danish:
                    switch (language)
                    {
                        case Languages.French:
                            return "Fransk";
                        case Languages.Spanish:
                            return "Spansk";
                        case Languages.Chinese:
                            return "Kinesisk";
                        case Languages.ChineseTrad:
                            return "Traditionel kinesisk";
                        case Languages.German:
                            return "Tysk";
                        case Languages.Turkish:
                            return "Tyrkisk";
                        case Languages.Georgian:
                            return "Georgisk";
                        case Languages.Russian:
                            return "Russisk";
                        case Languages.Portuguese:
                            return "Portugesisk";
                        case Languages.Brazilian:
                            return "Brasiliansk";
                        case Languages.Japanese:
                            return "Japanesk";
                        case Languages.Arabic:
                            return "Arabisk";
                        case Languages.Italian:
                            return "Italiensk";
                        case Languages.Ukrainian:
                            return "Ukrainsk";
                        case Languages.Polish:
                            return "Polsk";
                        case Languages.Danish:
                            return "Dansk";
                        case Languages.Hungarian:
                            return "Ungarsk";
                        case Languages.Dutch:
                            return "Hollandsk";
                        case Languages.Swedish:
                            return "Svensk";
                        case Languages.Czech:
                            return "Tjekkisk";
                        case Languages.Norwegian:
                            return "Norsk";
                        case Languages.Vietnamese:
                            return "Vietnamesisk";
                        case Languages.Korean:
                            return "Koreansk";
                        default:
                            return "Engelsk";
                    }
                // This is the Hungarian interface table. For example, with lang equal to
                // Languages.Hungarian, GetLanguageName(Languages.Hungarian) returns "Magyar" and
                // GetLanguageName(Languages.Japanese) returns "Japán". An argument with no arm
                // returns "Angol".
                case Languages.Hungarian:
                    switch (language)
                    {
                        case Languages.French:
                            return "Francia";
                        case Languages.Spanish:
                            return "Spanyol";
                        case Languages.Chinese:
                            return "Kínai";
                        // The ChineseTrad entry "Tradícionális kínai" is the only two-word string
                        // in this table. Every other arm returns one word, such as "Kínai" for
                        // Chinese and "Brazil" for Brazilian.
                        case Languages.ChineseTrad:
                            return "Tradícionális kínai";
                        case Languages.German:
                            return "Német";
                        case Languages.Turkish:
                            return "Török";
                        case Languages.Georgian:
                            return "Grúz";
                        case Languages.Russian:
                            return "Orosz";
                        case Languages.Portuguese:
                            return "Portugál";
                        case Languages.Brazilian:
                            return "Brazil";
                        case Languages.Japanese:
                            return "Japán";
                        case Languages.Arabic:
                            return "Arab";
                        case Languages.Italian:
                            return "Olasz";
                        case Languages.Ukrainian:
                            return "Ukrán";
                        case Languages.Polish:
                            return "Lengyel";
                        case Languages.Danish:
                            return "Dán";
                        case Languages.Hungarian:
                            return "Magyar";
                        case Languages.Dutch:
                            return "Holland";
                        case Languages.Swedish:
                            return "Svéd";
                        case Languages.Czech:
                            return "Cseh";
                        case Languages.Norwegian:
                            return "Norvég";
                        case Languages.Vietnamese:
                            return "Vietnámi";
                        case Languages.Korean:
                            return "Koreai";
                        default:
                            return "Angol";
                    }
                // This is the Dutch interface table. For example, with lang equal to
                // Languages.Dutch, GetLanguageName(Languages.Ukrainian) returns "Oekraïens" with a
                // diaeresis, and GetLanguageName(Languages.Dutch) returns "Nederlands". Any value
                // without an arm returns "Engels" from the default.
                case Languages.Dutch:
                    switch (language)
                    {
                        case Languages.French:
                            return "Frans";
                        case Languages.Spanish:
                            return "Spaans";
                        case Languages.Chinese:
                            return "Chinees";
                        case Languages.ChineseTrad:
                            return "Traditioneel Chinees";
                        case Languages.German:
                            return "Duits";
                        case Languages.Turkish:
                            return "Turks";
                        case Languages.Georgian:
                            return "Georgisch";
                        case Languages.Russian:
                            return "Russisch";
                        case Languages.Portuguese:
                            return "Portugees";
                        case Languages.Brazilian:
                            return "Braziliaans";
                        case Languages.Japanese:
                            return "Japanees";
                        case Languages.Arabic:
                            return "Arabisch";
                        case Languages.Italian:
                            return "Italiaans";
                        case Languages.Ukrainian:
                            return "Oekraïens";
                        case Languages.Polish:
                            return "Pools";
                        case Languages.Danish:
                            return "Deens";
                        case Languages.Hungarian:
                            return "Hongaars";
                        case Languages.Dutch:
                            return "Nederlands";
                        case Languages.Swedish:
                            return "Zweeds";
                        case Languages.Czech:
                            return "Tsjechisch";
                        case Languages.Norwegian:
                            return "Noors";
                        case Languages.Vietnamese:
                            return "Vietnamees";
                        case Languages.Korean:
                            return "Koreaans";
                        default:
                            return "Engels";
                    }
                // This is the Swedish interface table. For example, with lang equal to
                // Languages.Swedish, GetLanguageName(Languages.Dutch) returns "Holländska" and
                // GetLanguageName(Languages.ChineseTrad) returns "Traditionell Kinesiska". A value
                // that reaches the default returns "Engelska".
                case Languages.Swedish:
                    switch (language)
                    {
                        case Languages.French:
                            return "Franska";
                        case Languages.Spanish:
                            return "Spanska";
                        case Languages.Chinese:
                            return "Kinesiska";
                        case Languages.ChineseTrad:
                            return "Traditionell Kinesiska";
                        case Languages.German:
                            return "Tyska";
                        case Languages.Turkish:
                            return "Turkiska";
                        case Languages.Georgian:
                            return "Georgianska";
                        case Languages.Russian:
                            return "Ryska";
                        case Languages.Portuguese:
                            return "Portugisiska";
                        case Languages.Brazilian:
                            return "Brasilianska";
                        case Languages.Japanese:
                            return "Japanska";
                        case Languages.Arabic:
                            return "Arabiska";
                        case Languages.Italian:
                            return "Italienska";
                        case Languages.Ukrainian:
                            return "Ukrainska";
                        case Languages.Polish:
                            return "Polska";
                        case Languages.Danish:
                            return "Danska";
                        case Languages.Hungarian:
                            return "Ungerska";
                        case Languages.Dutch:
                            return "Holländska";
                        case Languages.Swedish:
                            return "Svenska";
                        case Languages.Czech:
                            return "Tjeckiska";
                        case Languages.Norwegian:
                            return "Norska";
                        case Languages.Vietnamese:
                            return "Vietnamesiska";
                        case Languages.Korean:
                            return "Koreanska";
                        default:
                            return "Engelska";
                    }
                // This is the Czech interface table. For example, with lang equal to
                // Languages.Czech, GetLanguageName(Languages.Hungarian) returns "Maďarština", and
                // the Chinese arms carry "(zjednodušená)" and "(tradiční)" in ASCII parentheses.
                // The default arm returns the literal "Engelsk".
                case Languages.Czech:
                    switch (language)
                    {
                        case Languages.French:
                            return "Francouzština";
                        case Languages.Spanish:
                            return "Španělština";
                        case Languages.Chinese:
                            return "Čínština (zjednodušená)";
                        case Languages.ChineseTrad:
                            return "Čínština (tradiční)";
                        case Languages.German:
                            return "Němčina";
                        case Languages.Turkish:
                            return "Turečtina";
                        case Languages.Georgian:
                            return "Gruzínština";
                        case Languages.Russian:
                            return "Ruština";
                        case Languages.Portuguese:
                            return "Portugalština";
                        case Languages.Brazilian:
                            return "Brazilština";
                        case Languages.Japanese:
                            return "Japonština";
                        case Languages.Arabic:
                            return "Arabština";
                        case Languages.Italian:
                            return "Italština";
                        case Languages.Ukrainian:
                            return "Ukrajinština";
                        case Languages.Polish:
                            return "Polština";
                        case Languages.Danish:
                            return "Dánština";
                        case Languages.Hungarian:
                            return "Maďarština";
                        case Languages.Dutch:
                            return "Nizozemština";
                        case Languages.Swedish:
                            return "Švédština";
                        case Languages.Czech:
                            return "Čeština";
                        case Languages.Norwegian:
                            return "Norský";
                        case Languages.Vietnamese:
                            return "Vietnamština";
                        case Languages.Korean:
                            return "Korejština";
                        default:
                            return "Engelsk";
                    }
                // This is the Norwegian interface table. For example, with lang equal to
                // Languages.Norwegian, GetLanguageName(Languages.Dutch) returns "Nederlandsk",
                // where the Danish table returns "Hollandsk". The Japanese arm gives "Japansk",
                // where the Danish table gives "Japanesk". The default returns "Engelsk", the same
                // literal as the Danish default.
                case Languages.Norwegian:
                    switch (language)
                    {
                        case Languages.French:
                            return "Fransk";
                        case Languages.Spanish:
                            return "Spansk";
                        case Languages.Chinese:
                            return "Kinesisk";
                        case Languages.ChineseTrad:
                            return "Traditionell Kinesisk";
                        case Languages.German:
                            return "Tysk";
                        case Languages.Turkish:
                            return "Turkisk";
                        case Languages.Georgian:
                            return "Georgiansk";
                        case Languages.Russian:
                            return "Russisk";
                        case Languages.Portuguese:
                            return "Portugisisk";
                        case Languages.Brazilian:
                            return "Brasiliansk";
                        case Languages.Japanese:
                            return "Japansk";
                        case Languages.Arabic:
                            return "Arabisk";
                        case Languages.Italian:
                            return "Italiensk";
                        case Languages.Ukrainian:
                            return "Ukrainsk";
                        case Languages.Polish:
                            return "Polsk";
                        case Languages.Danish:
                            return "Dansk";
                        case Languages.Hungarian:
                            return "Ungarsk";
                        case Languages.Dutch:
                            return "Nederlandsk";
                        case Languages.Swedish:
                            return "Svensk";
                        case Languages.Czech:
                            return "Tjekkisk";
                        case Languages.Norwegian:
                            return "Norsk";
                        case Languages.Vietnamese:
                            return "Vietnamesisk";
                        case Languages.Korean:
                            return "Koreansk";
                        default:
                            return "Engelsk";
                    }
                // This is the Vietnamese interface table. Every entry, including the default,
                // begins with "Tiếng ". For example, with lang equal to Languages.Vietnamese,
                // GetLanguageName(Languages.Korean) returns "Tiếng Hàn" and
                // GetLanguageName(Languages.Vietnamese) returns "Tiếng Việt".
                case Languages.Vietnamese:
                    switch (language)
                    {
                        case Languages.French:
                            return "Tiếng Pháp";
                        case Languages.Spanish:
                            return "Tiếng Tây Ban Nha";
                        case Languages.Chinese:
                            return "Tiếng Trung (giản thể)";
                        case Languages.ChineseTrad:
                            return "Tiếng Trung (phồn thể)";
                        case Languages.German:
                            return "Tiếng Đức";
                        case Languages.Turkish:
                            return "Tiếng Thổ Nhĩ Kỳ";
                        case Languages.Georgian:
                            return "Tiếng Gruzia";
                        case Languages.Russian:
                            return "Tiếng Nga";
                        case Languages.Portuguese:
                            return "Tiếng Bồ Đào Nha";
                        // The Brazilian arm repeats the Portuguese string "Tiếng Bồ Đào Nha" and
                        // adds "(Brazil)" with ASCII parentheses. The two Chinese arms likewise
                        // differ only in their parenthesised "giản thể" or "phồn thể".
                        case Languages.Brazilian:
                            return "Tiếng Bồ Đào Nha (Brazil)";
                        case Languages.Japanese:
                            return "Tiếng Nhật";
                        case Languages.Arabic:
                            return "Tiếng Ả Rập";
                        case Languages.Italian:
                            return "Tiếng Ý";
                        case Languages.Ukrainian:
                            return "Tiếng Ukraina";
                        case Languages.Polish:
                            return "Tiếng Ba Lan";
                        case Languages.Danish:
                            return "Tiếng Đan Mạch";
                        case Languages.Hungarian:
                            return "Tiếng Hungary";
                        case Languages.Dutch:
                            return "Tiếng Hà Lan";
                        case Languages.Swedish:
                            return "Tiếng Thụy Điển";
                        case Languages.Czech:
                            return "Tiếng Séc";
                        case Languages.Norwegian:
                            return "Tiếng Na Uy";
                        case Languages.Vietnamese:
                            return "Tiếng Việt";
                        case Languages.Korean:
                            return "Tiếng Hàn";
                        default:
                            return "Tiếng Anh";
                    }
                // This is the Korean interface table. For example, with lang equal to
                // Languages.Korean, GetLanguageName(Languages.Japanese) returns "일본어" and
                // GetLanguageName(Languages.Korean) returns "한국어". The Chinese and Brazilian
                // entries put their qualifier in ASCII parentheses with no space before it, as in
                // "중국어(간체)".
                case Languages.Korean:
                    switch (language)
                    {
                        case Languages.French:
                            return "프랑스어";
                        case Languages.Spanish:
                            return "스페인어";
                        case Languages.Chinese:
                            return "중국어(간체)";
                        case Languages.ChineseTrad:
                            return "중국어(번체)";
                        case Languages.German:
                            return "독일어";
                        case Languages.Turkish:
                            return "튀르키예어";
                        case Languages.Georgian:
                            return "조지아어";
                        case Languages.Russian:
                            return "러시아어";
                        case Languages.Portuguese:
                            return "포르투갈어";
                        case Languages.Brazilian:
                            return "포르투갈어(브라질)";
                        case Languages.Japanese:
                            return "일본어";
                        case Languages.Arabic:
                            return "아랍어";
                        case Languages.Italian:
                            return "이탈리아어";
                        case Languages.Ukrainian:
                            return "우크라이나어";
                        case Languages.Polish:
                            return "폴란드어";
                        case Languages.Danish:
                            return "덴마크어";
                        case Languages.Hungarian:
                            return "헝가리어";
                        case Languages.Dutch:
                            return "네덜란드어";
                        case Languages.Swedish:
                            return "스웨덴어";
                        case Languages.Czech:
                            return "체코어";
                        case Languages.Norwegian:
                            return "노르웨이어";
                        case Languages.Vietnamese:
                            return "베트남어";
                        case Languages.Korean:
                            return "한국어";
                        // An argument without a case in this block returns "영어". That keeps the
                        // Korean interface free of Latin text, unlike the Japanese default, which
                        // embeds "English".
                        default:
                            return "영어";
                    }
                // Any lang value that no outer case names ends up here. That includes a Languages
                // member with no table of its own and any integer cast to Languages. The names
                // then come out in English: for example, such a lang with
                // GetLanguageName(Languages.ChineseTrad) returns "Chinese Traditional".
                default:
                    // This table has no arm that returns its own language's name. The string
                    // "English" comes only from the inner default, so it is returned whenever
                    // neither lang nor language matches a case.
                    switch (language)
                    {
                        case Languages.French:
                            return "French";
                        case Languages.Spanish:
                            return "Spanish";
                        case Languages.Chinese:
                            return "Chinese Simplified";
                        case Languages.ChineseTrad:
                            return "Chinese Traditional";
                        case Languages.German:
                            return "German";
                        case Languages.Turkish:
                            return "Turkish";
                        case Languages.Georgian:
                            return "Georgian";
                        case Languages.Russian:
                            return "Russian";
                        case Languages.Portuguese:
                            return "Portuguese";
                        case Languages.Brazilian:
                            return "Brazilian";
                        case Languages.Japanese:
                            return "Japanese";
                        case Languages.Arabic:
                            return "Arabic";
                        case Languages.Italian:
                            return "Italian";
                        case Languages.Ukrainian:
                            return "Ukrainian";
                        case Languages.Polish:
                            return "Polish";
                        case Languages.Danish:
                            return "Danish";
                        case Languages.Hungarian:
                            return "Hungarian";
                        case Languages.Dutch:
                            return "Dutch";
                        case Languages.Swedish:
                            return "Swedish";
                        case Languages.Czech:
                            return "Czech";
                        case Languages.Norwegian:
                            return "Norwegian";
                        case Languages.Vietnamese:
                            return "Vietnamese";
                        case Languages.Korean:
                            return "Korean";
                        // This is the last fallback in the method. When lang has no table and
                        // language has no arm, the call still returns "English" rather than
                        // failing, so callers never need a null or error check on the result.
                        default:
                            return "English";
                    }
            }
        }
    }
}
