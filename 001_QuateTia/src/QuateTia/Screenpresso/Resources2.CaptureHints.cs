/*
 * Supplies user-facing text for capture hints, list-ordering and update captions, and an update
 * notice, each as a static get-only property on the partial Resources2 class. Every getter
 * switches on Resources2.lang at the moment it is read and returns a string literal for that
 * language. Nothing is cached, so changing the language value changes what later reads return,
 * with no reset step. Any language value without its own case reaches the default branch, which
 * returns English, so no getter here returns null. Some texts carry & access-key markers, \n or
 * \r\n line breaks, or a {0} placeholder the caller must fill.
 */
namespace QuateTia.Screenpresso
{
  public static partial class Resources2
  {
    /// <summary>
    /// One-line hint for the capture overlay. It has no &amp; marker, line break or placeholder, so
    /// a caller can display the returned text as is.
    /// </summary>
    public static string ClickAWindowToCaptureItOrDrawASelectionRectangle
    {
      // The property has no setter, and the getter's only input is Resources2.lang, so each read
      // for the same language returns the same literal.
      get
      {
        // A switch matches by value, so the order of the case labels does not matter. For example,
        // if lang is set to German after a first read in French, the next read returns the German
        // sentence.
        switch (Resources2.lang)
        {
          // Each section ends in a return, so no break statements are needed. The only shared
          // section is the stacked Portuguese and Brazilian pair below.
          case Languages.Spanish:
            return "Haga clic en una ventana para capturarla o dibuje un rectángulo de selección";
          case Languages.Chinese:
            return "单击一个窗口以捕获它或绘制一个选择矩形";
          case Languages.ChineseTrad:
            return "按兩下視窗以捕獲它或繪製一個選擇矩形";
          case Languages.German:
            return "Klicken Sie auf ein Fenster, um es zu erfassen, oder zeichnen Sie ein Auswahlrechteck";
          case Languages.Turkish:
            return "Yakalamak için bir pencereyi tıklayın veya bir seçim dikdörtgeni çiziniz";
          // \xA0 is U+00A0, the no-break space. The Georgian texts put it between words instead of
          // ordinary spaces, so a renderer that honours it will not wrap the line at those gaps.
          case Languages.Georgian:
            return "გადასაღებად\xA0დააწკაპუნეთ\xA0ფანჯარაზე\xA0ან\xA0მონიშნეთ\xA0მონაკვეთი";
          case Languages.Russian:
            return "Щёлкните на окно, чтобы захватить его или нарисовать прямоугольник выделения";
          // Portuguese and Brazilian are two labels on one section, so both values return the same
          // sentence. C# permits this only because the first label has no statements of its own.
          case Languages.Portuguese:
          case Languages.Brazilian:
            return "Clique em uma janela para capturá-la ou desenhe um retângulo de seleção";
          case Languages.Japanese:
            return "クリックしたウィンドウ全体か、選択した範囲をキャプチャーします";
          case Languages.Arabic:
            return "انقر فوق نافذة لالتقاطها أو رسم مستطيل تحديد";
          case Languages.Italian:
            return "Clicca su una finestra per catturarla o disegna un rettangolo di selezione";
          case Languages.Ukrainian:
            return "Клацніть вікно, щоб зафіксувати його, або намалюйте прямокутник виділення";
          case Languages.Polish:
            return "Kliknij w okno aby je przechwycić lub narysuj prostokąt zaznaczający";
          case Languages.Danish:
            return "Klik på et vindue for at fange det eller tegne et markeringsrektangel";
          case Languages.Hungarian:
            return "Kattints egy ablakra a rögzítéshez, vagy használd a téglalapos kijelölést!";
          case Languages.Dutch:
            return "Klik op een venster om het vast te leggen of teken een selectierechthoek";
          case Languages.Swedish:
            return "Klicka på ett fönster för att fånga det eller rita en markeringsrektangel";
          case Languages.Czech:
            return "Kliknutím na okno jej zachytíte nebo nakreslete obdélník výběru";
          case Languages.Norwegian:
            return "Klikk på et vindu for å ta skjermbilde av det eller tegn et utvalgsrektangel";
          case Languages.Vietnamese:
            return "Nhấp vào cửa sổ để chụp hoặc kéo vẽ hình chữ nhật chọn vùng";
          case Languages.Korean:
            return "캡처할 창을 클릭하거나 드래그하여 영역을 선택하세요";
          case Languages.French:
            return "Cliquez une fenêtre pour la capturer ou dessinez un rectangle de sélection";
          // Reached by any value of Resources2.lang not listed above, so the getter falls back to
          // the English sentence instead of throwing.
          default:
            return "Click a window to capture it or draw a selection rectangle";
        }
      }
    }

    /// <summary>
    /// Hint shown while picking a colour. Its case list differs from the window hint: Chinese,
    /// Portuguese, Ukrainian and Danish have no case here, so they get the English default.
    /// </summary>
    public static string MoveMouseThenClickToCaptureColorToTheClipboard
    {
      get
      {
        // French is the first label here and the last in the other switches. Since matching is by
        // value, this changes nothing about which text each language gets.
        switch (Resources2.lang)
        {
          case Languages.French:
            return "Déplacez la souris puis cliquez pour capturer la couleur dans le presse papier";
          case Languages.Spanish:
            return "Mueva el ratón y haga clic para capturar el color en el portapapeles";
          case Languages.ChineseTrad:
            return "移動滑鼠，然後按兩下以將顏色捕獲到剪貼板";
          case Languages.German:
            return "Bewegen Sie die Maus und klicken Sie dann, um die Farbe in die Zwischenablage zu übernehmen";
          case Languages.Turkish:
            return "Fareyi hareket ettirdikten sonra renk yakalamak panoya için tıklayınız";
          case Languages.Georgian:
            return "ფერის\xA0ბუფერში\xA0გადასატანად\xA0მიიტანეთ\xA0კურსორი\xA0და\xA0დააწკაპუნეთ";
          case Languages.Russian:
            return "Переместите мышь, а затем щёлкните, чтобы записать цвет в буфер обмена";
          // Brazilian has its own case here with no Portuguese label beside it. Portuguese
          // therefore falls to the English default in this property.
          case Languages.Brazilian:
            return "Mova o mouse, então clique para capturar a cor para a área de transferência";
          case Languages.Japanese:
            return "左クリックすると、ペンマークの下のカラーコードをクリップボードにコピーします";
          case Languages.Arabic:
            return "حرك الماوس ثم انقر لالتقاط اللون إلى الحافظة";
          case Languages.Italian:
            return "Sposta il mouse quindi clicca per copiare il colore catturato negli appunti";
          case Languages.Polish:
            return "Rusz myszką a potem naciśji aby skopiować kolor do schowka";
          case Languages.Hungarian:
            return "Mozgasd az egeret, majd kattints a vágólap színének rögzítéséhez!";
          case Languages.Dutch:
            return "Beweeg de muis en klik om de kleur op het klembord vast te leggen";
          case Languages.Swedish:
            return "Flytta musen och klicka sedan för att fånga färg till urklippet";
          case Languages.Czech:
            return "Přesunutím myši a následným kliknutím zachytíte barvu do schránky";
          case Languages.Norwegian:
            return "Flytt musepekeren og klikk for å knipse fargen til utklippstavlen";
          case Languages.Vietnamese:
            return "Di chuột rồi nhấp để sao chép màu vào bảng nhớ tạm";
          case Languages.Korean:
            return "마우스를 이동한 후 클릭하여 색상을 클립보드에 복사하세요";
          // English fallback, reached by the four languages named above and by any other value
          // with no case.
          default:
            return "Move mouse then click to capture color to the clipboard";
        }
      }
    }

    /// <summary>
    /// Multi-line help text in which every item starts with "- " and items are separated by \n. A
    /// display control must honour line feeds to show one item per line. The English default holds
    /// four items: ESC to exit, 'h' to toggle this help, 'm' for the mouse, and the wheel to zoom.
    /// </summary>
    public static string PressEscKeyToExistCaptureModePressMKeyToCaptureTheMouseUseTheMouseWheelToZoom
    {
      get
      {
        // These texts break lines with a bare \n, while the update notice further down uses \r\n.
        // Code that splits or measures these strings must handle both forms.
        switch (Resources2.lang)
        {
          case Languages.Spanish:
            return "- Presione la tecla ESC para salir del modo de captura\n- Presione la tecla 'h' para mostrar u ocultar esta ayuda\n- Presione la tecla 'm' para capturar el mouse\n- Use la rueda del mouse para hacer zoom";
          case Languages.Chinese:
            return "- 按 ESC 键退出捕获模式\n- 按'h'键显示或隐藏此帮助\n- 按 'm' 键捕获鼠标\n- 使用鼠标滚轮进行缩放";
          case Languages.ChineseTrad:
            return "- 按 ESC 鍵退出捕獲模式\n- 按'h'鍵顯示或隱藏此幫助\n- 按 'm' 鍵捕獲鼠標\n- 使用鼠標滾輪進行縮放";
          case Languages.German:
            return "- Drücken Sie die ESC-Taste, um den Aufnahmemodus zu verlassen\n- Drücken Sie die Taste „h“, um diese Hilfe anzuzeigen oder auszublenden\n- Drücken Sie die Taste 'm', um die Maus zu erfassen\n- Verwenden Sie das Mausrad zum Zoomen";
          case Languages.Turkish:
            return "- Yakalama modundan çıkmak için ESC tuşuna basın\n- Bu yardımı göstermek veya gizlemek için 'h' tuşuna basın\n- Fareyi yakalamak için 'm' tuşuna basın\n- Yakınlaştırmak için fare tekerini kullanın";
          // The Georgian help text uses \xA0 between words but keeps \n between items. Items still
          // break onto separate lines, while wrapping inside an item is suppressed where the
          // renderer honours no-break spaces.
          case Languages.Georgian:
            return "- დააჭირეთ\xA0ESC\xA0კლავიშს\xA0გადაღების\xA0რეჟიმიდან\xA0გასასვლელად\n- დააჭირეთ\xA0ღილაკს\xA0'h'\xA0ამ\xA0დახმარების\xA0საჩვენებლად\xA0ან\xA0დასამალად\n- დააჭირეთ\xA0ღილაკს\xA0'm'\xA0მაუსის\xA0გადასაღებად\n- გამოიყენეთ\xA0მაუსის\xA0ბორბალი\xA0გასადიდებლად";
          case Languages.Russian:
            return "– Нажмите клавишу ESC, чтобы выйти из режима захвата.\n- Нажмите клавишу «h», чтобы показать или скрыть эту справку.\n– Нажмите клавишу «m», чтобы захватить мышь.\n– Используйте колесико мыши для увеличения.";
          case Languages.Portuguese:
            return "- Pressione a tecla ESC para sair do modo de captura\n- Pressione a tecla 'h' para mostrar ou ocultar esta ajuda\n- Pressione a tecla 'm' para capturar o mouse\n- Use a roda do mouse para ampliar";
          case Languages.Brazilian:
            return "- Presione la tecla ESC para salir del modo de captura\n- Pressione a tecla 'h' para mostrar ou ocultar esta ajuda\n- Presione la tecla 'm' para capturar el mouse\n- Use la rueda del mouse para hacer zoom";
          case Languages.Japanese:
            return "-ESCキーを押してキャプチャモードを終了します\n-このヘルプを表示または非表示にするには、「h」キーを押します\n-「m」キーを押してマウスをキャプチャします\n-マウスホイールを使用してズームします";
          case Languages.Arabic:
            return "- اضغط على مفتاح ESC للخروج من وضع الالتقاط\n- اضغط على مفتاح 'h' لإظهار أو إخفاء هذه المساعدة\n- اضغط على مفتاح 'm' لالتقاط الماوس\n- استخدم عجلة الماوس للتكبير";
          case Languages.Italian:
            return "- Premi il tasto ESC per uscire dalla modalità di cattura\n- Premere il tasto 'h' per mostrare o nascondere questo aiuto\n- Premi il tasto 'm' per catturare il mouse\n- Usa la rotellina del mouse per ingrandire";
          // The Ukrainian text has three \n-separated items rather than four, with no 'h' line.
          // Code that counts or indexes the lines must not assume a fixed count.
          case Languages.Ukrainian:
            return "- Натисніть клавішу ESC, щоб вийти з режиму зйомки\n- Натисніть клавішу «m», щоб захопити мишу\n- Використовуйте коліщатко миші, щоб збільшити";
          case Languages.Polish:
            return "- Naciśnij klawisz ESC, aby wyjść z trybu przechwytywania\n- Натисніть клавішу «h», щоб показати або приховати цю довідку\n- Naciśnij klawisz „m”, aby przechwycić mysz\n- Użyj kółka myszy, aby powiększyć";
          case Languages.Danish:
            return "- Tryk på ESC-tasten for at afslutte optagetilstand\n- Tryk på 'h'-tasten for at vise eller skjule denne hjælp\n- Tryk på 'm'-tasten for at fange musen\n- Brug musehjulet til at zoome";
          case Languages.Hungarian:
            return "- Nyomja meg az ESC gombot a rögzítési módból való kilépéshez.\n- Nyomja meg a 'h' gombot a súgó megjelenítéséhez vagy elrejtéséhez\n- Nyomja meg az 'm' gombot az egér rögzítéséhez\n- Használja az egérgörgőt a nagyításhoz";
          case Languages.Dutch:
            return "- Druk op de ESC-toets om de opnamemodus te verlaten\n- Druk op de 'h'-toets om deze hulp weer te geven of te verbergen\n- Druk op de 'm'-toets om de muis vast te leggen\n- Gebruik het muiswiel om in te zoomen";
          case Languages.Swedish:
            return "- Tryck på ESC-tangenten för att avsluta inspelningsläget\n- Tryck på 'h'-knappen för att visa eller dölja denna hjälp\n- Tryck på 'm'-tangenten för att fånga musen\n- Använd mushjulet för att zooma";
          // The Czech text also has three items with no 'h' line, so it has the same line count as
          // the Ukrainian one.
          case Languages.Czech:
            return "- Stisknutím klávesy ESC ukončíte režim snímání\n- Stisknutím klávesy 'm' zachytíte myš\n- Pomocí kolečka myši přiblížíte";
          case Languages.Norwegian:
            return "- Trykk ESC-tasten for å avslutte opptaksmodus\n- Trykk 'h'-tasten for å vise eller skjule denne hjelpen\n- Trykk 'm'-tasten for å fange musen\n- Bruk musehjulet til å zoome";
          case Languages.Vietnamese:
            return "- Nhấn ESC để thoát chế độ chụp\n- Nhấn 'h' để hiển thị hoặc ẩn trợ giúp này\n- Nhấn 'm' để chụp cả con trỏ chuột\n- Dùng con lăn chuột để thu phóng";
          case Languages.Korean:
            return "- ESC 키로 캡처 모드 종료\n- 'h' 키로 이 도움말 표시 또는 숨기기\n- 'm' 키로 마우스 포인터 포함\n- 마우스 휠로 확대/축소";
          // The French text calls the escape key "Echap" rather than ESC. The key letters 'h' and
          // 'm' are quoted unchanged, as they are in the other languages that include them.
          case Languages.French:
            return "- Pressez la touche Echap pour quitter le mode capture\n- Appuyez sur la touche 'h' pour afficher ou masquer cette aide\n- Pressez la touche 'm' pour capturer la souris\n- Utilisez la roulette de la souris pour zoomer";
          // English fallback with four items. Every language value named in this switch has its
          // own case, so this branch is reached only by other values.
          default:
            return "- Press ESC key to exit capture mode\n- Press 'h' key to show or hide this help\n- Press 'm' key to capture the mouse\n- Use the mouse wheel to zoom";
        }
      }
    }

    /// <summary>
    /// Caption for sorting by name rather than date. A &amp; before a letter follows the Windows
    /// access-key convention: a control that honours it underlines the next letter and binds it as
    /// a shortcut. In French, "&amp;nom" makes N the key.
    /// </summary>
    public static string OrderByNameInsteadOfDate
    {
      get
      {
        // Texts with no & give no access key. Examples are ChineseTrad, Georgian and Japanese
        // here. A control that honours mnemonics shows them without any underlined letter.
        switch (Resources2.lang)
        {
          case Languages.Spanish:
            return "Ordenar por &nombre en lugar de por fecha";
          case Languages.Chinese:
            return "按 &name 而非日期排序";
          case Languages.ChineseTrad:
            return "按名稱而不是日期排序";
          case Languages.German:
            return "Nach &Name sortieren anstelle des Datums";
          case Languages.Turkish:
            return "Tarih yerine &ada göre sırala";
          case Languages.Georgian:
            return "თარიღის\xA0ნაცვლად\xA0სახელით\xA0დახარისხება";
          case Languages.Russian:
            return "Упорядочить по &имени вместо даты";
          case Languages.Portuguese:
            return "Ordenar por &nome em vez de data";
          case Languages.Brazilian:
            return "Ordenar por &nome ao invés de data";
          case Languages.Japanese:
            return "名前でソートする";
          case Languages.Arabic:
            return "الطلب حسب &الاسم بدلا من التاريخ";
          case Languages.Italian:
            return "Ordina per &nome anziché per data";
          case Languages.Ukrainian:
            return "Впорядкувати за &іменем замість дати";
          case Languages.Polish:
            return "Sortuj po &nazwie zamiast dacie";
          case Languages.Danish:
            return "Bestil efter &navn i stedet for dato";
          case Languages.Hungarian:
            return "Rendezés dátum helyett &név szerint";
          case Languages.Dutch:
            return "Sorteer op &naam in plaats van datum";
          case Languages.Swedish:
            return "Ordna efter &namn istället för datum";
          case Languages.Czech:
            return "Řazení podle &názvu místo data";
          case Languages.Norwegian:
            return "Sorter etter &navn i stedet for dato";
          case Languages.Vietnamese:
            // Vietnamese puts the marker inside the word ("tê&n"), so the key is still N even
            // though it is not the first letter.
            return "Sắp xếp theo tê&n thay vì ngày";
          case Languages.Korean:
            // Where the chosen key letter does not appear in the translated words, the text
            // appends it in parentheses, as "(&N)" does here. In this Korean text, N becomes the
            // access key.
            return "날짜 대신 이름순으로 정렬(&N)";
          case Languages.French:
            return "Trier par &nom plutôt que par date";
          default:
            return "Order by &name instead of date";
        }
      }
    }

    /// <summary>
    /// Caption for reversing the display order, using the same &amp; convention. Where the marker
    /// sits varies by language so that the key can stay R where possible. For example, Swedish
    /// "Åte&amp;rställ" marks the fourth letter.
    /// </summary>
    public static string RevertDisplayOrder
    {
      get
      {
        // As with the other captions, the returned string still contains the raw &. It must go to
        // a control that interprets mnemonics, or be stripped, before it is shown as plain text.
        switch (Resources2.lang)
        {
          case Languages.Spanish:
            return "&Invertir el orden de visualización";
          case Languages.Chinese:
            return "恢复显示顺序(&R)";
          case Languages.ChineseTrad:
            return "還原顯示順序";
          case Languages.German:
            return "Anzeige in umgekehrter &Reihenfolge";
          case Languages.Turkish:
            return "&Görüntüleme sırasını &ters çevir";
          case Languages.Georgian:
            return "&დახარისხების\xA0უკან\xA0დაბრუნება";
          case Languages.Russian:
            return "&Вернуть порядок отображения";
          case Languages.Portuguese:
            return "&Reverter ordem de exibição";
          case Languages.Brazilian:
            return "&Reverter ordem dos displays";
          case Languages.Japanese:
            return "逆順に並べる";
          case Languages.Arabic:
            return "&إرجاع ترتيب العرض";
          case Languages.Italian:
            return "&Ripristina ordine di visualizzazione";
          case Languages.Ukrainian:
            return "&Повернути порядок відображення";
          case Languages.Polish:
            return "&Odwróć kolejność wyświetlania";
          case Languages.Danish:
            return "&Tilbagedan visningsrækkefølgen";
          case Languages.Hungarian:
            return "&Megjelenítési sorrend megfordítása";
          case Languages.Dutch:
            return "&Weergavevolgorde terugzetten";
          case Languages.Swedish:
            return "Åte&rställ visningsordningen";
          case Languages.Czech:
            return "Ob&rátit pořadí zobrazení";
          case Languages.Norwegian:
            return "Tilbakestill visnings&rekkefølge";
          case Languages.Vietnamese:
            // Vietnamese and Korean add "(&R)" at the end rather than marking a letter in the
            // translated words. This keeps R as the key.
            return "Đảo ngược thứ tự hiển thị (&R)";
          case Languages.Korean:
            return "표시 순서 반대로(&R)";
          case Languages.French:
            return "&Inverser l'ordre d'affichage";
          default:
            return "&Reverse display order";
        }
      }
    }

    /// <summary>
    /// Caption for declining an offered update. Where a &amp; is present it usually marks the first
    /// letter of the word for version: V in English "&amp;version" and W in Polish "&amp;wersję".
    /// </summary>
    public static string SkipThisVersion
    {
      get
      {
        // The Chinese, ChineseTrad, Georgian, Russian, Japanese, Arabic and Ukrainian texts have
        // no & marker. In those languages this caption has no access key.
        switch (Resources2.lang)
        {
          case Languages.Spanish:
            return "Omitir esta &version";
          case Languages.Chinese:
            return "跳过此版本";
          case Languages.ChineseTrad:
            return "跳過此版本";
          case Languages.German:
            return "Überspringe diese &Version";
          case Languages.Turkish:
            return "Bu &versiyonu atla";
          case Languages.Georgian:
            return "Გამოტოვე\xA0ეს\xA0ვერსია";
          case Languages.Russian:
            return "Пропустить эту версию";
          case Languages.Portuguese:
            return "Pular esta &versão";
          case Languages.Brazilian:
            return "Pular esta &versão";
          case Languages.Japanese:
            return "このバージョンをスキップ";
          case Languages.Arabic:
            return "تخطي هذه النسخة";
          case Languages.Italian:
            return "Salta questa &versione";
          case Languages.Ukrainian:
            return "Пропустити цю версію";
          case Languages.Polish:
            return "Pomiń tą &wersję";
          case Languages.Danish:
            return "Spring denne &version over";
          case Languages.Hungarian:
            // In the Hungarian text, the marker sits on the first letter of the whole caption,
            // which is also the word for version.
            return "&Verzió kihagyása";
          case Languages.Dutch:
            return "Sla deze &versie over";
          case Languages.Swedish:
            return "Skippa denna &versionen";
          case Languages.Czech:
            return "Přeskočit tuto &verzi";
          case Languages.Norwegian:
            return "Hopp over denne &versjonen";
          case Languages.Vietnamese:
            return "Bỏ qua phiên bản này (&V)";
          case Languages.Korean:
            return "이 버전 건너뛰기(&V)";
          case Languages.French:
            return "Ignorer cette &version";
          default:
            return "Skip this &version";
        }
      }
    }

    /// <summary>
    /// Composite format string with one placeholder, {0}, which the caller fills with the value to
    /// name. For example, string.Format(text, "X") on the English default ends with "free version
    /// of X." If the string is shown unformatted, the literal "{0}" appears. Calling string.Format
    /// with no argument throws FormatException.
    /// </summary>
    public static string YouDoNotHaveAPaidLicenseForThisVersionTheUpdateWillInstallAFreeVersionOf0
    {
      get
      {
        // Every text in this switch has exactly one {0} and no other braces, so formatting with a
        // single argument succeeds for each language.
        switch (Resources2.lang)
        {
          case Languages.Spanish:
            return "No tiene una licencia de pago para esta versión. La actualización instalará una versión GRATUITA de {0}.";
          case Languages.Chinese:
            return "您没有此版本的付费许可证。此更新将安装免费版本的{0}。";
          case Languages.ChineseTrad:
            return "您沒有此版本的付費許可證。此更新將安裝免費版本的{0}。";
          case Languages.German:
            // The German text, like the English default, Norwegian, Vietnamese and Korean ones,
            // breaks into three lines with \r\n. The surrounding dialog must allow for that
            // height.
            return "Sie sind nicht im Besitz einer Lizenz für die neue Haupt.\r\nSie haben die Wahl ob Sie diese Version überspringen oder das Upgrade kaufen wollen.\r\nWenn Sie fortfahren installiert das Update die Kostenlose Version {0}.";
          case Languages.Turkish:
            return "Bu sürüm için ücretli bir lisansınız yok. Güncelleme, {0}'nun ÜCRETSİZ bir sürümünü yükleyecektir.";
          case Languages.Georgian:
            return "თქვენ არ გაქვთ ფასიანი ლიცენზია ამ ვერსიისთვის. განახლება დააინსტალირებს {0}- ს უფასო ვერსიას.";
          case Languages.Russian:
            return "У вас нет платной лицензии на эту версию. Обновление установит БЕСПЛАТНУЮ версию {0}.";
          case Languages.Portuguese:
            return "Você não tem uma licença paga para esta versão. A atualização instalará uma versão GRATUITA do {0}.";
          case Languages.Brazilian:
            return "Você não tem uma licença paga para esta versão. A atualização instalará uma versão GRATUITA do {0}.";
          case Languages.Japanese:
            return "このバージョンのライセンスを持っていません。アップデートにより、{0}の無料バージョンがインストールされます。";
          case Languages.Arabic:
            return "ليس لديك ترخيص مدفوع لهذا الإصدار. سيقوم التحديث بتثبيت نسخة مجانية من {0}.";
          case Languages.Italian:
            return "Non hai una licenza a pagamento per questa versione. L'aggiornamento installerà una versione GRATUITA di {0}.";
          case Languages.Ukrainian:
            return "У вас немає платної ліцензії на цю версію. Оновлення встановить БЕЗКОШТОВНУ версію {0}.";
          case Languages.Polish:
            return "Nie masz płatnej licencji na tę wersję. Aktualizacja zainstaluje DARMOWĄ wersję {0}.";
          case Languages.Danish:
            return "Du har ikke en betalt licens til denne version. Opdateringen installerer en GRATIS version af {0}.";
          case Languages.Hungarian:
            return "Nincs fizetett licence ehhez a verzióhoz. A frissítés telepíti a {0} INGYENES verzióját.";
          case Languages.Dutch:
            return "U heeft geen betaalde licentie voor deze versie. De update installeert een GRATIS versie van {0}.";
          case Languages.Swedish:
            return "Du har inte en betald licens för den här versionen. Uppdateringen installerar en GRATIS version av {0}.";
          case Languages.Czech:
            return "Pro tuto verzi nemáte placenou licenci. Tato aktualizace nainstaluje BEZPLATNOU verzi {0}.";
          case Languages.Norwegian:
            return "Du har ikke en betalt lisens for denne nye hovedversjonen.\r\nDu kan velge enten å hoppe over denne versjonen, eller kjøpe oppgraderingen.\r\nHvis du fortsetter som den er, vil oppdateringen installere gratisversjonen av {0}.";
          case Languages.Vietnamese:
            return "Bạn chưa có giấy phép trả phí cho phiên bản mới này.\r\nBạn có thể bỏ qua phiên bản này hoặc mua bản nâng cấp.\r\nNếu tiếp tục, bản cập nhật sẽ cài đặt phiên bản miễn phí của {0}.";
          case Languages.Korean:
            return "이 새 버전에 대한 유료 라이선스가 없습니다.\r\n이 버전을 건너뛰거나 업그레이드를 구매할 수 있습니다.\r\n그대로 진행하면 {0}의 무료 버전이 설치됩니다.";
          // French uses a single \r\n, giving two lines. The remaining languages, from Spanish
          // through Czech in this switch, stay on one line.
          case Languages.French:
            return "Vous n'avez pas de licence payante pour cette nouvelle version. Vous pouvez choisir d'ignorer cette version ou d'acheter la mise à jour.\r\nSi vous continuez en l'état, la mise à jour installera la version gratuite de {0}.";
          // English fallback for any value of Resources2.lang without a case above. It keeps the
          // single {0} placeholder, so callers format it the same way as the translations.
          default:
            return "You do not have a paid license for this new version.\r\nYou can choose either to skip this version, or buy the upgrade.\r\nIf you continue as is, the update will install the free version of {0}.";
        }
      }
    }
  }
}
