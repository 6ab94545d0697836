/*
 * Supplies localized user-interface text: key names, a tray-icon hint, window and clipboard
 * actions, and clipboard and recording error messages. Each static property switches on the
 * class-wide lang value at the moment it is read and returns a string literal for that language.
 * Each default branch returns the English text. Nothing is cached or written here. Changing lang
 * makes later reads return the new language, while strings already handed out keep their old text.
 * Some texts carry markers for whoever consumes them: & before an access-key letter, && for a
 * literal ampersand, and a {0} placeholder for string formatting.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        #region keys
        /// <summary>
        /// Label for the Control key. Only three listed languages differ from the default: Chinese
        /// and ChineseTrad return a phrase rather than a bare key name, and German returns "Strg",
        /// the marking on German keyboards. Every other listed case returns the same "Ctrl" as the
        /// default branch.
        /// </summary>
        public static string Control
        {
            // The getter runs again on every read, so there is no stored copy to refresh when lang
            // changes. For lang = Languages.German the switch takes the German case and yields
            // "Strg". For a value with no case, such as an integer cast to Languages, it reaches
            // default and yields "Ctrl".
            get
            {
                // Case labels are enum constants, so the compiler rejects a duplicate label. The
                // order of the cases has no effect on which branch runs. A Languages member that
                // gets no case here silently receives the default English text instead of a
                // compile error.
                switch (lang)
                {
                    // The parentheses around each case constant change nothing. case
                    // (Languages.English) is the same label as case Languages.English, which is
                    // the form the clipboard and recording properties below use.
                    case (Languages.English):
                        return "Ctrl";
                    // Chinese and ChineseTrad differ only in the final character (simplified
                    // versus traditional script). Both are longer than a key name, so any layout
                    // sized for "Ctrl" must allow for them.
                    case (Languages.Chinese):
                        return "按Ctrl键";
                    case (Languages.ChineseTrad):
                        return "按Ctrl鍵";
                    case (Languages.German):
                        return "Strg";
                    case (Languages.Turkish):
                        return "Ctrl";
                    case (Languages.Georgian):
                        return "Ctrl";
                    case (Languages.Russian):
                        return "Ctrl";
                    case (Languages.Portuguese):
                        return "Ctrl";
                    case (Languages.Brazilian):
                        return "Ctrl";
                    case (Languages.Spanish):
                        return "Ctrl";
                    case (Languages.Japanese):
                        return "Ctrl";
                    case (Languages.Arabic):
                        return "Ctrl";
                    case (Languages.Italian):
                        return "Ctrl";
                    case (Languages.Ukrainian):
                        return "Ctrl";
                    case (Languages.Polish):
                        return "Ctrl";
                    case (Languages.Danish):
                        return "Ctrl";
                    case (Languages.Hungarian):
                        return "Ctrl";
                    case (Languages.Dutch):
                        return "Ctrl";
                    case (Languages.Norwegian):
                        return "Ctrl";
                    case (Languages.Swedish):
                        return "Ctrl";
                    case (Languages.Czech):
                        return "Ctrl";
                    case (Languages.Vietnamese):
                        return "Ctrl";
                    case (Languages.Korean):
                        return "Ctrl";
                    case (Languages.French):
                        return "Ctrl";
                    // Reached by any Languages value without its own case. It returns the same
                    // text as the English case, so English is the fallback for every unlisted or
                    // out-of-range value.
                    default:
                        return "Ctrl";
                }
            }
        }
        /// <summary>
        /// Short label for the Print Screen key. Languages that keep the English term still spell
        /// it differently: "Print Scr", "PrintScreen", "Print Screen", "PrintScr" and "Print scr"
        /// all occur. The result is therefore display text only and cannot serve as a stable
        /// identifier for the key.
        /// </summary>
        public static string PrintScreen
        {
            get
            {
                // Picks the label by lang. For Languages.Italian the result is "Stamp", for
                // Languages.French "Impr Ecran", and for an unlisted value the default "Print
                // Scr".
                switch (lang)
                {
                    case (Languages.English):
                        return "Print Scr";
                    case (Languages.Chinese):
                        return "PrintScreen";
                    case (Languages.ChineseTrad):
                        return "PrintScreen";
                    case (Languages.German):
                        // "Druck" is the German key marking, paired with "Strg" for Control above.
                        // Both come from the same lang value, so one read of each property gives a
                        // consistent pair.
                        return "Druck";
                    case (Languages.Turkish):
                        return "Print Scr";
                    case (Languages.Georgian):
                        return "Print Scr";
                    case (Languages.Russian):
                        return "Print Scr";
                    case (Languages.Portuguese):
                        return "Print Scr";
                    case (Languages.Brazilian):
                        return "PrintScreen";
                    case (Languages.Spanish):
                        return "Impr pant";
                    case (Languages.Japanese):
                        return "Print Scr";
                    case (Languages.Arabic):
                        // Arabic text is right-to-left. If it is concatenated with Latin text such
                        // as the Control label, the visual order is decided by the renderer's
                        // bidirectional layout, not by the order of concatenation.
                        return "طباعة الشاشة";
                    case (Languages.Italian):
                        return "Stamp";
                    case (Languages.Ukrainian):
                        return "Print Scr";
                    case (Languages.Polish):
                        return "Print Scr";
                    case (Languages.Danish):
                        return "Print Scr";
                    case (Languages.Hungarian):
                        return "Print Screen";
                    case (Languages.Dutch):
                        return "Scherm afdruk";
                    case (Languages.Norwegian):
                        return "PrintScr";
                    case (Languages.Swedish):
                        return "Print scr";
                    case (Languages.Czech):
                        return "Print Scr";
                    case (Languages.Vietnamese):
                        return "Print Scr";
                    case (Languages.Korean):
                        return "Print Scr";
                    case (Languages.French):
                        return "Impr Ecran";
                    default:
                        return "Print Scr";
                }
            }
        }

        /// <summary>
        /// Tray-icon hint written as a full sentence. Trailing punctuation varies by language:
        /// Chinese, Georgian, Arabic and Danish have none, ChineseTrad ends with " !", and Japanese
        /// ends with a full-width stop. Callers should not add or strip a period assuming a fixed
        /// ending.
        /// </summary>
        public static string RightClickOnTheIconForMoreOptions
        {
            get
            {
                // Every language in the enum list used by this file has its own case here. The
                // default branch is therefore reached only by values outside that list.
                switch (lang)
                {
                    case (Languages.English):
                        return "Right click on the icon for more options.";
                    case (Languages.Chinese):
                        return "在图像上双击或点击鼠标右键以获取更多选项";
                    case (Languages.ChineseTrad):
                        return "在圖示上雙擊或點擊右鍵選擇更多選項 !";
                    case (Languages.German):
                        return "Doppel- oder Rechtsklick auf das Symbol für weitere Optionen.";
                    case (Languages.Turkish):
                        return "Daha fazla seçenek için simgeye çift tıklama veya sağ tıklama yapınız.";
                    case (Languages.Georgian):
                        return "დამატებითი პარამეტრებისთვის დააჭირეთ ხატულაზე ორჯერ ან გამოიყენეთ მარჯვენა ღილაკი";
                    case (Languages.Russian):
                        return "Двойной щелчок по иконке или щелчок правой кнопкой мыши для увеличения возможностей.";
                    case (Languages.Portuguese):
                        return "Faça use o botão direito do rato para mais opções.";
                    case (Languages.Brazilian):
                        return "Dê um duplo clique no ícone ou clique com o botão direto sobre ele para mais opções.";
                    case (Languages.Spanish):
                        return "Utilice el clic derecho sobre el icono para más opciones.";
                    case (Languages.Japanese):
                        return "アイコンをダブルクリックまたは右クリックすれば他のオプションも確認できます。";
                    case (Languages.Arabic):
                        return "نقر مكرر او نقر زر الفارة الايمن على الايقونة لخيارات اكثر";
                    case (Languages.Italian):
                        return "Fai un doppio click o clicca con il tasto destro sull'icona per maggiori opzioni.";
                    case (Languages.Ukrainian):
                        return "Подвійний притиск або притиск правою кнопкою на іконці для більшої кількості опцій.";
                    case (Languages.Polish):
                        return "Naciśnij dwa razy lub PPM na ikonę aby wyświetlić więcej opcji.";
                    case (Languages.Danish):
                        return "Dobbelt- eller højreklik på ikonet for flere muligheder";
                    case (Languages.Hungarian):
                        return "További lehetőségekért kattints duplán vagy a jobb egérgombbal az ikonra.";
                    case (Languages.Dutch):
                        return "Klik met de rechtermuisknop op het pictogram voor meer opties.";
                    case (Languages.Norwegian):
                        return "Høyreklikk på ikonet for flere alternativer.";
                    case (Languages.Swedish):
                        return "Dubbelklicka eller högerklicka på ikonen för fler alternativ.";
                    case (Languages.Czech):
                        return "Dvojité kliknutí nebo kliknutí pravým tlačítkem na ikonu zobrazí více možností.";
                    case (Languages.Vietnamese):
                        return "Nhấp chuột phải vào biểu tượng để xem thêm tùy chọn.";
                    case (Languages.Korean):
                        return "더 많은 옵션을 보려면 아이콘을 마우스 오른쪽 버튼으로 클릭하세요.";
                    case (Languages.French):
                        return "Utilisez le bouton droit de la souris sur l'icône pour plus d'options.";
                    default:
                        return "Right click on the icon for more options.";
                }
            }
        }

        /// <summary>
        /// Menu or button caption where &amp; marks the access-key letter in controls that treat it
        /// that way. English "&amp;Hide" makes H the key, German "ausb&amp;lenden" makes it l, and
        /// Czech "Sc&amp;hová" makes it h. Moving the &amp; changes the shortcut a user presses.
        /// </summary>
        public static string HideThisWindow
        {
            get
            {
                switch (lang)
                {
                    case (Languages.English):
                        // The & is consumed by a mnemonic-aware control and not shown. In a plain
                        // text context it would appear literally as "&Hide this window".
                        return "&Hide this window";
                    case (Languages.Chinese):
                        // Chinese, ChineseTrad, Vietnamese and Korean append "(&H)" instead of
                        // marking a letter inside the word. This keeps H as the access key even
                        // though their scripts have no letter H.
                        return "关闭此窗口(&H)";
                    case (Languages.ChineseTrad):
                        return "隱藏此視窗(&H)";
                    case (Languages.German):
                        return "Dieses Fenster ausb&lenden";
                    case (Languages.Turkish):
                        return "&Bu pencereyi gizle";
                    case (Languages.Georgian):
                        return "&ფანჯრის დამალვა";
                    case (Languages.Russian):
                        return "&Скрыть это окно";
                    case (Languages.Portuguese):
                        return "&Esconder esta janela";
                    case (Languages.Brazilian):
                        return "&Ocultar esta janela";
                    case (Languages.Spanish):
                        return "&Ocultar esta ventana";
                    case (Languages.Japanese):
                        // Japanese, Arabic, Polish and Norwegian contain no &. In these four
                        // languages the caption therefore defines no access key at all.
                        return "このウィンドウを隠す";
                    case (Languages.Arabic):
                        return "اخفاء هذه النافذة";
                    case (Languages.Italian):
                        return "&Nascondi questa finestra";
                    case (Languages.Ukrainian):
                        return "При&ховати це вікно";
                    case (Languages.Polish):
                        return "Ukryj to okno";
                    case (Languages.Danish):
                        return "Skj&ul dette vindue";
                    case (Languages.Hungarian):
                        return "&Ablak elrejtése";
                    case (Languages.Dutch):
                        return "&Dit scherm verbergen";
                    case (Languages.Norwegian):
                        return "Skjul dette vinduet";
                    case (Languages.Swedish):
                        return "&Göm detta fönster";
                    case (Languages.Czech):
                        return "Sc&hová toto okno";
                    case (Languages.Vietnamese):
                        return "Ẩn cửa sổ này (&H)";
                    case (Languages.Korean):
                        return "이 창 숨기기(&H)";
                    case (Languages.French):
                        return "&Masque cette fenêtre";
                    default:
                        return "&Hide this window";
                }
            }
        }

        /// <summary>
        /// Drag-and-drop hint. The doubled &amp;&amp; is the escape for a single visible ampersand
        /// where &amp; marks an access key: "Drag &amp;&amp; Drop to e-mail or file explorer"
        /// displays as "Drag &amp; Drop to e-mail or file explorer". No single &amp; appears, so
        /// this text defines no access key in any language.
        /// </summary>
        public static string DragDropToEmailOrFileExplorer
        {
            get
            {
                switch (lang)
                {
                    case (Languages.English):
                        // If this string is shown in a context that does not process & markers,
                        // both ampersands appear. A single & here would instead be taken as an
                        // access-key prefix and the following space would vanish from view.
                        return "Drag && Drop to e-mail or file explorer";
                    case (Languages.Chinese):
                        return "拖拽到邮件或文件管理器";
                    case (Languages.ChineseTrad):
                        return "拖拽到郵件或檔案管理器";
                    case (Languages.German):
                        return "Drag && Drop in eine E-Mail oder in den Datei-Explorer";
                    case (Languages.Turkish):
                        return "E-posta veya dosya gezgini için Sürükle && Bırak";
                    case (Languages.Georgian):
                        return "ელ.ფოსტაში ან Explorer-ში გადატანა";
                    case (Languages.Russian):
                        return "Перетащите мышью в письмо или в Проводник Windows";
                    case (Languages.Portuguese):
                        return "Arraste para o e-mail ou para o explorador do Windows";
                    case (Languages.Brazilian):
                        return "Arraste && Solte para e-mail ou gerenciador de arquivos";
                    case (Languages.Spanish):
                        // Spanish, and the other translations that spell out the conjunction in
                        // words, need no && escape. Their text displays unchanged whether or not &
                        // is treated specially.
                        return "Arrastrar (y soltar) para e-mail o el explorador de archivos";
                    case (Languages.Japanese):
                        return "Eメールやファイルエクスプローラにドラッグ・アンド・ドロップ";
                    case (Languages.Arabic):
                        return "اسحب && اسقط في البريد الالكتروني او متصفح الملفات";
                    case (Languages.Italian):
                        return "Trascina su una e-mail o su Esplora Risorse";
                    case (Languages.Ukrainian):
                        return "Перетягніть та киньте у ел. лист або оглядач файлів";
                    case (Languages.Polish):
                        return "Przeciągnij i Upuść do e-maila lub Eksploratora Windows";
                    case (Languages.Danish):
                        return "Træk && slip direkte til mail eller stifinder";
                    case (Languages.Hungarian):
                        return "Húzd és dobd az emailre vagy fájlkezelőre";
                    case (Languages.Dutch):
                        return "Knip en plak naar e-mail of bestandsverkenner";
                    case (Languages.Norwegian):
                        return "Dra && Slipp til e-post eller filutforsker";
                    case (Languages.Swedish):
                        return "Dra && Släpp till e-post eller filutforskare";
                    case (Languages.Czech):
                        return "Přetáhněte do e-mailu nebo prohlížeče";
                    case (Languages.Vietnamese):
                        return "Kéo và thả vào email hoặc trình quản lý tệp";
                    case (Languages.Korean):
                        return "이메일 또는 파일 탐색기로 끌어서 놓기";
                    case (Languages.French):
                        return "Drag && Drop vers un e-mail ou l'explorateur de fichiers";
                    default:
                        return "Drag && Drop to e-mail or file explorer";
                }
            }
        }

        /// <summary>
        /// Returns only the label, with no colon, number or unit. Any size value has to be joined
        /// on by the code that displays it, and the separator is not localized here.
        /// </summary>
        public static string CurrentSize
        {
            get
            {
                // For lang = Languages.Portuguese the result is "Tamanho actual", while
                // Languages.Brazilian gives "Tamanho atual". The two Portuguese variants are
                // separate cases and can differ.
                switch (lang)
                {
                    case (Languages.English):
                        return "Current size";
                    case (Languages.Chinese):
                        return "当前大小";
                    case (Languages.ChineseTrad):
                        return "當前大小";
                    case (Languages.German):
                        return "Aktuelle Größe";
                    case (Languages.Turkish):
                        return "Geçerli boyut";
                    case (Languages.Georgian):
                        return "ახლანდელი ზომა";
                    case (Languages.Russian):
                        return "Текущий размер";
                    case (Languages.Portuguese):
                        return "Tamanho actual";
                    case (Languages.Brazilian):
                        return "Tamanho atual";
                    case (Languages.Spanish):
                        return "Tamaño actual";
                    case (Languages.Japanese):
                        return "現在のサイズ";
                    case (Languages.Arabic):
                        return "الحجم الحالي";
                    case (Languages.Italian):
                        return "Dimensione attuale";
                    case (Languages.Ukrainian):
                        return "Поточний розмір";
                    case (Languages.Polish):
                        return "Obecny rozmiar";
                    case (Languages.Danish):
                        return "Aktuel størrelse";
                    case (Languages.Hungarian):
                        return "Jelenlegi méret";
                    case (Languages.Dutch):
                        return "Huidige afmeting";
                    case (Languages.Norwegian):
                        return "Nåværende størrelse";
                    case (Languages.Swedish):
                        return "Aktuell storlek";
                    case (Languages.Czech):
                        return "Současná velikost";
                    case (Languages.Vietnamese):
                        return "Kích thước hiện tại";
                    case (Languages.Korean):
                        return "현재 크기";
                    case (Languages.French):
                        return "Taille actuelle";
                    default:
                        return "Current size";
                }
            }
        }

        /// <summary>
        /// Action caption for renaming. It contains no &amp; in any language, so unlike
        /// HideThisWindow it sets no access key. Chinese and ChineseTrad return identical text.
        /// </summary>
        public static string Rename
        {
            get
            {
                // All listed languages have a case. An unlisted value gets "Rename" from the
                // default branch, the same text as English.
                switch (lang)
                {
                    case (Languages.English):
                        return "Rename";
                    case (Languages.Chinese):
                        return "重命名";
                    case (Languages.ChineseTrad):
                        return "重命名";
                    case (Languages.German):
                        return "Umbenennen";
                    case (Languages.Turkish):
                        return "Ad değiştir";
                    case (Languages.Georgian):
                        return "სახელის შეცვლა";
                    case (Languages.Russian):
                        return "Переименовать";
                    case (Languages.Portuguese):
                        return "Renomear";
                    case (Languages.Brazilian):
                        return "Renomear";
                    case (Languages.Spanish):
                        return "Renombrar";
                    case (Languages.Japanese):
                        return "名前の変更";
                    case (Languages.Arabic):
                        return "اعادة التسمية";
                    case (Languages.Italian):
                        return "Rinomina";
                    case (Languages.Ukrainian):
                        return "Перейменувати";
                    case (Languages.Polish):
                        return "Zmień nazwę";
                    case (Languages.Danish):
                        return "Omdøb";
                    case (Languages.Hungarian):
                        return "Átnevezés";
                    case (Languages.Dutch):
                        return "Hernoem";
                    case (Languages.Norwegian):
                        return "Gi nytt navn";
                    case (Languages.Swedish):
                        return "Döp om";
                    case (Languages.Czech):
                        return "Přejmenovat";
                    case (Languages.Vietnamese):
                        return "Đổi tên";
                    case (Languages.Korean):
                        return "이름 바꾸기";
                    case (Languages.French):
                        return "Renommer";
                    default:
                        return "Rename";
                }
            }
        }

        /// <summary>
        /// Caption for the copy action. It has no &amp; in any language, so it defines no access
        /// key. Lengths vary widely, from "Kopiér" to the Portuguese text with its parenthetical
        /// "(clipboard)", which matters for fixed-width buttons or menus.
        /// </summary>
        public static string CopyToClipboard
        {
            get
            {
                // For lang = Languages.German the result is "In die Zwischenablage kopieren"; for
                // an unlisted value, the English default.
                switch (lang)
                {
                    case (Languages.English):
                        return "Copy to clipboard";
                    case (Languages.Chinese):
                        return "复制到剪贴板";
                    case (Languages.ChineseTrad):
                        return "複製到剪貼簿";
                    case (Languages.German):
                        return "In die Zwischenablage kopieren";
                    case (Languages.Turkish):
                        return "Panoya kopyala";
                    case (Languages.Georgian):
                        return "ბუფერში კოპირება";
                    case (Languages.Russian):
                        return "Копировать в буфер обмена";
                    case (Languages.Portuguese):
                        return "Copiar para a área de transferência (clipboard)";
                    case (Languages.Brazilian):
                        return "Copiar para a Área de Transferência";
                    case (Languages.Spanish):
                        return "Copiar al portapapeles";
                    case (Languages.Japanese):
                        return "クリップボードにコピー";
                    case (Languages.Arabic):
                        return "النسخ الى الحافظة";
                    case (Languages.Italian):
                        return "Copia negli appunti";
                    case (Languages.Ukrainian):
                        return "Копіювати у буфер обміну";
                    case (Languages.Polish):
                        return "Kopiuj do schowka";
                    case (Languages.Danish):
                        return "Kopiér";
                    case (Languages.Hungarian):
                        return "Másolás a vágólapra";
                    case (Languages.Dutch):
                        return "Kopie naar klembord";
                    case (Languages.Norwegian):
                        return "Kopier til utklippstavle";
                    case (Languages.Swedish):
                        return "Kopiera till Urklipp";
                    case (Languages.Czech):
                        return "Kopírovat do schránky";
                    case (Languages.Vietnamese):
                        return "Sao chép vào bảng nhớ tạm";
                    case (Languages.Korean):
                        return "클립보드에 복사";
                    case (Languages.French):
                        return "Copier vers le presse papier";
                    default:
                        return "Copy to clipboard";
                }
            }
        }

        /// <summary>
        /// Error text for a busy clipboard. Only 15 languages have a case here: English, French,
        /// Spanish, German, Italian, Portuguese, Brazilian, Dutch, Russian, Polish, Japanese,
        /// Chinese, ChineseTrad, Vietnamese and Korean. Turkish, Georgian, Arabic, Ukrainian,
        /// Danish, Hungarian, Norwegian, Swedish and Czech reach default and get English.
        /// </summary>
        public static string ClipboardIsUsedByAnotherApplicationPleaseRetry
        {
            get
            {
                // The cases are listed in a different order from the properties above. Order has
                // no effect on the result, because each enum value matches exactly one label or
                // falls to default.
                switch (lang)
                {
                    // Labels here are written without parentheses, which is equivalent to the
                    // parenthesized form used above.
                    case Languages.English:
                        return "The clipboard is currently used by another application. Please wait a moment and try again.";
                    case Languages.French:
                        return "Le presse-papiers est actuellement utilisé par une autre application. Veuillez patienter un instant puis réessayer.";
                    case Languages.Spanish:
                        return "Otra aplicación está utilizando el portapapeles. Espere un momento e inténtelo de nuevo.";
                    case Languages.German:
                        return "Die Zwischenablage wird gerade von einer anderen Anwendung verwendet. Bitte warten Sie einen Moment und versuchen Sie es erneut.";
                    case Languages.Italian:
                        return "Gli appunti sono attualmente utilizzati da un'altra applicazione. Attendere un momento e riprovare.";
                    case Languages.Portuguese:
                        return "A área de transferência está a ser utilizada por outra aplicação. Aguarde um momento e tente novamente.";
                    case Languages.Brazilian:
                        return "A área de transferência está sendo usada por outro aplicativo. Aguarde um momento e tente novamente.";
                    case Languages.Dutch:
                        return "Het klembord wordt momenteel door een andere toepassing gebruikt. Wacht even en probeer het opnieuw.";
                    case Languages.Russian:
                        return "Буфер обмена сейчас используется другим приложением. Подождите немного и повторите попытку.";
                    case Languages.Polish:
                        return "Schowek jest obecnie używany przez inną aplikację. Poczekaj chwilę i spróbuj ponownie.";
                    case Languages.Japanese:
                        return "クリップボードは現在、別のアプリケーションで使用されています。しばらく待ってからもう一度お試しください。";
                    case Languages.Chinese:
                        return "剪贴板当前正被其他应用程序使用。请稍候再试。";
                    case Languages.ChineseTrad:
                        return "剪貼簿目前正被其他應用程式使用。請稍候再試。";
                    case Languages.Vietnamese:
                        return "Bảng tạm hiện đang được một ứng dụng khác sử dụng. Vui lòng đợi một lát rồi thử lại.";
                    case Languages.Korean:
                        return "현재 다른 응용 프로그램이 클립보드를 사용하고 있습니다. 잠시 후 다시 시도하십시오.";
                    // For lang = Languages.Swedish this returns English even though Swedish has
                    // its own text in the earlier properties. A single dialog can therefore mix
                    // Swedish captions with this English message.
                    default:
                        return "The clipboard is currently used by another application. Please wait a moment and try again.";
                }
            }
        }

        /// <summary>
        /// Composite format string with one placeholder, {0}, meant for a file name.
        /// string.Format(text, "rec.mp4") gives "...its file \"rec.mp4\" was deleted or moved...".
        /// Formatting it with no argument throws FormatException, and showing it unformatted
        /// displays the literal {0}.
        /// </summary>
        public static string RecordingFile0WasRemovedByAnotherProgram
        {
            get
            {
                // The same 15 languages as the clipboard message have a case. The other nine in
                // the enum list used by this file fall to the English default.
                switch (lang)
                {
                    case Languages.English:
                        // The \" escapes put ordinary double quotes around the placeholder. A file
                        // name that already carries quotes would therefore appear quoted twice.
                        return "The recording could not be saved: its file \"{0}\" was deleted or moved by another program (for example an antivirus or a synchronization tool) while it was being finalized. Exclude this folder in that program or choose another workspace folder.";
                    case Languages.French:
                        // French and Russian wrap the placeholder in guillemets, Polish in „”,
                        // Japanese and ChineseTrad in corner brackets, and Chinese in curly
                        // quotes. Each translation supplies its own quotation marks as part of the
                        // literal.
                        return "L'enregistrement n'a pas pu être enregistré : son fichier « {0} » a été supprimé ou déplacé par un autre programme (par exemple un antivirus ou un outil de synchronisation) pendant sa finalisation. Excluez ce dossier de ce programme ou choisissez un autre dossier d'espace de travail.";
                    case Languages.Spanish:
                        return "No se pudo guardar la grabación: otro programa (por ejemplo, un antivirus o una herramienta de sincronización) eliminó o movió su archivo \"{0}\" mientras se finalizaba. Excluya esta carpeta de ese programa o elija otra carpeta de espacio de trabajo.";
                    case Languages.German:
                        return "Die Aufnahme konnte nicht gespeichert werden: Ihre Datei \"{0}\" wurde während des Abschließens von einem anderen Programm (zum Beispiel einem Virenschutz oder einem Synchronisierungsprogramm) gelöscht oder verschoben. Schließen Sie diesen Ordner in diesem Programm aus oder wählen Sie einen anderen Arbeitsbereichsordner.";
                    case Languages.Italian:
                        return "Impossibile salvare la registrazione: il suo file \"{0}\" è stato eliminato o spostato da un altro programma (ad esempio un antivirus o uno strumento di sincronizzazione) durante la finalizzazione. Escludi questa cartella da quel programma o scegli un'altra cartella dell'area di lavoro.";
                    case Languages.Portuguese:
                        return "Não foi possível guardar a gravação: o respetivo ficheiro \"{0}\" foi eliminado ou movido por outro programa (por exemplo, um antivírus ou uma ferramenta de sincronização) durante a finalização. Exclua esta pasta desse programa ou escolha outra pasta de área de trabalho.";
                    case Languages.Brazilian:
                        return "Não foi possível salvar a gravação: o arquivo \"{0}\" foi excluído ou movido por outro programa (por exemplo, um antivírus ou uma ferramenta de sincronização) durante a finalização. Exclua esta pasta desse programa ou escolha outra pasta de área de trabalho.";
                    case Languages.Dutch:
                        return "De opname kon niet worden opgeslagen: het bestand \"{0}\" is tijdens het afronden verwijderd of verplaatst door een ander programma (bijvoorbeeld een virusscanner of een synchronisatieprogramma). Sluit deze map uit in dat programma of kies een andere werkruimtemap.";
                    case Languages.Russian:
                        return "Не удалось сохранить запись: её файл «{0}» был удалён или перемещён другой программой (например, антивирусом или средством синхронизации) во время завершения. Исключите эту папку в этой программе или выберите другую папку рабочей области.";
                    case Languages.Polish:
                        // Any edited translation must keep {0} exactly once and add no lone { or
                        // }. An unmatched brace makes string.Format throw FormatException for that
                        // language only.
                        return "Nie można zapisać nagrania: jego plik „{0}” został usunięty lub przeniesiony przez inny program (na przykład program antywirusowy lub narzędzie do synchronizacji) podczas finalizacji. Wyklucz ten folder w tym programie lub wybierz inny folder obszaru roboczego.";
                    case Languages.Japanese:
                        return "録画を保存できませんでした。最終処理中に、ファイル「{0}」が別のプログラム (ウイルス対策ソフトや同期ツールなど) によって削除または移動されました。そのプログラムでこのフォルダーを除外するか、別のワークスペース フォルダーを選択してください。";
                    case Languages.Chinese:
                        return "无法保存录制内容：在完成处理期间，其文件“{0}”被其他程序（例如防病毒软件或同步工具）删除或移动。请在该程序中排除此文件夹，或选择其他工作区文件夹。";
                    case Languages.ChineseTrad:
                        return "無法儲存錄製內容：在完成處理期間，其檔案「{0}」被其他程式（例如防毒軟體或同步工具）刪除或移動。請在該程式中排除此資料夾，或選擇其他工作區資料夾。";
                    case Languages.Vietnamese:
                        return "Không thể lưu bản ghi: tệp \"{0}\" đã bị một chương trình khác (ví dụ phần mềm diệt virus hoặc công cụ đồng bộ) xóa hoặc di chuyển trong khi hoàn tất. Hãy loại trừ thư mục này trong chương trình đó hoặc chọn thư mục không gian làm việc khác.";
                    case Languages.Korean:
                        return "녹화를 저장할 수 없습니다. 마무리하는 동안 다른 프로그램(예: 바이러스 백신 또는 동기화 도구)이 파일 \"{0}\"을(를) 삭제하거나 이동했습니다. 해당 프로그램에서 이 폴더를 제외하거나 다른 작업 공간 폴더를 선택하십시오.";
                    // Unlisted languages get the English sentence. It still contains {0}, so the
                    // caller's formatting works the same way for every language.
                    default:
                        return "The recording could not be saved: its file \"{0}\" was deleted or moved by another program (for example an antivirus or a synchronization tool) while it was being finalized. Exclude this folder in that program or choose another workspace folder.";
                }
            }
        }

        #endregion keys
    }
}
