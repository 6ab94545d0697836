/*
 * Returns interface texts chosen by the current language value. Each static property runs a switch
 * expression over `lang` on every read and returns the matching literal, and the discard arm
 * supplies the English text both for English and for any language that has no arm of its own.
 * Portuguese and Brazilian share one text through an `or` pattern. The class keeps no state of its
 * own, so a language change shows up on the next property read, while text already copied into a
 * control keeps the old value until the property is read again. The last two properties are
 * composite format strings whose `{0}` slot the caller must fill.
 */
using Newtonsoft.Json;
using System.Windows;
using System.Windows.Forms;
using static QuateTia.Screenpresso.Resources;

namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// In Windows Forms control and menu text, an '&amp;' marks the following character as the
		/// access key and is not drawn, so "Bl&amp;ur sensitive data" shows as "Blur sensitive
		/// data" with the u underlined. To show an actual ampersand the text would need
		/// "&amp;&amp;". Translations either put the '&amp;' inside their own word, as the Turkish,
		/// Dutch and French texts do, or append "(&amp;U)" as the ChineseTrad and Korean texts do,
		/// which keeps U as the key. Arms without any '&amp;' give the control no access key from
		/// this text.
		/// </summary>
		public static string BlurSensitiveData =>
		   lang switch
		   {
			   Languages.Russian => "Размыть конфиденциальные данные",
			   Languages.Portuguese or Languages.Brazilian => "Desfocar dados confidenciais",
			   Languages.Japanese => "機密データのぼかし",
			   Languages.Arabic => "طمس البيانات الحساسة",
			   Languages.Italian => "Sfoca i dati sensibili",                
			   Languages.Spanish => "Desenfocar datos confidenciales",
               Languages.Chinese => "模糊敏感数据",
               Languages.ChineseTrad => "模糊敏感資料(&U)",
               Languages.German => "Sensible Daten unkenntlich machen",
               Languages.Turkish => "Hassas verileri bulan&ıklaştırın",
               Languages.Georgian => "მგრძნობიარე მონაცემების დაბინდვა",
               Languages.Ukrainian => "Розмивання конфіденційних даних",
               Languages.Polish => "Zamazuj wrażliwe dane",
               Languages.Danish => "Slør følsomme data",
               Languages.Hungarian => "Érzé&keny adatok elhomályosítása",
               Languages.Dutch => "Gevoeli&ge gegevens vervagen",
               Languages.Swedish => "Sudda &ut känsliga data",
               Languages.Czech => "Rozmazání citliv&ých dat",
               Languages.Norwegian => "Sl&øre sensitive data",
               Languages.Vietnamese => "Làm mờ dữ liệ&u nhạy cảm",
               Languages.Korean => "민감한 정보 흐리게 처리(&U)",
               Languages.French => "Flo&uter les données sensibles",
               _ => "Bl&ur sensitive data",
           };
		
		/// <summary>
		/// Every arm carries its own parentheses, full-width ones in the Chinese arm. A caller that
		/// places this after another label therefore gets the brackets without adding them. No arm
		/// contains '&amp;', so this text defines no access key.
		/// </summary>
		public static string SecondShortcut =>
			lang switch
			{
				Languages.Russian => "(2-й ярлык)",
				Languages.Portuguese or Languages.Brazilian => "(2º atalho)",
				Languages.Japanese => "(2 番目のショートカット)",
				Languages.Arabic => "(الاختصار الثاني)",
				Languages.Italian => "(2a scorciatoia)",                
				Languages.Spanish => "(segundo atajo)",
                Languages.Chinese => "（第二个快捷方式）",
                Languages.ChineseTrad => "(第 2 個快速鍵)",
                Languages.German => "(2. Verknüpfung)",
                Languages.Turkish => "(2. kısayol)",
                Languages.Georgian => "(მე-2 მალსახმობი)",
                Languages.Ukrainian => "(2-й ярлик)",
                Languages.Polish => "(2gi skrót)",
                Languages.Danish => "(2. genvej)",
                Languages.Hungarian => "(2. gyorsbillentyű)",
                Languages.Dutch => "(2e snelkoppeling)",
                Languages.Swedish => "(2:a kortkommandot)",
                Languages.Czech => "(2. zkratka)",
                Languages.Norwegian => "(andre snarvei)",
                Languages.Vietnamese => "(phím tắt thứ 2)",
                Languages.Korean => "(두 번째 단축키)",
                Languages.French => "(2ème raccourci)",
                _ => "(2nd shortcut)",
			};

		/// <summary>
		/// Every arm is a complete sentence ending in its script's terminator, "。" for Japanese and
		/// the Chinese arms and "." elsewhere. It takes no format argument, so the returned string
		/// can be shown exactly as it comes back.
		/// </summary>
		public static string NoSensitiveDataFound =>
			lang switch
			{
				Languages.Russian => "Конфиденциальные данные не найдены.",
				Languages.Portuguese or Languages.Brazilian => "Nenhum dado sensível encontrado.",
				Languages.Japanese => "機密データは見つかりませんでした。",
				Languages.Arabic => "لم يتم العثور على بيانات حساسة.",
				Languages.Italian => "Nessun dato sensibile trovato.",                
				Languages.Spanish => "No se encontraron datos confidenciales.",
                Languages.Chinese => "未找到敏感数据。",
                Languages.ChineseTrad => "找不到敏感資料。",
                Languages.German => "Keine sensiblen Daten gefunden.",
                Languages.Turkish => "Hassas veri bulunamadı.",
                Languages.Georgian => "სენსიტიური მონაცემები ვერ მოიძებნა.",
                Languages.Ukrainian => "Конфіденційних даних не знайдено.",
                Languages.Polish => "Nie znaleziono wrażliwych danych.",
                Languages.Danish => "Ingen følsomme data fundet.",
                Languages.Hungarian => "Nem található érzékeny adat.",
                Languages.Dutch => "Geen gevoelige gegevens gevonden.",
                Languages.Swedish => "Inga känsliga data hittades.",
                Languages.Czech => "Nebyla nalezena žádná citlivá data.",
                Languages.Norwegian => "Ingen sensitive data funnet.",
                Languages.Vietnamese => "Không tìm thấy dữ liệu nhạy cảm.",
                Languages.Korean => "민감한 데이터를 찾지 못했습니다.",
                Languages.French => "Aucune donnée sensible trouvée.",
                _ => "No sensitive data found.",
			};

		/// <summary>
		/// Read as a plain message with no '&amp;' and no `{0}`, so the text is displayed as
		/// returned. The English default keeps the possessive "Windows'" spelled with the
		/// apostrophe after the s.
		/// </summary>
		public static string WindowsBuiltInOCREngineIsNotAvailable =>
			lang switch
			{
				Languages.Russian => "Встроенный в Windows механизм распознавания текста недоступен.",
				Languages.Portuguese or Languages.Brazilian => "O mecanismo de OCR integrado do Windows não está disponível.",
				Languages.Japanese => "Windows の組み込み OCR エンジンは使用できません",
				Languages.Arabic => "محرك OCR المدمج في Windows غير متوفر",
				Languages.Italian => "Il motore OCR integrato di Windows non è disponibile.",                
				Languages.Spanish => "El motor OCR integrado de Windows no está disponible.",
                Languages.Chinese => "Windows 的内置 OCR 引擎不可用",
                Languages.ChineseTrad => "Windows 內建的 OCR 引擎無法使用。",
                Languages.German => "Die integrierte OCR-Engine von Windows ist nicht verfügbar.",
                Languages.Turkish => "Windows'un yerleşik OCR motoru mevcut değil.",
                Languages.Georgian => "Windows-ის ჩაშენებული OCR ძრავა მიუწვდომელია",
                Languages.Ukrainian => "Вбудований механізм OCR у Windows недоступний",
                Languages.Polish => "Wbudowany mechanizm OCR systemu Windows nie jest dostępny",
                Languages.Danish => "Windows' indbyggede OCR-motor er ikke tilgængelig.",
                Languages.Hungarian => "A Windows beépített OCR motorja nem érhető el.",
                Languages.Dutch => "De ingebouwde OCR-engine van Windows is niet beschikbaar.",
                Languages.Swedish => "Windows inbyggda OCR-motor är inte tillgänglig.",
                Languages.Czech => "Vestavěný modul OCR systému Windows není k dispozici.",
                Languages.Norwegian => "Windows' innebygde OCR-motor er ikke tilgjengelig.",
                Languages.Vietnamese => "Bộ nhận dạng OCR tích hợp của Windows không khả dụng.",
                Languages.Korean => "Windows 내장 OCR 엔진을 사용할 수 없습니다.",
                Languages.French => "Le moteur OCR intégré de Windows n'est pas disponible.",
                _ => "Windows' built-in OCR engine is not available.",
			};

		/// <summary>
		/// No arm contains '&amp;', so a control showing this text gets no access key from it. Like
		/// every property here, the value is recomputed on each read, so a control keeps whatever
		/// text it was given until the property is read again.
		/// </summary>
		public static string NoTaskbarOverlay =>
			 lang switch
			 {
				 Languages.Russian => "Нет наложения панели задач",
				 Languages.Portuguese or Languages.Brazilian => "Sem sobreposição da barra de tarefas",
				 Languages.Japanese => "タスクバー オーバーレイなし",
				 Languages.Arabic => "لا يوجد تراكب لشريط المهام",
				 Languages.Italian => "Nessuna sovrapposizione della barra delle applicazioni",                
				 Languages.Spanish => "Sin superposición de la barra de tareas",
				 Languages.Chinese => "没有任务栏覆盖",
				 Languages.ChineseTrad => "不與 Windows 工作列重疊",
				 Languages.German => "Kein Taskleisten-Overlay",
				 Languages.Turkish => "Görev çubuğu yerleşimi yok",
				 Languages.Georgian => "დავალების პანელის გადაფარვა არ არის",
				 Languages.Ukrainian => "Немає накладання панелі завдань",
				 Languages.Polish => "Brak nakładki paska zadań",
				 Languages.Danish => "Ingen proceslinjeoverlejring",
				 Languages.Hungarian => "Nincs tálcafedő",
				 Languages.Dutch => "Geen taakbalkoverlay",
				 Languages.Swedish => "Ingen överlappning med aktivitetsfältet i Windows",
				 Languages.Czech => "Žádné překrytí hlavního panelu",
				 Languages.Norwegian => "Ingen oppgavelinjeoverlegg",
				 Languages.Vietnamese => "Không chồng lên thanh tác vụ Windows",
				 Languages.Korean => "Windows 작업 표시줄과 겹치지 않게 표시",
				 Languages.French => "Pas de superposition avec la barre des tâches de Windows",
				 _ => "No overlay with the Windows' taskbar",
			 };

		/// <summary>
		/// The English access key is b, from "&amp;bottom-right". For example, with lang set to
		/// French the result is "Nom de fichier en &amp;bas à droite", which is drawn as "Nom de
		/// fichier en bas à droite" with b as the key. The ChineseTrad and Korean arms append
		/// "(&amp;B)" to keep B, while the Japanese, Chinese, German, Turkish, Polish, Czech and
		/// Norwegian arms carry no '&amp;' and give no key.
		/// </summary>
		public static string FilenameAtBottomRight =>
			 lang switch
			 {
				 Languages.Russian => "Имя файла в &нижнем правом углу",
				 Languages.Portuguese or Languages.Brazilian => "Nome do arquivo &canto inferior direito",
				 Languages.Japanese => "右下のファイル名",
				 Languages.Arabic => "اسم الملف في & أسفل اليمين",
				 Languages.Italian => "Nome file in &basso a destra",                
				 Languages.Spanish => "Nombre de archivo en &abajo a la derecha",
				 Languages.Chinese => "右下角的文件名",
				 Languages.ChineseTrad => "檔案名稱位於右下角(&B)",
				 Languages.German => "Dateiname unten rechts",
				 Languages.Turkish => "Sağ altta dosya adı",
				 Languages.Georgian => "ფაილის სახელი &ქვედა-მარჯვნივ",
				 Languages.Ukrainian => "Назва файлу в &нижньому правому куті",
				 Languages.Polish => "Nazwa pliku w prawym dolnym rogu",
				 Languages.Danish => "Filnavn i &nederst til højre",
				 Languages.Hungarian => "Fájlnév a &jobb alsó sarokban",
				 Languages.Dutch => "Bestandsnaam op &rechtsonder",
				 Languages.Swedish => "Filnamn &nere till höger",
				 Languages.Czech => "Název souboru vpravo dole",
				 Languages.Norwegian => "Filnavn nederst til høyre",
				 Languages.Vietnamese => "Tên tệp ở góc dưới &bên phải",
				 Languages.Korean => "오른쪽 아래에 파일 이름 표시(&B)",
				 Languages.French => "Nom de fichier en &bas à droite",
				 _ => "Filename at &bottom-right",
			 };

		public static string RootFolder =>
			lang switch
			{
				Languages.Russian => "&Корневая папка:",
				Languages.Portuguese or Languages.Brazilian => "&Pasta raiz:",
				Languages.Japanese => "＆ルートフォルダ：",
				Languages.Arabic => "&المجلد الرئيسي:",
				Languages.Italian => "&Cartella root:",                
				Languages.Spanish => "&Carpeta raíz:",
				Languages.Chinese => "＆根文件夹：",
				Languages.ChineseTrad => "根資料夾(&R):",
				Languages.German => "&Root-Verzeichnis:",
				Languages.Turkish => "&Kök klasör:",
				Languages.Georgian => "&Root საქაღალდე:",
				Languages.Ukrainian => "&Коренева папка:",
				Languages.Polish => "&Folder główny:",
				Languages.Danish => "&rodmappe:",
				Languages.Hungarian => "&Gyökérkönyvtár:",
				Languages.Dutch => "&Hoofdmap:",
				Languages.Swedish => "&Rotmapp:",
				Languages.Czech => "&Kořenový adresář:",
				Languages.Norwegian => "&rotmappe:",
				Languages.Vietnamese => "Thư mục gốc (&R):",
				Languages.Korean => "루트 폴더(&R):",
				Languages.French => "&Dossier racine\u00A0:",
				_ => "&Root folder:",
			};

		/// <summary>
		/// Plain text with no '&amp;', no colon and no `{0}`, so it is used exactly as returned.
		/// Languages without an arm of their own, English included, fall through to the discard
		/// arm.
		/// </summary>
		public static string DisplayToTheRight =>
			lang switch
			{
				Languages.Russian => "Показать справа",
				Languages.Portuguese or Languages.Brazilian => "Exibição à direita",
				Languages.Japanese => "右に表示",
				Languages.Arabic => "عرض على اليمين",
				Languages.Italian => "Mostra a destra",
				Languages.Spanish => "Mostrar a la derecha",
				Languages.Chinese => "向右显示",
				Languages.ChineseTrad => "顯示在右側",
				Languages.German => "Anzeige rechts",
				Languages.Turkish => "Sağa göster",
				Languages.Georgian => "ჩვენება მარჯვნივ",
				Languages.Ukrainian => "Дисплей праворуч",
				Languages.Polish => "Wyświetl po prawej stronie",
				Languages.Danish => "Display til højre",
				Languages.Hungarian => "Kijelző jobbra",
				Languages.Dutch => "Weergave aan de rechterkant",
				Languages.Swedish => "Visa till höger",
				Languages.Czech => "Zobrazení vpravo",
				Languages.Norwegian => "Skjerm til høyre",
				Languages.Vietnamese => "Hiển thị bên phải",
				Languages.Korean => "오른쪽에 표시",
				Languages.French => "Afficher à droite",
				_ => "Display to the right",
			};

		/// <summary>
		/// A composite format string, meant for something like string.Format(ManagedActivationKey,
		/// name). Every arm holds exactly one `{0}`, so a single argument fills it, while calling
		/// string.Format with no argument throws FormatException. The slot moves with each
		/// language's word order, for example inside "het {0}-bestand" for Dutch and "{0} ファイル" for
		/// Japanese, so plain concatenation would not fit all arms. For example, in German with the
		/// argument "a.txt" the result is "Der Administrator verwaltet den Schlüssel mit der Datei
		/// a.txt."
		/// </summary>
		public static string ManagedActivationKey =>
			lang switch
			{
				Languages.Russian => "Администратор управляет ключом с помощью файла {0}.",
				Languages.Portuguese or Languages.Brazilian => "O administrador gerencia a chave com o arquivo {0}.",
				Languages.Japanese => "管理者は {0} ファイルでキーを管理します。",
				Languages.Arabic => "يدير المسؤول المفتاح باستخدام ملف {0}.",
				Languages.Italian => "L'amministratore gestisce la chiave con il file {0}.",
				Languages.Spanish => "El administrador gestiona la clave con el archivo {0}.",
				Languages.Chinese => "管理员使用 {0} 文件管理密钥。",
				Languages.ChineseTrad => "管理員使用 {0} 文件管理密鑰。",
				Languages.German => "Der Administrator verwaltet den Schlüssel mit der Datei {0}.",
				Languages.Turkish => "Yönetici, anahtarı {0} dosyasıyla yönetir.",
				Languages.Georgian => "ადმინისტრატორი მართავს გასაღებს {0} ფაილით.",
				Languages.Ukrainian => "Адміністратор керує ключем за допомогою файлу {0}.",
				Languages.Polish => "Administrator zarządza kluczem za pomocą pliku {0}.",
				Languages.Danish => "Administratoren administrerer nøglen med filen {0}.",
				Languages.Hungarian => "A rendszergazda kezeli a kulcsot a(z) {0} fájllal.",
				Languages.Dutch => "De beheerder beheert de sleutel met het {0}-bestand.",
				Languages.Swedish => "Administratören hanterar nyckeln med filen {0}.",
				Languages.Czech => "Správce spravuje klíč pomocí souboru {0}.",
				Languages.Norwegian => "Administratoren administrerer nøkkelen med {0}-filen.",
				Languages.Vietnamese => "Quản trị viên quản lý khóa bằng tệp {0}.",
				Languages.Korean => "관리자가 {0} 파일로 키를 관리합니다.",
				Languages.French => "L'administrateur gère la clé avec le fichier {0}.",
				_ => "The administrator manages the key with the {0} file.",
			};

		/// <summary>
		/// Also a one-slot format string. The text around `{0}` applies no formatting of its own:
		/// string.Format writes the argument through its own formatting, using the current culture
		/// unless the caller passes a provider, so the caller decides how the value reads. The slot
		/// comes first in the Japanese, Chinese, ChineseTrad, Turkish and Korean arms and last in
		/// most others. For example, the argument "X" yields "X까지 업데이트 및 지원 포함" for Korean and
		/// "Maintenance included until X" for the default.
		/// </summary>
		public static string MaintenanceIncludedUntil =>
			lang switch
			{
				Languages.Russian => "Техническое обслуживание включено до {0}",
				Languages.Portuguese or Languages.Brazilian => "Manutenção incluída até {0}",
				Languages.Japanese => "{0}までメンテナンス込み。",
				Languages.Arabic => "يشمل الصيانة حتى {0}",
				Languages.Italian => "Manutenzione inclusa fino al {0}",
				Languages.Spanish => "Mantenimiento incluido hasta {0}",
				Languages.Chinese => "{0}之前包括维护。",
				Languages.ChineseTrad => "{0}之前包括維護。",
				Languages.German => "Wartung inklusive bis {0}",
				Languages.Turkish => "{0} tarihine kadar bakım dahildir",
				Languages.Georgian => "ტექნიკური მომსახურება შედის {0}-მდე",
				Languages.Ukrainian => "Технічне обслуговування включено до {0}",
				Languages.Polish => "Konserwacja obejmuje do {0}",
				Languages.Danish => "Vedligeholdelse inkluderet indtil {0}",
				Languages.Hungarian => "A karbantartás benne van {0}-ig",
				Languages.Dutch => "Onderhoud inbegrepen tot {0}",
				Languages.Swedish => "Underhåll ingår till {0}",
				Languages.Czech => "Údržba zahrnuta do {0}",
				Languages.Norwegian => "Vedlikehold inkludert til {0}",
				Languages.Vietnamese => "Bao gồm bảo trì đến {0}",
				Languages.Korean => "{0}까지 업데이트 및 지원 포함",
				Languages.French => "Maintenance incluse jusqu'au {0}",
				_ => "Maintenance included until {0}",
			};
	}
}
