/*
 * Supplies the localized text for screen-capture titles, screen-size labels, settings captions and
 * the auto-run option, with one static string property per message. Each property is a switch
 * expression over the lang value shared by the partial class Resources2. It compares lang against
 * Languages members and returns the English text from the discard arm when nothing matches.
 * Because every property is expression-bodied, the switch runs again on each read, so a change to
 * lang shows up on the next get without any reload. Some strings contain composite format items
 * such as {0} for callers to fill with string.Format, and many contain ampersands that are
 * returned as part of the text.
 */
namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Returns a title template with one format item ahead of the translated words. For
		/// example, string.Format(OScreenCapture, "Report") with an unlisted language gives "Report
		/// - Screen capture". The Ukrainian arm joins the parts with an en dash, not a hyphen, so
		/// code that searches the result for " - " will not find it in that language. As in every
		/// property here, the discard arm keeps the switch from throwing for a lang value that has
		/// no arm of its own.
		/// </summary>
		public static string OScreenCapture => lang switch
		{
			Languages.Spanish           => "{0} - Capturador de pantalla",
			Languages.Chinese           => "{0} - 屏幕截图",
			Languages.ChineseTrad       => "{0} - 螢幕截圖",
			Languages.German            => "{0} - Screenshot",
			Languages.Turkish           => "{0} - Ekran görüntüsü",
			Languages.Georgian          => "{0} - ეკრანის გადაღება",
			Languages.Russian           => "{0} - Захват экрана",
			Languages.Portuguese        => "{0} - Captura de ecrã",
			Languages.Brazilian         => "{0} - Captura de tela",
			Languages.Japanese          => "{0} - スクリーンキャプチャ",
			Languages.Arabic            => "{0} - التقاط شاشة",
			Languages.Italian           => "{0} - Cattura schermo",
			Languages.Ukrainian         => "{0} – захоплення екрана",
			Languages.Polish            => "{0} - przechwytywanie ekranu",
			Languages.Danish            => "{0} - Optagelse",
			Languages.Hungarian         => "{0} - Képernyő rögzítése",
			Languages.Dutch             => "{0} - Schermafdruk",
			Languages.Swedish           => "{0} - Skärmdump",
			Languages.Czech             => "{0} - Záznam obrazovky",
			Languages.Norwegian         => "{0} - Skjermbilde",
			Languages.Vietnamese        => "{0} - Chụp màn hình",
			Languages.Korean            => "{0} - 화면 캡처",
			Languages.French            => "{0} - Capture d'écran",
			_                           => "{0} - Screen capture",
		};

		/// <summary>
		/// Uses three indexed format items: two around the "x" and one after the label. With
		/// arguments 1920, 1080 and 2, the default arm gives "1920 x 1080 : Full screen 2". The
		/// Arabic arm places {2} before its words, and because the items are matched by index, each
		/// argument still goes to the right spot. Callers must pass at least three arguments,
		/// because string.Format throws FormatException when a template refers to an index it was
		/// not given.
		/// </summary>
		public static string Ox1FullScreen2 => lang switch
		{
			Languages.Spanish           => "{0} x {1} : Pantalla completa {2}",
			Languages.Chinese           => "{0} x {1} : 全屏 {2}",
			Languages.ChineseTrad       => "{0} x {1} : 全螢幕 {2}",
			Languages.German            => "{0} x {1} : Ganzer Bildschirm {2}",
			Languages.Turkish           => "{0} x {1}: Tam ekran {2}",
			Languages.Georgian          => "{0} x {1} : მთლიანი ეკრანი {2}",
			Languages.Russian           => "{0} x {1} : Весь экран {2}",
			Languages.Portuguese        => "{0} x {1} : Ecrã inteiro {2}",
			Languages.Brazilian         => "{0} x {1} : Tela inteira {2}",
			Languages.Japanese          => "{0} x {1} : フルスクリーン {2}",
			Languages.Arabic            => "{0} x {1} : {2} شاشة كاملة",
			Languages.Italian           => "{0} x {1} : Schermo Intero {2}",
			Languages.Ukrainian         => "{0} х {1} : Весь екран {2}",
			Languages.Polish            => "{0} x {1} : Pełnoekranowy {2}",
			Languages.Danish            => "{0} x{1} : Hele skærmen {2}",
			Languages.Hungarian         => "{0} x {1} : Teljes képernyő {2}",
			Languages.Dutch             => "{0} x {1} : Volledig beeldscherm {2}",
			Languages.Swedish           => "{0} x {1} : Hel skärm {2}",
			Languages.Czech             => "{0} x {1} : Celá obrazovka {2}",
			Languages.Norwegian         => "{0} x {1} : Full skjerm {2}",
			Languages.Vietnamese        => "{0} x {1} : Toàn màn hình {2}",
			Languages.Korean            => "{0} x {1} : 전체 화면 {2}",
			Languages.French            => "{0} x {1} : Plein écran {2}",
			_                           => "{0} x {1} : Full screen {2}",
		};

		/// <summary>
		/// Has explicit arms for only four languages, so Spanish, German, Russian and every other
		/// unlisted value get the English "Full desktop" text. There are only two format items, so
		/// a caller that reuses the three-argument call from Ox1FullScreen2 still works:
		/// string.Format ignores extra arguments.
		/// </summary>
		public static string Ox1FullDesktop => lang switch
		{
			Languages.French            => "{0} x {1} : Bureau entier",
			Languages.Polish            => "{0} x {1} : Pełny ekran",
			Languages.Vietnamese        => "{0} x {1} : Toàn bộ màn hình nền",
			Languages.Korean            => "{0} x {1} : 전체 바탕 화면",
			_                           => "{0} x {1} : Full desktop",
		};

		/// <summary>
		/// The ampersand stays in the returned string. Whatever displays it decides whether it
		/// marks an access key or shows up as a literal character. Most arms put it inside the
		/// word. The Chinese variants and Korean instead add "(&amp;G)" after the text, keeping the
		/// Latin letter. The Japanese arm has no ampersand at all.
		/// </summary>
		public static string General => lang switch
		{
			Languages.Spanish           => "&General",
			Languages.Chinese           => "一般(&G)",
			Languages.ChineseTrad       => "一般(&G)",
			Languages.German            => "All&gemein",
			Languages.Turkish           => "&Genel",
			Languages.Georgian          => "&მთავარი",
			Languages.Russian           => "&Основные",
			Languages.Portuguese        => "&Geral",
			Languages.Brazilian         => "&Geral",
			Languages.Japanese          => "基本設定",
			Languages.Arabic            => "&عام",
			Languages.Italian           => "&Generale",
			Languages.Ukrainian         => "&Загальні",
			Languages.Polish            => "&Ogólne",
			Languages.Danish            => "&Generelt",
			Languages.Hungarian         => "&Általános",
			Languages.Dutch             => "&Algemeen",
			Languages.Swedish           => "&Generellt",
			Languages.Czech             => "&Obecné",
			Languages.Norwegian         => "&Generelt",
			Languages.Vietnamese        => "Chun&g",
			Languages.Korean            => "일반(&G)",
			Languages.French            => "&Général",
			_                           => "&General",
		};

		/// <summary>
		/// The order of the arms does not matter here, even though Arabic comes after Italian
		/// unlike in the other tables. Each arm tests a different constant, and the first match
		/// wins. The text before the colon differs by language, such as " :", ":" or none in the
		/// Chinese, Japanese and Danish arms. Layout code therefore cannot assume a fixed suffix or
		/// a fixed length.
		/// </summary>
		public static string Language => lang switch
		{
			Languages.Spanish           => "&Idioma :",
			Languages.Chinese           => "语言",
			Languages.ChineseTrad       => "語系",
			Languages.German            => "&Sprache:",
			Languages.Turkish           => "&Dil :",
			Languages.Georgian          => "&ენა :",
			Languages.Russian           => "&Язык:",
			Languages.Portuguese        => "&Idioma :",
			Languages.Brazilian         => "&Idioma :",
			Languages.Japanese          => "言語",
			Languages.Italian           => "&Lingua :",
			Languages.Arabic            => "&اللغة:",
			Languages.Ukrainian         => "&Мова:",
			Languages.Polish            => "&Język :",
			Languages.Danish            => "&Sprog",
			Languages.Hungarian         => "N&yelv :",
			Languages.Dutch             => "&Taal :",
			Languages.Swedish           => "&Språk :",
			Languages.Czech             => "&Jazyk :",
			Languages.Norwegian         => "&Spr&åk :",
			Languages.Vietnamese        => "Ngôn ngữ:",
			Languages.Korean            => "언어:",
			Languages.French            => "&Langage :",
			_                           => "Language:",
		};

		/// <summary>
		/// This caption has no format items, so it can be shown as it is. Passing it through
		/// string.Format would also leave it unchanged, since it has no braces. Where the ampersand
		/// sits depends on the language; for example, the German arm marks "t" and the Dutch arm
		/// marks "S". So the access letter, if one is used, is not the same across translations.
		/// </summary>
		public static string DefaultWorkspaceFolder => lang switch
		{
			Languages.Spanish           => "Carpeta de &trabajo predeterminada",
			Languages.Chinese           => "默认文件夹",
			Languages.ChineseTrad       => "預設資料夾",
			Languages.German            => "S&tandard-Arbeitsordner",
			Languages.Turkish           => "Va&rsayılan çalışma klasörü",
			Languages.Georgian          => "სამუ&შაო საქაღალდე",
			Languages.Russian           => "&Стандартная рабочая папка",
			Languages.Portuguese        => "Pasta de trabalho predefinida",
			Languages.Brazilian         => "Pas&ta de trabalho padrão",
			Languages.Japanese          => "ワークスペースの保存先",
			Languages.Arabic            => "مجلد العمل الا&فتراضي",
			Languages.Italian           => "Area di lavoro predefini&ta",
			Languages.Ukrainian         => "&Стандартна робоча тека",
			Languages.Polish            => "Domyśl&ny folder roboczy",
			Languages.Danish            => "S&tandard arbejdsmappe",
			Languages.Hungarian         => "Ala&pértelmezett munkamappa",
			Languages.Dutch             => "&Standaard werkmap",
			Languages.Swedish           => "&Standard arbetsmapp",
			Languages.Czech             => "Výcho&zí pracovní složka",
			Languages.Norwegian         => "S&tandard arbeidsmappe",
			Languages.Vietnamese        => "&Thư mục làm việc mặc định",
			Languages.Korean            => "기본 작업 폴더(&T)",
			Languages.French            => "Répertoire de &travail par défaut",
			_                           => "Defaul&t working folder",
		};

		/// <summary>
		/// Like the other captions, it returns plain text with an optional ampersand. The Chinese,
		/// Traditional Chinese, Vietnamese and Korean arms show the mnemonic as "(&amp;D)" after
		/// the text, keeping the English letter D, while most European arms mark a letter inside
		/// their own word. The Japanese arm contains no ampersand.
		/// </summary>
		public static string DefaultFolder => lang switch
		{
			Languages.Spanish           => "Carpeta pre&determinada",
			Languages.Chinese           => "默认文件夹(&D)",
			Languages.ChineseTrad       => "預設資料夾(&D)",
			Languages.German            => "Stan&dard-Verzeichnis",
			Languages.Turkish           => "&Varsayılan klasör",
			Languages.Georgian          => "&საწყისი საქაღალდე",
			Languages.Russian           => "&Папка по умолчанию",
			Languages.Portuguese        => "Pasta por o&missão",
			Languages.Brazilian         => "&Pasta padrão",
			Languages.Japanese          => "初期設定に戻す",
			Languages.Arabic            => "&المجلد الافتراضي",
			Languages.Italian           => "Cartella pre&definita",
			Languages.Ukrainian         => "&Стандартна тека",
			Languages.Polish            => "&Folder domyślny",
			Languages.Danish            => "&Standardmappe",
			Languages.Hungarian         => "Alapértelmezett &mappa",
			Languages.Dutch             => "&Standaard map",
			Languages.Swedish           => "&Standard mapp",
			Languages.Czech             => "&Výchozí složka",
			Languages.Norwegian         => "Stan&dard-mappe",
			Languages.Vietnamese        => "Thư mục mặc định (&D)",
			Languages.Korean            => "기본 폴더로 복원(&D)",
			Languages.French            => "Répertoire par &défaut",
			_                           => "&Default folder",
		};

		/// <summary>
		/// This label has no format item, so the disk-space figure itself is not placed into this
		/// string. Most arms end in a colon, but the Chinese, Traditional Chinese, Polish, Danish
		/// and Swedish arms do not. The Japanese arm uses a full-width colon. None of these strings
		/// contains an ampersand.
		/// </summary>
		public static string FreeDiskSpace => lang switch
		{
			Languages.Spanish           => "Espacio disponible en disco :",
			Languages.Chinese           => "可用磁盘空间",
			Languages.ChineseTrad       => "可用硬碟空間",
			Languages.German            => "Freier Festplattenspeicher:",
			Languages.Turkish           => "Boş disk alanı :",
			Languages.Georgian          => "თავისუფალი სივრცე დისკზე :",
			Languages.Russian           => "Свободно места на диске:",
			Languages.Portuguese        => "Espaço livre em disco :",
			Languages.Brazilian         => "Espaço livre em disco :",
			Languages.Japanese          => "空き領域：",
			Languages.Arabic            => "المساحة الفارغة من القرص :",
			Languages.Italian           => "Spazio libero sul disco :",
			Languages.Ukrainian         => "Вільний простір на диску:",
			Languages.Polish            => "Wolna przestrzeń na dysku",
			Languages.Danish            => "Ledig diskplads",
			Languages.Hungarian         => "Szabad hely :",
			Languages.Dutch             => "Vrije disk ruimte :",
			Languages.Swedish           => "Ledigt diskutrymme",
			Languages.Czech             => "Volné místo na disku :",
			Languages.Norwegian         => "Ledig diskplass :",
			Languages.Vietnamese        => "Dung lượng đĩa trống:",
			Languages.Korean            => "사용 가능한 디스크 공간:",
			Languages.French            => "Espace disque disponible :",
			_                           => "Free disk space:",
		};

		/// <summary>
		/// Has one format item whose position changes with the language. It comes first in German,
		/// Japanese and Korean, last in most others, and sits in the middle of the Chinese
		/// variants, followed by "(&amp;U)". In the Turkish and Georgian arms a suffix is attached
		/// directly to {0}, so the inserted value runs straight into the following text. Callers
		/// pass exactly one argument.
		/// </summary>
		public static string AutoUpdate0 => lang switch
		{
			Languages.Spanish           => "Act&ualizar {0} automáticamente",
			Languages.Chinese           => "自动更新{0}(&U)",
			Languages.ChineseTrad       => "自動更新{0}(&U)",
			Languages.German            => "{0} automatisch akt&ualisieren",
			Languages.Turkish           => "{0}'nun otomatik güncelleştirilmesi",
			Languages.Georgian          => "{0}-ს ავტომატურად განახლება",
			Languages.Russian           => "Автообновление {0}",
			Languages.Portuguese        => "Actualizar automaticamente {0}",
			Languages.Brazilian         => "Atualizar automaticamente {0}",
			Languages.Japanese          => "{0}の自動更新を有効にする",
			Languages.Arabic            => "{0} تحديث -&تلقائي",
			Languages.Italian           => "Aggiorna a&utomaticamente {0}",
			Languages.Ukrainian         => "&Автоматичне оновлення {0}",
			Languages.Polish            => "Automatyczna aktualizacja {0}",
			Languages.Danish            => "Opdatér {0} automatisk",
			Languages.Hungarian         => "Aut&omatikus frissítés {0}",
			Languages.Dutch             => "Automatische &update van {0}",
			Languages.Swedish           => "&Automatisk-uppdatering {0}",
			Languages.Czech             => "Automatický &update {0}",
			Languages.Norwegian         => "A&utomatisk oppdater {0}",
			Languages.Vietnamese        => "Tự động cập nhật {0} (&U)",
			Languages.Korean            => "{0} 자동 업데이트(&U)",
			Languages.French            => "Mettre à jo&ur {0} automatiquement",
			_                           => "Auto-&update {0}",
		};

		/// <summary>
		/// This switch has no arms for Chinese, Portuguese, Arabic, Ukrainian or Danish. Those
		/// languages fall through to the English default. So with Chinese selected, this caption is
		/// English, while with ChineseTrad selected it has its own text. Adding a translation only
		/// needs a new arm before the discard, since arms can appear in any order.
		/// </summary>
		public static string AutoRunOnEachCapture => lang switch
		{
			Languages.French            => "Exécute&r automatiquement à chaque capture",
			Languages.Spanish           => "Ejecuta&r automaticamente en cada captura",
			Languages.ChineseTrad       => "每次捕獲時自動運行並運行",
			Languages.German            => "Automatisch ausfüh&ren nach jeder Aufnahme",
			Languages.Turkish           => "Her yakalamada otom. çalıştı&r",
			Languages.Georgian          => "ავ&ტო გაშვება ყოველი გადაღებისას",
			Languages.Russian           => "Запускать автоматически при каждом захвате",
			Languages.Brazilian         => "Executar automaticamente a cada captura",
			Languages.Japanese          => "キャプチャー時に自動で保存する",
			Languages.Italian           => "Esegui automaticamente su ogni cattu&ra",
			Languages.Polish            => "Uruchom automatycznie przy każdym zrzucie",
			Languages.Hungarian         => "Auto&matikus futtatás minden rögzítésnél",
			Languages.Dutch             => "Auto&run bij elke opname",
			Languages.Swedish           => "Autokö&r på varje inspelning",
			Languages.Czech             => "Spustit po každém zachycení",
			Languages.Norwegian         => "Autokjø&r ved hvert opptak",
			Languages.Vietnamese        => "Tự động chạy sau mỗi lần chụp (&R)",
			Languages.Korean            => "캡처할 때마다 자동 실행(&R)",
			_                           => "Auto&run on each capture",
		};

		/// <summary>
		/// Returns a full tooltip sentence with no format items and no ampersand, so it can be
		/// assigned directly without string.Format. No arm ends with a period. This switch has an
		/// arm for each of the 23 Languages members named in OScreenCapture, so only values outside
		/// that set reach the English default.
		/// </summary>
		public static string AutoRunTooltip => lang switch
		{
			Languages.Spanish           => "Indica si la función debe ejecutarse automáticamente después de una captura de pantalla",
			Languages.Chinese           => "如屏幕截图后必须自动运行此项功能请指明",
			Languages.ChineseTrad       => "如螢幕截圖後必須自動運行此項功能請指明",
			Languages.German            => "Gibt an, ob eine Funktion direkt nach der Aufnahme ausgeführt werden soll",
			Languages.Turkish           => "Özelliğin bir ekran yakalandıktan sonra, otomatik olarak çalışması gerekip gerekmediği gösterilir",
			Languages.Georgian          => "მიუთითებს, რომ ეს ფუნქცია ავტომატურად უნდა გაეშვას ეკრანის გადაღების შემდეგ",
			Languages.Russian           => "Указывает, что эта функция должна быть автоматически запущена после захвата снимка экрана",
			Languages.Portuguese        => "Indica se a funcionalidade deve ser automaticamente executada após uma captura de ecrã",
			Languages.Brazilian         => "Indica se este recurso deve ser executado automaticamente após uma captura da tela",
			Languages.Japanese          => "スクリーンキャプチャ後、機能を自動実行する",
			Languages.Arabic            => "ويشير الى حالة يجب تشغيل الميزة تلقائيا بعد التقاط شاشة",
			Languages.Italian           => "Indica se la funzione deve essere eseguita immediatamente dopo la cattura della schermata",
			Languages.Ukrainian         => "Вказує, що має бути автоматично запущена функція після захоплення екрана",
			Languages.Polish            => "Wskazuje czy funkcja musi zostać uruchomiona automatycznie po zrzucie ekranu",
			Languages.Danish            => "Med flueben køres funktionen automatisk, efter en optagelse",
			Languages.Hungarian         => "Jelzi, hogy a beállítást futtatni kell-e a képernyő rögzítése előtt",
			Languages.Dutch             => "Geeft aan of de functie automatisch moet worden uitgevoerd na een schermafdruk",
			Languages.Swedish           => "Indikerar om funktionen måste köras automatiskt efter en skärmbild",
			Languages.Czech             => "Ukazuje jestli funkce musí být automaticky spuštěna po zaznamenání obrazovky",
			Languages.Norwegian         => "Indikerer om funksjonen må kjøres automatisk etter et skjermbilde",
			Languages.Vietnamese        => "Cho biết có tự động chạy tính năng này sau khi chụp màn hình hay không",
			Languages.Korean            => "화면 캡처 후 이 기능을 자동으로 실행할지 지정합니다",
			Languages.French            => "Indique si la fonction doit-être automatiquement lancée après une capture d'écran",
			_                           => "Indicates if the feature must automatically be run after a screen capture",
		};
	}
}
