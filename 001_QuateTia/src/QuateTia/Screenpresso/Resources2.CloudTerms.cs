/*
 * Supplies localized texts for sharing media through the cloud service: a size-limit error, a
 * format notice, a recipients label, the terms of use and a terms title. Each property switches on
 * the shared lang value at every read and returns a literal, with an English default. Two texts
 * are format strings: the size error takes three arguments and the title takes one, and a caller
 * must run them through a formatter before display. The other three are shown as returned.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Format string for the upload size rejection. {0} names the file; {1} and {2} are the
        /// file size and the allowed maximum, and every translation appends its own megabyte unit
        /// after them, so callers pass the numbers already in megabytes. With "a.mp4", 120 and 100,
        /// the English text becomes "File a.mp4 is too large to be uploaded.\nFile size: 120MB\nMax
        /// allowed file size: 100MB".
        /// </summary>
        public static string File0IsTooLargeToBeUploadedFileSize1MaxAllowedFileSize2
        {
            // The getter has no side effects; it only picks a constant by language. Reading it
            // repeatedly is therefore harmless and always yields the same text while lang is
            // unchanged.
            get
            {
                // lang is read on every get and nothing is cached, so a change of lang shows on
                // the next read of this property.
                switch (lang)
                {
                    // Each translation may move or leave out a placeholder, but none may use an
                    // index above {2}. Callers supply three arguments, and string.Format throws
                    // FormatException for a higher index. Any literal brace added to a translation
                    // must be written as {{ or }} for the same reason.
                    case Languages.Spanish:
                        // Line breaks here are \n alone. The parentheses around the literal have
                        // no effect on the returned value. With "a.mp4", 120 and 100, the first
                        // line reads "El archivo a.mp4 es demasiado grande para ser enviado."
                        return ("El archivo {0} es demasiado grande para ser enviado.\nTamaño de archivo: {1}MB\nTamaño de archivo máximo permitido: {2}MB");
                    case Languages.Chinese:
                        return ("文件{0}太大,未能上传.\n文件大小: {1}MB\n文件大小上限: {2}MB");
                    case Languages.ChineseTrad:
                        return ("檔案{0}太大,未能上傳.\n檔案大小: {1}MB\n檔案大小上限: {2}MB");
                    case Languages.German:
                        return ("Datei {0} ist zu groß zum Hochladen.\nDateigröße: {1}MB\nMaximal erlaubte Dateigröße: {2}MB");
                    case Languages.Turkish:
                        // {0} opens the Turkish sentence. With "a.mp4", 120 and 100, the first
                        // line reads "a.mp4 dosyası yüklenemeyecek kadar çok büyük.". Placeholders
                        // are filled by index, not by their position in the text.
                        return ("{0} dosyası yüklenemeyecek kadar çok büyük.\nDosya boyutu: {1}MB\nİzin verilen azami dosya boyutu: {2}MB");
                    case Languages.Georgian:
                        // Here the unit after {1} and {2} is written in the script of the
                        // language, as it is in the Russian, Ukrainian, Arabic and French texts.
                        // The size arguments must therefore carry no unit of their own, or the
                        // unit would show twice.
                        return ("ფაილი {0} ძალიან დიდია იმისათვის, რომ აიტვირთოს.\nფაილის ზომა: {1}მბ\nდაშვებული ზომა: {2}მბ");
                    case Languages.Russian:
                        return ("Файл {0} слишком большой для загрузки.\nРазмер файла: {1}Mб\nМаксимально разрешённый размер файла: {2}Mб");
                    case Languages.Portuguese:
                        // The Portuguese text has no \n, so all three parts show on one line,
                        // separated only by spaces.
                        return ("Ficheiro {0} é demasiado largo para ser carregado. Tamanho do ficheiro: {1}MB Tamanho de ficheiro máximo permitido: {2}MB");
                    case Languages.Brazilian:
                        // Here a space separates each number from MB, as in the Swedish,
                        // Ukrainian, Vietnamese and Arabic texts. The spacing is fixed inside each
                        // literal and cannot be set by the caller.
                        return ("Arquivo {0} é muito grande para ser enviado.\nTamanho do arquivo: {1} MB\nMáximo permitido: {2} MB");
                    case Languages.Japanese:
                        return ("ファイル{0}は容量が大きすぎて送信できません。\nファイルのサイズ: {1}MB\n最大サイズ: {2}MB");
                    case Languages.Arabic:
                        // Spaces stand on both sides of each \n here, so the second and third
                        // lines begin with a space.
                        return ("ملف {0} كبير جدا لكي يرسل. \n حجم ملف: {1} م ب \n الحد الاقصى المسموح به لحجم الملف: {2} م ب");
                    case Languages.Italian:
                        return ("Il file {0} è troppo grande per essere caricato.\nDimensione: {1}MB\nDimensione massima consentita: {2}MB");
                    case Languages.Ukrainian:
                        return ("Файл {0} завеликий для вивантаження.\nРозмір файла: {1} МБ\nМаксимальний дозволений розмір: {2} МБ");
                    case Languages.Polish:
                        return ("Plik {0} jest zbyt duży aby go wysłać.\nRozmiar pliku: {1}MB\nMaksymalny rozmiar pliku: {2}MB");
                    case Languages.Danish:
                        return ("Filen {0} er for stor til upload.\nFilstørrelse: {1}MB\nMaks. tilladt: {2}MB");
                    case Languages.Hungarian:
                        return ("A(z) {0} túl nagy méretű a feltöltéshez.\nFájlméret: {1}Maximálisan engedélyezett fájlméret: {2}MB");
                    case Languages.Dutch:
                        return ("Bestand {0} is te groot om te uploaden.\nbestands grootte is: {1}MB\nMaximaal toegestane bestands grootte: {2}MB");
                    case Languages.Swedish:
                        // Spaces stand before each \n and between each number and MB, so the first
                        // two lines end with a trailing space.
                        return ("Filen {0} är för stor för att kunna laddas upp. \nFil storlek: {1} MB \nMax tillåten filstorlek: {2} MB");
                    case Languages.Czech:
                        return ("Soubor {0} je příliš velký pro nahrání.\nVelikost souboru: {1}MB\nPovolená maximální velikost souboru: {2}MB");
                    case Languages.Norwegian:
                        return ("Filen {0} er for stor til å lastes opp.\nFilstørrelse: {1}MB\nMaks tillatt filstørrelse: {2} MB");
                    case Languages.Vietnamese:
                        return ("Tệp {0} quá lớn để tải lên.\nKích thước tệp: {1} MB\nKích thước tối đa cho phép: {2} MB");
                    case Languages.Korean:
                        // {0} leads here as well. With "a.mp4", the first line starts with "a.mp4
                        // 파일이".
                        return ("{0} 파일이 너무 커서 업로드할 수 없습니다.\n파일 크기: {1}MB\n최대 허용 크기: {2}MB");
                    case Languages.French:
                        // French writes Mo after both numbers. With 120 and 100, the last two
                        // lines read "Taille du fichier: 120Mo" and "Taille max autorisée: 100Mo".
                        return ("Le fichier {0} est trop volumineux pour être envoyé.\nTaille du fichier: {1}Mo\nTaille max autorisée: {2}Mo");
                    // This branch covers English and any Languages value without its own case.
                    // Every path returns a string literal, so the getter never returns null.
                    default:
                        // string.Format renders {1} and {2} with the current culture, so a
                        // fractional size such as 1.5 can show as 1,5 under a culture with a
                        // decimal comma. This getter has no control over that.
                        return ("File {0} is too large to be uploaded.\nFile size: {1}MB\nMax allowed file size: {2}MB");
                }
            }
        }

        /// <summary>
        /// Plain notice with no placeholders, so it can be shown as is. If it is ever passed
        /// through string.Format, any brace added to a translation must be doubled.
        /// </summary>
        public static string OnlyMp4FilesAreSupported
        {
            get
            {
                switch (lang)
                {
                    // Every translation names the format as MP4 in Latin letters, so the format
                    // name reads the same in every language, even where the rest of the text is in
                    // another script.
                    case Languages.Spanish:
                        return ("Solo se soportan archivos MP4.");
                    case Languages.Chinese:
                        return ("仅支持MP4文件.");
                    case Languages.ChineseTrad:
                        return ("僅支持MP4檔案.");
                    case Languages.German:
                        return ("Nur MP4-Dateien werden unterstützt.");
                    case Languages.Turkish:
                        return ("Sadece MP4 dosyaları desteklenmektedir.");
                    case Languages.Georgian:
                        return ("მხარდაჭერილია მხოლოდ MP4 ფაილი.");
                    case Languages.Russian:
                        return ("Поддерживаются файлы только формата MP4.");
                    case Languages.Portuguese:
                        return ("Apenas ficheiros MP4 são suportados.");
                    case Languages.Brazilian:
                        return ("Somente arquivos MP4 são suportados.");
                    case Languages.Japanese:
                        return ("MP4のファイルのみ対応");
                    case Languages.Arabic:
                        return ("فقط MP4 يتم دعم ملفات.");
                    case Languages.Italian:
                        return ("Sono supportati solo i files MP4.");
                    case Languages.Ukrainian:
                        return ("Підтримуються лише файли MP4.");
                    case Languages.Polish:
                        return ("Tylko pliki MP4 są wspierane.");
                    case Languages.Danish:
                        return ("Kun MP4 filer understøttes.");
                    case Languages.Hungarian:
                        return ("Csak MP4 fájlok támogatottak.");
                    case Languages.Dutch:
                        return ("Alleen MP4 bestanden worden ondersteund.");
                    case Languages.Swedish:
                        return ("Endast MP4-filer stöds.");
                    case Languages.Czech:
                        return ("Jsou podporovány pouze soubory formátu MP4.");
                    case Languages.Norwegian:
                        return ("Kun MP4-filer støttes.");
                    case Languages.Vietnamese:
                        return ("Chỉ hỗ trợ tệp MP4.");
                    case Languages.Korean:
                        return ("MP4 파일만 지원됩니다.");
                    case Languages.French:
                        // This literal has no parentheses, unlike the other cases. Parentheses
                        // around a returned expression change nothing, so both forms return the
                        // literal as written.
                        return "Seuls les fichier MP4 sont supportés.";
                    // This text states MP4 as the only accepted format. If the accepted formats
                    // change, every translation above must be reworded to match.
                    default:
                        return ("Only MP4 files are supported.");
                }
            }
        }

        /// <summary>
        /// Label for the recipient address field. The separator is spelled out in the words of each
        /// translation and is not a parameter, so changing the separator means rewriting every
        /// case. Each text already ends with a colon, with or without a space before it, so the
        /// caller should not append one.
        /// </summary>
        public static string Recipients
        {
            // The getter only returns the label text. It neither reads nor splits the addresses
            // typed into the field, so how they are separated is up to whatever parses them.
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return ("Separarar con coma los Emails de los destinatarios :");
                    case Languages.Chinese:
                        return ("用分号隔开不同收件人的e-mail地址 :");
                    case Languages.ChineseTrad:
                        return ("用分號隔開不同收件人的e-mail地址 :");
                    case Languages.German:
                        return ("Mit Komma getrennte E-Mail-Adressen der Empfänger:");
                    case Languages.Turkish:
                        return ("Alıcıların virgülle ayrıldığı e-posta adresleri :");
                    case Languages.Georgian:
                        return ("მრავალი ელ.ფოსტის ჩასაწერად გამოიყენეთ მძიმე :");
                    case Languages.Russian:
                        return ("Адреса электронной почты получателей через запятую:");
                    case Languages.Portuguese:
                        return ("Endereços de email dos destinatários separados por vírgula :");
                    case Languages.Brazilian:
                        return ("Endereços de e-mail dos destinatários separados por vírgula:");
                    case Languages.Japanese:
                        return ("コンマで区切られた複数のEメールアドレス :");
                    case Languages.Arabic:
                        return ("عناوين البريد الالكتروني مفصولة بفواصل من المستلمين :");
                    case Languages.Italian:
                        return ("Email dei destinatari separati da virgola :");
                    case Languages.Ukrainian:
                        return ("Адреси електронної пошти одержувачів через кому:");
                    case Languages.Polish:
                        return ("Oddzielone przecinkami adresy e-mail odbiorców :");
                    case Languages.Danish:
                        return ("Kommaopdelte mailadresser på modtagere :");
                    case Languages.Hungarian:
                        return ("A címzettek vesszővel elválasztott emailcímei :");
                    case Languages.Dutch:
                        return ("E-mail adressen van de ontvangers scheiden door een komma :");
                    case Languages.Swedish:
                        return ("Komma separerade e-postadresser till mottagarna:");
                    case Languages.Czech:
                        return ("Čárkou oddělene e-mailové adresy příjemců :");
                    case Languages.Norwegian:
                        return ("Kommaseparerte e-postadresser til mottakerne:");
                    case Languages.Vietnamese:
                        return ("Địa chỉ email của người nhận, cách nhau bằng dấu phẩy:");
                    case Languages.Korean:
                        // The Korean label puts the separator note in parentheses after the field
                        // name and ends with a colon with no space before it.
                        return ("받는 사람의 이메일 주소(쉼표로 구분):");
                    case Languages.French:
                        return "Emails des destinataires séparés par une virgule :";
                    // This is the fallback for English and for any language not listed. It never
                    // returns null.
                    default:
                        return "Comma separated email addresses of the recipients :";
                }
            }
        }

        /// <summary>
        /// Multi-line terms text with no placeholders. Line breaks are \r\n in most translations
        /// but \n in the Vietnamese and Korean ones, so code that splits or measures this text by
        /// lines has to accept both.
        /// </summary>
        public static string SpCloudTermOfUse2
        {
            // Hungarian is such a language: it has no case in this switch, so it gets the English
            // terms while the other properties here return Hungarian text for it.
            get
            {
                // A language without a case here gets the English default, even if other
                // properties in this file translate it.
                switch (lang)
                {
                    case Languages.Spanish:
                        // Each item starts on its own line after \r\n, and the first line is the
                        // heading. Keep that order when adding a language, so that every
                        // translation lays out the same way in the same control.
                        return ("Condiciones de uso:\r\n- El contenido compartido por los usuarios deber cumplir con las leyes internacionales del Copyright.\r\n- No está permitido a los usuarios publicar material que contenga pornografía y contenidos que fomenten El odio o la violencia.\r\n- Nuestros servicios No pueden ser utilizador con propósitos ilegales o para la promoción de actividades peligrosas o ilegales.\r\n- Es nuestra política responder a declaraciones de infracción de los derechos de Copyright.\r\n- Los usuarios permiten a QUATETIA SAS publicar sus archivos seleccionados en el servicio de compartición ScreenpressoCloud y en sus URLs.");
                    // Simplified and Traditional Chinese return the same literal through separate
                    // cases, so editing one leaves the other unchanged.
                    case Languages.Chinese:
                        return ("使用條款\r\n- 用户所共享的内容必须符合国际版权法:\r\n- 用戶不得發佈涉及色情、侮蔑及暴力內容的言論.\r\n- 不應利用我們的服務從事非法用途或扇動非法的危險活動.\r\n- 我们响应涉嫌侵权的通知.\r\n- QUATETIA SAS有權發佈用戶在共享服務ScreenpressoCloud及其網頁中所選定的檔案.");
                    case Languages.ChineseTrad:
                        return ("使用條款\r\n- 用户所共享的内容必须符合国际版权法:\r\n- 用戶不得發佈涉及色情、侮蔑及暴力內容的言論.\r\n- 不應利用我們的服務從事非法用途或扇動非法的危險活動.\r\n- 我们响应涉嫌侵权的通知.\r\n- QUATETIA SAS有權發佈用戶在共享服務ScreenpressoCloud及其網頁中所選定的檔案.");
                    case Languages.German:
                        return ("Nutzungsbedingungen:\r\n- Die geteilten Inhalte von Nutzern müssen mit internationalen Urheberrechten konform sein.\r\n- Es ist nicht gestattet, Material mit pornographischem, hasserfülltem oder gewalttätigem Inhalt zu veröffentlichen.\r\n- Unsere Dienste dürfen nicht für rechtswidrige Zwecke oder zur Förderung gefährlicher und illegaler Aktivitäten verwendet werden.\r\n- Es steht uns frei, bei Hinweisen auf mutmaßliche Urheberrechtsverletzungen zu reagieren und diese Inhalte zu löschen.\r\n- Der Nutzer erlaubt QUATETIA SAS, ihre ausgewählten Dateien auf dem Sharing-Dienst ScreenpressoCloud und dessen URLs zu veröffentlichen.");
                    case Languages.Turkish:
                        return ("Kullanım şartları:\r\n- Kullanıcıların paylaştığı içerik, uluslararası telif hakları yasalarıyla uyumlu olmalıdır.\r\n- Kullanıcılar; pornografi, nefret söylemi veya şiddet unsuru içeren öğeler yayınlayamaz.\r\n- Hizmetlerimiz hukuka aykırı amaçlarla veya tehlikeli ve kanundışı etkinliklerin propagandasını yapmak için kullanılamaz.\r\n- Telif hakkı ihlali iddialarına ilişkin açık bildirimlere yanıt vermek bizim politikamızdır.\r\n- Kullanıcılar, seçili dosyalarını; ScreenpressoCloud paylaşım servisi üzerinden ve kendi adresinde yayınlanması için QUATETIA SAS'a izin verir.");
                    case Languages.Georgian:
                        return ("Terms of use:\r\n- გაზიარებული მასალა უნდა შეესაბამებოდეს საერთაშორისო საავტორო უფლების სტანდარტებს.\r\n- მომხმარებლებს არ აქვთ უფლება, გაავრცელონ მასალა, რომელიც შეიცავს პორნოგრაფიას, ზიზღის ან ძალადობის ელემენტებს.\r\n- არ არის ნებადართული, ჩვენი მომსახურება გამოყენებულ იქნას არასამართლებრივი მიზნებისთვის ან საშიში თუ არალეგალური ქმედებებისთვის .\r\n- მომხმარებელი უფლებას აძლევს QUATETIA SAS-ს, რომ მითითებული ფაილები გამოქვეყნდეს საჯარო სერვისზე ScreenpressoCloud და მის მისამართებზე.");
                    case Languages.Russian:
                        return ("Условия использования:\r\n- Содержание выложенных материалов должно соответствовать международному законодательству об авторских правах.\r\n- Пользователи не могут публиковать материалы, содержащие порнографию, изображающие насилие и ненависть.\r\n- Сервис нельзя использовать с противозаконной целью или для пропаганды опасной или незаконной деятельности.\r\n- Наша политика предусматривает немедленное реагирование на заявления о возможном нарушении авторских прав.\r\n- Пользователи разрешают QUATETIA SAS публиковать свои выложенные на сервисе обмена содержимым ScreenpressoCloud файлы и ссылки на них.");
                    case Languages.Portuguese:
                        return ("Termos de utilização:\r\n- O conteúdo partilhado pelo os utilizadores deve estar em conformidade com as leis de direitos de autor internacionais.\r\n- Os utilizadores estão proibidos de publicar material que contenha pornografia e conteúdos ofensivos ou violentos.\r\n- Os nossos serviços não devem ser usados para questões fora da lei ou para promover atividades perigosas e ilegais.\r\n- É da nossa política responder a avisos de alegadas violações de direitos de autor.\r\n- Utilizadores permitem QUATETIA SAS publicar os seus ficheiros selecionados no serviço de partilha ScreenpressoCloud e os seus URLs.");
                    case Languages.Brazilian:
                        return ("Termos de uso:\r\n- O conteúdo compartilhado O conteúdo compartilhado dos usuários deve estar em conformidade com a lei internacional de direitos autorais.\r\n- Os usuários não têm permissão para publicar material que conteúdos de pornografia, conteúdo de ódio ou conteúdo violento.\r\n- Nossos serviços não devem ser usados para fins ilegais ou para a promoção de atividades perigosas e ilegais.\r\n- É nossa política responder a avisos claros de suposta violação de direitos autorais.\r\n- Os usuários permitem que QUATETIA SAS publique seus arquivos selecionados no serviço de compartilhamento ScreenpressoCloud e nas suas URLs.");
                    case Languages.Japanese:
                        return ("使用条件:\r\n- コンテンツを共有する場合は著作権に関する国際法を遵守していなくてはなりません。\r\n- 暴力的、侮蔑的、猥褻的な内容を公開してはいけません。\r\n- 危険な行為や犯罪行為を促すような目的で利用してはいけません。\r\n- 著作権の侵害が明らかになった場合は、然るべき措置を取ります。\r\n- ScreenpressoCloud、及びそのサイトで共有されたコンテンツはQUATETIA SASで公開されてもよいことに同意したうえでご利用ください。");
                    case Languages.Arabic:
                        return "شروط الاستخدام:\r\n-المحتوى المشترك من المستخدمين يجب ان يكون متوافقا مع قانون حقوق التاليف والنشر الدولية.\r\n-المستخدمين غير مسموح بنشر مواد محتويات المواد الاباحية، محتوى يحض على الكراهية او محتوى عنيف.\r\n-وينبغي ان لا تستخدم خدماتنا لاغراض غير قانونية او لترويج انشطة خطرة او غير مشروعة.\r\n-انها سياستنا على الاستجابة لمسح اشعارات انتهاك مزعوم لحقوق الطبع والنشر.\r\n-المستخدمين تسمح ساس زيفيرون نشر ملفاتك المحددة على خدمة مشاركة كلودبريسو وعلى محددات مواقع المعلومات به";
                    case Languages.Italian:
                        return ("Termini d'uso:\r\n- Il contenuto condiviso dagli utenti deve essere conforme alle leggi di copyright internazionali.\r\n- Gli utenti non sono autorizzati a pubblicare materiale contenente pornografia, incitanti all'odio o violenti.\r\n- Il nostro servizio non deve essere usato per scopi illeciti o per la promozione di attività pericolose e illegali;\r\n- È nostra politica rispondere a chiare segnalazioni di presunte violazioni del copyright.\r\n- Gli utenti autorizzano QUATETIA SAS a pubblicare i file selezionati sul servizio di condivisione Cluodpresso e sui suoi URLs");
                    case Languages.Ukrainian:
                        return ("Умови використання:\r\n- Вміст викладених матеріалів повинен відповідати міжнародному законодавству щодо авторських прав.\r\n- Користувачі не можуть викладати матеріали, що містять порнографію, зображають насильство та ненависть.\r\n- Сервіс не можна використовувати з протизаконною метою або для пропаганди небезпечної або незаконної діяльності.\r\n- Наша політика передбачає негайне реагування на заяви про ймовірне порушення авторських прав.\r\n- Користувачі дозволяють QUATETIA SAS викладати свої вибрані файли на сервісі обміну вмістом ScreenpressoCloud та у посиланнях.");
                    case Languages.Polish:
                        return ("Warunki użytkowania:\r\n- Materiały udostępniane przez użytkowników muszą być zgodne z międzynarodowym prawem autorskim.\r\n- Użytkownikom nie wolno publikować matriałów zawierających pornografię, treści rasistowskie lub brutalne.\r\n- Nasze usługi nie powinny być wykorzystywane do celów niezgodnych z prawem lub do promocji działań niebezpiecznych i nielegalnych.\r\n- Naszą polityką jest reagować na zawiadomienia o przypuszczalnym naruszeniu praw autorskich\r\n- Użytkownicy zezwalają QUATETIA SAS na publikowanie wybranych plików w usłudze udostępniania ScreenpressoCloud i na ich odnośnikach.");
                    case Languages.Danish:
                        return ("Betingelser :\r\n- Det delte materiale skal være i overensstemmelse med international lov om ophavsret.\r\n- Det er ikke tilladt at offentliggøre pornografisk, hadefuldt eller voldeligt materiale.\r\n- Vores ydelser bør ikke anvendes til ulovlige formål, eller til at fremme farlige og ulovlige aktiviteter.\r\n- Det er vores politik at reagere på meddelelser om påståede krænkelser af ophavsretten.\r\n- Brugeren giver QUATETIA SAS ret til at publicere dine filer på ScreenpressoCloud og tilhørende sider.");
                    case Languages.Dutch:
                        return ("Gebruiksvoorwaarden:\r\n=- de inhoud van de gedeelde bestanden mogen niet in strijd zijn met de internationele wetgeving inzake de auteursrechten.\r\n=- Het is de gebruikers niet toegestaan materiaal te publiceren Die pornografie, haatzaaiende of geweldadige inhoud bevat.\r\n=- Onze diensten mag niet worden gebruikt voor onrechtmatige doeleinden of voor promotie van gevaarlijke en illegale activiteiten.\r\n=- Het is ons beleid om met duidelijke kennisgevingen te reageren op vermeende inbreuk op auteursrechten.\r\n- Gebruikers geven QUATETIA SAS toestemming tot het publiceren van uw geselecteerde bestanden op de deel service ScreenpressoCloud en op zijn URLs.");
                    case Languages.Swedish:
                        return ("Användarvillkor: \r\nDet delade innehållet från användare måste överensstämma med den internationella \r\nupphovsrättslagen.- Användare har inte rätt att publicera material som innehåller innehåll, pornografi, hatligt innehåll eller våldsamt \r\ninnehåll.- Våra tjänster ska användas för olagliga ändamål eller för främjande av farliga och olagliga aktiviteter.- Det är vår policy att \r\nreagera på tydliga meddelanden om påstådd upphovsrättsintrång.- Användare tillåter QUATETIA SAS att publicera dina valda filer på delningstjänsten \r\nScreenPressCloud och på dess webbadresser. ");
                    case Languages.Czech:
                        return ("Podmínky použití:\r\n- Sdílený obsah od uživatelů musí být v souladu s mezinárodním autorským právem.\r\n- Uživatelé nejsou oprávněni publikovat materiál který obsahuje pornografii, nenávistný obsah nebo násilný obsah.\r\n- Naše služby nesmějí být používány k protiprávním účelům nebo za účelem propagace nebezpečných nebo nelegálních činností.\r\n- Naše politika je odpovídat na jasné podněty k udajnému porušení autorského práva.\r\n- Uživatele opravňují QUATETIA SAS k publikování jejich vybraných souborů na službě sdílení ScreenpressoCloud a na jejich URL.");
                    case Languages.Norwegian:
                        return ("Vilkår for bruk:\r\n– Det delte innholdet fra brukere må være i samsvar med internasjonal lov om opphavsrett.\r\n- Brukere har ikke lov til å publisere materiale som inneholder pornografi, hatefullt innhold eller voldelig innhold.\r\n– Tjenestene våre skal ikke brukes til ulovlige formål eller for å fremme farlige og ulovlige aktiviteter.\r\n– Det er vår policy å svare på tydelige varsler om påståtte brudd på opphavsretten.\r\n- Brukere lar QUATETIA SAS publisere de valgte filene dine på delingstjenesten ScreenpressoCloud og på dens URL-er. ");
                    case Languages.Vietnamese:
                        return ("Điều khoản sử dụng:\n- Nội dung người dùng chia sẻ phải tuân thủ luật bản quyền quốc tế.\n- Không được đăng nội dung khiêu dâm, thù hận hoặc bạo lực.\n- Không được dùng dịch vụ cho mục đích trái pháp luật hoặc quảng bá các hoạt động nguy hiểm và bất hợp pháp.\n- Chúng tôi có chính sách phản hồi các thông báo rõ ràng về cáo buộc vi phạm bản quyền.\n- Người dùng cho phép QUATETIA SAS đăng các tệp đã chọn lên dịch vụ chia sẻ ScreenpressoCloud và các URL của dịch vụ.");
                    case Languages.Korean:
                        // Korean, like Vietnamese, separates items with \n alone. A splitter that
                        // looks only for \r\n would return the whole Korean text as one piece.
                        return ("이용 약관:\n- 사용자가 공유하는 콘텐츠는 국제 저작권법을 준수해야 합니다.\n- 음란물, 혐오 콘텐츠 또는 폭력적인 콘텐츠를 게시할 수 없습니다.\n- 불법적인 목적이나 위험하고 불법적인 활동의 홍보에 서비스를 사용할 수 없습니다.\n- 당사는 저작권 침해 혐의에 대한 명확한 통지에 대응하는 것을 정책으로 합니다.\n- 사용자는 QUATETIA SAS가 선택한 파일을 ScreenpressoCloud 공유 서비스와 해당 URL에 게시하는 것을 허용합니다.");
                    case Languages.French:
                        return "Conditions d'utilisation :\r\n- Le contenu partagé par les utilisateurs doit être conforme aux lois internationales relatives aux droits d'auteurs.\r\n- Le service ne doit pas être utilisé à des fins illicites ou de promotion d'activités dangereuses ou illégales.\r\n- Nous nous engageons à répondre à toute déclaration clairement formulée de violation des droits d'auteur.\r\n- Les utilisateurs autorisent QUATETIA SAS à publier le contenu sélectionné sur le service de partage ScreenpressoCloud et sur ses URLs.";
                    // The company and service names are written literally into every translation
                    // and are not filled from a placeholder. Renaming either one means editing
                    // each case by hand.
                    default:
                        // Splitting this literal on \r\n yields the heading "Terms of use:"
                        // followed by five lines, each starting with "- ".
                        return ("Terms of use:\r\n- The shared content from users must be compliant with international copyright law.\r\n- Users are not allowed to publish material that contents pornography, hateful content or violent content.\r\n- Our services should not be used for unlawful purposes or for promotion of dangerous and illegal activities.\r\n- It is our policy to respond to clear notices of alleged copyright infringement.\r\n- Users allow QUATETIA SAS to publish your selected files on the sharing service ScreenpressoCloud and on its URLs.");
                }
            }
        }

        /// <summary>
        /// Title format. {0} is filled by the caller. It is a format string rather than a prefix
        /// joined to a name because the name's position differs by language: it comes first in
        /// Japanese, Korean, Danish, Chinese, Turkish and Georgian, and last in most others. With
        /// "X", English gives "Terms of use of X" and Japanese gives "Xの使用条件".
        /// </summary>
        public static string TermsOfUse
        {
            get
            {
                // Only one placeholder is used here. A translation using {1} or higher would throw
                // in string.Format unless the caller passes more arguments.
                switch (lang)
                {
                    case Languages.Spanish:
                        // Word order around {0} follows each language's grammar, and the inserted
                        // text is placed exactly where {0} stands. No spaces or particles are
                        // added around it, so any needed spacing must be part of the translation
                        // itself.
                        return ("Condiciones de uso de {0}");
                    // {0} comes first in both Chinese cases. With "X", the result is "X的使用條款".
                    case Languages.Chinese:
                        return ("{0}的使用條款");
                    case Languages.ChineseTrad:
                        return ("{0}的使用條款");
                    case Languages.German:
                        return ("Nutzungsbedingungen von {0}");
                    case Languages.Turkish:
                        // The suffix 'nun is fixed text after {0}, so with "X" the result is
                        // "X'nun kullanım şartları". The suffix does not change with the inserted
                        // name.
                        return ("{0}'nun kullanım şartları");
                    case Languages.Georgian:
                        // Georgian joins {0} to its suffix with a hyphen. With "X", the result is
                        // "X-ს გამოყენების პირობები".
                        return ("{0}-ს გამოყენების პირობები");
                    case Languages.Russian:
                        return ("Условия использования {0}");
                    case Languages.Portuguese:
                        return ("Termos de utilização de {0}");
                    case Languages.Brazilian:
                        // The article before {0} is fixed text. With "X", this gives "Termos de
                        // uso do X".
                        return ("Termos de uso do {0}");
                    case Languages.Japanese:
                        return ("{0}の使用条件");
                    case Languages.Arabic:
                        return "شروط استخدام {0}";
                    case Languages.Italian:
                        return ("Termini d'uso di {0}");
                    case Languages.Ukrainian:
                        return ("Умови використання {0}");
                    case Languages.Polish:
                        return ("Warunki użytkownia {0}");
                    case Languages.Danish:
                        // With "X", this gives "X brugervilkår". The name leads, and one space
                        // from the literal separates it from the rest.
                        return ("{0} brugervilkår");
                    case Languages.Hungarian:
                        // A(z) is fixed text before {0}, so with "X" the result is "A(z) X
                        // felhasználási feltételei".
                        return ("A(z) {0} felhasználási feltételei");
                    case Languages.Dutch:
                        return ("Gebruiksvoorwaarden van {0}");
                    case Languages.Swedish:
                        return ("Användningsvillkor för {0}");
                    case Languages.Czech:
                        return ("Podmínky použití {0}");
                    case Languages.Norwegian:
                        return ("Vilkår for bruk av {0}");
                    case Languages.Vietnamese:
                        return ("Điều khoản sử dụng {0}");
                    case Languages.Korean:
                        // With "X", this gives "X 이용 약관". The space between the name and the rest
                        // comes from the literal.
                        return ("{0} 이용 약관");
                    case Languages.French:
                        // This literal has no parentheses, as in the French cases of the other
                        // properties. The returned string is the same either way.
                        return "Conditions d'utilisation de {0}";
                    // This is the fallback for English and for any language without its own case.
                    default:
                        return "Terms of use of {0}";
                }
            }
        }
    }
}
