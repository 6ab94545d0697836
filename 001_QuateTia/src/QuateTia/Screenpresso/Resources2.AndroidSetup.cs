/*
 * Supplies localized user-facing text for recompressing or optimizing image files and for
 * recording an Android device connected over USB, each as a static read-only property. Each getter
 * compares the `lang` value against `Languages` members in an if/else-if chain and returns the
 * first match, falling back to English when nothing matches. No result is cached: `lang` is read
 * again on every property access, so text fetched after `lang` changes comes back in the new
 * language. Two of the strings carry a `{0}` placeholder that callers fill through
 * `string.Format`, and the USB setup instructions contain embedded line breaks for multi-line
 * display.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Short label with no placeholders, so callers can show it as returned. Portuguese and
        /// Brazilian have separate branches even though their wording is identical, so editing one
        /// leaves the other unchanged.
        /// </summary>
        public static string Recompress
        {
            // Every branch tests a different enum member, so the order of the chain does not
            // change which text is chosen. A language that has no branch here, including one added
            // to `Languages` later, reaches the final else and gets the English text. Supporting a
            // new language therefore means adding a branch before that else in each property of
            // this class.
            get
            {
                // Each comparison is a plain enum equality check. With the language set to French,
                // the Vietnamese, Korean and French tests run in turn, and the getter returns
                // "Recompresser" at the third. An unmatched value runs through all the tests
                // before reaching the English default.
                if (lang == Languages.Vietnamese) return "Nén lại";
                else if (lang == Languages.Korean) return "다시 압축";
                else if (lang == Languages.French) return "Recompresser";
                else if (lang == Languages.Spanish) return "Recomprimir";
                else if (lang == Languages.Chinese) return "重新压缩";
                else if (lang == Languages.ChineseTrad) return "再壓縮";
                else if (lang == Languages.German) return "Komprimieren";
                else if (lang == Languages.Turkish) return "Tekrar sıkıştır";
                else if (lang == Languages.Georgian) return "ხელახალი შეკუმშვა";
                else if (lang == Languages.Russian) return "Пересжать";
                else if (lang == Languages.Portuguese) return "Recomprimir";
                else if (lang == Languages.Brazilian) return "Recomprimir";
                else if (lang == Languages.Japanese) return "再圧縮";
                else if (lang == Languages.Arabic) return "اعادة الضغط";
                else if (lang == Languages.Italian) return "Ri-compressione";
                else if (lang == Languages.Ukrainian) return "Перестиснути";
                else if (lang == Languages.Polish) return "Dekompresuj";
                else if (lang == Languages.Danish) return "Komprimer igen";
                else if (lang == Languages.Hungarian) return "Újratömörítés";
                else if (lang == Languages.Dutch) return "Décomprimeren";
                else if (lang == Languages.Swedish) return "Återkomprimera";
                else if (lang == Languages.Czech) return "Překomprimovat";
                else if (lang == Languages.Norwegian) return "Komprimer på nytt";
                else return "Recompress";
            }
        }

        /// <summary>
        /// Composite format string with one placeholder, meant for `string.Format`. For example,
        /// `string.Format(OIsGoingToOptimizeSelectedFilesSizes, "X")` gives "X is going to optimize
        /// selected files sizes." in the English fallback. Word order around the placeholder
        /// differs between languages: the Brazilian text puts "O " before it, and the Chinese and
        /// Japanese texts attach words directly after it with no space. Callers must therefore
        /// format the whole string and must not build the sentence by joining a name with a fixed
        /// suffix.
        /// </summary>
        public static string OIsGoingToOptimizeSelectedFilesSizes
        {
            // The getter returns the unformatted template. Calling `string.Format` with no
            // argument for `{0}` throws a `FormatException`. Extra arguments beyond the first are
            // ignored, because no translation refers to `{1}` or higher.
            get
            {
                // Every branch keeps the same single `{0}` token. A translation that dropped it
                // would silently omit the argument, and one that used `{1}` would throw when
                // formatted with a single value, so an edit to any branch has to preserve the
                // token exactly.
                if (lang == Languages.Vietnamese) return "{0} sẽ tối ưu hóa kích thước các tệp đã chọn.";
                else if (lang == Languages.Korean) return "{0}에서 선택한 파일의 크기를 최적화합니다.";
                else if (lang == Languages.French) return "{0} va utiliser va optimiser la taille des fichiers sélectionnés.";
                else if (lang == Languages.Spanish) return "{0} optimizará el tamaño de los archivos seleccionados.";
                else if (lang == Languages.Chinese) return "{0}将优化所选择的文件大小。";
                else if (lang == Languages.ChineseTrad) return "{0} 將最佳化選定的文件大小.";
                else if (lang == Languages.German) return "{0} wird die ausgewählten Dateigrößen optimieren.";
                else if (lang == Languages.Turkish) return "{0} seçilen dosya boyutunu ayarlayacak.";
                else if (lang == Languages.Georgian) return "{0} მიმდინარეობს  შერჩეული ფაილის ზომების ოპტიმიზაციას.";
                else if (lang == Languages.Russian) return "{0} собирается оптимизировать размер выбранных файлов.";
                else if (lang == Languages.Portuguese) return "{0} vai optimizar o tamanho dos ficheiros selecionados.";
                else if (lang == Languages.Brazilian) return "O {0} vai otimizar o tamanho dos arquivos selecionados.";
                else if (lang == Languages.Japanese) return "{0}は選択したファイルのサイズを最適化しようとしています。";
                else if (lang == Languages.Arabic) return "{0} سيقوم بتحسين احجام الملفات المحددة.";
                else if (lang == Languages.Italian) return "{0} ottimizza le dimensioni dei file selezionati.";
                else if (lang == Languages.Ukrainian) return "{0} збирається оптимізувати розмір вибраних файлів.";
                else if (lang == Languages.Polish) return "{0} zoptymalizuje wybrane rozmiary plików.";
                else if (lang == Languages.Danish) return "{0} optimerer valgte filers størrelse.";
                else if (lang == Languages.Hungarian) return "{0} optimalizálni fogja a kiválasztott fájlok méretét.";
                else if (lang == Languages.Dutch) return "{0} gaat de geselecteerde bestandsgrootte optimaliseren.";
                else if (lang == Languages.Swedish) return "{0} kommer att optimera valda filer storlekar.";
                else if (lang == Languages.Czech) return "{0} zoptimalizuje velikost vybraných souborů.";
                else if (lang == Languages.Norwegian) return "{0} kommer til å optimalisere valgte filstørrelser.";
                else return "{0} is going to optimize selected files sizes.";
            }
        }

        /// <summary>
        /// Template for a percentage reduction. The `%` signs are literal text outside the braces,
        /// so the caller passes only the number. For example, formatting with 35 gives "Images size
        /// on disk have been reduced by 35%." in English, "Diskteki resimlerin boyutu %35
        /// küçültüldü." in Turkish, and "…百分之35" in Chinese, which uses words in place of a sign.
        /// `string.Format` without a provider formats the number with the current culture, so a
        /// value of 35.5 can appear as "35,5" under a culture whose decimal separator is a comma.
        /// Any rounding is left to the caller.
        /// </summary>
        public static string ImagesSizeOnDiskHasBeenReducedBy0
        {
            // Because most templates already include the percent sign, passing a value that
            // already contains one doubles it. For example, passing "35%" produces "reduced by
            // 35%%." in English and "%35%" in Turkish.
            get
            {
                // The sign sits after `{0}` in most branches and before it in the Turkish branch,
                // so a change to how percentages are shown must be made in each language's string
                // and not in the caller.
                if (lang == Languages.Vietnamese) return "Dung lượng ảnh trên đĩa đã giảm {0}%.";
                else if (lang == Languages.Korean) return "이미지의 디스크 사용량이 {0}% 감소했습니다.";
                else if (lang == Languages.French) return "La taille sur disque des images a été réduite de {0}%.";
                else if (lang == Languages.Spanish) return "El tamaño de las imagenes en disco se ha reducido un {0}%.";
                else if (lang == Languages.Chinese) return "在磁盘上的图像大小所减少了百分之{0}";
                else if (lang == Languages.ChineseTrad) return "磁碟上的圖像大小已經降低了 {0}%.";
                else if (lang == Languages.German) return "Bildgröße auf der Festplatte wurde um {0}% reduziert.";
                else if (lang == Languages.Turkish) return "Diskteki resimlerin boyutu %{0} küçültüldü.";
                else if (lang == Languages.Georgian) return "სურათის ზომა შემცირდა {0}%-ით.";
                else if (lang == Languages.Russian) return "Размер образа на диске должен быть уменьшен на {0}%.";
                else if (lang == Languages.Portuguese) return "Tamanho das imagens no disco foram reduzidas em {0}%.";
                else if (lang == Languages.Brazilian) return "O tamanho das imagens no disco foram reduzidas em {0}%.";
                else if (lang == Languages.Japanese) return "ディスク上の画像サイズは{0}％削減されました。";
                else if (lang == Languages.Arabic) return "تم تخفيض حجم الصور على القرص بنسبه {0}%";
                else if (lang == Languages.Italian) return "La dimensione dell immagine su disco è stata ridotta del {0}%";
                else if (lang == Languages.Ukrainian) return "Розмір зображень на диску було зменшено на {0}%.";
                else if (lang == Languages.Polish) return "Rozmiary plików na dysku zostały zmniejszone o {0}%.";
                else if (lang == Languages.Danish) return "Billedstørrelse blev reduceret med {0}%.";
                else if (lang == Languages.Hungarian) return "A lemezen tárolt képek mérete {0}%-kal csökkentve.";
                else if (lang == Languages.Dutch) return "Beeld afmetingen op de disk zijn verkleind met {0}%.";
                else if (lang == Languages.Swedish) return "Bilder på disken har reducerats med {0}%.";
                else if (lang == Languages.Czech) return "Velikost obrázků na disku byla zmenšena o {0}%.";
                else if (lang == Languages.Norwegian) return "Bildestørrelsen på disken er redusert med {0}%.";
                else return "Images size on disk have been reduced by {0}%.";
            }
        }

        /// <summary>
        /// Title-style text in which the minimum platform level "Android 4.4+" is written literally
        /// into every translation. It is not taken from any constant, so a change to the supported
        /// version means editing each branch here. The feature description below states the same
        /// version, so a change has to be made in both properties.
        /// </summary>
        public static string CapturingOnAndroid
        {
            // Like the other getters, this one returns a fixed literal for each language and takes
            // no arguments, so the text contains no placeholder to fill.
            get
            {
                // The Arabic branch starts the string with a parenthesis and the plus sign sits at
                // the end. When shown in a right-to-left layout, the visual order of these
                // characters depends on the display's bidirectional handling, not on the order of
                // the characters in the source.
                if (lang == Languages.Vietnamese) return "Quay video điện thoại hoặc máy tính bảng Android (Android 4.4+)";
                else if (lang == Languages.Korean) return "Android 스마트폰 또는 태블릿 화면 녹화(Android 4.4 이상)";
                else if (lang == Languages.French) return "Capturer votre smartphone ou tablette Android en vidéo (Android 4.4+)";
                else if (lang == Languages.Spanish) return "Grabe su teléfono inteligente Android o tableta en vídeo (Android 4.4+)";
                else if (lang == Languages.Chinese) return "记录您的安卓智能手机或平板电脑作为视频(安卓4.4以上)";
                else if (lang == Languages.ChineseTrad) return "用視頻記錄你在 Android 智能手機或平板電腦的活動（Android 4.4+）或以上是必需的和 MP4 視頻長度被限制為 3 分鐘.";
                else if (lang == Languages.German) return "Nehmen Sie Ihr Android-Smartphone oder -Tablet im Video auf (Android 4.4+)";
                else if (lang == Languages.Turkish) return "Android akıllı telefonunuzu veya tabletinizi video (Android 4.4+) olarak kaydediniz";
                else if (lang == Languages.Georgian) return "გადმოწერეთ  თქვენს Android სმარტფონში ან ტაბლეტში ვიდეო (Android 4.4+)";
                else if (lang == Languages.Russian) return "Видео-захват экрана Android-смартфона или планшета (Android 4.4+)";
                else if (lang == Languages.Portuguese) return "Grave o seu smartphone Android ou tablet em vídeo (Android 4.4+)";
                else if (lang == Languages.Brazilian) return "Grave seu smartphone Android ou tablet em vídeo (Android 4.4+)";
                else if (lang == Languages.Japanese) return "アンドロイドスマートフォンやタブレットを録画(アンドロイド4.4+)";
                else if (lang == Languages.Arabic) return "(تسجيل هاتفك الذكي الروبوت او قرص في الفيديو (الروبوت 4.4 + ";
                else if (lang == Languages.Italian) return "Registra smartphone o tablet in video (Android 4.4+)";
                else if (lang == Languages.Ukrainian) return "Відео-захоплення екрану Android-смартфону або планшету (Android 4.4+)";
                else if (lang == Languages.Polish) return "Nagraj film przy pomocy swojego smartfona lub tabletu z Androidem (Android 4.4+)";
                else if (lang == Languages.Danish) return "Optag din Android smartphone eller tablet på video (Android 4.4+)";
                else if (lang == Languages.Hungarian) return "Rögzítse Android okostelefonját vagy táblagépét videón (Android 4.4+)";
                else if (lang == Languages.Dutch) return "Maak een opname met je Android smartphone of tablet in video (Android 4.4+)";
                else if (lang == Languages.Swedish) return "Spela in din Android-smarttelefon eller -tablett i video (Android 4.4+)";
                else if (lang == Languages.Czech) return "Nahrajte video na vašem telefonu nebo tabletu Android (Android 4.4+)";
                else if (lang == Languages.Norwegian) return "Gjør videoopptak av Android-smarttelefonen eller -nettbrettet ditt (Android 4.4+)";
                else return "Record your Android smartphone or tablet in video (Android 4.4+)";
            }
        }

        /// <summary>
        /// Longer description that states two limits as plain text: a minimum of Android 4.4
        /// (KitKat) and an MP4 length capped at 3 minutes. Neither number is read from code here.
        /// If the recording limit or the version requirement changes, every translation in this
        /// property, and the version in the capture title above, has to be updated by hand to stay
        /// accurate.
        /// </summary>
        public static string ThisFeatureAllowsRecordingYourAndroidDevicesActivityAsAMP4VideoFile
        {
            // The getter returns one of the literals below. No branch uses format placeholders, so
            // the text can be displayed directly without `string.Format`.
            get
            {
                // Each translation is a single literal made of two sentences. If a caller measures
                // or wraps the text, the length varies widely between languages, and the English
                // fallback is not the longest.
                if (lang == Languages.Vietnamese) return "Quay hoạt động trên thiết bị Android. Yêu cầu Android 4.4 (KitKat) trở lên và thời lượng video MP4 giới hạn ở 3 phút.";
                else if (lang == Languages.Korean) return "Android 기기의 활동을 녹화합니다. Android 4.4(KitKat) 이상이 필요하며 MP4 동영상 길이는 3분으로 제한됩니다.";
                else if (lang == Languages.French) return "Enregistrez l'activité réalisée sur votre matériel Android. Android 4.4 ou supérieur est requis et l'enregistrement vidéo MP4 est limité à 3 minutes.";
                else if (lang == Languages.Spanish) return "Grabe la actividad de su dispositivo Android. Android 4.4 (KitKat) o superior es necesario y la duración del vídeo MP4 se limita a 3 minutos.";
                else if (lang == Languages.Chinese) return "记录您的安卓设备的活动。 安卓4.4(KitKat)或以上是必需的,而且MP4格式的视频长度限制为3分钟。";
                else if (lang == Languages.ChineseTrad) return "記錄你在Android設備的活動. 需要 Android 4.4（KitKat）或以上， MP4 視頻長度限制為 3 分鐘.";
                else if (lang == Languages.German) return "Nehmen Sie die Aktivität Ihres Android-Geräts auf. Android 4.4 (KitKat) oder höher wird benötigt und MP4-Videolänge ist auf 3 Minuten begrenzt.";
                else if (lang == Languages.Turkish) return "Android cihazınızın etkinliğini kaydediniz. Android 4.4 (Kitkat) veya üstü gerekmektedir ve MP4 video uzunluğu 3 dakikayla sınırlandırılmıştır.";
                else if (lang == Languages.Georgian) return "გადმოწერეთ თქვენი Android მოწყობილობის აქტივობა. . Android 4.4 (KitKat) ან უფრო მეტია საჭირო და MP4 ვიდეოს ხანგრძლივობა შეზღუდულია 3 წუთით.";
                else if (lang == Languages.Russian) return "Запись активности Вашего Android-устройства. Требуется Android 4.4 (KitKat) или новее и продолжительность MP4-видео ограничено 3-мя минутами.";
                else if (lang == Languages.Portuguese) return "Grave a sua atividade no seu aparelho Android. Android 4.4 (KitKat) ou mais é necessário e a duração de video MP4 é limitado a 3 minutos.";
                else if (lang == Languages.Brazilian) return "Grave a atividade do seu dispositivo Android. Android 4.4 (KitKat) ou superior é necessário e a duração do vídeo MP4 é limitada em 3 minutos.";
                else if (lang == Languages.Japanese) return "あなたのアンドロイドデバイスのアクティビティを記録します。上記のアンドロイド4.4（キットカット）以上が必要で、MP4ビデオの長さは3分に制限されています。";
                else if (lang == Languages.Arabic) return "يقتصر علي 3 دقائق. mp4 العودة تسجل نشاط جهاز روبوتك. الروبوت 4.4 (كيت كات) او اعلاه هو مطلوب وطول الفيديو";
                else if (lang == Languages.Ukrainian) return "Запис активності Вашого Android-пристрою. Потрібен Android 4.4 (KitKat) або новіше та  тривалість MP4-відео обмежено 3-ма хвилинами.";
                else if (lang == Languages.Polish) return "Rejestruj aktywność swojego urządzenia z Androidem. Konieczny jest Android wersja 4.4 (KitKat) lub wyższa, a długość filmu MP4 jest ograniczona do 3 minut.";
                else if (lang == Languages.Danish) return "Optag din Androidenheds aktivitet. Det kræver Android 4.4 (KitKat) eller derover, og MP4 videoens længde er højst 3 minutter.";
                else if (lang == Languages.Hungarian) return "Rögzítse Android készüléke tevékenységeit. Android 4.4 (KitKat) vagy újabb szükséges, és az MP4 videó hossza legfeljebb 3 perc lehet.";
                else if (lang == Languages.Dutch) return "Registreer de actiiteit van je Android apparaat. Android 4.4 (KitKat) of hoger is vereist en de MP4 video lengte is beperkt tot 3 minuten.";
                else if (lang == Languages.Swedish) return "Spela in din Android-enhetens aktivitet. Android 4.4 (KitKat) eller högre krävs och MP4-video är begränsad till 3 minuter.";
                else if (lang == Languages.Czech) return "Nahrajte aktivitu na vašem zařízení Android. Je vyžadován Android 4.4 (KitKat) nebo vyšší a délka MP4 videa je omezena na 3 minuty.";
                else if (lang == Languages.Norwegian) return "Registrer Android-enhetens aktivitet. Android 4.4 (KitKat) eller nyere kreves og MP4-videolengden er begrenset til 3 minutter.";
                else return "Record your Android device's activity. Android 4.4 (KitKat) or above is required and MP4 video length is limited to 3 minutes.";
            }
        }

        /// <summary>
        /// Multi-line setup instructions: connect the device, then turn on USB debugging by tapping
        /// the build number seven times. The Vietnamese and Korean branches separate lines with a
        /// bare `\n`, while the other branches use `\r\n`. Code that splits or counts lines in this
        /// text therefore has to accept both conventions. The blank line between the two numbered
        /// steps comes from a doubled line break in each string.
        /// </summary>
        public static string ToDoSoYoullFirstHaveToConnectYourSmartphoneToYourComputerAndEnableUsbDebuggingModeFromYourSmartphone
        {
            // Several branches below build the string from two literals joined with `+`. The
            // result is one constant string. The pieces are joined with no separator, so the end
            // of the first piece has to carry its own `\r\n` or space; here each first piece ends
            // with `\r\n`.
            get
            {
                // Escapes inside these literals shape what the user sees. The French branch uses
                // `\"` to show straight double quotes around the menu item name. The Russian
                // branch uses `\\` to show a single backslash between its two quoted terms.
                // Typographic quotes in other branches are ordinary characters and need no
                // escaping.
                if (lang == Languages.Vietnamese) return "1) Kết nối thiết bị Android với máy tính\n\n2) Bật chế độ gỡ lỗi USB trên thiết bị:\nCài đặt > Giới thiệu điện thoại > Cuộn xuống và nhấn 7 lần vào 'Số bản dựng' đến khi hiện 'Bạn đã là nhà phát triển'.";
                else if (lang == Languages.Korean) return "1) Android 기기를 컴퓨터에 연결하세요\n\n2) 기기에서 'USB 디버깅 모드'를 켜세요:\n설정 > 휴대전화 정보 > 아래로 스크롤한 후 '빌드 번호'를 7번 눌러 '개발자가 되었습니다' 메시지가 표시되도록 하세요.";
                else if (lang == Languages.French) return "1) Connectez votre Android à votre PC\r\n\r\n2) Activez le mode de debogage USB sur votre Android:\r\nParamètre > A propos de l'appareil (ou Plus) > allez en bas, et appuyez 7 fois sur \"Numéro de version\" jusqu'à l'affichage du message 'vous êtes maintenant en mode développeur'.";
                else if (lang == Languages.Spanish) return "1) Conecte su dispositivo Android en la computadora\r\n\r\n2) Active el ‘modo de depuración USB’ en el dispositivo:\r\nAjustes> Acerca del teléfono> desplácese hacia abajo y pulse 7 veces en el 'Construir número' hasta que 'ahora eres un desarrollador’ se muestre. ";
                else if (lang == Languages.Chinese) return "1）请将安卓设备连接到您的计算机上\r\n\r\n2）请在您的设备上启用‘USB调试模式’:\r\n设置>关于手机>向下滚动和在‘构建编号’点击7次，直到‘您现在是一个开发者’的显示。";
                else if (lang == Languages.ChineseTrad) return "1)銜接您的安卓裝置到您的電腦上\r\n\r\n2）在您的裝置上啟用 ‘USB調試模式’:\r\n設定>關於手機>向下滑動，點擊‘建造號碼‘ 7 次直至 ‘您現在正是一位開發人員‘ 顯示在螢幕上.";
                else if (lang == Languages.German) return "1) Verbinden Sie Ihr Android-Gerät mit Ihrem Computer\r\n\r\n2) Aktivieren Sie den USB Debugging Modus auf Ihrem Gerät:\r\nEinstellungen > Über das Telefon > Herunterscrollen und 7 Mal auf die Build-Nummer tippen, bis ‚Sie sind nun ein Entwickler‘ angezeigt wird.";
                else if (lang == Languages.Turkish) return "1)Android cihazınızı bilgisayarınıza bağlayın\r\n\r\n2) Cihazınızdaki 'USB hata ayıklama modunu' etkinleştiriniz :\r\nAyarlar > Telefon Hakkında > Aşağı kaydırın ve 'Şimdi geliştiricisiniz' mesajı görüntüleninceye kadar 'Yapı numarası' üzerine 7 kez dokunun.";
                else if (lang == Languages.Georgian) return "1) შეაერთეთ თქვენი Android მოწყობილობა თქვენს კომპიუტერს \r\n\r\n2) ჩართეთ 'USB გამართვის რეჟიმი' თქვენს მოწყობილობში:\r\nპარამეტრები> მომხმარებლის ტელეფონი> ჩაატრიალეთ ქვემოთ და დააწექით  7-ჯერ ' შექმენით ნომერი 'სანამ' თქვენ ხართ ახალი დეველოპერი იქნება ნაჩვენები. ";
                else if (lang == Languages.Russian) return "1) Подсоедините ваше устройство  Андроид к вашему компьютеру\r\n\r\n2) Активируйте на вашем устройстве режим отладки USB :\r\nНастройки > О телефоне > Двигайтесь вниз и нажмите 7 раз на “Номер сборки”\\“Версия прошивки” (Build number), пока не высветится  “Вы теперь разработчик”";
                else if (lang == Languages.Portuguese)
                    return "1) Conecte o seu aparelho Android ao seu computador\r\n\r\n2)Permita “modo de depuração USB” no seu aparelho:\r\n"
                        + "Configurações> Acerca telemóvel > desça para baixo e clique 7 vezes em ‘Construir número’ até estar exibido ‘agora é um desenvolvedor’.";
                else if (lang == Languages.Brazilian)
                    return "1) Conecte seu dispositivo Android em seu computador\r\n\r\n2) Ative o 'modo de depuração USB' no seu dispositivo :\r\n"
                        + "Configurações > Sobre o Celular > Desça e toque com o dedo 7 vezes no 'Número de montagem' até a mensagem 'Agora você é um desenvolvedor' ser mostrada.";
                else if (lang == Languages.Japanese) return "1) お使いのコンピュータにあなたのアンドロイドデバイスを接続します。\r\n\r\n2) お使いのデバイス上で「USBデバッグモード」を有効にします:\r\n設定>ほどフォン>下にスクロールして、'ビルド番号を'7回タップ「あなたは今、開発者」まで表示されます。";
                else if (lang == Languages.Arabic) return "1) وصل جهاز الاندرويد الخاص بك بالحاسوب\r\n\r\n2) فعل ’وضع تصحيح USB'على الجهاز:\r\nالضبط > عن الهاتف> اسحب للاسفل واضغط سبع مرات على ’رقم الاصدار’ حتى تظهر لك ’انت الان مطور’.";
                else if (lang == Languages.Italian) return "1) connetti il dispositivo Android al computer\r\n\r\n2) Abilita la modalità ‘Modalità di Debugging USB’ ‘USB Debugging mode’ sul dispositivo:\r\nImpostazioni > Dispositivo > Scorrere verso il basso e toccare 7 volte il ‘Crea numero’ fino a quando non compare la scritta ‘adesso sei tu il programmatore";
                else if (lang == Languages.Ukrainian) return "1) Під’єднайте Ваш Android-пристрій до свого комп’ютера.\r\n\r\n2) Активуйте на Вашому пристрої режим налаштування USB:\r\nНалаштування > Про телефон > Рухайтесь вниз і натисніть 7 разів на „Сформувати номер“, поки не з’явиться „Ви тепер розробник“.";
                else if (lang == Languages.Polish) return "1) Podłącz swoje urządzenie z Androidem to twojego komputera\r\n\r\n2) Włącz 'Tryb debugowania USB' na twoim urządzeniu :\r\nUstawienia > Informacje o urządzeniu > Przewiń w dół i naciśnij 7 razy na 'Numer wersji' aż pojawi się komunikat 'Jesteś developerem'.";
                else if (lang == Languages.Danish) return "1) Tilslut Androidenheden til din computer\r\n\r\n\t\t\t\t\t2) Aktiver 'USB debugging mode' på enheden:\r\n"
                        + "Indstillinger > Om telefonen > Rul ned, og tryk 7 gange på 'Build nummer' indtil 'du er nu en udvikler' vises.";
                else if (lang == Languages.Hungarian) return "1) Csatlakoztassa androidos készülékét a számítógéphez\r\n\r\n2) Engedélyezze az 'USB-hibakeresés' módot a készüléken:\r\n"
                        + "Beállítások > A telefonról > Koppintson 7-szer egymás után a Buildszám sorra, amíg a fejlesztővé válás üzenet meg nem jelenik.";
                else if (lang == Languages.Dutch) return "1) Verbind je Android apparaat met je computer\r\n\r\n2) Zet de 'USB debugging modus' op je apparaat aan:\r\nInstellingen > Over Telefoon > Scroll naar beneden en tik 7 keer op 'Build number' tot 'je bent nu een ontwerper' wordt getoond.";
                else if (lang == Languages.Swedish) return "1) Anslut din Android-enhet till din dator\r\n\r\n2) Aktivera 'USB-felsökningsläge' på din enhet:\r\n"
                        + "Inställningar> Om telefon> Rulla ned och tryck 7 gånger på 'Bygg nummer' tills 'du är en utvecklare' visas.";
                else if (lang == Languages.Czech) return "1) Připojte vaše Android zařízení k počítači\r\n\r\n2) Zapněte 'Režim ladění USB' na vašem telefonu :\r\n"
                        + "Nastavení > Informace o telefonu > Srolujte dolů a sedmkrát klikněte na 'Číslo sestavení' dokud neuvidíte hlášku 'Nyní jste vývojář'.";
                else if (lang == Languages.Norwegian) return "1) Koble til Android-enheten til datamaskinen\r\n\r\n2) Aktiver 'USB-feilsøkingsmodus' på enheten din:\r\nInnstillinger > Om telefonen > Rull ned og trykk 7 ganger på 'Byggnummer' til 'du er nå en utvikler' vises.";
                else return "1) Connect your Android device to your computer\r\n\r\n2) Enable the 'USB debugging mode' on your device :\r\nSettings > About Phone > Scroll down and tap 7 times on the 'Build number' until 'you're now a developer' is displayed.";
            }
        }
    }
}
