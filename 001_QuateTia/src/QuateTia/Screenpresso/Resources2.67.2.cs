/*
 * Supplies user-interface text in the language held in the shared lang value, with one read-only
 * static property per phrase: copying files to a destination folder, a "more" option, restoring
 * defaults, installing for all users and recording straight to MP4. Each getter runs a switch on
 * lang every time it is read and returns a string literal, so nothing is cached and a change to
 * lang takes effect on the next read. Any lang value without a matching case reaches the default
 * branch and gets the English text. Some strings are composite format templates with a {0} slot,
 * and some carry an ampersand before one letter to mark a keyboard access key.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        #region CopyMenu
        /// <summary>
        /// Returns the phrase for the bottom-right position, for example "Unten rechts" when lang
        /// is German, or "Bottom-Right" for any language that has no case.
        /// </summary>
        public static string BottomRight
        {
            // The property has only a getter and no backing field, so the text is chosen afresh on
            // each read. A caller that keeps the returned string keeps the old language until it
            // reads the property again.
            get
            {
                // Each case returns at once, so no break statements are needed and the order of
                // the cases does not change the result. A language can appear only once in this
                // switch, because C# rejects duplicate case labels.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Abajo a la derecha";
                    case Languages.Chinese:
                        // Simplified and traditional Chinese return the same characters here but
                        // keep separate cases, so either one can be reworded without touching the
                        // other.
                        return "右下角";
                    case Languages.ChineseTrad:
                        return "右下角";
                    case Languages.German:
                        return "Unten rechts";
                    case Languages.Turkish:
                        return "Alt-Sağ";
                    case Languages.Georgian:
                        return "დაბლა მარჯვნივ";
                    // These are stacked case labels: Russian falls through to Ukrainian's return,
                    // so both get "Внизу справа". To give Ukrainian its own wording, split the
                    // labels, as CopyTo0 does.
                    case Languages.Russian:
                    case Languages.Ukrainian:
                        return "Внизу справа";
                    case Languages.Portuguese:
                        return "Canto inferior direito";
                    // Portuguese and Brazilian are separate members with different wording, which
                    // is why each one needs its own case.
                    case Languages.Brazilian:
                        return "Inferior direito";
                    case Languages.Japanese:
                        return "右下";
                    case Languages.Arabic:
                        return "اسفل اليمين";
                    case Languages.Italian:
                        return "Basso - Destra";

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
                    // This branch catches every lang value not listed above, including a number
                    // cast to Languages that names no member.
                    default:
                        return "Bottom-Right";
                }
            }

        }
        /// <summary>
        /// Returns a composite format template with one {0} slot, to be filled by string.Format or
        /// an equivalent. For example, string.Format(CopyTo0, "Archive") with lang French gives
        /// "Copier dans Archive". Formatting the template without an argument throws a
        /// FormatException, and a literal brace added to any translation would have to be doubled.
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
                    case Languages.Georgian:
                        // The position of the slot differs by language: Georgian, Japanese and
                        // Korean put {0} first and Turkish puts it mid-sentence. The folder name
                        // must therefore be inserted by formatting, not appended to a fixed
                        // prefix.
                        return "{0}-ში კოპირება";
                    case Languages.Russian:
                        return "Копировать в {0}";
                    // Unlike in BottomRight, Russian and Ukrainian have separate cases here
                    // because their wording differs ("в" and "до").
                    case Languages.Ukrainian:
                        return "Копіювати до {0}";
                    case Languages.Portuguese:
                        return "Copiar para {0}";
                    case Languages.Brazilian:
                        return "Copiar para {0}";
                    case Languages.Japanese:
                        return "{0}にコピー";
                    case Languages.Arabic:
                        return "نسخ الى {0}";
                    case Languages.Italian:
                        return "Copia a {0}";

                    case Languages.Polish:
                        return "Kopiuj do {0}";
                    case Languages.Danish:
                        return "Kopiér til {0}";
                    case Languages.Hungarian:
                        // The Hungarian and Dutch templates put a colon before the slot, so in
                        // those two languages the inserted value follows a colon.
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
                    default:
                        // This English template is returned for every language without a case
                        // above, and it still needs the same single format argument.
                        return "Copy to {0}";
                }
            }
        }
        /// <summary>
        /// Returns a whole sentence with no format slot, so it can be shown as is. Most
        /// translations end with an exclamation mark, but the Japanese, Arabic and Polish ones do
        /// not.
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
                    case Languages.Ukrainian:
                        return "Копіювання Ваших файлів до іншої теки в один притиск!";
                    case Languages.Portuguese:
                        return "Copie os seus ficheiros para outra pasta num clique!";
                    // The Portuguese and Brazilian texts differ in word choice ("ficheiros" and
                    // "arquivos"), which is why the two languages keep separate cases throughout.
                    case Languages.Brazilian:
                        return "Copie seus arquivos para outra pasta com um clique!";
                    case Languages.Japanese:
                        return "ワンクリックで他のフォルダーにファイルをコピー";
                    case Languages.Arabic:
                        return "انسخ ملفاتك الى مجلد اخر بضغطة واحدة";
                    case Languages.Italian:
                        return "Copia i tuoi file in un altra cartella con un solo click!";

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
                    case Languages.French:
                        // The French text has a space before the exclamation mark, in line with
                        // French punctuation rules.
                        return "Copier vos fichiers dans un autre répertoire en un clic !";
                    default:
                        return "Copy your files to another folder in one click!";
                }

            }
        }
        /// <summary>
        /// Returns a sentence telling the user to pick a destination folder in the list and then
        /// click Send again. This switch has fewer cases than its neighbours: Turkish, Georgian,
        /// Ukrainian, Arabic, Danish, Hungarian, Swedish, Czech and Norwegian are not listed. With
        /// lang set to any of those, the getter reaches default and returns the English sentence.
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
                    // Russian has a case here but Ukrainian does not. No labels are stacked, so
                    // Ukrainian gets the English text rather than the Russian one.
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
                    // This English sentence is also the result for each of the nine languages that
                    // have no case in this switch.
                    default:
                        return "Select a destination folder in the list, then click Send again.";
                }
            }
        }
        /// <summary>
        /// Returns the label for the destination folder path field. Most translations end with a
        /// colon, but the Japanese, Arabic, Polish and Hungarian ones do not.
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
                    case Languages.Ukrainian:
                        return "Шлях до теки призначення:";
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
                        // Only the French label has an ampersand, which marks the "r" of
                        // "répertoire" as its access key. It also puts a space before the colon,
                        // following French punctuation.
                        return "Chemin du &répertoire de destination :";
                    default:
                        return "Destination folder path:";
                }
            }
        }
        /// <summary>
        /// Returns a progress message template with one {0} slot for the destination. For example,
        /// with lang Czech, formatting it with "Archive" gives "Kopírování souborů do Archive".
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
                        // The Chinese templates put {0} straight after the verb with no space. Any
                        // spacing around the inserted value must come from the translation, not
                        // from the argument.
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
                    case Languages.Ukrainian:
                        return "Копіювання файлів до {0}";
                    case Languages.Portuguese:
                        return "Copiar ficheiros para {0}";
                    case Languages.Brazilian:
                        return "Copiando arquivos para {0}";
                    case Languages.Japanese:
                        // The Japanese template starts with the slot, so the destination comes
                        // before the verb phrase.
                        return "{0}にファイルをコピー中";
                    case Languages.Arabic:
                        return "جار نسخ الملفات الى {0}";
                    case Languages.Italian:
                        return "Copia dei files in {0}";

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
                        // For any unlisted language, the English template is used with the same
                        // one-argument formatting.
                        return "Copying files to {0}";
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the label for a "more" option, with an ampersand before the access-key letter.
        /// "&amp;More" makes M the key, and Russian "Боль&amp;ше" places the key inside the word.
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
                        // The Chinese, ChineseTrad, Turkish, Georgian, Ukrainian, Japanese,
                        // Arabic, Polish, Hungarian and Czech texts carry no ampersand, so they
                        // mark no access key.
                        return "更多";
                    case Languages.ChineseTrad:
                        return "更多";
                    case Languages.German:
                        return "&Mehr";
                    case Languages.Turkish:
                        return "Daha fazla";
                    case Languages.Georgian:
                        return "მეტი";
                    case Languages.Russian:
                        return "Боль&ше";
                    case Languages.Ukrainian:
                        return "Ще";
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
                    case Languages.Korean:
                        // The Korean text adds the Latin key in parentheses, "(&M)", because the
                        // Hangul wording has no M to mark.
                        return "더 보기(&M)";
                    case Languages.French:
                        return "&Plus";
                    default:
                        return "&More";
                }

            }
        }


        /// <summary>
        /// Returns the text for restoring default settings. The access-key letter follows each
        /// language's wording: R in English and Spanish, the "r" of German "wiede&amp;rherstellen",
        /// the "g" of Turkish "geri", and the first character in Japanese, Arabic and Georgian.
        /// Neither Chinese text has an ampersand.
        /// </summary>
        public static string RestoreDefaultSettings
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Restaurar la configuración predeterminada";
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
                    case Languages.Ukrainian:
                        return "&Відновити типові параметри";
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
                    // The Vietnamese and Korean texts append "(&R)", so they keep the same R key
                    // as the English text.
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
                    case Languages.Ukrainian:
                        return "Встановити для всіх користувачів";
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
        /// Returns the option text for recording directly to MP4. Every translation keeps the Latin
        /// "MP4" unchanged; Turkish and Georgian attach their case endings after it, as in "MP4'e"
        /// and "MP4-ში".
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
                    case Languages.Ukrainian:
                        return "Безпосередній запис у MP4";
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
                    // The blank line before the return does not matter: this default branch still
                    // returns the English text for any unlisted language.
                    default:

                        return "Direct recording to MP4";
                }
            }
        }
    }
}
