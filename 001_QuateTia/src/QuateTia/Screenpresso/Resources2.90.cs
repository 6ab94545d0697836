/*
 * Supplies localized labels for an installation and settings-location view. Each static read-only
 * property switches on the shared lang value and returns a fixed string literal for that language,
 * or an English string from its default branch. No result is cached, so every read checks lang
 * again, and a language change shows on the next read with no reset call. The properties share
 * only lang and do not depend on one another, so callers may read them in any order or repeatedly.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Label for the kind of installation. A read compares lang with the listed languages one
        /// case at a time and returns the first match. Any value without a case here, English
        /// included, returns the default text.
        /// </summary>
        public static string InstallType
        {
            get
            {
                // Each read evaluates lang afresh instead of keeping a stored copy, so this getter
                // and every getter below always follow the current language setting.
                switch (lang)
                {
                    case Languages.Spanish: return "Tipo de instalación";
                    case Languages.Chinese: return "安装类型";
                    case Languages.ChineseTrad: return "安裝類型";
                    case Languages.German: return "Installationsart";
                    case Languages.Turkish: return "Yükleme türü";
                    case Languages.Georgian: return "ინსტალაციის ტიპი";
                    case Languages.Russian: return "Тип установки";
                    case Languages.Portuguese: return "Tipo de instalação";
                    // Brazilian has its own case even though its text equals the Portuguese text.
                    // Removing it would not merge it with Portuguese; it would fall through to the
                    // English default instead.
                    case Languages.Brazilian: return "Tipo de instalação";
                    case Languages.Japanese: return "インストールの種類";
                    case Languages.Arabic: return "نوع التثبيت";
                    case Languages.Italian: return "Tipo di installazione";
                    case Languages.Ukrainian: return "Тип інсталяції";
                    case Languages.Polish: return "Typ instalacji";
                    case Languages.Danish: return "Installationstype";
                    case Languages.Hungarian: return "Telepítés típusa";
                    case Languages.Dutch: return "Installatietype";
                    case Languages.Swedish: return "Installationstyp";
                    case Languages.Czech: return "Typ instalace";
                    case Languages.Norwegian: return "Installasjonstype";
                    case Languages.Vietnamese: return "Loại cài đặt";
                    case Languages.Korean: return "설치 유형";
                    // The French text uses a typographic apostrophe, not an ASCII quote. Code that
                    // compares or searches this label must use the same character, or the match
                    // fails.
                    case Languages.French: return "Type d’installation";
                    // Reached for English and for any lang value that has no case above, so this
                    // string is also the fallback whenever a translation is absent.
                    default: return "Installation type";
                }
            }
        }

        /// <summary>
        /// Label for an App Installer URL. The product name App Installer stays in English inside
        /// every translation, and only the surrounding words change with lang.
        /// </summary>
        public static string InstallAppInstallerUrl
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "URL de App Installer";
                    // Both Chinese cases return exactly the default English text. A later edit to
                    // the default string therefore does not reach these two languages, because
                    // their cases still return their own copy.
                    case Languages.Chinese: return "App Installer URL";
                    case Languages.ChineseTrad: return "App Installer URL";
                    case Languages.German: return "App Installer-URL";
                    case Languages.Turkish: return "App Installer URL'si";
                    case Languages.Georgian: return "App Installer-ის URL";
                    case Languages.Russian: return "URL-адрес App Installer";
                    case Languages.Portuguese: return "URL do App Installer";
                    case Languages.Brazilian: return "URL do App Installer";
                    case Languages.Japanese: return "App Installer の URL";
                    case Languages.Arabic: return "عنوان URL لـ App Installer";
                    case Languages.Italian: return "URL di App Installer";
                    case Languages.Ukrainian: return "URL-адреса App Installer";
                    case Languages.Polish: return "Adres URL App Installer";
                    case Languages.Danish: return "App Installer-URL";
                    case Languages.Hungarian: return "App Installer URL-címe";
                    case Languages.Dutch: return "App Installer-URL";
                    case Languages.Swedish: return "App Installer-URL";
                    case Languages.Czech: return "Adresa URL App Installer";
                    case Languages.Norwegian: return "App Installer-URL";
                    case Languages.Vietnamese: return "URL App Installer";
                    // Korean also repeats the default text word for word. Changing the default
                    // requires the same edit here if the labels are to stay identical.
                    case Languages.Korean: return "App Installer URL";
                    case Languages.French: return "URL App Installer";
                    default: return "App Installer URL";
                }
            }
        }

        /// <summary>
        /// Package label. Unlike its neighbours, this switch has no French case. When lang is
        /// French, the read falls through to default and returns "Package", the English text.
        /// </summary>
        public static string InstallPackage
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Paquete";
                    // Simplified and traditional Chinese use different words here. They are
                    // separate cases, so each can change without affecting the other.
                    case Languages.Chinese: return "包";
                    case Languages.ChineseTrad: return "套件";
                    case Languages.German: return "Paket";
                    case Languages.Turkish: return "Paket";
                    case Languages.Georgian: return "პაკეტი";
                    case Languages.Russian: return "Пакет";
                    case Languages.Portuguese: return "Pacote";
                    case Languages.Brazilian: return "Pacote";
                    case Languages.Japanese: return "パッケージ";
                    case Languages.Arabic: return "الحزمة";
                    case Languages.Italian: return "Pacchetto";
                    case Languages.Ukrainian: return "Пакет";
                    case Languages.Polish: return "Pakiet";
                    case Languages.Danish: return "Pakke";
                    case Languages.Hungarian: return "Csomag";
                    case Languages.Dutch: return "Pakket";
                    case Languages.Swedish: return "Paket";
                    case Languages.Czech: return "Balíček";
                    case Languages.Norwegian: return "Pakke";
                    case Languages.Vietnamese: return "Gói";
                    case Languages.Korean: return "패키지";
                    // The fallback here covers French as well as English and any unlisted
                    // language.
                    default: return "Package";
                }
            }
        }

        /// <summary>
        /// Label for the folder the program is installed in. It follows the same lookup: first
        /// matching case, otherwise the English default.
        /// </summary>
        public static string InstallFolder
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Carpeta de instalación";
                    case Languages.Chinese: return "安装文件夹";
                    case Languages.ChineseTrad: return "安裝資料夾";
                    case Languages.German: return "Installationsordner";
                    case Languages.Turkish: return "Yükleme klasörü";
                    case Languages.Georgian: return "ინსტალაციის საქაღალდე";
                    case Languages.Russian: return "Папка установки";
                    case Languages.Portuguese: return "Pasta de instalação";
                    case Languages.Brazilian: return "Pasta de instalação";
                    case Languages.Japanese: return "インストール フォルダー";
                    case Languages.Arabic: return "مجلد التثبيت";
                    case Languages.Italian: return "Cartella di installazione";
                    case Languages.Ukrainian: return "Папка інсталяції";
                    case Languages.Polish: return "Folder instalacji";
                    case Languages.Danish: return "Installationsmappe";
                    case Languages.Hungarian: return "Telepítési mappa";
                    case Languages.Dutch: return "Installatiemap";
                    case Languages.Swedish: return "Installationsmapp";
                    case Languages.Czech: return "Instalační složka";
                    case Languages.Norwegian: return "Installasjonsmappe";
                    case Languages.Vietnamese: return "Thư mục cài đặt";
                    case Languages.Korean: return "설치 폴더";
                    case Languages.French: return "Dossier d’installation";
                    default: return "Installation folder";
                }
            }
        }

        /// <summary>
        /// Label for the executable file. Several languages use the bare adjective, as the default
        /// does, and others spell out "file". Each string is returned exactly as written.
        /// </summary>
        public static string InstallExecutable
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Ejecutable";
                    case Languages.Chinese: return "可执行文件";
                    case Languages.ChineseTrad: return "可執行檔";
                    case Languages.German: return "Ausführbare Datei";
                    case Languages.Turkish: return "Yürütülebilir dosya";
                    case Languages.Georgian: return "შესრულებადი ფაილი";
                    case Languages.Russian: return "Исполняемый файл";
                    case Languages.Portuguese: return "Executável";
                    case Languages.Brazilian: return "Executável";
                    case Languages.Japanese: return "実行可能ファイル";
                    case Languages.Arabic: return "الملف التنفيذي";
                    case Languages.Italian: return "Eseguibile";
                    case Languages.Ukrainian: return "Виконуваний файл";
                    case Languages.Polish: return "Plik wykonywalny";
                    case Languages.Danish: return "Eksekverbar fil";
                    case Languages.Hungarian: return "Végrehajtható fájl";
                    case Languages.Dutch: return "Uitvoerbaar bestand";
                    case Languages.Swedish: return "Körbar fil";
                    case Languages.Czech: return "Spustitelný soubor";
                    case Languages.Norwegian: return "Kjørbar fil";
                    case Languages.Vietnamese: return "Tệp thực thi";
                    case Languages.Korean: return "실행 파일";
                    case Languages.French: return "Exécutable";
                    default: return "Executable";
                }
            }
        }

        /// <summary>
        /// Label for the installed copy. It has the same set of cases as InstallType, so no listed
        /// language falls back to English here.
        /// </summary>
        public static string InstallInstalledCopy
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Copia instalada";
                    case Languages.Chinese: return "已安装的副本";
                    case Languages.ChineseTrad: return "已安裝的複本";
                    case Languages.German: return "Installierte Kopie";
                    case Languages.Turkish: return "Yüklü kopya";
                    case Languages.Georgian: return "დაყენებული ასლი";
                    case Languages.Russian: return "Установленная копия";
                    case Languages.Portuguese: return "Cópia instalada";
                    case Languages.Brazilian: return "Cópia instalada";
                    case Languages.Japanese: return "インストール済みのコピー";
                    case Languages.Arabic: return "النسخة المثبتة";
                    case Languages.Italian: return "Copia installata";
                    case Languages.Ukrainian: return "Інстальована копія";
                    case Languages.Polish: return "Zainstalowana kopia";
                    case Languages.Danish: return "Installeret kopi";
                    case Languages.Hungarian: return "Telepített példány";
                    case Languages.Dutch: return "Geïnstalleerde kopie";
                    case Languages.Swedish: return "Installerad kopia";
                    case Languages.Czech: return "Nainstalovaná kopie";
                    case Languages.Norwegian: return "Installert kopi";
                    case Languages.Vietnamese: return "Bản đã cài đặt";
                    case Languages.Korean: return "설치된 사본";
                    case Languages.French: return "Copie installée";
                    default: return "Installed copy";
                }
            }
        }

        /// <summary>
        /// Label for portable mode. Every language shown has its own case. Only a lang value not
        /// listed returns the English default.
        /// </summary>
        public static string InstallPortableMode
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Modo portátil";
                    case Languages.Chinese: return "便携模式";
                    case Languages.ChineseTrad: return "可攜式模式";
                    case Languages.German: return "Portabler Modus";
                    case Languages.Turkish: return "Taşınabilir mod";
                    case Languages.Georgian: return "პორტატული რეჟიმი";
                    case Languages.Russian: return "Портативный режим";
                    case Languages.Portuguese: return "Modo portátil";
                    case Languages.Brazilian: return "Modo portátil";
                    case Languages.Japanese: return "ポータブル モード";
                    case Languages.Arabic: return "الوضع المحمول";
                    case Languages.Italian: return "Modalità portatile";
                    case Languages.Ukrainian: return "Портативний режим";
                    case Languages.Polish: return "Tryb przenośny";
                    case Languages.Danish: return "Bærbar tilstand";
                    case Languages.Hungarian: return "Hordozható mód";
                    case Languages.Dutch: return "Draagbare modus";
                    case Languages.Swedish: return "Portabelt läge";
                    case Languages.Czech: return "Přenosný režim";
                    case Languages.Norwegian: return "Bærbar modus";
                    case Languages.Vietnamese: return "Chế độ di động";
                    case Languages.Korean: return "포터블 모드";
                    case Languages.French: return "Mode portable";
                    default: return "Portable mode";
                }
            }
        }

        /// <summary>
        /// Label for the settings file. A read walks the cases in order and returns the first
        /// match, as in the other properties.
        /// </summary>
        public static string InstallSettingsFile
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Archivo de configuración";
                    case Languages.Chinese: return "设置文件";
                    case Languages.ChineseTrad: return "設定檔";
                    case Languages.German: return "Einstellungsdatei";
                    case Languages.Turkish: return "Ayarlar dosyası";
                    case Languages.Georgian: return "პარამეტრების ფაილი";
                    case Languages.Russian: return "Файл параметров";
                    // Portuguese and Brazilian return different words here, "Ficheiro de
                    // definições" against "Arquivo de configurações". This shows why the two
                    // languages keep separate cases throughout the class.
                    case Languages.Portuguese: return "Ficheiro de definições";
                    case Languages.Brazilian: return "Arquivo de configurações";
                    case Languages.Japanese: return "設定ファイル";
                    case Languages.Arabic: return "ملف الإعدادات";
                    case Languages.Italian: return "File delle impostazioni";
                    case Languages.Ukrainian: return "Файл параметрів";
                    case Languages.Polish: return "Plik ustawień";
                    case Languages.Danish: return "Indstillingsfil";
                    case Languages.Hungarian: return "Beállításfájl";
                    case Languages.Dutch: return "Instellingenbestand";
                    case Languages.Swedish: return "Inställningsfil";
                    case Languages.Czech: return "Soubor nastavení";
                    case Languages.Norwegian: return "Innstillingsfil";
                    case Languages.Vietnamese: return "Tệp cài đặt";
                    case Languages.Korean: return "설정 파일";
                    case Languages.French: return "Fichier de paramètres";
                    default: return "Settings file";
                }
            }
        }

        /// <summary>
        /// Despite the property name, every string here is a location label built around the
        /// literal file name settings.xml. That name is left untranslated in all cases, so the same
        /// file name appears whatever lang is.
        /// </summary>
        public static string InstallSettingsSearchOrder
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Ubicación de settings.xml";
                    case Languages.Chinese: return "settings.xml 位置";
                    case Languages.ChineseTrad: return "settings.xml 位置";
                    case Languages.German: return "Speicherort von settings.xml";
                    case Languages.Turkish: return "settings.xml konumu";
                    // Georgian joins a grammatical suffix to the file name with a hyphen. An edit
                    // to the file name must keep that suffix in place.
                    case Languages.Georgian: return "settings.xml-ის მდებარეობა";
                    case Languages.Russian: return "Расположение settings.xml";
                    case Languages.Portuguese: return "Localização do settings.xml";
                    case Languages.Brazilian: return "Local do settings.xml";
                    case Languages.Japanese: return "settings.xml の場所";
                    case Languages.Arabic: return "موقع settings.xml";
                    case Languages.Italian: return "Percorso di settings.xml";
                    case Languages.Ukrainian: return "Розташування settings.xml";
                    case Languages.Polish: return "Lokalizacja pliku settings.xml";
                    case Languages.Danish: return "Placering af settings.xml";
                    case Languages.Hungarian: return "A settings.xml helye";
                    case Languages.Dutch: return "Locatie van settings.xml";
                    case Languages.Swedish: return "Plats för settings.xml";
                    case Languages.Czech: return "Umístění souboru settings.xml";
                    case Languages.Norwegian: return "Plassering av settings.xml";
                    case Languages.Vietnamese: return "Vị trí settings.xml";
                    case Languages.Korean: return "settings.xml 위치";
                    case Languages.French: return "Emplacement de settings.xml";
                    default: return "settings.xml location";
                }
            }
        }

        /// <summary>
        /// Label for the template that supplies initial settings. Like the other labels it has a
        /// case for every listed language, with English as the default.
        /// </summary>
        public static string InstallSettingsTemplate
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Plantilla de configuración inicial";
                    case Languages.Chinese: return "初始设置模板";
                    case Languages.ChineseTrad: return "初始設定範本";
                    case Languages.German: return "Vorlage für die Anfangseinstellungen";
                    case Languages.Turkish: return "İlk ayarlar şablonu";
                    case Languages.Georgian: return "საწყისი პარამეტრების შაბლონი";
                    case Languages.Russian: return "Шаблон начальных параметров";
                    case Languages.Portuguese: return "Modelo de definições iniciais";
                    case Languages.Brazilian: return "Modelo de configurações iniciais";
                    case Languages.Japanese: return "初期設定のテンプレート";
                    case Languages.Arabic: return "قالب الإعدادات الأولية";
                    case Languages.Italian: return "Modello delle impostazioni iniziali";
                    case Languages.Ukrainian: return "Шаблон початкових параметрів";
                    case Languages.Polish: return "Szablon ustawień początkowych";
                    case Languages.Danish: return "Skabelon til startindstillinger";
                    case Languages.Hungarian: return "Kezdeti beállítások sablonja";
                    case Languages.Dutch: return "Sjabloon voor initiële instellingen";
                    case Languages.Swedish: return "Mall för startinställningar";
                    case Languages.Czech: return "Šablona počátečního nastavení";
                    case Languages.Norwegian: return "Mal for startinnstillinger";
                    case Languages.Vietnamese: return "Mẫu cài đặt ban đầu";
                    case Languages.Korean: return "초기 설정 템플릿";
                    case Languages.French: return "Modèle de paramètres initial";
                    default: return "Initial settings template";
                }
            }
        }

        /// <summary>
        /// Explanatory text, not a short label. It says that at startup the first matching file is
        /// used, that files are not merged, and that the file states shown reflect what is on disk
        /// now. The switch works the same way as the shorter properties.
        /// </summary>
        public static string InstallSettingsSearchRule
        {
            get
            {
                switch (lang)
                {
                    // Here each case label and its return statement sit on separate lines because
                    // the strings are long. Selection is unchanged: the first matching case
                    // returns, and every case ends in a return, so none falls through.
                    case Languages.Spanish:
                        return "Prioridad al iniciar: se usa el primer archivo que coincide; los archivos no se combinan. Los estados de los archivos que se muestran a continuación reflejan el contenido actual del disco.";
                    case Languages.Chinese:
                        return "启动优先级：使用第一个匹配的文件；不会合并文件。下方的文件状态反映磁盘的当前内容。";
                    case Languages.ChineseTrad:
                        return "啟動優先順序：使用第一個符合的檔案；不會合併檔案。下方的檔案狀態反映磁碟目前的內容。";
                    case Languages.German:
                        return "Priorität beim Start: Die erste passende Datei wird verwendet; Dateien werden nicht zusammengeführt. Die Dateistatus unten geben den aktuellen Inhalt des Datenträgers wieder.";
                    case Languages.Turkish:
                        return "Başlangıç önceliği: eşleşen ilk dosya kullanılır; dosyalar birleştirilmez. Aşağıdaki dosya durumları diskin geçerli içeriğini yansıtır.";
                    case Languages.Georgian:
                        return "გაშვების პრიორიტეტი: გამოიყენება პირველი შესაბამისი ფაილი; ფაილები არ ერთიანდება. ქვემოთ მოცემული ფაილების მდგომარეობა დისკის მიმდინარე შიგთავსს ასახავს.";
                    case Languages.Russian:
                        return "Приоритет при запуске: используется первый подходящий файл; файлы не объединяются. Состояние файлов ниже отражает текущее содержимое диска.";
                    case Languages.Portuguese:
                        return "Prioridade no arranque: é utilizado o primeiro ficheiro correspondente; os ficheiros não são combinados. Os estados dos ficheiros abaixo refletem o conteúdo atual do disco.";
                    case Languages.Brazilian:
                        return "Prioridade na inicialização: o primeiro arquivo correspondente é usado; os arquivos não são mesclados. Os estados dos arquivos abaixo refletem o conteúdo atual do disco.";
                    case Languages.Japanese:
                        return "起動時の優先順位: 最初に一致したファイルが使用され、ファイルは結合されません。下のファイルの状態は、ディスクの現在の内容を反映しています。";
                    case Languages.Arabic:
                        return "أولوية بدء التشغيل: يُستخدم أول ملف مطابق، ولا يتم دمج الملفات. تعكس حالات الملفات أدناه المحتوى الحالي للقرص.";
                    case Languages.Italian:
                        return "Priorità all'avvio: viene usato il primo file corrispondente; i file non vengono uniti. Gli stati dei file riportati sotto riflettono il contenuto attuale del disco.";
                    case Languages.Ukrainian:
                        return "Пріоритет під час запуску: використовується перший відповідний файл; файли не об'єднуються. Стан файлів нижче відображає поточний вміст диска.";
                    case Languages.Polish:
                        return "Priorytet przy uruchamianiu: używany jest pierwszy pasujący plik; pliki nie są scalane. Stany plików poniżej odzwierciedlają bieżącą zawartość dysku.";
                    case Languages.Danish:
                        return "Prioritet ved start: Den første matchende fil bruges; filer flettes ikke. Filstatusserne nedenfor afspejler det aktuelle indhold på disken.";
                    case Languages.Hungarian:
                        return "Indítási prioritás: az első egyező fájl lesz használva; a fájlok nem lesznek egyesítve. Az alábbi fájlállapotok a lemez aktuális tartalmát tükrözik.";
                    case Languages.Dutch:
                        return "Prioriteit bij opstarten: het eerste overeenkomende bestand wordt gebruikt; bestanden worden niet samengevoegd. De bestandsstatussen hieronder geven de huidige inhoud van de schijf weer.";
                    case Languages.Swedish:
                        return "Prioritet vid start: den första matchande filen används; filer sammanfogas inte. Filstatusen nedan återspeglar diskens aktuella innehåll.";
                    case Languages.Czech:
                        return "Priorita při spuštění: použije se první odpovídající soubor; soubory se neslučují. Stavy souborů níže odpovídají aktuálnímu obsahu disku.";
                    case Languages.Norwegian:
                        return "Prioritet ved oppstart: Den første samsvarende filen brukes; filer slås ikke sammen. Filstatusene nedenfor gjenspeiler gjeldende innhold på disken.";
                    case Languages.Vietnamese:
                        // The Vietnamese, Korean and French texts are shorter than the others.
                        // They say the states are current but do not mention the disk, so these
                        // three differ in wording, not only in language.
                        return "Thứ tự ưu tiên khi khởi động; dùng tệp phù hợp đầu tiên, không hợp nhất các tệp. Trạng thái bên dưới là trạng thái hiện tại.";
                    case Languages.Korean:
                        return "시작 시 우선순위입니다. 처음 일치하는 파일을 사용하며 파일을 병합하지 않습니다. 아래는 현재 파일 상태입니다.";
                    case Languages.French:
                        return "Priorité au démarrage : le premier fichier correspondant est utilisé, sans fusion. Les états ci-dessous sont les états actuels.";
                    default:
                        // English fallback for this explanation, also returned for any lang value
                        // without a case above. Callers that show it beside the file list get the
                        // full sentence about disk contents.
                        return "Startup priority: the first matching file is used; files are not merged. File states below reflect the current disk contents.";
                }
            }
        }
    }
}
