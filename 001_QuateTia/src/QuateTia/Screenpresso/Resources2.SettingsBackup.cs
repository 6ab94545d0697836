/*
 * Supplies localized interface text for glow blur, e-mail, DPI, resolution, file path and settings
 * import/export wording, each as a static read-only property of the shared partial class. Every
 * getter compares the class's current `lang` value against Languages members in one chained
 * conditional and returns the first translation that matches. Any value without its own branch
 * falls through to the English text at the end of the chain. Nothing is cached, so a change to
 * `lang` shows up on the next read, while a string a caller already holds stays in the old
 * language.
 */
using System.Web;
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Most translations end with a colon, many with a space before it, and Japanese uses a
        /// full-width colon; the Chinese and Traditional Chinese entries carry no colon at all. For
        /// example, with `lang` equal to Languages.German the first nine comparisons fail, the
        /// tenth matches and "Leuchtunschärfe :" is returned; with a value that has no branch,
        /// every comparison fails and "Glow blur:" comes back.
        /// </summary>
        public static string GlowBlur => Languages.Russian == lang ? "Размытость свечения:" :
            Languages.Portuguese == lang ? "Desfoque do brilho :" :
            Languages.Brazilian == lang ? "Brilho borrado:" :
            Languages.Japanese == lang ? "グローぼかし：" :
            Languages.Arabic == lang ? "تموية الوهج :" :
            Languages.Italian == lang ? "Sfocature bagliore :" :
            Languages.Spanish == lang ? "Desenfoque del brillo :" :
            Languages.Chinese == lang ? "发光模糊" :
            Languages.ChineseTrad == lang ? "發光模糊" :
            Languages.German == lang ? "Leuchtunschärfe :" :
            Languages.Turkish == lang ? "Parıltı bulanıklığı :" :
            Languages.Georgian == lang ? "განათების დაბინდვა :" :
            Languages.Ukrainian == lang ? "Затьмарення сяйва:" :
            Languages.Polish == lang ? "Rozmazanie poświaty :" :
            Languages.Danish == lang ? "Glødens sløring :" :
            Languages.Hungarian == lang ? "Világítás elmosása :" :
            Languages.Dutch == lang ? "Wazige gloed :" :
            Languages.Swedish == lang ? "Glödens oskärpa :" :
            Languages.Czech == lang ? "Rozmazaní efektu záře :" :
            Languages.Norwegian == lang ? "Glødens uskarphet :" :
            Languages.Vietnamese == lang ? "Độ mờ phát sáng:" :
            Languages.Korean == lang ? "광선 흐림:" :
            Languages.French == lang ? "Flou de lueur :" :
            "Glow blur:";
        /// <summary>
        /// Differs from EMail below in having neither a trailing colon nor an &amp; marker. The two
        /// are independent literals, so editing one leaves the other unchanged. Several languages
        /// spell the word exactly like the English fallback, yet each keeps its own branch, and
        /// removing such a branch would not change the text returned for that language.
        /// </summary>
        public static string EMailAccount => Languages.Russian == lang ? "Эл. почта" :
            Languages.Portuguese == lang ? "E-mail" :
            Languages.Brazilian == lang ? "E-mail" :
            Languages.Japanese == lang ? "Eメール" :
            Languages.Arabic == lang ? "بريد الكتروني" :
            Languages.Italian == lang ? "EMail" :
            Languages.Spanish == lang ? "E-mail" :
            Languages.Chinese == lang ? "E-mail" :
            Languages.ChineseTrad == lang ? "E-mail" :
            Languages.German == lang ? "E-Mail" :
            Languages.Turkish == lang ? "E-posta" :
            Languages.Georgian == lang ? "ელ.ფოსტა" :
            Languages.Ukrainian == lang ? "Ел. пошта" :
            Languages.Polish == lang ? "E-mail" :
            Languages.Danish == lang ? "Email" :
            Languages.Hungarian == lang ? "Email" :
            Languages.Dutch == lang ? "E-mail" :
            Languages.Swedish == lang ? "Epost" :
            Languages.Czech == lang ? "E-mail" :
            Languages.Norwegian == lang ? "E-post" :
            Languages.Vietnamese == lang ? "Email" :
            Languages.Korean == lang ? "이메일" :
            Languages.French == lang ? "E-mail" :
            "E-mail";
        /// <summary>
        /// The &amp; inside an entry marks one letter, and which letter differs by language.
        /// "E-&amp;mail :" marks m, Swedish "&amp;Epost :" marks E, Korean appends "(&amp;M)" after
        /// the native text, and Georgian and Traditional Chinese have no marker. Code that strips,
        /// escapes or interprets the &amp; when displaying this text meets all of these forms.
        /// </summary>
        public static string EMail => Languages.Russian == lang ? "Эл. почта:" :
            Languages.Portuguese == lang ? "E-&mail :" :
            Languages.Brazilian == lang ? "E-&mail :" :
            Languages.Japanese == lang ? "メールアドレス：" :
            Languages.Arabic == lang ? "بريد &الكتروني :" :
            Languages.Italian == lang ? "E-&mail :" :
            Languages.Spanish == lang ? "E-&mail :" :
            Languages.Chinese == lang ? "E-&mail :" :
            Languages.ChineseTrad == lang ? "E-mail :" :
            Languages.German == lang ? "E-&Mail:" :
            Languages.Turkish == lang ? "E-&posta :" :
            Languages.Georgian == lang ? "ელ.ფოსტა :" :
            Languages.Ukrainian == lang ? "&Ел. пошта:" :
            Languages.Polish == lang ? "E-&mail :" :
            Languages.Danish == lang ? "E&mail :" :
            Languages.Hungarian == lang ? "E&mail :" :
            Languages.Dutch == lang ? "E-&mail :" :
            Languages.Swedish == lang ? "&Epost :" :
            Languages.Czech == lang ? "E-&mail :" :
            Languages.Norwegian == lang ? "&E-post :" :
            Languages.Vietnamese == lang ? "E&mail:" :
            Languages.Korean == lang ? "이메일(&M):" :
            Languages.French == lang ? "E-&mail :" :
            "E-&mail:";
        /// <summary>
        /// The number 96 is written into each of the 24 strings, the 23 translations plus the
        /// English fallback, rather than formatted in. Changing the stated default therefore means
        /// editing every literal. Nothing in this getter ties that number to any value the program
        /// actually uses.
        /// </summary>
        public static string DPI => Languages.Russian == lang ? "DPI (По умолчанию: 96)" :
            Languages.Portuguese == lang ? "DPI (por omissão: 96)" :
            Languages.Brazilian == lang ? "DPI (padrão : 96)" :
            Languages.Japanese == lang ? "DPI (初期設定：96)" :
            Languages.Arabic == lang ? "DPI (افتراضي : 96)" :
            Languages.Italian == lang ? "DPI (predefinito : 96)" :
            Languages.Spanish == lang ? "DPI (predefinido : 96)" :
            Languages.Chinese == lang ? "DPI (默认值 : 96)" :
            Languages.ChineseTrad == lang ? "DPI (預設值 : 96)" :
            Languages.German == lang ? "DPI (standard: 96)" :
            Languages.Turkish == lang ? "DPI (varsayılan : 96)" :
            Languages.Georgian == lang ? "DPI (საწყისია : 96)" :
            Languages.Ukrainian == lang ? "DPI (cтандартно: 96)" :
            Languages.Polish == lang ? "DPI (domyślnie: 96)" :
            Languages.Danish == lang ? "DPI (standard: 96)" :
            Languages.Hungarian == lang ? "DPI (Általános: 96)" :
            Languages.Dutch == lang ? "DPI (standaard : 96)" :
            Languages.Swedish == lang ? "DPI (standard: 96)" :
            Languages.Czech == lang ? "DPI (výchozí : 96)" :
            Languages.Norwegian == lang ? "DPI (standard: 96)" :
            Languages.Vietnamese == lang ? "DPI (mặc định: 96)" :
            Languages.Korean == lang ? "DPI(기본값: 96)" :
            Languages.French == lang ? "DPI (défaut : 96)" :
            "DPI (default: 96)";
        /// <summary>
        /// The text length varies widely between languages, from three characters in "分辨率" to
        /// twenty in "Роздільна здатність:". Anything sized to fit this label therefore gets a
        /// different width depending on `lang`. As in GlowBlur, the two Chinese entries have no
        /// colon while the others do.
        /// </summary>
        public static string Resolution => Languages.Russian == lang ? "Разрешение:" :
            Languages.Portuguese == lang ? "Resolução :" :
            Languages.Brazilian == lang ? "Resolução :" :
            Languages.Japanese == lang ? "解像度：" :
            Languages.Arabic == lang ? "الدقة :" :
            Languages.Italian == lang ? "Risoluzione :" :
            Languages.Spanish == lang ? "Resolución :" :
            Languages.Chinese == lang ? "分辨率" :
            Languages.ChineseTrad == lang ? "解析度" :
            Languages.German == lang ? "Auflösung:" :
            Languages.Turkish == lang ? "Çözünürlük :" :
            Languages.Georgian == lang ? "გარჩევადობა :" :
            Languages.Ukrainian == lang ? "Роздільна здатність:" :
            Languages.Polish == lang ? "Rozdzielczość :" :
            Languages.Danish == lang ? "Opløsning :" :
            Languages.Hungarian == lang ? "Felbontás :" :
            Languages.Dutch == lang ? "Resolutie :" :
            Languages.Swedish == lang ? "Upplösning :" :
            Languages.Czech == lang ? "Rozlišení :" :
            Languages.Norwegian == lang ? "Oppløsning :" :
            Languages.Vietnamese == lang ? "Độ phân giải:" :
            Languages.Korean == lang ? "해상도:" :
            Languages.French == lang ? "Résolution :" :
            "Resolution:";
        /// <summary>
        /// Unlike the short labels around it, every entry is a complete sentence ending in a full
        /// stop. None of the 24 strings contains a format placeholder such as {0}. Passing the
        /// result through string.Format with arguments therefore returns the sentence unchanged,
        /// with nothing inserted.
        /// </summary>
        public static string PerformABackupOfAll0SettingsForTheDayItIsReinstalled => Languages.Russian == lang ? "Сохраните свои настройки для будущих переустановок." :
            Languages.Portuguese == lang ? "Mantenha suas configurações seguras para futuras reinstalações." :
            Languages.Brazilian == lang ? "Mantenha suas configurações seguras para futuras reinstalações." :
            Languages.Japanese == lang ? "将来の再インストールのために、設定を安全に保管してください。" :
            Languages.Arabic == lang ? "حافظ على إعداداتك آمنة لعمليات إعادة التثبيت في المستقبل." :
            Languages.Italian == lang ? "Mantieni le tue impostazioni al sicuro per future reinstallazioni." :
            Languages.Spanish == lang ? "Mantenga su configuración segura para futuras reinstalaciones." :
            Languages.Chinese == lang ? "确保您的设置安全，以便将来重新安装。" :
            Languages.ChineseTrad == lang ? "確保您的設置安全，以便將來重新安裝。" :
            Languages.German == lang ? "Bewahren Sie Ihre Einstellungen für zukünftige Neuinstallationen sicher auf." :
            Languages.Turkish == lang ? "Gelecekteki yeniden yüklemeler için ayarlarınızı güvende tutun." :
            Languages.Georgian == lang ? "შეინახეთ თქვენი პარამეტრები უსაფრთხოდ მომავალი ხელახალი ინსტალაციისთვის." :
            Languages.Ukrainian == lang ? "Зберігайте свої налаштування в безпеці для майбутніх перевстановлень." :
            Languages.Polish == lang ? "Zachowaj ustawienia w bezpiecznym miejscu na wypadek ponownej instalacji w przyszłości." :
            Languages.Danish == lang ? "Hold dine indstillinger sikre til fremtidige geninstallationer." :
            Languages.Hungarian == lang ? "Tartsa biztonságban beállításait a későbbi újratelepítésekhez." :
            Languages.Dutch == lang ? "Bewaar uw instellingen veilig voor toekomstige herinstallaties." :
            Languages.Swedish == lang ? "Håll dina inställningar säkra för framtida ominstallationer." :
            Languages.Czech == lang ? "Uschovejte svá nastavení pro budoucí reinstalace." :
            Languages.Norwegian == lang ? "Hold innstillingene dine trygge for fremtidige reinstallasjoner." :
            Languages.Vietnamese == lang ? "Lưu giữ cài đặt để dùng khi cài đặt lại sau này." :
            Languages.Korean == lang ? "나중에 다시 설치할 때 사용할 수 있도록 설정을 안전하게 보관하세요." :
            Languages.French == lang ? "Gardez vos paramètres en sécurité pour les futures réinstallations." :
            "Keep your settings safe for future reinstallations.";
        /// <summary>
        /// Japanese, Chinese, Traditional Chinese, Georgian and Danish carry no &amp; here, and
        /// Korean and Vietnamese append "(&amp;M)" instead of marking a letter inside the word. In
        /// every language that marks a letter in both this property and ExportSettings, the two
        /// marked letters differ. Examples are English m versus x, Russian м versus к and Hungarian
        /// í versus s. A change to one marker is best checked against the other property.
        /// </summary>
        public static string ImportSettings => Languages.Russian == lang ? "И&мпорт настроек" :
            Languages.Portuguese == lang ? "I&mportar configurações" :
            Languages.Brazilian == lang ? "I&mportar configurações" :
            Languages.Japanese == lang ? "設定をインポート" :
            Languages.Arabic == lang ? "اعدادات الا&ستيراد" :
            Languages.Italian == lang ? "I&mporta impostazioni" :
            Languages.Spanish == lang ? "I&mportar configuraciones" :
            Languages.Chinese == lang ? "导入设置" :
            Languages.ChineseTrad == lang ? "導入設置" :
            Languages.German == lang ? "Einstellungen i&mportieren" :
            Languages.Turkish == lang ? "Ayarları &içe aktar" :
            Languages.Georgian == lang ? "პარამეტრების იმპორტი" :
            Languages.Ukrainian == lang ? "&Імпорт налаштувань" :
            Languages.Polish == lang ? "&Importuj ustawienia" :
            Languages.Danish == lang ? "Importér indstillinger" :
            Languages.Hungarian == lang ? "Beáll&ítások importálása" :
            Languages.Dutch == lang ? "Instellingen I&mporteren" :
            Languages.Swedish == lang ? "&Importera inställningar" :
            Languages.Czech == lang ? "I&mportovat nastavení" :
            Languages.Norwegian == lang ? "I&mporter innstillinger" :
            Languages.Vietnamese == lang ? "Nhập cài đặt (&M)" :
            Languages.Korean == lang ? "설정 가져오기(&M)" :
            Languages.French == lang ? "I&mporter les paramètres" :
            "I&mport settings";
        /// <summary>
        /// Marker placement is not uniform even within one language. Vietnamese marks the first
        /// letter here ("&amp;Xuất cài đặt") but appends "(&amp;M)" in ImportSettings. Danish has
        /// no &amp; in either import or export, though it marks a letter in EMail.
        /// </summary>
        public static string ExportSettings => Languages.Russian == lang ? "Э&кспорт настроек" :
            Languages.Portuguese == lang ? "E&xportar configurações" :
            Languages.Brazilian == lang ? "E&xportar configurações" :
            Languages.Japanese == lang ? "設定をエクスポート" :
            Languages.Arabic == lang ? "اعدادات الت&صدير" :
            Languages.Italian == lang ? "E&sporta impostazioni" :
            Languages.Spanish == lang ? "E&xportar configuraciones" :
            Languages.Chinese == lang ? "导出设置" :
            Languages.ChineseTrad == lang ? "導出設置" :
            Languages.German == lang ? "Einstellungen e&xportieren" :
            Languages.Turkish == lang ? "Ayarları &dışa aktar" :
            Languages.Georgian == lang ? "პარამეტრების ექსპორტი" :
            Languages.Ukrainian == lang ? "&Експорт налаштувань" :
            Languages.Polish == lang ? "&Eksportuj ustawienia" :
            Languages.Danish == lang ? "Eksportér indstillinger" :
            Languages.Hungarian == lang ? "Beállítá&sok exportálása" :
            Languages.Dutch == lang ? "Instelingen E&xporteren" :
            Languages.Swedish == lang ? "&Exportera inställningar" :
            Languages.Czech == lang ? "E&xportovat nastavení" :
            Languages.Norwegian == lang ? "E&ksporter innstillinger" :
            Languages.Vietnamese == lang ? "&Xuất cài đặt" :
            Languages.Korean == lang ? "설정 내보내기(&X)" :
            Languages.French == lang ? "E&xporter les paramètres" :
            "E&xport settings";
        /// <summary>
        /// Each entry is a bar-separated list of description and wildcard pattern pairs, the layout
        /// .NET file dialogs read from their Filter property. There are two pairs: XML files first,
        /// then all files. Only the description halves are translated, and the "*.xml" and "*.*"
        /// patterns are identical in all 24 strings. A translation that gained or lost a | would
        /// shift every later description/pattern pairing. The Swedish and Norwegian descriptions
        /// include a space before the first bar, and that space is part of the displayed text.
        /// </summary>
        public static string XmlFilesFilter => Languages.Russian == lang ? "Xml файлы|*.xml|Все файлы|*.*" :
            Languages.Portuguese == lang ? "Ficheiros XML|*.xml|Todos os ficheiros|*.*" :
            Languages.Brazilian == lang ? "Arquivos XML|*.xml|Todos os arquivos|*.*" :
            Languages.Japanese == lang ? "XML ファイル|*.xml|すべてのファイル|*.*" :
            Languages.Arabic == lang ? "ملفات Xml|*.xml|كل الملفات|*.*" :
            Languages.Italian == lang ? "Files Xml|*.xml|Tutti i file|*.*" :
            Languages.Spanish == lang ? "Archivos Xml|*.xml|Todos los archivos|*.*" :
            Languages.Chinese == lang ? "Xml 文件|*.xml|所有文件|*.*" :
            Languages.ChineseTrad == lang ? "Xml 檔案|*.xml|全部檔案|*.*" :
            Languages.German == lang ? "XML-Dateien|*.xml|Alle Dateien|*.*" :
            Languages.Turkish == lang ? "Xml dosyaları|*.xml|Tüm dosyalar|*.*" :
            Languages.Georgian == lang ? "Xml ფაილები|*.xml|ყველა ფაილი|*.*" :
            Languages.Ukrainian == lang ? "Xml-файли|*.xml|Всі файли|*.*" :
            Languages.Polish == lang ? "Pliki XML|*.xml|Wszystkie pliki|*.*" :
            Languages.Danish == lang ? "Xml filer|*.xml|Alle filer|*.*" :
            Languages.Hungarian == lang ? "Xml fájlok|*.xml|Minden fájl|*.*" :
            Languages.Dutch == lang ? "Xml bestanden|*.xml|Alle bestanden|*.*" :
            Languages.Swedish == lang ? "Xml-filer |*.xml|Alla filer|*.*" :
            Languages.Czech == lang ? "Xml soubory|*.xml|Všechny soubory|*.*" :
            Languages.Norwegian == lang ? "Xml-filer |*.xml|Alle filer|*.*" :
            Languages.Vietnamese == lang ? "Tệp XML|*.xml|Tất cả tệp|*.*" :
            Languages.Korean == lang ? "XML 파일|*.xml|모든 파일|*.*" :
            Languages.French == lang ? "Fichiers Xml|*.xml|Tous les fichiers|*.*" :
            "Xml files|*.xml|All files|*.*";
        /// <summary>
        /// Follows the same colon conventions as the other labels. Japanese uses a full-width
        /// colon, most European entries put a space before the colon, and German, Ukrainian,
        /// Russian, Korean, Vietnamese and English do not. The Russian entry is worded longer than
        /// the rest, so its label is noticeably wider.
        /// </summary>
        public static string FilePath => Languages.Russian == lang ? "Путь к файлу настроек:" :
            Languages.Portuguese == lang ? "Caminho do ficheiro :" :
            Languages.Brazilian == lang ? "Caminho do arquivo :" :
            Languages.Japanese == lang ? "ファイルパス：" :
            Languages.Arabic == lang ? "مسار الملف :" :
            Languages.Italian == lang ? "Percorso File :" :
            Languages.Spanish == lang ? "Ruta del archivo :" :
            Languages.Chinese == lang ? "文件路径 :" :
            Languages.ChineseTrad == lang ? "檔案路徑 :" :
            Languages.German == lang ? "Dateipfad:" :
            Languages.Turkish == lang ? "Dosya konumu :" :
            Languages.Georgian == lang ? "ფაილის მისამართი :" :
            Languages.Ukrainian == lang ? "Шлях до файла:" :
            Languages.Polish == lang ? "Ścieżka pliku :" :
            Languages.Danish == lang ? "Filplacering :" :
            Languages.Hungarian == lang ? "Fájlútvonal :" :
            Languages.Dutch == lang ? "Bestandspad :" :
            Languages.Swedish == lang ? "Filväg :" :
            Languages.Czech == lang ? "Cesta k souboru :" :
            Languages.Norwegian == lang ? "Filbane :" :
            Languages.Vietnamese == lang ? "Đường dẫn tệp:" :
            Languages.Korean == lang ? "파일 경로:" :
            Languages.French == lang ? "Chemin du fichier :" :
            "File path:";
        /// <summary>
        /// A message rather than a field label, so no entry ends with a colon or carries an &amp;
        /// marker. Adding a new Languages member to the program means adding a branch to every
        /// property in this file. A property left without that branch returns the English text for
        /// the new language instead of raising any error.
        /// </summary>
        public static string AnExternalSoftwareIsRequired => Languages.Russian == lang ? "Необходимо внешнее программное обеспечение" :
            Languages.Portuguese == lang ? "É necessário software adicional" :
            Languages.Brazilian == lang ? "Um software externo é necessário" :
            Languages.Japanese == lang ? "追加の外部ソフトウェアが必要です" :
            Languages.Arabic == lang ? "مطلوب برنامج خارجي" :
            Languages.Italian == lang ? "E' richiesto un software esterno" :
            Languages.Spanish == lang ? "Se requiere un programa externo" :
            Languages.Chinese == lang ? "必须使用一个外部软件" :
            Languages.ChineseTrad == lang ? "必須使用一個外部軟件" :
            Languages.German == lang ? "Eine externe Software wird benötigt" :
            Languages.Turkish == lang ? "Harici bir yazılım gerektiriyor" :
            Languages.Georgian == lang ? "საჭიროა დამხმარე პროგრამული უზრუნველყოფა" :
            Languages.Ukrainian == lang ? "Потрібно стороннє програмне забезпечення" :
            Languages.Polish == lang ? "Osobna aplikacja jest wymagana" :
            Languages.Danish == lang ? "Eksternt program kræves" :
            Languages.Hungarian == lang ? "Külső szoftver szükséges" :
            Languages.Dutch == lang ? "Een externe software is nodig" :
            Languages.Swedish == lang ? "En extern programvara krävs" :
            Languages.Czech == lang ? "Je potřeba externí program" :
            Languages.Norwegian == lang ? "En ekstern programvare kreves" :
            Languages.Vietnamese == lang ? "Cần có phần mềm bên ngoài" :
            Languages.Korean == lang ? "외부 소프트웨어 필요" :
            Languages.French == lang ? "Un logiciel externe est requis" :
            "An external software is required";
    }
}
