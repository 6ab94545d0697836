/*
 * Supplies user-interface text for a set of settings and capture options, each as a read-only
 * static property whose getter picks a translation from the shared lang value of type Languages.
 * Every getter evaluates lang at the moment it is read, so text fetched after lang changes is in
 * the new language, while text already copied into controls keeps its old language. Each getter is
 * a switch over Languages with a discard arm that returns the English text, so any value not
 * listed falls back to English. DoNotCopyToClipboard reuses DoNothing for every language except
 * Korean.
 */
namespace QuateTia.Screenpresso;

public static partial class Resources2
{
	/// <summary>
	/// Returns a composite format string whose {0} slot the caller must fill, for instance through
	/// string.Format with a name; reading the property alone leaves the braces in the text.
	/// Example: with lang set to German and an argument of "X", string.Format yields "&amp;Helfen
	/// Sie uns X zu verbessern, ...". Ampersands are part of the returned text and reach whatever
	/// control shows it.
	/// </summary>
	public static string HelpUsToImprove0BySendingAnonymousUsageReports
	{
		get
		{
			// A switch expression rather than a lookup table: adding a language means adding an
			// arm here and in every sibling property, or the property without that arm shows
			// English for it.
			return lang switch
			{
				Languages.Spanish => "&Ayúdenos a mejorar {0} mediante el envío de informes de uso anónimos", 
				Languages.Chinese => "发送匿名使用报告以帮助我们改进{0}", 
				Languages.ChineseTrad => "發送匿名使用報告以幫助我們改進{0}", 
				Languages.German => "&Helfen Sie uns {0} zu verbessern, indem Sie uns anonyme Anwendungsberichte senden", 
				Languages.Turkish => "&Adsız kullanım raporları göndererek {0}'yu geliştirmemize yardımcı olunuz", 
				Languages.Georgian => "მოხმარების ანგარიშის გაგზავნა (&დაგვეხმარეთ {0}–ს გაუმჯობესებაში)", 
				Languages.Russian => "&Помогите нам улучшить {0}, отправляя анонимные отчёты о работе программы", 
				Languages.Portuguese => "Ajude-nos a mel&horar o {0} enviando relatórios anónimos", 
				Languages.Brazilian => "Ajude-nos a melhorar o {0} enviando relatórios de uso anônimos", 
				Languages.Japanese => "{0}の改善のため、使用状況レポートを匿名で送信する", 
				Languages.Arabic => "ساعدنا لتطوير {0} بارسالك تقارير الاستخدام مجهولة المرسل", 
				Languages.Italian => "&Aiutaci a migliorare {0} inviandoci rapporti anonimi sull'utilizzo", 
				Languages.Ukrainian => "&Допоможіть вдосконалити {0}, надсилаючи анонімні звіти про його використання", 
				Languages.Polish => "&Pomóż nam udoskonalić {0} poprzez przesyłanie anonimowych raportów użytkowania", 
				Languages.Danish => "&Hjælp {0} ved at indsende anonyme brugerrapporter", 
				Languages.Hungarian => "&Kérlek segíts a {0} fejlesztésében azzal, hogy névtelen használati jelentéseket küldesz nekünk", 
				Languages.Dutch => "&Help ons om Screenpresso nog beter te maken door ons anoniem uw gebruikersrapporten te sturen", 
				Languages.Swedish => "&Hjälp oss att förbättra {0} genom att skicka anonyma användningsrapporter", 
				Languages.Czech => "&Pomozte nám vylepšit {0} zasíláním anonymních uživatelských statistik", 
				Languages.Norwegian => "&Hjelp oss med å forbedre {0} ved å sende inn anonyme bruksrapporter", 
				Languages.Vietnamese => "Giúp c&húng tôi cải thiện {0} bằng cách gửi báo cáo sử dụng ẩn danh", 
				Languages.Korean => "익명 사용 보고서를 보내 {0} 개선에 참여(&H)", 
				Languages.French => "&Aidez-nous à améliorer {0} en envoyant des rapports d'usage anonymes", 
				_ => "&Help us to improve {0} by sending anonymous usage reports", 
			};
		}
	}

	/// <summary>
	/// Label text for an option about launching with Windows; the ampersand sits before different
	/// letters per language, and some translations, such as Japanese and Swedish, carry none, so
	/// code reading these strings must not assume each has one.
	/// </summary>
	public static string StartWithWindows
	{
		get
		{
			// The Chinese, Chinese-traditional and Korean arms put the marked letter in a trailing
			// parenthesis, as "(&W)", instead of inside a word.
			return lang switch
			{
				Languages.Spanish => "Iniciar con &Windows", 
				Languages.Chinese => "开机自动运行(&W)", 
				Languages.ChineseTrad => "開機啟動(&W)", 
				Languages.German => "Mit &Windows starten", 
				Languages.Turkish => "&Windows ile başlat", 
				Languages.Georgian => "&Windows-თან ერთად ჩართვა", 
				Languages.Russian => "Запускать вместе с &Windows", 
				Languages.Portuguese => "Iniciar com o &Windows", 
				Languages.Brazilian => "Iniciar com o &Windows", 
				Languages.Japanese => "Windows起動時に自動起動する", 
				Languages.Arabic => "ابدا مع &ويندوز", 
				Languages.Italian => "Avvia con &Windows", 
				Languages.Ukrainian => "&Запускати разом з Windows", 
				Languages.Polish => "Startuj z &Windowsem", 
				Languages.Danish => "Start sammen med &Windows", 
				Languages.Hungarian => "Indítás a &Windows-zal", 
				Languages.Dutch => "Start tegelijk met &Windows", 
				Languages.Swedish => "Startar med Windows", 
				Languages.Czech => "Spustit společně s &Windows", 
				Languages.Norwegian => "Start med &Windows", 
				Languages.Vietnamese => "Khởi động cùng &Windows", 
				Languages.Korean => "Windows 시작 시 실행(&W)", 
				Languages.French => "Démarrer avec &Windows", 
				_ => "Start with &Windows", 
			};
		}
	}

	/// <summary>
	/// Heading text with no ampersand in any arm, so it can be shown as returned.
	/// </summary>
	public static string ImportOrExportSettings
	{
		get
		{
			return lang switch
			{
				Languages.Spanish => "Importar o exportar la configuración", 
				Languages.Chinese => "导入或导出设置", 
				Languages.ChineseTrad => "導入或匯出設置", 
				Languages.German => "Einstellungen importieren oder exportieren", 
				Languages.Turkish => "Ayarları içe/dışa aktar", 
				Languages.Georgian => "იმპორტის/ექსპორტის პარამეტრები", 
				Languages.Russian => "Импорт или экспорт настроек", 
				Languages.Portuguese => "Importar ou exportar configurações", 
				Languages.Brazilian => "Importar ou exportar configurações", 
				Languages.Japanese => "設定のインポートまたはエクスポート", 
				Languages.Arabic => "اعدادات الاستيراد او التصدير", 
				Languages.Italian => "Importa o esporta le impostazioni", 
				Languages.Ukrainian => "Імпорт або експорт налаштувань", 
				Languages.Polish => "Importuj lub eksportuj ustawienia", 
				Languages.Danish => "Import/eksport indstillinger", 
				Languages.Hungarian => "Beállítások importálása vagy exportálása", 
				Languages.Dutch => "Import en export instellingen", 
				Languages.Swedish => "Import eller export inställningar", 
				Languages.Czech => "Import a export nastavení", 
				Languages.Norwegian => "Importer eller eksporter innstillninger", 
				Languages.Vietnamese => "Nhập hoặc xuất cài đặt", 
				Languages.Korean => "설정 가져오기/내보내기", 
				Languages.French => "Importer ou exporter les paramètres", 
				_ => "Import or export settings", 
			};
		}
	}

	/// <summary>
	/// The German arm returns the same text as the English default, "&amp;Screenshot"; the Chinese,
	/// Chinese-traditional and Japanese arms have no ampersand, while Vietnamese and Korean append
	/// "(&amp;S)".
	/// </summary>
	public static string Screenshot
	{
		get
		{
			return lang switch
			{
				Languages.Spanish => "&Captura de pantalla", 
				Languages.Chinese => "屏幕截图", 
				Languages.ChineseTrad => "螢幕截圖", 
				Languages.German => "&Screenshot", 
				Languages.Turkish => "&Ekran Görüntüsü", 
				Languages.Georgian => "&ანაბეჭდი", 
				Languages.Russian => "&Снимок экрана", 
				Languages.Portuguese => "&Captura de ecrã", 
				Languages.Brazilian => "&Captura de tela", 
				Languages.Japanese => "スクリーンショット", 
				Languages.Arabic => "&لقطة من الشاشة", 
				Languages.Italian => "&Cattura", 
				Languages.Ukrainian => "Знімок &екрана", 
				Languages.Polish => "&Zrzut ekranu", 
				Languages.Danish => "&Billede", 
				Languages.Hungarian => "&Képernyőmentés", 
				Languages.Dutch => "&Schermafdruk", 
				Languages.Swedish => "&Skärmdump", 
				Languages.Czech => "&Snímek obrazovky", 
				Languages.Norwegian => "&Skjermbilde", 
				Languages.Vietnamese => "Chụp màn hình (&S)", 
				Languages.Korean => "스크린샷(&S)", 
				Languages.French => "&Capture", 
				_ => "&Screenshot", 
			};
		}
	}

	/// <summary>
	/// Text for a choice that performs no action; DoNotCopyToClipboard also returns this value, so
	/// editing a translation here changes that label too, for every language but Korean.
	/// </summary>
	public static string DoNothing
	{
		get
		{
			return lang switch
			{
				Languages.Spanish => "No hacer nada", 
				Languages.Chinese => "无操作", 
				Languages.ChineseTrad => "無動作", 
				Languages.German => "Nichts tun", 
				Languages.Turkish => "Hiçbir şey yapma", 
				Languages.Georgian => "არაფერი მოიმოქმედო", 
				Languages.Russian => "Не делать ничего", 
				Languages.Portuguese => "Não fazer nada", 
				Languages.Brazilian => "Não fazer nada", 
				Languages.Japanese => "何もしない", 
				Languages.Arabic => "لا تفعل شيئا", 
				Languages.Italian => "Non fare nulla", 
				Languages.Ukrainian => "Нічого не робити", 
				Languages.Polish => "Nie rób nic", 
				Languages.Danish => "Ingenting", 
				Languages.Hungarian => "Ne tegyen semmit", 
				Languages.Dutch => "Niets doen", 
				Languages.Swedish => "Gör inget", 
				Languages.Czech => "Nedělat nic", 
				Languages.Norwegian => "Gjør ingenting", 
				Languages.Vietnamese => "Không làm gì", 
				Languages.Korean => "아무 작업도 하지 않음", 
				Languages.French => "Ne rien faire", 
				_ => "Do nothing", 
			};
		}
	}

	/// <summary>
	/// Clipboard-option label: only Korean has wording of its own, and every other language,
	/// English included, gets whatever DoNothing returns for the same lang. Example: lang set to
	/// French gives "Ne rien faire", lang set to Korean gives "복사하지 않음".
	/// </summary>
	public static string DoNotCopyToClipboard
	{
		get
		{
			// Checked before delegating so this Korean text takes the place of DoNothing's Korean
			// arm, which reads differently.
			if (lang == Languages.Korean)
			{
				return "복사하지 않음";
			}
			// Goes through the property rather than repeating its strings, so both labels stay in
			// step when DoNothing's translations change.
			return DoNothing;
		}
	}

	/// <summary>
	/// Label for a date choice; most arms, and the English default, append a "(default)" marker in
	/// their own language.
	/// </summary>
	public static string Date
	{
		get
		{
			return lang switch
			{
				Languages.Spanish => "Fecha (predefinido)", 
				Languages.Chinese => "日期（默认）", 
				Languages.ChineseTrad => "日期 (預設)", 
				Languages.German => "Datum (Standard)", 
				Languages.Turkish => "Tarih (varsayılan)", 
				Languages.Georgian => "თარიღი", 
				Languages.Russian => "Дата (по умолчанию)", 
				Languages.Portuguese => "Data (por omissão)", 
				Languages.Brazilian => "Data (padrão)", 
				Languages.Japanese => "日付と時間（初期設定）", 
				Languages.Arabic => "(تاريخ (افتراضي", 
				Languages.Italian => "Data (predefinito)", 
				Languages.Ukrainian => "Дата (стандартно)", 
				Languages.Polish => "Data (domyślnie)", 
				Languages.Danish => "Dato (standard)", 
				Languages.Hungarian => "Dátum (alapértelmezett)", 
				Languages.Dutch => "Datum (standaard)", 
				Languages.Swedish => "Datum (Standard)", 
				Languages.Czech => "Datum (výchozí)", 
				Languages.Norwegian => "Dato (standard)", 
				Languages.Vietnamese => "Ngày (mặc định)", 
				Languages.Korean => "날짜(기본값)", 
				Languages.French => "Date (défaut)", 
				_ => "Date (default)", 
			};
		}
	}

	/// <summary>
	/// No arm, English included, adds a default marker to this text, unlike Date and
	/// OpenWorkspaceDefault.
	/// </summary>
	public static string NumberingDefault
	{
		get
		{
			return lang switch
			{
				Languages.Spanish => "Numeración", 
				Languages.Chinese => "编号", 
				Languages.ChineseTrad => "編號", 
				Languages.German => "Nummerierung", 
				Languages.Turkish => "Numaralandır", 
				Languages.Georgian => "დანომრვა", 
				Languages.Russian => "Нумерование", 
				Languages.Portuguese => "Numeração", 
				Languages.Brazilian => "Numeração", 
				Languages.Japanese => "連番を付ける", 
				Languages.Arabic => "ترقيم", 
				Languages.Italian => "Numerazione", 
				Languages.Ukrainian => "Нумерація", 
				Languages.Polish => "Numerowanie", 
				Languages.Danish => "Nummerering", 
				Languages.Hungarian => "Számozás", 
				Languages.Dutch => "Nummering", 
				Languages.Swedish => "Numrering", 
				Languages.Czech => "Číslování", 
				Languages.Norwegian => "Nummerering", 
				Languages.Vietnamese => "Đánh số", 
				Languages.Korean => "일련번호", 
				Languages.French => "Numérotation", 
				_ => "Numbering", 
			};
		}
	}

	/// <summary>
	/// Label for a choice the user fills in; returns a fixed string with no placeholder and no
	/// ampersand in any arm.
	/// </summary>
	public static string UserDefined
	{
		get
		{
			return lang switch
			{
				Languages.Spanish => "Personalizado", 
				Languages.Chinese => "用户自定义", 
				Languages.ChineseTrad => "用戶自訂", 
				Languages.German => "Benutzerdefiniert", 
				Languages.Turkish => "Kullanıcı tanımlı", 
				Languages.Georgian => "მიუთითოს მომხმარებელმა", 
				Languages.Russian => "Определяется пользователем", 
				Languages.Portuguese => "Definido pelo utilizador", 
				Languages.Brazilian => "Definido pelo usuário", 
				Languages.Japanese => "ユーザー設定", 
				Languages.Arabic => "يحددها المستخدم", 
				Languages.Italian => "Definito dall'utente", 
				Languages.Ukrainian => "Визначено користувачем", 
				Languages.Polish => "Zdefiniowane przez użytkownika", 
				Languages.Danish => "Tilpasset", 
				Languages.Hungarian => "Felhasználó által megadott", 
				Languages.Dutch => "Gebruiker gedefinieerd", 
				Languages.Swedish => "Användardefinierad", 
				Languages.Czech => "Definované uživatelem", 
				Languages.Norwegian => "Brukerdefinert", 
				Languages.Vietnamese => "Tùy chỉnh", 
				Languages.Korean => "사용자 지정", 
				Languages.French => "Personnalisé", 
				_ => "User defined", 
			};
		}
	}

	/// <summary>
	/// Like Date, most arms mark this action as the default with a parenthesised word in their own
	/// language.
	/// </summary>
	public static string OpenWorkspaceDefault
	{
		get
		{
			return lang switch
			{
				Languages.Spanish => "Abrir el espacio de trabajo (predefinido)", 
				Languages.Chinese => "打开工作区域 (默认)", 
				Languages.ChineseTrad => "打開工作區域 (預設)", 
				Languages.German => "Arbeitsordner öffnen (Standard)", 
				Languages.Turkish => "Çalışma Alanı Açın (varsayılan)", 
				Languages.Georgian => "სამუშაო სივრცის გახსნა", 
				Languages.Russian => "Открыть рабочую область (по умолчанию)", 
				Languages.Portuguese => "Abrir área de trabalho (predefinição)", 
				Languages.Brazilian => "Abrir Espaço de Trabalho (padrão)", 
				Languages.Japanese => "ワークスペースを開く (初期設定)", 
				Languages.Arabic => "(فتح مكان العمل (افتراضي", 
				Languages.Italian => "Apri area di lavoro (predefinita)", 
				Languages.Ukrainian => "Відкрити робочий простір (стандартно)", 
				Languages.Polish => "Otwórz obszar roboczy (domyślne)", 
				Languages.Danish => "Åben arbejdsområde (standard)", 
				Languages.Hungarian => "Munkaterület megnyitása (alapértelmezett)", 
				Languages.Dutch => "Open werkmap (standaard)", 
				Languages.Swedish => "Öppna arbetsytan (standard)", 
				Languages.Czech => "Otevřít pracovní prostor (výchozí)", 
				Languages.Norwegian => "Åpne Arbeidsområde (standard)", 
				Languages.Vietnamese => "Mở không gian làm việc (mặc định)", 
				Languages.Korean => "작업 공간 열기(기본값)", 
				Languages.French => "Ouvrir l'espace de travail (défaut)", 
				_ => "Open Workspace (default)", 
			};
		}
	}

	/// <summary>
	/// Label for opening the built-in editor; no arm contains an ampersand or a placeholder, so the
	/// text can be shown as returned.
	/// </summary>
	public static string OpenInternalEditor
	{
		get
		{
			return lang switch
			{
				Languages.Spanish => "Abrir el editor interno", 
				Languages.Chinese => "打开内部编辑器", 
				Languages.ChineseTrad => "開啟內建編輯器", 
				Languages.German => "Integrierten Editor öffnen", 
				Languages.Turkish => "Dahili düzenleyiciyi aç", 
				Languages.Georgian => "ჩაშენებული რედაქტორის გახსნა", 
				Languages.Russian => "Открыть встроенный редактор", 
				Languages.Portuguese => "Abrir Editor interno", 
				Languages.Brazilian => "Abrir Editor interno", 
				Languages.Japanese => "内部エディターを開く", 
				Languages.Arabic => "افتح المحرر الداخلي", 
				Languages.Italian => "Apri editor interno", 
				Languages.Ukrainian => "Відкрити вбудований редактор", 
				Languages.Polish => "Otwórz wbudowany edytor", 
				Languages.Danish => "Redigér", 
				Languages.Hungarian => "Belső szerkesztő megnyitása", 
				Languages.Dutch => "Open interne tekstverwerker", 
				Languages.Swedish => "Öppna den interna redigeraren", 
				Languages.Czech => "Otevřít interní editor", 
				Languages.Norwegian => "Åpne intern Redigerer", 
				Languages.Vietnamese => "Mở trình chỉnh sửa tích hợp", 
				Languages.Korean => "내장 편집기 열기", 
				Languages.French => "Ouvrir l'éditeur interne", 
				_ => "Open internal Editor", 
			};
		}
	}

	/// <summary>
	/// Returns a string literal on each read, so repeated reads cost only the switch over lang and
	/// can be made whenever the label is needed.
	/// </summary>
	public static string ShowBalloonTip
	{
		get
		{
			return lang switch
			{
				Languages.Spanish => "Mostrar globo de notificación", 
				Languages.Chinese => "弹出balloontip工具", 
				Languages.ChineseTrad => "彈出balloontip工具", 
				Languages.German => "Sprechblase anzeigen", 
				Languages.Turkish => "Balon ipuçlarını göster", 
				Languages.Georgian => "მინიშნების ჩვენება", 
				Languages.Russian => "Показывать всплывающую подсказку", 
				Languages.Portuguese => "Mostrar balão de ajuda", 
				Languages.Brazilian => "Mostrar balão com dicas", 
				Languages.Japanese => "通知を表示", 
				Languages.Arabic => "اظهار بالون التلميح", 
				Languages.Italian => "Mostra suggerimenti a fumetto", 
				Languages.Ukrainian => "Показати зринаючу підказку", 
				Languages.Polish => "Pokaż baloniki z podpowiedziami", 
				Languages.Danish => "Vis ballontips", 
				Languages.Hungarian => "Felugró tipp mutatása", 
				Languages.Dutch => "Toon hint in een ballon", 
				Languages.Swedish => "Visa ballongtips", 
				Languages.Czech => "Zobrazit nápovědu v bublině", 
				Languages.Norwegian => "Vis ballongtips", 
				Languages.Vietnamese => "Hiển thị thông báo dạng bong bóng", 
				Languages.Korean => "알림 표시", 
				Languages.French => "Afficher une info bulle", 
				_ => "Show balloon tip", 
			};
		}
	}
}
