/*
 * Supplies localized interface text: each static property reads the shared lang value on every
 * access and returns the translation for that language, with English text as the fallback. Nothing
 * is cached, so a change to lang shows up on the next read with no reset or reload step. The class
 * is partial, so these properties sit beside other members of Resources2 with the same shape. Text
 * containing '&' carries an access-key marker, and text containing {0} is a composite format
 * string that a caller fills, for example with string.Format. DoNotCopyToClipboard is the only
 * property here whose text comes from another property rather than from its own table of literals.
 */
using QuateTia.Screenpresso.Properties;

namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Composite format text: {0} is the slot for a value supplied by the caller, so this
		/// string is meant to pass through string.Format or a similar call rather than be shown as
		/// is. For example, formatting the default entry with "X" gives "&amp;Help us to improve X
		/// by sending anonymous usage reports". Shown unformatted, the braces and the 0 appear
		/// literally on screen.
		/// </summary>
		public static string HelpUsToImprove0BySendingAnonymousUsageReports
		{
			// The getter keeps no state and only returns a string literal chosen by lang, so
			// reading it repeatedly is cheap and allocates nothing.
			get
			{
				// The switch maps each listed language to one fixed literal. Any lang value
				// without a case, such as a member added to Languages later, drops to the default
				// branch and silently gets English text, so a new language needs a case in every
				// property.
				switch (lang)
				{
					// A '&' before a character marks that character as the keyboard access key in
					// the Windows text convention these strings follow. Here the key is A, the
					// first letter of the Spanish text, not H as in the English entry.
					case Languages.Spanish: return "&Ayúdenos a mejorar {0} mediante el envío de informes de uso anónimos";
					case Languages.Chinese: return "发送匿名使用报告以帮助我们改进{0}";
					case Languages.ChineseTrad: return "發送匿名使用報告以幫助我們改進{0}";
					case Languages.German: return "&Helfen Sie uns {0} zu verbessern, indem Sie uns anonyme Anwendungsberichte senden";
					case Languages.Turkish: return "&Adsız kullanım raporları göndererek {0}'yu geliştirmemize yardımcı olunuz";
					case Languages.Georgian: return "მოხმარების ანგარიშის გაგზავნა (&დაგვეხმარეთ {0}–ს გაუმჯობესებაში)";
					case Languages.Russian: return "&Помогите нам улучшить {0}, отправляя анонимные отчёты о работе программы";
					case Languages.Portuguese: return "Ajude-nos a mel&horar o {0} enviando relatórios anónimos";
					case Languages.Brazilian: return "Ajude-nos a melhorar o {0} enviando relatórios de uso anônimos";
					// This entry contains no '&', so under this language the text has no access
					// key.
					case Languages.Japanese: return "{0}の改善のため、使用状況レポートを匿名で送信する";
					case Languages.Arabic: return "ساعدنا لتطوير {0} بارسالك تقارير الاستخدام مجهولة المرسل";
					case Languages.Italian: return "&Aiutaci a migliorare {0} inviandoci rapporti anonimi sull'utilizzo";
					case Languages.Ukrainian: return "&Допоможіть вдосконалити {0}, надсилаючи анонімні звіти про його використання";
					case Languages.Polish: return "&Pomóż nam udoskonalić {0} poprzez przesyłanie anonimowych raportów użytkowania";
					case Languages.Danish: return "&Hjælp {0} ved at indsende anonyme brugerrapporter";
					case Languages.Hungarian: return "&Kérlek segíts a {0} fejlesztésében azzal, hogy névtelen használati jelentéseket küldesz nekünk";
					case Languages.Dutch: return "&Help ons om Screenpresso nog beter te maken door ons anoniem uw gebruikersrapporten te sturen";
					case Languages.Swedish: return "&Hjälp oss att förbättra {0} genom att skicka anonyma användningsrapporter";
					case Languages.Czech: return "&Pomozte nám vylepšit {0} zasíláním anonymních uživatelských statistik";
					case Languages.Norwegian: return "&Hjelp oss med å forbedre {0} ved å sende inn anonyme bruksrapporter";
					case Languages.Vietnamese: return "Giúp c&húng tôi cải thiện {0} bằng cách gửi báo cáo sử dụng ẩn danh";
					// The Korean entry keeps the access key as a Latin letter by appending "(&H)"
					// after the text, so the key stays H, matching the English "&Help".
					case Languages.Korean: return "익명 사용 보고서를 보내 {0} 개선에 참여(&H)";
					case Languages.French: return "&Aidez-nous à améliorer {0} en envoyant des rapports d'usage anonymes";
					// Fallback English text, returned for every lang value that has no case above.
					default: return "&Help us to improve {0} by sending anonymous usage reports";
				}
			}
		}

		/// <summary>
		/// In most entries the '&amp;' sits on the W of Windows, so the key matches English. The
		/// Ukrainian entry puts '&amp;' on its first Cyrillic letter, so its key differs, and the
		/// Chinese and Korean entries append "(&amp;W)" so the key is still W.
		/// </summary>
		public static string StartWithWindows
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "Iniciar con &Windows";
					case Languages.Chinese: return "开机自动运行(&W)";
					case Languages.ChineseTrad: return "開機啟動(&W)";
					case Languages.German: return "Mit &Windows starten";
					case Languages.Turkish: return "&Windows ile başlat";
					case Languages.Georgian: return "&Windows-თან ერთად ჩართვა";
					case Languages.Russian: return "Запускать вместе с &Windows";
					case Languages.Portuguese: return "Iniciar com o &Windows";
					case Languages.Brazilian: return "Iniciar com o &Windows";
					case Languages.Japanese: return "Windows起動時に自動起動する";
					case Languages.Arabic: return "ابدا مع &ويندوز";
					case Languages.Italian: return "Avvia con &Windows";
					case Languages.Ukrainian: return "&Запускати разом з Windows";
					case Languages.Polish: return "Startuj z &Windowsem";
					case Languages.Danish: return "Start sammen med &Windows";
					case Languages.Hungarian: return "Indítás a &Windows-zal";
					case Languages.Dutch: return "Start tegelijk met &Windows";
					case Languages.Swedish: return "Startar med Windows";
					case Languages.Czech: return "Spustit společně s &Windows";
					case Languages.Norwegian: return "Start med &Windows";
					case Languages.Vietnamese: return "Khởi động cùng &Windows";
					case Languages.Korean: return "Windows 시작 시 실행(&W)";
					case Languages.French: return "Démarrer avec &Windows";
					default: return "Start with &Windows";
				}
			}
		}
		
		/// <summary>
		/// No entry in this table contains '&amp;' or {0}, so the text can be shown directly, with
		/// no access key and no formatting step.
		/// </summary>
		public static string ImportOrExportSettings
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "Importar o exportar la configuración";
					case Languages.Chinese: return "导入或导出设置";
					case Languages.ChineseTrad: return "導入或匯出設置";
					case Languages.German: return "Einstellungen importieren oder exportieren";
					case Languages.Turkish: return "Ayarları içe/dışa aktar";
					case Languages.Georgian: return "იმპორტის/ექსპორტის პარამეტრები";
					case Languages.Russian: return "Импорт или экспорт настроек";
					case Languages.Portuguese: return "Importar ou exportar configurações";
					case Languages.Brazilian: return "Importar ou exportar configurações";
					case Languages.Japanese: return "設定のインポートまたはエクスポート";
					case Languages.Arabic: return "اعدادات الاستيراد او التصدير";
					case Languages.Italian: return "Importa o esporta le impostazioni";
					case Languages.Ukrainian: return "Імпорт або експорт налаштувань";
					case Languages.Polish: return "Importuj lub eksportuj ustawienia";
					case Languages.Danish: return "Import/eksport indstillinger";
					case Languages.Hungarian: return "Beállítások importálása vagy exportálása";
					case Languages.Dutch: return "Import en export instellingen";
					case Languages.Swedish: return "Import eller export inställningar";
					case Languages.Czech: return "Import a export nastavení";
					case Languages.Norwegian: return "Importer eller eksporter innstillninger";
					case Languages.Vietnamese: return "Nhập hoặc xuất cài đặt";
					case Languages.Korean: return "설정 가져오기/내보내기";
					case Languages.French: return "Importer ou exporter les paramètres";
					default: return "Import or export settings";
				}
			}
		}

		/// <summary>
		/// The access key follows each translation's own wording: C for Spanish, S for German, E
		/// for Turkish, and "(&amp;S)" appended for Vietnamese and Korean. The Chinese and Japanese
		/// entries carry no '&amp;', so under those languages this text has no key.
		/// </summary>
		public static string Screenshot
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "&Captura de pantalla";
					case Languages.Chinese: return "屏幕截图";
					case Languages.ChineseTrad: return "螢幕截圖";
					case Languages.German: return "&Screenshot";
					case Languages.Turkish: return "&Ekran Görüntüsü";
					case Languages.Georgian: return "&ანაბეჭდი";
					case Languages.Russian: return "&Снимок экрана";
					case Languages.Portuguese: return "&Captura de ecrã";
					case Languages.Brazilian: return "&Captura de tela";
					case Languages.Japanese: return "スクリーンショット";
					case Languages.Arabic: return "&لقطة من الشاشة";
					case Languages.Italian: return "&Cattura";
					case Languages.Ukrainian: return "Знімок &екрана";
					case Languages.Polish: return "&Zrzut ekranu";
					case Languages.Danish: return "&Billede";
					case Languages.Hungarian: return "&Képernyőmentés";
					case Languages.Dutch: return "&Schermafdruk";
					case Languages.Swedish: return "&Skärmdump";
					case Languages.Czech: return "&Snímek obrazovky";
					case Languages.Norwegian: return "&Skjermbilde";
					case Languages.Vietnamese: return "Chụp màn hình (&S)";
					case Languages.Korean: return "스크린샷(&S)";
					case Languages.French: return "&Capture";
					default: return "&Screenshot";
				}
			}
		}

		/// <summary>
		/// Plain text with no '&amp;' or {0}. DoNotCopyToClipboard reads this property for every
		/// language except Korean, so editing any other entry here changes that property's text as
		/// well.
		/// </summary>
		public static string DoNothing
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "No hacer nada";
					case Languages.Chinese: return "无操作";
					case Languages.ChineseTrad: return "無動作";
					case Languages.German: return "Nichts tun";
					case Languages.Turkish: return "Hiçbir şey yapma";
					case Languages.Georgian: return "არაფერი მოიმოქმედო";
					case Languages.Russian: return "Не делать ничего";
					case Languages.Portuguese: return "Não fazer nada";
					case Languages.Brazilian: return "Não fazer nada";
					case Languages.Japanese: return "何もしない";
					case Languages.Arabic: return "لا تفعل شيئا";
					case Languages.Italian: return "Non fare nulla";
					case Languages.Ukrainian: return "Нічого не робити";
					case Languages.Polish: return "Nie rób nic";
					case Languages.Danish: return "Ingenting";
					case Languages.Hungarian: return "Ne tegyen semmit";
					case Languages.Dutch: return "Niets doen";
					case Languages.Swedish: return "Gör inget";
					case Languages.Czech: return "Nedělat nic";
					case Languages.Norwegian: return "Gjør ingenting";
					case Languages.Vietnamese: return "Không làm gì";
					case Languages.Korean: return "아무 작업도 하지 않음";
					case Languages.French: return "Ne rien faire";
					default: return "Do nothing";
				}
			}
		}

		public static string DoNotCopyToClipboard
		{
			get
			{
				// Korean gets its own phrase. Every other lang value, the fallback included,
				// defers to DoNothing: French gives "Ne rien faire", and a language with no case
				// in DoNothing gives "Do nothing". To give another language its own text here, add
				// a condition in this getter, not an entry in DoNothing, because an entry there
				// would also change what DoNothing returns everywhere it is read.
				return lang == Languages.Korean ? "복사하지 않음" : DoNothing;
			}
		}

		/// <summary>
		/// Most entries end with a localized "(default)" marker inside the literal, so the marker
		/// changes with the language along with the rest of the label. No entry has an access key
		/// or a placeholder.
		/// </summary>
		public static string Date
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "Fecha (predefinido)";
					case Languages.Chinese: return "日期（默认）";
					case Languages.ChineseTrad: return "日期 (預設)";
					case Languages.German: return "Datum (Standard)";
					case Languages.Turkish: return "Tarih (varsayılan)";
					case Languages.Georgian: return "თარიღი";
					case Languages.Russian: return "Дата (по умолчанию)";
					case Languages.Portuguese: return "Data (por omissão)";
					case Languages.Brazilian: return "Data (padrão)";
					case Languages.Japanese: return "日付と時間（初期設定）";
					case Languages.Arabic: return "(تاريخ (افتراضي";
					case Languages.Italian: return "Data (predefinito)";
					case Languages.Ukrainian: return "Дата (стандартно)";
					case Languages.Polish: return "Data (domyślnie)";
					case Languages.Danish: return "Dato (standard)";
					case Languages.Hungarian: return "Dátum (alapértelmezett)";
					case Languages.Dutch: return "Datum (standaard)";
					case Languages.Swedish: return "Datum (Standard)";
					case Languages.Czech: return "Datum (výchozí)";
					case Languages.Norwegian: return "Dato (standard)";
					case Languages.Vietnamese: return "Ngày (mặc định)";
					case Languages.Korean: return "날짜(기본값)";
					case Languages.French: return "Date (défaut)";
					default: return "Date (default)";
				}
			}
		}

		/// <summary>
		/// Whatever the property name suggests, neither the English fallback nor any translation
		/// carries a "(default)" marker, unlike Date and OpenWorkspaceDefault. Each entry is only
		/// the bare word for numbering.
		/// </summary>
		public static string NumberingDefault
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "Numeración";
					case Languages.Chinese: return "编号";
					case Languages.ChineseTrad: return "編號";
					case Languages.German: return "Nummerierung";
					case Languages.Turkish: return "Numaralandır";
					case Languages.Georgian: return "დანომრვა";
					case Languages.Russian: return "Нумерование";
					case Languages.Portuguese: return "Numeração";
					case Languages.Brazilian: return "Numeração";
					case Languages.Japanese: return "連番を付ける";
					case Languages.Arabic: return "ترقيم";
					case Languages.Italian: return "Numerazione";
					case Languages.Ukrainian: return "Нумерація";
					case Languages.Polish: return "Numerowanie";
					case Languages.Danish: return "Nummerering";
					case Languages.Hungarian: return "Számozás";
					case Languages.Dutch: return "Nummering";
					case Languages.Swedish: return "Numrering";
					case Languages.Czech: return "Číslování";
					case Languages.Norwegian: return "Nummerering";
					case Languages.Vietnamese: return "Đánh số";
					case Languages.Korean: return "일련번호";
					case Languages.French: return "Numérotation";
					default: return "Numbering";
				}
			}
		}

		/// <summary>
		/// Each entry is a plain label with no '&amp;' or {0}, so it can be shown directly with no
		/// formatting or key handling.
		/// </summary>
		public static string UserDefined
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "Personalizado";
					case Languages.Chinese: return "用户自定义";
					case Languages.ChineseTrad: return "用戶自訂";
					case Languages.German: return "Benutzerdefiniert";
					case Languages.Turkish: return "Kullanıcı tanımlı";
					case Languages.Georgian: return "მიუთითოს მომხმარებელმა";
					case Languages.Russian: return "Определяется пользователем";
					case Languages.Portuguese: return "Definido pelo utilizador";
					case Languages.Brazilian: return "Definido pelo usuário";
					case Languages.Japanese: return "ユーザー設定";
					case Languages.Arabic: return "يحددها المستخدم";
					case Languages.Italian: return "Definito dall'utente";
					case Languages.Ukrainian: return "Визначено користувачем";
					case Languages.Polish: return "Zdefiniowane przez użytkownika";
					case Languages.Danish: return "Tilpasset";
					case Languages.Hungarian: return "Felhasználó által megadott";
					case Languages.Dutch: return "Gebruiker gedefinieerd";
					case Languages.Swedish: return "Användardefinierad";
					case Languages.Czech: return "Definované uživatelem";
					case Languages.Norwegian: return "Brukerdefinert";
					case Languages.Vietnamese: return "Tùy chỉnh";
					case Languages.Korean: return "사용자 지정";
					case Languages.French: return "Personnalisé";
					default: return "User defined";
				}
			}
		}

		/// <summary>
		/// Like Date, most entries end with a localized default marker in parentheses, and none
		/// contains '&amp;' or {0}, so the label is used as is.
		/// </summary>
		public static string OpenWorkspaceDefault
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "Abrir el espacio de trabajo (predefinido)";
					case Languages.Chinese: return "打开工作区域 (默认)";
					case Languages.ChineseTrad: return "打開工作區域 (預設)";
					case Languages.German: return "Arbeitsordner öffnen (Standard)";
					case Languages.Turkish: return "Çalışma Alanı Açın (varsayılan)";
					case Languages.Georgian: return "სამუშაო სივრცის გახსნა";
					case Languages.Russian: return "Открыть рабочую область (по умолчанию)";
					case Languages.Portuguese: return "Abrir área de trabalho (predefinição)";
					case Languages.Brazilian: return "Abrir Espaço de Trabalho (padrão)";
					case Languages.Japanese: return "ワークスペースを開く (初期設定)";
					case Languages.Arabic: return "(فتح مكان العمل (افتراضي";
					case Languages.Italian: return "Apri area di lavoro (predefinita)";
					case Languages.Ukrainian: return "Відкрити робочий простір (стандартно)";
					case Languages.Polish: return "Otwórz obszar roboczy (domyślne)";
					case Languages.Danish: return "Åben arbejdsområde (standard)";
					case Languages.Hungarian: return "Munkaterület megnyitása (alapértelmezett)";
					case Languages.Dutch: return "Open werkmap (standaard)";
					case Languages.Swedish: return "Öppna arbetsytan (standard)";
					case Languages.Czech: return "Otevřít pracovní prostor (výchozí)";
					case Languages.Norwegian: return "Åpne Arbeidsområde (standard)";
					case Languages.Vietnamese: return "Mở không gian làm việc (mặc định)";
					case Languages.Korean: return "작업 공간 열기(기본값)";
					case Languages.French: return "Ouvrir l'espace de travail (défaut)";
					default: return "Open Workspace (default)";
				}
			}
		}

		/// <summary>
		/// No entry contains '&amp;' or a placeholder, so this label has no access key under any
		/// language.
		/// </summary>
		public static string OpenInternalEditor
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "Abrir el editor interno";
					case Languages.Chinese: return "打开内部编辑器";
					case Languages.ChineseTrad: return "開啟內建編輯器";
					case Languages.German: return "Integrierten Editor öffnen";
					case Languages.Turkish: return "Dahili düzenleyiciyi aç";
					case Languages.Georgian: return "ჩაშენებული რედაქტორის გახსნა";
					case Languages.Russian: return "Открыть встроенный редактор";
					case Languages.Portuguese: return "Abrir Editor interno";
					case Languages.Brazilian: return "Abrir Editor interno";
					case Languages.Japanese: return "内部エディターを開く";
					case Languages.Arabic: return "افتح المحرر الداخلي";
					case Languages.Italian: return "Apri editor interno";
					case Languages.Ukrainian: return "Відкрити вбудований редактор";
					case Languages.Polish: return "Otwórz wbudowany edytor";
					case Languages.Danish: return "Redigér";
					case Languages.Hungarian: return "Belső szerkesztő megnyitása";
					case Languages.Dutch: return "Open interne tekstverwerker";
					case Languages.Swedish: return "Öppna den interna redigeraren";
					case Languages.Czech: return "Otevřít interní editor";
					case Languages.Norwegian: return "Åpne intern Redigerer";
					case Languages.Vietnamese: return "Mở trình chỉnh sửa tích hợp";
					case Languages.Korean: return "내장 편집기 열기";
					case Languages.French: return "Ouvrir l'éditeur interne";
					default: return "Open internal Editor";
				}
			}
		}

		/// <summary>
		/// Plain text in every entry. With no '&amp;' and no {0}, callers need no formatting step
		/// and get no access key under any language.
		/// </summary>
		public static string ShowBalloonTip
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "Mostrar globo de notificación";
					case Languages.Chinese: return "弹出balloontip工具";
					case Languages.ChineseTrad: return "彈出balloontip工具";
					case Languages.German: return "Sprechblase anzeigen";
					case Languages.Turkish: return "Balon ipuçlarını göster";
					case Languages.Georgian: return "მინიშნების ჩვენება";
					case Languages.Russian: return "Показывать всплывающую подсказку";
					case Languages.Portuguese: return "Mostrar balão de ajuda";
					case Languages.Brazilian: return "Mostrar balão com dicas";
					case Languages.Japanese: return "通知を表示";
					case Languages.Arabic: return "اظهار بالون التلميح";
					case Languages.Italian: return "Mostra suggerimenti a fumetto";
					case Languages.Ukrainian: return "Показати зринаючу підказку";
					case Languages.Polish: return "Pokaż baloniki z podpowiedziami";
					case Languages.Danish: return "Vis ballontips";
					case Languages.Hungarian: return "Felugró tipp mutatása";
					case Languages.Dutch: return "Toon hint in een ballon";
					case Languages.Swedish: return "Visa ballongtips";
					case Languages.Czech: return "Zobrazit nápovědu v bublině";
					case Languages.Norwegian: return "Vis ballongtips";
					case Languages.Vietnamese: return "Hiển thị thông báo dạng bong bóng";
					case Languages.Korean: return "알림 표시";
					case Languages.French: return "Afficher une info bulle";
					default: return "Show balloon tip";
				}
			}
		}
	}
}
