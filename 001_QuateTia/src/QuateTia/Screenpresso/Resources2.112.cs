/*
 * Supplies the user-facing text for a recording tool's video quality and sound options and for its
 * audio warnings raised during or before a recording. Each static property switches on the
 * class-level lang value and returns a fixed string for the matching Languages member; any other
 * value gets English from the default branch. The getters read lang on every call and change
 * nothing, so the text always follows the current value of lang, and a caller that stores a
 * returned string keeps the old language. Three English fallbacks come from private constants
 * rather than inline literals, and the last message carries a {0} placeholder that the caller must
 * fill with a device name.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        #region Video Quality
        /// <summary>
        /// Caption for the video quality setting. Every branch, the default included, ends in a
        /// colon (a full-width colon in simplified Chinese), so a caller should not add its own.
        /// </summary>
        public static string VideoQuality
        {
            // There is no setter and no cache, so the switch below runs again on every read.
            get
            {
                // Only the listed Languages members get a translation; any other value, including
                // a member added to the enum later, falls to the default and returns English. For
                // example, lang equal to Languages.German gives "Videoqualität:".
                switch (lang)
                {
                    // The "&" sits before a different letter in each language, and some
                    // translations have none. Where a label control treats "&" as an access-key
                    // marker, the key therefore changes with the language.
                    case Languages.Spanish: return "Calidad del vídeo:";
                    case Languages.Chinese: return "视频质量：";
                    // Traditional Chinese, Vietnamese and Korean keep the English letter Q by
                    // appending "(&Q)" in parentheses, because the translated words contain no Q
                    // to mark.
                    case Languages.ChineseTrad: return "影片品質(&Q):";
                    case Languages.German: return "Videoqualität:";
                    case Languages.Turkish: return "Video kalitesi:";
                    case Languages.Georgian: return "ვიდეოს ხარისხი:";

                    case Languages.Russian:
                        return "Качество видео:";
                    // Portuguese and Brazilian are separate cases that return the same text in
                    // this property. A change to one must be repeated in the other, or the two
                    // will drift apart.
                    case Languages.Portuguese: return "Qualidade do vídeo:";
                    case Languages.Brazilian: return "Qualidade do vídeo:";
                    case Languages.Japanese: return "ビデオ品質:";
                    case Languages.Arabic: return "جودة الفيديو:";
                    case Languages.Italian: return "Qualità video:";
                    case Languages.Ukrainian: return "Якість відео:";
                    case Languages.Polish: return "Jakość wideo:";
                    case Languages.Danish: return "Videokvalitet:";
                    case Languages.Hungarian: return "Videó minősége:";
                    case Languages.Dutch: return "Videokwaliteit:";
                    // Swedish marks the k of "kvalitet", unlike the Q used by the default and by
                    // several other branches.
                    case Languages.Swedish: return "Video&kvalitet:";
                    case Languages.Czech: return "Kvalita videa:";
                    case Languages.Norwegian: return "Videokvalitet:";
                    case Languages.Vietnamese: return "Chất lượng video (&Q):";
                    case Languages.Korean: return "동영상 품질(&Q):";
                    case Languages.French: return "&Qualité vidéo  :";
                        
                    // English fallback, with the marker before the q of "quality".
                    default: return "Video &quality:";
                }
            }
        }
        #endregion

        #region Play a sound on click
        /// <summary>
        /// Text for the option that plays a sound on mouse clicks. Unlike VideoQuality, no branch
        /// ends in a colon, so the string is read as a complete option label.
        /// </summary>
        public static string PlayASoundOnMouseClick
        {
            get
            {
                // Same lookup rule as VideoQuality: a value not listed gets the English text, for
                // example "Play a sound on c&lick".
                switch (lang)
                {
                    // Spanish, German and Italian mark an n, French marks an a, and the default,
                    // Swedish, Traditional Chinese, Vietnamese and Korean mark an l. The access
                    // letter is not the same across languages.
                    case Languages.Spanish: return "Reproducir u&n sonido al hacer clic con el ratón";
                    case Languages.Chinese: return "点击鼠标播放声音";
                    case Languages.ChineseTrad: return "按一下時播放音效(&L)";
                    case Languages.German: return "Beim Mausklick eine&n Ton abspielen";
                    // The Turkish, Georgian, Russian and several later branches contain no "&", so
                    // no letter is marked in those languages.
                    case Languages.Turkish: return "Fare tıklamasıyla ses çal";
                    case Languages.Georgian: return "მაუსის დაწკაპუნებით ხმის დაკვრა";

                    case Languages.Russian:
                        return "Воспроизводить звук при щелчке мыши";
                    case Languages.Portuguese: return "Reproduzir um som ao clicar com o mouse";
                    // Same text as the Portuguese branch above. Edit both together.
                    case Languages.Brazilian: return "Reproduzir um som ao clicar com o mouse";
                    case Languages.Japanese: return "マウスクリック時にサウンドを再生する";
                    case Languages.Arabic: return "تشغيل صوت عند النقر بالماوس";
                    case Languages.Italian: return "Riproduci u&n suono al clic del mouse";
                    case Languages.Ukrainian: return "Відтворювати звук при клацанні мишею";
                    case Languages.Polish: return "Odtwórz dźwięk po kliknięciu myszy";
                    case Languages.Danish: return "Afspil en lyd ved museklik";
                    case Languages.Hungarian: return "Hang lejátszása egérkattintásra";
                    case Languages.Dutch: return "Speel een geluid af bij een muisklik.";
                    case Languages.Swedish: return "Spela upp ett ljud vid k&lick";
                    case Languages.Czech: return "Přehrát zvuk při kliknutí myší";
                    case Languages.Norwegian: return "Spill av en lyd ved museklikk";
                    case Languages.Vietnamese: return "Phát âm thanh khi nhấp chuột (&L)";
                    case Languages.Korean: return "클릭 시 소리 재생(&L)";
                    case Languages.French: return "Son &au clic";

                    // English fallback, with the marker on the l of "click".
                    default: return "Play a sound on c&lick";
                }
            }
        }
        #endregion

        #region 'System sound level when recorded with the microphone'
        /// <summary>
        /// Label for the system sound level that applies when the microphone records too. No branch
        /// contains an "&amp;" or a trailing colon.
        /// </summary>
        public static string SystemSoundLevelWhenRecordedWithTheMicrophone
        {
            get
            {
                // Unlisted languages get the default branch, which matches the property name word
                // for word.
                switch (lang)
                {
                    case Languages.Spanish: return "Nivel del sonido del sistema cuando se graba con el micrófono";
                    case Languages.Chinese: return "与麦克风一起录制时的系统声音音量";
                    case Languages.ChineseTrad: return "與麥克風一起錄製時的系統聲音音量";
                    case Languages.German: return "Pegel des Systemklangs bei Aufnahme mit dem Mikrofon";
                    case Languages.Turkish: return "Mikrofonla birlikte kaydedildiğinde sistem sesi düzeyi";
                    case Languages.Georgian: return "სისტემის ხმის დონე მიკროფონთან ერთად ჩაწერისას";

                    case Languages.Russian:
                        return "Уровень системного звука при записи вместе с микрофоном";
                    case Languages.Portuguese: return "Nível do som do sistema quando gravado com o microfone";
                    // Identical to the Portuguese branch here as well.
                    case Languages.Brazilian: return "Nível do som do sistema quando gravado com o microfone";
                    case Languages.Japanese: return "マイクと一緒に録音するときのシステム音のレベル";
                    case Languages.Arabic: return "مستوى صوت النظام عند تسجيله مع الميكروفون";
                    case Languages.Italian: return "Livello del suono di sistema quando registrato con il microfono";
                    case Languages.Ukrainian: return "Рівень системного звуку під час запису разом із мікрофоном";
                    case Languages.Polish: return "Poziom dźwięku systemowego podczas nagrywania z mikrofonem";
                    case Languages.Danish: return "Niveau for systemlyd, når den optages med mikrofonen";
                    case Languages.Hungarian: return "A rendszerhang szintje a mikrofonnal együtt rögzítve";
                    case Languages.Dutch: return "Niveau van het systeemgeluid bij opname met de microfoon";
                    case Languages.Swedish: return "Nivå för systemljud när det spelas in med mikrofonen";
                    case Languages.Czech: return "Úroveň systémového zvuku při nahrávání s mikrofonem";
                    case Languages.Norwegian: return "Nivå for systemlyd når den tas opp med mikrofonen";
                    case Languages.Vietnamese: return "Mức âm thanh hệ thống khi thu cùng micrô";
                    case Languages.Korean: return "마이크와 함께 녹음할 때의 시스템 소리 크기";
                    case Languages.French: return "Niveau du son système lorsqu'il est enregistré avec le microphone";
                        
                    // English fallback, returned for any lang value the cases above do not name.
                    default: return "System sound level when recorded with the microphone";
                }
            }
        }
        #endregion

        /// <summary>
        /// English text for a lost microphone or speaker. A class-level const without an access
        /// modifier is private, so the partial class alone can read it; here the default branch of
        /// AudioDeviceDisconnectedDuringRecording uses it.
        /// </summary>
        const string audioDeviceLoseMessageFallback =
            "A microphone or speaker was disconnected during this recording. The audio may be silent from that point on.";

        /// <summary>
        /// Two-sentence warning that an audio device was disconnected mid-recording and the rest of
        /// the audio may be silent. It holds no placeholder, so the returned text can be shown
        /// without formatting.
        /// </summary>
        public static string AudioDeviceDisconnectedDuringRecording
        {
            get
            {
                // Any lang value not listed returns audioDeviceLoseMessageFallback.
                switch (lang)
                {
                    case Languages.Spanish: return "Se desconectó un micrófono o un altavoz durante esta grabación. El audio puede quedar en silencio a partir de ese momento.";
                    case Languages.Chinese: return "录制期间麦克风或扬声器已断开连接。从那时起，音频可能是静音的。";
                    case Languages.ChineseTrad: return "錄製期間麥克風或喇叭已中斷連線。從那時起，音訊可能是靜音的。";
                    case Languages.German: return "Während dieser Aufnahme wurde ein Mikrofon oder Lautsprecher getrennt. Ab diesem Zeitpunkt ist der Ton möglicherweise stumm.";
                    case Languages.Turkish: return "Bu kayıt sırasında bir mikrofon veya hoparlörün bağlantısı kesildi. Ses o andan itibaren sessiz olabilir.";
                    case Languages.Georgian: return "ამ ჩანაწერის დროს მიკროფონი ან დინამიკი გაითიშა. ამ მომენტიდან აუდიო შეიძლება ჩუმი იყოს.";

                    // The Russian text is on its own line, the same layout as the other
                    // properties, and does not change the result.
                    case Languages.Russian:
                        return "Во время этой записи был отключён микрофон или динамик. С этого момента звук может отсутствовать.";
                    case Languages.Portuguese: return "Um microfone ou altifalante foi desligado durante esta gravação. O áudio pode ficar em silêncio a partir desse momento.";
                    // Unlike the earlier properties, Brazilian and Portuguese differ here
                    // ("alto-falante", "desconectado" against "altifalante", "desligado"). The two
                    // cases cannot simply be copied from one to the other.
                    case Languages.Brazilian: return "Um microfone ou alto-falante foi desconectado durante esta gravação. O áudio pode ficar em silêncio a partir desse momento.";
                    case Languages.Japanese: return "この録画中にマイクまたはスピーカーが切断されました。その時点以降の音声は無音になっている可能性があります。";
                    case Languages.Arabic: return "تم فصل ميكروفون أو مكبر صوت أثناء هذا التسجيل. قد يكون الصوت صامتًا من تلك اللحظة.";
                    case Languages.Italian: return "Un microfono o un altoparlante è stato scollegato durante questa registrazione. Da quel momento l'audio potrebbe essere muto.";
                    case Languages.Ukrainian: return "Під час цього запису було від'єднано мікрофон або динамік. З цього моменту звук може бути відсутній.";
                    case Languages.Polish: return "Podczas tego nagrania odłączono mikrofon lub głośnik. Od tego momentu dźwięk może być wyciszony.";
                    case Languages.Danish: return "En mikrofon eller højttaler blev frakoblet under denne optagelse. Lyden kan være stille fra det tidspunkt.";
                    case Languages.Hungarian: return "A felvétel közben egy mikrofon vagy hangszóró le lett választva. Ettől a ponttól a hang néma lehet.";
                    case Languages.Dutch: return "Tijdens deze opname is een microfoon of luidspreker losgekoppeld. Vanaf dat moment kan het geluid stil zijn.";
                    case Languages.Swedish: return "En mikrofon eller högtalare kopplades från under inspelningen. Ljudet kan vara tyst från den tidpunkten.";
                    case Languages.Czech: return "Během tohoto záznamu byl odpojen mikrofon nebo reproduktor. Od té chvíle může být zvuk tichý.";
                    case Languages.Norwegian: return "En mikrofon eller høyttaler ble koblet fra under dette opptaket. Lyden kan være stille fra det tidspunktet.";
                    case Languages.Vietnamese: return "Micrô hoặc loa đã bị ngắt kết nối trong khi quay. Âm thanh có thể bị mất kể từ thời điểm đó.";
                    case Languages.Korean: return "녹화 중 마이크 또는 스피커의 연결이 끊어졌습니다. 그 시점부터 소리가 녹음되지 않았을 수 있습니다.";
                    case Languages.French: return "Un microphone ou un haut-parleur a été déconnecté pendant cet enregistrement. L'audio peut être silencieux à partir de ce moment.";

                    // Returns the named English constant rather than an inline literal, so the
                    // English message is kept in one place.
                    default: return audioDeviceLoseMessageFallback;
                }
            }
        }

        /// <summary>
        /// English fallback for a capture failure that was restarted. It is private like the
        /// constant above and is read only by the default branch of
        /// AudioCaptureFailedDuringRecording.
        /// </summary>
        const string audioCaptureFailureMessageFallback =
            "The sound capture failed during this recording and was restarted. The audio may contain a silence.";

        /// <summary>
        /// Warning that sound capture failed and was restarted mid-recording, so the audio may hold
        /// a gap. Like the disconnect message, it has no placeholder and two sentences.
        /// </summary>
        public static string AudioCaptureFailedDuringRecording
        {
            get
            {
                // Unlisted languages receive audioCaptureFailureMessageFallback.
                switch (lang)
                {
                    case Languages.Spanish: return "La captura de sonido falló durante esta grabación y se reinició. El audio puede contener un silencio.";
                    case Languages.Chinese: return "录制期间声音捕获失败并已重新启动。音频中可能有一段静音。";
                    case Languages.ChineseTrad: return "錄製期間聲音擷取失敗並已重新啟動。音訊中可能有一段靜音。";
                    case Languages.German: return "Die Tonaufnahme ist während dieser Aufnahme fehlgeschlagen und wurde neu gestartet. Der Ton kann eine Lücke enthalten.";
                    case Languages.Turkish: return "Bu kayıt sırasında ses yakalama başarısız oldu ve yeniden başlatıldı. Seste bir sessizlik olabilir.";
                    case Languages.Georgian: return "ამ ჩანაწერის დროს ხმის ჩაწერა ვერ მოხერხდა და ხელახლა დაიწყო. აუდიოში შეიძლება იყოს სიჩუმე.";

                    case Languages.Russian:
                        return "Во время этой записи захват звука прервался и был перезапущен. В звуке может быть пауза.";
                    // Portuguese and Brazilian share the same text again in this property.
                    case Languages.Portuguese: return "A captura de som falhou durante esta gravação e foi reiniciada. O áudio pode conter um silêncio.";
                    case Languages.Brazilian: return "A captura de som falhou durante esta gravação e foi reiniciada. O áudio pode conter um silêncio.";
                    case Languages.Japanese: return "この録画中に音声のキャプチャが失敗し、再開されました。音声に無音部分がある可能性があります。";
                    case Languages.Arabic: return "فشل التقاط الصوت أثناء هذا التسجيل وتمت إعادة تشغيله. قد يحتوي الصوت على فترة صمت.";
                    case Languages.Italian: return "L'acquisizione del suono non è riuscita durante questa registrazione ed è stata riavviata. L'audio potrebbe contenere un silenzio.";
                    case Languages.Ukrainian: return "Під час цього запису захоплення звуку перервалося та було перезапущено. У звуці може бути пауза.";
                    case Languages.Polish: return "Podczas tego nagrania przechwytywanie dźwięku nie powiodło się i zostało uruchomione ponownie. Dźwięk może zawierać ciszę.";
                    case Languages.Danish: return "Lydoptagelsen fejlede under denne optagelse og blev genstartet. Lyden kan indeholde et stykke stilhed.";
                    case Languages.Hungarian: return "A hangrögzítés a felvétel közben meghiúsult, és újraindult. A hangban szünet lehet.";
                    case Languages.Dutch: return "De geluidsopname is tijdens deze opname mislukt en opnieuw gestart. Het geluid kan een stilte bevatten.";
                    case Languages.Swedish: return "Ljudinspelningen misslyckades under den här inspelningen och startades om. Ljudet kan innehålla ett tyst avsnitt.";
                    case Languages.Czech: return "Záznam zvuku během tohoto nahrávání selhal a byl restartován. Zvuk může obsahovat ticho.";
                    case Languages.Norwegian: return "Lydopptaket mislyktes under dette opptaket og ble startet på nytt. Lyden kan inneholde et stille parti.";
                    case Languages.Vietnamese: return "Quá trình thu âm đã gặp lỗi trong khi quay và được khởi động lại. Âm thanh có thể có một đoạn im lặng.";
                    case Languages.Korean: return "녹화 중 소리 캡처에 실패하여 다시 시작했습니다. 소리가 없는 구간이 있을 수 있습니다.";
                    case Languages.French: return "L'enregistrement du son a échoué pendant cet enregistrement et a été relancé. L'audio peut comporter un silence.";

                    // English fallback from the constant declared above.
                    default: return audioCaptureFailureMessageFallback;
                }
            }
        }

        /// <summary>
        /// First half of the English fallback for AudioOutputDevice0FailedForRecording. It holds
        /// the {0} placeholder for the device name, and the escaped \" puts literal double quotes
        /// around that name.
        /// </summary>
        const string audioOutputDevice0FailedForRecordingIntro =
            "Windows reported an error on the sound output device \"{0}\", and no other output device could be used.";
        /// <summary>
        /// Second half of the English fallback, joined from two literals with +. The first literal
        /// ends in a space so that "try again." and "You can" stay apart. A const may be built this
        /// way only because every operand is itself a constant.
        /// </summary>
        const string audioOutputDevice0FailedForRecordingOutro =
            "Sound recording needs a working output device, even for the microphone. Restart or reconnect the device, or select another one in the Windows sound settings, then try again. " +
            "You can also turn off the microphone and the system sound to record without sound.";

        /// <summary>
        /// Returns a composite format string, not finished text: every branch contains exactly one
        /// {0}, which the caller must replace with the device name. For example, string.Format on
        /// the default text with "Speakers" yields a message starting: Windows reported an error on
        /// the sound output device "Speakers", and no other output device could be used. With
        /// string.Format and a single argument, any added {1} would throw FormatException, and a
        /// literal brace in a translation would have to be written as {{ or }}.
        /// </summary>
        public static string AudioOutputDevice0FailedForRecording
        {
            get
            {
                // Any lang value not listed falls through to the default, which joins the two
                // English constants.
                switch (lang)
                {
                    // Each translation keeps the order of the English: the error report, then the
                    // need for an output device, then the fixes, and last the option to record
                    // without sound.
                    case Languages.Spanish: return "Windows informó de un error en el dispositivo de salida de audio \"{0}\" y no se pudo usar ningún otro dispositivo de salida. La grabación de sonido necesita un dispositivo de salida que funcione, incluso para el micrófono. Reinicie o vuelva a conectar el dispositivo, o seleccione otro en la configuración de sonido de Windows y vuelva a intentarlo. También puede desactivar el micrófono y el sonido del sistema para grabar sin sonido.";
                    // Simplified Chinese wraps the placeholder in full-width quotes, and
                    // Traditional Chinese and Japanese use corner brackets 「」, instead of the
                    // escaped \" used by the other branches. Only the {0} itself must stay.
                    case Languages.Chinese: return "Windows 报告声音输出设备“{0}”出错，且无法使用其他输出设备。录制声音需要一个正常工作的输出设备，即使只录制麦克风也是如此。请重新启动或重新连接该设备，或在 Windows 声音设置中选择其他设备，然后重试。您也可以关闭麦克风和系统声音以录制无声视频。";
                    case Languages.ChineseTrad: return "Windows 回報聲音輸出裝置「{0}」發生錯誤，且無法使用其他輸出裝置。錄製聲音需要一個正常運作的輸出裝置，即使只錄製麥克風也是如此。請重新啟動或重新連接該裝置，或在 Windows 音效設定中選擇其他裝置，然後再試一次。您也可以關閉麥克風和系統聲音以錄製無聲影片。";
                    case Languages.German: return "Windows hat einen Fehler am Audioausgabegerät \"{0}\" gemeldet, und kein anderes Ausgabegerät konnte verwendet werden. Die Tonaufnahme benötigt ein funktionierendes Ausgabegerät, auch für das Mikrofon. Starten Sie das Gerät neu oder schließen Sie es erneut an, oder wählen Sie in den Windows-Soundeinstellungen ein anderes aus, und versuchen Sie es dann erneut. Sie können auch das Mikrofon und den Systemton ausschalten, um ohne Ton aufzunehmen.";
                    case Languages.Turkish: return "Windows, \"{0}\" ses çıkış aygıtında bir hata bildirdi ve başka bir çıkış aygıtı kullanılamadı. Ses kaydı, yalnızca mikrofon için bile çalışan bir çıkış aygıtı gerektirir. Aygıtı yeniden başlatın veya yeniden bağlayın ya da Windows ses ayarlarından başka bir aygıt seçin, ardından tekrar deneyin. Sessiz kayıt yapmak için mikrofonu ve sistem sesini de kapatabilirsiniz.";
                    case Languages.Georgian: return "Windows-მა აუდიო გამომავალ მოწყობილობაზე \"{0}\" შეცდომა დააფიქსირა და სხვა გამომავალი მოწყობილობის გამოყენება ვერ მოხერხდა. ხმის ჩაწერას სჭირდება მოქმედი გამომავალი მოწყობილობა, მიკროფონისთვისაც კი. გადატვირთეთ ან ხელახლა დააკავშირეთ მოწყობილობა, ან აირჩიეთ სხვა Windows-ის ხმის პარამეტრებში და სცადეთ ხელახლა. ასევე შეგიძლიათ გამორთოთ მიკროფონი და სისტემის ხმა, რომ ჩაწეროთ ხმის გარეშე.";

                    case Languages.Russian:
                        return "Windows сообщила об ошибке устройства вывода звука \"{0}\", и не удалось использовать другое устройство вывода. Для записи звука требуется исправное устройство вывода, даже для микрофона. Перезапустите или переподключите устройство либо выберите другое в параметрах звука Windows, затем повторите попытку. Также можно отключить микрофон и системный звук, чтобы записывать без звука.";
                    case Languages.Portuguese: return "O Windows comunicou um erro no dispositivo de saída de som \"{0}\" e não foi possível utilizar outro dispositivo de saída. A gravação de som necessita de um dispositivo de saída a funcionar, mesmo para o microfone. Reinicie ou volte a ligar o dispositivo, ou selecione outro nas definições de som do Windows e tente novamente. Também pode desativar o microfone e o som do sistema para gravar sem som.";
                    case Languages.Brazilian: return "O Windows relatou um erro no dispositivo de saída de som \"{0}\" e nenhum outro dispositivo de saída pôde ser usado. A gravação de som precisa de um dispositivo de saída funcionando, mesmo para o microfone. Reinicie ou reconecte o dispositivo, ou selecione outro nas configurações de som do Windows e tente novamente. Você também pode desativar o microfone e o som do sistema para gravar sem som.";
                    case Languages.Japanese: return "Windows がサウンド出力デバイス「{0}」のエラーを報告し、他の出力デバイスも使用できませんでした。サウンドの録音には、マイクのみの場合でも、正常に動作する出力デバイスが必要です。デバイスを再起動または再接続するか、Windows のサウンド設定で別のデバイスを選択してから、もう一度お試しください。マイクとシステム サウンドをオフにして、音声なしで録画することもできます。";
                    case Languages.Arabic: return "أبلغ Windows عن خطأ في جهاز إخراج الصوت \"{0}\"، ولم يكن بالإمكان استخدام أي جهاز إخراج آخر. يتطلب تسجيل الصوت جهاز إخراج يعمل، حتى بالنسبة للميكروفون. أعد تشغيل الجهاز أو أعد توصيله، أو اختر جهازًا آخر في إعدادات الصوت في Windows، ثم حاول مرة أخرى. يمكنك أيضًا إيقاف تشغيل الميكروفون وصوت النظام للتسجيل بدون صوت.";
                    case Languages.Italian: return "Windows ha segnalato un errore sul dispositivo di uscita audio \"{0}\" e non è stato possibile utilizzare nessun altro dispositivo di uscita. La registrazione del suono richiede un dispositivo di uscita funzionante, anche per il microfono. Riavvia o ricollega il dispositivo, oppure selezionane un altro nelle impostazioni audio di Windows, quindi riprova. Puoi anche disattivare il microfono e l'audio di sistema per registrare senza suono.";
                    case Languages.Ukrainian: return "Windows повідомила про помилку пристрою виведення звуку \"{0}\", і не вдалося використати інший пристрій виведення. Для запису звуку потрібен справний пристрій виведення, навіть для мікрофона. Перезапустіть або повторно підключіть пристрій чи виберіть інший у параметрах звуку Windows, а потім повторіть спробу. Також можна вимкнути мікрофон і системний звук, щоб записувати без звуку.";
                    case Languages.Polish: return "System Windows zgłosił błąd urządzenia wyjściowego dźwięku \"{0}\" i nie można było użyć żadnego innego urządzenia wyjściowego. Nagrywanie dźwięku wymaga działającego urządzenia wyjściowego, nawet w przypadku mikrofonu. Uruchom ponownie lub podłącz ponownie urządzenie albo wybierz inne w ustawieniach dźwięku systemu Windows, a następnie spróbuj ponownie. Możesz też wyłączyć mikrofon i dźwięk systemowy, aby nagrywać bez dźwięku.";
                    case Languages.Danish: return "Windows rapporterede en fejl på lydoutputenheden \"{0}\", og ingen anden outputenhed kunne bruges. Lydoptagelse kræver en fungerende outputenhed, også for mikrofonen. Genstart eller tilslut enheden igen, eller vælg en anden i Windows-lydindstillingerne, og prøv derefter igen. Du kan også slå mikrofonen og systemlyden fra for at optage uden lyd.";
                    // Hungarian writes "a(z)" before the placeholder, because the article a or az
                    // depends on the device name, which is not known until formatting.
                    case Languages.Hungarian: return "A Windows hibát jelzett a(z) \"{0}\" hangkimeneti eszközön, és más kimeneti eszköz sem volt használható. A hangfelvételhez működő kimeneti eszköz szükséges, még a mikrofonhoz is. Indítsa újra vagy csatlakoztassa újra az eszközt, vagy válasszon másikat a Windows hangbeállításaiban, majd próbálja újra. A mikrofont és a rendszerhangot ki is kapcsolhatja, hogy hang nélkül rögzítsen.";
                    case Languages.Dutch: return "Windows heeft een fout gemeld op het geluidsuitvoerapparaat \"{0}\" en er kon geen ander uitvoerapparaat worden gebruikt. Voor geluidsopname is een werkend uitvoerapparaat nodig, ook voor de microfoon. Start het apparaat opnieuw of sluit het opnieuw aan, of selecteer een ander in de geluidsinstellingen van Windows en probeer het opnieuw. U kunt ook de microfoon en het systeemgeluid uitschakelen om zonder geluid op te nemen.";
                    case Languages.Swedish: return "Windows rapporterade ett fel på ljudutgångsenheten \"{0}\" och ingen annan utgångsenhet kunde användas. Ljudinspelning kräver en fungerande utgångsenhet, även för mikrofonen. Starta om eller anslut enheten igen, eller välj en annan i Windows ljudinställningar och försök sedan igen. Du kan också stänga av mikrofonen och systemljudet för att spela in utan ljud.";
                    case Languages.Czech: return "Systém Windows nahlásil chybu zvukového výstupního zařízení \"{0}\" a žádné jiné výstupní zařízení nebylo možné použít. Záznam zvuku vyžaduje funkční výstupní zařízení, i pro mikrofon. Restartujte nebo znovu připojte zařízení, nebo vyberte jiné v nastavení zvuku systému Windows, a zkuste to znovu. Můžete také vypnout mikrofon a systémový zvuk a nahrávat bez zvuku.";
                    case Languages.Norwegian: return "Windows rapporterte en feil på lydutgangsenheten \"{0}\", og ingen annen utgangsenhet kunne brukes. Lydopptak krever en fungerende utgangsenhet, også for mikrofonen. Start enheten på nytt eller koble den til igjen, eller velg en annen i lydinnstillingene i Windows, og prøv deretter på nytt. Du kan også slå av mikrofonen og systemlyden for å ta opp uten lyd.";
                    case Languages.Vietnamese: return "Windows báo lỗi ở thiết bị đầu ra âm thanh \"{0}\" và không thể sử dụng thiết bị đầu ra nào khác. Việc thu âm cần có thiết bị đầu ra hoạt động, kể cả khi dùng micrô. Hãy khởi động lại hoặc kết nối lại thiết bị, hoặc chọn thiết bị khác trong cài đặt âm thanh của Windows, rồi thử lại. Bạn cũng có thể tắt micrô và âm thanh hệ thống để quay không có âm thanh.";
                    case Languages.Korean: return "Windows에서 소리 출력 장치 \"{0}\"에 오류가 발생했다고 보고했으며, 다른 출력 장치도 사용할 수 없습니다. 마이크로 녹음하는 경우에도 정상 작동하는 출력 장치가 필요합니다. 장치를 다시 시작하거나 다시 연결하거나 Windows 소리 설정에서 다른 장치를 선택한 후 다시 시도하세요. 마이크와 시스템 소리를 끄고 소리 없이 녹화할 수도 있습니다.";
                    case Languages.French: return "Windows a signalé une erreur sur le périphérique de sortie audio \"{0}\", et aucun autre périphérique de sortie n'a pu être utilisé. L'enregistrement du son nécessite un périphérique de sortie fonctionnel, même pour le microphone. Redémarrez ou reconnectez le périphérique, ou sélectionnez-en un autre dans les paramètres de son de Windows, puis réessayez. Vous pouvez aussi désactiver le microphone et le son système pour enregistrer sans son.";

                    // Joins the intro and outro with one space, so the English reads as one
                    // paragraph, with the device sentence first and the advice after it. The {0}
                    // placeholder comes from the intro, so it stays in the result.
                    default: return audioOutputDevice0FailedForRecordingIntro + " " + audioOutputDevice0FailedForRecordingOutro;
                }
            }
        }
    }
}
