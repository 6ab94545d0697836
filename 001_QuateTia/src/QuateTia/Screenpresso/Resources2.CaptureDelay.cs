/*
 * Returns user-interface text in the current language for a set of captions and messages: a shadow
 * option, a drop-shadow preset, an overwrite prompt, a daily call limit, a MediaFoundation
 * warning, the capture-delay settings, window position and a recording stop time. Each member is a
 * static read-only property. Its getter switches on the shared lang value, returns the literal for
 * the matching Languages case and falls back to English in the default branch. The getters store
 * and change nothing, so the properties can be read in any order. Some texts carry '&' access keys
 * and one carries a '{0}' slot for string.Format, so the literals take effect only where a control
 * or the formatter reads those characters.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        //============================================================================================================================================
        public static string ShadowOnlyOnTheRightAndBottomSides
        {
            // No entry in this property carries '&', so this text never gives an access key,
            // whatever the language.
            get
            {
                // lang is read again on every get and nothing is cached. A language change
                // therefore shows up on the next read of a property. Text already copied into a
                // control keeps the old language until it is assigned again.
                switch (lang)
                {
                    // Cases are matched by Languages value, not by position, so the order of the
                    // case labels has no effect on the result. Each property here lists the same
                    // languages in the same order, Georgian first and Korean last. Comparing
                    // properties side by side therefore makes a missing language easy to spot.
                    case Languages.Georgian:
                        return "მხოლოდ მარჯვენა და ქვედა ნაწილის დაჩრდილვა";
                    case Languages.Russian:
                        return "Тень только на правой и нижней сторонах";
                    case Languages.Brazilian:
                        return "Sombra somente no lado direita e abaixo";
                    case Languages.Japanese:
                        return "影は右側と下側に表示されます";
                    case Languages.Arabic:
                        return "الظل فقط على الجانبين الأيمن والسفلي";
                    case Languages.French:
                        return "Ombre uniquement sur la droite et le bas";
                    case Languages.Spanish:
                        return "Sombra sólo en los lados derecho e inferior";
                    case Languages.ChineseTrad:
                        return "僅在右側和底部有陰影";
                    case Languages.German:
                        return "Schatten nur auf der rechten und unteren Seite";
                    case Languages.Turkish:
                        return "Yalnızca sağ ve alt taraf gölge";
                    case Languages.Italian:
                        return "Ombra solo a destra e in basso";
                    case Languages.Polish:
                        return "Cień tylko po stronie prawej i na dole";
                    case Languages.Hungarian:
                        return "Árnyék csak a jobb és az alsó oldalakon";
                    case Languages.Dutch:
                        return "Schaduw alleen aan de rechterzijde en onderkant";
                    case Languages.Swedish:
                        return "Skugga bara på höger och nedre sidan";
                    case Languages.Czech:
                        return "Stín pouze na pravé a spodní straně";
                    case Languages.Norwegian:
                        return "Skygge kun på høyre og nedre side";
                    case Languages.Vietnamese:
                        return "Chỉ đổ bóng ở cạnh phải và cạnh dưới";
                    case Languages.Korean:
                        // Korean needs no "(&X)" suffix here, because the English default has no
                        // access key for it to mirror.
                        return "오른쪽과 아래쪽에만 그림자 표시";
                    // English and any Languages value without its own case land here. A language
                    // added to the enum shows English in every property until a case is added to
                    // each one.
                    default:
                        return "Shadow only on the right and bottom sides";
                }
            }
        }
        //============================================================================================================================================
        public static string DropShadowPreset
        {
            // In Windows Forms, an '&' marks the next character as the access key on controls and
            // menu items that use mnemonics. The '&' itself is not drawn. An entry without '&'
            // gives no access key in that language, and a literal ampersand would need to be
            // written as '&&'.
            get
            {
                // Unlike the shadow text above, several entries below carry an access key, and
                // each language chooses its own letter. The key a user presses with Alt therefore
                // depends on the lang value at the moment the text was assigned to a control.
                switch (lang)
                {
                    // Georgian, Japanese, Arabic, French, ChineseTrad, German, Turkish, Polish,
                    // Hungarian, Dutch and Swedish all return text with no '&'. In those eleven
                    // languages this caption has no keyboard shortcut.
                    case Languages.Georgian:
                        return "წინასწარ დაყენებული ჩრდილის დადება";
                    case Languages.Russian:
                        // The marked letter here is Cyrillic. It is matched against the character
                        // the keyboard layout produces, so it does not line up with the English
                        // Alt+H.
                        return "Пре&дустановки тени";
                    case Languages.Brazilian:
                        // Brazilian marks 'j' in "projetada", giving Alt+J. Spanish below marks
                        // 's' and Italian marks 'r', each picked from its own wording rather than
                        // copied from the English letter.
                        return "Predefinição de sombra pro&jetada";
                    case Languages.Japanese:
                        return "影の設定を初期値に戻す";
                    case Languages.Arabic:
                        return "إسقاط الظل الجاهز";
                    case Languages.French:
                        return "Effet d'ombre";
                    case Languages.Spanish:
                        return "Preajuste de &sombra";
                    case Languages.ChineseTrad:
                        return "陰影效果";
                    case Languages.German:
                        return "Vorlage Schlagschatten";
                    case Languages.Turkish:
                        return "Alt gölge ön ayarı";
                    case Languages.Italian:
                        return "P&reimpostazioni ombreggiatura";
                    case Languages.Polish:
                        return "Efekt cienia";
                    case Languages.Hungarian:
                        return "Vetett árnyék séma";
                    case Languages.Dutch:
                        return "Slagschaduw preset";
                    case Languages.Swedish:
                        return "Förinställd skugga";
                    case Languages.Czech:
                        // The capital 'S' after '&' still answers to Alt+S, because Windows Forms
                        // compares mnemonic characters without regard to case.
                        return "Předvolby &Stínu";
                    case Languages.Norwegian:
                        // Norwegian and Vietnamese both mark 'h', the same letter as the English
                        // default. Alt+H therefore works for this caption in English, Norwegian,
                        // Vietnamese and Korean alike.
                        return "For&håndsinnstilling for skygge";
                    case Languages.Vietnamese:
                        return "T&hiết lập sẵn bóng đổ";
                    case Languages.Korean:
                        // Korean has no Latin letter to underline, so it appends the access letter
                        // in parentheses as "(&H)". This keeps Alt+H, the same key as the English
                        // "s&hadow".
                        return "그림자 사전 설정(&H)";
                    default:
                        // With lang set to English, or to any value without its own case, the
                        // caption reads "Drop shadow preset" and has 'h' as its access key.
                        return "Drop s&hadow preset";
                }
            }
        }
        //============================================================================================================================================
        public static string OAlreadyExistsDoYouWantToOverwriteIt
        {
            // The returned text is a composite format string. Callers fill '{0}' through
            // string.Format with one argument, the name that already exists. Every translation
            // must keep the '{0}' token, or that language's message silently drops the name. Any
            // literal brace added to a text has to be written doubled as '{{' or '}}', or
            // string.Format throws FormatException.
            get
            {
                // Each entry holds exactly one '{0}' and no other braces, so string.Format with a
                // single argument succeeds for every language. A second slot such as '{1}' in any
                // entry would throw FormatException unless a second value were also passed.
                switch (lang)
                {
                    case Languages.Georgian:
                        // Most languages wrap '{0}' in single quotes so the substituted name
                        // stands apart from the sentence. The quotes are literal characters, and
                        // string.Format leaves them untouched.
                        return "'{0}' უკვე არსებობს.\r\nგსურთ, ჩაანაცვლოთ იგი?";
                    case Languages.Russian:
                        return "'{0}' уже существует.\r\nХотите перезаписать его?";
                    case Languages.Brazilian:
                        return "'{0}' já existe.\r\nDeseja sobrescrever?";
                    case Languages.Japanese:
                        // Japanese writes '{0}' without quote marks, so here the substituted name
                        // appears bare. string.Format still replaces the slot the same way.
                        return "{0}はすでに存在します。\r\n上書きしてもよいですか？";
                    case Languages.Arabic:
                        return "'{0}' موجود بالفعل.\r\nهل تريد الكتابة فوقه?";
                    case Languages.French:
                        return "Le fichier '{0} existe.\r\nSouhaitez-vous l'écraser ?";
                    case Languages.Spanish:
                        return "'{0}' ya existe.\n\n¿Quiere sobrescribirlo?";
                    case Languages.ChineseTrad:
                        return "文件 '{0} 已存在.\r\n你會覆蓋它嗎?";
                    case Languages.German:
                        return "'{0}' existiert bereits.\r\nWillst Du es überschreiben?";
                    case Languages.Turkish:
                        return "'{0}' zaten mevcut.\r\nÜzerine yazılmasını istiyor musunuz?";
                    case Languages.Italian:
                        return "'{0}' esiste già.\r\nVuoi sovrascrivere?";
                    case Languages.Polish:
                        return "'{0} już istnieje.\r\nCzy chcesz nadpisać?";
                    case Languages.Hungarian:
                        return "'{0}' már létezik.\r\nSzeretnéd felülírni?";
                    case Languages.Dutch:
                        return "'{0}' bestaat al.\r\nWilt u het overschrijven?";
                    case Languages.Swedish:
                        return "'{0}' finns redan.\r\nDu vill skriva över det?";
                    case Languages.Czech:
                        return "'{0}' již existuje.\r\nChcete jej přepsat?";
                    case Languages.Norwegian:
                        return "'{0}' eksisterer allerede.\r\nVil du overskrive den?";
                    case Languages.Vietnamese:
                        return "'{0}' đã tồn tại.\r\nBạn có muốn ghi đè không?";
                    case Languages.Korean:
                        return "'{0}'이(가) 이미 있습니다.\r\n덮어쓰시겠습니까?";
                    // Worked example: string.Format(OAlreadyExistsDoYouWantToOverwriteIt, "a.png")
                    // with English active gives "'a.png' already exists." on the first line and
                    // "Do you want to overwrite it?" on the second. A name that itself contains
                    // braces is also fine, because only the format string is parsed, not the
                    // argument.
                    default:
                        // The "\r\n" splits the message into two lines: first the existing name,
                        // then the question. A translation without it shows both on one line.
                        return "'{0}' already exists.\r\nDo you want to overwrite it?";
                }
            }
        }
        //============================================================================================================================================
        public static string TooManyCallsTodayPleaseTrayAgainTomorrow
        {
            // The text states only that a daily limit was reached and names no count or time.
            // Every language must change together if a placeholder is ever added here.
            get
            {
                // The getter only picks a literal. It neither counts calls nor knows the limit, so
                // the decision to show this text rests entirely with the code that detects the
                // limit.
                switch (lang)
                {
                    case Languages.Georgian:
                        return "დღეს ბევრჯერ დარეკეთ. გთხოვთ სცადოთ ხვალ.";
                    case Languages.Russian:
                        return "Слишком много звонков сегодня. Пожалуйста, попробуйте завтра.";
                    case Languages.Brazilian:
                        return "Muitas chamadas hoje. Tente de novo amanhã.";
                    case Languages.Japanese:
                        return "今日のコール上限を超えました。明日、試してください。";
                    case Languages.Arabic:
                        return "مكالمات كثيرة جدًا اليوم. ارجوك حاول مرة أخرى غدا.";
                    case Languages.French:
                        return "Trop d'appels aujourd'hui. Veuillez ré-essayer demain.";
                    case Languages.Spanish:
                        return "Demasiadas llamadas por hoy. Por favor, inténtelo de nuevo mañana.";
                    case Languages.ChineseTrad:
                        return "今天的次數太多. 請明天再試.";
                    case Languages.German:
                        return "Zu viele Aufrufe heute. Bitte versuchen Sie es morgen noch einmal.";
                    case Languages.Turkish:
                        return "Bugün çok fazla çağrı oldu. Lütfen yarın tekrar deneyiniz.";
                    case Languages.Italian:
                        return "Troppe chiamate oggi. Per favore riprova domani.";
                    case Languages.Polish:
                        return "Za dużo połączeń dzisiaj. Proszę spróbować ponownie jutro";
                    case Languages.Hungarian:
                        return "Túl sok hívás történt a mai napon. Kérlek próbáld újra holnap!";
                    case Languages.Dutch:
                        return "Teveel telefoontjes vandaag. Probeer het morgen opnieuw.";
                    case Languages.Swedish:
                        return "För många samtal idag. Vänligen försök igen i morgon.";
                    case Languages.Czech:
                        return "Příliš mnoho volání pro dnešní den. Zkuste to zítra.";
                    case Languages.Norwegian:
                        return "For mange samtaler i dag. Vennligst forsøk igjen i morgen.";
                    case Languages.Vietnamese:
                        return "Hôm nay đã có quá nhiều yêu cầu. Vui lòng thử lại vào ngày mai.";
                    case Languages.Korean:
                        return "오늘 요청 횟수가 너무 많습니다. 내일 다시 시도하세요.";
                    default:
                        // Every entry here is plain text of two sentences, with no '&', no '{0}'
                        // and no line break. It can therefore be shown on one line without
                        // formatting.
                        return "Too many calls today. Please try again tomorrow.";
                }
            }
        }
        //============================================================================================================================================
        public static string MediaFoundationIsNotSupported
        {
            // "MediaFoundation" and "MP4" stay untranslated in every language because they are the
            // Windows API and file format names. The message therefore names the same component
            // everywhere.
            get
            {
                // The text is fixed per language and does not test MediaFoundation support itself.
                // It only words the warning, and it reads the same whether or not the system
                // actually lacks that support.
                switch (lang)
                {
                    case Languages.Georgian:
                        return "MediaFoundation-ი არ არის მხარდაჭერილი. არ გამოიყენოთ MP4-ის პირდაპირი ჩაწერა.";
                    case Languages.Russian:
                        return "MediaFoundation не поддерживается. Пожалуйста, не используйте прямую запись в MP4.";
                    case Languages.Brazilian:
                        // Brazilian, Turkish, Italian, Dutch and Swedish keep "Direct MP4" in
                        // English, while the other translations render "direct" in their own
                        // language. A search for "Direct MP4" therefore finds only those five
                        // entries and the English default.
                        return "MediaFoundation não é suportado. Por favor, não use gravação Direct MP4.";
                    case Languages.Japanese:
                        return "MediaFoundationはサポートしていません。MP4をダイレクトに録音しないでください";
                    case Languages.Arabic:
                        // In this Arabic text the right-to-left sentence is mixed with the Latin
                        // "MP4". The visible word order depends on the bidirectional layout of the
                        // control that shows it.
                        return "المباشر MP4 مؤسسة الوسائط غير مدعومة. الرجاء عدم استخدام تسجيل.";
                    case Languages.French:
                        return "MediaFoundation n'est pas supporté. Vous ne pouvez pas utiliser l'enregistrement MP4 direct.";
                    case Languages.Spanish:
                        return "MediaFoundation no es compatible. Por favor, no utilice la grabación directa en MP4.";
                    case Languages.ChineseTrad:
                        return "不支持MediaFoundation. 您不能直接使用 MP4 錄音.";
                    case Languages.German:
                        return "MediaFoundation wird nicht unterstützt. Bitte verwenden Sie nicht Direkt als MP4 aufzeichnen.";
                    case Languages.Turkish:
                        return "MediaFoundation desteklenmez. Lütfen Direct MP4 kaydını kullanmayınız.";
                    case Languages.Italian:
                        return "MediaFoundation non è supportato. Si prega di non utilizzare la registrazione Direct MP4.";
                    case Languages.Polish:
                        return "MediaFoundation nie jest obsługiwane. Proszę nie używać bezpośredniego nagrywania MP4.";
                    case Languages.Hungarian:
                        return "A MediaFoundation nem támogatott. Kérlek ne használd a közvetlen MP4 rögzítést!";
                    case Languages.Dutch:
                        return "MediaFoundation wordt niet ondersteund. Gebruik geen Direct MP4-opname.";
                    case Languages.Swedish:
                        return "MediaFoundation stöds inte. Använd inte Direct MP4-inspelning.";
                    case Languages.Czech:
                        return "MediaFoundation není podporovaná. Prosím nepoužívejte Přímé MP4 nahrávání.";
                    case Languages.Norwegian:
                        return "MediaFoundation støttes ikke. Vennligst ikke bruk direkte MP4-opptak.";
                    case Languages.Vietnamese:
                        return "MediaFoundation không được hỗ trợ. Vui lòng không dùng chế độ quay trực tiếp MP4.";
                    case Languages.Korean:
                        return "MediaFoundation이 지원되지 않습니다. MP4로 바로 녹화 기능을 사용하지 마세요.";
                    default:
                        // The English default names "Direct MP4 recording" with capital letters,
                        // and the five languages noted above copy that exact form.
                        return "MediaFoundation is not supported. Please do not use Direct MP4 recording.";
                }
            }
        }
        //============================================================================================================================================
        public static string CaptureDelaySettings
        {
            // This title has no '&', no placeholder and no line break. It can be used as-is
            // wherever a single line of text is shown.
            get
            {
                switch (lang)
                {
                    case Languages.Georgian:
                        return "გადაღების დაყოვნების პარამეტრები";
                    case Languages.Russian:
                        return "Настройки задержки захвата видео";
                    case Languages.Brazilian:
                        return "Configuração de atraso na captura";
                    case Languages.Japanese:
                        return "キャプチャを遅らせる設定";
                    case Languages.Arabic:
                        return "إعدادات تأخير الالتقاط";
                    case Languages.French:
                        return "Paramètre de délai de capture";
                    case Languages.Spanish:
                        return "Ajustes de retardo de captura";
                    case Languages.ChineseTrad:
                        return "擷取延遲設置";
                    case Languages.German:
                        return "Aufnahmeverzögerung einstellen";
                    case Languages.Turkish:
                        return "Yakalama gecikme ayarları";
                    case Languages.Italian:
                        return "Impostazioni ritardo cattura";
                    case Languages.Polish:
                        return "Ustawienia opóźnienia przechwytywania";
                    case Languages.Hungarian:
                        return "Rögzítés késleltetési beállítások";
                    case Languages.Dutch:
                        return "Vertragingsinstellingen vastleggen";
                    case Languages.Swedish:
                        return "Inställningar för fångstfördröjning";
                    case Languages.Czech:
                        return "Nastavení zpoždění nahrávání";
                    case Languages.Norwegian:
                        return "Innstillinger for skjermbildeforsinkelse";
                    case Languages.Vietnamese:
                        return "Cài đặt độ trễ chụp";
                    case Languages.Korean:
                        return "캡처 지연 설정";
                    default:
                        // Only the first word is capitalised in the English title. The other
                        // single-line English captions in this class use the same sentence-case
                        // form.
                        return "Capture delay settings";
                }
            }
        }
        //============================================================================================================================================
        public static string ThisWindowAllowsYouToConfigureTheDelayBeforeACaptureStarts
        {
            // This sentence is the descriptive line for the CaptureDelaySettings window. It goes
            // with the DelayInSeconds label shown in the same window.
            get
            {
                // The description is one complete sentence ending in a full stop in each language.
                // Unlike the title, it is a sentence rather than a label, and it carries no '&' or
                // '{0}', so it needs no formatting step.
                switch (lang)
                {
                    case Languages.Georgian:
                        return "ეს ფანჯარა საშუალებას გაძლევთ დააკონფიგუროთ დაყოვნება, ვიდრე გადაღება დაიწყება.";
                    case Languages.Russian:
                        return "Это окно позволяет настроить задержку перед началом захвата видео.";
                    case Languages.Brazilian:
                        return "Esta janela permite você configurar o atraso antes da captura começar.";
                    case Languages.Japanese:
                        // Japanese and ChineseTrad word this as setting the number of seconds
                        // before capture starts. That wording matches their one-word "seconds"
                        // entry in DelayInSeconds.
                        return "キャプチャの開始を遅らせる秒数を設定します。";
                    case Languages.Arabic:
                        return "تتيح لك هذه النافذة تكوين التأخير قبل بدء الالتقاط.";
                    case Languages.French:
                        return "Cette fenêtre vous permet de configurer le délai avant que ne commence un capture.";
                    case Languages.Spanish:
                        return "Esta ventana permite configurar el retraso antes de que se inicie una captura.";
                    case Languages.ChineseTrad:
                        return "設置延遲擷取開始的秒數.";
                    case Languages.German:
                        return "In diesem Fenster können Sie die Verzögerung vor dem Start einer Aufnahme festlegen.";
                    case Languages.Turkish:
                        return "Bu pencere, yakalama başlamadan önceki gecikmeyi ayarlamanızı sağlar.";
                    case Languages.Italian:
                        return "Questa finestra consente di configurare il ritardo prima dell'inizio della cattura.";
                    case Languages.Polish:
                        return "To okno pozwala Ci na skonfigurowanie opóźnienia przed rozpoczęciem nagrywania.";
                    case Languages.Hungarian:
                        return "Ez a képernyő lehetővé teszi a rögzítés elindítása előtti késleltetés beállítását.";
                    case Languages.Dutch:
                        return "In dit venster kunt u de vertraging configureren voordat een opname begint.";
                    case Languages.Swedish:
                        return "Det här fönstret låter dig konfigurera förseningen innan en inspelning startar.";
                    case Languages.Czech:
                        return "Toto okno vám umožňuje nastavit zpoždění začátku nahrávání.";
                    case Languages.Norwegian:
                        return "Dette vinduet lar deg konfigurere forsinkelsen før et skjermbilde starter.";
                    case Languages.Vietnamese:
                        return "Cửa sổ này cho phép đặt thời gian chờ trước khi bắt đầu chụp.";
                    case Languages.Korean:
                        return "이 창에서 캡처가 시작되기 전의 지연 시간을 설정할 수 있습니다.";
                    default:
                        return "This window allows you to configure the delay before a capture starts.";
                }
            }
        }
        //============================================================================================================================================
        public static string DelayInSeconds
        {
            // Japanese and ChineseTrad shorten this label to just "seconds". They rely on the
            // CaptureDelaySettings title and the description above it to say what the seconds are
            // for.
            get
            {
                // Only the label text comes from here. This getter neither reads nor limits the
                // delay value itself.
                switch (lang)
                {
                    case Languages.Georgian:
                        return "დაყოვნება წამებში";
                    case Languages.Russian:
                        return "Задержка в секундах";
                    case Languages.Brazilian:
                        return "Atraso em segundos";
                    case Languages.Japanese:
                        return "秒数";
                    case Languages.Arabic:
                        return "تأخير بالثواني";
                    case Languages.French:
                        return "Délai en secondes";
                    case Languages.Spanish:
                        return "Retraso en segundos";
                    case Languages.ChineseTrad:
                        return "秒數";
                    case Languages.German:
                        return "Verzögerung in Sekunden";
                    case Languages.Turkish:
                        return "Gecikme saniyesi";
                    case Languages.Italian:
                        return "Ritardo in secondi";
                    case Languages.Polish:
                        return "Opóźnienie w sekundach";
                    case Languages.Hungarian:
                        return "Késleltetés másodpercekben";
                    case Languages.Dutch:
                        return "Vertraging in seconden";
                    case Languages.Swedish:
                        return "Försena i sekunder";
                    case Languages.Czech:
                        return "Zpoždění ve vteřinách";
                    case Languages.Norwegian:
                        return "Forsinkelse i sekunder";
                    case Languages.Vietnamese:
                        return "Độ trễ tính bằng giây";
                    case Languages.Korean:
                        // Korean puts the unit in parentheses after the noun for delay time. This
                        // uses the same bracket pattern that its entries use for access keys,
                        // without any '&'.
                        return "지연 시간(초)";
                    default:
                        // Every entry names seconds as the unit, so the delay is described in
                        // seconds whatever language is active.
                        return "Delay in seconds";
                }
            }
        }
        //============================================================================================================================================
        public static string PersistWindowLocation
        {
            // Several languages say "workspace" where English says "window". The English default
            // is what any language without a case shows.
            get
            {
                // No entry has an '&', so this option gives no access key in any language. The
                // English text says "Remember" while the property name says "Persist", and only
                // the returned text reaches the user.
                switch (lang)
                {
                    case Languages.Georgian:
                        return "ფანჯრის მდებარეობის დამახსოვრება";
                    case Languages.Russian:
                        return "Сохранить местоположение рабочей области";
                    case Languages.Brazilian:
                        return "Salvar localização da área de trabalho";
                    case Languages.Japanese:
                        return "ワークスペースの表示位置を保存する";
                    case Languages.Arabic:
                        return "تذكر موضع النافذة";
                    case Languages.French:
                        return "Mémoriser la position de la fenêtre";
                    case Languages.Spanish:
                        return "Guardar la posición de la ventana";
                    case Languages.ChineseTrad:
                        return "保持工作區窗口位置";
                    case Languages.German:
                        return "Position des Arbeitsbereich-Fensters speichern";
                    case Languages.Turkish:
                        return "Çalışma alanı konumunu kaydet";
                    case Languages.Italian:
                        return "Salva posizione dello spazio di lavoro";
                    case Languages.Polish:
                        return "Zapisz położenie obszaru roboczego";
                    case Languages.Hungarian:
                        return "Munkaterület pozíciójának elmentése";
                    case Languages.Dutch:
                        return "Bewaar werkruimte locatie";
                    case Languages.Swedish:
                        return "Spara arbetsytans plats";
                    case Languages.Czech:
                        return "Uložit umístění pracovního prostoru";
                    case Languages.Norwegian:
                        return "Behold vindusposisjon";
                    case Languages.Vietnamese:
                        return "Ghi nhớ vị trí cửa sổ";
                    case Languages.Korean:
                        return "창 위치 기억";
                    default:
                        return "Remember window position";
                }
            }
        }
        //============================================================================================================================================
        public static string StopRecordingAfter
        {
            // This text and Minutes read as one phrase with a value between them, as in English
            // "Stop recording after" 5 "minutes". Languages divide the sentence differently, so
            // edit the two properties together for each language. Hungarian has no word for
            // "after" here because "perc után" in Minutes carries it.
            get
            {
                // No entry contains '{0}', so the number is never inserted into this string
                // through string.Format. The value sits outside it, between this text and Minutes.
                switch (lang)
                {
                    case Languages.Georgian:
                        // Georgian, Japanese, ChineseTrad and Hungarian return text without '&'.
                        // In those four languages this option has no access key.
                        return "გააჩერე ჩაწერა";
                    case Languages.Russian:
                        // Russian and Arabic put the '&' before a letter of their own script, so
                        // neither matches the English Alt+A.
                        return "Остановить запись &после";
                    case Languages.Brazilian:
                        return "Parar gravação &após";
                    case Languages.Japanese:
                        // Japanese and ChineseTrad phrase this as stopping recording at a set
                        // time. They carry no word for "after" and leave the unit to the Minutes
                        // text.
                        return "指定の時間で録画を停止";
                    case Languages.Arabic:
                        return "وقف التسجيل &بعد";
                    case Languages.French:
                        return "Arrêter l'enregistrement &après";
                    case Languages.Spanish:
                        return "Detener la gr&abación después";
                    case Languages.ChineseTrad:
                        return "在指定時間停止錄製";
                    case Languages.German:
                        return "Aufnahme stoppen &nach";
                    case Languages.Turkish:
                        // The access key moves with the wording in each language. Here it is 'a'
                        // inside "Sonr&a", and in German it is 'n' in "&nach". Shortcuts therefore
                        // differ between languages, and a change must not collide with another '&'
                        // letter on the same form.
                        return "Sonr&a kaydı durdur";
                    case Languages.Italian:
                        // Italian marks 'I' and Swedish marks 'e'. Among the other entries with an
                        // access key, the letter is 'a' for English, Brazilian, French, Spanish,
                        // Turkish, Czech, Norwegian, Vietnamese and Korean, and 'n' for German,
                        // Polish and Dutch.
                        return "&Interrompi registrazione dopo";
                    case Languages.Polish:
                        return "Zatrzymaj &nagrywanie po";
                    case Languages.Hungarian:
                        return "Rögzítés befejezése";
                    case Languages.Dutch:
                        return "Stop opname &na";
                    case Languages.Swedish:
                        return "Stanna inspelning &efter";
                    case Languages.Czech:
                        return "Z&astavit nahrávání po";
                    case Languages.Norwegian:
                        return "Stopp oppt&aket etter";
                    case Languages.Vietnamese:
                        return "Dừng qu&ay sau";
                    case Languages.Korean:
                        // "(&A)" keeps Alt+A, the same access key as the English "&after".
                        return "녹화 자동 중지(&A)";
                    default:
                        return "Stop recording &after";
                }
            }
        }
        //============================================================================================================================================
        public static string Minutes
        {
            // Some forms here fit only after StopRecordingAfter. Polish "minutach" and Czech
            // "minutách" are the case that their "po" requires, and Hungarian "perc után" already
            // includes "after". Reusing this text as a standalone unit label would read wrongly in
            // those languages.
            get
            {
                // Every entry is one fixed word or phrase that does not change with the number
                // shown beside it. No singular or plural form is chosen, so a value of 1 gets the
                // same text as 30.
                switch (lang)
                {
                    case Languages.Georgian:
                        return "წუთში";
                    case Languages.Russian:
                        return "минут";
                    case Languages.Brazilian:
                        return "minutos";
                    case Languages.Japanese:
                        // Japanese and ChineseTrad use 分 and Korean uses 분, one-character units
                        // that read the same for any count.
                        return "分";
                    case Languages.Arabic:
                        return "الدقائق";
                    case Languages.French:
                        return "minutes";
                    case Languages.Spanish:
                        return "minutos";
                    case Languages.ChineseTrad:
                        return "分";
                    case Languages.German:
                        return "Minuten";
                    case Languages.Turkish:
                        return "dakika";
                    case Languages.Italian:
                        return "minuti";
                    case Languages.Polish:
                        return "minutach";
                    case Languages.Hungarian:
                        return "perc után";
                    case Languages.Dutch:
                        return "minuten";
                    case Languages.Swedish:
                        return "minuter";
                    case Languages.Czech:
                        return "minutách";
                    case Languages.Norwegian:
                        return "minutter";
                    case Languages.Vietnamese:
                        return "phút";
                    case Languages.Korean:
                        return "분";
                    default:
                        // With English active, the two defaults read "Stop recording after", then
                        // the value, then "minutes", with 'a' as the access key from
                        // StopRecordingAfter.
                        return "minutes";
                }
            }
        }
        //============================================================================================================================================
    }
}
