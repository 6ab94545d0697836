namespace QuateTia.Screenpresso {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static partial class Resources2 {

        /// <summary>
        ///   Looks up a localized string similar to When this setting is enabled, a second software named ScreenpressoRpc.exe runs.
        ///
        ///Because it catches key down events from anywhere, Windows will use about 4% CPU to constinuoulsy monitor it for security..
        /// </summary>
        public static string WhenThisSettingIsEnableASecondSoftwareNamedScreenpressorpcExe {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Cuando esta configuración está habilitada, se ejecuta un segundo programa llamado ScreenpressoRpc.exe.\r\n\r\nEste programa detecta las pulsaciones de teclas desde cualquier lugar, y Windows utiliza aproximadamente un 4 % de la CPU para monitorizarlo constantemente por motivos de seguridad.";
                    case Languages.Chinese:
                        return "启用此设置后，名为 ScreenpressoRpc.exe 的第二个软件将运行。它会捕获来自任何位置的按键事件，Windows 将占用约 4% 的 CPU 来持续监控它以确保安全。";
                    case Languages.ChineseTrad:
                        return "啟用此設定時，會執行名為 ScreenpressoRpc.exe 的第二個程式。\r\n\r\n由於它會擷取來自任何位置的按鍵事件，Windows 會使用約 4% 的 CPU 持續監控它以確保安全。";
                    case Languages.German:
                        return "Wenn diese Einstellung aktiviert ist, wird eine zweite Software namens ScreenpressoRpc.exe ausgeführt.\r\n\r\nDiese erfasst Tastendrücke von überall aus; Windows verwendet dafür etwa 4 % der CPU-Leistung.";
                    case Languages.Turkish:
                        return "Bu ayar etkinleştirildiğinde, ScreenpressoRpc.exe adlı ikinci bir yazılım çalışır.\r\n\r\nBu yazılım, herhangi bir yerden tuş basma olaylarını yakalar ve Windows, güvenlik amacıyla sürekli izleme için yaklaşık %4 CPU kullanır.";
                    case Languages.Georgian:
                        return "როდესაც ეს პარამეტრი ჩართულია, გაეშვება მეორე პროგრამა სახელწოდებით ScreenpressoRpc.exe.\r\n\r\nის ნებისმიერი ადგილიდან აფიქსირებს კლავიშების დაბლოკვის მოვლენებს, Windows კი მისი უსაფრთხოების უწყვეტი მონიტორინგისთვის დაახლოებით 4%-ს გამოიყენებს.";
                    case Languages.Russian:
                        return "При включении этой настройки запускается вторая программа под названием ScreenpressoRpc.exe.\r\n\r\nОна перехватывает нажатия клавиш из любого места, и Windows будет использовать около 4% ресурсов ЦП для постоянного мониторинга в целях безопасности.";
                    case Languages.Portuguese:
                        return "Quando essa configuração está ativada, um segundo software chamado ScreenpressoRpc.exe será executado.\r\n\r\nEle captura eventos de pressionamento de teclas de qualquer lugar, e o Windows usará cerca de 4% da CPU para monitorá-lo constantemente por motivos de segurança.";
                    case Languages.Brazilian:
                        return "Quando essa configuração está ativada, um segundo software chamado ScreenpressoRpc.exe será executado.\r\n\r\nEle captura eventos de pressionamento de teclas de qualquer lugar, e o Windows usará cerca de 4% da CPU para monitorá-lo constantemente por motivos de segurança.";
                    case Languages.Japanese:
                        return "この設定を有効にすると、ScreenpressoRpc.exeという別のソフトウェアが実行されます。このソフトウェアはあらゆる場所からのキーダウンイベントを検知し、Windowsはセキュリティのために継続的に監視するために約4%のCPUを使用します。";
                    case Languages.Arabic:
                        return "عند تفعيل هذا الإعداد، سيتم تشغيل برنامج ثانٍ يُدعى ScreenpressoRpc.exe. يقوم هذا البرنامج برصد ضغطات المفاتيح من أي مكان، وسيستخدم نظام ويندوز حوالي 4% من وحدة المعالجة المركزية لمراقبته باستمرار لأغراض أمنية.";
                    case Languages.Italian:
                        return "Quando questa impostazione è abilitata, verrà eseguito un secondo software chiamato ScreenpressoRpc.exe.\r\n\r\nQuesto software intercetta gli eventi di pressione dei tasti da qualsiasi posizione e Windows utilizzerà circa il 4% della CPU per monitorarlo costantemente a scopo di sicurezza.";
                    case Languages.Ukrainian:
                        return "Коли цей параметр увімкнено, запускатиметься друга програма під назвою ScreenpressoRpc.exe.\r\n\r\nВона фіксує події натискання клавіш з будь-якого місця, а Windows використовуватиме близько 4% процесора для постійного моніторингу з міркувань безпеки.";
                    case Languages.Polish:
                        return "Po włączeniu tego ustawienia uruchomi się drugi program o nazwie ScreenpressoRpc.exe.\r\n\r\nWychwytuje on zdarzenia naciśnięcia klawisza z dowolnego miejsca, a system Windows będzie wykorzystywał około 4% mocy obliczeniowej procesora do ciągłego monitorowania go pod kątem bezpieczeństwa.";
                    case Languages.Danish:
                        return "Når denne indstilling er aktiveret, kører et andet program ved navn ScreenpressoRpc.exe.\r\n\r\nDet registrerer hændelser med nedlukning af taster, hvor som helst, og Windows bruger omkring 4% af CPU'en til konstant at overvåge det af sikkerhedsmæssige årsager.";
                    case Languages.Hungarian:
                        return "Ha ez a beállítás engedélyezve van, egy második szoftver, a ScreenpressoRpc.exe fut le.\r\n\r\nEz bárhonnan rögzíti a billentyűleállási eseményeket, a Windows pedig a CPU körülbelül 4%-át használja fel a biztonsági okokból történő folyamatos figyeléséhez.";
                    case Languages.Dutch:
                        return "Wanneer deze instelling is ingeschakeld, wordt een tweede programma genaamd ScreenpressoRpc.exe uitgevoerd.\r\n\r\nDit programma registreert toetsaanslagen, ongeacht de locatie. Windows gebruikt ongeveer 4% van de CPU om dit continu te monitoren voor beveiligingsdoeleinden.";
                    case Languages.Swedish:
                        return "När den här inställningen är aktiverad körs ett andra program som heter ScreenpressoRpc.exe.\r\n\r\nEftersom det fångar tangenttryckningar överallt använder Windows cirka 4 % CPU för att kontinuerligt övervaka det av säkerhetsskäl.";
                    case Languages.Czech:
                        return "Pokud je toto nastavení povoleno, spustí se druhý software s názvem ScreenpressoRpc.exe.\r\n\r\nZachycuje události stisknutí kláves odkudkoli. Systém Windows bude využívat přibližně 4 % CPU k jeho neustálému monitorování z bezpečnostních důvodů.";
                    case Languages.Norwegian:
                        return "Når denne innstillingen er aktivert, kjøres en annen programvare kalt ScreenpressoRpc.exe.\r\n\r\nDen fanger opp hendelser med tastetrykk nede fra hvor som helst, og Windows bruker omtrent 4 % av CPU-en for å kontinuerlig overvåke den for sikkerhets skyld.";
                    case Languages.Vietnamese:
                        return "Khi bật tùy chọn này, một chương trình thứ hai có tên ScreenpressoRpc.exe sẽ chạy.\r\n\r\nVì chương trình bắt các lần nhấn phím từ mọi nơi, Windows sẽ dùng khoảng 4% CPU để liên tục giám sát vì lý do bảo mật.";
                    case Languages.Korean:
                        return "이 설정을 켜면 ScreenpressoRpc.exe라는 보조 프로그램이 실행됩니다.\r\n\r\n모든 위치에서 키 입력을 감지하므로 Windows는 보안을 위해 지속적으로 감시하며 CPU를 약 4% 사용합니다.";
                    case Languages.French:
                        return "Lorsque ce paramètre est activé, un second logiciel nommé ScreenpressoRpc.exe s'exécute.\r\n\r\nParcequ'il intercepte les frappes au clavier, quelle que soit leur origine, Windows utilise environ 4% du processeur pour assurer une surveillance constante à des fins de sécurité.";
                    default:
                        return "When this setting is enabled, a second software named ScreenpressoRpc.exe runs.\r\n\r\nBecause it catches key down events from anywhere, Windows will use about 4% CPU to constinuoulsy monitor it for security.";
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My stamps.
        /// </summary>
        public static string MyStamps {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Mis sellos";
                    case Languages.Chinese:
                        return "我的图章";
                    case Languages.ChineseTrad:
                        return "我的圖章";
                    case Languages.German:
                        return "Meine Stempel";
                    case Languages.Turkish:
                        return "Damgalarım";
                    case Languages.Georgian:
                        return "ჩემი შტამპები";
                    case Languages.Russian:
                        return "Мои штампы";
                    case Languages.Portuguese:
                        return "Os meus carimbos";
                    case Languages.Brazilian:
                        return "Meus carimbos";
                    case Languages.Japanese:
                        return "マイスタンプ";
                    case Languages.Arabic:
                        return "أختامي";
                    case Languages.Italian:
                        return "I miei timbri";
                    case Languages.Ukrainian:
                        return "Мої штампи";
                    case Languages.Polish:
                        return "Moje stemple";
                    case Languages.Danish:
                        return "Mine stempler";
                    case Languages.Hungarian:
                        return "Saját bélyegzők";
                    case Languages.Dutch:
                        return "Mijn stempels";
                    case Languages.Swedish:
                        return "Mina stämplar";
                    case Languages.Czech:
                        return "Moje razítka";
                    case Languages.Norwegian:
                        return "Mine stempler";
                    case Languages.Vietnamese:
                        return "Nhãn dán của tôi";
                    case Languages.Korean:
                        return "내 스탬프";
                    case Languages.French:
                        return "Mes tampons";
                    default:
                        return "My stamps";
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No image found in this folder..
        /// </summary>
        public static string NoImageInFolder {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "No se encontró ninguna imagen en esta carpeta.";
                    case Languages.Chinese:
                        return "此文件夹中未找到图像。";
                    case Languages.ChineseTrad:
                        return "此資料夾中找不到影像。";
                    case Languages.German:
                        return "In diesem Ordner wurde kein Bild gefunden.";
                    case Languages.Turkish:
                        return "Bu klasörde görüntü bulunamadı.";
                    case Languages.Georgian:
                        return "ამ საქაღალდეში სურათი ვერ მოიძებნა.";
                    case Languages.Russian:
                        return "В этой папке не найдено изображений.";
                    case Languages.Portuguese:
                        return "Nenhuma imagem encontrada nesta pasta.";
                    case Languages.Brazilian:
                        return "Nenhuma imagem encontrada nesta pasta.";
                    case Languages.Japanese:
                        return "このフォルダーに画像が見つかりません。";
                    case Languages.Arabic:
                        return "لم يتم العثور على أي صورة في هذا المجلد.";
                    case Languages.Italian:
                        return "Nessuna immagine trovata in questa cartella.";
                    case Languages.Ukrainian:
                        return "У цій папці не знайдено зображень.";
                    case Languages.Polish:
                        return "Nie znaleziono obrazów w tym folderze.";
                    case Languages.Danish:
                        return "Der blev ikke fundet billeder i denne mappe.";
                    case Languages.Hungarian:
                        return "Ebben a mappában nem található kép.";
                    case Languages.Dutch:
                        return "Geen afbeelding gevonden in deze map.";
                    case Languages.Swedish:
                        return "Ingen bild hittades i den här mappen.";
                    case Languages.Czech:
                        return "V této složce nebyl nalezen žádný obrázek.";
                    case Languages.Norwegian:
                        return "Fant ingen bilder i denne mappen.";
                    case Languages.Vietnamese:
                        return "Không tìm thấy ảnh trong thư mục này.";
                    case Languages.Korean:
                        return "이 폴더에서 이미지를 찾지 못했습니다.";
                    case Languages.French:
                        return "Aucune image trouvée dans ce dossier.";
                    default:
                        return "No image found in this folder.";
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        public static string Warning {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Advertencia";
                    case Languages.Chinese:
                        return "警告";
                    case Languages.ChineseTrad:
                        return "警告";
                    case Languages.German:
                        return "Warnung";
                    case Languages.Turkish:
                        return "Uyarı";
                    case Languages.Georgian:
                        return "გაფრთხილება";
                    case Languages.Russian:
                        return "Предупреждение";
                    case Languages.Portuguese:
                        return "Aviso";
                    case Languages.Brazilian:
                        return "Aviso";
                    case Languages.Japanese:
                        return "警告";
                    case Languages.Arabic:
                        return "تحذير";
                    case Languages.Italian:
                        return "Avviso";
                    case Languages.Ukrainian:
                        return "Попередження";
                    case Languages.Polish:
                        return "Ostrzeżenie";
                    case Languages.Danish:
                        return "Advarsel";
                    case Languages.Hungarian:
                        return "Figyelmeztetés";
                    case Languages.Dutch:
                        return "Waarschuwing";
                    case Languages.Swedish:
                        return "Varning";
                    case Languages.Czech:
                        return "Upozornění";
                    case Languages.Norwegian:
                        return "Advarsel";
                    case Languages.Vietnamese:
                        return "Cảnh báo";
                    case Languages.Korean:
                        return "경고";
                    case Languages.French:
                        return "Avertissement";
                    default:
                        return "Warning";
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Logi Options+ is installed on your computer. To capture with the Print Screen key, set the key's action to &quot;Print screen&quot; in Logi Options+, as shown below..
        /// </summary>
        public static string LogiOptionsPlusDetected {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Logi Options+ está instalado en su equipo. Para capturar con la tecla Impr Pant, establezca la acción de la tecla en \"Print screen\" en Logi Options+, como se muestra a continuación.";
                    case Languages.Chinese:
                        return "您的计算机上安装了 Logi Options+。要使用 Print Screen 键进行截图，请在 Logi Options+ 中将该键的操作设置为 \"Print screen\"，如下图所示。";
                    case Languages.ChineseTrad:
                        return "您的電腦上安裝了 Logi Options+。若要使用 Print Screen 鍵擷取畫面，請在 Logi Options+ 中將該鍵的動作設定為 \"Print screen\"，如下圖所示。";
                    case Languages.German:
                        return "Logi Options+ ist auf Ihrem Computer installiert. Um mit der Druck-Taste aufzunehmen, legen Sie in Logi Options+ die Aktion der Taste auf \"Print screen\" fest, wie unten gezeigt.";
                    case Languages.Turkish:
                        return "Bilgisayarınızda Logi Options+ yüklü. Print Screen tuşuyla yakalama yapmak için Logi Options+ içinde tuşun eylemini aşağıda gösterildiği gibi \"Print screen\" olarak ayarlayın.";
                    case Languages.Georgian:
                        return "თქვენს კომპიუტერზე დაინსტალირებულია Logi Options+. Print Screen კლავიშით გადასაღებად, Logi Options+-ში დააყენეთ კლავიშის მოქმედება \"Print screen\"-ზე, როგორც ქვემოთაა ნაჩვენები.";
                    case Languages.Russian:
                        return "На вашем компьютере установлена программа Logi Options+. Чтобы делать снимки клавишей Print Screen, назначьте этой клавише действие \"Print screen\" в Logi Options+, как показано ниже.";
                    case Languages.Portuguese:
                        return "O Logi Options+ está instalado no seu computador. Para capturar com a tecla Print Screen, defina a ação da tecla como \"Print screen\" no Logi Options+, conforme ilustrado abaixo.";
                    case Languages.Brazilian:
                        return "O Logi Options+ está instalado no seu computador. Para capturar com a tecla Print Screen, defina a ação da tecla como \"Print screen\" no Logi Options+, como mostrado abaixo.";
                    case Languages.Japanese:
                        return "お使いのコンピューターに Logi Options+ がインストールされています。Print Screen キーでキャプチャするには、下図のように Logi Options+ でキーのアクションを \"Print screen\" に設定してください。";
                    case Languages.Arabic:
                        return "تم تثبيت Logi Options+ على جهاز الكمبيوتر الخاص بك. للالتقاط باستخدام مفتاح Print Screen، اضبط إجراء المفتاح على \"Print screen\" في Logi Options+، كما هو موضح أدناه.";
                    case Languages.Italian:
                        return "Logi Options+ è installato sul tuo computer. Per catturare con il tasto Stamp, imposta l'azione del tasto su \"Print screen\" in Logi Options+, come mostrato di seguito.";
                    case Languages.Ukrainian:
                        return "На вашому комп'ютері встановлено програму Logi Options+. Щоб робити знімки клавішею Print Screen, призначте цій клавіші дію \"Print screen\" у Logi Options+, як показано нижче.";
                    case Languages.Polish:
                        return "Na Twoim komputerze zainstalowano Logi Options+. Aby przechwytywać ekran klawiszem Print Screen, ustaw akcję tego klawisza na \"Print screen\" w Logi Options+, jak pokazano poniżej.";
                    case Languages.Danish:
                        return "Logi Options+ er installeret på din computer. Hvis du vil tage skærmbilleder med Print Screen-tasten, skal du indstille tastens handling til \"Print screen\" i Logi Options+ som vist nedenfor.";
                    case Languages.Hungarian:
                        return "A Logi Options+ telepítve van a számítógépén. A Print Screen billentyűvel történő rögzítéshez állítsa a billentyű műveletét \"Print screen\" értékre a Logi Options+ alkalmazásban, az alábbiak szerint.";
                    case Languages.Dutch:
                        return "Logi Options+ is op uw computer geïnstalleerd. Als u met de Print Screen-toets wilt vastleggen, stelt u de actie van de toets in Logi Options+ in op \"Print screen\", zoals hieronder weergegeven.";
                    case Languages.Swedish:
                        return "Logi Options+ är installerat på din dator. Om du vill ta skärmbilder med Print Screen-tangenten ställer du in tangentens åtgärd på \"Print screen\" i Logi Options+, som visas nedan.";
                    case Languages.Czech:
                        return "Na vašem počítači je nainstalován Logi Options+. Chcete-li pořizovat snímky klávesou Print Screen, nastavte v Logi Options+ akci této klávesy na \"Print screen\", jak je znázorněno níže.";
                    case Languages.Norwegian:
                        return "Logi Options+ er installert på datamaskinen din. For å ta skjermbilder med Print Screen-tasten angir du tastens handling til \"Print screen\" i Logi Options+, som vist nedenfor.";
                    case Languages.Vietnamese:
                        return "Logi Options+ đã được cài trên máy tính. Để chụp bằng phím Print Screen, hãy đặt thao tác của phím này thành \"Print screen\" trong Logi Options+, như minh họa bên dưới.";
                    case Languages.Korean:
                        return "컴퓨터에 Logi Options+가 설치되어 있습니다. Print Screen 키로 캡처하려면 아래 그림과 같이 Logi Options+에서 해당 키의 동작을 \"Print screen\"으로 설정하세요.";
                    case Languages.French:
                        return "Logi Options+ est installé sur votre ordinateur. Pour capturer avec la touche Impr. écran, définissez l'action de cette touche sur \"Print screen\" dans Logi Options+, comme illustré ci-dessous.";
                    default:
                        return "Logi Options+ is installed on your computer. To capture with the Print Screen key, set the key's action to \"Print screen\" in Logi Options+, as shown below.";
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to More info on this page:.
        /// </summary>
        public static string MoreInfoOnThisPage {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Más información en esta página:";
                    case Languages.Chinese:
                        return "更多信息请参阅此页面：";
                    case Languages.ChineseTrad:
                        return "更多資訊請參閱此頁面：";
                    case Languages.German:
                        return "Weitere Informationen auf dieser Seite:";
                    case Languages.Turkish:
                        return "Bu sayfada daha fazla bilgi:";
                    case Languages.Georgian:
                        return "დამატებითი ინფორმაცია ამ გვერდზე:";
                    case Languages.Russian:
                        return "Подробнее на этой странице:";
                    case Languages.Portuguese:
                        return "Mais informações nesta página:";
                    case Languages.Brazilian:
                        return "Mais informações nesta página:";
                    case Languages.Japanese:
                        return "詳細はこちらのページをご覧ください：";
                    case Languages.Arabic:
                        return "مزيد من المعلومات في هذه الصفحة:";
                    case Languages.Italian:
                        return "Maggiori informazioni in questa pagina:";
                    case Languages.Ukrainian:
                        return "Докладніше на цій сторінці:";
                    case Languages.Polish:
                        return "Więcej informacji na tej stronie:";
                    case Languages.Danish:
                        return "Flere oplysninger på denne side:";
                    case Languages.Hungarian:
                        return "További információ ezen az oldalon:";
                    case Languages.Dutch:
                        return "Meer informatie op deze pagina:";
                    case Languages.Swedish:
                        return "Mer information på den här sidan:";
                    case Languages.Czech:
                        return "Více informací na této stránce:";
                    case Languages.Norwegian:
                        return "Mer informasjon på denne siden:";
                    case Languages.Vietnamese:
                        return "Thông tin thêm tại trang này:";
                    case Languages.Korean:
                        return "이 페이지에서 자세히 알아보기:";
                    case Languages.French:
                        return "Plus d'informations sur cette page :";
                    default:
                        return "More info on this page:";
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Align.
        /// </summary>
        public static string AlignShapes {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Alinear";
                    case Languages.Chinese:
                        return "对齐";
                    case Languages.ChineseTrad:
                        return "對齊";
                    case Languages.German:
                        return "Ausrichten";
                    case Languages.Turkish:
                        return "Hizala";
                    case Languages.Georgian:
                        return "გასწორება";
                    case Languages.Russian:
                        return "Выровнять";
                    case Languages.Portuguese:
                        return "Alinhar";
                    case Languages.Brazilian:
                        return "Alinhar";
                    case Languages.Japanese:
                        return "配置";
                    case Languages.Arabic:
                        return "محاذاة";
                    case Languages.Italian:
                        return "Allinea";
                    case Languages.Ukrainian:
                        return "Вирівняти";
                    case Languages.Polish:
                        return "Wyrównaj";
                    case Languages.Danish:
                        return "Juster";
                    case Languages.Hungarian:
                        return "Igazítás";
                    case Languages.Dutch:
                        return "Uitlijnen";
                    case Languages.Swedish:
                        return "Justera";
                    case Languages.Czech:
                        return "Zarovnat";
                    case Languages.Norwegian:
                        return "Juster";
                    case Languages.Vietnamese:
                        return "Căn chỉnh";
                    case Languages.Korean:
                        return "맞춤";
                    case Languages.French:
                        return "Aligner";
                    default:
                        return "Align";
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Align left.
        /// </summary>
        public static string AlignShapesLeft {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Alinear a la izquierda";
                    case Languages.Chinese:
                        return "左对齐";
                    case Languages.ChineseTrad:
                        return "靠左對齊";
                    case Languages.German:
                        return "Linksbündig ausrichten";
                    case Languages.Turkish:
                        return "Sola hizala";
                    case Languages.Georgian:
                        return "მარცხნივ გასწორება";
                    case Languages.Russian:
                        return "Выровнять по левому краю";
                    case Languages.Portuguese:
                        return "Alinhar à esquerda";
                    case Languages.Brazilian:
                        return "Alinhar à esquerda";
                    case Languages.Japanese:
                        return "左揃え";
                    case Languages.Arabic:
                        return "محاذاة لليسار";
                    case Languages.Italian:
                        return "Allinea a sinistra";
                    case Languages.Ukrainian:
                        return "Вирівняти за лівим краєм";
                    case Languages.Polish:
                        return "Wyrównaj do lewej";
                    case Languages.Danish:
                        return "Venstrejuster";
                    case Languages.Hungarian:
                        return "Balra igazítás";
                    case Languages.Dutch:
                        return "Links uitlijnen";
                    case Languages.Swedish:
                        return "Vänsterjustera";
                    case Languages.Czech:
                        return "Zarovnat doleva";
                    case Languages.Norwegian:
                        return "Venstrejuster";
                    case Languages.Vietnamese:
                        return "Căn trái";
                    case Languages.Korean:
                        return "왼쪽 맞춤";
                    case Languages.French:
                        return "Aligner à gauche";
                    default:
                        return "Align left";
                }
            }
        }
    }
}
