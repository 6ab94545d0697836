/*
 * Returns user-interface text, in the language selected by the static lang value, for image text
 * extraction, compression progress, clipboard copying, the size limit for GIF conversion and a
 * PRO-version notice. Each property is a get-only accessor that switches on lang over the same 23
 * Languages members, in the same order, and falls back to an English default. Nothing is cached,
 * so each access reads lang again, and a change to lang shows up on the next read. Every branch
 * returns a string literal, so no getter returns null or throws. Callers that format or show these
 * strings must handle the per-language differences noted below.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Label for a compression step. There is no trailing ellipsis or punctuation in any
        /// branch, so a caller that wants "Compressing..." must append it itself.
        /// </summary>
        public static string Compressing
        {
            get
            {
                // lang is read once per call and matched against the Languages cases. Any value
                // not listed, including one cast from an out-of-range integer, falls through to
                // default.
                switch (lang)
                {
                    case Languages.Spanish: return "Compresion";
                    case Languages.Chinese: return "压缩";
                    case Languages.ChineseTrad: return "壓縮";
                    case Languages.German: return "Komprimiere";
                    case Languages.Turkish: return "Sıkıştırma";
                    case Languages.Georgian: return "იკუმშება";
                    case Languages.Russian: return "Сжатие";
                    case Languages.Portuguese: return "A comprimir";
                    case Languages.Brazilian: return "Comprimindo";
                    case Languages.Japanese: return "圧縮";
                    case Languages.Arabic: return "جار الضغط";
                    case Languages.Italian: return "Compressione";
                    case Languages.Ukrainian: return "Стиснення";
                    case Languages.Polish: return "Kompresja";
                    case Languages.Danish: return "Komprimerer";
                    case Languages.Hungarian: return "Tömörítés";
                    case Languages.Dutch: return "Comprimeren";
                    case Languages.Swedish: return "Komprimera";
                    case Languages.Czech: return "Komprimování";
                    case Languages.Norwegian: return "Komprimering";
                    case Languages.Vietnamese: return "Đang nén";
                    case Languages.Korean: return "압축 중";
                    case Languages.French: return "Compression";
                    // Fallback for every language without its own case. For example, lang set to
                    // French returns "Compression", while any unlisted value returns
                    // "Compressing".
                    default: return "Compressing";
                }
            }
        }
        /// <summary>
        /// Caption naming text found inside an image. The Portuguese and Brazilian branches return
        /// the same literal, so comparing results across those two languages cannot tell them
        /// apart.
        /// </summary>
        public static string TextInImage
        {
            get
            {
                // Same dispatch as the other getters: one switch on lang per access, with no
                // lookup table and no caching between calls.
                switch (lang)
                {
                    case Languages.Spanish: return "Texto de la imagen";
                    case Languages.Chinese: return "图像里的文本";
                    case Languages.ChineseTrad: return "圖像中的文字";
                    case Languages.German: return "Text im Bild";
                    case Languages.Turkish: return "Resimdeki metin";
                    case Languages.Georgian: return "ტექსტი სურათში";
                    case Languages.Russian: return "Текст в изображении";
                    case Languages.Portuguese: return "Texto na imagem";
                    case Languages.Brazilian: return "Texto na imagem";
                    case Languages.Japanese: return "画像上のテキスト";
                    case Languages.Arabic: return "نص في الصورة";
                    case Languages.Italian: return "Testo nell'immagine";
                    case Languages.Ukrainian: return "Текст на зображенні";
                    case Languages.Polish: return "Tekst w obrazie";
                    case Languages.Danish: return "Tekst i billedet";
                    case Languages.Hungarian: return "Szöveg a képben";
                    case Languages.Dutch: return "Tekst in het beeld";
                    case Languages.Swedish: return "Text i bilden";
                    case Languages.Czech: return "Text v obrázku";
                    case Languages.Norwegian: return "Tekst i bildet";
                    case Languages.Vietnamese: return "Văn bản trong ảnh";
                    case Languages.Korean: return "이미지의 텍스트";
                    case Languages.French: return "Texte dans l'image";
                    // English fallback, also returned for any lang value that no case above
                    // matches.
                    default: return "Text in the image";
                }
            }
        }
        /// <summary>
        /// Longer, sentence-like description of the text extraction action, next to the shorter
        /// ExtractingText progress label. The wording differs per language in form: some branches
        /// are imperative commands and others are noun phrases. No caller should rely on
        /// grammatical form, length or capitalization.
        /// </summary>
        public static string ExtractTextPresentInTheImage
        {
            get
            {
                // Dispatch on lang. Adding a language means adding a case here and in every other
                // getter; a getter that lacks the case silently returns the English default for
                // that language.
                switch (lang)
                {
                    case Languages.Spanish: return "Extraer el texto de la imagen";
                    case Languages.Chinese: return "提取图像里存在的文本";
                    case Languages.ChineseTrad: return "提取圖像中的文字";
                    case Languages.German: return "Im Bild vorhandenen Text extrahieren";
                    case Languages.Turkish: return "Resimdeki mevcut metni çıkarın";
                    case Languages.Georgian: return "სურათში მოცემული ტექსტის გადმოტანა";
                    case Languages.Russian: return "Извлечь текст, присутствующий на изображении";
                    case Languages.Portuguese: return "Extraia o texto presente na imagem";
                    case Languages.Brazilian: return "Extrair texto presente na imagem";
                    case Languages.Japanese: return "画像上のテキストを抜き出す";
                    case Languages.Arabic: return "استخراج نص موجود في الصورة";
                    case Languages.Italian: return "Estrai il testo presente nell'immagine";
                    case Languages.Ukrainian: return "Видобути текст присутній на зображенні";
                    case Languages.Polish: return "Wyodrębnij tekst zawarty w obrazie";
                    case Languages.Danish: return "Udtræk tekst fra billedet";
                    case Languages.Hungarian: return "Képben lévő szöveg kigyűjtése";
                    case Languages.Dutch: return "Extraheren aanwezige tekst in het beeld";
                    case Languages.Swedish: return "Extrahera text som finns i bilden";
                    case Languages.Czech: return "Extrahovat text přítomný v obrázku";
                    case Languages.Norwegian: return "Trekk ut tekst som er til stede i bildet";
                    case Languages.Vietnamese: return "Trích xuất văn bản trong ảnh";
                    case Languages.Korean: return "이미지에서 텍스트 추출";
                    case Languages.French: return "Extraire le texte de l'image";
                    // Default English wording, used whenever lang matches none of the 23 listed
                    // cases.
                    default: return "Extract text present in the image";
                }
            }
        }
        /// <summary>
        /// Progress text shown while extraction runs. It has no trailing punctuation or
        /// placeholder, so it can be used as-is without string.Format.
        /// </summary>
        public static string ExtractingText
        {
            get
            {
                // Per-access switch on lang. Because each read is independent, a long-running
                // operation that reads this once keeps the old language if lang changes
                // mid-operation.
                switch (lang)
                {
                    case Languages.Spanish: return "Extracción del texto";
                    case Languages.Chinese: return "提取文本";
                    case Languages.ChineseTrad: return "提取文字";
                    case Languages.German: return "Extrahiere Text";
                    case Languages.Turkish: return "Metin çıkarılıyor";
                    case Languages.Georgian: return "ტექსტის ამოღება";
                    case Languages.Russian: return "Извлечение текста";
                    case Languages.Portuguese: return "A extrair texto";
                    case Languages.Brazilian: return "Extraindo texto";
                    case Languages.Japanese: return "テキストの抜き出し";
                    case Languages.Arabic: return "استخراج النص";
                    case Languages.Italian: return "Estrazione del testo";
                    case Languages.Ukrainian: return "Видобування тексту";
                    case Languages.Polish: return "Wyodrębnianie tekstu";
                    case Languages.Danish: return "Udtrækker tekst";
                    case Languages.Hungarian: return "Szöveg kigyűjtése";
                    case Languages.Dutch: return "Verwijderen tekst";
                    case Languages.Swedish: return "Extrahera text";
                    case Languages.Czech: return "Extrahování textu";
                    case Languages.Norwegian: return "Trekker ut tekst";
                    case Languages.Vietnamese: return "Đang trích xuất văn bản";
                    case Languages.Korean: return "텍스트 추출 중";
                    case Languages.French: return "Extraction du texte";
                    // English default, returned for any lang value not named in the cases above.
                    default: return "Extracting text";
                }
            }
        }
        /// <summary>
        /// Describes copying a region of the image to the clipboard. Trailing punctuation is not
        /// uniform: the Chinese branch ends with a full-width period while the rest end with no
        /// punctuation, so code that trims or appends punctuation must allow both.
        /// </summary>
        public static string CopyImageSelectionToClipboard
        {
            get
            {
                // Dispatch on lang. The Portuguese and Brazilian cases again map to identical
                // literals here.
                switch (lang)
                {
                    case Languages.Spanish: return "Copiar una parte de la imagen al portapapeles";
                    case Languages.Chinese: return "把一个部分的图像复制到剪贴板。";
                    case Languages.ChineseTrad: return "複製一部分圖像到剪貼簿";
                    case Languages.German: return "Einen Teil des Bildes in die Zwischenablage kopieren";
                    case Languages.Turkish: return "Resmin bir kısmını panoya kopyala";
                    case Languages.Georgian: return "სურათის ნაწილის კოპირება ბუფერში";
                    case Languages.Russian: return "Копировать часть изображения в буфер обмена";
                    case Languages.Portuguese: return "Copiar parte da imagem para a área de transferência";
                    case Languages.Brazilian: return "Copiar parte da imagem para a área de transferência";
                    case Languages.Japanese: return "画像の一部をクリップボードにコピー";
                    case Languages.Arabic: return "نسخ جزء من الصورة الى الحافظة";
                    case Languages.Italian: return "Copia parte dell'immagine negli appunti";
                    case Languages.Ukrainian: return "Копіювати частину зображення у буфер обміну";
                    case Languages.Polish: return "Kopiuj część obrazu do schowka";
                    case Languages.Danish: return "Kopiér en del af billedet";
                    case Languages.Hungarian: return "Kép egy részének másolása a vágólapra";
                    case Languages.Dutch: return "Kopieer een deel van het beeld naar klembord";
                    case Languages.Swedish: return "Kopia av bilden till Urklipp";
                    case Languages.Czech: return "Zkopírovat část obrázku do schránky";
                    case Languages.Norwegian: return "Kopier en del av bildet til utklippstavlen";
                    case Languages.Vietnamese: return "Sao chép một phần ảnh vào bảng nhớ tạm";
                    case Languages.Korean: return "이미지 일부를 클립보드에 복사";
                    case Languages.French: return "Copier une partie de l'image vers le presse papier";
                    // English fallback for unmatched lang values.
                    default: return "Copy part of the image to clipboard";
                }
            }
        }
        /// <summary>
        /// Composite format string with exactly one placeholder, {0}, in every branch, meant to be
        /// filled with a size in megabytes. Callers must pass it through string.Format with at
        /// least one argument. Formatting with none throws FormatException, and showing it
        /// unformatted shows the literal "{0}". Example:
        /// string.Format(VideMustBeSmallerThan0MBToBeConvertedToAnAnimatedGIFFile, 10) with an
        /// unlisted lang gives "Video must be smaller than 10MB to be converted to an animated GIF
        /// file."
        /// </summary>
        public static string VideMustBeSmallerThan0MBToBeConvertedToAnAnimatedGIFFile
        {
            get
            {
                // Same lang switch. The placeholder sits at a different position in each language,
                // so building this message by concatenating pieces instead of formatting would
                // produce wrong word order.
                switch (lang)
                {
                    case Languages.Spanish: return "El tamaño del video ha de ser inferior a {0} Mb para ser convertido en un GIF animado.";
                    case Languages.Chinese: return "Video(视频)必须少于{0}MB，可以转换为GIF动画文件。";
                    case Languages.ChineseTrad: return "視頻必須小於 {0}MB 才能轉換為 GIF 動畫文件.";
                    case Languages.German: return "Video muss kleiner als {0}MB sein, um in eine animierte GIF-Datei konvertiert zu werden.";
                    case Languages.Turkish: return "Videonun hareketli GIF dosyasına çevrilebilmesi için {0}MB'den daha az olması gerekiyor.";
                    case Languages.Georgian: return "ვიდეო უნდა იყოს {0}მბ-ზე პატარა, რათა გადააკეთოთ GIF ფორმატში.";
                    case Languages.Russian: return "Видео должно быть меньше, чем {0}МБ для преобразования в анимированный GIF файл.";
                    case Languages.Portuguese: return "Vídeo deve ser mais curto do que {0}MB para ser convertido num ficheiro GIF animado.";
                    case Languages.Brazilian: return " O vídeo deve ser menor que {0} MB para ser convertido para GIF animado.";
                    case Languages.Japanese: return "アニメーションGIFに変換するには、動画のサイズを{0}MB以下にしてください。";
                    // The placeholder sits mid-sentence in right-to-left text. Formatting still
                    // substitutes by index, so the number lands between the surrounding Arabic
                    // words regardless of display direction.
                    case Languages.Arabic: return "متحرك GIF يجب ان يكون الفيديو اصغر من {0} م ب ليتم تحويله الى ملف";
                    case Languages.Italian: return "Il video deve essere più piccolo di {0}MB per essere convertito in una GIF animata.";
                    case Languages.Ukrainian: return "Відео повинно бути менше {0} МБ, для перетворення в анімований GIF-файл.";
                    case Languages.Polish: return "Wideo musi być mniejsze niż {0}MB aby mogło być przekonwertowane na animowany plik GIF.";
                    case Languages.Danish: return "Videoer der skal konverteres til animeret gif, må højst være {0} MB.";
                    case Languages.Hungarian: return "A videónak kisebbnek kell lennie, mint {0}MB, hogy animált GIF fájllá lehessen konvertálni.";
                    case Languages.Dutch: return "Video moet kleiner zijn dan {0}MB om dit naar een bewegende GIF te converteren.";
                    case Languages.Swedish: return "Videon måste vara mindre än {0} MB för att animeras till en animerad GIF-fil.";
                    case Languages.Czech: return "Video musí být menší než {0}MB aby mohlo být zkonvertováno do GIFu.";
                    case Languages.Norwegian: return "Videoen må være mindre enn {0}MB for å bli konvertert til en animert GIF-fil.";
                    case Languages.Vietnamese: return "Video phải nhỏ hơn {0} MB để chuyển đổi thành tệp GIF động.";
                    case Languages.Korean: return "애니메이션 GIF로 변환하려면 동영상 크기가 {0}MB보다 작아야 합니다.";
                    case Languages.French: return "La vidéo doit être inférieur à {0} Mo pour être convertie en un GIF animé.";
                    // English default. Units are written next to the placeholder with no space
                    // here ("{0}MB"), while several other branches put a space before the unit, so
                    // spacing around the number follows each literal.
                    default: return "Video must be smaller than {0}MB to be converted to an animated GIF file.";
                }
            }
        }
        /// <summary>
        /// Command text that embeds an access-key marker. By the Windows menu and button
        /// convention, '&amp;' makes the following character the keyboard shortcut. For example,
        /// "Copy &amp;selection and close" underlines 's' and binds Alt+S.
        /// </summary>
        public static string CopySelectionAndClose
        {
            get
            {
                // Dispatch on lang. The shortcut letter differs per language, so a caller must not
                // hard-code a key based on the English string.
                switch (lang)
                {
                    case Languages.Spanish: return "Copiar la &selección y cerrar";
                    case Languages.Chinese: return "复制 & 选择和关闭";
                    case Languages.ChineseTrad: return "複製選區並關閉";
                    case Languages.German: return "&Auswahl kopieren und schließen";
                    case Languages.Turkish: return "&Seçimi kopyala ve kapat";
                    case Languages.Georgian: return "მონიშნულის &კოპირება და დახურვა";
                    case Languages.Russian: return "Копировать &выбранное и закрыть";
                    case Languages.Portuguese: return "Copiar seleção e fechar";
                    case Languages.Brazilian: return "Copiar &seleção e fechar";
                    case Languages.Japanese: return "&選択項目をコピーし、閉じる";
                    case Languages.Arabic: return "انسخ &الاختيار واغلاقة";
                    case Languages.Italian: return "Copia &selezione e chiudi";
                    case Languages.Ukrainian: return "Копіювати &вибране та закрити";
                    case Languages.Polish: return "Kopiuj &wybrane i zamknij";
                    case Languages.Danish: return "Kopier valgte og l&uk";
                    case Languages.Hungarian: return "Kijelölé&s másolása és bezárás";
                    case Languages.Dutch: return "Kopieer &selectie en sluiten";
                    case Languages.Swedish: return "Kopiera urval och stäng";
                    case Languages.Czech: return "Zkopírovat &výběr a zavřít";
                    case Languages.Norwegian: return "Kopier &utvalg og lukk";
                    case Languages.Vietnamese: return "&Sao chép phần chọn và đóng";
                    // This branch appends the marker in parentheses, "(&S)", so the shortcut stays
                    // the Latin S even though the visible text uses another script.
                    case Languages.Korean: return "선택 영역 복사 후 닫기(&S)";
                    case Languages.French: return "Copier la &sélection et fermer";
                    // English default. Some branches above (Portuguese, Swedish, ChineseTrad)
                    // contain no '&' at all, so in those languages this command has no access key.
                    default: return "Copy &selection and close";
                }
            }
        }
        /// <summary>
        /// Companion to CopySelectionAndClose with its own '&amp;' marker. In English it marks 'p'
        /// ("Co&amp;py"), so this command and CopySelectionAndClose get distinct shortcuts when
        /// shown together.
        /// </summary>
        public static string CopyAllAndClose
        {
            get
            {
                // Switch on lang. Whether shortcuts clash between the two copy commands depends on
                // each language's pair of literals, not on any check in this code.
                switch (lang)
                {
                    case Languages.Spanish: return "Co&piar todo y cerrar";
                    case Languages.Chinese: return "复制全部和关闭";
                    case Languages.ChineseTrad: return "複製所有並關閉";
                    case Languages.German: return "Alles ko&pieren und schließen";
                    case Languages.Turkish: return "&Tümünü kopyala ve kapat";
                    case Languages.Georgian: return "ყველა&ფრის კოპირება და დახურვა";
                    case Languages.Russian: return "Ко&пировать всё и закрыть";
                    case Languages.Portuguese: return "Copiar tudo e fechar";
                    case Languages.Brazilian: return "Co&piar tudo e fechar";
                    case Languages.Japanese: return "すべてを&コピーし、閉じる";
                    case Languages.Arabic: return "ن&سخ الكل والاغلاق";
                    case Languages.Italian: return "Co&pia tutto e chiudi";
                    case Languages.Ukrainian: return "Ко&піювати все та закрити";
                    case Languages.Polish: return "Ko&piuj wszystko i zamknij";
                    case Languages.Danish: return "Kopiér alt og luk";
                    case Languages.Hungarian: return "&Mind másolása és bezárás";
                    case Languages.Dutch: return "Ko&pieer alles en sluiten";
                    case Languages.Swedish: return "Kopiera allt och stäng";
                    case Languages.Czech: return "Zko&pírovat a zavřít";
                    case Languages.Norwegian: return "Ko&pier alt og lukk";
                    case Languages.Vietnamese: return "Sao ché&p tất cả và đóng";
                    // Korean again uses the appended "(&P)" form, matching the English 'p'
                    // shortcut while keeping the visible wording native.
                    case Languages.Korean: return "모두 복사 후 닫기(&P)";
                    case Languages.French: return "Tout co&pier et fermer";
                    // English fallback. The string includes the '&', so code that shows it outside
                    // a control that interprets access keys gets the ampersand literally.
                    default: return "Co&py all and close";
                }
            }
        }
        /// <summary>
        /// Full-sentence message about an extraction attempt. Most branches end with a period, but
        /// not all (the Arabic one does not), so callers joining it with other sentences must
        /// supply their own separators as needed.
        /// </summary>
        public static string YouAreTryingToExtractImageText
        {
            get
            {
                // Per-access switch on lang with the same 23 cases as the other getters.
                switch (lang)
                {
                    case Languages.Spanish: return "Está intentando extraer el texto de la imagen.";
                    case Languages.Chinese: return "您正在努力提取图像的文本。";
                    case Languages.ChineseTrad: return "您正在嘗試提取圖像的文字.";
                    case Languages.German: return "Sie versuchen, den Text aus dem Bild zu extrahieren.";
                    case Languages.Turkish: return "Resimdeki metni çıkarmaya çalışıyorsunuz.";
                    case Languages.Georgian: return "თქვენ ცდილობთ სურათიდან ტექსტის ამოღებას.";
                    case Languages.Russian: return "Вы пытаетесь извлечь текст из изображения.";
                    case Languages.Portuguese: return "Está a tentar extrair o texto da imagem.";
                    case Languages.Brazilian: return "Você está tentando extrair o texto da imagem.";
                    case Languages.Japanese: return "画像上のテキストを抜き出そうとしています。";
                    case Languages.Arabic: return "انت تحاول استخراج نص الصورة";
                    case Languages.Italian: return "Stai provando ad estrarre il testo dall'immagine.";
                    case Languages.Ukrainian: return "Ви намагаєтесь видобути текст із зображення.";
                    case Languages.Polish: return "Próbujesz wyodrębnić tekst obrazu.";
                    case Languages.Danish: return "Du prøver at udtrække tekst fra billedet.";
                    case Languages.Hungarian: return "A képben szereplő szöveget próbálja kigyűjteni.";
                    case Languages.Dutch: return "U probeerd tekst uit het beeld te verwijderen.";
                    case Languages.Swedish: return "Du försöker att ta bort text från bilden.";
                    case Languages.Czech: return "Snažíte se extrahovat text z obrázku.";
                    case Languages.Norwegian: return "Du prøver å trekke ut teksten i bildet.";
                    case Languages.Vietnamese: return "Bạn đang cố trích xuất văn bản trong ảnh.";
                    case Languages.Korean: return "이미지의 텍스트를 추출하려고 합니다.";
                    case Languages.French: return "Vous essayez d'extraire le texte présent dans l'image.";
                    // English default, returned when no listed case matches lang.
                    default: return "You are trying to extract the text of the image.";
                }
            }
        }
        /// <summary>
        /// Notice that is set apart by asterisk markers, which helps it stand out when placed in
        /// the middle of extracted text.
        /// </summary>
        public static string BuyProVersionToSeeFullText
        {
            get
            {
                // Dispatch on lang. The framing is not uniform: most branches wrap the text in
                // "***" on both sides, the Turkish one starts with a space, and the Arabic one
                // ends with "* * *" only. Code that detects or strips this notice by its markers
                // would miss some languages. Comparing against the current value of this property
                // is the form that matches every branch.
                switch (lang)
                {
                    case Languages.Spanish: return "*** adquiera la versión PRO para ver el texto completo ***";
                    case Languages.Chinese: return "***要看全文，购买专业版本***";
                    case Languages.ChineseTrad: return "*** 購買專業版本，才能查看全文 ***";
                    case Languages.German: return "*** Kaufen Sie die PRO-Version, um den gesamten Text zu sehen ***";
                    case Languages.Turkish: return " *** tam metni görmek için PRO sürümü indiriniz ***";
                    case Languages.Georgian: return "*** ტექსტის სრულად სანახავად საჭიროა პროგრამის PRO ვერსიის ყიდვა ***";
                    case Languages.Russian: return "*** купите PRO версию, чтобы увидеть весь текст ***";
                    case Languages.Portuguese: return "*** compre a versão PRO para ver o texto completo ***";
                    case Languages.Brazilian: return "*** compre a versão PRO para ver o texto completo ***";
                    case Languages.Japanese: return "*** テキスト全体を抜き出すには、プロフェッショナル版にアップグレードしてください。 ***";
                    case Languages.Arabic: return "شراء النسخة الموالية لرؤية النص الكامل * * *";
                    case Languages.Italian: return "*** compra la versione PRO per vedere tutto il testo ***";
                    case Languages.Ukrainian: return "*** придбайте Професійну версію, щоб побачити весь текст ***";
                    case Languages.Polish: return "*** kup wersję PRO aby zobaczyć oełną treść ***";
                    case Languages.Danish: return "*** Køb PRO versionen for at se hele teksten ***";
                    case Languages.Hungarian: return "*** vásárolja meg a PRO változatot a teljes szöveg megtekintéséhez ***";
                    case Languages.Dutch: return "*** koop de PRO versie om de volledige tekst te zien ***";
                    case Languages.Swedish: return "*** köp PRO-versionen för att se hela texten ***";
                    case Languages.Czech: return "*** zakupte verzi PRO abyste viděli celý text ***";
                    case Languages.Norwegian: return "*** kjøp PRO-versjonen for å se hele teksten ***";
                    case Languages.Vietnamese: return "*** mua phiên bản PRO để xem toàn bộ văn bản ***";
                    case Languages.Korean: return "*** 전체 텍스트를 보려면 PRO 버전을 구매하세요 ***";
                    case Languages.French: return "*** passez à la version PRO pour avoir le texte complet ***";
                    // English fallback, also the result for any lang value outside the listed
                    // cases.
                    default: return "*** buy the PRO version to see full text ***";
                }
            }
        }
    }
}
