/*
 * Returns user-interface text in whichever language the shared lang value selects, with one
 * read-only static property per message. Each getter switches on lang at the moment it is read and
 * returns a string literal for the matching Languages member. Nothing is cached, so a change to
 * lang affects every later read. Any language without its own case falls to the English text in
 * the default branch, so each getter returns a non-null string for every lang value. Several texts
 * hold composite format items such as {0} and {1}, which must be filled with string.Format or an
 * equivalent before display.
 */
using System.Linq;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        #region Properties

        /// <summary>
        /// Text for deleting all files from disk. Most entries put a single '&amp;' before one
        /// letter. The string is returned with that character intact, so the control that displays
        /// it decides how the marker is rendered.
        /// </summary>
        public static string DeleteAllFilesFromDisk
        {
            // There is no backing field. Each call returns a string literal, and C# interns
            // literals, so repeated reads for the same language return the same instance and
            // allocate nothing.
            get
            {
                // Case labels are unique and each case returns at once, so the order of the cases
                // never changes the result. There is no fall-through from one language to another.
                switch (lang)
                {
                    case Languages.Spanish: return "Borrar todos los archivos del &disco";
                    // The Chinese, traditional Chinese and Danish entries contain no '&', so no
                    // letter is marked in those languages.
                    case Languages.Chinese: return "从磁盘上删除所有文件";
                    case Languages.ChineseTrad: return "從硬碟上刪除所有檔案";
                    case Languages.German: return "Lösche alle &Dateien vom Datenträger";
                    case Languages.Turkish: return "Tüm dosyaları diskten &sil";
                    case Languages.Georgian: return "&დისკიდან ყველა ფაილის წაშლა";
                    case Languages.Russian: return "&Удалить все файлы с диска";
                    case Languages.Portuguese: return "Eliminar todos os ficheiros do &disco";
                    case Languages.Brazilian: return "E&xcluir todos os arquivos do disco";
                    case Languages.Japanese: return "&ディスクのファイルをすべて削除";
                    case Languages.Arabic: return "&حذف كافة الملفات من القرص";
                    case Languages.Italian: return "Cancella tutti i files dal &disco";
                    case Languages.Ukrainian: return "&Видалити всі файли з диска";
                    case Languages.Polish: return "Usuń wszystkie pliki z &dysku";
                    case Languages.Danish: return "Slet også de tilhørende filer";
                    case Languages.Hungarian: return "Min&den fájl törlése a lemezről";
                    case Languages.Dutch: return "Verwij&der alle bestanden van de disk";
                    case Languages.Swedish: return "&Ta bort alla filer från disken";
                    case Languages.Czech: return "&Smazat všechny soubort z disku";
                    case Languages.Norwegian: return "Slett alle filer fra &disken";
                    // Vietnamese and Korean add the marked letter in parentheses, as '(&D)', after
                    // the translated words. The marked letter then matches the D that the English
                    // default marks with '&Delete'.
                    case Languages.Vietnamese: return "Xóa tất cả tệp khỏi đĩa (&D)";
                    case Languages.Korean: return "디스크에서 모든 파일 삭제(&D)";
                    case Languages.French: return "Supprimer tous les fichiers du &disque";
                    // Returned for any lang value that has no case above, so the property always
                    // yields text, in English.
                    default: return "&Delete all files from disk";
                }
            }
        }

        /// <summary>
        /// Notice that a single file stays available for a number of weeks. Every entry holds
        /// exactly one {0} format item, which takes the week count.
        /// </summary>
        public static string FileWillBeAvailableFor0Weeks
        {
            get
            {
                // Because each translation contains {0}, a format call needs at least one
                // argument. string.Format throws FormatException when the format string refers to
                // an index that has no argument.
                switch (lang)
                {
                    case Languages.Spanish: return "El archivo estará disponible durante {0} semanas.";
                    case Languages.Chinese: return "文件在 {0}周内可用.";
                    case Languages.ChineseTrad: return "檔案在 {0}周內有效.";
                    case Languages.German: return "Datei bleibt für {0} Wochen verfügbar.";
                    case Languages.Turkish: return "Dosya {0} hafta boyunca erişilebilir olacaktır.";
                    case Languages.Georgian: return "ფაილი ხელმისაწვდომი იქნება {0} კვირის განმავლობაში.";
                    case Languages.Russian: return "Файл будет доступен в течение {0} недель.";
                    case Languages.Portuguese: return "Ficheiro vai estar disponível durante {0} semanas.";
                    case Languages.Brazilian: return "O arquivo estará disponível por {0} semanas.";
                    // Word order differs by language. Here {0} sits directly before the week unit
                    // with no space, which is why a format item is used rather than appending the
                    // number to a fixed sentence.
                    case Languages.Japanese: return "ファイルは{0}週間有効です";
                    case Languages.Arabic: return "الملف سوف تكون متاحة خلال {0}اسابيع.";
                    case Languages.Italian: return "I file saranno disponibili per {0} settimane.";
                    case Languages.Ukrainian: return "Файл буде доступний протягом {0} тижнів.";
                    case Languages.Polish: return "Plik będzie dostępny przez {0} tygodni.";
                    case Languages.Danish: return "Filen er tilgængelig i {0} uger.";
                    case Languages.Hungarian: return "A fájl elérhető lesz {0} hétig.";
                    case Languages.Dutch: return "Bestand is beschikbaar gedurende {0} weken.";
                    case Languages.Swedish: return "Filen kommer att vara tillgänglig under {0} veckor.";
                    case Languages.Czech: return "Soubor bude dostupný během {0} týdnů.";
                    case Languages.Norwegian: return "Filen vil være tilgjengelig i løpet av {0} uker.";
                    case Languages.Vietnamese: return "Tệp sẽ có sẵn trong {0} tuần.";
                    case Languages.Korean: return "파일은 {0}주 동안 사용할 수 있습니다.";
                    case Languages.French: return "Le fichier sera disponible pendant {0} semaines.";
                    // English fallback. Traced through string.Format with the argument 3, it
                    // yields "File will be available during 3 weeks."
                    default: return "File will be available during {0} weeks.";
                }
            }
        }

        /// <summary>
        /// Sentence with two format items: {0} stands for the hosting service and {1} for the group
        /// of users it serves. The caller must pass at least two arguments, because a format string
        /// containing {1} with only one argument makes string.Format throw FormatException.
        /// </summary>
        public static string OIsAHostingServiceDeveloppedSpecificalyFor1Users
        {
            get
            {
                // Arguments are matched by index, not by their place in the sentence. Each
                // translation can therefore put words before or between the items as its grammar
                // needs, as the Brazilian and Danish entries do before {0}.
                switch (lang)
                {
                    case Languages.Spanish: return "{0} es un servicio de hosting desarrollado especificamente para los usuarios {1}.";
                    case Languages.Chinese: return "{0}是专门为{1} 用户开发的主机服务.";
                    case Languages.ChineseTrad: return "{0} 是專門為 {1} 使用者開發的主機服務.";
                    case Languages.German: return "{0} ist ein Hostingdienst, der speziell für Benutzer von {1} entwickelt wurde.";
                    case Languages.Turkish: return "{0}; {1} kullanıcıları için özel olarak geliştirilmiş bir barındırma hizmetidir.";
                    case Languages.Georgian: return "{0} ემსახურება სერვისს სპეციალურად {1} მომხმარებელთათვის.";
                    case Languages.Russian: return "{0} —  хостинг-сервис, разработанный специально для пользователей {1}.";
                    case Languages.Portuguese: return "{0} é um serviço de hospedagem desenvolvido especificamente para os usuários {1}.";
                    case Languages.Brazilian: return "O {0} é um serviço de hospedagem desenvolvido especificamente para os usuários do {1}.";
                    case Languages.Japanese: return "{0}は{1}ユーザー向けに開発されたホスティングサービスです";
                    case Languages.Arabic: return "{0} تطوير خدمة استضافة على وجه التحديد {1} المستخدمين";
                    case Languages.Italian: return "{0} è un servizio di hosting sviluppato specificatamente per gli utenti {1}.";
                    case Languages.Ukrainian: return "{0} — хостинг-сервіс, розроблений спеціально для користувачів {1}.";
                    case Languages.Polish: return "{0} jest usługą hostingową rozwijaną specjalnie dla użytkowników {1}.";
                    case Languages.Danish: return "Onlinetjenesten {0} er udviklet specielt til {1} brugere.";
                    case Languages.Hungarian: return "A(z) {0} tároló szolgáltatás, amelyet a(z) {1} felhasználóknak fejlesztettek ki.";
                    case Languages.Dutch: return "{0} is een hosting service speciaal ontwikkeld voor de {1} gebruikers.";
                    case Languages.Swedish: return "{0} är en värdtjänst som utvecklats speciellt för användarna {1}.";
                    case Languages.Czech: return "{0} je poskytovatel služeb vytvořený speciálně pro uživatele {1}.";
                    case Languages.Norwegian: return "{0} er en vertstjeneste utviklet spesielt for {1} brukerne {1}.";
                    case Languages.Vietnamese: return "{0} là dịch vụ lưu trữ được phát triển riêng cho người dùng {1}.";
                    case Languages.Korean: return "{0}은(는) {1} 사용자를 위해 특별히 개발된 호스팅 서비스입니다.";
                    case Languages.French: return "{0} est un service d'hébergement développé spécifiquement pour les utilisateurs de {1}.";
                    // Traced with string.Format(text, "X", "Y"), the default yields "X is a
                    // hosting service developped specifically for the Y users."
                    default: return "{0} is a hosting service developped specifically for the {1} users.";
                }
            }
        }

        /// <summary>
        /// Terms-of-use sentence that describes publishing and sharing captures online. No entry
        /// contains braces or format items, so the text can be displayed exactly as returned.
        /// </summary>
        public static string SpCloudTermOfUse1
        {
            get
            {
                // Same lookup pattern as the other properties. An unmatched lang value gets the
                // English sentence from the default branch.
                switch (lang)
                {
                    case Languages.Spanish: return "ScreenpressoCloud es una forma fácil de publicar y compartir una captura o un screencast en internet.";
                    case Languages.Chinese: return "ScreenpressoCloud是一种在网上发布和分享屏幕截图截屏视频的最简单方式.";
                    case Languages.ChineseTrad: return "ScreenpressoCloud是壹種在網上發布和分享屏幕截圖截屏視頻的最簡單方式.";
                    case Languages.German: return "ScreenpressoCloud ist ein einfacher Weg um Screenshots oder Screencasts im Internet zu veröffentlichen.";
                    case Languages.Turkish: return "ScreenpressoCloud; İnternet'te ekran görüntüsü veya ekran videosu yayınlamanın ve paylaşmanın en kolay bir yoludur.";
                    case Languages.Georgian: return "ScreenpressoCloud არის იოლი გზა სურათების და ვიდეოების ინტერნეტში გამოსაქვეყნებლად და გასაზიარებლად.";
                    case Languages.Russian: return "ScreenpressoCloud это простой способ публикации и обмена снимками и видео в Интернете одним щелчком мыши.";
                    case Languages.Portuguese: return "ScreenpressoCloud é uma forma fácil de publicar e partilhar uma partilha de ecrã ou uma screencast na Internet.";
                    case Languages.Brazilian: return "ScreenpressoCloud é uma forma fácil para publicar e compartilhar uma captura na internet.";
                    case Languages.Japanese: return "ScreenpressoCloudはワンクリックで画像や動画を簡単に共有できるサービスです。";
                    case Languages.Arabic: return "على شبكة الانترنت screencast وسيلة سهلة لنشر وتبادل لقطة اوScreenpressoCloud ";
                    case Languages.Italian: return "ScreenpressoCloud è un sistema semplice per pubblicare e condividere screenshot o screencast su internet.";
                    case Languages.Ukrainian: return "ScreenpressoCloud — простий спосіб публікування та обміну знімками та відео в Інтернеті в один притиск.";
                    case Languages.Polish: return "ScreenpressoCloud jest łatwym sposobem na publikowanie i udostępnianie zrzutu ekranu lub screencastu w internecie.";
                    case Languages.Danish: return "ScreenpressoCloud gør det let at dele billeder og videoer på nettet.";
                    case Languages.Hungarian: return "A ScreenpressoCloud képernyőmentések vagy képernyőfelvételek könnyű megosztási vagy közzétevési módja az interneten.";
                    case Languages.Dutch: return "ScreenpressoCloud is een eenvoudige manier voor het publiceren en delen van een screenshot of een screencast op het internet.";
                    case Languages.Swedish: return "ScreenpressoCloud är ett enkelt sätt att publicera och dela skärmdumpar eller screencast på internet.";
                    case Languages.Czech: return "ScreenpressoCloud je jednoduchý způsob jak publikovat a sdílet snímky obrazovky nebo pro živé sdílení obrazovky přes internet.";
                    case Languages.Norwegian: return "ScreenpressoCloud er en enkel måte å publisere og dele et skjermbilde eller en skjermkast på internett.";
                    case Languages.Vietnamese: return "ScreenpressoCloud là cách đơn giản để đăng và chia sẻ ảnh chụp hoặc video màn hình trên Internet.";
                    case Languages.Korean: return "ScreenpressoCloud로 스크린샷이나 화면 녹화를 인터넷에 쉽게 게시하고 공유할 수 있습니다.";
                    case Languages.French: return "ScreenpressoCloud est un moyen simple de publier et de partager une image ou une vidéo sur internet en 1 click.";
                    // English fallback, returned unchanged because the sentence has nothing to
                    // format.
                    default: return "ScreenpressoCloud is an easy way to publish and share a screenshot or a screencast on the internet.";
                }
            }
        }

        /// <summary>
        /// Message saying that a capture is copied to the clipboard automatically. It holds no
        /// format items, so the returned literal is shown as is.
        /// </summary>
        public static string TheCaptureIsAutomaticallyCopiedToClipboard
        {
            get
            {
                // This switch has nineteen cases, against twenty-three in the other properties.
                // Chinese, Portuguese, Ukrainian and Danish have no case here, so for those lang
                // values the getter returns the English default.
                switch (lang)
                {
                    case Languages.Spanish: return "La captura se copia automáticamente en el portapapeles.";
                    case Languages.ChineseTrad: return "擷取已自動複製到剪貼簿.";
                    case Languages.German: return "Die Aufnahme wurde automatisch in die Zwischenablage kopiert.";
                    case Languages.Turkish: return "Bu yakalama panoya otomatik olarak kopyalanır";
                    case Languages.Georgian: return "გადაღებული ავტომატურად დაკოპირდა ბუფერში.";
                    case Languages.Russian: return "Захват экрана автоматически копируется в буфер обмена.";
                    case Languages.Brazilian: return "A captura é automaticamente copiada para a área de transferência.";
                    case Languages.Japanese: return "キャプチャーした画像は、自動的にクリップボードにコピーされます。";
                    case Languages.Arabic: return "يتم نسخ الالتقاط تلقائيا إلى الحافظة.";
                    case Languages.Italian: return "La cattura è stata automaticamente copiata negli appunti.";
                    case Languages.Polish: return "Zrzut jest automatycznie kopiowany do schowka";
                    case Languages.Hungarian: return "A képernyőmentés automatikusan a vágólapra másolódott.";
                    case Languages.Dutch: return "De opname wordt automatisch naar het klembord gekopieerd.";
                    case Languages.Swedish: return "Skärmdump kopieras automatiskt till urklipp.";
                    case Languages.Czech: return "Záznam je automaticky zkopírovaný do schránky";
                    case Languages.Norwegian: return "Skjermbildet blir automatisk kopiert til utklippstavlen.";
                    case Languages.Vietnamese: return "Ảnh chụp được tự động sao chép vào bảng nhớ tạm.";
                    case Languages.Korean: return "캡처가 클립보드에 자동으로 복사됩니다.";
                    case Languages.French: return "La capture est automatiquement copiées dans le presse-papier.";
                    // Reached both for languages that no property covers and for the four
                    // languages left out of this switch.
                    default: return "The capture is automatically copied to clipboard.";
                }
            }
        }

        /// <summary>
        /// Same retention notice as FileWillBeAvailableFor0Weeks, worded for uploaded files in the
        /// plural. Each entry again holds exactly one {0} for the number of weeks.
        /// </summary>
        public static string UploadedFilesWillBeAvailableFor0Weeks
        {
            get
            {
                // The number is substituted only where {0} appears, so the surrounding words stay
                // fixed whatever count is passed.
                switch (lang)
                {
                    case Languages.Spanish: return "Los archivos enviados estarán disponibles durante {0} semanas.";
                    case Languages.Chinese: return "所上传文件在{0}周内可用.";
                    case Languages.ChineseTrad: return "所上傳文件在{0}周內有效.";
                    case Languages.German: return "Hochgeladene Dateien bleiben für {0} Wochen verfügbar.";
                    case Languages.Turkish: return "Yüklenen dosyalar {0} hafta boyunca erişilebilir olacaktır.";
                    case Languages.Georgian: return "ატვირთული ფაილები ხელმისაწვდომი იქნება {0} კვირის განმავლობაში.";
                    case Languages.Russian: return "Загруженные файлы будут доступны в течение {0} недель.";
                    case Languages.Portuguese: return "Ficheiros carregados estarão disponíveis durante {0} semanas.";
                    case Languages.Brazilian: return "Arquivos enviados estarão disponíveis por {0} semanas.";
                    case Languages.Japanese: return "送られたファイルは{0}週間有効です";
                    case Languages.Arabic: return "الملفات التي يتم تحميلها ستكون متاحة لمدة  {0}اسابيع.";
                    case Languages.Italian: return "I file caricati saranno disponibili per {0} settimane.";
                    case Languages.Ukrainian: return "Вивантажені файли будуть доступні протягом {0} тижнів.";
                    case Languages.Polish: return "Przesłane pliki będą dostępne przez {0} tygodni.";
                    case Languages.Danish: return "Uploadede filer er tilgængelige i {0} uger.";
                    case Languages.Hungarian: return "A feltöltött fájlok {0} hétig lesznek elérhetőek.";
                    case Languages.Dutch: return "Geuploade bestanden zijn beschikbaar gedurende {0} weken.";
                    case Languages.Swedish: return "Uppladdade filer kommer att vara tillgängliga för {0} veckor.";
                    case Languages.Czech: return "Nahrané soubory budou dostupné {0} týdnů.";
                    case Languages.Norwegian: return "Opplastede filer vil være tilgjengelige i {0} uker.";
                    case Languages.Vietnamese: return "Các tệp đã tải lên sẽ có sẵn trong {0} tuần.";
                    case Languages.Korean: return "업로드한 파일은 {0}주 동안 사용할 수 있습니다.";
                    case Languages.French: return "Les fichiers envoyés seront disponibles pendant {0} semaines.";
                    // Traced through string.Format with the argument 4, the default yields
                    // "Uploaded files will be available for 4 weeks."
                    default: return "Uploaded files will be available for {0} weeks.";
                }
            }
        }

        /// <summary>
        /// Error text shown when WPF is not installed correctly. It advises reinstalling the .NET
        /// Framework, and {0} receives the underlying error message.
        /// </summary>
        public static string WpfIsNotWellInstalledOnYourComputerYouShouldTryReinstallingNetFrameworkErrorMessage0
        {
            get
            {
                // Most entries put {0} after a label followed by a newline, and the two '\n'
                // characters before that label leave a blank line under the advice. The Arabic
                // entry instead begins with a newline and {0}. Because the message is a format
                // item, each translation decides where the error text appears.
                switch (lang)
                {
                    // The argument that fills {0} is inserted verbatim. Braces inside that
                    // argument are not interpreted, because string.Format parses only the format
                    // string, so any exception message can be passed safely as the argument.
                    case Languages.Spanish: return "WPF no está correctamente instalado en su ordenador. Debería intentar reinstalar .NET Framework.\n\nMensaje de error:\n{0}";
                    case Languages.Chinese: return "你计算机中的应用程序没安装好.请再试试重新安装.NET Framework.\n\n错误信息:\n{0}";
                    case Languages.ChineseTrad: return "你計算機中的應用程序沒安裝好.請再試試重新安裝.NET Framework.\n\n錯誤信息:\n{0}";
                    case Languages.German: return "WPF ist nicht richtig auf ihrem Computer installiert. Installieren Sie .NET Framework erneut.\n\nError message:\n{0}";
                    case Languages.Turkish: return "WPF bilgisayarınıza doğru şekilde yüklenmemiş. '.NET Framework'ü tekrar yüklemeyi denemelisiniz.\n\nHata mesajı:\n{0}";
                    case Languages.Georgian: return "WPF არ არის დაინსტალებული თქვენს კომპიუტერში. სცადეთ .NET Framework-ის ხელახლა დაინსტალება.\n\nშეცდომა:\n{0}";
                    case Languages.Russian: return "WPF не установлен на Вашем компьютере. Вам надо попробовать переустановить .NET Framework.\n\nСообщение об ошибке:\n{0}";
                    case Languages.Portuguese: return "WPF não está bem instalado no seu computador. Deve tentar reinstalar .NET Framework. Mensagem de erro:\n{0}";
                    case Languages.Brazilian: return "O WPF não está instalado corretamente em seu computador. Você deve reinstalar o .NET Framework.\n\nMensagem de erro:\n{0}";
                    case Languages.Japanese: return "WPFが正しくインストールされていません。再インストールが必要です。.NET.\n\nMessage d'erreur:\n{0}";
                    case Languages.Arabic: return "\n{0}رسالة الخطا:\n\nNET Framework.غير مثبت جيدا على جهاز الحاسوبك. يجب ان تحاول اعادة تثبيت WPF";
                    case Languages.Italian: return "WPF non è correttamente installato sul tuo computer. Puoi provare a reinstallare il framework .NET.\n\nMessaggio di errore:\n{0}";
                    case Languages.Ukrainian: return "WPF не встановлено на Вашому комп’ютері. Ви повинні спробувати перевстановити .NET Framework.\n\nПовідомлення про помилку:\n{0}";
                    case Languages.Polish: return "WPF nie jest poprawnie zainstalowany na twoim komputerze. Powinieneś spróbować przeinstalowć .NET Framework.\n\nKomunikat o błędzie:\n{0}.";
                    case Languages.Danish: return "WPF er ikke installeret rigtigt. Prøv at geninstallere .NET Framework\n\nFejl: \n {0}.";
                    case Languages.Hungarian: return "A WPF nincs megfelelően telepítve a számítógépedre. Próbáld meg újratelepíteni a .NET Framewrokot.\n\nHibaüzenet:\n{0}";
                    case Languages.Dutch: return "WPF is op uw computer niet goed geïnstalleerd. Probeer .NET Framework opnieuw te installeren.\n\nFout melding:\n{0}";
                    case Languages.Swedish: return "WPF är inte installerad på din dator. Du bör försöka installera om. NET Framework.\n\nResponsmeddelande:\n{0}";
                    case Languages.Czech: return "WPF není na vašem počítači správně nainstalováno. Měli byste zkusit přeinstalovat .NET Framework.\n\nChybová hláška:\n{0}";
                    case Languages.Norwegian: return "WPF er ikke godt installert på datamaskinen din. Du bør prøve installere .NET Framework på nytt.\n\nFeilmelding:\n{0}";
                    case Languages.Vietnamese: return "WPF chưa được cài đặt đúng trên máy tính. Bạn nên thử cài đặt lại .NET Framework.\n\nThông báo lỗi:\n{0}";
                    case Languages.Korean: return "컴퓨터에 WPF가 올바르게 설치되지 않았습니다. .NET Framework를 다시 설치해 보세요.\n\n오류 메시지:\n{0}";
                    case Languages.French: return "WPF n'est pas correctement installé sur votre ordinateur. Vous devriez essayer de ré-installer le Framework .NET.\n\nMessage d'erreur:\n{0}";
                    // Traced with string.Format(text, "X"), the default yields the advice, a blank
                    // line, "Error message:", a newline and then "X".
                    default: return "WPF is not well installed on your computer. You should try reinstalling .NET Framework.\n\nError message:\n{0}";
                }
            }
        }

        #endregion Properties
    }
}
