/*
 * Supplies localized user-interface texts as static read-only properties. Each property maps the
 * current value of lang to one string through a switch expression. Because every property is
 * expression-bodied, the switch runs again on each read, so a change to lang shows up on the next
 * access with no cached value to refresh. Every switch ends in a discard arm holding the English
 * text, so any Languages value without its own arm, including one cast from an out-of-range
 * integer, yields English instead of throwing. Three of the texts carry indexed composite-format
 * placeholders, and the caller must fill them before display.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Message for a report that the diagnostic service rejected with HTTP 413, the standard
        /// status for a request body that is too large. Unlike every later property here,
        /// Portuguese and Brazilian have separate arms, so editing one wording leaves the other
        /// unchanged. None of these texts contains a brace, so the string can be shown directly.
        /// Passing it through a format call would also return it unchanged, because there is
        /// nothing to substitute and no brace to misparse.
        /// </summary>
        public static string BugReportTooLarge =>
            lang switch
            {
                Languages.French => "Le rapport dépasse la taille autorisée par le service de diagnostic (HTTP 413). Utilisez le bouton d’envoi par e-mail pour envoyer le rapport complet avec les journaux et les paramètres.",
                Languages.Russian => "Отчет превышает допустимый размер для службы диагностики (HTTP 413). Чтобы отправить полный отчет с журналами и параметрами, воспользуйтесь кнопкой отправки по электронной почте.",
                Languages.Polish => "Raport przekracza limit rozmiaru usługi diagnostycznej (HTTP 413). Użyj przycisku poczty e-mail, aby wysłać pełny raport z dziennikami i ustawieniami.",
                Languages.German => "Der Bericht überschreitet die Größenbeschränkung des Diagnosedienstes (HTTP 413). Verwenden Sie die E-Mail-Schaltfläche, um den vollständigen Bericht mit Protokollen und Einstellungen zu senden.",
                Languages.Spanish => "El informe supera el límite de tamaño del servicio de diagnóstico (HTTP 413). Use el botón de correo electrónico para enviar el informe completo con los registros y la configuración.",
                Languages.Portuguese => "O relatório excede o limite de tamanho do serviço de diagnóstico (HTTP 413). Utilize o botão de e-mail para enviar o relatório completo com os registos e as definições.",
                Languages.Brazilian => "O relatório excede o limite de tamanho do serviço de diagnóstico (HTTP 413). Use o botão de e-mail para enviar o relatório completo com os logs e as configurações.",
                Languages.Italian => "La segnalazione supera il limite di dimensione del servizio di diagnostica (HTTP 413). Usare il pulsante e-mail per inviare la segnalazione completa con log e impostazioni.",
                Languages.Japanese => "レポートが診断サービスのサイズ制限 (HTTP 413) を超えています。ログと設定を含む完全なレポートを送信するには、メール ボタンを使用してください。",
                Languages.Chinese => "报告超出诊断服务的大小限制 (HTTP 413)。请使用电子邮件按钮发送包含日志和设置的完整报告。",
                Languages.ChineseTrad => "報告超出診斷服務的大小限制 (HTTP 413)。請使用電子郵件按鈕傳送包含記錄檔和設定的完整報告。",
                Languages.Vietnamese => "Báo cáo vượt quá giới hạn kích thước của dịch vụ chẩn đoán (HTTP 413). Dùng nút email để gửi báo cáo đầy đủ kèm nhật ký và cài đặt.",
                Languages.Turkish => "Rapor, tanılama hizmetinin boyut sınırını aşıyor (HTTP 413). Günlükler ve ayarlarla birlikte raporun tamamını göndermek için e-posta düğmesini kullanın.",
                Languages.Arabic => "يتجاوز التقرير حد الحجم المسموح به لخدمة التشخيص (HTTP 413). استخدم زر البريد الإلكتروني لإرسال التقرير الكامل مع السجلات والإعدادات.",
                Languages.Korean => "보고서가 진단 서비스의 크기 제한을 초과했습니다(HTTP 413). 로그와 설정이 포함된 전체 보고서를 보내려면 이메일 버튼을 사용하세요.",
                Languages.Georgian => "ანგარიში აჭარბებს დიაგნოსტიკის სერვისის ზომის ლიმიტს (HTTP 413). სრული ანგარიშის ჟურნალებითა და პარამეტრებით გასაგზავნად გამოიყენეთ ელფოსტის ღილაკი.",
                Languages.Ukrainian => "Звіт перевищує обмеження розміру служби діагностики (HTTP 413). Щоб надіслати повний звіт із журналами та параметрами, скористайтеся кнопкою надсилання електронною поштою.",
                Languages.Danish => "Rapporten overskrider diagnosticeringstjenestens størrelsesgrænse (HTTP 413). Brug mailknappen til at sende den komplette rapport med logfiler og indstillinger.",
                Languages.Hungarian => "A jelentés meghaladja a diagnosztikai szolgáltatás méretkorlátját (HTTP 413). A teljes jelentés naplókkal és beállításokkal együtt történő elküldéséhez használja az e-mail gombot.",
                Languages.Dutch => "Het rapport overschrijdt de maximale grootte van de diagnoseservice (HTTP 413). Gebruik de e-mailknop om het volledige rapport met logboeken en instellingen te verzenden.",
                Languages.Swedish => "Rapporten överskrider diagnostiktjänstens storleksgräns (HTTP 413). Använd e-postknappen för att skicka hela rapporten med loggar och inställningar.",
                Languages.Czech => "Hlášení překračuje limit velikosti diagnostické služby (HTTP 413). Úplné hlášení s protokoly a nastavením odešlete pomocí tlačítka e-mailu.",
                Languages.Norwegian => "Rapporten overskrider størrelsesgrensen for diagnostikktjenesten (HTTP 413). Bruk e-postknappen for å sende hele rapporten med logger og innstillinger.",
                _ => "The report exceeds the diagnostic service's size limit (HTTP 413). Use the email button to send the complete report with logs and settings.",
            };
        
        /// <summary>
        /// Portuguese and Brazilian share one arm through an or-pattern, so both languages get the
        /// identical string. To give them different wording, split the arm into two separate
        /// constant patterns. Arm order among the named languages does not affect the result,
        /// because each Languages value matches at most one constant arm. Listing a value a second
        /// time is rejected at compile time because the later arm would be subsumed. Only values
        /// with no arm fall through to the English discard at the end.
        /// </summary>
        public static string HideAllDesktopIcons =>
            lang switch
            {
                Languages.French => "Masquer toutes les icônes du bureau",
                Languages.Russian => "Скрыть все значки рабочего стола",
                Languages.Polish => "Ukryj wszystkie ikony pulpitu",
                Languages.German => "Alle Desktop-Symbole ausblenden",
                Languages.Spanish => "Ocultar todos los iconos del escritorio",
                Languages.Portuguese or Languages.Brazilian => "Ocultar todos os ícones da área de trabalho",
                Languages.Italian => "Nascondi tutte le icone del desktop",
                Languages.Japanese => "すべてのデスクトップアイコンを非表示にする",
                Languages.Chinese => "隐藏所有桌面图标",
                Languages.ChineseTrad => "隱藏所有桌面圖示",
                Languages.Vietnamese => "Ẩn tất cả biểu tượng trên màn hình nền",
                Languages.Turkish => "Tüm masaüstü simgelerini gizle",
                Languages.Arabic => "إخفاء جميع أيقونات سطح المكتب",
                Languages.Korean => "바탕 화면 아이콘 모두 숨기기",
                Languages.Georgian => "ყველა სამუშაო მაგიდის ხატულას დამალვა",
                Languages.Ukrainian => "Приховати всі значки на робочому столі",
                Languages.Danish => "Skjul alle skrivebordsikoner",
                Languages.Hungarian => "Az összes asztali ikon elrejtése",
                Languages.Dutch => "Alle bureaubladpictogrammen verbergen",
                Languages.Swedish => "Dölj alla skrivbordsikoner",
                Languages.Czech => "Skrýt všechny ikony na ploše",
                Languages.Norwegian => "Skjul alle skrivebordsikoner",
                _ => "Hide all desktop icons",
            };
        
        /// <summary>
        /// Short heading-style text with no placeholders, returned exactly as written. Every arm
        /// returns a string literal, and the runtime interns string literals. Repeated reads
        /// therefore return the same instance for a given language and allocate nothing, even
        /// though the switch is re-evaluated on each access. Comparing the result by reference
        /// against an earlier read works only while lang is unchanged, so compare with string
        /// equality instead.
        /// </summary>
        public static string FolderAccessError =>
            lang switch
            {
                Languages.French => "Erreur d'accès au dossier",
                Languages.Russian => "Ошибка доступа к папке",
                Languages.Polish => "Błąd dostępu do folderu",
                Languages.German => "Ordnerzugriffsfehler",
                Languages.Spanish => "Error de acceso a la carpeta",
                Languages.Portuguese or Languages.Brazilian => "Erro de acesso à pasta",
                Languages.Italian => "Errore di accesso alla cartella",
                Languages.Japanese => "フォルダへのアクセスエラー",
                Languages.Chinese => "文件夹访问错误",
                Languages.ChineseTrad => "資料夾存取錯誤",
                Languages.Vietnamese => "Lỗi truy cập thư mục",
                Languages.Turkish => "Klasör erişim hatası",
                Languages.Arabic => "خطأ في الوصول إلى المجلد",
                Languages.Korean => "폴더 액세스 오류",
                Languages.Georgian => "საქაღალდეზე წვდომის შეცდომა",
                Languages.Ukrainian => "Помилка доступу до папки",
                Languages.Danish => "Fejl ved adgang til mappe",
                Languages.Hungarian => "Mappahozzáférési hiba",
                Languages.Dutch => "Maptoegangsfout",
                Languages.Swedish => "Fel vid mappåtkomst",
                Languages.Czech => "Chyba přístupu ke složce",
                Languages.Norwegian => "Feil med mappetilgang",
                _ => "Folder access error",
            };
        
        /// <summary>
        /// Composite-format template with three indexed placeholders: in the English fallback, {1}
        /// is the folder and {2} is the error message, and the text places {0} before the verb.
        /// Indexes let each translation reorder the parts freely. With arguments ("X", "C:\Data",
        /// "Access denied"), English reads "X failed to access the folder C:\Data with error
        /// message "Access denied"." The Japanese and Turkish templates place {2} before {1}, yet
        /// the same argument array still fills each slot correctly. The quote marks around {2} come
        /// from the template and vary: straight quotes in English, „ ” in Polish and Georgian, « »
        /// in Norwegian, 「」 in Japanese. A literal brace added to any template must be doubled, or
        /// formatting throws FormatException.
        /// </summary>
        public static string OFailedToAccessTheFolder1WithErrorMessage2 =>
            lang switch
            {
                Languages.French => "{0} n'a pas pu accéder au dossier {1} avec le message d'erreur \"{2}\".",
                Languages.Russian => "{0} не удалось получить доступ к папке {1} с сообщением об ошибке \"{2}\".",
                Languages.Polish => "{0} nie uzyskał dostępu do folderu {1}, pojawił się komunikat o błędzie „{2}”.",
                Languages.German => "{0} konnte nicht auf den Ordner {1} zugreifen. Fehlermeldung: \"{2}\".",
                Languages.Spanish => "{0} no pudo acceder a la carpeta {1} con el mensaje de error \"{2}\".",
                Languages.Portuguese or Languages.Brazilian => "{0} não conseguiu acessar a pasta {1} com a mensagem de erro \"{2}\".",
                Languages.Italian => "{0} non è riuscito ad accedere alla cartella {1} con il messaggio di errore \"{2}\".",
                Languages.Japanese => "{0} はエラーメッセージ「{2}」でフォルダ {1} へのアクセスに失敗しました。",
                Languages.Chinese => "{0} 无法访问文件夹 {1}，错误消息为“{2}”。",
                Languages.ChineseTrad => "{0} 無法存取資料夾 {1}，錯誤訊息為「{2}」。",
                Languages.Vietnamese => "{0} không thể truy cập thư mục {1} với thông báo lỗi \"{2}\".",
                Languages.Turkish => "{0}, \"{2}\" hata mesajıyla {1} klasörüne erişemedi.",
                Languages.Arabic => "فشل {0} في الوصول إلى المجلد {1} مع رسالة الخطأ \"{2}\".",
                Languages.Korean => "{0}에서 {1} 폴더에 액세스하지 못했습니다. 오류 메시지: \"{2}\".",
                Languages.Georgian => "{0}-მა ვერ შეძლო საქაღალდე {1}-ზე წვდომა შეცდომის შეტყობინებით „{2}“.",
                Languages.Ukrainian => "{0} не вдалося отримати доступ до папки {1} з повідомленням про помилку \"{2}\".",
                Languages.Danish => "{0} kunne ikke få adgang til mappen {1} med fejlmeddelelsen \"{2}\".",
                Languages.Hungarian => "A(z) {0} mappához nem sikerült hozzáférni, hibaüzenetet küldve: \"{2}\".",
                Languages.Dutch => "{0} kon de map {1} niet openen met de foutmelding \"{2}\".",
                Languages.Swedish => "{0} kunde inte komma åt mappen {1}. Felmeddelande: \"{2}\".",
                Languages.Czech => "{0} se nepodařilo přistupovat ke složce {1} s chybovou hláškou \"{2}\".",
                Languages.Norwegian => "{0} klarte ikke å få tilgang til mappen {1} med feilmeldingen «{2}».",
                _ => "{0} failed to access the folder {1} with error message \"{2}\".",
            };

        /// <summary>
        /// Takes one argument through {0}, which the sentence inserts mid-text as the thing to add
        /// to the security software's allow list. When this template is formatted, the call must
        /// supply at least one argument. Referencing an index beyond the supplied arguments makes
        /// formatting throw FormatException, so adding a {1} to one translation also requires
        /// changing every caller. In the Turkish and Hungarian texts a grammatical suffix is
        /// written directly after the placeholder, so the inserted value is followed immediately by
        /// that suffix with no space.
        /// </summary>
        public static string ItCanBeDueToYourAntivirusThatRestrictsAccessToThisFolder =>
            lang switch
            {
                Languages.French => "Il se peut que votre antivirus bloque l'accès à ce dossier. Dans ce cas, veuillez ajouter {0} à la liste blanche de votre logiciel de sécurité.",
                Languages.Russian => "Причиной может быть ограничение доступа к этой папке вашим антивирусом. В этом случае добавьте {0} в белый список вашего антивирусного программного обеспечения.",
                Languages.Polish => "Może to być spowodowane tym, że Twój program antywirusowy ogranicza dostęp do tego folderu. W takim przypadku dodaj {0} do białej listy w swoim oprogramowaniu zabezpieczającym.",
                Languages.German => "Möglicherweise blockiert Ihr Antivirenprogramm den Zugriff auf diesen Ordner. Fügen Sie in diesem Fall {0} bitte zur Whitelist Ihrer Sicherheitssoftware hinzu.",
                Languages.Spanish => "Es posible que tu antivirus restrinja el acceso a esta carpeta. En ese caso, añade {0} a la lista de excepciones de tu software de seguridad.",
                Languages.Portuguese or Languages.Brazilian => "Isso pode ocorrer devido ao seu antivírus estar restringindo o acesso a esta pasta. Nesse caso, adicione o {0} à lista de permissões do seu software de segurança.",
                Languages.Italian => "Il problema potrebbe essere dovuto al tuo antivirus, che limita l'accesso a questa cartella. In tal caso, aggiungi {0} all'elenco delle eccezioni del tuo software di sicurezza.",
                Languages.Japanese => "お使いのウイルス対策ソフトがこのフォルダへのアクセスを制限している可能性があります。その場合は、セキュリティソフトのホワイトリストに{0}を追加してください。",
                Languages.Chinese => "这可能是由于您的杀毒软件限制了对此文件夹的访问。在这种情况下，请将 {0} 添加到您的安全软件的白名单中。",
                Languages.ChineseTrad => "這可能是因為您的防毒軟體限制了此資料夾的存取。在此情況下，請將 {0} 加入安全性軟體的白名單。",
                Languages.Vietnamese => "Có thể phần mềm diệt virus đang hạn chế truy cập thư mục này. Trong trường hợp đó, hãy thêm {0} vào danh sách cho phép của phần mềm bảo mật.",
                Languages.Turkish => "Bu durum, kullandığınız antivirüs programının bu klasöre erişimi kısıtlamasından kaynaklanıyor olabilir. Bu durumda, lütfen {0}'yu güvenlik yazılımınızın beyaz listesine ekleyin.",
                Languages.Arabic => "قد يكون السبب هو برنامج مكافحة الفيروسات الذي يقيّد الوصول إلى هذا المجلد. في هذه الحالة، يُرجى إضافة برنامج {0} إلى قائمة البرامج المسموح بها في برنامج الحماية لديك.",
                Languages.Korean => "백신에서 이 폴더의 액세스를 제한하기 때문일 수 있습니다. 이 경우 보안 소프트웨어의 허용 목록에 {0}을(를) 추가하세요.",
                Languages.Georgian => "შესაძლოა, ამ საქაღალდეზე წვდომას თქვენი ანტივირუსული პროგრამა ზღუდავს. ამ შემთხვევაში, გთხოვთ, {0} თქვენი უსაფრთხოების პროგრამული უზრუნველყოფის თეთრ სიაში დაამატოთ.",
                Languages.Ukrainian => "Можливо, ваш антивірус обмежує доступ до цієї папки. У такому разі, будь ласка, додайте {0} до білого списку вашого програмного забезпечення безпеки.",
                Languages.Danish => "Det kan skyldes, at dit antivirusprogram begrænser adgangen til denne mappe. I dette tilfælde skal du føje {0} til hvidlisten i dit sikkerhedsprogram.",
                Languages.Hungarian => "Lehetséges, hogy a víruskeresője korlátozza a mappához való hozzáférést. Ebben az esetben kérjük, adja hozzá a {0}-t a biztonsági szoftver fehérlistájához.",
                Languages.Dutch => "Het kan zijn dat uw antivirusprogramma de toegang tot deze map blokkeert. Voeg in dat geval {0} toe aan de witte lijst van uw beveiligingssoftware.",
                Languages.Swedish => "Det kan bero på att ditt antivirusprogram begränsar åtkomsten till den här mappen. Lägg i så fall till {0} i listan över tillåtna program i ditt säkerhetsprogram.",
                Languages.Czech => "Může to být způsobeno vaším antivirem, který omezuje přístup k této složce. V tomto případě prosím přidejte {0} na bílý seznam vašeho bezpečnostního softwaru.",
                Languages.Norwegian => "Det kan skyldes antivirusprogrammet ditt som begrenser tilgangen til denne mappen. I så fall må du legge {0} til hvitelisten i sikkerhetsprogramvaren din.",
                _ => "It can be due to your antivirus that restricts access to this folder. In this case, please add {0} to the white list of your security software.",
            };

        /// <summary>
        /// The English fallback forms a possessive by writing 's right after {0} in the template,
        /// so the argument is inserted bare. For example, {0} = "X" gives "Else you can choose
        /// another X's working folder." Several translations express the same relation with their
        /// own grammar around the placeholder, such as "für {0}" in German and "{0}의" in Korean.
        /// The argument should therefore be a plain name that reads correctly without any added
        /// ending. Extra format arguments beyond the highest index used are ignored by composite
        /// formatting.
        /// </summary>
        public static string ElseYouCanChooseAnother0SWorkingFolder =>
            lang switch
            {
                Languages.French => "Sinon, vous pouvez choisir un autre dossier de travail.",
                Languages.Russian => "В противном случае вы можете выбрать другую рабочую папку {0}.",
                Languages.Polish => "W przeciwnym wypadku możesz wybrać inny folder roboczy {0}.",
                Languages.German => "Alternativ können Sie einen anderen Arbeitsordner für {0} auswählen.",
                Languages.Spanish => "De lo contrario, puede elegir la carpeta de trabajo de otro.",
                Languages.Portuguese or Languages.Brazilian => "Caso contrário, você pode escolher outra pasta de trabalho de {0}.",
                Languages.Italian => "Altrimenti puoi scegliere un'altra cartella di lavoro di {0}.",
                Languages.Japanese => "または、別の{0}の作業フォルダを選択することもできます。",
                Languages.Chinese => "或者您可以选择另一个 {0} 的工作文件夹。",
                Languages.ChineseTrad => "或者，您可以為 {0} 選擇另一個工作資料夾。",
                Languages.Vietnamese => "Bạn cũng có thể chọn thư mục làm việc khác cho {0}.",
                Languages.Turkish => "Alternatif olarak, {0}'ın başka bir çalışma klasörünü seçebilirsiniz.",
                Languages.Arabic => "وإلا يمكنك اختيار مجلد عمل آخر لـ {0}.",
                Languages.Korean => "또는 {0}의 다른 작업 폴더를 선택할 수 있습니다.",
                Languages.Georgian => "სხვა შემთხვევაში, შეგიძლიათ აირჩიოთ სხვა {0}-ის სამუშაო საქაღალდე.",
                Languages.Ukrainian => "В іншому випадку ви можете вибрати робочу папку іншого {0}.",
                Languages.Danish => "Ellers kan du vælge en anden {0}s arbejdsmappe.",
                Languages.Hungarian => "Egyébként választhat egy másik {0} munkamappáját.",
                Languages.Dutch => "Anders kunt u een andere werkmap van {0} kiezen.",
                Languages.Swedish => "Annars kan du välja en annan arbetsmapp för {0}.",
                Languages.Czech => "Jinak si můžete vybrat pracovní složku jiného {0}.",
                Languages.Norwegian => "Ellers kan du velge arbeidsmappen til en annen {0}.",
                _ => "Else you can choose another {0}'s working folder.",
            };

        /// <summary>
        /// Several texts contain an ampersand. A control that treats &amp; as a mnemonic prefix
        /// hides it and underlines the following character as the access key. For example,
        /// "&amp;Select another working folder" shows "Select…" with S as the key. The Korean,
        /// Chinese Traditional and Vietnamese texts instead append "(&amp;S)" after the label, so
        /// the key letter stays S even though the script has no such letter. Where the string is
        /// drawn by code that does not process mnemonics, the ampersand appears literally, and a
        /// literal ampersand meant for display must be written as &amp;&amp;.
        /// </summary>
        public static string SelectAnotherWorkingFolder =>
            lang switch
            {
                Languages.French => "Sélectionnez un autre dossier de travail",
                Languages.Russian => "&Выберите другую рабочую папку",
                Languages.Polish => "&Wybierz inny folder roboczy",
                Languages.German => "Wählen Sie einen anderen Arbeitsordner aus",
                Languages.Spanish => "&Seleccione otra carpeta de trabajo",
                Languages.Portuguese or Languages.Brazilian => "Selecione outra pasta de trabalho",
                Languages.Italian => "Seleziona un'altra cartella di lavoro",
                Languages.Japanese => "別の作業フォルダーを選択してください",
                Languages.Chinese => "选择另一个工作文件夹",
                Languages.ChineseTrad => "選取另一個工作資料夾(&S)",
                Languages.Vietnamese => "Chọn thư mục làm việc khác (&S)",
                Languages.Turkish => "Başka bir çalışma klasörü seçin",
                Languages.Arabic => "&حدد مجلد عمل آخر",
                Languages.Korean => "다른 작업 폴더 선택(&S)",
                Languages.Georgian => "&აირჩიეთ სხვა სამუშაო საქაღალდე",
                Languages.Ukrainian => "&Вибрати іншу робочу папку",
                Languages.Danish => "&Vælg en anden arbejdsmappe",
                Languages.Hungarian => "&Válasszon másik munkamappát",
                Languages.Dutch => "Selecteer een andere werkmap",
                Languages.Swedish => "&Välj en annan arbetsmapp",
                Languages.Czech => "&Vybrat jinou pracovní složku",
                Languages.Norwegian => "&Velg en annen arbeidsmappe",
                _ => "&Select another working folder",
            };
    }
}
