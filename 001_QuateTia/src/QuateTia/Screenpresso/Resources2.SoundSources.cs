/*
 * Returns interface strings in the language held by one shared static setting. Each text is a
 * get-only static property. Its getter switches on that setting and returns a literal, and an
 * English literal in the default branch means every property yields a non-null string. Nothing is
 * cached, so each read reflects the setting at that moment, and the setting must be assigned
 * before texts are read for them to follow it. The maintenance and recognition texts carry a {0}
 * placeholder for a caller to fill, and the sound-option and preset labels embed access-key
 * markers.
 */
namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Holds no per-instance data: the class is static, so every caller in the process reads the
    /// same language choice and the same set of literals.
    /// </summary>
    public static partial class Resources2
    {
        /// <summary>
        /// Plain read/write access to the shared language with no validation or change
        /// notification. A value cast from an integer that names no Languages member is accepted
        /// here and simply lands in each getter's default branch.
        /// </summary>
        public static Languages Lang
        {
            get
            {
                return lang;    
            }
            set
            {
                // Changing the language affects only later reads. Strings that callers fetched and
                // stored earlier keep the old language until they are read again.
                lang = value;
            }
        }

        /// <summary>
        /// Text for a maintenance period that has ended, with {0} marking where the caller inserts
        /// the expiry moment. The placeholder sits in different places per language, for example
        /// mid-sentence in Japanese and Korean, so callers must format the whole string rather than
        /// append the value.
        /// </summary>
        public static string MaintenanceExpiredOn
        {
            get
            {
                // Reads the field directly rather than the property. The result is the same
                // because the property getter only returns the field.
                switch (lang)
                {
                    // Worked case: with Lang set to Languages.Spanish, this getter returns "El
                    // mantenimiento expiró el {0}". Passing it to string.Format with the argument
                    // "X" yields "El mantenimiento expiró el X".
                    case Languages.Spanish:
                        return "El mantenimiento expiró el {0}";
                    case Languages.Chinese:
                        return "维护已于 {0} 到期。";
                    case Languages.German:
                        return "Die Wartung ist am {0} abgelaufen";
                    case Languages.Georgian:
                        return "ტექნიკური მომსახურების ვადა ამოიწურა: {0}";
                    case Languages.Russian:
                        return "Срок действия техобслуживания истек {0}";
                    case Languages.Portuguese:
                        return "A manutenção expirou em {0}";
                    // Brazilian returns the same literal as Portuguese here and in every other
                    // getter in this class. Changing one of the two does not change the other.
                    case Languages.Brazilian:
                        return "A manutenção expirou em {0}";
                    case Languages.Japanese:
                        return "メンテナンスは {0} に期限切れになりました。";
                    case Languages.Arabic:
                        return "انتهت الصيانة في {0}";
                    case Languages.Italian:
                        return "La manutenzione è scaduta il {0}";
                    // Traditional Chinese has its own case with its own characters, separate from
                    // the simplified Chinese case above. Each one keeps the full-width sentence
                    // stop of its script.
                    case Languages.ChineseTrad:
                        return "維護已於 {0} 到期。";
                    case Languages.Turkish:
                        return "Bakım {0} tarihinde sona erdi";
                    case Languages.Ukrainian:
                        return "Термін технічного обслуговування закінчився {0}";
                    case Languages.Polish:
                        return "Konserwacja wygasła {0}";
                    case Languages.Danish:
                        return "Vedligeholdelse er udløbet den {0}";
                    case Languages.Hungarian:
                        return "A karbantartás lejárt ekkor: {0}";
                    case Languages.Dutch:
                        return "Onderhoud is verlopen op {0}";
                    case Languages.Swedish:
                        return "Underhållet löpte ut den {0}";
                    case Languages.Vietnamese:
                        return "Bảo trì đã hết hạn vào {0}";
                    case Languages.Czech:
                        return "Platnost údržby vypršela dne {0}";
                    case Languages.Norwegian:
                        return "Vedlikehold utløp {0}";
                    case Languages.Korean:
                        return "유지보수가 {0}에 만료되었습니다";
                    case Languages.French:
                        return "La maintenance a expiré le {0}";
                    // Any language without a case, including out-of-range enum values, gets
                    // English. This is why no getter can return null.
                    default:
                        return "Maintenance has expired on {0}";
                }
            }
        }

        /// <summary>
        /// Same notice as MaintenanceExpiredOn with a parenthesised renewal-pending remark
        /// appended. It keeps exactly one {0} slot, so both texts can be formatted with the same
        /// single argument.
        /// </summary>
        public static string MaintenanceExpiredOPendingRenewal
        {
            get
            {
                // Cases follow the same order as in the other getters. Adding a language means
                // adding a case to every getter; otherwise that language silently shows English
                // for the missing texts.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "El mantenimiento expiró el {0} (Pendiente de renovación)";
                    case Languages.Chinese:
                        // Chinese uses full-width parentheses around the remark, while most other
                        // languages use ASCII parentheses.
                        return "维护已于 {0} 到期（待续订）。";
                    case Languages.German:
                        return "Die Wartung ist am {0} abgelaufen (Verlängerung ausstehend)";
                    case Languages.Georgian:
                        return "ტექნიკური მომსახურების ვადა ამოიწურა {0}-ში (მოლოდინშია განახლება)";
                    case Languages.Russian:
                        return "Срок действия техобслуживания истек {0} (ожидает продления)";
                    case Languages.Portuguese:
                        return "A manutenção expirou em {0} (renovação pendente)";
                    case Languages.Brazilian:
                        return "A manutenção expirou em {0} (renovação pendente)";
                    case Languages.Japanese:
                        return "メンテナンスは {0} に期限切れになりました (更新保留中)。";
                    case Languages.Arabic:
                        return "انتهت الصيانة في {0} (في انتظار التجديد)";
                    case Languages.Italian:
                        return "Manutenzione scaduta il {0} (in attesa di rinnovo)";
                    case Languages.ChineseTrad:
                        return "維護已於 {0} 到期（待續訂）。";
                    case Languages.Turkish:
                        return "Bakımın süresi {0} tarihinde doldu (Yenileme bekleniyor)";
                    case Languages.Ukrainian:
                        return "Термін технічного обслуговування закінчився {0} (очікує поновлення)";
                    case Languages.Polish:
                        return "Konserwacja wygasła {0} (oczekiwanie na odnowienie)";
                    case Languages.Danish:
                        return "Vedligeholdelse udløb {0} (afventer fornyelse)";
                    case Languages.Hungarian:
                        return "A karbantartás lejárt ekkor: {0} (megújításra vár)";
                    case Languages.Dutch:
                        return "Onderhoud verlopen op {0} (in afwachting van verlenging)";
                    case Languages.Swedish:
                        return "Underhållet löpte ut den {0} (väntar på förnyelse)";
                    case Languages.Vietnamese:
                        return "Bảo trì hết hạn vào {0} (Đang chờ gia hạn)";
                    case Languages.Czech:
                        return "Platnost údržby vypršela dne {0} (čeká na obnovení)";
                    case Languages.Norwegian:
                        return "Vedlikehold utløp {0} (Venter på fornyelse)";
                    case Languages.Korean:
                        return "유지보수가 {0}에 만료됨(갱신 대기 중)";
                    case Languages.French:
                        return "La maintenance a expiré le {0} (en attente de renouvellement)";
                    default:
                        return "Maintenance expired on {0} (Pending renewal)";
                }
            }
        }

        /// <summary>
        /// Error text for a text-recognition run that could not start because a required
        /// recognition language is missing. The {0} slot receives that language's name or code as
        /// supplied by the caller.
        /// </summary>
        public static string FailedToRunOCREngineLang0IsNotAvailable
        {
            get
            {
                // Every branch returns a string with exactly one {0} and no other braces. With
                // string.Format, a literal brace added to any of these texts would have to be
                // doubled, or formatting would throw a FormatException.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "No se pudo ejecutar el motor OCR. Idioma {0} no está disponible.";
                    case Languages.Chinese:
                        return "无法运行 OCR 引擎。语言 {0} 不可用。";
                    case Languages.German:
                        return "OCR-Engine konnte nicht ausgeführt werden. Sprache {0} ist nicht verfügbar.";
                    case Languages.Georgian:
                        return "OCR ძრავის გაშვება ვერ მოხერხდა. ენა {0} მიუწვდომელია.";
                    case Languages.Russian:
                        return "Не удалось запустить модуль OCR. Язык {0} недоступен.";
                    case Languages.Portuguese:
                        return "Falha ao executar o mecanismo OCR. Idioma {0} não está disponível.";
                    case Languages.Brazilian:
                        return "Falha ao executar o mecanismo OCR. Idioma {0} não está disponível.";
                    case Languages.Japanese:
                        return "OCR エンジンの実行に失敗しました。 Lang {0} は利用できません。";
                    case Languages.Arabic:
                        return "فشل تشغيل محرك OCR. اللغة {0} غير متوفرة.";
                    case Languages.Italian:
                        return "Impossibile eseguire il motore OCR. La lingua {0} non è disponibile.";
                    case Languages.ChineseTrad:
                        return "無法執行 OCR 引擎。語言 {0} 無法使用。";
                    case Languages.Turkish:
                        return "OCR motoru çalıştırılamadı. Dil {0} mevcut değil.";
                    case Languages.Ukrainian:
                        return "Не вдалося запустити механізм OCR. Мова {0} недоступна.";
                    case Languages.Polish:
                        return "Nie udało się uruchomić mechanizmu OCR. Język {0} jest niedostępny.";
                    case Languages.Danish:
                        return "Kunne ikke køre OCR-motor. Sprog {0} er ikke tilgængelig.";
                    case Languages.Hungarian:
                        return "Nem sikerült futtatni az OCR motort. A(z) {0} nyelv nem elérhető.";
                    case Languages.Dutch:
                        return "OCR-engine kan niet worden uitgevoerd. Taal {0} is niet beschikbaar.";
                    case Languages.Swedish:
                        return "Det gick inte att köra OCR-motorn. Språket {0} är inte tillgängligt.";
                    case Languages.Vietnamese:
                        return "Không thể chạy bộ nhận dạng OCR. Ngôn ngữ {0} không khả dụng.";
                    case Languages.Czech:
                        return "Nepodařilo se spustit OCR engine. Jazyk {0} není k dispozici.";
                    case Languages.Norwegian:
                        return "Kunne ikke kjøre OCR-motoren. Språk {0} er ikke tilgjengelig.";
                    case Languages.Korean:
                        return "OCR 엔진을 실행하지 못했습니다. {0} 언어를 사용할 수 없습니다.";
                    case Languages.French:
                        return "Échec de l'exécution du moteur OCR. La langue {0} n'est pas disponible.";
                    // English fallback. Its wording is the base that the other branches translate.
                    default:
                        return "Failed to run OCR engine. Lang {0} is not available.";
                }
            }
        }

        /// <summary>
        /// Label for the microphone recording choice. An underscore precedes the character meant as
        /// the keyboard access key, and each string carries exactly one underscore.
        /// </summary>
        public static string MicrophoneSound
        {
            get
            {
                // In most languages the underscore sits before the first letter of the native
                // word, so the access key is that word's initial letter, for example M in
                // "_Mikrofon".
                switch (lang)
                {
                    case Languages.Spanish:
                        return "_Micrófono";
                    case Languages.Chinese:
                        return "_麦克风";
                    case Languages.German:
                        return "_Mikrofon";
                    case Languages.Georgian:
                        return "_მიკროფონი";
                    case Languages.Russian:
                        return "_Микрофон";
                    case Languages.Portuguese:
                        return "_Microfone";
                    case Languages.Brazilian:
                        return "_Microfone";
                    case Languages.Japanese:
                        return "_マイクロフォン";
                    case Languages.Arabic:
                        return "_ميكروفون";
                    case Languages.Italian:
                        return "_Microfono";
                    case Languages.ChineseTrad:
                        // Traditional Chinese has no Latin M in the native word, so a Latin "(_M)"
                        // suffix supplies the access-key letter instead of marking a native
                        // character.
                        return "麥克風(_M)";
                    case Languages.Turkish:
                        return "_Mikrofon";
                    case Languages.Ukrainian:
                        return "_Мікрофон";
                    case Languages.Polish:
                        return "_Mikrofon";
                    case Languages.Danish:
                        return "_Mikrofon";
                    case Languages.Hungarian:
                        return "_Mikrofon";
                    case Languages.Dutch:
                        return "_Microfoon";
                    case Languages.Swedish:
                        return "_Mikrofon";
                    case Languages.Vietnamese:
                        return "_Micrô";
                    case Languages.Czech:
                        return "_Mikrofon";
                    case Languages.Norwegian:
                        return "_Mikrofon";
                    case Languages.Korean:
                        // Korean follows the same pattern as Traditional Chinese, appending "(_M)"
                        // so the key matches the English M.
                        return "마이크(_M)";
                    case Languages.French:
                        return "_Microphone";
                    default:
                        return "_Microphone";
                }
            }
        }

        /// <summary>
        /// Label for the system-sound recording choice, paired with MicrophoneSound. Its underscore
        /// is placed so the access key differs from the microphone label's key in the same
        /// language.
        /// </summary>
        public static string SystemSound
        {
            get
            {
                // In most Latin-script branches the underscore sits on the second letter, so the S
                // stays free. English "S_ystem" gives Y, and Spanish "S_istema" gives I.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "S_istema";
                    case Languages.Chinese:
                        return "_系统";
                    case Languages.German:
                        return "S_ystem";
                    case Languages.Georgian:
                        return "_სისტემა";
                    case Languages.Russian:
                        return "_Система";
                    case Languages.Portuguese:
                        return "S_istema";
                    case Languages.Brazilian:
                        return "S_istema";
                    case Languages.Japanese:
                        return "_システム";
                    case Languages.Arabic:
                        return "_نظام";
                    case Languages.Italian:
                        return "S_istema";
                    case Languages.ChineseTrad:
                        return "系統(_Y)";
                    case Languages.Turkish:
                        return "S_istem";
                    case Languages.Ukrainian:
                        return "_Система";
                    case Languages.Polish:
                        return "S_ystem";
                    case Languages.Danish:
                        return "S_ystem";
                    case Languages.Hungarian:
                        // Hungarian marks the first letter, so its key is R, which does not
                        // collide with the microphone label's M.
                        return "_Rendszer";
                    case Languages.Dutch:
                        return "S_ysteem";
                    case Languages.Swedish:
                        return "S_ystem";
                    case Languages.Vietnamese:
                        // Vietnamese, Traditional Chinese and Korean append "(_Y)" so these labels
                        // share the English key Y.
                        return "Hệ thống (_Y)";
                    case Languages.Czech:
                        return "S_ystém";
                    case Languages.Norwegian:
                        return "S_ystem";
                    case Languages.Korean:
                        return "시스템(_Y)";
                    case Languages.French:
                        return "S_ystème";
                    default:
                        return "S_ystem";
                }
            }
        }

        /// <summary>
        /// Longer description of the microphone option with no access-key marker or placeholder. It
        /// is returned unchanged and does not need formatting.
        /// </summary>
        public static string RecordTheMicrophoneWhatYouSay
        {
            get
            {
                // Each branch is a full sentence with a parenthesised gloss. The parentheses are
                // full-width only in the simplified Chinese text.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Graba el micrófono (lo que dices)";
                    case Languages.Chinese:
                        return "记录麦克风（你说什么）";
                    case Languages.German:
                        return "Nehmen Sie das Mikrofon auf (was Sie sagen)";
                    case Languages.Georgian:
                        return "ჩაწერეთ მიკროფონი (რას ამბობთ)";
                    case Languages.Russian:
                        return "Запишите микрофон (что вы говорите)";
                    case Languages.Portuguese:
                        return "Grave o microfone (o que você diz)";
                    case Languages.Brazilian:
                        return "Grave o microfone (o que você diz)";
                    case Languages.Japanese:
                        return "マイクを録音する (あなたの発言)";
                    case Languages.Arabic:
                        return "سجل الميكروفون (ما تقوله)";
                    case Languages.Italian:
                        return "Registra il microfono (quello che dici)";
                    case Languages.ChineseTrad:
                        return "錄製麥克風 (您說的內容)";
                    case Languages.Turkish:
                        return "Mikrofonu kaydedin (ne söylediğinizi)";
                    case Languages.Ukrainian:
                        return "Запис мікрофона (те, що ви говорите)";
                    case Languages.Polish:
                        return "Nagraj mikrofon (co mówisz)";
                    case Languages.Danish:
                        return "Optag mikrofonen (hvad du siger)";
                    case Languages.Hungarian:
                        return "Rögzítse a mikrofont (amit mond)";
                    case Languages.Dutch:
                        return "Neem de microfoon op (wat je zegt)";
                    case Languages.Swedish:
                        return "Spela in mikrofonen (det du säger)";
                    case Languages.Vietnamese:
                        return "Thu âm micrô (lời bạn nói)";
                    case Languages.Czech:
                        return "Nahrajte mikrofon (co říkáte)";
                    case Languages.Norwegian:
                        return "Ta opp mikrofonen (det du sier)";
                    case Languages.Korean:
                        return "마이크 녹음(내가 말하는 소리)";
                    case Languages.French:
                        return "Enregistrez le microphone (ce que vous dites)";
                    default:
                        return "Record the microphone (what you say)";
                }
            }
        }

        /// <summary>
        /// Companion description for recording the computer's own audio output. It mirrors
        /// RecordTheMicrophoneWhatYouSay in structure and, like it, has no placeholder.
        /// </summary>
        public static string RecordSystemSoundWhatYouHear
        {
            get
            {
                // Same fallback rule as the other getters: any language without a case here
                // receives the English sentence.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Graba el sonido del sistema (lo que escuchas)";
                    case Languages.Chinese:
                        return "录制系统声音（你听到的）";
                    case Languages.German:
                        return "Systemsound aufnehmen (was Sie hören)";
                    case Languages.Georgian:
                        return "ჩაწერეთ სისტემის ხმა (რაც გესმით)";
                    case Languages.Russian:
                        return "Запись звука системы (то, что вы слышите)";
                    case Languages.Portuguese:
                        return "Grave o som do sistema (o que você ouve)";
                    case Languages.Brazilian:
                        return "Grave o som do sistema (o que você ouve)";
                    case Languages.Japanese:
                        return "システム サウンドを録音する (聞こえる音)";
                    case Languages.Arabic:
                        return "تسجيل صوت النظام (ما تسمعه)";
                    case Languages.Italian:
                        return "Registra il suono del sistema (quello che senti)";
                    case Languages.ChineseTrad:
                        return "錄製系統聲音 (您聽到的內容)";
                    case Languages.Turkish:
                        return "Sistem sesini kaydedin (duyduklarınızı)";
                    case Languages.Ukrainian:
                        return "Запис системного звуку (те, що ви чуєте)";
                    case Languages.Polish:
                        return "Nagraj dźwięk systemu (to, co słyszysz)";
                    case Languages.Danish:
                        return "Optag systemlyd (det du hører)";
                    case Languages.Hungarian:
                        return "Rendszerhang rögzítése (amit hall)";
                    case Languages.Dutch:
                        return "Systeemgeluid opnemen (wat u hoort)";
                    case Languages.Swedish:
                        return "Spela in systemljud (det du hör)";
                    case Languages.Vietnamese:
                        return "Thu âm thanh hệ thống (âm thanh bạn nghe)";
                    case Languages.Czech:
                        return "Nahrajte zvuk systému (to, co slyšíte)";
                    case Languages.Norwegian:
                        return "Ta opp systemlyd (det du hører)";
                    case Languages.Korean:
                        return "시스템 소리 녹음(내가 듣는 소리)";
                    case Languages.French:
                        return "Enregistrer le son du système (ce que vous entendez)";
                    default:
                        return "Record system sound (what you hear)";
                }
            }
        }

        /// <summary>
        /// Label for choosing a stored preset, ending in a colon. Where an ampersand appears, it
        /// precedes the character meant as the access key, which here uses an ampersand rather than
        /// the underscore used by the sound labels.
        /// </summary>
        public static string Preset
        {
            get
            {
                // Not every branch carries an ampersand. The Chinese, German, Georgian, Russian,
                // Portuguese, Brazilian, Japanese, Arabic, Turkish, Ukrainian, Hungarian and Dutch
                // texts have none, so no access-key letter is marked in those languages.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Preajuste:";
                    case Languages.Chinese:
                        return "预设：";
                    case Languages.German:
                        return "Voreinstellungen:";
                    case Languages.Georgian:
                        return "წინასწარ დაყენებული:";
                    case Languages.Russian:
                        return "Предустановки:";
                    case Languages.Portuguese:
                        return "Predefiniçõe:";
                    case Languages.Brazilian:
                        return "Predefiniçõe:";
                    case Languages.Japanese:
                        return "プリセット:";
                    case Languages.Arabic:
                        return "الإعدادات المسبقة:";
                    case Languages.Italian:
                        return "&Preimpostazioni:";
                    case Languages.ChineseTrad:
                        // Traditional Chinese and Korean again append a Latin suffix, "(&P)",
                        // before the colon, so their key matches the English P.
                        return "預設集(&P):";
                    case Languages.Turkish:
                        return "ön ayarlar:";
                    case Languages.Ukrainian:
                        return "Попередні налаштування:";
                    case Languages.Polish:
                        return "&Presety:";
                    case Languages.Danish:
                        return "&Forudindstillinger:";
                    case Languages.Hungarian:
                        return "Előbeállítások:";
                    case Languages.Dutch:
                        return "Voorinstellingen:";
                    case Languages.Swedish:
                        return "&Förinställning:";
                    case Languages.Vietnamese:
                        // Vietnamese places the ampersand inside the word, before the p of "lập",
                        // so P is the key.
                        return "Thiết lậ&p sẵn:";
                    case Languages.Czech:
                        return "&Předvolby:";
                    case Languages.Norwegian:
                        return "&Forhåndsinnstillinger:";
                    case Languages.Korean:
                        return "사전 설정(&P):";
                    case Languages.French:
                        // French puts a space before the colon, so the returned string ends in "
                        // :" rather than ":".
                        return "&Préconfiguration :";
                    default:
                        return "&Preset:";
                }
            }
        }

        /// <summary>
        /// Short positional label with no markers and no placeholder. Each branch returns a single
        /// word or short phrase.
        /// </summary>
        public static string Top
        {
            get
            {
                // The literals differ in length across languages, from one character in Japanese
                // to several words in Vietnamese and French. Any layout that shows this label sees
                // that variation.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Arriba";
                    case Languages.Chinese:
                        return "顶部";
                    case Languages.German:
                        return "Spitze";
                    case Languages.Georgian:
                        return "ზედა";
                    case Languages.Russian:
                        return "Вершина";
                    case Languages.Portuguese:
                        return "Principal";
                    case Languages.Brazilian:
                        return "Principal";
                    case Languages.Japanese:
                        return "上";
                    case Languages.Arabic:
                        return "قمة";
                    case Languages.Italian:
                        return "Superiore";
                    case Languages.ChineseTrad:
                        return "上方";
                    case Languages.Turkish:
                        return "Tepe";
                    case Languages.Ukrainian:
                        return "Топ";
                    case Languages.Polish:
                        return "Góra";
                    case Languages.Danish:
                        return "Top";
                    case Languages.Hungarian:
                        return "Top";
                    case Languages.Dutch:
                        return "Bovenkant";
                    case Languages.Swedish:
                        return "Överst";
                    case Languages.Vietnamese:
                        return "Trên cùng";
                    case Languages.Czech:
                        return "Horní";
                    case Languages.Norwegian:
                        return "Topp";
                    case Languages.Korean:
                        return "위쪽";
                    case Languages.French:
                        return "En haut";
                    // English fallback, also returned unchanged by the Danish and Hungarian cases
                    // above.
                    default:
                        return "Top";
                }
            }
        }

    }
}
