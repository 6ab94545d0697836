/*
 * Supplies the subtitle editor's interface text as read-only static string properties on the
 * partial class Resources2. Each getter switches on the shared lang value at the moment it is read
 * and returns a literal for that language. Nothing is cached, so a change to lang shows up on the
 * next read. Every getter lists the same 23 Languages members in the same order, and its default
 * branch returns an English literal for any other value. The getters never call one another and
 * share only lang; none of them returns null or an empty string.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Label text of the form "start = position" for setting a subtitle's start. Every branch
        /// holds exactly one &amp; before a single character. A consumer that treats &amp; as an
        /// access-key marker, as Windows Forms labels and menus do, hides the &amp; and underlines
        /// the next character. For example, German "Start = &amp;Position" would display as "Start
        /// = Position" with P as the key. Chinese, Japanese and Korean have no Latin letter in the
        /// text to mark, so they end with a parenthesized (&amp;P) instead.
        /// </summary>
        public static string SubtitleSetStart
        {
            get
            {
                // lang is read again on every call. If lang changes between two reads,
                // SubtitleSetStart and SubtitleSetEnd can come back in two different languages.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Inicio = &posición";
                    case Languages.Chinese:
                        return "开始 = 当前位置(&P)";
                    // Traditional Chinese has its own branch apart from Chinese. The wording can
                    // differ, not only the character forms: here it is 目前位置 against 当前位置.
                    case Languages.ChineseTrad:
                        return "開始 = 目前位置(&P)";
                    case Languages.German:
                        return "Start = &Position";
                    case Languages.Turkish:
                        return "Başlangıç = &konum";
                    case Languages.Georgian:
                        return "დასაწყისი = &პოზიცია";
                    case Languages.Russian:
                        return "Начало = &позиция";
                    case Languages.Portuguese:
                        return "Início = &posição";
                    // Brazilian has its own case even where its text equals Portuguese, as it does
                    // here. The pair do differ in SubtitleTimeFormat, SubtitleSaveChanges,
                    // SubtitleUnsaved and SubtitleCheckingTranscription.
                    case Languages.Brazilian:
                        return "Início = &posição";
                    case Languages.Japanese:
                        return "開始 = 現在位置(&P)";
                    // In right-to-left text the & still comes before its letter in logical order.
                    // Here it marks ا, the first letter of the word after the equals sign.
                    case Languages.Arabic:
                        return "البداية = &الموضع";
                    case Languages.Italian:
                        return "Inizio = &posizione";
                    case Languages.Ukrainian:
                        return "Початок = &позиція";
                    case Languages.Polish:
                        return "Początek = &pozycja";
                    case Languages.Danish:
                        return "Start = &position";
                    case Languages.Hungarian:
                        return "Kezdet = &pozíció";
                    case Languages.Dutch:
                        return "Begin = &positie";
                    case Languages.Swedish:
                        return "Start = &position";
                    case Languages.Czech:
                        return "Začátek = &pozice";
                    case Languages.Norwegian:
                        return "Start = &posisjon";
                    case Languages.Vietnamese:
                        // Vietnamese is written in Latin script, yet it follows the Chinese,
                        // Japanese and Korean pattern. It appends (&P) rather than marking a
                        // letter inside a word.
                        return "Bắt đầu = vị trí hiện tại (&P)";
                    case Languages.Korean:
                        return "시작 = 현재 위치(&P)";
                    case Languages.French:
                        return "Début = &position";
                    // Reached for every lang value that has no case above. The English literal
                    // serves as the fallback, so a language with no entry still gets a usable
                    // label.
                    default:
                        return "Start = &position";
                }
            }
        }

        /// <summary>
        /// Counterpart of SubtitleSetStart for the end position. Here the &amp; usually sits on the
        /// first word rather than on "position". Within each language, the character marked here
        /// differs from the one SubtitleSetStart marks, ignoring case. German uses P there and E
        /// here, Danish p and S, Turkish k and B, and the fallback p and E. So the two labels never
        /// claim the same key when shown side by side.
        /// </summary>
        public static string SubtitleSetEnd
        {
            get
            {
                // Same lookup as SubtitleSetStart. Reading both properties in a row gives a
                // matching pair only if lang does not change between the reads.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Fin = posición";
                    // The (&E) suffix gives this label the key E. That differs from the (&P) used
                    // by the same language in SubtitleSetStart.
                    case Languages.Chinese:
                        return "结束 = 当前位置(&E)";
                    case Languages.ChineseTrad:
                        return "結束 = 目前位置(&E)";
                    case Languages.German:
                        return "&Ende = Position";
                    case Languages.Turkish:
                        return "&Bitiş = konum";
                    case Languages.Georgian:
                        return "&დასასრული = პოზიცია";
                    case Languages.Russian:
                        return "&Конец = позиция";
                    case Languages.Portuguese:
                        return "&Fim = posição";
                    case Languages.Brazilian:
                        return "&Fim = posição";
                    case Languages.Japanese:
                        return "終了 = 現在位置(&E)";
                    case Languages.Arabic:
                        // The & comes after the two-letter article ال. So the marked letter is ن,
                        // the first letter of the noun, not the article's alif.
                        return "ال&نهاية = الموضع";
                    case Languages.Italian:
                        return "&Fine = posizione";
                    case Languages.Ukrainian:
                        return "&Кінець = позиція";
                    case Languages.Polish:
                        return "&Koniec = pozycja";
                    case Languages.Danish:
                        return "&Slut = position";
                    case Languages.Hungarian:
                        return "&Vége = pozíció";
                    case Languages.Dutch:
                        return "&Einde = positie";
                    case Languages.Swedish:
                        return "&Slut = position";
                    case Languages.Czech:
                        return "&Konec = pozice";
                    case Languages.Norwegian:
                        return "&Slutt = posisjon";
                    case Languages.Vietnamese:
                        return "Kết thúc = vị trí hiện tại (&E)";
                    case Languages.Korean:
                        return "끝 = 현재 위치(&E)";
                    case Languages.French:
                        return "&Fin = position";
                    // Fallback English text with E as the key. This pairs with the fallback p in
                    // SubtitleSetStart.
                    default:
                        return "&End = position";
                }
            }
        }

        /// <summary>
        /// Title text for subtitle editing. No branch has an &amp; marker, so a consumer that
        /// handles access keys shows the string exactly as written.
        /// </summary>
        public static string SubtitleEditTitle
        {
            get
            {
                // A plain lookup with no formatting or placeholders. Callers get the literal
                // directly and need no string.Format step.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Editar subtítulos";
                    case Languages.Chinese:
                        return "编辑字幕";
                    case Languages.ChineseTrad:
                        return "編輯字幕";
                    case Languages.German:
                        return "Untertitel bearbeiten";
                    case Languages.Turkish:
                        return "Altyazıları düzenle";
                    case Languages.Georgian:
                        return "სუბტიტრების რედაქტირება";
                    case Languages.Russian:
                        return "Изменение субтитров";
                    case Languages.Portuguese:
                        return "Editar legendas";
                    case Languages.Brazilian:
                        return "Editar legendas";
                    case Languages.Japanese:
                        return "字幕の編集";
                    case Languages.Arabic:
                        return "تحرير الترجمات";
                    case Languages.Italian:
                        return "Modifica sottotitoli";
                    case Languages.Ukrainian:
                        return "Редагування субтитрів";
                    case Languages.Polish:
                        return "Edytuj napisy";
                    case Languages.Danish:
                        return "Rediger undertekster";
                    case Languages.Hungarian:
                        return "Feliratok szerkesztése";
                    case Languages.Dutch:
                        return "Ondertitels bewerken";
                    case Languages.Swedish:
                        return "Redigera undertexter";
                    case Languages.Czech:
                        return "Upravit titulky";
                    case Languages.Norwegian:
                        return "Rediger undertekster";
                    case Languages.Vietnamese:
                        return "Chỉnh sửa phụ đề";
                    case Languages.Korean:
                        return "자막 편집";
                    case Languages.French:
                        return "Modifier les sous-titres";
                    default:
                        return "Edit subtitles";
                }
            }
        }

        /// <summary>
        /// Plain "start" word with no &amp; marker. Each branch equals the part before " = " in
        /// SubtitleSetStart for the same language, with the &amp; removed. Spanish gives "Inicio",
        /// Turkish "Başlangıç", Korean 시작 and the fallback "Start". Changing a word in one of the
        /// two properties leaves the other unchanged, because they hold separate literals.
        /// </summary>
        public static string SubtitleStart
        {
            get
            {
                // Several languages (German, Danish, Swedish, Norwegian and the fallback) return
                // the same "Start". Because of that, the returned text cannot tell which language
                // is active.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Inicio";
                    case Languages.Chinese:
                        return "开始";
                    case Languages.ChineseTrad:
                        return "開始";
                    case Languages.German:
                        return "Start";
                    case Languages.Turkish:
                        return "Başlangıç";
                    case Languages.Georgian:
                        return "დასაწყისი";
                    case Languages.Russian:
                        return "Начало";
                    case Languages.Portuguese:
                        return "Início";
                    case Languages.Brazilian:
                        return "Início";
                    case Languages.Japanese:
                        return "開始";
                    case Languages.Arabic:
                        return "البداية";
                    case Languages.Italian:
                        return "Inizio";
                    case Languages.Ukrainian:
                        return "Початок";
                    case Languages.Polish:
                        return "Początek";
                    case Languages.Danish:
                        return "Start";
                    case Languages.Hungarian:
                        return "Kezdet";
                    case Languages.Dutch:
                        return "Begin";
                    case Languages.Swedish:
                        return "Start";
                    case Languages.Czech:
                        return "Začátek";
                    case Languages.Norwegian:
                        return "Start";
                    case Languages.Vietnamese:
                        return "Bắt đầu";
                    case Languages.Korean:
                        return "시작";
                    case Languages.French:
                        return "Début";
                    default:
                        return "Start";
                }
            }
        }

        /// <summary>
        /// Plain "end" word with no &amp; marker. Each branch equals the part before " = " in
        /// SubtitleSetEnd with the &amp; removed. Arabic "ال&amp;نهاية" becomes "النهاية", Danish
        /// "&amp;Slut" becomes "Slut", and the fallback gives "End".
        /// </summary>
        public static string SubtitleEnd
        {
            get
            {
                // Danish and Swedish both return "Slut" and Norwegian returns "Slutt". Each still
                // has its own case, so any one of them can change alone.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Fin";
                    case Languages.Chinese:
                        return "结束";
                    case Languages.ChineseTrad:
                        return "結束";
                    case Languages.German:
                        return "Ende";
                    case Languages.Turkish:
                        return "Bitiş";
                    case Languages.Georgian:
                        return "დასასრული";
                    case Languages.Russian:
                        return "Конец";
                    case Languages.Portuguese:
                        return "Fim";
                    case Languages.Brazilian:
                        return "Fim";
                    case Languages.Japanese:
                        return "終了";
                    case Languages.Arabic:
                        return "النهاية";
                    case Languages.Italian:
                        return "Fine";
                    case Languages.Ukrainian:
                        return "Кінець";
                    case Languages.Polish:
                        return "Koniec";
                    case Languages.Danish:
                        return "Slut";
                    case Languages.Hungarian:
                        return "Vége";
                    case Languages.Dutch:
                        return "Einde";
                    case Languages.Swedish:
                        return "Slut";
                    case Languages.Czech:
                        return "Konec";
                    case Languages.Norwegian:
                        return "Slutt";
                    case Languages.Vietnamese:
                        return "Kết thúc";
                    case Languages.Korean:
                        return "끝";
                    case Languages.French:
                        return "Fin";
                    default:
                        return "End";
                }
            }
        }

        /// <summary>
        /// Short word for a subtitle's text. Chinese returns 文本 and Traditional Chinese returns 文字,
        /// so the two branches differ in wording, not only in script form. Czech, German and
        /// Swedish share the fallback's spelling "Text".
        /// </summary>
        public static string SubtitleText
        {
            get
            {
                // Like every getter here, this has no guard on lang. An enum value outside the
                // listed members, including one created by casting an integer, lands in the
                // default branch and gets English.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Texto";
                    case Languages.Chinese:
                        return "文本";
                    case Languages.ChineseTrad:
                        return "文字";
                    case Languages.German:
                        return "Text";
                    case Languages.Turkish:
                        return "Metin";
                    case Languages.Georgian:
                        return "ტექსტი";
                    case Languages.Russian:
                        return "Текст";
                    case Languages.Portuguese:
                        return "Texto";
                    case Languages.Brazilian:
                        return "Texto";
                    case Languages.Japanese:
                        return "テキスト";
                    case Languages.Arabic:
                        return "النص";
                    case Languages.Italian:
                        return "Testo";
                    case Languages.Ukrainian:
                        return "Текст";
                    case Languages.Polish:
                        return "Tekst";
                    case Languages.Danish:
                        return "Tekst";
                    case Languages.Hungarian:
                        return "Szöveg";
                    case Languages.Dutch:
                        return "Tekst";
                    case Languages.Swedish:
                        return "Text";
                    case Languages.Czech:
                        return "Text";
                    case Languages.Norwegian:
                        return "Tekst";
                    case Languages.Vietnamese:
                        return "Văn bản";
                    case Languages.Korean:
                        return "텍스트";
                    case Languages.French:
                        return "Texte";
                    default:
                        return "Text";
                }
            }
        }

        /// <summary>
        /// Default text for a newly created subtitle. Chinese and Traditional Chinese both return
        /// 新字幕, but they keep separate branches, so either can change without touching the other.
        /// </summary>
        public static string SubtitleNew
        {
            get
            {
                // Brazilian and Portuguese both return "Nova legenda" here. Danish and Norwegian
                // both return "Ny undertekst".
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Nuevo subtítulo";
                    case Languages.Chinese:
                        return "新字幕";
                    case Languages.ChineseTrad:
                        return "新字幕";
                    case Languages.German:
                        return "Neuer Untertitel";
                    case Languages.Turkish:
                        return "Yeni altyazı";
                    case Languages.Georgian:
                        return "ახალი სუბტიტრი";
                    case Languages.Russian:
                        return "Новый субтитр";
                    case Languages.Portuguese:
                        return "Nova legenda";
                    case Languages.Brazilian:
                        return "Nova legenda";
                    case Languages.Japanese:
                        return "新しい字幕";
                    case Languages.Arabic:
                        return "ترجمة جديدة";
                    case Languages.Italian:
                        return "Nuovo sottotitolo";
                    case Languages.Ukrainian:
                        return "Новий субтитр";
                    case Languages.Polish:
                        return "Nowy napis";
                    case Languages.Danish:
                        return "Ny undertekst";
                    case Languages.Hungarian:
                        return "Új felirat";
                    case Languages.Dutch:
                        return "Nieuwe ondertitel";
                    case Languages.Swedish:
                        return "Ny undertext";
                    case Languages.Czech:
                        return "Nový titulek";
                    case Languages.Norwegian:
                        return "Ny undertekst";
                    case Languages.Vietnamese:
                        return "Phụ đề mới";
                    case Languages.Korean:
                        return "새 자막";
                    case Languages.French:
                        return "Nouveau sous-titre";
                    default:
                        return "New subtitle";
                }
            }
        }

        /// <summary>
        /// Hint text about the expected time shape. The pattern HH:MM:SS,mmm appears character for
        /// character in every branch, with a comma before the milliseconds. A value in that shape
        /// is 01:02:03,450, meaning one hour, two minutes, three seconds and 450 milliseconds. The
        /// getter only returns text and performs no validation.
        /// </summary>
        public static string SubtitleTimeFormat
        {
            get
            {
                // Only the sentence around the pattern is translated. Word order moves the pattern
                // to the front in Turkish, Japanese and Korean, so callers must not assume it sits
                // at a fixed position in the string.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Use el formato de hora HH:MM:SS,mmm.";
                    // Chinese, Traditional Chinese and Japanese end with the full-width 。. The
                    // other branches end with an ASCII period.
                    case Languages.Chinese:
                        return "请使用 HH:MM:SS,mmm 时间格式。";
                    case Languages.ChineseTrad:
                        return "請使用 HH:MM:SS,mmm 時間格式。";
                    case Languages.German:
                        return "Verwenden Sie das Zeitformat HH:MM:SS,mmm.";
                    case Languages.Turkish:
                        return "HH:MM:SS,mmm saat biçimini kullanın.";
                    case Languages.Georgian:
                        return "გამოიყენეთ დროის ფორმატი HH:MM:SS,mmm.";
                    case Languages.Russian:
                        return "Используйте формат времени HH:MM:SS,mmm.";
                    case Languages.Portuguese:
                        return "Utilize o formato de hora HH:MM:SS,mmm.";
                    // Brazilian and Portuguese differ here ("Use" against "Utilize"). This is one
                    // of the getters where their separate cases matter.
                    case Languages.Brazilian:
                        return "Use o formato de hora HH:MM:SS,mmm.";
                    case Languages.Japanese:
                        return "HH:MM:SS,mmm の時刻形式を使用してください。";
                    case Languages.Arabic:
                        return "استخدم تنسيق الوقت HH:MM:SS,mmm.";
                    case Languages.Italian:
                        return "Usare il formato orario HH:MM:SS,mmm.";
                    case Languages.Ukrainian:
                        return "Використовуйте формат часу HH:MM:SS,mmm.";
                    case Languages.Polish:
                        return "Użyj formatu czasu HH:MM:SS,mmm.";
                    case Languages.Danish:
                        return "Brug tidsformatet HH:MM:SS,mmm.";
                    case Languages.Hungarian:
                        return "Használja a HH:MM:SS,mmm időformátumot.";
                    case Languages.Dutch:
                        return "Gebruik de tijdnotatie HH:MM:SS,mmm.";
                    case Languages.Swedish:
                        return "Använd tidsformatet HH:MM:SS,mmm.";
                    case Languages.Czech:
                        return "Použijte formát času HH:MM:SS,mmm.";
                    case Languages.Norwegian:
                        return "Bruk tidsformatet HH:MM:SS,mmm.";
                    case Languages.Vietnamese:
                        return "Dùng định dạng thời gian HH:MM:SS,mmm.";
                    case Languages.Korean:
                        return "HH:MM:SS,mmm 시간 형식을 사용하세요.";
                    case Languages.French:
                        return "Utilisez le format horaire HH:MM:SS,mmm.";
                    default:
                        return "Use the HH:MM:SS,mmm time format.";
                }
            }
        }

        /// <summary>
        /// Question text asking whether to keep subtitle edits. The literal only supplies the
        /// wording; it has no bearing on what the answer leads to.
        /// </summary>
        public static string SubtitleSaveChanges
        {
            get
            {
                // Punctuation follows each language. Spanish opens with ¿, Chinese and Japanese
                // end with the full-width ？, and French keeps a space before ?. Code that trims or
                // compares the final character should expect these forms.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "¿Guardar los cambios de los subtítulos?";
                    case Languages.Chinese:
                        return "是否保存字幕更改？";
                    case Languages.ChineseTrad:
                        return "是否儲存字幕變更？";
                    case Languages.German:
                        return "Änderungen an den Untertiteln speichern?";
                    case Languages.Turkish:
                        return "Altyazı değişiklikleri kaydedilsin mi?";
                    case Languages.Georgian:
                        return "შეინახოს სუბტიტრების ცვლილებები?";
                    case Languages.Russian:
                        return "Сохранить изменения субтитров?";
                    case Languages.Portuguese:
                        return "Guardar as alterações das legendas?";
                    // Brazilian uses "Salvar" where Portuguese uses "Guardar". The same split
                    // appears in SubtitleUnsaved with "salvas" against "guardadas".
                    case Languages.Brazilian:
                        return "Salvar as alterações nas legendas?";
                    case Languages.Japanese:
                        return "字幕の変更を保存しますか？";
                    case Languages.Arabic:
                        return "هل تريد حفظ تغييرات الترجمة؟";
                    case Languages.Italian:
                        return "Salvare le modifiche ai sottotitoli?";
                    case Languages.Ukrainian:
                        return "Зберегти зміни субтитрів?";
                    case Languages.Polish:
                        return "Zapisać zmiany w napisach?";
                    case Languages.Danish:
                        return "Vil du gemme ændringerne af underteksterne?";
                    case Languages.Hungarian:
                        return "Menti a feliratok módosításait?";
                    case Languages.Dutch:
                        return "Wijzigingen in de ondertitels opslaan?";
                    case Languages.Swedish:
                        return "Vill du spara ändringarna i undertexterna?";
                    case Languages.Czech:
                        return "Uložit změny titulků?";
                    case Languages.Norwegian:
                        return "Vil du lagre endringene i undertekstene?";
                    case Languages.Vietnamese:
                        return "Lưu các thay đổi phụ đề?";
                    case Languages.Korean:
                        return "자막 변경 내용을 저장하시겠습니까?";
                    case Languages.French:
                        return "Enregistrer les modifications des sous-titres ?";
                    default:
                        return "Save the subtitle changes?";
                }
            }
        }

        /// <summary>
        /// Status text stating that edits have not been saved. Some languages phrase it as a full
        /// sentence, such as Russian "there are unsaved changes". Others use a noun phrase. Every
        /// branch ends with a period or 。.
        /// </summary>
        public static string SubtitleUnsaved
        {
            get
            {
                // All branches are plain text with no & marker or placeholder. The value can be
                // shown as returned, with no further processing.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Cambios sin guardar.";
                    case Languages.Chinese:
                        return "有未保存的更改。";
                    case Languages.ChineseTrad:
                        return "有未儲存的變更。";
                    case Languages.German:
                        return "Nicht gespeicherte Änderungen.";
                    case Languages.Turkish:
                        return "Kaydedilmemiş değişiklikler.";
                    case Languages.Georgian:
                        return "შეუნახავი ცვლილებები.";
                    case Languages.Russian:
                        return "Есть несохраненные изменения.";
                    case Languages.Portuguese:
                        return "Alterações não guardadas.";
                    case Languages.Brazilian:
                        return "Alterações não salvas.";
                    case Languages.Japanese:
                        return "未保存の変更があります。";
                    case Languages.Arabic:
                        return "تغييرات غير محفوظة.";
                    case Languages.Italian:
                        return "Modifiche non salvate.";
                    case Languages.Ukrainian:
                        return "Є незбережені зміни.";
                    case Languages.Polish:
                        return "Niezapisane zmiany.";
                    case Languages.Danish:
                        return "Ændringer, der ikke er gemt.";
                    case Languages.Hungarian:
                        return "Nem mentett módosítások.";
                    case Languages.Dutch:
                        return "Niet-opgeslagen wijzigingen.";
                    case Languages.Swedish:
                        return "Osparade ändringar.";
                    case Languages.Czech:
                        return "Neuložené změny.";
                    case Languages.Norwegian:
                        return "Endringer som ikke er lagret.";
                    case Languages.Vietnamese:
                        return "Có thay đổi chưa được lưu.";
                    case Languages.Korean:
                        return "저장되지 않은 변경 내용이 있습니다.";
                    case Languages.French:
                        return "Modifications non enregistrées.";
                    default:
                        return "Unsaved changes.";
                }
            }
        }

        /// <summary>
        /// Progress text shown while transcription limits are being checked. Every branch ends with
        /// the single ellipsis character … rather than three periods. In a C# string it therefore
        /// counts as one char, which matters to any code that measures or truncates the text.
        /// </summary>
        public static string SubtitleCheckingTranscription
        {
            get
            {
                // The default branch gives the English form. Every listed language returns its own
                // wording, so none of them falls through to English.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Comprobando los límites de transcripción…";
                    case Languages.Chinese:
                        return "正在检查转录限制…";
                    case Languages.ChineseTrad:
                        return "正在檢查轉錄限制…";
                    case Languages.German:
                        return "Transkriptionslimits werden geprüft…";
                    case Languages.Turkish:
                        return "Döküm sınırları denetleniyor…";
                    case Languages.Georgian:
                        return "მიმდინარეობს ტრანსკრიფციის ლიმიტების შემოწმება…";
                    case Languages.Russian:
                        return "Проверка ограничений расшифровки…";
                    case Languages.Portuguese:
                        return "A verificar os limites de transcrição…";
                    case Languages.Brazilian:
                        return "Verificando os limites de transcrição…";
                    case Languages.Japanese:
                        return "文字起こしの制限を確認しています…";
                    case Languages.Arabic:
                        return "جارٍ التحقق من حدود النسخ…";
                    case Languages.Italian:
                        return "Verifica dei limiti di trascrizione…";
                    case Languages.Ukrainian:
                        return "Перевірка обмежень розшифровки…";
                    case Languages.Polish:
                        return "Sprawdzanie limitów transkrypcji…";
                    case Languages.Danish:
                        return "Kontrollerer grænser for transskription…";
                    case Languages.Hungarian:
                        return "Az átírási korlátok ellenőrzése…";
                    case Languages.Dutch:
                        return "Transcriptielimieten controleren…";
                    case Languages.Swedish:
                        return "Kontrollerar gränser för transkription…";
                    case Languages.Czech:
                        return "Kontrola limitů přepisu…";
                    case Languages.Norwegian:
                        return "Kontrollerer grenser for transkripsjon…";
                    case Languages.Vietnamese:
                        return "Đang kiểm tra giới hạn chép lời…";
                    case Languages.Korean:
                        return "음성 전사 제한 확인 중…";
                    case Languages.French:
                        return "Vérification des limites de transcription…";
                    // Fallback for any lang value with no case above. It ends with the same single
                    // … character used in the translated branches.
                    default:
                        return "Checking transcription limits…";
                }
            }
        }
    }
}
