/*
 * Picks the message shown for a connection check by switching first on the current interface
 * language in `lang` and then on the `UpdateStatus` value. `UpdateStatus` is reached unqualified
 * through the static import of `SettingsForms.UpdateChecker`. Each of the 23 language blocks
 * repeats the same nine statuses plus a generic failure default, and any language without a block
 * drops through to the English table at the end. Every path returns a string literal, so the
 * result is never null and nothing is formatted or looked up at run time. Adding a status means
 * adding a case to every block, or that status shows only the generic failure line.
 */
using static ImageEditor.UpdateChecker;

namespace QuateTia.Screenpresso
{
   
    public static partial class Resources2
    {
        /// <summary>
        /// Returns a one- or two-sentence message whose first word states pass or fail, followed by
        /// the cause and, for most failures, a step to try. No pass/fail flag is returned alongside
        /// the text, so code that needs the outcome must use the status it already holds rather
        /// than parse this string. The method only reads `lang` and writes nothing, so a language
        /// change takes effect on the next call and repeated calls with the same inputs give the
        /// same string.
        /// </summary>
        internal static string GetOutcomeMessage(UpdateStatus outcome)
        {
            // `lang` is read once per call here. The outer switch lists only languages that have
            // their own table, and no case names English, so English and any unlisted value leave
            // this switch without returning and reach the English switch below.
            switch(lang)
            {
                // Each language case holds an inner switch in which every branch, default
                // included, returns. Control therefore can never fall from one language case into
                // the next; C# would reject the code if any path could reach the end of a case
                // section.
                case Languages.German:
                    // Every inner switch uses the same order: Success first, then the eight
                    // failure statuses, then default. Matching that order in a new block makes it
                    // easy to check that no status was left out.
                    switch (outcome)
                    {
                        // Success is the only status whose message opens with the pass word, here
                        // Bestanden. Every other specific branch opens with the fail word, so the
                        // first word alone tells the user the outcome.
                        case UpdateStatus.Success:
                            return "Bestanden: erwartete Antwort erhalten.";
                        // Proxy sign-in failure gets a second sentence telling the user to set
                        // proxy credentials. It is the one status whose message names a settings
                        // change rather than something to inspect.
                        case UpdateStatus.ProxyAuthenticationRequired:
                            return "Fehlgeschlagen: Proxyauthentifizierung erforderlich. Konfigurieren Sie die Proxyanmeldeinformationen.";
                        // The DNS message names both the target server and the proxy, since this
                        // one status is used for a name lookup failure of either.
                        case UpdateStatus.DnsNameResolutionFailed:
                            return "Fehlgeschlagen: Server- oder Proxyname konnte nicht aufgelöst werden (DNS).";
                        // A timeout gets only the cause, with no suggested step.
                        case UpdateStatus.TimedOut:
                            return "Fehlgeschlagen: Zeitüberschreitung der Verbindung.";
                        // Secure-channel and certificate failures share this single status, so the
                        // text names both and points at the proxy's HTTPS inspection as one place
                        // to look.
                        case UpdateStatus.SecureConnectionFailed:
                            return "Fehlgeschlagen: Sichere Verbindung oder Zertifikatsprüfung fehlgeschlagen. Prüfen Sie das Zertifikat und die HTTPS-Prüfung des Proxys.";
                        // TransportFailed is the general could-not-connect case. DNS and timeout
                        // failures have their own statuses above it, so they never get this less
                        // specific text.
                        case UpdateStatus.TransportFailed:
                            return "Fehlgeschlagen: Verbindung zum Server oder Proxy nicht möglich.";
                        // A reply arrived but with an HTTP status the check did not accept. The
                        // text sends the user to the proxy rules and to access to the address.
                        case UpdateStatus.UnexpectedHttpStatus:
                            return "Fehlgeschlagen: Unerwartete HTTP-Antwort. Prüfen Sie die Proxyregeln und den Zugriff auf diese Adresse.";
                        // The reply did not carry the expected content. The text suggests a
                        // sign-in or block page stood in for the real response.
                        case UpdateStatus.ContentMismatch:
                            return "Fehlgeschlagen: Unerwarteter Inhalt. Möglicherweise hat eine Anmelde- oder Sperrseite die Antwort ersetzt.";
                        // An invalid proxy setup is reported by cause only, with no suggested
                        // step.
                        case UpdateStatus.InvalidConfiguration:
                            return "Fehlgeschlagen: Ungültige Proxykonfiguration.";
                        // Any UpdateStatus value without its own case, such as a member missing
                        // from this block or a number cast to the enum, lands here. A missing case
                        // therefore degrades to a vague message instead of an error. Unlike the
                        // other branches, the default sentence has no "word: cause" prefix.
                        default:
                            return "Verbindungstest fehlgeschlagen.";
                    }
                // Turkish block. These texts say ara sunucu for proxy instead of the English word,
                // so a search for "proxy" across this file will skip these lines.
                case Languages.Turkish:
                    switch (outcome)
                    {
                        case UpdateStatus.Success:
                            return "Başarılı: beklenen yanıt alındı.";
                        case UpdateStatus.ProxyAuthenticationRequired:
                            return "Başarısız: ara sunucu kimlik doğrulaması gerekiyor. Ara sunucu kimlik bilgilerini yapılandırın.";
                        case UpdateStatus.DnsNameResolutionFailed:
                            return "Başarısız: sunucu veya ara sunucu adı çözümlenemedi (DNS).";
                        case UpdateStatus.TimedOut:
                            return "Başarısız: bağlantı zaman aşımına uğradı.";
                        case UpdateStatus.SecureConnectionFailed:
                            return "Başarısız: güvenli bağlantı veya sertifika doğrulaması başarısız oldu. Sertifikayı ve ara sunucunun HTTPS denetimini kontrol edin.";
                        case UpdateStatus.TransportFailed:
                            return "Başarısız: sunucuya veya ara sunucuya bağlanılamadı.";
                        case UpdateStatus.UnexpectedHttpStatus:
                            return "Başarısız: beklenmeyen HTTP yanıtı. Ara sunucu kurallarını ve bu adrese erişimi denetleyin.";
                        case UpdateStatus.ContentMismatch:
                            return "Başarısız: beklenmeyen içerik. Yanıtın yerini bir oturum açma veya engelleme sayfası almış olabilir.";
                        case UpdateStatus.InvalidConfiguration:
                            return "Başarısız: geçersiz ara sunucu yapılandırması.";
                        default:
                            return "Bağlantı testi başarısız oldu.";
                    }
                // Georgian block. The sentences are in Georgian script, with DNS and HTTPS kept in
                // Latin letters, so each returned string mixes two scripts.
                case Languages.Georgian:
                    switch (outcome)
                    {
                        case UpdateStatus.Success:
                            return "წარმატებით: მიღებულია მოსალოდნელი პასუხი.";
                        case UpdateStatus.ProxyAuthenticationRequired:
                            return "ვერ შესრულდა: საჭიროა პროქსის ავთენტიფიკაცია. დააყენეთ პროქსის ავტორიზაციის მონაცემები.";
                        case UpdateStatus.DnsNameResolutionFailed:
                            return "ვერ შესრულდა: სერვერის ან პროქსის სახელი ვერ განისაზღვრა (DNS).";
                        case UpdateStatus.TimedOut:
                            return "ვერ შესრულდა: კავშირის დრო ამოიწურა.";
                        case UpdateStatus.SecureConnectionFailed:
                            return "ვერ შესრულდა: უსაფრთხო კავშირი ან სერტიფიკატის შემოწმება ვერ მოხერხდა. შეამოწმეთ სერტიფიკატი და პროქსის HTTPS ინსპექცია.";
                        case UpdateStatus.TransportFailed:
                            return "ვერ შესრულდა: სერვერთან ან პროქსისთან დაკავშირება ვერ მოხერხდა.";
                        case UpdateStatus.UnexpectedHttpStatus:
                            return "ვერ შესრულდა: მოულოდნელი HTTP პასუხი. შეამოწმეთ პროქსის წესები და ამ მისამართზე წვდომა.";
                        case UpdateStatus.ContentMismatch:
                            return "ვერ შესრულდა: მოულოდნელი შიგთავსი. შესაძლოა, პასუხი შესვლის ან დაბლოკვის გვერდით ჩანაცვლდა.";
                        case UpdateStatus.InvalidConfiguration:
                            return "ვერ შესრულდა: პროქსის არასწორი კონფიგურაცია.";
                        default:
                            return "კავშირის ტესტი ვერ შესრულდა.";
                    }
                // Russian block. It shares its pass word with the Ukrainian block further down but
                // uses a different fail word and wording, so the two are separate tables and must
                // be edited separately.
                case Languages.Russian:
                    switch (outcome)
                    {
                        case UpdateStatus.Success:
                            return "Пройдено: получен ожидаемый ответ.";
                        case UpdateStatus.ProxyAuthenticationRequired:
                            return "Ошибка: требуется проверка подлинности на прокси-сервере. Настройте учетные данные прокси-сервера.";
                        case UpdateStatus.DnsNameResolutionFailed:
                            return "Ошибка: не удалось разрешить имя сервера или прокси-сервера (DNS).";
                        case UpdateStatus.TimedOut:
                            return "Ошибка: истекло время ожидания подключения.";
                        case UpdateStatus.SecureConnectionFailed:
                            return "Ошибка: не удалось установить защищенное подключение или проверить сертификат. Проверьте сертификат и проверку HTTPS на прокси-сервере.";
                        case UpdateStatus.TransportFailed:
                            return "Ошибка: не удалось подключиться к серверу или прокси-серверу.";
                        case UpdateStatus.UnexpectedHttpStatus:
                            return "Ошибка: непредвиденный ответ HTTP. Проверьте правила прокси-сервера и доступ к этому адресу.";
                        case UpdateStatus.ContentMismatch:
                            return "Ошибка: непредвиденное содержимое. Возможно, ответ был заменен страницей входа или блокировки.";
                        case UpdateStatus.InvalidConfiguration:
                            return "Ошибка: недопустимая конфигурация прокси-сервера.";
                        default:
                            return "Проверка подключения не пройдена.";
                    }
                // European Portuguese block, which uses ligação for connection. The Brazilian
                // block below is its own Languages member with different wording (conexão), so an
                // edit to one never reaches the other.
                case Languages.Portuguese:
                    switch (outcome)
                    {
                        case UpdateStatus.Success:
                            return "Aprovado: foi recebida a resposta esperada.";
                        case UpdateStatus.ProxyAuthenticationRequired:
                            return "Falhou: é necessária a autenticação do proxy. Configure as credenciais do proxy.";
                        case UpdateStatus.DnsNameResolutionFailed:
                            return "Falhou: não foi possível resolver o nome do servidor ou do proxy (DNS).";
                        case UpdateStatus.TimedOut:
                            return "Falhou: a ligação excedeu o tempo limite.";
                        case UpdateStatus.SecureConnectionFailed:
                            return "Falhou: a ligação segura ou a validação do certificado falhou. Verifique o certificado e a inspeção HTTPS do proxy.";
                        case UpdateStatus.TransportFailed:
                            return "Falhou: não foi possível ligar ao servidor ou ao proxy.";
                        case UpdateStatus.UnexpectedHttpStatus:
                            return "Falhou: resposta HTTP inesperada. Verifique as regras do proxy e o acesso a este endereço.";
                        case UpdateStatus.ContentMismatch:
                            return "Falhou: conteúdo inesperado. Uma página de início de sessão ou de bloqueio pode ter substituído a resposta.";
                        case UpdateStatus.InvalidConfiguration:
                            return "Falhou: configuração de proxy inválida.";
                        default:
                            return "O teste de ligação falhou.";
                    }
                // Brazilian Portuguese block, using Falha as the fail word where the European
                // block uses Falhou. Both carry the same nine cases and must be kept in step.
                case Languages.Brazilian:
                    switch (outcome)
                    {
                        case UpdateStatus.Success:
                            return "Aprovado: resposta esperada recebida.";
                        case UpdateStatus.ProxyAuthenticationRequired:
                            return "Falha: autenticação de proxy necessária. Configure as credenciais do proxy.";
                        case UpdateStatus.DnsNameResolutionFailed:
                            return "Falha: não foi possível resolver o nome do servidor ou do proxy (DNS).";
                        case UpdateStatus.TimedOut:
                            return "Falha: a conexão atingiu o tempo limite.";
                        case UpdateStatus.SecureConnectionFailed:
                            return "Falha: a conexão segura ou a validação do certificado falhou. Verifique o certificado e a inspeção HTTPS do proxy.";
                        case UpdateStatus.TransportFailed:
                            return "Falha: não foi possível conectar ao servidor ou ao proxy.";
                        case UpdateStatus.UnexpectedHttpStatus:
                            return "Falha: resposta HTTP inesperada. Verifique as regras do proxy e o acesso a este endereço.";
                        case UpdateStatus.ContentMismatch:
                            return "Falha: conteúdo inesperado. Uma página de entrada ou de bloqueio pode ter substituído a resposta.";
                        case UpdateStatus.InvalidConfiguration:
                            return "Falha: configuração de proxy inválida.";
                        default:
                            return "O teste de conexão falhou.";
                    }
                // Japanese block. The outcome word is followed by an ASCII colon and a space,
                // while the sentences end with the Japanese full stop.
                case Languages.Japanese:
                    switch (outcome)
                    {
                        case UpdateStatus.Success:
                            return "合格: 想定どおりの応答を受信しました。";
                        case UpdateStatus.ProxyAuthenticationRequired:
                            return "失敗: プロキシ認証が必要です。プロキシの資格情報を構成してください。";
                        case UpdateStatus.DnsNameResolutionFailed:
                            return "失敗: サーバーまたはプロキシの名前を解決できませんでした (DNS)。";
                        case UpdateStatus.TimedOut:
                            return "失敗: 接続がタイムアウトしました。";
                        case UpdateStatus.SecureConnectionFailed:
                            return "失敗: セキュリティで保護された接続または証明書の検証に失敗しました。証明書とプロキシの HTTPS 検査を確認してください。";
                        case UpdateStatus.TransportFailed:
                            return "失敗: サーバーまたはプロキシに接続できませんでした。";
                        case UpdateStatus.UnexpectedHttpStatus:
                            return "失敗: 予期しない HTTP 応答です。プロキシの規則とこのアドレスへのアクセスを確認してください。";
                        case UpdateStatus.ContentMismatch:
                            return "失敗: 予期しないコンテンツです。サインイン ページまたはブロック ページに応答が置き換えられた可能性があります。";
                        case UpdateStatus.InvalidConfiguration:
                            return "失敗: プロキシ構成が無効です。";
                        default:
                            return "接続テストに失敗しました。";
                    }
                // Arabic block. The text runs right to left but keeps DNS and HTTPS as Latin runs
                // inside the sentences.
                case Languages.Arabic:
                    switch (outcome)
                    {
                        case UpdateStatus.Success:
                            return "نجح: تم تلقي الاستجابة المتوقعة.";
                        case UpdateStatus.ProxyAuthenticationRequired:
                            return "فشل: مصادقة الوكيل مطلوبة. قم بتكوين بيانات اعتماد الوكيل.";
                        case UpdateStatus.DnsNameResolutionFailed:
                            return "فشل: تعذر تحليل اسم الخادم أو الوكيل (DNS).";
                        case UpdateStatus.TimedOut:
                            return "فشل: انتهت مهلة الاتصال.";
                        case UpdateStatus.SecureConnectionFailed:
                            return "فشل: فشل الاتصال الآمن أو التحقق من صحة الشهادة. تحقق من الشهادة وفحص HTTPS في الوكيل.";
                        case UpdateStatus.TransportFailed:
                            return "فشل: تعذر الاتصال بالخادم أو الوكيل.";
                        case UpdateStatus.UnexpectedHttpStatus:
                            return "فشل: استجابة HTTP غير متوقعة. تحقق من قواعد الوكيل والوصول إلى هذا العنوان.";
                        case UpdateStatus.ContentMismatch:
                            return "فشل: محتوى غير متوقع. ربما استُبدلت الاستجابة بصفحة تسجيل دخول أو حظر.";
                        case UpdateStatus.InvalidConfiguration:
                            return "فشل: تكوين وكيل غير صالح.";
                        default:
                            return "فشل اختبار الاتصال.";
                    }
                // Italian block. Non riuscito opens every specific failure, while the default
                // places it at the end of the sentence instead.
                case Languages.Italian:
                    switch (outcome)
                    {
                        case UpdateStatus.Success:
                            return "Superato: ricevuta la risposta prevista.";
                        case UpdateStatus.ProxyAuthenticationRequired:
                            return "Non riuscito: è richiesta l'autenticazione del proxy. Configurare le credenziali del proxy.";
                        case UpdateStatus.DnsNameResolutionFailed:
                            return "Non riuscito: impossibile risolvere il nome del server o del proxy (DNS).";
                        case UpdateStatus.TimedOut:
                            return "Non riuscito: timeout della connessione.";
                        case UpdateStatus.SecureConnectionFailed:
                            return "Non riuscito: connessione protetta o convalida del certificato non riuscita. Controllare il certificato e l'ispezione HTTPS del proxy.";
                        case UpdateStatus.TransportFailed:
                            return "Non riuscito: impossibile connettersi al server o al proxy.";
                        case UpdateStatus.UnexpectedHttpStatus:
                            return "Non riuscito: risposta HTTP imprevista. Controllare le regole del proxy e l'accesso a questo indirizzo.";
                        case UpdateStatus.ContentMismatch:
                            return "Non riuscito: contenuto imprevisto. Una pagina di accesso o di blocco potrebbe aver sostituito la risposta.";
                        case UpdateStatus.InvalidConfiguration:
                            return "Non riuscito: configurazione del proxy non valida.";
                        default:
                            return "Test di connessione non riuscito.";
                    }
                // Ukrainian block, using проксі-сервер for proxy throughout. Like every block, it
                // handles the same nine statuses and differs only in text.
                case Languages.Ukrainian:
                    switch (outcome)
                    {
                        case UpdateStatus.Success:
                            return "Пройдено: отримано очікувану відповідь.";
                        case UpdateStatus.ProxyAuthenticationRequired:
                            return "Помилка: потрібна автентифікація на проксі-сервері. Налаштуйте облікові дані проксі-сервера.";
                        case UpdateStatus.DnsNameResolutionFailed:
                            return "Помилка: не вдалося розпізнати ім'я сервера або проксі-сервера (DNS).";
                        case UpdateStatus.TimedOut:
                            return "Помилка: минув час очікування підключення.";
                        case UpdateStatus.SecureConnectionFailed:
                            return "Помилка: не вдалося встановити захищене підключення або перевірити сертифікат. Перевірте сертифікат і перевірку HTTPS на проксі-сервері.";
                        case UpdateStatus.TransportFailed:
                            return "Помилка: не вдалося підключитися до сервера або проксі-сервера.";
                        case UpdateStatus.UnexpectedHttpStatus:
                            return "Помилка: неочікувана відповідь HTTP. Перевірте правила проксі-сервера та доступ до цієї адреси.";
                        case UpdateStatus.ContentMismatch:
                            return "Помилка: неочікуваний вміст. Можливо, відповідь замінено сторінкою входу або блокування.";
                        case UpdateStatus.InvalidConfiguration:
                            return "Помилка: неприпустима конфігурація проксі-сервера.";
                        default:
                            return "Перевірку підключення не пройдено.";
                    }
                // Polish block, writing proxy as serwer proxy. Niepowodzenie opens each specific
                // failure message.
                case Languages.Polish:
                    switch (outcome)
                    {
                        case UpdateStatus.Success:
                            return "Zaliczono: otrzymano oczekiwaną odpowiedź.";
                        case UpdateStatus.ProxyAuthenticationRequired:
                            return "Niepowodzenie: wymagane uwierzytelnianie serwera proxy. Skonfiguruj poświadczenia serwera proxy.";
                        case UpdateStatus.DnsNameResolutionFailed:
                            return "Niepowodzenie: nie można rozpoznać nazwy serwera lub serwera proxy (DNS).";
                        case UpdateStatus.TimedOut:
                            return "Niepowodzenie: upłynął limit czasu połączenia.";
                        case UpdateStatus.SecureConnectionFailed:
                            return "Niepowodzenie: nie powiodło się bezpieczne połączenie lub weryfikacja certyfikatu. Sprawdź certyfikat i inspekcję HTTPS serwera proxy.";
                        case UpdateStatus.TransportFailed:
                            return "Niepowodzenie: nie można połączyć się z serwerem lub serwerem proxy.";
                        case UpdateStatus.UnexpectedHttpStatus:
                            return "Niepowodzenie: nieoczekiwana odpowiedź HTTP. Sprawdź reguły serwera proxy i dostęp do tego adresu.";
                        case UpdateStatus.ContentMismatch:
                            return "Niepowodzenie: nieoczekiwana zawartość. Odpowiedź mogła zostać zastąpiona stroną logowania lub blokady.";
                        case UpdateStatus.InvalidConfiguration:
                            return "Niepowodzenie: nieprawidłowa konfiguracja serwera proxy.";
                        default:
                            return "Test połączenia nie powiódł się.";
                    }
                // Danish block. It is the only block that capitalizes the first word after the
                // colon in every branch. That is a choice in the strings, not something the code
                // enforces.
                case Languages.Danish:
                    switch (outcome)
                    {
                        case UpdateStatus.Success:
                            return "Bestået: Det forventede svar blev modtaget.";
                        case UpdateStatus.ProxyAuthenticationRequired:
                            return "Mislykkedes: Proxygodkendelse er påkrævet. Konfigurer proxylegitimationsoplysningerne.";
                        case UpdateStatus.DnsNameResolutionFailed:
                            return "Mislykkedes: Server- eller proxynavnet kunne ikke fortolkes (DNS).";
                        case UpdateStatus.TimedOut:
                            return "Mislykkedes: Der opstod timeout for forbindelsen.";
                        case UpdateStatus.SecureConnectionFailed:
                            return "Mislykkedes: Den sikre forbindelse eller certifikatvalideringen mislykkedes. Kontrollér certifikatet og proxyens HTTPS-inspektion.";
                        case UpdateStatus.TransportFailed:
                            return "Mislykkedes: Der kunne ikke oprettes forbindelse til serveren eller proxyen.";
                        case UpdateStatus.UnexpectedHttpStatus:
                            return "Mislykkedes: Uventet HTTP-svar. Kontrollér proxyreglerne og adgangen til denne adresse.";
                        case UpdateStatus.ContentMismatch:
                            return "Mislykkedes: Uventet indhold. En logon- eller blokeringsside kan have erstattet svaret.";
                        case UpdateStatus.InvalidConfiguration:
                            return "Mislykkedes: Ugyldig proxykonfiguration.";
                        default:
                            return "Forbindelsestesten mislykkedes.";
                    }
                // Hungarian block, with the same nine cases and default. It uses kiszolgáló for
                // server, so a search for "server" will not find these lines.
                case Languages.Hungarian:
                    switch (outcome)
                    {
                        case UpdateStatus.Success:
                            return "Sikeres: a várt válasz megérkezett.";
                        case UpdateStatus.ProxyAuthenticationRequired:
                            return "Sikertelen: proxyhitelesítés szükséges. Konfigurálja a proxy hitelesítő adatait.";
                        case UpdateStatus.DnsNameResolutionFailed:
                            return "Sikertelen: a kiszolgáló vagy a proxy neve nem oldható fel (DNS).";
                        case UpdateStatus.TimedOut:
                            return "Sikertelen: a kapcsolat túllépte az időkorlátot.";
                        case UpdateStatus.SecureConnectionFailed:
                            return "Sikertelen: a biztonságos kapcsolat vagy a tanúsítvány ellenőrzése sikertelen volt. Ellenőrizze a tanúsítványt és a proxy HTTPS-vizsgálatát.";
                        case UpdateStatus.TransportFailed:
                            return "Sikertelen: nem sikerült csatlakozni a kiszolgálóhoz vagy a proxyhoz.";
                        case UpdateStatus.UnexpectedHttpStatus:
                            return "Sikertelen: váratlan HTTP-válasz. Ellenőrizze a proxyszabályokat és a cím elérését.";
                        case UpdateStatus.ContentMismatch:
                            return "Sikertelen: váratlan tartalom. Lehet, hogy egy bejelentkezési vagy letiltási oldal váltotta fel a választ.";
                        case UpdateStatus.InvalidConfiguration:
                            return "Sikertelen: érvénytelen proxykonfiguráció.";
                        default:
                            return "A kapcsolatteszt sikertelen volt.";
                    }
                // Dutch block, laid out exactly like the German one above, so the status-by-status
                // notes there apply here as well.
                case Languages.Dutch:
                    switch (outcome)
                    {
                        case UpdateStatus.Success:
                            return "Geslaagd: verwacht antwoord ontvangen.";
                        case UpdateStatus.ProxyAuthenticationRequired:
                            return "Mislukt: proxyverificatie vereist. Configureer de proxyreferenties.";
                        case UpdateStatus.DnsNameResolutionFailed:
                            return "Mislukt: de naam van de server of proxy kan niet worden omgezet (DNS).";
                        case UpdateStatus.TimedOut:
                            return "Mislukt: er is een time-out opgetreden voor de verbinding.";
                        case UpdateStatus.SecureConnectionFailed:
                            return "Mislukt: beveiligde verbinding of certificaatvalidatie mislukt. Controleer het certificaat en de HTTPS-inspectie van de proxy.";
                        case UpdateStatus.TransportFailed:
                            return "Mislukt: kan geen verbinding maken met de server of proxy.";
                        case UpdateStatus.UnexpectedHttpStatus:
                            return "Mislukt: onverwacht HTTP-antwoord. Controleer de proxyregels en de toegang tot dit adres.";
                        case UpdateStatus.ContentMismatch:
                            return "Mislukt: onverwachte inhoud. Mogelijk heeft een aanmeldings- of blokkeringspagina het antwoord vervangen.";
                        case UpdateStatus.InvalidConfiguration:
                            return "Mislukt: ongeldige proxyconfiguratie.";
                        default:
                            return "Verbindingstest mislukt.";
                    }
                // Swedish block. The proxy appears with Swedish suffixes such as proxyn and
                // proxyns, so text searches for the bare word need to allow for endings.
                case Languages.Swedish:
                    switch (outcome)
                    {
                        case UpdateStatus.Success:
                            return "Godkänt: förväntat svar togs emot.";
                        case UpdateStatus.ProxyAuthenticationRequired:
                            return "Misslyckades: proxyautentisering krävs. Konfigurera autentiseringsuppgifterna för proxyn.";
                        case UpdateStatus.DnsNameResolutionFailed:
                            return "Misslyckades: server- eller proxynamnet kunde inte matchas (DNS).";
                        case UpdateStatus.TimedOut:
                            return "Misslyckades: tidsgränsen för anslutningen överskreds.";
                        case UpdateStatus.SecureConnectionFailed:
                            return "Misslyckades: säker anslutning eller certifikatverifiering misslyckades. Kontrollera certifikatet och proxyns HTTPS-inspektion.";
                        case UpdateStatus.TransportFailed:
                            return "Misslyckades: det gick inte att ansluta till servern eller proxyn.";
                        case UpdateStatus.UnexpectedHttpStatus:
                            return "Misslyckades: oväntat HTTP-svar. Kontrollera proxyreglerna och åtkomsten till den här adressen.";
                        case UpdateStatus.ContentMismatch:
                            return "Misslyckades: oväntat innehåll. En inloggnings- eller blockeringssida kan ha ersatt svaret.";
                        case UpdateStatus.InvalidConfiguration:
                            return "Misslyckades: ogiltig proxykonfiguration.";
                        default:
                            return "Anslutningstestet misslyckades.";
                    }
                // Czech block. It uses Úspěch and Selhání as outcome words and keeps proxy
                // unchanged inside the Czech sentences.
                case Languages.Czech:
                    switch (outcome)
                    {
                        case UpdateStatus.Success:
                            return "Úspěch: přijata očekávaná odpověď.";
                        case UpdateStatus.ProxyAuthenticationRequired:
                            return "Selhání: vyžaduje se ověření proxy. Nakonfigurujte přihlašovací údaje proxy.";
                        case UpdateStatus.DnsNameResolutionFailed:
                            return "Selhání: název serveru nebo proxy nelze přeložit (DNS).";
                        case UpdateStatus.TimedOut:
                            return "Selhání: vypršel časový limit připojení.";
                        case UpdateStatus.SecureConnectionFailed:
                            return "Selhání: zabezpečené připojení nebo ověření certifikátu se nezdařilo. Zkontrolujte certifikát a kontrolu HTTPS na proxy.";
                        case UpdateStatus.TransportFailed:
                            return "Selhání: nelze se připojit k serveru nebo proxy.";
                        case UpdateStatus.UnexpectedHttpStatus:
                            return "Selhání: neočekávaná odpověď HTTP. Zkontrolujte pravidla proxy a přístup k této adrese.";
                        case UpdateStatus.ContentMismatch:
                            return "Selhání: neočekávaný obsah. Odpověď mohla být nahrazena přihlašovací nebo blokující stránkou.";
                        case UpdateStatus.InvalidConfiguration:
                            return "Selhání: neplatná konfigurace proxy.";
                        default:
                            return "Test připojení selhal.";
                    }
                // Norwegian block, separate from the Danish table with its own wording (Bestått,
                // Mislyktes). The two Scandinavian languages share no strings.
                case Languages.Norwegian:
                    switch (outcome)
                    {
                        case UpdateStatus.Success:
                            return "Bestått: forventet svar mottatt.";
                        case UpdateStatus.ProxyAuthenticationRequired:
                            return "Mislyktes: proxygodkjenning kreves. Konfigurer påloggingsinformasjonen for proxyen.";
                        case UpdateStatus.DnsNameResolutionFailed:
                            return "Mislyktes: server- eller proxynavnet kunne ikke løses opp (DNS).";
                        case UpdateStatus.TimedOut:
                            return "Mislyktes: tidsavbrudd for tilkoblingen.";
                        case UpdateStatus.SecureConnectionFailed:
                            return "Mislyktes: sikker tilkobling eller sertifikatvalidering mislyktes. Kontroller sertifikatet og HTTPS-inspeksjonen i proxyen.";
                        case UpdateStatus.TransportFailed:
                            return "Mislyktes: kunne ikke koble til serveren eller proxyen.";
                        case UpdateStatus.UnexpectedHttpStatus:
                            return "Mislyktes: uventet HTTP-svar. Kontroller proxyreglene og tilgangen til denne adressen.";
                        case UpdateStatus.ContentMismatch:
                            return "Mislyktes: uventet innhold. En påloggings- eller blokkeringsside kan ha erstattet svaret.";
                        case UpdateStatus.InvalidConfiguration:
                            return "Mislyktes: ugyldig proxykonfigurasjon.";
                        default:
                            return "Tilkoblingstesten mislyktes.";
                    }
                // Vietnamese block. Thành công and Thất bại are the outcome words, and proxy, DNS
                // and HTTPS stay in their English forms.
                case Languages.Vietnamese:
                    switch (outcome)
                    {
                        case UpdateStatus.Success:
                            return "Thành công: đã nhận phản hồi mong đợi.";
                        case UpdateStatus.ProxyAuthenticationRequired:
                            return "Thất bại: cần xác thực proxy. Hãy cấu hình thông tin đăng nhập proxy.";
                        case UpdateStatus.DnsNameResolutionFailed:
                            return "Thất bại: không thể phân giải tên máy chủ hoặc proxy (DNS).";
                        case UpdateStatus.TimedOut:
                            return "Thất bại: kết nối đã hết thời gian chờ.";
                        case UpdateStatus.SecureConnectionFailed:
                            return "Thất bại: kết nối bảo mật hoặc xác thực chứng chỉ không thành công. Kiểm tra chứng chỉ và tính năng kiểm tra HTTPS của proxy.";
                        case UpdateStatus.TransportFailed:
                            return "Thất bại: không thể kết nối máy chủ hoặc proxy.";
                        case UpdateStatus.UnexpectedHttpStatus:
                            return "Thất bại: phản hồi HTTP không mong đợi. Kiểm tra quy tắc proxy và quyền truy cập địa chỉ này.";
                        case UpdateStatus.ContentMismatch:
                            return "Thất bại: nội dung không mong đợi. Trang đăng nhập hoặc trang chặn có thể đã thay thế phản hồi.";
                        case UpdateStatus.InvalidConfiguration:
                            return "Thất bại: cấu hình proxy không hợp lệ.";
                        default:
                            return "Kiểm tra kết nối thất bại.";
                    }
                // Korean block. Each outcome word is followed by an ASCII colon and a space, and
                // the DNS note sits in parentheses directly after the preceding word with no space
                // between them.
                case Languages.Korean:
                    switch (outcome)
                    {
                        case UpdateStatus.Success:
                            return "성공: 예상한 응답을 받았습니다.";
                        case UpdateStatus.ProxyAuthenticationRequired:
                            return "실패: 프록시 인증이 필요합니다. 프록시 자격 증명을 설정하세요.";
                        case UpdateStatus.DnsNameResolutionFailed:
                            return "실패: 서버 또는 프록시 이름을 확인할 수 없습니다(DNS).";
                        case UpdateStatus.TimedOut:
                            return "실패: 연결 시간이 초과되었습니다.";
                        case UpdateStatus.SecureConnectionFailed:
                            return "실패: 보안 연결 또는 인증서 검증에 실패했습니다. 인증서와 프록시의 HTTPS 검사를 확인하세요.";
                        case UpdateStatus.TransportFailed:
                            return "실패: 서버 또는 프록시에 연결할 수 없습니다.";
                        case UpdateStatus.UnexpectedHttpStatus:
                            return "실패: 예상하지 못한 HTTP 응답입니다. 프록시 규칙과 이 주소에 대한 액세스를 확인하세요.";
                        case UpdateStatus.ContentMismatch:
                            return "실패: 예상하지 못한 내용입니다. 응답이 로그인 또는 차단 페이지로 대체되었을 수 있습니다.";
                        case UpdateStatus.InvalidConfiguration:
                            return "실패: 프록시 구성이 올바르지 않습니다.";
                        default:
                            return "연결 테스트에 실패했습니다.";
                    }
                // French block. The strings put a space before each colon and use the typographic
                // apostrophe (’) rather than the ASCII one, so a search keyed on the plain
                // apostrophe will not match these lines.
                case Languages.French:
                    switch (outcome)
                    {
                        case UpdateStatus.Success:
                            return "Réussi : réponse attendue reçue.";
                        case UpdateStatus.ProxyAuthenticationRequired:
                            return "Échec : authentification proxy requise. Configurez les identifiants du proxy.";
                        case UpdateStatus.DnsNameResolutionFailed:
                            return "Échec : nom du serveur ou du proxy introuvable (DNS).";
                        case UpdateStatus.TimedOut:
                            return "Échec : délai d’attente dépassé.";
                        case UpdateStatus.SecureConnectionFailed:
                            return "Échec : connexion sécurisée ou certificat non valide. Vérifiez le certificat et l’inspection HTTPS du proxy.";
                        case UpdateStatus.TransportFailed:
                            return "Échec : impossible de joindre le serveur ou le proxy.";
                        case UpdateStatus.UnexpectedHttpStatus:
                            return "Échec : réponse HTTP inattendue. Vérifiez les règles du proxy et l’accès à cette adresse.";
                        case UpdateStatus.ContentMismatch:
                            return "Échec : contenu inattendu. Une page de connexion ou de blocage a peut-être remplacé la réponse.";
                        case UpdateStatus.InvalidConfiguration:
                            return "Échec : configuration proxy non valide.";
                        default:
                            return "Échec du test de connexion.";
                    }
                // Spanish block. The single word Error opens every specific failure and also
                // begins the default sentence, though the default has no colon after it.
                case Languages.Spanish:
                    switch (outcome)
                    {
                        case UpdateStatus.Success:
                            return "Correcto: se recibió la respuesta esperada.";
                        case UpdateStatus.ProxyAuthenticationRequired:
                            return "Error: se requiere autenticación de proxy. Configure las credenciales del proxy.";
                        case UpdateStatus.DnsNameResolutionFailed:
                            return "Error: no se pudo resolver el nombre del servidor o del proxy (DNS).";
                        case UpdateStatus.TimedOut:
                            return "Error: se agotó el tiempo de espera de la conexión.";
                        case UpdateStatus.SecureConnectionFailed:
                            return "Error: falló la conexión segura o la validación del certificado. Compruebe el certificado y la inspección HTTPS del proxy.";
                        case UpdateStatus.TransportFailed:
                            return "Error: no se pudo conectar con el servidor o el proxy.";
                        case UpdateStatus.UnexpectedHttpStatus:
                            return "Error: respuesta HTTP inesperada. Compruebe las reglas del proxy y el acceso a esta dirección.";
                        case UpdateStatus.ContentMismatch:
                            return "Error: contenido inesperado. Es posible que una página de inicio de sesión o de bloqueo haya reemplazado la respuesta.";
                        case UpdateStatus.InvalidConfiguration:
                            return "Error: configuración de proxy no válida.";
                        default:
                            return "Error en la prueba de conexión.";
                    }
                // Simplified Chinese block. The Traditional Chinese block that follows is a
                // separate Languages member with different characters and wording, and neither
                // falls back to the other.
                case Languages.Chinese:
                    switch (outcome)
                    {
                        case UpdateStatus.Success:
                            return "通过: 已收到预期的响应。";
                        case UpdateStatus.ProxyAuthenticationRequired:
                            return "失败: 需要代理身份验证。请配置代理凭据。";
                        case UpdateStatus.DnsNameResolutionFailed:
                            return "失败: 无法解析服务器或代理名称 (DNS)。";
                        case UpdateStatus.TimedOut:
                            return "失败: 连接超时。";
                        case UpdateStatus.SecureConnectionFailed:
                            return "失败: 安全连接或证书验证失败。请检查证书和代理的 HTTPS 检查。";
                        case UpdateStatus.TransportFailed:
                            return "失败: 无法连接到服务器或代理。";
                        case UpdateStatus.UnexpectedHttpStatus:
                            return "失败: 意外的 HTTP 响应。请检查代理规则以及对此地址的访问权限。";
                        case UpdateStatus.ContentMismatch:
                            return "失败: 意外的内容。响应可能已被登录页或拦截页替换。";
                        case UpdateStatus.InvalidConfiguration:
                            return "失败: 代理配置无效。";
                        default:
                            return "连接测试失败。";
                    }
                // Traditional Chinese block, the last language with its own table. It writes Proxy
                // in Latin letters where the Simplified block uses 代理.
                case Languages.ChineseTrad:
                    switch (outcome)
                    {
                        case UpdateStatus.Success:
                            return "通過: 已收到預期的回應。";
                        case UpdateStatus.ProxyAuthenticationRequired:
                            return "失敗: 需要 Proxy 驗證。請設定 Proxy 認證。";
                        case UpdateStatus.DnsNameResolutionFailed:
                            return "失敗: 無法解析伺服器或 Proxy 名稱 (DNS)。";
                        case UpdateStatus.TimedOut:
                            return "失敗: 連線逾時。";
                        case UpdateStatus.SecureConnectionFailed:
                            return "失敗: 安全連線或憑證驗證失敗。請檢查憑證和 Proxy 的 HTTPS 檢查。";
                        case UpdateStatus.TransportFailed:
                            return "失敗: 無法連線到伺服器或 Proxy。";
                        case UpdateStatus.UnexpectedHttpStatus:
                            return "失敗: 非預期的 HTTP 回應。請檢查 Proxy 規則以及此位址的存取權。";
                        case UpdateStatus.ContentMismatch:
                            return "失敗: 非預期的內容。回應可能已被登入頁面或封鎖頁面取代。";
                        case UpdateStatus.InvalidConfiguration:
                            return "失敗: Proxy 設定無效。";
                        default:
                            return "連線測試失敗。";
                    }
            }
            // Reached for every `lang` value without a case above. No case names English, so
            // English text comes only from here. This switch has no language check of its own,
            // making it the fallback table, and it needs the same nine cases as the blocks before
            // it.
            switch (outcome)
            {
                // Passed is the English pass word. Each translated block has its own counterpart
                // in the same position, so changing this wording does not carry into any
                // translation.
                case UpdateStatus.Success:
                    return "Passed: expected response received.";
                // Like every proxy sign-in branch, this one has two sentences: the cause, then the
                // step of setting proxy credentials.
                case UpdateStatus.ProxyAuthenticationRequired:
                    return "Failed: proxy authentication required. Configure the proxy credentials.";
                // Case label order has no effect on which branch runs, since each label is a
                // distinct enum constant. The shared order across all blocks only makes them easy
                // to compare line by line.
                case UpdateStatus.DnsNameResolutionFailed:
                    return "Failed: server or proxy name could not be resolved (DNS).";
                // The English timeout text names only the cause, as its translations do.
                case UpdateStatus.TimedOut:
                    return "Failed: the connection timed out.";
                // One status covers both a failed secure channel and a failed certificate check,
                // so the text cannot say which of the two happened and names both.
                case UpdateStatus.SecureConnectionFailed:
                    return "Failed: secure connection or certificate validation failed. Check the certificate and proxy HTTPS inspection.";
                // TransportFailed stays separate from the DNS and timeout failures, which map to
                // their own statuses and text above it.
                case UpdateStatus.TransportFailed:
                    return "Failed: could not connect to the server or proxy.";
                // The response arrived, but its HTTP status was not the expected one. The text
                // points at proxy rules and at access to the address.
                case UpdateStatus.UnexpectedHttpStatus:
                    return "Failed: unexpected HTTP response. Check proxy rules and access to this address.";
                // The text suggests a sign-in or block page as the cause of unexpected content.
                // The method only passes on that suggestion and inspects no content itself.
                case UpdateStatus.ContentMismatch:
                    return "Failed: unexpected content. A sign-in or block page may have replaced the response.";
                // Proxy configuration errors get a cause with no suggested step, in English as in
                // every translation.
                case UpdateStatus.InvalidConfiguration:
                    return "Failed: invalid proxy configuration.";
                // Last return in the method, reached by any UpdateStatus value without its own
                // case when `lang` matched no block above. Like the translated defaults, it lacks
                // the "Failed:" prefix that the specific English messages carry.
                default:
                    return "Connection test failed.";
            }
        }
    }
}
