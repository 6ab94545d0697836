/*
 * Supplies translated user-interface text for image and file operations through read-only static
 * properties on a partial class. Every getter switches on the shared lang value and returns the
 * literal written for the matching Languages member. Any other value falls through to an English
 * literal placed after the switch. Nothing is stored between reads, so each read reflects whatever
 * lang holds at that moment. Some strings are composite format patterns with numbered placeholders
 * and others carry an ampersand marker, so callers must format or display them to suit.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns a whole sentence with no placeholders or ampersand markers, so a caller can show
        /// it directly without passing it through any formatting call.
        /// </summary>
        public static string ImagesMustHaveTheSameSize
        {
            get
            {
                // Each case label names a distinct Languages member and returns at once, so the
                // order of the cases has no effect on the result. A second case for the same
                // member would not compile, and a lang value with no case skips them all and
                // reaches the English return at the end.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Las imágenes deben tener las mismas dimensiones";
                    case Languages.Chinese:
                        return "图像大小必须一致";
                    case Languages.ChineseTrad:
                        return "圖片大小必須一致";
                    case Languages.German:
                        return "Bilder müssen dieselbe Größe haben.";
                    case Languages.Turkish:
                        return "Resimler aynı boyutta olmalıdır.";
                    case Languages.Georgian:
                        return "სურათებს უნდა ჰქონდეთ ერთნაირი ზომა.";
                    case Languages.Russian:
                        return "Изображения должны иметь одинаковый размер.";
                    case Languages.Portuguese:
                        return "As imagens devem ter o mesmo tamanho.";
                    // Portuguese and Brazilian are separate cases even though they return
                    // identical text here, so either can be edited without touching the other.
                    case Languages.Brazilian:
                        return "As imagens devem ter o mesmo tamanho.";
                    case Languages.Japanese:
                        return "画像は同じサイズでなければいけません。";
                    case Languages.Arabic:
                        return "يجب ان يكون للصور نفس الحجم";
                    case Languages.Italian:
                        return "Le immagini devono essere delle stesse dimensioni";
                    case Languages.Ukrainian:
                        return "Зображення повинні мати однаковий розмір.";
                    case Languages.Polish:
                        return "Obrazy muszą mieć ten sam rozmiar";
                    case Languages.Danish:
                        return "Billederne skal have samme størrelse";
                    case Languages.Hungarian:
                        return "A képek méretének meg kell egyezniük.";
                    case Languages.Dutch:
                        return "De beelden moeten dezelfde afmeting hebben";
                    case Languages.Swedish:
                        return "Bilder måste ha samma storlek.";
                    case Languages.Czech:
                        return "Obrázky musí mít stejnout velikost.";
                    case Languages.Norwegian:
                        return "Bildene må ha samme størrelse.";
                    case Languages.Vietnamese:
                        return "Các ảnh phải có cùng kích thước.";
                    case Languages.Korean:
                        return "이미지의 크기가 같아야 합니다.";
                    case Languages.French:
                        return "Les images doivent avoir les mêmes dimensions";
                }

                // Fallback for every lang value not matched above, including any Languages member
                // that this switch does not list, so an unlisted language sees English rather than
                // an empty string or an exception.
                return "Images must be the same size.";
            }
        }
        /// <summary>
        /// Short status text with no placeholders. It has the same shape as the property above: one
        /// literal per case and an English fallback after the switch.
        /// </summary>
        public static string OperationAborted
        {
            get
            {
                // The getter reads lang once per call and compares it against the case labels.
                // When lang changes, the next read of this property already returns the text for
                // the new language.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Operación anulada";
                    case Languages.Chinese:
                        return "取消操作";
                    case Languages.ChineseTrad:
                        return "取消操作";
                    case Languages.German:
                        return "Vorgang abgebrochen";
                    case Languages.Turkish:
                        return "İşlem iptal edildi";
                    case Languages.Georgian:
                        return "ოპერაცია შეწყდა";
                    case Languages.Russian:
                        return "Операция прервана";
                    case Languages.Portuguese:
                        return "Operação cancelada";
                    // Differs from the Portuguese literal only in the capital C, so an ordinal
                    // comparison of the two texts treats them as different strings.
                    case Languages.Brazilian:
                        return "Operação Cancelada";
                    case Languages.Japanese:
                        return "操作を中断しました";
                    case Languages.Arabic:
                        return "العملية اجهضت";
                    case Languages.Italian:
                        return "Operazione interrotta";
                    case Languages.Ukrainian:
                        return "Операцію перервано";
                    case Languages.Polish:
                        return "Operacja przerwana";
                    case Languages.Danish:
                        return "Handling annulleret";
                    case Languages.Hungarian:
                        return "Művelet megszakítva";
                    case Languages.Dutch:
                        return "Bewerking afgebroken";
                    case Languages.Swedish:
                        return "Hanteringen avbruten";
                    case Languages.Czech:
                        return "Operace přerušena";
                    case Languages.Norwegian:
                        return "Handling avbrutt";
                    case Languages.Vietnamese:
                        return "Đã hủy thao tác";
                    case Languages.Korean:
                        return "작업이 취소되었습니다";
                    case Languages.French:
                        return "Opération annulée";
                }

                // A Languages member added later without a case here receives this English text
                // until a case is written for it, and the same holds for each other property in
                // the class.
                return "Operation aborted";
            }
        }
        /// <summary>
        /// Error text phrased as a full sentence. Most entries end with a period, but the Arabic
        /// and Dutch ones do not, so code that appends more text should not assume a trailing
        /// punctuation mark.
        /// </summary>
        public static string UnableToMergeImages
        {
            get
            {
                // Same lookup pattern as the other properties: a match returns immediately, and
                // anything unmatched continues past the closing brace to the English fallback.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "No es posible unir las imágenes.";
                    case Languages.Chinese:
                        return "无法合并图像.";
                    case Languages.ChineseTrad:
                        return "無法合併圖像.";
                    case Languages.German:
                        return "Bilder können nicht zusammengefügt werden.";
                    case Languages.Turkish:
                        return "Görüntüler birleştirilemedi.";
                    case Languages.Georgian:
                        return "სურათების გაერთიანება შეუძლებელია.";
                    case Languages.Russian:
                        return "Невозможно объединить изображения.";
                    case Languages.Portuguese:
                        return "Impossível unir as imagens.";
                    case Languages.Brazilian:
                        return "Não foi possível juntar as imagens.";
                    case Languages.Japanese:
                        // The Japanese and Chinese entries end with an ASCII period rather than a
                        // full-width one. They are still returned exactly as written, with no
                        // normalisation.
                        return "画像を結合できません.";
                    case Languages.Arabic:
                        return "غير قادر على دمج الصور";
                    case Languages.Italian:
                        return "Impossibile unire le immagini.";
                    case Languages.Ukrainian:
                        return "Неможливо об’єднати зображення.";
                    case Languages.Polish:
                        return "Błąd scalania obrazów.";
                    case Languages.Danish:
                        return "Kan ikke flette billeder.";
                    case Languages.Hungarian:
                        return "Képek összefűzése nem lehetséges.";
                    case Languages.Dutch:
                        return "Samenvoegen van de beelden is niet mogelijk";
                    case Languages.Swedish:
                        return "Det gick inte att sammanfoga bilder.";
                    case Languages.Czech:
                        return "Není možné spojit obrázky.";
                    case Languages.Norwegian:
                        return "Kunne ikke slå sammen bilder.";
                    case Languages.Vietnamese:
                        return "Không thể ghép ảnh.";
                    case Languages.Korean:
                        return "이미지를 이어 붙일 수 없습니다.";
                    case Languages.French:
                        return "Impossible de relier les images.";
                }
                // English fallback for any lang value without a case in this switch.
                return "Unable to merge images.";
            }
        }
        /// <summary>
        /// Title-style single word with no placeholders. The French case and the fallback return
        /// the same word, so a French setting and an unlisted lang value give identical output.
        /// </summary>
        public static string Confirmation
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Confirmación";
                    case Languages.Chinese:
                        return "确认";
                    case Languages.ChineseTrad:
                        return "確認";
                    case Languages.German:
                        return "Bestätigung";
                    case Languages.Turkish:
                        return "Onay";
                    case Languages.Georgian:
                        return "დამოწმება";
                    case Languages.Russian:
                        return "Подтверждение";
                    case Languages.Portuguese:
                        return "Confirmação";
                    case Languages.Brazilian:
                        return "Confirmação";
                    // The Japanese case returns the same characters as the Chinese traditional
                    // case. Because each case holds its own literal, changing one does not change
                    // the other.
                    case Languages.Japanese:
                        return "確認";
                    case Languages.Arabic:
                        return "تاكيد";
                    case Languages.Italian:
                        return "Conferma";
                    case Languages.Ukrainian:
                        return "Підтвердження";
                    case Languages.Polish:
                        return "Potwierdzenie";
                    case Languages.Danish:
                        return "Bekræftelse";
                    case Languages.Hungarian:
                        return "Megerősítés";
                    case Languages.Dutch:
                        return "Bevestiging";
                    case Languages.Swedish:
                        return "Bekräftelse";
                    case Languages.Czech:
                        return "Potvrzení";
                    case Languages.Norwegian:
                        return "Bekreftelse";
                    case Languages.Vietnamese:
                        return "Xác nhận";
                    case Languages.Korean:
                        return "확인";
                    case Languages.French:
                        return "Confirmation";
                }

                return "Confirmation";
            }
        }
        /// <summary>
        /// Every branch, including the fallback, returns a phrase without trailing punctuation. A
        /// caller that adds a separator and further detail therefore gets no doubled punctuation in
        /// any language.
        /// </summary>
        public static string UnableToMoveAFile
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "No es posible mover el archivo";
                    case Languages.Chinese:
                        return "无法移动文件";
                    case Languages.ChineseTrad:
                        return "無法移動文件";
                    case Languages.German:
                        return "Datei kann nicht verschoben werden";
                    case Languages.Turkish:
                        return "Dosya taşınamıyor";
                    case Languages.Georgian:
                        return "ფაილის გადატანა შეუძლებელია";
                    case Languages.Russian:
                        return "Не удалось переместить файл";
                    case Languages.Portuguese:
                        return "Incapaz de mover o ficheiro";
                    case Languages.Brazilian:
                        return "Não foi possível mover o arquivo";
                    case Languages.Japanese:
                        return "ファイルを移動できません";
                    case Languages.Arabic:
                        return "غير قادر على تحريك الملف";
                    case Languages.Italian:
                        return "Impossibile spostare il file";
                    case Languages.Ukrainian:
                        return "Неможливо перемістити файл";
                    case Languages.Polish:
                        return "Nie można przenieść pliku";
                    case Languages.Danish:
                        return "Kan ikke flytte filen";
                    case Languages.Hungarian:
                        return "Fájl mozgatása nem lehetséges";
                    case Languages.Dutch:
                        return "Bestand verplaatsen is niet mogelijk";
                    case Languages.Swedish:
                        return "Kan inte flytta filen";
                    case Languages.Czech:
                        return "Není možné přesunout soubory";
                    case Languages.Norwegian:
                        return "Kan ikke flytte filen";
                    case Languages.Vietnamese:
                        return "Không thể di chuyển tệp";
                    case Languages.Korean:
                        return "파일을 이동할 수 없습니다";
                    case Languages.French:
                        return "Impossible de déplacer le fichier";
                }

                // Fallback used when lang matches none of the cases above.
                return "Unable to move file";
            }
        }

        /// <summary>
        /// Composite format pattern with two placeholders, {0} then {1}. For example, formatting
        /// the fallback with 800 and 600 yields "Dimensions: 800 x 600". A caller must pass at
        /// least two arguments, since string.Format throws a FormatException when the pattern
        /// references {1} and only one argument is given.
        /// </summary>
        public static string Dimensions01
        {
            get
            {
                switch (lang)
                {
                    // Every entry in this switch keeps both {0} and {1}, so the same argument list
                    // works whichever language is selected.
                    case Languages.Spanish:
                        return "Dimensiones: {0} x {1}";
                    case Languages.Chinese:
                        return "尺寸 {0} x {1}";
                    case Languages.ChineseTrad:
                        return "尺吋 {0} x {1}";
                    case Languages.German:
                        return "Größe: {0} x {1}";
                    case Languages.Turkish:
                        return "Boyutlar: {0} x {1}";
                    case Languages.Georgian:
                        return "ზომები: {0} x {1}";
                    case Languages.Russian:
                        return "Размеры: {0} x {1}";
                    case Languages.Portuguese:
                        return "Dimensões: {0} x {1}";
                    case Languages.Brazilian:
                        return "Dimensões: {0} x {1}";
                    case Languages.Japanese:
                        return "サイズ: {0} x {1}";
                    // The Arabic pattern puts the placeholders before the label. {0} still binds
                    // to the first argument and {1} to the second, so width and height keep their
                    // meaning even though their position in the text changes.
                    case Languages.Arabic:
                        return "{0} x {1} :الابعاد";
                    case Languages.Italian:
                        return "Dimensioni: {0} x {1}";
                    case Languages.Ukrainian:
                        return "Розміри: {0} х {1}";
                    case Languages.Polish:
                        return "Rozmiary: {0} x {1}";
                    case Languages.Danish:
                        return "Dimensioner: {0} x {1}";
                    case Languages.Hungarian:
                        return "Méretek: {0} x {1}";
                    case Languages.Dutch:
                        return "Afmetingen: {0} x {1}";
                    case Languages.Swedish:
                        return "Dimensioner: {0} x {1}";
                    case Languages.Czech:
                        return "Rozměry: {0} x {1}";
                    case Languages.Norwegian:
                        return "Dimensjoner: {0} x {1}";
                    case Languages.Vietnamese:
                        return "Kích thước: {0} x {1}";
                    case Languages.Korean:
                        return "크기: {0} x {1}";
                    case Languages.French:
                        return "Dimensions: {0} x {1}";
                }

                // The fallback also carries both placeholders, so formatting behaves the same
                // whether a case or the fallback produced the pattern.
                return "Dimensions: {0} x {1}";
            }
        }

        /// <summary>
        /// Label only, with no placeholders, so unlike Dimensions01 it needs no format arguments.
        /// Any value shown with it must be joined or formatted separately by the caller.
        /// </summary>
        public static string DimensionsPoint
        {
            get
            {
                switch (lang)
                {
                    // Most entries put a space before the colon, some put none, and the Chinese
                    // entries have no colon at all. Code that joins this label to a value should
                    // therefore supply its own separator rather than rely on one being present.
                    case Languages.Spanish:
                        return "Dimensiones :";
                    case Languages.Chinese:
                        return "尺寸";
                    case Languages.ChineseTrad:
                        return "尺吋";
                    case Languages.German:
                        return "Größe:";
                    case Languages.Turkish:
                        return "Boyutlar :";
                    case Languages.Georgian:
                        return "ზომები :";
                    case Languages.Russian:
                        return "Размеры:";
                    case Languages.Portuguese:
                        return "Dimensões :";
                    case Languages.Brazilian:
                        return "Dimensões :";
                    case Languages.Japanese:
                        return "サイズ :";
                    // In the Arabic entry the colon comes first in the string. Appending a value
                    // after this label therefore places it after the colon in storage order.
                    case Languages.Arabic:
                        return ":الابعاد";
                    case Languages.Italian:
                        return "Dimensioni :";
                    case Languages.Ukrainian:
                        return "Розміри:";
                    case Languages.Polish:
                        return "Rozmiary :";
                    case Languages.Danish:
                        return "Dimensioner :";
                    case Languages.Hungarian:
                        return "Méretek :";
                    case Languages.Dutch:
                        return "Afmetingen :";
                    case Languages.Swedish:
                        return "Dimensioner :";
                    case Languages.Czech:
                        return "Rozměry :";
                    case Languages.Norwegian:
                        return "Dimensjoner :";
                    case Languages.Vietnamese:
                        return "Kích thước:";
                    case Languages.Korean:
                        return "크기:";
                    case Languages.French:
                        return "Dimensions :";
                }

                // The fallback ends in a colon with no space before it, matching the German,
                // Russian, Ukrainian, Vietnamese and Korean entries rather than the spaced ones.
                return "Dimensions:";
            }
        }

        /// <summary>
        /// Plain label with no placeholders or markers. The Spanish, Portuguese, Brazilian and
        /// Italian cases return the same text, yet each is its own literal.
        /// </summary>
        public static string InternalEditor
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Editor interno";
                    case Languages.Chinese:
                        return "内建编辑";
                    case Languages.ChineseTrad:
                        return "內建編輯器";
                    case Languages.German:
                        return "Integrierter Editor";
                    case Languages.Turkish:
                        return "Dahili Düzenleyici";
                    case Languages.Georgian:
                        return "ჩაშენებული რედაქტორი";
                    case Languages.Russian:
                        return "Встроенный редактор";
                    case Languages.Portuguese:
                        return "Editor interno";
                    case Languages.Brazilian:
                        return "Editor interno";
                    case Languages.Japanese:
                        return "内部エディター";
                    case Languages.Arabic:
                        return "المحرر الداخلي";
                    case Languages.Italian:
                        return "Editor interno";
                    case Languages.Ukrainian:
                        return "Вбудований редактор";
                    case Languages.Polish:
                        return "Edytor wbudowany";
                    case Languages.Danish:
                        return "Intern redigering";
                    case Languages.Hungarian:
                        return "Belső szerkesztő";
                    case Languages.Dutch:
                        return "Interne tekstverwerker";
                    case Languages.Swedish:
                        return "Intern redigering";
                    case Languages.Czech:
                        return "Interní editor";
                    case Languages.Norwegian:
                        return "Intern Redigerer";
                    case Languages.Vietnamese:
                        return "Trình chỉnh sửa tích hợp";
                    case Languages.Korean:
                        return "내장 편집기";
                    case Languages.French:
                        return "Editeur interne";
                }

                // English fallback for any lang value without a case here.
                return "Internal Editor";
            }
        }

        /// <summary>
        /// Pattern with one placeholder, {0}. For example, formatting the fallback with 3 gives "3
        /// selected files". A pattern that uses only {0} ignores any extra arguments, but calling
        /// string.Format with none throws a FormatException.
        /// </summary>
        public static string SelectedFiles0
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "{0} archivos seleccionados";
                    case Languages.Chinese:
                        return "{0} 选定文件";
                    case Languages.ChineseTrad:
                        return "{0} 選定文件";
                    case Languages.German:
                        return "{0} ausgewählte Dateien";
                    case Languages.Turkish:
                        return "{0} seçili dosya";
                    case Languages.Georgian:
                        return "{0} მონიშნული ფაილი";
                    case Languages.Russian:
                        return "{0} выбранные файлы";
                    case Languages.Portuguese:
                        return "{0} ficheiros seleccionados";
                    case Languages.Brazilian:
                        return "{0} arquivos selecionados";
                    // The Japanese and Korean patterns place {0} after the words rather than at
                    // the start. The count therefore appears at a different position, but it is
                    // still taken from the first format argument.
                    case Languages.Japanese:
                        return "選択されたファイル：{0}";
                    case Languages.Arabic:
                        return "{0} الملفات المحددة";
                    case Languages.Italian:
                        return "{0} files selezionati";
                    case Languages.Ukrainian:
                        return "{0} вибраних файлів";
                    case Languages.Polish:
                        return "{0} wybrane pliki";
                    case Languages.Danish:
                        return "{0} valgte billeder";
                    case Languages.Hungarian:
                        return "{0} kiválasztott fájl";
                    case Languages.Dutch:
                        return "{0} geselecteerde bestanden";
                    case Languages.Swedish:
                        return "{0} valda filer";
                    case Languages.Czech:
                        return "{0} vybraných souborů";
                    case Languages.Norwegian:
                        return "{0} valgte filer";
                    case Languages.Vietnamese:
                        return "{0} tệp đã chọn";
                    case Languages.Korean:
                        return "선택한 파일 {0}개";
                    case Languages.French:
                        return "{0} fichiers sélectionnés";
                }

                // Fallback pattern, also with a single {0}, so callers format it the same way as
                // every translated case.
                return "{0} selected files";
            }
        }

        /// <summary>
        /// Button-style text with an ampersand marker. When shown by a control that treats &amp; as
        /// an access-key prefix, the character after it becomes the key and the ampersand is
        /// hidden; for example, "&amp;Cancel" shows as Cancel with C as the key. Anywhere that does
        /// not interpret &amp; shows the ampersand literally.
        /// </summary>
        public static string Cancel
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Cancelar";
                    // The Chinese, Vietnamese and Korean entries place the marker on a Latin
                    // letter inside parentheses after the word, so the key is C even though the
                    // visible word contains no C.
                    case Languages.Chinese:
                        return "取消(&C)";
                    case Languages.ChineseTrad:
                        return "取消(&C)";
                    // The marker need not precede the first letter: here it precedes c, so c is
                    // the key this German label exposes. The Turkish and Hungarian entries
                    // likewise mark a later letter.
                    case Languages.German:
                        return "Abbre&chen";
                    case Languages.Turkish:
                        return "İ&ptal";
                    case Languages.Georgian:
                        return "&გაუქმება";
                    case Languages.Russian:
                        return "&Отмена";
                    case Languages.Portuguese:
                        return "&Cancelar";
                    case Languages.Brazilian:
                        return "&Cancelar";
                    // The Japanese and Italian entries contain no ampersand at all, so in those
                    // languages this text offers no access key.
                    case Languages.Japanese:
                        return "キャンセル";
                    case Languages.Arabic:
                        return "&الغاء الامر";
                    case Languages.Italian:
                        return "Annulla";
                    case Languages.Ukrainian:
                        return "&Скасувати";
                    case Languages.Polish:
                        return "&Anuluj";
                    case Languages.Danish:
                        return "&Annuller";
                    case Languages.Hungarian:
                        return "M&égse";
                    case Languages.Dutch:
                        return "&Annuleer";
                    case Languages.Swedish:
                        return "&Avbryt";
                    case Languages.Czech:
                        return "&Zrušit";
                    case Languages.Norwegian:
                        return "&Avbryt";
                    case Languages.Vietnamese:
                        return "Hủy (&C)";
                    case Languages.Korean:
                        return "취소(&C)";
                    case Languages.French:
                        return "&Annuler";
                }
                // The English fallback marks C, so an unlisted lang value gets the same key as the
                // Spanish, Portuguese and Brazilian entries.
                return "&Cancel";
            }
        }
        /// <summary>
        /// Same ampersand convention as Cancel. The Russian and Japanese entries carry no marker,
        /// while every other entry marks either its first character or, for Chinese, Vietnamese and
        /// Korean, a parenthesised S.
        /// </summary>
        public static string Start
        {
            get
            {
                switch (lang)
                {
                    // Spanish and French mark C here, which matches the key the Cancel property
                    // gives in those languages. If both texts are shown together, both offer C as
                    // their key.
                    case Languages.Spanish:
                        return "&Comenzar";
                    case Languages.Chinese:
                        return "开始(&S)";
                    case Languages.ChineseTrad:
                        return "開始(&S)";
                    case Languages.German:
                        return "&Starten";
                    case Languages.Turkish:
                        return "&Başlat";
                    case Languages.Georgian:
                        return "&დაწყება";
                    case Languages.Russian:
                        return "Пуск";
                    case Languages.Portuguese:
                        return "&Iniciar";
                    case Languages.Brazilian:
                        return "&Iniciar";
                    case Languages.Japanese:
                        return "スタート";
                    case Languages.Arabic:
                        return "&بدء التشغيل";
                    case Languages.Italian:
                        return "&Inizia";
                    case Languages.Ukrainian:
                        return "&Розпочати";
                    case Languages.Polish:
                        return "&Zacznij";
                    case Languages.Danish:
                        return "&Start";
                    case Languages.Hungarian:
                        return "&Indítás";
                    case Languages.Dutch:
                        return "&Begin";
                    case Languages.Swedish:
                        return "&Starta";
                    case Languages.Czech:
                        return "&Start";
                    case Languages.Norwegian:
                        return "&Start";
                    case Languages.Vietnamese:
                        return "Bắt đầu (&S)";
                    case Languages.Korean:
                        return "시작(&S)";
                    case Languages.French:
                        return "&Commencer";
                }
                // English fallback, keyed on S, returned for any lang value that matches no case
                // above.
                return "&Start";
            }
        }
    }
}
