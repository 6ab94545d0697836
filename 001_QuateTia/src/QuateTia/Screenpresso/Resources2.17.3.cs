/*
 * Supplies the user-interface text for an image editor: window titles, menu items, about-box
 * labels and border settings, with one read-only static property per string. Each getter switches
 * on the shared lang value at the moment it is read and returns a literal for that language.
 * Nothing is cached, so a change to lang shows up on the next read of any property. Any language
 * without a case falls to the default branch, which returns English. Properties whose names end in
 * 0 return composite format strings with one {0} slot for the caller to fill. The rest are
 * finished labels.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns a format string with one {0} slot. The slot is at the start for most languages
        /// but at the end for Portuguese, Brazilian, Italian, Ukrainian, Vietnamese and French, so
        /// callers must fill it with string.Format rather than prepending text. For example,
        /// string.Format(Editor0, "App") gives "App image editor" by default and "Editeur d'image
        /// de App" in French.
        /// </summary>
        public static string Editor0
        {
            get
            {
                // Each case is a distinct enum constant, so the order of the cases has no effect
                // on the result. Only the value of lang at this read decides which literal comes
                // back.
                switch (lang)
                {
                    case Languages.Spanish: return "{0} editor de imagen";
                    case Languages.Chinese: return "{0} 图像编辑器";
                    case Languages.ChineseTrad: return "{0} 圖像編輯器";
                    case Languages.German: return "{0} Bildbearbeitungsprogramm";
                    case Languages.Turkish: return "{0} görüntü düzenleyicisi";
                    // In Georgian the slot is followed directly by a hyphen and a suffix, so the
                    // inserted text is joined to the suffix with no space.
                    case Languages.Georgian: return "{0}-ს რედაქტორი";
                    case Languages.Russian: return "{0} Редактор изображений";
                    case Languages.Portuguese: return "Editor de imagens de {0}";
                    // Portuguese and Brazilian are separate enum values with separate cases. Their
                    // texts differ here ('de' versus 'do' before the slot), so merging the two
                    // cases would change the output for one of them.
                    case Languages.Brazilian: return "Editor de imagens do {0}";
                    case Languages.Japanese: return "{0}の画像エディター";
                    case Languages.Arabic: return "{0} محرر الصور";
                    case Languages.Italian: return "Editor di immagini {0}";
                    case Languages.Ukrainian: return "Редактор зображень {0}";
                    case Languages.Polish: return "{0} edytor obrazów";
                    case Languages.Danish: return "{0} billedredigering";
                    case Languages.Hungarian: return "{0} képszerkesztő";
                    case Languages.Dutch: return "{0} beeld bewerking";
                    case Languages.Swedish: return "{0} bild redigering";
                    case Languages.Czech: return "{0} obrázkový editor";
                    case Languages.Norwegian: return "{0} bilde redigerer";
                    case Languages.Vietnamese: return "Trình chỉnh sửa ảnh {0}";
                    case Languages.Korean: return "{0} 이미지 편집기";
                    case Languages.French: return "Editeur d'image de {0}";
                    // The English fallback covers every Languages value not listed above. It also
                    // covers any integer cast to the enum outside its named members, because a C#
                    // switch sends unmatched values to default.
                    default: return "{0} image editor";
                }
            }
        }
        /// <summary>
        /// Menu-style label in which an ampersand comes before one character. The letter and its
        /// position vary by language: 'Im&amp;primir' marks p while '&amp;Drucken' marks D.
        /// Chinese, Chinese Traditional, Vietnamese and Korean mark no native character and instead
        /// add a trailing '(&amp;P)' with the Latin letter.
        /// </summary>
        public static string Print
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Im&primir";
                    case Languages.Chinese: return "打印图像(&P)";
                    case Languages.ChineseTrad: return "列印圖片(&P)";
                    case Languages.German: return "&Drucken";
                    case Languages.Turkish: return "&Yazdır";
                    case Languages.Georgian: return "&ბეჭდვა";
                    case Languages.Russian: return "&Печатать";
                    case Languages.Portuguese: return "Im&primir";
                    case Languages.Brazilian: return "Im&primir";
                    // The Japanese text has no ampersand, so no character is marked in it.
                    case Languages.Japanese: return "画像を印刷";
                    case Languages.Arabic: return "&طباعة";
                    case Languages.Italian: return "&Stampa";
                    case Languages.Ukrainian: return "&Друк";
                    case Languages.Polish: return "&Drukuj";
                    case Languages.Danish: return "&Udskriv";
                    case Languages.Hungarian: return "&Nyomtatás";
                    case Languages.Dutch: return "&Afdrukken";
                    case Languages.Swedish: return "&Skriv ut";
                    case Languages.Czech: return "&Tisk";
                    case Languages.Norwegian: return "&Skriv ut";
                    // Vietnamese puts a space before the '(&P)' group, whereas the Chinese and
                    // Korean literals attach it directly to the word.
                    case Languages.Vietnamese: return "In (&P)";
                    case Languages.Korean: return "인쇄(&P)";
                    case Languages.French: return "Im&primer";
                    default: return "&Print";
                }
            }
        }
        /// <summary>
        /// This switch has no case for Chinese, Portuguese, Ukrainian or Danish, so for those
        /// values it returns the English default 'Search'. None of its strings contains an
        /// ampersand or a format slot.
        /// </summary>
        public static string Search
        {
            get
            {
                switch (lang)
                {
                    case Languages.French: return "Chercher";
                    case Languages.Spanish: return "Buscar";
                    case Languages.ChineseTrad: return "尋找";
                    case Languages.German: return "Suchen";
                    case Languages.Turkish: return "Arama";
                    case Languages.Georgian: return "ძებნა";
                    case Languages.Russian: return "Поиск";
                    case Languages.Brazilian: return "Pesquisar";
                    case Languages.Japanese: return "検索";
                    case Languages.Arabic: return "بحث";
                    case Languages.Italian: return "Cerca";
                    case Languages.Polish: return "Szukaj";
                    case Languages.Hungarian: return "Keresés";
                    case Languages.Dutch: return "Zoeken";
                    case Languages.Swedish: return "Sök";
                    case Languages.Czech: return "Hledat";
                    case Languages.Norwegian: return "Søk";
                    case Languages.Vietnamese: return "Tìm kiếm";
                    case Languages.Korean: return "검색";
                    default: return "Search";
                }
            }
        }
        /// <summary>
        /// Action label that, like Print, marks one character with an ampersand, usually the first
        /// letter of the word. The CJK-style languages again use a trailing '(&amp;A)'.
        /// </summary>
        public static string Apply
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "&Aplicar";
                    case Languages.Chinese: return "应用(&A)";
                    case Languages.ChineseTrad: return "應用(&A)";
                    case Languages.German: return "&Anwenden";
                    case Languages.Turkish: return "&Uygula";
                    case Languages.Georgian: return "&მიღება";
                    // The Russian literal has no ampersand, unlike the Ukrainian one just below
                    // it.
                    case Languages.Russian: return "Применить";
                    case Languages.Portuguese: return "&Aplicar";
                    case Languages.Brazilian: return "&Aplicar";
                    // The Japanese case returns the literal 'OK' rather than a translation of
                    // 'Apply', and it has no ampersand.
                    case Languages.Japanese: return "OK";
                    case Languages.Arabic: return "&تطبيق";
                    case Languages.Italian: return "&Applica";
                    case Languages.Ukrainian: return "&Застосувати";
                    case Languages.Polish: return "&Zastosuj";
                    case Languages.Danish: return "&Anvend";
                    case Languages.Hungarian: return "&Érvényesítés";
                    case Languages.Dutch: return "&Toepassen";
                    case Languages.Swedish: return "&Använd";
                    case Languages.Czech: return "&Použít";
                    case Languages.Norwegian: return "&Bruk";
                    case Languages.Vietnamese: return "Áp dụng (&A)";
                    case Languages.Korean: return "적용(&A)";
                    case Languages.French: return "&Appliquer";
                    default: return "&Apply";
                }
            }
        }
        /// <summary>
        /// Single-slot format string. Turkish, Georgian, Japanese, Arabic, Hungarian and Korean put
        /// {0} first, while the default and every other language put it last. Callers therefore
        /// need string.Format here too.
        /// </summary>
        public static string About0
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Acerca de {0}";
                    case Languages.Chinese: return "关于 {0}";
                    case Languages.ChineseTrad: return "關於 {0}";
                    case Languages.German: return "Über {0}";
                    case Languages.Turkish: return "{0} Hakkında";
                    case Languages.Georgian: return "{0}–ს შესახებ";
                    case Languages.Russian: return "О {0}";
                    case Languages.Portuguese: return "Acerca de {0}";
                    case Languages.Brazilian: return "Sobre o {0}";
                    case Languages.Japanese: return "{0}について";
                    case Languages.Arabic: return "{0} حول";
                    case Languages.Italian: return "Info su {0}";
                    case Languages.Ukrainian: return "Про {0}";
                    case Languages.Polish: return "O {0}";
                    case Languages.Danish: return "Om {0}";
                    case Languages.Hungarian: return "{0} névjegye";
                    case Languages.Dutch: return "Over {0}";
                    case Languages.Swedish: return "Om {0}";
                    case Languages.Czech: return "O {0}";
                    case Languages.Norwegian: return "Om {0}";
                    case Languages.Vietnamese: return "Giới thiệu về {0}";
                    case Languages.Korean: return "{0} 정보";
                    case Languages.French: return "A propos de {0}";
                    default: return "About {0}";
                }
            }
        }
        /// <summary>
        /// Single-slot format string. The slot comes last except in Arabic and Hungarian, and in
        /// Japanese it follows the word with no space between them. For example,
        /// string.Format(Version0, "1.0") gives "Version 1.0" by default and "Versão 1.0" for both
        /// Portuguese and Brazilian.
        /// </summary>
        public static string Version0
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Versión {0}";
                    case Languages.Chinese: return "版本 {0}";
                    case Languages.ChineseTrad: return "版本 {0}";
                    case Languages.German: return "Version {0}";
                    case Languages.Turkish: return "Sürüm {0}";
                    case Languages.Georgian: return "ვერსია {0}";
                    case Languages.Russian: return "Версия {0}";
                    case Languages.Portuguese: return "Versão {0}";
                    case Languages.Brazilian: return "Versão {0}";
                    case Languages.Japanese: return "バージョン{0}";
                    case Languages.Arabic: return "{0} اصدار";
                    case Languages.Italian: return "Versione {0}";
                    case Languages.Ukrainian: return "Версія {0}";
                    case Languages.Polish: return "Wersja {0}";
                    case Languages.Danish: return "Version {0}";
                    case Languages.Hungarian: return "{0} verzió";
                    case Languages.Dutch: return "Versie {0}";
                    case Languages.Swedish: return "Version {0}";
                    case Languages.Czech: return "Verze {0}";
                    case Languages.Norwegian: return "Versjon {0}";
                    case Languages.Vietnamese: return "Phiên bản {0}";
                    case Languages.Korean: return "버전 {0}";
                    // French returns exactly the same text as the default, as do German, Danish
                    // and Swedish. Removing any of these four cases would not change what the
                    // property returns.
                    case Languages.French: return "Version {0}";
                    default: return "Version {0}";
                }
            }
        }
        /// <summary>
        /// Plain label with no ampersand and no format slot in any language. Callers can use the
        /// returned value directly.
        /// </summary>
        public static string License
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Licencia";
                    case Languages.Chinese: return "授权";
                    case Languages.ChineseTrad: return "授權";
                    case Languages.German: return "Lizenz";
                    case Languages.Turkish: return "Lisans";
                    case Languages.Georgian: return "ლიცენზია";
                    case Languages.Russian: return "Лицензия";
                    case Languages.Portuguese: return "Licença";
                    case Languages.Brazilian: return "Licença";
                    case Languages.Japanese: return "ライセンス";
                    case Languages.Arabic: return "الرخصة";
                    case Languages.Italian: return "Licenza";
                    case Languages.Ukrainian: return "Ліцензія";
                    case Languages.Polish: return "Licencja";
                    case Languages.Danish: return "Licens";
                    case Languages.Hungarian: return "Licensz";
                    case Languages.Dutch: return "Licentie";
                    case Languages.Swedish: return "Licens";
                    case Languages.Czech: return "Licence";
                    case Languages.Norwegian: return "Lisens";
                    case Languages.Vietnamese: return "Giấy phép";
                    case Languages.Korean: return "라이선스";
                    case Languages.French: return "Licence";
                    // The English default spells the word 'License', while the French case returns
                    // 'Licence'. The two literals are separate, so changing one does not affect
                    // the other.
                    default: return "License";
                }
            }
        }
        /// <summary>
        /// Returned as-is as a heading-style label. No language's text here contains an ampersand
        /// or a {0} slot.
        /// </summary>
        public static string ReleaseNotes
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Notas de la versión";
                    case Languages.Chinese: return "版本注释";
                    case Languages.ChineseTrad: return "版本注釋";
                    case Languages.German: return "Versionshinweise";
                    case Languages.Turkish: return "Sürüm bilgileri";
                    case Languages.Georgian: return "ცვლილება";
                    case Languages.Russian: return "Изменения в версии";
                    case Languages.Portuguese: return "Notas da versão";
                    case Languages.Brazilian: return "Notas da versão";
                    case Languages.Japanese: return "リリースノート";
                    case Languages.Arabic: return "ملاحظات الاطلاق";
                    case Languages.Italian: return "Note di rilascio";
                    case Languages.Ukrainian: return "Зміни у версії";
                    case Languages.Polish: return "Uwagi do wydania";
                    case Languages.Danish: return "Udgivelsesnoter";
                    case Languages.Hungarian: return "Kiadási feljegyzések";
                    case Languages.Dutch: return "Versie aantekeningen";
                    case Languages.Swedish: return "Utgivningsanteckningar";
                    case Languages.Czech: return "Poznámky k verzi";
                    case Languages.Norwegian: return "Utgivelsesnotater";
                    case Languages.Vietnamese: return "Ghi chú phát hành";
                    case Languages.Korean: return "릴리스 정보";
                    case Languages.French: return "Notes de publication";
                    default: return "Release notes";
                }
            }
        }
        /// <summary>
        /// The border properties are field captions. In most languages each one marks a single
        /// character with an ampersand, and many of them end with a colon. A caller that adds its
        /// own colon would therefore show two in those languages.
        /// </summary>
        public static string BorderWidth
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "&Grosor del borde :";
                    case Languages.Chinese: return "边框宽度(&W)";
                    case Languages.ChineseTrad: return "邊框寬度(&W)";
                    // German leaves out the word for border and gives only '&Breite:'. It uses the
                    // same short form in BorderColor ('&Farbe:') and BorderCurvature
                    // ('&Rundung:').
                    case Languages.German: return "&Breite:";
                    case Languages.Turkish: return "Çerçeve &eni :";
                    case Languages.Georgian: return "&ჩარჩოს სიგანე :";
                    case Languages.Russian: return "Ширина &рамки:";
                    case Languages.Portuguese: return "&Espessura da borda :";
                    case Languages.Brazilian: return "&Largura da borda :";
                    // The Japanese caption here has neither an ampersand nor a colon, unlike most
                    // of the other languages in this property.
                    case Languages.Japanese: return "枠線の幅";
                    case Languages.Arabic: return "عرض &الحد :";
                    case Languages.Italian: return "&Spessore bordo";
                    case Languages.Ukrainian: return "&Ширина обрамлення:";
                    case Languages.Polish: return "&Szerokość obramowania :";
                    case Languages.Danish: return "Kant&bredde";
                    case Languages.Hungarian: return "Szegé&ly szélessége :";
                    case Languages.Dutch: return "Rand &breedte";
                    case Languages.Swedish: return "&Ramlinje bredd :";
                    case Languages.Czech: return "Šíř&ka okraje :";
                    case Languages.Norwegian: return "Kantlinje &bredde :";
                    // Vietnamese and Korean put the key letter W in a trailing parenthesis, as
                    // Chinese does, but unlike Chinese they keep a colon after it.
                    case Languages.Vietnamese: return "Độ dày đường viền (&W):";
                    case Languages.Korean: return "테두리 두께(&W):";
                    case Languages.French: return "&Largeur du bord :";
                    default: return "Border &width:";
                }
            }
        }
        /// <summary>
        /// Follows the same caption pattern as BorderWidth. The marked character still differs by
        /// language: 'Co&amp;lor' marks l in both Spanish and English, while German marks F in
        /// '&amp;Farbe:'.
        /// </summary>
        public static string BorderColor
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Co&lor del borde :";
                    case Languages.Chinese: return "边框颜色(&L)";
                    case Languages.ChineseTrad: return "邊框顏色(&L)";
                    case Languages.German: return "&Farbe:";
                    case Languages.Turkish: return "Çerçeve &rengi :";
                    case Languages.Georgian: return "&ჩარჩოს ფერი :";
                    case Languages.Russian: return "Цвет ра&мки:";
                    case Languages.Portuguese: return "Cor &da borda :";
                    case Languages.Brazilian: return "Cor &da borda :";
                    case Languages.Japanese: return "枠線の色";
                    case Languages.Arabic: return "لو&ن الحد :";
                    case Languages.Italian: return "&Colore bordo";
                    case Languages.Ukrainian: return "&Колір обрамлення:";
                    case Languages.Polish: return "&Kolor obramowania :";
                    case Languages.Danish: return "Kant&farve :";
                    case Languages.Hungarian: return "Sze&gély színe :";
                    case Languages.Dutch: return "Rand&kleur :";
                    case Languages.Swedish: return "&Ramlinje färg :";
                    case Languages.Czech: return "&Barva okraje :";
                    case Languages.Norwegian: return "Kant&linje farge :";
                    case Languages.Vietnamese: return "Màu đường viền (&L):";
                    // Korean, like Vietnamese, keeps the Latin letter L in parentheses and ends
                    // with a colon. The Chinese literals above end at the closing parenthesis.
                    case Languages.Korean: return "테두리 색(&L):";
                    case Languages.French: return "Cou&leur du bord :";
                    default: return "Border co&lor:";
                }
            }
        }
        /// <summary>
        /// In this property the Italian and Polish captions contain no ampersand. The Japanese
        /// caption ends with a full-width colon, whereas its BorderWidth and BorderColor captions
        /// end with no colon at all.
        /// </summary>
        public static string BorderCurvature
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Curvatura del bo&rde :";
                    case Languages.Chinese: return "边框圆角(&R)";
                    case Languages.ChineseTrad: return "&邊框圓角(&R)";
                    case Languages.German: return "&Rundung:";
                    case Languages.Turkish: return "Köşe yuva&rlaklığı :";
                    case Languages.Georgian: return "&ჩარჩოს მომრგვალება :";
                    case Languages.Russian: return "Ок&руглость рамки:";
                    case Languages.Portuguese: return "Cu&rvatura da borda :";
                    case Languages.Brazilian: return "Cu&rvatura da borda :";
                    case Languages.Japanese: return "角の丸み：";
                    case Languages.Arabic: return "انحناء ال&حد :";
                    case Languages.Italian: return "Curvatura bordo :";
                    case Languages.Ukrainian: return "&Згин обрамлення:";
                    case Languages.Polish: return "Zagięcie obramowania :";
                    case Languages.Danish: return "Hjø&neradius :";
                    case Languages.Hungarian: return "Szegély g&örbülete :";
                    case Languages.Dutch: return "R&and kromming :";
                    case Languages.Swedish: return "&Ramlinje krökning :";
                    case Languages.Czech: return "&Tvar okraje :";
                    case Languages.Norwegian: return "Ka&ntlinje bøying :";
                    // Vietnamese marks a letter inside the word here ('t&ròn') rather than using
                    // the trailing parenthesis form it uses in BorderWidth and BorderColor.
                    case Languages.Vietnamese: return "Độ bo t&ròn góc:";
                    case Languages.Korean: return "모서리 둥글기(&R):";
                    case Languages.French: return "Coins a&rrondis :";
                    default: return "Bo&rder curvature:";
                }
            }
        }
        /// <summary>
        /// Caption for the background setting. Spanish, Russian and French name the background
        /// colour, while the default and most other languages give only the word for background.
        /// </summary>
        public static string Background
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "&Color del fondo :";
                    case Languages.Chinese: return "背景(&B)";
                    case Languages.ChineseTrad: return "背景(&B)";
                    case Languages.German: return "&Hintergrund:";
                    case Languages.Turkish: return "&Arkaplan :";
                    case Languages.Georgian: return "&ფონი :";
                    case Languages.Russian: return "&Цвет фона:";
                    case Languages.Portuguese: return "&Fundo :";
                    case Languages.Brazilian: return "&Fundo :";
                    case Languages.Japanese: return "背景";
                    case Languages.Arabic: return "&الخلفية :";
                    case Languages.Italian: return "S&fondo :";
                    case Languages.Ukrainian: return "&Тло:";
                    case Languages.Polish: return "&Tło :";
                    case Languages.Danish: return "&Baggrund :";
                    case Languages.Hungarian: return "&Háttér :";
                    case Languages.Dutch: return "&Achtergrond :";
                    case Languages.Swedish: return "&Bakgrund :";
                    case Languages.Czech: return "&Pozadí :";
                    case Languages.Norwegian: return "&Bakgrunn :";
                    case Languages.Vietnamese: return "Nền (&B):";
                    case Languages.Korean: return "배경(&B):";
                    case Languages.French: return "Couleur de &Fond :";
                    // As in every property of this class, a Languages value with no case of its
                    // own gets this English caption, including its ampersand and trailing colon.
                    default: return "&Background:";
                }
            }
        }
    }
}
