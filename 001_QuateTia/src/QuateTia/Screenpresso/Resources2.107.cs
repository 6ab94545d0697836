/*
 * Returns user-facing text for the video and webcam settings, picked by matching the class-wide
 * lang value against the Languages enum on every read. Each member is an expression-bodied
 * property or method with a switch expression, so nothing is cached: if lang changes between two
 * reads, the second read returns the text for the new language. Every switch ends in a discard arm
 * that returns English, so any Languages value without its own arm still gets readable text
 * instead of a SwitchExpressionException. Three members return fixed strings; VideoQualityPreset
 * also puts the caller's frame rate into a per-level template.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Describes the action that opens the Windows camera permission settings so the
        /// application may use the camera. The match is evaluated on each access, so a language
        /// switch is picked up immediately. Every arm is a literal with no format placeholders, so
        /// braces can be added to any translation without escaping. To add a language, add an arm
        /// above the discard; an arm placed after the discard would never be reached.
        /// </summary>
        public static string VideoWebcamPermissionsDescription
            => lang switch {
                Languages.Spanish => "Abre los permisos de la cámara de Windows para permitir que Screenpresso la use.",
                Languages.Chinese => "打开 Windows 相机权限，以允许 Screenpresso 使用相机。",
                Languages.ChineseTrad => "開啟 Windows 相機權限，以允許 Screenpresso 使用相機。",
                Languages.German => "Öffnet die Windows-Kameraberechtigungen, damit Screenpresso die Kamera verwenden darf.",
                Languages.Turkish => "Screenpresso'nun kamerayı kullanmasına izin vermek için Windows kamera izinlerini açar.",
                Languages.Georgian => "ხსნის Windows-ის კამერის ნებართვებს, რათა Screenpresso-ს მისი გამოყენების უფლება მისცეთ.",
                Languages.Russian => "Открывает разрешения Windows для камеры, чтобы разрешить Screenpresso использовать ее.",
                Languages.Portuguese => "Abre as permissões da câmara do Windows para permitir que o Screenpresso a utilize.",
                Languages.Brazilian => "Abre as permissões da câmera do Windows para permitir que o Screenpresso a use.",
                Languages.Japanese => "Windows のカメラのアクセス許可を開き、Screenpresso がカメラを使用できるようにします。",
                Languages.Arabic => "يفتح أذونات الكاميرا في Windows للسماح لـ Screenpresso باستخدامها.",
                Languages.Italian => "Apre le autorizzazioni della fotocamera di Windows per consentire a Screenpresso di usarla.",
                Languages.Ukrainian => "Відкриває дозволи Windows для камери, щоб дозволити Screenpresso використовувати її.",
                Languages.Polish => "Otwiera uprawnienia kamery systemu Windows, aby zezwolić programowi Screenpresso na jej używanie.",
                Languages.Danish => "Åbner Windows-tilladelserne til kameraet, så Screenpresso kan bruge det.",
                Languages.Hungarian => "Megnyitja a Windows kameraengedélyeit, hogy a Screenpresso használhassa a kamerát.",
                Languages.Dutch => "Opent de cameramachtigingen van Windows, zodat Screenpresso de camera kan gebruiken.",
                Languages.Swedish => "Öppnar behörigheterna för kameran i Windows så att Screenpresso kan använda den.",
                Languages.Czech => "Otevře oprávnění kamery v systému Windows, aby ji aplikace Screenpresso mohla používat.",
                Languages.Norwegian => "Åpner kameratillatelsene i Windows, slik at Screenpresso kan bruke kameraet.",
                Languages.Vietnamese => "Mở quyền truy cập camera của Windows để cho phép Screenpresso sử dụng.",
                Languages.Korean => "Screenpresso에서 카메라를 사용할 수 있도록 Windows 카메라 권한을 엽니다.",
                Languages.French => "Ouvre les autorisations Windows de la caméra, pour permettre à Screenpresso de l’utiliser.",
                _ => "Opens the Windows camera permissions, to allow Screenpresso to use it.",
            };

        /// <summary>
        /// Describes the action that selects the default webcam. It follows the same arm order as
        /// the other members, and the discard arm returns English, so unlisted languages read
        /// "Selects the default webcam." The result is never null because every arm is a non-null
        /// literal.
        /// </summary>
        public static string VideoWebcamResetDescription
            => lang switch {
                Languages.Spanish => "Selecciona la cámara web predeterminada.",
                Languages.Chinese => "选择默认网络摄像头。",
                Languages.ChineseTrad => "選取預設網路攝影機。",
                Languages.German => "Wählt die Standardwebcam aus.",
                Languages.Turkish => "Varsayılan web kamerasını seçer.",
                Languages.Georgian => "ირჩევს ნაგულისხმევ ვებკამერას.",
                Languages.Russian => "Выбирает веб-камеру по умолчанию.",
                Languages.Portuguese => "Seleciona a câmara Web predefinida.",
                Languages.Brazilian => "Seleciona a webcam padrão.",
                Languages.Japanese => "既定の Web カメラを選択します。",
                Languages.Arabic => "يحدد كاميرا الويب الافتراضية.",
                Languages.Italian => "Seleziona la webcam predefinita.",
                Languages.Ukrainian => "Вибирає веб-камеру за замовчуванням.",
                Languages.Polish => "Wybiera domyślną kamerę internetową.",
                Languages.Danish => "Vælger standardwebkameraet.",
                Languages.Hungarian => "Kiválasztja az alapértelmezett webkamerát.",
                Languages.Dutch => "Selecteert de standaardwebcam.",
                Languages.Swedish => "Väljer standardwebbkameran.",
                Languages.Czech => "Vybere výchozí webovou kameru.",
                Languages.Norwegian => "Velger standard webkamera.",
                Languages.Vietnamese => "Chọn webcam mặc định.",
                Languages.Korean => "기본 웹캠을 선택합니다.",
                Languages.French => "Sélectionne la webcam par défaut.",
                _ => "Selects the default webcam.",
            };

        /// <summary>
        /// Heading text for the video content setting. Several arms happen to share a spelling,
        /// such as Portuguese and Brazilian both returning "Conteúdo", but each keeps its own arm
        /// so one can be changed without affecting the other. Any language without an arm falls
        /// back to "Content".
        /// </summary>
        public static string VideoContent
            => lang switch {
                Languages.Spanish => "Contenido",
                Languages.Chinese => "内容",
                Languages.ChineseTrad => "內容",
                Languages.German => "Inhalt",
                Languages.Turkish => "İçerik",
                Languages.Georgian => "შიგთავსი",
                Languages.Russian => "Содержимое",
                Languages.Portuguese => "Conteúdo",
                Languages.Brazilian => "Conteúdo",
                Languages.Japanese => "コンテンツ",
                Languages.Arabic => "المحتوى",
                Languages.Italian => "Contenuto",
                Languages.Ukrainian => "Вміст",
                Languages.Polish => "Zawartość",
                Languages.Danish => "Indhold",
                Languages.Hungarian => "Tartalom",
                Languages.Dutch => "Inhoud",
                Languages.Swedish => "Innehåll",
                Languages.Czech => "Obsah",
                Languages.Norwegian => "Innhold",
                Languages.Vietnamese => "Nội dung",
                Languages.Korean => "내용",
                Languages.French => "Contenu",
                _ => "Content",
            };

        /// <summary>
        /// Builds the label for one video quality preset by switching on lang first and then on
        /// quality, and inserting framesPerSecond at {0}. For example, French with High and 30
        /// gives "Haute (30 FPS)", and English with Normal and 25 gives "Normal (25 FPS, default)".
        /// In every language, the Normal entry marks the default and the last arm describes maximum
        /// bitrate. That last arm is a discard, so the top level and any other value, including an
        /// undefined number cast to VideoQualityLevel, get the ultra-high text rather than an
        /// exception. framesPerSecond is not checked, so 0 or a negative value is printed as given.
        /// Any new template must keep exactly one {0} and escape literal braces as {{ }}, or
        /// string.Format will throw FormatException. The Korean templates omit the space before the
        /// parenthesis, unlike the others.
        /// </summary>
        public static string VideoQualityPreset(CustomSettings.VideoQualityLevel quality, int framesPerSecond)
            => lang switch {
                Languages.Spanish => quality switch {
                    CustomSettings.VideoQualityLevel.VeryLow  => string.Format("Muy baja ({0} FPS)",              framesPerSecond),
                    CustomSettings.VideoQualityLevel.Low      => string.Format("Baja ({0} FPS)",                   framesPerSecond),
                    CustomSettings.VideoQualityLevel.Normal   => string.Format("Normal ({0} FPS, predeterminada)", framesPerSecond),
                    CustomSettings.VideoQualityLevel.High     => string.Format("Alta ({0} FPS)",                   framesPerSecond),
                    CustomSettings.VideoQualityLevel.VeryHigh => string.Format("Muy alta ({0} FPS)",              framesPerSecond),
                    _                                         => string.Format("Ultraalta ({0} FPS, velocidad de bits máxima)", framesPerSecond),
                },

                // Chinese
                Languages.Chinese => quality switch {
                    CustomSettings.VideoQualityLevel.VeryLow  => string.Format("很低 ({0} FPS)",               framesPerSecond),
                    CustomSettings.VideoQualityLevel.Low      => string.Format("低 ({0} FPS)",                 framesPerSecond),
                    CustomSettings.VideoQualityLevel.Normal   => string.Format("正常 ({0} FPS，默认)",         framesPerSecond),
                    CustomSettings.VideoQualityLevel.High     => string.Format("高 ({0} FPS)",                 framesPerSecond),
                    CustomSettings.VideoQualityLevel.VeryHigh => string.Format("很高 ({0} FPS)",              framesPerSecond),
                    _                                         => string.Format("超高 ({0} FPS，最大比特率)",  framesPerSecond),
                },

                // Chinese (Traditional)
                Languages.ChineseTrad => quality switch {
                    CustomSettings.VideoQualityLevel.VeryLow  => string.Format("很低 ({0} FPS)",             framesPerSecond),
                    CustomSettings.VideoQualityLevel.Low      => string.Format("低 ({0} FPS)",               framesPerSecond),
                    CustomSettings.VideoQualityLevel.Normal   => string.Format("一般 ({0} FPS，預設)",      framesPerSecond),
                    CustomSettings.VideoQualityLevel.High     => string.Format("高 ({0} FPS)",               framesPerSecond),
                    CustomSettings.VideoQualityLevel.VeryHigh => string.Format("很高 ({0} FPS)",            framesPerSecond),
                    _                                         => string.Format("超高 ({0} FPS，最大位元速率)", framesPerSecond),
                },

                // German
                Languages.German => quality switch {
                    CustomSettings.VideoQualityLevel.VeryLow  => string.Format("Sehr niedrig ({0} FPS)",           framesPerSecond),
                    CustomSettings.VideoQualityLevel.Low      => string.Format("Niedrig ({0} FPS)",                framesPerSecond),
                    CustomSettings.VideoQualityLevel.Normal   => string.Format("Normal ({0} FPS, Standard)",       framesPerSecond),
                    CustomSettings.VideoQualityLevel.High     => string.Format("Hoch ({0} FPS)",                   framesPerSecond),
                    CustomSettings.VideoQualityLevel.VeryHigh => string.Format("Sehr hoch ({0} FPS)",              framesPerSecond),
                    _                                         => string.Format("Ultrahoch ({0} FPS, maximale Bitrate)", framesPerSecond),
                },

                // Turkish
                Languages.Turkish => quality switch {
                    CustomSettings.VideoQualityLevel.VeryLow  => string.Format("Çok düşük ({0} FPS)",           framesPerSecond),
                    CustomSettings.VideoQualityLevel.Low      => string.Format("Düşük ({0} FPS)",                framesPerSecond),
                    CustomSettings.VideoQualityLevel.Normal   => string.Format("Normal ({0} FPS, varsayılan)",   framesPerSecond),
                    CustomSettings.VideoQualityLevel.High     => string.Format("Yüksek ({0} FPS)",               framesPerSecond),
                    CustomSettings.VideoQualityLevel.VeryHigh => string.Format("Çok yüksek ({0} FPS)",           framesPerSecond),
                    _                                         => string.Format("Ultra yüksek ({0} FPS, en yüksek bit hızı)", framesPerSecond),
                },

                // Georgian
                Languages.Georgian => quality switch {
                    CustomSettings.VideoQualityLevel.VeryLow  => string.Format("ძალიან დაბალი ({0} FPS)",          framesPerSecond),
                    CustomSettings.VideoQualityLevel.Low      => string.Format("დაბალი ({0} FPS)",                  framesPerSecond),
                    CustomSettings.VideoQualityLevel.Normal   => string.Format("ნორმალური ({0} FPS, ნაგულისხმევი)", framesPerSecond),
                    CustomSettings.VideoQualityLevel.High     => string.Format("მაღალი ({0} FPS)",                  framesPerSecond),
                    CustomSettings.VideoQualityLevel.VeryHigh => string.Format("ძალიან მაღალი ({0} FPS)",           framesPerSecond),
                    _                                         => string.Format("ულტრამაღალი ({0} FPS, მაქსიმალური ბიტრეიტი)", framesPerSecond),
                },

                // Russian
                Languages.Russian => quality switch {
                    CustomSettings.VideoQualityLevel.VeryLow  => string.Format("Очень низкое ({0} FPS)",           framesPerSecond),
                    CustomSettings.VideoQualityLevel.Low      => string.Format("Низкое ({0} FPS)",                  framesPerSecond),
                    CustomSettings.VideoQualityLevel.Normal   => string.Format("Обычное ({0} FPS, по умолчанию)",  framesPerSecond),
                    CustomSettings.VideoQualityLevel.High     => string.Format("Высокое ({0} FPS)",                 framesPerSecond),
                    CustomSettings.VideoQualityLevel.VeryHigh => string.Format("Очень высокое ({0} FPS)",           framesPerSecond),
                    _                                         => string.Format("Максимальное ({0} FPS, максимальный битрейт)", framesPerSecond),
                },

                // Portuguese (Portugal)
                Languages.Portuguese => quality switch {
                    CustomSettings.VideoQualityLevel.VeryLow  => string.Format("Muito baixa ({0} FPS)",        framesPerSecond),
                    CustomSettings.VideoQualityLevel.Low      => string.Format("Baixa ({0} FPS)",               framesPerSecond),
                    CustomSettings.VideoQualityLevel.Normal   => string.Format("Normal ({0} FPS, predefinida)",framesPerSecond),
                    CustomSettings.VideoQualityLevel.High     => string.Format("Alta ({0} FPS)",               framesPerSecond),
                    CustomSettings.VideoQualityLevel.VeryHigh => string.Format("Muito alta ({0} FPS)",         framesPerSecond),
                    _                                         => string.Format("Ultra-alta ({0} FPS, taxa de bits máxima)", framesPerSecond),
                },

                // Portuguese (Brazil)
                Languages.Brazilian => quality switch {
                    CustomSettings.VideoQualityLevel.VeryLow  => string.Format("Muito baixa ({0} FPS)",        framesPerSecond),
                    CustomSettings.VideoQualityLevel.Low      => string.Format("Baixa ({0} FPS)",               framesPerSecond),
                    CustomSettings.VideoQualityLevel.Normal   => string.Format("Normal ({0} FPS, padrão)",      framesPerSecond),
                    CustomSettings.VideoQualityLevel.High     => string.Format("Alta ({0} FPS)",               framesPerSecond),
                    CustomSettings.VideoQualityLevel.VeryHigh => string.Format("Muito alta ({0} FPS)",         framesPerSecond),
                    _                                         => string.Format("Ultra-alta ({0} FPS, taxa de bits máxima)", framesPerSecond),
                },

                // Japanese
                Languages.Japanese => quality switch {
                    CustomSettings.VideoQualityLevel.VeryLow  => string.Format("非常に低い ({0} FPS)",          framesPerSecond),
                    CustomSettings.VideoQualityLevel.Low      => string.Format("低 ({0} FPS)",                  framesPerSecond),
                    CustomSettings.VideoQualityLevel.Normal   => string.Format("標準 ({0} FPS、既定)",         framesPerSecond),
                    CustomSettings.VideoQualityLevel.High     => string.Format("高 ({0} FPS)",                  framesPerSecond),
                    CustomSettings.VideoQualityLevel.VeryHigh => string.Format("非常に高い ({0} FPS)",          framesPerSecond),
                    _                                         => string.Format("最高 ({0} FPS、最大ビットレート)", framesPerSecond),
                },

                // Arabic
                Languages.Arabic => quality switch {
                    CustomSettings.VideoQualityLevel.VeryLow  => string.Format("منخفضة جدًا ({0} FPS)",          framesPerSecond),
                    CustomSettings.VideoQualityLevel.Low      => string.Format("منخفضة ({0} FPS)",                  framesPerSecond),
                    CustomSettings.VideoQualityLevel.Normal   => string.Format("عادية ({0} FPS، افتراضي)",          framesPerSecond),
                    CustomSettings.VideoQualityLevel.High     => string.Format("عالية ({0} FPS)",                   framesPerSecond),
                    CustomSettings.VideoQualityLevel.VeryHigh => string.Format("عالية جدًا ({0} FPS)",            framesPerSecond),
                    _                                         => string.Format("فائقة ({0} FPS، أقصى معدل بت)",  framesPerSecond),
                },

                // Italian
                Languages.Italian => quality switch {
                    CustomSettings.VideoQualityLevel.VeryLow  => string.Format("Molto bassa ({0} FPS)",           framesPerSecond),
                    CustomSettings.VideoQualityLevel.Low      => string.Format("Bassa ({0} FPS)",                  framesPerSecond),
                    CustomSettings.VideoQualityLevel.Normal   => string.Format("Normale ({0} FPS, predefinita)",   framesPerSecond),
                    CustomSettings.VideoQualityLevel.High     => string.Format("Alta ({0} FPS)",                   framesPerSecond),
                    CustomSettings.VideoQualityLevel.VeryHigh => string.Format("Molto alta ({0} FPS)",             framesPerSecond),
                    _                                         => string.Format("Altissima ({0} FPS, bitrate massimo)", framesPerSecond),
                },

                // Ukrainian
                Languages.Ukrainian => quality switch {
                    CustomSettings.VideoQualityLevel.VeryLow  => string.Format("Дуже низька ({0} FPS)",            framesPerSecond),
                    CustomSettings.VideoQualityLevel.Low      => string.Format("Низька ({0} FPS)",                   framesPerSecond),
                    CustomSettings.VideoQualityLevel.Normal   => string.Format("Звичайна ({0} FPS, за замовчуванням)", framesPerSecond),
                    CustomSettings.VideoQualityLevel.High     => string.Format("Висока ({0} FPS)",                  framesPerSecond),
                    CustomSettings.VideoQualityLevel.VeryHigh => string.Format("Дуже висока ({0} FPS)",             framesPerSecond),
                    _                                         => string.Format("Максимальна ({0} FPS, максимальний бітрейт)", framesPerSecond),
                },

                // Polish
                Languages.Polish => quality switch {
                    CustomSettings.VideoQualityLevel.VeryLow  => string.Format("Bardzo niska ({0} FPS)",           framesPerSecond),
                    CustomSettings.VideoQualityLevel.Low      => string.Format("Niska ({0} FPS)",                   framesPerSecond),
                    CustomSettings.VideoQualityLevel.Normal   => string.Format("Normalna ({0} FPS, domyślna)",       framesPerSecond),
                    CustomSettings.VideoQualityLevel.High     => string.Format("Wysoka ({0} FPS)",                  framesPerSecond),
                    CustomSettings.VideoQualityLevel.VeryHigh => string.Format("Bardzo wysoka ({0} FPS)",           framesPerSecond),
                    _                                         => string.Format("Ultrawysoka ({0} FPS, maksymalna szybkość transmisji)", framesPerSecond),
                },

                // Danish
                Languages.Danish => quality switch {
                    CustomSettings.VideoQualityLevel.VeryLow  => string.Format("Meget lav ({0} FPS)",            framesPerSecond),
                    CustomSettings.VideoQualityLevel.Low      => string.Format("Lav ({0} FPS)",                    framesPerSecond),
                    CustomSettings.VideoQualityLevel.Normal   => string.Format("Normal ({0} FPS, standard)",       framesPerSecond),
                    CustomSettings.VideoQualityLevel.High     => string.Format("Høj ({0} FPS)",                    framesPerSecond),
                    CustomSettings.VideoQualityLevel.VeryHigh => string.Format("Meget høj ({0} FPS)",              framesPerSecond),
                    _                                         => string.Format("Ultrahøj ({0} FPS, maksimal bithastighed)", framesPerSecond),
                },

                // Hungarian
                Languages.Hungarian => quality switch {
                    CustomSettings.VideoQualityLevel.VeryLow  => string.Format("Nagyon alacsony ({0} FPS)",        framesPerSecond),
                    CustomSettings.VideoQualityLevel.Low      => string.Format("Alacsony ({0} FPS)",                framesPerSecond),
                    CustomSettings.VideoQualityLevel.Normal   => string.Format("Normál ({0} FPS, alapértelmezett)", framesPerSecond),
                    CustomSettings.VideoQualityLevel.High     => string.Format("Magas ({0} FPS)",                   framesPerSecond),
                    CustomSettings.VideoQualityLevel.VeryHigh => string.Format("Nagyon magas ({0} FPS)",            framesPerSecond),
                    _                                         => string.Format("Ultramagas ({0} FPS, maximális bitsebesség)", framesPerSecond),
                },

                // Dutch
                Languages.Dutch => quality switch {
                    CustomSettings.VideoQualityLevel.VeryLow  => string.Format("Zeer laag ({0} FPS)",              framesPerSecond),
                    CustomSettings.VideoQualityLevel.Low      => string.Format("Laag ({0} FPS)",                    framesPerSecond),
                    CustomSettings.VideoQualityLevel.Normal   => string.Format("Normaal ({0} FPS, standaard)",      framesPerSecond),
                    CustomSettings.VideoQualityLevel.High     => string.Format("Hoog ({0} FPS)",                    framesPerSecond),
                    CustomSettings.VideoQualityLevel.VeryHigh => string.Format("Zeer hoog ({0} FPS)",               framesPerSecond),
                    _                                         => string.Format("Ultrahoog ({0} FPS, maximale bitrate)", framesPerSecond),
                },

                // Swedish
                Languages.Swedish => quality switch {
                    CustomSettings.VideoQualityLevel.VeryLow  => string.Format("Mycket låg ({0} FPS)",            framesPerSecond),
                    CustomSettings.VideoQualityLevel.Low      => string.Format("Låg ({0} FPS)",                    framesPerSecond),
                    CustomSettings.VideoQualityLevel.Normal   => string.Format("Normal ({0} FPS, standard)",       framesPerSecond),
                    CustomSettings.VideoQualityLevel.High     => string.Format("Hög ({0} FPS)",                    framesPerSecond),
                    CustomSettings.VideoQualityLevel.VeryHigh => string.Format("Mycket hög ({0} FPS)",             framesPerSecond),
                    _                                         => string.Format("Ultrahög ({0} FPS, maximal bithastighet)", framesPerSecond),
                },

                // Czech
                Languages.Czech => quality switch {
                    CustomSettings.VideoQualityLevel.VeryLow  => string.Format("Velmi nízká ({0} FPS)",           framesPerSecond),
                    CustomSettings.VideoQualityLevel.Low      => string.Format("Nízká ({0} FPS)",                   framesPerSecond),
                    CustomSettings.VideoQualityLevel.Normal   => string.Format("Normální ({0} FPS, výchozí)",      framesPerSecond),
                    CustomSettings.VideoQualityLevel.High     => string.Format("Vysoká ({0} FPS)",                  framesPerSecond),
                    CustomSettings.VideoQualityLevel.VeryHigh => string.Format("Velmi vysoká ({0} FPS)",            framesPerSecond),
                    _                                         => string.Format("Ultra vysoká ({0} FPS, maximální datový tok)", framesPerSecond),
                },

                // Norwegian
                Languages.Norwegian => quality switch {
                    CustomSettings.VideoQualityLevel.VeryLow  => string.Format("Svært lav ({0} FPS)",             framesPerSecond),
                    CustomSettings.VideoQualityLevel.Low      => string.Format("Lav ({0} FPS)",                    framesPerSecond),
                    CustomSettings.VideoQualityLevel.Normal   => string.Format("Normal ({0} FPS, standard)",       framesPerSecond),
                    CustomSettings.VideoQualityLevel.High     => string.Format("Høy ({0} FPS)",                    framesPerSecond),
                    CustomSettings.VideoQualityLevel.VeryHigh => string.Format("Svært høy ({0} FPS)",              framesPerSecond),
                    _                                         => string.Format("Ultrahøy ({0} FPS, maksimal bithastighet)", framesPerSecond),
                },

                // Vietnamese
                Languages.Vietnamese => quality switch {
                    CustomSettings.VideoQualityLevel.VeryLow  => string.Format("Rất thấp ({0} FPS)",              framesPerSecond),
                    CustomSettings.VideoQualityLevel.Low      => string.Format("Thấp ({0} FPS)",                   framesPerSecond),
                    CustomSettings.VideoQualityLevel.Normal   => string.Format("Bình thường ({0} FPS, mặc định)",  framesPerSecond),
                    CustomSettings.VideoQualityLevel.High     => string.Format("Cao ({0} FPS)",                   framesPerSecond),
                    CustomSettings.VideoQualityLevel.VeryHigh => string.Format("Rất cao ({0} FPS)",              framesPerSecond),
                    _                                         => string.Format("Cực cao ({0} FPS, tốc độ bit tối đa)", framesPerSecond),
                },

                // Korean
                Languages.Korean => quality switch {
                    CustomSettings.VideoQualityLevel.VeryLow  => string.Format("매우 낮음({0} FPS)",            framesPerSecond),
                    CustomSettings.VideoQualityLevel.Low      => string.Format("낮음({0} FPS)",                 framesPerSecond),
                    CustomSettings.VideoQualityLevel.Normal   => string.Format("보통({0} FPS, 기본값)",        framesPerSecond),
                    CustomSettings.VideoQualityLevel.High     => string.Format("높음({0} FPS)",                 framesPerSecond),
                    CustomSettings.VideoQualityLevel.VeryHigh => string.Format("매우 높음({0} FPS)",            framesPerSecond),
                    _                                         => string.Format("최고({0} FPS, 최대 비트 전송률)",  framesPerSecond),
                },

                // French
                Languages.French => quality switch {
                    CustomSettings.VideoQualityLevel.VeryLow  => string.Format("Très basse ({0} FPS)",             framesPerSecond),
                    CustomSettings.VideoQualityLevel.Low      => string.Format("Basse ({0} FPS)",                  framesPerSecond),
                    CustomSettings.VideoQualityLevel.Normal   => string.Format("Normale ({0} FPS, par défaut)",   framesPerSecond),
                    CustomSettings.VideoQualityLevel.High     => string.Format("Haute ({0} FPS)",                  framesPerSecond),
                    CustomSettings.VideoQualityLevel.VeryHigh => string.Format("Très haute ({0} FPS)",             framesPerSecond),
                    _                                         => string.Format("Maximale ({0} FPS, débit maximal)", framesPerSecond),
                },

                // English
                _ => quality switch {
                    CustomSettings.VideoQualityLevel.VeryLow  => string.Format("Very low ({0} FPS)",              framesPerSecond),
                    CustomSettings.VideoQualityLevel.Low      => string.Format("Low ({0} FPS)",                   framesPerSecond),
                    CustomSettings.VideoQualityLevel.Normal   => string.Format("Normal ({0} FPS, default)",       framesPerSecond),
                    CustomSettings.VideoQualityLevel.High     => string.Format("High ({0} FPS)",                  framesPerSecond),
                    CustomSettings.VideoQualityLevel.VeryHigh => string.Format("Very high ({0} FPS)",             framesPerSecond),
                    _                                         => string.Format("Ultra high ({0} FPS, maximum bitrate)", framesPerSecond),
                },
            };
    }

}
