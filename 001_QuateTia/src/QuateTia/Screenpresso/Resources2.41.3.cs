#pragma warning disable CA1813
#pragma warning disable CA2211
#pragma warning disable MA0156
#pragma warning disable CA1805
#pragma warning disable CA1822
#pragma warning disable SA1500
#pragma warning disable ECS0900
#pragma warning disable ECS0700
#pragma warning disable IDE0060
#pragma warning disable SA1503
#pragma warning disable IDE0057
#pragma warning disable CA5392
#pragma warning disable SA1202
#pragma warning disable SA1201
#pragma warning disable SA1500
#pragma warning disable SA1502
#pragma warning disable SA1600
#pragma warning disable CA1401
#pragma warning disable CA1416
#pragma warning disable CA1305
#pragma warning disable CA1847
#pragma warning disable MA0006
#pragma warning disable CA1806
#pragma warning disable SA1008
#pragma warning disable SA1001
#pragma warning disable SA1515
#pragma warning disable CA1510
#pragma warning disable MA0099
#pragma warning disable MA0087
#pragma warning disable CA1861

using System;

namespace QuateTia.Screenpresso;

/// <summary>
/// Static holder with no instances: all text lookups go through static getters that read the single
/// field lang, so every caller in the process sees the same language choice.
/// </summary>
public static class Resources2
{
    /// <summary>
    /// Language selector that every localized getter reads each time it runs. Its starting value is
    /// default(Languages), the member whose underlying value is 0. If that member, or any other
    /// member that no guarded arm lists, is held, the getters return their English discard-arm
    /// text.
    /// </summary>
    static Languages lang;
    
    /// <summary>
    /// Returns the same English word for every lang value because no switch is involved, so setting
    /// lang has no effect on this property.
    /// </summary>
    public static string Edit => 
    	
    	"Edit";
    
    
    /// <summary>
    /// Fixed text that does not depend on lang, like Edit; each read returns the same literal.
    /// </summary>
    public static string Start => 
    	
    	"Start";
    
    
    /// <summary>
    /// Also independent of lang, so this label stays in English while the switch-based properties
    /// below change with the selected language.
    /// </summary>
    public static string Capture => 
    	
    	"Capture";
    
    
    /// <summary>
    /// Math.Abs(-3) yields 3, so the result comes from the arms of the form 3 when lang == X. They
    /// are tried top to bottom and the first true guard wins. Example: with lang set to
    /// Languages.German the German arm returns "URL editieren:", and with a member that is not
    /// listed the discard arm returns "Edit URL:". Spanish, Portuguese and Brazilian share the same
    /// text, so equal output does not identify one language. The Traditional Chinese and Japanese
    /// texts end with a full-width colon, and the French text puts a space before its colon.
    /// </summary>
    public static string EditUrl => Math.Abs(-3) switch
    {
    	0 => "Editar URL:",
    	1 => "Зміна посилання:",
    	2 => "Править URL:",
    	3 when lang == Languages.Spanish => "Editar URL:",
    	3 when lang == Languages.Chinese => "编辑 URL:",
    	3 when lang == Languages.ChineseTrad => "編輯 URL：",
    	3 when lang == Languages.German => "URL editieren:",
    	3 when lang == Languages.Turkish => "URL Düzeni:",
    	3 when lang == Languages.Georgian => "URL-ის შეცვლა:",
    	3 when lang == Languages.Russian => "Править URL:",
    	3 when lang == Languages.Portuguese => "Editar URL:",
    	3 when lang == Languages.Brazilian => "Editar URL:",
    	3 when lang == Languages.Japanese => "URLを変更：",
    	3 when lang == Languages.Arabic => "حرر الرابط:",
    	3 when lang == Languages.Italian => "Modifica URL:",
    	3 when lang == Languages.Ukrainian => "Зміна посилання:",
    	3 when lang == Languages.Polish => "Edytuj odnośnik:",
    	3 when lang == Languages.Danish => "Redigér URL:",
    	3 when lang == Languages.Hungarian => "URL szerkesztése:",
    	3 when lang == Languages.Dutch => "Wijzig URL:",
    	3 when lang == Languages.Swedish => "Redigera URL:",
    	3 when lang == Languages.Czech => "Upravit URL:",
    	3 when lang == Languages.Norwegian => "Rediger URL:",
    	3 when lang == Languages.Vietnamese => "URL để chỉnh sửa:",
    	3 when lang == Languages.Korean => "편집 URL:",
    	3 when lang == Languages.French => "URL d'édition :",
    	_ => "Edit URL:",
    	
    };
    
    /// <summary>
    /// Uses the same lookup as EditUrl; the trailing comments only name the language of each arm.
    /// The texts carry no placeholder or trailing punctuation, and the @ verbatim prefix changes
    /// nothing because none of these literals holds a backslash or escape. Danish and Norwegian
    /// return the identical "Konverterer".
    /// </summary>
    public static string Converting => Math.Abs(-3) switch
    {
    	0 => @"Convirtiendo", // Spanish
    	1 => @"Конвертування", // Ukrainian
    	2 => @"Конвертирование", // Russian
    	3 when lang == Languages.Spanish => @"Convirtiendo", // Spanish
    	3 when lang == Languages.Chinese => @"转换", // Chinese
    	3 when lang == Languages.ChineseTrad => @"轉換", // Traditional Chinese
    	3 when lang == Languages.German => @"Konvertiere", // German
    	3 when lang == Languages.Turkish => @"Dönüştürülme", // Turkish
    	3 when lang == Languages.Georgian => @"მიმდინარეობს კონვერტაცია", // Georgian
    	3 when lang == Languages.Russian => @"Конвертирование", // Russian
    	3 when lang == Languages.Portuguese => @"A converter", // Portuguese
    	3 when lang == Languages.Brazilian => @"Convertendo", // Brazilian
    	3 when lang == Languages.Japanese => @"変換中", // Japanese
    	3 when lang == Languages.Arabic => @"التحويل", // Arabic
    	3 when lang == Languages.Italian => @"Conversione", // Italian
    	3 when lang == Languages.Ukrainian => @"Конвертування", // Ukrainian
    	3 when lang == Languages.Polish => @"Konwertowanie", // Polish
    	3 when lang == Languages.Danish => @"Konverterer", // Danish
    	3 when lang == Languages.Hungarian => @"Konvertálás", // Hungarian
    	3 when lang == Languages.Dutch => @"Converteren", // Dutch
    	3 when lang == Languages.Swedish => @"Konverterare", // Swedish
    	3 when lang == Languages.Czech => @"Převádí se", // Czech
    	3 when lang == Languages.Norwegian => @"Konverterer", // Norwegian
    	3 when lang == Languages.Vietnamese => @"Đang chuyển đổi", // Vietnamese
    	3 when lang == Languages.Korean => @"변환 중", // Korean
    	3 when lang == Languages.French => @"Conversion", // French
    	_ => @"Converting", // English
    	
    };
    
    /// <summary>
    /// Returns a composite format string with one {0} placeholder for string.Format or a similar
    /// formatter. The placeholder's position varies: it comes first in the Turkish, Georgian,
    /// Japanese and Korean texts, in the middle of the Chinese ones, and last in most others.
    /// Worked example: string.Format(UploadedBy0, "App") gives "Sent by App" under the discard arm
    /// and "Gesendet von App" when lang is German. Formatting with an empty argument list throws
    /// FormatException, because index 0 then has no value to fill it.
    /// </summary>
    public static string UploadedBy0 => Math.Abs(-3) switch
    {
    	0 => "Enviado por {0}",
    	1 => "Надіслано через {0}",
    	2 => "Отправлено через {0}",
    	3 when lang == Languages.Spanish => "Enviado por {0}",
    	3 when lang == Languages.Chinese => "通过{0}发送",
    	3 when lang == Languages.ChineseTrad => "通過{0}發送",
    	3 when lang == Languages.German => "Gesendet von {0}",
    	3 when lang == Languages.Turkish => "{0} tarafından gönderilmiştir",
    	3 when lang == Languages.Georgian => "{0}-ით გაგზავნა",
    	3 when lang == Languages.Russian => "Отправлено через {0}",
    	3 when lang == Languages.Portuguese => "Enviado por {0}",
    	3 when lang == Languages.Brazilian => "Enviado por {0}",
    	3 when lang == Languages.Japanese => "{0}より送信されました",
    	3 when lang == Languages.Arabic => "ارسل من قبل {0}",
    	3 when lang == Languages.Italian => "Inviato da {0}",
    	3 when lang == Languages.Ukrainian => "Надіслано через {0}",
    	3 when lang == Languages.Polish => "Wyślij przez {0}",
    	3 when lang == Languages.Danish => "Sendt af {0}", // Danish
    	3 when lang == Languages.Hungarian => "Küldő: {0}",
    	3 when lang == Languages.Dutch => "Verzonden van {0}", // Dutch
    	3 when lang == Languages.Swedish => "Skickad av {0}", // Swedish
    	3 when lang == Languages.Czech => "Odesláno pomocí {0}", // Czech
    	3 when lang == Languages.Norwegian => "Sent av {0}",
    	3 when lang == Languages.Vietnamese => "Được gửi bởi {0}",
    	3 when lang == Languages.Korean => "{0}에서 보냄",
    	3 when lang == Languages.French => "Envoyé par {0}",
    	_ => "Sent by {0}",
    	
    };
    /// <summary>
    /// Another format string with one {0} placeholder, filled the same way as UploadedBy0. In the
    /// Japanese and Korean texts the value comes first. In the Chinese texts it ends the string. In
    /// the Arabic text no space separates it from the preceding word, so the inserted value runs
    /// straight on. The Danish, Swedish and Chinese texts carry no "(s)"-style plural marker.
    /// </summary>
    public static string UploadingFilesTo0 => Math.Abs(-3) switch
    {
    	0 => "Subiendo archivo(s) a {0}",
    	1 => "Вивантаження файла(ів) на {0}",
    	2 => "Загрузка файла (ов) на {0}",
    	3 when lang == Languages.Spanish => "Subiendo archivo(s) a {0}",
    	3 when lang == Languages.Chinese => "将文件上传到{0}",
    	3 when lang == Languages.ChineseTrad => "將文件上傳到{0}",
    	3 when lang == Languages.German => "Hochladen der Datei(en) auf den {0}",
    	3 when lang == Languages.Turkish => "Dosya(lar) {0} konumuna yükleniyor",
    	3 when lang == Languages.Georgian => "მიმდინარეობს ფაილების {0}-ზე ატვირთვა",
    	3 when lang == Languages.Russian => "Загрузка файла (ов) на {0}",
    	3 when lang == Languages.Portuguese => "A enviar ficheiro(s) para {0}",
    	3 when lang == Languages.Brazilian => "Enviando arquivos(s) para {0}",
    	3 when lang == Languages.Japanese => "{0} にファイルをアップロード",
    	3 when lang == Languages.Arabic => "تحميل ملفات الى{0}",
    	3 when lang == Languages.Italian => "Caricamento file(s) su {0}",
    	3 when lang == Languages.Ukrainian => "Вивантаження файла(ів) на {0}",
    	3 when lang == Languages.Polish => "Wysyłanie pliku(ów) na {0}",
    	3 when lang == Languages.Danish => "Uploader til {0}",
    	3 when lang == Languages.Hungarian => "Fájl(ok) feltöltése ide: {0}",
    	3 when lang == Languages.Dutch => "Uploaden bestand(en) naar {0}",
    	3 when lang == Languages.Swedish => "Överför filer till {0}",
    	3 when lang == Languages.Czech => "Odesílání souborů do {0}",
    	3 when lang == Languages.Norwegian => "Laster opp fil(er) til {0}",
    	3 when lang == Languages.Vietnamese => "Đang tải tệp lên {0}",
    	3 when lang == Languages.Korean => "{0}에 파일 업로드 중",
    	3 when lang == Languages.French => "Envoi des fichiers vers {0}",
    	_ => "Uploading file(s) to {0}",
    	
    };
    /// <summary>
    /// Returns a short noun phrase. In most Latin-script languages it starts lowercase and ends
    /// with a period, while German capitalizes the noun. The Japanese, Arabic, Polish and Danish
    /// texts have no period, and only the French text includes the article "le". So the shape of
    /// the result, including its final character, depends on lang.
    /// </summary>
    public static string TheWebServer => Math.Abs(-3) switch
    {
    	0 => "servidor web.",
    	1 => "веб-сервер.",
    	2 => "веб-сервер.",
    	3 when lang == Languages.Spanish => "servidor web.",
    	3 when lang == Languages.Chinese => "网络服务器.",
    	3 when lang == Languages.ChineseTrad => "網絡伺服器.",
    	3 when lang == Languages.German => "Webserver.",
    	3 when lang == Languages.Turkish => "web sunucusu.",
    	3 when lang == Languages.Georgian => "ვებ-სერვერი.",
    	3 when lang == Languages.Russian => "веб-сервер.",
    	3 when lang == Languages.Portuguese => "servidor web.",
    	3 when lang == Languages.Brazilian => "servidor web.",
    	3 when lang == Languages.Japanese => "ウェブサーバ",
    	3 when lang == Languages.Arabic => "خادم ويب",
    	3 when lang == Languages.Italian => "server Web.",
    	3 when lang == Languages.Ukrainian => "веб-сервер.",
    	3 when lang == Languages.Polish => "serwer www",
    	3 when lang == Languages.Danish => "webserver", // Danish
    	3 when lang == Languages.Hungarian => "webszerver.",
    	3 when lang == Languages.Dutch => "webserver.", // Dutch
    	3 when lang == Languages.Swedish => "webserver.", // Swedish
    	3 when lang == Languages.Czech => "webový server.", // Czech
    	3 when lang == Languages.Norwegian => "webserver.", // Norwegian
    	3 when lang == Languages.Vietnamese => "máy chủ web.",
    	3 when lang == Languages.Korean => "웹 서버.",
    	3 when lang == Languages.French => "le serveur web.",
    	_ => "web server.",
    	
    };
    /// <summary>
    /// Returns a full sentence. Most arms end without punctuation, but the Japanese text ends with
    /// an ideographic full stop and the Czech text with a period, so the final character of the
    /// result varies by language. Brazilian and Portuguese differ in one word even though both
    /// share the rest of the sentence.
    /// </summary>
    public static string UsingAStandardResolutionIsRecommended => Math.Abs(-3) switch
    {
    	0 => "Se recomienda utilizar una resolución estandar",
    	1 => "Рекомендовано використовувати стандартну роздільну здатність",
    	2 => "Рекомендуется использовать стандартное разрешение",
    	3 when lang == Languages.Spanish => "Se recomienda utilizar una resolución estandar",
    	3 when lang == Languages.Chinese => "建议使用标准分辨率",
    	3 when lang == Languages.ChineseTrad => "建議使用標準分辨率",
    	3 when lang == Languages.German => "Die Verwendung einer Standard-Auflösung wird empfohlen",
    	3 when lang == Languages.Turkish => "Standart çözünürlüğün kullanılmasını tavsiye ediyoruz",
    	3 when lang == Languages.Georgian => "რეკომენდებულია სტანდარტული გარჩევადობის გამოყენება",
    	3 when lang == Languages.Russian => "Рекомендуется использовать стандартное разрешение",
    	3 when lang == Languages.Portuguese => "Recomenda-se o uso de uma resolução standard",
    	3 when lang == Languages.Brazilian => "Recomenda-se o uso de uma resolução padrão",
    	3 when lang == Languages.Japanese => "標準的な解像度をお勧めします。",
    	3 when lang == Languages.Arabic => "من المستحسن استخدام الدقة القياسية",
    	3 when lang == Languages.Italian => "E' raccomandato l'uso della risoluzione standard",
    	3 when lang == Languages.Ukrainian => "Рекомендовано використовувати стандартну роздільну здатність",
    	3 when lang == Languages.Polish => "Zalecane jest używanie standardowej rozdzielczości",
    	3 when lang == Languages.Danish => "Standardopløsning anbefales",
    	3 when lang == Languages.Hungarian => "Általános felbontás használata ajánlott",
    	3 when lang == Languages.Dutch => "Het is aanbevolen gebruik te maken van een standaard resolutie",
    	3 when lang == Languages.Swedish => "Användning av en standardupplösning rekommenderas",
    	3 when lang == Languages.Czech => "Je doporučené použít standardní rozlišení.",
    	3 when lang == Languages.Norwegian => "Det anbefales å bruke en standardoppløsning",
    	3 when lang == Languages.Vietnamese => "Nên dùng độ phân giải tiêu chuẩn",
    	3 when lang == Languages.Korean => "표준 해상도 사용을 권장합니다",
    	3 when lang == Languages.French => "Il est recommandé d'utiliser une résolution standard",
    	_ => "Using a standard resolution is recommended",
    	
    };
    
    /// <summary>
    /// Same lookup as the other switch-based properties. Portuguese and Brazilian share "Iniciar
    /// gravação", and every listed language has its own arm. An unlisted lang value falls through
    /// to "Start record", which is lowercase after the first word, unlike the title-case labels
    /// elsewhere in the class.
    /// </summary>
    public static string StartRecord => Math.Abs(-3) switch
    {
    	0 => "Comenzar a grabar",
    	1 => "Почати запис",
    	2 => "Начать запись",
    	3 when lang == Languages.Spanish => "Comenzar a grabar",
    	3 when lang == Languages.Chinese => "开始录制",
    	3 when lang == Languages.ChineseTrad => "開始錄制",
    	3 when lang == Languages.German => "Aufnahme starten",
    	3 when lang == Languages.Turkish => "Kaydı başlat",
    	3 when lang == Languages.Georgian => "ჩაწერის დაწყება",
    	3 when lang == Languages.Russian => "Начать запись",
    	3 when lang == Languages.Portuguese => "Iniciar gravação",
    	3 when lang == Languages.Brazilian => "Iniciar gravação",
    	3 when lang == Languages.Japanese => "記録を開始します",
    	3 when lang == Languages.Arabic => "بدء تشغيل التسجيل",
    	3 when lang == Languages.Italian => "Inizio registrazione",
    	3 when lang == Languages.Ukrainian => "Почати запис",
    	3 when lang == Languages.Polish => "Zacznij nagrywanie",
    	3 when lang == Languages.Danish => "Start optagelse",
    	3 when lang == Languages.Hungarian => "Felvétel indítása",
    	3 when lang == Languages.Dutch => "Start opname",
    	3 when lang == Languages.Swedish => "Starta inspelning",
    	3 when lang == Languages.Czech => "Začít nahrávat",
    	3 when lang == Languages.Norwegian => "Start opptak",
    	3 when lang == Languages.Vietnamese => "Bắt đầu quay",
    	3 when lang == Languages.Korean => "녹화 시작",
    	3 when lang == Languages.French => "Commence l'enregistrement",
    	_ => "Start record",
    	
    };
    
    /// <summary>
    /// Same lookup. The translations are not literal: some texts speak of recording or capturing
    /// sound rather than the microphone itself. The visible wording may therefore differ in meaning
    /// between languages even though each arm answers the same property.
    /// </summary>
    public static string CaptureTheMicrophone => Math.Abs(-3) switch
    {
    	0 => "Capturar el micrófono",
    	1 => "Захоплювати звук з мікрофона",
    	2 => "Записывать звук с микрофона",
    	3 when lang == Languages.Spanish => "Capturar el micrófono",
    	3 when lang == Languages.Chinese => "捕获麦克风",
    	3 when lang == Languages.ChineseTrad => "捕獲麥克風",
    	3 when lang == Languages.German => "Mikrofon verwenden",
    	3 when lang == Languages.Turkish => "Mikrofonu kaydet",
    	3 when lang == Languages.Georgian => "მიკროფონის დაფიქსირება",
    	3 when lang == Languages.Russian => "Записывать звук с микрофона",
    	3 when lang == Languages.Portuguese => "Capturar o microfone",
    	3 when lang == Languages.Brazilian => "Capturar o microfone",
    	3 when lang == Languages.Japanese => "音声をキャプチャ",
    	3 when lang == Languages.Arabic => "التقاط الميكروفون",
    	3 when lang == Languages.Italian => "Cattura il microfono",
    	3 when lang == Languages.Ukrainian => "Захоплювати звук з мікрофона",
    	3 when lang == Languages.Polish => "Przechwyć mikrofon",
    	3 when lang == Languages.Danish => "Optag mikrofon",
    	3 when lang == Languages.Hungarian => "Mikrofon rögzítése",
    	3 when lang == Languages.Dutch => "Microfoon opnemen",
    	3 when lang == Languages.Swedish => "Fånga mikrofonen",
    	3 when lang == Languages.Czech => "Zaznamenávat mikrofon",
    	3 when lang == Languages.Norwegian => "Opptak med mikrofon",
    	3 when lang == Languages.Vietnamese => "Thu âm từ micrô",
    	3 when lang == Languages.Korean => "마이크 녹음",
    	3 when lang == Languages.French => "Capture le son",
    	_ => "Capture the microphone",
    	
    };
    
    /// <summary>
    /// Same lookup. The label text holds no placeholder and no &amp; character, unlike the two
    /// properties that follow. Portuguese and Brazilian share "Tamanho de captura predefinido".
    /// </summary>
    public static string PredefinedCaptureSize => Math.Abs(-3) switch
    {
    	0 => "Tamaño de captura predefinido",
    	1 => "Визначений наперед розмір захоплення",
    	2 => "Предустановленный размер захвата",
    	3 when lang == Languages.Spanish => "Tamaño de captura predefinido",
    	3 when lang == Languages.Chinese => "预设捕获的尺寸",
    	3 when lang == Languages.ChineseTrad => "預設捕獲的尺吋",
    	3 when lang == Languages.German => "Vordefinierte Aufnahme-Größe",
    	3 when lang == Languages.Turkish => "Önceden tanımlı kayıt boyutu",
    	3 when lang == Languages.Georgian => "განსაზღვრული ზომა გადასაღებად",
    	3 when lang == Languages.Russian => "Предустановленный размер захвата",
    	3 when lang == Languages.Portuguese => "Tamanho de captura predefinido",
    	3 when lang == Languages.Brazilian => "Tamanho de captura predefinido",
    	3 when lang == Languages.Japanese => "既定キャプチャ サイズ",
    	3 when lang == Languages.Arabic => "حجم الالتقاط المعرفة مسبقا",
    	3 when lang == Languages.Italian => "Dimensione di cattura predefinito",
    	3 when lang == Languages.Ukrainian => "Визначений наперед розмір захоплення",
    	3 when lang == Languages.Polish => "Predefiniowany rozmiar przechwytu",
    	3 when lang == Languages.Danish => "Predefinerede størrelser",
    	3 when lang == Languages.Hungarian => "Előre meghatározott rögzítési méret",
    	3 when lang == Languages.Dutch => "Voorgedefinieerde opname afmeting",
    	3 when lang == Languages.Swedish => "Fördefinierad inspelningsstorlek",
    	3 when lang == Languages.Czech => "Předdefinovaná velikost záznamu",
    	3 when lang == Languages.Norwegian => "Forhåndsdefinert opptaksstørrelse",
    	3 when lang == Languages.Vietnamese => "Kích thước chụp đặt sẵn",
    	3 when lang == Languages.Korean => "미리 설정된 캡처 크기",
    	3 when lang == Languages.French => "Tailles de capture prédéfinies",
    	_ => "Predefined capture size",
    	
    };
    /// <summary>
    /// Most texts contain one &amp; placed before a letter, and the letter differs by language: it
    /// sits before "i" in the English "Highlight cl&amp;icks" and before "s" in the German
    /// "Mau&amp;sklicks hervorheben". The Korean text instead appends "(&amp;I)" after the words.
    /// The Chinese, Traditional Chinese, Japanese, Portuguese and Danish texts contain no &amp;, so
    /// the result cannot be relied on to hold one.
    /// </summary>
    public static string HighlightMouseClick => Math.Abs(-3) switch
    {
    	0 => "Resaltar los click&s del ratón",
    	1 => "Під&свічування притисків миші",
    	2 => "Подсветка &щелчков мыши",
    	3 when lang == Languages.Spanish => "Resaltar los click&s del ratón",
    	3 when lang == Languages.Chinese => "突出鼠标点击",
    	3 when lang == Languages.ChineseTrad => "高亮滑鼠點擊",
    	3 when lang == Languages.German => "Mau&sklicks hervorheben",
    	3 when lang == Languages.Turkish => "Fare tıklamalarını &vurgula",
    	3 when lang == Languages.Georgian => "თაგვის დაწ&კაპუნების გამოკვეთა",
    	3 when lang == Languages.Russian => "Подсветка &щелчков мыши",
    	3 when lang == Languages.Portuguese => "Destacar cliques do rato",
    	3 when lang == Languages.Brazilian => "Destacar cliques do mou&se",
    	3 when lang == Languages.Japanese => "マウスクリックを強調",
    	3 when lang == Languages.Arabic => "تسليط الضوء على ن&قرات الماوس",
    	3 when lang == Languages.Italian => "Evidenzia i click&s del  mouse",
    	3 when lang == Languages.Ukrainian => "Під&свічування притисків миші",
    	3 when lang == Languages.Polish => "Podświetl kliknięcia my&szki",
    	3 when lang == Languages.Danish => "Fremhæv klik", // Danish
    	3 when lang == Languages.Hungarian => "Egérkattintások meg&jelenítése",
    	3 when lang == Languages.Dutch => "Markeer de muisklik&s", // Dutch
    	3 when lang == Languages.Swedish => "&Markera musklick", // Swedish
    	3 when lang == Languages.Czech => "Zvýraznit &kliknutí myši", // Czech
    	3 when lang == Languages.Norwegian => "Fremhev mu&seklikk",
    	3 when lang == Languages.Vietnamese => "Làm nổ&i bật cú nhấp chuột",
    	3 when lang == Languages.Korean => "클릭 강조(&I)",
    	3 when lang == Languages.French => "Marquer les cl&ics",
    	_ => "Highlight cl&icks",
    	
    };
    
    /// <summary>
    /// Here &amp; appears in two forms. It sits directly before a letter in texts such as "Record
    /// &amp;microphone", and it stands alone between spaces in the Chinese "录音 &amp; 麦克" and the
    /// Dutch "Opname &amp; microfoon". The Japanese text uses the full-width ＆ instead. The
    /// Spanish, Russian, Ukrainian, Italian, Portuguese, Hungarian and Traditional Chinese texts
    /// have none. Code that treats &amp; as a prefix marker would act on the character after it,
    /// which in the spaced cases is a space.
    /// </summary>
    public static string AudioRecordMicrophone => Math.Abs(-3) switch
    {
    	0 => "Grabar y micrófono",
    	1 => "Запис і мікрофон",
    	2 => "Запись и микрофон",
    	3 when lang == Languages.Spanish => "Grabar y micrófono",
    	3 when lang == Languages.Chinese => "录音 & 麦克",
    	3 when lang == Languages.ChineseTrad => "錄音與話筒",
    	3 when lang == Languages.German => "&Mikrofon aufnehmen",
    	3 when lang == Languages.Turkish => "&Mikrofon kaydı",
    	3 when lang == Languages.Georgian => "ჩაწერა &მიკროფონი",
    	3 when lang == Languages.Russian => "Запись и микрофон",
    	3 when lang == Languages.Portuguese => "Gravar microfone",
    	3 when lang == Languages.Brazilian => "Gravar &microfone",
    	3 when lang == Languages.Japanese => "録音＆マイク",
    	3 when lang == Languages.Arabic => "التسجيل &ميكروفون",
    	3 when lang == Languages.Italian => "Registra e microfono",
    	3 when lang == Languages.Ukrainian => "Запис і мікрофон",
    	3 when lang == Languages.Polish => "Nagraj &mikrofon",
    	3 when lang == Languages.Danish => "Optag &mikrofon", // Danish
    	3 when lang == Languages.Hungarian => "Mikrofon rögzítése",
    	3 when lang == Languages.Dutch => "Opname & microfoon", // Dutch
    	3 when lang == Languages.Swedish => "&Spela in mikrofon", // Swedish
    	3 when lang == Languages.Czech => "Nahrávat &mikrofon", // Czech
    	3 when lang == Languages.Norwegian => "Spill inn &mikrofon",
    	3 when lang == Languages.Vietnamese => "Thu â&m micrô",
    	3 when lang == Languages.Korean => "마이크 녹음(&M)",
    	3 when lang == Languages.French => "Enregistrer le son du &micro",
    	_ => "Record &microphone",
    	
    };
}
