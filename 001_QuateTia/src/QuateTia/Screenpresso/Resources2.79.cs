/*
 * Supplies the localized text for labels used by tool, position, shape and webcam settings. Each
 * static read-only property switches on the current lang value at the moment it is read and
 * returns a string literal, so nothing is cached and a change to lang shows up on the next read.
 * Every switch has a default branch holding the English text, which any language without its own
 * case receives. Eleven properties have a case for each of twenty-three languages, while three
 * webcam properties only have Korean, French and Vietnamese cases, so every other language gets
 * English for those three. Callers only read the properties; there is no setup step or call order
 * to follow.
 */
using static QuateTia.Screenpresso.Languages;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Label text that ends in a colon in every language, so callers should not add their own
        /// separator before the value that follows it. Chinese, traditional Chinese and Japanese
        /// use the full-width colon "：", while Korean uses the ASCII colon.
        /// </summary>
        public static string Tool
        {
            get
            {
                // lang is read on every get, not captured once, so the returned string always
                // follows the current language. Switch labels must be compile-time constants, so
                // each language name here is a const or an enum member.
                switch (lang)
                {
                    // In C# the default section only runs when no case label matches, whatever its
                    // position, so placing it first does not hide the cases below. It also lets
                    // the getter compile, because every path out of the switch returns a string.
                    default:
                        return "Tool:";
                    case Spanish:
                        return "Herramienta:";
                    case Chinese:
                        return "工具：";
                    case ChineseTrad:
                        return "工具：";
                    case German:
                        return "Werkzeug:";
                    case Turkish:
                        return "Alet:";
                    case Georgian:
                        return "ინსტრუმენტი:";
                    case Russian:
                        return "Инструмент:";
                    case Portuguese:
                        return "Ferramenta:";
                    case Brazilian:
                        return "Ferramenta:";
                    case Japanese:
                        return "道具：";
                    case Arabic:
                        return "أداة:";
                    case Italian:
                        return "Attrezzo:";
                    case Ukrainian:
                        return "інструмент:";
                    case Polish:
                        return "Narzędzie:";
                    case Danish:
                        return "Værktøj:";
                    case Korean:
                        return "도구:";
                    case Hungarian:
                        return "Eszköz:";
                    case Dutch:
                        return "Hulpmiddel:";
                    case Swedish:
                        return "Verktyg:";
                    case Czech:
                        return "Nástroj:";
                    case Norwegian:
                        return "Verktøy:";
                    // French keeps a space before the colon ("Outil :"), unlike the other
                    // languages, so code that trims or splits on ":" would handle this string
                    // differently.
                    case French:
                        return "Outil :";
                    case Vietnamese:
                        return "Công cụ:";
                }
            }
        }

        /// <summary>
        /// Returns a bare noun with no colon in any language, unlike Tool. German, Danish, Swedish
        /// and French have explicit cases whose text is the same as the English default; removing
        /// one of those cases would not change that language's output.
        /// </summary>
        public static string Position
        {
            get
            {
                switch (lang)
                {
                    // English fallback, also returned for any lang value that has no case in this
                    // switch.
                    default:
                        return "Position";
                    case Spanish:
                        return "Posición";
                    case Chinese:
                        return "位置";
                    case ChineseTrad:
                        return "位置";
                    case German:
                        return "Position";
                    case Turkish:
                        return "Durum";
                    case Georgian:
                        return "თანამდებობა";
                    case Russian:
                        return "Должность";
                    case Portuguese:
                        return "Posição";
                    case Brazilian:
                        return "Posição";
                    case Japanese:
                        return "位置";
                    case Arabic:
                        return "موقع";
                    case Italian:
                        return "Posizione";
                    case Ukrainian:
                        return "Позиція";
                    case Polish:
                        return "Pozycja";
                    case Danish:
                        return "Position";
                    case Korean:
                        return "위치";
                    case Hungarian:
                        return "Pozíció";
                    case Dutch:
                        return "Positie";
                    case Swedish:
                        return "Position";
                    case Czech:
                        return "Pozice";
                    case Norwegian:
                        return "Stilling";
                    case French:
                        return "Position";
                    case Vietnamese:
                        return "Vị trí";
                }
            }
        }

        /// <summary>
        /// Corner label for bottom-left placement, written as a separate phrase in each language
        /// rather than built from shared words, so it cannot be assembled from TopLeft or Center.
        /// The English default hyphenates "Bottom-Left", while most translations are plain
        /// multi-word phrases of different lengths; a control showing it needs room for the longest
        /// one, such as the Spanish text.
        /// </summary>
        public static string BottomLeft
        {
            get
            {
                switch (lang)
                {
                    default:
                        return "Bottom-Left";
                    case Spanish:
                        return "Abajo a la izquierda";
                    case Chinese:
                        return "左下方";
                    case ChineseTrad:
                        return "左下角";
                    case German:
                        return "Unten links";
                    case Turkish:
                        return "Sol alt";
                    case Georgian:
                        return "Ქვედა მარცხენა";
                    case Russian:
                        return "Нижняя левая";
                    case Portuguese:
                        return "Inferior esquerdo";
                    case Brazilian:
                        return "Inferior esquerdo";
                    // Japanese has its own literal here, distinct from the one in TopLeft; each
                    // corner is looked up independently, so changing one does not affect the
                    // other.
                    case Japanese:
                        return "左下の";
                    case Arabic:
                        return "أسفل اليسار";
                    case Italian:
                        return "In basso a sinistra";
                    case Ukrainian:
                        return "Внизу зліва";
                    case Polish:
                        return "Dolny lewy róg";
                    case Danish:
                        return "Nederst til venstre";
                    case Korean:
                        return "왼쪽 아래";
                    case Hungarian:
                        return "Bal alsó";
                    case Dutch:
                        return "Linksonder";
                    case Swedish:
                        return "Nere till vänster";
                    case Czech:
                        return "Vlevo dole";
                    case Norwegian:
                        return "Nede til venstre";
                    case French:
                        return "En bas à gauche";
                    case Vietnamese:
                        return "Dưới bên trái";
                }
            }
        }

        /// <summary>
        /// Mirrors BottomLeft for the upper-left corner, with the same set of twenty-three language
        /// cases. Danish and Norwegian happen to return the same text, but each comes from its own
        /// case, so either can be edited without touching the other.
        /// </summary>
        public static string TopLeft
        {
            get
            {
                switch (lang)
                {
                    default:
                        return "Top-Left";
                    case Spanish:
                        return "Arriba a la izquierda";
                    case Chinese:
                        return "左上方";
                    case ChineseTrad:
                        return "左上角";
                    case German:
                        return "Oben links";
                    case Turkish:
                        return "Sol üst";
                    case Georgian:
                        return "Ზედა მარცხენა";
                    case Russian:
                        return "Верхний левый";
                    case Portuguese:
                        return "Superior esquerdo";
                    case Brazilian:
                        return "Superior esquerdo";
                    case Japanese:
                        return "左上";
                    case Arabic:
                        return "أعلى اليسار";
                    case Italian:
                        return "In alto a sinistra";
                    case Ukrainian:
                        return "Верхній лівий";
                    case Polish:
                        return "Górny lewy róg";
                    case Danish:
                        return "Øverst til venstre";
                    case Korean:
                        return "왼쪽 위";
                    case Hungarian:
                        return "Bal felső";
                    case Dutch:
                        return "Linksboven";
                    case Swedish:
                        return "Överst till vänster";
                    case Czech:
                        return "Vlevo nahoře";
                    case Norwegian:
                        return "Øverst til venstre";
                    case French:
                        return "En haut à gauche";
                    case Vietnamese:
                        return "Trên bên trái";
                }
            }
        }

        /// <summary>
        /// Label for centered placement, with no colon in any language. As in Position, the
        /// explicit cases share the fallback pattern: a language without a case gets the English
        /// "Center".
        /// </summary>
        public static string Center
        {
            get
            {
                switch (lang)
                {
                    default:
                        return "Center";
                    case Spanish:
                        return "Centro";
                    case Chinese:
                        return "中心";
                    case ChineseTrad:
                        return "中央";
                    case German:
                        return "Zentriert";
                    case Turkish:
                        return "Merkez";
                    case Georgian:
                        return "ცენტრი";
                    case Russian:
                        return "Центр";
                    case Portuguese:
                        return "Centro";
                    case Brazilian:
                        return "Centro";
                    case Japanese:
                        return "中心";
                    case Arabic:
                        return "مركز";
                    case Italian:
                        return "Centro";
                    case Ukrainian:
                        return "центр";
                    case Polish:
                        return "Środek";
                    case Danish:
                        return "Centrum";
                    case Korean:
                        return "가운데";
                    case Hungarian:
                        return "Központ";
                    case Dutch:
                        return "Centrum";
                    case Swedish:
                        return "Mitten";
                    case Czech:
                        return "Centrum";
                    case Norwegian:
                        return "Senter";
                    case French:
                        return "Centre";
                    case Vietnamese:
                        return "Chính giữa";
                }
            }
        }

        /// <summary>
        /// Heading text for choosing a shape; the options offered below it come from the Rectangle,
        /// Circle and WebcamRoundedRectangle properties, each looked up separately. Each language
        /// returns a single word except Dutch, whose entry is a multi-word phrase, which matters if
        /// the label sits in a fixed-width control.
        /// </summary>
        public static string Shape
        {
            get
            {
                switch (lang)
                {
                    default:
                        return "Shape";
                    case Spanish:
                        return "Forma";
                    case Chinese:
                        return "形状";
                    case ChineseTrad:
                        return "形狀";
                    case German:
                        return "Form";
                    case Turkish:
                        return "Şekil";
                    case Georgian:
                        return "ფორმა";
                    case Russian:
                        return "Форма";
                    case Portuguese:
                        return "Forma";
                    case Brazilian:
                        return "Forma";
                    case Japanese:
                        return "形";
                    case Arabic:
                        return "شكل";
                    case Italian:
                        return "Forma";
                    case Ukrainian:
                        return "Форма";
                    case Polish:
                        return "Kształt";
                    case Danish:
                        return "Form";
                    case Korean:
                        return "도형";
                    case Hungarian:
                        return "Alak";
                    case Dutch:
                        return "Vorm geven aan";
                    case Swedish:
                        return "Form";
                    case Czech:
                        return "Tvar";
                    case Norwegian:
                        return "Form";
                    case French:
                        return "Forme";
                    case Vietnamese:
                        return "Hình dạng";
                }
            }
        }

        /// <summary>
        /// One of the shape option labels. Portuguese and Brazilian return identical text from
        /// separate cases, so they can be changed independently.
        /// </summary>
        public static string Rectangle
        {
            get
            {
                switch (lang)
                {
                    default:
                        return "Rectangle";
                    case Spanish:
                        return "Rectángulo";
                    case Chinese:
                        return "长方形";
                    case ChineseTrad:
                        return "矩形";
                    case German:
                        return "Rechteck";
                    case Turkish:
                        return "Dikdörtgen";
                    case Georgian:
                        return "მართკუთხედი";
                    case Russian:
                        return "Прямоугольник";
                    case Portuguese:
                        return "Retângulo";
                    case Brazilian:
                        return "Retângulo";
                    case Japanese:
                        return "矩形";
                    case Arabic:
                        return "مستطيل";
                    case Italian:
                        return "Rettangolo";
                    case Ukrainian:
                        return "Прямокутник";
                    case Polish:
                        return "Prostokąt";
                    case Danish:
                        return "Rektangel";
                    case Korean:
                        return "사각형";
                    case Hungarian:
                        return "Téglalap";
                    case Dutch:
                        return "Rechthoek";
                    case Swedish:
                        return "Rektangel";
                    case Czech:
                        return "Obdélník";
                    case Norwegian:
                        return "Rektangel";
                    case French:
                        return "Rectangle";
                    case Vietnamese:
                        return "Hình chữ nhật";
                }
            }
        }

        /// <summary>
        /// Shape option label for a circle, with a case for each of the twenty-three languages.
        /// Japanese returns katakana here, while its Rectangle entry uses kanji.
        /// </summary>
        public static string Circle
        {
            get
            {
                switch (lang)
                {
                    default:
                        return "Circle";
                    case Spanish:
                        return "Circulo";
                    case Chinese:
                        return "圆圈";
                    case ChineseTrad:
                        return "圓形";
                    case German:
                        return "Kreis";
                    case Turkish:
                        return "Daire";
                    case Georgian:
                        return "წრე";
                    case Russian:
                        return "Круг";
                    case Portuguese:
                        return "Círculo";
                    case Brazilian:
                        return "Círculo";
                    case Japanese:
                        return "サークル";
                    case Arabic:
                        return "دائرة";
                    case Italian:
                        return "Cerchio";
                    case Ukrainian:
                        return "Коло";
                    case Polish:
                        return "Okrąg";
                    case Danish:
                        return "Cirkel";
                    case Korean:
                        return "원";
                    case Hungarian:
                        return "Kör";
                    case Dutch:
                        return "Cirkel";
                    case Swedish:
                        return "Cirkel";
                    case Czech:
                        return "Kruh";
                    case Norwegian:
                        return "Sirkel";
                    case French:
                        return "Cercle";
                    case Vietnamese:
                        return "Hình tròn";
                }
            }
        }

        /// <summary>
        /// Only Korean, French and Vietnamese have translations; all other languages, including
        /// Spanish, German and the rest handled elsewhere in this class, receive the English text
        /// from the default branch. Adding a language means adding a case here, because there is no
        /// lookup by key from the other properties.
        /// </summary>
        public static string WebcamRoundedRectangle
        {
            get
            {
                switch (lang)
                {
                    // Returned for every language other than the three listed below, so most users
                    // see English for this option.
                    default:
                        return "Vertical rounded rectangle";
                    case Korean:
                        return "세로형 둥근 사각형";
                    case French:
                        return "Rectangle arrondi vertical";
                    case Vietnamese:
                        return "Hình chữ nhật đứng bo góc";
                }
            }
        }

        /// <summary>
        /// Toggle label for mirroring the webcam video, with the same three translated languages as
        /// WebcamRoundedRectangle; every other language gets the English default.
        /// </summary>
        public static string WebcamMirrorVideo
        {
            get
            {
                switch (lang)
                {
                    default:
                        return "Mirror video";
                    case Korean:
                        return "동영상 좌우 반전";
                    case French:
                        return "Vidéo en miroir";
                    case Vietnamese:
                        return "Lật video như gương";
                }
            }
        }

        /// <summary>
        /// Heading for the webcam background choices that WebcamBackgroundSolidColor and
        /// WebcamBackgroundImage supply. Unlike the other webcam properties, it has a case for each
        /// of the twenty-three languages, so it is never shown in English to a user whose language
        /// has a case.
        /// </summary>
        public static string WebcamBackground
        {
            get
            {
                switch (lang)
                {
                    default:
                        return "Background";
                    case Spanish:
                        return "Fondo";
                    case Chinese:
                        return "背景";
                    case ChineseTrad:
                        return "背景";
                    case German:
                        return "Hintergrund";
                    case Turkish:
                        return "Arka plan";
                    case Georgian:
                        return "ფონი";
                    case Russian:
                        return "Фон";
                    case Portuguese:
                        return "Fundo";
                    case Brazilian:
                        return "Fundo";
                    case Japanese:
                        return "背景";
                    case Arabic:
                        return "الخلفية";
                    case Italian:
                        return "Sfondo";
                    case Ukrainian:
                        return "Тло";
                    case Polish:
                        return "Tło";
                    case Danish:
                        return "Baggrund";
                    case Korean:
                        return "배경";
                    case Hungarian:
                        return "Háttér";
                    case Dutch:
                        return "Achtergrond";
                    case Swedish:
                        return "Bakgrund";
                    case Czech:
                        return "Pozadí";
                    case Norwegian:
                        return "Bakgrunn";
                    case French:
                        return "Arrière-plan";
                    case Vietnamese:
                        return "Phông nền";
                }
            }
        }

        /// <summary>
        /// Every translation ends with the same three-dot suffix as the English text, so the option
        /// looks the same in every language. The dots are part of the literal itself, so a caller
        /// that appends its own ellipsis would show six.
        /// </summary>
        public static string WebcamBackgroundSolidColor
        {
            get
            {
                switch (lang)
                {
                    default:
                        return "Solid color...";
                    case Spanish:
                        return "Color sólido...";
                    case Chinese:
                        return "纯色...";
                    case ChineseTrad:
                        return "純色...";
                    case German:
                        return "Einfarbig...";
                    case Turkish:
                        return "Düz renk...";
                    case Georgian:
                        return "ერთი ფერი...";
                    case Russian:
                        return "Сплошной цвет...";
                    case Portuguese:
                        return "Cor sólida...";
                    case Brazilian:
                        return "Cor sólida...";
                    case Japanese:
                        return "単色...";
                    case Arabic:
                        return "لون خالص...";
                    case Italian:
                        return "Tinta unita...";
                    case Ukrainian:
                        return "Суцільний колір...";
                    case Polish:
                        return "Jednolity kolor...";
                    case Danish:
                        return "Ensfarvet...";
                    case Korean:
                        return "단색...";
                    case Hungarian:
                        return "Egyszínű...";
                    case Dutch:
                        return "Effen kleur...";
                    case Swedish:
                        return "Enfärgad...";
                    case Czech:
                        return "Jednobarevné...";
                    case Norwegian:
                        return "Ensfarget...";
                    case French:
                        return "Couleur unie...";
                    case Vietnamese:
                        return "Màu đơn sắc...";
                }
            }
        }

        /// <summary>
        /// Companion option to WebcamBackgroundSolidColor, with the same trailing "..." in every
        /// language and the same twenty-three cases. French returns the same word as the English
        /// default, but from its own case.
        /// </summary>
        public static string WebcamBackgroundImage
        {
            get
            {
                switch (lang)
                {
                    default:
                        return "Image...";
                    case Spanish:
                        return "Imagen...";
                    case Chinese:
                        return "图像...";
                    case ChineseTrad:
                        return "圖像...";
                    case German:
                        return "Bild...";
                    case Turkish:
                        return "Görüntü...";
                    case Georgian:
                        return "სურათი...";
                    case Russian:
                        return "Изображение...";
                    case Portuguese:
                        return "Imagem...";
                    case Brazilian:
                        return "Imagem...";
                    case Japanese:
                        return "画像...";
                    case Arabic:
                        return "صورة...";
                    case Italian:
                        return "Immagine...";
                    case Ukrainian:
                        return "Зображення...";
                    case Polish:
                        return "Obraz...";
                    case Danish:
                        return "Billede...";
                    case Korean:
                        return "이미지...";
                    case Hungarian:
                        return "Kép...";
                    case Dutch:
                        return "Afbeelding...";
                    case Swedish:
                        return "Bild...";
                    case Czech:
                        return "Obrázek...";
                    case Norwegian:
                        return "Bilde...";
                    case French:
                        return "Image...";
                    case Vietnamese:
                        return "Hình ảnh...";
                }
            }
        }

        /// <summary>
        /// Message template, not finished text: each translation contains exactly one "{0}"
        /// placeholder, so callers must pass it to a formatter such as string.Format with one
        /// argument, for example string.Format(text, "1920x1080") in English yields "The webcam
        /// resolution 1920x1080 is not available on this computer.". Shown unformatted, the braces
        /// would appear literally. Only Korean, French and Vietnamese are translated; others get
        /// English.
        /// </summary>
        public static string WebcamResolution0NotAvailable
        {
            get
            {
                switch (lang)
                {
                    // The placeholder sits in the middle of the sentence, so the inserted value is
                    // not simply appended; any new translation must keep exactly one "{0}" and no
                    // other braces, or formatting will fail or leave part of the text unfilled.
                    default:
                        return "The webcam resolution {0} is not available on this computer.";
                    // The Korean text writes both forms of the object particle after the
                    // placeholder, "을(를)", because the right form depends on the inserted value,
                    // which is not known until formatting.
                    case Korean:
                        return "이 컴퓨터에서는 웹캠 해상도 {0}을(를) 사용할 수 없습니다.";
                    case French:
                        return "La résolution de webcam {0} n'est pas disponible sur cet ordinateur.";
                    case Vietnamese:
                        return "Độ phân giải webcam {0} không khả dụng trên máy tính này.";
                }
            }
        }
    }
}
