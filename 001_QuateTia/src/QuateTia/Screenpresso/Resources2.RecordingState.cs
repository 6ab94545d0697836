/*
 * Supplies localized user-interface text for video recording status, antivirus advice, editions,
 * folder fields, image zoom and server errors, as read-only static properties on a partial class.
 * Each getter switches on the shared lang value at the moment it is read and returns a string
 * literal for that language. Nothing is cached, so a change to lang shows up on the next access.
 * Any language without its own case, and any value not listed, reaches the default branch, which
 * returns English. Some strings are composite-format templates with {0} or {1} slots that the
 * caller must fill, and some carry an ampersand marking a keyboard access key.
 */
namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Message shown when paid features are unavailable in a Windows Store build. Its switch
		/// has a case for all 23 languages named in this file, so only a lang value outside that
		/// list reaches the English default.
		/// </summary>
		public static string ProFeaturesAreNotAvailableUsingTheWindowsStoreBasedVersion
		{
			get
			{
				// The switch is evaluated again on every get. Case order has no effect because
				// each case returns and C# cases cannot fall through. Adding a language means
				// adding one case, and a duplicate label will not compile.
				switch (lang)
				{
				case Languages.Spanish:
					return "Las versiones pagas no están disponibles en la versión de la Tienda Windows.";
				case Languages.Chinese:
					return "付费版本在Windows Store版本上不可用。";
				case Languages.ChineseTrad:
					return "付費版本在Windows Store版本上不可用。";
				case Languages.German:
					return "Bezahlte Versionen sind in der Windows Store-Version nicht verfügbar.";
				case Languages.Turkish:
					return "Ücretli sürümler Windows Mağazası sürümünde mevcut değildir.";
				case Languages.Georgian:
					return "ფასიანი ვერსიები არ არის ხელმისაწვდომი Windows Store ვერსიაში.";
				case Languages.Russian:
					return "Платные версии недоступны в версии для Магазина Windows.";
				case Languages.Portuguese:
					return "As versões pagas não estão disponíveis na versão da Windows Store.";
				// Brazilian and Portuguese are separate Languages values, so each needs its own
				// case even when the text is identical, as here.
				case Languages.Brazilian:
					return "As versões pagas não estão disponíveis na versão da Windows Store.";
				case Languages.Japanese:
					return "有料版はWindowsストア版ではご利用いただけません。";
				case Languages.Arabic:
					return "الإصدارات المدفوعة غير متوفرة في إصدار متجر وندوز.";
				case Languages.Italian:
					return "Le versioni a pagamento non sono disponibili nella versione di Windows Store.";
				case Languages.Ukrainian:
					return "Платні версії недоступні у версії магазину Windows.";
				case Languages.Polish:
					return "Płatne wersje nie są dostępne w wersji Windows Store.";
				case Languages.Danish:
					return "Betalte versioner er ikke tilgængelige i Windows Store-versionen.";
				case Languages.Hungarian:
					return "A fizetős verziók nem érhetők el a Windows Store verzióban.";
				case Languages.Dutch:
					return "Betaalde versies zijn niet beschikbaar in de Windows Store-versie.";
				case Languages.Swedish:
					return "Betalda versioner är inte tillgängliga i Windows Store-versionen.";
				case Languages.Czech:
					return "Placené verze nejsou k dispozici ve verzi Windows Store.";
				case Languages.Norwegian:
					return "Betalte versjoner er ikke tilgjengelig på Windows Store-versjonen.";
				case Languages.Vietnamese:
					return "Các tính năng PRO không khả dụng trong phiên bản từ Windows Store.";
				case Languages.Korean:
					return "Windows Store 버전에서는 PRO 기능을 사용할 수 없습니다.";
				case Languages.French:
					return "Les fonctionnalités PRO ne sont pas disponibles sur la version Windows Store.";
				// Reached for any lang value that has no case above.
				default:
					return "PRO features are not available using the Windows Store's based version.";
				}
			}
		}

		/// <summary>
		/// Composite-format template with one slot, {0}, for the name to put on the antivirus allow
		/// list. With lang at its default, formatting with "Tool.exe" gives "This might be due to
		/// your protection software. Please add Tool.exe to the white list of your antivirus."
		/// Spanish, Chinese, Georgian, Portuguese, Japanese, Italian, Ukrainian and Danish have no
		/// case here and get that English template.
		/// </summary>
		public static string ThisMightBeDueToToYourProtectionSoftware
		{
			get
			{
				switch (lang)
				{
				case Languages.French:
					return "Cela peut-être dû à votre logiciel de protection. Nous vous invitons à ajouter {0} à la liste blanche de votre antivirus.";
				case Languages.ChineseTrad:
					return "這可能是由於您的保護軟體. 請添加 {0} 到防病毒軟體的白名單.";
				case Languages.German:
					return "Dies könnte an Ihrer Schutzsoftware liegen. Bitte fügen Sie {0} zur Whitelist Ihres Antivirusprogramms hinzu.";
				// The Turkish text attaches the suffix 'yu directly after {0}, and the Hungarian
				// one writes a(z) {0}-t. The inserted value therefore becomes part of an inflected
				// word. Keep the braces and suffixes intact when editing these translations.
				case Languages.Turkish:
					return "Bunun nedeni koruma yazılımınız olabilir. Lütfen {0}'yu antivirüsünüzün beyaz listesine ekleyiniz.";
				case Languages.Russian:
					return "Это может быть связано с вашим программным обеспечением защиты. Пожалуйста, добавьте {0} в белый список Вашего антивируса.";
				case Languages.Brazilian:
					return "Isso deve ter sido feito por seu software de proteção. Por favor, adicione {0} na lista de softwares autorizados de seu antivirus.";
				case Languages.Arabic:
					return "قد يكون هذا بسبب برنامج حمايتك. الرجاء إضافة {0} إلى القائمة البيضاء لبرنامج مكافحة الفيروسات.";
				case Languages.Polish:
					return "Mogło to wystąpić przez Twoje oprogramowanie zabezpieczające. Prosimy dodać {0} do białej listy Twojego programu antywirusowego.";
				case Languages.Hungarian:
					return "Ezt a védelmi szoftver is okozhatja. Kérjük, adja hozzá a(z) {0}-t a vírusirtó kizárási listájához!";
				case Languages.Dutch:
					return "Dit kan te wijten zijn aan uw beveiligingssoftware. Voeg {0} toe aan de witte lijst van uw antivirusprogramma.";
				case Languages.Swedish:
					return "Detta kan bero på din skyddsprogramvara. Vänligen lägg till {0} i den vita listan för ditt antivirus.";
				case Languages.Czech:
					return "Může to být způsobeno antivirovou ochranou. Přidejte prosím {0} na seznam povolených aplikací v antivirovém programu.";
				case Languages.Norwegian:
					return "Dette kan skyldes din beskyttelsesprogramvare. Vennligst legg til {0} i hvitelisten for antivirusprogrammet ditt.";
				case Languages.Korean:
					return "보안 소프트웨어 때문일 수 있습니다. 백신의 허용 목록에 {0}을(를) 추가하세요.";
				case Languages.Vietnamese:
					return "Nguyên nhân có thể là phần mềm bảo vệ của bạn. Vui lòng thêm {0} vào danh sách cho phép của phần mềm diệt virus.";
				// Every template in this switch uses only index 0. Formatting with a single
				// argument would throw FormatException if any translation referred to {1}.
				default:
					return "This might be due to your protection software. Please add {0} to the white list of your antivirus.";
				}
			}
		}

		/// <summary>
		/// Template with two slots: {0} is the item that was detected and {1} is what to add to the
		/// antivirus list. Example: formatting the English default with "A" and "B" gives "A has
		/// been detected. We recommend adding B to the white list of your antivirus." Spanish,
		/// Chinese, Georgian, Portuguese, Italian, Ukrainian, Danish and Dutch have no case and
		/// fall to English.
		/// </summary>
		public static string OHasBeenDetectedWeRecommendAdding1ToTheWhiteListOfYourAntivirus
		{
			get
			{
				switch (lang)
				{
				case Languages.French:
					return "{0} a été détecté. Nous vous recommandons d'ajouter {1} à la liste blanche de votre antivirus.";
				case Languages.ChineseTrad:
					return "{0} 已檢測到. 我們建議添加 {1} 到防病毒軟體的白名單.";
				case Languages.German:
					return "{0} wurde entdeckt. Wir empfehlen, {1} zur Whitelist Ihres Antivirusprogramms hinzuzufügen.";
				case Languages.Turkish:
					return "{0} algılandı. {1}'yu antivirüsünüzün beyaz listesine eklemenizi öneririz.";
				case Languages.Russian:
					return "{0} было обнаружено. Мы рекомендуем добавить {1} в белый список Вашего антивируса.";
				case Languages.Brazilian:
					return "{0} foi detectado. Nós recomendamos adicionar {1} a lista de softwares permitidos de seu antivirus.";
				case Languages.Japanese:
					return "{0} が検知されました。ウィルス対策ソフトに {1} を追加することをお勧めします。";
				case Languages.Arabic:
					return "تم اكتشاف {0}. نوصي بإضافة {1} إلى القائمة البيضاء لبرنامج مكافحة الفيروسات.";
				case Languages.Polish:
					return "{0} został wykryty. Zalecamy dodanie {1} do białej listy Twojego programu antywirusowego.";
				case Languages.Hungarian:
					return "{0} észlelve. Azt javasoljuk, hogy adja hozzá a(z) {1}-t a vírusirtója kizárási listájához!";
				case Languages.Swedish:
					return "{0} har upptäckts. Vi rekommenderar att du lägger till {1} i den vita listan för ditt antivirus.";
				// Word order differs by language; the Czech text places {0} after the verb. The
				// slots are addressed by index, not position, so callers must still pass the
				// detected item first and the item to add second.
				case Languages.Czech:
					return "Byl zjištěn {0}. Doporučujeme přidat {1} na seznam povolených aplikací ve vašem antivirovém programu.";
				case Languages.Norwegian:
					return "{0} har blitt oppdaget. Vi anbefaler å legge til {1} i hvitelisten for antivirusprogrammet ditt.";
				case Languages.Korean:
					return "{0}이(가) 감지되었습니다. 백신의 허용 목록에 {1}을(를) 추가하는 것이 좋습니다.";
				case Languages.Vietnamese:
					return "Đã phát hiện {0}. Chúng tôi khuyến nghị thêm {1} vào danh sách cho phép của phần mềm diệt virus.";
				default:
					return "{0} has been detected. We recommend adding {1} to the white list of your antivirus.";
				}
			}
		}

		/// <summary>
		/// Edition label with a case for every language named in this file. Danish returns the same
		/// word as the English default.
		/// </summary>
		public static string Enterprise
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "Empresa";
				case Languages.Chinese:
					return "企业";
				case Languages.ChineseTrad:
					return "企業";
				case Languages.German:
					return "Unternehmen";
				case Languages.Turkish:
					return "Kurumsal";
				case Languages.Georgian:
					return "საწარმო";
				case Languages.Russian:
					return "Компания";
				case Languages.Portuguese:
					return "Empreendimento";
				case Languages.Brazilian:
					return "Empresarial";
				case Languages.Japanese:
					return "エンタープライズ";
				case Languages.Arabic:
					return "مؤسسة";
				case Languages.Italian:
					return "Impresa";
				case Languages.Ukrainian:
					return "підприємство";
				case Languages.Polish:
					return "Firma";
				case Languages.Danish:
					return "Enterprise";
				case Languages.Hungarian:
					return "Vállalat";
				case Languages.Dutch:
					return "Bedrijf";
				case Languages.Swedish:
					return "Företag";
				case Languages.Czech:
					return "Firma";
				case Languages.Norwegian:
					return "Bedrift";
				case Languages.Vietnamese:
					return "Doanh nghiệp";
				case Languages.Korean:
					return "기업용";
				case Languages.French:
					return "Entreprise";
				default:
					return "Enterprise";
				}
			}
		}

		/// <summary>
		/// Field label for a folder path, ending in a colon. The ampersand sits before the
		/// access-key letter. With lang set to German the getter returns "&amp;Ordner:", keyed on
		/// O, while Czech puts the ampersand mid-word in "S&amp;ložka:" to key on l.
		/// </summary>
		public static string Folder
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "&Carpeta:";
				case Languages.Chinese:
					return "＆文件夹：";
				case Languages.ChineseTrad:
					return "資料夾:";
				case Languages.German:
					return "&Ordner:";
				case Languages.Turkish:
					return "&Klasör:";
				case Languages.Georgian:
					return "&საქაღალდე:";
				case Languages.Russian:
					return "&Папка:";
				case Languages.Portuguese:
					return "&Pasta:";
				case Languages.Brazilian:
					return "&Pasta:";
				case Languages.Japanese:
					return "&フォルダパス：";
				case Languages.Arabic:
					return "&مجلد:";
				case Languages.Italian:
					return "&Cartella:";
				case Languages.Ukrainian:
					return "&Папка:";
				case Languages.Polish:
					return "&Folder:";
				case Languages.Danish:
					return "&Folder:";
				case Languages.Hungarian:
					return "&Mappa:";
				case Languages.Dutch:
					return "&Map:";
				case Languages.Swedish:
					return "&Mapp:";
				case Languages.Czech:
					return "S&ložka:";
				case Languages.Norwegian:
					return "&Mappe:";
				// Vietnamese and Korean append (&F), so the access key stays on the Latin letter F
				// as in the English default and the translated word carries no marker.
				case Languages.Vietnamese:
					return "Thư mục (&F):";
				case Languages.Korean:
					return "폴더(&F):";
				case Languages.French:
					return "&Répertoire:";
				default:
					return "&Folder:";
				}
			}
		}

		/// <summary>
		/// Status text while recording is in progress. Italian and Ukrainian have no case here and
		/// show the English default. Most entries have no final period, but the Spanish and
		/// Hungarian ones end with one.
		/// </summary>
		public static string VideoRecordingIsOngoing
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "La grabación de video está en curso.";
				case Languages.Chinese:
					return "视频录制正在进行中";
				case Languages.ChineseTrad:
					return "視頻錄製正在進行中";
				case Languages.German:
					return "Videoaufzeichnung ist im Gange";
				case Languages.Turkish:
					return "Video kaydı devam ediyor";
				case Languages.Georgian:
					return "ვიდეო გადაღება მიმდინარეობს";
				case Languages.Russian:
					return "Видеозапись продолжается";
				case Languages.Portuguese:
					return "A gravação de vídeo está em andamento";
				case Languages.Brazilian:
					return "Gravação de vide em andamento";
				case Languages.Japanese:
					return "録画中";
				case Languages.Arabic:
					return "تسجيل الفيديو مستمر";
				case Languages.Polish:
					return "Nagrywanie wideo jest włączone";
				case Languages.Danish:
					return "Videooptagelse er i gang";
				case Languages.Hungarian:
					return "A videófelvétel folyamatban van.";
				case Languages.Dutch:
					return "Video-opname is bezig";
				case Languages.Swedish:
					return "Videoinspelning pågår";
				case Languages.Czech:
					return "Probíhá nahrávání videa";
				case Languages.Norwegian:
					return "Videoopptak pågår";
				case Languages.Vietnamese:
					return "Đang quay video";
				case Languages.Korean:
					return "동영상 녹화 중";
				case Languages.French:
					return "Enregistrement vidéo en cours";
				default:
					return "Video recording is on-going";
				}
			}
		}

		/// <summary>
		/// Status text while recording is being stopped. Portuguese has no case here and shows
		/// English, although Brazilian has its own text. The Arabic entry is the same string that
		/// VideoRecordingStopped returns for Arabic, so in Arabic both states read alike.
		/// </summary>
		public static string VideoRecordingIsStopping
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "La grabación de video se detiene";
				case Languages.Chinese:
					return "视频录制正在停止";
				case Languages.ChineseTrad:
					return "視頻錄製正在停止";
				case Languages.German:
					return "Videoaufname wird gestoppt";
				case Languages.Turkish:
					return "Video kaydı durduruluyor";
				case Languages.Georgian:
					return "ვიდეოს ჩაწერა ჩერდება";
				case Languages.Russian:
					return "Видеозапись прекращается";
				// Brazilian is covered here, but Portuguese has no case, so the two Portuguese
				// variants differ for this message.
				case Languages.Brazilian:
					return "Gravação de Video está parando";
				case Languages.Japanese:
					return "録画を停止中";
				case Languages.Arabic:
					return "توقف تسجيل الفيديو";
				case Languages.Italian:
					return "La registrazione video si sta interrompendo";
				case Languages.Ukrainian:
					return "Відеозапис припиняється";
				case Languages.Polish:
					return "Nagrywanie wideo jest zatrzymywane";
				case Languages.Danish:
					return "Videooptagelsen stopper";
				case Languages.Hungarian:
					return "A videófelvétel most leáll.";
				case Languages.Dutch:
					return "Video-opname stopt";
				case Languages.Swedish:
					return "Videoinspelningen stoppar";
				case Languages.Czech:
					return "Záznam videa se zastavuje";
				case Languages.Norwegian:
					return "Videoopptaket stopper";
				case Languages.Vietnamese:
					return "Đang dừng quay video";
				case Languages.Korean:
					return "동영상 녹화 중지 중";
				case Languages.French:
					return "Arrêt de l'enregistrement vidéo";
				default:
					return "Video recording is stopping";
				}
			}
		}

		/// <summary>
		/// Status text once recording has stopped. Only 16 languages have cases. Spanish, Chinese,
		/// Georgian, Portuguese, Italian, Ukrainian and Danish get the English default, even though
		/// the two recording properties above have text for most of them.
		/// </summary>
		public static string VideoRecordingStopped
		{
			get
			{
				switch (lang)
				{
				case Languages.French:
					return "Enregistrement vidéo arrêté";
				case Languages.ChineseTrad:
					return "視頻錄製已停止";
				case Languages.German:
					return "Videoaufnahme gestoppt";
				case Languages.Turkish:
					return "Video kaydı durduruldu";
				case Languages.Russian:
					return "Видеозапись остановлена";
				case Languages.Brazilian:
					return "Gravação de Video parada";
				case Languages.Japanese:
					return "録画を停止しました";
				case Languages.Arabic:
					return "توقف تسجيل الفيديو";
				case Languages.Polish:
					return "Nagrywanie wideo zostało zatrzymane";
				case Languages.Hungarian:
					return "A videófelvétel leállt.";
				case Languages.Dutch:
					return "Video-opname is gestopt";
				case Languages.Swedish:
					return "Videoinspelningen stoppades";
				case Languages.Czech:
					return "Záznam videa byl zastaven";
				case Languages.Norwegian:
					return "Videoopptak stoppet";
				case Languages.Vietnamese:
					return "Đã dừng quay video";
				case Languages.Korean:
					return "동영상 녹화 중지됨";
				// English fallback for every language not matched above, including the seven
				// listed on this property.
				default:
					return "Video recording stopped";
				}
			}
		}

		/// <summary>
		/// Entry text that ends in an ellipsis in every translation. Georgian has a case in other
		/// properties of this file but none here, so it shows the English text.
		/// </summary>
		public static string ImportAnExistingFolder
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "Importar una carpeta existente...";
				case Languages.Chinese:
					return "导入现有文件夹...";
				case Languages.ChineseTrad:
					return "匯入現有資料夾...";
				case Languages.German:
					return "Einen vorhandenen Ordner importieren...";
				case Languages.Turkish:
					return "Mevcut bir klasörü içe aktar...";
				case Languages.Russian:
					return "Импортируйте существующую папку...";
				case Languages.Portuguese:
					return "Importar uma pasta existente...";
				case Languages.Brazilian:
					return "Importando de uma pasta existente...";
				case Languages.Japanese:
					return "既存のフォルダをワークスペースに使う...";
				case Languages.Arabic:
					return "استيراد مجلد موجود...";
				case Languages.Italian:
					return "Importa una cartella esistente...";
				case Languages.Ukrainian:
					return "Імпортувати наявну папку...";
				case Languages.Polish:
					return "Zaimportuj istniejący folder...";
				case Languages.Danish:
					return "Importer en eksisterende mappe...";
				case Languages.Hungarian:
					return "Meglévő mappa importálása...";
				case Languages.Dutch:
					return "Importeer een bestaande map...";
				case Languages.Swedish:
					return "Importera en befintlig mapp...";
				case Languages.Czech:
					return "Import existující složky...";
				case Languages.Norwegian:
					return "Importer en eksisterende mappe...";
				case Languages.Vietnamese:
					return "Nhập thư mục hiện có...";
				case Languages.Korean:
					return "기존 폴더 가져오기...";
				case Languages.French:
					return "Importer un répertoire existant...";
				default:
					return "Import an existing folder...";
				}
			}
		}

		/// <summary>
		/// Label with an access-key ampersand. German, Japanese, Spanish, Chinese, Georgian,
		/// Portuguese, Italian, Ukrainian and Danish have no case and get "Smooth &amp;zoomed
		/// image". The ChineseTrad and Russian strings contain no ampersand, so the label has no
		/// access key in those languages.
		/// </summary>
		public static string SmoothZoomedImage
		{
			get
			{
				switch (lang)
				{
				case Languages.French:
					return "Lisser l'image &zoomée";
				case Languages.ChineseTrad:
					return "平滑和縮放的圖像";
				case Languages.Turkish:
					return "Net &yakın görüntü";
				case Languages.Russian:
					return "Сглаженное и увеличенное изображение";
				case Languages.Brazilian:
					return "Imagem com &zoom suave";
				case Languages.Arabic:
					return "صورة سلسة &مكبرة";
				case Languages.Polish:
					return "Wygłądź &przybliżony obraz";
				case Languages.Hungarian:
					return "Gördülékenyen &ránagyított kép";
				case Languages.Dutch:
					return "Vloeiende & ingezoomde afbeelding";
				case Languages.Swedish:
					return "Jämn &zoomad bild";
				case Languages.Czech:
					// The Czech text places the ampersand inside the second word, so the access
					// key is b rather than the first letter.
					return "Hladký a při&blížený obraz";
				case Languages.Norwegian:
					return "Glatt og &zoomet bilde";
				// Korean and Vietnamese use the parenthesised (&Z) form, keeping the same access
				// key letter as the English default.
				case Languages.Korean:
					return "확대한 이미지 부드럽게 표시(&Z)";
				case Languages.Vietnamese:
					return "Làm mịn ảnh khi phóng to (&Z)";
				default:
					return "Smooth &zoomed image";
				}
			}
		}

		/// <summary>
		/// Error text for a server reply that could not be parsed, directing the user to proxy
		/// settings. Every language named in this file has a case here. Portuguese and Brazilian
		/// return the same sentence.
		/// </summary>
		public static string UnableToParseServerResponseCheckProxySettings
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "No se puede analizar la respuesta del servidor. Verifique la configuración de su proxy.";
				case Languages.Chinese:
					return "无法解析服务器响应。请检查您的代理设置。";
				case Languages.ChineseTrad:
					return "無法解析服務器響應。請檢查您的代理設置。";
				case Languages.German:
					return "Serverantwort kann nicht analysiert werden. Bitte überprüfen Sie Ihre Proxy-Einstellungen.";
				case Languages.Turkish:
					return "Sunucu yanıtı ayrıştırılamıyor. Lütfen proxy ayarlarınızı kontrol edin.";
				case Languages.Georgian:
					return "სერვერის პასუხის გარჩევა შეუძლებელია. გთხოვთ, შეამოწმოთ თქვენი პროქსის პარამეტრები.";
				case Languages.Russian:
					return "Не удалось проанализировать ответ сервера. Пожалуйста, проверьте настройки прокси-сервера.";
				case Languages.Portuguese:
					return "Não foi possível analisar a resposta do servidor. Verifique suas configurações de proxy.";
				case Languages.Brazilian:
					return "Não foi possível analisar a resposta do servidor. Verifique suas configurações de proxy.";
				case Languages.Japanese:
					return "サーバーの応答を解析できません。プロキシ設定を確認してください。";
				case Languages.Arabic:
					return "تعذر تحليل استجابة الخادم. يرجى التحقق من إعدادات وكيلك.";
				case Languages.Italian:
					return "Impossibile analizzare la risposta del server. Si prega di controllare le impostazioni del proxy.";
				case Languages.Ukrainian:
					return "Не вдається проаналізувати відповідь сервера. Перевірте налаштування проксі-сервера.";
				case Languages.Polish:
					return "Nie można przeanalizować odpowiedzi serwera. Sprawdź ustawienia proxy.";
				case Languages.Danish:
					return "Kan ikke parse serversvar. Tjek venligst dine proxyindstillinger.";
				case Languages.Hungarian:
					return "Nem sikerült elemezni a szerver válaszát. Kérjük, ellenőrizze a proxy beállításait!";
				case Languages.Dutch:
					return "Kan serverreactie niet parseren. Controleer uw proxy-instellingen.";
				case Languages.Swedish:
					return "Det gick inte att analysera serversvar. Kontrollera dina proxyinställningar.";
				case Languages.Czech:
					return "Odezvu serveru nelze analyzovat. Zkontrolujte prosím nastavení serveru proxy.";
				case Languages.Norwegian:
					return "Kunne ikke analysere serversvar. Vennligst sjekk proxy-innstillingene.";
				case Languages.Vietnamese:
					return "Không thể phân tích phản hồi từ máy chủ. Vui lòng kiểm tra cài đặt proxy.";
				case Languages.Korean:
					return "서버 응답을 분석할 수 없습니다. 프록시 설정을 확인하세요.";
				case Languages.French:
					return "Impossible d'analyser la réponse du serveur. Veuillez vérifier vos paramètres de proxy.";
				// English fallback for any lang value without a case above; the text takes no
				// format arguments.
				default:
					return "Unable to parse server response. Please check your proxy settings.";
				}
			}
		}
	}
}
