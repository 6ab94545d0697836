/*
 * Supplies localized user-interface text: each static read-only property holds one message and, on
 * every read, switches on the lang value to return the matching translation, falling back to
 * English through the default branch. Nothing is cached, so a change to lang shows on the next
 * read, while strings already handed out stay in the language they were read in. Two messages
 * carry a {0} placeholder that the caller must fill with string.Format. Several labels embed an
 * ampersand access-key marker. The class is partial, so these properties join any other Resources2
 * members as one static class.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        #region Properties
        /// <summary>
        /// Plain tooltip text with no placeholder and no access-key marker, so a caller can show
        /// the returned string directly without passing it through string.Format.
        /// </summary>
        public static string HighlightMouseClickTooltip
        {
            get
            {
                // The switch runs again on each get, so two reads can return different languages
                // if lang changes between them. Cases match by exact enum value: Portuguese and
                // Brazilian, and Chinese and ChineseTrad, are separate members, and each needs its
                // own entry here.
                switch (lang)
                {
                    case Languages.Spanish: return "Mostrar un círculo rojo al presionar el clic del ratón";
                    case Languages.Chinese: return "按下鼠标画红圈";
                    case Languages.ChineseTrad: return "按下鼠標畫紅圈";
                    case Languages.German: return "Bei Mausklick einen roten Kreis anzeigen";
                    case Languages.Turkish: return "Fare tıklamasında kırmızı çember çiz";
                    case Languages.Georgian: return "კურსორის ქვეშ წითელი წრის დახატვა";
                    case Languages.Russian: return "Нарисуйте мышью красный круг";
                    case Languages.Portuguese: return "Desenhe um círculo vermelho ao pressionar o botão do rato";
                    case Languages.Brazilian: return "Desenhar um círculo vermelho ao pressionar botão do mouse";
                    case Languages.Japanese: return "クリック時に赤丸をつける";
                    case Languages.Arabic: return "رسم دائرة حمراء بالماوس لاسفل";
                    case Languages.Italian: return "Disegna un cerchio rosso quando clicchi";
                    case Languages.Ukrainian: return "Намалюйте мишею червоне коло";
                    case Languages.Polish: return "Rysuj czerwony okrąg przy kliknięciu";
                    case Languages.Danish: return "Rød cirkel ved klik ned";
                    case Languages.Hungarian: return "Piros kör rajzolása az egér lenyomására";
                    case Languages.Dutch: return "Teken een rode cirkel bij een muisklik";
                    case Languages.Swedish: return "Rita en röd cirkel vid musklick";
                    case Languages.Czech: return "nakreslit červený kruh při stisknutí myši";
                    case Languages.Norwegian: return "Tegn en rød sirkel med museknapp";
                    case Languages.Vietnamese: return "Vẽ vòng tròn đỏ khi nhấn chuột";
                    case Languages.Korean: return "마우스 버튼을 누를 때 빨간색 원 표시";
                    case Languages.French: return "Dessine un cercle rouge lors du clic";
                    // The default branch serves every lang value that has no case above. Adding a
                    // Languages member without a case here makes this property return the English
                    // text rather than fail.
                    default: return "Draw a red circle on mouse down";
                }
            }
        }
        
        /// <summary>
        /// Message with no argument slot, so unlike Directory0DoesNotExist it cannot name the
        /// folder; a caller that wants the path in the message has to add it itself.
        /// </summary>
        public static string FolderIsReadonly
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "La carpeta es de sólo lectura.";
                    case Languages.Chinese: return "只读文件夹";
                    case Languages.ChineseTrad: return "唯讀資料夾";
                    case Languages.German: return "Der Ordner ist schreibgeschützt.";
                    case Languages.Turkish: return "Klasör salt okunur.";
                    case Languages.Georgian: return "&საქაღალდეს მინიჭებული აქვს, მხოლოდ წაკითხვის უფლება :";
                    case Languages.Russian: return "Папка имеет права только для чтения";
                    case Languages.Portuguese: return "A pasta está protegida contra escrita.";
                    case Languages.Brazilian: return "A pasta é somente leitura.";
                    case Languages.Japanese: return "読み取り専用フォルダ";
                    case Languages.Arabic: return "مجلد للقراءة فقط";
                    case Languages.Italian: return "La cartella è in sola lettura.";
                    case Languages.Ukrainian: return "Тека має права лише для читання";
                    // The \' escapes inside the double-quoted literal produce plain apostrophes,
                    // so the Polish text shows single quotes around the attribute name. C# does
                    // not require the escape inside a double-quoted string; writing a bare
                    // apostrophe gives the same result.
                    case Languages.Polish: return "Folder jest \'Tylko do odczytu\'.";
                    case Languages.Danish: return "Mappen er skrivebeskyttet.";
                    case Languages.Hungarian: return "A mappa csak olvasható.";
                    case Languages.Dutch: return "Map is alleen lezen.";
                    case Languages.Swedish: return "Mappen är skrivskyddad.";
                    case Languages.Czech: return "Složka je jen pro čtení.";
                    case Languages.Norwegian: return "Mappen er skrivebeskyttet.";
                    case Languages.Vietnamese: return "Thư mục chỉ đọc.";
                    case Languages.Korean: return "읽기 전용 폴더입니다.";
                    case Languages.French: return "Le répertoire est en lecture seule.";
                    // English fallback for any lang value without its own case above.
                    default: return "Folder is read only.";
                }
            }
        }
        
        /// <summary>
        /// Format string with one {0} slot for the size limit. If lang falls to the default,
        /// string.Format(Resources2.WidthAndHeightMustBeLowerThan0, 4096) yields "Width and height
        /// must be lower than 4096." Shown without formatting, the literal {0} stays in the text.
        /// Calling string.Format with no argument throws a FormatException, because index 0 has
        /// nothing to fill it. Every entry, including the default, contains exactly this one
        /// placeholder.
        /// </summary>
        public static string WidthAndHeightMustBeLowerThan0
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "La altura y anchura deben ser inferiores a {0}.";
                    case Languages.Chinese: return "宽度和高度一定要比{0}小.";
                    case Languages.ChineseTrad: return "寬度和高度壹定要比{0}小.";
                    case Languages.German: return "Breite und Höhe müssen kleiner als {0} sein.";
                    case Languages.Turkish: return "En ve boy, {0} değerinden küçük olmalıdır.";
                    case Languages.Georgian: return "სიგრძე და სიგანე უნდა იყოს {0}-ზე პატარა.";
                    case Languages.Russian: return "Ширина и высота должны быть меньше {0}.";
                    case Languages.Portuguese: return "A largura e a altura não podem ultrapassar {0}.";
                    case Languages.Brazilian: return "A largura e a altura devem ser menores que {0}.";
                    case Languages.Japanese: return "幅と高さは 最大{0}です。";
                    // In the Arabic entry the {0} sits at the start of the string. string.Format
                    // replaces placeholders by index wherever they stand, so each translation can
                    // put the value where its grammar needs it.
                    case Languages.Arabic: return "{0}العرض والارتفاع يجب ان يكونا اوطا من";
                    case Languages.Italian: return "Altezza e larghezza devono essere inferiori a {0}.";
                    case Languages.Ukrainian: return "Ширина та висота повинні бути менше {0}.";
                    case Languages.Polish: return "Szerokośći wysokość muszą być mniesze niż {0}.";
                    case Languages.Danish: return "Bredde og højde må højst være {0}";
                    case Languages.Hungarian: return "A szélességnek és magasságnak kisebbnek kell lennie, mint {0}.";
                    case Languages.Dutch: return "Breedte en hoogte moet kleiner zijn dan {0}.";
                    case Languages.Swedish: return "Bredd och höjd måste vara lägre än {0}.";
                    case Languages.Czech: return "Šířka a výška musí být menší než {0}.";
                    case Languages.Norwegian: return "Bredde og høyde må være lavere enn {0}.";
                    case Languages.Vietnamese: return "Chiều rộng và chiều cao phải nhỏ hơn {0}.";
                    case Languages.Korean: return "너비와 높이는 {0}보다 작아야 합니다.";
                    case Languages.French: return "La largeur et la hauteur doivent être inférieur à {0}.";
                    // English fallback. It keeps the same single {0} slot as every translation, so
                    // one format call serves all languages.
                    default: return "Width and height must be lower than {0}.";
                }
            }
        }
        
        /// <summary>
        /// Validation message with no placeholder, so the rejected value is not part of the text;
        /// the getter returns the chosen entry unchanged.
        /// </summary>
        public static string ResolutionCannotBeNegativeOrNull
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "La resolución no puede ser negativa o nula.";
                    case Languages.Chinese: return "分辨率不可为负数或零.";
                    case Languages.ChineseTrad: return "分辨率不可為負數或零.";
                    case Languages.German: return "Die Auflösung darf nicht null oder kleiner sein.";
                    case Languages.Turkish: return "Çözünürlük negatif veya sıfır olamaz.";
                    case Languages.Georgian: return "გარჩევადობა არ შეიძლება იყოს უარყოფითი ან ნულის ტოლი.";
                    case Languages.Russian: return "Разрешение не может быть отрицательным или нулевым.";
                    case Languages.Portuguese: return "A resolução não pode ser negativa ou estar vazia.";
                    case Languages.Brazilian: return "A resolução não pode ser negativa ou estar vazia.";
                    case Languages.Japanese: return "解像度が0以下に設定されています。";
                    case Languages.Arabic: return "الدقة لا يمكن ان تكون سلبية او ملغية";
                    case Languages.Italian: return "La risoluzione non può essere negativa o nulla.";
                    case Languages.Ukrainian: return "Роздільна здатність не може бути від’ємною або дорівнювати нулю.";
                    case Languages.Polish: return "Rozdzielczość nie może być ustawiona na 0 lub liczbę ujemną.";
                    case Languages.Danish: return "Opløsning kan ikke være negativ eller nul";
                    case Languages.Hungarian: return "A felbontás nem lehet negatív vagy nulla.";
                    case Languages.Dutch: return "Resolutie kan niet negatief of nul zijn.";
                    case Languages.Swedish: return "Upplösningen kan inte vara negativ eller noll.";
                    case Languages.Czech: return "Rozlišní nesmí být záporné nebo nulové.";
                    case Languages.Norwegian: return "Oppløsningen kan ikke være negativ eller null.";
                    case Languages.Vietnamese: return "Độ phân giải không được bằng không hoặc âm.";
                    case Languages.Korean: return "해상도는 0보다 커야 합니다.";
                    case Languages.French: return "La résolution ne doit pas être nulle ni négative.";
                    default: return "Resolution cannot be negative or null.";
                }
            }
        }
        
        /// <summary>
        /// Label text in which an &amp; before a letter marks the access key under the common
        /// Windows control convention. The &amp; itself is not displayed, and the following letter
        /// is underlined. Entries pick different letters, and the Chinese, ChineseTrad, Georgian
        /// and Japanese labels carry no marker, so in those languages the label has no access key.
        /// </summary>
        public static string Play
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Re&producir";
                    case Languages.Chinese: return "播放";
                    case Languages.ChineseTrad: return "播放";
                    case Languages.German: return "&Wiedergeben";
                    case Languages.Turkish: return "&Yürüt";
                    case Languages.Georgian: return "დაკვრა";
                    case Languages.Russian: return "Восп&роизвести";
                    case Languages.Portuguese: return "Re&produzir";
                    case Languages.Brazilian: return "Re&produzir";
                    case Languages.Japanese: return "再生";
                    case Languages.Arabic: return "&تشغيل";
                    case Languages.Italian: return "Ri&produrre";
                    case Languages.Ukrainian: return "&Відтворити";
                    case Languages.Polish: return "&Odtwórz";
                    case Languages.Danish: return "Afs&pil";
                    case Languages.Hungarian: return "&Lejátszás";
                    case Languages.Dutch: return "&Afspelen";
                    case Languages.Swedish: return "&Spela";
                    case Languages.Czech: return "&Přehrát";
                    case Languages.Norwegian: return "S&pill av";
                    case Languages.Vietnamese: return "&Phát";
                    // Korean adds the key as a bracketed (&P) suffix instead of marking a letter
                    // inside the word. It keeps the same P key as the English default.
                    case Languages.Korean: return "재생(&P)";
                    case Languages.French: return "&Lire";
                    // English fallback, with P as its access key. Pause's fallback uses P too.
                    default: return "&Play";
                }
            }
        }
        /// <summary>
        /// Same lookup pattern as Play, with its own access-key letters. Here the Chinese,
        /// ChineseTrad, Georgian, Russian and Japanese labels have no &amp; marker.
        /// </summary>
        public static string Pause
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "&Pausar";
                    case Languages.Chinese: return "暂停";
                    case Languages.ChineseTrad: return "暫停";
                    case Languages.German: return "P&ause";
                    case Languages.Turkish: return "&Duraklat";
                    case Languages.Georgian: return "შეჩერება";
                    case Languages.Russian: return "Пауза";
                    case Languages.Portuguese: return "&Pausar";
                    case Languages.Brazilian: return "&Pausar";
                    case Languages.Japanese: return "一時停止";
                    case Languages.Arabic: return "&مهلة";
                    case Languages.Italian: return "Sos&pendere";
                    case Languages.Ukrainian: return "&Призупинити";
                    case Languages.Polish: return "&Pauza";
                    case Languages.Danish: return "&Pause";
                    case Languages.Hungarian: return "S&zünet";
                    case Languages.Dutch: return "&Pauze";
                    case Languages.Swedish: return "&Pausa";
                    case Languages.Czech: return "&Pozastavit";
                    case Languages.Norwegian: return "&Pause";
                    // Vietnamese and Korean put the key in a trailing (&P) suffix rather than
                    // marking a letter inside the word.
                    case Languages.Vietnamese: return "Tạm dừng (&P)";
                    case Languages.Korean: return "일시 중지(&P)";
                    case Languages.French: return "Sus&pendre";
                    default: return "&Pause";
                }
            }
        }
        /// <summary>
        /// Unlike Play and Pause, none of these entries, the default included, contains an &amp;
        /// marker. The text therefore shows every character and assigns no access key in any
        /// language.
        /// </summary>
        public static string Resume
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Reanudar";
                    case Languages.Chinese: return "继续";
                    case Languages.ChineseTrad: return "繼續";
                    case Languages.German: return "Fortsetzen";
                    case Languages.Turkish: return "Sürdür";
                    case Languages.Georgian: return "გაგრძელება";
                    case Languages.Russian: return "Возобновить";
                    case Languages.Portuguese: return "Retomar";
                    case Languages.Brazilian: return "Continuar";
                    // The Japanese entry here is the same text as the Japanese Play label, so the
                    // two read alike in that language.
                    case Languages.Japanese: return "再生";
                    case Languages.Arabic: return "استئناف";
                    case Languages.Italian: return "Riprendi";
                    case Languages.Ukrainian: return "Відновити";
                    case Languages.Polish: return "Wznów";
                    case Languages.Danish: return "Genoptag";
                    case Languages.Hungarian: return "Folytatás";
                    case Languages.Dutch: return "Doorgaan";
                    case Languages.Swedish: return "Återuppta";
                    case Languages.Czech: return "Obnovit";
                    case Languages.Norwegian: return "Gjenoppta";
                    case Languages.Vietnamese: return "Tiếp tục";
                    case Languages.Korean: return "계속";
                    case Languages.French: return "Reprendre";
                    default: return "Resume";
                }
            }
        }
        /// <summary>
        /// Most entries mark an access key with &amp;. The Japanese entry has a trailing colon and
        /// no marker, and the Chinese, ChineseTrad, Georgian and Russian entries have no marker
        /// either.
        /// </summary>
        public static string OriginalSize
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Tamaño or&iginal";
                    case Languages.Chinese: return "原始大小";
                    case Languages.ChineseTrad: return "原始大小";
                    case Languages.German: return "Or&iginalgröße";
                    case Languages.Turkish: return "G&erçek boyut";
                    case Languages.Georgian: return "თავდაპირველი ზომა";
                    case Languages.Russian: return "Исходный размер";
                    case Languages.Portuguese: return "Tamanho or&iginal";
                    case Languages.Brazilian: return "Tamanho or&iginal";
                    case Languages.Japanese: return "元のサイズ :";
                    case Languages.Arabic: return "&الحجم الاصلي";
                    case Languages.Italian: return "Dimensioni or&iginali";
                    case Languages.Ukrainian: return "Ориг&інальний розмір";
                    case Languages.Polish: return "Oryg&inalny rozmiar";
                    case Languages.Danish: return "Orig&inal størrelse";
                    case Languages.Hungarian: return "Eredet&i méret";
                    case Languages.Dutch: return "Or&iginele afmeting";
                    case Languages.Swedish: return "Org&inal storlek";
                    case Languages.Czech: return "Půvo&dní velikost";
                    case Languages.Norwegian: return "Org&inal størrelse";
                    case Languages.Vietnamese: return "Kích thước gốc (&I)";
                    case Languages.Korean: return "원본 크기(&I)";
                    case Languages.French: return "Taille or&iginale";
                    default: return "Or&iginal size";
                }
            }
        }
        #endregion
        /// <summary>
        /// Format string with one {0} slot for the folder. With lang at the default,
        /// string.Format(Resources2.Directory0DoesNotExist, @"C:\Temp") gives "Folder C:\Temp does
        /// not exist". Braces inside the path argument are copied literally, because only the
        /// format string is parsed for placeholders. The #endregion above only affects editor
        /// folding; this is an ordinary static property like those before it.
        /// </summary>
        public static string Directory0DoesNotExist
        {
            get
            {
                // Every entry here ends without a period, unlike FolderIsReadonly, whose entries
                // mostly end with one. Callers that join this message with other text get it
                // exactly as listed.
                switch (lang)
                {
                    case Languages.Spanish: return "La carpeta {0} no existe";
                    case Languages.Chinese: return "目录{0}不存在";
                    case Languages.ChineseTrad: return "目錄{0}不存在";
                    case Languages.German: return "Das Verzeichnis {0} existiert nicht";
                    case Languages.Turkish: return "{0} dizini mevcut değil";
                    case Languages.Georgian: return "საქაღალდე {0} არ არსებობს";
                    case Languages.Russian: return "Папка {0} не существует";
                    case Languages.Portuguese: return "O directório {0} não existe";
                    case Languages.Brazilian: return "A pasta {0} não existe";
                    case Languages.Japanese: return "フォルダ {0} が存在しません";
                    // The Arabic entry places {0} first. string.Format fills it by index, so the
                    // argument still lands in the right slot.
                    case Languages.Arabic: return "{0} الدليل غير موجود";
                    case Languages.Italian: return "La cartella {0} non esiste";
                    case Languages.Ukrainian: return "Каталог {0} не існує";
                    case Languages.Polish: return "Katalog {0} nie istnieje";
                    case Languages.Danish: return "Mappen {0} findes ikke";
                    case Languages.Hungarian: return "A(z) {0} mappa nem létezik";
                    case Languages.Dutch: return "Map {0} bestaat niet";
                    case Languages.Swedish: return "Mappen {0} existerar inte";
                    case Languages.Czech: return "Složka {0} neexistuje";
                    case Languages.Norwegian: return "Mappen {0} eksisterer ikke";
                    case Languages.Vietnamese: return "Thư mục {0} không tồn tại";
                    case Languages.Korean: return "{0} 폴더가 없습니다";
                    case Languages.French: return "Le répertoire {0} n'éxiste pas";
                    // English fallback, with the same single {0} slot as every translation.
                    default: return "Folder {0} does not exist";
                }
            }
        }
        /// <summary>
        /// Plain message with no placeholder and no access-key marker, looked up the same way as
        /// the others. It names no specific device, so callers show it as returned.
        /// </summary>
        public static string NoAudioDeviceAvailableForRecordingSound
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "No hay ningún dispositivo de audio disponible para grabar sonido.";
                    case Languages.Chinese: return "无声音录制所需的音频设备.";
                    case Languages.ChineseTrad: return "無聲音錄制所需的音頻設備.";
                    case Languages.German: return "Kein Audiogerät gefunden, um Sound aufzunehmen.";
                    case Languages.Turkish: return "Ses kaydı için, ses aygıtı bulunamadı.";
                    case Languages.Georgian: return "აუდიო მოწყობილობა ხმის ჩასაწერად, არ მოიძებნა.";
                    case Languages.Russian: return "Нет доступных аудио-устройств для записи звука";
                    case Languages.Portuguese: return "Não há dispositivos audio disponíveis para gravar som.";
                    case Languages.Brazilian: return "Não há dispositivos de áudio disponíveis para gravação de som.";
                    case Languages.Japanese: return "録音用のオーディオデバイスがありません。";
                    case Languages.Arabic: return "لا يوجد جهاز صوت متوفر لتسجيل الصوت";
                    case Languages.Italian: return "Nessun dispositivo audio disponibile per la registrazione del suono.";
                    case Languages.Ukrainian: return "Немає доступного аудіо-пристрою для запису звуку.";
                    case Languages.Polish: return "Brak urządzenia audio do nagrywania dźwięku.";
                    case Languages.Danish: return "Ingen enhed til lydoptagelse.";
                    case Languages.Hungarian: return "Nincs elérhető hangeszköz a hangrögzítéshez.";
                    case Languages.Dutch: return "Geen audio apparaat beschikbaar voor het opnemen van geluid.";
                    case Languages.Swedish: return "Ingen ljudenhet tillgänglig för inspelning av ljud.";
                    case Languages.Czech: return "Nebylo nalezeno zažízení umožňující nahrávání zvuku.";
                    case Languages.Norwegian: return "Ingen lydenhet tilgjengelig for opptak av lyd.";
                    case Languages.Vietnamese: return "Không có thiết bị âm thanh để thu âm.";
                    case Languages.Korean: return "녹음에 사용할 수 있는 오디오 장치가 없습니다.";
                    case Languages.French: return "Pas de carte son disponible pour enregistrer le son.";
                    // English fallback for any lang value without its own case above.
                    default: return "No audio device available for recording sound.";
                }
            }
        }
    }
}
