/*
 * Picks the user-facing status text for subtitle generation from the current `lang` value. Seven
 * read-only static properties make up this part of the partial class `Resources2`, and each is its
 * own getter: four short in-progress texts ending in an ellipsis, then three longer messages that
 * tell the user to click Generate again with the same language. Each getter runs the same
 * two-level switch. The outer switch on the constant 3 leads into a switch on `lang` that returns
 * a translated literal, and any language without a case there falls through to an English literal.
 * Nothing is cached or shared between the properties apart from reading `lang`, so the getters can
 * be called in any order and as often as needed.
 */
using System;

namespace QuateTia.Screenpresso {
    public static partial class Resources2 {
        /// <summary>Subtitle status: "Preparing upload…".</summary>
        public static string SubtitlePreparingUpload {
            // There is no backing field, so the text is worked out on every read and follows
            // whatever `lang` holds at that moment. A caller that keeps the returned string will
            // still show the old language after `lang` changes, until it reads the property again.
            get {
                // Math.Abs(-3) evaluates to 3, so this switch enters the case 3 branch below,
                // where the lookup by language is done.
                switch (Math.Abs(-3)) {
                    case 0:
                        return "Preparando la carga del audio…";
                    case 1:
                        return "Підготовка до надсилання звуку…";
                    case 2:
                        return "Подготовка к отправке звука…";
                    // Matches the current Languages value against its own case. C# rejects
                    // duplicate case labels, so each Languages member can appear at most once
                    // here. The order of the cases has no effect on which one is picked.
                    case 3: switch (lang) {
                            case Languages.Spanish:
                                return "Preparando la carga del audio…";
                            case Languages.Chinese:
                                return "正在准备上传音频…";
                            // ChineseTrad has its own string in traditional characters (音訊) and
                            // never uses the Chinese string, which is in simplified characters
                            // (音频).
                            case Languages.ChineseTrad:
                                return "正在準備上傳音訊…";
                            case Languages.German:
                                return "Audio-Upload wird vorbereitet…";
                            case Languages.Turkish:
                                return "Ses karşıya yüklemesi hazırlanıyor…";
                            case Languages.Georgian:
                                return "მიმდინარეობს აუდიოს ატვირთვის მომზადება…";
                            case Languages.Russian:
                                return "Подготовка к отправке звука…";
                            case Languages.Portuguese:
                                return "A preparar o carregamento do áudio…";
                            // Brazilian and Portuguese are separate members with different
                            // wording, "envio" against "carregamento". A Brazilian user therefore
                            // never sees the European Portuguese text.
                            case Languages.Brazilian:
                                return "Preparando o envio do áudio…";
                            case Languages.Japanese:
                                return "音声のアップロードを準備しています…";
                            case Languages.Arabic:
                                return "جارٍ تجهيز تحميل الصوت…";
                            case Languages.Italian:
                                return "Preparazione del caricamento dell'audio…";
                            case Languages.Ukrainian:
                                return "Підготовка до надсилання звуку…";
                            case Languages.Polish:
                                return "Przygotowywanie przesyłania dźwięku…";
                            case Languages.Danish:
                                return "Forbereder upload af lyd…";
                            case Languages.Hungarian:
                                return "A hang feltöltésének előkészítése…";
                            case Languages.Dutch:
                                return "Uploaden van audio voorbereiden…";
                            case Languages.Swedish:
                                return "Förbereder uppladdning av ljud…";
                            case Languages.Czech:
                                return "Příprava nahrání zvuku…";
                            case Languages.Norwegian:
                                return "Forbereder opplasting av lyd…";
                            case Languages.Vietnamese:
                                return "Đang chuẩn bị tải âm thanh lên…";
                            case Languages.Korean:
                                return "오디오 업로드 준비 중…";
                            case Languages.French:
                                return "Préparation de l’envoi de l’audio…";
                        }
                        // Reached when `lang` matches none of the cases above. Control leaves the
                        // outer switch and the English literal below is returned. A member added
                        // to Languages without a case here shows English for this status, while
                        // the other properties may still translate it.
                        break;
                }
                // This English text is the fallback. Like all the in-progress texts here, it ends
                // with the single character "…" (U+2026), not three periods. It adds one to
                // Length, not three, which matters to any code that compares or trims these
                // strings.
                return "Preparing the audio upload…";
            }
        }

        /// <summary>Subtitle status: "Uploading audio…".</summary>
        public static string SubtitleUploading {
            // This getter works like the one above: it reads `lang` on each access, and nothing is
            // stored between calls.
            get {
                // Math.Abs(-3) is 3, so control again goes straight to the per-language lookup in
                // case 3.
                switch (Math.Abs(-3)) {
                    case 0:
                        return "Cargando el audio de forma segura…";
                    case 1:
                        return "Безпечне надсилання звуку…";
                    case 2:
                        return "Безопасная отправка звука…";
                    // Each case returns a fixed literal. A language whose case is removed here
                    // falls through to English, so adding or dropping a language means changing
                    // every one of the seven switches.
                    case 3: switch (lang) {
                            case Languages.Spanish:
                                return "Cargando el audio de forma segura…";
                            case Languages.Chinese:
                                return "正在安全上传音频…";
                            case Languages.ChineseTrad:
                                return "正在安全上傳音訊…";
                            case Languages.German:
                                return "Audio wird sicher hochgeladen…";
                            case Languages.Turkish:
                                return "Ses güvenli bir şekilde karşıya yükleniyor…";
                            case Languages.Georgian:
                                return "მიმდინარეობს აუდიოს უსაფრთხოდ ატვირთვა…";
                            case Languages.Russian:
                                return "Безопасная отправка звука…";
                            case Languages.Portuguese:
                                return "A carregar o áudio de forma segura…";
                            case Languages.Brazilian:
                                // The Brazilian text says "Enviando … com segurança", a different
                                // phrasing from the Portuguese case above it.
                                return "Enviando o áudio com segurança…";
                            case Languages.Japanese:
                                return "音声を安全にアップロードしています…";
                            case Languages.Arabic:
                                return "جارٍ تحميل الصوت بأمان…";
                            case Languages.Italian:
                                return "Caricamento sicuro dell'audio…";
                            case Languages.Ukrainian:
                                return "Безпечне надсилання звуку…";
                            case Languages.Polish:
                                return "Bezpieczne przesyłanie dźwięku…";
                            case Languages.Danish:
                                return "Uploader lyd sikkert…";
                            case Languages.Hungarian:
                                return "Hang biztonságos feltöltése…";
                            case Languages.Dutch:
                                return "Audio wordt veilig geüpload…";
                            case Languages.Swedish:
                                return "Laddar upp ljud på ett säkert sätt…";
                            case Languages.Czech:
                                return "Zabezpečené nahrávání zvuku…";
                            case Languages.Norwegian:
                                return "Laster opp lyd sikkert…";
                            case Languages.Vietnamese:
                                // The Vietnamese text speaks of uploading over a secure connection
                                // ("qua kết nối bảo mật"), where the other languages only say
                                // "securely".
                                return "Đang tải âm thanh lên qua kết nối bảo mật…";
                            case Languages.Korean:
                                return "오디오를 안전하게 업로드하는 중…";
                            case Languages.French:
                                return "Envoi sécurisé de l’audio…";
                        }
                        // Any Languages value without a case above ends up here and gets the
                        // English line below.
                        break;
                }
                // English fallback for the upload status. It ends with the same single ellipsis
                // character as the other in-progress texts.
                return "Uploading audio securely…";
            }
        }

        /// <summary>Subtitle status: "Starting transcription…".</summary>
        public static string SubtitleStarting {
            // This getter is also evaluated on each read. Its result depends only on `lang` at the
            // time of the call.
            get {
                // The expression is the constant 3 after Math.Abs, so control goes into case 3 and
                // the switch on `lang`.
                switch (Math.Abs(-3)) {
                    case 0:
                        return "Comprobando el audio e iniciando la transcripción…";
                    case 1:
                        return "Перевірка звуку й запуск розшифровки…";
                    case 2:
                        return "Проверка звука и запуск расшифровки…";
                    // Each of these texts names two steps, checking the audio and starting
                    // transcription, in one status line. The English fallback below does the same.
                    case 3: switch (lang) {
                            case Languages.Spanish:
                                return "Comprobando el audio e iniciando la transcripción…";
                            case Languages.Chinese:
                                return "正在检查音频并开始转录…";
                            case Languages.ChineseTrad:
                                return "正在檢查音訊並開始轉錄…";
                            case Languages.German:
                                return "Audio wird geprüft und Transkription gestartet…";
                            case Languages.Turkish:
                                // The Turkish text uses "döküm" for transcription. The same word
                                // appears in the Turkish cases of the longer error messages
                                // further down, so the wording stays consistent.
                                return "Ses denetleniyor ve döküm başlatılıyor…";
                            case Languages.Georgian:
                                return "მიმდინარეობს აუდიოს შემოწმება და ტრანსკრიფციის დაწყება…";
                            case Languages.Russian:
                                return "Проверка звука и запуск расшифровки…";
                            case Languages.Portuguese:
                                return "A verificar o áudio e a iniciar a transcrição…";
                            case Languages.Brazilian:
                                return "Verificando o áudio e iniciando a transcrição…";
                            case Languages.Japanese:
                                return "音声を確認し、文字起こしを開始しています…";
                            case Languages.Arabic:
                                return "جارٍ التحقق من الصوت وبدء النسخ…";
                            case Languages.Italian:
                                return "Verifica dell'audio e avvio della trascrizione…";
                            case Languages.Ukrainian:
                                return "Перевірка звуку й запуск розшифровки…";
                            case Languages.Polish:
                                return "Sprawdzanie dźwięku i rozpoczynanie transkrypcji…";
                            case Languages.Danish:
                                return "Kontrollerer lyd og starter transskription…";
                            case Languages.Hungarian:
                                return "Hang ellenőrzése és az átírás indítása…";
                            case Languages.Dutch:
                                return "Audio controleren en transcriptie starten…";
                            case Languages.Swedish:
                                return "Kontrollerar ljud och startar transkription…";
                            case Languages.Czech:
                                return "Kontrola zvuku a spouštění přepisu…";
                            case Languages.Norwegian:
                                return "Kontrollerer lyd og starter transkripsjon…";
                            case Languages.Vietnamese:
                                return "Đang kiểm tra âm thanh và bắt đầu chép lời…";
                            case Languages.Korean:
                                // The Korean text uses "음성 전사" for transcription, the same term
                                // used in its taking-longer message below.
                                return "오디오 확인 및 음성 전사 시작 중…";
                            case Languages.French:
                                return "Vérification de l’audio et démarrage de la transcription…";
                        }
                        // When no case matches, control breaks out and the English literal below
                        // becomes the result.
                        break;
                }
                // The English fallback joins the two steps with "and" and ends with the ellipsis
                // character, like the other in-progress statuses.
                return "Checking audio and starting transcription…";
            }
        }

        /// <summary>Subtitle status: "Generating subtitles…".</summary>
        public static string SubtitleGenerating {
            // Read-only and recomputed on each access, so it always reflects the current `lang`.
            get {
                // Math.Abs(-3) gives 3, which selects the nested switch on `lang`.
                switch (Math.Abs(-3)) {
                    case 0:
                        return "Generando subtítulos…";
                    case 1:
                        return "Створення субтитрів…";
                    case 2:
                        return "Создание субтитров…";
                    // These texts are the shortest in this group. The Korean one ("자막 생성 중…") is
                    // only a few characters long, so their display width differs widely from
                    // language to language.
                    case 3: switch (lang) {
                            case Languages.Spanish:
                                return "Generando subtítulos…";
                            case Languages.Chinese:
                                return "正在生成字幕…";
                            case Languages.ChineseTrad:
                                // Traditional Chinese uses 產生 here, while simplified Chinese uses
                                // 生成. The two cases are kept apart rather than sharing one string.
                                return "正在產生字幕…";
                            case Languages.German:
                                return "Untertitel werden generiert…";
                            case Languages.Turkish:
                                return "Altyazılar oluşturuluyor…";
                            case Languages.Georgian:
                                return "მიმდინარეობს სუბტიტრების შექმნა…";
                            case Languages.Russian:
                                return "Создание субтитров…";
                            case Languages.Portuguese:
                                // The Portuguese text uses the European "A gerar" form, while
                                // Brazilian gets "Gerando" in the next case.
                                return "A gerar legendas…";
                            case Languages.Brazilian:
                                return "Gerando legendas…";
                            case Languages.Japanese:
                                return "字幕を生成しています…";
                            case Languages.Arabic:
                                return "جارٍ إنشاء الترجمات…";
                            case Languages.Italian:
                                return "Generazione dei sottotitoli…";
                            case Languages.Ukrainian:
                                return "Створення субтитрів…";
                            case Languages.Polish:
                                return "Generowanie napisów…";
                            case Languages.Danish:
                                return "Genererer undertekster…";
                            case Languages.Hungarian:
                                return "Feliratok létrehozása…";
                            case Languages.Dutch:
                                return "Ondertitels genereren…";
                            case Languages.Swedish:
                                return "Genererar undertexter…";
                            case Languages.Czech:
                                return "Generování titulků…";
                            case Languages.Norwegian:
                                return "Genererer undertekster…";
                            case Languages.Vietnamese:
                                return "Đang tạo phụ đề…";
                            case Languages.Korean:
                                return "자막 생성 중…";
                            case Languages.French:
                                return "Génération des sous-titres…";
                        }
                        // A Languages value with no case reaches this break and falls back to
                        // English.
                        break;
                }
                // English fallback, the last of the four in-progress statuses that end in "…".
                return "Generating subtitles…";
            }
        }

        /// <summary>Subtitle status: transcription taking longer than expected.</summary>
        public static string SubtitleTakingLonger {
            // Recomputed on every read. Unlike the four in-progress texts above, this message is
            // two full sentences and ends with a period, not an ellipsis.
            get {
                // Math.Abs(-3) evaluates to 3, so the lookup by `lang` in case 3 gives the result.
                switch (Math.Abs(-3)) {
                    case 0:
                        return "La transcripción está tardando más de lo previsto. Haga clic de nuevo en Generar en esta ventana con el mismo idioma para volver a intentarlo.";
                    case 1:
                        return "Розшифровка триває довше, ніж очікувалося. Щоб повторити спробу, знову натисніть «Створити» в цьому вікні з тією самою мовою.";
                    case 2:
                        return "Расшифровка занимает больше времени, чем ожидалось. Чтобы повторить попытку, снова нажмите «Создать» в этом окне с тем же языком.";
                    // Each translation tells the user to retry by clicking the button under its
                    // own translated name. Examples are „Generieren“ in German, [生成] in Japanese,
                    // «Создать» in Russian and „შექმნა“ in Georgian. If that caption changes in
                    // one language, only that case's text needs the same change.
                    case 3: switch (lang) {
                            case Languages.Spanish:
                                return "La transcripción está tardando más de lo previsto. Haga clic de nuevo en Generar en esta ventana con el mismo idioma para volver a intentarlo.";
                            case Languages.Chinese:
                                return "转录所需时间超出预期。请在此窗口中使用相同语言再次单击“生成”以重试。";
                            case Languages.ChineseTrad:
                                // Traditional Chinese quotes the button as [產生] in square
                                // brackets, while simplified Chinese in the case above uses “生成”
                                // in curly quotes. Each case keeps its own quoting style.
                                return "轉錄所需時間超出預期。請在此視窗中使用相同語言再按一下 [產生] 以重試。";
                            case Languages.German:
                                return "Die Transkription dauert länger als erwartet. Klicken Sie in diesem Fenster mit derselben Sprache erneut auf „Generieren“, um es noch einmal zu versuchen.";
                            case Languages.Turkish:
                                // The Turkish text adds the suffix to the button name as
                                // Oluştur'a. Renaming that button in Turkish would also mean
                                // changing the suffix to fit the new word.
                                return "Döküm beklenenden uzun sürüyor. Yeniden denemek için bu pencerede aynı dille tekrar Oluştur'a tıklayın.";
                            case Languages.Georgian:
                                return "ტრანსკრიფციას მოსალოდნელზე მეტი დრო სჭირდება. ხელახლა საცდელად ამ ფანჯარაში იმავე ენით კვლავ დააწკაპუნეთ „შექმნა“-ზე.";
                            case Languages.Russian:
                                return "Расшифровка занимает больше времени, чем ожидалось. Чтобы повторить попытку, снова нажмите «Создать» в этом окне с тем же языком.";
                            case Languages.Portuguese:
                                return "A transcrição está a demorar mais do que o esperado. Clique novamente em Gerar nesta janela com o mesmo idioma para tentar de novo.";
                            case Languages.Brazilian:
                                return "A transcrição está demorando mais do que o esperado. Clique em Gerar novamente nesta janela com o mesmo idioma para tentar de novo.";
                            case Languages.Japanese:
                                return "文字起こしに予想以上に時間がかかっています。再試行するには、このウィンドウで同じ言語のまま、もう一度 [生成] をクリックしてください。";
                            case Languages.Arabic:
                                return "يستغرق النسخ وقتًا أطول من المتوقع. انقر فوق إنشاء مرة أخرى في هذه النافذة باللغة نفسها لإعادة المحاولة.";
                            case Languages.Italian:
                                return "La trascrizione richiede più tempo del previsto. Fare di nuovo clic su Genera in questa finestra con la stessa lingua per riprovare.";
                            case Languages.Ukrainian:
                                return "Розшифровка триває довше, ніж очікувалося. Щоб повторити спробу, знову натисніть «Створити» в цьому вікні з тією самою мовою.";
                            case Languages.Polish:
                                return "Transkrypcja trwa dłużej niż oczekiwano. Aby spróbować ponownie, kliknij ponownie przycisk Generuj w tym oknie z tym samym językiem.";
                            case Languages.Danish:
                                return "Transskriptionen tager længere tid end forventet. Klik på Generér igen i dette vindue med det samme sprog for at prøve igen.";
                            case Languages.Hungarian:
                                return "Az átírás a vártnál tovább tart. Az újrapróbálkozáshoz kattintson ismét a Létrehozás gombra ebben az ablakban ugyanazzal a nyelvvel.";
                            case Languages.Dutch:
                                return "De transcriptie duurt langer dan verwacht. Klik in dit venster opnieuw op Genereren met dezelfde taal om het opnieuw te proberen.";
                            case Languages.Swedish:
                                return "Transkriptionen tar längre tid än väntat. Klicka på Generera igen i det här fönstret med samma språk för att försöka igen.";
                            case Languages.Czech:
                                return "Přepis trvá déle, než se očekávalo. Akci zopakujete opětovným kliknutím na Generovat v tomto okně se stejným jazykem.";
                            case Languages.Norwegian:
                                return "Transkripsjonen tar lengre tid enn forventet. Klikk på Generer på nytt i dette vinduet med samme språk for å prøve igjen.";
                            case Languages.Vietnamese:
                                return "Quá trình chép lời lâu hơn dự kiến. Nhấp Tạo lần nữa trong cửa sổ này với cùng ngôn ngữ để thử lại.";
                            case Languages.Korean:
                                return "음성 전사에 예상보다 오래 걸리고 있습니다. 이 창에서 같은 언어로 생성 버튼을 다시 클릭하여 재시도하세요.";
                            case Languages.French:
                                return "La transcription prend plus de temps que prévu. Cliquez à nouveau sur Générer dans cette fenêtre avec la même langue pour vérifier cette tâche.";
                        }
                        // Languages without a case above fall through to the English message
                        // below.
                        break;
                }
                // English fallback. It names the button as Generate, with no quotes, and asks the
                // user to keep the same language when retrying.
                return "Transcription is taking longer than expected. Click Generate again in this window with the same language to retry.";
            }
        }

        /// <summary>Subtitle status: download failed.</summary>
        public static string SubtitleDownloadFailed {
            // Read fresh on every access, like every property here, so the message language
            // matches `lang` at the time of the read.
            get {
                // The constant 3 from Math.Abs(-3) routes control into the lookup by `lang`.
                switch (Math.Abs(-3)) {
                    case 0:
                        return "La descarga de los subtítulos caducó o falló. Haga clic de nuevo en Generar en esta ventana con el mismo idioma para volver a intentarlo.";
                    case 1:
                        return "Термін завантаження субтитрів минув, або завантаження не вдалося. Щоб повторити спробу, знову натисніть «Створити» в цьому вікні з тією самою мовою.";
                    case 2:
                        return "Срок загрузки субтитров истек, или загрузка не удалась. Чтобы повторить попытку, снова нажмите «Создать» в этом окне с тем же языком.";
                    // A single message covers both an expired and a failed download in every
                    // language. Code that reads this text cannot tell which of the two happened.
                    // The separate timed-out case has its own property below.
                    case 3: switch (lang) {
                            case Languages.Spanish:
                                return "La descarga de los subtítulos caducó o falló. Haga clic de nuevo en Generar en esta ventana con el mismo idioma para volver a intentarlo.";
                            case Languages.Chinese:
                                return "字幕下载已过期或失败。请在此窗口中使用相同语言再次单击“生成”以重试。";
                            case Languages.ChineseTrad:
                                return "字幕下載已過期或失敗。請在此視窗中使用相同語言再按一下 [產生] 以重試。";
                            case Languages.German:
                                // The German text uses „Generieren“ with German-style low and high
                                // quotes. The same pair appears in its other retry messages.
                                return "Der Untertitel-Download ist abgelaufen oder fehlgeschlagen. Klicken Sie in diesem Fenster mit derselben Sprache erneut auf „Generieren“, um es noch einmal zu versuchen.";
                            case Languages.Turkish:
                                return "Altyazı indirmesinin süresi doldu veya başarısız oldu. Yeniden denemek için bu pencerede aynı dille tekrar Oluştur'a tıklayın.";
                            case Languages.Georgian:
                                return "სუბტიტრების ჩამოტვირთვას ვადა გაუვიდა ან ვერ შესრულდა. ხელახლა საცდელად ამ ფანჯარაში იმავე ენით კვლავ დააწკაპუნეთ „შექმნა“-ზე.";
                            case Languages.Russian:
                                return "Срок загрузки субтитров истек, или загрузка не удалась. Чтобы повторить попытку, снова нажмите «Создать» в этом окне с тем же языком.";
                            case Languages.Portuguese:
                                return "A transferência das legendas expirou ou falhou. Clique novamente em Gerar nesta janela com o mesmo idioma para tentar de novo.";
                            case Languages.Brazilian:
                                return "O download das legendas expirou ou falhou. Clique em Gerar novamente nesta janela com o mesmo idioma para tentar de novo.";
                            case Languages.Japanese:
                                return "字幕のダウンロードの有効期限が切れたか、失敗しました。再試行するには、このウィンドウで同じ言語のまま、もう一度 [生成] をクリックしてください。";
                            case Languages.Arabic:
                                return "انتهت صلاحية تنزيل الترجمة أو فشل. انقر فوق إنشاء مرة أخرى في هذه النافذة باللغة نفسها لإعادة المحاولة.";
                            case Languages.Italian:
                                return "Il download dei sottotitoli è scaduto o non è riuscito. Fare di nuovo clic su Genera in questa finestra con la stessa lingua per riprovare.";
                            case Languages.Ukrainian:
                                return "Термін завантаження субтитрів минув, або завантаження не вдалося. Щоб повторити спробу, знову натисніть «Створити» в цьому вікні з тією самою мовою.";
                            case Languages.Polish:
                                return "Pobieranie napisów wygasło lub nie powiodło się. Aby spróbować ponownie, kliknij ponownie przycisk Generuj w tym oknie z tym samym językiem.";
                            case Languages.Danish:
                                return "Download af undertekster er udløbet eller mislykkedes. Klik på Generér igen i dette vindue med det samme sprog for at prøve igen.";
                            case Languages.Hungarian:
                                return "A felirat letöltése lejárt vagy sikertelen volt. Az újrapróbálkozáshoz kattintson ismét a Létrehozás gombra ebben az ablakban ugyanazzal a nyelvvel.";
                            case Languages.Dutch:
                                return "Het downloaden van de ondertitels is verlopen of mislukt. Klik in dit venster opnieuw op Genereren met dezelfde taal om het opnieuw te proberen.";
                            case Languages.Swedish:
                                return "Nedladdningen av undertexterna har gått ut eller misslyckades. Klicka på Generera igen i det här fönstret med samma språk för att försöka igen.";
                            case Languages.Czech:
                                return "Platnost stahování titulků vypršela nebo stahování selhalo. Akci zopakujete opětovným kliknutím na Generovat v tomto okně se stejným jazykem.";
                            case Languages.Norwegian:
                                return "Nedlastingen av undertekster er utløpt eller mislyktes. Klikk på Generer på nytt i dette vinduet med samme språk for å prøve igjen.";
                            case Languages.Vietnamese:
                                // The Vietnamese text speaks of the download link ("Liên kết tải
                                // phụ đề") having expired, where most other languages speak of the
                                // download itself.
                                return "Liên kết tải phụ đề đã hết hạn hoặc tải xuống thất bại. Nhấp Tạo lần nữa trong cửa sổ này với cùng ngôn ngữ để thử lại.";
                            case Languages.Korean:
                                return "자막 다운로드가 만료되었거나 실패했습니다. 이 창에서 같은 언어로 생성 버튼을 다시 클릭하여 재시도하세요.";
                            case Languages.French:
                                return "Le téléchargement des sous-titres a expiré ou échoué. Cliquez à nouveau sur Générer dans cette fenêtre avec la même langue pour obtenir un nouveau lien.";
                        }
                        // Any Languages value without a case leaves the outer switch here and gets
                        // the English text below.
                        break;
                }
                // English fallback for the expired-or-failed download. Like the other error
                // messages it ends with a period and tells the user to click Generate again with
                // the same language.
                return "The subtitle download expired or failed. Click Generate again in this window with the same language to retry.";
            }
        }

        /// <summary>Subtitle status: download timed out.</summary>
        public static string SubtitleDownloadTimedOut {
            // Same on-demand pattern: nothing is cached, and each read depends on `lang` as it is
            // at that moment.
            get {
                // Math.Abs(-3) is 3, so this switch always goes into the per-language branch.
                switch (Math.Abs(-3)) {
                    case 0:
                        return "Se agotó el tiempo de espera de la descarga de los subtítulos. Haga clic de nuevo en Generar en esta ventana con el mismo idioma para volver a intentarlo.";
                    case 1:
                        return "Час очікування завантаження субтитрів минув. Щоб повторити спробу, знову натисніть «Створити» в цьому вікні з тією самою мовою.";
                    case 2:
                        return "Время ожидания загрузки субтитров истекло. Чтобы повторить попытку, снова нажмите «Создать» в этом окне с тем же языком.";
                    // This is the timeout counterpart of the expired-or-failed message above. Each
                    // translation keeps the same retry sentence that language uses in the other
                    // error messages, so only the first sentence differs between the two.
                    case 3: switch (lang) {
                            case Languages.Spanish:
                                return "Se agotó el tiempo de espera de la descarga de los subtítulos. Haga clic de nuevo en Generar en esta ventana con el mismo idioma para volver a intentarlo.";
                            case Languages.Chinese:
                                return "字幕下载超时。请在此窗口中使用相同语言再次单击“生成”以重试。";
                            case Languages.ChineseTrad:
                                return "字幕下載逾時。請在此視窗中使用相同語言再按一下 [產生] 以重試。";
                            case Languages.German:
                                return "Beim Untertitel-Download ist eine Zeitüberschreitung aufgetreten. Klicken Sie in diesem Fenster mit derselben Sprache erneut auf „Generieren“, um es noch einmal zu versuchen.";
                            case Languages.Turkish:
                                return "Altyazı indirmesi zaman aşımına uğradı. Yeniden denemek için bu pencerede aynı dille tekrar Oluştur'a tıklayın.";
                            case Languages.Georgian:
                                return "სუბტიტრების ჩამოტვირთვის დრო ამოიწურა. ხელახლა საცდელად ამ ფანჯარაში იმავე ენით კვლავ დააწკაპუნეთ „შექმნა“-ზე.";
                            case Languages.Russian:
                                return "Время ожидания загрузки субтитров истекло. Чтобы повторить попытку, снова нажмите «Создать» в этом окне с тем же языком.";
                            case Languages.Portuguese:
                                return "A transferência das legendas excedeu o tempo limite. Clique novamente em Gerar nesta janela com o mesmo idioma para tentar de novo.";
                            case Languages.Brazilian:
                                return "O download das legendas atingiu o tempo limite. Clique em Gerar novamente nesta janela com o mesmo idioma para tentar de novo.";
                            case Languages.Japanese:
                                return "字幕のダウンロードがタイムアウトしました。再試行するには、このウィンドウで同じ言語のまま、もう一度 [生成] をクリックしてください。";
                            case Languages.Arabic:
                                return "انتهت مهلة تنزيل الترجمة. انقر فوق إنشاء مرة أخرى في هذه النافذة باللغة نفسها لإعادة المحاولة.";
                            case Languages.Italian:
                                return "Timeout del download dei sottotitoli. Fare di nuovo clic su Genera in questa finestra con la stessa lingua per riprovare.";
                            case Languages.Ukrainian:
                                return "Час очікування завантаження субтитрів минув. Щоб повторити спробу, знову натисніть «Створити» в цьому вікні з тією самою мовою.";
                            case Languages.Polish:
                                return "Upłynął limit czasu pobierania napisów. Aby spróbować ponownie, kliknij ponownie przycisk Generuj w tym oknie z tym samym językiem.";
                            case Languages.Danish:
                                return "Der opstod timeout for download af undertekster. Klik på Generér igen i dette vindue med det samme sprog for at prøve igen.";
                            case Languages.Hungarian:
                                return "A felirat letöltése túllépte az időkorlátot. Az újrapróbálkozáshoz kattintson ismét a Létrehozás gombra ebben az ablakban ugyanazzal a nyelvvel.";
                            case Languages.Dutch:
                                // The Dutch text describes the timeout as "Er is een time-out
                                // opgetreden", and the retry sentence is word for word the one in
                                // its expired-or-failed message.
                                return "Er is een time-out opgetreden bij het downloaden van de ondertitels. Klik in dit venster opnieuw op Genereren met dezelfde taal om het opnieuw te proberen.";
                            case Languages.Swedish:
                                return "Tidsgränsen för nedladdningen av undertexterna överskreds. Klicka på Generera igen i det här fönstret med samma språk för att försöka igen.";
                            case Languages.Czech:
                                return "Při stahování titulků vypršel časový limit. Akci zopakujete opětovným kliknutím na Generovat v tomto okně se stejným jazykem.";
                            case Languages.Norwegian:
                                return "Tidsavbrudd for nedlastingen av undertekster. Klikk på Generer på nytt i dette vinduet med samme språk for å prøve igjen.";
                            case Languages.Vietnamese:
                                return "Tải phụ đề xuống đã hết thời gian chờ. Nhấp Tạo lần nữa trong cửa sổ này với cùng ngôn ngữ để thử lại.";
                            case Languages.Korean:
                                return "자막 다운로드 시간이 초과되었습니다. 이 창에서 같은 언어로 생성 버튼을 다시 클릭하여 재시도하세요.";
                            case Languages.French:
                                return "Le téléchargement des sous-titres a dépassé le délai prévu. Cliquez à nouveau sur Générer dans cette fenêtre avec la même langue pour obtenir un nouveau lien.";
                        }
                        // Reached for a Languages value with no case, which leads to the English
                        // message below.
                        break;
                }
                // English fallback for the timeout. It is the last property in this class part,
                // and its retry wording matches the other two English error messages exactly.
                return "The subtitle download timed out. Click Generate again in this window with the same language to retry.";
            }
        }
    }
}
