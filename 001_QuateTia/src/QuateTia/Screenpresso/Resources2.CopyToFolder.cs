/*
 * Supplies localized interface strings as static read-only properties. Each property switches on
 * the current lang value and returns the literal for the matching Languages member, or the English
 * text through its default branch. The properties hold no state and cache nothing, so every read
 * runs the switch again. A change of lang therefore shows up on the next read, while text already
 * assigned to a control stays as it was until the property is read again. Some texts are
 * composite-format templates with one {0} slot, and some carry Windows Forms access-key markers
 * written as an ampersand before a letter. No call order is required.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns a plain position label with no format slot and no access-key marker, so it can
        /// be assigned to a control as it is. Like every property here it is a getter only, with no
        /// setter and no backing field.
        /// </summary>
        public static string BottomRight
        {
            get
            {
                // The switch is evaluated on each read, so two reads on either side of a change of
                // lang return texts in different languages; a caller that wants the new language
                // must read the property again.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Abajo a la derecha";
                    // Simplified and traditional Chinese return the same characters here because
                    // the phrase is written identically in both scripts; each member still has its
                    // own case, so either can change without touching the other.
                    case Languages.Chinese:
                        return "右下角";
                    case Languages.ChineseTrad:
                        return "右下角";
                    case Languages.German:
                        return "Unten rechts";
                    case Languages.Turkish:
                        return "Alt-Sağ";
                    case Languages.Georgian:
                        return "დაბლა მარჯვნივ";
                    // Russian and Ukrainian share the same spelling for this phrase yet remain
                    // separate cases.
                    case Languages.Russian:
                        return "Внизу справа";
                    // Portuguese and Brazilian are separate Languages members with their own
                    // wording, so a change to one never reaches the other.
                    case Languages.Portuguese:
                        return "Canto inferior direito";
                    case Languages.Brazilian:
                        return "Inferior direito";
                    case Languages.Japanese:
                        return "右下";
                    case Languages.Arabic:
                        return "اسفل اليمين";
                    case Languages.Italian:
                        return "Basso - Destra";
                    case Languages.Ukrainian:
                        return "Внизу справа";
                    case Languages.Polish:
                        return "Dolny - Prawy";
                    case Languages.Danish:
                        return "Nederst højre";
                    case Languages.Hungarian:
                        return "Jobb oldalt alul";
                    case Languages.Dutch:
                        return "Onder rechts";
                    case Languages.Swedish:
                        return "Nere till höger";
                    case Languages.Czech:
                        return "Vpravo dole";
                    case Languages.Norwegian:
                        return "Nede til høyre";
                    case Languages.Vietnamese:
                        return "Dưới bên phải";
                    case Languages.Korean:
                        return "오른쪽 아래";
                    case Languages.French:
                        return "En bas à droite";
                    // Returns the English text for any Languages value without its own case,
                    // including one added to the enum later. Every branch returns a literal, so a
                    // property never returns null or an empty string.
                    default:
                        return "Bottom-Right";
                }
            }
        }

        /// <summary>
        /// Returns a composite-format template whose {0} slot takes a destination name. Traced
        /// through string.Format with the argument D:\Shots, German gives Kopieren nach D:\Shots
        /// and the default branch gives Copy to D:\Shots. Because the text passes through
        /// string.Format, any literal brace added to a translation must be written twice.
        /// </summary>
        public static string CopyTo0
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Copiar a {0}";
                    case Languages.Chinese:
                        return "复制至 {0}";
                    case Languages.ChineseTrad:
                        return "復制至 {0}";
                    case Languages.German:
                        return "Kopieren nach {0}";
                    case Languages.Turkish:
                        return "Buraya {0} kopyala";
                    // Georgian attaches its case suffix directly after the slot, so the argument
                    // D:\Shots becomes D:\Shots-ში; the argument itself is inserted unchanged.
                    case Languages.Georgian:
                        return "{0}-ში კოპირება";
                    case Languages.Russian:
                        return "Копировать в {0}";
                    case Languages.Portuguese:
                        return "Copiar para {0}";
                    case Languages.Brazilian:
                        return "Copiar para {0}";
                    // Japanese, like Korean below, puts the slot first because the destination
                    // comes before the verb in those languages, so code that builds the message
                    // cannot assume the argument ends the sentence.
                    case Languages.Japanese:
                        return "{0}にコピー";
                    case Languages.Arabic:
                        return "نسخ الى {0}";
                    case Languages.Italian:
                        return "Copia a {0}";
                    case Languages.Ukrainian:
                        return "Копіювати до {0}";
                    case Languages.Polish:
                        return "Kopiuj do {0}";
                    case Languages.Danish:
                        return "Kopiér til {0}";
                    case Languages.Hungarian:
                        return "Másolás ide: {0}";
                    case Languages.Dutch:
                        return "Kopieer naar: {0}";
                    case Languages.Swedish:
                        return "Kopiera till {0}";
                    case Languages.Czech:
                        return "Zkopírovat do {0}";
                    case Languages.Norwegian:
                        return "Kopier til {0}";
                    case Languages.Vietnamese:
                        return "Sao chép vào {0}";
                    case Languages.Korean:
                        return "{0}에 복사";
                    case Languages.French:
                        return "Copier dans {0}";
                    // English and every language without a case get this template, so the
                    // one-argument shape must hold here as in each translation.
                    default:
                        return "Copy to {0}";
                }
            }
        }

        /// <summary>
        /// Returns a full sentence with no format slot and no access-key marker. It contains no
        /// braces, so passing it through string.Format would leave the text unchanged.
        /// </summary>
        public static string CopyYourFilesToAnotherFolderInOneClick
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Copiar tus archivos a otra carpeta con un clic!";
                    case Languages.Chinese:
                        return "单击将你的文件复制至另一文件夹!";
                    case Languages.ChineseTrad:
                        return "單擊將你的檔案復制至另壹資料夾!";
                    case Languages.German:
                        return "Kopieren Sie Ihre Dateien mit einem Klick in einen anderen Ordner!";
                    case Languages.Turkish:
                        return "Tek tıklamayla dosyalarınızı başka bir klasöre kopyalayınız!";
                    case Languages.Georgian:
                        return "დააკოპირეთ თქვენი ფაილები სხვა საქაღალდეში ერთი დაჭერით!";
                    case Languages.Russian:
                        return "Копирование Ваших файлов в другую папку в одно нажатие!";
                    // The Portuguese and Brazilian texts differ in vocabulary, ficheiros against
                    // arquivos, which shows the two members carry distinct wording rather than one
                    // shared text.
                    case Languages.Portuguese:
                        return "Copie os seus ficheiros para outra pasta num clique!";
                    case Languages.Brazilian:
                        return "Copie seus arquivos para outra pasta com um clique!";
                    case Languages.Japanese:
                        return "ワンクリックで他のフォルダーにファイルをコピー";
                    case Languages.Arabic:
                        return "انسخ ملفاتك الى مجلد اخر بضغطة واحدة";
                    case Languages.Italian:
                        return "Copia i tuoi file in un altra cartella con un solo click!";
                    case Languages.Ukrainian:
                        return "Копіювання Ваших файлів до іншої теки в один притиск!";
                    case Languages.Polish:
                        return "Kopiuj swoje pliki do innego folderu przy 1 kliknięciu";
                    case Languages.Danish:
                        return "Kopier filer til mappe med ét enkelt klik!";
                    case Languages.Hungarian:
                        return "Másold a fájljaidat egy másik mappába egyetlen kattintással!";
                    case Languages.Dutch:
                        return "Kopieer uw bestanden naar een andere map in één klik!";
                    case Languages.Swedish:
                        return "Kopiera dina filer till en annan mapp med ett klick!";
                    case Languages.Czech:
                        return "Zkopírujte vaše soubory do jiné složky jedním kliknutím!";
                    case Languages.Norwegian:
                        return "Kopier filene dine til en annen mappe med ett klikk!";
                    case Languages.Vietnamese:
                        return "Sao chép tệp sang thư mục khác chỉ với một cú nhấp chuột!";
                    case Languages.Korean:
                        return "클릭 한 번으로 파일을 다른 폴더에 복사하세요!";
                    // The French text keeps a space before the exclamation mark, following French
                    // typographic convention; the same convention puts the space before the colon
                    // in the French DestinationFolderPath.
                    case Languages.French:
                        return "Copier vos fichiers dans un autre répertoire en un clic !";
                    default:
                        return "Copy your files to another folder in one click!";
                }
            }
        }

        /// <summary>
        /// Returns an instruction sentence. This switch has fewer cases than the others: Turkish,
        /// Georgian, Arabic, Ukrainian, Danish, Hungarian, Swedish, Czech and Norwegian have no
        /// case here and so receive the English text from the default branch. Giving one of them
        /// its own text means adding a case, since nothing else selects the string.
        /// </summary>
        public static string SelectDestinationFolderBeforeSending
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Seleccione una carpeta de destino en la lista y vuelva a hacer clic en Enviar.";
                    case Languages.Chinese:
                        return "请在列表中选择目标文件夹，然后再次单击“发送”。";
                    case Languages.ChineseTrad:
                        return "請在清單中選取目標資料夾，然後再按一次「傳送」。";
                    case Languages.German:
                        return "Wählen Sie in der Liste einen Zielordner aus und klicken Sie dann erneut auf Senden.";
                    case Languages.Russian:
                        return "Выберите папку назначения в списке, затем снова нажмите «Отправить».";
                    case Languages.Portuguese:
                        return "Selecione uma pasta de destino na lista e clique novamente em Enviar.";
                    case Languages.Brazilian:
                        return "Selecione uma pasta de destino na lista e clique em Enviar novamente.";
                    case Languages.Japanese:
                        return "一覧から送信先フォルダーを選択してから、もう一度 [送信] をクリックしてください。";
                    case Languages.Italian:
                        return "Seleziona una cartella di destinazione nell'elenco, quindi fai di nuovo clic su Invia.";
                    case Languages.Polish:
                        return "Wybierz folder docelowy z listy, a następnie ponownie kliknij Wyślij.";
                    case Languages.Dutch:
                        return "Selecteer een doelmap in de lijst en klik daarna opnieuw op Verzenden.";
                    case Languages.Vietnamese:
                        return "Hãy chọn một thư mục đích trong danh sách, rồi nhấp lại vào Gửi.";
                    case Languages.Korean:
                        return "목록에서 대상 폴더를 선택한 다음 보내기를 다시 클릭하십시오.";
                    case Languages.French:
                        return "Sélectionnez un dossier de destination dans la liste, puis cliquez de nouveau sur Envoyer.";
                    // Reached for English and for every language listed above without its own
                    // case, so users of those languages read this sentence in English.
                    default:
                        return "Select a destination folder in the list, then click Send again.";
                }
            }
        }

        /// <summary>
        /// Returns a field caption. Only the French text carries an access-key marker, on the r of
        /// répertoire. Where the caption is shown by a control that honours mnemonics, that r is
        /// underlined and acts as the access key in French only, and no other language gives this
        /// caption a key.
        /// </summary>
        public static string DestinationFolderPath
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Ruta de la carpeta de destino:";
                    case Languages.Chinese:
                        return "目标文件夹路径:";
                    case Languages.ChineseTrad:
                        return "目標資料夾路徑:";
                    case Languages.German:
                        return "Pfad des Zielordner:";
                    case Languages.Turkish:
                        return "Hedef klasör yolu:";
                    case Languages.Georgian:
                        return "დანიშნულების საქაღალდის მისამართი:";
                    case Languages.Russian:
                        return "Путь к папке назначения:";
                    case Languages.Portuguese:
                        return "Destino do caminho da pasta:";
                    case Languages.Brazilian:
                        return "Caminho da pasta de destino:";
                    case Languages.Japanese:
                        return "保存先のパス";
                    case Languages.Arabic:
                        return "مسار الملف المقصود";
                    case Languages.Italian:
                        return "Percorso della cartella di destinazione:";
                    case Languages.Ukrainian:
                        return "Шлях до теки призначення:";
                    case Languages.Polish:
                        return "Ścieżka folderu przeznaczenia";
                    case Languages.Danish:
                        return "Destinationsmappe:";
                    case Languages.Hungarian:
                        return "Célmappa útvonal";
                    case Languages.Dutch:
                        return "Pad naar bestemmings map:";
                    case Languages.Swedish:
                        return "Destinationsmapp:";
                    case Languages.Czech:
                        return "Cesta k cílové složce:";
                    case Languages.Norwegian:
                        return "Destinasjonsmappe:";
                    case Languages.Vietnamese:
                        return "Đường dẫn thư mục đích:";
                    case Languages.Korean:
                        return "대상 폴더 경로:";
                    case Languages.French:
                        return "Chemin du &répertoire de destination :";
                    default:
                        return "Destination folder path:";
                }
            }
        }

        /// <summary>
        /// Returns a progress template with the same single {0} slot as CopyTo0, so the same
        /// destination argument can fill both. With D:\Shots, Korean gives D:\Shots에 파일 복사 중, slot
        /// first because of Korean word order, and the default branch gives Copying files to
        /// D:\Shots.
        /// </summary>
        public static string CopyingFilesTo0
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Copiando archivoa a {0}";
                    case Languages.Chinese:
                        return "将文件复制到{0}";
                    case Languages.ChineseTrad:
                        return "將檔案復制到{0}";
                    case Languages.German:
                        return "Kopiere Dateien nach {0}";
                    case Languages.Turkish:
                        return "Dosyalar {0} kopyalanıyor";
                    case Languages.Georgian:
                        return "ფაილების კოპირება {0}-ში";
                    case Languages.Russian:
                        return "Копирование файлов в {0}";
                    case Languages.Portuguese:
                        return "Copiar ficheiros para {0}";
                    // Brazilian uses the progressive Copiando while Portuguese uses the infinitive
                    // Copiar, so these two texts differ in grammatical form as well as wording.
                    case Languages.Brazilian:
                        return "Copiando arquivos para {0}";
                    case Languages.Japanese:
                        return "{0}にファイルをコピー中";
                    case Languages.Arabic:
                        return "جار نسخ الملفات الى {0}";
                    case Languages.Italian:
                        return "Copia dei files in {0}";
                    case Languages.Ukrainian:
                        return "Копіювання файлів до {0}";
                    case Languages.Polish:
                        return "Kopiowanie plików do {0}";
                    case Languages.Danish:
                        return "Kopierer filer til {0}";
                    case Languages.Hungarian:
                        return "Fájlok másolása ide: {0}";
                    case Languages.Dutch:
                        return "Kopieren bestanden naar {0}";
                    case Languages.Swedish:
                        return "Kopiera filer till {0}";
                    case Languages.Czech:
                        return "Kopírování souborů do {0}";
                    case Languages.Norwegian:
                        return "Kopierer filer til {0}";
                    case Languages.Vietnamese:
                        return "Đang sao chép tệp vào {0}";
                    case Languages.Korean:
                        return "{0}에 파일 복사 중";
                    case Languages.French:
                        return "Copie des fichiers vers {0}";
                    default:
                        return "Copying files to {0}";
                }
            }
        }

        /// <summary>
        /// Returns a button caption in which an ampersand marks the access key. The ampersand is
        /// not displayed, and the letter after it is underlined and triggered with Alt, so the
        /// default &amp;More shows More with M as the key. Texts without an ampersand, here
        /// Chinese, traditional Chinese, Turkish, Georgian, Japanese, Arabic, Ukrainian, Polish,
        /// Hungarian and Czech, give the caption no access key. A translation that needs a visible
        /// ampersand must write it twice.
        /// </summary>
        public static string More
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Más";
                    case Languages.Chinese:
                        return "更多";
                    case Languages.ChineseTrad:
                        return "更多";
                    case Languages.German:
                        return "&Mehr";
                    case Languages.Turkish:
                        return "Daha fazla";
                    case Languages.Georgian:
                        return "მეტი";
                    // The marker may sit inside a word: Боль&ше displays Больше with ш as the key.
                    case Languages.Russian:
                        return "Боль&ше";
                    case Languages.Portuguese:
                        return "&Mais";
                    case Languages.Brazilian:
                        return "&Mais";
                    case Languages.Japanese:
                        return "その他";
                    case Languages.Arabic:
                        return "المزيد";
                    case Languages.Italian:
                        return "A&ltro";
                    case Languages.Ukrainian:
                        return "Ще";
                    case Languages.Polish:
                        return "Więcej";
                    case Languages.Danish:
                        return "&Mere";
                    case Languages.Hungarian:
                        return "Részletek";
                    case Languages.Dutch:
                        return "&Meer";
                    case Languages.Swedish:
                        return "&Mer";
                    case Languages.Czech:
                        return "Více";
                    case Languages.Norwegian:
                        return "&Mer";
                    case Languages.Vietnamese:
                        return "Thê&m";
                    // Korean appends the key in parentheses as (&M), so the caption reads 더 보기(M)
                    // and Alt+M triggers it, while the Korean words themselves stay unmarked.
                    case Languages.Korean:
                        return "더 보기(&M)";
                    case Languages.French:
                        return "&Plus";
                    default:
                        return "&More";
                }
            }
        }

        /// <summary>
        /// Every text here except the two Chinese ones carries an access key. Most put it on R,
        /// matching the default &amp;Restore, but the letter varies: German wiede&amp;rherstellen
        /// keys an r in the middle of the word, Turkish keys the g of geri, Swedish keys Å, Czech
        /// and Russian key their first letter, and Vietnamese and Korean append (&amp;R) after the
        /// text.
        /// </summary>
        public static string RestoreDefaultSettings
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Restaurar la configuración predeterminada";
                    // Both Chinese texts lack an ampersand, so the caption has no access key in
                    // those two languages.
                    case Languages.Chinese:
                        return "恢复默认设置";
                    case Languages.ChineseTrad:
                        return "恢復默認設置";
                    case Languages.German:
                        return "Standardeinstellung wiede&rherstellen";
                    case Languages.Turkish:
                        return "Varsayılan ayarları &geri yükleyin";
                    case Languages.Georgian:
                        return "&საწყისი პარამეტრების აღდგენა";
                    case Languages.Russian:
                        return "&Обновить типовые параметры";
                    case Languages.Portuguese:
                        return "&Restaurar definições predefinidas";
                    case Languages.Brazilian:
                        return "&Restaurar configurações padrão";
                    case Languages.Japanese:
                        return "&初期設定に戻す";
                    case Languages.Arabic:
                        return "&استعادة الضبط التلقائي";
                    case Languages.Italian:
                        return "&Ripristina impostazioni predefinite";
                    case Languages.Ukrainian:
                        return "&Відновити типові параметри";
                    case Languages.Polish:
                        return "P&rzywróć ustawienia domyślne";
                    case Languages.Danish:
                        return "Gendan standa&rdindstillinger";
                    case Languages.Hungarian:
                        return "&Alapértelmezett beállítások visszaállítása";
                    case Languages.Dutch:
                        return "He&rstel standaard instellingen";
                    case Languages.Swedish:
                        return "&Återställ standardinställningarna";
                    case Languages.Czech:
                        return "&Obnovit výchozí nastavení";
                    case Languages.Norwegian:
                        return "Gjenopp&rett standardinnstillinger";
                    case Languages.Vietnamese:
                        return "Khôi phục cài đặt mặc định (&R)";
                    case Languages.Korean:
                        return "기본 설정 복원(&R)";
                    case Languages.French:
                        return "&Restaurer les paramètres par défaut";
                    default:
                        return "&Restore default settings";
                }
            }
        }

        public static string InstallForAllUsers
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Instalar para todos los usuarios";
                    case Languages.Chinese:
                        return "为所有用户安装";
                    case Languages.ChineseTrad:
                        return "為所有使用者安裝";
                    case Languages.German:
                        return "Für alle Benutzer installieren";
                    case Languages.Turkish:
                        return "Tüm kullanıcılar için yükleyin";
                    case Languages.Georgian:
                        return "დაინსტალება ყველა მომხმარებლისთვის";
                    case Languages.Russian:
                        return "Установить для всех пользователей";
                    case Languages.Portuguese:
                        return "Instalar para todos os utilizadores";
                    case Languages.Brazilian:
                        return "Instalar para todos os usuários";
                    case Languages.Japanese:
                        return "すべてのアカウントで使用";
                    case Languages.Arabic:
                        return "تحميل لكافة المستخدمين";
                    case Languages.Italian:
                        return "Installa per tutti gli utenti";
                    case Languages.Ukrainian:
                        return "Встановити для всіх користувачів";
                    case Languages.Polish:
                        return "Zainstaluj dla wszystkich użytkowników";
                    case Languages.Danish:
                        return "Installer til alle brugere";
                    case Languages.Hungarian:
                        return "Telepítés minden felhasználónak";
                    case Languages.Dutch:
                        return "Installeren voor alle gebruikers";
                    case Languages.Swedish:
                        return "&Installera för alla användare";
                    case Languages.Czech:
                        return "Nainstalovat pro všechny uživatele";
                    case Languages.Norwegian:
                        return "Installer for alle brukere";
                    case Languages.Vietnamese:
                        return "Cài đặt cho tất cả người dùng";
                    case Languages.Korean:
                        return "모든 사용자용으로 설치";
                    case Languages.French:
                        return "Installer pour tous les utilisateurs";
                    default:
                        return "Install for all users";
                }
            }
        }

        /// <summary>
        /// Returns an option caption in which the format name MP4 stays untranslated in every
        /// language. No text here has a format slot or an access key. The Danish text is a
        /// shortened form, Direkte til MP4, without a word for recording.
        /// </summary>
        public static string DirectRecordingToMP4
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Grabar directamente en formato MP4";
                    case Languages.Chinese:
                        return "直接录制为MP4";
                    case Languages.ChineseTrad:
                        return "直接錄製成MP4";
                    case Languages.German:
                        return "Direkt als MP4 aufzeichnen";
                    case Languages.Turkish:
                        return "MP4'e doğrudan kayıt";
                    case Languages.Georgian:
                        return "პირდაპირი ჩაწერა MP4-ში";
                    case Languages.Russian:
                        return "Прямая запись в MP4";
                    case Languages.Portuguese:
                        return "Gravação direta para MP4";
                    case Languages.Brazilian:
                        return "Gravando direto para MP4";
                    case Languages.Japanese:
                        return "直接MP4に録画";
                    case Languages.Arabic:
                        return "التسجيل مباشرة بصيغة MP4";
                    case Languages.Italian:
                        return "Registrazione diretta in MP4";
                    case Languages.Ukrainian:
                        return "Безпосередній запис у MP4";
                    case Languages.Polish:
                        return "Bezpośrednie nagrywanie do MP4";
                    case Languages.Danish:
                        return "Direkte til MP4";
                    case Languages.Hungarian:
                        return "Közvetlen rögzítés MP4-be";
                    case Languages.Dutch:
                        return "Meteen opnemen naar MP4";
                    case Languages.Swedish:
                        return "Direkt inspelning till MP4";
                    case Languages.Czech:
                        return "Přímé nahrávání do MP4";
                    case Languages.Norwegian:
                        return "Direkteopptak til MP4";
                    case Languages.Vietnamese:
                        return "Quay trực tiếp thành MP4";
                    case Languages.Korean:
                        return "MP4로 바로 녹화";
                    case Languages.French:
                        return "Enregistrement direct au format MP4";
                    // With lang set to English or any value that has no case, the property returns
                    // exactly Direct recording to MP4.
                    default:
                        return "Direct recording to MP4";
                }
            }
        }
    }
}
