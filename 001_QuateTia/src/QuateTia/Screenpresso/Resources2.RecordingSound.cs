/*
 * Returns localized interface texts for a screen capture and recording tool. Each static property
 * yields one message or caption in the language currently held by lang. Every getter takes the
 * same path: an outer switch on Math.Abs(3), which always evaluates to 3, enters the branch that
 * switches on lang. There, each listed Languages value returns its own literal, and any other
 * value falls to the English default. The properties keep no state of their own, so a change to
 * lang shows on the next read without any reset. Captions meant for controls mark their access-key
 * letter with an ampersand.
 */
using System;
using System.Linq;

namespace QuateTia.Screenpresso
{
    static public partial class Resources2
    {
        /// <summary>
        /// Warning that the archive index cannot be read and that no image will be archived until
        /// it can be read again. None of its translations contains an ampersand, so the whole
        /// sentence is shown as written and no access key comes from it.
        /// </summary>
        public static string ArchiveReasonIndex
        {
            // No branch of this getter allocates or throws. Each one returns a string literal, and
            // C# interns literals, so repeated reads for the same language hand back the same
            // instance.
            get
            {
                // The selector is the constant 3, so control always enters the branch that
                // switches on lang. For example, with lang set to Languages.Italian the value is
                // 3, the inner switch matches Italian, and the "Impossibile leggere l'indice di
                // archiviazione..." sentence is returned.
                switch (Math.Abs(3))
                {
                    case 0: return "No se puede leer el índice de archivado. No se archivará ninguna imagen hasta que se pueda volver a leer.";
                    case 3:
                        // lang is read at the moment of the get and is not cached in the property.
                        // C# rejects a repeated case label, so each Languages value maps to
                        // exactly one text here.
                        switch (lang)
                        {
                            case Languages.Russian:
                                return "Не удаётся прочитать индекс архивации. Изображения не будут архивироваться, пока его нельзя прочитать.";
                            // Portuguese and Brazilian are separate Languages values with separate
                            // cases. Their sentences differ only by the added "ele", so a change
                            // to one does not reach the other.
                            case Languages.Portuguese:
                                return "Não é possível ler o índice de arquivamento. Nenhuma imagem será arquivada até que possa ser lido novamente.";
                            case Languages.Brazilian:
                                return "Não é possível ler o índice de arquivamento. Nenhuma imagem será arquivada até que ele possa ser lido novamente.";
                            case Languages.Japanese:
                                return "アーカイブ インデックスを読み取れません。再び読み取れるようになるまで、画像はアーカイブされません。";
                            case Languages.Arabic:
                                return "تعذرت قراءة فهرس الأرشفة. لن تتم أرشفة أي صورة حتى تمكن قراءته مجددًا.";
                            case Languages.Italian:
                                return "Impossibile leggere l'indice di archiviazione. Nessuna immagine verrà archiviata finché non sarà di nuovo leggibile.";
                            case Languages.Spanish:
                                return "No se puede leer el índice de archivado. No se archivará ninguna imagen hasta que se pueda volver a leer.";
                            // Chinese and ChineseTrad are distinct values with distinct scripts.
                            // Each needs its own edit when the wording changes.
                            case Languages.Chinese:
                                return "无法读取归档索引。在可以再次读取之前不会归档任何图像。";
                            case Languages.ChineseTrad:
                                return "無法讀取封存索引。在可以再次讀取之前不會封存任何圖片。";
                            case Languages.German:
                                return "Der Archivindex kann nicht gelesen werden. Bis er wieder lesbar ist, wird kein Bild archiviert.";
                            case Languages.Turkish:
                                return "Arşiv dizini okunamıyor. Yeniden okunabilene kadar hiçbir görüntü arşivlenmez.";
                            case Languages.Georgian:
                                return "არქივის ინდექსის წაკითხვა შეუძლებელია. სანამ ის კვლავ არ წაიკითხება, სურათები არ დაარქივდება.";
                            case Languages.Ukrainian:
                                return "Не вдається прочитати індекс архівації. Зображення не архівуватимуться, доки його не можна буде прочитати.";
                            case Languages.Polish:
                                return "Nie można odczytać indeksu archiwizacji. Żaden obraz nie zostanie zarchiwizowany, dopóki nie będzie można go ponownie odczytać.";
                            case Languages.Danish:
                                return "Arkivindekset kan ikke læses. Ingen billeder arkiveres, før det kan læses igen.";
                            case Languages.Hungarian:
                                return "Az archívumindex nem olvasható. Amíg újra nem olvasható, egyetlen kép sem kerül archiválásra.";
                            case Languages.Dutch:
                                return "De archiefindex kan niet worden gelezen. Er worden geen afbeeldingen gearchiveerd tot deze weer leesbaar is.";
                            case Languages.Swedish:
                                return "Arkivindexet kan inte läsas. Inga bilder arkiveras förrän det kan läsas igen.";
                            case Languages.Czech:
                                return "Index archivace nelze přečíst. Dokud jej nebude možné znovu přečíst, nebudou archivovány žádné obrázky.";
                            case Languages.Norwegian:
                                return "Arkivindeksen kan ikke leses. Ingen bilder arkiveres før den kan leses igjen.";
                            case Languages.Vietnamese:
                                return "Không thể đọc chỉ mục lưu trữ. Sẽ không có ảnh nào được lưu trữ cho đến khi đọc lại được.";
                            case Languages.Korean:
                                return "보관 인덱스를 읽을 수 없습니다. 다시 읽을 수 있을 때까지 이미지가 보관되지 않습니다.";
                            case Languages.French:
                                return "L'index d'archivage est illisible. Aucune image n'est archivée tant qu'il ne peut pas être relu.";
                            // Any lang value not matched above lands here and gets the English
                            // sentence, including a value added to Languages later without a case.
                            // A missing translation therefore never yields null.
                            default:
                                return "The archive index cannot be read. No image is archived until it can be read again.";
                        }
                    case 1: return "Не вдається прочитати індекс архівації. Зображення не архівуватимуться, доки його не можна буде прочитати.";
                    case 2: return "Не удаётся прочитать индекс архивации. Изображения не будут архивироваться, пока его нельзя прочитать."; default: return "The archive index cannot be read. No image is archived until it can be read again.";}
            }
        }
        /// <summary>
        /// Caption for the video quality setting. The ampersand puts the access key on a different
        /// letter per language: q in English, Q in French and in the parenthesised forms, k in
        /// Swedish. Some languages have no ampersand and so get no access key.
        /// </summary>
        public static string VideoQuality
        {
            get
            {
                // As in every getter here, Math.Abs(3) is 3, so the outer switch always goes to
                // the lang switch. Only the texts under that inner switch decide what a user sees.
                switch (Math.Abs(3))
                {
                    case 0: return "Calidad del vídeo:";
                    case 3:
                        // Each case returns at once, so no case can fall through into the next. A
                        // language added here must also be added to every other property, or that
                        // property shows English for it.
                        switch (lang)
                        {
                            case Languages.Russian:
                                return "Качество видео:";
                            case Languages.Portuguese:
                                return "Qualidade do vídeo:";
                            case Languages.Brazilian:
                                return "Qualidade do vídeo:";
                            case Languages.Japanese:
                                return "ビデオ品質:";
                            case Languages.Arabic:
                                return "جودة الفيديو:";
                            case Languages.Italian:
                                return "Qualità video:";
                            case Languages.Spanish:
                                return "Calidad del vídeo:";
                            case Languages.Chinese:
                                // Only the Simplified Chinese text uses the full-width colon; all
                                // other captions end with an ASCII colon. A check that looks for a
                                // trailing ":" would not match this one.
                                return "视频质量：";
                            case Languages.ChineseTrad:
                                // Traditional Chinese has no Latin letters to underline, so a
                                // Latin letter is added in parentheses after the text. With lang
                                // set to ChineseTrad, Windows Forms draws "影片品質(Q):" with Q
                                // underlined, and Alt+Q reaches the control as it does in English.
                                return "影片品質(&Q):";
                            case Languages.German:
                                return "Videoqualität:";
                            case Languages.Turkish:
                                return "Video kalitesi:";
                            case Languages.Georgian:
                                return "ვიდეოს ხარისხი:";
                            case Languages.Ukrainian:
                                return "Якість відео:";
                            case Languages.Polish:
                                return "Jakość wideo:";
                            case Languages.Danish:
                                return "Videokvalitet:";
                            case Languages.Hungarian:
                                return "Videó minősége:";
                            case Languages.Dutch:
                                return "Videokwaliteit:";
                            case Languages.Swedish:
                                // The ampersand sits inside the word, so Windows Forms shows
                                // "Videokvalitet:" with k underlined and Alt+K as the key. The
                                // access key changes with the language, and a Swedish user does
                                // not press Q.
                                return "Video&kvalitet:";
                            case Languages.Czech:
                                return "Kvalita videa:";
                            case Languages.Norwegian:
                                return "Videokvalitet:";
                            case Languages.Vietnamese:
                                // Vietnamese uses the same parenthesised "(&Q)" form as Korean and
                                // Traditional Chinese, which keeps the key on Q.
                                return "Chất lượng video (&Q):";
                            case Languages.Korean:
                                return "동영상 품질(&Q):";
                            case Languages.French:
                                // The ampersand before the first letter makes Q the access key in
                                // French. The two spaces before the colon are part of the literal
                                // and are shown as written.
                                return "&Qualité vidéo  :";
                            default:
                                // Rendered as "Video quality:" with q underlined. A caption that
                                // needs a literal ampersand would have to write it as "&&", or the
                                // character after it becomes the access key.
                                return "Video &quality:";
                        }
                    case 1: return "Якість відео:";
                    case 2: return "Качество видео:"; default: return "Video &quality:";}
            }
        }
        /// <summary>
        /// Caption for the option that plays a sound on a mouse click. English, Traditional
        /// Chinese, Vietnamese and Korean put the access key on L, while Italian, Spanish and
        /// German use n and French uses a. The other languages have no ampersand.
        /// </summary>
        public static string PlayASoundOnMouseClick
        {
            get
            {
                // Constant selector again: Math.Abs(3) is 3, so the result rests only on lang. For
                // example, with lang set to Languages.German the German case is matched and "Beim
                // Mausklick eine&n Ton abspielen" is returned, shown as "Beim Mausklick einen Ton
                // abspielen" with n underlined.
                switch (Math.Abs(3))
                {
                    case 0: return "Reproducir u&n sonido al hacer clic con el ratón";
                    case 3:
                        // The value of lang at this moment decides the text. If lang changes after
                        // a form has read this caption, the form keeps the old text until the
                        // property is read again.
                        switch (lang)
                        {
                            case Languages.Russian:
                                return "Воспроизводить звук при щелчке мыши";
                            case Languages.Portuguese:
                                return "Reproduzir um som ao clicar com o mouse";
                            case Languages.Brazilian:
                                return "Reproduzir um som ao clicar com o mouse";
                            case Languages.Japanese:
                                return "マウスクリック時にサウンドを再生する";
                            case Languages.Arabic:
                                return "تشغيل صوت عند النقر بالماوس";
                            case Languages.Italian:
                                // "u&n" underlines n inside the word "un", so Alt+N reaches the
                                // control in Italian. The Spanish and German texts below also put
                                // the key on n.
                                return "Riproduci u&n suono al clic del mouse";
                            case Languages.Spanish:
                                return "Reproducir u&n sonido al hacer clic con el ratón";
                            case Languages.Chinese:
                                return "点击鼠标播放声音";
                            case Languages.ChineseTrad:
                                // The parenthesised "(&L)" keeps the same access key as the
                                // English "c&lick". With lang set to ChineseTrad, Windows Forms
                                // draws "按一下時播放音效(L)" with L underlined.
                                return "按一下時播放音效(&L)";
                            case Languages.German:
                                return "Beim Mausklick eine&n Ton abspielen";
                            case Languages.Turkish:
                                return "Fare tıklamasıyla ses çal";
                            case Languages.Georgian:
                                return "მაუსის დაწკაპუნებით ხმის დაკვრა";
                            case Languages.Ukrainian:
                                return "Відтворювати звук при клацанні мишею";
                            case Languages.Polish:
                                return "Odtwórz dźwięk po kliknięciu myszy";
                            case Languages.Danish:
                                return "Afspil en lyd ved museklik";
                            case Languages.Hungarian:
                                return "Hang lejátszása egérkattintásra";
                            case Languages.Dutch:
                                // Unlike the other captions of this property, the Dutch text ends
                                // with a full stop. It is returned exactly as written.
                                return "Speel een geluid af bij een muisklik.";
                            case Languages.Swedish:
                                // Swedish also puts the key on l, inside "k&lick", so Alt+L
                                // matches the English caption.
                                return "Spela upp ett ljud vid k&lick";
                            case Languages.Czech:
                                return "Přehrát zvuk při kliknutí myší";
                            case Languages.Norwegian:
                                return "Spill av en lyd ved museklikk";
                            case Languages.Vietnamese:
                                return "Phát âm thanh khi nhấp chuột (&L)";
                            case Languages.Korean:
                                return "클릭 시 소리 재생(&L)";
                            case Languages.French:
                                // The French text is a shorter phrase than the other translations,
                                // and its ampersand makes a the access key.
                                return "Son &au clic";
                            default:
                                // Reached for any lang value not listed above. It is shown as
                                // "Play a sound on click" with l underlined.
                                return "Play a sound on c&lick";
                        }
                    case 1: return "Відтворювати звук при клацанні мишею";
                    case 2: return "Воспроизводить звук при щелчке мыши"; default: return "Play a sound on c&lick";}
            }
        }
        /// <summary>
        /// Caption for the level applied to system sound when it is recorded together with the
        /// microphone. No translation contains an ampersand, so this text assigns no access key in
        /// any language.
        /// </summary>
        public static string SystemSoundLevelWhenRecordedWithTheMicrophone
        {
            get
            {
                // Math.Abs(3) always evaluates to 3, so the branch that reads lang is the one that
                // runs. For example, lang set to Languages.Polish returns "Poziom dźwięku
                // systemowego podczas nagrywania z mikrofonem".
                switch (Math.Abs(3))
                {
                    case 0: return "Nivel del sonido del sistema cuando se graba con el micrófono";
                    case 3:
                        // Every case returns a non-empty literal, and the default covers the rest.
                        // A caller always gets a usable string and never needs a null check.
                        switch (lang)
                        {
                            case Languages.Russian:
                                return "Уровень системного звука при записи вместе с микрофоном";
                            case Languages.Portuguese:
                                return "Nível do som do sistema quando gravado com o microfone";
                            // Here the Brazilian and Portuguese texts are identical. Both cases
                            // stay separate because they are distinct Languages values, and
                            // removing one would send that language to English.
                            case Languages.Brazilian:
                                return "Nível do som do sistema quando gravado com o microfone";
                            case Languages.Japanese:
                                return "マイクと一緒に録音するときのシステム音のレベル";
                            case Languages.Arabic:
                                return "مستوى صوت النظام عند تسجيله مع الميكروفون";
                            case Languages.Italian:
                                return "Livello del suono di sistema quando registrato con il microfono";
                            case Languages.Spanish:
                                return "Nivel del sonido del sistema cuando se graba con el micrófono";
                            case Languages.Chinese:
                                return "与麦克风一起录制时的系统声音音量";
                            case Languages.ChineseTrad:
                                return "與麥克風一起錄製時的系統聲音音量";
                            case Languages.German:
                                return "Pegel des Systemklangs bei Aufnahme mit dem Mikrofon";
                            case Languages.Turkish:
                                return "Mikrofonla birlikte kaydedildiğinde sistem sesi düzeyi";
                            case Languages.Georgian:
                                return "სისტემის ხმის დონე მიკროფონთან ერთად ჩაწერისას";
                            case Languages.Ukrainian:
                                return "Рівень системного звуку під час запису разом із мікрофоном";
                            case Languages.Polish:
                                return "Poziom dźwięku systemowego podczas nagrywania z mikrofonem";
                            case Languages.Danish:
                                return "Niveau for systemlyd, når den optages med mikrofonen";
                            case Languages.Hungarian:
                                return "A rendszerhang szintje a mikrofonnal együtt rögzítve";
                            case Languages.Dutch:
                                return "Niveau van het systeemgeluid bij opname met de microfoon";
                            case Languages.Swedish:
                                return "Nivå för systemljud när det spelas in med mikrofonen";
                            case Languages.Czech:
                                return "Úroveň systémového zvuku při nahrávání s mikrofonem";
                            case Languages.Norwegian:
                                return "Nivå for systemlyd når den tas opp med mikrofonen";
                            case Languages.Vietnamese:
                                return "Mức âm thanh hệ thống khi thu cùng micrô";
                            case Languages.Korean:
                                return "마이크와 함께 녹음할 때의 시스템 소리 크기";
                            case Languages.French:
                                return "Niveau du son système lorsqu'il est enregistré avec le microphone";
                            // Fallback for any unlisted lang value, returning the English caption.
                            default:
                                return "System sound level when recorded with the microphone";
                        }
                    case 1: return "Рівень системного звуку під час запису разом із мікрофоном";
                    case 2: return "Уровень системного звука при записи вместе с микрофоном"; default: return "System sound level when recorded with the microphone";}
            }
        }
        /// <summary>
        /// Two-sentence warning that a microphone or speaker was disconnected during the recording
        /// and that the audio may be silent from that point on. It is plain message text with no
        /// ampersand, so it can be shown as written.
        /// </summary>
        public static string AudioDeviceDisconnectedDuringRecording
        {
            get
            {
                // The selector is fixed at 3, so the message depends only on lang at the time of
                // the read. For example, lang set to Languages.Czech returns "Během tohoto záznamu
                // byl odpojen mikrofon nebo reproduktor. Od té chvíle může být zvuk tichý."
                switch (Math.Abs(3))
                {
                    case 0: return "Se desconectó un micrófono o un altavoz durante esta grabación. El audio puede quedar en silencio a partir de ese momento.";
                    case 3:
                        // Each Languages value has at most one case, which the compiler enforces,
                        // and every case returns at once. Matching a value therefore always ends
                        // the getter with that language's text.
                        switch (lang)
                        {
                            case Languages.Russian:
                                return "Во время этой записи был отключён микрофон или динамик. С этого момента звук может отсутствовать.";
                            case Languages.Portuguese:
                                // Portuguese and Brazilian differ in wording here: "altifalante"
                                // and "desligado" against "alto-falante" and "desconectado". Edits
                                // must keep the two cases apart.
                                return "Um microfone ou altifalante foi desligado durante esta gravação. O áudio pode ficar em silêncio a partir desse momento.";
                            case Languages.Brazilian:
                                return "Um microfone ou alto-falante foi desconectado durante esta gravação. O áudio pode ficar em silêncio a partir desse momento.";
                            case Languages.Japanese:
                                return "この録画中にマイクまたはスピーカーが切断されました。その時点以降の音声は無音になっている可能性があります。";
                            case Languages.Arabic:
                                return "تم فصل ميكروفون أو مكبر صوت أثناء هذا التسجيل. قد يكون الصوت صامتًا من تلك اللحظة.";
                            case Languages.Italian:
                                return "Un microfono o un altoparlante è stato scollegato durante questa registrazione. Da quel momento l'audio potrebbe essere muto.";
                            case Languages.Spanish:
                                return "Se desconectó un micrófono o un altavoz durante esta grabación. El audio puede quedar en silencio a partir de ese momento.";
                            case Languages.Chinese:
                                return "录制期间麦克风或扬声器已断开连接。从那时起，音频可能是静音的。";
                            case Languages.ChineseTrad:
                                return "錄製期間麥克風或喇叭已中斷連線。從那時起，音訊可能是靜音的。";
                            case Languages.German:
                                return "Während dieser Aufnahme wurde ein Mikrofon oder Lautsprecher getrennt. Ab diesem Zeitpunkt ist der Ton möglicherweise stumm.";
                            case Languages.Turkish:
                                return "Bu kayıt sırasında bir mikrofon veya hoparlörün bağlantısı kesildi. Ses o andan itibaren sessiz olabilir.";
                            case Languages.Georgian:
                                return "ამ ჩანაწერის დროს მიკროფონი ან დინამიკი გაითიშა. ამ მომენტიდან აუდიო შეიძლება ჩუმი იყოს.";
                            case Languages.Ukrainian:
                                // The apostrophe in "від'єднано" is an ordinary character inside a
                                // C# string and needs no escaping.
                                return "Під час цього запису було від'єднано мікрофон або динамік. З цього моменту звук може бути відсутній.";
                            case Languages.Polish:
                                return "Podczas tego nagrania odłączono mikrofon lub głośnik. Od tego momentu dźwięk może być wyciszony.";
                            case Languages.Danish:
                                return "En mikrofon eller højttaler blev frakoblet under denne optagelse. Lyden kan være stille fra det tidspunkt.";
                            case Languages.Hungarian:
                                return "A felvétel közben egy mikrofon vagy hangszóró le lett választva. Ettől a ponttól a hang néma lehet.";
                            case Languages.Dutch:
                                return "Tijdens deze opname is een microfoon of luidspreker losgekoppeld. Vanaf dat moment kan het geluid stil zijn.";
                            case Languages.Swedish:
                                return "En mikrofon eller högtalare kopplades från under inspelningen. Ljudet kan vara tyst från den tidpunkten.";
                            case Languages.Czech:
                                return "Během tohoto záznamu byl odpojen mikrofon nebo reproduktor. Od té chvíle může být zvuk tichý.";
                            case Languages.Norwegian:
                                return "En mikrofon eller høyttaler ble koblet fra under dette opptaket. Lyden kan være stille fra det tidspunktet.";
                            case Languages.Vietnamese:
                                return "Micrô hoặc loa đã bị ngắt kết nối trong khi quay. Âm thanh có thể bị mất kể từ thời điểm đó.";
                            case Languages.Korean:
                                return "녹화 중 마이크 또는 스피커의 연결이 끊어졌습니다. 그 시점부터 소리가 녹음되지 않았을 수 있습니다.";
                            case Languages.French:
                                return "Un microphone ou un haut-parleur a été déconnecté pendant cet enregistrement. L'audio peut être silencieux à partir de ce moment.";
                            // Any lang value not matched above, including a value with no
                            // translation yet, falls here and returns the English warning.
                            default:
                                return "A microphone or speaker was disconnected during this recording. The audio may be silent from that point on.";
                        }
                    case 1: return "Під час цього запису було від'єднано мікрофон або динамік. З цього моменту звук може бути відсутній.";
                    case 2: return "Во время этой записи был отключён микрофон или динамик. С этого момента звук может отсутствовать."; default: return "A microphone or speaker was disconnected during this recording. The audio may be silent from that point on.";}
            }
        }
        /// <summary>
        /// Warning that sound capture failed during the recording and was restarted, so the audio
        /// may hold a stretch of silence. Like the disconnection warning, it carries no ampersand
        /// and is shown exactly as written.
        /// </summary>
        public static string AudioCaptureFailedDuringRecording
        {
            get
            {
                // The outer switch always sees 3, so this getter behaves like the others: only the
                // lang branch decides the result. For example, lang set to Languages.Korean
                // returns "녹화 중 소리 캡처에 실패하여 다시 시작했습니다. 소리가 없는 구간이 있을 수 있습니다."
                switch (Math.Abs(3))
                {
                    case 0: return "La captura de sonido falló durante esta grabación y se reinició. El audio puede contener un silencio.";
                    case 3:
                        // lang is read once per get, and the matching case returns at once. A
                        // value missing from this list is not an error; it simply reaches the
                        // English default below.
                        switch (lang)
                        {
                            case Languages.Russian:
                                return "Во время этой записи захват звука прервался и был перезапущен. В звуке может быть пауза.";
                            case Languages.Portuguese:
                                return "A captura de som falhou durante esta gravação e foi reiniciada. O áudio pode conter um silêncio.";
                            // Both Portuguese variants return the same sentence here but remain
                            // separate cases. A future wording change can then diverge per variant
                            // without touching the other.
                            case Languages.Brazilian:
                                return "A captura de som falhou durante esta gravação e foi reiniciada. O áudio pode conter um silêncio.";
                            case Languages.Japanese:
                                return "この録画中に音声のキャプチャが失敗し、再開されました。音声に無音部分がある可能性があります。";
                            case Languages.Arabic:
                                return "فشل التقاط الصوت أثناء هذا التسجيل وتمت إعادة تشغيله. قد يحتوي الصوت على فترة صمت.";
                            case Languages.Italian:
                                return "L'acquisizione del suono non è riuscita durante questa registrazione ed è stata riavviata. L'audio potrebbe contenere un silenzio.";
                            case Languages.Spanish:
                                return "La captura de sonido falló durante esta grabación y se reinició. El audio puede contener un silencio.";
                            case Languages.Chinese:
                                return "录制期间声音捕获失败并已重新启动。音频中可能有一段静音。";
                            case Languages.ChineseTrad:
                                return "錄製期間聲音擷取失敗並已重新啟動。音訊中可能有一段靜音。";
                            case Languages.German:
                                return "Die Tonaufnahme ist während dieser Aufnahme fehlgeschlagen und wurde neu gestartet. Der Ton kann eine Lücke enthalten.";
                            case Languages.Turkish:
                                return "Bu kayıt sırasında ses yakalama başarısız oldu ve yeniden başlatıldı. Seste bir sessizlik olabilir.";
                            case Languages.Georgian:
                                return "ამ ჩანაწერის დროს ხმის ჩაწერა ვერ მოხერხდა და ხელახლა დაიწყო. აუდიოში შეიძლება იყოს სიჩუმე.";
                            case Languages.Ukrainian:
                                return "Під час цього запису захоплення звуку перервалося та було перезапущено. У звуці може бути пауза.";
                            case Languages.Polish:
                                return "Podczas tego nagrania przechwytywanie dźwięku nie powiodło się i zostało uruchomione ponownie. Dźwięk może zawierać ciszę.";
                            case Languages.Danish:
                                return "Lydoptagelsen fejlede under denne optagelse og blev genstartet. Lyden kan indeholde et stykke stilhed.";
                            case Languages.Hungarian:
                                return "A hangrögzítés a felvétel közben meghiúsult, és újraindult. A hangban szünet lehet.";
                            case Languages.Dutch:
                                return "De geluidsopname is tijdens deze opname mislukt en opnieuw gestart. Het geluid kan een stilte bevatten.";
                            case Languages.Swedish:
                                return "Ljudinspelningen misslyckades under den här inspelningen och startades om. Ljudet kan innehålla ett tyst avsnitt.";
                            case Languages.Czech:
                                return "Záznam zvuku během tohoto nahrávání selhal a byl restartován. Zvuk může obsahovat ticho.";
                            case Languages.Norwegian:
                                return "Lydopptaket mislyktes under dette opptaket og ble startet på nytt. Lyden kan inneholde et stille parti.";
                            case Languages.Vietnamese:
                                return "Quá trình thu âm đã gặp lỗi trong khi quay và được khởi động lại. Âm thanh có thể có một đoạn im lặng.";
                            case Languages.Korean:
                                return "녹화 중 소리 캡처에 실패하여 다시 시작했습니다. 소리가 없는 구간이 있을 수 있습니다.";
                            case Languages.French:
                                return "L'enregistrement du son a échoué pendant cet enregistrement et a été relancé. L'audio peut comporter un silence.";
                            default:
                                // Fallback for every unlisted lang value, returning the English
                                // warning so the caller never receives null or an empty string.
                                return "The sound capture failed during this recording and was restarted. The audio may contain a silence.";
                        }
                    case 1: return "Під час цього запису захоплення звуку перервалося та було перезапущено. У звуці може бути пауза.";
                    case 2: return "Во время этой записи захват звука прервался и был перезапущен. В звуке может быть пауза."; default: return "The sound capture failed during this recording and was restarted. The audio may contain a silence.";}
            }
        }
    }
}
