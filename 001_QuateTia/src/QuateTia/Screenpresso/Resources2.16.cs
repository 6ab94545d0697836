/*
 * Supplies the localized text of several capture-setting labels and one longer hint sentence. Each
 * static property reads lang every time it is accessed, switches on it, and returns a hard-coded
 * string for that language. Nothing is cached, so a change to lang shows up the next time any
 * property here is read. No member stores state or depends on another, so the properties can be
 * read in any order. Any language without its own case gets the English text from the default
 * branch. Most strings follow the Windows Forms access-key convention: the character after & is
 * the keyboard mnemonic, and the & itself is not displayed.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns the image-effect label for the current language. For example, when lang is
        /// Languages.German the result is "Bild&amp;effekt:", which Windows Forms displays as
        /// "Bildeffekt:" with e as the access key. The English fallback "Image &amp;effect:" also
        /// uses e.
        /// </summary>
        public static string ImageEffect
        {
            // The switch is evaluated on every access and nothing is cached, so this always
            // returns the string for the current lang value.
            get
            {
                // Every case label is a constant enum member, and C# rejects duplicate labels, so
                // each language maps to exactly one string. Any value without a case, including a
                // member added to Languages later, falls through to the English default.
                switch (lang)
                {
                    case Languages.Spanish: return "&Efecto de imagen :";
                    // For Chinese text, "(&E)" is appended in parentheses. This keeps a Latin
                    // access key (E) even though the label itself contains no Latin letters.
                    case Languages.Chinese: return "图像特效(&E)";
                    case Languages.ChineseTrad: return "圖片效果(&E)";
                    case Languages.German: return "Bild&effekt:";
                    case Languages.Turkish: return "Görüntü &efekti :";
                    case Languages.Georgian: return "&სურათის ეფექტი";
                    case Languages.Russian: return "&Эффекты изображения:";
                    case Languages.Portuguese: return "&Efeitos de imagem :";
                    // Portuguese and Brazilian have separate cases even where the text is
                    // identical, as here. Their strings differ in other properties, such as
                    // "ficheiro" versus "arquivo" in Filename, so merging the cases would lose
                    // that difference.
                    case Languages.Brazilian: return "&Efeitos de imagem :";
                    // The Japanese string has no &, so this label has no access key in Japanese.
                    case Languages.Japanese: return "画像効果：";
                    case Languages.Arabic: return "تاثيرات &الصور :";
                    case Languages.Italian: return "&Effetti Immagine :";
                    case Languages.Ukrainian: return "Е&фект зображення:";
                    case Languages.Polish: return "Efekt &obrazu :";
                    case Languages.Danish: return "&Effekter";
                    case Languages.Hungarian: return "Kép&hatás :";
                    case Languages.Dutch: return "Beeld &effect :";
                    case Languages.Swedish: return "&Bild effekt :";
                    case Languages.Czech: return "&Efekt obrázku :";
                    case Languages.Norwegian: return "Bilde-&effekt :";
                    case Languages.Vietnamese: return "Hiệu ứng ảnh (&E):";
                    case Languages.Korean: return "이미지 효과(&E):";
                    case Languages.French: return "&Effet d'image :";
                    // This is the English fallback, returned for every language not listed above.
                    default: return "Image &effect:";
                }
            }
        }

        /// <summary>
        /// Returns the image-resizing label for the current language, using the same
        /// switch-with-English-fallback pattern as ImageEffect. In English the access key is r
        /// ("Image &amp;resizing:").
        /// </summary>
        public static string ImageResizing
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "&Redimensionar imagen :";
                    case Languages.Chinese: return "重置图像大小(&R)";
                    case Languages.ChineseTrad: return "調整圖片大小(&R)";
                    // The & can come before any letter, even mid-word. Here "Bildg&röße anpassen:"
                    // makes r the German access key and displays as "Bildgröße anpassen:".
                    case Languages.German: return "Bildg&röße anpassen:";
                    case Languages.Turkish: return "Görüntüyü &boyutlandır :";
                    case Languages.Georgian: return "სურათის &ზომის შეცვლა";
                    case Languages.Russian: return "Изменить &размер:";
                    case Languages.Portuguese: return "&Redimensionar imagem :";
                    case Languages.Brazilian: return "&Redimensionar imagem :";
                    // As in ImageEffect, the Japanese label has no &, so it has no mnemonic.
                    case Languages.Japanese: return "画像のサイズ変更：";
                    case Languages.Arabic: return "تحجيم &الصور :";
                    case Languages.Italian: return "&Ridimensionamento immagine :";
                    case Languages.Ukrainian: return "Зміна &розміру зображення:";
                    case Languages.Polish: return "Zmiana &rozmiaru obrazu :";
                    case Languages.Danish: return "S&tørrelse :";
                    case Languages.Hungarian: return "Kép á&tméretezése :";
                    case Languages.Dutch: return "Beeld afmetingen &aanpassen :";
                    case Languages.Swedish: return "&Bildåterställning :";
                    case Languages.Czech: return "&Změna velikosti obrázku :";
                    case Languages.Norwegian: return "End&re størrelse på bildet :";
                    case Languages.Vietnamese: return "Đổi kích thước ảnh (&R):";
                    case Languages.Korean: return "이미지 크기 조정(&R):";
                    case Languages.French: return "&Redimensionnement d'image :";
                    // This is the English fallback. The access key here is r, while several
                    // translations, such as Danish "S&tørrelse", use a different letter.
                    default: return "Image &resizing:";
                }
            }
        }

        /// <summary>
        /// Returns the file-name label for the current language. Each language picks its own
        /// access-key letter, so the key a user presses depends on lang.
        /// </summary>
        public static string Filename
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "&Nombre del archivo :";
                    case Languages.Chinese: return "文件名(&N)";
                    case Languages.ChineseTrad: return "檔案名(&N)";
                    case Languages.German: return "Datei&name:";
                    case Languages.Turkish: return "Dosya a&dı :";
                    // The Georgian string has no &, so this label has no access key in Georgian.
                    case Languages.Georgian: return "ფაილის სახელი";
                    case Languages.Russian: return "Имя &файла:";
                    // This Portuguese string uses "ficheiro", while the Brazilian case below uses
                    // "arquivo". This is why the two languages keep separate cases.
                    case Languages.Portuguese: return "&Nome do ficheiro :";
                    case Languages.Brazilian: return "&Nome do arquivo :";
                    case Languages.Japanese: return "ファイル名：";
                    case Languages.Arabic: return "اسم &الملف :";
                    case Languages.Italian: return "&Nome file :";
                    case Languages.Ukrainian: return "&Назва файла:";
                    case Languages.Polish: return "&Nazwa pliku :";
                    case Languages.Danish: return "Fil&navn";
                    case Languages.Hungarian: return "&Fájlnév :";
                    case Languages.Dutch: return "Bestands&naam :";
                    case Languages.Swedish: return "&Filnamn :";
                    case Languages.Czech: return "&Jméno souboru :";
                    case Languages.Norwegian: return "Fil&navn :";
                    case Languages.Vietnamese: return "Tê&n tệp:";
                    case Languages.Korean: return "파일 이름(&N):";
                    case Languages.French: return "&Nom du fichier :";
                    // In "File&name:" the & sits inside the word, so the text displays as
                    // "Filename:" with n as the access key.
                    default: return "File&name:";
                }
            }
        }

        /// <summary>
        /// Returns a clipboard label whose English fallback reads "Copy to c&amp;lipboard:". Some
        /// translations follow that wording (French, Korean, Vietnamese, Danish), while others say
        /// "clipboard content". The access key also varies: l in English, Vietnamese and Korean, o
        /// in French, and c in Spanish, Portuguese and Italian.
        /// </summary>
        public static string ClipboardContent
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "&Contenido del portapapeles :";
                    case Languages.Chinese: return "剪贴版內容(&C)";
                    case Languages.ChineseTrad: return "剪貼簿內容(&C)";
                    // The German label has no trailing colon, unlike most other entries in this
                    // property.
                    case Languages.German: return "Inhalt der Zwis&chenablage";
                    case Languages.Turkish: return "&Pano içeriği :";
                    case Languages.Georgian: return "&ბუფერის შემცველობა";
                    case Languages.Russian: return "Содержимое &буфера обмена:";
                    // The Portuguese text adds "(clipboard)" in parentheses, so it is longer than
                    // the Brazilian text on the next case.
                    case Languages.Portuguese: return "&Conteúdo da área de transferência (clipboard) :";
                    case Languages.Brazilian: return "&Conteúdo da área de transferência:";
                    case Languages.Japanese: return "クリップボードの内容";
                    case Languages.Arabic: return "&محتويات الحافظة :";
                    case Languages.Italian: return "&Contenuto appunti :";
                    case Languages.Ukrainian: return "Вміст &буфера обміну:";
                    case Languages.Polish: return "&Zawartość schowka";
                    case Languages.Danish: return "&Kopiér :";
                    case Languages.Hungarian: return "&Vágólap tartalma :";
                    case Languages.Dutch: return "Inhoud van het &klembord :";
                    case Languages.Swedish: return "&Urklippsinnehåll :";
                    case Languages.Czech: return "&Obsah schránky :";
                    case Languages.Norwegian: return "&Utklippstavle innhold :";
                    case Languages.Vietnamese: return "Sao chép vào bảng nhớ tạm (&L):";
                    case Languages.Korean: return "클립보드에 복사(&L):";
                    case Languages.French: return "C&opier dans le presse-papiers :";
                    default: return "Copy to c&lipboard:";
                }
            }
        }

        /// <summary>
        /// Returns the label for what happens after a capture. The English fallback is just
        /// "&amp;Then:" with t as the access key. Translations range from that one word to full
        /// phrases, so the displayed length varies a lot between languages.
        /// </summary>
        public static string ActionToPerformOnScreenshot
        {
            get
            {
                switch (lang)
                {
                    // The Spanish, Japanese, Italian and Hungarian strings in this property have
                    // no &, so this label has no access key in those languages.
                    case Languages.Spanish: return "Acción a realizar en la captura :";
                    case Languages.Chinese: return "屏幕截图操作(&A)";
                    case Languages.ChineseTrad: return "螢幕擷圖操作(&A)";
                    case Languages.German: return "&Aktion nach dem Aufnehmen:";
                    case Languages.Turkish: return "&Ekran görüntüsü alınırken yapılan işlem :";
                    case Languages.Georgian: return "&სურათზე ჩასატარებელი მოქმედება";
                    case Languages.Russian: return "&Действия со снимком экрана:";
                    case Languages.Portuguese: return "&Acção após captura do ecrã :";
                    case Languages.Brazilian: return "&Ação a executar na captura de tela:";
                    case Languages.Japanese: return "スクリーンショット後の操作：";
                    case Languages.Arabic: return "&ماذا تريدنا ان نفعل عند التقاط الشاشة :";
                    case Languages.Italian: return "Azione da eseguire dopo la cattura :";
                    case Languages.Ukrainian: return "&Дія щодо знімку екрана:";
                    case Languages.Polish: return "&Czynność do wykonania po zrzucie :";
                    case Languages.Danish: return "Efter opt&agelse :";
                    case Languages.Hungarian: return "Végrehajtás képernyőmentés esetén :";
                    case Languages.Dutch: return "Uit te voeren &actie op de schermafdruk :";
                    case Languages.Swedish: return "&Åtgärd att utföra på skärmdumpar :";
                    case Languages.Czech: return "&Akce provedená se snímkem obrazovky :";
                    case Languages.Norwegian: return "H&andling etter skjermbilde :";
                    // Vietnamese, Korean and French follow the short English "Then" wording, each
                    // with t as the access key ("(&T)" or "Ensui&te").
                    case Languages.Vietnamese: return "Sau đó (&T):";
                    case Languages.Korean: return "이후 동작(&T):";
                    case Languages.French: return "Ensui&te :";
                    default: return "&Then:";
                }
            }
        }

        /// <summary>
        /// Returns a full hint sentence rather than a control label. None of its strings contain
        /// &amp;, so they display exactly as written with no access key.
        /// </summary>
        public static string ByTheWayMaybeWouldYouLikeToChangeDefaultClipboardContentAfterYouPerformACapture
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Por cierto, puede que quiera cambiar el contenido por defecto del portapapeles después de realizar una captura.";
                    case Languages.Chinese: return "顺便说一下，在抓图之后，你或许想变更默认剪贴板上的内容.";
                    case Languages.ChineseTrad: return "順便說一下，在抓圖之後，你或許想變更預設剪貼板上的內容.";
                    case Languages.German: return "Übrigens, vielleicht möchten Sie den Inhalt der Zwischenablage nach einer Aufnahme standardmäßig ändern.";
                    case Languages.Turkish: return "Yakalama yaptıktan sonra, bu arada belki istersiniz varsayılan panonun içeriğini değiştirebilirsiniz.";
                    case Languages.Georgian: return "სხვათა შორის, შეიძლება დაგჭირდეთ ბუფერის შემცველობის შეცვლა ეკრანის ყოველი გადაღების შემდეგ.";
                    case Languages.Russian: return "Между прочим, возможно Вы захотите изменять содержимое буфера обмена после каждого захвата снимка экрана.";
                    case Languages.Portuguese: return "Já agora, talvez queira mudar o conteúdo área de transferência para a predefinição após fazer uma captura.";
                    case Languages.Brazilian: return "A propósito, você pode querer mudar o conteúdo da área de transferência após realizar a captura.";
                    case Languages.Japanese: return "実際にキャプチャしてみて、既存のクリップボードの内容にご不満ではないでしょうか";
                    case Languages.Arabic: return "وبالمناسبة، ربما تريد تغيير المحتوى الافتراضي للحافظة بعد اجراء التقاط";
                    case Languages.Italian: return "A proposito, forse ti piacerebbe cambiare il contenuto degli appunti predefiniti dopo aver eseguito una cattura.";
                    case Languages.Ukrainian: return "До речі, можливо Ви хочете використовувати цю опцію, щоб змінювати вміст буфера обміну після виконання захоплення.";
                    // Unlike most entries here, the Polish text is phrased as a question.
                    case Languages.Polish: return "Chciałbyś zmienić domyślą zawartosć schowka po kazdym zrzucie ekranu?";
                    case Languages.Danish: return "Du kan også ændre hvad der kopieres efter en optagelse.";
                    case Languages.Hungarian: return "Egyébként lehetséges megváltoztatni az alapértelmezett vágólap tartalmát a rögzítés végrehajtása után.";
                    case Languages.Dutch: return "Overigens, misschien wilt u de standaard klembord inhoud nog wijzigen na het maken van een schermafdruk.";
                    case Languages.Swedish: return "Du kan också ändra vad som kopieras efter en upptagning.";
                    case Languages.Czech: return "Mimochodem, možná byste rádi po záznamu obrazovky změnili výchozí obsah schránky.";
                    case Languages.Norwegian: return "Forresten, kanskje du vil endre standard utklippstavle innhold etter at du har tatt et skjermbilde.";
                    case Languages.Vietnamese: return "Bạn cũng có thể muốn thay đổi nội dung mặc định của bảng nhớ tạm sau mỗi lần chụp.";
                    case Languages.Korean: return "캡처 후 클립보드에 기본으로 복사되는 내용을 변경할 수도 있습니다.";
                    case Languages.French: return "Peut-être souhaitez-vous en profiter pour modifier le contenu du presse-papier après chaque capture.";
                    // This English fallback is returned for every language not matched above.
                    default: return "By the way, maybe would you like to change default clipboard's content after you perform a capture.";
                }
            }
        }

        /// <summary>
        /// Returns the video-capture label. None of these strings end in a colon, unlike the image
        /// and file labels above. In English the access key is v ("&amp;Video Capture").
        /// </summary>
        public static string VideoCapture
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Capturar &Video";
                    case Languages.Chinese: return "视频截图(&V)";
                    case Languages.ChineseTrad: return "影像擷圖(&V)";
                    case Languages.German: return "&Videoaufnahme";
                    case Languages.Turkish: return "&Video Yakalama";
                    case Languages.Georgian: return "&ვიდეოს ჩაწერა";
                    case Languages.Russian: return "Захват &видео";
                    case Languages.Portuguese: return "Capturar &Vídeo";
                    case Languages.Brazilian: return "Capturar &Vídeo";
                    // The Japanese entry has no &, so the label has no access key in Japanese.
                    case Languages.Japanese: return "動画キャプチャ";
                    case Languages.Arabic: return "&التقاط فيديو";
                    case Languages.Italian: return "Cattura &Video";
                    case Languages.Ukrainian: return "Захоплення &відео";
                    case Languages.Polish: return "&Nagrywanie ekranu";
                    case Languages.Danish: return "&Video";
                    case Languages.Hungarian: return "V&ideó rögzítés";
                    case Languages.Dutch: return "&Video opnemen";
                    case Languages.Swedish: return "&Video fångst";
                    case Languages.Czech: return "Záznam &videa";
                    case Languages.Norwegian: return "&Videoopptak";
                    case Languages.Vietnamese: return "Quay &video";
                    case Languages.Korean: return "동영상 녹화(&V)";
                    case Languages.French: return "Capture &Vidéo";
                    default: return "&Video Capture";
                }
            }
        }

        /// <summary>
        /// Returns the text for the option that shows a preview once recording stops. It is phrased
        /// as an action with no colon. In English the access key is d ("&amp;Display preview...").
        /// </summary>
        public static string DisplayRecordingPreviewAfterRecordingIsStopped
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "&Mostrar vista previa después de detener la grabación";
                    case Languages.Chinese: return "录制完成后显示预览(&D)";
                    case Languages.ChineseTrad: return "錄製完畢後顯示預覽(&D)";
                    case Languages.German: return "Vorschau nach Beendigung &der Aufnahme abspielen";
                    case Languages.Turkish: return "Kayıt &durdurulduktan sonra önizleme göster";
                    case Languages.Georgian: return "ჩანაწერის გადახედვა შეჩერებულია";
                    case Languages.Russian: return "&Предварительный просмотр видеозаписи остановлен";
                    case Languages.Portuguese: return "&Pré-visualizar após parar gravação";
                    // The Brazilian, Japanese and Italian strings in this property have no &, so
                    // the label has no access key in those languages.
                    case Languages.Brazilian: return "Mostrar pré-visualização após parar a agravação";
                    case Languages.Japanese: return "録画停止後プレビューを表示する";
                    case Languages.Arabic: return "&عرض المعاينة عند الانتهاء من التسجيل";
                    case Languages.Italian: return "Mostra un'anteprima dopo che la registrazione è stata fermata";
                    case Languages.Ukrainian: return "&Попередній перегляд відеозапису зупинено";
                    case Languages.Polish: return "&Wyświetl podgląd po zakończeniu nagrywania";
                    case Languages.Danish: return "V&is efter gennemført optagelse";
                    case Languages.Hungarian: return "E&lőnézet megjelenítése a rögzítés befejezése után";
                    case Languages.Dutch: return "&Voorbeeld weergave nadat opname is gestopt";
                    case Languages.Swedish: return "&Visa förhandsvisning när inspelningen är stoppad";
                    case Languages.Czech: return "&Zobrazit náhled po ukončení nahrávání";
                    case Languages.Norwegian: return "&Vis forhåndsvisning etter at opptaket er stoppet";
                    case Languages.Vietnamese: return "Hiển thị bản xem trước sau khi &dừng quay";
                    case Languages.Korean: return "녹화 종료 후 미리 보기 표시(&D)";
                    case Languages.French: return "&Prévisualiser après l'arrêt de l'enregistrement";
                    // This is the English fallback. Its d access key matches the Chinese and
                    // Korean "(&D)" suffixes above.
                    default: return "&Display preview after recording is stopped";
                }
            }
        }

        /// <summary>
        /// Returns the countdown label for the current language. The case order differs from the
        /// other properties (French first, ChineseTrad last). This does not change any result,
        /// because each case is a distinct constant.
        /// </summary>
        public static string DisplayCountdown
        {
            get
            {
                switch (lang)
                {
                    // The French string has no &, so in French this label has no access key. The
                    // same holds for Chinese, Georgian, Japanese, Hungarian, Dutch and ChineseTrad
                    // here.
                    case Languages.French: return "Compte à rebours :";
                    case Languages.Spanish: return "&Mostrar contador :";
                    case Languages.Chinese: return "显示倒计数";
                    case Languages.German: return "Countdown anze&igen :";
                    case Languages.Turkish: return "Geri sayımı &göster :";
                    case Languages.Georgian: return "უკუთვლის გამოჩენა";
                    case Languages.Russian: return "&Обратный отсчёт перед записью";
                    case Languages.Portuguese: return "Contagem regress&iva :";
                    case Languages.Brazilian: return "Mostrar contagem regress&iva:";
                    case Languages.Japanese: return "キャプチャを遅らせて起動";
                    case Languages.Arabic: return "ع&رض العد التنازلي";
                    case Languages.Italian: return "Mostra conto alla rovesc&ia :";
                    case Languages.Ukrainian: return "&Зворотний відлік перед записом";
                    case Languages.Polish: return "&Wyświetla odliczanie :";
                    case Languages.Danish: return "&Vis nedtælling :";
                    case Languages.Hungarian: return "Visszaszámlálás megjelenítés :e";
                    case Languages.Dutch: return "Voorbeeld instelling :";
                    case Languages.Swedish: return "&Visa nedräkning :";
                    case Languages.Czech: return "&Zobrazit odpočet :";
                    case Languages.Norwegian: return "V&is nedtelling :";
                    case Languages.Vietnamese: return "H&iển thị đếm ngược:";
                    case Languages.Korean: return "카운트다운 표시(&I):";
                    case Languages.ChineseTrad: return "顯示倒計數";
                    // In "D&isplay countdown:" the access key is i rather than d. German,
                    // Portuguese, Italian, Vietnamese and Korean also use i.
                    default: return "D&isplay countdown:";
                }
            }
        }

        /// <summary>
        /// Returns the label for the mouse-cursor highlighting option. In English the access key is
        /// h ("&amp;Highlight mouse cursor").
        /// </summary>
        public static string HighlightMouseCursor
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "&Resaltar el puntero del ratón";
                    // The Chinese, ChineseTrad, Portuguese and Japanese strings here have no &, so
                    // the label has no access key in those languages.
                    case Languages.Chinese: return "突出鼠标光标";
                    case Languages.ChineseTrad: return "高亮滑鼠游標";
                    case Languages.German: return "Mauszeiger &hervorheben";
                    case Languages.Turkish: return "Fare imlecini &vurgula";
                    case Languages.Georgian: return "&კურსორის გამოკვეთა";
                    case Languages.Russian: return "&Подсвечивать курсор мыши";
                    case Languages.Portuguese: return "Destacar o cursor do rato";
                    case Languages.Brazilian: return "D&estacar o cursor do mouse";
                    case Languages.Japanese: return "カーソルを強調";
                    case Languages.Arabic: return "&تسليط الضوء على راس مؤشر الماوس";
                    case Languages.Italian: return "E&videnzia puntatore del mouse";
                    case Languages.Ukrainian: return "&Підсвітити курсор миші";
                    case Languages.Polish: return "&Podświetl kursor myszki";
                    case Languages.Danish: return "Frem&hæv mus";
                    case Languages.Hungarian: return "Egérk&urzor kiemelése";
                    case Languages.Dutch: return "&Markeer muis cursor";
                    case Languages.Swedish: return "&Markera muspekaren";
                    case Languages.Czech: return "Z&výraznit kurzor myši";
                    case Languages.Norwegian: return "&Marker musepeker";
                    case Languages.Vietnamese: return "Làm nổi bật con trỏ c&huột";
                    case Languages.Korean: return "마우스 포인터 강조(&H)";
                    // The French text describes showing a circle around the mouse rather than
                    // translating "highlight" word for word. Its access key is f.
                    case Languages.French: return "A&fficher un cercle autour de la souris";
                    // This English fallback is returned for any lang value not listed above.
                    default: return "&Highlight mouse cursor";
                }
            }
        }
    }
}
