/*
 * Static partial class of read-only string properties, one per interface message. Every getter
 * runs the same pattern: it switches on the class's static `lang` value, returns the literal
 * written for that language, and falls through to an English default when no case matches. Nothing
 * is stored or cached here. Each read evaluates `lang` again, so a language change is picked up on
 * the next read, while a string already handed out keeps the language it was read in. Each
 * property has its own set of cases, so which languages get English differs from property to
 * property.
 */
using QuateTia.Screenpresso;
using QuateTia.Screenpresso.Properties;
using System;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Covers all 21 languages that appear anywhere in this class, including Ukrainian and
        /// Danish. Only a `lang` value with no case of its own reaches the English sentence.
        /// </summary>
        public static String FeatureIsNotAvailableForThisFormat
        {
            // The getter has no backing field and no setter, so callers can only read it. Every
            // access costs one switch and returns a string literal, so repeated reads in one
            // language return the same instance.
            get
            {
                // Case labels must be constants and each may appear only once in a switch. Their
                // order has no effect on which one matches, so cases can be reordered freely. A
                // second label for a language already listed fails to compile.
                switch (lang)
                {
                    // Each section is a braced block that ends in return. C# forbids falling from
                    // one section into the next, so any new case must also end in return or break,
                    // or it will not compile.
                    case Languages.Spanish:
                        { return "La función no está disponible para este formato."; }
                    case Languages.ChineseTrad:
                        { return "該功能不適用於此格式."; }
                    case Languages.German:
                        { return "Funktion ist für dieses Format nicht verfügbar."; }
                    case Languages.Turkish:
                        { return "Bu format için özellik bulunmamaktadır."; }
                    case Languages.Georgian:
                        { return "ეს ფუნქცია ამ ფორმატისთვის მიუწვდომელია."; }
                    case Languages.Russian:
                        { return "Функция недоступна для этого формата."; }
                    case Languages.Brazilian:
                        { return "Função não disponível para este formato."; }
                    case Languages.Japanese:
                        { return "この機能はこのファイル形式では使用できません。"; }
                    case Languages.Arabic:
                        { return "الميزة غير متوفرة لهذا التنسيق."; }
                    case Languages.Italian:
                        { return "Funzionalità non disponibile in questo formato."; }
                    // Ukrainian and Danish have cases only in this property and the concatenation
                    // message below. In every other property of this class, those two values reach
                    // the default and show English.
                    case Languages.Ukrainian:
                        { return "Функція недоступна для цього формату."; }
                    case Languages.Polish:
                        { return "Ta funkcja nie jest dostępna dla tego formatu."; }
                    case Languages.Danish:
                        { return "Funktionen dækker ikke dette format"; }
                    case Languages.Hungarian:
                        { return "Ez a lehetőség nem érhető el ehhez a formátumhoz."; }
                    case Languages.Dutch:
                        { return "Functie is niet beschikbaar voor dit model"; }
                    case Languages.Swedish:
                        { return "Funktionen är inte tillgänglig för detta format."; }
                    case Languages.Czech:
                        { return "Funkce není dostupná pro tento formát."; }
                    case Languages.Norwegian:
                        { return "Funksjonen er ikke tilgjengelig for dette formatet."; }
                    case Languages.Vietnamese:
                        { return "Tính năng này không khả dụng với định dạng này."; }
                    case Languages.Korean:
                        { return "이 형식에서는 기능을 사용할 수 없습니다."; }
                    case Languages.French:
                        { return "La fonctionnalité n'est pas disponible pour ce format."; }
               
                    // Catches every `lang` value with no case above, including any Languages
                    // constant added later, so an unlisted language shows English text instead of
                    // failing. For example, with `lang` equal to Languages.Danish, ShowInQuickView
                    // has no Danish case, so it returns "Show in quick view" from its default.
                    default:
                        { return "Feature is not available for this format."; }
                }
            }
        }

        /// <summary>
        /// Longer help text for joining video files. It has the same 21 language cases as the
        /// property above, so here too only values with no case get English.
        /// </summary>
        public static String ThisFeatureAllowsToConcatenateVideoFilesHavingExactlyTheSameCodecAndCodecParameters
        {
            // The text lives as literals inside the switch, not in a resource lookup. Changing or
            // adding a translation therefore means editing this case and rebuilding.
            get
            {
                // This switch only chooses text for display. No codec comparison or file joining
                // happens in this class.
                switch (lang)
                {
                    case Languages.Spanish:
                        { return "Esta función permite concatenar archivos de video que tienen exactamente el mismo códec y los mismos parámetros de códec."; }
                    case Languages.ChineseTrad:
                        { return "此功能使您可以基於相同的格式和相同的分辨率鏈接多個視頻."; }
                    case Languages.German:
                        { return "Diese Funktion erlaubt es, Videos zu verbinden, welche sowohl den selben Codec als auch identische Codec-Einstellungen teilen."; }
                    case Languages.Turkish:
                        { return "Bu özellik, aynı codec ve codec parametresine sahip video dosyalarının birleştirilmesini sağlar."; }
                    case Languages.Georgian:
                        { return "ეს ფუნქცია საშუალებას მოგცემთ შეაერთოთ ვიდეო ფაილები, რომლებიც იყენებენ ზუსტად იგივე კოდეკს და კოდეკის პარამეტრებს."; }
                    case Languages.Russian:
                        { return "Эта функция позволяет связывать видео файлы, имеющие точно такие же кодеки и точно такие же параметры кодека."; }
                    case Languages.Brazilian:
                        { return "Esta função permite juntar vídeos que tenham exatamente o mesmo codec e parâmetros."; }
                    case Languages.Japanese:
                        { return "この機能は、同じコーデックとコーデックパラメータを持つ動画ファイル同士を結合することができます。"; }
                    case Languages.Arabic:
                        { return "تتيح هذه الميزة وصل ملفات الفيديو التي تمتلك نفس الترميز ومعاملات الترميز."; }
                    case Languages.Italian:
                        { return "Questa funzionalità permette di concatenare video che abbiano esattamente lo stesso codec e gli stessi parametri."; }
                    case Languages.Ukrainian:
                        { return "Ця функція дозволяє об’єднувати відео-файли, що мають однакові кодек та роздільну здатність."; }
                    case Languages.Polish:
                        { return "Ta funkcja pozwana na łączenie plików wideo mających dokładnie te same kodeki i parametry kodeków"; }
                    case Languages.Danish:
                        { return "Funktionen kan sammenkæde videofiler med præcis samme codec og codecparametre."; }
                    case Languages.Hungarian:
                        { return "Ez a lehetőség lehetővé teszi a videófájlok összefűzését, ha ugyanolyan kodekkel és paraméterekkel rendelkezik."; }
                    case Languages.Dutch:
                        { return "Deze functie maakt het mogelijk dat aan elkaar geregen videobestanden precies dezelfde codec en codec parameters hebben"; }
                    case Languages.Swedish:
                        { return "Den här funktionen gör det möjligt att sammanfoga videofiler med exakt samma codec- och codec-parametrar."; }
                    case Languages.Czech:
                        { return "Tato funkce umožňuje spojování video souborů která používají stejný kodek a jeho parametry."; }
                    case Languages.Norwegian:
                        { return "Denne funksjonen gjør det mulig å koble sammen videofiler med nøyaktig samme kodek- og kodek-parametere."; }
                    case Languages.Vietnamese:
                        { return "Tính năng này cho phép nối các tệp video có cùng codec và thông số codec."; }
                    case Languages.Korean:
                        { return "이 기능은 코덱과 코덱 설정이 완전히 같은 동영상 파일을 연결합니다."; }
                    case Languages.French:
                        { return "Cette fonctionnalité permet d'enchaîner plusieurs vidéos basées sur le même format et la même résolution."; }
               
                    // The English default is also what any language without a case sees, so it
                    // serves as both the English text and the fallback.
                    default:
                        { return "This feature allows concatenating video files having exactly the same codec and codec parameters."; }
                }
            }
        }

        /// <summary>
        /// French comes first here and last in the properties above. Because case order has no
        /// effect, this changes nothing. Ukrainian and Danish have no case in this property.
        /// </summary>
        public static String ResolutionsHigherThanFullHDAreNotRecommended
        {
            get
            {
                // Trace: `lang` equal to Languages.Ukrainian matches no label below, so control
                // goes to default and returns "Resolutions higher than Full HD are not
                // recommended."
                switch (lang)
                {
                    case Languages.French:
                        { return "Les résolutions supérieurs au Full HD ne sont pas recommandées."; }
                    case Languages.Spanish:
                        { return "No se recomiendan resoluciones mayores de HD."; }
                    case Languages.ChineseTrad:
                        { return "不建議使用高於全高清的分辨率."; }
                    case Languages.German:
                        { return "Höhere Auflösungen als Full HD werden nicht empfohlen."; }
                    case Languages.Turkish:
                        { return "Full HD'den daha yüksek çözünürlük önerilmez."; }
                    case Languages.Georgian:
                        { return "Full HD-ზე დიდი გარჩევადობა არ არის რეკომენდებული."; }
                    case Languages.Russian:
                        { return "Разрешения выше Full HD не рекомендуются."; }
                    case Languages.Brazilian:
                        { return "Resoluções acima de Full HD não são recomendadas."; }
                    case Languages.Japanese:
                        { return "フルHDより大きいサイズは推奨されていません"; }
                    case Languages.Arabic:
                        { return "لا ينصح باتخاذ قرارات اعلى من الدقة الكاملة."; }
                    case Languages.Italian:
                        { return "Non si raccomandano risoluzioni più alte del Full HD."; }
                    case Languages.Polish:
                        { return "Rozdzielczości większe niż Full HD nie są zalecane"; }
                    case Languages.Hungarian:
                        { return "A Full HD-nál magasabb felbontások nem ajánlottak."; }
                    case Languages.Dutch:
                        { return "Resoluties hoger dan Full HD worden niet aanbevolen."; }
                    case Languages.Swedish:
                        { return "Upplösningar högre än Full HD rekommenderas inte."; }
                    case Languages.Czech:
                        { return "Rozlišení vyšší nez Full HD nejsou doporučována."; }
                    case Languages.Norwegian:
                        { return "Høyere oppløsninger enn Full HD anbefales ikke."; }
                    case Languages.Vietnamese:
                        { return "Không khuyến nghị độ phân giải cao hơn Full HD."; }
                    case Languages.Korean:
                        { return "Full HD보다 높은 해상도는 권장하지 않습니다."; }
               
                    // Any language missing above lands here, so the same switch can mix translated
                    // and English messages for one user.
                    default:
                        { return "Resolutions higher than Full HD are not recommended."; }
                }
            }
        }

        /// <summary>
        /// Label text with no ampersand in any language. Wherever it is shown, it carries no access
        /// key.
        /// </summary>
        public static String ShowInQuickView
        {
            get
            {
                // Same lookup as the other properties. The result depends only on `lang` at the
                // moment of the read, and nothing else about the caller.
                switch (lang)
                {
                    case Languages.Spanish:
                        {  return "Mostrar en la vista rápida"; }
                    case Languages.ChineseTrad:
                        {  return "快速顯示"; }
                    case Languages.German:
                        { return "Zeige in Schnellansicht"; }
                    case Languages.Turkish:
                        {return "Hızlı görünümde göster"; }
                    case Languages.Georgian:
                        {return "სწრაფ ნახვაში გამოჩენა"; }
                    case Languages.Russian:
                        {return "Показать в режиме быстрого просмотра"; }
                    case Languages.Brazilian:
                        {return "Mostrar na visualização rápida"; }
                    case Languages.Japanese:
                        {return "クイックビューで見る"; }
                    case Languages.Arabic:
                        {return "اظهار في العرض السريع"; }
                    case Languages.Italian:
                        {return "Mostra in visulizzazione rapida"; }
                    case Languages.Polish:
                        { return "Pokaż w szybkim podglądzie"; }
                    case Languages.Hungarian:
                        {return "Megjelenítés gyorsnézetben"; }
                    case Languages.Dutch:
                        { return "Weergeven in snel overzicht"; }
                    case Languages.Swedish:
                        { return "Visa i snabbvy"; }
                    case Languages.Czech:
                        { return "zobrazit v rychlém náhledu"; }
                    case Languages.Norwegian:
                        { return "Vis i hurtigvisning"; }
                    case Languages.French:
                        { return "Afficher dans l'aperçu rapide"; }
                    case Languages.Vietnamese:
                        { return "Hiển thị trong chế độ xem nhanh"; }
                    case Languages.Korean:
                        { return "빠른 보기에 표시"; }
               
                    default:
                        { return "Show in quick view"; }
                }
            }
        }

        /// <summary>
        /// The ampersand marks a mnemonic. In Windows Forms text that processes mnemonics, the
        /// character after &amp; becomes the Alt access key and the &amp; itself is not drawn. In
        /// the default "Shorten &amp;URL", U is the key and the label reads "Shorten URL". A
        /// literal ampersand would have to be written as &amp;&amp;.
        /// </summary>
        public static String ShortenURL
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        { return "Reducir la &URL"; }
                    case Languages.ChineseTrad:
                        { return "縮短'&URL"; }
                    case Languages.German:
                        { return "&URL kürzen"; }
                    // The Turkish, Georgian, Japanese, Hungarian and Dutch strings here contain no
                    // &. In those languages the label gets no access key, even though the English
                    // one has U.
                    case Languages.Turkish:
                        { return "URL'yi kısalt"; }
                    case Languages.Georgian:
                        { return "მისამართის შემოკლება"; }
                    case Languages.Russian:
                        { return "Короткий &URL"; }
                    case Languages.Brazilian:
                        { return "Encurtar &URL"; }
                    case Languages.Japanese:
                        { return "URLを短縮する"; }
                    // The & can sit in front of any letter of the translated word. Here it marks
                    // the first letter of the Arabic word, so the key depends on the language.
                    case Languages.Arabic:
                        { return "تقصير &الرابط"; }
                    case Languages.Italian:
                        { return "Accorcia &URL"; }
                    case Languages.Polish:
                        { return "Skróć &URL"; }
                    case Languages.Hungarian:
                        { return "URL rövidítésa"; }
                    case Languages.Dutch:
                        { return "URL inkorten"; }
                    case Languages.Swedish:
                        { return "Förkorta &URL"; }
                    case Languages.Czech:
                        { return "Zkrátit &URL"; }
                    case Languages.Norwegian:
                        { return "Forkort &URL"; }
                    case Languages.Vietnamese:
                        { return "Rút gọn &URL"; }
                    case Languages.French:
                        { return "Racourcir l'&URL"; }
                    // Korean appends the key letter in parentheses, "(&U)". The label stays in
                    // Korean while the access key is the same U as in English.
                    case Languages.Korean:
                        { return "URL 단축(&U)"; }
               
                    // An unlisted language gets this English label, so its access key is U.
                    default:
                        { return "Shorten &URL"; }
                }
            }
        }

        /// <summary>
        /// The access key changes with the language because the &amp; marks a letter of the
        /// translated word. English marks W, Russian в, Polish k, Czech w, and Korean a
        /// parenthesised W.
        /// </summary>
        public static String WebcamSettings
        {
            get
            {
                // Every case except Japanese keeps the trailing "...", so the English default and
                // most translations end the same way.
                switch (lang)
                {
                    case Languages.French:
                        { return "&Paramètres de la Webcam..."; }
                    case Languages.Spanish:
                        { return "&Configuración de la cámara web..."; }
                    case Languages.ChineseTrad:
                        { return "&網絡攝像頭設置..."; }
                    case Languages.German:
                        { return "&Webcam-Einstellungen..."; }
                    case Languages.Turkish:
                        { return "&Webcam ayarları..."; }
                    case Languages.Georgian:
                        { return "&ვებ კამერის პარამეტრები..."; }
                    case Languages.Russian:
                        { return "Настройки &веб-камеры..."; }
                    case Languages.Brazilian:
                        { return "Configurações da &Webcam ..."; }
                    // Japanese has neither an ampersand nor the trailing dots, so in Japanese this
                    // item has no access key.
                    case Languages.Japanese:
                        { return "カメラの設定"; }
                    case Languages.Arabic:
                        { return "&إعدادات كاميرا الويب..."; }
                    case Languages.Italian:
                        { return "Impostazioni &Webcam..."; }
                    case Languages.Polish:
                        { return "Ustawienia &kamerki internetowej..."; }
                    case Languages.Hungarian:
                        { return "&Webkamera beállítások..."; }
                    case Languages.Dutch:
                        { return "& Webcam-instellingen ..."; }
                    case Languages.Swedish:
                        { return "&Webkamera-inställningar ..."; }
                    case Languages.Czech:
                        { return "Nastavení &webkamery..."; }
                    case Languages.Norwegian:
                        { return "&Webcam-innstillinger ..."; }
                    case Languages.Vietnamese:
                        { return "Cài đặt &webcam..."; }
                    case Languages.Korean:
                        { return "웹캠 설정(&W)..."; }
               
                    default:
                        { return "&Webcam settings..."; }
                }
            }
        }

        /// <summary>
        /// The &amp; is not always on the first letter. Turkish marks n inside "ala&amp;nları", and
        /// Norwegian marks å in "Arbeidsomr&amp;åder". The access key is whatever character
        /// directly follows the &amp;.
        /// </summary>
        public static String IncludeWorkspaces
        {
            get
            {
                // Georgian appears after Italian here, unlike the other properties. As with every
                // switch in this class, the position of a case does not affect which text is
                // returned.
                switch (lang)
                {
                    case Languages.French:
                        { return "Inclure les espaces de &travails"; }
                    case Languages.Spanish:
                        { return "Incluir las áreas de &trabajo"; }
                    case Languages.ChineseTrad:
                        { return "&包括工作區和作品"; }
                    // The German, Hungarian and Swedish strings have no &, so in those languages
                    // this text gives no access key. English marks w.
                    case Languages.German:
                        { return "Berücksichtige Arbeitsbereiche"; }
                    case Languages.Turkish:
                        { return "Çalışma ala&nları dahil"; }
                    case Languages.Russian:
                        { return "Включая и &рабочие области"; }
                    case Languages.Brazilian:
                        { return "Incluir áreas de &trabalho"; }
                    case Languages.Japanese:
                        { return "ワークスペースの設定を含める"; }
                    case Languages.Arabic:
                        { return "تضمين &مساحات العمل"; }
                    case Languages.Italian:
                        { return "Includi &spazio di lavoro"; }
                    case Languages.Georgian:
                        { return "&სამუშაო სივრცის ჩათვლით"; }
                    case Languages.Polish:
                        { return "Zawrzyj &obszary robocze"; }
                    case Languages.Hungarian:
                        { return "Munkaterületek tartalmazása"; }
                    case Languages.Dutch:
                        { return "Opnemen & werkruimten"; }
                    case Languages.Swedish:
                        { return "Innehåller arbetsytor"; }
                    case Languages.Czech:
                        { return "Zahrnout &pracovní prostory"; }
                    case Languages.Norwegian:
                        { return "Inkluder Arbeidsomr&åder"; }
                    // Vietnamese, like Korean, appends "(&W)" after the translated text, so both
                    // keep the English W key.
                    case Languages.Vietnamese:
                        { return "Bao gồm các không gian làm việc (&W)"; }
                    case Languages.Korean:
                        { return "작업 공간 포함(&W)"; }
               
                    default:
                        { return "Include &workspaces"; }
                }
            }
        }

        /// <summary>
        /// Has no Spanish case, as well as no Ukrainian or Danish case. With `lang` equal to
        /// Languages.Spanish, the switch reaches default and returns "Presentation tools", while
        /// the neighbouring Spanish strings are translated.
        /// </summary>
        public static String PresentationTools
        {
            get
            {
                // No string in this switch contains &, so the title has no access key in any
                // language.
                switch (lang)
                {
                    case Languages.French:
                        { return "Outils de présentation"; }
                    case Languages.ChineseTrad:
                        { return "演示工具"; }
                    case Languages.German:
                        { return "Präsentationswerkzeuge"; }
                    case Languages.Turkish:
                        { return "Sunum araçları"; }
                    case Languages.Georgian:
                        { return "საპრეზენტაციო ხელსაწყოები"; }
                    case Languages.Russian:
                        { return "Инструменты для презентации"; }
                    case Languages.Brazilian:
                        { return "Ferramentas de apresentação"; }
                    case Languages.Japanese:
                        { return "プレゼンテーションツール"; }
                    case Languages.Arabic:
                        { return "أدوات العرض التقديمي"; }
                    case Languages.Italian:
                        { return "Strumenti presentazione"; }
                    case Languages.Polish:
                        { return "Narzędzia prezentacyjne"; }
                    case Languages.Hungarian:
                        { return "Prezentációs eszközök"; }
                    case Languages.Dutch:
                        { return "Presentatietools"; }
                    case Languages.Swedish:
                        { return "Presentationsverktyg"; }
                    case Languages.Czech:
                        { return "Nástroje pro prezentaci"; }
                    case Languages.Norwegian:
                        { return "Presentasjons verktøy"; }
                    case Languages.Vietnamese:
                        { return "Công cụ thuyết trình"; }
                    case Languages.Korean:
                        { return "프레젠테이션 도구"; }
               
                    // Besides the languages without any case in this class, this default also
                    // serves Spanish.
                    default:
                        {  return "Presentation tools"; }
                }
            }
        }

        /// <summary>
        /// Short title text. German, Italian, Dutch, Swedish and Norwegian return exactly the
        /// default's "Timer". Their cases therefore give the same result as reaching default, and
        /// removing one would not change what the property returns.
        /// </summary>
        public static String Timer
        {
            get
            {
                // French returns "Chrono" and Japanese a longer phrase. Titles differ in length by
                // language, so the same property can yield strings of very different widths.
                switch (lang)
                {
                    case Languages.French:
                        { return "Chrono"; }
                    case Languages.Spanish:
                        { return "Temporizador"; }
                    case Languages.ChineseTrad:
                        { return "計時器"; }
                    case Languages.German:
                        { return "Timer"; }
                    case Languages.Turkish:
                        { return "Kronometre"; }
                    case Languages.Georgian:
                        { return "წამზომი"; }
                    case Languages.Russian:
                        { return "Таймер"; }
                    case Languages.Brazilian:
                        { return "Temporizador"; }
                    case Languages.Japanese:
                        { return "タイマーとストップウォッチ"; }
                    case Languages.Arabic:
                        { return "الموقت"; }
                    case Languages.Italian:
                        { return "Timer"; }
                    case Languages.Polish:
                        { return "Stoper"; }
                    case Languages.Hungarian:
                        { return "Időzítő"; }
                    case Languages.Dutch:
                        { return "Timer"; }
                    case Languages.Swedish:
                        { return "Timer"; }
                    case Languages.Czech:
                        { return "Časovač"; }
                    case Languages.Norwegian:
                        { return "Timer"; }
                    case Languages.Vietnamese:
                        { return "Bộ hẹn giờ"; }
                    case Languages.Korean:
                        { return "타이머"; }
               
                    default:
                        {  return "Timer"; }
                }
            }
        }

        /// <summary>
        /// Label text ending in a colon. Most strings, including the English default, put a space
        /// before the colon. Russian, Dutch, Vietnamese and Korean have no space, and Japanese has
        /// no colon at all. Any code that lays out or trims this label has to allow for all three
        /// forms.
        /// </summary>
        public static String TimeToWait
        {
            get
            {
                // Pure text selection. No time value or unit is parsed from or attached to this
                // label here.
                switch (lang)
                {
                    case Languages.French:
                        { return "Temps d'attente :"; }
                    case Languages.Spanish:
                        { return "Tiempo de espera :"; }
                    case Languages.ChineseTrad:
                        { return "等待的時間 :"; }
                    case Languages.German:
                        { return "Wartezeit :"; }
                    case Languages.Turkish:
                        { return "Bekleme süresi :"; }
                    case Languages.Georgian:
                        { return "მოცდის დრო :"; }
                    case Languages.Russian:
                        { return "Время ожидания:"; }
                    case Languages.Brazilian:
                        { return "Tempo a esperar :"; }
                    case Languages.Japanese:
                        { return "タイマー（分）"; }
                    case Languages.Arabic:
                        { return "حان وقت الانتظار :"; }
                    case Languages.Italian:
                        { return "Tempo di attesa :"; }
                    case Languages.Polish:
                        { return "Czas oczekiwania :"; }
                    case Languages.Hungarian:
                        { return "Várakozási idő :"; }
                    case Languages.Dutch:
                        { return "Tijd om te wachten:"; }
                    case Languages.Swedish:
                        { return "Tid att vänta :"; }
                    case Languages.Czech:
                        { return "Čas k čekání :"; }
                    case Languages.Norwegian:
                        { return "Tid å vente :"; }
                    case Languages.Vietnamese:
                        { return "Thời gian chờ:"; }
                    case Languages.Korean:
                        { return "대기 시간:"; }
               
                    // An unlisted language gets this text, including its space before the colon.
                    default:
                        {  return "Time to wait :"; }
                }
            }
        }

        /// <summary>
        /// English marks r in "Sta&amp;rt", and most translations also mark an r or R: French,
        /// Spanish, German, Turkish, Brazilian, Italian, Polish, Swedish and Norwegian in their own
        /// words, Vietnamese and Korean through "(&amp;R)". Hungarian marks z, Czech t, and
        /// Georgian and Arabic a letter of their own script.
        /// </summary>
        public static String StartCountdown
        {
            get
            {
                // ChineseTrad, Russian, Japanese and Dutch return text with no &, so in those
                // languages this command has no access key.
                switch (lang)
                {
                    case Languages.French:
                        { return "Démarrer le compte à &rebours"; }
                    case Languages.Spanish:
                        { return "Empeza&r la cuenta atrás"; }
                    case Languages.ChineseTrad:
                        { return "開始倒數"; }
                    case Languages.German:
                        { return "Sta&rte Countdown"; }
                    case Languages.Turkish:
                        { return "Ge&ri sayımı başlat"; }
                    case Languages.Georgian:
                        { return "უ&კუთვლის დაწყება"; }
                    case Languages.Russian:
                        { return "Начать обратный отсчёт"; }
                    // The Brazilian string ends with a space after "contagem". That space is part
                    // of the returned text.
                    case Languages.Brazilian:
                        { return "Inicia&r contagem "; }
                    case Languages.Japanese:
                        { return "カウントダウン開始"; }
                    case Languages.Arabic:
                        { return "بد&ء العد التنازلي"; }
                    case Languages.Italian:
                        { return "Inizia conto alla &rovescia"; }
                    case Languages.Polish:
                        { return "&Rozpocznij odliczanie"; }
                    case Languages.Hungarian:
                        { return "Viss&zaszámolás indítása"; }
                    case Languages.Dutch:
                        { return "Start countdown"; }
                    case Languages.Swedish:
                        { return "Sta&rta nedräkning"; }
                    case Languages.Czech:
                        { return "Spusti&t odpočet"; }
                    case Languages.Norwegian:
                        { return "Sta&rt nedtellingen"; }
                    case Languages.Vietnamese:
                        { return "Bắt đầu đếm ngược (&R)"; }
                    case Languages.Korean:
                        { return "카운트다운 시작(&R)"; }
               
                    default:
                        {  return "Sta&rt countdown"; }
                }
            }
        }

        /// <summary>
        /// English marks w in "stop&amp;watch", and only Vietnamese and Korean keep W through
        /// "(&amp;W)". French and Spanish mark h, Russian м, Brazilian o, Italian v, Polish r and
        /// Czech p. German, Turkish, Georgian, Japanese, Hungarian, Dutch, Swedish, Norwegian and
        /// ChineseTrad have no &amp;.
        /// </summary>
        public static String StartStopwatch
        {
            get
            {
                // If this label sits on the same menu or form as the countdown command above,
                // their keys differ in English (R and W). In French, for example, they are r and
                // h, so the pair stays distinct there too.
                switch (lang)
                {
                    case Languages.French:
                        { return "Démarrer le c&hronomètre"; }
                    case Languages.Spanish:
                        { return "Empezar el c&hronómetro"; }
                    case Languages.ChineseTrad:
                        { return "啟動計時碼表"; }
                    case Languages.German:
                        { return "Starte Stoppuhr"; }
                    case Languages.Turkish:
                        { return "Kronometreyi başlat"; }
                    case Languages.Georgian:
                        { return "წამზომის ჩართვა"; }
                    case Languages.Russian:
                        {return "Запустить секундо&мер"; }
                    case Languages.Brazilian:
                        {return "Iniciar e parar c&ontador"; }
                    case Languages.Japanese:
                        {return "ストップウォッチを開始"; }
                    case Languages.Arabic:
                        {return "بدء الإيقاف &المشاهدة"; }
                    case Languages.Italian:
                        {return "A&vvia cronometro"; }
                    case Languages.Polish:
                        {return "U&ruchom stoper"; }
                    case Languages.Hungarian:
                        {return "Stopper indítása"; }
                    case Languages.Dutch:
                        { return "Start stopwatch"; }
                    case Languages.Swedish:
                        { return "Starta tidtagning"; }
                    case Languages.Czech:
                        { return "Spustit sto&pky"; }
                    case Languages.Norwegian:
                        { return "Start stoppeklokke"; }
                    case Languages.Vietnamese:
                        { return "Bắt đầu bấm giờ (&W)"; }
                    case Languages.Korean:
                        { return "스톱워치 시작(&W)"; }
               
                    // Fallback for languages without a case, giving the English label with W as
                    // its access key.
                    default:
                        {  return "Start stop&watch"; }
                }
            }
        }
    }
}
