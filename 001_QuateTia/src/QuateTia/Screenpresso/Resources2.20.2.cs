/*
 * Supplies localized user-interface text through static read-only properties of the partial
 * Resources2 class. Each property picks one literal string by switching on the shared lang value.
 * Nothing is cached: every read re-runs its switch, so a change to lang shows up on the next read,
 * while strings already handed out keep the old language. Every switch lists named Languages cases
 * and ends in a default branch that returns the English text, so each property returns a non-null
 * string for any lang value. Callers can use the strings directly, except OSettings, whose text is
 * a composite format string that needs one argument.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Label text for a height entry. Most entries put an ampersand before one letter. Where
        /// the string is shown by a label control that treats '&amp;' as a mnemonic marker, that
        /// letter becomes the underlined access key and the '&amp;' itself is not drawn. For
        /// English, "Set &amp;height:" makes h the key. The Japanese, Danish and Dutch entries have
        /// no ampersand, so under that convention those labels offer no access key.
        /// </summary>
        public static string SetHeight { get {
            // lang is evaluated once per read of the property. Each case returns at once, so
            // nothing falls through between languages and the order of the cases does not change
            // the result.
            switch (lang)
            {
                case Languages.Spanish: //Spanish
                    return "Establecer &alto :";
                // The Chinese entries keep the Latin key letter in parentheses, "(&H)". The access
                // key therefore stays H, the same letter as in the English text, even though the
                // visible words contain no Latin letters.
                case Languages.Chinese: //Chinesse
                    return "设定高度(&H)";
                case Languages.ChineseTrad: //Chinesse traditional
                    return "設定高度(&H)";
                case Languages.German: //German
                    return "&Höhe festlegen:";
                case Languages.Turkish: //Turkish
                    return "&Boyu ayarla :";
                case Languages.Georgian: //Georgian
                    return "&სიგრძე";
                case Languages.Russian: //Russian
                    return "Установить &высоту:";
                case Languages.Portuguese: //Portuguese
                    return "Definir &altura :";
                // Portuguese and Brazilian are separate Languages values with their own strings.
                // Here they mark different letters: a in "&altura" versus t in "al&tura".
                case Languages.Brazilian: //Brazilian
                    return "Definir al&tura :";
                case Languages.Japanese: //Japenese
                    return "高さ：";
                case Languages.Arabic: //Arabic
                    return "تحديد &الارتفاع :";
                case Languages.Italian: //Italian
                    return "Imposta &altezza :";
                case Languages.Ukrainian: //Ukrainian
                    return "Встановити &висоту:";
                case Languages.Polish: //Polish
                    return "Ustaw &wysokość :";
                case Languages.Danish: //Danish
                    return "Højde :";
                case Languages.Hungarian: //Hungarian
                    return "Magasság mega&dása :";
                case Languages.Dutch: //Dutch
                    return "Hoogte wijzigen :";
                case Languages.Swedish: //Swedish
                    return "&Ställ in höjd :";
                case Languages.Czech: //Czech
                    return "Nastavit &výšku :";
                case Languages.Norwegian: //Norwegian
                    return "Still inn &høyde :";
                case Languages.Vietnamese: //Vietnamese
                    return "Đặt c&hiều cao:";
                case Languages.Korean:// Korean
                    return "높이 설정(&H):";
                case Languages.French:// French
                    return "Modifier la &hauteur :";
                // Any lang value without a case of its own falls to here and gets the English
                // text. That includes an integer cast to Languages that matches none of the named
                // members.
                default: //English
                    return "Set &height:";

            }
        } }

        /// <summary>
        /// Label text for a width entry, chosen the same way as SetHeight. The English access
        /// letter is d ("wi&amp;dth"), and the Chinese, Vietnamese and Korean entries append
        /// "(&amp;D)" to keep that same letter. The German, Japanese and Dutch entries carry no
        /// ampersand. When the height and width labels appear together, their marked letters keep
        /// the two access keys apart: h versus d in English.
        /// </summary>
        public static string SetWidth { get {
            // Same lookup as every other property here: one evaluation of lang, one returned
            // literal, and no shared state written.
            switch (lang)
            {
                case Languages.Spanish: //Spanish
                    return "Establecer a&ncho :";
                case Languages.Chinese: //Chinesse
                    return "设定宽度(&D)";
                case Languages.ChineseTrad: //Chinesse traditional
                    return "設定寬度(&D)";
                case Languages.German: //German
                    return "Breite festlegen:";
                case Languages.Turkish: //Turkish
                    return "E&ni ayarla :";
                case Languages.Georgian: //Georgian
                    return "&სიგანე";
                case Languages.Russian: //Russian
                    return "Установить &ширину:";
                case Languages.Portuguese: //Portuguese
                    return "Definir lar&gura :";
                case Languages.Brazilian: //Brazilian
                    return "Definir lar&gura :";
                case Languages.Japanese: //Japenese
                    return "幅：";
                case Languages.Arabic: //Arabic
                    return "تحديد الع&رض :";
                case Languages.Italian: //Italian
                    return "Imposta larg&hezza :";
                case Languages.Ukrainian: //Ukrainian
                    return "Встановити &ширину:";
                case Languages.Polish: //Polish
                    return "Ustaw &szerokość :";
                case Languages.Danish: //Danish
                    return "Bre&dde :";
                case Languages.Hungarian: //Hungarian
                    return "S&zélesség megadása :";
                case Languages.Dutch: //Dutch
                    return "Breedte wijzigen :";
                case Languages.Swedish: //Swedish
                    return "&Ställ in bredd :";
                case Languages.Czech: //Czech
                    return "Nastavit šíř&ku";
                case Languages.Norwegian: //Norwegian
                    return "Still inn bre&dde :";
                case Languages.Vietnamese: //Vietnamese
                    return "Đặt chiều rộng (&D):";
                case Languages.Korean:// Korean
                    return "너비 설정(&D):";
                case Languages.French:// French
                    return "Modifier la lar&geur :";
                // Unlisted languages fall back to English here, as they do in every property of
                // this class.
                default: //English
                    return "Set wi&dth:";

            }
        } }

        /// <summary>
        /// Text for a transparency option, a single word in most languages. The ampersand usually
        /// marks T at the start of the word. Some entries place it mid-word instead, such as
        /// Turkish "Şe&amp;ffaf" (f), Hungarian "Át&amp;látszó" (l) and Norwegian
        /// "Gjennomsik&amp;tig" (t).
        /// </summary>
        public static string Transparent { get {
            switch (lang)
            {
                case Languages.Spanish: //Spanish
                    return "&Transparente";
                case Languages.Chinese: //Chinesse
                    return "透明(&T)";
                case Languages.ChineseTrad: //Chinesse traditional
                    return "透明(&T)";
                case Languages.German: //German
                    return "&Transparent";
                case Languages.Turkish: //Turkish
                    return "Şe&ffaf";
                case Languages.Georgian: //Georgian
                    return "&გამჭვირვალე";
                case Languages.Russian: //Russian
                    return "&Прозрачность";
                case Languages.Portuguese: //Portuguese
                    return "&Transparente";
                case Languages.Brazilian: //Brazilian
                    return "&Transparente";
                // Apart from AutoResolution, the Japanese entries in this class carry neither an
                // ampersand nor the parenthesized key letter that the Chinese and Korean entries
                // use. Here the word matches the Chinese text without its "(&T)".
                case Languages.Japanese: //Japenese
                    return "透明";
                case Languages.Arabic: //Arabic
                    return "&الشفافية";
                case Languages.Italian: //Italian
                    return "&Trasparente";
                case Languages.Ukrainian: //Ukrainian
                    return "П&розорість";
                case Languages.Polish: //Polish
                    return "&Przeźroczyste";
                case Languages.Danish: //Danish
                    return "&Gennemsigtig";
                case Languages.Hungarian: //Hungarian
                    return "Át&látszó";
                case Languages.Dutch: //Dutch
                    return "&Transparant";
                case Languages.Swedish: //Swedish
                    return "&Transparant";
                case Languages.Czech: //Czech
                    return "Prů&hledné";
                case Languages.Norwegian: //Norwegian
                    return "Gjennomsik&tig";
                case Languages.Vietnamese: //Vietnamese
                    return "&Trong suốt";
                case Languages.Korean:// Korean
                    return "투명(&T)";
                case Languages.French:// French
                    return "&Transparent";
                // Fallback text for any lang without its own case. It is identical to the French
                // and German entries, so those languages display the same label as English.
                default: //English
                    return "&Transparent";

            }
        } }

        /// <summary>
        /// Label text for a percentage entry. English marks P ("&amp;Percentage:"), and both
        /// Chinese entries and the Korean entry append "(&amp;P)" to keep that letter. The Japanese
        /// text "%で指定" contains a literal percent sign. It has no braces, so string.Format would
        /// leave it unchanged, although nothing in this property formats it.
        /// </summary>
        public static string Percentage { get {
            // The getter writes nothing, so reads from different places in any order give the same
            // string for the same lang.
            switch (lang)
            {
                case Languages.Spanish: //Spanish
                    return "&Porcentaje :";
                case Languages.Chinese: //Chinesse
                    return "百分比(&P)：";
                case Languages.ChineseTrad: //Chinesse traditional
                    return "百分比(&P)";
                case Languages.German: //German
                    return "&Prozent:";
                case Languages.Turkish: //Turkish
                    return "&Yüzde :";
                case Languages.Georgian: //Georgian
                    return "&პროცენტული";
                case Languages.Russian: //Russian
                    return "Про&цент:";
                case Languages.Portuguese: //Portuguese
                    return "&Percentagem :";
                case Languages.Brazilian: //Brazilian
                    return "&Porcentagem :";
                case Languages.Japanese: //Japenese
                    return "%で指定";
                case Languages.Arabic: //Arabic
                    return "&نسبئة مئوية :";
                case Languages.Italian: //Italian
                    return "&Percentuale :";
                case Languages.Ukrainian: //Ukrainian
                    return "В&ідсоток:";
                case Languages.Polish: //Polish
                    return "&Procent :";
                case Languages.Danish: //Danish
                    return "&Procent :";
                case Languages.Hungarian: //Hungarian
                    return "&Százalék :";
                case Languages.Dutch: //Dutch
                    return "&Percentage :";
                case Languages.Swedish: //Swedish
                    return "&Procent :";
                case Languages.Czech: //Czech
                    return "V &procentech :";
                case Languages.Norwegian: //Norwegian
                    return "&Prosent :";
                case Languages.Vietnamese: //Vietnamese
                    return "&Phần trăm:";
                case Languages.Korean:// Korean
                    return "백분율(&P):";
                case Languages.French:// French
                    return "&Pourcentage :";
                // The English fallback marks P, the same letter the Chinese and Korean entries
                // above append in parentheses.
                default: //English
                    return "&Percentage:";

            }
        } }

        /// <summary>
        /// Label for a maximum-size setting. English marks x ("ma&amp;ximum"), and the Chinese,
        /// Vietnamese and Korean entries append "(&amp;X)". Several languages put "&amp;x" inside
        /// their own word for maximum, such as German "Ma&amp;ximale", Czech "ma&amp;ximální" and
        /// French "ma&amp;ximale", keeping the English key letter. The Polish, Danish, Dutch,
        /// Swedish, Norwegian and Japanese entries have no ampersand.
        /// </summary>
        public static string SetMaximumSize { get {
            switch (lang)
            {
                case Languages.Spanish: //Spanish
                    return "Establecer el tamaño má&ximo :";
                case Languages.Chinese: //Chinesse
                    return "设定最大尺寸(&X) ：";
                case Languages.ChineseTrad: //Chinesse traditional
                    return "設定最大尺吋(&X) :";
                case Languages.German: //German
                    return "Ma&ximale Größe festlegen:";
                case Languages.Turkish: //Turkish
                    return "A&zami boyutu ayarla :";
                case Languages.Georgian: //Georgian
                    return "&მაქსიმალური ზომა";
                case Languages.Russian: //Russian
                    return "Установить ма&ксимальный размер:";
                case Languages.Portuguese: //Portuguese
                    return "Definir tamanho má&ximo :";
                case Languages.Brazilian: //Brazilian
                    return "Definir tamanho má&ximo :";
                case Languages.Japanese: //Japenese
                    return "最大サイズ：";
                case Languages.Arabic: //Arabic
                    return "حدد الحجم الا&قصى :";
                case Languages.Italian: //Italian
                    return "Imposta dimensione ma&ssima :";
                case Languages.Ukrainian: //Ukrainian
                    return "Встановити &макс. розмір:";
                case Languages.Polish: //Polish
                    return "Ustaw maksymalną wielkość :";
                case Languages.Danish: //Danish
                    return "Maksimal størrelse :";
                case Languages.Hungarian: //Hungarian
                    return "Ma&ximális méret megadása :";
                case Languages.Dutch: //Dutch
                    return "Maximale afmetingen instellen :";
                case Languages.Swedish: //Swedish
                    return "Ställ in max storlek :";
                case Languages.Czech: //Czech
                    return "Nastavit ma&ximální velikost :";
                case Languages.Norwegian: //Norwegian
                    return "Still inn maksimal størrelse :";
                case Languages.Vietnamese: //Vietnamese
                    return "Đặt kích thước tối đa (&X):";
                case Languages.Korean://Korean
                    return "최대 크기 설정(&X):";
                case Languages.French://French
                    return "Modifier la taille ma&ximale :";
                // English fallback for every lang value not matched above.
                default: //English
                    return "Set ma&ximum size:";

            }
        } }

        /// <summary>
        /// Caption for the original size of an item. No entry in this property contains an
        /// ampersand, so this text never defines an access key. It also has no placeholder, so the
        /// string carries no slot for the dimension values themselves. Most entries end in a colon.
        /// The two Chinese entries and the Georgian and Danish entries do not.
        /// </summary>
        public static string OriginalDimensions { get {
            switch (lang)
            {
                case Languages.Spanish: //Spanish
                    return "Dimensiones originales :";
                case Languages.Chinese: //Chinesse
                    return "原始大小";
                case Languages.ChineseTrad: //Chinesse traditional
                    return "原始大小";
                case Languages.German: //German
                    return "Originalgröße :";
                case Languages.Turkish: //Turkish
                    return "Orijinal boyutlar :";
                case Languages.Georgian: //Georgian
                    return "თავდაპირველი ზომა";
                case Languages.Russian: //Russian
                    return "Исходные размеры:";
                case Languages.Portuguese: //Portuguese
                    return "Dimensões originais :";
                case Languages.Brazilian: //Brazilian
                    return "Dimensões originais :";
                case Languages.Japanese: //Japenese
                    return "元のサイズ：";
                case Languages.Arabic: //Arabic
                    return "الابعاد الاصلية :";
                case Languages.Italian: //Italian
                    return "Dimensioni originali :";
                case Languages.Ukrainian: //Ukrainian
                    return "Початкові розміри:";
                case Languages.Polish: //Polish
                    return "Oryginalne rozmiary :";
                case Languages.Danish: //Danish
                    return "Originaldimensioner";
                case Languages.Hungarian: //Hungarian
                    return "Eredeti méretek :";
                case Languages.Dutch: //Dutch
                    return "Originele afmetingen :";
                case Languages.Swedish: //Swedish
                    return "Orginal storlek :";
                case Languages.Czech: //Czech
                    return "Původní rozměry :";
                case Languages.Norwegian: //Norwegian
                    return "Orginal størrelse :";
                case Languages.Vietnamese: //Vietnamese
                    return "Kích thước gốc:";
                case Languages.Korean://Korean
                    return "원본 크기:";
                case Languages.French://French
                    return "Dimensions originales :";
                // English fallback for any unmatched lang; like the other entries in this property
                // it has no access key.
                default: //English
                    return "Original dimensions:";

            }
        } }

        /// <summary>
        /// Label for an option that fits the resolution to the maximum size. English marks A
        /// ("&amp;Adjust"), and Korean appends "(&amp;A)". Japanese places the ampersand before its
        /// first character, which makes it the only Japanese entry in this class that carries one.
        /// The two Chinese entries and the Portuguese entry have no ampersand. The entries vary
        /// widely in length: the Italian and Ukrainian texts are much longer than the English one.
        /// </summary>
        public static string AutoResolution { get {
            switch (lang)
            {
                case Languages.Spanish: //Spanish
                    return "&Ajustar la resolución al tamaño máximo :";
                case Languages.Chinese: //Chinesse
                    return "调整分辨率以适合最大尺寸 :";
                case Languages.ChineseTrad: //Chinesse traditional
                    return "調整解析度以適合最大尺寸 :";
                case Languages.German: //German
                    return "&Auflösung auf maximale Größe anpassen:";
                case Languages.Turkish: //Turkish
                    return "Çözünürlüğü &azami boyuta sığacak şekilde ayarlayın :";
                case Languages.Georgian: //Georgian
                    return "&გარჩევადობის მაქსიმალურ ზომაზე მორგება :";
                case Languages.Russian: //Russian
                    return "&Изменить разрешение для соответствия максимальному размеру:";
                case Languages.Portuguese: //Portuguese
                    return "Ajustar resolução para encaixar tamanho máximo :";
                case Languages.Brazilian: //Brazilian
                    return "&Ajustar resolução para encaixar no tamanho máximo:";
                case Languages.Japanese: //Japenese
                    return "&解像度を最大サイズに合わせる :";
                case Languages.Arabic: //Arabic
                    return "&عدل الدقة لملائمة الحجم الاقصى:";
                case Languages.Italian: //Italian
                    return "&Aggiusta la risoluzione per adeguarsi alla massima dimensione :";
                case Languages.Ukrainian: //Ukrainian
                    return "&Змінити роздільну здатність, щоб відповідати максимальному розміру:";
                case Languages.Polish: //Polish
                    return "&Zmień rozdzielczość, aby dopasować maksymalny rozmiar :";
                case Languages.Danish: //Danish
                    return "P&as opløsning til maksimal størrelse :";
                case Languages.Hungarian: //Hungarian
                    return "Felbontás &igazítása a maximális mérethez :";
                case Languages.Dutch: //Dutch
                    return "&Resolutie aanpassen aan maximale grootte :";
                case Languages.Swedish: //Swedish
                    return "&Justera upplösningen så att den passar maximal storlek :";
                case Languages.Czech: //Czech
                    return "N&astavit rozlišení odpovídající maximální velikosti :";
                case Languages.Norwegian: //Norwegian
                    return "Tilp&ass oppløsning til maksimal størrelse :";
                case Languages.Vietnamese: //Vietnamese
                    return "Điều chỉnh độ phân giải cho vừ&a kích thước tối đa:";
                case Languages.Korean://Korean
                    return "최대 크기에 맞게 해상도 조정(&A):";
                case Languages.French://French
                    return "&Ajuster la résolution aux dim. max :";
                default: //English
                    return "&Adjust resolution to fit maximum size:";

            }
        } }

        /// <summary>
        /// Composite format string for a settings title, with {0} as its only placeholder. Callers
        /// must pass it through string.Format, or an equivalent, with one argument; read raw, it
        /// shows a literal "{0}". Where the placeholder sits depends on the language. For example,
        /// string.Format(OSettings, "App") yields "App settings" for English, "Настройки App" for
        /// Russian and "Paramètres de App" for French. Every entry references index 0, so a format
        /// call with no argument throws a FormatException.
        /// </summary>
        public static string OSettings { get {
            switch (lang)
            {
                case Languages.Spanish: //Spanish
                    return "Configuración de {0}";
                case Languages.Chinese: //Chinesse
                    return "{0}设定";
                case Languages.ChineseTrad: //Chinesse traditional
                    return "{0}設定";
                case Languages.German: //German
                    return "{0} Einstellungen";
                case Languages.Turkish: //Turkish
                    return "{0} ayarları";
                case Languages.Georgian: //Georgian
                    // The Georgian entry joins a suffix directly to the placeholder ("{0}-ს"), so
                    // the inserted text is immediately followed by that ending.
                    return "{0}-ს პარამეტრები";
                case Languages.Russian: //Russian
                    return "Настройки {0}";
                case Languages.Portuguese: //Portuguese
                    return "Definições de {0}";
                case Languages.Brazilian: //Brazilian
                    return "Configurações do {0}";
                case Languages.Japanese: //Japenese
                    return "{0} 設定";
                case Languages.Arabic: //Arabic
                    return "{0} الاعدادات";
                case Languages.Italian: //Italian
                    return "{0} impostazioni";
                case Languages.Ukrainian: //Ukrainian
                    return "Параметри {0}";
                case Languages.Polish: //Polish
                    return "{0} ustawienia";
                case Languages.Danish: //Danish
                    return "{0} indstillinger";
                case Languages.Hungarian: //Hungarian
                    return "{0} beállítások";
                case Languages.Dutch: //Dutch
                    return "{0} instellingen";
                case Languages.Swedish: //Swedish
                    return "{0} inställningar";
                case Languages.Czech: //Czech
                    return "{0} nastavení";
                case Languages.Norwegian: //Norwegian
                    return "{0} innstillinger";
                case Languages.Vietnamese: //Vietnamese
                    return "Cài đặt {0}";
                case Languages.Korean://Korean
                    return "{0} 설정";
                case Languages.French://French
                    return "Paramètres de {0}";
                // Fallback title for any lang without its own case: the argument comes first, as
                // in "App settings".
                default: //English
                    return "{0} settings";

            }
        } }

        /// <summary>
        /// Description of a portable mode, telling the user that captures are kept beside the
        /// executable. Each entry is a full sentence, with a colon between the mode name and the
        /// explanation. No entry has an ampersand or a placeholder, so the text is used as it is.
        /// This property only supplies the text; nothing in it decides where files are written.
        /// </summary>
        public static string PortableMode { get {
            switch (lang)
            {
                case Languages.Spanish: //Spanish
                    return "Modo Portable: Las imágenes se almacenan junto al ejecutable";
                case Languages.Chinese: //Chinesse
                    return "便携模式：截屏保存在exe后面";
                case Languages.ChineseTrad: //Chinesse traditional
                    return "便攜模式：截屏保存在exe後面";
                case Languages.German: //German
                    return "Portabler Modus: Screenshots werden im Verzeichnis der .exe-Datei gespeichert";
                case Languages.Turkish: //Turkish
                    return "Taşınabilir yöntem: ekran görüntüleri exe ile birlikte saklanır";
                case Languages.Georgian: //Georgian
                    return "პორტატული რეჟიმი: სურათები შეინახება '.Exe' ფაილის გვერდზე";
                case Languages.Russian: //Russian
                    return "Портабельный режим: скриншоты сохраняются рядом с exe файлом";
                case Languages.Portuguese: //Portuguese
                    return "Modo portátil: as capturas de ecrã serão guardadas junto ao executável";
                case Languages.Brazilian: //Brazilian
                    return "Modo Portátil: capturas de tela são salvas na mesma pasta do executável";
                case Languages.Japanese: //Japenese
                    return "ポータブルモード: スクリーンショットはexe実行ファイルと同じフォルダ内に保存されます。";
                case Languages.Arabic: //Arabic
                    // The Arabic entry is right-to-left text that contains the Latin token "exe".
                    // How that mixed run is ordered on screen depends on the bidirectional layout
                    // of whatever control displays it.
                    return "exe نمط محمول: لقطات من الشاشة مخزونة بجانب";
                case Languages.Italian: //Italian
                    return "Modo portabile: gli screenshot saranno salvati nella stessa cartella dell'eseguibile";
                case Languages.Ukrainian: //Ukrainian
                    return "Портативний режим: знімки зберігаються поряд з exe-файлом";
                case Languages.Polish: //Polish
                    return "Tryb przenośny: zrzuty ekranu są zapisywane przy pliku exe";
                case Languages.Danish: //Danish
                    return "Portable: Optagelser gemmes i programmappen";
                case Languages.Hungarian: //Hungarian
                    return "Hordozható mód: a képernyőmentések az exe mellé kerülnek";
                case Languages.Dutch: //Dutch
                    return "Mobiele modus: schermafdrukken zijn opgeslagen naast de exe";
                case Languages.Swedish: //Swedish
                    return "Bärbart läge: skärmdumpar lagras bredvid exe";
                case Languages.Czech: //Czech
                    return "Přenosný mód: snímky obrazovky je uložen ve složce s exe souborem";
                case Languages.Norwegian: //Norwegian
                    return "Portabel modus: skjermbilder lagres ved siden av exe";
                case Languages.Vietnamese: //Vietnamese
                    return "Chế độ di động: ảnh chụp được lưu cạnh tệp exe";
                case Languages.Korean://Korean
                    return "포터블 모드: 스크린샷이 exe 파일과 같은 폴더에 저장됩니다";
                case Languages.French://French
                    return "Mode portable: les images sont stockées à coté de l'exe";
                // English fallback for unmatched languages.
                default: //English
                    return "Portable mode: screenshots are stored next to the exe";

            }
        } }

        /// <summary>
        /// Message text for an action attempted while nothing is selected. Like the next property,
        /// each entry is a complete sentence, and most end in a period. None contains an ampersand
        /// or braces, so the text can be shown directly without any formatting step.
        /// </summary>
        public static string YouMustFirstSelectAnItem { get {
            switch (lang)
            {
                case Languages.Spanish: //Spanish
                    return "Primero debe seleccionar un elemento.";
                case Languages.Chinese: //Chinesse
                    return "你必须先选定一个对象.";
                case Languages.ChineseTrad: //Chinesse traditional
                    return "你必須先選定一個對象.";
                case Languages.German: //German
                    return "Sie müssen zuerst ein Element auswählen.";
                case Languages.Turkish: //Turkish
                    return "Önce bir öge seçmelisiniz.";
                case Languages.Georgian: //Georgian
                    return "პირველ რიგში მონიშნეთ ელემენტი.";
                case Languages.Russian: //Russian
                    return "Сначала надо выбрать учётную запись.";
                case Languages.Portuguese: //Portuguese
                    return "Tem de seleccionar um elemento primeiro.";
                case Languages.Brazilian: //Brazilian
                    return "Você precisa selecionar um item primeiro.";
                case Languages.Japanese: //Japenese
                    return "先に項目を選択してください。";
                case Languages.Arabic: //Arabic
                    return "انت يجب ان تختار مادة اولا";
                case Languages.Italian: //Italian
                    return "Devi prima selezionare un elemento.";
                case Languages.Ukrainian: //Ukrainian
                    return "Спершу Ви повинні вибрати елемент.";
                case Languages.Polish: //Polish
                    return "Najpierw musisz wybrać element";
                case Languages.Danish: //Danish
                    return "Vælg et emne.";
                case Languages.Hungarian: //Hungarian
                    return "Először ki kell választanod egy elemet.";
                case Languages.Dutch: //Dutch
                    return "Selecteer eerst een item.";
                case Languages.Swedish: //Swedish
                    return "Du måste först välja ett objekt.";
                case Languages.Czech: //Czech
                    return "Je potřeba nejdříve vybrat položku.";
                case Languages.Norwegian: //Norwegian
                    return "Du må først velge ett element.";
                case Languages.Vietnamese: //Vietnamese
                    return "Bạn phải chọn một mục trước.";
                case Languages.Korean://Korean
                    return "먼저 항목을 선택해야 합니다.";
                case Languages.French://French
                    return "Vous devez dabord sélectionner un élément.";
                // English fallback for any lang without its own case.
                default: //English
                    return "You must first select an item.";

            }
        } }

        /// <summary>
        /// Confirmation question asked before removing the selected item. Every entry is phrased as
        /// a yes/no question. The property only returns that text and takes no part in the removal
        /// itself. As in the rest of this class, the text contains no ampersand or placeholder.
        /// </summary>
        public static string DoYouWantToRemoveSelectedItem { get {
            switch (lang)
            {
                case Languages.Spanish: //Spanish
                    return "¿Quiere eliminar el elemento seleccionado?";
                case Languages.Chinese: //Chinesse
                    return "你要移除选定的对象吗？";
                case Languages.ChineseTrad: //Chinesse traditional
                    return "你要移除選定的對象嗎？";
                case Languages.German: //German
                    return "Möchten Sie das ausgewählte Element entfernen?";
                case Languages.Turkish: //Turkish
                    return "Seçilen ögeyi kaldırmak istiyor musunuz ?";
                case Languages.Georgian: //Georgian
                    return "ნამდვილად გსურთ, მითითებული ელემენტის წაშლა ?";
                case Languages.Russian: //Russian
                    return "Вы уверены, что хотите удалить эту учётную запись?";
                case Languages.Portuguese: //Portuguese
                    return "Confirma a remoção do elemento seleccionado ?";
                case Languages.Brazilian: //Brazilian
                    return "Deseja remover o item selecionado?";
                case Languages.Japanese: //Japenese
                    return "選択された項目を削除しますか ?";
                case Languages.Arabic: //Arabic
                    return "هل تريد ازالة المادة المحددة؟";
                case Languages.Italian: //Italian
                    return "Vuoi rimuovere l'elemento selezionato ?";
                case Languages.Ukrainian: //Ukrainian
                    return "Ви впевнені, що хочете вилучити вибраний елемент?";
                case Languages.Polish: //Polish
                    return "Czy chcesz usunąć zaznaczone elementy?";
                case Languages.Danish: //Danish
                    return "Vil du fjerne valgte emne?";
                case Languages.Hungarian: //Hungarian
                    return "Biztosan el akarod távolítani a kijelölt elemet?";
                case Languages.Dutch: //Dutch
                    return "Wilt u het geselecteerde item verwijderen ?";
                case Languages.Swedish: //Swedish
                    return "Vill du ta bort valt objekt ?";
                case Languages.Czech: //Czech
                    return "Chcete vybranou položku odstranit?";
                case Languages.Norwegian: //Norwegian
                    return "Vil du fjerne valgte element?";
                case Languages.Vietnamese: //Vietnamese
                    return "Bạn có muốn xóa mục đã chọn không?";
                case Languages.Korean://Korean
                    return "선택한 항목을 삭제하시겠습니까?";
                case Languages.French://French
                    return "Voulez-vous supprimer l'élément sélectionné ?";
                // English fallback. Every language without its own case sees this question.
                default: //English
                    return "Do you want to remove selected item?";

            }
        } }

    }
}
