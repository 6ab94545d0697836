/*
 * Supplies the interface text for one set of editor actions in many languages. Each static
 * property reads the shared `lang` value at the moment it is read and uses a switch over
 * `Languages` to return a fixed string literal. Nothing is stored or cached, so a change to `lang`
 * shows up on the very next read of any property, and the callers need no particular order of
 * calls. Every property handles the same 23 `Languages` members in the same order. Any other value
 * goes to a `default` branch that returns English text. The texts cover saving, opening, copying,
 * pasting, and the arrow, rectangle, blur and ellipse tools.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns the caption for the combined save, copy and close action. Every branch, the
        /// default included, holds exactly two newline characters, so a caller always gets three
        /// lines of text, for example "Save file" / "copy to clipboard" / "and close" in the
        /// default case.
        /// </summary>
        public static string SaveFileCopyToClipboardAndClose
        {
            // A get-only property. Nothing can be assigned, and the result depends only on the
            // value of `lang` at the time of the read.
            get
            {
                // The switch compares `lang` against enum constants, so the order of the cases has
                // no effect on the result. Each case returns directly, and no branch falls through
                // to another.
                switch (lang)
                {
                    // Each language case returns its own literal. To add a language to this
                    // property, add a case here; without one, that language silently gets the
                    // English default text.
                    case Languages.Spanish:
                        return "Guardar el archivo,\ncopiar al portapapeles\ny cerrar el editor";
                    case Languages.Chinese:
                        return "保存文件 ,\n复制到剪贴板\n然后关闭";
                    case Languages.ChineseTrad:
                        return "儲存檔案,\n複製到剪貼簿\n然後關閉";
                    // The German text starts with the word for image rather than file, but that
                    // changes only what is displayed, not how the property behaves.
                    case Languages.German:
                        return "Bild speichern,\nin Zwischenablage kopieren\nund schließen";
                    case Languages.Turkish:
                        return "Dosyayı kaydet,\npanoya kopyala\nve kapat";
                    case Languages.Georgian:
                        return "ფაილის შენახვა,\nბუფერში კოპირება\nდა დახურვა";
                    case Languages.Russian:
                        return "Сохранить файл,\ncкопировать в буфер обмена\nи закрыть";
                    case Languages.Portuguese:
                        return "Gravar o ficheiro,\ncopiar para área de transferência (clipboard)\ne fechar";
                    // Brazilian and Portuguese are separate members of `Languages` with their own
                    // branches, so their texts can differ. Here they do: "Salvar o arquivo"
                    // against "Gravar o ficheiro".
                    case Languages.Brazilian:
                        return "Salvar o arquivo,\ncopiar para área de transferência\ne fechar";
                    case Languages.Japanese:
                        return "ファイルに保存し、\nクリップボードにコピーして\nエディタを閉じる";
                    case Languages.Arabic:
                        return "احفظ الملف,\nانسخ الى الحافظة\nواغلاق";
                    case Languages.Italian:
                        return "Salva il file,\ncopia negli appunti\ne chiude";
                    case Languages.Ukrainian:
                        return "Зберегти файл,\nскопіювати у буфер обміну\nта закрити";
                    case Languages.Polish:
                        return "Zapisz plik,\nkopiuj do schowka\ni zamknij";
                    case Languages.Danish:
                        // The Danish text is shorter than the others but keeps the same two line
                        // breaks, so it still splits into three lines like every other branch.
                        return "Gem fil,\nkopiér\nog luk";
                    case Languages.Hungarian:
                        return "Fájl mentése,\nmásolás a vágólapra\nés bezárás";
                    case Languages.Dutch:
                        return "Bestand opslaan,\nmaak kopie naar klembord\nen sluiten";
                    case Languages.Swedish:
                        return "Spara fil,\nkopiera till Urklipp\noch stäng";
                    case Languages.Czech:
                        return "Uložit soubor,\nkopírovat do schránky\na zavřít";
                    case Languages.Norwegian:
                        return "Lagre filen,\nkopier til utklippstavle\nog lukk";
                    case Languages.Vietnamese:
                        return "Lưu tệp,\nsao chép vào bảng nhớ tạm\nvà đóng";
                    case Languages.Korean:
                        return "파일 저장,\n클립보드에 복사\n후 닫기";
                    case Languages.French:
                        return "Enregistre le fichier,\ncopie dans le presse papier\net ferme l'éditeur";
                    // Reached for any `Languages` value not listed above, and for any value
                    // outside the enum's named members. For example, if `lang` held a member
                    // without a case, this property would return "Save file,\ncopy to
                    // clipboard\nand close".
                    default:
                        return "Save file,\ncopy to clipboard\nand close";
                }
            }
        }

        /// <summary>
        /// Returns the label for the open action. Most branches put an ampersand before one letter,
        /// but its position differs by language, and some branches have none at all.
        /// </summary>
        public static string Open
        {
            get
            {
                // The same set of 23 cases as the property above. As C# string literals, the
                // returned strings are interned, so repeated reads for the same language yield the
                // same string instance.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Abrir";
                    // The Chinese, Traditional Chinese, Vietnamese and Korean branches add a
                    // parenthesised "(&O)" after the text rather than putting the ampersand inside
                    // a word. This keeps the Latin letter O marked even though the word itself is
                    // not in Latin script.
                    case Languages.Chinese:
                        return "打开(&O)";
                    case Languages.ChineseTrad:
                        return "開啟(&O)";
                    case Languages.German:
                        return "&Öffnen";
                    case Languages.Turkish:
                        return "&Aç";
                    case Languages.Georgian:
                        return "&გახსნა";
                    // The Russian and Japanese branches here contain no ampersand, so their labels
                    // carry no marked letter. All other branches in this property do.
                    case Languages.Russian:
                        return "Открыть";
                    case Languages.Portuguese:
                        return "&Abrir";
                    // Portuguese and Brazilian both return "&Abrir". Each still has its own case,
                    // so either text can change without touching the other.
                    case Languages.Brazilian:
                        return "&Abrir";
                    case Languages.Japanese:
                        return "開く";
                    case Languages.Arabic:
                        return "&فتح";
                    case Languages.Italian:
                        return "&Apri";
                    // Ukrainian places the ampersand before the second letter ("В&ідкрити"), and
                    // Hungarian does the same ("M&egnyitás"). The marked letter is whichever one
                    // follows the ampersand, not always the first.
                    case Languages.Ukrainian:
                        return "В&ідкрити";
                    case Languages.Polish:
                        return "&Otwórz";
                    case Languages.Danish:
                        return "&Åben";
                    case Languages.Hungarian:
                        return "M&egnyitás";
                    case Languages.Dutch:
                        return "&Openen";
                    case Languages.Swedish:
                        return "&Öppna";
                    case Languages.Czech:
                        return "&Otevřít";
                    case Languages.Norwegian:
                        return "&Åpne";
                    case Languages.Vietnamese:
                        return "Mở (&O)";
                    case Languages.Korean:
                        return "열기(&O)";
                    case Languages.French:
                        return "&Ouvrir";
                    // The default gives "&Open", with the ampersand before the first letter.
                    default:
                        return "&Open";
                }
            }
        }

        /// <summary>
        /// Returns the plain, unmarked text for saving a copy of the image. No branch here contains
        /// an ampersand or a newline, so every result is a single line.
        /// </summary>
        public static string SaveACopyOfTheImage
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Guardar una copia de la imagen";
                    case Languages.Chinese:
                        return "保存图像副本";
                    case Languages.ChineseTrad:
                        return "保存圖像副本";
                    case Languages.German:
                        return "Bildkopie speichern";
                    case Languages.Turkish:
                        return "Görüntünün bir kopyasını kaydet";
                    case Languages.Georgian:
                        return "სურათის ასლის შენახვა";
                    case Languages.Russian:
                        return "Сохранить копию изображения";
                    case Languages.Portuguese:
                        // Here the Portuguese and Brazilian texts differ ("Grave" against
                        // "Salvar"), which is why the two languages keep separate branches rather
                        // than sharing one.
                        return "Grave uma cópia da imagem";
                    case Languages.Brazilian:
                        return "Salvar uma cópia da imagem";
                    case Languages.Japanese:
                        return "画像のコピーを保存";
                    case Languages.Arabic:
                        return "حفظ نسخة من الصورة";
                    case Languages.Italian:
                        return "Salva una copia dell'immagine";
                    case Languages.Ukrainian:
                        return "Зберегти копію зображення";
                    case Languages.Polish:
                        return "Zapisz kopię obrazu";
                    case Languages.Danish:
                        // The Danish and Swedish branches give a shorter phrase that leaves out
                        // any word for image, unlike most other branches.
                        return "Gem kopi";
                    case Languages.Hungarian:
                        return "Kép másolatának mentése";
                    case Languages.Dutch:
                        return "Bewaar een kopie van de afbeelding";
                    case Languages.Swedish:
                        return "Spara en kopia";
                    case Languages.Czech:
                        return "Uložit kopii obrázku";
                    case Languages.Norwegian:
                        return "Lagre en kopi av bildet";
                    case Languages.Vietnamese:
                        return "Lưu một bản sao của ảnh";
                    case Languages.Korean:
                        return "이미지 사본 저장";
                    case Languages.French:
                        return "Enregistre une copie de l'image";
                    // Any value without a case of its own gets "Save a copy of the image".
                    default:
                        return "Save a copy of the image";
                }
            }
        }

        /// <summary>
        /// Returns the label for copying the image. Like `Open`, most branches mark one letter with
        /// an ampersand, and a few do not.
        /// </summary>
        public static string CopyImage
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Copiar imagen";
                    case Languages.Chinese:
                        // As in `Open`, the Chinese, Traditional Chinese and Korean branches
                        // append "(&C)" after the text. Vietnamese instead marks a letter inside
                        // the text ("Sao &chép ảnh").
                        return "复制图像(&C)";
                    case Languages.ChineseTrad:
                        return "複製圖片(&C)";
                    case Languages.German:
                        return "Bild &kopieren";
                    case Languages.Turkish:
                        return "Görüntü &kopyala";
                    // The Georgian and Japanese branches have no ampersand here, so their labels
                    // mark no letter.
                    case Languages.Georgian:
                        return "კოპირება";
                    case Languages.Russian:
                        // The Russian, Portuguese, Danish and Swedish branches return just the
                        // verb, with no word for image, while the rest name the image as well.
                        return "&Копировать";
                    case Languages.Portuguese:
                        return "&Copiar";
                    case Languages.Brazilian:
                        return "&Copiar imagem";
                    case Languages.Japanese:
                        return "画像をコピー";
                    case Languages.Arabic:
                        return "&نسخ صورة";
                    case Languages.Italian:
                        return "&Copia immagine";
                    case Languages.Ukrainian:
                        return "&Копіювати зображення";
                    case Languages.Polish:
                        return "&Kopiuj obraz";
                    case Languages.Danish:
                        return "&Kopiér";
                    case Languages.Hungarian:
                        return "&Kép másolása";
                    case Languages.Dutch:
                        // The German, Turkish and Dutch branches mark a letter other than the
                        // first of the whole text: German marks the first letter of its second
                        // word ("Bild &kopieren").
                        return "&Beeld kopieëren";
                    case Languages.Swedish:
                        return "&Kopiera";
                    case Languages.Czech:
                        return "&Kopírovat obrázek";
                    case Languages.Norwegian:
                        return "&Kopier bildet";
                    case Languages.Vietnamese:
                        return "Sao &chép ảnh";
                    case Languages.Korean:
                        return "이미지 복사(&C)";
                    case Languages.French:
                        return "&Copier l'image";
                    // Any value without a case of its own gets "&Copy image".
                    default:
                        return "&Copy image";
                }
            }
        }

        /// <summary>
        /// Returns the longer, unmarked description of copying the image to the clipboard. No
        /// branch contains an ampersand or a newline.
        /// </summary>
        public static string CopyImageToClipboard
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Copiar la imagen al portapapeles";
                    case Languages.Chinese:
                        return "将图像复制到剪贴板";
                    case Languages.ChineseTrad:
                        return "將圖片複製到剪貼簿";
                    case Languages.German:
                        return "Bild in die Zwischenablage kopieren";
                    case Languages.Turkish:
                        return "Görüntüyü panoya kopyala";
                    case Languages.Georgian:
                        return "ბუფერში სურათის კოპირება";
                    case Languages.Russian:
                        return "Скопировать изображение в буфер обмена";
                    case Languages.Portuguese:
                        // The Portuguese text adds the English word "clipboard" in parentheses, so
                        // it is longer than the Brazilian one. The two branches stay independent.
                        return "Copiar imagem para a área de transferência (clipboard)";
                    case Languages.Brazilian:
                        return "Copiar imagem para área de transferência";
                    case Languages.Japanese:
                        return "クリップボードに画像をコピー";
                    case Languages.Arabic:
                        return "نسخ صورة الى الحافظة";
                    case Languages.Italian:
                        return "Copia immagine negli appunti";
                    case Languages.Ukrainian:
                        return "Копіювати зображення у буфер обміну";
                    case Languages.Polish:
                        return "Kopiuj obraz do schowka";
                    case Languages.Danish:
                        return "Kopiér billede";
                    case Languages.Hungarian:
                        return "Kép másolása a vágólapra";
                    case Languages.Dutch:
                        return "Kopie van beeld naar klembord";
                    case Languages.Swedish:
                        return "Kopiera bild till Urklipp";
                    case Languages.Czech:
                        return "Kopírovat obrázek do schránky";
                    case Languages.Norwegian:
                        return "Kopier bildet til utklippstavlen";
                    case Languages.Vietnamese:
                        return "Sao chép ảnh vào bảng nhớ tạm";
                    case Languages.Korean:
                        return "클립보드에 이미지 복사";
                    case Languages.French:
                        return "Copier l'image dans le presse papier";
                    // Any value without a case of its own gets "Copy image to clipboard".
                    default:
                        return "Copy image to clipboard";
                }
            }
        }

        /// <summary>
        /// Returns the text for copying a file path to the clipboard. As with the description
        /// above, every branch is one unmarked line.
        /// </summary>
        public static string CopyFilePathToClipboard
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Copiar la ruta de acceso al portapapeles";
                    case Languages.Chinese:
                        return "将文件路径复制到剪贴板";
                    case Languages.ChineseTrad:
                        return "將檔案路徑複製到剪貼簿";
                    case Languages.German:
                        return "Dateipfad in die Zwischenablage kopieren";
                    case Languages.Turkish:
                        return "Dosya yolunu panoya kopyala";
                    case Languages.Georgian:
                        return "ფაილის მისამართის ბუფერში კოპირება";
                    case Languages.Russian:
                        return "Копировать путь к файлу в буфер обмена";
                    case Languages.Portuguese:
                        return "Copiar o caminho do ficheiro para a área de transferência";
                    case Languages.Brazilian:
                        return "Copiar caminho do arquivo para a área de transferência";
                    case Languages.Japanese:
                        return "クリップボードにパスをコピー";
                    case Languages.Arabic:
                        return "نسخ مسار الملف الى الحافظة";
                    case Languages.Italian:
                        return "Copia il percorso negli appunti";
                    case Languages.Ukrainian:
                        return "Копіювати шлях до файла у буфер обміну";
                    case Languages.Polish:
                        return "Kopiuj ścieżkę pliku do schowka";
                    case Languages.Danish:
                        // The Danish branch leaves out any word for the clipboard, so it is
                        // shorter than the others, but it is still returned the same way.
                        return "Kopiér filplacering";
                    case Languages.Hungarian:
                        return "Fájlútvonal másolása a vágólapra";
                    case Languages.Dutch:
                        return "Kopie bestandspad naar klembord";
                    case Languages.Swedish:
                        return "Kopiera sökväg till Urklipp";
                    case Languages.Czech:
                        return "Kopírovat cestu k souboru do schránky";
                    case Languages.Norwegian:
                        return "Kopier filbanen til utklippstavlen";
                    case Languages.Vietnamese:
                        return "Sao chép đường dẫn tệp vào bảng nhớ tạm";
                    case Languages.Korean:
                        return "클립보드에 파일 경로 복사";
                    case Languages.French:
                        return "Copier le chemin dans le presse papier";
                    // Any value without a case of its own gets "Copy file path to clipboard".
                    default:
                        return "Copy file path to clipboard";
                }
            }
        }

        /// <summary>
        /// Returns the text for the paste action. Unlike `Open` and `CopyImage`, no branch in this
        /// property contains an ampersand, so the result never marks a letter in any language.
        /// </summary>
        public static string Paste
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Pegar";
                    case Languages.Chinese:
                        return "粘贴";
                    case Languages.ChineseTrad:
                        return "貼上";
                    case Languages.German:
                        return "Einfügen";
                    case Languages.Turkish:
                        return "Yapıştır";
                    case Languages.Georgian:
                        return "ჩასმა";
                    case Languages.Russian:
                        return "Вставить";
                    // Portuguese and Brazilian both return "Colar", in separate cases, following
                    // the same pattern as the other properties.
                    case Languages.Portuguese:
                        return "Colar";
                    case Languages.Brazilian:
                        return "Colar";
                    case Languages.Japanese:
                        return "貼り付け";
                    case Languages.Arabic:
                        return "لصق";
                    case Languages.Italian:
                        return "Incolla";
                    case Languages.Ukrainian:
                        return "Вставити";
                    case Languages.Polish:
                        return "Wklej";
                    case Languages.Danish:
                        return "Indsæt";
                    case Languages.Hungarian:
                        return "Beillesztés";
                    case Languages.Dutch:
                        return "Plakken";
                    case Languages.Swedish:
                        return "Klistra";
                    case Languages.Czech:
                        return "Vložit";
                    case Languages.Norwegian:
                        return "Lim inn";
                    case Languages.Vietnamese:
                        return "Dán";
                    case Languages.Korean:
                        return "붙여넣기";
                    case Languages.French:
                        return "Coller";
                    // Any value without a case of its own gets "Paste".
                    default:
                        return "Paste";
                }
            }
        }

        /// <summary>
        /// Returns the text for the arrow drawing tool. Every branch is a single unmarked line.
        /// </summary>
        public static string DrawAnArrow
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Dibujar una flecha";
                    case Languages.Chinese:
                        return "画箭头";
                    case Languages.ChineseTrad:
                        return "畫箭頭";
                    case Languages.German:
                        return "Pfeil zeichnen";
                    case Languages.Turkish:
                        return "Ok çiz";
                    // The Georgian branch returns a single word, while most other languages use a
                    // verb phrase. This is the same for the rectangle and ellipse properties that
                    // follow.
                    case Languages.Georgian:
                        return "ისარი";
                    case Languages.Russian:
                        return "Нарисовать стрелку";
                    case Languages.Portuguese:
                        return "Desenhar uma seta";
                    case Languages.Brazilian:
                        return "Desenhar uma seta";
                    case Languages.Japanese:
                        return "矢印を描く";
                    case Languages.Arabic:
                        return "رسم سهم";
                    case Languages.Italian:
                        return "Disegna una freccia";
                    case Languages.Ukrainian:
                        return "Намалювати стрілку";
                    case Languages.Polish:
                        return "Rysuj strzałkę";
                    case Languages.Danish:
                        return "Tegn pil";
                    case Languages.Hungarian:
                        return "Nyíl rajzolása";
                    case Languages.Dutch:
                        return "Pijl tekenen";
                    case Languages.Swedish:
                        return "Rita en pil";
                    case Languages.Czech:
                        return "Nakreslit šipku";
                    case Languages.Norwegian:
                        return "Tegn en pil";
                    case Languages.Vietnamese:
                        return "Vẽ mũi tên";
                    case Languages.Korean:
                        return "화살표 그리기";
                    case Languages.French:
                        return "Dessine une flèche";
                    // Any value without a case of its own gets "Draw an arrow".
                    default:
                        return "Draw an arrow";
                }
            }
        }

        /// <summary>
        /// Returns the text for the rectangle drawing tool. It has the same 23 cases in the same
        /// order as the arrow property, and each returns one unmarked line.
        /// </summary>
        public static string DrawARectangle
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Dibujar un rectángulo";
                    case Languages.Chinese:
                        return "画矩形";
                    case Languages.ChineseTrad:
                        return "畫矩形";
                    case Languages.German:
                        return "Rechteck zeichnen";
                    case Languages.Turkish:
                        return "Dikdörtgen çiz";
                    case Languages.Georgian:
                        return "მართკუთხედი";
                    case Languages.Russian:
                        return "Нарисовать прямоугольник";
                    // Portuguese ("rectângulo") and Brazilian ("retângulo") differ by one letter,
                    // and each keeps its own case.
                    case Languages.Portuguese:
                        return "Desenhar um rectângulo";
                    case Languages.Brazilian:
                        return "Desenhar um retângulo";
                    case Languages.Japanese:
                        return "四角形を描く";
                    case Languages.Arabic:
                        return "رسم مستطيل";
                    case Languages.Italian:
                        return "Disegna un rettangolo";
                    case Languages.Ukrainian:
                        return "Намалювати прямокутник";
                    case Languages.Polish:
                        return "Rysuj prostokąt";
                    case Languages.Danish:
                        return "Tegn rektangel";
                    case Languages.Hungarian:
                        return "Téglalap rajzolása";
                    case Languages.Dutch:
                        return "Rechthoek tekenen";
                    case Languages.Swedish:
                        return "Rita en rektangel";
                    case Languages.Czech:
                        return "Nakreslit obdélník";
                    case Languages.Norwegian:
                        return "Tegn et rektangel";
                    case Languages.Vietnamese:
                        return "Vẽ hình chữ nhật";
                    case Languages.Korean:
                        return "사각형 그리기";
                    case Languages.French:
                        return "Dessine un rectangle";
                    // Any value without a case of its own gets "Draw a rectangle".
                    default:
                        return "Draw a rectangle";
                }
            }
        }

        /// <summary>
        /// Returns the text for the blur tool that acts on a region. Each branch is one unmarked
        /// line chosen only by `lang`.
        /// </summary>
        public static string BlurARegion
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Desenfocar una región";
                    // The Chinese and Traditional Chinese branches use a different term from the
                    // verb phrases in the other branches. The property still returns whatever
                    // literal the matched case holds.
                    case Languages.Chinese:
                        return "马赛克";
                    case Languages.ChineseTrad:
                        return "馬賽克";
                    case Languages.German:
                        return "Bereich verwischen";
                    case Languages.Turkish:
                        return "Alanı bulanıklaştır";
                    case Languages.Georgian:
                        return "მონაკვეთის დაბინდვა";
                    case Languages.Russian:
                        return "Стереть область";
                    case Languages.Portuguese:
                        return "Desfocar uma região";
                    case Languages.Brazilian:
                        return "Borrar uma região";
                    case Languages.Japanese:
                        return "指定の領域をぼかす";
                    case Languages.Arabic:
                        return "تشوية المنطقة";
                    case Languages.Italian:
                        return "Sfoca una regione";
                    case Languages.Ukrainian:
                        return "Затьмарити область";
                    case Languages.Polish:
                        return "Zamaż region";
                    case Languages.Danish:
                        return "Slør område";
                    case Languages.Hungarian:
                        return "Terület elmosása";
                    case Languages.Dutch:
                        return "Selectie onscherp maken";
                    case Languages.Swedish:
                        return "Oskärpa ett område";
                    case Languages.Czech:
                        return "Rozostřit oblast";
                    case Languages.Norwegian:
                        return "Gjør et område uskarpt";
                    case Languages.Vietnamese:
                        return "Làm mờ một vùng";
                    case Languages.Korean:
                        return "영역 흐리게 처리";
                    case Languages.French:
                        return "Floute une région";
                    // Any value without a case of its own gets "Blur a region".
                    default:
                        return "Blur a region";
                }
            }
        }

        /// <summary>
        /// Returns the text for the ellipse drawing tool. It is the last of the tool properties and
        /// follows the same switch shape as the arrow and rectangle ones.
        /// </summary>
        public static string DrawAnEllipse
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Dibujar una elipse";
                    case Languages.Chinese:
                        return "画椭圆";
                    case Languages.ChineseTrad:
                        return "畫橢圓";
                    case Languages.German:
                        return "Ellipse zeichnen";
                    case Languages.Turkish:
                        return "Elips çiz";
                    case Languages.Georgian:
                        return "ელიფსი";
                    case Languages.Russian:
                        return "Нарисовать окружность";
                    case Languages.Portuguese:
                        return "Desenhar uma elipse";
                    case Languages.Brazilian:
                        return "Desenhar uma elipse";
                    case Languages.Japanese:
                        return "楕円を描く";
                    case Languages.Arabic:
                        return "رسم بيضوي";
                    case Languages.Italian:
                        return "Disegna un'ellisse";
                    case Languages.Ukrainian:
                        return "Намалювати еліпс";
                    case Languages.Polish:
                        return "Rysuj elipsę";
                    case Languages.Danish:
                        return "Tegn ellipse";
                    case Languages.Hungarian:
                        return "Ellipszis rajzolása";
                    case Languages.Dutch:
                        return "Elipse tekenen";
                    case Languages.Swedish:
                        return "Rita en ellips";
                    case Languages.Czech:
                        return "Nakreslit elipsu";
                    case Languages.Norwegian:
                        return "Tegn en ellipse";
                    case Languages.Vietnamese:
                        return "Vẽ hình elip";
                    case Languages.Korean:
                        return "타원 그리기";
                    case Languages.French:
                        return "Dessine une ellipse";
                    // Any value without a case of its own gets "Draw an ellipse". For example,
                    // with `lang` equal to `Languages.Korean` the Korean case matches first, and
                    // this default is never reached.
                    default:
                        return "Draw an ellipse";
                }
            }
        }
    }
}
