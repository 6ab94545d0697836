/*
 * Supplies localized interface text: each static property reads the shared lang value when it is
 * called and returns the matching string literal from a switch. Nothing is cached, so a change to
 * lang shows up on the next read. English, and any Languages value without its own case in a given
 * switch, falls through to the default branch with the English text. An ampersand in a string
 * follows the Windows caption convention, where it marks the next character as the access key and
 * is not drawn. A literal ampersand would have to be written twice. The properties here cover a
 * title option, audio recording options, an operating-system requirement message, public link
 * generation and polygon drawing.
 */
namespace QuateTia.Screenpresso
{
public static partial class Resources2
{
/// <summary>
/// Returns the caption for the option that uses a file's name as the default title. Each case
/// returns its own literal, and there is no chain to a related language. For example, Portuguese
/// and Brazilian keep separate texts, and a language missing here gets English rather than a
/// neighbour. With lang set to German the result is "Verwende Dateiname als Standard&amp;titel", so
/// the access key is t.
/// </summary>
public static string UseFilenameAsDefaultTitle
{
get
{
// The switch is evaluated on every read. A caller that stores the returned string keeps the old
// language after lang changes and must read the property again to get the new text.
switch (lang)
{
case Languages.Spanish:
return "Usar el nombre de archivo por defecto &título";
case Languages.Chinese:
return "使用文件名作为默认 &标题";
case Languages.ChineseTrad:
return "使用文件名作為默認標題";
case Languages.German:
return "Verwende Dateiname als Standard&titel";
case Languages.Turkish:
return "Varsayılan &başlık olarak dosya adını kullanınız";
case Languages.Georgian:
// Inside the string the ampersand sits before the last word, so the access key here is the first
// letter of that word and not the separate "და" before it.
return "გამოიყენეთ ფაილი სტანდარტულად და &დასახელებით";
case Languages.Russian:
return "По умолчанию используется имя файла из &названия (заголовка)";
case Languages.Portuguese:
return "Use o nome do ficheiro como &título de predefinição";
case Languages.Brazilian:
return "Usar nome do arquivo como &título padrão";
case Languages.Japanese:
// The Japanese, Hungarian and Traditional Chinese branches contain no ampersand, so in those
// languages this caption has no access key.
return "ファイル名を既定のタイトルに使用";
case Languages.Arabic:
return "استخدم اسم الملف ك&عنوان افتراضي";
case Languages.Italian:
return "Usa di default nome file come &titolo";
case Languages.Ukrainian:
return "Використовувати назву файла як типовий &заголовок";
case Languages.Polish:
return "Użyj nazwy pliku jako domyślnego &tytułu";
case Languages.Danish:
return "Brug filnavn som standard&titel";
case Languages.Hungarian:
return "Fájlnév használata alapértelmezett címként";
case Languages.Dutch:
return "Gebruik bestandsnaam als standaard &titel";
case Languages.Swedish:
return "Använd filnamnet som standard &titel";
case Languages.Czech:
return "Použít jméno souboru jako výchozí &nadpis";
case Languages.Norwegian:
return "Bruk filnavn som s&tandardtittel";
case Languages.Vietnamese:
return "Dùng &tên tệp làm tiêu đề mặc định";
case Languages.Korean:
return "파일 이름을 기본 제목으로 사용(&T)";
case Languages.French:
return "Utiliser le nom du fichier comme &titre par défaut";
// Reached for English and for any Languages value that has no case of its own above.
default:
return "Use filename as default &title";
}
}
}

/// <summary>
/// Returns the caption for recording system sound. The access key letter depends on where each
/// translation puts its ampersand. In English "s&amp;ound" gives o, in Danish "&amp;Optag" gives O,
/// and in Swedish "&amp;Spela" gives S. When editing a translation, the ampersand position decides
/// the key for that language alone.
/// </summary>
public static string AudioRecordSystem
{
get
{
switch (lang)
{
case Languages.Spanish:
return "Grabar sistema s&onar";
// The Chinese, Traditional Chinese and Japanese branches have no ampersand, so those captions
// carry no access key.
case Languages.Chinese:
return "创纪录的 系统 听起来";
case Languages.ChineseTrad:
return "實錄 系統 健全";
case Languages.German:
return "Systems&ound aufnehmen";
case Languages.Turkish:
return "Sistem &ses kaydı";
case Languages.Georgian:
return "ჩაწერა სისტემაში გ&ასწავლოთ";
case Languages.Russian:
return "Запись с&истемного звука";
case Languages.Portuguese:
return "Registro sistema s&om";
case Languages.Brazilian:
return "Gravar s&om do sistema";
case Languages.Japanese:
return "システムサウンドを録音";
case Languages.Arabic:
return "سجل ص&وت النظام";
case Languages.Italian:
return "Registrare sistema su&ono";
case Languages.Ukrainian:
return "Запис системного &звуку";
case Languages.Polish:
return "rekord system d&źwięk";
case Languages.Danish:
return "&Optag systemlyd";
case Languages.Hungarian:
return "Rekord rendszerbe h&angzik";
case Languages.Dutch:
return "Record systeem k&linken";
case Languages.Swedish:
return "&Spela in system ljud";
case Languages.Czech:
return "Nahrávat systémový z&vuk";
case Languages.Norwegian:
return "Ta &opp systemlyd";
case Languages.Vietnamese:
// The Vietnamese and Korean branches append the key letter in parentheses, "(&O)", because the
// letter does not occur in the translated words. O is the same key the English default uses.
return "Thu âm thanh hệ thống (&O)";
case Languages.Korean:
return "시스템 소리 녹음(&O)";
case Languages.French:
return "Enregistrer le s&on du système";
default:
return "Record system s&ound";
}
}
}

/// <summary>
/// Returns the stereo option caption. This switch lists fewer languages than the others: Chinese,
/// German, Portuguese, Italian, Ukrainian and Danish have no case, so for them the getter returns
/// the default "&amp;Stereo". Several listed cases, such as French, Spanish and Polish, return
/// exactly the default text as well.
/// </summary>
public static string AudioRecordStereo
{
get
{
switch (lang)
{
case Languages.French:
return "&Stereo";
case Languages.Spanish:
return "&Stereo";
case Languages.ChineseTrad:
return "立體聲";
case Languages.Turkish:
return "&Stereo";
case Languages.Georgian:
return "&სტერეო";
case Languages.Russian:
return "&Стерео";
case Languages.Brazilian:
// The Brazilian text places the ampersand after the leading E, so its access key is S, the same
// key as the default.
return "E&Stéreo";
case Languages.Japanese:
return "ステレオ";
case Languages.Arabic:
return "&ستيريو";
case Languages.Polish:
return "&Stereo";
case Languages.Hungarian:
return "&Sztereó";
case Languages.Dutch:
return "&Stereo";
case Languages.Swedish:
return "&Stereo";
case Languages.Czech:
return "&Stereo";
case Languages.Norwegian:
return "&Stereo";
case Languages.Vietnamese:
// The Vietnamese and Korean captions again give S in parentheses, keeping the keystroke the same
// as in English.
return "Âm thanh nổi (&S)";
case Languages.Korean:
return "스테레오(&S)";
// Covers English and the six languages listed above that have no case in this switch.
default:
return "&Stereo";
}
}
}

/// <summary>
/// Returns a full-sentence message naming the minimum Windows version. The getter only supplies
/// text and performs no version check itself. None of the branches contains an ampersand, so the
/// whole message is shown as written.
/// </summary>
public static string WindowsVistaOrAboveIsRequired
{
get
{
switch (lang)
{
case Languages.Spanish:
return "Se requiere Windows Vista o superior.";
case Languages.Chinese:
return "Windows Vista 或以上是必须的。";
case Languages.ChineseTrad:
return "需要 Windows Vista 或以上系統.";
case Languages.German:
return "Windows Vista oder höher ist erforderlich.";
case Languages.Turkish:
return "Windows Vista veya daha üstü gerekiyor.";
case Languages.Georgian:
return "Windows Vista ან უფრო მეტია საჭირო.";
case Languages.Russian:
return "Требуется Windows Vista или выше.";
case Languages.Portuguese:
return "Windows vista ou mais é necessário.";
case Languages.Brazilian:
return "Windows Vista ou superior é necessário.";
case Languages.Japanese:
return "Windows Vista以上が必要です。";
case Languages.Arabic:
return "مطلوب ويندوز فيستا او اعلى";
case Languages.Italian:
return "Per version Windows Vista o superiori.";
case Languages.Ukrainian:
return "Потрібна Windows Vista або новіше.";
case Languages.Polish:
return "Wymagany Windows Vista lub nowszy.";
case Languages.Danish:
return "Windows Vista eller nyere kræves.";
case Languages.Hungarian:
return "Windows Vista vagy újabb szükséges.";
case Languages.Dutch:
return "Windows Vista of hoger vereist.";
case Languages.Swedish:
return "Windows Vista eller högre krävs.";
case Languages.Czech:
return "Vyžaduje Vindows Vista nebo novější";
case Languages.Norwegian:
return "Windows Vista eller nyere kreves.";
case Languages.Vietnamese:
return "Yêu cầu Windows Vista trở lên.";
case Languages.Korean:
return "Windows Vista 이상이 필요합니다.";
case Languages.French:
return "Windows Vista ou supérieur est requis.";
default:
return "Windows Vista or above is required.";
}
}
}

/// <summary>
/// Returns the caption for generating a public link. The ampersand can sit in the middle of a word:
/// in Czech "Vy&amp;generovat" and in Vietnamese "côn&amp;g" both give g as the key. Ukrainian
/// "&amp;публічне" and Hungarian "&amp;Publikus" give the first letter of the word for public
/// instead.
/// </summary>
public static string GeneratePublicLink
{
get
{
switch (lang)
{
case Languages.Spanish:
return "&Generar enlace público";
case Languages.Chinese:
// The Chinese, Traditional Chinese, Georgian, Russian and Japanese branches have no ampersand, so
// in those languages the caption has no access key.
return "生成公共链接";
case Languages.ChineseTrad:
return "生成公共連接";
case Languages.German:
return "Öffentlichen Link &generieren";
case Languages.Turkish:
return "Herkese açık link ü&ret";
case Languages.Georgian:
return "შექმენი საჯარო ბმული";
case Languages.Russian:
return "Создать публичную ссылку";
case Languages.Portuguese:
return "&Gerar link público";
case Languages.Brazilian:
return "&Gerar link público";
case Languages.Japanese:
return "パブリックリンクを生成";
case Languages.Arabic:
return "&توليد الرابط العام";
case Languages.Italian:
return "&Genera link pubblico";
case Languages.Ukrainian:
return "Створити &публічне посилання";
case Languages.Polish:
return "&Wygeneruj link publiczny";
case Languages.Danish:
return "&Generér offentligt link";
case Languages.Hungarian:
return "&Publikus link létrehozása";
case Languages.Dutch:
return "&Genereer openbare link";
case Languages.Swedish:
return "&Generera allmän länk";
case Languages.Czech:
return "Vy&generovat veřejný odkaz";
case Languages.Norwegian:
return "&Generer offentlig lenke";
case Languages.Vietnamese:
return "Tạo liên kết côn&g khai";
case Languages.Korean:
return "공개 링크 생성(&G)";
case Languages.French:
return "&Générer un lien public";
default:
return "&Generate public link";
}
}
}

/// <summary>
/// Returns the short title for polygon drawing. None of the branches contains an ampersand, so this
/// text has no access key in any language.
/// </summary>
public static string DrawAPolygon
{
get
{
switch (lang)
{
case Languages.Spanish:
return "Dibujar un polígono";
case Languages.Chinese:
return "绘制一个多边形";
case Languages.ChineseTrad:
return "繪製多邊形";
case Languages.German:
return "Polygon zeichnen";
case Languages.Turkish:
return "Çokgen çizimi";
case Languages.Georgian:
return "დახატეთ პოლიგონი";
case Languages.Russian:
return "Нарисовать многоугольник";
case Languages.Portuguese:
return "Desenhe um polígino";
case Languages.Brazilian:
return "Desenhar um polígono";
case Languages.Japanese:
return "ポリゴンを描画";
case Languages.Arabic:
return "رسم مضلّع";
case Languages.Italian:
return "Disegna un poligono";
case Languages.Ukrainian:
return "Намалювати багатокутник";
case Languages.Polish:
return "Narysuj wielokąt";
case Languages.Danish:
return "Tegn polygon";
case Languages.Hungarian:
return "Sokszög rajzolása";
case Languages.Dutch:
return "Teken een veelhoek";
case Languages.Swedish:
return "Rita en polygon";
case Languages.Czech:
return "Nakreslit mnohoúhelník";
case Languages.Norwegian:
return "Tegn et polygon";
case Languages.Vietnamese:
return "Vẽ đa giác";
case Languages.Korean:
return "다각형 그리기";
case Languages.French:
return "Dessine un polygone";
default:
return "Draw a polygon";
}
}
}

/// <summary>
/// Returns the start point label. The trailing colon is part of each string, so it is shown exactly
/// as stored. The spacing differs by branch: most use " :" with a space, while Russian, Ukrainian,
/// Brazilian, Vietnamese and Korean put the colon right after the word. In English the access key
/// is S, which differs from the E in the end point label.
/// </summary>
public static string StartPoint
{
get
{
switch (lang)
{
case Languages.Spanish:
return "&Punto de inicio :";
case Languages.Chinese:
return "&开始点 :";
case Languages.ChineseTrad:
return "&起點 :";
case Languages.German:
// The German branch ends without a colon, unlike the other branches.
return "&Startpunkt";
case Languages.Turkish:
return "&Başlangıç noktası :";
case Languages.Georgian:
return "&საწყისი წერტილი :";
case Languages.Russian:
return "&Начальная точка:";
case Languages.Portuguese:
return "&Ponto de partida :";
case Languages.Brazilian:
return "&Ponto inicial:";
case Languages.Japanese:
return "&開始ポイント :";
case Languages.Arabic:
return "&نقطة البداية :";
case Languages.Italian:
return "&Punto di inizio :";
case Languages.Ukrainian:
return "&Початкова точка:";
case Languages.Polish:
return "&Punkt początkowy :";
case Languages.Danish:
return "&Startpunkt :";
case Languages.Hungarian:
return "&Kezdőpont :";
case Languages.Dutch:
return "&Startpunt :";
case Languages.Swedish:
return "&Startpunkt :";
case Languages.Czech:
return "&Počáteční bod :";
case Languages.Norwegian:
return "&Startpunkt :";
case Languages.Vietnamese:
return "Điểm đầu (&S):";
case Languages.Korean:
return "시작점(&S):";
case Languages.French:
// The French text puts the ampersand before "départ", so its key is d.
return "Forme de &départ :";
default:
return "&Start point :";
}
}
}

/// <summary>
/// Returns the end point label, built the same way as the start point label with the colon inside
/// the string. The English key is E. The Hungarian and Norwegian branches contain no ampersand, so
/// those labels have no access key.
/// </summary>
public static string EndPoint
{
get
{
switch (lang)
{
case Languages.Spanish:
return "&Punto final :";
case Languages.Chinese:
return "&端点 :";
case Languages.ChineseTrad:
return "&終點 :";
case Languages.German:
return "&Endpunkt:";
case Languages.Turkish:
return "Bi&tiş noktası :";
case Languages.Georgian:
return "&ბოლო წერტილი :";
case Languages.Russian:
return "&Конечная точка:";
case Languages.Portuguese:
return "Ponto de ch&egada :";
case Languages.Brazilian:
return "&Ponto final:";
case Languages.Japanese:
return "&終了ポイント :";
case Languages.Arabic:
return "&نقطة النهاية :";
case Languages.Italian:
// The Italian text marks the e of "fine", so its key is e, matching the English E; Portuguese
// "ch&egada" also gives e.
return "Punto di fin&e :";
case Languages.Ukrainian:
return "&Кінцева точка:";
case Languages.Polish:
return "&Punkt końcowy :";
case Languages.Danish:
return "&Slutpunkt :";
case Languages.Hungarian:
return "Végpont :";
case Languages.Dutch:
return "&Eindpunt :";
case Languages.Swedish:
return "&Slutpunkt :";
case Languages.Czech:
return "&Koncový bod :";
case Languages.Norwegian:
return "Sluttpunkt :";
case Languages.Vietnamese:
return "Điểm cuối (&E):";
case Languages.Korean:
return "끝점(&E):";
case Languages.French:
return "Forme &finale :";
default:
return "&End point :";
}
}
}

/// <summary>
/// Returns the drawing instructions as two sentences joined by "\r\n", the Windows line break, so a
/// control that shows several lines puts each sentence on its own line. The first sentence covers
/// adding points and finishing the drawing, and the second says Alt closes the figure. The getter
/// only returns text; the click and key handling it describes is not done here.
/// </summary>
public static string PerformManyClicksToAddPolygonsPointsThenDoubleClickOrRightClickToFinishDrawing
{
get
{
switch (lang)
{
case Languages.Spanish:
return "Haga muchos clics para agregar puntos del polígono, luego haga doble clic o clic derecho para terminar el dibujo."
       + "\r\n" + "Presione tecla ‘Alt’ para cerrar la figura.";
case Languages.Chinese:
return "执行许多单击来添加多边形的点，然后双击或右键单击完成绘制。" + "\r\n" +
       "按住’Alt’建关机该图。";
case Languages.ChineseTrad:
return "點擊多次以添加多邊形的點，然後雙擊或點擊右鍵來完成繪圖." + "\r\n" + "按住「Alt 鍵來關閉圖像.";
case Languages.German:
return "Klicken Sie jedes Mal mit der linken Maustaste, wenn Sie dem Polygon einen weiteren Punkt hinzufügen möchten. Um das Zeichnen zu beenden, klicken Sie doppelt mit der linken oder einfach mit der rechten Maustaste."
       + "\r\n" + "Um die Grafik dabei automatisch zu schließen, halten Sie während des Klickens die Alt-Taste gedrückt.";
case Languages.Turkish:
return "Çokgen noktaları eklemek için birden fazla tıklama yaptıktan sonra; çizimi bitirmek için çift tıklama veya sağ tıklama yapınız."
       + "\r\n" + "Şekli kapatmak için 'Alt' tuşuna basılı tutunuz.";
case Languages.Georgian:
return "დააწკაპუნეთ ბევრჯერ, რომ დაამატოთ პოლიგონის წვერბი, შემდეგ დააწკაპუნეთ ორჯერ ან მარჯვენა ღილაკს ნახაზის დასარულებლად."
       + "\r\n" + "დააჭითეთ ღილაკს 'Alt'  რომ დაასრულოთ ფიგურა.";
case Languages.Russian:
return "Сделайте несколько кликов, чтобы добавить точки многоугольника, а затем дважды щёлкните или щёлкните правой кнопкой мыши, чтобы закончить рисунок."
       + "\r\n" + "Удерживайте клавишу 'Alt', чтобы закрыть фигуру.";
case Languages.Portuguese:
return "Faça vários cliques para adicionar pontos do polígono e de seguida, duplo clique ou clique na direita para terminar de desenhar. "
       + "\r\n" + "Segure a tecla 'Alt' para fechar a figura.";
case Languages.Brazilian:
return "Dê vários cliques para adicionar pontos de polígono, então dê um clique duplo ou clique direito para finalizar o desenho."
       + "\r\n" + "Segure a tecla 'Alt' para fechar a figura.";
case Languages.Japanese:
return "クリックごとに多角形の角を追加します。ダブルクリックまたは右クリックで確定します。"
       + "\r\n" + "図を閉じるには、「Altキー」キーを押したままにします。";
case Languages.Arabic:
// The Arabic branch is put together in a different order from the others. The Alt sentence comes
// first, as two joined pieces with "'alt'" in the middle, then the line break, then the click
// instructions. It is also written as a single statement line, with no continuation.
return " لاغلاق الرقم." + "'alt' اضغط مفتاح " + "\r\n" + " تنفيذ العديد من النقرات لاضافه نقاط المضلع ، ثم انقر نقرا مزدوجا او انقر على اليمين لانهاء الرسم.";
case Languages.Italian:
return "Attiva click per aggiungere i punti al poligono, poi doppio click o click di destra per terminare il disegno."
       + "\r\n" + "Tieni premuto tasto ‘Alt’ per chiudere il disegno.";
case Languages.Ukrainian:
return "Робіть ліві притиски, щоб додати точки багатокутника, потім подвійний притиск чи правий притиск, щоб завершити малювання."
       + "\r\n" + "Утримайте клавішу „Alt“, щоб закрити фігуру.";
case Languages.Polish:
return "Wykonaj wiele kliknięć, aby dodać punkty wielokąta, następnie kliknij dwukrotnie lub naciśnij prawy przycisk myszy, aby zakończyć rysowanie."
       + "\r\n" + "Przytrzymaj klawisz 'Alt', aby zamknąć figurę.";
case Languages.Danish:
return "Klik for at tilføje punkter, og dobbelt-/højreklik for at afslutte tegningen."
       + "\r\n" + "Hold 'Alt' tasten nede for at lukke figuren.";
case Languages.Hungarian:
return "Kattintásokkal hozza létre a sokszög csúcsait, majd dupla kattintással vagy jobb kattintással fejezze be a rajzolást."
       + "\r\n" + "Az ‘Alt’ gombot nyomva tartva bezárhatja az ábrát.";
case Languages.Dutch:
return "Geef veel klikken om punten van de veelhoek toe te voegen, dan dubbel klik of rechter klik om de tekening te voltooien."
       + "\r\n" + "Hou de 'Alt' toets ingedrukt om de tekening af te sluiten.";
case Languages.Swedish:
// The Swedish first sentence is worded differently from the other branches and does not describe
// adding points one click at a time.
return "Klicka för att avsluta bilden. Klicka till vänster för att klicka på ritningen."
       + "\r\n" + "Håll 'Alt' -tangenten för att stänga bilden.";
case Languages.Czech:
return "Klikněte vícekrát pro vytvoření více bodů mnohoúhelníku, poté klikněte dvakrát nebo pravým tlačítkem pro ukončení kreslení."
       + "\r\n" + "Stiskněte klávesu 'Alt' pro ukončení obrazce.";
case Languages.Norwegian:
return "Utfør mange klikk for å legge til polygonets punkter, og dobbeltklikk eller høyreklikk for å fullføre tegningen."
       + "\r\n" + "Hold nede Alt-tasten for å lukke figuren.";
case Languages.Vietnamese:
return "Nhấp nhiều lần để thêm các đỉnh của đa giác, sau đó nhấp đúp hoặc nhấp chuột phải để kết thúc."
       + "\r\n" + "Giữ phím 'Alt' để khép kín hình.";
case Languages.Korean:
return "클릭하여 다각형의 꼭짓점을 추가한 다음 두 번 클릭하거나 마우스 오른쪽 버튼을 클릭하여 그리기를 마칩니다."
       + "\r\n" + "'Alt' 키를 누르고 있으면 도형이 닫힙니다.";
case Languages.French:
// The French first sentence mentions only double click as the way to finish; it does not mention
// right click.
return "Faites plusieurs clics pour ajouter les points du polygone, puis double cliquez pour terminer."
       + "\r\n" + "Maintenez la touche 'Alt' pour fermer la figure.";
default:
// The English default keeps the same two-sentence, "\r\n"-separated layout that the other branches
// follow.
return "Perform many clicks to add polygon's points, then double click or right click to finish drawing."
       + "\r\n" + "Hold 'Alt' key to close the figure.";
}
}
}
}

}
