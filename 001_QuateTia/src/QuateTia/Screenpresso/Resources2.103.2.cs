/*
 * Supplies localized interface text as static read-only properties of the partial Resources2
 * class: a warning that a detected mouse utility can dim screenshots, a prompt explaining that
 * Windows sends the Print Screen key to Snipping Tool, guidance on Windows Security blocking
 * folder access, and labels for refreshing video sources and for choosing the microphone, webcam
 * and microphone gain. Each getter reads the class's shared lang value at the moment it is called.
 * It then tests that value for equality against Languages members one after another and returns
 * the first matching translation, or English when no test matches. Nothing is cached, so a change
 * to lang takes effect on the next read of any property. Two of the messages contain a {0}
 * placeholder that the caller must fill, for example with string.Format.
 */
using System.Windows.Forms;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Warning text shown when a particular mouse utility has been detected, telling the user
        /// to turn off its eye-comfort setting so captures are not dimmed. It covers the same 23
        /// languages as the other properties but tests Spanish first instead of French. Each test
        /// is an equality check on a single lang value, so the order of the tests never changes
        /// which string is returned.
        /// </summary>
        public static string EvoluentMouseManagerHasBeenDetected
        {
            // Computed again on every read and never stored. A caller that keeps the returned
            // string keeps the old language after lang changes, so the property has to be read
            // again to pick up the new language.
            get
            {
                // Each check returns immediately on a match, so at most one translation is
                // evaluated per call. To add a language, add another test before the final English
                // return; otherwise that language silently gets English.
                if (lang == Languages.Spanish)
                    return "Se ha detectado Evoluent Mouse Manager. Asegúrese de que la configuración de Control de comodidad ocular esté desactivada para evitar capturas de pantalla con brillo reducido.";
                // Portuguese and Brazilian are separate Languages members. In this message their
                // strings are identical, but they are still tested separately, so either one can
                // change later without affecting the other.
                if (lang == Languages.Portuguese)
                    return "O Evoluent Mouse Manager foi detectado. Certifique-se de que a configuração de Controle de Conforto Visual esteja desativada para evitar capturas de tela escurecidas.";
                if (lang == Languages.Brazilian)
                    return "O Evoluent Mouse Manager foi detectado. Certifique-se de que a configuração de Controle de Conforto Visual esteja desativada para evitar capturas de tela escurecidas.";
                if (lang == Languages.Russian)
                    return "Обнаружен Evoluent Mouse Manager. Пожалуйста, убедитесь, что параметр «Управление комфортом для глаз» отключен, чтобы избежать затемнения скриншотов.";
                if (lang == Languages.German)
                    return "Der Evoluent Mouse Manager wurde erkannt. Bitte stellen Sie sicher, dass die Einstellung „Augenkomfortsteuerung“ deaktiviert ist, um abgedunkelte Screenshots zu vermeiden.";
                if (lang == Languages.Italian)
                    return "È stato rilevato Evoluent Mouse Manager. Assicurati che l'impostazione Controllo comfort visivo sia disabilitata per evitare schermate con colori scuri.";
                if (lang == Languages.French)
                    return "Evoluent Mouse Manager a été détecté. Veuillez désactiver l'option « Contrôle du confort visuel » pour éviter que les captures d'écran ne soient assombries.";
                if (lang == Languages.Chinese)
                    return "已检测到 Evoluent 鼠标管理器。请确保已禁用“护眼控制”设置，以避免屏幕截图过暗。";
                // Simplified and traditional Chinese use different members, Chinese and
                // ChineseTrad. Here the traditional text keeps the setting name in English, while
                // the simplified text translates it.
                if (lang == Languages.ChineseTrad)
                    return "偵測到 Evoluent Mouse Manager。請確認已停用 Eye Comfort Control 設定，以免螢幕擷取畫面變暗。";
                if (lang == Languages.Japanese)
                    return "Evoluent Mouse Managerが検出されました。画面が暗くならないよう、目の快適さを保つための設定が無効になっていることを確認してください。";
                // The Arabic text is right-to-left and contains a left-to-right product name. How
                // the mixed text is displayed depends on the control that shows it, not on this
                // getter.
                if (lang == Languages.Arabic)
                    return "تم اكتشاف برنامج Evoluent Mouse Manager. يُرجى التأكد من تعطيل إعداد التحكم في راحة العين لتجنب ظهور لقطات الشاشة باهتة.";
                if (lang == Languages.Turkish)
                    return "Evoluent Mouse Manager algılandı. Ekran görüntülerinin soluklaşmasını önlemek için lütfen Göz Konforu Kontrolü ayarının devre dışı bırakıldığından emin olun.";
                if (lang == Languages.Georgian)
                    return "Evoluent Mouse Manager აღმოჩენილია. ეკრანის ანაბეჭდების დაბინდვის თავიდან ასაცილებლად, დარწმუნდით, რომ თვალის კომფორტის კონტროლის პარამეტრი გამორთულია.";
                if (lang == Languages.Ukrainian)
                    return "Виявлено Evoluent Mouse Manager. Переконайтеся, що налаштування Eye Comfort Control вимкнено, щоб уникнути затемнених знімків екрана.";
                if (lang == Languages.Polish)
                    return "Wykryto aplikację Evoluent Mouse Manager. Upewnij się, że ustawienie Eye Comfort Control jest wyłączone, aby uniknąć przyciemnionych zrzutów ekranu.";
                if (lang == Languages.Danish)
                    return "Evoluent Mouse Manager er blevet registreret. Sørg for, at indstillingen Øjenkomfortkontrol er deaktiveret for at undgå nedtonede skærmbilleder.";
                if (lang == Languages.Hungarian)
                    return "Az Evoluent Mouse Manager észlelve. Kérjük, győződjön meg arról, hogy a Szemvédelem beállítás le van tiltva, hogy elkerülje a halvány képernyőképeket.";
                if (lang == Languages.Dutch)
                    return "Evoluent Mouse Manager is gedetecteerd. Zorg ervoor dat de instelling 'Oogcomfortregeling' is uitgeschakeld om gedimde schermafbeeldingen te voorkomen.";
                if (lang == Languages.Swedish)
                    return "Evoluent Mouse Manager har identifierats. Se till att inställningen Eye Comfort Control är inaktiverad för att undvika mörka skärmbilder.";
                if (lang == Languages.Czech)
                    return "Byl detekován Evoluent Mouse Manager. Ujistěte se, že je vypnuto nastavení Eye Comfort Control, abyste zabránili ztlumení snímků obrazovky.";
                if (lang == Languages.Norwegian)
                    return "Evoluent Mouse Manager er oppdaget. Sørg for at innstillingen for øyekomfortkontroll er deaktivert for å unngå nedtonede skjermbilder.";
                if (lang == Languages.Vietnamese)
                    return "Đã phát hiện Evoluent Mouse Manager. Hãy đảm bảo tùy chọn Eye Comfort Control được tắt để ảnh chụp không bị tối.";
                if (lang == Languages.Korean)
                    return "Evoluent Mouse Manager가 감지되었습니다. 스크린샷이 어두워지지 않도록 Eye Comfort Control 설정을 꺼 주세요.";

                // Fallback reached for English and for any Languages member without its own test
                // above. Example: if lang is a member not listed here, all 23 tests fail and this
                // sentence is returned unchanged.
                return "Evoluent Mouse Manager has been detected. Please make sure the Eye Comfort Control setting is disabled to avoid dimmed screenshots.";
            }
        }
        /// <summary>
        /// Confirmation message explaining that Windows opens Snipping Tool when Print Screen is
        /// pressed, so the application never receives the key, and asking whether to open Windows
        /// settings. It has only a French translation. Every other language, including Spanish or
        /// German, gets the English text. The {0} placeholder appears twice and both take the same
        /// argument. For example, string.Format with "MyApp" fills both places, giving "so MyApp
        /// does not receive it".
        /// </summary>
        public static string PrintScreenKeyOpensSnippingTool0
        {
            // The message is built as a yes/no question ending in "now?", so whatever shows it is
            // expected to offer a choice. That choice is handled by the caller, not here.
            get
            {
                // The \r\n\r\n pairs put a blank line between the three paragraphs. The French
                // text keeps the same three-paragraph layout and the same two {0} slots, so one
                // formatting call works for both languages.
                if (lang == Languages.French)
                    return "Windows ouvre l'Outil Capture d'écran quand vous appuyez sur la touche Impr. écran, donc {0} ne la reçoit pas.\r\n\r\nPour utiliser cette touche avec {0}, désactivez « Utiliser la touche Impr. écran pour ouvrir la capture d'écran » dans les paramètres Windows.\r\n\r\nOuvrir les paramètres Windows maintenant ?";

                // Reached for every language except French. If a caller shows this string without
                // formatting it, the literal "{0}" appears in both places. Passing it to
                // string.Format with an argument list that is too short throws a FormatException.
                return "Windows opens Snipping Tool when you press the Print Screen key, so {0} does not receive it.\r\n\r\nTo use this key with {0}, turn off \"Use the Print screen key to open screen capture\" in Windows settings.\r\n\r\nOpen Windows settings now?";
            }
        }
        /// <summary>
        /// Short action label naming the Windows Security app. It is worded as a command, which
        /// suits a button or menu entry. It contains no placeholder, so it can be shown as it is.
        /// </summary>
        public static string OpenWindowsSecurity
        {
            // The same 23 tests, in the same order, are repeated in each property from here to the
            // end of the file. The checks are never shared, so a new language has to be added to
            // every property separately.
            get
            {
                if (lang == Languages.French)
                    return "Ouvrir la sécurité Windows";
                if (lang == Languages.Spanish)
                    return "Abrir Seguridad de Windows";
                if (lang == Languages.Chinese)
                    return "打开 Windows 安全中心";
                if (lang == Languages.ChineseTrad)
                    return "開啟 Windows 安全性";
                if (lang == Languages.German)
                    return "Windows-Sicherheit öffnen";
                if (lang == Languages.Turkish)
                    return "Windows Güvenliği'ni aç";
                if (lang == Languages.Georgian)
                    return "Windows-ის უსაფრთხოების გახსნა";
                // The Russian and Ukrainian labels put the app name in guillemets. They are plain
                // characters inside the string, not formatting, so nothing further processes them.
                if (lang == Languages.Russian)
                    return "Открыть «Безопасность Windows»";
                if (lang == Languages.Portuguese)
                    return "Abrir a Segurança do Windows";
                // The Portuguese and Brazilian labels are the same text here. Each still needs its
                // own test because an equality check on Portuguese does not match Brazilian.
                if (lang == Languages.Brazilian)
                    return "Abrir a Segurança do Windows";
                if (lang == Languages.Japanese)
                    return "Windows セキュリティを開く";
                if (lang == Languages.Arabic)
                    return "فتح أمن Windows";
                if (lang == Languages.Italian)
                    return "Apri Sicurezza di Windows";
                if (lang == Languages.Ukrainian)
                    return "Відкрити «Безпека у Windows»";
                if (lang == Languages.Polish)
                    return "Otwórz Zabezpieczenia Windows";
                if (lang == Languages.Danish)
                    return "Åbn Windows Sikkerhed";
                if (lang == Languages.Hungarian)
                    return "Windows-biztonság megnyitása";
                if (lang == Languages.Dutch)
                    return "Windows-beveiliging openen";
                if (lang == Languages.Swedish)
                    return "Öppna Windows-säkerhet";
                if (lang == Languages.Czech)
                    return "Otevřít Zabezpečení Windows";
                if (lang == Languages.Norwegian)
                    return "Åpne Windows-sikkerhet";
                if (lang == Languages.Vietnamese)
                    return "Mở Bảo mật Windows";
                if (lang == Languages.Korean)
                    return "Windows 보안 열기";
                // Returned for English and for any member without its own test above. The label
                // should stay consistent with the Windows Security wording used in
                // ControlledFolderAccessGuidance.
                return "Open Windows Security";
            }
        }
        /// <summary>
        /// Explains that Windows controlled folder access may be blocking the program named by {0},
        /// and tells the user to allow the app in the ransomware protection settings. Every
        /// translation keeps exactly one {0}. The caller formats it once; for example, with "MyApp"
        /// the English text begins "If controlled folder access is blocking MyApp".
        /// </summary>
        public static string ControlledFolderAccessGuidance
        {
            get
            {
                // The French text uses typographic apostrophes rather than straight ones. That is
                // a property of the string itself and has no effect on the {0} substitution.
                if (lang == Languages.French)
                    return "Si l’accès contrôlé aux dossiers bloque {0}, ouvrez la sécurité Windows et autorisez l’application dans les paramètres de protection contre les ransomwares.";
                if (lang == Languages.Spanish)
                    return "Si el acceso controlado a carpetas está bloqueando {0}, abra Seguridad de Windows y permita la aplicación en la configuración de protección contra ransomware.";
                if (lang == Languages.Chinese)
                    return "如果受控文件夹访问阻止了 {0}，请打开 Windows 安全中心，并在勒索软件防护设置中允许该应用。";
                if (lang == Languages.ChineseTrad)
                    return "如果受控資料夾存取封鎖了 {0}，請開啟 Windows 安全性，並在勒索軟體防護設定中允許該應用程式。";
                if (lang == Languages.German)
                    return "Wenn der überwachte Ordnerzugriff {0} blockiert, öffnen Sie die Windows-Sicherheit und lassen Sie die App in den Einstellungen für den Ransomware-Schutz zu.";
                if (lang == Languages.Turkish)
                    return "Denetimli klasör erişimi {0} öğesini engelliyorsa Windows Güvenliği'ni açın ve fidye yazılımı koruması ayarlarında uygulamaya izin verin.";
                // Some translations attach grammatical endings straight to the placeholder, as in
                // the Georgian "{0}-ს". Whatever name replaces {0} is inserted before that suffix
                // without any adjustment.
                if (lang == Languages.Georgian)
                    return "თუ საქაღალდეებზე კონტროლირებადი წვდომა ბლოკავს {0}-ს, გახსენით Windows-ის უსაფრთხოება და დაუშვით აპი გამოსასყიდი პროგრამებისგან დაცვის პარამეტრებში.";
                if (lang == Languages.Russian)
                    return "Если контролируемый доступ к папкам блокирует {0}, откройте «Безопасность Windows» и разрешите приложение в параметрах защиты от программ-шантажистов.";
                if (lang == Languages.Portuguese)
                    return "Se o acesso controlado a pastas estiver a bloquear {0}, abra a Segurança do Windows e permita a aplicação nas definições de proteção contra ransomware.";
                if (lang == Languages.Brazilian)
                    return "Se o acesso controlado a pastas estiver bloqueando {0}, abra a Segurança do Windows e permita o aplicativo nas configurações de proteção contra ransomware.";
                if (lang == Languages.Japanese)
                    return "フォルダー アクセスの制御によって {0} がブロックされている場合は、Windows セキュリティを開き、ランサムウェア防止の設定でアプリを許可してください。";
                if (lang == Languages.Arabic)
                    return "إذا كان الوصول المتحكم به إلى المجلدات يحظر {0}، فافتح أمن Windows واسمح بالتطبيق في إعدادات الحماية من برامج الفدية.";
                if (lang == Languages.Italian)
                    return "Se l'accesso controllato alle cartelle blocca {0}, aprire Sicurezza di Windows e consentire l'app nelle impostazioni di protezione ransomware.";
                if (lang == Languages.Ukrainian)
                    return "Якщо контрольований доступ до папок блокує {0}, відкрийте «Безпека у Windows» і дозвольте програму в параметрах захисту від програм-вимагачів.";
                if (lang == Languages.Polish)
                    return "Jeśli kontrolowany dostęp do folderów blokuje {0}, otwórz Zabezpieczenia Windows i zezwól na aplikację w ustawieniach ochrony przed oprogramowaniem wymuszającym okup.";
                if (lang == Languages.Danish)
                    return "Hvis kontrolleret mappeadgang blokerer {0}, skal du åbne Windows Sikkerhed og tillade appen i indstillingerne for beskyttelse mod ransomware.";
                // The Hungarian text puts "a(z)" in front of the placeholder because the correct
                // article depends on the substituted name. The code always keeps both forms and
                // never chooses between them.
                if (lang == Languages.Hungarian)
                    return "Ha a szabályozott mappahozzáférés letiltja a(z) {0} programot, nyissa meg a Windows-biztonságot, és engedélyezze az alkalmazást a zsarolóprogramok elleni védelem beállításaiban.";
                if (lang == Languages.Dutch)
                    return "Als beheerde maptoegang {0} blokkeert, opent u Windows-beveiliging en staat u de app toe in de instellingen voor ransomwarebeveiliging.";
                if (lang == Languages.Swedish)
                    return "Om kontrollerad mappåtkomst blockerar {0} öppnar du Windows-säkerhet och tillåter appen i inställningarna för skydd mot utpressningstrojaner.";
                if (lang == Languages.Czech)
                    return "Pokud řízený přístup ke složkám blokuje {0}, otevřete Zabezpečení Windows a povolte aplikaci v nastavení ochrany před ransomwarem.";
                if (lang == Languages.Norwegian)
                    return "Hvis kontrollert mappetilgang blokkerer {0}, åpner du Windows-sikkerhet og tillater appen i innstillingene for beskyttelse mot løsepengevirus.";
                if (lang == Languages.Vietnamese)
                    return "Nếu tính năng kiểm soát truy cập thư mục đang chặn {0}, hãy mở Bảo mật Windows và cho phép ứng dụng trong cài đặt bảo vệ chống mã độc tống tiền.";
                if (lang == Languages.Korean)
                    return "제어된 폴더 액세스가 {0}을(를) 차단하는 경우 Windows 보안을 열고 랜섬웨어 방지 설정에서 앱을 허용하세요.";
                // English fallback with the single {0} slot. An unformatted caller shows "{0}" as
                // literal text.
                return "If controlled folder access is blocking {0}, open Windows Security and allow the app in the ransomware protection settings.";
            }
        }
        /// <summary>
        /// Label for the action that reloads the list of video inputs. The text says "available
        /// sources" and does not mention video. The property name is used only to look up the
        /// string and is never shown to the user.
        /// </summary>
        public static string RefreshVideoInputs
        {
            get
            {
                // The French label keeps the same meaning as the English one, "refresh available
                // sources". Each translation stays a short command, which suits a button or menu
                // entry.
                if (lang == Languages.French)
                    return "Actualiser les sources disponibles";
                if (lang == Languages.Spanish)
                    return "Actualizar las fuentes disponibles";
                if (lang == Languages.Chinese)
                    return "刷新可用源";
                if (lang == Languages.ChineseTrad)
                    return "重新整理可用來源";
                if (lang == Languages.German)
                    return "Verfügbare Quellen aktualisieren";
                if (lang == Languages.Turkish)
                    return "Kullanılabilir kaynakları yenile";
                if (lang == Languages.Georgian)
                    return "ხელმისაწვდომი წყაროების განახლება";
                if (lang == Languages.Russian)
                    return "Обновить список доступных источников";
                // Portuguese uses "origens" while Brazilian uses "fontes", so this is one of the
                // properties where the two really differ. Merging their tests would change what
                // one of them displays.
                if (lang == Languages.Portuguese)
                    return "Atualizar as origens disponíveis";
                if (lang == Languages.Brazilian)
                    return "Atualizar as fontes disponíveis";
                if (lang == Languages.Japanese)
                    return "利用可能なソースを更新";
                if (lang == Languages.Arabic)
                    return "تحديث المصادر المتاحة";
                if (lang == Languages.Italian)
                    return "Aggiorna le sorgenti disponibili";
                if (lang == Languages.Ukrainian)
                    return "Оновити список доступних джерел";
                if (lang == Languages.Polish)
                    return "Odśwież dostępne źródła";
                if (lang == Languages.Danish)
                    return "Opdater tilgængelige kilder";
                if (lang == Languages.Hungarian)
                    return "Elérhető források frissítése";
                if (lang == Languages.Dutch)
                    return "Beschikbare bronnen vernieuwen";
                if (lang == Languages.Swedish)
                    return "Uppdatera tillgängliga källor";
                if (lang == Languages.Czech)
                    return "Aktualizovat dostupné zdroje";
                if (lang == Languages.Norwegian)
                    return "Oppdater tilgjengelige kilder";
                if (lang == Languages.Vietnamese)
                    return "Làm mới nguồn khả dụng";
                if (lang == Languages.Korean)
                    return "사용 가능한 소스 새로 고침";
                // Fallback for English and for any member not tested above; the label carries no
                // placeholder.
                return "Refresh available sources";
            }
        }
        /// <summary>
        /// Name shown for the default microphone choice, meaning the system default input device
        /// rather than one particular device. The translations differ only in wording.
        /// </summary>
        public static string DefaultMicrophone
        {
            get
            {
                if (lang == Languages.French)
                    return "Microphone par défaut";
                if (lang == Languages.Spanish)
                    return "Micrófono predeterminado";
                if (lang == Languages.Chinese)
                    return "默认麦克风";
                if (lang == Languages.ChineseTrad)
                    return "預設麥克風";
                if (lang == Languages.German)
                    return "Standardmikrofon";
                if (lang == Languages.Turkish)
                    return "Varsayılan mikrofon";
                if (lang == Languages.Georgian)
                    return "ნაგულისხმევი მიკროფონი";
                if (lang == Languages.Russian)
                    return "Микрофон по умолчанию";
                // Portuguese gives "predefinido" and Brazilian gives "padrão". The two members
                // return different text here even though other properties give them identical
                // strings.
                if (lang == Languages.Portuguese)
                    return "Microfone predefinido";
                if (lang == Languages.Brazilian)
                    return "Microfone padrão";
                if (lang == Languages.Japanese)
                    return "既定のマイク";
                if (lang == Languages.Arabic)
                    return "الميكروفون الافتراضي";
                if (lang == Languages.Italian)
                    return "Microfono predefinito";
                if (lang == Languages.Ukrainian)
                    return "Мікрофон за замовчуванням";
                if (lang == Languages.Polish)
                    return "Mikrofon domyślny";
                // Danish, Swedish and Norwegian each return the same word, "Standardmikrofon", as
                // German does, but through separate tests. Changing one of them does not change
                // the others.
                if (lang == Languages.Danish)
                    return "Standardmikrofon";
                if (lang == Languages.Hungarian)
                    return "Alapértelmezett mikrofon";
                if (lang == Languages.Dutch)
                    return "Standaardmicrofoon";
                if (lang == Languages.Swedish)
                    return "Standardmikrofon";
                if (lang == Languages.Czech)
                    return "Výchozí mikrofon";
                if (lang == Languages.Norwegian)
                    return "Standardmikrofon";
                if (lang == Languages.Vietnamese)
                    return "Micrô mặc định";
                if (lang == Languages.Korean)
                    return "기본 마이크";
                // Returned for English and for any unlisted member.
                return "Default microphone";
            }
        }
        /// <summary>
        /// Name shown for the default webcam choice, matching DefaultMicrophone for video. Both
        /// properties use the same language order, which keeps paired entries consistent when they
        /// are edited together.
        /// </summary>
        public static string DefaultWebcam
        {
            get
            {
                if (lang == Languages.French)
                    return "Webcam par défaut";
                if (lang == Languages.Spanish)
                    return "Cámara web predeterminada";
                if (lang == Languages.Chinese)
                    return "默认网络摄像头";
                if (lang == Languages.ChineseTrad)
                    return "預設網路攝影機";
                if (lang == Languages.German)
                    return "Standardwebcam";
                if (lang == Languages.Turkish)
                    return "Varsayılan web kamerası";
                if (lang == Languages.Georgian)
                    return "ნაგულისხმევი ვებკამერა";
                if (lang == Languages.Russian)
                    return "Веб-камера по умолчанию";
                // Portuguese "Câmara Web predefinida" and Brazilian "Webcam padrão" differ,
                // following the same split between the two members as in DefaultMicrophone.
                if (lang == Languages.Portuguese)
                    return "Câmara Web predefinida";
                if (lang == Languages.Brazilian)
                    return "Webcam padrão";
                if (lang == Languages.Japanese)
                    return "既定の Web カメラ";
                if (lang == Languages.Arabic)
                    return "كاميرا الويب الافتراضية";
                if (lang == Languages.Italian)
                    return "Webcam predefinita";
                if (lang == Languages.Ukrainian)
                    return "Веб-камера за замовчуванням";
                if (lang == Languages.Polish)
                    return "Domyślna kamera internetowa";
                if (lang == Languages.Danish)
                    return "Standardwebkamera";
                if (lang == Languages.Hungarian)
                    return "Alapértelmezett webkamera";
                if (lang == Languages.Dutch)
                    return "Standaardwebcam";
                if (lang == Languages.Swedish)
                    return "Standardwebbkamera";
                if (lang == Languages.Czech)
                    return "Výchozí webová kamera";
                // The Norwegian label is two words, "Standard webkamera", while Danish joins them
                // into one, "Standardwebkamera". Each string is returned exactly as it is written.
                if (lang == Languages.Norwegian)
                    return "Standard webkamera";
                if (lang == Languages.Vietnamese)
                    return "Webcam mặc định";
                if (lang == Languages.Korean)
                    return "기본 웹캠";
                // Fallback for English and for any member without its own test.
                return "Default webcam";
            }
        }
        /// <summary>
        /// Name shown for the choice of recording without a microphone. It sits beside
        /// DefaultMicrophone as the opposite option and uses the same 23 tests.
        /// </summary>
        public static string NoMicrophone
        {
            get
            {
                if (lang == Languages.French)
                    return "Aucun microphone";
                if (lang == Languages.Spanish)
                    return "Sin micrófono";
                if (lang == Languages.Chinese)
                    return "无麦克风";
                if (lang == Languages.ChineseTrad)
                    return "無麥克風";
                if (lang == Languages.German)
                    return "Kein Mikrofon";
                if (lang == Languages.Turkish)
                    return "Mikrofon yok";
                if (lang == Languages.Georgian)
                    return "მიკროფონის გარეშე";
                if (lang == Languages.Russian)
                    return "Без микрофона";
                if (lang == Languages.Portuguese)
                    return "Sem microfone";
                // Portuguese and Brazilian again return identical text, "Sem microfone", through
                // separate tests.
                if (lang == Languages.Brazilian)
                    return "Sem microfone";
                if (lang == Languages.Japanese)
                    return "マイクなし";
                if (lang == Languages.Arabic)
                    return "بدون ميكروفون";
                if (lang == Languages.Italian)
                    return "Nessun microfono";
                if (lang == Languages.Ukrainian)
                    return "Без мікрофона";
                if (lang == Languages.Polish)
                    return "Brak mikrofonu";
                if (lang == Languages.Danish)
                    return "Ingen mikrofon";
                if (lang == Languages.Hungarian)
                    return "Nincs mikrofon";
                if (lang == Languages.Dutch)
                    return "Geen microfoon";
                if (lang == Languages.Swedish)
                    return "Ingen mikrofon";
                if (lang == Languages.Czech)
                    return "Žádný mikrofon";
                if (lang == Languages.Norwegian)
                    return "Ingen mikrofon";
                if (lang == Languages.Vietnamese)
                    return "Không có micrô";
                if (lang == Languages.Korean)
                    return "마이크 없음";
                // Returned for English and for any unlisted member.
                return "No microphone";
            }
        }
        /// <summary>
        /// Label for the microphone gain input. Every variant names decibels as the unit and ends
        /// with a colon, so the value or control is expected to follow the label.
        /// </summary>
        public static string MicrophoneGain
        {
            get
            {
                // French puts a space before the colon, following French typography. The other
                // translations place the colon directly after the closing parenthesis.
                if (lang == Languages.French)
                    return "Gain du microphone (dB) :";
                if (lang == Languages.Spanish)
                    return "Ganancia del micrófono (dB):";
                if (lang == Languages.Chinese)
                    return "麦克风增益 (dB):";
                if (lang == Languages.ChineseTrad)
                    return "麥克風增益 (dB):";
                if (lang == Languages.German)
                    return "Mikrofonverstärkung (dB):";
                if (lang == Languages.Turkish)
                    return "Mikrofon kazancı (dB):";
                if (lang == Languages.Georgian)
                    return "მიკროფონის გაძლიერება (dB):";
                if (lang == Languages.Russian)
                    return "Усиление микрофона (дБ):";
                if (lang == Languages.Portuguese)
                    return "Ganho do microfone (dB):";
                if (lang == Languages.Brazilian)
                    return "Ganho do microfone (dB):";
                if (lang == Languages.Japanese)
                    return "マイクのゲイン (dB):";
                // The Arabic label writes the unit as a word instead of "dB". The other labels
                // keep the "dB" abbreviation or translate it, as Russian and Ukrainian do with
                // "дБ".
                if (lang == Languages.Arabic)
                    return "كسب الميكروفون (ديسيبل):";
                if (lang == Languages.Italian)
                    return "Guadagno del microfono (dB):";
                if (lang == Languages.Ukrainian)
                    return "Підсилення мікрофона (дБ):";
                if (lang == Languages.Polish)
                    return "Wzmocnienie mikrofonu (dB):";
                if (lang == Languages.Danish)
                    return "Mikrofonforstærkning (dB):";
                if (lang == Languages.Hungarian)
                    return "Mikrofon erősítése (dB):";
                if (lang == Languages.Dutch)
                    return "Microfoonversterking (dB):";
                if (lang == Languages.Swedish)
                    return "Mikrofonförstärkning (dB):";
                if (lang == Languages.Czech)
                    return "Zesílení mikrofonu (dB):";
                if (lang == Languages.Norwegian)
                    return "Mikrofonforsterkning (dB):";
                if (lang == Languages.Vietnamese)
                    return "Độ khuếch đại micrô (dB):";
                if (lang == Languages.Korean)
                    return "마이크 증폭(dB):";
                // Fallback for English and for any member not matched above. It follows the same
                // pattern as every other getter in the file.
                return "Microphone gain (dB):";
            }
        }
    }
}
