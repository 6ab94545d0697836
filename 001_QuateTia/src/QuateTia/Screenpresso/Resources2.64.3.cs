/*
 * Maps the current UI language to display text for file recompression, disk-space savings and
 * Android screen recording. It is one part of the static partial class Resources2. Each of the six
 * get-only properties switches on the shared lang value and returns a string literal. No property
 * sets lang or caches a result, so a change to lang shows on the next read. Two properties return
 * composite-format templates with a {0} slot, which the caller fills in. The other four return
 * finished text, some of it spanning several lines through embedded line breaks.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns the short label for the recompress action in the language selected by lang. It
        /// takes no argument and has no side effects, so reading it repeatedly is harmless.
        /// </summary>
        public static string Recompress
        {
            // Only a getter exists, so callers can read but not replace the text. A new language
            // is added by adding a case label inside this switch.
            get
            {
                // Every case returns directly, so control never falls through to another label.
                // Case labels are distinct enum constants, so their order has no effect on which
                // string is chosen.
                switch (lang)
                {
                    // Spanish, Portuguese and Brazilian return identical text here but keep
                    // separate labels. Changing one of them therefore leaves the other two
                    // untouched.
                    case Languages.Spanish:
                        return "Recomprimir";
                    case Languages.Chinese:
                        return "重新压缩";
                    case Languages.ChineseTrad:
                        return "再壓縮";
                    case Languages.German:
                        return "Komprimieren";
                    case Languages.Turkish:
                        return "Tekrar sıkıştır";
                    case Languages.Russian:
                        return "Пересжать";
                    case Languages.Portuguese:
                        return "Recomprimir";
                    case Languages.Brazilian:
                        return "Recomprimir";
                    case Languages.Japanese:
                        return "再圧縮";
                    case Languages.Arabic:
                        return "اعادة الضغط";
                    case Languages.Italian:
                        return "Ri-compressione";
                    case Languages.Ukrainian:
                        return "Перестиснути";
                    case Languages.Polish:
                        return "Dekompresuj";
                    case Languages.Danish:
                        return "Komprimer igen";
                    case Languages.Hungarian:
                        return "Újratömörítés";
                    case Languages.Dutch:
                        return "Décomprimeren";
                    case Languages.Swedish:
                        return "Återkomprimera";
                    case Languages.Czech:
                        return "Překomprimovat";
                    case Languages.Norwegian:
                        return "Komprimer på nytt";
                    case Languages.Vietnamese:
                        return "Nén lại";
                    case Languages.Korean:
                        return "다시 압축";
                    case Languages.Georgian:
                        return "ხელახალი შეკუმშვა";
                    case Languages.French:
                        return "Recompresser";
                    // English and any Languages value without a case above end up here. A value
                    // added to the enum later yields this English text until a case is written for
                    // it.
                    default:
                        return "Recompress";
                }
            }
        }

        /// <summary>
        /// Returns a template with one {0} slot and no numeric formatting. For example,
        /// string.Format with the argument "App" turns the default into "App is going to optimize
        /// selected files sizes." Formatting it with no argument at all makes string.Format throw a
        /// FormatException.
        /// </summary>
        public static string OIsGoingToOptimizeSelectedFilesSizes
        {
            get
            {
                // Reads lang at the moment the getter runs. A caller that stores the returned
                // template keeps the old language even after lang changes.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "{0} optimizará el tamaño de los archivos seleccionados.";
                    case Languages.Chinese:
                        return "{0}将优化所选择的文件大小。";
                    case Languages.ChineseTrad:
                        return "{0} 將最佳化選定的文件大小.";
                    case Languages.German:
                        return "{0} wird die ausgewählten Dateigrößen optimieren.";
                    case Languages.Turkish:
                        return "{0} seçilen dosya boyutunu ayarlayacak.";
                    // Georgian sits in a different position in this switch than in Recompress.
                    // Position does not matter, because each case is matched by value.
                    case Languages.Georgian:
                        return "{0} მიმდინარეობს  შერჩეული ფაილის ზომების ოპტიმიზაციას.";
                    case Languages.Russian:
                        return "{0} собирается оптимизировать размер выбранных файлов.";
                    case Languages.Portuguese:
                        return "{0} vai optimizar o tamanho dos ficheiros selecionados.";
                    // The Brazilian template puts a word before {0}, so the inserted argument is
                    // not at the start of this sentence. Callers should not rely on the slot being
                    // first.
                    case Languages.Brazilian:
                        return "O {0} vai otimizar o tamanho dos arquivos selecionados.";
                    case Languages.Japanese:
                        return "{0}は選択したファイルのサイズを最適化しようとしています。";
                    case Languages.Arabic:
                        return "{0} سيقوم بتحسين احجام الملفات المحددة.";
                    case Languages.Italian:
                        return "{0} ottimizza le dimensioni dei file selezionati.";
                    case Languages.Ukrainian:
                        return "{0} збирається оптимізувати розмір вибраних файлів.";
                    case Languages.Polish:
                        return "{0} zoptymalizuje wybrane rozmiary plików.";
                    case Languages.Danish:
                        return "{0} optimerer valgte filers størrelse.";
                    case Languages.Hungarian:
                        return "{0} optimalizálni fogja a kiválasztott fájlok méretét.";
                    case Languages.Dutch:
                        return "{0} gaat de geselecteerde bestandsgrootte optimaliseren.";
                    case Languages.Swedish:
                        return "{0} kommer att optimera valda filer storlekar.";
                    case Languages.Czech:
                        return "{0} zoptimalizuje velikost vybraných souborů.";
                    case Languages.Norwegian:
                        return "{0} kommer til å optimalisere valgte filstørrelser.";
                    case Languages.Vietnamese:
                        return "{0} sẽ tối ưu hóa kích thước các tệp đã chọn.";
                    case Languages.Korean:
                        return "{0}에서 선택한 파일의 크기를 최적화합니다.";
                    // Like the other templates, the French text carries a single {0}. Any string
                    // placed here must keep that slot, or the caller's argument will silently
                    // disappear from the output.
                    case Languages.French:
                        return "{0} va utiliser va optimiser la taille des fichiers sélectionnés.";
                    // The default template is English and begins with the placeholder, so whatever
                    // value the caller supplies becomes the subject of the sentence.
                    default:
                        return "{0} is going to optimize selected files sizes.";
                }
            }
        }

        /// <summary>
        /// Returns a template in which {0} stands for a percentage figure. Most languages follow
        /// the slot with a % sign, so for an argument of 37 the default reads "Images size on disk
        /// have been reduced by 37%." The number is inserted as the caller formats it; this
        /// property neither rounds it nor checks that it is in range.
        /// </summary>
        public static string ImagesSizeOnDiskHasBeenReducedBy0
        {
            get
            {
                // As in the other properties, the switch returns a literal for each listed
                // language and English otherwise.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "El tamaño de las imagenes en disco se ha reducido un {0}%.";
                    case Languages.Chinese:
                        // This entry has no % character after {0}. An argument of 37 is therefore
                        // inserted without a trailing percent symbol.
                        return "在磁盘上的图像大小所减少了百分之{0}";
                    case Languages.ChineseTrad:
                        return "磁碟上的圖像大小已經降低了 {0}%.";
                    case Languages.German:
                        return "Bildgröße auf der Festplatte wurde um {0}% reduziert.";
                    // Turkish places the % sign before the slot, so an argument of 37 renders as
                    // "%37". Callers must not append their own percent symbol, or it will appear
                    // twice.
                    case Languages.Turkish:
                        return "Diskteki resimlerin boyutu %{0} küçültüldü.";
                    case Languages.Georgian:
                        // The Georgian text attaches a suffix after "{0}%". Whatever number is
                        // inserted keeps that suffix directly after the percent sign.
                        return "სურათის ზომა შემცირდა {0}%-ით.";
                    case Languages.Russian:
                        return "Размер образа на диске должен быть уменьшен на {0}%.";
                    case Languages.Portuguese:
                        return "Tamanho das imagens no disco foram reduzidas em {0}%.";
                    case Languages.Brazilian:
                        return "O tamanho das imagens no disco foram reduzidas em {0}%.";
                    case Languages.Japanese:
                        // Japanese uses the full-width ％ character instead of the ASCII %. It
                        // still follows {0} the same way.
                        return "ディスク上の画像サイズは{0}％削減されました。";
                    case Languages.Arabic:
                        // The Arabic literal ends in a trailing space after the percent sign. That
                        // space is part of the returned text.
                        return "تم تخفيض حجم الصور على القرص بنسبه {0}% ";
                    case Languages.Italian:
                        return "La dimensione dell immagine su disco è stata ridotta del {0}%";
                    case Languages.Ukrainian:
                        return "Розмір зображень на диску було зменшено на {0}%.";
                    case Languages.Polish:
                        return "Rozmiary plików na dysku zostały zmniejszone o {0}%.";
                    case Languages.Danish:
                        return "Billedstørrelse blev reduceret med {0}%.";
                    case Languages.Hungarian:
                        return "A lemezen tárolt képek mérete {0}%-kal csökkentve.";
                    case Languages.Dutch:
                        return "Beeld afmetingen op de disk zijn verkleind met {0}%.";
                    case Languages.Swedish:
                        return "Bilder på disken har reducerats med {0}%.";
                    case Languages.Czech:
                        return "Velikost obrázků na disku byla zmenšena o {0}%.";
                    case Languages.Norwegian:
                        return "Bildestørrelsen på disken er redusert med {0}%.";
                    case Languages.Vietnamese:
                        return "Dung lượng ảnh trên đĩa đã giảm {0}%.";
                    case Languages.Korean:
                        return "이미지의 디스크 사용량이 {0}% 감소했습니다.";
                    case Languages.French:
                        return "La taille sur disque des images a été réduite de {0}%.";
                    // Default English template. A call to string.Format with 12.5 gives "…reduced
                    // by 12.5%."; with 0 it gives "…reduced by 0%.", because zero is not treated
                    // specially here.
                    default:
                        return "Images size on disk have been reduced by {0}%.";
                }
            }
        }

        /// <summary>
        /// Returns a one-line caption for recording an Android screen as video. It has no
        /// placeholders, so it can be shown as-is without formatting.
        /// </summary>
        public static string CapturingOnAndroid
        {
            get
            {
                // Same lookup as above: the current lang picks a case, and unlisted languages get
                // the English default.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Grabe su teléfono inteligente Android o tableta en vídeo (Android 4.4+)";
                    case Languages.Chinese:
                        return "记录您的安卓智能手机或平板电脑作为视频(安卓4.4以上)";
                    case Languages.ChineseTrad:
                        // This entry's text is longer than the others in the property. Any layout
                        // sized for the caption must allow for entries of different lengths.
                        return "用視頻記錄你在 Android 智能手機或平板電腦的活動（Android 4.4+）或以上是必需的和 MP4 視頻長度被限制為 3 分鐘.";
                    case Languages.German:
                        return "Nehmen Sie Ihr Android-Smartphone oder -Tablet im Video auf (Android 4.4+)";
                    case Languages.Turkish:
                        return "Android akıllı telefonunuzu veya tabletinizi video (Android 4.4+) olarak kaydediniz";
                    case Languages.Russian:
                        return "Видео-захват экрана Android-смартфона или планшета (Android 4.4+)";
                    case Languages.Portuguese:
                        return "Grave o seu smartphone Android ou tablet em vídeo (Android 4.4+)";
                    case Languages.Brazilian:
                        return "Grave seu smartphone Android ou tablet em vídeo (Android 4.4+)";
                    case Languages.Japanese:
                        return "アンドロイドスマートフォンやタブレットを録画(アンドロイド4.4+)";
                    case Languages.Arabic:
                        // The Arabic literal begins with a closing parenthesis and ends with an
                        // opening one. This is how the characters are stored, and they are
                        // returned in that order.
                        return "(تسجيل هاتفك الذكي الروبوت او قرص في الفيديو (الروبوت 4.4 + ";
                    case Languages.Italian:
                        return "Registra smartphone o tablet in video (Android 4.4+)";
                    case Languages.Ukrainian:
                        return "Відео-захоплення екрану Android-смартфону або планшету (Android 4.4+)";
                    case Languages.Polish:
                        return "Nagraj film przy pomocy swojego smartfona lub tabletu z Androidem (Android 4.4+)";
                    case Languages.Danish:
                        return "Optag din Android smartphone eller tablet på video (Android 4.4+)";
                    case Languages.Hungarian:
                        return "Rögzítse Android okostelefonját vagy táblagépét videón (Android 4.4+)";
                    case Languages.Dutch:
                        return "Maak een opname met je Android smartphone of tablet in video (Android 4.4+)";
                    case Languages.Swedish:
                        return "Spela in din Android-smarttelefon eller -tablett i video (Android 4.4+)";
                    case Languages.Czech:
                        return "Nahrajte video na vašem telefonu nebo tabletu Android (Android 4.4+)";
                    case Languages.Norwegian:
                        return "Gjør videoopptak av Android-smarttelefonen eller -nettbrettet ditt (Android 4.4+)";
                    case Languages.Vietnamese:
                        return "Quay video điện thoại hoặc máy tính bảng Android (Android 4.4+)";
                    case Languages.Korean:
                        return "Android 스마트폰 또는 태블릿 화면 녹화(Android 4.4 이상)";
                    case Languages.Georgian:
                        return "გადმოწერეთ  თქვენს Android სმარტფონში ან ტაბლეტში ვიდეო (Android 4.4+)";
                    case Languages.French:
                        return "Capturer votre smartphone ou tablette Android en vidéo (Android 4.4+)";
                    // Default English caption. A blank line follows it inside the switch, which
                    // has no effect on the value returned.
                    default:
                        return "Record your Android smartphone or tablet in video (Android 4.4+)";

                }
            }
        }

        /// <summary>
        /// Returns a longer description of the Android recording feature. The Android version and
        /// the three-minute length appear only as text; nothing in this property reads or enforces
        /// them.
        /// </summary>
        public static string ThisFeatureAllowsRecordingYourAndroidDevicesActivityAsAMP4VideoFile
        {
            get
            {
                // No Languages.Italian case exists in this switch. An Italian lang falls to the
                // default and receives the English sentence, while the neighbouring properties
                // return Italian text.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Grabe la actividad de su dispositivo Android. Android 4.4 (KitKat) o superior es necesario y la duración del vídeo MP4 se limita a 3 minutos.";
                    case Languages.Chinese:
                        return "记录您的安卓设备的活动。 安卓4.4(KitKat)或以上是必需的,而且MP4格式的视频长度限制为3分钟。";
                    case Languages.ChineseTrad:
                        return "記錄你在Android設備的活動. 需要 Android 4.4（KitKat）或以上， MP4 視頻長度限制為 3 分鐘.";
                    case Languages.German:
                        return "Nehmen Sie die Aktivität Ihres Android-Geräts auf. Android 4.4 (KitKat) oder höher wird benötigt und MP4-Videolänge ist auf 3 Minuten begrenzt.";
                    case Languages.Turkish:
                        return "Android cihazınızın etkinliğini kaydediniz. Android 4.4 (Kitkat) veya üstü gerekmektedir ve MP4 video uzunluğu 3 dakikayla sınırlandırılmıştır.";
                    case Languages.Russian:
                        return "Запись активности Вашего Android-устройства. Требуется Android 4.4 (KitKat) или новее и продолжительность MP4-видео ограничено 3-мя минутами.";
                    case Languages.Portuguese:
                        return "Grave a sua atividade no seu aparelho Android. Android 4.4 (KitKat) ou mais é necessário e a duração de video MP4 é limitado a 3 minutos.";
                    case Languages.Brazilian:
                        return "Grave a atividade do seu dispositivo Android. Android 4.4 (KitKat) ou superior é necessário e a duração do vídeo MP4 é limitada em 3 minutos.";
                    case Languages.Japanese:
                        return "あなたのアンドロイドデバイスのアクティビティを記録します。上記のアンドロイド4.4（キットカット）以上が必要で、MP4ビデオの長さは3分に制限されています。";
                    case Languages.Arabic:
                        // The Arabic entry is one right-to-left literal that mixes in Latin tokens
                        // such as mp4. The characters are returned in their stored order.
                        return "يقتصر علي 3 دقائق. mp4 العودة تسجل نشاط جهاز روبوتك. الروبوت 4.4 (كيت كات) او اعلاه هو مطلوب وطول الفيديو";
                    case Languages.Ukrainian:
                        return "Запис активності Вашого Android-пристрою. Потрібен Android 4.4 (KitKat) або новіше та  тривалість MP4-відео обмежено 3-ма хвилинами.";
                    case Languages.Polish:
                        return "Rejestruj aktywność swojego urządzenia z Androidem. Konieczny jest Android wersja 4.4 (KitKat) lub wyższa, a długość filmu MP4 jest ograniczona do 3 minut.";
                    case Languages.Danish:
                        return "Optag din Androidenheds aktivitet. Det kræver Android 4.4 (KitKat) eller derover, og MP4 videoens længde er højst 3 minutter.";
                    case Languages.Hungarian:
                        return "Rögzítse Android készüléke tevékenységeit. Android 4.4 (KitKat) vagy újabb szükséges, és az MP4 videó hossza legfeljebb 3 perc lehet.";
                    case Languages.Dutch:
                        return "Registreer de actiiteit van je Android apparaat. Android 4.4 (KitKat) of hoger is vereist en de MP4 video lengte is beperkt tot 3 minuten.";
                    case Languages.Swedish:
                        return "Spela in din Android-enhetens aktivitet. Android 4.4 (KitKat) eller högre krävs och MP4-video är begränsad till 3 minuter.";
                    case Languages.Czech:
                        return "Nahrajte aktivitu na vašem zařízení Android. Je vyžadován Android 4.4 (KitKat) nebo vyšší a délka MP4 videa je omezena na 3 minuty.";
                    case Languages.Norwegian:
                        return "Registrer Android-enhetens aktivitet. Android 4.4 (KitKat) eller nyere kreves og MP4-videolengden er begrenset til 3 minutter.";
                    case Languages.Vietnamese:
                        return "Quay hoạt động trên thiết bị Android. Yêu cầu Android 4.4 (KitKat) trở lên và thời lượng video MP4 giới hạn ở 3 phút.";
                    case Languages.Korean:
                        return "Android 기기의 활동을 녹화합니다. Android 4.4(KitKat) 이상이 필요하며 MP4 동영상 길이는 3분으로 제한됩니다.";
                    case Languages.Georgian:
                        return "გადმოწერეთ თქვენი Android მოწყობილობის აქტივობა. . Android 4.4 (KitKat) ან უფრო მეტია საჭირო და MP4 ვიდეოს ხანგრძლივობა შეზღუდულია 3 წუთით.";
                    case Languages.French:
                        // The French sentence gives the Android version without the KitKat name.
                        // It is still returned unchanged.
                        return "Enregistrez l'activité réalisée sur votre matériel Android. Android 4.4 ou supérieur est requis et l'enregistrement vidéo MP4 est limité à 3 minutes.";
                    default:
                        // Default English description, returned for English and for every language
                        // not listed above, including Italian.
                        return "Record your Android device's activity. Android 4.4 (KitKat) or above is required and MP4 video length is limited to 3 minutes.";

                }
            }
        }

        /// <summary>
        /// Returns multi-line setup instructions as a single string. The lines are split by
        /// embedded line breaks: "1)" and "2)" are separated by a blank line, and the menu path
        /// starts a new line. A display that ignores line breaks shows all of it on one line.
        /// </summary>
        public static string ToDoSoYoullFirstHaveToConnectYourSmartphoneToYourComputerAndEnableUsbDebuggingModeFromYourSmartphone
        {
            get
            {
                // Each case returns the entire instruction block at once. Nothing is assembled
                // from parts, so changing one step means editing every language's literal.
                switch (lang)
                {
                    case Languages.Spanish:
                        // The Spanish literal ends with a trailing space after the final period.
                        // That space is part of the returned text.
                        return "1) Conecte su dispositivo Android en la computadora\r\n\r\n2) Active el ‘modo de depuración USB’ en el dispositivo:\r\nAjustes> Acerca del teléfono> desplácese hacia abajo y pulse 7 veces en el 'Construir número' hasta que 'ahora eres un desarrollador’ se muestre. ";
                    case Languages.Chinese:
                        return "1）请将安卓设备连接到您的计算机上\r\n\r\n2）请在您的设备上启用‘USB调试模式’:\r\n设置>关于手机>向下滚动和在‘构建编号’点击7次，直到‘您现在是一个开发者’的显示。";
                    case Languages.ChineseTrad:
                        return "1)銜接您的安卓裝置到您的電腦上\r\n\r\n2）在您的裝置上啟用 ‘USB調試模式’:\r\n設定>關於手機>向下滑動，點擊‘建造號碼‘ 7 次直至 ‘您現在正是一位開發人員‘ 顯示在螢幕上.";
                    case Languages.German:
                        return "1) Verbinden Sie Ihr Android-Gerät mit Ihrem Computer\r\n\r\n2) Aktivieren Sie den USB Debugging Modus auf Ihrem Gerät:\r\nEinstellungen > Über das Telefon > Herunterscrollen und 7 Mal auf die Build-Nummer tippen, bis ‚Sie sind nun ein Entwickler‘ angezeigt wird.";
                    case Languages.Turkish:
                        return "1)Android cihazınızı bilgisayarınıza bağlayın\r\n\r\n2) Cihazınızdaki 'USB hata ayıklama modunu' etkinleştiriniz :\r\nAyarlar > Telefon Hakkında > Aşağı kaydırın ve 'Şimdi geliştiricisiniz' mesajı görüntüleninceye kadar 'Yapı numarası' üzerine 7 kez dokunun.";
                    case Languages.Georgian:
                        return "1) შეაერთეთ თქვენი Android მოწყობილობა თქვენს კომპიუტერს \r\n\r\n2) ჩართეთ 'USB გამართვის რეჟიმი' თქვენს მოწყობილობში:\r\nპარამეტრები> მომხმარებლის ტელეფონი> ჩაატრიალეთ ქვემოთ და დააწექით  7-ჯერ ' შექმენით ნომერი 'სანამ' თქვენ ხართ ახალი დეველოპერი იქნება ნაჩვენები. ";
                    case Languages.Russian:
                        // The escaped backslash yields one literal backslash between the two
                        // quoted menu names. The curly quotes around them are ordinary characters
                        // and need no escaping.
                        return "1) Подсоедините ваше устройство  Андроид к вашему компьютеру\r\n\r\n2) Активируйте на вашем устройстве режим отладки USB :\r\nНастройки > О телефоне > Двигайтесь вниз и нажмите 7 раз на “Номер сборки”\\“Версия прошивки” (Build number), пока не высветится  “Вы теперь разработчик”";
                    case Languages.Portuguese:
                        return "1) Conecte o seu aparelho Android ao seu computador\r\n\r\n2)Permita “modo de depuração USB” no seu aparelho:\r\nConfigurações> Acerca telemóvel > desça para baixo e clique 7 vezes em ‘Construir número’ até estar exibido ‘agora é um desenvolvedor’.";
                    case Languages.Brazilian:
                        return "1) Conecte seu dispositivo Android em seu computador\r\n\r\n2) Ative o 'modo de depuração USB' no seu dispositivo :\r\nConfigurações > Sobre o Celular > Desça e toque com o dedo 7 vezes no 'Número de montagem' até a mensagem 'Agora você é um desenvolvedor' ser mostrada.";
                    case Languages.Japanese:
                        return "1) お使いのコンピュータにあなたのアンドロイドデバイスを接続します。\r\n\r\n2) お使いのデバイス上で「USBデバッグモード」を有効にします:\r\n設定>ほどフォン>下にスクロールして、'ビルド番号を'7回タップ「あなたは今、開発者」まで表示されます。";
                    case Languages.Arabic:
                        return "1) وصل جهاز الاندرويد الخاص بك بالحاسوب\r\n\r\n2) فعل ’وضع تصحيح USB'على الجهاز:\r\nالضبط > عن الهاتف> اسحب للاسفل واضغط سبع مرات على ’رقم الاصدار’ حتى تظهر لك ’انت الان مطور’.";
                    case Languages.Italian:
                        return "1) connetti il dispositivo Android al computer\r\n\r\n2) Abilita la modalità ‘Modalità di Debugging USB’ ‘USB Debugging mode’ sul dispositivo:\r\nImpostazioni > Dispositivo > Scorrere verso il basso e toccare 7 volte il ‘Crea numero’ fino a quando non compare la scritta ‘adesso sei tu il programmatore";
                    case Languages.Ukrainian:
                        return "1) Під’єднайте Ваш Android-пристрій до свого комп’ютера.\r\n\r\n2) Активуйте на Вашому пристрої режим налаштування USB:\r\nНалаштування > Про телефон > Рухайтесь вниз і натисніть 7 разів на „Сформувати номер“, поки не з’явиться „Ви тепер розробник“.";
                    case Languages.Polish:
                        return "1) Podłącz swoje urządzenie z Androidem to twojego komputera\r\n\r\n2) Włącz 'Tryb debugowania USB' na twoim urządzeniu :\r\nUstawienia > Informacje o urządzeniu > Przewiń w dół i naciśnij 7 razy na 'Numer wersji' aż pojawi się komunikat 'Jesteś developerem'.";
                    case Languages.Danish:
                        // Five tab characters follow the blank line, so in the Danish text step 2
                        // starts after those tabs wherever tabs are rendered.
                        return "1) Tilslut Androidenheden til din computer\r\n\r\n\t\t\t\t\t2) Aktiver 'USB debugging mode' på enheden:\r\nIndstillinger > Om telefonen > Rul ned, og tryk 7 gange på 'Build nummer' indtil 'du er nu en udvikler' vises.";
                    case Languages.Hungarian:
                        return "1) Csatlakoztassa androidos készülékét a számítógéphez\r\n\r\n2) Engedélyezze az 'USB-hibakeresés' módot a készüléken:\r\nBeállítások > A telefonról > Koppintson 7-szer egymás után a Buildszám sorra, amíg a fejlesztővé válás üzenet meg nem jelenik.";
                    case Languages.Dutch:
                        return "1) Verbind je Android apparaat met je computer\r\n\r\n2) Zet de 'USB debugging modus' op je apparaat aan:\r\nInstellingen > Over Telefoon > Scroll naar beneden en tik 7 keer op 'Build number' tot 'je bent nu een ontwerper' wordt getoond.";
                    case Languages.Swedish:
                        return "1) Anslut din Android-enhet till din dator\r\n\r\n2) Aktivera 'USB-felsökningsläge' på din enhet:\r\nInställningar> Om telefon> Rulla ned och tryck 7 gånger på 'Bygg nummer' tills 'du är en utvecklare' visas.";
                    case Languages.Czech:
                        return "1) Připojte vaše Android zařízení k počítači\r\n\r\n2) Zapněte 'Režim ladění USB' na vašem telefonu :\r\nNastavení > Informace o telefonu > Srolujte dolů a sedmkrát klikněte na 'Číslo sestavení' dokud neuvidíte hlášku 'Nyní jste vývojář'.";
                    case Languages.Norwegian:
                        return "1) Koble til Android-enheten til datamaskinen\r\n\r\n2) Aktiver 'USB-feilsøkingsmodus' på enheten din:\r\nInnstillinger > Om telefonen > Rull ned og trykk 7 ganger på 'Byggnummer' til 'du er nå en utvikler' vises.";
                    case Languages.Vietnamese:
                        // Vietnamese and Korean separate their lines with \n alone, while most
                        // other entries use \r\n. Code that splits the text on \r\n would find no
                        // breaks in these two.
                        return "1) Kết nối thiết bị Android với máy tính\n\n2) Bật chế độ gỡ lỗi USB trên thiết bị:\nCài đặt > Giới thiệu điện thoại > Cuộn xuống và nhấn 7 lần vào 'Số bản dựng' đến khi hiện 'Bạn đã là nhà phát triển'.";
                    case Languages.Korean:
                        return "1) Android 기기를 컴퓨터에 연결하세요\n\n2) 기기에서 'USB 디버깅 모드'를 켜세요:\n설정 > 휴대전화 정보 > 아래로 스크롤한 후 '빌드 번호'를 7번 눌러 '개발자가 되었습니다' 메시지가 표시되도록 하세요.";
                    case Languages.French:
                        // The escaped double quotes place literal quotation marks around the menu
                        // label. Mixing them with single quotes elsewhere in this literal needs no
                        // further escaping.
                        return "1) Connectez votre Android à votre PC\r\n\r\n2) Activez le mode de debogage USB sur votre Android:\r\nParamètre > A propos de l'appareil (ou Plus) > allez en bas, et appuyez 7 fois sur \"Numéro de version\" jusqu'à l'affichage du message 'vous êtes maintenant en mode développeur'.";
                    default:
                        // Default English instructions, using \r\n line breaks, for English and
                        // any unlisted language.
                        return "1) Connect your Android device to your computer\r\n\r\n2) Enable the 'USB debugging mode' on your device :\r\nSettings > About Phone > Scroll down and tap 7 times on the 'Build number' until 'you're now a developer' is displayed.";
                }
            }
        }
    }
}
