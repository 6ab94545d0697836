/*
 * Supplies the display text for video-capture commands and for a few file and result messages,
 * with one static read-only property per text. Each getter switches on lang at the moment it is
 * read and returns a fixed string literal, with English as the default branch when no case
 * matches. No state is kept between reads: the only input is lang, and nothing here changes it, so
 * callers get text in whichever language lang holds at the time of the call. One property,
 * InvalidFilePath0, returns a format string that callers complete with string.Format.
 */
namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Static holder for the interface text, with no instances. The switch-based properties pick
    /// their text from lang at the moment they are read. Text already assigned to a control keeps
    /// the string it got and does not follow a later change of lang; it has to be read and assigned
    /// again.
    /// </summary>
    public static partial class Resources2
    {

        /// <summary>
        /// Gives the label for opening a file in another program. Every read runs the switch again,
        /// so with lang set to Languages.Korean it returns "연결 프로그램...", and once lang becomes
        /// Languages.German the next read returns "Öffnen mit..." with no other step needed.
        /// </summary>
        public static string OpenWith
        {
            // Only a getter is declared, so no caller can replace the text at run time. Changing
            // what users see means editing the literal in this switch, and every property below
            // has the same shape.
            get
            {
                // A Languages value without a case here falls to the English default. The compiler
                // gives no warning for this, including for a member added to the enum later. A new
                // language therefore needs a case in every switch of this class, or its users see
                // English for any property that lacks one.
                switch (lang)
                {
                    // Every property in this file lists the same 23 languages in the same order,
                    // from Russian to French. A switch matches by value, so the order never
                    // changes which text comes back; keeping one order only makes a gap in one
                    // property easy to spot beside another. Listing a language twice is a compile
                    // error, so each language has at most one text per property.
                    case Languages.Russian: return "Открыть с помощью...";
                    case Languages.Portuguese: return "Abrir com...";
                    // Portuguese and Brazilian are separate enum values, so each needs its own
                    // case even where the text matches. Dropping either case sends that language
                    // to English, not to the other Portuguese text.
                    case Languages.Brazilian: return "Abrir com...";
                    case Languages.Japanese: return "プログラムから開く";
                    // The Arabic literal holds its characters in logical order, which is how
                    // Unicode stores right-to-left text. This getter adds no direction marks, so
                    // how the text is laid out depends on whatever displays it.
                    case Languages.Arabic: return "فتح مع...";
                    case Languages.Italian: return "Apri con...";
                    case Languages.Spanish: return "Abrir con...";
                    case Languages.Chinese: return "打开方式...";
                    case Languages.ChineseTrad: return "打開方式...";
                    case Languages.German: return "Öffnen mit...";
                    case Languages.Turkish: return "Bununla aç...";
                    case Languages.Georgian: return "პროგრამით გახსნა...";
                    case Languages.Ukrainian: return "Відкрити за допомогою...";
                    case Languages.Polish: return "Otwórz za pomocą...";
                    case Languages.Danish: return "Åben med...";
                    case Languages.Hungarian: return "Megnyitás más programmal...";
                    case Languages.Dutch: return "Openen met...";
                    case Languages.Swedish: return "Öppna med...";
                    case Languages.Czech: return "Otevřít v...";
                    case Languages.Norwegian: return "Åpne med...";
                    case Languages.Vietnamese: return "Mở bằng...";
                    case Languages.Korean: return "연결 프로그램...";
                    case Languages.French: return "Ouvrir avec...";
                    // The trailing "..." is the Windows menu convention for a command that opens a
                    // further choice before acting, and each translation keeps it.
                    default: return "Open with...";
                }
            }
        }

        /// <summary>
        /// Supplies only the words for the start command; nothing here starts a recording. With
        /// lang set to Languages.French it returns "Démarrer l'enregistrement", whose apostrophe
        /// needs no escape inside a C# double-quoted literal.
        /// </summary>
        public static string StartRecording
        {
            get
            {
                // Every branch of this switch, the default included, returns a non-null, non-empty
                // literal, and the same holds for every property in this file. Callers therefore
                // need no null or empty check on any of these texts.
                switch (lang)
                {
                    case Languages.Russian: return "Начать запись";
                    case Languages.Portuguese: return "Iniciar gravação";
                    case Languages.Brazilian: return "Iniciar gravação";
                    case Languages.Japanese: return "録音/録画を開始";
                    case Languages.Arabic: return "بدء التسجيل";
                    case Languages.Italian: return "Inizia registrazione";
                    case Languages.Spanish: return "Comenzar la grabación";
                    case Languages.Chinese: return "開始錄音";
                    case Languages.ChineseTrad: return "開始錄音";
                    case Languages.German: return "Aufnahme starten";
                    case Languages.Turkish: return "Kaydı başlat";
                    case Languages.Georgian: return "გადაღების დაწყება";
                    case Languages.Ukrainian: return "Почати запис";
                    case Languages.Polish: return "Zacznij nagrywanie";
                    case Languages.Danish: return "Start optagelse";
                    case Languages.Hungarian: return "Felvétel indítása";
                    case Languages.Dutch: return "Start opname";
                    case Languages.Swedish: return "Starta inspelning";
                    case Languages.Czech: return "Začít nahrávat";
                    case Languages.Norwegian: return "Start opptak";
                    case Languages.Vietnamese: return "Bắt đầu quay";
                    case Languages.Korean: return "녹화 시작";
                    case Languages.French: return "Démarrer l'enregistrement";
                    default: return "Start recording";
                }
            }
        }
        /// <summary>
        /// Gives the label for restarting a recording. Here the two Portuguese variants carry
        /// different text: Languages.Portuguese yields "Recomeçar a gravação" and
        /// Languages.Brazilian yields "Reiniciar Gravação", so the two cases below are not
        /// interchangeable.
        /// </summary>
        public static string RestartRecording
        {
            get
            {
                switch (lang)
                {
                    case Languages.Russian: return "Перезапуск записи";
                    case Languages.Portuguese: return "Recomeçar a gravação";
                    case Languages.Brazilian: return "Reiniciar Gravação";
                    case Languages.Japanese: return "録画をやり直す";
                    case Languages.Arabic: return "اعادة التسجيل";
                    case Languages.Italian: return "Riavvia registrazione";
                    case Languages.Spanish: return "Reiniciar la grabacion";
                    case Languages.Chinese: return "重新录音";
                    case Languages.ChineseTrad: return "重新錄音";
                    case Languages.German: return "Aufnahme erneut starten";
                    case Languages.Turkish: return "Kaydı tekrar başlat";
                    case Languages.Georgian: return "ჩაწერის ხელახლა დაწყება";
                    case Languages.Ukrainian: return "Перезапуск запису";
                    case Languages.Polish: return "Restart nagrywania";
                    case Languages.Danish: return "Genstart optagelse";
                    case Languages.Hungarian: return "Rögzítés újrakezdése";
                    case Languages.Dutch: return "Herstart opname";
                    case Languages.Swedish: return "Starta om inspelning";
                    case Languages.Czech: return "Obnovit nahrávání";
                    case Languages.Norwegian: return "Start opptaket på nytt";
                    case Languages.Vietnamese: return "Quay lại từ đầu";
                    case Languages.Korean: return "녹화 다시 시작";
                    case Languages.French: return "Redémarrer l'enregistrement";
                    default: return "Restart recording";
                }
            }
        }

        /// <summary>
        /// Gives the one-word label for stopping. The Italian, Polish, Danish, Dutch and Swedish
        /// cases return the same literal as the default, "Stop". Each explicit case pins its own
        /// text: if the default were edited, those five languages would still show "Stop", while
        /// deleting their cases would tie them to the new default instead.
        /// </summary>
        public static string Stop
        {
            get
            {
                // Each read compares the current lang against the case constants and returns a
                // literal compiled into the assembly. No resource file or lookup table is read, so
                // the result does not depend on anything outside this switch and lang.
                switch (lang)
                {
                    case Languages.Russian: return "Остановить";
                    case Languages.Portuguese: return "Parar";
                    case Languages.Brazilian: return "Parar";
                    case Languages.Japanese: return "停止";
                    case Languages.Arabic: return "قف";
                    case Languages.Italian: return "Stop";
                    case Languages.Spanish: return "Detener";
                    case Languages.Chinese: return "停止";
                    case Languages.ChineseTrad: return "取消";
                    // German and Norwegian both return "Stopp", but as separate literals, so
                    // editing one leaves the other unchanged.
                    case Languages.German: return "Stopp";
                    case Languages.Turkish: return "Durdur";
                    case Languages.Georgian: return "გაჩერება";
                    case Languages.Ukrainian: return "Зупинити";
                    case Languages.Polish: return "Stop";
                    case Languages.Danish: return "Stop";
                    case Languages.Hungarian: return "Megállítás";
                    case Languages.Dutch: return "Stop";
                    case Languages.Swedish: return "Stop";
                    case Languages.Czech: return "Zastavit";
                    case Languages.Norwegian: return "Stopp";
                    case Languages.Vietnamese: return "Dừng";
                    case Languages.Korean: return "중지";
                    case Languages.French: return "Arrêter";
                    default: return "Stop";
                }
            }
        }

        /// <summary>
        /// Gives the label for leaving video mode, for example "Avsluta videoläge" when lang is
        /// Languages.Swedish. The result depends on lang at the moment of reading. Code that
        /// compares a control's current text with this property to recognise the item stops
        /// matching once lang changes while the control still holds the earlier string.
        /// </summary>
        public static string ExitVideoMode
        {
            get
            {
                switch (lang)
                {
                    case Languages.Russian: return "Выход из видео-режима";
                    case Languages.Portuguese: return "Sair do modo de vídeo";
                    case Languages.Brazilian: return "Sair do modo de vídeo";
                    case Languages.Japanese: return "動画モードを終了";
                    case Languages.Arabic: return "خروج وضع الفيديو";
                    case Languages.Italian: return "Esci dalla modalità video";
                    case Languages.Spanish: return "Salir del modo de video";
                    case Languages.Chinese: return "退出视频模式";
                    case Languages.ChineseTrad: return "退出視頻模式";
                    case Languages.German: return "Videomodus verlassen";
                    case Languages.Turkish: return "Video modundan çık";
                    case Languages.Georgian: return "ვიდეო რეჟიმიდან გამოსვლა";
                    case Languages.Ukrainian: return "Вийти з відео-режиму";
                    case Languages.Polish: return "Wyjdź z trybu wideo";
                    case Languages.Danish: return "Luk videooptageren";
                    case Languages.Hungarian: return "Videó mód elhagyása";
                    case Languages.Dutch: return "Verlaat video modus";
                    case Languages.Swedish: return "Avsluta videoläge";
                    case Languages.Czech: return "Ukončit režim videa";
                    case Languages.Norwegian: return "Avslutt videomodus";
                    case Languages.Vietnamese: return "Thoát chế độ video";
                    case Languages.Korean: return "동영상 모드 종료";
                    case Languages.French: return "Quitter le mode vidéo";
                    default: return "Exit video mode";
                }
            }
        }

        /// <summary>
        /// The property name mentions a region, but the English default is just "Highlight".
        /// Callers reach the text only through this property name, so renaming the property breaks
        /// them at compile time, while changing any literal does not.
        /// </summary>
        public static string HighlightRegion
        {
            get
            {
                switch (lang)
                {
                    case Languages.Russian: return "Подсветка";
                    case Languages.Portuguese: return "Realçar";
                    case Languages.Brazilian: return "Destacar";
                    case Languages.Japanese: return "強調";
                    case Languages.Arabic: return "شيء مهم";
                    case Languages.Italian: return "Evidenzia";
                    case Languages.Spanish: return "Resaltar";
                    case Languages.Chinese: return "强调";
                    case Languages.ChineseTrad: return "強調";
                    case Languages.German: return "Hervorheben";
                    case Languages.Turkish: return "Vurgula";
                    case Languages.Georgian: return "გამოკვეთა";
                    case Languages.Ukrainian: return "Підсвітити";
                    case Languages.Polish: return "Podświetlenie";
                    case Languages.Danish: return "Fremhæv";
                    case Languages.Hungarian: return "Kiemelés";
                    case Languages.Dutch: return "Markeer";
                    case Languages.Swedish: return "Framhäv";
                    case Languages.Czech: return "Zvýraznit";
                    case Languages.Norwegian: return "Fremhev";
                    case Languages.Vietnamese: return "Tô sáng";
                    case Languages.Korean: return "강조 표시";
                    case Languages.French: return "Surligne";
                    default: return "Highlight";
                }
            }
        }

        /// <summary>
        /// Gives the prompt for editing an image, for example "Upravit obrázek" when lang is
        /// Languages.Czech. Lengths vary widely by language: the English default has 15 characters
        /// and the Russian text has 31. Space sized to fit the English string therefore holds only
        /// about half of the Russian one.
        /// </summary>
        public static string EditYourImage
        {
            get
            {
                switch (lang)
                {
                    case Languages.Russian: return "Отредактируйте своё изображение";
                    case Languages.Portuguese: return "Edite sua imagem";
                    case Languages.Brazilian: return "Editar sua imagem";
                    case Languages.Japanese: return "画像を編集";
                    case Languages.Arabic: return "تحرير صورك";
                    case Languages.Italian: return "Modifica l'immagine";
                    case Languages.Spanish: return "Editar su imagen";
                    case Languages.Chinese: return "编辑图像";
                    case Languages.ChineseTrad: return "編輯圖像";
                    case Languages.German: return "Bild bearbeiten";
                    case Languages.Turkish: return "Görüntünüzü düzenleyin";
                    case Languages.Georgian: return "სურათის რედაქტირება";
                    case Languages.Ukrainian: return "Редагувати Ваше зображення";
                    case Languages.Polish: return "Edytuj obraz";
                    case Languages.Danish: return "Redigér billede";
                    case Languages.Hungarian: return "A képed szerkesztése";
                    case Languages.Dutch: return "Wijzig uw beeld";
                    case Languages.Swedish: return "Redigera din bild";
                    case Languages.Czech: return "Upravit obrázek";
                    case Languages.Norwegian: return "Rediger bildet ditt";
                    case Languages.Vietnamese: return "Chỉnh sửa ảnh";
                    case Languages.Korean: return "이미지 편집";
                    case Languages.French: return "Editez votre image";
                    default: return "Edit your image";
                }
            }
        }

        /// <summary>
        /// A composite format string with one placeholder, which callers fill through string.Format
        /// with the path as argument 0. With the English fallback, string.Format(InvalidFilePath0,
        /// @"C:\shots\a.png") gives "Invalid file path:" followed by a line feed and then the path.
        /// Every translation must keep exactly one {0}. A {1} or an unmatched brace makes
        /// string.Format throw FormatException when this text is formatted.
        /// </summary>
        public static string InvalidFilePath0
        {
            // The value read here is the raw pattern, because reading the property inserts
            // nothing. Text shown without string.Format displays the literal {0}. The \n escape is
            // a single line-feed character, not a carriage return plus line feed, in every
            // language.
            get
            {
                switch (lang)
                {
                    // With lang set to Languages.German, string.Format(InvalidFilePath0, path)
                    // gives "Ungültiger Dateipfad:", then a line feed, then the path. Only the
                    // translated prefix changes with lang; the placeholder and the line break stay
                    // the same.
                    case Languages.Russian: return "Неверный путь к файлу:\n{0}";
                    case Languages.Portuguese: return "Caminho de ficheiro inválido:\n{0}";
                    case Languages.Brazilian: return "Caminho do arquivo inválido:\n{0}";
                    case Languages.Japanese: return "無効なファイルパス：\n{0}";
                    case Languages.Arabic: return "مسار الملف باطل:\n{0}";
                    case Languages.Italian: return "Percorso file non valido:\n{0}";
                    case Languages.Spanish: return "Ruta de archivo incorrecta:\n{0}";
                    case Languages.Chinese: return "无效文件路径:\n{0}";
                    case Languages.ChineseTrad: return "無效文件路徑:\n{0}";
                    case Languages.German: return "Ungültiger Dateipfad:\n{0}";
                    case Languages.Turkish: return "Geçersiz dosya konumu:\n{0}";
                    case Languages.Georgian: return "ფაილის მისამართი არასწორია:\n{0}";
                    case Languages.Ukrainian: return "Хибний шлях до файла:\n{0}";
                    case Languages.Polish: return "Błędna ścieżka do pliku:\n{0}";
                    case Languages.Danish: return "Ugyldig filplacering:\n{0}";
                    case Languages.Hungarian: return "Érvénytelen fájlútvonal:\n{0}";
                    case Languages.Dutch: return "Ongeldig bestandspad:\n{0}";
                    case Languages.Swedish: return "Ogiltig filväg:\n{0}";
                    case Languages.Czech: return "Neplatná cesta:\n{0}";
                    case Languages.Norwegian: return "Ugyldig filbane:\n{0}";
                    case Languages.Vietnamese: return "Đường dẫn tệp không hợp lệ:\n{0}";
                    case Languages.Korean: return "파일 경로가 올바르지 않습니다:\n{0}";
                    case Languages.French: return "Chemin invalide :\n{0}";
                    default: return "Invalid file path:\n{0}";
                }
            }
        }

        /// <summary>
        /// Unlike InvalidFilePath0, this message and the two after it carry no placeholder and can
        /// be shown as they are. A brace added to any of their translations would make
        /// string.Format throw if a caller ever formats them.
        /// </summary>
        public static string OperationSucceeded
        {
            // Gives the message shown after an operation completes, for example "İşlem başarılı"
            // when lang is Languages.Turkish. Final punctuation is part of each literal and
            // differs by language: the English default ends without a period, while the French
            // text ends with one. Any punctuation a caller appends is added on top of what the
            // literal already has.
            get
            {
                switch (lang)
                {
                    case Languages.Russian: return "Операция выполнена успешно";
                    case Languages.Portuguese: return "Operação bem sucedidada";
                    case Languages.Brazilian: return "Operação bem sucedida";
                    case Languages.Japanese: return "操作が正常に完了しました";
                    case Languages.Arabic: return "عملية ناجحة";
                    case Languages.Italian: return "Operazione completata";
                    case Languages.Spanish: return "Operación completada";
                    case Languages.Chinese: return "操作成功";
                    // Chinese and ChineseTrad return the same literal here as two separate cases,
                    // so either one can be edited without touching the other.
                    case Languages.ChineseTrad: return "操作成功";
                    case Languages.German: return "Vorgang erfolgreich";
                    case Languages.Turkish: return "İşlem başarılı";
                    case Languages.Georgian: return "დასრულდა";
                    case Languages.Ukrainian: return "Операцію виконано вдало";
                    case Languages.Polish: return "Operacja się powiodła";
                    case Languages.Danish: return "Handling gennemført";
                    case Languages.Hungarian: return "Művelet sikeres";
                    case Languages.Dutch: return "Operatie geslaagd";
                    case Languages.Swedish: return "Handling genomförd";
                    case Languages.Czech: return "Operace se zdařila";
                    case Languages.Norwegian: return "Handlingen vellykkes";
                    case Languages.Vietnamese: return "Thao tác thành công";
                    case Languages.Korean: return "작업을 완료했습니다";
                    case Languages.French: return "L'opération a réussi.";
                    default: return "Operation succeeded";
                }
            }
        }

        /// <summary>
        /// Gives the message for a request that has no effect. All 24 texts here end with an ASCII
        /// period, the Japanese, Chinese and Korean ones included, so each literal already forms a
        /// complete sentence and needs no punctuation added.
        /// </summary>
        public static string NothingToChange
        {
            get
            {
                switch (lang)
                {
                    case Languages.Russian: return "Нечего изменять.";
                    case Languages.Portuguese: return "Nada para mudar.";
                    case Languages.Brazilian: return "Nada para alterar.";
                    case Languages.Japanese: return "変更する内容がありません.";
                    case Languages.Arabic: return "لا شيء للتغيير.";
                    case Languages.Italian: return "Niente da cambiare.";
                    case Languages.Spanish: return "Nada por modificar.";
                    case Languages.Chinese: return "无变更.";
                    case Languages.ChineseTrad: return "無變更.";
                    case Languages.German: return "Keine Änderung.";
                    case Languages.Turkish: return "Değiştirilecek bir şey yok.";
                    case Languages.Georgian: return "შესაცვლელი არაფერია.";
                    case Languages.Ukrainian: return "Нічого змінювати.";
                    case Languages.Polish: return "Nie ma nic do zmiany.";
                    case Languages.Danish: return "Intet at ændre.";
                    case Languages.Hungarian: return "Nincs változtatnivaló.";
                    case Languages.Dutch: return "Er is niets gewijzigd.";
                    case Languages.Swedish: return "Inget att ändra.";
                    case Languages.Czech: return "Nic ke změnění.";
                    case Languages.Norwegian: return "Ingenting å endre.";
                    case Languages.Vietnamese: return "Không có gì để thay đổi.";
                    case Languages.Korean: return "변경할 내용이 없습니다.";
                    case Languages.French: return "Rien à changer.";
                    default: return "Nothing to change.";
                }
            }
        }

        /// <summary>
        /// The 256 MB figure is written into each of the 24 strings. This property only supplies
        /// the message, so changing the limit also means editing the number in every translation to
        /// match.
        /// </summary>
        public static string ThisFeatureDoesNotSupportFileBiggerThan256MB
        {
            // The limit is written in several forms across the translations: "256MB", "256 MB",
            // "256 МБ" in Cyrillic, "256Mo" in French, "256მბ" in Georgian and "256 م ب" in
            // Arabic. A text search for 256MB therefore misses several of them. Updating the limit
            // means going through every case of this switch, not relying on a search.
            get
            {
                switch (lang)
                {
                    case Languages.Russian: return "Эта функция не поддерживает файлы размером больше 256 МБ.";
                    case Languages.Portuguese: return "Esta funcionalidade não suporta ficheiros maiores do que 256MB";
                    case Languages.Brazilian: return "Este recurso não suporta arquivos maiores que 256 MB.";
                    case Languages.Japanese: return "本機能では、サイズが256 MBより大きいファイルを扱うことができません。";
                    case Languages.Arabic: return "هذه الميزة لا تدعم ملف اكبر من 256 م ب";
                    case Languages.Italian: return "Questa funzione non supporta file più grandi di 256MB";
                    case Languages.Spanish: return "Esta función no soporta archivos mayores de 256MB.";
                    case Languages.Chinese: return "此项功能不支持大于256MB的文件.";
                    case Languages.ChineseTrad: return "此項功能不支持大於256MB的文件.";
                    case Languages.German: return "Diese Funktion unterstützt keine Dateien größer als 256MB.";
                    case Languages.Turkish: return "Bu özellik 256 MB'den daha büyük dosyaları desteklemez.";
                    case Languages.Georgian: return "ამ ფუნქციაში 256მბ-ზე დიდი ფაილები, მხარდაჭერეილი არ არის.";
                    case Languages.Ukrainian: return "Ця функція не підтримує файли більші за 256 МБ.";
                    case Languages.Polish: return "Ta funkcja nie obsługuje plików większych niż 256 MB";
                    case Languages.Danish: return "Denne funktion støtter ikke filer over 256 MB.";
                    case Languages.Hungarian: return "Ez a lehetőség nem támogatja a 256MB-nál nagyobb fájlokat.";
                    case Languages.Dutch: return "Deze functie ondersteunt geen bestanden die groter zijn dan 256MB.";
                    case Languages.Swedish: return "Den här funktionen stöder inte filer som är större än 256 MB.";
                    case Languages.Czech: return "Tato funkce nepodporuje soubory větší než 256MB.";
                    case Languages.Norwegian: return "Denne funksjonen støtter ikke filer større enn 256 MB.";
                    case Languages.Vietnamese: return "Tính năng này không hỗ trợ tệp lớn hơn 256 MB.";
                    case Languages.Korean: return "이 기능은 256MB보다 큰 파일을 지원하지 않습니다.";
                    case Languages.French: return "Cette fonctionnalité ne supporte pas des fichiers de plus de 256Mo.";
                    default: return "This feature does not support files bigger than 256MB.";
                }
            }
        }

    }
}
