/*
 * Supplies localized user-interface text for Android phone mirroring and recording, plus one
 * caption for copying recognized text, as static read-only properties of a partial class. Each
 * getter switches on the shared lang value and returns the translation for that language. When no
 * case matches, it falls through to an English string. Nothing is stored between reads, so each
 * result follows lang as it is at that moment, and the properties can be read in any order. One
 * property returns a composite format pattern with a single {0} placeholder; the others return
 * finished display text.
 */
using System.Linq;
using System.Resources;
using System.Windows;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Instructions numbered 3) to 5), with each step separated by a blank line. They cover
        /// enabling USB debugging, switching the USB mode to camera (PTP) instead of media device
        /// (MTP), and authorizing the computer. Georgian has no case in this switch, so it receives
        /// the English text.
        /// </summary>
        public static string HeadBackAndEnterDeveloperOptionsAndTickUsbDebuggingAndOkayThePrompt
        {
            // Each get walks the switch again against the current lang and returns a string
            // literal. C# interns literals, so repeated reads for the same language return the
            // same string instance rather than building a new one.
            get
            {
                // lang is read on every get and nothing is cached, so a change of language shows
                // on the next read of any of these properties.
                switch (lang)
                {
                    // Every case ends in return, so no break is needed. C# would reject a case
                    // that ran on into the next one.
                    case Languages.Spanish: return "3) Abra las \'opciones de Desarrollador’ y compruebe opción ‘Depuración USB’.\r\n\r\n4) Abrir el centro de notificaciones y asegúrese que su conexión USB esté en cámara (PTP), y no como dispositivo multimedia (MTP).\r\n\r\n5) Finalmente, autorice su conexión en computadora: marque 'Permitir siempre desde este equipo'";
                    // The simplified Chinese text writes each step number with a full-width
                    // closing parenthesis. Code that searched for the ASCII form such as "3)"
                    // would not find the step markers in this variant.
                    case Languages.Chinese: return "3）请打开‘开发者选项’,请选中‘USB调试’选项。\r\n\r\n4）请打开通知中心,确保您的USB连接设置为摄像头(PTP)和不作为媒体设备(MTP)。\r\n\r\n5）最后,授权您的计算机连接:选中‘总是允许来自此计算机’";
                    // Traditional Chinese also uses full-width step parentheses and corner-bracket
                    // quotes around option names, while keeping the same \r\n\r\n separators as
                    // the English fallback.
                    case Languages.ChineseTrad: return "3）打開「開發人員選項」，勾選「USB調試」.\r\n\r\n4）開啟通知中心，確保您的 USB 連接設置為相機（PTP），而不是設置為媒體設備（MTP）.\r\n\r\n5）最後，授權您的電腦連接：勾選「總是允許從這台電腦」";
                    // German keeps all three steps in one literal, with the same content and
                    // numbering as the English fallback. Any change to the instructions has to
                    // keep that match across every case.
                    case Languages.German: return "3) Öffnen Sie die Entwickleroptionen und markieren Sie die USB-Debugging-Option.\r\n\r\n4) Öffnen Sie das Benachrichtigungscenter und stellen Sie sicher, dass Ihre USB-Verbindung als Kamera (PTP) und nicht als Mediengerät (MTP) eingestellt ist.\r\n\r\n5) Erlauben Sie schließlich Ihre Computer-Verbindung: markieren Sie ‚Immer von diesem Computer erlauben‘";
                    // Turkish follows the same three-step layout with \r\n\r\n separators, so the
                    // display shows a blank line between steps exactly as it does for English.
                    case Languages.Turkish: return "3) 'Geliştirici seçenekleri'ni açınız ve 'USB hata ayıklama' seçeneğini işaretleyiniz.\r\n\r\n4) Bildirim merkezini açınız ve USB bağlantınızın Medya cihazı (MTP) olarak değil, Kamera (PTP) olarak ayarlandığından emin olunuz.\r\n\r\n5) Son olarak, bilgisayar bağlantınızı yetkilendirin: 'Bu bilgisayara her zaman izin ver'";
                    // The pieces joined with + are all constants, so the compiler folds them into
                    // one string. Splitting a text across lines this way costs nothing at run
                    // time.
                    case Languages.Russian: return "3) Откройте „Настройки разработчика и включите опцию „Отладка по USB."+
                            "\r\n\r\n4) Откройте центр уведомлений и убедитесь, что Ваше USB-соединение установлено в режим камеры (PTP), а не медиа-устройства (MTP)."+
                            "\r\n\r\n5) Наконец, авторизацию Соединение с компьютером: обозначьте „Всегда разрешать с этого компьютера";
                    // Portuguese and Brazilian are separate enum members with separate texts. A
                    // lang value only reaches the case written for it, never the other Portuguese
                    // variant.
                    case Languages.Portuguese: return "3) Abra ‘Opções de desenvolvedor’ e marque a opção ‘Depuração USB’."+
                            "\r\n\r\n4) Abra o centro de notificações e confirme que a sua conexão USB está definida como Câmera (PTP), e não  como aparelho Mídia (MTP)."+
                            "\r\n\r\n5) Finalmente, authorize a conexão no seu computador: marque ‘Permitir sempre neste computador'";
                    // Putting the label on its own line with the return beneath it is only layout.
                    // It behaves the same as the one-line cases around it.
                    case Languages.Brazilian:
                        return "3) Abra as 'Opções de desenvolvedor' e marque a opção 'Depuração USB'." +
                               "\r\n\r\n4) Abra o centro de notificações certifique-se que sua conexão USB está marcada como Câmera (PTP) e não como Dispositivo de Mídia (MTP)." +
                               "\r\n\r\n5) Por fim, autorize a conexão do seu computador: marque 'Sempre permitir deste computador'";
                    // Japanese sentences end in the ideographic full stop, while the step markers
                    // stay ASCII "3)" to "5)", as in most non-Chinese variants.
                    case Languages.Japanese: return "3) 「開発者向けオプション」を開き、「USBデバッグ」オプションにチェックを入れます。" +
                            "\r\n\r\n4) 通知センターを開き、USB接続がメディアデバイス(MTP)ではなくカメラ(PTP)に設定されていることを確認します。" +
                            "\r\n\r\n5) 最後に、コンピュータの接続を許可します:「このコンピュータから常に許可する」にチェックを入れます。";
                    // The Arabic text runs right to left but contains left-to-right tokens such as
                    // USB, PTP and MTP. The order they take on screen is settled by the Unicode
                    // bidirectional algorithm in the text renderer, not by their order in the
                    // literal.
                    case Languages.Arabic: return "3)  فتح ' خيارات المطور ' والتحقق من خيارات تصحيح اخطاء 'USB"+
                            "\r\n\r\n4) افتح مركز الاعلام وتاكد من تعيين اتصال USB  ككاميرا (PTP) ، وليس كجهاز وسائط (MTP)." +
                            "\r\n\r\n5) واخيرا ، اذن الاتصال بالحاسوب: التحقق من ' السماح دائما من هذا الحاسوب'";
                    // Italian joins three constant pieces, and each piece after the first begins
                    // with its own \r\n\r\n. The separator sits at the start of a piece rather
                    // than at the end of the one before it.
                    case Languages.Italian: return "3) Apri ‘opzioni programmatore’ e verifica opzione ‘USB debugging’." +
                            "\r\n\r\n4) Apri il Centro Notifiche e accertati che la connessione USB sia impostata su Camera (PTP) e non su dispositivo Media (MTP)." +
                            "\r\n\r\n5) Adesso autorizza la connessione sul computer: seleziona ‘permetti sempre da questo computer’";
                    // Ukrainian wraps option names in low-high quotation marks. These are ordinary
                    // characters in a regular C# literal and need no escaping; only the backslash
                    // sequences are interpreted.
                    case Languages.Ukrainian: return "3) Відкрийте „Опції розробника“ та перевірте параметр „Налаштування USB“."+
                            "\r\n\r\n4) Відкрийте центр повідомлень і переконайтесь, що Ваше USB-під’єднання встановлене як камера (протокол PTP), а не як медіа-пристрій (протокол MTP)."+
                            "\r\n\r\n5)Насамкінець, встановіть дозвіл на Ваше під’єднання до комп’ютера: перевірте параметр „Завжди дозволяти з цього комп’ютера“";
                    // Polish keeps the whole text in one literal. Splitting it with + into three
                    // pieces, as the Russian case does, would give an identical value.
                    case Languages.Polish: return "3) Otwórz 'Opcje programistyczne' i zaznacz opcję 'Debugowanie USB'.\r\n\r\n4) Otwórz centrum powiadomień i upewnij się, że twoje połączenie USB jest ustawione jako Aparat (PTP), a nie jako urządzenie multimedialne (MTP).\r\n\r\n5)Teraz autoryzuj połączenie z komputerem: zaznacz 'Zawsze zezwalaj temu komputerowi'";
                    // Danish, like Polish above and Dutch, Swedish, Czech and Norwegian below, is
                    // a single literal with \r\n\r\n breaks, so all these variants render with the
                    // same blank-line spacing.
                    case Languages.Danish: return "3) Åbn 'Developer indstillinger' og markér 'USB debugging'.\r\n\r\n4) Åbn meddelelsescenter og sørg for din USB-forbindelse er indstillet som kamera (PTP), og ikke som Medieenhed (MTP).\r\n\r\n5) Godkende computerforbindelsen: Markér 'Tillad altid fra denne computer'";
                    // Hungarian is split across three constant pieces. Where the breaks fall in
                    // the source has no effect on the returned value.
                    case Languages.Hungarian: return "3) Nyissa meg a ‘Fejlesztői lehetőségek’ menüt és engedélyezze az ‘USB-hibakeresés’ lehetőséget."+
                            "\r\n\r\n4) Nyissa meg az értesítési központot és ellenőrizze, hogy az USB-kapcsolat Kamera (PTP) módban van, nem pedig Médiaeszköz (MTP) módban."+
                            "\r\n\r\n5) Végül engedélyezze a számítógépes csatlakozást: pipálja be a ‘Mindig engedélyezze erről a számítógépről’ lehetőséget";
                    case Languages.Dutch: return "3) Start de ‘Ontwerper opties’ en controleer de ‘USB debugging’ optie.\r\n\r\n4) Start het meldingen centrum en zorg ervoor dat je USB verbinding ingesteld is als Camera (PTP), en niet als Media apparaat (MTP).\r\n\r\n5) Tenslotte geef je pc toestemming tot verbinden: controleer ‘Altijd toestaan van op deze computer’";
                    case Languages.Swedish: return "3) Öppna Utvecklaralternativ 'och kolla alternativet' USB-debugging.\r\n\r\n4) Öppna anmälningscentret och kontrollera att din USB-anslutning är inställd som Kamera (PTP), och inte som medieenhet (MTP).\r\n\r\n5) Tillåt slutligen din datoranslutning: Markera 'Alltid tillåt från den här datorn'";
                    case Languages.Czech: return "3) Otevřete položku 'Možnosti pro vývojáře' a zaškrtněte možnost 'Ladění USB'.\r\n\r\n4) Otevřete centrum notifikací na vašem počítači a ověřte, ze vaše připojení USB je nastaveno jako Fotoaparát (PTP) a nikoliv jako Multimediální zařízení (MTP).\r\n\r\n5) Nakonec autorizujte připojení vašeho počítače: zaškrtněte 'Vždy povolit z tohoto počítače'";
                    case Languages.Norwegian: return "3) Åpne 'Utvikleralternativer' og merk av for 'USB-feilsøking'.\r\n\r\n4) Åpne varslingssenteret og sørg for at USB-tilkoblingen er satt som kamera (PTP), og ikke som medieenhet (MTP).\r\n\r\n5) Til slutt, autoriser datamaskintilkoblingen: kryss av for 'Tillat alltid fra denne datamaskinen'";
                    // Steps here are separated by \n\n, not by the \r\n\r\n used in most other
                    // cases. Code that split this text on \r\n\r\n would get a single piece for
                    // Vietnamese.
                    case Languages.Vietnamese: return "3) Mở 'Tùy chọn nhà phát triển' và bật 'Gỡ lỗi USB'.\n\n4) Mở trung tâm thông báo và đảm bảo kết nối USB được đặt là Máy ảnh (PTP), không phải Thiết bị phương tiện (MTP).\n\n5) Cuối cùng, cho phép kết nối máy tính: chọn 'Luôn cho phép từ máy tính này'.";
                    // Korean uses the same \n\n separators as Vietnamese, so these two cases
                    // differ from the rest in their line endings. The numbering from 3) to 5) is
                    // the same.
                    case Languages.Korean: return "3) '개발자 옵션'을 열고 'USB 디버깅'을 선택하세요.\n\n4) 알림 센터를 열고 USB 연결이 미디어 기기(MTP)가 아닌 카메라(PTP)로 설정되어 있는지 확인하세요.\n\n5) 마지막으로 '이 컴퓨터에서 항상 허용'을 선택하여 컴퓨터 연결을 승인하세요.";
                    // French is the last case label. The order of labels does not matter to a C#
                    // switch, because each label is matched on its own value, and duplicate labels
                    // would not compile.
                    case Languages.French: return "3) Ouvrez les options de développement et activez le débogage USB.\r\n\r\n4) Ouvrez les notifications et vérifiez que la connexion USB PC est réglée sur PTP et non MTP.\r\n\r\n5) Enfin, autorisez la connexion au PC en cochant 'Toujours authoriser cette ordinateur'.";
                }
                // Reached for English and for every language without a case, Georgian included.
                // Steps are separated by \r\n\r\n, a blank line in Windows text.
                return "3) Open the 'Developer options' and check 'USB debugging' option." +
"\r\n\r\n4) Open the notification center and make sure your USB connexion is set as Camera (PTP), and not as Media device (MTP)." +
"\r\n\r\n5) Finally, authorize your computer connection: check 'Always allow from this computer'";
            }
        }

        /// <summary>
        /// Status text shown while recording. Each language maps to one fixed string.
        /// </summary>
        public static string Recording
        {
            // Like every getter in this class, this one is a pure lookup. It reads lang, changes
            // nothing, and a read here does not affect what any later read returns.
            get
            {
                // Each case maps one enum member to one constant. A language added to the enum but
                // not given a case here falls through to the English string below without any
                // error.
                switch (lang)
                {
                    case Languages.Spanish: return "Grabando...";
                    case Languages.Chinese: return "记录中...";
                    case Languages.ChineseTrad: return "錄製中...";
                    case Languages.German: return "Aufnahme...";
                    case Languages.Turkish: return "Kaydediliyor...";
                    // Georgian has a case in this switch. A Georgian user therefore sees a
                    // translated recording status, while the setup steps property above gives them
                    // English.
                    case Languages.Georgian: return "ჩანაწერი...";
                    case Languages.Russian: return "Запись...";
                    case Languages.Portuguese: return "A gravar...";
                    case Languages.Brazilian: return "Gravando...";
                    // Japanese ends in two dots where the other variants use three. Code that
                    // trimmed or matched a trailing "..." would treat this text differently from
                    // the rest.
                    case Languages.Japanese: return "レコーディング..";
                    case Languages.Arabic: return "التسجيل...";
                    case Languages.Italian: return "Registrare...";
                    case Languages.Ukrainian: return "Запис...";
                    case Languages.Polish: return "Nagrywanie...";
                    case Languages.Danish: return "Optager...";
                    case Languages.Hungarian: return "Rögzítés...";
                    // Translations differ widely in length, from the short Chinese forms to this
                    // Dutch phrase, so any control that shows this text must leave room for the
                    // widest variant.
                    case Languages.Dutch: return "Aan het opnemen...";
                    case Languages.Swedish: return "Spelar in...";
                    case Languages.Czech: return "Nahrávání...";
                    case Languages.Norwegian: return "Innspilling...";
                    case Languages.Vietnamese: return "Đang quay...";
                    // The extra space after the case label is source whitespace only and does not
                    // reach the returned value.
                    case Languages.Korean:  return "녹화 중...";
                    case Languages.French: return "Enregistrement...";
                }
                // English fallback for any language without a case above.
                return "Recording...";
            }
        }

        /// <summary>
        /// Title for the phone mirroring area. Several translations keep "Android" untranslated,
        /// since it is a platform name.
        /// </summary>
        public static string AndroidCenter
        {
            get
            {
                // The cases here list the members in the same order as the other switches in the
                // class. The compiler does not need this order, but keeping it makes it easier to
                // check that each property covers every language.
                switch (lang)
                {
                    case Languages.Spanish: return "Centro Android";
                    case Languages.Chinese: return "安卓中心";
                    case Languages.ChineseTrad: return "Android中心";
                    case Languages.German: return "Android Center";
                    case Languages.Turkish: return "Android Merkezi";
                    case Languages.Georgian: return "Android ცენტრი";
                    case Languages.Russian: return "Центр Android";
                    case Languages.Portuguese: return "Centro Android";
                    // Portuguese and Brazilian return identical text here, but both cases are
                    // needed. Removing one would send that language to the English fallback, not
                    // to the other Portuguese string.
                    case Languages.Brazilian: return "Centro Android";
                    case Languages.Japanese: return "アンドロイドセンター";
                    // The Arabic title does not contain the Latin word "Android", so a check for
                    // that word in the title would fail only for this language.
                    case Languages.Arabic: return "مركز الروبوت";
                    case Languages.Italian: return "Centro Android";
                    case Languages.Ukrainian: return "Центр Android";
                    case Languages.Polish: return "Centrum Android";
                    case Languages.Danish: return "Androidcenter";
                    case Languages.Hungarian: return "Android-központ";
                    case Languages.Dutch: return "Android Centrum";
                    case Languages.Swedish: return "Android centrum";
                    case Languages.Czech: return "Android centrum";
                    case Languages.Norwegian: return "Android-senteret";
                    case Languages.Vietnamese: return "Trung tâm Android";
                    // Korean keeps "Android" in Latin letters inside the Korean phrase, as
                    // Georgian and Traditional Chinese do.
                    case Languages.Korean: return "Android 센터";
                    case Languages.French: return "Centre Android";
                }
                // English fallback for any language without a case above.
                return "Android Center";
            }
        }

        /// <summary>
        /// Shown while the Android Debug Bridge starts up. Most translations keep the tool name as
        /// is.
        /// </summary>
        public static string AndroidDebugBridgeInitializing
        {
            get
            {
                switch (lang)
                {
                    // The @ prefix only turns off escape processing, which changes nothing here
                    // because the text has no backslashes. The leading space inside the quotes is
                    // part of the returned value.
                    case Languages.Spanish: return @" Inicialización de Puente de depuracion de Android";
                    // Simplified Chinese writes the tool name in Chinese characters, while
                    // Traditional Chinese on the next line keeps "Android" in Latin letters.
                    case Languages.Chinese: return "安卓调试桥的初始化";
                    case Languages.ChineseTrad: return "Android 調試橋初始化";
                    case Languages.German: return "Android Debug Bridge Initialisierung";
                    case Languages.Turkish: return "Android Debug Bridge başlatılması";
                    case Languages.Georgian: return "Android Debug Bridge-ის ინიციალიზაცია";
                    case Languages.Russian: return "Инициализация Android Debug Bridge";
                    case Languages.Portuguese: return "Inicialização da Ponte de Depuração Android";
                    case Languages.Brazilian: return "Inicialização do Android Debug Bridge";
                    case Languages.Japanese: return "アンドロイドデバッグブリッジの初期化";
                    case Languages.Arabic: return "تاسيس منصة تصحيح الروبوت";
                    case Languages.Italian: return "Inizializzazione Android Debug Bridge";
                    case Languages.Ukrainian: return "Ініціалізація Android Debug Bridge";
                    case Languages.Polish: return "Uruchamianie Android Debug Bridge";
                    case Languages.Danish: return "Android Debug Bridge initialisering";
                    case Languages.Hungarian: return "Android Debug Bridge betöltése";
                    case Languages.Dutch: return "Android Debug Bridge initialisatie";
                    case Languages.Swedish: return "Android Debug Bridge-initiering";
                    case Languages.Czech: return "Inicializace Android Debug Bridge";
                    case Languages.Norwegian: return "Initialisering av Android Debug Bridge";
                    case Languages.Vietnamese: return "Đang khởi tạo Android Debug Bridge";
                    case Languages.Korean: return "Android Debug Bridge 초기화";
                    case Languages.French: return "Initialisation de l'outil Android Debug Bridge";
                }
                // English fallback for any language without a case above.
                return "Android Debug Bridge initialization";
            }
        }

        /// <summary>
        /// Shown while no device has been found yet and the search goes on, so the wording says
        /// scanning continues rather than that it failed.
        /// </summary>
        public static string NoDeviceDetectedScanning
        {
            get
            {
                // This property supplies text only. Nothing in this getter starts, stops or checks
                // a scan; it returns the same string whatever the scanning state is.
                switch (lang)
                {
                    // The Spanish value begins with a period and a space, and both characters are
                    // part of the returned string.
                    case Languages.Spanish: return ". Ningún dispositivo detectado. Continua escaneando...";
                    case Languages.Chinese: return "未检测到设备。 仍然扫描中...";
                    case Languages.ChineseTrad: return "檢測不到設備. 仍然在掃描中...";
                    case Languages.German: return "Kein Gerät erkannt. Suche läuft noch...";
                    case Languages.Turkish: return "Hiçbir cihaz bulunamadı. Hala taranıyor...";
                    case Languages.Georgian: return "მოწყობილობა არ არის აღმოჩენილი. მიუხედავად ამისა სკანირება...";
                    case Languages.Russian: return "Не обнаружено устройства. Всё ещё сканирую...";
                    case Languages.Portuguese: return "Nenhum aparelho detectado. Ainda a fazer scan...";
                    case Languages.Brazilian: return "Nenhum dispositivo detectado. Ainda escaneando...";
                    case Languages.Japanese: return "デバイスがまだ検出されていません。スキャン中...";
                    case Languages.Arabic: return "لم يتم الكشف عن اي جهاز. لا يزال المسح الضوئي...";
                    case Languages.Italian: return "Nessun dispositivo rilevato. Continuo ricerca...";
                    case Languages.Ukrainian: return "Не виявлено пристрою. Досі сканую...";
                    case Languages.Polish: return "Nie wykryto żadnego urządzenia. Trwa skanowanie...";
                    case Languages.Danish: return "Ingen enhed genkendt. Søger stadig...";
                    case Languages.Hungarian: return "Nem észlelhető eszköz. Még folyik a keresés...";
                    case Languages.Dutch: return "Geen apparaat gevonden. Verder scannen...";
                    case Languages.Swedish: return "Ingen enhet upptäckt. Skannar fortfarande ...";
                    case Languages.Czech: return "Žádně zařízení nenalezeno. Pokračuji v hledání...";
                    case Languages.Norwegian: return "Ingen enhet oppdaget. Skanner fremdeles ...";
                    case Languages.Vietnamese: return "Không phát hiện thiết bị. Vẫn đang tìm kiếm...";
                    case Languages.Korean: return "기기가 감지되지 않았습니다. 계속 검색 중...";
                    case Languages.French: return "Pas de matériel détecté. En attente...";
                }
                // English fallback for any language without a case above.
                return "No device detected. Still scanning...";

            }
        }

        /// <summary>
        /// Composite format string for string.Format with one argument at {0}. Every translation
        /// must keep exactly one {0} and no other brace, or formatting throws FormatException when
        /// the text is shown.
        /// </summary>
        public static string Status0
        {
            // The value holds {0} as literal characters, and nothing in this getter substitutes
            // it. Text shown without formatting would display the braces as they are.
            get
            {
                switch (lang)
                {
                    // Example: formatting the Spanish pattern with the argument "Listo" gives
                    // "Estado : Listo". The space before the colon comes from the pattern.
                    case Languages.Spanish: return "Estado : {0}";
                    case Languages.Chinese: return "状态 : {0}";
                    // Traditional Chinese uses a full-width colon with no space, so formatting
                    // with "OK" gives "狀態：OK".
                    case Languages.ChineseTrad: return "狀態：{0}";
                    case Languages.German: return "Status: {0}";
                    case Languages.Turkish: return "Durum : {0}";
                    case Languages.Georgian: return "მდგომარეობა : {0}";
                    case Languages.Russian: return "Статус: {0}";
                    case Languages.Portuguese: return "Estado : {0}";
                    case Languages.Brazilian: return "Status: {0}";
                    case Languages.Japanese: return "状態 : {0}";
                    // Here the placeholder comes before the label text. Only its position differs;
                    // the {0} token itself must stay unchanged.
                    case Languages.Arabic: return "{0}الحالة :";
                    // Several variants, from Italian down to French, put a space before the colon
                    // while others, such as German and Ukrainian, do not. That spacing passes
                    // straight into the formatted result.
                    case Languages.Italian: return "Stato : {0}";
                    case Languages.Ukrainian: return "Стан: {0}";
                    case Languages.Polish: return "Status : {0}";
                    case Languages.Danish: return "Status : {0}";
                    case Languages.Hungarian: return "Állapot: {0}";
                    case Languages.Dutch: return "Status : {0}";
                    case Languages.Swedish: return "Status : {0}";
                    case Languages.Czech: return "Status : {0}";
                    case Languages.Norwegian: return "Status : {0}";
                    case Languages.Vietnamese: return "Trạng thái: {0}";
                    case Languages.Korean: return "상태: {0}";
                    // French uses the same label word as English and differs from the fallback
                    // only by being reached through its own case.
                    case Languages.French: return "Status : {0}";
                }
                // English fallback for any language without a case above. It must carry the same
                // single {0} as the translations, since callers format every variant the same way.
                return "Status : {0}";
            }
        }

        /// <summary>
        /// The property name and every translation all state 5 seconds and 3 minutes. Changing
        /// either limit means rewording all of these texts and renaming the property at the same
        /// time.
        /// </summary>
        public static string CantStopNowRecordingTimeMustBeBetween5SecondsAnd3Minutes
        {
            // The getter returns fixed text; the 5 second and 3 minute limits appear only inside
            // these strings and are not checked here.
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "No puede detenerse. El tiempo de grabación debe ser entre 5 segundos y 3 minutos.";
                    case Languages.Chinese: return "现在不能停止。记录时间必须5秒和三分钟。";
                    case Languages.ChineseTrad: return "現在停不下來. 錄製時間必須在 5 秒和 3 分鐘之間.";
                    case Languages.German: return "Kann jetzt nicht stoppen. Aufnahme muss zwischen 5 Sekunden und 3 Minuten lang sein.";
                    case Languages.Turkish: return "Şimdi durdurulamaz. Kayıt süresi 5 saniye ile 3 dakika arasında olmalıdır.";
                    case Languages.Georgian: return "ვერ შეაჩერებს ახლა. ჩაწერის დროს უნდა გაგრძელდეს 5 წამი და 3 წუთი.";
                    case Languages.Russian: return "Невозможно сейчас остановить запись. Время записи может быть между 5-ю секундами и 3-мя минутами.";
                    case Languages.Portuguese: return "Não pode parar agora. Tempo de gravação deve ser entre 5 segundos e 3 minutos.";
                    case Languages.Brazilian: return "Impossível parar agora. O tempo de gravação deve ser entre 5 segundos e 3 minutos.";
                    case Languages.Japanese: return "すぐに停止することはできません。録音時間は5秒から3分の間でなければなりません。";
                    case Languages.Arabic: return "لا يمكن التوقف الان. وقت التسجيل يجب ان يكون بين 5 ثوان و 3 دقائق";
                    case Languages.Italian: return "Impossibile fermare ora. Il tempo di registrazione deve essere compreso fra 5 secondi e 3 minuti.";
                    case Languages.Ukrainian: return "Неможливо зараз зупинити. Час запису повинен бути між 5-ма секундами та 3-ма хвилинами.";
                    case Languages.Polish: return "Nie można teraz zatrzymać. Czas nagrania musi wynosić od 5 sekund do 3 minut.";
                    case Languages.Danish: return "Kan ikke stoppe. Optagetiden skal være mellem 5 sekunder og 3 minutter.";
                    case Languages.Hungarian: return "Most nem állítható meg. A rögzítés ideje 5 másodperc és 3 perc között lehet.";
                    case Languages.Dutch: return "Kan nu niet stoppen. Opnametijd moet tussen de 5 seconden en 3 minuten zijn.";
                    case Languages.Swedish: return "Kan inte sluta nu. Inspelningstiden måste vara mellan 5 sekunder och 3 minuter.";
                    // Czech writes the limits as words instead of the digits 5 and 3. A search for
                    // the digits when changing the limits would miss this case.
                    case Languages.Czech: return "Nyní nelze zastavit. Doba nahrávání musí být mezi pěti vteřinami a třemi minutami.";
                    case Languages.Norwegian: return "Kan ikke stoppe nå. Opptakstiden må være mellom 5 sekunder og 3 minutter.";
                    case Languages.Vietnamese: return "Chưa thể dừng. Thời gian quay phải từ 5 giây đến 3 phút.";
                    case Languages.Korean:  return "지금은 중지할 수 없습니다. 녹화 시간은 5초에서 3분 사이여야 합니다.";
                    // French gives both limits in digits, as most variants do, so the digits and
                    // the English fallback stay in step.
                    case Languages.French: return "Impossible d'arrêter maintenant. L'enregistrement doit durer entre 5 secondes et 3 minutes.";
                }
                // English fallback for any language without a case above, with the same 5 second
                // and 3 minute limits.
                return "Can't stop now. Recording time must be between 5 seconds and 3 minutes.";
            }
        }

        /// <summary>
        /// Caption for copying text read by character recognition. Most translations keep the
        /// "(OCR)" tag so the feature stays recognizable across languages.
        /// </summary>
        public static string RecognizeText
        {
            get
            {
                // As in the other switches, each case returns at once, and a language with no case
                // here reaches the final return below.
                switch (lang)
                {
                    case Languages.Spanish: return "Copiar texto (OCR)";
                    // Simplified Chinese spells out the technique in Chinese instead of the
                    // "(OCR)" tag, so this is the one variant without that tag.
                    case Languages.Chinese: return "复制本文(光学字符识别)";
                    case Languages.ChineseTrad: return "複製文本（OCR）";
                    case Languages.German: return "Text kopieren (OCR)";
                    case Languages.Turkish: return "Metni kopyala (OCR)";
                    case Languages.Georgian: return "გადმოწერეთ ტექსტი (OCR)";
                    case Languages.Russian: return "Копировать текст (OCR)";
                    case Languages.Portuguese: return "Copiar texto (OCR)";
                    case Languages.Brazilian: return "Copiar texto (OCR)";
                    case Languages.Japanese: return "テキストのコピー(OCR)";
                    // The Arabic value puts the "(OCR)" tag first and ends with a trailing space,
                    // which is part of the returned string.
                    case Languages.Arabic: return "(OCR) نسخ النص ";
                    case Languages.Italian: return "Copia testo (OCR)";
                    case Languages.Ukrainian: return "Скопіювати текст (OCR)";
                    case Languages.Polish: return "Skopiuj tekst (OCR)";
                    case Languages.Danish: return "Udtræk tekst (OCR)";
                    case Languages.Hungarian: return "Szöveg másolása (OCR)";
                    case Languages.Dutch: return "Kopier tekst (OCR)";
                    case Languages.Swedish: return "Kopierar text (OCR)";
                    case Languages.Czech: return "Zkopírovat text (OCR)";
                    case Languages.Norwegian: return "Kopier tekst (OCR)";
                    case Languages.Vietnamese: return "Sao chép văn bản (OCR)";
                    case Languages.Korean: return "텍스트 복사(OCR)";
                    // The blank line after the last case is only spacing. The switch ends at the
                    // closing brace that follows.
                    case Languages.French: return "Copier le texte (OCR)";

                }
                // English fallback for any language without a case above.
                return "Copy text (OCR)";
            }
        }
    }
}
