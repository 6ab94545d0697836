/*
 * Supplies localized user-interface text: field labels for address, credentials, login and name
 * entries, an "(optional)" suffix, and message templates for settings-load, settings-save and
 * network failures. Each static property switches on the shared lang value, which is read again on
 * every get, so a change to lang affects the next read with nothing cached here. Any language
 * value without its own case gets the English text from the default branch. Label strings mark
 * their access-key letter with an ampersand. The three message properties return composite format
 * templates whose numbered placeholders the caller fills, for example through string.Format.
 */
namespace QuateTia.Screenpresso
{
  public static partial class Resources2
  {
    /// <summary>
    /// Label text for an address field. The letter after '&amp;' is the keyboard access key in the
    /// Windows label convention, so the key can differ per language: here it is 'A' in most entries
    /// but 'a' inside the word for Vietnamese.
    /// </summary>
    public static string Address
    {
      get
      {
        // lang is the shared language selector declared elsewhere in this partial class. The
        // switch compares it against the Languages values and returns at once from the matching
        // case.
        switch (lang)
        {
          // Adding a language means adding a case here and in every sibling property. A language
          // left out of any one property silently shows English for that string only, with no
          // compile error.
          case Languages.Spanish:
            return "&Dirección :";
          case Languages.Chinese:
            return "地址(&A)";
          case Languages.ChineseTrad:
            return "地址(&A)";
          case Languages.German:
            return "&Adresse:";
          case Languages.Turkish:
            return "&Adres :";
          case Languages.Georgian:
            return "&მისამართი :";
          case Languages.Russian:
            return "&Адрес:";
          case Languages.Portuguese:
            return "&Endereço :";
          case Languages.Brazilian:
            return "&Endereço :";
          // This entry has no '&', so no access key is marked for the label in this language.
          case Languages.Japanese:
            return "アドレス";
          case Languages.Arabic:
            return "&العنوان :";
          case Languages.Italian:
            return "&Indirizzo :";
          case Languages.Ukrainian:
            return "&Адреса:";
          case Languages.Polish:
            return "&Adres :";
          case Languages.Danish:
            return "&Adresse :";
          case Languages.Hungarian:
            return "&Cím :";
          case Languages.Dutch:
            return "&Adres :";
          case Languages.Swedish:
            return "&Adress :";
          case Languages.Czech:
            return "&Adresa :";
          case Languages.Norwegian:
            return "&Adresse :";
          case Languages.Vietnamese:
            return "Đị&a chỉ:";
          case Languages.Korean:
            return "주소(&A):";
          case Languages.French:
            return "&Adresse :";
          // Reached for any lang value not matched above, English included, so English needs no
          // case of its own.
          default:
            return "&Address :";
        }
      }
    }

    /// <summary>
    /// Label text for a credentials section. Unlike Address, this getter assigns to a local and
    /// breaks out of the switch before one shared return, but the result for each language is
    /// picked the same way.
    /// </summary>
    public static string Credentials
    {
      get
      {
        string credentials;
        // Selects the credentials wording by the current lang. For example, lang =
        // Languages.German yields "Zug&angsdaten", where the marker sits inside the word, so the
        // access key is 'a' rather than the first letter.
        switch (lang)
        {
          case Languages.Spanish:
            credentials = "&Credenciales";
            break;
          case Languages.Chinese:
            credentials = "认证(&C)";
            break;
          case Languages.ChineseTrad:
            credentials = "認證(&C)";
            break;
          case Languages.German:
            credentials = "Zug&angsdaten";
            break;
          case Languages.Turkish:
            credentials = "&Kimlik bilgileri";
            break;
          case Languages.Georgian:
            credentials = "&მონაცემები";
            break;
          case Languages.Russian:
            credentials = "&Параметры доступа";
            break;
          case Languages.Portuguese:
            credentials = "&Credenciais";
            break;
          case Languages.Brazilian:
            credentials = "&Credenciais:";
            break;
          // No '&' here, so this label marks no access key.
          case Languages.Japanese:
            credentials = "認証";
            break;
          case Languages.Arabic:
            credentials = "&بيانات الاعتماد";
            break;
          case Languages.Italian:
            credentials = "&Credenziali";
            break;
          case Languages.Ukrainian:
            credentials = "&Права доступу";
            break;
          case Languages.Polish:
            credentials = "&Listy uwierzytelniające";
            break;
          case Languages.Danish:
            credentials = "&Oplysninger";
            break;
          case Languages.Hungarian:
            credentials = "&Belépési adatok";
            break;
          case Languages.Dutch:
            credentials = "&Referenties";
            break;
          case Languages.Swedish:
            credentials = "&Referenser";
            break;
          case Languages.Czech:
            credentials = "&Přihlašovací údaje";
            break;
          // The access key is the letter after '&', which here is 'å', not the first letter of the
          // word.
          case Languages.Norwegian:
            credentials = "P&åloggingsopplysninger";
            break;
          case Languages.Vietnamese:
            credentials = "Thông tin đăng nhập (&C)";
            break;
          case Languages.Korean:
            credentials = "자격 증명(&C)";
            break;
          case Languages.French:
            credentials = "&Authentification";
            break;
          // Fallback for every lang value without a case, giving the English label.
          default:
            credentials = "&Credentials";
            break;
        }
        // Single exit point: whichever case ran has already assigned credentials, so the local is
        // always set when it is returned.
        return credentials;
      }
    }

    /// <summary>
    /// Label text for a login-name field, chosen by lang in the same switch-then-return pattern as
    /// the other labels.
    /// </summary>
    public static string Login
    {
      get
      {
        string login;
        switch (lang)
        {
          // The wording differs per language rather than being a literal "Login". For example,
          // Spanish and Portuguese say "user name", French "account", and Brazilian "sign in", so
          // callers should not rely on the text for anything but display.
          case Languages.Spanish:
            login = "&Nombre de usuario :";
            break;
          case Languages.Chinese:
            login = "登陆(&L)";
            break;
          case Languages.ChineseTrad:
            login = "登入(&L)";
            break;
          case Languages.German:
            login = "&Login:";
            break;
          case Languages.Turkish:
            login = "&Giriş :";
            break;
          case Languages.Georgian:
            login = "&მომხმარებელი :";
            break;
          case Languages.Russian:
            login = "&Логин:";
            break;
          case Languages.Portuguese:
            login = "&Nome de utilizador :";
            break;
          case Languages.Brazilian:
            login = "&Entrar:";
            break;
          case Languages.Japanese:
            login = "ログイン：";
            break;
          case Languages.Arabic:
            login = "&تسجيل الدخول :";
            break;
          // The marker precedes 'U' in the second word, so the Italian access key is 'U' rather
          // than the 'N' of the first word.
          case Languages.Italian:
            login = "Nome &Utente :";
            break;
          case Languages.Ukrainian:
            login = "&Логін:";
            break;
          case Languages.Polish:
            login = "&Login :";
            break;
          case Languages.Danish:
            login = "&Login :";
            break;
          case Languages.Hungarian:
            login = "Be&jelentkezés :";
            break;
          case Languages.Dutch:
            login = "&Login :";
            break;
          case Languages.Swedish:
            login = "&Login :";
            break;
          case Languages.Czech:
            login = "&Přihlášení :";
            break;
          case Languages.Norwegian:
            login = "&Logg inn :";
            break;
          case Languages.Vietnamese:
            login = "Tên đăng nhập (&L):";
            break;
          case Languages.Korean:
            login = "로그인(&L):";
            break;
          case Languages.French:
            login = "&Compte :";
            break;
          // The English fallback has no space before the colon, while several translations above
          // do. The strings are used exactly as written, with no trimming here.
          default:
            login = "&Login:";
            break;
        }
        return login;
      }
    }

    /// <summary>
    /// A parenthesized "optional" marker. It carries no '&amp;' and no trailing colon, so it reads
    /// as a suffix or note next to another label rather than as a standalone access-keyed label.
    /// </summary>
    public static string OptionalBracketed
    {
      get
      {
        string optionalBracketed;
        // Each case returns the whole bracketed text, parentheses included, so a caller appending
        // it to a label should add only any separating space itself.
        switch (lang)
        {
          case Languages.Spanish:
            optionalBracketed = "(opcional)";
            break;
          case Languages.Chinese:
            optionalBracketed = "(选项)";
            break;
          case Languages.ChineseTrad:
            optionalBracketed = "(選項)";
            break;
          case Languages.German:
            optionalBracketed = "(optional)";
            break;
          case Languages.Turkish:
            optionalBracketed = "(isteğe göre)";
            break;
          case Languages.Georgian:
            optionalBracketed = "(არასავალდბულოა)";
            break;
          case Languages.Russian:
            optionalBracketed = "(необязательно)";
            break;
          case Languages.Portuguese:
            optionalBracketed = "(opcional)";
            break;
          case Languages.Brazilian:
            optionalBracketed = "(opcional)";
            break;
          case Languages.Japanese:
            optionalBracketed = "(任意)";
            break;
          case Languages.Arabic:
            optionalBracketed = "(اختياري)";
            break;
          case Languages.Italian:
            optionalBracketed = "(opzionale)";
            break;
          case Languages.Ukrainian:
            optionalBracketed = "(необов’язково)";
            break;
          case Languages.Polish:
            optionalBracketed = "(opcjonalne)";
            break;
          case Languages.Danish:
            optionalBracketed = "(valgfrit)";
            break;
          case Languages.Hungarian:
            optionalBracketed = "(opcionális)";
            break;
          case Languages.Dutch:
            optionalBracketed = "(optioneel)";
            break;
          case Languages.Swedish:
            optionalBracketed = "(valfritt)";
            break;
          case Languages.Czech:
            optionalBracketed = "(volitelné)";
            break;
          case Languages.Norwegian:
            optionalBracketed = "(valgfritt)";
            break;
          case Languages.Vietnamese:
            optionalBracketed = "(tùy chọn)";
            break;
          case Languages.Korean:
            optionalBracketed = "(선택 사항)";
            break;
          case Languages.French:
            optionalBracketed = "(optionel)";
            break;
          // Fallback for languages without a case: the English "(optional)", which is also the
          // German text above.
          default:
            optionalBracketed = "(optional)";
            break;
        }
        return optionalBracketed;
      }
    }

    /// <summary>
    /// Label text for a name field. Several entries, such as the Chinese, Georgian and Russian
    /// ones, carry no '&amp;', so those labels mark no access key.
    /// </summary>
    public static string Name
    {
      get
      {
        string name;
        switch (lang)
        {
          case Languages.Spanish:
            name = "&Nombre :";
            break;
          case Languages.Chinese:
            name = "用户名";
            break;
          case Languages.ChineseTrad:
            name = "用戶名";
            break;
          case Languages.German:
            name = "&Name:";
            break;
          case Languages.Turkish:
            name = "A&d :";
            break;
          case Languages.Georgian:
            name = "სახელი:";
            break;
          case Languages.Russian:
            name = "Имя:";
            break;
          case Languages.Portuguese:
            name = "&Nome :";
            break;
          case Languages.Brazilian:
            name = "&Nome :";
            break;
          case Languages.Japanese:
            name = "フォルダ名：";
            break;
          case Languages.Arabic:
            name = "&الاسم :";
            break;
          case Languages.Italian:
            name = "&Nome";
            break;
          case Languages.Ukrainian:
            name = "&Назва:";
            break;
          case Languages.Polish:
            name = "&Nazwa :";
            break;
          case Languages.Danish:
            name = "&Navn :";
            break;
          // The access key here is 'v', placed in the middle of the word.
          case Languages.Hungarian:
            name = "Né&v :";
            break;
          case Languages.Dutch:
            name = "&Naam :";
            break;
          case Languages.Swedish:
            name = "&Namn :";
            break;
          case Languages.Czech:
            name = "Jmé&no :";
            break;
          case Languages.Norwegian:
            name = "&Navn :";
            break;
          case Languages.Vietnamese:
            name = "Tê&n:";
            break;
          case Languages.Korean:
            name = "이름(&N):";
            break;
          case Languages.French:
            name = "&Nom :";
            break;
          // English fallback, the same string as the German case.
          default:
            name = "&Name:";
            break;
        }
        return name;
      }
    }

    /// <summary>
    /// Template for a settings-load failure. {0} appears three times and {1} once, so a caller must
    /// pass at least two arguments. The same {0} value is inserted at every spot where it appears.
    /// For example, string.Format(FailedToLoadSettings0ErrorMessage1, "\n", "Access denied") in the
    /// default language gives "Failed to load settings.\n\nError message :\nAccess denied".
    /// </summary>
    public static string FailedToLoadSettings0ErrorMessage1
    {
      get
      {
        string loadSettings0ErrorMessage1;
        // Selects the template by lang. Every case shown keeps both placeholders, so the same
        // caller arguments work whichever language is active.
        switch (lang)
        {
          case Languages.Spanish:
            loadSettings0ErrorMessage1 = "Error al cargar la configuración.{0}{0}Mensaje de error :{0}{1}";
            break;
          case Languages.Chinese:
            loadSettings0ErrorMessage1 = "载入设置出错。{0}{0}错误信息:{0}{1}";
            break;
          case Languages.ChineseTrad:
            loadSettings0ErrorMessage1 = "讀取設定失敗.{0}{0}錯誤訊息:{0}{1}";
            break;
          case Languages.German:
            loadSettings0ErrorMessage1 = "Fehler beim Laden der Einstellungen.{0}{0}Fehlermeldung:{0}{1}";
            break;
          case Languages.Turkish:
            loadSettings0ErrorMessage1 = "Ayarlar yüklenemedi.{0}{0}Hata mesajı:{0}{1}";
            break;
          case Languages.Georgian:
            loadSettings0ErrorMessage1 = "პარამეტრების ჩატვირთვა არ მოხერხდა.{0}{0}შეცდომის შეტყობინება :{0}{1}";
            break;
          case Languages.Russian:
            loadSettings0ErrorMessage1 = "Ошибка при загрузке настроек.{0}{0}Сообщение об ошибках :{0}{1}";
            break;
          case Languages.Portuguese:
            loadSettings0ErrorMessage1 = "Falha ao ler as configurações.{0}{0}Mensagem de erro:{0}{1}";
            break;
          case Languages.Brazilian:
            loadSettings0ErrorMessage1 = "Falha ao carregar as configurações.{0}{0}Mensagem de erro:{0}{1}";
            break;
          case Languages.Japanese:
            loadSettings0ErrorMessage1 = "設定の読み込みに失敗しました。{0}{0}エラーメッセージ：{0}{1}";
            break;
          // This template puts no punctuation after the error label before {0}, and the string
          // does not end at {1}. Any text after a placeholder is reproduced verbatim by
          // string.Format.
          case Languages.Arabic:
            loadSettings0ErrorMessage1 = "لم يتم تحميل الاعدادات.{0}{0}رسالة خطا{0}{1}َ";
            break;
          // A space follows the first sentence before {0}, so this language's output has an extra
          // space before the inserted separator.
          case Languages.Italian:
            loadSettings0ErrorMessage1 = "Impossibile caricare la configurazione. {0}{0}Messaggio di errore :{0}{1}";
            break;
          case Languages.Ukrainian:
            loadSettings0ErrorMessage1 = "Не вдалось завантажити налаштування.{0}{0}Повідомлення про помилку:{0}{1}";
            break;
          case Languages.Polish:
            loadSettings0ErrorMessage1 = "Błąd ładowania ustawień.{0}{0}Komunikat błędu:{0}{1}";
            break;
          case Languages.Danish:
            loadSettings0ErrorMessage1 = "Kunne ikke indlæse indstillinger.{0}{0}Fejl : {0}{1}";
            break;
          case Languages.Hungarian:
            loadSettings0ErrorMessage1 = "Beállítások betöltése sikertelen.{0}{0}Hibaüzenet : {0}{1}";
            break;
          case Languages.Dutch:
            loadSettings0ErrorMessage1 = "Instellingen laden mislukt.{0}{0}Fout melding :{0}{1}";
            break;
          case Languages.Swedish:
            loadSettings0ErrorMessage1 = "Det gick inte att ladda inställningarna.{0}{0}Felmeddelande:{0}{1}";
            break;
          case Languages.Czech:
            loadSettings0ErrorMessage1 = "Načtení nastavení selhalo.{0}{0}Chybová hláška :{0}{1}";
            break;
          case Languages.Norwegian:
            loadSettings0ErrorMessage1 = "Kunne ikke laste inn innstillingene.{0}{0}Feilmelding:{0}{1}";
            break;
          case Languages.Vietnamese:
            loadSettings0ErrorMessage1 = "Không thể tải cài đặt.{0}{0}Thông báo lỗi:{0}{1}";
            break;
          case Languages.Korean:
            loadSettings0ErrorMessage1 = "설정을 불러오지 못했습니다.{0}{0}오류 메시지:{0}{1}";
            break;
          case Languages.French:
            loadSettings0ErrorMessage1 = "Erreur lors du chargement des paramètres.{0}{0}Message d'erreur :{0}{1}";
            break;
          // Fallback English template for any language without its own case.
          default:
            loadSettings0ErrorMessage1 = "Failed to load settings.{0}{0}Error message :{0}{1}";
            break;
        }
        // Returned unformatted: the braces stay literal until the caller formats the string, and
        // passing fewer arguments than the highest index plus one makes string.Format throw a
        // FormatException.
        return loadSettings0ErrorMessage1;
      }
    }

    /// <summary>
    /// Template for a settings-save failure, with the same argument layout as the load template:
    /// {0} repeated three times, then {1} once at the end. For example, arguments "\n" and "Disk
    /// full" give "Failed to save settings.\n\nError message :\nDisk full" in the default language.
    /// </summary>
    public static string FailedToSaveSettings0ErrorMessage1
    {
      get
      {
        string saveSettings0ErrorMessage1;
        switch (lang)
        {
          case Languages.Spanish:
            saveSettings0ErrorMessage1 = "Error al guardar la configuración.{0}{0}Mensaje de error :{0}{1}";
            break;
          case Languages.Chinese:
            saveSettings0ErrorMessage1 = "保存设置出错。{0}{0}错误信息:{0}{1}";
            break;
          case Languages.ChineseTrad:
            saveSettings0ErrorMessage1 = "儲存設定失敗.{0}{0}錯誤訊息:{0}{1}";
            break;
          case Languages.German:
            saveSettings0ErrorMessage1 = "Fehler beim Speichern der Einstellungen.{0}{0}Fehlermeldung:{0}{1}";
            break;
          case Languages.Turkish:
            saveSettings0ErrorMessage1 = "Ayarlar kaydedilemedi.{0}{0}Hata mesajı:{0}{1}";
            break;
          case Languages.Georgian:
            saveSettings0ErrorMessage1 = "პარამეტრბის შენახვა არ მოხერხდა.{0}{0}შეცდომის შეტყობინება :{0}{1}";
            break;
          // The error label text differs from the load template here, but both placeholders are
          // still present, so callers need no per-language handling.
          case Languages.Russian:
            saveSettings0ErrorMessage1 = "Ошибка сохранения настроек.{0}{0}Код ошибки:{0}{1}";
            break;
          // This case and the Brazilian one below insert a space after the colon before {0}.
          case Languages.Portuguese:
            saveSettings0ErrorMessage1 = "Falha ao gravar as configurações.{0}{0}Mensagem de erro: {0}{1}";
            break;
          case Languages.Brazilian:
            saveSettings0ErrorMessage1 = "Falha ao salvar as configurações.{0}{0}Mensagem de erro: {0}{1}";
            break;
          case Languages.Japanese:
            saveSettings0ErrorMessage1 = "設定を保存できませんでした。{0}{0}エラーメッセージ：{0}{1}";
            break;
          case Languages.Arabic:
            saveSettings0ErrorMessage1 = "لم يتم حفظ الاعدادات.{0}{0}رسالة خطا{0}{1}َ";
            break;
          case Languages.Italian:
            saveSettings0ErrorMessage1 = "Impossibile salvare le impostazioni. {0}{0}Messaggio di errore :{0}{1}";
            break;
          case Languages.Ukrainian:
            saveSettings0ErrorMessage1 = "Не вдалось зберегти налаштування.{0}{0}Код помилки:{0}{1}";
            break;
          case Languages.Polish:
            saveSettings0ErrorMessage1 = "Błąd zapisywania ustawień.{0}{0}Komunikat błędu:{0}{1}";
            break;
          case Languages.Danish:
            saveSettings0ErrorMessage1 = "Kunne ikke gemme indstillinger.{0}{0}Fejl : {0}{1}";
            break;
          case Languages.Hungarian:
            saveSettings0ErrorMessage1 = "Beállítások mentése sikertelen.{0}{0}Hibaüzenet :{0}{1}";
            break;
          case Languages.Dutch:
            saveSettings0ErrorMessage1 = "Instellingen opslaan mislukt.{0}{0}Fout melding :{0}{1}";
            break;
          case Languages.Swedish:
            saveSettings0ErrorMessage1 = "Misslyckades med att spara inställningar.{0}{0}Felmeddelande:{0}{1}";
            break;
          case Languages.Czech:
            saveSettings0ErrorMessage1 = "Uložení nastavení selhalo.{0}{0}Chybová hláška :{0}{1}";
            break;
          case Languages.Norwegian:
            saveSettings0ErrorMessage1 = "Kunne ikke lagre innstillingene.{0}{0}Feilmelding:{0}{1}";
            break;
          case Languages.Vietnamese:
            saveSettings0ErrorMessage1 = "Không thể lưu cài đặt.{0}{0}Thông báo lỗi:{0}{1}";
            break;
          case Languages.Korean:
            saveSettings0ErrorMessage1 = "설정을 저장하지 못했습니다.{0}{0}오류 메시지:{0}{1}";
            break;
          case Languages.French:
            saveSettings0ErrorMessage1 = "Erreur lors de l'enregistrement des paramètres.{0}{0}Message d'erreur :{0}{1}";
            break;
          // English fallback, reached for every lang value not matched above.
          default:
            saveSettings0ErrorMessage1 = "Failed to save settings.{0}{0}Error message :{0}{1}";
            break;
        }
        return saveSettings0ErrorMessage1;
      }
    }

    /// <summary>
    /// Network failure template with three indices: {0} appears once, {1} where separators go, and
    /// {2} at the end. A caller must pass at least three arguments. For example, ("App", "\n",
    /// "Timeout") in the default language gives "App needs an Internet connection to work
    /// properly.\nPlease open firewall and check Internet connection.\n\nError message:\nTimeout".
    /// </summary>
    public static string NetworkErrorMessage
    {
      get
      {
        string networkErrorMessage;
        // Because placeholders are referenced by index, translations can place {0} wherever their
        // grammar needs it. The Brazilian text puts an article before it, the Hungarian text "A(z)
        // ", and the Korean text a particle right after it, all without changing the caller's
        // argument order.
        switch (lang)
        {
          case Languages.Spanish:
            networkErrorMessage = "{0} necesita una conexion de internet para funcionar.{1}Por favor abra el firewall y compruebe la conexión a Internet.{1}{1}Mensaje de error:{1}{2}";
            break;
          case Languages.Chinese:
            networkErrorMessage = "{0}运行需要连接网络。{1}请打开防火墙检查网络连接。{1}{1}错误信息:{1}{2}";
            break;
          case Languages.ChineseTrad:
            networkErrorMessage = "{0} 需要連線到網路.{1}請開啟防火牆並檢查網路設定.{1}{1}錯誤訊息:{1}{2}";
            break;
          case Languages.German:
            networkErrorMessage = "{0} benötigt eine Internetverbindung um korrekt zu funktionieren.{1}Bitte öffnen Sie die Firewall und prüfen Sie die Internetverbindung.{1}{1}Fehlermeldung:{1}{2}";
            break;
          case Languages.Turkish:
            networkErrorMessage = "{0} düzgün çalışması için internet bağlantısına ihtiyaç duyar.{1}Lütfen güvenlik duvarı açınız ve İnternet bağlantısını kontrol ediniz.{1}{1}Hata mesajı:{1}{2}";
            break;
          case Languages.Georgian:
            networkErrorMessage = "{0}–ს გამართულად სამუშაოდ საჭიროა ინტერნეტთან კავშირი.{1} გთხოვთ. გახნათ ქსელის ფარი და შეამოწმოთ ინტერნეტთან კავშირი.{1}{1}შეცდომის შეტყობინება: {1}{2}";
            break;
          case Languages.Russian:
            networkErrorMessage = "{0} нуждается в интернет-подключении, чтобы работать должным образом.{1}Пожалуйста, откройте фаервол и проверьте интернет-подключение.{1}{1}Сообщение об ошибках:{1}{2}";
            break;
          case Languages.Portuguese:
            networkErrorMessage = "{0} necessita de ligação à Internet para funcionar adequadamente.{1}Por favor, verifique a ligação à Internet na firewall.{1}{1}Mensagem de erro:{1}{2}";
            break;
          case Languages.Brazilian:
            networkErrorMessage = "O {0} necessita de uma conexão com a Internet para funcionar corretamente.{1}Por favor, abra o firewall e verifique a conexão com a Internet.{1}{1}Mensagem de erro:{1}{2}";
            break;
          case Languages.Japanese:
            networkErrorMessage = "{0}が正常に動作するには、インターネット接続が必要です。{1}ファイアウォールを起動しインターネット接続の設定をご確認ください。{1}{1}エラーメッセージ：{1}{2}";
            break;
          // This template uses {1} only twice, before the error label and after it, so the two
          // sentences here are joined by a space instead of the caller's separator.
          case Languages.Arabic:
            networkErrorMessage = "يحتاج {0} للاتصال بالانترنت ليعمل بشكل صحيح. رجاءا اطفئ جدار الحماية لديك وتاكد من الاتصال بالانترنت.{1}{1}رسالة خطا:{1}{2}َ";
            break;
          case Languages.Italian:
            networkErrorMessage = "{0} necessita di una connessione ad internet per funzionare correttamente. {1}Per favore avvia il tuo firewall e controlla la connessione ad internet.{1}{1}Messaggio di errore:{1}{2}";
            break;
          case Languages.Ukrainian:
            networkErrorMessage = "{0} потребує Інтернет-з’єднання для коректної роботи.{1}Будь ласка, відкрийте брандмауер і перевірте Інтернет-з’єднання.{1}{1}Повідомлення про помилку:{1}{2}";
            break;
          case Languages.Polish:
            networkErrorMessage = "{0} aby poprawnie działać wymaga połączenia z internetem.{1}Proszę sprawdzić Zaporę Ogniową (Firewall'a) i połączenie z internetem.{1}{1}Komunikat błędu:{1}{2}";
            break;
          // This case, the Dutch and Swedish ones, and the Georgian one above put a space right
          // after the first {1}, so the second sentence begins with a space after the separator is
          // inserted.
          case Languages.Danish:
            networkErrorMessage = "{0} skal have internetadgang for at virke korrekt.{1} Kontrollér din firewall og din internetforbindelse.{1}{1}Fejl :{1}{2}";
            break;
          case Languages.Hungarian:
            networkErrorMessage = "A(z) {0} internetkapcsolat meglétét igényli a megfelelő működés érdekében.{1}Kérlek nyisd meg a tűzfalat és ellenőrizd az internetkapcsolatot.{1}{1}Hibaüzenet:{1}{2}";
            break;
          case Languages.Dutch:
            networkErrorMessage = "{0} heeft een internet verbinding nodig om goed te kunnen werken.{1} Open de firewall en controleer de internet verbinding.{1}{1}Fout melding:{1}{2}";
            break;
          case Languages.Swedish:
            networkErrorMessage = "{0} behöver en Internetanslutning för att fungera korrekt.{1} Vänligen öppna brandväggen och kontrollera Internetanslutning.{1}{1}Felmeddelande:{1}{2}";
            break;
          case Languages.Czech:
            networkErrorMessage = "{0} potřebuje internetové připojení pro správnou funkčnost.{1}Otevřete nastavení firewallu a zkontrolujte internetové připojení.{1}{1}Chybová hláška:{1}{2}";
            break;
          case Languages.Norwegian:
            networkErrorMessage = "{0} trenger en Internett-tilkobling for å fungere ordentlig.{1}Åpne brannmuren og sjekk Internett-tilkoblingen.{1}{1}Feilmelding:{1}{2}";
            break;
          case Languages.Vietnamese:
            networkErrorMessage = "{0} cần kết nối Internet để hoạt động bình thường.{1}Vui lòng cho phép truy cập qua tường lửa và kiểm tra kết nối Internet.{1}{1}Thông báo lỗi:{1}{2}";
            break;
          case Languages.Korean:
            networkErrorMessage = "{0}이(가) 정상 작동하려면 인터넷 연결이 필요합니다.{1}방화벽에서 연결을 허용하고 인터넷 연결을 확인하세요.{1}{1}오류 메시지:{1}{2}";
            break;
          case Languages.French:
            networkErrorMessage = "{0} nécessite une connexion Internet pour fonctionner.{1}Veuillez ouvrir le pare feu et vérifier la connexion Internet.{1}{1}Message d'erreur:{1}{2}";
            break;
          // English fallback, used for English and for any lang value without a case above.
          default:
            networkErrorMessage = "{0} needs an Internet connection to work properly.{1}Please open firewall and check Internet connection.{1}{1}Error message:{1}{2}";
            break;
        }
        // Returned as a raw template. All formatting, including the choice of separator for {1},
        // is left to the caller.
        return networkErrorMessage;
      }
    }
  }
}
