/*
 * Holds localized user-interface texts as static properties of the partial class Resources2, one
 * property per message. Each getter matches the shared `lang` value against the `Languages` enum
 * and returns that language's translation. Any value without its own arm, English included, falls
 * to the discard arm and gets the English text. The first five properties return short status
 * notes wrapped in parentheses and take no arguments. The others are messages for a failed read, a
 * saved image and a video that cannot be played, and all but the saved-image message carry one
 * `{0}` placeholder that the caller fills with a formatting call. No property keeps state of its
 * own, so the only order that matters is that `lang` is set before a text is read.
 */
namespace QuateTia.Screenpresso;

public static partial class Resources2
{
    /// <summary>
    /// Status note meaning a file was found but is not used. Because the property is
    /// expression-bodied, the switch runs again on every read, so a change to `lang` shows up the
    /// next time the text is fetched, while a string read earlier keeps the old language. Each
    /// property in this class lists the same 23 languages in the same order before the discard arm.
    /// A language added to the enum but not given an arm here gets the English text instead of an
    /// error. Every arm is wrapped in parentheses, so the text brings its own brackets and has no
    /// placeholder to fill.
    /// </summary>
    public static string InstallFileIgnored =>
        lang switch
        {
            Languages.Spanish => "(encontrado, no utilizado)",
            Languages.Chinese => "(已找到，未使用)",
            Languages.ChineseTrad => "(已找到，未使用)",
            Languages.German => "(gefunden, nicht verwendet)",
            Languages.Turkish => "(bulundu, kullanılmıyor)",
            Languages.Georgian => "(ნაპოვნია, არ გამოიყენება)",
            Languages.Russian => "(найден, не используется)",
            Languages.Portuguese => "(encontrado, não utilizado)",
            Languages.Brazilian => "(encontrado, não usado)",
            Languages.Japanese => "(あり、未使用)",
            Languages.Arabic => "(موجود، غير مستخدم)",
            Languages.Italian => "(trovato, non usato)",
            Languages.Ukrainian => "(знайдено, не використовується)",
            Languages.Polish => "(znaleziono, nieużywany)",
            Languages.Danish => "(fundet, ikke brugt)",
            Languages.Hungarian => "(megtalálva, nincs használatban)",
            Languages.Dutch => "(gevonden, niet gebruikt)",
            Languages.Swedish => "(hittades, används inte)",
            Languages.Czech => "(nalezeno, nepoužito)",
            Languages.Norwegian => "(funnet, ikke brukt)",
            Languages.Vietnamese => "(có, không sử dụng)",
            Languages.Korean => "(있음, 사용하지 않음)",
            Languages.French => "(présent, non utilisé)",
            _ => "(found, not used)",
        };

    /// <summary>
    /// Status note meaning a file was not found, the counterpart of InstallFileIgnored. The texts
    /// are short and fixed, with no `{0}`, so they can be shown as they are. Passing them through a
    /// formatting call is harmless because they contain no braces. Chinese and ChineseTrad each
    /// have their own arm here with different wording, so a change to one translation does not
    /// carry over to the other. The English discard arm also serves any `Languages` value not
    /// listed, so that language shows English until an arm is added.
    /// </summary>
    public static string InstallFileMissing =>
        lang switch
        {
            Languages.Spanish => "(no encontrado)",
            Languages.Chinese => "(未找到)",
            Languages.ChineseTrad => "(找不到)",
            Languages.German => "(nicht gefunden)",
            Languages.Turkish => "(bulunamadı)",
            Languages.Georgian => "(ვერ მოიძებნა)",
            Languages.Russian => "(не найден)",
            Languages.Portuguese => "(não encontrado)",
            Languages.Brazilian => "(não encontrado)",
            Languages.Japanese => "(なし)",
            Languages.Arabic => "(غير موجود)",
            Languages.Italian => "(non trovato)",
            Languages.Ukrainian => "(не знайдено)",
            Languages.Polish => "(nie znaleziono)",
            Languages.Danish => "(ikke fundet)",
            Languages.Hungarian => "(nem található)",
            Languages.Dutch => "(niet gevonden)",
            Languages.Swedish => "(hittades inte)",
            Languages.Czech => "(nenalezeno)",
            Languages.Norwegian => "(ikke funnet)",
            Languages.Vietnamese => "(không có)",
            Languages.Korean => "(없음)",
            Languages.French => "(absent)",
            _ => "(not found)",
        };

    /// <summary>
    /// Status note meaning a setting is forced on by a policy. It pairs with
    /// InstallDisabledByPolicy below, which uses the same parenthesised form for the opposite
    /// state. The two should be kept worded alike in each language, so that the forced-on and
    /// forced-off notes read as a matching pair. As in the other status notes, every arm includes
    /// its own opening and closing bracket, and there is no placeholder to fill.
    /// </summary>
    public static string InstallEnabledByPolicy =>
        lang switch
        {
            Languages.Spanish => "(impuesto por una directiva)",
            Languages.Chinese => "(由策略强制执行)",
            Languages.ChineseTrad => "(由原則強制執行)",
            Languages.German => "(durch eine Richtlinie erzwungen)",
            Languages.Turkish => "(bir ilke tarafından zorunlu kılındı)",
            Languages.Georgian => "(იძულებით ჩართულია პოლიტიკით)",
            Languages.Russian => "(принудительно задано политикой)",
            Languages.Portuguese => "(imposto por uma política)",
            Languages.Brazilian => "(imposto por uma política)",
            Languages.Japanese => "(ポリシーで強制)",
            Languages.Arabic => "(مفروض بواسطة نهج)",
            Languages.Italian => "(imposto da un criterio)",
            Languages.Ukrainian => "(примусово задано політикою)",
            Languages.Polish => "(wymuszone przez zasadę)",
            Languages.Danish => "(gennemtvunget af en politik)",
            Languages.Hungarian => "(házirend kényszeríti)",
            Languages.Dutch => "(afgedwongen door beleid)",
            Languages.Swedish => "(framtvingas av en princip)",
            Languages.Czech => "(vynuceno zásadou)",
            Languages.Norwegian => "(påtvunget av en policy)",
            Languages.Vietnamese => "(bắt buộc theo chính sách)",
            Languages.Korean => "(정책으로 적용됨)",
            Languages.French => "(imposé par une stratégie)",
            _ => "(enforced by a policy)",
        };

    /// <summary>
    /// Status note meaning the feature was switched off by the user in Windows Settings or in Task
    /// Manager. Each translation names both places with the local names of those Windows tools, for
    /// example Task-Manager in German and Gestionnaire des tâches in French. When the English
    /// wording changes, every arm needs its own update, because nothing falls back to English for a
    /// language that has an arm. These are the longest of the parenthesised notes, and they still
    /// carry no placeholder.
    /// </summary>
    public static string InstallDisabledByUser =>
        lang switch
        {
            Languages.Spanish => "(deshabilitado en Configuración de Windows o en el Administrador de tareas)",
            Languages.Chinese => "(已在 Windows 设置或任务管理器中禁用)",
            Languages.ChineseTrad => "(已在 Windows 設定或工作管理員中停用)",
            Languages.German => "(in den Windows-Einstellungen oder im Task-Manager deaktiviert)",
            Languages.Turkish => "(Windows Ayarları'nda veya Görev Yöneticisi'nde devre dışı bırakıldı)",
            Languages.Georgian => "(გამორთულია Windows-ის პარამეტრებში ან ამოცანების მენეჯერში)",
            Languages.Russian => "(отключено в параметрах Windows или диспетчере задач)",
            Languages.Portuguese => "(desativado nas Definições do Windows ou no Gestor de Tarefas)",
            Languages.Brazilian => "(desativado nas Configurações do Windows ou no Gerenciador de Tarefas)",
            Languages.Japanese => "(Windows の設定またはタスク マネージャーで無効)",
            Languages.Arabic => "(معطّل في إعدادات Windows أو إدارة المهام)",
            Languages.Italian => "(disattivato in Impostazioni di Windows o in Gestione attività)",
            Languages.Ukrainian => "(вимкнено в параметрах Windows або диспетчері завдань)",
            Languages.Polish => "(wyłączone w Ustawieniach systemu Windows lub w Menedżerze zadań)",
            Languages.Danish => "(deaktiveret i Windows-indstillinger eller Jobliste)",
            Languages.Hungarian => "(letiltva a Windows Gépházban vagy a Feladatkezelőben)",
            Languages.Dutch => "(uitgeschakeld in Windows-instellingen of Taakbeheer)",
            Languages.Swedish => "(inaktiverat i Windows-inställningar eller Aktivitetshanteraren)",
            Languages.Czech => "(zakázáno v Nastavení systému Windows nebo ve Správci úloh)",
            Languages.Norwegian => "(deaktivert i Windows-innstillinger eller Oppgavebehandling)",
            Languages.Vietnamese => "(bị tắt trong Cài đặt Windows hoặc Trình quản lý tác vụ)",
            Languages.Korean => "(Windows 설정 또는 작업 관리자에서 꺼짐)",
            Languages.French => "(désactivé dans les paramètres de Windows ou le Gestionnaire des tâches)",
            _ => "(disabled in Windows Settings or the Task Manager)",
        };

    /// <summary>
    /// Status note meaning the feature is forced off by a policy, the opposite of
    /// InstallEnabledByPolicy. Like the other status notes, it is a plain fixed string, and each
    /// read re-evaluates `lang`. The Chinese and ChineseTrad arms use different words for policy,
    /// so the simplified and traditional forms must each be checked on their own when the wording
    /// is changed.
    /// </summary>
    public static string InstallDisabledByPolicy =>
        lang switch
        {
            Languages.Spanish => "(deshabilitado por una directiva)",
            Languages.Chinese => "(已被策略禁用)",
            Languages.ChineseTrad => "(已被原則停用)",
            Languages.German => "(durch eine Richtlinie deaktiviert)",
            Languages.Turkish => "(bir ilke tarafından devre dışı bırakıldı)",
            Languages.Georgian => "(გამორთულია პოლიტიკით)",
            Languages.Russian => "(отключено политикой)",
            Languages.Portuguese => "(desativado por uma política)",
            Languages.Brazilian => "(desativado por uma política)",
            Languages.Japanese => "(ポリシーで無効)",
            Languages.Arabic => "(معطّل بواسطة نهج)",
            Languages.Italian => "(disattivato da un criterio)",
            Languages.Ukrainian => "(вимкнено політикою)",
            Languages.Polish => "(wyłączone przez zasadę)",
            Languages.Danish => "(deaktiveret af en politik)",
            Languages.Hungarian => "(házirend letiltotta)",
            Languages.Dutch => "(uitgeschakeld door beleid)",
            Languages.Swedish => "(inaktiverat av en princip)",
            Languages.Czech => "(zakázáno zásadou)",
            Languages.Norwegian => "(deaktivert av en policy)",
            Languages.Vietnamese => "(bị tắt theo chính sách)",
            Languages.Korean => "(정책으로 꺼짐)",
            Languages.French => "(désactivé par une stratégie)",
            _ => "(disabled by a policy)",
        };

    /// <summary>
    /// Message for a read failure, and the first property here that is a composite format string.
    /// Every arm has exactly one `{0}`, so a caller fills it with one argument, for example passing
    /// the text "Access denied" to the English form gives "Could not be read: Access denied". The
    /// colon before the placeholder follows local punctuation, with a space before it in French. A
    /// translation added later must keep the single `{0}`. Without it the argument is silently
    /// dropped, and a higher index such as `{1}` makes the formatting call fail with only one
    /// argument.
    /// </summary>
    public static string InstallError0 =>
        lang switch
        {
            Languages.Spanish => "No se pudo leer: {0}",
            Languages.Chinese => "无法读取: {0}",
            Languages.ChineseTrad => "無法讀取: {0}",
            Languages.German => "Konnte nicht gelesen werden: {0}",
            Languages.Turkish => "Okunamadı: {0}",
            Languages.Georgian => "ვერ წაიკითხა: {0}",
            Languages.Russian => "Не удалось прочитать: {0}",
            Languages.Portuguese => "Não foi possível ler: {0}",
            Languages.Brazilian => "Não foi possível ler: {0}",
            Languages.Japanese => "読み取れませんでした: {0}",
            Languages.Arabic => "تعذرت القراءة: {0}",
            Languages.Italian => "Impossibile leggere: {0}",
            Languages.Ukrainian => "Не вдалося прочитати: {0}",
            Languages.Polish => "Nie można odczytać: {0}",
            Languages.Danish => "Kunne ikke læses: {0}",
            Languages.Hungarian => "Nem olvasható: {0}",
            Languages.Dutch => "Kan niet worden gelezen: {0}",
            Languages.Swedish => "Kunde inte läsas: {0}",
            Languages.Czech => "Nelze přečíst: {0}",
            Languages.Norwegian => "Kunne ikke leses: {0}",
            Languages.Vietnamese => "Không thể đọc: {0}",
            Languages.Korean => "읽을 수 없음: {0}",
            Languages.French => "Lecture impossible : {0}",
            _ => "Could not be read: {0}",
        };

    /// <summary>
    /// Short confirmation that an image was saved. It takes no placeholder. The Portuguese and
    /// Brazilian arms differ ("Guardado" versus "Salvo"), so the two Portuguese variants cannot
    /// share one string. Every language, including the English fallback, returns a single word or
    /// short phrase. That makes it suited to brief notices rather than full sentences.
    /// </summary>
    public static string ImageSaved =>
        lang switch
        {
            Languages.Spanish => "Guardado",
            Languages.Chinese => "已保存",
            Languages.ChineseTrad => "已儲存",
            Languages.German => "Gespeichert",
            Languages.Turkish => "Kaydedildi",
            Languages.Georgian => "შენახულია",
            Languages.Russian => "Сохранено",
            Languages.Portuguese => "Guardado",
            Languages.Brazilian => "Salvo",
            Languages.Japanese => "保存しました",
            Languages.Arabic => "تم الحفظ",
            Languages.Italian => "Salvato",
            Languages.Ukrainian => "Збережено",
            Languages.Polish => "Zapisano",
            Languages.Danish => "Gemt",
            Languages.Hungarian => "Mentve",
            Languages.Dutch => "Opgeslagen",
            Languages.Swedish => "Sparad",
            Languages.Czech => "Uloženo",
            Languages.Norwegian => "Lagret",
            Languages.Vietnamese => "Đã lưu",
            Languages.Korean => "저장됨",
            Languages.French => "Enregistré",
            _ => "Saved",
        };

    /// <summary>
    /// Message that a video cannot be played because its file is empty or damaged, with one `{0}`
    /// inside quotation marks. Each language uses its own quote style around the placeholder, such
    /// as «» in Russian, „“ in German and Czech, and 「」 in Japanese and ChineseTrad. The caller
    /// should therefore pass the bare name without adding quotes. The word order also moves between
    /// languages, for example Japanese and Korean put the cause before the name, which is why a
    /// placeholder is used rather than joining pieces of text.
    /// </summary>
    public static string VideoCannotBePlayed0 =>
        lang switch
        {
            Languages.Spanish => "No se puede reproducir el vídeo \"{0}\" porque el archivo está vacío o dañado.",
            Languages.Chinese => "无法播放视频“{0}”，因为文件为空或已损坏。",
            Languages.ChineseTrad => "無法播放影片「{0}」，因為檔案是空的或已損毀。",
            Languages.German => "Das Video „{0}“ kann nicht wiedergegeben werden, weil die Datei leer oder beschädigt ist.",
            Languages.Turkish => "\"{0}\" videosu, dosya boş veya hasarlı olduğu için oynatılamıyor.",
            Languages.Georgian => "ვიდეოს „{0}“ დაკვრა შეუძლებელია, რადგან ფაილი ცარიელია ან დაზიანებულია.",
            Languages.Russian => "Не удается воспроизвести видео «{0}», так как файл пуст или поврежден.",
            Languages.Portuguese => "Não é possível reproduzir o vídeo \"{0}\" porque o ficheiro está vazio ou danificado.",
            Languages.Brazilian => "Não é possível reproduzir o vídeo \"{0}\" porque o arquivo está vazio ou danificado.",
            Languages.Japanese => "ファイルが空か破損しているため、ビデオ「{0}」を再生できません。",
            Languages.Arabic => "لا يمكن تشغيل الفيديو \"{0}\" لأن الملف فارغ أو تالف.",
            Languages.Italian => "Impossibile riprodurre il video \"{0}\" perché il file è vuoto o danneggiato.",
            Languages.Ukrainian => "Не вдається відтворити відео «{0}», оскільки файл порожній або пошкоджений.",
            Languages.Polish => "Nie można odtworzyć wideo „{0}”, ponieważ plik jest pusty lub uszkodzony.",
            Languages.Danish => "Videoen \"{0}\" kan ikke afspilles, fordi filen er tom eller beskadiget.",
            Languages.Hungarian => "A(z) „{0}” videó nem játszható le, mert a fájl üres vagy sérült.",
            Languages.Dutch => "De video \"{0}\" kan niet worden afgespeeld omdat het bestand leeg of beschadigd is.",
            Languages.Swedish => "Videon \"{0}\" kan inte spelas upp eftersom filen är tom eller skadad.",
            Languages.Czech => "Video „{0}“ nelze přehrát, protože soubor je prázdný nebo poškozený.",
            Languages.Norwegian => "Videoen \"{0}\" kan ikke spilles av fordi filen er tom eller skadet.",
            Languages.Vietnamese => "Không thể phát video \"{0}\" vì tệp trống hoặc bị hỏng.",
            Languages.Korean => "파일이 비어 있거나 손상되어 \"{0}\" 동영상을 재생할 수 없습니다.",
            Languages.French => "La vidéo \"{0}\" ne peut pas être lue car le fichier est vide ou endommagé.",
            _ => "The video \"{0}\" cannot be played because the file is empty or damaged.",
        };

    /// <summary>
    /// Extended version of VideoCannotBePlayed0 for the case where the original recording is still
    /// available. In every arm, the text before the first "\n\n" is the same as that language's
    /// VideoCannotBePlayed0. The two `\n` escapes then leave a blank line before a yes/no question
    /// offering to restore the recording in place of the damaged file. A wording change to the
    /// first message must therefore be repeated here for each language, so the two stay the same.
    /// The single `{0}` still has to be filled by a formatting call before the text is shown.
    /// </summary>
    public static string VideoCannotBePlayedRestoreOriginal0 =>
        lang switch
        {
            Languages.Spanish => "No se puede reproducir el vídeo \"{0}\" porque el archivo está vacío o dañado.\n\nLa grabación original sigue disponible. ¿Desea restaurarla en lugar del archivo dañado?",
            Languages.Chinese => "无法播放视频“{0}”，因为文件为空或已损坏。\n\n原始录制内容仍然可用。是否要用它替换已损坏的文件？",
            Languages.ChineseTrad => "無法播放影片「{0}」，因為檔案是空的或已損毀。\n\n原始錄製內容仍可使用。是否要以它取代已損毀的檔案？",
            Languages.German => "Das Video „{0}“ kann nicht wiedergegeben werden, weil die Datei leer oder beschädigt ist.\n\nDie Originalaufnahme ist noch verfügbar. Möchten Sie sie anstelle der beschädigten Datei wiederherstellen?",
            Languages.Turkish => "\"{0}\" videosu, dosya boş veya hasarlı olduğu için oynatılamıyor.\n\nÖzgün kayıt hâlâ kullanılabilir. Hasarlı dosyanın yerine geri yüklemek istiyor musunuz?",
            Languages.Georgian => "ვიდეოს „{0}“ დაკვრა შეუძლებელია, რადგან ფაილი ცარიელია ან დაზიანებულია.\n\nორიგინალი ჩანაწერი ჯერ კიდევ ხელმისაწვდომია. გსურთ მისი აღდგენა დაზიანებული ფაილის ნაცვლად?",
            Languages.Russian => "Не удается воспроизвести видео «{0}», так как файл пуст или поврежден.\n\nИсходная запись по-прежнему доступна. Восстановить ее вместо поврежденного файла?",
            Languages.Portuguese => "Não é possível reproduzir o vídeo \"{0}\" porque o ficheiro está vazio ou danificado.\n\nA gravação original ainda está disponível. Pretende restaurá-la em vez do ficheiro danificado?",
            Languages.Brazilian => "Não é possível reproduzir o vídeo \"{0}\" porque o arquivo está vazio ou danificado.\n\nA gravação original ainda está disponível. Deseja restaurá-la no lugar do arquivo danificado?",
            Languages.Japanese => "ファイルが空か破損しているため、ビデオ「{0}」を再生できません。\n\n元の録画はまだ利用できます。破損したファイルの代わりに復元しますか？",
            Languages.Arabic => "لا يمكن تشغيل الفيديو \"{0}\" لأن الملف فارغ أو تالف.\n\nلا يزال التسجيل الأصلي متاحًا. هل تريد استعادته بدلاً من الملف التالف؟",
            Languages.Italian => "Impossibile riprodurre il video \"{0}\" perché il file è vuoto o danneggiato.\n\nLa registrazione originale è ancora disponibile. Ripristinarla al posto del file danneggiato?",
            Languages.Ukrainian => "Не вдається відтворити відео «{0}», оскільки файл порожній або пошкоджений.\n\nОригінальний запис досі доступний. Відновити його замість пошкодженого файлу?",
            Languages.Polish => "Nie można odtworzyć wideo „{0}”, ponieważ plik jest pusty lub uszkodzony.\n\nOryginalne nagranie jest nadal dostępne. Czy chcesz przywrócić je w miejsce uszkodzonego pliku?",
            Languages.Danish => "Videoen \"{0}\" kan ikke afspilles, fordi filen er tom eller beskadiget.\n\nDen oprindelige optagelse er stadig tilgængelig. Vil du gendanne den i stedet for den beskadigede fil?",
            Languages.Hungarian => "A(z) „{0}” videó nem játszható le, mert a fájl üres vagy sérült.\n\nAz eredeti felvétel továbbra is elérhető. Szeretné visszaállítani a sérült fájl helyett?",
            Languages.Dutch => "De video \"{0}\" kan niet worden afgespeeld omdat het bestand leeg of beschadigd is.\n\nDe oorspronkelijke opname is nog beschikbaar. Wilt u deze herstellen in plaats van het beschadigde bestand?",
            Languages.Swedish => "Videon \"{0}\" kan inte spelas upp eftersom filen är tom eller skadad.\n\nDen ursprungliga inspelningen är fortfarande tillgänglig. Vill du återställa den i stället för den skadade filen?",
            Languages.Czech => "Video „{0}“ nelze přehrát, protože soubor je prázdný nebo poškozený.\n\nPůvodní nahrávka je stále k dispozici. Chcete ji obnovit místo poškozeného souboru?",
            Languages.Norwegian => "Videoen \"{0}\" kan ikke spilles av fordi filen er tom eller skadet.\n\nDet opprinnelige opptaket er fortsatt tilgjengelig. Vil du gjenopprette det i stedet for den skadede filen?",
            Languages.Vietnamese => "Không thể phát video \"{0}\" vì tệp trống hoặc bị hỏng.\n\nBản quay gốc vẫn còn. Bạn có muốn khôi phục để thay thế tệp bị hỏng không?",
            Languages.Korean => "파일이 비어 있거나 손상되어 \"{0}\" 동영상을 재생할 수 없습니다.\n\n원본 녹화가 남아 있습니다. 손상된 파일 대신 원본을 복원하시겠습니까?",
            Languages.French => "La vidéo \"{0}\" ne peut pas être lue car le fichier est vide ou endommagé.\n\nL'enregistrement original est toujours disponible. Voulez-vous le restaurer à la place du fichier endommagé ?",
            _ => "The video \"{0}\" cannot be played because the file is empty or damaged.\n\nThe original recording is still available. Do you want to restore it in place of the damaged file?",
        };
}
