/*
 * Holds one group of user-interface strings for the static Resources2 class, each as a read-only
 * property that returns the text for the current language. Every getter switches on the class's
 * lang value, which is set elsewhere, and falls back to the English text in its default branch.
 * Nothing is cached, so a change to lang shows up on the next property read without any reset
 * call. Some strings are composite format patterns with a "{0}" slot for the caller to fill. The
 * label strings carry an ampersand that marks a keyboard access key.
 */
using System;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns a format pattern, not finished text: "{0}" must be filled with string.Format or
        /// a similar call. Where the slot sits differs by language, so callers must never build
        /// this text by joining pieces. For example, formatting it with "MyApp" gives "MyApp image
        /// editor" by default and "Editeur d'image de MyApp" when lang is French. Passing the
        /// pattern straight to a label without formatting would show the braces as they are.
        /// </summary>
        public static string Editor0
        {
            get
            {
                // lang is read on every get, so two reads can give different languages if lang
                // changes between them. The cases do not depend on their order because each enum
                // value appears at most once in this switch.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "{0} editor de imagen";
                    case Languages.Chinese:
                        return "{0} 图像编辑器";
                    case Languages.ChineseTrad:
                        return "{0} 圖像編輯器";
                    case Languages.German:
                        return "{0} Bildbearbeitungsprogramm";
                    case Languages.Turkish:
                        return "{0} görüntü düzenleyicisi";
                    case Languages.Georgian:
                        return "{0}-ს რედაქტორი";
                    case Languages.Russian:
                        return "{0} Редактор изображений";
                    // Portuguese and Brazilian are separate enum values with separate texts here
                    // ("de" versus "do" before the name). A caller that wants either one must set
                    // lang to that exact value.
                    case Languages.Portuguese:
                        return "Editor de imagens de {0}";
                    case Languages.Brazilian:
                        return "Editor de imagens do {0}";
                    case Languages.Japanese:
                        return "{0}の画像エディター";
                    case Languages.Arabic:
                        return "{0} محرر الصور";
                    case Languages.Italian:
                        return "Editor di immagini {0}";
                    case Languages.Ukrainian:
                        return "Редактор зображень {0}";
                    case Languages.Polish:
                        return "{0} edytor obrazów";
                    case Languages.Danish:
                        return "{0} billedredigering";
                    case Languages.Hungarian:
                        return "{0} képszerkesztő";
                    case Languages.Dutch:
                        return "{0} beeld bewerking";
                    case Languages.Swedish:
                        return "{0} bild redigering";
                    case Languages.Czech:
                        return "{0} obrázkový editor";
                    case Languages.Norwegian:
                        return "{0} bilde redigerer";
                    case Languages.Vietnamese:
                        return "Trình chỉnh sửa ảnh {0}";
                    case Languages.Korean:
                        return "{0} 이미지 편집기";
                    case Languages.French:
                        return "Editeur d'image de {0}";
                    // English has no case of its own. It and any Languages value not listed above
                    // land here, so this branch must stay a complete English string.
                    default:
                        return "{0} image editor";
                }
            }
        }


        /// <summary>
        /// Plain text with no placeholder and no access key. This switch lists fewer languages than
        /// the others in this class. Chinese, Portuguese, Ukrainian and Danish have no case here,
        /// so for those values the getter falls through to the English "Search" while the
        /// neighbouring properties return translated text.
        /// </summary>
        public static string Search
        {
            get
            {
                // The case order starts with French here and ends with it in the other properties.
                // Because a switch on distinct constants picks the matching label whatever its
                // position, the order has no effect on the result.
                switch (lang)
                {
                    case Languages.French:
                        return "Chercher";
                    case Languages.Spanish:
                        return "Buscar";
                    case Languages.ChineseTrad:
                        return "尋找";
                    case Languages.German:
                        return "Suchen";
                    case Languages.Turkish:
                        return "Arama";
                    case Languages.Georgian:
                        return "ძებნა";
                    case Languages.Russian:
                        return "Поиск";
                    case Languages.Brazilian:
                        return "Pesquisar";
                    case Languages.Japanese:
                        return "検索";
                    case Languages.Arabic:
                        return "بحث";
                    case Languages.Italian:
                        return "Cerca";
                    case Languages.Polish:
                        return "Szukaj";
                    case Languages.Hungarian:
                        return "Keresés";
                    case Languages.Dutch:
                        return "Zoeken";
                    case Languages.Swedish:
                        return "Sök";
                    case Languages.Czech:
                        return "Hledat";
                    case Languages.Norwegian:
                        return "Søk";
                    case Languages.Vietnamese:
                        return "Tìm kiếm";
                    case Languages.Korean:
                        return "검색";
                    // Reached for English and for the four languages noted above. Adding a case
                    // for one of them changes only that language's text.
                    default:
                        return "Search";
                }
            }
        }

        /// <summary>
        /// A button caption with an access key. Under the usual desktop mnemonic convention the
        /// character after "&amp;" is underlined and pressing Alt with it triggers the control, so
        /// "&amp;Apply" shows as "Apply" with A as the key. A literal ampersand in this text would
        /// have to be doubled under that convention.
        /// </summary>
        public static string Apply
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Aplicar";
                    // The Chinese entries append "(&A)" so the key stays the Latin letter A, since
                    // the Chinese characters themselves cannot serve as a keyboard key.
                    case Languages.Chinese:
                        return "应用(&A)";
                    case Languages.ChineseTrad:
                        return "應用(&A)";
                    case Languages.German:
                        return "&Anwenden";
                    case Languages.Turkish:
                        return "&Uygula";
                    case Languages.Georgian:
                        return "&მიღება";
                    // The Russian text has no ampersand, so under the mnemonic convention this
                    // caption gets no access key in Russian.
                    case Languages.Russian:
                        return "Применить";
                    case Languages.Portuguese:
                        return "&Aplicar";
                    case Languages.Brazilian:
                        return "&Aplicar";
                    // The Japanese entry returns "OK" and, like Russian, has no ampersand, so it
                    // also gets no access key.
                    case Languages.Japanese:
                        return "OK";
                    case Languages.Arabic:
                        return "&تطبيق";
                    case Languages.Italian:
                        return "&Applica";
                    case Languages.Ukrainian:
                        return "&Застосувати";
                    case Languages.Polish:
                        return "&Zastosuj";
                    case Languages.Danish:
                        return "&Anvend";
                    case Languages.Hungarian:
                        return "&Érvényesítés";
                    case Languages.Dutch:
                        return "&Toepassen";
                    case Languages.Swedish:
                        return "&Använd";
                    case Languages.Czech:
                        return "&Použít";
                    case Languages.Norwegian:
                        return "&Bruk";
                    // Vietnamese and Korean use the same "(&A)" suffix as Chinese, keeping A as
                    // the key across these languages.
                    case Languages.Vietnamese:
                        return "Áp dụng (&A)";
                    case Languages.Korean:
                        return "적용(&A)";
                    case Languages.French:
                        return "&Appliquer";
                    // The access key letter can differ between languages, so code or tests that
                    // assume Alt+A in every language hold only where a case puts "&" before an A.
                    default:
                        return "&Apply";
                }
            }
        }

        /// <summary>
        /// Another format pattern with one "{0}" slot, usually for a name. The slot comes before
        /// the words in Turkish, Georgian, Japanese, Arabic, Hungarian and Korean and after them
        /// elsewhere. Filling it with "MyApp" gives "About MyApp" by default and "MyApp névjegye"
        /// for Hungarian.
        /// </summary>
        public static string About0
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Acerca de {0}";
                    case Languages.Chinese:
                        return "关于 {0}";
                    case Languages.ChineseTrad:
                        return "關於 {0}";
                    case Languages.German:
                        return "Über {0}";
                    case Languages.Turkish:
                        return "{0} Hakkında";
                    case Languages.Georgian:
                        return "{0}–ს შესახებ";
                    case Languages.Russian:
                        return "О {0}";
                    case Languages.Portuguese:
                        return "Acerca de {0}";
                    case Languages.Brazilian:
                        return "Sobre o {0}";
                    case Languages.Japanese:
                        return "{0}について";
                    // In the stored character order of the Arabic pattern the placeholder comes
                    // before the Arabic word. How the filled-in result is laid out on screen is
                    // left to the text renderer's bidirectional handling.
                    case Languages.Arabic:
                        return "{0} حول";
                    case Languages.Italian:
                        return "Info su {0}";
                    case Languages.Ukrainian:
                        return "Про {0}";
                    case Languages.Polish:
                        return "O {0}";
                    case Languages.Danish:
                        return "Om {0}";
                    case Languages.Hungarian:
                        return "{0} névjegye";
                    case Languages.Dutch:
                        return "Over {0}";
                    case Languages.Swedish:
                        return "Om {0}";
                    case Languages.Czech:
                        return "O {0}";
                    case Languages.Norwegian:
                        return "Om {0}";
                    case Languages.Vietnamese:
                        return "Giới thiệu về {0}";
                    case Languages.Korean:
                        return "{0} 정보";
                    case Languages.French:
                        return "A propos de {0}";
                    // Fallback for English and any unlisted value. It carries no ampersand, so
                    // this text is not a mnemonic label.
                    default:
                        return "About {0}";
                }
            }
        }

        /// <summary>
        /// Pattern with one "{0}" slot for a version value. Formatting it with "2.1" gives "Version
        /// 2.1" by default, "Versión 2.1" for Spanish and "2.1 verzió" for Hungarian, where the
        /// number comes first.
        /// </summary>
        public static string Version0
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Versión {0}";
                    case Languages.Chinese:
                        return "版本 {0}";
                    case Languages.ChineseTrad:
                        return "版本 {0}";
                    case Languages.German:
                        return "Version {0}";
                    case Languages.Turkish:
                        return "Sürüm {0}";
                    case Languages.Georgian:
                        return "ვერსია {0}";
                    case Languages.Russian:
                        return "Версия {0}";
                    case Languages.Portuguese:
                        return "Versão {0}";
                    case Languages.Brazilian:
                        return "Versão {0}";
                    // The Japanese pattern has no space before the slot, so "2.1" yields
                    // "バージョン2.1". The formatted value is inserted as given and no separator is
                    // added.
                    case Languages.Japanese:
                        return "バージョン{0}";
                    case Languages.Arabic:
                        return "{0} اصدار";
                    case Languages.Italian:
                        return "Versione {0}";
                    case Languages.Ukrainian:
                        return "Версія {0}";
                    case Languages.Polish:
                        return "Wersja {0}";
                    case Languages.Danish:
                        return "Version {0}";
                    case Languages.Hungarian:
                        return "{0} verzió";
                    case Languages.Dutch:
                        return "Versie {0}";
                    case Languages.Swedish:
                        return "Version {0}";
                    case Languages.Czech:
                        return "Verze {0}";
                    case Languages.Norwegian:
                        return "Versjon {0}";
                    case Languages.Vietnamese:
                        return "Phiên bản {0}";
                    case Languages.Korean:
                        return "버전 {0}";
                    // The French text is the same as the default. Removing this case would not
                    // change the result for French, but keeping it lets the French text change on
                    // its own later.
                    case Languages.French:
                        return "Version {0}";
                    default:
                        return "Version {0}";
                }
            }
        }

        /// <summary>
        /// Plain text with no slot and no access key. The caller can use it as is without
        /// formatting.
        /// </summary>
        public static string License
        {
            get
            {
                switch (lang)
                {
                    // Several languages share identical text here, for example Spanish and default
                    // differ but Danish and Swedish both return "Licens". Each case still needs
                    // its own label because the switch matches enum values, not texts.
                    case Languages.Spanish:
                        return "Licencia";
                    case Languages.Chinese:
                        return "授权";
                    case Languages.ChineseTrad:
                        return "授權";
                    case Languages.German:
                        return "Lizenz";
                    case Languages.Turkish:
                        return "Lisans";
                    case Languages.Georgian:
                        return "ლიცენზია";
                    case Languages.Russian:
                        return "Лицензия";
                    case Languages.Portuguese:
                        return "Licença";
                    case Languages.Brazilian:
                        return "Licença";
                    case Languages.Japanese:
                        return "ライセンス";
                    case Languages.Arabic:
                        return "الرخصة";
                    case Languages.Italian:
                        return "Licenza";
                    case Languages.Ukrainian:
                        return "Ліцензія";
                    case Languages.Polish:
                        return "Licencja";
                    case Languages.Danish:
                        return "Licens";
                    case Languages.Hungarian:
                        return "Licensz";
                    case Languages.Dutch:
                        return "Licentie";
                    case Languages.Swedish:
                        return "Licens";
                    case Languages.Czech:
                        return "Licence";
                    case Languages.Norwegian:
                        return "Lisens";
                    case Languages.Vietnamese:
                        return "Giấy phép";
                    case Languages.Korean:
                        return "라이선스";
                    case Languages.French:
                        return "Licence";
                    default:
                        return "License";
                }
            }
        }

        /// <summary>
        /// Plain caption, like License: no placeholder and no ampersand, so nothing needs to be
        /// filled in or escaped.
        /// </summary>
        public static string ReleaseNotes
        {
            get
            {
                // As in the other properties, each listed language gets its own text and every
                // other value gets the English default.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Notas de la versión";
                    case Languages.Chinese:
                        return "版本注释";
                    case Languages.ChineseTrad:
                        return "版本注釋";
                    case Languages.German:
                        return "Versionshinweise";
                    case Languages.Turkish:
                        return "Sürüm bilgileri";
                    case Languages.Georgian:
                        return "ცვლილება";
                    case Languages.Russian:
                        return "Изменения в версии";
                    case Languages.Portuguese:
                        return "Notas da versão";
                    case Languages.Brazilian:
                        return "Notas da versão";
                    case Languages.Japanese:
                        return "リリースノート";
                    case Languages.Arabic:
                        return "ملاحظات الاطلاق";
                    case Languages.Italian:
                        return "Note di rilascio";
                    case Languages.Ukrainian:
                        return "Зміни у версії";
                    case Languages.Polish:
                        return "Uwagi do wydania";
                    case Languages.Danish:
                        return "Udgivelsesnoter";
                    case Languages.Hungarian:
                        return "Kiadási feljegyzések";
                    case Languages.Dutch:
                        return "Versie aantekeningen";
                    case Languages.Swedish:
                        return "Utgivningsanteckningar";
                    case Languages.Czech:
                        return "Poznámky k verzi";
                    case Languages.Norwegian:
                        return "Utgivelsesnotater";
                    case Languages.Vietnamese:
                        return "Ghi chú phát hành";
                    case Languages.Korean:
                        return "릴리스 정보";
                    case Languages.French:
                        return "Notes de publication";
                    default:
                        return "Release notes";
                }
            }
        }

        /// <summary>
        /// A field label with an access key and, in most languages, a trailing colon, some with a
        /// space before it. The key letter differs by language. For example, "Border &amp;width:"
        /// uses W, the German "&amp;Breite:" uses B and the Czech "Šíř&amp;ka okraje :" uses k.
        /// Code that focuses the field by a fixed key combination would therefore not match every
        /// language.
        /// </summary>
        public static string BorderWidth
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Grosor del borde :";
                    // The Chinese entries end with "(&W)" and no colon, so the key stays W as in
                    // English.
                    case Languages.Chinese:
                        return "边框宽度(&W)";
                    case Languages.ChineseTrad:
                        return "邊框寬度(&W)";
                    case Languages.German:
                        return "&Breite:";
                    case Languages.Turkish:
                        return "Çerçeve &eni :";
                    case Languages.Georgian:
                        return "&ჩარჩოს სიგანე :";
                    case Languages.Russian:
                        return "Ширина &рамки:";
                    case Languages.Portuguese:
                        return "&Espessura da borda :";
                    case Languages.Brazilian:
                        return "&Largura da borda :";
                    // The Japanese entry has neither an ampersand nor a colon, so this label has
                    // no access key in Japanese.
                    case Languages.Japanese:
                        return "枠線の幅";
                    case Languages.Arabic:
                        return "عرض &الحد :";
                    case Languages.Italian:
                        return "&Spessore bordo";
                    case Languages.Ukrainian:
                        return "&Ширина обрамлення:";
                    case Languages.Polish:
                        return "&Szerokość obramowania :";
                    case Languages.Danish:
                        return "Kant&bredde";
                    // The ampersand can sit inside a word. Here it makes "l" the Hungarian key,
                    // shown underlined in the middle of "Szegély".
                    case Languages.Hungarian:
                        return "Szegé&ly szélessége :";
                    case Languages.Dutch:
                        return "Rand &breedte";
                    case Languages.Swedish:
                        return "&Ramlinje bredd :";
                    case Languages.Czech:
                        return "Šíř&ka okraje :";
                    case Languages.Norwegian:
                        return "Kantlinje &bredde :";
                    case Languages.Vietnamese:
                        return "Độ dày đường viền (&W):";
                    case Languages.Korean:
                        return "테두리 두께(&W):";
                    case Languages.French:
                        return "&Largeur du bord :";
                    default:
                        return "Border &width:";
                }
            }
        }

        /// <summary>
        /// Same shape as BorderWidth, with L as the English key from "co&amp;lor". If both labels
        /// appear on one form, their keys differ in English (W and L). Whether they also differ in
        /// other languages depends on each translation.
        /// </summary>
        public static string BorderColor
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Co&lor del borde :";
                    case Languages.Chinese:
                        return "边框颜色(&L)";
                    case Languages.ChineseTrad:
                        return "邊框顏色(&L)";
                    // German uses the short "&Farbe:" with F as the key, while its width label
                    // uses B.
                    case Languages.German:
                        return "&Farbe:";
                    case Languages.Turkish:
                        return "Çerçeve &rengi :";
                    case Languages.Georgian:
                        return "&ჩარჩოს ფერი :";
                    case Languages.Russian:
                        return "Цвет ра&мки:";
                    case Languages.Portuguese:
                        return "Cor &da borda :";
                    case Languages.Brazilian:
                        return "Cor &da borda :";
                    // Japanese again has no ampersand and no colon, matching its BorderWidth
                    // entry.
                    case Languages.Japanese:
                        return "枠線の色";
                    case Languages.Arabic:
                        return "لو&ن الحد :";
                    case Languages.Italian:
                        return "&Colore bordo";
                    case Languages.Ukrainian:
                        return "&Колір обрамлення:";
                    case Languages.Polish:
                        return "&Kolor obramowania :";
                    case Languages.Danish:
                        return "Kant&farve :";
                    case Languages.Hungarian:
                        return "Sze&gély színe :";
                    case Languages.Dutch:
                        return "Rand&kleur :";
                    case Languages.Swedish:
                        return "&Ramlinje färg :";
                    case Languages.Czech:
                        return "&Barva okraje :";
                    case Languages.Norwegian:
                        return "Kant&linje farge :";
                    case Languages.Vietnamese:
                        return "Màu đường viền (&L):";
                    case Languages.Korean:
                        return "테두리 색(&L):";
                    case Languages.French:
                        return "Cou&leur du bord :";
                    default:
                        return "Border co&lor:";
                }
            }
        }

        /// <summary>
        /// Label with R as the English key from "Bo&amp;rder". Most translations keep an R-bearing
        /// word for the key, but the Czech one uses T and the Danish one uses r inside
        /// "Hjø&amp;neradius". The Italian, Polish and Japanese entries carry no ampersand, so
        /// those labels get no access key.
        /// </summary>
        public static string BorderCurvature
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Curvatura del bo&rde :";
                    case Languages.Chinese:
                        return "边框圆角(&R)";
                    case Languages.ChineseTrad:
                        return "&邊框圓角(&R)";
                    case Languages.German:
                        return "&Rundung:";
                    case Languages.Turkish:
                        return "Köşe yuva&rlaklığı :";
                    case Languages.Georgian:
                        return "&ჩარჩოს მომრგვალება :";
                    case Languages.Russian:
                        return "Ок&руглость рамки:";
                    case Languages.Portuguese:
                        return "Cu&rvatura da borda :";
                    case Languages.Brazilian:
                        return "Cu&rvatura da borda :";
                    // The Japanese text ends with a full-width colon instead of the ASCII colon
                    // used elsewhere.
                    case Languages.Japanese:
                        return "角の丸み：";
                    case Languages.Arabic:
                        return "انحناء ال&حد :";
                    case Languages.Italian:
                        return "Curvatura bordo :";
                    case Languages.Ukrainian:
                        return "&Згин обрамлення:";
                    case Languages.Polish:
                        return "Zagięcie obramowania :";
                    case Languages.Danish:
                        return "Hjø&neradius :";
                    case Languages.Hungarian:
                        return "Szegély g&örbülete :";
                    case Languages.Dutch:
                        return "R&and kromming :";
                    case Languages.Swedish:
                        return "&Ramlinje krökning :";
                    case Languages.Czech:
                        return "&Tvar okraje :";
                    case Languages.Norwegian:
                        return "Ka&ntlinje bøying :";
                    case Languages.Vietnamese:
                        return "Độ bo t&ròn góc:";
                    case Languages.Korean:
                        return "모서리 둥글기(&R):";
                    case Languages.French:
                        return "Coins a&rrondis :";
                    default:
                        return "Bo&rder curvature:";
                }
            }
        }

        /// <summary>
        /// Label for the background colour field with B as the English key. The key letter varies,
        /// for example F in the French "Couleur de &amp;Fond :" and f in the Italian "S&amp;fondo
        /// :", where the ampersand sits after the first letter.
        /// </summary>
        public static string Background
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Color del fondo :";
                    case Languages.Chinese:
                        return "背景(&B)";
                    case Languages.ChineseTrad:
                        return "背景(&B)";
                    case Languages.German:
                        return "&Hintergrund:";
                    case Languages.Turkish:
                        return "&Arkaplan :";
                    case Languages.Georgian:
                        return "&ფონი :";
                    case Languages.Russian:
                        return "&Цвет фона:";
                    case Languages.Portuguese:
                        return "&Fundo :";
                    case Languages.Brazilian:
                        return "&Fundo :";
                    // The Japanese entry, as in the other labels, has no access key and no colon.
                    case Languages.Japanese:
                        return "背景";
                    case Languages.Arabic:
                        return "&الخلفية :";
                    case Languages.Italian:
                        return "S&fondo :";
                    case Languages.Ukrainian:
                        return "&Тло:";
                    case Languages.Polish:
                        return "&Tło :";
                    case Languages.Danish:
                        return "&Baggrund :";
                    case Languages.Hungarian:
                        return "&Háttér :";
                    case Languages.Dutch:
                        return "&Achtergrond :";
                    case Languages.Swedish:
                        return "&Bakgrund :";
                    case Languages.Czech:
                        return "&Pozadí :";
                    case Languages.Norwegian:
                        return "&Bakgrunn :";
                    case Languages.Vietnamese:
                        return "Nền (&B):";
                    case Languages.Korean:
                        return "배경(&B):";
                    case Languages.French:
                        return "Couleur de &Fond :";
                    // Fallback for English and unlisted values. Its B key stays distinct from the
                    // English keys of the three border labels, which use W, L and R.
                    default:
                        return "&Background:";
                }
            }
        }
    }
}
