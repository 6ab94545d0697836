/*
 * Supplies one user-interface text per static property, chosen on every read by switching on the
 * shared lang value and falling back to English when no case matches. Each getter works on its own
 * and keeps no state, so the result follows whatever lang holds at the moment of the call, and
 * there is no order of calls to respect. Some texts carry a Windows Forms ampersand that marks a
 * menu access key, and some carry a {0} placeholder that callers fill in with string.Format. Two
 * patterns are mixed: some getters assign a local variable and break, while others return straight
 * from each case.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Label text for the magnifying-glass drawing tool. It carries no ampersand, so it defines
        /// no access key, and no placeholder, so it can be shown as it stands.
        /// </summary>
        public static string DrawAMagnifyingGlass
        {
            // Reads lang again on every access, so a label fetched before the language changes
            // keeps the old text until it is read once more.
            get
            {
                // Starts from the English text, so any lang value without a case below, including
                // an enum value added later, leaves this fallback in place.
                string format0 = "Draw a magnifying glass";
                // Each case only replaces the local variable and breaks, and nothing returns
                // inside the switch, so the single return below is always the exit.
                switch (lang)
                {
                    case Languages.Spanish: format0 = "Dibujar una lupa";
                        break;
                    case Languages.Chinese:  format0 = "拖曳放大镜";
                        break;
                    case Languages.ChineseTrad: format0 = "拖曳放大鏡";
                        break;
                    case Languages.German:  format0 = "Vergrößerungsglas zeichnen";
                        break;
                    case Languages.Turkish:  format0 = "Büyüteç çiz";
                        break;
                    case Languages.Georgian:  format0 = "გამადიდებელი შუშა";
                        break;
                    case Languages.Russian:  format0 = "Нарисовать увеличительное стекло";
                        break;
                    case Languages.Portuguese:  format0 = "Desenhar uma lupa";
                        break;
                    case Languages.Brazilian:  format0 = "Desenhar uma lupa";
                        break;
                    case Languages.Japanese:  format0 = "ルーペを使う";
                        break;
                    case Languages.Arabic:  format0 = "سحب عدسة المكبر";
                        break;
                    case Languages.Italian:  format0 = "Disegna una lente d'ingrandimento";
                        break;
                    case Languages.Ukrainian:  format0 = "Намалювати збільшувальне скло";
                        break;
                    case Languages.Polish:  format0 = "Rysuj lupę";
                        break;
                    case Languages.Danish:  format0 = "Tegn lup";
                        break;
                    case Languages.Hungarian:  format0 = "Nagyító rajzolása";
                        break;
                    case Languages.Dutch:  format0 = "Teken een vergrootglas";
                        break;
                    case Languages.Swedish:  format0 = "Rita ett förstoringsglas";
                        break;
                    case Languages.Czech:  format0 = "Nakreslit lupu";
                        break;
                    case Languages.Norwegian:  format0 = "Tegn et forstørrelsesglass";
                        break;
                    case Languages.Vietnamese:  format0 = "Vẽ kính lúp";
                        break;
                    // Korean puts the assignment on its own line, but it works the same way as the
                    // one-line cases around it.
                    case Languages.Korean:
                        format0 = "돋보기 그리기";
                        break;
                    case Languages.French:  format0 = "Dessine une loupe";
                        break;
                }
                // Returns either the English starting value or the text of the one matching case,
                // never null.
                return format0;
            }
        }
        /// <summary>
        /// Notice text telling the user that a video recording is running. It is plain text with no
        /// placeholder and no access-key marker.
        /// </summary>
        public static string VideoRecordingIsOnGoing
        {
            get
            {
                // English default, kept when lang matches none of the cases. For example, any
                // value missing from the list reaches the return with this exact sentence.
                string format0 = "Video recording is on-going.";
                // The switch has no default branch, so the starting value above is the only
                // fallback.
                switch (lang)
                {
                    case Languages.Spanish: format0 = "Se está realizando una grabación de video.";
                        break;
                    case Languages.Chinese: format0 = "录像正在进行.";
                        break;
                    case Languages.ChineseTrad: format0 = "錄像正在進行.";
                        break;
                    case Languages.German: format0 = "Laufende Videoaufzeichnung";
                        break;
                    case Languages.Turkish: format0 = "Video kaydı devam ediyor.";
                        break;
                    case Languages.Georgian: format0 = "ვიდეოს ჩაწერა დაწყებულია.";
                        break;
                    case Languages.Russian: format0 = "Выполняется запись видео.";
                        break;
                    case Languages.Portuguese: format0 = "Gravação de vídeo é contínua.";
                        break;
                    case Languages.Brazilian: format0 = "Gravação de vídeo em andamento.";
                        break;
                    case Languages.Japanese: format0 = "録画中です";
                        break;
                    case Languages.Arabic: format0 = "تسجيل الفيديو الجاري";
                        break;
                    case Languages.Italian: format0 = "Registrazione video in corso.";
                        break;
                    case Languages.Ukrainian: format0 = "Виконується запис відео.";
                        break;
                    case Languages.Polish: format0 = "Nagrywanie jest włączone.";
                        break;
                    case Languages.Danish: format0 = "Videooptagelse kører.";
                        break;
                    case Languages.Hungarian: format0 = "A videórögzítés folyamatban van.";
                        break;
                    case Languages.Dutch: format0 = "Video opname is bezig.";
                        break;
                    case Languages.Swedish: format0 = "Videoinspelning pågår.";
                        break;
                    case Languages.Czech: format0 = "Nahrávání videa právě probíhá.";
                        break;
                    case Languages.Norwegian: format0 = "Videoopptak pågår.";
                        break;
                    case Languages.Vietnamese: format0 = "Đang quay video.";
                        break;
                    case Languages.Korean:
                        format0 = "동영상 녹화가 진행 중입니다.";
                        break;
                    case Languages.French: format0 = "Un enregistrement vidéo est en cours.";
                        break;
                }
                // Always returns a non-null string, because every path either keeps the English
                // start or assigns a literal.
                return format0;
            }
        }
        /// <summary>
        /// Menu label for cutting a section out of a capture. In Windows Forms menu text, an
        /// ampersand makes the following character the underlined access key, so "Cu&amp;t Out"
        /// shows "Cut Out" with T underlined.
        /// </summary>
        public static string CutOut
        {
            get
            {
                // Returns directly from the matching case. A value with no case leaves the switch
                // and reaches the English return at the end of the getter.
                switch (lang)
                {
                    // The ampersand position differs per language, so each translation has its own
                    // access-key letter. Here "Cor&tar" gives T.
                    case Languages.Spanish: return "Cor&tar";
                    // The Chinese, Traditional Chinese, Georgian, Japanese and Arabic texts have
                    // no ampersand, so under those languages the item gets no access key.
                    case Languages.Chinese: return "缩小";
                    case Languages.ChineseTrad: return "縮小";
                    case Languages.German: return "Ausschn&eiden";
                    case Languages.Turkish: return "&Kes Çıkar";
                    case Languages.Georgian: return "ამოჭრა";
                    case Languages.Russian: return "&Вырезание";
                    case Languages.Portuguese: return "Recor&tar";
                    case Languages.Brazilian: return "Recor&tar";
                    case Languages.Japanese: return "縮小";
                    case Languages.Arabic: return "اقطع";
                    case Languages.Italian: return "Ri&taglia";
                    case Languages.Ukrainian: return "&Вирізання";
                    case Languages.Polish: return "Wy&tnij";
                    case Languages.Danish: return "Klip u&d";
                    case Languages.Hungarian: return "K&ivágás";
                    case Languages.Dutch: return "Ui&tsnijden";
                    case Languages.Swedish: return "Klipp u&t";
                    case Languages.Czech: return "Vystřihnou&t";
                    case Languages.Norwegian: return "Klipp u&t";
                    case Languages.Vietnamese: return "Cắ&t bỏ";
                    // Korean appends "(&T)" after the words, so the access key is T and the
                    // visible text ends with "(T)".
                    case Languages.Korean:
                        return "부분 잘라내기(&T)";
                    // With this text the access key is d, and it differs from the T used in
                    // English.
                    case Languages.French: return "Ré&duire";
                }
                // Fallback for every lang value not listed above. It returns "Cu&t Out", which
                // shows as Cut Out with a T access key.
                return "Cu&t Out";
            }
        }
        /// <summary>
        /// Tooltip text explaining the cut-out tool: part of the capture is removed and the
        /// remaining pieces are joined with an edge effect.
        /// </summary>
        public static string CutOutTooltip
        {
            get
            {
                // Only the languages listed here get a translation. Chinese, Portuguese, Japanese,
                // Ukrainian and Danish have no case, so for those the English sentence at the end
                // is returned.
                switch (lang)
                {
                    // French is checked first in this switch, unlike in the other getters. Case
                    // order in a C# switch on an enum does not change which case matches, so this
                    // has no effect on the result.
                    case Languages.French: return "Supprime une section et applique un effet de bordure.";
                    case Languages.Spanish: return "Borrar una sección vertical u horizontal de la captura y une las dos piezas mediante un efecto de eje.";
                    case Languages.ChineseTrad: return "裁切部分並應用邊框效果.";
                    case Languages.German: return "Entfernen Sie einen Abschnitt der Aufnahme und verbinden Sie die Teile mit einem Übergangseffekt.";
                    case Languages.Turkish: return "Yakalamanın bir kısmını seçin ve her iki parçaya birlikte eşlik eden kenar efektiyle birleştirin.";
                    case Languages.Georgian: return "წაშალეთ გადაღებულის ნაწილი და შეაერთეთ დარჩენილი ორი ნაწილი ერთმანეთთან თანმხლები გვერდის ეფექტით.";
                    case Languages.Russian: return "Удалить часть захваченного изображения и соединить две части вместе с сопутствующим эффектом по краям.";
                    case Languages.Brazilian: return "Exclui uma seção da captura e junta os dois pedaços com um acompanhamento de efeito de bora.";
                    case Languages.Arabic: return "حذف مقطع من الالتقاط وضم القطعتين معا مع تأثير حافة مصاحب.";
                    case Languages.Italian: return "Elimina una sezione della cattura ed unisci due pezzi insieme accompagnate da un effetto bordo.";
                    case Languages.Polish: return "Usuń część zrzutu i połącz te dwa kształty razem z efektem obramowania.";
                    case Languages.Hungarian: return "A felvétel egy részének törlése, és két darab egyesítése a vele járó szélhatással.";
                    case Languages.Dutch: return "Verwijder een deel van de opname en voeg de twee stukken samen met een bijbehorend randeffect.";
                    case Languages.Swedish: return "Ta bort en del av fångsten och sammanfoga de två delarna med en åtföljande kanteffekt.";
                    case Languages.Czech: return "Vymažte část zachycení a spojte obě části dohromady s doprovodným efektem okraje.";
                    case Languages.Norwegian: return "Slett en del av opptaket og slå sammen de to delene med en medfølgende kanteffekt.";
                    case Languages.Vietnamese: return "Xóa một phần ảnh chụp và nối hai phần còn lại với hiệu ứng cạnh.";
                    case Languages.Korean:
                        return "캡처의 일부를 삭제하고 가장자리 효과를 적용하여 나머지 두 부분을 연결합니다.";
                }
                // English tooltip, returned for every lang value without a case above. That
                // includes the five languages that are missing from this switch.
                return "Delete a section of the capture and join the two pieces together with an accompanying edge effect.";
            }
        }
        /// <summary>
        /// Menu label for creating a new item. Every text ends with three dots, and none has an
        /// ampersand, so no access key is defined under any language.
        /// </summary>
        public static string New
        {
            get
            {
                // Each case returns at once, so the English return after the switch is reached
                // only when lang matches none of them.
                switch (lang)
                {
                    case Languages.Spanish: return "Nuevo...";
                    case Languages.Chinese: return "新...";
                    case Languages.ChineseTrad: return "新...";
                    case Languages.German: return "Neu...";
                    case Languages.Turkish: return "Yeni...";
                    case Languages.Georgian: return "ახალი...";
                    case Languages.Russian: return "Новая...";
                    case Languages.Portuguese: return "Novo...";
                    case Languages.Brazilian: return "Novo...";
                    case Languages.Japanese: return "新規...";
                    case Languages.Arabic: return "جديد...";
                    case Languages.Italian: return "Nuovo...";
                    case Languages.Ukrainian: return "Новий...";
                    case Languages.Polish: return "Nowy...";
                    case Languages.Danish: return "Ny...";
                    case Languages.Hungarian: return "Új...";
                    case Languages.Dutch: return "Nieuw...";
                    case Languages.Swedish: return "Ny...";
                    case Languages.Czech: return "Nový...";
                    case Languages.Norwegian: return "Ny...";
                    case Languages.Vietnamese: return "Mới...";
                    case Languages.Korean: return "새로 만들기...";
                    case Languages.French: return "Nouveau...";
                }
                // English fallback, also used for any lang value added to the enum without a case
                // here.
                return "New...";
            }
        }
        /// <summary>
        /// Title text for the workspace properties. It is plain text with no access-key marker or
        /// placeholder, so it can be shown directly.
        /// </summary>
        public static string WorkspaceProperties
        {
            get
            {
                // Covers the same language set as the other full switches in this class. A value
                // that matches nothing falls through to the English return.
                switch (lang)
                {
                    case Languages.Spanish: return "Propiedades del espacio de trabajo";
                    case Languages.Chinese: return "工作区属性";
                    case Languages.ChineseTrad: return "工作區屬性";
                    case Languages.German: return "Arbeitsbereich-Einstellungen";
                    case Languages.Turkish: return "Çalışma alanı özellikleri";
                    case Languages.Georgian: return "სამუშაო სივრცის თვისებები";
                    case Languages.Russian: return "Свойства рабочей области";
                    case Languages.Portuguese: return "Propriedades da área de trabalho";
                    case Languages.Brazilian: return "Propriedades da área de trabalho";
                    case Languages.Japanese: return "ワークスペースのプロパティ";
                    case Languages.Arabic: return "خصائص مساحة العمل";
                    case Languages.Italian: return "Proprietà area di lavoro";
                    case Languages.Ukrainian: return "Властивості робочого простору";
                    case Languages.Polish: return "Właściwości obszaru roboczego";
                    case Languages.Danish: return "Egenskaber for arbejdsområde";
                    case Languages.Hungarian: return "Munkaterület tulajdonságai";
                    case Languages.Dutch: return "Eigenschappen van de werkomgeving";
                    case Languages.Swedish: return "Arbetsytans egenskaper";
                    case Languages.Czech: return "Vlastnosti pracovního prostoru";
                    case Languages.Norwegian: return "Arbeidsområde egenskaper";
                    case Languages.Vietnamese: return "Thuộc tính không gian làm việc";
                    case Languages.Korean: return "작업 공간 속성";
                    case Languages.French: return "Propriétés de l'espace de travail";
                }
                // Returned when no case matched. This includes lang values that exist but have no
                // entry in this switch.
                return "Workspace properties";
            }
        }
        /// <summary>
        /// Menu label for opening properties. Some translations mark an access key with an
        /// ampersand and others do not, so whether the item has a keyboard mnemonic depends on the
        /// language.
        /// </summary>
        public static string Properties
        {
            get
            {
                // Chinese, Traditional Chinese, German, Georgian, Russian, Portuguese, Japanese
                // and Polish return text without an ampersand, so under those languages the item
                // has no access key.
                switch (lang)
                {
                    case Languages.Spanish: return "P&ropiedades...";
                    case Languages.Chinese: return "属性...";
                    case Languages.ChineseTrad: return "屬性...";
                    case Languages.German: return "Eigenschaften...";
                    case Languages.Turkish: return "Ö&zellikler...";
                    case Languages.Georgian: return "თვისებები...";
                    case Languages.Russian: return "Свойства...";
                    case Languages.Portuguese: return "Propriedades...";
                    case Languages.Brazilian: return "P&ropriedades...";
                    case Languages.Japanese: return "プロパティ...";
                    case Languages.Arabic: return "خ&صائص...";
                    case Languages.Italian: return "P&roprietà...";
                    case Languages.Ukrainian: return "&Властивості...";
                    case Languages.Polish: return "Właściwości...";
                    case Languages.Danish: return "Egenskabe&r...";
                    case Languages.Hungarian: return "T&ulajdonságok...";
                    case Languages.Dutch: return "&Eigenschappen...";
                    // The Swedish and Norwegian texts end without the three dots that the other
                    // translations carry, so under those languages the label shows no trailing
                    // ellipsis.
                    case Languages.Swedish: return "&Egenskaper";
                    case Languages.Czech: return "&Vlastnosti...";
                    case Languages.Norwegian: return "Egenskape&r";
                    // Vietnamese and Korean add "(&R)" after the word. The access key is R, and
                    // the visible label includes "(R)".
                    case Languages.Vietnamese: return "Thuộc tính (&R)...";
                    case Languages.Korean: return "속성(&R)...";
                    case Languages.French: return "P&ropriétés...";
                }
                // English fallback: "P&roperties..." shows as Properties... with r underlined as
                // the access key.
                return "P&roperties...";
            }
        }
        /// <summary>
        /// Tooltip-style text for toggling the image properties panel. It holds no placeholder or
        /// access-key marker, so it is used as is.
        /// </summary>
        public static string ShowOrHideImageProperties
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Mostrar u ocultar las propiedades de la imagen";
                    case Languages.Chinese: return "显示或隐藏图像属性";
                    case Languages.ChineseTrad: return "顯示或隱藏圖像屬性";
                    case Languages.German: return "Bildeigenschaften anzeigen oder verstecken";
                    case Languages.Turkish: return "Resim özelliklerini göster veya gizle";
                    case Languages.Georgian: return "სურათის თვისებების დამალვა ან გამოჩენა";
                    case Languages.Russian: return "Показать или скрыть свойства изображения";
                    case Languages.Portuguese: return "Mostrar ou seconder as propriedades de imagem";
                    case Languages.Brazilian: return "Exibir/ocultar propriedades da imagem";
                    case Languages.Japanese: return "画像のプロパティを表示/非表示";
                    case Languages.Arabic: return "اظهار او اخفاء خصائص الصورة";
                    case Languages.Italian: return "Mostra o nasconde le proprietà dell'immagine";
                    case Languages.Ukrainian: return "Показати або приховати властивості зображення";
                    case Languages.Polish: return "Pokaż lub ukryj właściwiści obrazu";
                    case Languages.Danish: return "Vis/skjul billedegenskaber";
                    case Languages.Hungarian: return "Kép tulajdonságainak megjelenítése vagy elrejtése";
                    case Languages.Dutch: return "Toon of verberg de beeld eigenschappen";
                    case Languages.Swedish: return "Visa eller göm bildens egenskaper";
                    case Languages.Czech: return "Zobrazit nebo skrýt vlastnosti obrázku";
                    case Languages.Norwegian: return "Vis eller skjul bildets egenskaper";
                    case Languages.Vietnamese: return "Hiển thị hoặc ẩn thuộc tính ảnh";
                    case Languages.Korean: return "이미지 속성 표시 또는 숨기기";
                    case Languages.French: return "Affiche ou masque les propriétés de l'image";
                }
                // Returned for every lang value that is not listed in the switch above.
                return "Show or hide image's properties";
            }
        }
        /// <summary>
        /// Format string explaining what a workspace is. In most languages the {0} slot takes a
        /// name, so callers must pass it through string.Format with at least one argument. For
        /// example, string.Format(text, "Name") with the English text gives "A workspace is a
        /// folder where Name stores captured screenshots and videos.".
        /// </summary>
        public static string AWorkspaceIsAFolderWhere0StoreCapturedScreenshotsAndVideos
        {
            get
            {
                // Starting value for the switch below. It is the same string that the default
                // branch assigns, so the fallback is English whichever path is taken.
                string format0 = "A workspace is a folder where {0} stores captured screenshots and videos.";
                // This switch has an explicit default, unlike the one in VideoRecordingIsOnGoing.
                // A value with no matching case gets the English sentence through the default
                // branch rather than only through the starting value.
                switch (lang)
                {
                    case Languages.Spanish: format0 = "Un espacio de trabajo es una carpeta donde {0} almacena las pantallas y los videos capturados.";
                        break;
                    case Languages.Chinese: format0 = "工作区是一个用来储存所捕捉到的截图和视频文件的文件夹.";
                        break;
                    case Languages.ChineseTrad: format0 = "工作區是壹個用來儲存所捕捉到的截圖和視頻檔案的資料夾.";
                        break;
                    case Languages.German: format0 = "Ein Arbeitsbereich ist ein Ordner, in dem {0} die aufgenommenen Screenshots und Videos speichert.";
                        break;
                    case Languages.Turkish: format0 = "Çalışma alanı; {0}'nun yakaladığı görüntülerin ve videoların depoladığı bir klasördür.";
                        break;
                    case Languages.Georgian: format0 = "სამუშაო სივრცე, არის საქაღალდე, რომელშიც {0} ინახავს სურათებს და ვიდეოებს.";
                        break;
                    case Languages.Russian: format0 = "Рабочая область - это папка, где {0} сохраняет захваченные снимки и видео.";
                        break;
                    case Languages.Portuguese: format0 = "Uma área de trabalho é um ficheiro onde {0} guarda capturas de ecrã e vídeos.";
                        break;
                    case Languages.Brazilian: format0 = "Uma área de trabalho é a pasta onde o {0} salva as capturas e vídeos.";
                        break;
                    case Languages.Japanese: format0 = "ワークスペースは{0}でキャプチャした画像や動画を管理するフォルダです。";
                        break;
                    // The Arabic text begins with a space and puts {0} inside the sentence.
                    // string.Format replaces the placeholder wherever it stands, so the same
                    // single argument serves every language.
                    case Languages.Arabic: format0 = " يخزن الصور الملتقطة واشرطة الفيديو.{0} مساحة عمل هي عبارة عن مجلد حيث";
                        break;
                    case Languages.Italian: format0 = "Un'area di lavoro è una cartella dove {0} salva gli screeshot e i video.";
                        break;
                    case Languages.Ukrainian: format0 = "Робочий простір – це тека, де {0} зберігає захоплені знімки та відео.";
                        break;
                    case Languages.Polish: format0 = "Obszar roboczy to folder gdzie {0} zapisuje przechwycone zrzuty ekranu i filmy.";
                        break;
                    case Languages.Danish: format0 = "Et arbejdsområde er en mappe, hvor {0} gemmer billeder og videoer.";
                        break;
                    case Languages.Hungarian: format0 = "A munkaterület egy olyan mappa, amiben a {0} a rögzített képernyőmentéseket és videókat tárolja.";
                        break;
                    case Languages.Dutch: format0 = "Een werkruimte is een map waar {0} de opgenomen schermbeelden en video's bewaard.";
                        break;
                    case Languages.Swedish: format0 = "En arbetsyta är en mapp där {0} lagrar fångade skärmdumpar och videor.";
                        break;
                    case Languages.Czech: format0 = "Pracovní prostor je složka, kde {0} ukládá zachycené snímky obrazovky a videa.";
                        break;
                    case Languages.Norwegian: format0 = "Et arbeidsområde er en mappe der {0} lagrer skjermbilder og videoer.";
                        break;
                    case Languages.Vietnamese: format0 = "Không gian làm việc là thư mục nơi {0} lưu ảnh chụp màn hình và video.";
                        break;
                    case Languages.Korean:
                        format0 = "작업 공간은 {0}에서 캡처한 스크린샷과 동영상을 저장하는 폴더입니다.";
                        break;
                    case Languages.French: format0 = "Un espaces de travail est un répertoire où {0} stocke les captures d'écrans et les vidéos.";
                        break;
                    // Assigns the same English sentence as the starting value, so the result is
                    // the same whether a value reaches this branch or had simply kept the initial
                    // assignment.
                    default: format0 = "A workspace is a folder where {0} stores captured screenshots and videos.";
                        break;
                }
                // Returns the unformatted template. Substituting {0} is left to the caller, and a
                // literal brace added to any translation would have to be written doubled for
                // string.Format to accept the string.
                return format0;
            }
        }
        /// <summary>
        /// Confirmation question asked before a workspace is deleted. The {0} placeholder takes the
        /// workspace name, so callers format it with string.Format before showing it, for example
        /// in a yes/no message box.
        /// </summary>
        public static string DoYouWantToDeleteWorkspace0
        {
            get
            {
                // English question used when no language matches. For example, string.Format(text,
                // "Work") gives "Do you want to delete workspace 'Work' ?", including the space
                // before the question mark.
                string format0 = "Do you want to delete workspace '{0}' ?";
                switch (lang)
                {
                    case Languages.Spanish: format0 = "¿Quiere eliminar el espacio de trabajo '{0}' ?";
                        break;
                    case Languages.Chinese: format0 = "你确定要删除工作区 '{0}'吗 ?";
                        break;
                    case Languages.ChineseTrad: format0 = "你確定要刪除工作區 '{0}'嗎 ?";
                        break;
                    case Languages.German: format0 = "Möchten Sie den Arbeitsbereich '{0}' löschen?";
                        break;
                    case Languages.Turkish: format0 = "'{0}' çalışma alanını silmek istiyor musunuz?";
                        break;
                    case Languages.Georgian: format0 = "გსუღტ, სამუშაო სივრცის წაშლა '{0}' ?";
                        break;
                    case Languages.Russian: format0 = "Вы хотите удалить рабочую область '{0}' ?";
                        break;
                    case Languages.Portuguese: format0 = "Quer eliminar a área de trabalho '{0}' ?";
                        break;
                    case Languages.Brazilian: format0 = "Você deseja excluir a área de trabalho '{0}'?";
                        break;
                    case Languages.Japanese: format0 = "ワークスペース'{0}'を削除しますか？";
                        break;
                    case Languages.Arabic: format0 = "هل تريد حذف مكان العمل ' {0} '؟";
                        break;
                    case Languages.Italian: format0 = "Vuoi cancellare l'area di lavoro '{0}' ?";
                        break;
                    // Ukrainian wraps the name in „“ quotes instead of the straight single quotes
                    // used by most other languages. The single {0} still works the same way.
                    case Languages.Ukrainian: format0 = "Чи хочете Ви видалити робочий простір „{0}“?";
                        break;
                    case Languages.Polish: format0 = "Czy chcesz usunąć obszar roboczy '{0}' ?";
                        break;
                    case Languages.Danish: format0 = "Vil du slette arbejdsområdet '{0}' ?";
                        break;
                    case Languages.Hungarian: format0 = "Szeretnéd törölni a(z) '{0}' munkaterületet ?";
                        break;
                    case Languages.Dutch: format0 = "Wilt u de werkruimte '{0}' verwijderen ?";
                        break;
                    case Languages.Swedish: format0 = "Vill du ta bort arbetsytan '{0}'?";
                        break;
                    case Languages.Czech: format0 = "Chcete smazat pracovní prostor '{0}'?";
                        break;
                    case Languages.Norwegian: format0 = "Vil du slette arbeidsområdet '{0}' ?";
                        break;
                    case Languages.Vietnamese: format0 = "Bạn có muốn xóa không gian làm việc '{0}' không?";
                        break;
                    case Languages.Korean: format0 = "'{0}' 작업 공간을 삭제하시겠습니까?";
                        break;
                    case Languages.French: format0 = "Voulez-vous supprimer l'espace de travail '{0}' ?";
                        break;
                    // Explicit fallback that repeats the starting value, so any unlisted lang
                    // value yields the English question.
                    default: format0 = "Do you want to delete workspace '{0}' ?";
                        break;
                }
                // Returns the template with {0} still in place. Every branch contains exactly one
                // {0}, so one format argument is enough under any language.
                return format0;
            }
        }
    }
}
