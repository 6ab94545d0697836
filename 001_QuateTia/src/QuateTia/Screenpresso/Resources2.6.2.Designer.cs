namespace QuateTia.Screenpresso {

	public static partial class Resources2 {

		public static string VideoPackIsAThirdPartySoftwareRequiredFor0ToConvert {
			get {
				switch (lang) {
					case Languages.French:
						return "Le pack vidéo contenant FFmpeg, un logiciel tiers gratuit (licence GPL), est requis pour que {0} puisse gérer vos fichiers vidéos.\n\nVous devez le télécharger maintenant pour continuer.";
					case Languages.Spanish:
						return "Se requiere un paquete de vídeo que contiene FFmpeg, un programa gratuito de terceros (licencia GPL), para que {0} gestione sus archivos de vídeo.\n\nDebe descargarlo para continuar.";
					case Languages.ChineseTrad:
						return "{0} 需要包含 FFmpeg（免費第三方軟體，GPL 許可證）的視頻包以管理您的視頻檔.\n\n您必須下載它才能繼續.";
					case Languages.Turkish:
						return "{0}'nun video dosyalarınızı yönetmesi için ücretsiz bir 3.taraf yazılımı olan FFmpeg'i (GPL Lisansı) içeren bir video paketi gerekir.\n\nDevam etmek için indirmelisiniz.";
					case Languages.Georgian:
						return "ვიდეო ნაკრები შეიცავს FFmpeg-ს, უფასო (GPL ლიცენზიის) მესამე მწარმოებლის პროგრამას, რომელიც ესაჭიროება {0}-ს თქვენი ვიდეოების სამართავად.\n\nგასაგრძელებლად უნდა გადმოწეროთ იგი.";
					case Languages.Russian:
						return "Для управления вашими видеофайлами {0} требуется видеопакет, содержащий FFmpeg — бесплатную стороннюю программу (лицензия GPL).\n\nВы должны загрузить его, чтобы продолжить.";
					case Languages.Brazilian:
						return "Um pacote de vídeo contendo o FFmpeg, um software livre de terceiros (Licença GPL), é necessário para o {0} gerenciar seus arquivos de vídeo.\n\nVocê deve fazer o download para continuar.";
					case Languages.Arabic:
						return "يحتاج {0} إلى حزمة فيديو تحتوي على FFmpeg، وهو برنامج مجاني تابع لجهة خارجية (GPL License)، لإدارة ملفات الفيديو الخاصة بك.\n\nيجب عليك تنزيلها للمتابعة.";
					case Languages.Polish:
						return "Potrzebna jest paczka wideo zawierająca FFmpeg, bezpłatne oprogramowanie strony trzeciej (licencja GPL), aby {0} mógł przetwarzać Twoje pliki wideo.\n\nMusisz ją pobrać, aby kontynuować.";
					case Languages.Hungarian:
						return "A(z) {0} számára a videofájljaid kezeléséhez egy videócsomag szükséges, amely az FFmpeg nevű ingyenes, harmadik féltől származó szoftvert (GPL licenc) tartalmazza.\n\nA folytatáshoz le kell töltened.";
					case Languages.Dutch:
						return "Een videopakket met FFmpeg, gratis software van derden (GPL-licentie), is vereist voor {0} om uw videobestanden te beheren.\n\nU moet het downloaden om door te gaan.";
					case Languages.Swedish:
						return "Ett videopaket som innehåller FFmpeg, en gratis programvara från tredje part (GPL-licens), krävs för att {0} ska kunna hantera dina videofiler.\n\nDu måste ladda ner det för att fortsätta.";
					case Languages.Czech:
						return "Pro správu video souborů v {0} je vyžadován video balíček obsahující FFmpeg, bezplatný program třetí strany (licence GPL).\n\nMusíte jej stáhnout, abyste mohli pokračovat.";
					case Languages.Norwegian:
						return "En videopakke som inneholder FFmpeg, en gratis tredjepartsprogramvare (GPL-lisens), er nødvendig for at {0} skal kunne behandle videofilene dine.\n\nDu må laste den ned for å fortsette.";
					case Languages.Vietnamese:
						return "{0} cần gói video chứa FFmpeg, một phần mềm miễn phí của bên thứ ba (giấy phép GPL), để quản lý các tệp video của bạn.\n\nBạn phải tải gói này xuống để tiếp tục.";
					case Languages.Korean:
						return "{0}에서 동영상 파일을 관리하려면 무료 타사 소프트웨어인 FFmpeg(GPL 라이선스)가 포함된 동영상 팩이 필요합니다.\n\n계속하려면 다운로드해야 합니다.";
					default:
						return "A video pack containing FFmpeg, a free third-party software (GPL License), is required for {0} to manage your video files.\n\nYou must download it to continue.";
				}
			}
		}

		public static string PleaseDownloadFFmpegFrom2AndExtractFilesTo3ClickOkButtonWhenThisIsDone {
			get {
				switch (lang) {
					case Languages.Spanish:
						return "Por favor descargue FFmpeg desde: {0}\ny extraiga los archivos a: {1}{2}{2}Pulse el botón OK cuando haya finalizado.{2}";
					case Languages.Chinese:
						return "请从: {0}下载FFmpeg软件\n并将文件解压到: {1}{2}{2},完成后点击OK按钮.{2}";
					case Languages.ChineseTrad:
						return "請從: {0}下載FFmpeg軟件\n並將檔案解壓到: {1}{2}{2},完成後點擊OK按鈕.{2}";
					case Languages.German:
						return "Bitte laden Sie FFmpeg von: {0}\nherunter und extrahieren Sie die Dateien nach: {1}{2}{2}Die URL befindet sich bereits in der Zwischenablage.{2}Klicken Sie auf OK, sobald Sie fertig sind.{2}";
					case Languages.Turkish:
						return "Lütfen FFmpeg'i buradan indiriniz: {0}\nve dosyaları buraya açınız: {1}{2}{2}URL zaten panoya kopyalanmış.{2}Bunları yaptıktan sonra TAMAM'a tıklayınız.{2}";
					case Languages.Georgian:
						return "გადმოწერეთ FFmpeg-ი {0}-დან\nდა ამოიღეთ ფაილები საქაღალდეში: {1}{2}{2}დაასრულების შემდეგ, დააჭირეთ ღილაკს 'კარგი'.{2}";
					case Languages.Russian:
						return "Пожалуйста, загрузите FFmpeg с: {0}\nи извлеките файлы в: {1}{2}{2}Щёлкните по кнопке OK, когда это будет сделано.{2}";
					case Languages.Portuguese:
						return "Por favor, descarregue o FFmpeg de: {0}\ne extraia os ficheiros para: {1}{2}{2}Clique OK quando terminar.{2}";
					case Languages.Brazilian:
						return "Por favor, baixe o FFmpeg de: {0}\ne extraia os arquivos para: {1}{2}{2}Clique OK quando terminar.{2}";
					case Languages.Japanese:
						return "FFmpegを {0} よりダウンロードしてください。\nダウンロードしたファイルを{1}{2}{2}に解凍してください。解凍後、OKボタンをクリックしてください。{2}";
					case Languages.Arabic:
						return "الرجاء تنزيل التلفزيون من:{0}\n واستخراج الملفات الى: {1}{2}{2} رابط تم نسخها بالفعل الى الحافظة. انقر فوق زر موافق عندما يتم ذلك. 2";
					case Languages.Italian:
						return "Per favore scarica FFmpeg da: {0}\n ed estrai i file in : {1}{2}{2}Clicca il pulsante OK quando fatto.{2}";
					case Languages.Ukrainian:
						return "Будь ласка, завантажте FFmpeg з: {0}\nта видобуйте файли до: {1}{2}{2}Натисніть кнопку „Гаразд, коли це буде зроблено.{2}";
					case Languages.Polish:
						return "Proszę ściągnąć FFmpeg z: {0}\ni wypakować do {1}{2}{2}Naciśnij OK gdy to zrobisz.{2}";
					case Languages.Danish:
						return "Download FFmpeg fra: {0}\nog pak filerne ud til: {1}{2}{2}Adressen er allerede i din udklipsholder.{2}Klik OK når det er gjort.{2}";
					case Languages.Hungarian:
						return "Kérlek töltsd le az FFmpeget innen: {0}\nés csomagold ki a fájlokat ide: {1}{2}{2}Kattints a Rendben gombra, amikor ezzel végeztél.{2}";
					case Languages.Dutch:
						return "Download de FFmpeg a.u.b. van: {0}\nen pak de bestanden uit naar: {1}{2}{2}Als dit gedaan is klik dan op de OK knop.{2}";
					case Languages.Swedish:
						return "Vänligen ladda ner FFmpeg från: {0}\noch extrahera filer till: {1} {2} {2} URL: har redan kopierats till urklippet. {2} Klicka på OK-knappen när detta är klart. {2}";
					case Languages.Czech:
						return "FFmpeg stáhnete z {0}\na soubory rozbalte do: {1}{2}{2}URL je již zkopírovaná do schránky.{2}Stiskněte OK a to bude hotovo.{2}";
					case Languages.Norwegian:
						return "Last ned FFmpeg fra: {0}\nog pakk ut filer til: {1}{2}{2}Nettadressen er allerede kopiert til utklippstavlen.{2}Klikk på OK-knappen når dette er gjort. {2}";
					case Languages.Vietnamese:
						return "Vui lòng tải FFmpeg từ: {0}\nvà giải nén các tệp vào: {1}{2}{2}URL đã được sao chép vào bảng nhớ tạm.{2}Nhấp OK khi hoàn tất.{2}";
					case Languages.Korean:
						return "다음 주소에서 FFmpeg를 다운로드하세요: {0}\n압축을 풀 위치: {1}{2}{2}URL이 클립보드에 복사되었습니다.{2}완료되면 확인 버튼을 클릭하세요.{2}";
					case Languages.French:
						return "Veuillez télécharger FFmpeg depuis: {0}\net extraire les fichiers dans : {1}{2}{2}Cliquez sur le bouton OK quand cela est fait.{2}";
					default:
						return "Please download FFmpeg from: {0}\nand extract files to: {1}{2}{2}The URL is already copied to the clipboard.{2}Click OK button when this is done.{2}";
				}
			}
		}

		public static string ExecuteScript {
			get {
				switch (lang) {
					case Languages.Spanish:
						return "Ejecutar el script";
					case Languages.Chinese:
						return "执行脚本";
					case Languages.ChineseTrad:
						return "執行腳本";
					case Languages.German:
						return "Skript ausführen";
					case Languages.Turkish:
						return "Komut dosyasını çalıştır";
					case Languages.Georgian:
						return "სკრიპტის შესრულება";
					case Languages.Russian:
						return "Выполнить сценарий";
					case Languages.Portuguese:
						return "Executar script";
					case Languages.Brazilian:
						return "Executar script";
					case Languages.Japanese:
						return "スクリプトを実行";
					case Languages.Arabic:
						return "تنفيذ البرنامج النصي";
					case Languages.Italian:
						return "Esegui script";
					case Languages.Ukrainian:
						return "Виконати скрипт";
					case Languages.Polish:
						return "Wykonaj skrypt";
					case Languages.Danish:
						return "Kør script";
					case Languages.Hungarian:
						return "Szkript végrehajtása";
					case Languages.Dutch:
						return "Script uitvoeren";
					case Languages.Swedish:
						return "Kör skript";
					case Languages.Czech:
						return "Spustit skript";
					case Languages.Norwegian:
						return "Kjør skript";
					case Languages.Vietnamese:
						return "Chạy tập lệnh";
					case Languages.Korean:
						return "스크립트 실행";
					case Languages.French:
						return "Exécute le script";
					default:
						return "Execute script";
				}
			}
		}

		public static string ScriptExplanations1 {
			get {
				switch (lang) {
					case Languages.Spanish:
						return "La función de Scripting permite a los desarrolladores especificar procesos personalizados para ser ejecutados sobre elementos seleccionados en el espacio de trabajo.";
					case Languages.Chinese:
						return "脚本功能允许开发人员对工作区窗口内执行选定的对象进行特定的自定义处理.";
					case Languages.ChineseTrad:
						return "腳本功能允許開發人員對工作區視窗內執行選定的對象進行特定的自定義處理.";
					case Languages.German:
						return "Die Skripting-Funktion erlaubt es Entwicklern, benutzerdefinierte Prozesse zu spezifizieren und auf ausgewählte Elemente im Arbeitsbereich anzuwenden.";
					case Languages.Turkish:
						return "Komut dosyası özelliği; geliştiricilerin çalışma alanı pencerelerindeki seçili öğeler üzerinde gerçekleştirilecek özel işlemleri belirtmelerine imkan tanır.";
					case Languages.Georgian:
						return "სკრიპტინგის შესაძლებლობა შემქმნელებს საშუალებას აძლევს განსაზღვრონ სპეციალური ოპერაციები მითითებულ ელემენტებზე.";
					case Languages.Russian:
						return "Функция Сценарии позволяет разработчикам устанавливать пользовательскую обработку изображений, которая будет выполняться на выбранных изображениях в окне истории.";
					case Languages.Portuguese:
						return "A funcionalidade de scripting permite aos programadores codificar processamento específico a ser executado sobre itens seleccionados em janelas de histórico.";
					case Languages.Brazilian:
						return "A função de script permite aos programadores codificar processamento específico a ser executado sobre itens selecionados em janelas de histórico.";
					case Languages.Japanese:
						return "スクリプト機能によりワークスペースで選択した項目に対してカスタム処理を実行することができます。";
					case Languages.Arabic:
						return "البرمجة ميزة تسمح للمطورين لتحديد معالجة مخصصة لتنفيذه على العناصر المحددة في نافذة مكان العمل";
					case Languages.Italian:
						return "Le funzioni di scripting permettono agli sviluppatori di specificare processi personalizzati sugli elementi selezionati nella finestra dello storico";
					case Languages.Ukrainian:
						return "Функція „Скрипти“ дозволяє розробникам визначити замовлену обробку зображень, що буде застосовуватись до вибраних елементів у вікні робочого простору.";
					case Languages.Polish:
						return "Funkcja skryptowania pomaga programistom w określeniu niestandardowego przetwarzania danych na wybranym(ych) elemencie(tach) w oknie historii.";
					case Languages.Danish:
						return "Scriptfunktionen giver mulighed for at afvikle tilpassede processer på valgte emner i arbejdsområdet";
					case Languages.Hungarian:
						return "A szkriptelés lehetővé teszi a fejlesztők számára, hogy egyéni folyamatokat határozhassanak meg, amely a kiválasztott elemeken hajtódik végre a munkaterület ablakokban.";
					case Languages.Dutch:
						return "Met de scripting functie kunnen ontwikkelaars gespecificeerde klantwensen uitvoeren in geselecteerde item(s) in de windows werkomgeving.";
					case Languages.Swedish:
						return "Scripting-funktionen tillåter utvecklare att ange anpassad bearbetning till utvalda objekt i Windows-arbetsytan.";
					case Languages.Czech:
						return "Funkce skriptování umožňuje vývojářům specifikovat vlastní zppracování vybraných položek v oknech pracovního prostoru.";
					case Languages.Norwegian:
						return "Skriptfunksjon lar utviklere spesifisere tilpasset behandling som skal utføres på utvalgte elementer i arbeidsområdevinduer.";
					case Languages.Vietnamese:
						return "Tính năng tập lệnh cho phép nhà phát triển chỉ định các xử lý tùy chỉnh để áp dụng cho các mục đã chọn trong cửa sổ không gian làm việc.";
					case Languages.Korean:
						return "스크립트 기능을 통해 개발자는 작업 공간 창에서 선택한 항목에 적용할 사용자 지정 처리를 정의할 수 있습니다.";
					case Languages.French:
						return "La fonctionnalité de scripting permet aux développeurs de spécifier des actions à réaliser sur les éléments sélectionnés dans l'espace de travail.";
					default:
						return "Scripting feature allows developers to specify custom processing to be performed on selected items(s) in workspace windows.";
				}
			}
		}
	}
}
