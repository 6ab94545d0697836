/*
 * Maps the current value of lang to one fixed caption for each editor command: saving and closing,
 * opening, saving a copy, copying the image or its path, pasting, and the arrow, rectangle, blur
 * and ellipse tools. Every property has the same shape: a static getter that switches on lang and
 * returns the string literal of the matching case, or the default literal when no case matches.
 * Nothing is stored or cached, so each read evaluates lang again, and a change to it shows on the
 * very next access with no reset call. The properties share no state but lang and can be read in
 * any order and as often as needed.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns a three-line caption for the combined save, copy and close command. Every branch
        /// keeps exactly two \n separators, so the default "Save file,\ncopy to clipboard\nand
        /// close" splits into "Save file,", "copy to clipboard" and "and close". A caller that
        /// needs one line must replace the newlines itself. Keep both separators when editing any
        /// branch so that all languages break into the same three parts.
        /// </summary>
        public static string SaveFileCopyToClipboardAndClose
        {
            // The getter has no backing field. It works out its result from lang alone on each
            // call, so two reads with the same lang return the same literal, and a read after lang
            // changes returns the new language's text.
            get
            {
                // C# compares lang with each case label by value and runs exactly one return.
                // Because every case returns, none can fall through to the next. The default
                // branch receives every value without a label of its own, including an integer
                // cast to the enum outside its declared members.
                switch (lang)
                {
                    // The labels appear in the same order in every property of this class. The
                    // order has no effect on which branch runs, because each label matches one
                    // value only. A second label for the same language inside one switch is a
                    // compile error, so a duplicated translation is caught at build time.
                    case Languages.Spanish:
                        return "Guardar el archivo,\ncopiar al portapapeles\ny cerrar el editor";
                    // Chinese and ChineseTrad are separate labels, so simplified and traditional
                    // script are chosen independently. Changing one leaves the other as it is.
                    case Languages.Chinese:
                        return "保存文件 ,\n复制到剪贴板\n然后关闭";
                    case Languages.ChineseTrad:
                        return "儲存檔案,\n複製到剪貼簿\n然後關閉";
                    case Languages.German:
                        return "Bild speichern,\nin Zwischenablage kopieren\nund schließen";
                    case Languages.Turkish:
                        return "Dosyayı kaydet,\npanoya kopyala\nve kapat";
                    case Languages.Georgian:
                        return "ფაილის შენახვა,\nბუფერში კოპირება\nდა დახურვა";
                    case Languages.Russian:
                        return "Сохранить файл,\ncкопировать в буфер обмена\nи закрыть";
                    // Portuguese and Brazilian also have separate branches with their own wording,
                    // "Gravar o ficheiro" against "Salvar o arquivo". The two variants never share
                    // a string unless both literals are edited to match.
                    case Languages.Portuguese:
                        return "Gravar o ficheiro,\ncopiar para área de transferência (clipboard)\ne fechar";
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
                    // The Danish text is shorter than the others and still keeps both \n
                    // separators, so it also renders as three lines.
                    case Languages.Danish:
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
                    // Reached when lang matches none of the labels above. For example, a value
                    // with no case here returns "Save file,\ncopy to clipboard\nand close", the
                    // same three-line layout as every translated branch.
                    default:
                        return "Save file,\ncopy to clipboard\nand close";
                }
            }
        }

        /// <summary>
        /// Returns the caption for the open command. Most branches place "&amp;" before one letter,
        /// as in "&amp;Open" or "M&amp;egnyitás". The ampersand is part of the returned text.
        /// Windows Forms menu and button captions treat it as the access-key marker and underline
        /// the letter after it, while a plain text display shows the ampersand itself.
        /// </summary>
        public static string Open
        {
            get
            {
                // Evaluated on every read. With lang set to German the result is "&Öffnen", and
                // with Vietnamese it is "Mở (&O)".
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Abrir";
                    // Chinese, ChineseTrad, Vietnamese and Korean put the marked Latin letter in
                    // parentheses after the translated word, as "(&O)". The access letter stays O
                    // in those languages even though the visible word contains no O.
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
                    // The Russian and Japanese branches return the word with no "&". A caption
                    // built from them has no marked letter at all.
                    case Languages.Russian:
                        return "Открыть";
                    case Languages.Portuguese:
                        return "&Abrir";
                    case Languages.Brazilian:
                        return "&Abrir";
                    case Languages.Japanese:
                        return "開く";
                    case Languages.Arabic:
                        return "&فتح";
                    case Languages.Italian:
                        return "&Apri";
                    // The Ukrainian text marks the second letter, as does the Hungarian text. The
                    // marker can sit anywhere in the word, and it affects only the single
                    // character right after it.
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
                    // Fallback for any lang without a label: "&Open", which marks O.
                    default:
                        return "&Open";
                }
            }
        }

        /// <summary>
        /// Returns a one-line description of saving a duplicate of the image. No branch contains
        /// "&amp;" or "\n", so in every language the text is a single line with no marked letter,
        /// unlike the Open and CopyImage captions.
        /// </summary>
        public static string SaveACopyOfTheImage
        {
            get
            {
                // Same switch pattern as the other properties. Only the returned literals differ,
                // and the choice of branch rests on lang alone.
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
                    // The Danish and Swedish branches are shorter than the rest and leave out the
                    // words for "of the image". The length of the returned text therefore varies
                    // widely by language.
                    case Languages.Danish:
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
                    // Any lang without a label returns "Save a copy of the image".
                    default:
                        return "Save a copy of the image";
                }
            }
        }

        /// <summary>
        /// Returns the caption for the copy-image command with a marked access letter. The marked
        /// letter differs by language: "&amp;Copy image" marks C, "Bild &amp;kopieren" marks k,
        /// "Görüntü &amp;kopyala" marks k, and "Sao &amp;chép ảnh" marks c. Georgian and Japanese
        /// return text with no "&amp;".
        /// </summary>
        public static string CopyImage
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Copiar imagen";
                    // As in Open, the Chinese, ChineseTrad and Korean branches append the marked
                    // letter in parentheses, here "(&C)", after the translated words.
                    case Languages.Chinese:
                        return "复制图像(&C)";
                    case Languages.ChineseTrad:
                        return "複製圖片(&C)";
                    case Languages.German:
                        return "Bild &kopieren";
                    case Languages.Turkish:
                        return "Görüntü &kopyala";
                    // The Georgian branch has no marker, so this caption has no access letter when
                    // lang is Georgian.
                    case Languages.Georgian:
                        return "კოპირება";
                    case Languages.Russian:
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
                    // Fallback is "&Copy image", with C as the marked letter.
                    default:
                        return "&Copy image";
                }
            }
        }

        /// <summary>
        /// Returns the long form of the copy-image text, with no "&amp;" in any branch. CopyImage
        /// and this property each read lang separately. Two texts shown together therefore come
        /// from the same language only if lang does not change between the two reads.
        /// </summary>
        public static string CopyImageToClipboard
        {
            get
            {
                // Each call evaluates lang again. For example, Italian gives "Copia immagine negli
                // appunti" and Polish gives "Kopiuj obraz do schowka".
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
                    // The Portuguese branch includes the English word "(clipboard)" in parentheses
                    // and the Brazilian branch does not. The two texts differ in length even for
                    // the same command.
                    case Languages.Portuguese:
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
                    // Any lang without a label returns "Copy image to clipboard".
                    default:
                        return "Copy image to clipboard";
                }
            }
        }

        /// <summary>
        /// Returns the text for copying the saved file's path rather than its pixels. It is a
        /// single line with no marker in every branch, so it follows the same layout rules as
        /// CopyImageToClipboard.
        /// </summary>
        public static string CopyFilePathToClipboard
        {
            get
            {
                // The switch is independent of the one in CopyImageToClipboard. Adding a language
                // label here does not add it there, so a language missing from one property falls
                // to that property's default English text only.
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
                    // Fallback returns "Copy file path to clipboard".
                    default:
                        return "Copy file path to clipboard";
                }
            }
        }

        /// <summary>
        /// Returns the one-word paste caption. Unlike Open and CopyImage, no branch carries
        /// "&amp;", so this caption never has a marked access letter in any language.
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
                    // Portuguese and Brazilian both return "Colar" but remain separate labels.
                    // Editing one literal leaves the other unchanged.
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
                    // Any lang without a label returns "Paste".
                    default:
                        return "Paste";
                }
            }
        }

        /// <summary>
        /// Returns the label for the arrow-drawing tool. Every branch is a single line with no
        /// "&amp;" and no "\n". The same holds for the rectangle, blur and ellipse properties
        /// below, so all four tool labels share one layout.
        /// </summary>
        public static string DrawAnArrow
        {
            get
            {
                // Evaluated on each read. With lang set to French the result is "Dessine une
                // flèche", and with Czech it is "Nakreslit šipku".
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
                    // Fallback returns "Draw an arrow".
                    default:
                        return "Draw an arrow";
                }
            }
        }

        /// <summary>
        /// Returns the label for the rectangle tool. Portuguese and Brazilian differ by one letter,
        /// "rectângulo" against "retângulo", which is why they keep separate branches rather than
        /// sharing one literal.
        /// </summary>
        public static string DrawARectangle
        {
            get
            {
                // Like every other getter here, this switch returns from each case, so exactly one
                // literal is produced per call and no case can reach another.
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
                    // Any lang without a label returns "Draw a rectangle".
                    default:
                        return "Draw a rectangle";
                }
            }
        }

        /// <summary>
        /// Returns the label for the tool that blurs part of the image. Each branch is a single
        /// line with no marker. The wording differs between languages, but the choice of branch
        /// works exactly as in the drawing-tool properties.
        /// </summary>
        public static string BlurARegion
        {
            get
            {
                // With lang set to Spanish the result is "Desenfocar una región", with Brazilian
                // it is "Borrar uma região", and with Portuguese it is "Desfocar uma região". The
                // three come from three separate labels.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Desenfocar una región";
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
                    // Fallback returns "Blur a region".
                    default:
                        return "Blur a region";
                }
            }
        }

        /// <summary>
        /// Returns the label for the ellipse tool. It is single-line with no marker, like the other
        /// tool labels, and reads lang again on every access.
        /// </summary>
        public static string DrawAnEllipse
        {
            get
            {
                // Every branch returns directly. Any value not listed falls to the default, so
                // adding a language means adding a label here and in each other property for that
                // language to be translated everywhere.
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
                    // Any lang without a label returns "Draw an ellipse".
                    default:
                        return "Draw an ellipse";
                }
            }
        }
    }
}
