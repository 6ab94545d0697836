/*
 * Supplies interface text in the language held by lang. Each static read-only property switches on
 * lang and returns a fixed string literal for the matching Languages member, and falls back to an
 * English literal in the default branch. Nothing is cached, so every read checks lang again: a
 * change to lang affects later reads but not strings already handed out. Some results are
 * composite format strings with a {0} placeholder that callers fill in. Several contain an
 * ampersand before one letter. The properties do not depend on each other, so the only order
 * needed is that lang holds the wanted value before a getter runs.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Label for the magnifying-glass drawing action. Every case label is a distinct constant,
        /// so the order of the cases never changes which string comes back. Only a lang value that
        /// matches no case reaches the English default.
        /// </summary>
        public static string DrawAMagnifyingGlass
        {
            get
            {
                // This switch runs on every read, so the result follows lang as it stands when the
                // getter is called, not when the class was first used.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Dibujar una lupa";
                    case Languages.Chinese:
                        return "拖曳放大镜";
                    case Languages.ChineseTrad:
                        return "拖曳放大鏡";
                    case Languages.German:
                        return "Vergrößerungsglas zeichnen";
                    case Languages.Turkish:
                        return "Büyüteç çiz";
                    case Languages.Georgian:
                        return "გამადიდებელი შუშა";
                    case Languages.Russian:
                        return "Нарисовать увеличительное стекло";
                    case Languages.Portuguese:
                        return "Desenhar uma lupa";
                    // Portuguese and Brazilian have separate cases even though their text is
                    // identical here, so either one can be changed without affecting the other.
                    case Languages.Brazilian:
                        return "Desenhar uma lupa";
                    case Languages.Japanese:
                        return "ルーペを使う";
                    case Languages.Arabic:
                        return "سحب عدسة المكبر";
                    case Languages.Italian:
                        return "Disegna una lente d'ingrandimento";
                    case Languages.Ukrainian:
                        return "Намалювати збільшувальне скло";
                    case Languages.Polish:
                        return "Rysuj lupę";
                    case Languages.Danish:
                        return "Tegn lup";
                    case Languages.Hungarian:
                        return "Nagyító rajzolása";
                    case Languages.Dutch:
                        return "Teken een vergrootglas";
                    case Languages.Swedish:
                        return "Rita ett förstoringsglas";
                    case Languages.Czech:
                        return "Nakreslit lupu";
                    case Languages.Norwegian:
                        return "Tegn et forstørrelsesglass";
                    case Languages.Vietnamese:
                        return "Vẽ kính lúp";
                    case Languages.Korean:
                        return "돋보기 그리기";
                    case Languages.French:
                        return "Dessine une loupe";
                    // Any lang value without a case above, including one added to Languages later,
                    // gets this English text.
                    default:
                        return "Draw a magnifying glass";
                }
            }
        }

        /// <summary>
        /// Status sentence for a recording in progress. Most entries end with a period, but the
        /// German, Japanese and Arabic ones have none, so a caller that appends text should not
        /// assume a trailing period.
        /// </summary>
        public static string VideoRecordingIsOnGoing
        {
            get
            {
                // Evaluated on every access, like the other getters, so a running recording that
                // shows this text picks up a language change only when the property is read again.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Se está realizando una grabación de video.";
                    case Languages.Chinese:
                        return "录像正在进行.";
                    case Languages.ChineseTrad:
                        return "錄像正在進行.";
                    case Languages.German:
                        return "Laufende Videoaufzeichnung";
                    case Languages.Turkish:
                        return "Video kaydı devam ediyor.";
                    case Languages.Georgian:
                        return "ვიდეოს ჩაწერა დაწყებულია.";
                    case Languages.Russian:
                        return "Выполняется запись видео.";
                    case Languages.Portuguese:
                        return "Gravação de vídeo é contínua.";
                    // Portuguese and Brazilian return different sentences here, so merging the two
                    // cases would change the Portuguese output.
                    case Languages.Brazilian:
                        return "Gravação de vídeo em andamento.";
                    case Languages.Japanese:
                        return "録画中です";
                    case Languages.Arabic:
                        return "تسجيل الفيديو الجاري";
                    case Languages.Italian:
                        return "Registrazione video in corso.";
                    case Languages.Ukrainian:
                        return "Виконується запис відео.";
                    case Languages.Polish:
                        return "Nagrywanie jest włączone.";
                    case Languages.Danish:
                        return "Videooptagelse kører.";
                    case Languages.Hungarian:
                        return "A videórögzítés folyamatban van.";
                    case Languages.Dutch:
                        return "Video opname is bezig.";
                    case Languages.Swedish:
                        return "Videoinspelning pågår.";
                    case Languages.Czech:
                        return "Nahrávání videa právě probíhá.";
                    case Languages.Norwegian:
                        return "Videoopptak pågår.";
                    case Languages.Vietnamese:
                        return "Đang quay video.";
                    case Languages.Korean:
                        return "동영상 녹화가 진행 중입니다.";
                    case Languages.French:
                        return "Un enregistrement vidéo est en cours.";
                    default:
                        // Fallback for unmatched lang values; the hyphenated "on-going" is
                        // returned exactly as written.
                        return "Video recording is on-going.";
                }
            }
        }

        /// <summary>
        /// Menu-style label for the cut-out tool. Most entries put an ampersand before one letter,
        /// and that letter differs by language: the default marks "t", French marks "d" and German
        /// marks "e". The Chinese, Traditional Chinese, Japanese, Georgian and Arabic entries have
        /// no ampersand at all.
        /// </summary>
        public static string CutOut
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Cor&tar";
                    case Languages.Chinese:
                        return "缩小";
                    case Languages.ChineseTrad:
                        return "縮小";
                    case Languages.German:
                        return "Ausschn&eiden";
                    case Languages.Turkish:
                        return "&Kes Çıkar";
                    case Languages.Georgian:
                        return "ამოჭრა";
                    case Languages.Russian:
                        // Russian puts the ampersand before the first letter, not inside the word
                        // as the Latin-script entries do.
                        return "&Вырезание";
                    case Languages.Portuguese:
                        return "Recor&tar";
                    case Languages.Brazilian:
                        return "Recor&tar";
                    case Languages.Japanese:
                        return "縮小";
                    case Languages.Arabic:
                        return "اقطع";
                    case Languages.Italian:
                        return "Ri&taglia";
                    case Languages.Ukrainian:
                        return "&Вирізання";
                    case Languages.Polish:
                        return "Wy&tnij";
                    case Languages.Danish:
                        return "Klip u&d";
                    case Languages.Hungarian:
                        return "K&ivágás";
                    case Languages.Dutch:
                        return "Ui&tsnijden";
                    case Languages.Swedish:
                        return "Klipp u&t";
                    case Languages.Czech:
                        return "Vystřihnou&t";
                    case Languages.Norwegian:
                        return "Klipp u&t";
                    case Languages.Vietnamese:
                        return "Cắ&t bỏ";
                    // Korean carries the marked letter as a "(&T)" suffix after the word, the same
                    // letter the default entry marks, instead of an ampersand inside the word.
                    case Languages.Korean:
                        return "부분 잘라내기(&T)";
                    case Languages.French:
                        return "Ré&duire";
                    default:
                        // English fallback; the ampersand sits before the "t" of "Cut", so the
                        // text shown without the mark reads "Cut Out".
                        return "Cu&t Out";
                }
            }
        }

        /// <summary>
        /// Longer description that goes with CutOut. It is the only property here with no case for
        /// Chinese, Portuguese, Japanese, Ukrainian or Danish, so those five languages get the
        /// English default. The French case comes first rather than last, which has no effect
        /// because the switch matches cases by value, not by position.
        /// </summary>
        public static string CutOutTooltip
        {
            get
            {
                switch (lang)
                {
                    case Languages.French:
                        return "Supprime une section et applique un effet de bordure.";
                    case Languages.Spanish:
                        return "Borrar una sección vertical u horizontal de la captura y une las dos piezas mediante un efecto de eje.";
                    case Languages.ChineseTrad:
                        return "裁切部分並應用邊框效果.";
                    case Languages.German:
                        return "Entfernen Sie einen Abschnitt der Aufnahme und verbinden Sie die Teile mit einem Übergangseffekt.";
                    case Languages.Turkish:
                        return "Yakalamanın bir kısmını seçin ve her iki parçaya birlikte eşlik eden kenar efektiyle birleştirin.";
                    case Languages.Georgian:
                        return "წაშალეთ გადაღებულის ნაწილი და შეაერთეთ დარჩენილი ორი ნაწილი ერთმანეთთან თანმხლები გვერდის ეფექტით.";
                    case Languages.Russian:
                        return "Удалить часть захваченного изображения и соединить две части вместе с сопутствующим эффектом по краям.";
                    // Brazilian has a case here and Portuguese does not, so the two variants
                    // differ for this property: Brazilian readers get Portuguese text and
                    // Portuguese readers get English.
                    case Languages.Brazilian:
                        return "Exclui uma seção da captura e junta os dois pedaços com um acompanhamento de efeito de bora.";
                    case Languages.Arabic:
                        return "حذف مقطع من الالتقاط وضم القطعتين معا مع تأثير حافة مصاحب.";
                    case Languages.Italian:
                        return "Elimina una sezione della cattura ed unisci due pezzi insieme accompagnate da un effetto bordo.";
                    case Languages.Polish:
                        return "Usuń część zrzutu i połącz te dwa kształty razem z efektem obramowania.";
                    case Languages.Hungarian:
                        return "A felvétel egy részének törlése, és két darab egyesítése a vele járó szélhatással.";
                    case Languages.Dutch:
                        return "Verwijder een deel van de opname en voeg de twee stukken samen met een bijbehorend randeffect.";
                    case Languages.Swedish:
                        return "Ta bort en del av fångsten och sammanfoga de två delarna med en åtföljande kanteffekt.";
                    case Languages.Czech:
                        return "Vymažte část zachycení a spojte obě části dohromady s doprovodným efektem okraje.";
                    case Languages.Norwegian:
                        return "Slett en del av opptaket og slå sammen de to delene med en medfølgende kanteffekt.";
                    case Languages.Vietnamese:
                        return "Xóa một phần ảnh chụp và nối hai phần còn lại với hiệu ứng cạnh.";
                    case Languages.Korean:
                        return "캡처의 일부를 삭제하고 가장자리 효과를 적용하여 나머지 두 부분을 연결합니다.";
                    // Reached by the five languages with no case in this switch as well as by any
                    // lang value that no property lists.
                    default:
                        return "Delete a section of the capture and join the two pieces together with an accompanying edge effect.";
                }
            }
        }

        /// <summary>
        /// Label for creating a new item. Every entry ends with three ASCII periods rather than one
        /// ellipsis character, and none contains an ampersand, unlike Properties and CutOut.
        /// </summary>
        public static string New
        {
            get
            {
                // Same set of cases as most properties here. Because Danish, Swedish and Norwegian
                // all return "Ny...", changing one of them does not change the others.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Nuevo...";
                    case Languages.Chinese:
                        return "新...";
                    case Languages.ChineseTrad:
                        return "新...";
                    case Languages.German:
                        return "Neu...";
                    case Languages.Turkish:
                        return "Yeni...";
                    case Languages.Georgian:
                        return "ახალი...";
                    case Languages.Russian:
                        return "Новая...";
                    case Languages.Portuguese:
                        return "Novo...";
                    case Languages.Brazilian:
                        return "Novo...";
                    case Languages.Japanese:
                        return "新規...";
                    case Languages.Arabic:
                        return "جديد...";
                    case Languages.Italian:
                        return "Nuovo...";
                    case Languages.Ukrainian:
                        return "Новий...";
                    case Languages.Polish:
                        return "Nowy...";
                    case Languages.Danish:
                        return "Ny...";
                    case Languages.Hungarian:
                        return "Új...";
                    case Languages.Dutch:
                        return "Nieuw...";
                    case Languages.Swedish:
                        return "Ny...";
                    case Languages.Czech:
                        return "Nový...";
                    case Languages.Norwegian:
                        return "Ny...";
                    case Languages.Vietnamese:
                        return "Mới...";
                    case Languages.Korean:
                        return "새로 만들기...";
                    case Languages.French:
                        return "Nouveau...";
                    default:
                        // English fallback, returned for any lang value that no case covers.
                        return "New...";
                }
            }
        }

        /// <summary>
        /// Heading text for workspace settings. No entry has an ampersand or trailing dots, so it
        /// reads differently from the Properties label even where the words overlap.
        /// </summary>
        public static string WorkspaceProperties
        {
            get
            {
                // All 23 cases listed in this switch have their own literal, so only an unlisted
                // lang value reaches the default.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Propiedades del espacio de trabajo";
                    case Languages.Chinese:
                        return "工作区属性";
                    case Languages.ChineseTrad:
                        return "工作區屬性";
                    case Languages.German:
                        return "Arbeitsbereich-Einstellungen";
                    case Languages.Turkish:
                        return "Çalışma alanı özellikleri";
                    case Languages.Georgian:
                        return "სამუშაო სივრცის თვისებები";
                    case Languages.Russian:
                        return "Свойства рабочей области";
                    case Languages.Portuguese:
                        return "Propriedades da área de trabalho";
                    case Languages.Brazilian:
                        return "Propriedades da área de trabalho";
                    case Languages.Japanese:
                        return "ワークスペースのプロパティ";
                    case Languages.Arabic:
                        return "خصائص مساحة العمل";
                    case Languages.Italian:
                        return "Proprietà area di lavoro";
                    case Languages.Ukrainian:
                        return "Властивості робочого простору";
                    case Languages.Polish:
                        return "Właściwości obszaru roboczego";
                    case Languages.Danish:
                        return "Egenskaber for arbejdsområde";
                    case Languages.Hungarian:
                        return "Munkaterület tulajdonságai";
                    case Languages.Dutch:
                        return "Eigenschappen van de werkomgeving";
                    case Languages.Swedish:
                        return "Arbetsytans egenskaper";
                    case Languages.Czech:
                        return "Vlastnosti pracovního prostoru";
                    case Languages.Norwegian:
                        return "Arbeidsområde egenskaper";
                    case Languages.Vietnamese:
                        return "Thuộc tính không gian làm việc";
                    case Languages.Korean:
                        return "작업 공간 속성";
                    case Languages.French:
                        return "Propriétés de l'espace de travail";
                    default:
                        // Sentence-case English fallback, unlike the capitalised default of
                        // Properties.
                        return "Workspace properties";
                }
            }
        }

        /// <summary>
        /// Menu-style label for opening properties. Ampersand placement varies by language. The
        /// German, Russian, Portuguese, Polish, Chinese, Traditional Chinese, Japanese and Georgian
        /// entries have none. Brazilian, which otherwise matches Portuguese, marks "r". Swedish and
        /// Norwegian leave out the trailing dots that every other entry has.
        /// </summary>
        public static string Properties
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "P&ropiedades...";
                    case Languages.Chinese:
                        return "属性...";
                    case Languages.ChineseTrad:
                        return "屬性...";
                    case Languages.German:
                        return "Eigenschaften...";
                    case Languages.Turkish:
                        return "Ö&zellikler...";
                    case Languages.Georgian:
                        return "თვისებები...";
                    case Languages.Russian:
                        return "Свойства...";
                    case Languages.Portuguese:
                        return "Propriedades...";
                    // This Brazilian text differs from the Portuguese text only by the ampersand,
                    // so the two cases return different strings.
                    case Languages.Brazilian:
                        return "P&ropriedades...";
                    case Languages.Japanese:
                        return "プロパティ...";
                    case Languages.Arabic:
                        return "خ&صائص...";
                    case Languages.Italian:
                        return "P&roprietà...";
                    case Languages.Ukrainian:
                        return "&Властивості...";
                    case Languages.Polish:
                        return "Właściwości...";
                    case Languages.Danish:
                        return "Egenskabe&r...";
                    case Languages.Hungarian:
                        return "T&ulajdonságok...";
                    case Languages.Dutch:
                        return "&Eigenschappen...";
                    case Languages.Swedish:
                        return "&Egenskaper";
                    case Languages.Czech:
                        return "&Vlastnosti...";
                    case Languages.Norwegian:
                        return "Egenskape&r";
                    case Languages.Vietnamese:
                        // Vietnamese and Korean keep the marked letter as an "(&R)" suffix, the
                        // same letter the default entry marks with an inline ampersand.
                        return "Thuộc tính (&R)...";
                    case Languages.Korean:
                        return "속성(&R)...";
                    case Languages.French:
                        return "P&ropriétés...";
                    default:
                        // English fallback, with the ampersand before the "r" of "Properties".
                        return "P&roperties...";
                }
            }
        }

        /// <summary>
        /// Tooltip-style text for showing or hiding the image properties. Some entries word the
        /// toggle as a slash pair, for example Brazilian, Japanese and Danish, rather than as "show
        /// or hide". All are returned unchanged. No entry has an ampersand or a placeholder.
        /// </summary>
        public static string ShowOrHideImageProperties
        {
            get {
                // The getter's opening brace shares the line with get, which is layout only; the
                // switch behaves like the ones in the other properties.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Mostrar u ocultar las propiedades de la imagen";
                    case Languages.Chinese:
                        return "显示或隐藏图像属性";
                    case Languages.ChineseTrad:
                        return "顯示或隱藏圖像屬性";
                    case Languages.German:
                        return "Bildeigenschaften anzeigen oder verstecken";
                    case Languages.Turkish:
                        return "Resim özelliklerini göster veya gizle";
                    case Languages.Georgian:
                        return "სურათის თვისებების დამალვა ან გამოჩენა";
                    case Languages.Russian:
                        return "Показать или скрыть свойства изображения";
                    case Languages.Portuguese:
                        return "Mostrar ou seconder as propriedades de imagem";
                    case Languages.Brazilian:
                        return "Exibir/ocultar propriedades da imagem";
                    case Languages.Japanese:
                        return "画像のプロパティを表示/非表示";
                    case Languages.Arabic:
                        return "اظهار او اخفاء خصائص الصورة";
                    case Languages.Italian:
                        return "Mostra o nasconde le proprietà dell'immagine";
                    case Languages.Ukrainian:
                        return "Показати або приховати властивості зображення";
                    case Languages.Polish:
                        return "Pokaż lub ukryj właściwiści obrazu";
                    case Languages.Danish:
                        return "Vis/skjul billedegenskaber";
                    case Languages.Hungarian:
                        return "Kép tulajdonságainak megjelenítése vagy elrejtése";
                    case Languages.Dutch:
                        return "Toon of verberg de beeld eigenschappen";
                    case Languages.Swedish:
                        return "Visa eller göm bildens egenskaper";
                    case Languages.Czech:
                        return "Zobrazit nebo skrýt vlastnosti obrázku";
                    case Languages.Norwegian:
                        return "Vis eller skjul bildets egenskaper";
                    case Languages.Vietnamese:
                        return "Hiển thị hoặc ẩn thuộc tính ảnh";
                    case Languages.Korean:
                        return "이미지 속성 표시 또는 숨기기";
                    case Languages.French:
                        return "Affiche ou masque les propriétés de l'image";
                    default:
                        // English fallback, returned for any lang value not matched above.
                        return "Show or hide image's properties";
                }
            }
        }

        /// <summary>
        /// Composite format string in which {0} is a slot the caller fills. For example,
        /// String.Format on the default text with the argument "X" gives "A workspace is a folder
        /// where X stores captured screenshots and videos." No entry contains a brace other than
        /// those of {0}, so no doubled-brace escaping is needed.
        /// </summary>
        public static string AWorkspaceIsAFolderWhere0StoreCapturedScreenshotsAndVideos
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Un espacio de trabajo es una carpeta donde {0} almacena las pantallas y los videos capturados.";
                    // The Chinese and Traditional Chinese entries have no {0}. String.Format
                    // ignores arguments that no placeholder uses, so formatting these two returns
                    // the text without the inserted value.
                    case Languages.Chinese:
                        return "工作区是一个用来储存所捕捉到的截图和视频文件的文件夹.";
                    case Languages.ChineseTrad:
                        return "工作區是壹個用來儲存所捕捉到的截圖和視頻檔案的資料夾.";
                    case Languages.German:
                        return "Ein Arbeitsbereich ist ein Ordner, in dem {0} die aufgenommenen Screenshots und Videos speichert.";
                    case Languages.Turkish:
                        // The Turkish entry attaches a suffix right after {0}, so the inserted
                        // value is followed directly by "'nun" with no space.
                        return "Çalışma alanı; {0}'nun yakaladığı görüntülerin ve videoların depoladığı bir klasördür.";
                    case Languages.Georgian:
                        return "სამუშაო სივრცე, არის საქაღალდე, რომელშიც {0} ინახავს სურათებს და ვიდეოებს.";
                    case Languages.Russian:
                        return "Рабочая область - это папка, где {0} сохраняет захваченные снимки и видео.";
                    case Languages.Portuguese:
                        return "Uma área de trabalho é um ficheiro onde {0} guarda capturas de ecrã e vídeos.";
                    case Languages.Brazilian:
                        return "Uma área de trabalho é a pasta onde o {0} salva as capturas e vídeos.";
                    case Languages.Japanese:
                        return "ワークスペースは{0}でキャプチャした画像や動画を管理するフォルダです。";
                    case Languages.Arabic:
                        // The Arabic entry begins with a space and puts {0} between the two
                        // clauses. The text is returned as is, leading space included, because
                        // nothing here trims it.
                        return " يخزن الصور الملتقطة واشرطة الفيديو.{0} مساحة عمل هي عبارة عن مجلد حيث";
                    case Languages.Italian:
                        return "Un'area di lavoro è una cartella dove {0} salva gli screeshot e i video.";
                    case Languages.Ukrainian:
                        return "Робочий простір – це тека, де {0} зберігає захоплені знімки та відео.";
                    case Languages.Polish:
                        return "Obszar roboczy to folder gdzie {0} zapisuje przechwycone zrzuty ekranu i filmy.";
                    case Languages.Danish:
                        return "Et arbejdsområde er en mappe, hvor {0} gemmer billeder og videoer.";
                    case Languages.Hungarian:
                        return "A munkaterület egy olyan mappa, amiben a {0} a rögzített képernyőmentéseket és videókat tárolja.";
                    case Languages.Dutch:
                        return "Een werkruimte is een map waar {0} de opgenomen schermbeelden en video's bewaard.";
                    case Languages.Swedish:
                        return "En arbetsyta är en mapp där {0} lagrar fångade skärmdumpar och videor.";
                    case Languages.Czech:
                        return "Pracovní prostor je složka, kde {0} ukládá zachycené snímky obrazovky a videa.";
                    case Languages.Norwegian:
                        return "Et arbeidsområde er en mappe der {0} lagrer skjermbilder og videoer.";
                    case Languages.Vietnamese:
                        return "Không gian làm việc là thư mục nơi {0} lưu ảnh chụp màn hình và video.";
                    case Languages.Korean:
                        return "작업 공간은 {0}에서 캡처한 스크린샷과 동영상을 저장하는 폴더입니다.";
                    case Languages.French:
                        return "Un espaces de travail est un répertoire où {0} stocke les captures d'écrans et les vidéos.";
                    default:
                        // English fallback. Its single {0} means one format argument is enough.
                        return "A workspace is a folder where {0} stores captured screenshots and videos.";
                }
            }
        }

        /// <summary>
        /// Confirmation prompt with the workspace name in {0}. Every entry has exactly one {0}, so
        /// String.Format with one argument fills each one. Example: the default text with the
        /// argument "Work" becomes "Do you want to delete workspace 'Work' ?". A name that contains
        /// braces is inserted as it is, because String.Format parses only the format string and not
        /// its arguments.
        /// </summary>
        public static string DoYouWantToDeleteWorkspace0
        {
            get
            {
                // All 23 cases have a placeholder, unlike the workspace description above, so
                // every language shows the name being deleted.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "¿Quiere eliminar el espacio de trabajo '{0}' ?";
                    case Languages.Chinese:
                        return "你确定要删除工作区 '{0}'吗 ?";
                    case Languages.ChineseTrad:
                        return "你確定要刪除工作區 '{0}'嗎 ?";
                    case Languages.German:
                        return "Möchten Sie den Arbeitsbereich '{0}' löschen?";
                    case Languages.Turkish:
                        return "'{0}' çalışma alanını silmek istiyor musunuz?";
                    case Languages.Georgian:
                        return "გსუღტ, სამუშაო სივრცის წაშლა '{0}' ?";
                    case Languages.Russian:
                        return "Вы хотите удалить рабочую область '{0}' ?";
                    case Languages.Portuguese:
                        return "Quer eliminar a área de trabalho '{0}' ?";
                    case Languages.Brazilian:
                        return "Você deseja excluir a área de trabalho '{0}'?";
                    case Languages.Japanese:
                        return "ワークスペース'{0}'を削除しますか？";
                    case Languages.Arabic:
                        // The Arabic entry pads the name with a space inside each quote, so the
                        // formatted result has spaces around the inserted name.
                        return "هل تريد حذف مكان العمل ' {0} '؟";
                    case Languages.Italian:
                        return "Vuoi cancellare l'area di lavoro '{0}' ?";
                    case Languages.Ukrainian:
                        // Ukrainian wraps the name in „ and “ instead of the ASCII apostrophes
                        // most other entries use.
                        return "Чи хочете Ви видалити робочий простір „{0}“?";
                    case Languages.Polish:
                        return "Czy chcesz usunąć obszar roboczy '{0}' ?";
                    case Languages.Danish:
                        return "Vil du slette arbejdsområdet '{0}' ?";
                    case Languages.Hungarian:
                        return "Szeretnéd törölni a(z) '{0}' munkaterületet ?";
                    case Languages.Dutch:
                        return "Wilt u de werkruimte '{0}' verwijderen ?";
                    case Languages.Swedish:
                        return "Vill du ta bort arbetsytan '{0}'?";
                    case Languages.Czech:
                        return "Chcete smazat pracovní prostor '{0}'?";
                    case Languages.Norwegian:
                        return "Vil du slette arbeidsområdet '{0}' ?";
                    case Languages.Vietnamese:
                        return "Bạn có muốn xóa không gian làm việc '{0}' không?";
                    case Languages.Korean:
                        return "'{0}' 작업 공간을 삭제하시겠습니까?";
                    case Languages.French:
                        return "Voulez-vous supprimer l'espace de travail '{0}' ?";
                    default:
                        // English fallback. It keeps a space before the question mark, as several
                        // other entries do, so the text ends in "' ?".
                        return "Do you want to delete workspace '{0}' ?";
                }
            }
        }
    }
}
