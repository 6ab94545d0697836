/*
 * Supplies captions for the video encoding settings and a message-sending option as static string
 * properties on the shared partial class Resources2. Each getter switches on the shared lang value
 * over Languages cases and returns one string literal, with the English text in the default
 * branch, so none of them returns null. Access-key markers, colons and the spacing before them are
 * stored inside each literal, so a caption's punctuation and shortcut letter come straight from
 * the matched case. Nothing here writes to lang or keeps other state between calls, and no
 * property depends on reading another first.
 */
using QuateTia.Screenpresso;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Each property reads lang on every get and returns a string literal. Nothing is cached,
        /// so a change to lang shows in the next value read. In these strings '&amp;' marks the
        /// Windows Forms access key: the character after it is underlined and is reached with Alt
        /// plus that character. A literal ampersand must be written as "&amp;&amp;".
        /// </summary>
        public static string KeyFrameEvery
        {
            get
            {
                // Worked example: with lang set to German the switch reaches the German case and
                // returns "&Key Frame alle", which a Windows Forms control shows as "Key Frame
                // alle" with K underlined and reachable through Alt+K.
                switch (lang)
                {
                    case Languages.Spanish: return "&Fotograma clave cada";
                    // The Chinese, Japanese and Korean labels put the key in parentheses at the
                    // end, as "(&K)", because the Latin shortcut letter does not occur in the
                    // native text. The letter inside the parentheses is the shortcut.
                    case Languages.Chinese: return "每一个关键帧(&K)";
                    case Languages.ChineseTrad: return "每一個關鍵幀(&K)";
                    case Languages.German: return "&Key Frame alle";
                    // Turkish puts the marker inside the phrase, before the "k" of "kare", so its
                    // shortcut is the first letter of the second word rather than of the first.
                    case Languages.Turkish: return "Anahtar &kare sıklığı";
                    case Languages.Georgian: return "&საკვანძო კადრი ყოველ";
                    case Languages.Russian: return "Каждый опо&рный кадр";
                    // Some entries carry no '&' at all, such as Portuguese and Japanese here.
                    // Those labels get no access key, and nothing else in this code assigns one.
                    case Languages.Portuguese: return "Frame principal a cada";
                    case Languages.Brazilian: return "Quadro c&have a cada";
                    case Languages.Japanese: return "キーフレーム間隔";
                    case Languages.Arabic: return "&اطار رئيسي كل";
                    case Languages.Italian: return "&Immagine chiave ogni";
                    case Languages.Ukrainian: return "К&лючовий кадр кожні";
                    case Languages.Polish: return "&Liczba klatek";
                    case Languages.Danish: return "&Nøgleramme hver";
                    // Hungarian marks the "c" inside "Kulcs", and Russian marks "р" inside its
                    // second word, so the shortcut letter is not always at the start of a word.
                    case Languages.Hungarian: return "Kul&cs képkocka";
                    case Languages.Dutch: return "&Aantal frames per sec.";
                    case Languages.Swedish: return "&Nyckelram varje";
                    case Languages.Czech: return "&Klíčový snímek každých";
                    case Languages.Norwegian: return "&Nø&kkelbilde hver";
                    // Vietnamese and Korean have no '&' in this property, so unlike their
                    // ThreadPriority and DataRate labels they get no access key here,
                    // parenthesised or otherwise.
                    case Languages.Vietnamese: return "Khoảng cách giữa các khung hình chính";
                    case Languages.Korean: return "키 프레임 간격";
                    case Languages.French: return "Fréquence des images &clés";
                    // Any Languages value without its own case falls through to English, including
                    // values added to the enum later. A switch over an enum cannot repeat a case
                    // label, so each language maps to at most one string per property.
                    default: return "Key frame every";
                }
            }
        }

        /// <summary>
        /// The trailing colon and its spacing are part of each translation rather than added
        /// elsewhere in this code. French and several other languages use " :" with a space before
        /// the colon, and the strings differ on this point. Keep the text exactly as written when
        /// editing.
        /// </summary>
        public static string ThreadPriority
        {
            get
            {
                // Worked example: with lang set to French the getter returns "Priorité de la
                // tâc&he :", so the shortcut is h, the same letter the English default marks in
                // "T&hread priority:".
                switch (lang)
                {
                    case Languages.Spanish: return "Prioridad del p&roceso:";
                    // Chinese, ChineseTrad, Georgian, Portuguese and Japanese return text without
                    // '&', so ThreadPriority has no access key in those five languages.
                    case Languages.Chinese: return "线程优先级:";
                    case Languages.ChineseTrad: return "線程優先順序:";
                    case Languages.German: return "T&hread-Priorität:";
                    case Languages.Turkish: return "İş&lem önceliği:";
                    case Languages.Georgian: return "დავალების პრიორიტეტი:";
                    case Languages.Russian: return "П&риоритет задачи:";
                    case Languages.Portuguese: return "Prioridade de tópico:";
                    case Languages.Brazilian: return "Prioridade de e&xecução:";
                    // The Japanese label ends with a full-width colon rather than the ASCII ':'
                    // used by every other entry in this property, so code that looks for ':' would
                    // not find it here.
                    case Languages.Japanese: return "スレッドの優先順位：";
                    case Languages.Arabic: return "افضلية مؤ&شر ترابط:";
                    case Languages.Italian: return "Priorità Pro&cesso:";
                    case Languages.Ukrainian: return "П&ріоритет завдання:";
                    case Languages.Polish: return "Priorytet &zadania:";
                    case Languages.Danish: return "T&rådprioritet:";
                    case Languages.Hungarian: return "Sz&álprioritás:";
                    case Languages.Dutch: return "T&hread prioriteit:";
                    case Languages.Swedish: return "&Tråd prioritet:";
                    case Languages.Czech: return "Priorita &vlákna:";
                    case Languages.Norwegian: return "Tr&åd prioritet:";
                    // Vietnamese and Korean insert "(&H)" before the colon, keeping the English
                    // shortcut letter H for a label whose native text has no H to mark.
                    case Languages.Vietnamese: return "Mức ưu tiên luồng (&H):";
                    case Languages.Korean: return "스레드 우선순위(&H):";
                    case Languages.French: return "Priorité de la tâc&he :";
                    default: return "T&hread priority:";
                }
            }
        }

        /// <summary>
        /// No DataRate string contains a colon, unlike ThreadPriority and CaptureFrameRate. The
        /// English default marks "a" in "D&amp;ata rate", and the Vietnamese and Korean texts keep
        /// that letter through "(&amp;A)".
        /// </summary>
        public static string DataRate
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Velocidad de dat&os";
                    // Chinese, ChineseTrad and Japanese carry no '&', so DataRate has no access
                    // key in those three languages.
                    case Languages.Chinese: return "数据速率";
                    case Languages.ChineseTrad: return "資料速率";
                    case Languages.German: return "&Datenrate";
                    case Languages.Turkish: return "&Veri hızı";
                    case Languages.Georgian: return "&სიხშირე";
                    case Languages.Russian: return "Ск&орость передачи данных";
                    case Languages.Portuguese: return "Débito de d&ados";
                    case Languages.Brazilian: return "T&axa de dados";
                    case Languages.Japanese: return "データレート";
                    case Languages.Arabic: return "معدل الب&يانات";
                    case Languages.Italian: return "Tr&asferimento dati";
                    case Languages.Ukrainian: return "&Темп даних";
                    case Languages.Polish: return "&Szybkość przesyłu";
                    case Languages.Danish: return "D&atarate";
                    case Languages.Hungarian: return "Ada&tráta";
                    case Languages.Dutch: return "D&ata snelheid";
                    case Languages.Swedish: return "&Datahastighet";
                    case Languages.Czech: return "D&atová rychlost";
                    case Languages.Norwegian: return "D&atahastighet";
                    case Languages.Vietnamese: return "Tốc độ dữ liệu (&A)";
                    case Languages.Korean: return "데이터 전송률(&A)";
                    // French marks the "o" of "données", so its shortcut letter differs from the
                    // "a" marked in the English default.
                    case Languages.French: return "Débit de d&onnées";
                    default: return "D&ata rate";
                }
            }
        }

        /// <summary>
        /// No string in Frames, FramesSec or KbSec contains '&amp;' in any language, so these three
        /// properties never define an access key. Their text reads as units ("frames",
        /// "frames/sec", "KB/sec") rather than as field captions.
        /// </summary>
        public static string Frames
        {
            get
            {
                // Portuguese, Italian, French and the default branch all return the same literal
                // "frames", and Danish and Norwegian both return "rammer"; each case still holds
                // its own literal, so editing one leaves the others unchanged.
                switch (lang)
                {
                    // Capitalisation differs between languages ("Fotogramas" against "frames").
                    // Each string is returned exactly as written, with no case change applied.
                    case Languages.Spanish: return "Fotogramas";
                    case Languages.Chinese: return "边框";
                    case Languages.ChineseTrad: return "邊框";
                    case Languages.German: return "Frames";
                    case Languages.Turkish: return "kareler";
                    case Languages.Georgian: return "კადრში";
                    case Languages.Russian: return "видеокадры";
                    case Languages.Portuguese: return "frames";
                    case Languages.Brazilian: return "quadros";
                    case Languages.Japanese: return "フレーム";
                    case Languages.Arabic: return "اطارات";
                    case Languages.Italian: return "frames";
                    case Languages.Ukrainian: return "кадрів";
                    case Languages.Polish: return "klatek";
                    case Languages.Danish: return "rammer";
                    case Languages.Hungarian: return "képkockánként";
                    case Languages.Dutch: return "beeldjes";
                    case Languages.Swedish: return "ramar";
                    case Languages.Czech: return "snímky";
                    case Languages.Norwegian: return "rammer";
                    case Languages.Vietnamese: return "khung hình";
                    case Languages.Korean: return "프레임";
                    case Languages.French: return "frames";
                    default: return "frames";
                }
            }
        }

        /// <summary>
        /// The case order here differs from the properties above, with Ukrainian listed before
        /// Russian. Order has no effect on the result, because each case matches exactly one enum
        /// value.
        /// </summary>
        public static string CaptureFrameRate
        {
            get
            {
                // Colons are not uniform here: Chinese, ChineseTrad, Georgian and Norwegian return
                // none, Japanese ends with a full-width colon, and French puts a space before its
                // colon.
                switch (lang)
                {
                    case Languages.Spanish: return "Velocidad de captu&ra:";
                    // Chinese, ChineseTrad, Georgian, Japanese and Danish contain no '&', so this
                    // caption has no shortcut in those five languages.
                    case Languages.Chinese: return "截取帧速率";
                    case Languages.ChineseTrad: return "擷取間隔";
                    case Languages.German: return "Frame&rate:";
                    case Languages.Turkish: return "Kare yakalama &hızı:";
                    case Languages.Georgian: return "ჩაწერის სიხშირე";
                    case Languages.Ukrainian: return "&Частота захоплення:";
                    case Languages.Russian: return "Частота видео&захвата:";
                    case Languages.Portuguese: return "Débito de captu&ra de frames:";
                    case Languages.Brazilian: return "Taxa de quad&ros de captura:";
                    case Languages.Japanese: return "キャプチャのフレームレート：";
                    case Languages.Arabic: return "التقاط معدل &الاطار:";
                    case Languages.Italian: return "Frame &rate per la cattura:";
                    case Languages.Polish: return "&Przechwytuj klatek/sekundę:";
                    case Languages.Danish: return "Optagerate:";
                    case Languages.Hungarian: return "R&ögzítési képkockasebesség:";
                    case Languages.Dutch: return "Beeld &snelheid:";
                    case Languages.Swedish: return "&Fånga-bildhastighet:";
                    case Languages.Czech: return "Snímková &frekvence záznamu:";
                    case Languages.Norwegian: return "Skje&rmbilde bildehastighet";
                    // Vietnamese and Korean add "(&R)", the same letter the English default marks
                    // in "Capture frame &rate:".
                    case Languages.Vietnamese: return "Tốc độ khung hình khi quay (&R):";
                    case Languages.Korean: return "녹화 프레임 속도(&R):";
                    case Languages.French: return "Débit de frame à captu&rer :";
                    default: return "Capture frame &rate:";
                }
            }
        }

        public static string FramesSec
        {
            get
            {
                // German spells the unit out as "Frames pro Sekunde (FPS)", 24 characters against
                // 10 for the default "frames/sec", and Italian and Czech also write the unit as a
                // full phrase rather than an abbreviation.
                switch (lang)
                {
                    case Languages.Spanish: return "fotogramas/seg";
                    case Languages.Chinese: return "帧/秒";
                    case Languages.ChineseTrad: return "幀/秒";
                    case Languages.German: return "Frames pro Sekunde (FPS)";
                    case Languages.Turkish: return "kare/sn";
                    case Languages.Georgian: return "კადრი/წამში";
                    case Languages.Ukrainian: return "кадрів/с";
                    case Languages.Russian: return "кадров/сек";
                    case Languages.Portuguese: return "imagens/seg";
                    case Languages.Brazilian: return "quadros/seg";
                    case Languages.Japanese: return "フレーム/秒";
                    case Languages.Arabic: return "الاطارات ل/ث";
                    case Languages.Italian: return "frames per secondo";
                    case Languages.Polish: return "Klatki/sek";
                    case Languages.Danish: return "rammer/sek.";
                    case Languages.Hungarian: return "képkocka/mp";
                    case Languages.Dutch: return "beeldjes/sec";
                    case Languages.Swedish: return "bilder/sek";
                    case Languages.Czech: return "snímků za sekundu";
                    case Languages.Norwegian: return "bilder/sek";
                    case Languages.Vietnamese: return "khung hình/giây";
                    case Languages.Korean: return "프레임/초";
                    case Languages.French: return "Images/sec";
                    default: return "frames/sec";
                }
            }
        }

        /// <summary>
        /// French uses "Ko" where most languages use "KB" or their own script. These strings are
        /// display text only, so editing them changes no size or rate that this code computes.
        /// </summary>
        public static string KbSec
        {
            get
            {
                // Worked example: with lang set to Turkish the switch returns "KB/sn"; with a
                // Languages value that has no case it returns "KB/sec", the same text Portuguese,
                // Italian, Dutch and Czech return explicitly.
                switch (lang)
                {
                    case Languages.Spanish: return "KB/seg";
                    // Chinese, ChineseTrad and Japanese all return "KB/秒", and Russian and
                    // Ukrainian both return "КБ/с"; these are separate literals, so changing one
                    // language's unit text does not change the others.
                    case Languages.Chinese: return "KB/秒";
                    case Languages.ChineseTrad: return "KB/秒";
                    // German is the only entry that writes the rate as words, "KB pro Sekunde",
                    // rather than with a slash.
                    case Languages.German: return "KB pro Sekunde";
                    case Languages.Turkish: return "KB/sn";
                    case Languages.Georgian: return "კბ/წმ";
                    case Languages.Ukrainian: return "КБ/с";
                    case Languages.Russian: return "КБ/с";
                    case Languages.Portuguese: return "KB/sec";
                    case Languages.Brazilian: return "KB/seg";
                    case Languages.Japanese: return "KB/秒";
                    case Languages.Arabic: return "ك ب/ل ث";
                    case Languages.Italian: return "KB/sec";
                    case Languages.Polish: return "KB/sek";
                    case Languages.Danish: return "KB/sek";
                    case Languages.Hungarian: return "KB/mp";
                    case Languages.Dutch: return "KB/sec";
                    case Languages.Swedish: return "KB/sek";
                    case Languages.Czech: return "KB/sec";
                    case Languages.Norwegian: return "KB/sek";
                    case Languages.Vietnamese: return "KB/giây";
                    case Languages.Korean: return "KB/초";
                    case Languages.French: return "Ko/sec";
                    default: return "KB/sec";
                }
            }
        }

        public static string Quality
        {
            get
            {
                // The English default marks Q in "&Quality:", but Spanish marks "l" in "Ca&lidad
                // :" and Hungarian marks "n" in "Mi&nőség :", so the shortcut letter changes with
                // the language.
                switch (lang)
                {
                    case Languages.Spanish: return "Ca&lidad :";
                    // Chinese and ChineseTrad end with "(&Q)" and no colon, Italian returns
                    // "&Qualità" with no colon, and Japanese returns "品質" with neither a colon nor
                    // a '&'.
                    case Languages.Chinese: return "质量(&Q)";
                    case Languages.ChineseTrad: return "品質(&Q)";
                    case Languages.German: return "&Qualität:";
                    case Languages.Turkish: return "&Kalite :";
                    case Languages.Georgian: return "&ხარისხი :";
                    case Languages.Ukrainian: return "&Якість:";
                    case Languages.Russian: return "&Качество:";
                    case Languages.Portuguese: return "&Qualidade :";
                    case Languages.Brazilian: return "&Qualidade :";
                    case Languages.Japanese: return "品質";
                    case Languages.Arabic: return "&الجودة :";
                    case Languages.Italian: return "&Qualità";
                    case Languages.Polish: return "&Jakość :";
                    case Languages.Danish: return "&Kvalitet :";
                    case Languages.Hungarian: return "Mi&nőség :";
                    case Languages.Dutch: return "&Kwaliteit :";
                    case Languages.Swedish: return "&Kvalitet :";
                    case Languages.Czech: return "&Kvalita :";
                    case Languages.Norwegian: return "&Kvalitet :";
                    // Vietnamese and Korean place the "(&Q)" marker before the colon, the same
                    // layout they use for ThreadPriority and CaptureFrameRate.
                    case Languages.Vietnamese: return "Chất lượng (&Q):";
                    case Languages.Korean: return "품질(&Q):";
                    case Languages.French: return "&Qualité :";
                    default: return "&Quality:";
                }
            }
        }


        public static string JoinAMessage
        {
            get
            {
                // The English default marks m in "Join a &message". Danish puts '&' before "Skriv"
                // and Swedish before "Lägg", the first word of each phrase, while Vietnamese marks
                // the "m" inside "Kèm".
                switch (lang)
                {
                    case Languages.Spanish: return "Agregar un &mensaje";
                    case Languages.Chinese: return "加入信息(&M)";
                    case Languages.ChineseTrad: return "加入訊息(&M)";
                    case Languages.German: return "Eine &Nachricht hinzufügen";
                    case Languages.Turkish: return "&Mesaj ekle";
                    case Languages.Georgian: return "&შეტყობინების დამატება";
                    case Languages.Ukrainian: return "Приєднати &повідомлення";
                    case Languages.Russian: return "Добавить &сообщение";
                    case Languages.Portuguese: return "Anexar uma &mensagem";
                    case Languages.Brazilian: return "Anexar uma &mensagem";
                    // Japanese has no '&', so this caption has no access key in Japanese.
                    case Languages.Japanese: return "メッセージに参加";
                    case Languages.Arabic: return "دمج &الرسالة";
                    case Languages.Italian: return "Aggiungi un &messaggio";
                    case Languages.Polish: return "Dołącz &wiadomość";
                    case Languages.Danish: return "&Skriv besked";
                    case Languages.Hungarian: return "Csatlakozás egy &üzenethez";
                    case Languages.Dutch: return "Een &bericht toevoegen";
                    // Swedish and Norwegian are the only texts in this property that end with "
                    // :", so in those two languages the label carries a trailing colon that the
                    // others lack.
                    case Languages.Swedish: return "&Lägg till ett meddelande :";
                    case Languages.Czech: return "Připojit &zprávu";
                    case Languages.Norwegian: return "Legg til en &melding :";
                    case Languages.Vietnamese: return "Kè&m theo lời nhắn";
                    case Languages.Korean: return "메시지 첨부(&M)";
                    case Languages.French: return "Joindre un &message";
                    default: return "Join a &message";
                }
            }
        }

        /// <summary>
        /// Every string returned here, whatever the property name, is a label about sending only to
        /// Twitpic. The service name stays untranslated in every language. In the Arabic string the
        /// Latin name is stored first, and the right-to-left display determines where it appears on
        /// screen.
        /// </summary>
        public static string GetPublicUrlInTheClipboard
        {
            get
            {
                // Worked example: with lang set to Turkish the getter returns "Sadece T&witpic'e
                // gönder", so the underlined shortcut is w inside the service name; Hungarian
                // likewise marks p inside "Twitpic".
                switch (lang)
                {
                    case Languages.Spanish: return "&Enviar únicamente a Twitpic";
                    case Languages.Chinese: return "只发送到 Twitpic(&E)";
                    case Languages.ChineseTrad: return "只發送到Twitpic(&E)";
                    case Languages.German: return "Nur auf Twitpic s&enden";
                    case Languages.Turkish: return "Sadece T&witpic'e gönder";
                    case Languages.Georgian: return "მხოლოდ Twitpic-ზე &გაგზავნა";
                    case Languages.Ukrainian: return "Надіслати &лише на Twitpic";
                    case Languages.Russian: return "О&тправить только на Twitpic";
                    case Languages.Portuguese: return "&Enviar apenas para Twitpic";
                    case Languages.Brazilian: return "&Enviar somente para Twitpic";
                    // Japanese has no '&' here, while Chinese, ChineseTrad, Vietnamese and Korean
                    // keep the English shortcut E through "(&E)".
                    case Languages.Japanese: return "Twitpicに送信";
                    case Languages.Arabic: return "Twitpic ا&رسل فقط لـ";
                    case Languages.Italian: return "I&nvia solo su Twitpic";
                    case Languages.Polish: return "&Wyślij tylko na Twitpic";
                    case Languages.Danish: return "S&end kun til Twitpic";
                    case Languages.Hungarian: return "Csak Twit&pic-re küldés";
                    case Languages.Dutch: return "Alleen v&erzenden via Twitpic";
                    case Languages.Swedish: return "&Skicka endast på Twitpic";
                    case Languages.Czech: return "Posla&t pouze na Twitpic";
                    case Languages.Norwegian: return "S&end kun til Twitpic";
                    case Languages.Vietnamese: return "Chỉ gửi lên Twitpic (&E)";
                    case Languages.Korean: return "Twitpic으로만 보내기(&E)";
                    case Languages.French: return "&Envoyer uniquement sur Twitpic";
                    default: return "S&end only on Twitpic";
                }
            }
        }

        /// <summary>
        /// In several languages this label uses the same shortcut letter as JoinAMessage (M in
        /// English, French, Chinese and Korean). Editing one of them can change which letter each
        /// label claims.
        /// </summary>
        public static string Message
        {
            get
            {
                // German, Russian, Ukrainian, Vietnamese, Korean and the default put ':' directly
                // after the text, while many others, French among them, put a space before it.
                // Danish "&Besked" and Czech "&Zpráva" have no colon at all.
                switch (lang)
                {
                    case Languages.Spanish: return "&Mensaje :";
                    case Languages.Chinese: return "信息(&M)";
                    case Languages.ChineseTrad: return "訊息(&M)";
                    case Languages.German: return "&Nachricht:";
                    case Languages.Turkish: return "&Mesaj :";
                    // Georgian and Japanese have no '&', so this label has no access key in those
                    // two languages; Japanese also ends with the full-width colon.
                    case Languages.Georgian: return "შეტყობინება :";
                    case Languages.Ukrainian: return "&Повідомлення:";
                    case Languages.Russian: return "&Сообщение:";
                    case Languages.Portuguese: return "&Mensagem :";
                    case Languages.Brazilian: return "&Mensagem :";
                    case Languages.Japanese: return "メッセージ：";
                    case Languages.Arabic: return "&رسالة :";
                    case Languages.Italian: return "&Messaggio :";
                    case Languages.Polish: return "&Wiadomość :";
                    case Languages.Danish: return "&Besked";
                    // Hungarian marks the "z" inside "Üzenet" rather than its first letter, so its
                    // shortcut is z, not the first letter of the word.
                    case Languages.Hungarian: return "Ü&zenet :";
                    case Languages.Dutch: return "&Bericht :";
                    case Languages.Swedish: return "&Meddelande :";
                    case Languages.Czech: return "&Zpráva";
                    case Languages.Norwegian: return "&Melding :";
                    case Languages.Vietnamese: return "Lời nhắn (&M):";
                    case Languages.Korean: return "메시지(&M):";
                    case Languages.French: return "&Message :";
                    default: return "&Message:";
                }
            }
        }
    }
}
