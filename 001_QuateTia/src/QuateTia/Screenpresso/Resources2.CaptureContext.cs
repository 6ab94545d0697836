/*
 * Supplies localized display text for capture-related options. Each static property maps the
 * current lang value, a Languages enum, to a fixed string through a switch expression, and its
 * discard arm falls back to English. The properties share no state beyond reading lang. Each
 * getter re-evaluates lang on every access, so a change to lang shows up on the next read with no
 * cache to clear. Coverage differs per property: some have an arm for every listed language,
 * others only for a subset, and any language without an arm gets the English text.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Label text for the classic choice, with one arm for each of 23 named languages. Anything
        /// else, including an enum value outside the named members, reaches the discard arm and
        /// yields Classic.
        /// </summary>
        public static string Classic
        {
            // The arms are constant patterns on distinct enum members, so their order has no
            // effect. A repeated member would be rejected by the compiler as already handled. The
            // discard arm must stay last, or the arms after it become unreachable and fail to
            // compile. With lang set to Languages.German this yields Klassisch.
            get => lang switch
            {
                Languages.Russian => "Классические",
                Languages.Spanish => "Clásico",
                Languages.Portuguese => "Clássico",
                Languages.Brazilian => "Clássico",
                Languages.Chinese => "经典",
                Languages.ChineseTrad => "經典",
                Languages.German => "Klassisch",
                Languages.Japanese => "クラシック",
                Languages.Turkish => "Klasik",
                Languages.Arabic => "كلاسيك",
                Languages.Italian => "Classico",
                Languages.Ukrainian => "Класичні",
                Languages.Georgian => "კლასიკური",
                Languages.Polish => "Klasyczny",
                Languages.Danish => "Klassisk",
                Languages.Dutch => "Klassiek",
                Languages.Hungarian => "Klasszikus",
                Languages.Swedish => "Klassisk",
                Languages.Czech => "Klasický",
                Languages.Norwegian => "Klassisk",
                Languages.Vietnamese => "Cổ điển",
                Languages.Korean => "클래식",
                Languages.French => "Classique",
                _ => "Classic"
            };
        }
        /// <summary>
        /// Device name for the mouse. The Brazilian and Italian arms return Mouse, the same text as
        /// the fallback, so removing them would not change what those languages see.
        /// </summary>
        public static string Mouse
        {
            // The arms are listed in a different order from Classic, with Portuguese before
            // Spanish. This has no effect, since only the arm that matches lang is taken.
            get => lang switch
            {
                Languages.Russian => "Мышь",
                Languages.Portuguese => "Rato",
                Languages.Spanish => "Ratón",
                Languages.Brazilian => "Mouse",
                Languages.Chinese => "鼠标",
                Languages.ChineseTrad => "鼠标",
                Languages.German => "Maus",
                Languages.Japanese => "マウス",
                Languages.Turkish => "Fare",
                Languages.Arabic => "الماوس",
                Languages.Italian => "Mouse",
                Languages.Ukrainian => "Миша",
                Languages.Georgian => "თაგვი",
                Languages.Polish => "Myszka",
                Languages.Danish => "Mus",
                Languages.Dutch => "Muis",
                Languages.Hungarian => "Egér",
                Languages.Swedish => "Mus",
                Languages.Czech => "Myš",
                Languages.Norwegian => "Mus",
                Languages.Vietnamese => "Chuột",
                Languages.Korean => "마우스",
                Languages.French => "Souris",
                _ => "Mouse"
            };
        }
        /// <summary>
        /// Device name for the keyboard. It covers the same 23 languages as Mouse, so the two
        /// labels switch language together.
        /// </summary>
        public static string Keyboard
        {
            // Several languages share one spelling: Portuguese, Spanish and Brazilian all return
            // Teclado, and German, Danish and Norwegian return Tastatur. Each still needs its own
            // arm, or it would fall through to Keyboard.
            get => lang switch
            {
                Languages.Russian => "Клавиатура",
                Languages.Portuguese => "Teclado",
                Languages.Spanish => "Teclado",
                Languages.Brazilian => "Teclado",
                Languages.Chinese => "键盘",
                Languages.ChineseTrad => "鍵盤",
                Languages.German => "Tastatur",
                Languages.Japanese => "キーボード",
                Languages.Turkish => "Klavye",
                Languages.Arabic => "لوحة المفاتيح",
                Languages.Italian => "Tastiera",
                Languages.Ukrainian => "Клавіатура",
                Languages.Georgian => "კლავიატურა",
                Languages.Polish => "Klawiatura",
                Languages.Danish => "Tastatur",
                Languages.Dutch => "Toetsenbord",
                Languages.Hungarian => "Billentyűzet",
                Languages.Swedish => "Tangentbord",
                Languages.Czech => "Klávesnice",
                Languages.Norwegian => "Tastatur",
                Languages.Vietnamese => "Bàn phím",
                Languages.Korean => "키보드",
                Languages.French => "Clavier",
                _ => "Keyboard"
            };
        }
        /// <summary>
        /// Heading text for the text section. The German, Swedish and Czech arms return Text, which
        /// is identical to the English fallback.
        /// </summary>
        public static string TextSection
        {
            get => lang switch
            {
                Languages.Russian => "Текст",
                Languages.Portuguese => "Texto",
                Languages.Spanish => "Texto",
                Languages.Brazilian => "Texto",
                Languages.Chinese => "主题",
                Languages.ChineseTrad => "主題",
                Languages.German => "Text",
                Languages.Japanese => "テキスト",
                Languages.Turkish => "Metin",
                Languages.Arabic => "نص",
                Languages.Italian => "Testo",
                Languages.Ukrainian => "Текст",
                Languages.Georgian => "ტექსტი",
                Languages.Polish => "Tekst",
                Languages.Danish => "Tekst",
                Languages.Dutch => "Tekst",
                Languages.Hungarian => "Szöveg",
                Languages.Swedish => "Text",
                Languages.Czech => "Text",
                Languages.Norwegian => "Tekst",
                Languages.Vietnamese => "Văn bản",
                Languages.Korean => "텍스트",
                Languages.French => "Texte",
                _ => "Text"
            };
        }
        /// <summary>
        /// Has arms for only 16 languages. Portuguese, Chinese, ChineseTrad, German, Italian,
        /// Ukrainian and Danish are not matched and receive Positive Reactions in English. With
        /// lang set to Languages.Turkish the result is Olumlu Tepkiler.
        /// </summary>
        public static string PositiveReactions
        {
            get => lang switch
            {
                Languages.Russian => "Положительные реакции",
                Languages.Brazilian => "Reações Positivas",
                Languages.French => "Réactions positives",
                Languages.Spanish => "Reacciones positivas",
                Languages.Japanese => "ポジティブ",
                Languages.Arabic => "ردود فعل إيجابية",
                Languages.Polish => "Reakcje pozytywne",
                Languages.Hungarian => "Pozitív vélemények",
                Languages.Turkish => "Olumlu Tepkiler",
                Languages.Georgian => "პოზიტიური რექაციები",
                Languages.Dutch => "Positieve reacties",
                Languages.Vietnamese => "Phản ứng tích cực",
                Languages.Korean => "긍정적 반응",
                Languages.Swedish => "Positiva Reaktioner",
                Languages.Czech => "Pozitivní reakce",
                Languages.Norwegian => "Positive Reaksjoner",
                _ => "Positive Reactions"
            };
        }
        /// <summary>
        /// Also has 16 arms, but not the same set as PositiveReactions. With lang set to
        /// Languages.ChineseTrad this returns 負面反應, while PositiveReactions returns its English
        /// text. Arabic is the reverse case: it has a translation there but gets Negative Reactions
        /// here.
        /// </summary>
        public static string NegativeReactions
        {
            get => lang switch
            {
                Languages.Russian => "Отрицательные реакции",
                Languages.Brazilian => "Reações Negativas",
                Languages.French => "Réactions négatives",
                Languages.Spanish => "Reacciones negativas",
                Languages.Japanese => "ネガティブ",
                Languages.ChineseTrad => "負面反應",
                Languages.Polish => "Reakcje negatywne",
                Languages.Hungarian => "Negatív vélemények",
                Languages.Turkish => "Olumsuz Tepkiler",
                Languages.Georgian => "ნეგატიური რეაქციები",
                Languages.Dutch => "Negatieve reacties",
                Languages.Vietnamese => "Phản ứng tiêu cực",
                Languages.Korean => "부정적 반응",
                Languages.Swedish => "Negativa Reaktioner",
                Languages.Czech => "Negativní reakce",
                Languages.Norwegian => "Negative Reaksjoner",
                _ => "Negative Reactions"
            };
        }
        /// <summary>
        /// Label for the cursor option. The &amp; is part of the returned string, and its position
        /// varies by language. It sits before p in the English Ca&amp;pture mouse cursor but before
        /// the first letter in the German &amp;Maus-Cursor erfassen.
        /// </summary>
        public static string CaptureMouseCursor
        {
            // Korean places the marker in a trailing (&P), and the Chinese, ChineseTrad and
            // Japanese arms carry no & at all. So the marked character is not the same letter
            // across languages.
            get => lang switch
            {
                Languages.Russian => "&Захватывать курсор мыши",
                Languages.Portuguese => "Ca&pturar o ponteiro do rato",
                Languages.Spanish => "Ca&pturar el puntero del ratón",
                Languages.Brazilian => "Ca&pturar cursor do mouse",
                Languages.Chinese => "捕获鼠标光标",
                Languages.ChineseTrad => "捕獲鼠标光标",
                Languages.German => "&Maus-Cursor erfassen",
                Languages.Japanese => "カーソルをキャプチャ",
                Languages.Turkish => "&Fare imlecini yakala",
                Languages.Arabic => "الت&قاط مؤشر الماوس",
                Languages.Italian => "C&attura il puntatore del mouse",
                Languages.Ukrainian => "&Захоплювати курсор миші",
                Languages.Georgian => "&კურსორის გადაღება",
                Languages.Polish => "&Przechwyć kursor myszki",
                Languages.Danish => "O&ptag markøren",
                Languages.Dutch => "&Muis cursor opnemen",
                Languages.Hungarian => "E&gérkurzor felvétele",
                Languages.Swedish => "&Fånga muspekaren",
                Languages.Czech => "Zachytávat kurzor &myši",
                Languages.Norwegian => "Ta o&pp musepeker",
                Languages.Vietnamese => "Chụ&p cả con trỏ chuột",
                Languages.Korean => "마우스 포인터 포함(&P)",
                Languages.French => "Ca&pturer la souris",
                _ => "Ca&pture mouse cursor"
            };
        }
        /// <summary>
        /// Label for keeping capture context, with arms for 14 languages. Turkish, Arabic,
        /// Ukrainian, Georgian, Danish, Hungarian, Swedish, Czech and Norwegian fall back to the
        /// English text. The &amp; usually marks x, but Polish marks k. Russian, Chinese,
        /// ChineseTrad, Japanese, Vietnamese and Korean append (&amp;X) instead of marking a letter
        /// inside a word.
        /// </summary>
        public static string SaveCaptureContext
        {
            get => lang switch
            {
                Languages.Russian => "Сохранять контекст снимка (&X)",
                Languages.Portuguese => "Guardar o conte&xto da captura",
                Languages.Spanish => "Guardar el conte&xto de la captura",
                Languages.Brazilian => "Salvar o conte&xto da captura",
                Languages.Chinese => "保存截图上下文(&X)",
                Languages.ChineseTrad => "儲存擷取內容資訊(&X)",
                Languages.German => "Aufnahmekonte&xt speichern",
                Languages.Japanese => "キャプチャのコンテキストを保存(&X)",
                Languages.Italian => "Salva il conte&xto dell'acquisizione",
                Languages.Polish => "Zapisz konte&kst zrzutu",
                Languages.Dutch => "Opnameconte&xt opslaan",
                Languages.Vietnamese => "Lưu ngữ cảnh chụp (&X)",
                Languages.Korean => "캡처 컨텍스트 저장(&X)",
                Languages.French => "Enregistrer le conte&xte de capture",
                _ => "Save capture conte&xt"
            };
        }
        /// <summary>
        /// Explanatory text for the SaveCaptureContext option, with arms for exactly the same 14
        /// languages. A language therefore gets either both the label and this text translated, or
        /// both in English. Unlike the labels, it contains no &amp; marker. The getter only returns
        /// text; nothing here writes files.
        /// </summary>
        public static string SaveTheCapturedWindowTitleApplicationAndWebPageAddressInThePressoFile
        {
            get => lang switch
            {
                Languages.Russian => "Сохраняет заголовок захваченного окна, его приложение и адрес веб-страницы в файле .presso рядом со снимком. Эти сведения не записываются в само изображение.",
                Languages.Portuguese => "Guarda o título da janela capturada, a respetiva aplicação e o endereço da página web no ficheiro .presso junto à captura. Estas informações não são escritas na imagem.",
                Languages.Spanish => "Guarda el título de la ventana capturada, su aplicación y la dirección de la página web en el archivo .presso junto a la captura. Esta información no se escribe en la imagen.",
                Languages.Brazilian => "Salva o título da janela capturada, seu aplicativo e o endereço da página da web no arquivo .presso ao lado da captura. Essas informações não são gravadas na imagem.",
                Languages.Chinese => "将所截取窗口的标题、应用程序和网页地址保存到截图旁边的 .presso 文件中。这些信息不会写入图像本身。",
                Languages.ChineseTrad => "將所擷取視窗的標題、應用程式和網頁位址儲存到擷取畫面旁的 .presso 檔案中。這些資訊不會寫入影像本身。",
                Languages.German => "Speichert den Titel des aufgenommenen Fensters, seine Anwendung und die Webseitenadresse in der .presso-Datei neben der Aufnahme. Diese Informationen werden nicht in das Bild geschrieben.",
                Languages.Japanese => "キャプチャしたウィンドウのタイトル、アプリケーション、Web ページのアドレスを、キャプチャの横にある .presso ファイルに保存します。これらの情報は画像自体には書き込まれません。",
                Languages.Italian => "Salva il titolo della finestra acquisita, la sua applicazione e l'indirizzo della pagina web nel file .presso accanto all'acquisizione. Queste informazioni non vengono scritte nell'immagine.",
                Languages.Polish => "Zapisuje tytuł przechwyconego okna, jego aplikację i adres strony internetowej w pliku .presso obok zrzutu. Te informacje nie są zapisywane w samym obrazie.",
                Languages.Dutch => "Slaat de titel van het vastgelegde venster, de toepassing en het webpagina-adres op in het .presso-bestand naast de schermafbeelding. Deze gegevens worden niet in de afbeelding zelf geschreven.",
                Languages.Vietnamese => "Lưu tiêu đề cửa sổ được chụp, ứng dụng của nó và địa chỉ trang web vào tệp .presso bên cạnh ảnh chụp. Thông tin này không được ghi vào chính hình ảnh.",
                Languages.Korean => "캡처한 창의 제목, 응용 프로그램 및 웹 페이지 주소를 캡처 옆의 .presso 파일에 저장합니다. 이 정보는 이미지 자체에는 기록되지 않습니다.",
                Languages.French => "Enregistre le titre de la fenêtre capturée, son application et l'adresse de la page web dans le fichier .presso à côté de la capture. Ces informations ne sont pas écrites dans l'image.",
                _ => "Saves the captured window's title, application and web page address in the .presso file next to the screenshot. This information is not written to the image itself."
            };
        }
        /// <summary>
        /// Short capture command text covering all 23 languages. In several languages it marks the
        /// same letter as CaptureMouseCursor, for example Ca&amp;pture and Ca&amp;pturar. German
        /// differs, with &amp;Erfassen here against &amp;Maus there.
        /// </summary>
        public static string Capture
        {
            get => lang switch
            {
                Languages.Russian => "&Захват",
                Languages.Portuguese => "Ca&pturar",
                Languages.Spanish => "Ca&pturar",
                Languages.Brazilian => "Ca&pturar",
                Languages.Chinese => "捕获",
                Languages.ChineseTrad => "捕獲",
                Languages.German => "&Erfassen",
                Languages.Japanese => "キャプチャ",
                Languages.Turkish => "&Yakala",
                Languages.Arabic => "الت&قاط",
                Languages.Italian => "C&attura",
                Languages.Ukrainian => "&Захоплення",
                Languages.Georgian => "გა&დაღება",
                Languages.Polish => "&Przechwyć",
                Languages.Danish => "O&ptag",
                Languages.Dutch => "&Opnemen",
                Languages.Hungarian => "Fel&vétel",
                Languages.Swedish => "&Fånga",
                Languages.Czech => "&Zachytávat",
                Languages.Norwegian => "O&pptak",
                Languages.Vietnamese => "Chụ&p",
                Languages.Korean => "캡처(&P)",
                Languages.French => "Ca&pturer",
                _ => "Ca&pture"
            };
        }
        /// <summary>
        /// Field label that includes its own trailing colon. Most entries space it as " :".
        /// English, Russian, German, Ukrainian, Vietnamese and Korean use ":" with no space, and
        /// the Chinese and ChineseTrad arms have no colon.
        /// </summary>
        public static string GlowColor
        {
            get => lang switch
            {
                Languages.Russian => "Цвет свечения:",
                Languages.Portuguese => "Cor do brilho :",
                Languages.Spanish => "Color del brillo :",
                Languages.Brazilian => "Cor do brilho :",
                Languages.Chinese => "发光颜色",
                Languages.ChineseTrad => "發光顏色",
                Languages.German => "Leuchtfarbe:",
                Languages.Japanese => "グロー :",
                Languages.Turkish => "Parıltı rengi :",
                Languages.Arabic => "لون الوهج :",
                Languages.Italian => "Colore bagliore :",
                Languages.Ukrainian => "Колір сяйва:",
                Languages.Georgian => "განათების ფერი :",
                Languages.Polish => "Kolor poświaty :",
                Languages.Danish => "Glød :",
                Languages.Dutch => "Glanskleur :",
                Languages.Hungarian => "Világítás színe :",
                Languages.Swedish => "Glödande färg :",
                Languages.Czech => "Barva efektu záře :",
                Languages.Norwegian => "Glødende farge :",
                Languages.Vietnamese => "Màu phát sáng:",
                Languages.Korean => "광선 색:",
                Languages.French => "Couleur de lueur :",
                _ => "Glow color:"
            };
        }
        /// <summary>
        /// Companion label to GlowColor, with the same 23 languages. The Japanese arm ends in a
        /// full-width colon (：) rather than ":", and the Chinese and ChineseTrad arms again have
        /// none.
        /// </summary>
        public static string GlowWidth
        {
            get => lang switch
            {
                Languages.Russian => "Ширина свечения:",
                Languages.Portuguese => "Largura do brilho :",
                Languages.Spanish => "Grosor del brillo :",
                Languages.Brazilian => "Largura do brilho :",
                Languages.Chinese => "发光宽度",
                Languages.ChineseTrad => "發光寬度",
                Languages.German => "Leuchtbreite:",
                Languages.Japanese => "グロー幅：",
                Languages.Turkish => "Parıltı eni :",
                Languages.Arabic => "عرض الوهج :",
                Languages.Italian => "Larghezza bagliore :",
                Languages.Georgian => "განათების დიაპაზონი :",
                Languages.Ukrainian => "Ширина сяйва:",
                Languages.Polish => "Szerokość poświaty :",
                Languages.Danish => "Glødens bredde :",
                Languages.Dutch => "Glans breedte :",
                Languages.Hungarian => "Világítás szélessége :",
                Languages.Swedish => "Glödens bredd :",
                Languages.Czech => "Šířka efektu záře :",
                Languages.Norwegian => "Glødens bredde :",
                Languages.Vietnamese => "Độ rộng phát sáng:",
                Languages.Korean => "광선 너비:",
                Languages.French => "Taille de lueur :",
                _ => "Glow width:"
            };
        }
    }
}
