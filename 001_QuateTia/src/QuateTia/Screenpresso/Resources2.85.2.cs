/*
 * Supplies localized text for reporting the outcome of connectivity tests: two status messages,
 * three labels for the tested targets, and wording for direct, proxy and default-proxy
 * connections. Each read-only static property is a switch expression over the shared lang value
 * declared in another part of this partial class. The text is therefore chosen again on every read
 * and follows any change to lang at once, but a caller that stores a returned string keeps the old
 * language's text. Every property maps the same 23 Languages values in the same order, and its
 * discard arm sends any other value to English text. No property holds state or reads another, so
 * they can be read in any order.
 */
namespace QuateTia.Screenpresso;

public static partial class Resources2
{
    /// <summary>
    /// Status message for a mixed outcome: it says some services answered while at least one test
    /// failed, and points the reader to results shown below it. The switch compares lang against
    /// enum constants, which cannot overlap, so the order of the named arms does not change the
    /// result. The discard arm must stay last, because the compiler reports any arm after it as
    /// unreachable. A second arm for a language that already has one is rejected in the same way,
    /// as a case already handled.
    /// </summary>
    public static string ConnectionPartial => lang switch
    {
        Languages.Spanish => "Algunos servicios están accesibles, pero al menos una prueba ha fallado. Consulte los resultados a continuación.",
        Languages.Chinese => "部分服务可以访问，但至少有一项测试失败。请查看下方的结果。",
        Languages.ChineseTrad => "部分服務可以連線，但至少有一項測試失敗。請參閱下方的結果。",
        Languages.German => "Einige Dienste sind erreichbar, aber mindestens ein Test ist fehlgeschlagen. Siehe die Ergebnisse unten.",
        Languages.Turkish => "Bazı hizmetlere erişilebiliyor ancak en az bir test başarısız oldu. Aşağıdaki sonuçlara bakın.",
        Languages.Georgian => "ზოგიერთი სერვისი ხელმისაწვდომია, მაგრამ ერთი ტესტი მაინც ჩავარდა. იხილეთ შედეგები ქვემოთ.",
        Languages.Russian => "Некоторые службы доступны, но как минимум одна проверка не пройдена. См. результаты ниже.",
        Languages.Portuguese => "Alguns serviços estão acessíveis, mas pelo menos um teste falhou. Consulte os resultados abaixo.",
        Languages.Brazilian => "Alguns serviços estão acessíveis, mas pelo menos um teste falhou. Veja os resultados abaixo.",
        Languages.Japanese => "一部のサービスには接続できますが、少なくとも 1 つのテストが失敗しました。下の結果を確認してください。",
        Languages.Arabic => "يمكن الوصول إلى بعض الخدمات، لكن اختبارًا واحدًا على الأقل فشل. راجع النتائج أدناه.",
        Languages.Italian => "Alcuni servizi sono raggiungibili, ma almeno un test non è riuscito. Vedere i risultati qui sotto.",
        Languages.Ukrainian => "Деякі служби доступні, але щонайменше одна перевірка не пройдена. Перегляньте результати нижче.",
        Languages.Polish => "Niektóre usługi są osiągalne, ale co najmniej jeden test się nie powiódł. Zobacz wyniki poniżej.",
        Languages.Danish => "Nogle tjenester kan nås, men mindst én test mislykkedes. Se resultaterne nedenfor.",
        Languages.Hungarian => "Néhány szolgáltatás elérhető, de legalább egy teszt sikertelen volt. Lásd az alábbi eredményeket.",
        Languages.Dutch => "Sommige services zijn bereikbaar, maar ten minste één test is mislukt. Zie de resultaten hieronder.",
        Languages.Swedish => "Vissa tjänster kan nås, men minst ett test misslyckades. Se resultaten nedan.",
        Languages.Czech => "Některé služby jsou dostupné, ale nejméně jeden test selhal. Viz výsledky níže.",
        Languages.Norwegian => "Noen tjenester kan nås, men minst én test mislyktes. Se resultatene nedenfor.",
        Languages.Vietnamese => "Có thể truy cập một số dịch vụ, nhưng ít nhất một kiểm tra đã thất bại. Xem kết quả bên dưới.",
        Languages.Korean => "일부 서비스에 연결할 수 있지만 하나 이상의 테스트가 실패했습니다. 아래 결과를 확인하세요.",
        Languages.French => "Certains services sont accessibles, mais au moins un test a échoué. Consultez les résultats ci-dessous.",
        _ => "Some services are reachable, but at least one test failed. See the results below."
    };

    /// <summary>
    /// Status message for when internet access could not be confirmed, naming the proxy, the
    /// network connection and the firewall rules as things to check. Unlike ConnectionPartial, it
    /// does not say that any service answered. A Languages value with no arm here, such as one
    /// added to the enum later, gets the English sentence rather than an error. A missing
    /// translation therefore shows up only as English text at run time, and nothing fails at
    /// compile time.
    /// </summary>
    public static string ConnectionUnconfirmed => lang switch
    {
        Languages.Spanish => "No se pudo confirmar el acceso a Internet. Compruebe el proxy, la conexión de red y las reglas del firewall.",
        Languages.Chinese => "无法确认 Internet 访问。请检查代理、网络连接和防火墙规则。",
        Languages.ChineseTrad => "無法確認網際網路存取。請檢查 Proxy、網路連線和防火牆規則。",
        Languages.German => "Der Internetzugang konnte nicht bestätigt werden. Prüfen Sie den Proxy, die Netzwerkverbindung und die Firewallregeln.",
        Languages.Turkish => "İnternet erişimi doğrulanamadı. Ara sunucuyu, ağ bağlantısını ve güvenlik duvarı kurallarını denetleyin.",
        Languages.Georgian => "ინტერნეტთან წვდომა ვერ დადასტურდა. შეამოწმეთ პროქსი, ქსელური კავშირი და ბრანდმაუერის წესები.",
        Languages.Russian => "Не удалось подтвердить доступ к Интернету. Проверьте прокси-сервер, сетевое подключение и правила брандмауэра.",
        Languages.Portuguese => "Não foi possível confirmar o acesso à Internet. Verifique o proxy, a ligação de rede e as regras da firewall.",
        Languages.Brazilian => "Não foi possível confirmar o acesso à Internet. Verifique o proxy, a conexão de rede e as regras do firewall.",
        Languages.Japanese => "インターネット アクセスを確認できませんでした。プロキシ、ネットワーク接続、ファイアウォールの規則を確認してください。",
        Languages.Arabic => "تعذر تأكيد الوصول إلى الإنترنت. تحقق من الوكيل واتصال الشبكة وقواعد جدار الحماية.",
        Languages.Italian => "Impossibile confermare l'accesso a Internet. Controllare il proxy, la connessione di rete e le regole del firewall.",
        Languages.Ukrainian => "Не вдалося підтвердити доступ до Інтернету. Перевірте проксі-сервер, мережеве підключення та правила брандмауера.",
        Languages.Polish => "Nie można potwierdzić dostępu do Internetu. Sprawdź serwer proxy, połączenie sieciowe i reguły zapory.",
        Languages.Danish => "Internetadgang kunne ikke bekræftes. Kontrollér proxyen, netværksforbindelsen og firewallreglerne.",
        Languages.Hungarian => "Az internet-hozzáférés nem erősíthető meg. Ellenőrizze a proxyt, a hálózati kapcsolatot és a tűzfalszabályokat.",
        Languages.Dutch => "Internettoegang kan niet worden bevestigd. Controleer de proxy, de netwerkverbinding en de firewallregels.",
        Languages.Swedish => "Internetåtkomsten kunde inte bekräftas. Kontrollera proxyn, nätverksanslutningen och brandväggsreglerna.",
        Languages.Czech => "Přístup k internetu se nepodařilo ověřit. Zkontrolujte proxy, síťové připojení a pravidla brány firewall.",
        Languages.Norwegian => "Internett-tilgang kunne ikke bekreftes. Kontroller proxyen, nettverkstilkoblingen og brannmurreglene.",
        Languages.Vietnamese => "Không thể xác nhận truy cập Internet. Kiểm tra proxy, kết nối mạng và quy tắc tường lửa.",
        Languages.Korean => "인터넷 액세스를 확인할 수 없습니다. 프록시, 네트워크 연결 및 방화벽 규칙을 확인하세요.",
        Languages.French => "Accès à Internet non confirmé. Vérifiez le proxy, la connexion réseau et les règles du pare-feu.",
        _ => "Internet access could not be confirmed. Check the proxy, network connection and firewall rules."
    };

    /// <summary>
    /// Label for the general internet access test, with the source of the test named in
    /// parentheses. Portuguese and Brazilian have separate arms that hold identical text here,
    /// while in ConnectionPartial and ConnectionUnconfirmed their wording differs. Brazilian never
    /// falls back to Portuguese, so a change to one arm leaves the other unchanged. Both arms have
    /// to be edited together to keep them the same.
    /// </summary>
    public static string ConnectionInternet => lang switch
    {
        Languages.Spanish => "Acceso a Internet (prueba de Microsoft)",
        Languages.Chinese => "Internet 访问 (Microsoft 测试)",
        Languages.ChineseTrad => "網際網路存取 (Microsoft 測試)",
        Languages.German => "Internetzugang (Microsoft-Test)",
        Languages.Turkish => "İnternet erişimi (Microsoft testi)",
        Languages.Georgian => "ინტერნეტთან წვდომა (Microsoft-ის ტესტი)",
        Languages.Russian => "Доступ к Интернету (проверка Microsoft)",
        Languages.Portuguese => "Acesso à Internet (teste da Microsoft)",
        Languages.Brazilian => "Acesso à Internet (teste da Microsoft)",
        Languages.Japanese => "インターネット アクセス (Microsoft テスト)",
        Languages.Arabic => "الوصول إلى الإنترنت (اختبار Microsoft)",
        Languages.Italian => "Accesso a Internet (test Microsoft)",
        Languages.Ukrainian => "Доступ до Інтернету (перевірка Microsoft)",
        Languages.Polish => "Dostęp do Internetu (test Microsoft)",
        Languages.Danish => "Internetadgang (Microsoft-test)",
        Languages.Hungarian => "Internet-hozzáférés (Microsoft-teszt)",
        Languages.Dutch => "Internettoegang (Microsoft-test)",
        Languages.Swedish => "Internetåtkomst (Microsoft-test)",
        Languages.Czech => "Přístup k internetu (test Microsoft)",
        Languages.Norwegian => "Internett-tilgang (Microsoft-test)",
        Languages.Vietnamese => "Truy cập Internet (kiểm tra Microsoft)",
        Languages.Korean => "인터넷 액세스(Microsoft 테스트)",
        Languages.French => "Accès Internet (test Microsoft)",
        _ => "Internet access (Microsoft test)"
    };

    /// <summary>
    /// Label for the test of the product's update source. Every arm keeps the product name
    /// untranslated; only the words around it and their grammar change, for example a hyphenated
    /// compound in German and a trailing particle phrase in Japanese. Chinese and ChineseTrad
    /// return the same text here, yet each keeps its own arm, so a later change to one does not
    /// reach the other.
    /// </summary>
    public static string ConnectionUpdate => lang switch
    {
        Languages.Spanish => "Actualizaciones de Screenpresso",
        Languages.Chinese => "Screenpresso 更新",
        Languages.ChineseTrad => "Screenpresso 更新",
        Languages.German => "Screenpresso-Updates",
        Languages.Turkish => "Screenpresso güncelleştirmeleri",
        Languages.Georgian => "Screenpresso-ს განახლებები",
        Languages.Russian => "Обновления Screenpresso",
        Languages.Portuguese => "Atualizações do Screenpresso",
        Languages.Brazilian => "Atualizações do Screenpresso",
        Languages.Japanese => "Screenpresso の更新",
        Languages.Arabic => "تحديثات Screenpresso",
        Languages.Italian => "Aggiornamenti di Screenpresso",
        Languages.Ukrainian => "Оновлення Screenpresso",
        Languages.Polish => "Aktualizacje Screenpresso",
        Languages.Danish => "Screenpresso-opdateringer",
        Languages.Hungarian => "Screenpresso-frissítések",
        Languages.Dutch => "Screenpresso-updates",
        Languages.Swedish => "Screenpresso-uppdateringar",
        Languages.Czech => "Aktualizace Screenpresso",
        Languages.Norwegian => "Screenpresso-oppdateringer",
        Languages.Vietnamese => "Cập nhật Screenpresso",
        Languages.Korean => "Screenpresso 업데이트",
        Languages.French => "Mises à jour Screenpresso",
        _ => "Screenpresso updates"
    };

    /// <summary>
    /// Label for the test of the product's web service, kept as its own property apart from
    /// ConnectionUpdate so the two targets can carry different names in every language. Arms write
    /// Web in upper or lower case according to each language's usual form. The value has no
    /// trailing punctuation or spacing, so any separator placed after it must come from the code
    /// that displays it.
    /// </summary>
    public static string ConnectionService => lang switch
    {
        Languages.Spanish => "Servicio web de Screenpresso",
        Languages.Chinese => "Screenpresso Web 服务",
        Languages.ChineseTrad => "Screenpresso Web 服務",
        Languages.German => "Screenpresso-Webdienst",
        Languages.Turkish => "Screenpresso web hizmeti",
        Languages.Georgian => "Screenpresso-ს ვებსერვისი",
        Languages.Russian => "Веб-служба Screenpresso",
        Languages.Portuguese => "Serviço Web do Screenpresso",
        Languages.Brazilian => "Serviço Web do Screenpresso",
        Languages.Japanese => "Screenpresso Web サービス",
        Languages.Arabic => "خدمة ويب Screenpresso",
        Languages.Italian => "Servizio Web di Screenpresso",
        Languages.Ukrainian => "Веб-служба Screenpresso",
        Languages.Polish => "Usługa sieci Web Screenpresso",
        Languages.Danish => "Screenpresso-webtjeneste",
        Languages.Hungarian => "Screenpresso webszolgáltatás",
        Languages.Dutch => "Screenpresso-webservice",
        Languages.Swedish => "Screenpresso-webbtjänst",
        Languages.Czech => "Webová služba Screenpresso",
        Languages.Norwegian => "Screenpresso-webtjeneste",
        Languages.Vietnamese => "Dịch vụ web Screenpresso",
        Languages.Korean => "Screenpresso 웹 서비스",
        Languages.French => "Service Web Screenpresso",
        _ => "Screenpresso web service"
    };

    /// <summary>
    /// Text for a connection made without a proxy. It is a complete phrase with no trailing colon
    /// or space, unlike ConnectionProxy, so it reads on its own and is not shaped as a prefix for
    /// further text.
    /// </summary>
    public static string ConnectionDirect => lang switch
    {
        Languages.Spanish => "Conexión directa",
        Languages.Chinese => "直接连接",
        Languages.ChineseTrad => "直接連線",
        Languages.German => "Direkte Verbindung",
        Languages.Turkish => "Doğrudan bağlantı",
        Languages.Georgian => "პირდაპირი კავშირი",
        Languages.Russian => "Прямое подключение",
        Languages.Portuguese => "Ligação direta",
        Languages.Brazilian => "Conexão direta",
        Languages.Japanese => "直接接続",
        Languages.Arabic => "اتصال مباشر",
        Languages.Italian => "Connessione diretta",
        Languages.Ukrainian => "Пряме підключення",
        Languages.Polish => "Połączenie bezpośrednie",
        Languages.Danish => "Direkte forbindelse",
        Languages.Hungarian => "Közvetlen kapcsolat",
        Languages.Dutch => "Directe verbinding",
        Languages.Swedish => "Direktanslutning",
        Languages.Czech => "Přímé připojení",
        Languages.Norwegian => "Direkte tilkobling",
        Languages.Vietnamese => "Kết nối trực tiếp",
        Languages.Korean => "직접 연결",
        Languages.French => "Connexion directe",
        _ => "Direct connection"
    };

    /// <summary>
    /// Label prefix for a proxy: every arm ends with a colon followed by one space, so text
    /// appended right after it stays apart from the label without extra formatting. French also
    /// puts a space before the colon, giving "Proxy : " in line with French punctuation. Trimming
    /// this value, or adding spaces around it, would break that spacing. Many languages reuse the
    /// English word Proxy but still keep their own arms, so each one can be changed on its own.
    /// </summary>
    public static string ConnectionProxy => lang switch
    {
        Languages.Spanish => "Proxy: ",
        Languages.Chinese => "代理: ",
        Languages.ChineseTrad => "Proxy: ",
        Languages.German => "Proxy: ",
        Languages.Turkish => "Ara sunucu: ",
        Languages.Georgian => "პროქსი: ",
        Languages.Russian => "Прокси-сервер: ",
        Languages.Portuguese => "Proxy: ",
        Languages.Brazilian => "Proxy: ",
        Languages.Japanese => "プロキシ: ",
        Languages.Arabic => "الوكيل: ",
        Languages.Italian => "Proxy: ",
        Languages.Ukrainian => "Проксі-сервер: ",
        Languages.Polish => "Serwer proxy: ",
        Languages.Danish => "Proxy: ",
        Languages.Hungarian => "Proxy: ",
        Languages.Dutch => "Proxy: ",
        Languages.Swedish => "Proxy: ",
        Languages.Czech => "Proxy: ",
        Languages.Norwegian => "Proxy: ",
        Languages.Vietnamese => "Proxy: ",
        Languages.Korean => "프록시: ",
        Languages.French => "Proxy : ",
        _ => "Proxy: "
    };

    /// <summary>
    /// Notice for when the system's default proxy settings are in use: it names that source and
    /// advises opening the proxy configuration and choosing the Windows account if authentication
    /// fails. In each language the text already begins with the same label that ConnectionProxy
    /// returns, French spacing included. Putting ConnectionProxy in front of this value would
    /// therefore repeat the label. Like the other properties, any Languages value without an arm
    /// falls through to the English sentence.
    /// </summary>
    public static string ConnectionDefaultProxy => lang switch
    {
        Languages.Spanish => "Proxy: valores predeterminados del sistema. Si la autenticación falla, abra la configuración del proxy y seleccione la cuenta de Windows.",
        Languages.Chinese => "代理: 系统默认设置。如果身份验证失败，请打开代理配置并选择 Windows 帐户。",
        Languages.ChineseTrad => "Proxy: 系統預設值。如果驗證失敗，請開啟 Proxy 設定並選取 Windows 帳戶。",
        Languages.German => "Proxy: Systemstandard. Wenn die Authentifizierung fehlschlägt, öffnen Sie die Proxykonfiguration und wählen Sie das Windows-Konto aus.",
        Languages.Turkish => "Ara sunucu: sistem varsayılanları. Kimlik doğrulama başarısız olursa ara sunucu yapılandırmasını açın ve Windows hesabını seçin.",
        Languages.Georgian => "პროქსი: სისტემის ნაგულისხმევი პარამეტრები. თუ ავთენტიფიკაცია ვერ მოხერხდა, გახსენით პროქსის კონფიგურაცია და აირჩიეთ Windows-ის ანგარიში.",
        Languages.Russian => "Прокси-сервер: системные настройки по умолчанию. Если проверка подлинности не проходит, откройте настройки прокси-сервера и выберите учетную запись Windows.",
        Languages.Portuguese => "Proxy: predefinições do sistema. Se a autenticação falhar, abra a configuração do proxy e selecione a conta do Windows.",
        Languages.Brazilian => "Proxy: padrões do sistema. Se a autenticação falhar, abra a configuração do proxy e selecione a conta do Windows.",
        Languages.Japanese => "プロキシ: システムの既定値。認証に失敗する場合は、プロキシ構成を開いて Windows アカウントを選択してください。",
        Languages.Arabic => "الوكيل: الإعدادات الافتراضية للنظام. إذا فشلت المصادقة، فافتح إعدادات الوكيل وحدد حساب Windows.",
        Languages.Italian => "Proxy: impostazioni predefinite di sistema. Se l'autenticazione non riesce, aprire la configurazione del proxy e selezionare l'account Windows.",
        Languages.Ukrainian => "Проксі-сервер: системні параметри за замовчуванням. Якщо автентифікація не вдається, відкрийте налаштування проксі-сервера та виберіть обліковий запис Windows.",
        Languages.Polish => "Serwer proxy: ustawienia domyślne systemu. Jeśli uwierzytelnianie się nie powiedzie, otwórz konfigurację serwera proxy i wybierz konto systemu Windows.",
        Languages.Danish => "Proxy: systemstandarder. Hvis godkendelsen mislykkes, skal du åbne proxykonfigurationen og vælge Windows-kontoen.",
        Languages.Hungarian => "Proxy: rendszer-alapértelmezések. Ha a hitelesítés sikertelen, nyissa meg a proxykonfigurációt, és válassza ki a Windows-fiókot.",
        Languages.Dutch => "Proxy: standaardinstellingen van het systeem. Als de verificatie mislukt, opent u de proxyconfiguratie en selecteert u het Windows-account.",
        Languages.Swedish => "Proxy: systemets standardinställningar. Om autentiseringen misslyckas öppnar du proxykonfigurationen och väljer Windows-kontot.",
        Languages.Czech => "Proxy: výchozí nastavení systému. Pokud ověření selže, otevřete konfiguraci proxy a vyberte účet Windows.",
        Languages.Norwegian => "Proxy: systemstandarder. Hvis godkjenningen mislykkes, åpner du proxykonfigurasjonen og velger Windows-kontoen.",
        Languages.Vietnamese => "Proxy: cài đặt mặc định của hệ thống. Nếu xác thực thất bại, mở cấu hình proxy và chọn tài khoản Windows.",
        Languages.Korean => "프록시: 시스템 기본값. 인증에 실패하면 프록시 구성을 열고 Windows 계정을 선택하세요.",
        Languages.French => "Proxy : paramètres système par défaut. Si l’authentification échoue, ouvrez la configuration du proxy et sélectionnez le compte Windows.",
        _ => "Proxy: system defaults. If authentication fails, open the proxy configuration and select the Windows account."
    };
}
