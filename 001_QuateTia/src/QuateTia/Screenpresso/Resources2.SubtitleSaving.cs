/*
 * Supplies the user-facing texts for subtitle saving: outcome messages, a stopped-wait notice, a
 * track-update progress line, two file-access reasons and an add-at-position command label. Each
 * is a static read-only property of Resources2. Every getter switches on the shared lang value and
 * returns a fixed literal for one of 23 Languages members. Any other value falls to an English
 * default. The switch runs on each read and nothing is cached, so changing lang changes what the
 * next read returns. Two texts are fragments meant to be joined to other text: one begins with a
 * sentence end and one ends with a space.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Two complete sentences: nothing was written, and pressing Generate again retries. Unlike
        /// SubtitleSaveSkipped, every variant starts with a capital letter or a full word and ends
        /// with a full stop, so the text does not depend on anything placed before it.
        /// </summary>
        public static string SubtitleNothingSaved
        {
            // The property has no setter and no backing field, so its text can change only through
            // lang or through editing the literals below.
            get
            {
                // Each case returns at once, so there is no fall-through between languages. With
                // lang set to Languages.German, the German case returns its literal and no later
                // case is evaluated. A value with no case of its own reaches default and gets the
                // English text.
                switch (lang)
                {
                    // Literals split with + are joined by the compiler into one constant string,
                    // so the line break carries no meaning. The space before the closing quote of
                    // the first piece is what keeps "de" and "nuevo" apart; dropping it would fuse
                    // the two words.
                    case Languages.Spanish: return "No se guardó nada. Haga clic de " +
                        "nuevo en Generar para volver a intentarlo.";
                    // Chinese and ChineseTrad are separate members with separate texts. The
                    // Simplified line names the button as “生成” in curly quotes, and the
                    // Traditional line names it as [產生] in square brackets, the same forms used in
                    // SubtitleSaveSkipped and SubtitleStopped.
                    case Languages.Chinese: return "未保存任何内容。请再次单击“生成”以重试。";
                    case Languages.ChineseTrad: return "未儲存任何內容。請再按一下 [產生] 以重試。";
                    case Languages.German: return "Es wurde nichts gespeichert. Klicken Sie erneut auf " +
                        "„Generieren“, um es noch einmal zu versuchen.";
                    case Languages.Turkish: return "Hiçbir şey kaydedilmedi. Yeniden denemek " +
                        "için tekrar Oluştur'a tıklayın.";
                    case Languages.Georgian: return "არაფერი შეინახა. ხელახლა საცდელად კვლავ " +
                        "დააწკაპუნეთ „შექმნა“-ზე.";
                    case Languages.Russian: return "Ничего не сохранено. Чтобы повторить " +
                        "попытку, снова нажмите «Создать».";
                    // Portuguese and Brazilian are distinct members with distinct wording
                    // ("guardado" versus "salvo"), so a Brazilian setting never shows the
                    // Portuguese text, and an edit to one must be repeated in the other by hand.
                    case Languages.Portuguese: return "Nada foi guardado. Clique novamente em Gerar para tentar de novo.";
                    case Languages.Brazilian: return "Nada foi salvo. Clique em Gerar novamente para tentar de novo.";
                    case Languages.Japanese: return "何も保存されませんでした。再試行するには、もう一度 " +
                        "[生成] をクリックしてください。";
                    // Arabic is stored in logical reading order, as Unicode text is. It may look
                    // reversed in a left-to-right editor, but edits should follow reading order,
                    // and the closing full stop belongs at the end of the literal.
                    case Languages.Arabic: return "لم يتم حفظ أي شيء. انقر فوق إنشاء مرة " +
                        "أخرى لإعادة المحاولة.";
                    case Languages.Italian: return "Non è stato salvato nulla. Fare di " +
                        "nuovo clic su Genera per riprovare.";
                    case Languages.Ukrainian: return "Нічого не збережено. Щоб повторити спробу, знову " +
                        "натисніть «Створити».";
                    case Languages.Polish: return "Nic nie zostało zapisane. Kliknij ponownie przycisk " +
                        "Generuj, aby spróbować ponownie.";
                    case Languages.Danish: return "Intet blev gemt. Klik på Generér igen " +
                        "for at prøve igen.";
                    case Languages.Hungarian: return "Semmi sem lett mentve. Az újrapróbálkozáshoz kattintson " +
                        "ismét a Létrehozás gombra.";
                    case Languages.Dutch: return "Er is niets opgeslagen. Klik opnieuw op " +
                        "Genereren om het opnieuw te proberen.";
                    case Languages.Swedish: return "Inget sparades. Klicka på Generera igen " +
                        "för att försöka igen.";
                    case Languages.Czech: return "Nic nebylo uloženo. Akci zopakujete opětovným " +
                        "kliknutím na Generovat.";
                    case Languages.Norwegian: return "Ingenting ble lagret. Klikk på Generer på nytt " +
                        "for å prøve igjen.";
                    case Languages.Korean: return "저장된 항목이 없습니다. 생성 버튼을 다시 클릭하여 " +
                        "재시도하세요.";
                    // The French text uses the typographic apostrophe ’ rather than the ASCII '
                    // found in the Turkish "Oluştur'a". Replacing one with the other changes the
                    // character shown.
                    case Languages.French: return "Aucun fichier n’a été enregistré. " +
                        "Cliquez à nouveau sur Générer pour réessayer.";
                    case Languages.Vietnamese: return "Chưa lưu được gì. Nhấp Tạo lần nữa để thử lại.";
                    // Any lang value without a case above ends here, so a member of Languages that
                    // has no branch in this switch silently shows English rather than failing.
                    default: return "Nothing was saved. Click Generate again to retry.";
                }
            }
        }

        /// <summary>
        /// Returns a continuation rather than a whole sentence. Every variant begins with a
        /// sentence-ending mark: ". " for Latin, Cyrillic, Georgian, Arabic and Korean script, and
        /// the ideographic full stop 。 for Chinese, ChineseTrad and Japanese. Text placed before it
        /// should therefore not end with its own full stop, or the result shows two.
        /// </summary>
        public static string SubtitleSaveSkipped
        {
            get
            {
                // Same case set as the other properties here, so every language that has a
                // SubtitleNothingSaved text also has this continuation, and neither falls back to
                // English alone.
                switch (lang)
                {
                    case Languages.Spanish: return ". Haga clic de nuevo en Generar " +
                        "para guardar el archivo omitido.";
                    // No space follows 。 here because Chinese and Japanese are written without
                    // spaces between sentences. The Latin-script variants instead carry ". " with
                    // a space so the joined sentence reads normally.
                    case Languages.Chinese: return "。请再次单击“生成”以保存跳过的文件。";
                    case Languages.ChineseTrad: return "。請再按一下 [產生] 以儲存略過的檔案。";
                    case Languages.German: return ". Klicken Sie erneut auf " +
                        "„Generieren“, um die übersprungene Datei zu speichern.";
                    case Languages.Turkish: return ". Atlanan dosyayı kaydetmek " +
                        "için tekrar Oluştur'a tıklayın.";
                    case Languages.Georgian: return ". გამოტოვებული ფაილის შესანახად " +
                        "კვლავ დააწკაპუნეთ „შექმნა“-ზე.";
                    case Languages.Russian: return ". Чтобы сохранить пропущенный файл, " +
                        "снова нажмите «Создать».";
                    case Languages.Portuguese: return ". Clique novamente em Gerar para guardar o ficheiro ignorado.";
                    case Languages.Brazilian: return ". Clique em Gerar novamente para salvar o arquivo ignorado.";
                    case Languages.Japanese: return "。スキップされたファイルを保存するには、もう一度 " +
                        "[生成] をクリックしてください。";
                    case Languages.Arabic: return ". انقر فوق إنشاء مرة أخرى لحفظ الملف " +
                        "الذي تم تخطيه.";
                    case Languages.Italian: return ". Fare di nuovo clic su Genera " +
                        "per salvare il file ignorato.";
                    case Languages.Ukrainian: return ". Щоб зберегти пропущений файл, " +
                        "знову натисніть «Створити».";
                    case Languages.Polish: return ". Kliknij ponownie przycisk Generuj, aby " +
                        "zapisać pominięty plik.";
                    case Languages.Danish: return ". Klik på Generér igen for at " +
                        "gemme den oversprungne fil.";
                    case Languages.Hungarian: return ". A kihagyott fájl mentéséhez kattintson ismét a " +
                        "Létrehozás gombra.";
                    case Languages.Dutch: return ". Klik opnieuw op Genereren om " +
                        "het overgeslagen bestand op te slaan.";
                    case Languages.Swedish: return ". Klicka på Generera igen för att " +
                        "spara den överhoppade filen.";
                    case Languages.Czech: return ". Přeskočený soubor uložíte opětovným " +
                        "kliknutím na Generovat.";
                    case Languages.Norwegian: return ". Klikk på Generer på nytt for å " +
                        "lagre filen som ble hoppet over.";
                    case Languages.Korean: return ". 건너뛴 파일을 저장하려면 생성 버튼을 다시 " +
                        "클릭하세요.";
                    case Languages.French: return ". Cliquez à nouveau " +
                        "sur Générer pour enregistrer le fichier ignoré.";
                    case Languages.Vietnamese: return ". Nhấp Tạo lần nữa để lưu tệp đã bỏ qua.";
                    default: return ". Click Generate again to save the skipped file.";
                }
            }
        }

        /// <summary>
        /// Its wording says empty subtitle files were saved next to the video, so it fits only the
        /// outcome where such files were written. SubtitleNothingSaved covers the case where
        /// nothing was written.
        /// </summary>
        public static string SubtitleNoSpeechSaved
        {
            get
            {
                // As elsewhere in this class, the Korean, Japanese and Chinese texts keep
                // full-width or native punctuation, and the default English text has the same
                // two-sentence shape as each translation.
                switch (lang)
                {
                    case Languages.Spanish: return "No se detectó ninguna voz. Se guardaron " +
                        "archivos de subtítulos vacíos junto al vídeo.";
                    case Languages.Chinese: return "未检测到语音。已在视频旁边保存空字幕文件。";
                    case Languages.ChineseTrad: return "未偵測到語音。已在影片旁邊儲存空白字幕檔案。";
                    case Languages.German: return "Es wurde keine Sprache erkannt. Leere Untertiteldateien " +
                        "wurden neben dem Video gespeichert.";
                    case Languages.Turkish: return "Konuşma algılanmadı. Boş altyazı dosyaları " +
                        "videonun yanına kaydedildi.";
                    case Languages.Georgian: return "მეტყველება ვერ აღმოჩნდა. ცარიელი სუბტიტრების ფაილები " +
                        "ვიდეოს გვერდით შეინახა.";
                    case Languages.Russian: return "Речь не обнаружена. Пустые файлы субтитров " +
                        "сохранены рядом с видео.";
                    case Languages.Portuguese: return "Não foi detetada nenhuma fala. Foram " +
                        "guardados ficheiros de legendas vazios junto ao vídeo.";
                    case Languages.Brazilian: return "Nenhuma fala foi detectada. Arquivos de legendas " +
                        "vazios foram salvos ao lado do vídeo.";
                    case Languages.Japanese: return "音声が検出されませんでした。空の字幕ファイルがビデオと同じ場所に保存されました。";
                    case Languages.Arabic: return "لم يتم اكتشاف أي كلام. تم حفظ ملفات ترجمة فارغة " +
                        "بجانب الفيديو.";
                    // The three pieces still form one compile-time constant. Each piece except the
                    // last ends in a space ("Accanto ", "file "), which is what keeps the words
                    // apart in the joined string.
                    case Languages.Italian: return "Non è stato rilevato alcun parlato. Accanto " +
                        "al video sono stati salvati file " +
                        "di sottotitoli vuoti.";
                    case Languages.Ukrainian: return "Мовлення не виявлено. Порожні файли субтитрів " +
                        "збережено поруч із відео.";
                    case Languages.Polish: return "Nie wykryto mowy. Puste pliki napisów zostały " +
                        "zapisane obok wideo.";
                    case Languages.Danish: return "Der blev ikke registreret nogen tale. Tomme undertekstfiler " +
                        "blev gemt ved siden af videoen.";
                    case Languages.Hungarian: return "Nem észlelhető beszéd. Üres feliratfájlok lettek " +
                        "mentve a videó mellé.";
                    case Languages.Dutch: return "Er is geen spraak gedetecteerd. Er zijn lege " +
                        "ondertitelbestanden naast de video opgeslagen.";
                    case Languages.Swedish: return "Inget tal upptäcktes. Tomma undertextfiler " +
                        "sparades bredvid videon.";
                    case Languages.Czech: return "Nebyla rozpoznána žádná řeč. Vedle videa byly uloženy " +
                        "prázdné soubory titulků.";
                    case Languages.Norwegian: return "Ingen tale ble oppdaget. Tomme undertekstfiler ble lagret " +
                        "ved siden av videoen.";
                    case Languages.Korean: return "음성이 감지되지 않았습니다. 빈 자막 파일이 " +
                        "동영상과 같은 폴더에 저장되었습니다.";
                    // Like the Italian entry, this French text is three joined pieces. The
                    // trailing spaces after "détectée." and "été" are part of the message, and a
                    // missing one would run two words together.
                    case Languages.French: return "Aucune parole n’a été détectée. " +
                        "Des fichiers de sous-titres vides ont été " +
                        "enregistrés à côté de la vidéo.";
                    case Languages.Vietnamese: return "Không phát hiện lời nói. Các tệp phụ đề trống " +
                        "đã được lưu cạnh video.";
                    default: return "No speech was detected. Empty subtitle files were saved " +
                        "next to the video.";
                }
            }
        }

        /// <summary>
        /// The longest text in the class, three sentences in most languages: waiting ended, a cloud
        /// job already started keeps going, and the user should keep the window open and press
        /// Generate with the same language to retrieve it. Every variant keeps the "same language"
        /// condition, so an edit to one translation should keep it too.
        /// </summary>
        public static string SubtitleStopped
        {
            get
            {
                // Each branch returns one constant regardless of the job's actual state; the text
                // is static and carries no placeholders, so nothing is formatted into it.
                switch (lang)
                {
                    case Languages.Spanish: return "Se dejó de esperar. Un trabajo en la nube ya " +
                        "iniciado continuará. Mantenga esta ventana abierta y haga clic de nuevo en " +
                        "Generar con el mismo idioma para recuperarlo.";
                    // The Chinese pieces join at "并" with no space at the seam, which suits text
                    // written without word spaces. A space added at the end of the first piece
                    // would appear in the displayed result.
                    case Languages.Chinese: return "已停止等待。已启动的云作业将继续运行。请保持此窗口打开，并" +
                        "使用相同语言再次单击“生成”以获取结果。";
                    case Languages.ChineseTrad: return "已停止等候。已啟動的雲端工作會繼續執行。請保持此視窗開啟，" +
                        "並使用相同語言再按一下 [產生] 以取得結果。";
                    case Languages.German: return "Warten beendet. Ein bereits gestarteter Cloud-Auftrag läuft " +
                        "weiter. Lassen Sie dieses Fenster geöffnet und klicken Sie mit derselben " +
                        "Sprache erneut auf „Generieren“, um ihn abzurufen.";
                    case Languages.Turkish: return "Bekleme durduruldu. Önceden başlatılmış bir bulut işi " +
                        "devam eder. Bu pencereyi açık tutun ve sonucu almak için aynı " +
                        "dille tekrar Oluştur'a tıklayın.";
                    // Georgian is split into only two pieces, with the first ending in a space
                    // after the full stop so the second sentence starts correctly.
                    case Languages.Georgian: return "ლოდინი შეწყდა. უკვე დაწყებული ღრუბლოვანი დავალება გაგრძელდება. " +
                        "დატოვეთ ეს ფანჯარა ღია და შედეგის მისაღებად იმავე ენით კვლავ დააწკაპუნეთ „შექმნა“-ზე.";
                    case Languages.Russian: return "Ожидание прекращено. Уже запущенное облачное задание " +
                        "продолжит выполняться. Не закрывайте это окно и снова " +
                        "нажмите «Создать» с тем же языком, чтобы получить результат.";
                    case Languages.Portuguese: return "Deixou de esperar. Uma tarefa na nuvem já iniciada continuará. Mantenha " +
                        "esta janela aberta e clique novamente em Gerar com o mesmo idioma " +
                        "para a obter.";
                    case Languages.Brazilian: return "A espera foi interrompida. Uma tarefa na nuvem já iniciada continuará. " +
                        "Mantenha esta janela aberta e clique em Gerar novamente com o " +
                        "mesmo idioma para recuperá-la.";
                    case Languages.Japanese: return "待機を停止しました。すでに開始されたクラウド ジョブは続行されます。結果を取得するには、" +
                        "このウィンドウを開いたまま、同じ言語でもう一度 [生成] をクリックしてください。";
                    case Languages.Arabic: return "تم إيقاف الانتظار. ستستمر مهمة السحابة التي بدأت بالفعل. أبقِ " +
                        "هذه النافذة مفتوحة وانقر فوق إنشاء مرة أخرى باللغة نفسها لاسترداد النتيجة.";
                    case Languages.Italian: return "Attesa interrotta. Un processo cloud già avviato continuerà. Tenere aperta " +
                        "questa finestra e fare di nuovo clic su Genera con la stessa " +
                        "lingua per recuperarlo.";
                    case Languages.Ukrainian: return "Очікування припинено. Уже запущене хмарне завдання продовжить виконуватися. Не " +
                        "закривайте це вікно й знову натисніть «Створити» з тією самою мовою, щоб " +
                        "отримати результат.";
                    case Languages.Polish: return "Przestano czekać. Już uruchomione zadanie w chmurze " +
                        "będzie kontynuowane. Pozostaw to okno otwarte i ponownie kliknij " +
                        "przycisk Generuj z tym samym językiem, aby pobrać wynik.";
                    case Languages.Danish: return "Ventetiden er stoppet. Et cloudjob, der " +
                        "allerede er startet, fortsætter. Hold dette vindue åbent, og klik på Generér " +
                        "igen med det samme sprog for at hente det.";
                    case Languages.Hungarian: return "A várakozás leállt. A már elindított felhőbeli feladat " +
                        "folytatódik. Hagyja nyitva ezt az ablakot, és az eredmény " +
                        "lekéréséhez kattintson ismét a Létrehozás gombra ugyanazzal a nyelvvel.";
                    case Languages.Dutch: return "Gestopt met wachten. Een cloudtaak die al " +
                        "is gestart, gaat door. Houd dit venster open en klik opnieuw op Genereren " +
                        "met dezelfde taal om het resultaat op te halen.";
                    case Languages.Swedish: return "Väntan har avbrutits. Ett molnjobb som redan har " +
                        "startats fortsätter. Håll det här fönstret öppet och klicka på " +
                        "Generera igen med samma språk för att hämta resultatet.";
                    case Languages.Czech: return "Čekání bylo ukončeno. Již spuštěná úloha v cloudu bude " +
                        "pokračovat. Nechte toto okno otevřené a výsledek získáte opětovným " +
                        "kliknutím na Generovat se stejným jazykem.";
                    case Languages.Norwegian: return "Sluttet å vente. En skyjobb som allerede er startet, " +
                        "fortsetter. Hold dette vinduet åpent, og klikk på Generer på nytt med " +
                        "samme språk for å hente den.";
                    case Languages.Korean: return "대기를 중지했습니다. 이미 시작된 클라우드 작업은 계속됩니다. 이 창을 열어 둔 채 " +
                        "같은 언어로 생성 버튼을 다시 클릭하면 결과를 받을 수 있습니다.";
                    // Four joined pieces, each ending in a space except the last. The sentence
                    // boundaries fall after "arrêtée." and "continue.", so those trailing spaces
                    // separate sentences as well as words.
                    case Languages.French: return "L’attente a été arrêtée. " +
                        "Une tâche déjà lancée dans le cloud continue. " +
                        "Gardez cette fenêtre ouverte et cliquez à nouveau " +
                        "sur Générer avec la même langue pour la récupérer.";
                    case Languages.Vietnamese: return "Đã dừng chờ. Tác vụ đã bắt đầu trên đám mây " +
                        "sẽ tiếp tục. Giữ cửa sổ này mở và nhấp Tạo lần nữa với " +
                        "cùng ngôn ngữ để lấy kết quả.";
                    default: return "Stopped waiting. A cloud job already started will continue. Keep this " +
                        "window open and click Generate again with the same language to " +
                        "retrieve it.";
                }
            }
        }

        /// <summary>
        /// A progress line with no file name or arguments, so it reads the same for any video.
        /// Every variant ends with the single ellipsis character … rather than three periods, and a
        /// search or comparison for "..." will not match it.
        /// </summary>
        public static string SubtitleUpdatingTrack
        {
            get
            {
                // This is the only property here whose every variant ends in an ellipsis, so it is
                // the one of these texts that describes work still in progress.
                switch (lang)
                {
                    case Languages.Spanish: return "Actualizando la pista de subtítulos del vídeo…";
                    case Languages.Chinese: return "正在更新视频字幕轨道…";
                    case Languages.ChineseTrad: return "正在更新影片字幕軌…";
                    case Languages.German: return "Untertitelspur des Videos wird aktualisiert…";
                    case Languages.Turkish: return "Videonun altyazı parçası güncelleştiriliyor…";
                    case Languages.Georgian: return "მიმდინარეობს ვიდეოს სუბტიტრების ბილიკის განახლება…";
                    case Languages.Russian: return "Обновление дорожки субтитров видео…";
                    case Languages.Portuguese: return "A atualizar a faixa de legendas do vídeo…";
                    case Languages.Brazilian: return "Atualizando a faixa de legendas do vídeo…";
                    case Languages.Japanese: return "ビデオの字幕トラックを更新しています…";
                    case Languages.Arabic: return "جارٍ تحديث مسار الترجمة في الفيديو…";
                    case Languages.Italian: return "Aggiornamento della traccia dei sottotitoli del video…";
                    case Languages.Ukrainian: return "Оновлення доріжки субтитрів відео…";
                    case Languages.Polish: return "Aktualizowanie ścieżki napisów wideo…";
                    case Languages.Danish: return "Opdaterer videoens undertekstspor…";
                    case Languages.Hungarian: return "A videó feliratsávjának frissítése…";
                    case Languages.Dutch: return "Ondertitelspoor van de video wordt bijgewerkt…";
                    case Languages.Swedish: return "Uppdaterar videons undertextspår…";
                    case Languages.Czech: return "Aktualizace stopy titulků videa…";
                    case Languages.Norwegian: return "Oppdaterer undertekstsporet i videoen…";
                    case Languages.Korean: return "동영상 자막 트랙 업데이트 중…";
                    // The French text is split after "de " with a trailing space, so the joined
                    // constant reads "piste de sous-titres"; removing that space would fuse the
                    // words.
                    case Languages.French: return "Mise à jour de la piste de " +
                        "sous-titres de la vidéo…";
                    case Languages.Vietnamese: return "Đang cập nhật rãnh phụ đề của video…";
                    default: return "Updating the video subtitle track…";
                }
            }
        }

        /// <summary>
        /// A complete one-sentence reason that ends in a full stop with no trailing space. This
        /// differs from SubtitleFileInUse, whose variants all end with a space.
        /// </summary>
        public static string SubtitleReadOnly
        {
            get
            {
                // Danish and Norwegian return the same wording, "Filen er skrivebeskyttet.", but
                // keep separate cases, so changing one does not change the other.
                switch (lang)
                {
                    case Languages.Spanish: return "El archivo es de solo lectura.";
                    case Languages.Chinese: return "文件为只读。";
                    case Languages.ChineseTrad: return "檔案為唯讀。";
                    case Languages.German: return "Die Datei ist schreibgeschützt.";
                    case Languages.Turkish: return "Dosya salt okunur.";
                    case Languages.Georgian: return "ფაილი მხოლოდ წაკითხვადია.";
                    case Languages.Russian: return "Файл доступен только для чтения.";
                    case Languages.Portuguese: return "O ficheiro é só de leitura.";
                    case Languages.Brazilian: return "O arquivo é somente leitura.";
                    case Languages.Japanese: return "ファイルは読み取り専用です。";
                    case Languages.Arabic: return "الملف للقراءة فقط.";
                    case Languages.Italian: return "Il file è di sola lettura.";
                    case Languages.Ukrainian: return "Файл доступний лише для читання.";
                    case Languages.Polish: return "Plik jest tylko do odczytu.";
                    case Languages.Danish: return "Filen er skrivebeskyttet.";
                    case Languages.Hungarian: return "A fájl írásvédett.";
                    case Languages.Dutch: return "Het bestand is alleen-lezen.";
                    case Languages.Swedish: return "Filen är skrivskyddad.";
                    case Languages.Czech: return "Soubor je jen pro čtení.";
                    case Languages.Norwegian: return "Filen er skrivebeskyttet.";
                    case Languages.Korean: return "읽기 전용 파일입니다.";
                    case Languages.French: return "Le fichier est en lecture seule.";
                    case Languages.Vietnamese: return "Tệp ở chế độ chỉ đọc.";
                    default: return "The file is read-only.";
                }
            }
        }

        /// <summary>
        /// Every variant ends with exactly one space, including the Chinese, ChineseTrad, Japanese
        /// and Korean ones, so more text can be appended directly. Trimming that space would run
        /// the next sentence into this one.
        /// </summary>
        public static string SubtitleFileInUse
        {
            get
            {
                // Because each literal already carries the trailing space, code that joins this
                // text to another should not add its own, or two spaces appear.
                switch (lang)
                {
                    case Languages.Spanish: return "El archivo está abierto en otro programa. ";
                    case Languages.Chinese: return "文件已在其他程序中打开。 ";
                    case Languages.ChineseTrad: return "檔案已在其他程式中開啟。 ";
                    case Languages.German: return "Die Datei ist in einem anderen Programm geöffnet. ";
                    case Languages.Turkish: return "Dosya başka bir programda açık. ";
                    case Languages.Georgian: return "ფაილი გახსნილია სხვა პროგრამაში. ";
                    case Languages.Russian: return "Файл открыт в другой программе. ";
                    case Languages.Portuguese: return "O ficheiro está aberto noutro programa. ";
                    case Languages.Brazilian: return "O arquivo está aberto em outro programa. ";
                    case Languages.Japanese: return "ファイルは別のプログラムで開かれています。 ";
                    case Languages.Arabic: return "الملف مفتوح في برنامج آخر. ";
                    case Languages.Italian: return "Il file è aperto in un altro programma. ";
                    case Languages.Ukrainian: return "Файл відкрито в іншій програмі. ";
                    case Languages.Polish: return "Plik jest otwarty w innym programie. ";
                    case Languages.Danish: return "Filen er åben i et andet program. ";
                    case Languages.Hungarian: return "A fájl meg van nyitva egy másik programban. ";
                    case Languages.Dutch: return "Het bestand is geopend in een ander programma. ";
                    case Languages.Swedish: return "Filen är öppen i ett annat program. ";
                    case Languages.Czech: return "Soubor je otevřený v jiném programu. ";
                    case Languages.Norwegian: return "Filen er åpen i et annet program. ";
                    case Languages.Korean: return "파일이 다른 프로그램에서 열려 있습니다. ";
                    case Languages.French: return "Le fichier est ouvert dans un autre programme. ";
                    case Languages.Vietnamese: return "Tệp đang được mở trong chương trình khác. ";
                    default: return "The file is open in another program. ";
                }
            }
        }

        /// <summary>
        /// A command label in which each variant contains exactly one &amp; placed just before a
        /// letter. Most put it on the first letter. The Chinese, ChineseTrad, Japanese, Korean and
        /// Vietnamese labels instead end with "(&amp;A)" after their own text.
        /// </summary>
        public static string SubtitleAddAtPosition
        {
            get
            {
                // The marked letter differs by language: A for the English default and most
                // Romance languages, D for Russian, Ukrainian and Polish, T for Danish and Dutch,
                // and L, H or e elsewhere. Any two labels shown together with this one need
                // distinct marked letters within the same language.
                switch (lang)
                {
                    case Languages.Spanish: return "&Agregar en la posición";
                    case Languages.Chinese: return "在当前位置添加(&A)";
                    case Languages.ChineseTrad: return "在目前位置新增(&A)";
                    case Languages.German: return "&An Position hinzufügen";
                    case Languages.Turkish: return "Konuma &ekle";
                    // The Georgian label puts & on the second letter of the first word, Turkish on
                    // the first letter of the second word, and Czech inside "Přid&at". So the
                    // marked letter is not always the one that starts the label.
                    case Languages.Georgian: return "დ&ამატება პოზიციაზე";
                    case Languages.Russian: return "&Добавить в позиции";
                    case Languages.Portuguese: return "&Adicionar na posição";
                    case Languages.Brazilian: return "&Adicionar na posição";
                    case Languages.Japanese: return "現在位置に追加(&A)";
                    case Languages.Arabic: return "&إضافة عند الموضع";
                    case Languages.Italian: return "&Aggiungi alla posizione";
                    case Languages.Ukrainian: return "&Додати в позиції";
                    case Languages.Polish: return "&Dodaj w pozycji";
                    case Languages.Danish: return "&Tilføj ved position";
                    case Languages.Hungarian: return "&Hozzáadás a pozíciónál";
                    case Languages.Dutch: return "&Toevoegen op positie";
                    case Languages.Swedish: return "&Lägg till vid position";
                    case Languages.Czech: return "Přid&at na pozici";
                    case Languages.Norwegian: return "&Legg til ved posisjon";
                    case Languages.Korean: return "현재 위치에 추가(&A)";
                    // The French label is shorter than the other translations and keeps the letter
                    // A after the ampersand, the same as the English default.
                    case Languages.French: return "&Ajouter ici";
                    case Languages.Vietnamese: return "Thêm tại vị trí này (&A)";
                    default: return "&Add at position";
                }
            }
        }
    }

}
