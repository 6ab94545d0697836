/*
 * Provides four read-only text properties for a package-managed installation. One says that
 * Windows, not the program, installs and removes this copy. Two say where updates come from: the
 * App Installer file or the Microsoft Store. The last says which features on ARM machines need
 * Windows 11. Every getter reads the class-wide lang value at the moment it is called, checks it
 * against a fixed chain of Languages members and returns the first matching literal. Nothing is
 * cached, so a change to lang shows up on the very next read.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace QuateTia.Screenpresso {
    public static partial class Resources2 { 
		/// <summary>
		/// Tells the user to uninstall through Windows Settings and to install or update by opening
		/// the signed MSIX package or the .appinstaller file. It is internal static and has no
		/// setter or backing field, so each read builds nothing and simply returns one of the
		/// string literals below.
		/// </summary>
		internal static string InstallManagedMessage {
			// The getter scans the branches in order from top to bottom, comparing lang once per
			// branch until one is equal. There are 23 branches, so French matches on the 23rd
			// comparison, and any untested value fails all 23 before reaching the final return.
			// Each branch tests a different member, so reordering the branches would change no
			// result, only how many comparisons a given language costs.
			get {
				// The texts are literals written into the code rather than looked up in a resource
				// table. Adding a language therefore means adding one branch to every property in
				// this class, and a property left without that branch quietly returns English for
				// it.
				if (lang == Languages.Spanish) return "Windows administra esta instalación de Screenpresso. Para desinstalarlo, abra Configuración de Windows. Para instalarlo o actualizarlo, abra el instalador MSIX firmado o el archivo Screenpresso.appinstaller.";
				// Chinese and ChineseTrad are separate members with separate texts, one in
				// simplified and one in traditional characters. A lookup for one never yields the
				// other's wording.
				if (lang == Languages.Chinese) return "此 Screenpresso 安装由 Windows 管理。若要卸载，请打开 Windows 设置。若要安装或更新，请打开已签名的 MSIX 安装程序或 Screenpresso.appinstaller 文件。";
				if (lang == Languages.ChineseTrad) return "此 Screenpresso 安裝由 Windows 管理。若要解除安裝，請開啟 Windows 設定。若要安裝或更新，請開啟已簽署的 MSIX 安裝程式或 Screenpresso.appinstaller 檔案。";
				if (lang == Languages.German) return "Windows verwaltet diese Installation von Screenpresso. Öffnen Sie zum Deinstallieren die Windows-Einstellungen. Öffnen Sie zum Installieren oder Aktualisieren das signierte MSIX-Installationsprogramm oder die Datei Screenpresso.appinstaller.";
				if (lang == Languages.Turkish) return "Bu Screenpresso yüklemesi Windows tarafından yönetilir. Kaldırmak için Windows Ayarları'nı açın. Yüklemek veya güncelleştirmek için imzalı MSIX yükleyicisini ya da Screenpresso.appinstaller dosyasını açın.";
				if (lang == Languages.Georgian) return "Screenpresso-ს ამ ინსტალაციას Windows მართავს. წასაშლელად გახსენით Windows-ის პარამეტრები. დასაყენებლად ან განსაახლებლად გახსენით ხელმოწერილი MSIX ინსტალერი ან Screenpresso.appinstaller ფაილი.";
				// The Cyrillic texts for Russian here and for Ukrainian further down are distinct
				// literals. Each returns only when lang equals its exact member; there is no
				// grouping by script.
				if (lang == Languages.Russian) return "Этой установкой Screenpresso управляет Windows. Чтобы удалить программу, откройте параметры Windows. Чтобы установить или обновить ее, откройте подписанный установщик MSIX или файл Screenpresso.appinstaller.";
                // Portuguese and Brazilian are distinct members with distinct wording, such as
                // "gere"/"ficheiro" here and "gerencia"/"arquivo" on the next branch. For example,
                // lang = Languages.Brazilian fails this test and matches on the following one.
                if (lang == Languages.Portuguese) return "O Windows gere esta instalação do Screenpresso. Para a desinstalar, abra as Definições do Windows. Para instalar ou atualizar, abra o instalador MSIX assinado ou o ficheiro Screenpresso.appinstaller.";
                if (lang == Languages.Brazilian) return "O Windows gerencia esta instalação do Screenpresso. Para desinstalá-lo, abra as Configurações do Windows. Para instalá-lo ou atualizá-lo, abra o instalador MSIX assinado ou o arquivo Screenpresso.appinstaller.";
                if (lang == Languages.Japanese) return "この Screenpresso のインストールは Windows によって管理されています。アンインストールするには、Windows の設定を開きます。インストールまたは更新するには、署名済みの MSIX インストーラーまたは Screenpresso.appinstaller ファイルを開きます。";
                // The Arabic literal mixes right-to-left text with Latin product and file names.
                // The string is stored in logical order, and any visual reordering is left to the
                // Unicode bidirectional handling of whatever displays it.
                if (lang == Languages.Arabic) return "يدير Windows تثبيت Screenpresso هذا. لإلغاء تثبيته، افتح إعدادات Windows. لتثبيته أو تحديثه، افتح مثبت MSIX الموقّع أو ملف Screenpresso.appinstaller.";
                if (lang == Languages.Italian) return "Questa installazione di Screenpresso è gestita da Windows. Per disinstallarla, aprire Impostazioni di Windows. Per installarla o aggiornarla, aprire il programma di installazione MSIX firmato o il file Screenpresso.appinstaller.";
                if (lang == Languages.Ukrainian) return "Цією інсталяцією Screenpresso керує Windows. Щоб видалити програму, відкрийте параметри Windows. Щоб інсталювати або оновити її, відкрийте підписаний інсталятор MSIX або файл Screenpresso.appinstaller.";
                if (lang == Languages.Polish) return "Tą instalacją programu Screenpresso zarządza system Windows. Aby ją odinstalować, otwórz Ustawienia systemu Windows. Aby ją zainstalować lub zaktualizować, otwórz podpisany instalator MSIX lub plik Screenpresso.appinstaller.";
                if (lang == Languages.Danish) return "Windows administrerer denne installation af Screenpresso. Åbn Windows-indstillinger for at afinstallere den. Åbn det signerede MSIX-installationsprogram eller filen Screenpresso.appinstaller for at installere eller opdatere den.";
                if (lang == Languages.Hungarian) return "Ezt a Screenpresso-telepítést a Windows kezeli. Az eltávolításhoz nyissa meg a Windows Gépházat. A telepítéshez vagy frissítéshez nyissa meg az aláírt MSIX-telepítőt vagy a Screenpresso.appinstaller fájlt.";
                // The European languages from here down keep the product and file names untouched
                // inside translated sentences. A search for the file name finds the same token in
                // every branch.
                if (lang == Languages.Dutch) return "Windows beheert deze installatie van Screenpresso. Open Windows-instellingen om deze te verwijderen. Open het ondertekende MSIX-installatieprogramma of het bestand Screenpresso.appinstaller om deze te installeren of bij te werken.";
                if (lang == Languages.Swedish) return "Windows hanterar den här installationen av Screenpresso. Öppna Windows-inställningar för att avinstallera den. Öppna det signerade MSIX-installationsprogrammet eller filen Screenpresso.appinstaller för att installera eller uppdatera den.";
                if (lang == Languages.Czech) return "Tuto instalaci aplikace Screenpresso spravuje systém Windows. Chcete-li ji odinstalovat, otevřete Nastavení systému Windows. Chcete-li ji nainstalovat nebo aktualizovat, otevřete podepsaný instalační program MSIX nebo soubor Screenpresso.appinstaller.";
                if (lang == Languages.Norwegian) return "Windows administrerer denne installasjonen av Screenpresso. Åpne Windows-innstillinger for å avinstallere den. Åpne det signerte MSIX-installasjonsprogrammet eller filen Screenpresso.appinstaller for å installere eller oppdatere den.";
                // The Vietnamese text uses precomposed accented letters directly in the literal.
                // No escaping or normalization is applied before it is returned.
                if (lang == Languages.Vietnamese) return "Windows quản lý bản cài đặt Screenpresso này. Để gỡ cài đặt, mở Cài đặt Windows. Để cài đặt hoặc cập nhật, mở bộ cài MSIX đã ký hoặc tệp Screenpresso.appinstaller.";
                if (lang == Languages.Korean) return "이 Screenpresso 설치는 Windows에서 관리합니다. 제거하려면 Windows 설정을 여세요. 설치하거나 업데이트하려면 서명된 MSIX 설치 파일 또는 Screenpresso.appinstaller 파일을 여세요.";
                if (lang == Languages.French) return "Windows gère l'installation de cette version de Screenpresso. Pour la désinstaller, ouvrez les paramètres de Windows. Pour l'installer ou la mettre à jour, ouvrez le fichier d'installation MSIX signé ou le fichier Screenpresso.appinstaller.";
                // This unconditional return ends the chain, so the getter never returns null or an
                // empty string, whatever lang holds. Any Languages value without a branch above
                // receives this English sentence.
                return "Windows manages this installation of Screenpresso. To uninstall it, open Windows Settings. To install or update it, open the signed MSIX installer or the Screenpresso.appinstaller file.";
			}
		}

		/// <summary>
		/// Tells the user that Windows App Installer handles updates for this copy, and that
		/// checking for one means reopening the .appinstaller file used for the original install.
		/// It reads only lang and depends on no other property here.
		/// </summary>
		internal static string AppInstallerUpdateMessage {
			get {
				// The branches repeat the same 23 members, in the same order, as
				// InstallManagedMessage. Keeping them aligned makes a missing translation easy to
				// spot. A missing branch would only drop that one message to English for that
				// language.
				if (lang == Languages.Spanish) return "Windows App Installer administra las actualizaciones de esta versión de Screenpresso. Para buscar actualizaciones, abra el archivo Screenpresso.appinstaller que usó para instalarlo.";
				if (lang == Languages.Chinese) return "Windows App Installer 管理此版本 Screenpresso 的更新。若要检查更新，请打开安装时使用的 Screenpresso.appinstaller 文件。";
				if (lang == Languages.ChineseTrad) return "Windows App Installer 管理此版本 Screenpresso 的更新。若要檢查更新，請開啟安裝時使用的 Screenpresso.appinstaller 檔案。";
				if (lang == Languages.German) return "Windows App Installer verwaltet die Updates dieser Version von Screenpresso. Öffnen Sie zum Suchen nach Updates die Datei Screenpresso.appinstaller, mit der Sie die Installation durchgeführt haben.";
				if (lang == Languages.Turkish) return "Bu Screenpresso sürümünün güncelleştirmelerini Windows App Installer yönetir. Güncelleştirmeleri denetlemek için yüklerken kullandığınız Screenpresso.appinstaller dosyasını açın.";
				// Georgian is tested sixth in every property. With lang = Languages.Georgian, the
				// Spanish, Chinese, ChineseTrad, German and Turkish tests fail first, then this
				// one returns.
				if (lang == Languages.Georgian) return "Screenpresso-ს ამ ვერსიის განახლებებს Windows App Installer მართავს. განახლებების შესამოწმებლად გახსენით Screenpresso.appinstaller ფაილი, რომლითაც დააყენეთ.";
				if (lang == Languages.Russian) return "Обновлениями этой версии Screenpresso управляет Windows App Installer. Чтобы проверить наличие обновлений, откройте файл Screenpresso.appinstaller, с помощью которого выполнялась установка.";
                if (lang == Languages.Portuguese) return "O Windows App Installer gere as atualizações desta versão do Screenpresso. Para procurar atualizações, abra o ficheiro Screenpresso.appinstaller que utilizou para o instalar.";
                if (lang == Languages.Brazilian) return "O Windows App Installer gerencia as atualizações desta versão do Screenpresso. Para verificar se há atualizações, abra o arquivo Screenpresso.appinstaller usado para instalá-lo.";
                if (lang == Languages.Japanese) return "このバージョンの Screenpresso の更新は Windows App Installer によって管理されています。更新を確認するには、インストールに使用した Screenpresso.appinstaller ファイルを開きます。";
                if (lang == Languages.Arabic) return "يدير Windows App Installer تحديثات هذا الإصدار من Screenpresso. للتحقق من وجود تحديثات، افتح ملف Screenpresso.appinstaller الذي استخدمته لتثبيته.";
                if (lang == Languages.Italian) return "Gli aggiornamenti di questa versione di Screenpresso sono gestiti da Windows App Installer. Per verificare la disponibilità di aggiornamenti, aprire il file Screenpresso.appinstaller usato per l'installazione.";
                if (lang == Languages.Ukrainian) return "Оновленнями цієї версії Screenpresso керує Windows App Installer. Щоб перевірити наявність оновлень, відкрийте файл Screenpresso.appinstaller, за допомогою якого виконувалася інсталяція.";
                if (lang == Languages.Polish) return "Aktualizacjami tej wersji programu Screenpresso zarządza Windows App Installer. Aby sprawdzić dostępność aktualizacji, otwórz plik Screenpresso.appinstaller użyty do instalacji.";
                if (lang == Languages.Danish) return "Windows App Installer administrerer opdateringer til denne version af Screenpresso. Åbn den Screenpresso.appinstaller-fil, du brugte til installationen, for at søge efter opdateringer.";
                if (lang == Languages.Hungarian) return "A Screenpresso ezen verziójának frissítéseit a Windows App Installer kezeli. A frissítések kereséséhez nyissa meg a telepítéshez használt Screenpresso.appinstaller fájlt.";
                // Dutch sits near the end of the chain. Reaching it costs seventeen failed
                // comparisons before the match, which is negligible for a property read on demand.
                if (lang == Languages.Dutch) return "Windows App Installer beheert de updates voor deze versie van Screenpresso. Open het bestand Screenpresso.appinstaller dat u voor de installatie hebt gebruikt om te controleren op updates.";
                if (lang == Languages.Swedish) return "Windows App Installer hanterar uppdateringar för den här versionen av Screenpresso. Sök efter uppdateringar genom att öppna filen Screenpresso.appinstaller som du använde vid installationen.";
                if (lang == Languages.Czech) return "Aktualizace této verze aplikace Screenpresso spravuje Windows App Installer. Chcete-li vyhledat aktualizace, otevřete soubor Screenpresso.appinstaller, pomocí kterého jste aplikaci nainstalovali.";
                if (lang == Languages.Norwegian) return "Windows App Installer administrerer oppdateringer for denne versjonen av Screenpresso. Åpne Screenpresso.appinstaller-filen du brukte til installasjonen, for å se etter oppdateringer.";
                if (lang == Languages.Vietnamese) return "Windows App Installer quản lý cập nhật cho phiên bản Screenpresso này. Để kiểm tra cập nhật, mở tệp Screenpresso.appinstaller đã dùng để cài đặt.";
                if (lang == Languages.Korean) return "이 Screenpresso 버전의 업데이트는 Windows App Installer에서 관리합니다. 업데이트를 확인하려면 설치에 사용한 Screenpresso.appinstaller 파일을 여세요.";
                if (lang == Languages.French) return "Windows App Installer gère les mises à jour de cette version de Screenpresso. Pour rechercher des mises à jour, ouvrez le fichier Screenpresso.appinstaller utilisé pour l'installation.";
                // English is the default when nothing above matched, so the update notice always
                // has text to show.
                return "Windows App Installer manages updates for this version of Screenpresso. To check for updates, open the Screenpresso.appinstaller file you used to install it.";
			}
		}

		/// <summary>
		/// The Store counterpart of AppInstallerUpdateMessage has the same shape but sends the user
		/// to the Microsoft Store library instead of the .appinstaller file. Nothing in this class
		/// chooses between the two notices; each getter depends only on lang.
		/// </summary>
		internal static string StoreUpdateMessage {
			get {
				// For example, with lang equal to Languages.German, the Spanish, Chinese and
				// ChineseTrad tests fail and the fourth comparison returns the German sentence. No
				// later branch is evaluated.
				if (lang == Languages.Spanish) return "Microsoft Store administra las actualizaciones de esta versión de Screenpresso. Para buscar actualizaciones, abra Microsoft Store y vaya a su biblioteca.";
				if (lang == Languages.Chinese) return "Microsoft Store 管理此版本 Screenpresso 的更新。若要检查更新，请打开 Microsoft Store 并转到你的库。";
				if (lang == Languages.ChineseTrad) return "Microsoft Store 管理此版本 Screenpresso 的更新。若要檢查更新，請開啟 Microsoft Store 並前往您的媒體櫃。";
				if (lang == Languages.German) return "Der Microsoft Store verwaltet die Updates dieser Version von Screenpresso. Öffnen Sie zum Suchen nach Updates den Microsoft Store und wechseln Sie zu Ihrer Bibliothek.";
				if (lang == Languages.Turkish) return "Bu Screenpresso sürümünün güncelleştirmelerini Microsoft Store yönetir. Güncelleştirmeleri denetlemek için Microsoft Store'u açın ve kitaplığınıza gidin.";
				if (lang == Languages.Georgian) return "Screenpresso-ს ამ ვერსიის განახლებებს Microsoft Store მართავს. განახლებების შესამოწმებლად გახსენით Microsoft Store და გადადით თქვენს ბიბლიოთეკაში.";
				// Each translation uses its own local term for the Store's library, such as
				// "библиотеку", "biblioteca" or "bibliothèque". The Store name itself stays the
				// same in every branch.
				if (lang == Languages.Russian) return "Обновлениями этой версии Screenpresso управляет Microsoft Store. Чтобы проверить наличие обновлений, откройте Microsoft Store и перейдите в библиотеку.";
                if (lang == Languages.Portuguese) return "A Microsoft Store gere as atualizações desta versão do Screenpresso. Para procurar atualizações, abra a Microsoft Store e aceda à sua biblioteca.";
                if (lang == Languages.Brazilian) return "A Microsoft Store gerencia as atualizações desta versão do Screenpresso. Para verificar se há atualizações, abra a Microsoft Store e vá para a sua biblioteca.";
                if (lang == Languages.Japanese) return "このバージョンの Screenpresso の更新は Microsoft Store によって管理されています。更新を確認するには、Microsoft Store を開いてライブラリに移動します。";
                if (lang == Languages.Arabic) return "يدير Microsoft Store تحديثات هذا الإصدار من Screenpresso. للتحقق من وجود تحديثات، افتح Microsoft Store وانتقل إلى المكتبة.";
                if (lang == Languages.Italian) return "Gli aggiornamenti di questa versione di Screenpresso sono gestiti da Microsoft Store. Per verificare la disponibilità di aggiornamenti, aprire Microsoft Store e passare alla raccolta.";
                if (lang == Languages.Ukrainian) return "Оновленнями цієї версії Screenpresso керує Microsoft Store. Щоб перевірити наявність оновлень, відкрийте Microsoft Store і перейдіть до бібліотеки.";
                if (lang == Languages.Polish) return "Aktualizacjami tej wersji programu Screenpresso zarządza Microsoft Store. Aby sprawdzić dostępność aktualizacji, otwórz Microsoft Store i przejdź do biblioteki.";
                if (lang == Languages.Danish) return "Microsoft Store administrerer opdateringer til denne version af Screenpresso. Åbn Microsoft Store, og gå til dit bibliotek for at søge efter opdateringer.";
                if (lang == Languages.Hungarian) return "A Screenpresso ezen verziójának frissítéseit a Microsoft Store kezeli. A frissítések kereséséhez nyissa meg a Microsoft Store-t, és lépjen a könyvtárba.";
                if (lang == Languages.Dutch) return "De Microsoft Store beheert de updates voor deze versie van Screenpresso. Open de Microsoft Store en ga naar uw bibliotheek om te controleren op updates.";
                if (lang == Languages.Swedish) return "Microsoft Store hanterar uppdateringar för den här versionen av Screenpresso. Sök efter uppdateringar genom att öppna Microsoft Store och gå till ditt bibliotek.";
                if (lang == Languages.Czech) return "Aktualizace této verze aplikace Screenpresso spravuje Microsoft Store. Chcete-li vyhledat aktualizace, otevřete Microsoft Store a přejděte do knihovny.";
                if (lang == Languages.Norwegian) return "Microsoft Store administrerer oppdateringer for denne versjonen av Screenpresso. Åpne Microsoft Store og gå til biblioteket ditt for å se etter oppdateringer.";
                if (lang == Languages.Vietnamese) return "Microsoft Store quản lý cập nhật cho phiên bản Screenpresso này. Để kiểm tra cập nhật, mở Microsoft Store và vào thư viện.";
                if (lang == Languages.Korean) return "이 Screenpresso 버전의 업데이트는 Microsoft Store에서 관리합니다. 업데이트를 확인하려면 Microsoft Store를 열고 라이브러리로 이동하세요.";
                if (lang == Languages.French) return "Le Microsoft Store gère les mises à jour de cette version de Screenpresso. Pour rechercher des mises à jour, ouvrez le Microsoft Store et accédez à votre bibliothèque.";
                // This fallback for any untested value means the Store notice is never blank and
                // never null.
                return "The Microsoft Store manages updates for this version of Screenpresso. To check for updates, open the Microsoft Store and go to your library.";
			}
		}

		/// <summary>
		/// Lists the features that need Windows 11 on ARM machines, namely video conversion and
		/// editing, WebP and JPEG XL, because they rely on x64 tools. It also lists what keeps
		/// working. The getter only supplies text and checks neither the processor nor the Windows
		/// version, so it reports the same sentence on any machine where it is read.
		/// </summary>
		internal static string Arm64CompatibilityMessage {
			get {
				// Every translation keeps ARM, x64, MP4, WebP, JPEG XL, Windows 10 and Windows 11
				// as the same tokens. The feature names therefore match across languages even
				// where the surrounding sentence structure differs.
				if (lang == Languages.Spanish) return "En los equipos ARM, la conversión y edición de vídeo, WebP y JPEG XL requieren Windows 11, porque usan herramientas x64 que Windows 10 no puede ejecutar. Las capturas de pantalla, el editor de imágenes, la grabación MP4 y la captura de Android siguen funcionando.";
				if (lang == Languages.Chinese) return "在 ARM 电脑上，视频转换和编辑、WebP 和 JPEG XL 需要 Windows 11，因为它们使用 Windows 10 无法运行的 x64 工具。屏幕截图、图像编辑器、MP4 录制和 Android 捕获仍可正常使用。";
				if (lang == Languages.ChineseTrad) return "在 ARM 電腦上，影片轉換和編輯、WebP 和 JPEG XL 需要 Windows 11，因為它們使用 Windows 10 無法執行的 x64 工具。螢幕擷取、影像編輯器、MP4 錄製和 Android 擷取仍可正常使用。";
				if (lang == Languages.German) return "Auf ARM-Computern erfordern Videokonvertierung und -bearbeitung, WebP und JPEG XL Windows 11, da sie x64-Tools verwenden, die Windows 10 nicht ausführen kann. Screenshots, der Bildeditor, MP4-Aufnahmen und die Android-Aufnahme funktionieren weiterhin.";
				if (lang == Languages.Turkish) return "ARM bilgisayarlarda video dönüştürme ve düzenleme, WebP ve JPEG XL, Windows 10'un çalıştıramadığı x64 araçlarını kullandığı için Windows 11 gerektirir. Ekran görüntüleri, görüntü düzenleyici, MP4 kaydı ve Android yakalama çalışmaya devam eder.";
				// The Georgian sentence is one of the longest literals here. Any control that
				// shows these notices has to cope with the longest translation, not just the
				// English length.
				if (lang == Languages.Georgian) return "ARM კომპიუტერებზე ვიდეოს კონვერტაციას და რედაქტირებას, WebP-ს და JPEG XL-ს Windows 11 სჭირდება, რადგან ისინი იყენებენ x64 ხელსაწყოებს, რომლებსაც Windows 10 ვერ უშვებს. ეკრანის ანაბეჭდები, გამოსახულების რედაქტორი, MP4 ჩაწერა და Android-ის გადაღება კვლავ მუშაობს.";
				if (lang == Languages.Russian) return "На компьютерах ARM для преобразования и редактирования видео, а также для WebP и JPEG XL требуется Windows 11, так как эти функции используют инструменты x64, которые Windows 10 не может запускать. Снимки экрана, редактор изображений, запись MP4 и захват Android продолжают работать.";
                if (lang == Languages.Portuguese) return "Nos computadores ARM, a conversão e edição de vídeo, WebP e JPEG XL requerem o Windows 11, porque utilizam ferramentas x64 que o Windows 10 não consegue executar. As capturas de ecrã, o editor de imagens, a gravação MP4 e a captura Android continuam a funcionar.";
                if (lang == Languages.Brazilian) return "Em computadores ARM, a conversão e edição de vídeo, WebP e JPEG XL exigem o Windows 11, porque usam ferramentas x64 que o Windows 10 não consegue executar. Capturas de tela, o editor de imagens, a gravação MP4 e a captura do Android continuam funcionando.";
                if (lang == Languages.Japanese) return "ARM コンピューターでは、動画の変換と編集、WebP、JPEG XL に Windows 11 が必要です。これらは Windows 10 では実行できない x64 ツールを使用するためです。スクリーンショット、画像エディター、MP4 録画、Android キャプチャは引き続き使用できます。";
                if (lang == Languages.Arabic) return "على أجهزة الكمبيوتر بمعالج ARM، يتطلب تحويل الفيديو وتحريره وWebP وJPEG XL نظام Windows 11، لأنها تستخدم أدوات x64 لا يستطيع Windows 10 تشغيلها. تظل لقطات الشاشة ومحرر الصور وتسجيل MP4 والتقاط Android تعمل.";
                if (lang == Languages.Italian) return "Sui computer ARM, la conversione e la modifica dei video, WebP e JPEG XL richiedono Windows 11, perché utilizzano strumenti x64 che Windows 10 non può eseguire. Le schermate, l'editor di immagini, la registrazione MP4 e l'acquisizione Android continuano a funzionare.";
                if (lang == Languages.Ukrainian) return "На комп'ютерах ARM для перетворення й редагування відео, а також для WebP і JPEG XL потрібна Windows 11, оскільки ці функції використовують інструменти x64, які Windows 10 не може запускати. Знімки екрана, редактор зображень, запис MP4 і захоплення Android і далі працюють.";
                // Polish, like the other branches, is matched by plain enum equality. A lang value
                // that merely shares a culture or region with Polish does not match this branch.
                if (lang == Languages.Polish) return "Na komputerach ARM konwersja i edycja wideo, WebP oraz JPEG XL wymagają systemu Windows 11, ponieważ korzystają z narzędzi x64, których system Windows 10 nie może uruchomić. Zrzuty ekranu, edytor obrazów, nagrywanie MP4 i przechwytywanie z Androida nadal działają.";
                if (lang == Languages.Danish) return "På ARM-computere kræver videokonvertering og -redigering, WebP og JPEG XL Windows 11, fordi de bruger x64-værktøjer, som Windows 10 ikke kan køre. Skærmbilleder, billedredigeringsprogrammet, MP4-optagelse og Android-optagelse virker stadig.";
                if (lang == Languages.Hungarian) return "ARM-alapú számítógépeken a videók konvertálásához és szerkesztéséhez, valamint a WebP és JPEG XL formátumhoz Windows 11 szükséges, mert ezek olyan x64-es eszközöket használnak, amelyeket a Windows 10 nem tud futtatni. A képernyőképek, a képszerkesztő, az MP4-felvétel és az Android-rögzítés továbbra is működik.";
                if (lang == Languages.Dutch) return "Op ARM-computers vereisen videoconversie en -bewerking, WebP en JPEG XL Windows 11, omdat ze x64-hulpprogramma's gebruiken die Windows 10 niet kan uitvoeren. Schermafbeeldingen, de afbeeldingseditor, MP4-opnamen en Android-opname blijven werken.";
                if (lang == Languages.Swedish) return "På ARM-datorer kräver videokonvertering och videoredigering, WebP och JPEG XL Windows 11, eftersom de använder x64-verktyg som Windows 10 inte kan köra. Skärmbilder, bildredigeraren, MP4-inspelning och Android-inspelning fungerar fortfarande.";
                if (lang == Languages.Czech) return "Na počítačích ARM vyžaduje převod a úprava videa, WebP a JPEG XL systém Windows 11, protože tyto funkce používají nástroje x64, které systém Windows 10 nedokáže spustit. Snímky obrazovky, editor obrázků, nahrávání MP4 a zachytávání z Androidu nadále fungují.";
                if (lang == Languages.Norwegian) return "På ARM-datamaskiner krever videokonvertering og -redigering, WebP og JPEG XL Windows 11, fordi de bruker x64-verktøy som Windows 10 ikke kan kjøre. Skjermbilder, bilderedigeringsprogrammet, MP4-opptak og Android-opptak fungerer fortsatt.";
                if (lang == Languages.Vietnamese) return "Trên máy tính ARM, chuyển đổi và chỉnh sửa video, WebP và JPEG XL cần Windows 11 vì chúng dùng các công cụ x64 mà Windows 10 không chạy được. Chụp màn hình, trình chỉnh sửa ảnh, quay video MP4 và chụp màn hình Android vẫn hoạt động.";
                // The Korean and Japanese texts split the reason into a separate sentence, so they
                // have three sentences where English has two. The meaning and the feature list are
                // the same.
                if (lang == Languages.Korean) return "ARM 컴퓨터에서 동영상 변환 및 편집, WebP, JPEG XL을 사용하려면 Windows 11이 필요합니다. 이 기능들은 Windows 10에서 실행할 수 없는 x64 도구를 사용합니다. 스크린샷, 이미지 편집기, MP4 녹화 및 Android 캡처는 계속 사용할 수 있습니다.";
                if (lang == Languages.French) return "Sur les ordinateurs ARM, la conversion et le montage vidéo, WebP et JPEG XL nécessitent Windows 11, car ils utilisent des outils x64 que Windows 10 ne peut pas exécuter. Les captures d'écran, l'éditeur d'images, l'enregistrement MP4 et la capture Android fonctionnent toujours.";
                // The English fallback closes the last chain. As with the other three properties,
                // the getter always ends with a non-null string, even for a lang value that no
                // branch tests.
                return "On ARM computers, video conversion and editing, WebP and JPEG XL need Windows 11, because they use x64 tools that Windows 10 cannot run. Screenshots, the image editor, MP4 recording and Android capture still work.";
			}
		}
	}
}
