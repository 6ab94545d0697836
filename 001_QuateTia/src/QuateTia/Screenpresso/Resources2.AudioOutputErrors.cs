/*
 * Supplies three user-facing error messages about recording sound, each as a static string
 * property whose getter picks a text from the current value of lang. Every read runs a switch over
 * Languages and returns the literal for the matching case. Any value without a case falls through
 * to the English text in the default branch. Nothing is cached, so a change to lang shows up on
 * the very next read. Two messages carry a {0} slot that the caller fills with a device name
 * through composite formatting. The message about having no usable output device is complete as
 * returned.
 */
namespace QuateTia.Screenpresso
{
  public static partial class Resources2
  {
    /// <summary>
    /// Message for a microphone whose current sound format cannot be recorded. The text suggests
    /// other formats, naming 48000 Hz, or another microphone, or recording with the microphone off.
    /// The {0} slot takes the microphone's name. For example,
    /// string.Format(Resources2.Microphone0FormatNotSupported, "USB Mic") yields the sentence with
    /// "USB Mic" between the quotes.
    /// </summary>
    public static string Microphone0FormatNotSupported
    {
      // Evaluated on every access, so callers that keep the returned string keep the language that
      // was current when they read it.
      get
      {
        // Case order has no effect, because each label is a distinct Languages value. A value with
        // no case here, including one added to Languages later, silently gets the English default
        // rather than an error. New languages therefore need a case in each of the three
        // properties.
        switch (lang)
        {
          // The 48000 Hz example is repeated literally in every branch of this property. Changing
          // the suggested rate means editing all of them, or the languages will disagree.
          case Languages.Spanish:
            return "Windows no puede grabar desde el micrófono \"{0}\" con su formato de sonido actual. En la configuración de sonido de Windows, abra las propiedades de este micrófono y elija otro formato, por ejemplo 48000 Hz, o seleccione otro micrófono en la configuración de vídeo y vuelva a intentarlo. También puede desactivar el micrófono para grabar sin él.";
          // The Simplified Chinese text wraps {0} in full-width quotation marks instead of escaped
          // ASCII quotes. The placeholder itself must stay as ASCII braces with index 0, or
          // formatting will not substitute the name.
          case Languages.Chinese:
            return "Windows 无法以麦克风“{0}”当前的声音格式进行录制。请在 Windows 声音设置中打开此麦克风的属性并选择其他格式（例如 48000 Hz），或在视频设置中选择其他麦克风，然后重试。您也可以关闭麦克风，在不使用麦克风的情况下录制。";
          // Traditional Chinese is a separate enum value with its own text, so it does not share
          // the Chinese branch above. It wraps {0} in corner brackets rather than quotes.
          case Languages.ChineseTrad:
            return "Windows 無法以麥克風「{0}」目前的聲音格式進行錄製。請在 Windows 音效設定中開啟此麥克風的內容並選擇其他格式（例如 48000 Hz），或在影片設定中選擇其他麥克風，然後再試一次。您也可以關閉麥克風，在不使用麥克風的情況下錄製。";
          // In each translated branch the {0} slot sits in a different place in the sentence. Any
          // edit must keep exactly one {0}, because a higher index such as {1} would make
          // string.Format throw FormatException when called with a single argument.
          case Languages.German:
            return "Windows kann vom Mikrofon \"{0}\" in seinem aktuellen Audioformat nicht aufnehmen. Öffnen Sie in den Windows-Soundeinstellungen die Eigenschaften dieses Mikrofons und wählen Sie ein anderes Format, zum Beispiel 48000 Hz, oder wählen Sie in den Videoeinstellungen ein anderes Mikrofon, und versuchen Sie es dann erneut. Sie können das Mikrofon auch ausschalten, um ohne es aufzunehmen.";
          case Languages.Turkish:
            return "Windows, \"{0}\" mikrofonundan geçerli ses biçiminde kayıt yapamıyor. Windows ses ayarlarında bu mikrofonun özelliklerini açıp başka bir biçim seçin (örneğin 48000 Hz) veya video ayarlarında başka bir mikrofon seçin, ardından tekrar deneyin. Mikrofonu kapatarak mikrofonsuz da kayıt yapabilirsiniz.";
          case Languages.Georgian:
            return "Windows ვერ ჩაწერს მიკროფონიდან \"{0}\" მის ამჟამინდელ ხმის ფორმატში. Windows-ის ხმის პარამეტრებში გახსენით ამ მიკროფონის თვისებები და აირჩიეთ სხვა ფორმატი, მაგალითად 48000 Hz, ან აირჩიეთ სხვა მიკროფონი ვიდეოს პარამეტრებში და სცადეთ ხელახლა. ასევე შეგიძლიათ გამორთოთ მიკროფონი და ჩაწეროთ მის გარეშე.";
          case Languages.Russian:
            return "Windows не может записывать с микрофона \"{0}\" в его текущем формате звука. В параметрах звука Windows откройте свойства этого микрофона и выберите другой формат, например 48000 Гц, или выберите другой микрофон в параметрах видео, затем повторите попытку. Также можно отключить микрофон, чтобы записывать без него.";
          case Languages.Portuguese:
            return "O Windows não consegue gravar a partir do microfone \"{0}\" no seu formato de som atual. Nas definições de som do Windows, abra as propriedades deste microfone e escolha outro formato, por exemplo 48000 Hz, ou selecione outro microfone nas definições de vídeo e tente novamente. Também pode desativar o microfone para gravar sem ele.";
          // Brazilian has its own case apart from Portuguese, so each of the two enum values
          // returns its own wording. Neither one falls back to the other.
          case Languages.Brazilian:
            return "O Windows não consegue gravar do microfone \"{0}\" no formato de som atual dele. Nas configurações de som do Windows, abra as propriedades deste microfone e escolha outro formato, por exemplo 48000 Hz, ou selecione outro microfone nas configurações de vídeo e tente novamente. Você também pode desativar o microfone para gravar sem ele.";
          // Like the Chinese texts, the Japanese branch quotes the microphone name with corner
          // brackets around {0}.
          case Languages.Japanese:
            return "Windows は、マイク「{0}」の現在のサウンド形式では録音できません。Windows のサウンド設定でこのマイクのプロパティを開いて別の形式 (例: 48000 Hz) を選択するか、ビデオ設定で別のマイクを選択してから、もう一度お試しください。マイクをオフにして、マイクなしで録画することもできます。";
          // The Arabic text is right-to-left but keeps the ASCII {0} and the escaped ASCII quotes.
          // Formatting therefore works the same way as in the other branches, with the device name
          // inserted inside the Arabic sentence.
          case Languages.Arabic:
            return "لا يمكن لـ Windows التسجيل من الميكروفون \"{0}\" بتنسيق الصوت الحالي الخاص به. في إعدادات الصوت في Windows، افتح خصائص هذا الميكروفون واختر تنسيقًا آخر، مثل 48000 هرتز، أو اختر ميكروفونًا آخر في إعدادات الفيديو، ثم حاول مرة أخرى. يمكنك أيضًا إيقاف تشغيل الميكروفون للتسجيل بدونه.";
          case Languages.Italian:
            return "Windows non può registrare dal microfono \"{0}\" nel suo formato audio attuale. Nelle impostazioni audio di Windows, apri le proprietà di questo microfono e scegli un altro formato, ad esempio 48000 Hz, oppure seleziona un altro microfono nelle impostazioni video, quindi riprova. Puoi anche disattivare il microfono per registrare senza.";
          case Languages.Ukrainian:
            return "Windows не може записувати з мікрофона \"{0}\" у його поточному форматі звуку. У параметрах звуку Windows відкрийте властивості цього мікрофона й виберіть інший формат, наприклад 48000 Гц, або виберіть інший мікрофон у параметрах відео, а потім повторіть спробу. Також можна вимкнути мікрофон, щоб записувати без нього.";
          case Languages.Polish:
            return "System Windows nie może nagrywać z mikrofonu \"{0}\" w jego bieżącym formacie dźwięku. W ustawieniach dźwięku systemu Windows otwórz właściwości tego mikrofonu i wybierz inny format, na przykład 48000 Hz, albo wybierz inny mikrofon w ustawieniach wideo, a następnie spróbuj ponownie. Możesz też wyłączyć mikrofon, aby nagrywać bez niego.";
          case Languages.Danish:
            return "Windows kan ikke optage fra mikrofonen \"{0}\" i dens nuværende lydformat. Åbn egenskaberne for denne mikrofon i Windows-lydindstillingerne, og vælg et andet format, for eksempel 48000 Hz, eller vælg en anden mikrofon i videoindstillingerne, og prøv derefter igen. Du kan også slå mikrofonen fra for at optage uden den.";
          // The Hungarian text puts a(z) before the quoted {0}, so the sentence reads correctly
          // whatever name is substituted.
          case Languages.Hungarian:
            return "A Windows nem tud felvenni a(z) \"{0}\" mikrofonról annak jelenlegi hangformátumában. A Windows hangbeállításaiban nyissa meg a mikrofon tulajdonságait, és válasszon másik formátumot, például 48000 Hz-et, vagy válasszon másik mikrofont a videobeállításokban, majd próbálja újra. A mikrofont ki is kapcsolhatja, hogy nélküle rögzítsen.";
          case Languages.Dutch:
            return "Windows kan niet opnemen van de microfoon \"{0}\" in de huidige geluidsindeling. Open in de geluidsinstellingen van Windows de eigenschappen van deze microfoon en kies een andere indeling, bijvoorbeeld 48000 Hz, of selecteer een andere microfoon in de video-instellingen en probeer het opnieuw. U kunt de microfoon ook uitschakelen om zonder microfoon op te nemen.";
          case Languages.Swedish:
            return "Windows kan inte spela in från mikrofonen \"{0}\" i dess nuvarande ljudformat. Öppna egenskaperna för den här mikrofonen i Windows ljudinställningar och välj ett annat format, till exempel 48000 Hz, eller välj en annan mikrofon i videoinställningarna och försök sedan igen. Du kan också stänga av mikrofonen för att spela in utan den.";
          case Languages.Czech:
            return "Systém Windows nemůže nahrávat z mikrofonu \"{0}\" v jeho aktuálním formátu zvuku. V nastavení zvuku systému Windows otevřete vlastnosti tohoto mikrofonu a vyberte jiný formát, například 48000 Hz, nebo vyberte jiný mikrofon v nastavení videa, a zkuste to znovu. Můžete také mikrofon vypnout a nahrávat bez něj.";
          case Languages.Norwegian:
            return "Windows kan ikke ta opp fra mikrofonen \"{0}\" i det gjeldende lydformatet. Åpne egenskapene for denne mikrofonen i lydinnstillingene i Windows og velg et annet format, for eksempel 48000 Hz, eller velg en annen mikrofon i videoinnstillingene, og prøv deretter på nytt. Du kan også slå av mikrofonen for å ta opp uten den.";
          case Languages.Vietnamese:
            return "Windows không thể thu âm từ micrô \"{0}\" ở định dạng âm thanh hiện tại của nó. Trong cài đặt âm thanh của Windows, hãy mở thuộc tính của micrô này và chọn định dạng khác, chẳng hạn 48000 Hz, hoặc chọn micrô khác trong cài đặt video, rồi thử lại. Bạn cũng có thể tắt micrô để quay mà không dùng micrô.";
          // The Korean text places the quoted {0} before a particle attached to the closing quote.
          // The substituted name therefore lands directly before that suffix.
          case Languages.Korean:
            return "Windows에서 현재 소리 형식으로는 마이크 \"{0}\"에서 녹음할 수 없습니다. Windows 소리 설정에서 이 마이크의 속성을 열고 다른 형식(예: 48000Hz)을 선택하거나 비디오 설정에서 다른 마이크를 선택한 후 다시 시도하세요. 마이크를 끄고 마이크 없이 녹화할 수도 있습니다.";
          case Languages.French:
            return "Windows ne peut pas enregistrer le microphone \"{0}\" dans son format audio actuel. Dans les paramètres de son de Windows, ouvrez les propriétés de ce microphone et choisissez un autre format, par exemple 48000 Hz, ou sélectionnez un autre microphone dans les paramètres vidéo, puis réessayez. Vous pouvez aussi désactiver le microphone pour enregistrer sans lui.";
          // Reached for every lang value not listed above. This English text is the fallback for
          // all of them, and it is not kept in step with the translations by any code.
          default:
            return "Windows cannot record from the microphone \"{0}\" in its current sound format. In the Windows sound settings, open the properties of this microphone and choose another format, for example 48000 Hz, or select another microphone in the video settings, then try again. You can also turn off the microphone to record without it.";
        }
      }
    }

    /// <summary>
    /// Message for when no sound output device could be used at all. It says an output device is
    /// needed even to record the microphone, and it offers recording without sound as an option.
    /// The text has no placeholder, so callers can show it as returned. If it is passed through
    /// string.Format anyway, any extra arguments are ignored.
    /// </summary>
    public static string NoAudioOutputDeviceForRecording
    {
      // Like the other getters, it reads lang on each call and builds nothing, so repeated reads
      // in the same language return the same literal.
      get
      {
        // The case list mirrors the first property's, so both messages support the same set of
        // languages. Any value without a case gets the English default.
        switch (lang)
        {
          // Each branch in this property is a plain sentence set with no braces. Adding a brace
          // would change how the text behaves if a caller ever formats it, so literal braces would
          // need doubling.
          case Languages.Spanish:
            return "No se pudo usar ningún dispositivo de salida de audio. La grabación de sonido necesita un dispositivo de salida que funcione, incluso para el micrófono. Conecte o active altavoces o auriculares en la configuración de sonido de Windows y vuelva a intentarlo. También puede desactivar el micrófono y el sonido del sistema para grabar sin sonido.";
          // In both Chinese variants the message mentions turning off the microphone and the
          // system sound, which matches the last sentence of the English default.
          case Languages.Chinese:
            return "无法使用任何声音输出设备。录制声音需要一个正常工作的输出设备，即使只录制麦克风也是如此。请在 Windows 声音设置中连接或启用扬声器或耳机，然后重试。您也可以关闭麦克风和系统声音以录制无声视频。";
          case Languages.ChineseTrad:
            return "無法使用任何聲音輸出裝置。錄製聲音需要一個正常運作的輸出裝置，即使只錄製麥克風也是如此。請在 Windows 音效設定中連接或啟用喇叭或耳機，然後再試一次。您也可以關閉麥克風和系統聲音以錄製無聲影片。";
          case Languages.German:
            return "Es konnte kein Audioausgabegerät verwendet werden. Die Tonaufnahme benötigt ein funktionierendes Ausgabegerät, auch für das Mikrofon. Schließen Sie Lautsprecher oder Kopfhörer an oder aktivieren Sie sie in den Windows-Soundeinstellungen, und versuchen Sie es dann erneut. Sie können auch das Mikrofon und den Systemton ausschalten, um ohne Ton aufzunehmen.";
          case Languages.Turkish:
            return "Hiçbir ses çıkış aygıtı kullanılamadı. Ses kaydı, yalnızca mikrofon için bile çalışan bir çıkış aygıtı gerektirir. Windows ses ayarlarından hoparlör veya kulaklık bağlayın ya da etkinleştirin, ardından tekrar deneyin. Sessiz kayıt yapmak için mikrofonu ve sistem sesini de kapatabilirsiniz.";
          case Languages.Georgian:
            return "ვერცერთი აუდიო გამომავალი მოწყობილობის გამოყენება ვერ მოხერხდა. ხმის ჩაწერას სჭირდება მოქმედი გამომავალი მოწყობილობა, მიკროფონისთვისაც კი. დააკავშირეთ ან ჩართეთ დინამიკები ან ყურსასმენები Windows-ის ხმის პარამეტრებში და სცადეთ ხელახლა. ასევე შეგიძლიათ გამორთოთ მიკროფონი და სისტემის ხმა, რომ ჩაწეროთ ხმის გარეშე.";
          case Languages.Russian:
            return "Не удалось использовать ни одно устройство вывода звука. Для записи звука требуется исправное устройство вывода, даже для микрофона. Подключите или включите динамики или наушники в параметрах звука Windows, затем повторите попытку. Также можно отключить микрофон и системный звук, чтобы записывать без звука.";
          case Languages.Portuguese:
            return "Não foi possível utilizar nenhum dispositivo de saída de som. A gravação de som necessita de um dispositivo de saída a funcionar, mesmo para o microfone. Ligue ou ative altifalantes ou auscultadores nas definições de som do Windows e tente novamente. Também pode desativar o microfone e o som do sistema para gravar sem som.";
          case Languages.Brazilian:
            return "Nenhum dispositivo de saída de som pôde ser usado. A gravação de som precisa de um dispositivo de saída funcionando, mesmo para o microfone. Conecte ou ative alto-falantes ou fones de ouvido nas configurações de som do Windows e tente novamente. Você também pode desativar o microfone e o som do sistema para gravar sem som.";
          // The Japanese branch uses no corner brackets here, because this message names no device
          // and so has nothing to quote.
          case Languages.Japanese:
            return "使用できるサウンド出力デバイスがありませんでした。サウンドの録音には、マイクのみの場合でも、正常に動作する出力デバイスが必要です。Windows のサウンド設定でスピーカーまたはヘッドホンを接続または有効にしてから、もう一度お試しください。マイクとシステム サウンドをオフにして、音声なしで録画することもできます。";
          case Languages.Arabic:
            return "تعذر استخدام أي جهاز لإخراج الصوت. يتطلب تسجيل الصوت جهاز إخراج يعمل، حتى بالنسبة للميكروفون. قم بتوصيل أو تمكين مكبرات الصوت أو سماعات الرأس في إعدادات الصوت في Windows، ثم حاول مرة أخرى. يمكنك أيضًا إيقاف تشغيل الميكروفون وصوت النظام للتسجيل بدون صوت.";
          case Languages.Italian:
            return "Non è stato possibile utilizzare alcun dispositivo di uscita audio. La registrazione del suono richiede un dispositivo di uscita funzionante, anche per il microfono. Collega o attiva altoparlanti o cuffie nelle impostazioni audio di Windows, quindi riprova. Puoi anche disattivare il microfono e l'audio di sistema per registrare senza suono.";
          case Languages.Ukrainian:
            return "Не вдалося використати жоден пристрій виведення звуку. Для запису звуку потрібен справний пристрій виведення, навіть для мікрофона. Підключіть або ввімкніть динаміки чи навушники в параметрах звуку Windows, а потім повторіть спробу. Також можна вимкнути мікрофон і системний звук, щоб записувати без звуку.";
          case Languages.Polish:
            return "Nie można było użyć żadnego urządzenia wyjściowego dźwięku. Nagrywanie dźwięku wymaga działającego urządzenia wyjściowego, nawet w przypadku mikrofonu. Podłącz lub włącz głośniki albo słuchawki w ustawieniach dźwięku systemu Windows, a następnie spróbuj ponownie. Możesz też wyłączyć mikrofon i dźwięk systemowy, aby nagrywać bez dźwięku.";
          // The Danish and Norwegian texts are separate branches. Their similar wording is kept
          // independently, and editing one does not change the other.
          case Languages.Danish:
            return "Ingen lydoutputenhed kunne bruges. Lydoptagelse kræver en fungerende outputenhed, også for mikrofonen. Tilslut eller aktivér højttalere eller hovedtelefoner i Windows-lydindstillingerne, og prøv derefter igen. Du kan også slå mikrofonen og systemlyden fra for at optage uden lyd.";
          case Languages.Hungarian:
            return "Egyetlen hangkimeneti eszköz sem volt használható. A hangfelvételhez működő kimeneti eszköz szükséges, még a mikrofonhoz is. Csatlakoztasson vagy engedélyezzen hangszórót vagy fejhallgatót a Windows hangbeállításaiban, majd próbálja újra. A mikrofont és a rendszerhangot ki is kapcsolhatja, hogy hang nélkül rögzítsen.";
          case Languages.Dutch:
            return "Er kon geen geluidsuitvoerapparaat worden gebruikt. Voor geluidsopname is een werkend uitvoerapparaat nodig, ook voor de microfoon. Sluit luidsprekers of een hoofdtelefoon aan of schakel ze in via de geluidsinstellingen van Windows en probeer het opnieuw. U kunt ook de microfoon en het systeemgeluid uitschakelen om zonder geluid op te nemen.";
          case Languages.Swedish:
            return "Ingen ljudutgångsenhet kunde användas. Ljudinspelning kräver en fungerande utgångsenhet, även för mikrofonen. Anslut eller aktivera högtalare eller hörlurar i Windows ljudinställningar och försök sedan igen. Du kan också stänga av mikrofonen och systemljudet för att spela in utan ljud.";
          case Languages.Czech:
            return "Nebylo možné použít žádné zvukové výstupní zařízení. Záznam zvuku vyžaduje funkční výstupní zařízení, i pro mikrofon. Připojte nebo povolte reproduktory či sluchátka v nastavení zvuku systému Windows a zkuste to znovu. Můžete také vypnout mikrofon a systémový zvuk a nahrávat bez zvuku.";
          case Languages.Norwegian:
            return "Ingen lydutgangsenhet kunne brukes. Lydopptak krever en fungerende utgangsenhet, også for mikrofonen. Koble til eller aktiver høyttalere eller hodetelefoner i lydinnstillingene i Windows, og prøv deretter på nytt. Du kan også slå av mikrofonen og systemlyden for å ta opp uten lyd.";
          case Languages.Vietnamese:
            return "Không thể sử dụng thiết bị đầu ra âm thanh nào. Việc thu âm cần có thiết bị đầu ra hoạt động, kể cả khi dùng micrô. Hãy kết nối hoặc bật loa hay tai nghe trong cài đặt âm thanh của Windows, rồi thử lại. Bạn cũng có thể tắt micrô và âm thanh hệ thống để quay không có âm thanh.";
          // The Korean text keeps the two-part advice of the other branches: connect or enable
          // speakers or headphones, or turn off both microphone and system sound.
          case Languages.Korean:
            return "사용할 수 있는 소리 출력 장치가 없습니다. 마이크로 녹음하는 경우에도 정상 작동하는 출력 장치가 필요합니다. 스피커나 헤드폰을 연결하거나 Windows 소리 설정에서 활성화한 후 다시 시도하세요. 마이크와 시스템 소리를 끄고 소리 없이 녹화할 수도 있습니다.";
          case Languages.French:
            return "Aucun périphérique de sortie audio n'a pu être utilisé. L'enregistrement du son nécessite un périphérique de sortie fonctionnel, même pour le microphone. Connectez ou activez des haut-parleurs ou un casque dans les paramètres de son de Windows, puis réessayez. Vous pouvez aussi désactiver le microphone et le son système pour enregistrer sans son.";
          // The English fallback for this message, returned for any lang value without a case
          // above.
          default:
            return "No sound output device could be used. Sound recording needs a working output device, even for the microphone. Connect or enable speakers or headphones in the Windows sound settings, then try again. You can also turn off the microphone and the system sound to record without sound.";
        }
      }
    }

    /// <summary>
    /// Message for when the system sound cannot be recorded because Windows reported an error on a
    /// particular output device. The {0} slot takes that device's name. For example, formatting
    /// with "Speakers" yields the sentence with "Speakers" between the quotes.
    /// </summary>
    public static string AudioOutputDevice0FailedForSystemSound
    {
      // Computed per read, like the other two getters, so the language follows lang at the moment
      // the property is accessed.
      get
      {
        // The same set of case labels appears in all three switches in this class. A language
        // handled in one but not another would mix a translated message with English ones.
        switch (lang)
        {
          // Each branch in this property contains exactly one {0}, which is where the output
          // device name is inserted when the caller formats the text.
          case Languages.Spanish:
            return "No se puede grabar el sonido del sistema porque Windows informó de un error en el dispositivo de salida de audio \"{0}\". Reinicie o vuelva a conectar el dispositivo, o seleccione otro en la configuración de sonido de Windows y vuelva a intentarlo. También puede desactivar el sonido del sistema.";
          // The Simplified Chinese text again uses full-width quotes around {0}. Only the braces
          // and the index matter for substitution.
          case Languages.Chinese:
            return "无法录制系统声音，因为 Windows 报告声音输出设备“{0}”出错。请重新启动或重新连接该设备，或在 Windows 声音设置中选择其他设备，然后重试。您也可以关闭系统声音。";
          // The Traditional Chinese and Japanese branches use corner brackets around the device
          // name instead of ASCII quotes.
          case Languages.ChineseTrad:
            return "無法錄製系統聲音，因為 Windows 回報聲音輸出裝置「{0}」發生錯誤。請重新啟動或重新連接該裝置，或在 Windows 音效設定中選擇其他裝置，然後再試一次。您也可以關閉系統聲音。";
          case Languages.German:
            return "Der Systemton kann nicht aufgenommen werden, weil Windows einen Fehler am Audioausgabegerät \"{0}\" gemeldet hat. Starten Sie das Gerät neu oder schließen Sie es erneut an, oder wählen Sie in den Windows-Soundeinstellungen ein anderes aus, und versuchen Sie es dann erneut. Sie können auch den Systemton ausschalten.";
          case Languages.Turkish:
            return "Windows \"{0}\" ses çıkış aygıtında bir hata bildirdiği için sistem sesi kaydedilemiyor. Aygıtı yeniden başlatın veya yeniden bağlayın ya da Windows ses ayarlarından başka bir aygıt seçin, ardından tekrar deneyin. Sistem sesini de kapatabilirsiniz.";
          case Languages.Georgian:
            return "სისტემის ხმის ჩაწერა შეუძლებელია, რადგან Windows-მა აუდიო გამომავალ მოწყობილობაზე \"{0}\" შეცდომა დააფიქსირა. გადატვირთეთ ან ხელახლა დააკავშირეთ მოწყობილობა, ან აირჩიეთ სხვა Windows-ის ხმის პარამეტრებში და სცადეთ ხელახლა. ასევე შეგიძლიათ გამორთოთ სისტემის ხმა.";
          case Languages.Russian:
            return "Невозможно записать системный звук, так как Windows сообщила об ошибке устройства вывода звука \"{0}\". Перезапустите или переподключите устройство либо выберите другое в параметрах звука Windows, затем повторите попытку. Также можно отключить системный звук.";
          case Languages.Portuguese:
            return "Não é possível gravar o som do sistema porque o Windows comunicou um erro no dispositivo de saída de som \"{0}\". Reinicie ou volte a ligar o dispositivo, ou selecione outro nas definições de som do Windows e tente novamente. Também pode desativar o som do sistema.";
          case Languages.Brazilian:
            return "Não é possível gravar o som do sistema porque o Windows relatou um erro no dispositivo de saída de som \"{0}\". Reinicie ou reconecte o dispositivo, ou selecione outro nas configurações de som do Windows e tente novamente. Você também pode desativar o som do sistema.";
          case Languages.Japanese:
            return "Windows がサウンド出力デバイス「{0}」のエラーを報告したため、システム サウンドを録音できません。デバイスを再起動または再接続するか、Windows のサウンド設定で別のデバイスを選択してから、もう一度お試しください。システム サウンドをオフにすることもできます。";
          case Languages.Arabic:
            return "لا يمكن تسجيل صوت النظام لأن Windows أبلغ عن خطأ في جهاز إخراج الصوت \"{0}\". أعد تشغيل الجهاز أو أعد توصيله، أو اختر جهازًا آخر في إعدادات الصوت في Windows، ثم حاول مرة أخرى. يمكنك أيضًا إيقاف تشغيل صوت النظام.";
          case Languages.Italian:
            return "Impossibile registrare l'audio di sistema perché Windows ha segnalato un errore sul dispositivo di uscita audio \"{0}\". Riavvia o ricollega il dispositivo, oppure selezionane un altro nelle impostazioni audio di Windows, quindi riprova. Puoi anche disattivare l'audio di sistema.";
          case Languages.Ukrainian:
            return "Неможливо записати системний звук, оскільки Windows повідомила про помилку пристрою виведення звуку \"{0}\". Перезапустіть або повторно підключіть пристрій чи виберіть інший у параметрах звуку Windows, а потім повторіть спробу. Також можна вимкнути системний звук.";
          case Languages.Polish:
            return "Nie można nagrać dźwięku systemowego, ponieważ system Windows zgłosił błąd urządzenia wyjściowego dźwięku \"{0}\". Uruchom ponownie lub podłącz ponownie urządzenie albo wybierz inne w ustawieniach dźwięku systemu Windows, a następnie spróbuj ponownie. Możesz też wyłączyć dźwięk systemowy.";
          case Languages.Danish:
            return "Systemlyden kan ikke optages, fordi Windows rapporterede en fejl på lydoutputenheden \"{0}\". Genstart eller tilslut enheden igen, eller vælg en anden i Windows-lydindstillingerne, og prøv derefter igen. Du kan også slå systemlyden fra.";
          // The Hungarian text again uses a(z) before the quoted {0}, so the sentence fits any
          // substituted device name.
          case Languages.Hungarian:
            return "A rendszerhang nem rögzíthető, mert a Windows hibát jelzett a(z) \"{0}\" hangkimeneti eszközön. Indítsa újra vagy csatlakoztassa újra az eszközt, vagy válasszon másikat a Windows hangbeállításaiban, majd próbálja újra. A rendszerhangot ki is kapcsolhatja.";
          case Languages.Dutch:
            return "Het systeemgeluid kan niet worden opgenomen omdat Windows een fout heeft gemeld op het geluidsuitvoerapparaat \"{0}\". Start het apparaat opnieuw of sluit het opnieuw aan, of selecteer een ander in de geluidsinstellingen van Windows en probeer het opnieuw. U kunt ook het systeemgeluid uitschakelen.";
          case Languages.Swedish:
            return "Systemljudet kan inte spelas in eftersom Windows rapporterade ett fel på ljudutgångsenheten \"{0}\". Starta om eller anslut enheten igen, eller välj en annan i Windows ljudinställningar och försök sedan igen. Du kan också stänga av systemljudet.";
          case Languages.Czech:
            return "Systémový zvuk nelze nahrát, protože systém Windows nahlásil chybu zvukového výstupního zařízení \"{0}\". Restartujte nebo znovu připojte zařízení, nebo vyberte jiné v nastavení zvuku systému Windows, a zkuste to znovu. Můžete také vypnout systémový zvuk.";
          case Languages.Norwegian:
            return "Systemlyden kan ikke tas opp fordi Windows rapporterte en feil på lydutgangsenheten \"{0}\". Start enheten på nytt eller koble den til igjen, eller velg en annen i lydinnstillingene i Windows, og prøv deretter på nytt. Du kan også slå av systemlyden.";
          case Languages.Vietnamese:
            return "Không thể thu âm thanh hệ thống vì Windows báo lỗi ở thiết bị đầu ra âm thanh \"{0}\". Hãy khởi động lại hoặc kết nối lại thiết bị, hoặc chọn thiết bị khác trong cài đặt âm thanh của Windows, rồi thử lại. Bạn cũng có thể tắt âm thanh hệ thống.";
          // The Korean text puts the quoted device name early in the sentence. The {0} position
          // differs from English word order but does not affect formatting.
          case Languages.Korean:
            return "Windows에서 소리 출력 장치 \"{0}\"에 오류가 발생했다고 보고하여 시스템 소리를 녹음할 수 없습니다. 장치를 다시 시작하거나 다시 연결하거나 Windows 소리 설정에서 다른 장치를 선택한 후 다시 시도하세요. 시스템 소리를 끌 수도 있습니다.";
          // The French text keeps the escaped ASCII quotes around {0} rather than guillemets, so
          // the quoting matches the English default.
          case Languages.French:
            return "Le son système ne peut pas être enregistré car Windows a signalé une erreur sur le périphérique de sortie audio \"{0}\". Redémarrez ou reconnectez le périphérique, ou sélectionnez-en un autre dans les paramètres de son de Windows, puis réessayez. Vous pouvez aussi désactiver le son système.";
          // The English fallback for this message. It asks the user to restart, reconnect or
          // change the device, or else to turn off the system sound.
          default:
            return "The system sound cannot be recorded because Windows reported an error on the sound output device \"{0}\". Restart or reconnect the device, or select another one in the Windows sound settings, then try again. You can also turn off the system sound.";
        }
      }
    }
  }

}
