/*
 * Returns the error text, in the user's language, for three cases where sound can't be recorded:
 * no output device could be used for any recording, Windows reported an error on one named output
 * device, and no output device is available for system sound. Each read-only static property
 * switches on lang at the moment it is read and returns a string literal. Nothing is cached, so a
 * new value of lang shows up on the next read. All three properties list the same 23 languages in
 * the same order, and any value without its own case gets the English default text. Only
 * AudioOutputDevice0FailedForSystemSound has a {0} placeholder, which the caller fills with a
 * device name through composite formatting.
 */
using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Threading;

namespace QuateTia.Screenpresso {
    public static partial class Resources2 {
        /// <summary>
        /// Text for when no output device could be used at all. It tells the user that recording
        /// any sound needs a working output device, even for the microphone. As a way around it, it
        /// offers turning off both the microphone and the system sound to record silently. No
        /// translation has braces or a placeholder, so the string can be shown as it is. Passing it
        /// through string.Format would also give the same text back.
        /// </summary>
        public static string NoAudioOutputDeviceForRecording
        {
            // Each read only selects a constant. Two reads with the same lang give the same
            // interned literal, and no work is done beyond the comparison in the switch.
            get
            {
                // lang is matched by value against each case, and every branch returns, so no
                // break statements are needed. Because lang is read on every call and not captured
                // once, the language is the one current when the property is read, not when the
                // class was first used.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "No se pudo usar ningún dispositivo de salida de audio. La grabación de sonido necesita un dispositivo de salida que funcione, incluso para el micrófono. Conecte o active altavoces o auriculares en la configuración de sonido de Windows y vuelva a intentarlo. También puede desactivar el micrófono y el sonido del sistema para grabar sin sonido.";
                    // Chinese and ChineseTrad are separate enum values with their own texts, in
                    // simplified and traditional script. Neither one serves as a fallback for the
                    // other.
                    case Languages.Chinese:
                        return "无法使用任何声音输出设备。录制声音需要一个正常工作的输出设备，即使只录制麦克风也是如此。请在 Windows 声音设置中连接或启用扬声器或耳机，然后重试。您也可以关闭麦克风和系统声音以录制无声视频。";
                    case Languages.ChineseTrad:
                        return "無法使用任何聲音輸出裝置。錄製聲音需要一個正常運作的輸出裝置，即使只錄製麥克風也是如此。請在 Windows 音效設定中連接或啟用喇叭或耳機，然後再試一次。您也可以關閉麥克風和系統聲音以錄製無聲影片。";
                    case Languages.German:
                        return "Es konnte kein Audioausgabegerät verwendet werden. Die Tonaufnahme benötigt ein funktionierendes Ausgabegerät, auch für das Mikrofon. Schließen Sie Lautsprecher oder Kopfhörer an oder aktivieren Sie sie in den Windows-Soundeinstellungen, und versuchen Sie es dann erneut. Sie können auch das Mikrofon und den Systemton ausschalten, um ohne Ton aufzunehmen.";
                    case Languages.Turkish:
                        return "Hiçbir ses çıkış aygıtı kullanılamadı. Ses kaydı, yalnızca mikrofon için bile çalışan bir çıkış aygıtı gerektirir. Windows ses ayarlarından hoparlör veya kulaklık bağlayın ya da etkinleştirin, ardından tekrar deneyin. Sessiz kayıt yapmak için mikrofonu ve sistem sesini de kapatabilirsiniz.";
                    // The Georgian text, like the others, keeps Windows in Latin script because it
                    // names the operating system's own settings, which the user has to find by
                    // that name.
                    case Languages.Georgian:
                        return "ვერცერთი აუდიო გამომავალი მოწყობილობის გამოყენება ვერ მოხერხდა. ხმის ჩაწერას სჭირდება მოქმედი გამომავალი მოწყობილობა, მიკროფონისთვისაც კი. დააკავშირეთ ან ჩართეთ დინამიკები ან ყურსასმენები Windows-ის ხმის პარამეტრებში და სცადეთ ხელახლა. ასევე შეგიძლიათ გამორთოთ მიკროფონი და სისტემის ხმა, რომ ჩაწეროთ ხმის გარეშე.";
                    case Languages.Russian:
                        return "Не удалось использовать ни одно устройство вывода звука. Для записи звука требуется исправное устройство вывода, даже для микрофона. Подключите или включите динамики или наушники в параметрах звука Windows, затем повторите попытку. Также можно отключить микрофон и системный звук, чтобы записывать без звука.";
                    // Portuguese and Brazilian each have their own text with European or Brazilian
                    // wording, for example altifalantes against alto-falantes. A change to one
                    // does not reach the other and has to be made in both if the meaning changes.
                    case Languages.Portuguese:
                        return "Não foi possível utilizar nenhum dispositivo de saída de som. A gravação de som necessita de um dispositivo de saída a funcionar, mesmo para o microfone. Ligue ou ative altifalantes ou auscultadores nas definições de som do Windows e tente novamente. Também pode desativar o microfone e o som do sistema para gravar sem som.";
                    case Languages.Brazilian:
                        return "Nenhum dispositivo de saída de som pôde ser usado. A gravação de som precisa de um dispositivo de saída funcionando, mesmo para o microfone. Conecte ou ative alto-falantes ou fones de ouvido nas configurações de som do Windows e tente novamente. Você também pode desativar o microfone e o som do sistema para gravar sem som.";
                    case Languages.Japanese:
                        return "使用できるサウンド出力デバイスがありませんでした。サウンドの録音には、マイクのみの場合でも、正常に動作する出力デバイスが必要です。Windows のサウンド設定でスピーカーまたはヘッドホンを接続または有効にしてから、もう一度お試しください。マイクとシステム サウンドをオフにして、音声なしで録画することもできます。";
                    // The Arabic text mixes right-to-left script with the left-to-right word
                    // Windows. The literal keeps its characters in logical order, and the control
                    // that shows it decides how they are arranged on screen.
                    case Languages.Arabic:
                        return "تعذر استخدام أي جهاز لإخراج الصوت. يتطلب تسجيل الصوت جهاز إخراج يعمل، حتى بالنسبة للميكروفون. قم بتوصيل أو تمكين مكبرات الصوت أو سماعات الرأس في إعدادات الصوت في Windows، ثم حاول مرة أخرى. يمكنك أيضًا إيقاف تشغيل الميكروفون وصوت النظام للتسجيل بدون صوت.";
                    case Languages.Italian:
                        return "Non è stato possibile utilizzare alcun dispositivo di uscita audio. La registrazione del suono richiede un dispositivo di uscita funzionante, anche per il microfono. Collega o attiva altoparlanti o cuffie nelle impostazioni audio di Windows, quindi riprova. Puoi anche disattivare il microfono e l'audio di sistema per registrare senza suono.";
                    case Languages.Ukrainian:
                        return "Не вдалося використати жоден пристрій виведення звуку. Для запису звуку потрібен справний пристрій виведення, навіть для мікрофона. Підключіть або ввімкніть динаміки чи навушники в параметрах звуку Windows, а потім повторіть спробу. Також можна вимкнути мікрофон і системний звук, щоб записувати без звуку.";
                    case Languages.Polish:
                        return "Nie można było użyć żadnego urządzenia wyjściowego dźwięku. Nagrywanie dźwięku wymaga działającego urządzenia wyjściowego, nawet w przypadku mikrofonu. Podłącz lub włącz głośniki albo słuchawki w ustawieniach dźwięku systemu Windows, a następnie spróbuj ponownie. Możesz też wyłączyć mikrofon i dźwięk systemowy, aby nagrywać bez dźwięku.";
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
                    case Languages.Korean:
                        return "사용할 수 있는 소리 출력 장치가 없습니다. 마이크로 녹음하는 경우에도 정상 작동하는 출력 장치가 필요합니다. 스피커나 헤드폰을 연결하거나 Windows 소리 설정에서 활성화한 후 다시 시도하세요. 마이크와 시스템 소리를 끄고 소리 없이 녹화할 수도 있습니다.";
                    case Languages.French:
                        return "Aucun périphérique de sortie audio n'a pu être utilisé. L'enregistrement du son nécessite un périphérique de sortie fonctionnel, même pour le microphone. Connectez ou activez des haut-parleurs ou un casque dans les paramètres de son de Windows, puis réessayez. Vous pouvez aussi désactiver le microphone et le son système pour enregistrer sans son.";
                    // Reached for every lang value not matched above, including any value added to
                    // the enum later. A language added to the enum but not to this switch shows
                    // this English text, with no error at compile time or at run time.
                    default:
                        return "No sound output device could be used. Sound recording needs a working output device, even for the microphone. Connect or enable speakers or headphones in the Windows sound settings, then try again. You can also turn off the microphone and the system sound to record without sound.";
                }
            }
        }

        /// <summary>
        /// Composite format text saying system sound can't be recorded because Windows reported an
        /// error on the output device named by {0}. The caller has to pass it through string.Format
        /// or an equivalent with the device name as the only argument. If it is shown unformatted,
        /// the user sees the literal {0}.
        /// </summary>
        public static string AudioOutputDevice0FailedForSystemSound
        {
            get
            {
                // Same order of cases as the other two properties. When adding or changing a
                // language, check all three switches so that the language doesn't fall to English
                // for only some of the messages.
                switch (lang)
                {
                    // The backslash-escaped quotes only keep the double quotes inside the C#
                    // literal. The user sees plain quote marks around the device name.
                    case Languages.Spanish:
                        return "No se puede grabar el sonido del sistema porque Windows informó de un error en el dispositivo de salida de audio \"{0}\". Reinicie o vuelva a conectar el dispositivo, o seleccione otro en la configuración de sonido de Windows y vuelva a intentarlo. También puede desactivar el sonido del sistema.";
                    // Chinese puts full-width quotation marks around the placeholder, but the {0}
                    // token itself stays in ASCII. If its braces or digit were changed to
                    // full-width forms, string.Format would no longer see a placeholder, so the
                    // name would be left out or formatting would fail.
                    case Languages.Chinese:
                        return "无法录制系统声音，因为 Windows 报告声音输出设备“{0}”出错。请重新启动或重新连接该设备，或在 Windows 声音设置中选择其他设备，然后重试。您也可以关闭系统声音。";
                    // Traditional Chinese uses corner brackets around the device name where
                    // simplified Chinese uses curly quotes. Only the quoting style differs, and
                    // the {0} token is the same.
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
                    // Japanese also wraps {0} in corner brackets. The placeholder sits
                    // mid-sentence, so the device name lands before the particle that follows it.
                    case Languages.Japanese:
                        return "Windows がサウンド出力デバイス「{0}」のエラーを報告したため、システム サウンドを録音できません。デバイスを再起動または再接続するか、Windows のサウンド設定で別のデバイスを選択してから、もう一度お試しください。システム サウンドをオフにすることもできます。";
                    // In the Arabic text, the quoted {0} sits inside right-to-left text. A device
                    // name in Latin letters therefore shows as a left-to-right run in the middle
                    // of the sentence once formatted.
                    case Languages.Arabic:
                        return "لا يمكن تسجيل صوت النظام لأن Windows أبلغ عن خطأ في جهاز إخراج الصوت \"{0}\". أعد تشغيل الجهاز أو أعد توصيله، أو اختر جهازًا آخر في إعدادات الصوت في Windows، ثم حاول مرة أخرى. يمكنك أيضًا إيقاف تشغيل صوت النظام.";
                    case Languages.Italian:
                        return "Impossibile registrare l'audio di sistema perché Windows ha segnalato un errore sul dispositivo di uscita audio \"{0}\". Riavvia o ricollega il dispositivo, oppure selezionane un altro nelle impostazioni audio di Windows, quindi riprova. Puoi anche disattivare l'audio di sistema.";
                    case Languages.Ukrainian:
                        return "Неможливо записати системний звук, оскільки Windows повідомила про помилку пристрою виведення звуку \"{0}\". Перезапустіть або повторно підключіть пристрій чи виберіть інший у параметрах звуку Windows, а потім повторіть спробу. Також можна вимкнути системний звук.";
                    // Each translation contains {0} exactly once. A translation that added {1}, or
                    // a stray single brace, would make string.Format throw a FormatException when
                    // called with only the device name, so literal braces in a translation must be
                    // doubled.
                    case Languages.Polish:
                        return "Nie można nagrać dźwięku systemowego, ponieważ system Windows zgłosił błąd urządzenia wyjściowego dźwięku \"{0}\". Uruchom ponownie lub podłącz ponownie urządzenie albo wybierz inne w ustawieniach dźwięku systemu Windows, a następnie spróbuj ponownie. Możesz też wyłączyć dźwięk systemowy.";
                    case Languages.Danish:
                        return "Systemlyden kan ikke optages, fordi Windows rapporterede en fejl på lydoutputenheden \"{0}\". Genstart eller tilslut enheden igen, eller vælg en anden i Windows-lydindstillingerne, og prøv derefter igen. Du kan også slå systemlyden fra.";
                    // The Hungarian text writes the article as a(z) because the right form depends
                    // on how the inserted device name begins. That isn't known until {0} is filled
                    // in at run time.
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
                    // In the Korean text, the particle follows the closing quote after {0}, so the
                    // device name comes first in the phrase, as the grammar requires.
                    case Languages.Korean:
                        return "Windows에서 소리 출력 장치 \"{0}\"에 오류가 발생했다고 보고하여 시스템 소리를 녹음할 수 없습니다. 장치를 다시 시작하거나 다시 연결하거나 Windows 소리 설정에서 다른 장치를 선택한 후 다시 시도하세요. 시스템 소리를 끌 수도 있습니다.";
                    case Languages.French:
                        return "Le son système ne peut pas être enregistré car Windows a signalé une erreur sur le périphérique de sortie audio \"{0}\". Redémarrez ou reconnectez le périphérique, ou sélectionnez-en un autre dans les paramètres de son de Windows, puis réessayez. Vous pouvez aussi désactiver le son système.";
                    // Worked example: string.Format(text, "Speakers") on this default gives "...an
                    // error on the sound output device \"Speakers\". Restart or reconnect...". The
                    // quotes come from the literal and the name comes from the argument. Any
                    // braces inside the argument are copied as they are and are not read as
                    // placeholders.
                    default:
                        return "The system sound cannot be recorded because Windows reported an error on the sound output device \"{0}\". Restart or reconnect the device, or select another one in the Windows sound settings, then try again. You can also turn off the system sound.";
                }
            }
        }

        /// <summary>
        /// Text for system sound when no output device is available at all. This differs from
        /// AudioOutputDevice0FailedForSystemSound, which names one failing device, so there is
        /// nothing to insert here and the string needs no formatting. It also differs from
        /// NoAudioOutputDeviceForRecording: it suggests turning off only the system sound, not the
        /// microphone.
        /// </summary>
        public static string NoAudioOutputDeviceForSystemSound
        {
            // Like the other getters, it only picks a literal. It has no side effects and may be
            // read from any thread, but the result depends on lang at that moment.
            get
            {
                // Compared with the other two switches, the case list here has to stay complete. A
                // language missing only here would give that user a translated message for the
                // other two errors and English for this one.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "No se puede grabar el sonido del sistema porque no hay ningún dispositivo de salida de audio disponible. Conecte o active altavoces o auriculares en la configuración de sonido de Windows y vuelva a intentarlo. También puede desactivar el sonido del sistema.";
                    case Languages.Chinese:
                        return "无法录制系统声音，因为没有可用的声音输出设备。请在 Windows 声音设置中连接或启用扬声器或耳机，然后重试。您也可以关闭系统声音。";
                    case Languages.ChineseTrad:
                        return "無法錄製系統聲音，因為沒有可用的聲音輸出裝置。請在 Windows 音效設定中連接或啟用喇叭或耳機，然後再試一次。您也可以關閉系統聲音。";
                    case Languages.German:
                        return "Der Systemton kann nicht aufgenommen werden, weil kein Audioausgabegerät verfügbar ist. Schließen Sie Lautsprecher oder Kopfhörer an oder aktivieren Sie sie in den Windows-Soundeinstellungen, und versuchen Sie es dann erneut. Sie können auch den Systemton ausschalten.";
                    case Languages.Turkish:
                        return "Kullanılabilir bir ses çıkış aygıtı olmadığı için sistem sesi kaydedilemiyor. Windows ses ayarlarından hoparlör veya kulaklık bağlayın ya da etkinleştirin, ardından tekrar deneyin. Sistem sesini de kapatabilirsiniz.";
                    case Languages.Georgian:
                        return "სისტემის ხმის ჩაწერა შეუძლებელია, რადგან ხელმისაწვდომი აუდიო გამომავალი მოწყობილობა არ არის. დააკავშირეთ ან ჩართეთ დინამიკები ან ყურსასმენები Windows-ის ხმის პარამეტრებში და სცადეთ ხელახლა. ასევე შეგიძლიათ გამორთოთ სისტემის ხმა.";
                    case Languages.Russian:
                        return "Невозможно записать системный звук, так как нет доступного устройства вывода звука. Подключите или включите динамики или наушники в параметрах звука Windows, затем повторите попытку. Также можно отключить системный звук.";
                    case Languages.Portuguese:
                        return "Não é possível gravar o som do sistema porque não existe nenhum dispositivo de saída de som disponível. Ligue ou ative altifalantes ou auscultadores nas definições de som do Windows e tente novamente. Também pode desativar o som do sistema.";
                    // The Brazilian wording differs from the European Portuguese text just above,
                    // for example "não há" and alto-falantes against "não existe" and
                    // altifalantes. Both must keep the same three parts: the reason, the steps in
                    // the Windows sound settings, and the option to turn off system sound.
                    case Languages.Brazilian:
                        return "Não é possível gravar o som do sistema porque não há nenhum dispositivo de saída de som disponível. Conecte ou ative alto-falantes ou fones de ouvido nas configurações de som do Windows e tente novamente. Você também pode desativar o som do sistema.";
                    case Languages.Japanese:
                        return "使用できるサウンド出力デバイスがないため、システム サウンドを録音できません。Windows のサウンド設定でスピーカーまたはヘッドホンを接続または有効にしてから、もう一度お試しください。システム サウンドをオフにすることもできます。";
                    case Languages.Arabic:
                        return "لا يمكن تسجيل صوت النظام لعدم توفر أي جهاز لإخراج الصوت. قم بتوصيل أو تمكين مكبرات الصوت أو سماعات الرأس في إعدادات الصوت في Windows، ثم حاول مرة أخرى. يمكنك أيضًا إيقاف تشغيل صوت النظام.";
                    case Languages.Italian:
                        return "Impossibile registrare l'audio di sistema perché non è disponibile alcun dispositivo di uscita audio. Collega o attiva altoparlanti o cuffie nelle impostazioni audio di Windows, quindi riprova. Puoi anche disattivare l'audio di sistema.";
                    case Languages.Ukrainian:
                        return "Неможливо записати системний звук, оскільки немає доступного пристрою виведення звуку. Підключіть або ввімкніть динаміки чи навушники в параметрах звуку Windows, а потім повторіть спробу. Також можна вимкнути системний звук.";
                    case Languages.Polish:
                        return "Nie można nagrać dźwięku systemowego, ponieważ nie jest dostępne żadne urządzenie wyjściowe dźwięku. Podłącz lub włącz głośniki albo słuchawki w ustawieniach dźwięku systemu Windows, a następnie spróbuj ponownie. Możesz też wyłączyć dźwięk systemowy.";
                    case Languages.Danish:
                        return "Systemlyden kan ikke optages, fordi der ikke er nogen tilgængelig lydoutputenhed. Tilslut eller aktivér højttalere eller hovedtelefoner i Windows-lydindstillingerne, og prøv derefter igen. Du kan også slå systemlyden fra.";
                    case Languages.Hungarian:
                        return "A rendszerhang nem rögzíthető, mert nincs elérhető hangkimeneti eszköz. Csatlakoztasson vagy engedélyezzen hangszórót vagy fejhallgatót a Windows hangbeállításaiban, majd próbálja újra. A rendszerhangot ki is kapcsolhatja.";
                    case Languages.Dutch:
                        return "Het systeemgeluid kan niet worden opgenomen omdat er geen geluidsuitvoerapparaat beschikbaar is. Sluit luidsprekers of een hoofdtelefoon aan of schakel ze in via de geluidsinstellingen van Windows en probeer het opnieuw. U kunt ook het systeemgeluid uitschakelen.";
                    case Languages.Swedish:
                        return "Systemljudet kan inte spelas in eftersom ingen ljudutgångsenhet är tillgänglig. Anslut eller aktivera högtalare eller hörlurar i Windows ljudinställningar och försök sedan igen. Du kan också stänga av systemljudet.";
                    case Languages.Czech:
                        return "Systémový zvuk nelze nahrát, protože není k dispozici žádné zvukové výstupní zařízení. Připojte nebo povolte reproduktory či sluchátka v nastavení zvuku systému Windows a zkuste to znovu. Můžete také vypnout systémový zvuk.";
                    case Languages.Norwegian:
                        return "Systemlyden kan ikke tas opp fordi ingen lydutgangsenhet er tilgjengelig. Koble til eller aktiver høyttalere eller hodetelefoner i lydinnstillingene i Windows, og prøv deretter på nytt. Du kan også slå av systemlyden.";
                    case Languages.Vietnamese:
                        return "Không thể thu âm thanh hệ thống vì không có thiết bị đầu ra âm thanh. Hãy kết nối hoặc bật loa hay tai nghe trong cài đặt âm thanh của Windows, rồi thử lại. Bạn cũng có thể tắt âm thanh hệ thống.";
                    // The Korean text puts the reason first and then the steps, in the same order
                    // as the other languages, even though the sentence shapes differ.
                    case Languages.Korean:
                        return "사용 가능한 소리 출력 장치가 없어 시스템 소리를 녹음할 수 없습니다. 스피커나 헤드폰을 연결하거나 Windows 소리 설정에서 활성화한 후 다시 시도하세요. 시스템 소리를 끌 수도 있습니다.";
                    case Languages.French:
                        return "Le son système ne peut pas être enregistré car aucun périphérique de sortie audio n'est disponible. Connectez ou activez des haut-parleurs ou un casque dans les paramètres de son de Windows, puis réessayez. Vous pouvez aussi désactiver le son système.";
                    // Fallback for every lang value without a case above, as in the other two
                    // properties. This English text is also the reference that each translation
                    // above follows sentence by sentence.
                    default:
                        return "The system sound cannot be recorded because no sound output device is available. Connect or enable speakers or headphones in the Windows sound settings, then try again. You can also turn off the system sound.";
                }
            }
        }
    }
}
