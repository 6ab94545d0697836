/*
 * Returns fixed interface texts for account, upload-server and sharing dialogs, one static
 * read-only property per text, each chosen by the current display language. Every getter switches
 * on the shared lang value each time it is read and returns a string literal for that language.
 * Nothing is cached, so a change of lang shows up on the next read, but a control that already
 * holds an earlier string keeps it until the property is read again. Any Languages value without
 * its own case falls to an English default branch, so every getter returns a non-null string. The
 * properties never call one another, so they can be read in any order.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Caption for an account name. No language's text contains an ampersand, so unlike Host or
        /// Title this caption gives its control no keyboard access key.
        /// </summary>
        public static string AccountName
        {
            // Read-only: with no setter, the only way to change what is returned is to change lang
            // or the literals below.
            get
            {
                // The value of lang is matched as it stands at this read. Every case returns at
                // once, so nothing falls through and the order of cases has no effect on the
                // result.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Nomnre de la cuenta";
                    case Languages.Chinese:
                        return "账户名";
                    case Languages.ChineseTrad:
                        return "帳戶名稱";
                    case Languages.German:
                        return "Kontoname";
                    case Languages.Turkish:
                        return "Hesap adı";
                    case Languages.Georgian:
                        return "ანგარიშის სახელი";
                    case Languages.Russian:
                        return "Имя учётной записи";
                    case Languages.Portuguese:
                        return "Nome da conta";
                    // Brazilian has its own case even where its text matches the Portuguese one,
                    // so either entry can be edited without changing the other.
                    case Languages.Brazilian:
                        return "Nome da conta";
                    case Languages.Japanese:
                        return "アカウント名";
                    case Languages.Arabic:
                        return "اسم الحساب";
                    case Languages.Italian:
                        return "Nome utente";
                    case Languages.Ukrainian:
                        return "Назва облікового запису";
                    case Languages.Polish:
                        return "Nazwa konta";
                    case Languages.Danish:
                        return "Kontonavn";
                    case Languages.Hungarian:
                        return "Fiók neve";
                    case Languages.Dutch:
                        return "Account naam";
                    case Languages.Swedish:
                        return "Kontonamn";
                    case Languages.Czech:
                        return "Jméno účtu";
                    case Languages.Norwegian:
                        return "Kontoens navn";
                    case Languages.Vietnamese:
                        return "Tên tài khoản";
                    case Languages.Korean:
                        return "계정 이름";
                    case Languages.French:
                        return "Nom de ce compte";
                    // Reached for every Languages value that has no case above, which makes this
                    // English text the fallback for any language not listed.
                    default:
                        return "Account's name";
                }
            }
        }
        /// <summary>
        /// Label for a host field. An ampersand marks the next character as the access key when a
        /// Windows Forms control shows the text with mnemonics on. For example, "&amp;Host :" is
        /// drawn as Host : with H underlined, and Alt+H moves focus there; on a label the focus
        /// goes to the next control in tab order.
        /// </summary>
        public static string Host
        {
            get
            {
                // Example: with lang set to Languages.Hungarian, that case returns "Sze&rver :",
                // which is shown as Szerver : with r underlined, so in Hungarian the access key is
                // Alt+R, not Alt+H.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Servidor :";
                    // Chinese, Traditional Chinese and Korean put the key letter in parentheses
                    // after the translated word, as in "主机(&H)". The words have no Latin letter to
                    // underline, so this keeps H as the access key.
                    case Languages.Chinese:
                        return "主机(&H)";
                    case Languages.ChineseTrad:
                        return "主機(&H)";
                    case Languages.German:
                        return "&Host:";
                    case Languages.Turkish:
                        return "&Ana bilgisayar :";
                    case Languages.Georgian:
                        return "კომპიუტერი :";
                    case Languages.Russian:
                        return "&Хост:";
                    case Languages.Portuguese:
                        return "&Servidor :";
                    case Languages.Brazilian:
                        return "&Servidor :";
                    case Languages.Japanese:
                        return "&ホスト :";
                    case Languages.Arabic:
                        return "&المضيف :";
                    case Languages.Italian:
                        return "&Server :";
                    case Languages.Ukrainian:
                        return "&Хост:";
                    case Languages.Polish:
                        return "&Host :";
                    case Languages.Danish:
                        return "&Vært :";
                    case Languages.Hungarian:
                        return "Sze&rver :";
                    case Languages.Dutch:
                        return "&Host :";
                    case Languages.Swedish:
                        return "&Värd :";
                    case Languages.Czech:
                        return "&Host :";
                    case Languages.Norwegian:
                        return "&Vert :";
                    case Languages.Vietnamese:
                        // The ampersand can sit inside a word. Here "Máy c&hủ:" underlines the h,
                        // so Vietnamese keeps H as its key.
                        return "Máy c&hủ:";
                    case Languages.Korean:
                        return "호스트(&H):";
                    case Languages.French:
                        return "&Hôte :";
                    // English fallback. It matches the texts that use H as the key, so any
                    // unlisted language still gets Alt+H.
                    default:
                        return "&Host :";
                }
            }
        }
        /// <summary>
        /// Caption for an FTP server address. No text contains an ampersand, so this caption gives
        /// no access key. Most texts keep the protocol name FTP as written, and all end without a
        /// colon.
        /// </summary>
        public static string FtpServerAddress
        {
            get
            {
                // Same per-read lookup as the other getters: a language added to Languages without
                // a case here gets the English text below, not an error.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Dirección del servidor FTP";
                    case Languages.Chinese:
                        return "FTP服务器地址";
                    case Languages.ChineseTrad:
                        return "FTP伺服器地址";
                    case Languages.German:
                        return "FTP-Serveradresse";
                    case Languages.Turkish:
                        return "FTP sunucu adresi";
                    case Languages.Georgian:
                        return "FTP სერვერის მისამართი";
                    case Languages.Russian:
                        return "Адрес FTP сервера";
                    case Languages.Portuguese:
                        return "Endereço do servidor FTP";
                    case Languages.Brazilian:
                        return "Endereço do servidor FTP";
                    case Languages.Japanese:
                        return "FTPサーバのアドレス";
                    case Languages.Arabic:
                        return "عنوان خادم ناقل الملفات";
                    case Languages.Italian:
                        return "Indirizzo del server FTP";
                    case Languages.Ukrainian:
                        return "Адреса FTP-сервера";
                    case Languages.Polish:
                        return "Adres serwera FTP";
                    case Languages.Danish:
                        return "Serveradresse";
                    case Languages.Hungarian:
                        return "FTP szerver címe";
                    case Languages.Dutch:
                        return "FTP server adres";
                    case Languages.Swedish:
                        return "FTP serveradress";
                    case Languages.Czech:
                        return "Adresa FTP serveru";
                    case Languages.Norwegian:
                        return "FTP-server adresse";
                    case Languages.Vietnamese:
                        return "Địa chỉ máy chủ FTP";
                    case Languages.Korean:
                        return "FTP 서버 주소";
                    case Languages.French:
                        return "Adresse du serveur FTP";
                    // English fallback for any language without its own case.
                    default:
                        return "FTP server address";
                }
            }
        }
        /// <summary>
        /// Hint that an empty field means an anonymous connection. It only supplies the wording;
        /// how an empty value is actually treated depends on the code that reads the field.
        /// </summary>
        public static string LeaveBlankForAnonymousConnection
        {
            get
            {
                // Each call gives a full sentence in the current language, with no ampersand or
                // trailing colon, so the text reads as a standalone hint rather than a field
                // label.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Déjelo en blanco para una conexión anónima";
                    case Languages.Chinese:
                        return "匿名连接请留空";
                    case Languages.ChineseTrad:
                        return "匿名連線請空白";
                    case Languages.German:
                        return "Leer lassen für anonyme Verbindung";
                    case Languages.Turkish:
                        return "İsimsiz bağlantı için boş bırakınız";
                    case Languages.Georgian:
                        return "ანონიმური კავშირისთვის დატოვეთ ველი ცარიელი";
                    case Languages.Russian:
                        return "Оставьте это поле пустым для анонимного подключения";
                    case Languages.Portuguese:
                        return "Deixe em branco para ligação anónima";
                    case Languages.Brazilian:
                        return "Deixe em branco para conexão anônima";
                    case Languages.Japanese:
                        return "匿名接続にするには空白のままにしてください";
                    case Languages.Arabic:
                        return "دعه فارغا لاتصال غير معروف";
                    case Languages.Italian:
                        return "Lascia in bianco per la connessione anonima";
                    case Languages.Ukrainian:
                        return "Залиште порожнім для анонімного з’єднання";
                    case Languages.Polish:
                        return "Pozostaw puste dla anonimowego połączenia";
                    case Languages.Danish:
                        return "Efterlad tom for anonym forbindelse";
                    case Languages.Hungarian:
                        return "Hagyd üresen a névtelen kapcsolódáshoz";
                    case Languages.Dutch:
                        return "Leeg laten voor een anonieme verbinding";
                    case Languages.Swedish:
                        return "Lämnas tom för anonym anslutning";
                    case Languages.Czech:
                        return "Nechte prázdné pro anonymní spojení";
                    case Languages.Norwegian:
                        return "La stå tomt for anonym tilkobling";
                    case Languages.Vietnamese:
                        return "Để trống để kết nối ẩn danh";
                    case Languages.Korean:
                        return "익명으로 연결하려면 비워 두세요";
                    case Languages.French:
                        return "Laisser vide pour une connexion anonyme";
                    // Fallback used for any language not matched above.
                    default:
                        return "Leave blank for anonymous connection";
                }
            }
        }
        /// <summary>
        /// Companion to LeaveBlankForAnonymousConnection, for an anonymous login that asks for an
        /// e-mail address instead of an empty field. Both getters read lang the same way, so two
        /// reads in a row come back in one language as long as lang does not change between them.
        /// </summary>
        public static string EnterMailForAnonymousConnection
        {
            get
            {
                // No case carries an ampersand, so a control showing this hint gets no access key
                // from it.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Ingrese un e-mail para una conexión anónima";
                    case Languages.Chinese:
                        return "匿名连接请输入Email";
                    case Languages.ChineseTrad:
                        return "匿名連線請輸入Email";
                    case Languages.German:
                        return "E-Mail eingeben für anonyme Verbindung";
                    case Languages.Turkish:
                        return "Anonim bağlantı için e-posta giriniz";
                    case Languages.Georgian:
                        return "ანონიმური კავშირისთვის შეიყვანეთ ელ.ფოსტა";
                    case Languages.Russian:
                        return "Введите e-mail для анонимного подключения";
                    case Languages.Portuguese:
                        return "Introduza o endereço de e-mail para ligação anónima";
                    case Languages.Brazilian:
                        return "Entre o e-mail para conexão anônima";
                    case Languages.Japanese:
                        return "匿名接続のためのEメールを入力してください";
                    case Languages.Arabic:
                        return "ادخل عنوان بريدي لاجل اتصال غير معروف";
                    case Languages.Italian:
                        return "Inserisci un'e-mail per la connessione anonima";
                    case Languages.Ukrainian:
                        return "Уведіть ел. пошту для анонімного з’єднання";
                    case Languages.Polish:
                        return "Wprowadź e-mail dla anonimowego połączenia";
                    case Languages.Danish:
                        return "Angiv email for anonym forbindelse";
                    case Languages.Hungarian:
                        return "Add meg az emailt a névtelen kapcsolódáshoz";
                    case Languages.Dutch:
                        return "Voer een e-mail adres in voor een anonieme verbinding";
                    case Languages.Swedish:
                        return "Ange e-post för anonym anslutning";
                    case Languages.Czech:
                        return "Vložte e-mail pro anonymní spojení";
                    case Languages.Norwegian:
                        return "Skriv inn e-post for anonym tilkobling";
                    case Languages.Vietnamese:
                        return "Nhập email để kết nối ẩn danh";
                    case Languages.Korean:
                        return "익명으로 연결하려면 이메일을 입력하세요";
                    case Languages.French:
                        return "Saisir un e-mail pour une connexion anonyme";
                    // English fallback for unlisted languages.
                    default:
                        return "Enter e-mail for anonymous connection";
                }
            }
        }
        /// <summary>
        /// Text for an option that hides the password. Most entries carry an access key, either H
        /// as in English or a letter of the translated word. For example, Russian "Скрыть
        /// &amp;пароль" makes п the key, and Turkish "Şifreyi &amp;Gizle" makes G the key.
        /// </summary>
        public static string HidePassword
        {
            get
            {
                // The key letter differs between languages, so a form that gives the same letter
                // to another control may have two controls on one key in some languages only. Each
                // text needs checking against its neighbours in that language.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Ocultar la contraseña";
                    case Languages.Chinese:
                        return "隐藏密码(&H)";
                    case Languages.ChineseTrad:
                        return "隱藏密碼(&H)";
                    case Languages.German:
                        return "Passwort ausblenden";
                    case Languages.Turkish:
                        return "Şifreyi &Gizle";
                    case Languages.Georgian:
                        return "&პაროლის დამალვა";
                    case Languages.Russian:
                        return "Скрыть &пароль";
                    case Languages.Portuguese:
                        return "&Esconder palavra-passe";
                    case Languages.Brazilian:
                        return "&Ocultar senha";
                    case Languages.Japanese:
                        return "&パスワードを表示しない";
                    case Languages.Arabic:
                        return "&اخفاء كلمة السر";
                    case Languages.Italian:
                        return "&Nascondi Password";
                    case Languages.Ukrainian:
                        return "&Приховати пароль";
                    case Languages.Polish:
                        return "&Ukryj hasło";
                    case Languages.Danish:
                        return "&Skjul kodeord";
                    case Languages.Hungarian:
                        return "&Jelszó elrejtése";
                    case Languages.Dutch:
                        return "&Verberg wachtwoord";
                    case Languages.Swedish:
                        return "&Dölj lösenordet";
                    case Languages.Czech:
                        return "Sc&hovat heslo";
                    case Languages.Norwegian:
                        return "Skjul Passord";
                    case Languages.Vietnamese:
                        return "Ẩn mật k&hẩu";
                    case Languages.Korean:
                        // Korean uses the parenthesised form "(&H)" after the Hangul words, which
                        // keeps H as the key, just as Chinese does.
                        return "암호 숨기기(&H)";
                    case Languages.French:
                        return "&Masquer le mot de passe";
                    // English fallback, with H as the access key.
                    default:
                        return "&Hide Password";
                }
            }
        }
        /// <summary>
        /// Message for a destination file that already exists. It is a plain sentence with no
        /// ampersand or colon, suited to a message or error text rather than a label.
        /// </summary>
        public static string TargetFileAlreadyExists
        {
            get
            {
                // Same lookup as the other properties: the sentence follows whatever lang holds at
                // the moment of the read.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "El archivo de destino ya existe";
                    case Languages.Chinese:
                        return "文件已存在";
                    case Languages.ChineseTrad:
                        return "檔案已存在";
                    case Languages.German:
                        return "Zieldatei bereits vorhanden";
                    case Languages.Turkish:
                        return "Hedef dosya zaten mevcut";
                    case Languages.Georgian:
                        return "ფაილი უკვე არსებობს";
                    case Languages.Russian:
                        return "Конечный файл уже существует";
                    case Languages.Portuguese:
                        return "O ficheiro de destino já existe";
                    case Languages.Brazilian:
                        return "O arquivo de destino já existe";
                    case Languages.Japanese:
                        return "対象ファイルが既に存在します";
                    case Languages.Arabic:
                        return "الملف المستهدف موجود اصلا";
                    case Languages.Italian:
                        return "Il file di destinazione esiste già";
                    case Languages.Ukrainian:
                        return "Цільовий файл вже існує";
                    case Languages.Polish:
                        return "Wybrany plik już istnieje";
                    case Languages.Danish:
                        return "Filen findes allerede";
                    case Languages.Hungarian:
                        return "A célpont fájl már létezik";
                    case Languages.Dutch:
                        return "Doel bestand bestaat reeds";
                    case Languages.Swedish:
                        return "Målfilen finns redan";
                    case Languages.Czech:
                        return "Cílový soubor již existuje";
                    case Languages.Norwegian:
                        return "Målfilen eksisterer allerede";
                    case Languages.Vietnamese:
                        return "Tệp đích đã tồn tại";
                    case Languages.Korean:
                        return "대상 파일이 이미 있습니다";
                    case Languages.French:
                        return "Le fichier de destination exist déjà";
                    // Fallback for any language without a case above.
                    default:
                        return "Target file already exists";
                }
            }
        }
        /// <summary>
        /// Message for a remote file that was not given. Like TargetFileAlreadyExists, it has no
        /// access key or trailing punctuation, so a caller that joins it with further detail
        /// supplies its own separator.
        /// </summary>
        public static string RemoteFileNotSpecified
        {
            get
            {
                // Each case returns a complete sentence for its language. None embeds a
                // placeholder, so no formatting call is needed before showing it.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Archivo remoto no especificado";
                    case Languages.Chinese:
                        return "未指定远程文件";
                    case Languages.ChineseTrad:
                        return "未指定遠程檔案";
                    case Languages.German:
                        return "Remote-Datei nicht spezifiziert";
                    case Languages.Turkish:
                        return "Uzak dosya belirtilmedi";
                    case Languages.Georgian:
                        return "დაშორებული ფაილი არ არის მითითებული";
                    case Languages.Russian:
                        return "Внешний файл не известен";
                    case Languages.Portuguese:
                        return "O ficheiro remoto não foi especificado";
                    case Languages.Brazilian:
                        return "Arquivo remoto não especificado";
                    case Languages.Japanese:
                        return "リモートファイルが指定されていません";
                    case Languages.Arabic:
                        return "لم يحدد الملف عن بعد";
                    case Languages.Italian:
                        return "File remoto non specificato";
                    case Languages.Ukrainian:
                        return "Віддалений файл не визначено";
                    case Languages.Polish:
                        return "Zdalny plik nie określony";
                    case Languages.Danish:
                        return "Filen er ikke valgt";
                    case Languages.Hungarian:
                        return "A távoli fájl nincs meghatározva";
                    case Languages.Dutch:
                        return "Extern bestand niet opgegeven";
                    case Languages.Swedish:
                        return "Fjärrfilen är inte angiven";
                    case Languages.Czech:
                        return "Vzdálený soubor není určený";
                    case Languages.Norwegian:
                        return "Ekstern fil ikke spesifisert";
                    case Languages.Vietnamese:
                        return "Chưa chỉ định tệp từ xa";
                    case Languages.Korean:
                        return "원격 파일이 지정되지 않았습니다";
                    case Languages.French:
                        return "Le fichier de destination n'a pas été spécifié";
                    // English fallback for unlisted languages.
                    default:
                        return "Remote file not specified";
                }
            }
        }
        /// <summary>
        /// Label for a notebook choice. Most entries end in a colon, often after a space as in the
        /// French "Notebook :". Japanese uses the full-width colon "：", as it does in Title.
        /// </summary>
        public static string EvernoteNoteBook
        {
            get
            {
                // No case contains an ampersand, so this label gives no access key in any
                // language.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Bloc de Notas :";
                    case Languages.Chinese:
                        return "笔记本";
                    case Languages.ChineseTrad:
                        return "筆記本";
                    case Languages.German:
                        return "Notebook:";
                    case Languages.Turkish:
                        return "Not defteri :";
                    case Languages.Georgian:
                        return "წიგნაკი :";
                    case Languages.Russian:
                        return "Блокнот:";
                    case Languages.Portuguese:
                        return "Bloco de notas :";
                    case Languages.Brazilian:
                        return "Bloco de notas :";
                    case Languages.Japanese:
                        return "ノートブック：";
                    case Languages.Arabic:
                        return "دفتر الملاحظات :";
                    case Languages.Italian:
                        return "Blocco note";
                    case Languages.Ukrainian:
                        return "Блокнот:";
                    case Languages.Polish:
                        return "Notatnik";
                    case Languages.Danish:
                        return "Notesbog :";
                    case Languages.Hungarian:
                        return "Jegyzetfüzet :";
                    case Languages.Dutch:
                        return "Notebook :";
                    case Languages.Swedish:
                        return "Anteckning :";
                    case Languages.Czech:
                        return "Poznámkový blok:";
                    case Languages.Norwegian:
                        return "Notisbok :";
                    case Languages.Vietnamese:
                        return "Sổ ghi chép:";
                    case Languages.Korean:
                        return "노트북:";
                    case Languages.French:
                        return "Notebook :";
                    // Fallback used for any language without its own case.
                    default:
                        return "Notebook:";
                }
            }
        }
        /// <summary>
        /// Label for a title field. Most languages use an access key: T in English, German and
        /// French, a letter of the translated word elsewhere, for example N in Czech
        /// "&amp;Nadpis:". Korean writes "제목(&amp;T):" so the key stays T.
        /// </summary>
        public static string Title
        {
            get
            {
                // A text with no ampersand, such as the Chinese "标题:", is shown with no underlined
                // letter, so in that language the field has no access key.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Titulo:";
                    case Languages.Chinese:
                        return "标题:";
                    case Languages.ChineseTrad:
                        return "標題:";
                    case Languages.German:
                        return "&Titel:";
                    case Languages.Turkish:
                        return "&Başlık:";
                    case Languages.Georgian:
                        return "დასახელება:";
                    case Languages.Russian:
                        return "Заголовок:";
                    case Languages.Portuguese:
                        return "&Título:";
                    case Languages.Brazilian:
                        return "&Título:";
                    // Japanese ends with the full-width colon "：" instead of an ASCII colon,
                    // matching the notebook label.
                    case Languages.Japanese:
                        return "タイトル：";
                    case Languages.Arabic:
                        return "&العنوان:";
                    case Languages.Italian:
                        return "&Titolo:";
                    case Languages.Ukrainian:
                        return "&Заголовок:";
                    case Languages.Polish:
                        return "&Tytuł:";
                    case Languages.Danish:
                        return "&Titel:";
                    case Languages.Hungarian:
                        return "Cím:";
                    case Languages.Dutch:
                        return "&Titel:";
                    case Languages.Swedish:
                        return "&Titel:";
                    case Languages.Czech:
                        return "&Nadpis:";
                    case Languages.Norwegian:
                        return "&Tittel:";
                    case Languages.Vietnamese:
                        return "&Tiêu đề:";
                    case Languages.Korean:
                        return "제목(&T):";
                    case Languages.French:
                        return "&Titre :";
                    // English fallback with T as the access key.
                    default:
                        return "&Title:";
                }
            }
        }
        /// <summary>
        /// Word shown for a public sharing choice. It is a single word with no access key or colon,
        /// so it reads as option text rather than a field label.
        /// </summary>
        public static string Public
        {
            get
            {
                // The same lookup as every other getter: a change to lang is reflected the next
                // time this property is read.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Público";
                    case Languages.Chinese:
                        return "公开";
                    case Languages.ChineseTrad:
                        return "公開";
                    case Languages.German:
                        return "Öffentlich";
                    case Languages.Turkish:
                        return "Genel";
                    case Languages.Georgian:
                        return "საჯარო";
                    case Languages.Russian:
                        return "Общедоступный";
                    case Languages.Portuguese:
                        return "Público";
                    case Languages.Brazilian:
                        return "Público";
                    case Languages.Japanese:
                        return "公開";
                    case Languages.Arabic:
                        return "الجمهور";
                    case Languages.Italian:
                        return "Pubblico";
                    case Languages.Ukrainian:
                        return "Загальний";
                    case Languages.Polish:
                        return "Publiczny";
                    case Languages.Danish:
                        return "Offentlig";
                    case Languages.Hungarian:
                        return "Nyilvános";
                    case Languages.Dutch:
                        return "Openbaar";
                    case Languages.Swedish:
                        return "Offentlig";
                    case Languages.Czech:
                        return "Veřejný";
                    case Languages.Norwegian:
                        return "Offentlig";
                    case Languages.Vietnamese:
                        return "Công khai";
                    case Languages.Korean:
                        return "공개";
                    case Languages.French:
                        return "Publique";
                    // English fallback returned for any language not listed above.
                    default:
                        return "Public";
                }
            }
        }
    }
}
