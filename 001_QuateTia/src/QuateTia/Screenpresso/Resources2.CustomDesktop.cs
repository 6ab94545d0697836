namespace QuateTia.Screenpresso {
    static public partial class Resources2 {
        
        static public string RecordsDirectlyToAMP4File {
            get {
                if (lang == Languages.Spanish) {
                    return "Grabación directa a archivo MP4. Requiere más uso del CPU y no permite el cambio de formato del archivo de salida.";
                }
                else
                if (lang == Languages.Chinese) {
                    return "直接记录到一个MP4文件。需要更多的中央处理器和禁止更改输出文件格式。";
                }
                else
                if (lang == Languages.ChineseTrad) {
                    return "直接錄製成 MP4 文件. 需要更多的中央處理器和禁止更改輸出檔格式.";
                }
                else
                if (lang == Languages.German) {
                    return "Nimmt direkt in eine MP4-Datei auf. Benötigt mehr CPU und erlaubt die Änderung des Ausgabedateiformats nicht.";
                }
                else
                if (lang == Languages.Turkish) {
                    return "MP4'e doğrudan kayıt yapılır. Daha fazla CPU kullanılarak çıktı dosyasının formatının değiştirilmesine izin verilmez.";
                }
                else
                if (lang == Languages.Georgian) {
                    return "იწერს პირდაპირ MP4 ფორმატში. მოიხმარს მეტ პროცესორს და არ გაძლევთ ფორმატის შეცვლის საშუალებას.";
                }
                else
                if (lang == Languages.Russian) {
                    return "Запись непосредственно в MP4-файл с большей нагрузкой на процессор и невозможностью изменения формата конечного файла.";
                }
                else
                if (lang == Languages.Portuguese) {
                    return "Grava diretamente para um ficheiro MP4. Usa mais CPU e desabilita mudar o format do ficheiro de saída.";
                }
                else
                if (lang == Languages.Brazilian) {
                    return "Gravando direto para MP4. Usa mais CPU e não permite mudar o formato de arquivo.";
                }
                else
                if (lang == Languages.Japanese) {
                    return "直接MP4で録画すると、CPUの使用量が増え、出力時にファイルの形式を変更できません。";
                }
                else
                if (lang == Languages.Arabic) {
                    return "تسجل مباشرة بصيغة ملف MP4. وتستهلك مساحة اكبر بالوحدة المركزية ولا تسمح بتغيير صيغة الملف الوارد";
                }
                else
                if (lang == Languages.Italian) {
                    return "Registrazione diretta in un file MP4. Usa molto di più il processore e non permette di cambiare il formato del file finale.";
                }
                else
                if (lang == Languages.Ukrainian) {
                    return "Записує безпосередньо у MP4-файл з більшим навантаженням на процесор та неможливістю зміни формату кінцевого файла.";
                }
                else
                if (lang == Languages.Polish) {
                    return "Nagrywa bezpośrednio do MP4. Pobiera więcej zasobów CPU i nie pozwala na zmianę formatu.";
                }
                else
                if (lang == Languages.Danish) {
                    return "Optager direkte til en MP4 fil. Bruger mere CPU og forudbestemmer filformatet.";
                }
                else
                if (lang == Languages.Hungarian) {
                    return "Közvetlenül MP4-fájlba rögzít. Jobban terheli a CPU-t és letiltja a kimeneti formátum megváltoztatását.";
                }
                else
                if (lang == Languages.Dutch) {
                    return "Meteen opnemen naar PM4. Gebruikt meer CPU en staat geen wijzigingen toe in het output bestand.";
                }
                else
                if (lang == Languages.Swedish) {
                    return "Spela in direkt till en MP4-fil. Tar mer CPU och tillåter att ändra utdatafilformat.";
                }
                else
                if (lang == Languages.Czech) {
                    return "Nahrává přímo do MP4 souboru. Vyžaduje vyšší výkon procesoru a znemožňuje vybrat výstupní formát souboru.";
                }
                else
                if (lang == Languages.Norwegian) {
                    return "Tar opp direkte til en MP4-fil. Bruker mer CPU og tillater ikke å endre utdatafil formatet.";
                }
                else
                if (lang == Languages.Vietnamese) {
                    return "Quay trực tiếp vào tệp MP4. Dùng nhiều CPU hơn và không cho phép thay đổi định dạng tệp đầu ra.";
                }
                else
                if (lang == Languages.Korean) {
                    return "MP4 파일로 바로 녹화합니다. CPU 사용량이 늘어나며 출력 파일 형식을 변경할 수 없습니다.";
                }
                else
                if (lang == Languages.French) {
                    return "Enregistre directement dans un fichier MP4. Solicite d\'avantage le processeur et ne permet pas de changer le format de fichier de sortie.";
                }
                else {
                    return "Records directly to a MP4 file. Takes more CPU and disallow changing the output file format.";
                }
            }
        }
        
        static public string ThisWindowAllowsYouToConfigureTheWindowsDesktopBackground {
            get {
                if (lang == Languages.Spanish) {
                    return "Esta ventana le permite configurar el fondo del escritorio de windows para cambiar automáticamente cuando se realice una captura de pantalla.";
                }
                else
                if (lang == Languages.Chinese) {
                    return "此窗口允许您当屏幕捕获被执行时，叫Windows 桌面的背影自动变化。";
                }
                else
                if (lang == Languages.ChineseTrad) {
                    return "此視窗允許您在進行擷取螢幕時，自動 配置成 Windows 的桌面背景.";
                }
                else
                if (lang == Languages.German) {
                    return "Dieses Fenster ermöglicht es einzustellen, dass der Windows-Desktophintergrund automatisch geändert wird, sobald eine Bildschirmaufnahme gemacht wird.";
                }
                else
                if (lang == Languages.Turkish) {
                    return "Bu pencere; bir ekran yakalama işlemi yaptığınızda, Windows masaüstü arka planını otomatik olarak değiştirecek şekilde yapılandırmanızı sağlar.";
                }
                else
                if (lang == Languages.Georgian) {
                    return "ეს ფანჯარა საშუალებას გაძლევთ დააყენოთ პარამეტრი, რომელიც ცვლის სამუშაო მაგიდის ფონს გადაღებისას.";
                }
                else
                if (lang == Languages.Russian) {
                    return "Это окно позволяет настроить фон рабочего стола Windows, чтобы автоматически изменять его при выполнении захвата экрана.";
                }
                else
                if (lang == Languages.Portuguese) {
                    return "Esta janela permite-o configurar o fundo do ambiente de trabalho do Windows para ser automaticamente mudado quando se faz uma captura de ecrã.";
                }
                else
                if (lang == Languages.Brazilian) {
                    return "Esta janela permite você configurar o papel de parede da área de trabalho do Windows para automaticamente mudá-lo quando a captura começar.";
                }
                else
                if (lang == Languages.Japanese) {
                    return "スクリーンキャプチャ時にデスクトップの背景画像を自動的に変更するよう設定できます。";
                }
                else
                if (lang == Languages.Arabic) {
                    return "تتيح لك هذه النافذة اختيار التغيير الالي لخلفية الشاشة متى تم التقاط صورة للشاشة";
                }
                else
                if (lang == Languages.Italian) {
                    return "Questa finestra ti permette di configurare lo sfondo del desktop di Windows in modo che venga cambiato automaticamente durante la cattura.";
                }
                else
                if (lang == Languages.Ukrainian) {
                    return "Це вікно дозволяє Вам налаштувати автоматичну зміну тла стільниці Windows при виконанні захоплення.";
                }
                else
                if (lang == Languages.Polish) {
                    return "To okno umożliwia ci skonfigurowanie automatycznej zmiany tła pulpitu Windows gdy jest wykonywany zrzut ekranu.";
                }
                else
                if (lang == Languages.Danish) {
                    return "Vælg en skrivebordsbaggrund, som aktiveres hver gang du tager et billede.";
                }
                else
                if (lang == Languages.Hungarian) {
                    return "Ebben az ablakban beállíthatja, hogy a Windows háttere automatikusan megváltozzon, mikor képernyőkép készül.";
                }
                else
                if (lang == Languages.Dutch) {
                    return "U kunt dit venster gebruiken voor het configureren van de Windows-bureaublad-achtergrond om automatisch gewijzigd te worden als een schermafdruk wordt uitgevoerd";
                }
                else
                if (lang == Languages.Swedish) {
                    return "I det här fönstret kan du konfigurera Windows-skrivbordet som automatiskt ändras när en skärmdump utförs.";
                }
                else
                if (lang == Languages.Czech) {
                    return "Toto okno vám umožňuje konfigurovat pozadí plochy Windows tak, aby bylo při nahrávání obrazovky automaticky změněné.";
                }
                else
                if (lang == Languages.Norwegian) {
                    return "Dette vinduet lar deg konfigurere Windows-skrivebordets bakgrunn til å endres automatisk når et skjermbilde utføres.";
                }
                else
                if (lang == Languages.Vietnamese) {
                    return "Cửa sổ này cho phép cấu hình để hình nền Windows tự động thay đổi khi chụp màn hình.";
                }
                else
                if (lang == Languages.Korean) {
                    return "이 창에서 화면 캡처 시 Windows 바탕 화면 배경이 자동으로 변경되도록 설정할 수 있습니다.";
                }
                else
                if (lang == Languages.French) {
                    return "Cette fenêtre vous permet de configurer l\'image de fond du bureau de Windows qui sera automatiquement modifiée lors d\'une capture d\'écran.";
                }
                else {
                    return "This window allows you to configure the Windows desktop\'s background to be automatically changed when a screen capture is performed.";
                }
            }
        }
        
        static public string CustomDesktop {
            get {
                if (lang == Languages.Spanish) {
                    return "&Escritorio personalizado :";
                }
                else
                if (lang == Languages.Chinese) {
                    return "自定义桌面 :";
                }
                else
                if (lang == Languages.ChineseTrad) {
                    return "自定義桌面 :";
                }
                else
                if (lang == Languages.German) {
                    return "Benutzerdefinierter Des&ktop :";
                }
                else
                if (lang == Languages.Turkish) {
                    return "&Kullanıcı masaüstü :";
                }
                else
                if (lang == Languages.Georgian) {
                    return "მორგებული სამუშაო მ&აგიდა";
                }
                else
                if (lang == Languages.Russian) {
                    return "Пользовательский &рабочий стол:";
                }
                else
                if (lang == Languages.Portuguese) {
                    return "Ambiente de trabalho personalizada :";
                }
                else
                if (lang == Languages.Brazilian) {
                    return "Área de trabalho personali&zada:";
                }
                else
                if (lang == Languages.Japanese) {
                    return "&カスタムデスクトップ";
                }
                else
                if (lang == Languages.Arabic) {
                    return "تخصيص سطح &المكتب";
                }
                else
                if (lang == Languages.Italian) {
                    return "Des&ktop personalizzato :";
                }
                else
                if (lang == Languages.Ukrainian) {
                    return "Нетипова сті&льниця";
                }
                else
                if (lang == Languages.Polish) {
                    return "Niestandardowy pu&lpit :";
                }
                else
                if (lang == Languages.Danish) {
                    return "Skriveb&ord :";
                }
                else
                if (lang == Languages.Hungarian) {
                    return "E&gyéni Asztal :";
                }
                else
                if (lang == Languages.Dutch) {
                    return "Des&ktop personaliseren :";
                }
                else
                if (lang == Languages.Swedish) {
                    return "Anpassat skrivbord :";
                }
                else
                if (lang == Languages.Czech) {
                    return "Vlastní &plocha :";
                }
                else
                if (lang == Languages.Norwegian) {
                    return "Tilpasset s&krivebord :";
                }
                else
                if (lang == Languages.Vietnamese) {
                    return "Màn hình nền tùy chỉnh (&K):";
                }
                else
                if (lang == Languages.Korean) {
                    return "사용자 지정 바탕 화면(&K):";
                }
                else
                if (lang == Languages.French) {
                    return "&Bureau personnalisé :";
                }
                else {
                    return "Custom des&ktop:";
                }
            }
        }
        
        static public string DesktopColor {
            get {
                if (lang == Languages.Spanish) {
                    return "Color del escritorio :";
                }
                else
                if (lang == Languages.Chinese) {
                    return "桌面颜色";
                }
                else
                if (lang == Languages.ChineseTrad) {
                    return "桌面顏色：";
                }
                else
                if (lang == Languages.German) {
                    return "Desktop-Farbe:";
                }
                else
                if (lang == Languages.Turkish) {
                    return "Masaüstü rengi :";
                }
                else
                if (lang == Languages.Georgian) {
                    return "სამუშაო მაგიდის ფერი :";
                }
                else
                if (lang == Languages.Russian) {
                    return "Цвет рабочего стола:";
                }
                else
                if (lang == Languages.Portuguese) {
                    return "Cor do ambiente de trabalho :";
                }
                else
                if (lang == Languages.Brazilian) {
                    return "Cor da área de trabalho :";
                }
                else
                if (lang == Languages.Japanese) {
                    return "デスクトップの色 ：";
                }
                else
                if (lang == Languages.Arabic) {
                    return "لون سطح المكتب";
                }
                else
                if (lang == Languages.Italian) {
                    return "Colore del desktop :";
                }
                else
                if (lang == Languages.Ukrainian) {
                    return "Колір стільниці:";
                }
                else
                if (lang == Languages.Polish) {
                    return "Kolor pulpitu :";
                }
                else
                if (lang == Languages.Danish) {
                    return "Farve :";
                }
                else
                if (lang == Languages.Hungarian) {
                    return "Asztal színe :";
                }
                else
                if (lang == Languages.Dutch) {
                    return "Desktop kleur :";
                }
                else
                if (lang == Languages.Swedish) {
                    return "Skrivbords färg";
                }
                else
                if (lang == Languages.Czech) {
                    return "Barva plochy :";
                }
                else
                if (lang == Languages.Norwegian) {
                    return "Skrivebordsfarge";
                }
                else
                if (lang == Languages.Vietnamese) {
                    return "Màu màn hình nền:";
                }
                else
                if (lang == Languages.Korean) {
                    return "바탕 화면 색:";
                }
                else
                if (lang == Languages.French) {
                    return "Couleur du bureau :";
                }
                else {
                    return "Desktop color :";
                }
            }
        }
        
        static public string Windows10OrAboveIsRequired {
            get {
                if (lang == Languages.Spanish) {
                    return "Se necesita Windows 10 o superior.";
                }
                else
                if (lang == Languages.Chinese) {
                    return "需要Windows 10以上。";
                }
                else
                if (lang == Languages.ChineseTrad) {
                    return "需要 Windows 8 或更高版本.";
                }
                else
                if (lang == Languages.German) {
                    return "Windows 10 oder höher wird benötigt.";
                }
                else
                if (lang == Languages.Turkish) {
                    return "Windows 10 veya üstü gerekiyor.";
                }
                else
                if (lang == Languages.Georgian) {
                    return "საჭიროა Windows 10 ან უფრო ახალი ვერსია.";
                }
                else
                if (lang == Languages.Russian) {
                    return "Требуется Windows 10 или выше.";
                }
                else
                if (lang == Languages.Portuguese) {
                    return "Windows 10 ou acima é necessário.";
                }
                else
                if (lang == Languages.Brazilian) {
                    return "Windows 10 ou superior é necessário.";
                }
                else
                if (lang == Languages.Japanese) {
                    return "Windows 10以降が必須です。";
                }
                else
                if (lang == Languages.Arabic) {
                    return "يتطلب ويندوز108 او نسخة اعلى";
                }
                else
                if (lang == Languages.Italian) {
                    return "E\' richiesto Windows 10 o superiore.";
                }
                else
                if (lang == Languages.Ukrainian) {
                    return "Потрібна Windows 10 або новіше.";
                }
                else
                if (lang == Languages.Polish) {
                    return "Wymagany jest Windows 10 lub wyższy.";
                }
                else
                if (lang == Languages.Danish) {
                    return "Kræver Windows 10 eller nyere.";
                }
                else
                if (lang == Languages.Hungarian) {
                    return "Windows 10 vagy újabb szükséges.";
                }
                else
                if (lang == Languages.Dutch) {
                    return "Windows 10 of hoger is nodig.";
                }
                else
                if (lang == Languages.Swedish) {
                    return "Windows 10 eller högre krävs";
                }
                else
                if (lang == Languages.Czech) {
                    return "Jsou vyžadovány Windows 10 a vyšší.";
                }
                else
                if (lang == Languages.Norwegian) {
                    return "Windows 10 eller nyere kreves";
                }
                else
                if (lang == Languages.Vietnamese) {
                    return "Yêu cầu Windows 10 trở lên.";
                }
                else
                if (lang == Languages.Korean) {
                    return "Windows 10 이상이 필요합니다.";
                }
                else
                if (lang == Languages.French) {
                    return "Windows 10 ou suppérieur est requis.";
                }
                else {
                    return "Windows 10 or above is required.";
                }
            }
        }
        
        static public string AdbIsAThirdPartySoftwareRequiredFor0ToProvideTheFeature {
            get {
                if (lang == Languages.Spanish) {
                    return "Puente de depuracion de Android (de Google) es un software de otro fabricante (Licencia Apache 2.0) requerido para {0} para proporcionar la función.\n\nDebe descargarlo para continuar.";
                }
                else
                if (lang == Languages.Chinese) {
                    return "安卓调试桥(从谷歌)是为了给{0}提供功能所需要的第三方软件(Apache 许可证2.0)。\n\n要继续，您必须把它下载。";
                }
                else
                if (lang == Languages.ChineseTrad) {
                    return "第三方軟件（Apache許可證2.0）需要 Android Debug Bridge（來自谷歌的）才能讓 {0} 提供功能.\n\n您必須下載它才能繼續.";
                }
                else
                if (lang == Languages.German) {
                    return "Android Debug Bridge (von Google) ist eine Drittanbieter-Software (Apache Lizenz 2.0), die für {0} benötigt wird, um die Funktion bereitzustellen.\n\nSie müssen sie herunterladen, um fortzufahren.";
                }
                else
                if (lang == Languages.Turkish) {
                    return "Android Debug Bridge (Google\'dan) {0} özelliği sağlamak için gerekli bir üçüncü parti (Apache Lisansı 2.0) yazılımdır.\n\nDevam etmek için indirmeniz gerekmektedir.";
                }
                else
                if (lang == Languages.Georgian) {
                    return "Android Debug Bridge (Google) არის შიდა პროგრამული უზრუნველყოფა (ლიცენზია Apache 2.0) რომელიც საჭიროა {0}, რათა უზრუნველყოს ფუნქცია.\n\nუნდა გადმოწეროთ გაგრძელებისათვის.";
                }
                else
                if (lang == Languages.Russian) {
                    return "Android Debug Bridge (от Google) — ПО от стороннего разработчика (Apache License 2.0), которое необходимо {0} для выполнения этой функции.\n\nВы должны загрузить его, чтобы продолжить.";
                }
                else
                if (lang == Languages.Portuguese) {
                    return "Ponte de Depuração Android (do Google) é um software de terceiros (Apache License 2.0) necessário para {0} fornecer a funcionalidade.\n\nTem de o instalar para continuar.";
                }
                else
                if (lang == Languages.Brazilian) {
                    return "Android Debug Bridge (do Google) é um aplicativo de terceiros (Licença Apache 2.0) necessário para que o {0} forneça a função.\n\nVocê deve baixá-lo para continuar.";
                }
                else
                if (lang == Languages.Japanese) {
                    return "アンドロイドデバッグブリッジ（Googleの）は、サードパーティ製のソフトウェアです (Apacheライセンス2.0) 機能を提供するために、{0}のために必要。\n\nあなたはそれが継続してダウンロードする必要があります.";
                }
                else
                if (lang == Languages.Arabic) {
                    return "منصحة اندرويد للتصحيح (من جوجل) هي برنامج طرف ثالث (رخصة اباشي 2.0) لازمة لـ{0} لدعم الخاصية.\n\nيجب التحميل للاستمرار.";
                }
                else
                if (lang == Languages.Italian) {
                    return "Android Debug Bridge (ADB\u00a0 di Google) è un software di terzi (Licenza Apache 2.0) necessario a {0} per consentire la configurazione.\n\nScaricarlo per continuare.";
                }
                else
                if (lang == Languages.Ukrainian) {
                    return "Android Debug Bridge (від Google) — ПЗ від стороннього розробника (Apache License 2.0), що потрібна {0} для виконання функції.\n\nВи повинні завантажити його, щоб продовжити.";
                }
                else
                if (lang == Languages.Polish) {
                    return "Android Debug Bridge (od Google) jest programem stworzonym przez stronę trzecią (Licencja Apache 2.0) koniecznym, aby {0} mógł uruchomić funkcję.\n\nMusisz go pobrać, aby kontynuować.";
                }
                else
                if (lang == Languages.Danish) {
                    return "Android Debug Bridge (fra Google) er et 3.parts program (Apache License 2.0) som {0} skal bruges til denne funktion.\n\nDownload for at fortsætte.";
                }
                else
                if (lang == Languages.Hungarian) {
                    return "A (Google-féle) Android Debug Bridge egy harmadik féltől származó szoftver (Apache Licenc 2.0), amely szükséges a(z) {0} ezen funkciójához.\n\nA folytatáshoz le kell töltenie.";
                }
                else
                if (lang == Languages.Dutch) {
                    return "Android Debug Bridge (van Google) is een software van derden (Apache License 2.0) welke vereist is voor {0} om de functie beschikbaar te stellen.\n\nJe moet het downloaden om verder te gaan.";
                }
                else
                if (lang == Languages.Swedish) {
                    return "Android Debug Bridge (från Google) är en tredje parts programvara (Apache License 2.0) som krävs för att {0} ska ge funktionen.\n\nDu måste ladda ner den för att fortsätta.";
                }
                else
                if (lang == Languages.Czech) {
                    return "Android Debug Bridge (od Googlu) je soubor třetí strany (Apache Lucense 2.0) vyžadovaný aby {0} mohl poskytovat své funkce.\n\nJe potřeba jej stáhnout než budete pokračovat.";
                }
                else
                if (lang == Languages.Norwegian) {
                    return "Android Debug Bridge (fra Google) er en tredjepartsprogramvare (Apache License 2.0) som kreves for at {0} skal tilby funksjonen.\n\nDu må laste den ned for å fortsette.";
                }
                else
                if (lang == Languages.Vietnamese) {
                    return "Android Debug Bridge (của Google) là phần mềm bên thứ ba (giấy phép Apache 2.0) cần thiết để {0} cung cấp tính năng này.\n\nBạn phải tải phần mềm này xuống để tiếp tục.";
                }
                else
                if (lang == Languages.Korean) {
                    return "{0}에서 이 기능을 사용하려면 타사 소프트웨어인 Android Debug Bridge(Google 제공, Apache 라이선스 2.0)가 필요합니다.\n\n계속하려면 다운로드해야 합니다.";
                }
                else
                if (lang == Languages.French) {
                    return "Android Debug Bridge (fournis par Google) est un logiciel tiers gratuits (licence Apache 2.0) requis pour avoir la fonctionnalité.\n\nVous devez le télécharger pour continuer.";
                }
                else {
                    return "Android Debug Bridge (from Google) is a third party software (Apache License 2.0) required for {0} to provide the feature.\n\nYou must download it to continue.";
                }
            }
        }
        
        static public string PleaseDownloadOCRFrom2AndExtractFilesTo3ClickOkButtonWhenThisIsDone {
            get {
                if (lang == Languages.Spanish) {
                    return "Por favor descargue el archivo desde: {0}\ny extraiga los archivos a: {1}{2}{2}Pulse el boton OK cuando finalice.{2}";
                }
                else
                if (lang == Languages.Chinese) {
                    return "请下载该文件:{0}\n和把它们解压至:{1}{2}{2}完成此操作，然后请单击确认按钮。{2}";
                }
                else
                if (lang == Languages.ChineseTrad) {
                    return "請從{0}下載文件\n並把文件提取到：{1}{2}{2}完成後點擊確認按鈕.{2}";
                }
                else
                if (lang == Languages.German) {
                    return "Bitte laden Sie die Datei von {0} herunter\nund entpacken die Dateien nach: {1}{2}{2}Klicken Sie auf den OK-Button sobald dies abgeschlossen ist.{2}";
                }
                else
                if (lang == Languages.Turkish) {
                    return "Lütfen dosyayı buradan indiriniz: {0}\nve dosyaları şuraya çıkarınız:{1}{2}{2}İndirme bittiğinde \'TAMAM\' düğmesine tıklayınız.{2}";
                }
                else
                if (lang == Languages.Georgian) {
                    return "გადმოწერეთ ფაილი: {0}\nდა ამოაარქივეთ: {1}{2}{2}დასრულებისას დააჭირეთ ღილაკს \'კარგი\'.{2}";
                }
                else
                if (lang == Languages.Russian) {
                    return "Пожалуйста, загрузите файл из: {0}\nи извлеките файлы в: {1}{2}{2}Нажмите кнопку OK, когда это будет сделано.{2}";
                }
                else
                if (lang == Languages.Portuguese) {
                    return "Por favor descarregue o ficheiro de: {0} e extraia ficheiros para: {1}{2}{2}Clique botão de Ok quando estiver feito.";
                }
                else
                if (lang == Languages.Brazilian) {
                    return "Por favor, baixe o arquivo de: {0}\ne extraia os arquivos para: {1}{2}{2}Clique no botão OK quando isto estiver feito.{2}";
                }
                else
                if (lang == Languages.Japanese) {
                    return "ファイルを以下よりダウンロードしてください：{0}\nそれから、以下に解凍して下さい：{1}{2}{2}。最後に「OK」をクリックしてください。{2}";
                }
                else
                if (lang == Languages.Arabic) {
                    return "قم بتحميل الملف من: {0}\n وقم باستخراج الملفات الى:{1}{2}{2} قم بالضغط على موافق عندما تتم العملية.{2}";
                }
                else
                if (lang == Languages.Italian) {
                    return "Per favore scarica il file da: {0}\ned estrai i files in : {1}{2}{2}Clicca il bottone OK quando sarà stato fatto.{2}";
                }
                else
                if (lang == Languages.Ukrainian) {
                    return "Будь ласка, завантажте файл з: {0}\nта розпакуйте файли до: {1}{2}{2}Натисніть кнопку „Гаразд“, після того як це зробите.{2}";
                }
                else
                if (lang == Languages.Polish) {
                    return "Proszę pobrać plik z: {0}\nand wypakować pliki do: {1}{2}{2}Nacisnąć przycisk OK gdy zrobione. {2}";
                }
                else
                if (lang == Languages.Danish) {
                    return "Hent filen fra : {0} \nUdpak til : {1}{2}{2}Klik OK når det er gjort.{2}";
                }
                else
                if (lang == Languages.Hungarian) {
                    return "Kérjük, töltse le a fájlt innen: {0}\nés csomagolja ki a fájlokat ide: {1}{2}{2}Kattintson az OK gombra, ha kész.{2}";
                }
                else
                if (lang == Languages.Dutch) {
                    return "Download het bestand vanaf: {0}\nen pak het uit: {1}{2}{2}Klik op OK als dit is gedaan.{2}";
                }
                else
                if (lang == Languages.Swedish) {
                    return "Vänligen ladda ner filen från: {0}\n och extrahera filer till: {1} {2} {2} Klicka på OK-knappen när detta är klart. {2}";
                }
                else
                if (lang == Languages.Czech) {
                    return "Stáhněte soubor z {0}\na rozbalte soubory do {1}{2}{2}Stiskněte tlačítko OK jakmile to bude hotové.{2}";
                }
                else
                if (lang == Languages.Norwegian) {
                    return "Vennligst last ned filen fra: {0}\nog pakk ut filer til: {1}{2}{2}Klikk OK-knappen når dette er gjort. {2}";
                }
                else
                if (lang == Languages.Vietnamese) {
                    return "Vui lòng tải tệp từ: {0}\nvà giải nén vào: {1}{2}{2}Nhấp OK khi hoàn tất.{2}";
                }
                else
                if (lang == Languages.Korean) {
                    return "다음 주소에서 파일을 다운로드하세요: {0}\n압축을 풀 위치: {1}{2}{2}완료되면 확인 버튼을 클릭하세요.{2}";
                }
                else
                if (lang == Languages.French) {
                    return "Veuillez télécharger ce fichier depuis: {0}\net extraire les fichiers dans: {1}{2}{2}Cliquez sur le bouton OK quand cela est fait.{2}";
                }
                else {
                    return "Please download the file from: {0}\nand extract files to: {1}{2}{2}Click OK button when this is done.{2}";
                }
            }
        }
    }
}
