/*
 * Returns a fixed user-interface label for shape alignment, shape distribution and the connection
 * diagnostics screen, in the language held by lang. Each of the ten static properties is a
 * getter-only switch over the same twenty-three Languages cases, in the same order, with English
 * text in the default branch. Nothing is cached or stored here: lang is read again on every get. A
 * caller that changes lang and then reads a property sees the new language at once, while any
 * string it read earlier keeps its old text. The properties do not depend on each other and can be
 * read in any order.
 */
using System;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Label for centring along the horizontal axis. The English default only says "Align
        /// center", but translations such as "Horizontal zentrieren" and "Wyśrodkuj w poziomie" pin
        /// it to the horizontal sense. AlignShapesMiddle is the vertical counterpart, so keep the
        /// two meanings apart when editing either one.
        /// </summary>
        public static String AlignShapesCenter
        {
            // There is only a getter and no setter, so the returned text can change only when lang
            // changes.
            get
            {
                // The switch is evaluated on every read. For example, with lang equal to
                // Languages.Japanese the Japanese case returns "左右中央揃え". With a value that has no
                // case below, control reaches default and the English text comes back.
                switch (lang)
                {
                    // Every case returns directly, so nothing falls through from one language to
                    // the next and the order of the cases does not affect the result. The same
                    // order is used in every property in this file, so a missing language shows up
                    // when the blocks are compared side by side.
                    case Languages.Spanish: return "Alinear al centro";
                    case Languages.Chinese: return "水平居中";
                    case Languages.ChineseTrad: return "水平置中";
                    case Languages.German: return "Horizontal zentrieren";
                    case Languages.Turkish: return "Yatay ortala";
                    case Languages.Georgian: return "ჰორიზონტალურად ცენტრირება";
                    case Languages.Russian: return "Выровнять по центру";
                    // Portuguese and Brazilian are separate enum values with separate cases, and
                    // here their texts differ ("ao centro" against "no centro"). Each one needs
                    // its own line.
                    case Languages.Portuguese: return "Alinhar ao centro";
                    case Languages.Brazilian: return "Alinhar no centro";
                    case Languages.Japanese: return "左右中央揃え";
                    case Languages.Arabic: return "توسيط أفقي";
                    case Languages.Italian: return "Allinea al centro";
                    case Languages.Ukrainian: return "Вирівняти по центру";
                    case Languages.Polish: return "Wyśrodkuj w poziomie";
                    case Languages.Danish: return "Centrer vandret";
                    case Languages.Hungarian: return "Vízszintes középre igazítás";
                    case Languages.Dutch: return "Horizontaal centreren";
                    case Languages.Swedish: return "Centrera vågrätt";
                    case Languages.Czech: return "Zarovnat na střed vodorovně";
                    case Languages.Norwegian: return "Midtstill vannrett";
                    case Languages.Vietnamese: return "Căn giữa theo chiều ngang";
                    case Languages.Korean: return "가로 가운데 맞춤";
                    case Languages.French: return "Centrer horizontalement";
                    // Default is the only path for any lang value not named above, so a language
                    // without a case shows English instead of failing. A C# switch statement with
                    // a default branch gets no compiler warning for uncovered enum members, so
                    // adding a language means adding a case to every property here.
                    default: return "Align center";
                }
            }
        }

        /// <summary>
        /// Label for aligning shapes to the right edge. Portuguese and Brazilian return the same
        /// text from two cases. Deleting the Brazilian case would not make it reuse the Portuguese
        /// string: with no fall-through, Brazilian would get the English default.
        /// </summary>
        public static String AlignShapesRight
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Alinear a la derecha";
                    case Languages.Chinese: return "右对齐";
                    case Languages.ChineseTrad: return "靠右對齊";
                    case Languages.German: return "Rechtsbündig ausrichten";
                    case Languages.Turkish: return "Sağa hizala";
                    case Languages.Georgian: return "მარჯვნივ გასწორება";
                    case Languages.Russian: return "Выровнять по правому краю";
                    case Languages.Portuguese: return "Alinhar à direita";
                    case Languages.Brazilian: return "Alinhar à direita";
                    case Languages.Japanese: return "右揃え";
                    case Languages.Arabic: return "محاذاة لليمين";
                    case Languages.Italian: return "Allinea a destra";
                    case Languages.Ukrainian: return "Вирівняти за правим краєм";
                    case Languages.Polish: return "Wyrównaj do prawej";
                    case Languages.Danish: return "Højrejuster";
                    case Languages.Hungarian: return "Jobbra igazítás";
                    case Languages.Dutch: return "Rechts uitlijnen";
                    case Languages.Swedish: return "Högerjustera";
                    case Languages.Czech: return "Zarovnat doprava";
                    case Languages.Norwegian: return "Høyrejuster";
                    case Languages.Vietnamese: return "Căn phải";
                    case Languages.Korean: return "오른쪽 맞춤";
                    case Languages.French: return "Aligner à droite";
                    // English fallback, also used for any lang value that has no case above.
                    default: return "Align right";
                }
            }
        }

        /// <summary>
        /// Label for aligning shapes to the top edge, paired with AlignShapesBottom for the
        /// opposite edge. The wording varies between the two Portuguese variants ("acima" against
        /// "na parte superior"), so the two cases are not interchangeable.
        /// </summary>
        public static String AlignShapesTop
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Alinear en la parte superior";
                    case Languages.Chinese: return "顶端对齐";
                    case Languages.ChineseTrad: return "靠上對齊";
                    case Languages.German: return "Oben ausrichten";
                    case Languages.Turkish: return "Üste hizala";
                    case Languages.Georgian: return "ზემოთ გასწორება";
                    case Languages.Russian: return "Выровнять по верхнему краю";
                    case Languages.Portuguese: return "Alinhar acima";
                    case Languages.Brazilian: return "Alinhar na parte superior";
                    case Languages.Japanese: return "上揃え";
                    case Languages.Arabic: return "محاذاة للأعلى";
                    case Languages.Italian: return "Allinea in alto";
                    case Languages.Ukrainian: return "Вирівняти за верхнім краєм";
                    case Languages.Polish: return "Wyrównaj do góry";
                    case Languages.Danish: return "Juster øverst";
                    case Languages.Hungarian: return "Felülre igazítás";
                    case Languages.Dutch: return "Boven uitlijnen";
                    case Languages.Swedish: return "Justera överkant";
                    case Languages.Czech: return "Zarovnat nahoru";
                    // Norwegian returns exactly the same text as Danish, yet it still needs its
                    // own case. Without it, Norwegian would get the English default.
                    case Languages.Norwegian: return "Juster øverst";
                    case Languages.Vietnamese: return "Căn trên";
                    case Languages.Korean: return "위쪽 맞춤";
                    case Languages.French: return "Aligner en haut";
                    default: return "Align top";
                }
            }
        }

        /// <summary>
        /// Label for centring along the vertical axis, the partner of AlignShapesCenter. Chinese,
        /// German, Danish, Dutch and others name the vertical direction outright. The English
        /// default "Align middle" relies only on the center/middle word pair to tell the two apart.
        /// </summary>
        public static String AlignShapesMiddle
        {
            get
            {
                // Same switch shape as the other properties. For example, lang equal to
                // Languages.Korean returns "세로 가운데 맞춤", and any value without a case returns
                // "Align middle".
                switch (lang)
                {
                    case Languages.Spanish: return "Alinear en el medio";
                    case Languages.Chinese: return "垂直居中";
                    case Languages.ChineseTrad: return "垂直置中";
                    case Languages.German: return "Vertikal zentrieren";
                    case Languages.Turkish: return "Dikey ortala";
                    case Languages.Georgian: return "ვერტიკალურად ცენტრირება";
                    case Languages.Russian: return "Выровнять по середине";
                    case Languages.Portuguese: return "Alinhar ao meio";
                    case Languages.Brazilian: return "Alinhar no meio";
                    case Languages.Japanese: return "上下中央揃え";
                    case Languages.Arabic: return "توسيط عمودي";
                    case Languages.Italian: return "Allinea in mezzo";
                    case Languages.Ukrainian: return "Вирівняти посередині";
                    case Languages.Polish: return "Wyśrodkuj w pionie";
                    case Languages.Danish: return "Centrer lodret";
                    case Languages.Hungarian: return "Függőleges középre igazítás";
                    case Languages.Dutch: return "Verticaal centreren";
                    case Languages.Swedish: return "Centrera lodrätt";
                    case Languages.Czech: return "Zarovnat na střed svisle";
                    case Languages.Norwegian: return "Midtstill loddrett";
                    case Languages.Vietnamese: return "Căn giữa theo chiều dọc";
                    case Languages.Korean: return "세로 가운데 맞춤";
                    case Languages.French: return "Centrer verticalement";
                    default: return "Align middle";
                }
            }
        }

        /// <summary>
        /// Label for aligning shapes to the bottom edge, the counterpart of AlignShapesTop. The
        /// Portuguese texts mirror the top label's wording ("abaixo" against "acima").
        /// </summary>
        public static String AlignShapesBottom
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Alinear en la parte inferior";
                    case Languages.Chinese: return "底端对齐";
                    case Languages.ChineseTrad: return "靠下對齊";
                    case Languages.German: return "Unten ausrichten";
                    case Languages.Turkish: return "Alta hizala";
                    case Languages.Georgian: return "ქვემოთ გასწორება";
                    case Languages.Russian: return "Выровнять по нижнему краю";
                    case Languages.Portuguese: return "Alinhar abaixo";
                    case Languages.Brazilian: return "Alinhar na parte inferior";
                    case Languages.Japanese: return "下揃え";
                    case Languages.Arabic: return "محاذاة للأسفل";
                    case Languages.Italian: return "Allinea in basso";
                    case Languages.Ukrainian: return "Вирівняти за нижнім краєм";
                    case Languages.Polish: return "Wyrównaj do dołu";
                    case Languages.Danish: return "Juster nederst";
                    case Languages.Hungarian: return "Alulra igazítás";
                    case Languages.Dutch: return "Onder uitlijnen";
                    case Languages.Swedish: return "Justera nederkant";
                    case Languages.Czech: return "Zarovnat dolů";
                    // Danish and Norwegian again share one string through two separate cases, for
                    // the same reason as in AlignShapesTop.
                    case Languages.Norwegian: return "Juster nederst";
                    case Languages.Vietnamese: return "Căn dưới";
                    case Languages.Korean: return "아래쪽 맞춤";
                    case Languages.French: return "Aligner en bas";
                    default: return "Align bottom";
                }
            }
        }

        /// <summary>
        /// Label for spreading shapes evenly along the horizontal axis. Spanish, Portuguese and
        /// Brazilian return identical strings from three separate cases. Each case is still
        /// required, because a removed case falls to English, not to a neighbouring language.
        /// </summary>
        public static String DistributeShapesHorizontally
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Distribuir horizontalmente";
                    case Languages.Chinese: return "横向分布";
                    case Languages.ChineseTrad: return "水平均分";
                    case Languages.German: return "Horizontal verteilen";
                    case Languages.Turkish: return "Yatay dağıt";
                    case Languages.Georgian: return "ჰორიზონტალურად განაწილება";
                    case Languages.Russian: return "Распределить по горизонтали";
                    case Languages.Portuguese: return "Distribuir horizontalmente";
                    case Languages.Brazilian: return "Distribuir horizontalmente";
                    case Languages.Japanese: return "左右に整列";
                    case Languages.Arabic: return "توزيع أفقي";
                    case Languages.Italian: return "Distribuisci orizzontalmente";
                    case Languages.Ukrainian: return "Розподілити по горизонталі";
                    case Languages.Polish: return "Rozłóż w poziomie";
                    case Languages.Danish: return "Fordel vandret";
                    case Languages.Hungarian: return "Vízszintes elosztás";
                    case Languages.Dutch: return "Horizontaal verdelen";
                    case Languages.Swedish: return "Fördela vågrätt";
                    case Languages.Czech: return "Rozmístit vodorovně";
                    case Languages.Norwegian: return "Fordel vannrett";
                    case Languages.Vietnamese: return "Phân bố đều theo chiều ngang";
                    // The Korean text phrases the action as making the horizontal spacing equal,
                    // not as distributing.
                    case Languages.Korean: return "가로 간격 동일하게";
                    case Languages.French: return "Répartir horizontalement";
                    default: return "Distribute horizontally";
                }
            }
        }

        /// <summary>
        /// Label for spreading shapes evenly along the vertical axis, the partner of
        /// DistributeShapesHorizontally. Spanish, Portuguese and Brazilian share one text here too,
        /// and the Korean text again speaks of equal vertical spacing.
        /// </summary>
        public static String DistributeShapesVertically
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Distribuir verticalmente";
                    case Languages.Chinese: return "纵向分布";
                    case Languages.ChineseTrad: return "垂直均分";
                    case Languages.German: return "Vertikal verteilen";
                    case Languages.Turkish: return "Dikey dağıt";
                    case Languages.Georgian: return "ვერტიკალურად განაწილება";
                    case Languages.Russian: return "Распределить по вертикали";
                    case Languages.Portuguese: return "Distribuir verticalmente";
                    case Languages.Brazilian: return "Distribuir verticalmente";
                    case Languages.Japanese: return "上下に整列";
                    case Languages.Arabic: return "توزيع عمودي";
                    case Languages.Italian: return "Distribuisci verticalmente";
                    case Languages.Ukrainian: return "Розподілити по вертикалі";
                    case Languages.Polish: return "Rozłóż w pionie";
                    case Languages.Danish: return "Fordel lodret";
                    case Languages.Hungarian: return "Függőleges elosztás";
                    case Languages.Dutch: return "Verticaal verdelen";
                    case Languages.Swedish: return "Fördela lodrätt";
                    case Languages.Czech: return "Rozmístit svisle";
                    case Languages.Norwegian: return "Fordel loddrett";
                    case Languages.Vietnamese: return "Phân bố đều theo chiều dọc";
                    case Languages.Korean: return "세로 간격 동일하게";
                    case Languages.French: return "Répartir verticalement";
                    // English fallback for vertical distribution, also returned for any lang value
                    // with no case above.
                    default: return "Distribute vertically";
                }
            }
        }

        /// <summary>
        /// Title for the connection diagnostics entry. In every language, including the default, it
        /// ends with the single Unicode ellipsis character U+2026, not three periods. A comparison
        /// against "..." or a length check that counts three dots will not match it.
        /// </summary>
        public static String ConnectionDiagnosticsTitle
        {
            get
            {
                switch (lang)
                {
                    // Each translation keeps the trailing U+2026 ellipsis, so a replacement text
                    // should end the same way to stay consistent with the others.
                    case Languages.Spanish: return "Diagnóstico de conexión…";
                    case Languages.Chinese: return "连接诊断…";
                    case Languages.ChineseTrad: return "連線診斷…";
                    case Languages.German: return "Verbindungsdiagnose…";
                    case Languages.Turkish: return "Bağlantı tanılama…";
                    case Languages.Georgian: return "კავშირის დიაგნოსტიკა…";
                    case Languages.Russian: return "Диагностика подключения…";
                    case Languages.Portuguese: return "Diagnóstico de ligação…";
                    case Languages.Brazilian: return "Diagnóstico de conexão…";
                    case Languages.Japanese: return "接続の診断…";
                    case Languages.Arabic: return "تشخيص الاتصال…";
                    case Languages.Italian: return "Diagnostica della connessione…";
                    case Languages.Ukrainian: return "Діагностика підключення…";
                    case Languages.Polish: return "Diagnostyka połączenia…";
                    case Languages.Danish: return "Forbindelsesdiagnosticering…";
                    case Languages.Hungarian: return "Kapcsolatdiagnosztika…";
                    case Languages.Dutch: return "Verbindingsdiagnose…";
                    case Languages.Swedish: return "Anslutningsdiagnostik…";
                    case Languages.Czech: return "Diagnostika připojení…";
                    case Languages.Norwegian: return "Tilkoblingsdiagnostikk…";
                    case Languages.Vietnamese: return "Chẩn đoán kết nối…";
                    case Languages.Korean: return "연결 진단…";
                    case Languages.French: return "Diagnostic de connexion…";
                    default: return "Connection diagnostics…";
                }
            }
        }

        /// <summary>
        /// Two-sentence description returned as one string with no line breaks, so any wrapping
        /// depends on whatever displays it. The product name is written as a literal inside each of
        /// the twenty-four strings, so changing that name means editing every line of this switch.
        /// </summary>
        public static String ConnectionDescription
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Comprueba el acceso a Internet y a los servicios de Screenpresso con la configuración de proxy actual. Los cambios del proxy se aplican de inmediato.";
                    case Languages.Chinese: return "使用当前代理配置检查 Internet 访问和 Screenpresso 服务。代理更改会立即生效。";
                    case Languages.ChineseTrad: return "使用目前的 Proxy 設定檢查網際網路存取和 Screenpresso 服務。Proxy 變更會立即套用。";
                    case Languages.German: return "Prüft den Internetzugang und die Screenpresso-Dienste mit der aktuellen Proxykonfiguration. Proxyänderungen werden sofort übernommen.";
                    case Languages.Turkish: return "Geçerli ara sunucu yapılandırmasını kullanarak İnternet erişimini ve Screenpresso hizmetlerini denetler. Ara sunucu değişiklikleri hemen uygulanır.";
                    // The Georgian and other translations keep the product name in Latin letters,
                    // sometimes with a grammatical suffix attached by a hyphen, so a plain search
                    // for the name still finds it.
                    case Languages.Georgian: return "ამოწმებს ინტერნეტთან და Screenpresso-ს სერვისებთან წვდომას პროქსის მიმდინარე კონფიგურაციით. პროქსის ცვლილებები დაუყოვნებლივ გამოიყენება.";
                    case Languages.Russian: return "Проверяет доступ к Интернету и службам Screenpresso с текущими настройками прокси-сервера. Изменения прокси-сервера применяются сразу.";
                    case Languages.Portuguese: return "Verifica o acesso à Internet e aos serviços do Screenpresso com a configuração de proxy atual. As alterações ao proxy são aplicadas imediatamente.";
                    case Languages.Brazilian: return "Verifica o acesso à Internet e aos serviços do Screenpresso usando a configuração de proxy atual. As alterações de proxy são aplicadas imediatamente.";
                    case Languages.Japanese: return "現在のプロキシ構成を使用して、インターネット アクセスと Screenpresso サービスを確認します。プロキシの変更はすぐに適用されます。";
                    // The Arabic text is right-to-left with the product name embedded in Latin
                    // letters. The getter returns the literal as is and adds no direction marks.
                    case Languages.Arabic: return "يتحقق من الوصول إلى الإنترنت وخدمات Screenpresso باستخدام إعدادات الوكيل الحالية. تُطبَّق تغييرات الوكيل فورًا.";
                    case Languages.Italian: return "Verifica l'accesso a Internet e ai servizi di Screenpresso con la configurazione proxy corrente. Le modifiche al proxy vengono applicate immediatamente.";
                    case Languages.Ukrainian: return "Перевіряє доступ до Інтернету та служб Screenpresso з поточними налаштуваннями проксі-сервера. Зміни проксі-сервера застосовуються одразу.";
                    case Languages.Polish: return "Sprawdza dostęp do Internetu i usług Screenpresso przy bieżącej konfiguracji serwera proxy. Zmiany serwera proxy są stosowane natychmiast.";
                    case Languages.Danish: return "Kontrollerer internetadgang og Screenpresso-tjenester med den aktuelle proxykonfiguration. Proxyændringer anvendes med det samme.";
                    case Languages.Hungarian: return "Ellenőrzi az internet-hozzáférést és a Screenpresso-szolgáltatásokat az aktuális proxykonfigurációval. A proxy módosításai azonnal érvénybe lépnek.";
                    case Languages.Dutch: return "Controleert de internettoegang en de Screenpresso-services met de huidige proxyconfiguratie. Proxywijzigingen worden direct toegepast.";
                    case Languages.Swedish: return "Kontrollerar internetåtkomst och Screenpresso-tjänster med den aktuella proxykonfigurationen. Proxyändringar tillämpas direkt.";
                    case Languages.Czech: return "Ověří přístup k internetu a ke službám Screenpresso s aktuální konfigurací proxy. Změny proxy se použijí okamžitě.";
                    case Languages.Norwegian: return "Kontrollerer Internett-tilgang og Screenpresso-tjenester med gjeldende proxykonfigurasjon. Proxyendringer tas i bruk umiddelbart.";
                    case Languages.Vietnamese: return "Kiểm tra truy cập Internet và các dịch vụ Screenpresso bằng cấu hình proxy hiện tại. Thay đổi proxy được áp dụng ngay.";
                    case Languages.Korean: return "현재 프록시 설정으로 인터넷과 Screenpresso 서비스에 대한 액세스를 확인합니다. 프록시 변경은 즉시 적용됩니다.";
                    // The French text uses the typographic apostrophe U+2019, while the Italian
                    // text uses a straight apostrophe. A search for one form will miss the other.
                    case Languages.French: return "Vérifie l’accès à Internet et aux services Screenpresso avec la configuration proxy actuelle. Les modifications du proxy sont appliquées immédiatement.";
                    // English fallback for the description, returned for any lang value without a
                    // case above.
                    default: return "Checks Internet access and Screenpresso services using the current proxy configuration. Proxy changes are applied immediately.";
                }
            }
        }

        /// <summary>
        /// Label for running the connection tests again. Most languages say to rerun the tests,
        /// while Russian and Ukrainian say to repeat the check, so their wording does not match the
        /// others word for word.
        /// </summary>
        public static String ConnectionRun
        {
            get
            {
                // Same lookup as every other property: lang is read once per get, for example
                // Languages.Czech gives "Spustit testy znovu", and unlisted values fall through to
                // default.
                switch (lang)
                {
                    case Languages.Spanish: return "Volver a ejecutar las pruebas";
                    case Languages.Chinese: return "重新运行测试";
                    case Languages.ChineseTrad: return "重新執行測試";
                    case Languages.German: return "Tests erneut ausführen";
                    case Languages.Turkish: return "Testleri yeniden çalıştır";
                    case Languages.Georgian: return "ტესტების ხელახლა გაშვება";
                    case Languages.Russian: return "Повторить проверку";
                    case Languages.Portuguese: return "Executar os testes novamente";
                    case Languages.Brazilian: return "Executar os testes novamente";
                    case Languages.Japanese: return "テストを再実行";
                    case Languages.Arabic: return "إعادة تشغيل الاختبارات";
                    case Languages.Italian: return "Esegui di nuovo i test";
                    case Languages.Ukrainian: return "Повторити перевірку";
                    case Languages.Polish: return "Uruchom testy ponownie";
                    case Languages.Danish: return "Kør test igen";
                    case Languages.Hungarian: return "Tesztek újbóli futtatása";
                    case Languages.Dutch: return "Tests opnieuw uitvoeren";
                    case Languages.Swedish: return "Kör testerna igen";
                    case Languages.Czech: return "Spustit testy znovu";
                    case Languages.Norwegian: return "Kjør testene på nytt";
                    case Languages.Vietnamese: return "Chạy lại kiểm tra";
                    case Languages.Korean: return "테스트 다시 실행";
                    case Languages.French: return "Relancer les tests";
                    // English fallback, also reached by any lang value that has no case above.
                    default: return "Run tests again";
                }
            }
        }
    }
}
