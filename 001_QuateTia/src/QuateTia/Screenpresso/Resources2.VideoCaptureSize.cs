/*
 * Supplies localized interface text for video capture settings: a start-recording label, two
 * microphone labels, a mouse-click highlight option and its tooltip, a predefined-size label, and
 * messages about a read-only folder and out-of-range resolutions. Each property is a static getter
 * that reads Resources2.lang on every call and picks a literal through a switch over Languages.
 * That language value is the only state these getters read, so the one ordering need is that lang
 * hold the wanted language before the read. Several results carry '&' access-key markers for
 * Windows Forms controls, and one is a composite format string that must go through string.Format.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Each property reads Resources2.lang at the moment of the call and returns the matching
        /// literal. Nothing is cached, so a string fetched earlier keeps its old language, and only
        /// later reads see a change of lang. No lookup can fail: any value without its own case
        /// falls to the default branch and gets English.
        /// </summary>
        public static string UsingAStandardResolutionIsRecommended
        {
            // The getter has no side effects and allocates nothing. Each branch returns a string
            // literal, and C# interns literals, so two reads in the same language return the same
            // string instance.
            get
            {
                // Every property in this class switches over the same Languages values in the same
                // order. A language added to Languages but left out of a switch shows English for
                // that text instead of failing.
                switch (Resources2.lang)
                {
                    // Cases match by value, not by position, so reordering them changes nothing at
                    // run time. A second case label for the same Languages value inside one switch
                    // does not compile, so each language has at most one text per property.
                    case QuateTia.Screenpresso.Languages.Spanish:
                        return "Se recomienda utilizar una resolución estandar";
                    case QuateTia.Screenpresso.Languages.Chinese:
                        return "建议使用标准分辨率";
                    // ChineseTrad has its own case in traditional characters; the Chinese case
                    // does not cover it.
                    case QuateTia.Screenpresso.Languages.ChineseTrad:
                        return "建議使用標準分辨率";
                    case QuateTia.Screenpresso.Languages.German:
                        return "Die Verwendung einer Standard-Auflösung wird empfohlen";
                    case QuateTia.Screenpresso.Languages.Turkish:
                        return "Standart çözünürlüğün kullanılmasını tavsiye ediyoruz";
                    case QuateTia.Screenpresso.Languages.Georgian:
                        return "რეკომენდებულია სტანდარტული გარჩევადობის გამოყენება";
                    case QuateTia.Screenpresso.Languages.Russian:
                        return "Рекомендуется использовать стандартное разрешение";
                    case QuateTia.Screenpresso.Languages.Portuguese:
                        return "Recomenda-se o uso de uma resolução standard";
                    // Here the Brazilian text differs from the Portuguese one above it, so the two
                    // Languages values cannot share a single case without one of them showing the
                    // wrong wording.
                    case QuateTia.Screenpresso.Languages.Brazilian:
                        return "Recomenda-se o uso de uma resolução padrão";
                    case QuateTia.Screenpresso.Languages.Japanese:
                        // Trailing punctuation is not the same in every language. The Japanese and
                        // Czech texts end with a full stop and the fallback has none, so a caller
                        // should neither add nor strip punctuation on the assumption of one form.
                        return "標準的な解像度をお勧めします。";
                    case QuateTia.Screenpresso.Languages.Arabic:
                        return "من المستحسن استخدام الدقة القياسية";
                    case QuateTia.Screenpresso.Languages.Italian:
                        return "E' raccomandato l'uso della risoluzione standard";
                    case QuateTia.Screenpresso.Languages.Ukrainian:
                        return "Рекомендовано використовувати стандартну роздільну здатність";
                    case QuateTia.Screenpresso.Languages.Polish:
                        return "Zalecane jest używanie standardowej rozdzielczości";
                    case QuateTia.Screenpresso.Languages.Danish:
                        return "Standardopløsning anbefales";
                    case QuateTia.Screenpresso.Languages.Hungarian:
                        return "Általános felbontás használata ajánlott";
                    case QuateTia.Screenpresso.Languages.Dutch:
                        return "Het is aanbevolen gebruik te maken van een standaard resolutie";
                    case QuateTia.Screenpresso.Languages.Swedish:
                        return "Användning av en standardupplösning rekommenderas";
                    case QuateTia.Screenpresso.Languages.Czech:
                        return "Je doporučené použít standardní rozlišení.";
                    case QuateTia.Screenpresso.Languages.Norwegian:
                        return "Det anbefales å bruke en standardoppløsning";
                    case QuateTia.Screenpresso.Languages.Vietnamese:
                        return "Nên dùng độ phân giải tiêu chuẩn";
                    case QuateTia.Screenpresso.Languages.Korean:
                        return "표준 해상도 사용을 권장합니다";
                    case QuateTia.Screenpresso.Languages.French:
                        return "Il est recommandé d'utiliser une résolution standard";
                    // This is reached for every Languages value not listed above, so this English
                    // text is what an untranslated language shows.
                    default:
                        return "Using a standard resolution is recommended";
                }
            }
        }

        /// <summary>
        /// Capture video
        /// </summary>
        public static string StartRecord
        {
            // Every case returns a non-null, non-empty literal, and so does the default. The
            // result can therefore be assigned directly to a control's Text without a null check.
            get
            {
                // If lang holds a number that no Languages member names, for example an integer
                // cast to the enum, the switch matches no case and the default label is returned.
                // It does not throw.
                switch (Resources2.lang)
                {
                    case QuateTia.Screenpresso.Languages.Spanish:
                        return "Comenzar a grabar";
                    case QuateTia.Screenpresso.Languages.Chinese:
                        return "开始录制";
                    case QuateTia.Screenpresso.Languages.ChineseTrad:
                        return "開始錄制";
                    case QuateTia.Screenpresso.Languages.German:
                        return "Aufnahme starten";
                    case QuateTia.Screenpresso.Languages.Turkish:
                        return "Kaydı başlat";
                    case QuateTia.Screenpresso.Languages.Georgian:
                        return "ჩაწერის დაწყება";
                    case QuateTia.Screenpresso.Languages.Russian:
                        return "Начать запись";
                    case QuateTia.Screenpresso.Languages.Portuguese:
                        return "Iniciar gravação";
                    // Portuguese and Brazilian are separate Languages values. They keep separate
                    // cases even where the text is the same, as it is here, so that either can
                    // change without the other.
                    case QuateTia.Screenpresso.Languages.Brazilian:
                        return "Iniciar gravação";
                    case QuateTia.Screenpresso.Languages.Japanese:
                        return "記録を開始します";
                    case QuateTia.Screenpresso.Languages.Arabic:
                        return "بدء تشغيل التسجيل";
                    case QuateTia.Screenpresso.Languages.Italian:
                        return "Inizio registrazione";
                    case QuateTia.Screenpresso.Languages.Ukrainian:
                        return "Почати запис";
                    case QuateTia.Screenpresso.Languages.Polish:
                        return "Zacznij nagrywanie";
                    case QuateTia.Screenpresso.Languages.Danish:
                        return "Start optagelse";
                    case QuateTia.Screenpresso.Languages.Hungarian:
                        return "Felvétel indítása";
                    case QuateTia.Screenpresso.Languages.Dutch:
                        return "Start opname";
                    case QuateTia.Screenpresso.Languages.Swedish:
                        return "Starta inspelning";
                    case QuateTia.Screenpresso.Languages.Czech:
                        return "Začít nahrávat";
                    case QuateTia.Screenpresso.Languages.Norwegian:
                        return "Start opptak";
                    case QuateTia.Screenpresso.Languages.Vietnamese:
                        return "Bắt đầu quay";
                    case QuateTia.Screenpresso.Languages.Korean:
                        return "녹화 시작";
                    case QuateTia.Screenpresso.Languages.French:
                        return "Commence l'enregistrement";
                    default:
                        // None of the texts in this property, the fallback included, carries '&',
                        // so no language gets an access key for this label.
                        return "Start record";
                }
            }
        }

        /// <summary>
        /// Unlike AudioRecordMicrophone, no translation of this text carries '&amp;', so it defines
        /// no access key in any language.
        /// </summary>
        public static string CaptureTheMicrophone
        {
            // This label and AudioRecordMicrophone both concern recording from the microphone, but
            // they are separate properties with separate literals, so editing one leaves the other
            // unchanged. In Hungarian both return the same string, "Mikrofon rögzítése".
            get
            {
                switch (Resources2.lang)
                {
                    case QuateTia.Screenpresso.Languages.Spanish:
                        return "Capturar el micrófono";
                    case QuateTia.Screenpresso.Languages.Chinese:
                        return "捕获麦克风";
                    case QuateTia.Screenpresso.Languages.ChineseTrad:
                        return "捕獲麥克風";
                    case QuateTia.Screenpresso.Languages.German:
                        return "Mikrofon verwenden";
                    case QuateTia.Screenpresso.Languages.Turkish:
                        return "Mikrofonu kaydet";
                    case QuateTia.Screenpresso.Languages.Georgian:
                        return "მიკროფონის დაფიქსირება";
                    case QuateTia.Screenpresso.Languages.Russian:
                        return "Записывать звук с микрофона";
                    case QuateTia.Screenpresso.Languages.Portuguese:
                        return "Capturar o microfone";
                    case QuateTia.Screenpresso.Languages.Brazilian:
                        return "Capturar o microfone";
                    case QuateTia.Screenpresso.Languages.Japanese:
                        return "音声をキャプチャ";
                    case QuateTia.Screenpresso.Languages.Arabic:
                        return "التقاط الميكروفون";
                    case QuateTia.Screenpresso.Languages.Italian:
                        return "Cattura il microfono";
                    case QuateTia.Screenpresso.Languages.Ukrainian:
                        return "Захоплювати звук з мікрофона";
                    case QuateTia.Screenpresso.Languages.Polish:
                        return "Przechwyć mikrofon";
                    case QuateTia.Screenpresso.Languages.Danish:
                        return "Optag mikrofon";
                    case QuateTia.Screenpresso.Languages.Hungarian:
                        return "Mikrofon rögzítése";
                    case QuateTia.Screenpresso.Languages.Dutch:
                        return "Microfoon opnemen";
                    case QuateTia.Screenpresso.Languages.Swedish:
                        return "Fånga mikrofonen";
                    case QuateTia.Screenpresso.Languages.Czech:
                        return "Zaznamenávat mikrofon";
                    case QuateTia.Screenpresso.Languages.Norwegian:
                        return "Opptak med mikrofon";
                    case QuateTia.Screenpresso.Languages.Vietnamese:
                        return "Thu âm từ micrô";
                    case QuateTia.Screenpresso.Languages.Korean:
                        return "마이크 녹음";
                    case QuateTia.Screenpresso.Languages.French:
                        return "Capture le son";
                    default:
                        return "Capture the microphone";
                }
            }
        }

        /// <summary>
        /// No translation of this label carries '&amp;', so it defines no access key in any
        /// language.
        /// </summary>
        public static string PredefinedCaptureSize
        {
            // Label lengths differ widely between languages, from seven characters in the Chinese
            // text to thirty-five in the Hungarian one. A control that shows this label has to fit
            // the longest translation rather than the fallback. The French and Danish texts are
            // plural while the fallback is singular.
            get
            {
                switch (Resources2.lang)
                {
                    case QuateTia.Screenpresso.Languages.Spanish:
                        return "Tamaño de captura predefinido";
                    case QuateTia.Screenpresso.Languages.Chinese:
                        return "预设捕获的尺寸";
                    case QuateTia.Screenpresso.Languages.ChineseTrad:
                        return "預設捕獲的尺吋";
                    case QuateTia.Screenpresso.Languages.German:
                        return "Vordefinierte Aufnahme-Größe";
                    case QuateTia.Screenpresso.Languages.Turkish:
                        return "Önceden tanımlı kayıt boyutu";
                    case QuateTia.Screenpresso.Languages.Georgian:
                        return "განსაზღვრული ზომა გადასაღებად";
                    case QuateTia.Screenpresso.Languages.Russian:
                        return "Предустановленный размер захвата";
                    case QuateTia.Screenpresso.Languages.Portuguese:
                        return "Tamanho de captura predefinido";
                    case QuateTia.Screenpresso.Languages.Brazilian:
                        return "Tamanho de captura predefinido";
                    case QuateTia.Screenpresso.Languages.Japanese:
                        return "既定キャプチャ サイズ";
                    case QuateTia.Screenpresso.Languages.Arabic:
                        return "حجم الالتقاط المعرفة مسبقا";
                    case QuateTia.Screenpresso.Languages.Italian:
                        return "Dimensione di cattura predefinito";
                    case QuateTia.Screenpresso.Languages.Ukrainian:
                        return "Визначений наперед розмір захоплення";
                    case QuateTia.Screenpresso.Languages.Polish:
                        return "Predefiniowany rozmiar przechwytu";
                    case QuateTia.Screenpresso.Languages.Danish:
                        return "Predefinerede størrelser";
                    case QuateTia.Screenpresso.Languages.Hungarian:
                        return "Előre meghatározott rögzítési méret";
                    case QuateTia.Screenpresso.Languages.Dutch:
                        return "Voorgedefinieerde opname afmeting";
                    case QuateTia.Screenpresso.Languages.Swedish:
                        return "Fördefinierad inspelningsstorlek";
                    case QuateTia.Screenpresso.Languages.Czech:
                        return "Předdefinovaná velikost záznamu";
                    case QuateTia.Screenpresso.Languages.Norwegian:
                        return "Forhåndsdefinert opptaksstørrelse";
                    case QuateTia.Screenpresso.Languages.Vietnamese:
                        return "Kích thước chụp đặt sẵn";
                    case QuateTia.Screenpresso.Languages.Korean:
                        return "미리 설정된 캡처 크기";
                    case QuateTia.Screenpresso.Languages.French:
                        return "Tailles de capture prédéfinies";
                    default:
                        return "Predefined capture size";
                }
            }
        }

        /// <summary>
        /// In these texts '&amp;' marks the access key when the string is the text of a Windows
        /// Forms control or menu item that processes mnemonics. The letter after it is underlined,
        /// and Alt plus that letter activates the control. A literal ampersand needs "&amp;&amp;".
        /// A translation with no '&amp;' gives no access key in that language. When a translation
        /// changes, check its letter against the other access keys on the same form.
        /// </summary>
        public static string HighlightMouseClick
        {
            get
            {
                switch (Resources2.lang)
                {
                    case QuateTia.Screenpresso.Languages.Spanish:
                        return "Resaltar los click&s del ratón";
                    // The Chinese, traditional Chinese, Japanese, Portuguese and Danish texts of
                    // this property carry no '&', so this option has no access key in those
                    // languages.
                    case QuateTia.Screenpresso.Languages.Chinese:
                        return "突出鼠标点击";
                    case QuateTia.Screenpresso.Languages.ChineseTrad:
                        return "高亮滑鼠點擊";
                    // German marks the s of "Maus", giving Alt+S. The Spanish, Brazilian, Italian,
                    // Polish, Dutch and Norwegian texts also land on S, while the fallback,
                    // French, Vietnamese and Korean texts use I.
                    case QuateTia.Screenpresso.Languages.German:
                        return "Mau&sklicks hervorheben";
                    case QuateTia.Screenpresso.Languages.Turkish:
                        return "Fare tıklamalarını &vurgula";
                    case QuateTia.Screenpresso.Languages.Georgian:
                        // The Georgian, Russian, Arabic and Ukrainian texts put the marker before
                        // a letter of their own script, so in those languages the access key is
                        // that letter and not a Latin one.
                        return "თაგვის დაწ&კაპუნების გამოკვეთა";
                    case QuateTia.Screenpresso.Languages.Russian:
                        return "Подсветка &щелчков мыши";
                    case QuateTia.Screenpresso.Languages.Portuguese:
                        return "Destacar cliques do rato";
                    case QuateTia.Screenpresso.Languages.Brazilian:
                        return "Destacar cliques do mou&se";
                    case QuateTia.Screenpresso.Languages.Japanese:
                        return "マウスクリックを強調";
                    case QuateTia.Screenpresso.Languages.Arabic:
                        return "تسليط الضوء على ن&قرات الماوس";
                    case QuateTia.Screenpresso.Languages.Italian:
                        return "Evidenzia i click&s del  mouse";
                    case QuateTia.Screenpresso.Languages.Ukrainian:
                        return "Під&свічування притисків миші";
                    case QuateTia.Screenpresso.Languages.Polish:
                        return "Podświetl kliknięcia my&szki";
                    case QuateTia.Screenpresso.Languages.Danish:
                        return "Fremhæv klik";
                    case QuateTia.Screenpresso.Languages.Hungarian:
                        return "Egérkattintások meg&jelenítése";
                    case QuateTia.Screenpresso.Languages.Dutch:
                        return "Markeer de muisklik&s";
                    case QuateTia.Screenpresso.Languages.Swedish:
                        return "&Markera musklick";
                    case QuateTia.Screenpresso.Languages.Czech:
                        return "Zvýraznit &kliknutí myši";
                    case QuateTia.Screenpresso.Languages.Norwegian:
                        return "Fremhev mu&seklikk";
                    case QuateTia.Screenpresso.Languages.Vietnamese:
                        return "Làm nổ&i bật cú nhấp chuột";
                    case QuateTia.Screenpresso.Languages.Korean:
                        return "클릭 강조(&I)";
                    case QuateTia.Screenpresso.Languages.French:
                        return "Marquer les cl&ics";
                    default:
                        return "Highlight cl&icks";
                }
            }
        }

        /// <summary>
        /// Access keys follow the same '&amp;' rule as HighlightMouseClick. The fallback and most
        /// translations put it on the first letter of the word for microphone, so Alt+M reaches it
        /// in those languages.
        /// </summary>
        public static string AudioRecordMicrophone
        {
            // Worked example: the fallback "Record &microphone" displays as "Record microphone"
            // with the m underlined, giving Alt+M. The Korean "(&M)" reaches the same key with a
            // bracketed Latin letter, and the Vietnamese text reaches it by marking the m inside
            // "âm".
            get
            {
                switch (Resources2.lang)
                {
                    // The Spanish, traditional Chinese, Russian, Portuguese, Italian, Ukrainian
                    // and Hungarian texts carry no '&', so this label has no access key in those
                    // languages.
                    case QuateTia.Screenpresso.Languages.Spanish:
                        return "Grabar y micrófono";
                    case QuateTia.Screenpresso.Languages.Chinese:
                        return "录音 & 麦克";
                    case QuateTia.Screenpresso.Languages.ChineseTrad:
                        return "錄音與話筒";
                    case QuateTia.Screenpresso.Languages.German:
                        return "&Mikrofon aufnehmen";
                    case QuateTia.Screenpresso.Languages.Turkish:
                        return "&Mikrofon kaydı";
                    case QuateTia.Screenpresso.Languages.Georgian:
                        return "ჩაწერა &მიკროფონი";
                    case QuateTia.Screenpresso.Languages.Russian:
                        return "Запись и микрофон";
                    case QuateTia.Screenpresso.Languages.Portuguese:
                        return "Gravar microfone";
                    case QuateTia.Screenpresso.Languages.Brazilian:
                        return "Gravar &microfone";
                    case QuateTia.Screenpresso.Languages.Japanese:
                        // The full-width ＆ in this text is an ordinary character to Windows Forms,
                        // not an access-key marker.
                        return "録音＆マイク";
                    case QuateTia.Screenpresso.Languages.Arabic:
                        return "التسجيل &ميكروفون";
                    case QuateTia.Screenpresso.Languages.Italian:
                        return "Registra e microfono";
                    case QuateTia.Screenpresso.Languages.Ukrainian:
                        return "Запис і мікрофон";
                    case QuateTia.Screenpresso.Languages.Polish:
                        return "Nagraj &mikrofon";
                    case QuateTia.Screenpresso.Languages.Danish:
                        return "Optag &mikrofon";
                    case QuateTia.Screenpresso.Languages.Hungarian:
                        return "Mikrofon rögzítése";
                    case QuateTia.Screenpresso.Languages.Dutch:
                        return "Opname & microfoon";
                    case QuateTia.Screenpresso.Languages.Swedish:
                        // The Swedish text marks the S of its verb and not the word for
                        // microphone, so in Swedish Alt+S reaches this control instead of Alt+M.
                        return "&Spela in mikrofon";
                    case QuateTia.Screenpresso.Languages.Czech:
                        return "Nahrávat &mikrofon";
                    case QuateTia.Screenpresso.Languages.Norwegian:
                        return "Spill inn &mikrofon";
                    case QuateTia.Screenpresso.Languages.Vietnamese:
                        return "Thu â&m micrô";
                    case QuateTia.Screenpresso.Languages.Korean:
                        return "마이크 녹음(&M)";
                    case QuateTia.Screenpresso.Languages.French:
                        return "Enregistrer le son du &micro";
                    default:
                        return "Record &microphone";
                }
            }
        }

        /// <summary>
        /// This is the tooltip text to go with HighlightMouseClick. None of these strings carries
        /// '&amp;', so there is no access-key letter to keep in step with the label.
        /// </summary>
        public static string HighlightMouseClickTooltip
        {
            // Nothing ties this tooltip to its label at run time. Each reads lang separately, so
            // if lang changes between the two reads, the label and the tooltip can appear in
            // different languages.
            get
            {
                switch (Resources2.lang)
                {
                    case QuateTia.Screenpresso.Languages.Spanish:
                        return "Mostrar un círculo rojo al presionar el clic del ratón";
                    case QuateTia.Screenpresso.Languages.Chinese:
                        return "按下鼠标画红圈";
                    case QuateTia.Screenpresso.Languages.ChineseTrad:
                        return "按下鼠標畫紅圈";
                    case QuateTia.Screenpresso.Languages.German:
                        return "Bei Mausklick einen roten Kreis anzeigen";
                    case QuateTia.Screenpresso.Languages.Turkish:
                        return "Fare tıklamasında kırmızı çember çiz";
                    case QuateTia.Screenpresso.Languages.Georgian:
                        return "კურსორის ქვეშ წითელი წრის დახატვა";
                    case QuateTia.Screenpresso.Languages.Russian:
                        return "Нарисуйте мышью красный круг";
                    case QuateTia.Screenpresso.Languages.Portuguese:
                        return "Desenhe um círculo vermelho ao pressionar o botão do rato";
                    case QuateTia.Screenpresso.Languages.Brazilian:
                        return "Desenhar um círculo vermelho ao pressionar botão do mouse";
                    case QuateTia.Screenpresso.Languages.Japanese:
                        return "クリック時に赤丸をつける";
                    case QuateTia.Screenpresso.Languages.Arabic:
                        return "رسم دائرة حمراء بالماوس لاسفل";
                    case QuateTia.Screenpresso.Languages.Italian:
                        return "Disegna un cerchio rosso quando clicchi";
                    case QuateTia.Screenpresso.Languages.Ukrainian:
                        return "Намалюйте мишею червоне коло";
                    case QuateTia.Screenpresso.Languages.Polish:
                        return "Rysuj czerwony okrąg przy kliknięciu";
                    case QuateTia.Screenpresso.Languages.Danish:
                        return "Rød cirkel ved klik ned";
                    case QuateTia.Screenpresso.Languages.Hungarian:
                        return "Piros kör rajzolása az egér lenyomására";
                    case QuateTia.Screenpresso.Languages.Dutch:
                        return "Teken een rode cirkel bij een muisklik";
                    case QuateTia.Screenpresso.Languages.Swedish:
                        return "Rita en röd cirkel vid musklick";
                    case QuateTia.Screenpresso.Languages.Czech:
                        return "nakreslit červený kruh při stisknutí myši";
                    case QuateTia.Screenpresso.Languages.Norwegian:
                        return "Tegn en rød sirkel med museknapp";
                    case QuateTia.Screenpresso.Languages.Vietnamese:
                        return "Vẽ vòng tròn đỏ khi nhấn chuột";
                    case QuateTia.Screenpresso.Languages.Korean:
                        return "마우스 버튼을 누를 때 빨간색 원 표시";
                    case QuateTia.Screenpresso.Languages.French:
                        return "Dessine un cercle rouge lors du clic";
                    default:
                        return "Draw a red circle on mouse down";
                }
            }
        }

        /// <summary>
        /// This is plain text with no placeholder. A folder path has to be shown beside it, because
        /// it cannot be formatted into it.
        /// </summary>
        public static string FolderIsReadonly
        {
            // The string contains no braces. If it is passed to string.Format with a path
            // argument, the unused argument is ignored and the text comes back unchanged, so the
            // path is silently dropped. The path has to be concatenated or shown in a separate
            // control.
            get
            {
                switch (Resources2.lang)
                {
                    case QuateTia.Screenpresso.Languages.Spanish:
                        return "La carpeta es de sólo lectura.";
                    case QuateTia.Screenpresso.Languages.Chinese:
                        return "只读文件夹";
                    case QuateTia.Screenpresso.Languages.ChineseTrad:
                        return "唯讀資料夾";
                    case QuateTia.Screenpresso.Languages.German:
                        return "Der Ordner ist schreibgeschützt.";
                    case QuateTia.Screenpresso.Languages.Turkish:
                        return "Klasör salt okunur.";
                    case QuateTia.Screenpresso.Languages.Georgian:
                        return "&საქაღალდეს მინიჭებული აქვს, მხოლოდ წაკითხვის უფლება :";
                    case QuateTia.Screenpresso.Languages.Russian:
                        return "Папка имеет права только для чтения";
                    case QuateTia.Screenpresso.Languages.Portuguese:
                        return "A pasta está protegida contra escrita.";
                    case QuateTia.Screenpresso.Languages.Brazilian:
                        return "A pasta é somente leitura.";
                    case QuateTia.Screenpresso.Languages.Japanese:
                        return "読み取り専用フォルダ";
                    case QuateTia.Screenpresso.Languages.Arabic:
                        return "مجلد للقراءة فقط";
                    case QuateTia.Screenpresso.Languages.Italian:
                        return "La cartella è in sola lettura.";
                    case QuateTia.Screenpresso.Languages.Ukrainian:
                        return "Тека має права лише для читання";
                    case QuateTia.Screenpresso.Languages.Polish:
                        return "Folder jest 'Tylko do odczytu'.";
                    // The Danish and Norwegian texts are identical here, yet each language keeps
                    // its own case.
                    case QuateTia.Screenpresso.Languages.Danish:
                        return "Mappen er skrivebeskyttet.";
                    case QuateTia.Screenpresso.Languages.Hungarian:
                        return "A mappa csak olvasható.";
                    case QuateTia.Screenpresso.Languages.Dutch:
                        return "Map is alleen lezen.";
                    case QuateTia.Screenpresso.Languages.Swedish:
                        return "Mappen är skrivskyddad.";
                    case QuateTia.Screenpresso.Languages.Czech:
                        return "Složka je jen pro čtení.";
                    case QuateTia.Screenpresso.Languages.Norwegian:
                        return "Mappen er skrivebeskyttet.";
                    case QuateTia.Screenpresso.Languages.Vietnamese:
                        return "Thư mục chỉ đọc.";
                    case QuateTia.Screenpresso.Languages.Korean:
                        return "읽기 전용 폴더입니다.";
                    case QuateTia.Screenpresso.Languages.French:
                        return "Le répertoire est en lecture seule.";
                    default:
                        return "Folder is read only.";
                }
            }
        }

        /// <summary>
        /// This text is a composite format string with one placeholder, {0}, so it must go through
        /// string.Format with one argument. For example,
        /// string.Format(WidthAndHeightMustBeLowerThan0, 4096) gives "Width and height must be
        /// lower than 4096." in the fallback language. Formatting it with no argument throws
        /// FormatException, and showing it unformatted leaves the braces on screen. A translation
        /// added here must keep {0} and write any literal brace as {{ or }}.
        /// </summary>
        public static string WidthAndHeightMustBeLowerThan0
        {
            // Index {0} refers to the first format argument. A translation that used {1} would
            // make string.Format throw FormatException when it is called with a single value, and
            // arguments beyond the first are ignored.
            get
            {
                switch (Resources2.lang)
                {
                    case QuateTia.Screenpresso.Languages.Spanish:
                        return "La altura y anchura deben ser inferiores a {0}.";
                    case QuateTia.Screenpresso.Languages.Chinese:
                        return "宽度和高度一定要比{0}小.";
                    case QuateTia.Screenpresso.Languages.ChineseTrad:
                        return "寬度和高度壹定要比{0}小.";
                    case QuateTia.Screenpresso.Languages.German:
                        return "Breite und Höhe müssen kleiner als {0} sein.";
                    case QuateTia.Screenpresso.Languages.Turkish:
                        return "En ve boy, {0} değerinden küçük olmalıdır.";
                    case QuateTia.Screenpresso.Languages.Georgian:
                        return "სიგრძე და სიგანე უნდა იყოს {0}-ზე პატარა.";
                    case QuateTia.Screenpresso.Languages.Russian:
                        return "Ширина и высота должны быть меньше {0}.";
                    case QuateTia.Screenpresso.Languages.Portuguese:
                        return "A largura e a altura não podem ultrapassar {0}.";
                    case QuateTia.Screenpresso.Languages.Brazilian:
                        return "A largura e a altura devem ser menores que {0}.";
                    case QuateTia.Screenpresso.Languages.Japanese:
                        return "幅と高さは 最大{0}です。";
                    // Traced with 4096, string.Format on the Arabic text gives the digits 4096
                    // followed directly by the Arabic words with no space between them, because
                    // the literal has no space after {0}.
                    case QuateTia.Screenpresso.Languages.Arabic:
                        // The placeholder comes first in this string because Arabic is laid out
                        // right to left. Callers must not assume the number lands at the end of
                        // the sentence in every language.
                        return "{0}العرض والارتفاع يجب ان يكونا اوطا من";
                    case QuateTia.Screenpresso.Languages.Italian:
                        return "Altezza e larghezza devono essere inferiori a {0}.";
                    case QuateTia.Screenpresso.Languages.Ukrainian:
                        return "Ширина та висота повинні бути менше {0}.";
                    case QuateTia.Screenpresso.Languages.Polish:
                        return "Szerokośći wysokość muszą być mniesze niż {0}.";
                    case QuateTia.Screenpresso.Languages.Danish:
                        return "Bredde og højde må højst være {0}";
                    case QuateTia.Screenpresso.Languages.Hungarian:
                        return "A szélességnek és magasságnak kisebbnek kell lennie, mint {0}.";
                    case QuateTia.Screenpresso.Languages.Dutch:
                        return "Breedte en hoogte moet kleiner zijn dan {0}.";
                    case QuateTia.Screenpresso.Languages.Swedish:
                        return "Bredd och höjd måste vara lägre än {0}.";
                    case QuateTia.Screenpresso.Languages.Czech:
                        return "Šířka a výška musí být menší než {0}.";
                    case QuateTia.Screenpresso.Languages.Norwegian:
                        return "Bredde og høyde må være lavere enn {0}.";
                    case QuateTia.Screenpresso.Languages.Vietnamese:
                        return "Chiều rộng và chiều cao phải nhỏ hơn {0}.";
                    case QuateTia.Screenpresso.Languages.Korean:
                        return "너비와 높이는 {0}보다 작아야 합니다.";
                    case QuateTia.Screenpresso.Languages.French:
                        return "La largeur et la hauteur doivent être inférieur à {0}.";
                    default:
                        return "Width and height must be lower than {0}.";
                }
            }
        }

        /// <summary>
        /// In this message "null" means a value of zero, as the translations render it. The text is
        /// for a resolution of zero or less, not for a missing value.
        /// </summary>
        public static string ResolutionCannotBeNegativeOrNull
        {
            // The message takes no argument, so it states the rule without the rejected value. A
            // caller that wants to show the value entered has to present it outside this string.
            get
            {
                switch (Resources2.lang)
                {
                    case QuateTia.Screenpresso.Languages.Spanish:
                        return "La resolución no puede ser negativa o nula.";
                    case QuateTia.Screenpresso.Languages.Chinese:
                        return "分辨率不可为负数或零.";
                    case QuateTia.Screenpresso.Languages.ChineseTrad:
                        return "分辨率不可為負數或零.";
                    case QuateTia.Screenpresso.Languages.German:
                        return "Die Auflösung darf nicht null oder kleiner sein.";
                    case QuateTia.Screenpresso.Languages.Turkish:
                        return "Çözünürlük negatif veya sıfır olamaz.";
                    case QuateTia.Screenpresso.Languages.Georgian:
                        return "გარჩევადობა არ შეიძლება იყოს უარყოფითი ან ნულის ტოლი.";
                    case QuateTia.Screenpresso.Languages.Russian:
                        return "Разрешение не может быть отрицательным или нулевым.";
                    case QuateTia.Screenpresso.Languages.Portuguese:
                        return "A resolução não pode ser negativa ou estar vazia.";
                    case QuateTia.Screenpresso.Languages.Brazilian:
                        return "A resolução não pode ser negativa ou estar vazia.";
                    case QuateTia.Screenpresso.Languages.Japanese:
                        // The Japanese and Korean texts are phrased differently from the others
                        // but cover the same range. The Japanese one says the value is set to zero
                        // or less, and the Korean one says the value must be greater than zero.
                        return "解像度が0以下に設定されています。";
                    case QuateTia.Screenpresso.Languages.Arabic:
                        return "الدقة لا يمكن ان تكون سلبية او ملغية";
                    case QuateTia.Screenpresso.Languages.Italian:
                        return "La risoluzione non può essere negativa o nulla.";
                    case QuateTia.Screenpresso.Languages.Ukrainian:
                        return "Роздільна здатність не може бути від’ємною або дорівнювати нулю.";
                    case QuateTia.Screenpresso.Languages.Polish:
                        return "Rozdzielczość nie może być ustawiona na 0 lub liczbę ujemną.";
                    case QuateTia.Screenpresso.Languages.Danish:
                        return "Opløsning kan ikke være negativ eller nul";
                    case QuateTia.Screenpresso.Languages.Hungarian:
                        return "A felbontás nem lehet negatív vagy nulla.";
                    case QuateTia.Screenpresso.Languages.Dutch:
                        return "Resolutie kan niet negatief of nul zijn.";
                    case QuateTia.Screenpresso.Languages.Swedish:
                        return "Upplösningen kan inte vara negativ eller noll.";
                    case QuateTia.Screenpresso.Languages.Czech:
                        return "Rozlišní nesmí být záporné nebo nulové.";
                    case QuateTia.Screenpresso.Languages.Norwegian:
                        return "Oppløsningen kan ikke være negativ eller null.";
                    case QuateTia.Screenpresso.Languages.Vietnamese:
                        return "Độ phân giải không được bằng không hoặc âm.";
                    case QuateTia.Screenpresso.Languages.Korean:
                        return "해상도는 0보다 커야 합니다.";
                    case QuateTia.Screenpresso.Languages.French:
                        return "La résolution ne doit pas être nulle ni négative.";
                    default:
                        return "Resolution cannot be negative or null.";
                }
            }
        }
    }
}
