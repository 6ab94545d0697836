/*
 * Supplies the user-facing text for a screenshot tool in many languages: a DrWeb antivirus
 * warning, a video codec install failure, an upgrade prompt that includes a screenshot count, a
 * hotkey registration failure, and four capture-mode labels. Each static property getter switches
 * on the class-level lang value every time it is read and returns the string literal for the
 * matching Languages member. Any value without its own case gets an English default. Nothing is
 * cached, so a change to lang shows up on the next read with no reset step. Three texts carry
 * numbered composite-format slots that callers fill in, while the four labels are plain text.
 */
using System;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Warning text with one slot, {0}, for the name to be added to the antivirus exception
        /// list. Lines are separated by a bare "\n". There are 23 explicit language cases plus the
        /// English default.
        /// </summary>
        public static string DrWebAntivirusHasBeenDetectedOnYourComputer0
        {
            get
            {
                // lang is evaluated on each get, so the returned text follows the language in
                // force at the moment of the call. Any Languages value with no case label below
                // gets the English default rather than an error.
                switch (lang)
                {
                    // The order of the case labels has no effect on the result, because each label
                    // maps exactly one Languages member to one literal. Repeating a label is a
                    // compile error, so adding a language means adding exactly one new line per
                    // property.
                    case Languages.Spanish: return "Se ha detectado el antivirus DrWeb en su ordenador.\nPor favor, añada {0} a la lista de excepciones de software o desmarque la opción \"Proteger los objetos críticos del sistema\".";
                    case Languages.Chinese: return "在您的计算机上检测到了DrWeb 防止防病毒。\n请将{0}添加到软件或取消选中选项的例外列表里一下\"保护关键的系统对象\"";
                    case Languages.ChineseTrad: return "在您的電腦檢測到網絡防毒醫生\n請把{0}軟體添加到例外列表或不選擇此選項\"保護關鍵系統對象\".";
                    // Option names inside the translations are wrapped in escaped quotes (\") so
                    // that they do not end the C# literal. Any edited translation must keep that
                    // escaping.
                    case Languages.German: return "Dr.Web Antivirus wurde auf Ihrem Computer gefunden.\nBitte fügen Sie {0} zur Ausnahmeliste der Software hinzu oder schalten Sie die Option \"Kritische Systemobjekte schützen\" aus.";
                    case Languages.Turkish: return "Bilgisayarınızda DrWeb antivirus tespit edilmiştir.\nYazılımın istisnalar listesine {0} ekleyiniz veya seçenek işaretini kaldırınız \"Kritik sistem nesnelerini koruyunuz\".";
                    case Languages.Georgian: return "კომპიუტერში აღმოჩენილია DrWeb-ის ანტივირუსი.\nგთხოვთ, დაამატოთ ScreenPresso გამონაკლისთა სიაში, ან მოხსენით მონიშვნა პარამეტრს \"სისტემის კრიტიკული ობიექტების დაცვა\".";
                    case Languages.Russian: return "На Вашем компьютере был обнаружен Антивирус Dr. Web.\nПожалуйста, занесите {0} в список исключений антивирусного сторожа SpIDer Guard или снимите отметку с опции \"Запрещать модификацию важных объектов Windows\" в настройках SpIDer Guard\".";
                    case Languages.Portuguese: return "O antivírus DrWeb foi detectado no seu computador.\nPor favor, adicione o {0} à lista de excepções de software ou tire a selecção da opção \"Proteger objectos de sistema críticos\".";
                    case Languages.Brazilian: return "O antivírus DrWeb foi detectado no seu computador.\nPor favor, adicione o {0} à lista de excepções de software ou tire a seleção da opção \"Proteger objetos de sistema críticos\".";
                    case Languages.Japanese: return "アンチウイルスソフト「DrWeb」が検出されました。\n{0}をDrWebの例外リストに追加するが「クリティカルシステムオブジェクトを保護する」オプションのチェックを外してください。";
                    case Languages.Arabic: return "تم الكشف عن برامج مكافحه الفيروسات على حاسوبك. \n الرجاء اضافه {0} الى قائمه الاستثناءات من البرنامج او الغاء تحديد الخيار حماية كائنات النظام الحرجة \".";
                    case Languages.Italian: return "E' stato rilevato DrWeb antivirus sul tuo computer.\nPer favore aggiungi {0} alla lista delle eccezioni del software o deseleziona l'opzione \"Proteggi oggetti critici di sistema.\".";
                    case Languages.Ukrainian: return "На Вашому комп’ютері було виявлено Антивірус DrWeb.\nБудь ласка, додайте {0} у список виключень цього антивірусу, або приберіть прапорець з опції „Захищати критичні системні об’єкти“.";
                    case Languages.Polish: return "Na komputerze został wykryty Dr.Web Antivirus.\nProszę dodać {0} do listy wykluczeń lub odznaczyć opcję \"Chroń krytyczne objekty systemu\".";
                    case Languages.Danish: return "DrWeb antivirus blev fundet på din computer\nTilføj {0} til undtagelser eller fjern fluebenet ved \"Beskyt kritiske systemerobjekter\".";
                    case Languages.Hungarian: return "Dr. Web antivírus észlelhető a számítógépeden.\nKérlek add hozzá a(z) {0}-t a kivételek listájához vagy vedd ki a jelölést a \"Kritikus rendszerelemek védelme\" beállítás mellől.";
                    case Languages.Dutch: return "DrWeb antivirus is gedetecteerd op uw computer.\nprobeer{0} toe te voegen aan de lijst met uitzonderingen van de software of schakel de optie uit: \"Bescherm kritieke systeemobjecten\".";
                    case Languages.Swedish: return "DrWeb-antivirus hittades på din dator\nLägg {0} för undantag eller ta bort kryssrutan vid \"Skydda kritiska systemobjekt\".";
                    case Languages.Czech: return "DrWeb-antivirus byl detekován na vašem počítači.\n Přidejte {0} do seznamu výjimek programů, nebo odškrtňete možnost \" Chránit kritické součásti systému\".";
                    case Languages.Norwegian: return "DrWeb antivirus ble ikke oppdaget på din datamaskin.\nVennligst legg {0} i unntakslisten til programvaren eller velg bort alternativet \"Beskytt kritiske systemelementer\".";
                    case Languages.Vietnamese: return "Đã phát hiện phần mềm diệt virus DrWeb trên máy tính của bạn.\nVui lòng thêm {0} vào danh sách ngoại lệ của phần mềm hoặc bỏ chọn \"Protect critical system objects\".";
                    case Languages.Korean: return "컴퓨터에서 DrWeb 백신이 감지되었습니다.\n{0}을(를) 해당 소프트웨어의 예외 목록에 추가하거나 \"Protect critical system objects\" 옵션을 선택 해제하세요.";
                    // The French text ends with an extra "\n" after its last sentence, so the
                    // formatted French message carries a trailing line break that the default text
                    // does not have.
                    case Languages.French: return "L'antivirus DrWeb a été détecté sur votre ordinateur.\nVeuillez ajouter {0} dans les exceptions du logiciel ou décocher l'option \"Protéger les objets systèmes critiques\".\n";

                    // This is the English fallback for every lang value not matched above. With
                    // {0} = "App" it formats to "DrWeb antivirus has been detected on your
                    // computer.\nPlease add App to the exceptions list of the software or uncheck
                    // option \"Protect critical system objects\"."
                    default: return "DrWeb antivirus has been detected on your computer.\nPlease add {0} to the exceptions list of the software or uncheck option \"Protect critical system objects\".";
                }
            }
        }
        /// <summary>
        /// Error text with two numbered slots: {0} before the word "video codec" in English, and
        /// {1} after "Error message:". If it is passed to string.Format with fewer than two
        /// arguments, that call throws a FormatException, so both values must always be supplied.
        /// </summary>
        public static string FailedToInstall0VideoCodecErrorMessage1
        {
            get
            {
                // Word order differs by language: the Turkish, Danish, Swedish, Norwegian and
                // Korean texts put {0} at or near the start, while Spanish puts it after the noun.
                // That only works because callers fill the slots by index rather than joining
                // pieces in English order.
                switch (lang)
                {
                    case Languages.Spanish: return "No ha sido posible instalar el codec de video {0}.\nMensaje de error: {1}";
                    case Languages.Chinese: return "无法安装{0}视频编解码器.\n错误讯息：{1}";
                    case Languages.ChineseTrad: return "無法安裝{0}視頻編解碼器\n錯誤訊息：{1}";
                    case Languages.German: return "Der Video-Codec {0} konnte nicht installiert werden.\nFehlermeldung: {1}";
                    case Languages.Turkish: return "{0} video codec yüklemesi başarısız.\nHata mesajı: {1}";
                    case Languages.Georgian: return "{0} ვიდეო კოდეკის ინსტალაცია არ მოხერხდა.\nშეცდომა: {1}";
                    case Languages.Russian: return "Отказ при установке видео кодеков {0}.\nСообщение об ошибке: {1}";
                    case Languages.Portuguese: return "Não foi possível instalar o codec de vídeo {0}.\nMensagem de erro: {1}";
                    case Languages.Brazilian: return "Não foi possível instalar o codec de vídeo {0}.\nMensagem de erro: {1}";
                    case Languages.Japanese: return "ビデオコーデック {0} をインストールできませんでした。\nエラーメッセージ: {1}";
                    case Languages.Arabic: return "فشل في تثبيت ترميز الفيديو {0}.\nرسالة خطا: {1}";
                    case Languages.Italian: return "L'installazione di del codec video {0} è fallita.\nMessaggio di errore: {1}";
                    case Languages.Ukrainian: return "Помилка встановлення відео-кодека {0}.\nПовідомлення про помилку: {1}";
                    case Languages.Polish: return "Błąd instalacji kodeka wideo {0}.\nKomunikat błędu: {1}";
                    case Languages.Danish: return "Installation af {0} videocodec mislykkedes.\nFejl: {1}";
                    case Languages.Hungarian: return "Nem sikerült a {0} videókodek telepítése.\nHibaüzenet: {1}";
                    case Languages.Dutch: return "Installatie mislukt {0} video codec.\nfoutmelding: {1}";
                    case Languages.Swedish: return "Installation av {0} video codec misslyckades.\nFel: {1}";
                    case Languages.Czech: return "Nepovedlo se nainstalovat video kodek {0}.\nChyba: {1}";
                    case Languages.Norwegian: return "Installasjon av {0} video kodek mislykkes.\nFeil: {1}";
                    case Languages.Vietnamese: return "Không thể cài đặt codec video {0}.\nThông báo lỗi: {1}";
                    case Languages.Korean: return "{0} 동영상 코덱을 설치하지 못했습니다.\n오류 메시지: {1}";
                    case Languages.French: return "Impossible d'installer le codec vidéo de {0}.\nMessage d'erreur: {1}";

                    // This is the English fallback. With {0} = "X" and {1} = "Access is denied."
                    // it formats to "Failed to install X video codec.\nError message: Access is
                    // denied."
                    default: return "Failed to install {0} video codec.\nError message: {1}";
                }
            }
        }
        /// <summary>
        /// Upgrade prompt whose single slot {0} holds a screenshot count. Its two lines are
        /// separated by "\r\n", unlike the bare "\n" in the DrWeb and codec messages, so code that
        /// splits these texts on line breaks must handle both terminators.
        /// </summary>
        public static string OScreenshotsTakeAFewMomentToPurchaseTheProVersionAndGetMoreFeatures
        {
            get
            {
                // This switch has only 22 explicit cases because there is no Czech label. When
                // lang is Czech, this property returns the English default, while the other seven
                // properties return Czech text.
                switch (lang)
                {
                    case Languages.Spanish: return "{0} capturas de pantalla!\r\nDedique algunos minutos a actualizar a la versión PRO y obtener más características!";
                    case Languages.Chinese: return "{0} 截图! \r\n升级到专业版以获得更多功能!";
                    case Languages.ChineseTrad: return "{0} 截圖!\r\n升級到Pro版獲得更多功能!";
                    case Languages.German: return "{0} Screenshots!\r\nUpgraden Sie auf die PRO-Version für mehr Funktionen!";
                    case Languages.Turkish: return "{0} ekran görüntüleri !\r\nBirkaç dakikanızı ayırarak PRO sürüme geçin ve daha fazla özellik elde edin!";
                    case Languages.Georgian: return "{0} ანაბეჭდი !\r\nგააუმჯობესეთ PRO ვერსიამდე და მიიღეთ მეტი შესაძლებლობა!";
                    case Languages.Russian: return "{0} снимки экрана!\r\nПотратьте немного времени, чтобы обновиться до Профессиональной версии и получить больше возможностей!";
                    case Languages.Portuguese: return "{0} capturas de ecrã!\r\nDedique alguns minutos a actualizar para a versão PRO e usufrua de mais funcionalidades!";
                    case Languages.Brazilian: return "{0} capturas de telas!\r\nDedique alguns minutos para atualizar para a versão PRO e usufrua de mais funcionalidades!";
                    case Languages.Japanese: return "{0} スクリーンショット！\r\nプロフェッショナル版へのアップグレートで、より多くの機能が利用できるようになります。";
                    case Languages.Arabic: return "{0}!التقاط صورة لسطح المكتب \r\nيمكنك خلال بضع دقائق التحول الى النسخة الاحترافية للبرنامج والتمتع بالمزيد من الخصائص المفيدة.!";
                    case Languages.Italian: return "{0} screenshots!\r\nPrenditi qualche momento per aggiornarti alla versione PRO ed ottenere più funzionalità!";
                    case Languages.Ukrainian: return "{0} знімків екрану!\r\nВитратьте трішки часу, щоб оновитись до Професійної версії та отримати більше можливостей!";
                    case Languages.Polish: return "{0} zrzutów ekranu!\r\nZnajdź chwilę na upgrade do wersji PRO i uzyskanie większej ilości funkcji!";
                    case Languages.Danish: return "{0} billeder!\r\nOpgradér til PRO for flere funktioner";
                    case Languages.Hungarian: return "{0} képernyőmentés!\r\nSzánj pár percet a PRO verzióra frissítéshez és használd ki a további lehetőségeket!";
                    case Languages.Dutch: return "{0} Screenshots!\r\nNeem even de tijd om te upgraden naar de PRO versie en krijg meer functies!";
                    case Languages.Swedish: return "{0} Skärmdump!\r\nUppgradera till PRO och få fler funktioner!";
                    // The Norwegian case is followed directly by Vietnamese; the Czech line that
                    // sits between them in the other switches does not exist here.
                    case Languages.Norwegian: return "{0} skjermbilder!\r\nTar noen få øyeblikk til å oppgradere til PRO-versjonen og få flere funksjoner!";
                    case Languages.Vietnamese: return "{0} ảnh chụp màn hình!\r\nHãy dành chút thời gian nâng cấp lên phiên bản PRO để có thêm nhiều tính năng!";
                    // Korean puts the count inside the phrase. With {0} = 10 the first line
                    // becomes "스크린샷 10개!", whereas most other languages put the number first.
                    case Languages.Korean: return "스크린샷 {0}개!\r\nPRO 버전으로 업그레이드하고 더 많은 기능을 사용해 보세요!";
                    case Languages.French: return "{0} captures d'écrans !\r\nPrenez un instant pour passer à la version PRO et obtenir plus de fonctionnalités !";

                    // This is the English fallback. With {0} = 10 it gives "10 screenshots
                    // !\r\nTake a few moments to upgrade to the PRO version and get more
                    // features!". The space before the "!" is part of the literal, not something
                    // added by formatting.
                    default: return "{0} screenshots !\r\nTake a few moments to upgrade to the PRO version and get more features!";
                }
            }
        }
        /// <summary>
        /// Hotkey failure message with no format slots. None of its 23 translations or its default
        /// contains a brace, so the returned string can be shown directly without passing through a
        /// formatter.
        /// </summary>
        public static string UnableToSetKeyShortcutsItSeemsThereAreAlreadyUsedByAnotherApplication
        {
            get
            {
                // Same lookup as the properties above: one read of lang, one matching case, and
                // the default for everything else.
                switch (lang)
                {
                    case Languages.Spanish: return "No es posible establecer las teclas del acceso directo. Es probable que ya estén en uso por otras aplicaciones.";
                    case Languages.Chinese: return "无法设置快捷键。此快捷键组合可能已被其他程序使用。";
                    case Languages.ChineseTrad: return "無法設定此快速鍵. 此快速鍵組合可能已經被其它應用程式使用.";
                    case Languages.German: return "Die Tastenkürzel können nicht zugewiesen werden. Möglicherweise werden diese bereits von einer anderen Anwendung genutzt.";
                    case Languages.Turkish: return "Kısayol tuşları ayarlanamadı. Başka bir uygulama tarafından kullanıldığı görülüyor.";
                    case Languages.Georgian: return "ცხელი კლავიშის დაყენება შეუძლებელია. იგი გამოიყენება სხვა პროგრამის მიერ";
                    case Languages.Russian: return "Невозможно назначить горячие клавиши. Похоже они уже используются другими программами.";
                    case Languages.Portuguese: return "Não foi possível definir as teclas de atalho. É possível que já estejam em uso noutro programa.";
                    case Languages.Brazilian: return "Não foi possível definir a tecla de atalho. Parece que já está em uso por outro programa.";
                    case Languages.Japanese: return "ショットカットキーを設定できません。既に他のアプリケーションに使用されています。";
                    case Languages.Arabic: return "غير قادر على ضبط مفتاح الاختصارات ، ويبدو انها قيد الاستخدام من قبل تطبيق اخر";
                    case Languages.Italian: return "Impossibile assegnare le scorciatorie da tastiera. Sempre che siano già in uso da un'altra applicazione.";
                    case Languages.Ukrainian: return "Неможливо призначити гарячі клавіші. Схоже вони вже використовуються іншою програмою.";
                    case Languages.Polish: return "Błąd ustawiania skrótów klawiaturowych. Wygląda na to że są już używane przez inną aplikację.";
                    case Languages.Danish: return "Genvejstasten er ugyldig. Den bruges allerede af et andet program.";
                    case Languages.Hungarian: return "Billentyű gyorsgombok beállítása nem lehetséges. Úgy tűnik, hogy már egy másik alkalmazás használja.";
                    case Languages.Dutch: return "Sneltoetsen maken lukt niet. Het lijkt erop alsof ze al in gebruik zijn door een andere toepassing.";
                    case Languages.Swedish: return "Det går inte att ställa in kortkommandon. Det verkar som om de redan används av en annan applikation.";
                    case Languages.Czech: return "Nepodařilo se nastavit klásesové zkratky. Nejspíš jsou již používány jinou aplikací.";
                    case Languages.Norwegian: return "Kan ikke angi tastesnarveier. Det ser ut til at de allerede er i bruk av en annen programvare..";
                    case Languages.Vietnamese: return "Không thể thiết lập phím tắt. Có vẻ như chúng đang được ứng dụng khác sử dụng.";
                    case Languages.Korean: return "단축키를 설정할 수 없습니다. 다른 응용 프로그램에서 이미 사용 중인 것 같습니다.";
                    case Languages.French: return "Impossible d'enregistrer les touches de raccourcis. Il semble qu'elles soient déjà utilisées par une autre application.";

                    // This is the English fallback returned for any unmatched lang value. It has
                    // two spaces between its sentences, and that spacing is part of the literal.
                    default: return "Unable to set key shortcuts.  It seems they are already in use by another application.";
                }
            }
        }
        /// <summary>
        /// First of four capture-mode labels that share the same switch-with-default shape and the
        /// same 23 explicit languages. None of them has format slots, so each value is usable as
        /// display text as-is.
        /// </summary>
        public static string ScreenshotRegion
        {
            get
            {
                // Because the label is rebuilt from lang on every read, a caller that stores the
                // returned string keeps the old language until it reads the property again. Only a
                // fresh read picks up a language change.
                switch (lang)
                {
                    case Languages.Spanish: return "Capturar una región";
                    case Languages.Chinese: return "截取一个区域。";
                    case Languages.ChineseTrad: return "擷取一個區域";
                    case Languages.German: return "Screenshot Bereich";
                    case Languages.Turkish: return "Ekran görüntüsü bölgesi";
                    case Languages.Georgian: return "მონაკვეთის გადაღება";
                    case Languages.Russian: return "Снимок выделенной области";
                    case Languages.Portuguese: return "Capturar a região";
                    case Languages.Brazilian: return "Capturar uma região";
                    case Languages.Japanese: return "スクリーンショット";
                    case Languages.Arabic: return "التقاط منطقة من الشاشة";
                    case Languages.Italian: return "Cattura una regione";
                    case Languages.Ukrainian: return "Знімок області";
                    case Languages.Polish: return "Zrzut ekranu wybranego regionu";
                    case Languages.Danish: return "Optag valgt område";
                    case Languages.Hungarian: return "Képernyőmentés területe";
                    case Languages.Dutch: return "Beeldscherm bereik";
                    case Languages.Swedish: return "Skärmdump av valt område";
                    case Languages.Czech: return "Oblast pro záznam obrazovky.";
                    case Languages.Norwegian: return "Skjermbilde av område";
                    case Languages.Vietnamese: return "Chụp một vùng màn hình";
                    case Languages.Korean: return "화면 영역 캡처";
                    case Languages.French: return "Capturer une région";

                    // English label returned for any lang value without its own case.
                    default: return "Screenshot region";
                }
            }
        }
        /// <summary>
        /// Label for capturing the currently active window. It is plain text, with one literal per
        /// language and no slots.
        /// </summary>
        public static string ScreenshotActiveWindow
        {
            get
            {
                // lang is read once per get, and the first matching case ends the lookup by
                // returning its literal.
                switch (lang)
                {
                    case Languages.Spanish: return "Capturar una ventana activa";
                    case Languages.Chinese: return "屏幕截图活动窗口";
                    case Languages.ChineseTrad: return "截圖當前活動視窗";
                    case Languages.German: return "Screenshot aktives Fenster";
                    case Languages.Turkish: return "Aktif ekran görüntüsü penceresi";
                    case Languages.Georgian: return "აქტიური ფანჯრის გადაღება";
                    case Languages.Russian: return "Захватить активное окно";
                    case Languages.Portuguese: return "Captura de ecrã de uma janela ativa";
                    case Languages.Brazilian: return "Janela ativa de captura";
                    case Languages.Japanese: return "アクティブなウィンドウをキャプチャ";
                    case Languages.Arabic: return "التقاط نافذه الشاشة النشطة";
                    case Languages.Italian: return "Cattura la finestra attiva";
                    case Languages.Ukrainian: return "Захопити активне вікно";
                    case Languages.Polish: return "Zrzut aktywnego okna";
                    case Languages.Danish: return "Optag aktivt vindue";
                    case Languages.Hungarian: return "Képernyőmentés aktív ablak";
                    case Languages.Dutch: return "Screenshot actief scherm";
                    case Languages.Swedish: return "Skärmdump av aktivt fönster";
                    case Languages.Czech: return "Zaznamenávat aktivní okno";
                    case Languages.Norwegian: return "Skjermbilde av aktivt vindu";
                    case Languages.Vietnamese: return "Chụp cửa sổ đang hoạt động";
                    case Languages.Korean: return "활성 창 캡처";
                    case Languages.French: return "Capturer la fenêtre active";

                    // English fallback for languages not listed above.
                    default: return "Screenshot active window";
                }
            }
        }
        /// <summary>
        /// Label for repeating a capture of the region used the time before. The English default
        /// calls it "previous region", and the Danish text reads as "repeat latest" rather than
        /// naming a region.
        /// </summary>
        public static string ScreenshotLastRegion
        {
            get
            {
                // Same per-read switch as the other labels: there are 23 explicit cases and every
                // other lang value falls to the default.
                switch (lang)
                {
                    case Languages.Spanish: return "Capturar la región anterior";
                    case Languages.Chinese: return "截取最后一个区域。";
                    case Languages.ChineseTrad: return "擷取最後一個區域";
                    case Languages.German: return "Screenshot vorheriger Bereich";
                    case Languages.Turkish: return "Önceki ekran görüntüsü bölgesi";
                    case Languages.Georgian: return "ბოლო მონაკვეთის გადაღება";
                    case Languages.Russian: return "Снимок последней захваченной области";
                    case Languages.Portuguese: return "Capturar a última região";
                    case Languages.Brazilian: return "Capturar a última região";
                    case Languages.Japanese: return "前回指定した領域のスクリーンショット";
                    case Languages.Arabic: return "التقاط منطقة من الشاشة السابقة";
                    case Languages.Italian: return "Cattura la regione precedente";
                    case Languages.Ukrainian: return "Знімок попередньої області";
                    case Languages.Polish: return "Zrzut ekranu poprzedniego regionu";
                    case Languages.Danish: return "Gentag seneste";
                    case Languages.Hungarian: return "Előző terület képernyőmentése";
                    case Languages.Dutch: return "Vorige beeldscherm bereik";
                    case Languages.Swedish: return "Fånga föregående region";
                    case Languages.Czech: return "Zaznamenávat předchozí oblast";
                    case Languages.Norwegian: return "Skjermbilde av forrige område";
                    case Languages.Vietnamese: return "Chụp vùng trước đó";
                    case Languages.Korean: return "이전 영역 캡처";
                    case Languages.French: return "Capturer la dernière région";

                    // English label returned for any unmatched lang value.
                    default: return "Screenshot previous region";
                }
            }
        }
        /// <summary>
        /// Label for capturing the entire screen. It uses the same 23 explicit languages and the
        /// same English fallback as the three labels before it.
        /// </summary>
        public static string ScreenshotFullScreen
        {
            get
            {
                // Evaluated on each read like every getter here, so this label also tracks the
                // current lang without any caching.
                switch (lang)
                {
                    case Languages.Spanish: return "Capturar pantalla completa";
                    case Languages.Chinese: return "全屏截取。";
                    case Languages.ChineseTrad: return "全螢幕擷取";
                    case Languages.German: return "Screenshot gesamter Bildschirm";
                    case Languages.Turkish: return "Tam ekran görüntüsü";
                    case Languages.Georgian: return "მთლიანი ეკრანის გადაღება";
                    case Languages.Russian: return "Снимок всего экрана";
                    case Languages.Portuguese: return "Capturar o ecrã inteiro";
                    case Languages.Brazilian: return "Capturar tela inteira";
                    case Languages.Japanese: return "全画面のスクリーンショット";
                    case Languages.Arabic: return "التقاط شاشة كاملة";
                    case Languages.Italian: return "Cattura tutto lo schermo";
                    case Languages.Ukrainian: return "Знімок всього екрана";
                    case Languages.Polish: return "Zrzut pełnoekranowy";
                    case Languages.Danish: return "Optag hele skærmen";
                    case Languages.Hungarian: return "Teljes képernyő mentése";
                    case Languages.Dutch: return "Volledig beeldscherm";
                    case Languages.Swedish: return "Fånga helskärm";
                    case Languages.Czech: return "Zaznamenávat celou obrazovku";
                    case Languages.Norwegian: return "Skjermbilde av hele skjermen";
                    case Languages.Vietnamese: return "Chụp toàn màn hình";
                    case Languages.Korean: return "전체 화면 캡처";
                    case Languages.French: return "Capturer l'écran entier";

                    // English fallback for any lang value not matched above, including any
                    // Languages member that has no case line in this switch.
                    default: return "Screenshot full screen";
                }
            }
        }
    }
}
