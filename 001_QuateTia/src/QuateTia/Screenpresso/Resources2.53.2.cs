/*
 * Supplies localized text for an issue-picker label, a Jira account prompt and several
 * video-capture captions, each as a static read-only property of the partial class Resources2.
 * Every getter switches on the static lang member of Resources2 and returns the literal for the
 * matching Languages case. The default branch holds the English text and also catches any value
 * without its own case. Nothing is cached, so each read reflects whatever lang holds at that
 * moment. Some strings are composite format templates with a {0} slot for the caller to fill, and
 * many carry an '&' before one character, which the getters return unchanged.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Field label whose English form is '&amp;Existing issue:'. The character that follows
        /// '&amp;' differs between translations: German marks the second letter of
        /// 'B&amp;estehendes', and Spanish marks the first letter of its second word. Code that
        /// expects a particular key letter for this label cannot assume it stays the same when lang
        /// changes.
        /// </summary>
        public static string ExistingIssue
        {
            // Getter only, with no backing field, so the switch runs on every read. C# interns
            // string literals, so repeated reads for the same language return the same string
            // instance.
            get
            {
                // Each case compares lang with one named Languages member. Any value without its
                // own case, including any enum member not listed here, drops to default and gets
                // the English text instead of failing. A language is translated only where a case
                // for it exists, so it needs a case in each property.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Problema &existente :";
                    // The Chinese, Traditional Chinese, Portuguese, Japanese and French entries
                    // contain no '&', so under those languages this label has no marked character
                    // at all.
                    case Languages.Chinese:
                        return "退出图层 :";
                    case Languages.ChineseTrad:
                        return "退出圖層 :";
                    case Languages.German:
                        return "B&estehendes Problem:";
                    case Languages.Turkish:
                        return "Me&vcut sorun :";
                    case Languages.Georgian:
                        return "&არსებული პრობლემა :";
                    case Languages.Russian:
                        return "&Существующий вопрос:";
                    case Languages.Portuguese:
                        return "Problema existente :";
                    case Languages.Brazilian:
                        return "Problema &existente:";
                    case Languages.Japanese:
                        return "既存のエラーレポート :";
                    case Languages.Arabic:
                        return "&القضية الحالية :";
                    case Languages.Italian:
                        return "Problemi &esistenti :";
                    case Languages.Ukrainian:
                        return "&Існуюча проблема:";
                    case Languages.Polish:
                        return "&Istniejący błąd :";
                    case Languages.Danish:
                        return "&Eksisterende emne :";
                    case Languages.Hungarian:
                        return "&Létező hiba :";
                    case Languages.Dutch:
                        return "&Bestaande meldingen :";
                    case Languages.Swedish:
                        return "&Befintlig fråga:";
                    case Languages.Czech:
                        return "&Existující problém :";
                    case Languages.Norwegian:
                        return "%Eksisterende emne:";
                    // Vietnamese and Korean append the marker in parentheses, '(&E)', which keeps
                    // E as the marked key even though the translated words do not contain that
                    // letter.
                    case Languages.Vietnamese:
                        return "Vấn đề hiện có (&E):";
                    case Languages.Korean:
                        return "기존 이슈(&E):";
                    case Languages.French:
                        return "Pb Existant :";
                    // English text. Its '&' sits before the first letter, so the E that the
                    // Vietnamese and Korean entries name in parentheses matches this form.
                    default:
                        return "&Existing issue:";
                }
            }
        }

        /// <summary>
        /// Plain message with neither '&amp;' nor a {0} slot, so it can be shown as returned
        /// without passing through string.Format.
        /// </summary>
        public static string EnterAValidJiraAccount
        {
            // Like the other getters, this one has no side effects, so it can be read repeatedly,
            // for example each time a prompt is rebuilt, without changing any state.
            get
            {
                // Most translations end in a period, but the Japanese and Arabic entries do not.
                // Code that appends or trims punctuation should not assume that every language has
                // the same ending.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Ingrese una cuenta Jira válida.";
                    case Languages.Chinese:
                        return "请输入有效的Jira帐户.";
                    case Languages.ChineseTrad:
                        return "請輸入有效的Jira帳戶.";
                    case Languages.German:
                        return "Geben Sie einen gültigen Jira-Account ein.";
                    case Languages.Turkish:
                        return "Geçerli bir Jira hesabı giriniz.";
                    case Languages.Georgian:
                        return "შეიყვანეთ Jira-ს ნამდვილი ანგარიში.";
                    case Languages.Russian:
                        return "Введите правильные данные учётной записи на Jira.";
                    case Languages.Portuguese:
                        return "Introduzir uma conta Jira válida.";
                    case Languages.Brazilian:
                        return "Entre com uma conta Jira válida.";
                    case Languages.Japanese:
                        return "有効なJiraアカウントを入力";
                    // The Arabic literal is stored in logical order with the Latin word 'Jira'
                    // embedded. Any right-to-left visual ordering is left to the component that
                    // renders the text, not done here.
                    case Languages.Arabic:
                        return "صحيح Jira ادخل  حساب";
                    case Languages.Italian:
                        return "Inserisci un account Jira valido.";
                    case Languages.Ukrainian:
                        return "Введіть дійсні дані облікового запису Jira.";
                    case Languages.Polish:
                        return "Wprowadź poprawne dane konta Jira.";
                    case Languages.Danish:
                        return "Angiv gyldig Jira konto.";
                    case Languages.Hungarian:
                        return "Add meg egy érvényes Jira fiók adatait.";
                    case Languages.Dutch:
                        return "Geef een geldig Jira account op.";
                    case Languages.Swedish:
                        return "Ange ett giltigt Jira-konto.";
                    case Languages.Czech:
                        return "Neplatný účet Jira.";
                    case Languages.Norwegian:
                        return "Skriv inn en gyldig Jira-konto.";
                    case Languages.Vietnamese:
                        return "Nhập tài khoản Jira hợp lệ.";
                    case Languages.Korean:
                        return "유효한 Jira 계정을 입력하세요.";
                    case Languages.French:
                        return "Saisir un compte Jira valid.";
                    // English fallback, also returned for any lang value that no case above
                    // matches.
                    default:
                        return "Enter a valid Jira account.";
                }
            }
        }

        /// <summary>
        /// Short caption ending in three ASCII periods rather than a single ellipsis character. The
        /// default branch and the French, German, Polish, Danish, Swedish and Norwegian cases all
        /// return the identical 'For&amp;mat...'.
        /// </summary>
        public static string Format
        {
            get
            {
                // Spanish, Portuguese, Brazilian and Italian share 'For&mato...', with the marker
                // on the same letter as in the English form. Because each case holds its own
                // literal, editing one does not change the others.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "For&mato...";
                    // Chinese and Traditional Chinese return the same two characters, with no '&'
                    // and no trailing periods.
                    case Languages.Chinese:
                        return "格式";
                    case Languages.ChineseTrad:
                        return "格式";
                    case Languages.German:
                        return "For&mat...";
                    case Languages.Turkish:
                        return "Biçi&m...";
                    case Languages.Georgian:
                        return "&ფორმატი...";
                    case Languages.Russian:
                        return "Фор&мат...";
                    case Languages.Portuguese:
                        return "For&mato...";
                    case Languages.Brazilian:
                        return "For&mato...";
                    case Languages.Japanese:
                        return "フォーマット...";
                    case Languages.Arabic:
                        return "ته&يئة...";
                    case Languages.Italian:
                        return "For&mato...";
                    case Languages.Ukrainian:
                        return "&Формат...";
                    case Languages.Polish:
                        return "For&mat...";
                    case Languages.Danish:
                        return "For&mat...";
                    case Languages.Hungarian:
                        return "For&mátum...";
                    case Languages.Dutch:
                        return "For&maat...";
                    case Languages.Swedish:
                        return "For&mat...";
                    case Languages.Czech:
                        return "For&mát...";
                    case Languages.Norwegian:
                        return "For&mat...";
                    // Vietnamese and Korean again place the marker in a parenthesized suffix,
                    // '(&M)', keeping M as the key letter used by the default text.
                    case Languages.Vietnamese:
                        return "Định dạng (&M)...";
                    case Languages.Korean:
                        return "형식(&M)...";
                    case Languages.French:
                        return "For&mat...";
                    // Same literal as the default branch. It is kept as its own case, so it does
                    // not follow changes made to the default.
                    default:
                        return "For&mat...";
                }
            }
        }

        /// <summary>
        /// Fixed caption with no '&amp;' and no placeholder. German, Danish and Norwegian all
        /// return 'Videoformat' as one word, and Swedish returns exactly the default text.
        /// </summary>
        public static string VideoFormat
        {
            get
            {
                // Every case returns a literal, so the result depends only on lang. The Chinese
                // and Traditional Chinese entries differ here, unlike in Format.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Formato de Video";
                    case Languages.Chinese:
                        return "视频格式";
                    case Languages.ChineseTrad:
                        return "視頻格式";
                    case Languages.German:
                        return "Videoformat";
                    case Languages.Turkish:
                        return "Video biçimi";
                    case Languages.Georgian:
                        return "ვიდეოს ფორმატი";
                    case Languages.Russian:
                        return "Формат видео";
                    case Languages.Portuguese:
                        return "Formato de vídeo";
                    case Languages.Brazilian:
                        return "Formato de vídeo";
                    case Languages.Japanese:
                        return "動画のフォーマット...";
                    case Languages.Arabic:
                        return "تهيئة الفيديو";
                    case Languages.Italian:
                        return "Formato video";
                    case Languages.Ukrainian:
                        return "Формат відео";
                    case Languages.Polish:
                        return "Format wideo";
                    case Languages.Danish:
                        return "Videoformat";
                    case Languages.Hungarian:
                        return "Videóformátum";
                    case Languages.Dutch:
                        return "Video formaat";
                    case Languages.Swedish:
                        return "Video format";
                    case Languages.Czech:
                        return "Formát videa";
                    case Languages.Norwegian:
                        return "Videoformat";
                    case Languages.Vietnamese:
                        return "Định dạng video";
                    case Languages.Korean:
                        return "동영상 형식";
                    case Languages.French:
                        return "Format de la vidéo";
                    default:
                        return "Video format";
                }
            }
        }

        /// <summary>
        /// Composite format template: the caller fills {0} through string.Format or an equivalent
        /// call. With argument "X", the default yields "X to pause recording" and the Chinese case
        /// yields "为了暂停录音X", because each translation places the slot where its grammar needs it.
        /// Formatting with no argument throws FormatException, and showing the template unformatted
        /// displays the literal braces.
        /// </summary>
        public static string VideoCaptureSuspend
        {
            get
            {
                // Only index 0 appears in any case of this switch, so one argument is enough. A
                // translator adding a literal brace to any template must double it as {{ or }},
                // because string.Format reads a single brace as the start of a slot and throws
                // when that slot is malformed.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "{0} para pausar grabación";
                    case Languages.Chinese:
                        return "为了暂停录音{0}";
                    // Traditional Chinese puts the slot first ("X暫停" for "X"), while the
                    // simplified Chinese entry puts it last, so the two cases cannot share one
                    // pattern.
                    case Languages.ChineseTrad:
                        return "{0}暫停";
                    case Languages.German:
                        // The \r\n escape inside the German, Hungarian, Swedish and Czech returns
                        // breaks the formatted text onto two lines. A control sized for one line
                        // must leave room for a second line under these languages.
                        return "{0} um die Aufnahme\r\nzu Pausieren";
                    case Languages.Turkish:
                        return "Kaydı duraklatmak için {0}";
                    case Languages.Georgian:
                        return "{0} ჩაწერის შესაჩერებლად";
                    case Languages.Russian:
                        return "{0} чтобы приостановить запись";
                    case Languages.Portuguese:
                        return "{0} para pausar a gravação";
                    case Languages.Brazilian:
                        return "{0} para pausar a gravação";
                    case Languages.Japanese:
                        return "{0}で一時停止";
                    case Languages.Arabic:
                        return "{0} لايقاف التسجيل مؤقتا";
                    case Languages.Italian:
                        return "{0} per mettere in pausa";
                    case Languages.Ukrainian:
                        return "{0} щоб призупинити запис";
                    case Languages.Polish:
                        return "{0} aby zatrzymać nagrywanie";
                    case Languages.Danish:
                        return "{0} for at pause optagelsen";
                    case Languages.Hungarian:
                        return "{0} a rögzítés\r\nszüneteltetéséhez";
                    case Languages.Dutch:
                        return "{0} om te pauseren";
                    case Languages.Swedish:
                        return "{0} för att pausa\r\ninspelningen";
                    case Languages.Czech:
                        return "{0} pro pozastavení\r\nnahrávání";
                    case Languages.Norwegian:
                        return "{0} for å pause opptaket";
                    case Languages.Vietnamese:
                        return "{0} để tạm dừng quay";
                    case Languages.Korean:
                        return "{0}: 녹화 일시 중지";
                    case Languages.French:
                        return "{0} pour pauser";
                    // English template. Formatting it with "X" gives "X to pause recording", with
                    // the slot first.
                    default:
                        return "{0} to pause recording";
                }
            }
        }

        /// <summary>
        /// Template with the same single {0} slot as VideoCaptureSuspend. With "X", the default
        /// gives "X for webcam". Chinese, Traditional Chinese, Japanese and Turkish put the slot
        /// last, so the Turkish entry gives "Web kamerası için X".
        /// </summary>
        public static string VideoCaptureWebcam
        {
            get
            {
                // No entry here breaks lines with \r\n, unlike VideoCaptureSuspend, so this text
                // stays on one line after formatting.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "{0} para capturar webcam";
                    case Languages.Chinese:
                        return "网络摄像头{0}";
                    case Languages.ChineseTrad:
                        return "網絡攝像頭{0}";
                    case Languages.German:
                        return "{0} für Webcam";
                    case Languages.Turkish:
                        return "Web kamerası için {0}";
                    case Languages.Georgian:
                        return "{0} ვებ-კამერისთვის";
                    case Languages.Russian:
                        return "{0} для веб-камеры";
                    case Languages.Portuguese:
                        return "{0} para a webcam";
                    case Languages.Brazilian:
                        return "{0} para webcam";
                    case Languages.Japanese:
                        return "ウェブカメラ用{0}";
                    case Languages.Arabic:
                        return "{0} لكاميرا ويب";
                    case Languages.Italian:
                        return "{0} per webcam";
                    case Languages.Ukrainian:
                        return "{0} для веб-камери";
                    case Languages.Polish:
                        return "{0} dla kamery";
                    case Languages.Danish:
                        return "{0} for webcam";
                    case Languages.Hungarian:
                        return "{0} a webkamerához";
                    case Languages.Dutch:
                        return "{0} voor webcam";
                    case Languages.Swedish:
                        return "{0} för webbkamera";
                    case Languages.Czech:
                        return "{0} pro webkameru";
                    case Languages.Norwegian:
                        return "{0} for webkamera";
                    case Languages.Vietnamese:
                        return "{0} để bật/tắt webcam";
                    // Korean uses the form "{0}: " followed by the text, here and in
                    // VideoCaptureSuspend and VideoCaptureZoom, so the filled value is always
                    // followed by a colon under that language.
                    case Languages.Korean:
                        return "{0}: 웹캠";
                    case Languages.French:
                        return "{0} pour la webcam";
                    default:
                        return "{0} for webcam";
                }
            }
        }

        /// <summary>
        /// Fixed caption: no case contains '&amp;' or {0}, so unlike the neighbouring templates it
        /// needs no formatting and can be shown directly.
        /// </summary>
        public static string ToggleWebcamInVideoCapture
        {
            get
            {
                // Each case returns its own literal, so a wording change made in one language does
                // not reach any other.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Visualizar la webcam";
                    case Languages.Chinese:
                        return "显示摄像头";
                    case Languages.ChineseTrad:
                        return "顯示攝像頭";
                    case Languages.German:
                        return "Webcam anzeigen";
                    case Languages.Turkish:
                        return "Web kamerasını görüntüle";
                    case Languages.Georgian:
                        return "ვებ-კამერის გამოჩენა";
                    case Languages.Russian:
                        return "Отобразить веб-камеру";
                    case Languages.Portuguese:
                        return "Exibir a webcam";
                    case Languages.Brazilian:
                        return "Exibir a webcam";
                    case Languages.Japanese:
                        return "ウェブカメラを表示";
                    case Languages.Arabic:
                        return "عرض الكاميرا على الانترنت";
                    case Languages.Italian:
                        return "Mostra la webcam";
                    case Languages.Ukrainian:
                        return "Показати веб-камеру";
                    case Languages.Polish:
                        return "Pokazuj kamerkę internetową";
                    case Languages.Danish:
                        return "Vis webcam";
                    case Languages.Hungarian:
                        return "Webkamera megjelenítése";
                    case Languages.Dutch:
                        return "Laat de webcam zien";
                    case Languages.Swedish:
                        return "Visa webbkameran";
                    case Languages.Czech:
                        return "Zobrazit webkameru";
                    case Languages.Norwegian:
                        return "Vis webkameraet";
                    case Languages.Vietnamese:
                        return "Hiển thị webcam";
                    case Languages.Korean:
                        return "웹캠 표시";
                    case Languages.French:
                        return "Afficher la webcam";
                    default:
                        return "Display the webcam";
                }
            }
        }

        /// <summary>
        /// Template with one {0} slot. Here the Chinese case puts the slot first ("X放大" for "X"),
        /// the reverse of its position in VideoCaptureSuspend. Turkish and Japanese put it last.
        /// Code that composes this text must not assume where the value lands.
        /// </summary>
        public static string VideoCaptureZoom
        {
            get
            {
                // Because the slot position varies by case, code that combines this string with
                // other captions should format each one separately rather than concatenate the
                // templates before formatting.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "{0} para zoom";
                    case Languages.Chinese:
                        return "{0}放大";
                    case Languages.ChineseTrad:
                        return "{0}放大";
                    case Languages.German:
                        return "{0} zum zoomen";
                    case Languages.Turkish:
                        return "Zum için {0}";
                    case Languages.Georgian:
                        return "{0} მასშტაბირებისთვის";
                    case Languages.Russian:
                        return "{0} для увеличения";
                    case Languages.Portuguese:
                        return "{0} para ampliar";
                    case Languages.Brazilian:
                        return "{0} para zoom";
                    case Languages.Japanese:
                        return "ズーム用{0}";
                    case Languages.Arabic:
                        return "{0} للتكبير/التصغير";
                    case Languages.Italian:
                        return "{0} per zoom";
                    case Languages.Ukrainian:
                        return "{0} для збільшення";
                    case Languages.Polish:
                        return "{0} dla przybliżenia";
                    case Languages.Danish:
                        return "{0} for zoom";
                    case Languages.Hungarian:
                        return "{0} a nagyításhoz";
                    case Languages.Dutch:
                        return "{0} zomen";
                    case Languages.Swedish:
                        return "{0} för zoomning";
                    case Languages.Czech:
                        return "{0} pro přiblížení";
                    case Languages.Norwegian:
                        return "{0} for zoom";
                    case Languages.Vietnamese:
                        return "{0} để thu phóng";
                    case Languages.Korean:
                        return "{0}: 확대/축소";
                    case Languages.French:
                        return "{0} pour zoomer";
                    // English template. Formatting it with "X" gives "X for zoom".
                    default:
                        return "{0} for zoom";
                }
            }
        }

        /// <summary>
        /// Fixed caption with no slot and no marker. Most translations end with a parenthesized
        /// qualifier after the main words.
        /// </summary>
        public static string ActiveZoomDuringVideo
        {
            get
            {
                // A lang value without a case here returns the English default, consistent with
                // the other properties.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Activar el zoom (video)";
                    case Languages.Chinese:
                        return "激活放大模式(影像)";
                    case Languages.ChineseTrad:
                        return "開啟放大模式(影像)";
                    case Languages.German:
                        return "Aktiviere Zoommodus (Video)";
                    case Languages.Turkish:
                        return "Zum modunu etkinleştir (video)";
                    case Languages.Georgian:
                        return "მასშტაბირების რეჟიმის გააქტიურება";
                    case Languages.Russian:
                        return "Включить режим масштабирования (видео)";
                    case Languages.Portuguese:
                        return "Ativar modo de ampliação (vídeo)";
                    case Languages.Brazilian:
                        return "Ativar modo de zoom (vídeo)";
                    case Languages.Japanese:
                        return "ズームを有効化 (動画)";
                    case Languages.Arabic:
                        return "(نشط نمط تكبير/تصغير (فيديو";
                    case Languages.Italian:
                        return "Attiva la modalità zoom (video)";
                    case Languages.Ukrainian:
                        return "Активувати режим масштабування (відео)";
                    case Languages.Polish:
                        return "Włącz tryb przybliżania (wideo)";
                    case Languages.Danish:
                        return "Aktivér zoom (video)";
                    case Languages.Hungarian:
                        return "Nagyító mód aktiválása (videó)";
                    case Languages.Dutch:
                        return "Activeer zoom mode (video)";
                    case Languages.Swedish:
                        return "Aktivera zoomläge (video)";
                    case Languages.Czech:
                        return "Aktivovat režim přiblížení (video)";
                    case Languages.Norwegian:
                        return "Aktiver zoom-modus (video)";
                    case Languages.Vietnamese:
                        return "Bật chế độ thu phóng (video)";
                    case Languages.Korean:
                        return "확대/축소 모드 활성화(동영상)";
                    case Languages.French:
                        return "Activer le zoom (video)";
                    default:
                        return "Activate zoom mode (video)";
                }
            }
        }

        /// <summary>
        /// Fixed caption: no case contains '&amp;' or {0}, so the returned string is displayed as
        /// is.
        /// </summary>
        public static string OutputVideoFormat
        {
            get
            {
                // Danish, Dutch and Swedish keep the English word 'Output' in their text, and the
                // Swedish entry equals the default exactly, so these cases return English-looking
                // text even when lang is set to those languages.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Formato de salida de video";
                    case Languages.Chinese:
                        return "影像输出格式";
                    case Languages.ChineseTrad:
                        return "影像輸出格式";
                    case Languages.German:
                        return "Ausgabe-Videoformat";
                    case Languages.Turkish:
                        return "Video çıktısı biçimi";
                    case Languages.Georgian:
                        return "საბოლოო ვიდეოს ფორმატი";
                    case Languages.Russian:
                        return "Формат видео на выходе";
                    case Languages.Portuguese:
                        return "Saída de formato de vídeo";
                    case Languages.Brazilian:
                        return "Formato de saída do vídeo";
                    case Languages.Japanese:
                        return "アウトプット動画フォーマット";
                    case Languages.Arabic:
                        return "تهيئة ناتج الفيديو";
                    case Languages.Italian:
                        return "Formato video in uscita";
                    case Languages.Ukrainian:
                        return "Вихідний формат відео";
                    case Languages.Polish:
                        return "Wyjściowy format wideo";
                    case Languages.Danish:
                        return "Output videoformat";
                    case Languages.Hungarian:
                        return "Kimeneti videóformátum";
                    case Languages.Dutch:
                        return "Output video formaat";
                    case Languages.Swedish:
                        return "Output video format";
                    case Languages.Czech:
                        return "Výstupní formát videa";
                    case Languages.Norwegian:
                        return "Utdata videoformat";
                    case Languages.Vietnamese:
                        return "Định dạng video đầu ra";
                    case Languages.Korean:
                        return "출력 동영상 형식";
                    case Languages.French:
                        return "Format vidéo de sortie";
                    default:
                        return "Output video format";
                }
            }
        }

        /// <summary>
        /// Fixed caption, neither a template nor marked. The Chinese and Traditional Chinese cases
        /// return identical text, as in Format, but they remain separate literals, so a change to
        /// one does not update the other.
        /// </summary>
        public static string ChangeVideoFormat
        {
            get
            {
                // As in every getter here, any lang value without a case returns the English
                // "Change video format" from the default branch.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Cambiar el formato de video";
                    case Languages.Chinese:
                        return "更改影像格式";
                    case Languages.ChineseTrad:
                        return "更改影像格式";
                    case Languages.German:
                        return "Videoformat ändern";
                    case Languages.Turkish:
                        return "Video biçimi değişikliği";
                    case Languages.Georgian:
                        return "ვიდეოს ფორმატის შეცვლა";
                    case Languages.Russian:
                        return "Изменить формат видео";
                    case Languages.Portuguese:
                        return "Mudar format de vídeo";
                    case Languages.Brazilian:
                        return "Alterar formato de vídeo";
                    case Languages.Japanese:
                        return "動画フォーマットの変更";
                    case Languages.Arabic:
                        return "تغيير تهيئة الفيديو";
                    case Languages.Italian:
                        return "Cambia formato video";
                    case Languages.Ukrainian:
                        return "Змінити формат відео";
                    case Languages.Polish:
                        return "Zmień format wideo";
                    case Languages.Danish:
                        return "Skift videoformat";
                    case Languages.Hungarian:
                        return "Videóformátum megváltoztatása";
                    case Languages.Dutch:
                        return "Wijzig video formaat";
                    case Languages.Swedish:
                        return "Byt video format";
                    case Languages.Czech:
                        return "Změnit formát videa";
                    case Languages.Norwegian:
                        return "Endre videoformat";
                    case Languages.Vietnamese:
                        return "Đổi định dạng video";
                    case Languages.Korean:
                        return "동영상 형식 변경";
                    case Languages.French:
                        return "Change le format de la vidéo";
                    default:
                        return "Change video format";
                }
            }
        }
    }
}
