/*
 * Turns the result of a connection test, given as an ImageEditor.UpdateChecker.UpdateStatus value,
 * into a one-line message in the user's interface language. The method reads the shared lang value
 * once and picks one of twenty-four per-language blocks: twenty-three named languages plus an
 * English default. Inside that block it picks the text for the status, and any status without a
 * case of its own gets that language's generic failure line. Nothing is written to shared state
 * and no other call has to come first. Besides the argument, the only input is whatever lang holds
 * when the call is made.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Every path through the two switches ends in a return of a string literal, so every
        /// outcome value, including a number cast to the enum that names no member, yields a
        /// non-null, non-empty message. The nesting is language first, status second. Adding a
        /// status therefore means touching all twenty-four inner switches. Adding a language means
        /// copying one whole inner switch of ten branches and translating it.
        /// </summary>
        internal static string GetConnectionTestMessage(ImageEditor.UpdateChecker.UpdateStatus outcome)
        {
            // lang is evaluated a single time here, so one result can never mix two languages; a
            // change to lang is picked up on the next call. Any Languages value without a case
            // below lands in the default block and gets English text. That includes a value added
            // to the enum later, which shows English until its own block is written.
            switch (lang)
            {
                // German block. No break follows the inner switch because every one of its
                // branches returns. C# forbids falling from one case into the next, and the
                // compiler accepts this outer case only because the end of the inner switch is
                // unreachable. A new inner branch that does not return would stop the file from
                // compiling.
                case Languages.German:
                    // Worked example: with lang set to German and outcome equal to Timeout, the
                    // outer switch lands on this case. The inner switch then matches the Timeout
                    // label and returns the German timeout sentence, and no other block is looked
                    // at.
                    switch (outcome)
                    {
                        // Success is the only outcome whose text opens with a pass word. Every
                        // other branch in the block, the default included, opens with a fail word
                        // or reports a failed test.
                        case ImageEditor.UpdateChecker.UpdateStatus.Success: return "Bestanden: erwartete Antwort erhalten.";
                        // The proxy authentication text adds a second sentence telling the user to
                        // set the proxy credentials. The advice sentence appears only for four
                        // outcomes: this one, TLS, unexpected HTTP response and unexpected
                        // content. The DNS, timeout, connect and configuration texts state the
                        // cause alone.
                        case ImageEditor.UpdateChecker.UpdateStatus.ProxyAuthenticationRequired: return "Fehlgeschlagen: Proxyauthentifizierung erforderlich. Konfigurieren Sie die Proxyanmeldeinformationen.";
                        // The DNS text names both the server and the proxy, because the enum value
                        // carries no detail about which of the two names failed to resolve.
                        case ImageEditor.UpdateChecker.UpdateStatus.DnsResolutionFailed: return "Fehlgeschlagen: Server- oder Proxyname konnte nicht aufgelöst werden (DNS).";
                        case ImageEditor.UpdateChecker.UpdateStatus.Timeout: return "Fehlgeschlagen: Zeitüberschreitung der Verbindung.";
                        // One status covers both a failed secure connection and a failed
                        // certificate check, so the text names both and points the user at the
                        // certificate and the proxy's HTTPS inspection.
                        case ImageEditor.UpdateChecker.UpdateStatus.TlsInspectionFailed: return "Fehlgeschlagen: Sichere Verbindung oder Zertifikatsprüfung fehlgeschlagen. Prüfen Sie das Zertifikat und die HTTPS-Prüfung des Proxys.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ConnectFailed: return "Fehlgeschlagen: Verbindung zum Server oder Proxy nicht möglich.";
                        // HttpFailure and UnexpectedContent both describe a reply that did arrive.
                        // This one points at proxy rules and access to the address. The next one
                        // says a sign-in or block page may have stood in for the expected answer.
                        case ImageEditor.UpdateChecker.UpdateStatus.HttpFailure: return "Fehlgeschlagen: Unerwartete HTTP-Antwort. Prüfen Sie die Proxyregeln und den Zugriff auf diese Adresse.";
                        case ImageEditor.UpdateChecker.UpdateStatus.UnexpectedContent: return "Fehlgeschlagen: Unerwarteter Inhalt. Möglicherweise hat eine Anmelde- oder Sperrseite die Antwort ersetzt.";
                        // InvalidConfiguration puts the blame on the proxy settings themselves,
                        // not on the network or the server.
                        case ImageEditor.UpdateChecker.UpdateStatus.InvalidConfiguration: return "Fehlgeschlagen: Ungültige Proxykonfiguration.";
                        // The default branch catches any status not listed above, such as a member
                        // added to UpdateStatus later or an integer cast to it, and returns a
                        // general failure line with no cause. A new status meaning success would
                        // therefore be shown as a failure until a case for it is written in every
                        // block.
                        default: return "Verbindungstest fehlgeschlagen.";
                    }
                // Turkish block, with the same ten branches in the same order as the German one.
                // The order of case labels has no effect on which one matches. Keeping the order
                // identical in every block makes a missing or duplicated status easy to spot by
                // comparing blocks side by side; a duplicated label would not compile anyway.
                case Languages.Turkish:
                    switch (outcome)
                    {
                        // As in every block, each text is built the same way: a pass or fail word,
                        // a colon, the cause, then an optional advice sentence.
                        case ImageEditor.UpdateChecker.UpdateStatus.Success: return "Başarılı: beklenen yanıt alındı.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ProxyAuthenticationRequired: return "Başarısız: ara sunucu kimlik doğrulaması gerekiyor. Ara sunucu kimlik bilgilerini yapılandırın.";
                        case ImageEditor.UpdateChecker.UpdateStatus.DnsResolutionFailed: return "Başarısız: sunucu veya ara sunucu adı çözümlenemedi (DNS).";
                        case ImageEditor.UpdateChecker.UpdateStatus.Timeout: return "Başarısız: bağlantı zaman aşımına uğradı.";
                        case ImageEditor.UpdateChecker.UpdateStatus.TlsInspectionFailed: return "Başarısız: güvenli bağlantı veya sertifika doğrulaması başarısız oldu. Sertifikayı ve ara sunucunun HTTPS denetimini kontrol edin.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ConnectFailed: return "Başarısız: sunucuya veya ara sunucuya bağlanılamadı.";
                        case ImageEditor.UpdateChecker.UpdateStatus.HttpFailure: return "Başarısız: beklenmeyen HTTP yanıtı. Ara sunucu kurallarını ve bu adrese erişimi denetleyin.";
                        case ImageEditor.UpdateChecker.UpdateStatus.UnexpectedContent: return "Başarısız: beklenmeyen içerik. Yanıtın yerini bir oturum açma veya engelleme sayfası almış olabilir.";
                        case ImageEditor.UpdateChecker.UpdateStatus.InvalidConfiguration: return "Başarısız: geçersiz ara sunucu yapılandırması.";
                        // Turkish fallback for any status without its own case; like the German
                        // one, it names no cause.
                        default: return "Bağlantı testi başarısız oldu.";
                    }
                // Georgian block. The texts are in Georgian script, but the technical tokens DNS,
                // HTTP and HTTPS stay in Latin letters, as they do in every block of this method.
                case Languages.Georgian:
                    switch (outcome)
                    {
                        // Worked example: lang equal to Georgian and outcome equal to Success skip
                        // the first two outer cases, land here, and return this first line.
                        case ImageEditor.UpdateChecker.UpdateStatus.Success: return "წარმატებით: მიღებულია მოსალოდნელი პასუხი.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ProxyAuthenticationRequired: return "ვერ შესრულდა: საჭიროა პროქსის ავთენტიფიკაცია. დააყენეთ პროქსის ავტორიზაციის მონაცემები.";
                        case ImageEditor.UpdateChecker.UpdateStatus.DnsResolutionFailed: return "ვერ შესრულდა: სერვერის ან პროქსის სახელი ვერ განისაზღვრა (DNS).";
                        case ImageEditor.UpdateChecker.UpdateStatus.Timeout: return "ვერ შესრულდა: კავშირის დრო ამოიწურა.";
                        case ImageEditor.UpdateChecker.UpdateStatus.TlsInspectionFailed: return "ვერ შესრულდა: უსაფრთხო კავშირი ან სერტიფიკატის შემოწმება ვერ მოხერხდა. შეამოწმეთ სერტიფიკატი და პროქსის HTTPS ინსპექცია.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ConnectFailed: return "ვერ შესრულდა: სერვერთან ან პროქსისთან დაკავშირება ვერ მოხერხდა.";
                        case ImageEditor.UpdateChecker.UpdateStatus.HttpFailure: return "ვერ შესრულდა: მოულოდნელი HTTP პასუხი. შეამოწმეთ პროქსის წესები და ამ მისამართზე წვდომა.";
                        case ImageEditor.UpdateChecker.UpdateStatus.UnexpectedContent: return "ვერ შესრულდა: მოულოდნელი შიგთავსი. შესაძლოა, პასუხი შესვლის ან დაბლოკვის გვერდით ჩანაცვლდა.";
                        case ImageEditor.UpdateChecker.UpdateStatus.InvalidConfiguration: return "ვერ შესრულდა: პროქსის არასწორი კონფიგურაცია.";
                        default: return "კავშირის ტესტი ვერ შესრულდა.";
                    }
                // Russian block. Ukrainian has its own block further down, so a Ukrainian
                // interface never falls back to these Russian texts; each of the two Languages
                // values is matched on its own.
                case Languages.Russian:
                    switch (outcome)
                    {
                        // Success text for Russian; the failure texts below all share one fail
                        // word before the colon.
                        case ImageEditor.UpdateChecker.UpdateStatus.Success: return "Пройдено: получен ожидаемый ответ.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ProxyAuthenticationRequired: return "Ошибка: требуется проверка подлинности на прокси-сервере. Настройте учетные данные прокси-сервера.";
                        case ImageEditor.UpdateChecker.UpdateStatus.DnsResolutionFailed: return "Ошибка: не удалось разрешить имя сервера или прокси-сервера (DNS).";
                        case ImageEditor.UpdateChecker.UpdateStatus.Timeout: return "Ошибка: истекло время ожидания подключения.";
                        case ImageEditor.UpdateChecker.UpdateStatus.TlsInspectionFailed: return "Ошибка: не удалось установить защищенное подключение или проверить сертификат. Проверьте сертификат и проверку HTTPS на прокси-сервере.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ConnectFailed: return "Ошибка: не удалось подключиться к серверу или прокси-серверу.";
                        case ImageEditor.UpdateChecker.UpdateStatus.HttpFailure: return "Ошибка: непредвиденный ответ HTTP. Проверьте правила прокси-сервера и доступ к этому адресу.";
                        case ImageEditor.UpdateChecker.UpdateStatus.UnexpectedContent: return "Ошибка: непредвиденное содержимое. Возможно, ответ был заменен страницей входа или блокировки.";
                        case ImageEditor.UpdateChecker.UpdateStatus.InvalidConfiguration: return "Ошибка: недопустимая конфигурация прокси-сервера.";
                        // Russian fallback for unlisted statuses, worded as a failed connection
                        // check.
                        default: return "Проверка подключения не пройдена.";
                    }
                // Portuguese block. Portuguese and Brazilian are two separate Languages values
                // with separate blocks, and their wording differs. This block uses ligação where
                // the Brazilian one uses conexão, so a change to one does not carry over to the
                // other.
                case Languages.Portuguese:
                    switch (outcome)
                    {
                        case ImageEditor.UpdateChecker.UpdateStatus.Success: return "Aprovado: foi recebida a resposta esperada.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ProxyAuthenticationRequired: return "Falhou: é necessária a autenticação do proxy. Configure as credenciais do proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.DnsResolutionFailed: return "Falhou: não foi possível resolver o nome do servidor ou do proxy (DNS).";
                        case ImageEditor.UpdateChecker.UpdateStatus.Timeout: return "Falhou: a ligação excedeu o tempo limite.";
                        case ImageEditor.UpdateChecker.UpdateStatus.TlsInspectionFailed: return "Falhou: a ligação segura ou a validação do certificado falhou. Verifique o certificado e a inspeção HTTPS do proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ConnectFailed: return "Falhou: não foi possível ligar ao servidor ou ao proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.HttpFailure: return "Falhou: resposta HTTP inesperada. Verifique as regras do proxy e o acesso a este endereço.";
                        case ImageEditor.UpdateChecker.UpdateStatus.UnexpectedContent: return "Falhou: conteúdo inesperado. Uma página de início de sessão ou de bloqueio pode ter substituído a resposta.";
                        case ImageEditor.UpdateChecker.UpdateStatus.InvalidConfiguration: return "Falhou: configuração de proxy inválida.";
                        // Portuguese fallback; it keeps the ligação wording of the rest of this
                        // block.
                        default: return "O teste de ligação falhou.";
                    }
                // Brazilian block, matched only for the Brazilian value. Apart from vocabulary, it
                // keeps the same status-to-text mapping as the Portuguese block above.
                case Languages.Brazilian:
                    switch (outcome)
                    {
                        case ImageEditor.UpdateChecker.UpdateStatus.Success: return "Aprovado: resposta esperada recebida.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ProxyAuthenticationRequired: return "Falha: autenticação de proxy necessária. Configure as credenciais do proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.DnsResolutionFailed: return "Falha: não foi possível resolver o nome do servidor ou do proxy (DNS).";
                        case ImageEditor.UpdateChecker.UpdateStatus.Timeout: return "Falha: a conexão atingiu o tempo limite.";
                        case ImageEditor.UpdateChecker.UpdateStatus.TlsInspectionFailed: return "Falha: a conexão segura ou a validação do certificado falhou. Verifique o certificado e a inspeção HTTPS do proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ConnectFailed: return "Falha: não foi possível conectar ao servidor ou ao proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.HttpFailure: return "Falha: resposta HTTP inesperada. Verifique as regras do proxy e o acesso a este endereço.";
                        case ImageEditor.UpdateChecker.UpdateStatus.UnexpectedContent: return "Falha: conteúdo inesperado. Uma página de entrada ou de bloqueio pode ter substituído a resposta.";
                        case ImageEditor.UpdateChecker.UpdateStatus.InvalidConfiguration: return "Falha: configuração de proxy inválida.";
                        // Brazilian fallback, using conexão to match the other texts of this
                        // block.
                        default: return "O teste de conexão falhou.";
                    }
                // Japanese block. After the status word these texts use an ASCII colon and a
                // space, then end each sentence with the full-width ideographic full stop rather
                // than a Latin period.
                case Languages.Japanese:
                    switch (outcome)
                    {
                        // Success text; the failure texts below all open with the same fail word,
                        // so the first word alone tells pass from fail in this language too.
                        case ImageEditor.UpdateChecker.UpdateStatus.Success: return "合格: 想定どおりの応答を受信しました。";
                        case ImageEditor.UpdateChecker.UpdateStatus.ProxyAuthenticationRequired: return "失敗: プロキシ認証が必要です。プロキシの資格情報を構成してください。";
                        case ImageEditor.UpdateChecker.UpdateStatus.DnsResolutionFailed: return "失敗: サーバーまたはプロキシの名前を解決できませんでした (DNS)。";
                        case ImageEditor.UpdateChecker.UpdateStatus.Timeout: return "失敗: 接続がタイムアウトしました。";
                        case ImageEditor.UpdateChecker.UpdateStatus.TlsInspectionFailed: return "失敗: セキュリティで保護された接続または証明書の検証に失敗しました。証明書とプロキシの HTTPS 検査を確認してください。";
                        case ImageEditor.UpdateChecker.UpdateStatus.ConnectFailed: return "失敗: サーバーまたはプロキシに接続できませんでした。";
                        case ImageEditor.UpdateChecker.UpdateStatus.HttpFailure: return "失敗: 予期しない HTTP 応答です。プロキシの規則とこのアドレスへのアクセスを確認してください。";
                        case ImageEditor.UpdateChecker.UpdateStatus.UnexpectedContent: return "失敗: 予期しないコンテンツです。サインイン ページまたはブロック ページに応答が置き換えられた可能性があります。";
                        case ImageEditor.UpdateChecker.UpdateStatus.InvalidConfiguration: return "失敗: プロキシ構成が無効です。";
                        // Japanese fallback for any status not listed above.
                        default: return "接続テストに失敗しました。";
                    }
                // Arabic block. The sentences are right-to-left with Latin tokens such as HTTPS,
                // HTTP and (DNS) embedded. Where those tokens land on screen depends on the
                // bidirectional layout of whatever control shows the returned string.
                case Languages.Arabic:
                    switch (outcome)
                    {
                        // Success text for Arabic; the other branches share one fail word before
                        // the colon.
                        case ImageEditor.UpdateChecker.UpdateStatus.Success: return "نجح: تم تلقي الاستجابة المتوقعة.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ProxyAuthenticationRequired: return "فشل: مصادقة الوكيل مطلوبة. قم بتكوين بيانات اعتماد الوكيل.";
                        case ImageEditor.UpdateChecker.UpdateStatus.DnsResolutionFailed: return "فشل: تعذر تحليل اسم الخادم أو الوكيل (DNS).";
                        case ImageEditor.UpdateChecker.UpdateStatus.Timeout: return "فشل: انتهت مهلة الاتصال.";
                        case ImageEditor.UpdateChecker.UpdateStatus.TlsInspectionFailed: return "فشل: فشل الاتصال الآمن أو التحقق من صحة الشهادة. تحقق من الشهادة وفحص HTTPS في الوكيل.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ConnectFailed: return "فشل: تعذر الاتصال بالخادم أو الوكيل.";
                        case ImageEditor.UpdateChecker.UpdateStatus.HttpFailure: return "فشل: استجابة HTTP غير متوقعة. تحقق من قواعد الوكيل والوصول إلى هذا العنوان.";
                        case ImageEditor.UpdateChecker.UpdateStatus.UnexpectedContent: return "فشل: محتوى غير متوقع. ربما استُبدلت الاستجابة بصفحة تسجيل دخول أو حظر.";
                        case ImageEditor.UpdateChecker.UpdateStatus.InvalidConfiguration: return "فشل: تكوين وكيل غير صالح.";
                        // Arabic fallback for unlisted statuses.
                        default: return "فشل اختبار الاتصال.";
                    }
                // Italian block. The ProxyAuthenticationRequired text uses a straight apostrophe
                // inside the literal. That is legal inside a C# string delimited by double quotes
                // and needs no escaping.
                case Languages.Italian:
                    switch (outcome)
                    {
                        case ImageEditor.UpdateChecker.UpdateStatus.Success: return "Superato: ricevuta la risposta prevista.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ProxyAuthenticationRequired: return "Non riuscito: è richiesta l'autenticazione del proxy. Configurare le credenziali del proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.DnsResolutionFailed: return "Non riuscito: impossibile risolvere il nome del server o del proxy (DNS).";
                        case ImageEditor.UpdateChecker.UpdateStatus.Timeout: return "Non riuscito: timeout della connessione.";
                        case ImageEditor.UpdateChecker.UpdateStatus.TlsInspectionFailed: return "Non riuscito: connessione protetta o convalida del certificato non riuscita. Controllare il certificato e l'ispezione HTTPS del proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ConnectFailed: return "Non riuscito: impossibile connettersi al server o al proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.HttpFailure: return "Non riuscito: risposta HTTP imprevista. Controllare le regole del proxy e l'accesso a questo indirizzo.";
                        case ImageEditor.UpdateChecker.UpdateStatus.UnexpectedContent: return "Non riuscito: contenuto imprevisto. Una pagina di accesso o di blocco potrebbe aver sostituito la risposta.";
                        case ImageEditor.UpdateChecker.UpdateStatus.InvalidConfiguration: return "Non riuscito: configurazione del proxy non valida.";
                        // Italian fallback, worded as an unsuccessful connection test.
                        default: return "Test di connessione non riuscito.";
                    }
                // Ukrainian block, kept apart from the Russian one. The DNS text uses a straight
                // apostrophe inside the literal, which needs no escape in a double-quoted C#
                // string.
                case Languages.Ukrainian:
                    switch (outcome)
                    {
                        case ImageEditor.UpdateChecker.UpdateStatus.Success: return "Пройдено: отримано очікувану відповідь.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ProxyAuthenticationRequired: return "Помилка: потрібна автентифікація на проксі-сервері. Налаштуйте облікові дані проксі-сервера.";
                        case ImageEditor.UpdateChecker.UpdateStatus.DnsResolutionFailed: return "Помилка: не вдалося розпізнати ім'я сервера або проксі-сервера (DNS).";
                        case ImageEditor.UpdateChecker.UpdateStatus.Timeout: return "Помилка: минув час очікування підключення.";
                        case ImageEditor.UpdateChecker.UpdateStatus.TlsInspectionFailed: return "Помилка: не вдалося встановити захищене підключення або перевірити сертифікат. Перевірте сертифікат і перевірку HTTPS на проксі-сервері.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ConnectFailed: return "Помилка: не вдалося підключитися до сервера або проксі-сервера.";
                        case ImageEditor.UpdateChecker.UpdateStatus.HttpFailure: return "Помилка: неочікувана відповідь HTTP. Перевірте правила проксі-сервера та доступ до цієї адреси.";
                        case ImageEditor.UpdateChecker.UpdateStatus.UnexpectedContent: return "Помилка: неочікуваний вміст. Можливо, відповідь замінено сторінкою входу або блокування.";
                        case ImageEditor.UpdateChecker.UpdateStatus.InvalidConfiguration: return "Помилка: неприпустима конфігурація проксі-сервера.";
                        // Ukrainian fallback for any status without a case of its own.
                        default: return "Перевірку підключення не пройдено.";
                    }
                // Polish block, with the same ten branches and the same status order as every
                // other block.
                case Languages.Polish:
                    switch (outcome)
                    {
                        case ImageEditor.UpdateChecker.UpdateStatus.Success: return "Zaliczono: otrzymano oczekiwaną odpowiedź.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ProxyAuthenticationRequired: return "Niepowodzenie: wymagane uwierzytelnianie serwera proxy. Skonfiguruj poświadczenia serwera proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.DnsResolutionFailed: return "Niepowodzenie: nie można rozpoznać nazwy serwera lub serwera proxy (DNS).";
                        case ImageEditor.UpdateChecker.UpdateStatus.Timeout: return "Niepowodzenie: upłynął limit czasu połączenia.";
                        case ImageEditor.UpdateChecker.UpdateStatus.TlsInspectionFailed: return "Niepowodzenie: nie powiodło się bezpieczne połączenie lub weryfikacja certyfikatu. Sprawdź certyfikat i inspekcję HTTPS serwera proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ConnectFailed: return "Niepowodzenie: nie można połączyć się z serwerem lub serwerem proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.HttpFailure: return "Niepowodzenie: nieoczekiwana odpowiedź HTTP. Sprawdź reguły serwera proxy i dostęp do tego adresu.";
                        case ImageEditor.UpdateChecker.UpdateStatus.UnexpectedContent: return "Niepowodzenie: nieoczekiwana zawartość. Odpowiedź mogła zostać zastąpiona stroną logowania lub blokady.";
                        case ImageEditor.UpdateChecker.UpdateStatus.InvalidConfiguration: return "Niepowodzenie: nieprawidłowa konfiguracja serwera proxy.";
                        // Polish fallback for unlisted statuses.
                        default: return "Test połączenia nie powiódł się.";
                    }
                // Danish block. Unlike most blocks, the cause after the colon starts with a
                // capital letter here, and the Norwegian and Swedish blocks do not follow that.
                case Languages.Danish:
                    switch (outcome)
                    {
                        case ImageEditor.UpdateChecker.UpdateStatus.Success: return "Bestået: Det forventede svar blev modtaget.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ProxyAuthenticationRequired: return "Mislykkedes: Proxygodkendelse er påkrævet. Konfigurer proxylegitimationsoplysningerne.";
                        case ImageEditor.UpdateChecker.UpdateStatus.DnsResolutionFailed: return "Mislykkedes: Server- eller proxynavnet kunne ikke fortolkes (DNS).";
                        // Worked example: lang equal to Danish and outcome equal to Timeout pass
                        // the eleven outer cases before this one. The inner switch then skips
                        // Success, ProxyAuthenticationRequired and DnsResolutionFailed and returns
                        // this line.
                        case ImageEditor.UpdateChecker.UpdateStatus.Timeout: return "Mislykkedes: Der opstod timeout for forbindelsen.";
                        case ImageEditor.UpdateChecker.UpdateStatus.TlsInspectionFailed: return "Mislykkedes: Den sikre forbindelse eller certifikatvalideringen mislykkedes. Kontrollér certifikatet og proxyens HTTPS-inspektion.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ConnectFailed: return "Mislykkedes: Der kunne ikke oprettes forbindelse til serveren eller proxyen.";
                        case ImageEditor.UpdateChecker.UpdateStatus.HttpFailure: return "Mislykkedes: Uventet HTTP-svar. Kontrollér proxyreglerne og adgangen til denne adresse.";
                        case ImageEditor.UpdateChecker.UpdateStatus.UnexpectedContent: return "Mislykkedes: Uventet indhold. En logon- eller blokeringsside kan have erstattet svaret.";
                        case ImageEditor.UpdateChecker.UpdateStatus.InvalidConfiguration: return "Mislykkedes: Ugyldig proxykonfiguration.";
                        // Danish fallback for any status not matched above.
                        default: return "Forbindelsestesten mislykkedes.";
                    }
                // Hungarian block, with the same ten branches in the same order.
                case Languages.Hungarian:
                    switch (outcome)
                    {
                        case ImageEditor.UpdateChecker.UpdateStatus.Success: return "Sikeres: a várt válasz megérkezett.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ProxyAuthenticationRequired: return "Sikertelen: proxyhitelesítés szükséges. Konfigurálja a proxy hitelesítő adatait.";
                        case ImageEditor.UpdateChecker.UpdateStatus.DnsResolutionFailed: return "Sikertelen: a kiszolgáló vagy a proxy neve nem oldható fel (DNS).";
                        case ImageEditor.UpdateChecker.UpdateStatus.Timeout: return "Sikertelen: a kapcsolat túllépte az időkorlátot.";
                        case ImageEditor.UpdateChecker.UpdateStatus.TlsInspectionFailed: return "Sikertelen: a biztonságos kapcsolat vagy a tanúsítvány ellenőrzése sikertelen volt. Ellenőrizze a tanúsítványt és a proxy HTTPS-vizsgálatát.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ConnectFailed: return "Sikertelen: nem sikerült csatlakozni a kiszolgálóhoz vagy a proxyhoz.";
                        case ImageEditor.UpdateChecker.UpdateStatus.HttpFailure: return "Sikertelen: váratlan HTTP-válasz. Ellenőrizze a proxyszabályokat és a cím elérését.";
                        case ImageEditor.UpdateChecker.UpdateStatus.UnexpectedContent: return "Sikertelen: váratlan tartalom. Lehet, hogy egy bejelentkezési vagy letiltási oldal váltotta fel a választ.";
                        case ImageEditor.UpdateChecker.UpdateStatus.InvalidConfiguration: return "Sikertelen: érvénytelen proxykonfiguráció.";
                        // Hungarian fallback, worded as a failed connection test with no cause
                        // given.
                        default: return "A kapcsolatteszt sikertelen volt.";
                    }
                // Dutch block. The fail word before the colon is the same in every failure branch,
                // which keeps the texts of this block consistent with each other.
                case Languages.Dutch:
                    switch (outcome)
                    {
                        case ImageEditor.UpdateChecker.UpdateStatus.Success: return "Geslaagd: verwacht antwoord ontvangen.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ProxyAuthenticationRequired: return "Mislukt: proxyverificatie vereist. Configureer de proxyreferenties.";
                        case ImageEditor.UpdateChecker.UpdateStatus.DnsResolutionFailed: return "Mislukt: de naam van de server of proxy kan niet worden omgezet (DNS).";
                        case ImageEditor.UpdateChecker.UpdateStatus.Timeout: return "Mislukt: er is een time-out opgetreden voor de verbinding.";
                        case ImageEditor.UpdateChecker.UpdateStatus.TlsInspectionFailed: return "Mislukt: beveiligde verbinding of certificaatvalidatie mislukt. Controleer het certificaat en de HTTPS-inspectie van de proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ConnectFailed: return "Mislukt: kan geen verbinding maken met de server of proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.HttpFailure: return "Mislukt: onverwacht HTTP-antwoord. Controleer de proxyregels en de toegang tot dit adres.";
                        case ImageEditor.UpdateChecker.UpdateStatus.UnexpectedContent: return "Mislukt: onverwachte inhoud. Mogelijk heeft een aanmeldings- of blokkeringspagina het antwoord vervangen.";
                        case ImageEditor.UpdateChecker.UpdateStatus.InvalidConfiguration: return "Mislukt: ongeldige proxyconfiguratie.";
                        // Dutch fallback for unlisted statuses.
                        default: return "Verbindingstest mislukt.";
                    }
                // Swedish block; like the Danish and Norwegian blocks, it is matched only by its
                // own Languages value, and none of the three falls back to another.
                case Languages.Swedish:
                    switch (outcome)
                    {
                        case ImageEditor.UpdateChecker.UpdateStatus.Success: return "Godkänt: förväntat svar togs emot.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ProxyAuthenticationRequired: return "Misslyckades: proxyautentisering krävs. Konfigurera autentiseringsuppgifterna för proxyn.";
                        case ImageEditor.UpdateChecker.UpdateStatus.DnsResolutionFailed: return "Misslyckades: server- eller proxynamnet kunde inte matchas (DNS).";
                        case ImageEditor.UpdateChecker.UpdateStatus.Timeout: return "Misslyckades: tidsgränsen för anslutningen överskreds.";
                        case ImageEditor.UpdateChecker.UpdateStatus.TlsInspectionFailed: return "Misslyckades: säker anslutning eller certifikatverifiering misslyckades. Kontrollera certifikatet och proxyns HTTPS-inspektion.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ConnectFailed: return "Misslyckades: det gick inte att ansluta till servern eller proxyn.";
                        case ImageEditor.UpdateChecker.UpdateStatus.HttpFailure: return "Misslyckades: oväntat HTTP-svar. Kontrollera proxyreglerna och åtkomsten till den här adressen.";
                        case ImageEditor.UpdateChecker.UpdateStatus.UnexpectedContent: return "Misslyckades: oväntat innehåll. En inloggnings- eller blockeringssida kan ha ersatt svaret.";
                        case ImageEditor.UpdateChecker.UpdateStatus.InvalidConfiguration: return "Misslyckades: ogiltig proxykonfiguration.";
                        // Swedish fallback for any status not listed in this block.
                        default: return "Anslutningstestet misslyckades.";
                    }
                // Czech block, with the same ten branches; the proxy is named with the Latin word
                // proxy throughout.
                case Languages.Czech:
                    switch (outcome)
                    {
                        case ImageEditor.UpdateChecker.UpdateStatus.Success: return "Úspěch: přijata očekávaná odpověď.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ProxyAuthenticationRequired: return "Selhání: vyžaduje se ověření proxy. Nakonfigurujte přihlašovací údaje proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.DnsResolutionFailed: return "Selhání: název serveru nebo proxy nelze přeložit (DNS).";
                        case ImageEditor.UpdateChecker.UpdateStatus.Timeout: return "Selhání: vypršel časový limit připojení.";
                        case ImageEditor.UpdateChecker.UpdateStatus.TlsInspectionFailed: return "Selhání: zabezpečené připojení nebo ověření certifikátu se nezdařilo. Zkontrolujte certifikát a kontrolu HTTPS na proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ConnectFailed: return "Selhání: nelze se připojit k serveru nebo proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.HttpFailure: return "Selhání: neočekávaná odpověď HTTP. Zkontrolujte pravidla proxy a přístup k této adrese.";
                        case ImageEditor.UpdateChecker.UpdateStatus.UnexpectedContent: return "Selhání: neočekávaný obsah. Odpověď mohla být nahrazena přihlašovací nebo blokující stránkou.";
                        case ImageEditor.UpdateChecker.UpdateStatus.InvalidConfiguration: return "Selhání: neplatná konfigurace proxy.";
                        // Czech fallback for unlisted statuses.
                        default: return "Test připojení selhal.";
                    }
                // Norwegian block, matched only by the Norwegian value.
                case Languages.Norwegian:
                    switch (outcome)
                    {
                        case ImageEditor.UpdateChecker.UpdateStatus.Success: return "Bestått: forventet svar mottatt.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ProxyAuthenticationRequired: return "Mislyktes: proxygodkjenning kreves. Konfigurer påloggingsinformasjonen for proxyen.";
                        case ImageEditor.UpdateChecker.UpdateStatus.DnsResolutionFailed: return "Mislyktes: server- eller proxynavnet kunne ikke løses opp (DNS).";
                        case ImageEditor.UpdateChecker.UpdateStatus.Timeout: return "Mislyktes: tidsavbrudd for tilkoblingen.";
                        case ImageEditor.UpdateChecker.UpdateStatus.TlsInspectionFailed: return "Mislyktes: sikker tilkobling eller sertifikatvalidering mislyktes. Kontroller sertifikatet og HTTPS-inspeksjonen i proxyen.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ConnectFailed: return "Mislyktes: kunne ikke koble til serveren eller proxyen.";
                        case ImageEditor.UpdateChecker.UpdateStatus.HttpFailure: return "Mislyktes: uventet HTTP-svar. Kontroller proxyreglene og tilgangen til denne adressen.";
                        case ImageEditor.UpdateChecker.UpdateStatus.UnexpectedContent: return "Mislyktes: uventet innhold. En påloggings- eller blokkeringsside kan ha erstattet svaret.";
                        case ImageEditor.UpdateChecker.UpdateStatus.InvalidConfiguration: return "Mislyktes: ugyldig proxykonfigurasjon.";
                        // Norwegian fallback for any status without its own case.
                        default: return "Tilkoblingstesten mislyktes.";
                    }
                // Vietnamese block. The texts use Latin letters with diacritics and keep the word
                // proxy untranslated.
                case Languages.Vietnamese:
                    switch (outcome)
                    {
                        case ImageEditor.UpdateChecker.UpdateStatus.Success: return "Thành công: đã nhận phản hồi mong đợi.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ProxyAuthenticationRequired: return "Thất bại: cần xác thực proxy. Hãy cấu hình thông tin đăng nhập proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.DnsResolutionFailed: return "Thất bại: không thể phân giải tên máy chủ hoặc proxy (DNS).";
                        case ImageEditor.UpdateChecker.UpdateStatus.Timeout: return "Thất bại: kết nối đã hết thời gian chờ.";
                        case ImageEditor.UpdateChecker.UpdateStatus.TlsInspectionFailed: return "Thất bại: kết nối bảo mật hoặc xác thực chứng chỉ không thành công. Kiểm tra chứng chỉ và tính năng kiểm tra HTTPS của proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ConnectFailed: return "Thất bại: không thể kết nối máy chủ hoặc proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.HttpFailure: return "Thất bại: phản hồi HTTP không mong đợi. Kiểm tra quy tắc proxy và quyền truy cập địa chỉ này.";
                        case ImageEditor.UpdateChecker.UpdateStatus.UnexpectedContent: return "Thất bại: nội dung không mong đợi. Trang đăng nhập hoặc trang chặn có thể đã thay thế phản hồi.";
                        case ImageEditor.UpdateChecker.UpdateStatus.InvalidConfiguration: return "Thất bại: cấu hình proxy không hợp lệ.";
                        // Vietnamese fallback for unlisted statuses.
                        default: return "Kiểm tra kết nối thất bại.";
                    }
                // Korean block. The DNS text puts (DNS) directly after the sentence with no space
                // before the parenthesis, while most other blocks leave a space there.
                case Languages.Korean:
                    switch (outcome)
                    {
                        case ImageEditor.UpdateChecker.UpdateStatus.Success: return "성공: 예상한 응답을 받았습니다.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ProxyAuthenticationRequired: return "실패: 프록시 인증이 필요합니다. 프록시 자격 증명을 설정하세요.";
                        case ImageEditor.UpdateChecker.UpdateStatus.DnsResolutionFailed: return "실패: 서버 또는 프록시 이름을 확인할 수 없습니다(DNS).";
                        case ImageEditor.UpdateChecker.UpdateStatus.Timeout: return "실패: 연결 시간이 초과되었습니다.";
                        case ImageEditor.UpdateChecker.UpdateStatus.TlsInspectionFailed: return "실패: 보안 연결 또는 인증서 검증에 실패했습니다. 인증서와 프록시의 HTTPS 검사를 확인하세요.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ConnectFailed: return "실패: 서버 또는 프록시에 연결할 수 없습니다.";
                        case ImageEditor.UpdateChecker.UpdateStatus.HttpFailure: return "실패: 예상하지 못한 HTTP 응답입니다. 프록시 규칙과 이 주소에 대한 액세스를 확인하세요.";
                        case ImageEditor.UpdateChecker.UpdateStatus.UnexpectedContent: return "실패: 예상하지 못한 내용입니다. 응답이 로그인 또는 차단 페이지로 대체되었을 수 있습니다.";
                        case ImageEditor.UpdateChecker.UpdateStatus.InvalidConfiguration: return "실패: 프록시 구성이 올바르지 않습니다.";
                        // Korean fallback for any status not listed above.
                        default: return "연결 테스트에 실패했습니다.";
                    }
                // French block. Each status word is followed by a space before the colon, and the
                // literals use the typographic apostrophe instead of the straight one. Code that
                // splits these messages on the first colon followed by a space would therefore not
                // find it in this block.
                case Languages.French:
                    switch (outcome)
                    {
                        case ImageEditor.UpdateChecker.UpdateStatus.Success: return "Réussi : réponse attendue reçue.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ProxyAuthenticationRequired: return "Échec : authentification proxy requise. Configurez les identifiants du proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.DnsResolutionFailed: return "Échec : nom du serveur ou du proxy introuvable (DNS).";
                        // The timeout text here speaks of an exceeded waiting delay and does not
                        // mention the connection, unlike the other languages; the status it
                        // answers is still Timeout.
                        case ImageEditor.UpdateChecker.UpdateStatus.Timeout: return "Échec : délai d’attente dépassé.";
                        case ImageEditor.UpdateChecker.UpdateStatus.TlsInspectionFailed: return "Échec : connexion sécurisée ou certificat non valide. Vérifiez le certificat et l’inspection HTTPS du proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ConnectFailed: return "Échec : impossible de joindre le serveur ou le proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.HttpFailure: return "Échec : réponse HTTP inattendue. Vérifiez les règles du proxy et l’accès à cette adresse.";
                        case ImageEditor.UpdateChecker.UpdateStatus.UnexpectedContent: return "Échec : contenu inattendu. Une page de connexion ou de blocage a peut-être remplacé la réponse.";
                        case ImageEditor.UpdateChecker.UpdateStatus.InvalidConfiguration: return "Échec : configuration proxy non valide.";
                        // French fallback for unlisted statuses.
                        default: return "Échec du test de connexion.";
                    }
                // Spanish block. Every failure text in it opens with the same word, Error, so the
                // first word tells pass from fail.
                case Languages.Spanish:
                    switch (outcome)
                    {
                        case ImageEditor.UpdateChecker.UpdateStatus.Success: return "Correcto: se recibió la respuesta esperada.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ProxyAuthenticationRequired: return "Error: se requiere autenticación de proxy. Configure las credenciales del proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.DnsResolutionFailed: return "Error: no se pudo resolver el nombre del servidor o del proxy (DNS).";
                        case ImageEditor.UpdateChecker.UpdateStatus.Timeout: return "Error: se agotó el tiempo de espera de la conexión.";
                        case ImageEditor.UpdateChecker.UpdateStatus.TlsInspectionFailed: return "Error: falló la conexión segura o la validación del certificado. Compruebe el certificado y la inspección HTTPS del proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ConnectFailed: return "Error: no se pudo conectar con el servidor o el proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.HttpFailure: return "Error: respuesta HTTP inesperada. Compruebe las reglas del proxy y el acceso a esta dirección.";
                        case ImageEditor.UpdateChecker.UpdateStatus.UnexpectedContent: return "Error: contenido inesperado. Es posible que una página de inicio de sesión o de bloqueo haya reemplazado la respuesta.";
                        case ImageEditor.UpdateChecker.UpdateStatus.InvalidConfiguration: return "Error: configuración de proxy no válida.";
                        // Spanish fallback for any status without a case of its own.
                        default: return "Error en la prueba de conexión.";
                    }
                // Simplified Chinese block. Traditional Chinese is a separate Languages value,
                // ChineseTrad, with its own block below, so the two scripts never share texts.
                case Languages.Chinese:
                    switch (outcome)
                    {
                        // As in the Japanese block, an ASCII colon and a space follow the status
                        // word, and sentences end with the full-width ideographic full stop.
                        case ImageEditor.UpdateChecker.UpdateStatus.Success: return "通过: 已收到预期的响应。";
                        case ImageEditor.UpdateChecker.UpdateStatus.ProxyAuthenticationRequired: return "失败: 需要代理身份验证。请配置代理凭据。";
                        case ImageEditor.UpdateChecker.UpdateStatus.DnsResolutionFailed: return "失败: 无法解析服务器或代理名称 (DNS)。";
                        case ImageEditor.UpdateChecker.UpdateStatus.Timeout: return "失败: 连接超时。";
                        case ImageEditor.UpdateChecker.UpdateStatus.TlsInspectionFailed: return "失败: 安全连接或证书验证失败。请检查证书和代理的 HTTPS 检查。";
                        case ImageEditor.UpdateChecker.UpdateStatus.ConnectFailed: return "失败: 无法连接到服务器或代理。";
                        case ImageEditor.UpdateChecker.UpdateStatus.HttpFailure: return "失败: 意外的 HTTP 响应。请检查代理规则以及对此地址的访问权限。";
                        case ImageEditor.UpdateChecker.UpdateStatus.UnexpectedContent: return "失败: 意外的内容。响应可能已被登录页或拦截页替换。";
                        case ImageEditor.UpdateChecker.UpdateStatus.InvalidConfiguration: return "失败: 代理配置无效。";
                        // Simplified Chinese fallback for unlisted statuses.
                        default: return "连接测试失败。";
                    }
                // Traditional Chinese block. Unlike the simplified block, it keeps the word Proxy
                // in Latin letters inside the Chinese sentences.
                case Languages.ChineseTrad:
                    switch (outcome)
                    {
                        case ImageEditor.UpdateChecker.UpdateStatus.Success: return "通過: 已收到預期的回應。";
                        case ImageEditor.UpdateChecker.UpdateStatus.ProxyAuthenticationRequired: return "失敗: 需要 Proxy 驗證。請設定 Proxy 認證。";
                        case ImageEditor.UpdateChecker.UpdateStatus.DnsResolutionFailed: return "失敗: 無法解析伺服器或 Proxy 名稱 (DNS)。";
                        case ImageEditor.UpdateChecker.UpdateStatus.Timeout: return "失敗: 連線逾時。";
                        case ImageEditor.UpdateChecker.UpdateStatus.TlsInspectionFailed: return "失敗: 安全連線或憑證驗證失敗。請檢查憑證和 Proxy 的 HTTPS 檢查。";
                        case ImageEditor.UpdateChecker.UpdateStatus.ConnectFailed: return "失敗: 無法連線到伺服器或 Proxy。";
                        case ImageEditor.UpdateChecker.UpdateStatus.HttpFailure: return "失敗: 非預期的 HTTP 回應。請檢查 Proxy 規則以及此位址的存取權。";
                        case ImageEditor.UpdateChecker.UpdateStatus.UnexpectedContent: return "失敗: 非預期的內容。回應可能已被登入頁面或封鎖頁面取代。";
                        case ImageEditor.UpdateChecker.UpdateStatus.InvalidConfiguration: return "失敗: Proxy 設定無效。";
                        // Traditional Chinese fallback for any status not matched above.
                        default: return "連線測試失敗。";
                    }
                // Reached for any lang value not named in the twenty-three cases above, so English
                // is the fallback language. A language with only part of its block written cannot
                // occur here, because each named block must return on every path.
                default:
                    switch (outcome)
                    {
                        // Worked example: a Languages value with no case of its own and outcome
                        // equal to Success run past all twenty-three named cases, enter this block
                        // and return this line.
                        case ImageEditor.UpdateChecker.UpdateStatus.Success: return "Passed: expected response received.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ProxyAuthenticationRequired: return "Failed: proxy authentication required. Configure the proxy credentials.";
                        case ImageEditor.UpdateChecker.UpdateStatus.DnsResolutionFailed: return "Failed: server or proxy name could not be resolved (DNS).";
                        case ImageEditor.UpdateChecker.UpdateStatus.Timeout: return "Failed: the connection timed out.";
                        case ImageEditor.UpdateChecker.UpdateStatus.TlsInspectionFailed: return "Failed: secure connection or certificate validation failed. Check the certificate and proxy HTTPS inspection.";
                        case ImageEditor.UpdateChecker.UpdateStatus.ConnectFailed: return "Failed: could not connect to the server or proxy.";
                        case ImageEditor.UpdateChecker.UpdateStatus.HttpFailure: return "Failed: unexpected HTTP response. Check proxy rules and access to this address.";
                        case ImageEditor.UpdateChecker.UpdateStatus.UnexpectedContent: return "Failed: unexpected content. A sign-in or block page may have replaced the response.";
                        case ImageEditor.UpdateChecker.UpdateStatus.InvalidConfiguration: return "Failed: invalid proxy configuration.";
                        // Reached only when neither the language nor the status has a case of its
                        // own, for instance an unlisted language together with a status added
                        // after these blocks were written.
                        default: return "Connection test failed.";
                    }
            }
        }
    }
}
