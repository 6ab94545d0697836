/*
 * Supplies localized interface strings as static read-only properties of the partial Resources2
 * class. Each property is a switch expression on the shared lang value over the Languages enum.
 * Nothing is cached, so a property is recomputed on every read and reflects whichever language is
 * set at that moment. Any Languages value without its own arm falls through the discard arm to the
 * English text. Several strings carry a composite-format slot ({0}) or an access-key marker ('_'
 * or '&'). These are returned as-is, so formatting them or rendering the marker is left to whoever
 * reads the property.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns an expiry status message whose {0} slot is not filled here, so the caller has to
        /// run the text through string.Format or a similar composite-format call with the expiry
        /// value. Each arm contains exactly one {0}, so one argument fills it. Calling
        /// string.Format with no arguments throws FormatException. A placeholder is needed rather
        /// than concatenation because the slot sits at a different point per language. In English
        /// it follows "on", in Hungarian it follows "ekkor:", and in Korean it comes before the
        /// particle "에". Portuguese and Brazilian are separate arms with identical text.
        /// </summary>
        public static string MaintenanceExpiredOPendingRenewal => lang switch
        {
            Languages.Spanish => "El mantenimiento expiró el {0} (Pendiente de renovación)",
            Languages.Chinese => "维护已于 {0} 到期（待续订）。",
            Languages.ChineseTrad => "維護已於 {0} 到期（待續訂）。",
            Languages.German => "Die Wartung ist am {0} abgelaufen (Verlängerung ausstehend)",
            Languages.Turkish => "Bakımın süresi {0} tarihinde doldu (Yenileme bekleniyor)",
            Languages.Georgian => "ტექნიკური მომსახურების ვადა ამოიწურა {0}-ში (მოლოდინშია განახლება)",
            Languages.Russian => "Срок действия техобслуживания истек {0} (ожидает продления)",
            Languages.Portuguese => "A manutenção expirou em {0} (renovação pendente)",
            Languages.Brazilian => "A manutenção expirou em {0} (renovação pendente)",
            Languages.Japanese => "メンテナンスは {0} に期限切れになりました (更新保留中)。",
            Languages.Arabic => "انتهت الصيانة في {0} (في انتظار التجديد)",
            Languages.Italian => "Manutenzione scaduta il {0} (in attesa di rinnovo)",
            Languages.Ukrainian => "Термін технічного обслуговування закінчився {0} (очікує поновлення)",
            Languages.Polish => "Konserwacja wygasła {0} (oczekiwanie na odnowienie)",
            Languages.Danish => "Vedligeholdelse udløb {0} (afventer fornyelse)",
            Languages.Hungarian => "A karbantartás lejárt ekkor: {0} (megújításra vár)",
            Languages.Dutch => "Onderhoud verlopen op {0} (in afwachting van verlenging)",
            Languages.Swedish => "Underhållet löpte ut den {0} (väntar på förnyelse)",
            Languages.Czech => "Platnost údržby vypršela dne {0} (čeká na obnovení)",
            Languages.Norwegian => "Vedlikehold utløp {0} (Venter på fornyelse)",
            Languages.Vietnamese => "Bảo trì hết hạn vào {0} (Đang chờ gia hạn)",
            Languages.Korean => "유지보수가 {0}에 만료됨(갱신 대기 중)",
            Languages.French => "La maintenance a expiré le {0} (en attente de renouvellement)",
            _ => "Maintenance expired on {0} (Pending renewal)"
        };

        /// <summary>
        /// "Failed to run OCR engine. Lang {0} is not available."
        /// </summary>
        public static string FailedToRunOCREngineLang0IsNotAvailable => lang switch
        {
            Languages.Spanish => "No se pudo ejecutar el motor OCR. Idioma {0} no está disponible.",
            Languages.Chinese => "无法运行 OCR 引擎。语言 {0} 不可用。",
            Languages.ChineseTrad => "無法執行 OCR 引擎。語言 {0} 無法使用。",
            Languages.German => "OCR-Engine konnte nicht ausgeführt werden. Sprache {0} ist nicht verfügbar.",
            Languages.Turkish => "OCR motoru çalıştırılamadı. Dil {0} mevcut değil.",
            Languages.Georgian => "OCR ძრავის გაშვება ვერ მოხერხდა. ენა {0} მიუწვდომელია.",
            Languages.Russian => "Не удалось запустить модуль OCR. Язык {0} недоступен.",
            Languages.Portuguese => "Falha ao executar o mecanismo OCR. Idioma {0} não está disponível.",
            Languages.Brazilian => "Falha ao executar o mecanismo OCR. Idioma {0} não está disponível.",
            Languages.Japanese => "OCR エンジンの実行に失敗しました。 Lang {0} は利用できません。",
            Languages.Arabic => "فشل تشغيل محرك OCR. اللغة {0} غير متوفرة.",
            Languages.Italian => "Impossibile eseguire il motore OCR. La lingua {0} non è disponibile.",
            Languages.Ukrainian => "Не вдалося запустити механізм OCR. Мова {0} недоступна.",
            Languages.Polish => "Nie udało się uruchomić mechanizmu OCR. Język {0} jest niedostępny.",
            Languages.Danish => "Kunne ikke køre OCR-motor. Sprog {0} er ikke tilgængelig.",
            Languages.Hungarian => "Nem sikerült futtatni az OCR motort. A(z) {0} nyelv nem elérhető.",
            Languages.Dutch => "OCR-engine kan niet worden uitgevoerd. Taal {0} is niet beschikbaar.",
            Languages.Swedish => "Det gick inte att köra OCR-motorn. Språket {0} är inte tillgängligt.",
            Languages.Czech => "Nepodařilo se spustit OCR engine. Jazyk {0} není k dispozici.",
            Languages.Norwegian => "Kunne ikke kjøre OCR-motoren. Språk {0} er ikke tilgjengelig.",
            Languages.Vietnamese => "Không thể chạy bộ nhận dạng OCR. Ngôn ngữ {0} không khả dụng.",
            Languages.Korean => "OCR 엔진을 실행하지 못했습니다. {0} 언어를 사용할 수 없습니다.",
            Languages.French => "Échec de l'exécution du moteur OCR. La langue {0} n'est pas disponible.",
            _ => "Failed to run OCR engine. Lang {0} is not available."
        };

        /// <summary>
        /// Returns a menu or option label in which an underscore marks the following character as
        /// the keyboard access key. For example, the default "_Microphone" gives M, and German
        /// "_Mikrofon" also gives M. The Traditional Chinese and Korean arms append a Latin letter
        /// in parentheses, "(_M)", because their scripts have no letter to underline; this keeps
        /// the same key as the default. The Simplified Chinese arm instead puts the underscore
        /// before the first CJK character. The underscore is part of the returned text, so it must
        /// be kept when a translation is edited, or the label loses its key.
        /// </summary>
        public static string MicrophoneSound => lang switch
        {
            Languages.Spanish => "_Micrófono",
            Languages.Chinese => "_麦克风",
            Languages.ChineseTrad => "麥克風(_M)",
            Languages.German => "_Mikrofon",
            Languages.Turkish => "_Mikrofon",
            Languages.Georgian => "_მიკროფონი",
            Languages.Russian => "_Микрофон",
            Languages.Portuguese => "_Microfone",
            Languages.Brazilian => "_Microfone",
            Languages.Japanese => "_マイクロフォン",
            Languages.Arabic => "_ميكروفون",
            Languages.Italian => "_Microfono",
            Languages.Ukrainian => "_Мікрофон",
            Languages.Polish => "_Mikrofon",
            Languages.Danish => "_Mikrofon",
            Languages.Hungarian => "_Mikrofon",
            Languages.Dutch => "_Microfoon",
            Languages.Swedish => "_Mikrofon",
            Languages.Czech => "_Mikrofon",
            Languages.Norwegian => "_Mikrofon",
            Languages.Vietnamese => "_Micrô",
            Languages.Korean => "마이크(_M)",
            Languages.French => "_Microphone",
            _ => "_Microphone"
        };

        /// <summary>
        /// Returns the label paired with the microphone label above, using the same underscore
        /// access-key convention. The default "S_ystem" puts the key on y rather than S, which
        /// gives this label a different key from the microphone's M. Spanish, Portuguese, Brazilian
        /// and Italian use "S_istema" and get i. Vietnamese, Traditional Chinese and Korean append
        /// "(_Y)" to match the default key. Russian, Ukrainian, Georgian, Japanese, Arabic and
        /// Hungarian put the underscore before the first character instead.
        /// </summary>
        public static string SystemSound => lang switch
        {
            Languages.Spanish => "S_istema",
            Languages.Chinese => "_系统",
            Languages.ChineseTrad => "系統(_Y)",
            Languages.German => "S_ystem",
            Languages.Turkish => "S_istem",
            Languages.Georgian => "_სისტემა",
            Languages.Russian => "_Система",
            Languages.Portuguese => "S_istema",
            Languages.Brazilian => "S_istema",
            Languages.Japanese => "_システム",
            Languages.Arabic => "_نظام",
            Languages.Italian => "S_istema",
            Languages.Ukrainian => "_Система",
            Languages.Polish => "S_ystem",
            Languages.Danish => "S_ystem",
            Languages.Hungarian => "_Rendszer",
            Languages.Dutch => "S_ysteem",
            Languages.Swedish => "S_ystem",
            Languages.Czech => "S_ystém",
            Languages.Norwegian => "S_ystem",
            Languages.Vietnamese => "Hệ thống (_Y)",
            Languages.Korean => "시스템(_Y)",
            Languages.French => "S_ystème",
            _ => "S_ystem"
        };

        /// <summary>
        /// Returns a descriptive sentence for the microphone choice; it has no access key and no
        /// placeholder, so it can be shown directly. The parenthetical explains the source in
        /// everyday terms ("what you say"), and each translation keeps that wording. Portuguese and
        /// Brazilian are separate arms with identical text, so a change meant for both has to be
        /// made in both.
        /// </summary>
        public static string RecordTheMicrophoneWhatYouSay => lang switch
        {
            Languages.Spanish => "Graba el micrófono (lo que dices)",
            Languages.Chinese => "记录麦克风（你说什么）",
            Languages.ChineseTrad => "錄製麥克風 (您說的內容)",
            Languages.German => "Nehmen Sie das Mikrofon auf (was Sie sagen)",
            Languages.Turkish => "Mikrofonu kaydedin (ne söylediğinizi)",
            Languages.Georgian => "ჩაწერეთ მიკროფონი (რას ამბობთ)",
            Languages.Russian => "Запишите микрофон (что вы говорите)",
            Languages.Portuguese => "Grave o microfone (o que você diz)",
            Languages.Brazilian => "Grave o microfone (o que você diz)",
            Languages.Japanese => "マイクを録音する (あなたの発言)",
            Languages.Arabic => "سجل الميكروفون (ما تقوله)",
            Languages.Italian => "Registra il microfono (quello che dici)",
            Languages.Ukrainian => "Запис мікрофона (те, що ви говорите)",
            Languages.Polish => "Nagraj mikrofon (co mówisz)",
            Languages.Danish => "Optag mikrofonen (hvad du siger)",
            Languages.Hungarian => "Rögzítse a mikrofont (amit mond)",
            Languages.Dutch => "Neem de microfoon op (wat je zegt)",
            Languages.Swedish => "Spela in mikrofonen (det du säger)",
            Languages.Czech => "Nahrajte mikrofon (co říkáte)",
            Languages.Norwegian => "Ta opp mikrofonen (det du sier)",
            Languages.Vietnamese => "Thu âm micrô (lời bạn nói)",
            Languages.Korean => "마이크 녹음(내가 말하는 소리)",
            Languages.French => "Enregistrez le microphone (ce que vous dites)",
            _ => "Record the microphone (what you say)"
        };

        /// <summary>
        /// Returns the descriptive sentence that goes with the system-sound label, built the same
        /// way as the microphone sentence above. It has no access key and no {0}, so the value
        /// needs no further processing before display. The parenthetical ("what you hear") mirrors
        /// the microphone text's "what you say", and the translations keep that pairing. Portuguese
        /// and Brazilian share identical text in separate arms.
        /// </summary>
        public static string RecordSystemSoundWhatYouHear => lang switch
        {
            Languages.Spanish => "Graba el sonido del sistema (lo que escuchas)",
            Languages.Chinese => "录制系统声音（你听到的）",
            Languages.ChineseTrad => "錄製系統聲音 (您聽到的內容)",
            Languages.German => "Systemsound aufnehmen (was Sie hören)",
            Languages.Turkish => "Sistem sesini kaydedin (duyduklarınızı)",
            Languages.Georgian => "ჩაწერეთ სისტემის ხმა (რაც გესმით)",
            Languages.Russian => "Запись звука системы (то, что вы слышите)",
            Languages.Portuguese => "Grave o som do sistema (o que você ouve)",
            Languages.Brazilian => "Grave o som do sistema (o que você ouve)",
            Languages.Japanese => "システム サウンドを録音する (聞こえる音)",
            Languages.Arabic => "تسجيل صوت النظام (ما تسمعه)",
            Languages.Italian => "Registra il suono del sistema (quello che senti)",
            Languages.Ukrainian => "Запис системного звуку (те, що ви чуєте)",
            Languages.Polish => "Nagraj dźwięk systemu (to, co słyszysz)",
            Languages.Danish => "Optag systemlyd (det du hører)",
            Languages.Hungarian => "Rendszerhang rögzítése (amit hall)",
            Languages.Dutch => "Systeemgeluid opnemen (wat u hoort)",
            Languages.Swedish => "Spela in systemljud (det du hör)",
            Languages.Czech => "Nahrajte zvuk systému (to, co slyšíte)",
            Languages.Norwegian => "Ta opp systemlyd (det du hører)",
            Languages.Vietnamese => "Thu âm thanh hệ thống (âm thanh bạn nghe)",
            Languages.Korean => "시스템 소리 녹음(내가 듣는 소리)",
            Languages.French => "Enregistrer le son du système (ce que vous entendez)",
            _ => "Record system sound (what you hear)"
        };

        /// <summary>
        /// Returns a field caption that uses an ampersand, not an underscore, to mark the access
        /// key. The default "&amp;Preset:" gives P, and the Vietnamese arm places the ampersand
        /// inside a word, "Thiết lậ&amp;p sẵn:", to keep p. Traditional Chinese and Korean append
        /// "(&amp;P)" for the same reason the audio labels append "(_M)". Arms without an ampersand
        /// display with no access key. The French text has a space before the colon, following
        /// French typography, so it differs from the other arms at the end of the string. Every arm
        /// ends with a colon, so a caller should not add one.
        /// </summary>
        public static string Preset => lang switch
        {
            Languages.Spanish => "&Preajuste:",
            Languages.Chinese => "预设：",
            Languages.ChineseTrad => "預設集(&P):",
            Languages.German => "Voreinstellungen:",
            Languages.Turkish => "ön ayarlar:",
            Languages.Georgian => "წინასწარ დაყენებული:",
            Languages.Russian => "Предустановки:",
            Languages.Portuguese => "Predefiniçõe:",
            Languages.Brazilian => "Predefiniçõe:",
            Languages.Japanese => "プリセット:",
            Languages.Arabic => "الإعدادات المسبقة:",
            Languages.Italian => "&Preimpostazioni:",
            Languages.Ukrainian => "Попередні налаштування:",
            Languages.Polish => "&Presety:",
            Languages.Danish => "&Forudindstillinger:",
            Languages.Hungarian => "Előbeállítások:",
            Languages.Dutch => "Voorinstellingen:",
            Languages.Swedish => "&Förinställning:",
            Languages.Czech => "&Předvolby:",
            Languages.Norwegian => "&Forhåndsinnstillinger:",
            Languages.Vietnamese => "Thiết lậ&p sẵn:",
            Languages.Korean => "사전 설정(&P):",
            Languages.French => "&Préconfiguration :",
            _ => "&Preset:"
        };

        /// <summary>
        /// Returns a short position word with no placeholder or access key. Danish and Hungarian
        /// return the same text as the English default. The other arms use their own word for the
        /// upper position, such as "Arriba", "Oben" is not used but "Spitze" is, and "En haut" for
        /// French. Portuguese and Brazilian both return "Principal". Because the discard arm also
        /// yields "Top", deleting an arm that returns "Top" would not change what is displayed for
        /// that language.
        /// </summary>
        public static string Top => lang switch
        {
            Languages.Spanish => "Arriba",
            Languages.Chinese => "顶部",
            Languages.ChineseTrad => "上方",
            Languages.German => "Spitze",
            Languages.Turkish => "Tepe",
            Languages.Georgian => "ზედა",
            Languages.Russian => "Вершина",
            Languages.Portuguese => "Principal",
            Languages.Brazilian => "Principal",
            Languages.Japanese => "上",
            Languages.Arabic => "قمة",
            Languages.Italian => "Superiore",
            Languages.Ukrainian => "Топ",
            Languages.Polish => "Góra",
            Languages.Danish => "Top",
            Languages.Hungarian => "Top",
            Languages.Dutch => "Bovenkant",
            Languages.Swedish => "Överst",
            Languages.Czech => "Horní",
            Languages.Norwegian => "Topp",
            Languages.Vietnamese => "Trên cùng",
            Languages.Korean => "위쪽",
            Languages.French => "En haut",
            _ => "Top"
        };

        /// <summary>
        /// Returns a two-paragraph prompt that asks for a download. The "\n\n" escape inserts a
        /// blank line between the explanation and the instruction to download. {0} is left for the
        /// caller to fill, and in the default text it is the subject that manages the image files.
        /// The Polish arm has no {0}. If it is formatted with one argument, the call still succeeds
        /// and the argument is simply not shown, because unused arguments do not cause an error in
        /// string.Format. As in the other properties, an unlisted Languages value receives the
        /// English text.
        /// </summary>
        public static string AnImagePackContainingFreeThirdPartiesSoftwareIsRequired0 => lang switch
        {
            Languages.Spanish => "Se requiere un paquete de imágenes que contiene software gratuito de terceros (licencia GPL) para que {0} administre sus archivos de imágenes.\n\nDebe descargarlo para continuar.",
            Languages.Chinese => "{0} 需要包含免费第三方软件（GPL 许可证）的图像包来管理您的图像文件。\n\n您必须下载它才能继续。",
            Languages.ChineseTrad => "{0} 需要一個包含免費第三方軟體 (GPL 授權) 的影像套件，才能管理您的影像檔案。\n\n您必須下載它才能繼續。",
            Languages.German => "Für {0} ist ein Image-Paket mit kostenloser Software von Drittanbietern (GPL-Lizenz) erforderlich, um Ihre Image-Dateien zu verwalten.\n\nSie müssen es herunterladen, um fortzufahren.",
            Languages.Turkish => "{0}'ın resim dosyalarınızı yönetebilmesi için ücretsiz üçüncü taraf yazılımı (GPL Lisansı) içeren bir resim paketi gereklidir.\n\nDevam etmek için indirmeniz gerekir.",
            Languages.Georgian => "გამოსახულების პაკეტი, რომელიც შეიცავს მესამე მხარის უფასო პროგრამულ უზრუნველყოფას (GPL ლიცენზია) საჭიროა {0}-ისთვის თქვენი სურათის ფაილების სამართავად.\n\nგასაგრძელებლად უნდა ჩამოტვირთოთ.",
            Languages.Russian => "Для того чтобы {0} мог управлять файлами изображений, необходим пакет изображений, содержащий бесплатное стороннее программное обеспечение (лицензия GPL).\n\nВам необходимо загрузить его, чтобы продолжить.",
            Languages.Portuguese => "Um pacote de imagens contendo software gratuito de terceiros (licença GPL) é necessário para {0} gerenciar seus arquivos de imagem.\n\nVocê deve baixá-lo para continuar.",
            Languages.Brazilian => "Um pacote de imagens contendo software gratuito de terceiros (licença GPL) é necessário para {0} gerenciar seus arquivos de imagem.\n\nVocê deve baixá-lo para continuar.",
            Languages.Japanese => "{0} がイメージ ファイルを管理するには、無料のサードパーティ ソフトウェア (GPL ライセンス) を含むイメージ パックが必要です。\n\n続行するには、ダウンロードする必要があります。",
            Languages.Arabic => "يلزم وجود حزمة صور تحتوي على برامج خارجية مجانية (ترخيص GPL) لكي يتمكن {0} من إدارة ملفات الصور الخاصة بك.\n\nيجب عليك تنزيلها للمتابعة.",
            Languages.Italian => "È necessario un pacchetto di immagini contenente software gratuito di terze parti (licenza GPL) affinché {0} possa gestire i file di immagine.\n\nDevi scaricarlo per continuare.",
            Languages.Ukrainian => "Пакет зображень, що містить безкоштовне програмне забезпечення третіх сторін (ліцензія GPL), потрібен для {0}, щоб керувати вашими файлами зображень.\n\nВи повинні завантажити його, щоб продовжити.",
            Languages.Polish => "Do zarządzania plikami graficznymi wymagany jest pakiet zawierający bezpłatne oprogramowanie innych firm (licencja GPL).\n\nMusisz go pobrać, aby kontynuować.",
            Languages.Danish => "En billedpakke indeholdende gratis tredjepartssoftware (GPL-licens) er påkrævet for at {0} kan administrere dine billedfiler.\n\nDu skal downloade den for at fortsætte.",
            Languages.Hungarian => "A(z) {0} számára a képfájlok kezeléséhez egy ingyenes, harmadik féltől származó szoftvert (GPL-licenc) tartalmazó képcsomag szükséges.\n\nA folytatáshoz le kell töltenie.",
            Languages.Dutch => "Een afbeeldingspakket met gratis software van derden (GPL-licentie) is vereist voor {0} om uw afbeeldingsbestanden te beheren.\n\nU moet dit downloaden om door te gaan.",
            Languages.Swedish => "{0} behöver ett bildpaket med kostnadsfri programvara från tredje part (GPL-licens) för att hantera dina bildfiler.\n\nDu måste ladda ned det för att fortsätta.",
            Languages.Czech => "Ke správě vašich obrazových souborů je pro {0} vyžadován balíček obrázků obsahující bezplatný software třetích stran (licence GPL).\n\nAbyste mohli pokračovat, musíte si jej stáhnout.",
            Languages.Norwegian => "En bildepakke som inneholder gratis tredjepartsprogramvare (GPL-lisens) kreves for at {0} skal kunne administrere bildefilene dine.\n\nDu må laste den ned for å fortsette.",
            Languages.Vietnamese => "{0} cần gói xử lý ảnh chứa phần mềm miễn phí của bên thứ ba (giấy phép GPL) để quản lý các tệp ảnh của bạn.\n\nBạn phải tải gói này xuống để tiếp tục.",
            Languages.Korean => "{0}에서 이미지 파일을 관리하려면 무료 타사 소프트웨어(GPL 라이선스)가 포함된 이미지 팩이 필요합니다.\n\n계속하려면 다운로드해야 합니다.",
            Languages.French => "Un pack d'images contenant un logiciel tiers gratuit (licence GPL) est requis pour que {0} puisse gérer vos fichiers image.\n\nVous devez le télécharger pour continuer.",
            _ => "An image pack containing free third-parties software (GPL License) is required for {0} to manage your image files.\n\nYou must download it to continue."
        };
    }
}
