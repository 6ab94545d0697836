/*
 * Supplies localized interface text for receiving media from a phone, for GIF export options, for
 * a share invitation, for a sync command and for two upgrade prompts. Each static property reads
 * the shared lang value on every get, matches it in its own switch and returns a string literal,
 * with English for any value its switch does not list. Only lang is shared and nothing is cached,
 * so the properties can be read in any order and a change of lang shows on the next read. One text
 * holds a {0} placeholder that a caller must fill before display; the others hold none.
 */
namespace QuateTia.Screenpresso {
    public static partial class Resources2 {

        /// <summary>
        /// Consent text for the phone media service, which refers to an agree button. Most
        /// translations are three paragraphs split by \r\n\r\n: what the service does and where the
        /// phone app is installed from, then cost and the unprotected transfer, then what pressing
        /// the agree button means. Most of them quote that button's label exactly as IAgree returns
        /// it for the same language, minus the &amp; marker, so a change to either text for a
        /// language calls for checking the other.
        /// </summary>
        public static string SpCloudSyncDisclaimer {
            get {
                // lang is read once per get, so the returned text always comes from a single
                // language, even if lang is changed while the caller is running.
                switch (lang) {
                    case Languages.Arabic:
                        // The Arabic text is stored in logical order and returned unchanged. The
                        // getter adds no direction marks, so right-to-left layout is left to
                        // whatever displays it.
                        return "تسمح هذه الخدمة باستقبال الوسائط من الهاتف. ينبغي تحميل تطبيق الايفون من متجر ابل.\r\n\r\nهذه الخدمة مجانية ولكن قد تطبق مصاريف اضافية وفقا لمزود خدمتك. من المهم ايضا ملاحظة استخدام طبقة غير امنة للنقل.\r\n\r\nإذا قمت بضغط ’اوافق’ في الاعلى فانت بهذا تؤكد عدم تصنيف بياناتك.";
                    case Languages.ChineseTrad:
                        // Traditional and Simplified Chinese are separate values with their own
                        // literals. Each one quotes the agree label that its own IAgree case
                        // returns: 我接受 here and 我同意 for Simplified.
                        return "此項服務允許接收手機媒體. iPhone 軟件必須從應用商店裏下載安裝.\r\n\r\n此為免費服務，不過你的供應商可能會額外收費.還要務必註意有沒有使用未加密傳送層.\r\n\r\n如果你點擊以上'我接受'按鈕,代表你明白你的資料將不保密.";
                    case Languages.Chinese:
                        return "此项服务允许接收手机媒体. iPhone 软件必须从应用商店里下载安装.\r\n\r\n此为免费服务，不过你的供应商可能会额外收费.还要务必注意有没有使用未加密传送层.\r\n\r\n如果你点击以上'我同意'按钮,代表你明白你的资料是不保密的.";
                    case Languages.French:
                        // Quotes 'J'accepte', which IAgree returns as &J'accepte for French. The &
                        // is the only difference between the two.
                        return "Ce service permet de recevoir des médias depuis un mobile. L'application iPhone doit être installée sur votre téléphone via l'AppStore.\r\n\r\nCe service est gratuit mais nécessite une connexion Internet pouvant engendrer un surcoût selon votre opérateur. Il est également important de noter que les informations transites via un canal non sécurisé.\r\n\r\nEn cliquant sur le bouton 'J'accepte' ci-dessous vous reconnaissez le caractère non confidentiel de vos données.";
                    case Languages.German:
                        return "Dieser Dienst erlaubt es, Medien von einem Mobilgerät zu empfangen. iPhone-Apps müssen aus dem AppStore installiert werden. \r\n\r\nDieser Dienst ist kostenlos, es können aber Gebühren bei Ihrem Provider anfallen. Zudem is es wichtig anzumerken, dass die Übertragung nicht verschlüsselt erfolgt.\r\n\r\nMit einem Klick auf 'Ich stimme zu' bestätigen Sie, dass die Daten nicht vertraulich sind.";
                    case Languages.Italian:
                        return "Questo servizio permette di ricevere i media da cellulare. Il software per iPhone va installato da AppStore.\r\n\r\nQuesto servizio è gratuito ma costi addizionali potrebbero essere addebitati dal tuo provider telefonico. E' inoltre importante tener presente che verrà usato protocollo di trasporto non sicuro.\r\n\r\nSe clicchi sul bottone 'Accetto' qui sopra confermerai che i dati  non sono riservati e classificati.";
                    case Languages.Japanese:
                        return "携帯からメディアを転送できます。AppStoreからiPhoneソフトウェアをインストールしてください。\r\n\r\nこのサービス自体は無料ですが、プロバイダーによっては別途料金が発生する場合があります。また、安全でない経路で転送されるのでご了承ください。\r\n\r\n「同意する」をクリックすると、漏洩しても問題ないデータであると認めたことになります";
                    case Languages.Korean:
                        return "이 서비스로 모바일 기기의 미디어를 받을 수 있습니다. iPhone 앱은 App Store에서 설치해야 합니다.\r\n\r\n서비스는 무료이지만 통신사에 따라 추가 요금이 발생할 수 있습니다. 데이터가 보안되지 않은 연결로 전송된다는 점도 유의하세요.\r\n\r\n위의 '동의합니다' 버튼을 클릭하면 데이터가 기밀이 아님을 확인하는 것입니다.";
                    case Languages.Russian:
                        return "Этот сервис позволяет получать медиа контент с мобильного телефона. Программу для iPhone надо установить с AppStore.\r\n\r\nЭта услуга бесплатная, однако дополнительные расходы могут взиматься Вашим провайдером. Также стоит отметить, что используется незащищенный протокол передачи данных.\r\n\r\nЕсли Вы нажмете кнопку 'Я согласен', то подтверждаете, что Ваши данные не являются секретными.";
                    case Languages.Brazilian:
                        return "Este serviço permite receber mídias pelos dispositivos móveis. O software para iPhone deve ser instalado pela AppStore.\r\n\r\nEste serviço é gratuito, mas custos adicionais podem ser cobrados pela sua operadora. Convém citar que os dados são transferidos de forma não segura.\r\n\r\nSe você selecionar 'Eu aceito' no botão abaixo, você reconhece que seus dados não são restritos.";
                    case Languages.Portuguese:
                        return "Este serviço permite receber mídia de um telemóvel. Software de iPhone deve ser instalado da AppStore.\r\n\r\nEste serviço é gratuito, mas custos adicionais podem ocorrer ao seu fornecedor. É importante avisar que uma camada de transporte insegura é usada.\r\n\r\nSe clicar no botão ‘Eu concordo’ em cima, reconhece que os seus dados não são classificados.";
                    case Languages.Spanish:
                        // The label is quoted with escaped double quotes, \"Acepto\", where other
                        // translations use single or typographic quotes. The escapes become plain
                        // double quote characters in the returned string.
                        return "Este servicio permite recibir medios desde un teléfono móvil. La aplicación iPhone debe instalarse desde la AppStore.\r\n\r\nEste servicio es gratuito pero podria generar algún costo adicional de acuerdo con su proveedor. También es importante tener en cuenta que se utiliza una capa de transporte no seguro..\r\n\r\nSi hace clic en el botón \"Acepto\" más arriba, usted acepta que sus datos están sin clasificar.";
                    case Languages.Turkish:
                        return "Bu hizmet, mobil cihazdan medya almayı sağlar. AppStore'den iPhone yazılımı alınmalıdır.\r\n\r\nBu hizmet ücretsizdir, ancak sağlayıcınıza bağlı olarak ek maliyet çıkabilir. Ayrıca güvensiz bir aktarım katmanı kullanılıp kullanılmadığına dikkat edilmesi de önemlidir. \r\n\r\nYukarıdaki 'Kabul ediyorum' düğmesine tıklarsanız, verilerinizin gizli olmadığını kabul etmiş sayılırsınız.";
                    case Languages.Georgian:
                        return "ეს მომსახურება საშუალებას გაძლევთ მიიღოთ მედია მობილურიდან. iPhone-სთვის საჭიროა პროგრამის გადმოწერე AppStore-დან.\r\n\r\nეს მომსახურება უფასოა, მაგრამ შეიძლება მოგიწიოთ თქვენი პროვაიდერის მიერ დაწესებული გადასახადის გადახდა. ასევე ინფორმაცია იგზავნება დაუცველად. \r\n\r\nთუ დააწვებით ღილაკს 'ვეთანხმები', იცით, რომ ინფორმაცია არის დაუცველი.";
                    case Languages.Ukrainian:
                        return "Цей сервіс дозволяє отримувати медіа з мобільного телефону. Програму для iPhone треба встановити з AppStore.\r\n\r\nЦя послуга безкоштовна, проте додаткові витрати можуть виникнути через Вашого провайдера. Також варто зазначити, що використовується незахищений транспорт.\r\n\r\nЯкщо Ви натиснете кнопку „Я згоден“, то підтверджуєте, що Ваші дані не є секретними.";
                    case Languages.Polish:
                        return "Ten serwis pozwala na otrzymywanie mediów z telefonu. Oprgramowanie do iPhona musi zostać zainstalowane z AppStore.\r\n\r\nTen serwis jest darmowy lecz dodatkowe koszty mogą być nalicozne przez twojego operatora. Ważne jest też zauważenie, że używana jest niezabezpieczona warstwa transportowa.\r\n\r\nJeśli klikniesz przycisk 'Zgadzam się' powyżej, potwierdzasz, że twoje dane nie są poufne.";
                    case Languages.Danish:
                        // The Danish text speaks of accepting in general and quotes no label, so
                        // it needs no change when the Danish IAgree text changes.
                        return "Denne tjeneste muliggør modtagelse af medier fra en mobil. iPhone software skal installeres fra AppStore .\r\n\r\nTjenesten er gratis, men ekstra omkostninger kan forekomme i henhold til din udbyder. Bemærk også, at der bruges usikker transport.\r\n\r\nHvis du accepterer, vedgår du at dine data er uklassificerede.";
                    case Languages.Hungarian:
                        return "Ez a szolgáltatás lehetővé teszi média fogadását egy mobileszközön. Az iPhone szoftvert telepíteni kell az AppStore-ról.\r\n\r\nEz a szolgáltatás ingyenes, de további költségek fennállhatnak a szolgáltatód révén. Emellett jó tudni, hogy nem biztonságos küldési réteget használ.\r\n\r\nHa az 'Egyetértek' gombra kattintasz fentebb, elfogadod, hogy az adataid nem kerülnek titkosításra.";
                    case Languages.Dutch:
                        return "Via deze service kunt u media ontvangen vanaf een mobiele telefoon. iPhone software moet geïnstalleerd worden van de AppStore.\r\n\r\nDeze service is gratis maar aanvullende kosten kunnen optreden afhankelijk van uw provider. Het is ook belangrijk om op te merken dat een onbeveiligd transport layer wordt gebruikt.\r\n\r\nAls u klikt op de 'IK ga akkoord' knop, realiseerd u zich dan dat uw gegevens niet vertrouwelijk zijn..";
                    case Languages.Swedish:
                        // The Swedish text has no \r\n breaks, so it shows as one paragraph. Code
                        // that lays out this text must not count on a fixed number of paragraphs.
                        return "Med den här tjänsten kan du ta emot media från en mobil. iPhone-mjukvaran måste installeras från AppStore. Den här tjänsten är gratis men dessutom kan den tillämpas på din leverantör. Om du klickar på knappen 'Jag håller med' ovan, känner du igen att dina data är oklassificerade.";
                    case Languages.Czech:
                        return "Tato služba umožňuje přijímat soubory z mobilních zažízení. Aplikace pro iPhone musí být nainstalováná z AppStore.\r\n\r\nTato služba je zdarma ale váš poskytovatel připojen si může účtovat další poplatky. Dále je potřeba zmínit, že je použitý nezabezpečený přenost dat.\r\n\r\nPokud kliknete na tlačítko 'Souhlasím' nahoře, potvrzujete, že vaše data nejsou tajná.";
                    case Languages.Norwegian:
                        return "Denne tjenesten gjør det mulig å motta media fra en mobil. iPhone-programvare må installeres fra AppStore.\r\n\r\nDenne tjenesten er gratis, men tilleggskostnader kan forekomme i henhold til leverandøren din. Det er også viktig å merke seg at det brukes et usikkert transportlag.\r\n\r\nHvis du klikker på 'Jeg godtar'-knappen ovenfor, gjenkjenner du at dataene dine er uklassifisert.";
                    case Languages.Vietnamese:
                        return "Dịch vụ này cho phép nhận nội dung đa phương tiện từ thiết bị di động. Ứng dụng iPhone phải được cài đặt từ App Store.\r\n\r\nDịch vụ miễn phí nhưng có thể phát sinh phí tùy theo nhà cung cấp của bạn. Lưu ý rằng dữ liệu được truyền qua kết nối không bảo mật.\r\n\r\nKhi nhấp vào nút 'Tôi đồng ý' ở trên, bạn xác nhận dữ liệu của mình không có tính bảo mật.";
                    default:
                        // English and every Languages value without a case come here. Every path
                        // returns a non-empty literal, so the getter never yields null or an empty
                        // string.
                        return "This service allows receiving media from a mobile. iPhone software must be installed from AppStore.\r\n\r\nThis service is free but additionnal cost may occur according to your provider. It is also important to notice that an unsecure transport layer is used.\r\n\r\nIf you click on the 'I agree' button above, you recognize your data are unclassified.";
                }
            }
        }


        /// <summary>
        /// Agree button label. Most texts hold one &amp; placed before a single letter, and the
        /// Korean text carries its letter as (&amp;G) after its words. The Chinese, Traditional
        /// Chinese, German, Italian and Portuguese texts have no &amp;. The getter returns the
        /// &amp; as part of the string and does nothing with it, so its meaning depends on the code
        /// that displays the label. For Turkish the result is "Kabul e&amp;diyorum", with &amp;
        /// before d.
        /// </summary>
        public static string IAgree {
            get {
                switch (lang) {
                    case Languages.Arabic:
                        return "او&افق";
                    case Languages.ChineseTrad:
                        return "我接受";
                    case Languages.Chinese:
                        return "我同意";
                    case Languages.French:
                        return "&J'accepte";
                    case Languages.German:
                        return "Ich stimme zu";
                    case Languages.Italian:
                        return "Accetto";
                    case Languages.Japanese:
                        return "&同意する";
                    case Languages.Korean:
                        // The marked letter is a Latin G in parentheses after the Korean words.
                        // The same (&X) form is used in the Korean texts of DelayBetweenFrames and
                        // Loop and in the Vietnamese text of DelayBetweenFrames.
                        return "동의합니다(&G)";
                    case Languages.Georgian:
                        return "ვე&თანხმები";
                    case Languages.Brazilian:
                        return "Eu a&ceito";
                    case Languages.Russian:
                        return "Я &согласен";
                    case Languages.Spanish:
                        return "&Acepto";
                    case Languages.Turkish:
                        return "Kabul e&diyorum";
                    case Languages.Dutch:
                        return "&IK ga akkoord";
                    case Languages.Ukrainian:
                        return "Я &згоден";
                    case Languages.Polish:
                        return "&Zgadzam się";
                    case Languages.Danish:
                        return "Je&g accepterer";
                    case Languages.Hungarian:
                        return "&Egyetértek";
                    case Languages.Portuguese:
                        return "Eu concordo";
                    case Languages.Swedish:
                        return "&Jag accepterar";
                    case Languages.Czech:
                        return "&Souhlasím";
                    case Languages.Norwegian:
                        return "Je&g godtar";
                    case Languages.Vietnamese:
                        // Here & marks the g inside đồng, the same letter that the English default
                        // marks.
                        return "Tôi đồn&g ý";
                    default:
                        return "I a&gree";
                }
            }
        }

        /// <summary>
        /// Label for the frame delay field. The text itself limits the setting to animated GIF, and
        /// the getter does not check any format. Every text except the Arabic one ends in a colon,
        /// with or without a space before it, so callers should not add one. No text holds a
        /// placeholder or a unit.
        /// </summary>
        public static string DelayBetweenFrames {
            get {
                switch (lang) {
                    case Languages.Arabic:
                        // Here the & stands at the very start, ahead of the parenthesized note,
                        // and the text ends with a space rather than a colon.
                        return "&(المتحركة فقط GIF صور ) تأخير بين الإطارات ";
                    case Languages.ChineseTrad:
                        return "幀間延遲(只這用GIF檔案) :";
                    case Languages.Chinese:
                        return "帧间延迟(只适用GIF文件) :";
                    case Languages.French:
                        return "&Délai entre les images (GIF animés seulement) :";
                    case Languages.German:
                        return "&Verzögerung zwischen Frames (nur bei animierten GIF):";
                    case Languages.Italian:
                        return "&Attesa fra i frame (solo per GIF animate) :";
                    case Languages.Japanese:
                        return "&コマを遅らせる (GIFアニメーションのみ) :";
                    case Languages.Korean:
                        // As in IAgree, the Korean text puts the marked letter in parentheses,
                        // (&D), just before the colon.
                        return "프레임 간 지연 시간(애니메이션 GIF만)(&D):";
                    case Languages.Georgian:
                        return "&დაყოვნება კადრებს შორის (მხოლოდ ანიმირებული GIF-ებისთვის) :";
                    case Languages.Brazilian:
                        return "&Atraso entre quadros (somente para GIF animado):";
                    case Languages.Russian:
                        return "&Задержка между кадрами (только для GIF-изображения):";
                    case Languages.Spanish:
                        return "&Retraso entre fotogramas (solo animaciones GIF) :";
                    case Languages.Turkish:
                        return "Kareler arasındaki &gecikme (sadece hareketli GIF) :";
                    case Languages.Dutch:
                        return "&Vertraging tussen de frames (alleen bij bewegende GIF) :";
                    case Languages.Ukrainian:
                        return "&Затримка між кадрами (лише GIF-зображення):";
                    case Languages.Polish:
                        return "&Odstęp pomiędzy klatkami (tylko animowany GIF) :";
                    case Languages.Danish:
                        // Unlike most cases of this property, the Danish label has no & marker.
                        return "Rammeforsinkelse (animeret gif) :";
                    case Languages.Hungarian:
                        return "K&ésleltetés a képkockák között (csak animált GIF esetén) :";
                    case Languages.Portuguese:
                        return "&Atraso entre quadros (apenas animações GIF) :";
                    case Languages.Swedish:
                        return "&Fördröjning mellan ramar (endast animerad GIF) :";
                    case Languages.Czech:
                        return "&Prodleva mezi snímky (pouze animované GIFy) :";
                    case Languages.Norwegian:
                        // The & falls in the middle of a word here, so the marked letter is the d
                        // of bilder rather than a first letter.
                        return "Forsinkelse mellom bil&der (kun animert GIF) :";
                    case Languages.Vietnamese:
                        return "Độ trễ giữa các khung hình (chỉ GIF động) (&D):";
                    default:
                        // The English label marks D and ends with " :". With the & removed, it
                        // reads "Delay between frames (animated GIF only) :".
                        return "&Delay between frames (animated GIF only) :";
                }
            }
        }

        /// <summary>
        /// Label for the looping option. Chinese and Portuguese have no case here, so they get the
        /// English default, while Traditional Chinese and Brazilian have their own texts. A
        /// language has to be added to this switch on its own to be translated here. Unlike
        /// DelayBetweenFrames, none of these texts ends with a colon.
        /// </summary>
        public static string Loop {
            get {
                switch (lang) {
                    case Languages.Arabic:
                        return "&(المتحركة فقط GIF صور )  كرر";
                    case Languages.ChineseTrad:
                        return "&模糊（僅限於GIF）";
                    case Languages.French:
                        return "&Bloucler (GIF animés seulement)";
                    case Languages.German:
                        return "&Endlosschleife (nur bei animierten GIF)";
                    case Languages.Italian:
                        return "&Ripetizione (solo per GIF animate)";
                    case Languages.Japanese:
                        return "&ループ（GIFアニメーションのみ）";
                    case Languages.Korean:
                        return "반복(애니메이션 GIF만)(&L)";
                    case Languages.Georgian:
                        return "&ჩახვევა (მხოლოდ ანიმირებული GIF-ები)";
                    case Languages.Brazilian:
                        return "&Loop (somente para GIF animado)";
                    case Languages.Russian:
                        return "&Зацикливать (только анимированные GIF)";
                    case Languages.Spanish:
                        return "&Bucle (solo GIF animados)";
                    case Languages.Turkish:
                        return "&Döngü (sadece animasyonlu GIF)";
                    case Languages.Dutch:
                        return "& Loop (alleen geanimeerde GIF)";
                    case Languages.Ukrainian:
                        return "&Цикл (лише для анімованих GIF)";
                    case Languages.Polish:
                        return "&Pętla (tylko animowany GIF)";
                    case Languages.Danish:
                        // As in DelayBetweenFrames, the Danish text has no & marker.
                        return "Gentag (kun animeret gif)";
                    case Languages.Hungarian:
                        return "&Loopolás (csak animált GIF esetén)";
                    case Languages.Norwegian:
                        return "&Loop (kun animert GIF)";
                    case Languages.Swedish:
                        return "& Loop (endast animerad GIF)";
                    case Languages.Czech:
                        // The & is on the second word, so s is the marked letter here.
                        return "Nekonečná &smyčka (pouze animované GIFy)";
                    case Languages.Vietnamese:
                        return "&Lặp lại (chỉ GIF động)";
                    default:
                        // English and unmatched values get this label, with & before L and no
                        // trailing colon.
                        return "&Loop (animated GIF only)";
                }
            }
        }

        /// <summary>
        /// Format string with one placeholder, {0}, which the caller fills. Each translation puts
        /// {0} where its grammar needs it. With "X", English gives "Create and share your screen
        /// captures with X (free)" and Turkish gives "(ücretsiz) X ile ekran resimleri oluşturun ve
        /// paylaşın". Only {0} appears, so one argument is enough. If the text goes through
        /// string.Format, a translation must not use {1} or a single brace, which would raise a
        /// FormatException.
        /// </summary>
        public static string CreateAndShareYourScreenCapturesWith0Free {
            get {
                switch (lang) {
                    // This switch starts with Spanish where most of its neighbours start with
                    // Arabic. Label order has no effect on the result, because each label is a
                    // distinct constant and C# rejects a duplicate label at compile time.
                    case Languages.Spanish:
                        return "Crear y compartir tus capturas de pantalla con {0} (gratuito)";
                    case Languages.Italian:
                        return "Crea e condividi le schermate catturate con {0} (gratuito)";
                    case Languages.French:
                        return "Créer et partager vos captures d'écran avec {0} (gratuit)";
                    case Languages.German:
                        return "Erstellen und teilen Sie Ihre Aufnahmen mit {0} (kostenlos)";
                    case Languages.Portuguese:
                        return "Crie e partilhe as suas capturas de ecrã com {0} (free)";
                    case Languages.Chinese:
                        return "创建及与{0}分享你的(免费)";
                    case Languages.ChineseTrad:
                        return "創建及與{0}分享你的(免費)";
                    case Languages.Korean:
                        return "{0}(으)로 스크린샷을 만들고 공유하세요(무료)";
                    case Languages.Russian:
                        return "Создание и распространение Ваших снимков с {0} (бесплатно)";
                    case Languages.Arabic:
                        return "(مجانا {0} (اصنع وشارك صور شاشتك بـ";
                    case Languages.Japanese:
                        return "{0} (無料)でスクリーンキャプチャを作成し共有！";
                    case Languages.Turkish:
                        return "(ücretsiz) {0} ile ekran resimleri oluşturun ve paylaşın";
                    case Languages.Brazilian:
                        return "Crie e compartilhe suas capturas de tela com {0} (grátis)";
                    case Languages.Georgian:
                        return "გადაიღეთ და გააზიარეთ თქვენი ეკრანი {0}-ს მეშვეობით (უფასოდ)";
                    case Languages.Ukrainian:
                        return "Створення та розповсюдження Ваших знімків з {0} (безкоштовно)";
                    case Languages.Polish:
                        // The Polish text has no parenthesized note and works the free wording
                        // into the sentence, so {0} is its last element.
                        return "Twórz i podziel się swoimi zrzutami z darmową wersją {0}";
                    case Languages.Danish:
                        return "Opret og del dine billeder med {0} (gratis)";
                    case Languages.Hungarian:
                        return "Képernyőmentések létrehozása és megosztása a(z) {0} segítségével (ingyenes)";
                    case Languages.Dutch:
                        return "Maak en deel uw schermafdrukken met {0} (gratis)";
                    case Languages.Swedish:
                        return "Skapa och dela dina skärmbilder med {0} (gratis)";
                    case Languages.Czech:
                        return "Vytvořit a sdílet vaše záznamy obrazovky pomocí {0} (zdarma)";
                    case Languages.Norwegian:
                        return "Opprett og del skjermbildene dine med {0} (gratis)";
                    case Languages.Vietnamese:
                        return "Tạo và chia sẻ ảnh chụp màn hình với {0} (miễn phí)";
                    default:
                        return "Create and share your screen captures with {0} (free)";
                }
            }
        }
        /// <summary>
        /// Command text with no placeholder and no &amp; marker in any case. Brazilian and
        /// Portuguese share one return through two stacked case labels, the only shared return
        /// among the properties here. Elsewhere each language has its own return even when the
        /// texts match, as the two Chinese cases do in this switch.
        /// </summary>
        public static string SynchronizeNow {
            get {
                switch (lang) {
                    case Languages.Arabic:
                        return "التزامن الان";
                    case Languages.ChineseTrad:
                        return "立即同步";
                    case Languages.Chinese:
                        return "立即同步";
                    case Languages.French:
                        return "Synchroniser maintenant";
                    case Languages.German:
                        return "Jetzt synchronisieren";
                    case Languages.Italian:
                        return "Sincronizza adesso";
                    case Languages.Japanese:
                        return "今すぐ同期化";
                    case Languages.Korean:
                        return "지금 동기화";
                    case Languages.Georgian:
                        return "სინქრონიზაციის დაწყება";
                    // Either value reaches the single return below. To give Brazilian its own
                    // text, split the labels and add a return to each, since a case section with
                    // statements must not run into the next label.
                    case Languages.Brazilian:
                    case Languages.Portuguese:
                        return "Sincronizar agora";
                    case Languages.Russian:
                        return "Синхронизировать";
                    case Languages.Spanish:
                        return "Syncronizar ahora";
                    case Languages.Turkish:
                        return "Şimdi senkronize edin";
                    case Languages.Ukrainian:
                        return "Синхронізувати";
                    case Languages.Polish:
                        return "Synchronizuj teraz";
                    case Languages.Danish:
                        return "Synkroniser nu";
                    case Languages.Hungarian:
                        return "Szinkronizálás most";
                    case Languages.Dutch:
                        return "Nu synchroniseren";
                    case Languages.Swedish:
                        return "Synkronisera nu";
                    case Languages.Czech:
                        return "Synchronizovat nyní";
                    case Languages.Norwegian:
                        return "Synkroniser nå";
                    case Languages.Vietnamese:
                        return "Đồng bộ hóa ngay";
                    default:
                        return "Synchronize now";
                }
            }
        }
        /// <summary>
        /// Upgrade prompt for videos, with no placeholder and no &amp; marker. Its twin,
        /// CreateUnbrandedDocuments, has its own switch with a different case order, so adding a
        /// language to one does not add it to the other. The getter returns this prompt whatever
        /// edition is in use, since only lang decides the text.
        /// </summary>
        public static string CreateUnbrandedVideos {
            get {
                switch (lang) {
                    case Languages.Arabic:
                        return "اصنع مقاطع غير موسومة بواسطة النسخة المحترفة";
                    case Languages.ChineseTrad:
                        return "用專業版創建無標識視頻檔案";
                    case Languages.Chinese:
                        return "用专业版创建无标识视频文件";
                    case Languages.French:
                        return "Créer une vidéo sans publicité avec la version PRO";
                    case Languages.German:
                        return "Erstellen Sie mit der PRO-Version Videos ohne Wasserzeichen";
                    case Languages.Italian:
                        return "Crea video senza marchio con la versione PRO";
                    case Languages.Japanese:
                        return "プロフェッショナル版では作成した動画にロゴが入りません。";
                    case Languages.Korean:
                        return "PRO 버전으로 로고 없는 동영상 만들기";
                    case Languages.Georgian:
                        return "არაბრენდირებული ვიდეოების შექმნა პრო ვერსიით";
                    case Languages.Brazilian:
                        return "Criar videos sem marcas d'água com a versão PRO";
                    case Languages.Portuguese:
                        return "Criar vídeos sem marca com a versão PRO";
                    case Languages.Russian:
                        return "Создание видео без рекламы с Профессиональной версией";
                    case Languages.Spanish:
                        return "Crear videos sin marca con la versión PRO";
                    case Languages.Turkish:
                        return "PRO sürüm ile damgasız videolar oluşturun";
                    case Languages.Ukrainian:
                        return "Створення відео без реклами з Професійною версією";
                    case Languages.Polish:
                        return "Twórz niebrandowane wideo z wersją PRO";
                    case Languages.Danish:
                        return "Opret videoer uden logo med PRO versionen";
                    case Languages.Hungarian:
                        return "Megjelölés nélküli videók létrehozása a PRO változattal";
                    case Languages.Dutch:
                        return "Maak merkloze video's met de PRO versie";
                    case Languages.Swedish:
                        return "Skapa omärkta videor med PRO-versionen";
                    case Languages.Czech:
                        return "Vytvářejte neoznačená videa s PRO verzí";
                    case Languages.Norwegian:
                        return "Opprett videoer uten logo med PRO-versjonen";
                    case Languages.Vietnamese:
                        return "Tạo video không có logo với phiên bản PRO";
                    default:
                        // English and unmatched values get this prompt. Most translations name PRO
                        // in Latin letters, as this one does.
                        return "Create unbranded videos with PRO version";
                }
            }
        }

        /// <summary>
        /// Each property here returns the text for the current value of lang, and English when that
        /// value has no case. Every get re-reads lang and builds nothing, so a language change
        /// shows on the next read without any cache to reset.
        /// </summary>
        public static string CreateUnbrandedDocuments
        {
            // Nothing is stored between calls. Two reads of this property can differ if lang
            // changes in between.
            get
            {
                // There is no default label. Any Languages value without a case leaves the switch
                // and gets the English text, including values added to the enum later. Dutch has
                // no case in this property, so it gets English here.
                switch (lang)
                {
                    // Each listed value returns here at once, so only a value with no case reaches
                    // the return after the switch.
                    case Languages.Spanish:
                        return "Crear documentos sin marca con la versión PRO";
                    case Languages.Chinese:
                        return "用专业版创建无标识文件";
                    // Traditional Chinese is its own enum value and never falls back to the
                    // Chinese case above. A language needs its own case in every property to be
                    // translated there.
                    case Languages.ChineseTrad:
                        return "用專業版創建無標識文件";
                    case Languages.German:
                        return "Erstellen Sie mit der PRO-Version Dokumente ohne Wasserzeichen";
                    case Languages.Turkish:
                        return "PRO sürümü ile damgasız belgeler oluşturunuz";
                    case Languages.Georgian:
                        return "არაბრენდირებული დოკუმენტის შექმნა პრო ვერსიით";
                    case Languages.Ukrainian:
                        return "Створення документів без реклами з Професійною версію";
                    case Languages.Russian:
                        return "Создание документов без рекламы с Профессиональной версией";
                    case Languages.Portuguese:
                        return "Criar documentos sem marca com a versão PRO";
                    // Brazilian and Portuguese are separate values with separate texts. Neither
                    // one falls back to the other.
                    case Languages.Brazilian:
                        return "Crie documentos sem marca d'água com a versão PRO";
                    case Languages.Japanese:
                        return "プロフェッショナル版では作成したドキュメントにロゴが入りません。";
                    case Languages.Arabic:
                        return "اصنع ملفات غير موسومة بواسطة النسخة المحترفة";
                    case Languages.Italian:
                        return "Crea documenti senza marchio con la versione PRO";
                    case Languages.Polish:
                        return "Twórz niebrandowane dokumenty z wersją PRO";
                    case Languages.Danish:
                        return "Opret dokumenter uden logo med PRO versionen";
                    case Languages.Hungarian:
                        return "Megjelölés nélküli dokumentumok létrehozása a PRO változattal";
                    case Languages.Swedish:
                        return "Skapa omärkta dokument med PRO-versionen";
                    case Languages.Czech:
                        return "Vytvářejte neoznačené soubory s PRO verzí";
                    case Languages.Norwegian:
                        return "Opprett dokumenter uten logo med PRO-versjonen";
                    case Languages.Vietnamese:
                        return "Tạo tài liệu không có logo với phiên bản PRO";
                    case Languages.Korean:
                        return "PRO 버전으로 로고 없는 문서 만들기";
                    // French is the last case. It must keep its return, because C# reports an
                    // error when control can reach the end of the final case section.
                    case Languages.French:
                        return "Créer des documents sans publicité avec la version PRO";
                }
                // This is the fallback for every language not matched above. It has no
                // placeholder, so it can be shown as is.
                return "Create unbranded documents with PRO version";
            }
        }
    }
}
