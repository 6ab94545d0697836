/*
 * Supplies the on-screen label text for the video capture settings and for a message and sending
 * form, in the language chosen by the shared lang value. Each static read-only property compares
 * lang against Languages members in one chain of conditional expressions and returns the first
 * literal that matches. Any value not tested falls through to the English literal at the end.
 * Nothing is cached and no other state is kept, so the properties can be read in any order and at
 * any time. Each read reflects whatever lang holds at that moment.
 */
using System.Windows.Forms;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Label for the key frame interval setting. The English fallback ends in "every", so the
        /// text is worded to come before a count.
        /// </summary>
        public static string KeyFrameEvery
        {
            // The getter computes nothing ahead of time. Every read walks the chain again, so a
            // change to lang appears on the next read without reloading anything.
            get
            {
                // The ?: chain is tested left to right and stops at the first equal language. Any
                // other lang, English included, reaches the final literal. An ampersand marks the
                // next character as the Windows Forms access key on controls that process
                // mnemonics. With German, the text begins "&Key", so Alt+K is the shortcut and K
                // is underlined. Chinese strings put the key in brackets after the text, as
                // "(&K)". The Japanese, Portuguese, Vietnamese and Korean branches have no
                // ampersand, so those labels get no access key.
                return lang == Languages.Spanish ? "&Fotograma clave cada" : lang == Languages.Chinese ? "每一个关键帧(&K)" : lang == Languages.ChineseTrad ? "每一個關鍵幀(&K)" : lang == Languages.German ? "&Key Frame alle" : lang == Languages.Turkish ? "Anahtar &kare sıklığı" : lang == Languages.Georgian ? "&საკვანძო კადრი ყოველ" : lang == Languages.Russian ? "Каждый опо&рный кадр" : lang == Languages.Portuguese ? "Frame principal a cada" : lang == Languages.Brazilian ? "Quadro c&have a cada" : lang == Languages.Japanese ? "キーフレーム間隔" : lang == Languages.Arabic ? "&اطار رئيسي كل" : lang == Languages.Italian ? "&Immagine chiave ogni" : lang == Languages.Ukrainian ? "К&лючовий кадр кожні" : lang == Languages.Polish ? "&Liczba klatek" : lang == Languages.Danish ? "&Nøgleramme hver" : lang == Languages.Hungarian ? "Kul&cs képkocka" : lang == Languages.Dutch ? "&Aantal frames per sec." : lang == Languages.Swedish ? "&Nyckelram varje" : lang == Languages.Czech ? "&Klíčový snímek každých" : lang == Languages.Norwegian ? "&Nø&kkelbilde hver" : lang == Languages.Vietnamese ? "Khoảng cách giữa các khung hình chính" : lang == Languages.Korean ? "키 프레임 간격" : lang == Languages.French ? "Fréquence des images &clés" : "Key frame every";
            }
        }
        /// <summary>
        /// Label for the thread priority choice. Every branch ends in a colon, and the Japanese
        /// branch uses a full-width colon.
        /// </summary>
        public static string ThreadPriority
        {
            get
            {
                // Trace for Russian: the tests fail from Spanish through Georgian, then the
                // Russian test matches and returns text whose access key is the letter after the
                // ampersand. The English fallback "T&hread" gives Alt+H. Vietnamese and Korean
                // repeat H in brackets. Both Chinese branches and the Georgian, Portuguese and
                // Japanese branches have no key.
                return lang == Languages.Spanish ? "Prioridad del p&roceso:" : lang == Languages.Chinese ? "线程优先级:" : lang == Languages.ChineseTrad ? "線程優先順序:" : lang == Languages.German ? "T&hread-Priorität:" : lang == Languages.Turkish ? "İş&lem önceliği:" : lang == Languages.Georgian ? "დავალების პრიორიტეტი:" : lang == Languages.Russian ? "П&риоритет задачи:" : lang == Languages.Portuguese ? "Prioridade de tópico:" : lang == Languages.Brazilian ? "Prioridade de e&xecução:" : lang == Languages.Japanese ? "スレッドの優先順位：" : lang == Languages.Arabic ? "افضلية مؤ&شر ترابط:" : lang == Languages.Italian ? "Priorità Pro&cesso:" : lang == Languages.Ukrainian ? "П&ріоритет завдання:" : lang == Languages.Polish ? "Priorytet &zadania:" : lang == Languages.Danish ? "T&rådprioritet:" : lang == Languages.Hungarian ? "Sz&álprioritás:" : lang == Languages.Dutch ? "T&hread prioriteit:" : lang == Languages.Swedish ? "&Tråd prioritet:" : lang == Languages.Czech ? "Priorita &vlákna:" : lang == Languages.Norwegian ? "Tr&åd prioritet:" : lang == Languages.Vietnamese ? "Mức ưu tiên luồng (&H):" : lang == Languages.Korean ? "스레드 우선순위(&H):" : lang == Languages.French ? "Priorité de la tâc&he :" : "T&hread priority:";
            }
        }
        /// <summary>
        /// Label for the data rate setting. Unlike the labels for thread priority, capture rate and
        /// quality, no branch here ends in a colon.
        /// </summary>
        public static string DataRate
        {
            get
            {
                // The English fallback "D&ata" makes A the access key. Vietnamese and Korean keep
                // that letter by adding "(&A)". Both Chinese branches and the Japanese branch have
                // no ampersand and no shortcut.
                return lang == Languages.Spanish ? "Velocidad de dat&os" : lang == Languages.Chinese ? "数据速率" : lang == Languages.ChineseTrad ? "資料速率" : lang == Languages.German ? "&Datenrate" : lang == Languages.Turkish ? "&Veri hızı" : lang == Languages.Georgian ? "&სიხშირე" : lang == Languages.Russian ? "Ск&орость передачи данных" : lang == Languages.Portuguese ? "Débito de d&ados" : lang == Languages.Brazilian ? "T&axa de dados" : lang == Languages.Japanese ? "データレート" : lang == Languages.Arabic ? "معدل الب&يانات" : lang == Languages.Italian ? "Tr&asferimento dati" : lang == Languages.Ukrainian ? "&Темп даних" : lang == Languages.Polish ? "&Szybkość przesyłu" : lang == Languages.Danish ? "D&atarate" : lang == Languages.Hungarian ? "Ada&tráta" : lang == Languages.Dutch ? "D&ata snelheid" : lang == Languages.Swedish ? "&Datahastighet" : lang == Languages.Czech ? "D&atová rychlost" : lang == Languages.Norwegian ? "D&atahastighet" : lang == Languages.Vietnamese ? "Tốc độ dữ liệu (&A)" : lang == Languages.Korean ? "데이터 전송률(&A)" : lang == Languages.French ? "Débit de d&onnées" : "D&ata rate";
            }
        }
        /// <summary>
        /// Unit word for frames, used as plain text after a value.
        /// </summary>
        public static string Frames
        {
            get
            {
                // No branch contains an ampersand, so the text is shown as it stands and never
                // claims an access key. The French branch and the fallback return the same
                // literal, so French and any untested language read the same.
                return lang == Languages.Spanish ? "Fotogramas" : lang == Languages.Chinese ? "边框" : lang == Languages.ChineseTrad ? "邊框" : lang == Languages.German ? "Frames" : lang == Languages.Turkish ? "kareler" : lang == Languages.Georgian ? "კადრში" : lang == Languages.Russian ? "видеокадры" : lang == Languages.Portuguese ? "frames" : lang == Languages.Brazilian ? "quadros" : lang == Languages.Japanese ? "フレーム" : lang == Languages.Arabic ? "اطارات" : lang == Languages.Italian ? "frames" : lang == Languages.Ukrainian ? "кадрів" : lang == Languages.Polish ? "klatek" : lang == Languages.Danish ? "rammer" : lang == Languages.Hungarian ? "képkockánként" : lang == Languages.Dutch ? "beeldjes" : lang == Languages.Swedish ? "ramar" : lang == Languages.Czech ? "snímky" : lang == Languages.Norwegian ? "rammer" : lang == Languages.Vietnamese ? "khung hình" : lang == Languages.Korean ? "프레임" : lang == Languages.French ? "frames" : "frames";
            }
        }
        /// <summary>
        /// Label for the capture frame rate setting. Most branches end in a colon; Chinese,
        /// Georgian and Norwegian do not.
        /// </summary>
        public static string CaptureFrameRate
        {
            get
            {
                // Example: Korean returns text ending "(&R):", so Alt+R is the key, the same
                // letter as the English fallback "&rate". The Chinese, Georgian, Japanese and
                // Danish branches have no ampersand, so those labels have no shortcut.
                return lang == Languages.Spanish ? "Velocidad de captu&ra:" : lang == Languages.Chinese ? "截取帧速率" : lang == Languages.ChineseTrad ? "擷取間隔" : lang == Languages.German ? "Frame&rate:" : lang == Languages.Turkish ? "Kare yakalama &hızı:" : lang == Languages.Georgian ? "ჩაწერის სიხშირე" : lang == Languages.Russian ? "Частота видео&захвата:" : lang == Languages.Portuguese ? "Débito de captu&ra de frames:" : lang == Languages.Brazilian ? "Taxa de quad&ros de captura:" : lang == Languages.Japanese ? "キャプチャのフレームレート：" : lang == Languages.Arabic ? "التقاط معدل &الاطار:" : lang == Languages.Italian ? "Frame &rate per la cattura:" : lang == Languages.Ukrainian ? "&Частота захоплення:" : lang == Languages.Polish ? "&Przechwytuj klatek/sekundę:" : lang == Languages.Danish ? "Optagerate:" : lang == Languages.Hungarian ? "R&ögzítési képkockasebesség:" : lang == Languages.Dutch ? "Beeld &snelheid:" : lang == Languages.Swedish ? "&Fånga-bildhastighet:" : lang == Languages.Czech ? "Snímková &frekvence záznamu:" : lang == Languages.Norwegian ? "Skje&rmbilde bildehastighet" : lang == Languages.Vietnamese ? "Tốc độ khung hình khi quay (&R):" : lang == Languages.Korean ? "녹화 프레임 속도(&R):" : lang == Languages.French ? "Débit de frame à captu&rer :" : "Capture frame &rate:";
            }
        }
        /// <summary>
        /// Unit suffix for a frames-per-second value.
        /// </summary>
        public static string FramesSec
        {
            get
            {
                // No branch holds an ampersand, so this text never takes an access key. Lengths
                // differ widely: German and Czech spell the unit out in words, while most others
                // abbreviate it. Layouts that put this beside a number must allow for the longest
                // form.
                return lang == Languages.Spanish ? "fotogramas/seg" : lang == Languages.Chinese ? "帧/秒" : lang == Languages.ChineseTrad ? "幀/秒" : lang == Languages.German ? "Frames pro Sekunde (FPS)" : lang == Languages.Turkish ? "kare/sn" : lang == Languages.Georgian ? "კადრი/წამში" : lang == Languages.Russian ? "кадров/сек" : lang == Languages.Portuguese ? "imagens/seg" : lang == Languages.Brazilian ? "quadros/seg" : lang == Languages.Japanese ? "フレーム/秒" : lang == Languages.Arabic ? "الاطارات ل/ث" : lang == Languages.Italian ? "frames per secondo" : lang == Languages.Ukrainian ? "кадрів/с" : lang == Languages.Polish ? "Klatki/sek" : lang == Languages.Danish ? "rammer/sek." : lang == Languages.Hungarian ? "képkocka/mp" : lang == Languages.Dutch ? "beeldjes/sec" : lang == Languages.Swedish ? "bilder/sek" : lang == Languages.Czech ? "snímků za sekundu" : lang == Languages.Norwegian ? "bilder/sek" : lang == Languages.Vietnamese ? "khung hình/giây" : lang == Languages.Korean ? "프레임/초" : lang == Languages.French ? "Images/sec" : "frames/sec";
            }
        }
        /// <summary>
        /// Unit suffix for a kilobytes-per-second value.
        /// </summary>
        public static string KbSec
        {
            get
            {
                // No branch has an ampersand. French uses "Ko", the French abbreviation for
                // kilobytes. Portuguese, Italian, Dutch, Czech and the fallback all return the
                // same "KB/sec" literal.
                return lang == Languages.Spanish ? "KB/seg" : lang == Languages.Chinese ? "KB/秒" : lang == Languages.ChineseTrad ? "KB/秒" : lang == Languages.German ? "KB pro Sekunde" : lang == Languages.Turkish ? "KB/sn" : lang == Languages.Georgian ? "კბ/წმ" : lang == Languages.Russian ? "КБ/с" : lang == Languages.Portuguese ? "KB/sec" : lang == Languages.Brazilian ? "KB/seg" : lang == Languages.Japanese ? "KB/秒" : lang == Languages.Arabic ? "ك ب/ل ث" : lang == Languages.Italian ? "KB/sec" : lang == Languages.Ukrainian ? "КБ/с" : lang == Languages.Polish ? "KB/sek" : lang == Languages.Danish ? "KB/sek" : lang == Languages.Hungarian ? "KB/mp" : lang == Languages.Dutch ? "KB/sec" : lang == Languages.Swedish ? "KB/sek" : lang == Languages.Czech ? "KB/sec" : lang == Languages.Norwegian ? "KB/sek" : lang == Languages.Vietnamese ? "KB/giây" : lang == Languages.Korean ? "KB/초" : lang == Languages.French ? "Ko/sec" : "KB/sec";
            }
        }
        /// <summary>
        /// Label for the quality setting. Both Chinese branches, the Japanese branch and the
        /// Italian branch have no colon. The others end in one, with or without a space before it.
        /// </summary>
        public static string Quality
        {
            get
            {
                // With English, "&Quality:" makes Q the access key. The Chinese, Vietnamese and
                // Korean branches add "(&Q)" to keep the same key. The Japanese branch has no
                // ampersand, so it has no shortcut.
                return lang == Languages.Spanish ? "Ca&lidad :" : lang == Languages.Chinese ? "质量(&Q)" : lang == Languages.ChineseTrad ? "品質(&Q)" : lang == Languages.German ? "&Qualität:" : lang == Languages.Turkish ? "&Kalite :" : lang == Languages.Georgian ? "&ხარისხი :" : lang == Languages.Russian ? "&Качество:" : lang == Languages.Portuguese ? "&Qualidade :" : lang == Languages.Brazilian ? "&Qualidade :" : lang == Languages.Japanese ? "品質" : lang == Languages.Arabic ? "&الجودة :" : lang == Languages.Italian ? "&Qualità" : lang == Languages.Ukrainian ? "&Якість:" : lang == Languages.Polish ? "&Jakość :" : lang == Languages.Danish ? "&Kvalitet :" : lang == Languages.Hungarian ? "Mi&nőség :" : lang == Languages.Dutch ? "&Kwaliteit :" : lang == Languages.Swedish ? "&Kvalitet :" : lang == Languages.Czech ? "&Kvalita :" : lang == Languages.Norwegian ? "&Kvalitet :" : lang == Languages.Vietnamese ? "Chất lượng (&Q):" : lang == Languages.Korean ? "품질(&Q):" : lang == Languages.French ? "&Qualité :" : "&Quality:";
            }
        }
        /// <summary>
        /// Label for the codec choice.
        /// </summary>
        public static string Codec
        {
            get
            {
                // Most branches place the key on "e" as in "Cod&ec". Both Chinese branches and the
                // Korean branch add "(&E)" to match it. The Japanese branch has no ampersand and
                // so no access key.
                return lang == Languages.Spanish ? "Cod&ec :" : lang == Languages.Chinese ? "编码器(&E)" : lang == Languages.ChineseTrad ? "編碼器(&E)" : lang == Languages.German ? "Cod&ec:" : lang == Languages.Turkish ? "Kod&ek :" : lang == Languages.Georgian ? "&კოდეკი :" : lang == Languages.Russian ? "Ко&дек:" : lang == Languages.Portuguese ? "Cod&ec :" : lang == Languages.Brazilian ? "Cod&ec :" : lang == Languages.Japanese ? "コーデック" : lang == Languages.Arabic ? "&الترميز :" : lang == Languages.Italian ? "Cod&ec :" : lang == Languages.Ukrainian ? "&Кодек:" : lang == Languages.Polish ? "&Kodek :" : lang == Languages.Danish ? "&Cod&ec :" : lang == Languages.Hungarian ? "Ko&dek :" : lang == Languages.Dutch ? "Cod&ec :" : lang == Languages.Swedish ? "&Codec :" : lang == Languages.Czech ? "Kod&ek :" : lang == Languages.Norwegian ? "Kod&ek :" : lang == Languages.Vietnamese ? "Cod&ec:" : lang == Languages.Korean ? "코덱(&E):" : lang == Languages.French ? "Cod&ec :" : "Cod&ec:";
            }
        }
        /// <summary>
        /// Label for the option or field that attaches a message.
        /// </summary>
        public static string JoinAMessage
        {
            get
            {
                // The access key varies by language, because it sits on whichever letter follows
                // the ampersand. For example, Spanish returns "Agregar un &mensaje", giving Alt+M,
                // while German gives Alt+N. The Japanese branch has no ampersand.
                return lang == Languages.Spanish ? "Agregar un &mensaje" : lang == Languages.Chinese ? "加入信息(&M)" : lang == Languages.ChineseTrad ? "加入訊息(&M)" : lang == Languages.German ? "Eine &Nachricht hinzufügen" : lang == Languages.Turkish ? "&Mesaj ekle" : lang == Languages.Georgian ? "&შეტყობინების დამატება" : lang == Languages.Russian ? "Добавить &сообщение" : lang == Languages.Portuguese ? "Anexar uma &mensagem" : lang == Languages.Brazilian ? "Anexar uma &mensagem" : lang == Languages.Japanese ? "メッセージに参加" : lang == Languages.Arabic ? "دمج &الرسالة" : lang == Languages.Italian ? "Aggiungi un &messaggio" : lang == Languages.Ukrainian ? "Приєднати &повідомлення" : lang == Languages.Polish ? "Dołącz &wiadomość" : lang == Languages.Danish ? "&Skriv besked" : lang == Languages.Hungarian ? "Csatlakozás egy &üzenethez" : lang == Languages.Dutch ? "Een &bericht toevoegen" : lang == Languages.Swedish ? "&Lägg till ett meddelande :" : lang == Languages.Czech ? "Připojit &zprávu" : lang == Languages.Norwegian ? "Legg til en &melding :" : lang == Languages.Vietnamese ? "Kè&m theo lời nhắn" : lang == Languages.Korean ? "메시지 첨부(&M)" : lang == Languages.French ? "Joindre un &message" : "Join a &message";
            }
        }
        /// <summary>
        /// Whatever the name suggests, every branch returns text about sending only to the service
        /// named in the strings. None of the branches mentions a clipboard or a URL.
        /// </summary>
        public static string GetPublicUrlInTheClipboard
        {
            get
            {
                // Trace for Italian: the Italian test matches after the Arabic one fails, giving
                // "I&nvia…" with Alt+N. Any language not tested returns "S&end…", so its key is E.
                // The Japanese branch has no ampersand.
                return lang == Languages.Spanish ? "&Enviar únicamente a Twitpic" : lang == Languages.Chinese ? "只发送到 Twitpic(&E)" : lang == Languages.ChineseTrad ? "只發送到Twitpic(&E)" : lang == Languages.German ? "Nur auf Twitpic s&enden" : lang == Languages.Turkish ? "Sadece T&witpic'e gönder" : lang == Languages.Georgian ? "მხოლოდ Twitpic-ზე &გაგზავნა" : lang == Languages.Russian ? "О&тправить только на Twitpic" : lang == Languages.Portuguese ? "&Enviar apenas para Twitpic" : lang == Languages.Brazilian ? "&Enviar somente para Twitpic" : lang == Languages.Japanese ? "Twitpicに送信" : lang == Languages.Arabic ? "Twitpic ا&رسل فقط لـ" : lang == Languages.Italian ? "I&nvia solo su Twitpic" : lang == Languages.Ukrainian ? "Надіслати &лише на Twitpic" : lang == Languages.Polish ? "&Wyślij tylko na Twitpic" : lang == Languages.Danish ? "S&end kun til Twitpic" : lang == Languages.Hungarian ? "Csak Twit&pic-re küldés" : lang == Languages.Dutch ? "Alleen v&erzenden via Twitpic" : lang == Languages.Swedish ? "&Skicka endast på Twitpic" : lang == Languages.Czech ? "Posla&t pouze na Twitpic" : lang == Languages.Norwegian ? "S&end kun til Twitpic" : lang == Languages.Vietnamese ? "Chỉ gửi lên Twitpic (&E)" : lang == Languages.Korean ? "Twitpic으로만 보내기(&E)" : lang == Languages.French ? "&Envoyer uniquement sur Twitpic" : "S&end only on Twitpic";
            }
        }
        /// <summary>
        /// Label for the message text field.
        /// </summary>
        public static string Message
        {
            get
            {
                // Both Chinese branches, the Danish branch and the Czech branch have no trailing
                // colon. The Japanese branch uses a full-width colon. Every branch except Japanese
                // sets an access key, and English and most others use M.
                return lang == Languages.Spanish ? "&Mensaje :" : lang == Languages.Chinese ? "信息(&M)" : lang == Languages.ChineseTrad ? "訊息(&M)" : lang == Languages.German ? "&Nachricht:" : lang == Languages.Turkish ? "&Mesaj :" : lang == Languages.Georgian ? "შეტყობინება :" : lang == Languages.Russian ? "&Сообщение:" : lang == Languages.Portuguese ? "&Mensagem :" : lang == Languages.Brazilian ? "&Mensagem :" : lang == Languages.Japanese ? "メッセージ：" : lang == Languages.Arabic ? "&رسالة :" : lang == Languages.Italian ? "&Messaggio :" : lang == Languages.Ukrainian ? "&Повідомлення:" : lang == Languages.Polish ? "&Wiadomość :" : lang == Languages.Danish ? "&Besked" : lang == Languages.Hungarian ? "Ü&zenet :" : lang == Languages.Dutch ? "&Bericht :" : lang == Languages.Swedish ? "&Meddelande :" : lang == Languages.Czech ? "&Zpráva" : lang == Languages.Norwegian ? "&Melding :" : lang == Languages.Vietnamese ? "Lời nhắn (&M):" : lang == Languages.Korean ? "메시지(&M):" : lang == Languages.French ? "&Message :" : "&Message:";
            }
        }
    }
}
