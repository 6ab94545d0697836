/*
 * Supplies interface text for a compression step, text extraction from images, copying to the
 * clipboard, a video-to-GIF size limit and a PRO-version notice, each in the language chosen by
 * the lang value this partial class reads. Every property is a get-only static accessor whose body
 * is a switch over lang. The switch returns one literal for each listed Languages member and falls
 * back to English for any other value. Nothing here stores or writes state, and the switch runs on
 * every read, so a caller that changes lang sees the new language on its next access. The video
 * size text is a composite format template that needs one argument, and the two copy-and-close
 * texts carry & markers inside their wording.
 */
using System;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Status wording for a compression step. The literal carries no count or percentage, so
        /// any progress figure has to be added by whatever displays it.
        /// </summary>
        public static string Compressing
        {
            // Only a getter is defined, so callers cannot assign this property; the returned
            // language changes only when lang changes.
            get
            {
                // Nothing is cached, so the switch runs again on each get and the result always
                // matches lang at the moment of the call.
                switch (lang)
                {
                    // default is written first, but as in any C# switch it runs only when no case
                    // label matches. English is therefore returned for every Languages value not
                    // named below, including any member added to the enum later.
                    default:
                        return "Compressing";

                    case Languages.Spanish:
                        return "Compresion";

                    case Languages.Chinese:
                        return "压缩";

                    case Languages.Italian:
                        return "Compressione";

                    case Languages.French:
                        return "Compression";

                    case Languages.Korean:
                        return "압축 중";

                    case Languages.Georgian:
                        return "იკუმშება";

                    case Languages.Danish:
                        return "Komprimerer";

                    case Languages.Polish:
                        return "Kompresja";

                    case Languages.Hungarian:
                        return "Tömörítés";

                    case Languages.Czech:
                        return "Komprimování";

                    case Languages.Dutch:
                        return "Comprimeren";

                    case Languages.Turkish:
                        return "Sıkıştırma";

                    case Languages.Swedish:
                        return "Komprimera";

                    case Languages.Norwegian:
                        return "Komprimering";

                    // Portuguese and Brazilian are separate enum members with separate literals,
                    // so new wording for one does not reach the other.
                    case Languages.Portuguese:
                        return "A comprimir";

                    case Languages.Brazilian:
                        return "Comprimindo";

                    case Languages.Russian:
                        return "Сжатие";

                    case Languages.Ukrainian:
                        return "Стиснення";

                    // ChineseTrad has its own case, apart from Chinese; the two never share a
                    // branch, so a text change must be made in both.
                    case Languages.ChineseTrad:
                        return "壓縮";

                    case Languages.Japanese:
                        return "圧縮";

                    case Languages.German:
                        return "Komprimiere";

                    // Arabic literals are stored in logical character order. An editor may show
                    // them right to left, but the runtime string holds exactly the characters
                    // between the quotes, in stored order.
                    case Languages.Arabic:
                        return "جار الضغط";

                    case Languages.Vietnamese:
                        return "Đang nén";
                }
            }
        }

        /// <summary>
        /// Label naming the text found in an image. It uses the same lang switch and English
        /// fallback as the other properties in this class.
        /// </summary>
        public static string TextInImage
        {
            get
            {
                // Same shape as Compressing: 23 named cases plus an English default. A new
                // language needs a case in every property here, or that language silently gets
                // English.
                switch (lang)
                {
                    default:
                        return "Text in the image";

                    case Languages.Spanish:
                        return "Texto de la imagen";

                    case Languages.Chinese:
                        return "图像里的文本";

                    case Languages.Italian:
                        return "Testo nell'immagine";

                    case Languages.French:
                        return "Texte dans l'image";

                    case Languages.Korean:
                        return "이미지의 텍스트";

                    case Languages.Georgian:
                        return "ტექსტი სურათში";

                    case Languages.Danish:
                        return "Tekst i billedet";

                    case Languages.Polish:
                        return "Tekst w obrazie";

                    case Languages.Hungarian:
                        return "Szöveg a képben";

                    case Languages.Czech:
                        return "Text v obrázku";

                    case Languages.Dutch:
                        return "Tekst in het beeld";

                    case Languages.Turkish:
                        return "Resimdeki metin";

                    case Languages.Swedish:
                        return "Text i bilden";

                    case Languages.Norwegian:
                        return "Tekst i bildet";

                    case Languages.Portuguese:
                        return "Texto na imagem";

                    // Returns the same characters as the Portuguese case, but through its own case
                    // label, so either one can be reworded without touching the other.
                    case Languages.Brazilian:
                        return "Texto na imagem";

                    case Languages.Russian:
                        return "Текст в изображении";

                    case Languages.Ukrainian:
                        return "Текст на зображенні";

                    case Languages.ChineseTrad:
                        return "圖像中的文字";

                    case Languages.Japanese:
                        return "画像上のテキスト";

                    case Languages.German:
                        return "Text im Bild";

                    case Languages.Arabic:
                        return "نص في الصورة";

                    case Languages.Vietnamese:
                        return "Văn bản trong ảnh";
                }
            }
        }

        /// <summary>
        /// Action wording for pulling text out of an image. It is separate from TextInImage and
        /// ExtractingText, and none of the three is derived from another, so each must be kept up
        /// to date on its own.
        /// </summary>
        public static string ExtractTextPresentInTheImage
        {
            get
            {
                switch (lang)
                {
                    // Translations vary in length. The Russian and Norwegian entries run well past
                    // the English one, so any fixed-width control showing this text must allow for
                    // the longest literal.
                    default:
                        return "Extract text present in the image";

                    case Languages.Spanish:
                        return "Extraer el texto de la imagen";

                    case Languages.Chinese:
                        return "提取图像里存在的文本";

                    case Languages.Italian:
                        return "Estrai il testo presente nell'immagine";

                    case Languages.French:
                        return "Extraire le texte de l'image";

                    case Languages.Korean:
                        return "이미지에서 텍스트 추출";

                    case Languages.Georgian:
                        return "სურათში მოცემული ტექსტის გადმოტანა";

                    case Languages.Danish:
                        return "Udtræk tekst fra billedet";

                    case Languages.Polish:
                        return "Wyodrębnij tekst zawarty w obrazie";

                    case Languages.Hungarian:
                        return "Képben lévő szöveg kigyűjtése";

                    case Languages.Czech:
                        return "Extrahovat text přítomný v obrázku";

                    case Languages.Dutch:
                        return "Extraheren aanwezige tekst in het beeld";

                    case Languages.Turkish:
                        return "Resimdeki mevcut metni çıkarın";

                    case Languages.Swedish:
                        return "Extrahera text som finns i bilden";

                    case Languages.Norwegian:
                        return "Trekk ut tekst som er til stede i bildet";

                    case Languages.Portuguese:
                        return "Extraia o texto presente na imagem";

                    case Languages.Brazilian:
                        return "Extrair texto presente na imagem";

                    case Languages.Russian:
                        return "Извлечь текст, присутствующий на изображении";

                    case Languages.Ukrainian:
                        return "Видобути текст присутній на зображенні";

                    case Languages.ChineseTrad:
                        return "提取圖像中的文字";

                    case Languages.Japanese:
                        return "画像上のテキストを抜き出す";

                    case Languages.German:
                        return "Im Bild vorhandenen Text extrahieren";

                    case Languages.Arabic:
                        return "استخراج نص موجود في الصورة";

                    case Languages.Vietnamese:
                        return "Trích xuất văn bản trong ảnh";
                }
            }
        }

        /// <summary>
        /// Progress-style wording for text extraction while it runs, separate from the action
        /// wording of ExtractTextPresentInTheImage.
        /// </summary>
        public static string ExtractingText
        {
            get
            {
                switch (lang)
                {
                    default:
                        return "Extracting text";
                    // Each switch section ends with return, which meets C#'s rule against falling
                    // through to the next section. Dropping a return makes the code fail to
                    // compile instead of running into the next language.
                    case Languages.Spanish:
                        return "Extracción del texto";

                    case Languages.Chinese:
                        return "提取文本";

                    case Languages.Italian:
                        return "Estrazione del testo";

                    case Languages.French:
                        return "Extraction du texte";

                    case Languages.Korean:
                        return "텍스트 추출 중";

                    case Languages.Georgian:
                        return "ტექსტის ამოღება";

                    case Languages.Danish:
                        return "Udtrækker tekst";

                    case Languages.Polish:
                        return "Wyodrębnianie tekstu";

                    case Languages.Hungarian:
                        return "Szöveg kigyűjtése";

                    case Languages.Czech:
                        return "Extrahování textu";

                    case Languages.Dutch:
                        return "Verwijderen tekst";

                    case Languages.Turkish:
                        return "Metin çıkarılıyor";

                    case Languages.Swedish:
                        return "Extrahera text";

                    case Languages.Norwegian:
                        return "Trekker ut tekst";

                    case Languages.Portuguese:
                        return "A extrair texto";

                    case Languages.Brazilian:
                        return "Extraindo texto";

                    case Languages.Russian:
                        return "Извлечение текста";

                    case Languages.Ukrainian:
                        return "Видобування тексту";

                    case Languages.ChineseTrad:
                        return "提取文字";

                    case Languages.Japanese:
                        return "テキストの抜き出し";

                    case Languages.German:
                        return "Extrahiere Text";

                    case Languages.Arabic:
                        return "استخراج النص";
                    case Languages.Vietnamese:
                        return "Đang trích xuất văn bản";
                }
            }
        }

        /// <summary>
        /// Wording for copying part of an image to the clipboard. The English default is the
        /// fallback for any language without its own case.
        /// </summary>
        public static string CopyImageSelectionToClipboard
        {
            get
            {
                switch (lang)
                {
                    default:
                        return "Copy part of the image to clipboard";

                    case Languages.Spanish:
                        return "Copiar una parte de la imagen al portapapeles";

                    case Languages.Chinese:
                        return "把一个部分的图像复制到剪贴板。";

                    case Languages.Italian:
                        return "Copia parte dell'immagine negli appunti";

                    case Languages.French:
                        return "Copier une partie de l'image vers le presse papier";

                    case Languages.Korean:
                        return "이미지 일부를 클립보드에 복사";

                    case Languages.Georgian:
                        return "სურათის ნაწილის კოპირება ბუფერში";

                    case Languages.Danish:
                        return "Kopiér en del af billedet";

                    case Languages.Polish:
                        return "Kopiuj część obrazu do schowka";

                    case Languages.Hungarian:
                        return "Kép egy részének másolása a vágólapra";

                    case Languages.Czech:
                        return "Zkopírovat část obrázku do schránky";

                    case Languages.Dutch:
                        return "Kopieer een deel van het beeld naar klembord";

                    case Languages.Turkish:
                        return "Resmin bir kısmını panoya kopyala";

                    case Languages.Swedish:
                        return "Kopia av bilden till Urklipp";

                    case Languages.Norwegian:
                        return "Kopier en del av bildet til utklippstavlen";

                    case Languages.Portuguese:
                        return "Copiar parte da imagem para a área de transferência";

                    case Languages.Brazilian:
                        return "Copiar parte da imagem para a área de transferência";

                    case Languages.Russian:
                        return "Копировать часть изображения в буфер обмена";

                    case Languages.Ukrainian:
                        return "Копіювати частину зображення у буфер обміну";

                    case Languages.ChineseTrad:
                        return "複製一部分圖像到剪貼簿";

                    case Languages.Japanese:
                        return "画像の一部をクリップボードにコピー";

                    case Languages.German:
                        return "Einen Teil des Bildes in die Zwischenablage kopieren";

                    case Languages.Arabic:
                        return "نسخ جزء من الصورة الى الحافظة";
                    case Languages.Vietnamese:
                        return "Sao chép một phần ảnh vào bảng nhớ tạm";
                }
            }
        }

        /// <summary>
        /// Format template, not final text: every translation holds the single format item {0},
        /// which callers fill through string.Format or another composite formatting call before
        /// display.
        /// </summary>
        public static string VideMustBeSmallerThan0MBToBeConvertedToAnAnimatedGIFFile
        {
            get
            {
                // Adding an item such as {1} to any literal would require every caller to pass a
                // second argument. A literal brace must be written doubled, as {{ or }}, or
                // composite formatting throws FormatException.
                switch (lang)
                {
                    default:
                        // Worked example: string.Format with this text and 25 gives "Video must be
                        // smaller than 25MB to be converted to an animated GIF file." The number
                        // is formatted with the current culture, and no unit conversion happens
                        // here.
                        return "Video must be smaller than {0}MB to be converted to an animated GIF file.";

                    case Languages.Spanish:
                        // Some translations put a space between {0} and the unit and others do
                        // not. The unit text is part of each literal, so only the number comes
                        // from the argument.
                        return "El tamaño del video ha de ser inferior a {0} Mb para ser convertido en un GIF animado.";

                    case Languages.Chinese:
                        return "Video(视频)必须少于{0}MB，可以转换为GIF动画文件。";

                    case Languages.Italian:
                        return "Il video deve essere più piccolo di {0}MB per essere convertito in una GIF animata.";

                    case Languages.French:
                        return "La vidéo doit être inférieur à {0} Mo pour être convertie en un GIF animé.";

                    case Languages.Korean:
                        return "애니메이션 GIF로 변환하려면 동영상 크기가 {0}MB보다 작아야 합니다.";

                    case Languages.Georgian:
                        return "ვიდეო უნდა იყოს {0}მბ-ზე პატარა, რათა გადააკეთოთ GIF ფორმატში.";

                    case Languages.Danish:
                        return "Videoer der skal konverteres til animeret gif, må højst være {0} MB.";

                    case Languages.Polish:
                        return "Wideo musi być mniejsze niż {0}MB aby mogło być przekonwertowane na animowany plik GIF.";

                    case Languages.Hungarian:
                        return "A videónak kisebbnek kell lennie, mint {0}MB, hogy animált GIF fájllá lehessen konvertálni.";

                    case Languages.Czech:
                        return "Video musí být menší než {0}MB aby mohlo být zkonvertováno do GIFu.";

                    case Languages.Dutch:
                        return "Video moet kleiner zijn dan {0}MB om dit naar een bewegende GIF te converteren.";

                    case Languages.Turkish:
                        return "Videonun hareketli GIF dosyasına çevrilebilmesi için {0}MB'den daha az olması gerekiyor.";

                    case Languages.Swedish:
                        return "Videon måste vara mindre än {0} MB för att animeras till en animerad GIF-fil.";

                    case Languages.Norwegian:
                        return "Videoen må være mindre enn {0}MB for å bli konvertert til en animert GIF-fil.";

                    case Languages.Portuguese:
                        return "Vídeo deve ser mais curto do que {0}MB para ser convertido num ficheiro GIF animado.";

                    case Languages.Brazilian:
                        return " O vídeo deve ser menor que {0} MB para ser convertido para GIF animado.";

                    case Languages.Russian:
                        return "Видео должно быть меньше, чем {0}МБ для преобразования в анимированный GIF файл.";

                    case Languages.Ukrainian:
                        return "Відео повинно бути менше {0} МБ, для перетворення в анімований GIF-файл.";

                    case Languages.ChineseTrad:
                        return "視頻必須小於 {0}MB 才能轉換為 GIF 動畫文件.";

                    case Languages.Japanese:
                        // {0} sits mid-sentence here. Composite formatting finds the item by its
                        // index, not its position, so word order can differ by language while
                        // callers pass the same argument.
                        return "アニメーションGIFに変換するには、動画のサイズを{0}MB以下にしてください。";

                    case Languages.German:
                        return "Video muss kleiner als {0}MB sein, um in eine animierte GIF-Datei konvertiert zu werden.";

                    case Languages.Arabic:
                        // The format item lies inside the stored logical string, so the same
                        // single argument fills it whatever the display direction.
                        return "متحرك GIF يجب ان يكون الفيديو اصغر من {0} م ب ليتم تحويله الى ملف";
                    case Languages.Vietnamese:
                        return "Video phải nhỏ hơn {0} MB để chuyển đổi thành tệp GIF động.";
                }
            }
        }

        /// <summary>
        /// Command wording with an &amp; inside the text. The character after &amp; is chosen per
        /// translation, for example u in the Danish "l&amp;uk" and A in the German "&amp;Auswahl",
        /// so no fixed position or letter can be assumed.
        /// </summary>
        public static string CopySelectionAndClose
        {
            get
            {
                switch (lang)
                {
                    default:
                        // In English the & comes before s. A consumer that shows this string
                        // verbatim shows the & character itself.
                        return "Copy &selection and close";
                    case Languages.Spanish:
                        return "Copiar la &selección y cerrar";

                    case Languages.Chinese:
                        return "复制 & 选择和关闭";

                    case Languages.Italian:
                        return "Copia &selezione e chiudi";

                    case Languages.French:
                        return "Copier la &sélection et fermer";

                    case Languages.Korean:
                        // Korean adds (&S) after the text instead of marking a Hangul character,
                        // and keeps the same Latin letter the English entry marks.
                        return "선택 영역 복사 후 닫기(&S)";

                    case Languages.Georgian:
                        return "მონიშნულის &კოპირება და დახურვა";

                    case Languages.Danish:
                        return "Kopier valgte og l&uk";

                    case Languages.Polish:
                        return "Kopiuj &wybrane i zamknij";

                    case Languages.Hungarian:
                        return "Kijelölé&s másolása és bezárás";

                    case Languages.Czech:
                        return "Zkopírovat &výběr a zavřít";

                    case Languages.Dutch:
                        return "Kopieer &selectie en sluiten";

                    case Languages.Turkish:
                        return "&Seçimi kopyala ve kapat";

                    case Languages.Swedish:
                        return "Kopiera urval och stäng";

                    case Languages.Norwegian:
                        return "Kopier &utvalg og lukk";

                    case Languages.Portuguese:
                        return "Copiar seleção e fechar";

                    case Languages.Brazilian:
                        return "Copiar &seleção e fechar";

                    case Languages.Russian:
                        return "Копировать &выбранное и закрыть";

                    case Languages.Ukrainian:
                        return "Копіювати &вибране та закрити";

                    case Languages.ChineseTrad:
                        return "複製選區並關閉";

                    case Languages.Japanese:
                        return "&選択項目をコピーし、閉じる";

                    case Languages.German:
                        return "&Auswahl kopieren und schließen";

                    case Languages.Arabic:
                        return "انسخ &الاختيار واغلاقة";

                    case Languages.Vietnamese:
                        return "&Sao chép phần chọn và đóng";
                }
            }
        }

        /// <summary>
        /// Companion to CopySelectionAndClose. The English text marks p (Co&amp;py) instead of s,
        /// so the two commands carry different marked letters when shown together.
        /// </summary>
        public static string CopyAllAndClose
        {
            get
            {
                switch (lang)
                {
                    default:
                        return "Co&py all and close";
                    case Languages.Spanish:
                        return "Co&piar todo y cerrar";

                    case Languages.Chinese:
                        return "复制全部和关闭";

                    case Languages.Italian:
                        return "Co&pia tutto e chiudi";

                    case Languages.French:
                        return "Tout co&pier et fermer";

                    case Languages.Korean:
                        // Korean again uses the bracketed form, here (&P), matching the letter
                        // marked in the English default.
                        return "모두 복사 후 닫기(&P)";

                    case Languages.Georgian:
                        return "ყველა&ფრის კოპირება და დახურვა";

                    case Languages.Danish:
                        return "Kopiér alt og luk";

                    case Languages.Polish:
                        return "Ko&piuj wszystko i zamknij";

                    case Languages.Hungarian:
                        return "&Mind másolása és bezárás";

                    case Languages.Czech:
                        return "Zko&pírovat a zavřít";

                    case Languages.Dutch:
                        return "Ko&pieer alles en sluiten";

                    case Languages.Turkish:
                        return "&Tümünü kopyala ve kapat";

                    case Languages.Swedish:
                        return "Kopiera allt och stäng";

                    case Languages.Norwegian:
                        return "Ko&pier alt og lukk";

                    case Languages.Portuguese:
                        return "Copiar tudo e fechar";

                    case Languages.Brazilian:
                        return "Co&piar tudo e fechar";

                    case Languages.Russian:
                        return "Ко&пировать всё и закрыть";

                    case Languages.Ukrainian:
                        return "Ко&піювати все та закрити";

                    case Languages.ChineseTrad:
                        return "複製所有並關閉";

                    case Languages.Japanese:
                        return "すべてを&コピーし、閉じる";

                    case Languages.German:
                        return "Alles ko&pieren und schließen";

                    case Languages.Arabic:
                        return "ن&سخ الكل والاغلاق";

                    case Languages.Vietnamese:
                        return "Sao ché&p tất cả và đóng";
                }
            }
        }

        /// <summary>
        /// Full-sentence message about an extraction attempt. Unlike the labels above, most
        /// translations end with their own sentence punctuation, so callers joining it with more
        /// text need not add a period.
        /// </summary>
        public static string YouAreTryingToExtractImageText
        {
            get
            {
                switch (lang)
                {
                    default:
                        return "You are trying to extract the text of the image.";

                    case Languages.Spanish:
                        return "Está intentando extraer el texto de la imagen.";

                    case Languages.Chinese:
                        return "您正在努力提取图像的文本。";

                    case Languages.Italian:
                        return "Stai provando ad estrarre il testo dall'immagine.";

                    case Languages.French:
                        return "Vous essayez d'extraire le texte présent dans l'image.";

                    case Languages.Korean:
                        return "이미지의 텍스트를 추출하려고 합니다.";

                    case Languages.Georgian:
                        return "თქვენ ცდილობთ სურათიდან ტექსტის ამოღებას.";

                    case Languages.Danish:
                        return "Du prøver at udtrække tekst fra billedet.";

                    case Languages.Polish:
                        return "Próbujesz wyodrębnić tekst obrazu.";

                    case Languages.Hungarian:
                        return "A képben szereplő szöveget próbálja kigyűjteni.";

                    case Languages.Czech:
                        return "Snažíte se extrahovat text z obrázku.";

                    case Languages.Dutch:
                        return "U probeerd tekst uit het beeld te verwijderen.";

                    case Languages.Turkish:
                        return "Resimdeki metni çıkarmaya çalışıyorsunuz.";

                    case Languages.Swedish:
                        return "Du försöker att ta bort text från bilden.";

                    case Languages.Norwegian:
                        return "Du prøver å trekke ut teksten i bildet.";

                    case Languages.Portuguese:
                        return "Está a tentar extrair o texto da imagem.";

                    case Languages.Brazilian:
                        return "Você está tentando extrair o texto da imagem.";

                    case Languages.Russian:
                        return "Вы пытаетесь извлечь текст из изображения.";

                    case Languages.Ukrainian:
                        return "Ви намагаєтесь видобути текст із зображення.";

                    case Languages.ChineseTrad:
                        return "您正在嘗試提取圖像的文字.";

                    case Languages.Japanese:
                        return "画像上のテキストを抜き出そうとしています。";

                    case Languages.German:
                        return "Sie versuchen, den Text aus dem Bild zu extrahieren.";

                    case Languages.Arabic:
                        return "انت تحاول استخراج نص الصورة";
                    case Languages.Vietnamese:
                        return "Bạn đang cố trích xuất văn bản trong ảnh.";
                }
            }
        }

        /// <summary>
        /// Notice asking for the PRO version to see the full text. The getter only picks wording by
        /// lang and does not itself test any licence or edition.
        /// </summary>
        public static string BuyProVersionToSeeFullText
        {
            get
            {
                switch (lang)
                {
                    default:
                        // The asterisks are part of each literal. Any code that looks for or
                        // strips this marker must match each translation's exact characters,
                        // because spacing around the asterisks differs by language.
                        return "*** buy the PRO version to see full text ***";

                    case Languages.Spanish:
                        return "*** adquiera la versión PRO para ver el texto completo ***";

                    case Languages.Chinese:
                        return "***要看全文，购买专业版本***";

                    case Languages.Italian:
                        return "*** compra la versione PRO per vedere tutto il testo ***";

                    case Languages.French:
                        return "*** passez à la version PRO pour avoir le texte complet ***";

                    case Languages.Korean:
                        return "*** 전체 텍스트를 보려면 PRO 버전을 구매하세요 ***";

                    case Languages.Georgian:
                        return "*** ტექსტის სრულად სანახავად საჭიროა პროგრამის PRO ვერსიის ყიდვა ***";

                    case Languages.Danish:
                        return "*** Køb PRO versionen for at se hele teksten ***";

                    case Languages.Polish:
                        return "*** kup wersję PRO aby zobaczyć oełną treść ***";

                    case Languages.Hungarian:
                        return "*** vásárolja meg a PRO változatot a teljes szöveg megtekintéséhez ***";

                    case Languages.Czech:
                        return "*** zakupte verzi PRO abyste viděli celý text ***";

                    case Languages.Dutch:
                        return "*** koop de PRO versie om de volledige tekst te zien ***";

                    case Languages.Turkish:
                        return " *** tam metni görmek için PRO sürümü indiriniz ***";

                    case Languages.Swedish:
                        return "*** köp PRO-versionen för att se hela texten ***";

                    case Languages.Norwegian:
                        return "*** kjøp PRO-versjonen for å se hele teksten ***";

                    case Languages.Portuguese:
                        return "*** compre a versão PRO para ver o texto completo ***";

                    case Languages.Brazilian:
                        return "*** compre a versão PRO para ver o texto completo ***";

                    case Languages.Russian:
                        return "*** купите PRO версию, чтобы увидеть весь текст ***";

                    case Languages.Ukrainian:
                        return "*** придбайте Професійну версію, щоб побачити весь текст ***";

                    case Languages.ChineseTrad:
                        return "*** 購買專業版本，才能查看全文 ***";

                    case Languages.Japanese:
                        return "*** テキスト全体を抜き出すには、プロフェッショナル版にアップグレードしてください。 ***";

                    case Languages.German:
                        return "*** Kaufen Sie die PRO-Version, um den gesamten Text zu sehen ***";

                    case Languages.Arabic:
                        return "شراء النسخة الموالية لرؤية النص الكامل * * *";
                    case Languages.Vietnamese:
                        return "*** mua phiên bản PRO để xem toàn bộ văn bản ***";
                }
            }
        }
    }
}
