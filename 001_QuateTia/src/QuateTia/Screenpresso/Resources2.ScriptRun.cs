/*
 * Supplies the user-facing text for script timeouts, script generation, opening a script's folder,
 * start menu lookup failures and the multiple-file, image, video and document support options, in
 * each language the switches list. Every static property reads Resources2.lang at the moment it is
 * called and returns the literal for that value, so nothing is cached and a change to lang shows
 * up on the next read. Any lang value without its own case falls to default, which returns the
 * English text. Strings that contain {0} are composite-format templates for the caller to fill in.
 * The position of {0} differs between languages, so a caller must format the template rather than
 * append the value to it.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Template for the notice shown when a script run is stopped for taking too long, where
        /// {0} is the number of seconds. For example, string.Format with this template and 30 on
        /// the default branch yields "Aborting script execution. Timeout after 30 seconds.". Extra
        /// arguments are ignored. Formatting with no argument at all throws FormatException,
        /// because the template refers to index 0.
        /// </summary>
        public static string AbordingScriptExecutionTimeoutAfter0Seconds
        {
            // There is no backing field. Each read runs the switch again and returns a string
            // literal. C# interns literals, so repeated reads for the same language give the same
            // string instance.
            get
            {
                // C# matches case labels by value, not by their order. Listing default first
                // therefore does not hide the cases below it: default is taken only when lang
                // equals none of them. A Languages member may appear only once per switch, because
                // a repeated case label does not compile.
                switch (Resources2.lang)
                {
                    // This branch catches every lang value that has no case here. That includes a
                    // value cast from an integer outside the enum. When a new language is added,
                    // it needs a case in each property in this class, or it silently shows
                    // English.
                    default:
                        // Once formatted, the seconds value sits mid-sentence before "seconds".
                        // Its number formatting follows the culture the caller passes to
                        // string.Format, or the current culture if none is passed.
                        return "Aborting script execution. Timeout after {0} seconds.";
                    case Languages.Spanish:
                        return "Abortando la ejecución del script. Tiempo de espera de {0} segundos.";
                    case Languages.Chinese:
                        return "脚本执行异常终止.{0}秒后超时.";
                    case Languages.ChineseTrad:
                        return "腳本執行異常終止.{0}秒後超時.";
                    case Languages.German:
                        return "Die Ausführung des Skripts wurde abgebrochen. Timeout nach {0} Sekunden.";
                    case Languages.Turkish:
                        return "Komut dosyasının çalışması durduruluyor. {0} saniyelik zaman aşımı var.";
                    case Languages.Georgian:
                        return "მიმდინარეობს სკრიპტის შესრულების შეწყვეტა. დრო გავა {0} წამში.";
                    case Languages.Russian:
                        return "Отмена выполнения сценария. Задержка после {0} секунд.";
                    case Languages.Portuguese:
                        return "A abortar a excução do script. Expirou após {0} segundos.";
                    case Languages.Brazilian:
                        return "Abortando a execução do script. Cancelando em {0} segundos.";
                    case Languages.Japanese:
                        return "スクリプトの実行が中断されました。{0}秒経過によるタイムアウトです。";
                    case Languages.Arabic:
                        return "تنفيذ البرنامج النصي احباط. مهلة بعد {0} ثانية.";
                    case Languages.Italian:
                        return "Interruzione dell'esecuzione dello script. Timeout dopo {0} secondi.";
                    case Languages.Ukrainian:
                        return "Переривання виконання скрипту. Затримка після {0} секунд.";
                    case Languages.Polish:
                        return "Przerywanie wykonania skryptu. Przekroczenie czasu oczekiwania po {0} sekundach.";
                    case Languages.Danish:
                        return "Afslutter script. Timeout efter {0} sekunder.";
                    case Languages.Hungarian:
                        return "Szkript végrehajtás megszakítása. Időtúllépés {0} másodperc után.";
                    case Languages.Dutch:
                        return "Script uitvoeren afgebroken. tijd verlopen na {0} seconden.";
                    case Languages.Swedish:
                        return "Avbrott av exekvering av skript. Timeout efter {0} sekunder.";
                    case Languages.Czech:
                        return "Přerušení vykonávání skriptu. Vypršel časový limit {0} vteřin.";
                    case Languages.Norwegian:
                        return "Avbryter kjøring av skript. Tidsavbrudd etter {0} sekunder.";
                    case Languages.Vietnamese:
                        return "Đang hủy chạy tập lệnh. Hết thời gian chờ sau {0} giây.";
                    case Languages.Korean:
                        return "스크립트 실행을 중단합니다. {0}초의 제한 시간이 초과되었습니다.";
                    case Languages.French:
                        return "Arrêt de l'execution du script. Temps dépassé après {0} seconds.";
                }
            }
        }

        /// <summary>
        /// Option text for accepting more than one file. The ampersand is kept inside the literal
        /// so that, where the text goes to a control that treats &amp; as an access-key marker, the
        /// next letter becomes the key, for example M in "Supports &amp;multiple files".
        /// </summary>
        public static string AcceptsMultipleFiles
        {
            get
            {
                // Same lookup pattern as the timeout text. This string has no {0}, so it can be
                // used directly, and passing it through string.Format leaves it unchanged.
                switch (Resources2.lang)
                {
                    default:
                        return "Supports &multiple files";
                    case Languages.Spanish:
                        return "Admite &múltiples archivos";
                    case Languages.Chinese:
                        return "支持和多文件";
                    case Languages.ChineseTrad:
                        return "支援和多檔案";
                    case Languages.German:
                        return "Unterstützt &mehrere Dateien";
                    case Languages.Turkish:
                        return "Birden &fazla dosya desteklenir";
                    case Languages.Georgian:
                        return "მხარდაჭერილია მრავალი ფაილი";
                    case Languages.Russian:
                        return "Поддержка &множественных файлов";
                    case Languages.Portuguese:
                        return "Suporta &múltiplos ficheiros";
                    case Languages.Brazilian:
                        return "Suporta &múltiplos arquivos";
                    case Languages.Japanese:
                        return "複数ファイルに対応";
                    case Languages.Arabic:
                        return "يدعم &ملفات متعددة";
                    case Languages.Italian:
                        return "Supporta file &multipli";
                    case Languages.Ukrainian:
                        return "Підтримка &множинних файлів";
                    case Languages.Polish:
                        return "Obsługuje &wielorakie pliki";
                    case Languages.Danish:
                        return "Støt &mange filer";
                    case Languages.Hungarian:
                        return "Több &fájlt támogat";
                    case Languages.Dutch:
                        return "Ondersteunt &meerdere bestanden";
                    case Languages.Swedish:
                        // Here the ampersand sits at the very start, so the access letter is S.
                        // That letter matches the Swedish image, video and document options below,
                        // which all begin with "&Stöder".
                        return "&Stöder flera filer";
                    case Languages.Czech:
                        return "Podporuje &více souborů";
                    case Languages.Norwegian:
                        // The ampersand can fall in the middle of a word. Here "St&øtter" makes ø
                        // the access letter. That differs from the Danish variant just above,
                        // which puts it before the second word.
                        return "St&øtter flere filer";
                    case Languages.Vietnamese:
                        // Vietnamese and Korean keep the English access letter by adding a
                        // parenthesized "(&M)" after the text, rather than marking a letter of the
                        // translated word.
                        return "Hỗ trợ nhiều tệp (&M)";
                    case Languages.Korean:
                        return "여러 파일 지원(&M)";
                    case Languages.French:
                        return "Supporte plusieurs fichiers";
                }
            }
        }

        public static string SupportsImage
        {
            get
            {
                // Same lookup pattern. There is no placeholder here either, so callers get a
                // ready-to-show string.
                switch (Resources2.lang)
                {
                    default:
                        return "Supports &image";
                    case Languages.Spanish:
                        return "Admite &imagen";
                    case Languages.Chinese:
                        return "支持和图像";
                    case Languages.ChineseTrad:
                        return "支援和圖像";
                    case Languages.German:
                        return "Unterstützt B&ilder";
                    case Languages.Turkish:
                        return "&Görüntü desteklenir";
                    case Languages.Georgian:
                        return "მხარდაჭერილია სურათი";
                    case Languages.Russian:
                        return "Поддержка &изображений";
                    case Languages.Portuguese:
                        return "Suporta &imagens";
                    case Languages.Brazilian:
                        return "Suporta &imagens";
                    case Languages.Japanese:
                        return "画像に対応";
                    case Languages.Arabic:
                        return "يدعم &الصورة";
                    case Languages.Italian:
                        return "Supporta le &immagini";
                    case Languages.Ukrainian:
                        return "Підтримка &зображень";
                    case Languages.Polish:
                        return "Obsługuje &obraz";
                    case Languages.Danish:
                        return "Støt &billede";
                    case Languages.Hungarian:
                        return "&Képet támogat";
                    case Languages.Dutch:
                        return "Ondersteunt &beeld";
                    case Languages.Swedish:
                        // Swedish uses "&Stöder" as the start of every support option in this
                        // class. All four options (multiple files, image, video, document)
                        // therefore carry the same access letter S in Swedish.
                        return "&Stöder bilder";
                    case Languages.Czech:
                        return "Podporuje &obrázek";
                    case Languages.Norwegian:
                        return "Støtter b&ilde";
                    case Languages.Vietnamese:
                        // As with the multiple-files text, Vietnamese adds "(&I)" to reuse the
                        // English access letter I.
                        return "Hỗ trợ ảnh (&I)";
                    case Languages.Korean:
                        return "이미지 지원(&I)";
                    case Languages.French:
                        return "Supporte les images";
                }
            }
        }

        /// <summary>
        /// Option text for video support. This follows the same shape as the image option, with V
        /// as the access letter by default and in most translations.
        /// </summary>
        public static string SupportsVideo
        {
            get
            {
                // The lookup works the same way as in the image option, so the language is chosen
                // afresh on each read.
                switch (Resources2.lang)
                {
                    default:
                        return "Supports &video";
                    case Languages.Spanish:
                        return "Admite &video";
                    case Languages.Chinese:
                        return "支持和视频";
                    case Languages.ChineseTrad:
                        return "支援和視頻";
                    case Languages.German:
                        return "Unterstützt &Video";
                    case Languages.Turkish:
                        return "&Video desteklenir";
                    case Languages.Georgian:
                        return "მხარდაჭერილია ვიდეო";
                    case Languages.Russian:
                        return "Поддержка &видео";
                    case Languages.Portuguese:
                        return "Suporta &vídeo";
                    case Languages.Brazilian:
                        return "Suporta &vídeo";
                    case Languages.Japanese:
                        return "動画に対応";
                    case Languages.Arabic:
                        return "يدعم &الفيديو";
                    case Languages.Italian:
                        return "Supporta i &video";
                    case Languages.Ukrainian:
                        return "Підтримка &відео";
                    case Languages.Polish:
                        return "Obsługuje &wideo";
                    case Languages.Danish:
                        return "Støt &video";
                    case Languages.Hungarian:
                        return "&Videót támogat";
                    case Languages.Dutch:
                        return "Ondersteunt &video";
                    case Languages.Swedish:
                        return "&Stöder video";
                    case Languages.Czech:
                        return "Podporuje &video";
                    case Languages.Norwegian:
                        return "Støtter &video";
                    case Languages.Vietnamese:
                        // Vietnamese keeps the English word "video" here. That lets "&video" mark
                        // V inside the word itself, instead of the parenthesized suffix used by
                        // the other Vietnamese options.
                        return "Hỗ trợ &video";
                    case Languages.Korean:
                        // Korean appends "(&V)" after the translated text to keep V as the access
                        // letter.
                        return "동영상 지원(&V)";
                    case Languages.French:
                        return "Supporte les vidéos";
                }
            }
        }

        /// <summary>
        /// Option text for document support. D is the access letter by default. Polish, Georgian
        /// and Russian also mark the start of their document word.
        /// </summary>
        public static string SupportsDocument
        {
            get
            {
                // The switch returns the same literal for Chinese and ChineseTrad. Two case labels
                // may return equal strings, because only the labels, not the returned values, must
                // be unique.
                switch (Resources2.lang)
                {
                    default:
                        return "Supports &document";
                    case Languages.Spanish:
                        return "Admite &documento";
                    case Languages.Chinese:
                        return "支持和文檔";
                    case Languages.ChineseTrad:
                        return "支持和文檔";
                    case Languages.German:
                        return "Unterstützt &Dokument";
                    case Languages.Turkish:
                        return "&Belge desteklenir";
                    case Languages.Georgian:
                        return "მხარდაჭერილი &დოკუმენტები";
                    case Languages.Russian:
                        return "Поддерживаемые &документы";
                    case Languages.Portuguese:
                        return "1Documento de apoio";
                    case Languages.Brazilian:
                        return "Suporta &documentos";
                    case Languages.Japanese:
                        return "ドキュメントに対応";
                    case Languages.Arabic:
                        return "يدعم &الوثيقة";
                    case Languages.Italian:
                        return "Supporta il &documento";
                    case Languages.Ukrainian:
                        return "Підтримує &документи";
                    case Languages.Polish:
                        return "&Dokumentacja";
                    case Languages.Danish:
                        return "Støt &dokument";
                    case Languages.Hungarian:
                        return "&Dokumentumot támogat";
                    case Languages.Dutch:
                        return "Ondersteunt &documenten";
                    case Languages.Swedish:
                        return "&Stöder dokument";
                    case Languages.Czech:
                        return "Podporuje &dokument";
                    case Languages.Norwegian:
                        return "Støtter &dokument";
                    case Languages.Vietnamese:
                        return "Hỗ trợ tài liệu (&D)";
                    case Languages.Korean:
                        return "문서 지원(&D)";
                    case Languages.French:
                        return "Supporte les documents";
                }
            }
        }

        /// <summary>
        /// Plain error message for failing to get the start menu that lists all programs. There is
        /// no placeholder, so it can be shown as it is.
        /// </summary>
        public static string FailedToRetrieveStartMenuForAllPrograms
        {
            get
            {
                // None of these literals contains a brace. That means formatting any of them with
                // string.Format returns the text unchanged instead of throwing.
                switch (Resources2.lang)
                {
                    default:
                        return "Failed to retrieve startmenu for all programs.";
                    case Languages.Spanish:
                        return "Fallo al recuperar el menú de inicio para todos los programas.";
                    case Languages.Chinese:
                        return "所有程序的开始菜单检索失败.";
                    case Languages.ChineseTrad:
                        return "所有程式的開始菜單檢索失敗.";
                    case Languages.German:
                        return "Das Startmenü für 'Alle Programme' konnte nicht gefunden werden.";
                    case Languages.Turkish:
                        return "Tüm programlar için başlat menüsünün alınması başarısız oldu.";
                    case Languages.Georgian:
                        return "სტარტ-მენიუში - ყველა პროგრამის მოძიება ვერ მოხერხდა.";
                    case Languages.Russian:
                        return "Невозможно исправить меню 'Пуск' для всех программ.";
                    case Languages.Portuguese:
                        return "Falha ao obter o menu Iniciar para todos os programas.";
                    case Languages.Brazilian:
                        return "Falha ao obter o menu Iniciar para todos os programas.";
                    case Languages.Japanese:
                        return "全プログラムのスタートメニューを取得できませんでした。";
                    case Languages.Arabic:
                        return "اخفق في استرجاع قائمة البداية لكل البرامج.";
                    case Languages.Italian:
                        return "Impossibile recuperare il menu Avvio per tutti i programmi.";
                    case Languages.Ukrainian:
                        return "Не вдалось виправити меню „Пуск“ для всіх програм";
                    case Languages.Polish:
                        return "Błąd podczas przywracania menu start dla wszystkich programów. :";
                    case Languages.Danish:
                        return "Kunne ikke hente startmenu for alle programmer.";
                    case Languages.Hungarian:
                        return "Start menü lekérése minden program számára nem sikerült.";
                    case Languages.Dutch:
                        return "Ophalen start menu voor alle programma's mislukt";
                    case Languages.Swedish:
                        return "Det gick inte att hämta startmenyn för alla program.";
                    case Languages.Czech:
                        return "Nepodařilo se získat nabídku Start pro všechny programy.";
                    case Languages.Norwegian:
                        return "Kunne ikke hente startmenyen for alle programmer.";
                    case Languages.Vietnamese:
                        return "Không thể tìm menu Bắt đầu cho tất cả chương trình.";
                    case Languages.Korean:
                        return "모든 프로그램의 시작 메뉴를 찾지 못했습니다.";
                    case Languages.French:
                        return "Impossible de trouver le menu démarrer pour tous les programmes.";
                }
            }
        }

        /// <summary>
        /// Template for reporting that a script already exists, where {0} is filled with the
        /// script's identifier. In the default form, the first line is the message and the value
        /// goes on the line after the \n. For example, with {0} = "run.cmd" the result is "Script
        /// already exists." followed by a new line and "run.cmd".
        /// </summary>
        public static string ScriptAlreadyExists0
        {
            get
            {
                // The layout around {0} differs by language, which is why callers must format
                // rather than concatenate. Hungarian puts the value inline. Swedish and Norwegian
                // put a space after the line break and a period after the value.
                switch (Resources2.lang)
                {
                    default:
                        return "Script already exists.\n{0}";
                    case Languages.Spanish:
                        return "El script ya existe.\n{0}";
                    case Languages.Chinese:
                        return "此脚本已经存在.\n{0}";
                    case Languages.ChineseTrad:
                        return "此腳本已經存在.\n{0}";
                    case Languages.German:
                        return "Das Skript existiert bereits.\n{0}";
                    case Languages.Turkish:
                        return "Komut dosyası zaten mevcut.\n{0}";
                    case Languages.Georgian:
                        return "სკრიპტი უკვე არსებობს.\n{0}";
                    case Languages.Russian:
                        return "Сценарий уже существует \n{0}";
                    case Languages.Portuguese:
                        return "Esse script já existe.\n{0}";
                    case Languages.Brazilian:
                        return "Este script já existe.\n{0}";
                    case Languages.Japanese:
                        return "スクリプトは既に存在しています。\n{0}";
                    case Languages.Arabic:
                        // This literal begins with the line break and the slot. The formatted
                        // value therefore opens on its own line, with the sentence text after it
                        // on that same line.
                        return "\n{0} سيناريو موجود بالفعل";
                    case Languages.Italian:
                        return "Script già esistente.\n{0}";
                    case Languages.Ukrainian:
                        return "Скрипт вже існує.\n{0}";
                    case Languages.Polish:
                        return "Skrypt już istnieje.\n{0}";
                    case Languages.Danish:
                        return "Script findes allerede.\n{0}";
                    case Languages.Hungarian:
                        // There is no line break in this template: the value is placed inside the
                        // sentence. With {0} = "run.cmd" it reads "A(z) run.cmd szkript már
                        // létezik.".
                        return "A(z) {0} szkript már létezik.";
                    case Languages.Dutch:
                        return "Script bestaat reeds.\n{0}";
                    case Languages.Swedish:
                        return "Skriptet existerar redan.\n {0}.";
                    case Languages.Czech:
                        return "Skript již existuje.\n{0}";
                    case Languages.Norwegian:
                        return "Skriptet finnes allerede.\n {0}.";
                    case Languages.Vietnamese:
                        return "Tập lệnh đã tồn tại.\n{0}";
                    case Languages.Korean:
                        return "스크립트가 이미 있습니다.\n{0}";
                    case Languages.French:
                        return "Le script existe déjà.\n{0}";
                }
            }
        }

        /// <summary>
        /// Template for confirming that a script was written, where {0} is filled with the script's
        /// identifier. The English form gives the message on the first line and the value on the
        /// second.
        /// </summary>
        public static string SuccessfullyGeneratedScript0
        {
            get
            {
                // Most languages put {0} last, but French puts it in the middle. With {0} =
                // "run.cmd" the French result spans three lines: "Le script", "run.cmd" and "a été
                // généré avec succès.".
                switch (Resources2.lang)
                {
                    default:
                        return "Successfully generated script\n{0}";
                    case Languages.Spanish:
                        return "Script generado con éxito\n{0}";
                    case Languages.Chinese:
                        return "成功创建脚本\n{0}";
                    case Languages.ChineseTrad:
                        return "成功創建腳本\n{0}";
                    case Languages.German:
                        return "Das Skript wurde erfolgreich generiert\n{0}";
                    case Languages.Turkish:
                        return "Komut dosyası başarıyla oluşturuldu\n{0}";
                    case Languages.Georgian:
                        return "სკრიპტი წარმატებით შესრულდა\n{0}";
                    case Languages.Russian:
                        return "Сценарий успешно сгенерирован\n{0}";
                    case Languages.Portuguese:
                        return "Script gerado com sucesso\n{0}";
                    case Languages.Brazilian:
                        return "Script gerado com sucesso\n{0}";
                    case Languages.Japanese:
                        return "スクリプトは正常に生成されました。\n{0}";
                    case Languages.Arabic:
                        return "\n{0} ولدت بنجاح النصي";
                    case Languages.Italian:
                        return "Script generato con successo\n{0}";
                    case Languages.Ukrainian:
                        return "Скрипт вдало згенеровано\n{0}";
                    case Languages.Polish:
                        return "Pomyślnie wygenerowano skrypt\n{0}";
                    case Languages.Danish:
                        return "Scriptet blev oprettet\n{0}";
                    case Languages.Hungarian:
                        // Like the already-exists message, Hungarian has no line break and leads
                        // with the value, for example "run.cmd szkript sikeresen létrehozva".
                        return "{0} szkript sikeresen létrehozva";
                    case Languages.Dutch:
                        return "Script met succes gemaakt.\n{0}";
                    case Languages.Swedish:
                        return "Genererat skriptet framgångsrikt.\n {0}.";
                    case Languages.Czech:
                        return "Úspěšně vygenerován skript\n{0}";
                    case Languages.Norwegian:
                        return "Vellykket generert skript.\n {0}.";
                    case Languages.Vietnamese:
                        return "Đã tạo tập lệnh thành công\n{0}";
                    case Languages.Korean:
                        return "스크립트를 생성했습니다\n{0}";
                    case Languages.French:
                        return "Le script\n{0}\na été généré avec succès.";
                }
            }
        }

        /// <summary>
        /// Short status phrase with no placeholder, for something that is already in use.
        /// </summary>
        public static string AlreadyUsed
        {
            get
            {
                // Same per-read language lookup. Any unlisted lang value returns "Already used".
                switch (Resources2.lang)
                {
                    default:
                        return "Already used";
                    case Languages.Spanish:
                        return "Ya ha sido usado";
                    case Languages.Chinese:
                        return "已经使用";
                    case Languages.ChineseTrad:
                        return "已經使用";
                    case Languages.German:
                        return "Wird bereits verwendet";
                    case Languages.Turkish:
                        return "Zaten kullanıldı";
                    case Languages.Georgian:
                        return "უკვე გამოიყენება";
                    case Languages.Russian:
                        return "Уже используется";
                    case Languages.Portuguese:
                        return "Já utilizado";
                    case Languages.Brazilian:
                        return "Já utilizado";
                    case Languages.Japanese:
                        return "使用済み";
                    case Languages.Arabic:
                        return "استخدمت بالفعل";
                    case Languages.Italian:
                        return "Già usato";
                    case Languages.Ukrainian:
                        return "Вже використовується";
                    case Languages.Polish:
                        return "Już użyto";
                    case Languages.Danish:
                        return "Allerede brugt";
                    case Languages.Hungarian:
                        return "Már használatban van";
                    case Languages.Dutch:
                        return "Reeds gebruikt";
                    case Languages.Swedish:
                        return "Redan använd";
                    case Languages.Czech:
                        return "Již použito";
                    case Languages.Norwegian:
                        return "Allerede brukt";
                    case Languages.Vietnamese:
                        return "Đã được sử dụng";
                    case Languages.Korean:
                        return "이미 사용 중";
                    case Languages.French:
                        return "Déjà utilisé";
                }
            }
        }

        /// <summary>
        /// Template for the action that opens the folder holding a script, where {0} is filled with
        /// the script's identifier. In English, the action text is on the first line and the value
        /// on the next.
        /// </summary>
        public static string OpenFolderContainingScript0
        {
            get
            {
                // Each template here has exactly one {0}, although where it sits varies. The two
                // Chinese forms put the value between a line break and the closing words meaning
                // "folder". With {0} = "run.cmd", Simplified Chinese gives "打开含有脚本" on the first
                // line and "run.cmd的文件夹" on the second.
                switch (Resources2.lang)
                {
                    default:
                        return "Open the folder containing script\n{0}";
                    case Languages.Spanish:
                        return "Abrir la carpeta que contiene el script\n{0}";
                    case Languages.Chinese:
                        return "打开含有脚本\n{0}的文件夹";
                    case Languages.ChineseTrad:
                        return "打開含有腳本\n{0}的資料夾";
                    case Languages.German:
                        return "Offne den Ordner, der Skript enthält öffnen\n{0}";
                    case Languages.Turkish:
                        return "Komut dosyası içeren klasörü aç\n{0}";
                    case Languages.Georgian:
                        return "სკრიპტის შემცველი საქაღალდის გახსნა\n{0}";
                    case Languages.Russian:
                        return "Открыть папку, содержащую сценарий\n{0}";
                    case Languages.Portuguese:
                        return "Abra a pasta contendo o script\n{0}";
                    case Languages.Brazilian:
                        return "Abrir pasta contendo o script\n{0}";
                    case Languages.Japanese:
                        return "スクリプトの場所を開く\n{0}";
                    case Languages.Arabic:
                        // The Arabic literal starts with a line break and the slot, followed
                        // directly by the sentence with no space. The value and the text therefore
                        // meet on the second line of the formatted result.
                        return "\n{0}افتح المجلد الذي يحتوي على البرنامج النصي";
                    case Languages.Italian:
                        return "Apri la cartella contenente gli script\n{0}";
                    case Languages.Ukrainian:
                        return "Відкрити теку, що містить скрипт\n{0}";
                    case Languages.Polish:
                        return "Otwórz folder zawierający skrypt\n{0}";
                    case Languages.Danish:
                        return "Åben scriptmappen\n{0}";
                    case Languages.Hungarian:
                        // Hungarian again embeds the value in one line: "A(z) run.cmd szkriptet
                        // tartalmazó mappa megnyitása" for {0} = "run.cmd".
                        return "A(z) {0} szkriptet tartalmazó mappa megnyitása";
                    case Languages.Dutch:
                        return "Open de map waarin het script zich bevind\n{0}";
                    case Languages.Swedish:
                        // Swedish and Norwegian end this template with a period after {0}. A
                        // formatted path therefore gets a trailing "." that the other languages do
                        // not add.
                        return "Öppna mappen innehållande skriptet\n{0}.";
                    case Languages.Czech:
                        return "Otevřít složku obsahující skript\n{0}";
                    case Languages.Norwegian:
                        return "Åpne mappen som inneholder skript\n{0}.";
                    case Languages.Vietnamese:
                        return "Mở thư mục chứa tập lệnh\n{0}";
                    case Languages.Korean:
                        return "스크립트가 있는 폴더 열기\n{0}";
                    case Languages.French:
                        return "Ouvre le répertoire contenant le script\n{0}";
                }
            }
        }
    }
}
