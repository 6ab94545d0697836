#pragma warning disable CA1707, CA1720

namespace QuateTia.Screenpresso
{
	/// <summary>
	/// Localized resource strings used throughout the application.
	/// </summary>
	public static partial class Resources2
	{
		/// <summary>
		/// Gets the localized display name for a line end point type (Arrow, Round, None).
		/// </summary>
		/// <param name="endPointType">The end point type enumeration value.</param>
		/// <returns>The localized string representation of the end point type.</returns>
		public static string GetLineEndPointType(LineEndPointType endPointType)
		{
			// The outer switch picks the language, and the inner switch picks the word. The result
			// depends on both `lang` and the argument, so the same end-point value can give
			// different text on two calls if `lang` changes between them.
			switch (lang)
			{
				// Every inner switch returns on all of its paths, its default included. That makes
				// the end of each outer case unreachable, which is why C# accepts these cases with
				// no `break`. A new inner switch that lacks a default or a return would break the
				// build here.
				case Languages.Spanish:
					switch (endPointType)
					{
						case LineEndPointType.None:
							return "Ninguno";
						case LineEndPointType.Arrow:
							return "Flecha";
						case LineEndPointType.Round:
							return "Redondo";
						// For a value that is not one of the three listed members, this returns
						// the enum's own text. For a defined member, that is its name. For a
						// number with no matching member, such as (LineEndPointType)42, it is the
						// digits, here "42".
						default:
							return endPointType.ToString();
					}
				// Simplified and traditional Chinese are separate enum values with their own
				// strings, so editing one never changes the other.
				case Languages.Chinese:
					switch (endPointType)
					{
						case LineEndPointType.None:
							return "没有";
						case LineEndPointType.Arrow:
							return "箭头";
						case LineEndPointType.Round:
							return "圆形";
						default:
							return endPointType.ToString();
					}
				case Languages.ChineseTrad:
					switch (endPointType)
					{
						case LineEndPointType.None:
							return "無";
						case LineEndPointType.Arrow:
							return "箭頭";
						case LineEndPointType.Round:
							return "圓";
						default:
							return endPointType.ToString();
					}
				case Languages.German:
					switch (endPointType)
					{
						case LineEndPointType.None:
							return "Nichts";
						case LineEndPointType.Arrow:
							return "Pfeil";
						case LineEndPointType.Round:
							return "Rund";
						default:
							return endPointType.ToString();
					}
				case Languages.Turkish:
					switch (endPointType)
					{
						case LineEndPointType.None:
							return "Hiçbiri";
						case LineEndPointType.Arrow:
							return "Ok";
						case LineEndPointType.Round:
							return "Yuvarlak";
						default:
							return endPointType.ToString();
					}
				case Languages.Georgian:
					switch (endPointType)
					{
						case LineEndPointType.None:
							return "არა";
						case LineEndPointType.Arrow:
							return "ისარი";
						case LineEndPointType.Round:
							return "მრგვალი";
						default:
							return endPointType.ToString();
					}
				case Languages.Russian:
					switch (endPointType)
					{
						case LineEndPointType.None:
							return "Нет";
						case LineEndPointType.Arrow:
							return "Стрелка";
						case LineEndPointType.Round:
							return "Круглые";
						default:
							return endPointType.ToString();
					}
				case Languages.Portuguese:
					switch (endPointType)
					{
						case LineEndPointType.None:
							return "Nenhum";
						case LineEndPointType.Arrow:
							return "Seta";
						case LineEndPointType.Round:
							return "Redondo";
						default:
							return endPointType.ToString();
					}
				// These are the same three words as the Portuguese case above. They are separate
				// literals, so a change to one language must be copied by hand if both should
				// match.
				case Languages.Brazilian:
					switch (endPointType)
					{
						case LineEndPointType.None:
							return "Nenhum";
						case LineEndPointType.Arrow:
							return "Seta";
						case LineEndPointType.Round:
							return "Redondo";
						default:
							return endPointType.ToString();
					}
				// The Japanese case has the same shape as the others: one literal per named end
				// point, and the enum text for anything else.
				case Languages.Japanese:
					switch (endPointType)
					{
						case LineEndPointType.None:
							return "なし";
						case LineEndPointType.Arrow:
							return "矢印";
						case LineEndPointType.Round:
							return "丸印";
						default:
							return endPointType.ToString();
					}
				case Languages.Arabic:
					switch (endPointType)
					{
						case LineEndPointType.None:
							return "لاشيئ";
						case LineEndPointType.Arrow:
							return "سهم";
						case LineEndPointType.Round:
							return "مستدير";
						default:
							return endPointType.ToString();
					}
				case Languages.Italian:
					switch (endPointType)
					{
						case LineEndPointType.None:
							return "Nessuno";
						case LineEndPointType.Arrow:
							return "Freccia";
						case LineEndPointType.Round:
							return "Serie";
						default:
							return endPointType.ToString();
					}
				case Languages.Ukrainian:
					switch (endPointType)
					{
						case LineEndPointType.None:
							return "Немає";
						case LineEndPointType.Arrow:
							return "Стрілка";
						case LineEndPointType.Round:
							return "Круглий";
						default:
							return endPointType.ToString();
					}
				case Languages.Polish:
					switch (endPointType)
					{
						case LineEndPointType.None:
							return "Żaden";
						case LineEndPointType.Arrow:
							return "Strzałka";
						case LineEndPointType.Round:
							return "Z powrotem";
						default:
							return endPointType.ToString();
					}
				// Danish, Swedish and Norwegian share "Ingen" and "Pil". Only the Round entry
				// differs among them.
				case Languages.Danish:
					switch (endPointType)
					{
						case LineEndPointType.None:
							return "Ingen";
						case LineEndPointType.Arrow:
							return "Pil";
						case LineEndPointType.Round:
							return "Prik";
						default:
							return endPointType.ToString();
					}
				case Languages.Hungarian:
					switch (endPointType)
					{
						case LineEndPointType.None:
							return "Semmi";
						case LineEndPointType.Arrow:
							return "Nyíl";
						case LineEndPointType.Round:
							return "Kerek";
						default:
							return endPointType.ToString();
					}
				case Languages.Dutch:
					switch (endPointType)
					{
						case LineEndPointType.None:
							return "Geen";
						case LineEndPointType.Arrow:
							return "Pijl";
						case LineEndPointType.Round:
							return "Rond";
						default:
							return endPointType.ToString();
					}
				// Swedish and Norwegian return identical words for all three end points.
				case Languages.Swedish:
					switch (endPointType)
					{
						case LineEndPointType.None:
							return "Ingen";
						case LineEndPointType.Arrow:
							return "Pil";
						case LineEndPointType.Round:
							return "Rund";
						default:
							return endPointType.ToString();
					}
				case Languages.Czech:
					switch (endPointType)
					{
						case LineEndPointType.None:
							return "Žádný";
						case LineEndPointType.Arrow:
							return "Šipka";
						case LineEndPointType.Round:
							return "Kulatý";
						default:
							return endPointType.ToString();
					}
				case Languages.Norwegian:
					switch (endPointType)
					{
						case LineEndPointType.None:
							return "Ingen";
						case LineEndPointType.Arrow:
							return "Pil";
						case LineEndPointType.Round:
							return "Rund";
						default:
							return endPointType.ToString();
					}
				case Languages.Vietnamese:
					switch (endPointType)
					{
						case LineEndPointType.None:
							return "Không có";
						case LineEndPointType.Arrow:
							return "Mũi tên";
						case LineEndPointType.Round:
							return "Tròn";
						default:
							return endPointType.ToString();
					}
				case Languages.Korean:
					switch (endPointType)
					{
						case LineEndPointType.None:
							return "없음";
						case LineEndPointType.Arrow:
							return "화살표";
						case LineEndPointType.Round:
							return "원형";
						default:
							return endPointType.ToString();
					}
				// French is the last named language. Any other `lang` value drops to the English
				// block below.
				case Languages.French:
					switch (endPointType)
					{
						case LineEndPointType.None:
							return "Aucun";
						case LineEndPointType.Arrow:
							return "Flèche";
						case LineEndPointType.Round:
							return "Rond";
						default:
							return endPointType.ToString();
					}
				// This is the fallback for any language without its own case above, including
				// values added to the language enum later. It returns the English words.
				default:
					switch (endPointType)
					{
						case LineEndPointType.None:
							return "None";
						case LineEndPointType.Arrow:
							return "Arrow";
						case LineEndPointType.Round:
							return "Round";
						// The same enum-text fallback as in every language block. An unknown end
						// point in an unknown language still yields a non-null string.
						default:
							return endPointType.ToString();
					}
			}
		}
		/// <summary>
		/// This returns label text that ends in a bracketed file-name token. Some languages
		/// translate the word inside the brackets, and others keep the English "filename", so code
		/// that searches for that token in the text would match only some languages. The string has
		/// no `{0}` slot.
		/// </summary>
		public static string AmazonS3CustomOuputFormat
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Formato de salida personalizado: [nombre de archivo]";
					case Languages.Chinese:
						return "自定义输出格式 : [文件名]";
					case Languages.ChineseTrad:
						return "自定義輸出格式：[文件名]";
					case Languages.German:
						return "Benutzerdefiniertes Ausgabeformat: [Dateiname]";
					case Languages.Turkish:
						return "Özel çıktı formatı : [dosya adı]";
					case Languages.Georgian:
						return "სამომხმარებლო გამომავალი ფორმატი: [ფაილის სახელი]";
					case Languages.Russian:
						return "Пользовательские выходной формат: [имя файла]";
					case Languages.Portuguese:
						// Portuguese and Brazilian differ here: "nomeficheiro" against "nome do
						// arquivo". So unlike the end-point names, these two entries are not
						// interchangeable.
						return "Formato de saída costumizado : [nomeficheiro]";
					case Languages.Brazilian:
						return "Formato de saída personalizado: [nome do arquivo]";
					case Languages.Japanese:
						return "カスタム出力フォーマット:[ファイル名]";
					case Languages.Arabic:
						return "[تخصيص الصيغة الناتجة: [اسم الملف";
					case Languages.Italian:
						return "Formato uscita personalizzato: [filename]";
					case Languages.Ukrainian:
						return "Користувацький кінцевий формат: [назва файла]";
					case Languages.Polish:
						return "Niestandardowy format danych wyjściowych : [nazwa pliku]";
					case Languages.Danish:
						return "Tilpasset outputformat : [filnavn]";
					case Languages.Hungarian:
						return "Egyéni kimeneti formátum: [fájlnév]";
					case Languages.Dutch:
						return "Aangepast output formaat : [filename]";
					case Languages.Swedish:
						return "Anpassat utdataformat: [filnamn]";
					case Languages.Czech:
						return "Vlastní formát výstupu : [jméno souboru]";
					case Languages.Norwegian:
						return "Egendefinert utdataformat: [filnavn]";
					case Languages.Vietnamese:
						return "Định dạng đầu ra tùy chỉnh: [filename]";
					case Languages.Korean:
						return "사용자 지정 출력 형식: [filename]";
					case Languages.French:
						return "Format de sortie personnalisé : [filename]";
					default:
						// The English fallback for every language without a case above.
						return "Custom output format : [filename]";
				}
			}
		}
		/// <summary>
		/// This returns only the text of a yes/no style question. It has no format slot and no side
		/// effect; what happens on the answer is decided wherever the text is shown.
		/// </summary>
		public static string DoYouWantToRetrieveAllFilesFromRemoteServer
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "¿Quisiera recuperar todos los archivos desde un servidor remoto ?";
					case Languages.Chinese:
						return "您想要从远程服务器恢复所有文件吗?";
					case Languages.ChineseTrad:
						return "你想從遠程服務器取回所有文件？";
					case Languages.German:
						return "Möchten Sie alle Dateien vom Remote-Server abrufen?";
					case Languages.Turkish:
						return "Uzak sunucudaki tüm dosyaları almak istiyor musunuz ?";
					case Languages.Georgian:
						return "გნებავთ მიიღოთ ყველა  ფაილი სერვერისაგან ?";
					case Languages.Russian:
						return "Хотите ли Вы извлечь все файлы с удалённого сервера ?";
					case Languages.Portuguese:
						return "Quer recuperar todos os ficheiros do servidor remoto ?";
					case Languages.Brazilian:
						return "Você quer recuperar todos os arquivos do servidor remoto ?";
					case Languages.Japanese:
						return "リモートサーバーからすべてのファイルを検索しますか？";
					case Languages.Arabic:
						return "هل ترغب في استعادة كافة الملفات من الخادم عن بعد؟";
					case Languages.Italian:
						return "Vuoi richiamare tutti i file dal server remoto ?";
					case Languages.Ukrainian:
						return "Чи бажаєте Ви вилучити всі файли із віддаленого сервера?";
					case Languages.Polish:
						return "Czy chcesz odzyskać wszystkie pliki ze zdalnego serwera ?";
					case Languages.Danish:
						return "Vil du at hente alle filer fra ekstern server ?";
					case Languages.Hungarian:
						return "Lekérdezi a távoli szerver minden fájlját ?";
					case Languages.Dutch:
						return "Wil je alle bestanden van de verwijderde server ophalen ?";
					case Languages.Swedish:
						return "Vill du hämta alla filer från fjärrservern ?";
					case Languages.Czech:
						return "Chcete přijmout všechny soubory ze vzdáleného serveru?";
					case Languages.Norwegian:
						return "Vil du hente alle filer fra ekstern server ?";
					case Languages.Vietnamese:
						return "Bạn có muốn lấy tất cả tệp từ máy chủ từ xa không?";
					case Languages.Korean:
						return "원격 서버에서 모든 파일을 가져오시겠습니까?";
					case Languages.French:
						// The French wording says "re-download" rather than a plain "retrieve".
						// The text is independent per language and need not be a literal
						// translation of the English.
						return "Voulez-vous re-télécharger tous les fichiers depuis le serveur distant ?";
					default:
						return "Do you want to retrieve all files from remote server ?";
				}
			}
		}
		/// <summary>
		/// This returns menu text in which an '&amp;' comes before the character that a Windows UI
		/// framework can show as the access key. The entries differ in whether and where they carry
		/// the '&amp;': some mark a letter inside the phrase, some add a trailing "(&amp;Q)", and
		/// some have no marker at all.
		/// </summary>
		public static string ShowQuickCaptureWindow
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						// The '&' comes before "capture" here, so the access key would be 'c', not
						// the 'q' of the English text.
						return "Muestre &capture ventana rápido";
					case Languages.Chinese:
						return "显示和快速捕获窗口";
					case Languages.ChineseTrad:
						return "展覽及快速把視窗截圖";
					case Languages.German:
						return "&Schnellaufnahmefenster anzeigen";
					case Languages.Turkish:
						return "&Hızlı yakalama penceresini göster";
					case Languages.Georgian:
						return "აჩვენეთ &სწრაფი  ფანჯარა";
					case Languages.Russian:
						return "Показывать окно быстрого захвата изображения";
					case Languages.Portuguese:
						return "Mostrar captura de janela rápida";
					case Languages.Brazilian:
						return "Mostrar &janela de captura rápida";
					case Languages.Japanese:
						// This entry carries no '&', so it defines no access key.
						return "クイックキャプチャウィンドウ";
					case Languages.Arabic:
						return "اظهار نافذه التقاط &سريع";
					case Languages.Italian:
						return "Finestra di acquisizione immediata";
					case Languages.Ukrainian:
						return "Вікно &швидкого захоплення";
					case Languages.Polish:
						return "Pokaż okno &szybkiego zapisywania obrazu";
					case Languages.Danish:
						return "Vis &hurtigoptagelse (v. skærmkant)";
					case Languages.Hungarian:
						return "Gyorsrögzítés ablak megjelenítése";
					case Languages.Dutch:
						return "Toon &snel vastleggen venster";
					case Languages.Swedish:
						return "Visa &snabbinspelningsfönster";
					case Languages.Czech:
						return "Zobrazit okno &rychlého záznamu";
					case Languages.Norwegian:
						return "Vis hurtigopptaksvindu";
					case Languages.Vietnamese:
						// The text has no 'q' to mark, so the access key is given as a separate
						// "(&Q)" suffix, which keeps 'Q' as in the English text.
						return "Hiển thị cửa sổ chụp nhanh (&Q)";
					case Languages.Korean:
						// The Korean entry uses the same trailing "(&Q)" form as the Vietnamese
						// one.
						return "빠른 캡처 창 표시(&Q)";
					case Languages.French:
						return "Afficher la fenêtre de capture &rapide";
					default:
						// The fallback marks 'q', so the English access key is Q.
						return "Show &quick capture window";
				}
			}
		}
		/// <summary>
		/// This is a composite format template with exactly one `{0}` slot in every language. The
		/// slot sits at a different place in each sentence because word order differs. If the text
		/// goes through string.Format, one argument must be supplied; with none, string.Format
		/// throws FormatException. Literal braces added to any translation would need to be doubled
		/// as "{{" and "}}".
		/// </summary>
		public static string YourDesktopAppearsToBeEntirelyBlackPleaseCheckYourAntivirusAllows0ToCaptureYourScreen
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Su escritorio parece estar completamente negro. Favor revisar que el antivirus permita {0} capturar su pantalla.";
					case Languages.Chinese:
						return "您的台式机似乎是完全黑色。请检查您的防病毒软件允许{0}以捕获您的屏幕。";
					case Languages.ChineseTrad:
						return "您的桌面顯示為全黑，請檢查您的防毒軟件，允許{0}截圖屏幕.";
					case Languages.German:
						return "Ihr Desktop scheint vollständig Schwarz zu sein. Prüfen Sie bitte, ob Ihre Antivirus-Software es {0} erlaubt Ihren Bildschirm aufzunehmen.";
					case Languages.Turkish:
						return "Masaüstünüz tamamen siyah. Ekran resmini çekmek için lütfen antivirus izinlerini {0} kontrol ediniz.";
					case Languages.Georgian:
						return "თქვენი დესკტოპი , როგორც ჩანს, მთლიანად შავია. გთხოვთ გადაამოწმოთ თქვენი ანტივირუსული საშუალება {0} თქვენს ეკრანზე.";
					case Languages.Russian:
						return "Ваша рабочая область кажется полностью чёрной. Пожалуйста, проверьте, позволяет ли {0} Ваш антивирус захватить экран";
					case Languages.Portuguese:
						return "O seu ambiente de trabalho aparece completamente preto. Por favor verifique se o seu antivirus permite {0} capturar o seu ecrã.";
					case Languages.Brazilian:
						return "Sua área de trabalho parece completamente preta. Verifique se seu antivírus permite que o {0} grave sua tela.";
					case Languages.Japanese:
						// The Japanese entry puts the slot before the particle "による", so the
						// inserted value joins the text with no space.
						return "デスクトップ全体が真っ黒になっているようです。ご利用のウイルス対策ソフトで{0}による画面キャプチャを許可してください。";
					case Languages.Arabic:
						return "يبدو ان سطح المكتب لديك اسود تماما. تاكد من ان مضاد فيروساتك يسمح لـ{0} بالتقاط صورة لشاشتك.";
					case Languages.Italian:
						return "Il desktop appare completamente nero. Verifica che il programma antivirus permetta a {0} l’acquisizione della schermata.";
					case Languages.Ukrainian:
						return "Ваша стільниця здається повністю чорною. Будь-ласка, перевірте, чи дозволяє {0} Ваш антивірус захопити екран.";
					case Languages.Polish:
						return "Twój pulpit jest całkowicie czarny. Proszę sprawdzić, czy twój antywirus pozwala, by {0} zrobił zrzut ekranu.";
					case Languages.Danish:
						return "Dit skrivebordet ser ud til at være helt sort. Kontroller om dit antivirus tillader at {0} optager skærmen.";
					case Languages.Hungarian:
						// Hungarian writes "a(z) {0}" so the article fits whichever value is
						// inserted.
						return "Az Asztal teljesen feketének tűnik. Ellenőrizze, hogy az antivírus szoftver engedélyezi-e, hogy a(z) {0} felvételeket készítsen.";
					case Languages.Dutch:
						return "Het lijkt erop dat je desktop volledig zwart is. Controleer of je antivirus {0} toelaat om een schermafbeelding te maken.";
					case Languages.Swedish:
						return "Ditt skrivbord verkar vara helt svart. Kontrollera att ditt antivirusprogram tillåter {0} att fånga skärmen.";
					case Languages.Czech:
						return "Vaše plocha se zdá být celá černá. Prosím zkontrolujte jestli váš antivirový program povoluje pro {0} zaznamenávat vaši obrazovku.";
					case Languages.Norwegian:
						return "Skrivebordet ditt ser ut til å være helt svart. Kontroller at antivirusprogrammet tillater {0} å ta skjermbilder skjermen.";
					case Languages.Vietnamese:
						return "Màn hình nền của bạn có vẻ đen hoàn toàn. Hãy kiểm tra xem phần mềm diệt virus có cho phép {0} chụp màn hình không.";
					case Languages.Korean:
						return "바탕 화면이 완전히 검게 나타납니다. 백신에서 {0}의 화면 캡처를 허용하는지 확인하세요.";
					case Languages.French:
						// Like the others, the French text has a single `{0}`, so all languages
						// take the same one argument.
						return "Votre bureau apparait tout noir. Veuillez vérifier que votre antivirus n'empèche pas {0} de capturer votre l'écran.";
					default:
						return "Your desktop appears to be entirely black. Please check your antivirus allows {0} to capture your screen.";
				}
			}
		}
		/// <summary>
		/// This is a single-slot format template like the black-desktop message, and needs one
		/// argument when formatted. In some languages the slot is glued to a suffix. For the
		/// argument "App", the Danish "{0}s Indstillinger" becomes "Apps Indstillinger", and the
		/// Japanese "{0}の" becomes "Appの".
		/// </summary>
		public static string ToRestoreThisWindowGoto0SettingsGeneralTab
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Para restaurar la ventana de captura rápida vaya a {0} configuración, pestaña General.";
					case Languages.Chinese:
						return "要恢复快速捕获窗口，请转到{0}设定、常规选项卡。";
					case Languages.ChineseTrad:
						return "要恢復快速視窗截圖，進入{0}設置，選常規選項.";
					case Languages.German:
						// The German entry spells out the full settings path and option name, so
						// it is much longer than the others. Any label that shows it must allow
						// for the extra width.
						return "Um das Schnellaufnahmefenster wieder anzuzeigen, aktivieren Sie die Option unter {0} -> Einstellungen -> Registerkarte Allgemein -> Schnellaufnahmefenster anzeigen.";
					case Languages.Turkish:
						return "Hızlı yakalama penceresini geri yüklemek için; {0} ayarlar, Genel sekmeye gidiniz.";
					case Languages.Georgian:
						return "სწრაფი ფანჯრის აღსადგენად, გადადით {0} პარამეტრებში, ზოგადი.";
					case Languages.Russian:
						return "Чтобы вернуть окно быстрого захвата, перейдите к {0} настройкам, вкладка Общие";
					case Languages.Portuguese:
						return "Para restaurar uma rápida captura de janela, vá a definições {0}, separador Geral.";
					case Languages.Brazilian:
						return "Para restaurar a janela de captura rápida, vá para as configurações do {0}, aba Geral.";
					case Languages.Japanese:
						return "{0}の設定メニュー「基本設定」でクイックキャプチャウィンドウを復元できます。";
					case Languages.Arabic:
						return "لاستعادة نافذة الالتقاط السريعة, اذهب الى خيارات {0} ثم اضغط على عام.";
					case Languages.Italian:
						return "Per ripristinare la finestra di acquisizione immediata, andare su {0} impostazioni, generali";
					case Languages.Ukrainian:
						return "Для того, щоб повернути вікно швидкого захоплення перейдіть до налаштувань {0}, вкладка Загальні.";
					case Languages.Polish:
						return "Aby przywrócić okno szybkiego zapisywania obrazu przejdź do ustawień {0}, Ust. ogólne.";
					case Languages.Danish:
						// The Danish wording names the option and the settings path with '>'
						// separators instead of a sentence. The slot still appears once, followed
						// directly by "s".
						return "Aktivér 'Hurtig optagelse' igen i {0}s Indstillinger > fanen Generelt";
					case Languages.Hungarian:
						return "A gyorsrögzítés ablakot a(z) {0} beállításainak Általános fülén állíthatja vissza.";
					case Languages.Dutch:
						return "Om het snel vastleggen venster te herstellen ga naar {0} instellingen, Algemeen tab.";
					case Languages.Swedish:
						return "För att återställa snabbinspelningsfönstret, gå till {0} inställningarna, fliken Allmänt.";
					case Languages.Czech:
						return "Pro obnovení okna rychlého záznamu, jděte do nastavení {0}, záložka Obecné.";
					case Languages.Norwegian:
						// Norwegian joins the slot with a hyphen, as in "{0}-innstillinger". For
						// "App", that gives "App-innstillinger".
						return "For å gjenopprette hurtigopptaksvinduet, gå til {0}-innstillinger, Generelt-fanen.";
					case Languages.Vietnamese:
						return "Để khôi phục cửa sổ chụp nhanh, mở cài đặt {0}, thẻ Chung.";
					case Languages.Korean:
						return "빠른 캡처 창을 복원하려면 {0} 설정의 일반 탭으로 이동하세요.";
					case Languages.French:
						return "Pour restaurer la fenêtre de capture rapide allez dans les paramêtres de {0}, onglet Général.";
					default:
						return "To restore the quick capture window, go to {0} settings, General tab.";
				}
			}
		}
		/// <summary>
		/// This returns a plain label with no format slot or access-key marker. Every language case
		/// returns a non-empty literal.
		/// </summary>
		public static string ColorPicker
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Seleccionador de color";
					case Languages.Chinese:
						return "颜色选取器";
					case Languages.ChineseTrad:
						return "挑選顏色";
					case Languages.German:
						return "Farbwähler";
					case Languages.Turkish:
						return "Renk seçici";
					case Languages.Georgian:
						return "ფერის ამომრჩევი";
					case Languages.Russian:
						return "Цветовая палитра";
					case Languages.Portuguese:
						return "Selecionador de cor";
					case Languages.Brazilian:
						return "Selecionar cor";
					case Languages.Japanese:
						return "カラーピッカー";
					case Languages.Arabic:
						return "اختيار اللون";
					case Languages.Italian:
						return "Selettore colore";
					case Languages.Ukrainian:
						return "Палітра кольорів";
					case Languages.Polish:
						return "Selektor koloru";
					case Languages.Danish:
						return "Farvevælger";
					case Languages.Hungarian:
						return "Színválasztó";
					case Languages.Dutch:
						return "Kleur kiezer";
					case Languages.Swedish:
						return "Färgväljare";
					case Languages.Czech:
						return "Výběr barvy";
					case Languages.Norwegian:
						return "Fargevelger";
					case Languages.Vietnamese:
						return "Công cụ lấy màu";
					case Languages.Korean:
						return "색상 선택기";
					case Languages.French:
						// The French entry uses the word for an eyedropper ("pipette") rather than
						// a literal "picker".
						return "Pipette de couleur";
					default:
						// The English fallback for any language without its own case.
						return "Color picker";
				}
			}
		}
	}
}
