/*
 * Supplies the user-facing text for generating subtitles: upload, connection and timeout failures,
 * a saved-files notice, an overwrite prompt, a subtitle count, and a bug-report label. Each text
 * is a static property that picks one string by matching the shared lang value against Languages
 * members. Every property is expression-bodied, so its switch runs again on each read and nothing
 * is cached here. A caller that stores the returned string keeps the old language after lang
 * changes, while one that reads the property again gets the new text. Every switch lists the same
 * 23 languages and ends with a discard arm that returns English, so a Languages value not named
 * here, including an out-of-range enum number, yields English instead of throwing. Four of the
 * strings contain composite-format placeholders, which the caller must fill by index with matching
 * arguments.
 */
namespace QuateTia.Screenpresso
{
    using QuateTia.Screenpresso.Helpers;

    /// <summary>
    /// Localized subtitle and bug-report strings, chosen by the current interface language.
    /// </summary>
    public static partial class Resources2
    {
        /// <summary>
        /// Message for a failed media upload, with no placeholders. The retry sentence tells the
        /// user to click Generate again in the same window with the same language, so the wording
        /// only fits a flow that keeps the window open and the language selection unchanged after
        /// this failure. The string has no braces, so it can be shown directly or passed through
        /// string.Format without changing. If lang holds a member not listed, for example one added
        /// to Languages later, the discard arm returns the English sentence.
        /// </summary>
        public static string SubtitleUploadFailed => lang switch
        {
            Languages.Spanish => "No se pudo cargar el archivo multimedia. Haga clic de nuevo en Generar en esta ventana con el mismo idioma para volver a intentarlo.",
            Languages.Chinese => "媒体上传失败。请在此窗口中使用相同语言再次单击“生成”以重试。",
            Languages.ChineseTrad => "媒體上傳失敗。請在此視窗中使用相同語言再按一下 [產生] 以重試。",
            Languages.German => "Der Medien-Upload ist fehlgeschlagen. Klicken Sie in diesem Fenster mit derselben Sprache erneut auf „Generieren“, um es noch einmal zu versuchen.",
            Languages.Turkish => "Medya karşıya yüklenemedi. Yeniden denemek için bu pencerede aynı dille tekrar Oluştur'a tıklayın.",
            Languages.Georgian => "მედიის ატვირთვა ვერ მოხერხდა. ხელახლა საცდელად ამ ფანჯარაში იმავე ენით კვლავ დააწკაპუნეთ „შექმნა“-ზე.",
            Languages.Russian => "Не удалось отправить медиафайл. Чтобы повторить попытку, снова нажмите «Создать» в этом окне с тем же языком.",
            Languages.Portuguese => "O carregamento do multimédia falhou. Clique novamente em Gerar nesta janela com o mesmo idioma para tentar de novo.",
            Languages.Brazilian => "Falha no envio da mídia. Clique em Gerar novamente nesta janela com o mesmo idioma para tentar de novo.",
            Languages.Japanese => "メディアのアップロードに失敗しました。再試行するには、このウィンドウで同じ言語のまま、もう一度 [生成] をクリックしてください。",
            Languages.Arabic => "فشل تحميل الوسائط. انقر فوق إنشاء مرة أخرى في هذه النافذة باللغة نفسها لإعادة المحاولة.",
            Languages.Italian => "Caricamento del file multimediale non riuscito. Fare di nuovo clic su Genera in questa finestra con la stessa lingua per riprovare.",
            Languages.Ukrainian => "Не вдалося надіслати медіафайл. Щоб повторити спробу, знову натисніть «Створити» в цьому вікні з тією самою мовою.",
            Languages.Polish => "Przesyłanie multimediów nie powiodło się. Aby spróbować ponownie, kliknij ponownie przycisk Generuj w tym oknie z tym samym językiem.",
            Languages.Danish => "Upload af mediet mislykkedes. Klik på Generér igen i dette vindue med det samme sprog for at prøve igen.",
            Languages.Hungarian => "A média feltöltése sikertelen volt. Az újrapróbálkozáshoz kattintson ismét a Létrehozás gombra ebben az ablakban ugyanazzal a nyelvvel.",
            Languages.Dutch => "Het uploaden van de media is mislukt. Klik in dit venster opnieuw op Genereren met dezelfde taal om het opnieuw te proberen.",
            Languages.Swedish => "Uppladdningen av media misslyckades. Klicka på Generera igen i det här fönstret med samma språk för att försöka igen.",
            Languages.Czech => "Nahrání médií selhalo. Akci zopakujete opětovným kliknutím na Generovat v tomto okně se stejným jazykem.",
            Languages.Norwegian => "Opplastingen av mediet mislyktes. Klikk på Generer på nytt i dette vinduet med samme språk for å prøve igjen.",
            Languages.Vietnamese => "Tải nội dung lên thất bại. Nhấp Tạo lần nữa trong cửa sổ này với cùng ngôn ngữ để thử lại.",
            Languages.Korean => "미디어 업로드에 실패했습니다. 이 창에서 같은 언어로 생성 버튼을 다시 클릭하여 재시도하세요.",
            Languages.French => "L’envoi du fichier a échoué. Vérifiez votre connexion et cliquez à nouveau sur Générer dans cette fenêtre avec la même langue.",
            _ => "The media upload failed. Click Generate again in this window with the same language to retry.",
        };

        /// <summary>
        /// Message for when the transcription service cannot be reached. It shares its retry
        /// sentence with the upload and timeout messages and differs only in the first sentence.
        /// The caller decides which of the three causes to report, because nothing in this class
        /// maps an error or exception to one of these properties. Portuguese and Brazilian are
        /// separate arms with different wording, as are Chinese and ChineseTrad. Adding one of
        /// these variants to the enum therefore does not reuse the other variant's text, and it
        /// falls back to English until it gets its own arm.
        /// </summary>
        public static string SubtitleConnectionFailed => lang switch
        {
            Languages.Spanish => "No se puede acceder al servicio de transcripción. Haga clic de nuevo en Generar en esta ventana con el mismo idioma para volver a intentarlo.",
            Languages.Chinese => "无法连接到转录服务。请在此窗口中使用相同语言再次单击“生成”以重试。",
            Languages.ChineseTrad => "無法連線到轉錄服務。請在此視窗中使用相同語言再按一下 [產生] 以重試。",
            Languages.German => "Der Transkriptionsdienst ist nicht erreichbar. Klicken Sie in diesem Fenster mit derselben Sprache erneut auf „Generieren“, um es noch einmal zu versuchen.",
            Languages.Turkish => "Döküm hizmetine ulaşılamıyor. Yeniden denemek için bu pencerede aynı dille tekrar Oluştur'a tıklayın.",
            Languages.Georgian => "ტრანსკრიფციის სერვისთან დაკავშირება ვერ ხერხდება. ხელახლა საცდელად ამ ფანჯარაში იმავე ენით კვლავ დააწკაპუნეთ „შექმნა“-ზე.",
            Languages.Russian => "Не удается подключиться к службе расшифровки. Чтобы повторить попытку, снова нажмите «Создать» в этом окне с тем же языком.",
            Languages.Portuguese => "Não é possível aceder ao serviço de transcrição. Clique novamente em Gerar nesta janela com o mesmo idioma para tentar de novo.",
            Languages.Brazilian => "Não foi possível acessar o serviço de transcrição. Clique em Gerar novamente nesta janela com o mesmo idioma para tentar de novo.",
            Languages.Japanese => "文字起こしサービスに接続できません。再試行するには、このウィンドウで同じ言語のまま、もう一度 [生成] をクリックしてください。",
            Languages.Arabic => "تعذر الوصول إلى خدمة النسخ. انقر فوق إنشاء مرة أخرى في هذه النافذة باللغة نفسها لإعادة المحاولة.",
            Languages.Italian => "Impossibile raggiungere il servizio di trascrizione. Fare di nuovo clic su Genera in questa finestra con la stessa lingua per riprovare.",
            Languages.Ukrainian => "Не вдається підключитися до служби розшифровки. Щоб повторити спробу, знову натисніть «Створити» в цьому вікні з тією самою мовою.",
            Languages.Polish => "Nie można połączyć się z usługą transkrypcji. Aby spróbować ponownie, kliknij ponownie przycisk Generuj w tym oknie z tym samym językiem.",
            Languages.Danish => "Transskriptionstjenesten kan ikke nås. Klik på Generér igen i dette vindue med det samme sprog for at prøve igen.",
            Languages.Hungarian => "Az átírási szolgáltatás nem érhető el. Az újrapróbálkozáshoz kattintson ismét a Létrehozás gombra ebben az ablakban ugyanazzal a nyelvvel.",
            Languages.Dutch => "Kan de transcriptieservice niet bereiken. Klik in dit venster opnieuw op Genereren met dezelfde taal om het opnieuw te proberen.",
            Languages.Swedish => "Det går inte att nå transkriptionstjänsten. Klicka på Generera igen i det här fönstret med samma språk för att försöka igen.",
            Languages.Czech => "Službu přepisu nelze kontaktovat. Akci zopakujete opětovným kliknutím na Generovat v tomto okně se stejným jazykem.",
            Languages.Norwegian => "Kan ikke nå transkripsjonstjenesten. Klikk på Generer på nytt i dette vinduet med samme språk for å prøve igjen.",
            Languages.Vietnamese => "Không thể kết nối với dịch vụ chép lời. Nhấp Tạo lần nữa trong cửa sổ này với cùng ngôn ngữ để thử lại.",
            Languages.Korean => "음성 전사 서비스에 연결할 수 없습니다. 이 창에서 같은 언어로 생성 버튼을 다시 클릭하여 재시도하세요.",
            Languages.French => "Impossible de joindre la transcription. Vérifiez votre connexion Internet ou votre proxy, puis cliquez à nouveau sur Générer dans cette fenêtre avec la même langue.",
            _ => "Unable to reach transcription. Click Generate again in this window with the same language to retry.",
        };

        /// <summary>
        /// Message for a transcription request that ran out of time. It has no placeholders and
        /// keeps the same layout and arm order as the two messages before it. A new language
        /// therefore needs an arm added to each of the three, or that language shows English for
        /// only some failures. The switch compares the current enum value against constant
        /// patterns, so reading this property does no more than the other properties do.
        /// </summary>
        public static string SubtitleRequestTimedOut => lang switch
        {
            Languages.Spanish => "Se agotó el tiempo de espera de la solicitud de transcripción. Haga clic de nuevo en Generar en esta ventana con el mismo idioma para volver a intentarlo.",
            Languages.Chinese => "转录请求超时。请在此窗口中使用相同语言再次单击“生成”以重试。",
            Languages.ChineseTrad => "轉錄要求逾時。請在此視窗中使用相同語言再按一下 [產生] 以重試。",
            Languages.German => "Bei der Transkriptionsanforderung ist eine Zeitüberschreitung aufgetreten. Klicken Sie in diesem Fenster mit derselben Sprache erneut auf „Generieren“, um es noch einmal zu versuchen.",
            Languages.Turkish => "Döküm isteği zaman aşımına uğradı. Yeniden denemek için bu pencerede aynı dille tekrar Oluştur'a tıklayın.",
            Languages.Georgian => "ტრანსკრიფციის მოთხოვნის დრო ამოიწურა. ხელახლა საცდელად ამ ფანჯარაში იმავე ენით კვლავ დააწკაპუნეთ „შექმნა“-ზე.",
            Languages.Russian => "Время ожидания запроса на расшифровку истекло. Чтобы повторить попытку, снова нажмите «Создать» в этом окне с тем же языком.",
            Languages.Portuguese => "O pedido de transcrição excedeu o tempo limite. Clique novamente em Gerar nesta janela com o mesmo idioma para tentar de novo.",
            Languages.Brazilian => "A solicitação de transcrição atingiu o tempo limite. Clique em Gerar novamente nesta janela com o mesmo idioma para tentar de novo.",
            Languages.Japanese => "文字起こしの要求がタイムアウトしました。再試行するには、このウィンドウで同じ言語のまま、もう一度 [生成] をクリックしてください。",
            Languages.Arabic => "انتهت مهلة طلب النسخ. انقر فوق إنشاء مرة أخرى في هذه النافذة باللغة نفسها لإعادة المحاولة.",
            Languages.Italian => "Timeout della richiesta di trascrizione. Fare di nuovo clic su Genera in questa finestra con la stessa lingua per riprovare.",
            Languages.Ukrainian => "Час очікування запиту на розшифровку минув. Щоб повторити спробу, знову натисніть «Створити» в цьому вікні з тією самою мовою.",
            Languages.Polish => "Upłynął limit czasu żądania transkrypcji. Aby spróbować ponownie, kliknij ponownie przycisk Generuj w tym oknie z tym samym językiem.",
            Languages.Danish => "Der opstod timeout for anmodningen om transskription. Klik på Generér igen i dette vindue med det samme sprog for at prøve igen.",
            Languages.Hungarian => "Az átírási kérés túllépte az időkorlátot. Az újrapróbálkozáshoz kattintson ismét a Létrehozás gombra ebben az ablakban ugyanazzal a nyelvvel.",
            Languages.Dutch => "Er is een time-out opgetreden bij de transcriptieaanvraag. Klik in dit venster opnieuw op Genereren met dezelfde taal om het opnieuw te proberen.",
            Languages.Swedish => "Tidsgränsen för transkriptionsbegäran överskreds. Klicka på Generera igen i det här fönstret med samma språk för att försöka igen.",
            Languages.Czech => "Při požadavku na přepis vypršel časový limit. Akci zopakujete opětovným kliknutím na Generovat v tomto okně se stejným jazykem.",
            Languages.Norwegian => "Tidsavbrudd for transkripsjonsforespørselen. Klikk på Generer på nytt i dette vinduet med samme språk for å prøve igjen.",
            Languages.Vietnamese => "Yêu cầu chép lời đã hết thời gian chờ. Nhấp Tạo lần nữa trong cửa sổ này với cùng ngôn ngữ để thử lại.",
            Languages.Korean => "음성 전사 요청 시간이 초과되었습니다. 이 창에서 같은 언어로 생성 버튼을 다시 클릭하여 재시도하세요.",
            Languages.French => "La demande de transcription a dépassé le délai prévu. Cliquez à nouveau sur Générer dans cette fenêtre avec la même langue pour vérifier la même tâche.",
            _ => "The transcription request timed out. Click Generate again in this window with the same language to retry.",
        };

        /// <summary>
        /// Notice after saving, with one placeholder, {0}, filled through string.Format. For
        /// example, string.Format(Resources2.SubtitleSavedFiles, "clip.srt") gives "Saved clip.srt"
        /// under the fallback and "Gespeichert: clip.srt" under German. The Japanese and Korean
        /// strings put {0} before the verb, so callers must format the string rather than join a
        /// fixed prefix to the name. The text does not say whether {0} should be one file name or a
        /// joined list. Calling string.Format with no arguments throws a FormatException, because
        /// {0} has nothing to fill it.
        /// </summary>
        public static string SubtitleSavedFiles => lang switch
        {
            Languages.Spanish => "Guardado: {0}",
            Languages.Chinese => "已保存 {0}",
            Languages.ChineseTrad => "已儲存 {0}",
            Languages.German => "Gespeichert: {0}",
            Languages.Turkish => "Kaydedildi: {0}",
            Languages.Georgian => "შენახულია: {0}",
            Languages.Russian => "Сохранено: {0}",
            Languages.Portuguese => "Guardado: {0}",
            Languages.Brazilian => "Salvo: {0}",
            Languages.Japanese => "{0} を保存しました",
            Languages.Arabic => "تم حفظ {0}",
            Languages.Italian => "Salvato: {0}",
            Languages.Ukrainian => "Збережено: {0}",
            Languages.Polish => "Zapisano: {0}",
            Languages.Danish => "Gemt: {0}",
            Languages.Hungarian => "Mentve: {0}",
            Languages.Dutch => "Opgeslagen: {0}",
            Languages.Swedish => "Sparat: {0}",
            Languages.Czech => "Uloženo: {0}",
            Languages.Norwegian => "Lagret: {0}",
            Languages.Vietnamese => "Đã lưu {0}",
            Languages.Korean => "{0} 저장됨",
            Languages.French => "Fichiers enregistrés : {0}",
            _ => "Saved {0}",
        };

        /// <summary>
        /// Prompt for when an existing file cannot be replaced. It has two placeholders: {0} for
        /// the item and {1} for a follow-up sentence. For example, string.Format(text, "out.srt",
        /// "Access denied.") under the fallback gives "out.srt cannot be overwritten. Access
        /// denied." followed by two line feeds, a blank line, and the instructions. If only one
        /// argument is supplied, string.Format throws a FormatException because {1} has nothing to
        /// fill it. The instructions name Retry and Cancel, so the prompt only reads correctly in a
        /// dialog that offers those two choices. The Hungarian, Polish and Czech strings wrap {0}
        /// in grammar of their own, so the order of the placeholders is fixed by the translation,
        /// not by the caller.
        /// </summary>
        public static string SubtitleCannotOverwrite => lang switch
        {
            Languages.Spanish => "No se puede sobrescribir {0}. {1}\n\nCierre el programa que lo está usando y haga clic en Reintentar. Haga clic en Cancelar para omitir este archivo.",
            Languages.Chinese => "无法覆盖 {0}。{1}\n\n请关闭正在使用它的程序，然后单击“重试”。单击“取消”可跳过此文件。",
            Languages.ChineseTrad => "無法覆寫 {0}。{1}\n\n請關閉正在使用它的程式，然後按一下 [重試]。按一下 [取消] 可略過此檔案。",
            Languages.German => "{0} kann nicht überschrieben werden. {1}\n\nSchließen Sie das Programm, das die Datei verwendet, und klicken Sie dann auf „Wiederholen“. Klicken Sie auf „Abbrechen“, um diese Datei zu überspringen.",
            Languages.Turkish => "{0} üzerine yazılamıyor. {1}\n\nDosyayı kullanan programı kapatın ve ardından Yeniden Dene'ye tıklayın. Bu dosyayı atlamak için İptal'e tıklayın.",
            Languages.Georgian => "{0}-ის გადაწერა შეუძლებელია. {1}\n\nდახურეთ პროგრამა, რომელიც მას იყენებს, შემდეგ დააწკაპუნეთ „ხელახლა ცდა“-ზე. ამ ფაილის გამოსატოვებლად დააწკაპუნეთ „გაუქმება“-ზე.",
            Languages.Russian => "Не удается перезаписать {0}. {1}\n\nЗакройте программу, которая его использует, и нажмите «Повторить». Нажмите «Отмена», чтобы пропустить этот файл.",
            Languages.Portuguese => "Não é possível substituir {0}. {1}\n\nFeche o programa que o está a utilizar e clique em Repetir. Clique em Cancelar para ignorar este ficheiro.",
            Languages.Brazilian => "Não é possível substituir {0}. {1}\n\nFeche o programa que o está usando e clique em Repetir. Clique em Cancelar para ignorar este arquivo.",
            Languages.Japanese => "{0} を上書きできません。{1}\n\nこのファイルを使用しているプログラムを閉じてから、[再試行] をクリックしてください。このファイルをスキップするには、[キャンセル] をクリックしてください。",
            Languages.Arabic => "لا يمكن الكتابة فوق {0}. {1}\n\nأغلق البرنامج الذي يستخدمه، ثم انقر فوق إعادة المحاولة. انقر فوق إلغاء الأمر لتخطي هذا الملف.",
            Languages.Italian => "Impossibile sovrascrivere {0}. {1}\n\nChiudere il programma che lo usa, quindi fare clic su Riprova. Fare clic su Annulla per ignorare questo file.",
            Languages.Ukrainian => "Не вдається перезаписати {0}. {1}\n\nЗакрийте програму, яка його використовує, і натисніть «Повторити». Натисніть «Скасувати», щоб пропустити цей файл.",
            Languages.Polish => "Nie można zastąpić pliku {0}. {1}\n\nZamknij program, który go używa, a następnie kliknij przycisk Ponów próbę. Kliknij przycisk Anuluj, aby pominąć ten plik.",
            Languages.Danish => "{0} kan ikke overskrives. {1}\n\nLuk det program, der bruger filen, og klik derefter på Prøv igen. Klik på Annuller for at springe denne fil over.",
            Languages.Hungarian => "A(z) {0} nem írható felül. {1}\n\nZárja be az azt használó programot, majd kattintson az Újra gombra. A fájl kihagyásához kattintson a Mégse gombra.",
            Languages.Dutch => "{0} kan niet worden overschreven. {1}\n\nSluit het programma dat het bestand gebruikt en klik vervolgens op Opnieuw. Klik op Annuleren om dit bestand over te slaan.",
            Languages.Swedish => "{0} kan inte skrivas över. {1}\n\nStäng programmet som använder filen och klicka sedan på Försök igen. Klicka på Avbryt för att hoppa över den här filen.",
            Languages.Czech => "Soubor {0} nelze přepsat. {1}\n\nZavřete program, který ho používá, a klikněte na Opakovat. Kliknutím na Storno tento soubor přeskočíte.",
            Languages.Norwegian => "{0} kan ikke overskrives. {1}\n\nLukk programmet som bruker filen, og klikk deretter på Prøv igjen. Klikk på Avbryt for å hoppe over denne filen.",
            Languages.Vietnamese => "Không thể ghi đè {0}. {1}\n\nĐóng chương trình đang dùng tệp rồi nhấp Thử lại. Nhấp Hủy để bỏ qua tệp này.",
            Languages.Korean => "{0}을(를) 덮어쓸 수 없습니다. {1}\n\n파일을 사용하는 프로그램을 닫은 후 다시 시도를 클릭하세요. 이 파일을 건너뛰려면 취소를 클릭하세요.",
            Languages.French => "Impossible de remplacer {0}. {1}\n\nFermez le programme qui l’utilise, puis cliquez sur Réessayer. Cliquez sur Annuler pour ignorer ce fichier.",
            _ => "{0} cannot be overwritten. {1}\n\nClose the program using it, then click Retry. Click Cancel to skip this file.",
        };

        /// <summary>
        /// Count sentence with one placeholder, {0}, for the number of subtitles. For example,
        /// string.Format(Resources2.SubtitleCount, 3) gives "3 subtitle(s)." under the fallback and
        /// "Субтитров: 3." under Russian. Most translations use an "(s)"-style suffix or a "label:
        /// number" layout, so the same string works for 0, 1, or any larger count without plural
        /// rules. string.Format called without a format provider formats the number with the
        /// current culture, not with lang.
        /// </summary>
        public static string SubtitleCount => lang switch
        {
            Languages.Spanish => "{0} subtítulo(s).",
            Languages.Chinese => "{0} 条字幕。",
            Languages.ChineseTrad => "{0} 個字幕。",
            Languages.German => "{0} Untertitel.",
            Languages.Turkish => "{0} altyazı.",
            Languages.Georgian => "{0} სუბტიტრი.",
            Languages.Russian => "Субтитров: {0}.",
            Languages.Portuguese => "{0} legenda(s).",
            Languages.Brazilian => "{0} legenda(s).",
            Languages.Japanese => "字幕: {0} 件。",
            Languages.Arabic => "{0} ترجمة.",
            Languages.Italian => "Sottotitoli: {0}.",
            Languages.Ukrainian => "Субтитрів: {0}.",
            Languages.Polish => "Napisy: {0}.",
            Languages.Danish => "{0} undertekst(er).",
            Languages.Hungarian => "{0} felirat.",
            Languages.Dutch => "{0} ondertitel(s).",
            Languages.Swedish => "{0} undertext(er).",
            Languages.Czech => "Titulky: {0}.",
            Languages.Norwegian => "{0} undertekst(er).",
            Languages.Vietnamese => "{0} phụ đề.",
            Languages.Korean => "자막 {0}개.",
            Languages.French => "{0} sous-titre(s).",
            _ => "{0} subtitle(s).",
        };

        /// <summary>
        /// Label text for sending a bug report, with no placeholders and no ending punctuation,
        /// unlike the message properties above. That makes it suitable as a button or menu caption.
        /// Its fallback and its 23 arms follow the same pattern as every other property here.
        /// Callers that build captions once should read it again after lang changes, because the
        /// returned string does not update itself.
        /// </summary>
        public static string SendBugReport => lang switch
        {
            Languages.Spanish => "Enviar un informe de errores",
            Languages.Chinese => "发送错误报告",
            Languages.ChineseTrad => "傳送錯誤報告",
            Languages.German => "Fehlerbericht senden",
            Languages.Turkish => "Hata raporu gönder",
            Languages.Georgian => "შეცდომის შესახებ ანგარიშის გაგზავნა",
            Languages.Russian => "Отправить отчет об ошибке",
            Languages.Portuguese => "Enviar um relatório de erro",
            Languages.Brazilian => "Enviar um relatório de bug",
            Languages.Japanese => "バグ レポートを送信",
            Languages.Arabic => "إرسال تقرير خطأ",
            Languages.Italian => "Invia una segnalazione di bug",
            Languages.Ukrainian => "Надіслати звіт про помилку",
            Languages.Polish => "Wyślij raport o błędzie",
            Languages.Danish => "Send en fejlrapport",
            Languages.Hungarian => "Hibajelentés küldése",
            Languages.Dutch => "Een foutrapport verzenden",
            Languages.Swedish => "Skicka en felrapport",
            Languages.Czech => "Odeslat hlášení o chybě",
            Languages.Norwegian => "Send en feilrapport",
            Languages.Vietnamese => "Gửi báo cáo lỗi",
            Languages.Korean => "버그 보고서 보내기",
            Languages.French => "Envoyer un rapport de bug",
            _ => "Send a bug report",
        };
    }
}
