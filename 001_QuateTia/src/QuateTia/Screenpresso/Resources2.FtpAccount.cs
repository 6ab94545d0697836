/*
 * Supplies the localized text for FTP account fields, a few related messages, and the notebook,
 * title and public labels, as read-only static properties of the partial Resources2 class. Every
 * getter switches on the class's shared lang value and returns a fixed verbatim string for that
 * language. Nothing is cached, so a change to lang shows on the next read of any property here.
 * Every property lists the same 23 languages in the same order, and any lang value without a case
 * falls through to the English text in default.
 */
namespace QuateTia.Screenpresso
{
public static partial class Resources2
{


	/// <summary>
	/// Name of the account as a standalone label: neither an access-key ampersand nor a trailing
	/// colon appears in any entry, so callers add any separator themselves.
	/// </summary>
	public static string AccountName
	{
		// Evaluated on every access: the switch is re-run each time, so the result always matches
		// whatever lang holds at the moment of the read.
		get
		{
			// Portuguese and Brazilian are separate cases and may carry different wording, so
			// adding a language means adding a case to every property in this class, not just to
			// one.
			switch (lang)
			{
				case Languages.Spanish:
					return @"Nomnre de la cuenta";
				case Languages.Chinese:
					return @"账户名";
				case Languages.ChineseTrad:
					return @"帳戶名稱";
				case Languages.German:
					return @"Kontoname";
				case Languages.Turkish:
					return @"Hesap adı";
				case Languages.Georgian:
					return @"ანგარიშის სახელი";
				case Languages.Russian:
					return @"Имя учётной записи";
				case Languages.Portuguese:
					return @"Nome da conta";
				case Languages.Brazilian:
					return @"Nome da conta";
				case Languages.Japanese:
					return @"アカウント名";
				case Languages.Arabic:
					return @"اسم الحساب";
				case Languages.Italian:
					return @"Nome utente";
				case Languages.Ukrainian:
					return @"Назва облікового запису";
				case Languages.Polish:
					return @"Nazwa konta";
				case Languages.Danish:
					return @"Kontonavn";
				case Languages.Hungarian:
					return @"Fiók neve";
				case Languages.Dutch:
					return @"Account naam";
				case Languages.Swedish:
					return @"Kontonamn";
				case Languages.Czech:
					return @"Jméno účtu";
				case Languages.Norwegian:
					return @"Kontoens navn";
				case Languages.Vietnamese:
					return @"Tên tài khoản";
				case Languages.Korean:
					return @"계정 이름";
				case Languages.French:
					return @"Nom de ce compte";
				// Reached for any lang value not listed above, so a newly added language shows
				// English text until it gets its own case.
				default:
					return @"Account's name";
			}
		}
	}

	/// <summary>
	/// Host field label in which an ampersand marks the following letter as the keyboard access
	/// key. Where the text has no Latin letter to mark, the entry appends "(&amp;H)" instead, so
	/// the key stays H. For example, lang set to Korean returns "호스트(&amp;H):".
	/// </summary>
	public static string Host
	{
		get
		{
			// Many entries end with a space before the colon, while German, Russian, Ukrainian and
			// Vietnamese end with a bare colon, so trimming or appending a colon in a caller would
			// change the text differently per language.
			switch (lang)
			{
				case Languages.Spanish:
					return @"&Servidor :";
				case Languages.Chinese:
					return @"主机(&H)";
				case Languages.ChineseTrad:
					return @"主機(&H)";
				case Languages.German:
					return @"&Host:";
				case Languages.Turkish:
					return @"&Ana bilgisayar :";
				case Languages.Georgian:
					return @"კომპიუტერი :";
				case Languages.Russian:
					return @"&Хост:";
				case Languages.Portuguese:
					return @"&Servidor :";
				case Languages.Brazilian:
					return @"&Servidor :";
				case Languages.Japanese:
					return @"&ホスト :";
				case Languages.Arabic:
					return @"&المضيف :";
				case Languages.Italian:
					return @"&Server :";
				case Languages.Ukrainian:
					return @"&Хост:";
				case Languages.Polish:
					return @"&Host :";
				case Languages.Danish:
					return @"&Vært :";
				case Languages.Hungarian:
					// The access key is not always the first letter. Here it falls on the "r", and
					// in the Vietnamese entry below it falls on the "h" inside the word.
					return @"Sze&rver :";
				case Languages.Dutch:
					return @"&Host :";
				case Languages.Swedish:
					return @"&Värd :";
				case Languages.Czech:
					return @"&Host :";
				case Languages.Norwegian:
					return @"&Vert :";
				case Languages.Vietnamese:
					return @"Máy c&hủ:";
				case Languages.Korean:
					return @"호스트(&H):";
				case Languages.French:
					return @"&Hôte :";
				// English fallback, which uses the same H access key as the Chinese and Korean
				// entries.
				default:
					return @"&Host :";
			}
		}
	}

	/// <summary>
	/// Plain description text, with no access-key marker or colon in any entry.
	/// </summary>
	public static string FtpServerAddress
	{
		get
		{
			// The acronym FTP is kept in every entry except Arabic and Danish, which word the
			// address without it.
			switch (lang)
			{
				case Languages.Spanish:
					return @"Dirección del servidor FTP";
				case Languages.Chinese:
					return @"FTP服务器地址";
				case Languages.ChineseTrad:
					return @"FTP伺服器地址";
				case Languages.German:
					return @"FTP-Serveradresse";
				case Languages.Turkish:
					return @"FTP sunucu adresi";
				case Languages.Georgian:
					return @"FTP სერვერის მისამართი";
				case Languages.Russian:
					return @"Адрес FTP сервера";
				case Languages.Portuguese:
					return @"Endereço do servidor FTP";
				case Languages.Brazilian:
					return @"Endereço do servidor FTP";
				case Languages.Japanese:
					return @"FTPサーバのアドレス";
				case Languages.Arabic:
					return @"عنوان خادم ناقل الملفات";
				case Languages.Italian:
					return @"Indirizzo del server FTP";
				case Languages.Ukrainian:
					return @"Адреса FTP-сервера";
				case Languages.Polish:
					return @"Adres serwera FTP";
				case Languages.Danish:
					return @"Serveradresse";
				case Languages.Hungarian:
					return @"FTP szerver címe";
				case Languages.Dutch:
					return @"FTP server adres";
				case Languages.Swedish:
					return @"FTP serveradress";
				case Languages.Czech:
					return @"Adresa FTP serveru";
				case Languages.Norwegian:
					return @"FTP-server adresse";
				case Languages.Vietnamese:
					return @"Địa chỉ máy chủ FTP";
				case Languages.Korean:
					return @"FTP 서버 주소";
				case Languages.French:
					return @"Adresse du serveur FTP";
				default:
					return @"FTP server address";
			}
		}
	}

	/// <summary>
	/// A full-sentence hint with no colon or ampersand. It reads as a placeholder beside a field
	/// that may be left empty.
	/// </summary>
	public static string LeaveBlankForAnonymousConnection
	{
		get
		{
			// Each case returns its own sentence, so the wording differs from language to
			// language. The Portuguese and Brazilian entries, for instance, are not identical.
			switch (lang)
			{
				case Languages.Spanish:
					return @"Déjelo en blanco para una conexión anónima";
				case Languages.Chinese:
					return @"匿名连接请留空";
				case Languages.ChineseTrad:
					return @"匿名連線請空白";
				case Languages.German:
					return @"Leer lassen für anonyme Verbindung";
				case Languages.Turkish:
					return @"İsimsiz bağlantı için boş bırakınız";
				case Languages.Georgian:
					return @"ანონიმური კავშირისთვის დატოვეთ ველი ცარიელი";
				case Languages.Russian:
					return @"Оставьте это поле пустым для анонимного подключения";
				case Languages.Portuguese:
					return @"Deixe em branco para ligação anónima";
				case Languages.Brazilian:
					return @"Deixe em branco para conexão anônima";
				case Languages.Japanese:
					return @"匿名接続にするには空白のままにしてください";
				case Languages.Arabic:
					return @"دعه فارغا لاتصال غير معروف";
				case Languages.Italian:
					return @"Lascia in bianco per la connessione anonima";
				case Languages.Ukrainian:
					return @"Залиште порожнім для анонімного з’єднання";
				case Languages.Polish:
					return @"Pozostaw puste dla anonimowego połączenia";
				case Languages.Danish:
					return @"Efterlad tom for anonym forbindelse";
				case Languages.Hungarian:
					return @"Hagyd üresen a névtelen kapcsolódáshoz";
				case Languages.Dutch:
					return @"Leeg laten voor een anonieme verbinding";
				case Languages.Swedish:
					return @"Lämnas tom för anonym anslutning";
				case Languages.Czech:
					return @"Nechte prázdné pro anonymní spojení";
				case Languages.Norwegian:
					return @"La stå tomt for anonym tilkobling";
				case Languages.Vietnamese:
					return @"Để trống để kết nối ẩn danh";
				case Languages.Korean:
					return @"익명으로 연결하려면 비워 두세요";
				case Languages.French:
					return @"Laisser vide pour une connexion anonyme";
				default:
					return @"Leave blank for anonymous connection";
			}
		}
	}

	/// <summary>
	/// A companion hint to LeaveBlankForAnonymousConnection: a full sentence asking for an e-mail
	/// address, again without colon or access key.
	/// </summary>
	public static string EnterMailForAnonymousConnection
	{
		get
		{
			// Chinese, Traditional Chinese and Japanese entries embed the Latin word "Email"
			// inside the native text, so any font used to show it must cover both scripts.
			switch (lang)
			{
				case Languages.Spanish:
					return @"Ingrese un e-mail para una conexión anónima";
				case Languages.Chinese:
					return @"匿名连接请输入Email";
				case Languages.ChineseTrad:
					return @"匿名連線請輸入Email";
				case Languages.German:
					return @"E-Mail eingeben für anonyme Verbindung";
				case Languages.Turkish:
					return @"Anonim bağlantı için e-posta giriniz";
				case Languages.Georgian:
					return @"ანონიმური კავშირისთვის შეიყვანეთ ელ.ფოსტა";
				case Languages.Russian:
					return @"Введите e-mail для анонимного подключения";
				case Languages.Portuguese:
					return @"Introduza o endereço de e-mail para ligação anónima";
				case Languages.Brazilian:
					return @"Entre o e-mail para conexão anônima";
				case Languages.Japanese:
					return @"匿名接続のためのEメールを入力してください";
				case Languages.Arabic:
					return @"ادخل عنوان بريدي لاجل اتصال غير معروف";
				case Languages.Italian:
					return @"Inserisci un'e-mail per la connessione anonima";
				case Languages.Ukrainian:
					return @"Уведіть ел. пошту для анонімного з’єднання";
				case Languages.Polish:
					return @"Wprowadź e-mail dla anonimowego połączenia";
				case Languages.Danish:
					return @"Angiv email for anonym forbindelse";
				case Languages.Hungarian:
					return @"Add meg az emailt a névtelen kapcsolódáshoz";
				case Languages.Dutch:
					return @"Voer een e-mail adres in voor een anonieme verbinding";
				case Languages.Swedish:
					return @"Ange e-post för anonym anslutning";
				case Languages.Czech:
					return @"Vložte e-mail pro anonymní spojení";
				case Languages.Norwegian:
					return @"Skriv inn e-post for anonym tilkobling";
				case Languages.Vietnamese:
					return @"Nhập email để kết nối ẩn danh";
				case Languages.Korean:
					return @"익명으로 연결하려면 이메일을 입력하세요";
				case Languages.French:
					return @"Saisir un e-mail pour une connexion anonyme";
				default:
					return @"Enter e-mail for anonymous connection";
			}
		}
	}

	/// <summary>
	/// Option text for hiding the password. An ampersand marks the access key, and Chinese,
	/// Traditional Chinese and Korean append "(&amp;H)". The German and Norwegian entries contain
	/// no ampersand, so the text shows no access key in those languages.
	/// </summary>
	public static string HidePassword
	{
		get
		{
			// Because the access-key letter differs by language (H, O, G, E, M and others), two
			// controls on one form can end up sharing a key in some languages even when they do
			// not in English.
			switch (lang)
			{
				case Languages.Spanish:
					return @"&Ocultar la contraseña";
				case Languages.Chinese:
					return @"隐藏密码(&H)";
				case Languages.ChineseTrad:
					return @"隱藏密碼(&H)";
				case Languages.German:
					return @"Passwort ausblenden";
				case Languages.Turkish:
					return @"Şifreyi &Gizle";
				case Languages.Georgian:
					return @"&პაროლის დამალვა";
				case Languages.Russian:
					return @"Скрыть &пароль";
				case Languages.Portuguese:
					return @"&Esconder palavra-passe";
				case Languages.Brazilian:
					return @"&Ocultar senha";
				case Languages.Japanese:
					return @"&パスワードを表示しない";
				case Languages.Arabic:
					return @"&اخفاء كلمة السر";
				case Languages.Italian:
					return @"&Nascondi Password";
				case Languages.Ukrainian:
					return @"&Приховати пароль";
				case Languages.Polish:
					return @"&Ukryj hasło";
				case Languages.Danish:
					return @"&Skjul kodeord";
				case Languages.Hungarian:
					return @"&Jelszó elrejtése";
				case Languages.Dutch:
					return @"&Verberg wachtwoord";
				case Languages.Swedish:
					return @"&Dölj lösenordet";
				case Languages.Czech:
					return @"Sc&hovat heslo";
				case Languages.Norwegian:
					return @"Skjul Passord";
				case Languages.Vietnamese:
					return @"Ẩn mật k&hẩu";
				case Languages.Korean:
					return @"암호 숨기기(&H)";
				case Languages.French:
					return @"&Masquer le mot de passe";
				default:
					return @"&Hide Password";
			}
		}
	}

	/// <summary>
	/// Message text for a destination file that is already present, given without trailing
	/// punctuation so a caller can join it with a file name or other detail.
	/// </summary>
	public static string TargetFileAlreadyExists
	{
		get
		{
			// Chinese, Traditional Chinese, Georgian and Danish shorten the message to "the file
			// already exists", without a word for target.
			switch (lang)
			{
				case Languages.Spanish:
					return @"El archivo de destino ya existe";
				case Languages.Chinese:
					return @"文件已存在";
				case Languages.ChineseTrad:
					return @"檔案已存在";
				case Languages.German:
					return @"Zieldatei bereits vorhanden";
				case Languages.Turkish:
					return @"Hedef dosya zaten mevcut";
				case Languages.Georgian:
					return @"ფაილი უკვე არსებობს";
				case Languages.Russian:
					return @"Конечный файл уже существует";
				case Languages.Portuguese:
					return @"O ficheiro de destino já existe";
				case Languages.Brazilian:
					return @"O arquivo de destino já existe";
				case Languages.Japanese:
					return @"対象ファイルが既に存在します";
				case Languages.Arabic:
					return @"الملف المستهدف موجود اصلا";
				case Languages.Italian:
					return @"Il file di destinazione esiste già";
				case Languages.Ukrainian:
					return @"Цільовий файл вже існує";
				case Languages.Polish:
					return @"Wybrany plik już istnieje";
				case Languages.Danish:
					return @"Filen findes allerede";
				case Languages.Hungarian:
					return @"A célpont fájl már létezik";
				case Languages.Dutch:
					return @"Doel bestand bestaat reeds";
				case Languages.Swedish:
					return @"Målfilen finns redan";
				case Languages.Czech:
					return @"Cílový soubor již existuje";
				case Languages.Norwegian:
					return @"Målfilen eksisterer allerede";
				case Languages.Vietnamese:
					return @"Tệp đích đã tồn tại";
				case Languages.Korean:
					return @"대상 파일이 이미 있습니다";
				case Languages.French:
					return @"Le fichier de destination exist déjà";
				default:
					return @"Target file already exists";
			}
		}
	}

	/// <summary>
	/// Message text for a missing remote file name, with no trailing punctuation in any entry.
	/// </summary>
	public static string RemoteFileNotSpecified
	{
		get
		{
			// Each language supplies its own full sentence here, so no part of the message is
			// built from shared fragments.
			switch (lang)
			{
				case Languages.Spanish:
					return @"Archivo remoto no especificado";
				case Languages.Chinese:
					return @"未指定远程文件";
				case Languages.ChineseTrad:
					return @"未指定遠程檔案";
				case Languages.German:
					return @"Remote-Datei nicht spezifiziert";
				case Languages.Turkish:
					return @"Uzak dosya belirtilmedi";
				case Languages.Georgian:
					return @"დაშორებული ფაილი არ არის მითითებული";
				case Languages.Russian:
					return @"Внешний файл не известен";
				case Languages.Portuguese:
					return @"O ficheiro remoto não foi especificado";
				case Languages.Brazilian:
					return @"Arquivo remoto não especificado";
				case Languages.Japanese:
					return @"リモートファイルが指定されていません";
				case Languages.Arabic:
					return @"لم يحدد الملف عن بعد";
				case Languages.Italian:
					return @"File remoto non specificato";
				case Languages.Ukrainian:
					return @"Віддалений файл не визначено";
				case Languages.Polish:
					return @"Zdalny plik nie określony";
				case Languages.Danish:
					return @"Filen er ikke valgt";
				case Languages.Hungarian:
					return @"A távoli fájl nincs meghatározva";
				case Languages.Dutch:
					return @"Extern bestand niet opgegeven";
				case Languages.Swedish:
					return @"Fjärrfilen är inte angiven";
				case Languages.Czech:
					return @"Vzdálený soubor není určený";
				case Languages.Norwegian:
					return @"Ekstern fil ikke spesifisert";
				case Languages.Vietnamese:
					return @"Chưa chỉ định tệp từ xa";
				case Languages.Korean:
					return @"원격 파일이 지정되지 않았습니다";
				case Languages.French:
					return @"Le fichier de destination n'a pas été spécifié";
				default:
					return @"Remote file not specified";
			}
		}
	}

	/// <summary>
	/// Notebook field label. Most entries end in a colon, with or without a preceding space, but
	/// the Chinese, Traditional Chinese, Italian and Polish entries have none.
	/// </summary>
	public static string EvernoteNoteBook
	{
		get
		{
			// The Japanese entry ends with the full-width colon "：" rather than the ASCII colon,
			// which matters to any code that strips a trailing ":".
			switch (lang)
			{
				case Languages.Spanish:
					return @"Bloc de Notas :";
				case Languages.Chinese:
					return @"笔记本";
				case Languages.ChineseTrad:
					return @"筆記本";
				case Languages.German:
					return @"Notebook:";
				case Languages.Turkish:
					return @"Not defteri :";
				case Languages.Georgian:
					return @"წიგნაკი :";
				case Languages.Russian:
					return @"Блокнот:";
				case Languages.Portuguese:
					return @"Bloco de notas :";
				case Languages.Brazilian:
					return @"Bloco de notas :";
				case Languages.Japanese:
					return @"ノートブック：";
				case Languages.Arabic:
					return @"دفتر الملاحظات :";
				case Languages.Italian:
					return @"Blocco note";
				case Languages.Ukrainian:
					return @"Блокнот:";
				case Languages.Polish:
					return @"Notatnik";
				case Languages.Danish:
					return @"Notesbog :";
				case Languages.Hungarian:
					return @"Jegyzetfüzet :";
				case Languages.Dutch:
					return @"Notebook :";
				case Languages.Swedish:
					return @"Anteckning :";
				case Languages.Czech:
					return @"Poznámkový blok:";
				case Languages.Norwegian:
					return @"Notisbok :";
				case Languages.Vietnamese:
					return @"Sổ ghi chép:";
				case Languages.Korean:
					return @"노트북:";
				case Languages.French:
					return @"Notebook :";
				default:
					return @"Notebook:";
			}
		}
	}

	/// <summary>
	/// Title field label. In Latin-script, Arabic and Ukrainian entries an ampersand marks the
	/// first letter as the access key, and Korean appends "(&amp;T)". The Chinese, Traditional
	/// Chinese, Georgian, Russian, Japanese and Hungarian entries contain no ampersand.
	/// </summary>
	public static string Title
	{
		get
		{
			// The colon spacing varies here too: only the French entry puts a space before the
			// colon. The Japanese entry uses a full-width colon.
			switch (lang)
			{
				case Languages.Spanish:
					return @"&Titulo:";
				case Languages.Chinese:
					return @"标题:";
				case Languages.ChineseTrad:
					return @"標題:";
				case Languages.German:
					return @"&Titel:";
				case Languages.Turkish:
					return @"&Başlık:";
				case Languages.Georgian:
					return @"დასახელება:";
				case Languages.Russian:
					return @"Заголовок:";
				case Languages.Portuguese:
					return @"&Título:";
				case Languages.Brazilian:
					return @"&Título:";
				case Languages.Japanese:
					return @"タイトル：";
				case Languages.Arabic:
					return @"&العنوان:";
				case Languages.Italian:
					return @"&Titolo:";
				case Languages.Ukrainian:
					return @"&Заголовок:";
				case Languages.Polish:
					return @"&Tytuł:";
				case Languages.Danish:
					return @"&Titel:";
				case Languages.Hungarian:
					return @"Cím:";
				case Languages.Dutch:
					return @"&Titel:";
				case Languages.Swedish:
					return @"&Titel:";
				case Languages.Czech:
					return @"&Nadpis:";
				case Languages.Norwegian:
					return @"&Tittel:";
				case Languages.Vietnamese:
					return @"&Tiêu đề:";
				case Languages.Korean:
					return @"제목(&T):";
				case Languages.French:
					return @"&Titre :";
				default:
					return @"&Title:";
			}
		}
	}

	/// <summary>
	/// A single word with neither an access-key marker nor a colon in any entry. Its grammatical
	/// form, such as masculine "Público" or French "Publique", is fixed per language and does not
	/// adapt to the noun it describes.
	/// </summary>
	public static string Public
	{
		get
		{
			// Several languages share identical text (Portuguese and Brazilian "Público"; Danish,
			// Swedish and Norwegian "Offentlig"; Traditional Chinese and Japanese "公開"), but each
			// keeps its own case, so editing one leaves the others unchanged.
			switch (lang)
			{
				case Languages.Spanish:
					return @"Público";
				case Languages.Chinese:
					return @"公开";
				case Languages.ChineseTrad:
					return @"公開";
				case Languages.German:
					return @"Öffentlich";
				case Languages.Turkish:
					return @"Genel";
				case Languages.Georgian:
					return @"საჯარო";
				case Languages.Russian:
					return @"Общедоступный";
				case Languages.Portuguese:
					return @"Público";
				case Languages.Brazilian:
					return @"Público";
				case Languages.Japanese:
					return @"公開";
				case Languages.Arabic:
					return @"الجمهور";
				case Languages.Italian:
					return @"Pubblico";
				case Languages.Ukrainian:
					return @"Загальний";
				case Languages.Polish:
					return @"Publiczny";
				case Languages.Danish:
					return @"Offentlig";
				case Languages.Hungarian:
					return @"Nyilvános";
				case Languages.Dutch:
					return @"Openbaar";
				case Languages.Swedish:
					return @"Offentlig";
				case Languages.Czech:
					return @"Veřejný";
				case Languages.Norwegian:
					return @"Offentlig";
				case Languages.Vietnamese:
					return @"Công khai";
				case Languages.Korean:
					return @"공개";
				case Languages.French:
					return @"Publique";
				// English fallback for every unlisted lang value, matching the property name's own
				// spelling.
				default:
					return @"Public";
			}
		}
	}

}
}
