namespace QuateTia.Screenpresso {
    /// <summary>
    ///   Localized strings, chosen by the current language.
    /// </summary>
    public static partial class Resources2 {

        /// <summary>
        ///   Looks up a localized string similar to &amp;Address :.
        /// </summary>
        public static string Address {
            get {
                switch (Resources2.lang)
                {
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
                    default:
                        return "&Address :";
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &amp;Credentials.
        /// </summary>
        public static string Credentials {
            get {
                switch (Resources2.lang)
                {
                    case Languages.Spanish:
                        return "&Credenciales";
                    case Languages.Chinese:
                        return "认证(&C)";
                    case Languages.ChineseTrad:
                        return "認證(&C)";
                    case Languages.German:
                        return "Zug&angsdaten";
                    case Languages.Turkish:
                        return "&Kimlik bilgileri";
                    case Languages.Georgian:
                        return "&მონაცემები";
                    case Languages.Russian:
                        return "&Параметры доступа";
                    case Languages.Portuguese:
                        return "&Credenciais";
                    case Languages.Brazilian:
                        return "&Credenciais:";
                    case Languages.Japanese:
                        return "認証";
                    case Languages.Arabic:
                        return "&بيانات الاعتماد";
                    case Languages.Italian:
                        return "&Credenziali";
                    case Languages.Ukrainian:
                        return "&Права доступу";
                    case Languages.Polish:
                        return "&Listy uwierzytelniające";
                    case Languages.Danish:
                        return "&Oplysninger";
                    case Languages.Hungarian:
                        return "&Belépési adatok";
                    case Languages.Dutch:
                        return "&Referenties";
                    case Languages.Swedish:
                        return "&Referenser";
                    case Languages.Czech:
                        return "&Přihlašovací údaje";
                    case Languages.Norwegian:
                        return "P&åloggingsopplysninger";
                    case Languages.Vietnamese:
                        return "Thông tin đăng nhập (&C)";
                    case Languages.Korean:
                        return "자격 증명(&C)";
                    case Languages.French:
                        return "&Authentification";
                    default:
                        return "&Credentials";
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &amp;Login:.
        /// </summary>
        public static string Login {
            get {
                switch (Resources2.lang)
                {
                    case Languages.Spanish:
                        return "&Nombre de usuario :";
                    case Languages.Chinese:
                        return "登陆(&L)";
                    case Languages.ChineseTrad:
                        return "登入(&L)";
                    case Languages.German:
                        return "&Login:";
                    case Languages.Turkish:
                        return "&Giriş :";
                    case Languages.Georgian:
                        return "&მომხმარებელი :";
                    case Languages.Russian:
                        return "&Логин:";
                    case Languages.Portuguese:
                        return "&Nome de utilizador :";
                    case Languages.Brazilian:
                        return "&Entrar:";
                    case Languages.Japanese:
                        return "ログイン：";
                    case Languages.Arabic:
                        return "&تسجيل الدخول :";
                    case Languages.Italian:
                        return "Nome &Utente :";
                    case Languages.Ukrainian:
                        return "&Логін:";
                    case Languages.Polish:
                        return "&Login :";
                    case Languages.Danish:
                        return "&Login :";
                    case Languages.Hungarian:
                        return "Be&jelentkezés :";
                    case Languages.Dutch:
                        return "&Login :";
                    case Languages.Swedish:
                        return "&Login :";
                    case Languages.Czech:
                        return "&Přihlášení :";
                    case Languages.Norwegian:
                        return "&Logg inn :";
                    case Languages.Vietnamese:
                        return "Tên đăng nhập (&L):";
                    case Languages.Korean:
                        return "로그인(&L):";
                    case Languages.French:
                        return "&Compte :";
                    default:
                        return "&Login:";
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (optional).
        /// </summary>
        public static string OptionalBracketed {
            get {
                switch (Resources2.lang)
                {
                    case Languages.Spanish:
                        return "(opcional)";
                    case Languages.Chinese:
                        return "(选项)";
                    case Languages.ChineseTrad:
                        return "(選項)";
                    case Languages.German:
                        return "(optional)";
                    case Languages.Turkish:
                        return "(isteğe göre)";
                    case Languages.Georgian:
                        return "(არასავალდბულოა)";
                    case Languages.Russian:
                        return "(необязательно)";
                    case Languages.Portuguese:
                        return "(opcional)";
                    case Languages.Brazilian:
                        return "(opcional)";
                    case Languages.Japanese:
                        return "(任意)";
                    case Languages.Arabic:
                        return "(اختياري)";
                    case Languages.Italian:
                        return "(opzionale)";
                    case Languages.Ukrainian:
                        return "(необов’язково)";
                    case Languages.Polish:
                        return "(opcjonalne)";
                    case Languages.Danish:
                        return "(valgfrit)";
                    case Languages.Hungarian:
                        return "(opcionális)";
                    case Languages.Dutch:
                        return "(optioneel)";
                    case Languages.Swedish:
                        return "(valfritt)";
                    case Languages.Czech:
                        return "(volitelné)";
                    case Languages.Norwegian:
                        return "(valgfritt)";
                    case Languages.Vietnamese:
                        return "(tùy chọn)";
                    case Languages.Korean:
                        return "(선택 사항)";
                    case Languages.French:
                        return "(optionel)";
                    default:
                        return "(optional)";
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Name:.
        /// </summary>
        public static string Name {
            get {
                switch (Resources2.lang)
                {
                    case Languages.Spanish:
                        return "&Nombre :";
                    case Languages.Chinese:
                        return "用户名";
                    case Languages.ChineseTrad:
                        return "用戶名";
                    case Languages.German:
                        return "&Name:";
                    case Languages.Turkish:
                        return "A&d :";
                    case Languages.Georgian:
                        return "სახელი:";
                    case Languages.Russian:
                        return "Имя:";
                    case Languages.Portuguese:
                        return "&Nome :";
                    case Languages.Brazilian:
                        return "&Nome :";
                    case Languages.Japanese:
                        return "フォルダ名：";
                    case Languages.Arabic:
                        return "&الاسم :";
                    case Languages.Italian:
                        return "&Nome";
                    case Languages.Ukrainian:
                        return "&Назва:";
                    case Languages.Polish:
                        return "&Nazwa :";
                    case Languages.Danish:
                        return "&Navn :";
                    case Languages.Hungarian:
                        return "Né&v :";
                    case Languages.Dutch:
                        return "&Naam :";
                    case Languages.Swedish:
                        return "&Namn :";
                    case Languages.Czech:
                        return "Jmé&no :";
                    case Languages.Norwegian:
                        return "&Navn :";
                    case Languages.Vietnamese:
                        return "Tê&n:";
                    case Languages.Korean:
                        return "이름(&N):";
                    case Languages.French:
                        return "&Nom :";
                    default:
                        return "&Name:";
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to load settings.{0}{0}Error message :{0}{1}.
        /// </summary>
        public static string FailedToLoadSettings0ErrorMessage1 {
            get {
                switch (Resources2.lang)
                {
                    case Languages.Spanish:
                        return "Error al cargar la configuración.{0}{0}Mensaje de error :{0}{1}";
                    case Languages.Chinese:
                        return "载入设置出错。{0}{0}错误信息:{0}{1}";
                    case Languages.ChineseTrad:
                        return "讀取設定失敗.{0}{0}錯誤訊息:{0}{1}";
                    case Languages.German:
                        return "Fehler beim Laden der Einstellungen.{0}{0}Fehlermeldung:{0}{1}";
                    case Languages.Turkish:
                        return "Ayarlar yüklenemedi.{0}{0}Hata mesajı:{0}{1}";
                    case Languages.Georgian:
                        return "პარამეტრების ჩატვირთვა არ მოხერხდა.{0}{0}შეცდომის შეტყობინება :{0}{1}";
                    case Languages.Russian:
                        return "Ошибка при загрузке настроек.{0}{0}Сообщение об ошибках :{0}{1}";
                    case Languages.Portuguese:
                        return "Falha ao ler as configurações.{0}{0}Mensagem de erro:{0}{1}";
                    case Languages.Brazilian:
                        return "Falha ao carregar as configurações.{0}{0}Mensagem de erro:{0}{1}";
                    case Languages.Japanese:
                        return "設定の読み込みに失敗しました。{0}{0}エラーメッセージ：{0}{1}";
                    case Languages.Arabic:
                        return "لم يتم تحميل الاعدادات.{0}{0}رسالة خطا{0}{1}َ";
                    case Languages.Italian:
                        return "Impossibile caricare la configurazione. {0}{0}Messaggio di errore :{0}{1}";
                    case Languages.Ukrainian:
                        return "Не вдалось завантажити налаштування.{0}{0}Повідомлення про помилку:{0}{1}";
                    case Languages.Polish:
                        return "Błąd ładowania ustawień.{0}{0}Komunikat błędu:{0}{1}";
                    case Languages.Danish:
                        return "Kunne ikke indlæse indstillinger.{0}{0}Fejl : {0}{1}";
                    case Languages.Hungarian:
                        return "Beállítások betöltése sikertelen.{0}{0}Hibaüzenet : {0}{1}";
                    case Languages.Dutch:
                        return "Instellingen laden mislukt.{0}{0}Fout melding :{0}{1}";
                    case Languages.Swedish:
                        return "Det gick inte att ladda inställningarna.{0}{0}Felmeddelande:{0}{1}";
                    case Languages.Czech:
                        return "Načtení nastavení selhalo.{0}{0}Chybová hláška :{0}{1}";
                    case Languages.Norwegian:
                        return "Kunne ikke laste inn innstillingene.{0}{0}Feilmelding:{0}{1}";
                    case Languages.Vietnamese:
                        return "Không thể tải cài đặt.{0}{0}Thông báo lỗi:{0}{1}";
                    case Languages.Korean:
                        return "설정을 불러오지 못했습니다.{0}{0}오류 메시지:{0}{1}";
                    case Languages.French:
                        return "Erreur lors du chargement des paramètres.{0}{0}Message d\'erreur :{0}{1}";
                    default:
                        return "Failed to load settings.{0}{0}Error message :{0}{1}";
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to save settings.{0}{0}Error message :{0}{1}.
        /// </summary>
        public static string FailedToSaveSettings0ErrorMessage1 {
            get {
                switch (Resources2.lang)
                {
                    case Languages.Spanish:
                        return "Error al guardar la configuración.{0}{0}Mensaje de error :{0}{1}";
                    case Languages.Chinese:
                        return "保存设置出错。{0}{0}错误信息:{0}{1}";
                    case Languages.ChineseTrad:
                        return "儲存設定失敗.{0}{0}錯誤訊息:{0}{1}";
                    case Languages.German:
                        return "Fehler beim Speichern der Einstellungen.{0}{0}Fehlermeldung:{0}{1}";
                    case Languages.Turkish:
                        return "Ayarlar kaydedilemedi.{0}{0}Hata mesajı:{0}{1}";
                    case Languages.Georgian:
                        return "პარამეტრბის შენახვა არ მოხერხდა.{0}{0}შეცდომის შეტყობინება :{0}{1}";
                    case Languages.Russian:
                        return "Ошибка сохранения настроек.{0}{0}Код ошибки:{0}{1}";
                    case Languages.Portuguese:
                        return "Falha ao gravar as configurações.{0}{0}Mensagem de erro: {0}{1}";
                    case Languages.Brazilian:
                        return "Falha ao salvar as configurações.{0}{0}Mensagem de erro: {0}{1}";
                    case Languages.Japanese:
                        return "設定を保存できませんでした。{0}{0}エラーメッセージ：{0}{1}";
                    case Languages.Arabic:
                        return "لم يتم حفظ الاعدادات.{0}{0}رسالة خطا{0}{1}َ";
                    case Languages.Italian:
                        return "Impossibile salvare le impostazioni. {0}{0}Messaggio di errore :{0}{1}";
                    case Languages.Ukrainian:
                        return "Не вдалось зберегти налаштування.{0}{0}Код помилки:{0}{1}";
                    case Languages.Polish:
                        return "Błąd zapisywania ustawień.{0}{0}Komunikat błędu:{0}{1}";
                    case Languages.Danish:
                        return "Kunne ikke gemme indstillinger.{0}{0}Fejl : {0}{1}";
                    case Languages.Hungarian:
                        return "Beállítások mentése sikertelen.{0}{0}Hibaüzenet :{0}{1}";
                    case Languages.Dutch:
                        return "Instellingen opslaan mislukt.{0}{0}Fout melding :{0}{1}";
                    case Languages.Swedish:
                        return "Misslyckades med att spara inställningar.{0}{0}Felmeddelande:{0}{1}";
                    case Languages.Czech:
                        return "Uložení nastavení selhalo.{0}{0}Chybová hláška :{0}{1}";
                    case Languages.Norwegian:
                        return "Kunne ikke lagre innstillingene.{0}{0}Feilmelding:{0}{1}";
                    case Languages.Vietnamese:
                        return "Không thể lưu cài đặt.{0}{0}Thông báo lỗi:{0}{1}";
                    case Languages.Korean:
                        return "설정을 저장하지 못했습니다.{0}{0}오류 메시지:{0}{1}";
                    case Languages.French:
                        return "Erreur lors de l\'enregistrement des paramètres.{0}{0}Message d\'erreur :{0}{1}";
                    default:
                        return "Failed to save settings.{0}{0}Error message :{0}{1}";
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} needs an Internet connection to work properly.{1}Please open firewall and check Internet connection.{1}{1}Error message:{1}{2}.
        /// </summary>
        public static string NetworkErrorMessage {
            get {
                switch (Resources2.lang)
                {
                    case Languages.Spanish:
                        return "{0} necesita una conexion de internet para funcionar.{1}Por favor abra el firewall y compruebe la conexión a Internet.{1}{1}Mensaje de error:{1}{2}";
                    case Languages.Chinese:
                        return "{0}运行需要连接网络。{1}请打开防火墙检查网络连接。{1}{1}错误信息:{1}{2}";
                    case Languages.ChineseTrad:
                        return "{0} 需要連線到網路.{1}請開啟防火牆並檢查網路設定.{1}{1}錯誤訊息:{1}{2}";
                    case Languages.German:
                        return "{0} benötigt eine Internetverbindung um korrekt zu funktionieren.{1}Bitte öffnen Sie die Firewall und prüfen Sie die Internetverbindung.{1}{1}Fehlermeldung:{1}{2}";
                    case Languages.Turkish:
                        return "{0} düzgün çalışması için internet bağlantısına ihtiyaç duyar.{1}Lütfen güvenlik duvarı açınız ve İnternet bağlantısını kontrol ediniz.{1}{1}Hata mesajı:{1}{2}";
                    case Languages.Georgian:
                        return "{0}–ს გამართულად სამუშაოდ საჭიროა ინტერნეტთან კავშირი.{1} გთხოვთ. გახნათ ქსელის ფარი და შეამოწმოთ ინტერნეტთან კავშირი.{1}{1}შეცდომის შეტყობინება: {1}{2}";
                    case Languages.Russian:
                        return "{0} нуждается в интернет-подключении, чтобы работать должным образом.{1}Пожалуйста, откройте фаервол и проверьте интернет-подключение.{1}{1}Сообщение об ошибках:{1}{2}";
                    case Languages.Portuguese:
                        return "{0} necessita de ligação à Internet para funcionar adequadamente.{1}Por favor, verifique a ligação à Internet na firewall.{1}{1}Mensagem de erro:{1}{2}";
                    case Languages.Brazilian:
                        return "O {0} necessita de uma conexão com a Internet para funcionar corretamente.{1}Por favor, abra o firewall e verifique a conexão com a Internet.{1}{1}Mensagem de erro:{1}{2}";
                    case Languages.Japanese:
                        return "{0}が正常に動作するには、インターネット接続が必要です。{1}ファイアウォールを起動しインターネット接続の設定をご確認ください。{1}{1}エラーメッセージ：{1}{2}";
                    case Languages.Arabic:
                        return "يحتاج {0} للاتصال بالانترنت ليعمل بشكل صحيح. رجاءا اطفئ جدار الحماية لديك وتاكد من الاتصال بالانترنت.{1}{1}رسالة خطا:{1}{2}َ";
                    case Languages.Italian:
                        return "{0} necessita di una connessione ad internet per funzionare correttamente. {1}Per favore avvia il tuo firewall e controlla la connessione ad internet.{1}{1}Messaggio di errore:{1}{2}";
                    case Languages.Ukrainian:
                        return "{0} потребує Інтернет-з’єднання для коректної роботи.{1}Будь ласка, відкрийте брандмауер і перевірте Інтернет-з’єднання.{1}{1}Повідомлення про помилку:{1}{2}";
                    case Languages.Polish:
                        return "{0} aby poprawnie działać wymaga połączenia z internetem.{1}Proszę sprawdzić Zaporę Ogniową (Firewall\'a) i połączenie z internetem.{1}{1}Komunikat błędu:{1}{2}";
                    case Languages.Danish:
                        return "{0} skal have internetadgang for at virke korrekt.{1} Kontrollér din firewall og din internetforbindelse.{1}{1}Fejl :{1}{2}";
                    case Languages.Hungarian:
                        return "A(z) {0} internetkapcsolat meglétét igényli a megfelelő működés érdekében.{1}Kérlek nyisd meg a tűzfalat és ellenőrizd az internetkapcsolatot.{1}{1}Hibaüzenet:{1}{2}";
                    case Languages.Dutch:
                        return "{0} heeft een internet verbinding nodig om goed te kunnen werken.{1} Open de firewall en controleer de internet verbinding.{1}{1}Fout melding:{1}{2}";
                    case Languages.Swedish:
                        return "{0} behöver en Internetanslutning för att fungera korrekt.{1} Vänligen öppna brandväggen och kontrollera Internetanslutning.{1}{1}Felmeddelande:{1}{2}";
                    case Languages.Czech:
                        return "{0} potřebuje internetové připojení pro správnou funkčnost.{1}Otevřete nastavení firewallu a zkontrolujte internetové připojení.{1}{1}Chybová hláška:{1}{2}";
                    case Languages.Norwegian:
                        return "{0} trenger en Internett-tilkobling for å fungere ordentlig.{1}Åpne brannmuren og sjekk Internett-tilkoblingen.{1}{1}Feilmelding:{1}{2}";
                    case Languages.Vietnamese:
                        return "{0} cần kết nối Internet để hoạt động bình thường.{1}Vui lòng cho phép truy cập qua tường lửa và kiểm tra kết nối Internet.{1}{1}Thông báo lỗi:{1}{2}";
                    case Languages.Korean:
                        return "{0}이(가) 정상 작동하려면 인터넷 연결이 필요합니다.{1}방화벽에서 연결을 허용하고 인터넷 연결을 확인하세요.{1}{1}오류 메시지:{1}{2}";
                    case Languages.French:
                        return "{0} nécessite une connexion Internet pour fonctionner.{1}Veuillez ouvrir le pare feu et vérifier la connexion Internet.{1}{1}Message d\'erreur:{1}{2}";
                    default:
                        return "{0} needs an Internet connection to work properly.{1}Please open firewall and check Internet connection.{1}{1}Error message:{1}{2}";
                }
            }
        }
    }
}
