/*
 * Supplies the text of a subtitle editor's labels, titles and messages in each supported language.
 * Every property getter switches on the shared lang value and returns the string written for that
 * Languages member, or the English text for any value that has no case of its own. Nothing is
 * cached, so a change to lang shows up at the next read of any property, while text a caller has
 * already stored keeps its old language until it reads the property again. The properties do not
 * call one another. The only links between them are the ampersand-marked access letters in
 * SubtitleSetStart and SubtitleSetEnd, and the plain words that SubtitleStart and SubtitleEnd
 * share with them.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Each string marks one character with an ampersand as its keyboard access letter. Here
        /// the mark sits on the position word, while SubtitleSetEnd puts it on the End word, so the
        /// two get different letters in every language: English gives p and e, and Czech gives p
        /// and K. Keep them distinct when editing a translation, or both entries would answer the
        /// same key.
        /// </summary>
        public static string SubtitleSetStart
        {
            get
            {
                // lang is read on every call rather than once, which is why switching the language
                // needs no reset of this class.
                switch (lang)
                {
                    case Languages.Spanish: return "Inicio = &posición";
                    // The visible Chinese label has no Latin letter to mark, so a parenthesised
                    // (&P) is appended and the access letter is P. Japanese, Korean and Vietnamese
                    // follow the same pattern, and SubtitleSetEnd uses (&E) to stay distinct.
                    case Languages.Chinese: return "开始 = 当前位置(&P)";
                    case Languages.ChineseTrad: return "開始 = 目前位置(&P)";
                    case Languages.German: return "Start = &Position";
                    case Languages.Turkish: return "Başlangıç = &konum";
                    case Languages.Georgian: return "დასაწყისი = &პოზიცია";
                    case Languages.Russian: return "Начало = &позиция";
                    case Languages.Portuguese: return "Início = &posição";
                    case Languages.Brazilian: return "Início = &posição";
                    case Languages.Japanese: return "開始 = 現在位置(&P)";
                    // The mark falls on the first letter of the Arabic word for position, an alef.
                    // SubtitleSetEnd has to pick a different letter because its own word also
                    // begins with alef.
                    case Languages.Arabic: return "البداية = &الموضع";
                    case Languages.Italian: return "Inizio = &posizione";
                    case Languages.Ukrainian: return "Початок = &позиція";
                    case Languages.Polish: return "Początek = &pozycja";
                    case Languages.Danish: return "Start = &position";
                    case Languages.Hungarian: return "Kezdet = &pozíció";
                    case Languages.Dutch: return "Begin = &positie";
                    case Languages.Swedish: return "Start = &position";
                    case Languages.Czech: return "Začátek = &pozice";
                    case Languages.Norwegian: return "Start = &posisjon";
                    case Languages.Vietnamese: return "Bắt đầu = vị trí hiện tại (&P)";
                    case Languages.Korean: return "시작 = 현재 위치(&P)";
                    case Languages.French: return "Début = &position";
                    // Any Languages value without a case, English included if it is a member,
                    // lands here. A new language therefore shows English text until it gets its
                    // own case.
                    default: return "Start = &position";
                }
            }
        }

        /// <summary>
        /// Same layout as SubtitleSetStart, but the ampersand marks the first letter of the End
        /// word rather than the position word. For example, German gives &amp;Ende, with E as the
        /// key, against p for SubtitleSetStart.
        /// </summary>
        public static string SubtitleSetEnd
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "&Fin = posición";
                    // As in SubtitleSetStart, the script has no Latin letter, so the key is the
                    // appended (&E), and E differs from the P used for the start entry.
                    case Languages.Chinese: return "结束 = 当前位置(&E)";
                    case Languages.ChineseTrad: return "結束 = 目前位置(&E)";
                    case Languages.German: return "&Ende = Position";
                    case Languages.Turkish: return "&Bitiş = konum";
                    case Languages.Georgian: return "&დასასრული = პოზიცია";
                    case Languages.Russian: return "&Конец = позиция";
                    case Languages.Portuguese: return "&Fim = posição";
                    case Languages.Brazilian: return "&Fim = posição";
                    case Languages.Japanese: return "終了 = 現在位置(&E)";
                    // The ampersand is placed after the two-letter article, so the access letter
                    // is the noun's first letter instead of the article's alef, which
                    // SubtitleSetStart already uses in Arabic. Removing the ampersand gives
                    // exactly the word that SubtitleEnd returns.
                    case Languages.Arabic: return "ال&نهاية = الموضع";
                    case Languages.Italian: return "&Fine = posizione";
                    case Languages.Ukrainian: return "&Кінець = позиція";
                    case Languages.Polish: return "&Koniec = pozycja";
                    case Languages.Danish: return "&Slut = position";
                    case Languages.Hungarian: return "&Vége = pozíció";
                    case Languages.Dutch: return "&Einde = positie";
                    case Languages.Swedish: return "&Slut = position";
                    case Languages.Czech: return "&Konec = pozice";
                    case Languages.Norwegian: return "&Slutt = posisjon";
                    // Vietnamese is written in Latin script yet uses the appended (&E) form like
                    // the Chinese, Japanese and Korean cases, with a space before the parenthesis.
                    case Languages.Vietnamese: return "Kết thúc = vị trí hiện tại (&E)";
                    case Languages.Korean: return "끝 = 현재 위치(&E)";
                    case Languages.French: return "&Fin = position";
                    // English fallback, with E as its access letter, against p for
                    // SubtitleSetStart.
                    default: return "&End = position";
                }
            }
        }

        /// <summary>
        /// Window-style title with no ampersand, so it sets no access letter.
        /// </summary>
        public static string SubtitleEditTitle
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Editar subtítulos";
                    case Languages.Chinese: return "编辑字幕";
                    case Languages.ChineseTrad: return "編輯字幕";
                    case Languages.German: return "Untertitel bearbeiten";
                    case Languages.Turkish: return "Altyazıları düzenle";
                    case Languages.Georgian: return "სუბტიტრების რედაქტირება";
                    case Languages.Russian: return "Изменение субтитров";
                    // Portuguese and Brazilian return identical text here but keep separate cases.
                    // Deleting the Brazilian line would not fall back to Portuguese; it would drop
                    // to the English default.
                    case Languages.Portuguese: return "Editar legendas";
                    // Brazilian differs from Portuguese in several other properties, such as
                    // SubtitleSaveChanges and SubtitleCheckingTranscription, so the two cases are
                    // not interchangeable.
                    case Languages.Brazilian: return "Editar legendas";
                    case Languages.Japanese: return "字幕の編集";
                    case Languages.Arabic: return "تحرير الترجمات";
                    case Languages.Italian: return "Modifica sottotitoli";
                    case Languages.Ukrainian: return "Редагування субтитрів";
                    case Languages.Polish: return "Edytuj napisy";
                    case Languages.Danish: return "Rediger undertekster";
                    case Languages.Hungarian: return "Feliratok szerkesztése";
                    case Languages.Dutch: return "Ondertitels bewerken";
                    case Languages.Swedish: return "Redigera undertexter";
                    case Languages.Czech: return "Upravit titulky";
                    case Languages.Norwegian: return "Rediger undertekster";
                    case Languages.Vietnamese: return "Chỉnh sửa phụ đề";
                    case Languages.Korean: return "자막 편집";
                    case Languages.French: return "Modifier les sous-titres";
                    default: return "Edit subtitles";
                }
            }
        }

        /// <summary>
        /// Short label without an access letter. In every language it matches the word before the
        /// equals sign in SubtitleSetStart, for example German Start and Spanish Inicio, so edits
        /// to one should be carried over to the other.
        /// </summary>
        public static string SubtitleStart
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Inicio";
                    case Languages.Chinese: return "开始";
                    case Languages.ChineseTrad: return "開始";
                    case Languages.German: return "Start";
                    case Languages.Turkish: return "Başlangıç";
                    case Languages.Georgian: return "დასაწყისი";
                    case Languages.Russian: return "Начало";
                    case Languages.Portuguese: return "Início";
                    case Languages.Brazilian: return "Início";
                    case Languages.Japanese: return "開始";
                    case Languages.Arabic: return "البداية";
                    case Languages.Italian: return "Inizio";
                    case Languages.Ukrainian: return "Початок";
                    case Languages.Polish: return "Początek";
                    case Languages.Danish: return "Start";
                    case Languages.Hungarian: return "Kezdet";
                    case Languages.Dutch: return "Begin";
                    case Languages.Swedish: return "Start";
                    case Languages.Czech: return "Začátek";
                    case Languages.Norwegian: return "Start";
                    case Languages.Vietnamese: return "Bắt đầu";
                    case Languages.Korean: return "시작";
                    case Languages.French: return "Début";
                    // English fallback for any language without a case.
                    default: return "Start";
                }
            }
        }

        /// <summary>
        /// Counterpart of SubtitleStart. In every language it equals the word before the equals
        /// sign in SubtitleSetEnd once the ampersand is removed, for example German Ende and Korean
        /// 끝.
        /// </summary>
        public static string SubtitleEnd
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Fin";
                    case Languages.Chinese: return "结束";
                    case Languages.ChineseTrad: return "結束";
                    case Languages.German: return "Ende";
                    case Languages.Turkish: return "Bitiş";
                    case Languages.Georgian: return "დასასრული";
                    case Languages.Russian: return "Конец";
                    case Languages.Portuguese: return "Fim";
                    case Languages.Brazilian: return "Fim";
                    case Languages.Japanese: return "終了";
                    case Languages.Arabic: return "النهاية";
                    case Languages.Italian: return "Fine";
                    case Languages.Ukrainian: return "Кінець";
                    case Languages.Polish: return "Koniec";
                    case Languages.Danish: return "Slut";
                    case Languages.Hungarian: return "Vége";
                    case Languages.Dutch: return "Einde";
                    case Languages.Swedish: return "Slut";
                    case Languages.Czech: return "Konec";
                    case Languages.Norwegian: return "Slutt";
                    case Languages.Vietnamese: return "Kết thúc";
                    case Languages.Korean: return "끝";
                    case Languages.French: return "Fin";
                    // English fallback for any language without a case.
                    default: return "End";
                }
            }
        }

        /// <summary>
        /// Single-word label with no access letter.
        /// </summary>
        public static string SubtitleText
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Texto";
                    case Languages.Chinese: return "文本";
                    // Traditional Chinese uses a different word here than Simplified Chinese,
                    // whereas in SubtitleNew the two share one string. Each case is written on its
                    // own and never derived from another.
                    case Languages.ChineseTrad: return "文字";
                    case Languages.German: return "Text";
                    case Languages.Turkish: return "Metin";
                    case Languages.Georgian: return "ტექსტი";
                    case Languages.Russian: return "Текст";
                    case Languages.Portuguese: return "Texto";
                    case Languages.Brazilian: return "Texto";
                    case Languages.Japanese: return "テキスト";
                    case Languages.Arabic: return "النص";
                    case Languages.Italian: return "Testo";
                    case Languages.Ukrainian: return "Текст";
                    case Languages.Polish: return "Tekst";
                    case Languages.Danish: return "Tekst";
                    case Languages.Hungarian: return "Szöveg";
                    case Languages.Dutch: return "Tekst";
                    case Languages.Swedish: return "Text";
                    case Languages.Czech: return "Text";
                    case Languages.Norwegian: return "Tekst";
                    case Languages.Vietnamese: return "Văn bản";
                    case Languages.Korean: return "텍스트";
                    case Languages.French: return "Texte";
                    // English fallback for any language without a case.
                    default: return "Text";
                }
            }
        }

        /// <summary>
        /// The string is produced afresh on each read. A caller that stores it, for instance as the
        /// text of an entry, keeps the wording of whatever language was current at that moment.
        /// </summary>
        public static string SubtitleNew
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Nuevo subtítulo";
                    case Languages.Chinese: return "新字幕";
                    case Languages.ChineseTrad: return "新字幕";
                    case Languages.German: return "Neuer Untertitel";
                    case Languages.Turkish: return "Yeni altyazı";
                    case Languages.Georgian: return "ახალი სუბტიტრი";
                    case Languages.Russian: return "Новый субтитр";
                    case Languages.Portuguese: return "Nova legenda";
                    case Languages.Brazilian: return "Nova legenda";
                    case Languages.Japanese: return "新しい字幕";
                    case Languages.Arabic: return "ترجمة جديدة";
                    case Languages.Italian: return "Nuovo sottotitolo";
                    case Languages.Ukrainian: return "Новий субтитр";
                    case Languages.Polish: return "Nowy napis";
                    case Languages.Danish: return "Ny undertekst";
                    case Languages.Hungarian: return "Új felirat";
                    case Languages.Dutch: return "Nieuwe ondertitel";
                    case Languages.Swedish: return "Ny undertext";
                    case Languages.Czech: return "Nový titulek";
                    case Languages.Norwegian: return "Ny undertekst";
                    case Languages.Vietnamese: return "Phụ đề mới";
                    case Languages.Korean: return "새 자막";
                    case Languages.French: return "Nouveau sous-titre";
                    // English fallback for any language without a case.
                    default: return "New subtitle";
                }
            }
        }

        /// <summary>
        /// The HH:MM:SS,mmm pattern is left untranslated and unchanged in every language, including
        /// its comma before the milliseconds. Under it, 00:01:05,250 reads as 0 hours, 1 minute, 5
        /// seconds and 250 milliseconds. Only the sentence around the pattern is localised, and its
        /// word order varies: Japanese, Korean, Turkish and Hungarian put the pattern first.
        /// </summary>
        public static string SubtitleTimeFormat
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Use el formato de hora HH:MM:SS,mmm.";
                    // Chinese and Traditional Chinese end with the full-width stop 。 rather than a
                    // period, which sits outside the untranslated pattern.
                    case Languages.Chinese: return "请使用 HH:MM:SS,mmm 时间格式。";
                    case Languages.ChineseTrad: return "請使用 HH:MM:SS,mmm 時間格式。";
                    case Languages.German: return "Verwenden Sie das Zeitformat HH:MM:SS,mmm.";
                    case Languages.Turkish: return "HH:MM:SS,mmm saat biçimini kullanın.";
                    case Languages.Georgian: return "გამოიყენეთ დროის ფორმატი HH:MM:SS,mmm.";
                    case Languages.Russian: return "Используйте формат времени HH:MM:SS,mmm.";
                    case Languages.Portuguese: return "Utilize o formato de hora HH:MM:SS,mmm.";
                    case Languages.Brazilian: return "Use o formato de hora HH:MM:SS,mmm.";
                    case Languages.Japanese: return "HH:MM:SS,mmm の時刻形式を使用してください。";
                    case Languages.Arabic: return "استخدم تنسيق الوقت HH:MM:SS,mmm.";
                    case Languages.Italian: return "Usare il formato orario HH:MM:SS,mmm.";
                    case Languages.Ukrainian: return "Використовуйте формат часу HH:MM:SS,mmm.";
                    case Languages.Polish: return "Użyj formatu czasu HH:MM:SS,mmm.";
                    case Languages.Danish: return "Brug tidsformatet HH:MM:SS,mmm.";
                    case Languages.Hungarian: return "Használja a HH:MM:SS,mmm időformátumot.";
                    case Languages.Dutch: return "Gebruik de tijdnotatie HH:MM:SS,mmm.";
                    case Languages.Swedish: return "Använd tidsformatet HH:MM:SS,mmm.";
                    case Languages.Czech: return "Použijte formát času HH:MM:SS,mmm.";
                    case Languages.Norwegian: return "Bruk tidsformatet HH:MM:SS,mmm.";
                    case Languages.Vietnamese: return "Dùng định dạng thời gian HH:MM:SS,mmm.";
                    case Languages.Korean: return "HH:MM:SS,mmm 시간 형식을 사용하세요.";
                    case Languages.French: return "Utilisez le format horaire HH:MM:SS,mmm.";
                    // English fallback for any language without a case.
                    default: return "Use the HH:MM:SS,mmm time format.";
                }
            }
        }

        /// <summary>
        /// A yes-or-no question, so each language keeps its own question punctuation. Spanish opens
        /// with ¿, Chinese, Traditional Chinese and Japanese end with a full-width ？, Arabic ends
        /// with ؟, French puts a space before ?, and Korean uses a plain ?.
        /// </summary>
        public static string SubtitleSaveChanges
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "¿Guardar los cambios de los subtítulos?";
                    case Languages.Chinese: return "是否保存字幕更改？";
                    case Languages.ChineseTrad: return "是否儲存字幕變更？";
                    case Languages.German: return "Änderungen an den Untertiteln speichern?";
                    case Languages.Turkish: return "Altyazı değişiklikleri kaydedilsin mi?";
                    case Languages.Georgian: return "შეინახოს სუბტიტრების ცვლილებები?";
                    case Languages.Russian: return "Сохранить изменения субтитров?";
                    // Portuguese uses Guardar where Brazilian uses Salvar, one of the places where
                    // the two separate cases give different text.
                    case Languages.Portuguese: return "Guardar as alterações das legendas?";
                    case Languages.Brazilian: return "Salvar as alterações nas legendas?";
                    case Languages.Japanese: return "字幕の変更を保存しますか？";
                    case Languages.Arabic: return "هل تريد حفظ تغييرات الترجمة؟";
                    case Languages.Italian: return "Salvare le modifiche ai sottotitoli?";
                    case Languages.Ukrainian: return "Зберегти зміни субтитрів?";
                    case Languages.Polish: return "Zapisać zmiany w napisach?";
                    case Languages.Danish: return "Vil du gemme ændringerne af underteksterne?";
                    case Languages.Hungarian: return "Menti a feliratok módosításait?";
                    case Languages.Dutch: return "Wijzigingen in de ondertitels opslaan?";
                    case Languages.Swedish: return "Vill du spara ändringarna i undertexterna?";
                    case Languages.Czech: return "Uložit změny titulků?";
                    case Languages.Norwegian: return "Vil du lagre endringene i undertekstene?";
                    case Languages.Vietnamese: return "Lưu các thay đổi phụ đề?";
                    case Languages.Korean: return "자막 변경 내용을 저장하시겠습니까?";
                    // The space before the question mark follows French punctuation and belongs in
                    // the string.
                    case Languages.French: return "Enregistrer les modifications des sous-titres ?";
                    // English fallback for any language without a case.
                    default: return "Save the subtitle changes?";
                }
            }
        }

        /// <summary>
        /// A statement rather than a question, so every case ends in a full stop: 。 in Chinese,
        /// Traditional Chinese and Japanese, and a period elsewhere.
        /// </summary>
        public static string SubtitleUnsaved
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Cambios sin guardar.";
                    case Languages.Chinese: return "有未保存的更改。";
                    case Languages.ChineseTrad: return "有未儲存的變更。";
                    case Languages.German: return "Nicht gespeicherte Änderungen.";
                    case Languages.Turkish: return "Kaydedilmemiş değişiklikler.";
                    case Languages.Georgian: return "შეუნახავი ცვლილებები.";
                    case Languages.Russian: return "Есть несохраненные изменения.";
                    case Languages.Portuguese: return "Alterações não guardadas.";
                    case Languages.Brazilian: return "Alterações não salvas.";
                    case Languages.Japanese: return "未保存の変更があります。";
                    case Languages.Arabic: return "تغييرات غير محفوظة.";
                    case Languages.Italian: return "Modifiche non salvate.";
                    case Languages.Ukrainian: return "Є незбережені зміни.";
                    case Languages.Polish: return "Niezapisane zmiany.";
                    case Languages.Danish: return "Ændringer, der ikke er gemt.";
                    case Languages.Hungarian: return "Nem mentett módosítások.";
                    case Languages.Dutch: return "Niet-opgeslagen wijzigingen.";
                    case Languages.Swedish: return "Osparade ändringar.";
                    case Languages.Czech: return "Neuložené změny.";
                    case Languages.Norwegian: return "Endringer som ikke er lagret.";
                    case Languages.Vietnamese: return "Có thay đổi chưa được lưu.";
                    case Languages.Korean: return "저장되지 않은 변경 내용이 있습니다.";
                    case Languages.French: return "Modifications non enregistrées.";
                    // English fallback for any language without a case.
                    default: return "Unsaved changes.";
                }
            }
        }

        /// <summary>
        /// Progress text for a step still under way. Every case ends with the single ellipsis
        /// character … rather than three periods, and replacing it would change the string's length
        /// and its rendering.
        /// </summary>
        public static string SubtitleCheckingTranscription
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Comprobando los límites de transcripción…";
                    case Languages.Chinese: return "正在检查转录限制…";
                    case Languages.ChineseTrad: return "正在檢查轉錄限制…";
                    case Languages.German: return "Transkriptionslimits werden geprüft…";
                    case Languages.Turkish: return "Döküm sınırları denetleniyor…";
                    case Languages.Georgian: return "მიმდინარეობს ტრანსკრიფციის ლიმიტების შემოწმება…";
                    case Languages.Russian: return "Проверка ограничений расшифровки…";
                    // Portuguese uses the A verificar construction and Brazilian the Verificando
                    // form, so the two cases differ here as well.
                    case Languages.Portuguese: return "A verificar os limites de transcrição…";
                    case Languages.Brazilian: return "Verificando os limites de transcrição…";
                    case Languages.Japanese: return "文字起こしの制限を確認しています…";
                    case Languages.Arabic: return "جارٍ التحقق من حدود النسخ…";
                    case Languages.Italian: return "Verifica dei limiti di trascrizione…";
                    case Languages.Ukrainian: return "Перевірка обмежень розшифровки…";
                    case Languages.Polish: return "Sprawdzanie limitów transkrypcji…";
                    case Languages.Danish: return "Kontrollerer grænser for transskription…";
                    case Languages.Hungarian: return "Az átírási korlátok ellenőrzése…";
                    case Languages.Dutch: return "Transcriptielimieten controleren…";
                    case Languages.Swedish: return "Kontrollerar gränser för transkription…";
                    case Languages.Czech: return "Kontrola limitů přepisu…";
                    case Languages.Norwegian: return "Kontrollerer grenser for transkripsjon…";
                    case Languages.Vietnamese: return "Đang kiểm tra giới hạn chép lời…";
                    case Languages.Korean: return "음성 전사 제한 확인 중…";
                    case Languages.French: return "Vérification des limites de transcription…";
                    // English fallback for any language without a case, ending with the same
                    // single ellipsis character as the translations.
                    default: return "Checking transcription limits…";
                }
            }
        }
    }
}
