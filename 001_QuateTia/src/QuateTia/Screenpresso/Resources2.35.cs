/*
 * Maps the current `lang` value to a localized interface string through a set of static read-only
 * properties. Each getter runs a switch over `Languages` and returns a string literal, and any
 * value without its own case falls through to the English text under `default`. There is no cache
 * or shared state beyond `lang`, so every read reflects the language at that moment. Two
 * properties return composite format strings with `{0}` and `{1}` placeholders, which callers must
 * fill in before showing the text. The label text carries Windows Forms `&` access-key markers.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns a plain sentence with no placeholders, so callers can show it as is. In most
        /// languages it ends with a full stop. The Japanese text has no final punctuation, and the
        /// Chinese texts use an ASCII period.
        /// </summary>
        public static string NoVideoCaptureDeviceDetected
        {
            get
            {
                // The switch is evaluated on every get, so nothing is remembered between reads. A
                // control that copied this text earlier keeps the old language until it reads the
                // property again.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "No se ha detectado ningún dispositivo de captura de video.";
                    case Languages.Chinese:
                        return "未检测到视频捕获设备.";
                    case Languages.ChineseTrad:
                        return "未檢測到視頻捕獲設備.";
                    case Languages.German:
                        return "Kein Gerät für die Videoaufnahme erkannt.";
                    case Languages.Turkish:
                        return "Video yakalama cihazı algılanamadı.";
                    case Languages.Georgian:
                        return "ვიდეოს გადამღები მოწყობილობა არ მოიძებნა.";
                    case Languages.Russian:
                        return "Не обнаружено устройств для захвата видео.";
                    case Languages.Portuguese:
                        return "Nenhum aparelho de captura de vídeo detectado.";
                    case Languages.Brazilian:
                        return "Nenhum dispositivo de captura de vídeo detectado.";
                    case Languages.Japanese:
                        return "動画をキャプチャするデバイスが見つかりません";
                    case Languages.Arabic:
                        return "لم يتم الكشف عت جهاز التقاط فيديو";
                    case Languages.Italian:
                        return "Nessuna periferica di cattura video trovata";
                    case Languages.Ukrainian:
                        return "Не виявлено пристрій захоплення відео.";
                    case Languages.Polish:
                        return "Nie wykryto urządzenia do przechwytywania obrazu.";
                    case Languages.Danish:
                        return "Videoenhed ikke fundet.";
                    case Languages.Hungarian:
                        return "Nincs videórögzítő eszköz észlelve.";
                    case Languages.Dutch:
                        return "Geen video opname apparaat gedetecteerd.";
                    case Languages.Swedish:
                        return "Ingen videoinspelningsenhet upptäckt.";
                    case Languages.Czech:
                        return "Nenalezeno zařízení pro záznam videa.";
                    case Languages.Norwegian:
                        return "Ingen videoopptaksenhet oppdaget.";
                    case Languages.Vietnamese:
                        return "Không phát hiện thiết bị quay video.";
                    case Languages.Korean:
                        return "동영상 캡처 장치가 감지되지 않았습니다.";
                    case Languages.French:
                        return "Pas de matériel de capture détecté.";
                    // Reached for English and for any `Languages` value that has no case above.
                    default:
                        return "No video capture device detected.";
                }
            }
        }

        /// <summary>
        /// Like the previous property, it returns a complete message with no placeholders. Callers
        /// can pass it straight to a message box or label without formatting.
        /// </summary>
        public static string UnableToAccessVideoCaptureDevice
        {
            get
            {
                // Each case returns immediately, so there is no fall-through between languages.
                // The order of the cases does not affect the result.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "No es posible acceder al dispositivo de captura de video";
                    case Languages.Chinese:
                        return "无法访问视频捕捉设备";
                    case Languages.ChineseTrad:
                        return "無法訪問視頻捕捉設備";
                    case Languages.German:
                        return "Zugriff auf Video-Aufnahmegerät nicht möglich.";
                    case Languages.Turkish:
                        return "Video yakalama cihazına erişilemiyor";
                    case Languages.Georgian:
                        return "ვიდეოს გადამღებ მოწყობილობასთან წვდომა არ ხერხდება";
                    case Languages.Russian:
                        return "Не удаётся получить доступ к устройству видеозахвата";
                    case Languages.Portuguese:
                        return "Não é possível acessar aparelho de captura de vídeo";
                    case Languages.Brazilian:
                        return "Não foi possível acessar o dispositivo de captura de vídeo";
                    case Languages.Japanese:
                        return "キャプチャデバイスが利用できません";
                    case Languages.Arabic:
                        return "غير قادر على الوصول الى جهاز التقاط الفيديو";
                    case Languages.Italian:
                        return "Impossibile accedere alla periferica di cattura video";
                    case Languages.Ukrainian:
                        return "Немає доступу до пристрою захоплення відео";
                    case Languages.Polish:
                        return "Błąd uzyskania dostępu do urządzenia przechwytującego";
                    case Languages.Danish:
                        return "Kan ikke tilgå videoenhed";
                    case Languages.Hungarian:
                        return "Videórögzítő eszköz elérése nem lehetséges.";
                    case Languages.Dutch:
                        return "Video opname apparaat is niet bereikbaar";
                    case Languages.Swedish:
                        return "Det gick inte att komma åt videoinspelningsenheten";
                    case Languages.Czech:
                        return "Není možné získat přístup k zařízení pro záznam videa";
                    case Languages.Norwegian:
                        return "Fikk ikke tilgang til videoopptaksenhet";
                    case Languages.Vietnamese:
                        return "Không thể truy cập thiết bị quay video";
                    case Languages.Korean:
                        return "동영상 캡처 장치에 액세스할 수 없습니다";
                    case Languages.French:
                        return "Impossible d'utiliser le matériel de capture.";
                    // Fallback text for English and for any unlisted language.
                    default:
                        return "Unable to access video capture device";
                }
            }
        }

        /// <summary>
        /// A field label whose `&amp;` marks the next character as the keyboard access key when it
        /// is shown by a Windows Forms control with mnemonics enabled. For example, "&amp;Webcam:"
        /// shows "Webcam:" with W underlined, and Alt+W reaches the associated control.
        /// </summary>
        public static string Webcam
        {
            get
            {
                // Most languages put `&` in front of the first letter. The Chinese, Traditional
                // Chinese and Arabic texts have no `&`, so no access key is set for them.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Webcam:";
                    case Languages.Chinese:
                        return "网络摄像头:";
                    case Languages.ChineseTrad:
                        return "網絡攝像頭:";
                    case Languages.German:
                        return "&Webcam:";
                    case Languages.Turkish:
                        return "&Web kamerası:";
                    case Languages.Georgian:
                        return "&ვებ-კამერა:";
                    case Languages.Russian:
                        return "&Веб-камера:";
                    case Languages.Portuguese:
                        return "&Webcam:";
                    case Languages.Brazilian:
                        return "&Webcam:";
                    case Languages.Japanese:
                        return "&ウェブカメラ:";
                    // This Arabic text has no trailing colon and no `&`, unlike the other cases.
                    case Languages.Arabic:
                        return "كاميرا ويب";
                    case Languages.Italian:
                        return "&Webcam:";
                    case Languages.Ukrainian:
                        return "&Камера:";
                    case Languages.Polish:
                        return "&Kamera:";
                    case Languages.Danish:
                        return "&Webcam:";
                    case Languages.Hungarian:
                        return "&Webkamera:";
                    case Languages.Dutch:
                        return "&Webcam:";
                    case Languages.Swedish:
                        return "&Webbkamera:";
                    case Languages.Czech:
                        return "&Webkamera:";
                    case Languages.Norwegian:
                        return "&Webkamera:";
                    case Languages.Vietnamese:
                        return "&Webcam:";
                    // The Korean text keeps the Latin access key in the form "(&W)" after the
                    // label. The W is underlined there, even though the visible word is in Hangul.
                    case Languages.Korean:
                        return "웹캠(&W):";
                    // The French text has a space before the colon, so it is not the same string
                    // as the `default` value even though the word matches.
                    case Languages.French:
                        return "&Webcam :";
                    default:
                        return "&Webcam:";
                }
            }
        }

        /// <summary>
        /// The tooltip text is split by `\n` into two lines. The first line names the action and
        /// its PageUp shortcut key. The second says that holding Alt and Control while doing this
        /// also deletes the current image.
        /// </summary>
        public static string OpenPreviousWorkspaceImage
        {
            get
            {
                // Only seven languages have their own case here. Spanish, German, Russian and
                // every other language not listed return the English `default` text.
                switch (lang)
                {
                    case Languages.French:
                        return "Ouvre la précédente image de l'espace de travail (PageBas)\nSi les touches Alt et Control de votre clavier sont appuyées, supprime également l'image courante";
                    // The Chinese, Traditional Chinese and Georgian texts put the key name alone
                    // on the second line. They leave out the Alt and Control sentence entirely.
                    case Languages.Chinese:
                        return "打开上一幅工作区图像\n(PageUp)";
                    case Languages.ChineseTrad:
                        return "打開上壹幅工作區圖像\n(PageUp)";
                    case Languages.Georgian:
                        return "წინა სამუშაო სურათის გახსნა\n(PageUp)";
                    case Languages.Polish:
                        return "Otwórz poprzedni obraz z obszaru roboczego (PageUp)\nJeżeli klawisze Alt i Ctrl są wciśnięte usuń jednocześnie obecny obraz";
                    case Languages.Vietnamese:
                        return "Mở ảnh trước trong không gian làm việc (PageUp)\nNếu giữ cả Alt và Ctrl, đồng thời xóa ảnh hiện tại";
                    case Languages.Korean:
                        return "작업 공간의 이전 이미지 열기(PageUp)\nAlt와 Ctrl 키를 함께 누르고 있으면 현재 이미지도 삭제합니다";
                    // Fallback used by every language that has no case in this switch, which here
                    // is most of them.
                    default:
                        return "Open previous workspace image (PageUp)\nIf both Alt and Control keys are holded, also delete the current image";
                }
            }
        }

        /// <summary>
        /// This mirrors the previous property for moving forward through the workspace with
        /// PageDown. It has the same set of languages and the same two-line layout.
        /// </summary>
        public static string OpenNextWorkspaceImage
        {
            get
            {
                switch (lang)
                {
                    case Languages.French:
                        return "Ouvre l'image suivante de l'espace de travail (PageHaut)\nSi les touches Alt et Control de votre clavier sont appuyées, supprime également l'image courante";
                    case Languages.Chinese:
                        return "打开下一幅工作区图像\n(PageDown)";
                    case Languages.ChineseTrad:
                        return "打開下壹幅工作區圖像\n(PageDown)";
                    case Languages.Georgian:
                        return "შემდეგი სამუშაო სურათის გახსნა\n(PageDown)";
                    case Languages.Polish:
                        return "Otwórz następny obraz z obszaru roboczego (PageUp)\nJeżeli klawisze Alt i Ctrl są wciśnięte usuń jednocześnie obecny obraz";
                    case Languages.Vietnamese:
                        return "Mở ảnh tiếp theo trong không gian làm việc (PageDown)\nNếu giữ cả Alt và Ctrl, đồng thời xóa ảnh hiện tại";
                    case Languages.Korean:
                        return "작업 공간의 다음 이미지 열기(PageDown)\nAlt와 Ctrl 키를 함께 누르고 있으면 현재 이미지도 삭제합니다";
                    // Fallback used by every language that has no case in this switch.
                    default:
                        return "Open next workspace image (PageDown)\nIf both Alt and Control keys are holded, also delete the current image";
                }
            }
        }

        /// <summary>
        /// Composite format string that needs two arguments. `{0}` sits inside single quotes and
        /// `{1}` is used as the subject of the closing sentence. For example, formatting with "X"
        /// and "Y" yields "Error message 'X' has been raised…" and "Y will now help you…". Passing
        /// fewer than two arguments to `string.Format` throws `FormatException`.
        /// </summary>
        public static string ErrorMessage0HasBeenRaisedThisIndicatesMicrosoftAviDoesNotWork1
        {
            get
            {
                // Every case keeps both `{0}` and `{1}`, even where the word order differs, so
                // callers can format any language with the same arguments. Any literal brace added
                // to a translation must be doubled as `{{` or `}}`, or formatting will throw.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Se ha producido el mensaje de error '{0}'.\nEsto indica que Microsoft AVI no funciona correctamente.\n\n{1} le ayudará ahora a solucionar el problema generando un archivo .reg en su escritorio.";
                    case Languages.Chinese:
                        return "出现'{0}'错误信息.\n此信息表明Microsoft多媒体文件格式不能正常工作.\n\n{1}将在你的桌面生成一个.reg文件以帮助你解决此问题.";
                    case Languages.ChineseTrad:
                        return "出現'{0}'錯誤信息.\n此信息表明Microsoft多媒體檔案格式不能正常工作.\n\n{1}將在你的桌面生成壹個.reg檔案以幫助你解決此問題.";
                    case Languages.German:
                        return "Fehlermeldung '{0}' ausgelöst.\nDas deutet darauf hin, dass Microsoft AVI nicht richtig funktioniert.\n\n{1} versucht das Problem zu lösen, indem nun eine .reg-Datei auf dem Desktop erzeugt wird.";
                    case Languages.Turkish:
                        return "'{0}' hata mesajı alındı.\nBu mesaj, Microsoft AVI'nin doğru çalışmadığını gösterir.\n\n{1} şimdi masaüstünüzde yeni bir .reg dosyası oluşturarak sorunu çözmenize yardımcı olacak.";
                    case Languages.Georgian:
                        return "შეცდომა '{0}' გაიზარდა.\nეს მიუთითებს, რომ Microsoft AVI არ მუშაობს მართებულად.\n\n{1} დაგეხმარებათ გადაწყვიტოთ პრობლემა .reg ფაილის შექმნით, თქვენს სამუშაო მაგიდაზე.";
                    case Languages.Russian:
                        return "Появилось сообщение '{0}' \nЭто означает, что Microsoft AVI работает некорректно.\n\n{1} попытается помочь Вам исправить эту проблему, сформировав .reg-файл на Вашем рабочем столе.";
                    // This Portuguese text is a single line with no `\n` breaks, so it shows as
                    // one paragraph. The other languages split it into separate paragraphs.
                    case Languages.Portuguese:
                        return "Mensagem de erro '{0}' apareceu. Isto indica que Microsoft AVI não funciona corretamente. {1} vai agora ajuda-lo a resolvel este problema ao gerar um ficheiro .reg no seu ambiente de trabalho.";
                    case Languages.Brazilian:
                        return "Mensagem de erro '{0}' foi detectada.\nIsto indica que o Microsoft AVI não funcionou corretamente.\n\nO {1} ajudará você a arrumar este problema gerando um arquivo .reg na sua área de trabalho.";
                    case Languages.Japanese:
                        return "エラーメッセージ '{0}' が送られました。\nMicrosoft AVIが正しく機能していないようです。\n\n{1}がデスクトップに.regファイルを作成し、問題を解決します。";
                    case Languages.Arabic:
                        return "وقد اثارت الرسالة الخطا '{0}'.\n وهذا يدل على فلم مايكروسوفت لا يعمل بشكل صحيح.\n\n{1} الان سوف تساعدك على حل هذه المسالة عن طريق توليد ملف.مكتب التسجيل على سطح مكتبك";
                    case Languages.Italian:
                        return "Si è verificato l'errore '{0}'.\nQuesto vuol dire che Microsoft AVI non funziona correttamente.\n\n{1} ora ti aiuterà a risolvere il problema generando un file .reg sul tuo desktop.";
                    case Languages.Ukrainian:
                        return "З’явилось повідомлення про помилку „{0}“.\nЦе означає, що Microsoft AVI працює некоректно.\n\n{1} спробує допомогти Вам виправити цю проблему, сформувавши .reg-файл на Вашій стільниці.";
                    case Languages.Polish:
                        return "Komunikat błędu '{0}' został podniesiony.\nTo oznacza, że Microsoft AVI nie działa prawidłowo.\n\n{1} pomoże teraz rozwiązać problem poprzez utworzenie pliku .reg na twoim pulpicie.";
                    case Languages.Danish:
                        return "Fejlen '{0}' opstod.\nDet indikerer at Microsoft AVI ikke fungerer rigtigt.\n\n{1} vil hjælpe med at løse problemet, ved at generere en .reg fil på skrivebordet.";
                    case Languages.Hungarian:
                        return "A(z) '{0}' hibaüzenet jelent meg.\nEz azt jelenti, hogy a Microsoft AVI nem működik megfelelően.\n\nA(z) {1} most segít megoldani a hibát egy .reg fájl létrehozásával az Asztalodon.";
                    case Languages.Dutch:
                        return "Fout melding '{0}' is opgetreden.\nDit betekend dat Microsoft AVI niet goed werkt.\n\n{1} helpt dit probleem op te lossen door het maken van een .reg bestand op uw desktop.";
                    case Languages.Swedish:
                        return "Felmeddelande '{0}' har höjts.\nDetta indikerar att Microsoft AVI inte fungerar korrekt.\n\n {1} hjälper dig nu att åtgärda problemet genom att generera en .reg-fil på skrivbordet.";
                    case Languages.Czech:
                        return "Byla vyvolána chybová hláška '{0}'.\nTo značí, že Microsoft AVI nepracuje správně.\n\n{1} vám nyní pomůže tento problém opravit vygenerování .reg souboru na vsší plochu.";
                    case Languages.Norwegian:
                        return "Feilmeldingen '{0}' har blitt vist.\nDette indikerer at Microsoft AVI ikke fungerer som det skal.\n\n{1} vil nå hjelpe deg med å fikse dette problemet ved å generere en .reg-fil på skrivebordet ditt.";
                    case Languages.Vietnamese:
                        return "Đã xảy ra lỗi '{0}'.\nĐiều này cho thấy Microsoft AVI không hoạt động đúng.\n\n{1} sẽ giúp khắc phục bằng cách tạo tệp .reg trên màn hình nền.";
                    case Languages.Korean:
                        return "'{0}' 오류가 발생했습니다.\nMicrosoft AVI가 올바르게 작동하지 않는다는 의미입니다.\n\n{1}에서 바탕 화면에 .reg 파일을 생성하여 문제 해결을 돕겠습니다.";
                    case Languages.French:
                        return "Le message d'erreur '{0}' a été levé.\nCela indique que Microsoft AVI ne fonctionne pas correctement.\n\n{1} va vous aider à réparer ce problème en générant un fichier .reg sur votre bureau.";
                    // English fallback for languages without their own case, using `\n\n` to leave
                    // a blank line before the last sentence.
                    default:
                        return "Error message '{0}' has been raised.\nThis indicates Microsoft AVI does not work correctly.\n\n{1} will now help you to fix this issue by generating a .reg file on your desktop.";
                }
            }
        }

        /// <summary>
        /// Composite format string with a single placeholder, `{0}`, which callers must fill, for
        /// example with a file name. If formatted with "fix.reg", the default reads "Double-click
        /// on fix.reg to repair Microsoft AVI…". It shares no placeholder numbering with the
        /// previous message, so each one is formatted on its own.
        /// </summary>
        public static string DoubleClickOn0ToRepairMicrosoftAvi
        {
            get
            {
                // Each translation has exactly one `{0}`, so one format argument is enough for all
                // of them.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Doble-click sobre {0} para reparar Microsoft AVI (se requiere permisos de administrador).";
                    case Languages.Chinese:
                        return "双击{0}修复Microsof多媒体文件格式（要求管理员授权）.";
                    case Languages.ChineseTrad:
                        return "雙擊{0}修復Microsof多媒體檔案格式（要求管理員授權）.";
                    case Languages.German:
                        return "Doppelklick auf {0}, um Microsoft AVI zu reparieren (benötigt Administratorrechte).";
                    case Languages.Turkish:
                        return "Microsoft AVI'yi onarmak için {0} dosyasına çift tıklayınız (yönetici izinleri gerekli olacaktır).";
                    case Languages.Georgian:
                        return "დააყკაპუნეთ {0}-ზე, რომ გამოასწოროთ Microsoft AVI-ის პრობლემა (საჭიროა ადმინისტრატორის უფლებები).";
                    case Languages.Russian:
                        return "Двойной щелчок на {0} исправит Microsoft AVI (требуются права администратора).";
                    case Languages.Portuguese:
                        return "Duplo clique em {0} para reparar Microsoft AVI (permissões de administrador vão ser necessárias).";
                    case Languages.Brazilian:
                        return "Clique duas vezes em {0} para reparar o Microsoft AVI (necessita de permissão de administrador).";
                    case Languages.Japanese:
                        return "Microsoft AVIを修復するには{0}をダブルクリックしてください。(管理者権限が必要です)";
                    case Languages.Arabic:
                        return "(انقر نقرا مزدوجا فوق {0} لاصلاح  فلم مايكروسوفت (سيلزم اذونات المسؤول";
                    case Languages.Italian:
                        return "Clicca due volte su {0} per riparare Microsoft AVI (saranno richiesti i privilegi di amministratore).";
                    case Languages.Ukrainian:
                        return "Подвійний притиск на {0} полагодить Microsoft AVI (потрібні права адміністратора).";
                    case Languages.Polish:
                        return "Drukrotnie kliknij na {0} aby naprawić Microsoft AVI (wymagane będą uprawnienia administratora).";
                    case Languages.Danish:
                        return "Eksekver {0} for at reparere Microsoft AVI (køres som administrator).";
                    case Languages.Hungarian:
                        return "Kattints duplán a(z) {0} elemre a Microsoft AVI megjavításához (rendszergazdai jogosultság szükséges).";
                    case Languages.Dutch:
                        return "Dubbel-klik op {0} om Microsoft AVI te herstellen (hiervoor zijn administrator rechten nodig).";
                    case Languages.Swedish:
                        return "Dubbelklicka på {0} för att reparera Microsoft AVI (administratörsbehörigheter kommer att krävas).";
                    case Languages.Czech:
                        return "Dvojité kliknuti na {0} opraví Microsoft AVI (budou vyžadována administrátorská oprávnění).";
                    case Languages.Norwegian:
                        return "Dobbeltklikk på {0} for å reparere Microsoft AVI (administratortillatelser kreves).";
                    case Languages.Vietnamese:
                        return "Nhấp đúp vào {0} để sửa Microsoft AVI (cần quyền quản trị viên).";
                    case Languages.Korean:
                        return "Microsoft AVI를 복구하려면 {0}을(를) 두 번 클릭하세요(관리자 권한 필요).";
                    case Languages.French:
                        return "Double-cliquez sur {0} pour réparer Microsoft AVI (les droits administrateur vont être requis).";
                    // Fallback used when no case above matches `lang`.
                    default:
                        return "Double-click on {0} to repair Microsoft AVI (administrator permissions will be required).";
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
                        return "Lock the source image";
                }
            }
        }
    }
}
