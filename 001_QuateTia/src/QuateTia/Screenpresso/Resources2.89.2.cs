/*
 * Supplies localized text for labels about how the program is installed. Each static read-only
 * property switches on the shared lang value and returns a fixed literal for the matching
 * Languages member, or an English string from its default branch. The properties share no state
 * but lang and keep no cache, so there is no call order to follow, and a change to lang shows on
 * the next read of any property. The texts cover install type, App Installer URL, package, folder,
 * executable, installed copy, portable mode, settings file, settings.xml location, initial
 * settings template, and one sentence on startup priority among settings files.
 */
using System;
using System.IO;

namespace QuateTia.Screenpresso
{
    static public partial class Resources2
    {
        /// <summary>
        /// Label for the kind of installation. The property is static with only a getter and no
        /// backing field, so the switch below runs again on every read and nothing is stored
        /// between calls.
        /// </summary>
        static public string InstallType
        {
            get
            {
                // lang is read once per call and compared with Languages constants. Case labels in
                // one switch must be distinct constants, so a repeated language would fail to
                // compile rather than shadow an earlier entry. Example: lang = Languages.Russian
                // returns "Тип установки"; a value with no case label, including an integer cast
                // to Languages that matches no named member, reaches default.
                switch (lang)
                {
                    case Languages.Spanish: return "Tipo de instalación";   //ES
                    case Languages.Chinese: return "安装类型";
                    case Languages.ChineseTrad: return "安裝類型";
                    case Languages.German: return "Installationsart";
                    case Languages.Turkish: return "Yükleme türü";
                    case Languages.Georgian: return "ინსტალაციის ტიპი";
                    case Languages.Russian: return "Тип установки";         //RU
                    case Languages.Portuguese: return "Tipo de instalação";  //PT
                    // Portuguese and Brazilian are separate members, so each needs its own case
                    // even when the text is the same, as here; without this line Brazilian would
                    // get the English default.
                    case Languages.Brazilian: return "Tipo de instalação";   //PT-BR
                    case Languages.Japanese: return "インストールの種類";
                    case Languages.Arabic: return "نوع التثبيت";
                    case Languages.Italian: return "Tipo di installazione";  //IT
                    case Languages.Ukrainian: return "Тип інсталяції";       //UA
                    case Languages.Polish: return "Typ instalacji";          //PL
                    case Languages.Danish: return "Installationstype";       //DK
                    case Languages.Hungarian: return "Telepítés típusa";     //HU
                    case Languages.Dutch: return "Installatietype";          //NL
                    case Languages.Swedish: return "Installationstyp";      //SE
                    case Languages.Czech: return "Typ instalace";
                    case Languages.Norwegian: return "Installasjonstype";
                    case Languages.Vietnamese: return "Loại cài đặt";
                    case Languages.Korean: return "설치 유형";
                    case Languages.French: return "Type d’installation";
                    // Default catches every language not listed above, so the getter never returns
                    // null and always yields a non-empty string.
                    default: return "Installation type";
                }
            }
        }
        /// <summary>
        /// Label for the App Installer URL. The name App Installer stays untranslated in every
        /// branch and only the words around it change, so word order differs by language, e.g. "App
        /// Installer の URL" in Japanese against "URL di App Installer" in Italian.
        /// </summary>
        static public string InstallAppInstallerUrl
        {
            get
            {
                // Same lookup as InstallType, with the cases in another order. Order has no effect
                // on the result, because a switch on constants picks the one matching label
                // wherever it stands.
                switch (lang)
                {
                    case Languages.Spanish: return "URL de App Installer";  //ES
                    // Chinese, ChineseTrad and Korean return exactly the default text "App
                    // Installer URL", so for these three languages the result is the same whether
                    // or not their case is present.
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
                    case Languages.Ukrainian: return "URL-адреса App Installer";       //UA
                    case Languages.Polish: return "Adres URL App Installer";       //PL
                    case Languages.Dutch: return "App Installer-URL";       //NL
                    case Languages.Swedish: return "App Installer-URL";       //SE
                    case Languages.Hungarian: return "App Installer URL-címe";       //HU
                    case Languages.Danish: return "App Installer-URL";       //DK
                    case Languages.Czech: return "Adresa URL App Installer";
                    case Languages.Norwegian: return "App Installer-URL";       //NO
                    case Languages.Korean: return "App Installer URL";
                    case Languages.Vietnamese: return "URL App Installer";
                    case Languages.French: return "URL App Installer";
                    default: return "App Installer URL";
                }
            }
        }
        /// <summary>
        /// Label for the package entry. This switch has 22 language cases and is the only one in
        /// this class with no French case, so with lang = Languages.French it reaches default.
        /// </summary>
        static public string InstallPackage
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Paquete";  //ES
                    case Languages.Chinese: return "包";
                    // Traditional and Simplified Chinese use different words here ("套件" and "包"),
                    // not just different glyphs for one word, so each language needs its own case.
                    case Languages.ChineseTrad: return "套件";
                    case Languages.German: return "Paket";
                    case Languages.Turkish: return "Paket";
                    case Languages.Georgian: return "პაკეტი";
                    case Languages.Russian: return "Пакет";      //RU
                    case Languages.Portuguese: return "Pacote";  //PT
                    case Languages.Brazilian: return "Pacote";   //PT-BR
                    case Languages.Japanese: return "パッケージ";
                    case Languages.Arabic: return "الحزمة";
                    case Languages.Italian: return "Pacchetto";  //IT
                    case Languages.Ukrainian: return "Пакет";         //UA
                    case Languages.Polish: return "Pakiet";          //PL
                    case Languages.Danish: return "Pakke";       //DK
                    case Languages.Hungarian: return "Csomag";     //HU
                    case Languages.Dutch: return "Pakket";          //NL
                    case Languages.Swedish: return "Paket";      //SE
                    case Languages.Czech: return "Balíček";  //CZ
                    case Languages.Norwegian: return "Pakke";   //NO
                    case Languages.Vietnamese: return "Gói";
                    case Languages.Korean: return "패키지";
                    // Besides unlisted languages, French lands here and gets "Package".
                    default: return "Package";
                }
            }
        }
        /// <summary>
        /// Label for the installation folder. From this property on, Italian is listed first; as
        /// with the others, at most one case can match, so the order of the list does not change
        /// the result.
        /// </summary>
        static public string InstallFolder
        {
            get
            {
                switch (lang)
                {
                    case Languages.Italian: return "Cartella di installazione";  //IT
                    case Languages.Spanish: return "Carpeta de instalación";     //ES
                    case Languages.Chinese: return "安装文件夹";
                    case Languages.ChineseTrad: return "安裝資料夾";
                    case Languages.German: return "Installationsordner";
                    case Languages.Turkish: return "Yükleme klasörü";
                    case Languages.Georgian: return "ინსტალაციის საქაღალდე";
                    case Languages.Russian: return "Папка установки";   //RU
                    case Languages.Ukrainian: return "Папка інсталяції";       //UA
                    case Languages.Polish: return "Folder instalacji";       //PL
                    case Languages.Danish: return "Installationsmappe";      //DK
                    case Languages.Hungarian: return "Telepítési mappa";     //HU
                    case Languages.Dutch: return "Installatiemap";         //NL
                    case Languages.Swedish: return "Installationsmapp";       //SE
                    case Languages.Czech: return "Instalační složka";
                    case Languages.Norwegian: return "Installasjonsmappe";
                    case Languages.Portuguese: return "Pasta de instalação"; //PT
                    case Languages.Brazilian: return "Pasta de instalação";  //PT-BR
                    case Languages.Japanese: return "インストール フォルダー";
                    case Languages.Arabic: return "مجلد التثبيت";
                    case Languages.Vietnamese: return "Thư mục cài đặt";
                    case Languages.Korean: return "설치 폴더";
                    case Languages.French: return "Dossier d’installation";
                    // Example: lang = Languages.Korean gives "설치 폴더"; any language without a case
                    // above gives this English text.
                    default: return "Installation folder";
                }
            }
        }
        /// <summary>
        /// Label for the executable file entry. Lengths vary widely: Italian, Spanish, Portuguese,
        /// Brazilian and French return a single word, while German returns "Ausführbare Datei", so
        /// the English default is no guide to the space the label takes.
        /// </summary>
        static public string InstallExecutable
        {
            get
            {
                switch (lang)
                {
                    case Languages.Italian: return "Eseguibile";  //IT
                    case Languages.Spanish: return "Ejecutable";     //ES
                    case Languages.Chinese: return "可执行文件";
                    case Languages.ChineseTrad: return "可執行檔";
                    case Languages.German: return "Ausführbare Datei";
                    case Languages.Turkish: return "Yürütülebilir dosya";
                    case Languages.Georgian: return "შესრულებადი ფაილი";
                    case Languages.Russian: return "Исполняемый файл";   //RU
                    case Languages.Ukrainian: return "Виконуваний файл";         //UA
                    case Languages.Polish: return "Plik wykonywalny";        //PL
                    case Languages.Danish: return "Eksekverbar fil";         //DK
                    case Languages.Hungarian: return "Végrehajtható fájl";   //HU
                    case Languages.Dutch: return "Uitvoerbaar bestand";      //NL
                    case Languages.Swedish: return "Körbar fil";             //SE
                    case Languages.Czech: return "Spustitelný soubor";
                    case Languages.Norwegian: return "Kjørbar fil";
                    case Languages.Portuguese: return "Executável";  //PT
                    case Languages.Brazilian: return "Executável";   //PT-BR
                    case Languages.Japanese: return "実行可能ファイル";
                    case Languages.Arabic: return "الملف التنفيذي";
                    case Languages.Vietnamese: return "Tệp thực thi";
                    case Languages.Korean: return "실행 파일";
                    case Languages.French: return "Exécutable";
                    default: return "Executable";
                }
            }
        }
        /// <summary>
        /// Label for the installed copy entry. Each branch is one literal, not a string built from
        /// parts, so no formatting or culture rules apply and the result depends only on lang.
        /// </summary>
        static public string InstallInstalledCopy
        {
            get
            {
                switch (lang)
                {
                    case Languages.Italian: return "Copia installata";  //IT
                    case Languages.Spanish: return "Copia instalada";     //ES
                    case Languages.Chinese: return "已安装的副本";
                    case Languages.ChineseTrad: return "已安裝的複本";
                    case Languages.German: return "Installierte Kopie";
                    case Languages.Turkish: return "Yüklü kopya";
                    case Languages.Georgian: return "დაყენებული ასლი";
                    case Languages.Russian: return "Установленная копия";   //RU
                    case Languages.Ukrainian: return "Інстальована копія";        //UA
                    case Languages.Polish: return "Zainstalowana kopia";     //PL
                    case Languages.Danish: return "Installeret kopi";        //DK
                    case Languages.Hungarian: return "Telepített példány";   //HU
                    case Languages.Dutch: return "Geïnstalleerde kopie";     //NL
                    case Languages.Swedish: return "Installerad kopia";       //SE
                    case Languages.Czech: return "Nainstalovaná kopie";
                    case Languages.Norwegian: return "Installert kopi";        //NO
                    case Languages.Portuguese: return "Cópia instalada"; //PT
                    case Languages.Brazilian: return "Cópia instalada";  //PT-BR
                    case Languages.Japanese: return "インストール済みのコピー";
                    case Languages.Arabic: return "النسخة المثبتة";
                    case Languages.Vietnamese: return "Bản đã cài đặt";
                    case Languages.Korean: return "설치된 사본";
                    case Languages.French: return "Copie installée";
                    // English fallback; also the result for any lang value outside the members
                    // named above.
                    default: return "Installed copy";
                }
            }
        }
        /// <summary>
        /// Label for portable mode. Example: lang = Languages.Hungarian returns "Hordozható mód";
        /// Spanish, Portuguese and Brazilian all return "Modo portátil" through their own separate
        /// cases.
        /// </summary>
        static public string InstallPortableMode
        {
            get
            {
                switch (lang)
                {
                    case Languages.Italian: return "Modalità portatile";  //IT
                    case Languages.Spanish: return "Modo portátil";     //ES
                    case Languages.Chinese: return "便携模式";
                    case Languages.ChineseTrad: return "可攜式模式";
                    case Languages.German: return "Portabler Modus";
                    case Languages.Turkish: return "Taşınabilir mod";
                    case Languages.Georgian: return "პორტატული რეჟიმი";
                    case Languages.Russian: return "Портативный режим";   //RU
                    case Languages.Ukrainian: return "Портативний режим";        //UA
                    case Languages.Polish: return "Tryb przenośny";     //PL
                    case Languages.Danish: return "Bærbar tilstand";        //DK
                    case Languages.Hungarian: return "Hordozható mód";   //HU
                    case Languages.Dutch: return "Draagbare modus";     //NL
                    case Languages.Swedish: return "Portabelt läge";       //SE
                    case Languages.Czech: return "Přenosný režim";
                    case Languages.Norwegian: return "Bærbar modus";        //NO
                    case Languages.Portuguese: return "Modo portátil"; //PT
                    case Languages.Brazilian: return "Modo portátil";  //PT-BR
                    case Languages.Japanese: return "ポータブル モード";
                    case Languages.Arabic: return "الوضع المحمول";
                    case Languages.Vietnamese: return "Chế độ di động";
                    case Languages.Korean: return "포터블 모드";
                    case Languages.French: return "Mode portable";
                    default: return "Portable mode";
                }
            }
        }
        /// <summary>
        /// Label for the settings file, looked up the same way as the labels above.
        /// </summary>
        static public string InstallSettingsFile
        {
            get
            {
                switch (lang)
                {
                    case Languages.Italian: return "File delle impostazioni";  //IT
                    case Languages.Spanish: return "Archivo de configuración";     //ES
                    case Languages.Chinese: return "设置文件";
                    case Languages.ChineseTrad: return "設定檔";
                    case Languages.German: return "Einstellungsdatei";
                    case Languages.Turkish: return "Ayarlar dosyası";
                    case Languages.Georgian: return "პარამეტრების ფაილი";
                    case Languages.Russian: return "Файл параметров";   //RU
                    case Languages.Ukrainian: return "Файл параметрів";        //UA
                    case Languages.Polish: return "Plik ustawień";     //PL
                    case Languages.Danish: return "Indstillingsfil";        //DK
                    case Languages.Hungarian: return "Beállításfájl";   //HU
                    case Languages.Dutch: return "Instellingenbestand";     //NL
                    case Languages.Swedish: return "Inställningsfil";       //SE
                    case Languages.Czech: return "Soubor nastavení";
                    case Languages.Norwegian: return "Innstillingsfil";        //NO
                    // Here Portuguese and Brazilian differ ("Ficheiro de definições" against
                    // "Arquivo de configurações"), which is why the two languages keep separate
                    // cases even where other properties give them the same text.
                    case Languages.Portuguese: return "Ficheiro de definições";  //PT
                    case Languages.Brazilian: return "Arquivo de configurações";  //PT-BR
                    case Languages.Japanese: return "設定ファイル";
                    case Languages.Arabic: return "ملف الإعدادات";
                    case Languages.Vietnamese: return "Tệp cài đặt";
                    case Languages.Korean: return "설정 파일";
                    case Languages.French: return "Fichier de paramètres";
                    default: return "Settings file";
                }
            }
        }
        /// <summary>
        /// Label naming where settings.xml is located. Every branch keeps the name settings.xml
        /// verbatim and translates only the words around it, so the file name reads the same in
        /// every language.
        /// </summary>
        static public string InstallSettingsSearchOrder
        {
            get
            {
                switch (lang)
                {
                    case Languages.Italian: return "Percorso di settings.xml";  //IT
                    case Languages.Spanish: return "Ubicación de settings.xml";     //ES
                    // Chinese and ChineseTrad share the same text here, since neither the file
                    // name nor the word "位置" differs between the two scripts.
                    case Languages.Chinese: return "settings.xml 位置";
                    case Languages.ChineseTrad: return "settings.xml 位置";
                    case Languages.German: return "Speicherort von settings.xml";
                    case Languages.Turkish: return "settings.xml konumu";
                    case Languages.Georgian: return "settings.xml-ის მდებარეობა";
                    case Languages.Russian: return "Расположение settings.xml";   //RU
                    case Languages.Ukrainian: return "Розташування settings.xml";        //UA
                    case Languages.Polish: return "Lokalizacja pliku settings.xml";      //PL
                    case Languages.Danish: return "Placering af settings.xml";        //DK
                    case Languages.Hungarian: return "A settings.xml helye";   //HU
                    case Languages.Dutch: return "Locatie van settings.xml";        //NL
                    case Languages.Swedish: return "Plats för settings.xml";        //SE
                    case Languages.Czech: return "Umístění souboru settings.xml";
                    case Languages.Norwegian: return "Plassering av settings.xml";    //NO
                    case Languages.Portuguese: return "Localização do settings.xml";  //PT
                    case Languages.Brazilian: return "Local do settings.xml";  //PT-BR
                    case Languages.Japanese: return "settings.xml の場所";
                    case Languages.Arabic: return "موقع settings.xml";
                    case Languages.Vietnamese: return "Vị trí settings.xml";
                    case Languages.Korean: return "settings.xml 위치";
                    case Languages.French: return "Emplacement de settings.xml";
                    default: return "settings.xml location";
                }
            }
        }
        /// <summary>
        /// Label for the initial settings template, with the same switch on lang and English
        /// fallback. Several translations, such as the German and Dutch ones, are longer than the
        /// English default.
        /// </summary>
        static public string InstallSettingsTemplate
        {
            get
            {
                switch (lang)
                {
                    case Languages.Italian: return "Modello delle impostazioni iniziali";  //IT
                    case Languages.Spanish: return "Plantilla de configuración inicial";     //ES
                    case Languages.Chinese: return "初始设置模板";
                    case Languages.ChineseTrad: return "初始設定範本";
                    case Languages.German: return "Vorlage für die Anfangseinstellungen";
                    case Languages.Turkish: return "İlk ayarlar şablonu";
                    case Languages.Georgian: return "საწყისი პარამეტრების შაბლონი";
                    case Languages.Russian: return "Шаблон начальных параметров";   //RU
                    case Languages.Ukrainian: return "Шаблон початкових параметрів";        //UA
                    case Languages.Polish: return "Szablon ustawień początkowych";        //PL
                    case Languages.Danish: return "Skabelon til startindstillinger";        //DK
                    case Languages.Hungarian: return "Kezdeti beállítások sablonja";   //HU
                    case Languages.Dutch: return "Sjabloon voor initiële instellingen";        //NL
                    case Languages.Swedish: return "Mall för startinställningar";        //SE
                    case Languages.Czech: return "Šablona počátečního nastavení";  //CZ
                    case Languages.Norwegian: return "Mal for startinnstillinger";    //NO
                    case Languages.Portuguese: return "Modelo de definições iniciais";  //PT
                    case Languages.Brazilian: return "Modelo de configurações iniciais";  //PT-BR
                    case Languages.Japanese: return "初期設定のテンプレート";
                    case Languages.Arabic: return "قالب الإعدادات الأولية";
                    case Languages.Vietnamese: return "Mẫu cài đặt ban đầu";
                    case Languages.Korean: return "초기 설정 템플릿";
                    case Languages.French: return "Modèle de paramètres initial";
                    // Fallback for languages with no case above, giving "Initial settings
                    // template".
                    default: return "Initial settings template";
                }
            }
        }
        /// <summary>
        /// A whole help sentence rather than a short label. Its text says the first matching
        /// settings file is used at startup, files are not merged, and the file states shown
        /// reflect the current disk contents; this getter only returns that text and checks no file
        /// itself.
        /// </summary>
        static public string InstallSettingsSearchRule
        {
            get
            {
                switch (lang)
                {
                    // Each branch is a single literal carrying its own punctuation, including the
                    // apostrophe in the Italian "all'avvio" and the Ukrainian "об'єднуються",
                    // which needs no escaping inside a C# double-quoted string.
                    case Languages.Italian: return "Priorità all'avvio: viene usato il primo file corrispondente; i file non vengono uniti. Gli stati dei file riportati sotto riflettono il contenuto attuale del disco.";  //IT
                    case Languages.Spanish: return "Prioridad al iniciar: se usa el primer archivo que coincide; los archivos no se combinan. Los estados de los archivos que se muestran a continuación reflejan el contenido actual del disco.";     //ES
                    // The Chinese, ChineseTrad and Japanese texts use full-width punctuation and
                    // no spaces between sentences; like every branch, the literal is returned as
                    // it stands, with no trimming or normalization.
                    case Languages.Chinese: return "启动优先级：使用第一个匹配的文件；不会合并文件。下方的文件状态反映磁盘的当前内容。";
                    case Languages.ChineseTrad: return "啟動優先順序：使用第一個符合的檔案；不會合併檔案。下方的檔案狀態反映磁碟目前的內容。";
                    case Languages.German: return "Priorität beim Start: Die erste passende Datei wird verwendet; Dateien werden nicht zusammengeführt. Die Dateistatus unten geben den aktuellen Inhalt des Datenträgers wieder.";
                    case Languages.Turkish: return "Başlangıç önceliği: eşleşen ilk dosya kullanılır; dosyalar birleştirilmez. Aşağıdaki dosya durumları diskin geçerli içeriğini yansıtır.";
                    case Languages.Georgian: return "გაშვების პრიორიტეტი: გამოიყენება პირველი შესაბამისი ფაილი; ფაილები არ ერთიანდება. ქვემოთ მოცემული ფაილების მდგომარეობა დისკის მიმდინარე შიგთავსს ასახავს.";
                    case Languages.Russian: return "Приоритет при запуске: используется первый подходящий файл; файлы не объединяются. Состояние файлов ниже отражает текущее содержимое диска.";   //RU
                    case Languages.Ukrainian: return "Пріоритет під час запуску: використовується перший відповідний файл; файли не об'єднуються. Стан файлів нижче відображає поточний вміст диска.";        //UA
                    case Languages.Polish: return "Priorytet przy uruchamianiu: używany jest pierwszy pasujący plik; pliki nie są scalane. Stany plików poniżej odzwierciedlają bieżącą zawartość dysku.";        //PL
                    case Languages.Danish: return "Prioritet ved start: Den første matchende fil bruges; filer flettes ikke. Filstatusserne nedenfor afspejler det aktuelle indhold på disken.";        //DK
                    case Languages.Hungarian: return "Indítási prioritás: az első egyező fájl lesz használva; a fájlok nem lesznek egyesítve. Az alábbi fájlállapotok a lemez aktuális tartalmát tükrözik.";   //HU
                    case Languages.Dutch: return "Prioriteit bij opstarten: het eerste overeenkomende bestand wordt gebruikt; bestanden worden niet samengevoegd. De bestandsstatussen hieronder geven de huidige inhoud van de schijf weer.";        //NL
                    case Languages.Swedish: return "Prioritet vid start: den första matchande filen används; filer sammanfogas inte. Filstatusen nedan återspeglar diskens aktuella innehåll.";        //SE
                    case Languages.Czech: return "Priorita při spuštění: použije se první odpovídající soubor; soubory se neslučují. Stavy souborů níže odpovídají aktuálnímu obsahu disku.";  //CZ
                    case Languages.Norwegian: return "Prioritet ved oppstart: Den første samsvarende filen brukes; filer slås ikke sammen. Filstatusene nedenfor gjenspeiler gjeldende innhold på disken.";    //NO
                    case Languages.Portuguese: return "Prioridade no arranque: é utilizado o primeiro ficheiro correspondente; os ficheiros não são combinados. Os estados dos ficheiros abaixo refletem o conteúdo atual do disco.";  //PT
                    case Languages.Brazilian: return "Prioridade na inicialização: o primeiro arquivo correspondente é usado; os arquivos não são mesclados. Os estados dos arquivos abaixo refletem o conteúdo atual do disco.";  //PT-BR
                    case Languages.Japanese: return "起動時の優先順位: 最初に一致したファイルが使用され、ファイルは結合されません。下のファイルの状態は、ディスクの現在の内容を反映しています。";
                    case Languages.Arabic: return "أولوية بدء التشغيل: يُستخدم أول ملف مطابق، ولا يتم دمج الملفات. تعكس حالات الملفات أدناه المحتوى الحالي للقرص.";
                    case Languages.Vietnamese: return "Thứ tự ưu tiên khi khởi động; dùng tệp phù hợp đầu tiên, không hợp nhất các tệp. Trạng thái bên dưới là trạng thái hiện tại.";
                    case Languages.Korean: return "시작 시 우선순위입니다. 처음 일치하는 파일을 사용하며 파일을 병합하지 않습니다. 아래는 현재 파일 상태입니다.";
                    case Languages.French: return "Priorité au démarrage : le premier fichier correspondant est utilisé, sans fusion. Les états ci-dessous sont les états actuels.";
                    // English sentence for every language without its own case, and for any lang
                    // value that matches no case label.
                    default: return "Startup priority: the first matching file is used; files are not merged. File states below reflect the current disk contents.";
                }
            }
        }
    }
}
