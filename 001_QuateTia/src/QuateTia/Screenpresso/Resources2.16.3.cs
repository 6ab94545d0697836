/*
 * Supplies translated texts for image-editor commands and labels, with one read-only static
 * property per text. Each getter switches on the shared lang value and returns the literal for the
 * matching Languages member. Any value without a case here falls through to the English literal
 * after the switch. Nothing is cached, so a change to lang shows up on the next read of any
 * property with no other call needed. Many texts put an ampersand before the letter meant as the
 * keyboard access key, and that letter can differ from one language to the next.
 */
namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Localized UI resource strings used by the image editor.
    /// </summary>
    public static partial class Resources2
    {
        /// <summary>
        /// Short label for the resize command. Under the usual Windows menu convention, the
        /// ampersand marks the next character as the access key. The default "R&amp;esize"
        /// underlines e and answers to Alt+E, while the Russian "Из&amp;менить размеры" keys on м
        /// and the Czech "Změnit v&amp;elikost" on e. Because the key letter is chosen per
        /// language, a clash with another command in the same menu has to be checked separately for
        /// each language.
        /// </summary>
        public static string Resize
        {
            get
            {
                // lang is read every time the getter runs, not captured once. A caller that stores
                // the returned string keeps the old language's text until it reads the property
                // again after lang changes.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "R&edimensionar";
                    // Chinese texts have no Latin letter to underline, so the key is appended in
                    // parentheses as "(&E)", keeping the E of the English default. Korean and
                    // Vietnamese use the same appended form below.
                    case Languages.Chinese:
                        return "重置图像大小(&E)";
                    case Languages.ChineseTrad:
                        return "重置圖像大小(&E)";
                    case Languages.German:
                        return "Größ&e ändern";
                    case Languages.Turkish:
                        return "Boyut d&eğişikliği";
                    case Languages.Georgian:
                        return "&ზომის შეცვლა";
                    case Languages.Russian:
                        return "Из&менить размеры";
                    case Languages.Portuguese:
                        return "R&edimensionar";
                    case Languages.Brazilian:
                        return "R&edimensionar";
                    // The Japanese text has no ampersand, so this label has no access key in
                    // Japanese. The same holds in this property for Italian "Ridimensiona",
                    // Danish, Dutch and Swedish.
                    case Languages.Japanese:
                        return "サイズ変更";
                    case Languages.Arabic:
                        return "ت&حجيم";
                    case Languages.Italian:
                        return "Ridimensiona";
                    case Languages.Ukrainian:
                        return "&Змінити розмір";
                    case Languages.Polish:
                        return "&Zmień rozmiar";
                    case Languages.Danish:
                        return "Tilpas størrelse";
                    case Languages.Hungarian:
                        return "&Átméretezés";
                    case Languages.Dutch:
                        return "Afbeelding aanpassen";
                    case Languages.Swedish:
                        return "Ändra storlek";
                    case Languages.Czech:
                        return "Změnit v&elikost";
                    case Languages.Norwegian:
                        return "&Endre størrelse";
                    case Languages.Vietnamese:
                        return "Đổi kích thước (&E)";
                    case Languages.Korean:
                        return "크기 조정(&E)";
                    case Languages.French:
                        return "R&edimensionner";
                }
                // Reached only for lang values that match none of the case labels above. C# allows
                // no fall-through between non-empty cases, so every matched case returns directly
                // and never gets here. A Languages member that has no case in this switch gets
                // this English text.
                return "R&esize";
            }
        }

        /// <summary>
        /// Longer descriptive text for the same resize action. None of its texts, in any language
        /// or in the default, contains an ampersand, so it shows as plain text with no access key.
        /// </summary>
        public static string ResizeImage
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Redimensionar imagen";
                    case Languages.Chinese:
                        return "调整图片大小";
                    case Languages.ChineseTrad:
                        return "調整圖片大小";
                    case Languages.German:
                        return "Bildgröße ändern";
                    case Languages.Turkish:
                        return "Görüntü boyutu değişikliği";
                    case Languages.Georgian:
                        return "სურათის ზომის შეცვლა";
                    case Languages.Russian:
                        return "Изменить размеры изображения";
                    case Languages.Portuguese:
                        return "Redimensionar a imagem";
                    case Languages.Brazilian:
                        return "Redimensionar a imagem";
                    case Languages.Japanese:
                        return "画像のサイズを変更する";
                    case Languages.Arabic:
                        return "تحجيم الصورة";
                    case Languages.Italian:
                        return "Ridimensiona immagine";
                    case Languages.Ukrainian:
                        return "Змінити розмір зображення";
                    case Languages.Polish:
                        return "Zmień rozmiar obrazu";
                    case Languages.Danish:
                        return "Tilpas billedstørrelse";
                    case Languages.Hungarian:
                        return "Kép átméretezése";
                    case Languages.Dutch:
                        return "Beeld afmetingen aanpassen";
                    case Languages.Swedish:
                        return "Ändra bildstorlek";
                    case Languages.Czech:
                        return "Změnit velikost obrázku";
                    case Languages.Norwegian:
                        return "Endre bildestørrelse";
                    // Korean comes before Vietnamese here but after it in Resize. The order of
                    // case labels has no effect on the result: each label is a distinct constant,
                    // so at most one can match a given lang value.
                    case Languages.Korean:
                        return "이미지 크기 조정";
                    case Languages.Vietnamese:
                        return "Đổi kích thước ảnh";
                    case Languages.French:
                        return "Change les dimensions de l'image";
                }
                // English text returned for any lang value not matched above. Like the
                // translations, it has no ampersand.
                return "Resize image";
            }
        }

        /// <summary>
        /// Label for the border command. The English default "&amp;Border" keys on B, but
        /// translations pick their own letters: German "R&amp;ahmen" gives a, Hungarian
        /// "S&amp;zegély" gives z and Turkish "Ç&amp;erçeve" gives e. Portuguese and Brazilian both
        /// return "&amp;Bordas" through separate case labels, so editing one text leaves the other
        /// unchanged.
        /// </summary>
        public static string Border
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Borde";
                    case Languages.Chinese:
                        return "边框(&B)";
                    case Languages.ChineseTrad:
                        return "邊框(&B)";
                    case Languages.German:
                        return "R&ahmen";
                    case Languages.Turkish:
                        return "Ç&erçeve";
                    case Languages.Georgian:
                        return "&ჩარჩო";
                    case Languages.Russian:
                        return "&Рамка";
                    case Languages.Portuguese:
                        return "&Bordas";
                    case Languages.Brazilian:
                        return "&Bordas";
                    case Languages.Japanese:
                        return "枠線";
                    case Languages.Arabic:
                        return "&حدود";
                    case Languages.Italian:
                        return "&Bordo";
                    case Languages.Ukrainian:
                        return "&Облямівка";
                    case Languages.Polish:
                        return "&Obramowanie";
                    case Languages.Danish:
                        return "&Kant";
                    case Languages.Hungarian:
                        return "S&zegély";
                    case Languages.Dutch:
                        return "&Rand";
                    case Languages.Swedish:
                        return "&Ramlinje";
                    case Languages.Czech:
                        return "&Okraje";
                    case Languages.Norwegian:
                        return "&Kantlinje";
                    case Languages.Korean:
                        // Korean keeps the English key letter B by appending "(&B)", as the
                        // Chinese and Vietnamese texts in this property also do.
                        return "테두리(&B)";
                    case Languages.Vietnamese:
                        return "Đường viền (&B)";
                    case Languages.French:
                        return "&Bordure";
                }
                return "&Border";
            }
        }

        /// <summary>
        /// Descriptive text that goes with Border and, like ResizeImage, carries no ampersands.
        /// Lengths vary widely between languages: Danish "Tilføj kanter" has 13 characters against
        /// 31 for the English default. A control sized for one language may therefore truncate or
        /// leave space in another.
        /// </summary>
        public static string CreateANiceBorderEffect
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Crear un efecto estético en los bordes";
                    case Languages.Chinese:
                        return "给图像加边框";
                    case Languages.ChineseTrad:
                        return "新增邊框效果";
                    case Languages.German:
                        return "Rahmen erstellen";
                    case Languages.Turkish:
                        return "Hoş bir çerçeve efekti oluşturun";
                    case Languages.Georgian:
                        return "ჩარჩოს ეფექტის შექმნა";
                    case Languages.Russian:
                        return "Создание рамки с эффектами";
                    case Languages.Portuguese:
                        return "Criar um efeito estético nas bordas";
                    case Languages.Brazilian:
                        return "Criar um efeito bonito nas bordas";
                    case Languages.Japanese:
                        return "枠線に効果を適用する";
                    case Languages.Arabic:
                        return "انشاء تاثير حدود مميزة";
                    case Languages.Italian:
                        return "Crea un piacevole effetto bordo";
                    case Languages.Ukrainian:
                        return "Створити привабливий ефект облямівки";
                    case Languages.Polish:
                        return "Zrób efektowne obramowanie";
                    case Languages.Danish:
                        return "Tilføj kanter";
                    case Languages.Hungarian:
                        return "Kellemes szegély létrehozása";
                    case Languages.Dutch:
                        return "Maak een leuke rand";
                    case Languages.Swedish:
                        return "Skapa en tilltalande ramlinje effekt";
                    case Languages.Czech:
                        return "Vytvořit hezký efekt okraje";
                    case Languages.Norwegian:
                        return "Lag en behagelig kantlinje-effekt";
                    case Languages.Korean:
                        return "테두리 효과 적용";
                    case Languages.Vietnamese:
                        return "Tạo hiệu ứng đường viền đẹp mắt";
                    case Languages.French:
                        return "Ajoute un effet sur l'image";
                }
                // English fallback used for every unmatched lang value.
                return "Create a pleasing border effect";
            }
        }

        /// <summary>
        /// Label for the undo command. The English default "U&amp;ndo" keys on n, not u, and many
        /// translations also land on n: Italian "A&amp;nnulla", Polish "Cof&amp;nij", Hungarian
        /// "Visszavo&amp;nás", Dutch "A&amp;nnuleer", Swedish "Å&amp;ngra", Norwegian "A&amp;ngre",
        /// Vietnamese "Hoà&amp;n tác", French "A&amp;nnuler" and Korean "(&amp;N)". Spanish,
        /// German, Russian and several others put the ampersand first and key on their own initial
        /// letter instead.
        /// </summary>
        public static string Undo
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Deshacer";
                    case Languages.Chinese:
                        return "撤消(&U)";
                    case Languages.ChineseTrad:
                        return "復原(&U)";
                    case Languages.German:
                        return "&Rückgängig";
                    case Languages.Turkish:
                        return "&Geri al";
                    case Languages.Georgian:
                        return "&გაუქმება";
                    case Languages.Russian:
                        return "&Отмена";
                    case Languages.Portuguese:
                        return "&Desfazer";
                    case Languages.Brazilian:
                        return "&Desfazer";
                    // As in every property of this class, the Japanese text has no ampersand, so
                    // Japanese labels never get an access key from these strings.
                    case Languages.Japanese:
                        return "取り消し";
                    case Languages.Arabic:
                        return "&تراجع";
                    case Languages.Italian:
                        return "A&nnulla";
                    case Languages.Ukrainian:
                        return "&Відмінити";
                    case Languages.Polish:
                        return "Cof&nij";
                    case Languages.Danish:
                        return "&Fortryd";
                    case Languages.Hungarian:
                        return "Visszavo&nás";
                    case Languages.Dutch:
                        return "A&nnuleer";
                    case Languages.Swedish:
                        return "Å&ngra";
                    case Languages.Czech:
                        return "&Zpět";
                    case Languages.Norwegian:
                        return "A&ngre";
                    case Languages.Korean:
                        return "실행 취소(&N)";
                    case Languages.Vietnamese:
                        return "Hoà&n tác";
                    case Languages.French:
                        return "A&nnuler";
                }
                // With Redo keyed on r in English, the English pair keys on n and r. Chinese
                // instead uses U for this command and R for Redo.
                return "U&ndo";
            }
        }

        /// <summary>
        /// Plain description paired with Undo, without an access key. Portuguese "acção" and
        /// Brazilian "ação" differ here only in spelling. This is one place where the two separate
        /// case labels give different results, while other properties return identical text for
        /// both.
        /// </summary>
        public static string UndoPreviousAction
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Deshacer la ultima acción";
                    case Languages.Chinese:
                        return "撤销前次操作";
                    case Languages.ChineseTrad:
                        return "取消復原";
                    case Languages.German:
                        return "Letzte Aktion widerrufen";
                    case Languages.Turkish:
                        return "Önceki eylemi geri al";
                    case Languages.Georgian:
                        return "წინა მოქმედების გაუქმება";
                    case Languages.Russian:
                        return "Отмена предыдущего действия";
                    case Languages.Portuguese:
                        return "Desfazer última acção";
                    case Languages.Brazilian:
                        return "Desfazer última ação";
                    case Languages.Japanese:
                        return "最後の操作を取り消し";
                    case Languages.Arabic:
                        return "التراجع عن الاجراء السابق";
                    case Languages.Italian:
                        return "Annulla l'azione precedente";
                    case Languages.Ukrainian:
                        return "Відмінити попередню дію";
                    case Languages.Polish:
                        return "Cofnij poprzednią czynność";
                    case Languages.Danish:
                        return "Fortryd seneste handling";
                    case Languages.Hungarian:
                        return "A legutóbbi művelet visszavonása";
                    case Languages.Dutch:
                        return "Annuleer voorgaande actie";
                    case Languages.Swedish:
                        return "Ångra tidigare åtgärd";
                    case Languages.Czech:
                        return "Vrátí zpět předchozí akci";
                    case Languages.Norwegian:
                        return "Angre forrige handling";
                    case Languages.Vietnamese:
                        return "Hoàn tác thao tác trước";
                    case Languages.Korean:
                        return "이전 작업 실행 취소";
                    case Languages.French:
                        return "Annule l'action précédente";
                }
                // English fallback for any lang value without a case above.
                return "Undo previous action";
            }
        }

        /// <summary>
        /// Label for the redo command. The English default "&amp;Redo", Spanish "&amp;Rehacer",
        /// Portuguese "&amp;Refazer", French "&amp;Rétablir" and the Chinese, Vietnamese and Korean
        /// texts all key on r or R. Other languages key on their own first letter, such as German w
        /// or Turkish y.
        /// </summary>
        public static string Redo
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Rehacer";
                    case Languages.Chinese:
                        return "重试(&R)";
                    case Languages.ChineseTrad:
                        return "重試(&R)";
                    case Languages.German:
                        return "&Wiederholen";
                    case Languages.Turkish:
                        return "&Yinele";
                    case Languages.Georgian:
                        return "&გამეორება";
                    case Languages.Russian:
                        return "&Вернуть";
                    case Languages.Portuguese:
                        return "&Refazer";
                    case Languages.Brazilian:
                        return "&Refazer";
                    case Languages.Japanese:
                        return "やり直し";
                    case Languages.Arabic:
                        return "&اعادة";
                    // Italian "Ripeti" has no ampersand, so Redo has no access key in Italian, as
                    // with Resize.
                    case Languages.Italian:
                        return "Ripeti";
                    case Languages.Ukrainian:
                        return "&Повторити";
                    case Languages.Polish:
                        return "&Powtórz";
                    case Languages.Danish:
                        return "&Gendan";
                    case Languages.Hungarian:
                        return "&Újra";
                    case Languages.Dutch:
                        return "&Herstel";
                    case Languages.Swedish:
                        return "&Gör om";
                    case Languages.Czech:
                        return "&Znovu";
                    case Languages.Norwegian:
                        return "&Gjør om";
                    case Languages.Vietnamese:
                        return "Làm lại (&R)";
                    case Languages.Korean:
                        return "다시 실행(&R)";
                    case Languages.French:
                        return "&Rétablir";
                }
                // English fallback returned when lang matches none of the cases.
                return "&Redo";
            }
        }

        /// <summary>
        /// Short heading text with no access key in any language. Chinese and ChineseTrad return
        /// the identical "基本", and Spanish, Portuguese, Brazilian and French all return
        /// "Principal". Each language still has its own case label, so any one of them can be
        /// changed on its own.
        /// </summary>
        public static string Main
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Principal";
                    case Languages.Chinese:
                        return "基本";
                    case Languages.ChineseTrad:
                        return "基本";
                    case Languages.German:
                        return "Allgemein";
                    case Languages.Turkish:
                        return "Temel";
                    case Languages.Georgian:
                        return "მთავარი";
                    case Languages.Russian:
                        return "Основные";
                    case Languages.Portuguese:
                        return "Principal";
                    case Languages.Brazilian:
                        return "Principal";
                    case Languages.Japanese:
                        return "メイン";
                    case Languages.Arabic:
                        return "الرئيسية";
                    case Languages.Italian:
                        return "Principale";
                    case Languages.Ukrainian:
                        return "Основні";
                    case Languages.Polish:
                        return "Główne";
                    case Languages.Danish:
                        return "Forside";
                    case Languages.Hungarian:
                        return "Fő";
                    case Languages.Dutch:
                        return "Algemeen";
                    case Languages.Swedish:
                        return "Huvudsida";
                    case Languages.Czech:
                        return "Hlavní";
                    case Languages.Norwegian:
                        return "Hovedside";
                    case Languages.Vietnamese:
                        return "Chính";
                    case Languages.Korean:
                        return "기본";
                    case Languages.French:
                        return "Principal";
                }
                // English fallback for lang values with no case above.
                return "Main";
            }
        }

        /// <summary>
        /// Text naming the image together with its file path, with no access key. For Chinese and
        /// ChineseTrad the returned text is identical to what ImageFilePath returns. Code that must
        /// tell the two choices apart has to go by which property it read, not by comparing the
        /// returned strings.
        /// </summary>
        public static string ImageAndImageFilePath
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Imagen y ruta de acceso de la imagen";
                    case Languages.Chinese:
                        return "图片文件路径";
                    case Languages.ChineseTrad:
                        return "圖片檔案路徑";
                    case Languages.German:
                        return "Bild und Bildpfad";
                    case Languages.Turkish:
                        return "Görüntü ve görüntü dosyası konumu";
                    case Languages.Georgian:
                        return "სურათი და სურათის ფაილის მისამართი";
                    case Languages.Russian:
                        return "Изображение и путь к файлу изображения";
                    case Languages.Portuguese:
                        return "Imagem e caminho do ficheiro de imagem";
                    case Languages.Brazilian:
                        return "Imagem e caminho do arquivo de imagem";
                    case Languages.Japanese:
                        return "画像とそのファイルパス";
                    case Languages.Arabic:
                        return "صورة و مسار ملف الصورة ";
                    case Languages.Italian:
                        return "Immagine e percorso del file";
                    case Languages.Ukrainian:
                        return "Зображення та шлях до файла зображення";
                    case Languages.Polish:
                        return "Obraz i ścieżka obrazu";
                    case Languages.Danish:
                        return "Billede og filplacering";
                    case Languages.Hungarian:
                        return "Kép és képfájl útvonala";
                    case Languages.Dutch:
                        return "Beeld en beeld bestandspad";
                    case Languages.Swedish:
                        return "Bild och bild sökväg";
                    case Languages.Czech:
                        return "Obrázek a cesta k obrázku";
                    case Languages.Norwegian:
                        return "Bilde og bilde-filbane";
                    case Languages.Vietnamese:
                        return "Ảnh và đường dẫn tệp ảnh";
                    case Languages.Korean:
                        return "이미지 및 이미지 파일 경로";
                    case Languages.French:
                        return "Image et chemin du fichier de l'image";
                }
                // English fallback used for any lang value not matched in the switch.
                return "Image and image file path";
            }
        }

        /// <summary>
        /// Plain noun label for the image itself. The French case returns the same "Image" as the
        /// fallback after the switch, so the French result would be unchanged without that case.
        /// </summary>
        public static string Image
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Imagen";
                    case Languages.Chinese:
                        return "图像";
                    case Languages.ChineseTrad:
                        return "圖像";
                    case Languages.German:
                        return "Bild";
                    case Languages.Turkish:
                        return "Görüntü";
                    case Languages.Georgian:
                        return "სურათი";
                    case Languages.Russian:
                        return "Изображение";
                    case Languages.Portuguese:
                        return "Imagem";
                    case Languages.Brazilian:
                        return "Imagem";
                    case Languages.Japanese:
                        return "画像";
                    case Languages.Arabic:
                        return "صورة";
                    case Languages.Italian:
                        return "Immagine";
                    case Languages.Ukrainian:
                        return "Зображення";
                    case Languages.Polish:
                        return "Obraz";
                    case Languages.Danish:
                        return "Billede";
                    case Languages.Hungarian:
                        return "Kép";
                    case Languages.Dutch:
                        return "Beeld";
                    case Languages.Swedish:
                        return "Bild";
                    case Languages.Czech:
                        return "Obrázek";
                    case Languages.Norwegian:
                        return "Bilde";
                    case Languages.Vietnamese:
                        return "Ảnh";
                    case Languages.Korean:
                        return "이미지";
                    case Languages.French:
                        return "Image";
                }
                // English fallback, identical to the French text above.
                return "Image";
            }
        }

        /// <summary>
        /// Field-label form of Image, with a trailing colon and usually an access key: the default
        /// "&amp;Image:" keys on I. Many European texts put a space before the colon, as in French
        /// "&amp;Image :". Russian and the English default do not, and the Vietnamese and Korean
        /// texts append the key as "(&amp;I)" before the colon.
        /// </summary>
        public static string Image2
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Imagen :";
                    case Languages.Chinese:
                        return "图像";
                    case Languages.ChineseTrad:
                        return "圖像";
                    case Languages.German:
                        return "B&ild :";
                    case Languages.Turkish:
                        return "&Görüntü :";
                    case Languages.Georgian:
                        return "სურათი :";
                    case Languages.Russian:
                        return "Изображение:";
                    case Languages.Portuguese:
                        return "&Imagem :";
                    case Languages.Brazilian:
                        return "&Imagem :";
                    case Languages.Japanese:
                        return "アイコン：";
                    case Languages.Arabic:
                        // The Arabic text has an ampersand but no colon, unlike most other texts
                        // in this property.
                        return "&صورة";
                    case Languages.Italian:
                        return "&Immagine :";
                    case Languages.Ukrainian:
                        return "&Зображення:";
                    case Languages.Polish:
                        return "Obraz :";
                    case Languages.Danish:
                        return "B&illede :";
                    case Languages.Hungarian:
                        return "&Kép :";
                    case Languages.Dutch:
                        return "&Beeld :";
                    case Languages.Swedish:
                        return "&Bild :";
                    case Languages.Czech:
                        return "&Obrázek :";
                    case Languages.Norwegian:
                        return "B&ilde :";
                    case Languages.Vietnamese:
                        return "Ảnh (&I):";
                    case Languages.Korean:
                        return "이미지(&I):";
                    case Languages.French:
                        return "&Image :";
                }
                // English fallback used for any lang value without a matching case.
                return "&Image:";
            }
        }

        /// <summary>
        /// Plain text naming the image's file path, with no ampersand in any language. It follows
        /// the same pattern as every other property here: one switch on lang and the English text
        /// after it. A new language therefore needs a case in each property, or it shows English
        /// for that text.
        /// </summary>
        public static string ImageFilePath
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Ruta de acceso de la imagen";
                    case Languages.Chinese:
                        return "图片文件路径";
                    case Languages.ChineseTrad:
                        return "圖片檔案路徑";
                    case Languages.German:
                        return "Bilddatei-Pfad";
                    case Languages.Turkish:
                        return "Görüntü dosyası konumu";
                    case Languages.Georgian:
                        return "ფაილის მისამართი";
                    case Languages.Russian:
                        return "Путь к файлу изображения";
                    case Languages.Portuguese:
                        return "Caminho do ficheiro";
                    case Languages.Brazilian:
                        return "Caminho do arquivo de imagem";
                    case Languages.Japanese:
                        return "画像のファイルパス";
                    case Languages.Arabic:
                        return "مسار ملف الصورة";
                    case Languages.Italian:
                        return "Percorso del file dell'immagine";
                    case Languages.Ukrainian:
                        return "Шлях до файла зображення";
                    case Languages.Polish:
                        return "Ścieżka obrazu";
                    case Languages.Danish:
                        return "Filplacering";
                    case Languages.Hungarian:
                        return "Képfájl útvonala";
                    case Languages.Dutch:
                        return "Beeld bestandspad";
                    case Languages.Swedish:
                        return "Bild sökväg";
                    case Languages.Czech:
                        return "Cesta k obrázku";
                    case Languages.Norwegian:
                        return "Bilde filbane";
                    case Languages.Vietnamese:
                        return "Đường dẫn tệp ảnh";
                    case Languages.Korean:
                        return "이미지 파일 경로";
                    case Languages.French:
                        return "Chemin du fichier de l'image";
                }
                // English fallback for every lang value that none of the cases above match.
                return "Image file path";
            }
        }
    }
}
