/*
 * Supplies the localized text for a connection-diagnostics view: the stop-button label, the
 * running and stopped states, three outcome messages, and the names of three checked targets. Each
 * static property reads the class's shared `lang` value on every get and switches over
 * `Languages`. It returns a fixed literal for each listed language and English for anything else.
 * Nothing is cached, so a change to `lang` shows up on the next read. Callers must read the
 * property again to refresh text already on screen. Every property lists the same 23 languages in
 * the same order, followed by a default branch.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Threading;
using Point = System.Windows.Point;

namespace QuateTia.Screenpresso
{ 
    public static partial class Resources2
    {
        /// <summary>
        /// Label for the action that stops a test run. It is get-only and computed on each access,
        /// so it has no backing field or setter, and every read reflects the current `lang`. It is
        /// a short imperative phrase, unlike the full sentence in ConnectionStopped. UI code can
        /// therefore show this text while tests run and then switch to the stopped status once they
        /// end.
        /// </summary>
        public static string ConnectionStop { 
            get
            {
                // Each case returns at once, so no branch falls through to the next. For example,
                // when `lang` is Languages.German the getter returns "Tests beenden", and when it
                // is Languages.Dutch it returns "Tests stoppen". C# rejects duplicate case labels,
                // so each language can appear only once per property.
                switch (lang)
                {
                    // Every property uses this case order, from French through Swedish. Keeping a
                    // new language in the same position in all nine properties lets a maintainer
                    // check that none was skipped. A missing case would not fail to compile. It
                    // would quietly show English for that language in that one property.
                    case Languages.French:
                        return "Arrêter les tests";
                    case Languages.Japanese:
                        return "テストを停止";
                    case Languages.Russian:
                        return "Остановить проверку";
                    case Languages.Georgian:
                        return "ტესტების შეჩერება";
                    case Languages.Korean:
                        return "테스트 중지";
                    // Traditional and Simplified Chinese are separate cases with different
                    // characters ("停止測試" against "停止测试"). Merging or swapping them would show the
                    // wrong script to one group of users.
                    case Languages.ChineseTrad:
                        return "停止測試";
                    case Languages.Chinese:
                        return "停止测试";
                    case Languages.Spanish:
                        return "Detener las pruebas";
                    case Languages.Ukrainian:
                        return "Зупинити перевірку";
                    case Languages.Portuguese:
                        return "Parar os testes";
                    case Languages.Norwegian:
                        return "Stopp testene";
                    case Languages.Arabic:
                        return "إيقاف الاختبارات";
                    case Languages.Danish:
                        return "Stop test";
                    // Brazilian has its own case even though its text here matches Portuguese. In
                    // other properties the two differ, for example "A executar os testes…" against
                    // "Executando testes…" in ConnectionRunning. Both cases must stay in every
                    // property.
                    case Languages.Brazilian:
                        return "Parar os testes";
                    case Languages.Italian:
                        return "Interrompi i test";
                    case Languages.German:
                        return "Tests beenden";
                    case Languages.Dutch:
                        return "Tests stoppen";
                    case Languages.Czech:
                        return "Zastavit testy";
                    case Languages.Hungarian:
                        return "Tesztek leállítása";
                    case Languages.Polish:
                        return "Zatrzymaj testy";
                    case Languages.Turkish:
                        return "Testleri durdur";
                    case Languages.Vietnamese:
                        return "Dừng kiểm tra";
                    case Languages.Swedish:
                        return "Stoppa testerna";
                    // Any `Languages` value without a case lands here, including a numeric value
                    // cast to the enum that matches no named member. The result is never null. The
                    // English text is also the one a new language gets until it receives its own
                    // case.
                    default:
                        return "Stop tests";
                }
            }}
        /// <summary>
        /// Status text shown while tests are in progress. Every branch ends with the single
        /// ellipsis character "…", not three periods. Code that measures or compares this text sees
        /// one character there, and replacing it in only some languages would make lengths and
        /// rendering differ between them.
        /// </summary>
        public static string ConnectionRunning { 
            get
            {
                // Same dispatch as the other properties. When `lang` is Languages.Japanese the
                // result is "テストを実行しています…", and when it is Languages.Korean the result is "테스트
                // 중…". The value is read fresh, so switching languages during a run changes the
                // text the next time it is read.
                switch (lang)
                {
                    case Languages.French:
                        return "Tests en cours…";
                    case Languages.Japanese:
                        return "テストを実行しています…";
                    case Languages.Russian:
                        return "Выполняется проверка…";
                    case Languages.Georgian:
                        return "მიმდინარეობს ტესტირება…";
                    case Languages.Korean:
                        return "테스트 중…";
                    case Languages.ChineseTrad:
                        return "正在執行測試…";
                    case Languages.Chinese:
                        return "正在运行测试…";
                    case Languages.Spanish:
                        return "Ejecutando pruebas…";
                    case Languages.Ukrainian:
                        return "Виконується перевірка…";
                    case Languages.Portuguese:
                        return "A executar os testes…";
                    case Languages.Norwegian:
                        return "Kjører testene…";
                    case Languages.Arabic:
                        return "جارٍ تشغيل الاختبارات…";
                    case Languages.Danish:
                        return "Kører test…";
                    case Languages.Brazilian:
                        return "Executando testes…";
                    case Languages.Italian:
                        return "Esecuzione dei test…";
                    case Languages.German:
                        return "Tests werden ausgeführt…";
                    case Languages.Dutch:
                        return "Tests worden uitgevoerd…";
                    case Languages.Czech:
                        return "Probíhají testy…";
                    case Languages.Hungarian:
                        return "Tesztek futtatása…";
                    case Languages.Polish:
                        return "Trwa wykonywanie testów…";
                    case Languages.Turkish:
                        return "Testler çalıştırılıyor…";
                    case Languages.Vietnamese:
                        return "Đang kiểm tra…";
                    case Languages.Swedish:
                        return "Testerna körs…";
                    // English fallback for the running state. It keeps the trailing ellipsis so
                    // that the fallback matches the style of the localized branches.
                    default:
                        return "Running tests…";
                }
            } }
        /// <summary>
        /// Status text after a run has been stopped. Unlike the ConnectionStop label, each branch
        /// is a complete sentence with closing punctuation. This lets it appear in the same message
        /// area as the outcome texts below.
        /// </summary>
        public static string ConnectionStopped { 
            get
            {
                switch (lang)
                {
                    case Languages.French:
                        return "Tests arrêtés.";
                    case Languages.Japanese:
                        return "テストを停止しました。";
                    case Languages.Russian:
                        return "Проверка остановлена.";
                    case Languages.Georgian:
                        return "ტესტირება შეჩერდა.";
                    case Languages.Korean:
                        return "테스트가 중지되었습니다.";
                    // The Chinese and Japanese texts in this and the later sentence properties end
                    // with the full-width mark "。" instead of a period. Editors of these strings
                    // should keep each script's own punctuation.
                    case Languages.ChineseTrad:
                        return "測試已停止。";
                    case Languages.Chinese:
                        return "测试已停止。";
                    case Languages.Spanish:
                        return "Pruebas detenidas.";
                    case Languages.Ukrainian:
                        return "Перевірку зупинено.";
                    case Languages.Portuguese:
                        return "Testes parados.";
                    case Languages.Norwegian:
                        return "Testene er stoppet.";
                    case Languages.Arabic:
                        return "تم إيقاف الاختبارات.";
                    // Danish and Norwegian return the same sentence here, "Testene er stoppet.",
                    // but they differ elsewhere, for example "Stop test" against "Stopp testene".
                    // So neither case can be dropped in favor of the other.
                    case Languages.Danish:
                        return "Testene er stoppet.";
                    case Languages.Brazilian:
                        return "Testes interrompidos.";
                    case Languages.Italian:
                        return "Test interrotti.";
                    case Languages.German:
                        return "Tests beendet.";
                    case Languages.Dutch:
                        return "Tests gestopt.";
                    case Languages.Czech:
                        return "Testy byly zastaveny.";
                    case Languages.Hungarian:
                        return "A tesztek leálltak.";
                    case Languages.Polish:
                        return "Testy zatrzymane.";
                    case Languages.Turkish:
                        return "Testler durduruldu.";
                    case Languages.Vietnamese:
                        return "Đã dừng kiểm tra.";
                    case Languages.Swedish:
                        return "Testerna har stoppats.";
                    // English fallback, phrased as a finished state, which matches the tone of the
                    // localized branches.
                    default:
                        return "Tests stopped.";
                }
            } }
        /// <summary>
        /// The first of three outcome messages. This one reports that both general internet access
        /// and the product's own services were reached. In every branch the product name is left
        /// untranslated and only the words around it change.
        /// </summary>
        public static string ConnectionPassed { 
            get
            {
                switch (lang)
                {
                    case Languages.French:
                        return "Internet et les services Screenpresso sont accessibles.";
                    case Languages.Japanese:
                        return "インターネットと Screenpresso サービスに接続できます。";
                    case Languages.Russian:
                        return "Интернет и службы Screenpresso доступны.";
                    case Languages.Georgian:
                        return "ინტერნეტი და Screenpresso-ს სერვისები ხელმისაწვდომია.";
                    case Languages.Korean:
                        return "인터넷과 Screenpresso 서비스에 연결할 수 있습니다.";
                    case Languages.ChineseTrad:
                        return "可以連線到網際網路和 Screenpresso 服務。";
                    case Languages.Chinese:
                        return "可以访问 Internet 和 Screenpresso 服务。";
                    case Languages.Spanish:
                        return "Internet y los servicios de Screenpresso están accesibles.";
                    case Languages.Ukrainian:
                        return "Інтернет і служби Screenpresso доступні.";
                    case Languages.Portuguese:
                        return "A Internet e os serviços do Screenpresso estão acessíveis.";
                    case Languages.Norwegian:
                        return "Internett og Screenpresso-tjenestene kan nås.";
                    case Languages.Arabic:
                        return "يمكن الوصول إلى الإنترنت وخدمات Screenpresso.";
                    case Languages.Danish:
                        return "Internettet og Screenpresso-tjenesterne kan nås.";
                    case Languages.Brazilian:
                        return "A Internet e os serviços do Screenpresso estão acessíveis.";
                    case Languages.Italian:
                        return "Internet e i servizi di Screenpresso sono raggiungibili.";
                    case Languages.German:
                        return "Internet und Screenpresso-Dienste sind erreichbar.";
                    case Languages.Dutch:
                        return "Internet en de Screenpresso-services zijn bereikbaar.";
                    case Languages.Czech:
                        return "Internet a služby Screenpresso jsou dostupné.";
                    case Languages.Hungarian:
                        return "Az internet és a Screenpresso-szolgáltatások elérhetők.";
                    case Languages.Polish:
                        return "Internet i usługi Screenpresso są osiągalne.";
                    case Languages.Turkish:
                        // The Turkish text attaches a suffix to "İnternet" with an apostrophe and
                        // uses the dotted capital "İ". Both are part of the literal and should
                        // survive any edit or case conversion.
                        return "İnternet'e ve Screenpresso hizmetlerine erişilebiliyor.";
                    case Languages.Vietnamese:
                        return "Có thể truy cập Internet và các dịch vụ Screenpresso.";
                    case Languages.Swedish:
                        return "Internet och Screenpresso-tjänsterna kan nås.";
                    // English fallback for the full-success outcome.
                    default:
                        return "Internet and Screenpresso services are reachable.";
                }
            } }
        /// <summary>
        /// The middle outcome: some checks reached their targets and at least one failed. Each
        /// branch has two sentences, and the second directs the user to results listed below the
        /// message. The text therefore assumes the per-target rows, labeled by the last three
        /// properties, are visible beneath it.
        /// </summary>
        public static string ConnectionPartial { 
            get
            {
                switch (lang)
                {
                    case Languages.French:
                        // The wording of the partial outcome must keep the "at least one" meaning
                        // in each language, because the message covers any number of failed checks
                        // short of total success.
                        return "Certains services sont accessibles, mais au moins un test a échoué. Consultez les résultats ci-dessous.";
                    case Languages.Japanese:
                        return "一部のサービスには接続できますが、少なくとも 1 つのテストが失敗しました。下の結果を確認してください。";
                    case Languages.Russian:
                        return "Некоторые службы доступны, но как минимум одна проверка не пройдена. См. результаты ниже.";
                    case Languages.Georgian:
                        return "ზოგიერთი სერვისი ხელმისაწვდომია, მაგრამ ერთი ტესტი მაინც ჩავარდა. იხილეთ შედეგები ქვემოთ.";
                    case Languages.Korean:
                        return "일부 서비스에 연결할 수 있지만 하나 이상의 테스트가 실패했습니다. 아래 결과를 확인하세요.";
                    case Languages.ChineseTrad:
                        return "部分服務可以連線，但至少有一項測試失敗。請參閱下方的結果。";
                    case Languages.Chinese:
                        return "部分服务可以访问，但至少有一项测试失败。请查看下方的结果。";
                    case Languages.Spanish:
                        return "Algunos servicios están accesibles, pero al menos una prueba ha fallado. Consulte los resultados a continuación.";
                    case Languages.Ukrainian:
                        return "Деякі служби доступні, але щонайменше одна перевірка не пройдена. Перегляньте результати нижче.";
                    case Languages.Portuguese:
                        return "Alguns serviços estão acessíveis, mas pelo menos um teste falhou. Consulte os resultados abaixo.";
                    case Languages.Norwegian:
                        return "Noen tjenester kan nås, men minst én test mislyktes. Se resultatene nedenfor.";
                    case Languages.Arabic:
                        return "يمكن الوصول إلى بعض الخدمات، لكن اختبارًا واحدًا على الأقل فشل. راجع النتائج أدناه.";
                    case Languages.Danish:
                        return "Nogle tjenester kan nås, men mindst én test mislykkedes. Se resultaterne nedenfor.";
                    case Languages.Brazilian:
                        return "Alguns serviços estão acessíveis, mas pelo menos um teste falhou. Veja os resultados abaixo.";
                    case Languages.Italian:
                        return "Alcuni servizi sono raggiungibili, ma almeno un test non è riuscito. Vedere i risultati qui sotto.";
                    case Languages.German:
                        return "Einige Dienste sind erreichbar, aber mindestens ein Test ist fehlgeschlagen. Siehe die Ergebnisse unten.";
                    case Languages.Dutch:
                        return "Sommige services zijn bereikbaar, maar ten minste één test is mislukt. Zie de resultaten hieronder.";
                    case Languages.Czech:
                        return "Některé služby jsou dostupné, ale nejméně jeden test selhal. Viz výsledky níže.";
                    case Languages.Hungarian:
                        return "Néhány szolgáltatás elérhető, de legalább egy teszt sikertelen volt. Lásd az alábbi eredményeket.";
                    case Languages.Polish:
                        return "Niektóre usługi są osiągalne, ale co najmniej jeden test się nie powiódł. Zobacz wyniki poniżej.";
                    case Languages.Turkish:
                        return "Bazı hizmetlere erişilebiliyor ancak en az bir test başarısız oldu. Aşağıdaki sonuçlara bakın.";
                    case Languages.Vietnamese:
                        return "Có thể truy cập một số dịch vụ, nhưng ít nhất một kiểm tra đã thất bại. Xem kết quả bên dưới.";
                    case Languages.Swedish:
                        return "Vissa tjänster kan nås, men minst ett test misslyckades. Se resultaten nedan.";
                    // English fallback for the partial outcome. Like the localized versions, it
                    // points the user to the results below.
                    default:
                        return "Some services are reachable, but at least one test failed. See the results below.";
                }
            } }
        /// <summary>
        /// The third outcome: internet access could not be confirmed. Each branch names three
        /// things to check: the proxy, the network connection, and the firewall rules. Like the
        /// other outcome texts, it is a full sentence with closing punctuation.
        /// </summary>
        public static string ConnectionUnconfirmed { 
            get
            {
                switch (lang)
                {
                    case Languages.French:
                        // The French branch shortens the first sentence to a phrase without a verb
                        // but keeps the three items to check. Translations need not match word for
                        // word, as long as each one keeps all three items.
                        return "Accès à Internet non confirmé. Vérifiez le proxy, la connexion réseau et les règles du pare-feu.";
                    case Languages.Japanese:
                        return "インターネット アクセスを確認できませんでした。プロキシ、ネットワーク接続、ファイアウォールの規則を確認してください。";
                    case Languages.Russian:
                        return "Не удалось подтвердить доступ к Интернету. Проверьте прокси-сервер, сетевое подключение и правила брандмауэра.";
                    case Languages.Georgian:
                        return "ინტერნეტთან წვდომა ვერ დადასტურდა. შეამოწმეთ პროქსი, ქსელური კავშირი და ბრანდმაუერის წესები.";
                    case Languages.Korean:
                        return "인터넷 액세스를 확인할 수 없습니다. 프록시, 네트워크 연결 및 방화벽 규칙을 확인하세요.";
                    case Languages.ChineseTrad:
                        return "無法確認網際網路存取。請檢查 Proxy、網路連線和防火牆規則。";
                    case Languages.Chinese:
                        return "无法确认 Internet 访问。请检查代理、网络连接和防火墙规则。";
                    case Languages.Spanish:
                        return "No se pudo confirmar el acceso a Internet. Compruebe el proxy, la conexión de red y las reglas del firewall.";
                    case Languages.Ukrainian:
                        return "Не вдалося підтвердити доступ до Інтернету. Перевірте проксі-сервер, мережеве підключення та правила брандмауера.";
                    case Languages.Portuguese:
                        return "Não foi possível confirmar o acesso à Internet. Verifique o proxy, a ligação de rede e as regras da firewall.";
                    case Languages.Norwegian:
                        return "Internett-tilgang kunne ikke bekreftes. Kontroller proxyen, nettverkstilkoblingen og brannmurreglene.";
                    case Languages.Arabic:
                        return "تعذر تأكيد الوصول إلى الإنترنت. تحقق من الوكيل واتصال الشبكة وقواعد جدار الحماية.";
                    case Languages.Danish:
                        return "Internetadgang kunne ikke bekræftes. Kontrollér proxyen, netværksforbindelsen og firewallreglerne.";
                    case Languages.Brazilian:
                        return "Não foi possível confirmar o acesso à Internet. Verifique o proxy, a conexão de rede e as regras do firewall.";
                    case Languages.Italian:
                        return "Impossibile confermare l'accesso a Internet. Controllare il proxy, la connessione di rete e le regole del firewall.";
                    case Languages.German:
                        return "Der Internetzugang konnte nicht bestätigt werden. Prüfen Sie den Proxy, die Netzwerkverbindung und die Firewallregeln.";
                    case Languages.Dutch:
                        return "Internettoegang kan niet worden bevestigd. Controleer de proxy, de netwerkverbinding en de firewallregels.";
                    case Languages.Czech:
                        return "Přístup k internetu se nepodařilo ověřit. Zkontrolujte proxy, síťové připojení a pravidla brány firewall.";
                    case Languages.Hungarian:
                        return "Az internet-hozzáférés nem erősíthető meg. Ellenőrizze a proxyt, a hálózati kapcsolatot és a tűzfalszabályokat.";
                    case Languages.Polish:
                        return "Nie można potwierdzić dostępu do Internetu. Sprawdź serwer proxy, połączenie sieciowe i reguły zapory.";
                    case Languages.Turkish:
                        return "İnternet erişimi doğrulanamadı. Ara sunucuyu, ağ bağlantısını ve güvenlik duvarı kurallarını denetleyin.";
                    case Languages.Vietnamese:
                        return "Không thể xác nhận truy cập Internet. Kiểm tra proxy, kết nối mạng và quy tắc tường lửa.";
                    case Languages.Swedish:
                        return "Internetåtkomsten kunde inte bekräftas. Kontrollera proxyn, nätverksanslutningen och brandväggsreglerna.";
                    // English fallback for the unconfirmed outcome. It lists the same three items
                    // as every localized branch.
                    default:
                        return "Internet access could not be confirmed. Check the proxy, network connection and firewall rules.";
                }
            } }
        /// <summary>
        /// Label for the check of general internet access. In every branch, the parenthesis names
        /// the company whose endpoint the check uses, left untranslated, so the user can tell this
        /// row apart from the two product-specific rows.
        /// </summary>
        public static string ConnectionInternet { 
            get
            {
                switch (lang)
                {
                    case Languages.French:
                        return "Accès Internet (test Microsoft)";
                    case Languages.Japanese:
                        return "インターネット アクセス (Microsoft テスト)";
                    case Languages.Russian:
                        return "Доступ к Интернету (проверка Microsoft)";
                    case Languages.Georgian:
                        return "ინტერნეტთან წვდომა (Microsoft-ის ტესტი)";
                    case Languages.Korean:
                        // The Korean branch puts no space before the opening parenthesis, while
                        // most others do. This spacing is part of the literal, so the label
                        // renders exactly as written.
                        return "인터넷 액세스(Microsoft 테스트)";
                    case Languages.ChineseTrad:
                        return "網際網路存取 (Microsoft 測試)";
                    case Languages.Chinese:
                        return "Internet 访问 (Microsoft 测试)";
                    case Languages.Spanish:
                        return "Acceso a Internet (prueba de Microsoft)";
                    case Languages.Ukrainian:
                        return "Доступ до Інтернету (перевірка Microsoft)";
                    case Languages.Portuguese:
                        return "Acesso à Internet (teste da Microsoft)";
                    case Languages.Norwegian:
                        return "Internett-tilgang (Microsoft-test)";
                    case Languages.Arabic:
                        return "الوصول إلى الإنترنت (اختبار Microsoft)";
                    case Languages.Danish:
                        return "Internetadgang (Microsoft-test)";
                    case Languages.Brazilian:
                        return "Acesso à Internet (teste da Microsoft)";
                    case Languages.Italian:
                        return "Accesso a Internet (test Microsoft)";
                    case Languages.German:
                        return "Internetzugang (Microsoft-Test)";
                    case Languages.Dutch:
                        return "Internettoegang (Microsoft-test)";
                    case Languages.Czech:
                        return "Přístup k internetu (test Microsoft)";
                    case Languages.Hungarian:
                        return "Internet-hozzáférés (Microsoft-teszt)";
                    case Languages.Polish:
                        return "Dostęp do Internetu (test Microsoft)";
                    case Languages.Turkish:
                        return "İnternet erişimi (Microsoft testi)";
                    case Languages.Vietnamese:
                        return "Truy cập Internet (kiểm tra Microsoft)";
                    case Languages.Swedish:
                        return "Internetåtkomst (Microsoft-test)";
                    // English fallback for the internet-access row label.
                    default:
                        return "Internet access (Microsoft test)";
                }
            } }
        /// <summary>
        /// Label for the row that covers the product's update service. The product name stays
        /// untranslated, but word order and possessive forms change by language, for example
        /// "Screenpresso の更新" or "Aktualizace Screenpresso".
        /// </summary>
        public static string ConnectionUpdate { 
            get
            {
                switch (lang)
                {
                    case Languages.French:
                        // The French text is plural, "Mises à jour", to match the English
                        // "updates". Each translation should keep the plural so the row reads the
                        // same across languages.
                        return "Mises à jour Screenpresso";
                    case Languages.Japanese:
                        return "Screenpresso の更新";
                    case Languages.Russian:
                        return "Обновления Screenpresso";
                    case Languages.Georgian:
                        return "Screenpresso-ს განახლებები";
                    case Languages.Korean:
                        return "Screenpresso 업데이트";
                    case Languages.ChineseTrad:
                        return "Screenpresso 更新";
                    case Languages.Chinese:
                        return "Screenpresso 更新";
                    case Languages.Spanish:
                        return "Actualizaciones de Screenpresso";
                    case Languages.Ukrainian:
                        return "Оновлення Screenpresso";
                    case Languages.Portuguese:
                        return "Atualizações do Screenpresso";
                    case Languages.Norwegian:
                        return "Screenpresso-oppdateringer";
                    case Languages.Arabic:
                        return "تحديثات Screenpresso";
                    case Languages.Danish:
                        return "Screenpresso-opdateringer";
                    case Languages.Brazilian:
                        return "Atualizações do Screenpresso";
                    case Languages.Italian:
                        return "Aggiornamenti di Screenpresso";
                    case Languages.German:
                        return "Screenpresso-Updates";
                    case Languages.Dutch:
                        return "Screenpresso-updates";
                    case Languages.Czech:
                        return "Aktualizace Screenpresso";
                    case Languages.Hungarian:
                        return "Screenpresso-frissítések";
                    case Languages.Polish:
                        return "Aktualizacje Screenpresso";
                    case Languages.Turkish:
                        return "Screenpresso güncelleştirmeleri";
                    case Languages.Vietnamese:
                        return "Cập nhật Screenpresso";
                    case Languages.Swedish:
                        return "Screenpresso-uppdateringar";
                    // English fallback for the update row label.
                    default:
                        return "Screenpresso updates";
                }
            } }
        /// <summary>
        /// Label for the row that covers the product's web service. It is the third per-target
        /// label, alongside ConnectionInternet and ConnectionUpdate, which the ConnectionPartial
        /// text refers to as the results below.
        /// </summary>
        public static string ConnectionService { 
            get
            {
                switch (lang)
                {
                    // Several languages keep "Web" capitalized as a product-style term, for
                    // example French, Japanese and Polish, while others write it in lower case
                    // inside a compound. Each literal is kept as written for its language.
                    case Languages.French:
                        return "Service Web Screenpresso";
                    case Languages.Japanese:
                        return "Screenpresso Web サービス";
                    case Languages.Russian:
                        return "Веб-служба Screenpresso";
                    case Languages.Georgian:
                        return "Screenpresso-ს ვებსერვისი";
                    case Languages.Korean:
                        return "Screenpresso 웹 서비스";
                    case Languages.ChineseTrad:
                        return "Screenpresso Web 服務";
                    case Languages.Chinese:
                        return "Screenpresso Web 服务";
                    case Languages.Spanish:
                        return "Servicio web de Screenpresso";
                    case Languages.Ukrainian:
                        return "Веб-служба Screenpresso";
                    case Languages.Portuguese:
                        return "Serviço Web do Screenpresso";
                    case Languages.Norwegian:
                        return "Screenpresso-webtjeneste";
                    case Languages.Arabic:
                        return "خدمة ويب Screenpresso";
                    case Languages.Danish:
                        return "Screenpresso-webtjeneste";
                    case Languages.Brazilian:
                        return "Serviço Web do Screenpresso";
                    case Languages.Italian:
                        return "Servizio Web di Screenpresso";
                    case Languages.German:
                        return "Screenpresso-Webdienst";
                    case Languages.Dutch:
                        return "Screenpresso-webservice";
                    case Languages.Czech:
                        return "Webová služba Screenpresso";
                    case Languages.Hungarian:
                        return "Screenpresso webszolgáltatás";
                    case Languages.Polish:
                        return "Usługa sieci Web Screenpresso";
                    case Languages.Turkish:
                        return "Screenpresso web hizmeti";
                    case Languages.Vietnamese:
                        return "Dịch vụ web Screenpresso";
                    case Languages.Swedish:
                        return "Screenpresso-webbtjänst";
                    // English fallback for the web-service row label. It ends the nine properties,
                    // all of which share the same fallback pattern.
                    default:
                        return "Screenpresso web service";
                }
            } }
    }
}
