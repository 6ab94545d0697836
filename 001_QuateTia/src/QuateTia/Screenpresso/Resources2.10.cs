/*
 * Returns interface text for the language held in lang through static read-only properties of the
 * partial Resources2 class, one property per piece of text. Every getter is a single chain of
 * conditional operators that compares lang against Languages members in turn and returns the
 * string of the first match. The English text is the final else branch, so a language with no test
 * in a chain always gets English. Nothing is cached: each read evaluates the chain again, so a
 * change of lang shows on the next read without any reset call. The properties share no state but
 * lang and may be read in any order.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Key name for the Control key. Only three branches differ from the final fallback:
        /// Chinese and ChineseTrad wrap Ctrl in extra characters, and German returns Strg. Spanish,
        /// French and every other listed language return the same Ctrl as the default, so a
        /// language missing from this chain already gets the text most listed languages get.
        /// </summary>
        public static string Control
        {
            // Tracing lang set to German: the Spanish, Chinese and ChineseTrad tests fail and the
            // fourth test returns Strg. With lang set to a Languages value not named here, all
            // twenty-three tests fail and the trailing else yields Ctrl.
            get
            {
                // Spanish
                return lang == Languages.Spanish ? "Ctrl" :

                    // Chinese Simplified
                    lang == Languages.Chinese ? "按Ctrl键" :

                    // Chinese Traditional
                    lang == Languages.ChineseTrad ? "按Ctrl鍵" :

                    // German
                    lang == Languages.German ? "Strg" :

                    // Turkish
                    lang == Languages.Turkish ? "Ctrl" :

                    // Georgian
                    lang == Languages.Georgian ? "Ctrl" :

                    // Russian
                    lang == Languages.Russian ? "Ctrl" :

                    // Portuguese
                    lang == Languages.Portuguese ? "Ctrl" :

                    // Brazilian
                    lang == Languages.Brazilian ? "Ctrl" :

                    // Japanese
                    lang == Languages.Japanese ? "Ctrl" :

                    // Arabic
                    lang == Languages.Arabic ? "Ctrl" :

                    // Italian
                    lang == Languages.Italian ? "Ctrl" :

                    // Ukrainian
                    lang == Languages.Ukrainian ? "Ctrl" :

                    // Polish
                    lang == Languages.Polish ? "Ctrl" :

                    // Danish
                    lang == Languages.Danish ? "Ctrl" :

                    // Hungarian
                    lang == Languages.Hungarian ? "Ctrl" :

                    // Dutch
                    lang == Languages.Dutch ? "Ctrl" :

                    // Swedish
                    lang == Languages.Swedish ? "Ctrl" :

                    // Czech
                    lang == Languages.Czech ? "Ctrl" :

                    // Norwegian
                    lang == Languages.Norwegian ? "Ctrl" :

                    // Vietnamese
                    lang == Languages.Vietnamese ? "Ctrl" :

                    // Korean
                    lang == Languages.Korean ? "Ctrl" :

                    // French
                    lang == Languages.French ? "Ctrl" : "Ctrl";
            }
        }

        /// <summary>
        /// Label for the Print Screen key. Many entries return exactly the fallback Print Scr.
        /// Others use a local key label such as Druck for German, Stamp for Italian, Impr pant for
        /// Spanish and Impr Ecran for French, or a spelling variant such as PrintScreen, PrintScr,
        /// Print scr or Print Screen. The width of the label therefore changes with the language,
        /// and the Arabic entry is right-to-left text.
        /// </summary>
        public static string PrintScreen
        {
            // The first equal comparison ends the chain, so the order of the tests only matters if
            // lang could equal more than one listed member. Brazilian returns PrintScreen while
            // Portuguese returns Print Scr, so the two Portuguese variants give different text
            // here.
            get
            {
                // Spanish
                return lang == Languages.Spanish ? "Impr pant" :

                    // Chinese Simplified
                    lang == Languages.Chinese ? "PrintScreen" :

                    // Chinese Traditional
                    lang == Languages.ChineseTrad ? "PrintScreen" :

                    // German
                    lang == Languages.German ? "Druck" :

                    // Turkish
                    lang == Languages.Turkish ? "Print Scr" :

                    // Georgian
                    lang == Languages.Georgian ? "Print Scr" :

                    // Russian
                    lang == Languages.Russian ? "Print Scr" :

                    // Portuguese
                    lang == Languages.Portuguese ? "Print Scr" :

                    // Brazilian
                    lang == Languages.Brazilian ? "PrintScreen" :

                    // Japanese
                    lang == Languages.Japanese ? "Print Scr" :

                    // Arabic
                    lang == Languages.Arabic ? "طباعة الشاشة" :

                    // Italian
                    lang == Languages.Italian ? "Stamp" :

                    // Ukrainian
                    lang == Languages.Ukrainian ? "Print Scr" :

                    // Polish
                    lang == Languages.Polish ? "Print Scr" :

                    // Danish
                    lang == Languages.Danish ? "Print Scr" :

                    // Hungarian
                    lang == Languages.Hungarian ? "Print Screen" :

                    // Dutch
                    lang == Languages.Dutch ? "Scherm afdruk" :

                    // Swedish
                    lang == Languages.Swedish ? "Print scr" :

                    // Czech
                    lang == Languages.Czech ? "Print Scr" :

                    // Norwegian
                    lang == Languages.Norwegian ? "PrintScr" :

                    // Vietnamese
                    lang == Languages.Vietnamese ? "Print Scr" :

                    // Korean
                    lang == Languages.Korean ? "Print Scr" :

                    // French
                    lang == Languages.French ? "Impr Ecran" : "Print Scr";
            }
        }

        /// <summary>
        /// Tray hint about reaching more options from the icon. The translations do not all name
        /// the same gesture. Most mention a double click or a right click, while the Spanish,
        /// Portuguese, Dutch, Norwegian, Vietnamese, Korean, French and fallback English texts
        /// mention only the right click. A change to the icon's mouse handling means checking each
        /// entry, not only the fallback.
        /// </summary>
        public static string RightClickOnTheIconForMoreOptions
        {
            // Each entry is a full sentence with its own closing punctuation. The Danish,
            // Georgian, Arabic and Chinese Simplified entries end without a full stop, and the
            // Chinese Traditional one ends with a spaced exclamation mark. Text joined after this
            // hint cannot count on a trailing period.
            get
            {
                // Spanish
                return lang == Languages.Spanish ? "Utilice el clic derecho sobre el icono para más opciones." :

                    // Chinese Simplified
                    lang == Languages.Chinese ? "在图像上双击或点击鼠标右键以获取更多选项" :

                    // Chinese Traditional
                    lang == Languages.ChineseTrad ? "在圖示上雙擊或點擊右鍵選擇更多選項 !" :

                    // German
                    lang == Languages.German ? "Doppel- oder Rechtsklick auf das Symbol für weitere Optionen." :

                    // Turkish
                    lang == Languages.Turkish ? "Daha fazla seçenek için simgeye çift tıklama veya sağ tıklama yapınız." :

                    // Georgian
                    lang == Languages.Georgian ? "დამატებითი პარამეტრებისთვის დააჭირეთ ხატულაზე ორჯერ ან გამოიყენეთ მარჯვენა ღილაკი" :

                    // Russian
                    lang == Languages.Russian ? "Двойной щелчок по иконке или щелчок правой кнопкой мыши для увеличения возможностей." :

                    // Portuguese
                    lang == Languages.Portuguese ? "Faça use o botão direito do rato para mais opções." :

                    // Brazilian
                    lang == Languages.Brazilian ? "Dê um duplo clique no ícone ou clique com o botão direto sobre ele para mais opções." :

                    // Japanese
                    lang == Languages.Japanese ? "アイコンをダブルクリックまたは右クリックすれば他のオプションも確認できます。" :

                    // Arabic
                    lang == Languages.Arabic ? "نقر مكرر او نقر زر الفارة الايمن على الايقونة لخيارات اكثر" :

                    // Italian
                    lang == Languages.Italian ? "Fai un doppio click o clicca con il tasto destro sull'icona per maggiori opzioni." :

                    // Ukrainian
                    lang == Languages.Ukrainian ? "Подвійний притиск або притиск правою кнопкою на іконці для більшої кількості опцій." :

                    // Polish
                    lang == Languages.Polish ? "Naciśnij dwa razy lub PPM na ikonę aby wyświetlić więcej opcji." :

                    // Danish
                    lang == Languages.Danish ? "Dobbelt- eller højreklik på ikonet for flere muligheder" :

                    // Hungarian
                    lang == Languages.Hungarian ? "További lehetőségekért kattints duplán vagy a jobb egérgombbal az ikonra." :

                    // Dutch
                    lang == Languages.Dutch ? "Klik met de rechtermuisknop op het pictogram voor meer opties." :

                    // Swedish
                    lang == Languages.Swedish ? "Dubbelklicka eller högerklicka på ikonen för fler alternativ." :

                    // Czech
                    lang == Languages.Czech ? "Dvojité kliknutí nebo kliknutí pravým tlačítkem na ikonu zobrazí více možností." :

                    // Norwegian
                    lang == Languages.Norwegian ? "Høyreklikk på ikonet for flere alternativer." :

                    // Vietnamese
                    lang == Languages.Vietnamese ? "Nhấp chuột phải vào biểu tượng để xem thêm tùy chọn." :

                    // Korean
                    lang == Languages.Korean ? "더 많은 옵션을 보려면 아이콘을 마우스 오른쪽 버튼으로 클릭하세요." :

                    // French
                    lang == Languages.French ? "Utilisez le bouton droit de la souris sur l'icône pour plus d'options." : "Right click on the icon for more options.";
            }
        }

        /// <summary>
        /// Menu text for hiding the window. In Windows Forms menu and label text an ampersand marks
        /// the next character as the access key and underlines it, so &amp;Hide this window shows
        /// Hide this window with H as the mnemonic. The marked letter moves with each translation,
        /// for example l in the German Dieses Fenster ausb&amp;lenden, h in the Czech Sc&amp;hová
        /// toto okno and х in the Ukrainian При&amp;ховати це вікно.
        /// </summary>
        public static string HideThisWindow
        {
            // Some entries put the marker in a trailing (&H) instead of inside a word, as in the
            // Chinese, Chinese Traditional, Vietnamese and Korean texts, which keeps H as the
            // access key. The Japanese, Arabic, Polish and Norwegian entries contain no ampersand,
            // so in those languages this item shows no underlined access key.
            get
            {
                // Spanish
                return lang == Languages.Spanish ? "&Ocultar esta ventana" :

                    // Chinese Simplified
                    lang == Languages.Chinese ? "关闭此窗口(&H)" :

                    // Chinese Traditional
                    lang == Languages.ChineseTrad ? "隱藏此視窗(&H)" :

                    // German
                    lang == Languages.German ? "Dieses Fenster ausb&lenden" :

                    // Turkish
                    lang == Languages.Turkish ? "&Bu pencereyi gizle" :

                    // Georgian
                    lang == Languages.Georgian ? "&ფანჯრის დამალვა" :

                    // Russian
                    lang == Languages.Russian ? "&Скрыть это окно" :

                    // Portuguese
                    lang == Languages.Portuguese ? "&Esconder esta janela" :

                    // Brazilian
                    lang == Languages.Brazilian ? "&Ocultar esta janela" :

                    // Japanese
                    lang == Languages.Japanese ? "このウィンドウを隠す" :

                    // Arabic
                    lang == Languages.Arabic ? "اخفاء هذه النافذة" :

                    // Italian
                    lang == Languages.Italian ? "&Nascondi questa finestra" :

                    // Ukrainian
                    lang == Languages.Ukrainian ? "При&ховати це вікно" :

                    // Polish
                    lang == Languages.Polish ? "Ukryj to okno" :

                    // Danish
                    lang == Languages.Danish ? "Skj&ul dette vindue" :

                    // Hungarian
                    lang == Languages.Hungarian ? "&Ablak elrejtése" :

                    // Dutch
                    lang == Languages.Dutch ? "&Dit scherm verbergen" :

                    // Swedish
                    lang == Languages.Swedish ? "&Göm detta fönster" :

                    // Czech
                    lang == Languages.Czech ? "Sc&hová toto okno" :

                    // Norwegian
                    lang == Languages.Norwegian ? "Skjul dette vinduet" :

                    // Vietnamese
                    lang == Languages.Vietnamese ? "Ẩn cửa sổ này (&H)" :

                    // Korean
                    lang == Languages.Korean ? "이 창 숨기기(&H)" :

                    // French
                    lang == Languages.French ? "&Masque cette fenêtre" : "&Hide this window";
            }
        }

        /// <summary>
        /// Hint for dragging a capture into an e-mail or a file browser. In Windows Forms controls
        /// that process mnemonics, an ampersand marks an access key, so each literal ampersand is
        /// written doubled: Drag &amp;&amp; Drop is shown as Drag &amp; Drop. Entries that spell
        /// the phrase out in words, such as the Polish, Hungarian, Vietnamese and Korean ones, need
        /// no escaping. A single ampersand added to any entry would instead underline the next
        /// letter and not be shown itself.
        /// </summary>
        public static string DragDropToEmailOrFileExplorer
        {
            // Tracing a language not named in the chain: all twenty-three tests fail, the else
            // branch returns Drag && Drop to e-mail or file explorer, and a mnemonic-aware control
            // shows Drag & Drop to e-mail or file explorer. The German, Turkish, Brazilian,
            // Arabic, Danish, Swedish, Norwegian and French entries use the same doubled form.
            get
            {
                // Spanish
                return lang == Languages.Spanish ? "Arrastrar (y soltar) para e-mail o el explorador de archivos" :

                    // Chinese Simplified
                    lang == Languages.Chinese ? "拖拽到邮件或文件管理器" :

                    // Chinese Traditional
                    lang == Languages.ChineseTrad ? "拖拽到郵件或檔案管理器" :

                    // German
                    lang == Languages.German ? "Drag && Drop in eine E-Mail oder in den Datei-Explorer" :

                    // Turkish
                    lang == Languages.Turkish ? "E-posta veya dosya gezgini için Sürükle && Bırak" :

                    // Georgian
                    lang == Languages.Georgian ? "ელ.ფოსტაში ან Explorer-ში გადატანა" :

                    // Russian
                    lang == Languages.Russian ? "Перетащите мышью в письмо или в Проводник Windows" :

                    // Portuguese
                    lang == Languages.Portuguese ? "Arraste para o e-mail ou para o explorador do Windows" :

                    // Brazilian
                    lang == Languages.Brazilian ? "Arraste && Solte para e-mail ou gerenciador de arquivos" :

                    // Japanese
                    lang == Languages.Japanese ? "Eメールやファイルエクスプローラにドラッグ・アンド・ドロップ" :

                    // Arabic
                    lang == Languages.Arabic ? "اسحب && اسقط في البريد الالكتروني او متصفح الملفات" :

                    // Italian
                    lang == Languages.Italian ? "Trascina su una e-mail o su Esplora Risorse" :

                    // Ukrainian
                    lang == Languages.Ukrainian ? "Перетягніть та киньте у ел. лист або оглядач файлів" :

                    // Polish
                    lang == Languages.Polish ? "Przeciągnij i Upuść do e-maila lub Eksploratora Windows" :

                    // Danish
                    lang == Languages.Danish ? "Træk && slip direkte til mail eller stifinder" :

                    // Hungarian
                    lang == Languages.Hungarian ? "Húzd és dobd az emailre vagy fájlkezelőre" :

                    // Dutch
                    lang == Languages.Dutch ? "Knip en plak naar e-mail of bestandsverkenner" :

                    // Swedish
                    lang == Languages.Swedish ? "Dra && Släpp till e-post eller filutforskare" :

                    // Czech
                    lang == Languages.Czech ? "Přetáhněte do e-mailu nebo prohlížeče" :

                    // Norwegian
                    lang == Languages.Norwegian ? "Dra && Slipp til e-post eller filutforsker" :

                    // Vietnamese
                    lang == Languages.Vietnamese ? "Kéo và thả vào email hoặc trình quản lý tệp" :

                    // Korean
                    lang == Languages.Korean ? "이메일 또는 파일 탐색기로 끌어서 놓기" :

                    // French
                    lang == Languages.French ? "Drag && Drop vers un e-mail ou l'explorateur de fichiers" : "Drag && Drop to e-mail or file explorer";
            }
        }

        /// <summary>
        /// Label for the current size. It is a short noun phrase with no format placeholder and no
        /// ampersand, so it can be shown as returned. Any size value shown beside it is joined to
        /// it outside this property.
        /// </summary>
        public static string CurrentSize
        {
            // Every one of the twenty-three listed languages has its own entry here, so the
            // English Current size is reached only when lang matches none of them.
            get
            {
                // Spanish
                return lang == Languages.Spanish ? "Tamaño actual" :

                    // Chinese Simplified
                    lang == Languages.Chinese ? "当前大小" :

                    // Chinese Traditional
                    lang == Languages.ChineseTrad ? "當前大小" :

                    // German
                    lang == Languages.German ? "Aktuelle Größe" :

                    // Turkish
                    lang == Languages.Turkish ? "Geçerli boyut" :

                    // Georgian
                    lang == Languages.Georgian ? "ახლანდელი ზომა" :

                    // Russian
                    lang == Languages.Russian ? "Текущий размер" :

                    // Portuguese
                    lang == Languages.Portuguese ? "Tamanho actual" :

                    // Brazilian
                    lang == Languages.Brazilian ? "Tamanho atual" :

                    // Japanese
                    lang == Languages.Japanese ? "現在のサイズ" :

                    // Arabic
                    lang == Languages.Arabic ? "الحجم الحالي" :

                    // Italian
                    lang == Languages.Italian ? "Dimensione attuale" :

                    // Ukrainian
                    lang == Languages.Ukrainian ? "Поточний розмір" :

                    // Polish
                    lang == Languages.Polish ? "Obecny rozmiar" :

                    // Danish
                    lang == Languages.Danish ? "Aktuel størrelse" :

                    // Hungarian
                    lang == Languages.Hungarian ? "Jelenlegi méret" :

                    // Dutch
                    lang == Languages.Dutch ? "Huidige afmeting" :

                    // Swedish
                    lang == Languages.Swedish ? "Aktuell storlek" :

                    // Czech
                    lang == Languages.Czech ? "Současná velikost" :

                    // Norwegian
                    lang == Languages.Norwegian ? "Nåværende størrelse" :

                    // Vietnamese
                    lang == Languages.Vietnamese ? "Kích thước hiện tại" :

                    // Korean
                    lang == Languages.Korean ? "현재 크기" :

                    // French
                    lang == Languages.French ? "Taille actuelle" : "Current size";
            }
        }

        /// <summary>
        /// Label for renaming an item. Unlike HideThisWindow, it is plain text with no ampersand in
        /// any language, so a Windows Forms menu item using it has no underlined access key.
        /// </summary>
        public static string Rename
        {
            // Chinese and ChineseTrad return the same characters here, whereas most other
            // properties give the two Chinese variants different text. An edit to one of these two
            // entries does not carry over to the other.
            get
            {
                // Spanish
                return lang == Languages.Spanish ? "Renombrar" :

                    // Chinese Simplified
                    lang == Languages.Chinese ? "重命名" :

                    // Chinese Traditional
                    lang == Languages.ChineseTrad ? "重命名" :

                    // German
                    lang == Languages.German ? "Umbenennen" :

                    // Turkish
                    lang == Languages.Turkish ? "Ad değiştir" :

                    // Georgian
                    lang == Languages.Georgian ? "სახელის შეცვლა" :

                    // Russian
                    lang == Languages.Russian ? "Переименовать" :

                    // Portuguese
                    lang == Languages.Portuguese ? "Renomear" :

                    // Brazilian
                    lang == Languages.Brazilian ? "Renomear" :

                    // Japanese
                    lang == Languages.Japanese ? "名前の変更" :

                    // Arabic
                    lang == Languages.Arabic ? "اعادة التسمية" :

                    // Italian
                    lang == Languages.Italian ? "Rinomina" :

                    // Ukrainian
                    lang == Languages.Ukrainian ? "Перейменувати" :

                    // Polish
                    lang == Languages.Polish ? "Zmień nazwę" :

                    // Danish
                    lang == Languages.Danish ? "Omdøb" :

                    // Hungarian
                    lang == Languages.Hungarian ? "Átnevezés" :

                    // Dutch
                    lang == Languages.Dutch ? "Hernoem" :

                    // Swedish
                    lang == Languages.Swedish ? "Döp om" :

                    // Czech
                    lang == Languages.Czech ? "Přejmenovat" :

                    // Norwegian
                    lang == Languages.Norwegian ? "Gi nytt navn" :

                    // Vietnamese
                    lang == Languages.Vietnamese ? "Đổi tên" :

                    // Korean
                    lang == Languages.Korean ? "이름 바꾸기" :

                    // French
                    lang == Languages.French ? "Renommer" : "Rename";
            }
        }

        /// <summary>
        /// Label for copying to the clipboard. Entry lengths vary widely: the Danish one is a
        /// single word, while the Portuguese one adds the English word clipboard in parentheses. A
        /// control sized to fit one language may clip the text in another.
        /// </summary>
        public static string CopyToClipboard
        {
            // Each read returns a compile-time string literal, so repeated reads for one language
            // give equal text without allocating a new string.
            get
            {
                // Spanish
                return lang == Languages.Spanish ? "Copiar al portapapeles" :

                    // Chinese Simplified
                    lang == Languages.Chinese ? "复制到剪贴板" :

                    // Chinese Traditional
                    lang == Languages.ChineseTrad ? "複製到剪貼簿" :

                    // German
                    lang == Languages.German ? "In die Zwischenablage kopieren" :

                    // Turkish
                    lang == Languages.Turkish ? "Panoya kopyala" :

                    // Georgian
                    lang == Languages.Georgian ? "ბუფერში კოპირება" :

                    // Russian
                    lang == Languages.Russian ? "Копировать в буфер обмена" :

                    // Portuguese
                    lang == Languages.Portuguese ? "Copiar para a área de transferência (clipboard)" :

                    // Brazilian
                    lang == Languages.Brazilian ? "Copiar para a Área de Transferência" :

                    // Japanese
                    lang == Languages.Japanese ? "クリップボードにコピー" :

                    // Arabic
                    lang == Languages.Arabic ? "النسخ الى الحافظة" :

                    // Italian
                    lang == Languages.Italian ? "Copia negli appunti" :

                    // Ukrainian
                    lang == Languages.Ukrainian ? "Копіювати у буфер обміну" :

                    // Polish
                    lang == Languages.Polish ? "Kopiuj do schowka" :

                    // Danish
                    lang == Languages.Danish ? "Kopiér" :

                    // Hungarian
                    lang == Languages.Hungarian ? "Másolás a vágólapra" :

                    // Dutch
                    lang == Languages.Dutch ? "Kopie naar klembord" :

                    // Swedish
                    lang == Languages.Swedish ? "Kopiera till Urklipp" :

                    // Czech
                    lang == Languages.Czech ? "Kopírovat do schránky" :

                    // Norwegian
                    lang == Languages.Norwegian ? "Kopier til utklippstavle" :

                    // Vietnamese
                    lang == Languages.Vietnamese ? "Sao chép vào bảng nhớ tạm" :

                    // Korean
                    lang == Languages.Korean ? "클립보드에 복사" :

                    // French
                    lang == Languages.French ? "Copier vers le presse papier" : "Copy to clipboard";
            }
        }

        /// <summary>
        /// Error message for when another program holds the clipboard, asking the user to wait and
        /// retry. Unlike the properties above, this chain covers only fourteen languages: Spanish,
        /// German, Portuguese, Italian, Russian, Brazilian, Dutch, Japanese, Chinese, Polish,
        /// ChineseTrad, Vietnamese, Korean and French.
        /// </summary>
        public static string ClipboardIsUsedByAnotherApplicationPleaseRetry
        {
            // Turkish, Georgian, Arabic, Ukrainian, Danish, Hungarian, Swedish, Czech and
            // Norwegian have no test here. For those languages the chain falls through to the
            // English message even though the labels above are translated, so one window can show
            // translated labels next to this English text.
            get
            {
                // The tests come in a different order from the earlier properties and have no
                // per-language comments. Each test is an equality check on lang and the first
                // match returns, so the order does not change which text is chosen. Tracing
                // Polish: the first nine tests fail and the tenth returns the Polish sentence.
                return lang == Languages.Spanish ? "Otra aplicación está utilizando el portapapeles. Espere un momento e inténtelo de nuevo." :
                    lang == Languages.German ? "Die Zwischenablage wird gerade von einer anderen Anwendung verwendet. Bitte warten Sie einen Moment und versuchen Sie es erneut." :
                    lang == Languages.Portuguese ? "A área de transferência está a ser utilizada por outra aplicação. Aguarde um momento e tente novamente." :
                    lang == Languages.Italian ? "Gli appunti sono attualmente utilizzati da un'altra applicazione. Attendere un momento e riprovare." :
                    lang == Languages.Russian ? "Буфер обмена сейчас используется другим приложением. Подождите немного и повторите попытку." :
                    lang == Languages.Brazilian ? "A área de transferência está sendo usada por outro aplicativo. Aguarde um momento e tente novamente." :
                    lang == Languages.Dutch ? "Het klembord wordt momenteel door een andere toepassing gebruikt. Wacht even en probeer het opnieuw." :
                    lang == Languages.Japanese ? "クリップボードは現在、別のアプリケーションで使用されています。しばらく待ってからもう一度お試しください。" :
                    lang == Languages.Chinese ? "剪贴板当前正被其他应用程序使用。请稍候再试。" :
                    lang == Languages.Polish ? "Schowek jest obecnie używany przez inną aplikację. Poczekaj chwilę i spróbuj ponownie." :
                    lang == Languages.ChineseTrad ? "剪貼簿目前正被其他應用程式使用。請稍候再試。" :
                    lang == Languages.Vietnamese ? "Bảng tạm hiện đang được một ứng dụng khác sử dụng. Vui lòng đợi một lát rồi thử lại." :
                    lang == Languages.Korean ? "현재 다른 응용 프로그램이 클립보드를 사용하고 있습니다. 잠시 후 다시 시도하십시오." :
                    lang == Languages.French ? "Le presse-papiers est actuellement utilisé par une autre application. Veuillez patienter un instant puis réessayer." :
                    "The clipboard is currently used by another application. Please wait a moment and try again.";
            }
        }

        /// <summary>
        /// Error text for a recording whose file was deleted or moved while being finalized. Every
        /// entry holds the composite-format slot {0}, which string.Format replaces with its first
        /// argument. With the argument rec.mp4, the English text begins The recording could not be
        /// saved: its file "rec.mp4" was deleted. Shown without formatting, the slot appears
        /// literally as {0}.
        /// </summary>
        public static string RecordingFile0WasRemovedByAnotherProgram
        {
            // It covers the same fourteen languages as
            // ClipboardIsUsedByAnotherApplicationPleaseRetry, and every other language gets
            // English. Each entry keeps exactly one {0} and no other braces. A literal brace added
            // to a translation would make string.Format throw FormatException unless it is doubled
            // as {{ or }}.
            get
            {
                // The quotation marks around {0} follow each language. Several entries use
                // straight double quotes escaped as \", the Russian and French texts use
                // guillemets, the Polish text uses „ ”, Japanese and Chinese Traditional use
                // corner brackets, and Chinese Simplified uses full-width curly quotes. Changing
                // the quoting means editing each entry separately.
                return lang == Languages.Spanish ? "No se pudo guardar la grabación: otro programa (por ejemplo, un antivirus o una herramienta de sincronización) eliminó o movió su archivo \"{0}\" mientras se finalizaba. Excluya esta carpeta de ese programa o elija otra carpeta de espacio de trabajo." :
                    lang == Languages.German ? "Die Aufnahme konnte nicht gespeichert werden: Ihre Datei \"{0}\" wurde während des Abschließens von einem anderen Programm (zum Beispiel einem Virenschutz oder einem Synchronisierungsprogramm) gelöscht oder verschoben. Schließen Sie diesen Ordner in diesem Programm aus oder wählen Sie einen anderen Arbeitsbereichsordner." :
                    lang == Languages.Portuguese ? "Não foi possível guardar a gravação: o respetivo ficheiro \"{0}\" foi eliminado ou movido por outro programa (por exemplo, um antivírus ou uma ferramenta de sincronização) durante a finalização. Exclua esta pasta desse programa ou escolha outra pasta de área de trabalho." :
                    lang == Languages.Italian ? "Impossibile salvare la registrazione: il suo file \"{0}\" è stato eliminato o spostato da un altro programma (ad esempio un antivirus o uno strumento di sincronizzazione) durante la finalizzazione. Escludi questa cartella da quel programma o scegli un'altra cartella dell'area di lavoro." :
                    lang == Languages.Russian ? "Не удалось сохранить запись: её файл «{0}» был удалён или перемещён другой программой (например, антивирусом или средством синхронизации) во время завершения. Исключите эту папку в этой программе или выберите другую папку рабочей области." :
                    lang == Languages.Brazilian ? "Não foi possível salvar a gravação: o arquivo \"{0}\" foi excluído ou movido por outro programa (por exemplo, um antivírus ou uma ferramenta de sincronização) durante a finalização. Exclua esta pasta desse programa ou escolha outra pasta de área de trabalho." :
                    lang == Languages.Dutch ? "De opname kon niet worden opgeslagen: het bestand \"{0}\" is tijdens het afronden verwijderd of verplaatst door een ander programma (bijvoorbeeld een virusscanner of een synchronisatieprogramma). Sluit deze map uit in dat programma of kies een andere werkruimtemap." :
                    lang == Languages.Japanese ? "録画を保存できませんでした。最終処理中に、ファイル「{0}」が別のプログラム (ウイルス対策ソフトや同期ツールなど) によって削除または移動されました。そのプログラムでこのフォルダーを除外するか、別のワークスペース フォルダーを選択してください。" :
                    lang == Languages.Chinese ? "无法保存录制内容：在完成处理期间，其文件“{0}”被其他程序（例如防病毒软件或同步工具）删除或移动。请在该程序中排除此文件夹，或选择其他工作区文件夹。" :
                    lang == Languages.Polish ? "Nie można zapisać nagrania: jego plik „{0}” został usunięty lub przeniesiony przez inny program (na przykład program antywirusowy lub narzędzie do synchronizacji) podczas finalizacji. Wyklucz ten folder w tym programie lub wybierz inny folder obszaru roboczego." :
                    lang == Languages.ChineseTrad ? "無法儲存錄製內容：在完成處理期間，其檔案「{0}」被其他程式（例如防毒軟體或同步工具）刪除或移動。請在該程式中排除此資料夾，或選擇其他工作區資料夾。" :
                    lang == Languages.Vietnamese ? "Không thể lưu bản ghi: tệp \"{0}\" đã bị một chương trình khác (ví dụ phần mềm diệt virus hoặc công cụ đồng bộ) xóa hoặc di chuyển trong khi hoàn tất. Hãy loại trừ thư mục này trong chương trình đó hoặc chọn thư mục không gian làm việc khác." :
                    lang == Languages.Korean ? "녹화를 저장할 수 없습니다. 마무리하는 동안 다른 프로그램(예: 바이러스 백신 또는 동기화 도구)이 파일 \"{0}\"을(를) 삭제하거나 이동했습니다. 해당 프로그램에서 이 폴더를 제외하거나 다른 작업 공간 폴더를 선택하십시오." :
                    lang == Languages.French ? "L'enregistrement n'a pas pu être enregistré : son fichier « {0} » a été supprimé ou déplacé par un autre programme (par exemple un antivirus ou un outil de synchronisation) pendant sa finalisation. Excluez ce dossier de ce programme ou choisissez un autre dossier d'espace de travail." :
                    "The recording could not be saved: its file \"{0}\" was deleted or moved by another program (for example an antivirus or a synchronization tool) while it was being finalized. Exclude this folder in that program or choose another workspace folder.";
            }
        }
    }
}
