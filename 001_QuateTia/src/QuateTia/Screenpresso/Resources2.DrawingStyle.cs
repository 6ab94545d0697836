namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Static captions for the drawing and colour settings. Every property follows one pattern:
        /// a switch on lang with one case per translated language and an English default. A new
        /// language therefore needs a case added to every property here, or it shows the English
        /// text.
        /// </summary>
        public static string StandardColors
        {
            // The getter returns a string literal and changes no state, so callers can read it as
            // often as they need, for example once more after each change of lang to refresh a
            // label that already holds an older caption.
            get
            {
                // Each get re-reads lang, so the text follows the language in force at the moment
                // of the call. Nothing is cached, so a caption already copied into a control keeps
                // its old language until the property is read again.
                switch (lang)
                {
                    // Each of the twelve properties in this class has the same 23 named cases in
                    // the same order, Spanish through French, followed by the default. Keeping
                    // that order makes it easy to check that a new language got a case in every
                    // switch. Every case ends in return, so the first matching label decides the
                    // result, and a duplicate label would fail to compile.
                    case Languages.Spanish:
                        return "Colores estándar";
                    // Chinese and ChineseTrad are separate enum values with separate cases, so the
                    // two scripts can return different text. Here the first two characters differ
                    // between them.
                    case Languages.Chinese:
                        return "标准顏色";
                    case Languages.ChineseTrad:
                        return "標準顏色";
                    case Languages.German:
                        return "Standard-Farben";
                    case Languages.Turkish:
                        return "Standart renkler";
                    case Languages.Georgian:
                        return "სტანდარტული ფერები";
                    case Languages.Russian:
                        return "Цвета по умолчанию";
                    case Languages.Portuguese:
                        return "Cores por omissão";
                    // Portuguese and Brazilian are also separate cases. Here they return different
                    // text, "Cores por omissão" and "Cores padrão". In several other properties
                    // below the two literals are identical, but each language still needs its own
                    // case, or it falls to the English default.
                    case Languages.Brazilian:
                        return "Cores padrão";
                    case Languages.Japanese:
                        return "標準の色";
                    // The Arabic literal is returned exactly as stored. Nothing in this getter
                    // marks it as right-to-left text or changes its character order.
                    case Languages.Arabic:
                        return "الالوان القياسية";
                    case Languages.Italian:
                        return "Colori standard";
                    case Languages.Ukrainian:
                        return "Стандартні кольори";
                    case Languages.Polish:
                        return "Kolory standardowe";
                    case Languages.Danish:
                        return "Standardfarver";
                    case Languages.Hungarian:
                        return "Szabványszínek";
                    case Languages.Dutch:
                        return "Standaard kleuren";
                    case Languages.Swedish:
                        return "Standard färger";
                    case Languages.Czech:
                        return "Standardní barvy";
                    case Languages.Norwegian:
                        return "Standard-farger";
                    case Languages.Vietnamese:
                        return "Màu tiêu chuẩn";
                    case Languages.Korean:
                        return "표준 색";
                    case Languages.French:
                        return "Couleurs standards";
                    // Any value of lang with no case above ends up here, English included, so the
                    // English text is also the fallback for every language not listed.
                    default:
                        return "Standard colors";
                }
            }
        }
        /// <summary>
        /// Like StandardColors, HexColor and ContinueNumberingFromThisValue, this caption contains
        /// no '&amp;' and no colon in any language, so it can be shown as it stands.
        /// </summary>
        public static string MoreColorsText
        {
            // Same shape as StandardColors: a single switch on lang and no state kept between
            // calls.
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Más colores...";
                    case Languages.Chinese:
                        // Both Chinese cases return the same literal here, so switching between
                        // Chinese and ChineseTrad leaves this caption unchanged.
                        return "更多顏色...";
                    case Languages.ChineseTrad:
                        return "更多顏色...";
                    case Languages.German:
                        return "Weitere Farben...";
                    case Languages.Turkish:
                        return "Diğer renkler...";
                    case Languages.Georgian:
                        return "სხვა ფერები...";
                    case Languages.Russian:
                        return "Другие цвета...";
                    case Languages.Portuguese:
                        return "Mais cores...";
                    case Languages.Brazilian:
                        return "Mais cores...";
                    case Languages.Japanese:
                        return "その他の色...";
                    case Languages.Arabic:
                        // The Arabic caption stores the "..." at the start of the string, not at
                        // the end. Code that tests for or strips a trailing "..." will not find it
                        // in this case.
                        return "...المزيد من الالوان";
                    case Languages.Italian:
                        return "Altri colori...";
                    case Languages.Ukrainian:
                        return "Більше кольорів...";
                    case Languages.Polish:
                        return "Więcej kolorów...";
                    case Languages.Danish:
                        return "Flere farver...";
                    case Languages.Hungarian:
                        // The Hungarian caption has no "..." at all. EndsWith("...") is therefore
                        // false for Hungarian and for Arabic, so the ellipsis cannot be used to
                        // detect this caption across languages.
                        return "További színek";
                    case Languages.Dutch:
                        return "Meer kleuren...";
                    case Languages.Swedish:
                        return "Fler färger...";
                    case Languages.Czech:
                        return "Více barev...";
                    case Languages.Norwegian:
                        return "Flere farger...";
                    case Languages.Vietnamese:
                        return "Màu khác...";
                    case Languages.Korean:
                        return "다른 색...";
                    case Languages.French:
                        return "Plus de couleurs...";
                    default:
                        // The trailing "..." is part of the caption itself, so a caller must not
                        // add its own ellipsis.
                        return "More colors...";
                }
            }

        }
        /// <summary>
        /// Caption for a hexadecimal colour value. Like MoreColorsText it has no '&amp;' and no
        /// colon, so a control that honours mnemonics gets no access key from it in any language.
        /// </summary>
        public static string HexColor
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Color hexadecimal";
                    case Languages.Chinese:
                        return "十六进制颜色";
                    case Languages.ChineseTrad:
                        // ChineseTrad returns the same literal as Chinese in this property, as do
                        // Portuguese and Brazilian below.
                        return "十六进制颜色";
                    case Languages.German:
                        return "Hex-Farbe";
                    case Languages.Turkish:
                        return "Onaltılık renk";
                    case Languages.Georgian:
                        return "Hex ფერი";
                    case Languages.Russian:
                        return "Шестнадцатеричный цвет";
                    case Languages.Portuguese:
                        return "Cor hexadecimal";
                    case Languages.Brazilian:
                        return "Cor hexadecimal";
                    case Languages.Japanese:
                        // The Japanese text contains a space between the digits and the word, and
                        // it is returned as stored. Code that builds or compares this caption must
                        // keep that space.
                        return "16 進数の色";
                    case Languages.Arabic:
                        return "لون ست عشري";
                    case Languages.Italian:
                        return "Colore esagonale";
                    case Languages.Ukrainian:
                        return "Шістнадцятковий колір";
                    case Languages.Polish:
                        return "Kolor szesnastkowy";
                    case Languages.Danish:
                        return "Hex farve";
                    case Languages.Hungarian:
                        return "Hatszögletű szín";
                    case Languages.Dutch:
                        return "Hex kleur";
                    case Languages.Swedish:
                        return "Hexfärgad";
                    case Languages.Czech:
                        return "Hexadecimální barva";
                    case Languages.Norwegian:
                        return "Hex farge";
                    case Languages.Vietnamese:
                        return "Mã màu thập lục phân";
                    case Languages.Korean:
                        return "16진수 색상";
                    case Languages.French:
                        return "Couleur hexadécimal";
                    default:
                        return "Hex color";
                }
            }

        }
        /// <summary>
        /// Field caption with an access key in most languages. See the notes on '&amp;' and on the
        /// colon below.
        /// </summary>
        public static string PenWidth
        {
            // The getter returns only the marked form, with the '&' included. A caller that needs
            // the plain text, for example in a tooltip or a log line, would have to remove the
            // single '&' and turn any "&&" into "&" itself.
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        // An '&' marks the next character as the keyboard access key when the text
                        // is shown by a control that honours mnemonics. The '&' itself is not
                        // drawn, so "&Grosor :" displays as "Grosor :" with G as the key, and
                        // "Stift&breite:" displays as "Stiftbreite:" with b as the key. A literal
                        // ampersand in any of these captions would have to be written as "&&".
                        return "&Grosor :";
                    case Languages.Chinese:
                        // The Chinese, Korean and Vietnamese captions put the access key after the
                        // text as a Latin letter in parentheses, as in "(&P)". The key is then a
                        // Latin letter, here the same P as in the English default.
                        return "笔宽(&P)";
                    case Languages.ChineseTrad:
                        return "筆寬(&P)";
                    case Languages.German:
                        return "Stift&breite:";
                    case Languages.Turkish:
                        return "&Kalem eni :";
                    case Languages.Georgian:
                        return "&კალმის სიგანე";
                    case Languages.Russian:
                        return "&Ширина:";
                    case Languages.Portuguese:
                        return "&Espessura :";
                    case Languages.Brazilian:
                        return "&Espessura da caneta:";
                    case Languages.Japanese:
                        // The Japanese captions here and in the other field properties carry no
                        // '&', so in that language these fields have no access key.
                        return "線の幅";
                    case Languages.Arabic:
                        return "&عرض القلم";
                    case Languages.Italian:
                        // The Italian caption abbreviates with a period before " :". "Sp&ess.
                        // Penna :" displays as "Spess. Penna :" with e as the key, so code that
                        // splits on '.' would cut this caption in two.
                        return "Sp&ess. Penna :";
                    case Languages.Ukrainian:
                        return "&Ширина пера:";
                    case Languages.Polish:
                        return "&Szerokość pióra :";
                    case Languages.Danish:
                        // The Danish caption marks y inside the word and ends with no colon.
                        // "Stregt&ykkelse" displays as "Stregtykkelse".
                        return "Stregt&ykkelse";
                    case Languages.Hungarian:
                        return "T&oll szélessége :";
                    case Languages.Dutch:
                        // The Dutch caption has no '&', so like Japanese it gives this field no
                        // access key in Dutch. Other Dutch captions in this class, such as
                        // "V&ullen :" for Filling, do mark one.
                        return "Breedte van de stift :";
                    case Languages.Swedish:
                        return "&Penn bredd :";
                    case Languages.Czech:
                        return "Šířka &pera :";
                    case Languages.Norwegian:
                        return "&Penn bredde :";
                    case Languages.Vietnamese:
                        return "Độ dày nét bút (&P):";
                    case Languages.Korean:
                        return "펜 두께(&P):";
                    case Languages.French:
                        // The ending varies by language. It can be " :" with a space before the
                        // colon, ":" alone, or no colon at all, as in the Japanese and Georgian
                        // text. Code that trims or appends a colon to these captions has to handle
                        // all three forms.
                        return "E&paisseur :";
                    default:
                        // "&Pen width:" displays as "Pen width:" with P as the key. The colon
                        // follows the text directly, with no space before it, unlike the French
                        // "E&paisseur :".
                        return "&Pen width:";
                }
            }
        }
        /// <summary>
        /// Caption for the fill setting. The English default "F&amp;illing:" displays "Filling:"
        /// with i as the key, and the Chinese and Korean "(&amp;I)" suffixes reuse that letter.
        /// Most other languages pick a letter from their own word, as German "&amp;Füllung:" does
        /// with F.
        /// </summary>
        public static string Filling
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Relle&no :";
                    case Languages.Chinese:
                        return "填充(&I)";
                    case Languages.ChineseTrad:
                        return "填滿(&I)";
                    case Languages.German:
                        return "&Füllung:";
                    case Languages.Turkish:
                        return "&Dolgu :";
                    case Languages.Georgian:
                        return "&შევსება";
                    case Languages.Russian:
                        return "За&ливка:";
                    case Languages.Portuguese:
                        return "Preenc&her :";
                    case Languages.Brazilian:
                        return "Preench&imento:";
                    case Languages.Japanese:
                        return "塗りつぶし";
                    case Languages.Arabic:
                        // In the Arabic caption the '&' sits after the first two letters of the
                        // word, so the key is the letter that follows it, not the first letter of
                        // the word.
                        return "الت&عبئة";
                    case Languages.Italian:
                        return "&Riempimento :";
                    case Languages.Ukrainian:
                        return "&Заповнення:";
                    case Languages.Polish:
                        return "&Wypełnienie :";
                    case Languages.Danish:
                        // The Danish caption marks i and ends with no colon, while the Norwegian
                        // "Fyll&ing :" marks the same letter and ends in " :".
                        return "Udfyldn&ing";
                    case Languages.Hungarian:
                        return "Kit&öltés :";
                    case Languages.Dutch:
                        return "V&ullen :";
                    case Languages.Swedish:
                        return "&Fyllning :";
                    case Languages.Czech:
                        return "&Výplň :";
                    case Languages.Norwegian:
                        return "Fyll&ing :";
                    case Languages.Vietnamese:
                        // This Vietnamese caption marks a letter inside the word ("K&iểu" shows as
                        // "Kiểu" with i as the key). Every other Vietnamese field caption in this
                        // class appends a "(&X)"-style suffix instead. Code that expects the
                        // suffix form for Vietnamese would miss this case.
                        return "K&iểu tô:";
                    case Languages.Korean:
                        // The Korean suffix captions add a colon after the closing parenthesis, as
                        // in "(&I):". The Chinese ones end at the parenthesis with no colon, so
                        // even within the suffix form the ending is not uniform.
                        return "채우기(&I):";
                    case Languages.French:
                        return "Rempl&issage :";
                    default:
                        return "F&illing:";
                }
            }
        }
        /// <summary>
        /// Same caption form as PenWidth and Filling: an access key marked by '&amp;' and a colon
        /// ending that varies by language.
        /// </summary>
        public static string Opacity
        {
            // Same structure as the other field captions: one switch on lang with no cached value.
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Opaci&dad:";
                    case Languages.Chinese:
                        // Both Chinese cases return the same literal, with T as the key, matching
                        // the t of the English default.
                        return "不透明性(&T)";
                    case Languages.ChineseTrad:
                        return "不透明性(&T)";
                    case Languages.German:
                        return "&Deckkraft:";
                    case Languages.Turkish:
                        return "&Opaklık:";
                    case Languages.Georgian:
                        return "&გამჭვირვალობა";
                    case Languages.Russian:
                        // In the Russian caption the key is a Cyrillic letter. "За&темнение:"
                        // displays as "Затемнение:" with т as the key, so the key is not a Latin
                        // letter in every language.
                        return "За&темнение:";
                    case Languages.Portuguese:
                        return "O&pacidade:";
                    case Languages.Brazilian:
                        return "&Opacidade:";
                    case Languages.Japanese:
                        return "透過性";
                    case Languages.Arabic:
                        // The Arabic caption is two words, and the '&' sits at the start of the
                        // second word rather than the first.
                        return "عدم &الشفافية";
                    case Languages.Italian:
                        return "O&pacità:";
                    case Languages.Ukrainian:
                        return "&Непрозорість:";
                    case Languages.Polish:
                        return "&Nieprzezroczystość:";
                    case Languages.Danish:
                        // The Danish caption marks T and has no colon, while the Dutch
                        // "&Transparant:" marks the same letter and does have a colon.
                        return "&Transparens";
                    case Languages.Hungarian:
                        // In the Hungarian caption the '&' falls mid-word. "Átlát&szatlanság:"
                        // displays as "Átlátszatlanság:" with s as the key.
                        return "Átlát&szatlanság:";
                    case Languages.Dutch:
                        return "&Transparant:";
                    case Languages.Swedish:
                        return "&Opacitet:";
                    case Languages.Czech:
                        return "&Neprůhlednost:";
                    case Languages.Norwegian:
                        return "Gjennomsik&tighet:";
                    case Languages.Vietnamese:
                        return "Độ mờ đục (&T):";
                    case Languages.Korean:
                        return "불투명도(&T):";
                    case Languages.French:
                        return "Opaci&té :";
                    default:
                        // "Opaci&ty:" displays as "Opacity:" with t as the key. The Chinese,
                        // Korean and Vietnamese "(&T)" suffixes use the same letter.
                        return "Opaci&ty:";
                }
            }
        }
        /// <summary>
        /// Caption for a size field, separate from FontSize below. Each has its own text and its
        /// own access key per language.
        /// </summary>
        public static string Size
        {
            // As in every getter here, an unlisted value of lang reaches the default and returns
            // the English caption.
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "T&amaño :";
                    case Languages.Chinese:
                        return "尺寸(&I)";
                    case Languages.ChineseTrad:
                        return "尺吋(&I)";
                    case Languages.German:
                        return "&Größe:";
                    case Languages.Turkish:
                        return "&Boyut :";
                    case Languages.Georgian:
                        return "&ზომა";
                    case Languages.Russian:
                        // Russian marks the third letter, so "Ра&змер:" displays as "Размер:" with
                        // з as the key.
                        return "Ра&змер:";
                    case Languages.Portuguese:
                        return "&Tamanho :";
                    case Languages.Brazilian:
                        return "Taman&ho :";
                    case Languages.Japanese:
                        return "サイズ";
                    case Languages.Arabic:
                        return "الح&جم";
                    case Languages.Italian:
                        return "&Dimensione :";
                    case Languages.Ukrainian:
                        return "&Розмір:";
                    case Languages.Polish:
                        // The Polish caption has no colon. Polish ends with " :" in some captions
                        // (Filling), with ":" in Opacity and with no colon here and in FontSize,
                        // so even one language mixes all three endings.
                        return "&Rozmiar";
                    case Languages.Danish:
                        // The Danish key is ø, a letter outside ASCII. Norwegian marks the same ø
                        // in the same word but adds " :".
                        return "St&ørrelse";
                    case Languages.Hungarian:
                        return "&Méret :";
                    case Languages.Dutch:
                        return "&Grootte :";
                    case Languages.Swedish:
                        return "&Storlek :";
                    case Languages.Czech:
                        return "&Velikost :";
                    case Languages.Norwegian:
                        return "St&ørrelse :";
                    case Languages.Vietnamese:
                        return "Kích thước (&I):";
                    case Languages.Korean:
                        return "크기(&I):";
                    case Languages.French:
                        return "Ta&ille :";
                    default:
                        // "S&ize:" displays as "Size:" with i as the key. The FontSize default
                        // "Font s&ize:" marks the same letter.
                        return "S&ize:";
                }
            }
        }
        /// <summary>
        /// The only caption here long enough to read as a full instruction. It holds no '&amp;' and
        /// no colon in any language.
        /// </summary>
        public static string ContinueNumberingFromThisValue
        {
            // A plain sentence-length caption: the getter has the same switch shape, but nothing
            // needs stripping before display.
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        // Lengths vary widely across languages. The Chinese text is 7 characters,
                        // the English default is 34 and the French is 45, so a control sized for
                        // the English text needs room for the longer ones.
                        return "Continuar la numeración desde este valor";
                    case Languages.Chinese:
                        // Unlike MoreColorsText and HexColor, the two Chinese cases return
                        // different literals here.
                        return "从此值开始计数";
                    case Languages.ChineseTrad:
                        return "從此值開始計數";
                    case Languages.German:
                        return "Nummerierung ab diesem Wert fortsetzen";
                    case Languages.Turkish:
                        return "Numaralandırmaya bu değerden devam et";
                    case Languages.Georgian:
                        return "დანომრვის ამ მნიშვნელობიდან გაგრძელება";
                    case Languages.Russian:
                        return "Продолжить нумерацию с этого значения";
                    case Languages.Portuguese:
                        return "Continuar numeração a partir deste valor";
                    case Languages.Brazilian:
                        return "Continuar numeração a partir deste valor";
                    case Languages.Japanese:
                        return "この数値から番号付けを続ける";
                    case Languages.Arabic:
                        return "استمرار الترقيم من هذه القيمة";
                    case Languages.Italian:
                        return "Continua numerazione da questo valore";
                    case Languages.Ukrainian:
                        return "Продовжити нумерацію з цього значення";
                    case Languages.Polish:
                        return "Kontynuuj numerowanie od tej wartości";
                    case Languages.Danish:
                        return "Fortsæt fra denne værdi";
                    case Languages.Hungarian:
                        return "Számozás folytatása ettől az értéktől";
                    case Languages.Dutch:
                        return "Vanaf deze waarde doornummeren";
                    case Languages.Swedish:
                        return "Fortsätt numrering från detta värde";
                    case Languages.Czech:
                        return "Pokračovat s číslováním od této hodnoty";
                    case Languages.Norwegian:
                        return "Fortsett nummerering fra denne verdien";
                    case Languages.Vietnamese:
                        return "Tiếp tục đánh số từ giá trị này";
                    case Languages.Korean:
                        return "이 값부터 번호 매기기 계속";
                    case Languages.French:
                        return "Continuer la numérotation depuis cette valeur";
                    default:
                        return "Continue numbering from this value";
                }
            }

        }
        /// <summary>
        /// Font size caption. It follows the same '&amp;' and colon rules as the other field
        /// captions.
        /// </summary>
        public static string FontSize
        {
            // Same pattern again. The access key and the colon form have to be read per case, not
            // assumed from the English default.
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Ta&maño de fuente :";
                    case Languages.Chinese:
                        return "字体大小(&I)";
                    case Languages.ChineseTrad:
                        return "字型大小(&I)";
                    case Languages.German:
                        return "Schr&iftgröße:";
                    case Languages.Turkish:
                        return "Yazıt&ipi boyutu :";
                    case Languages.Georgian:
                        // Georgian ends with " :" here and in the three colour and type captions
                        // below, but with no colon in PenWidth, Filling, Opacity and Size. The
                        // Georgian colon form therefore depends on the property.
                        return "შრიფტის &ზომა :";
                    case Languages.Russian:
                        return "Размер &шрифта:";
                    case Languages.Portuguese:
                        return "Tama&nho da fonte :";
                    case Languages.Brazilian:
                        return "Tama&nho da fonte :";
                    case Languages.Japanese:
                        return "フォントサイズ";
                    case Languages.Arabic:
                        return "ح&جم الخط :";
                    case Languages.Italian:
                        return "Dimen&sione carattere :";
                    case Languages.Ukrainian:
                        return "Розмір &шрифту:";
                    case Languages.Polish:
                        // Polish again has no colon, matching Size but not the " :" of the Polish
                        // colour captions.
                        return "&Wielkość czcionki";
                    case Languages.Danish:
                        // The Danish key is l, set late in the word. "Større&lse :" displays as
                        // "Størrelse :".
                        return "Større&lse :";
                    case Languages.Hungarian:
                        return "Bet&űtípus mérete :";
                    case Languages.Dutch:
                        return "Letter&grootte :";
                    case Languages.Swedish:
                        return "&Typsnitt storlek :";
                    case Languages.Czech:
                        return "Ve&likost písma :";
                    case Languages.Norwegian:
                        return "Skr&iftstørrelse :";
                    case Languages.Vietnamese:
                        return "Cỡ chữ (&I):";
                    case Languages.Korean:
                        return "글꼴 크기(&I):";
                    case Languages.French:
                        return "Ta&ille de la police :";
                    default:
                        // "Font s&ize:" displays as "Font size:" with i as the key. The Chinese,
                        // Korean and Vietnamese "(&I)" suffixes match it.
                        return "Font s&ize:";
                }
            }
        }
        /// <summary>
        /// Caption for the text colour field. It has an access key in every language except
        /// Japanese.
        /// </summary>
        public static string TextColor
        {
            // The getter shape is unchanged. Only the literals and the marked key letter differ
            // from the properties above.
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Color del te&xto :";
                    case Languages.Chinese:
                        // Both Chinese cases use X as the key, the same letter that "Te&xt color:"
                        // marks in the English default.
                        return "主题颜色(&X)";
                    case Languages.ChineseTrad:
                        return "主題顏色(&X)";
                    case Languages.German:
                        return "Schriftfa&rbe:";
                    case Languages.Turkish:
                        return "Me&tin rengi :";
                    case Languages.Georgian:
                        return "ტე&ქსტის ფერი :";
                    case Languages.Russian:
                        return "Цвет &текста:";
                    case Languages.Portuguese:
                        return "C&or da fonte :";
                    case Languages.Brazilian:
                        return "C&or do texto:";
                    case Languages.Japanese:
                        return "テキストの色";
                    case Languages.Arabic:
                        return "لون الن&ص :";
                    case Languages.Italian:
                        return "C&olore del testo :";
                    case Languages.Ukrainian:
                        // Ukrainian marks the first letter, so "&Колір тексту:" shows "Колір
                        // тексту:" with К as the key.
                        return "&Колір тексту:";
                    case Languages.Polish:
                        return "Kolor &tekstu :";
                    case Languages.Danish:
                        return "Tekstf&arve :";
                    case Languages.Hungarian:
                        return "Szö&veg színe :";
                    case Languages.Dutch:
                        return "Te&kst kleur :";
                    case Languages.Swedish:
                        return "&Textfärg :";
                    case Languages.Czech:
                        // Czech marks B at the start. The Czech FontSize caption "Ve&likost písma
                        // :" marks l instead, so the two Czech captions use different keys.
                        return "&Barva písma :";
                    case Languages.Norwegian:
                        return "Te&kstfarge :";
                    case Languages.Vietnamese:
                        return "Màu chữ (&X):";
                    case Languages.Korean:
                        return "텍스트 색(&X):";
                    case Languages.French:
                        return "Couleur du te&xte :";
                    default:
                        // "Te&xt color:" displays as "Text color:" with x as the key.
                        return "Te&xt color:";
                }
            }
        }
        /// <summary>
        /// Caption for the fill colour field. The '&amp;' position differs by language, as in
        /// "&amp;Fill color:" with key F and "Color de &amp;relleno :" with key r.
        /// </summary>
        public static string FillColor
        {
            // Same switch on lang. Every named case returns a literal, so the default is reached
            // only for English and for unlisted values.
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Color de &relleno :";
                    case Languages.Chinese:
                        return "填充颜色(&F)";
                    case Languages.ChineseTrad:
                        return "填滿顏色(&F)";
                    case Languages.German:
                        return "&Farbe der Füllung:";
                    case Languages.Turkish:
                        return "&Dolgu rengi :";
                    case Languages.Georgian:
                        return "&ფერით შევსება :";
                    case Languages.Russian:
                        return "Цвет &заливки:";
                    case Languages.Portuguese:
                        // Portuguese and Brazilian return the same literal, with c as the key
                        // inside "preen&chimento".
                        return "Cor do preen&chimento :";
                    case Languages.Brazilian:
                        return "Cor do preen&chimento :";
                    case Languages.Japanese:
                        return "塗りつぶしの色";
                    case Languages.Arabic:
                        // The Arabic caption has no colon here, although the Arabic TextColor and
                        // FontSize captions end in " :".
                        return "&لون التعبئة";
                    case Languages.Italian:
                        return "Co&lore di riempimento :";
                    case Languages.Ukrainian:
                        return "Ко&лір заповнення:";
                    case Languages.Polish:
                        return "&Wypełnij kolor :";
                    case Languages.Danish:
                        return "&Fyldfarve :";
                    case Languages.Hungarian:
                        return "Ki&töltő szín :";
                    case Languages.Dutch:
                        return "&Opvulkleur :";
                    case Languages.Swedish:
                        return "&Fyllnadsfärg :";
                    case Languages.Czech:
                        return "Barva &výplně :";
                    case Languages.Norwegian:
                        return "&Fyllfarge :";
                    case Languages.Vietnamese:
                        return "Màu tô (&F):";
                    case Languages.Korean:
                        return "채우기 색(&F):";
                    case Languages.French:
                        return "Couleur de &remplissage :";
                    default:
                        // "&Fill color:" displays as "Fill color:" with F as the key. The Chinese,
                        // Korean and Vietnamese "(&F)" suffixes use the same letter.
                        return "&Fill color:";
                }
            }
        }
        /// <summary>
        /// Caption for the text type field. It follows the same '&amp;' and colon rules as the
        /// other field captions.
        /// </summary>
        public static string TextType
        {
            // Same switch pattern as FillColor and TextColor, ending in an English default.
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Tipo de &texto :";
                    case Languages.Chinese:
                        // Both Chinese cases return the same literal, keyed on T like the English
                        // default.
                        return "主題格式(&T)";
                    case Languages.ChineseTrad:
                        return "主題格式(&T)";
                    case Languages.German:
                        return "&Texttyp:";
                    case Languages.Turkish:
                        return "Me&tin türü :";
                    case Languages.Georgian:
                        return "&ტექსტის სახეობა :";
                    case Languages.Russian:
                        return "&Тип текста:";
                    case Languages.Portuguese:
                        return "Esti&lo da fonte :";
                    case Languages.Brazilian:
                        return "Esti&lo do texto:";
                    case Languages.Japanese:
                        return "テキストの書式";
                    case Languages.Arabic:
                        return "&نوع النص :";
                    case Languages.Italian:
                        return "&Tipo testo :";
                    case Languages.Ukrainian:
                        return "&Тип тексту:";
                    case Languages.Polish:
                        return "&Wpisz tekst :";
                    case Languages.Danish:
                        // The Danish caption has no colon, while the Norwegian case below returns
                        // the same word with " :".
                        return "&Teksttype";
                    case Languages.Hungarian:
                        return "Szöve&g típusa :";
                    case Languages.Dutch:
                        return "&Tekst soort :";
                    case Languages.Swedish:
                        return "&Text typ :";
                    case Languages.Czech:
                        return "&Druh písma :";
                    case Languages.Norwegian:
                        return "&Teksttype :";
                    case Languages.Vietnamese:
                        return "Kiểu văn bản (&T):";
                    case Languages.Korean:
                        return "텍스트 유형(&T):";
                    case Languages.French:
                        return "Type du &texte :";
                    default:
                        // "&Text type:" displays as "Text type:" with T as the key.
                        return "&Text type:";
                }
            }
        }
    }
}
