/*
 * Supplies user-facing text for a bug-report size failure, a hide-desktop-icons option and a
 * folder-access failure dialog, each as a static property of the partial Resources2 class. Every
 * getter reads the shared lang value at the moment of the call, switches over Languages members,
 * and returns the literal for a matched language or falls through to English for anything else.
 * Nothing is cached, so a change to lang takes effect on the next read. Several strings are
 * composite format templates, so the caller must pass them through string.Format with enough
 * arguments for their highest placeholder index.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Plain message text with no format placeholders, so it can be shown as is without
        /// string.Format and needs no brace escaping. The HTTP 413 status code is kept as the same
        /// literal digits in every translation and in the fallback.
        /// </summary>
        public static string BugReportTooLarge
        {
            get
            {
                // lang is read fresh on each get. Any value with no case here skips the whole
                // switch and reaches the English fallback below, which is why English never
                // appears as a case.
                switch (lang)
                {
                    // Each case returns at once, so no break is needed and the order of the cases
                    // does not change the result.
                    case Languages.Danish:
                        return "Rapporten overskrider diagnosticeringstjenestens størrelsesgrænse (HTTP 413). Brug mailknappen til at sende den komplette rapport med logfiler og indstillinger.";
                    case Languages.Dutch:
                        return "Het rapport overschrijdt de maximale grootte van de diagnoseservice (HTTP 413). Gebruik de e-mailknop om het volledige rapport met logboeken en instellingen te verzenden.";
                    case Languages.Czech:
                        return "Hlášení překračuje limit velikosti diagnostické služby (HTTP 413). Úplné hlášení s protokoly a nastavením odešlete pomocí tlačítka e-mailu.";
                    case Languages.Norwegian:
                        return "Rapporten overskrider størrelsesgrensen for diagnostikktjenesten (HTTP 413). Bruk e-postknappen for å sende hele rapporten med logger og innstillinger.";
                    case Languages.French:
                        return "Le rapport dépasse la taille autorisée par le service de diagnostic (HTTP 413). Utilisez le bouton d’envoi par e-mail pour envoyer le rapport complet avec les journaux et les paramètres.";
                    case Languages.Swedish:
                        return "Rapporten överskrider diagnostiktjänstens storleksgräns (HTTP 413). Använd e-postknappen för att skicka hela rapporten med loggar och inställningar.";
                    case Languages.Spanish:
                        return "El informe supera el límite de tamaño del servicio de diagnóstico (HTTP 413). Use el botón de correo electrónico para enviar el informe completo con los registros y la configuración.";
                    case Languages.Italian:
                        return "La segnalazione supera il limite di dimensione del servizio di diagnostica (HTTP 413). Usare il pulsante e-mail per inviare la segnalazione completa con log e impostazioni.";
                    case Languages.Chinese:
                        return "报告超出诊断服务的大小限制 (HTTP 413)。请使用电子邮件按钮发送包含日志和设置的完整报告。";
                    case Languages.ChineseTrad:
                        return "報告超出診斷服務的大小限制 (HTTP 413)。請使用電子郵件按鈕傳送包含記錄檔和設定的完整報告。";
                    case Languages.Turkish:
                        return "Rapor, tanılama hizmetinin boyut sınırını aşıyor (HTTP 413). Günlükler ve ayarlarla birlikte raporun tamamını göndermek için e-posta düğmesini kullanın.";
                    case Languages.German:
                        return "Der Bericht überschreitet die Größenbeschränkung des Diagnosedienstes (HTTP 413). Verwenden Sie die E-Mail-Schaltfläche, um den vollständigen Bericht mit Protokollen und Einstellungen zu senden.";
                    case Languages.Georgian:
                        return "ანგარიში აჭარბებს დიაგნოსტიკის სერვისის ზომის ლიმიტს (HTTP 413). სრული ანგარიშის ჟურნალებითა და პარამეტრებით გასაგზავნად გამოიყენეთ ელფოსტის ღილაკი.";
                    case Languages.Russian:
                        return "Отчет превышает допустимый размер для службы диагностики (HTTP 413). Чтобы отправить полный отчет с журналами и параметрами, воспользуйтесь кнопкой отправки по электронной почте.";
                    case Languages.Portuguese:
                        return "O relatório excede o limite de tamanho do serviço de diagnóstico (HTTP 413). Utilize o botão de e-mail para enviar o relatório completo com os registos e as definições.";
                    case Languages.Brazilian:
                        return "O relatório excede o limite de tamanho do serviço de diagnóstico (HTTP 413). Use o botão de e-mail para enviar o relatório completo com os logs e as configurações.";
                    case Languages.Japanese:
                        return "レポートが診断サービスのサイズ制限 (HTTP 413) を超えています。ログと設定を含む完全なレポートを送信するには、メール ボタンを使用してください。";
                    case Languages.Arabic:
                        return "يتجاوز التقرير حد الحجم المسموح به لخدمة التشخيص (HTTP 413). استخدم زر البريد الإلكتروني لإرسال التقرير الكامل مع السجلات والإعدادات.";
                    case Languages.Ukrainian:
                        return "Звіт перевищує обмеження розміру служби діагностики (HTTP 413). Щоб надіслати повний звіт із журналами та параметрами, скористайтеся кнопкою надсилання електронною поштою.";
                    case Languages.Polish:
                        return "Raport przekracza limit rozmiaru usługi diagnostycznej (HTTP 413). Użyj przycisku poczty e-mail, aby wysłać pełny raport z dziennikami i ustawieniami.";
                    case Languages.Hungarian:
                        return "A jelentés meghaladja a diagnosztikai szolgáltatás méretkorlátját (HTTP 413). A teljes jelentés naplókkal és beállításokkal együtt történő elküldéséhez használja az e-mail gombot.";
                    case Languages.Vietnamese:
                        return "Báo cáo vượt quá giới hạn kích thước của dịch vụ chẩn đoán (HTTP 413). Dùng nút email để gửi báo cáo đầy đủ kèm nhật ký và cài đặt.";
                    case Languages.Korean:
                        return "보고서가 진단 서비스의 크기 제한을 초과했습니다(HTTP 413). 로그와 설정이 포함된 전체 보고서를 보내려면 이메일 버튼을 사용하세요.";
                }
                // Fallback for any lang value matched above by no case. Adding a language means
                // adding a case to every property in this class, or that property will silently
                // show this English text.
                return "The report exceeds the diagnostic service's size limit (HTTP 413). Use the email button to send the complete report with logs and settings.";
            }
        }
        /// <summary>
        /// Short label text with no placeholders and no ampersand access-key marker, unlike
        /// SelectAnotherWorkingFolder further down.
        /// </summary>
        public static string HideAllDesktopIcons
        {
            get
            {
                // Same lookup pattern as the other getters: one literal per listed language,
                // English for the rest.
                switch (lang)
                {
                    // Danish and Norwegian return the same literal here. Each still needs its own
                    // case, because a missing case falls back to English, not to a related
                    // language.
                    case Languages.Danish:
                        return "Skjul alle skrivebordsikoner";
                    case Languages.Dutch:
                        return "Alle bureaubladpictogrammen verbergen";
                    case Languages.Czech:
                        return "Skrýt všechny ikony na ploše";
                    case Languages.Norwegian:
                        return "Skjul alle skrivebordsikoner";
                    case Languages.French:
                        return "Masquer toutes les icônes du bureau";
                    case Languages.Swedish:
                        return "Dölj alla skrivbordsikoner";
                    case Languages.Spanish:
                        return "Ocultar todos los iconos del escritorio";
                    case Languages.Italian:
                        return "Nascondi tutte le icone del desktop";
                    case Languages.Chinese:
                        return "隐藏所有桌面图标";
                    case Languages.ChineseTrad:
                        return "隱藏所有桌面圖示";
                    case Languages.Turkish:
                        return "Tüm masaüstü simgelerini gizle";
                    case Languages.German:
                        return "Alle Desktop-Symbole ausblenden";
                    case Languages.Georgian:
                        return "ყველა სამუშაო მაგიდის ხატულას დამალვა";
                    case Languages.Russian:
                        return "Скрыть все значки рабочего стола";
                    case Languages.Portuguese:
                        return "Ocultar todos os ícones da área de trabalho";
                    // Brazilian repeats the Portuguese text. As with every duplicated pair in this
                    // class, editing one case leaves the other unchanged.
                    case Languages.Brazilian:
                        return "Ocultar todos os ícones da área de trabalho";
                    case Languages.Japanese:
                        return "すべてのデスクトップアイコンを非表示にする";
                    case Languages.Arabic:
                        return "إخفاء جميع أيقونات سطح المكتب";
                    case Languages.Ukrainian:
                        return "Приховати всі значки на робочому столі";
                    case Languages.Polish:
                        return "Ukryj wszystkie ikony pulpitu";
                    case Languages.Hungarian:
                        return "Az összes asztali ikon elrejtése";
                    case Languages.Vietnamese:
                        return "Ẩn tất cả biểu tượng trên màn hình nền";
                    case Languages.Korean:
                        return "바탕 화면 아이콘 모두 숨기기";
                }
                // English fallback returned when lang matches none of the cases above.
                return "Hide all desktop icons";
            }
        }
        /// <summary>
        /// Plain text with no placeholders. Unlike the formatted folder-access template that
        /// follows, it needs no arguments.
        /// </summary>
        public static string FolderAccessError
        {
            get
            {
                // lang is read on every access, so a caller that stores the result keeps the
                // language that was active when it read it.
                switch (lang)
                {
                    case Languages.Danish:
                        return "Fejl ved adgang til mappe";
                    case Languages.Dutch:
                        return "Maptoegangsfout";
                    case Languages.Czech:
                        return "Chyba přístupu ke složce";
                    case Languages.Norwegian:
                        return "Feil med mappetilgang";
                    case Languages.French:
                        return "Erreur d'accès au dossier";
                    case Languages.Swedish:
                        return "Fel vid mappåtkomst";
                    case Languages.Spanish:
                        return "Error de acceso a la carpeta";
                    case Languages.Italian:
                        return "Errore di accesso alla cartella";
                    case Languages.Chinese:
                        return "文件夹访问错误";
                    case Languages.ChineseTrad:
                        return "資料夾存取錯誤";
                    case Languages.Turkish:
                        return "Klasör erişim hatası";
                    case Languages.German:
                        return "Ordnerzugriffsfehler";
                    case Languages.Georgian:
                        return "საქაღალდეზე წვდომის შეცდომა";
                    case Languages.Russian:
                        return "Ошибка доступа к папке";
                    case Languages.Portuguese:
                        return "Erro de acesso à pasta";
                    case Languages.Brazilian:
                        return "Erro de acesso à pasta";
                    case Languages.Japanese:
                        return "フォルダへのアクセスエラー";
                    case Languages.Arabic:
                        return "خطأ في الوصول إلى المجلد";
                    case Languages.Ukrainian:
                        return "Помилка доступу до папки";
                    case Languages.Polish:
                        return "Błąd dostępu do folderu";
                    case Languages.Hungarian:
                        return "Mappahozzáférési hiba";
                    case Languages.Vietnamese:
                        return "Lỗi truy cập thư mục";
                    case Languages.Korean:
                        return "폴더 액세스 오류";
                }
                return "Folder access error";
            }
        }
        /// <summary>
        /// Composite format template with three indexed slots. Going by the English text, {0} is
        /// what failed, {1} is the folder and {2} is the error message. Callers must supply at
        /// least three arguments, or string.Format throws a FormatException. For example, with the
        /// English fallback, string.Format(template, "App", "C:\\Work", "Access denied") yields:
        /// App failed to access the folder C:\Work with error message "Access denied".
        /// </summary>
        public static string OFailedToAccessTheFolder1WithErrorMessage2
        {
            get
            {
                // The returned template is a string literal, so the same language always yields
                // the same text, and formatting builds a new string on each call.
                switch (lang)
                {
                    case Languages.Danish:
                        // The backslash-quote pairs are C# escapes inside the literal. After
                        // formatting, they appear as plain double quotes around the error text.
                        return "{0} kunne ikke få adgang til mappen {1} med fejlmeddelelsen \"{2}\".";
                    case Languages.Dutch:
                        return "{0} kon de map {1} niet openen met de foutmelding \"{2}\".";
                    case Languages.Czech:
                        return "{0} se nepodařilo přistupovat ke složce {1} s chybovou hláškou \"{2}\".";
                    case Languages.Norwegian:
                        // Some languages wrap {2} in their own quotation marks instead of escaped
                        // ASCII quotes. string.Format treats these as ordinary characters that
                        // need no escaping.
                        return "{0} klarte ikke å få tilgang til mappen {1} med feilmeldingen «{2}».";
                    case Languages.French:
                        return "{0} n'a pas pu accéder au dossier {1} avec le message d'erreur \"{2}\".";
                    case Languages.Swedish:
                        return "{0} kunde inte komma åt mappen {1}. Felmeddelande: \"{2}\".";
                    case Languages.Spanish:
                        return "{0} no pudo acceder a la carpeta {1} con el mensaje de error \"{2}\".";
                    case Languages.Italian:
                        return "{0} non è riuscito ad accedere alla cartella {1} con il messaggio di errore \"{2}\".";
                    case Languages.Chinese:
                        return "{0} 无法访问文件夹 {1}，错误消息为“{2}”。";
                    case Languages.ChineseTrad:
                        return "{0} 無法存取資料夾 {1}，錯誤訊息為「{2}」。";
                    case Languages.Turkish:
                        // Placeholders are matched by index, not by position, so {2} can come
                        // before {1} as it does here. With the arguments ("App", "C:\\Work",
                        // "Access denied"), this Turkish text shows "Access denied" before
                        // C:\Work, while the English fallback shows them the other way round.
                        return "{0}, \"{2}\" hata mesajıyla {1} klasörüne erişemedi.";
                    case Languages.German:
                        return "{0} konnte nicht auf den Ordner {1} zugreifen. Fehlermeldung: \"{2}\".";
                    case Languages.Georgian:
                        // Georgian attaches grammatical suffixes directly to {0} and {1} with
                        // hyphens, so each inserted value is followed by a suffix with no space.
                        return "{0}-მა ვერ შეძლო საქაღალდე {1}-ზე წვდომა შეცდომის შეტყობინებით „{2}“.";
                    case Languages.Russian:
                        return "{0} не удалось получить доступ к папке {1} с сообщением об ошибке \"{2}\".";
                    case Languages.Portuguese:
                        return "{0} não conseguiu acessar a pasta {1} com a mensagem de erro \"{2}\".";
                    case Languages.Brazilian:
                        return "{0} não conseguiu acessar a pasta {1} com a mensagem de erro \"{2}\".";
                    case Languages.Japanese:
                        return "{0} はエラーメッセージ「{2}」でフォルダ {1} へのアクセスに失敗しました。";
                    case Languages.Arabic:
                        return "فشل {0} في الوصول إلى المجلد {1} مع رسالة الخطأ \"{2}\".";
                    case Languages.Ukrainian:
                        return "{0} не вдалося отримати доступ до папки {1} з повідомленням про помилку \"{2}\".";
                    case Languages.Polish:
                        return "{0} nie uzyskał dostępu do folderu {1}, pojawił się komunikat o błędzie „{2}”.";
                    case Languages.Hungarian:
                        return "A(z) {0} nem tudott hozzáférni a(z) {1} mappához. Hibaüzenet: \"{2}\".";
                    case Languages.Vietnamese:
                        return "{0} không thể truy cập thư mục {1} với thông báo lỗi \"{2}\".";
                    case Languages.Korean:
                        return "{0}에서 {1} 폴더에 액세스하지 못했습니다. 오류 메시지: \"{2}\".";
                }
                // English fallback template. Any literal brace added to this or any translation
                // would have to be doubled as {{ or }}, or string.Format would treat it as a
                // placeholder or throw.
                return "{0} failed to access the folder {1} with error message \"{2}\".";
            }
        }
        /// <summary>
        /// Template with a single {0} slot, which the English text places where the name to add to
        /// a security allow list goes. It must be formatted with at least one argument, or
        /// string.Format throws.
        /// </summary>
        public static string ItCanBeDueToYourAntivirusThatRestrictsAccessToThisFolder
        {
            get
            {
                // Same switch-and-fallback lookup as the rest of the class. Nothing here checks
                // that each translation keeps the {0} slot.
                switch (lang)
                {
                    case Languages.Danish:
                        return "Det kan skyldes, at dit antivirusprogram begrænser adgangen til denne mappe. I dette tilfælde skal du føje {0} til hvidlisten i dit sikkerhedsprogram.";
                    case Languages.Dutch:
                        return "Het kan zijn dat uw antivirusprogramma de toegang tot deze map blokkeert. Voeg in dat geval {0} toe aan de witte lijst van uw beveiligingssoftware.";
                    case Languages.Czech:
                        return "Může to být způsobeno vaším antivirem, který omezuje přístup k této složce. V tomto případě prosím přidejte {0} na bílý seznam vašeho bezpečnostního softwaru.";
                    case Languages.Norwegian:
                        return "Det kan skyldes antivirusprogrammet ditt som begrenser tilgangen til denne mappen. I så fall må du legge {0} til hvitelisten i sikkerhetsprogramvaren din.";
                    case Languages.French:
                        return "Il se peut que votre antivirus bloque l'accès à ce dossier. Dans ce cas, veuillez ajouter {0} à la liste blanche de votre logiciel de sécurité.";
                    case Languages.Swedish:
                        return "Det kan bero på att ditt antivirusprogram begränsar åtkomsten till den här mappen. Lägg i så fall till {0} i listan över tillåtna program i ditt säkerhetsprogram.";
                    case Languages.Spanish:
                        return "Es posible que tu antivirus restrinja el acceso a esta carpeta. En ese caso, añade {0} a la lista de excepciones de tu software de seguridad.";
                    case Languages.Italian:
                        return "Il problema potrebbe essere dovuto al tuo antivirus, che limita l'accesso a questa cartella. In tal caso, aggiungi {0} all'elenco delle eccezioni del tuo software di sicurezza.";
                    case Languages.Chinese:
                        return "这可能是由于您的杀毒软件限制了对此文件夹的访问。在这种情况下，请将 {0} 添加到您的安全软件的白名单中。";
                    case Languages.ChineseTrad:
                        return "這可能是因為您的防毒軟體限制了此資料夾的存取。在此情況下，請將 {0} 加入安全性軟體的白名單。";
                    case Languages.Turkish:
                        // The suffix 'yu follows {0} directly, so whatever is inserted is followed
                        // by an apostrophe and a suffix with no space in between.
                        return "Bu durum, kullandığınız antivirüs programının bu klasöre erişimi kısıtlamasından kaynaklanıyor olabilir. Bu durumda, lütfen {0}'yu güvenlik yazılımınızın beyaz listesine ekleyin.";
                    case Languages.German:
                        return "Möglicherweise blockiert Ihr Antivirenprogramm den Zugriff auf diesen Ordner. Fügen Sie in diesem Fall {0} bitte zur Whitelist Ihrer Sicherheitssoftware hinzu.";
                    case Languages.Georgian:
                        return "შესაძლოა, ამ საქაღალდეზე წვდომას თქვენი ანტივირუსული პროგრამა ზღუდავს. ამ შემთხვევაში, გთხოვთ, {0} თქვენი უსაფრთხოების პროგრამული უზრუნველყოფის თეთრ სიაში დაამატოთ.";
                    case Languages.Russian:
                        return "Причиной может быть ограничение доступа к этой папке вашим антивирусом. В этом случае добавьте {0} в белый список вашего антивирусного программного обеспечения.";
                    case Languages.Portuguese:
                        return "Isso pode ocorrer devido ao seu antivírus estar restringindo o acesso a esta pasta. Nesse caso, adicione o {0} à lista de permissões do seu software de segurança.";
                    case Languages.Brazilian:
                        return "Isso pode ocorrer devido ao seu antivírus estar restringindo o acesso a esta pasta. Nesse caso, adicione o {0} à lista de permissões do seu software de segurança.";
                    case Languages.Japanese:
                        return "お使いのウイルス対策ソフトがこのフォルダへのアクセスを制限している可能性があります。その場合は、セキュリティソフトのホワイトリストに{0}を追加してください。";
                    case Languages.Arabic:
                        // The inserted {0} sits inside right-to-left text. Where a Latin value
                        // ends up on screen is decided by the renderer's bidirectional handling,
                        // not by this string.
                        return "قد يكون السبب هو برنامج مكافحة الفيروسات الذي يقيّد الوصول إلى هذا المجلد. في هذه الحالة، يُرجى إضافة برنامج {0} إلى قائمة البرامج المسموح بها في برنامج الحماية لديك.";
                    case Languages.Ukrainian:
                        return "Можливо, ваш антивірус обмежує доступ до цієї папки. У такому разі, будь ласка, додайте {0} до білого списку вашого програмного забезпечення безпеки.";
                    case Languages.Polish:
                        return "Może to być spowodowane tym, że Twój program antywirusowy ogranicza dostęp do tego folderu. W takim przypadku dodaj {0} do białej listy w swoim oprogramowaniu zabezpieczającym.";
                    case Languages.Hungarian:
                        return "Lehetséges, hogy a víruskeresője korlátozza a mappához való hozzáférést. Ebben az esetben kérjük, adja hozzá a {0}-t a biztonsági szoftver fehérlistájához.";
                    case Languages.Vietnamese:
                        return "Có thể phần mềm diệt virus đang hạn chế truy cập thư mục này. Trong trường hợp đó, hãy thêm {0} vào danh sách cho phép của phần mềm bảo mật.";
                    case Languages.Korean:
                        return "백신에서 이 폴더의 액세스를 제한하기 때문일 수 있습니다. 이 경우 보안 소프트웨어의 허용 목록에 {0}을(를) 추가하세요.";
                }
                // English fallback with the {0} slot in the same role as in the translations that
                // carry it.
                return "It can be due to your antivirus that restricts access to this folder. In this case, please add {0} to the white list of your security software.";
            }
        }
        /// <summary>
        /// Template that takes one argument for {0} in most translations; the English fallback puts
        /// the value before the possessive 's.
        /// </summary>
        public static string ElseYouCanChooseAnother0SWorkingFolder
        {
            get
            {
                // lang is read on each get, so this template and the one above it always come from
                // the same language as long as lang is not changed between the two reads.
                switch (lang)
                {
                    case Languages.Danish:
                        return "Ellers kan du vælge en anden {0}s arbejdsmappe.";
                    case Languages.Dutch:
                        return "Anders kunt u een andere werkmap van {0} kiezen.";
                    case Languages.Czech:
                        return "Jinak si můžete vybrat pracovní složku jiného {0}.";
                    case Languages.Norwegian:
                        return "Ellers kan du velge arbeidsmappen til en annen {0}.";
                    // This entry has no {0}. string.Format accepts arguments that no placeholder
                    // uses, so the caller can pass the same argument list for every language, and
                    // the value is simply left out of this text.
                    case Languages.French:
                        return "Sinon, vous pouvez choisir un autre dossier de travail.";
                    case Languages.Swedish:
                        return "Annars kan du välja en annan arbetsmapp för {0}.";
                    case Languages.Spanish:
                        // Like the French entry, this text has no placeholder, so formatting it
                        // with one argument returns it unchanged.
                        return "De lo contrario, puede elegir la carpeta de trabajo de otro.";
                    case Languages.Italian:
                        return "Altrimenti puoi scegliere un'altra cartella di lavoro di {0}.";
                    case Languages.Chinese:
                        return "或者您可以选择另一个 {0} 的工作文件夹。";
                    case Languages.ChineseTrad:
                        return "或者，您可以為 {0} 選擇另一個工作資料夾。";
                    case Languages.Turkish:
                        return "Alternatif olarak, {0}'ın başka bir çalışma klasörünü seçebilirsiniz.";
                    case Languages.German:
                        return "Alternativ können Sie einen anderen Arbeitsordner für {0} auswählen.";
                    case Languages.Georgian:
                        return "სხვა შემთხვევაში, შეგიძლიათ აირჩიოთ სხვა {0}-ის სამუშაო საქაღალდე.";
                    case Languages.Russian:
                        return "В противном случае вы можете выбрать другую рабочую папку {0}.";
                    case Languages.Portuguese:
                        return "Caso contrário, você pode escolher outra pasta de trabalho de {0}.";
                    case Languages.Brazilian:
                        return "Caso contrário, você pode escolher outra pasta de trabalho de {0}.";
                    case Languages.Japanese:
                        return "または、別の{0}の作業フォルダを選択することもできます。";
                    case Languages.Arabic:
                        return "وإلا يمكنك اختيار مجلد عمل آخر لـ {0}.";
                    case Languages.Ukrainian:
                        return "В іншому випадку ви можете вибрати робочу папку іншого {0}.";
                    case Languages.Polish:
                        return "W przeciwnym wypadku możesz wybrać inny folder roboczy {0}.";
                    case Languages.Hungarian:
                        return "Egyébként választhat egy másik {0} munkamappáját.";
                    case Languages.Vietnamese:
                        return "Bạn cũng có thể chọn thư mục làm việc khác cho {0}.";
                    case Languages.Korean:
                        return "또는 {0}의 다른 작업 폴더를 선택할 수 있습니다.";
                }
                // English fallback. The apostrophe before s is an ordinary character in composite
                // formatting and needs no escaping. For example, with "App" it renders: Else you
                // can choose another App's working folder.
                return "Else you can choose another {0}'s working folder.";
            }
        }
        /// <summary>
        /// Label text in which &amp; marks the access-key character, following the Windows mnemonic
        /// convention. Where a control honors mnemonics, the English fallback shows Select another
        /// working folder with S as the key and the ampersand itself not drawn. Translations
        /// differ: some put &amp; before their first letter, some append (&amp;S), and some carry
        /// no marker, giving no access key in that language.
        /// </summary>
        public static string SelectAnotherWorkingFolder
        {
            get
            {
                // Same lookup pattern as the other getters. The value returned depends only on
                // lang at the time of the call.
                switch (lang)
                {
                    case Languages.Danish:
                        // The ampersand before V makes V the access key for the Danish label.
                        return "&Vælg en anden arbejdsmappe";
                    case Languages.Dutch:
                        return "Selecteer een andere werkmap";
                    case Languages.Czech:
                        return "&Vybrat jinou pracovní složku";
                    case Languages.Norwegian:
                        return "&Velg en annen arbeidsmappe";
                    case Languages.French:
                        return "Sélectionnez un autre dossier de travail";
                    case Languages.Swedish:
                        return "&Välj en annan arbetsmapp";
                    case Languages.Spanish:
                        return "&Seleccione otra carpeta de trabajo";
                    case Languages.Italian:
                        return "Seleziona un'altra cartella di lavoro";
                    case Languages.Chinese:
                        return "选择另一个工作文件夹";
                    case Languages.ChineseTrad:
                        // The suffix form puts (S) after the text, with S as the key, whatever
                        // letters the label itself uses. The parentheses stay visible.
                        return "選取另一個工作資料夾(&S)";
                    case Languages.Turkish:
                        return "Başka bir çalışma klasörü seçin";
                    case Languages.German:
                        return "Wählen Sie einen anderen Arbeitsordner aus";
                    case Languages.Georgian:
                        return "&აირჩიეთ სხვა სამუშაო საქაღალდე";
                    case Languages.Russian:
                        return "&Выберите другую рабочую папку";
                    case Languages.Portuguese:
                        return "Selecione outra pasta de trabalho";
                    case Languages.Brazilian:
                        return "Selecione outra pasta de trabalho";
                    case Languages.Japanese:
                        return "別の作業フォルダーを選択してください";
                    case Languages.Arabic:
                        return "&حدد مجلد عمل آخر";
                    case Languages.Ukrainian:
                        return "&Вибрати іншу робочу папку";
                    case Languages.Polish:
                        return "&Wybierz inny folder roboczy";
                    case Languages.Hungarian:
                        return "&Válasszon másik munkamappát";
                    case Languages.Vietnamese:
                        // Vietnamese uses the same appended (&S) form, so its key is S even though
                        // the text itself is in Latin script.
                        return "Chọn thư mục làm việc khác (&S)";
                    case Languages.Korean:
                        return "다른 작업 폴더 선택(&S)";
                }
                // English fallback. A literal ampersand in any of these labels would have to be
                // written as && to appear as text rather than mark an access key.
                return "&Select another working folder";
            }
        }
    }
}
