/*
 * Supplies user-interface text in the language held by lang, with one static property per message.
 * Each getter runs a switch over Languages every time it is read and returns a literal string. A
 * default branch returns English for any value that has no case of its own. Several messages are
 * composite format strings with a single {0} slot, so callers fill them with string.Format rather
 * than by joining strings, because the slot's place in the sentence changes from language to
 * language. The code reads lang but never writes it, and no other state is shared between the
 * properties.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        #region Translated Strings

        /// <summary>
        /// Caption for the script-generation command. In most translations an ampersand sits before
        /// one letter, which is the Windows convention for marking a keyboard access key in menu
        /// and button text. A control that honours that convention underlines the letter instead of
        /// showing the ampersand. Each translation picks its own letter, so the key differs by
        /// language: G in English, M in Dutch, V in Czech.
        /// </summary>
        public static string GenerateScript
        {
            get
            {
                // The switch is evaluated on every read of the property, so text fetched after
                // lang changes comes out in the new language. A string kept in a variable from an
                // earlier read stays in the old language.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Generar script";
                    // Neither Chinese text carries an ampersand, so no character in them is marked
                    // as an access key.
                    case Languages.Chinese:
                        return "脚本的生成";
                    case Languages.ChineseTrad:
                        return "腳本的生成";
                    case Languages.German:
                        return "Skript &generieren";
                    case Languages.Turkish:
                        return "Komut dosyası &oluştur";
                    case Languages.Georgian:
                        return "&სკრიპტის შექმნა";
                    case Languages.Russian:
                        return "&Создать сценарий";
                    case Languages.Portuguese:
                        return "&Gerar script";
                    // Brazilian has its own case beside Portuguese. Here both return the same
                    // text, but other messages, such as the deletion question below, differ
                    // between the two, so the two cases hold separate translations.
                    case Languages.Brazilian:
                        return "&Gerar script";
                    case Languages.Japanese:
                        return "&スクリプト生成";
                    case Languages.Arabic:
                        return "توليد سيناريو&";
                    case Languages.Italian:
                        return "&Genera script";
                    case Languages.Ukrainian:
                        return "З&генерувати скрипт";
                    case Languages.Polish:
                        return "&Generuj skrypt";
                    case Languages.Danish:
                        return "Opret script";
                    case Languages.Hungarian:
                        return "Sz&kript létrehozása";
                    case Languages.Dutch:
                        return "&Maak het script";
                    case Languages.Swedish:
                        return "&Generera skript";
                    case Languages.Czech:
                        return "&Vytvořit skript";
                    case Languages.Norwegian:
                        return "&Generer skript";
                    case Languages.Vietnamese:
                        // Vietnamese and Korean leave the translated words unmarked and append
                        // (&G) instead. The access key stays G, as in English, even though that
                        // letter is not part of the visible words.
                        return "Tạo tập lệnh (&G)";
                    case Languages.Korean:
                        return "스크립트 생성(&G)";
                    case Languages.French:
                        return "&Générer le script";
                    // English is reached here, and so is any Languages value that has no case
                    // above. A language added to Languages without a case therefore shows this
                    // English text rather than failing.
                    default:
                        return "&Generate script";
                }
            }
        }

        /// <summary>
        /// Warning shown when the named security product is detected before installation. The
        /// product name is written literally inside each translation, with no {0} slot, so the text
        /// can be shown as returned without string.Format.
        /// </summary>
        public static string McAfeeHasBeenDetectedPleaseStopItBeforeTryingToInstall
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Se ha detectado McAfee. Por favor, deténgalo antes de intentar instalar.";
                    case Languages.Chinese:
                        return "检测到McAfee软件.在偿试安装之前请停止使用.";
                    case Languages.ChineseTrad:
                        return "檢測到McAfee軟件.在償試安裝之前請停止使用.";
                    case Languages.German:
                        return "McAfee wurde entdeckt. Bitte vor der Installation beenden.";
                    case Languages.Turkish:
                        return "McAfee algılandı. Lütfen yüklemeden önce McAfee'yi durdurunuz.";
                    case Languages.Georgian:
                        return "აღმოჩენილია McAfee ანტივირუსი. ინსტალაციამდე, გთხოვთ, შეაჩეროთ დაცვა.";
                    case Languages.Russian:
                        return "На Вашем ПК был обнаружен антивирус McAfee. Пожалуйста, остановите его прежде, чем попытаться установить программу.";
                    case Languages.Portuguese:
                        return "O McAfee foi detectado. Por favor, páre-o antes de tentar instalar.";
                    case Languages.Brazilian:
                        return "O McAfee foi detectado. Por favor, encerre-o antes de tentar instalar.";
                    case Languages.Japanese:
                        return "McAfeeが検出されました。インストールを開始する前に、停止してください。";
                    case Languages.Arabic:
                        return "يرجى التوقف عن ذلك قبل محاولة تثبيت McAfee تم اكتشاف";
                    case Languages.Italian:
                        return "E' stato rilevato McAfee. Per favore fermalo prima di provare ad installare.";
                    case Languages.Ukrainian:
                        return "На комп’ютері виявлено McAfee. Будь ласка, зупиніть його перед спробою встановлення програми.";
                    case Languages.Polish:
                        return "McAfee został wykryty. Proszę wstrzymać ochronę przed instalacją.";
                    case Languages.Danish:
                        return "McAfee blev fundet på computeren. Stop det før du installerer.";
                    case Languages.Hungarian:
                        return "McAfee észlelve. Kérlek állítsd le, mielőtt folytatod a telepítést.";
                    case Languages.Dutch:
                        return "McAfee is gedetecteerd. Stop dit a.u.b. alvorens een poging tot installatie te doen.";
                    case Languages.Swedish:
                        return "McAfee har upptäckts. Snälla stoppa det innan du försöker installera.";
                    case Languages.Czech:
                        return "Byl detekován McAfee. Je potřeba jej před instalací zastavit.";
                    case Languages.Norwegian:
                        return "McAfee has been detected. Please stop it before trying to install.";
                    case Languages.Vietnamese:
                        return "Đã phát hiện McAfee. Vui lòng dừng phần mềm này trước khi cài đặt.";
                    case Languages.Korean:
                        return "McAfee가 감지되었습니다. 설치하기 전에 종료해 주세요.";
                    case Languages.French:
                        return "McAfee a été détecté. Veuillez l'arrêter avant d'essayer d'installer.";
                    default:
                        return "McAfee has been detected. Please stop it before trying to install.";
                }
            }
        }

        /// <summary>
        /// Confirmation question about discarding the current recorded video. It has no format
        /// slot. Nothing here deletes anything: the outcome depends entirely on how the caller
        /// handles the user's answer.
        /// </summary>
        public static string AreYouSureYouWantToDeleteTheCurrentRecordedVideo
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "¿Está seguro de eliminar el actual video grabado?";
                    case Languages.Chinese:
                        return "你真的要删除当前视频记录吗?";
                    case Languages.ChineseTrad:
                        return "你真的要刪除當前視頻記錄嗎?";
                    case Languages.German:
                        return "Sind Sie sicher, dass Sie das aktuelle Video löschen möchten?";
                    case Languages.Turkish:
                        return "Şu anda kaydedilen videoyu silmek istediğinize emin misiniz?";
                    case Languages.Georgian:
                        return "ნამდვილად გსურთ, ახლად ჩაწერილი ვიდეოს წაშლა?";
                    case Languages.Russian:
                        return "Вы уверены, что хотите удалить это записанное видео?";
                    case Languages.Portuguese:
                        return "Tem a certeza de que deseja apagar o vídeo actual?";
                    case Languages.Brazilian:
                        return "Tem certeza de que deseja excluir o vídeo gravado?";
                    case Languages.Japanese:
                        return "録画した動画を削除しますか？";
                    case Languages.Arabic:
                        return "هل انت متاكد تريد حذف الفيديو الحالي المسجلة؟";
                    case Languages.Italian:
                        return "Sei sicuro di voler cancellare il video corrente?";
                    case Languages.Ukrainian:
                        return "Ви насправді бажаєте видалити це записане відео?";
                    case Languages.Polish:
                        return "Jesteś pewnien, że chcesz usunąć właśnie nagrany film?";
                    case Languages.Danish:
                        return "Vil du slette videoen?";
                    case Languages.Hungarian:
                        return "Biztosan törölni akarod a jelenlegi rögzített videót ?";
                    case Languages.Dutch:
                        return "Weet u het zeker dat u de huidige opgenomen video wilt verwijderen?";
                    case Languages.Swedish:
                        return "Är du säker på att du vill radera den aktuella inspelade videon?";
                    case Languages.Czech:
                        return "Opravdu chcete smazat právě nahrané video?";
                    case Languages.Norwegian:
                        return "Er du sikker på at du vil slette gjeldende videoopptak?";
                    case Languages.Vietnamese:
                        return "Bạn có chắc muốn xóa video vừa quay không?";
                    case Languages.Korean:
                        return "현재 녹화한 동영상을 삭제하시겠습니까?";
                    case Languages.French:
                        return "Etes-vous sûr de vouloir effacer la vidéo enregistrée ?";
                    // Fallback question used for English and for any language without a case. It
                    // is a complete sentence ending in a question mark and needs no formatting.
                    default:
                        return "Are you sure you want to delete the current recorded video?";
                }
            }
        }

        /// <summary>
        /// Format string that names a media player after the value given for {0}. Every translation
        /// has exactly one {0}, but it sits at the start in English and at the end in Spanish and
        /// French, so callers must use string.Format. Example: string.Format(OMediaPlayer, "X")
        /// gives "X media player" in English and "Lecteur vidéo de X" in French.
        /// </summary>
        public static string OMediaPlayer
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Reproductor de medios de {0}";
                    case Languages.Chinese:
                        return "{0} 体媒播放器";
                    case Languages.ChineseTrad:
                        return "{0} 體媒播放器";
                    case Languages.German:
                        return "{0} Media Player";
                    case Languages.Turkish:
                        return "{0} ortam yürütücüsü";
                    case Languages.Georgian:
                        return "{0}-ს მედია დასაკრავი";
                    // Russian, and Ukrainian below, keep only the word for player followed by {0}.
                    // The slot comes after the noun, just as in the Spanish and Brazilian texts.
                    case Languages.Russian:
                        return "Проигрыватель {0}";
                    case Languages.Portuguese:
                        return "{0} media player";
                    case Languages.Brazilian:
                        return "Reprodutor de mídia do {0}";
                    case Languages.Japanese:
                        return "{0} メディアプレーヤー";
                    case Languages.Arabic:
                        return "{0} مشغل اعلامي";
                    case Languages.Italian:
                        return "{0} media player";
                    case Languages.Ukrainian:
                        return "Програвач {0}";
                    case Languages.Polish:
                        return "{0} odtwarzacz";
                    case Languages.Danish:
                        return "{0} medieafspiller";
                    case Languages.Hungarian:
                        return "{0} mádialejátszó";
                    case Languages.Dutch:
                        return "{0} media speler";
                    case Languages.Swedish:
                        return "{0} mediaspelare";
                    case Languages.Czech:
                        return "{0} přehrávač";
                    case Languages.Norwegian:
                        return "{0} medieavspiller";
                    case Languages.Vietnamese:
                        return "Trình phát phương tiện {0}";
                    case Languages.Korean:
                        return "{0} 미디어 플레이어";
                    case Languages.French:
                        return "Lecteur vidéo de {0}";
                    default:
                        return "{0} media player";
                }
            }
        }

        /// <summary>
        /// Message saying that the program passed as {0} is not installed. With
        /// string.Format(OIsNotInstalled, "X"), the default gives "X is not installed." and the
        /// German case gives "X ist nicht installiert." Calling string.Format with no argument
        /// throws FormatException, because the slot then refers to an argument that does not exist.
        /// </summary>
        public static string OIsNotInstalled
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "{0} no está instalado.";
                    case Languages.Chinese:
                        return "未安装{0}.";
                    case Languages.ChineseTrad:
                        return "未安装{0}.";
                    case Languages.German:
                        return "{0} ist nicht installiert.";
                    case Languages.Turkish:
                        return "{0} yüklü değil.";
                    case Languages.Georgian:
                        return "{0}-ს არ არის დაინსტალებული.";
                    case Languages.Russian:
                        return "{0} не установлен.";
                    case Languages.Portuguese:
                        return "O {0} não está instalado.";
                    case Languages.Brazilian:
                        return "O {0} não está instalado.";
                    case Languages.Japanese:
                        return "{0}はインストールされていません。";
                    case Languages.Arabic:
                        return "{0} لم تثبيت.";
                    case Languages.Italian:
                        return "{0} non è installato.";
                    case Languages.Ukrainian:
                        return "{0} не встановлено.";
                    case Languages.Polish:
                        return "{0} nie zainstalowany.";
                    case Languages.Danish:
                        return "{0} er ikke installeret.";
                    case Languages.Hungarian:
                        return "{0} nincs telepítve.";
                    case Languages.Dutch:
                        return "{0} is niet geïnstalleerd.";
                    case Languages.Swedish:
                        return "{0} är inte installerad.";
                    case Languages.Czech:
                        return "{0} není nainstalovaný.";
                    case Languages.Norwegian:
                        return "{0} er ikke installert.";
                    case Languages.Vietnamese:
                        return "{0} chưa được cài đặt.";
                    // Korean writes both subject particles as 이(가). The right particle depends on
                    // the last sound of the name inserted for {0}, which is not known when the
                    // string is written.
                    case Languages.Korean:
                        return "{0}이(가) 설치되지 않았습니다.";
                    case Languages.French:
                        return "{0} n'est pas installé.";
                    default:
                        return "{0} is not installed.";
                }
            }
        }

        /// <summary>
        /// Single word for video, with no format slot. Many languages return the same Latin
        /// spelling as the default, yet each keeps its own case, so changing the default text does
        /// not change those languages.
        /// </summary>
        public static string Video
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Video";
                    case Languages.Chinese:
                        return "视频";
                    case Languages.ChineseTrad:
                        return "視頻";
                    case Languages.German:
                        return "Video";
                    case Languages.Turkish:
                        return "Video";
                    case Languages.Georgian:
                        return "ვიდეო";
                    case Languages.Russian:
                        return "Видео";
                    case Languages.Portuguese:
                        return "Vídeo";
                    case Languages.Brazilian:
                        return "Vídeo";
                    case Languages.Japanese:
                        return "動画";
                    case Languages.Arabic:
                        return "الفيديو";
                    case Languages.Italian:
                        return "Video";
                    case Languages.Ukrainian:
                        return "Відео";
                    case Languages.Polish:
                        return "Wideo";
                    case Languages.Danish:
                        return "Video";
                    case Languages.Hungarian:
                        return "Videó";
                    case Languages.Dutch:
                        return "Video";
                    case Languages.Swedish:
                        return "Video";
                    case Languages.Czech:
                        return "Video";
                    case Languages.Norwegian:
                        return "Video";
                    case Languages.Vietnamese:
                        return "Video";
                    case Languages.Korean:
                        return "동영상";
                    case Languages.French:
                        return "Vidéo";
                    default:
                        return "Video";
                }
            }
        }

        /// <summary>
        /// Hint that one key both starts and stops recording. {0} takes the key name, and the
        /// square brackets are literal text around it. Example:
        /// string.Format(OToStartAndStopTheRecording, "F9") gives "[F9] key to start or stop the
        /// recording" in English and "[F9] pour démarrer ou arrêter l'enregistrement" in French.
        /// Because the text goes through string.Format, any literal brace added to a translation
        /// must be written doubled, or formatting throws.
        /// </summary>
        public static string OToStartAndStopTheRecording
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "[{0}] para comenzar o detener la grabación";
                    case Languages.Chinese:
                        return "按[{0}]键开始或终止记录";
                    case Languages.ChineseTrad:
                        return "按[{0}]鍵開始或終止記錄";
                    case Languages.German:
                        return "[{0}] Taste um die Aufnahme zu starten bzw. stoppen";
                    case Languages.Turkish:
                        return "[{0}] tuşu kaydı başlatır veya durdurur";
                    case Languages.Georgian:
                        return "ჩაწერის დასაწყებად/გასაჩერებლად გამოიყენეთ ღილაკი [{0}]";
                    case Languages.Russian:
                        return "Клавиша [{0}] для остановки или начала записи видео";
                    case Languages.Portuguese:
                        return "prima [{0}] para iniciar ou parar a gravação";
                    case Languages.Brazilian:
                        return "Pressione [{0}] para iniciar ou parar a gravação";
                    case Languages.Japanese:
                        return "録画を開始・停止するには、[{0}]を押してください。";
                    case Languages.Arabic:
                        return " مفتاح لبدء او ايقاف التسجيل[{0}]";
                    case Languages.Italian:
                        return "Usa il tasto [{0}] per avviare o fermare la registrazione";
                    case Languages.Ukrainian:
                        return "Клавіша [{0}] для початку та зупинки запису";
                    case Languages.Polish:
                        return "Klawisz [{0}] do uruchomienia i zatrzymania nagrywania";
                    case Languages.Danish:
                        return "Tast [{0}] for at starte/stoppe optagelsen";
                    case Languages.Hungarian:
                        return "[{0}] gomb a felvétel elindításához vagy megállításához";
                    case Languages.Dutch:
                        return "[{0}] toets voor het starten of stoppen van de opname";
                    case Languages.Swedish:
                        return "[{0}] tangenten för att starta eller stoppa inspelningen";
                    case Languages.Czech:
                        return "klávesa [{0}] spustí nebo zastaví nahrávání";
                    case Languages.Norwegian:
                        return "[{0}] tasten for å starte eller stoppe opptaket";
                    case Languages.Vietnamese:
                        return "Nhấn [{0}] để bắt đầu hoặc dừng quay";
                    case Languages.Korean:
                        return "[{0}] 키로 녹화 시작 또는 중지";
                    case Languages.French:
                        return "[{0}] pour démarrer ou arrêter l'enregistrement";
                    // Default hint, which has no trailing period, unlike the default of the
                    // stop-recording hint below, which ends with one.
                    default:
                        return "[{0}] key to start or stop the recording";
                }
            }
        }

        /// <summary>
        /// Hint naming the key that stops recording, with {0} holding the key name. With "F10", the
        /// default yields "Press [F10] key to stop the recording." A key name that itself contains
        /// braces causes no trouble, because it is passed as an argument and is not parsed as
        /// format text.
        /// </summary>
        public static string Press0KeyToStopTheRecording
        {
            get
            {
                // The switch picks only the sentence around the slot. The key name substituted for
                // {0} is not translated by this property, so it appears exactly as the caller
                // supplies it.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Pulse la tecla [{0}] para detener la grabación.";
                    case Languages.Chinese:
                        return "按[{0}]键终止记录";
                    case Languages.ChineseTrad:
                        return "按[{0}]按鈕停止錄音.";
                    case Languages.German:
                        return "Drücken Sie die Taste [{0}], um die Aufnahme zu stoppen.";
                    case Languages.Turkish:
                        return "Kaydı durdurmak için [{0}] tuşuna basınız.";
                    case Languages.Georgian:
                        return "ჩაწერის დასაწყებად/გასაჩერებლად დააჭირეთ ღილაკს [{0}]";
                    case Languages.Russian:
                        return "Нажмите клавишу [{0}] для остановки записи видео.";
                    case Languages.Portuguese:
                        return "Prima [{0}] para parar a gravação.";
                    case Languages.Brazilian:
                        return "Pressione [{0}] para parar a gravação.";
                    case Languages.Japanese:
                        return "録画を停止するには[{0}]を押してください。";
                    case Languages.Arabic:
                        return "اضغط مفتاح [{0}] لايقاف التسجيل.";
                    case Languages.Italian:
                        return "Premi il tasto [{0}] per fermare la registrazione.";
                    case Languages.Ukrainian:
                        return "Натисніть клавішу [{0}] для зупинки запису.";
                    case Languages.Polish:
                        return "Naciśnij [{0}) aby zatrzymać nagrywanie.";
                    case Languages.Danish:
                        return "Tast [{0}] for at stoppe optagelsen";
                    case Languages.Hungarian:
                        return "Nyomd meg a(z) [{0}] gombot a felvétel megállításához.";
                    case Languages.Dutch:
                        return "Druk [{0}] toets om de opname te stoppen.";
                    case Languages.Swedish:
                        return "Tryck på [{0}] knappen för att stoppa inspelningen.";
                    case Languages.Czech:
                        return "Stiskněte klávesu [{0}] pro zastavení nahrávání.";
                    case Languages.Norwegian:
                        return "Trykk på [{0}] tasten for å stoppe opptaket.";
                    case Languages.Vietnamese:
                        return "Nhấn [{0}] để dừng quay.";
                    case Languages.Korean:
                        return "녹화를 중지하려면 [{0}] 키를 누르세요.";
                    case Languages.French:
                        return "Appuyez sur la touche [{0}] pour arrêter l'enregistrement.";
                    default:
                        return "Press [{0}] key to stop the recording.";
                }
            }
        }

        /// <summary>
        /// Label placed before a link. It has no format slot and ends in a colon in most languages,
        /// so it is returned for direct display next to the link.
        /// </summary>
        public static string ViewUrl
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "URL:";
                    case Languages.Chinese:
                        return "查看URL:";
                    case Languages.ChineseTrad:
                        return "URL標記";
                    case Languages.German:
                        return "URL anzeigen:";
                    case Languages.Turkish:
                        return "URL görünümü:";
                    case Languages.Georgian:
                        return "URL-ის ნახვა:";
                    case Languages.Russian:
                        return "Просмотр URL:";
                    case Languages.Portuguese:
                        return "URL:";
                    case Languages.Brazilian:
                        return "Ver URL:";
                    case Languages.Japanese:
                        return "URLを表示";
                    case Languages.Arabic:
                        return "رابط الفديو:";
                    case Languages.Italian:
                        return "Vedi URL:";
                    case Languages.Ukrainian:
                        return "Перегляд посилання:";
                    case Languages.Polish:
                        return "Podejrzyj odnośnik:";
                    case Languages.Danish:
                        return "Vis URL:";
                    case Languages.Hungarian:
                        return "URL megtekintése:";
                    case Languages.Dutch:
                        return "URL tonen:";
                    case Languages.Swedish:
                        return "Visa URL:";
                    case Languages.Czech:
                        return "Zobrazit URL:";
                    case Languages.Norwegian:
                        return "Vis URL:";
                    case Languages.Vietnamese:
                        return "URL để xem:";
                    case Languages.Korean:
                        return "보기 URL:";
                    // French puts a space before the colon, following French punctuation rules.
                    // The album label below does the same.
                    case Languages.French:
                        return "URL :";
                    default:
                        return "View URL:";
                }
            }
        }

        /// <summary>
        /// Label for an album link, built like the label above: a fixed phrase, usually with a
        /// trailing colon, and no format slot.
        /// </summary>
        public static string AlbumUrl
        {
            get
            {
                // Like every getter here, this switch has no side effects and returns a constant,
                // so reading the label repeatedly for the same lang always gives the same text.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "URL del album:";
                    case Languages.Chinese:
                        return "相簿地址:";
                    case Languages.ChineseTrad:
                        return "鏈接專輯：";
                    case Languages.German:
                        return "Album-URL:";
                    case Languages.Turkish:
                        return "Albüm URL:";
                    case Languages.Georgian:
                        return "ალბომის მისამართი:";
                    case Languages.Russian:
                        return "Ссылка на альбом:";
                    case Languages.Portuguese:
                        return "Álbum URL:";
                    case Languages.Brazilian:
                        return "URL do Álbum:";
                    case Languages.Japanese:
                        return "アルバムのURL:";
                    case Languages.Arabic:
                        return "رابط الالبوم:";
                    case Languages.Italian:
                        return "URL dell'album:";
                    case Languages.Ukrainian:
                        return "Посилання на альбом:";
                    case Languages.Polish:
                        return "Odnośnik Albumu:";
                    case Languages.Danish:
                        return "Album URL:";
                    case Languages.Hungarian:
                        return "Album URL:";
                    case Languages.Dutch:
                        return "Album URL:";
                    case Languages.Swedish:
                        return "Album URL:";
                    case Languages.Czech:
                        return "URL alba:";
                    case Languages.Norwegian:
                        return "Album URL:";
                    case Languages.Vietnamese:
                        return "URL album:";
                    case Languages.Korean:
                        return "앨범 URL:";
                    // French again writes a space before the colon, matching the French view-link
                    // label.
                    case Languages.French:
                        return "URL de l'album :";
                    default:
                        return "Album URL:";
                }
            }
        }

        #endregion
    }
}
