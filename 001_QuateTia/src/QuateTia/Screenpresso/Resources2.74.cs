/*
 * Supplies localized interface text: each static read-only property reads the `lang` value at the
 * moment it is called and maps it through a switch expression to a fixed string literal. Nothing
 * is cached, so a change to `lang` is reflected on the very next read of any property. Every
 * switch ends in a discard arm returning the English text, which handles both an English setting
 * and any `Languages` value that a given property does not list. Several strings embed an
 * ampersand before one letter, the common Windows convention for marking a keyboard access key, so
 * that character is part of the returned text.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns a plain message sentence with no ampersand, so no access key is embedded in any
        /// language. This property lists both Ukrainian and Danish, which several later properties
        /// here do not.
        /// </summary>
        public static string FeatureIsNotAvailableForThisFormat
        {
            get
            {
                // A switch expression tests `lang` against each constant pattern and returns the
                // first match; because each `Languages` constant appears at most once, the order
                // of the arms does not change the result. For example, with `lang` set to
                // `Languages.German` the German arm's literal is returned, while a value with no
                // arm of its own falls through to the English default at the end.
                return lang switch
                {
                    Languages.Spanish => "La función no está disponible para este formato.",
                    Languages.ChineseTrad => "該功能不適用於此格式.",
                    Languages.German => "Funktion ist für dieses Format nicht verfügbar.",
                    Languages.Turkish => "Bu format için özellik bulunmamaktadır.",
                    Languages.Georgian => "ეს ფუნქცია ამ ფორმატისთვის მიუწვდომელია.",
                    Languages.Russian => "Функция недоступна для этого формата.",
                    Languages.Brazilian => "Função não disponível para este formato.",
                    Languages.Japanese => "この機能はこのファイル形式では使用できません。",
                    Languages.Arabic => "الميزة غير متوفرة لهذا التنسيق.",
                    Languages.Italian => "Funzionalità non disponibile in questo formato.",
                    Languages.Ukrainian => "Функція недоступна для цього формату.",
                    Languages.Polish => "Ta funkcja nie jest dostępna dla tego formatu.",
                    Languages.Danish => "Funktionen dækker ikke dette format",
                    Languages.Hungarian => "Ez a lehetőség nem érhető el ehhez a formátumhoz.",
                    Languages.Dutch => "Functie is niet beschikbaar voor dit model",
                    Languages.Swedish => "Funktionen är inte tillgänglig för detta format.",
                    Languages.Czech => "Funkce není dostupná pro tento formát.",
                    Languages.Norwegian => "Funksjonen er ikke tilgjengelig for dette formatet.",
                    Languages.Vietnamese => "Tính năng này không khả dụng với định dạng này.",
                    Languages.Korean => "이 형식에서는 기능을 사용할 수 없습니다.",
                    Languages.French => "La fonctionnalité n'est pas disponible pour ce format.",
                    _ => "Feature is not available for this format.",
                };
            }
        }

        /// <summary>
        /// Returns one explanatory sentence with no format placeholders, so callers can show it
        /// as-is without string formatting. Every translation is a complete fixed literal, and the
        /// same value is returned on each read for a given `lang`.
        /// </summary>
        public static string ThisFeatureAllowsToConcatenateVideoFilesHavingExactlyTheSameCodecAndCodecParameters
        {
            get
            {
                // Both Ukrainian and Danish have their own arms here, so only languages absent
                // from this list, plus English itself, reach the discard arm. The wording in each
                // arm is held verbatim; changing one language's text means editing only that arm,
                // and the English default is what any unlisted language shows.
                return lang switch
                {
                    Languages.Spanish => "Esta función permite concatenar archivos de video que tienen exactamente el mismo códec y los mismos parámetros de códec.",
                    Languages.ChineseTrad => "此功能使您可以基於相同的格式和相同的分辨率鏈接多個視頻.",
                    Languages.German => "Diese Funktion erlaubt es, Videos zu verbinden, welche sowohl den selben Codec als auch identische Codec-Einstellungen teilen.",
                    Languages.Turkish => "Bu özellik, aynı codec ve codec parametresine sahip video dosyalarının birleştirilmesini sağlar.",
                    Languages.Georgian => "ეს ფუნქცია საშუალებას მოგცემთ შეაერთოთ ვიდეო ფაილები, რომლებიც იყენებენ ზუსტად იგივე კოდეკს და კოდეკის პარამეტრებს.",
                    Languages.Russian => "Эта функция позволяет связывать видео файлы, имеющие точно такие же кодеки и точно такие же параметры кодека.",
                    Languages.Brazilian => "Esta função permite juntar vídeos que tenham exatamente o mesmo codec e parâmetros.",
                    Languages.Japanese => "この機能は、同じコーデックとコーデックパラメータを持つ動画ファイル同士を結合することができます。",
                    Languages.Arabic => "تتيح هذه الميزة وصل ملفات الفيديو التي تمتلك نفس الترميز ومعاملات الترميز.",
                    Languages.Italian => "Questa funzionalità permette di concatenare video che abbiano esattamente lo stesso codec e gli stessi parametri.",
                    Languages.Ukrainian => "Ця функція дозволяє об’єднувати відео-файли, що мають однакові кодек та роздільну здатність.",
                    Languages.Polish => "Ta funkcja pozwana na łączenie plików wideo mających dokładnie te same kodeki i parametry kodeków",
                    Languages.Danish => "Funktionen kan sammenkæde videofiler med præcis samme codec og codecparametre.",
                    Languages.Hungarian => "Ez a lehetőség lehetővé teszi a videófájlok összefűzését, ha ugyanolyan kodekkel és paraméterekkel rendelkezik.",
                    Languages.Dutch => "Deze functie maakt het mogelijk dat aan elkaar geregen videobestanden precies dezelfde codec en codec parameters hebben",
                    Languages.Swedish => "Den här funktionen gör det möjligt att sammanfoga videofiler med exakt samma codec- och codec-parametrar.",
                    Languages.Czech => "Tato funkce umožňuje spojování video souborů která používají stejný kodek a jeho parametry.",
                    Languages.Norwegian => "Denne funksjonen gjør det mulig å koble sammen videofiler med nøyaktig samme kodek- og kodek-parametere.",
                    Languages.Vietnamese => "Tính năng này cho phép nối các tệp video có cùng codec và thông số codec.",
                    Languages.Korean => "이 기능은 코덱과 코덱 설정이 완전히 같은 동영상 파일을 연결합니다.",
                    Languages.French => "Cette fonctionnalité permet d'enchaîner plusieurs vidéos basées sur le même format et la même résolution.",
                    _ => "This feature allows concatenating video files having exactly the same codec and codec parameters.",
                };
            }
        }

        /// <summary>
        /// Returns a warning sentence about resolutions above Full HD. Unlike the two properties
        /// above, this switch has no Ukrainian or Danish arm.
        /// </summary>
        public static string ResolutionsHigherThanFullHDAreNotRecommended
        {
            get
            {
                // Trace for a language with no arm: with `lang` equal to `Languages.Ukrainian`, no
                // constant pattern matches, so the discard arm yields "Resolutions higher than
                // Full HD are not recommended." The same English text is returned for
                // `Languages.Danish`. Adding a translation for either language means adding an arm
                // above the discard arm.
                return lang switch
                {
                    Languages.French => "Les résolutions supérieurs au Full HD ne sont pas recommandées.",
                    Languages.Spanish => "No se recomiendan resoluciones mayores de HD.",
                    Languages.ChineseTrad => "不建議使用高於全高清的分辨率.",
                    Languages.German => "Höhere Auflösungen als Full HD werden nicht empfohlen.",
                    Languages.Turkish => "Full HD'den daha yüksek çözünürlük önerilmez.",
                    Languages.Georgian => "Full HD-ზე დიდი გარჩევადობა არ არის რეკომენდებული.",
                    Languages.Russian => "Разрешения выше Full HD не рекомендуются.",
                    Languages.Brazilian => "Resoluções acima de Full HD não são recomendadas.",
                    Languages.Japanese => "フルHDより大きいサイズは推奨されていません",
                    Languages.Arabic => "لا ينصح باتخاذ قرارات اعلى من الدقة الكاملة.",
                    Languages.Italian => "Non si raccomandano risoluzioni più alte del Full HD.",
                    Languages.Polish => "Rozdzielczości większe niż Full HD nie są zalecane",
                    Languages.Hungarian => "A Full HD-nál magasabb felbontások nem ajánlottak.",
                    Languages.Dutch => "Resoluties hoger dan Full HD worden niet aanbevolen.",
                    Languages.Swedish => "Upplösningar högre än Full HD rekommenderas inte.",
                    Languages.Czech => "Rozlišení vyšší nez Full HD nejsou doporučována.",
                    Languages.Norwegian => "Høyere oppløsninger enn Full HD anbefales ikke.",
                    Languages.Vietnamese => "Không khuyến nghị độ phân giải cao hơn Full HD.",
                    Languages.Korean => "Full HD보다 높은 해상도는 권장하지 않습니다.",
                    _ => "Resolutions higher than Full HD are not recommended.",
                };
            }
        }

        /// <summary>
        /// Returns a short command caption with no ampersand in any arm, so it embeds no access
        /// key. Ukrainian and Danish again have no entry.
        /// </summary>
        public static string ShowInQuickView
        {
            get
            {
                // A Ukrainian or Danish setting reaches the discard arm and yields "Show in quick
                // view"; every listed language gets its own literal. The first letter's case
                // differs across translations, and each literal is returned unchanged.
                return lang switch
                {
                    Languages.French => "Afficher dans l'aperçu rapide",
                    Languages.Spanish => "Mostrar en la vista rápida",
                    Languages.ChineseTrad => "快速顯示",
                    Languages.German => "Zeige in Schnellansicht",
                    Languages.Turkish => "Hızlı görünümde göster",
                    Languages.Georgian => "სწრაფ ნახვაში გამოჩენა",
                    Languages.Russian => "Показать в режиме быстрого просмотра",
                    Languages.Brazilian => "Mostrar na visualização rápida",
                    Languages.Japanese => "クイックビューで見る",
                    Languages.Arabic => "اظهار في العرض السريع",
                    Languages.Italian => "Mostra in visulizzazione rapida",
                    Languages.Polish => "Pokaż w szybkim podglądzie",
                    Languages.Hungarian => "Megjelenítés gyorsnézetben",
                    Languages.Dutch => "Weergeven in snel overzicht",
                    Languages.Swedish => "Visa i snabbvy",
                    Languages.Czech => "zobrazit v rychlém náhledu",
                    Languages.Norwegian => "Vis i hurtigvisning",
                    Languages.Vietnamese => "Hiển thị trong chế độ xem nhanh",
                    Languages.Korean => "빠른 보기에 표시",
                    _ => "Show in quick view",
                };
            }
        }

        /// <summary>
        /// Returns a command caption in which most languages mark an access key with an ampersand,
        /// here placed before the first letter of "URL" in the default text.
        /// </summary>
        public static string ShortenURL
        {
            get
            {
                // Not every arm carries an ampersand: the Turkish, Georgian, Japanese, Hungarian
                // and Dutch literals have none, so those captions embed no access key. The Korean
                // arm appends the key letter in parentheses as "(&U)" instead of marking a letter
                // inside the word. In the ChineseTrad literal the ampersand follows an apostrophe
                // and still precedes "URL". Missing Ukrainian or Danish arms send those languages
                // to the English default.
                return lang switch
                {
                    Languages.French => "Racourcir l'&URL",
                    Languages.Spanish => "Reducir la &URL",
                    Languages.ChineseTrad => "縮短'&URL",
                    Languages.German => "&URL kürzen",
                    Languages.Turkish => "URL'yi kısalt",
                    Languages.Georgian => "მისამართის შემოკლება",
                    Languages.Russian => "Короткий &URL",
                    Languages.Brazilian => "Encurtar &URL",
                    Languages.Japanese => "URLを短縮する",
                    Languages.Arabic => "تقصير &الرابط",
                    Languages.Italian => "Accorcia &URL",
                    Languages.Polish => "Skróć &URL",
                    Languages.Hungarian => "URL rövidítésa",
                    Languages.Dutch => "URL inkorten",
                    Languages.Swedish => "Förkorta &URL",
                    Languages.Czech => "Zkrátit &URL",
                    Languages.Norwegian => "Forkort &URL",
                    Languages.Vietnamese => "Rút gọn &URL",
                    Languages.Korean => "URL 단축(&U)",
                    _ => "Shorten &URL",
                };
            }
        }

        /// <summary>
        /// Returns a caption ending in an ellipsis, which by common menu convention signals that
        /// the command opens a further window. The default marks "W" as its access key.
        /// </summary>
        public static string WebcamSettings
        {
            get
            {
                // The Japanese arm has neither an ampersand nor a trailing ellipsis, so its
                // caption differs in form from the other languages. The access key letter differs
                // by language: for example, German and French mark the first letter, while Russian
                // marks the first letter of its second word. As elsewhere, Ukrainian and Danish
                // fall to the English default.
                return lang switch
                {
                    Languages.French => "&Paramètres de la Webcam...",
                    Languages.Spanish => "&Configuración de la cámara web...",
                    Languages.ChineseTrad => "&網絡攝像頭設置...",
                    Languages.German => "&Webcam-Einstellungen...",
                    Languages.Turkish => "&Webcam ayarları...",
                    Languages.Georgian => "&ვებ კამერის პარამეტრები...",
                    Languages.Russian => "Настройки &веб-камеры...",
                    Languages.Brazilian => "Configurações da &Webcam ...",
                    Languages.Japanese => "カメラの設定",
                    Languages.Arabic => "&إعدادات كاميرا الويب...",
                    Languages.Italian => "Impostazioni &Webcam...",
                    Languages.Polish => "Ustawienia &kamerki internetowej...",
                    Languages.Hungarian => "&Webkamera beállítások...",
                    Languages.Dutch => "& Webcam-instellingen ...",
                    Languages.Swedish => "&Webkamera-inställningar ...",
                    Languages.Czech => "Nastavení &webkamery...",
                    Languages.Norwegian => "&Webcam-innstillinger ...",
                    Languages.Vietnamese => "Cài đặt &webcam...",
                    Languages.Korean => "웹캠 설정(&W)...",
                    _ => "&Webcam settings...",
                };
            }
        }

        /// <summary>
        /// Returns a caption whose default marks "w" of "workspaces" as the access key;
        /// translations choose their own key letter.
        /// </summary>
        public static string IncludeWorkspaces
        {
            get
            {
                // Arms vary in whether they mark a key at all: the German, Japanese, Hungarian and
                // Swedish literals contain no ampersand, so they embed no access key. The
                // Norwegian arm places the ampersand inside a word, before "å". Vietnamese and
                // Korean append the key letter in parentheses as "(&W)". Ukrainian and Danish
                // settings return the English text.
                return lang switch
                {
                    Languages.French => "Inclure les espaces de &travails",
                    Languages.Spanish => "Incluir las áreas de &trabajo",
                    Languages.ChineseTrad => "&包括工作區和作品",
                    Languages.German => "Berücksichtige Arbeitsbereiche",
                    Languages.Turkish => "Çalışma ala&nları dahil",
                    Languages.Georgian => "&სამუშაო სივრცის ჩათვლით",
                    Languages.Russian => "Включая и &рабочие области",
                    Languages.Brazilian => "Incluir áreas de &trabalho",
                    Languages.Japanese => "ワークスペースの設定を含める",
                    Languages.Arabic => "تضمين &مساحات العمل",
                    Languages.Italian => "Includi &spazio di lavoro",
                    Languages.Polish => "Zawrzyj &obszary robocze",
                    Languages.Hungarian => "Munkaterületek tartalmazása",
                    Languages.Dutch => "Opnemen & werkruimten",
                    Languages.Swedish => "Innehåller arbetsytor",
                    Languages.Czech => "Zahrnout &pracovní prostory",
                    Languages.Norwegian => "Inkluder Arbeidsomr&åder",
                    Languages.Vietnamese => "Bao gồm các không gian làm việc (&W)",
                    Languages.Korean => "작업 공간 포함(&W)",
                    _ => "Include &workspaces",
                };
            }
        }

        /// <summary>
        /// Returns a plain heading with no ampersand in any arm. This switch has no Spanish arm, in
        /// addition to having no Ukrainian or Danish arm.
        /// </summary>
        public static string PresentationTools
        {
            get
            {
                // Trace: with `lang` equal to `Languages.Spanish`, none of the listed constants
                // match, so the discard arm returns "Presentation tools". The same English result
                // is produced for Ukrainian and Danish. Any other listed language returns its own
                // literal.
                return lang switch
                {
                    Languages.French => "Outils de présentation",
                    Languages.ChineseTrad => "演示工具",
                    Languages.German => "Präsentationswerkzeuge",
                    Languages.Turkish => "Sunum araçları",
                    Languages.Georgian => "საპრეზენტაციო ხელსაწყოები",
                    Languages.Russian => "Инструменты для презентации",
                    Languages.Brazilian => "Ferramentas de apresentação",
                    Languages.Japanese => "プレゼンテーションツール",
                    Languages.Arabic => "أدوات العرض التقديمي",
                    Languages.Italian => "Strumenti presentazione",
                    Languages.Polish => "Narzędzia prezentacyjne",
                    Languages.Hungarian => "Prezentációs eszközök",
                    Languages.Dutch => "Presentatietools",
                    Languages.Swedish => "Presentationsverktyg",
                    Languages.Czech => "Nástroje pro prezentaci",
                    Languages.Norwegian => "Presentasjons verktøy",
                    Languages.Vietnamese => "Công cụ thuyết trình",
                    Languages.Korean => "프레젠테이션 도구",
                    _ => "Presentation tools",
                };
            }
        }

        /// <summary>
        /// Returns a single-word title; several arms hold a literal identical to the English
        /// default.
        /// </summary>
        public static string Timer
        {
            get
            {
                // The German, Italian, Dutch, Swedish and Norwegian arms each return "Timer",
                // exactly the same text as the discard arm, so for those languages the explicit
                // arm and the fallback give the same result. The Japanese arm is longer than the
                // others, and Ukrainian and Danish reach the default.
                return lang switch
                {
                    Languages.French => "Chrono",
                    Languages.Spanish => "Temporizador",
                    Languages.ChineseTrad => "計時器",
                    Languages.German => "Timer",
                    Languages.Turkish => "Kronometre",
                    Languages.Georgian => "წამზომი",
                    Languages.Russian => "Таймер",
                    Languages.Brazilian => "Temporizador",
                    Languages.Japanese => "タイマーとストップウォッチ",
                    Languages.Arabic => "الموقت",
                    Languages.Italian => "Timer",
                    Languages.Polish => "Stoper",
                    Languages.Hungarian => "Időzítő",
                    Languages.Dutch => "Timer",
                    Languages.Swedish => "Timer",
                    Languages.Czech => "Časovač",
                    Languages.Norwegian => "Timer",
                    Languages.Vietnamese => "Bộ hẹn giờ",
                    Languages.Korean => "타이머",
                    _ => "Timer",
                };
            }
        }

        /// <summary>
        /// Returns text ending in a colon, suitable for placing before a value. Most arms put a
        /// space before the colon, matching the default "Time to wait :".
        /// </summary>
        public static string TimeToWait
        {
            get
            {
                // The spacing is not uniform: the Russian, Dutch, Vietnamese and Korean literals
                // have no space before the colon, and the Japanese literal has no colon at all, so
                // callers should not assume a fixed suffix when trimming or comparing this text.
                // Ukrainian and Danish return the English default with its space before the colon.
                return lang switch
                {
                    Languages.French => "Temps d'attente :",
                    Languages.Spanish => "Tiempo de espera :",
                    Languages.ChineseTrad => "等待的時間 :",
                    Languages.German => "Wartezeit :",
                    Languages.Turkish => "Bekleme süresi :",
                    Languages.Georgian => "მოცდის დრო :",
                    Languages.Russian => "Время ожидания:",
                    Languages.Brazilian => "Tempo a esperar :",
                    Languages.Japanese => "タイマー（分）",
                    Languages.Arabic => "حان وقت الانتظار :",
                    Languages.Italian => "Tempo di attesa :",
                    Languages.Polish => "Czas oczekiwania :",
                    Languages.Hungarian => "Várakozási idő :",
                    Languages.Dutch => "Tijd om te wachten:",
                    Languages.Swedish => "Tid att vänta :",
                    Languages.Czech => "Čas k čekání :",
                    Languages.Norwegian => "Tid å vente :",
                    Languages.Vietnamese => "Thời gian chờ:",
                    Languages.Korean => "대기 시간:",
                    _ => "Time to wait :",
                };
            }
        }

        /// <summary>
        /// Returns a command caption; the default marks "r" of "Start" as the access key, and many
        /// translations mark a letter of their own.
        /// </summary>
        public static string StartCountdown
        {
            get
            {
                // The ChineseTrad, Russian, Japanese and Dutch literals contain no ampersand, so
                // no access key is embedded for them. The Vietnamese and Korean arms append "(&R)"
                // in parentheses instead of marking a letter inside a word, keeping the same key
                // letter as the default. Ukrainian and Danish return the English caption.
                return lang switch
                {
                    Languages.French => "Démarrer le compte à &rebours",
                    Languages.Spanish => "Empeza&r la cuenta atrás",
                    Languages.ChineseTrad => "開始倒數",
                    Languages.German => "Sta&rte Countdown",
                    Languages.Turkish => "Ge&ri sayımı başlat",
                    Languages.Georgian => "უ&კუთვლის დაწყება",
                    Languages.Russian => "Начать обратный отсчёт",
                    Languages.Brazilian => "Inicia&r contagem ",
                    Languages.Japanese => "カウントダウン開始",
                    Languages.Arabic => "بد&ء العد التنازلي",
                    Languages.Italian => "Inizia conto alla &rovescia",
                    Languages.Polish => "&Rozpocznij odliczanie",
                    Languages.Hungarian => "Viss&zaszámolás indítása",
                    Languages.Dutch => "Start countdown",
                    Languages.Swedish => "Sta&rta nedräkning",
                    Languages.Czech => "Spusti&t odpočet",
                    Languages.Norwegian => "Sta&rt nedtellingen",
                    Languages.Vietnamese => "Bắt đầu đếm ngược (&R)",
                    Languages.Korean => "카운트다운 시작(&R)",
                    _ => "Sta&rt countdown",
                };
            }
        }

        /// <summary>
        /// Returns a command caption whose default marks "w" of "stopwatch" as the access key.
        /// </summary>
        public static string StartStopwatch
        {
            get
            {
                // The ChineseTrad, German, Turkish, Georgian, Japanese, Hungarian, Dutch, Swedish
                // and Norwegian literals carry no ampersand, so those captions embed no access
                // key. The Vietnamese and Korean arms append "(&W)", matching the default's key
                // letter, while French and Spanish mark "h" and Russian marks a letter inside its
                // word. Ukrainian and Danish fall through to the English default.
                return lang switch
                {
                    Languages.French => "Démarrer le c&hronomètre",
                    Languages.Spanish => "Empezar el c&hronómetro",
                    Languages.ChineseTrad => "啟動計時碼表",
                    Languages.German => "Starte Stoppuhr",
                    Languages.Turkish => "Kronometreyi başlat",
                    Languages.Georgian => "წამზომის ჩართვა",
                    Languages.Russian => "Запустить секундо&мер",
                    Languages.Brazilian => "Iniciar e parar c&ontador",
                    Languages.Japanese => "ストップウォッチを開始",
                    Languages.Arabic => "بدء الإيقاف &المشاهدة",
                    Languages.Italian => "A&vvia cronometro",
                    Languages.Polish => "U&ruchom stoper",
                    Languages.Hungarian => "Stopper indítása",
                    Languages.Dutch => "Start stopwatch",
                    Languages.Swedish => "Starta tidtagning",
                    Languages.Czech => "Spustit sto&pky",
                    Languages.Norwegian => "Start stoppeklokke",
                    Languages.Vietnamese => "Bắt đầu bấm giờ (&W)",
                    Languages.Korean => "스톱워치 시작(&W)",
                    _ => "Start stop&watch",
                };
            }
        }
    }
}
