/*
 * Supplies localized interface texts as static, read-only string properties of the partial
 * Resources2 class: a message for a video save that produced nothing, a renumber label, Windows
 * OCR setup guidance, and labels for screenshot capture and its countdown. Every getter uses the
 * same two-level shape: an outer switch on Math.Abs(-3), which evaluates to 3 and so reaches its
 * default branch, then an inner switch on lang that returns one literal per Languages member. Any
 * lang value without its own case gets the English text from the inner default. The properties
 * take no arguments, keep no state of their own and read lang on every call, so they can be read
 * in any order and pick up a change of lang on the next read.
 */
using System;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Message for a save that failed because conversion yielded no video while the earlier
        /// video stayed in place; the getter builds nothing, it only picks one fixed literal by
        /// language.
        /// </summary>
        public static string VideoConversionProducedNoVideo
        {
            // Each read runs both switches again, so the text returned always matches the value
            // lang holds at the moment of the call.
            get
            {
                // Math.Abs(-3) is evaluated as 3, so none of the numbered cases below match and
                // control goes to the default branch; the language actually shown therefore
                // depends only on the inner switch on lang.
                switch (Math.Abs(-3))
                {
                    // The numbered cases compare against that computed integer; cases 0, 1 and 2
                    // return the same texts as the inner Spanish, Ukrainian and Russian cases, so
                    // an edit to one of those texts has to be repeated in both places to keep them
                    // equal.
                    case 0: // Spanish
                        return "No se pudo guardar el vídeo porque la conversión no generó ningún vídeo. Se ha conservado el vídeo anterior.";
                    case 1: // Ukrainian
                        return "Не вдалося зберегти відео, оскільки під час перетворення відео не створено. Попереднє відео збережено.";
                    case 2: // Russian
                        return "Не удалось сохранить видео, так как при преобразовании не было создано видео. Предыдущее видео сохранено.";
                    // Reached with the value 3 from the outer switch; from here on the choice of
                    // text is made by comparing lang against Languages members.
                    default:
                        // Every inner case returns a string literal directly, so no culture data
                        // or resource file is consulted and no exception path exists; an unlisted
                        // lang value simply falls to the English default.
                        switch (lang)
                        {
                            case Languages.Spanish:
                                return "No se pudo guardar el vídeo porque la conversión no generó ningún vídeo. Se ha conservado el vídeo anterior.";
                            // Simplified and traditional Chinese are separate Languages members
                            // with separate literals, so changing one leaves the other untouched.
                            case Languages.Chinese:
                                return "无法保存视频，因为转换未生成任何视频。已保留之前的视频。";
                            case Languages.ChineseTrad:
                                return "無法儲存影片，因為轉換未產生任何影片。已保留先前的影片。";
                            case Languages.German:
                                return "Das Video konnte nicht gespeichert werden, weil bei der Konvertierung kein Video erzeugt wurde. Das vorherige Video wurde beibehalten.";
                            case Languages.Turkish:
                                return "Dönüştürme işlemi video oluşturmadığından video kaydedilemedi. Önceki video korundu.";
                            case Languages.Georgian:
                                return "ვიდეოს შენახვა ვერ მოხერხდა, რადგან კონვერტაციამ ვიდეო არ შექმნა. წინა ვიდეო შენარჩუნებულია.";
                            case Languages.Russian:
                                return "Не удалось сохранить видео, так как при преобразовании не было создано видео. Предыдущее видео сохранено.";
                            case Languages.Portuguese:
                                return "Não foi possível guardar o vídeo porque a conversão não produziu nenhum vídeo. O vídeo anterior foi mantido.";
                            // Brazilian has its own case apart from Portuguese; here the two texts
                            // differ in the verb for saving, so they are kept as two literals
                            // rather than shared.
                            case Languages.Brazilian:
                                return "Não foi possível salvar o vídeo porque a conversão não produziu nenhum vídeo. O vídeo anterior foi mantido.";
                            case Languages.Japanese:
                                return "変換でビデオが生成されなかったため、ビデオを保存できませんでした。以前のビデオは保持されています。";
                            case Languages.Arabic:
                                return "تعذر حفظ الفيديو لأن التحويل لم ينتج أي فيديو. تم الاحتفاظ بالفيديو السابق.";
                            case Languages.Italian:
                                return "Impossibile salvare il video perché la conversione non ha prodotto alcun video. Il video precedente è stato mantenuto.";
                            case Languages.Ukrainian:
                                return "Не вдалося зберегти відео, оскільки під час перетворення відео не створено. Попереднє відео збережено.";
                            case Languages.Polish:
                                return "Nie można zapisać wideo, ponieważ konwersja nie utworzyła żadnego wideo. Poprzednie wideo zostało zachowane.";
                            case Languages.Danish:
                                return "Videoen kunne ikke gemmes, fordi konverteringen ikke producerede nogen video. Den tidligere video er bevaret.";
                            case Languages.Hungarian:
                                return "A videó nem menthető, mert a konvertálás nem hozott létre videót. Az előző videó megmaradt.";
                            case Languages.Dutch:
                                return "De video kan niet worden opgeslagen omdat de conversie geen video heeft opgeleverd. De vorige video is behouden.";
                            case Languages.Swedish:
                                return "Videon kunde inte sparas eftersom konverteringen inte gav någon video. Den tidigare videon har behållits.";
                            case Languages.Czech:
                                return "Video nelze uložit, protože převod nevytvořil žádné video. Předchozí video bylo zachováno.";
                            case Languages.Norwegian:
                                return "Videoen kunne ikke lagres fordi konverteringen ikke produserte noen video. Den forrige videoen er beholdt.";
                            case Languages.Vietnamese:
                                return "Không thể lưu video vì quá trình chuyển đổi không tạo ra video. Video trước đó đã được giữ lại.";
                            case Languages.Korean:
                                return "변환 결과 동영상이 생성되지 않아 저장할 수 없습니다. 이전 동영상은 보존되었습니다.";
                            case Languages.French:
                                return "La vidéo n'a pas pu être enregistrée car la conversion n'a produit aucune vidéo. La vidéo précédente a été conservée.";
                            // Fallback for lang values with no case of their own, including any
                            // Languages member not listed above; the English text is what such
                            // users see.
                            default:
                                return "The video could not be saved because the conversion produced no video. The previous video has been kept.";
                        }
                }
            }
        }

        /// <summary>
        /// Short label text; like the other properties it is a plain literal with no placeholder,
        /// so callers use it as-is.
        /// </summary>
        public static string Renumber
        {
            get
            {
                // Same outer dispatch as above: the value 3 matches none of cases 0 to 2, so the
                // inner switch on lang decides.
                switch (Math.Abs(-3))
                {
                    // Cases 0 to 2 duplicate the inner Spanish, Ukrainian and Russian literals of
                    // this property.
                    case 0: // Spanish
                        return "Renumerar";
                    case 1: // Ukrainian
                        return "Перенумерувати";
                    case 2: // Russian
                        return "Перенумеровать";
                    default:
                        // One literal per language; duplicates are spelled out per case rather
                        // than shared, so each case can be edited on its own.
                        switch (lang)
                        {
                            case Languages.Spanish:
                                return "Renumerar";
                            case Languages.Chinese:
                                return "重新编号";
                            case Languages.ChineseTrad:
                                return "重新編號";
                            case Languages.German:
                                return "Neu nummerieren";
                            case Languages.Turkish:
                                return "Yeniden numaralandır";
                            case Languages.Georgian:
                                return "ხელახლა დანომვრა";
                            case Languages.Russian:
                                return "Перенумеровать";
                            // Portuguese and Brazilian both return the same word as Spanish here,
                            // yet each stays a separate case, so a later change for one language
                            // does not carry over to the others.
                            case Languages.Portuguese:
                                return "Renumerar";
                            case Languages.Brazilian:
                                return "Renumerar";
                            case Languages.Japanese:
                                return "番号を振り直す";
                            case Languages.Arabic:
                                return "إعادة الترقيم";
                            case Languages.Italian:
                                return "Rinumera";
                            case Languages.Ukrainian:
                                return "Перенумерувати";
                            case Languages.Polish:
                                return "Ponumeruj ponownie";
                            case Languages.Danish:
                                return "Omnummerér";
                            case Languages.Hungarian:
                                return "Újraszámozás";
                            case Languages.Dutch:
                                return "Opnieuw nummeren";
                            case Languages.Swedish:
                                return "Numrera om";
                            case Languages.Czech:
                                return "Přečíslovat";
                            case Languages.Norwegian:
                                return "Nummerer på nytt";
                            case Languages.Vietnamese:
                                return "Đánh số lại";
                            case Languages.Korean:
                                return "번호 다시 매기기";
                            case Languages.French:
                                return "Renuméroter";
                            // Any lang value without a case above gets the English label.
                            default:
                                return "Renumber";
                        }
                }
            }
        }

        /// <summary>
        /// Guidance text telling the user where in Windows Settings to install optical character
        /// recognition for a language; each literal is a complete two-sentence message with no
        /// placeholder, so no language name is inserted into it.
        /// </summary>
        public static string WindowsOcrLanguageGuidance
        {
            get
            {
                // Math.Abs(-3) is 3 again, so the default branch runs and lang selects the text.
                switch (Math.Abs(-3))
                {
                    // Case 0 to 2 texts match the inner Spanish, Ukrainian and Russian literals
                    // word for word.
                    case 0: // Spanish
                        return "En Configuración de Windows, abra Hora e idioma > Idioma y región e instale el reconocimiento óptico de caracteres para el idioma que necesite. Después, vuelva a intentarlo.";
                    case 1: // Ukrainian
                        return "У параметрах Windows відкрийте «Час і мова > Мова та регіон» і інсталюйте оптичне розпізнавання символів для потрібної мови. Потім повторіть спробу.";
                    case 2: // Russian
                        return "В параметрах Windows откройте «Время и язык > Язык и регион» и установите оптическое распознавание символов для нужного языка. Затем повторите попытку.";
                    default:
                        // The settings path inside each text is written with ">" between the steps
                        // and uses the localized names of the Settings pages, so each language
                        // shows its own page titles rather than the English ones.
                        switch (lang)
                        {
                            case Languages.Spanish:
                                return "En Configuración de Windows, abra Hora e idioma > Idioma y región e instale el reconocimiento óptico de caracteres para el idioma que necesite. Después, vuelva a intentarlo.";
                            // Simplified Chinese wraps the page names in curly quotes, while the
                            // traditional Chinese and Japanese texts below wrap them in square
                            // brackets; each literal keeps its own punctuation.
                            case Languages.Chinese:
                                return "在 Windows 设置中，打开“时间和语言”>“语言和区域”，然后为所需语言安装光学字符识别。然后重试。";
                            case Languages.ChineseTrad:
                                return "在 Windows 設定中，開啟 [時間與語言] > [語言與地區]，然後為所需語言安裝光學字元辨識。然後再試一次。";
                            case Languages.German:
                                return "Öffnen Sie in den Windows-Einstellungen „Zeit und Sprache > Sprache und Region“ und installieren Sie die optische Zeichenerkennung für die benötigte Sprache. Versuchen Sie es dann erneut.";
                            case Languages.Turkish:
                                return "Windows Ayarları'nda Saat ve dil > Dil ve bölge'yi açın ve ihtiyacınız olan dil için optik karakter tanımayı yükleyin. Ardından yeniden deneyin.";
                            case Languages.Georgian:
                                return "Windows-ის პარამეტრებში გახსენით დრო და ენა > ენა და რეგიონი და დააყენეთ ტექსტის ოპტიკური ამოცნობა საჭირო ენისთვის. შემდეგ სცადეთ ხელახლა.";
                            case Languages.Russian:
                                return "В параметрах Windows откройте «Время и язык > Язык и регион» и установите оптическое распознавание символов для нужного языка. Затем повторите попытку.";
                            // Portuguese and Brazilian differ here in the name of the Settings app
                            // and in spelling, which is why they are separate literals.
                            case Languages.Portuguese:
                                return "Nas Definições do Windows, abra Hora e idioma > Idioma e região e instale o reconhecimento ótico de carateres para o idioma de que precisa. Em seguida, tente novamente.";
                            case Languages.Brazilian:
                                return "Nas Configurações do Windows, abra Hora e idioma > Idioma e região e instale o reconhecimento óptico de caracteres para o idioma necessário. Depois, tente novamente.";
                            case Languages.Japanese:
                                return "Windows の設定で [時刻と言語] > [言語と地域] を開き、必要な言語の光学式文字認識をインストールしてください。その後、もう一度お試しください。";
                            case Languages.Arabic:
                                return "في إعدادات Windows، افتح الوقت واللغة > اللغة والمنطقة وثبّت التعرف الضوئي على الحروف للغة التي تحتاجها. ثم حاول مرة أخرى.";
                            case Languages.Italian:
                                return "In Impostazioni di Windows, aprire Data/ora e lingua > Lingua e area geografica e installare il riconoscimento ottico dei caratteri per la lingua necessaria. Quindi riprovare.";
                            case Languages.Ukrainian:
                                return "У параметрах Windows відкрийте «Час і мова > Мова та регіон» і інсталюйте оптичне розпізнавання символів для потрібної мови. Потім повторіть спробу.";
                            case Languages.Polish:
                                return "W Ustawieniach systemu Windows otwórz Czas i język > Język i region, a następnie zainstaluj optyczne rozpoznawanie znaków dla potrzebnego języka. Potem spróbuj ponownie.";
                            case Languages.Danish:
                                return "I Windows-indstillinger skal du åbne Klokkeslæt og sprog > Sprog og område og installere optisk tegngenkendelse for det sprog, du har brug for. Prøv derefter igen.";
                            case Languages.Hungarian:
                                return "A Windows Gépházban nyissa meg az Idő és nyelv > Nyelv és régió lapot, és telepítse az optikai karakterfelismerést a kívánt nyelvhez. Ezután próbálkozzon újra.";
                            case Languages.Dutch:
                                return "Open in Windows-instellingen Tijd en taal > Taal en regio en installeer optische tekenherkenning voor de taal die u nodig hebt. Probeer het daarna opnieuw.";
                            case Languages.Swedish:
                                return "Öppna Tid och språk > Språk och region i Windows-inställningar och installera optisk teckenigenkänning för språket du behöver. Försök sedan igen.";
                            case Languages.Czech:
                                return "V Nastavení systému Windows otevřete Čas a jazyk > Jazyk a oblast a nainstalujte optické rozpoznávání znaků pro požadovaný jazyk. Potom to zkuste znovu.";
                            case Languages.Norwegian:
                                return "Åpne Klokkeslett og språk > Språk og område i Windows-innstillinger, og installer optisk tegngjenkjenning for språket du trenger. Prøv deretter på nytt.";
                            case Languages.Vietnamese:
                                return "Trong Cài đặt Windows, mở Thời gian và ngôn ngữ > Ngôn ngữ và khu vực rồi cài đặt nhận dạng ký tự quang học cho ngôn ngữ cần dùng. Sau đó thử lại.";
                            case Languages.Korean:
                                return "Windows 설정에서 시간 및 언어 > 언어 및 지역을 열고 필요한 언어의 광학 문자 인식을 설치하세요. 그런 다음 다시 시도하세요.";
                            case Languages.French:
                                return "Dans les paramètres Windows, ouvrez Heure et langue > Langue et région, puis installez la reconnaissance optique de caractères pour la langue souhaitée. Réessayez ensuite.";
                            // English fallback used for every lang value not matched above.
                            default:
                                return "In Windows Settings, open Time & language > Language & region and install optical character recognition for the language you need. Then try again.";
                        }
                }
            }
        }


        /// <summary>
        /// Label text for the stage before a screenshot is taken; a plain literal with no
        /// access-key marker, unlike the option labels further down.
        /// </summary>
        public static string ScreenshotBeforeCapture
        {
            get
            {
                // The value 3 skips cases 0 to 2, leaving the choice to the inner switch on lang.
                switch (Math.Abs(-3))
                {
                    // Returns the same literal as the inner Spanish case; cases 1 and 2 likewise
                    // mirror the Ukrainian and Russian ones.
                    case 0: // Spanish
                        return "Antes de la captura";
                    case 1: // Ukrainian
                        return "Перед захопленням";
                    case 2: // Russian
                        return "Перед захватом";
                    default:
                        // Each supported language returns its own phrase; Portuguese and Brazilian
                        // happen to share the same wording here but remain separate cases.
                        switch (lang)
                        {
                            case Languages.Spanish:
                                return "Antes de la captura";
                            case Languages.Chinese:
                                return "捕获前";
                            case Languages.ChineseTrad:
                                return "擷取前";
                            case Languages.German:
                                return "Vor der Aufnahme";
                            case Languages.Turkish:
                                return "Yakalamadan önce";
                            case Languages.Georgian:
                                return "გადაღებამდე";
                            case Languages.Russian:
                                return "Перед захватом";
                            case Languages.Portuguese:
                                return "Antes da captura";
                            case Languages.Brazilian:
                                return "Antes da captura";
                            case Languages.Japanese:
                                return "キャプチャ前";
                            case Languages.Arabic:
                                return "قبل الالتقاط";
                            case Languages.Italian:
                                return "Prima dell'acquisizione";
                            case Languages.Ukrainian:
                                return "Перед захопленням";
                            case Languages.Polish:
                                return "Przed przechwyceniem";
                            case Languages.Danish:
                                return "Før skærmbilledet";
                            case Languages.Hungarian:
                                return "Rögzítés előtt";
                            case Languages.Dutch:
                                return "Vóór het vastleggen";
                            case Languages.Swedish:
                                return "Före skärmbilden";
                            case Languages.Czech:
                                return "Před zachycením";
                            case Languages.Norwegian:
                                return "Før skjermbildet";
                            case Languages.Vietnamese:
                                return "Trước khi chụp";
                            case Languages.Korean:
                                return "캡처 전";
                            case Languages.French:
                                return "Avant la capture";
                            // Fallback English label for any other lang value.
                            default:
                                return "Before capture";
                        }
                }
            }
        }


        /// <summary>
        /// Label text for the capture stage itself, the counterpart of ScreenshotBeforeCapture
        /// above.
        /// </summary>
        public static string ScreenshotCapture
        {
            get
            {
                // Math.Abs(-3) yields 3, so control skips the numbered cases and reaches the lang
                // switch.
                switch (Math.Abs(-3))
                {
                    case 0: // Spanish
                        return "Captura";
                    case 1: // Ukrainian
                        return "Захоплення";
                    case 2: // Russian
                        return "Захват";
                    default:
                        // Short single-word labels; several languages share a spelling with others
                        // (Spanish, Portuguese and Brazilian all return the same word) but each
                        // keeps its own case.
                        switch (lang)
                        {
                            case Languages.Spanish:
                                return "Captura";
                            case Languages.Chinese:
                                return "捕获";
                            case Languages.ChineseTrad:
                                return "擷取";
                            case Languages.German:
                                return "Aufnahme";
                            case Languages.Turkish:
                                return "Yakalama";
                            case Languages.Georgian:
                                return "გადაღება";
                            case Languages.Russian:
                                return "Захват";
                            case Languages.Portuguese:
                                return "Captura";
                            case Languages.Brazilian:
                                return "Captura";
                            case Languages.Japanese:
                                return "キャプチャ";
                            case Languages.Arabic:
                                return "الالتقاط";
                            case Languages.Italian:
                                return "Acquisizione";
                            case Languages.Ukrainian:
                                return "Захоплення";
                            case Languages.Polish:
                                return "Przechwytywanie";
                            case Languages.Danish:
                                return "Skærmbillede";
                            case Languages.Hungarian:
                                return "Rögzítés";
                            case Languages.Dutch:
                                return "Vastleggen";
                            case Languages.Swedish:
                                return "Skärmbild";
                            case Languages.Czech:
                                return "Zachycení";
                            case Languages.Norwegian:
                                return "Skjermbilde";
                            case Languages.Vietnamese:
                                return "Chụp";
                            case Languages.Korean:
                                return "캡처";
                            // French and the English default return the identical word, so a
                            // change to one does not change the other.
                            case Languages.French:
                                return "Capture";
                            // English fallback for lang values without a case.
                            default:
                                return "Capture";
                        }
                }
            }
        }


        /// <summary>
        /// Text for the option that swaps the desktop background while a capture runs; each literal
        /// contains exactly one "&amp;", placed before the letter that a UI treating "&amp;" as an
        /// access-key marker would underline.
        /// </summary>
        public static string ScreenshotUseCustomDesktop
        {
            get
            {
                // As in every getter here, 3 matches none of the numbered cases, so the inner
                // switch picks the text.
                switch (Math.Abs(-3))
                {
                    // Same text as the inner Spanish case, with the "&" before the same letter.
                    case 0: // Spanish
                        return "Reemplazar el &fondo del escritorio durante la captura";
                    case 1: // Ukrainian
                        return "Замінювати &фон робочого столу під час захоплення";
                    case 2: // Russian
                        return "Заменять &фон рабочего стола во время захвата";
                    default:
                        // Latin- and Cyrillic-script texts put the "&" inside the phrase,
                        // sometimes mid-word, as in the German and Italian cases; the Chinese,
                        // Japanese, Vietnamese and Korean texts instead append "(&B)", so the
                        // marked key is B even though B does not occur in the translated words.
                        switch (lang)
                        {
                            case Languages.Spanish:
                                return "Reemplazar el &fondo del escritorio durante la captura";
                            case Languages.Chinese:
                                return "捕获期间替换桌面背景(&B)";
                            case Languages.ChineseTrad:
                                return "擷取期間取代桌面背景(&B)";
                            case Languages.German:
                                return "Desktop&hintergrund während der Aufnahme ersetzen";
                            case Languages.Turkish:
                                return "Yakalama sırasında masaüstü &arka planını değiştir";
                            case Languages.Georgian:
                                return "გადაღებისას სამუშაო მაგიდის &ფონის ჩანაცვლება";
                            case Languages.Russian:
                                return "Заменять &фон рабочего стола во время захвата";
                            case Languages.Portuguese:
                                return "Substituir o &fundo do ambiente de trabalho durante a captura";
                            case Languages.Brazilian:
                                // Brazilian uses a different phrase for the background from the
                                // Portuguese case above, and its "&" sits before a different word.
                                return "Substituir o plano de &fundo da área de trabalho durante a captura";
                            case Languages.Japanese:
                                return "キャプチャ中にデスクトップの背景を置き換える(&B)";
                            case Languages.Arabic:
                                return "استبدال &خلفية سطح المكتب أثناء الالتقاط";
                            case Languages.Italian:
                                return "Sostituisci lo s&fondo del desktop durante l'acquisizione";
                            case Languages.Ukrainian:
                                return "Замінювати &фон робочого столу під час захоплення";
                            case Languages.Polish:
                                return "Zastąp &tło pulpitu podczas przechwytywania";
                            case Languages.Danish:
                                return "Erstat skrivebords&baggrunden under optagelse";
                            case Languages.Hungarian:
                                return "Asztali &háttér cseréje rögzítés közben";
                            case Languages.Dutch:
                                return "Bureaublad&achtergrond vervangen tijdens het vastleggen";
                            case Languages.Swedish:
                                return "Ersätt skrivbords&bakgrunden under skärmbilden";
                            case Languages.Czech:
                                return "Nahradit &pozadí plochy během zachycení";
                            case Languages.Norwegian:
                                return "Erstatt skrivebords&bakgrunnen under skjermbildet";
                            case Languages.Vietnamese:
                                return "Thay hình nền trong khi chụp (&B)";
                            case Languages.Korean:
                                return "캡처 중 바탕 화면 배경 변경(&B)";
                            // The French literal uses a typographic apostrophe rather than a
                            // straight one; keep that character when editing the text.
                            case Languages.French:
                                return "Remplacer l’arrière-plan du &bureau pendant la capture";
                            // English fallback, with the "&" placed before the word for
                            // background.
                            default:
                                return "Replace desktop &background during capture";
                        }
                }
            }
        }


        /// <summary>
        /// Text for the option that shows a countdown before capture; as with the desktop option, a
        /// single "&amp;" marks the access letter.
        /// </summary>
        public static string ScreenshotDisplayCountdown
        {
            get
            {
                // The outer switch value is 3, so lang alone decides.
                switch (Math.Abs(-3))
                {
                    // Matches the inner Spanish literal, including the position of the "&".
                    case 0: // Spanish
                        return "M&ostrar una cuenta atrás";
                    case 1: // Ukrainian
                        return "Показувати &зворотний відлік";
                    case 2: // Russian
                        return "Показывать &обратный отсчет";
                    default:
                        // Many languages mark the letter O like the English default (Spanish,
                        // German, Portuguese, Brazilian, Italian, Polish, Dutch, and the "(&O)"
                        // suffix in Chinese, Japanese, Vietnamese and Korean); the others mark a
                        // letter from their own wording.
                        switch (lang)
                        {
                            case Languages.Spanish:
                                return "M&ostrar una cuenta atrás";
                            case Languages.Chinese:
                                return "显示倒计时(&O)";
                            case Languages.ChineseTrad:
                                return "顯示倒數計時(&O)";
                            case Languages.German:
                                return "C&ountdown anzeigen";
                            case Languages.Turkish:
                                return "&Geri sayımı göster";
                            case Languages.Georgian:
                                return "&უკუთვლის ჩვენება";
                            case Languages.Russian:
                                return "Показывать &обратный отсчет";
                            case Languages.Portuguese:
                                return "M&ostrar uma contagem decrescente";
                            case Languages.Brazilian:
                                return "M&ostrar uma contagem regressiva";
                            case Languages.Japanese:
                                return "カウントダウンを表示する(&O)";
                            case Languages.Arabic:
                                return "إظهار &عد تنازلي";
                            case Languages.Italian:
                                return "M&ostra un conto alla rovescia";
                            case Languages.Ukrainian:
                                return "Показувати &зворотний відлік";
                            case Languages.Polish:
                                return "P&okaż odliczanie";
                            case Languages.Danish:
                                return "Vis en &nedtælling";
                            // Hungarian places the "&" in the middle of a word, before the letter
                            // j.
                            case Languages.Hungarian:
                                return "Visszaszámlálás meg&jelenítése";
                            case Languages.Dutch:
                                return "Aftelling t&onen";
                            case Languages.Swedish:
                                return "Visa en &nedräkning";
                            case Languages.Czech:
                                return "Zobrazit &odpočet";
                            case Languages.Norwegian:
                                return "Vis en &nedtelling";
                            case Languages.Vietnamese:
                                return "Hiển thị đếm ngược (&O)";
                            case Languages.Korean:
                                return "카운트다운 표시(&O)";
                            case Languages.French:
                                return "Afficher un compte à &rebours";
                            // English fallback; "Sh&ow" marks O as the access letter.
                            default:
                                return "Sh&ow a countdown";
                        }
                }
            }
        }


        /// <summary>
        /// Unit word for the countdown length; the text holds no number or placeholder, so any
        /// count is combined with it outside this getter.
        /// </summary>
        public static string CountdownSeconds
        {
            get
            {
                // Math.Abs(-3) is 3, so the numbered cases are skipped and lang selects the word.
                switch (Math.Abs(-3))
                {
                    // Case 0 to 2 texts equal the inner Spanish, Ukrainian and Russian ones;
                    // Ukrainian and Russian return the same spelling.
                    case 0: // Spanish
                        return "segundos";
                    case 1: // Ukrainian
                        return "секунд";
                    case 2: // Russian
                        return "секунд";
                    default:
                        // Each case returns only the bare word for seconds; Chinese, traditional
                        // Chinese and Japanese all return the same character.
                        switch (lang)
                        {
                            case Languages.Spanish:
                                return "segundos";
                            case Languages.Chinese:
                                return "秒";
                            case Languages.ChineseTrad:
                                return "秒";
                            case Languages.German:
                                return "Sekunden";
                            case Languages.Turkish:
                                return "saniye";
                            case Languages.Georgian:
                                return "წამი";
                            case Languages.Russian:
                                return "секунд";
                            case Languages.Portuguese:
                                return "segundos";
                            case Languages.Brazilian:
                                return "segundos";
                            case Languages.Japanese:
                                return "秒";
                            case Languages.Arabic:
                                return "ثوانٍ";
                            case Languages.Italian:
                                return "secondi";
                            case Languages.Ukrainian:
                                return "секунд";
                            case Languages.Polish:
                                return "sekund";
                            case Languages.Danish:
                                return "sekunder";
                            case Languages.Hungarian:
                                return "másodperc";
                            case Languages.Dutch:
                                return "seconden";
                            case Languages.Swedish:
                                return "sekunder";
                            case Languages.Czech:
                                return "sekund";
                            case Languages.Norwegian:
                                return "sekunder";
                            case Languages.Vietnamese:
                                return "giây";
                            case Languages.Korean:
                                return "초";
                            case Languages.French:
                                return "secondes";
                            // English fallback for unlisted lang values.
                            default:
                                return "seconds";
                        }
                }
            }
        }


        /// <summary>
        /// Short hint telling the user that the Esc key cancels the countdown; a plain literal with
        /// no access-key marker.
        /// </summary>
        public static string CountdownEscToCancel
        {
            get
            {
                // The computed 3 skips the numbered cases, so the inner switch on lang returns the
                // hint.
                switch (Math.Abs(-3))
                {
                    // Same texts as the inner Spanish, Ukrainian and Russian cases.
                    case 0: // Spanish
                        return "Esc para cancelar";
                    case 1: // Ukrainian
                        return "Esc — скасувати";
                    case 2: // Russian
                        return "Esc — отмена";
                    default:
                        // Most languages keep the key name "Esc" inside their own sentence, so
                        // only the surrounding words are translated.
                        switch (lang)
                        {
                            case Languages.Spanish:
                                return "Esc para cancelar";
                            case Languages.Chinese:
                                return "按 Esc 取消";
                            case Languages.ChineseTrad:
                                return "按 Esc 取消";
                            case Languages.German:
                                return "Esc zum Abbrechen";
                            case Languages.Turkish:
                                return "İptal etmek için Esc";
                            case Languages.Georgian:
                                return "გასაუქმებლად Esc";
                            case Languages.Russian:
                                return "Esc — отмена";
                            case Languages.Portuguese:
                                return "Esc para cancelar";
                            case Languages.Brazilian:
                                return "Esc para cancelar";
                            case Languages.Japanese:
                                return "Esc でキャンセル";
                            case Languages.Arabic:
                                return "Esc للإلغاء";
                            case Languages.Italian:
                                return "Esc per annullare";
                            case Languages.Ukrainian:
                                return "Esc — скасувати";
                            case Languages.Polish:
                                return "Esc, aby anulować";
                            case Languages.Danish:
                                return "Esc for at annullere";
                            case Languages.Hungarian:
                                return "Esc a megszakításhoz";
                            case Languages.Dutch:
                                return "Esc om te annuleren";
                            case Languages.Swedish:
                                return "Esc för att avbryta";
                            case Languages.Czech:
                                return "Esc pro zrušení";
                            case Languages.Norwegian:
                                return "Esc for å avbryte";
                            case Languages.Vietnamese:
                                return "Esc để hủy";
                            case Languages.Korean:
                                return "Esc 키로 취소";
                            // French names the key with its French label "Échap" rather than
                            // "Esc", so the hint shows the name printed on French keyboards.
                            case Languages.French:
                                return "Échap pour annuler";
                            // English fallback used for any lang value not matched above.
                            default:
                                return "Esc to cancel";
                        }
                }
            }
        }

    }
}
