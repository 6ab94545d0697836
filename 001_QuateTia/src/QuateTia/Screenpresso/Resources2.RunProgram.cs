/*
 * Supplies the user-interface text for the settings and run-program screens in the current
 * language. Each property is a read-only getter. It switches on Resources2.lang at the moment it
 * is read and returns the translation for one of 23 named Languages values, or English from its
 * default branch. Nothing is cached, so reading a property again after Resources2.lang changes
 * returns the new language. The three run-program labels contain an '&' access-key marker. The
 * explanation, hint, error and settings strings have none. The hint and the error keep the literal
 * tokens {file} and {files} unchanged in every language.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
    
        #region SETTINGS

        /// <summary>
        /// Label for the option that sends diagnostic data. Like the other two settings strings, it
        /// has no '&amp;' in any language, so it defines no access key, unlike the three
        /// run-program labels further down.
        /// </summary>
        public static string SendDiagnosticData
        {
            get
            {
                // Each case returns directly, so no break is needed and no case can fall through
                // into the next. A Languages value gets its own text only if it has a case here.
                // To add a language, add a case to each property in this class; a property without
                // that case shows the English default to that language without any error.
                switch (Resources2.lang)
                {
                    case Languages.Spanish: return "Enviar datos de diagnóstico para ayudar a solucionar problemas";
                    case Languages.Chinese: return "发送诊断数据以帮助排查问题";
                    case Languages.ChineseTrad: return "傳送診斷資料以協助排解問題";
                    case Languages.German: return "Diagnosedaten senden, um bei der Problembehandlung zu helfen";
                    case Languages.Turkish: return "Sorunları gidermeye yardımcı olmak için tanılama verileri gönder";
                    case Languages.Georgian: return "დიაგნოსტიკური მონაცემების გაგზავნა პრობლემების მოსაგვარებლად";
                    case Languages.Russian: return "Отправлять диагностические данные для устранения неполадок";
                    // Portuguese and Brazilian are two separate cases with separate wording.
                    // Editing the text for one does not change the other, even where the two
                    // strings are identical.
                    case Languages.Portuguese: return "Enviar dados de diagnóstico para ajudar a resolver problemas";
                    case Languages.Brazilian: return "Enviar dados de diagnóstico para ajudar a solucionar problemas";
                    case Languages.Japanese: return "問題のトラブルシューティングに役立つ診断データを送信する";
                    case Languages.Arabic: return "إرسال بيانات التشخيص للمساعدة في استكشاف المشكلات وإصلاحها";
                    case Languages.Italian: return "Invia dati di diagnostica per aiutare a risolvere i problemi";
                    case Languages.Ukrainian: return "Надсилати діагностичні дані для усунення неполадок";
                    case Languages.Polish: return "Wysyłaj dane diagnostyczne, aby pomóc w rozwiązywaniu problemów";
                    case Languages.Danish: return "Send diagnosticeringsdata for at hjælpe med fejlfinding";
                    case Languages.Hungarian: return "Diagnosztikai adatok küldése a hibaelhárítás segítéséhez";
                    case Languages.Dutch: return "Diagnostische gegevens verzenden om problemen te helpen oplossen";
                    case Languages.Swedish: return "Skicka diagnostikdata för att hjälpa till med felsökning";
                    case Languages.Czech: return "Odesílat diagnostická data pro pomoc při řešení potíží";
                    case Languages.Norwegian: return "Send diagnostikkdata for å hjelpe med feilsøking";
                    case Languages.Vietnamese: return "Gửi dữ liệu chẩn đoán để hỗ trợ khắc phục sự cố";
                    case Languages.Korean: return "문제 해결을 위한 진단 데이터 보내기";
                    case Languages.French: return "Envoyer des données de diagnostic pour aider à résoudre les problèmes";
                    // English has no case of its own. English, and any Languages value not listed
                    // above, reaches this branch, so this string is both the English text and the
                    // fallback for untranslated languages.
                    default: return "Send diagnostic data to help troubleshoot issues";
                }
            }
        }

        /// <summary>
        /// Label for the action that restores default settings. It follows the same 23-case switch
        /// with an English default and carries no access-key marker.
        /// </summary>
        public static string ResetSettingsToDefault
        {
            get
            {
                switch (Resources2.lang)
                {
                    case Languages.Spanish: return "Restablecer la configuración predeterminada";
                    case Languages.Chinese: return "将设置重置为默认值";
                    case Languages.ChineseTrad: return "將設定重設為預設值";
                    case Languages.German: return "Einstellungen auf Standard zurücksetzen";
                    case Languages.Turkish: return "Ayarları varsayılana sıfırla";
                    case Languages.Georgian: return "პარამეტრების ნაგულისხმევზე დაბრუნება";
                    case Languages.Russian: return "Сбросить параметры по умолчанию";
                    case Languages.Portuguese: return "Repor as predefinições";
                    case Languages.Brazilian: return "Redefinir as configurações para o padrão";
                    case Languages.Japanese: return "設定を既定値にリセット";
                    case Languages.Arabic: return "إعادة تعيين الإعدادات إلى الافتراضي";
                    case Languages.Italian: return "Ripristina le impostazioni predefinite";
                    case Languages.Ukrainian: return "Скинути параметри до стандартних";
                    case Languages.Polish: return "Przywróć ustawienia domyślne";
                    case Languages.Danish: return "Nulstil indstillinger til standard";
                    case Languages.Hungarian: return "Beállítások visszaállítása alapértékre";
                    case Languages.Dutch: return "Instellingen terugzetten naar standaard";
                    case Languages.Swedish: return "Återställ standardinställningar";
                    case Languages.Czech: return "Obnovit výchozí nastavení";
                    case Languages.Norwegian: return "Tilbakestill innstillinger til standard";
                    case Languages.Vietnamese: return "Khôi phục cài đặt mặc định";
                    case Languages.Korean: return "기본 설정으로 초기화";
                    case Languages.French: return "Réinitialiser les paramètres";
                    default: return "Reset settings to default";
                }
            }
        }

        /// <summary>
        /// Question text shown before a full reset. In every language it tells the user two things:
        /// the license survives the reset, and the reset is stored only when the settings are
        /// closed with OK. If that behavior is ever changed, all 24 strings here need new wording
        /// to stay accurate.
        /// </summary>
        public static string ResetSettingsToDefaultConfirmation
        {
            get
            {
                switch (Resources2.lang)
                {
                    case Languages.Spanish: return "¿Restablecer todos los valores predeterminados de la configuración? Se conserva su licencia. El restablecimiento se guarda cuando cierra la configuración con Aceptar.";
                    case Languages.Chinese: return "是否将所有设置重置为默认值？你的许可证将被保留。使用“确定”关闭设置时，将保存重置。";
                    case Languages.ChineseTrad: return "是否將所有設定重設為預設值？您的授權將會保留。使用 [確定] 關閉設定時，將會儲存重設。";
                    case Languages.German: return "Alle Einstellungen auf ihre Standardwerte zurücksetzen? Ihre Lizenz bleibt erhalten. Das Zurücksetzen wird gespeichert, wenn Sie die Einstellungen mit OK schließen.";
                    case Languages.Turkish: return "Tüm ayarlar varsayılan değerlerine sıfırlansın mı? Lisansınız korunur. Sıfırlama, ayarları Tamam ile kapattığınızda kaydedilir.";
                    case Languages.Georgian: return "დაბრუნდეს ყველა პარამეტრი ნაგულისხმევ მნიშვნელობებზე? ლიცენზია შენარჩუნდება. ცვლილება შეინახება, როცა პარამეტრებს OK ღილაკით დახურავთ.";
                    case Languages.Russian: return "Сбросить все параметры до значений по умолчанию? Лицензия сохранится. Сброс будет сохранен, когда вы закроете параметры кнопкой ОК.";
                    case Languages.Portuguese: return "Repor todas as definições para os valores predefinidos? A sua licença é mantida. A reposição é guardada quando fechar as definições com OK.";
                    case Languages.Brazilian: return "Redefinir todas as configurações para os valores padrão? Sua licença é mantida. A redefinição é salva quando você fecha as configurações com OK.";
                    case Languages.Japanese: return "すべての設定を既定値にリセットしますか？ライセンスは保持されます。リセットは、[OK] で設定を閉じたときに保存されます。";
                    case Languages.Arabic: return "هل تريد إعادة تعيين كل الإعدادات إلى قيمها الافتراضية؟ سيتم الاحتفاظ بترخيصك. يتم حفظ إعادة التعيين عند إغلاق الإعدادات بالزر موافق.";
                    case Languages.Italian: return "Ripristinare tutte le impostazioni ai valori predefiniti? La licenza viene mantenuta. Il ripristino viene salvato quando si chiudono le impostazioni con OK.";
                    case Languages.Ukrainian: return "Скинути всі параметри до стандартних значень? Ліцензію буде збережено. Скидання буде збережено, коли ви закриєте параметри кнопкою OK.";
                    case Languages.Polish: return "Przywrócić wartości domyślne wszystkich ustawień? Licencja zostanie zachowana. Zmiana zostanie zapisana po zamknięciu ustawień przyciskiem OK.";
                    case Languages.Danish: return "Vil du nulstille alle indstillinger til standardværdierne? Din licens bevares. Nulstillingen gemmes, når du lukker indstillingerne med OK.";
                    case Languages.Hungarian: return "Visszaállítja az összes beállítást az alapértékekre? A licenc megmarad. A visszaállítás akkor lesz mentve, amikor a beállításokat az OK gombbal bezárja.";
                    case Languages.Dutch: return "Alle instellingen terugzetten naar de standaardwaarden? Uw licentie blijft behouden. Het terugzetten wordt opgeslagen wanneer u de instellingen sluit met OK.";
                    case Languages.Swedish: return "Vill du återställa alla inställningar till standardvärdena? Licensen behålls. Återställningen sparas när du stänger inställningarna med OK.";
                    case Languages.Czech: return "Obnovit výchozí hodnoty všech nastavení? Licence zůstane zachována. Obnovení se uloží, když nastavení zavřete tlačítkem OK.";
                    case Languages.Norwegian: return "Vil du tilbakestille alle innstillinger til standardverdiene? Lisensen beholdes. Tilbakestillingen lagres når du lukker innstillingene med OK.";
                    case Languages.Vietnamese: return "Đặt lại tất cả cài đặt về mặc định? Giấy phép được giữ lại. Thay đổi sẽ được lưu khi bạn đóng cài đặt bằng nút OK.";
                    case Languages.Korean: return "모든 설정을 기본값으로 초기화하시겠습니까? 라이선스는 유지됩니다. 확인 버튼으로 설정을 닫으면 초기화 내용이 저장됩니다.";
                    case Languages.French: return "Réinitialiser tous les paramètres à leurs valeurs par défaut ? Votre licence est conservée. La réinitialisation est enregistrée lorsque vous fermez les paramètres avec OK.";
                    // The default, like most translations, names the confirming button literally
                    // as OK. Changing the button's caption therefore also means checking this text
                    // in each language.
                    default: return "Reset all settings to their default values? Your license is kept. The reset is saved when you close the settings with OK.";
                }
            }
        }
  
        #endregion
    #region RUN PROGRAM
    /// <summary>
    /// The character right after '&amp;' becomes the control's access key, which under the usual
    /// Windows convention is underlined and used together with Alt. For example, "File &amp;copy"
    /// shows as "File copy" with C as the key. The '&amp;' itself is not displayed.
    /// </summary>
    public static string FileCopy 
    {
        get
        {
                // The access key is chosen separately in each translation. Moving the '&' in one
                // case changes the shortcut for that language only and leaves the others
                // unchanged.
                switch (Resources2.lang)
                {
                    case Languages.Spanish: return "&Copia de archivos";
                    // Chinese, Japanese, Korean and Vietnamese append the English key in
                    // parentheses, so "文件复制(&C)" keeps the same C as "File &copy". Translations
                    // with Latin, Cyrillic, Georgian or Arabic letters place the '&' inside their
                    // own word instead.
                    case Languages.Chinese: return "文件复制(&C)";
                    case Languages.ChineseTrad: return "檔案複製(&C)";
                    // German "Datei&kopie" puts the marker in the middle of the word. This is
                    // allowed: only the single character after the '&' becomes the key, here K.
                    case Languages.German: return "Datei&kopie";
                    case Languages.Turkish: return "Dosya &kopyalama";
                    case Languages.Georgian: return "ფაილის &კოპირება";
                    case Languages.Russian: return "&Копирование файлов";
                    case Languages.Portuguese: return "&Cópia de ficheiros";
                    case Languages.Brazilian: return "&Cópia de arquivos";
                    case Languages.Japanese: return "ファイルのコピー(&C)";
                    case Languages.Arabic: return "&نسخ الملفات";
                    case Languages.Italian: return "&Copia di file";
                    case Languages.Ukrainian: return "&Копіювання файлів";
                    case Languages.Polish: return "&Kopiowanie plików";
                    // Danish, Swedish and Norwegian return the identical text "Fil&kopiering",
                    // each with K as the key. They remain three separate cases, so an edit to one
                    // does not reach the other two.
                    case Languages.Danish: return "Fil&kopiering";
                    case Languages.Hungarian: return "Fájl&másolás";
                    case Languages.Dutch: return "Bestands&kopie";
                    case Languages.Swedish: return "Fil&kopiering";
                    case Languages.Czech: return "&Kopírování souborů";
                    case Languages.Norwegian: return "Fil&kopiering";
                    case Languages.Vietnamese: return "Sao chép tệp (&C)";
                    case Languages.Korean: return "파일 복사(&C)";
                    case Languages.French: return "&Copie de fichiers";
                    // The default gives C as the key. The parenthesized "(&C)" suffixes in the
                    // Chinese, Japanese, Korean and Vietnamese cases repeat this same letter.
                    default: return "File &copy";
                }
        }
    }
    
    /// <summary>
    /// Despite the property name, the English text is "Cus&amp;tom" rather than a phrase about
    /// running a program. The key is therefore T, and translations choose their own letter, as the
    /// cases below show.
    /// </summary>
    public static string RunProgramButton
    {
        get
        {
            switch (Resources2.lang)
            {
                case Languages.Spanish: return "&Propio";
                // Chinese and Japanese, like Korean further down, append "(&T)", which repeats the
                // T of the English default.
                case Languages.Chinese: return "自定义(&T)";
                case Languages.ChineseTrad: return "自訂(&T)";
                case Languages.German: return "&Eigenes";
                // Turkish "Ö&zel" marks the second letter, giving Z. The key does not have to be
                // the first letter of the word.
                case Languages.Turkish: return "Ö&zel";
                case Languages.Georgian: return "&საკუთარი";
                case Languages.Russian: return "&Свой";
                case Languages.Portuguese: return "&Próprio";
                case Languages.Brazilian: return "&Próprio";
                case Languages.Japanese: return "カスタム(&T)";
                case Languages.Arabic: return "&مخصص";
                // Italian, and French at the end of this switch, use a two-word phrase with the
                // marker on the second word. Their key is M rather than T.
                case Languages.Italian: return "Su &misura";
                case Languages.Ukrainian: return "&Власний";
                case Languages.Polish: return "&Własny";
                case Languages.Danish: return "&Tilpasset";
                case Languages.Hungarian: return "&Egyéni";
                case Languages.Dutch: return "&Aangepast";
                // Swedish "A&npassad" gives N. Danish and Norwegian share "&Tilpasset" with T. The
                // neighboring Scandinavian translations therefore do not agree on the key.
                case Languages.Swedish: return "A&npassad";
                case Languages.Czech: return "&Vlastní";
                case Languages.Norwegian: return "&Tilpasset";
                // In this property Vietnamese places the '&' inside its own word instead of
                // appending "(&T)". That word starts with T, so the key is still T, the same as
                // the default and the other East Asian cases.
                case Languages.Vietnamese: return "&Tùy chỉnh";
                case Languages.Korean: return "커스텀(&T)";
                case Languages.French: return "Sur &mesure";
                // In "Cus&tom" the marker sits before the t, so the key is T. This differs from
                // the C that FileCopy's default uses.
                default: return "Cus&tom";
            }
        }
    }

    /// <summary>
    /// Label for running a program. The English default "&amp;Run program" gives R as the key, and
    /// the parenthesized translations repeat "(&amp;R)".
    /// </summary>
    public static string RunProgram
    {
        get
        {
            switch (Resources2.lang)
            {
                case Languages.Spanish: return "&Ejecutar programa";
                case Languages.Chinese: return "运行程序(&R)";
                case Languages.ChineseTrad: return "執行程式(&R)";
                case Languages.German: return "&Programm ausführen";
                case Languages.Turkish: return "&Program çalıştır";
                case Languages.Georgian: return "&პროგრამის გაშვება";
                case Languages.Russian: return "&Запуск программы";
                case Languages.Portuguese: return "&Executar programa";
                case Languages.Brazilian: return "&Executar programa";
                case Languages.Japanese: return "プログラムの実行(&R)";
                case Languages.Arabic: return "&تشغيل برنامج";
                case Languages.Italian: return "&Esegui programma";
                case Languages.Ukrainian: return "&Запуск програми";
                case Languages.Polish: return "&Uruchom program";
                case Languages.Danish: return "&Kør program";
                case Languages.Hungarian: return "&Program futtatása";
                // Dutch puts the verb last and marks its first letter, so the key is U rather than
                // a letter from the word for program.
                case Languages.Dutch: return "Programma &uitvoeren";
                case Languages.Swedish: return "&Kör program";
                case Languages.Czech: return "&Spustit program";
                case Languages.Norwegian: return "&Kjør program";
                // In this property Vietnamese uses the parenthesized "(&R)" suffix, with a space
                // before it. This differs from the in-word marker it uses in RunProgramButton, so
                // the existing convention note does not fit every property exactly.
                case Languages.Vietnamese: return "Chạy chương trình (&R)";
                case Languages.Korean: return "프로그램 실행(&R)";
                case Languages.French: return "&Exécuter un programme";
                // The default key is R. The Chinese, Japanese, Korean and Vietnamese suffixes
                // above repeat it.
                default: return "&Run program";
            }
        }
    }

    /// <summary>
    /// One-sentence description of the run-program feature. It has no '&amp;', so it defines no
    /// access key. Each translation ends with its own sentence punctuation, for example the
    /// full-width stop in the Chinese and Japanese cases.
    /// </summary>
    public static string RunProgramExplanation
    {
        get
        {
            // Same 23-case switch as the labels. A language missing here would show this English
            // sentence next to translated labels.
            switch (Resources2.lang)
            {
                case Languages.Spanish: return "Ejecute su propio programa o script en los archivos que comparte.";
                case Languages.Chinese: return "对您共享的文件运行您自己的程序或脚本。";
                case Languages.ChineseTrad: return "對您分享的檔案執行您自己的程式或指令碼。";
                case Languages.German: return "Führen Sie Ihr eigenes Programm oder Skript mit den freigegebenen Dateien aus.";
                case Languages.Turkish: return "Paylaştığınız dosyalar üzerinde kendi programınızı veya betiğinizi çalıştırın.";
                case Languages.Georgian: return "გაუშვით საკუთარი პროგრამა ან სკრიპტი თქვენ მიერ გაზიარებულ ფაილებზე.";
                case Languages.Russian: return "Запускайте собственную программу или сценарий для файлов, которыми вы делитесь.";
                case Languages.Portuguese: return "Execute o seu próprio programa ou script nos ficheiros que partilha.";
                case Languages.Brazilian: return "Execute seu próprio programa ou script nos arquivos que você compartilha.";
                case Languages.Japanese: return "共有するファイルに対して独自のプログラムやスクリプトを実行します。";
                case Languages.Arabic: return "شغّل برنامجك أو البرنامج النصي الخاص بك على الملفات التي تشاركها.";
                case Languages.Italian: return "Esegui un tuo programma o script sui file che condividi.";
                case Languages.Ukrainian: return "Запускайте власну програму або сценарій для файлів, якими ви ділитеся.";
                case Languages.Polish: return "Uruchom własny program lub skrypt na udostępnianych plikach.";
                case Languages.Danish: return "Kør dit eget program eller script på de filer, du deler.";
                case Languages.Hungarian: return "Saját program vagy parancsfájl futtatása a megosztott fájlokon.";
                case Languages.Dutch: return "Voer uw eigen programma of script uit op de bestanden die u deelt.";
                case Languages.Swedish: return "Kör ditt eget program eller skript på filerna du delar.";
                case Languages.Czech: return "Spusťte vlastní program nebo skript na sdílených souborech.";
                case Languages.Norwegian: return "Kjør ditt eget program eller skript på filene du deler.";
                case Languages.Vietnamese: return "Chạy chương trình hoặc tập lệnh của riêng bạn trên các tệp bạn chia sẻ.";
                case Languages.Korean: return "공유하는 파일에 대해 사용자 고유의 프로그램이나 스크립트를 실행합니다.";
                case Languages.French: return "Exécutez votre propre programme ou script sur les fichiers que vous partagez.";
                default: return "Run your own program or script on the files you share.";
            }
        }
    }

    /// <summary>
    /// Hint about the two argument tokens. In every translation the braces and the words file and
    /// files stay in English. A translator must keep them character for character, since the text
    /// tells the user to type exactly these tokens.
    /// </summary>
    public static string RunProgramArgumentsHint
    {
        get
        {
            switch (Resources2.lang)
            {
                // Each translation keeps the two clauses in the same order. {file} comes first and
                // describes one run per file; {files} comes second and describes a single run with
                // all files.
                case Languages.Spanish: return "{file} ejecuta el programa una vez por archivo; {files} lo ejecuta una sola vez con todos los archivos.";
                case Languages.Chinese: return "{file} 为每个文件运行一次程序；{files} 使用所有文件运行一次。";
                case Languages.ChineseTrad: return "{file} 會為每個檔案執行一次程式；{files} 會以所有檔案執行一次。";
                case Languages.German: return "{file} führt das Programm einmal pro Datei aus; {files} führt es einmal mit allen Dateien aus.";
                case Languages.Turkish: return "{file} programı her dosya için bir kez çalıştırır; {files} tüm dosyalarla bir kez çalıştırır.";
                case Languages.Georgian: return "{file} პროგრამას თითოეული ფაილისთვის ერთხელ უშვებს; {files} ერთხელ უშვებს ყველა ფაილით.";
                case Languages.Russian: return "{file} запускает программу один раз для каждого файла; {files} запускает её один раз со всеми файлами.";
                case Languages.Portuguese: return "{file} executa o programa uma vez por ficheiro; {files} executa-o uma vez com todos os ficheiros.";
                case Languages.Brazilian: return "{file} executa o programa uma vez para cada arquivo; {files} o executa uma vez com todos os arquivos.";
                case Languages.Japanese: return "{file} はファイルごとにプログラムを 1 回実行し、{files} はすべてのファイルで 1 回実行します。";
                case Languages.Arabic: return "{file} يشغّل البرنامج مرة لكل ملف؛ {files} يشغّله مرة واحدة مع كل الملفات.";
                case Languages.Italian: return "{file} esegue il programma una volta per ogni file; {files} lo esegue una sola volta con tutti i file.";
                case Languages.Ukrainian: return "{file} запускає програму один раз для кожного файлу; {files} запускає її один раз з усіма файлами.";
                case Languages.Polish: return "{file} uruchamia program raz dla każdego pliku; {files} uruchamia go raz ze wszystkimi plikami.";
                case Languages.Danish: return "{file} kører programmet én gang for hver fil; {files} kører det én gang med alle filerne.";
                // Hungarian puts the article "A" before {file} and "a" before {files}, and the
                // tokens themselves stay unchanged. Grammar around a token may vary by language,
                // but the token must not.
                case Languages.Hungarian: return "A {file} minden fájlhoz egyszer futtatja a programot; a {files} egyszer futtatja az összes fájllal.";
                case Languages.Dutch: return "{file} voert het programma één keer per bestand uit; {files} voert het één keer uit met alle bestanden.";
                case Languages.Swedish: return "{file} kör programmet en gång för varje fil; {files} kör det en gång med alla filer.";
                case Languages.Czech: return "{file} spustí program jednou pro každý soubor; {files} jej spustí jednou se všemi soubory.";
                case Languages.Norwegian: return "{file} kjører programmet én gang for hver fil; {files} kjører det én gang med alle filene.";
                case Languages.Vietnamese: return "{file} chạy chương trình một lần cho mỗi tệp; {files} chạy một lần với tất cả các tệp.";
                case Languages.Korean: return "{file}은 파일마다 프로그램을 한 번씩 실행하고, {files}는 모든 파일로 한 번 실행합니다.";
                case Languages.French: return "{file} exécute le programme une fois par fichier ; {files} l'exécute une seule fois avec tous les fichiers.";
                // As the wording states, three shared files mean three runs when the arguments use
                // {file}, and one run receiving all three when they use {files}.
                default: return "{file} runs the program once for each file; {files} runs it once with all the files.";
            }
        }
    }

    /// <summary>
    /// Error message stating the rule the arguments must meet: they must contain at least one of
    /// the two tokens. This property only returns the message text and does not perform the check
    /// itself.
    /// </summary>
    public static string ArgumentsMustContainFileOrFiles
    {
        get
        {
            switch (Resources2.lang)
            {
                // The token pair appears here in the same order as in the hint, and in the same
                // unchanged spelling, so the error and the hint name the same tokens.
                case Languages.Spanish: return "Los argumentos deben contener {file} o {files}.";
                case Languages.Chinese: return "参数必须包含 {file} 或 {files}。";
                case Languages.ChineseTrad: return "引數必須包含 {file} 或 {files}。";
                case Languages.German: return "Die Argumente müssen {file} oder {files} enthalten.";
                case Languages.Turkish: return "Bağımsız değişkenler {file} veya {files} içermelidir.";
                // Georgian adds a hyphen and a suffix after each closing brace. The tokens keep
                // their exact spelling, with only grammatical material attached outside the
                // braces.
                case Languages.Georgian: return "არგუმენტები უნდა შეიცავდეს {file}-ს ან {files}-ს.";
                case Languages.Russian: return "Аргументы должны содержать {file} или {files}.";
                case Languages.Portuguese: return "Os argumentos têm de conter {file} ou {files}.";
                case Languages.Brazilian: return "Os argumentos devem conter {file} ou {files}.";
                case Languages.Japanese: return "引数には {file} または {files} を含める必要があります。";
                case Languages.Arabic: return "يجب أن تحتوي الوسيطات على {file} أو {files}.";
                case Languages.Italian: return "Gli argomenti devono contenere {file} o {files}.";
                case Languages.Ukrainian: return "Аргументи мають містити {file} або {files}.";
                case Languages.Polish: return "Argumenty muszą zawierać {file} lub {files}.";
                case Languages.Danish: return "Argumenterne skal indeholde {file} eller {files}.";
                case Languages.Hungarian: return "Az argumentumoknak tartalmazniuk kell a {file} vagy a {files} elemet.";
                case Languages.Dutch: return "De argumenten moeten {file} of {files} bevatten.";
                case Languages.Swedish: return "Argumenten måste innehålla {file} eller {files}.";
                case Languages.Czech: return "Argumenty musí obsahovat {file} nebo {files}.";
                case Languages.Norwegian: return "Argumentene må inneholde {file} eller {files}.";
                case Languages.Vietnamese: return "Các đối số phải chứa {file} hoặc {files}.";
                case Languages.Korean: return "인수에 {file} 또는 {files}가 포함되어야 합니다.";
                case Languages.French: return "Les arguments doivent contenir {file} ou {files}.";
                // English and every unlisted language get this sentence. It names the tokens
                // exactly as RunProgramArgumentsHint does.
                default: return "The arguments must contain {file} or {files}.";
            }
        }
    }
    #endregion
    }

}
