/*
 * Every property below reads the shared lang value at the moment it is called and returns one
 * fixed string from a switch over Languages. A change of language therefore shows up on the next
 * read, with no reload step. Nothing is cached and no property has a field of its own, so lang is
 * the only state they share. A language value without its own case falls to the default branch, so
 * every getter returns a non-null string. Only the licence warning needs extra work from the
 * caller, who must fill its {0} slot with a day count before showing it.
 */
using Enums;

namespace QuateTia.Screenpresso { 
    public static partial class Resources2
    {
        /// <summary>
        /// Caption for the action that sends the chosen images over FTP. The getter is a pure
        /// lookup with no side effects. A control can read it as often as it likes at the cost of
        /// one switch.
        /// </summary>
        public static string SendTheSelectedImageToFTP
        {
            // There is no backing field, so the string is chosen again on every read. A control
            // that copied the text earlier keeps the old language until it reads this property
            // again.
            get
            {
                // The case labels are distinct enum constants, so their order has no effect on
                // which string comes back. C# also allows no fall-through between cases, so each
                // matching case returns its own text and nothing else.
                switch (lang)
                {
                    // The parentheses around the constant change nothing. (Languages.Spanish) is
                    // the same constant pattern as Languages.Spanish, which the other properties
                    // use without them.
                    case (Languages.Spanish):
                        return "Enviar las imágenes seleccionadas mediante FTP";
                    // Chinese and ChineseTrad are separate Languages values, each with its own
                    // case, so each script gets its own wording. Supporting another script means
                    // adding a case, not editing this one.
                    case (Languages.Chinese):
                        return "使用FTP发送选定的图像";
                    case (Languages.ChineseTrad):
                        return "使用FTP發佈選定的圖片";
                    case (Languages.German):
                        return "Senden Sie das ausgewählte Bild via FTP";
                    case (Languages.Turkish):
                        return "Seçilen görüntüleri FTP ile gönder";
                    case (Languages.Georgian):
                        return "მონიშნული სურათების FTP-თი გაგზავნა";
                    case (Languages.Russian):
                        return "Отправить выбранное изображение через FTP";
                    case (Languages.Portuguese):
                        return "Enviar imagens seleccionadas via FTP";
                    // Brazilian has its own case next to Portuguese, so the two variants can word
                    // the same caption differently, as they do here.
                    case (Languages.Brazilian):
                        return "Enviar as imagens selecionadas via FTP";
                    case (Languages.Japanese):
                        return "選択された画像をFTPで送信";
                    // The Arabic string is stored in logical order. Whether it is drawn right to
                    // left depends on the RightToLeft setting of the control that shows it, not on
                    // anything in this getter.
                    case (Languages.Arabic):
                        return "ارسل الصور المحددة بواسطة ناقل الملفات";
                    case (Languages.Italian):
                        return "Invia le immagini selezionate via FTP";
                    case (Languages.Ukrainian):
                        return "Надіслати вибране зображення через FTP";
                    case (Languages.Polish):
                        return "Wyślij zaznaczone obrazy na FTP";
                    case (Languages.Danish):
                        return "Send valgte billede via FTP";
                    case (Languages.Hungarian):
                        return "Kiválasztott képek küldése FTP-n keresztül";
                    case (Languages.Dutch):
                        return "Verzend geselecteerde beelden via FTP";
                    case (Languages.Swedish):
                        return "Skicka valda bilder med FTP";
                    case (Languages.Czech):
                        return "Odeslat vybrané obrázky přes FTP";
                    case (Languages.Norwegian):
                        return "Send valgte bilder via FTP";
                    case (Languages.Vietnamese):
                        return "Gửi ảnh đã chọn qua FTP";
                    case (Languages.Korean):
                        return "선택한 이미지를 FTP로 보내기";
                    case (Languages.French):
                        return "Envoi les images sélectionnées via FTP";
                    // Reached for every value without a case above. Example: if lang holds a value
                    // with none of the 23 cases, no label matches and the getter returns the
                    // English text. An integer cast to Languages that names no member also lands
                    // here, rather than throwing.
                    default:
                        return "Send selected images via FTP";
                }
            }
        }
        /// <summary>
        /// Label placed before the field that holds the FTP server address. Most texts end in a
        /// colon. A few, such as the Georgian and Japanese ones, have none, and the getter returns
        /// each exactly as written.
        /// </summary>
        public static string ServerPath
        {
            get
            {
                // This is the same lookup as in the other properties: one read of lang, one
                // returned string, and no fallback chain beyond the default branch.
                switch (lang)
                {
                    case (Languages.Spanish):
                        return "Dirección FTP :";
                    case (Languages.Chinese):
                        return "FTP地址 :";
                    // ChineseTrad returns the same text as Chinese here, but it still needs its
                    // own case. Removing it would give Traditional Chinese users the English
                    // default, not the Chinese string, because cases do not fall through.
                    case (Languages.ChineseTrad):
                        return "FTP地址 :";
                    case (Languages.German):
                        return "FTP-Adresse:";
                    case (Languages.Turkish):
                        return "FTP adresi :";
                    case (Languages.Georgian):
                        return "FTP მისამართი";
                    case (Languages.Russian):
                        return "FTP адрес:";
                    case (Languages.Portuguese):
                        return "Endereço FTP :";
                    // Portuguese and Brazilian also return identical text for this label. Each
                    // keeps its own case for the same reason as the Chinese pair: dropping either
                    // one sends that language to English.
                    case (Languages.Brazilian):
                        return "Endereço FTP :";
                    case (Languages.Japanese):
                        return "FTPアドレス";
                    case (Languages.Arabic):
                        return "عنوان ناقل الملفات :";
                    case (Languages.Italian):
                        return "Indirizzo FTP :";
                    case (Languages.Ukrainian):
                        return "FTP-адреса:";
                    case (Languages.Polish):
                        return "Adres FTP :";
                    case (Languages.Danish):
                        return "FTP adresser";
                    case (Languages.Hungarian):
                        return "FTP cím :";
                    case (Languages.Dutch):
                        return "FTP adres :";
                    case (Languages.Swedish):
                        return "FTP adress :";
                    case (Languages.Czech):
                        return "FTP adresa :";
                    case (Languages.Norwegian):
                        return "FTP adresse :";
                    case (Languages.Vietnamese):
                        return "Địa chỉ FTP:";
                    case (Languages.Korean):
                        return "FTP 주소:";
                    case (Languages.French):
                        return "Adresse FTP :";
                    // English fallback, with no space before the colon. Several other texts, such
                    // as the French one, put a space there, and that spacing is returned
                    // unchanged.
                    default:
                        return "FTP address:";
                }
            }
        }

        /// <summary>
        /// Label for the custom address field. It reads the same lang as ServerPath, so after a
        /// language change both labels come back in the same language when read again.
        /// </summary>
        public static string CustomPath
        {
            get
            {
                // Same lookup shape as the other getters. A language added to Languages gets
                // English here until a case for it is written.
                switch (lang)
                {
                    case (Languages.Spanish):
                        return "Dirección personalizada :";
                    case (Languages.Chinese):
                        return "自定义地址 :";
                    case (Languages.ChineseTrad):
                        return "自訂地址 :";
                    case (Languages.German):
                        return "Eigene Adresse:";
                    case (Languages.Turkish):
                        return "Özel adres :";
                    case (Languages.Georgian):
                        return "მორგებული მისამართი :";
                    case (Languages.Russian):
                        return "Настраиваемый адрес:";
                    case (Languages.Portuguese):
                        return "Endereço personalizado :";
                    case (Languages.Brazilian):
                        return "Endereço personalizado:";
                    case (Languages.Japanese):
                        // The Japanese text ends in a full-width colon rather than an ASCII ':'.
                        // Any comparison or split on ':' against the returned text would not match
                        // it.
                        return "カスタムアドレス：";
                    case (Languages.Arabic):
                        return "عنوان مخصص :";
                    case (Languages.Italian):
                        return "Indirizzo personalizzato :";
                    case (Languages.Ukrainian):
                        return "Замовлена адреса:";
                    case (Languages.Polish):
                        return "Ustaw adres :";
                    case (Languages.Danish):
                        return "Tilpasset adresse :";
                    case (Languages.Hungarian):
                        return "Egyéni cím :";
                    case (Languages.Dutch):
                        return "Klant adres :";
                    case (Languages.Swedish):
                        return "Standard adress :";
                    case (Languages.Czech):
                        return "Vlastní adresa :";
                    case (Languages.Norwegian):
                        return "Egendefinert adresse :";
                    case (Languages.Vietnamese):
                        return "Địa chỉ tùy chỉnh:";
                    case (Languages.Korean):
                        return "사용자 지정 주소:";
                    case (Languages.French):
                        return "Adresse personnalisée :";
                    // Default branch for every language without a case above.
                    default:
                        return "Custom address:";
                }
            }
        }
        /// <summary>
        /// Hint text describing the placeholders a custom FTP output format may contain: [path],
        /// [filename], [host], and numbered segments [1] up to [n] for subfolders. The getter only
        /// returns the hint and substitutes nothing. The brackets therefore reach the screen
        /// literally.
        /// </summary>
        public static string FTPCustomOutputFormat
        {
            get
            {
                switch (lang)
                {
                    case (Languages.Spanish):
                        return " Formato de salida personalizada: [path], [filename], [host], [1] a [n] para sub carpetas";
                    case (Languages.Chinese):
                        return "自定义输出格式:关于子文件夹[路径],[文件名],[主机],[1]~[n]";
                    case (Languages.ChineseTrad):
                        return "自定義輸出格式：[路徑]，[文件名稱]，[主機]，[1]到[n]的子文件夾";
                    // The bracketed names are part of the translated text, so they differ by
                    // language. This German text shows [Pfad] and [Dateiname], while the French,
                    // Italian and Vietnamese texts keep [path] and [filename].
                    case (Languages.German):
                        return "Benutzerdefiniertes Ausgabeformat: [Pfad], [Dateiname], [Host], [1] bis [n] für Unterordner";
                    case (Languages.Turkish):
                        return "Özel çıktı formatı: [yol], [dosya adı], [yönetici], alt klasörler için buradan > [1], buraya > [n] kadar";
                    case (Languages.Georgian):
                        return "მომხმარებლის გამომავალი ფორმატი : [გზა], [ფაილის სახელი], [ჰოსტი], [1], რომ [n] ქვესაქაღალდესათვის";
                    case (Languages.Russian):
                        return "Настраиваемый формат на выходе: [путь], [имя файла], [хост], от [1] до [n] для вложенных папок";
                    case (Languages.Portuguese):
                        return "Formato de saída personalizado : [caminho], [nomeficheiro], [anfitrião], [1] para [n] para subpastas";
                    case (Languages.Brazilian):
                        return "Formato de saída personalizado : [caminho], [nome de arquivo], [servidor], [1] até [n] para subpastas";
                    case (Languages.Japanese):
                        return "カスタム出力フォーマット: [パス], [ファイル名],[ ホスト], [1] に [n] サブフォルダの";
                    case (Languages.Arabic):
                        return "تكوين المخرج المعين: [المسار], [اسم الملف], [المضيف], [1] الى [ان] للملفات الفرعية";
                    case (Languages.Italian):
                        return "formato output personalizzato: [path], [filename], [host], [1] a [n] per sottocartelle";
                    case (Languages.Ukrainian):
                        return "Користувацький формат виведення: [шлях], [назва файла], [хост], від [1] до [n] для підтек";
                    case (Languages.Polish):
                        return "Niestandardowy format danych wyjściowych : [ścieżka], [nazwa pliku], [host], [1] do [n] dla podfolderów";
                    case (Languages.Danish):
                        return "Tilpasset outputformat : [sti ], [filnavn] , [vært] , [1] til [n] for undermapper";
                    case (Languages.Hungarian):
                        return "Egyéni kimeneti formátum: [útvonal], [fájlnév], [állomás], [1]-től [n]-ig az alkönyvtárak";
                    case (Languages.Dutch):
                        return "Aangepast output formaat : [pad], [bestandsnaam], [host], [1] tot [n] voor submappen";
                    case (Languages.Swedish):
                        return "Anpassat utdataformat: [sökväg], [filnamn], [värd], [1] till [n] för undermappar ";
                    case (Languages.Czech):
                        return "Vlastní formát výstupu : [cesta], [jméno souboru], [host], [1] až [n] pro podsložky";
                    case (Languages.Norwegian):
                        return "Egendefinert utdataformat: [bane], [filnavn], [vert], [1] til [n] for undermapper ";
                    case (Languages.Vietnamese):
                        return "Định dạng đầu ra tùy chỉnh: [path], [filename], [host], [1] đến [n] cho thư mục con";
                    case (Languages.Korean):
                        return "사용자 지정 출력 형식: [path], [filename], [host], 하위 폴더에는 [1]부터 [n]까지 사용";
                    case (Languages.French):
                        return "Format de sortie personnalisée : [path], [filename], [host], [1] à [n] pour les sous-répertoires";
                    // Fallback hint, with the placeholder names in English.
                    default:
                        return "Custom output format : [path], [filename], [host], [1] to [n] for subfolders";
                }
            }
        }
        /// <summary>
        /// Notice that the logo has been added to an image, paired with the offer to upgrade. Each
        /// text holds one \n, so the notice and the offer appear on two lines.
        /// </summary>
        public static string BrandingHasBeenAddedToTheImageGetTheProVersionToRemoveTheLogo
        {
            get
            {
                switch (lang)
                {
                    // \n is a bare line feed, not \r\n. Windows Forms labels and message boxes
                    // both break the line on it.
                    case (Languages.Spanish):
                        return "Se ha añadido una marca a la imagen.\nObtenga la version PRO para eliminar el logo!";
                    case (Languages.Chinese):
                        return "已经添加水印到图片!\n获取专业版以移除此水印!";
                    case (Languages.ChineseTrad):
                        return "已在圖片加入浮水印!\n取得專業版以移除浮水印!";
                    case (Languages.German):
                        return "Branding zum Bild hinzugefügt!\nMit der Pro-Version können Sie das Logo entfernen!";
                    case (Languages.Turkish):
                        return "Görüntüye damga eklendi.\nDamgayı kaldırmak için PRO sürüme geçiniz!";
                    case (Languages.Georgian):
                        return "სურათს დაემატება საფირმო ნიშანი!\nლოგოტიპის მოსაშორებლად შეიძინეთ პროფესიონალური ვერსია.";
                    case (Languages.Russian):
                        return "К изображению был добавлен наш фирменный знак!\nПриобретите Профессиональную версию, чтобы удалить этот логотип!";
                    case (Languages.Portuguese):
                        return "Marca d'água adicionada à imagem!\nObtenha a versão Pro para remover o logo!";
                    case (Languages.Brazilian):
                        return "Uma marca d'água foi adicionada à imagem!\nObtenha a versão Pro para remover o logo!";
                    case (Languages.Japanese):
                        return "画像の背景に製品のロゴが追加されます！\n製品のロゴを外すにはプロフェッショナル版をご利用ください！";
                    case (Languages.Arabic):
                        return "احصل على نسخة المحترف لازالة الشعار \n وسم اضيف الى الصورة";
                    case (Languages.Italian):
                        return "L'immagine è stata marchiata!\nAcquista la versione PRO per rimuovere il logo!";
                    case (Languages.Ukrainian):
                        return "До зображення було додано наш фірмовий логотип!\nПридбайте Професійну версію, щоб видалити цей логотип!";
                    case (Languages.Polish):
                        return "Logo Screenpresso dodane do obrazu!\nKup wersję PRO aby usunąć!";
                    case (Languages.Danish):
                        return "Der er føjet et logo til billedet.\nKøb PRO versionen for at fjerne det!";
                    case (Languages.Hungarian):
                        return "A címkét hozzáadtuk a képhez.\nVásárold meg a PRO változatot a logó eltávolításához!";
                    case (Languages.Dutch):
                        return "Watermerk is aan het beeld toegevoegd.\nAlleen met de PRO versie kan je het logo verwijderen!";
                    case (Languages.Swedish):
                        return "Vattenmärke har lagts till i bilden.\nHämta PRO-versionen för att ta bort logotypen!";
                    case (Languages.Czech):
                        return "Značka byla přidána do obrázku.\nZískejte PRO verzi pro odstranění loga!";
                    case (Languages.Norwegian):
                        return "Merkevare er lagt til i bildet.\nSkaff PRO-versjonen for å fjerne logoen!";
                    case (Languages.Vietnamese):
                        return "Logo đã được thêm vào ảnh.\nNâng cấp lên phiên bản PRO để xóa logo!";
                    case (Languages.Korean):
                        return "이미지에 로고가 추가되었습니다.\n로고를 제거하려면 PRO 버전을 이용하세요!";
                    case (Languages.French):
                        return "Le logo Screenpresso est ajouté dans l'image.\nPassez à la version PRO pour ne plus l'avoir !";
                    // The English default keeps the same two-part layout as the translations: the
                    // notice, a line break, then the offer.
                    default:
                        return "Branding has been added to the image.\nGet the PRO version to remove the logo!";
                }
            }
        }
        /// <summary>
        /// Message saying that the feature in use needs the PRO version. It is a single sentence
        /// with no \n and no placeholder, so it can go straight into a message box without
        /// formatting.
        /// </summary>
        public static string ForUsingThisFeatureYouMustUpgradeToProVersion
        {
            get
            {
                // The switch on lang works the same way as in every other property here. Only the
                // case label syntax differs.
                switch (lang)
                {
                    // These case labels have no parentheses around the constants. The compiler
                    // treats them exactly like the parenthesised labels elsewhere in the class.
                    case Languages.Spanish:
                        return "Para usar esta función, debe actualizar a la versión PRO";
                    case Languages.Chinese:
                        return "你必须升级到专业版才能使用此功能。";
                    case Languages.ChineseTrad:
                        return "你必須升級到專業版才可使用此功能.";
                    case Languages.German:
                        return "Um diese Funktion zu nutzen, müssen Sie auf die Pro-Version upgraden";
                    case Languages.Turkish:
                        return "Bu özelliği kullanmak için PRO sürüme yükseltme yapmalısınız.";
                    case Languages.Georgian:
                        return "ამ შესაძლებლობის გამოსაყენებლად, საჭიროა პროფესიონალურ ვერსიამდე განახლება.";
                    case Languages.Russian:
                        return "Для использования этой функции Вы должны обновиться до Профессиональной версии.";
                    case Languages.Portuguese:
                        return "Para usar esta funcionalidade, tem de actualizar para a versão PRO";
                    case Languages.Brazilian:
                        return "Para usar este recursos, você precisa atualizar para uma versão PRO";
                    case Languages.Japanese:
                        return "この機能を利用するには、プロフェッショナル版にアップグレードする必要があります。";
                    case Languages.Arabic:
                        return "لاسخدام هذه الخاصية, يجب عليك الترقية الى الاصدار الاحترافي";
                    case Languages.Italian:
                        return "Per usare questa funzione devi aggiornare alla versione PRO";
                    case Languages.Ukrainian:
                        return "Для використання цієї функції Ви повинні оновитись до Професійної версії.";
                    case Languages.Polish:
                        return "Aby móc używać tej funkcji musisz zrobić upgrade do wersji PRO.";
                    case Languages.Danish:
                        return "Denne funktion kræver opgradering til PRO versionen.";
                    case Languages.Hungarian:
                        return "Ennek a lehetőségnek a használatához frissítened kell a PRO változatra.";
                    case Languages.Dutch:
                        return "Om deze mogelijkheid te kunnen gebruiken moet je upgraden naar de PRO versie.";
                    case Languages.Swedish:
                        return "För att använda den här funktionen måste du uppgradera till PRO-versionen.";
                    case Languages.Czech:
                        return "Pro použití této funkce je potřeba upgradovat na verzi PRO.";
                    case Languages.Norwegian:
                        return "For å bruke denne funksjonen må du oppgradere til PRO-versjonen.";
                    case Languages.Vietnamese:
                        return "Để sử dụng tính năng này, bạn phải nâng cấp lên phiên bản PRO.";
                    case Languages.Korean:
                        return "이 기능을 사용하려면 PRO 버전으로 업그레이드해야 합니다.";
                    case Languages.French:
                        return "Pour utiliser cette fonctionnalité, vous devez passer en version PRO.";
                    // Fallback for any language without an entry above.
                    default:
                        return "For using this feature, you must upgrade to the PRO version.";
                }
            }
        }

        /// <summary>
        /// Warning that the licence will expire soon. Each text is a composite format string with
        /// one {0} slot for the number of days left. It must pass through string.Format, or an
        /// equivalent, before display; otherwise the user sees the braces literally.
        /// </summary>
        public static string YourLicenseKeyWillExpireIn0Days
        {
            get
            {
                // lang is read once per call. A string already formatted and shown keeps its
                // language even if lang changes afterwards.
                switch (lang)
                {
                    // Every case below keeps exactly one {0} and no other braces. A new
                    // translation must do the same, because a stray { or } makes string.Format
                    // throw FormatException unless it is doubled as {{ or }}.
                    case Languages.Spanish:
                        return "Su licencia expirará en {0} días.\nDebería adquirir una nueva ahora, pero puede ignorar este mensaje.";
                    case Languages.Chinese:
                        return "你的授权码还有 {0} 天到期。\n你应重新购买或者忽略此信息。";
                    case Languages.ChineseTrad:
                        return "你的授權碼剩餘 {0} 天到期.\n你應重新購買或忽略此訊息.";
                    case Languages.German:
                        return "Ihre Lizenz wird in {0} Tagen ablaufen.\nSie sollten einen neuen Schlüssel beantragen, können diese Nachricht aber auch ignorieren.";
                    case Languages.Turkish:
                        return "Lisans anahtarınızın geçerlilik süresi {0} gün sonra dolacaktır.\nŞimdi yeni bir kredi kullanmalısınız, fakat bu mesajı yok saymayı da tercih edebilirsiniz.";
                    case Languages.Georgian:
                        return "თქვენი ლიცენზიის ვადის ამოწურვამდე დარჩენილია {0} დღე.\nუნდა შეიძინოთ ახალი ლიცენზია, ასევე შეგიძლიათ ამ შეტყობინების უგულებელყოფა.";
                    case Languages.Russian:
                        return "Ваш лицензионный ключ истечёт через {0} дней,\nтеперь Вы должны сделать новую оплату, но Вы также можете просто игнорировать это сообщение.";
                    case Languages.Portuguese:
                        return "A sua chave de licença expirará em {0} dias.\nPode adquirir um novo crédito, mas também pode ignorar esta mensagem.";
                    case Languages.Brazilian:
                        return "Sua chave de licença expirará em {0} dias.\nVocê pode usar um crédito novo, mas também pode escolher ignorar esta mensagem.";
                    case Languages.Japanese:
                        return "使用中のライセンスキーは有効期限が{0}日後に切れます。\n新しいクレジットをご使用ください。なお、このメッセージは無視してもかまいません。";
                    case Languages.Arabic:
                        // Here {0} sits in the second part of the text. string.Format fills a slot
                        // by its index wherever it appears, so a translation may move it freely.
                        return "يجب عليك شراء ائتمان جديد, لكن كذلك يمكنك تجاهل هذه الرسالة\n مفتاح التفعيل خاصتك ستنتهي صلاحيته خلال {0} يوم";
                    case Languages.Italian:
                        return "La tua licenza scadrà tra {0} giorni.\nAdesso devi acquistare nuovi crediti, ma puoi anche scegliere di ignorare questo messaggio.";
                    case Languages.Ukrainian:
                        return "Ваш ліцензійний ключ втратить чинність за {0} днів.\nВам треба провести нову оплату зараз або Ви можете проігнорувати це повідомлення.";
                    case Languages.Polish:
                        return "Twoja licenja wygaśnie za {0} dni.\nPowinieneś kupić nową, ale możesz też zaznaczyć ignorowanie tej wiadomości.";
                    case Languages.Danish:
                        return "Din licens udløber om {0} dage\nDu kan købe en ny licens nu, eller vælge at ignorere denne meddelelse.";
                    case Languages.Hungarian:
                        return "A licenszkulcsod {0} nap múlva lejár.\nAjánlott most kreditet vásárolni, de akár figyelmen kívül is hagyhatod ezt az üzenetet.";
                    case Languages.Dutch:
                        return "Uw licentie verloopt in {0} dagen.\nU moet een nieuwe verlenging kopen, maar u kunt dit bericht ook negeren.";
                    case Languages.Swedish:
                        // The Swedish text has no \n, so it shows on one line.
                        return "Din licensnyckel upphör att gälla på {0} dagar. Du borde köpa en ny kredit.";
                    case Languages.Czech:
                        return "Váš licenční klíč vyprší za {0} dní.\nMěli byste si zakoupit nový kredit nyní, ale také můžete tuto zprávu ignorovat.";
                    case Languages.Norwegian:
                        return "Lisensnøkkelen din utløper om {0} dager.\nDu bør kjøpe en ny kreditt nå, men du kan også velge å ignorere denne meldingen.";
                    case Languages.Vietnamese:
                        return "Khóa giấy phép của bạn sẽ hết hạn sau {0} ngày.\nBạn nên mua thêm lượt sử dụng ngay, nhưng cũng có thể bỏ qua thông báo này.";
                    case Languages.Korean:
                        return "라이선스 키가 {0}일 후 만료됩니다.\n지금 크레딧을 추가 구매하는 것이 좋지만, 이 메시지를 무시할 수도 있습니다.";
                    case Languages.French:
                        return "Votre clé d'activation va expirer dans {0} jours.\nYous devriez utiliser un nouveau credit maintenant mais vous pouvez aussi choisir d'ignorer ce message.";
                    // Example: string.Format(YourLicenseKeyWillExpireIn0Days, 7) with no case
                    // matching gives "Your license key will expire in 7 days." followed by the
                    // second sentence on a new line.
                    default:
                        return "Your license key will expire in {0} days.\nYou should purchase a new credit now, but you may also choose to ignore this message.";
                }
            }
        }

        /// <summary>
        /// Caption for the online purchase button. In Windows Forms, an &amp; in a control's Text
        /// marks the next letter as the access key, which is underlined and triggered with Alt plus
        /// that letter.
        /// </summary>
        public static string BuyOnline
        {
            get
            {
                switch (lang)
                {
                    case (Languages.Spanish):
                        return "Comprar en línea";
                    // The simplified Chinese text has (L) with no &, so it shows literally as (L)
                    // and sets no access key.
                    case (Languages.Chinese):
                        return "在线购买(L)";
                    // Here (&L) makes L the access key: the caption shows (L) with the L
                    // underlined, and Alt+L presses the button. Any other text containing a single
                    // & would be treated the same way; a literal ampersand needs &&.
                    case (Languages.ChineseTrad):
                        return "線上購買(&L)";
                    case (Languages.German):
                        return "Online kaufen";
                    case (Languages.Turkish):
                        return "Çevrimiçi satın al";
                    case (Languages.Georgian):
                        return "ინტერნეტით შეძენა";
                    case (Languages.Russian):
                        return "Купить через Интернет";
                    case (Languages.Portuguese):
                        return "Comprar online";
                    case (Languages.Brazilian):
                        return "Comprar online";
                    case (Languages.Japanese):
                        return "オンラインで購入";
                    case (Languages.Arabic):
                        return "الشراء عبر الانترنت";
                    case (Languages.Italian):
                        return "Acquista online";
                    case (Languages.Ukrainian):
                        return "Придбати в мережі";
                    case (Languages.Polish):
                        return "Kup online";
                    case (Languages.Danish):
                        return "Køb online";
                    case (Languages.Hungarian):
                        return "Megvásárlás az interneten";
                    case (Languages.Dutch):
                        return "Online kopen";
                    case (Languages.Swedish):
                        return "Köp online";
                    case (Languages.Czech):
                        return "Zakoupit online";
                    case (Languages.Norwegian):
                        return "Kjøp på nett";
                    case (Languages.Vietnamese):
                        return "Mua trực tuyến";
                    case (Languages.Korean):
                        return "온라인 구매";
                    case (Languages.French):
                        return "Acheter en ligne";
                    // English fallback, with no access key.
                    default:
                        return "Buy online";
                }
            }
        }
    } 
}
