/*
 * Returns translated user-interface text for ten messages, one static read-only property each.
 * Every getter tests the class's lang value against the same 24 Languages members in the same
 * order and returns the first matching literal. If none match, it returns the English text.
 * Nothing is cached, so each read reflects whatever lang holds at that moment. Two properties
 * return templates with a {0} slot that callers fill by composite formatting. Other properties
 * carry an & that marks an access-key letter.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        #region Drop down menu windows
        /// <summary>
        /// The getter evaluates a chain of conditional expressions on every read, checking English
        /// first and French last, so the first equal test wins. For example, with lang set to
        /// Languages.German the tests for English, Spanish, Chinese and ChineseTrad fail, and the
        /// fifth test returns "Oben rechts". Chinese and ChineseTrad return the same text here. A
        /// lang value matched by none of the 24 tests falls through to the final "Top-Right", which
        /// is the same as the English branch. A language with no branch therefore shows English
        /// rather than failing.
        /// </summary>
        public static string TopRight => lang == Languages.English ? "Top-Right" :
                                     lang == Languages.Spanish ? "Arriba a la derecha" :
                                     lang == Languages.Chinese ? "右上角" :
                                     lang == Languages.ChineseTrad ? "右上角" :
                                     lang == Languages.German ? "Oben rechts" :
                                     lang == Languages.Turkish ? "Üst-Sağ" :
                                     lang == Languages.Georgian ? "მაღლა მარჯვნივ" :
                                     lang == Languages.Russian ? "Вверху справа" :
                                     lang == Languages.Portuguese ? "Canto superior direito" :
                                     lang == Languages.Brazilian ? "Superior direito" :
                                     lang == Languages.Japanese ? "右上" :
                                     lang == Languages.Arabic ? "اعلى اليمين" :
                                     lang == Languages.Italian ? "Alto - Destra" :
                                     lang == Languages.Ukrainian ? "Вгорі справа" :
                                     lang == Languages.Polish ? "Górny - Prawy" :
                                     lang == Languages.Danish ? "Øverst højre" :
                                     lang == Languages.Hungarian ? "Jobb oldalt felül" :
                                     lang == Languages.Dutch ? "Boven rechts" :
                                     lang == Languages.Swedish ? "Överst till höger" :
                                     lang == Languages.Czech ? "Vpravo nahoře" :
                                     lang == Languages.Norwegian ? "Øverst til høyre" :
                                     lang == Languages.Vietnamese ? "Trên bên phải" :
                                     lang == Languages.Korean ? "오른쪽 위" :
                                     lang == Languages.French ? "En haut à droite" :
                                     "Top-Right";

        /// <summary>
        /// This follows the same 24-step lookup as TopRight, with the same branch order and the
        /// same English fallback, so the two read as a matched pair wherever they are shown
        /// together. Chinese and ChineseTrad again share one string. Adding a language means adding
        /// a branch here, in TopRight and in every other property of this class. If one is
        /// forgotten, that property silently shows English while its neighbours are translated, and
        /// neither the compiler nor the runtime reports it. For example, a new member reaching only
        /// TopRight would show its translation beside "Bottom-Right".
        /// </summary>
        public static string BottomRight => lang == Languages.English ? "Bottom-Right" :
                                     lang == Languages.Spanish ? "Abajo a la derecha" :
                                     lang == Languages.Chinese ? "右下角" :
                                     lang == Languages.ChineseTrad ? "右下角" :
                                     lang == Languages.German ? "Unten rechts" :
                                     lang == Languages.Turkish ? "Alt-Sağ" :
                                     lang == Languages.Georgian ? "დაბლა მარჯვნივ" :
                                     lang == Languages.Russian ? "Внизу справа" :
                                     lang == Languages.Portuguese ? "Canto inferior direito" :
                                     lang == Languages.Brazilian ? "Inferior direito" :
                                     lang == Languages.Japanese ? "右下" :
                                     lang == Languages.Arabic ? "اسفل اليمين" :
                                     lang == Languages.Italian ? "Basso - Destra" :
                                     lang == Languages.Ukrainian ? "Внизу справа" :
                                     lang == Languages.Polish ? "Dolny - Prawy" :
                                     lang == Languages.Danish ? "Nederst højre" :
                                     lang == Languages.Hungarian ? "Jobb oldalt alul" :
                                     lang == Languages.Dutch ? "Onder rechts" :
                                     lang == Languages.Swedish ? "Nere till höger" :
                                     lang == Languages.Czech ? "Vpravo dole" :
                                     lang == Languages.Norwegian ? "Nede til høyre" :
                                     lang == Languages.Vietnamese ? "Dưới bên phải" :
                                     lang == Languages.Korean ? "오른쪽 아래" :
                                     lang == Languages.French ? "En bas à droite" :
                                     "Bottom-Right";

        /// <summary>
        /// The result is a composite format template, not finished text. Every one of the 25
        /// literals, fallback included, contains exactly one {0}, so a caller passing one argument
        /// to string.Format gets a complete label in any language. The slot's position varies:
        /// Japanese, Korean and Georgian put {0} first, and Turkish puts it after "Buraya". So a
        /// caller has to format the template rather than append the destination to a prefix. If
        /// shown unformatted, the braces appear literally.
        /// </summary>
        public static string CopyTo0 => lang == Languages.English ? "Copy to {0}" :
                                     lang == Languages.Spanish ? "Copiar a {0}" :
                                     lang == Languages.Chinese ? "复制至 {0}" :
                                     lang == Languages.ChineseTrad ? "復制至 {0}" :
                                     lang == Languages.German ? "Kopieren nach {0}" :
                                     lang == Languages.Turkish ? "Buraya {0} kopyala" :
                                     lang == Languages.Georgian ? "{0}-ში კოპირება" :
                                     lang == Languages.Russian ? "Копировать в {0}" :
                                     lang == Languages.Portuguese ? "Copiar para {0}" :
                                     lang == Languages.Brazilian ? "Copiar para {0}" :
                                     lang == Languages.Japanese ? "{0}にコピー" :
                                     lang == Languages.Arabic ? "نسخ الى {0}" :
                                     lang == Languages.Italian ? "Copia a {0}" :
                                     lang == Languages.Ukrainian ? "Копіювати до {0}" :
                                     lang == Languages.Polish ? "Kopiuj do {0}" :
                                     lang == Languages.Danish ? "Kopiér til {0}" :
                                     lang == Languages.Hungarian ? "Másolás ide: {0}" :
                                     lang == Languages.Dutch ? "Kopieer naar: {0}" :
                                     lang == Languages.Swedish ? "Kopiera till {0}" :
                                     lang == Languages.Czech ? "Zkopírovat do {0}" :
                                     lang == Languages.Norwegian ? "Kopier til {0}" :
                                     lang == Languages.Vietnamese ? "Sao chép vào {0}" :
                                     lang == Languages.Korean ? "{0}에 복사" :
                                     lang == Languages.French ? "Copier dans {0}" :
                                     "Copy to {0}";

        /// <summary>
        /// The message is plain text with no {0} slot and no &amp; access-key marker in any branch,
        /// so it can be shown as returned. Most translations end with an exclamation mark, but the
        /// Japanese, Arabic and Polish ones do not. The French one has a space before it. Code that
        /// compares against or trims this text should not assume a common final character. An
        /// unmatched lang value gets the English sentence through the last branch.
        /// </summary>
        public static string CopyYourFilesToAnotherFolderInOneClick => lang == Languages.English ? "Copy your files to another folder in one click!" :
                                     lang == Languages.Spanish ? "Copiar tus archivos a otra carpeta con un clic!" :
                                     lang == Languages.Chinese ? "单击将你的文件复制至另一文件夹!" :
                                     lang == Languages.ChineseTrad ? "單擊將你的檔案復制至另壹資料夾!" :
                                     lang == Languages.German ? "Kopieren Sie Ihre Dateien mit einem Klick in einen anderen Ordner!" :
                                     lang == Languages.Turkish ? "Tek tıklamayla dosyalarınızı başka bir klasöre kopyalayınız!" :
                                     lang == Languages.Georgian ? "დააკოპირეთ თქვენი ფაილები სხვა საქაღალდეში ერთი დაჭერით!" :
                                     lang == Languages.Russian ? "Копирование Ваших файлов в другую папку в одно нажатие!" :
                                     lang == Languages.Portuguese ? "Copie os seus ficheiros para outra pasta num clique!" :
                                     lang == Languages.Brazilian ? "Copie seus arquivos para outra pasta com um clique!" :
                                     lang == Languages.Japanese ? "ワンクリックで他のフォルダーにファイルをコピー" :
                                     lang == Languages.Arabic ? "انسخ ملفاتك الى مجلد اخر بضغطة واحدة" :
                                     lang == Languages.Italian ? "Copia i tuoi file in un altra cartella con un solo click!" :
                                     lang == Languages.Ukrainian ? "Копіювання Ваших файлів до іншої теки в один притиск!" :
                                     lang == Languages.Polish ? "Kopiuj swoje pliki do innego folderu przy 1 kliknięciu" :
                                     lang == Languages.Danish ? "Kopier filer til mappe med ét enkelt klik!" :
                                     lang == Languages.Hungarian ? "Másold a fájljaidat egy másik mappába egyetlen kattintással!" :
                                     lang == Languages.Dutch ? "Kopieer uw bestanden naar een andere map in één klik!" :
                                     lang == Languages.Swedish ? "Kopiera dina filer till en annan mapp med ett klick!" :
                                     lang == Languages.Czech ? "Zkopírujte vaše soubory do jiné složky jedním kliknutím!" :
                                     lang == Languages.Norwegian ? "Kopier filene dine til en annen mappe med ett klikk!" :
                                     lang == Languages.Vietnamese ? "Sao chép tệp sang thư mục khác chỉ với một cú nhấp chuột!" :
                                     lang == Languages.Korean ? "클릭 한 번으로 파일을 다른 폴더에 복사하세요!" :
                                     lang == Languages.French ? "Copier vos fichiers dans un autre répertoire en un clic !" :
                                     "Copy your files to another folder in one click!";

        /// <summary>
        /// The label is meant to sit in front of a path. Most branches end with a colon, but the
        /// Japanese, Arabic, Polish and Hungarian ones do not, and French has a space before its
        /// colon. A caller should therefore show the label as returned and not add or strip a
        /// colon. Only the French text has an &amp; (before "répertoire"). In that language alone,
        /// the character after it is set up as an access key, and every other branch has none.
        /// </summary>
        public static string DestinationFolderPath => lang == Languages.English ? "Destination folder path:" :
                                     lang == Languages.Spanish ? "Ruta de la carpeta de destino:" :
                                     lang == Languages.Chinese ? "目标文件夹路径:" :
                                     lang == Languages.ChineseTrad ? "目標資料夾路徑:" :
                                     lang == Languages.German ? "Pfad des Zielordner:" :
                                     lang == Languages.Turkish ? "Hedef klasör yolu:" :
                                     lang == Languages.Georgian ? "დანიშნულების საქაღალდის მისამართი:" :
                                     lang == Languages.Russian ? "Путь к папке назначения:" :
                                     lang == Languages.Portuguese ? "Destino do caminho da pasta:" :
                                     lang == Languages.Brazilian ? "Caminho da pasta de destino:" :
                                     lang == Languages.Japanese ? "保存先のパス" :
                                     lang == Languages.Arabic ? "مسار الملف المقصود" :
                                     lang == Languages.Italian ? "Percorso della cartella di destinazione:" :
                                     lang == Languages.Ukrainian ? "Шлях до теки призначення:" :
                                     lang == Languages.Polish ? "Ścieżka folderu przeznaczenia" :
                                     lang == Languages.Danish ? "Destinationsmappe:" :
                                     lang == Languages.Hungarian ? "Célmappa útvonal" :
                                     lang == Languages.Dutch ? "Pad naar bestemmings map:" :
                                     lang == Languages.Swedish ? "Destinationsmapp:" :
                                     lang == Languages.Czech ? "Cesta k cílové složce:" :
                                     lang == Languages.Norwegian ? "Destinasjonsmappe:" :
                                     lang == Languages.Vietnamese ? "Đường dẫn thư mục đích:" :
                                     lang == Languages.Korean ? "대상 폴더 경로:" :
                                     lang == Languages.French ? "Chemin du &répertoire de destination :" :
                                     "Destination folder path:";

        /// <summary>
        /// This is another one-slot format template in the same style as CopyTo0. Each literal
        /// holds exactly one {0}, including the English fallback, so string.Format with a single
        /// argument fits every branch. The Japanese and Korean templates start with {0}, which
        /// again rules out building the text by concatenation. The wording differs between branches
        /// in tense and aspect, some reading "copying" and others "copy". Only the text varies,
        /// since the slot count and the lookup order match the other properties.
        /// </summary>
        public static string CopyingFilesTo0 => lang == Languages.English ? "Copying files to {0}" :
                                     lang == Languages.Spanish ? "Copiando archivoa a {0}" :
                                     lang == Languages.Chinese ? "将文件复制到{0}" :
                                     lang == Languages.ChineseTrad ? "將檔案復制到{0}" :
                                     lang == Languages.German ? "Kopiere Dateien nach {0}" :
                                     lang == Languages.Turkish ? "Dosyalar {0} kopyalanıyor" :
                                     lang == Languages.Georgian ? "ფაილების კოპირება {0}-ში" :
                                     lang == Languages.Russian ? "Копирование файлов в {0}" :
                                     lang == Languages.Portuguese ? "Copiar ficheiros para {0}" :
                                     lang == Languages.Brazilian ? "Copiando arquivos para {0}" :
                                     lang == Languages.Japanese ? "{0}にファイルをコピー中" :
                                     lang == Languages.Arabic ? "جار نسخ الملفات الى {0}" :
                                     lang == Languages.Italian ? "Copia dei files in {0}" :
                                     lang == Languages.Ukrainian ? "Копіювання файлів до {0}" :
                                     lang == Languages.Polish ? "Kopiowanie plików do {0}" :
                                     lang == Languages.Danish ? "Kopierer filer til {0}" :
                                     lang == Languages.Hungarian ? "Fájlok másolása ide: {0}" :
                                     lang == Languages.Dutch ? "Kopieren bestanden naar {0}" :
                                     lang == Languages.Swedish ? "Kopiera filer till {0}" :
                                     lang == Languages.Czech ? "Kopírování souborů do {0}" :
                                     lang == Languages.Norwegian ? "Kopierer filer til {0}" :
                                     lang == Languages.Vietnamese ? "Đang sao chép tệp vào {0}" :
                                     lang == Languages.Korean ? "{0}에 파일 복사 중" :
                                     lang == Languages.French ? "Copie des fichiers vers {0}" :
                                     "Copying files to {0}";

        /// <summary>
        /// The &amp; comes before the access-key letter, and where it sits depends on the branch.
        /// It is first in most European strings, in the middle in the Russian "Боль&amp;ше", the
        /// Italian "A&amp;ltro" and the Vietnamese "Thê&amp;m", and in a trailing "(&amp;M)" in
        /// Korean. Several branches, such as Chinese, Turkish, Japanese, Polish and Czech, have no
        /// &amp; at all, so in those languages the text has no mnemonic. Code matching on the
        /// returned text has to allow for the &amp; where one is present.
        /// </summary>
        public static string More => lang == Languages.English ? "&More" :
                                     lang == Languages.Spanish ? "&Más" :
                                     lang == Languages.Chinese ? "更多" :
                                     lang == Languages.ChineseTrad ? "更多" :
                                     lang == Languages.German ? "&Mehr" :
                                     lang == Languages.Turkish ? "Daha fazla" :
                                     lang == Languages.Georgian ? "მეტი" :
                                     lang == Languages.Russian ? "Боль&ше" :
                                     lang == Languages.Portuguese ? "&Mais" :
                                     lang == Languages.Brazilian ? "&Mais" :
                                     lang == Languages.Japanese ? "その他" :
                                     lang == Languages.Arabic ? "المزيد" :
                                     lang == Languages.Italian ? "A&ltro" :
                                     lang == Languages.Ukrainian ? "Ще" :
                                     lang == Languages.Polish ? "Więcej" :
                                     lang == Languages.Danish ? "&Mere" :
                                     lang == Languages.Hungarian ? "Részletek" :
                                     lang == Languages.Dutch ? "&Meer" :
                                     lang == Languages.Swedish ? "&Mer" :
                                     lang == Languages.Czech ? "Více" :
                                     lang == Languages.Norwegian ? "&Mer" :
                                     lang == Languages.Vietnamese ? "Thê&m" :
                                     lang == Languages.Korean ? "더 보기(&M)" :
                                     lang == Languages.French ? "&Plus" :
                                     "&More";

        /// <summary>
        /// Every branch except Chinese and ChineseTrad has an &amp; access-key marker. The key
        /// letter differs between languages: "R" in the English, Spanish and German text, "g" in
        /// Turkish, "r" in Polish, Danish, Dutch and Norwegian, and the first letter in most
        /// others. Vietnamese and Korean add "(&amp;R)" after the text instead of marking a letter
        /// inside it. If this label shares a menu with other items that have access keys, a clash
        /// appears only in the particular language where two keys match.
        /// </summary>
        public static string RestoreDefaultSettings => lang == Languages.English ? "&Restore default settings" :
                                     lang == Languages.Spanish ? "&Restaurar la configuración predeterminada" :
                                     lang == Languages.Chinese ? "恢复默认设置" :
                                     lang == Languages.ChineseTrad ? "恢復默認設置" :
                                     lang == Languages.German ? "Standardeinstellung wiede&rherstellen" :
                                     lang == Languages.Turkish ? "Varsayılan ayarları &geri yükleyin" :
                                     lang == Languages.Georgian ? "&საწყისი პარამეტრების აღდგენა" :
                                     lang == Languages.Russian ? "&Обновить типовые параметры" :
                                     lang == Languages.Portuguese ? "&Restaurar definições predefinidas" :
                                     lang == Languages.Brazilian ? "&Restaurar configurações padrão" :
                                     lang == Languages.Japanese ? "&初期設定に戻す" :
                                     lang == Languages.Arabic ? "&استعادة الضبط التلقائي" :
                                     lang == Languages.Italian ? "&Ripristina impostazioni predefinite" :
                                     lang == Languages.Ukrainian ? "&Відновити типові параметри" :
                                     lang == Languages.Polish ? "P&rzywróć ustawienia domyślne" :
                                     lang == Languages.Danish ? "Gendan standa&rdindstillinger" :
                                     lang == Languages.Hungarian ? "&Alapértelmezett beállítások visszaállítása" :
                                     lang == Languages.Dutch ? "He&rstel standaard instellingen" :
                                     lang == Languages.Swedish ? "&Återställ standardinställningarna" :
                                     lang == Languages.Czech ? "&Obnovit výchozí nastavení" :
                                     lang == Languages.Norwegian ? "Gjenopp&rett standardinnstillinger" :
                                     lang == Languages.Vietnamese ? "Khôi phục cài đặt mặc định (&R)" :
                                     lang == Languages.Korean ? "기본 설정 복원(&R)" :
                                     lang == Languages.French ? "&Restaurer les paramètres par défaut" :
                                     "&Restore default settings";

        /// <summary>
        /// Only the Swedish branch has an &amp; marker, so in Swedish alone this label has an
        /// access key ("I"). Every other branch, including the English one returned for an
        /// unmatched lang, has none. The strings contain no format slot. Like every property here,
        /// the value is worked out again from lang on each read. A caller that stores the returned
        /// string will keep the old language after lang changes, until it reads the property again.
        /// </summary>
        public static string InstallForAllUsers => lang == Languages.English ? "Install for all users" :
                                     lang == Languages.Spanish ? "Instalar para todos los usuarios" :
                                     lang == Languages.Chinese ? "为所有用户安装" :
                                     lang == Languages.ChineseTrad ? "為所有使用者安裝" :
                                     lang == Languages.German ? "Für alle Benutzer installieren" :
                                     lang == Languages.Turkish ? "Tüm kullanıcılar için yükleyin" :
                                     lang == Languages.Georgian ? "დაინსტალება ყველა მომხმარებლისთვის" :
                                     lang == Languages.Russian ? "Установить для всех пользователей" :
                                     lang == Languages.Portuguese ? "Instalar para todos os utilizadores" :
                                     lang == Languages.Brazilian ? "Instalar para todos os usuários" :
                                     lang == Languages.Japanese ? "すべてのアカウントで使用" :
                                     lang == Languages.Arabic ? "تحميل لكافة المستخدمين" :
                                     lang == Languages.Italian ? "Installa per tutti gli utenti" :
                                     lang == Languages.Ukrainian ? "Встановити для всіх користувачів" :
                                     lang == Languages.Polish ? "Zainstaluj dla wszystkich użytkowników" :
                                     lang == Languages.Danish ? "Installer til alle brugere" :
                                     lang == Languages.Hungarian ? "Telepítés minden felhasználónak" :
                                     lang == Languages.Dutch ? "Installeren voor alle gebruikers" :
                                     lang == Languages.Swedish ? "&Installera för alla användare" :
                                     lang == Languages.Czech ? "Nainstalovat pro všechny uživatele" :
                                     lang == Languages.Norwegian ? "Installer for alle brukere" :
                                     lang == Languages.Vietnamese ? "Cài đặt cho tất cả người dùng" :
                                     lang == Languages.Korean ? "모든 사용자용으로 설치" :
                                     lang == Languages.French ? "Installer pour tous les utilisateurs" :
                                     "Install for all users";

        /// <summary>
        /// This is the last property in the class, with the same 24 tests and an English fallback.
        /// No branch has an &amp; or a {0}, so the text can be shown without formatting. Every
        /// translation keeps the Latin token "MP4" unchanged, including the Chinese, Japanese,
        /// Korean, Georgian, Arabic, Russian and Ukrainian ones, so a search for that token finds
        /// it in every language. The Arabic string is returned in logical order, and right-to-left
        /// display is left to whatever renders it.
        /// </summary>
        public static string DirectRecordingToMP4 => lang == Languages.English ? "Direct recording to MP4" :
                                     lang == Languages.Spanish ? "Grabar directamente en formato MP4" :
                                     lang == Languages.Chinese ? "直接录制为MP4" :
                                     lang == Languages.ChineseTrad ? "直接錄製成MP4" :
                                     lang == Languages.German ? "Direkt als MP4 aufzeichnen" :
                                     lang == Languages.Turkish ? "MP4'e doğrudan kayıt" :
                                     lang == Languages.Georgian ? "პირდაპირი ჩაწერა MP4-ში" :
                                     lang == Languages.Russian ? "Прямая запись в MP4" :
                                     lang == Languages.Portuguese ? "Gravação direta para MP4" :
                                     lang == Languages.Brazilian ? "Gravando direto para MP4" :
                                     lang == Languages.Japanese ? "直接MP4に録画" :
                                     lang == Languages.Arabic ? "التسجيل مباشرة بصيغة MP4" :
                                     lang == Languages.Italian ? "Registrazione diretta in MP4" :
                                     lang == Languages.Ukrainian ? "Безпосередній запис у MP4" :
                                     lang == Languages.Polish ? "Bezpośrednie nagrywanie do MP4" :
                                     lang == Languages.Danish ? "Direkte til MP4" :
                                     lang == Languages.Hungarian ? "Közvetlen rögzítés MP4-be" :
                                     lang == Languages.Dutch ? "Meteen opnemen naar MP4" :
                                     lang == Languages.Swedish ? "Direkt inspelning till MP4" :
                                     lang == Languages.Czech ? "Přímé nahrávání do MP4" :
                                     lang == Languages.Norwegian ? "Direkteopptak til MP4" :
                                     lang == Languages.Vietnamese ? "Quay trực tiếp thành MP4" :
                                     lang == Languages.Korean ? "MP4로 바로 녹화" :
                                     lang == Languages.French ? "Enregistrement direct au format MP4" :
                                     "Direct recording to MP4";
        #endregion
    }
}
