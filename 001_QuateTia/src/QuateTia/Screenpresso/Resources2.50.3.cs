/*
 * Supplies user-interface text in many languages. Each static property switches on the shared
 * static lang value over the Languages enum and returns the matching literal. Any value without a
 * case gets the English string in the default branch. Nothing is cached or computed, so each read
 * reflects whatever lang holds at that moment and needs no setup beyond lang itself. Some strings
 * carry a {0} placeholder or an ampersand marker that the caller has to handle before showing
 * them.
 */
using System;
using System.Windows.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Message asking the user to double-click an item to repair the AVI setup, noting that
        /// administrator rights are needed. Every variant, the default included, contains exactly
        /// one {0} placeholder, so the text is meant for a composite format call with one argument.
        /// For example, string.Format(DoubleClickOn0ToRepairMicrosoftAvi, "A") yields "Double-click
        /// on A to repair ..." when the default branch is taken. Showing the string unformatted
        /// would display the literal {0}.
        /// </summary>
        public static string DoubleClickOn0ToRepairMicrosoftAvi
        {
            // The getter only picks a literal and stores nothing, so repeated reads are cheap and
            // always agree with the current lang, even right after it changes.
            get
            {
                // Twenty-three languages have a case here. Any other Languages value, including a
                // number cast to the enum outside its named members, falls to the default English
                // text instead of failing.
                switch (lang)
                {
                    case Languages.Spanish: return "Doble-click sobre {0} para reparar Microsoft AVI (se requiere permisos de administrador).";
                    case Languages.Chinese: return "双击{0}修复Microsof多媒体文件格式（要求管理员授权）.";
                    case Languages.ChineseTrad: return "雙擊{0}修復Microsof多媒體檔案格式（要求管理員授權）.";
                    case Languages.French: return "Double-cliquez sur {0} pour réparer Microsoft AVI (les droits administrateur vont être requis).";
                    case Languages.German: return "Doppelklick auf {0}, um Microsoft AVI zu reparieren (benötigt Administratorrechte).";
                    case Languages.Turkish: return "Microsoft AVI'yi onarmak için {0} dosyasına çift tıklayınız (yönetici izinleri gerekli olacaktır).";
                    case Languages.Georgian: return "დააყკაპუნეთ {0}-ზე, რომ გამოასწოროთ Microsoft AVI-ის პრობლემა (საჭიროა ადმინისტრატორის უფლებები).";
                    // {0} sits at a different word position from language to language: right after
                    // the verb in Spanish and Russian, first in Turkish and Korean. The message
                    // therefore has to be built by formatting the whole translated string, not by
                    // joining fixed pieces around the argument.
                    case Languages.Russian: return "Двойной щелчок на {0} исправит Microsoft AVI (требуются права администратора).";
                    case Languages.Portuguese: return "Duplo clique em {0} para reparar Microsoft AVI (permissões de administrador vão ser necessárias).";
                    case Languages.Brazilian: return "Clique duas vezes em {0} para reparar o Microsoft AVI (necessita de permissão de administrador).";
                    case Languages.Japanese: return "Microsoft AVIを修復するには{0}をダブルクリックしてください。(管理者権限が必要です)";
                    // The Arabic variant also keeps {0} inside the sentence, so the same
                    // single-argument format call works for right-to-left text without special
                    // handling.
                    case Languages.Arabic: return "(انقر نقرا مزدوجا فوق {0} لاصلاح  فلم مايكروسوفت (سيلزم اذونات المسؤول";
                    case Languages.Italian: return "Clicca due volte su {0} per riparare Microsoft AVI (saranno richiesti i privilegi di amministratore).";
                    case Languages.Ukrainian: return "Подвійний притиск на {0} полагодить Microsoft AVI (потрібні права адміністратора).";
                    case Languages.Polish: return "Drukrotnie kliknij na {0} aby naprawić Microsoft AVI (wymagane będą uprawnienia administratora).";
                    case Languages.Danish: return "Eksekver {0} for at reparere Microsoft AVI (køres som administrator).";
                    case Languages.Hungarian: return "Kattints duplán a(z) {0} elemre a Microsoft AVI megjavításához (rendszergazdai jogosultság szükséges).";
                    case Languages.Dutch: return "Dubbel-klik op {0} om Microsoft AVI te herstellen (hiervoor zijn administrator rechten nodig).";
                    case Languages.Swedish: return "Dubbelklicka på {0} för att reparera Microsoft AVI (administratörsbehörigheter kommer att krävas).";
                    case Languages.Czech: return "Dvojité kliknuti na {0} opraví Microsoft AVI (budou vyžadována administrátorská oprávnění).";
                    case Languages.Norwegian: return "Dobbeltklikk på {0} for å reparere Microsoft AVI (administratortillatelser kreves).";
                    case Languages.Vietnamese: return "Nhấp đúp vào {0} để sửa Microsoft AVI (cần quyền quản trị viên).";
                    case Languages.Korean: return "Microsoft AVI를 복구하려면 {0}을(를) 두 번 클릭하세요(관리자 권한 필요).";
                    // Editing this default changes the text for every language that has no case
                    // above, not only for English.
                    default: return "Double-click on {0} to repair Microsoft AVI (administrator permissions will be required).";
                }
            }
        }

        /// <summary>
        /// Label for an option that keeps the source image locked. No variant has a placeholder or
        /// access-key marker, so the text can be assigned to a control as is.
        /// </summary>
        public static string LockSourceImage
        {
            get
            {
                // Same set of 23 language cases as the other fully translated properties. A
                // language added to Languages without a case here shows the default text.
                switch (lang)
                {
                    case Languages.Spanish: return "Bloquear la imagen fuente";
                    case Languages.Chinese: return "锁定源图像";
                    case Languages.ChineseTrad: return "鎖定源圖像";
                    case Languages.French: return "Mémoriser l'image source";
                    case Languages.German: return "Quelldatei sperren";
                    case Languages.Turkish: return "Kaynak görüntüyü kilitle";
                    case Languages.Georgian: return "წყარო სურათის ჩაკეტვა";
                    case Languages.Russian: return "Блокировать исходное изображение";
                    case Languages.Portuguese: return "Bloquear a fonte da imagem";
                    case Languages.Brazilian: return "Bloquear imagem de origem";
                    case Languages.Japanese: return "ソースイメージを保存";
                    case Languages.Arabic: return "اقفل الصورة المصدرية";
                    case Languages.Italian: return "Blocca l'immagine sorgente";
                    case Languages.Ukrainian: return "Блокувати початкове зображення";
                    case Languages.Polish: return "Zablokuj obraz źródłowy";
                    case Languages.Danish: return "Lås kildebilledet";
                    case Languages.Hungarian: return "Forráskép zárolása";
                    case Languages.Dutch: return "Blokkeer het bron beeld";
                    case Languages.Swedish: return "Låsa källbilden";
                    case Languages.Czech: return "Zamknout zdrojový obrázek";
                    case Languages.Norwegian: return "Lås kildebildet";
                    case Languages.Vietnamese: return "Khóa ảnh nguồn";
                    case Languages.Korean: return "원본 이미지 잠금";
                    default: return "Lock the source image";
                }
            }
        }

        /// <summary>
        /// Label for the magnifying-glass drawing tool. Like LockSourceImage, every variant is
        /// plain text with no formatting markers.
        /// </summary>
        public static string DrawAMagnifyingGlass
        {
            get
            {
                // Each case returns straight from the switch, so there is no fall-through between
                // languages and the order of the cases does not affect the result.
                switch (lang)
                {
                    case Languages.Spanish: return "Dibujar una lupa";
                    case Languages.Chinese: return "拖曳放大镜";
                    case Languages.ChineseTrad: return "拖曳放大鏡";
                    case Languages.French: return "Dessine une loupe";
                    case Languages.German: return "Vergrößerungsglas zeichnen";
                    case Languages.Turkish: return "Büyüteç çiz";
                    case Languages.Georgian: return "გამადიდებელი შუშა";
                    case Languages.Russian: return "Нарисовать увеличительное стекло";
                    case Languages.Portuguese: return "Desenhar uma lupa";
                    // Portuguese and Brazilian keep separate cases even when their text is
                    // identical, as here, so either can be changed without touching the other.
                    case Languages.Brazilian: return "Desenhar uma lupa";
                    case Languages.Japanese: return "ルーペを使う";
                    case Languages.Arabic: return "سحب عدسة المكبر";
                    case Languages.Italian: return "Disegna una lente d'ingrandimento";
                    case Languages.Ukrainian: return "Намалювати збільшувальне скло";
                    case Languages.Polish: return "Rysuj lupę";
                    case Languages.Danish: return "Tegn lup";
                    case Languages.Hungarian: return "Nagyító rajzolása";
                    case Languages.Dutch: return "Teken een vergrootglas";
                    case Languages.Swedish: return "Rita ett förstoringsglas";
                    case Languages.Czech: return "Nakreslit lupu";
                    case Languages.Norwegian: return "Tegn et forstørrelsesglass";
                    case Languages.Vietnamese: return "Vẽ kính lúp";
                    case Languages.Korean: return "돋보기 그리기";
                    default: return "Draw a magnifying glass";
                }
            }
        }

        /// <summary>
        /// Status text telling the user that video recording is in progress. Most variants end with
        /// a full stop, but the German, Japanese and Arabic ones do not. A caller that appends
        /// further text should not rely on a final period being present.
        /// </summary>
        public static string VideoRecordingIsOnGoing
        {
            get
            {
                // No variant contains {0}, so the string must not be passed to a format call
                // expecting an argument. It is shown as returned.
                switch (lang)
                {
                    case Languages.Spanish: return "Se está realizando una grabación de video.";
                    case Languages.Chinese: return "录像正在进行.";
                    case Languages.ChineseTrad: return "錄像正在進行.";
                    case Languages.French: return "Un enregistrement vidéo est en cours.";
                    case Languages.German: return "Laufende Videoaufzeichnung";
                    case Languages.Turkish: return "Video kaydı devam ediyor.";
                    case Languages.Georgian: return "ვიდეოს ჩაწერა დაწყებულია.";
                    case Languages.Russian: return "Выполняется запись видео.";
                    case Languages.Portuguese: return "Gravação de vídeo é contínua.";
                    case Languages.Brazilian: return "Gravação de vídeo em andamento.";
                    case Languages.Japanese: return "録画中です";
                    case Languages.Arabic: return "تسجيل الفيديو الجاري";
                    case Languages.Italian: return "Registrazione video in corso.";
                    case Languages.Ukrainian: return "Виконується запис відео.";
                    case Languages.Polish: return "Nagrywanie jest włączone.";
                    case Languages.Danish: return "Videooptagelse kører.";
                    case Languages.Hungarian: return "A videórögzítés folyamatban van.";
                    case Languages.Dutch: return "Video opname is bezig.";
                    case Languages.Swedish: return "Videoinspelning pågår.";
                    case Languages.Czech: return "Nahrávání videa právě probíhá.";
                    case Languages.Norwegian: return "Videoopptak pågår.";
                    case Languages.Vietnamese: return "Đang quay video.";
                    case Languages.Korean: return "동영상 녹화가 진행 중입니다.";
                    default: return "Video recording is on-going.";
                }
            }
        }

        /// <summary>
        /// Menu text for the cut-out command. Following the Windows menu convention, the ampersand
        /// sits before the letter meant to act as the access key, and that letter is picked per
        /// language. For example, the default "Cu&amp;t Out" marks t, German marks e and Hungarian
        /// marks i.
        /// </summary>
        public static string CutOut
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Cor&tar";
                    // The Simplified Chinese, Traditional Chinese, Georgian, Japanese and Arabic
                    // variants carry no ampersand, so a menu built from them gets no marked access
                    // key from this string.
                    case Languages.Chinese: return "缩小";
                    case Languages.ChineseTrad: return "縮小";
                    case Languages.French: return "Ré&duire";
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
                    // The Korean label has no Latin letter to mark, so "(&T)" is appended to give
                    // it the same key letter as the default text.
                    case Languages.Korean: return "부분 잘라내기(&T)";
                    default: return "Cu&t Out";
                }
            }
        }

        /// <summary>
        /// Tooltip describing the cut-out command. Only 18 languages have a case here. Chinese,
        /// Portuguese, Japanese, Ukrainian and Danish have none, so those users see the English
        /// default even though CutOut itself is translated for them.
        /// </summary>
        public static string CutOutTooltip
        {
            get
            {
                // Languages without a case fall through silently to the default rather than
                // raising an error. As a result, a translated menu label can sit next to an
                // English tooltip with no warning.
                switch (lang)
                {
                    case Languages.Spanish: return "Borrar una sección vertical u horizontal de la captura y une las dos piezas mediante un efecto de eje.";
                    // Only Traditional Chinese has a case in this switch. Under Simplified
                    // Chinese, the tooltip is therefore the English default.
                    case Languages.ChineseTrad: return "裁切部分並應用邊框效果.";
                    case Languages.French: return "Supprime une section et applique un effet de bordure.";
                    case Languages.German: return "Entfernen Sie einen Abschnitt der Aufnahme und verbinden Sie die Teile mit einem Übergangseffekt.";
                    case Languages.Turkish: return "Yakalamanın bir kısmını seçin ve her iki parçaya birlikte eşlik eden kenar efektiyle birleştirin.";
                    case Languages.Georgian: return "წაშალეთ გადაღებულის ნაწილი და შეაერთეთ დარჩენილი ორი ნაწილი ერთმანეთთან თანმხლები გვერდის ეფექტით.";
                    case Languages.Russian: return "Удалить часть захваченного изображения и соединить две части вместе с сопутствующим эффектом по краям.";
                    // Brazilian has its own case, but Portuguese does not. The two share a label
                    // in CutOut, yet here Portuguese gets the English default.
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
                    case Languages.Korean: return "캡처의 일부를 삭제하고 가장자리 효과를 적용하여 나머지 두 부분을 연결합니다.";
                    default: return "Delete a section of the capture and join the two pieces together with an accompanying edge effect.";
                }
            }
        }

        /// <summary>
        /// Generic "New..." command label. Every variant, the default included, keeps the trailing
        /// ellipsis, which in the Windows convention marks a command that asks for more input
        /// before acting.
        /// </summary>
        public static string New
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Nuevo...";
                    // Simplified and Traditional Chinese return the same text here. They stay
                    // separate cases, so each can be changed on its own.
                    case Languages.Chinese: return "新...";
                    case Languages.ChineseTrad: return "新...";
                    case Languages.French: return "Nouveau...";
                    case Languages.German: return "Neu...";
                    case Languages.Turkish: return "Yeni...";
                    case Languages.Georgian: return "ახალი...";
                    case Languages.Russian: return "Новая...";
                    case Languages.Portuguese: return "Novo...";
                    case Languages.Brazilian: return "Novo...";
                    // None of the variants of this property has an access-key ampersand, so the
                    // menu item gets no key marker from this string in any language.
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
                    default: return "New...";
                }
            }
        }

        /// <summary>
        /// Caption for the workspace properties view. It is plain text with no ellipsis and no
        /// access-key marker in any language, unlike the Properties menu label that follows.
        /// </summary>
        public static string WorkspaceProperties
        {
            get
            {
                // Portuguese and Brazilian return the same text here, following the same
                // separate-case pattern as the other properties.
                switch (lang)
                {
                    case Languages.Spanish: return "Propiedades del espacio de trabajo";
                    case Languages.Chinese: return "工作区属性";
                    case Languages.ChineseTrad: return "工作區屬性";
                    case Languages.French: return "Propriétés de l'espace de travail";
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
                    default: return "Workspace properties";
                }
            }
        }

        /// <summary>
        /// Menu text for a properties command that ends in an ellipsis in most variants. Where an
        /// ampersand appears, the letter it marks differs by language. The default, Spanish,
        /// French, Italian and Brazilian variants mark r. Dutch and Swedish mark E, and Czech marks
        /// V.
        /// </summary>
        public static string Properties
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "P&ropiedades...";
                    // Simplified and Traditional Chinese, German, Georgian, Russian, Portuguese,
                    // Japanese and Polish carry no ampersand in this property, so those menus have
                    // no marked access key.
                    case Languages.Chinese: return "属性...";
                    case Languages.ChineseTrad: return "屬性...";
                    case Languages.French: return "P&ropriétés...";
                    case Languages.German: return "Eigenschaften...";
                    // Turkish marks z and Hungarian marks u, so the key letter under these
                    // languages differs from the default's r.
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
                    // Danish and Norwegian put the ampersand before the final r of the word, so
                    // the key letter stays r as in the default text even though it is not the
                    // first letter.
                    case Languages.Danish: return "Egenskabe&r...";
                    case Languages.Hungarian: return "T&ulajdonságok...";
                    case Languages.Dutch: return "&Eigenschappen...";
                    case Languages.Swedish: return "&Egenskaper";
                    case Languages.Czech: return "&Vlastnosti...";
                    case Languages.Norwegian: return "Egenskape&r";
                    // Vietnamese and Korean append "(&R)" instead of marking a letter inside the
                    // word, which keeps the same key letter as the default.
                    case Languages.Vietnamese: return "Thuộc tính (&R)...";
                    case Languages.Korean: return "속성(&R)...";
                    default: return "P&roperties...";
                }
            }
        }

        /// <summary>
        /// Text for toggling the image properties panel. One string names both the show and the
        /// hide actions, so a caller need not swap the text when the panel's visibility changes.
        /// </summary>
        public static string ShowOrHideImageProperties
        {
            get
            {
                // Like the other properties, this switch has no placeholder to fill and no
                // ampersand in any variant. The returned text is ready to display.
                switch (lang)
                {
                    case Languages.Spanish: return "Mostrar u ocultar las propiedades de la imagen";
                    case Languages.Chinese: return "显示或隐藏图像属性";
                    case Languages.ChineseTrad: return "顯示或隱藏圖像屬性";
                    case Languages.French: return "Affiche ou masque les propriétés de l'image";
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
                    // The default is the only English text for this property and is also returned
                    // for any language value that has no case above.
                    default: return "Show or hide image's properties";
                }
            }
        }
    }
}
