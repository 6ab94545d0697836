/*
 * Supplies localized user-interface text as static read-only string properties of the partial
 * class Resources2. The texts cover video capture and the webcam, tooltips for stepping through
 * workspace images, an AVI error message and a lock-source-image action. Every getter switches on
 * the shared lang value and returns the literal written for the matching Languages member, so
 * switching the interface language only needs lang to be set before the next read. Most getters
 * fall back to English through a return placed after the switch, while the last two use a default
 * label inside it. One property is a composite format string, and callers must pass it to
 * string.Format with two arguments.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// The getter reads lang on every access and caches nothing, so the text always follows the
        /// current language at the time of the call. A Languages value with no case falls through
        /// the switch to the English literal after it.
        /// </summary>
        public static string ActiveZoomDuringVideo
        {
            // The property is get-only, so callers cannot replace the text at run time; changing a
            // wording means editing the literals below and rebuilding.
            get
            {
                // C# does not let control fall from one non-empty case section into the next, so
                // each section must end in a jump such as return. Every case here returns at once,
                // so no break is needed, and the first matching label ends the getter.
                switch (lang)
                {
                    // A Languages member may appear only once as a case label in a switch, because
                    // a duplicate label does not compile. The order of these cases therefore has
                    // no effect on which string comes back. Example: with lang set to
                    // Languages.German, only the German label matches, and the getter returns
                    // "Aktiviere Zoommodus (Video)".
                    case Languages.English: return "Activate zoom mode (video)";
                    case Languages.Spanish: return "Activar el zoom (video)";
                    case Languages.Chinese: return "激活放大模式(影像)";
                    case Languages.Russian: return "Включить режим масштабирования (видео)";
                    case Languages.Portuguese: return "Ativar modo de ampliação (vídeo)";
                    case Languages.Brazilian: return "Ativar modo de zoom (vídeo)";
                    case Languages.ChineseTrad: return "開啟放大模式(影像)";
                    case Languages.Japanese: return "ズームを有効化 (動画)";
                    case Languages.Arabic: return "(نشط نمط تكبير/تصغير (فيديو";
                    case Languages.Italian: return "Attiva la modalità zoom (video)";
                    case Languages.German: return "Aktiviere Zoommodus (Video)";
                    case Languages.Turkish: return "Zum modunu etkinleştir (video)";
                    case Languages.Georgian: return "მასშტაბირების რეჟიმის გააქტიურება";
                    case Languages.Ukrainian: return "Активувати режим масштабування (відео)";
                    case Languages.Polish: return "Włącz tryb przybliżania (wideo)";
                    case Languages.Danish: return "Aktivér zoom (video)";
                    case Languages.Hungarian: return "Nagyító mód aktiválása (videó)";
                    case Languages.Dutch: return "Activeer zoom mode (video)"; 
                    case Languages.Swedish: return "Aktivera zoomläge (video)";
                    case Languages.Czech: return "Aktivovat režim přiblížení (video)";
                    case Languages.Norwegian: return "Aktiver zoom-modus (video)";
                    case Languages.Vietnamese: return "Bật chế độ thu phóng (video)";
                    case Languages.Korean: return "확대/축소 모드 활성화(동영상)";
                    case Languages.French: return "Activer le zoom (video)";
                }
                // This fallback repeats the English case word for word; change both together, or
                // English users and unlisted languages will see different texts.
                return "Activate zoom mode (video)";
            }
        }

        /// <summary>
        /// Uses the same lookup as ActiveZoomDuringVideo: one literal per Languages member, with
        /// English returned after the switch for any unmatched value. None of the texts contains a
        /// placeholder or an &amp; marker, so the returned string needs no string.Format call and
        /// creates no access key when shown.
        /// </summary>
        public static string OutputVideoFormat
        {
            get
            {
                // Example: with lang set to Languages.Polish the switch returns "Wyjściowy format
                // wideo". With a Languages value that has no label here, control leaves the switch
                // and reaches the English return below it.
                switch (lang)
                {
                    case Languages.English: return "Output video format";
                    case Languages.Spanish: return "Formato de salida de video";
                    case Languages.Chinese: return "影像输出格式";
                    case Languages.Russian: return "Формат видео на выходе";
                    case Languages.Portuguese: return "Saída de formato de vídeo";
                    case Languages.Brazilian: return "Formato de saída do vídeo";
                    case Languages.ChineseTrad: return "影像輸出格式";
                    case Languages.Japanese: return "アウトプット動画フォーマット";
                    case Languages.Arabic: return "تهيئة ناتج الفيديو";
                    case Languages.Italian: return "Formato video in uscita";
                    case Languages.German: return "Ausgabe-Videoformat";
                    case Languages.Turkish: return "Video çıktısı biçimi";
                    case Languages.Georgian: return "საბოლოო ვიდეოს ფორმატი";
                    case Languages.Ukrainian: return "Вихідний формат відео";
                    case Languages.Polish: return "Wyjściowy format wideo";
                    case Languages.Danish: return "Output videoformat";
                    case Languages.Hungarian: return "Kimeneti videóformátum";
                    case Languages.Dutch: return "Output video formaat";
                    // The Swedish entry has exactly the same characters as the English one. The
                    // two are still separate literals, so editing the English text does not change
                    // what Swedish users see.
                    case Languages.Swedish: return "Output video format";
                    case Languages.Czech: return "Výstupní formát videa";
                    case Languages.Norwegian: return "Utdata videoformat";
                    case Languages.Vietnamese: return "Định dạng video đầu ra";
                    case Languages.Korean: return "출력 동영상 형식";
                    case Languages.French: return "Format vidéo de sortie";
                }
                // Reached for any language without a case; must match the English entry above.
                return "Output video format";
            }
        }

        /// <summary>
        /// A short action phrase, looked up per language in the same way as the two properties
        /// above. It has no placeholder or access-key marker, so the returned value can be
        /// displayed exactly as it comes back.
        /// </summary>
        public static string ChangeVideoFormat
        {
            get
            {
                // Example: with lang set to Languages.Korean, the matching label returns "동영상 형식
                // 변경". With Languages.French it returns "Change le format de la vidéo".
                switch (lang)
                {
                    case Languages.English: return "Change video format";
                    case Languages.Spanish: return "Cambiar el formato de video";
                    case Languages.Chinese: return "更改影像格式";
                    case Languages.Russian: return "Изменить формат видео";
                    case Languages.Portuguese: return "Mudar format de vídeo";
                    case Languages.Brazilian: return "Alterar formato de vídeo";
                    // The Traditional Chinese entry holds the same characters as the Chinese entry
                    // above. Each is its own literal, so a change to one does not reach the other.
                    case Languages.ChineseTrad: return "更改影像格式";
                    case Languages.Japanese: return "動画フォーマットの変更";
                    case Languages.Arabic: return "تغيير تهيئة الفيديو";
                    case Languages.Italian: return "Cambia formato video";                    
                    case Languages.German: return "Videoformat ändern";
                    case Languages.Turkish: return "Video biçimi değişikliği";
                    case Languages.Georgian: return "ვიდეოს ფორმატის შეცვლა";
                    case Languages.Ukrainian: return "Змінити формат відео";
                    case Languages.Polish: return "Zmień format wideo";
                    case Languages.Danish: return "Skift videoformat";                    
                    case Languages.Hungarian: return "Videóformátum megváltoztatása";
                    case Languages.Dutch: return "Wijzig video formaat";
                    case Languages.Swedish: return "Byt video format";
                    case Languages.Czech: return "Změnit formát videa";
                    case Languages.Norwegian: return "Endre videoformat";
                    case Languages.Vietnamese: return "Đổi định dạng video";
                    case Languages.Korean: return "동영상 형식 변경";
                    case Languages.French: return "Change le format de la vidéo";
                }
                // Reached for any language without a case; must match the English entry above.
                return "Change video format";
            }
        }

        /// <summary>
        /// A message for when no capture device is found. The English text and most translations
        /// end with a period, but the Italian, Japanese and Arabic entries do not. Code that
        /// appends more text after this string should not rely on a final period being present.
        /// </summary>
        public static string NoVideoCaptureDeviceDetected
        {
            get
            {
                // Example: with lang set to Languages.Danish the getter returns "Videoenhed ikke
                // fundet.". With Languages.Italian it returns "Nessuna periferica di cattura video
                // trovata", which has no closing period.
                switch (lang)
                {
                    case Languages.English: return "No video capture device detected.";
                    case Languages.Spanish: return "No se ha detectado ningún dispositivo de captura de video.";
                    case Languages.Chinese: return "未检测到视频捕获设备.";
                    case Languages.Russian: return "Не обнаружено устройств для захвата видео.";
                    case Languages.Portuguese: return "Nenhum aparelho de captura de vídeo detectado.";
                    case Languages.Brazilian: return "Nenhum dispositivo de captura de vídeo detectado.";
                    case Languages.ChineseTrad: return "未檢測到視頻捕獲設備.";
                    case Languages.Japanese: return "動画をキャプチャするデバイスが見つかりません";
                    case Languages.Arabic: return "لم يتم الكشف عت جهاز التقاط فيديو";
                    case Languages.Italian: return "Nessuna periferica di cattura video trovata";
                    case Languages.German: return "Kein Gerät für die Videoaufnahme erkannt.";
                    case Languages.Turkish: return "Video yakalama cihazı algılanamadı.";
                    case Languages.Georgian: return "ვიდეოს გადამღები მოწყობილობა არ მოიძებნა.";
                    case Languages.Ukrainian: return "Не виявлено пристрій захоплення відео.";
                    case Languages.Polish: return "Nie wykryto urządzenia do przechwytywania obrazu.";
                    case Languages.Danish: return "Videoenhed ikke fundet.";
                    case Languages.Hungarian: return "Nincs videórögzítő eszköz észlelve.";
                    case Languages.Dutch: return "Geen video opname apparaat gedetecteerd.";
                    case Languages.Swedish: return "Ingen videoinspelningsenhet upptäckt.";
                    case Languages.Czech: return "Nenalezeno zařízení pro záznam videa.";
                    case Languages.Norwegian: return "Ingen videoopptaksenhet oppdaget.";
                    case Languages.Vietnamese: return "Không phát hiện thiết bị quay video.";
                    case Languages.Korean: return "동영상 캡처 장치가 감지되지 않았습니다.";
                    case Languages.French: return "Pas de matériel de capture détecté.";
                }
                // Reached for any language without a case; must match the English entry above.
                return "No video capture device detected.";
            }
        }

        /// <summary>
        /// Unlike NoVideoCaptureDeviceDetected, the English text here has no final period. The
        /// German, Hungarian and French entries do end with one, so the closing punctuation of the
        /// returned string depends on the value of lang.
        /// </summary>
        public static string UnableToAccessVideoCaptureDevice
        {
            get
            {
                // Example: with lang set to Languages.Czech, the Czech label matches and the
                // getter returns "Není možné získat přístup k zařízení pro záznam videa". The
                // return after the switch is never reached in that case.
                switch (lang)
                {
                    case Languages.English: return "Unable to access video capture device";
                    case Languages.Spanish: return "No es posible acceder al dispositivo de captura de video";
                    case Languages.Chinese: return "无法访问视频捕捉设备";
                    case Languages.Russian: return "Не удаётся получить доступ к устройству видеозахвата";
                    case Languages.Portuguese: return "Não é possível acessar aparelho de captura de vídeo";
                    case Languages.Brazilian: return "Não foi possível acessar o dispositivo de captura de vídeo";
                    case Languages.ChineseTrad: return "無法訪問視頻捕捉設備";
                    case Languages.Japanese: return "キャプチャデバイスが利用できません";
                    case Languages.Arabic: return "غير قادر على الوصول الى جهاز التقاط الفيديو";
                    case Languages.Italian: return "Impossibile accedere alla periferica di cattura video";
                    case Languages.German: return "Zugriff auf Video-Aufnahmegerät nicht möglich.";
                    case Languages.Turkish: return "Video yakalama cihazına erişilemiyor";
                    case Languages.Georgian: return "ვიდეოს გადამღებ მოწყობილობასთან წვდომა არ ხერხდება";
                    case Languages.Ukrainian: return "Немає доступу до пристрою захоплення відео";
                    case Languages.Polish: return "Błąd uzyskania dostępu do urządzenia przechwytującego";
                    case Languages.Danish: return "Kan ikke tilgå videoenhed";
                    case Languages.Hungarian: return "Videórögzítő eszköz elérése nem lehetséges.";
                    case Languages.Dutch: return "Video opname apparaat is niet bereikbaar";
                    case Languages.Swedish: return "Det gick inte att komma åt videoinspelningsenheten";
                    case Languages.Czech: return "Není možné získat přístup k zařízení pro záznam videa";
                    case Languages.Norwegian: return "Fikk ikke tilgang til videoopptaksenhet";
                    case Languages.Vietnamese: return "Không thể truy cập thiết bị quay video";
                    case Languages.Korean: return "동영상 캡처 장치에 액세스할 수 없습니다";
                    case Languages.French: return "Impossible d'utiliser le matériel de capture.";
                }
                // Reached for any language without a case; must match the English entry above.
                return "Unable to access video capture device";
            }
        }

        /// <summary>
        /// The &amp; before a letter marks the Windows Forms access key: the letter is shown
        /// underlined, the &amp; is not shown, and Alt plus that letter reaches the control. A
        /// literal ampersand in this text would have to be written &amp;&amp;.
        /// </summary>
        public static string Webcam
        {
            get
            {
                // Most entries start with &, which marks the label's first letter as its access
                // key. That letter follows the script of the translation, so in Russian, Ukrainian
                // and Georgian the marked letter is non-Latin, and in Japanese it is a katakana
                // character.
                switch (lang)
                {
                    // Example: "&Webcam:" is drawn as Webcam: with the W underlined. The & itself
                    // takes up no space in the displayed text.
                    case Languages.English: return "&Webcam:";
                    case Languages.Spanish: return "&Webcam:";
                    // The Chinese, Traditional Chinese and Arabic entries carry no &, so in those
                    // languages the label has no access key.
                    case Languages.Chinese: return "网络摄像头:";
                    case Languages.Russian: return "&Веб-камера:";
                    case Languages.Portuguese: return "&Webcam:";
                    case Languages.Brazilian: return "&Webcam:";
                    case Languages.ChineseTrad: return "網絡攝像頭:";
                    case Languages.Japanese: return "&ウェブカメラ:";
                    // Besides having no &, the Arabic entry is also the only one here without a
                    // trailing colon. A layout that expects a colon at the end of the label will
                    // therefore differ in Arabic.
                    case Languages.Arabic: return "كاميرا ويب";
                    case Languages.Italian: return "&Webcam:";
                    case Languages.German: return "&Webcam:";
                    case Languages.Turkish: return "&Web kamerası:";
                    case Languages.Georgian: return "&ვებ-კამერა:" ;
                    case Languages.Ukrainian: return "&Камера:";
                    case Languages.Polish: return "&Kamera:";
                    case Languages.Danish: return "&Webcam:";
                    case Languages.Hungarian: return "&Webkamera:";
                    case Languages.Dutch: return "&Webcam:";
                    case Languages.Swedish: return "&Webbkamera:";
                    case Languages.Czech: return "&Webkamera:";
                    case Languages.Norwegian: return "&Webkamera:";
                    case Languages.Vietnamese: return "&Webcam:";
                    // Korean follows the convention of appending "(&W)", so the access key stays W
                    // even though the label itself has no Latin letters.
                    case Languages.Korean: return "웹캠(&W):";
                    // French puts a space before the colon, following French punctuation rules.
                    case Languages.French: return "&Webcam :";
                }
                // The fallback keeps the & so English and unlisted languages share the W access
                // key.
                return "&Webcam:";
            }
        }

        /// <summary>
        /// \n splits the text into two lines. The first line holds the action and its key, the
        /// second the Alt+Control variant that also deletes the current image.
        /// </summary>
        public static string OpenPreviousWorkspaceImage
        {
            get
            {
                // Only the Chinese, Traditional Chinese, Georgian, Polish, Vietnamese, Korean and
                // French entries are translated. The other 17 cases, English included, return
                // exactly the English text, so for those languages the result is the same as the
                // fallback after the switch.
                switch (lang)
                {
                    // The C# escape \n places one line-feed character in the string, not a
                    // backslash followed by n. That character is what separates the action line
                    // from the Alt+Control line.
                    case Languages.English: return "Open previous workspace image (PageUp)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Spanish: return "Open previous workspace image (PageUp)\nIf both Alt and Control keys are holded, also delete the current image";
                    // The Chinese, Traditional Chinese and Georgian texts put only the key name on
                    // the second line and have no Alt+Control line.
                    case Languages.Chinese: return "打开上一幅工作区图像\n(PageUp)";
                    case Languages.Russian: return "Open previous workspace image (PageUp)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Portuguese: return "Open previous workspace image (PageUp)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Brazilian: return "Open previous workspace image (PageUp)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.ChineseTrad: return "打開上壹幅工作區圖像\n(PageUp)";
                    case Languages.Japanese: return "Open previous workspace image (PageUp)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Arabic: return "Open previous workspace image (PageUp)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Italian: return "Open previous workspace image (PageUp)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.German: return "Open previous workspace image (PageUp)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Turkish: return "Open previous workspace image (PageUp)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Georgian: return "წინა სამუშაო სურათის გახსნა\n(PageUp)";
                    case Languages.Ukrainian: return "Open previous workspace image (PageUp)\nIf both Alt and Control keys are holded, also delete the current image";
                    // Polish is one of the translated entries and keeps the full two-line layout.
                    // The key name stays at the end of the first line, and the second line gives
                    // the Alt and Ctrl variant.
                    case Languages.Polish: return "Otwórz poprzedni obraz z obszaru roboczego (PageUp)\nJeżeli klawisze Alt i Ctrl są wciśnięte usuń jednocześnie obecny obraz";
                    case Languages.Danish: return "Open previous workspace image (PageUp)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Hungarian: return "Open previous workspace image (PageUp)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Dutch: return "Open previous workspace image (PageUp)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Swedish: return "Open previous workspace image (PageUp)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Czech: return "Open previous workspace image (PageUp)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Norwegian: return "Open previous workspace image (PageUp)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Vietnamese: return "Mở ảnh trước trong không gian làm việc (PageUp)\nNếu giữ cả Alt và Ctrl, đồng thời xóa ảnh hiện tại";
                    case Languages.Korean: return "작업 공간의 이전 이미지 열기(PageUp)\nAlt와 Ctrl 키를 함께 누르고 있으면 현재 이미지도 삭제합니다";
                    // French writes the key as PageHaut instead of PageUp. These strings only
                    // describe the keys; the getter itself checks no key state, so changing the
                    // wording here changes nothing about which key does what.
                    case Languages.French: return "Ouvre la précédente image de l'espace de travail (PageHaut)\nSi les touches Alt et Control de votre clavier sont appuyées, supprime également l'image courante";
                }
                // Keep this fallback identical to the English case above, like the other
                // properties.
                return "Open previous workspace image (PageUp)\nIf both Alt and Control keys are holded, also delete the current image";
            }
        }


        /// <summary>
        /// Mirror of OpenPreviousWorkspaceImage with PageDown; the same languages share the same
        /// English text, so wording changes usually apply to both properties.
        /// </summary>
        public static string OpenNextWorkspaceImage
        {
            get
            {
                // The same seven languages as in OpenPreviousWorkspaceImage carry their own text
                // here. The Chinese, Traditional Chinese and Georgian entries again put only the
                // key name on the second line, and the rest return the English text unchanged.
                switch (lang)
                {
                    case Languages.English: return "Open next workspace image (PageDown)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Spanish: return "Open next workspace image (PageDown)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Chinese: return "打开下一幅工作区图像\n(PageDown)";
                    case Languages.Russian: return "Open next workspace image (PageDown)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Portuguese: return "Open next workspace image (PageDown)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Brazilian: return "Open next workspace image (PageDown)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.ChineseTrad: return "打開下壹幅工作區圖像\n(PageDown)";
                    case Languages.Japanese: return "Open next workspace image (PageDown)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Arabic: return "Open next workspace image (PageDown)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Italian: return "Open next workspace image (PageDown)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.German: return "Open next workspace image (PageDown)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Turkish: return "Open next workspace image (PageDown)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Georgian: return "შემდეგი სამუშაო სურათის გახსნა\n(PageDown)";
                    case Languages.Ukrainian: return "Open next workspace image (PageDown)\nIf both Alt and Control keys are holded, also delete the current image";
                    // The Polish text mirrors its OpenPreviousWorkspaceImage counterpart word for
                    // word, except for the direction word and the key name. A wording change to
                    // one is normally matched in the other.
                    case Languages.Polish: return "Otwórz następny obraz z obszaru roboczego (PageDown)\nJeżeli klawisze Alt i Ctrl są wciśnięte usuń jednocześnie obecny obraz";
                    case Languages.Danish: return "Open next workspace image (PageDown)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Hungarian: return "Open next workspace image (PageDown)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Dutch: return "Open next workspace image (PageDown)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Swedish: return "Open next workspace image (PageDown)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Czech: return "Open next workspace image (PageDown)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Norwegian: return "Open next workspace image (PageDown)\nIf both Alt and Control keys are holded, also delete the current image";
                    case Languages.Vietnamese: return "Mở ảnh tiếp theo trong không gian làm việc (PageDown)\nNếu giữ cả Alt và Ctrl, đồng thời xóa ảnh hiện tại";
                    case Languages.Korean: return "작업 공간의 다음 이미지 열기(PageDown)\nAlt와 Ctrl 키를 함께 누르고 있으면 현재 이미지도 삭제합니다";
                    // French names the key PageBas here, matching PageHaut in the previous
                    // property, so the two French tooltips stay parallel.
                    case Languages.French: return "Ouvre l'image suivante de l'espace de travail (PageBas)\nSi les touches Alt et Control de votre clavier sont appuyées, supprime également l'image courante";
                }
                // Same fallback rule: keep it equal to the English case.
                return "Open next workspace image (PageDown)\nIf both Alt and Control keys are holded, also delete the current image";
            }
        }

        /// <summary>
        /// Composite format string filled by string.Format with two arguments: {0} sits inside the
        /// quotes, {1} leads the closing sentence. Every translation must keep both placeholders,
        /// since a text that drops one silently loses that value. Literal braces would have to be
        /// doubled as {{ and }}, because an unpaired brace makes string.Format throw a
        /// FormatException.
        /// </summary>
        public static string ErrorMessage0HasBeenRaisedThisIndicatesMicrosoftAviDoesNotWork1
        {
            get
            {
                // Unlike the other properties, this switch has no English case and ends in default
                // instead of a return after the switch. English and every language without a case
                // get the default text, so the English wording lives only there.
                switch (lang)
                {

                    // {0} sits between ASCII single quotes here, as in most entries. The quotes
                    // belong to the literal, so string.Format places the first argument between
                    // them as it is, with no escaping of quotes inside the argument.
                    case Languages.Chinese: return "出现'{0}'错误信息.\n此信息表明Microsoft多媒体文件格式不能正常工作.\n\n{1}将在你的桌面生成一个.reg文件以帮助你解决此问题.";
                    // The Portuguese text has no \n breaks, so it shows as a single paragraph
                    // where the others show three.
                    case Languages.Portuguese: return "Mensagem de erro '{0}' apareceu. Isto indica que Microsoft AVI não funciona corretamente. {1} vai agora ajuda-lo a resolvel este problema ao gerar um ficheiro .reg no seu ambiente de trabalho.";
                    case Languages.Brazilian: return "Mensagem de erro '{0}' foi detectada.\nIsto indica que o Microsoft AVI não funcionou corretamente.\n\nO {1} ajudará você a arrumar este problema gerando um arquivo .reg na sua área de trabalho.";
                    case Languages.Danish: return "Fejlen '{0}' opstod.\nDet indikerer at Microsoft AVI ikke fungerer rigtigt.\n\n{1} vil hjælpe med at løse problemet, ved at generere en .reg fil på skrivebordet.";
                    case Languages.ChineseTrad: return "出現'{0}'錯誤信息.\n此信息表明Microsoft多媒體檔案格式不能正常工作.\n\n{1}將在你的桌面生成壹個.reg檔案以幫助你解決此問題.";
                    case Languages.Hungarian: return "A(z) '{0}' hibaüzenet jelent meg.\nEz azt jelenti, hogy a Microsoft AVI nem működik megfelelően.\n\nA(z) {1} most segít megoldani a hibát egy .reg fájl létrehozásával az Asztalodon.";
                    case Languages.Dutch: return "Fout melding '{0}' is opgetreden.\nDit betekend dat Microsoft AVI niet goed werkt.\n\n{1} helpt dit probleem op te lossen door het maken van een .reg bestand op uw desktop.";
                    case Languages.Swedish: return "Felmeddelande '{0}' har höjts.\nDetta indikerar att Microsoft AVI inte fungerar korrekt.\n\n {1} hjälper dig nu att åtgärda problemet genom att generera en .reg-fil på skrivbordet.";
                    case Languages.Czech: return "Byla vyvolána chybová hláška '{0}'.\nTo značí, že Microsoft AVI nepracuje správně.\n\n{1} vám nyní pomůže tento problém opravit vygenerování .reg souboru na vsší plochu.";
                    case Languages.Norwegian: return "Feilmeldingen '{0}' har blitt vist.\nDette indikerer at Microsoft AVI ikke fungerer som det skal.\n\n{1} vil nå hjelpe deg med å fikse dette problemet ved å generere en .reg-fil på skrivebordet ditt.";

                    case Languages.Vietnamese: return "Đã xảy ra lỗi '{0}'.\nĐiều này cho thấy Microsoft AVI không hoạt động đúng.\n\n{1} sẽ giúp khắc phục bằng cách tạo tệp .reg trên màn hình nền.";
                    case Languages.Korean: return "'{0}' 오류가 발생했습니다.\nMicrosoft AVI가 올바르게 작동하지 않는다는 의미입니다.\n\n{1}에서 바탕 화면에 .reg 파일을 생성하여 문제 해결을 돕겠습니다.";
                    // Example: string.Format(text, "E1", "App") with lang set to Languages.French
                    // gives a first line "Le message d'erreur 'E1' a été levé." and then the line
                    // about Microsoft AVI. \n\n then adds a blank line, and the closing sentence
                    // begins with "App va vous aider".
                    case Languages.French: return "Le message d'erreur '{0}' a été levé.\nCela indique que Microsoft AVI ne fonctionne pas correctement.\n\n{1} va vous aider à réparer ce problème en générant un fichier .reg sur votre bureau.";
                    case Languages.Spanish: return "Se ha producido el mensaje de error '{0}'.\nEsto indica que Microsoft AVI no funciona correctamente.\n\n{1} le ayudará ahora a solucionar el problema generando un archivo .reg en su escritorio.";
                    case Languages.Italian: return "Si è verificato l'errore '{0}'.\nQuesto vuol dire che Microsoft AVI non funziona correttamente.\n\n{1} ora ti aiuterà a risolvere il problema generando un file .reg sul tuo desktop.";
                    case Languages.German: return "Fehlermeldung '{0}' ausgelöst.\nDas deutet darauf hin, dass Microsoft AVI nicht richtig funktioniert.\n\n{1} versucht das Problem zu lösen, indem nun eine .reg-Datei auf dem Desktop erzeugt wird.";
                    // In Turkish {1} is followed by a space and "şimdi". The argument is inserted
                    // as given, so it should not carry its own trailing space.
                    case Languages.Turkish: return "'{0}' hata mesajı alındı.\nBu mesaj, Microsoft AVI'nin doğru çalışmadığını gösterir.\n\n{1} şimdi masaüstünüzde yeni bir .reg dosyası oluşturarak sorunu çözmenize yardımcı olacak.";
                    case Languages.Georgian: return "შეცდომა '{0}' გაიზარდა.\nეს მიუთითებს, რომ Microsoft AVI არ მუშაობს მართებულად.\n\n{1} დაგეხმარებათ გადაწყვიტოთ პრობლემა .reg ფაილის შექმნით, თქვენს სამუშაო მაგიდაზე.";
                    // Ukrainian wraps {0} in „ and “ instead of straight quotes; the placeholder
                    // itself is unchanged.
                    case Languages.Ukrainian: return "З’явилось повідомлення про помилку „{0}“.\nЦе означає, що Microsoft AVI працює некоректно.\n\n{1} спробує допомогти Вам виправити цю проблему, сформувавши .reg-файл на Вашій стільниці.";
                    case Languages.Polish: return "Komunikat błędu '{0}' został podniesiony.\nTo oznacza, że Microsoft AVI nie działa prawidłowo.\n\n{1} pomoże teraz rozwiązać problem poprzez utworzenie pliku .reg na twoim pulpicie.";
                    // In the Japanese text, and in the Korean text above, the value for {1} is
                    // followed directly by a particle with no space. Whatever string is passed is
                    // therefore joined straight to the next character.
                    case Languages.Japanese: return "エラーメッセージ '{0}' が送られました。\nMicrosoft AVIが正しく機能していないようです。\n\n{1}がデスクトップに.regファイルを作成し、問題を解決します。";
                    // Although the text displays right to left, string.Format finds {0} and {1} by
                    // their position in the character sequence and not by their visual order on
                    // screen. Both arguments are substituted exactly as in the other entries.
                    case Languages.Arabic: return "وقد اثارت الرسالة الخطا '{0}'.\n وهذا يدل على فلم مايكروسوفت لا يعمل بشكل صحيح.\n\n{1} الان سوف تساعدك على حل هذه المسالة عن طريق توليد ملف.مكتب التسجيل على سطح مكتبك";

                    // Russian keeps both placeholders, the quotes around {0} and the \n\n break
                    // before {1}, so it accepts the same two arguments as every other entry.
                    case Languages.Russian: return "Появилось сообщение '{0}' \nЭто означает, что Microsoft AVI работает некорректно.\n\n{1} попытается помочь Вам исправить эту проблему, сформировав .reg-файл на Вашем рабочем столе.";
                    // The getter returns from inside the switch, and default is what guarantees a
                    // value on every path. Without it, the getter no longer compiles because not
                    // all code paths return a value.
                    default: return "Error message '{0}' has been raised.\nThis indicates Microsoft AVI does not work correctly.\n\n{1} will now help you to fix this issue by generating a .reg file on your desktop.";
                }
            }
        }

        /// <summary>
        /// Returns a short action label with no placeholders and no access-key marker. It can be
        /// used directly as menu or button text.
        /// </summary>
        public static string LockSourceImage
        {
            get
            {
                // Like the other properties, this uses one case per language. The value is read
                // fresh each time the getter is called.
                switch (lang)
                {
                    // Each case and its return are split over two lines here instead of one. This
                    // changes only the layout: the lookup works as in the other properties, and
                    // because there is no English label, English comes from the default section.
                    case Languages.Spanish:
                        return "Bloquear la imagen fuente";
                    case Languages.Chinese:
                        return "锁定源图像";
                    case Languages.ChineseTrad:
                        return "鎖定源圖像";
                    case Languages.German:
                        return "Quelldatei sperren";
                    case Languages.Turkish:
                        return "Kaynak görüntüyü kilitle";
                    case Languages.Georgian:
                        return "წყარო სურათის ჩაკეტვა";
                    case Languages.Russian:
                        return "Блокировать исходное изображение";
                    case Languages.Portuguese:
                        return "Bloquear a fonte da imagem";
                    case Languages.Brazilian:
                        return "Bloquear imagem de origem";
                    case Languages.Japanese:
                        return "ソースイメージを保存";
                    case Languages.Arabic:
                        return "اقفل الصورة المصدرية";
                    case Languages.Italian:
                        return "Blocca l'immagine sorgente";
                    case Languages.Ukrainian:
                        return "Блокувати початкове зображення";
                    // Example: with lang set to Languages.Polish the getter returns "Zablokuj
                    // obraz źródłowy". With Languages.Ukrainian it returns "Блокувати початкове
                    // зображення".
                    case Languages.Polish:
                        return "Zablokuj obraz źródłowy";
                    case Languages.Danish:
                        return "Lås kildebilledet";
                    case Languages.Hungarian:
                        return "Forráskép zárolása";
                    case Languages.Dutch:
                        return "Blokkeer het bron beeld";
                    case Languages.Swedish:
                        return "Låsa källbilden";
                    case Languages.Czech:
                        return "Zamknout zdrojový obrázek";
                    case Languages.Norwegian:
                        return "Lås kildebildet";
                    case Languages.Vietnamese:
                        return "Khóa ảnh nguồn";
                    case Languages.Korean:
                        return "원본 이미지 잠금";
                    case Languages.French:
                        return "Mémoriser l'image source";
                    // English text returned for any language without a case above.
                    default:
                        // Example: lang set to Languages.English reaches this section because no
                        // English label exists above it, and the getter returns "Lock the source
                        // image". Any other member without a label gets the same text.
                        return "Lock the source image";
                }
            }
        }
    };
}
