namespace QuateTia.Screenpresso {
    
    
    /// <summary>
    ///   Localized strings, selected by the current language.
    /// </summary>
    public static partial class Resources2 {
        
        public static string ExportImageAdvanced {
            get {
                switch (lang) {
                    case Languages.Spanish: return "Exportar imagen (avanzado)";
                    case Languages.Chinese: return "输出图像（高级）";
                    case Languages.ChineseTrad: return "輸出圖像 (進階)";
                    case Languages.German: return "Bild exportieren (erweitert)";
                    case Languages.Turkish: return "Görüntüyü Dışa Aktar (gelişmiş)";
                    case Languages.Georgian: return "სურათის ექსპორტი (პროგრესული)";
                    case Languages.Russian: return "Экспортировать изображение (расширенный)";
                    case Languages.Portuguese: return "Exportar Imagem (avançado)";
                    case Languages.Brazilian: return "Exportar Imagem (avançado)";
                    case Languages.Japanese: return "画像をエクスポート（アドバンス）";
                    case Languages.Arabic: return "(تصدير صورة  (متقدمة";
                    case Languages.Italian: return "Esporta immagine (avanzato)";
                    case Languages.Ukrainian: return "Експорт зображення (розширений)";
                    case Languages.Polish: return "Eksportuj obraz (zaawansowane)";
                    case Languages.Danish: return "Eksportér billede (avanceret)";
                    case Languages.Hungarian: return "Kép exportálása(haladó)";
                    case Languages.Dutch: return "Beeld exporteren (uitgebreid)";
                    case Languages.Swedish: return "Exportera en bild (Avancerat)";
                    case Languages.Czech: return "Exportovat obrázek (pokročilé)";
                    case Languages.Norwegian: return "Eksporter bilde (avansert)";
                    case Languages.Vietnamese: return "Xuất ảnh (nâng cao)";
                    case Languages.Korean: return "이미지 내보내기(고급)";
                    case Languages.French: return "Exporter une image (avancé)";
                    default: return "Export Image (advanced)";
                }
            }
        }
        
        public static string OutputFolder {
            get {
                switch (lang) {
                    case Languages.Spanish: return "Car&peta de salida:";
                    case Languages.Chinese: return "输出文件夹：";
                    case Languages.ChineseTrad: return "輸出資料夾";
                    case Languages.German: return "Speicherordner:";
                    case Languages.Turkish: return "Çıktı klasörü:";
                    case Languages.Georgian: return "შესანახი საქაღალდე";
                    case Languages.Russian: return "Папка для сох&ранения:";
                    case Languages.Portuguese: return "Pasta de &destino:";
                    case Languages.Brazilian: return "Pasta de &destino:";
                    case Languages.Japanese: return "出力フォルダ";
                    case Languages.Arabic: return "مجلد الناتج :";
                    case Languages.Italian: return "Car&tella di destinazione:";
                    case Languages.Ukrainian: return "Цільова &тека:";
                    case Languages.Polish: return "Folder wyjściowy:";
                    case Languages.Danish: return "Destinationsma&ppe:";
                    case Languages.Hungarian: return "Kimeneti ma&ppa:";
                    case Languages.Dutch: return "Uitvoerma&p:";
                    case Languages.Swedish: return "Destinations map&p";
                    case Languages.Czech: return "Výstu&pní složka:";
                    case Languages.Norwegian: return "Utdata ma&ppe";
                    case Languages.Vietnamese: return "Thư mục đầu ra (&P):";
                    case Languages.Korean: return "출력 폴더(&P):";
                    case Languages.French: return "Ré&pertoire de sortie :";
                    default: return "Out&put folder:";
                }
            }
        }
        
        public static string UnableToExportImage0 {
            get {
                switch (lang) {
                    case Languages.Spanish: return "No es posible exportar la imagen: {0}";
                    case Languages.Chinese: return "无法导出图片: {0}";
                    case Languages.ChineseTrad: return "無法輸出圖片: {0}";
                    case Languages.German: return "Bildexport nicht möglich: {0}";
                    case Languages.Turkish: return "Görüntü dışa aktarılamadı: {0}";
                    case Languages.Georgian: return "სურათის ექსპორტი არ მოხერხდა: {0}";
                    case Languages.Russian: return "Не удалось экспортировать изображение: {0}";
                    case Languages.Portuguese: return "Não foi possível exportar a imagem: {0}";
                    case Languages.Brazilian: return "Não foi possível exportar a imagem: {0}";
                    case Languages.Japanese: return "画像をエクスポートできません：{0}";
                    case Languages.Arabic: return "{0} :غير قادر على تصدير الصورة";
                    case Languages.Italian: return "Impossibile esportare l'immagine: {0}";
                    case Languages.Ukrainian: return "Неможливо експортувати зображення: {0}";
                    case Languages.Polish: return "Błąd eksportowania obrazu: {0}";
                    case Languages.Danish: return "Kan ikke eksportere billedet: {0}";
                    case Languages.Hungarian: return "Kép exportálása nem lehetséges: {0}";
                    case Languages.Dutch: return "Beeld exporteren niet mogelijk: {0}";
                    case Languages.Swedish: return "Det gick inte att exportera bilden: {0}";
                    case Languages.Czech: return "Nepovedl ose exportovat obrázek: {0}";
                    case Languages.Norwegian: return "Kunne ikke eksportere bilde: {0}";
                    case Languages.Vietnamese: return "Không thể xuất ảnh: {0}";
                    case Languages.Korean: return "이미지를 내보낼 수 없습니다: {0}";
                    case Languages.French: return "Impossible d'exporter l'image: {0}";
                    default: return "Unable to export image: {0}";
                }
            }
        }
        
        public static string Yes {
            get {
                switch (lang) {
                    case Languages.Spanish: return "S&í";
                    case Languages.Chinese: return "确定（&Y）";
                    case Languages.ChineseTrad: return "確定(&Y)";
                    case Languages.German: return "&Ja";
                    case Languages.Turkish: return "&Evet";
                    case Languages.Georgian: return "&დიახ";
                    case Languages.Russian: return "&Да";
                    case Languages.Portuguese: return "S&im";
                    case Languages.Brazilian: return "S&im";
                    case Languages.Japanese: return "はい";
                    case Languages.Arabic: return "&نعم";
                    case Languages.Italian: return "&Si";
                    case Languages.Ukrainian: return "&Так";
                    case Languages.Polish: return "&Tak";
                    case Languages.Danish: return "&Ja";
                    case Languages.Hungarian: return "&Igen";
                    case Languages.Dutch: return "&Ja";
                    case Languages.Swedish: return "&Ja";
                    case Languages.Czech: return "&Ano";
                    case Languages.Norwegian: return "&Ja";
                    case Languages.Vietnamese: return "Có (&Y)";
                    case Languages.Korean: return "예(&Y)";
                    case Languages.French: return "&Oui";
                    default: return "&Yes";
                }
            }
        }
        
        public static string NoDefault {
            get {
                switch (lang) {
                    case Languages.Spanish: return "&No (predeterminado)";
                    case Languages.Chinese: return "取消（默认）(&N)";
                    case Languages.ChineseTrad: return "&否 (預設) (&N)";
                    case Languages.German: return "&Nein (Standard)";
                    case Languages.Turkish: return "&Hayır (varsayılan)";
                    case Languages.Georgian: return "&არა";
                    case Languages.Russian: return "&Нет";
                    case Languages.Portuguese: return "&Não (omissão)";
                    case Languages.Brazilian: return "&Não (padrão)";
                    case Languages.Japanese: return "いいえ（初期設定）";
                    case Languages.Arabic: return "&(لا (افتراضي";
                    case Languages.Italian: return "&No (predefinito)";
                    case Languages.Ukrainian: return "&Ні (стандартно)";
                    case Languages.Polish: return "&Nie (domyślne)";
                    case Languages.Danish: return "&Nej (standard)";
                    case Languages.Hungarian: return "N&em (alapért.)";
                    case Languages.Dutch: return "&Nee (standaard)";
                    case Languages.Swedish: return "&Nej (Standard)";
                    case Languages.Czech: return "&Ne (výchozí)";
                    case Languages.Norwegian: return "&Nei (standard)";
                    case Languages.Vietnamese: return "Khô&ng (mặc định)";
                    case Languages.Korean: return "아니요(기본값)(&N)";
                    case Languages.French: return "&Non (défaut)";
                    default: return "&No (default)";
                }
            }
        }
        
        public static string Configure {
            get {
                switch (lang) {
                    case Languages.Spanish: return "&Configurar...";
                    case Languages.Chinese: return "设置(&C)";
                    case Languages.ChineseTrad: return "設置(&C)...";
                    case Languages.German: return "&Konfigurieren...";
                    case Languages.Turkish: return "&Yapılandırma...";
                    case Languages.Georgian: return "&გამართვა...";
                    case Languages.Russian: return "Кон&фигурация...";
                    case Languages.Portuguese: return "&Configurar...";
                    case Languages.Brazilian: return "&Configurar...";
                    case Languages.Japanese: return "設定...";
                    case Languages.Arabic: return "&تكوين";
                    case Languages.Italian: return "&Configura...";
                    case Languages.Ukrainian: return "На&лаштувати...";
                    case Languages.Polish: return "&Konfiguruj...";
                    case Languages.Danish: return "&Konfigurer...";
                    case Languages.Hungarian: return "&Konfigurálás...";
                    case Languages.Dutch: return "&Instellen...";
                    case Languages.Swedish: return "&Konfigurera...";
                    case Languages.Czech: return "&Konfigurovat...";
                    case Languages.Norwegian: return "&Konfigurer...";
                    case Languages.Vietnamese: return "&Cấu hình...";
                    case Languages.Korean: return "구성(&C)...";
                    case Languages.French: return "&Configurer...";
                    default: return "&Configure...";
                }
            }
        }
        
        public static string ExportingImages {
            get {
                switch (lang) {
                    case Languages.Spanish: return "Exportar imágenes...";
                    case Languages.Chinese: return "输出图像。。。";
                    case Languages.ChineseTrad: return "輸出圖片...";
                    case Languages.German: return "Exportiere Bilder...";
                    case Languages.Turkish: return "Görüntüler dışa aktarılıyor...";
                    case Languages.Georgian: return "მიმდინარეობს ექსპორტი...";
                    case Languages.Russian: return "Экспорт изображений...";
                    case Languages.Portuguese: return "Exportando imagens...";
                    case Languages.Brazilian: return "Exportando imagens...";
                    case Languages.Japanese: return "画像をエクスポート...";
                    case Languages.Arabic: return "تصدير الصور...";
                    case Languages.Italian: return "Esporta immagini...";
                    case Languages.Ukrainian: return "Експорт зображень...";
                    case Languages.Polish: return "Eksportowanie obrazów...";
                    case Languages.Danish: return "Eksporterer billeder...";
                    case Languages.Hungarian: return "Képek exportálása...";
                    case Languages.Dutch: return "Beelden exporteren...";
                    case Languages.Swedish: return "Exportera bilder...";
                    case Languages.Czech: return "Exportování obrázků...";
                    case Languages.Norwegian: return "Eksporter bilder...";
                    case Languages.Vietnamese: return "Đang xuất ảnh...";
                    case Languages.Korean: return "이미지 내보내는 중...";
                    case Languages.French: return "Export des images...";
                    default: return "Exporting images...";
                }
            }
        }
        
        public static string Abort {
            get {
                switch (lang) {
                    case Languages.Spanish: return "&Cancelar";
                    case Languages.Chinese: return "中断&A)";
                    case Languages.ChineseTrad: return "取消(&A)";
                    case Languages.German: return "&Abbrechen";
                    case Languages.Turkish: return "İp&tal";
                    case Languages.Georgian: return "&შეწყვეტა";
                    case Languages.Russian: return "Прервать";
                    case Languages.Portuguese: return "&Anular";
                    case Languages.Brazilian: return "C&ancelar";
                    case Languages.Japanese: return "中止";
                    case Languages.Arabic: return "&اجهاض";
                    case Languages.Italian: return "&Interrompi";
                    case Languages.Ukrainian: return "&Перервати";
                    case Languages.Polish: return "&Anuluj";
                    case Languages.Danish: return "&Annuller";
                    case Languages.Hungarian: return "Megszak&ítás";
                    case Languages.Dutch: return "&Annuleer";
                    case Languages.Swedish: return "&Avbryt";
                    case Languages.Czech: return "&Ukončit";
                    case Languages.Norwegian: return "&Avbryt";
                    case Languages.Vietnamese: return "Hủy bỏ (&A)";
                    case Languages.Korean: return "중단(&A)";
                    case Languages.French: return "&Annuler";
                    default: return "&Abort";
                }
            }
        }
        
        public static string MergingPictures {
            get {
                switch (lang) {
                    case Languages.Spanish: return "Combinar imágenes...";
                    case Languages.Chinese: return "合并图像";
                    case Languages.ChineseTrad: return "合併圖片";
                    case Languages.German: return "Bilder zusammenfügen...";
                    case Languages.Turkish: return "Resimler birleştiriliyor...";
                    case Languages.Georgian: return "მიმდინარეობს გაერთიანება...";
                    case Languages.Russian: return "Объединение изображений...";
                    case Languages.Portuguese: return "Unindo imagens...";
                    case Languages.Brazilian: return "Juntando imagens...";
                    case Languages.Japanese: return "画像を結合...";
                    case Languages.Arabic: return "دمج الصور...";
                    case Languages.Italian: return "Unione immagini...";
                    case Languages.Ukrainian: return "Об’єднання зображень";
                    case Languages.Polish: return "Scalanie obrazów...";
                    case Languages.Danish: return "Forener billeder...";
                    case Languages.Hungarian: return "Képek összeillesztése...";
                    case Languages.Dutch: return "Beelden samenvoegen...";
                    case Languages.Swedish: return "Sammanslagning av bilder ...";
                    case Languages.Czech: return "Spojování obrázků...";
                    case Languages.Norwegian: return "Slår sammen bilder...";
                    case Languages.Vietnamese: return "Đang ghép ảnh...";
                    case Languages.Korean: return "이미지 이어 붙이는 중...";
                    case Languages.French: return "Fusion des images...";
                    default: return "Merging pictures...";
                }
            }
        }
        
        public static string KeepAspectRatio {
            get {
                switch (lang) {
                    case Languages.Spanish: return "Conservar la p&roporción";
                    case Languages.Chinese: return "保持宽高比例(&R)";
                    case Languages.ChineseTrad: return "保持圖片比例(&R)";
                    case Languages.German: return "P&roportionen beibehalten";
                    case Languages.Turkish: return "En/boy oranını &koru";
                    case Languages.Georgian: return "&თანაფარდობის შენარჩუნება";
                    case Languages.Russian: return "Сохранять &пропорции";
                    case Languages.Portuguese: return "Manter propo&rção";
                    case Languages.Brazilian: return "Manter propo&rção";
                    case Languages.Japanese: return "縦横比を維持する";
                    case Languages.Arabic: return "ابقاء نسبة الارتفاع الى العرض";
                    case Languages.Italian: return "Mantieni p&roporzioni";
                    case Languages.Ukrainian: return "&Зберігати пропорції";
                    case Languages.Polish: return "&Zachowaj proporcje";
                    case Languages.Danish: return "Bevar størrelsesforhold";
                    case Languages.Hungarian: return "Ké&parány megőrzése";
                    case Languages.Dutch: return "H&oogte-breedteverhouding behouden";
                    case Languages.Swedish: return "Håll aspekt och förhållande";
                    case Languages.Czech: return "Zachovat &poměr stran";
                    case Languages.Norwegian: return "Behold stø&rrelsesforhold";
                    case Languages.Vietnamese: return "Giữ tỷ lệ khung hình (&R)";
                    case Languages.Korean: return "가로 세로 비율 유지(&R)";
                    case Languages.French: return "Conserver le &ratio";
                    default: return "Keep aspect &ratio";
                }
            }
        }
        
        public static string SetWidthAndHeight {
            get {
                switch (lang) {
                    case Languages.Spanish: return "Establecer ancho y alto :";
                    case Languages.Chinese: return "设定宽高";
                    case Languages.ChineseTrad: return "設定寬高";
                    case Languages.German: return "Breite und Höhe festlegen:";
                    case Languages.Turkish: return "Eni ve boyu ayarla :";
                    case Languages.Georgian: return "სიგრძე და სიგანე";
                    case Languages.Russian: return "Установить ширину и высоту:";
                    case Languages.Portuguese: return "Definir largura e altura :";
                    case Languages.Brazilian: return "Definir largura e altura :";
                    case Languages.Japanese: return "幅と高さの設定：";
                    case Languages.Arabic: return "تحديد الارتفاع والعرض :";
                    case Languages.Italian: return "Imposta larghezza e altezza :";
                    case Languages.Ukrainian: return "Встановити ширину та висоту:";
                    case Languages.Polish: return "Ustaw szerokość i wysokość :";
                    case Languages.Danish: return "Bredde og højde :";
                    case Languages.Hungarian: return "Szélesség és magasság megadása :";
                    case Languages.Dutch: return "Hoogte en breedte wijzigen :";
                    case Languages.Swedish: return "Ställ in bredd och höjd :";
                    case Languages.Czech: return "Nastavit šířku a výšku :";
                    case Languages.Norwegian: return "Still inn bredde og høyde :";
                    case Languages.Vietnamese: return "Đặt chiều rộng và chiều cao:";
                    case Languages.Korean: return "너비 및 높이 설정:";
                    case Languages.French: return "Modifier la largeur et la hauteur :";
                    default: return "Set width and height:";
                }
            }
        }
    }
}
