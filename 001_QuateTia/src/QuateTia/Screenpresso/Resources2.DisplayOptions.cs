/*
 * Supplies user-interface text in whichever language the shared lang value, a Languages member,
 * selects. Each get-only property switches on lang and returns the matching translation, with
 * English in its default branch. Nothing is cached, so every read reflects what lang holds at that
 * moment, and a change to lang shows up on the next read with no reset call. Being partial,
 * Resources2 merges these properties with its other members into one static class.
 * ManagedActivationKey and MaintenanceIncludedUntil return composite format strings with a {0}
 * slot for the caller to fill; the other properties return finished text.
 */
namespace QuateTia.Screenpresso {
    public static partial class Resources2 {
        /// <summary>
        /// Every branch wraps its text in parentheses. They are ASCII everywhere except the Chinese
        /// branch, which uses the full-width （ and ）, so code that checks for or strips a leading
        /// '(' would miss the Chinese text.
        /// </summary>
        public static string SecondShortcut {
            get {
                // The switch runs again on every get. C# rejects duplicate case labels, so each
                // listed Languages value maps to exactly one string, and any value without a case
                // here falls through to default. The same case order recurs in every property
                // below, so comparing blocks side by side makes a missing language easy to spot.
                switch (lang) {
                    case Languages.Spanish:
                        return "(segundo atajo)";
                    case Languages.Chinese:
                        return "（第二个快捷方式）";
                    case Languages.ChineseTrad:
                        return "(第 2 個快速鍵)";
                    case Languages.German:
                        return "(2. Verknüpfung)";
                    case Languages.Turkish:
                        return "(2. kısayol)";
                    case Languages.Georgian:
                        return "(მე-2 მალსახმობი)";
                    case Languages.Russian:
                        return "(2-й ярлык)";
                    case Languages.Portuguese:
                        return "(2º atalho)";
                    // Brazilian returns the same text as Portuguese here and in every property of
                    // this class. The two remain separate cases, so editing one translation leaves
                    // the other untouched.
                    case Languages.Brazilian:
                        return "(2º atalho)";
                    case Languages.Japanese:
                        return "(2 番目のショートカット)";
                    case Languages.Arabic:
                        return "(الاختصار الثاني)";
                    case Languages.Italian:
                        return "(2a scorciatoia)";
                    case Languages.Ukrainian:
                        return "(2-й ярлик)";
                    case Languages.Polish:
                        return "(2gi skrót)";
                    case Languages.Danish:
                        return "(2. genvej)";
                    case Languages.Hungarian:
                        return "(2. gyorsbillentyű)";
                    case Languages.Dutch:
                        return "(2e snelkoppeling)";
                    case Languages.Swedish:
                        return "(2:a kortkommandot)";
                    case Languages.Czech:
                        return "(2. zkratka)";
                    case Languages.Norwegian:
                        return "(andre snarvei)";
                    case Languages.Vietnamese:
                        return "(phím tắt thứ 2)";
                    case Languages.Korean:
                        return "(두 번째 단축키)";
                    case Languages.French:
                        return "(2ème raccourci)";
                    // Besides serving as the English choice, default is also what any lang value
                    // without its own case returns, so users of an unlisted language see this
                    // wording.
                    default:
                        return "(2nd shortcut)";
                }
            }
        }
        /// <summary>
        /// Every branch ends with sentence-final punctuation: 。 in the Chinese, ChineseTrad and
        /// Japanese texts, and a period everywhere else. The value therefore reads as a complete
        /// message and needs no punctuation added by the caller.
        /// </summary>
        public static string NoSensitiveDataFound {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "No se encontraron datos confidenciales.";
                    case Languages.Chinese:
                        return "未找到敏感数据。";
                    case Languages.ChineseTrad:
                        return "找不到敏感資料。";
                    case Languages.German:
                        return "Keine sensiblen Daten gefunden.";
                    case Languages.Turkish:
                        return "Hassas veri bulunamadı.";
                    case Languages.Georgian:
                        return "სენსიტიური მონაცემები ვერ მოიძებნა.";
                    case Languages.Russian:
                        return "Конфиденциальные данные не найдены.";
                    case Languages.Portuguese:
                        return "Nenhum dado sensível encontrado.";
                    case Languages.Brazilian:
                        return "Nenhum dado sensível encontrado.";
                    case Languages.Japanese:
                        return "機密データは見つかりませんでした。";
                    case Languages.Arabic:
                        return "لم يتم العثور على بيانات حساسة.";
                    case Languages.Italian:
                        return "Nessun dato sensibile trovato.";
                    case Languages.Ukrainian:
                        return "Конфіденційних даних не знайдено.";
                    case Languages.Polish:
                        return "Nie znaleziono wrażliwych danych.";
                    case Languages.Danish:
                        return "Ingen følsomme data fundet.";
                    case Languages.Hungarian:
                        return "Nem található érzékeny adat.";
                    case Languages.Dutch:
                        return "Geen gevoelige gegevens gevonden.";
                    case Languages.Swedish:
                        return "Inga känsliga data hittades.";
                    case Languages.Czech:
                        return "Nebyla nalezena žádná citlivá data.";
                    case Languages.Norwegian:
                        return "Ingen sensitive data funnet.";
                    case Languages.Vietnamese:
                        return "Không tìm thấy dữ liệu nhạy cảm.";
                    case Languages.Korean:
                        return "민감한 데이터를 찾지 못했습니다.";
                    case Languages.French:
                        return "Aucune donnée sensible trouvée.";
                    default:
                        return "No sensitive data found.";
                }
            }
        }
        /// <summary>
        /// Each branch keeps the platform name Windows in Latin letters. All branches except
        /// Russian also keep the acronym OCR; the Russian text spells out text recognition instead.
        /// Most branches close with a period, but the Chinese, Georgian, Japanese, Arabic,
        /// Ukrainian and Polish texts do not, so the ending differs by language.
        /// </summary>
        public static string WindowsBuiltInOCREngineIsNotAvailable {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "El motor OCR integrado de Windows no está disponible.";
                    case Languages.Chinese:
                        return "Windows 的内置 OCR 引擎不可用";
                    case Languages.ChineseTrad:
                        return "Windows 內建的 OCR 引擎無法使用。";
                    case Languages.German:
                        return "Die integrierte OCR-Engine von Windows ist nicht verfügbar.";
                    case Languages.Turkish:
                        return "Windows'un yerleşik OCR motoru mevcut değil.";
                    case Languages.Georgian:
                        return "Windows-ის ჩაშენებული OCR ძრავა მიუწვდომელია";
                    case Languages.Russian:
                        return "Встроенный в Windows механизм распознавания текста недоступен.";
                    case Languages.Portuguese:
                        return "O mecanismo de OCR integrado do Windows não está disponível.";
                    case Languages.Brazilian:
                        return "O mecanismo de OCR integrado do Windows não está disponível.";
                    case Languages.Japanese:
                        return "Windows の組み込み OCR エンジンは使用できません";
                    case Languages.Arabic:
                        return "محرك OCR المدمج في Windows غير متوفر";
                    case Languages.Italian:
                        return "Il motore OCR integrato di Windows non è disponibile.";
                    case Languages.Ukrainian:
                        return "Вбудований механізм OCR у Windows недоступний";
                    case Languages.Polish:
                        return "Wbudowany mechanizm OCR systemu Windows nie jest dostępny";
                    case Languages.Danish:
                        return "Windows' indbyggede OCR-motor er ikke tilgængelig.";
                    case Languages.Hungarian:
                        return "A Windows beépített OCR motorja nem érhető el.";
                    case Languages.Dutch:
                        return "De ingebouwde OCR-engine van Windows is niet beschikbaar.";
                    case Languages.Swedish:
                        return "Windows inbyggda OCR-motor är inte tillgänglig.";
                    case Languages.Czech:
                        return "Vestavěný modul OCR systému Windows není k dispozici.";
                    case Languages.Norwegian:
                        return "Windows' innebygde OCR-motor er ikke tilgjengelig.";
                    case Languages.Vietnamese:
                        return "Bộ nhận dạng OCR tích hợp của Windows không khả dụng.";
                    case Languages.Korean:
                        return "Windows 내장 OCR 엔진을 사용할 수 없습니다.";
                    case Languages.French:
                        return "Le moteur OCR intégré de Windows n'est pas disponible.";
                    default:
                        return "Windows' built-in OCR engine is not available.";
                }
            }
        }
        /// <summary>
        /// Six branches (ChineseTrad, Swedish, Vietnamese, Korean, French and default) name the
        /// Windows taskbar explicitly; the rest say only taskbar. Length ranges from a few
        /// characters in Chinese to more than fifty in the Italian and French texts, so a control
        /// that shows this label fits every language only if it is sized for the longest
        /// translation.
        /// </summary>
        public static string NoTaskbarOverlay {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Sin superposición de la barra de tareas";
                    case Languages.Chinese:
                        return "没有任务栏覆盖";
                    case Languages.ChineseTrad:
                        return "不與 Windows 工作列重疊";
                    case Languages.German:
                        return "Kein Taskleisten-Overlay";
                    case Languages.Turkish:
                        return "Görev çubuğu yerleşimi yok";
                    case Languages.Georgian:
                        return "დავალების პანელის გადაფარვა არ არის";
                    case Languages.Russian:
                        return "Нет наложения панели задач";
                    case Languages.Portuguese:
                        return "Sem sobreposição da barra de tarefas";
                    case Languages.Brazilian:
                        return "Sem sobreposição da barra de tarefas";
                    case Languages.Japanese:
                        return "タスクバー オーバーレイなし";
                    case Languages.Arabic:
                        return "لا يوجد تراكب لشريط المهام";
                    case Languages.Italian:
                        return "Nessuna sovrapposizione della barra delle applicazioni";
                    case Languages.Ukrainian:
                        return "Немає накладання панелі завдань";
                    case Languages.Polish:
                        return "Brak nakładki paska zadań";
                    case Languages.Danish:
                        return "Ingen proceslinjeoverlejring";
                    case Languages.Hungarian:
                        return "Nincs tálcafedő";
                    case Languages.Dutch:
                        return "Geen taakbalkoverlay";
                    case Languages.Swedish:
                        return "Ingen överlappning med aktivitetsfältet i Windows";
                    case Languages.Czech:
                        return "Žádné překrytí hlavního panelu";
                    case Languages.Norwegian:
                        return "Ingen oppgavelinjeoverlegg";
                    case Languages.Vietnamese:
                        return "Không chồng lên thanh tác vụ Windows";
                    case Languages.Korean:
                        return "Windows 작업 표시줄과 겹치지 않게 표시";
                    case Languages.French:
                        return "Pas de superposition avec la barre des tâches de Windows";
                    default:
                        return "No overlay with the Windows' taskbar";
                }
            }
        }
        /// <summary>
        /// An &amp; marks the letter after it as the access key in UI toolkits that follow that
        /// convention; in the default text, &amp;bottom makes b the key. Translations put the
        /// marker on their own word, so the key letter varies by language. The Chinese, German,
        /// Turkish, Japanese, Polish, Czech and Norwegian branches contain no &amp; at all, so
        /// under such a toolkit the label has no access key in those languages.
        /// </summary>
        public static string FilenameAtBottomRight {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Nombre de archivo en &abajo a la derecha";
                    case Languages.Chinese:
                        return "右下角的文件名";
                    case Languages.ChineseTrad:
                        // A (&B) suffix keeps B as the access letter when the text has no Latin
                        // letter to mark. The Korean branch uses the same form.
                        return "檔案名稱位於右下角(&B)";
                    case Languages.German:
                        return "Dateiname unten rechts";
                    case Languages.Turkish:
                        return "Sağ altta dosya adı";
                    case Languages.Georgian:
                        return "ფაილის სახელი &ქვედა-მარჯვნივ";
                    case Languages.Russian:
                        return "Имя файла в &нижнем правом углу";
                    case Languages.Portuguese:
                        return "Nome do arquivo &canto inferior direito";
                    case Languages.Brazilian:
                        return "Nome do arquivo &canto inferior direito";
                    case Languages.Japanese:
                        return "右下のファイル名";
                    case Languages.Arabic:
                        return "اسم الملف في & أسفل اليمين";
                    case Languages.Italian:
                        return "Nome file in &basso a destra";
                    case Languages.Ukrainian:
                        return "Назва файлу в &нижньому правому куті";
                    case Languages.Polish:
                        return "Nazwa pliku w prawym dolnym rogu";
                    case Languages.Danish:
                        return "Filnavn i &nederst til højre";
                    case Languages.Hungarian:
                        return "Fájlnév a &jobb alsó sarokban";
                    case Languages.Dutch:
                        return "Bestandsnaam op &rechtsonder";
                    case Languages.Swedish:
                        return "Filnamn &nere till höger";
                    case Languages.Czech:
                        return "Název souboru vpravo dole";
                    case Languages.Norwegian:
                        return "Filnavn nederst til høyre";
                    case Languages.Vietnamese:
                        return "Tên tệp ở góc dưới &bên phải";
                    case Languages.Korean:
                        return "오른쪽 아래에 파일 이름 표시(&B)";
                    case Languages.French:
                        return "Nom de fichier en &bas à droite";
                    default:
                        return "Filename at &bottom-right";
                }
            }
        }
        /// <summary>
        /// Returns a field label that ends in a colon, full-width in the Chinese and Japanese
        /// texts, and in most branches starts with an &amp; access-key marker. The default, German,
        /// Georgian and Swedish texts mark R. ChineseTrad, Vietnamese and Korean append (&amp;R)
        /// before the colon, so R stays the key even where the word itself starts differently.
        /// </summary>
        public static string RootFolder {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "&Carpeta raíz:";
                    case Languages.Chinese:
                        return "＆根文件夹：";
                    case Languages.ChineseTrad:
                        return "根資料夾(&R):";
                    case Languages.German:
                        return "&Root-Verzeichnis:";
                    case Languages.Turkish:
                        return "&Kök klasör:";
                    case Languages.Georgian:
                        return "&Root საქაღალდე:";
                    case Languages.Russian:
                        return "&Корневая папка:";
                    case Languages.Portuguese:
                        return "&Pasta raiz:";
                    case Languages.Brazilian:
                        return "&Pasta raiz:";
                    case Languages.Japanese:
                        return "＆ルートフォルダ：";
                    case Languages.Arabic:
                        return "&المجلد الرئيسي:";
                    case Languages.Italian:
                        return "&Cartella root:";
                    case Languages.Ukrainian:
                        return "&Коренева папка:";
                    case Languages.Polish:
                        return "&Folder główny:";
                    case Languages.Danish:
                        return "&rodmappe:";
                    case Languages.Hungarian:
                        return "&Gyökérkönyvtár:";
                    case Languages.Dutch:
                        return "&Hoofdmap:";
                    case Languages.Swedish:
                        return "&Rotmapp:";
                    case Languages.Czech:
                        return "&Kořenový adresář:";
                    case Languages.Norwegian:
                        return "&rotmappe:";
                    case Languages.Vietnamese:
                        return "Thư mục gốc (&R):";
                    case Languages.Korean:
                        return "루트 폴더(&R):";
                    case Languages.French:
                        return "&Dossier racine\u00A0:";
                    default:
                        return "&Root folder:";
                }
            }
        }
        /// <summary>
        /// A plain label: no branch contains an &amp; marker, a colon or a placeholder, so the text
        /// can be shown exactly as returned.
        /// </summary>
        public static string DisplayToTheRight {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Mostrar a la derecha";
                    case Languages.Chinese:
                        return "向右显示";
                    case Languages.ChineseTrad:
                        return "顯示在右側";
                    case Languages.German:
                        return "Anzeige rechts";
                    case Languages.Turkish:
                        return "Sağa göster";
                    case Languages.Georgian:
                        return "ჩვენება მარჯვნივ";
                    case Languages.Russian:
                        return "Показать справа";
                    case Languages.Portuguese:
                        return "Exibição à direita";
                    case Languages.Brazilian:
                        return "Exibição à direita";
                    case Languages.Japanese:
                        return "右に表示";
                    case Languages.Arabic:
                        return "عرض على اليمين";
                    case Languages.Italian:
                        return "Mostra a destra";
                    case Languages.Ukrainian:
                        return "Дисплей праворуч";
                    case Languages.Polish:
                        return "Wyświetl po prawej stronie";
                    case Languages.Danish:
                        return "Display til højre";
                    case Languages.Hungarian:
                        return "Kijelző jobbra";
                    case Languages.Dutch:
                        return "Weergave aan de rechterkant";
                    case Languages.Swedish:
                        return "Visa till höger";
                    case Languages.Czech:
                        return "Zobrazení vpravo";
                    case Languages.Norwegian:
                        return "Skjerm til høyre";
                    case Languages.Vietnamese:
                        return "Hiển thị bên phải";
                    case Languages.Korean:
                        return "오른쪽에 표시";
                    case Languages.French:
                        return "Afficher à droite";
                    default:
                        return "Display to the right";
                }
            }
        }
        /// <summary>
        /// Returns a composite format string rather than finished text; the caller replaces {0}
        /// with one argument through string.Format or an equivalent API. For example, with the
        /// argument x.key the default branch yields The administrator manages the key with the
        /// x.key file. Any literal brace added to a translation must be doubled as {{ or }},
        /// because string.Format throws FormatException on an unmatched brace.
        /// </summary>
        public static string ManagedActivationKey {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "El administrador gestiona la clave con el archivo {0}.";
                    case Languages.Chinese:
                        return "管理员使用 {0} 文件管理密钥。";
                    case Languages.ChineseTrad:
                        return "管理員使用 {0} 文件管理密鑰。";
                    case Languages.German:
                        return "Der Administrator verwaltet den Schlüssel mit der Datei {0}.";
                    case Languages.Turkish:
                        return "Yönetici, anahtarı {0} dosyasıyla yönetir.";
                    case Languages.Georgian:
                        return "ადმინისტრატორი მართავს გასაღებს {0} ფაილით.";
                    case Languages.Russian:
                        return "Администратор управляет ключом с помощью файла {0}.";
                    case Languages.Portuguese:
                        return "O administrador gerencia a chave com o arquivo {0}.";
                    case Languages.Brazilian:
                        return "O administrador gerencia a chave com o arquivo {0}.";
                    case Languages.Japanese:
                        return "管理者は {0} ファイルでキーを管理します。";
                    case Languages.Arabic:
                        return "يدير المسؤول المفتاح باستخدام ملف {0}.";
                    case Languages.Italian:
                        return "L'amministratore gestisce la chiave con il file {0}.";
                    case Languages.Ukrainian:
                        return "Адміністратор керує ключем за допомогою файлу {0}.";
                    case Languages.Polish:
                        return "Administrator zarządza kluczem za pomocą pliku {0}.";
                    case Languages.Danish:
                        return "Administratoren administrerer nøglen med filen {0}.";
                    case Languages.Hungarian:
                        return "A rendszergazda kezeli a kulcsot a(z) {0} fájllal.";
                    case Languages.Dutch:
                        // Here {0} is joined to -bestand by a hyphen, so the argument lands
                        // directly before it, as in x.key-bestand. The Norwegian branch does the
                        // same with -filen.
                        return "De beheerder beheert de sleutel met het {0}-bestand.";
                    case Languages.Swedish:
                        return "Administratören hanterar nyckeln med filen {0}.";
                    case Languages.Czech:
                        return "Správce spravuje klíč pomocí souboru {0}.";
                    case Languages.Norwegian:
                        return "Administratoren administrerer nøkkelen med {0}-filen.";
                    case Languages.Vietnamese:
                        return "Quản trị viên quản lý khóa bằng tệp {0}.";
                    case Languages.Korean:
                        return "관리자가 {0} 파일로 키를 관리합니다.";
                    case Languages.French:
                        return "L'administrateur gère la clé avec le fichier {0}.";
                    default:
                        // Every branch contains exactly one {0}, so callers pass a single argument
                        // whatever the language. string.Format ignores extra arguments, so a
                        // translation that lacked the slot would drop the value without an error.
                        return "The administrator manages the key with the {0} file.";
                }
            }
        }
        /// <summary>
        /// Another composite format string with a single {0}. Where the slot sits depends on word
        /// order: it ends the sentence in most branches but opens it in the Chinese, ChineseTrad,
        /// Turkish, Japanese and Korean texts. For that reason the caller formats the string
        /// instead of appending the value to it.
        /// </summary>
        public static string MaintenanceIncludedUntil {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Mantenimiento incluido hasta {0}";
                    case Languages.Chinese:
                        // The Chinese, ChineseTrad and Japanese texts end with the full stop 。,
                        // while no other branch has closing punctuation.
                        return "{0}之前包括维护。";
                    case Languages.ChineseTrad:
                        return "{0}之前包括維護。";
                    case Languages.German:
                        return "Wartung inklusive bis {0}";
                    case Languages.Turkish:
                        return "{0} tarihine kadar bakım dahildir";
                    case Languages.Georgian:
                        // Georgian attaches its suffix -მდე to the slot with a hyphen, as
                        // Hungarian does with -ig, so the formatted value is followed immediately
                        // by that suffix.
                        return "ტექნიკური მომსახურება შედის {0}-მდე";
                    case Languages.Russian:
                        return "Техническое обслуживание включено до {0}";
                    case Languages.Portuguese:
                        return "Manutenção incluída até {0}";
                    case Languages.Brazilian:
                        return "Manutenção incluída até {0}";
                    case Languages.Japanese:
                        return "{0}までメンテナンス込み。";
                    case Languages.Arabic:
                        return "يشمل الصيانة حتى {0}";
                    case Languages.Italian:
                        return "Manutenzione inclusa fino al {0}";
                    case Languages.Ukrainian:
                        return "Технічне обслуговування включено до {0}";
                    case Languages.Polish:
                        return "Konserwacja obejmuje do {0}";
                    case Languages.Danish:
                        return "Vedligeholdelse inkluderet indtil {0}";
                    case Languages.Hungarian:
                        return "A karbantartás benne van {0}-ig";
                    case Languages.Dutch:
                        return "Onderhoud inbegrepen tot {0}";
                    case Languages.Swedish:
                        return "Underhåll ingår till {0}";
                    case Languages.Czech:
                        return "Údržba zahrnuta do {0}";
                    case Languages.Norwegian:
                        return "Vedlikehold inkludert til {0}";
                    case Languages.Vietnamese:
                        return "Bao gồm bảo trì đến {0}";
                    case Languages.Korean:
                        return "{0}까지 업데이트 및 지원 포함";
                    case Languages.French:
                        return "Maintenance incluse jusqu'au {0}";
                    // For example, with the argument X the default branch yields Maintenance
                    // included until X, while the Chinese branch yields X之前包括维护。 with the value
                    // first.
                    default:
                        return "Maintenance included until {0}";
                }
            }
        }
    }
}
