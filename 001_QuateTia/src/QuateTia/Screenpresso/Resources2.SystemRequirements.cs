/*
 * Supplies localized interface text as static string properties on a partial class, one property
 * per label or message. Each getter switches on the current value of lang, a Languages value, and
 * returns the literal for that language. When a language has no case of its own, the default
 * branch returns English. Nothing is cached, so a change to lang shows up on the very next
 * property read. Several strings are composite-format templates with {0}, {1} or {2} holes that
 * callers must fill, for example with string.Format, and an ampersand marks an access-key
 * character in labels meant for controls.
 */
namespace QuateTia.Screenpresso {
    public static partial class Resources2 {
        /// <summary>
        /// Label text for a filter field. Where the control that shows it treats &amp; as a
        /// mnemonic marker, the next character is drawn underlined and becomes the access key, so
        /// "&amp;Filter:" gives Alt+F. The Chinese Traditional, Hungarian and Japanese branches
        /// have no ampersand and so define no access key. The Czech, Swedish, Turkish and Norwegian
        /// branches drop the trailing colon.
        /// </summary>
        public static string Filter { get {
                // The switch is evaluated on every get, with no lookup table or cache. Any
                // Languages member without a case, such as Chinese or Ukrainian, which other
                // properties do list, falls through to the English default.
                switch (lang) {
                    case Languages.Arabic:
                        return "&منقي:";
                    case Languages.Brazilian:
                        return "&Filtro:";
                    case Languages.ChineseTrad:
                        return "過濾";
                    case Languages.Czech:
                        return "&Filtr";
                    case Languages.Dutch:
                        return "&Filter:";
                    case Languages.French:
                        return "&Filtre:";
                    case Languages.German:
                        return "&Filter:";
                    case Languages.Georgian:
                        return "&ფილტრი:";
                    case Languages.Hungarian:
                        return "Szűrő:";
                    case Languages.Italian:
                        return "&Filtri:";
                    case Languages.Japanese:
                        return "フィルター";
                    // Korean has no Latin F in its word, so the access key is given as a trailing
                    // "(&F)". This keeps the same key letter as the English label.
                    case Languages.Korean:
                        return "필터(&F):";
                    case Languages.Polish:
                        return "&Filtruj:";
                    case Languages.Russian:
                        return "&Фильтр:";
                    case Languages.Spanish:
                        return "&Filtro:";
                    case Languages.Swedish:
                        return "&Filter";
                    case Languages.Turkish:
                        return "&Filtre";
                    // Vietnamese uses the same trailing "(&F)" form as Korean, keeping F as the
                    // access key even though the word itself has no F.
                    case Languages.Vietnamese:
                        return "Bộ lọc (&F):";
                    case Languages.Norwegian:
                        return "&Filter";
                    // English fallback, also reached by Chinese, Portuguese, Ukrainian, Danish and
                    // any other Languages member not listed above.
                    default:
                        return "&Filter:";
                }
            } }
        /// <summary>
        /// Message template with one placeholder, {0}, in every branch. A caller must pass at least
        /// one argument, because string.Format throws FormatException when the template refers to
        /// index 0 and no argument exists. For example, string.Format(value, "App") under the
        /// default branch gives "This feature is not available when App is installed via the
        /// Windows Store."
        /// </summary>
        public static string ThisFeatureIsNotAvailableWhen0IsInstalledViaTheWindowsStore { 
            get {
                switch (lang) {
                    case Languages.Arabic:
                        return "هذه الميزة غير متاحة عند تثبيت {0} عبر متجر وندوز.";
                    case Languages.Brazilian:
                        return "Esta função não está disponível quando o {0} é instalado pela Loja do Windows.";
                    case Languages.ChineseTrad:
                        return "如果您已經從微軟商店安裝 {0}、此功能不可用";
                    case Languages.Czech:
                        return "Tato funkčnost je dostupná pokud je {0} nainstalován přes Windows Store.";
                    case Languages.Dutch:
                        return "Deze functie is niet beschikbaar wanneer {0} is geïnstalleerd via Windows Store.";
                    case Languages.French:
                        return "Cette fonctionnalité n'est pas disponible lorsque {0} est installé via le Windows Store.";
                    case Languages.German:
                        return "Diese Funktion ist nicht verfügbar, wenn {0} über den Windows Store installiert wurde.";
                    case Languages.Georgian:
                        return "ეს ფუნქცია არ მუშაობს როცა {0} დაინსტალებულია Windows Store-დან.";
                    case Languages.Hungarian:
                        return "Ez a lehetőség nem érhető el, amikor a {0} a Windows Store-on keresztül került feltelepítésre.";
                    case Languages.Italian:
                        return "Questa funzionalità non è disponibile quando {0} è installato da Windows Store.";
                    case Languages.Japanese:
                        return "Windowsストアから{0}をインストールした場合、この機能は利用できません";
                    case Languages.Korean:
                        return "Windows Store를 통해 {0}을(를) 설치한 경우 이 기능을 사용할 수 없습니다.";
                    case Languages.Polish:
                        return "Ta opcja nie jest dostępna jeżeli {0} jest zainstalowane przed Windows Store.";
                    case Languages.Russian:
                        return "Эта функция недоступна, если {0} установлен через Магазин Windows.";
                    case Languages.Spanish:
                        return "Esta función no está disponible cuando {0} se instala a través de Windows Store.";
                    case Languages.Swedish:
                        return "Den här funktionen är inte tillgänglig när {0} är installerad via Windows Store.";
                    case Languages.Turkish:
                        return "Windows Mağazası üzerinden {0} yüklendiğinde bu özellik kullanılamaz.";
                    case Languages.Vietnamese:
                        return "Tính năng này không khả dụng khi {0} được cài đặt qua Windows Store.";
                    // The Norwegian text names the store differently from the other branches, but
                    // it keeps the single {0} placeholder, so the same call works unchanged.
                    case Languages.Norwegian:
                        return "Denne funksjonen er ikke tilgjengelig når {0} er installert via Microsoft Store.";
                    default:
                        return "This feature is not available when {0} is installed via the Windows Store.";
                }
            }
        }
        /// <summary>
        /// Label for an option about receiving beta releases. No branch contains an ampersand or a
        /// placeholder, so the value can be shown as is, without formatting.
        /// </summary>
        public static string GetBetaReleases { 
            get {
                switch (lang) {
                    case Languages.Arabic:
                        return "احصل على أحدث إصدارات بيتا";
                    case Languages.Brazilian:
                        return "Obter últimas versões beta";
                    case Languages.ChineseTrad:
                        return "包括測試版";
                    case Languages.Czech:
                        return "Získat nejnovější beta verze";
                    case Languages.Dutch:
                        return "Download nieuwste beta-releases";
                    case Languages.French:
                        return "Utiliser les dernières versions beta";
                    case Languages.German:
                        return "Die neusten Beta-Versionen erhalten";
                    case Languages.Georgian:
                        return "უახლესი ბეტა ვერსიების მიღება";
                    case Languages.Hungarian:
                        return "Legújabb bétaverzió beszerzése";
                    case Languages.Italian:
                        return "Ottieni l'ultima versione beta";
                    case Languages.Japanese:
                        return "ベータリリースも含める";
                    case Languages.Korean:
                        return "최신 베타 버전 받기";
                    case Languages.Polish:
                        return "Dostań najnowszą wersję beta";
                    case Languages.Russian:
                        return "Проверить наличие последних бета версий";
                    case Languages.Spanish:
                        return "Obtenga las últimas versiones beta";
                    case Languages.Swedish:
                        return "Få senaste betaversioner";
                    case Languages.Turkish:
                        return "Son beta sürümünü alınız";
                    case Languages.Vietnamese:
                        return "Nhận các bản beta mới nhất";
                    case Languages.Norwegian:
                        return "Få siste beta-versjoner";
                    default:
                        return "Get latest beta releases";
                }
            } 
        }
        /// <summary>
        /// Short label with no access key and no placeholder in any branch, so it can be assigned
        /// straight to a control's text.
        /// </summary>
        public static string KeepSize { 
            get {
                switch (lang) {
                    case Languages.Arabic:
                        return "حافظ على الحجم";
                    case Languages.Brazilian:
                        return "Manter tamanho";
                    case Languages.ChineseTrad:
                        return "固定尺寸";
                    case Languages.Czech:
                        return "Zachovat velikost";
                    case Languages.Dutch:
                        return "Behoud afmeting";
                    case Languages.French:
                        return "Conserver la taille";
                    case Languages.German:
                        return "Größe beibehalten";
                    case Languages.Georgian:
                        return "ზომის შენარჩუნება";
                    case Languages.Hungarian:
                        return "Méret megőrzése";
                    case Languages.Italian:
                        return "Mantieni dimensioni";
                    case Languages.Japanese:
                        return "サイズを固定";
                    case Languages.Korean:
                        return "크기 유지";
                    case Languages.Polish:
                        return "Zachowaj rozmiar";
                    case Languages.Russian:
                        return "Сохранить размер";
                    case Languages.Spanish:
                        return "Mantener el tamaño";
                    case Languages.Swedish:
                        return "Behåll storlek";
                    case Languages.Turkish:
                        return "Boyut korunsun";
                    case Languages.Vietnamese:
                        return "Giữ nguyên kích thước";
                    case Languages.Norwegian:
                        return "Behold størrelse";
                    default:
                        return "Keep size";
                }
            } 
        }
        /// <summary>
        /// Command text that ends in "..." in most branches, the usual sign that choosing the
        /// command opens a further dialog. The Italian branch has no ellipsis. No branch uses a
        /// placeholder or an access key.
        /// </summary>
        public static string ChangeMainImage { 
            get {
                switch (lang) {
                    case Languages.Arabic:
                        return "تغيير الصورة الرئيسية...";
                    case Languages.Brazilian:
                        return "Mudar imagem principal...";
                    case Languages.ChineseTrad:
                        return "更改主圖像...";
                    case Languages.Czech:
                        return "Změnit úvodní obrázek...";
                    case Languages.Dutch:
                        return "Hoofdafbeelding wijzigen ...";
                    case Languages.French:
                        return "Changer l'image principale...";
                    case Languages.German:
                        return "Hauptbild ändern...";
                    case Languages.Georgian:
                        return "მთავარი სურათის შევლა...";
                    case Languages.Hungarian:
                        return "Főkép módosítása...";
                    case Languages.Italian:
                        return "Cambia l'immagine principale";
                    case Languages.Japanese:
                        return "メイン画像を変更する...";
                    case Languages.Korean:
                        return "기본 이미지 변경...";
                    case Languages.Polish:
                        return "Zmień główny rozmiar obrazu...";
                    case Languages.Russian:
                        return "Изменить основное изображение ...";
                    case Languages.Spanish:
                        return "Cambiar la imagen principal...";
                    case Languages.Swedish:
                        return "Ändra huvudbild ...";
                    case Languages.Turkish:
                        return "Ana resmi değiştir...";
                    case Languages.Vietnamese:
                        return "Đổi ảnh chính...";
                    case Languages.Norwegian:
                        return "Endre hovedbilde...";
                    default:
                        return "Change main image...";
                }
            } 
        }

        /// <summary>
        /// Template with three placeholders: {0} for what is being updated, then {1} and {2} for
        /// the two versions, as the text reads. Word order differs across languages, and the
        /// Georgian, Japanese and Korean branches attach suffixes directly after a placeholder.
        /// Callers must therefore pass arguments by index through string.Format rather than
        /// building the sentence by concatenation. Example: string.Format(value, "App", "1.0",
        /// "2.0") under the default gives "Updating App from version 1.0 to version 2.0."
        /// </summary>
        public static string Updating0FromVersion1toVersion2 {
            get {
            // This switch has no case for ChineseTrad, German, Italian or Turkish, so those
            // languages get the English text. The Norwegian case sits in a different position than
            // in the other properties, which has no effect because matching is by enum value, not
            // by order.
            switch (lang) {
                    case Languages.Arabic:
                        return "تحديث {0} من الإصدار {1} إلى الإصدار {2}.";
                    case Languages.Brazilian:
                        return "Atualizando {0} da versão {1} para versão {2}.";
                    case Languages.Czech:
                        return "Aktualizace {0} z verze {1} na verzi {2}.";
                    case Languages.Dutch:
                        return "Updaten {0} van versie {1} naar versie {2}.";
                    case Languages.French:
                        return "Mise à jour de {0} de la version {1} à la version {2}.";
                    case Languages.Georgian:
                        return "მიმდინარეობს {0}-ს {1} ვერსიიდან {2} ვერსიამდე განახლება.";
                    case Languages.Hungarian:
                        return "{0} frissítése {1} verzióról {2} verzióra.";
                    case Languages.Japanese:
                        return "{0}のバージョンを{1} から {2}へアップデートしています";
                    case Languages.Korean:
                        return "{0}을(를) 버전 {1}에서 버전 {2}(으)로 업데이트하는 중입니다.";
                    case Languages.Norwegian:
                        return "Oppdaterer {0} fra versjon {1} til versjon {2}.";
                    case Languages.Polish:
                        return "Aktualizowanie {0} z wersji {1} do wersji {2}.";
                    case Languages.Russian:
                        return "Обновление {0} с версии {1} до версии {2}.";
                    case Languages.Spanish:
                        return "Actualizando {0} de la versión {1} a la versión {2}.";
                    case Languages.Swedish:
                        return "Uppdaterar {0} från version {1} till version {2}.";
                    case Languages.Vietnamese:
                        return "Đang cập nhật {0} từ phiên bản {1} lên phiên bản {2}.";
                    // English fallback. It needs three arguments, and passing fewer makes
                    // string.Format throw FormatException.
                    default:
                        return "Updating {0} from version {1} to version {2}.";
                }
            }
        }
        public static string UseATimestamp { 
            get {
                // Czech and German have no case here and fall through to the English label with
                // its i access key.
                switch (lang) {
                    case Languages.Arabic:
                        return "استخدم &طابع زمني";
                    case Languages.Brazilian:
                        return "Usar car&imbo de data/hora";
                    case Languages.ChineseTrad:
                        return "使用時間戳";
                    case Languages.Dutch:
                        return "Gebruik een t&ijdstempel";
                    case Languages.French:
                        return "Utiliser une h&orloge";
                    case Languages.Georgian:
                        return "დროის შ&ტამპის გამოყენება";
                    case Languages.Hungarian:
                        return "I&dőpecsét használata";
                    case Languages.Italian:
                        return "Usa &data e ora";
                    case Languages.Japanese:
                        return "タイムスタンプを使う";
                    case Languages.Korean:
                        return "타임스탬프 사용(&I)";
                    case Languages.Polish:
                        return "Użyj zn&acznika czasu";
                    case Languages.Russian:
                        return "Используйте &штамп времени";
                    case Languages.Spanish:
                        return "Usar una marca de t&iempo";
                    // The Swedish text carries no ampersand, so under Swedish this label defines
                    // no access key.
                    case Languages.Swedish:
                        return "Använd tidsstämpel";
                    case Languages.Turkish:
                        return "Za&man damgası kullan";
                    case Languages.Vietnamese:
                        return "Dùng dấu thờ&i gian";
                    case Languages.Norwegian:
                        return "Bruk et t&idsstempel";
                    default:
                        return "Use a t&imestamp";
                } 
            } 
        }
        /// <summary>
        /// Description template in which {0} appears twice in most branches. string.Format puts the
        /// same argument in both places, so one argument is enough. For example, with "App" the
        /// default branch gives "...from browser App extension to running instance of App.exe." The
        /// ChineseTrad and Japanese branches use {0} only once, and the same single-argument call
        /// still works for them.
        /// </summary>
        public static string TransfertMessagesFromBrowser0ExtensionToRunningInstanceOf0 {
            get {
                // German has no case in this switch, so a German interface receives the English
                // text.
                switch (lang) {
                    case Languages.Arabic:
                        return "قيد التشغيل.. exe نقل الرسائل من ملحق {0} المتصفح إلى مثيل {0}";
                    case Languages.Brazilian:
                        return "Transfere mensagens da extensão {0} do navegador para uma instância do {0}.exe.";
                    case Languages.ChineseTrad:
                        return "允許 Chrome 擴展程序與運行中的 {0} 一起使用";
                    case Languages.Czech:
                        return "Přenos zpráv z rozšíření prohlížeče {0} do spuštěné instance {0}.exe.";
                    case Languages.Dutch:
                        return "Breng berichten over van browser {0} extensie naar actieve instantie van {0}.exe.";
                    case Languages.French:
                        return "Transfer les messages depuis l'extension {0} du navigateur Web vers l'instance en cours d'exécution de {0}.exe. une h&orloge";
                    case Languages.Georgian:
                        return "შეტყობინების გადმოტანა {0}-ს ბრაუზერის გაფართოებიდან {0}.exe-ს მუშა ინსტანციაში.";
                    case Languages.Hungarian:
                        return "Üzenetek továbbítása a(z) {0} böngésző kiegészítőből a futó {0}.exéhez.";
                    case Languages.Italian:
                        return "Trasferisci i messaggi dall'estensione {0} del browser all'istanza in esecuzione di {0}.exe.";
                    case Languages.Japanese:
                        return "Chromeの拡張機能と起動中の{0}との連携を許可する";
                    case Languages.Korean:
                        return "브라우저의 {0} 확장 프로그램에서 실행 중인 {0}.exe로 메시지를 전달합니다.";
                    case Languages.Polish:
                        return "Przenieś wiadomości z rozszerzenia przeglądarki {0} do uruchomionej instancji {0}.exe.";
                    case Languages.Russian:
                        return "Переносить сообщения из расширения браузера {0} в запущенный экземпляр {0}.exe.";
                    case Languages.Spanish:
                        return "Transfiere los mensajes de la extensión del navegador {0} a la siguiente instancia en ejecución {0}.exe.";
                    case Languages.Swedish:
                        return "Överför meddelanden från webbläsarens {0} förlängning till körande instans av {0}.exe.";
                    case Languages.Turkish:
                        return "{0} uzantısından tarayıcıyı {0}.exe'nin çalışan örneğine aktarın.";
                    case Languages.Vietnamese:
                        return "Chuyển thông điệp từ tiện ích trình duyệt {0} đến phiên bản {0}.exe đang chạy.";
                    case Languages.Norwegian:
                        return "Overfør meldinger fra nettleser {0} utvidelsen til kjørende forekomst av {0}.exe.";
                    // English fallback; its two {0} holes are both filled from the first format
                    // argument.
                    default:
                        return "Transfert messages from browser {0} extension to running instance of {0}.exe.";
                }
            }
        }
        /// <summary>
        /// Message that states a Windows 11 requirement, with {0} as its only placeholder. This is
        /// the only property here with cases for Chinese, Portuguese, Ukrainian and Danish. Its
        /// cases follow a different order from the other properties, which does not matter for an
        /// enum switch. Some branches add a second line after \r\n that invites the user to use a
        /// previous version, while others are a single sentence. Callers cannot assume a fixed line
        /// count when sizing the text.
        /// </summary>
        public static string WeAreVerySorryButWindows11OrAboveIsRequiredToRun0 {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Lo sentimos mucho, pero se requiere Windows 11 o superior para ejecutar {0}.";
                    case Languages.Chinese:
                        return "非常抱歉，运行 {0} 需要 Windows 11 或更高版本。";
                    // \r\n is the Windows line-break pair. Message boxes and multi-line labels
                    // render it as a new line, so this branch shows two lines.
                    case Languages.ChineseTrad:
                        return "很抱歉，{0} 需要 Windows 11 或更新版本才能執行。\r\n請使用舊版。";
                    case Languages.German:
                        return "Es tut uns sehr leid, aber zur Ausführung von {0} ist Windows 11 oder höher erforderlich.";
                    case Languages.Turkish:
                        return "Çok üzgünüz ama {0}'ı çalıştırmak için Windows 11 veya üzeri bir sürüm gereklidir.";
                    case Languages.Georgian:
                        return "ძალიან ვწუხვართ, მაგრამ {0}-ის გასაშვებად საჭიროა Windows 11 ან უფრო ახალი ვერსია.";
                    case Languages.Russian:
                        return "Приносим свои извинения, но для запуска {0} требуется Windows 11 или выше.";
                    case Languages.Portuguese:
                        return "Lamentamos muito, mas o Windows 11 ou superior é necessário para executar {0}.";
                    case Languages.Brazilian:
                        return "Lamentamos muito, mas o Windows 11 ou superior é necessário para executar {0}.";
                    case Languages.Japanese:
                        return "申し訳ございませんが、{0} を実行するには Windows 11 以上が必要です。";
                    case Languages.Arabic:
                        return "نأسف بشدة، ولكن يلزم نظام التشغيل Windows 11 أو أحدث لتشغيل {0}.";
                    case Languages.Italian:
                        return "Siamo spiacenti, ma per eseguire {0} è necessario Windows 11 o versioni successive.";
                    case Languages.Ukrainian:
                        return "На жаль, для роботи {0} потрібна Windows 11 або новіша версія.";
                    case Languages.Polish:
                        return "Przepraszamy, ale do uruchomienia {0} wymagany jest system Windows 11 lub nowszy.";
                    case Languages.Hungarian:
                        return "Nagyon sajnáljuk, de a(z) {0} futtatásához Windows 11 vagy újabb operációs rendszer szükséges.";
                    case Languages.Dutch:
                        return "Het spijt ons zeer, maar Windows 11 of hoger is vereist om {0} uit te voeren.";
                    case Languages.Swedish:
                        return "Vi beklagar, men {0} kräver Windows 11 eller senare.\r\nAnvänd en tidigare version.";
                    case Languages.Czech:
                        return "Je nám líto, ale pro spuštění aplikace {0} je vyžadován systém Windows 11 nebo novější.";
                    case Languages.Vietnamese:
                        return "Rất tiếc, cần Windows 11 trở lên để chạy {0}.\r\nVui lòng sử dụng phiên bản trước.";
                    case Languages.Norwegian:
                        return "Vi beklager på det sterkeste, men Windows 11 eller nyere kreves for å kjøre {0}.";
                    case Languages.Korean:
                        return "죄송하지만 {0}을(를) 실행하려면 Windows 11 이상이 필요합니다.\r\n이전 버전을 이용해 주세요.";
                    case Languages.French:
                        return "Nous sommes vraiment désolés, mais Windows 11 ou une version supérieure est requis pour exécuter {0}.\r\nNous vous invitons à utiliser une version précédente.";
                    case Languages.Danish:
                        return "Vi beklager meget, men Windows 11 eller nyere er påkrævet for at køre {0}.";
                    // The English fallback has the two-line form, with the second line after \r\n,
                    // and needs one format argument for {0}.
                    default:
                        return "We are very sorry but Windows 11 or above is required to run {0}.\r\nWe invite you to use a previous version.";
                }
            }
        }
        /// <summary>
        /// Template with two placeholders, as the text reads: {0} for the installed framework
        /// version and {1} for the program to restart. The required framework version is written
        /// literally into every branch rather than formatted in. Changing it means editing each
        /// literal, not passing another argument.
        /// </summary>
        public static string MicrosoftDotNetFramework47OrAboveIsRequiredYouHaveFramework0PleaseInstallTheRuntimeFirst1 {
            get {
                // Czech, German, Italian and Chinese have no case in this switch, so they receive
                // the English text from the default branch.
                switch (lang) {
                    // The Spanish branch separates its sentences with \n\n, which leaves a blank
                    // line between them and uses bare \n. The other branches put a single \r\n
                    // between sentences.
                    case Languages.Spanish:
                        return "Ahora se requiere Microsoft .NET Framework 4.8 o superior.\n\nTiene .NET Framework {0}.\n\nInstale el runtime desde el sitio web de Microsoft y luego reinicie {1}.";
                    case Languages.ChineseTrad:
                        return "Microsoft .NET Framework 4.8 或以上是必須需求.\r\n您已經擁有 .NET Framework {0}.\r\n請從 Microsoft 網站安裝運行庫，然後重新啟動 {1}.";
                    case Languages.Turkish:
                        return "Şimdi Microsoft .NET Framework 4.8 veya üstü gereklidir.\r\n .NET Framework {0}'e sahipsiniz.\r\nLütfen Microsoft Web sitesinden çalışma zamanını yükleyiniz ve ardından {1}'yu yeniden başlatınız.";
                    case Languages.Georgian:
                        return "საჭიროა Microsoft .NET Framework 4.8 ან უფრო ახალი.\r\nთქვენ იყენებთ ვერსიას .NET Framework {0}.\r\nგთხოვთ დააინსტალოთ განახლება Microsoft-ის საიტიდან და შემდეგ გადატვირთოთ {1}.";
                    case Languages.Russian:
                        return "Теперь нужен Microsoft .NET Framework 4.8 или выше.\r\nУ вас установлен .NET Framework {0}.\r\nУстановите среду выполнения с веб-сайта Microsoft, затем перезапустите {1}.";
                    case Languages.Brazilian:
                        return "Microsoft .NET Framework 4.8 ou superior é requerido.\r\nVocê possuí o .NET Framework {0}.\r\nPor favor, instale o frameworkd direto do site da Microsoft e então reinicie {1}.";
                    // In the Japanese branch {1} comes after the restart sentence, followed by a
                    // period. The argument order is still {0} for the version and {1} for the
                    // program, so the same string.Format call serves every branch.
                    case Languages.Japanese:
                        return "Microsoft .NET Framework 4.8 以上が必要です。\r\n現在のバージョンは.NET Framework {0}。\r\nマイクロソフトのサイトからインストール後に再起動してください。{1}.";
                    // The Arabic text mixes right-to-left script with left-to-right fragments such
                    // as ".NET Framework" and {0}. How these appear on screen is left to the
                    // bidirectional layout of the control that displays the message.
                    case Languages.Arabic:
                        return "أو أعلى مطلوب الآن مايكروسوفت.NET Framework 4.8 .\r\n NET Framework.لديك  {0}.\r\nالرجاء تثبيت وقت التشغيل من موقع مايكروسوفت على ويب ثم إعادة تشغيل {1}";
                    case Languages.Polish:
                        return "Wersja Microsoft .NET Framework 4.8 lub wyższa jest teraz wymagana\r\nUżywasz wersji {0} .NET Framework.\r\nProsimy o zainstalowanie pliku wykonywalnego ze strony Microsoft i restart {1}.";
                    case Languages.French:
                        return "Le Framework Microsoft .NET 4.8 ou supérieur est désormais requis.\r\nVous avez le Framework .NET {0}.\r\nVeuillez installer le runtime depuis le site de Microsoft puis relancer {1}.";
                    case Languages.Hungarian:
                        return "Microsoft .NET Framework 4.8 vagy újabb szükséges.\r\nJelenleg neked .NET Framework {0} van.\r\nKérlek, telepítsd fel a futtatási környezetet a Microsoft honlapjáról, majd indítsd újra a(z) {1}-t!";
                    case Languages.Dutch:
                        return "Microsoft .NET Framework 4.8 of hoger is nu vereist.\r\nU hebt .NET Framework {0}.\r\nInstalleer de runtime vanaf de Microsoft-website en start {1} opnieuw.";
                    case Languages.Swedish:
                        return "Microsoft .NET Framework 4.8 eller senare krävs nu.\r\nDu har .NET Framework {0}.\r\nInstallera körtiden från Microsofts webbplats och starta sedan om {1}.";
                    case Languages.Norwegian:
                        return "Microsoft .NET Framework 4.8 eller nyere kreves nå.\r\nDu har .NET Framework {0}.\r\nVennligst installer runtime fra Microsofts nettsted og så restart {1}.";
                    case Languages.Vietnamese:
                        return "Hiện cần Microsoft .NET Framework 4.8 trở lên.\r\nBạn đang có .NET Framework {0}.\r\nVui lòng cài đặt môi trường chạy từ trang web Microsoft rồi khởi động lại {1}.";
                    case Languages.Korean:
                        return "이제 Microsoft .NET Framework 4.8 이상이 필요합니다.\r\n현재 설치된 .NET Framework는 {0}입니다.\r\nMicrosoft 웹사이트에서 런타임을 설치한 다음 {1}을(를) 다시 시작하세요.";
                    // English fallback, also used for every language without a case above. It
                    // needs two format arguments, and supplying only one makes string.Format throw
                    // FormatException on {1}.
                    default:
                        return "Microsoft .NET Framework 4.8 or above is now required.\r\nYou have .NET Framework {0}.\r\nPlease install the runtime from Microsoft Web site then restart {1}.";
                }
            }
        }
    }
}
