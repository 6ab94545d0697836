/*
 * Supplies localized text for recording, conversion and e-mail messages as read-only static
 * properties of the partial class Resources2, one property per message. Every getter switches on
 * the shared lang value at the moment it is read and returns a hard-coded translation, so a change
 * to lang shows up on the next read and nothing is cached. Any Languages value that has no case
 * falls out of the switch to the English text returned after it. Two messages carry a {0}
 * placeholder that the caller must fill with string.Format, and one carries an & access-key
 * marker.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        #region strings

        /// <summary>
        /// Message asking the user to convert a video before going on; it has no placeholder, so
        /// callers can show the returned text as it is.
        /// </summary>
        public static string PleaseConvertYourVideoFirst
        {
            // Computed on each access rather than stored, so the result always follows the current
            // lang value; the property has no setter and callers cannot override the text.
            get
            {
                //"Please convert your video first."
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Por favor, primero convierta su video.";
                    // Chinese and ChineseTrad are separate enum values with their own strings, so
                    // editing one leaves the other unchanged.
                    case Languages.Chinese:
                        return "请先转换你的影像文件.";
                    case Languages.ChineseTrad:
                        return "請先轉換你的影像檔案.";
                    case Languages.German:
                        return "Bitte wandeln Sie das Video erst um.";
                    case Languages.Turkish:
                        return "Lütfen önce videonuzu dönüştürünüz.";
                    case Languages.Georgian:
                        return "პირველ რიგში გადააკონვერტირეთ ვიდეო.";
                    case Languages.Russian:
                        return "Пожалуйста, сначала конвертируйте своё видео.";
                    case Languages.Portuguese:
                        return "Por favor converta primeiro o seu vídeo.";
                    // Portuguese and Brazilian are likewise distinct values with different
                    // wording; a correction to one must be repeated by hand if it should apply to
                    // both.
                    case Languages.Brazilian:
                        return "Por favor, converta seu vídeo primeiro.";
                    case Languages.Japanese:
                        return "先に動画を変換してください。";
                    case Languages.Arabic:
                        return "رجاء حول فيديوهاتك اولا";
                    case Languages.Italian:
                        return "Per favore prima converti il tuo video.";
                    case Languages.Ukrainian:
                        return "Будь ласка, спершу конвертуйте Ваше відео.";
                    case Languages.Polish:
                        return "Najpierw przekonwertuj wideo";
                    case Languages.Danish:
                        return "Konvertér videoen først.";
                    case Languages.Hungarian:
                        return "Kérlek először konvertáld át a videódat.";
                    case Languages.Dutch:
                        return "Converteer eerst uw video.";
                    case Languages.Swedish:
                        return "Konvertera din video först.";
                    case Languages.Czech:
                        return "Nejprve zkonvertujte vaše video";
                    case Languages.Norwegian:
                        return "Vennligst konverter videoen din først.";
                    // The last three cases put the case label and return on one line; the layout
                    // differs from the cases above, but the behaviour is the same.
                    case Languages.Vietnamese: return "Vui lòng chuyển đổi video trước.";
                    case Languages.Korean: return "먼저 동영상을 변환하세요.";
                    case Languages.French: return "Veuillez d'abord convertir votre vidéo.";
                }
                // Reached for every lang value without a case above, so the English text also
                // serves as the fallback; a language left out of this switch shows English instead
                // of raising an error.
                return "Please convert your video first.";
            }
        }

        /// <summary>
        /// Label for the step that combines the video and sound tracks; the English text has no
        /// closing punctuation, and most translations follow that.
        /// </summary>
        public static string MergingVideoAndSound
        {
            // Same lookup pattern as the property above: read lang, return the matching literal,
            // or fall back to English.
            get
            {
                //"Merging video and sound"
                switch (lang)
                {
                    // Translations use different verb forms, some as a noun phrase and some as an
                    // ongoing action, but none holds a placeholder, so any caller can use the text
                    // as returned.
                    case Languages.Spanish:
                        return "Combinar video y sonido";
                    case Languages.Chinese:
                        return "合并视频和声音";
                    case Languages.ChineseTrad:
                        return "合併視頻和聲音";
                    case Languages.German:
                        return "Video und Sound zusammenfügen";
                    case Languages.Turkish:
                        return "Video ve ses birleştirilmesi";
                    case Languages.Georgian:
                        return "მიმდინარეობს ვიდეოს და აუდიოს შეერთება";
                    case Languages.Russian:
                        return "Слияние видео и звука";
                    case Languages.Portuguese:
                        return "A unir vídeo e som";
                    case Languages.Brazilian:
                        return "Mesclando vídeo e áudio";
                    case Languages.Japanese:
                        return "動画と音声の結合";
                    case Languages.Arabic:
                        return "دمج الفيديو والصوت";
                    case Languages.Italian:
                        return "Unione video e suono";
                    case Languages.Ukrainian:
                        return "Об’єднання відео та звуку";
                    case Languages.Polish:
                        return "Łączenie wideo i dźwięku";
                    case Languages.Danish:
                        return "Forener lyd og video";
                    case Languages.Hungarian:
                        return "Videó és hang összefűzése";
                    case Languages.Dutch:
                        return "Video en geluid samenvoegen";
                    case Languages.Swedish:
                        return "Slå samman video och ljud";
                    case Languages.Czech:
                        return "Spojování videa a zvuku";
                    case Languages.Norwegian:
                        return "Slår sammen video og lyd";
                    case Languages.Vietnamese: return "Đang ghép video và âm thanh";
                    case Languages.Korean: return "동영상과 소리 병합 중";
                    // French renders the phrase with a slash between video and audio; it is still
                    // a plain literal with no formatting role.
                    case Languages.French: return "Fusion vidéo / audio";
                }
                // Fallback for any language without a case, including one listed in Languages but
                // not handled here.
                return "Merging video and sound";
            }
        }

        /// <summary>
        /// Short promotional or hint sentence about sending mail with a single click; it holds no
        /// placeholder or access-key marker.
        /// </summary>
        public static string SendEMailInOneClick
        {
            // Evaluated anew on each read, like the other getters in this class, so it is safe to
            // call again after lang changes.
            get
            {
                //"Send e-mail in one click."
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Enviar un e-mail con un click.";
                    case Languages.Chinese:
                        return "点击发送e-mail.";
                    case Languages.ChineseTrad:
                        return "點擊發送e-mail.";
                    case Languages.German:
                        return "E-Mail mit einem Klick senden.";
                    case Languages.Turkish:
                        return "Tek tıklamayla e-posta gönderiniz.";
                    case Languages.Georgian:
                        return "ელ.ფოსტის გაგზავნა ერთი მოქმედებით.";
                    case Languages.Russian:
                        return "Отправить e-mail одним щелчком мыши.";
                    case Languages.Portuguese:
                        return "Envie e-mail num clique.";
                    case Languages.Brazilian:
                        return "Enviar e-mail em um clique.";
                    case Languages.Japanese:
                        // The Japanese text drops the closing full stop that most other languages
                        // keep; punctuation is not kept the same across languages.
                        return "ワンクリックでEメールを送信";
                    case Languages.Arabic:
                        return "ارسل بريد الكتروني في نقرة واحدة";
                    case Languages.Italian:
                        return "Invia email in un click.";
                    case Languages.Ukrainian:
                        return "Надіслати ел. листа в один притиск.";
                    case Languages.Polish:
                        return "Wyślij e-mail jednym kliknięciem";
                    case Languages.Danish:
                        return "Send mail med et enkelt klik.";
                    case Languages.Hungarian:
                        return "Email küldése egyetlen kattintással.";
                    case Languages.Dutch:
                        return "Verstuur met één klik een e-mail.";
                    case Languages.Swedish:
                        return "Skicka epost med ett klick.";
                    case Languages.Czech:
                        return "Odeslat e-mail jedním kliknutím.";
                    case Languages.Norwegian:
                        return "Send e-post med ett klikk.";
                    case Languages.Vietnamese: return "Gửi email chỉ với một cú nhấp chuột.";
                    case Languages.Korean: return "클릭 한 번으로 이메일을 보냅니다.";
                    case Languages.French: return "Envoyer un e-mail en un seul clic.";
                }
                // English fallback for languages with no case.
                return "Send e-mail in one click.";
            }
        }

        /// <summary>
        /// The &amp; marks the next letter as the access key when the text goes into a control or
        /// menu that reads mnemonics, so "&amp;PDF" shows as PDF with P underlined and Alt+P
        /// selecting it; a literal ampersand would need "&amp;&amp;". Where the host control does
        /// not read mnemonics, the &amp; is shown as typed.
        /// </summary>
        public static string AttachAsPdf
        {
            // Returns the caption with its marker left in place; stripping or escaping the & is up
            // to whatever displays it.
            get
            {
                //"Attach as &PDF"
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Adjuntar como &PDF";
                    case Languages.Chinese:
                        // The Chinese, ChineseTrad, Georgian, Japanese and Arabic texts contain no
                        // &, so in those languages this caption supplies no access key.
                        return "添加PDF文件";
                    case Languages.ChineseTrad:
                        return "新增PDF檔案";
                    case Languages.German:
                        return "Als &PDF anhängen";
                    case Languages.Turkish:
                        return "&PDF olarak ekle";
                    case Languages.Georgian:
                        return "PDF-ად დართვა";
                    case Languages.Russian:
                        return "Присоединить как &PDF файл";
                    case Languages.Portuguese:
                        return "Anexar como &PDF";
                    case Languages.Brazilian:
                        return "Anexar como &PDF";
                    case Languages.Japanese:
                        return "PDFとして添付";
                    case Languages.Arabic:
                        return "ارفاق مستند محمول";
                    case Languages.Italian:
                        return "Allega come &PDF";
                    case Languages.Ukrainian:
                        return "Приєднати як &PDF";
                    case Languages.Polish:
                        return "Załącz jako &PDF";
                    case Languages.Danish:
                        return "Vedhæft som &PDF";
                    case Languages.Hungarian:
                        // Hungarian puts the marker inside the first word, before its letter t, so
                        // in that language the access key is T rather than P.
                        return "Csa&tolás PDF-ként";
                    case Languages.Dutch:
                        return "Als &PDF bijvoegen";
                    case Languages.Swedish:
                        // The Swedish and Norwegian literals end in a space after PDF; that space
                        // is part of the returned text and takes up room in any layout that sizes
                        // to the caption.
                        return "Fäst som &PDF ";
                    case Languages.Czech:
                        return "Připojit jako &PDF";
                    case Languages.Norwegian:
                        return "Legg ved som &PDF ";
                    case Languages.Vietnamese: return "Đính kèm dưới dạng &PDF";
                    // Korean keeps its own word order and appends the key in parentheses as
                    // "(&P)", so P remains the access key as in English.
                    case Languages.Korean: return "PDF로 첨부(&P)";
                    // The French wording differs from the English idea of attaching, but it keeps
                    // &P, so the access key matches the English one.
                    case Languages.French: return "Envoyer en tant que fichier &PDF";
                }
                // English fallback; it carries &P, so languages without a case get P as the access
                // key.
                return "Attach as &PDF";
            }
        }

        /// <summary>
        /// Question about free disk space, with no placeholder; unlike the next property it names
        /// no size.
        /// </summary>
        public static string IsThereEnoughtSpaceOnYourDisk
        {
            // Same per-read lookup on lang; the Chinese and ChineseTrad texts end with an ASCII
            // question mark, while Japanese uses the full-width one.
            get
            {
                //"Is there enough space on your disk?"
                switch (lang)
                {
                    case Languages.Spanish:
                        return "¿Hay suficiente espacio en su disco?";
                    case Languages.Chinese:
                        return "你的磁盘有足够的空间吗?";
                    case Languages.ChineseTrad:
                        return "你的硬碟有足夠的空間嗎?";
                    case Languages.German:
                        return "Haben Sie ausreichend Speicherplatz auf der Festplatte?";
                    case Languages.Turkish:
                        return "Diskinizde yeterli boş alan var mı?";
                    case Languages.Georgian:
                        return "არის საკმარისი სივრცე მყარ დისკზე?";
                    case Languages.Russian:
                        return "На Вашем диске достаточно свободного места?";
                    case Languages.Portuguese:
                        return "Há espaço suficiente no disco?";
                    case Languages.Brazilian:
                        return "Há espaço em disco suficiente?";
                    case Languages.Japanese:
                        return "ディスクに十分な空き領域がありますか？";
                    case Languages.Arabic:
                        return "هل السعة كافية هناك على قرصك؟";
                    case Languages.Italian:
                        return "C'è abbastanza spazio sul tuo disco?";
                    case Languages.Ukrainian:
                        return "Чи достатньо вільного простору на Вашому диску?";
                    case Languages.Polish:
                        return "Jest wystarczająco dużo miejsca na dysku?";
                    case Languages.Danish:
                        return "Er der nok plads på din harddisk ?";
                    case Languages.Hungarian:
                        return "Rendelkezel elegendő hellyel a lemezen?";
                    case Languages.Dutch:
                        return "Is er genoeg vrije ruimte op uw disk?";
                    case Languages.Swedish:
                        return "Finns det tillräckligt med plats på din disk?";
                    case Languages.Czech:
                        return "Máte dostatek místa na disku?";
                    case Languages.Norwegian:
                        return "Er det nok plass på disken din?";
                    case Languages.Vietnamese: return "Ổ đĩa của bạn có đủ dung lượng trống không?";
                    case Languages.Korean: return "디스크에 여유 공간이 충분한가요?";
                    case Languages.French: return "L'espace disk est-il suffisant ?";
                }
                // Fallback for any language without a case above.
                return "Is there enough space on your disk?";
            }
        }

        /// <summary>
        /// Holds {0} for the needed size in megabytes, so the caller must pass it through
        /// string.Format with one argument; for example, string.Format(text, 500) gives "Not enough
        /// drive space. A minimum of 500MB is necessary." Shown unformatted, the braces appear as
        /// typed, and string.Format with no argument throws FormatException.
        /// </summary>
        public static string NotEnoughtDriveSpaceAMinimumOf0MBIsNecessary
        {
            // Only the template is returned; the number and its formatting, such as
            // culture-specific digit grouping, come from the caller's string.Format call.
            get
            {
                //"Not enough drive space. A minimum of {0}MB is necessary."
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Espacio en disco insuficiente. Es necesario un mínimo de {0}MB.";
                    case Languages.Chinese:
                        return "驱动空间不够. 至少需要{0}MB.";
                    case Languages.ChineseTrad:
                        return "驅動空間不夠. 至少需要{0}MB.";
                    case Languages.German:
                        return "Speicherplatz nicht ausreichend. Ein Minimum von {0}MB ist notwendig.";
                    case Languages.Turkish:
                        // Some translations put a space between {0} and the unit, and French uses
                        // Mo, so the unit text differs by language; every case uses only index
                        // {0}, so one argument fits every language.
                        return "Disk alanı yetersiz. En az {0} MB gerekiyor.";
                    case Languages.Georgian:
                        return "დისკზე საკმარისი სივრცე არ არის. საჭიროა მინიმუმ {0}მბ.";
                    case Languages.Russian:
                        return "Не достаточно места на диске. Необходимо минимум {0} МБ.";
                    case Languages.Portuguese:
                        return "Não há espaço suficiente no disco. Um mínimo de {0}MB é necessário.";
                    case Languages.Brazilian:
                        return "Espaço em disco insuficiente. Um minimo de {0} MB é necessário.";
                    case Languages.Japanese:
                        return "十分な空き領域がありません。最低でも{0} MBが必要です。";
                    case Languages.Arabic:
                        return "مساحة القرص غير كافية. ومن الضروري اقل من {0} م ب";
                    case Languages.Italian:
                        return "Non c'è abbastanza spazio sul disco. Sono necessari minimo {0}MB.";
                    case Languages.Ukrainian:
                        return "Недостатньо простору на диску. Потрібно щонайменше {0} МБ.";
                    case Languages.Polish:
                        return "Brak miejsca na dysku. Minimum wymagane to {0}MB";
                    case Languages.Danish:
                        return "Ikke diskplads nok. Der kræves mindst {0} MB.";
                    case Languages.Hungarian:
                        return "Nincs elég hely a meghajtón. Legalább {0}MB szükséges.";
                    case Languages.Dutch:
                        return "Niet genoeg vrije ruimte op de disk. Minimaal {0}MB is nodig.";
                    case Languages.Swedish:
                        return "Inte tillräckligt med utrymme. Minst {0} MB är nödvändigt.";
                    case Languages.Czech:
                        return "Není dostatek místa na disku. Je potřeba nejméně {0}MB.";
                    case Languages.Norwegian:
                        return "Ikke nok diskplass. Minst {0}MB er nødvendig.";
                    case Languages.Vietnamese: return "Không đủ dung lượng đĩa. Cần tối thiểu {0} MB.";
                    case Languages.Korean: return "디스크 공간이 부족합니다. 최소 {0}MB가 필요합니다.";
                    // French uses Mo, the French abbreviation for megabyte, after {0}; the caller
                    // still passes the same number as for other languages.
                    case Languages.French: return "Espace disk insufisant. Un minimum de {0}Mo est requis";
                }
                // English fallback, with {0} directly before MB and no space, so 500 yields 500MB.
                return "Not enough drive space. A minimum of {0}MB is necessary.";
            }
        }

        /// <summary>
        /// {0} appears twice, so one argument fills both sides: string.Format(text, 32) gives
        /// "...at least 32x32 pixels." The message can therefore only state a square minimum; a
        /// minimum width and height that differ would need a {1} placeholder in every translation
        /// and in the fallback.
        /// </summary>
        public static string TheRecordingAreaIsTooSmallItMustBeAtLeast0x0Pixels
        {
            // Each translation keeps both {0} tokens, so the one-argument format call holds for
            // every language this switch handles.
            get
            {
                //"The recording area is too small. It must be at least {0}x{0} pixels."
                switch (lang)
                {
                    case Languages.Spanish:
                        return "El área de grabación es demasiado pequeña. Debe tener al menos {0}x{0} píxeles.";
                    case Languages.Chinese:
                        return "录制区域太小。至少需要 {0}x{0} 像素。";
                    case Languages.ChineseTrad:
                        return "錄製區域太小。至少需要 {0}x{0} 像素。";
                    case Languages.German:
                        return "Der Aufnahmebereich ist zu klein. Er muss mindestens {0}x{0} Pixel groß sein.";
                    case Languages.Turkish:
                        return "Kayıt alanı çok küçük. En az {0}x{0} piksel olmalıdır.";
                    case Languages.Georgian:
                        return "ჩაწერის არე ძალიან პატარაა. ის უნდა იყოს მინიმუმ {0}x{0} პიქსელი.";
                    case Languages.Russian:
                        return "Область записи слишком мала. Её размер должен быть не менее {0}x{0} пикселей.";
                    case Languages.Portuguese:
                        return "A área de gravação é demasiado pequena. Deve ter pelo menos {0}x{0} píxeis.";
                    case Languages.Brazilian:
                        return "A área de gravação é muito pequena. Ela deve ter pelo menos {0}x{0} pixels.";
                    case Languages.Japanese:
                        // The Japanese text surrounds the size with spaces and uses full-width
                        // punctuation; the size still comes from the single {0} argument.
                        return "録画範囲が小さすぎます。{0}x{0} ピクセル以上にしてください。";
                    case Languages.Arabic:
                        return "منطقة التسجيل صغيرة جدًا. يجب ألا يقل حجمها عن {0}x{0} بكسل.";
                    case Languages.Italian:
                        return "L'area di registrazione è troppo piccola. Deve essere di almeno {0}x{0} pixel.";
                    case Languages.Ukrainian:
                        return "Область запису замала. Її розмір має бути щонайменше {0}x{0} пікселів.";
                    case Languages.Polish:
                        return "Obszar nagrywania jest za mały. Musi mieć co najmniej {0}x{0} pikseli.";
                    case Languages.Danish:
                        return "Optageområdet er for lille. Det skal være mindst {0}x{0} pixels.";
                    case Languages.Hungarian:
                        return "A felvételi terület túl kicsi. Legalább {0}x{0} képpontosnak kell lennie.";
                    case Languages.Dutch:
                        return "Het opnamegebied is te klein. Het moet minstens {0}x{0} pixels zijn.";
                    case Languages.Swedish:
                        return "Inspelningsområdet är för litet. Det måste vara minst {0}x{0} pixlar.";
                    case Languages.Czech:
                        return "Oblast nahrávání je příliš malá. Musí mít alespoň {0}x{0} pixelů.";
                    case Languages.Norwegian:
                        return "Opptaksområdet er for lite. Det må være minst {0}x{0} piksler.";
                    case Languages.Vietnamese: return "Vùng ghi quá nhỏ. Vùng này phải có kích thước tối thiểu {0}x{0} pixel.";
                    case Languages.Korean: return "녹화 영역이 너무 작습니다. 최소 {0}x{0}픽셀이어야 합니다.";
                    case Languages.French: return "La zone d'enregistrement est trop petite. Elle doit faire au moins {0}x{0} pixels.";
                }
                // Fallback text; an unformatted read returns the literal {0}x{0}.
                return "The recording area is too small. It must be at least {0}x{0} pixels.";
            }
        }

        /// <summary>
        /// The message states that the recording has already been stopped and asks the user to
        /// retry or update the graphics driver, so it fits being shown after recording ends, not as
        /// a warning before it; it has no placeholder.
        /// </summary>
        public static string TheGraphicsDriverStoppedRespondingDuringTheRecording
        {
            // The longest texts in this class; any label that shows them needs wrapping or enough
            // room for the longer translations.
            get
            {
                //"The graphics driver stopped responding, so the recording was stopped. Please try again. If the problem persists, update the graphics driver."
                switch (lang)
                {
                    case Languages.Spanish:
                        return "El controlador de gráficos dejó de responder, por lo que se detuvo la grabación. Inténtelo de nuevo. Si el problema persiste, actualice el controlador de gráficos.";
                    case Languages.Chinese:
                        return "图形驱动程序停止响应，录制已停止。请重试。如果问题仍然存在，请更新图形驱动程序。";
                    case Languages.ChineseTrad:
                        return "圖形驅動程式停止回應，錄製已停止。請重試。如果問題仍然存在，請更新圖形驅動程式。";
                    case Languages.German:
                        return "Der Grafiktreiber reagiert nicht mehr, daher wurde die Aufnahme beendet. Bitte versuchen Sie es erneut. Wenn das Problem weiterhin besteht, aktualisieren Sie den Grafiktreiber.";
                    case Languages.Turkish:
                        return "Grafik sürücüsü yanıt vermeyi durdurduğu için kayıt durduruldu. Lütfen tekrar deneyin. Sorun devam ederse grafik sürücüsünü güncelleyin.";
                    case Languages.Georgian:
                        return "გრაფიკულმა დრაივერმა შეწყვიტა პასუხი, ამიტომ ჩაწერა შეჩერდა. გთხოვთ, სცადოთ ხელახლა. თუ პრობლემა განმეორდება, განაახლეთ გრაფიკული დრაივერი.";
                    case Languages.Russian:
                        return "Графический драйвер перестал отвечать, поэтому запись была остановлена. Повторите попытку. Если проблема повторится, обновите графический драйвер.";
                    case Languages.Portuguese:
                        return "O controlador gráfico deixou de responder, pelo que a gravação foi parada. Tente novamente. Se o problema persistir, atualize o controlador gráfico.";
                    case Languages.Brazilian:
                        return "O driver gráfico parou de responder, então a gravação foi interrompida. Tente novamente. Se o problema persistir, atualize o driver gráfico.";
                    case Languages.Japanese:
                        return "グラフィック ドライバーが応答しなくなったため、録画を停止しました。もう一度お試しください。問題が続く場合は、グラフィック ドライバーを更新してください。";
                    case Languages.Arabic:
                        return "توقف برنامج تشغيل الرسومات عن الاستجابة، لذلك تم إيقاف التسجيل. يرجى المحاولة مرة أخرى. إذا استمرت المشكلة، فقم بتحديث برنامج تشغيل الرسومات.";
                    case Languages.Italian:
                        return "Il driver grafico ha smesso di rispondere, quindi la registrazione è stata interrotta. Riprova. Se il problema persiste, aggiorna il driver grafico.";
                    case Languages.Ukrainian:
                        return "Графічний драйвер перестав відповідати, тому запис було зупинено. Спробуйте ще раз. Якщо проблема повториться, оновіть графічний драйвер.";
                    case Languages.Polish:
                        return "Sterownik grafiki przestał odpowiadać, więc nagrywanie zostało zatrzymane. Spróbuj ponownie. Jeśli problem się powtórzy, zaktualizuj sterownik grafiki.";
                    case Languages.Danish:
                        return "Grafikdriveren holdt op med at svare, så optagelsen blev stoppet. Prøv igen. Hvis problemet fortsætter, skal du opdatere grafikdriveren.";
                    case Languages.Hungarian:
                        return "A grafikus illesztőprogram nem válaszolt, ezért a felvétel leállt. Próbálja újra. Ha a probléma továbbra is fennáll, frissítse a grafikus illesztőprogramot.";
                    case Languages.Dutch:
                        return "Het grafische stuurprogramma reageerde niet meer, daarom is de opname gestopt. Probeer het opnieuw. Als het probleem zich blijft voordoen, werk dan het grafische stuurprogramma bij.";
                    case Languages.Swedish:
                        return "Grafikdrivrutinen slutade svara, så inspelningen stoppades. Försök igen. Om problemet kvarstår uppdaterar du grafikdrivrutinen.";
                    case Languages.Czech:
                        return "Grafický ovladač přestal reagovat, proto bylo nahrávání zastaveno. Zkuste to znovu. Pokud problém přetrvává, aktualizujte grafický ovladač.";
                    case Languages.Norwegian:
                        return "Grafikkdriveren sluttet å svare, så opptaket ble stoppet. Prøv igjen. Hvis problemet vedvarer, oppdaterer du grafikkdriveren.";
                    case Languages.Vietnamese: return "Trình điều khiển đồ họa đã ngừng phản hồi nên quá trình ghi đã dừng. Vui lòng thử lại. Nếu sự cố tiếp diễn, hãy cập nhật trình điều khiển đồ họa.";
                    case Languages.Korean: return "그래픽 드라이버가 응답하지 않아 녹화가 중지되었습니다. 다시 시도하세요. 문제가 계속되면 그래픽 드라이버를 업데이트하세요.";
                    case Languages.French: return "Le pilote graphique a cessé de répondre, l'enregistrement a donc été arrêté. Veuillez réessayer. Si le problème persiste, mettez à jour le pilote graphique.";
                }
                // English fallback, identical to the text in the comment at the top of the getter.
                return "The graphics driver stopped responding, so the recording was stopped. Please try again. If the problem persists, update the graphics driver.";
            }
        }

        /// <summary>
        /// Short question about a codec missing from a list, with no placeholder or access-key
        /// marker.
        /// </summary>
        public static string CodecNotListed
        {
            // Same lookup as the other getters: lang is read each time, and any value without a
            // case below gets the English text.
            get
            {
                //"Codec not listed?"
                switch (lang)
                {
                    case Languages.Spanish:
                        return "¿Codec no listado?";
                    case Languages.Chinese:
                        return "未列出解码器?";
                    case Languages.ChineseTrad:
                        return "未列出解碼器?";
                    case Languages.German:
                        return "Codec nicht aufgeführt?";
                    case Languages.Turkish:
                        return "Listede kodek yok mu?";
                    case Languages.Georgian:
                        return "არ არის კოდეკი დაინსტალებული?";
                    case Languages.Russian:
                        return "Кодека нет в списке?";
                    case Languages.Portuguese:
                        return "Codec não listado?";
                    case Languages.Brazilian:
                        return "Codec não listado?";
                    case Languages.Japanese:
                        return "コーデックが一覧にありませんか？";
                    case Languages.Arabic:
                        return "برنامج ترميز غير مسرود؟";
                    case Languages.Italian:
                        return "Codec non installato?";
                    case Languages.Ukrainian:
                        return "Кодека немає у списку?";
                    case Languages.Polish:
                        return "Brak zainstalowanego kodeka?";
                    case Languages.Danish:
                        return "Codec mangler ?";
                    case Languages.Hungarian:
                        return "A kodek nincs a felsorolásban?";
                    case Languages.Dutch:
                        return "Codec niet weergegeven?";
                    case Languages.Swedish:
                        return "Codec inte listad?";
                    case Languages.Czech:
                        return "Kodek nenalezen?";
                    case Languages.Norwegian:
                        return "Kodek ikke oppført?";
                    case Languages.Vietnamese: return "Codec không có trong danh sách?";
                    case Languages.Korean: return "코덱이 목록에 없나요?";
                    case Languages.French: return "Un codec n'est pas listé ?";
                }
                // Fallback for languages without a case; like the other fallbacks, this literal is
                // the one every unlisted language receives.
                return "Codec not listed?";
            }
        }

        #endregion
    }
}
