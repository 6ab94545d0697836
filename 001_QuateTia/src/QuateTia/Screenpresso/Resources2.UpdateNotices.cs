/*
 * Supplies four localized notice texts as static read-only properties. One tells the user that
 * Windows manages this installation, two say which channel delivers updates (the App Installer
 * file or the Microsoft Store), and one lists which features need Windows 11 on ARM computers.
 * Each getter switches on lang at the moment it is read and returns a fixed string for the
 * matching Languages case, or English text when no case matches. Nothing is cached, so a change to
 * lang shows on the very next read, and the properties can be read in any order and any number of
 * times.
 */
using System;

namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Text saying Windows manages this installation, with uninstalling done through Windows
		/// Settings and installing or updating done through the signed MSIX installer or the
		/// Screenpresso.appinstaller file. The getter only picks a language; it does not check how
		/// the program was actually installed, so deciding when to show this text is up to whoever
		/// reads it.
		/// </summary>
		internal static string ManagedInstallNotice
		{
			// The getter has no side effects and never returns null or an empty string, because
			// every path ends in a return of a non-empty literal. Callers can therefore display
			// the result without checking it first.
			get
			{
				// Every case ends in return, so control never falls from one case into the next,
				// which C# would reject anyway. A lang value with no case here leaves the switch
				// and reaches the English return after it. For example, Languages.Dutch returns
				// the Dutch sentence, while any Languages value not listed gets the English one.
				switch(lang)
				{

				// Case order does not affect which text is chosen, because the switch matches on
				// the exact enum value. Labels must be distinct, and a second Languages.Spanish
				// case would not compile. The names Screenpresso, Windows, MSIX and
				// Screenpresso.appinstaller stay untranslated in every string; keep them that way
				// when editing, since the user must find them under those exact names.
				case Languages.Spanish:
				return "Windows administra esta instalación de Screenpresso. Para desinstalarlo, abra Configuración de Windows. Para instalarlo o actualizarlo, abra el instalador MSIX firmado o el archivo Screenpresso.appinstaller.";
				// Languages.Chinese holds Simplified Chinese script and Languages.ChineseTrad
				// holds Traditional script. They are separate enum values with separate texts, so
				// an edit to one does not carry over to the other.
				case Languages.Chinese:
				return "此 Screenpresso 安装由 Windows 管理。若要卸载，请打开 Windows 设置。若要安装或更新，请打开已签名的 MSIX 安装程序或 Screenpresso.appinstaller 文件。";
				case Languages.ChineseTrad:
				return "此 Screenpresso 安裝由 Windows 管理。若要解除安裝，請開啟 Windows 設定。若要安裝或更新，請開啟已簽署的 MSIX 安裝程式或 Screenpresso.appinstaller 檔案。";
				case Languages.German:
				return "Windows verwaltet diese Installation von Screenpresso. Öffnen Sie zum Deinstallieren die Windows-Einstellungen. Öffnen Sie zum Installieren oder Aktualisieren das signierte MSIX-Installationsprogramm oder die Datei Screenpresso.appinstaller.";
				case Languages.Turkish:
				return "Bu Screenpresso yüklemesi Windows tarafından yönetilir. Kaldırmak için Windows Ayarları'nı açın. Yüklemek veya güncelleştirmek için imzalı MSIX yükleyicisini ya da Screenpresso.appinstaller dosyasını açın.";
				case Languages.Georgian:
				return "Screenpresso-ს ამ ინსტალაციას Windows მართავს. წასაშლელად გახსენით Windows-ის პარამეტრები. დასაყენებლად ან განსაახლებლად გახსენით ხელმოწერილი MSIX ინსტალერი ან Screenpresso.appinstaller ფაილი.";
				case Languages.Russian:
				return "Этой установкой Screenpresso управляет Windows. Чтобы удалить программу, откройте параметры Windows. Чтобы установить или обновить ее, откройте подписанный установщик MSIX или файл Screenpresso.appinstaller.";
				// Languages.Portuguese uses European Portuguese wording (gere, ficheiro,
				// Definições), while Languages.Brazilian below uses Brazilian wording (gerencia,
				// arquivo, Configurações). Keep the two apart when revising either one.
				case Languages.Portuguese:
				return "O Windows gere esta instalação do Screenpresso. Para a desinstalar, abra as Definições do Windows. Para instalar ou atualizar, abra o instalador MSIX assinado ou o ficheiro Screenpresso.appinstaller.";
				case Languages.Brazilian:
				return "O Windows gerencia esta instalação do Screenpresso. Para desinstalá-lo, abra as Configurações do Windows. Para instalá-lo ou atualizá-lo, abra o instalador MSIX assinado ou o arquivo Screenpresso.appinstaller.";
				case Languages.Japanese:
				return "この Screenpresso のインストールは Windows によって管理されています。アンインストールするには、Windows の設定を開きます。インストールまたは更新するには、署名済みの MSIX インストーラーまたは Screenpresso.appinstaller ファイルを開きます。";
				// This is right-to-left Arabic text with Latin product names embedded in it. How
				// the mixed direction is laid out depends on whatever control renders the string,
				// not on this code.
				case Languages.Arabic:
				return "يدير Windows تثبيت Screenpresso هذا. لإلغاء تثبيته، افتح إعدادات Windows. لتثبيته أو تحديثه، افتح مثبت MSIX الموقّع أو ملف Screenpresso.appinstaller.";
				case Languages.Italian:
				return "Questa installazione di Screenpresso è gestita da Windows. Per disinstallarla, aprire Impostazioni di Windows. Per installarla o aggiornarla, aprire il programma di installazione MSIX firmato o il file Screenpresso.appinstaller.";
				case Languages.Ukrainian:
				return "Цією інсталяцією Screenpresso керує Windows. Щоб видалити програму, відкрийте параметри Windows. Щоб інсталювати або оновити її, відкрийте підписаний інсталятор MSIX або файл Screenpresso.appinstaller.";
				case Languages.Polish:
				return "Tą instalacją programu Screenpresso zarządza system Windows. Aby ją odinstalować, otwórz Ustawienia systemu Windows. Aby ją zainstalować lub zaktualizować, otwórz podpisany instalator MSIX lub plik Screenpresso.appinstaller.";
				case Languages.Danish:
				return "Windows administrerer denne installation af Screenpresso. Åbn Windows-indstillinger for at afinstallere den. Åbn det signerede MSIX-installationsprogram eller filen Screenpresso.appinstaller for at installere eller opdatere den.";
				case Languages.Hungarian:
				return "Ezt a Screenpresso-telepítést a Windows kezeli. Az eltávolításhoz nyissa meg a Windows Gépházat. A telepítéshez vagy frissítéshez nyissa meg az aláírt MSIX-telepítőt vagy a Screenpresso.appinstaller fájlt.";
				case Languages.Dutch:
				return "Windows beheert deze installatie van Screenpresso. Open Windows-instellingen om deze te verwijderen. Open het ondertekende MSIX-installatieprogramma of het bestand Screenpresso.appinstaller om deze te installeren of bij te werken.";
				case Languages.Swedish:
				return "Windows hanterar den här installationen av Screenpresso. Öppna Windows-inställningar för att avinstallera den. Öppna det signerade MSIX-installationsprogrammet eller filen Screenpresso.appinstaller för att installera eller uppdatera den.";
				case Languages.Czech:
				return "Tuto instalaci aplikace Screenpresso spravuje systém Windows. Chcete-li ji odinstalovat, otevřete Nastavení systému Windows. Chcete-li ji nainstalovat nebo aktualizovat, otevřete podepsaný instalační program MSIX nebo soubor Screenpresso.appinstaller.";
				case Languages.Norwegian:
				return "Windows administrerer denne installasjonen av Screenpresso. Åpne Windows-innstillinger for å avinstallere den. Åpne det signerte MSIX-installasjonsprogrammet eller filen Screenpresso.appinstaller for å installere eller oppdatere den.";
				case Languages.Vietnamese:
				return "Windows quản lý bản cài đặt Screenpresso này. Để gỡ cài đặt, mở Cài đặt Windows. Để cài đặt hoặc cập nhật, mở bộ cài MSIX đã ký hoặc tệp Screenpresso.appinstaller.";
				case Languages.Korean:
				return "이 Screenpresso 설치는 Windows에서 관리합니다. 제거하려면 Windows 설정을 여세요. 설치하거나 업데이트하려면 서명된 MSIX 설치 파일 또는 Screenpresso.appinstaller 파일을 여세요.";
				case Languages.French:
				return "Windows gère l'installation de cette version de Screenpresso. Pour la désinstaller, ouvrez les paramètres de Windows. Pour l'installer ou la mettre à jour, ouvrez le fichier d'installation MSIX signé ou le fichier Screenpresso.appinstaller.";
				}
				// Fallback for every lang value that matched no case above. Because of it, a
				// language that lacks a translation still gets readable English instead of
				// nothing.
				return "Windows manages this installation of Screenpresso. To uninstall it, open Windows Settings. To install or update it, open the signed MSIX installer or the Screenpresso.appinstaller file.";
			}
		}

		/// <summary>
		/// Text saying Windows App Installer handles updates for this copy, and that checking for
		/// updates means opening the Screenpresso.appinstaller file used to install it. As with the
		/// other properties, nothing here checks the install source; the getter returns text only.
		/// </summary>
		internal static string AppInstallerUpdateNotice
		{
			get
			{
				// Same switch shape as ManagedInstallNotice, with the same 23 Languages cases in
				// the same order. Adding a language means adding a case to each of the four
				// switches in this class. Any switch that is skipped silently shows English for
				// that language, because nothing forces every enum value to have a case.
				switch(lang)
				{

				// Each case returns its own literal. Editing one language here does not change the
				// matching text in the other three properties, so a wording change has to be
				// repeated in each property that should carry it.
				case Languages.Spanish:
				return "Windows App Installer administra las actualizaciones de esta versión de Screenpresso. Para buscar actualizaciones, abra el archivo Screenpresso.appinstaller que usó para instalarlo.";
				case Languages.Chinese:
				return "Windows App Installer 管理此版本 Screenpresso 的更新。若要检查更新，请打开安装时使用的 Screenpresso.appinstaller 文件。";
				// Traditional Chinese version. It differs from the Simplified one above in
				// characters (檢查, 開啟, 檔案), not in meaning.
				case Languages.ChineseTrad:
				return "Windows App Installer 管理此版本 Screenpresso 的更新。若要檢查更新，請開啟安裝時使用的 Screenpresso.appinstaller 檔案。";
				case Languages.German:
				return "Windows App Installer verwaltet die Updates dieser Version von Screenpresso. Öffnen Sie zum Suchen nach Updates die Datei Screenpresso.appinstaller, mit der Sie die Installation durchgeführt haben.";
				case Languages.Turkish:
				return "Bu Screenpresso sürümünün güncelleştirmelerini Windows App Installer yönetir. Güncelleştirmeleri denetlemek için yüklerken kullandığınız Screenpresso.appinstaller dosyasını açın.";
				case Languages.Georgian:
				return "Screenpresso-ს ამ ვერსიის განახლებებს Windows App Installer მართავს. განახლებების შესამოწმებლად გახსენით Screenpresso.appinstaller ფაილი, რომლითაც დააყენეთ.";
				case Languages.Russian:
				return "Обновлениями этой версии Screenpresso управляет Windows App Installer. Чтобы проверить наличие обновлений, откройте файл Screenpresso.appinstaller, с помощью которого выполнялась установка.";
				case Languages.Portuguese:
				return "O Windows App Installer gere as atualizações desta versão do Screenpresso. Para procurar atualizações, abra o ficheiro Screenpresso.appinstaller que utilizou para o instalar.";
				case Languages.Brazilian:
				return "O Windows App Installer gerencia as atualizações desta versão do Screenpresso. Para verificar se há atualizações, abra o arquivo Screenpresso.appinstaller usado para instalá-lo.";
				case Languages.Japanese:
				return "このバージョンの Screenpresso の更新は Windows App Installer によって管理されています。更新を確認するには、インストールに使用した Screenpresso.appinstaller ファイルを開きます。";
				case Languages.Arabic:
				return "يدير Windows App Installer تحديثات هذا الإصدار من Screenpresso. للتحقق من وجود تحديثات، افتح ملف Screenpresso.appinstaller الذي استخدمته لتثبيته.";
				case Languages.Italian:
				return "Gli aggiornamenti di questa versione di Screenpresso sono gestiti da Windows App Installer. Per verificare la disponibilità di aggiornamenti, aprire il file Screenpresso.appinstaller usato per l'installazione.";
				case Languages.Ukrainian:
				return "Оновленнями цієї версії Screenpresso керує Windows App Installer. Щоб перевірити наявність оновлень, відкрийте файл Screenpresso.appinstaller, за допомогою якого виконувалася інсталяція.";
				case Languages.Polish:
				return "Aktualizacjami tej wersji programu Screenpresso zarządza Windows App Installer. Aby sprawdzić dostępność aktualizacji, otwórz plik Screenpresso.appinstaller użyty do instalacji.";
				case Languages.Danish:
				return "Windows App Installer administrerer opdateringer til denne version af Screenpresso. Åbn den Screenpresso.appinstaller-fil, du brugte til installationen, for at søge efter opdateringer.";
				case Languages.Hungarian:
				return "A Screenpresso ezen verziójának frissítéseit a Windows App Installer kezeli. A frissítések kereséséhez nyissa meg a telepítéshez használt Screenpresso.appinstaller fájlt.";
				case Languages.Dutch:
				return "Windows App Installer beheert de updates voor deze versie van Screenpresso. Open het bestand Screenpresso.appinstaller dat u voor de installatie hebt gebruikt om te controleren op updates.";
				case Languages.Swedish:
				return "Windows App Installer hanterar uppdateringar för den här versionen av Screenpresso. Sök efter uppdateringar genom att öppna filen Screenpresso.appinstaller som du använde vid installationen.";
				case Languages.Czech:
				return "Aktualizace této verze aplikace Screenpresso spravuje Windows App Installer. Chcete-li vyhledat aktualizace, otevřete soubor Screenpresso.appinstaller, pomocí kterého jste aplikaci nainstalovali.";
				case Languages.Norwegian:
				return "Windows App Installer administrerer oppdateringer for denne versjonen av Screenpresso. Åpne Screenpresso.appinstaller-filen du brukte til installasjonen, for å se etter oppdateringer.";
				case Languages.Vietnamese:
				return "Windows App Installer quản lý cập nhật cho phiên bản Screenpresso này. Để kiểm tra cập nhật, mở tệp Screenpresso.appinstaller đã dùng để cài đặt.";
				case Languages.Korean:
				return "이 Screenpresso 버전의 업데이트는 Windows App Installer에서 관리합니다. 업데이트를 확인하려면 설치에 사용한 Screenpresso.appinstaller 파일을 여세요.";
				case Languages.French:
				return "Windows App Installer gère les mises à jour de cette version de Screenpresso. Pour rechercher des mises à jour, ouvrez le fichier Screenpresso.appinstaller utilisé pour l'installation.";
				}
				// English fallback for this property. It is reached whenever lang has no case in
				// the switch above, including any value outside the 23 listed.
				return "Windows App Installer manages updates for this version of Screenpresso. To check for updates, open the Screenpresso.appinstaller file you used to install it.";
			}
		}

		/// <summary>
		/// Text saying the Microsoft Store handles updates for this copy, and that checking for
		/// updates means opening the Store and going to the library. It shares the selection logic
		/// and fallback behavior of the two properties above; only the returned wording differs.
		/// </summary>
		internal static string StoreUpdateNotice
		{
			get
			{
				// Same 23 cases in the same order as the other switches. Because lang is read
				// fresh on every access, a UI that caches this string must read it again after
				// lang changes, or it will keep showing the old language.
				switch(lang)
				{

				// In these texts, Microsoft Store stays in English in every language, while the
				// word for the user's library is translated (biblioteca, Bibliothek, 媒體櫃, and so
				// on). Keep the Store name unchanged so the user can find it by that name.
				case Languages.Spanish:
				return "Microsoft Store administra las actualizaciones de esta versión de Screenpresso. Para buscar actualizaciones, abra Microsoft Store y vaya a su biblioteca.";
				case Languages.Chinese:
				return "Microsoft Store 管理此版本 Screenpresso 的更新。若要检查更新，请打开 Microsoft Store 并转到你的库。";
				case Languages.ChineseTrad:
				// Traditional Chinese uses 媒體櫃 for the library, unlike 库 in the Simplified text
				// above.
				return "Microsoft Store 管理此版本 Screenpresso 的更新。若要檢查更新，請開啟 Microsoft Store 並前往您的媒體櫃。";
				case Languages.German:
				return "Der Microsoft Store verwaltet die Updates dieser Version von Screenpresso. Öffnen Sie zum Suchen nach Updates den Microsoft Store und wechseln Sie zu Ihrer Bibliothek.";
				case Languages.Turkish:
				return "Bu Screenpresso sürümünün güncelleştirmelerini Microsoft Store yönetir. Güncelleştirmeleri denetlemek için Microsoft Store'u açın ve kitaplığınıza gidin.";
				case Languages.Georgian:
				return "Screenpresso-ს ამ ვერსიის განახლებებს Microsoft Store მართავს. განახლებების შესამოწმებლად გახსენით Microsoft Store და გადადით თქვენს ბიბლიოთეკაში.";
				case Languages.Russian:
				return "Обновлениями этой версии Screenpresso управляет Microsoft Store. Чтобы проверить наличие обновлений, откройте Microsoft Store и перейдите в библиотеку.";
				case Languages.Portuguese:
				return "A Microsoft Store gere as atualizações desta versão do Screenpresso. Para procurar atualizações, abra a Microsoft Store e aceda à sua biblioteca.";
				case Languages.Brazilian:
				return "A Microsoft Store gerencia as atualizações desta versão do Screenpresso. Para verificar se há atualizações, abra a Microsoft Store e vá para a sua biblioteca.";
				case Languages.Japanese:
				return "このバージョンの Screenpresso の更新は Microsoft Store によって管理されています。更新を確認するには、Microsoft Store を開いてライブラリに移動します。";
				case Languages.Arabic:
				// Right-to-left Arabic with Latin names embedded, like the Arabic cases in the
				// other properties. Rendering direction is left to the displaying control.
				return "يدير Microsoft Store تحديثات هذا الإصدار من Screenpresso. للتحقق من وجود تحديثات، افتح Microsoft Store وانتقل إلى المكتبة.";
				case Languages.Italian:
				return "Gli aggiornamenti di questa versione di Screenpresso sono gestiti da Microsoft Store. Per verificare la disponibilità di aggiornamenti, aprire Microsoft Store e passare alla raccolta.";
				case Languages.Ukrainian:
				return "Оновленнями цієї версії Screenpresso керує Microsoft Store. Щоб перевірити наявність оновлень, відкрийте Microsoft Store і перейдіть до бібліотеки.";
				case Languages.Polish:
				return "Aktualizacjami tej wersji programu Screenpresso zarządza Microsoft Store. Aby sprawdzić dostępność aktualizacji, otwórz Microsoft Store i przejdź do biblioteki.";
				case Languages.Danish:
				return "Microsoft Store administrerer opdateringer til denne version af Screenpresso. Åbn Microsoft Store, og gå til dit bibliotek for at søge efter opdateringer.";
				case Languages.Hungarian:
				return "A Screenpresso ezen verziójának frissítéseit a Microsoft Store kezeli. A frissítések kereséséhez nyissa meg a Microsoft Store-t, és lépjen a könyvtárba.";
				case Languages.Dutch:
				return "De Microsoft Store beheert de updates voor deze versie van Screenpresso. Open de Microsoft Store en ga naar uw bibliotheek om te controleren op updates.";
				case Languages.Swedish:
				return "Microsoft Store hanterar uppdateringar för den här versionen av Screenpresso. Sök efter uppdateringar genom att öppna Microsoft Store och gå till ditt bibliotek.";
				case Languages.Czech:
				return "Aktualizace této verze aplikace Screenpresso spravuje Microsoft Store. Chcete-li vyhledat aktualizace, otevřete Microsoft Store a přejděte do knihovny.";
				case Languages.Norwegian:
				return "Microsoft Store administrerer oppdateringer for denne versjonen av Screenpresso. Åpne Microsoft Store og gå til biblioteket ditt for å se etter oppdateringer.";
				case Languages.Vietnamese:
				return "Microsoft Store quản lý cập nhật cho phiên bản Screenpresso này. Để kiểm tra cập nhật, mở Microsoft Store và vào thư viện.";
				case Languages.Korean:
				return "이 Screenpresso 버전의 업데이트는 Microsoft Store에서 관리합니다. 업데이트를 확인하려면 Microsoft Store를 열고 라이브러리로 이동하세요.";
				case Languages.French:
				return "Le Microsoft Store gère les mises à jour de cette version de Screenpresso. Pour rechercher des mises à jour, ouvrez le Microsoft Store et accédez à votre bibliothèque.";
				}
				// English fallback for StoreUpdateNotice. It is returned for any lang value with
				// no matching case, so the property never yields null.
				return "The Microsoft Store manages updates for this version of Screenpresso. To check for updates, open the Microsoft Store and go to your library.";
			}
		}

		/// <summary>
		/// Text for ARM computers. It says video conversion and editing, WebP and JPEG XL need
		/// Windows 11 because they rely on x64 tools that Windows 10 cannot run, and that
		/// screenshots, the image editor, MP4 recording and Android capture still work. The getter
		/// checks neither the processor nor the Windows version; whoever reads it decides when it
		/// applies.
		/// </summary>
		internal static string ArmCodecNotice
		{
			get
			{
				// Same 23 cases and fallback as the other switches. Each translation keeps both
				// halves of the message, the features that need Windows 11 and the features that
				// still work. If either list changes, every case and the English fallback must
				// change together, or users in different languages will be told different things.
				switch(lang)
				{

				// Technical terms stay the same across translations: ARM, x64, WebP, JPEG XL, MP4,
				// Android, Windows 10 and Windows 11 appear verbatim in each string. Only the
				// surrounding words are localized, so a reader can match the feature names to what
				// they see elsewhere in the program.
				case Languages.Spanish:
				return "En los equipos ARM, la conversión y edición de vídeo, WebP y JPEG XL requieren Windows 11, porque usan herramientas x64 que Windows 10 no puede ejecutar. Las capturas de pantalla, el editor de imágenes, la grabación MP4 y la captura de Android siguen funcionando.";
				case Languages.Chinese:
				return "在 ARM 电脑上，视频转换和编辑、WebP 和 JPEG XL 需要 Windows 11，因为它们使用 Windows 10 无法运行的 x64 工具。屏幕截图、图像编辑器、MP4 录制和 Android 捕获仍可正常使用。";
				// Traditional Chinese ARM text. Its feature list matches the Simplified text above
				// item for item.
				case Languages.ChineseTrad:
				return "在 ARM 電腦上，影片轉換和編輯、WebP 和 JPEG XL 需要 Windows 11，因為它們使用 Windows 10 無法執行的 x64 工具。螢幕擷取、影像編輯器、MP4 錄製和 Android 擷取仍可正常使用。";
				case Languages.German:
				return "Auf ARM-Computern erfordern Videokonvertierung und -bearbeitung, WebP und JPEG XL Windows 11, da sie x64-Tools verwenden, die Windows 10 nicht ausführen kann. Screenshots, der Bildeditor, MP4-Aufnahmen und die Android-Aufnahme funktionieren weiterhin.";
				case Languages.Turkish:
				return "ARM bilgisayarlarda video dönüştürme ve düzenleme, WebP ve JPEG XL, Windows 10'un çalıştıramadığı x64 araçlarını kullandığı için Windows 11 gerektirir. Ekran görüntüleri, görüntü düzenleyici, MP4 kaydı ve Android yakalama çalışmaya devam eder.";
				case Languages.Georgian:
				return "ARM კომპიუტერებზე ვიდეოს კონვერტაციას და რედაქტირებას, WebP-ს და JPEG XL-ს Windows 11 სჭირდება, რადგან ისინი იყენებენ x64 ხელსაწყოებს, რომლებსაც Windows 10 ვერ უშვებს. ეკრანის ანაბეჭდები, გამოსახულების რედაქტორი, MP4 ჩაწერა და Android-ის გადაღება კვლავ მუშაობს.";
				case Languages.Russian:
				return "На компьютерах ARM для преобразования и редактирования видео, а также для WebP и JPEG XL требуется Windows 11, так как эти функции используют инструменты x64, которые Windows 10 не может запускать. Снимки экрана, редактор изображений, запись MP4 и захват Android продолжают работать.";
				case Languages.Portuguese:
				return "Nos computadores ARM, a conversão e edição de vídeo, WebP e JPEG XL requerem o Windows 11, porque utilizam ferramentas x64 que o Windows 10 não consegue executar. As capturas de ecrã, o editor de imagens, a gravação MP4 e a captura Android continuam a funcionar.";
				case Languages.Brazilian:
				return "Em computadores ARM, a conversão e edição de vídeo, WebP e JPEG XL exigem o Windows 11, porque usam ferramentas x64 que o Windows 10 não consegue executar. Capturas de tela, o editor de imagens, a gravação MP4 e a captura do Android continuam funcionando.";
				case Languages.Japanese:
				return "ARM コンピューターでは、動画の変換と編集、WebP、JPEG XL に Windows 11 が必要です。これらは Windows 10 では実行できない x64 ツールを使用するためです。スクリーンショット、画像エディター、MP4 録画、Android キャプチャは引き続き使用できます。";
				// Arabic ARM text. It joins Latin format names to Arabic conjunctions (وWebP,
				// وJPEG XL), and how that displays depends on bidirectional rendering in the
				// target control.
				case Languages.Arabic:
				return "على أجهزة الكمبيوتر بمعالج ARM، يتطلب تحويل الفيديو وتحريره وWebP وJPEG XL نظام Windows 11، لأنها تستخدم أدوات x64 لا يستطيع Windows 10 تشغيلها. تظل لقطات الشاشة ومحرر الصور وتسجيل MP4 والتقاط Android تعمل.";
				case Languages.Italian:
				return "Sui computer ARM, la conversione e la modifica dei video, WebP e JPEG XL richiedono Windows 11, perché utilizzano strumenti x64 che Windows 10 non può eseguire. Le schermate, l'editor di immagini, la registrazione MP4 e l'acquisizione Android continuano a funzionare.";
				case Languages.Ukrainian:
				return "На комп'ютерах ARM для перетворення й редагування відео, а також для WebP і JPEG XL потрібна Windows 11, оскільки ці функції використовують інструменти x64, які Windows 10 не може запускати. Знімки екрана, редактор зображень, запис MP4 і захоплення Android і далі працюють.";
				case Languages.Polish:
				return "Na komputerach ARM konwersja i edycja wideo, WebP oraz JPEG XL wymagają systemu Windows 11, ponieważ korzystają z narzędzi x64, których system Windows 10 nie może uruchomić. Zrzuty ekranu, edytor obrazów, nagrywanie MP4 i przechwytywanie z Androida nadal działają.";
				case Languages.Danish:
				return "På ARM-computere kræver videokonvertering og -redigering, WebP og JPEG XL Windows 11, fordi de bruger x64-værktøjer, som Windows 10 ikke kan køre. Skærmbilleder, billedredigeringsprogrammet, MP4-optagelse og Android-optagelse virker stadig.";
				case Languages.Hungarian:
				return "ARM-alapú számítógépeken a videók konvertálásához és szerkesztéséhez, valamint a WebP és JPEG XL formátumhoz Windows 11 szükséges, mert ezek olyan x64-es eszközöket használnak, amelyeket a Windows 10 nem tud futtatni. A képernyőképek, a képszerkesztő, az MP4-felvétel és az Android-rögzítés továbbra is működik.";
				case Languages.Dutch:
				return "Op ARM-computers vereisen videoconversie en -bewerking, WebP en JPEG XL Windows 11, omdat ze x64-hulpprogramma's gebruiken die Windows 10 niet kan uitvoeren. Schermafbeeldingen, de afbeeldingseditor, MP4-opnamen en Android-opname blijven werken.";
				case Languages.Swedish:
				return "På ARM-datorer kräver videokonvertering och videoredigering, WebP och JPEG XL Windows 11, eftersom de använder x64-verktyg som Windows 10 inte kan köra. Skärmbilder, bildredigeraren, MP4-inspelning och Android-inspelning fungerar fortfarande.";
				case Languages.Czech:
				return "Na počítačích ARM vyžaduje převod a úprava videa, WebP a JPEG XL systém Windows 11, protože tyto funkce používají nástroje x64, které systém Windows 10 nedokáže spustit. Snímky obrazovky, editor obrázků, nahrávání MP4 a zachytávání z Androidu nadále fungují.";
				case Languages.Norwegian:
				return "På ARM-datamaskiner krever videokonvertering og -redigering, WebP og JPEG XL Windows 11, fordi de bruker x64-verktøy som Windows 10 ikke kan kjøre. Skjermbilder, bilderedigeringsprogrammet, MP4-opptak og Android-opptak fungerer fortsatt.";
				// Vietnamese ARM text. It names the same Windows 11 requirement and the same four
				// features that still work as the other languages.
				case Languages.Vietnamese:
				return "Trên máy tính ARM, chuyển đổi và chỉnh sửa video, WebP và JPEG XL cần Windows 11 vì chúng dùng các công cụ x64 mà Windows 10 không chạy được. Chụp màn hình, trình chỉnh sửa ảnh, quay video MP4 và chụp màn hình Android vẫn hoạt động.";
				case Languages.Korean:
				return "ARM 컴퓨터에서 동영상 변환 및 편집, WebP, JPEG XL을 사용하려면 Windows 11이 필요합니다. 이 기능들은 Windows 10에서 실행할 수 없는 x64 도구를 사용합니다. 스크린샷, 이미지 편집기, MP4 녹화 및 Android 캡처는 계속 사용할 수 있습니다.";
				case Languages.French:
				return "Sur les ordinateurs ARM, la conversion et le montage vidéo, WebP et JPEG XL nécessitent Windows 11, car ils utilisent des outils x64 que Windows 10 ne peut pas exécuter. Les captures d'écran, l'éditeur d'images, l'enregistrement MP4 et la capture Android fonctionnent toujours.";
				}
				// English fallback for ArmCodecNotice, returned whenever lang has no case above.
				// As with the other three properties, the result is always a non-empty literal, so
				// callers need not guard against null.
				return "On ARM computers, video conversion and editing, WebP and JPEG XL need Windows 11, because they use x64 tools that Windows 10 cannot run. Screenshots, the image editor, MP4 recording and Android capture still work.";
			}
		}
	}
}
