/*
 * Supplies the localized text a user sees while audio is uploaded and transcribed and the
 * resulting subtitles are downloaded, including the messages for slow or failed runs. Each of the
 * seven static properties is a switch expression over lang. It returns one of 23 translated
 * strings keyed by a Languages value, or an English string from the discard arm when the value has
 * no arm of its own. Nothing is cached: every read runs the switch again, so a change to lang
 * takes effect on the next access. A caller that stored an earlier result keeps the old language.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Text for the first progress stage. The arrow makes this a getter that is evaluated on
        /// each read; writing it as "= lang switch ..." would evaluate it once, when the type is
        /// initialized, and freeze the language. The discard arm makes the switch exhaustive, so
        /// the compiler gives no warning when a new Languages member has no arm. That member
        /// silently gets the English string, here and in every other property below. Adding a
        /// language therefore means adding one arm to each of the seven switches.
        /// </summary>
        public static string SubtitlePreparingUpload =>
            lang switch
            {
                Languages.Spanish => "Preparando la carga del audio…",
                Languages.Chinese => "正在准备上传音频…",
                Languages.ChineseTrad => "正在準備上傳音訊…",
                Languages.German => "Audio-Upload wird vorbereitet…",
                Languages.Turkish => "Ses karşıya yüklemesi hazırlanıyor…",
                Languages.Georgian => "მიმდინარეობს აუდიოს ატვირთვის მომზადება…",
                Languages.Russian => "Подготовка к отправке звука…",
                Languages.Portuguese => "A preparar o carregamento do áudio…",
                Languages.Brazilian => "Preparando o envio do áudio…",
                Languages.Japanese => "音声のアップロードを準備しています…",
                Languages.Arabic => "جارٍ تجهيز تحميل الصوت…",
                Languages.Italian => "Preparazione del caricamento dell'audio…",
                Languages.Ukrainian => "Підготовка до надсилання звуку…",
                Languages.Polish => "Przygotowywanie przesyłania dźwięku…",
                Languages.Danish => "Forbereder upload af lyd…",
                Languages.Hungarian => "A hang feltöltésének előkészítése…",
                Languages.Dutch => "Uploaden van audio voorbereiden…",
                Languages.Swedish => "Förbereder uppladdning av ljud…",
                Languages.Czech => "Příprava nahrání zvuku…",
                Languages.Norwegian => "Forbereder opplasting av lyd…",
                Languages.Vietnamese => "Đang chuẩn bị tải âm thanh lên…",
                Languages.Korean => "오디오 업로드 준비 중…",
                Languages.French => "Préparation de l’envoi de l’audio…",
                _ => "Preparing the audio upload…"
            };

        /// <summary>
        /// Progress text shown while the audio is being sent. Every arm carries the idea of sending
        /// it safely or securely, so a change to that wording should be made in all 24 strings at
        /// once, or the languages will say different things. Arm order among the named cases does
        /// not affect the result, because each matches one distinct constant. The discard must stay
        /// last: the compiler rejects any arm after it, since that arm could never be reached.
        /// </summary>
        public static string SubtitleUploading =>
            lang switch
            {
                Languages.Spanish => "Cargando el audio de forma segura…",
                Languages.Chinese => "正在安全上传音频…",
                Languages.ChineseTrad => "正在安全上傳音訊…",
                Languages.German => "Audio wird sicher hochgeladen…",
                Languages.Turkish => "Ses güvenli bir şekilde karşıya yükleniyor…",
                Languages.Georgian => "მიმდინარეობს აუდიოს უსაფრთხოდ ატვირთვა…",
                Languages.Russian => "Безопасная отправка звука…",
                Languages.Portuguese => "A carregar o áudio de forma segura…",
                Languages.Brazilian => "Enviando o áudio com segurança…",
                Languages.Japanese => "音声を安全にアップロードしています…",
                Languages.Arabic => "جارٍ تحميل الصوت بأمان…",
                Languages.Italian => "Caricamento sicuro dell'audio…",
                Languages.Ukrainian => "Безпечне надсилання звуку…",
                Languages.Polish => "Bezpieczne przesyłanie dźwięku…",
                Languages.Danish => "Uploader lyd sikkert…",
                Languages.Hungarian => "Hang biztonságos feltöltése…",
                Languages.Dutch => "Audio wordt veilig geüpload…",
                Languages.Swedish => "Laddar upp ljud på ett säkert sätt…",
                Languages.Czech => "Zabezpečené nahrávání zvuku…",
                Languages.Norwegian => "Laster opp lyd sikkert…",
                Languages.Vietnamese => "Đang tải âm thanh lên qua kết nối bảo mật…",
                Languages.Korean => "오디오를 안전하게 업로드하는 중…",
                Languages.French => "Envoi sécurisé de l’audio…",
                _ => "Uploading audio securely…"
            };

        /// <summary>
        /// Progress text that joins two actions, checking the audio and starting the transcription,
        /// in one sentence. Portuguese and Brazilian are separate enum values with separate
        /// wording. For example, with lang set to Languages.Brazilian the switch skips the
        /// Portuguese arm and returns "Verificando o áudio e iniciando a transcrição…". Likewise
        /// Chinese and ChineseTrad each have their own arm, with simplified and traditional script.
        /// </summary>
        public static string SubtitleStarting =>
            lang switch
            {
                Languages.Spanish => "Comprobando el audio e iniciando la transcripción…",
                Languages.Chinese => "正在检查音频并开始转录…",
                Languages.ChineseTrad => "正在檢查音訊並開始轉錄…",
                Languages.German => "Audio wird geprüft und Transkription gestartet…",
                Languages.Turkish => "Ses denetleniyor ve döküm başlatılıyor…",
                Languages.Georgian => "მიმდინარეობს აუდიოს შემოწმება და ტრანსკრიფციის დაწყება…",
                Languages.Russian => "Проверка звука и запуск расшифровки…",
                Languages.Portuguese => "A verificar o áudio e a iniciar a transcrição…",
                Languages.Brazilian => "Verificando o áudio e iniciando a transcrição…",
                Languages.Japanese => "音声を確認し、文字起こしを開始しています…",
                Languages.Arabic => "جارٍ التحقق من الصوت وبدء النسخ…",
                Languages.Italian => "Verifica dell'audio e avvio della trascrizione…",
                Languages.Ukrainian => "Перевірка звуку й запуск розшифровки…",
                Languages.Polish => "Sprawdzanie dźwięku i rozpoczynanie transkrypcji…",
                Languages.Danish => "Kontrollerer lyd og starter transskription…",
                Languages.Hungarian => "Hang ellenőrzése és az átírás indítása…",
                Languages.Dutch => "Audio controleren en transcriptie starten…",
                Languages.Swedish => "Kontrollerar ljud och startar transkription…",
                Languages.Czech => "Kontrola zvuku a spouštění přepisu…",
                Languages.Norwegian => "Kontrollerer lyd og starter transkripsjon…",
                Languages.Vietnamese => "Đang kiểm tra âm thanh và bắt đầu chép lời…",
                Languages.Korean => "오디오 확인 및 음성 전사 시작 중…",
                Languages.French => "Vérification de l’audio et démarrage de la transcription…",
                _ => "Checking audio and starting transcription…"
            };

        /// <summary>
        /// Progress text for the subtitle generation stage, the shortest of the progress strings.
        /// In the four progress properties each string ends with the single ellipsis character
        /// U+2026, not three periods. Keep that form when editing so the strings stay alike, and
        /// note that a search for "..." will not find them. A lang value that is not a named
        /// member, such as an integer cast to Languages, matches no constant arm and falls to the
        /// English text.
        /// </summary>
        public static string SubtitleGenerating =>
            lang switch
            {
                Languages.Spanish => "Generando subtítulos…",
                Languages.Chinese => "正在生成字幕…",
                Languages.ChineseTrad => "正在產生字幕…",
                Languages.German => "Untertitel werden generiert…",
                Languages.Turkish => "Altyazılar oluşturuluyor…",
                Languages.Georgian => "მიმდინარეობს სუბტიტრების შექმნა…",
                Languages.Russian => "Создание субтитров…",
                Languages.Portuguese => "A gerar legendas…",
                Languages.Brazilian => "Gerando legendas…",
                Languages.Japanese => "字幕を生成しています…",
                Languages.Arabic => "جارٍ إنشاء الترجمات…",
                Languages.Italian => "Generazione dei sottotitoli…",
                Languages.Ukrainian => "Створення субтитрів…",
                Languages.Polish => "Generowanie napisów…",
                Languages.Danish => "Genererer undertekster…",
                Languages.Hungarian => "Feliratok létrehozása…",
                Languages.Dutch => "Ondertitels genereren…",
                Languages.Swedish => "Genererar undertexter…",
                Languages.Czech => "Generování titulků…",
                Languages.Norwegian => "Genererer undertekster…",
                Languages.Vietnamese => "Đang tạo phụ đề…",
                Languages.Korean => "자막 생성 중…",
                Languages.French => "Génération des sous-titres…",
                _ => "Generating subtitles…"
            };

        /// <summary>
        /// Full-sentence message for a transcription that runs long. Unlike the progress strings it
        /// has no trailing ellipsis and carries an instruction: click Generate again in this window
        /// with the same language. Each translation names that button by a translated label, for
        /// example "Generar", "Generieren", "Oluştur", "Создать", "生成" or "Générer". If the
        /// button's own localized caption is changed, the label embedded here no longer matches it
        /// and must be edited by hand. Georgian and Russian wrap the label in language-specific
        /// quotation marks, and Chinese Traditional and Japanese in square brackets, so keep that
        /// punctuation when editing.
        /// </summary>
        public static string SubtitleTakingLonger =>
            lang switch
            {
                Languages.Spanish => "La transcripción está tardando más de lo previsto. Haga clic de nuevo en Generar en esta ventana con el mismo idioma para volver a intentarlo.",
                Languages.Chinese => "转录所需时间超出预期。请在此窗口中使用相同语言再次单击“生成”以重试。",
                Languages.ChineseTrad => "轉錄所需時間超出預期。請在此視窗中使用相同語言再按一下 [產生] 以重試。",
                Languages.German => "Die Transkription dauert länger als erwartet. Klicken Sie in diesem Fenster mit derselben Sprache erneut auf „Generieren“, um es noch einmal zu versuchen.",
                Languages.Turkish => "Döküm beklenenden uzun sürüyor. Yeniden denemek için bu pencerede aynı dille tekrar Oluştur'a tıklayın.",
                Languages.Georgian => "ტრანსკრიფციას მოსალოდნელზე მეტი დრო სჭირდება. ხელახლა საცდელად ამ ფანჯარაში იმავე ენით კვლავ დააწკაპუნეთ „შექმნა“-ზე.",
                Languages.Russian => "Расшифровка занимает больше времени, чем ожидалось. Чтобы повторить попытку, снова нажмите «Создать» в этом окне с тем же языком.",
                Languages.Portuguese => "A transcrição está a demorar mais do que o esperado. Clique novamente em Gerar nesta janela com o mesmo idioma para tentar de novo.",
                Languages.Brazilian => "A transcrição está demorando mais do que o esperado. Clique em Gerar novamente nesta janela com o mesmo idioma para tentar de novo.",
                Languages.Japanese => "文字起こしに予想以上に時間がかかっています。再試行するには、このウィンドウで同じ言語のまま、もう一度 [生成] をクリックしてください。",
                Languages.Arabic => "يستغرق النسخ وقتًا أطول من المتوقع. انقر فوق إنشاء مرة أخرى في هذه النافذة باللغة نفسها لإعادة المحاولة.",
                Languages.Italian => "La trascrizione richiede più tempo del previsto. Fare di nuovo clic su Genera in questa finestra con la stessa lingua per riprovare.",
                Languages.Ukrainian => "Розшифровка триває довше, ніж очікувалося. Щоб повторити спробу, знову натисніть «Створити» в цьому вікні з тією самою мовою.",
                Languages.Polish => "Transkrypcja trwa dłużej niż oczekiwano. Aby spróbować ponownie, kliknij ponownie przycisk Generuj w tym oknie z tym samym językiem.",
                Languages.Danish => "Transskriptionen tager længere tid end forventet. Klik på Generér igen i dette vindue med det samme sprog for at prøve igen.",
                Languages.Hungarian => "Az átírás a vártnál tovább tart. Az újrapróbálkozáshoz kattintson ismét a Létrehozás gombra ebben az ablakban ugyanazzal a nyelvvel.",
                Languages.Dutch => "De transcriptie duurt langer dan verwacht. Klik in dit venster opnieuw op Genereren met dezelfde taal om het opnieuw te proberen.",
                Languages.Swedish => "Transkriptionen tar längre tid än väntat. Klicka på Generera igen i det här fönstret med samma språk för att försöka igen.",
                Languages.Czech => "Přepis trvá déle, než se očekávalo. Akci zopakujete opětovným kliknutím na Generovat v tomto okně se stejným jazykem.",
                Languages.Norwegian => "Transkripsjonen tar lengre tid enn forventet. Klikk på Generer på nytt i dette vinduet med samme språk for å prøve igjen.",
                Languages.Vietnamese => "Quá trình chép lời lâu hơn dự kiến. Nhấp Tạo lần nữa trong cửa sổ này với cùng ngôn ngữ để thử lại.",
                Languages.Korean => "음성 전사에 예상보다 오래 걸리고 있습니다. 이 창에서 같은 언어로 생성 버튼을 다시 클릭하여 재시도하세요.",
                Languages.French => "La transcription prend plus de temps que prévu. Cliquez à nouveau sur Générer dans cette fenêtre avec la même langue pour vérifier cette tâche.",
                _ => "Transcription is taking longer than expected. Click Generate again in this window with the same language to retry."
            };

        /// <summary>
        /// Message for a subtitle download that ran past its time limit. Its text differs from the
        /// expired-or-failed message below, so the user can tell a timeout from other download
        /// problems. Most arms reuse the same retry instruction as the taking-longer message word
        /// for word, with the same translated button label, so a wording change to that instruction
        /// usually has to be made in all three retry messages at once.
        /// </summary>
        public static string SubtitleDownloadTimedOut =>
            lang switch
            {
                Languages.Spanish => "Se agotó el tiempo de espera de la descarga de los subtítulos. Haga clic de nuevo en Generar en esta ventana con el mismo idioma para volver a intentarlo.",
                Languages.Chinese => "字幕下载超时。请在此窗口中使用相同语言再次单击“生成”以重试。",
                Languages.ChineseTrad => "字幕下載逾時。請在此視窗中使用相同語言再按一下 [產生] 以重試。",
                Languages.German => "Beim Untertitel-Download ist eine Zeitüberschreitung aufgetreten. Klicken Sie in diesem Fenster mit derselben Sprache erneut auf „Generieren“, um es noch einmal zu versuchen.",
                Languages.Turkish => "Altyazı indirmesi zaman aşımına uğradı. Yeniden denemek için bu pencerede aynı dille tekrar Oluştur'a tıklayın.",
                Languages.Georgian => "სუბტიტრების ჩამოტვირთვის დრო ამოიწურა. ხელახლა საცდელად ამ ფანჯარაში იმავე ენით კვლავ დააწკაპუნეთ „შექმნა“-ზე.",
                Languages.Russian => "Время ожидания загрузки субтитров истекло. Чтобы повторить попытку, снова нажмите «Создать» в этом окне с тем же языком.",
                Languages.Portuguese => "A transferência das legendas excedeu o tempo limite. Clique novamente em Gerar nesta janela com o mesmo idioma para tentar de novo.",
                Languages.Brazilian => "O download das legendas atingiu o tempo limite. Clique em Gerar novamente nesta janela com o mesmo idioma para tentar de novo.",
                Languages.Japanese => "字幕のダウンロードがタイムアウトしました。再試行するには、このウィンドウで同じ言語のまま、もう一度 [生成] をクリックしてください。",
                Languages.Arabic => "انتهت مهلة تنزيل الترجمة. انقر فوق إنشاء مرة أخرى في هذه النافذة باللغة نفسها لإعادة المحاولة.",
                Languages.Italian => "Timeout del download dei sottotitoli. Fare di nuovo clic su Genera in questa finestra con la stessa lingua per riprovare.",
                Languages.Ukrainian => "Час очікування завантаження субтитрів минув. Щоб повторити спробу, знову натисніть «Створити» в цьому вікні з тією самою мовою.",
                Languages.Polish => "Upłynął limit czasu pobierania napisów. Aby spróbować ponownie, kliknij ponownie przycisk Generuj w tym oknie z tym samym językiem.",
                Languages.Danish => "Der opstod timeout for download af undertekster. Klik på Generér igen i dette vindue med det samme sprog for at prøve igen.",
                Languages.Hungarian => "A felirat letöltése túllépte az időkorlátot. Az újrapróbálkozáshoz kattintson ismét a Létrehozás gombra ebben az ablakban ugyanazzal a nyelvvel.",
                Languages.Dutch => "Er is een time-out opgetreden bij het downloaden van de ondertitels. Klik in dit venster opnieuw op Genereren met dezelfde taal om het opnieuw te proberen.",
                Languages.Swedish => "Tidsgränsen för nedladdningen av undertexterna överskreds. Klicka på Generera igen i det här fönstret med samma språk för att försöka igen.",
                Languages.Czech => "Při stahování titulků vypršel časový limit. Akci zopakujete opětovným kliknutím na Generovat v tomto okně se stejným jazykem.",
                Languages.Norwegian => "Tidsavbrudd for nedlastingen av undertekster. Klikk på Generer på nytt i dette vinduet med samme språk for å prøve igjen.",
                Languages.Vietnamese => "Tải phụ đề xuống đã hết thời gian chờ. Nhấp Tạo lần nữa trong cửa sổ này với cùng ngôn ngữ để thử lại.",
                Languages.Korean => "자막 다운로드 시간이 초과되었습니다. 이 창에서 같은 언어로 생성 버튼을 다시 클릭하여 재시도하세요.",
                Languages.French => "Le téléchargement des sous-titres a dépassé le délai prévu. Cliquez à nouveau sur Générer dans cette fenêtre avec la même langue pour obtenir un nouveau lien.",
                _ => "The subtitle download timed out. Click Generate again in this window with the same language to retry."
            };

        /// <summary>
        /// Message for a subtitle download that expired or failed. It covers both outcomes in one
        /// sentence, so one string serves either case and no arm separates them. It is the last of
        /// the seven properties, and like the others it falls back to English for any lang value
        /// without its own arm. For example, a Languages member added later with no arm here
        /// returns "The subtitle download expired or failed. Click Generate again in this window
        /// with the same language to retry."
        /// </summary>
        public static string SubtitleDownloadFailed =>
            lang switch
            {
                Languages.Spanish => "La descarga de los subtítulos caducó o falló. Haga clic de nuevo en Generar en esta ventana con el mismo idioma para volver a intentarlo.",
                Languages.Chinese => "字幕下载已过期或失败。请在此窗口中使用相同语言再次单击“生成”以重试。",
                Languages.ChineseTrad => "字幕下載已過期或失敗。請在此視窗中使用相同語言再按一下 [產生] 以重試。",
                Languages.German => "Der Untertitel-Download ist abgelaufen oder fehlgeschlagen. Klicken Sie in diesem Fenster mit derselben Sprache erneut auf „Generieren“, um es noch einmal zu versuchen.",
                Languages.Turkish => "Altyazı indirmesinin süresi doldu veya başarısız oldu. Yeniden denemek için bu pencerede aynı dille tekrar Oluştur'a tıklayın.",
                Languages.Georgian => "სუბტიტრების ჩამოტვირთვას ვადა გაუვიდა ან ვერ შესრულდა. ხელახლა საცდელად ამ ფანჯარაში იმავე ენით კვლავ დააწკაპუნეთ „შექმნა“-ზე.",
                Languages.Russian => "Срок загрузки субтитров истек, или загрузка не удалась. Чтобы повторить попытку, снова нажмите «Создать» в этом окне с тем же языком.",
                Languages.Portuguese => "A transferência das legendas expirou ou falhou. Clique novamente em Gerar nesta janela com o mesmo idioma para tentar de novo.",
                Languages.Brazilian => "O download das legendas expirou ou falhou. Clique em Gerar novamente nesta janela com o mesmo idioma para tentar de novo.",
                Languages.Japanese => "字幕のダウンロードの有効期限が切れたか、失敗しました。再試行するには、このウィンドウで同じ言語のまま、もう一度 [生成] をクリックしてください。",
                Languages.Arabic => "انتهت صلاحية تنزيل الترجمة أو فشل. انقر فوق إنشاء مرة أخرى في هذه النافذة باللغة نفسها لإعادة المحاولة.",
                Languages.Italian => "Il download dei sottotitoli è scaduto o non è riuscito. Fare di nuovo clic su Genera in questa finestra con la stessa lingua per riprovare.",
                Languages.Ukrainian => "Термін завантаження субтитрів минув, або завантаження не вдалося. Щоб повторити спробу, знову натисніть «Створити» в цьому вікні з тією самою мовою.",
                Languages.Polish => "Pobieranie napisów wygasło lub nie powiodło się. Aby spróbować ponownie, kliknij ponownie przycisk Generuj w tym oknie z tym samym językiem.",
                Languages.Danish => "Download af undertekster er udløbet eller mislykkedes. Klik på Generér igen i dette vindue med det samme sprog for at prøve igen.",
                Languages.Hungarian => "A felirat letöltése lejárt vagy sikertelen volt. Az újrapróbálkozáshoz kattintson ismét a Létrehozás gombra ebben az ablakban ugyanazzal a nyelvvel.",
                Languages.Dutch => "Het downloaden van de ondertitels is verlopen of mislukt. Klik in dit venster opnieuw op Genereren met dezelfde taal om het opnieuw te proberen.",
                Languages.Swedish => "Nedladdningen av undertexterna har gått ut eller misslyckades. Klicka på Generera igen i det här fönstret med samma språk för att försöka igen.",
                Languages.Czech => "Platnost stahování titulků vypršela nebo stahování selhalo. Akci zopakujete opětovným kliknutím na Generovat v tomto okně se stejným jazykem.",
                Languages.Norwegian => "Nedlastingen av undertekster er utløpt eller mislyktes. Klikk på Generer på nytt i dette vinduet med samme språk for å prøve igjen.",
                Languages.Vietnamese => "Liên kết tải phụ đề đã hết hạn hoặc tải xuống thất bại. Nhấp Tạo lần nữa trong cửa sổ này với cùng ngôn ngữ để thử lại.",
                Languages.Korean => "자막 다운로드가 만료되었거나 실패했습니다. 이 창에서 같은 언어로 생성 버튼을 다시 클릭하여 재시도하세요.",
                Languages.French => "Le téléchargement des sous-titres a expiré ou échoué. Cliquez à nouveau sur Générer dans cette fenêtre avec la même langue pour obtenir un nouveau lien.",
                _ => "The subtitle download expired or failed. Click Generate again in this window with the same language to retry."
            };
    }
}
