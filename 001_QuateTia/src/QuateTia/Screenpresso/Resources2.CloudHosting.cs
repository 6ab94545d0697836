/*
 * Maps the current value of `lang` to a fixed user-interface text, with one static read-only
 * property per message. Each getter reads `lang` on every access, switches on it and returns a
 * string literal. Any language without its own case gets the English text in `default`. Some texts
 * are composite format templates with `{0}` or `{1}` slots that the caller must fill in. The
 * delete label also carries an ampersand that marks an access key. The getters keep no state of
 * their own, so they can be read in any order, and they follow a language change on the very next
 * read.
 */
using System.Linq;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Notice text that has no placeholder, so it can be shown as returned, with no formatting
        /// step.
        /// </summary>
        public static string TheCaptureIsAutomaticallyCopiedToClipboard
        {
            get
            {
                // `lang` is read each time the getter runs, and the result is never cached. If the
                // language is switched at runtime, the next read returns the new language's text.
                switch (lang)
                {
                    // The cases only return, so there is no fall-through between them. The order
                    // of the cases has no effect on the result.
                    case Languages.French: return "La capture est automatiquement copiées dans le presse-papier.";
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
                    // Every language value without a case above ends here. In this property that
                    // includes Chinese, Portuguese, Ukrainian and Danish, which all get this
                    // English sentence.
                    default: return "The capture is automatically copied to clipboard.";
                }
            }
        }

        /// <summary>
        /// Label for a delete-everything option. Most translations put an `&amp;` before the letter
        /// meant as the keyboard access key, so the text shown to the user differs from the raw
        /// string.
        /// </summary>
        public static string DeleteAllFilesFromDisk
        {
            get
            {
                // The same switch pattern as the other properties: one literal per language, with
                // English as the fallback.
                switch (lang)
                {
                    // The `&` can sit anywhere in the word, as long as it comes before the chosen
                    // letter. For example, "&disco" makes "d" the key, and "E&xcluir" further down
                    // makes "x" the key.
                    case Languages.Spanish: return "Borrar todos los archivos del &disco";
                    case Languages.Chinese: return "从磁盘上删除所有文件";
                    case Languages.ChineseTrad: return "從硬碟上刪除所有檔案";
                    case Languages.German: return "Lösche alle &Dateien vom Datenträger";
                    case Languages.Turkish: return "Tüm dosyaları diskten &sil";
                    case Languages.Georgian: return "&დისკიდან ყველა ფაილის წაშლა";
                    case Languages.Russian: return  "&Удалить все файлы с диска";
                    case Languages.Portuguese: return "Eliminar todos os ficheiros do &disco";
                    case Languages.Brazilian: return  "E&xcluir todos os arquivos do disco"; 
                    case Languages.Japanese: return "&ディスクのファイルをすべて削除";
                    case Languages.Arabic: return  "&حذف كافة الملفات من القرص"; 
                    case Languages.Italian: return "Cancella tutti i files dal &disco";
                    case Languages.Ukrainian: return "&Видалити всі файли з диска"; 
                    case Languages.Polish: return "Usuń wszystkie pliki z &dysku"; 
                    case Languages.Danish: return "Slet også de tilhørende filer"; 
                    case Languages.Hungarian: return "Min&den fájl törlése a lemezről"; 
                    case Languages.Dutch: return "Verwij&der alle bestanden van de disk"; 
                    case Languages.Swedish: return "&Ta bort alla filer från disken";
                    case Languages.Czech: return "&Smazat všechny soubort z disku"; 
                    case Languages.Norwegian: return "Slett alle filer fra &disken";
                    // Languages whose words do not contain the English key letter add a trailing
                    // "(&D)". This keeps D as the access key while the translated phrase stays
                    // unchanged.
                    case Languages.Vietnamese: return "Xóa tất cả tệp khỏi đĩa (&D)";
                    case Languages.Korean: return "디스크에서 모든 파일 삭제(&D)";
                    case Languages.French: return "Supprimer tous les fichiers du &disque";
                    // The English fallback marks D as the access key with "&Delete". For any
                    // language that has no case above, the label is therefore shown as "Delete all
                    // files from disk" with D as the key.
                    default: return "&Delete all files from disk";
                }
            }
        }

        /// <summary>
        /// Returns a composite format template, not finished text. Index 0 is the week count. For
        /// example, `string.Format(FileWillBeAvailableFor0Weeks, 4)` with the English fallback
        /// yields "File will be available during 4 weeks."
        /// </summary>
        public static string FileWillBeAvailableFor0Weeks
        {
            get
            {
                // Each translation keeps the `{0}` slot, so one format call with one argument
                // serves every language. What the slot takes is whatever the caller passes, and no
                // number check happens here.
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
                    case Languages.Brazilian: return  "O arquivo estará disponível por {0} semanas."; 
                    // In this and several other texts, the slot sits right next to the surrounding
                    // characters with no space. The formatted number is joined directly to the
                    // text around it, for example "ファイルは4週間有効です".
                    case Languages.Japanese: return "ファイルは{0}週間有効です";
                    case Languages.Arabic: return  "الملف سوف تكون متاحة خلال {0}اسابيع."; 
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
                    // The plural "weeks" is fixed in the template. With a count of 1, the English
                    // result reads "File will be available during 1 weeks.".
                    default: return "File will be available during {0} weeks.";
                }
            }
        }

        /// <summary>
        /// Same single-slot template shape as the file-level text above, but worded for uploaded
        /// files in the plural. It needs one argument at index 0 when formatted.
        /// </summary>
        public static string UploadedFilesWillBeAvailableFor0Weeks
        {
            get
            {
                // A format call with no argument for `{0}` throws a `FormatException`, so callers
                // must always supply the count for whichever language is active.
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
                    case Languages.Brazilian: return  "Arquivos enviados estarão disponíveis por {0} semanas."; 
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
                    // English fallback. For example,
                    // `string.Format(UploadedFilesWillBeAvailableFor0Weeks, 2)` yields "Uploaded
                    // files will be available for 2 weeks."
                    default: return "Uploaded files will be available for {0} weeks.";
                }
            }
        }

        /// <summary>
        /// Template for a failure message that suggests reinstalling the .NET Framework. The single
        /// `{0}` slot takes the error text, which is appended after the fixed advice.
        /// </summary>
        public static string WpfIsNotWellInstalledOnYourComputerYouShouldTryReinstallingNetFrameworkErrorMessage0
        {
            get
            {
                // Most translations put "\n\n" before the error heading and "\n" after it. The
                // advice, a blank line, the heading and then the inserted error text therefore
                // appear on separate lines.
                switch (lang)
                {
                    // With `string.Format(text, "Load failed")`, the Spanish case gives the advice
                    // sentence, a blank line, "Mensaje de error:" and then "Load failed" on its
                    // own line.
                    case Languages.Spanish: return "WPF no está correctamente instalado en su ordenador. Debería intentar reinstalar .NET Framework.\n\nMensaje de error:\n{0}";
                    case Languages.Chinese: return "你计算机中的应用程序没安装好.请再试试重新安装.NET Framework.\n\n错误信息:\n{0}";
                    case Languages.ChineseTrad: return "你計算機中的應用程序沒安裝好.請再試試重新安裝.NET Framework.\n\n錯誤信息:\n{0}";
                    case Languages.German: return "WPF ist nicht richtig auf ihrem Computer installiert. Installieren Sie .NET Framework erneut.\n\nError message:\n{0}";
                    case Languages.Turkish: return "WPF bilgisayarınıza doğru şekilde yüklenmemiş. '.NET Framework'ü tekrar yüklemeyi denemelisiniz.\n\nHata mesajı:\n{0}";
                    case Languages.Georgian: return "WPF არ არის დაინსტალებული თქვენს კომპიუტერში. სცადეთ .NET Framework-ის ხელახლა დაინსტალება.\n\nშეცდომა:\n{0}";
                    case Languages.Russian: return "WPF не установлен на Вашем компьютере. Вам надо попробовать переустановить .NET Framework.\n\nСообщение об ошибке:\n{0}";
                    // This case puts the heading on the same line as the advice, with only one
                    // "\n" before the slot. The error text still starts on a new line.
                    case Languages.Portuguese: return "WPF não está bem instalado no seu computador. Deve tentar reinstalar .NET Framework. Mensagem de erro:\n{0}";
                    case Languages.Brazilian: return  "O WPF não está instalado corretamente em seu computador. Você deve reinstalar o .NET Framework.\n\nMensagem de erro:\n{0}"; 
                    case Languages.Japanese: return "WPFが正しくインストールされていません。再インストールが必要です。.NET.\n\nMessage d'erreur:\n{0}";
                    case Languages.Arabic: return  "\n{0}رسالة الخطا:\n\nNET Framework.غير مثبت جيدا على جهاز الحاسوبك. يجب ان تحاول اعادة تثبيت WPF"; 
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
                    // English fallback: the advice, an empty line, "Error message:" and the
                    // inserted error text on the last line.
                    default: return "WPF is not well installed on your computer. You should try reinstalling .NET Framework.\n\nError message:\n{0}";
                }
            }
        }

        /// <summary>
        /// Template with two slots, filled by position: index 0 for the first argument and index 1
        /// for the second. Translations can reorder or repeat the slots without any change to the
        /// format call.
        /// </summary>
        public static string OIsAHostingServiceDeveloppedSpecificalyFor1Users
        {
            get
            {
                // Because slots are matched by index and not by position in the string, one call
                // such as `string.Format(text, a, b)` works for every language, even where `{1}`
                // comes before the end or appears more than once.
                switch (lang)
                {
                    // With arguments "X" and "Y", this Spanish case yields "X es un servicio de
                    // hosting desarrollado especificamente para los usuarios Y."
                    case Languages.Spanish: return "{0} es un servicio de hosting desarrollado especificamente para los usuarios {1}.";
                    case Languages.Chinese: return "{0}是专门为{1} 用户开发的主机服务.";
                    case Languages.ChineseTrad: return "{0} 是專門為 {1} 使用者開發的主機服務.";
                    case Languages.German: return "{0} ist ein Hostingdienst, der speziell für Benutzer von {1} entwickelt wurde.";
                    case Languages.Turkish: return "{0}; {1} kullanıcıları için özel olarak geliştirilmiş bir barındırma hizmetidir.";
                    case Languages.Georgian: return "{0} ემსახურება სერვისს სპეციალურად {1} მომხმარებელთათვის.";
                    case Languages.Russian: return "{0} —  хостинг-сервис, разработанный специально для пользователей {1}.";
                    case Languages.Portuguese: return "{0} é um serviço de hospedagem desenvolvido especificamente para os usuários {1}.";
                    // Some languages add an article before a slot, here "O {0}" and "do {1}". The
                    // inserted names then follow that article.
                    case Languages.Brazilian: return  "O {0} é um serviço de hospedagem desenvolvido especificamente para os usuários do {1}."; 
                    case Languages.Japanese: return "{0}は{1}ユーザー向けに開発されたホスティングサービスです";
                    case Languages.Arabic: return  "{0} تطوير خدمة استضافة على وجه التحديد {1} المستخدمين"; 
                    case Languages.Italian: return "{0} è un servizio di hosting sviluppato specificatamente per gli utenti {1}.";
                    case Languages.Ukrainian: return "{0} — хостинг-сервіс, розроблений спеціально для користувачів {1}."; 
                    case Languages.Polish: return "{0} jest usługą hostingową rozwijaną specjalnie dla użytkowników {1}."; 
                    case Languages.Danish: return "Onlinetjenesten {0} er udviklet specielt til {1} brugere."; 
                    case Languages.Hungarian: return "A(z) {0} tároló szolgáltatás, amelyet a(z) {1} felhasználóknak fejlesztettek ki."; 
                    case Languages.Dutch: return "{0} is een hosting service speciaal ontwikkeld voor de {1} gebruikers."; 
                    case Languages.Swedish: return "{0} är en värdtjänst som utvecklats speciellt för användarna {1}.";
                    case Languages.Czech: return "{0} je poskytovatel služeb vytvořený speciálně pro uživatele {1}."; 
                    // Every occurrence of an index is replaced with the same argument. With "X"
                    // and "Y", this text yields "X er en vertstjeneste utviklet spesielt for Y
                    // brukerne Y."
                    case Languages.Norwegian: return "{0} er en vertstjeneste utviklet spesielt for {1} brukerne {1}.";
                    case Languages.Vietnamese: return "{0} là dịch vụ lưu trữ được phát triển riêng cho người dùng {1}.";
                    case Languages.Korean: return "{0}은(는) {1} 사용자를 위해 특별히 개발된 호스팅 서비스입니다.";
                    case Languages.French: return "{0} est un service d'hébergement développé spécifiquement pour les utilisateurs de {1}.";
                    // English fallback. With "X" and "Y" it yields "X is a hosting service
                    // developped specifically for the Y users." Both arguments are required, or
                    // formatting throws a `FormatException`.
                    default: return "{0} is a hosting service developped specifically for the {1} users.";
                }
            }
        }

        /// <summary>
        /// Descriptive sentence with no placeholder. The service name is embedded as literal text
        /// in every language.
        /// </summary>
        public static string SpCloudTermOfUse1
        {
            get
            {
                // Same switch on `lang`. Every language listed here returns its own sentence. Any
                // other language value reaches the English default.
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
                    case Languages.Brazilian: return  "ScreenpressoCloud é uma forma fácil para publicar e compartilhar uma captura na internet."; 
                    case Languages.Japanese: return "ScreenpressoCloudはワンクリックで画像や動画を簡単に共有できるサービスです。";
                    // The literal mixes right-to-left Arabic with Latin words. How it reads on
                    // screen depends on the bidirectional layout of the control that shows it, not
                    // on any ordering in this code.
                    case Languages.Arabic: return  "على شبكة الانترنت screencast وسيلة سهلة لنشر وتبادل لقطة اوScreenpressoCloud ";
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
                    // The English fallback, returned for any language value not listed above. It
                    // has no format slots, so it can be used directly.
                    default: return "ScreenpressoCloud is an easy way to publish and share a screenshot or a screencast on the internet.";
                }
            }
        } 
    }
}
