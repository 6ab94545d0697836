/*
 * Supplies localized interface text: each static property reads the shared lang value on every
 * access and returns a hard-coded string for that language through a switch, with English text in
 * the default branch. Nothing is cached or stored, so a change to lang shows up on the next read
 * of any property, and the properties can be read in any order. The properties do not call one
 * another; they share only lang and the Languages enumeration. Each property lists its own set of
 * languages, so which languages fall back to English differs from one property to the next.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Gives the message that a feature does not apply to a format. It lists twenty-one
        /// languages, including Ukrainian and Danish, which most properties below do not list. For
        /// example, with lang set to Languages.German it returns "Funktion ist für dieses Format
        /// nicht verfügbar.", and with any unlisted value it returns the English sentence.
        /// </summary>
        public static string FeatureIsNotAvailableForThisFormat
        {
            // Only a getter is declared, so callers can read the text but never assign it. Each
            // read runs the switch again, so the result always follows the lang value current at
            // that moment.
            get
            {
                // The switch compares lang with each enum constant. C# requires distinct case
                // labels, so the order of the cases has no effect on the result. Adding a language
                // means adding a case to every property that should be translated for it; any
                // property without that case keeps returning English.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "La función no está disponible para este formato.";
                    case Languages.ChineseTrad:
                        return "該功能不適用於此格式.";
                    case Languages.German:
                        return "Funktion ist für dieses Format nicht verfügbar.";
                    case Languages.Turkish:
                        return "Bu format için özellik bulunmamaktadır.";
                    case Languages.Georgian:
                        return "ეს ფუნქცია ამ ფორმატისთვის მიუწვდომელია.";
                    case Languages.Russian:
                        return "Функция недоступна для этого формата.";
                    case Languages.Brazilian:
                        return "Função não disponível para este formato.";
                    case Languages.Japanese:
                        return "この機能はこのファイル形式では使用できません。";
                    case Languages.Arabic:
                        return "الميزة غير متوفرة لهذا التنسيق.";
                    case Languages.Italian:
                        return "Funzionalità non disponibile in questo formato.";
                    case Languages.Ukrainian:
                        return "Функція недоступна для цього формату.";
                    case Languages.Polish:
                        return "Ta funkcja nie jest dostępna dla tego formatu.";
                    case Languages.Danish:
                        // Returned exactly as written, without a final period; the getter adds no
                        // punctuation or whitespace to any string.
                        return "Funktionen dækker ikke dette format";
                    case Languages.Hungarian:
                        return "Ez a lehetőség nem érhető el ehhez a formátumhoz.";
                    case Languages.Dutch:
                        return "Functie is niet beschikbaar voor dit model";
                    case Languages.Swedish:
                        return "Funktionen är inte tillgänglig för detta format.";
                    case Languages.Czech:
                        return "Funkce není dostupná pro tento formát.";
                    case Languages.Norwegian:
                        return "Funksjonen er ikke tilgjengelig for dette formatet.";
                    case Languages.Vietnamese:
                        return "Tính năng này không khả dụng với định dạng này.";
                    case Languages.Korean:
                        return "이 형식에서는 기능을 사용할 수 없습니다.";
                    case Languages.French:
                        return "La fonctionnalité n'est pas disponible pour ce format.";
                    // Reached for every lang value not named above, including values that are not
                    // defined members of Languages. Every branch returns a string literal, so the
                    // getter never returns null and never throws.
                    default:
                        return "Feature is not available for this format.";
                }
            }
        }

        /// <summary>
        /// Gives a one-sentence explanation of joining video files, for the same twenty-one
        /// languages as the property above. Each string is a single line with no line breaks, so
        /// the returned text comes out as one unbroken sentence. With lang set to Languages.Danish
        /// it returns the Danish sentence, and any unlisted value yields the English one.
        /// </summary>
        public static string ThisFeatureAllowsToConcatenateVideoFilesHavingExactlyTheSameCodecAndCodecParameters
        {
            get
            {
                // Same lookup shape as the other properties: one case per listed language and one
                // default, with no shared table between properties.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Esta función permite concatenar archivos de video que tienen exactamente el mismo códec y los mismos parámetros de códec.";
                    case Languages.ChineseTrad:
                        return "此功能使您可以基於相同的格式和相同的分辨率鏈接多個視頻.";
                    case Languages.German:
                        return "Diese Funktion erlaubt es, Videos zu verbinden, welche sowohl den selben Codec als auch identische Codec-Einstellungen teilen.";
                    case Languages.Turkish:
                        return "Bu özellik, aynı codec ve codec parametresine sahip video dosyalarının birleştirilmesini sağlar.";
                    case Languages.Georgian:
                        return "ეს ფუნქცია საშუალებას მოგცემთ შეაერთოთ ვიდეო ფაილები, რომლებიც იყენებენ ზუსტად იგივე კოდეკს და კოდეკის პარამეტრებს.";
                    case Languages.Russian:
                        return "Эта функция позволяет связывать видео файлы, имеющие точно такие же кодеки и точно такие же параметры кодека.";
                    case Languages.Brazilian:
                        return "Esta função permite juntar vídeos que tenham exatamente o mesmo codec e parâmetros.";
                    case Languages.Japanese:
                        return "この機能は、同じコーデックとコーデックパラメータを持つ動画ファイル同士を結合することができます。";
                    case Languages.Arabic:
                        return "تتيح هذه الميزة وصل ملفات الفيديو التي تمتلك نفس الترميز ومعاملات الترميز.";
                    case Languages.Italian:
                        return "Questa funzionalità permette di concatenare video che abbiano esattamente lo stesso codec e gli stessi parametri.";
                    case Languages.Ukrainian:
                        return "Ця функція дозволяє об’єднувати відео-файли, що мають однакові кодек та роздільну здатність.";
                    case Languages.Polish:
                        return "Ta funkcja pozwana na łączenie plików wideo mających dokładnie te same kodeki i parametry kodeków";
                    case Languages.Danish:
                        return "Funktionen kan sammenkæde videofiler med præcis samme codec og codecparametre.";
                    case Languages.Hungarian:
                        return "Ez a lehetőség lehetővé teszi a videófájlok összefűzését, ha ugyanolyan kodekkel és paraméterekkel rendelkezik.";
                    case Languages.Dutch:
                        return "Deze functie maakt het mogelijk dat aan elkaar geregen videobestanden precies dezelfde codec en codec parameters hebben";
                    case Languages.Swedish:
                        return "Den här funktionen gör det möjligt att sammanfoga videofiler med exakt samma codec- och codec-parametrar.";
                    case Languages.Czech:
                        return "Tato funkce umožňuje spojování video souborů která používají stejný kodek a jeho parametry.";
                    case Languages.Norwegian:
                        return "Denne funksjonen gjør det mulig å koble sammen videofiler med nøyaktig samme kodek- og kodek-parametere.";
                    case Languages.Vietnamese:
                        return "Tính năng này cho phép nối các tệp video có cùng codec và thông số codec.";
                    case Languages.Korean:
                        return "이 기능은 코덱과 코덱 설정이 완전히 같은 동영상 파일을 연결합니다.";
                    case Languages.French:
                        return "Cette fonctionnalité permet d'enchaîner plusieurs vidéos basées sur le même format et la même résolution.";
                    // Any lang value not matched above lands here and receives the English
                    // sentence.
                    default:
                        return "This feature allows concatenating video files having exactly the same codec and codec parameters.";
                }
            }
        }

        /// <summary>
        /// Gives a warning about resolutions above Full HD. This property lists nineteen languages
        /// and does not list Ukrainian or Danish. For example, with lang set to Languages.Danish
        /// the switch finds no matching case and returns "Resolutions higher than Full HD are not
        /// recommended."
        /// </summary>
        public static string ResolutionsHigherThanFullHDAreNotRecommended
        {
            get
            {
                switch (lang)
                {
                    // French comes first here, while the two properties above place it last;
                    // because case order does not matter, moving cases around never changes which
                    // string comes back.
                    case Languages.French:
                        return "Les résolutions supérieurs au Full HD ne sont pas recommandées.";
                    case Languages.Spanish:
                        return "No se recomiendan resoluciones mayores de HD.";
                    case Languages.ChineseTrad:
                        return "不建議使用高於全高清的分辨率.";
                    case Languages.German:
                        return "Höhere Auflösungen als Full HD werden nicht empfohlen.";
                    case Languages.Turkish:
                        return "Full HD'den daha yüksek çözünürlük önerilmez.";
                    case Languages.Georgian:
                        return "Full HD-ზე დიდი გარჩევადობა არ არის რეკომენდებული.";
                    case Languages.Russian:
                        return "Разрешения выше Full HD не рекомендуются.";
                    case Languages.Brazilian:
                        return "Resoluções acima de Full HD não são recomendadas.";
                    case Languages.Japanese:
                        return "フルHDより大きいサイズは推奨されていません";
                    case Languages.Arabic:
                        return "لا ينصح باتخاذ قرارات اعلى من الدقة الكاملة.";
                    case Languages.Italian:
                        return "Non si raccomandano risoluzioni più alte del Full HD.";
                    case Languages.Polish:
                        return "Rozdzielczości większe niż Full HD nie są zalecane";
                    case Languages.Hungarian:
                        return "A Full HD-nál magasabb felbontások nem ajánlottak.";
                    case Languages.Dutch:
                        return "Resoluties hoger dan Full HD worden niet aanbevolen.";
                    case Languages.Swedish:
                        return "Upplösningar högre än Full HD rekommenderas inte.";
                    case Languages.Czech:
                        return "Rozlišení vyšší nez Full HD nejsou doporučována.";
                    case Languages.Norwegian:
                        return "Høyere oppløsninger enn Full HD anbefales ikke.";
                    case Languages.Vietnamese:
                        return "Không khuyến nghị độ phân giải cao hơn Full HD.";
                    case Languages.Korean:
                        return "Full HD보다 높은 해상도는 권장하지 않습니다.";
                    // Reached for Ukrainian, Danish and every other value not named above.
                    default:
                        return "Resolutions higher than Full HD are not recommended.";
                }
            }
        }

        /// <summary>
        /// Gives a short label about quick view for nineteen languages, the same set as the
        /// property above. None of the strings here contain an ampersand, unlike several of the
        /// labels that follow.
        /// </summary>
        public static string ShowInQuickView
        {
            get
            {
                // Unlisted lang values, such as Languages.Ukrainian, go to the default branch and
                // get the English label.
                switch (lang)
                {
                    case Languages.French:
                        return "Afficher dans l'aperçu rapide";
                    case Languages.Spanish:
                        return "Mostrar en la vista rápida";
                    case Languages.ChineseTrad:
                        return "快速顯示";
                    case Languages.German:
                        return "Zeige in Schnellansicht";
                    case Languages.Turkish:
                        return "Hızlı görünümde göster";
                    case Languages.Georgian:
                        return "სწრაფ ნახვაში გამოჩენა";
                    case Languages.Russian:
                        return "Показать в режиме быстрого просмотра";
                    case Languages.Brazilian:
                        return "Mostrar na visualização rápida";
                    case Languages.Japanese:
                        return "クイックビューで見る";
                    case Languages.Arabic:
                        return "اظهار في العرض السريع";
                    case Languages.Italian:
                        return "Mostra in visulizzazione rapida";
                    case Languages.Polish:
                        return "Pokaż w szybkim podglądzie";
                    case Languages.Hungarian:
                        return "Megjelenítés gyorsnézetben";
                    case Languages.Dutch:
                        return "Weergeven in snel overzicht";
                    case Languages.Swedish:
                        return "Visa i snabbvy";
                    case Languages.Czech:
                        return "zobrazit v rychlém náhledu";
                    case Languages.Norwegian:
                        return "Vis i hurtigvisning";
                    case Languages.Vietnamese:
                        return "Hiển thị trong chế độ xem nhanh";
                    case Languages.Korean:
                        return "빠른 보기에 표시";
                    default:
                        return "Show in quick view";
                }
            }
        }

        /// <summary>
        /// Gives a short label about shortening a URL. Most strings contain an &amp; placed before
        /// one letter, and the getter returns it unchanged; nothing here strips or escapes it. The
        /// English text "Shorten &amp;URL" places it before U, while the Turkish, Georgian,
        /// Japanese, Hungarian and Dutch strings contain no &amp; at all.
        /// </summary>
        public static string ShortenURL
        {
            get
            {
                switch (lang)
                {
                    case Languages.French:
                        return "Racourcir l'&URL";
                    case Languages.Spanish:
                        return "Reducir la &URL";
                    case Languages.ChineseTrad:
                        // The string holds an apostrophe before the ampersand, and the getter
                        // returns both characters as they stand.
                        return "縮短'&URL";
                    case Languages.German:
                        return "&URL kürzen";
                    case Languages.Turkish:
                        return "URL'yi kısalt";
                    case Languages.Georgian:
                        return "მისამართის შემოკლება";
                    case Languages.Russian:
                        return "Короткий &URL";
                    case Languages.Brazilian:
                        return "Encurtar &URL";
                    case Languages.Japanese:
                        return "URLを短縮する";
                    case Languages.Arabic:
                        return "تقصير &الرابط";
                    case Languages.Italian:
                        return "Accorcia &URL";
                    case Languages.Polish:
                        return "Skróć &URL";
                    case Languages.Hungarian:
                        return "URL rövidítésa";
                    case Languages.Dutch:
                        return "URL inkorten";
                    case Languages.Swedish:
                        return "Förkorta &URL";
                    case Languages.Czech:
                        return "Zkrátit &URL";
                    case Languages.Norwegian:
                        return "Forkort &URL";
                    case Languages.Vietnamese:
                        return "Rút gọn &URL";
                    case Languages.Korean:
                        // Instead of placing & inside the native words, this string appends "(&U)"
                        // after them, so the same letter U as in the English text carries the
                        // ampersand.
                        return "URL 단축(&U)";
                    // Nineteen languages are listed above; anything else, Ukrainian and Danish
                    // included, returns this English label with its ampersand.
                    default:
                        return "Shorten &URL";
                }
            }
        }

        /// <summary>
        /// Gives a label about webcam settings, most of which end in an ellipsis. The &amp; sits
        /// before a different letter in each language: before W in the English "&amp;Webcam
        /// settings...", before a Cyrillic letter in the Russian string, and inside the appended
        /// "(&amp;W)" in the Korean string. The Japanese string has neither an ampersand nor an
        /// ellipsis.
        /// </summary>
        public static string WebcamSettings
        {
            get
            {
                switch (lang)
                {
                    case Languages.French:
                        return "&Paramètres de la Webcam...";
                    case Languages.Spanish:
                        return "&Configuración de la cámara web...";
                    case Languages.ChineseTrad:
                        return "&網絡攝像頭設置...";
                    case Languages.German:
                        return "&Webcam-Einstellungen...";
                    case Languages.Turkish:
                        return "&Webcam ayarları...";
                    case Languages.Georgian:
                        return "&ვებ კამერის პარამეტრები...";
                    case Languages.Russian:
                        return "Настройки &веб-камеры...";
                    case Languages.Brazilian:
                        // Some strings here put a space before the ellipsis and others do not;
                        // each is returned character for character as written.
                        return "Configurações da &Webcam ...";
                    case Languages.Japanese:
                        return "カメラの設定";
                    case Languages.Arabic:
                        return "&إعدادات كاميرا الويب...";
                    case Languages.Italian:
                        return "Impostazioni &Webcam...";
                    case Languages.Polish:
                        return "Ustawienia &kamerki internetowej...";
                    case Languages.Hungarian:
                        return "&Webkamera beállítások...";
                    case Languages.Dutch:
                        return "& Webcam-instellingen ...";
                    case Languages.Swedish:
                        return "&Webkamera-inställningar ...";
                    case Languages.Czech:
                        return "Nastavení &webkamery...";
                    case Languages.Norwegian:
                        return "&Webcam-innstillinger ...";
                    case Languages.Vietnamese:
                        return "Cài đặt &webcam...";
                    case Languages.Korean:
                        return "웹캠 설정(&W)...";
                    // Reached for every lang value without a case above and returns the English
                    // label.
                    default:
                        return "&Webcam settings...";
                }
            }
        }

        /// <summary>
        /// Gives a label about including workspaces. The English text marks the letter w, and the
        /// Vietnamese and Korean strings append "(&amp;W)" to mark that same letter. The German,
        /// Japanese, Hungarian and Swedish strings contain no ampersand, and the Norwegian string
        /// places it in the middle of a word, before å.
        /// </summary>
        public static string IncludeWorkspaces
        {
            get
            {
                switch (lang)
                {
                    case Languages.French:
                        return "Inclure les espaces de &travails";
                    case Languages.Spanish:
                        return "Incluir las áreas de &trabajo";
                    case Languages.ChineseTrad:
                        return "&包括工作區和作品";
                    case Languages.German:
                        return "Berücksichtige Arbeitsbereiche";
                    case Languages.Turkish:
                        return "Çalışma ala&nları dahil";
                    case Languages.Georgian:
                        return "&სამუშაო სივრცის ჩათვლით";
                    case Languages.Russian:
                        return "Включая и &рабочие области";
                    case Languages.Brazilian:
                        return "Incluir áreas de &trabalho";
                    case Languages.Japanese:
                        return "ワークスペースの設定を含める";
                    case Languages.Arabic:
                        return "تضمين &مساحات العمل";
                    case Languages.Italian:
                        return "Includi &spazio di lavoro";
                    case Languages.Polish:
                        return "Zawrzyj &obszary robocze";
                    case Languages.Hungarian:
                        return "Munkaterületek tartalmazása";
                    case Languages.Dutch:
                        return "Opnemen & werkruimten";
                    case Languages.Swedish:
                        return "Innehåller arbetsytor";
                    case Languages.Czech:
                        return "Zahrnout &pracovní prostory";
                    case Languages.Norwegian:
                        return "Inkluder Arbeidsomr&åder";
                    case Languages.Vietnamese:
                        return "Bao gồm các không gian làm việc (&W)";
                    case Languages.Korean:
                        return "작업 공간 포함(&W)";
                    default:
                        // Unlisted lang values, Ukrainian and Danish among them, get this English
                        // label.
                        return "Include &workspaces";
                }
            }
        }

        /// <summary>
        /// Gives a label about presentation tools and lists eighteen languages, one fewer than its
        /// neighbours, because Spanish has no case here. So with lang set to Languages.Spanish this
        /// property returns "Presentation tools", while the properties around it return Spanish
        /// text. None of these strings contain an ampersand.
        /// </summary>
        public static string PresentationTools
        {
            get
            {
                switch (lang)
                {
                    case Languages.French:
                        return "Outils de présentation";
                    case Languages.ChineseTrad:
                        return "演示工具";
                    case Languages.German:
                        return "Präsentationswerkzeuge";
                    case Languages.Turkish:
                        return "Sunum araçları";
                    case Languages.Georgian:
                        return "საპრეზენტაციო ხელსაწყოები";
                    case Languages.Russian:
                        return "Инструменты для презентации";
                    case Languages.Brazilian:
                        return "Ferramentas de apresentação";
                    case Languages.Japanese:
                        return "プレゼンテーションツール";
                    case Languages.Arabic:
                        return "أدوات العرض التقديمي";
                    case Languages.Italian:
                        return "Strumenti presentazione";
                    case Languages.Polish:
                        return "Narzędzia prezentacyjne";
                    case Languages.Hungarian:
                        return "Prezentációs eszközök";
                    case Languages.Dutch:
                        return "Presentatietools";
                    case Languages.Swedish:
                        return "Presentationsverktyg";
                    case Languages.Czech:
                        return "Nástroje pro prezentaci";
                    case Languages.Norwegian:
                        return "Presentasjons verktøy";
                    case Languages.Vietnamese:
                        return "Công cụ thuyết trình";
                    case Languages.Korean:
                        return "프레젠테이션 도구";
                    // Reached for Spanish, Ukrainian, Danish and every other value not named
                    // above.
                    default:
                        return "Presentation tools";
                }
            }
        }

        /// <summary>
        /// Gives the timer label. The German, Italian, Dutch, Swedish and Norwegian cases return
        /// "Timer", the same text as the default branch, so those five cases give exactly what the
        /// default would give. The other listed languages return their own words.
        /// </summary>
        public static string Timer
        {
            get
            {
                switch (lang)
                {
                    // With lang set to Languages.French this returns "Chrono", a different word
                    // from the English label.
                    case Languages.French:
                        return "Chrono";
                    case Languages.Spanish:
                        return "Temporizador";
                    case Languages.ChineseTrad:
                        return "計時器";
                    case Languages.German:
                        return "Timer";
                    case Languages.Turkish:
                        return "Kronometre";
                    case Languages.Georgian:
                        return "წამზომი";
                    case Languages.Russian:
                        return "Таймер";
                    case Languages.Brazilian:
                        return "Temporizador";
                    case Languages.Japanese:
                        return "タイマーとストップウォッチ";
                    case Languages.Arabic:
                        return "الموقت";
                    case Languages.Italian:
                        return "Timer";
                    case Languages.Polish:
                        return "Stoper";
                    case Languages.Hungarian:
                        return "Időzítő";
                    case Languages.Dutch:
                        return "Timer";
                    case Languages.Swedish:
                        return "Timer";
                    case Languages.Czech:
                        return "Časovač";
                    case Languages.Norwegian:
                        return "Timer";
                    case Languages.Vietnamese:
                        return "Bộ hẹn giờ";
                    case Languages.Korean:
                        return "타이머";
                    default:
                        // Reached for every value not listed, including Ukrainian and Danish.
                        return "Timer";
                }
            }
        }

        /// <summary>
        /// Gives a label that ends with a colon. Most strings put a space before the colon, as in
        /// the English "Time to wait :", while the Russian, Dutch, Vietnamese and Korean strings
        /// put the colon right after the last word. The Japanese string ends with a full-width
        /// parenthesis instead of a colon. All of them are returned unchanged.
        /// </summary>
        public static string TimeToWait
        {
            get
            {
                // Nineteen listed languages; Ukrainian, Danish and any other value fall to the
                // default branch below.
                switch (lang)
                {
                    case Languages.French:
                        return "Temps d'attente :";
                    case Languages.Spanish:
                        return "Tiempo de espera :";
                    case Languages.ChineseTrad:
                        return "等待的時間 :";
                    case Languages.German:
                        return "Wartezeit :";
                    case Languages.Turkish:
                        return "Bekleme süresi :";
                    case Languages.Georgian:
                        return "მოცდის დრო :";
                    case Languages.Russian:
                        return "Время ожидания:";
                    case Languages.Brazilian:
                        return "Tempo a esperar :";
                    case Languages.Japanese:
                        return "タイマー（分）";
                    case Languages.Arabic:
                        return "حان وقت الانتظار :";
                    case Languages.Italian:
                        return "Tempo di attesa :";
                    case Languages.Polish:
                        return "Czas oczekiwania :";
                    case Languages.Hungarian:
                        return "Várakozási idő :";
                    case Languages.Dutch:
                        return "Tijd om te wachten:";
                    case Languages.Swedish:
                        return "Tid att vänta :";
                    case Languages.Czech:
                        return "Čas k čekání :";
                    case Languages.Norwegian:
                        return "Tid å vente :";
                    case Languages.Vietnamese:
                        return "Thời gian chờ:";
                    case Languages.Korean:
                        return "대기 시간:";
                    default:
                        return "Time to wait :";
                }
            }
        }

        /// <summary>
        /// Gives the label for starting a countdown. The English "Sta&amp;rt countdown" marks the
        /// letter r, and several translations also put the &amp; before an r, for example the
        /// Spanish "Empeza&amp;r" and the Italian "&amp;rovescia". The Chinese, Russian, Japanese
        /// and Dutch strings contain no ampersand.
        /// </summary>
        public static string StartCountdown
        {
            get
            {
                switch (lang)
                {
                    case Languages.French:
                        return "Démarrer le compte à &rebours";
                    case Languages.Spanish:
                        return "Empeza&r la cuenta atrás";
                    case Languages.ChineseTrad:
                        return "開始倒數";
                    case Languages.German:
                        return "Sta&rte Countdown";
                    case Languages.Turkish:
                        return "Ge&ri sayımı başlat";
                    case Languages.Georgian:
                        return "უ&კუთვლის დაწყება";
                    case Languages.Russian:
                        return "Начать обратный отсчёт";
                    case Languages.Brazilian:
                        // This string ends with a space, and the getter returns it with that
                        // space; nothing in this class trims results.
                        return "Inicia&r contagem ";
                    case Languages.Japanese:
                        return "カウントダウン開始";
                    case Languages.Arabic:
                        return "بد&ء العد التنازلي";
                    case Languages.Italian:
                        return "Inizia conto alla &rovescia";
                    case Languages.Polish:
                        return "&Rozpocznij odliczanie";
                    case Languages.Hungarian:
                        return "Viss&zaszámolás indítása";
                    case Languages.Dutch:
                        return "Start countdown";
                    case Languages.Swedish:
                        return "Sta&rta nedräkning";
                    case Languages.Czech:
                        return "Spusti&t odpočet";
                    case Languages.Norwegian:
                        return "Sta&rt nedtellingen";
                    case Languages.Vietnamese:
                        // Like the Korean case below, this string appends "(&R)" after the native
                        // text, marking the same letter as the English label.
                        return "Bắt đầu đếm ngược (&R)";
                    case Languages.Korean:
                        return "카운트다운 시작(&R)";
                    // Any lang value without a case above gets the English label, including its
                    // ampersand.
                    default:
                        return "Sta&rt countdown";
                }
            }
        }

        /// <summary>
        /// Gives the label for starting a stopwatch. The English "Start stop&amp;watch" marks the
        /// letter w, and the Vietnamese and Korean strings append "(&amp;W)" to match it. The
        /// French and Spanish strings mark h, and the German, Chinese, Turkish, Georgian, Japanese,
        /// Hungarian, Dutch, Swedish and Norwegian strings have no ampersand.
        /// </summary>
        public static string StartStopwatch
        {
            get
            {
                // Nineteen listed languages, the same set as the other properties after the first
                // two; Ukrainian and Danish reach the default branch.
                switch (lang)
                {
                    case Languages.French:
                        return "Démarrer le c&hronomètre";
                    case Languages.Spanish:
                        return "Empezar el c&hronómetro";
                    case Languages.ChineseTrad:
                        return "啟動計時碼表";
                    case Languages.German:
                        return "Starte Stoppuhr";
                    case Languages.Turkish:
                        return "Kronometreyi başlat";
                    case Languages.Georgian:
                        return "წამზომის ჩართვა";
                    case Languages.Russian:
                        return "Запустить секундо&мер";
                    case Languages.Brazilian:
                        return "Iniciar e parar c&ontador";
                    case Languages.Japanese:
                        return "ストップウォッチを開始";
                    case Languages.Arabic:
                        return "بدء الإيقاف &المشاهدة";
                    case Languages.Italian:
                        return "A&vvia cronometro";
                    case Languages.Polish:
                        return "U&ruchom stoper";
                    case Languages.Hungarian:
                        return "Stopper indítása";
                    case Languages.Dutch:
                        return "Start stopwatch";
                    case Languages.Swedish:
                        return "Starta tidtagning";
                    case Languages.Czech:
                        return "Spustit sto&pky";
                    case Languages.Norwegian:
                        return "Start stoppeklokke";
                    case Languages.Vietnamese:
                        return "Bắt đầu bấm giờ (&W)";
                    case Languages.Korean:
                        return "스톱워치 시작(&W)";
                    default:
                        // Reached for every lang value not named above; like all the other
                        // properties, it returns a string literal and never returns null.
                        return "Start stop&watch";
                }
            }
        }
    }
}
