/*
 * Supplies localized user-interface text for webcam and video-recording settings, as members of a
 * static partial class whose other parts hold the shared lang value read here. Three read-only
 * properties each switch on lang at every read and return a fixed string, falling back to English
 * text for any language without its own case. VideoQualityPreset adds a second switch on the
 * quality level and puts the caller's frame rate into the chosen pattern with string.Format.
 * Nothing is cached or stored, so a change to lang shows up at the next read, and the members can
 * be called in any order.
 */
using QuateTia.Screenpresso.Properties;
using System.Windows.Media.TextFormatting;

using System.Resources;
using System.Windows;
using static System.Net.WebRequestMethods;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Text describing the action that opens the Windows camera permission settings. The getter
        /// only returns text and opens nothing itself.
        /// </summary>
        public static string VideoWebcamPermissionsDescription
        {
            // Evaluated on every access with no backing field, so a caller that reads it again
            // after lang changes gets the text for the new language.
            get
            {
                // Each case returns directly, so no break is needed and there is no fall-through.
                // A language added to the enum without a case here gets the English default rather
                // than a compile error.
                switch (lang)
                {
                    // The French literal contains a typographic apostrophe, which is an ordinary
                    // character in a C# string and needs no escaping.
                    case Languages.French:
                        return "Ouvre les autorisations Windows de la caméra, pour permettre à Screenpresso de l’utiliser.";
                    // Korean and the other non-Latin texts are stored as Unicode literals, so the
                    // source file must keep an encoding that preserves them, such as UTF-8, or the
                    // strings will be corrupted at build time.
                    case Languages.Korean:
                        return "Screenpresso에서 카메라를 사용할 수 있도록 Windows 카메라 권한을 엽니다.";
                    case Languages.Vietnamese:
                        return "Mở quyền truy cập camera của Windows để cho phép Screenpresso sử dụng.";
                    case Languages.Norwegian:
                        return "Åpner kameratillatelsene i Windows, slik at Screenpresso kan bruke kameraet.";
                    case Languages.Czech:
                        return "Otevře oprávnění kamery v systému Windows, aby ji aplikace Screenpresso mohla používat.";
                    case Languages.Swedish:
                        return "Öppnar behörigheterna för kameran i Windows så att Screenpresso kan använda den.";
                    case Languages.Dutch:
                        return "Opent de cameramachtigingen van Windows, zodat Screenpresso de camera kan gebruiken.";
                    case Languages.Hungarian:
                        return "Megnyitja a Windows kameraengedélyeit, hogy a Screenpresso használhassa a kamerát.";
                    case Languages.Danish:
                        return "Åbner Windows-tilladelserne til kameraet, så Screenpresso kan bruge det.";
                    case Languages.Polish:
                        return "Otwiera uprawnienia kamery systemu Windows, aby zezwolić programowi Screenpresso na jej używanie.";
                    case Languages.Ukrainian:
                        return "Відкриває дозволи Windows для камери, щоб дозволити Screenpresso використовувати її.";
                    case Languages.Italian:
                        return "Apre le autorizzazioni della fotocamera di Windows per consentire a Screenpresso di usarla.";
                    // The Arabic literal holds its characters in logical order with the Latin
                    // product name embedded. The code applies no reordering, so display direction
                    // is left to whatever renders the string.
                    case Languages.Arabic:
                        return "يفتح أذونات الكاميرا في Windows للسماح لـ Screenpresso باستخدامها.";
                    case Languages.Japanese:
                        return "Windows のカメラのアクセス許可を開き、Screenpresso がカメラを使用できるようにします。";
                    // Brazilian and Portuguese have separate cases, so the two variants can word
                    // the same message differently, as they do here.
                    case Languages.Brazilian:
                        return "Abre as permissões da câmera do Windows para permitir que o Screenpresso a use.";
                    case Languages.Portuguese:
                        return "Abre as permissões da câmara do Windows para permitir que o Screenpresso a utilize.";
                    case Languages.Russian:
                        return "Открывает разрешения Windows для камеры, чтобы разрешить Screenpresso использовать ее.";
                    case Languages.Georgian:
                        return "ხსნის Windows-ის კამერის ნებართვებს, რათა Screenpresso-ს მისი გამოყენების უფლება მისცეთ.";
                    case Languages.Turkish:
                        return "Screenpresso'nun kamerayı kullanmasına izin vermek için Windows kamera izinlerini açar.";
                    case Languages.German:
                        return "Öffnet die Windows-Kameraberechtigungen, damit Screenpresso die Kamera verwenden darf.";
                    case Languages.Spanish:
                        return "Abre los permisos de la cámara de Windows para permitir que Screenpresso la use.";
                    case Languages.Chinese:
                        return "打开 Windows 相机权限，以允许 Screenpresso 使用相机。";
                    // ChineseTrad is matched apart from Chinese, so each script variant returns
                    // its own string independently.
                    case Languages.ChineseTrad:
                        return "開啟 Windows 相機權限，以允許 Screenpresso 使用相機。";

                    // Any Languages value without a case above ends here and gets English text,
                    // never an empty string or an exception. Removing this default would not
                    // compile, because a non-void getter must return on every path and a switch
                    // statement over an enum is never treated as exhaustive.
                    default:
                        return "Opens the Windows camera permissions, to allow Screenpresso to use it.";
                }
            }
        }

        /// <summary>
        /// Label text for content. It uses the same one-switch lookup as the other properties and
        /// is evaluated on each read.
        /// </summary>
        public static string VideoContent
        {
            get
            {
                // For example, with lang set to German the switch matches the German case and
                // returns the German label, while a Languages value with no case returns
                // "Content".
                switch (lang)
                {
                    case Languages.French:
                        return "Contenu";
                    case Languages.Korean:
                        return "내용";
                    case Languages.Vietnamese:
                        return "Nội dung";
                    case Languages.Norwegian:
                        return "Innhold";
                    case Languages.Czech:
                        return "Obsah";
                    case Languages.Swedish:
                        return "Innehåll";
                    case Languages.Dutch:
                        return "Inhoud";
                    case Languages.Hungarian:
                        return "Tartalom";
                    case Languages.Danish:
                        return "Indhold";
                    case Languages.Polish:
                        return "Zawartość";
                    case Languages.Ukrainian:
                        return "Вміст";
                    case Languages.Italian:
                        return "Contenuto";
                    case Languages.Arabic:
                        return "المحتوى";
                    case Languages.Japanese:
                        return "コンテンツ";
                    // Brazilian and Portuguese return identical text here but keep separate cases,
                    // so either one can change without affecting the other.
                    case Languages.Brazilian:
                        return "Conteúdo";
                    case Languages.Portuguese:
                        return "Conteúdo";
                    case Languages.Russian:
                        return "Содержимое";
                    case Languages.Georgian:
                        return "შიგთავსი";
                    case Languages.Turkish:
                        return "İçerik";
                    case Languages.German:
                        return "Inhalt";
                    case Languages.Spanish:
                        return "Contenido";
                    case Languages.Chinese:
                        return "内容";
                    case Languages.ChineseTrad:
                        return "內容";

                    // English fallback, also reached for every language that has no case of its
                    // own.
                    default:
                        return "Content";
                }
            }
        }

        /// <summary>
        /// Text describing the action that selects the default webcam. The getter performs no
        /// selection and only returns the text for the current lang.
        /// </summary>
        public static string VideoWebcamResetDescription
        {
            get
            {
                // This is the same lookup as the other properties: a single switch on lang with
                // one return per case and the English text as default.
                switch (lang)
                {
                    case Languages.French:
                        return "Sélectionne la webcam par défaut.";
                    case Languages.Korean:
                        return "기본 웹캠을 선택합니다.";
                    case Languages.Vietnamese:
                        return "Chọn webcam mặc định.";
                    case Languages.Norwegian:
                        return "Velger standard webkamera.";
                    case Languages.Czech:
                        return "Vybere výchozí webovou kameru.";
                    case Languages.Swedish:
                        return "Väljer standardwebbkameran.";
                    case Languages.Dutch:
                        return "Selecteert de standaardwebcam.";
                    case Languages.Hungarian:
                        return "Kiválasztja az alapértelmezett webkamerát.";
                    case Languages.Danish:
                        return "Vælger standardwebkameraet.";
                    case Languages.Polish:
                        return "Wybiera domyślną kamerę internetową.";
                    case Languages.Ukrainian:
                        return "Вибирає веб-камеру за замовчуванням.";
                    case Languages.Italian:
                        return "Seleziona la webcam predefinita.";
                    case Languages.Arabic:
                        return "يحدد كاميرا الويب الافتراضية.";
                    case Languages.Japanese:
                        return "既定の Web カメラを選択します。";
                    case Languages.Brazilian:
                        return "Seleciona a webcam padrão.";
                    case Languages.Portuguese:
                        return "Seleciona a câmara Web predefinida.";
                    case Languages.Russian:
                        return "Выбирает веб-камеру по умолчанию.";
                    case Languages.Georgian:
                        return "ირჩევს ნაგულისხმევ ვებკამერას.";
                    case Languages.Turkish:
                        return "Varsayılan web kamerasını seçer.";
                    case Languages.German:
                        return "Wählt die Standardwebcam aus.";
                    case Languages.Spanish:
                        return "Selecciona la cámara web predeterminada.";
                    case Languages.Chinese:
                        return "选择默认网络摄像头。";
                    case Languages.ChineseTrad:
                        return "選取預設網路攝影機。";

                    // English fallback. Without it, the getter would not compile, because every
                    // path must return.
                    default:
                        return "Selects the default webcam.";
                }
            }
        }

        /// <summary>
        /// Gives the quality setting depending on the language
        /// </summary>
        /// <param name="quality">Quality settings</param>
        /// <param name="framesPerSecond">Frames per second corresponding to this setting.</param>
        /// <returns>A string corresponding to this setting</returns>
        public static string VideoQualityPreset(CustomSettings.VideoQualityLevel quality, int framesPerSecond)
        {
            // Builds the display label for one quality preset. The outer switch on lang picks a
            // language block, the inner switch on quality picks a pattern, and string.Format puts
            // framesPerSecond into the pattern's single {0} placeholder. framesPerSecond is not
            // validated, so zero or a negative value is formatted as given; for example, 0 with
            // VeryLow under the English block yields "Very low (0 FPS)".
            switch (lang)
            {
                // Each language block ends with an inner switch whose every path, its default
                // included, returns. Control therefore never reaches the end of the outer case,
                // which is why C# needs no break after it.
                case Languages.French:
                    // quality is matched exactly against five named levels. Any other value,
                    // including one cast from an undefined integer, falls to the inner default and
                    // receives the label of the top, maximum-bitrate preset.
                    switch (quality)
                    {
                        // Every pattern uses {0} as its only placeholder. A literal brace added to
                        // a translation must be doubled as {{ or }}, or string.Format throws
                        // FormatException at runtime.
                        case (CustomSettings.VideoQualityLevel.VeryLow): return string.Format("Très basse ({0} FPS)", framesPerSecond);
                        // Only one format argument is passed, so a pattern that refers to {1} or
                        // higher would also throw FormatException instead of producing text.
                        case (CustomSettings.VideoQualityLevel.Low): return string.Format("Basse ({0} FPS)", framesPerSecond);
                        // The Normal pattern is the only one whose wording marks it as the
                        // default. The method labels that choice but does not select it.
                        case (CustomSettings.VideoQualityLevel.Normal): return string.Format("Normale ({0} FPS, par défaut)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.High): return string.Format("Haute ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.VeryHigh): return string.Format("Très haute ({0} FPS)", framesPerSecond);
                        // Reached by every quality value not listed above, so the label for the
                        // highest preset also serves for any unknown value.
                        default: return string.Format("Maximale ({0} FPS, débit maximal)", framesPerSecond);

                    }

                // The Korean patterns put no space before the opening parenthesis, unlike most
                // blocks. Label length and spacing therefore vary by language, and no fixed layout
                // follows from these strings.
                case Languages.Korean:
                    switch (quality)
                    {
                        case (CustomSettings.VideoQualityLevel.VeryLow): return string.Format("매우 낮음({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Low): return string.Format("낮음({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Normal): return string.Format("보통({0} FPS, 기본값)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.High): return string.Format("높음({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.VeryHigh): return string.Format("매우 높음({0} FPS)", framesPerSecond);
                        default: return string.Format("최고({0} FPS, 최대 비트 전송률)", framesPerSecond);

                    }

                // The Vietnamese block follows the same five-plus-default shape. Adding a quality
                // level means adding a case to every language block, or that level silently shows
                // the maximum-bitrate label.
                case Languages.Vietnamese:
                    switch (quality)
                    {
                        case (CustomSettings.VideoQualityLevel.VeryLow): return string.Format("Rất thấp ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Low): return string.Format("Thấp ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Normal): return string.Format("Bình thường ({0} FPS, mặc định)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.High): return string.Format("Cao ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.VeryHigh): return string.Format("Rất cao ({0} FPS)", framesPerSecond);
                        default: return string.Format("Cực cao ({0} FPS, tốc độ bit tối đa)", framesPerSecond);

                    }

                case Languages.Norwegian:
                    switch (quality)
                    {
                        case (CustomSettings.VideoQualityLevel.VeryLow): return string.Format("Svært lav ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Low): return string.Format("Lav ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Normal): return string.Format("Normal ({0} FPS, standard)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.High): return string.Format("Høy ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.VeryHigh): return string.Format("Svært høy ({0} FPS)", framesPerSecond);
                        default: return string.Format("Ultrahøy ({0} FPS, maksimal bithastighet)", framesPerSecond);

                    }

                case Languages.Czech:
                    switch (quality)
                    {
                        case (CustomSettings.VideoQualityLevel.VeryLow): return string.Format("Velmi nízká ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Low): return string.Format("Nízká ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Normal): return string.Format("Normální ({0} FPS, výchozí)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.High): return string.Format("Vysoká ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.VeryHigh): return string.Format("Velmi vysoká ({0} FPS)", framesPerSecond);
                        default: return string.Format("Ultra vysoká ({0} FPS, maximální datový tok)", framesPerSecond);

                    }

                case Languages.Swedish:
                    switch (quality)
                    {
                        case (CustomSettings.VideoQualityLevel.VeryLow): return string.Format("Mycket låg ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Low): return string.Format("Låg ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Normal): return string.Format("Normal ({0} FPS, standard)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.High): return string.Format("Hög ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.VeryHigh): return string.Format("Mycket hög ({0} FPS)", framesPerSecond);
                        default: return string.Format("Ultrahög ({0} FPS, maximal bithastighet)", framesPerSecond);

                    }

                case Languages.Dutch:
                    switch (quality)
                    {
                        case (CustomSettings.VideoQualityLevel.VeryLow): return string.Format("Zeer laag ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Low): return string.Format("Laag ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Normal): return string.Format("Normaal ({0} FPS, standaard)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.High): return string.Format("Hoog ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.VeryHigh): return string.Format("Zeer hoog ({0} FPS)", framesPerSecond);
                        default: return string.Format("Ultrahoog ({0} FPS, maximale bitrate)", framesPerSecond);

                    }

                case Languages.Hungarian:
                    switch (quality)
                    {
                        case (CustomSettings.VideoQualityLevel.VeryLow): return string.Format("Nagyon alacsony ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Low): return string.Format("Alacsony ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Normal): return string.Format("Normál ({0} FPS, alapértelmezett)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.High): return string.Format("Magas ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.VeryHigh): return string.Format("Nagyon magas ({0} FPS)", framesPerSecond);
                        default: return string.Format("Ultramagas ({0} FPS, maximális bitsebesség)", framesPerSecond);

                    }

                case Languages.Danish:
                    switch (quality)
                    {
                        case (CustomSettings.VideoQualityLevel.VeryLow): return string.Format("Meget lav ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Low): return string.Format("Lav ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Normal): return string.Format("Normal ({0} FPS, standard)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.High): return string.Format("Høj ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.VeryHigh): return string.Format("Meget høj ({0} FPS)", framesPerSecond);
                        default: return string.Format("Ultrahøj ({0} FPS, maksimal bithastighed)", framesPerSecond);

                    }

                case Languages.Polish:
                    switch (quality)
                    {
                        case (CustomSettings.VideoQualityLevel.VeryLow): return string.Format("Bardzo niska ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Low): return string.Format("Niska ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Normal): return string.Format("Normalna ({0} FPS, domyślna)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.High): return string.Format("Wysoka ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.VeryHigh): return string.Format("Bardzo wysoka ({0} FPS)", framesPerSecond);
                        default: return string.Format("Ultrawysoka ({0} FPS, maksymalna szybkość transmisji)", framesPerSecond);

                    }

                // Ukrainian and Russian have separate blocks with different wording, so a shared
                // script does not mean the two can share patterns.
                case Languages.Ukrainian:
                    switch (quality)
                    {
                        case (CustomSettings.VideoQualityLevel.VeryLow): return string.Format("Дуже низька ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Low): return string.Format("Низька ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Normal): return string.Format("Звичайна ({0} FPS, за замовчуванням)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.High): return string.Format("Висока ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.VeryHigh): return string.Format("Дуже висока ({0} FPS)", framesPerSecond);
                        default: return string.Format("Максимальна ({0} FPS, максимальний бітрейт)", framesPerSecond);

                    }

                case Languages.Italian:
                    switch (quality)
                    {
                        case (CustomSettings.VideoQualityLevel.VeryLow): return string.Format("Molto bassa ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Low): return string.Format("Bassa ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Normal): return string.Format("Normale ({0} FPS, predefinita)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.High): return string.Format("Alta ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.VeryHigh): return string.Format("Molto alta ({0} FPS)", framesPerSecond);
                        default: return string.Format("Altissima ({0} FPS, bitrate massimo)", framesPerSecond);

                    }

                // The Arabic patterns use the Arabic comma inside the parentheses. The position of
                // {0} in the literal, not the display direction, decides where the number lands in
                // the resulting string.
                case Languages.Arabic:
                    switch (quality)
                    {
                        case (CustomSettings.VideoQualityLevel.VeryLow): return string.Format("منخفضة جدًا ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Low): return string.Format("منخفضة ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Normal): return string.Format("عادية ({0} FPS، افتراضي)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.High): return string.Format("عالية ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.VeryHigh): return string.Format("عالية جدًا ({0} FPS)", framesPerSecond);
                        default: return string.Format("فائقة ({0} FPS، أقصى معدل بت)", framesPerSecond);

                    }

                // The Japanese patterns use a full-width comma after the frame count.
                // string.Format treats it as plain text, as it does all characters other than
                // braces.
                case Languages.Japanese:
                    switch (quality)
                    {
                        case (CustomSettings.VideoQualityLevel.VeryLow): return string.Format("非常に低い ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Low): return string.Format("低 ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Normal): return string.Format("標準 ({0} FPS、既定)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.High): return string.Format("高 ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.VeryHigh): return string.Format("非常に高い ({0} FPS)", framesPerSecond);
                        default: return string.Format("最高 ({0} FPS、最大ビットレート)", framesPerSecond);

                    }

                // The Brazilian and Portuguese blocks differ only in the Normal label, which is
                // why both are kept.
                case Languages.Brazilian:
                    switch (quality)
                    {
                        case (CustomSettings.VideoQualityLevel.VeryLow): return string.Format("Muito baixa ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Low): return string.Format("Baixa ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Normal): return string.Format("Normal ({0} FPS, padrão)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.High): return string.Format("Alta ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.VeryHigh): return string.Format("Muito alta ({0} FPS)", framesPerSecond);
                        default: return string.Format("Ultra-alta ({0} FPS, taxa de bits máxima)", framesPerSecond);

                    }

                case Languages.Portuguese:
                    switch (quality)
                    {
                        case (CustomSettings.VideoQualityLevel.VeryLow): return string.Format("Muito baixa ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Low): return string.Format("Baixa ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Normal): return string.Format("Normal ({0} FPS, predefinida)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.High): return string.Format("Alta ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.VeryHigh): return string.Format("Muito alta ({0} FPS)", framesPerSecond);
                        default: return string.Format("Ultra-alta ({0} FPS, taxa de bits máxima)", framesPerSecond);

                    }

                case Languages.Russian:
                    switch (quality)
                    {
                        case (CustomSettings.VideoQualityLevel.VeryLow): return string.Format("Очень низкое ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Low): return string.Format("Низкое ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Normal): return string.Format("Обычное ({0} FPS, по умолчанию)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.High): return string.Format("Высокое ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.VeryHigh): return string.Format("Очень высокое ({0} FPS)", framesPerSecond);
                        default: return string.Format("Максимальное ({0} FPS, максимальный битрейт)", framesPerSecond);

                    }

                // The Georgian block follows the same rule as the others: each inner path returns,
                // so the next case label directly after it is not reached by fall-through.
                case Languages.Georgian:
                    switch (quality)
                    {
                        case (CustomSettings.VideoQualityLevel.VeryLow): return string.Format("ძალიან დაბალი ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Low): return string.Format("დაბალი ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Normal): return string.Format("ნორმალური ({0} FPS, ნაგულისხმევი)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.High): return string.Format("მაღალი ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.VeryHigh): return string.Format("ძალიან მაღალი ({0} FPS)", framesPerSecond);
                        default: return string.Format("ულტრამაღალი ({0} FPS, მაქსიმალური ბიტრეიტი)", framesPerSecond);
                    }

                case Languages.Turkish:
                    switch (quality)
                    {
                        case (CustomSettings.VideoQualityLevel.VeryLow): return string.Format("Çok düşük ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Low): return string.Format("Düşük ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Normal): return string.Format("Normal ({0} FPS, varsayılan)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.High): return string.Format("Yüksek ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.VeryHigh): return string.Format("Çok yüksek ({0} FPS)", framesPerSecond);
                        default: return string.Format("Ultra yüksek ({0} FPS, en yüksek bit hızı)", framesPerSecond);
                    }

                case Languages.German:
                    switch (quality)
                    {
                        case (CustomSettings.VideoQualityLevel.VeryLow): return string.Format("Sehr niedrig ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Low): return string.Format("Niedrig ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Normal): return string.Format("Normal ({0} FPS, Standard)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.High): return string.Format("Hoch ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.VeryHigh): return string.Format("Sehr hoch ({0} FPS)", framesPerSecond);
                        default: return string.Format("Ultrahoch ({0} FPS, maximale Bitrate)", framesPerSecond);
                    }


                case Languages.Spanish:
                    switch (quality)
                    {
                        case (CustomSettings.VideoQualityLevel.VeryLow): return string.Format("Muy baja ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Low): return string.Format("Baja ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Normal): return string.Format("Normal ({0} FPS, predeterminada)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.High): return string.Format("Alta ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.VeryHigh): return string.Format("Muy alta ({0} FPS)", framesPerSecond);
                        default: return string.Format("Ultraalta ({0} FPS, velocidad de bits máxima)", framesPerSecond);

                    }


                // The simplified Chinese patterns use a full-width comma inside the parentheses.
                // The number is still formatted as ordinary digits by string.Format.
                case Languages.Chinese:
                    switch (quality)
                    {
                        case (CustomSettings.VideoQualityLevel.VeryLow): return string.Format("很低 ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Low): return string.Format("低 ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Normal): return string.Format("正常 ({0} FPS，默认)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.High): return string.Format("高 ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.VeryHigh): return string.Format("很高 ({0} FPS)", framesPerSecond);
                        default: return string.Format("超高 ({0} FPS，最大比特率)", framesPerSecond);

                    }

                // Traditional Chinese has its own block, and its Normal and maximum labels differ
                // from the simplified block while the other level words match.
                case Languages.ChineseTrad:
                    switch (quality)
                    {
                        case (CustomSettings.VideoQualityLevel.VeryLow): return string.Format("很低 ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Low): return string.Format("低 ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Normal): return string.Format("一般 ({0} FPS，預設)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.High): return string.Format("高 ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.VeryHigh): return string.Format("很高 ({0} FPS)", framesPerSecond);
                        default: return string.Format("超高 ({0} FPS，最大位元速率)", framesPerSecond);

                    }

                // Fallback block for every Languages value without a block of its own, holding the
                // English patterns. For example, with an unmatched lang, quality High and
                // framesPerSecond 25, the result is "High (25 FPS)".
                default:
                    // This is the same five-way match as in each language block, with the inner
                    // default again covering every remaining quality value, so the method returns
                    // on every path.
                    switch (quality)
                    {
                        case (CustomSettings.VideoQualityLevel.VeryLow): return string.Format("Very low ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.Low): return string.Format("Low ({0} FPS)", framesPerSecond);
                        // For example, Normal with 30 gives "Normal (30 FPS, default)".
                        // string.Format is called without a format provider, so the number uses
                        // the current culture; an int formatted with no specifier gets no group
                        // separators, so 1000 prints as 1000.
                        case (CustomSettings.VideoQualityLevel.Normal): return string.Format("Normal ({0} FPS, default)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.High): return string.Format("High ({0} FPS)", framesPerSecond);
                        case (CustomSettings.VideoQualityLevel.VeryHigh): return string.Format("Very high ({0} FPS)", framesPerSecond);
                        // This is the final return in the method. Because every outer and inner
                        // case returns, execution never reaches the closing brace, which C#
                        // requires of a method that returns a string.
                        default: return string.Format("Ultra high ({0} FPS, maximum bitrate)", framesPerSecond);
                    }

            }

        }

    }
}
