/*
 * Supplies localized labels for a tool caption, corner and center positions, shape names and
 * webcam background and video options, each as a static read-only property. Every getter switches
 * on the shared lang value and returns the string for the matching Languages member. Any member
 * without a case drops out of the switch to an English string. Nothing is cached, so a change to
 * lang shows up on the next read, while strings a caller already stored stay in the language they
 * were read in. Three webcam properties list only French, Vietnamese and Korean, so every other
 * language reads English for them.
 */
namespace QuateTia.Screenpresso {
    public static partial class Resources2 {
        /// <summary>
        /// Caption with a trailing colon, for text placed in front of a value. The getter reads
        /// lang once and returns straight from the matching case, so no case needs a break. Control
        /// reaches the final return only when lang matches none of the 23 members listed. Reading
        /// the property twice with lang changed in between gives two different strings.
        /// </summary>
        public static string Tool {
            get {
                // A switch on enum constants does not depend on case order, and listing the same
                // member twice does not compile. New cases can go anywhere inside the braces
                // without changing which string wins.
                switch (lang) {
                    case Languages.Spanish:
                        return "Herramienta:";
                    case Languages.Chinese:
                        // The Chinese, ChineseTrad and Japanese captions end in a full-width colon
                        // rather than ASCII ':'. Code that trims or tests for a trailing ':' will
                        // not match these three strings.
                        return "工具：";
                    case Languages.ChineseTrad:
                        return "工具：";
                    case Languages.German:
                        return "Werkzeug:";
                    case Languages.Turkish:
                        return "Alet:";
                    case Languages.Georgian:
                        return "ინსტრუმენტი:";
                    case Languages.Russian:
                        return "Инструмент:";
                    case Languages.Portuguese:
                        return "Ferramenta:";
                    case Languages.Brazilian:
                        // Portuguese and Brazilian return identical text here and in every other
                        // property in this file that lists both members. Changing one of them does
                        // not change the other.
                        return "Ferramenta:";
                    case Languages.Japanese:
                        return "道具：";
                    case Languages.Arabic:
                        return "أداة:";
                    case Languages.Italian:
                        return "Attrezzo:";
                    case Languages.Ukrainian:
                        return "інструмент:";
                    case Languages.Polish:
                        return "Narzędzie:";
                    case Languages.Danish:
                        return "Værktøj:";
                    case Languages.Hungarian:
                        return "Eszköz:";
                    case Languages.Dutch:
                        return "Hulpmiddel:";
                    case Languages.Swedish:
                        return "Verktyg:";
                    case Languages.Czech:
                        return "Nástroj:";
                    case Languages.Norwegian:
                        return "Verktøy:";
                    case Languages.Vietnamese:
                        return "Công cụ:";
                    case Languages.Korean:
                        return "도구:";
                    case Languages.French:
                        // French puts a space before the colon. If a caller strips a trailing ':'
                        // from the result, it leaves a trailing space for this language only.
                        return "Outil :";
                }
                // Fallback for lang values with no case above, including any Languages member
                // added to the enum without a case here. Such a value gets this English text
                // rather than an error or an empty string.
                return "Tool:";
            }
        }
        /// <summary>
        /// Label for the bottom-left position, with no trailing punctuation, unlike Tool. It
        /// follows the same 23-case lookup with an English fallback, so its language always matches
        /// the other full-list properties for the same lang.
        /// </summary>
        public static string BottomLeft {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Abajo a la izquierda";
                    case Languages.Chinese:
                        return "左下方";
                    case Languages.ChineseTrad:
                        return "左下角";
                    case Languages.German:
                        return "Unten links";
                    case Languages.Turkish:
                        return "Sol alt";
                    case Languages.Georgian:
                        return "Ქვედა მარცხენა";
                    case Languages.Russian:
                        return "Нижняя левая";
                    case Languages.Portuguese:
                        return "Inferior esquerdo";
                    case Languages.Brazilian:
                        return "Inferior esquerdo";
                    case Languages.Japanese:
                        return "左下の";
                    case Languages.Arabic:
                        return "أسفل اليسار";
                    case Languages.Italian:
                        return "In basso a sinistra";
                    case Languages.Ukrainian:
                        return "Внизу зліва";
                    case Languages.Polish:
                        return "Dolny lewy róg";
                    case Languages.Danish:
                        return "Nederst til venstre";
                    case Languages.Hungarian:
                        return "Bal alsó";
                    case Languages.Dutch:
                        return "Linksonder";
                    case Languages.Swedish:
                        return "Nere till vänster";
                    case Languages.Czech:
                        return "Vlevo dole";
                    case Languages.Norwegian:
                        return "Nede til venstre";
                    case Languages.Vietnamese:
                        return "Dưới bên trái";
                    case Languages.Korean:
                        return "왼쪽 아래";
                    case Languages.French:
                        return "En bas à gauche";
                }
                // The English default uses a hyphen ("Bottom-Left"). The translated strings are
                // plain phrases, so code that splits on '-' only works on this fallback.
                return "Bottom-Left";
            }
        }
        /// <summary>
        /// Label for the top-left position, mirroring BottomLeft case for case. Keeping the two
        /// lists aligned means a language added to one should be added to the other, or the pair
        /// will show in mixed languages.
        /// </summary>
        public static string TopLeft {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Arriba a la izquierda";
                    case Languages.Chinese:
                        return "左上方";
                    case Languages.ChineseTrad:
                        return "左上角";
                    case Languages.German:
                        return "Oben links";
                    case Languages.Turkish:
                        return "Sol üst";
                    case Languages.Georgian:
                        return "Ზედა მარცხენა";
                    case Languages.Russian:
                        return "Верхний левый";
                    case Languages.Portuguese:
                        return "Superior esquerdo";
                    case Languages.Brazilian:
                        return "Superior esquerdo";
                    case Languages.Japanese:
                        return "左上";
                    case Languages.Arabic:
                        return "أعلى اليسار";
                    case Languages.Italian:
                        return "In alto a sinistra";
                    case Languages.Ukrainian:
                        return "Верхній лівий";
                    case Languages.Polish:
                        return "Górny lewy róg";
                    case Languages.Danish:
                        return "Øverst til venstre";
                    case Languages.Hungarian:
                        return "Bal felső";
                    case Languages.Dutch:
                        return "Linksboven";
                    case Languages.Swedish:
                        return "Överst till vänster";
                    case Languages.Czech:
                        return "Vlevo nahoře";
                    case Languages.Norwegian:
                        return "Øverst til venstre";
                    case Languages.Vietnamese:
                        return "Trên bên trái";
                    case Languages.Korean:
                        return "왼쪽 위";
                    case Languages.French:
                        return "En haut à gauche";
                }
                // English fallback, hyphenated in the same way as the BottomLeft default.
                return "Top-Left";
            }
        }
        /// <summary>
        /// Label for the center position, completing the set with TopLeft and BottomLeft. Every
        /// language listed there is also listed here, so the three position labels change language
        /// together.
        /// </summary>
        public static string Center {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Centro";
                    case Languages.Chinese:
                        return "中心";
                    case Languages.ChineseTrad:
                        return "中央";
                    case Languages.German:
                        return "Zentriert";
                    case Languages.Turkish:
                        return "Merkez";
                    case Languages.Georgian:
                        return "ცენტრი";
                    case Languages.Russian:
                        return "Центр";
                    case Languages.Portuguese:
                        return "Centro";
                    case Languages.Brazilian:
                        return "Centro";
                    case Languages.Japanese:
                        return "中心";
                    case Languages.Arabic:
                        return "مركز";
                    case Languages.Italian:
                        return "Centro";
                    case Languages.Ukrainian:
                        return "центр";
                    case Languages.Polish:
                        return "Środek";
                    case Languages.Danish:
                        return "Centrum";
                    case Languages.Hungarian:
                        return "Központ";
                    case Languages.Dutch:
                        return "Centrum";
                    case Languages.Swedish:
                        return "Mitten";
                    case Languages.Czech:
                        return "Centrum";
                    case Languages.Norwegian:
                        return "Senter";
                    case Languages.Vietnamese:
                        return "Chính giữa";
                    case Languages.Korean:
                        return "가운데";
                    case Languages.French:
                        return "Centre";
                }
                // The default uses the spelling "Center", while the French case returns "Centre".
                // The two strings differ, so comparisons against the English text fail under
                // French.
                return "Center";
            }
        }
        /// <summary>
        /// Heading over the shape choices that follow in this file (Rectangle, Circle, Elipse,
        /// WebcamRoundedRectangle). Its case list matches theirs, except for the rounded-rectangle
        /// label, which has only three cases.
        /// </summary>
        public static string Shape {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Forma";
                    case Languages.Chinese:
                        return "形状";
                    case Languages.ChineseTrad:
                        return "形狀";
                    case Languages.German:
                        return "Form";
                    case Languages.Turkish:
                        return "Şekil";
                    case Languages.Georgian:
                        return "ფორმა";
                    case Languages.Russian:
                        return "Форма";
                    case Languages.Portuguese:
                        return "Forma";
                    case Languages.Brazilian:
                        return "Forma";
                    case Languages.Japanese:
                        return "形";
                    case Languages.Arabic:
                        return "شكل";
                    case Languages.Italian:
                        return "Forma";
                    case Languages.Ukrainian:
                        return "Форма";
                    case Languages.Polish:
                        return "Kształt";
                    case Languages.Danish:
                        return "Form";
                    case Languages.Hungarian:
                        return "Alak";
                    case Languages.Dutch:
                        return "Vorm geven aan";
                    case Languages.Swedish:
                        return "Form";
                    case Languages.Czech:
                        return "Tvar";
                    case Languages.Norwegian:
                        return "Form";
                    case Languages.Vietnamese:
                        return "Hình dạng";
                    case Languages.Korean:
                        return "도형";
                    case Languages.French:
                        return "Forme";
                }
                // English fallback for any lang without a case above.
                return "Shape";
            }
        }
        /// <summary>
        /// Name of the rectangle shape. The lookup is the same as the other full-list properties.
        /// </summary>
        public static string Rectangle {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Rectángulo";
                    case Languages.Chinese:
                        return "长方形";
                    case Languages.ChineseTrad:
                        return "矩形";
                    case Languages.German:
                        return "Rechteck";
                    case Languages.Turkish:
                        return "Dikdörtgen";
                    case Languages.Georgian:
                        return "მართკუთხედი";
                    case Languages.Russian:
                        return "Прямоугольник";
                    case Languages.Portuguese:
                        return "Retângulo";
                    case Languages.Brazilian:
                        return "Retângulo";
                    case Languages.Japanese:
                        return "矩形";
                    case Languages.Arabic:
                        return "مستطيل";
                    case Languages.Italian:
                        return "Rettangolo";
                    case Languages.Ukrainian:
                        return "Прямокутник";
                    case Languages.Polish:
                        return "Prostokąt";
                    case Languages.Danish:
                        return "Rektangel";
                    case Languages.Hungarian:
                        return "Téglalap";
                    case Languages.Dutch:
                        return "Rechthoek";
                    case Languages.Swedish:
                        return "Rektangel";
                    case Languages.Czech:
                        return "Obdélník";
                    case Languages.Norwegian:
                        return "Rektangel";
                    case Languages.Vietnamese:
                        return "Hình chữ nhật";
                    case Languages.Korean:
                        return "사각형";
                    case Languages.French:
                        // The French case returns the same text as the fallback below. Removing it
                        // would not change any output; it only keeps this property's case list the
                        // same as its siblings'.
                        return "Rectangle";
                }
                return "Rectangle";
            }
        }
        /// <summary>
        /// Name of the circle shape, with the same 23 cases and an English fallback.
        /// </summary>
        public static string Circle {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Circulo";
                    case Languages.Chinese:
                        return "圆圈";
                    case Languages.ChineseTrad:
                        return "圓形";
                    case Languages.German:
                        return "Kreis";
                    case Languages.Turkish:
                        return "Daire";
                    case Languages.Georgian:
                        return "წრე";
                    case Languages.Russian:
                        return "Круг";
                    case Languages.Portuguese:
                        return "Círculo";
                    case Languages.Brazilian:
                        return "Círculo";
                    case Languages.Japanese:
                        return "サークル";
                    case Languages.Arabic:
                        return "دائرة";
                    case Languages.Italian:
                        return "Cerchio";
                    case Languages.Ukrainian:
                        return "Коло";
                    case Languages.Polish:
                        return "Okrąg";
                    case Languages.Danish:
                        return "Cirkel";
                    case Languages.Hungarian:
                        return "Kör";
                    case Languages.Dutch:
                        return "Cirkel";
                    case Languages.Swedish:
                        return "Cirkel";
                    case Languages.Czech:
                        return "Kruh";
                    case Languages.Norwegian:
                        return "Sirkel";
                    case Languages.Vietnamese:
                        return "Hình tròn";
                    case Languages.Korean:
                        return "원";
                    case Languages.French:
                        return "Cercle";
                }
                // English fallback for unlisted languages.
                return "Circle";
            }
        }
        /// <summary>
        /// Label for the vertical rounded-rectangle webcam shape. Only French, Vietnamese and
        /// Korean have cases, so Spanish, German, Japanese and every other language get the English
        /// fallback. Example: with lang set to German, Shape and Circle read in German but this
        /// property returns "Vertical rounded rectangle". A translation needs a new case here;
        /// nothing else in the lookup has to change.
        /// </summary>
        public static string WebcamRoundedRectangle {
            get {
                switch (lang) {
                    // These three members are the only ones handled. Any other value skips the
                    // whole switch.
                    case Languages.French:
                        return "Rectangle arrondi vertical";
                    case Languages.Vietnamese:
                        return "Hình chữ nhật đứng bo góc";
                    case Languages.Korean:
                        return "세로형 둥근 사각형";
                }
                // Returned for every lang other than French, Vietnamese and Korean.
                return "Vertical rounded rectangle";
            }
        }
        /// <summary>
        /// Label for the mirror-video webcam option, covering the same three languages as
        /// WebcamRoundedRectangle with the same English fallback for everything else. Under a
        /// language such as Russian, this label appears in English next to Russian labels from the
        /// full-list properties.
        /// </summary>
        public static string WebcamMirrorVideo {
            get {
                switch (lang) {
                    case Languages.French:
                        return "Vidéo en miroir";
                    case Languages.Vietnamese:
                        return "Lật video như gương";
                    case Languages.Korean:
                        return "동영상 좌우 반전";
                }
                // English fallback shared by all unlisted languages.
                return "Mirror video";
            }
        }
        /// <summary>
        /// Heading for the webcam background choices. It has the full 23 cases, unlike the
        /// neighbouring three-language webcam properties, so it follows lang for every listed
        /// language.
        /// </summary>
        public static string WebcamBackground {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Fondo";
                    case Languages.Chinese:
                        return "背景";
                    case Languages.ChineseTrad:
                        return "背景";
                    case Languages.German:
                        return "Hintergrund";
                    case Languages.Turkish:
                        return "Arka plan";
                    case Languages.Georgian:
                        return "ფონი";
                    case Languages.Russian:
                        return "Фон";
                    case Languages.Portuguese:
                        return "Fundo";
                    case Languages.Brazilian:
                        return "Fundo";
                    case Languages.Japanese:
                        return "背景";
                    case Languages.Arabic:
                        return "الخلفية";
                    case Languages.Italian:
                        return "Sfondo";
                    case Languages.Ukrainian:
                        return "Тло";
                    case Languages.Polish:
                        return "Tło";
                    case Languages.Danish:
                        return "Baggrund";
                    case Languages.Hungarian:
                        return "Háttér";
                    case Languages.Dutch:
                        return "Achtergrond";
                    case Languages.Swedish:
                        return "Bakgrund";
                    case Languages.Czech:
                        return "Pozadí";
                    case Languages.Norwegian:
                        return "Bakgrunn";
                    case Languages.Vietnamese:
                        return "Phông nền";
                    case Languages.Korean:
                        return "배경";
                    case Languages.French:
                        return "Arrière-plan";
                }
                // English fallback for any lang without a case above.
                return "Background";
            }
        }
        /// <summary>
        /// Label for the solid-colour background choice. Every translation, and the fallback, ends
        /// with three ASCII periods rather than a single ellipsis character. Code that trims or
        /// compares on "..." therefore behaves the same for every language.
        /// </summary>
        public static string WebcamBackgroundSolidColor {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Color sólido...";
                    case Languages.Chinese:
                        return "纯色...";
                    case Languages.ChineseTrad:
                        return "純色...";
                    case Languages.German:
                        return "Einfarbig...";
                    case Languages.Turkish:
                        return "Düz renk...";
                    case Languages.Georgian:
                        return "ერთი ფერი...";
                    case Languages.Russian:
                        return "Сплошной цвет...";
                    case Languages.Portuguese:
                        return "Cor sólida...";
                    case Languages.Brazilian:
                        return "Cor sólida...";
                    case Languages.Japanese:
                        return "単色...";
                    case Languages.Arabic:
                        return "لون خالص...";
                    case Languages.Italian:
                        return "Tinta unita...";
                    case Languages.Ukrainian:
                        return "Суцільний колір...";
                    case Languages.Polish:
                        return "Jednolity kolor...";
                    case Languages.Danish:
                        return "Ensfarvet...";
                    case Languages.Hungarian:
                        return "Egyszínű...";
                    case Languages.Dutch:
                        return "Effen kleur...";
                    case Languages.Swedish:
                        return "Enfärgad...";
                    case Languages.Czech:
                        return "Jednobarevné...";
                    case Languages.Norwegian:
                        return "Ensfarget...";
                    case Languages.Vietnamese:
                        return "Màu đơn sắc...";
                    case Languages.Korean:
                        return "단색...";
                    case Languages.French:
                        return "Couleur unie...";
                }
                // English fallback, also ending in three periods.
                return "Solid color...";
            }
        }
        /// <summary>
        /// Label for the image background choice, using the same three-period ending as
        /// WebcamBackgroundSolidColor.
        /// </summary>
        public static string WebcamBackgroundImage {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Imagen...";
                    case Languages.Chinese:
                        return "图像...";
                    case Languages.ChineseTrad:
                        return "圖像...";
                    case Languages.German:
                        return "Bild...";
                    case Languages.Turkish:
                        return "Görüntü...";
                    case Languages.Georgian:
                        return "სურათი...";
                    case Languages.Russian:
                        return "Изображение...";
                    case Languages.Portuguese:
                        return "Imagem...";
                    case Languages.Brazilian:
                        return "Imagem...";
                    case Languages.Japanese:
                        return "画像...";
                    case Languages.Arabic:
                        return "صورة...";
                    case Languages.Italian:
                        return "Immagine...";
                    case Languages.Ukrainian:
                        return "Зображення...";
                    case Languages.Polish:
                        return "Obraz...";
                    case Languages.Danish:
                        return "Billede...";
                    case Languages.Hungarian:
                        return "Kép...";
                    case Languages.Dutch:
                        return "Afbeelding...";
                    case Languages.Swedish:
                        return "Bild...";
                    case Languages.Czech:
                        return "Obrázek...";
                    case Languages.Norwegian:
                        return "Bilde...";
                    case Languages.Vietnamese:
                        return "Hình ảnh...";
                    case Languages.Korean:
                        return "이미지...";
                    case Languages.French:
                        // French returns the same string as the fallback, so dropping this case
                        // would leave French output unchanged.
                        return "Image...";
                }
                // English fallback for any lang without a case above.
                return "Image...";
            }
        }
        /// <summary>
        /// Composite format string, not finished text. The {0} placeholder must be filled, for
        /// example with string.Format, using the resolution to report. Each of the four variants
        /// contains exactly one {0} and no other braces, so formatting with one argument works for
        /// any lang. If the raw value is shown, the literal {0} appears. As with the other
        /// three-language properties, languages other than French, Vietnamese and Korean get the
        /// English sentence.
        /// </summary>
        public static string WebcamResolution0NotAvailable {
            get {
                switch (lang) {
                    case Languages.French:
                        // In a regular C# string, \' is just an apostrophe, so the text holds no
                        // backslash. The only braces are those of {0}, so string.Format does not
                        // throw on this variant.
                        return "La résolution de webcam {0} n\'est pas disponible sur cet ordinateur.";
                    case Languages.Vietnamese:
                        return "Độ phân giải webcam {0} không khả dụng trên máy tính này.";
                    case Languages.Korean:
                        return "이 컴퓨터에서는 웹캠 해상도 {0}을(를) 사용할 수 없습니다.";
                }
                // English fallback. It keeps the same single {0} placeholder, so callers need no
                // per-language handling when formatting.
                return "The webcam resolution {0} is not available on this computer.";
            }
        }
        /// <summary>
        /// Name of the ellipse shape, under the property name Elipse, with the same 23 cases as
        /// Rectangle and Circle. German, Danish, Norwegian and French return exactly the same
        /// string as the fallback below. Those four cases, like the French ones in Rectangle and
        /// WebcamBackgroundImage, can be edited without affecting any other language.
        /// </summary>
        public static string Elipse {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Elipse";
                    case Languages.Chinese:
                        return "椭圆";
                    case Languages.ChineseTrad:
                        return "橢圓形";
                    case Languages.German:
                        return "Ellipse";
                    case Languages.Turkish:
                        return "Elips";
                    case Languages.Georgian:
                        return "ელიფსი";
                    case Languages.Russian:
                        return "Эллипс";
                    case Languages.Portuguese:
                        return "Elipse";
                    case Languages.Brazilian:
                        return "Elipse";
                    case Languages.Japanese:
                        return "楕円";
                    case Languages.Arabic:
                        return "الشكل البيضاوي";
                    case Languages.Italian:
                        return "Ellisse";
                    case Languages.Ukrainian:
                        return "Еліпс";
                    case Languages.Polish:
                        return "Elipsa";
                    case Languages.Danish:
                        return "Ellipse";
                    case Languages.Hungarian:
                        return "Ellipszis";
                    case Languages.Dutch:
                        return "Ovaal";
                    case Languages.Swedish:
                        return "Ellips";
                    case Languages.Czech:
                        return "Elipsa";
                    case Languages.Norwegian:
                        return "Ellipse";
                    case Languages.Vietnamese:
                        return "Hình elip";
                    case Languages.Korean:
                        return "타원";
                    case Languages.French:
                        return "Ellipse";
                }
                // English fallback for any lang without a case above, and the last string this
                // class can return.
                return "Ellipse";
            }
        }
    }
}
