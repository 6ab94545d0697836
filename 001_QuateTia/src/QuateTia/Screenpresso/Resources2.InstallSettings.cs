namespace QuateTia.Screenpresso {
    public static partial class Resources2 {
		
		public static string InstallSettingsNoRoaming {
			get {
				switch (lang) {
					case Languages.Spanish: return "La directiva NoRoaming selecciona esta ubicación de LocalAppData para leer y guardar la configuración en todos los tipos de instalación."; 
					case Languages.Chinese: return "NoRoaming 策略为所有安装类型选择此 LocalAppData 位置来读取和保存设置。";
					case Languages.ChineseTrad: return "NoRoaming 原則會為所有安裝類型選取此 LocalAppData 位置來讀取和儲存設定。";
					case Languages.German: return "Die NoRoaming-Richtlinie wählt diesen LocalAppData-Speicherort zum Lesen und Speichern der Einstellungen für alle Installationsarten.";
					case Languages.Turkish: return "NoRoaming ilkesi, tüm yükleme türlerinde ayarları okumak ve kaydetmek için bu LocalAppData konumunu seçer.";
					case Languages.Georgian: return "NoRoaming პოლიტიკა ყველა ტიპის ინსტალაციისთვის პარამეტრების წასაკითხად და შესანახად ირჩევს ამ LocalAppData მდებარეობას.";
					case Languages.Russian: return "Политика NoRoaming выбирает это расположение LocalAppData для чтения и сохранения параметров во всех типах установки.";
					case Languages.Portuguese: return "A política NoRoaming seleciona esta localização LocalAppData para ler e guardar as definições em todos os tipos de instalação.";
					case Languages.Brazilian: return "A política NoRoaming seleciona este local do LocalAppData para ler e salvar as configurações em todos os tipos de instalação.";
					case Languages.Japanese: return "NoRoaming ポリシーにより、すべてのインストールの種類で、設定の読み取りと保存にこの LocalAppData の場所が選択されます。";
					case Languages.Arabic: return "تحدد سياسة NoRoaming موقع LocalAppData هذا لقراءة الإعدادات وحفظها في جميع أنواع التثبيت.";
					case Languages.Italian: return "Il criterio NoRoaming seleziona questo percorso LocalAppData per leggere e salvare le impostazioni in tutti i tipi di installazione.";
					case Languages.Ukrainian: return "Політика NoRoaming вибирає це розташування LocalAppData для читання та збереження параметрів у всіх типах інсталяції.";
					case Languages.Polish: return "Zasada NoRoaming wybiera tę lokalizację LocalAppData do odczytu i zapisu ustawień we wszystkich typach instalacji.";
					case Languages.Danish: return "NoRoaming-politikken vælger denne LocalAppData-placering til læsning og lagring af indstillinger for alle installationstyper.";
					case Languages.Hungarian: return "A NoRoaming házirend ezt a LocalAppData helyet választja a beállítások olvasásához és mentéséhez minden telepítéstípusnál.";
					case Languages.Dutch: return "Het NoRoaming-beleid selecteert deze LocalAppData-locatie voor het lezen en opslaan van instellingen bij alle installatietypen.";
					case Languages.Swedish: return "Principen NoRoaming väljer den här LocalAppData-platsen för att läsa och spara inställningar för alla installationstyper.";
					case Languages.Czech: return "Zásada NoRoaming vybírá toto umístění LocalAppData pro čtení a ukládání nastavení u všech typů instalace.";
					case Languages.Norwegian: return "NoRoaming-policyen velger denne LocalAppData-plasseringen for lesing og lagring av innstillinger for alle installasjonstyper.";
					case Languages.Vietnamese: return "Chính sách NoRoaming chọn vị trí LocalAppData này để đọc và lưu cài đặt cho mọi kiểu cài đặt.";
					case Languages.Korean: return "NoRoaming 정책은 모든 설치 유형에서 설정을 읽고 저장할 경로로 이 LocalAppData 위치를 선택합니다.";
					case Languages.French: return "La stratégie NoRoaming sélectionne cet emplacement LocalAppData pour lire et enregistrer les paramètres, pour tous les types d’installation.";

					default:  // English
						return "The NoRoaming policy selects this LocalAppData location for reading and saving settings in all installation types.";
				}
			}
		}
		
		public static string InstallSettingsTempFallback0 {
			get {
				switch (lang) {
					case Languages.Spanish: return "Si no se puede escribir en el archivo de configuración seleccionado, esta ubicación lo reemplaza: {0}"; 
					case Languages.Chinese: return "如果无法写入所选的设置文件，将改用此位置: {0}";
					case Languages.ChineseTrad: return "如果無法寫入所選的設定檔，將改用此位置: {0}";
					case Languages.German: return "Wenn die ausgewählte Einstellungsdatei nicht geschrieben werden kann, wird stattdessen dieser Speicherort verwendet: {0}";
					case Languages.Turkish: return "Seçilen ayarlar dosyasına yazılamazsa yerine bu konum kullanılır: {0}";
					case Languages.Georgian: return "თუ არჩეულ პარამეტრების ფაილში ჩაწერა ვერ მოხერხდა, მას ეს მდებარეობა ჩაანაცვლებს: {0}";
					case Languages.Russian: return "Если не удается записать выбранный файл параметров, вместо него используется это расположение: {0}";
					case Languages.Portuguese: return "Se não for possível escrever no ficheiro de definições selecionado, esta localização substitui-o: {0}";
					case Languages.Brazilian: return "Se não for possível gravar no arquivo de configurações selecionado, este local o substituirá: {0}";
					case Languages.Japanese: return "選択した設定ファイルに書き込めない場合は、代わりにこの場所が使用されます: {0}";
					case Languages.Arabic: return "إذا تعذرت الكتابة في ملف الإعدادات المحدد، فسيحل هذا الموقع محله: {0}";
					case Languages.Italian: return "Se non è possibile scrivere il file delle impostazioni selezionato, viene sostituito da questo percorso: {0}";
					case Languages.Ukrainian: return "Якщо не вдається записати вибраний файл параметрів, замість нього використовується це розташування: {0}";
					case Languages.Polish: return "Jeśli nie można zapisać wybranego pliku ustawień, zostanie on zastąpiony tą lokalizacją: {0}";
					case Languages.Danish: return "Hvis den valgte indstillingsfil ikke kan skrives, erstattes den af denne placering: {0}";
					case Languages.Hungarian: return "Ha a kiválasztott beállításfájl nem írható, ez a hely lép a helyére: {0}";
					case Languages.Dutch: return "Als het geselecteerde instellingenbestand niet kan worden geschreven, wordt deze locatie gebruikt: {0}";
					case Languages.Swedish: return "Om den valda inställningsfilen inte kan skrivas ersätts den av den här platsen: {0}";
					case Languages.Czech: return "Pokud vybraný soubor nastavení nelze zapsat, nahradí ho toto umístění: {0}";
					case Languages.Norwegian: return "Hvis den valgte innstillingsfilen ikke kan skrives, erstattes den av denne plasseringen: {0}";
					case Languages.Vietnamese: return "Nếu không thể ghi vào tệp cài đặt đã chọn, dùng vị trí này thay thế: {0}";
					case Languages.Korean: return "선택한 설정 파일에 쓸 수 없으면 대신 이 위치를 사용합니다: {0}";
					case Languages.French: return "Si le fichier de paramètres choisi ne peut pas être écrit, cet emplacement le remplace : {0}";

					default:  // English
						return "If the selected settings file cannot be written, this location replaces it: {0}";
				}
			}
		}
		
		public static string InstallSettingsTemplateRule {
			get {
				switch (lang) {
					case Languages.Spanish: return "Si no hay configuración de usuario, se usa el primer archivo de plantilla encontrado en la lista siguiente. Si no se encuentra ninguno o no se puede cargar la plantilla seleccionada, se usan los valores predeterminados integrados. Los archivos de plantilla no se modifican."; 
					case Languages.Chinese: return "如果缺少用户设置，则使用下方找到的第一个模板文件。如果未找到模板或无法加载所选模板，则使用内置默认值。模板文件不会被修改。";
					case Languages.ChineseTrad: return "如果缺少使用者設定，則使用下方找到的第一個範本檔案。如果找不到範本或無法載入所選範本，則使用內建預設值。範本檔案不會被修改。";
					case Languages.German: return "Wenn keine Benutzereinstellungen vorhanden sind, wird die erste unten gefundene Vorlagendatei verwendet. Wird keine gefunden oder kann die ausgewählte Vorlage nicht geladen werden, werden die integrierten Standardwerte verwendet. Vorlagendateien werden nicht geändert.";
					case Languages.Turkish: return "Kullanıcı ayarları eksik olduğunda, aşağıda bulunan ilk şablon dosyası kullanılır. Hiçbiri bulunamazsa veya seçilen şablon yüklenemezse yerleşik varsayılanlar kullanılır. Şablon dosyaları değiştirilmez.";
					case Languages.Georgian: return "მომხმარებლის პარამეტრების არარსებობისას გამოიყენება ქვემოთ ნაპოვნი პირველი შაბლონის ფაილი. თუ ვერცერთი მოიძებნა ან არჩეული შაბლონი ვერ ჩაიტვირთა, გამოიყენება ჩაშენებული ნაგულისხმევი მნიშვნელობები. შაბლონის ფაილები არ იცვლება.";
					case Languages.Russian: return "Если пользовательские параметры отсутствуют, используется первый найденный файл шаблона из списка ниже. Если ни один не найден или выбранный шаблон не удается загрузить, используются встроенные значения по умолчанию. Файлы шаблонов не изменяются.";
					case Languages.Portuguese: return "Quando não existem definições do utilizador, é utilizado o primeiro ficheiro de modelo encontrado abaixo. Se nenhum for encontrado ou se não for possível carregar o modelo selecionado, são utilizadas as predefinições incorporadas. Os ficheiros de modelo não são modificados.";
					case Languages.Brazilian: return "Quando não há configurações do usuário, é usado o primeiro arquivo de modelo encontrado abaixo. Se nenhum for encontrado ou se o modelo selecionado não puder ser carregado, são usados os padrões internos. Os arquivos de modelo não são modificados.";
					case Languages.Japanese: return "ユーザー設定がない場合は、下で最初に見つかったテンプレート ファイルが使用されます。見つからない場合、または選択したテンプレートを読み込めない場合は、組み込みの既定値が使用されます。テンプレート ファイルは変更されません。";
					case Languages.Arabic: return "عند عدم وجود إعدادات المستخدم، يُستخدم أول ملف قالب موجود أدناه. إذا لم يُعثر على أي ملف أو تعذر تحميل القالب المحدد، فستُستخدم الإعدادات الافتراضية المضمنة. لا يتم تعديل ملفات القوالب.";
					case Languages.Italian: return "Se le impostazioni utente non esistono, viene usato il primo file modello trovato tra quelli riportati sotto. Se non ne viene trovato nessuno o non è possibile caricare il modello selezionato, vengono usate le impostazioni predefinite integrate. I file modello non vengono modificati.";
					case Languages.Ukrainian: return "Якщо параметри користувача відсутні, використовується перший знайдений файл шаблону зі списку нижче. Якщо жодного не знайдено або вибраний шаблон не вдається завантажити, використовуються вбудовані значення за замовчуванням. Файли шаблонів не змінюються.";
					case Languages.Polish: return "Gdy brak ustawień użytkownika, używany jest pierwszy znaleziony poniżej plik szablonu. Jeśli żaden nie zostanie znaleziony lub nie można załadować wybranego szablonu, używane są wbudowane wartości domyślne. Pliki szablonów nie są modyfikowane.";
					case Languages.Danish: return "Når der ikke findes brugerindstillinger, bruges den første skabelonfil, der findes nedenfor. Hvis ingen findes, eller den valgte skabelon ikke kan indlæses, bruges de indbyggede standardværdier. Skabelonfiler ændres ikke.";
					case Languages.Hungarian: return "Ha nincsenek felhasználói beállítások, a rendszer az alább talált első sablonfájlt használja. Ha nem talál ilyet, vagy a kiválasztott sablon nem tölthető be, a beépített alapértékeket használja. A sablonfájlok nem módosulnak.";
					case Languages.Dutch: return "Als er geen gebruikersinstellingen zijn, wordt het eerste sjabloonbestand gebruikt dat hieronder wordt gevonden. Als er geen wordt gevonden of het geselecteerde sjabloon niet kan worden geladen, worden de ingebouwde standaardwaarden gebruikt. Sjabloonbestanden worden niet gewijzigd.";
					case Languages.Swedish: return "När användarinställningar saknas används den första mallfilen som hittas nedan. Om ingen hittas eller om den valda mallen inte kan läsas in används de inbyggda standardvärdena. Mallfilerna ändras inte.";
					case Languages.Czech: return "Pokud uživatelské nastavení chybí, použije se první soubor šablony nalezený níže. Pokud se žádný nenajde nebo vybranou šablonu nelze načíst, použijí se integrované výchozí hodnoty. Soubory šablon se nemění.";
					case Languages.Norwegian: return "Når brukerinnstillinger mangler, brukes den første malfilen som finnes nedenfor. Hvis ingen finnes eller den valgte malen ikke kan lastes inn, brukes de innebygde standardverdiene. Malfiler endres ikke.";
					case Languages.Vietnamese: return "Khi chưa có cài đặt người dùng, dùng tệp mẫu đầu tiên tìm thấy bên dưới. Nếu không tìm thấy hoặc không tải được mẫu đã chọn, dùng mặc định tích hợp. Không sửa các tệp mẫu.";
					case Languages.Korean: return "사용자 설정이 없으면 아래에서 처음 발견된 템플릿 파일을 사용합니다. 파일이 없거나 선택한 템플릿을 불러올 수 없으면 내장 기본값을 사용합니다. 템플릿 파일은 변경하지 않습니다.";
					case Languages.French: return "Sans paramètres utilisateur existants, le premier fichier modèle trouvé ci-dessous est utilisé. À défaut, ou si ce modèle ne peut pas être chargé, les valeurs intégrées sont utilisées. Les modèles ne sont pas modifiés.";

					default:  // English
						return "When user settings are missing, use the first template file found below (template files are not modified).";
				}
			}
		}
		
		public static string InstallSettingsBuiltInDefaults {
			get {
				switch (lang) {
					case Languages.Spanish: return "Valores predeterminados integrados de Screenpresso."; 
					case Languages.Chinese: return "Screenpresso 的内置默认值。";
					case Languages.ChineseTrad: return "Screenpresso 的內建預設值。";
					case Languages.German: return "Integrierte Standardwerte von Screenpresso.";
					case Languages.Turkish: return "Screenpresso'nun yerleşik varsayılanları.";
					case Languages.Georgian: return "Screenpresso-ს ჩაშენებული ნაგულისხმევი მნიშვნელობები.";
					case Languages.Russian: return "Встроенные значения Screenpresso по умолчанию.";
					case Languages.Portuguese: return "Predefinições incorporadas do Screenpresso.";
					case Languages.Brazilian: return "Padrões internos do Screenpresso.";
					case Languages.Japanese: return "Screenpresso の組み込みの既定値。";
					case Languages.Arabic: return "الإعدادات الافتراضية المضمنة في Screenpresso.";
					case Languages.Italian: return "Impostazioni predefinite integrate di Screenpresso.";
					case Languages.Ukrainian: return "Вбудовані значення Screenpresso за замовчуванням.";
					case Languages.Polish: return "Wbudowane wartości domyślne programu Screenpresso.";
					case Languages.Danish: return "Screenpressos indbyggede standardværdier.";
					case Languages.Hungarian: return "A Screenpresso beépített alapértékei.";
					case Languages.Dutch: return "Ingebouwde standaardwaarden van Screenpresso.";
					case Languages.Swedish: return "Screenpressos inbyggda standardvärden.";
					case Languages.Czech: return "Integrované výchozí hodnoty aplikace Screenpresso.";
					case Languages.Norwegian: return "Screenpressos innebygde standardverdier.";
					case Languages.Vietnamese: return "Giá trị mặc định tích hợp trong Screenpresso.";
					case Languages.Korean: return "Screenpresso 내장 기본값.";
					case Languages.French: return "Valeurs par défaut intégrées à Screenpresso.";

					default:  // English
						return "Screenpresso's built-in defaults.";
				}
			}
		}
		
		public static string InstallFfmpeg { get { return "FFmpeg";}}
		
		public static string InstallAdb { get { return "ADB (Android)";}}
		
		public static string InstallLicense {
			get {
				switch (lang) {
					case Languages.Spanish: return "Licencia"; 
					case Languages.Chinese: return "许可证";
					case Languages.ChineseTrad: return "授權";
					case Languages.German: return "Lizenz";
					case Languages.Turkish: return "Lisans";
					case Languages.Georgian: return "ლიცენზია";
					case Languages.Russian: return "Лицензия";
					case Languages.Portuguese: return "Licença";
					case Languages.Brazilian: return "Licença";
					case Languages.Japanese: return "ライセンス";
					case Languages.Arabic: return "الترخيص";
					case Languages.Italian: return "Licenza";
					case Languages.Ukrainian: return "Ліцензія";
					case Languages.Polish: return "Licencja";
					case Languages.Danish: return "Licens";
					case Languages.Hungarian: return "Licenc";
					case Languages.Dutch: return "Licentie";
					case Languages.Swedish: return "Licens";
					case Languages.Czech: return "Licence";
					case Languages.Norwegian: return "Lisens";
					case Languages.Vietnamese: return "Giấy phép";
					case Languages.Korean: return "라이선스";
					case Languages.French: return "Licence";

					default:  // English
						return "License";
				}
			}
		}
		
		public static string InstallActivationKey {
			get {
				switch (lang) {
					case Languages.Spanish: return "Clave de activación"; 
					case Languages.Chinese: return "激活密钥";
					case Languages.ChineseTrad: return "啟用金鑰";
					case Languages.German: return "Aktivierungsschlüssel";
					case Languages.Turkish: return "Etkinleştirme anahtarı";
					case Languages.Georgian: return "აქტივაციის გასაღები";
					case Languages.Russian: return "Ключ активации";
					case Languages.Portuguese: return "Chave de ativação";
					case Languages.Brazilian: return "Chave de ativação";
					case Languages.Japanese: return "ライセンス認証キー";
					case Languages.Arabic: return "مفتاح التنشيط";
					case Languages.Italian: return "Codice di attivazione";
					case Languages.Ukrainian: return "Ключ активації";
					case Languages.Polish: return "Klucz aktywacyjny";
					case Languages.Danish: return "Aktiveringsnøgle";
					case Languages.Hungarian: return "Aktiválási kulcs";
					case Languages.Dutch: return "Activeringssleutel";
					case Languages.Swedish: return "Aktiveringsnyckel";
					case Languages.Czech: return "Aktivační klíč";
					case Languages.Norwegian: return "Aktiveringsnøkkel";
					case Languages.Vietnamese: return "Khóa kích hoạt";
					case Languages.Korean: return "활성화 키";
					case Languages.French: return "Clé d’activation";

					default:  // English
						return "Activation key";
				}
			}
		}
		
		public static string InstallActivationSource {
			get {
				switch (lang) {
					case Languages.Spanish: return "Origen de la clave de activación"; 
					case Languages.Chinese: return "激活密钥来源";
					case Languages.ChineseTrad: return "啟用金鑰來源";
					case Languages.German: return "Herkunft des Aktivierungsschlüssels";
					case Languages.Turkish: return "Etkinleştirme anahtarının kaynağı";
					case Languages.Georgian: return "აქტივაციის გასაღების წყარო";
					case Languages.Russian: return "Источник ключа активации";
					case Languages.Portuguese: return "Origem da chave de ativação";
					case Languages.Brazilian: return "Origem da chave de ativação";
					case Languages.Japanese: return "ライセンス認証キーの取得元";
					case Languages.Arabic: return "مصدر مفتاح التنشيط";
					case Languages.Italian: return "Origine del codice di attivazione";
					case Languages.Ukrainian: return "Джерело ключа активації";
					case Languages.Polish: return "Źródło klucza aktywacyjnego";
					case Languages.Danish: return "Kilde til aktiveringsnøgle";
					case Languages.Hungarian: return "Az aktiválási kulcs forrása";
					case Languages.Dutch: return "Bron van de activeringssleutel";
					case Languages.Swedish: return "Källa för aktiveringsnyckel";
					case Languages.Czech: return "Zdroj aktivačního klíče";
					case Languages.Norwegian: return "Kilde for aktiveringsnøkkel";
					case Languages.Vietnamese: return "Nguồn khóa kích hoạt";
					case Languages.Korean: return "활성화 키 출처";
					case Languages.French: return "Origine de la clé";

					default:  // English
						return "Activation key source";
				}
			}
		}
		
		public static string InstallActivationFiles {
			get {
				switch (lang) {
					case Languages.Spanish: return "Archivos activation.lic"; 
					case Languages.Chinese: return "activation.lic 文件";
					case Languages.ChineseTrad: return "activation.lic 檔案";
					case Languages.German: return "activation.lic-Dateien";
					case Languages.Turkish: return "activation.lic dosyaları";
					case Languages.Georgian: return "activation.lic ფაილები";
					case Languages.Russian: return "Файлы activation.lic";
					case Languages.Portuguese: return "Ficheiros activation.lic";
					case Languages.Brazilian: return "Arquivos activation.lic";
					case Languages.Japanese: return "activation.lic ファイル";
					case Languages.Arabic: return "ملفات activation.lic";
					case Languages.Italian: return "File activation.lic";
					case Languages.Ukrainian: return "Файли activation.lic";
					case Languages.Polish: return "Pliki activation.lic";
					case Languages.Danish: return "activation.lic-filer";
					case Languages.Hungarian: return "activation.lic fájlok";
					case Languages.Dutch: return "activation.lic-bestanden";
					case Languages.Swedish: return "activation.lic-filer";
					case Languages.Czech: return "Soubory activation.lic";
					case Languages.Norwegian: return "activation.lic-filer";
					case Languages.Vietnamese: return "Các tệp activation.lic";
					case Languages.Korean: return "activation.lic 파일";
					case Languages.French: return "Fichiers activation.lic";

					default:  // English
						return "activation.lic files";
				}
			}
		}
    }
}
