/*
 * Supplies the localized text for a group of editor commands and labels. Each static property
 * reads the class's shared `lang` value each time it is read. It switches over twenty-four
 * `Languages` members and returns a string literal for the one that matches. Any `lang` value
 * without a case falls through to the English text after the switch, so none of these getters can
 * return null. Nothing is cached, so a change to `lang` shows in the very next read without any
 * refresh call.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {

        /// <summary>
        /// Short command label. The '&amp;' follows the Windows mnemonic convention: it marks the
        /// next character as the access key, which is 'e' in "R&amp;esize". The marker sits on a
        /// different letter in each translation, for example "Größ&amp;e ändern" in German and
        /// "Из&amp;менить размеры" in Russian. So the access key depends on the active language,
        /// and anyone editing a translation must keep exactly one '&amp;' where a key is wanted.
        /// </summary>
        public static string Resize
        {
            get
            {
                // The switch uses whatever `lang` holds at the moment of the get. Two reads made
                // before and after a language change can therefore return different text for the
                // same property.
                switch (lang)
                {
                    case Languages.English: return "R&esize";
                    case Languages.French: return "R&edimensionner";
                    case Languages.German: return "Größ&e ändern";
                    case Languages.Spanish: return "R&edimensionar";
                    case Languages.Portuguese: return "R&edimensionar";
                    case Languages.Brazilian: return "R&edimensionar";
                    // The Italian entry, like the Japanese, Danish, Dutch and Swedish ones below,
                    // contains no '&'. In those languages this label has no access-key letter.
                    case Languages.Italian: return "Ridimensiona";
                    // Chinese text has no Latin letter to mark, so the key is added in parentheses
                    // as "(&E)". This keeps the same 'e' key as English. Korean and Vietnamese
                    // below use the same pattern.
                    case Languages.Chinese: return "重置图像大小(&E)";
                    case Languages.ChineseTrad: return "重置圖像大小(&E)";
                    case Languages.Georgian: return "&ზომის შეცვლა";
                    case Languages.Russian: return "Из&менить размеры";
                    case Languages.Ukrainian: return "&Змінити розмір";
                    case Languages.Turkish: return "Boyut d&eğişikliği";
                    case Languages.Arabic: return "ت&حجيم";
                    case Languages.Japanese: return "サイズ変更";
                    case Languages.Korean: return "크기 조정(&E)";
                    case Languages.Polish: return "&Zmień rozmiar";
                    case Languages.Danish: return "Tilpas størrelse";
                    case Languages.Hungarian: return "&Átméretezés";
                    case Languages.Dutch: return "Afbeelding aanpassen";
                    case Languages.Swedish: return "Ändra storlek";
                    case Languages.Czech: return "Změnit v&elikost";
                    case Languages.Norwegian: return "&Endre størrelse";
                    case Languages.Vietnamese: return "Đổi kích thước (&E)";
                }
                // Reached for any `lang` value that has no case above. It repeats the English
                // case, so an unmapped language gets the English label rather than an empty one.
                return "R&esize";
            }
        }

        /// <summary>
        /// Longer descriptive text that goes with the `Resize` label. No entry contains '&amp;', so
        /// none of its characters is read as an access-key marker.
        /// </summary>
        public static string ResizeImage
        {
            get
            {
                // Every read costs one switch over the enum value. The returned strings are
                // literals, which the runtime interns, so repeated reads do not allocate new
                // strings.
                switch (lang)
                {
                    case Languages.English: return "Resize image";
                    case Languages.French: return "Change les dimensions de l'image";
                    case Languages.German: return "Bildgröße ändern";
                    case Languages.Spanish: return "Redimensionar imagen";
                    case Languages.Portuguese: return "Redimensionar a imagem";
                    case Languages.Brazilian: return "Redimensionar a imagem";
                    case Languages.Italian: return "Ridimensiona immagine";
                    case Languages.Chinese: return "调整图片大小";
                    case Languages.ChineseTrad: return "調整圖片大小";
                    case Languages.Georgian: return "სურათის ზომის შეცვლა";
                    case Languages.Russian: return "Изменить размеры изображения";
                    case Languages.Ukrainian: return "Змінити розмір зображення";
                    case Languages.Turkish: return "Görüntü boyutu değişikliği";
                    case Languages.Arabic: return "تحجيم الصورة";
                    case Languages.Japanese: return "画像のサイズを変更する";
                    case Languages.Korean: return "이미지 크기 조정";
                    case Languages.Polish: return "Zmień rozmiar obrazu";
                    case Languages.Danish: return "Tilpas billedstørrelse";
                    case Languages.Hungarian: return "Kép átméretezése";
                    case Languages.Dutch: return "Beeld afmetingen aanpassen";
                    case Languages.Swedish: return "Ändra bildstorlek";
                    case Languages.Czech: return "Změnit velikost obrázku";
                    case Languages.Norwegian: return "Endre bildestørrelse";
                    case Languages.Vietnamese: return "Đổi kích thước ảnh";
                }
                // Fallback for unmapped `lang` values. It matches the English case exactly.
                return "Resize image";
            }
        }

        /// <summary>
        /// Short label for the border command. In English the access key is 'b', but several
        /// translations mark other letters: 'a' in German "R&amp;ahmen", 'e' in Turkish
        /// "Ç&amp;erçeve", 'k' in Danish "&amp;Kant". A key clash with another label may therefore
        /// appear in one language and not in another.
        /// </summary>
        public static string Border
        {
            get
            {
                switch (lang)
                {
                    case Languages.English: return "&Border";
                    case Languages.French: return "&Bordure";
                    case Languages.German: return "R&ahmen";
                    case Languages.Spanish: return "&Borde";
                    case Languages.Portuguese: return "&Bordas";
                    case Languages.Brazilian: return "&Bordas";
                    case Languages.Italian: return "&Bordo";
                    case Languages.Chinese: return "边框(&B)";
                    case Languages.ChineseTrad: return "邊框(&B)";
                    case Languages.Georgian: return "&ჩარჩო";
                    case Languages.Russian: return "&Рамка";
                    case Languages.Ukrainian: return "&Облямівка";
                    case Languages.Turkish: return "Ç&erçeve";
                    case Languages.Arabic: return "&حدود";
                    // The Japanese entry has no '&', so this label has no access key when Japanese
                    // is active.
                    case Languages.Japanese: return "枠線";
                    case Languages.Korean: return "테두리(&B)";
                    case Languages.Polish: return "&Obramowanie";
                    case Languages.Danish: return "&Kant";
                    case Languages.Hungarian: return "S&zegély";
                    case Languages.Dutch: return "&Rand";
                    case Languages.Swedish: return "&Ramlinje";
                    case Languages.Czech: return "&Okraje";
                    case Languages.Norwegian: return "&Kantlinje";
                    case Languages.Vietnamese: return "Đường viền (&B)";
                }
                // Fallback, identical to the English case above.
                return "&Border";
            }
        }

        /// <summary>
        /// Descriptive text that goes with `Border`, with no '&amp;' in any language. Some
        /// translations are shorter than the English sentence, for example the German "Rahmen
        /// erstellen", so the length of the displayed text varies a lot between languages.
        /// </summary>
        public static string CreateANiceBorderEffect
        {
            get
            {
                switch (lang)
                {
                    case Languages.English: return "Create a pleasing border effect";
                    case Languages.French: return "Ajoute un effet sur l'image";
                    case Languages.German: return "Rahmen erstellen";
                    case Languages.Spanish: return "Crear un efecto estético en los bordes";
                    case Languages.Portuguese: return "Criar um efeito estético nas bordas";
                    case Languages.Brazilian: return "Criar um efeito bonito nas bordas";
                    case Languages.Italian: return "Crea un piacevole effetto bordo";
                    case Languages.Chinese: return "给图像加边框";
                    case Languages.ChineseTrad: return "新增邊框效果";
                    case Languages.Georgian: return "ჩარჩოს ეფექტის შექმნა";
                    case Languages.Russian: return "Создание рамки с эффектами";
                    case Languages.Ukrainian: return "Створити привабливий ефект облямівки";
                    case Languages.Turkish: return "Hoş bir çerçeve efekti oluşturun";
                    case Languages.Arabic: return "انشاء تاثير حدود مميزة";
                    case Languages.Japanese: return "枠線に効果を適用する";
                    case Languages.Korean: return "테두리 효과 적용";
                    case Languages.Polish: return "Zrób efektowne obramowanie";
                    case Languages.Danish: return "Tilføj kanter";
                    case Languages.Hungarian: return "Kellemes szegély létrehozása";
                    case Languages.Dutch: return "Maak een leuke rand";
                    case Languages.Swedish: return "Skapa en tilltalande ramlinje effekt";
                    case Languages.Czech: return "Vytvořit hezký efekt okraje";
                    case Languages.Norwegian: return "Lag en behagelig kantlinje-effekt";
                    case Languages.Vietnamese: return "Tạo hiệu ứng đường viền đẹp mắt";
                }
                // Fallback, identical to the English case.
                return "Create a pleasing border effect";
            }
        }

        /// <summary>
        /// Short label for undo. The English key 'n' ("U&amp;ndo") is kept by most translations.
        /// French, Italian, Polish, Hungarian, Dutch, Swedish, Norwegian and Vietnamese all mark an
        /// 'n', and Korean appends "(&amp;N)". Both Chinese variants use "(&amp;U)" instead.
        /// German, Spanish, Portuguese and Czech mark their own first letter.
        /// </summary>
        public static string Undo
        {
            get
            {
                switch (lang)
                {
                    case Languages.English: return "U&ndo";
                    case Languages.French: return "A&nnuler";
                    case Languages.German: return "&Rückgängig";
                    case Languages.Spanish: return "&Deshacer";
                    case Languages.Portuguese: return "&Desfazer";
                    case Languages.Brazilian: return "&Desfazer";
                    case Languages.Italian: return "A&nnulla";
                    case Languages.Chinese: return "撤消(&U)";
                    case Languages.ChineseTrad: return "復原(&U)";
                    case Languages.Georgian: return "&გაუქმება";
                    case Languages.Russian: return "&Отмена";
                    case Languages.Ukrainian: return "&Відмінити";
                    case Languages.Turkish: return "&Geri al";
                    case Languages.Arabic: return "&تراجع";
                    // Japanese is the only entry in this property without an '&'.
                    case Languages.Japanese: return "取り消し";
                    case Languages.Korean: return "실행 취소(&N)";
                    case Languages.Polish: return "Cof&nij";
                    case Languages.Danish: return "&Fortryd";
                    case Languages.Hungarian: return "Visszavo&nás";
                    case Languages.Dutch: return "A&nnuleer";
                    case Languages.Swedish: return "Å&ngra";
                    case Languages.Czech: return "&Zpět";
                    case Languages.Norwegian: return "A&ngre";
                    case Languages.Vietnamese: return "Hoà&n tác";
                }
                // Fallback, identical to the English case.
                return "U&ndo";
            }
        }

        /// <summary>
        /// Descriptive text that goes with `Undo`, with no access-key marker in any language.
        /// </summary>
        public static string UndoPreviousAction
        {
            get
            {
                switch (lang)
                {
                    case Languages.English: return "Undo previous action";
                    case Languages.French: return "Annule l'action précédente";
                    case Languages.German: return "Letzte Aktion widerrufen";
                    case Languages.Spanish: return "Deshacer la ultima acción";
                    case Languages.Portuguese: return "Desfazer última acção";
                    case Languages.Brazilian: return "Desfazer última ação";
                    case Languages.Italian: return "Annulla l'azione precedente";
                    case Languages.Chinese: return "撤销前次操作";
                    case Languages.ChineseTrad: return "取消復原";
                    case Languages.Georgian: return "წინა მოქმედების გაუქმება";
                    case Languages.Russian: return "Отмена предыдущего действия";
                    case Languages.Ukrainian: return "Відмінити попередню дію";
                    case Languages.Turkish: return "Önceki eylemi geri al";
                    case Languages.Arabic: return "التراجع عن الاجراء السابق";
                    case Languages.Japanese: return "最後の操作を取り消し";
                    case Languages.Korean: return "이전 작업 실행 취소";
                    case Languages.Polish: return "Cofnij poprzednią czynność";
                    case Languages.Danish: return "Fortryd seneste handling";
                    case Languages.Hungarian: return "A legutóbbi művelet visszavonása";
                    case Languages.Dutch: return "Annuleer voorgaande actie";
                    case Languages.Swedish: return "Ångra tidigare åtgärd";
                    case Languages.Czech: return "Vrátí zpět předchozí akci";
                    case Languages.Norwegian: return "Angre forrige handling";
                    case Languages.Vietnamese: return "Hoàn tác thao tác trước";
                }
                // Fallback, identical to the English case.
                return "Undo previous action";
            }
        }

        /// <summary>
        /// Short label for redo, with access key 'r' in English. Italian and Japanese have no
        /// '&amp;'. The marked letter differs elsewhere, for example 'w' in German
        /// "&amp;Wiederholen" and 'g' in Danish "&amp;Gendan". The Chinese variants keep 'r'
        /// through the "(&amp;R)" suffix.
        /// </summary>
        public static string Redo
        {
            get
            {
                switch (lang)
                {
                    case Languages.English: return "&Redo";
                    case Languages.French: return "&Rétablir";
                    case Languages.German: return "&Wiederholen";
                    case Languages.Spanish: return "&Rehacer";
                    case Languages.Portuguese: return "&Refazer";
                    case Languages.Brazilian: return "&Refazer";
                    case Languages.Italian: return "Ripeti";
                    case Languages.Chinese: return "重试(&R)";
                    case Languages.ChineseTrad: return "重試(&R)";
                    case Languages.Georgian: return "&გამეორება";
                    case Languages.Russian: return "&Вернуть";
                    case Languages.Ukrainian: return "&Повторити";
                    case Languages.Turkish: return "&Yinele";
                    case Languages.Arabic: return "&اعادة";
                    case Languages.Japanese: return "やり直し";
                    case Languages.Korean: return "다시 실행(&R)";
                    case Languages.Polish: return "&Powtórz";
                    case Languages.Danish: return "&Gendan";
                    case Languages.Hungarian: return "&Újra";
                    case Languages.Dutch: return "&Herstel";
                    case Languages.Swedish: return "&Gör om";
                    case Languages.Czech: return "&Znovu";
                    case Languages.Norwegian: return "&Gjør om";
                    case Languages.Vietnamese: return "Làm lại (&R)";
                }
                // Fallback, identical to the English case.
                return "&Redo";
            }
        }

        /// <summary>
        /// Plain title text with no '&amp;' in any language, so it defines no access key. Both
        /// Chinese variants return the same "基本" literal.
        /// </summary>
        public static string Main
        {
            get
            {
                switch (lang)
                {
                    case Languages.English: return "Main";
                    case Languages.French: return "Principal";
                    case Languages.German: return "Allgemein";
                    case Languages.Spanish: return "Principal";
                    case Languages.Portuguese: return "Principal";
                    case Languages.Brazilian: return "Principal";
                    case Languages.Italian: return "Principale";
                    case Languages.Chinese: return "基本";
                    case Languages.ChineseTrad: return "基本";
                    case Languages.Georgian: return "მთავარი";
                    case Languages.Russian: return "Основные";
                    case Languages.Ukrainian: return "Основні";
                    case Languages.Turkish: return "Temel";
                    case Languages.Arabic: return "الرئيسية";
                    case Languages.Japanese: return "メイン";
                    case Languages.Korean: return "기본";
                    case Languages.Polish: return "Główne";
                    case Languages.Danish: return "Forside";
                    case Languages.Hungarian: return "Fő";
                    case Languages.Dutch: return "Algemeen";
                    case Languages.Swedish: return "Huvudsida";
                    case Languages.Czech: return "Hlavní";
                    case Languages.Norwegian: return "Hovedside";
                    case Languages.Vietnamese: return "Chính";
                }
                // Fallback, identical to the English case.
                return "Main";
            }
        }

        /// <summary>
        /// Label text naming the image together with its file path. `Image2` and `ImageFilePath`
        /// below hold the text for each part separately. This property contains no '&amp;' markers.
        /// </summary>
        public static string ImageAndImageFilePath
        {
            get
            {
                switch (lang)
                {
                    case Languages.English: return "Image and image file path";
                    case Languages.French: return "Image et chemin du fichier de l'image";
                    case Languages.German: return "Bild und Bildpfad";
                    case Languages.Spanish: return "Imagen y ruta de acceso de la imagen";
                    case Languages.Portuguese: return "Imagem e caminho do ficheiro de imagem";
                    case Languages.Brazilian: return "Imagem e caminho do arquivo de imagem";
                    case Languages.Italian: return "Immagine e percorso del file";
                    case Languages.Chinese: return "图片文件路径";
                    case Languages.ChineseTrad: return "圖片檔案路徑";
                    case Languages.Georgian: return "სურათი და სურათის ფაილის მისამართი";
                    case Languages.Russian: return "Изображение и путь к файлу изображения";
                    case Languages.Ukrainian: return "Зображення та шлях до файла зображення";
                    case Languages.Turkish: return "Görüntü ve görüntü dosyası konumu";
                    case Languages.Arabic: return "صورة و مسار ملف الصورة ";
                    case Languages.Japanese: return "画像とそのファイルパス";
                    case Languages.Korean: return "이미지 및 이미지 파일 경로";
                    case Languages.Polish: return "Obraz i ścieżka obrazu";
                    case Languages.Danish: return "Billede og filplacering";
                    case Languages.Hungarian: return "Kép és képfájl útvonala";
                    case Languages.Dutch: return "Beeld en beeld bestandspad";
                    case Languages.Swedish: return "Bild och bild sökväg";
                    case Languages.Czech: return "Obrázek a cesta k obrázku";
                    case Languages.Norwegian: return "Bilde og bilde-filbane";
                    case Languages.Vietnamese: return "Ảnh và đường dẫn tệp ảnh";
                }
                // Fallback, identical to the English case.
                return "Image and image file path";
            }
        }



        /// <summary>
        /// Field-label text that already ends in a colon in most languages, so callers should not
        /// add another. The spacing differs by language. English, Russian, Ukrainian, Korean and
        /// Vietnamese put the colon straight after the word. Most others insert a space first, as
        /// in "&amp;Image :". Japanese uses the full-width "：". Both Chinese variants and Arabic
        /// have no colon.
        /// </summary>
        public static string Image2
        {
            get
            {
                switch (lang)
                {
                    case Languages.English: return "&Image:";
                    case Languages.French: return "&Image :";
                    case Languages.German: return "B&ild :";
                    case Languages.Spanish: return "&Imagen :";
                    case Languages.Portuguese: return "&Imagem :";
                    case Languages.Brazilian: return "&Imagem :";
                    case Languages.Italian: return "&Immagine :";
                    case Languages.Chinese: return "图像";
                    case Languages.ChineseTrad: return "圖像";
                    // The Georgian entry has no '&'; the Russian, Japanese and Polish entries also
                    // lack one. In those languages the label has no access key, while English uses
                    // 'i'.
                    case Languages.Georgian: return "სურათი :";
                    case Languages.Russian: return "Изображение:";
                    case Languages.Ukrainian: return "&Зображення:";
                    case Languages.Turkish: return "&Görüntü :";
                    case Languages.Arabic: return "&صورة";
                    case Languages.Japanese: return "アイコン：";
                    case Languages.Korean: return "이미지(&I):";
                    case Languages.Polish: return "Obraz :";
                    case Languages.Danish: return "B&illede :";
                    case Languages.Hungarian: return "&Kép :";
                    case Languages.Dutch: return "&Beeld :";
                    case Languages.Swedish: return "&Bild :";
                    case Languages.Czech: return "&Obrázek :";
                    case Languages.Norwegian: return "B&ilde :";
                    case Languages.Vietnamese: return "Ảnh (&I):";
                }
                // Fallback, identical to the English case, including its '&' and colon.
                return "&Image:";
            }
        }

        /// <summary>
        /// Plain text for the file path on its own, with no '&amp;' in any language. Unlike
        /// `Image2`, it has no trailing colon.
        /// </summary>
        public static string ImageFilePath
        {
            get
            {
                switch (lang)
                {
                    case Languages.English: return "Image file path";
                    case Languages.French: return "Chemin du fichier de l'image";
                    case Languages.German: return "Bilddatei-Pfad";
                    case Languages.Spanish: return "Ruta de acceso de la imagen";
                    case Languages.Portuguese: return "Caminho do ficheiro";
                    case Languages.Brazilian: return "Caminho do arquivo de imagem";
                    case Languages.Italian: return "Percorso del file dell'immagine";
                    case Languages.Chinese: return "图片文件路径";
                    case Languages.ChineseTrad: return "圖片檔案路徑";
                    case Languages.Georgian: return "ფაილის მისამართი";
                    case Languages.Russian: return "Путь к файлу изображения";
                    case Languages.Ukrainian: return "Шлях до файла зображення";
                    case Languages.Turkish: return "Görüntü dosyası konumu";
                    case Languages.Arabic: return "مسار ملف الصورة";
                    case Languages.Japanese: return "画像のファイルパス";
                    case Languages.Korean: return "이미지 파일 경로";
                    case Languages.Polish: return "Ścieżka obrazu";
                    case Languages.Danish: return "Filplacering";
                    case Languages.Hungarian: return "Képfájl útvonala";
                    case Languages.Dutch: return "Beeld bestandspad";
                    case Languages.Swedish: return "Bild sökväg";
                    case Languages.Czech: return "Cesta k obrázku";
                    case Languages.Norwegian: return "Bilde filbane";
                    case Languages.Vietnamese: return "Đường dẫn tệp ảnh";
                }
                // Fallback, identical to the English case.
                return "Image file path";
            }
        }
    }
}
