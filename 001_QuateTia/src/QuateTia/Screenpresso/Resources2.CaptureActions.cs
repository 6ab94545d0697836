/*
 * Supplies localized interface text for capture settings. Each static property getter compares the
 * shared lang field against Languages members one at a time and returns the literal for the first
 * match. When no member matches, it falls back to an English literal. Nothing is cached, so every
 * read reflects lang as it stands at that moment, and lang only needs to be set before the text is
 * read. An '&' in a literal precedes the letter meant as the keyboard mnemonic. Chinese, Korean
 * and some Vietnamese entries carry it as a parenthesized suffix such as '(&E)' instead.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        #region Texts

        /// <summary>
        /// Returns the image-effect caption for the current lang. The chain covers 23 Languages
        /// members, and any other value falls through to the English text at the end. Example: with
        /// lang set to German, the third comparison matches and 'Bild&amp;effekt:' is returned,
        /// with 'e' as the mnemonic. With lang set to Italian, all 22 earlier comparisons fail
        /// before the 23rd returns '&amp;Effetti Immagine :'. The spacing before each colon is part
        /// of each literal, so callers receive it exactly as written.
        /// </summary>
        public static string ImageEffect
        {
            // Each test is a plain equality check, so the order of the branches affects the result
            // only if two Languages members share a value. Otherwise the order only decides how
            // many comparisons run before a match.
            get
            {
                if (lang == Languages.French)
                {
                    return "&Effet d'image :";
                }
                if (lang == Languages.Spanish)
                {
                    return "&Efecto de imagen :";
                }
                if (lang == Languages.German)
                {
                    return "Bild&effekt:";
                }
                if (lang == Languages.Turkish)
                {
                    return "Görüntü &efekti :";
                }
                if (lang == Languages.Czech)
                {
                    return "&Efekt obrázku :";
                }
                if (lang == Languages.Hungarian)
                {
                    return "Kép&hatás :";
                }
                if (lang == Languages.Swedish)
                {
                    return "&Bild effekt :";
                }
                if (lang == Languages.Dutch)
                {
                    return "Beeld &effect :";
                }

                // Simplified and traditional Chinese are separate Languages members, so each has
                // its own branch and its own glyphs. The mnemonic is carried in the '(&E)' suffix
                // because the Chinese text has no Latin letter to mark.
                if (lang == Languages.Chinese)
                {
                    return "图像特效(&E)"; // 簡體中文
                }
                if (lang == Languages.ChineseTrad)
                {
                    return "圖片效果(&E)"; // 繁體中文
                }
                if (lang == Languages.Arabic)
                {
                    return "تاثيرات &الصور :";
                }
                if (lang == Languages.Polish)
                {
                    return "Efekt &obrazu :";
                }
                if (lang == Languages.Danish)
                {
                    // The Danish literal has no trailing colon, unlike most entries of this
                    // property.
                    return "&Effekter";
                }

                // The Vietnamese entry marks its mnemonic with the same '(&E)' suffix as the
                // Chinese entries, although its text is in Latin script.
                if (lang == Languages.Vietnamese)
                {
                    return "Hiệu ứng ảnh (&E):"; // VietNam 越南
                }

                if (lang == Languages.Ukrainian)
                {
                    return "Е&фект зображення:"; // UA 烏克蘭
                }
                if (lang == Languages.Russian)
                {
                    return "&Эффекты изображения:"; // RU 俄羅斯
                }
                // Portuguese and Brazilian return the same literal here but keep separate
                // branches, so either text can change without affecting the other.
                if (lang == Languages.Portuguese)
                {
                    return "&Efeitos de imagem :"; // Portugal 葡萄牙
                }
                if (lang == Languages.Brazilian)
                {
                    return "&Efeitos de imagem :"; // BRAZIL 巴西
                }
                if (lang == Languages.Norwegian)
                {
                    return "Bilde-&effekt :";
                }
                if (lang == Languages.Japanese)
                {
                    // The Japanese literal contains no '&' and ends with a full-width colon '：',
                    // so no mnemonic letter is marked for this language.
                    return "画像効果："; // 日本
                }
                if (lang == Languages.Korean)
                {
                    return "이미지 효과(&E):"; // 대한민국 南韓
                }
                if (lang == Languages.Georgian)
                {
                    return "&სურათის ეფექტი"; // 格魯吉亞
                }
                if (lang == Languages.Italian)
                {
                    return "&Effetti Immagine :";
                }
                // Fallback for every lang value not matched above. A Languages member that has no
                // branch in this getter receives this English text. To localize a new language,
                // add a branch to each property, otherwise that language gets English in each
                // property that lacks one.
                return "Image &effect:";
            }
        }

        /// <summary>
        /// Returns the image-resizing caption, testing the same 23 members in the same order as
        /// ImageEffect. Example: lang = Dutch matches on the eighth test and yields 'Beeld
        /// afmetingen &amp;aanpassen :', with 'a' as the mnemonic. The marked letter need not come
        /// first: the German 'Bildg&amp;röße anpassen:' marks the 'r' inside the word.
        /// </summary>
        public static string ImageResizing
        {
            get
            {
                if (lang == Languages.French)
                {
                    return "&Redimensionnement d'image :";
                }
                if (lang == Languages.Spanish)
                {
                    return "&Redimensionar imagen :";
                }
                if (lang == Languages.German)
                {
                    return "Bildg&röße anpassen:";
                }
                if (lang == Languages.Turkish)
                {
                    return "Görüntüyü &boyutlandır :";
                }
                if (lang == Languages.Czech)
                {
                    return "&Změna velikosti obrázku :";
                }
                if (lang == Languages.Hungarian)
                {
                    return "Kép á&tméretezése :";
                }
                if (lang == Languages.Swedish)
                {
                    return "&Bildåterställning :";
                }
                if (lang == Languages.Dutch)
                {
                    return "Beeld afmetingen &aanpassen :";
                }
                // The Chinese literals of this property end with the '(&R)' suffix and no colon,
                // whereas the Vietnamese and Korean entries put a colon after the suffix.
                if (lang == Languages.Chinese)
                {
                    return "重置图像大小(&R)";
                }
                if (lang == Languages.ChineseTrad)
                {
                    return "調整圖片大小(&R)";
                }
                if (lang == Languages.Arabic)
                {
                    return "تحجيم &الصور :";
                }
                if (lang == Languages.Polish)
                {
                    return "Zmiana &rozmiaru obrazu :";
                }
                if (lang == Languages.Danish)
                {
                    return "S&tørrelse :";
                }

                if (lang == Languages.Vietnamese)
                {
                    return "Đổi kích thước ảnh (&R):"; // VietNam 越南
                }

                if (lang == Languages.Ukrainian)
                {
                    return "Зміна &розміру зображення:"; // UA 烏克蘭
                }
                if (lang == Languages.Russian)
                {
                    return "Изменить &размер:"; // RU 俄羅斯
                }
                if (lang == Languages.Portuguese)
                {
                    return "&Redimensionar imagem :"; // Portugal 葡萄牙
                }
                if (lang == Languages.Brazilian)
                {
                    return "&Redimensionar imagem :"; // BRAZIL 巴西
                }
                if (lang == Languages.Norwegian)
                {
                    return "End&re størrelse på bildet :";
                }
                if (lang == Languages.Japanese)
                {
                    return "画像のサイズ変更："; // 日本
                }
                if (lang == Languages.Korean)
                {
                    return "이미지 크기 조정(&R):"; // 대한민국 南韓
                }
                if (lang == Languages.Georgian)
                {
                    return "სურათის &ზომის შეცვლა"; // 格魯吉亞
                }
                if (lang == Languages.Italian)
                {
                    return "&Ridimensionamento immagine :";
                }
                // English default. Its mnemonic 'r' matches the '(&R)' suffix used by the Chinese,
                // Traditional Chinese, Vietnamese and Korean entries.
                return "Image &resizing:";
            }
        }

        /// <summary>
        /// Returns the file-name caption for the current lang, using the same 23-member order as
        /// the properties above. Example: Korean is the 21st member tested, so 20 comparisons fail
        /// before '파일 이름(&amp;N):' is returned. The Portuguese and Brazilian entries differ here
        /// ('ficheiro' versus 'arquivo'), which shows the two separate branches carrying different
        /// text.
        /// </summary>
        public static string Filename
        {
            get
            {
                if (lang == Languages.French)
                {
                    return "&Nom du fichier :";
                }
                if (lang == Languages.Spanish)
                {
                    return "&Nombre del archivo :";
                }
                if (lang == Languages.German)
                {
                    return "Datei&name:";
                }
                if (lang == Languages.Turkish)
                {
                    return "Dosya a&dı :";
                }
                if (lang == Languages.Czech)
                {
                    return "&Jméno souboru :";
                }
                if (lang == Languages.Hungarian)
                {
                    return "&Fájlnév :";
                }
                if (lang == Languages.Swedish)
                {
                    return "&Filnamn :";
                }
                if (lang == Languages.Dutch)
                {
                    return "Bestands&naam :";
                }
                // Both Chinese entries use the '(&N)' suffix, matching the 'n' that the English
                // default marks.
                if (lang == Languages.Chinese)
                {
                    return "文件名(&N)";
                }
                if (lang == Languages.ChineseTrad)
                {
                    return "檔案名(&N)";
                }
                if (lang == Languages.Arabic)
                {
                    return "اسم &الملف :";
                }
                if (lang == Languages.Polish)
                {
                    return "&Nazwa pliku :";
                }
                if (lang == Languages.Danish)
                {
                    return "Fil&navn";
                }

                // The Vietnamese literal marks 'n' inside the word 'Tê&n' instead of using a
                // parenthesized suffix, unlike its entries in ImageEffect and ImageResizing.
                if (lang == Languages.Vietnamese)
                {
                    return "Tê&n tệp:";
                }

                if (lang == Languages.Ukrainian)
                {
                    return "&Назва файла:"; // UA 烏克蘭
                }
                if (lang == Languages.Russian)
                {
                    return "Имя &файла:"; // RU 俄羅斯
                }
                if (lang == Languages.Portuguese)
                {
                    return "&Nome do ficheiro :"; // Portugal 葡萄牙
                }
                if (lang == Languages.Brazilian)
                {
                    return "&Nome do arquivo :"; // BRAZIL 巴西
                }
                if (lang == Languages.Norwegian)
                {
                    return "Fil&navn :";
                }
                if (lang == Languages.Japanese)
                {
                    return "ファイル名："; // 日本
                }
                if (lang == Languages.Korean)
                {
                    return "파일 이름(&N):"; // 대한민국 남한
                }
                if (lang == Languages.Georgian)
                {
                    // The Georgian literal carries neither an '&' nor a colon, so no mnemonic
                    // letter is marked.
                    return "ფაილის სახელი"; // 格魯吉亞
                }
                if (lang == Languages.Italian)
                {
                    return "&Nome file :";
                }
                // English default, marking 'n' in 'File&name:'. It is returned for any lang
                // outside the 23 members tested above.
                return "File&name:";
            }
        }

        /// <summary>
        /// Returns the clipboard caption. The English default 'Copy to c&amp;lipboard:' marks 'l'.
        /// The Vietnamese and Korean entries use a matching '(&amp;L)' suffix, while the Chinese
        /// entries use '(&amp;C)'. Example: lang = Polish is the 12th member tested and returns
        /// '&amp;Zawartość schowka', which has no trailing colon.
        /// </summary>
        public static string ClipboardContent
        {
            get
            {
                if (lang == Languages.French)
                {
                    return "C&opier dans le presse-papiers :";
                }
                if (lang == Languages.Spanish)
                {
                    return "&Contenido del portapapeles :";
                }
                if (lang == Languages.German)
                {
                    return "Inhalt der Zwis&chenablage";
                }
                if (lang == Languages.Turkish)
                {
                    return "&Pano içeriği :";
                }
                if (lang == Languages.Czech)
                {
                    return "&Obsah schránky :";
                }
                if (lang == Languages.Hungarian)
                {
                    return "&Vágólap tartalma :";
                }
                if (lang == Languages.Swedish)
                {
                    return "&Urklippsinnehåll :";
                }
                if (lang == Languages.Dutch)
                {
                    return "Inhoud van het &klembord :";
                }
                if (lang == Languages.Chinese)
                {
                    return "剪贴版內容(&C)";
                }
                if (lang == Languages.ChineseTrad)
                {
                    return "剪貼簿內容(&C)";
                }
                if (lang == Languages.Arabic)
                {
                    return "&محتويات الحافظة :";
                }
                if (lang == Languages.Polish)
                {
                    return "&Zawartość schowka";
                }
                if (lang == Languages.Danish)
                {
                    return "&Kopiér :";
                }

                if (lang == Languages.Vietnamese)
                {
                    return "Sao chép vào bảng nhớ tạm (&L):";
                }

                if (lang == Languages.Ukrainian)
                {
                    return "Вміст &буфера обміну:"; // UA 烏克蘭
                }
                if (lang == Languages.Russian)
                {
                    return "Содержимое &буфера обмена:"; // RU 俄羅斯
                }
                // Portuguese and Brazilian share the leading '&C' mnemonic but return different
                // wording, so both branches are needed.
                if (lang == Languages.Portuguese)
                {
                    return "&Conteúdo da área de transferência (clipboard) :"; // Portugal 葡萄牙
                }
                if (lang == Languages.Brazilian)
                {
                    return "&Conteúdo da área de transferência:"; // BRAZIL 巴西
                }
                if (lang == Languages.Norwegian)
                {
                    return "&Utklippstavle innhold :";
                }
                if (lang == Languages.Japanese)
                {
                    return "クリップボードの内容"; // 日本
                }
                if (lang == Languages.Korean)
                {
                    return "클립보드에 복사(&L):"; // 대한민국 남한
                }
                if (lang == Languages.Georgian)
                {
                    return "&ბუფერის შემცველობა"; // 格魯吉亞
                }
                if (lang == Languages.Italian)
                {
                    return "&Contenuto appunti :";
                }
                // Fallback for every lang value not tested above.
                return "Copy to c&lipboard:";
            }
        }

        /// <summary>
        /// Returns the caption for what happens after a capture. The English default is the short
        /// '&amp;Then:', marking 'T'. The Vietnamese and Korean entries use a matching '(&amp;T)'
        /// suffix, while both Chinese entries use '(&amp;A)'. Example: lang = Danish is the 13th
        /// member tested and returns 'Efter opt&amp;agelse :', marking 'a'. The Spanish, Hungarian,
        /// Japanese and Italian literals contain no '&amp;', so no letter is marked for those
        /// languages.
        /// </summary>
        public static string ActionToPerformOnScreenshot
        {
            get
            {
                if (lang == Languages.French)
                {
                    return "Ensui&te :";
                }
                if (lang == Languages.Spanish)
                {
                    return "Acción a realizar en la captura :";
                }
                if (lang == Languages.German)
                {
                    return "&Aktion nach dem Aufnehmen:";
                }
                if (lang == Languages.Turkish)
                {
                    return "&Ekran görüntüsü alınırken yapılan işlem :";
                }
                if (lang == Languages.Czech)
                {
                    return "&Akce provedená se snímkem obrazovky :";
                }
                if (lang == Languages.Hungarian)
                {
                    return "Végrehajtás képernyőmentés esetén :";
                }
                if (lang == Languages.Swedish)
                {
                    return "&Åtgärd att utföra på skärmdumpar :";
                }
                if (lang == Languages.Dutch)
                {
                    return "Uit te voeren &actie op de schermafdruk :";
                }
                if (lang == Languages.Chinese)
                {
                    // The Chinese mnemonic letter here is 'A', not the 'T' of the English default.
                    return "屏幕截图操作(&A)"; // 简体中文
                }
                if (lang == Languages.ChineseTrad)
                {
                    return "螢幕擷圖操作(&A)"; // 繁體中文
                }
                if (lang == Languages.Arabic)
                {
                    return "&ماذا تريدنا ان نفعل عند التقاط الشاشة :";
                }
                if (lang == Languages.Polish)
                {
                    return "&Czynność do wykonania po zrzucie :";
                }
                if (lang == Languages.Danish)
                {
                    return "Efter opt&agelse :";
                }

                if (lang == Languages.Vietnamese)
                {
                    return "Sau đó (&T):"; // VietNam 越南
                }

                if (lang == Languages.Ukrainian)
                {
                    return "&Дія щодо знімку екрана:"; // UA 烏克蘭
                }
                if (lang == Languages.Russian)
                {
                    return "&Действия со снимком экрана:"; // RU 俄羅斯
                }
                if (lang == Languages.Portuguese)
                {
                    return "&Acção após captura do ecrã :"; // Portugal 葡萄牙
                }
                if (lang == Languages.Brazilian)
                {
                    return "&Ação a executar na captura de tela:"; // BRAZIL 巴西
                }
                if (lang == Languages.Norwegian)
                {
                    return "H&andling etter skjermbilde :";
                }
                if (lang == Languages.Japanese)
                {
                    return "スクリーンショット後の操作："; // 日本
                }
                if (lang == Languages.Korean)
                {
                    return "이후 동작(&T):"; // 대한민국 남한
                }
                if (lang == Languages.Georgian)
                {
                    return "&სურათზე ჩასატარებელი მოქმედება"; // 格魯吉亞
                }
                if (lang == Languages.Italian)
                {
                    return "Azione da eseguire dopo la cattura :";
                }
                // Returned for any lang not matched by the 23 tests above.
                return "&Then:";
            }
        }

        /// <summary>
        /// Returns a whole sentence rather than a field caption. None of its literals contains an
        /// '&amp;', so no mnemonic is marked in any language. Most end with a period, but some end
        /// with a question mark or with no punctuation. Example: lang = Georgian is the 22nd member
        /// tested and returns the Georgian sentence.
        /// </summary>
        public static string ByTheWayMaybeWouldYouLikeToChangeDefaultClipboardContentAfterYouPerformACapture
        {
            get
            {
                if (lang == Languages.French)
                {
                    return "Peut-être souhaitez-vous en profiter pour modifier le contenu du presse-papier après chaque capture.";
                }
                if (lang == Languages.Spanish)
                {
                    return "Por cierto, puede que quiera cambiar el contenido por defecto del portapapeles después de realizar una captura.";
                }
                if (lang == Languages.German)
                {
                    return "Übrigens, vielleicht möchten Sie den Inhalt der Zwischenablage nach einer Aufnahme standardmäßig ändern.";
                }
                if (lang == Languages.Turkish)
                {
                    return "Yakalama yaptıktan sonra, bu arada belki istersiniz varsayılan panonun içeriğini değiştirebilirsiniz.";
                }
                if (lang == Languages.Czech)
                {
                    return "Mimochodem, možná byste rádi po záznamu obrazovky změnili výchozí obsah schránky.";
                }
                if (lang == Languages.Hungarian)
                {
                    return "Egyébként lehetséges megváltoztatni az alapértelmezett vágólap tartalmát a rögzítés végrehajtása után.";
                }
                if (lang == Languages.Swedish)
                {
                    return "Du kan också ändra vad som kopieras efter en upptagning.";
                }
                if (lang == Languages.Dutch)
                {
                    return "Overigens, misschien wilt u de standaard klembord inhoud nog wijzigen na het maken van een schermafdruk.";
                }
                if (lang == Languages.Chinese)
                {
                    return "顺便说一下，在抓图之后，你或许想变更默认剪贴板上的内容.";
                }
                if (lang == Languages.ChineseTrad)
                {
                    return "順便說一下，在抓圖之後，你或許想變更預設剪貼板上的內容.";
                }
                if (lang == Languages.Arabic)
                {
                    return "وبالمناسبة، ربما تريد تغيير المحتوى الافتراضي للحافظة بعد اجراء التقاط";
                }
                if (lang == Languages.Polish)
                {
                    return "Chciałbyś zmienić domyślą zawartosć schowka po kazdym zrzucie ekranu?";
                }
                if (lang == Languages.Danish)
                {
                    return "Du kan også ændre hvad der kopieres efter en optagelse.";
                }

                if (lang == Languages.Vietnamese)
                {
                    return "Bạn cũng có thể muốn thay đổi nội dung mặc định của bảng nhớ tạm sau mỗi lần chụp.";
                }

                if (lang == Languages.Ukrainian)
                {
                    return "До речі, можливо Ви хочете використовувати цю опцію, щоб змінювати вміст буфера обміну після виконання захоплення."; // UA 烏克蘭
                }
                if (lang == Languages.Russian)
                {
                    return "Между прочим, возможно Вы захотите изменять содержимое буфера обмена после каждого захвата снимка экрана."; // RU 俄羅斯
                }
                if (lang == Languages.Portuguese)
                {
                    return "Já agora, talvez queira mudar o conteúdo área de transferência para a predefinição após fazer uma captura."; // Portugal 葡萄牙
                }
                if (lang == Languages.Brazilian)
                {
                    return "A propósito, você pode querer mudar o conteúdo da área de transferência após realizar a captura."; // BRAZIL 巴西
                }
                if (lang == Languages.Norwegian)
                {
                    return "Forresten, kanskje du vil endre standard utklippstavle innhold etter at du har tatt et skjermbilde.";
                }
                if (lang == Languages.Japanese)
                {
                    return "実際にキャプチャしてみて、既存のクリップボードの内容にご不満ではないでしょうか"; // 日本
                }
                if (lang == Languages.Korean)
                {
                    return "캡처 후 클립보드에 기본으로 복사되는 내용을 변경할 수도 있습니다."; // 대한민국 남한
                }
                if (lang == Languages.Georgian)
                {
                    return "სხვათა შორის, შეიძლება დაგჭირდეთ ბუფერის შემცველობის შეცვლა ეკრანის ყოველი გადაღების შემდეგ."; // 格魯吉亞
                }
                if (lang == Languages.Italian)
                {
                    return "A proposito, forse ti piacerebbe cambiare il contenuto degli appunti predefiniti dopo aver eseguito una cattura.";
                }
                // English default sentence, returned when lang matches none of the 23 members
                // above.
                return "By the way, maybe would you like to change default clipboard's content after you perform a capture.";
            }
        }

        /// <summary>
        /// Returns the video-capture caption. None of its literals ends with a colon. Example: lang
        /// = Hungarian is the sixth member tested and yields 'V&amp;ideó rögzítés', marking 'i'.
        /// Both Chinese entries and the Korean entry carry '(&amp;V)', matching the 'V' that the
        /// English default marks. The Japanese literal has no '&amp;'.
        /// </summary>
        public static string VideoCapture
        {
            get
            {
                if (lang == Languages.French)
                {
                    return "Capture &Vidéo";
                }
                if (lang == Languages.Spanish)
                {
                    return "Capturar &Video";
                }
                if (lang == Languages.German)
                {
                    return "&Videoaufnahme";
                }
                if (lang == Languages.Turkish)
                {
                    return "&Video Yakalama";
                }
                if (lang == Languages.Czech)
                {
                    return "Záznam &videa";
                }
                if (lang == Languages.Hungarian)
                {
                    return "V&ideó rögzítés";
                }
                if (lang == Languages.Swedish)
                {
                    return "&Video fångst";
                }
                if (lang == Languages.Dutch)
                {
                    return "&Video opnemen";
                }
                if (lang == Languages.Chinese)
                {
                    return "视频截图(&V)";
                }
                if (lang == Languages.ChineseTrad)
                {
                    return "影像擷圖(&V)";
                }
                if (lang == Languages.Arabic)
                {
                    return "&التقاط فيديو";
                }
                if (lang == Languages.Polish)
                {
                    return "&Nagrywanie ekranu";
                }
                if (lang == Languages.Danish)
                {
                    return "&Video";
                }

                if (lang == Languages.Vietnamese)
                {
                    return "Quay &video";
                }

                if (lang == Languages.Ukrainian)
                {
                    return "Захоплення &відео"; // UA 烏克蘭
                }
                if (lang == Languages.Russian)
                {
                    return "Захват &видео"; // RU 俄羅斯
                }
                if (lang == Languages.Portuguese)
                {
                    return "Capturar &Vídeo"; // Portugal 葡萄牙
                }
                if (lang == Languages.Brazilian)
                {
                    return "Capturar &Vídeo"; // BRAZIL 巴西
                }
                if (lang == Languages.Norwegian)
                {
                    return "&Videoopptak";
                }
                if (lang == Languages.Japanese)
                {
                    return "動画キャプチャ"; // 日本
                }
                if (lang == Languages.Korean)
                {
                    return "동영상 녹화(&V)"; // 대한민국 남한
                }
                if (lang == Languages.Georgian)
                {
                    return "&ვიდეოს ჩაწერა"; // 格魯吉亞
                }
                if (lang == Languages.Italian)
                {
                    return "Cattura &Video";
                }
                return "&Video Capture";
            }
        }

        /// <summary>
        /// Returns the text for showing a preview once recording stops, worded as a phrase with no
        /// colon. The English default marks 'D'. Both Chinese entries and the Korean entry use
        /// '(&amp;D)'. The Vietnamese entry marks the 'd' inside '&amp;dừng'. The Brazilian,
        /// Japanese, Georgian and Italian literals contain no '&amp;'.
        /// </summary>
        public static string DisplayRecordingPreviewAfterRecordingIsStopped
        {
            get
            {
                if (lang == Languages.French)
                {
                    return "&Prévisualiser après l'arrêt de l'enregistrement";
                }
                if (lang == Languages.Spanish)
                {
                    return "&Mostrar vista previa después de detener la grabación";
                }
                if (lang == Languages.German)
                {
                    return "Vorschau nach Beendigung &der Aufnahme abspielen";
                }
                if (lang == Languages.Turkish)
                {
                    return "Kayıt &durdurulduktan sonra önizleme göster";
                }
                if (lang == Languages.Czech)
                {
                    return "&Zobrazit náhled po ukončení nahrávání";
                }
                if (lang == Languages.Hungarian)
                {
                    return "E&lőnézet megjelenítése a rögzítés befejezése után";
                }
                if (lang == Languages.Swedish)
                {
                    return "&Visa förhandsvisning när inspelningen är stoppad";
                }
                if (lang == Languages.Dutch)
                {
                    return "&Voorbeeld weergave nadat opname is gestopt";
                }
                // Example: lang = Chinese is the ninth member tested and returns the
                // simplified-Chinese phrase ending in '(&D)'.
                if (lang == Languages.Chinese)
                {
                    return "录制完成后显示预览(&D)";
                }
                if (lang == Languages.ChineseTrad)
                {
                    return "錄製完畢後顯示預覽(&D)";
                }
                if (lang == Languages.Arabic)
                {
                    return "&عرض المعاينة عند الانتهاء من التسجيل";
                }
                if (lang == Languages.Polish)
                {
                    return "&Wyświetl podgląd po zakończeniu nagrywania";
                }
                if (lang == Languages.Danish)
                {
                    return "V&is efter gennemført optagelse";
                }

                if (lang == Languages.Vietnamese)
                {
                    return "Hiển thị bản xem trước sau khi &dừng quay";
                }

                if (lang == Languages.Ukrainian)
                {
                    return "&Попередній перегляд відеозапису зупинено"; // UA 烏克蘭
                }
                if (lang == Languages.Russian)
                {
                    return "&Предварительный просмотр видеозаписи остановлен"; // RU 俄羅斯
                }
                if (lang == Languages.Portuguese)
                {
                    return "&Pré-visualizar após parar gravação"; // Portugal 葡萄牙
                }
                if (lang == Languages.Brazilian)
                {
                    return "Mostrar pré-visualização após parar a agravação"; // BRAZIL 巴西
                }
                if (lang == Languages.Norwegian)
                {
                    return "&Vis forhåndsvisning etter at opptaket er stoppet";
                }
                if (lang == Languages.Japanese)
                {
                    return "録画停止後プレビューを表示する"; // 日本
                }
                if (lang == Languages.Korean)
                {
                    return "녹화 종료 후 미리 보기 표시(&D)"; // 대한민국 남한
                }
                if (lang == Languages.Georgian)
                {
                    return "ჩანაწერის გადახედვა შეჩერებულია"; // 格魯吉亞
                }
                if (lang == Languages.Italian)
                {
                    return "Mostra un'anteprima dopo che la registrazione è stata fermata";
                }
                // Fallback for any lang value not matched above.
                return "&Display preview after recording is stopped";
            }
        }

        /// <summary>
        /// Returns the countdown caption. The branches test languages in a different order from the
        /// properties above, beginning French, Spanish, Chinese, German. Because each test is an
        /// equality check on distinct members, the order changes only how many tests run. Example:
        /// Korean is the 23rd and last member tested here, so 22 comparisons fail before '카운트다운
        /// 표시(&amp;I):' is returned, whereas Filename reaches Korean on its 21st test. Several
        /// entries, including German, Portuguese, Italian, Norwegian and Vietnamese, mark an 'i'
        /// that matches the English default.
        /// </summary>
        public static string DisplayCountdown
        {
            get
            {
                if (lang == Languages.French)
                {
                    return "Compte à rebours :";
                }
                if (lang == Languages.Spanish)
                {
                    return "&Mostrar contador :";
                }
                // The simplified and traditional Chinese literals of this property contain no '&',
                // so no mnemonic is marked for either.
                if (lang == Languages.Chinese)
                {
                    return "显示倒计数";
                }
                if (lang == Languages.German)
                {
                    return "Countdown anze&igen :";
                }
                if (lang == Languages.Turkish)
                {
                    return "Geri sayımı &göster :";
                }
                if (lang == Languages.Georgian)
                {
                    return "უკუთვლის გამოჩენა";
                }
                if (lang == Languages.Russian)
                {
                    return "&Обратный отсчёт перед записью";
                }
                if (lang == Languages.Portuguese)
                {
                    return "Contagem regress&iva :";
                }
                if (lang == Languages.Brazilian)
                {
                    return "Mostrar contagem regress&iva:";
                }
                if (lang == Languages.Japanese)
                {
                    return "キャプチャを遅らせて起動";
                }
                if (lang == Languages.Arabic)
                {
                    return "ع&رض العد التنازلي";
                }
                if (lang == Languages.Italian)
                {
                    return "Mostra conto alla rovesc&ia :";
                }
                if (lang == Languages.Ukrainian)
                {
                    return "&Зворотний відлік перед записом";
                }
                if (lang == Languages.Polish)
                {
                    return "&Wyświetla odliczanie :";
                }
                if (lang == Languages.Danish)
                {
                    return "&Vis nedtælling :";
                }
                if (lang == Languages.Hungarian)
                {
                    return "Visszaszámlálás megjelenítés :e";
                }
                if (lang == Languages.Dutch)
                {
                    return "Voorbeeld instelling :";
                }
                if (lang == Languages.Swedish)
                {
                    return "&Visa nedräkning :";
                }
                if (lang == Languages.Czech)
                {
                    return "&Zobrazit odpočet :";
                }
                if (lang == Languages.Norwegian)
                {
                    return "V&is nedtelling :";
                }
                if (lang == Languages.ChineseTrad)
                {
                    return "顯示倒計數";
                }
                if (lang == Languages.Vietnamese)
                {
                    return "H&iển thị đếm ngược:";
                }
                if (lang == Languages.Korean)
                {
                    return "카운트다운 표시(&I):";
                }
                // English default 'D&isplay countdown:', marking 'i'. It is returned for any lang
                // outside the 23 members tested.
                return "D&isplay countdown:";
            }
        }

        /// <summary>
        /// Returns the caption for highlighting the mouse cursor, testing the same 23 members in
        /// the same order as DisplayCountdown. Example: with lang = Czech, 18 comparisons fail and
        /// the 19th returns 'Z&amp;výraznit kurzor myši', marking 'v'. The English default marks
        /// 'H', and the Korean entry uses the matching '(&amp;H)' suffix. The Chinese, Traditional
        /// Chinese, Japanese and Portuguese literals contain no '&amp;'.
        /// </summary>
        public static string HighlightMouseCursor
        {
            get
            {
                if (lang == Languages.French)
                {
                    return "A&fficher un cercle autour de la souris";
                }
                if (lang == Languages.Spanish)
                {
                    return "&Resaltar el puntero del ratón";
                }
                if (lang == Languages.Chinese)
                {
                    return "突出鼠标光标";
                }
                if (lang == Languages.German)
                {
                    return "Mauszeiger &hervorheben";
                }
                if (lang == Languages.Turkish)
                {
                    return "Fare imlecini &vurgula";
                }
                if (lang == Languages.Georgian)
                {
                    return "&კურსორის გამოკვეთა";
                }
                if (lang == Languages.Russian)
                {
                    return "&Подсвечивать курсор мыши";
                }
                // Portuguese and Brazilian differ here in both wording ('rato' versus 'mouse') and
                // mnemonic, since only the Brazilian literal marks a letter.
                if (lang == Languages.Portuguese)
                {
                    return "Destacar o cursor do rato";
                }
                if (lang == Languages.Brazilian)
                {
                    return "D&estacar o cursor do mouse";
                }
                if (lang == Languages.Japanese)
                {
                    return "カーソルを強調";
                }
                if (lang == Languages.Arabic)
                {
                    return "&تسليط الضوء على راس مؤشر الماوس";
                }
                if (lang == Languages.Italian)
                {
                    return "E&videnzia puntatore del mouse";
                }
                if (lang == Languages.Ukrainian)
                {
                    return "&Підсвітити курсор миші";
                }
                if (lang == Languages.Polish)
                {
                    return "&Podświetl kursor myszki";
                }
                if (lang == Languages.Danish)
                {
                    return "Frem&hæv mus";
                }
                if (lang == Languages.Hungarian)
                {
                    return "Egérk&urzor kiemelése";
                }
                if (lang == Languages.Dutch)
                {
                    return "&Markeer muis cursor";
                }
                if (lang == Languages.Swedish)
                {
                    return "&Markera muspekaren";
                }
                if (lang == Languages.Czech)
                {
                    return "Z&výraznit kurzor myši";
                }
                if (lang == Languages.Norwegian)
                {
                    return "&Marker musepeker";
                }
                if (lang == Languages.ChineseTrad)
                {
                    return "高亮滑鼠游標";
                }
                if (lang == Languages.Vietnamese)
                {
                    return "Làm nổi bật con trỏ c&huột";
                }
                if (lang == Languages.Korean)
                {
                    return "마우스 포인터 강조(&H)";
                }
                // Fallback for every lang value not matched by the 23 tests above. A language
                // missing from this chain shows English here even if other properties localize it.
                return "&Highlight mouse cursor";
            }
        }


        #endregion
    }
}
