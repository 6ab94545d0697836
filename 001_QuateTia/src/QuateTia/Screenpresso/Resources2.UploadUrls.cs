/*
 * Supplies localized user-interface text: edit and album labels, recording-hotkey hints, captions
 * for view, album and edit links, conversion and upload status, and a script-generation command.
 * Each static property reads the shared lang value at the moment it is called and switches over
 * the Languages members. It returns a fixed literal for the matched language, and the English text
 * from the default branch for anything unmatched. Nothing is cached or changed here, so the only
 * ordering the code needs is that lang is set before a property is read; text already read keeps
 * its old language. Several results are composite-format templates with a {0} slot for the caller
 * to fill, and GenerateScript carries an & access-key marker.
 */
namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Label for an edit action: a plain word with no placeholder, so it can be shown exactly
		/// as returned.
		/// </summary>
		public static string Edit
		{
			// Getter only, with no setter, so the text cannot be overridden for this property and
			// changes only through lang.
			get 
			{
				// The switch runs on every read, so a change to lang shows up the next time the
				// property is read. Each case returns directly, so no case falls through. Danish
				// and Norwegian both yield Rediger, but each keeps its own label because they are
				// distinct enum values.
				switch (lang)
				{
					case Languages.Spanish:
						return "Editar";
					case Languages.Chinese:
						return "编辑";
					case Languages.ChineseTrad:
						return "編輯";
					case Languages.German:
						return "Bearbeiten";
					case Languages.Georgian:
						return "შეცვლა";
					case Languages.Russian:
						return "Править";
					case Languages.Portuguese:
						return "Editar";
					case Languages.Brazilian:
						return "Editar";
					case Languages.Japanese:
						return "編集";
					case Languages.Arabic:
						return "تحرير";
                    case Languages.Italian:
                        return "Modifica";
                    case Languages.Ukrainian:
                        return "Редагувати";
                    case Languages.French:
                        return "Modifier";
                    case Languages.Polish:
                        return "Edytuj";
                    case Languages.Danish:
                        return "Rediger";
                    case Languages.Hungarian:
                        return "Szerkeszt";
                    case Languages.Dutch:
                        return "Bewerken";
                    case Languages.Swedish:
                        return "Redigera";
					case Languages.Turkish:
                        return "Düzenle";
					case Languages.Czech:
                        return "Upravit";
					case Languages.Norwegian:
                        return "Rediger";
					case Languages.Vietnamese:
                        return "Chỉnh sửa";				
					case Languages.Korean:
						return "편집";
					// Any Languages value without its own case lands here and gets the English
					// text, and so does a value outside the named members.
					default:
						return "Edit";
				}
			}
		}
		/// <summary>
		/// Label for an album. Several languages return the same spelling as English, yet each
		/// still has its own case rather than relying on the default branch.
		/// </summary>
		public static string Album
		{
			get 
			{
				// As in every property here, the case labels list distinct enum constants, so
				// exactly one branch, or the default, supplies the result.
				switch (lang)
				{
					case Languages.Spanish:
						return "Albúm";
					case Languages.Chinese:
						return "专辑";
					case Languages.ChineseTrad:
						return "專輯";
					case Languages.German:
						return "Album";
					case Languages.Georgian:
						return "ალბომი";
					case Languages.Russian:
						return "Альбом";
					case Languages.Portuguese:
						return "Álbum";
					case Languages.Brazilian:
						return "Álbum";
					case Languages.Japanese:
						return "アルバム";
					case Languages.Arabic:
						return "الالبوم";
                    case Languages.Italian:
                        return "Album";
                    case Languages.Ukrainian:
                        return "Альбом";
                    case Languages.French:
                        return "Album";
                    case Languages.Polish:
                        return "Album";
                    case Languages.Danish:
                        return "Album";
                    case Languages.Hungarian:
                        return "Album";
                    case Languages.Dutch:
                        return "Album";
                    case Languages.Swedish:
                        return "Album";
					case Languages.Turkish:
                        return "Albüm";
					case Languages.Czech:
                        return "Album";
					case Languages.Norwegian:
                        return "Album";
					case Languages.Vietnamese:
                        return "Album";		
					case Languages.Korean:
						return "앨범";
					// The English fallback matches many localized entries, so seeing Album on
					// screen does not by itself show which branch was taken or what lang holds.
					default:
						return "Album";
				}
			}
		}
		/// <summary>
		/// Composite-format template for a message that something is not installed. The caller
		/// supplies the name as argument 0, for example through string.Format.
		/// </summary>
		public static string OIsNotInstalled
		{
			get 
			{
				// The {0} slot moves between languages. The default text puts it first, while the
				// Chinese entries put it after the verb. Callers must therefore format the whole
				// template rather than join pieces around a fixed word order.
				switch (lang)
				{
					case Languages.Spanish:
						return "{0} no está instalado.";
					case Languages.Chinese:
						return "未安装{0}.";
					case Languages.ChineseTrad:
						return "未安装{0}.";
					case Languages.German:
						return "{0} ist nicht installiert.";
					case Languages.Georgian:
						return "{0}-ს არ არის დაინსტალებული.";
					case Languages.Russian:
						return "{0} не установлен.";
					case Languages.Portuguese:
						return "O {0} não está instalado.";
					case Languages.Brazilian:
						return "O {0} não está instalado.";
					case Languages.Japanese:
						return "{0}はインストールされていません。";
					case Languages.Arabic:
						return "{0} لم تثبيت.";
                    case Languages.Italian:
                        return "{0} non è installato.";
                    case Languages.Ukrainian:
                        return "{0} не встановлено.";
                    case Languages.French:
                        return "{0} n'est pas installé.";
                    case Languages.Polish:
                        return "{0} nie zainstalowany.";
                    case Languages.Danish:
                        return "{0} er ikke installeret.";
                    case Languages.Hungarian:
                        return "{0} nincs telepítve.";
                    case Languages.Dutch:
                        return "{0} is niet geïnstalleerd.";
                    case Languages.Swedish:
                        return "{0} är inte installerad.";
					case Languages.Turkish:
                        return "{0} yüklü değil.";
					case Languages.Czech:
                        return "{0} není nainstalovaný.";
					case Languages.Norwegian:
                        return "{0} er ikke installert.";	
					case Languages.Vietnamese:
                        return "{0} chưa được cài đặt.";	
					case Languages.Korean:
						// The Korean entry writes both subject-particle forms after {0}, because
						// the correct one depends on the inserted name and a fixed string cannot
						// choose it.
						return "{0}이(가) 설치되지 않았습니다.";
					default:
						// Worked example: formatting this with the argument foo gives foo is not
						// installed. The trailing period comes from the template, so callers
						// should not add another.
						return "{0} is not installed.";
				}
			}
		}
		/// <summary>
		/// Hint template naming the hotkey that both starts and stops recording. Argument 0 is the
		/// key text, which every entry places inside square brackets.
		/// </summary>
		public static string OToStartAndStopTheRecording
		{
			get 
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "[{0}] para comenzar o detener la grabación";
					case Languages.Chinese:
						return "按[{0}]键开始或终止记录";
					case Languages.ChineseTrad:
						return "按[{0}]鍵開始或終止記錄";
					case Languages.German:
						return "[{0}] Taste um die Aufnahme zu starten bzw. stoppen";
					case Languages.Georgian:
						return "ჩაწერის დასაწყებად/გასაჩერებლად გამოიყენეთ ღილაკი [{0}]";
					case Languages.Russian:
						return "Клавиша [{0}] для остановки или начала записи видео";
					case Languages.Portuguese:
						return "prima [{0}] para iniciar ou parar a gravação";
					case Languages.Brazilian:
						return "Pressione [{0}] para iniciar ou parar a gravação";
					case Languages.Japanese:
						return "録画を開始・停止するには、[{0}]を押してください。";
					case Languages.Arabic:
						// The Arabic literal begins with a space and ends with the bracketed slot.
						// It is returned exactly as written, with no trimming.
						return " مفتاح لبدء او ايقاف التسجيل[{0}]";
                    case Languages.Italian:
                        return "Usa il tasto [{0}] per avviare o fermare la registrazione";
                    case Languages.Ukrainian:
                        return "Клавіша [{0}] для початку та зупинки запису";
                    case Languages.French:
                        return "[{0}] pour démarrer ou arrêter l'enregistrement";
                    case Languages.Polish:
                        return "Klawisz [{0}] do uruchomienia i zatrzymania nagrywania";
                    case Languages.Danish:
                        return "Tast [{0}] for at starte/stoppe optagelsen";
                    case Languages.Hungarian:
                        return "[{0}] gomb a felvétel elindításához vagy megállításához";
                    case Languages.Dutch:
                        return "[{0}] toets voor het starten of stoppen van de opname";
                    case Languages.Swedish:
                        return "[{0}] tangenten för att starta eller stoppa inspelningen";
					case Languages.Turkish:
                        return "[{0}] tuşu kaydı başlatır veya durdurur";
					case Languages.Czech:
                        return "klávesa [{0}] spustí nebo zastaví nahrávání";
					case Languages.Norwegian:
                        return "[{0}] tasten for å starte eller stoppe opptaket";	
					case Languages.Vietnamese:
                        return "Nhấn [{0}] để bắt đầu hoặc dừng quay";		
					case Languages.Korean:
						return "[{0}] 키로 녹화 시작 또는 중지";
					default:
						// With the argument F9, the English result is "[F9] key to start or stop
						// the recording". The brackets come from the template, so the caller
						// passes the bare key name.
						return "[{0}] key to start or stop the recording";
				}
			}
		}
		/// <summary>
		/// Template for a stop-only recording hint, kept apart from OToStartAndStopTheRecording.
		/// Argument 0 is again the key text; the brackets around it are part of each template.
		/// </summary>
		public static string Press0KeyToStopTheRecording   
		{
			get 
			{
				// The wording differs from the start-and-stop hint: most entries here are full
				// imperative sentences ending in a period, while the other property gives a short
				// phrase.
				switch (lang)
				{
					case Languages.Spanish:
						return "Pulse la tecla [{0}] para detener la grabación.";
					case Languages.Chinese:
						return "按[{0}]键终止记录";
					case Languages.ChineseTrad:
						return "按[{0}]按鈕停止錄音.";
					case Languages.German:
						return "Drücken Sie die Taste [{0}], um die Aufnahme zu stoppen.";
					case Languages.Georgian:
						return "ჩაწერის დასაწყებად/გასაჩერებლად დააჭირეთ ღილაკს [{0}]";
					case Languages.Russian:
						return "Нажмите клавишу [{0}] для остановки записи видео.";
					case Languages.Portuguese:
						return "Prima [{0}] para parar a gravação.";
					case Languages.Brazilian:
						return "Pressione [{0}] para parar a gravação.";
					case Languages.Japanese:
						return "録画を停止するには[{0}]を押してください。";
					case Languages.Arabic:
						return "اضغط مفتاح [{0}] لايقاف التسجيل.";
                    case Languages.Italian:
                        return "Premi il tasto [{0}] per fermare la registrazione.";
                    case Languages.Ukrainian:
                        return "Натисніть клавішу [{0}] для зупинки запису.";
                    case Languages.French:
                        return "Appuyez sur la touche [{0}] pour arrêter l'enregistrement.";
                    case Languages.Polish:
                        return "Naciśnij [{0}) aby zatrzymać nagrywanie.";
                    case Languages.Danish:
                        return "Tast [{0}] for at stoppe optagelsen";
                    case Languages.Hungarian:
                        return "Nyomd meg a(z) [{0}] gombot a felvétel megállításához.";
                    case Languages.Dutch:
                        return "Druk [{0}] toets om de opname te stoppen.";
                    case Languages.Swedish:
                        return "Tryck på [{0}] knappen för att stoppa inspelningen.";
					case Languages.Turkish:
                        return "Kaydı durdurmak için [{0}] tuşuna basınız.";
					case Languages.Czech:
                        return "Stiskněte klávesu [{0}] pro zastavení nahrávání.";
					case Languages.Norwegian:
                        return "Trykk på [{0}] tasten for å stoppe opptaket.";
					case Languages.Vietnamese:
                        return "Nhấn [{0}] để dừng quay.";	
					case Languages.Korean:
						return "녹화를 중지하려면 [{0}] 키를 누르세요.";
					default:
						// Worked example: with the argument Esc this gives "Press [Esc] key to
						// stop the recording."
						return "Press [{0}] key to stop the recording.";
				}
			}
		}
		/// <summary>
		/// Caption placed before a viewing link. Most entries end in a colon so the address can
		/// follow on the same line. There is no {0}, so the caller joins the caption and the link.
		/// </summary>
		public static string ViewUrl
		{
			get 
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "URL:";
					case Languages.Chinese:
						return "查看URL:";
					case Languages.ChineseTrad:
						return "URL標記";
					case Languages.German:
						return "URL anzeigen:";
					case Languages.Georgian:
						return "URL-ის ნახვა:";
					case Languages.Russian:
						return "Просмотр URL:";
					case Languages.Portuguese:
						return "URL:";
					case Languages.Brazilian:
						return "Ver URL:";
					case Languages.Japanese:
						return "URLを表示";
					case Languages.Arabic:
						return "رابط الفديو:";
                    case Languages.Italian:
                        return "Vedi URL:";
                    case Languages.Ukrainian:
                        return "Перегляд посилання:";
                    // The French captions in this file keep a space before the colon, as French
                    // typography does. The text is returned unchanged, so layout code should not
                    // assume the colon directly follows a letter.
                    case Languages.French:
                        return "URL :";
                    case Languages.Polish:
                        return "Podejrzyj odnośnik:";
                    case Languages.Danish:
                        return "Vis URL:";
                    case Languages.Hungarian:
                        return "URL megtekintése:";
                    case Languages.Dutch:
                        return "URL tonen:";
                    case Languages.Swedish:
                        return "Visa URL:";
					case Languages.Turkish:
                        return "URL görünümü:";
					case Languages.Czech:
                        return "Zobrazit URL:";
					case Languages.Norwegian:
                        return "Vis URL:";
					case Languages.Vietnamese:
                        return "URL để xem:";	
					case Languages.Korean:
						return "보기 URL:";
					default:
						// The English caption is returned when no language case matches; like the
						// others, it carries no placeholder.
						return "View URL:";
				}
			}
		}
		/// <summary>
		/// Caption for an album link, in the same form as ViewUrl and EditUrl: a bare label with no
		/// placeholder, ending in a colon in most languages.
		/// </summary>
		public static string AlbumUrl
		{
			get 
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "URL del album:";
					case Languages.Chinese:
						return "相簿地址:";
					case Languages.ChineseTrad:
						// The Traditional Chinese caption ends in a full-width colon rather than
						// an ASCII one. Code that splits or trims on ':' would miss it.
						return "鏈接專輯：";
					case Languages.German:
						return "Album-URL:";
					case Languages.Georgian:
						return "ალბომის მისამართი:";
					case Languages.Russian:
						return "Ссылка на альбом:";
					case Languages.Portuguese:
						return "Álbum URL:";
					case Languages.Brazilian:
						return "URL do Álbum:";
					case Languages.Japanese:
						return "アルバムのURL:";
					case Languages.Arabic:
						return "رابط الالبوم:";
                    case Languages.Italian:
                        return "URL dell'album:";
                    case Languages.Ukrainian:
                        return "Посилання на альбом:";
                    case Languages.French:
                        return "URL de l'album :";
                    case Languages.Polish:
                        return "Odnośnik Albumu:";
                    case Languages.Danish:
                        return "Album URL:";
                    case Languages.Hungarian:
                        return "Album URL:";
                    case Languages.Dutch:
                        return "Album URL:";
                    case Languages.Swedish:
                        return "Album URL:";
					case Languages.Turkish:
                        return "Albüm URL:";
					case Languages.Czech:
                        return "URL alba:";
					case Languages.Norwegian:
                        return "Album URL:";	
					case Languages.Vietnamese:
                        return "URL album:";	
					case Languages.Korean:
						return "앨범 URL:";
					default:
						// English fallback; the link text itself is supplied elsewhere by the
						// caller.
						return "Album URL:";
				}
			}
		}
		/// <summary>
		/// Caption for an edit link. Like the other URL captions it is a bare label with no {0}
		/// slot, so formatting it with string.Format changes nothing.
		/// </summary>
		public static string EditUrl
		{
			get 
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Editar URL:";
					case Languages.Chinese:
						return "编辑 URL:";
					case Languages.ChineseTrad:
						return "編輯 URL：";
					case Languages.German:
						return "URL editieren:";
					case Languages.Georgian:
						return "URL-ის შეცვლა:";
					case Languages.Russian:
						return "Править URL:";
					case Languages.Portuguese:
						return "Editar URL:";
					case Languages.Brazilian:
						return "Editar URL:";
					case Languages.Japanese:
						// The Japanese caption also ends in a full-width colon, and the
						// Traditional Chinese one above does too, so the colon character is not
						// uniform across languages.
						return "URLを変更：";
					case Languages.Arabic:
						return "حرر الرابط:";
                    case Languages.Italian:
                        return "Modifica URL:";
                    case Languages.Ukrainian:
                        return "Зміна посилання:";
                    case Languages.French:
                        return "URL d'édition :";
                    case Languages.Polish:
                        return "Edytuj odnośnik:";
                    case Languages.Danish:
                        return "Redigér URL:";
                    case Languages.Hungarian:
                        return "URL szerkesztése:";
                    case Languages.Dutch:
                        return "Wijzig URL:";
                    case Languages.Swedish:
                        return "Redigera URL:";
					case Languages.Turkish:
                        return "URL Düzeni:";
					case Languages.Czech:
                        return "Upravit URL:";
					case Languages.Norwegian:
                        return "Rediger URL:";	
					case Languages.Vietnamese:
                        return "URL để chỉnh sửa:";	
					case Languages.Korean:
						return "편집 URL:";
					default:
						return "Edit URL:";
				}
			}
		}
		/// <summary>
		/// Status word for an ongoing conversion. It is returned without trailing punctuation, so
		/// any ellipsis, percentage or progress figure must be appended by the caller.
		/// </summary>
		public static string Converting
		{
			get 
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Convirtiendo";
					case Languages.Chinese:
						return "转换";
					case Languages.ChineseTrad:
						return "轉換";
					case Languages.German:
						return "Konvertiere";
					case Languages.Georgian:
						return "მიმდინარეობს კონვერტაცია";
					case Languages.Russian:
						return "Конвертирование";
					case Languages.Portuguese:
						return "A converter";
					case Languages.Brazilian:
						return "Convertendo";
					case Languages.Japanese:
						return "変換中";
					case Languages.Arabic:
						return "التحويل";
                    case Languages.Italian:
                        return "Conversione";
                    case Languages.Ukrainian:
                        return "Конвертування";
                    case Languages.French:
                        return "Conversion";
                    case Languages.Polish:
                        return "Konwertowanie";
                    case Languages.Danish:
                        return "Konverterer";
                    case Languages.Hungarian:
                        return "Konvertálás";
                    case Languages.Dutch:
                        return "Converteren";
                    case Languages.Swedish:
                        return "Konverterare";
					case Languages.Turkish:
                        return "Dönüştürülme";
					case Languages.Czech:
                        return "Převádí se";
					case Languages.Norwegian:
                        return "Konverterer";							
					case Languages.Vietnamese:
                        return "Đang chuyển đổi";	
					case Languages.Korean:
						return "변환 중";
					default:
						// English fallback, used whenever lang has no matching case.
						return "Converting";
				}
			}
		}
		/// <summary>
		/// Template crediting the sender, with the sender's name as argument 0. With the argument
		/// foo, the default branch gives Sent by foo.
		/// </summary>
		public static string UploadedBy0
		{
			get 
			{
				// The {0} slot is at the end in English but at the start in the Japanese, Turkish
				// and Korean entries, which again requires formatting instead of concatenation.
				switch (lang)
				{
					case Languages.Spanish:
						return "Enviado por {0}";
					case Languages.Chinese:
						return "通过{0}发送";
					case Languages.ChineseTrad:
						return "通過{0}發送";
					case Languages.German:
						return "Gesendet von {0}";
					case Languages.Georgian:
						return "{0}-ით გაგზავნა";
					case Languages.Russian:
						return "Отправлено через {0}";
					case Languages.Portuguese:
						return "Enviado por {0}";
					case Languages.Brazilian:
						return "Enviado por {0}";
					case Languages.Japanese:
						return "{0}より送信されました";
					case Languages.Arabic:
						return "ارسل من قبل {0}";
                    case Languages.Italian:
                        return "Inviato da {0}";
                    case Languages.Ukrainian:
                        return "Надіслано через {0}";
                    case Languages.French:
                        return "Envoyé par {0}";
                    case Languages.Polish:
                        return "Wyślij przez {0}";
                    case Languages.Danish:
                        return "Sendt af {0}";
                    case Languages.Hungarian:
                        return "Küldő: {0}";
                    case Languages.Dutch:
                        return "Verzonden van {0}";
                    case Languages.Swedish:
                        return "Skickad av {0}";
					case Languages.Turkish:
                        return "{0} tarafından gönderilmiştir";
					case Languages.Czech:
                        return "Odesláno pomocí {0}";
					case Languages.Norwegian:
                        return "Sent av {0}";	
					case Languages.Vietnamese:
                        return "Được gửi bởi {0}";
					case Languages.Korean:
						return "{0}에서 보냄";
					default:
						return "Sent by {0}";
				}
			}
		}
		/// <summary>
		/// Progress template for an upload, with the destination name as argument 0. The (s) forms
		/// in many entries let one string cover one file or several without passing a count.
		/// </summary>
		public static string UploadingFilesTo0  
		{
			get 
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Subiendo archivo(s) a {0}";
					case Languages.Chinese:
						return "将文件上传到{0}";
					case Languages.ChineseTrad:
						return "將文件上傳到{0}";
					case Languages.German:
						return "Hochladen der Datei(en) auf den {0}";
					case Languages.Georgian:
						return "მიმდინარეობს ფაილების {0}-ზე ატვირთვა";
					case Languages.Russian:
						return "Загрузка файла (ов) на {0}";
					case Languages.Portuguese:
						return "A enviar ficheiro(s) para {0}";
					case Languages.Brazilian:
						return "Enviando arquivos(s) para {0}";
					case Languages.Japanese:
						return "{0} にファイルをアップロード";
					case Languages.Arabic:
						return "تحميل ملفات الى{0}";
                    case Languages.Italian:
                        return "Caricamento file(s) su {0}";
                    case Languages.Ukrainian:
                        return "Вивантаження файла(ів) на {0}";
                    case Languages.French:
                        return "Envoi des fichiers vers {0}";
                    case Languages.Polish:
                        return "Wysyłanie pliku(ów) na {0}";
                    case Languages.Danish:
                        return "Uploader til {0}";
                    case Languages.Hungarian:
                        return "Fájl(ok) feltöltése ide: {0}";
                    case Languages.Dutch:
                        return "Uploaden bestand(en) naar {0}";
                    case Languages.Swedish:
                        return "Överför filer till {0}";
					case Languages.Turkish:
                        return "Dosya(lar) {0} konumuna yükleniyor";
					case Languages.Czech:
                        return "Odesílání souborů do {0}";
					case Languages.Norwegian:
                        return "Laster opp fil(er) til {0}";
					case Languages.Vietnamese:
                        return "Đang tải tệp lên {0}";	
					case Languages.Korean:
						return "{0}에 파일 업로드 중";
					default:
						// Worked example: with the argument foo, the English result is Uploading
						// file(s) to foo, with no trailing punctuation added.
						return "Uploading file(s) to {0}";
				}
			}
		}
		/// <summary>
		/// Name for a web server destination, taking no arguments. Most entries are lowercase and
		/// end in a period, so the text reads as the end of a sentence rather than a standalone
		/// title. A caller that puts it mid-sentence gets that period too.
		/// </summary>
		public static string TheWebServer
		{
			get 
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "servidor web.";
					case Languages.Chinese:
						return "网络服务器.";
					case Languages.ChineseTrad:
						return "網絡伺服器.";
					case Languages.German:
						return "Webserver.";
					case Languages.Georgian:
						return "ვებ-სერვერი.";
					case Languages.Russian:
						return "веб-сервер.";
					case Languages.Portuguese:
						return "servidor web.";
					case Languages.Brazilian:
						return "servidor web.";
					case Languages.Japanese:
						// The Japanese and Arabic entries here have no trailing period, so
						// punctuation after this text differs by language.
						return "ウェブサーバ";
					case Languages.Arabic:
						return "خادم ويب";
                    case Languages.Italian:
                        return "server Web.";
                    case Languages.Ukrainian:
                        return "веб-сервер.";
                    case Languages.French:
                        return "le serveur web.";
                    case Languages.Polish:
                        return "serwer www";
                    case Languages.Danish:
                        return "webserver";
                    case Languages.Hungarian:
                        return "webszerver.";
                    case Languages.Dutch:
                        return "webserver.";
                    case Languages.Swedish:
                        return "webserver.";
					case Languages.Turkish:
                        return "web sunucusu.";
					case Languages.Czech:
                        return "webový server.";
					case Languages.Norwegian:
                        return "webserver.";
					case Languages.Vietnamese:
                        return "máy chủ web.";		
					case Languages.Korean:
						return "웹 서버.";
					default:
						return "web server.";
				}
			}
		}	




		/// <summary>
		/// Command caption in which &amp; marks the access-key letter, following the Windows menu
		/// and button convention: the character after &amp; is underlined and triggered with Alt.
		/// For example, the default &amp;Generate script marks G. The Vietnamese and Korean entries
		/// append (&amp;G), so the same G key is offered even though their words do not contain
		/// that letter.
		/// </summary>
		public static string GenerateScript
		{
			get
			{
				// Case labels here are in a different order from the other properties: Turkish
				// comes after German and French comes just before default. The order has no
				// effect, because each label is a distinct constant and exactly one of them
				// matches.
				switch (lang)
				{
					case Languages.Spanish:
						return "&Generar script";
					case Languages.Chinese:
						return "脚本的生成";
					case Languages.ChineseTrad:
						return "腳本的生成";
					case Languages.German:
						return "Skript &generieren";
					case Languages.Turkish:
						return "Komut dosyası &oluştur";
					case Languages.Georgian:
						return "&სკრიპტის შექმნა";
					case Languages.Russian:
						return "&Создать сценарий";
					case Languages.Portuguese:
						return "&Gerar script";
					case Languages.Brazilian:
						return "&Gerar script";
					case Languages.Japanese:
						return "&スクリプト生成";
					case Languages.Arabic:
						return "توليد سيناريو&";
					case Languages.Italian:
						return "&Genera script";
					case Languages.Ukrainian:
						// In the Ukrainian entry the & falls inside the first word, so the access
						// key is the second letter rather than the first.
						return "З&генерувати скрипт";
					case Languages.Polish:
						return "&Generuj skrypt";
					case Languages.Danish:
						return "Opret script";
					case Languages.Hungarian:
						// The Hungarian entry likewise marks a letter inside the word, so the
						// access key differs by language and callers should not hard-code a
						// particular key.
						return "Sz&kript létrehozása";
					case Languages.Dutch:
						return "&Maak het script";
					case Languages.Swedish:
						return "&Generera skript";
					case Languages.Czech:
						return "&Vytvořit skript";
					case Languages.Norwegian:
						return "&Generer skript";
					case Languages.Vietnamese:
						return "Tạo tập lệnh (&G)";
					case Languages.Korean:
						return "스크립트 생성(&G)";
					case Languages.French:
						return "&Générer le script";
					default:
						// English fallback. Its & marks G, matching the (&G) suffixes used by the
						// Vietnamese and Korean entries above.
						return "&Generate script";
				}
			}
		}
	}
}
