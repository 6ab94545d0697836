/*
 * Supplies localized user-interface text for issue-tracking and video-capture controls as static
 * read-only properties of the partial Resources2 class. Each getter switches on the shared lang
 * value every time it is read and returns a literal string for that language. Any language with no
 * case of its own falls through to the English text in the default branch. Nothing is cached, so a
 * change to lang takes effect on the next property read. Several values mark a letter with an
 * ampersand, and four properties return a {0} format string that callers fill with String.Format
 * or a similar call before display.
 */
namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Label text for the project field. Most values already end in a colon, but the Spanish
		/// and both Chinese values do not, so a caller should show the text as returned rather than
		/// add its own punctuation, which would double the colon in most languages.
		/// </summary>
		public static string Project
		{
			get
			{
				// Every branch, including default, returns a string literal, so this getter never
				// yields null or an empty string, whatever lang holds.
				switch (lang)
				{
					case Languages.Russian: return "Проект:";
					case Languages.Spanish: return "Proyecto";
					case Languages.Ukrainian: return "Проект:";
					case Languages.Polish: return "Projekt:";
					case Languages.Portuguese: return "Projecto:";
					case Languages.Brazilian: return "Projeto:";
					case Languages.Japanese: return "プロジェクト:";
					case Languages.Arabic: return "مشروع:";
					case Languages.Italian: return "Progetto:";
					case Languages.Chinese: return "计划";
					case Languages.ChineseTrad: return "計劃";
					case Languages.German: return "Projekt:";
					case Languages.Danish: return "Projekt:";
					case Languages.Turkish: return "Proje:";
					case Languages.Hungarian: return "Projekt:";
					case Languages.Dutch: return "Projekt:";
					case Languages.Swedish: return "Projekt:";
					case Languages.Czech: return "Projekt:";
					case Languages.Norwegian: return "Prosjekt:";
					case Languages.Vietnamese: return "Dự án:";
					case Languages.Georgian: return "პროექტი:";
					case Languages.Korean: return "프로젝트:";
					// French puts a space before the colon, so code that trims or detects a
					// trailing colon must not assume it directly follows the word.
					case Languages.French: return "Projet :";
					default: return "Project:";
				}
			}
		}

		/// <summary>
		/// Same label pattern as Project. All values end in a colon except the traditional Chinese
		/// one.
		/// </summary>
		public static string Priority
		{
			get
			{
				// Any lang value without a case gets the English text, so adding a new language
				// means adding a case here and in every other property, or it silently shows
				// English.
				switch (lang)
				{
					case Languages.Russian: return "Приоритет:";
					case Languages.Spanish: return "Prioridad:";
					case Languages.Ukrainian: return "Пріоритет:";
					case Languages.Polish: return "Priorytet:";
					case Languages.Portuguese: return "Prioridade:";
					case Languages.Brazilian: return "Prioridade:";
					case Languages.Japanese: return "優先度:";
					case Languages.Arabic: return "الاولوية:";
					case Languages.Italian: return "Priorità:";
					case Languages.Chinese: return "優先順序:";
					case Languages.ChineseTrad: return "優先級";
					case Languages.German: return "Priorität:";
					case Languages.Danish: return "Prioritet:";
					case Languages.Turkish: return "Öncelik:";
					case Languages.Hungarian: return "Prioritás:";
					case Languages.Dutch: return "Prioriteit:";
					case Languages.Swedish: return "Prioritet:";
					case Languages.Czech: return "Priorita:";
					case Languages.Norwegian: return "Prioritet:";
					case Languages.Vietnamese: return "Mức ưu tiên:";
					case Languages.Georgian: return "პრიორიტეტი:";
					case Languages.Korean: return "우선순위:";
					case Languages.French: return "Priorité :";
					default: return "Priority:";
				}
			}
		}

		/// <summary>
		/// The letter after the ampersand differs by language: N in English and German, B in
		/// Turkish, and n inside the Vietnamese word. Several languages, among them Japanese,
		/// Georgian and French, have no ampersand at all, so code that ties a keyboard shortcut to
		/// this text cannot assume a fixed key.
		/// </summary>
		public static string CreateNewIssue
		{
			get
			{
				switch (lang)
				{
					case Languages.Russian: return "Создать &новый вопрос";
					case Languages.Spanish: return "Crear un &Nuevo Problema";
					case Languages.Ukrainian: return "Створити &нову проблему";
					case Languages.Polish: return "Zgłoś &Nowy błąd Jira";
					case Languages.Portuguese: return "Criar um Novo Problema";
					case Languages.Brazilian: return "Criar &Novo Problema";
					case Languages.Japanese: return "新規のエラーレポートを作成";
					case Languages.Arabic: return "انشاء موضوع &جديد";
					case Languages.Italian: return "Crea un &Nuovo problema";
					case Languages.Chinese: return "创建新图层";
					case Languages.ChineseTrad: return "創建新圖層";
					case Languages.German: return "&Neues Problem erstellen";
					case Languages.Danish: return "Opret &nyt emne";
					case Languages.Turkish: return "Yeni Sorunu &Bildir";
					case Languages.Hungarian: return "&Új hiba létrehozása";
					case Languages.Dutch: return "Maak een &nieuwe melding";
					case Languages.Swedish: return "Skapa en & ny fråga";
					case Languages.Czech: return "Vytvořit &nový problém";
					case Languages.Norwegian: return "Opprett en &Ny Sak";
					case Languages.Vietnamese: return "Tạo vấ&n đề mới";
					case Languages.Georgian: return "ახალი პრობლემის მოხსენება";
					// Korean appends the marked letter in parentheses, as (&N), instead of marking
					// a letter of the Hangul word, so the Latin N stays the marked letter.
					case Languages.Korean: return "새 이슈 만들기(&N)";
					case Languages.French: return "Créer un nouveau pb";
					default: return "Create a &New Issue";
				}
			}
		}

		/// <summary>
		/// The ampersand letter varies here too: E in English, e in Spanish and German, B in Dutch.
		/// Some values put a space before the colon and others do not, so the label's ending and
		/// width differ by language.
		/// </summary>
		public static string ExistingIssue
		{
			get
			{
				// Like the other getters, this switch is re-run on each access, so a caller that
				// stores the returned string keeps the old language after lang changes.
				switch (lang)
				{
					case Languages.Russian: return "&Существующий вопрос:";
					case Languages.Spanish: return "Problema &existente :";
					case Languages.Ukrainian: return "&Існуюча проблема:";
					case Languages.Polish: return "&Istniejący błąd :";
					case Languages.Portuguese: return "Problema existente :";
					case Languages.Brazilian: return "Problema &existente:";
					case Languages.Japanese: return "既存のエラーレポート :";
					case Languages.Arabic: return "&القضية الحالية :";
					case Languages.Italian: return "Problemi &esistenti :";
					case Languages.Chinese: return "退出图层 :";
					case Languages.ChineseTrad: return "退出圖層 :";
					case Languages.German: return "B&estehendes Problem:";
					case Languages.Danish: return "&Eksisterende emne :";
					case Languages.Turkish: return "Me&vcut sorun :";
					case Languages.Hungarian: return "&Létező hiba :";
					case Languages.Dutch: return "&Bestaande meldingen :";
					case Languages.Swedish: return "&Befintlig fråga:";
					case Languages.Czech: return "&Existující problém :";
					case Languages.Norwegian: return "%Eksisterende emne:";
					case Languages.Vietnamese: return "Vấn đề hiện có (&E):";
					case Languages.Georgian: return "&არსებული პრობლემა :";
					case Languages.Korean: return "기존 이슈(&E):";
					case Languages.French: return "Pb Existant :";
					default: return "&Existing issue:";
				}
			}
		}

		/// <summary>
		/// A full sentence rather than a label. Most values end with a period, but the Japanese and
		/// Arabic ones do not. The account system's name stays in Latin letters inside every value,
		/// whatever script the rest of the sentence uses.
		/// </summary>
		public static string EnterAValidJiraAccount
		{
			get
			{
				switch (lang)
				{
					case Languages.Russian: return "Введите правильные данные учётной записи на Jira.";
					case Languages.Spanish: return "Ingrese una cuenta Jira válida.";
					case Languages.Ukrainian: return "Введіть дійсні дані облікового запису Jira.";
					case Languages.Polish: return "Wprowadź poprawne dane konta Jira.";
					case Languages.Portuguese: return "Introduzir uma conta Jira válida.";
					case Languages.Brazilian: return "Entre com uma conta Jira válida.";
					case Languages.Japanese: return "有効なJiraアカウントを入力";
					// Arabic is written right to left, and the embedded Latin word is laid out by
					// the bidirectional text rules. The order seen on screen therefore depends on
					// the text direction of the control that shows it, not only on the order of
					// characters here.
					case Languages.Arabic: return "صحيح Jira ادخل  حساب";
					case Languages.Italian: return "Inserisci un account Jira valido.";
					case Languages.Chinese: return "请输入有效的Jira帐户.";
					case Languages.ChineseTrad: return "請輸入有效的Jira帳戶.";
					case Languages.German: return "Geben Sie einen gültigen Jira-Account ein.";
					case Languages.Danish: return "Angiv gyldig Jira konto.";
					case Languages.Turkish: return "Geçerli bir Jira hesabı giriniz.";
					case Languages.Hungarian: return "Add meg egy érvényes Jira fiók adatait.";
					case Languages.Dutch: return "Geef een geldig Jira account op.";
					case Languages.Swedish: return "Ange ett giltigt Jira-konto.";
					case Languages.Czech: return "Neplatný účet Jira.";
					case Languages.Norwegian: return "Skriv inn en gyldig Jira-konto.";
					case Languages.Vietnamese: return "Nhập tài khoản Jira hợp lệ.";
					case Languages.Georgian: return "შეიყვანეთ Jira-ს ნამდვილი ანგარიში.";
					case Languages.Korean: return "유효한 Jira 계정을 입력하세요.";
					case Languages.French: return "Saisir un compte Jira valid.";
					default: return "Enter a valid Jira account.";
				}
			}
		}

		/// <summary>
		/// The ellipsis and the ampersand are part of most values. The Japanese value keeps the
		/// ellipsis but has no ampersand. Both Chinese values drop both, returning only the bare
		/// word.
		/// </summary>
		public static string Format
		{
			get
			{
				switch (lang)
				{
					case Languages.Russian: return "Фор&мат...";
					case Languages.Spanish: return "For&mato...";
					case Languages.Ukrainian: return "&Формат...";
					case Languages.Polish: return "For&mat...";
					case Languages.Portuguese: return "For&mato...";
					case Languages.Brazilian: return "For&mato...";
					case Languages.Japanese: return "フォーマット...";
					case Languages.Arabic: return "ته&يئة...";
					case Languages.Italian: return "For&mato...";
					case Languages.Chinese: return "格式";
					case Languages.ChineseTrad: return "格式";
					case Languages.German: return "For&mat...";
					case Languages.Danish: return "For&mat...";
					case Languages.Turkish: return "Biçi&m...";
					case Languages.Hungarian: return "For&mátum...";
					case Languages.Dutch: return "For&maat...";
					case Languages.Swedish: return "For&mat...";
					case Languages.Czech: return "For&mát...";
					case Languages.Norwegian: return "For&mat...";
					case Languages.Vietnamese: return "Định dạng (&M)...";
					case Languages.Georgian: return "&ფორმატი...";
					case Languages.Korean: return "형식(&M)...";
					case Languages.French: return "For&mat...";
					default: return "For&mat...";
				}
			}
		}

		/// <summary>
		/// A plain caption with no ampersand, placeholder or colon in any language. Only the
		/// Japanese value ends in an ellipsis.
		/// </summary>
		public static string VideoFormat
		{
			get
			{
				switch (lang)
				{
					case Languages.Russian: return "Формат видео";
					case Languages.Spanish: return "Formato de Video";
					case Languages.Ukrainian: return "Формат відео";
					case Languages.Polish: return "Format wideo";
					case Languages.Portuguese: return "Formato de vídeo";
					case Languages.Brazilian: return "Formato de vídeo";
					case Languages.Japanese: return "動画のフォーマット...";
					case Languages.Arabic: return "تهيئة الفيديو";
					case Languages.Italian: return "Formato video";
					case Languages.Chinese: return "视频格式";
					case Languages.ChineseTrad: return "視頻格式";
					case Languages.German: return "Videoformat";
					case Languages.Danish: return "Videoformat";
					case Languages.Turkish: return "Video biçimi";
					case Languages.Hungarian: return "Videóformátum";
					case Languages.Dutch: return "Video formaat";
					case Languages.Swedish: return "Video format";
					case Languages.Czech: return "Formát videa";
					case Languages.Norwegian: return "Videoformat";
					case Languages.Vietnamese: return "Định dạng video";
					case Languages.Georgian: return "ვიდეოს ფორმატი";
					case Languages.Korean: return "동영상 형식";
					case Languages.French: return "Format de la vidéo";
					default: return "Video format";
				}
			}
		}

		/// <summary>
		/// One-argument composite format string: each value holds exactly one {0}. Formatting the
		/// default with "x" gives "x to pause recording". Calling String.Format with no argument
		/// would throw FormatException. The slot is at the start in most languages but at the end
		/// in simplified Chinese and Turkish, so callers must format the string rather than
		/// concatenate their own text in front of it.
		/// </summary>
		public static string VideoCaptureSuspend
		{
			get
			{
				switch (lang)
				{
					case Languages.Russian: return "{0} чтобы приостановить запись";
					case Languages.Spanish: return "{0} para pausar grabación";
					case Languages.Ukrainian: return "{0} щоб призупинити запис";
					case Languages.Polish: return "{0} aby zatrzymać nagrywanie";
					case Languages.Portuguese: return "{0} para pausar a gravação";
					case Languages.Brazilian: return "{0} para pausar a gravação";
					case Languages.Japanese: return "{0}で一時停止";
					case Languages.Arabic: return "{0} لايقاف التسجيل مؤقتا";
					case Languages.Italian: return "{0} per mettere in pausa";
					case Languages.Chinese: return "为了暂停录音{0}";
					case Languages.ChineseTrad: return "{0}暫停";
					// German, Hungarian, Swedish and Czech embed a carriage return and line feed,
					// so their formatted text spans two lines. The control showing it needs room
					// for that height.
					case Languages.German: return "{0} um die Aufnahme\r\nzu Pausieren";
					case Languages.Danish: return "{0} for at pause optagelsen";
					// Turkish puts the placeholder last. Formatting with "x" gives "Kaydı
					// duraklatmak için x", so the argument ends the sentence instead of starting
					// it.
					case Languages.Turkish: return "Kaydı duraklatmak için {0}";
					case Languages.Hungarian: return "{0} a rögzítés\r\nszüneteltetéséhez";
					case Languages.Dutch: return "{0} om te pauseren";
					case Languages.Swedish: return "{0} för att pausa\r\ninspelningen";
					case Languages.Czech: return "{0} pro pozastavení\r\nnahrávání";
					case Languages.Norwegian: return "{0} for å pause opptaket";
					case Languages.Vietnamese: return "{0} để tạm dừng quay";
					case Languages.Georgian: return "{0} ჩაწერის შესაჩერებლად";
					case Languages.Korean: return "{0}: 녹화 일시 중지";
					case Languages.French: return "{0} pour pauser";
					default: return "{0} to pause recording";
				}
			}
		}

		/// <summary>
		/// Follows the same single-{0} convention as VideoCaptureSuspend. The slot comes last in
		/// Japanese, both Chinese values and Turkish, while Korean uses the slot as a prefix
		/// followed by a colon. Formatting the Korean value with "x" gives "x: 웹캠".
		/// </summary>
		public static string VideoCaptureWebcam
		{
			get
			{
				switch (lang)
				{
					case Languages.Russian: return "{0} для веб-камеры";
					case Languages.Spanish: return "{0} para capturar webcam";
					case Languages.Ukrainian: return "{0} для веб-камери";
					case Languages.Polish: return "{0} dla kamery";
					case Languages.Portuguese: return "{0} para a webcam";
					case Languages.Brazilian: return "{0} para webcam";
					case Languages.Japanese: return "ウェブカメラ用{0}";
					case Languages.Arabic: return "{0} لكاميرا ويب";
					case Languages.Italian: return "{0} per webcam";
					case Languages.Chinese: return "网络摄像头{0}";
					case Languages.ChineseTrad: return "網絡攝像頭{0}";
					case Languages.German: return "{0} für Webcam";
					case Languages.Danish: return "{0} for webcam";
					case Languages.Turkish: return "Web kamerası için {0}";
					case Languages.Hungarian: return "{0} a webkamerához";
					case Languages.Dutch: return "{0} voor webcam";
					case Languages.Swedish: return "{0} för webbkamera";
					case Languages.Czech: return "{0} pro webkameru";
					case Languages.Norwegian: return "{0} for webkamera";
					// The Vietnamese wording differs from the plain "for webcam" phrasing of the
					// other values, but it still carries exactly one {0} and formats the same way.
					case Languages.Vietnamese: return "{0} để bật/tắt webcam";
					case Languages.Georgian: return "{0} ვებ-კამერისთვის";
					case Languages.Korean: return "{0}: 웹캠";
					case Languages.French: return "{0} pour la webcam";
					default: return "{0} for webcam";
				}
			}
		}

		/// <summary>
		/// Unlike VideoCaptureWebcam, this value has no {0} slot, so it can be shown directly
		/// without formatting. Passing it to String.Format with an argument leaves the text
		/// unchanged. No value contains an ampersand, so this text never marks a shortcut letter.
		/// </summary>
		public static string ToggleWebcamInVideoCapture
		{
			get
			{
				switch (lang)
				{
					case Languages.Russian: return "Отобразить веб-камеру";
					case Languages.Spanish: return "Visualizar la webcam";
					case Languages.Ukrainian: return "Показати веб-камеру";
					case Languages.Polish: return "Pokazuj kamerkę internetową";
					case Languages.Portuguese: return "Exibir a webcam";
					case Languages.Brazilian: return "Exibir a webcam";
					case Languages.Japanese: return "ウェブカメラを表示";
					case Languages.Arabic: return "عرض الكاميرا على الانترنت";
					case Languages.Italian: return "Mostra la webcam";
					case Languages.Chinese: return "显示摄像头";
					case Languages.ChineseTrad: return "顯示攝像頭";
					case Languages.German: return "Webcam anzeigen";
					case Languages.Danish: return "Vis webcam";
					case Languages.Turkish: return "Web kamerasını görüntüle";
					case Languages.Hungarian: return "Webkamera megjelenítése";
					case Languages.Dutch: return "Laat de webcam zien";
					case Languages.Swedish: return "Visa webbkameran";
					case Languages.Czech: return "Zobrazit webkameru";
					case Languages.Norwegian: return "Vis webkameraet";
					case Languages.Vietnamese: return "Hiển thị webcam";
					case Languages.Georgian: return "ვებ-კამერის გამოჩენა";
					case Languages.Korean: return "웹캠 표시";
					case Languages.French: return "Afficher la webcam";
					default: return "Display the webcam";
				}
			}
		}

		/// <summary>
		/// Another one-argument format string with a single {0}. The slot comes first in most
		/// languages, including both Chinese values, but last in Japanese and Turkish. With "x",
		/// the English default gives "x for zoom" and Turkish gives "Zum için x".
		/// </summary>
		public static string VideoCaptureZoom
		{
			get
			{
				switch (lang)
				{
					case Languages.Russian: return "{0} для увеличения";
					case Languages.Spanish: return "{0} para zoom";
					case Languages.Ukrainian: return "{0} для збільшення";
					case Languages.Polish: return "{0} dla przybliżenia";
					case Languages.Portuguese: return "{0} para ampliar";
					case Languages.Brazilian: return "{0} para zoom";
					case Languages.Japanese: return "ズーム用{0}";
					case Languages.Arabic: return "{0} للتكبير/التصغير";
					case Languages.Italian: return "{0} per zoom";
					case Languages.Chinese: return "{0}放大";
					case Languages.ChineseTrad: return "{0}放大";
					case Languages.German: return "{0} zum zoomen";
					case Languages.Danish: return "{0} for zoom";
					case Languages.Turkish: return "Zum için {0}";
					case Languages.Hungarian: return "{0} a nagyításhoz";
					case Languages.Dutch: return "{0} zomen";
					case Languages.Swedish: return "{0} för zoomning";
					case Languages.Czech: return "{0} pro přiblížení";
					case Languages.Norwegian: return "{0} for zoom";
					case Languages.Vietnamese: return "{0} để thu phóng";
					case Languages.Georgian: return "{0} მასშტაბირებისთვის";
					// Korean uses the same "{0}: " prefix form as its webcam and pause values, so
					// all three Korean captions line up as a key followed by a colon and a short
					// phrase.
					case Languages.Korean: return "{0}: 확대/축소";
					case Languages.French: return "{0} pour zoomer";
					// Like every other getter here, the default branch returns English, so an
					// unmapped language still gets a valid one-argument format string.
					default: return "{0} for zoom";
				}
			}
		}
	}
}
