/*
 * Supplies four user-facing notices as localized strings, each picked by a switch on the shared
 * lang value of Resources2 over the Languages enum. Every property is expression-bodied, so its
 * switch runs again on each read: a change to lang shows on the next access, and there is no cache
 * to clear. Each switch gives the same 23 languages their own text. Every other value goes to the
 * English discard arm, including any number cast to Languages that has no named arm. The
 * properties share no state besides lang, so they can be read in any order.
 */
using System;
using System.Security.Cryptography;
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns the notice that Windows, not the program, owns this installation. Removing it
        /// goes through Windows Settings, and installing or updating goes through the signed MSIX
        /// package or the .appinstaller file. Every arm is a non-empty literal, so the property
        /// never yields null or an empty string. A Languages value with no arm here gets the
        /// English sentence rather than an error. A new language therefore needs an arm in all four
        /// switches, or it silently falls back to English in the ones that lack it.
        /// </summary>
        internal static string ManagedInstallMessage =>
                lang switch
                {
                    Languages.Spanish =>"Windows administra esta instalación de Screenpresso. Para desinstalarlo, abra Configuración de Windows. Para instalarlo o actualizarlo, abra el instalador MSIX firmado o el archivo Screenpresso.appinstaller.",
                    Languages.Chinese => "此 Screenpresso 安装由 Windows 管理。若要卸载，请打开 Windows 设置。若要安装或更新，请打开已签名的 MSIX 安装程序或 Screenpresso.appinstaller 文件。",
                    Languages.ChineseTrad => "此 Screenpresso 安裝由 Windows 管理。若要解除安裝，請開啟 Windows 設定。若要安裝或更新，請開啟已簽署的 MSIX 安裝程式或 Screenpresso.appinstaller 檔案。" ,
                    Languages.German => "Windows verwaltet diese Installation von Screenpresso. Öffnen Sie zum Deinstallieren die Windows-Einstellungen. Öffnen Sie zum Installieren oder Aktualisieren das signierte MSIX-Installationsprogramm oder die Datei Screenpresso.appinstaller.",
                    Languages.Turkish => "Bu Screenpresso yüklemesi Windows tarafından yönetilir. Kaldırmak için Windows Ayarları'nı açın. Yüklemek veya güncelleştirmek için imzalı MSIX yükleyicisini ya da Screenpresso.appinstaller dosyasını açın." ,
                    Languages.Georgian =>"Screenpresso-ს ამ ინსტალაციას Windows მართავს. წასაშლელად გახსენით Windows-ის პარამეტრები. დასაყენებლად ან განსაახლებლად გახსენით ხელმოწერილი MSIX ინსტალერი ან Screenpresso.appinstaller ფაილი.",
                    Languages.Russian => "Этой установкой Screenpresso управляет Windows. Чтобы удалить программу, откройте параметры Windows. Чтобы установить или обновить ее, откройте подписанный установщик MSIX или файл Screenpresso.appinstaller." ,
                    Languages.Portuguese => "O Windows gere esta instalação do Screenpresso. Para a desinstalar, abra as Definições do Windows. Para instalar ou atualizar, abra o instalador MSIX assinado ou o ficheiro Screenpresso.appinstaller.",
                    Languages.Brazilian =>"O Windows gerencia esta instalação do Screenpresso. Para desinstalá-lo, abra as Configurações do Windows. Para instalá-lo ou atualizá-lo, abra o instalador MSIX assinado ou o arquivo Screenpresso.appinstaller.",
                    Languages.Japanese => "この Screenpresso のインストールは Windows によって管理されています。アンインストールするには、Windows の設定を開きます。インストールまたは更新するには、署名済みの MSIX インストーラーまたは Screenpresso.appinstaller ファイルを開きます。",
                    Languages.Arabic => "يدير Windows تثبيت Screenpresso هذا. لإلغاء تثبيته، افتح إعدادات Windows. لتثبيته أو تحديثه، افتح مثبت MSIX الموقّع أو ملف Screenpresso.appinstaller." ,
                    Languages.Italian => "Questa installazione di Screenpresso è gestita da Windows. Per disinstallarla, aprire Impostazioni di Windows. Per installarla o aggiornarla, aprire il programma di installazione MSIX firmato o il file Screenpresso.appinstaller.",
                    Languages.Ukrainian => "Цією інсталяцією Screenpresso керує Windows. Щоб видалити програму, відкрийте параметри Windows. Щоб інсталювати або оновити її, відкрийте підписаний інсталятор MSIX або файл Screenpresso.appinstaller.",
                    Languages.Polish => "Tą instalacją programu Screenpresso zarządza system Windows. Aby ją odinstalować, otwórz Ustawienia systemu Windows. Aby ją zainstalować lub zaktualizować, otwórz podpisany instalator MSIX lub plik Screenpresso.appinstaller.",
                    Languages.Danish => "Windows administrerer denne installation af Screenpresso. Åbn Windows-indstillinger for at afinstallere den. Åbn det signerede MSIX-installationsprogram eller filen Screenpresso.appinstaller for at installere eller opdatere den.",
                    Languages.Hungarian => "Ezt a Screenpresso-telepítést a Windows kezeli. Az eltávolításhoz nyissa meg a Windows Gépházat. A telepítéshez vagy frissítéshez nyissa meg az aláírt MSIX-telepítőt vagy a Screenpresso.appinstaller fájlt.",
                    Languages.Dutch => "Windows beheert deze installatie van Screenpresso. Open Windows-instellingen om deze te verwijderen. Open het ondertekende MSIX-installatieprogramma of het bestand Screenpresso.appinstaller om deze te installeren of bij te werken.",
                    Languages.Swedish => "Windows hanterar den här installationen av Screenpresso. Öppna Windows-inställningar för att avinstallera den. Öppna det signerade MSIX-installationsprogrammet eller filen Screenpresso.appinstaller för att installera eller uppdatera den.",
                    Languages.Czech => "Tuto instalaci aplikace Screenpresso spravuje systém Windows. Chcete-li ji odinstalovat, otevřete Nastavení systému Windows. Chcete-li ji nainstalovat nebo aktualizovat, otevřete podepsaný instalační program MSIX nebo soubor Screenpresso.appinstaller.",
                    Languages.Norwegian => "Windows administrerer denne installasjonen av Screenpresso. Åpne Windows-innstillinger for å avinstallere den. Åpne det signerte MSIX-installasjonsprogrammet eller filen Screenpresso.appinstaller for å installere eller oppdatere den.",
                    Languages.Vietnamese =>"Windows quản lý bản cài đặt Screenpresso này. Để gỡ cài đặt, mở Cài đặt Windows. Để cài đặt hoặc cập nhật, mở bộ cài MSIX đã ký hoặc tệp Screenpresso.appinstaller.",
                    Languages.Korean => "이 Screenpresso 설치는 Windows에서 관리합니다. 제거하려면 Windows 설정을 여세요. 설치하거나 업데이트하려면 서명된 MSIX 설치 파일 또는 Screenpresso.appinstaller 파일을 여세요." ,
                    Languages.French => "Windows gère l'installation de cette version de Screenpresso. Pour la désinstaller, ouvrez les paramètres de Windows. Pour l'installer ou la mettre à jour, ouvrez le fichier d'installation MSIX signé ou le fichier Screenpresso.appinstaller.",
                    _=> "Windows manages this installation of Screenpresso. To uninstall it, open Windows Settings. To install or update it, open the signed MSIX installer or the Screenpresso.appinstaller file.",
                };

        /// <summary>
        /// Returns the notice that updates come through Windows App Installer, and that the user
        /// checks for them by reopening the .appinstaller file used for the original install. Its
        /// wording overlaps with the store notice below but names a different update channel and a
        /// different action. The two must not be swapped when one is edited. Portuguese and
        /// Brazilian are separate arms with separate texts, so a wording change has to be made in
        /// both. The same holds for Chinese and ChineseTrad.
        /// </summary>
        internal static string AppInstallerUpdateMessage =>
        lang switch
            {
            Languages.Spanish => "Windows App Installer administra las actualizaciones de esta versión de Screenpresso. Para buscar actualizaciones, abra el archivo Screenpresso.appinstaller que usó para instalarlo.",
            Languages.Chinese => "Windows App Installer 管理此版本 Screenpresso 的更新。若要检查更新，请打开安装时使用的 Screenpresso.appinstaller 文件。",
            Languages.ChineseTrad => "Windows App Installer 管理此版本 Screenpresso 的更新。若要檢查更新，請開啟安裝時使用的 Screenpresso.appinstaller 檔案。",
            Languages.German => "Windows App Installer verwaltet die Updates dieser Version von Screenpresso. Öffnen Sie zum Suchen nach Updates die Datei Screenpresso.appinstaller, mit der Sie die Installation durchgeführt haben.",
            Languages.Turkish => "Bu Screenpresso sürümünün güncelleştirmelerini Windows App Installer yönetir. Güncelleştirmeleri denetlemek için yüklerken kullandığınız Screenpresso.appinstaller dosyasını açın.",
            Languages.Georgian => "Screenpresso-ს ამ ვერსიის განახლებებს Windows App Installer მართავს. განახლებების შესამოწმებლად გახსენით Screenpresso.appinstaller ფაილი, რომლითაც დააყენეთ.",
            Languages.Russian => "Обновлениями этой версии Screenpresso управляет Windows App Installer. Чтобы проверить наличие обновлений, откройте файл Screenpresso.appinstaller, с помощью которого выполнялась установка.",
            Languages.Portuguese => "O Windows App Installer gere as atualizações desta versão do Screenpresso. Para procurar atualizações, abra o ficheiro Screenpresso.appinstaller que utilizou para o instalar.",
            Languages.Brazilian => "O Windows App Installer gerencia as atualizações desta versão do Screenpresso. Para verificar se há atualizações, abra o arquivo Screenpresso.appinstaller usado para instalá-lo.",
            Languages.Japanese => "このバージョンの Screenpresso の更新は Windows App Installer によって管理されています。更新を確認するには、インストールに使用した Screenpresso.appinstaller ファイルを開きます。",
            Languages.Arabic => "يدير Windows App Installer تحديثات هذا الإصدار من Screenpresso. للتحقق من وجود تحديثات، افتح ملف Screenpresso.appinstaller الذي استخدمته لتثبيته.",
            Languages.Italian=> "Gli aggiornamenti di questa versione di Screenpresso sono gestiti da Windows App Installer. Per verificare la disponibilità di aggiornamenti, aprire il file Screenpresso.appinstaller usato per l'installazione.",
            Languages.Ukrainian=> "Оновленнями цієї версії Screenpresso керує Windows App Installer. Щоб перевірити наявність оновлень, відкрийте файл Screenpresso.appinstaller, за допомогою якого виконувалася інсталяція.",
            Languages.Polish=> "Aktualizacjami tej wersji programu Screenpresso zarządza Windows App Installer. Aby sprawdzić dostępność aktualizacji, otwórz plik Screenpresso.appinstaller użyty do instalacji.",
            Languages.Danish=> "Windows App Installer administrerer opdateringer til denne version af Screenpresso. Åbn den Screenpresso.appinstaller-fil, du brugte til installationen, for at søge efter opdateringer.",
            Languages.Hungarian=> "A Screenpresso ezen verziójának frissítéseit a Windows App Installer kezeli. A frissítések kereséséhez nyissa meg a telepítéshez használt Screenpresso.appinstaller fájlt.",
            Languages.Dutch=> "Windows App Installer beheert de updates voor deze versie van Screenpresso. Open het bestand Screenpresso.appinstaller dat u voor de installatie hebt gebruikt om te controleren op updates.",
            Languages.Swedish=> "Windows App Installer hanterar uppdateringar för den här versionen av Screenpresso. Sök efter uppdateringar genom att öppna filen Screenpresso.appinstaller som du använde vid installationen.",
            Languages.Czech=> "Aktualizace této verze aplikace Screenpresso spravuje Windows App Installer. Chcete-li vyhledat aktualizace, otevřete soubor Screenpresso.appinstaller, pomocí kterého jste aplikaci nainstalovali.",
            Languages.Norwegian=> "Windows App Installer administrerer oppdateringer for denne versjonen av Screenpresso. Åpne Screenpresso.appinstaller-filen du brukte til installasjonen, for å se etter oppdateringer.",
            Languages.Vietnamese => "Windows App Installer quản lý cập nhật cho phiên bản Screenpresso này. Để kiểm tra cập nhật, mở tệp Screenpresso.appinstaller đã dùng để cài đặt.",
            Languages.Korean => "이 Screenpresso 버전의 업데이트는 Windows App Installer에서 관리합니다. 업데이트를 확인하려면 설치에 사용한 Screenpresso.appinstaller 파일을 여세요.",
            Languages.French => "Windows App Installer gère les mises à jour de cette version de Screenpresso. Pour rechercher des mises à jour, ouvrez le fichier Screenpresso.appinstaller utilisé pour l'installation.",
            _ => "Windows App Installer manages updates for this version of Screenpresso. To check for updates, open the Screenpresso.appinstaller file you used to install it."
            };

        /// <summary>
        /// Returns the notice that updates come from the store, and that the user checks for them
        /// in the store's library. It is built the same way as the App Installer notice: one arm
        /// per named language plus the English discard arm. For example, when lang is
        /// Languages.German, the German arm is returned. When lang holds a value with no arm, the
        /// English sentence is returned. The arm order has no effect on the result, because each
        /// case names a distinct enum constant and the discard arm comes last.
        /// </summary>
        internal static string StoreUpdateMessage =>
              lang switch
              {
              Languages.Spanish => "Microsoft Store administra las actualizaciones de esta versión de Screenpresso. Para buscar actualizaciones, abra Microsoft Store y vaya a su biblioteca.",
              Languages.Chinese => "Microsoft Store 管理此版本 Screenpresso 的更新。若要检查更新，请打开 Microsoft Store 并转到你的库。",
              Languages.ChineseTrad => "Microsoft Store 管理此版本 Screenpresso 的更新。若要檢查更新，請開啟 Microsoft Store 並前往您的媒體櫃。",
              Languages.German => "Der Microsoft Store verwaltet die Updates dieser Version von Screenpresso. Öffnen Sie zum Suchen nach Updates den Microsoft Store und wechseln Sie zu Ihrer Bibliothek.",
              Languages.Turkish => "Bu Screenpresso sürümünün güncelleştirmelerini Microsoft Store yönetir. Güncelleştirmeleri denetlemek için Microsoft Store'u açın ve kitaplığınıza gidin.",
              Languages.Georgian => "Screenpresso-ს ამ ვერსიის განახლებებს Microsoft Store მართავს. განახლებების შესამოწმებლად გახსენით Microsoft Store და გადადით თქვენს ბიბლიოთეკაში.",
              Languages.Russian => "Обновлениями этой версии Screenpresso управляет Microsoft Store. Чтобы проверить наличие обновлений, откройте Microsoft Store и перейдите в библиотеку.",
              Languages.Portuguese => "A Microsoft Store gere as atualizações desta versão do Screenpresso. Para procurar atualizações, abra a Microsoft Store e aceda à sua biblioteca.",
              Languages.Brazilian => "A Microsoft Store gerencia as atualizações desta versão do Screenpresso. Para verificar se há atualizações, abra a Microsoft Store e vá para a sua biblioteca.",
              Languages.Japanese => "このバージョンの Screenpresso の更新は Microsoft Store によって管理されています。更新を確認するには、Microsoft Store を開いてライブラリに移動します。",
              Languages.Arabic => "يدير Microsoft Store تحديثات هذا الإصدار من Screenpresso. للتحقق من وجود تحديثات، افتح Microsoft Store وانتقل إلى المكتبة.",
              Languages.Italian=> "Gli aggiornamenti di questa versione di Screenpresso sono gestiti da Microsoft Store. Per verificare la disponibilità di aggiornamenti, aprire Microsoft Store e passare alla raccolta.",
              Languages.Ukrainian=> "Оновленнями цієї версії Screenpresso керує Microsoft Store. Щоб перевірити наявність оновлень, відкрийте Microsoft Store і перейдіть до бібліотеки.",
              Languages.Polish=> "Aktualizacjami tej wersji programu Screenpresso zarządza Microsoft Store. Aby sprawdzić dostępność aktualizacji, otwórz Microsoft Store i przejdź do biblioteki.",
              Languages.Danish=> "Microsoft Store administrerer opdateringer til denne version af Screenpresso. Åbn Microsoft Store, og gå til dit bibliotek for at søge efter opdateringer.",
              Languages.Hungarian=> "A Screenpresso ezen verziójának frissítéseit a Microsoft Store kezeli. A frissítések kereséséhez nyissa meg a Microsoft Store-t, és lépjen a könyvtárba.",
              Languages.Dutch=> "De Microsoft Store beheert de updates voor deze versie van Screenpresso. Open de Microsoft Store en ga naar uw bibliotheek om te controleren op updates.",
              Languages.Swedish=> "Microsoft Store hanterar uppdateringar för den här versionen av Screenpresso. Sök efter uppdateringar genom att öppna Microsoft Store och gå till ditt bibliotek.",
              Languages.Czech=> "Aktualizace této verze aplikace Screenpresso spravuje Microsoft Store. Chcete-li vyhledat aktualizace, otevřete Microsoft Store a přejděte do knihovny.",
              Languages.Norwegian=> "Microsoft Store administrerer oppdateringer for denne versjonen av Screenpresso. Åpne Microsoft Store og gå til biblioteket ditt for å se etter oppdateringer.",
              Languages.Vietnamese =>  "Microsoft Store quản lý cập nhật cho phiên bản Screenpresso này. Để kiểm tra cập nhật, mở Microsoft Store và vào thư viện.",
              Languages.Korean =>  "이 Screenpresso 버전의 업데이트는 Microsoft Store에서 관리합니다. 업데이트를 확인하려면 Microsoft Store를 열고 라이브러리로 이동하세요.",
              Languages.French =>  "Le Microsoft Store gère les mises à jour de cette version de Screenpresso. Pour rechercher des mises à jour, ouvrez le Microsoft Store et accédez à votre bibliothèque.",
              _=> "The Microsoft Store manages updates for this version of Screenpresso. To check for updates, open the Microsoft Store and go to your library."
              };


        /// <summary>
        /// Returns the notice that, on ARM machines, video conversion and editing, WebP and JPEG XL
        /// require Windows 11, because they rely on x64 tools that Windows 10 cannot run. It also
        /// states that screenshots, the image editor, MP4 recording and Android capture keep
        /// working. Each of the 24 texts lists the same affected and unaffected features. If that
        /// set changes, every arm, the English fallback included, must be rewritten together.
        /// Otherwise readers in different languages would be told different things about what still
        /// works.
        /// </summary>
        internal static string ArmCompatibilityMessage =>
              lang switch
              {
              Languages.Spanish => "En los equipos ARM, la conversión y edición de vídeo, WebP y JPEG XL requieren Windows 11, porque usan herramientas x64 que Windows 10 no puede ejecutar. Las capturas de pantalla, el editor de imágenes, la grabación MP4 y la captura de Android siguen funcionando.",
              Languages.Chinese => "在 ARM 电脑上，视频转换和编辑、WebP 和 JPEG XL 需要 Windows 11，因为它们使用 Windows 10 无法运行的 x64 工具。屏幕截图、图像编辑器、MP4 录制和 Android 捕获仍可正常使用。",
              Languages.ChineseTrad => "在 ARM 電腦上，影片轉換和編輯、WebP 和 JPEG XL 需要 Windows 11，因為它們使用 Windows 10 無法執行的 x64 工具。螢幕擷取、影像編輯器、MP4 錄製和 Android 擷取仍可正常使用。",
              Languages.German => "Auf ARM-Computern erfordern Videokonvertierung und -bearbeitung, WebP und JPEG XL Windows 11, da sie x64-Tools verwenden, die Windows 10 nicht ausführen kann. Screenshots, der Bildeditor, MP4-Aufnahmen und die Android-Aufnahme funktionieren weiterhin.",
              Languages.Turkish => "ARM bilgisayarlarda video dönüştürme ve düzenleme, WebP ve JPEG XL, Windows 10'un çalıştıramadığı x64 araçlarını kullandığı için Windows 11 gerektirir. Ekran görüntüleri, görüntü düzenleyici, MP4 kaydı ve Android yakalama çalışmaya devam eder.",
              Languages.Georgian => "ARM კომპიუტერებზე ვიდეოს კონვერტაციას და რედაქტირებას, WebP-ს და JPEG XL-ს Windows 11 სჭირდება, რადგან ისინი იყენებენ x64 ხელსაწყოებს, რომლებსაც Windows 10 ვერ უშვებს. ეკრანის ანაბეჭდები, გამოსახულების რედაქტორი, MP4 ჩაწერა და Android-ის გადაღება კვლავ მუშაობს.",
              Languages.Russian => "На компьютерах ARM для преобразования и редактирования видео, а также для WebP и JPEG XL требуется Windows 11, так как эти функции используют инструменты x64, которые Windows 10 не может запускать. Снимки экрана, редактор изображений, запись MP4 и захват Android продолжают работать.",
              Languages.Portuguese => "Nos computadores ARM, a conversão e edição de vídeo, WebP e JPEG XL requerem o Windows 11, porque utilizam ferramentas x64 que o Windows 10 não consegue executar. As capturas de ecrã, o editor de imagens, a gravação MP4 e a captura Android continuam a funcionar.",
              Languages.Brazilian =>  "Em computadores ARM, a conversão e edição de vídeo, WebP e JPEG XL exigem o Windows 11, porque usam ferramentas x64 que o Windows 10 não consegue executar. Capturas de tela, o editor de imagens, a gravação MP4 e a captura do Android continuam funcionando.",
              Languages.Japanese =>  "ARM コンピューターでは、動画の変換と編集、WebP、JPEG XL に Windows 11 が必要です。これらは Windows 10 では実行できない x64 ツールを使用するためです。スクリーンショット、画像エディター、MP4 録画、Android キャプチャは引き続き使用できます。",
              Languages.Arabic =>  "على أجهزة الكمبيوتر بمعالج ARM، يتطلب تحويل الفيديو وتحريره وWebP وJPEG XL نظام Windows 11، لأنها تستخدم أدوات x64 لا يستطيع Windows 10 تشغيلها. تظل لقطات الشاشة ومحرر الصور وتسجيل MP4 والتقاط Android تعمل.",
              Languages.Italian=> "Sui computer ARM, la conversione e la modifica dei video, WebP e JPEG XL richiedono Windows 11, perché utilizzano strumenti x64 che Windows 10 non può eseguire. Le schermate, l'editor di immagini, la registrazione MP4 e l'acquisizione Android continuano a funzionare.",
              Languages.Ukrainian=> "На комп'ютерах ARM для перетворення й редагування відео, а також для WebP і JPEG XL потрібна Windows 11, оскільки ці функції використовують інструменти x64, які Windows 10 не може запускати. Знімки екрана, редактор зображень, запис MP4 і захоплення Android і далі працюють.",
              Languages.Polish=> "Na komputerach ARM konwersja i edycja wideo, WebP oraz JPEG XL wymagają systemu Windows 11, ponieważ korzystają z narzędzi x64, których system Windows 10 nie może uruchomić. Zrzuty ekranu, edytor obrazów, nagrywanie MP4 i przechwytywanie z Androida nadal działają.",
              Languages.Danish=> "På ARM-computere kræver videokonvertering og -redigering, WebP og JPEG XL Windows 11, fordi de bruger x64-værktøjer, som Windows 10 ikke kan køre. Skærmbilleder, billedredigeringsprogrammet, MP4-optagelse og Android-optagelse virker stadig.",
              Languages.Hungarian=> "ARM-alapú számítógépeken a videók konvertálásához és szerkesztéséhez, valamint a WebP és JPEG XL formátumhoz Windows 11 szükséges, mert ezek olyan x64-es eszközöket használnak, amelyeket a Windows 10 nem tud futtatni. A képernyőképek, a képszerkesztő, az MP4-felvétel és az Android-rögzítés továbbra is működik.",
              Languages.Dutch=> "Op ARM-computers vereisen videoconversie en -bewerking, WebP en JPEG XL Windows 11, omdat ze x64-hulpprogramma's gebruiken die Windows 10 niet kan uitvoeren. Schermafbeeldingen, de afbeeldingseditor, MP4-opnamen en Android-opname blijven werken.",
              Languages.Swedish=> "På ARM-datorer kräver videokonvertering och videoredigering, WebP och JPEG XL Windows 11, eftersom de använder x64-verktyg som Windows 10 inte kan köra. Skärmbilder, bildredigeraren, MP4-inspelning och Android-inspelning fungerar fortfarande.",
              Languages.Czech=> "Na počítačích ARM vyžaduje převod a úprava videa, WebP a JPEG XL systém Windows 11, protože tyto funkce používají nástroje x64, které systém Windows 10 nedokáže spustit. Snímky obrazovky, editor obrázků, nahrávání MP4 a zachytávání z Androidu nadále fungují.",
              Languages.Norwegian=> "På ARM-datamaskiner krever videokonvertering og -redigering, WebP og JPEG XL Windows 11, fordi de bruker x64-verktøy som Windows 10 ikke kan kjøre. Skjermbilder, bilderedigeringsprogrammet, MP4-opptak og Android-opptak fungerer fortsatt.",
              Languages.Vietnamese => "Trên máy tính ARM, chuyển đổi và chỉnh sửa video, WebP và JPEG XL cần Windows 11 vì chúng dùng các công cụ x64 mà Windows 10 không chạy được. Chụp màn hình, trình chỉnh sửa ảnh, quay video MP4 và chụp màn hình Android vẫn hoạt động.",
              Languages.Korean => "ARM 컴퓨터에서 동영상 변환 및 편집, WebP, JPEG XL을 사용하려면 Windows 11이 필요합니다. 이 기능들은 Windows 10에서 실행할 수 없는 x64 도구를 사용합니다. 스크린샷, 이미지 편집기, MP4 녹화 및 Android 캡처는 계속 사용할 수 있습니다.",
              Languages.French => "Sur les ordinateurs ARM, la conversion et le montage vidéo, WebP et JPEG XL nécessitent Windows 11, car ils utilisent des outils x64 que Windows 10 ne peut pas exécuter. Les captures d'écran, l'éditeur d'images, l'enregistrement MP4 et la capture Android fonctionnent toujours.",
              _=> "On ARM computers, video conversion and editing, WebP and JPEG XL need Windows 11, because they use x64 tools that Windows 10 cannot run. Screenshots, the image editor, MP4 recording and Android capture still work."
              };
    }
}
