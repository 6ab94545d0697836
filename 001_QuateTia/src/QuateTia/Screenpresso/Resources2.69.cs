/*
 * Maps the shared lang value to fixed interface strings through one switch expression per
 * property, so every read picks the text for whatever language lang holds at that moment. Nothing
 * is cached, and no property writes any state, so changing lang makes the next read return the new
 * language without any reset step. Each switch lists the non-English languages by name and ends
 * with a discard arm. That arm serves English and also any Languages value not listed, so an
 * unmapped or out-of-range value still yields readable English text. Portuguese and Brazilian have
 * separate arms because some of their texts differ.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// The ampersand marks the Windows Forms mnemonic: the letter after it is underlined and
        /// Alt plus that letter activates the item, while a literal ampersand would need to be
        /// doubled. Where the translated word has no suitable Latin letter, as in Japanese,
        /// Chinese, Korean and Vietnamese, the key is appended as (&amp;P) so the shortcut stays P.
        /// For English, "Start = &amp;position" underlines p, so Alt+P applies.
        /// </summary>
        public static string SubtitleSetStart => lang switch
        {
            Languages.Spanish => "Inicio = &posición", Languages.Russian => "Начало = &позиция", Languages.Portuguese => "Início = &posição", Languages.Brazilian => "Início = &posição", Languages.Japanese => "開始 = 現在位置(&P)", Languages.Chinese => "开始 = 当前位置(&P)", Languages.ChineseTrad => "開始 = 目前位置(&P)", Languages.German => "Start = &Position", Languages.Arabic => "البداية = &الموضع", Languages.Turkish => "Başlangıç = &konum", Languages.Georgian => "დასაწყისი = &პოზიცია", Languages.Italian => "Inizio = &posizione", Languages.Ukrainian => "Початок = &позиція", Languages.Polish => "Początek = &pozycja", Languages.Danish => "Start = &position", Languages.Hungarian => "Kezdet = &pozíció", Languages.Dutch => "Begin = &positie", Languages.Swedish => "Start = &position", Languages.Czech => "Začátek = &pozice", Languages.Norwegian => "Start = &posisjon", Languages.Vietnamese => "Bắt đầu = vị trí hiện tại (&P)", Languages.Korean => "시작 = 현재 위치(&P)", Languages.French => "Début = &position", _ => "Start = &position" // English
        };
        /// <summary>
        /// Here the mnemonic sits on the first word, not on the position word as in
        /// SubtitleSetStart. Within each language the two keys therefore differ: English uses P for
        /// start and E for end, and Spanish uses p and F. If both texts appear in one menu, their
        /// shortcuts do not collide. In the Arabic arm the ampersand falls inside the word, after
        /// the article, so the letter after it is the one underlined.
        /// </summary>
        public static string SubtitleSetEnd => lang switch
        {
            Languages.Spanish => "&Fin = posición", Languages.Russian => "&Конец = позиция", Languages.Portuguese => "&Fim = posição", Languages.Brazilian => "&Fim = posição", Languages.Japanese => "終了 = 現在位置(&E)", Languages.Chinese => "结束 = 当前位置(&E)", Languages.ChineseTrad => "結束 = 目前位置(&E)", Languages.German => "&Ende = Position", Languages.Arabic => "ال&نهاية = الموضع", Languages.Turkish => "&Bitiş = konum", Languages.Georgian => "&დასასრული = პოზიცია", Languages.Italian => "&Fine = posizione", Languages.Ukrainian => "&Кінець = позиція", Languages.Polish => "&Koniec = pozycja", Languages.Danish => "&Slut = position", Languages.Hungarian => "&Vége = pozíció", Languages.Dutch => "&Einde = positie", Languages.Swedish => "&Slut = position", Languages.Czech => "&Konec = pozice", Languages.Norwegian => "&Slutt = posisjon", Languages.Vietnamese => "Kết thúc = vị trí hiện tại (&E)", Languages.Korean => "끝 = 현재 위치(&E)", Languages.French => "&Fin = position", _ => "&End = position" // English
        };

        /// <summary>
        /// Carries no ampersand, so it shows no underlined access key. The text is a plain title
        /// phrase in every language, and the discard arm returns the English form for any value not
        /// named above.
        /// </summary>
        public static string SubtitleEditTitle => lang switch
        {
            Languages.Spanish => "Editar subtítulos", Languages.Russian => "Изменение субтитров", Languages.Portuguese => "Editar legendas", Languages.Brazilian => "Editar legendas", Languages.Japanese => "字幕の編集", Languages.Chinese => "编辑字幕", Languages.ChineseTrad => "編輯字幕", Languages.German => "Untertitel bearbeiten", Languages.Arabic => "تحرير الترجمات", Languages.Turkish => "Altyazıları düzenle", Languages.Georgian => "სუბტიტრების რედაქტირება", Languages.Italian => "Modifica sottotitoli", Languages.Ukrainian => "Редагування субтитрів", Languages.Polish => "Edytuj napisy", Languages.Danish => "Rediger undertekster", Languages.Hungarian => "Feliratok szerkesztése", Languages.Dutch => "Ondertitels bewerken", Languages.Swedish => "Redigera undertexter", Languages.Czech => "Upravit titulky", Languages.Norwegian => "Rediger undertekster", Languages.Vietnamese => "Chỉnh sửa phụ đề", Languages.Korean => "자막 편집", Languages.French => "Modifier les sous-titres", _ => "Edit subtitles" // English
        };
        /// <summary>
        /// Short single-word label with no mnemonic. Several languages share the English spelling,
        /// but each still has its own arm, so changing one language's text never affects another
        /// language.
        /// </summary>
        public static string SubtitleStart => lang switch
        {
            Languages.Spanish => "Inicio", Languages.Russian => "Начало", Languages.Portuguese => "Início", Languages.Brazilian => "Início", Languages.Japanese => "開始", Languages.Chinese => "开始", Languages.ChineseTrad => "開始", Languages.German => "Start", Languages.Arabic => "البداية", Languages.Turkish => "Başlangıç", Languages.Georgian => "დასაწყისი", Languages.Italian => "Inizio", Languages.Ukrainian => "Початок", Languages.Polish => "Początek", Languages.Danish => "Start", Languages.Hungarian => "Kezdet", Languages.Dutch => "Begin", Languages.Swedish => "Start", Languages.Czech => "Začátek", Languages.Norwegian => "Start", Languages.Vietnamese => "Bắt đầu", Languages.Korean => "시작", Languages.French => "Début", _ => "Start" // English
        };
        /// <summary>
        /// Counterpart to SubtitleStart, without the "= position" part or an ampersand that
        /// SubtitleSetEnd carries. Norwegian uses "Slutt" where Danish and Swedish use "Slut",
        /// which is why each has its own arm.
        /// </summary>
        public static string SubtitleEnd => lang switch
        {
            Languages.Spanish => "Fin", Languages.Russian => "Конец", Languages.Portuguese => "Fim", Languages.Brazilian => "Fim", Languages.Japanese => "終了", Languages.Chinese => "结束", Languages.ChineseTrad => "結束", Languages.German => "Ende", Languages.Arabic => "النهاية", Languages.Turkish => "Bitiş", Languages.Georgian => "დასასრული", Languages.Italian => "Fine", Languages.Ukrainian => "Кінець", Languages.Polish => "Koniec", Languages.Danish => "Slut", Languages.Hungarian => "Vége", Languages.Dutch => "Einde", Languages.Swedish => "Slut", Languages.Czech => "Konec", Languages.Norwegian => "Slutt", Languages.Vietnamese => "Kết thúc", Languages.Korean => "끝", Languages.French => "Fin", _ => "End" // English
        };
        /// <summary>
        /// Traditional Chinese uses a different word from Simplified Chinese here, so the two arms
        /// are not interchangeable even though many other texts in this class match closely between
        /// them.
        /// </summary>
        public static string SubtitleText => lang switch
        {
            Languages.Spanish => "Texto", Languages.Russian => "Текст", Languages.Portuguese => "Texto", Languages.Brazilian => "Texto", Languages.Japanese => "テキスト", Languages.Chinese => "文本", Languages.ChineseTrad => "文字", Languages.German => "Text", Languages.Arabic => "النص", Languages.Turkish => "Metin", Languages.Georgian => "ტექსტი", Languages.Italian => "Testo", Languages.Ukrainian => "Текст", Languages.Polish => "Tekst", Languages.Danish => "Tekst", Languages.Hungarian => "Szöveg", Languages.Dutch => "Tekst", Languages.Swedish => "Text", Languages.Czech => "Text", Languages.Norwegian => "Tekst", Languages.Vietnamese => "Văn bản", Languages.Korean => "텍스트", Languages.French => "Texte", _ => "Text" // English
        };
        /// <summary>
        /// Returns a complete noun phrase rather than a fragment to be combined with other text. No
        /// format placeholders appear in any arm, so callers can display the value directly without
        /// string formatting.
        /// </summary>
        public static string SubtitleNew => lang switch
        {
            Languages.Spanish => "Nuevo subtítulo", Languages.Russian => "Новый субтитр", Languages.Portuguese => "Nova legenda", Languages.Brazilian => "Nova legenda", Languages.Japanese => "新しい字幕", Languages.Chinese => "新字幕", Languages.ChineseTrad => "新字幕", Languages.German => "Neuer Untertitel", Languages.Arabic => "ترجمة جديدة", Languages.Turkish => "Yeni altyazı", Languages.Georgian => "ახალი სუბტიტრი", Languages.Italian => "Nuovo sottotitolo", Languages.Ukrainian => "Новий субтитр", Languages.Polish => "Nowy napis", Languages.Danish => "Ny undertekst", Languages.Hungarian => "Új felirat", Languages.Dutch => "Nieuwe ondertitel", Languages.Swedish => "Ny undertext", Languages.Czech => "Nový titulek", Languages.Norwegian => "Ny undertekst", Languages.Vietnamese => "Phụ đề mới", Languages.Korean => "새 자막", Languages.French => "Nouveau sous-titre", _ => "New subtitle" // English
        };
        /// <summary>
        /// Every arm keeps the literal token HH:MM:SS,mmm unchanged and translates only the words
        /// around it. The comma comes before the three millisecond digits, so a value such as
        /// 00:01:05,250 reads as 1 minute, 5 seconds and 250 milliseconds. The property only
        /// supplies this hint text and does no parsing, so the token must be kept in step with
        /// whatever format the time fields accept.
        /// </summary>
        public static string SubtitleTimeFormat => lang switch
        {
            Languages.Spanish => "Use el formato de hora HH:MM:SS,mmm.", Languages.Russian => "Используйте формат времени HH:MM:SS,mmm.", Languages.Portuguese => "Utilize o formato de hora HH:MM:SS,mmm.", Languages.Brazilian => "Use o formato de hora HH:MM:SS,mmm.", Languages.Japanese => "HH:MM:SS,mmm の時刻形式を使用してください。", Languages.Chinese => "请使用 HH:MM:SS,mmm 时间格式。", Languages.ChineseTrad => "請使用 HH:MM:SS,mmm 時間格式。", Languages.German => "Verwenden Sie das Zeitformat HH:MM:SS,mmm.", Languages.Arabic => "استخدم تنسيق الوقت HH:MM:SS,mmm.", Languages.Turkish => "HH:MM:SS,mmm saat biçimini kullanın.", Languages.Georgian => "გამოიყენეთ დროის ფორმატი HH:MM:SS,mmm.", Languages.Italian => "Usare il formato orario HH:MM:SS,mmm.", Languages.Ukrainian => "Використовуйте формат часу HH:MM:SS,mmm.", Languages.Polish => "Użyj formatu czasu HH:MM:SS,mmm.", Languages.Danish => "Brug tidsformatet HH:MM:SS,mmm.", Languages.Hungarian => "Használja a HH:MM:SS,mmm időformátumot.", Languages.Dutch => "Gebruik de tijdnotatie HH:MM:SS,mmm.", Languages.Swedish => "Använd tidsformatet HH:MM:SS,mmm.", Languages.Czech => "Použijte formát času HH:MM:SS,mmm.", Languages.Norwegian => "Bruk tidsformatet HH:MM:SS,mmm.", Languages.Vietnamese => "Dùng định dạng thời gian HH:MM:SS,mmm.", Languages.Korean => "HH:MM:SS,mmm 시간 형식을 사용하세요.", Languages.French => "Utilisez le format horaire HH:MM:SS,mmm.", _ => "Use the HH:MM:SS,mmm time format." // English
        };
        /// <summary>
        /// Worded as a yes or no question in every language. The French arm keeps a space before
        /// the question mark, following French typography, while the others place it directly after
        /// the last word.
        /// </summary>
        public static string SubtitleSaveChanges => lang switch
        {
            Languages.Spanish => "¿Guardar los cambios de los subtítulos?", Languages.Russian => "Сохранить изменения субтитров?", Languages.Portuguese => "Guardar as alterações das legendas?", Languages.Brazilian => "Salvar as alterações nas legendas?", Languages.Japanese => "字幕の変更を保存しますか？", Languages.Chinese => "是否保存字幕更改？", Languages.ChineseTrad => "是否儲存字幕變更？", Languages.German => "Änderungen an den Untertiteln speichern?", Languages.Arabic => "هل تريد حفظ تغييرات الترجمة؟", Languages.Turkish => "Altyazı değişiklikleri kaydedilsin mi?", Languages.Georgian => "შეინახოს სუბტიტრების ცვლილებები?", Languages.Italian => "Salvare le modifiche ai sottotitoli?", Languages.Ukrainian => "Зберегти зміни субтитрів?", Languages.Polish => "Zapisać zmiany w napisach?", Languages.Danish => "Vil du gemme ændringerne af underteksterne?", Languages.Hungarian => "Menti a feliratok módosításait?", Languages.Dutch => "Wijzigingen in de ondertitels opslaan?", Languages.Swedish => "Vill du spara ändringarna i undertexterna?", Languages.Czech => "Uložit změny titulků?", Languages.Norwegian => "Vil du lagre endringene i undertekstene?", Languages.Vietnamese => "Lưu các thay đổi phụ đề?", Languages.Korean => "자막 변경 내용을 저장하시겠습니까?", Languages.French => "Enregistrer les modifications des sous-titres ?", _ => "Save the subtitle changes?" // English
        };
        /// <summary>
        /// A statement rather than a question, unlike SubtitleSaveChanges. Russian, Ukrainian,
        /// Japanese, Chinese, Vietnamese and Korean phrase it as "there are unsaved changes", while
        /// the other languages use a bare noun phrase.
        /// </summary>
        public static string SubtitleUnsaved => lang switch
        {
            Languages.Spanish => "Cambios sin guardar.", Languages.Russian => "Есть несохраненные изменения.", Languages.Portuguese => "Alterações não guardadas.", Languages.Brazilian => "Alterações não salvas.", Languages.Japanese => "未保存の変更があります。", Languages.Chinese => "有未保存的更改。", Languages.ChineseTrad => "有未儲存的變更。", Languages.German => "Nicht gespeicherte Änderungen.", Languages.Arabic => "تغييرات غير محفوظة.", Languages.Turkish => "Kaydedilmemiş değişiklikler.", Languages.Georgian => "შეუნახავი ცვლილებები.", Languages.Italian => "Modifiche non salvate.", Languages.Ukrainian => "Є незбережені зміни.", Languages.Polish => "Niezapisane zmiany.", Languages.Danish => "Ændringer, der ikke er gemt.", Languages.Hungarian => "Nem mentett módosítások.", Languages.Dutch => "Niet-opgeslagen wijzigingen.", Languages.Swedish => "Osparade ändringar.", Languages.Czech => "Neuložené změny.", Languages.Norwegian => "Endringer som ikke er lagret.", Languages.Vietnamese => "Có thay đổi chưa được lưu.", Languages.Korean => "저장되지 않은 변경 내용이 있습니다.", Languages.French => "Modifications non enregistrées.", _ => "Unsaved changes." // English
        };
        /// <summary>
        /// Each arm ends with the single ellipsis character, not three periods, so it counts as one
        /// character wherever text length or trimming matters. The ellipsis marks a step that is
        /// still running.
        /// </summary>
        public static string SubtitleCheckingTranscription => lang switch
        {
            Languages.Spanish => "Comprobando los límites de transcripción…", Languages.Russian => "Проверка ограничений расшифровки…", Languages.Portuguese => "A verificar os limites de transcrição…", Languages.Brazilian => "Verificando os limites de transcrição…", Languages.Japanese => "文字起こしの制限を確認しています…", Languages.Chinese => "正在检查转录限制…", Languages.ChineseTrad => "正在檢查轉錄限制…", Languages.German => "Transkriptionslimits werden geprüft…", Languages.Arabic => "جارٍ التحقق من حدود النسخ…", Languages.Turkish => "Döküm sınırları denetleniyor…", Languages.Georgian => "მიმდინარეობს ტრანსკრიფციის ლიმიტების შემოწმება…", Languages.Italian => "Verifica dei limiti di trascrizione…", Languages.Ukrainian => "Перевірка обмежень розшифровки…", Languages.Polish => "Sprawdzanie limitów transkrypcji…", Languages.Danish => "Kontrollerer grænser for transskription…", Languages.Hungarian => "Az átírási korlátok ellenőrzése…", Languages.Dutch => "Transcriptielimieten controleren…", Languages.Swedish => "Kontrollerar gränser för transkription…", Languages.Czech => "Kontrola limitů přepisu…", Languages.Norwegian => "Kontrollerer grenser for transkripsjon…", Languages.Vietnamese => "Đang kiểm tra giới hạn chép lời…", Languages.Korean => "음성 전사 제한 확인 중…", Languages.French => "Vérification des limites de transcription…", _ => "Checking transcription limits…" // English
        };
    }
}
