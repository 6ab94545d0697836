/*
 * Supplies localized user-facing text about audio recording problems, a warning about text
 * blurring, and one short label, each as a static read-only property. Each property picks its
 * string by switching on the class's lang value. Nothing is cached, so every read re-runs the
 * switch and reflects whatever lang holds at that moment. All four properties list the same 23
 * languages as explicit cases and fall back to English through default. A Languages value missing
 * from a switch therefore yields English text rather than an error. These properties only read
 * lang and never change it.
 */
using System.Windows.Forms;


namespace QuateTia.Screenpresso
{
    /// <summary>
	/// Used to retrieve formatted text values from resource files.
	/// </summary>
	public static partial class Resources2
    {
        /// <summary>
        /// Message for when system sound is to be recorded but no sound output device is available.
        /// Every translation gives the user two ways forward: connect or enable speakers or
        /// headphones and retry, or turn system sound off. The returned text is complete sentences
        /// with no placeholders or braces, so it can be shown as-is without string.Format.
        /// </summary>
        public static string NoAudioOutputDeviceForSystemSound
        {
            // The getter has no side effects and does no work beyond the switch, so it is cheap to
            // read repeatedly. For example, a UI refreshed after a language change picks up the
            // new translation on its next read.
            get
            {
                // Each case is a distinct enum constant, so case order has no effect on which
                // string is returned. Here Spanish comes first while the other three properties
                // start with Russian; the lookup gives the same result either way.
                switch (lang)
                {
                    case Languages.Spanish: return "No se puede grabar el sonido del sistema porque no hay ningún dispositivo de salida de audio disponible. Conecte o active altavoces o auriculares en la configuración de sonido de Windows y vuelva a intentarlo. También puede desactivar el sonido del sistema.";
                    case Languages.Chinese: return "无法录制系统声音，因为没有可用的声音输出设备。请在 Windows 声音设置中连接或启用扬声器或耳机，然后重试。您也可以关闭系统声音。";
                    case Languages.ChineseTrad: return "無法錄製系統聲音，因為沒有可用的聲音輸出裝置。請在 Windows 音效設定中連接或啟用喇叭或耳機，然後再試一次。您也可以關閉系統聲音。";
                    case Languages.German: return "Der Systemton kann nicht aufgenommen werden, weil kein Audioausgabegerät verfügbar ist. Schließen Sie Lautsprecher oder Kopfhörer an oder aktivieren Sie sie in den Windows-Soundeinstellungen, und versuchen Sie es dann erneut. Sie können auch den Systemton ausschalten.";
                    case Languages.Turkish: return "Kullanılabilir bir ses çıkış aygıtı olmadığı için sistem sesi kaydedilemiyor. Windows ses ayarlarından hoparlör veya kulaklık bağlayın ya da etkinleştirin, ardından tekrar deneyin. Sistem sesini de kapatabilirsiniz.";
                    case Languages.Georgian: return "სისტემის ხმის ჩაწერა შეუძლებელია, რადგან ხელმისაწვდომი აუდიო გამომავალი მოწყობილობა არ არის. დააკავშირეთ ან ჩართეთ დინამიკები ან ყურსასმენები Windows-ის ხმის პარამეტრებში და სცადეთ ხელახლა. ასევე შეგიძლიათ გამორთოთ სისტემის ხმა.";
                    case Languages.Russian: return "Невозможно записать системный звук, так как нет доступного устройства вывода звука. Подключите или включите динамики или наушники в параметрах звука Windows, затем повторите попытку. Также можно отключить системный звук.";
                    case Languages.Portuguese: return "Não é possível gravar o som do sistema porque não existe nenhum dispositivo de saída de som disponível. Ligue ou ative altifalantes ou auscultadores nas definições de som do Windows e tente novamente. Também pode desativar o som do sistema.";
                    case Languages.Brazilian: return "Não é possível gravar o som do sistema porque não há nenhum dispositivo de saída de som disponível. Conecte ou ative alto-falantes ou fones de ouvido nas configurações de som do Windows e tente novamente. Você também pode desativar o som do sistema.";
                    case Languages.Japanese: return "使用できるサウンド出力デバイスがないため、システム サウンドを録音できません。Windows のサウンド設定でスピーカーまたはヘッドホンを接続または有効にしてから、もう一度お試しください。システム サウンドをオフにすることもできます。";
                    case Languages.Arabic: return "لا يمكن تسجيل صوت النظام لعدم توفر أي جهاز لإخراج الصوت. قم بتوصيل أو تمكين مكبرات الصوت أو سماعات الرأس في إعدادات الصوت في Windows، ثم حاول مرة أخرى. يمكنك أيضًا إيقاف تشغيل صوت النظام.";
                    case Languages.Italian: return "Impossibile registrare l'audio di sistema perché non è disponibile alcun dispositivo di uscita audio. Collega o attiva altoparlanti o cuffie nelle impostazioni audio di Windows, quindi riprova. Puoi anche disattivare l'audio di sistema.";
                    case Languages.Ukrainian: return "Неможливо записати системний звук, оскільки немає доступного пристрою виведення звуку. Підключіть або ввімкніть динаміки чи навушники в параметрах звуку Windows, а потім повторіть спробу. Також можна вимкнути системний звук.";
                    case Languages.Polish: return "Nie można nagrać dźwięku systemowego, ponieważ nie jest dostępne żadne urządzenie wyjściowe dźwięku. Podłącz lub włącz głośniki albo słuchawki w ustawieniach dźwięku systemu Windows, a następnie spróbuj ponownie. Możesz też wyłączyć dźwięk systemowy.";
                    case Languages.Danish: return "Systemlyden kan ikke optages, fordi der ikke er nogen tilgængelig lydoutputenhed. Tilslut eller aktivér højttalere eller hovedtelefoner i Windows-lydindstillingerne, og prøv derefter igen. Du kan også slå systemlyden fra.";
                    case Languages.Hungarian: return "A rendszerhang nem rögzíthető, mert nincs elérhető hangkimeneti eszköz. Csatlakoztasson vagy engedélyezzen hangszórót vagy fejhallgatót a Windows hangbeállításaiban, majd próbálja újra. A rendszerhangot ki is kapcsolhatja.";
                    case Languages.Dutch: return "Het systeemgeluid kan niet worden opgenomen omdat er geen geluidsuitvoerapparaat beschikbaar is. Sluit luidsprekers of een hoofdtelefoon aan of schakel ze in via de geluidsinstellingen van Windows en probeer het opnieuw. U kunt ook het systeemgeluid uitschakelen.";
                    case Languages.Swedish: return "Systemljudet kan inte spelas in eftersom ingen ljudutgångsenhet är tillgänglig. Anslut eller aktivera högtalare eller hörlurar i Windows ljudinställningar och försök sedan igen. Du kan också stänga av systemljudet.";
                    case Languages.Czech: return "Systémový zvuk nelze nahrát, protože není k dispozici žádné zvukové výstupní zařízení. Připojte nebo povolte reproduktory či sluchátka v nastavení zvuku systému Windows a zkuste to znovu. Můžete také vypnout systémový zvuk.";
                    case Languages.Norwegian: return "Systemlyden kan ikke tas opp fordi ingen lydutgangsenhet er tilgjengelig. Koble til eller aktiver høyttalere eller hodetelefoner i lydinnstillingene i Windows, og prøv deretter på nytt. Du kan også slå av systemlyden.";
                    case Languages.Vietnamese: return "Không thể thu âm thanh hệ thống vì không có thiết bị đầu ra âm thanh. Hãy kết nối hoặc bật loa hay tai nghe trong cài đặt âm thanh của Windows, rồi thử lại. Bạn cũng có thể tắt âm thanh hệ thống.";
                    case Languages.Korean: return "사용 가능한 소리 출력 장치가 없어 시스템 소리를 녹음할 수 없습니다. 스피커나 헤드폰을 연결하거나 Windows 소리 설정에서 활성화한 후 다시 시도하세요. 시스템 소리를 끌 수도 있습니다.";
                    case Languages.French: return "Le son système ne peut pas être enregistré car aucun périphérique de sortie audio n'est disponible. Connectez ou activez des haut-parleurs ou un casque dans les paramètres de son de Windows, puis réessayez. Vous pouvez aussi désactiver le son système.";
                    // Reached for any lang value not among the 23 cases above. For example, a
                    // Languages member that has no case here gets this English sentence instead of
                    // an empty string or an exception.
                    default: return "The system sound cannot be recorded because no sound output device is available. Connect or enable speakers or headphones in the Windows sound settings, then try again. You can also turn off the system sound.";
                }
            }
        }
        /// <summary>
        /// Message for when sound cannot be recorded because the Windows.Media.Audio component is
        /// missing or damaged. That component name appears untranslated inside every language's
        /// text, so the user sees the same identifier whatever lang holds. Every version offers two
        /// paths: repair or reinstall Windows, or turn off both the microphone and system sound to
        /// record without sound.
        /// </summary>
        public static string AudioRecordingComponentMissing
        {
            get
            {
                // This switch covers exactly the same 23 languages as the other three properties.
                // Adding a language to the product means adding a case here and in each of the
                // other switches; any switch that is skipped silently returns English for that
                // language.
                switch (lang)
                {
                    // Russian is listed first here, unlike the previous property. Because the
                    // cases are constants, this ordering does not affect the result.
                    case Languages.Russian: return "Невозможно записать звук, так как необходимый компонент Windows отсутствует или поврежден (Windows.Media.Audio). Обычно это происходит в измененных версиях Windows, из которых удалены функции мультимедиа. Восстановите или переустановите Windows, затем повторите попытку. Также можно отключить микрофон и системный звук, чтобы записывать без звука.";
                    case Languages.Spanish: return "No se puede grabar el sonido porque falta o está dañado un componente necesario de Windows (Windows.Media.Audio). Esto suele ocurrir en versiones modificadas de Windows a las que se les han quitado las funciones multimedia. Repare o reinstale Windows y vuelva a intentarlo. También puede desactivar el micrófono y el sonido del sistema para grabar sin sonido.";
                    case Languages.Chinese: return "无法录制声音，因为所需的 Windows 组件 (Windows.Media.Audio) 缺失或已损坏。这通常发生在删除了媒体功能的修改版 Windows 上。请修复或重新安装 Windows，然后重试。您也可以关闭麦克风和系统声音以录制无声视频。";
                    case Languages.ChineseTrad: return "無法錄製聲音，因為所需的 Windows 元件 (Windows.Media.Audio) 遺失或已損毀。這通常發生在移除了媒體功能的修改版 Windows 上。請修復或重新安裝 Windows，然後再試一次。您也可以關閉麥克風和系統聲音以錄製無聲影片。";
                    case Languages.German: return "Ton kann nicht aufgenommen werden, weil eine benötigte Windows-Komponente fehlt oder beschädigt ist (Windows.Media.Audio). Das tritt meist bei veränderten Windows-Versionen auf, aus denen Multimedia-Funktionen entfernt wurden. Reparieren Sie Windows oder installieren Sie es neu, und versuchen Sie es dann erneut. Sie können auch das Mikrofon und den Systemton ausschalten, um ohne Ton aufzunehmen.";
                    case Languages.Turkish: return "Gerekli bir Windows bileşeni eksik veya bozuk olduğu için ses kaydedilemiyor (Windows.Media.Audio). Bu durum genellikle medya özellikleri kaldırılmış, değiştirilmiş Windows sürümlerinde görülür. Windows'u onarın veya yeniden yükleyin, ardından tekrar deneyin. Sessiz kayıt yapmak için mikrofonu ve sistem sesini de kapatabilirsiniz.";
                    case Languages.Georgian: return "ხმის ჩაწერა შეუძლებელია, რადგან Windows-ის საჭირო კომპონენტი (Windows.Media.Audio) აკლია ან დაზიანებულია. ეს, როგორც წესი, ხდება Windows-ის შეცვლილ ვერსიებზე, საიდანაც მედია ფუნქციებია ამოღებული. აღადგინეთ ან ხელახლა დააინსტალირეთ Windows და სცადეთ ხელახლა. ასევე შეგიძლიათ გამორთოთ მიკროფონი და სისტემის ხმა, რომ ჩაწეროთ ხმის გარეშე.";
                    case Languages.Portuguese: return "Não é possível gravar o som porque um componente necessário do Windows está em falta ou danificado (Windows.Media.Audio). Isto acontece normalmente em versões modificadas do Windows das quais foram removidas as funcionalidades multimédia. Repare ou reinstale o Windows e tente novamente. Também pode desativar o microfone e o som do sistema para gravar sem som.";
                    case Languages.Brazilian: return "Não é possível gravar o som porque um componente necessário do Windows está ausente ou danificado (Windows.Media.Audio). Isso costuma acontecer em versões modificadas do Windows das quais os recursos de mídia foram removidos. Repare ou reinstale o Windows e tente novamente. Você também pode desativar o microfone e o som do sistema para gravar sem som.";
                    case Languages.Japanese: return "必要な Windows コンポーネント (Windows.Media.Audio) が見つからないか破損しているため、サウンドを録音できません。これは通常、メディア機能が削除された改変版の Windows で発生します。Windows を修復または再インストールしてから、もう一度お試しください。マイクとシステム サウンドをオフにして、音声なしで録画することもできます。";
                    case Languages.Arabic: return "لا يمكن تسجيل الصوت لأن أحد مكونات Windows المطلوبة مفقود أو تالف (Windows.Media.Audio). يحدث هذا عادةً في إصدارات Windows المعدّلة التي أُزيلت منها ميزات الوسائط. قم بإصلاح Windows أو أعد تثبيته، ثم حاول مرة أخرى. يمكنك أيضًا إيقاف تشغيل الميكروفون وصوت النظام للتسجيل بدون صوت.";
                    case Languages.Italian: return "Impossibile registrare l'audio perché un componente necessario di Windows è mancante o danneggiato (Windows.Media.Audio). Di solito accade nelle versioni modificate di Windows da cui sono state rimosse le funzionalità multimediali. Ripara o reinstalla Windows, quindi riprova. Puoi anche disattivare il microfono e l'audio di sistema per registrare senza suono.";
                    case Languages.Ukrainian: return "Неможливо записати звук, оскільки потрібний компонент Windows відсутній або пошкоджений (Windows.Media.Audio). Зазвичай це трапляється у змінених версіях Windows, з яких видалено мультимедійні функції. Відновіть або перевстановіть Windows, а потім повторіть спробу. Також можна вимкнути мікрофон і системний звук, щоб записувати без звуку.";
                    case Languages.Polish: return "Nie można nagrać dźwięku, ponieważ brakuje wymaganego składnika systemu Windows lub jest on uszkodzony (Windows.Media.Audio). Zwykle zdarza się to w zmodyfikowanych wersjach systemu Windows, z których usunięto funkcje multimedialne. Napraw lub zainstaluj ponownie system Windows, a następnie spróbuj ponownie. Możesz też wyłączyć mikrofon i dźwięk systemowy, aby nagrywać bez dźwięku.";
                    case Languages.Danish: return "Lyd kan ikke optages, fordi en nødvendig Windows-komponent mangler eller er beskadiget (Windows.Media.Audio). Det sker typisk på ændrede Windows-versioner, hvor mediefunktionerne er fjernet. Reparer eller geninstaller Windows, og prøv derefter igen. Du kan også slå mikrofonen og systemlyden fra for at optage uden lyd.";
                    case Languages.Hungarian: return "A hang nem rögzíthető, mert hiányzik vagy sérült egy szükséges Windows-összetevő (Windows.Media.Audio). Ez általában olyan módosított Windows-verziókon fordul elő, amelyekből eltávolították a médiafunkciókat. Javítsa vagy telepítse újra a Windowst, majd próbálja újra. A mikrofont és a rendszerhangot ki is kapcsolhatja, hogy hang nélkül rögzítsen.";
                    case Languages.Dutch: return "Geluid kan niet worden opgenomen omdat een vereist Windows-onderdeel ontbreekt of beschadigd is (Windows.Media.Audio). Dit gebeurt meestal op aangepaste Windows-versies waaruit de mediafuncties zijn verwijderd. Herstel Windows of installeer het opnieuw en probeer het daarna nogmaals. U kunt ook de microfoon en het systeemgeluid uitschakelen om zonder geluid op te nemen.";
                    case Languages.Swedish: return "Ljud kan inte spelas in eftersom en nödvändig Windows-komponent saknas eller är skadad (Windows.Media.Audio). Det händer oftast i modifierade Windows-versioner där mediefunktionerna har tagits bort. Reparera eller installera om Windows och försök sedan igen. Du kan också stänga av mikrofonen och systemljudet för att spela in utan ljud.";
                    case Languages.Czech: return "Zvuk nelze nahrávat, protože chybí nebo je poškozena potřebná součást systému Windows (Windows.Media.Audio). Obvykle k tomu dochází v upravených verzích systému Windows, ze kterých byly odebrány multimediální funkce. Opravte nebo znovu nainstalujte systém Windows a zkuste to znovu. Můžete také vypnout mikrofon a systémový zvuk a nahrávat bez zvuku.";
                    case Languages.Norwegian: return "Lyd kan ikke tas opp fordi en nødvendig Windows-komponent mangler eller er skadet (Windows.Media.Audio). Dette skjer vanligvis på endrede Windows-versjoner der mediefunksjonene er fjernet. Reparer eller installer Windows på nytt, og prøv deretter igjen. Du kan også slå av mikrofonen og systemlyden for å ta opp uten lyd.";
                    case Languages.Vietnamese: return "Không thể thu âm vì một thành phần cần thiết của Windows bị thiếu hoặc bị hỏng (Windows.Media.Audio). Điều này thường xảy ra trên các phiên bản Windows đã bị chỉnh sửa để gỡ bỏ các tính năng đa phương tiện. Hãy sửa chữa hoặc cài đặt lại Windows, rồi thử lại. Bạn cũng có thể tắt micrô và âm thanh hệ thống để quay không có âm thanh.";
                    case Languages.Korean: return "필요한 Windows 구성 요소(Windows.Media.Audio)가 없거나 손상되어 소리를 녹음할 수 없습니다. 이 문제는 대개 미디어 기능이 제거된 수정된 Windows 버전에서 발생합니다. Windows를 복구하거나 다시 설치한 후 다시 시도하세요. 마이크와 시스템 소리를 끄고 소리 없이 녹화할 수도 있습니다.";
                    case Languages.French: return "Le son ne peut pas être enregistré, car un composant de Windows nécessaire est manquant ou endommagé (Windows.Media.Audio). Cela se produit généralement sur des versions modifiées de Windows dont les fonctionnalités multimédias ont été supprimées. Réparez ou réinstallez Windows, puis réessayez. Vous pouvez aussi désactiver le microphone et le son système pour enregistrer sans son.";
                    // English fallback for any lang value without its own case. Like every
                    // translation above, it keeps the literal text Windows.Media.Audio in
                    // parentheses.
                    default: return "Sound cannot be recorded because a required Windows component is missing or damaged (Windows.Media.Audio). This usually happens on modified versions of Windows with media features removed. Repair or reinstall Windows, then try again. You can also turn off the microphone and the system sound to record without sound.";
                }
            }
        }
        /// <summary>
        /// Warning that sensitive text in a recording may not have been blurred because Windows
        /// text recognition (OCR) stopped working. Every translation ends by telling the user to
        /// review the video before sharing it. The abbreviation OCR is kept in parentheses in all
        /// 24 strings, so it reads the same in every language.
        /// </summary>
        public static string SensitiveTextMayNotBeBlurredInThisRecording
        {
            // Like the other getters, this builds nothing and keeps no state. The same lang value
            // always maps to the same literal string.
            get
            {
                // The languages and their order match AudioRecordingComponentMissing. That makes
                // it easy to check the two lists side by side when adding or removing a case.
                switch (lang)
                {
                    case Languages.Russian: return "Конфиденциальный текст в этой записи может быть не размыт, так как распознавание текста Windows (OCR) перестало работать. Проверьте видео перед тем, как поделиться им.";
                    case Languages.Spanish: return "Es posible que el texto confidencial no esté difuminado en esta grabación porque el reconocimiento de texto de Windows (OCR) dejó de funcionar. Revise el vídeo antes de compartirlo.";
                    case Languages.Chinese: return "由于 Windows 文本识别 (OCR) 停止工作，此录制中的敏感文本可能未被模糊处理。请在分享前检查视频。";
                    case Languages.ChineseTrad: return "由於 Windows 文字辨識 (OCR) 停止運作，此錄製中的敏感文字可能未經模糊處理。請在分享前檢查影片。";
                    case Languages.German: return "Vertraulicher Text ist in dieser Aufnahme möglicherweise nicht unscharf, weil die Windows-Texterkennung (OCR) nicht mehr funktioniert hat. Prüfen Sie das Video, bevor Sie es teilen.";
                    case Languages.Turkish: return "Windows metin tanıma (OCR) çalışmayı durdurduğu için bu kayıttaki hassas metin bulanıklaştırılmamış olabilir. Videoyu paylaşmadan önce kontrol edin.";
                    case Languages.Georgian: return "ამ ჩანაწერში მგრძნობიარე ტექსტი შეიძლება არ იყოს დაბინდული, რადგან Windows-ის ტექსტის ამოცნობამ (OCR) შეწყვიტა მუშაობა. გაზიარებამდე გადაამოწმეთ ვიდეო.";
                    case Languages.Portuguese: return "O texto confidencial pode não estar desfocado nesta gravação porque o reconhecimento de texto do Windows (OCR) deixou de funcionar. Reveja o vídeo antes de o partilhar.";
                    case Languages.Brazilian: return "O texto confidencial pode não estar desfocado nesta gravação porque o reconhecimento de texto do Windows (OCR) parou de funcionar. Revise o vídeo antes de compartilhá-lo.";
                    case Languages.Japanese: return "Windows のテキスト認識 (OCR) が動作しなくなったため、この録画の機密テキストがぼかされていない可能性があります。共有する前にビデオを確認してください。";
                    case Languages.Arabic: return "قد لا يكون النص الحساس مموهًا في هذا التسجيل لأن التعرف على النص في ويندوز (OCR) توقف عن العمل. راجع الفيديو قبل مشاركته.";
                    case Languages.Italian: return "Il testo sensibile potrebbe non essere sfocato in questa registrazione perché il riconoscimento del testo di Windows (OCR) ha smesso di funzionare. Controlla il video prima di condividerlo.";
                    case Languages.Ukrainian: return "Конфіденційний текст у цьому записі може бути не розмитий, оскільки розпізнавання тексту Windows (OCR) перестало працювати. Перегляньте відео, перш ніж ділитися ним.";
                    case Languages.Polish: return "Poufny tekst w tym nagraniu może nie być rozmyty, ponieważ rozpoznawanie tekstu systemu Windows (OCR) przestało działać. Sprawdź wideo przed udostępnieniem.";
                    case Languages.Danish: return "Følsom tekst er muligvis ikke sløret i denne optagelse, fordi Windows-tekstgenkendelse (OCR) holdt op med at virke. Gennemse videoen, før du deler den.";
                    case Languages.Hungarian: return "Előfordulhat, hogy a bizalmas szöveg nincs elhomályosítva ebben a felvételben, mert a Windows szövegfelismerése (OCR) leállt. Ellenőrizze a videót, mielőtt megosztja.";
                    case Languages.Dutch: return "Gevoelige tekst is in deze opname mogelijk niet vervaagd, omdat Windows-tekstherkenning (OCR) niet meer werkte. Controleer de video voordat u deze deelt.";
                    case Languages.Swedish: return "Känslig text kanske inte är suddig i den här inspelningen eftersom Windows textigenkänning (OCR) slutade fungera. Granska videon innan du delar den.";
                    case Languages.Czech: return "Citlivý text nemusí být v tomto záznamu rozmazaný, protože rozpoznávání textu systému Windows (OCR) přestalo fungovat. Před sdílením video zkontrolujte.";
                    case Languages.Norwegian: return "Sensitiv tekst er kanskje ikke uskarp i dette opptaket fordi Windows-tekstgjenkjenning (OCR) sluttet å virke. Se gjennom videoen før du deler den.";
                    case Languages.Vietnamese: return "Văn bản nhạy cảm có thể chưa được làm mờ trong bản quay này vì tính năng nhận dạng văn bản (OCR) của Windows đã ngừng hoạt động. Hãy kiểm tra video trước khi chia sẻ.";
                    case Languages.Korean: return "Windows 텍스트 인식(OCR)이 작동을 멈춰 이 녹화의 민감한 텍스트가 흐리게 처리되지 않았을 수 있습니다. 공유하기 전에 동영상을 확인하세요.";
                    case Languages.French: return "Le texte sensible n'est peut-être pas flouté dans cet enregistrement, car la reconnaissance de texte de Windows (OCR) a cessé de fonctionner. Vérifiez la vidéo avant de la partager.";
                    // English fallback for lang values not listed above. This is also the text
                    // returned for any Languages member that no case covers.
                    default: return "Sensitive text may not be blurred in this recording because Windows text recognition (OCR) stopped working. Review the video before sharing it.";
                }
            }
        }
        /// <summary>
        /// A short label rather than a sentence. Several of its values contain '&amp;': in Windows
        /// Forms control text, '&amp;' before a character marks that character as the access key
        /// and is not itself drawn. A literal ampersand in such text would have to be written as
        /// '&amp;&amp;'.
        /// </summary>
        public static string NoiseGate
        {
            get
            {
                // Every entry that carries an access key puts the '&' before a G or g. Examples
                // are Portuguese "Noise &gate", Dutch "&Geluidspoort", Swedish "Brus&grind" and
                // Vietnamese "Cổn&g". Windows Forms matches access keys without regard to case, so
                // all of these respond to the same key. Entries with no '&', such as Russian,
                // German and French, give the label no access key at all.
                switch (lang)
                {
                    case Languages.Russian: return "Шумоподавитель";
                    case Languages.Spanish: return "Puerta de ruido";
                    case Languages.Chinese: return "噪声门";
                    // The traditional Chinese text contains no Latin G, so the access key is
                    // appended as "(&G)" after the label. Shown in a control, this reads as "(G)"
                    // with the G underlined, keeping the same key as the Latin-script entries.
                    // Korean does the same below.
                    case Languages.ChineseTrad: return "雜訊閘門(&G)";
                    case Languages.German: return "Noise Gate";
                    case Languages.Turkish: return "Ses kapısı";
                    case Languages.Georgian: return "ხმაურის კარიბჭე";
                    // Portuguese, Brazilian and Italian all return the English label "Noise &gate"
                    // unchanged, including its access key on the g of "gate".
                    case Languages.Portuguese: return "Noise &gate";
                    case Languages.Brazilian: return "Noise &gate";
                    case Languages.Japanese: return "ノイズゲート";
                    case Languages.Arabic: return "بوابة الضوضاء";
                    case Languages.Italian: return "Noise &gate";
                    case Languages.Ukrainian: return "Шумозахисний гейт";
                    case Languages.Polish: return "Bramka szumów";
                    case Languages.Danish: return "Støjport";
                    case Languages.Hungarian: return "Zajkapu";
                    // The '&' sits before the first letter here, so the G that starts
                    // "Geluidspoort" is the underlined access key. Swedish and Vietnamese below
                    // instead place it in the middle of the word, still on a g.
                    case Languages.Dutch: return "&Geluidspoort";
                    case Languages.Swedish: return "Brus&grind";
                    case Languages.Czech: return "Hluková brána";
                    case Languages.Norwegian: return "Støyport";
                    case Languages.Vietnamese: return "Cổn&g lọc nhiễu";
                    // Like the traditional Chinese entry, the Korean label has no Latin letters of
                    // its own. It therefore appends "(&G)" to carry the access key.
                    case Languages.Korean: return "노이즈 게이트(&G)";
                    case Languages.French: return "Réducteur de bruit";
                    // English fallback. In Windows Forms control text this displays as "Noise
                    // gate" with the g of "gate" underlined as the access key. It is also what any
                    // lang value without its own case receives.
                    default: return "Noise &gate";
                }
            }
        }
    }
}
