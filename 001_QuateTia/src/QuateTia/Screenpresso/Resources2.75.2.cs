/*
 * Supplies user-facing text for a set of messages and labels in the language selected by `lang`,
 * as static read-only properties of the partial class Resources2. Each getter runs a switch
 * expression over `lang` on every read, so a change to that value shows in the next string
 * fetched, with no cache to clear. Languages without an arm, and any other value, land on the
 * discard arm and get the English text. Some strings carry {0} or {1} placeholders and some carry
 * an ampersand before one character. The getters return both untouched, leaving substitution and
 * any ampersand handling to callers.
 */
using System;
using System.Dynamic;
using System.Windows;

namespace QuateTia.Screenpresso
{
    public static partial class  Resources2
    {
        /// <summary>
        /// Notice that the PRO feature set can't be used in the store-distributed build. It has no
        /// placeholders, so callers can show the returned text directly without formatting it.
        /// </summary>
        public static String ProFeaturesAreNotAvailableUsingTheWindowsStoreBasedVersion
        {
            // There is no setter and no backing field; the text exists only in the switch arms,
            // and each read evaluates the expression again.
            get
            {
                // Arms are tried top to bottom and the first match wins. The trailing discard arm
                // catches every remaining value, so the expression can't run out of matches and
                // throw. Twenty-three languages are named here: Languages.Georgian, for example,
                // gets its own sentence, and anything else gets the English one.
                return lang switch
                {
                    Languages.Russian => "Платные версии недоступны в версии для Магазина Windows.",
                    Languages.Portuguese => "As versões pagas não estão disponíveis na versão da Windows Store.",
                    Languages.Brazilian => "As versões pagas não estão disponíveis na versão da Windows Store.",
                    Languages.Japanese => "有料版はWindowsストア版ではご利用いただけません。",
                    Languages.Arabic => "الإصدارات المدفوعة غير متوفرة في إصدار متجر وندوز.",
                    Languages.Italian => "Le versioni a pagamento non sono disponibili nella versione di Windows Store.",
                    Languages.Spanish => "Las versiones pagas no están disponibles en la versión de la Tienda Windows.",
                    Languages.Chinese => "付费版本在Windows Store版本上不可用。",
                    Languages.ChineseTrad => "付費版本在Windows Store版本上不可用。",
                    Languages.German => "Bezahlte Versionen sind in der Windows Store-Version nicht verfügbar.",
                    Languages.Turkish => "Ücretli sürümler Windows Mağazası sürümünde mevcut değildir.",
                    Languages.Georgian => "ფასიანი ვერსიები არ არის ხელმისაწვდომი Windows Store ვერსიაში.",
                    Languages.Ukrainian => "Платні версії недоступні у версії магазину Windows.",
                    Languages.Polish => "Płatne wersje nie są dostępne w wersji Windows Store.",
                    Languages.Danish => "Betalte versioner er ikke tilgængelige i Windows Store-versionen.",
                    Languages.Hungarian => "A fizetős verziók nem érhetők el a Windows Store verzióban.",
                    Languages.Dutch => "Betaalde versies zijn niet beschikbaar in de Windows Store-versie.",
                    Languages.Swedish => "Betalda versioner är inte tillgängliga i Windows Store-versionen.",
                    Languages.Czech => "Placené verze nejsou k dispozici ve verzi Windows Store.",
                    Languages.Norwegian => "Betalte versjoner er ikke tilgjengelig på Windows Store-versjonen.",
                    Languages.Vietnamese => "Các tính năng PRO không khả dụng trong phiên bản từ Windows Store.",
                    Languages.Korean => "Windows Store 버전에서는 PRO 기능을 사용할 수 없습니다.",
                    Languages.French => "Les fonctionnalités PRO ne sont pas disponibles sur la version Windows Store.",
                    _ => "PRO features are not available using the Windows Store's based version.",
                };
            }
        }

        /// <summary>
        /// Pattern with one placeholder, {0}, for the name to whitelist. Callers fill it, for
        /// example with String.Format(text, name). Shown without formatting, the braces appear
        /// literally. String.Format called with no argument for {0} throws FormatException.
        /// </summary>
        public static String ThisMightBeDueToToYourProtectionSoftware
        {
            // The same {0} index is kept in every arm, so one formatting call works whichever
            // language is picked.
            get
            {
                // Only fifteen languages have an arm here. Portuguese, Japanese, Italian, Spanish,
                // Chinese, Georgian, Ukrainian and Danish fall to the discard arm, so with `lang`
                // set to Languages.Spanish the caller receives the English pattern.
                return lang switch
                {
                    Languages.Turkish => "Bunun nedeni koruma yazılımınız olabilir. Lütfen {0}'yu antivirüsünüzün beyaz listesine ekleyiniz.",
                    Languages.Russian => "Это может быть связано с вашим программным обеспечением защиты. Пожалуйста, добавьте {0} в белый список Вашего антивируса.",
                    Languages.Brazilian => "Isso deve ter sido feito por seu software de proteção. Por favor, adicione {0} na lista de softwares autorizados de seu antivirus.",
                    Languages.Arabic => "قد يكون هذا بسبب برنامج حمايتك. الرجاء إضافة {0} إلى القائمة البيضاء لبرنامج مكافحة الفيروسات.",
                    Languages.Korean => "보안 소프트웨어 때문일 수 있습니다. 백신의 허용 목록에 {0}을(를) 추가하세요.",
                    Languages.French => "Cela peut-être dû à votre logiciel de protection. Nous vous invitons à ajouter {0} à la liste blanche de votre antivirus.",
                    Languages.ChineseTrad => "這可能是由於您的保護軟體. 請添加 {0} 到防病毒軟體的白名單.",
                    Languages.German => "Dies könnte an Ihrer Schutzsoftware liegen. Bitte fügen Sie {0} zur Whitelist Ihres Antivirusprogramms hinzu.",
                    Languages.Polish => "Mogło to wystąpić przez Twoje oprogramowanie zabezpieczające. Prosimy dodać {0} do białej listy Twojego programu antywirusowego.",
                    Languages.Hungarian => "Ezt a védelmi szoftver is okozhatja. Kérjük, adja hozzá a(z) {0}-t a vírusirtó kizárási listájához!",
                    Languages.Dutch => "Dit kan te wijten zijn aan uw beveiligingssoftware. Voeg {0} toe aan de witte lijst van uw antivirusprogramma.",
                    Languages.Swedish => "Detta kan bero på din skyddsprogramvara. Vänligen lägg till {0} i den vita listan för ditt antivirus.",
                    Languages.Czech => "Může to být způsobeno antivirovou ochranou. Přidejte prosím {0} na seznam povolených aplikací v antivirovém programu.",
                    Languages.Norwegian => "Dette kan skyldes din beskyttelsesprogramvare. Vennligst legg til {0} i hvitelisten for antivirusprogrammet ditt.",
                    Languages.Vietnamese => "Nguyên nhân có thể là phần mềm bảo vệ của bạn. Vui lòng thêm {0} vào danh sách cho phép của phần mềm diệt virus.",
                    _ => "This might be due to your protection software. Please add {0} to the white list of your antivirus.",
                };
            }
        }

        /// <summary>
        /// Two-placeholder pattern. In the English sentence {0} names what was detected and {1}
        /// what to add to the antivirus white list. Both indexes must be supplied: String.Format
        /// with a single argument throws FormatException because {1} has nothing to bind to.
        /// </summary>
        public static String OHasBeenDetectedWeRecommendAdding1ToTheWhiteListOfYourAntivirus
        {
            // Word order moves the placeholders in some arms, but values bind by index rather than
            // position. A call passing ("A", "B") puts A where {0} sits and B where {1} sits in
            // each language.
            get
            {
                // Fifteen languages are matched. Portuguese, Italian, Spanish, Chinese, Georgian,
                // Ukrainian, Danish and Dutch have no arm, so they fall through to the English
                // pattern. Both placeholders are still present there, so the same arguments fit.
                return lang switch
                {
                    Languages.Turkish => "{0} algılandı. {1}'yu antivirüsünüzün beyaz listesine eklemenizi öneririz.",
                    Languages.Russian => "{0} было обнаружено. Мы рекомендуем добавить {1} в белый список Вашего антивируса.",
                    Languages.Brazilian => "{0} foi detectado. Nós recomendamos adicionar {1} a lista de softwares permitidos de seu antivirus.",
                    Languages.Japanese => "{0} が検知されました。ウィルス対策ソフトに {1} を追加することをお勧めします。",
                    Languages.Korean => "{0}이(가) 감지되었습니다. 백신의 허용 목록에 {1}을(를) 추가하는 것이 좋습니다.",
                    Languages.French => "{0} a été détecté. Nous vous recommandons d'ajouter {1} à la liste blanche de votre antivirus.",
                    Languages.ChineseTrad => "{0} 已檢測到. 我們建議添加 {1} 到防病毒軟體的白名單.",
                    Languages.German => "{0} wurde entdeckt. Wir empfehlen, {1} zur Whitelist Ihres Antivirusprogramms hinzuzufügen.",
                    Languages.Arabic => "تم اكتشاف {0}. نوصي بإضافة {1} إلى القائمة البيضاء لبرنامج مكافحة الفيروسات.",
                    Languages.Polish => "{0} został wykryty. Zalecamy dodanie {1} do białej listy Twojego programu antywirusowego.",
                    Languages.Hungarian => "{0} észlelve. Azt javasoljuk, hogy adja hozzá a(z) {1}-t a vírusirtója kizárási listájához!",
                    Languages.Swedish => "{0} har upptäckts. Vi rekommenderar att du lägger till {1} i den vita listan för ditt antivirus.",
                    Languages.Czech => "Byl zjištěn {0}. Doporučujeme přidat {1} na seznam povolených aplikací ve vašem antivirovém programu.",
                    Languages.Norwegian => "{0} har blitt oppdaget. Vi anbefaler å legge til {1} i hvitelisten for antivirusprogrammet ditt.",
                    Languages.Vietnamese => "Đã phát hiện {0}. Chúng tôi khuyến nghị thêm {1} vào danh sách cho phép của phần mềm diệt virus.",
                    _ => "{0} has been detected. We recommend adding {1} to the white list of your antivirus.",
                };
            }
        }

        /// <summary>
        /// Short label text with no placeholders or ampersand, usable as-is wherever the word is
        /// shown.
        /// </summary>
        public static String Enterprise
        {
            get
            {
                // All twenty-three listed languages have their own arm, so the English default is
                // reached only for a value not named here. The Danish arm returns the same word as
                // the default.
                return lang switch
                {
                    Languages.Russian => "Компания",
                    Languages.Portuguese => "Empreendimento",
                    Languages.Brazilian => "Empresarial",
                    Languages.Japanese => "エンタープライズ",
                    Languages.Arabic => "مؤسسة",
                    Languages.Italian => "Impresa",
                    Languages.Spanish => "Empresa",
                    Languages.Chinese => "企业",
                    Languages.ChineseTrad => "企業",
                    Languages.German => "Unternehmen",
                    Languages.Turkish => "Kurumsal",
                    Languages.Georgian => "საწარმო",
                    Languages.Ukrainian => "підприємство",
                    Languages.Polish => "Firma",
                    Languages.Danish => "Enterprise",
                    Languages.Hungarian => "Vállalat",
                    Languages.Dutch => "Bedrijf",
                    Languages.Swedish => "Företag",
                    Languages.Czech => "Firma",
                    Languages.Norwegian => "Bedrift",
                    Languages.Vietnamese => "Doanh nghiệp",
                    Languages.Korean => "기업용",
                    Languages.French => "Entreprise",
                    _ => "Enterprise",
                };
            }
        }

        /// <summary>
        /// Label text with a trailing colon, and in most arms an ampersand before one character.
        /// The getter returns the ampersand as part of the string; stripping or interpreting it is
        /// left to whatever displays the label.
        /// </summary>
        public static String Folder
        {
            // The ampersand sits in different places by language. Czech puts it inside the word
            // (S&ložka), while Vietnamese and Korean append "(&F)" after the translated word.
            get
            {
                // The Chinese arm uses the full-width ＆ character rather than the ASCII one, and
                // the ChineseTrad arm has none. Code searching these two results for an ASCII
                // ampersand finds nothing.
                return lang switch
                {
                    Languages.Russian => "&Папка:",
                    Languages.Portuguese => "&Pasta:",
                    Languages.Brazilian => "&Pasta:",
                    Languages.Japanese => "&フォルダパス：",
                    Languages.Arabic => "&مجلد:",
                    Languages.Italian => "&Cartella:",
                    Languages.Spanish => "&Carpeta:",
                    Languages.Chinese => "＆文件夹：",
                    Languages.ChineseTrad => "資料夾:",
                    Languages.German => "&Ordner:",
                    Languages.Turkish => "&Klasör:",
                    Languages.Georgian => "&საქაღალდე:",
                    Languages.Ukrainian => "&Папка:",
                    Languages.Polish => "&Folder:",
                    Languages.Danish => "&Folder:",
                    Languages.Hungarian => "&Mappa:",
                    Languages.Dutch => "&Map:",
                    Languages.Swedish => "&Mapp:",
                    Languages.Czech => "S&ložka:",
                    Languages.Norwegian => "&Mappe:",
                    Languages.Vietnamese => "Thư mục (&F):",
                    Languages.Korean => "폴더(&F):",
                    Languages.French => "&Répertoire:",
                    _ => "&Folder:",
                };
            }
        }

        /// <summary>
        /// Status text for the recording-in-progress state. It is one of three texts, along with
        /// VideoRecordingIsStopping and VideoRecordingStopped. Which one appears is chosen by
        /// callers reading the matching property, not by anything here.
        /// </summary>
        public static String VideoRecordingIsOngoing
        {
            get
            {
                // Twenty-one languages are matched. Italian and Ukrainian have no arm and receive
                // "Video recording is on-going" from the discard arm.
                return lang switch
                {
                    Languages.Russian => "Видеозапись продолжается",
                    Languages.Portuguese => "A gravação de vídeo está em andamento",
                    Languages.Brazilian => "Gravação de vide em andamento",
                    Languages.Japanese => "録画中",
                    Languages.Arabic => "تسجيل الفيديو مستمر",
                    Languages.Polish => "Nagrywanie wideo jest włączone",
                    Languages.Spanish => "La grabación de video está en curso.",
                    Languages.Chinese => "视频录制正在进行中",
                    Languages.ChineseTrad => "視頻錄製正在進行中",
                    Languages.German => "Videoaufzeichnung ist im Gange",
                    Languages.Turkish => "Video kaydı devam ediyor",
                    Languages.Georgian => "ვიდეო გადაღება მიმდინარეობს",
                    Languages.Danish => "Videooptagelse er i gang",
                    Languages.Hungarian => "A videófelvétel folyamatban van.",
                    Languages.Dutch => "Video-opname is bezig",
                    Languages.Swedish => "Videoinspelning pågår",
                    Languages.Czech => "Probíhá nahrávání videa",
                    Languages.Norwegian => "Videoopptak pågår",
                    Languages.Vietnamese => "Đang quay video",
                    Languages.Korean => "동영상 녹화 중",
                    Languages.French => "Enregistrement vidéo en cours",
                    _ => "Video recording is on-going",
                };
            }
        }

        /// <summary>
        /// Status text for the interval while recording is being stopped, between the ongoing and
        /// stopped texts.
        /// </summary>
        public static String VideoRecordingIsStopping
        {
            get
            {
                // Twenty-two arms cover every language named elsewhere in this class except
                // Portuguese. A Portuguese `lang` therefore shows the English sentence, although
                // Portuguese gets its own text in VideoRecordingIsOngoing.
                return lang switch
                {
                    Languages.Russian => "Видеозапись прекращается",
                    Languages.Brazilian => "Gravação de Video está parando",
                    Languages.Japanese => "録画を停止中",
                    Languages.Arabic => "توقف تسجيل الفيديو",
                    Languages.Italian => "La registrazione video si sta interrompendo",
                    Languages.Ukrainian => "Відеозапис припиняється",
                    Languages.Spanish => "La grabación de video se detiene",
                    Languages.Chinese => "视频录制正在停止",
                    Languages.ChineseTrad => "視頻錄製正在停止",
                    Languages.German => "Videoaufname wird gestoppt",
                    Languages.Turkish => "Video kaydı durduruluyor",
                    Languages.Georgian => "ვიდეოს ჩაწერა ჩერდება",
                    Languages.Polish => "Nagrywanie wideo jest zatrzymywane",
                    Languages.Danish => "Videooptagelsen stopper",
                    Languages.Hungarian => "A videófelvétel most leáll.",
                    Languages.Dutch => "Video-opname stopt",
                    Languages.Swedish => "Videoinspelningen stoppar",
                    Languages.Czech => "Záznam videa se zastavuje",
                    Languages.Norwegian => "Videoopptaket stopper",
                    Languages.Vietnamese => "Đang dừng quay video",
                    Languages.Korean => "동영상 녹화 중지 중",
                    Languages.French => "Arrêt de l'enregistrement vidéo",
                    _ => "Video recording is stopping",
                };
            }
        }

        /// <summary>
        /// Status text for the finished state of recording, the last of the three recording texts.
        /// </summary>
        public static String VideoRecordingStopped
        {
            get
            {
                // Sixteen languages are matched. Portuguese, Italian, Spanish, Chinese, Georgian,
                // Ukrainian and Danish fall to the default. A Spanish `lang` thus sees a Spanish
                // ongoing and stopping text followed by an English stopped text.
                return lang switch
                {
                    Languages.Russian => "Видеозапись остановлена",
                    Languages.Brazilian => "Gravação de Video parada",
                    Languages.Japanese => "録画を停止しました",
                    Languages.Arabic => "توقف تسجيل الفيديو",
                    Languages.Polish => "Nagrywanie wideo zostało zatrzymane",
                    Languages.Hungarian => "A videófelvétel leállt.",
                    Languages.French => "Enregistrement vidéo arrêté",
                    Languages.ChineseTrad => "視頻錄製已停止",
                    Languages.German => "Videoaufnahme gestoppt",
                    Languages.Turkish => "Video kaydı durduruldu",
                    Languages.Dutch => "Video-opname is gestopt",
                    Languages.Swedish => "Videoinspelningen stoppades",
                    Languages.Czech => "Záznam videa byl zastaven",
                    Languages.Norwegian => "Videoopptak stoppet",
                    Languages.Vietnamese => "Đã dừng quay video",
                    Languages.Korean => "동영상 녹화 중지됨",
                    _ => "Video recording stopped",
                };
            }
        }

        /// <summary>
        /// Menu-style text ending in an ellipsis. Every arm keeps the three dots, so the trailing
        /// punctuation matches across languages.
        /// </summary>
        public static String ImportAnExistingFolder
        {
            get
            {
                // Twenty-two languages are matched; Georgian is the only language named elsewhere
                // in this class without an arm, and it receives the English text.
                return lang switch
                {
                    Languages.Russian => "Импортируйте существующую папку...",
                    Languages.Portuguese => "Importar uma pasta existente...",
                    Languages.Brazilian => "Importando de uma pasta existente...",
                    Languages.Japanese => "既存のフォルダをワークスペースに使う...",
                    Languages.Arabic => "استيراد مجلد موجود...",
                    Languages.Italian => "Importa una cartella esistente...",
                    Languages.Ukrainian => "Імпортувати наявну папку...",
                    Languages.Spanish => "Importar una carpeta existente...",
                    Languages.Chinese => "导入现有文件夹...",
                    Languages.ChineseTrad => "匯入現有資料夾...",
                    Languages.German => "Einen vorhandenen Ordner importieren...",
                    Languages.Turkish => "Mevcut bir klasörü içe aktar...",
                    Languages.Polish => "Zaimportuj istniejący folder...",
                    Languages.Danish => "Importer en eksisterende mappe...",
                    Languages.Hungarian => "Meglévő mappa importálása...",
                    Languages.Dutch => "Importeer een bestaande map...",
                    Languages.Swedish => "Importera en befintlig mapp...",
                    Languages.Czech => "Import existující složky...",
                    Languages.Norwegian => "Importer en eksisterende mappe...",
                    Languages.Vietnamese => "Nhập thư mục hiện có...",
                    Languages.Korean => "기존 폴더 가져오기...",
                    Languages.French => "Importer un répertoire existant...",
                    _ => "Import an existing folder...",
                };
            }
        }

        /// <summary>
        /// Option label with an ampersand before one character in most arms. As with Folder, the
        /// marker is returned unchanged for the display side to handle.
        /// </summary>
        public static String SmoothZoomedImage
        {
            // The Russian and ChineseTrad arms contain no ampersand. The Dutch arm places one
            // between words, followed by a space.
            get
            {
                // Fourteen languages are matched. Portuguese, Japanese, Italian, Spanish, Chinese,
                // Georgian, Ukrainian, Danish and German get "Smooth &zoomed image", ampersand
                // included.
                return lang switch
                {
                    Languages.Russian => "Сглаженное и увеличенное изображение",
                    Languages.Brazilian => "Imagem com &zoom suave",
                    Languages.Arabic => "صورة سلسة &مكبرة",
                    Languages.Polish => "Wygłądź &przybliżony obraz",
                    Languages.Korean => "확대한 이미지 부드럽게 표시(&Z)",
                    Languages.French => "Lisser l'image &zoomée",
                    Languages.ChineseTrad => "平滑和縮放的圖像",
                    Languages.Turkish => "Net &yakın görüntü",
                    Languages.Hungarian => "Gördülékenyen &ránagyított kép",
                    Languages.Dutch => "Vloeiende & ingezoomde afbeelding",
                    Languages.Swedish => "Jämn &zoomad bild",
                    Languages.Czech => "Hladký a při&blížený obraz",
                    Languages.Norwegian => "Glatt og &zoomet bilde",
                    Languages.Vietnamese => "Làm mịn ảnh khi phóng to (&Z)",
                    _ => "Smooth &zoomed image",
                };
            }
        }

        /// <summary>
        /// Error text for a server reply that could not be parsed; it points the user to proxy
        /// settings. It has no placeholders, so it can be shown as returned.
        /// </summary>
        public static String UnableToParseServerResponseCheckProxySettings
        {
            // As with the other getters, nothing is cached; a language change between two reads
            // yields two different strings.
            get
            {
                // All twenty-three languages have an arm, so only values not named here get the
                // English sentence from the discard arm.
                return lang switch
                {
                    Languages.Russian => "Не удалось проанализировать ответ сервера. Пожалуйста, проверьте настройки прокси-сервера.",
                    Languages.Portuguese => "Não foi possível analisar a resposta do servidor. Verifique suas configurações de proxy.",
                    Languages.Brazilian => "Não foi possível analisar a resposta do servidor. Verifique suas configurações de proxy.",
                    Languages.Japanese => "サーバーの応答を解析できません。プロキシ設定を確認してください。",
                    Languages.Arabic => "تعذر تحليل استجابة الخادم. يرجى التحقق من إعدادات وكيلك.",
                    Languages.Italian => "Impossibile analizzare la risposta del server. Si prega di controllare le impostazioni del proxy.",
                    Languages.Spanish => "No se puede analizar la respuesta del servidor. Verifique la configuración de su proxy.",
                    Languages.Chinese => "无法解析服务器响应。请检查您的代理设置。",
                    Languages.ChineseTrad => "無法解析服務器響應。請檢查您的代理設置。",
                    Languages.German => "Serverantwort kann nicht analysiert werden. Bitte überprüfen Sie Ihre Proxy-Einstellungen.",
                    Languages.Turkish => "Sunucu yanıtı ayrıştırılamıyor. Lütfen proxy ayarlarınızı kontrol edin.",
                    Languages.Georgian => "სერვერის პასუხის გარჩევა შეუძლებელია. გთხოვთ, შეამოწმოთ თქვენი პროქსის პარამეტრები.",
                    Languages.Ukrainian => "Не вдається проаналізувати відповідь сервера. Перевірте налаштування проксі-сервера.",
                    Languages.Polish => "Nie można przeanalizować odpowiedzi serwera. Sprawdź ustawienia proxy.",
                    Languages.Danish => "Kan ikke parse serversvar. Tjek venligst dine proxyindstillinger.",
                    Languages.Hungarian => "Nem sikerült elemezni a szerver válaszát. Kérjük, ellenőrizze a proxy beállításait!",
                    Languages.Dutch => "Kan serverreactie niet parseren. Controleer uw proxy-instellingen.",
                    Languages.Swedish => "Det gick inte att analysera serversvar. Kontrollera dina proxyinställningar.",
                    Languages.Czech => "Odezvu serveru nelze analyzovat. Zkontrolujte prosím nastavení serveru proxy.",
                    Languages.Norwegian => "Kunne ikke analysere serversvar. Vennligst sjekk proxy-innstillingene.",
                    Languages.Vietnamese => "Không thể phân tích phản hồi từ máy chủ. Vui lòng kiểm tra cài đặt proxy.",
                    Languages.Korean => "서버 응답을 분석할 수 없습니다. 프록시 설정을 확인하세요.",
                    Languages.French => "Impossible d'analyser la réponse du serveur. Veuillez vérifier vos paramètres de proxy.",
                    _ => "Unable to parse server response. Please check your proxy settings.",
                };
            }
        }
    }
}
