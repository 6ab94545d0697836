/*
 * Supplies the translated user-interface messages for a subtitle and transcription workflow, one
 * read-only static property per message. Each getter switches on the current `lang` value and
 * returns a fixed string literal for that language, and the default branch returns English, so a
 * caller gets a non-null string for any value. The messages follow the workflow's stages: a hint
 * shown before starting, a licence-activation gate, progress lines for checking limits, extracting
 * audio and saving files, and two messages for runs that produce nothing. Nothing is cached, so a
 * change to `lang` shows on the very next read, and no call order is required.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Hint text with two halves: example language tags, then the statement that only audio is
        /// uploaded and that the .srt and .txt outputs are written beside the source video. Every
        /// branch carries both halves, and a translation that drops one would tell users of that
        /// language less than the English default does.
        /// </summary>
        public static string SubtitlePrivacy
        {
            // There is no backing field, so the switch runs again on every access. A string that a
            // caller read earlier and stored keeps the old language's text after `lang` changes.
            get
            {
                // `lang` is matched against the Languages constants. A value with no matching case
                // falls to default and shows English rather than failing. The compiler rejects a
                // repeated case label, so each language can appear at most once per switch.
                switch (lang)
                {
                    // The tags in parentheses, such as fr-FR and ja-JP, are identical in every
                    // branch; only the language names around them are translated. Keep the tags,
                    // and the .srt and .txt extensions, exactly as they are when adding or editing
                    // a language, or the examples will differ between languages.
                    case Languages.Spanish:    return "Ejemplos: francés (fr-FR), inglés (en-US), alemán (de-DE), español (es-ES), japonés (ja-JP). Solo se carga el audio. Los subtítulos (.srt) y la transcripción (.txt) se guardan junto al vídeo.";
                    case Languages.Chinese:    return "示例: 法语 (fr-FR)、英语 (en-US)、德语 (de-DE)、西班牙语 (es-ES)、日语 (ja-JP)。仅上传音频。字幕 (.srt) 和文字记录 (.txt) 保存在视频旁边。";
                    // Traditional Chinese has its own case, separate from Simplified Chinese. The
                    // two return different characters, such as 範例 here and 示例 above, so merging
                    // the cases would change the text for one group of users.
                    case Languages.ChineseTrad:return "範例: 法文 (fr-FR)、英文 (en-US)、德文 (de-DE)、西班牙文 (es-ES)、日文 (ja-JP)。只會上傳音訊。字幕 (.srt) 和文字記錄 (.txt) 會儲存在影片旁邊。";
                    case Languages.German:     return "Beispiele: Französisch (fr-FR), Englisch (en-US), Deutsch (de-DE), Spanisch (es-ES), Japanisch (ja-JP). Nur der Ton wird hochgeladen. Untertitel (.srt) und Transkript (.txt) werden neben dem Video gespeichert.";
                    case Languages.Turkish:    return "Örnekler: Fransızca (fr-FR), İngilizce (en-US), Almanca (de-DE), İspanyolca (es-ES), Japonca (ja-JP). Yalnızca ses karşıya yüklenir. Altyazılar (.srt) ve döküm (.txt) videonun yanına kaydedilir.";
                    case Languages.Georgian:   return "მაგალითები: ფრანგული (fr-FR), ინგლისური (en-US), გერმანული (de-DE), ესპანური (es-ES), იაპონური (ja-JP). იტვირთება მხოლოდ აუდიო. სუბტიტრები (.srt) და ტრანსკრიპტი (.txt) ინახება ვიდეოს გვერდით.";
                    case Languages.Russian:    return "Примеры: французский (fr-FR), английский (en-US), немецкий (de-DE), испанский (es-ES), японский (ja-JP). Отправляется только звук. Субтитры (.srt) и расшифровка (.txt) сохраняются рядом с видео.";
                    case Languages.Portuguese: return "Exemplos: francês (fr-FR), inglês (en-US), alemão (de-DE), espanhol (es-ES), japonês (ja-JP). Só é carregado o áudio. As legendas (.srt) e a transcrição (.txt) são guardadas junto ao vídeo.";
                    // Brazilian is a separate case from Portuguese, and the wording differs: "é
                    // enviado" here, "é carregado" above. The same split is kept in every property
                    // below, so a change to one of the two usually needs checking in the other.
                    case Languages.Brazilian:  return "Exemplos: francês (fr-FR), inglês (en-US), alemão (de-DE), espanhol (es-ES), japonês (ja-JP). Somente o áudio é enviado. As legendas (.srt) e a transcrição (.txt) são salvas ao lado do vídeo.";
                    case Languages.Japanese:   return "例: フランス語 (fr-FR)、英語 (en-US)、ドイツ語 (de-DE)、スペイン語 (es-ES)、日本語 (ja-JP)。アップロードされるのは音声のみです。字幕 (.srt) と文字起こし (.txt) はビデオと同じ場所に保存されます。";
                    // This literal mixes right-to-left Arabic with left-to-right tags and file
                    // extensions. The order in which the characters are stored differs from how
                    // they are displayed, so edit it in a way that keeps the stored character
                    // order rather than retyping it as it looks on screen.
                    case Languages.Arabic:     return "أمثلة: الفرنسية (fr-FR)، الإنجليزية (en-US)، الألمانية (de-DE)، الإسبانية (es-ES)، اليابانية (ja-JP). يتم تحميل الصوت فقط. يتم حفظ الترجمات (.srt) والنص المكتوب (.txt) بجانب الفيديو.";
                    case Languages.Italian:    return "Esempi: francese (fr-FR), inglese (en-US), tedesco (de-DE), spagnolo (es-ES), giapponese (ja-JP). Viene caricato solo l'audio. I sottotitoli (.srt) e la trascrizione (.txt) vengono salvati accanto al video.";
                    case Languages.Ukrainian:  return "Приклади: французька (fr-FR), англійська (en-US), німецька (de-DE), іспанська (es-ES), японська (ja-JP). Надсилається лише звук. Субтитри (.srt) і розшифровка (.txt) зберігаються поруч із відео.";
                    case Languages.Polish:     return "Przykłady: francuski (fr-FR), angielski (en-US), niemiecki (de-DE), hiszpański (es-ES), japoński (ja-JP). Przesyłany jest tylko dźwięk. Napisy (.srt) i transkrypcja (.txt) są zapisywane obok wideo.";
                    case Languages.Danish:     return "Eksempler: fransk (fr-FR), engelsk (en-US), tysk (de-DE), spansk (es-ES), japansk (ja-JP). Kun lyden uploades. Undertekster (.srt) og transskriptionen (.txt) gemmes ved siden af videoen.";
                    case Languages.Hungarian:  return "Példák: francia (fr-FR), angol (en-US), német (de-DE), spanyol (es-ES), japán (ja-JP). Csak a hang lesz feltöltve. A feliratok (.srt) és az átirat (.txt) a videó mellé lesznek mentve.";
                    case Languages.Dutch:      return "Voorbeelden: Frans (fr-FR), Engels (en-US), Duits (de-DE), Spaans (es-ES), Japans (ja-JP). Alleen de audio wordt geüpload. Ondertitels (.srt) en de transcriptie (.txt) worden naast de video opgeslagen.";
                    case Languages.Swedish:    return "Exempel: franska (fr-FR), engelska (en-US), tyska (de-DE), spanska (es-ES), japanska (ja-JP). Endast ljudet laddas upp. Undertexter (.srt) och transkriptionen (.txt) sparas bredvid videon.";
                    case Languages.Czech:      return "Příklady: francouzština (fr-FR), angličtina (en-US), němčina (de-DE), španělština (es-ES), japonština (ja-JP). Nahrává se pouze zvuk. Titulky (.srt) a přepis (.txt) se uloží vedle videa.";
                    case Languages.Norwegian:  return "Eksempler: fransk (fr-FR), engelsk (en-US), tysk (de-DE), spansk (es-ES), japansk (ja-JP). Bare lyden lastes opp. Undertekster (.srt) og transkripsjonen (.txt) lagres ved siden av videoen.";
                    case Languages.Vietnamese: return "Ví dụ: tiếng Pháp (fr-FR), tiếng Anh (en-US), tiếng Đức (de-DE), tiếng Tây Ban Nha (es-ES), tiếng Nhật (ja-JP). Chỉ âm thanh được tải lên. Phụ đề (.srt) và bản chép lời (.txt) được lưu cạnh video.";
                    case Languages.Korean:     return "예: 프랑스어(fr-FR), 영어(en-US), 독일어(de-DE), 스페인어(es-ES), 일본어(ja-JP). 오디오만 업로드됩니다. 자막(.srt)과 녹취록(.txt)은 동영상과 같은 폴더에 저장됩니다.";
                    // The French text uses French punctuation: a space before the colon in
                    // "Exemples :" and the typographic apostrophe ’. The Italian branch uses a
                    // plain ' instead. Both are literal characters, so a test or search that
                    // matches these strings must use the exact character.
                    case Languages.French:     return "Exemples : français (fr-FR), anglais (en-US), allemand (de-DE), espagnol (es-ES), japonais (ja-JP). Seul l’audio est envoyé. Les sous-titres (.srt) et la transcription (.txt) sont enregistrés à côté de la vidéo.";
                    // Default branch: English text, also returned for every Languages value not
                    // listed above. Unlike the no-speech message further down, it has no trailing
                    // space.
                    default:                   return "Examples: French (fr-FR), English (en-US), German (de-DE), Spanish (es-ES), Japanese (ja-JP). Only audio is uploaded. Subtitles (.srt) and the transcript (.txt) are saved next to the video.";
                }
            }
        }

        /// <summary>
        /// Message for the licence gate in front of transcription. The product name appears
        /// untranslated inside every branch and only the sentence around it is localized, so the
        /// name reads the same in all languages.
        /// </summary>
        public static string SubtitleActivationRequired
        {
            get
            {
                // Same dispatch as the other properties. Each case returns at once and the labels
                // are distinct constants, so the order of the cases has no effect on the result.
                switch (lang)
                {
                    case Languages.Spanish:    return "Active Screenpresso Pro antes de usar la transcripción.";
                    case Languages.Chinese:    return "使用转录前，请先激活 Screenpresso Pro。";
                    case Languages.ChineseTrad:return "使用轉錄前，請先啟用 Screenpresso Pro。";
                    case Languages.German:     return "Aktivieren Sie Screenpresso Pro, bevor Sie die Transkription verwenden.";
                    case Languages.Turkish:    return "Döküm özelliğini kullanmadan önce Screenpresso Pro'yu etkinleştirin.";
                    case Languages.Georgian:   return "ტრანსკრიფციის გამოყენებამდე გაააქტიურეთ Screenpresso Pro.";
                    case Languages.Russian:    return "Активируйте Screenpresso Pro, прежде чем использовать расшифровку.";
                    case Languages.Portuguese: return "Ative o Screenpresso Pro antes de utilizar a transcrição.";
                    case Languages.Brazilian:  return "Ative o Screenpresso Pro antes de usar a transcrição.";
                    // The Japanese sentence puts the condition first, as do the Chinese, Czech and
                    // Hungarian branches. Translations only need to match the meaning of the
                    // English default, not its word order.
                    case Languages.Japanese:   return "文字起こしを使用する前に、Screenpresso Pro のライセンス認証を行ってください。";
                    case Languages.Arabic:     return "نشّط Screenpresso Pro قبل استخدام النسخ.";
                    case Languages.Italian:    return "Attivare Screenpresso Pro prima di usare la trascrizione.";
                    case Languages.Ukrainian:  return "Активуйте Screenpresso Pro, перш ніж використовувати розшифровку.";
                    case Languages.Polish:     return "Aktywuj Screenpresso Pro przed użyciem transkrypcji.";
                    case Languages.Danish:     return "Aktivér Screenpresso Pro, før du bruger transskription.";
                    case Languages.Hungarian:  return "Az átírás használata előtt aktiválja a Screenpresso Pro-t.";
                    case Languages.Dutch:      return "Activeer Screenpresso Pro voordat u transcriptie gebruikt.";
                    case Languages.Swedish:    return "Aktivera Screenpresso Pro innan du använder transkription.";
                    case Languages.Czech:      return "Před použitím přepisu aktivujte Screenpresso Pro.";
                    case Languages.Norwegian:  return "Aktiver Screenpresso Pro før du bruker transkripsjon.";
                    case Languages.Vietnamese: return "Kích hoạt Screenpresso Pro trước khi dùng tính năng chép lời.";
                    case Languages.Korean:     return "음성 전사를 사용하기 전에 Screenpresso Pro를 활성화하세요.";
                    case Languages.French:     return "Activez Screenpresso Pro avant d’utiliser la transcription.";
                    // English fallback for the activation gate, also shown to any language without
                    // its own case.
                    default:                   return "Activate Screenpresso Pro before using transcription.";
                }
            }
        }

        /// <summary>
        /// First of three progress messages. With SubtitleExtractingAudio and SubtitleSavingFiles,
        /// it describes the steps of a run. Each ends with the single ellipsis character … rather
        /// than three full stops; keep that one character when editing so the three lines look the
        /// same in every language.
        /// </summary>
        public static string SubtitleCheckingLimits
        {
            get
            {
                switch (lang)
                {
                    // Some languages phrase the step with a verb form, as in "Comprobando", and
                    // others with a noun, as in Italian "Verifica dei limiti". Only the meaning
                    // has to match the default, not the grammar.
                    case Languages.Spanish:    return "Comprobando los límites del servicio…";
                    case Languages.Chinese:    return "正在检查服务限制…";
                    case Languages.ChineseTrad:return "正在檢查服務限制…";
                    case Languages.German:     return "Dienstlimits werden geprüft…";
                    case Languages.Turkish:    return "Hizmet sınırları denetleniyor…";
                    case Languages.Georgian:   return "მიმდინარეობს სერვისის ლიმიტების შემოწმება…";
                    case Languages.Russian:    return "Проверка ограничений службы…";
                    case Languages.Portuguese: return "A verificar os limites do serviço…";
                    case Languages.Brazilian:  return "Verificando os limites do serviço…";
                    case Languages.Japanese:   return "サービスの制限を確認しています…";
                    case Languages.Arabic:     return "جارٍ التحقق من حدود الخدمة…";
                    case Languages.Italian:    return "Verifica dei limiti del servizio…";
                    case Languages.Ukrainian:  return "Перевірка обмежень служби…";
                    case Languages.Polish:     return "Sprawdzanie limitów usługi…";
                    case Languages.Danish:     return "Kontrollerer tjenestegrænser…";
                    case Languages.Hungarian:  return "A szolgáltatási korlátok ellenőrzése…";
                    case Languages.Dutch:      return "Servicelimieten controleren…";
                    case Languages.Swedish:    return "Kontrollerar tjänstens gränser…";
                    case Languages.Czech:      return "Kontrola limitů služby…";
                    case Languages.Norwegian:  return "Kontrollerer tjenestegrenser…";
                    case Languages.Vietnamese: return "Đang kiểm tra giới hạn dịch vụ…";
                    case Languages.Korean:     return "서비스 제한 확인 중…";
                    case Languages.French:     return "Vérification des limites du service…";
                    // English fallback, returned for any language not matched above.
                    default:                   return "Checking service limits…";
                }
            }
        }

        /// <summary>
        /// Progress message for the local audio-extraction step. Its second sentence repeats the
        /// point made in SubtitlePrivacy that the video stays on the computer, so the two should be
        /// changed together if that statement changes.
        /// </summary>
        public static string SubtitleExtractingAudio
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:    return "Extrayendo el audio localmente. El vídeo permanece en su equipo…";
                    case Languages.Chinese:    return "正在本地提取音频。视频保留在你的计算机上…";
                    case Languages.ChineseTrad:return "正在本機擷取音訊。影片會保留在您的電腦上…";
                    case Languages.German:     return "Audio wird lokal extrahiert. Das Video bleibt auf Ihrem Computer…";
                    case Languages.Turkish:    return "Ses yerel olarak ayıklanıyor. Video bilgisayarınızda kalır…";
                    case Languages.Georgian:   return "მიმდინარეობს აუდიოს ლოკალურად ამოღება. ვიდეო თქვენს კომპიუტერზე რჩება…";
                    // The Russian and Ukrainian branches say "on the computer" twice, once for the
                    // extraction and once for where the video stays. Both halves of the English
                    // sentence are still present, so the branch matches the default.
                    case Languages.Russian:    return "Извлечение звука на компьютере. Видео остается на вашем компьютере…";
                    case Languages.Portuguese: return "A extrair o áudio localmente. O vídeo permanece no seu computador…";
                    case Languages.Brazilian:  return "Extraindo o áudio localmente. O vídeo permanece no seu computador…";
                    case Languages.Japanese:   return "音声をローカルで抽出しています。ビデオはコンピューター上に残ります…";
                    case Languages.Arabic:     return "جارٍ استخراج الصوت محليًا. يبقى الفيديو على الكمبيوتر…";
                    case Languages.Italian:    return "Estrazione locale dell'audio. Il video rimane sul computer…";
                    case Languages.Ukrainian:  return "Видобування звуку на комп'ютері. Відео залишається на вашому комп'ютері…";
                    case Languages.Polish:     return "Lokalne wyodrębnianie dźwięku. Wideo pozostaje na komputerze…";
                    case Languages.Danish:     return "Udtrækker lyd lokalt. Videoen forbliver på din computer…";
                    case Languages.Hungarian:  return "Hang kinyerése helyben. A videó a számítógépén marad…";
                    case Languages.Dutch:      return "Audio wordt lokaal geëxtraheerd. De video blijft op uw computer…";
                    case Languages.Swedish:    return "Extraherar ljud lokalt. Videon stannar på datorn…";
                    case Languages.Czech:      return "Místní extrakce zvuku. Video zůstává ve vašem počítači…";
                    case Languages.Norwegian:  return "Trekker ut lyd lokalt. Videoen blir på datamaskinen…";
                    case Languages.Vietnamese: return "Đang trích xuất âm thanh trên máy tính. Video vẫn ở trên máy của bạn…";
                    case Languages.Korean:     return "컴퓨터에서 오디오 추출 중입니다. 동영상은 컴퓨터에 그대로 남습니다…";
                    case Languages.French:     return "Extraction locale de l’audio. La vidéo reste sur votre ordinateur…";
                    // English fallback for the extraction step.
                    default:                   return "Extracting audio locally. The video stays on your computer…";
                }
            }
        }

        /// <summary>
        /// Progress message for writing the outputs. "Next to the video" matches the location
        /// promised in SubtitlePrivacy, so a change to where files go should update both strings.
        /// </summary>
        public static string SubtitleSavingFiles
        {
            get
            {
                switch (lang)
                {
                    // Each branch keeps the ellipsis at the end, matching the other two progress
                    // messages, and keeps the file location relative to the video rather than
                    // naming a folder.
                    case Languages.Spanish:    return "Guardando los archivos junto al vídeo…";
                    case Languages.Chinese:    return "正在将文件保存到视频旁边…";
                    case Languages.ChineseTrad:return "正在將檔案儲存到影片旁邊…";
                    case Languages.German:     return "Dateien werden neben dem Video gespeichert…";
                    case Languages.Turkish:    return "Dosyalar videonun yanına kaydediliyor…";
                    case Languages.Georgian:   return "მიმდინარეობს ფაილების შენახვა ვიდეოს გვერდით…";
                    case Languages.Russian:    return "Сохранение файлов рядом с видео…";
                    case Languages.Portuguese: return "A guardar os ficheiros junto ao vídeo…";
                    case Languages.Brazilian:  return "Salvando os arquivos ao lado do vídeo…";
                    case Languages.Japanese:   return "ビデオと同じ場所にファイルを保存しています…";
                    case Languages.Arabic:     return "جارٍ حفظ الملفات بجانب الفيديو…";
                    case Languages.Italian:    return "Salvataggio dei file accanto al video…";
                    case Languages.Ukrainian:  return "Збереження файлів поруч із відео…";
                    case Languages.Polish:     return "Zapisywanie plików obok wideo…";
                    case Languages.Danish:     return "Gemmer filer ved siden af videoen…";
                    case Languages.Hungarian:  return "Fájlok mentése a videó mellé…";
                    case Languages.Dutch:      return "Bestanden worden naast de video opgeslagen…";
                    case Languages.Swedish:    return "Sparar filer bredvid videon…";
                    case Languages.Czech:      return "Ukládání souborů vedle videa…";
                    case Languages.Norwegian:  return "Lagrer filer ved siden av videoen…";
                    case Languages.Vietnamese: return "Đang lưu tệp cạnh video…";
                    case Languages.Korean:     return "동영상과 같은 폴더에 파일 저장 중…";
                    case Languages.French:     return "Enregistrement des fichiers à côté de la vidéo…";
                    // English fallback for the saving step.
                    default:                   return "Saving files next to the video…";
                }
            }
        }

        /// <summary>
        /// Message for a run in which no speech was found. Unlike the other properties, every
        /// branch ends with one trailing space after the sentence mark, including the full-width 。
        /// in the Chinese and Japanese branches. Text joined directly after this string therefore
        /// starts with a space between them, and removing the space would run the two sentences
        /// together.
        /// </summary>
        public static string SubtitleNoSpeech
        {
            get
            {
                switch (lang)
                {
                    // Example: reading the Spanish value and appending "Z" gives "No se detectó
                    // ninguna voz. Z", with exactly one space between the full stop and Z, because
                    // the literal already ends in that space.
                    case Languages.Spanish:    return "No se detectó ninguna voz. ";
                    case Languages.Chinese:    return "未检测到语音。 ";
                    case Languages.ChineseTrad:return "未偵測到語音。 ";
                    case Languages.German:     return "Es wurde keine Sprache erkannt. ";
                    case Languages.Turkish:    return "Konuşma algılanmadı. ";
                    case Languages.Georgian:   return "მეტყველება ვერ აღმოჩნდა. ";
                    case Languages.Russian:    return "Речь не обнаружена. ";
                    case Languages.Portuguese: return "Não foi detetada nenhuma fala. ";
                    case Languages.Brazilian:  return "Nenhuma fala foi detectada. ";
                    // The Japanese branch keeps the trailing space after 。 even though Japanese
                    // text does not normally use spaces between sentences. It keeps the joined
                    // text consistent with the other languages.
                    case Languages.Japanese:   return "音声が検出されませんでした。 ";
                    case Languages.Arabic:     return "لم يتم اكتشاف أي كلام. ";
                    case Languages.Italian:    return "Non è stato rilevato alcun parlato. ";
                    case Languages.Ukrainian:  return "Мовлення не виявлено. ";
                    case Languages.Polish:     return "Nie wykryto mowy. ";
                    case Languages.Danish:     return "Der blev ikke registreret nogen tale. ";
                    case Languages.Hungarian:  return "Nem észlelhető beszéd. ";
                    case Languages.Dutch:      return "Er is geen spraak gedetecteerd. ";
                    case Languages.Swedish:    return "Inget tal upptäcktes. ";
                    case Languages.Czech:      return "Nebyla rozpoznána žádná řeč. ";
                    case Languages.Norwegian:  return "Ingen tale ble oppdaget. ";
                    case Languages.Vietnamese: return "Không phát hiện lời nói. ";
                    case Languages.Korean:     return "음성이 감지되지 않았습니다. ";
                    case Languages.French:     return "Aucune parole n’a été détectée. ";
                    // The English default has the same trailing space, so the join works the same
                    // way for any language that falls through to this branch.
                    default:                   return "No speech was detected. ";
                }
            }
        }

        /// <summary>
        /// Message for a service response that contained no file to write. It is separate from
        /// SubtitleNoSpeech and has no trailing space, so it reads as a complete sentence on its
        /// own.
        /// </summary>
        public static string SubtitleNoFiles
        {
            get
            {
                switch (lang)
                {
                    // The subject is the service in every branch, so the message places the empty
                    // result with the service response and not with the local audio step, matching
                    // the English default.
                    case Languages.Spanish:    return "El servicio no devolvió ningún archivo para guardar.";
                    case Languages.Chinese:    return "服务未返回任何要保存的文件。";
                    case Languages.ChineseTrad:return "服務未傳回任何要儲存的檔案。";
                    case Languages.German:     return "Der Dienst hat keine zu speichernde Datei zurückgegeben.";
                    case Languages.Turkish:    return "Hizmet kaydedilecek dosya döndürmedi.";
                    case Languages.Georgian:   return "სერვისმა შესანახი ფაილი არ დააბრუნა.";
                    case Languages.Russian:    return "Служба не вернула файлов для сохранения.";
                    case Languages.Portuguese: return "O serviço não devolveu nenhum ficheiro para guardar.";
                    case Languages.Brazilian:  return "O serviço não retornou nenhum arquivo para salvar.";
                    case Languages.Japanese:   return "保存するファイルがサービスから返されませんでした。";
                    // Another right-to-left literal with no embedded left-to-right text. Keep the
                    // stored character order unchanged when editing.
                    case Languages.Arabic:     return "لم تُرجع الخدمة أي ملف لحفظه.";
                    case Languages.Italian:    return "Il servizio non ha restituito alcun file da salvare.";
                    case Languages.Ukrainian:  return "Служба не повернула файлів для збереження.";
                    case Languages.Polish:     return "Usługa nie zwróciła żadnego pliku do zapisania.";
                    case Languages.Danish:     return "Tjenesten returnerede ingen fil at gemme.";
                    case Languages.Hungarian:  return "A szolgáltatás nem adott vissza menthető fájlt.";
                    case Languages.Dutch:      return "De service heeft geen bestand geretourneerd om op te slaan.";
                    case Languages.Swedish:    return "Tjänsten returnerade ingen fil att spara.";
                    case Languages.Czech:      return "Služba nevrátila žádný soubor k uložení.";
                    case Languages.Norwegian:  return "Tjenesten returnerte ingen fil å lagre.";
                    case Languages.Vietnamese: return "Dịch vụ không trả về tệp nào để lưu.";
                    case Languages.Korean:     return "서비스에서 저장할 파일을 반환하지 않았습니다.";
                    case Languages.French:     return "Le service n’a renvoyé aucun fichier à enregistrer.";
                    // English fallback, returned for any language without its own case.
                    default:                   return "The service returned no file to save.";
                }
            }
        }

    }
}
