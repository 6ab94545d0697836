/*
 * Every property resolves its text when it is read, by comparing the shared static language field
 * against members of the Languages enumeration in a chain of if statements and returning the first
 * matching literal. When no branch matches, the property returns its English text. Nothing is
 * cached, so if the field changes, the next read of any property returns text in the new language.
 * Several labels carry Windows Forms access-key markers ("&") or "\r\n" line breaks, and the
 * control that shows the text interprets them. Callers only read properties, so the order of calls
 * never matters.
 */
namespace QuateTia.Screenpresso
{
    /// <summary>
    /// The class is static, so it has no instances, and one language setting applies to every
    /// caller in the process. Each localized property follows the same pattern: a series of
    /// equality tests on lang, then an unconditional English return at the end. A new text for this
    /// class should copy that pattern so that missing translations still fall back to English.
    /// </summary>
    public static class Resources2
    {
        /// <summary>
        /// All getters read this field and nothing in this class body writes it. Each test is a
        /// plain equality check, so any value without its own branch in a property ends at that
        /// property's English return. It is read without locking on every access, so a reader sees
        /// whichever value is current at that moment.
        /// </summary>
        private static Screenpresso.Languages lang;

        /// <summary>
        /// Unlike the other members, this get-only auto-property has no per-language branches. It
        /// returns the value in its backing field, which can only be assigned by a property
        /// initializer or the static constructor. Reads never depend on lang.
        /// </summary>
        public static string Video
        {
            get;
        }

        /// <summary>
        /// This text explains a failed audio recording and suggests recording with the microphone
        /// and system sound turned off. Every translation keeps the component identifier
        /// "Windows.Media.Audio" verbatim in parentheses, so the same identifier appears whatever
        /// language is shown. None of the versions contains an access-key marker or a line break,
        /// so the text is shown as written.
        /// </summary>
        public static string AudioRecordingComponentMissing
        {
            // The getter allocates nothing. Each return is a string literal, and the runtime
            // interns literals, so repeated reads in one language return the same string instance.
            get
            {
                // The tests run top to bottom and the first equal one returns. For example, with
                // lang set to Russian, the Spanish, Chinese, ChineseTrad, German, Turkish and
                // Georgian tests fail, and the seventh test returns the Russian sentence.
                if (Resources2.lang == Screenpresso.Languages.Spanish)
                {
                    return "No se puede grabar el sonido porque falta o está dañado un componente necesario de Windows (Windows.Media.Audio). Esto suele ocurrir en versiones modificadas de Windows a las que se les han quitado las funciones multimedia. Repare o reinstale Windows y vuelva a intentarlo. También puede desactivar el micrófono y el sonido del sistema para grabar sin sonido.";
                }
                if (Resources2.lang == Screenpresso.Languages.Chinese)
                {
                    return "无法录制声音，因为所需的 Windows 组件 (Windows.Media.Audio) 缺失或已损坏。这通常发生在删除了媒体功能的修改版 Windows 上。请修复或重新安装 Windows，然后重试。您也可以关闭麦克风和系统声音以录制无声视频。";
                }
                // Simplified and traditional Chinese are separate enumeration members, so each
                // needs its own branch. Without this test, ChineseTrad would fall through to
                // English rather than to the simplified text above.
                if (Resources2.lang == Screenpresso.Languages.ChineseTrad)
                {
                    return "無法錄製聲音，因為所需的 Windows 元件 (Windows.Media.Audio) 遺失或已損毀。這通常發生在移除了媒體功能的修改版 Windows 上。請修復或重新安裝 Windows，然後再試一次。您也可以關閉麥克風和系統聲音以錄製無聲影片。";
                }
                if (Resources2.lang == Screenpresso.Languages.German)
                {
                    return "Ton kann nicht aufgenommen werden, weil eine benötigte Windows-Komponente fehlt oder beschädigt ist (Windows.Media.Audio). Das tritt meist bei veränderten Windows-Versionen auf, aus denen Multimedia-Funktionen entfernt wurden. Reparieren Sie Windows oder installieren Sie es neu, und versuchen Sie es dann erneut. Sie können auch das Mikrofon und den Systemton ausschalten, um ohne Ton aufzunehmen.";
                }
                if (Resources2.lang == Screenpresso.Languages.Turkish)
                {
                    return "Gerekli bir Windows bileşeni eksik veya bozuk olduğu için ses kaydedilemiyor (Windows.Media.Audio). Bu durum genellikle medya özellikleri kaldırılmış, değiştirilmiş Windows sürümlerinde görülür. Windows'u onarın veya yeniden yükleyin, ardından tekrar deneyin. Sessiz kayıt yapmak için mikrofonu ve sistem sesini de kapatabilirsiniz.";
                }
                if (Resources2.lang == Screenpresso.Languages.Georgian)
                {
                    return "ხმის ჩაწერა შეუძლებელია, რადგან Windows-ის საჭირო კომპონენტი (Windows.Media.Audio) აკლია ან დაზიანებულია. ეს, როგორც წესი, ხდება Windows-ის შეცვლილ ვერსიებზე, საიდანაც მედია ფუნქციებია ამოღებული. აღადგინეთ ან ხელახლა დააინსტალირეთ Windows და სცადეთ ხელახლა. ასევე შეგიძლიათ გამორთოთ მიკროფონი და სისტემის ხმა, რომ ჩაწეროთ ხმის გარეშე.";
                }
                if (Resources2.lang == Screenpresso.Languages.Russian)
                {
                    return "Невозможно записать звук, так как необходимый компонент Windows отсутствует или поврежден (Windows.Media.Audio). Обычно это происходит в измененных версиях Windows, из которых удалены функции мультимедиа. Восстановите или переустановите Windows, затем повторите попытку. Также можно отключить микрофон и системный звук, чтобы записывать без звука.";
                }
                // Portuguese and Brazilian have separate branches, and their wording differs here
                // ("em falta" against "ausente", "multimédia" against "mídia"). Editing one
                // therefore never changes the other.
                if (Resources2.lang == Screenpresso.Languages.Portuguese)
                {
                    return "Não é possível gravar o som porque um componente necessário do Windows está em falta ou danificado (Windows.Media.Audio). Isto acontece normalmente em versões modificadas do Windows das quais foram removidas as funcionalidades multimédia. Repare ou reinstale o Windows e tente novamente. Também pode desativar o microfone e o som do sistema para gravar sem som.";
                }
                if (Resources2.lang == Screenpresso.Languages.Brazilian)
                {
                    return "Não é possível gravar o som porque um componente necessário do Windows está ausente ou danificado (Windows.Media.Audio). Isso costuma acontecer em versões modificadas do Windows das quais os recursos de mídia foram removidos. Repare ou reinstale o Windows e tente novamente. Você também pode desativar o microfone e o som do sistema para gravar sem som.";
                }
                if (Resources2.lang == Screenpresso.Languages.Japanese)
                {
                    return "必要な Windows コンポーネント (Windows.Media.Audio) が見つからないか破損しているため、サウンドを録音できません。これは通常、メディア機能が削除された改変版の Windows で発生します。Windows を修復または再インストールしてから、もう一度お試しください。マイクとシステム サウンドをオフにして、音声なしで録画することもできます。";
                }
                if (Resources2.lang == Screenpresso.Languages.Arabic)
                {
                    return "لا يمكن تسجيل الصوت لأن أحد مكونات Windows المطلوبة مفقود أو تالف (Windows.Media.Audio). يحدث هذا عادةً في إصدارات Windows المعدّلة التي أُزيلت منها ميزات الوسائط. قم بإصلاح Windows أو أعد تثبيته، ثم حاول مرة أخرى. يمكنك أيضًا إيقاف تشغيل الميكروفون وصوت النظام للتسجيل بدون صوت.";
                }
                if (Resources2.lang == Screenpresso.Languages.Italian)
                {
                    return "Impossibile registrare l'audio perché un componente necessario di Windows è mancante o danneggiato (Windows.Media.Audio). Di solito accade nelle versioni modificate di Windows da cui sono state rimosse le funzionalità multimediali. Ripara o reinstalla Windows, quindi riprova. Puoi anche disattivare il microfono e l'audio di sistema per registrare senza suono.";
                }
                if (Resources2.lang == Screenpresso.Languages.Korean)
                {
                    return "필요한 Windows 구성 요소(Windows.Media.Audio)가 없거나 손상되어 소리를 녹음할 수 없습니다. 이 문제는 대개 미디어 기능이 제거된 수정된 Windows 버전에서 발생합니다. Windows를 복구하거나 다시 설치한 후 다시 시도하세요. 마이크와 시스템 소리를 끄고 소리 없이 녹화할 수도 있습니다.";
                }
                if (Resources2.lang == Screenpresso.Languages.French)
                {
                    return "Le son ne peut pas être enregistré, car un composant de Windows nécessaire est manquant ou endommagé (Windows.Media.Audio). Cela se produit généralement sur des versions modifiées de Windows dont les fonctionnalités multimédias ont été supprimées. Réparez ou réinstallez Windows, puis réessayez. Vous pouvez aussi désactiver le microphone et le son système pour enregistrer sans son.";
                }
                if (Resources2.lang == Screenpresso.Languages.Vietnamese)
                {
                    return "Không thể thu âm vì một thành phần cần thiết của Windows bị thiếu hoặc bị hỏng (Windows.Media.Audio). Điều này thường xảy ra trên các phiên bản Windows đã bị chỉnh sửa để gỡ bỏ các tính năng đa phương tiện. Hãy sửa chữa hoặc cài đặt lại Windows, rồi thử lại. Bạn cũng có thể tắt micrô và âm thanh hệ thống để quay không có âm thanh.";
                }
                if (Resources2.lang == Screenpresso.Languages.Ukrainian)
                {
                    return "Неможливо записати звук, оскільки потрібний компонент Windows відсутній або пошкоджений (Windows.Media.Audio). Зазвичай це трапляється у змінених версіях Windows, з яких видалено мультимедійні функції. Відновіть або перевстановіть Windows, а потім повторіть спробу. Також можна вимкнути мікрофон і системний звук, щоб записувати без звуку.";
                }
                if (Resources2.lang == Screenpresso.Languages.Polish)
                {
                    return "Nie można nagrać dźwięku, ponieważ brakuje wymaganego składnika systemu Windows lub jest on uszkodzony (Windows.Media.Audio). Zwykle zdarza się to w zmodyfikowanych wersjach systemu Windows, z których usunięto funkcje multimedialne. Napraw lub zainstaluj ponownie system Windows, a następnie spróbuj ponownie. Możesz też wyłączyć mikrofon i dźwięk systemowy, aby nagrywać bez dźwięku.";
                }
                if (Resources2.lang == Screenpresso.Languages.Danish)
                {
                    return "Lyd kan ikke optages, fordi en nødvendig Windows-komponent mangler eller er beskadiget (Windows.Media.Audio). Det sker typisk på ændrede Windows-versioner, hvor mediefunktionerne er fjernet. Reparer eller geninstaller Windows, og prøv derefter igen. Du kan også slå mikrofonen og systemlyden fra for at optage uden lyd.";
                }
                if (Resources2.lang == Screenpresso.Languages.Hungarian)
                {
                    return "A hang nem rögzíthető, mert hiányzik vagy sérült egy szükséges Windows-összetevő (Windows.Media.Audio). Ez általában olyan módosított Windows-verziókon fordul elő, amelyekből eltávolították a médiafunkciókat. Javítsa vagy telepítse újra a Windowst, majd próbálja újra. A mikrofont és a rendszerhangot ki is kapcsolhatja, hogy hang nélkül rögzítsen.";
                }
                if (Resources2.lang == Screenpresso.Languages.Dutch)
                {
                    return "Geluid kan niet worden opgenomen omdat een vereist Windows-onderdeel ontbreekt of beschadigd is (Windows.Media.Audio). Dit gebeurt meestal op aangepaste Windows-versies waaruit de mediafuncties zijn verwijderd. Herstel Windows of installeer het opnieuw en probeer het daarna nogmaals. U kunt ook de microfoon en het systeemgeluid uitschakelen om zonder geluid op te nemen.";
                }
                if (Resources2.lang == Screenpresso.Languages.Swedish)
                {
                    return "Ljud kan inte spelas in eftersom en nödvändig Windows-komponent saknas eller är skadad (Windows.Media.Audio). Det händer oftast i modifierade Windows-versioner där mediefunktionerna har tagits bort. Reparera eller installera om Windows och försök sedan igen. Du kan också stänga av mikrofonen och systemljudet för att spela in utan ljud.";
                }
                if (Resources2.lang == Screenpresso.Languages.Czech)
                {
                    return "Zvuk nelze nahrávat, protože chybí nebo je poškozena potřebná součást systému Windows (Windows.Media.Audio). Obvykle k tomu dochází v upravených verzích systému Windows, ze kterých byly odebrány multimediální funkce. Opravte nebo znovu nainstalujte systém Windows a zkuste to znovu. Můžete také vypnout mikrofon a systémový zvuk a nahrávat bez zvuku.";
                }
                if (Resources2.lang == Screenpresso.Languages.Norwegian)
                {
                    return "Lyd kan ikke tas opp fordi en nødvendig Windows-komponent mangler eller er skadet (Windows.Media.Audio). Dette skjer vanligvis på endrede Windows-versjoner der mediefunksjonene er fjernet. Reparer eller installer Windows på nytt, og prøv deretter igjen. Du kan også slå av mikrofonen og systemlyden for å ta opp uten lyd.";
                }
                // This line is reached when lang matches none of the twenty-three tests above. A
                // language member added later with no branch here returns this English sentence
                // for this property only. The other properties fall back the same way, each on its
                // own.
                return "Sound cannot be recorded because a required Windows component is missing or damaged (Windows.Media.Audio). This usually happens on modified versions of Windows with media features removed. Repair or reinstall Windows, then try again. You can also turn off the microphone and the system sound to record without sound.";
            }
        }

        /// <summary>
        /// This text warns that text recognition stopped working and asks the user to review the
        /// video before sharing it. Like the audio error, it has no access-key markers or line
        /// breaks in any language, so a message box or label shows it exactly as written.
        /// </summary>
        public static string SensitiveTextMayNotBeBlurredInThisRecording
        {
            get
            {
                if (Resources2.lang == Screenpresso.Languages.Spanish)
                {
                    return "Es posible que el texto confidencial no esté difuminado en esta grabación porque el reconocimiento de texto de Windows (OCR) dejó de funcionar. Revise el vídeo antes de compartirlo.";
                }
                // Branch order matches the other properties, Spanish first and Norwegian last.
                // Because every test compares lang with a single member, keeping the same order
                // across properties eases side-by-side editing without changing any result.
                if (Resources2.lang == Screenpresso.Languages.Chinese)
                {
                    return "由于 Windows 文本识别 (OCR) 停止工作，此录制中的敏感文本可能未被模糊处理。请在分享前检查视频。";
                }
                if (Resources2.lang == Screenpresso.Languages.ChineseTrad)
                {
                    return "由於 Windows 文字辨識 (OCR) 停止運作，此錄製中的敏感文字可能未經模糊處理。請在分享前檢查影片。";
                }
                if (Resources2.lang == Screenpresso.Languages.German)
                {
                    return "Vertraulicher Text ist in dieser Aufnahme möglicherweise nicht unscharf, weil die Windows-Texterkennung (OCR) nicht mehr funktioniert hat. Prüfen Sie das Video, bevor Sie es teilen.";
                }
                if (Resources2.lang == Screenpresso.Languages.Turkish)
                {
                    return "Windows metin tanıma (OCR) çalışmayı durdurduğu için bu kayıttaki hassas metin bulanıklaştırılmamış olabilir. Videoyu paylaşmadan önce kontrol edin.";
                }
                if (Resources2.lang == Screenpresso.Languages.Georgian)
                {
                    return "ამ ჩანაწერში მგრძნობიარე ტექსტი შეიძლება არ იყოს დაბინდული, რადგან Windows-ის ტექსტის ამოცნობამ (OCR) შეწყვიტა მუშაობა. გაზიარებამდე გადაამოწმეთ ვიდეო.";
                }
                if (Resources2.lang == Screenpresso.Languages.Russian)
                {
                    return "Конфиденциальный текст в этой записи может быть не размыт, так как распознавание текста Windows (OCR) перестало работать. Проверьте видео перед тем, как поделиться им.";
                }
                if (Resources2.lang == Screenpresso.Languages.Portuguese)
                {
                    return "O texto confidencial pode não estar desfocado nesta gravação porque o reconhecimento de texto do Windows (OCR) deixou de funcionar. Reveja o vídeo antes de o partilhar.";
                }
                if (Resources2.lang == Screenpresso.Languages.Brazilian)
                {
                    return "O texto confidencial pode não estar desfocado nesta gravação porque o reconhecimento de texto do Windows (OCR) parou de funcionar. Revise o vídeo antes de compartilhá-lo.";
                }
                if (Resources2.lang == Screenpresso.Languages.Japanese)
                {
                    return "Windows のテキスト認識 (OCR) が動作しなくなったため、この録画の機密テキストがぼかされていない可能性があります。共有する前にビデオを確認してください。";
                }
                // The Arabic text is plain Unicode like every other literal, so no encoding or
                // escape handling is needed in this getter.
                if (Resources2.lang == Screenpresso.Languages.Arabic)
                {
                    return "قد لا يكون النص الحساس مموهًا في هذا التسجيل لأن التعرف على النص في ويندوز (OCR) توقف عن العمل. راجع الفيديو قبل مشاركته.";
                }
                if (Resources2.lang == Screenpresso.Languages.Italian)
                {
                    return "Il testo sensibile potrebbe non essere sfocato in questa registrazione perché il riconoscimento del testo di Windows (OCR) ha smesso di funzionare. Controlla il video prima di condividerlo.";
                }
                if (Resources2.lang == Screenpresso.Languages.Korean)
                {
                    return "Windows 텍스트 인식(OCR)이 작동을 멈춰 이 녹화의 민감한 텍스트가 흐리게 처리되지 않았을 수 있습니다. 공유하기 전에 동영상을 확인하세요.";
                }
                if (Resources2.lang == Screenpresso.Languages.French)
                {
                    return "Le texte sensible n'est peut-être pas flouté dans cet enregistrement, car la reconnaissance de texte de Windows (OCR) a cessé de fonctionner. Vérifiez la vidéo avant de la partager.";
                }
                if (Resources2.lang == Screenpresso.Languages.Vietnamese)
                {
                    return "Văn bản nhạy cảm có thể chưa được làm mờ trong bản quay này vì tính năng nhận dạng văn bản (OCR) của Windows đã ngừng hoạt động. Hãy kiểm tra video trước khi chia sẻ.";
                }
                if (Resources2.lang == Screenpresso.Languages.Ukrainian)
                {
                    return "Конфіденційний текст у цьому записі може бути не розмитий, оскільки розпізнавання тексту Windows (OCR) перестало працювати. Перегляньте відео, перш ніж ділитися ним.";
                }
                if (Resources2.lang == Screenpresso.Languages.Polish)
                {
                    return "Poufny tekst w tym nagraniu może nie być rozmyty, ponieważ rozpoznawanie tekstu systemu Windows (OCR) przestało działać. Sprawdź wideo przed udostępnieniem.";
                }
                if (Resources2.lang == Screenpresso.Languages.Danish)
                {
                    return "Følsom tekst er muligvis ikke sløret i denne optagelse, fordi Windows-tekstgenkendelse (OCR) holdt op med at virke. Gennemse videoen, før du deler den.";
                }
                if (Resources2.lang == Screenpresso.Languages.Hungarian)
                {
                    return "Előfordulhat, hogy a bizalmas szöveg nincs elhomályosítva ebben a felvételben, mert a Windows szövegfelismerése (OCR) leállt. Ellenőrizze a videót, mielőtt megosztja.";
                }
                if (Resources2.lang == Screenpresso.Languages.Dutch)
                {
                    return "Gevoelige tekst is in deze opname mogelijk niet vervaagd, omdat Windows-tekstherkenning (OCR) niet meer werkte. Controleer de video voordat u deze deelt.";
                }
                if (Resources2.lang == Screenpresso.Languages.Swedish)
                {
                    return "Känslig text kanske inte är suddig i den här inspelningen eftersom Windows textigenkänning (OCR) slutade fungera. Granska videon innan du delar den.";
                }
                if (Resources2.lang == Screenpresso.Languages.Czech)
                {
                    return "Citlivý text nemusí být v tomto záznamu rozmazaný, protože rozpoznávání textu systému Windows (OCR) přestalo fungovat. Před sdílením video zkontrolujte.";
                }
                if (Resources2.lang == Screenpresso.Languages.Norwegian)
                {
                    return "Sensitiv tekst er kanskje ikke uskarp i dette opptaket fordi Windows-tekstgjenkjenning (OCR) sluttet å virke. Se gjennom videoen før du deler den.";
                }
                // This is the English fallback for any unmatched language value, and it is also
                // what every language member without its own branch gets.
                return "Sensitive text may not be blurred in this recording because Windows text recognition (OCR) stopped working. Review the video before sharing it.";
            }
        }

        /// <summary>
        /// This is a short option label that uses the Windows Forms access-key convention. An
        /// "&amp;" marks the next character as the Alt shortcut and is hidden when the label is
        /// drawn. For example, the English "Noise &amp;gate" appears as "Noise gate" with the g
        /// underlined, and Alt+G selects it. A literal ampersand would have to be written
        /// "&amp;&amp;".
        /// </summary>
        public static string NoiseGate
        {
            get
            {
                if (Resources2.lang == Screenpresso.Languages.Spanish)
                {
                    // Many translations here (Spanish, Chinese, German, Russian, French and
                    // others) carry no "&", so in those languages the label has no access key at
                    // all.
                    return "Puerta de ruido";
                }
                if (Resources2.lang == Screenpresso.Languages.Chinese)
                {
                    return "噪声门";
                }
                if (Resources2.lang == Screenpresso.Languages.ChineseTrad)
                {
                    // Here the shortcut letter is appended in parentheses as "(&G)", because none
                    // of the characters in the label is a Latin letter. The shortcut therefore
                    // stays Alt+G, as in English. Korean uses the same form below.
                    return "雜訊閘門(&G)";
                }
                if (Resources2.lang == Screenpresso.Languages.German)
                {
                    return "Noise Gate";
                }
                if (Resources2.lang == Screenpresso.Languages.Turkish)
                {
                    return "Ses kapısı";
                }
                if (Resources2.lang == Screenpresso.Languages.Georgian)
                {
                    return "ხმაურის კარიბჭე";
                }
                if (Resources2.lang == Screenpresso.Languages.Russian)
                {
                    return "Шумоподавитель";
                }
                if (Resources2.lang == Screenpresso.Languages.Portuguese)
                {
                    // Portuguese, Brazilian and Italian return the same text as the English
                    // fallback, with the same Alt+G access key. They still keep separate branches,
                    // so a later translation can replace any one of them on its own.
                    return "Noise &gate";
                }
                if (Resources2.lang == Screenpresso.Languages.Brazilian)
                {
                    return "Noise &gate";
                }
                if (Resources2.lang == Screenpresso.Languages.Japanese)
                {
                    return "ノイズゲート";
                }
                if (Resources2.lang == Screenpresso.Languages.Arabic)
                {
                    return "بوابة الضوضاء";
                }
                if (Resources2.lang == Screenpresso.Languages.Italian)
                {
                    return "Noise &gate";
                }
                if (Resources2.lang == Screenpresso.Languages.Korean)
                {
                    return "노이즈 게이트(&G)";
                }
                if (Resources2.lang == Screenpresso.Languages.French)
                {
                    return "Réducteur de bruit";
                }
                if (Resources2.lang == Screenpresso.Languages.Vietnamese)
                {
                    // The marker sits inside a word here. "Cổn&g" shows as "Cổng" with the final g
                    // underlined, which keeps Alt+G.
                    return "Cổn&g lọc nhiễu";
                }
                if (Resources2.lang == Screenpresso.Languages.Ukrainian)
                {
                    return "Шумозахисний гейт";
                }
                if (Resources2.lang == Screenpresso.Languages.Polish)
                {
                    return "Bramka szumów";
                }
                if (Resources2.lang == Screenpresso.Languages.Danish)
                {
                    return "Støjport";
                }
                if (Resources2.lang == Screenpresso.Languages.Hungarian)
                {
                    return "Zajkapu";
                }
                if (Resources2.lang == Screenpresso.Languages.Dutch)
                {
                    // In Dutch the marker is placed first, so the label shows "Geluidspoort" and
                    // the capital G is the access key.
                    return "&Geluidspoort";
                }
                if (Resources2.lang == Screenpresso.Languages.Swedish)
                {
                    // "Brus&grind" shows as "Brusgrind" with the second word's g underlined. Every
                    // localized label here that does have an access key keeps G.
                    return "Brus&grind";
                }
                if (Resources2.lang == Screenpresso.Languages.Czech)
                {
                    return "Hluková brána";
                }
                if (Resources2.lang == Screenpresso.Languages.Norwegian)
                {
                    return "Støyport";
                }
                // The English fallback, with the same "&" handling described above: it is shown as
                // "Noise gate" and selected with Alt+G.
                return "Noise &gate";
            }
        }

        /// <summary>
        /// This description embeds "\r\n", the carriage-return and line-feed pair, which splits the
        /// text into two lines when the control honours it. The English text draws "Improving
        /// quality and latency" on the first line and "increases the generated video file size." on
        /// the second. The Chinese, Japanese, Arabic and Danish versions are a single line, so
        /// callers cannot assume two lines.
        /// </summary>
        public static string ImproveQualityAndLatencyButIncreaseTheGeneratedVideoFileSize
        {
            get
            {
                if (Resources2.lang == Screenpresso.Languages.Spanish)
                {
                    return "Mejora la calidad y la latencia\r\naumenta el tamaño del archivo de vídeo generado.";
                }
                if (Resources2.lang == Screenpresso.Languages.Chinese)
                {
                    // The simplified Chinese text is one sentence with no break, while the
                    // traditional Chinese branch below splits at "\r\n". The two Chinese variants
                    // therefore lay out differently.
                    return "提高视频质量和降低延迟，但会增加生成的视频文件大小。";
                }
                if (Resources2.lang == Screenpresso.Languages.ChineseTrad)
                {
                    return "改善品質和延遲\r\n會增加產生的影片檔案大小。";
                }
                if (Resources2.lang == Screenpresso.Languages.German)
                {
                    return "Verbesserte Qualität und geringere Latenz,\r\naber größere Größe der generierten Videodatei.";
                }
                if (Resources2.lang == Screenpresso.Languages.Turkish)
                {
                    return "Kaliteyi ve gecikmeyi iyileştirir ancak\r\noluşturulan video dosyasının boyutunu artırır.";
                }
                if (Resources2.lang == Screenpresso.Languages.Georgian)
                {
                    return "გააუმჯობესეთ ხარისხი და შეყოვნება,\r\nმაგრამ გაზარდეთ გენერირებული ვიდეო ფაილის ზომა.";
                }
                if (Resources2.lang == Screenpresso.Languages.Russian)
                {
                    return "Улучшить качество и уменьшить задержку,\r\nно увеличить размер создаваемого видеофайла.";
                }
                if (Resources2.lang == Screenpresso.Languages.Portuguese)
                {
                    // The Portuguese and Brazilian texts are identical here, word for word. Their
                    // separate branches still allow either one to change without affecting the
                    // other.
                    return "Melhorar a qualidade e a latência\r\naumentar o tamanho do arquivo de vídeo gerado.";
                }
                if (Resources2.lang == Screenpresso.Languages.Brazilian)
                {
                    return "Melhorar a qualidade e a latência\r\naumentar o tamanho do arquivo de vídeo gerado.";
                }
                if (Resources2.lang == Screenpresso.Languages.Japanese)
                {
                    return "品質と遅延は改善されますが、生成されるビデオ ファイルのサイズは大きくなります。";
                }
                if (Resources2.lang == Screenpresso.Languages.Arabic)
                {
                    return "تحسين الجودة وتقليل زمن الاستجابة مع زيادة حجم ملف الفيديو الناتج.";
                }
                if (Resources2.lang == Screenpresso.Languages.Italian)
                {
                    return "Migliora la qualità e la latenza\r\naumenta le dimensioni del file video generato.";
                }
                if (Resources2.lang == Screenpresso.Languages.Korean)
                {
                    return "품질을 높이고 지연 시간을 줄이면\r\n생성되는 동영상 파일의 크기가 커집니다.";
                }
                if (Resources2.lang == Screenpresso.Languages.French)
                {
                    return "Améliorer la qualité et la latence\r\n augmente la taille du fichier vidéo généré.";
                }
                if (Resources2.lang == Screenpresso.Languages.Vietnamese)
                {
                    return "Cải thiện chất lượng và giảm độ trễ\r\nsẽ làm tăng kích thước tệp video được tạo.";
                }
                if (Resources2.lang == Screenpresso.Languages.Ukrainian)
                {
                    return "Покращує якість та затримку\r\n збільшує розмір згенерованого відеофайлу.";
                }
                if (Resources2.lang == Screenpresso.Languages.Polish)
                {
                    return "Poprawia jakość i zmniejsza opóźnienie\r\n zwiększa rozmiar generowanego pliku wideo.";
                }
                if (Resources2.lang == Screenpresso.Languages.Danish)
                {
                    // Danish is a single line with no "\r\n", so it lays out like the Chinese,
                    // Japanese and Arabic versions rather than the two-line European ones.
                    return "Forbedr kvalitet og latenstid, men øg den genererede videofilstørrelse.";
                }
                if (Resources2.lang == Screenpresso.Languages.Hungarian)
                {
                    return "Javítja a minőséget és a késleltetést\r\nde növeli a generált videofájl méretét.";
                }
                if (Resources2.lang == Screenpresso.Languages.Dutch)
                {
                    return "De kwaliteit en latentie verbeteren\r\nbestandsgrootte van de gegenereerde video vergroten.";
                }
                if (Resources2.lang == Screenpresso.Languages.Swedish)
                {
                    return "Bättre kvalitet och lägre fördröjning\r\nger större videofiler.";
                }
                if (Resources2.lang == Screenpresso.Languages.Czech)
                {
                    return "Zlepšete kvalitu a latenci\r\nzvětšete velikost generovaného video souboru.";
                }
                if (Resources2.lang == Screenpresso.Languages.Norwegian)
                {
                    return "Forbedre kvalitet og latens\r\nmen øk den genererte videofilstørrelsen.";
                }
                // The English fallback is two lines joined by "\r\n". Languages without a branch
                // get both lines.
                return "Improving quality and latency\r\nincreases the generated video file size.";
            }
        }

        /// <summary>
        /// French is tested first here, unlike in the other properties. Each return requires lang
        /// to equal one specific member, so with distinct enumeration values this order changes no
        /// result. What users see is the returned text, not the property name: the English fallback
        /// reads "&amp;Highlight the pointer", which is shown as "Highlight the pointer" with
        /// Alt+H.
        /// </summary>
        public static string DisplayACircleAroundTheMouse
        {
            get
            {
                // "Entourer le poin&teur" shows as "Entourer le pointeur" with the t underlined,
                // so in French the access key is Alt+T rather than H.
                if (Resources2.lang == Screenpresso.Languages.French)
                {
                    return "Entourer le poin&teur";
                }
                if (Resources2.lang == Screenpresso.Languages.Spanish)
                {
                    return "Mostrar un círculo alrededor del ratón";
                }
                if (Resources2.lang == Screenpresso.Languages.Chinese)
                {
                    return "在鼠标周围显示一个圆圈";
                }
                if (Resources2.lang == Screenpresso.Languages.ChineseTrad)
                {
                    // This uses the appended "(&H)" form, as Korean and Vietnamese do below, so
                    // those three share the English Alt+H shortcut even though their wording
                    // differs from the literal circle phrasing.
                    return "醒目提示指標(&H)";
                }
                if (Resources2.lang == Screenpresso.Languages.German)
                {
                    return "Zeige einen Kreis um den Mauszeiger an";
                }
                if (Resources2.lang == Screenpresso.Languages.Turkish)
                {
                    return "Fare imlecinin etrafına bir daire çizin.";
                }
                if (Resources2.lang == Screenpresso.Languages.Georgian)
                {
                    // "&" also works before a non-Latin letter. Here it marks the first Georgian
                    // letter of the second word, and that letter becomes the shortcut.
                    return "მაუსის გარშემო წრის &შემოხაზვა";
                }
                if (Resources2.lang == Screenpresso.Languages.Russian)
                {
                    return "Отобразить кружок вокруг курсора мыши.";
                }
                if (Resources2.lang == Screenpresso.Languages.Portuguese)
                {
                    return "Exibir um círculo ao redor do mouse";
                }
                if (Resources2.lang == Screenpresso.Languages.Brazilian)
                {
                    return "Exibir um círculo ao redor do mouse";
                }
                if (Resources2.lang == Screenpresso.Languages.Japanese)
                {
                    return "マウスカーソルの周りに円を表示する";
                }
                if (Resources2.lang == Screenpresso.Languages.Arabic)
                {
                    return "اعرض دائرة حول مؤشر الماوس";
                }
                if (Resources2.lang == Screenpresso.Languages.Italian)
                {
                    return "Visualizza un cerchio attorno al puntatore del mouse";
                }
                if (Resources2.lang == Screenpresso.Languages.Korean)
                {
                    return "포인터 강조(&H)";
                }
                if (Resources2.lang == Screenpresso.Languages.Vietnamese)
                {
                    return "Làm nổi bật con trỏ (&H)";
                }
                if (Resources2.lang == Screenpresso.Languages.Ukrainian)
                {
                    return "Відобразити коло навколо миші";
                }
                if (Resources2.lang == Screenpresso.Languages.Polish)
                {
                    return "Wyświetl kółko wokół myszy";
                }
                if (Resources2.lang == Screenpresso.Languages.Danish)
                {
                    // Danish marks the c of "cirkel" and Norwegian below marks the s of "sirkel",
                    // so the access key follows each language's word rather than a fixed letter.
                    return "Vis en &cirkel omkring musen";
                }
                if (Resources2.lang == Screenpresso.Languages.Hungarian)
                {
                    return "&Kör megjelenítése az egér körül";
                }
                if (Resources2.lang == Screenpresso.Languages.Dutch)
                {
                    return "Toon een cirkel rond de muis";
                }
                if (Resources2.lang == Screenpresso.Languages.Swedish)
                {
                    // "&Markera pekaren" is shown as "Markera pekaren" with Alt+M.
                    return "&Markera pekaren";
                }
                if (Resources2.lang == Screenpresso.Languages.Czech)
                {
                    return "Zobrazit kruh kolem myši";
                }
                if (Resources2.lang == Screenpresso.Languages.Norwegian)
                {
                    return "Vis en &sirkel rundt musen";
                }
                // The English fallback has H as its access key, which is the letter the appended
                // "(&H)" forms in Chinese, Korean and Vietnamese also use.
                return "&Highlight the pointer";
            }
        }

        /// <summary>
        /// This is a checkbox-style label whose access key differs by language. English, German,
        /// French, Vietnamese, Dutch, Swedish, Korean and traditional Chinese mark H. Spanish,
        /// Portuguese, Brazilian and Italian mark C, and other languages mark their own first
        /// letter. Simplified Chinese, Turkish, Japanese, Arabic and Hungarian have no marker.
        /// </summary>
        public static string FixHDRColor
        {
            get
            {
                if (Resources2.lang == Screenpresso.Languages.Spanish)
                {
                    return "&Corregir el color HDR";
                }
                if (Resources2.lang == Screenpresso.Languages.Chinese)
                {
                    return "修复 HDR 色彩";
                }
                if (Resources2.lang == Screenpresso.Languages.ChineseTrad)
                {
                    // The "(&H)" suffix gives this traditional Chinese label Alt+H. The simplified
                    // Chinese text above carries no suffix and therefore has no shortcut.
                    return "修正 HDR 螢幕上的色彩(&H)";
                }
                if (Resources2.lang == Screenpresso.Languages.German)
                {
                    return "&HDR-Farbkorrektur";
                }
                if (Resources2.lang == Screenpresso.Languages.Turkish)
                {
                    return "HDR renk düzeltmesi";
                }
                if (Resources2.lang == Screenpresso.Languages.Georgian)
                {
                    return "HDR ფერის &შესწორება";
                }
                if (Resources2.lang == Screenpresso.Languages.Russian)
                {
                    // The Cyrillic marker makes "И" the shortcut key here, and the Ukrainian text
                    // below does the same with "В". These keys only work with a keyboard layout
                    // that produces those letters.
                    return "&Исправление цвета HDR";
                }
                if (Resources2.lang == Screenpresso.Languages.Portuguese)
                {
                    return "&Corrigir cor HDR";
                }
                if (Resources2.lang == Screenpresso.Languages.Brazilian)
                {
                    return "&Corrigir cor HDR";
                }
                if (Resources2.lang == Screenpresso.Languages.Japanese)
                {
                    return "HDRカラーを修正";
                }
                if (Resources2.lang == Screenpresso.Languages.Arabic)
                {
                    return "إصلاح ألوان HDR";
                }
                if (Resources2.lang == Screenpresso.Languages.Italian)
                {
                    return "&Correggi il colore HDR";
                }
                if (Resources2.lang == Screenpresso.Languages.Korean)
                {
                    return "HDR 화면의 색상 보정(&H)";
                }
                if (Resources2.lang == Screenpresso.Languages.French)
                {
                    // French marks the H inside "&HDR", and Swedish below does too, so both keep
                    // the English shortcut even though HDR is not the first word.
                    return "Corriger les couleurs des écrans &HDR";
                }
                if (Resources2.lang == Screenpresso.Languages.Vietnamese)
                {
                    return "&Hiệu chỉnh màu trên màn hình HDR";
                }
                if (Resources2.lang == Screenpresso.Languages.Ukrainian)
                {
                    return "&Виправити колір HDR";
                }
                if (Resources2.lang == Screenpresso.Languages.Polish)
                {
                    return "&Napraw kolor HDR";
                }
                if (Resources2.lang == Screenpresso.Languages.Danish)
                {
                    return "&Ret HDR-farve";
                }
                if (Resources2.lang == Screenpresso.Languages.Hungarian)
                {
                    return "HDR szín javítása";
                }
                if (Resources2.lang == Screenpresso.Languages.Dutch)
                {
                    return "&HDR-kleur corrigeren";
                }
                if (Resources2.lang == Screenpresso.Languages.Swedish)
                {
                    return "Korrigera färger på &HDR-skärmar";
                }
                if (Resources2.lang == Screenpresso.Languages.Czech)
                {
                    return "&Opravit barvy HDR";
                }
                if (Resources2.lang == Screenpresso.Languages.Norwegian)
                {
                    return "&Fiks HDR-farge";
                }
                // The English fallback shows "Correct colors on HDR screens" with H underlined.
                // Any language without a branch gets this text and the Alt+H shortcut.
                return "Correct colors on &HDR screens";
            }
        }
    }
}
