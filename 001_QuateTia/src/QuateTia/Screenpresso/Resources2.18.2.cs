/*
 * Maps the current UI language to localized label text for an image-editing dialog: color, line
 * type, reflection, shadow, border effects, resizing, export and OK. Each static property is an
 * expression-bodied getter that switches on the shared lang value every time it is read. Nothing
 * is cached, so changing lang changes the next read of every label. Any language value without its
 * own arm, including values outside the listed Languages members, falls through to the English
 * text in the discard arm. In the usual Windows label convention, an '&' marks the next character
 * as the label's access key.
 */
using System;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns the color label for lang. With the default arm, "C&amp;olor:" gives access key
        /// O. The CJK arms append "(&amp;O)" so the key is still the Latin O even though the label
        /// text is not Latin. The Japanese "色", Polish and Danish strings contain no '&amp;', so
        /// they show no access key. The discard arm must stay last, because arms placed after it
        /// could never match and the compiler rejects them.
        /// </summary>
        public static string Color { get => lang switch
        {
            Languages.Spanish => "C&olor :",
            Languages.Chinese => "颜色(&O)",
            Languages.ChineseTrad => "顏色(&O)",
            Languages.German => "&Farbe:",
            Languages.Turkish => "Re&nk :",
            Languages.Georgian => "&ფერი :",
            Languages.Russian => "&Цвет:",
            Languages.Portuguese => "C&or :",
            Languages.Brazilian => "C&or :",
            Languages.Japanese => "色",
            Languages.Arabic => "ال&لون :",
            Languages.Italian => "C&olore :",
            Languages.Ukrainian => "К&олір:",
            Languages.Polish => "Kolor :",
            Languages.Danish => "Farve",
            Languages.Hungarian => "Sz&ín :",
            Languages.Dutch => "K&leur :",
            Languages.Swedish => "&Färg :",
            Languages.Czech => "Bar&va :",
            Languages.Norwegian => "&Farge :",
            Languages.Vietnamese => "Màu (&O):",
            Languages.Korean => "색(&O):",
            Languages.French => "C&ouleur :",
            _ => "C&olor:",
        }; }
        /// <summary>
        /// Returns the line-type label. The English "T&amp;ype:" puts the key on y, and the
        /// Chinese, Vietnamese and Korean arms append "(&amp;Y)" to keep the same key. Other
        /// languages pick their own letter; for example, Turkish "&amp;Tür :" keys on T. Russian
        /// "Тип:", Japanese and Danish have no '&amp;'. The trailing colon, with or without a space
        /// before it, is part of the returned text.
        /// </summary>
        public static string LineType { get => lang switch
        {
            Languages.Spanish => "T&ipo :",
            Languages.Chinese => "类型(&Y)",
            Languages.ChineseTrad => "類型(&Y)",
            Languages.German => "T&yp :",
            Languages.Turkish => "&Tür :",
            Languages.Georgian => "&სახეობა",
            Languages.Russian => "Тип:",
            Languages.Portuguese => "T&ipo :",
            Languages.Brazilian => "T&ipo :",
            Languages.Japanese => "線の種類",
            Languages.Arabic => "الن&وع :",
            Languages.Italian => "T&ipo :",
            Languages.Ukrainian => "Т&ип:",
            Languages.Polish => "&Typ :",
            Languages.Danish => "Type :",
            Languages.Hungarian => "Tí&pus :",
            Languages.Dutch => "T&ype :",
            Languages.Swedish => "&Typ :",
            Languages.Czech => "T&yp :",
            Languages.Norwegian => "T&ype :",
            Languages.Vietnamese => "Kiểu (&Y):",
            Languages.Korean => "유형(&Y):",
            Languages.French => "T&ype :",
            _ => "T&ype:",
        }; }
        /// <summary>
        /// Returns the reflection label. Trace for Languages.Swedish: the switch matches that arm
        /// and returns "&amp;Spegling :", whose key is S. For an unlisted language the result is
        /// "Re&amp;flection:", with key f. Portuguese and Brazilian have separate arms with
        /// different wording, "Re&amp;flexão :" and "Re&amp;flexo:".
        /// </summary>
        public static string Reflection { get => lang switch
        {
            Languages.Spanish => "Re&flejo :",
            Languages.Chinese => "图像倒影(&F)",
            Languages.ChineseTrad => "圖片倒影(&F)",
            Languages.German => "Spie&gelung:",
            Languages.Turkish => "Yan&sıma :",
            Languages.Georgian => "&ანარეკლი",
            Languages.Russian => "От&ражение:",
            Languages.Portuguese => "Re&flexão :",
            Languages.Brazilian => "Re&flexo:",
            Languages.Japanese => "反射",
            Languages.Arabic => "ان&عكاس :",
            Languages.Italian => "Ri&flesso :",
            Languages.Ukrainian => "Від&дзеркалення:",
            Languages.Polish => "&Odbicie :",
            Languages.Danish => "Refleks :",
            Languages.Hungarian => "Tü&kröződés :",
            Languages.Dutch => "Sp&iegelen :",
            Languages.Swedish => "&Spegling :",
            Languages.Czech => "Od&raz :",
            Languages.Norwegian => "Re&fleksjon :",
            Languages.Vietnamese => "Phản chiếu (&F):",
            Languages.Korean => "반사(&F):",
            Languages.French => "Ré&flexion :",
            _ => "Re&flection:",
        }; }
        /// <summary>
        /// Returns the shadow label. The English key d in "Sha&amp;dow:" matches the "(&amp;D)"
        /// suffix used by the CJK, Vietnamese and Korean arms. The Swedish and Norwegian strings
        /// end without a colon, unlike most others. The Russian, Japanese, Polish and Danish arms
        /// have no '&amp;'.
        /// </summary>
        public static string Shadow { get => lang switch
        {
            Languages.Spanish => "So&mbra :",
            Languages.Chinese => "阴影(&D)",
            Languages.ChineseTrad => "陰影(&D)",
            Languages.German => "&Schatten:",
            Languages.Turkish => "&Gölge :",
            Languages.Georgian => "&ჩრდილი",
            Languages.Russian => "Тень:",
            Languages.Portuguese => "Sombrea&do :",
            Languages.Brazilian => "Som&bra :",
            Languages.Japanese => "影",
            Languages.Arabic => "ظ&ل :",
            Languages.Italian => "O&mbreggiatura :",
            Languages.Ukrainian => "Т&інь:",
            Languages.Polish => "Cień :",
            Languages.Danish => "Skygge :",
            Languages.Hungarian => "Árn&yék :",
            Languages.Dutch => "Sch&aduw :",
            Languages.Swedish => "&Skugga",
            Languages.Czech => "&Stín :",
            Languages.Norwegian => "&Skygge",
            Languages.Vietnamese => "Bóng đổ (&D):",
            Languages.Korean => "그림자(&D):",
            Languages.French => "O&mbre :",
            _ => "Sha&dow:",
        }; }
        /// <summary>
        /// Returns the confirm-button caption. Most European arms and the default return the same
        /// "&amp;OK" with key O. Spanish "&amp;Aceptar", Turkish "&amp;Tamam" and Hungarian
        /// "&amp;Rendben" key on A, T and R instead. The Georgian and Japanese arms contain no
        /// '&amp;'.
        /// </summary>
        public static string OK { get => lang switch
        {
            Languages.Spanish => "&Aceptar",
            Languages.Chinese => "确定(&O)",
            Languages.ChineseTrad => "確定(&O)",
            Languages.German => "&OK",
            Languages.Turkish => "&Tamam",
            Languages.Georgian => "კარგი",
            Languages.Russian => "&OK",
            Languages.Portuguese => "&OK",
            Languages.Brazilian => "&OK",
            Languages.Japanese => "OK",
            Languages.Arabic => "&موافق",
            Languages.Italian => "&OK",
            Languages.Ukrainian => "&Гаразд",
            Languages.Polish => "&OK",
            Languages.Danish => "&OK",
            Languages.Hungarian => "&Rendben",
            Languages.Dutch => "&OK",
            Languages.Swedish => "&OK",
            Languages.Czech => "&OK",
            Languages.Norwegian => "&OK",
            Languages.Vietnamese => "&OK",
            Languages.Korean => "확인(&O)",
            Languages.French => "&OK",
            _ => "&OK",
        }; }
        /// <summary>
        /// Returns the label for the reflection offset setting. The English key is the lowercase t
        /// in "offse&amp;t:", and the Chinese, Vietnamese and Korean arms append "(&amp;T)".
        /// Chinese and ChineseTrad return the identical string. The German, Georgian, Japanese,
        /// Polish, Danish and Dutch arms carry no '&amp;'.
        /// </summary>
        public static string ReflectionOffset { get => lang switch
        {
            Languages.Spanish => "Desplazamiento de&l reflejo:",
            Languages.Chinese => "倒影偏移(&T)",
            Languages.ChineseTrad => "倒影偏移(&T)",
            Languages.German => "Spiegelung Abstand:",
            Languages.Turkish => "Yansıma mesa&fesi:",
            Languages.Georgian => "ანარაკლის დაშორება",
            Languages.Russian => "Сдвиг от&ражения:",
            Languages.Portuguese => "Offse&t de reflexão:",
            Languages.Brazilian => "Tamanho do ref&lexo:",
            Languages.Japanese => "反射の間隔",
            Languages.Arabic => "تعدي&ل الانكعاس:",
            Languages.Italian => "Offse&t riflesso:",
            Languages.Ukrainian => "&Зсув віддзеркалення:",
            Languages.Polish => "Odległość pomiędzy odbiciami:",
            Languages.Danish => "Refleksafstand:",
            Languages.Hungarian => "Tükröz&ődés eltolása:",
            Languages.Dutch => "Spiegelen afstand:",
            Languages.Swedish => "&Speglingsavstånd:",
            Languages.Czech => "Pos&unutí odrazu:",
            Languages.Norwegian => "Refleksjons avs&tand:",
            Languages.Vietnamese => "Độ lệch phản chiếu (&T):",
            Languages.Korean => "반사 간격(&T):",
            Languages.French => "Offse&t de réflexion :",
            _ => "Reflection offse&t:",
        }; }
        /// <summary>
        /// Returns the border-effects heading. None of its arms contains '&amp;', so this text
        /// never defines an access key in any language. It also has no trailing colon in any arm,
        /// unlike the field labels above it.
        /// </summary>
        public static string BorderEffects { get => lang switch
        {
            Languages.Spanish => "Efectos del borde",
            Languages.Chinese => "边框特效",
            Languages.ChineseTrad => "邊框效果",
            Languages.German => "Rahmeneffekte",
            Languages.Turkish => "Çerçeve efektleri",
            Languages.Georgian => "ჩარჩოს ეფექტები",
            Languages.Russian => "Эффекты для рамки",
            Languages.Portuguese => "Efeitos nas bordas",
            Languages.Brazilian => "Efeitos nas bordas",
            Languages.Japanese => "枠線効果",
            Languages.Arabic => "تاثيرات الحد",
            Languages.Italian => "Effetto bordo",
            Languages.Ukrainian => "Ефекти обрамлення",
            Languages.Polish => "Efekty obramowania",
            Languages.Danish => "Kanteffekter",
            Languages.Hungarian => "Szegélyhatások",
            Languages.Dutch => "Rand effecten",
            Languages.Swedish => "Ramlinje effekter",
            Languages.Czech => "Efekty okraje",
            Languages.Norwegian => "Kantlinje-effekter",
            Languages.Vietnamese => "Hiệu ứng đường viền",
            Languages.Korean => "테두리 효과",
            Languages.French => "Effets de bordures",
            _ => "Border effects",
        }; }
        /// <summary>
        /// Returns the torn-edges label. Like BorderEffects, no arm contains '&amp;', so there is
        /// no access key in any language. Most arms end in ":" or " :", but Chinese, ChineseTrad
        /// and Portuguese end without a colon.
        /// </summary>
        public static string TornEdges { get => lang switch
        {
            Languages.Spanish => "Desgarrado :",
            Languages.Chinese => "撕边",
            Languages.ChineseTrad => "撕邊",
            Languages.German => "Zerfetzte Kanten:",
            Languages.Turkish => "Yırtık kenarlar :",
            Languages.Georgian => "კიდის ჩამოხევა :",
            Languages.Russian => "Рваные края:",
            Languages.Portuguese => "Bordas recortadas",
            Languages.Brazilian => "Bordas rasgadas :",
            Languages.Japanese => "輪郭効果 :",
            Languages.Arabic => "الحافات الممزقة :",
            Languages.Italian => "Angoli strappati :",
            Languages.Ukrainian => "Обірвані краї:",
            Languages.Polish => "Poszarpane brzegi :",
            Languages.Danish => "Revne kanter :",
            Languages.Hungarian => "Tépett szélek :",
            Languages.Dutch => "Gekartelde randen :",
            Languages.Swedish => "Rivna kanter :",
            Languages.Czech => "Otrhané okraje :",
            Languages.Norwegian => "Revne kanter :",
            Languages.Vietnamese => "Cạnh rách:",
            Languages.Korean => "찢어진 가장자리:",
            Languages.French => "Bords déchirés :",
            _ => "Torn edges:",
        }; }
        /// <summary>
        /// Returns the label for removing colors. Some languages use a grayscale or black-and-white
        /// wording instead of a literal "remove colors". For example, French returns "Convertir en
        /// &amp;noir et blanc" with key n, and Spanish returns "&amp;Escala de grises" with key E.
        /// The Chinese, Russian, Portuguese, Japanese and Danish arms have no '&amp;'.
        /// </summary>
        public static string RemoveColors { get => lang switch
        {
            Languages.Spanish => "&Escala de grises",
            Languages.Chinese => "清除颜色",
            Languages.ChineseTrad => "清除顏色",
            Languages.German => "Far&ben entfernen",
            Languages.Turkish => "Renkleri &kaldır",
            Languages.Georgian => "ფერე&ბის მოცილება",
            Languages.Russian => "Сделать чёрно-белым",
            Languages.Portuguese => "Remover cores",
            Languages.Brazilian => "Re&mover cores",
            Languages.Japanese => "モノクロ",
            Languages.Arabic => "از&الة الالوان",
            Languages.Italian => "Ri&muovi colori",
            Languages.Ukrainian => "Ви&лучити кольори",
            Languages.Polish => "&Usuń kolory",
            Languages.Danish => "Gråskala",
            Languages.Hungarian => "Színek eltáv&olítása",
            Languages.Dutch => "Ve&rwijder kleuren",
            Languages.Swedish => "&Tabort färger",
            Languages.Czech => "Odstra&nit barvy",
            Languages.Norwegian => "&Fjern farger",
            Languages.Vietnamese => "Chuyển sang thang xá&m",
            Languages.Korean => "색상 제거(&M)",
            Languages.French => "Convertir en &noir et blanc",
            _ => "Re&move colors",
        }; }
        /// <summary>
        /// Returns the resizing label. The English key is R in "&amp;Resizing:", and the Chinese,
        /// Vietnamese and Korean arms keep R through the "(&amp;R)" suffix. Swedish and Norwegian
        /// end without a colon. The Japanese "サイズ変更" has no '&amp;'.
        /// </summary>
        public static string Resizing { get => lang switch
        {
            Languages.Spanish => "&Redimensionar :",
            Languages.Chinese => "重置大小(&R)",
            Languages.ChineseTrad => "重置大小(&R)",
            Languages.German => "G&röße ändern:",
            Languages.Turkish => "&Boyut değişikliği :",
            Languages.Georgian => "&ზომის შეცვლა",
            Languages.Russian => "&Изменить размеры:",
            Languages.Portuguese => "&Redimensionar :",
            Languages.Brazilian => "&Redimensionar :",
            Languages.Japanese => "サイズ変更",
            Languages.Arabic => "&اعداة التحجيم :",
            Languages.Italian => "&Ridimensionamento :",
            Languages.Ukrainian => "&Зміна розмірів:",
            Languages.Polish => "&Zmiana rozmiaru :",
            Languages.Danish => "&Tilpas :",
            Languages.Hungarian => "Át&méretezés :",
            Languages.Dutch => "&Afmetingen aanpassen :",
            Languages.Swedish => "&Storleksändring",
            Languages.Czech => "Změna &velikosti :",
            Languages.Norwegian => "End&rer størrelse",
            Languages.Vietnamese => "Đổi kích thước (&R):",
            Languages.Korean => "크기 조정(&R):",
            Languages.French => "&Redimensionnement :",
            _ => "&Resizing:",
        }; }
        /// <summary>
        /// Returns the effects label. The English key is E, and Vietnamese and Korean keep E
        /// through "(&amp;E)". The Japanese arm "&amp;効果" puts the '&amp;' directly before a
        /// non-Latin character rather than using a Latin suffix. The Turkish "Efektler :" has no
        /// '&amp;'.
        /// </summary>
        public static string Effects2 { get => lang switch
        {
            Languages.Spanish => "&Efectos :",
            Languages.Chinese => "特效(&E)",
            Languages.ChineseTrad => "效果(&E)",
            Languages.German => "&Effekte:",
            Languages.Turkish => "Efektler :",
            Languages.Georgian => "&ეფექტები",
            Languages.Russian => "&Эффекты:",
            Languages.Portuguese => "&Efeitos :",
            Languages.Brazilian => "&Efeitos :",
            Languages.Japanese => "&効果",
            Languages.Arabic => "&تاثيرات :",
            Languages.Italian => "&Effetto :",
            Languages.Ukrainian => "&Ефекти:",
            Languages.Polish => "&Efekty :",
            Languages.Danish => "&Effekter :",
            Languages.Hungarian => "&Hatások :",
            Languages.Dutch => "&Effecten :",
            Languages.Swedish => "&Effekter :",
            Languages.Czech => "&Efekty :",
            Languages.Norwegian => "&Effekter :",
            Languages.Vietnamese => "Hiệu ứng (&E):",
            Languages.Korean => "효과(&E):",
            Languages.French => "&Effets :",
            _ => "&Effects:",
        }; }
        /// <summary>
        /// Returns the export-image caption. No arm contains '&amp;' or a trailing colon, so the
        /// text defines no access key in any language. Unlisted languages get "Export an image",
        /// and Chinese and ChineseTrad differ only in simplified versus traditional characters.
        /// </summary>
        public static string ExportImage { get => lang switch
        {
            Languages.Spanish => "Exportar imagen",
            Languages.Chinese => "输出图像",
            Languages.ChineseTrad => "輸出圖像",
            Languages.German => "Bild exportieren",
            Languages.Turkish => "Görüntüyü Dışa Aktar",
            Languages.Georgian => "სურათის ექსპორტი",
            Languages.Russian => "Экспортировать изображение",
            Languages.Portuguese => "Exportar Imagem",
            Languages.Brazilian => "Exportar uma imagem",
            Languages.Japanese => "画像をエクスポート",
            Languages.Arabic => "تصدير الصورة",
            Languages.Italian => "Esporta immagine",
            Languages.Ukrainian => "Експорт зображення",
            Languages.Polish => "Eksportuj obraz",
            Languages.Danish => "Eksportér billede",
            Languages.Hungarian => "Kép exportálása",
            Languages.Dutch => "Beeld exporteren",
            Languages.Swedish => "Exportera en bild",
            Languages.Czech => "Exportovat obrázek",
            Languages.Norwegian => "Eksporter et bilde",
            Languages.Vietnamese => "Xuất ảnh",
            Languages.Korean => "이미지 내보내기",
            Languages.French => "Exporter une image",
            _ => "Export an image",
        }; }
    }
}
