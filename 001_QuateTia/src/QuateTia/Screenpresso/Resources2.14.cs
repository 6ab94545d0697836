/*
 * Maps the user's chosen interface language to fixed captions and messages for the image export,
 * merge and resize dialogs. When the class is first touched, the saved setting is parsed once into
 * a static enum field. After that, every switching property checks that field each time it is read
 * and returns a literal for a listed language, or the English text otherwise. Two properties
 * instead forward to the Resources class and ignore the field. Callers only read properties and no
 * call order is needed, but a changed setting is seen only after the process restarts.
 */
using QuateTia.Screenpresso.Properties;
using System;
using System.Windows.Markup.Localizer;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Holds no per-instance state: every switching property reads the one static language value,
    /// so all forms using this class show the same language.
    /// </summary>
    public static class Resources2
    {

        /// <summary>
        /// The type initializer parses this once, and the setting's text must match a Languages
        /// member name exactly, because this Enum.Parse overload is case-sensitive: "French"
        /// succeeds where "french" fails. A null or unknown value throws here, which surfaces as a
        /// TypeInitializationException on the first property read and leaves the whole class
        /// unusable for the rest of the process. A numeric string is accepted as well; if its value
        /// matches none of the cases below, each property falls to its English default. The field
        /// is never reassigned.
        /// </summary>
        private static Languages lang = (Languages)Enum.Parse(typeof(Languages), Settings.Default.LocalizationLanguage);

        /// <summary>
        /// Title text for the advanced export dialog. Each read runs the switch again, which is
        /// cheap because every branch returns a string literal; nothing is cached beyond the
        /// language field.
        /// </summary>
        public static string ExportImageAdvanced
        {

            get
            {
                // Case order carries no meaning, since enum case labels are distinct constants.
                // Any language without a case here, including a member added to Languages later,
                // lands on the English default.
                switch (lang)
                {
                    case Languages.French:
                        return "Exporter une image (avancé)";
                    case Languages.German:
                        return "Bild exportieren (erweitert)";
                    case Languages.Vietnamese:
                        return "Xuất ảnh (nâng cao)";
                    case Languages.Italian:
                        return "Esporta immagine (avanzato)";
                    case Languages.Georgian:
                        return "სურათის ექსპორტი (პროგრესული)";
                    case Languages.Spanish:
                        return "Exportar imagen (avanzado)";
                    case Languages.Turkish:
                        return "Görüntüyü Dışa Aktar (gelişmiş)";
                    case Languages.Russian:
                        return "Экспортировать изображение (расширенный)";
                    case Languages.Japanese:
                        return "画像をエクスポート（アドバンス）";
                    case Languages.Portuguese:
                        return "Exportar Imagem (avançado)";
                    case Languages.Brazilian:
                        return "Exportar Imagem (avançado)";
                    case Languages.ChineseTrad:
                        return "輸出圖像 (進階)";
                    case Languages.Chinese:
                        return "输出图像（高级）";
                    case Languages.Norwegian:
                        return "Eksporter bilde (avansert)";
                    case Languages.Dutch:
                        return "Beeld exporteren (uitgebreid)";
                    case Languages.Korean:
                        return "이미지 내보내기(고급)";
                    case Languages.Czech:
                        return "Exportovat obrázek (pokročilé)";
                    case Languages.Arabic:
                        return "(تصدير صورة  (متقدمة";
                    case Languages.Ukrainian:
                        return "Експорт зображення (розширений)";
                    case Languages.Polish:
                        return "Eksportuj obraz (zaawansowane)";
                    case Languages.Swedish:
                        return "Exportera en bild (Avancerat)";
                    case Languages.Danish:
                        return "Eksportér billede (avanceret)";
                    case Languages.Hungarian:
                        return "Kép exportálása(haladó)";
                    default:
                        // English fallback for every value not listed above. A new language needs
                        // a case in each switching property of this class, or it shows English in
                        // exactly those properties that lack one.
                        return "Export Image (advanced)";
                }
            }
        }

        /// <summary>
        /// Unlike the switching properties, this returns whatever the Resources class holds, so its
        /// language follows that class's own lookup and not the lang field.
        /// </summary>
        public static string Image => Resources.Image;

        /// <summary>
        /// Forwarded in the same way as Image, so it too ignores the lang field and may differ in
        /// language from the captions around it.
        /// </summary>
        public static string Folder => Resources.Folder;

        /// <summary>
        /// Label for the destination folder field. In Windows Forms an ampersand in a control's
        /// text marks the next character as the access key: that character is drawn underlined and
        /// is reached with Alt when the control's UseMnemonic is on, and the ampersand itself is
        /// not drawn.
        /// </summary>
        public static string OutputFolder
        {
            get
            {
                switch (lang)
                {
                    case Languages.French:
                        // Example: "Ré&pertoire de sortie :" is drawn as "Répertoire de sortie :"
                        // with the p underlined, and Alt+P is its access key.
                        return "Ré&pertoire de sortie :";
                    case Languages.German:
                        // Without an ampersand, as here, the label has no access key in this
                        // language, while other languages still have one.
                        return "Speicherordner:";
                    case Languages.Vietnamese:
                        // Appending "(&P)" gives the label the Latin access key P and leaves the
                        // translated words untouched; Korean below uses the same pattern.
                        return "Thư mục đầu ra (&P):";
                    case Languages.Italian:
                        return "Car&tella di destinazione:";
                    case Languages.Georgian:
                        return "შესანახი საქაღალდე";
                    case Languages.Spanish:
                        return "Car&peta de salida:";
                    case Languages.Turkish:
                        return "Çıktı klasörü:";
                    case Languages.Russian:
                        return "Папка для сох&ранения:";
                    case Languages.Japanese:
                        return "出力フォルダ";
                    case Languages.Portuguese:
                        return "Pasta de &destino:";
                    case Languages.Brazilian:
                        return "Pasta de &destino:";
                    case Languages.ChineseTrad:
                        return "輸出資料夾";
                    case Languages.Chinese:
                        return "输出文件夹：";
                    case Languages.Norwegian:
                        return "Utdata ma&ppe";
                    case Languages.Dutch:
                        return "Uitvoerma&p:";
                    case Languages.Korean:
                        return "출력 폴더(&P):";
                    case Languages.Czech:
                        return "Výstu&pní složka:";
                    case Languages.Arabic:
                        return "مجلد الناتج :";
                    case Languages.Ukrainian:
                        return "Цільова &тека:";
                    case Languages.Polish:
                        return "Folder wyjściowy:";
                    case Languages.Swedish:
                        return "Destinations map&p";
                    case Languages.Danish:
                        return "Destinationsma&ppe:";
                    case Languages.Hungarian:
                        return "Kimeneti ma&ppa:";
                    default:
                        // Example: "Out&put folder:" is drawn as "Output folder:" with the p of
                        // "put" underlined.
                        return "Out&put folder:";
                }
            }
        }

        /// <summary>
        /// Error message template whose {0} slot takes text supplied by the caller through
        /// string.Format. Formatting it with no argument throws FormatException, and showing it
        /// unformatted displays the braces literally. Any literal brace added to a translation must
        /// be written as {{ or }}, or formatting throws.
        /// </summary>
        public static string UnableToExportImage0
        {
            get
            {
                switch (lang)
                {
                    case Languages.French:
                        return "Impossible d'exporter l'image: {0}";
                    case Languages.German:
                        return "Bildexport nicht möglich: {0}";
                    case Languages.Vietnamese:
                        return "Không thể xuất ảnh: {0}";
                    case Languages.Italian:
                        return "Impossibile esportare l'immagine: {0}";
                    case Languages.Georgian:
                        return "სურათის ექსპორტი არ მოხერხდა: {0}";
                    case Languages.Spanish:
                        return "No es posible exportar la imagen: {0}";
                    case Languages.Turkish:
                        return "Görüntü dışa aktarılamadı: {0}";
                    case Languages.Russian:
                        return "Не удалось экспортировать изображение: {0}";
                    case Languages.Japanese:
                        return "画像をエクスポートできません：{0}";
                    case Languages.Portuguese:
                        return "Não foi possível exportar a imagem: {0}";
                    case Languages.Brazilian:
                        return "Não foi possível exportar a imagem: {0}";
                    case Languages.ChineseTrad:
                        return "無法輸出圖片: {0}";
                    case Languages.Chinese:
                        return "无法导出图片: {0}";
                    case Languages.Norwegian:
                        return "Kunne ikke eksportere bilde: {0}";
                    case Languages.Dutch:
                        return "Beeld exporteren niet mogelijk: {0}";
                    case Languages.Korean:
                        return "이미지를 내보낼 수 없습니다: {0}";
                    case Languages.Czech:
                        return "Nepovedl ose exportovat obrázek: {0}";
                    case Languages.Arabic:
                        // Here the {0} slot comes first, so callers must format the template
                        // rather than append text to it, or the detail ends up on the wrong side
                        // of the message.
                        return "{0} :غير قادر على تصدير الصورة";
                    case Languages.Ukrainian:
                        return "Неможливо експортувати зображення: {0}";
                    case Languages.Polish:
                        return "Błąd eksportowania obrazu: {0}";
                    case Languages.Swedish:
                        return "Det gick inte att exportera bilden: {0}";
                    case Languages.Danish:
                        return "Kan ikke eksportere billedet: {0}";
                    case Languages.Hungarian:
                        return "Kép exportálása nem lehetséges: {0}";
                    default:
                        // Example: string.Format(UnableToExportImage0, "disk full") gives "Unable
                        // to export image: disk full".
                        return "Unable to export image: {0}";
                }
            }
        }

        /// <summary>
        /// Affirmative button caption with an access key in most languages, Y in English.
        /// </summary>
        public static string Yes
        {
            get
            {
                switch (lang)
                {
                    case Languages.French:
                        return "&Oui";
                    case Languages.German:
                        return "&Ja";
                    case Languages.Vietnamese:
                        // Vietnamese, both Chinese variants and Korean keep the English letter Y
                        // in parentheses, so Alt+Y selects this button in those languages just as
                        // in English.
                        return "Có (&Y)";
                    case Languages.Italian:
                        return "&Si";
                    case Languages.Georgian:
                        return "&დიახ";
                    case Languages.Spanish:
                        return "S&í";
                    case Languages.Turkish:
                        return "&Evet";
                    case Languages.Russian:
                        return "&Да";
                    case Languages.Japanese:
                        return "はい";
                    case Languages.Portuguese:
                        return "S&im";
                    case Languages.Brazilian:
                        return "S&im";
                    case Languages.ChineseTrad:
                        return "確定(&Y)";
                    case Languages.Chinese:
                        // The full-width parentheses around &Y change only the drawn text; the
                        // access key is still Y.
                        return "确定（&Y）";
                    case Languages.Norwegian:
                        return "&Ja";
                    case Languages.Dutch:
                        return "&Ja";
                    case Languages.Korean:
                        return "예(&Y)";
                    case Languages.Czech:
                        return "&Ano";
                    case Languages.Arabic:
                        return "&نعم";
                    case Languages.Ukrainian:
                        return "&Так";
                    case Languages.Polish:
                        return "&Tak";
                    case Languages.Swedish:
                        return "&Ja";
                    case Languages.Danish:
                        return "&Ja";
                    case Languages.Hungarian:
                        return "&Igen";
                    default:
                        return "&Yes";
                }
            }
        }

        /// <summary>
        /// Negative button caption whose text calls it the default choice. Nothing in this class
        /// makes any button the default; the wording only labels it so.
        /// </summary>
        public static string NoDefault
        {
            get
            {
                switch (lang)
                {
                    case Languages.French:
                        return "&Non (défaut)";
                    case Languages.German:
                        return "&Nein (Standard)";
                    case Languages.Vietnamese:
                        return "Khô&ng (mặc định)";
                    case Languages.Italian:
                        return "&No (predefinito)";
                    case Languages.Georgian:
                        return "&არა";
                    case Languages.Spanish:
                        return "&No (predeterminado)";
                    case Languages.Turkish:
                        return "&Hayır (varsayılan)";
                    case Languages.Russian:
                        return "&Нет";
                    case Languages.Japanese:
                        return "いいえ（初期設定）";
                    case Languages.Portuguese:
                        return "&Não (omissão)";
                    // Brazilian and Portuguese share most strings but differ here and in Abort and
                    // MergingPictures, so both cases must be kept in every property, even where
                    // the text matches.
                    case Languages.Brazilian:
                        return "&Não (padrão)";
                    case Languages.ChineseTrad:
                        return "&否 (預設) (&N)";
                    case Languages.Chinese:
                        return "取消（默认）(&N)";
                    case Languages.Norwegian:
                        return "&Nei (standard)";
                    case Languages.Dutch:
                        return "&Nee (standaard)";
                    case Languages.Korean:
                        return "아니요(기본값)(&N)";
                    case Languages.Czech:
                        return "&Ne (výchozí)";
                    case Languages.Arabic:
                        return "&(لا (افتراضي";
                    case Languages.Ukrainian:
                        return "&Ні (стандартно)";
                    case Languages.Polish:
                        return "&Nie (domyślne)";
                    case Languages.Swedish:
                        return "&Nej (Standard)";
                    case Languages.Danish:
                        return "&Nej (standard)";
                    case Languages.Hungarian:
                        return "N&em (alapért.)";
                    default:
                        // Example: "&No (default)" is drawn as "No (default)" with N as the access
                        // key.
                        return "&No (default)";
                }
            }
        }

        public static string Configure
        {
            get
            {
                switch (lang)
                {
                    case Languages.French:
                        return "&Configurer...";
                    case Languages.German:
                        return "&Konfigurieren...";
                    case Languages.Vietnamese:
                        return "&Cấu hình...";
                    case Languages.Italian:
                        return "&Configura...";
                    case Languages.Georgian:
                        return "&გამართვა...";
                    case Languages.Spanish:
                        return "&Configurar...";
                    case Languages.Turkish:
                        return "&Yapılandırma...";
                    case Languages.Russian:
                        return "Кон&фигурация...";
                    case Languages.Japanese:
                        return "設定...";
                    case Languages.Portuguese:
                        return "&Configurar...";
                    case Languages.Brazilian:
                        return "&Configurar...";
                    case Languages.ChineseTrad:
                        return "設置(&C)...";
                    case Languages.Chinese:
                        return "设置(&C)";
                    case Languages.Norwegian:
                        return "&Konfigurer...";
                    case Languages.Dutch:
                        return "&Instellen...";
                    case Languages.Korean:
                        return "구성(&C)...";
                    case Languages.Czech:
                        return "&Konfigurovat...";
                    case Languages.Arabic:
                        return "&تكوين";
                    case Languages.Ukrainian:
                        return "На&лаштувати...";
                    case Languages.Polish:
                        return "&Konfiguruj...";
                    case Languages.Swedish:
                        return "&Konfigurera...";
                    case Languages.Danish:
                        return "&Konfigurer...";
                    case Languages.Hungarian:
                        return "&Konfigurálás...";
                    default:
                        return "&Configure...";
                }
            }
        }

        /// <summary>
        /// Progress text shown during an export run. No entry contains an ampersand, so any control
        /// showing it draws the text unchanged and gives it no access key.
        /// </summary>
        public static string ExportingImages
        {
            get
            {
                switch (lang)
                {
                    case Languages.French:
                        return "Export des images...";
                    case Languages.German:
                        return "Exportiere Bilder...";
                    case Languages.Vietnamese:
                        return "Đang xuất ảnh...";
                    case Languages.Italian:
                        return "Esporta immagini...";
                    case Languages.Georgian:
                        return "მიმდინარეობს ექსპორტი...";
                    case Languages.Spanish:
                        return "Exportar imágenes...";
                    case Languages.Turkish:
                        return "Görüntüler dışa aktarılıyor...";
                    case Languages.Russian:
                        return "Экспорт изображений...";
                    case Languages.Japanese:
                        return "画像をエクスポート...";
                    case Languages.Portuguese:
                        return "Exportando imagens...";
                    case Languages.Brazilian:
                        return "Exportando imagens...";
                    case Languages.ChineseTrad:
                        return "輸出圖片...";
                    case Languages.Chinese:
                        return "输出图像。。。";
                    case Languages.Norwegian:
                        return "Eksporter bilder...";
                    case Languages.Dutch:
                        return "Beelden exporteren...";
                    case Languages.Korean:
                        return "이미지 내보내는 중...";
                    case Languages.Czech:
                        return "Exportování obrázků...";
                    case Languages.Arabic:
                        return "تصدير الصور...";
                    case Languages.Ukrainian:
                        return "Експорт зображень...";
                    case Languages.Polish:
                        return "Eksportowanie obrazów...";
                    case Languages.Swedish:
                        return "Exportera bilder...";
                    case Languages.Danish:
                        return "Eksporterer billeder...";
                    case Languages.Hungarian:
                        return "Képek exportálása...";
                    default:
                        return "Exporting images...";
                }
            }
        }

        /// <summary>
        /// Caption for stopping a running job. The access letter varies: A in English, German and
        /// several others, t in Turkish, í in Hungarian, and none in Russian and Japanese.
        /// </summary>
        public static string Abort
        {
            get
            {
                switch (lang)
                {
                    case Languages.French:
                        return "&Annuler";
                    case Languages.German:
                        return "&Abbrechen";
                    case Languages.Vietnamese:
                        return "Hủy bỏ (&A)";
                    case Languages.Italian:
                        return "&Interrompi";
                    case Languages.Georgian:
                        return "&შეწყვეტა";
                    case Languages.Spanish:
                        return "&Cancelar";
                    case Languages.Turkish:
                        return "İp&tal";
                    case Languages.Russian:
                        return "Прервать";
                    case Languages.Japanese:
                        return "中止";
                    case Languages.Portuguese:
                        return "&Anular";
                    case Languages.Brazilian:
                        return "C&ancelar";
                    case Languages.ChineseTrad:
                        return "取消(&A)";
                    case Languages.Chinese:
                        return "中断&A)";
                    case Languages.Norwegian:
                        return "&Avbryt";
                    case Languages.Dutch:
                        return "&Annuleer";
                    case Languages.Korean:
                        return "중단(&A)";
                    case Languages.Czech:
                        return "&Ukončit";
                    case Languages.Arabic:
                        return "&اجهاض";
                    case Languages.Ukrainian:
                        return "&Перервати";
                    case Languages.Polish:
                        return "&Anuluj";
                    case Languages.Swedish:
                        return "&Avbryt";
                    case Languages.Danish:
                        return "&Annuller";
                    case Languages.Hungarian:
                        return "Megszak&ítás";
                    default:
                        return "&Abort";
                }
            }
        }

        /// <summary>
        /// Progress text for the merge operation. Like ExportingImages, it has no access keys in
        /// any language.
        /// </summary>
        public static string MergingPictures
        {
            get
            {
                switch (lang)
                {
                    case Languages.French:
                        return "Fusion des images...";
                    case Languages.German:
                        return "Bilder zusammenfügen...";
                    case Languages.Vietnamese:
                        return "Đang ghép ảnh...";
                    case Languages.Italian:
                        return "Unione immagini...";
                    case Languages.Georgian:
                        return "მიმდინარეობს გაერთიანება...";
                    case Languages.Spanish:
                        return "Combinar imágenes...";
                    case Languages.Turkish:
                        return "Resimler birleştiriliyor...";
                    case Languages.Russian:
                        return "Объединение изображений...";
                    case Languages.Japanese:
                        return "画像を結合...";
                    case Languages.Portuguese:
                        return "Unindo imagens...";
                    case Languages.Brazilian:
                        return "Juntando imagens...";
                    case Languages.ChineseTrad:
                        return "合併圖片";
                    case Languages.Chinese:
                        return "合并图像";
                    case Languages.Norwegian:
                        return "Slår sammen bilder...";
                    case Languages.Dutch:
                        return "Beelden samenvoegen...";
                    case Languages.Korean:
                        return "이미지 이어 붙이는 중...";
                    case Languages.Czech:
                        return "Spojování obrázků...";
                    case Languages.Arabic:
                        return "دمج الصور...";
                    case Languages.Ukrainian:
                        return "Об’єднання зображень";
                    case Languages.Polish:
                        return "Scalanie obrazów...";
                    case Languages.Swedish:
                        return "Sammanslagning av bilder ...";
                    case Languages.Danish:
                        return "Forener billeder...";
                    case Languages.Hungarian:
                        return "Képek összeillesztése...";
                    default:
                        return "Merging pictures...";
                }
            }
        }


        #region advanced export
        /// <summary>
        /// Caption for the option that keeps width and height in proportion; in English, r is its
        /// access key.
        /// </summary>
        public static string KeepAspectRatio
        {
            get
            {
                // This switch and the next one list French, German and Italian after the Chinese
                // cases instead of first. Order does not affect the result, but a maintainer
                // comparing properties side by side must match them by case label, not by
                // position.
                switch (lang)
                {
                    case Languages.Vietnamese:
                        return "Giữ tỷ lệ khung hình (&R)";
                    case Languages.Georgian:
                        return "&თანაფარდობის შენარჩუნება";
                    case Languages.Spanish:
                        return "Conservar la p&roporción";
                    case Languages.Turkish:
                        return "En/boy oranını &koru";
                    case Languages.Russian:
                        return "Сохранять &пропорции";
                    case Languages.Japanese:
                        return "縦横比を維持する";
                    case Languages.Portuguese:
                        return "Manter propo&rção";
                    case Languages.Brazilian:
                        return "Manter propo&rção";
                    case Languages.ChineseTrad:
                        return "保持圖片比例(&R)";
                    case Languages.Chinese:
                        return "保持宽高比例(&R)";
                    case Languages.French:
                        return "Conserver le &ratio";
                    case Languages.German:
                        return "P&roportionen beibehalten";
                    case Languages.Italian:
                        return "Mantieni p&roporzioni";
                    case Languages.Norwegian:
                        return "Behold stø&rrelsesforhold";
                    case Languages.Dutch:
                        return "H&oogte-breedteverhouding behouden";
                    case Languages.Korean:
                        return "가로 세로 비율 유지(&R)";
                    case Languages.Czech:
                        return "Zachovat &poměr stran";
                    case Languages.Arabic:
                        return "ابقاء نسبة الارتفاع الى العرض";
                    case Languages.Ukrainian:
                        return "&Зберігати пропорції";
                    case Languages.Polish:
                        return "&Zachowaj proporcje";
                    case Languages.Swedish:
                        return "Håll aspekt och förhållande";
                    case Languages.Danish:
                        return "Bevar størrelsesforhold";
                    case Languages.Hungarian:
                        return "Ké&parány megőrzése";
                    default:
                        // Example: "Keep aspect &ratio" is drawn as "Keep aspect ratio" with the r
                        // underlined.
                        return "Keep aspect &ratio";
                }
            }
        }

        /// <summary>
        /// Label placed before the width and height inputs. Unlike most labels in this class, no
        /// language gives it an access key.
        /// </summary>
        public static string SetWidthAndHeight
        {
            get
            {
                switch (lang)
                {
                    case Languages.Vietnamese:
                        return "Đặt chiều rộng và chiều cao:";
                    case Languages.Georgian:
                        return "სიგრძე და სიგანე";
                    case Languages.Spanish:
                        return "Establecer ancho y alto :";
                    case Languages.Turkish:
                        return "Eni ve boyu ayarla :";
                    case Languages.Russian:
                        return "Установить ширину и высоту:";
                    case Languages.Japanese:
                        return "幅と高さの設定：";
                    case Languages.Portuguese:
                        return "Definir largura e altura :";
                    case Languages.Brazilian:
                        return "Definir largura e altura :";
                    case Languages.ChineseTrad:
                        return "設定寬高";
                    case Languages.Chinese:
                        return "设定宽高";
                    case Languages.French:
                        return "Modifier la largeur et la hauteur :";
                    case Languages.German:
                        return "Breite und Höhe festlegen:";
                    case Languages.Italian:
                        return "Imposta larghezza e altezza :";
                    case Languages.Norwegian:
                        return "Still inn bredde og høyde :";
                    case Languages.Dutch:
                        return "Hoogte en breedte wijzigen :";
                    case Languages.Korean:
                        return "너비 및 높이 설정:";
                    case Languages.Czech:
                        return "Nastavit šířku a výšku :";
                    case Languages.Arabic:
                        return "تحديد الارتفاع والعرض :";
                    case Languages.Ukrainian:
                        return "Встановити ширину та висоту:";
                    case Languages.Polish:
                        return "Ustaw szerokość i wysokość :";
                    case Languages.Swedish:
                        return "Ställ in bredd och höjd :";
                    case Languages.Danish:
                        return "Bredde og højde :";
                    case Languages.Hungarian:
                        return "Szélesség és magasság megadása :";
                    default:
                        // English fallback; like every default branch, it also covers any
                        // Languages value without a case in this switch.
                        return "Set width and height:";
                }
            }
        }
        #endregion
    }
}
