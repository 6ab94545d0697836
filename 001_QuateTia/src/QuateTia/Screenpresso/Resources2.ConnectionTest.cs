namespace QuateTia.Screenpresso {
public static partial class Resources2 {

    internal static string GetConnectionTestMessage(ConnectionOutcome outcome) {
        switch (lang) {
            case Languages.German:
                switch (outcome) {
                    case ConnectionOutcome.Success:
                        return "Bestanden: erwartete Antwort erhalten.";
                    case ConnectionOutcome.ProxyAuthRequired:
                        return "Fehlgeschlagen: Proxyauthentifizierung erforderlich. Konfigurieren Sie die Proxyanmeldeinformationen.";
                    case ConnectionOutcome.DnsError:
                        return "Fehlgeschlagen: Server- oder Proxyname konnte nicht aufgelöst werden (DNS).";
                    case ConnectionOutcome.Timeout:
                        return "Fehlgeschlagen: Zeitüberschreitung der Verbindung.";
                    case ConnectionOutcome.Tls:
                        return "Fehlgeschlagen: Sichere Verbindung oder Zertifikatsprüfung fehlgeschlagen. Prüfen Sie das Zertifikat und die HTTPS-Prüfung des Proxys.";
                    case ConnectionOutcome.Connect:
                        return "Fehlgeschlagen: Verbindung zum Server oder Proxy nicht möglich.";
                    case ConnectionOutcome.HttpUnexpected:
                        return "Fehlgeschlagen: Unerwartete HTTP-Antwort. Prüfen Sie die Proxyregeln und den Zugriff auf diese Adresse.";
                    case ConnectionOutcome.Body:
                        return "Fehlgeschlagen: Unerwarteter Inhalt. Möglicherweise hat eine Anmelde- oder Sperrseite die Antwort ersetzt.";
                    case ConnectionOutcome.ProxyConfig:
                        return "Fehlgeschlagen: Ungültige Proxykonfiguration.";
                    default:
                        return "Verbindungstest fehlgeschlagen.";
                }
            case Languages.Turkish:
                switch (outcome) {
                    case ConnectionOutcome.Success:
                        return "Başarılı: beklenen yanıt alındı.";
                    case ConnectionOutcome.ProxyAuthRequired:
                        return "Başarısız: ara sunucu kimlik doğrulaması gerekiyor. Ara sunucu kimlik bilgilerini yapılandırın.";
                    case ConnectionOutcome.DnsError:
                        return "Başarısız: sunucu veya ara sunucu adı çözümlenemedi (DNS).";
                    case ConnectionOutcome.Timeout:
                        return "Başarısız: bağlantı zaman aşımına uğradı.";
                    case ConnectionOutcome.Tls:
                        return "Başarısız: güvenli bağlantı veya sertifika doğrulaması başarısız oldu. Sertifikayı ve ara sunucunun HTTPS denetimini kontrol edin.";
                    case ConnectionOutcome.Connect:
                        return "Başarısız: sunucuya veya ara sunucuya bağlanılamadı.";
                    case ConnectionOutcome.HttpUnexpected:
                        return "Başarısız: beklenmeyen HTTP yanıtı. Ara sunucu kurallarını ve bu adrese erişimi denetleyin.";
                    case ConnectionOutcome.Body:
                        return "Başarısız: beklenmeyen içerik. Yanıtın yerini bir oturum açma veya engelleme sayfası almış olabilir.";
                    case ConnectionOutcome.ProxyConfig:
                        return "Başarısız: geçersiz ara sunucu yapılandırması.";
                    default:
                        return "Bağlantı testi başarısız oldu.";
                }
            case Languages.Georgian:
                switch (outcome) {
                    case ConnectionOutcome.Success:
                        return "წარმატებით: მიღებულია მოსალოდნელი პასუხი.";
                    case ConnectionOutcome.ProxyAuthRequired:
                        return "ვერ შესრულდა: საჭიროა პროქსის ავთენტიფიკაცია. დააყენეთ პროქსის ავტორიზაციის მონაცემები.";
                    case ConnectionOutcome.DnsError:
                        return "ვერ შესრულდა: სერვერის ან პროქსის სახელი ვერ განისაზღვრა (DNS).";
                    case ConnectionOutcome.Timeout:
                        return "ვერ შესრულდა: კავშირის დრო ამოიწურა.";
                    case ConnectionOutcome.Tls:
                        return "ვერ შესრულდა: უსაფრთხო კავშირი ან სერტიფიკატის შემოწმება ვერ მოხერხდა. შეამოწმეთ სერტიფიკატი და პროქსის HTTPS ინსპექცია.";
                    case ConnectionOutcome.Connect:
                        return "ვერ შესრულდა: სერვერთან ან პროქსისთან დაკავშირება ვერ მოხერხდა.";
                    case ConnectionOutcome.HttpUnexpected:
                        return "ვერ შესრულდა: მოულოდნელი HTTP პასუხი. შეამოწმეთ პროქსის წესები და ამ მისამართზე წვდომა.";
                    case ConnectionOutcome.Body:
                        return "ვერ შესრულდა: მოულოდნელი შიგთავსი. შესაძლოა, პასუხი შესვლის ან დაბლოკვის გვერდით ჩანაცვლდა.";
                    case ConnectionOutcome.ProxyConfig:
                        return "ვერ შესრულდა: პროქსის არასწორი კონფიგურაცია.";
                    default:
                        return "კავშირის ტესტი ვერ შესრულდა.";
                }
            case Languages.Russian:
                switch (outcome) {
                    case ConnectionOutcome.Success:
                        return "Пройдено: получен ожидаемый ответ.";
                    case ConnectionOutcome.ProxyAuthRequired:
                        return "Ошибка: требуется проверка подлинности на прокси-сервере. Настройте учетные данные прокси-сервера.";
                    case ConnectionOutcome.DnsError:
                        return "Ошибка: не удалось разрешить имя сервера или прокси-сервера (DNS).";
                    case ConnectionOutcome.Timeout:
                        return "Ошибка: истекло время ожидания подключения.";
                    case ConnectionOutcome.Tls:
                        return "Ошибка: не удалось установить защищенное подключение или проверить сертификат. Проверьте сертификат и проверку HTTPS на прокси-сервере.";
                    case ConnectionOutcome.Connect:
                        return "Ошибка: не удалось подключиться к серверу или прокси-серверу.";
                    case ConnectionOutcome.HttpUnexpected:
                        return "Ошибка: непредвиденный ответ HTTP. Проверьте правила прокси-сервера и доступ к этому адресу.";
                    case ConnectionOutcome.Body:
                        return "Ошибка: непредвиденное содержимое. Возможно, ответ был заменен страницей входа или блокировки.";
                    case ConnectionOutcome.ProxyConfig:
                        return "Ошибка: недопустимая конфигурация прокси-сервера.";
                    default:
                        return "Проверка подключения не пройдена.";
                }
            case Languages.Portuguese:
                switch (outcome) {
                    case ConnectionOutcome.Success:
                        return "Aprovado: foi recebida a resposta esperada.";
                    case ConnectionOutcome.ProxyAuthRequired:
                        return "Falhou: é necessária a autenticação do proxy. Configure as credenciais do proxy.";
                    case ConnectionOutcome.DnsError:
                        return "Falhou: não foi possível resolver o nome do servidor ou do proxy (DNS).";
                    case ConnectionOutcome.Timeout:
                        return "Falhou: a ligação excedeu o tempo limite.";
                    case ConnectionOutcome.Tls:
                        return "Falhou: a ligação segura ou a validação do certificado falhou. Verifique o certificado e a inspeção HTTPS do proxy.";
                    case ConnectionOutcome.Connect:
                        return "Falhou: não foi possível ligar ao servidor ou ao proxy.";
                    case ConnectionOutcome.HttpUnexpected:
                        return "Falhou: resposta HTTP inesperada. Verifique as regras do proxy e o acesso a este endereço.";
                    case ConnectionOutcome.Body:
                        return "Falhou: conteúdo inesperado. Uma página de início de sessão ou de bloqueio pode ter substituído a resposta.";
                    case ConnectionOutcome.ProxyConfig:
                        return "Falhou: configuração de proxy inválida.";
                    default:
                        return "O teste de ligação falhou.";
                }
            case Languages.Brazilian:
                switch (outcome) {
                    case ConnectionOutcome.Success:
                        return "Aprovado: resposta esperada recebida.";
                    case ConnectionOutcome.ProxyAuthRequired:
                        return "Falha: autenticação de proxy necessária. Configure as credenciais do proxy.";
                    case ConnectionOutcome.DnsError:
                        return "Falha: não foi possível resolver o nome do servidor ou do proxy (DNS).";
                    case ConnectionOutcome.Timeout:
                        return "Falha: a conexão atingiu o tempo limite.";
                    case ConnectionOutcome.Tls:
                        return "Falha: a conexão segura ou a validação do certificado falhou. Verifique o certificado e a inspeção HTTPS do proxy.";
                    case ConnectionOutcome.Connect:
                        return "Falha: não foi possível conectar ao servidor ou ao proxy.";
                    case ConnectionOutcome.HttpUnexpected:
                        return "Falha: resposta HTTP inesperada. Verifique as regras do proxy e o acesso a este endereço.";
                    case ConnectionOutcome.Body:
                        return "Falha: conteúdo inesperado. Uma página de entrada ou de bloqueio pode ter substituído a resposta.";
                    case ConnectionOutcome.ProxyConfig:
                        return "Falha: configuração de proxy inválida.";
                    default:
                        return "O teste de conexão falhou.";
                }
            case Languages.Japanese:
                switch (outcome) {
                    case ConnectionOutcome.Success:
                        return "合格: 想定どおりの応答を受信しました。";
                    case ConnectionOutcome.ProxyAuthRequired:
                        return "失敗: プロキシ認証が必要です。プロキシの資格情報を構成してください。";
                    case ConnectionOutcome.DnsError:
                        return "失敗: サーバーまたはプロキシの名前を解決できませんでした (DNS)。";
                    case ConnectionOutcome.Timeout:
                        return "失敗: 接続がタイムアウトしました。";
                    case ConnectionOutcome.Tls:
                        return "失敗: セキュリティで保護された接続または証明書の検証に失敗しました。証明書とプロキシの HTTPS 検査を確認してください。";
                    case ConnectionOutcome.Connect:
                        return "失敗: サーバーまたはプロキシに接続できませんでした。";
                    case ConnectionOutcome.HttpUnexpected:
                        return "失敗: 予期しない HTTP 応答です。プロキシの規則とこのアドレスへのアクセスを確認してください。";
                    case ConnectionOutcome.Body:
                        return "失敗: 予期しないコンテンツです。サインイン ページまたはブロック ページに応答が置き換えられた可能性があります。";
                    case ConnectionOutcome.ProxyConfig:
                        return "失敗: プロキシ構成が無効です。";
                    default:
                        return "接続テストに失敗しました。";
                }
            case Languages.French:
                switch (outcome) {
                    case ConnectionOutcome.Success:
                        return "Réussi : réponse attendue reçue.";
                    case ConnectionOutcome.ProxyAuthRequired:
                        return "Échec : authentification proxy requise. Configurez les identifiants du proxy.";
                    case ConnectionOutcome.DnsError:
                        return "Échec : nom du serveur ou du proxy introuvable (DNS).";
                    case ConnectionOutcome.Timeout:
                        return "Échec : délai d’attente dépassé.";
                    case ConnectionOutcome.Tls:
                        return "Échec : connexion sécurisée ou certificat non valide. Vérifiez le certificat et l’inspection HTTPS du proxy.";
                    case ConnectionOutcome.Connect:
                        return "Échec : impossible de joindre le serveur ou le proxy.";
                    case ConnectionOutcome.HttpUnexpected:
                        return "Échec : réponse HTTP inattendue. Vérifiez les règles du proxy et l’accès à cette adresse.";
                    case ConnectionOutcome.Body:
                        return "Échec : contenu inattendu. Une page de connexion ou de blocage a peut-être remplacé la réponse.";
                    case ConnectionOutcome.ProxyConfig:
                        return "Échec : configuration proxy non valide.";
                    default:
                        return "Échec du test de connexion.";
                }
            case Languages.Spanish:
                switch (outcome) {
                    case ConnectionOutcome.Success:
                        return "Correcto: se recibió la respuesta esperada.";
                    case ConnectionOutcome.ProxyAuthRequired:
                        return "Error: se requiere autenticación de proxy. Configure las credenciales del proxy.";
                    case ConnectionOutcome.DnsError:
                        return "Error: no se pudo resolver el nombre del servidor o del proxy (DNS).";
                    case ConnectionOutcome.Timeout:
                        return "Error: se agotó el tiempo de espera de la conexión.";
                    case ConnectionOutcome.Tls:
                        return "Error: falló la conexión segura o la validación del certificado. Compruebe el certificado y la inspección HTTPS del proxy.";
                    case ConnectionOutcome.Connect:
                        return "Error: no se pudo conectar con el servidor o el proxy.";
                    case ConnectionOutcome.HttpUnexpected:
                        return "Error: respuesta HTTP inesperada. Compruebe las reglas del proxy y el acceso a esta dirección.";
                    case ConnectionOutcome.Body:
                        return "Error: contenido inesperado. Es posible que una página de inicio de sesión o de bloqueo haya reemplazado la respuesta.";
                    case ConnectionOutcome.ProxyConfig:
                        return "Error: configuración de proxy no válida.";
                    default:
                        return "Error en la prueba de conexión.";
                }
            case Languages.Chinese:
                switch (outcome) {
                    case ConnectionOutcome.Success:
                        return "通过: 已收到预期的响应。";
                    case ConnectionOutcome.ProxyAuthRequired:
                        return "失败: 需要代理身份验证。请配置代理凭据。";
                    case ConnectionOutcome.DnsError:
                        return "失败: 无法解析服务器或代理名称 (DNS)。";
                    case ConnectionOutcome.Timeout:
                        return "失败: 连接超时。";
                    case ConnectionOutcome.Tls:
                        return "失败: 安全连接或证书验证失败。请检查证书和代理的 HTTPS 检查。";
                    case ConnectionOutcome.Connect:
                        return "失败: 无法连接到服务器或代理。";
                    case ConnectionOutcome.HttpUnexpected:
                        return "失败: 意外的 HTTP 响应。请检查代理规则以及对此地址的访问权限。";
                    case ConnectionOutcome.Body:
                        return "失败: 意外的内容。响应可能已被登录页或拦截页替换。";
                    case ConnectionOutcome.ProxyConfig:
                        return "失败: 代理配置无效。";
                    default:
                        return "连接测试失败。";
                }
            case Languages.ChineseTrad:
                switch (outcome) {
                    case ConnectionOutcome.Success:
                        return "通過: 已收到預期的回應。";
                    case ConnectionOutcome.ProxyAuthRequired:
                        return "失敗: 需要 Proxy 驗證。請設定 Proxy 認證。";
                    case ConnectionOutcome.DnsError:
                        return "失敗: 無法解析伺服器或 Proxy 名稱 (DNS)。";
                    case ConnectionOutcome.Timeout:
                        return "失敗: 連線逾時。";
                    case ConnectionOutcome.Tls:
                        return "失敗: 安全連線或憑證驗證失敗。請檢查憑證和 Proxy 的 HTTPS 檢查。";
                    case ConnectionOutcome.Connect:
                        return "失敗: 無法連線到伺服器或 Proxy。";
                    case ConnectionOutcome.HttpUnexpected:
                        return "失敗: 非預期的 HTTP 回應。請檢查 Proxy 規則以及此位址的存取權。";
                    case ConnectionOutcome.Body:
                        return "失敗: 非預期的內容。回應可能已被登入頁面或封鎖頁面取代。";
                    case ConnectionOutcome.ProxyConfig:
                        return "失敗: Proxy 設定無效。";
                    default:
                        return "連線測試失敗。";
                }
            case Languages.Korean:
                switch (outcome) {
                    case ConnectionOutcome.Success:
                        return "성공: 예상한 응답을 받았습니다.";
                    case ConnectionOutcome.ProxyAuthRequired:
                        return "실패: 프록시 인증이 필요합니다. 프록시 자격 증명을 설정하세요.";
                    case ConnectionOutcome.DnsError:
                        return "실패: 서버 또는 프록시 이름을 확인할 수 없습니다(DNS).";
                    case ConnectionOutcome.Timeout:
                        return "실패: 연결 시간이 초과되었습니다.";
                    case ConnectionOutcome.Tls:
                        return "실패: 보안 연결 또는 인증서 검증에 실패했습니다. 인증서와 프록시의 HTTPS 검사를 확인하세요.";
                    case ConnectionOutcome.Connect:
                        return "실패: 서버 또는 프록시에 연결할 수 없습니다.";
                    case ConnectionOutcome.HttpUnexpected:
                        return "실패: 예상하지 못한 HTTP 응답입니다. 프록시 규칙과 이 주소에 대한 액세스를 확인하세요.";
                    case ConnectionOutcome.Body:
                        return "실패: 예상하지 못한 내용입니다. 응답이 로그인 또는 차단 페이지로 대체되었을 수 있습니다.";
                    case ConnectionOutcome.ProxyConfig:
                        return "실패: 프록시 구성이 올바르지 않습니다.";
                    default:
                        return "연결 테스트에 실패했습니다.";
                }
            case Languages.Arabic:
                switch (outcome) {
                    case ConnectionOutcome.Success:
                        return "نجح: تم تلقي الاستجابة المتوقعة.";
                    case ConnectionOutcome.ProxyAuthRequired:
                        return "فشل: مصادقة الوكيل مطلوبة. قم بتكوين بيانات اعتماد الوكيل.";
                    case ConnectionOutcome.DnsError:
                        return "فشل: تعذر تحليل اسم الخادم أو الوكيل (DNS).";
                    case ConnectionOutcome.Timeout:
                        return "فشل: انتهت مهلة الاتصال.";
                    case ConnectionOutcome.Tls:
                        return "فشل: فشل الاتصال الآمن أو التحقق من صحة الشهادة. تحقق من الشهادة وفحص HTTPS في الوكيل.";
                    case ConnectionOutcome.Connect:
                        return "فشل: تعذر الاتصال بالخادم أو الوكيل.";
                    case ConnectionOutcome.HttpUnexpected:
                        return "فشل: استجابة HTTP غير متوقعة. تحقق من قواعد الوكيل والوصول إلى هذا العنوان.";
                    case ConnectionOutcome.Body:
                        return "فشل: محتوى غير متوقع. ربما استُبدلت الاستجابة بصفحة تسجيل دخول أو حظر.";
                    case ConnectionOutcome.ProxyConfig:
                        return "فشل: تكوين وكيل غير صالح.";
                    default:
                        return "فشل اختبار الاتصال.";
                }
            case Languages.Italian:
                switch (outcome) {
                    case ConnectionOutcome.Success:
                        return "Superato: ricevuta la risposta prevista.";
                    case ConnectionOutcome.ProxyAuthRequired:
                        return "Non riuscito: è richiesta l'autenticazione del proxy. Configurare le credenziali del proxy.";
                    case ConnectionOutcome.DnsError:
                        return "Non riuscito: impossibile risolvere il nome del server o del proxy (DNS).";
                    case ConnectionOutcome.Timeout:
                        return "Non riuscito: timeout della connessione.";
                    case ConnectionOutcome.Tls:
                        return "Non riuscito: connessione protetta o convalida del certificato non riuscita. Controllare il certificato e l'ispezione HTTPS del proxy.";
                    case ConnectionOutcome.Connect:
                        return "Non riuscito: impossibile connettersi al server o al proxy.";
                    case ConnectionOutcome.HttpUnexpected:
                        return "Non riuscito: risposta HTTP imprevista. Controllare le regole del proxy e l'accesso a questo indirizzo.";
                    case ConnectionOutcome.Body:
                        return "Non riuscito: contenuto imprevisto. Una pagina di accesso o di blocco potrebbe aver sostituito la risposta.";
                    case ConnectionOutcome.ProxyConfig:
                        return "Non riuscito: configurazione del proxy non valida.";
                    default:
                        return "Test di connessione non riuscito.";
                }
            case Languages.Ukrainian:
                switch (outcome) {
                    case ConnectionOutcome.Success:
                        return "Пройдено: отримано очікувану відповідь.";
                    case ConnectionOutcome.ProxyAuthRequired:
                        return "Помилка: потрібна автентифікація на проксі-сервері. Налаштуйте облікові дані проксі-сервера.";
                    case ConnectionOutcome.DnsError:
                        return "Помилка: не вдалося розпізнати ім'я сервера або проксі-сервера (DNS).";
                    case ConnectionOutcome.Timeout:
                        return "Помилка: минув час очікування підключення.";
                    case ConnectionOutcome.Tls:
                        return "Помилка: не вдалося встановити захищене підключення або перевірити сертифікат. Перевірте сертифікат і перевірку HTTPS на проксі-сервері.";
                    case ConnectionOutcome.Connect:
                        return "Помилка: не вдалося підключитися до сервера або проксі-сервера.";
                    case ConnectionOutcome.HttpUnexpected:
                        return "Помилка: неочікувана відповідь HTTP. Перевірте правила проксі-сервера та доступ до цієї адреси.";
                    case ConnectionOutcome.Body:
                        return "Помилка: неочікуваний вміст. Можливо, відповідь замінено сторінкою входу або блокування.";
                    case ConnectionOutcome.ProxyConfig:
                        return "Помилка: неприпустима конфігурація проксі-сервера.";
                    default:
                        return "Перевірку підключення не пройдено.";
                }
            case Languages.Polish:
                switch (outcome) {
                    case ConnectionOutcome.Success:
                        return "Zaliczono: otrzymano oczekiwaną odpowiedź.";
                    case ConnectionOutcome.ProxyAuthRequired:
                        return "Niepowodzenie: wymagane uwierzytelnianie serwera proxy. Skonfiguruj poświadczenia serwera proxy.";
                    case ConnectionOutcome.DnsError:
                        return "Niepowodzenie: nie można rozpoznać nazwy serwera lub serwera proxy (DNS).";
                    case ConnectionOutcome.Timeout:
                        return "Niepowodzenie: upłynął limit czasu połączenia.";
                    case ConnectionOutcome.Tls:
                        return "Niepowodzenie: nie powiodło się bezpieczne połączenie lub weryfikacja certyfikatu. Sprawdź certyfikat i inspekcję HTTPS serwera proxy.";
                    case ConnectionOutcome.Connect:
                        return "Niepowodzenie: nie można połączyć się z serwerem lub serwerem proxy.";
                    case ConnectionOutcome.HttpUnexpected:
                        return "Niepowodzenie: nieoczekiwana odpowiedź HTTP. Sprawdź reguły serwera proxy i dostęp do tego adresu.";
                    case ConnectionOutcome.Body:
                        return "Niepowodzenie: nieoczekiwana zawartość. Odpowiedź mogła zostać zastąpiona stroną logowania lub blokady.";
                    case ConnectionOutcome.ProxyConfig:
                        return "Niepowodzenie: nieprawidłowa konfiguracja serwera proxy.";
                    default:
                        return "Test połączenia nie powiódł się.";
                }
            case Languages.Danish:
                switch (outcome) {
                    case ConnectionOutcome.Success:
                        return "Bestået: Det forventede svar blev modtaget.";
                    case ConnectionOutcome.ProxyAuthRequired:
                        return "Mislykkedes: Proxygodkendelse er påkrævet. Konfigurer proxylegitimationsoplysningerne.";
                    case ConnectionOutcome.DnsError:
                        return "Mislykkedes: Server- eller proxynavnet kunne ikke fortolkes (DNS).";
                    case ConnectionOutcome.Timeout:
                        return "Mislykkedes: Der opstod timeout for forbindelsen.";
                    case ConnectionOutcome.Tls:
                        return "Mislykkedes: Den sikre forbindelse eller certifikatvalideringen mislykkedes. Kontrollér certifikatet og proxyens HTTPS-inspektion.";
                    case ConnectionOutcome.Connect:
                        return "Mislykkedes: Der kunne ikke oprettes forbindelse til serveren eller proxyen.";
                    case ConnectionOutcome.HttpUnexpected:
                        return "Mislykkedes: Uventet HTTP-svar. Kontrollér proxyreglerne og adgangen til denne adresse.";
                    case ConnectionOutcome.Body:
                        return "Mislykkedes: Uventet indhold. En logon- eller blokeringsside kan have erstattet svaret.";
                    case ConnectionOutcome.ProxyConfig:
                        return "Mislykkedes: Ugyldig proxykonfiguration.";
                    default:
                        return "Forbindelsestesten mislykkedes.";
                }
            case Languages.Hungarian:
                switch (outcome) {
                    case ConnectionOutcome.Success:
                        return "Sikeres: a várt válasz megérkezett.";
                    case ConnectionOutcome.ProxyAuthRequired:
                        return "Sikertelen: proxyhitelesítés szükséges. Konfigurálja a proxy hitelesítő adatait.";
                    case ConnectionOutcome.DnsError:
                        return "Sikertelen: a kiszolgáló vagy a proxy neve nem oldható fel (DNS).";
                    case ConnectionOutcome.Timeout:
                        return "Sikertelen: a kapcsolat túllépte az időkorlátot.";
                    case ConnectionOutcome.Tls:
                        return "Sikertelen: a biztonságos kapcsolat vagy a tanúsítvány ellenőrzése sikertelen volt. Ellenőrizze a tanúsítványt és a proxy HTTPS-vizsgálatát.";
                    case ConnectionOutcome.Connect:
                        return "Sikertelen: nem sikerült csatlakozni a kiszolgálóhoz vagy a proxyhoz.";
                    case ConnectionOutcome.HttpUnexpected:
                        return "Sikertelen: váratlan HTTP-válasz. Ellenőrizze a proxyszabályokat és a cím elérését.";
                    case ConnectionOutcome.Body:
                        return "Sikertelen: váratlan tartalom. Lehet, hogy egy bejelentkezési vagy letiltási oldal váltotta fel a választ.";
                    case ConnectionOutcome.ProxyConfig:
                        return "Sikertelen: érvénytelen proxykonfiguráció.";
                    default:
                        return "A kapcsolatteszt sikertelen volt.";
                }
            case Languages.Dutch:
                switch (outcome) {
                    case ConnectionOutcome.Success:
                        return "Geslaagd: verwacht antwoord ontvangen.";
                    case ConnectionOutcome.ProxyAuthRequired:
                        return "Mislukt: proxyverificatie vereist. Configureer de proxyreferenties.";
                    case ConnectionOutcome.DnsError:
                        return "Mislukt: de naam van de server of proxy kan niet worden omgezet (DNS).";
                    case ConnectionOutcome.Timeout:
                        return "Mislukt: er is een time-out opgetreden voor de verbinding.";
                    case ConnectionOutcome.Tls:
                        return "Mislukt: beveiligde verbinding of certificaatvalidatie mislukt. Controleer het certificaat en de HTTPS-inspectie van de proxy.";
                    case ConnectionOutcome.Connect:
                        return "Mislukt: kan geen verbinding maken met de server of proxy.";
                    case ConnectionOutcome.HttpUnexpected:
                        return "Mislukt: onverwacht HTTP-antwoord. Controleer de proxyregels en de toegang tot dit adres.";
                    case ConnectionOutcome.Body:
                        return "Mislukt: onverwachte inhoud. Mogelijk heeft een aanmeldings- of blokkeringspagina het antwoord vervangen.";
                    case ConnectionOutcome.ProxyConfig:
                        return "Mislukt: ongeldige proxyconfiguratie.";
                    default:
                        return "Verbindingstest mislukt.";
                }
            case Languages.Swedish:
                switch (outcome) {
                    case ConnectionOutcome.Success:
                        return "Godkänt: förväntat svar togs emot.";
                    case ConnectionOutcome.ProxyAuthRequired:
                        return "Misslyckades: proxyautentisering krävs. Konfigurera autentiseringsuppgifterna för proxyn.";
                    case ConnectionOutcome.DnsError:
                        return "Misslyckades: server- eller proxynamnet kunde inte matchas (DNS).";
                    case ConnectionOutcome.Timeout:
                        return "Misslyckades: tidsgränsen för anslutningen överskreds.";
                    case ConnectionOutcome.Tls:
                        return "Misslyckades: säker anslutning eller certifikatverifiering misslyckades. Kontrollera certifikatet och proxyns HTTPS-inspektion.";
                    case ConnectionOutcome.Connect:
                        return "Misslyckades: det gick inte att ansluta till servern eller proxyn.";
                    case ConnectionOutcome.HttpUnexpected:
                        return "Misslyckades: oväntat HTTP-svar. Kontrollera proxyreglerna och åtkomsten till den här adressen.";
                    case ConnectionOutcome.Body:
                        return "Misslyckades: oväntat innehåll. En inloggnings- eller blockeringssida kan ha ersatt svaret.";
                    case ConnectionOutcome.ProxyConfig:
                        return "Misslyckades: ogiltig proxykonfiguration.";
                    default:
                        return "Anslutningstestet misslyckades.";
                }
            case Languages.Czech:
                switch (outcome) {
                    case ConnectionOutcome.Success:
                        return "Úspěch: přijata očekávaná odpověď.";
                    case ConnectionOutcome.ProxyAuthRequired:
                        return "Selhání: vyžaduje se ověření proxy. Nakonfigurujte přihlašovací údaje proxy.";
                    case ConnectionOutcome.DnsError:
                        return "Selhání: název serveru nebo proxy nelze přeložit (DNS).";
                    case ConnectionOutcome.Timeout:
                        return "Selhání: vypršel časový limit připojení.";
                    case ConnectionOutcome.Tls:
                        return "Selhání: zabezpečené připojení nebo ověření certifikátu se nezdařilo. Zkontrolujte certifikát a kontrolu HTTPS na proxy.";
                    case ConnectionOutcome.Connect:
                        return "Selhání: nelze se připojit k serveru nebo proxy.";
                    case ConnectionOutcome.HttpUnexpected:
                        return "Selhání: neočekávaná odpověď HTTP. Zkontrolujte pravidla proxy a přístup k této adrese.";
                    case ConnectionOutcome.Body:
                        return "Selhání: neočekávaný obsah. Odpověď mohla být nahrazena přihlašovací nebo blokující stránkou.";
                    case ConnectionOutcome.ProxyConfig:
                        return "Selhání: neplatná konfigurace proxy.";
                    default:
                        return "Test připojení selhal.";
                }
            case Languages.Norwegian:
                switch (outcome) {
                    case ConnectionOutcome.Success:
                        return "Bestått: forventet svar mottatt.";
                    case ConnectionOutcome.ProxyAuthRequired:
                        return "Mislyktes: proxygodkjenning kreves. Konfigurer påloggingsinformasjonen for proxyen.";
                    case ConnectionOutcome.DnsError:
                        return "Mislyktes: server- eller proxynavnet kunne ikke løses opp (DNS).";
                    case ConnectionOutcome.Timeout:
                        return "Mislyktes: tidsavbrudd for tilkoblingen.";
                    case ConnectionOutcome.Tls:
                        return "Mislyktes: sikker tilkobling eller sertifikatvalidering mislyktes. Kontroller sertifikatet og HTTPS-inspeksjonen i proxyen.";
                    case ConnectionOutcome.Connect:
                        return "Mislyktes: kunne ikke koble til serveren eller proxyen.";
                    case ConnectionOutcome.HttpUnexpected:
                        return "Mislyktes: uventet HTTP-svar. Kontroller proxyreglene og tilgangen til denne adressen.";
                    case ConnectionOutcome.Body:
                        return "Mislyktes: uventet innhold. En påloggings- eller blokkeringsside kan ha erstattet svaret.";
                    case ConnectionOutcome.ProxyConfig:
                        return "Mislyktes: ugyldig proxykonfigurasjon.";
                    default:
                        return "Tilkoblingstesten mislyktes.";
                }
            case Languages.Vietnamese:
                switch (outcome) {
                    case ConnectionOutcome.Success:
                        return "Thành công: đã nhận phản hồi mong đợi.";
                    case ConnectionOutcome.ProxyAuthRequired:
                        return "Thất bại: cần xác thực proxy. Hãy cấu hình thông tin đăng nhập proxy.";
                    case ConnectionOutcome.DnsError:
                        return "Thất bại: không thể phân giải tên máy chủ hoặc proxy (DNS).";
                    case ConnectionOutcome.Timeout:
                        return "Thất bại: kết nối đã hết thời gian chờ.";
                    case ConnectionOutcome.Tls:
                        return "Thất bại: kết nối bảo mật hoặc xác thực chứng chỉ không thành công. Kiểm tra chứng chỉ và tính năng kiểm tra HTTPS của proxy.";
                    case ConnectionOutcome.Connect:
                        return "Thất bại: không thể kết nối máy chủ hoặc proxy.";
                    case ConnectionOutcome.HttpUnexpected:
                        return "Thất bại: phản hồi HTTP không mong đợi. Kiểm tra quy tắc proxy và quyền truy cập địa chỉ này.";
                    case ConnectionOutcome.Body:
                        return "Thất bại: nội dung không mong đợi. Trang đăng nhập hoặc trang chặn có thể đã thay thế phản hồi.";
                    case ConnectionOutcome.ProxyConfig:
                        return "Thất bại: cấu hình proxy không hợp lệ.";
                    default:
                        return "Kiểm tra kết nối thất bại.";
                }
            default:
                switch (outcome) {
                    case ConnectionOutcome.Success:
                        return "Passed: expected response received.";
                    case ConnectionOutcome.ProxyAuthRequired:
                        return "Failed: proxy authentication required. Configure the proxy credentials.";
                    case ConnectionOutcome.DnsError:
                        return "Failed: server or proxy name could not be resolved (DNS).";
                    case ConnectionOutcome.Timeout:
                        return "Failed: the connection timed out.";
                    case ConnectionOutcome.Tls:
                        return "Failed: secure connection or certificate validation failed. Check the certificate and proxy HTTPS inspection.";
                    case ConnectionOutcome.Connect:
                        return "Failed: could not connect to the server or proxy.";
                    case ConnectionOutcome.HttpUnexpected:
                        return "Failed: unexpected HTTP response. Check proxy rules and access to this address.";
                    case ConnectionOutcome.Body:
                        return "Failed: unexpected content. A sign-in or block page may have replaced the response.";
                    case ConnectionOutcome.ProxyConfig:
                        return "Failed: invalid proxy configuration.";
                    default:
                        return "Connection test failed.";
                }
        }
    }
}
}
