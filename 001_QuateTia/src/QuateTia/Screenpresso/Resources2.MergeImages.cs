/*
 * Returns user-interface texts for one language, chosen by the private static field lang: error
 * messages about image sizes, merging, moving and aborted work, a confirmation title, dimension
 * labels, the built-in editor's name, a selected-file count and two button captions. Every
 * property getter works the same way: an outer switch on a fixed integer goes to its case 3, which
 * switches on lang and returns one string literal per language, with English in the default
 * branch. Nothing is cached or built at run time, so each read reflects the value lang holds at
 * that moment. Some results are composite format strings that callers fill in themselves.
 */
using System;


namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Static holder with no instance state; every member is a read-only property whose getter
    /// picks one of about two dozen string literals, so reading any of them never allocates and
    /// cannot fail except through the closing throw.
    /// </summary>
    public static partial class Resources2
    {

        /// <summary>
        /// Message for an operation that needs two or more images of identical width and height;
        /// the getter returns plain text with no placeholders, so callers can show it as is.
        /// </summary>
        public static string ImagesMustHaveTheSameSize
        {
            get
            {
                // Math.Abs(3) evaluates to 3, so control goes straight to case 3 and the language
                // choice is made by the inner switch on lang.
                switch (Math.Abs(3))
                {
                    case 0:
                        return "Las imágenes deben tener las mismas dimensiones";

                    case 1:
                        return "Зображення повинні мати однаковий розмір.";

                    case 2:
                        return "Изображения должны иметь одинаковый размер.";

                    case 3:
                        // One case per Languages member with its own translation; a member added
                        // to the enum without a case here gets the English text below, not an
                        // error.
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
                                
                            // English fallback, returned for every lang value that no case above
                            // matches, which keeps the property non-null for any enum value, even
                            // an undefined numeric one.
                            default:
                                return "Images must be the same size.";
                        }
                }
                // The outer switch has no default, so an integer outside 0 to 3 would leave it
                // without returning; C# requires every path of a getter to return or throw, so
                // this exception closes the remaining path.
                throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Short status text reporting that a running operation was stopped before it finished;
        /// like the other getters it is re-evaluated on every read, so a change to lang shows up on
        /// the next access.
        /// </summary>
        public static string OperationAborted
        {
            get
            {
                switch (Math.Abs(3))
                {
                    case 0:
                        return "Operación anulada";

                    case 1:
                        return "Операцію перервано";

                    case 2:
                        return "Операция прервана";

                    case 3:
                        // Chinese and ChineseTrad return the same characters here, yet stay as two
                        // cases, so either can be changed without touching the other.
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

                            // English fallback for any language without its own branch in this
                            // getter.
                            default:
                                return "Operation aborted";
                        }
                }
                // Ends the getter for an outer selector outside 0 to 3, for the same reason as in
                // the other properties.
                throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Error text for a failed merge of several images into one; most translations end with a
        /// period, so callers show it as a full sentence rather than a prefix to further detail.
        /// </summary>
        public static string UnableToMergeImages
        {
            get
            {
                switch (Math.Abs(3))
                {
                    case 0:
                        return "No es posible unir las imágenes.";

                    case 1:
                        return "Неможливо об’єднати зображення.";

                    case 2:
                        return "Невозможно объединить изображения.";

                    case 3:
                        // Each branch returns a literal; Portuguese and Brazilian use different
                        // wording here, so the two keep separate cases.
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

                            // Fallback used whenever lang has no branch of its own in this getter.
                            default:
                                return "Unable to merge images.";
                        }
                }
                throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Single word meant as a title, for example of a dialog asking the user to confirm; it
        /// carries no punctuation or placeholders.
        /// </summary>
        public static string Confirmation
        {
            get
            {

                // The fixed selector 3 routes this getter, like the others, to the lang switch.
                switch (Math.Abs(3))
                {
                    case 0:
                        return "Confirmación";

                    case 1:
                        return "Підтвердження";

                    case 2:
                        return "Подтверждение";

                    case 3:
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

                            // French and the English default return the same word, yet French
                            // keeps its own case, so either text can change without affecting the
                            // other.
                            case Languages.French:
                                return "Confirmation";
                                
                            default:
                                return "Confirmation";
                        }
                }
                throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Error text for a file that could not be moved; it names no file, so a caller that wants
        /// to show the path must add it.
        /// </summary>
        public static string UnableToMoveAFile
        {
            get
            {
                switch (Math.Abs(3))
                {
                    case 0:
                        return "No es posible mover el archivo";

                    case 1:
                        return "Неможливо перемістити файл";

                    case 2:
                        return "Не удалось переместить файл";

                    case 3:
                        // Branches that share a translation, such as Danish and Norwegian here,
                        // are still listed separately, so each language can be edited on its own.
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
                                
                            default:
                                return "Unable to move file";
                        }
                }
                // Closes the path the outer switch cannot return from, as in every getter of this
                // class.
                throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Composite format string with two placeholders, {0} first and {1} second; for example
        /// string.Format(Dimensions01, 800, 600) gives "Dimensions: 800 x 600" with the default
        /// text, so callers must always pass two arguments or Format throws a FormatException.
        /// </summary>
        public static string Dimensions01
        {
            get
            {
                switch (Math.Abs(3))
                {
                    case 0:
                        return "Dimensiones: {0} x {1}";

                    case 1:
                        // The Ukrainian text writes the separator between the numbers as the
                        // Cyrillic letter х, not the Latin x the other branches use, so code that
                        // parses the formatted result must not rely on a Latin separator.
                        return "Розміри: {0} х {1}";

                    case 2:
                        return "Размеры: {0} x {1}";

                    case 3:
                        switch (lang)
                        {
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

                            case Languages.Arabic:
                                // The Arabic text puts both placeholders before the label and the
                                // colon after it, so the label is not always a prefix; callers
                                // must use the whole pattern with string.Format and not split it.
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
                                
                            default:
                                // English fallback; the result still holds {0} and {1}, so it
                                // needs formatting like every other branch.
                                return "Dimensions: {0} x {1}";
                        }
                }
                throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Label only, with no placeholders, for showing next to a separately drawn size; it needs
        /// no formatting, and unlike Dimensions01 it contains no {0} or {1}.
        /// </summary>
        public static string DimensionsPoint
        {
            get
            {
                switch (Math.Abs(3))
                {
                    case 0:
                        return "Dimensiones :";

                    case 1:
                        return "Розміри:";

                    case 2:
                        return "Размеры:";

                    case 3:
                        switch (lang)
                        {
                            case Languages.Spanish:
                                return "Dimensiones :";

                            case Languages.Chinese:
                                // The Chinese texts have no colon at all, while most European
                                // branches put a space before the colon; the texts are returned
                                // exactly as written, so any layout that appends a value should
                                // not assume a fixed ending.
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

                            case Languages.Arabic:
                                // The Arabic label starts with the colon, so in a right-to-left
                                // layout it follows the word when displayed.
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
                                
                            default:
                                // The English default has no space before the colon, unlike the
                                // French branch just above.
                                return "Dimensions:";
                        }
                }
                throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Name of the program's own image editor as shown to the user; plain text without
        /// placeholders or access-key markers.
        /// </summary>
        public static string InternalEditor
        {
            get
            {
                switch (Math.Abs(3))
                {
                    case 0:
                        return "Editor interno";

                    case 1:
                        return "Вбудований редактор";

                    case 2:
                        return "Встроенный редактор";

                    case 3:
                        // Several languages, such as Spanish, Portuguese, Brazilian and Italian,
                        // share the same words here, each under its own case.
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
                                
                            // Fallback used for any lang value not listed above.
                            default:
                                return "Internal Editor";
                        }
                }
                throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Composite format string with a single placeholder for the number of files; for example
        /// string.Format(SelectedFiles0, 3) gives "3 selected files" with the default text, while
        /// passing no argument makes Format throw a FormatException.
        /// </summary>
        public static string SelectedFiles0
        {
            get
            {
                switch (Math.Abs(3))
                {
                    case 0:
                        return "{0} archivos seleccionados";

                    case 1:
                        return "{0} вибраних файлів";

                    case 2:
                        return "{0} выбранные файлы";

                    case 3:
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

                            case Languages.Japanese:
                                // The Japanese text puts the count after a full-width colon at the
                                // end, so the number's position differs by language and callers
                                // must not cut the text at a fixed position.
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
                                // The Korean text places the count inside the phrase, followed by
                                // a counter word, another reason to fill the pattern only through
                                // string.Format.
                                return "선택한 파일 {0}개";

                            case Languages.French:
                                return "{0} fichiers sélectionnés";
                                
                            default:
                                return "{0} selected files";
                        }
                }
                throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Caption for a cancel button; an ampersand in the text marks the next character as the
        /// keyboard access key in Windows Forms, so "&amp;Cancel" shows Cancel with C underlined
        /// and reacts to Alt+C.
        /// </summary>
        public static string Cancel
        {
            get
            {
                switch (Math.Abs(3))
                {
                    case 0:
                        return "&Cancelar";

                    case 1:
                        return "&Скасувати";

                    case 2:
                        return "&Отмена";

                    case 3:
                        switch (lang)
                        {
                            case Languages.Spanish:
                                return "&Cancelar";

                            case Languages.Chinese:
                                // Chinese captions add a Latin access key in parentheses, "(&C)",
                                // after the text, so the same Alt+C works there.
                                return "取消(&C)";

                            case Languages.ChineseTrad:
                                return "取消(&C)";

                            case Languages.German:
                                // The German access key is the c in the middle of the word, so the
                                // ampersand sits inside it.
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

                            case Languages.Japanese:
                                // The Japanese and Italian texts hold no ampersand, so buttons
                                // with these captions have no underlined access key.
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
                                // The Hungarian access key is é, placed after the first letter.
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
                                
                            default:
                                // English fallback with C as the access key.
                                return "&Cancel";
                        }
                }
                throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Caption for a start button, built with the same ampersand rule as Cancel; a caption that
        /// also shows Cancel should not use the same access key, which the default texts keep apart
        /// as S and C.
        /// </summary>
        public static string Start
        {
            get
            {
                switch (Math.Abs(3))
                {
                    case 0:
                        return "&Comenzar";

                    case 1:
                        return "&Розпочати";

                    case 2:
                        return "Пуск";

                    case 3:
                        switch (lang)
                        {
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
                                // The Russian text, like the Japanese one, has no ampersand and so
                                // no access key.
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
                                // The Vietnamese caption, like the Chinese and Korean ones, puts
                                // the Latin access key (&S) in parentheses after the word.
                                return "Bắt đầu (&S)";

                            case Languages.Korean:
                                return "시작(&S)";

                            case Languages.French:
                                return "&Commencer";
                                
                            default:
                                // English fallback, with S as the access key.
                                return "&Start";
                        }
                }
                // Last path of the getter, reached only if the outer selector were not between 0
                // and 3.
                throw new ArgumentOutOfRangeException();
            }
        }
    }
}
