/*
 * Supplies localized text for install-status labels, an install-file read error, an image-saved
 * notice and two video playback error messages, each as a static read-only property of the partial
 * Resources2 class. Every getter switches on the current value of lang and returns the literal
 * written for that language. Any value the getter does not list falls back to English. Nothing is
 * cached or stored, so reading a property after lang changes gives the text for the new language.
 * Three of the strings carry a {0} slot that is filled through composite formatting; the rest are
 * used exactly as returned.
 */
using System.Threading.Tasks;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Label shown when an optional installer file exists on disk but was not used.
        /// </summary>
        public static string InstallFileIgnored
        {
            // The text is computed on every read and has no backing field, so the result follows
            // whatever language lang holds at that moment. Two reads of the same label can return
            // different text if lang changes between them.
            get
            {
                // Each case label is a distinct Languages constant, so the order of the cases does
                // not change the result, and a repeated label would not compile. Any value of lang
                // that is not listed falls to default instead of throwing. This includes an
                // integer cast to Languages that names no member.
                switch (lang)
                {
                    // The same twenty-three cases appear in the same order in every getter in this
                    // file, which makes the properties easy to compare line by line. If a language
                    // is missing from one getter, that one property shows English while the others
                    // stay translated.
                    case Languages.Danish:
                        return "(fundet, ikke brugt)";
                    case Languages.Dutch:
                        return "(gevonden, niet gebruikt)";
                    case Languages.French:
                        return "(présent, non utilisé)";
                    case Languages.German:
                        return "(gefunden, nicht verwendet)";
                    case Languages.Italian:
                        return "(trovato, non usato)";
                    case Languages.Norwegian:
                        return "(funnet, ikke brukt)";
                    case Languages.Polish:
                        return "(znaleziono, nieużywany)";
                    case Languages.Portuguese:
                        return "(encontrado, não utilizado)";
                    // Brazilian has its own case, separate from Portuguese. Here the two return
                    // different text (utilizado versus usado), so merging them would change one of
                    // the two outputs.
                    case Languages.Brazilian:
                        return "(encontrado, não usado)";
                    case Languages.Russian:
                        return "(найден, не используется)";
                    case Languages.Spanish:
                        return "(encontrado, no utilizado)";
                    case Languages.Arabic:
                        return "(موجود، غير مستخدم)";
                    case Languages.Chinese:
                        return "(已找到，未使用)";
                    case Languages.ChineseTrad:
                        return "(已找到，未使用)";
                    case Languages.Georgian:
                        return "(ნაპოვნია, არ გამოიყენება)";
                    case Languages.Japanese:
                        return "(あり、未使用)";
                    case Languages.Korean:
                        return "(있음, 사용하지 않음)";
                    case Languages.Turkish:
                        return "(bulundu, kullanılmıyor)";
                    case Languages.Ukrainian:
                        return "(знайдено, не використовується)";
                    case Languages.Vietnamese:
                        return "(có, không sử dụng)";
                    case Languages.Swedish:
                        return "(hittades, används inte)";
                    case Languages.Czech:
                        return "(nalezeno, nepoužito)";
                    case Languages.Hungarian:
                        return "(megtalálva, nincs használatban)";
                    // This is the English fallback for every language not listed above. Like every
                    // parenthesized status label in this file, it includes its own parentheses, so
                    // the text is complete as returned.
                    default:
                        return "(found, not used)";
                }
            }
        }

        /// <summary>
        /// Label shown when an expected optional installer file is missing.
        /// </summary>
        public static string InstallFileMissing
        {
            // This getter has the same shape as InstallFileIgnored: a fresh switch on each read,
            // one literal per language, and English by default. It does not check whether any file
            // exists; it only chooses the wording.
            get
            {
                switch (lang)
                {
                    case Languages.Danish:
                        return "(ikke fundet)";
                    case Languages.Dutch:
                        return "(niet gevonden)";
                    case Languages.French:
                        return "(absent)";
                    case Languages.German:
                        return "(nicht gefunden)";
                    case Languages.Italian:
                        return "(non trovato)";
                    case Languages.Norwegian:
                        return "(ikke funnet)";
                    case Languages.Polish:
                        return "(nie znaleziono)";
                    case Languages.Portuguese:
                        return "(não encontrado)";
                    case Languages.Brazilian:
                        return "(não encontrado)";
                    case Languages.Russian:
                        return "(не найден)";
                    case Languages.Spanish:
                        return "(no encontrado)";
                    case Languages.Arabic:
                        return "(غير موجود)";
                    case Languages.Chinese:
                        return "(未找到)";
                    // Here ChineseTrad returns different wording from Chinese (找不到 versus 未找到), so
                    // the two cases cannot share one literal without changing one of them.
                    case Languages.ChineseTrad:
                        return "(找不到)";
                    case Languages.Georgian:
                        return "(ვერ მოიძებნა)";
                    case Languages.Japanese:
                        return "(なし)";
                    case Languages.Korean:
                        return "(없음)";
                    case Languages.Turkish:
                        return "(bulunamadı)";
                    case Languages.Ukrainian:
                        return "(не знайдено)";
                    case Languages.Vietnamese:
                        return "(không có)";
                    case Languages.Swedish:
                        return "(hittades inte)";
                    case Languages.Czech:
                        return "(nenalezeno)";
                    case Languages.Hungarian:
                        return "(nem található)";
                    // This case is reached for any lang value not listed above. The text has no
                    // format slot and no braces, so it can be shown as returned.
                    default:
                        return "(not found)";
                }
            }
        }

        /// <summary>
        /// Label shown when a feature is enforced by a policy.
        /// </summary>
        public static string InstallEnabledByPolicy
        {
            // This getter reads lang afresh on each access. It checks no policy or system state;
            // it only chooses text, so whether the label applies is decided wherever it is read.
            get
            {
                switch (lang)
                {
                    case Languages.Danish:
                        return "(gennemtvunget af en politik)";
                    case Languages.Dutch:
                        return "(afgedwongen door beleid)";
                    case Languages.French:
                        return "(imposé par une stratégie)";
                    case Languages.German:
                        return "(durch eine Richtlinie erzwungen)";
                    case Languages.Italian:
                        return "(imposto da un criterio)";
                    case Languages.Norwegian:
                        return "(påtvunget av en policy)";
                    case Languages.Polish:
                        return "(wymuszone przez zasadę)";
                    case Languages.Portuguese:
                        return "(imposto por uma política)";
                    case Languages.Brazilian:
                        return "(imposto por uma política)";
                    case Languages.Russian:
                        return "(принудительно задано политикой)";
                    case Languages.Spanish:
                        return "(impuesto por una directiva)";
                    case Languages.Arabic:
                        return "(مفروض بواسطة نهج)";
                    case Languages.Chinese:
                        // Simplified and Traditional Chinese use different words for policy here
                        // (策略 versus 原則). InstallDisabledByPolicy uses the same pairing.
                        return "(由策略强制执行)";
                    case Languages.ChineseTrad:
                        return "(由原則強制執行)";
                    case Languages.Georgian:
                        return "(იძულებით ჩართულია პოლიტიკით)";
                    case Languages.Japanese:
                        return "(ポリシーで強制)";
                    case Languages.Korean:
                        return "(정책으로 적용됨)";
                    case Languages.Turkish:
                        return "(bir ilke tarafından zorunlu kılındı)";
                    case Languages.Ukrainian:
                        return "(примусово задано політикою)";
                    case Languages.Vietnamese:
                        return "(bắt buộc theo chính sách)";
                    case Languages.Swedish:
                        return "(framtvingas av en princip)";
                    case Languages.Czech:
                        return "(vynuceno zásadou)";
                    case Languages.Hungarian:
                        return "(házirend kényszeríti)";
                    // This English fallback is also returned for any lang value with no case. It
                    // keeps the wrapping parentheses like the translated labels.
                    default:
                        return "(enforced by a policy)";
                }
            }
        }

        /// <summary>
        /// Label shown when a feature is disabled in Windows Settings or the Task Manager.
        /// </summary>
        public static string InstallDisabledByUser
        {
            // This is the only status label in this file that names Windows Settings and the Task
            // Manager. Each translation uses its own wording for those two tools, so a change to
            // the English text means checking every case.
            get
            {
                switch (lang)
                {
                    case Languages.Danish:
                        return "(deaktiveret i Windows-indstillinger eller Jobliste)";
                    case Languages.Dutch:
                        return "(uitgeschakeld in Windows-instellingen of Taakbeheer)";
                    case Languages.French:
                        return "(désactivé dans les paramètres de Windows ou le Gestionnaire des tâches)";
                    case Languages.German:
                        return "(in den Windows-Einstellungen oder im Task-Manager deaktiviert)";
                    case Languages.Italian:
                        return "(disattivato in Impostazioni di Windows o in Gestione attività)";
                    case Languages.Norwegian:
                        return "(deaktivert i Windows-innstillinger eller Oppgavebehandling)";
                    case Languages.Polish:
                        return "(wyłączone w Ustawieniach systemu Windows lub w Menedżerze zadań)";
                    case Languages.Portuguese:
                        return "(desativado nas Definições do Windows ou no Gestor de Tarefas)";
                    case Languages.Brazilian:
                        return "(desativado nas Configurações do Windows ou no Gerenciador de Tarefas)";
                    case Languages.Russian:
                        return "(отключено в параметрах Windows или диспетчере задач)";
                    case Languages.Spanish:
                        return "(deshabilitado en Configuración de Windows o en el Administrador de tareas)";
                    case Languages.Arabic:
                        return "(معطّل في إعدادات Windows أو إدارة المهام)";
                    case Languages.Chinese:
                        return "(已在 Windows 设置或任务管理器中禁用)";
                    case Languages.ChineseTrad:
                        return "(已在 Windows 設定或工作管理員中停用)";
                    case Languages.Georgian:
                        return "(გამორთულია Windows-ის პარამეტრებში ან ამოცანების მენეჯერში)";
                    case Languages.Japanese:
                        return "(Windows の設定またはタスク マネージャーで無効)";
                    case Languages.Korean:
                        return "(Windows 설정 또는 작업 관리자에서 꺼짐)";
                    case Languages.Turkish:
                        return "(Windows Ayarları'nda veya Görev Yöneticisi'nde devre dışı bırakıldı)";
                    case Languages.Ukrainian:
                        return "(вимкнено в параметрах Windows або диспетчері завдань)";
                    case Languages.Vietnamese:
                        return "(bị tắt trong Cài đặt Windows hoặc Trình quản lý tác vụ)";
                    case Languages.Swedish:
                        return "(inaktiverat i Windows-inställningar eller Aktivitetshanteraren)";
                    case Languages.Czech:
                        return "(zakázáno v Nastavení systému Windows nebo ve Správci úloh)";
                    case Languages.Hungarian:
                        // Hungarian names Settings as Gépház, its own term, instead of translating
                        // the word settings.
                        return "(letiltva a Windows Gépházban vagy a Feladatkezelőben)";
                    // The English fallback is returned for every unlisted lang value. Like the
                    // other status labels, it is wrapped in parentheses and has no format slot.
                    default:
                        return "(disabled in Windows Settings or the Task Manager)";
                }
            }
        }

        /// <summary>
        /// Label shown when a policy disables a feature.
        /// </summary>
        public static string InstallDisabledByPolicy
        {
            // The cases match InstallEnabledByPolicy one for one, and each language uses the same
            // word for policy in both, so the two labels read as a pair. If the term changes in
            // one getter, change it in the other as well.
            get
            {
                switch (lang)
                {
                    case Languages.Danish:
                        return "(deaktiveret af en politik)";
                    case Languages.Dutch:
                        return "(uitgeschakeld door beleid)";
                    case Languages.French:
                        return "(désactivé par une stratégie)";
                    case Languages.German:
                        return "(durch eine Richtlinie deaktiviert)";
                    case Languages.Italian:
                        return "(disattivato da un criterio)";
                    case Languages.Norwegian:
                        return "(deaktivert av en policy)";
                    case Languages.Polish:
                        return "(wyłączone przez zasadę)";
                    case Languages.Portuguese:
                        return "(desativado por uma política)";
                    case Languages.Brazilian:
                        return "(desativado por uma política)";
                    case Languages.Russian:
                        return "(отключено политикой)";
                    case Languages.Spanish:
                        return "(deshabilitado por una directiva)";
                    case Languages.Arabic:
                        return "(معطّل بواسطة نهج)";
                    case Languages.Chinese:
                        return "(已被策略禁用)";
                    case Languages.ChineseTrad:
                        return "(已被原則停用)";
                    case Languages.Georgian:
                        return "(გამორთულია პოლიტიკით)";
                    case Languages.Japanese:
                        return "(ポリシーで無効)";
                    case Languages.Korean:
                        return "(정책으로 꺼짐)";
                    case Languages.Turkish:
                        return "(bir ilke tarafından devre dışı bırakıldı)";
                    case Languages.Ukrainian:
                        return "(вимкнено політикою)";
                    case Languages.Vietnamese:
                        return "(bị tắt theo chính sách)";
                    case Languages.Swedish:
                        return "(inaktiverat av en princip)";
                    case Languages.Czech:
                        return "(zakázáno zásadou)";
                    case Languages.Hungarian:
                        return "(házirend letiltotta)";
                    // English fallback; it pairs with the default text of InstallEnabledByPolicy,
                    // with disabled in place of enforced.
                    default:
                        return "(disabled by a policy)";
                }
            }
        }

        /// <summary>
        /// Message shown when an install file could not be read.
        /// </summary>
        public static string InstallError0
        {
            // This returns a composite format string with a single {0} slot, not a finished
            // message. For example, string.Format(InstallError0, "setup.ini") with an unlisted
            // lang gives "Could not be read: setup.ini". Calling string.Format with no argument
            // throws FormatException, and any arguments after the first are ignored.
            get
            {
                switch (lang)
                {
                    case Languages.Danish:
                        return "Kunne ikke læses: {0}";
                    case Languages.Dutch:
                        return "Kan niet worden gelezen: {0}";
                    // French keeps a space before the colon, following French punctuation, and the
                    // slot still comes after the colon.
                    case Languages.French:
                        return "Lecture impossible : {0}";
                    case Languages.German:
                        return "Konnte nicht gelesen werden: {0}";
                    case Languages.Italian:
                        return "Impossibile leggere: {0}";
                    case Languages.Norwegian:
                        return "Kunne ikke leses: {0}";
                    case Languages.Polish:
                        return "Nie można odczytać: {0}";
                    case Languages.Portuguese:
                        return "Não foi possível ler: {0}";
                    case Languages.Brazilian:
                        return "Não foi possível ler: {0}";
                    case Languages.Russian:
                        return "Не удалось прочитать: {0}";
                    case Languages.Spanish:
                        return "No se pudo leer: {0}";
                    // The {0} slot stays as plain ASCII braces and digit inside the right-to-left
                    // Arabic text, which is the form composite formatting looks for.
                    case Languages.Arabic:
                        return "تعذرت القراءة: {0}";
                    case Languages.Chinese:
                        return "无法读取: {0}";
                    case Languages.ChineseTrad:
                        return "無法讀取: {0}";
                    case Languages.Georgian:
                        return "ვერ წაიკითხა: {0}";
                    case Languages.Japanese:
                        return "読み取れませんでした: {0}";
                    case Languages.Korean:
                        return "읽을 수 없음: {0}";
                    case Languages.Turkish:
                        return "Okunamadı: {0}";
                    case Languages.Ukrainian:
                        return "Не вдалося прочитати: {0}";
                    case Languages.Vietnamese:
                        return "Không thể đọc: {0}";
                    case Languages.Swedish:
                        return "Kunde inte läsas: {0}";
                    case Languages.Czech:
                        return "Nelze přečíst: {0}";
                    case Languages.Hungarian:
                        return "Nem olvasható: {0}";
                    // English fallback with the same single slot after a colon. Every case puts
                    // {0} last, so the formatted value always ends the message.
                    default:
                        return "Could not be read: {0}";
                }
            }
        }

        /// <summary>
        /// Label shown once an image has been saved.
        /// </summary>
        public static string ImageSaved
        {
            // Unlike the neighbouring status labels, this text has no parentheses and no format
            // slot, so it is a complete short phrase as returned.
            get
            {
                switch (lang)
                {
                    case Languages.Danish:
                        return "Gemt";
                    case Languages.Dutch:
                        return "Opgeslagen";
                    case Languages.French:
                        return "Enregistré";
                    case Languages.German:
                        return "Gespeichert";
                    case Languages.Italian:
                        return "Salvato";
                    case Languages.Norwegian:
                        return "Lagret";
                    case Languages.Polish:
                        return "Zapisano";
                    case Languages.Portuguese:
                        return "Guardado";
                    case Languages.Brazilian:
                        return "Salvo";
                    case Languages.Russian:
                        return "Сохранено";
                    case Languages.Spanish:
                        return "Guardado";
                    case Languages.Arabic:
                        return "تم الحفظ";
                    case Languages.Chinese:
                        return "已保存";
                    case Languages.ChineseTrad:
                        return "已儲存";
                    case Languages.Georgian:
                        return "შენახულია";
                    case Languages.Japanese:
                        return "保存しました";
                    case Languages.Korean:
                        return "저장됨";
                    case Languages.Turkish:
                        return "Kaydedildi";
                    case Languages.Ukrainian:
                        return "Збережено";
                    case Languages.Vietnamese:
                        return "Đã lưu";
                    case Languages.Swedish:
                        return "Sparad";
                    case Languages.Czech:
                        return "Uloženo";
                    case Languages.Hungarian:
                        return "Mentve";
                    default:
                        return "Saved";
                }
            }
        }

        /// <summary>
        /// Message shown when a video file is empty or damaged. The {0} is the video name.
        /// </summary>
        public static string VideoCannotBePlayed0
        {
            // The {0} slot is wrapped in quote marks that follow each language's conventions. When
            // the string is formatted, braces inside the supplied name are not parsed again, so a
            // name such as clip{1}.mp4 comes out literally. For example, with the default case,
            // formatting with "clip.mp4" gives: The video "clip.mp4" cannot be played because the
            // file is empty or damaged.
            get
            {
                switch (lang)
                {
                    case Languages.Danish:
                        return "Videoen \"{0}\" kan ikke afspilles, fordi filen er tom eller beskadiget.";
                    case Languages.Dutch:
                        return "De video \"{0}\" kan niet worden afgespeeld omdat het bestand leeg of beschadigd is.";
                    case Languages.French:
                        return "La vidéo \"{0}\" ne peut pas être lue car le fichier est vide ou endommagé.";
                    // German, Czech and Georgian open with „ and close with “, while Polish and
                    // Hungarian close with ”. These typographic marks need no escaping, unlike the
                    // straight quotes written as \" in other cases.
                    case Languages.German:
                        return "Das Video „{0}“ kann nicht wiedergegeben werden, weil die Datei leer oder beschädigt ist.";
                    case Languages.Italian:
                        return "Impossibile riprodurre il video \"{0}\" perché il file è vuoto o danneggiato.";
                    case Languages.Norwegian:
                        return "Videoen \"{0}\" kan ikke spilles av fordi filen er tom eller skadet.";
                    case Languages.Polish:
                        return "Nie można odtworzyć wideo „{0}”, ponieważ plik jest pusty lub uszkodzony.";
                    case Languages.Portuguese:
                        return "Não é possível reproduzir o vídeo \"{0}\" porque o ficheiro está vazio ou danificado.";
                    case Languages.Brazilian:
                        return "Não é possível reproduzir o vídeo \"{0}\" porque o arquivo está vazio ou danificado.";
                    // Russian and Ukrainian quote the name with «», and Chinese, Traditional
                    // Chinese and Japanese use “” or 「」. These marks lie outside the braces, so
                    // they do not affect the slot.
                    case Languages.Russian:
                        return "Не удается воспроизвести видео «{0}», так как файл пуст или поврежден.";
                    case Languages.Spanish:
                        return "No se puede reproducir el vídeo \"{0}\" porque el archivo está vacío o dañado.";
                    case Languages.Arabic:
                        return "لا يمكن تشغيل الفيديو \"{0}\" لأن الملف فارغ أو تالف.";
                    case Languages.Chinese:
                        return "无法播放视频“{0}”，因为文件为空或已损坏。";
                    case Languages.ChineseTrad:
                        return "無法播放影片「{0}」，因為檔案是空的或已損毀。";
                    case Languages.Georgian:
                        return "ვიდეოს „{0}“ დაკვრა შეუძლებელია, რადგან ფაილი ცარიელია ან დაზიანებულია.";
                    // The slot does not sit at the same position in every language; Japanese,
                    // Korean and Turkish give the reason before or around the name. Nothing should
                    // depend on where the name appears in the formatted text.
                    case Languages.Japanese:
                        return "ファイルが空か破損しているため、ビデオ「{0}」を再生できません。";
                    case Languages.Korean:
                        return "파일이 비어 있거나 손상되어 \"{0}\" 동영상을 재생할 수 없습니다.";
                    case Languages.Turkish:
                        return "\"{0}\" videosu, dosya boş veya hasarlı olduğu için oynatılamıyor.";
                    case Languages.Ukrainian:
                        return "Не вдається відтворити відео «{0}», оскільки файл порожній або пошкоджений.";
                    case Languages.Vietnamese:
                        return "Không thể phát video \"{0}\" vì tệp trống hoặc bị hỏng.";
                    case Languages.Swedish:
                        return "Videon \"{0}\" kan inte spelas upp eftersom filen är tom eller skadad.";
                    case Languages.Czech:
                        return "Video „{0}“ nelze přehrát, protože soubor je prázdný nebo poškozený.";
                    case Languages.Hungarian:
                        return "A(z) „{0}” videó nem játszható le, mert a fájl üres vagy sérült.";
                    // The English fallback keeps exactly one {0}, so a single formatting argument
                    // fills every case of this property.
                    default:
                        return "The video \"{0}\" cannot be played because the file is empty or damaged.";
                }
            }
        }

        /// <summary>
        /// Message shown when a video file is empty or damaged but the
        /// original recording is still available and can be restored.
        /// </summary>
        public static string VideoCannotBePlayedRestoreOriginal0
        {
            // For every language, this text starts with exactly the sentence VideoCannotBePlayed0
            // returns for that language, then adds a second paragraph ending in a question. A
            // wording change to the shared sentence should be made in both properties so that they
            // keep matching.
            get
            {
                // The two paragraphs are separated by \n\n, two bare line feeds rather than
                // Environment.NewLine, which leaves one blank line between the explanation and the
                // question.
                switch (lang)
                {
                    case Languages.Danish:
                        return "Videoen \"{0}\" kan ikke afspilles, fordi filen er tom eller beskadiget.\n\nDen oprindelige optagelse er stadig tilgængelig. Vil du gendanne den i stedet for den beskadigede fil?";
                    case Languages.Dutch:
                        return "De video \"{0}\" kan niet worden afgespeeld omdat het bestand leeg of beschadigd is.\n\nDe oorspronkelijke opname is nog beschikbaar. Wilt u deze herstellen in plaats van het beschadigde bestand?";
                    case Languages.French:
                        return "La vidéo \"{0}\" ne peut pas être lue car le fichier est vide ou endommagé.\n\nL'enregistrement original est toujours disponible. Voulez-vous le restaurer à la place du fichier endommagé ?";
                    case Languages.German:
                        return "Das Video „{0}“ kann nicht wiedergegeben werden, weil die Datei leer oder beschädigt ist.\n\nDie Originalaufnahme ist noch verfügbar. Möchten Sie sie anstelle der beschädigten Datei wiederherstellen?";
                    case Languages.Italian:
                        return "Impossibile riprodurre il video \"{0}\" perché il file è vuoto o danneggiato.\n\nLa registrazione originale è ancora disponibile. Ripristinarla al posto del file danneggiato?";
                    case Languages.Norwegian:
                        return "Videoen \"{0}\" kan ikke spilles av fordi filen er tom eller skadet.\n\nDet opprinnelige opptaket er fortsatt tilgjengelig. Vil du gjenopprette det i stedet for den skadede filen?";
                    case Languages.Polish:
                        return "Nie można odtworzyć wideo „{0}”, ponieważ plik jest pusty lub uszkodzony.\n\nOryginalne nagranie jest nadal dostępne. Czy chcesz przywrócić je w miejsce uszkodzonego pliku?";
                    case Languages.Portuguese:
                        return "Não é possível reproduzir o vídeo \"{0}\" porque o ficheiro está vazio ou danificado.\n\nA gravação original ainda está disponível. Pretende restaurá-la em vez do ficheiro danificado?";
                    case Languages.Brazilian:
                        return "Não é possível reproduzir o vídeo \"{0}\" porque o arquivo está vazio ou danificado.\n\nA gravação original ainda está disponível. Deseja restaurá-la no lugar do arquivo danificado?";
                    case Languages.Russian:
                        return "Не удается воспроизвести видео «{0}», так как файл пуст или поврежден.\n\nИсходная запись по-прежнему доступна. Восстановить ее вместо поврежденного файла?";
                    case Languages.Spanish:
                        return "No se puede reproducir el vídeo \"{0}\" porque el archivo está vacío o dañado.\n\nLa grabación original sigue disponible. ¿Desea restaurarla en lugar del archivo dañado?";
                    case Languages.Arabic:
                        return "لا يمكن تشغيل الفيديو \"{0}\" لأن الملف فارغ أو تالف.\n\nلا يزال التسجيل الأصلي متاحًا. هل تريد استعادته بدلاً من الملف التالف؟";
                    case Languages.Chinese:
                        return "无法播放视频“{0}”，因为文件为空或已损坏。\n\n原始录制内容仍然可用。是否要用它替换已损坏的文件？";
                    case Languages.ChineseTrad:
                        return "無法播放影片「{0}」，因為檔案是空的或已損毀。\n\n原始錄製內容仍可使用。是否要以它取代已損毀的檔案？";
                    case Languages.Georgian:
                        return "ვიდეოს „{0}“ დაკვრა შეუძლებელია, რადგან ფაილი ცარიელია ან დაზიანებულია.\n\nორიგინალი ჩანაწერი ჯერ კიდევ ხელმისაწვდომია. გსურთ მისი აღდგენა დაზიანებული ფაილის ნაცვლად?";
                    // Japanese keeps the same two-part layout: the reason and the name come first,
                    // then the question about restoring, split by the same pair of line feeds.
                    case Languages.Japanese:
                        return "ファイルが空か破損しているため、ビデオ「{0}」を再生できません。\n\n元の録画はまだ利用できます。破損したファイルの代わりに復元しますか？";
                    case Languages.Korean:
                        return "파일이 비어 있거나 손상되어 \"{0}\" 동영상을 재생할 수 없습니다.\n\n원본 녹화가 남아 있습니다. 손상된 파일 대신 원본을 복원하시겠습니까?";
                    case Languages.Turkish:
                        return "\"{0}\" videosu, dosya boş veya hasarlı olduğu için oynatılamıyor.\n\nÖzgün kayıt hâlâ kullanılabilir. Hasarlı dosyanın yerine geri yüklemek istiyor musunuz?";
                    case Languages.Ukrainian:
                        return "Не вдається відтворити відео «{0}», оскільки файл порожній або пошкоджений.\n\nОригінальний запис досі доступний. Відновити його замість пошкодженого файлу?";
                    case Languages.Vietnamese:
                        return "Không thể phát video \"{0}\" vì tệp trống hoặc bị hỏng.\n\nBản quay gốc vẫn còn. Bạn có muốn khôi phục để thay thế tệp bị hỏng không?";
                    case Languages.Swedish:
                        return "Videon \"{0}\" kan inte spelas upp eftersom filen är tom eller skadad.\n\nDen ursprungliga inspelningen är fortfarande tillgänglig. Vill du återställa den i stället för den skadade filen?";
                    case Languages.Czech:
                        return "Video „{0}“ nelze přehrát, protože soubor je prázdný nebo poškozený.\n\nPůvodní nahrávka je stále k dispozici. Chcete ji obnovit místo poškozeného souboru?";
                    case Languages.Hungarian:
                        return "A(z) „{0}” videó nem játszható le, mert a fájl üres vagy sérült.\n\nAz eredeti felvétel továbbra is elérhető. Szeretné visszaállítani a sérült fájl helyett?";
                    // In the English fallback, as in every case, {0} appears only in the first
                    // sentence, so one formatting argument fills it and the question after the
                    // blank line stays fixed text.
                    default:
                        return "The video \"{0}\" cannot be played because the file is empty or damaged.\n\nThe original recording is still available. Do you want to restore it in place of the damaged file?";
                }
            }
        }
    }
}
