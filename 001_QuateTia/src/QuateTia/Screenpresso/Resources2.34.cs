/*
 * Supplies interface strings for the video capture and issue-entry screens as read-only static
 * properties. Each property picks its text from the shared lang value through a switch expression.
 * Nothing is cached: every read evaluates the switch again, so a change to lang shows up on the
 * next read of any property, with no reset call needed. Every property has the same shape, an arm
 * per listed Languages member plus a closing discard arm, so a lang value with no arm of its own
 * gets the last string. Some texts carry Windows Forms access-key ampersands and some carry a
 * single {0} slot that a caller must fill.
 */
namespace QuateTia.Screenpresso {
    public static partial class Resources2 {
        /// <summary>
        /// Label text with an access key. In Windows Forms, an ampersand before a letter underlines
        /// it and binds Alt plus that letter to the control, so a literal ampersand in any arm
        /// would have to be written as &amp;&amp;. The Portuguese, Japanese, French and both
        /// Chinese arms contain no ampersand, so in those languages this label has no access key.
        /// </summary>
        public static string ExistingIssue {
            // Arms are tried top to bottom and the first one equal to lang wins. Each Languages
            // member appears only once, so the order among the named arms does not change the
            // result. The discard arm must stay last, because the compiler rejects any arm placed
            // after it as already handled.
            get => lang switch 
            {
                Languages.Spanish => "Problema &existente :",
                Languages.Chinese => "退出图层 :",
                Languages.ChineseTrad => "退出圖層 :",
                Languages.German => "B&estehendes Problem:",
                Languages.Turkish => "Me&vcut sorun :",
                Languages.Georgian => "&არსებული პრობლემა :",
                Languages.Russian => "&Существующий вопрос:",
                Languages.Portuguese => "Problema existente :",
                Languages.Brazilian => "Problema &existente:",
                Languages.Japanese => "既存のエラーレポート :",
                Languages.Arabic => "&القضية الحالية :",
                Languages.Italian => "Problemi &esistenti :",
                Languages.Ukrainian => "&Існуюча проблема:",
                Languages.Polish => "&Istniejący błąd :",
                Languages.Danish => "&Eksisterende emne :",
                Languages.Hungarian => "&Létező hiba :",
                Languages.Dutch => "&Bestaande meldingen :",
                Languages.Swedish => "&Befintlig fråga:",
                Languages.Czech => "&Existující problém :",
                Languages.Norwegian => "&Eksisterende emne:",
                Languages.Vietnamese => "Vấn đề hiện có (&E):",
                Languages.Korean => "기존 이슈(&E):",
                Languages.French => "Pb Existant :",
                _ => "&Existing issue:"
            };
        }
        /// <summary>
        /// Message text with no ampersand and no placeholder, so it can be shown as it stands
        /// without a formatting step.
        /// </summary>
        public static string EnterAValidJiraAccount
        {
            // A language added to Languages needs its own arm here, as in every other property of
            // the class. Without one it gets the discard text rather than causing an error, and
            // nothing at compile time points out the gap.
            get => lang switch {
                Languages.Spanish => "Ingrese una cuenta Jira válida.",
                Languages.Chinese => "请输入有效的Jira帐户.",
                Languages.ChineseTrad => "請輸入有效的Jira帳戶.",
                Languages.German => "Geben Sie einen gültigen Jira-Account ein.",
                Languages.Turkish => "Geçerli bir Jira hesabı giriniz.",
                Languages.Georgian => "შეიყვანეთ Jira-ს ნამდვილი ანგარიში.",
                Languages.Russian => "Введите правильные данные учётной записи на Jira.",
                Languages.Portuguese => "Introduzir uma conta Jira válida.",
                Languages.Brazilian => "Entre com uma conta Jira válida.",
                Languages.Japanese => "有効なJiraアカウントを入力",
                Languages.Arabic => "صحيح Jira ادخل  حساب",
                Languages.Italian => "Inserisci un account Jira valido.",
                Languages.Ukrainian => "Введіть дійсні дані облікового запису Jira.",
                Languages.Polish => "Wprowadź poprawne dane konta Jira.",
                Languages.Danish => "Angiv gyldig Jira konto.",
                Languages.Hungarian => "Add meg egy érvényes Jira fiók adatait.",
                Languages.Dutch => "Geef een geldig Jira account op.",
                Languages.Swedish => "Ange ett giltigt Jira-konto.",
                Languages.Czech => "Neplatný účet Jira.",
                Languages.Norwegian => "Skriv inn en gyldig Jira-konto.",
                Languages.Vietnamese => "Nhập tài khoản Jira hợp lệ.",
                Languages.Korean => "유효한 Jira 계정을 입력하세요.",
                Languages.French => "Saisir un compte Jira valid.",
                _ => "Enter a valid Jira account."
                };
        }
        /// <summary>
        /// Menu-style entry whose access key differs by language. Most arms mark the m inside the
        /// word, the Georgian and Ukrainian arms mark the first letter, and the Arabic arm marks a
        /// letter in the middle of the word.
        /// </summary>
        public static string Format
        {
            // The Vietnamese and Korean arms append "(&M)" because their words have no Latin m to
            // underline, so Alt+M still works there as it does in the Latin-script arms. The
            // Chinese and Japanese arms have no ampersand and so no key at all.
            get => lang switch {
                Languages.Spanish => "For&mato...",
                Languages.Chinese => "格式",
                Languages.ChineseTrad => "格式",
                Languages.German => "For&mat...",
                Languages.Turkish => "Biçi&m...",
                Languages.Georgian => "&ფორმატი...",
                Languages.Russian => "Фор&мат...",
                Languages.Portuguese => "For&mato...",
                Languages.Brazilian => "For&mato...",
                Languages.Japanese => "フォーマット...",
                Languages.Arabic => "ته&يئة...",
                Languages.Italian => "For&mato...",
                Languages.Ukrainian => "&Формат...",
                Languages.Polish => "For&mat...",
                Languages.Danish => "For&mat...",
                Languages.Hungarian => "For&mátum...",
                Languages.Dutch => "For&maat...",
                Languages.Swedish => "For&mat...",
                Languages.Czech => "For&mát...",
                Languages.Norwegian => "For&mat...",
                Languages.Vietnamese => "Định dạng (&M)...",
                Languages.Korean => "형식(&M)...",
                Languages.French => "For&mat...",
                _ => "For&mat..."
            };
        }
        /// <summary>
        /// Plain caption with no ampersand, so it gets no access key in any language.
        /// </summary>
        public static string VideoFormat {
            // Two members can map to the same text, as Portuguese and Brazilian do here. The
            // switch needs no grouping for that, and joining them with an or pattern would return
            // the same result.
            get => lang switch {
                Languages.Spanish => "Formato de Video",
                Languages.Chinese => "视频格式",
                Languages.ChineseTrad => "視頻格式",
                Languages.German => "Videoformat",
                Languages.Turkish => "Video biçimi",
                Languages.Georgian => "ვიდეოს ფორმატი",
                Languages.Russian => "Формат видео",
                Languages.Portuguese => "Formato de vídeo",
                Languages.Brazilian => "Formato de vídeo",
                Languages.Japanese => "動画のフォーマット...",
                Languages.Arabic => "تهيئة الفيديو",
                Languages.Italian => "Formato video",
                Languages.Ukrainian => "Формат відео",
                Languages.Polish => "Format wideo",
                Languages.Danish => "Videoformat",
                Languages.Hungarian => "Videóformátum",
                Languages.Dutch => "Video formaat",
                Languages.Swedish => "Video format",
                Languages.Czech => "Formát videa",
                Languages.Norwegian => "Videoformat",
                Languages.Vietnamese => "Định dạng video",
                Languages.Korean => "동영상 형식",
                Languages.French => "Format de la vidéo",
                _ => "Video format"
            };
        }
        /// <summary>
        /// Format string with one composite-format slot, not finished text. For example,
        /// string.Format(VideoCaptureSuspend, "Ctrl+F9") gives "Ctrl+F9 to pause recording" from
        /// the discard arm, while the Chinese arm puts the key at the end. Every arm must keep
        /// exactly {0} and no other braces, because string.Format throws FormatException on an
        /// index past the arguments or on an unmatched brace. The German, Hungarian, Swedish and
        /// Czech arms embed \r\n, so in those languages the hint breaks onto two lines wherever the
        /// control showing it honours line breaks.
        /// </summary>
        public static string VideoCaptureSuspend { get => lang switch {
            Languages.Spanish => "{0} para pausar grabación",
            Languages.Chinese => "为了暂停录音{0}",
            Languages.ChineseTrad => "{0}暫停",
            Languages.German => "{0} um die Aufnahme\r\nzu Pausieren",
            Languages.Turkish => "Kaydı duraklatmak için {0}",
            Languages.Georgian => "{0} ჩაწერის შესაჩერებლად",
            Languages.Russian => "{0} чтобы приостановить запись",
            Languages.Portuguese => "{0} para pausar a gravação",
            Languages.Brazilian => "{0} para pausar a gravação",
            Languages.Japanese => "{0}で一時停止",
            Languages.Arabic => "{0} لايقاف التسجيل مؤقتا",
            Languages.Italian => "{0} per mettere in pausa",
            Languages.Ukrainian => "{0} щоб призупинити запис",
            Languages.Polish => "{0} aby zatrzymać nagrywanie",
            Languages.Danish => "{0} for at pause optagelsen",
            Languages.Hungarian => "{0} a rögzítés\r\nszüneteltetéséhez",
            Languages.Dutch => "{0} om te pauseren",
            Languages.Swedish => "{0} för att pausa\r\ninspelningen",
            Languages.Czech => "{0} pro pozastavení\r\nnahrávání",
            Languages.Norwegian => "{0} for å pause opptaket",
            Languages.Vietnamese => "{0} để tạm dừng quay",
            Languages.Korean => "{0}: 녹화 일시 중지",
            Languages.French => "{0} pour pauser",
            _ => "{0} to pause recording"
        };
        }
        /// <summary>
        /// Same single-slot rule as the pause hint, but the slot's position varies more. With "F10"
        /// as the argument, the discard arm gives "F10 for webcam", the Japanese arm gives
        /// "ウェブカメラ用F10" with the key last, and the Korean arm gives "F10: 웹캠". Text around the
        /// argument therefore cannot be assumed to follow it.
        /// </summary>
        public static string VideoCaptureWebcam {
            // The getter returns the template itself. Showing it without formatting would put a
            // literal {0} in front of the user.
            get => lang switch {
                Languages.Spanish => "{0} para capturar webcam",
                Languages.Chinese => "网络摄像头{0}",
                Languages.ChineseTrad => "網絡攝像頭{0}",
                Languages.German => "{0} für Webcam",
                Languages.Turkish => "Web kamerası için {0}",
                Languages.Georgian => "{0} ვებ-კამერისთვის",
                Languages.Russian => "{0} для веб-камеры",
                Languages.Portuguese => "{0} para a webcam",
                Languages.Brazilian => "{0} para webcam",
                Languages.Japanese => "ウェブカメラ用{0}",
                Languages.Arabic => "{0} لكاميرا ويب",
                Languages.Italian => "{0} per webcam",
                Languages.Ukrainian => "{0} для веб-камери",
                Languages.Polish => "{0} dla kamery",
                Languages.Danish => "{0} for webcam",
                Languages.Hungarian => "{0} a webkamerához",
                Languages.Dutch => "{0} voor webcam",
                Languages.Swedish => "{0} för webbkamera",
                Languages.Czech => "{0} pro webkameru",
                Languages.Norwegian => "{0} for webkamera",
                Languages.Vietnamese => "{0} để bật/tắt webcam",
                Languages.Korean => "{0}: 웹캠",
                Languages.French => "{0} pour la webcam",
                _ => "{0} for webcam"
            };
        }
        /// <summary>
        /// Label with no slot and no ampersand in any arm, so it needs no formatting step and
        /// carries no access key.
        /// </summary>
        public static string ToggleWebcamInVideoCapture {
            get => lang switch {
                Languages.Spanish => "Visualizar la webcam",
                Languages.Chinese => "显示摄像头",
                Languages.ChineseTrad => "顯示攝像頭",
                Languages.German => "Webcam anzeigen",
                Languages.Turkish => "Web kamerasını görüntüle",
                Languages.Georgian => "ვებ-კამერის გამოჩენა",
                Languages.Russian => "Отобразить веб-камеру",
                Languages.Portuguese => "Exibir a webcam",
                Languages.Brazilian => "Exibir a webcam",
                Languages.Japanese => "ウェブカメラを表示",
                Languages.Arabic => "عرض الكاميرا على الانترنت",
                Languages.Italian => "Mostra la webcam",
                Languages.Ukrainian => "Показати веб-камеру",
                Languages.Polish => "Pokazuj kamerkę internetową",
                Languages.Danish => "Vis webcam",
                Languages.Hungarian => "Webkamera megjelenítése",
                Languages.Dutch => "Laat de webcam zien",
                Languages.Swedish => "Visa webbkameran",
                Languages.Czech => "Zobrazit webkameru",
                Languages.Norwegian => "Vis webkameraet",
                Languages.Vietnamese => "Hiển thị webcam",
                Languages.Korean => "웹캠 표시",
                Languages.French => "Afficher la webcam",
                _ => "Display the webcam"
            };
        }
        /// <summary>
        /// Single-slot format string. With "F11" as the argument, the discard arm gives "F11 for
        /// zoom", the Chinese arm gives "F11放大", and the Turkish arm puts the slot last, giving
        /// "Zum için F11". As in the other hints, every arm must keep exactly one {0} and no stray
        /// braces.
        /// </summary>
        public static string VideoCaptureZoom {
            get => lang switch {
                Languages.Spanish => "{0} para zoom",
                Languages.Chinese => "{0}放大",
                Languages.ChineseTrad => "{0}放大",
                Languages.German => "{0} zum zoomen",
                Languages.Turkish => "Zum için {0}",
                Languages.Georgian => "{0} მასშტაბირებისთვის",
                Languages.Russian => "{0} для увеличения",
                Languages.Portuguese => "{0} para ampliar",
                Languages.Brazilian => "{0} para zoom",
                Languages.Japanese => "ズーム用{0}",
                Languages.Arabic => "{0} للتكبير/التصغير",
                Languages.Italian => "{0} per zoom",
                Languages.Ukrainian => "{0} для збільшення",
                Languages.Polish => "{0} dla przybliżenia",
                Languages.Danish => "{0} for zoom",
                Languages.Hungarian => "{0} a nagyításhoz",
                Languages.Dutch => "{0} zomen",
                Languages.Swedish => "{0} för zoomning",
                Languages.Czech => "{0} pro přiblížení",
                Languages.Norwegian => "{0} for zoom",
                Languages.Vietnamese => "{0} để thu phóng",
                Languages.Korean => "{0}: 확대/축소",
                Languages.French => "{0} pour zoomer",
                _ => "{0} for zoom"
            };
        }
        /// <summary>
        /// Parentheses in these arms are literal text, since only braces have meaning to
        /// string.Format. This string contains no braces, so it would pass through string.Format
        /// unchanged if a caller ever formatted it.
        /// </summary>
        public static string ActiveZoomDuringVideo {
            get => lang switch {
                Languages.Spanish => "Activar el zoom (video)",
                Languages.Chinese => "激活放大模式(影像)",
                Languages.ChineseTrad => "開啟放大模式(影像)",
                Languages.German => "Aktiviere Zoommodus (Video)",
                Languages.Turkish => "Zum modunu etkinleştir (video)",
                Languages.Georgian => "მასშტაბირების რეჟიმის გააქტიურება",
                Languages.Russian => "Включить режим масштабирования (видео)",
                Languages.Portuguese => "Ativar modo de ampliação (vídeo)",
                Languages.Brazilian => "Ativar modo de zoom (vídeo)",
                Languages.Japanese => "ズームを有効化 (動画)",
                Languages.Arabic => "(نشط نمط تكبير/تصغير (فيديو",
                Languages.Italian => "Attiva la modalità zoom (video)",
                Languages.Ukrainian => "Активувати режим масштабування (відео)",
                Languages.Polish => "Włącz tryb przybliżania (wideo)",
                Languages.Danish => "Aktivér zoom (video)",
                Languages.Hungarian => "Nagyító mód aktiválása (videó)",
                Languages.Dutch => "Activeer zoom mode (video)",
                Languages.Swedish => "Aktivera zoomläge (video)",
                Languages.Czech => "Aktivovat režim přiblížení (video)",
                Languages.Norwegian => "Aktiver zoom-modus (video)",
                Languages.Vietnamese => "Bật chế độ thu phóng (video)",
                Languages.Korean => "확대/축소 모드 활성화(동영상)",
                Languages.French => "Activer le zoom (video)",
                _ => "Activate zoom mode (video)"
            };
        }
        /// <summary>
        /// Caption with no ampersand or slot. The text is chosen from lang when the property is
        /// read, so a control that copied it before a language change keeps the old wording until
        /// the property is read again and assigned.
        /// </summary>
        public static string OutputVideoFormat {
            get => lang switch {
                Languages.Spanish => "Formato de salida de video",
                Languages.Chinese => "影像输出格式",
                Languages.ChineseTrad => "影像輸出格式",
                Languages.German => "Ausgabe-Videoformat",
                Languages.Turkish => "Video çıktısı biçimi",
                Languages.Georgian => "საბოლოო ვიდეოს ფორმატი",
                Languages.Russian => "Формат видео на выходе",
                Languages.Portuguese => "Saída de formato de vídeo",
                Languages.Brazilian => "Formato de saída do vídeo",
                Languages.Japanese => "アウトプット動画フォーマット",
                Languages.Arabic => "تهيئة ناتج الفيديو",
                Languages.Italian => "Formato video in uscita",
                Languages.Ukrainian => "Вихідний формат відео",
                Languages.Polish => "Wyjściowy format wideo",
                Languages.Danish => "Output videoformat",
                Languages.Hungarian => "Kimeneti videóformátum",
                Languages.Dutch => "Output video formaat",
                Languages.Swedish => "Output video format",
                Languages.Czech => "Výstupní formát videa",
                Languages.Norwegian => "Utdata videoformat",
                Languages.Vietnamese => "Định dạng video đầu ra",
                Languages.Korean => "출력 동영상 형식",
                Languages.French => "Format vidéo de sortie",
                _ => "Output video format"
            };
        }
        /// <summary>
        /// Like every property here, this getter has no side effects and returns a string literal.
        /// C# interns literals, so repeated reads for the same language return the same instance
        /// and cost only the switch comparisons.
        /// </summary>
        public static string ChangeVideoFormat {
            get => lang switch {
                Languages.Spanish => "Cambiar el formato de video",
                Languages.Chinese => "更改影像格式",
                Languages.ChineseTrad => "更改影像格式",
                Languages.German => "Videoformat ändern",
                Languages.Turkish => "Video biçimi değişikliği",
                Languages.Georgian => "ვიდეოს ფორმატის შეცვლა",
                Languages.Russian => "Изменить формат видео",
                Languages.Portuguese => "Mudar format de vídeo",
                Languages.Brazilian => "Alterar formato de vídeo",
                Languages.Japanese => "動画フォーマットの変更",
                Languages.Arabic => "تغيير تهيئة الفيديو",
                Languages.Italian => "Cambia formato video",
                Languages.Ukrainian => "Змінити формат відео",
                Languages.Polish => "Zmień format wideo",
                Languages.Danish => "Skift videoformat",
                Languages.Hungarian => "Videóformátum megváltoztatása",
                Languages.Dutch => "Wijzig video formaat",
                Languages.Swedish => "Byt video format",
                Languages.Czech => "Změnit formát videa",
                Languages.Norwegian => "Endre videoformat",
                Languages.Vietnamese => "Đổi định dạng video",
                Languages.Korean => "동영상 형식 변경",
                Languages.French => "Change le format de la vidéo",
                _ => "Change video format"
            };
        }
    }
}
