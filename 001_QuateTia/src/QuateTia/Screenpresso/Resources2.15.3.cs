/*
 * Supplies the interface text for image editing, zoom, cropping and file-type labels in 23
 * languages, with an English default. Each static property getter reads the language setting lang,
 * which this partial class uses but does not declare here. It switches on that Languages value and
 * returns a fixed literal. Nothing is cached, so a change to lang shows up on the next read of any
 * property. Every property lists the same 23 languages in the same order, and any value without a
 * case falls through to the English literal after the switch.
 */
namespace QuateTia.Screenpresso
{
    static public partial class Resources2
    {
        /// <summary>
        /// Returns the label for adding a text box. The switch has no default branch. When lang
        /// matches none of the cases, control leaves the switch and reaches the English return
        /// below. So a new Languages member gets English text from every property in this class
        /// until a case is added to each one separately.
        /// </summary>
        static public string
            AddATextBox
        {
            // The getter is evaluated on every access, not once at startup. A caller that stores
            // the returned string in its own field keeps the text of the language that was active
            // when it read it, and won't see a later change to lang.
            get
            {
                // A case label may appear only once in a switch, so each language maps to exactly
                // one string per property. The order of the cases has no effect on which one
                // matches.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Agregar un cuadro de texto";
                    case Languages.Chinese:
                        return "添加文字";
                    // For this property the traditional Chinese case returns the same characters
                    // as the simplified Chinese case. Chinese and ChineseTrad are still separate
                    // members, so each needs its own case, and editing one does not change the
                    // other.
                    case Languages.ChineseTrad:
                        return "添加文字";
                    case Languages.German:
                        return "Textbox hinzufügen";
                    case Languages.Turkish:
                        return "Metin kutusu ekle";
                    case Languages.Georgian:
                        return "ტექსტის ველის დამატება";
                    case Languages.Russian:
                        return "Добавить текст";
                    // Portuguese and Brazilian are separate members with their own strings, and
                    // here their texts differ. A Brazilian setting never falls back to the
                    // Portuguese text; without its own case it would get the English default.
                    case Languages.Portuguese:
                        return "Adicionar um texto";
                    case Languages.Brazilian:
                        return "Adicionar caixa de texto";
                    case Languages.Japanese:
                        return "テキストを追加";
                    case Languages.Arabic:
                        return "اضافة مربع نص";
                    case Languages.Italian:
                        return "Aggiungi un testo";
                    case Languages.Ukrainian:
                        return "Додати текст";
                    case Languages.Polish:
                        return "Dodaj pole tekstowe";
                    case Languages.Danish:
                        return "Tilføj tekstboks";
                    case Languages.Hungarian:
                        return "Szövegdoboz hozzáadása";
                    case Languages.Dutch:
                        return "Tekstvak invoegen";
                    case Languages.Swedish:
                        return "Lägg till en textruta";
                    case Languages.Czech:
                        return "Přidat textové pole";
                    case Languages.Norwegian:
                        return "Legg til en tekstboks";
                    case Languages.Vietnamese:
                        return "Thêm hộp văn bản";
                    case Languages.Korean:
                        return "텍스트 상자 추가";
                    // French is the last case in every property, but its position is not
                    // significant. A new language can be added anywhere inside the switch without
                    // changing which string the other values return.
                    case Languages.French:
                        return "Ajoute du texte";
                }
                // Reached only when no case above matched. For example, if lang holds a member
                // that has no case in this switch, control exits the switch and the getter returns
                // this literal. The parentheses around the literal have no effect on the result.
                return ("Add a textbox");
            }
        }

        /// <summary>
        /// Same lookup as AddATextBox, for the bubble variant. For Chinese, ChineseTrad, Portuguese
        /// and Italian the text returned here is character for character the same as what
        /// AddATextBox returns for that language. In those four languages the two labels cannot be
        /// told apart by their text alone.
        /// </summary>
        static public string //for "add a text in a bubble"
            AddABubbleTextBox
        {
            get
            {
                // This switch covers the same 23 members as the one in AddATextBox. Comparing the
                // two blocks case by case shows which languages give the bubble a wording of its
                // own.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Agregar texto en burbuja";
                    case Languages.Chinese:
                        return "添加文字";
                    case Languages.ChineseTrad:
                        return "添加文字";
                    case Languages.German:
                        return "Sprechblase mit Text hinzufügen";
                    case Languages.Turkish:
                        return "Balona metin ekle";
                    case Languages.Georgian:
                        return "ბუშტში ტექსტის დამატება";
                    case Languages.Russian:
                        return "Добавить текст в пузыре";
                    case Languages.Portuguese:
                        return "Adicionar um texto";
                    case Languages.Brazilian:
                        return "Adicionar texto em uma bolha";
                    case Languages.Japanese:
                        return "吹き出しを追加";
                    case Languages.Arabic:
                        return "اضافة نص في فقاعة";
                    case Languages.Italian:
                        return "Aggiungi un testo";
                    case Languages.Ukrainian:
                        return "Додати текст у бульбашці";
                    case Languages.Polish:
                        return "Dodaj tekst w chmurce";
                    case Languages.Danish:
                        return "Tilføj taleboble";
                    case Languages.Hungarian:
                        return "Szövegbuborék hozzáadása";
                    case Languages.Dutch:
                        return "Tekst toevoegen in een bubbel";
                    case Languages.Swedish:
                        return "Lägg till text i en pratbubbla";
                    case Languages.Czech:
                        return "Přidat text v bublině";
                    case Languages.Norwegian:
                        return "Legg til tekst i en snakkeboble";
                    case Languages.Vietnamese:
                        return "Thêm văn bản trong bong bóng thoại";
                    case Languages.Korean:
                        return "말풍선에 텍스트 추가";
                    case Languages.French:
                        return "Ajoute du texte dans une bulle";
                }
                // English default for unmatched values. It differs from the AddATextBox default,
                // so in English the two labels are distinct even though some translations above
                // are not.
                return ("Add text in a bubble");
            }
        }

        /// <summary>
        /// Example trace: with lang set to Languages.German, the switch takes the German case and
        /// returns "Nummernfolge hinzufügen". With lang set to Languages.ChineseTrad it returns
        /// "新增數字", which differs from the simplified Chinese text. That is unlike the two text-box
        /// properties above, where both Chinese cases return the same string.
        /// </summary>
        static public string
            AddNumbering
        {
            // Like every getter here, it takes no arguments and writes nothing. Its result depends
            // only on the current value of lang.
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Agregar numeración";
                    case Languages.Chinese:
                        return "添加数字";
                    case Languages.ChineseTrad:
                        return "新增數字";
                    case Languages.German:
                        return "Nummernfolge hinzufügen";
                    case Languages.Turkish:
                        return "Numaralandırma ekle";
                    case Languages.Georgian:
                        return "გადანომრვა";
                    case Languages.Russian:
                        return "Пронумеровать";
                    case Languages.Portuguese:
                        return "Adicionar um número";
                    case Languages.Brazilian:
                        return "Adicionar numeração";
                    case Languages.Japanese:
                        return "番号付けを追加";
                    case Languages.Arabic:
                        return "اضافة ترقيم";
                    case Languages.Italian:
                        return "Aggiungi numerazione";
                    case Languages.Ukrainian:
                        return "Додати нумерацію";
                    case Languages.Polish:
                        return "Dodaj numerowanie";
                    case Languages.Danish:
                        return "Tilføj nummer";
                    case Languages.Hungarian:
                        return "Számozás hozzáadása";
                    case Languages.Dutch:
                        return "Nummers toevoegen";
                    case Languages.Swedish:
                        return "Lägg till numrering";
                    case Languages.Czech:
                        return "Přidat číslování";
                    case Languages.Norwegian:
                        return "Legg til nummerering";
                    case Languages.Vietnamese:
                        return "Thêm số thứ tự";
                    case Languages.Korean:
                        return "번호 추가";
                    case Languages.French:
                        return "Ajoute un numéro";
                }
                // Only languages without a case reach this line. Changing it alters the English
                // default but leaves all 23 listed translations as they are.
                return ("Add numbering");
            }
        }

        /// <summary>
        /// Every case here returns a wording different from the English default. A maintainer
        /// changing the English text should check each case as well, because they are independent
        /// literals with no link to the default.
        /// </summary>
        static public string //for "add an image"
            AddImage
        {
            get
            {
                // The lookup has no side effects. Reading the property repeatedly in the same
                // language always yields the same text, and the only work done is one switch on
                // lang.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Agregar una imagen";
                    case Languages.Chinese:
                        return "添加图片";
                    case Languages.ChineseTrad:
                        return "添加圖片";
                    case Languages.German:
                        return "Bild hinzufügen";
                    case Languages.Turkish:
                        return "Görüntü ekle";
                    case Languages.Georgian:
                        return "სურათის დამატება";
                    case Languages.Russian:
                        return "Добавить изображение";
                    case Languages.Portuguese:
                        return "Adicione uma imagem";
                    case Languages.Brazilian:
                        return "Adicionar imagem";
                    case Languages.Japanese:
                        return "画像を追加";
                    case Languages.Arabic:
                        return "اضافة صورة";
                    case Languages.Italian:
                        return "Aggiungi immagine";
                    case Languages.Ukrainian:
                        return "Додати зображення";
                    case Languages.Polish:
                        return "Dodaj obraz";
                    case Languages.Danish:
                        return "Tilføj billede";
                    case Languages.Hungarian:
                        return "Kép hozzáadása";
                    case Languages.Dutch:
                        return "Beeld toevoegen";
                    case Languages.Swedish:
                        return "Lägg till en bild";
                    case Languages.Czech:
                        return "Přidat obrázek";
                    case Languages.Norwegian:
                        return "Legg til et bilde";
                    case Languages.Vietnamese:
                        return "Thêm ảnh";
                    case Languages.Korean:
                        return "이미지 추가";
                    case Languages.French:
                        return "Ajoute une image";
                }
                // Default text when lang has no matching case. Note that it omits the article
                // ("Add image"), while several translations above include one.
                return ("Add image");
            }
        }

        /// <summary>
        /// Returns a label naming all image types. The returned text contains no file extensions or
        /// wildcard patterns; only the wording is localized here, and any patterns shown next to it
        /// must come from elsewhere.
        /// </summary>
        static public string
            AllImageTypes
        {
            get
            {
                // Same language set as the other properties. A value of lang outside the 23 listed
                // members, including any integer cast to Languages that names no member, matches
                // nothing and gets the English text.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Todos los tipos de imágen";
                    case Languages.Chinese:
                        return "全部文件类型";
                    case Languages.ChineseTrad:
                        return "全部檔案類型";
                    case Languages.German:
                        return "Alle Bilddatei-Typen";
                    case Languages.Turkish:
                        return "Tüm görüntü türleri";
                    case Languages.Georgian:
                        return "სურათის ყველა სახეობა";
                    case Languages.Russian:
                        return "Все типы изображений";
                    case Languages.Portuguese:
                        return "Todos os tipos de imagem";
                    case Languages.Brazilian:
                        return "Todos os tipos de imagens";
                    case Languages.Japanese:
                        return "すべての画像ファイル";
                    case Languages.Arabic:
                        return "جميع انواع الصور";
                    case Languages.Italian:
                        return "Tutti i tipi di immagine";
                    case Languages.Ukrainian:
                        return "Всі типи зображень";
                    case Languages.Polish:
                        return "Wszystkie typy obrazów";
                    case Languages.Danish:
                        return "Alle billedtyper";
                    case Languages.Hungarian:
                        return "Minden képtípus";
                    case Languages.Dutch:
                        return "Alle beeld bestandstypen";
                    case Languages.Swedish:
                        return "Alla bild typer";
                    case Languages.Czech:
                        return "Všechny druhy obrázků";
                    case Languages.Norwegian:
                        return "Alle bildetyper";
                    case Languages.Vietnamese:
                        return "Mọi loại ảnh";
                    case Languages.Korean:
                        return "모든 이미지 형식";
                    case Languages.French:
                        return "Tous les types d'images";
                }
                return ("All image types");
            }
        }

        /// <summary>
        /// Also a plain label without extensions. It differs from AllImageTypes in wording in every
        /// language. For example, German gives "Bilddateien" here but "Alle Bilddatei-Typen" there,
        /// so callers choosing between the two get visibly different text.
        /// </summary>
        static public string
            ImageFiles
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Archivos de imágen";
                    case Languages.Chinese:
                        return "图像文件";
                    case Languages.ChineseTrad:
                        return "圖像檔案";
                    case Languages.German:
                        return "Bilddateien";
                    case Languages.Turkish:
                        return "Görüntü Dosyaları";
                    case Languages.Georgian:
                        return "სურათები";
                    case Languages.Russian:
                        return "Файлы изображений";
                    case Languages.Portuguese:
                        return "Ficheiro de imagens";
                    case Languages.Brazilian:
                        return "Arquivos de Imagem";
                    case Languages.Japanese:
                        return "画像ファイル";
                    case Languages.Arabic:
                        return "ملفات الصورة";
                    case Languages.Italian:
                        return "File immagine";
                    case Languages.Ukrainian:
                        return "Файли зображень";
                    case Languages.Polish:
                        return "Pliki Graficzne";
                    case Languages.Danish:
                        return "Billedfiler";
                    case Languages.Hungarian:
                        return "Képfájlok";
                    case Languages.Dutch:
                        return "Beeld bestanden";
                    case Languages.Swedish:
                        return "Bild filer";
                    case Languages.Czech:
                        return "Soubory obrázků";
                    case Languages.Norwegian:
                        return "Bildefiler";
                    case Languages.Vietnamese:
                        return "Tệp ảnh";
                    case Languages.Korean:
                        return "이미지 파일";
                    case Languages.French:
                        return "Fichiers Image";
                }
                // Unmatched values get "Image Files", with both words capitalized, unlike the
                // lower-case style of the other English defaults in this class.
                return ("Image Files");
            }
        }

        /// <summary>
        /// Danish and Norwegian return the same spelling, "Alle filer". Identical strings across
        /// languages are kept as separate cases, so editing one language never changes another.
        /// </summary>
        static public string // the file type "all files"
            AllFiles
        {
            get
            {
                // If a language is added to Languages without a case here, this property alone
                // falls back to "All files". Other properties that did get the case then show the
                // new language, so one screen can mix languages.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Todos loa archivos";
                    case Languages.Chinese:
                        return "全部文件";
                    case Languages.ChineseTrad:
                        return "全部檔案";
                    case Languages.German:
                        return "Alle Dateien";
                    case Languages.Turkish:
                        return "Tüm dosyalar";
                    case Languages.Georgian:
                        return "ყველა ფაილი";
                    case Languages.Russian:
                        return "Все файлы";
                    case Languages.Portuguese:
                        return "Todos os ficheiros";
                    case Languages.Brazilian:
                        return "Todos os arquivos";
                    case Languages.Japanese:
                        return "すべてのファイル";
                    case Languages.Arabic:
                        return "كل الملفات";
                    case Languages.Italian:
                        return "Tutti i file";
                    case Languages.Ukrainian:
                        return "Всі файли";
                    case Languages.Polish:
                        return "Wszystkie pliki";
                    case Languages.Danish:
                        return "Alle filer";
                    case Languages.Hungarian:
                        return "Minden fájl";
                    case Languages.Dutch:
                        return "Alle bestanden";
                    case Languages.Swedish:
                        return "Alla filer";
                    case Languages.Czech:
                        return "Všechny soubory";
                    case Languages.Norwegian:
                        return "Alle filer";
                    case Languages.Vietnamese:
                        return "Tất cả tệp";
                    case Languages.Korean:
                        return "모든 파일";
                    case Languages.French:
                        return "Tous les fichiers";
                }
                return ("All files");
            }
        }

        /// <summary>
        /// Nine languages here return exactly the English default: Spanish, German, Portuguese,
        /// Brazilian, Italian, Danish, Dutch, Norwegian and French all yield "Zoom". Because each
        /// of them has its own case, changing only the English default below leaves their text
        /// unchanged. Each case has to be edited on its own.
        /// </summary>
        static public string
            Zoom
        {
            get
            {
                // The remaining cases return words that differ from the default. For example,
                // Swedish gives "Zooma", and both Arabic and Korean give text containing a slash.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Zoom";
                    case Languages.Chinese:
                        return "缩放";
                    case Languages.ChineseTrad:
                        return "縮放";
                    case Languages.German:
                        return "Zoom";
                    case Languages.Turkish:
                        return "Yakınlaştır";
                    case Languages.Georgian:
                        return "მასშტაბი";
                    case Languages.Russian:
                        return "Увеличить";
                    case Languages.Portuguese:
                        return "Zoom";
                    case Languages.Brazilian:
                        return "Zoom";
                    case Languages.Japanese:
                        return "ズーム";
                    case Languages.Arabic:
                        return "تكبير/تصغير";
                    case Languages.Italian:
                        return "Zoom";
                    case Languages.Ukrainian:
                        return "Масштаб";
                    case Languages.Polish:
                        return "Przybliżenie";
                    case Languages.Danish:
                        return "Zoom";
                    case Languages.Hungarian:
                        return "Nagyítás";
                    case Languages.Dutch:
                        return "Zoom";
                    case Languages.Swedish:
                        return "Zooma";
                    case Languages.Czech:
                        return "Přiblížení";
                    case Languages.Norwegian:
                        return "Zoom";
                    case Languages.Vietnamese:
                        return "Thu phóng";
                    case Languages.Korean:
                        return "확대/축소";
                    case Languages.French:
                        return "Zoom";
                }
                // Returned only for values without a case. Since the nine languages listed above
                // carry their own copy of the same word, editing this literal affects only
                // languages that have no case.
                return ("Zoom");
            }
        }

        /// <summary>
        /// Returns a combined description of the image dimensions and an instruction to click.
        /// Lengths vary widely between languages: the Japanese text has two sentences, and the
        /// Ukrainian one also splits into two. Whatever displays this property therefore receives
        /// text of quite different widths.
        /// </summary>
        static public string
            PictureDimensionsClickToResize
        {
            get
            {
                // No case builds the text from actual dimension values. Every result is a fixed
                // literal, so the numbers themselves are not part of this string.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Dimensiones de la imágen, haga click para redimensionar";
                    case Languages.Chinese:
                        return "点击以更改图像大小";
                    case Languages.ChineseTrad:
                        return "點擊以變更圖片大小";
                    case Languages.German:
                        return "Bildgröße, klicken um anzupassen";
                    case Languages.Turkish:
                        return "Görüntü boyutlarını değiştirmek için tıklayınız";
                    case Languages.Georgian:
                        return "სურათის ზომები, ზომის შესაცვლელად დააჭირეთ აქ";
                    case Languages.Russian:
                        return "Размеры изображения, нажмите для их изменения";
                    case Languages.Portuguese:
                        return "Dimensões da imagem, clique para redimensionar";
                    case Languages.Brazilian:
                        return "Dimensões da imagem, clique para redimensionar";
                    case Languages.Japanese:
                        return "画像のサイズ。サイズを変更するにはクリックをしてください";
                    case Languages.Arabic:
                        return "ابعاد الصورة, اضغط للتحجيم";
                    case Languages.Italian:
                        return "Dimensioni immagine, clicca per ridimensionare";
                    case Languages.Ukrainian:
                        return "Розміри зображення. Притисніть для зміни розмірів";
                    case Languages.Polish:
                        return "Rozmiary obrazu, naciśnij aby zmienić";
                    case Languages.Danish:
                        return "Billeddimensioner, klik for at tilpasse";
                    case Languages.Hungarian:
                        return "Képméretek, kattints az átméretezéshez";
                    case Languages.Dutch:
                        return "Beeld afmetingen, klik om te wijzigen";
                    case Languages.Swedish:
                        return "Bild dimensioner, klicka för att ändra storlek";
                    case Languages.Czech:
                        return "Rozměry obrázku, klikněte pro změnu velikosti";
                    case Languages.Norwegian:
                        return "Bildedimensjoner, klikk for å endre størrelse";
                    case Languages.Vietnamese:
                        return "Kích thước ảnh, nhấp để thay đổi";
                    case Languages.Korean:
                        return "이미지 크기, 클릭하여 크기 조정";
                    case Languages.French:
                        return "Dimensions de l'image, cliquez pour redimensionner";
                }
                return ("Picture dimensions, click to resize");
            }
        }

        /// <summary>
        /// Most strings here contain one ampersand before a letter, and the marked letter differs
        /// by language: "r" in "C&amp;rop", "Z" in German, "P" in Polish. The Chinese, ChineseTrad
        /// and Japanese strings have none. Vietnamese and Korean append "(&amp;R)" after the word
        /// instead of marking a letter inside it. When editing a translation, keep the ampersand
        /// where one exists, since moving or adding one changes which character it precedes.
        /// </summary>
        static public string // for the button to crop the whole image
            Crop
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Recortar";
                    case Languages.Chinese:
                        return "裁切";
                    case Languages.ChineseTrad:
                        return "裁切";
                    case Languages.German:
                        return "&Zuschneiden";
                    case Languages.Turkish:
                        return "Kı&rp";
                    case Languages.Georgian:
                        return "&ჩამოჭრა";
                    case Languages.Russian:
                        return "Об&резать";
                    case Languages.Portuguese:
                        return "&Reenquadrar";
                    case Languages.Brazilian:
                        // Portuguese and Brazilian mark different letters here ("&R" at the start
                        // versus "r" in the middle), because their words differ. An ampersand
                        // placed inside a word is valid just as at its start.
                        return "Co&rtar";
                    case Languages.Japanese:
                        return "切り取り";
                    case Languages.Arabic:
                        return "اقت&صاص";
                    case Languages.Italian:
                        return "&Ritaglia";
                    case Languages.Ukrainian:
                        return "Об&різати";
                    case Languages.Polish:
                        return "&Przytnij";
                    case Languages.Danish:
                        return "Beskæ&r";
                    case Languages.Hungarian:
                        return "Le&vágás";
                    case Languages.Dutch:
                        return "&Bijsnijden";
                    case Languages.Swedish:
                        return "&Beskär";
                    case Languages.Czech:
                        return "&Oříznout";
                    case Languages.Norwegian:
                        return "Beskjæ&r";
                    case Languages.Vietnamese:
                        // Here the ampersand sits in a parenthesized suffix, so the marked letter
                        // is "R" rather than a letter of the Vietnamese word itself. The Korean
                        // case below follows the same form.
                        return "Cắt ảnh (&R)";
                    case Languages.Korean:
                        return "자르기(&R)";
                    case Languages.French:
                        return "&Recadrer";
                }
                // Unlike most of the English defaults, this one carries an ampersand, before the
                // "r". Any language without a case gets "C&rop" together with that marker.
                return ("C&rop");
            }
        }

        /// <summary>
        /// For Chinese and ChineseTrad this returns the same characters as Crop does for those
        /// languages, and neither carries an ampersand, so in those two languages the Crop label
        /// and this longer text are identical. No string in this property contains an ampersand,
        /// unlike Crop.
        /// </summary>
        static public string // for the tooltip-text that explains the "crop"-button of the image editor
            CropPartOfTheImage
        {
            get
            {
                // The cases mirror those of Crop one for one, but every text names a part of the
                // image. Danish is the exception: its text does not mention a part.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Recortar una parte de la imagen";
                    case Languages.Chinese:
                        return "裁切";
                    case Languages.ChineseTrad:
                        return "裁切";
                    case Languages.German:
                        return "Bildteil zuschneiden";
                    case Languages.Turkish:
                        return "Görüntünün bir bölümünü kırp";
                    case Languages.Georgian:
                        return "სურათის ნაწილის ჩამოჭრა";
                    case Languages.Russian:
                        return "Обрезать часть изображения";
                    case Languages.Portuguese:
                        return "Reenquadrar parte da imagem";
                    case Languages.Brazilian:
                        return "Cortar parte da imagem";
                    case Languages.Japanese:
                        return "画像の一部を切り取る";
                    case Languages.Arabic:
                        return "اقتصاص جزء من الصورة";
                    case Languages.Italian:
                        return "Ritaglia parte dell'immagine";
                    case Languages.Ukrainian:
                        return "Обрізати частину зображення";
                    case Languages.Polish:
                        return "Przytnij część obrazu";
                    case Languages.Danish:
                        return "Beskær billedet";
                    case Languages.Hungarian:
                        return "A kép egyes részeinek levágása";
                    case Languages.Dutch:
                        return "Knip een deel van het beeld";
                    case Languages.Swedish:
                        return "Beskär en del av bilden";
                    case Languages.Czech:
                        return "Oříznout část obrázku";
                    case Languages.Norwegian:
                        return "Beskjær en del av bildet";
                    case Languages.Vietnamese:
                        return "Cắt một phần ảnh";
                    case Languages.Korean:
                        return "이미지 일부 자르기";
                    case Languages.French:
                        return "Recadre une partie de l'image";
                }
                // English default for values without a case. It has no ampersand, matching the
                // translations above.
                return ("Crop part of the image");
            }
        }

    }
}
