/*
 * Maps the current value of lang to a display string, one read-only static property per piece of
 * interface text. Each property is an expression-bodied switch over lang, with one literal per
 * named language and a discard arm returning the English text for any value that has no arm of its
 * own. Nothing is cached: every read re-evaluates the switch, so text already assigned to a
 * control stays in the old language until the property is read again after lang changes. Some
 * strings carry an ampersand that Windows Forms treats as an access-key marker, or a \r\n pair
 * that splits the text over two lines.
 */
using System.Resources;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// The discard arm is what English-language users get, and it also catches any lang value
        /// not among the 23 named arms, so the switch can never fall through and throw
        /// SwitchExpressionException. Each arm matches a distinct constant, so the order of the
        /// arms does not change the result. The Vietnamese, Korean and French arms and the default
        /// add a second sentence about HDR web pages, while the other arms stop after the first
        /// sentence. None of these strings contains an ampersand, so the text sets no access key in
        /// any language.
        /// </summary>
        public static string AdjustColorsOfTheCapturesTakenFromHDRScreens => lang switch
        {
            Languages.Spanish => "Ajust los colores de las capturas tomadas de pantallas HDR",
            Languages.Chinese => "调整从HDR屏幕截取的图像颜色",
            Languages.ChineseTrad => "調整從 HDR 螢幕擷取之畫面的色彩",
            Languages.German => "Farben der von HDR-Bildschirmen aufgenommenen Bilder anpassen",
            Languages.Turkish => "HDR ekranlardan alınan görüntülerin renklerini ayarlayın.",
            Languages.Georgian => "HDR ეკრანებიდან გადაღებული ფოტოების ფერების კორექტირება",
            Languages.Russian => "Настройте цвета снимков, сделанных с HDR-экранов.",
            Languages.Portuguese => "Ajustar as cores das capturas feitas em telas HDR.",
            Languages.Brazilian => "Ajustar as cores das capturas feitas em telas HDR.",
            Languages.Japanese => "HDR画面からキャプチャした画像の色を調整する",
            Languages.Arabic => "اضبط ألوان الصور الملتقطة من شاشات HDR",
            Languages.Italian => "Regola i colori delle acquisizioni effettuate dagli schermi HDR",
            Languages.Ukrainian => "Налаштуйте кольори знімків, зроблених з HDR-екранів",
            Languages.Polish => "Dostosuj kolory zrzutów ekranu HDR",
            Languages.Danish => "Juster farverne på optagelser taget fra HDR-skærme",
            Languages.Hungarian => "HDR képernyőkről készített felvételek színeinek módosítása",
            Languages.Dutch => "De kleuren van de schermafbeeldingen van HDR-schermen aanpassen.",
            Languages.Swedish => "Justera färgerna på skärmbilder tagna från HDR-skärmar",
            Languages.Czech => "Úprava barev snímků pořízených z HDR obrazovek",
            Languages.Norwegian => "Juster fargene på opptak tatt fra HDR-skjermer",
            Languages.Vietnamese => "Điều chỉnh màu của ảnh chụp từ màn hình HDR. Chọn tùy chọn này khi chụp trang web HDR.",
            Languages.Korean => "HDR 화면에서 캡처한 이미지의 색상을 조정합니다. HDR 웹 페이지를 캡처할 때 선택하세요.",
            Languages.French => "Ajuste les couleurs des captures d'écran HDR. A cocher si vous capture une page web hdr",
            _ => "Adjust colors of the captures taken from HDR screens. To be check if you capture a HDR  web page"
        };

        /// <summary>
        /// Two wordings live under this one property. Most arms say to show the workspace when the
        /// image editor closes, as the property name does, while ChineseTrad, Swedish, Vietnamese,
        /// Korean, French and the default say to return to the workspace after editing. Callers
        /// read the same property either way, so either wording must describe the same single
        /// setting. A change to one wording does not propagate to the other arms.
        /// </summary>
        public static string ShowWorkspaceWhenImageEditorCloses => lang switch
        {
            Languages.Spanish => "Mostrar el espacio de trabajo cuando se cierra el editor de imágenes",
            Languages.Chinese => "图像编辑器关闭时显示工作区",
            Languages.ChineseTrad => "編輯後返回工作區",
            Languages.German => "Arbeitsbereich beim Schließen des Bildeditors anzeigen",
            Languages.Turkish => "Görüntü düzenleyici kapandığında çalışma alanını göster",
            Languages.Georgian => "სამუშაო სივრცის ჩვენება სურათების რედაქტორის დახურვისას",
            Languages.Russian => "Отображать рабочую область при закрытии редактора изображений",
            Languages.Portuguese => "Exibir a área de trabalho quando o editor de imagens for fechado",
            Languages.Brazilian => "Exibir a área de trabalho quando o editor de imagens for fechado",
            Languages.Japanese => "画像エディタを閉じるときにワークスペースを表示する",
            Languages.Arabic => "عرض مساحة العمل عند إغلاق محرر الصور",
            Languages.Italian => "Mostra l'area di lavoro quando l'editor di immagini si chiude",
            Languages.Ukrainian => "Показувати робочу область після закриття редактора зображень",
            Languages.Polish => "Pokaż obszar roboczy po zamknięciu edytora obrazów",
            Languages.Danish => "Vis arbejdsområde, når billedredigeringsprogrammet lukkes",
            Languages.Hungarian => "Munkaterület megjelenítése a képszerkesztő bezárásakor",
            Languages.Dutch => "Toon de werkruimte wanneer de afbeeldingseditor wordt gesloten",
            Languages.Swedish => "Återgå till arbetsytan efter redigering",
            Languages.Czech => "Zobrazit pracovní plochu při zavření editoru obrázků",
            Languages.Norwegian => "Vis arbeidsområde når bilderedigeringsprogrammet lukkes",
            Languages.Vietnamese => "Trở về không gian làm việc sau khi chỉnh sửa",
            Languages.Korean => "편집 후 작업 공간으로 돌아가기",
            Languages.French => "Revenir à l’espace de travail après l’édition",
            _ => "Return to workspace after editing"
        };

        /// <summary>
        /// The \r\n pair separates the statement of what gets blurred from the note about CPU cost,
        /// so a multiline label or tooltip shows them on two lines. The Chinese, Georgian, Japanese
        /// and Arabic arms have no \r\n and stay on one line unless the control wraps them. Every
        /// arm, including the default, lists IP addresses and API keys alongside emails and card
        /// numbers, which is more than the property name covers. Several arms also say that the
        /// extra CPU is used during video recording.
        /// </summary>
        public static string AutomaticallyBlurDetectedEmailsAndCreditCardRequiresSomeMoreCpu => lang switch
        {
            Languages.Spanish => "Difumina automáticamente los correos electrónicos, números de tarjetas de crédito, direcciones IP y claves API detectados.\r\nRequiere más CPUo.",
            Languages.Chinese => "自动模糊处理检测到的电子邮件、信用卡号、IP 地址和 API 密钥。视频录制期间会占用更多 CPU 资源。",
            Languages.ChineseTrad => "自動模糊偵測到的電子郵件、信用卡號碼、IP 位址和 API 金鑰。\r\n需要使用較多 CPU。",
            Languages.German => "Automatische Unkenntlichmachung erkannter E-Mail-Adressen, Kreditkartennummern, IP-Adressen und API-Schlüssel.\r\nBenötigt während der Videoaufnahmeg.",
            Languages.Turkish => "Algılanan e-postaları, kredi kartı numaralarını, IP adreslerini ve API anahtarlarını otomatik olarak bulanıklaştırır.\r\nVideo kaydı sırasında biraz daha fazla işlemci gücü gerektirir.",
            Languages.Georgian => "ავტომატურად დაბინდავს აღმოჩენილ ელფოსტებს, საკრედიტო ბარათის ნომრებს, IP მისამართებს და API გასაღებებს. ვიდეოს ჩაწერის დროს საჭიროა მეტი CPU.",
            Languages.Russian => "Автоматическое размытие обнаруженных электронных писем, номеров кредитных карт, IP-адресов и ключей API.\r\nТребует дополнительных ресурсов процессора во время видеозаписи.",
            Languages.Portuguese => "Desfoca automaticamente e-mails, números de cartão de crédito, endereços IP e chaves de API detectados.\r\nRequer um pouco mais de processamento da CPU.",
            Languages.Brazilian => "Desfoca automaticamente e-mails, números de cartão de crédito, endereços IP e chaves de API detectados.\r\nRequer um pouco mais de processamento da CPU.",
            Languages.Japanese => "検出されたメールアドレス、クレジットカード番号、IPアドレス、APIキーを自動的にぼかします。録画中はCPU負荷が高くなります。",
            Languages.Arabic => "يقوم البرنامج تلقائيًا بتشويش رسائل البريد الإلكتروني وأرقام بطاقات الائتمان وعناوين IP ومفاتيح API التي يتم اكتشافها. يتطلب ذلك استخدامًا إضافيًا لوحدة المعالجة المركزية أثناء تسجيل الفيديو.",
            Languages.Italian => "Sfoca automaticamente e-mail, numeri di carte di credito, indirizzi IP e chiavi API rilevati.\r\nRichiede un maggiore utilizzo della CPU.",
            Languages.Ukrainian => "Автоматично розмиває виявлені електронні адреси, номери кредитних карток, IP-адреси та ключі API.\r\nВимагає трохи більше ресурсів процесора під час відеозапису.",
            Languages.Polish => "Automatycznie rozmywa wykryte adresy e-mail, numery kart kredytowych, adresy IP i klucze API.\r\nWymaga nieco więcej mocy obliczeniowej procesora.",
            Languages.Danish => "Slør automatisk registrerede e-mails, kreditkortnumre, IP-adresser og API-nøgler.\r\nKræver mere CPU.",
            Languages.Hungarian => "Automatikusan elmoshatja az észlelt e-maileket, hitelkártyaszámokat, IP-címeket és API-kulcsokat.\r\nVideofelvétel közben több CPU-t igényel.",
            Languages.Dutch => "Automatisch worden gedetecteerde e-mailadressen, creditcardnummers, IP-adressen en API-sleutels vervaagd.\r\nDit vereist iets meer CPU-kracht tijdens video-opnames.",
            Languages.Swedish => "Gör upptäckta e-postadresser, kreditkortsnummer, IP-adresser och API-nycklar suddiga automatiskt.\r\nKräver lite mer CPU.",
            Languages.Czech => "Automaticky rozmazává detekované e-maily, čísla kreditních karet, IP adresy a API klíče.\r\nBěhem nahrávání videa vyžaduje více CPU.",
            Languages.Norwegian => "Gjør automatisk uskarpheten av oppdagede e-poster, kredittkortnumre, IP-adresser og API-nøkler.\r\nKrever noe mer CPU.",
            Languages.Vietnamese => "Tự động làm mờ địa chỉ email, số thẻ tín dụng, địa chỉ IP và khóa API được phát hiện.\r\nCần thêm tài nguyên CPU.",
            Languages.Korean => "감지된 이메일 주소, 신용카드 번호, IP 주소 및 API 키를 자동으로 흐리게 처리합니다.\r\nCPU 사용량이 늘어납니다.",
            Languages.French => "Floute automatiquement les adresses e-mails, numéros de cartes bancaires, adresses IP et clés API.\r\nNécessite davantage de ressources processeur.",
            _ => "Automatically blur detected emails, credit card numbers, ip addresses and api keys.\r\nRequires some more CPU."
        };

        /// <summary>
        /// An ASCII ampersand marks the next character as the access key, so the default "&amp;AI"
        /// displays as AI with the A underlined, and Alt+A activates the control. German "&amp;KI"
        /// and Hungarian "&amp;MI" move the key to K and M, and French, Italian and Portuguese
        /// "&amp;IA" give I. The Korean arm writes "AI(&amp;A)", appending the key letter in
        /// parentheses, which keeps the same Alt+A as English. The Arabic arm has no ampersand, so
        /// it sets no access key.
        /// </summary>
        public static string AI => lang switch
        {
            Languages.Spanish => "&AI",
            Languages.Chinese => "＆人工智能",
            Languages.ChineseTrad => "&AI",
            Languages.German => "&KI",
            Languages.Turkish => "&AI",
            Languages.Georgian => "და ხელოვნური ინტელექტი",
            Languages.Russian => "&AI",
            Languages.Portuguese => "&IA",
            Languages.Brazilian => "&IA",
            Languages.Japanese => "＆AI",
            Languages.Arabic => "الذكاء الاصطناعي",
            Languages.Italian => "&IA",
            Languages.Ukrainian => "&Штучний інтелект",
            Languages.Polish => "&AI",
            Languages.Danish => "&AI",
            Languages.Hungarian => "&MI",
            Languages.Dutch => "&AI",
            Languages.Swedish => "&AI",
            Languages.Czech => "&AI",
            Languages.Norwegian => "&AI",
            Languages.Vietnamese => "&AI",
            Languages.Korean => "AI(&A)",
            Languages.French => "&IA",
            _ => "&AI"
        };

        /// <summary>
        /// A bare word with no ampersand and no line break, so the returned text can be shown as is
        /// in any caption or label. Chinese, ChineseTrad and Japanese return the same characters,
        /// and Portuguese and Brazilian also match each other, but each keeps its own arm. Any
        /// other lang value falls to the English default.
        /// </summary>
        public static string Success => lang switch
        {
            Languages.Spanish => "Éxito",
            Languages.Chinese => "成功",
            Languages.ChineseTrad => "成功",
            Languages.German => "Erfolg",
            Languages.Turkish => "Başarı",
            Languages.Georgian => "წარმატება",
            Languages.Russian => "Успех",
            Languages.Portuguese => "Sucesso",
            Languages.Brazilian => "Sucesso",
            Languages.Japanese => "成功",
            Languages.Arabic => "نجاح",
            Languages.Italian => "Successo",
            Languages.Ukrainian => "Успіх",
            Languages.Polish => "Sukces",
            Languages.Danish => "Succes",
            Languages.Hungarian => "Siker",
            Languages.Dutch => "Succes",
            Languages.Swedish => "Lyckades",
            Languages.Czech => "Úspěch",
            Languages.Norwegian => "Suksess",
            Languages.Vietnamese => "Thành công",
            Languages.Korean => "성공",
            Languages.French => "Succès",
            _ => "Success"
        };

        /// <summary>
        /// This string tells the user that data is shared with Google Cloud when Google Gemini
        /// generates content. In the default arm the \r\n puts the parenthesised sentence on a
        /// second line. The Turkish, Portuguese, Brazilian, Japanese, Ukrainian, Czech, Norwegian
        /// and French arms have no \r\n and stay on one line. The Hungarian arm breaks right after
        /// "Gemini", so its second line begins with a space. Only the line breaks differ between
        /// arms; each keeps both the Gemini name and the Google Cloud statement.
        /// </summary>
        public static string GeneratesUsingGoogleGeminiYourDataWillBeSharedWithGoogleCloud => lang switch
        {
            Languages.Spanish => "Se genera utilizando Google Gemini\r\n(sus datos se compartirán con Google Cloud).",
            Languages.Chinese => "使用 Google Gemini 生成\r\n（您的数据将与 Google Cloud 共享）。",
            Languages.ChineseTrad => "使用 Google Gemini 產生\r\n(您的資料將與 Google Cloud 共用)。",
            Languages.German => "Generiert mit Google Gemini\r\n(Ihre Daten werden mit Google Cloud geteilt).",
            Languages.Turkish => "Google Gemini kullanılarak oluşturulmuştur (verileriniz Google Cloud ile paylaşılacaktır).",
            Languages.Georgian => "გენერირდება Google Gemini-ს გამოყენებით\r\n(თქვენი მონაცემები გაზიარდება Google Cloud-თან).",
            Languages.Russian => "Генерируется с помощью Google Gemini\r\n(ваши данные будут переданы в Google Cloud).",
            Languages.Portuguese => "Gerado usando o Google Gemini (seus dados serão compartilhados com o Google Cloud).",
            Languages.Brazilian => "Gerado usando o Google Gemini (seus dados serão compartilhados com o Google Cloud).",
            Languages.Japanese => "Google Gemini を使用して生成します（データは Google Cloud で共有されます）。",
            Languages.Arabic => "يتم الإنشاء باستخدام Google Gemini\r\n(ستتم مشاركة بياناتك مع Google Cloud).",
            Languages.Italian => "Generato tramite Google Gemini\r\n(i tuoi dati saranno condivisi con Google Cloud).",
            Languages.Ukrainian => "Генерує за допомогою Google Gemini (ваші дані будуть передані в Google Cloud).",
            Languages.Polish => "Generowane przy użyciu Google Gemini\r\n(Twoje dane zostaną udostępnione Google Cloud).",
            Languages.Danish => "Genererer ved hjælp af Google Gemini\r\n(dine data vil blive delt med Google Cloud).",
            Languages.Hungarian => "A Google Gemini\r\n használatával generálódik (az adataid megosztásra kerülnek a Google Clouddal).",
            Languages.Dutch => "Genereert met Google Gemini\r\n(uw gegevens worden gedeeld met Google Cloud).",
            Languages.Swedish => "Genereras med Google Gemini\r\n(dina data delas med Google Cloud).",
            Languages.Czech => "Generuje se pomocí služby Google Gemini (vaše data budou sdílena se službou Google Cloud).",
            Languages.Norwegian => "Genererer ved hjelp av Google Gemini (dataene dine vil bli delt med Google Cloud).",
            Languages.Vietnamese => "Tạo bằng Google Gemini\r\n(dữ liệu của bạn sẽ được chia sẻ với Google Cloud).",
            Languages.Korean => "Google Gemini로 생성합니다.\r\n(데이터가 Google Cloud와 공유됩니다.)",
            Languages.French => "Génère à l'aide de Google Gemini (vos données seront partagées avec Google Cloud).",
            _ => "Generates using Google Gemini\r\n(your data will be shared with Google Cloud)."
        };

        /// <summary>
        /// In the default "Su&amp;ggested prompts" the ampersand sits before the first g, so G is
        /// the access key: the text reads "Suggested prompts" with that g underlined, and Alt+G
        /// activates it. ChineseTrad and Korean append "(&amp;G)" to keep that key, while Japanese
        /// appends "(&amp;S)". Swedish "&amp;uppmaningar" and Vietnamese "&amp;gợi ý" mark letters
        /// within their own words. Arms with no ampersand, such as Spanish or French, set no access
        /// key.
        /// </summary>
        public static string SuggestedPrompts => lang switch
        {
            Languages.Spanish => "Indicaciones sugeridas",
            Languages.Chinese => "建议提示",
            Languages.ChineseTrad => "建議的提示(&G)",
            Languages.German => "Vorgeschlagene Anregungen",
            Languages.Turkish => "Su&önerilen komutlar",
            Languages.Georgian => "შემოთავაზებული მინიშნებები",
            Languages.Russian => "Предложенные подсказки",
            Languages.Portuguese => "Sugestões de sugestões",
            Languages.Brazilian => "Sugestões de sugestões",
            Languages.Japanese => "提案されたプロンプト(&S)",
            Languages.Arabic => "اقتراحات للمناقشة",
            Languages.Italian => "Suggerimenti suggeriti",
            Languages.Ukrainian => "Пропоновані підказки",
            Languages.Polish => "Sugerowane podpowiedzi",
            Languages.Danish => "Foreslåede prompts",
            Languages.Hungarian => "Javasolt kérdések",
            Languages.Dutch => "Voorgestelde aanwijzingen",
            Languages.Swedish => "Föreslagna &uppmaningar",
            Languages.Czech => "Navrhované výzvy",
            Languages.Norwegian => "Foreslåtte spørsmål",
            Languages.Vietnamese => "Câu lệnh &gợi ý",
            Languages.Korean => "추천 프롬프트(&G)",
            Languages.French => "Suggestions",
            _ => "Su&ggested prompts"
        };

        /// <summary>
        /// The default "&amp;Your prompt" makes Y the access key. ChineseTrad, Vietnamese and
        /// Korean append "(&amp;Y)" so that Alt+Y stays the same as in English. Arms such as
        /// Spanish "&amp;Tu", German "&amp;Ihre" and Russian "&amp;Ваш" mark the first letter of
        /// their own text instead, so the shortcut changes with the language. The Chinese,
        /// Portuguese, Brazilian, Japanese, Dutch, Czech and French arms have no ampersand and set
        /// no access key.
        /// </summary>
        public static string YourPrompt => lang switch
        {
            Languages.Spanish => "&Tu mensaje",
            Languages.Chinese => "您的提示",
            Languages.ChineseTrad => "您的提示(&Y)",
            Languages.German => "&Ihre Aufforderung",
            Languages.Turkish => "&İsteğiniz",
            Languages.Georgian => "&თქვენი მოთხოვნა",
            Languages.Russian => "&Ваш запрос",
            Languages.Portuguese => "Seu prompt",
            Languages.Brazilian => "Seu prompt",
            Languages.Japanese => "プロンプト",
            Languages.Arabic => "&مك الموجه",
            Languages.Italian => "&Il tuo prompt",
            Languages.Ukrainian => "&Ваша підказка",
            Languages.Polish => "&Twój monit",
            Languages.Danish => "&Din prompt",
            Languages.Hungarian => "&Az Ön promptja",
            Languages.Dutch => "Uw prompt",
            Languages.Swedish => "&Din uppmaning",
            Languages.Czech => "Vaše výzva",
            Languages.Norwegian => "&Din melding",
            Languages.Vietnamese => "Câu lệnh của bạn (&Y)",
            Languages.Korean => "프롬프트 입력(&Y)",
            Languages.French => "Votre message",
            _ => "&Your prompt"
        };

        public static string YourAPIKey => lang switch
        {
            Languages.Spanish => "Su clave API:",
            Languages.Chinese => "您的 API 密钥：",
            Languages.ChineseTrad => "您的 API 金鑰(&A):",
            Languages.German => "Ihr API-Schlüssel:",
            Languages.Turkish => "API anahtarınız:",
            Languages.Georgian => "თქვენი &API გასაღები:",
            Languages.Russian => "Ваш ключ API:",
            Languages.Portuguese => "Sua chave de API:",
            Languages.Brazilian => "Sua chave de API:",
            Languages.Japanese => "API キー(&API):",
            Languages.Arabic => "مفتاح API الخاص بك:",
            Languages.Italian => "La tua chiave &API:",
            Languages.Ukrainian => "Ваш ключ API:",
            Languages.Polish => "Twój klucz &API:",
            Languages.Danish => "Din &API-nøgle:",
            Languages.Hungarian => "Az Ön &API-kulcsa:",
            Languages.Dutch => "Uw API-sleutel:",
            Languages.Swedish => "Din &API-nyckel:",
            Languages.Czech => "Váš klíč API:",
            Languages.Norwegian => "Din &API-nøkkel:",
            Languages.Vietnamese => "Khó&a API của bạn:",
            Languages.Korean => "API 키(&A):",
            Languages.French => "Votre clé API\u00A0:",
            _ => "Your &API key:"
        };
    }
}
