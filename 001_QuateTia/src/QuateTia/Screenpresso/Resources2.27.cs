/*
 * Supplies the recording tool's texts as localized strings. Every static property reads lang at
 * the moment it is called and switches over Languages values. Each listed language returns a fixed
 * literal, and the default branch returns English for any other value. Nothing is cached, and lang
 * is only read here, never written. A change of lang therefore shows on the next read, while a
 * string already handed out keeps its old language. Some texts carry ampersands that mark Windows
 * Forms access keys, and one is a composite format string with a {0} placeholder for
 * string.Format.
 */
using System.Windows;


namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        #region Resolution

        /// <summary>
        /// Advisory text about choosing a standard capture resolution. Like every property here, it
        /// never returns null, because each path through the switch ends in a string literal.
        /// </summary>
        public static string UsingAStandardResolutionIsRecommended
        {
            // The property has only a getter, so callers cannot override a text. The result
            // changes only when lang changes, and it is worked out again on every read rather than
            // stored.
            get
            {
                // lang is evaluated again on each call. If the interface language changes between
                // two reads, the two results differ. Any UI that copied the text earlier keeps the
                // old wording until it reads the property again.
                switch (lang)
                {
                    // Case order has no effect. The switch jumps straight to the label that
                    // matches lang, and each Languages value is listed once, so no two branches
                    // can both apply.
                    case Languages.Spanish: return "Se recomienda utilizar una resolución estandar";
                    case Languages.Chinese: return "建议使用标准分辨率";
                    // Chinese and ChineseTrad are separate Languages values. Each returns its own
                    // literal, one in simplified and one in traditional characters, so both cases
                    // must be kept in step when a text changes.
                    case Languages.ChineseTrad: return "建議使用標準分辨率";
                    case Languages.German: return "Die Verwendung einer Standard-Auflösung wird empfohlen";
                    case Languages.Turkish: return "Standart çözünürlüğün kullanılmasını tavsiye ediyoruz";
                    case Languages.Georgian: return "რეკომენდებულია სტანდარტული გარჩევადობის გამოყენება";
                    case Languages.Russian: return "Рекомендуется использовать стандартное разрешение";
                    case Languages.Portuguese: return "Recomenda-se o uso de uma resolução standard";
                    case Languages.Brazilian: return "Recomenda-se o uso de uma resolução padrão";
                    case Languages.Japanese: return "標準的な解像度をお勧めします。";
                    case Languages.Arabic: return "من المستحسن استخدام الدقة القياسية";
                    case Languages.Italian: return "E' raccomandato l'uso della risoluzione standard";
                    case Languages.Ukrainian: return "Рекомендовано використовувати стандартну роздільну здатність";
                    case Languages.Polish: return "Zalecane jest używanie standardowej rozdzielczości";
                    case Languages.Danish: return "Standardopløsning anbefales";
                    case Languages.Hungarian: return "Általános felbontás használata ajánlott";
                    case Languages.Dutch: return "Het is aanbevolen gebruik te maken van een standaard resolutie";
                    case Languages.Swedish: return "Användning av en standardupplösning rekommenderas";
                    case Languages.Czech: return "Je doporučené použít standardní rozlišení.";
                    case Languages.Norwegian: return "Det anbefales å bruke en standardoppløsning";
                    case Languages.Vietnamese: return "Nên dùng độ phân giải tiêu chuẩn";
                    case Languages.Korean: return "표준 해상도 사용을 권장합니다";
                    case Languages.French: return "Il est recommandé d'utiliser une résolution standard";
                    // This default branch is the fallback. English and any Languages value without
                    // its own case land here, so a language added to Languages but not given a
                    // case in a property shows that property in English.
                    default: return "Using a standard resolution is recommended";
                }
            }
        }

        #endregion

        #region Capture

        /// <summary>
        /// Label for the action that begins a recording. It is plain text in every language, with
        /// no access-key ampersand, unlike the click-highlight and microphone labels below.
        /// </summary>
        public static string StartRecord
        {
            get
            {
                // Same lookup as the other properties: it matches lang against the listed
                // languages and falls back to the English literal for anything unmatched.
                switch (lang)
                {
                    case Languages.Spanish: return "Comenzar a grabar";
                    case Languages.Chinese: return "开始录制";
                    case Languages.ChineseTrad: return "開始錄制";
                    case Languages.German: return "Aufnahme starten";
                    case Languages.Turkish: return "Kaydı başlat";
                    case Languages.Georgian: return "ჩაწერის დაწყება";
                    case Languages.Russian: return "Начать запись";
                    case Languages.Portuguese: return "Iniciar gravação";
                    // Portuguese and Brazilian are distinct values, so each needs its own case
                    // even when, as here, the two literals are identical.
                    case Languages.Brazilian: return "Iniciar gravação";
                    case Languages.Japanese: return "記録を開始します";
                    case Languages.Arabic: return "بدء تشغيل التسجيل";
                    case Languages.Italian: return "Inizio registrazione";
                    case Languages.Ukrainian: return "Почати запис";
                    case Languages.Polish: return "Zacznij nagrywanie";
                    case Languages.Danish: return "Start optagelse";
                    case Languages.Hungarian: return "Felvétel indítása";
                    case Languages.Dutch: return "Start opname";
                    case Languages.Swedish: return "Starta inspelning";
                    case Languages.Czech: return "Začít nahrávat";
                    case Languages.Norwegian: return "Start opptak";
                    case Languages.Vietnamese: return "Bắt đầu quay";
                    case Languages.Korean: return "녹화 시작";
                    case Languages.French: return "Commence l'enregistrement";
                    default: return "Start record";
                }
            }
        }

        /// <summary>
        /// Microphone-capture text with no access-key marker in any language. AudioRecordMicrophone
        /// further down is a similar microphone text whose literals do carry markers in most
        /// languages.
        /// </summary>
        public static string CaptureTheMicrophone
        {
            get
            {
                // Switches on the same lang value as every other property, so all texts read in
                // one pass come back in a single language.
                switch (lang)
                {
                    case Languages.Spanish: return "Capturar el micrófono";
                    case Languages.Chinese: return "捕获麦克风";
                    case Languages.ChineseTrad: return "捕獲麥克風";
                    case Languages.German: return "Mikrofon verwenden";
                    case Languages.Turkish: return "Mikrofonu kaydet";
                    case Languages.Georgian: return "მიკროფონის დაფიქსირება";
                    case Languages.Russian: return "Записывать звук с микрофона";
                    case Languages.Portuguese: return "Capturar o microfone";
                    case Languages.Brazilian: return "Capturar o microfone";
                    case Languages.Japanese: return "音声をキャプチャ";
                    case Languages.Arabic: return "التقاط الميكروفون";
                    case Languages.Italian: return "Cattura il microfono";
                    case Languages.Ukrainian: return "Захоплювати звук з мікрофона";
                    case Languages.Polish: return "Przechwyć mikrofon";
                    case Languages.Danish: return "Optag mikrofon";
                    case Languages.Hungarian: return "Mikrofon rögzítése";
                    case Languages.Dutch: return "Microfoon opnemen";
                    case Languages.Swedish: return "Fånga mikrofonen";
                    case Languages.Czech: return "Zaznamenávat mikrofon";
                    case Languages.Norwegian: return "Opptak med mikrofon";
                    case Languages.Vietnamese: return "Thu âm từ micrô";
                    case Languages.Korean: return "마이크 녹음";
                    case Languages.French: return "Capture le son";
                    default: return "Capture the microphone";
                }
            }
        }

        /// <summary>
        /// Label for choosing among preset capture sizes. It is a static literal with no
        /// placeholder and no marker, so it can be shown without any formatting step.
        /// </summary>
        public static string PredefinedCaptureSize
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Tamaño de captura predefinido";
                    case Languages.Chinese: return "预设捕获的尺寸";
                    case Languages.ChineseTrad: return "預設捕獲的尺吋";
                    case Languages.German: return "Vordefinierte Aufnahme-Größe";
                    case Languages.Turkish: return "Önceden tanımlı kayıt boyutu";
                    case Languages.Georgian: return "განსაზღვრული ზომა გადასაღებად";
                    case Languages.Russian: return "Предустановленный размер захвата";
                    case Languages.Portuguese: return "Tamanho de captura predefinido";
                    case Languages.Brazilian: return "Tamanho de captura predefinido";
                    case Languages.Japanese: return "既定キャプチャ サイズ";
                    case Languages.Arabic: return "حجم الالتقاط المعرفة مسبقا";
                    case Languages.Italian: return "Dimensione di cattura predefinito";
                    case Languages.Ukrainian: return "Визначений наперед розмір захоплення";
                    case Languages.Polish: return "Predefiniowany rozmiar przechwytu";
                    case Languages.Danish: return "Predefinerede størrelser";
                    case Languages.Hungarian: return "Előre meghatározott rögzítési méret";
                    case Languages.Dutch: return "Voorgedefinieerde opname afmeting";
                    case Languages.Swedish: return "Fördefinierad inspelningsstorlek";
                    case Languages.Czech: return "Předdefinovaná velikost záznamu";
                    case Languages.Norwegian: return "Forhåndsdefinert opptaksstørrelse";
                    case Languages.Vietnamese: return "Kích thước chụp đặt sẵn";
                    case Languages.Korean: return "미리 설정된 캡처 크기";
                    case Languages.French: return "Tailles de capture prédéfinies";
                    default: return "Predefined capture size";
                }
            }
        }

        public static string HighlightMouseClick
        {
            get
            {
                switch (lang)
                {
                    // The Spanish literal puts the marker before s, so its access key differs from
                    // the English I. Each translation picks its own key letter, so the key a user
                    // presses depends on lang.
                    case Languages.Spanish: return "Resaltar los click&s del ratón";
                    case Languages.Chinese: return "突出鼠标点击";
                    case Languages.ChineseTrad: return "高亮滑鼠點擊";
                    case Languages.German: return "Mau&sklicks hervorheben";
                    case Languages.Turkish: return "Fare tıklamalarını &vurgula";
                    case Languages.Georgian: return "თაგვის დაწ&კაპუნების გამოკვეთა";
                    case Languages.Russian: return "Подсветка &щелчков мыши";
                    case Languages.Portuguese: return "Destacar cliques do rato";
                    case Languages.Brazilian: return "Destacar cliques do mou&se";
                    case Languages.Japanese: return "マウスクリックを強調";
                    case Languages.Arabic: return "تسليط الضوء على ن&قرات الماوس";
                    case Languages.Italian: return "Evidenzia i click&s del  mouse";
                    case Languages.Ukrainian: return "Під&свічування притисків миші";
                    case Languages.Polish: return "Podświetl kliknięcia my&szki";
                    case Languages.Danish: return "Fremhæv klik";
                    case Languages.Hungarian: return "Egérkattintások meg&jelenítése";
                    case Languages.Dutch: return "Markeer de muisklik&s";
                    case Languages.Swedish: return "&Markera musklick";
                    case Languages.Czech: return "Zvýraznit &kliknutí myši";
                    case Languages.Norwegian: return "Fremhev mu&seklikk";
                    case Languages.Vietnamese: return "Làm nổ&i bật cú nhấp chuột";
                    // The Korean literal appends "(&I)" in parentheses instead of marking a letter
                    // inside the words, so the access key stays I, as in the English default.
                    case Languages.Korean: return "클릭 강조(&I)";
                    case Languages.French: return "Marquer les cl&ics";
                    // English fallback. With the ampersand before i, the access key is I, the same
                    // letter the French literal "cl&ics" marks.
                    default: return "Highlight cl&icks";
                }
            }
        }

        /// <summary>
        /// Label for the microphone recording option. Most literals mark an access key inside the
        /// text. For example, the English "Record &amp;microphone" makes M the key and displays as
        /// "Record microphone".
        /// </summary>
        public static string AudioRecordMicrophone
        {
            get
            {
                // Uses the same lang dispatch as above. The marked letter is chosen per literal,
                // so changing lang can also change which key triggers this option.
                switch (lang)
                {
                    case Languages.Spanish: return "Grabar y micrófono";
                    case Languages.Chinese: return "录音 & 麦克";
                    case Languages.ChineseTrad: return "錄音與話筒";
                    case Languages.German: return "&Mikrofon aufnehmen";
                    case Languages.Turkish: return "&Mikrofon kaydı";
                    case Languages.Georgian: return "ჩაწერა &მიკროფონი";
                    case Languages.Russian: return "Запись и микрофон";
                    case Languages.Portuguese: return "Gravar microfone";
                    case Languages.Brazilian: return "Gravar &microfone";
                    case Languages.Japanese: return "録音＆マイク";
                    case Languages.Arabic: return "التسجيل &ميكروفون";
                    case Languages.Italian: return "Registra e microfono";
                    case Languages.Ukrainian: return "Запис і мікрофон";
                    case Languages.Polish: return "Nagraj &mikrofon";
                    case Languages.Danish: return "Optag &mikrofon";
                    case Languages.Hungarian: return "Mikrofon rögzítése";
                    case Languages.Dutch: return "Opname & microfoon";
                    case Languages.Swedish: return "&Spela in mikrofon";
                    case Languages.Czech: return "Nahrávat &mikrofon";
                    case Languages.Norwegian: return "Spill inn &mikrofon";
                    case Languages.Vietnamese: return "Thu â&m micrô";
                    // Like the Korean click-highlight text, this one adds the key in parentheses
                    // as "(&M)". That keeps M as the access key, matching the English default.
                    case Languages.Korean: return "마이크 녹음(&M)";
                    case Languages.French: return "Enregistrer le son du &micro";
                    // English fallback. Its marked letter M is the same one the Korean literal
                    // names in parentheses.
                    default: return "Record &microphone";
                }
            }
        }

        #endregion Capture
        #region Messages

        /// <summary>
        /// Longer explanatory text that belongs with HighlightMouseClick. None of its literals
        /// contain an ampersand, so no access key is marked whatever lang is.
        /// </summary>
        public static string HighlightMouseClickTooltip
        {
            get
            {
                // Same per-language switch. Only the wording varies, and there is no placeholder
                // to fill before it is shown.
                switch (lang)
                {
                    case Languages.Spanish: return "Mostrar un círculo rojo al presionar el clic del ratón";
                    case Languages.Chinese: return "按下鼠标画红圈";
                    case Languages.ChineseTrad: return "按下鼠標畫紅圈";
                    case Languages.German: return "Bei Mausklick einen roten Kreis anzeigen";
                    case Languages.Turkish: return "Fare tıklamasında kırmızı çember çiz";
                    case Languages.Georgian: return "კურსორის ქვეშ წითელი წრის დახატვა";
                    case Languages.Russian: return "Нарисуйте мышью красный круг";
                    case Languages.Portuguese: return "Desenhe um círculo vermelho ao pressionar o botão do rato";
                    case Languages.Brazilian: return "Desenhar um círculo vermelho ao pressionar botão do mouse";
                    case Languages.Japanese: return "クリック時に赤丸をつける";
                    case Languages.Arabic: return "رسم دائرة حمراء بالماوس لاسفل";
                    case Languages.Italian: return "Disegna un cerchio rosso quando clicchi";
                    case Languages.Ukrainian: return "Намалюйте мишею червоне коло";
                    case Languages.Polish: return "Rysuj czerwony okrąg przy kliknięciu";
                    case Languages.Danish: return "Rød cirkel ved klik ned";
                    case Languages.Hungarian: return "Piros kör rajzolása az egér lenyomására";
                    case Languages.Dutch: return "Teken een rode cirkel bij een muisklik";
                    case Languages.Swedish: return "Rita en röd cirkel vid musklick";
                    case Languages.Czech: return "nakreslit červený kruh při stisknutí myši";
                    case Languages.Norwegian: return "Tegn en rød sirkel med museknapp";
                    case Languages.Vietnamese: return "Vẽ vòng tròn đỏ khi nhấn chuột";
                    case Languages.Korean: return "마우스 버튼을 누를 때 빨간색 원 표시";
                    case Languages.French: return "Dessine un cercle rouge lors du clic";
                    // English fallback describing the red circle drawn when the mouse button goes
                    // down.
                    default: return "Draw a red circle on mouse down";
                }
            }
        }

        /// <summary>
        /// Warning text about a folder that cannot be written to. It has no placeholder, so it can
        /// be shown as returned without a string.Format call.
        /// </summary>
        public static string FolderIsReadonly
        {
            get
            {
                // Dispatches on lang like the other properties. Most literals end with a period,
                // matching the English default, so they read as full sentences in a message.
                switch (lang)
                {
                    case Languages.Spanish: return "La carpeta es de sólo lectura.";
                    case Languages.Chinese: return "只读文件夹";
                    case Languages.ChineseTrad: return "唯讀資料夾";
                    case Languages.German: return "Der Ordner ist schreibgeschützt.";
                    case Languages.Turkish: return "Klasör salt okunur.";
                    case Languages.Georgian: return "&საქაღალდეს მინიჭებული აქვს, მხოლოდ წაკითხვის უფლება :";
                    case Languages.Russian: return "Папка имеет права только для чтения";
                    case Languages.Portuguese: return "A pasta está protegida contra escrita.";
                    case Languages.Brazilian: return "A pasta é somente leitura.";
                    case Languages.Japanese: return "読み取り専用フォルダ";
                    case Languages.Arabic: return "مجلد للقراءة فقط";
                    case Languages.Italian: return "La cartella è in sola lettura.";
                    case Languages.Ukrainian: return "Тека має права лише для читання";
                    case Languages.Polish: return "Folder jest 'Tylko do odczytu'.";
                    case Languages.Danish: return "Mappen er skrivebeskyttet.";
                    case Languages.Hungarian: return "A mappa csak olvasható.";
                    case Languages.Dutch: return "Map is alleen lezen.";
                    case Languages.Swedish: return "Mappen är skrivskyddad.";
                    case Languages.Czech: return "Složka je jen pro čtení.";
                    case Languages.Norwegian: return "Mappen er skrivebeskyttet.";
                    case Languages.Vietnamese: return "Thư mục chỉ đọc.";
                    case Languages.Korean: return "읽기 전용 폴더입니다.";
                    case Languages.French: return "Le répertoire est en lecture seule.";
                    // English fallback for the read-only folder warning.
                    default: return "Folder is read only.";
                }
            }
        }

        /// <summary>
        /// Composite format string: callers fill {0} with string.Format. For example,
        /// string.Format(WidthAndHeightMustBeLowerThan0, 4096) with the English default yields
        /// "Width and height must be lower than 4096."
        /// </summary>
        public static string WidthAndHeightMustBeLowerThan0
        {
            get
            {
                // The literals contain braces, so shown raw without string.Format the text would
                // include the literal "{0}". Any other brace added to a translation would also
                // need doubling, or string.Format throws a FormatException.
                switch (lang)
                {
                    case Languages.Spanish: return "La altura y anchura deben ser inferiores a {0}.";
                    case Languages.Chinese: return "宽度和高度一定要比{0}小.";
                    case Languages.ChineseTrad: return "寬度和高度壹定要比{0}小.";
                    case Languages.German: return "Breite und Höhe müssen kleiner als {0} sein.";
                    case Languages.Turkish: return "En ve boy, {0} değerinden küçük olmalıdır.";
                    case Languages.Georgian: return "სიგრძე და სიგანე უნდა იყოს {0}-ზე პატარა.";
                    case Languages.Russian: return "Ширина и высота должны быть меньше {0}.";
                    case Languages.Portuguese: return "A largura e a altura não podem ultrapassar {0}.";
                    case Languages.Brazilian: return "A largura e a altura devem ser menores que {0}.";
                    case Languages.Japanese: return "幅と高さは 最大{0}です。";
                    case Languages.Arabic: return "{0}العرض والارتفاع يجب ان يكونا اوطا من";
                    case Languages.Italian: return "Altezza e larghezza devono essere inferiori a {0}.";
                    case Languages.Ukrainian: return "Ширина та висота повинні бути менше {0}.";
                    case Languages.Polish: return "Szerokośći wysokość muszą być mniesze niż {0}.";
                    case Languages.Danish: return "Bredde og højde må højst være {0}";
                    case Languages.Hungarian: return "A szélességnek és magasságnak kisebbnek kell lennie, mint {0}.";
                    case Languages.Dutch: return "Breedte en hoogte moet kleiner zijn dan {0}.";
                    case Languages.Swedish: return "Bredd och höjd måste vara lägre än {0}.";
                    case Languages.Czech: return "Šířka a výška musí být menší než {0}.";
                    case Languages.Norwegian: return "Bredde og høyde må være lavere enn {0}.";
                    case Languages.Vietnamese: return "Chiều rộng và chiều cao phải nhỏ hơn {0}.";
                    case Languages.Korean: return "너비와 높이는 {0}보다 작아야 합니다.";
                    case Languages.French: return "La largeur et la hauteur doivent être inférieur à {0}.";
                    // English fallback. The {0} before the final period is where the formatted
                    // limit lands.
                    default: return "Width and height must be lower than {0}.";
                }
            }
        }

        /// <summary>
        /// Error text for a resolution that is zero or below. The translations take the word null
        /// as zero: the Russian says "нулевым", and the Korean literal says the resolution must be
        /// greater than 0.
        /// </summary>
        public static string ResolutionCannotBeNegativeOrNull
        {
            get
            {
                // Same lang dispatch. This literal has no placeholder, so the offending value is
                // not part of the message and would have to be shown separately if wanted.
                switch (lang)
                {
                    case Languages.Spanish: return "La resolución no puede ser negativa o nula.";
                    case Languages.Chinese: return "分辨率不可为负数或零.";
                    case Languages.ChineseTrad: return "分辨率不可為負數或零.";
                    case Languages.German: return "Die Auflösung darf nicht null oder kleiner sein.";
                    case Languages.Turkish: return "Çözünürlük negatif veya sıfır olamaz.";
                    case Languages.Georgian: return "გარჩევადობა არ შეიძლება იყოს უარყოფითი ან ნულის ტოლი.";
                    case Languages.Russian: return "Разрешение не может быть отрицательным или нулевым.";
                    case Languages.Portuguese: return "A resolução não pode ser negativa ou estar vazia.";
                    case Languages.Brazilian: return "A resolução não pode ser negativa ou estar vazia.";
                    case Languages.Japanese: return "解像度が0以下に設定されています。";
                    case Languages.Arabic: return "الدقة لا يمكن ان تكون سلبية او ملغية";
                    case Languages.Italian: return "La risoluzione non può essere negativa o nulla.";
                    case Languages.Ukrainian: return "Роздільна здатність не може бути від’ємною або дорівнювати нулю.";
                    case Languages.Polish: return "Rozdzielczość nie może być ustawiona na 0 lub liczbę ujemną.";
                    case Languages.Danish: return "Opløsning kan ikke være negativ eller nul";
                    case Languages.Hungarian: return "A felbontás nem lehet negatív vagy nulla.";
                    case Languages.Dutch: return "Resolutie kan niet negatief of nul zijn.";
                    case Languages.Swedish: return "Upplösningen kan inte vara negativ eller noll.";
                    case Languages.Czech: return "Rozlišní nesmí být záporné nebo nulové.";
                    case Languages.Norwegian: return "Oppløsningen kan ikke være negativ eller null.";
                    case Languages.Vietnamese: return "Độ phân giải không được bằng không hoặc âm.";
                    case Languages.Korean: return "해상도는 0보다 커야 합니다.";
                    case Languages.French: return "La résolution ne doit pas être nulle ni négative.";
                    // English fallback. Unlike WidthAndHeightMustBeLowerThan0, it contains no {0},
                    // so it can be displayed directly without a formatting call.
                    default: return "Resolution cannot be negative or null.";
                }
            }
        }

        #endregion
    }
}
