/*
 * Returns label text for image effect settings and image export in the language held by the shared
 * lang value of the partial Resources2 class. Every property here switches on lang and returns one
 * hard-coded string. Nothing is cached and no property calls another, so each read runs its own
 * switch and reflects lang at that moment. Many strings keep an '&' before one character, and many
 * end in a colon, with or without a space before it. The text is returned exactly as written,
 * markers included, and any language without its own case gets the English default.
 */
using System;
using System.Windows;
using Newtonsoft.Json;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Label text for a color setting, chosen fresh on every get. Traced example: with lang set
        /// to Languages.German the switch jumps to that case and returns "&amp;Farbe:". With a
        /// value that has no case it falls to default and returns "C&amp;olor:". The Chinese,
        /// Korean and Vietnamese entries add the English marked letter in parentheses, as in
        /// "颜色(&amp;O)", so they mark the same O as the default.
        /// </summary>
        public static string Color
        {
            get
            {
                // The switch reads lang once per call. C# rejects two case labels for the same
                // enum value, so each listed language maps to exactly one string, and the order of
                // the cases has no effect on the result.
                switch (lang)
                {
                    case Languages.Spanish:
                        // Spanish puts a space before the colon, as most European entries here do,
                        // while the English default has none. Code that trims, splits or compares
                        // these labels must allow for both forms.
                        return "C&olor :";
                    case Languages.Chinese:
                        return "颜色(&O)";
                    case Languages.ChineseTrad:
                        return "顏色(&O)";
                    case Languages.German:
                        return "&Farbe:";
                    case Languages.Turkish:
                        return "Re&nk :";
                    case Languages.Georgian:
                        return "&ფერი :";
                    case Languages.Russian:
                        return "&Цвет:";
                    case Languages.Portuguese:
                        return "C&or :";
                    case Languages.Brazilian:
                        return "C&or :";
                    // Japanese returns "色" with neither '&' nor colon, so no character is marked
                    // for that language. The Polish and Danish entries below also come back
                    // without a marker.
                    case Languages.Japanese:
                        return "色";
                    case Languages.Arabic:
                        return "ال&لون :";
                    case Languages.Italian:
                        return "C&olore :";
                    case Languages.Ukrainian:
                        return "К&олір:";
                    case Languages.Polish:
                        return "Kolor :";
                    case Languages.Danish:
                        return "Farve";
                    case Languages.Hungarian:
                        return "Sz&ín :";
                    case Languages.Dutch:
                        return "K&leur :";
                    case Languages.Swedish:
                        return "&Färg :";
                    case Languages.Czech:
                        return "Bar&va :";
                    case Languages.Norwegian:
                        return "&Farge :";
                    case Languages.Vietnamese:
                        return "Màu (&O):";
                    case Languages.Korean:
                        return "색(&O):";
                    case Languages.French:
                        return "C&ouleur :";
                    // Any Languages value missing from the list above ends up here. A language
                    // added to the enum without its own case yields this English text rather than
                    // an error.
                    default:
                        return "C&olor:";
                }
            }
        }

        /// <summary>
        /// Label text for a type selection. Traced example: Languages.Chinese returns "类型(&amp;Y)",
        /// which marks the same Y as the default "T&amp;ype:". Georgian marks its first letter
        /// instead. The marked letter is picked per language and is not shared across entries.
        /// </summary>
        public static string LineType
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "T&ipo :";
                    case Languages.Chinese:
                        return "类型(&Y)";
                    case Languages.ChineseTrad:
                        return "類型(&Y)";
                    case Languages.German:
                        return "T&yp :";
                    case Languages.Turkish:
                        return "&Tür :";
                    case Languages.Georgian:
                        return "&სახეობა";
                    case Languages.Russian:
                        // The Russian entry has no '&', unlike the Ukrainian entry further down.
                        // Any caller that looks for or strips the marker must handle a string
                        // without one.
                        return "Тип:";
                    case Languages.Portuguese:
                        return "T&ipo :";
                    case Languages.Brazilian:
                        return "T&ipo :";
                    case Languages.Japanese:
                        return "線の種類";
                    case Languages.Arabic:
                        return "الن&وع :";
                    case Languages.Italian:
                        return "T&ipo :";
                    case Languages.Ukrainian:
                        return "Т&ип:";
                    case Languages.Polish:
                        return "&Typ :";
                    case Languages.Danish:
                        return "Type :";
                    case Languages.Hungarian:
                        return "Tí&pus :";
                    case Languages.Dutch:
                        return "T&ype :";
                    case Languages.Swedish:
                        return "&Typ :";
                    case Languages.Czech:
                        return "T&yp :";
                    case Languages.Norwegian:
                        return "T&ype :";
                    case Languages.Vietnamese:
                        return "Kiểu (&Y):";
                    case Languages.Korean:
                        return "유형(&Y):";
                    case Languages.French:
                        return "T&ype :";
                    default:
                        return "T&ype:";
                }
            }
        }

        /// <summary>
        /// Label text for a reflection setting. Each language marks its own letter: German marks g
        /// in "Spie&amp;gelung:", Russian marks р, and the default marks f in "Re&amp;flection:".
        /// Traditional Chinese and Simplified Chinese use different wording here, and both keep F
        /// in parentheses.
        /// </summary>
        public static string Reflection
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Re&flejo :";
                    case Languages.Chinese:
                        return "图像倒影(&F)";
                    case Languages.ChineseTrad:
                        return "圖片倒影(&F)";
                    case Languages.German:
                        return "Spie&gelung:";
                    case Languages.Turkish:
                        return "Yan&sıma :";
                    case Languages.Georgian:
                        return "&ანარეკლი";
                    case Languages.Russian:
                        return "От&ражение:";
                    // Portuguese and Brazilian are separate enum values with separate cases, so
                    // their text can differ, as it does here ("Re&flexão :" versus "Re&flexo:").
                    case Languages.Portuguese:
                        return "Re&flexão :";
                    case Languages.Brazilian:
                        return "Re&flexo:";
                    case Languages.Japanese:
                        return "反射";
                    case Languages.Arabic:
                        return "ان&عكاس :";
                    case Languages.Italian:
                        return "Ri&flesso :";
                    case Languages.Ukrainian:
                        return "Від&дзеркалення:";
                    case Languages.Polish:
                        return "&Odbicie :";
                    case Languages.Danish:
                        return "Refleks :";
                    case Languages.Hungarian:
                        return "Tü&kröződés :";
                    case Languages.Dutch:
                        return "Sp&iegelen :";
                    case Languages.Swedish:
                        return "&Spegling :";
                    case Languages.Czech:
                        return "Od&raz :";
                    case Languages.Norwegian:
                        return "Re&fleksjon :";
                    case Languages.Vietnamese:
                        return "Phản chiếu (&F):";
                    case Languages.Korean:
                        return "반사(&F):";
                    case Languages.French:
                        return "Ré&flexion :";
                    default:
                        return "Re&flection:";
                }
            }
        }

        /// <summary>
        /// Label text for a shadow setting. The default "Sha&amp;dow:" marks d, and Chinese
        /// "阴影(&amp;D)" keeps D in parentheses. The entries near the end differ from one another in
        /// form. Swedish "&amp;Skugga" and Norwegian "&amp;Skygge" have a marker but no colon,
        /// while Danish "Skygge :" has a colon but no marker.
        /// </summary>
        public static string Shadow
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "So&mbra :";
                    case Languages.Chinese:
                        return "阴影(&D)";
                    case Languages.ChineseTrad:
                        return "陰影(&D)";
                    case Languages.German:
                        return "&Schatten:";
                    case Languages.Turkish:
                        return "&Gölge :";
                    case Languages.Georgian:
                        return "&ჩრდილი";
                    case Languages.Russian:
                        // Russian returns "Тень:" without a marker, and the Polish and Danish
                        // entries in this switch do the same.
                        return "Тень:";
                    case Languages.Portuguese:
                        return "Sombrea&do :";
                    case Languages.Brazilian:
                        return "Som&bra :";
                    case Languages.Japanese:
                        return "影";
                    case Languages.Arabic:
                        return "ظ&ل :";
                    case Languages.Italian:
                        return "O&mbreggiatura :";
                    case Languages.Ukrainian:
                        return "Т&інь:";
                    case Languages.Polish:
                        return "Cień :";
                    case Languages.Danish:
                        return "Skygge :";
                    case Languages.Hungarian:
                        return "Árn&yék :";
                    case Languages.Dutch:
                        return "Sch&aduw :";
                    case Languages.Swedish:
                        return "&Skugga";
                    case Languages.Czech:
                        return "&Stín :";
                    case Languages.Norwegian:
                        return "&Skygge";
                    case Languages.Vietnamese:
                        return "Bóng đổ (&D):";
                    case Languages.Korean:
                        return "그림자(&D):";
                    case Languages.French:
                        return "O&mbre :";
                    default:
                        return "Sha&dow:";
                }
            }
        }

        /// <summary>
        /// Caption text for a confirming action. Most languages return "&amp;OK" unchanged, and
        /// only a few translate the word. Turkish gives "&amp;Tamam", Hungarian "&amp;Rendben",
        /// Ukrainian "&amp;Гаразд" and Spanish "&amp;Aceptar". The Chinese and Korean entries keep
        /// O in parentheses after their own word.
        /// </summary>
        public static string OK
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Aceptar";
                    case Languages.Chinese:
                        return "确定(&O)";
                    case Languages.ChineseTrad:
                        return "確定(&O)";
                    case Languages.German:
                        return "&OK";
                    case Languages.Turkish:
                        return "&Tamam";
                    case Languages.Georgian:
                        // Georgian and Japanese return their text without '&', so these two are
                        // the entries in this switch with no marked character.
                        return "კარგი";
                    case Languages.Russian:
                        return "&OK";
                    case Languages.Portuguese:
                        return "&OK";
                    case Languages.Brazilian:
                        return "&OK";
                    case Languages.Japanese:
                        return "OK";
                    case Languages.Arabic:
                        return "&موافق";
                    case Languages.Italian:
                        return "&OK";
                    case Languages.Ukrainian:
                        return "&Гаразд";
                    case Languages.Polish:
                        return "&OK";
                    case Languages.Danish:
                        return "&OK";
                    case Languages.Hungarian:
                        return "&Rendben";
                    case Languages.Dutch:
                        return "&OK";
                    case Languages.Swedish:
                        return "&OK";
                    case Languages.Czech:
                        return "&OK";
                    case Languages.Norwegian:
                        return "&OK";
                    case Languages.Vietnamese:
                        return "&OK";
                    case Languages.Korean:
                        return "확인(&O)";
                    case Languages.French:
                        return "&OK";
                    default:
                        // The default and most explicit cases return the same "&OK". Removing one
                        // of those cases would change nothing, because that language would fall
                        // through to this identical string.
                        return "&OK";
                }
            }
        }

        /// <summary>
        /// Label text for the distance or offset of the reflection. Traced example:
        /// Languages.Brazilian returns "Tamanho do ref&amp;lexo:", while Languages.Portuguese
        /// returns "Offse&amp;t de reflexão:", so the two differ in wording as well as in marked
        /// letter. German, Polish, Danish, Dutch, Georgian and Japanese return text with no marker.
        /// </summary>
        public static string ReflectionOffset
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Desplazamiento de&l reflejo:";
                    case Languages.Chinese:
                        return "倒影偏移(&T)";
                    case Languages.ChineseTrad:
                        return "倒影偏移(&T)";
                    case Languages.German:
                        return "Spiegelung Abstand:";
                    case Languages.Turkish:
                        return "Yansıma mesa&fesi:";
                    case Languages.Georgian:
                        return "ანარაკლის დაშორება";
                    case Languages.Russian:
                        return "Сдвиг от&ражения:";
                    case Languages.Portuguese:
                        return "Offse&t de reflexão:";
                    case Languages.Brazilian:
                        return "Tamanho do ref&lexo:";
                    case Languages.Japanese:
                        return "反射の間隔";
                    case Languages.Arabic:
                        return "تعدي&ل الانكعاس:";
                    case Languages.Italian:
                        return "Offse&t riflesso:";
                    case Languages.Ukrainian:
                        return "&Зсув віддзеркалення:";
                    case Languages.Polish:
                        return "Odległość pomiędzy odbiciami:";
                    case Languages.Danish:
                        return "Refleksafstand:";
                    case Languages.Hungarian:
                        return "Tükröz&ődés eltolása:";
                    case Languages.Dutch:
                        return "Spiegelen afstand:";
                    case Languages.Swedish:
                        return "&Speglingsavstånd:";
                    case Languages.Czech:
                        return "Pos&unutí odrazu:";
                    case Languages.Norwegian:
                        return "Refleksjons avs&tand:";
                    case Languages.Vietnamese:
                        return "Độ lệch phản chiếu (&T):";
                    case Languages.Korean:
                        return "반사 간격(&T):";
                    case Languages.French:
                        return "Offse&t de réflexion :";
                    default:
                        // The default marks t in "offse&t", and the Chinese, Korean and Vietnamese
                        // entries carry the same T in parentheses.
                        return "Reflection offse&t:";
                }
            }
        }

        /// <summary>
        /// Text for a group of border effects. No entry in this switch contains '&amp;' or a colon,
        /// so every language gets plain words with nothing to strip.
        /// </summary>
        public static string BorderEffects
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Efectos del borde";
                    case Languages.Chinese:
                        return "边框特效";
                    case Languages.ChineseTrad:
                        return "邊框效果";
                    case Languages.German:
                        return "Rahmeneffekte";
                    case Languages.Turkish:
                        return "Çerçeve efektleri";
                    case Languages.Georgian:
                        return "ჩარჩოს ეფექტები";
                    case Languages.Russian:
                        return "Эффекты для рамки";
                    case Languages.Portuguese:
                        return "Efeitos nas bordas";
                    case Languages.Brazilian:
                        return "Efeitos nas bordas";
                    case Languages.Japanese:
                        return "枠線効果";
                    case Languages.Arabic:
                        return "تاثيرات الحد";
                    case Languages.Italian:
                        return "Effetto bordo";
                    case Languages.Ukrainian:
                        return "Ефекти обрамлення";
                    case Languages.Polish:
                        return "Efekty obramowania";
                    case Languages.Danish:
                        return "Kanteffekter";
                    case Languages.Hungarian:
                        return "Szegélyhatások";
                    case Languages.Dutch:
                        return "Rand effecten";
                    case Languages.Swedish:
                        return "Ramlinje effekter";
                    case Languages.Czech:
                        return "Efekty okraje";
                    case Languages.Norwegian:
                        return "Kantlinje-effekter";
                    case Languages.Vietnamese:
                        return "Hiệu ứng đường viền";
                    case Languages.Korean:
                        return "테두리 효과";
                    case Languages.French:
                        return "Effets de bordures";
                    default:
                        return "Border effects";
                }
            }
        }

        /// <summary>
        /// Label text for a torn edge effect. No entry carries '&amp;'. Most end with a colon, but
        /// Chinese, Traditional Chinese and Portuguese do not. Code that expects a trailing colon,
        /// for example to remove it, therefore cannot rely on one here.
        /// </summary>
        public static string TornEdges
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Desgarrado :";
                    case Languages.Chinese:
                        return "撕边";
                    case Languages.ChineseTrad:
                        return "撕邊";
                    case Languages.German:
                        return "Zerfetzte Kanten:";
                    case Languages.Turkish:
                        return "Yırtık kenarlar :";
                    case Languages.Georgian:
                        return "კიდის ჩამოხევა :";
                    case Languages.Russian:
                        return "Рваные края:";
                    case Languages.Portuguese:
                        // Portuguese returns "Bordas recortadas" without a colon, while Brazilian
                        // returns "Bordas rasgadas :" with one. The separate cases allow this
                        // difference.
                        return "Bordas recortadas";
                    case Languages.Brazilian:
                        return "Bordas rasgadas :";
                    case Languages.Japanese:
                        return "輪郭効果 :";
                    case Languages.Arabic:
                        return "الحافات الممزقة :";
                    case Languages.Italian:
                        return "Angoli strappati :";
                    case Languages.Ukrainian:
                        return "Обірвані краї:";
                    case Languages.Polish:
                        return "Poszarpane brzegi :";
                    case Languages.Danish:
                        return "Revne kanter :";
                    case Languages.Hungarian:
                        return "Tépett szélek :";
                    case Languages.Dutch:
                        return "Gekartelde randen :";
                    case Languages.Swedish:
                        return "Rivna kanter :";
                    case Languages.Czech:
                        return "Otrhané okraje :";
                    case Languages.Norwegian:
                        return "Revne kanter :";
                    case Languages.Vietnamese:
                        return "Cạnh rách:";
                    case Languages.Korean:
                        return "찢어진 가장자리:";
                    case Languages.French:
                        return "Bords déchirés :";
                    default:
                        return "Torn edges:";
                }
            }
        }

        /// <summary>
        /// Text for an option to remove color. No entry ends with a colon. Some languages phrase it
        /// as grayscale or black and white, such as Spanish "&amp;Escala de grises", Danish
        /// "Gråskala" and French "Convertir en &amp;noir et blanc", while the default says
        /// "Re&amp;move colors". The meaning stays close, but the words and the marked letter vary.
        /// </summary>
        public static string RemoveColors
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Escala de grises";
                    case Languages.Chinese:
                        // Both Chinese entries here have no parenthesised letter, so they carry no
                        // marker, whereas Korean keeps M in "색상 제거(&M)".
                        return "清除颜色";
                    case Languages.ChineseTrad:
                        return "清除顏色";
                    case Languages.German:
                        return "Far&ben entfernen";
                    case Languages.Turkish:
                        return "Renkleri &kaldır";
                    case Languages.Georgian:
                        return "ფერე&ბის მოცილება";
                    case Languages.Russian:
                        return "Сделать чёрно-белым";
                    case Languages.Portuguese:
                        return "Remover cores";
                    case Languages.Brazilian:
                        return "Re&mover cores";
                    case Languages.Japanese:
                        return "モノクロ";
                    case Languages.Arabic:
                        return "از&الة الالوان";
                    case Languages.Italian:
                        return "Ri&muovi colori";
                    case Languages.Ukrainian:
                        return "Ви&лучити кольори";
                    case Languages.Polish:
                        return "&Usuń kolory";
                    case Languages.Danish:
                        return "Gråskala";
                    case Languages.Hungarian:
                        return "Színek eltáv&olítása";
                    case Languages.Dutch:
                        return "Ve&rwijder kleuren";
                    case Languages.Swedish:
                        return "&Tabort färger";
                    case Languages.Czech:
                        return "Odstra&nit barvy";
                    case Languages.Norwegian:
                        return "&Fjern farger";
                    case Languages.Vietnamese:
                        return "Chuyển sang thang xá&m";
                    case Languages.Korean:
                        return "색상 제거(&M)";
                    case Languages.French:
                        return "Convertir en &noir et blanc";
                    default:
                        return "Re&move colors";
                }
            }
        }
        /// <summary>
        /// Label text for a resizing setting. Most entries mark R or the first letter of their
        /// word. Both Chinese cases return the same "重置大小(&amp;R)". Swedish "&amp;Storleksändring"
        /// and Norwegian "End&amp;rer størrelse" end without a colon, unlike most others.
        /// </summary>
        public static string Resizing
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Redimensionar :";
                    case Languages.Chinese:
                        return "重置大小(&R)";
                    case Languages.ChineseTrad:
                        return "重置大小(&R)";
                    case Languages.German:
                        return "G&röße ändern:";
                    case Languages.Turkish:
                        return "&Boyut değişikliği :";
                    case Languages.Georgian:
                        return "&ზომის შეცვლა";
                    case Languages.Russian:
                        return "&Изменить размеры:";
                    case Languages.Portuguese:
                        return "&Redimensionar :";
                    case Languages.Brazilian:
                        return "&Redimensionar :";
                    case Languages.Japanese:
                        return "サイズ変更";
                    case Languages.Arabic:
                        return "&اعداة التحجيم :";
                    case Languages.Italian:
                        return "&Ridimensionamento :";
                    case Languages.Ukrainian:
                        return "&Зміна розмірів:";
                    case Languages.Polish:
                        return "&Zmiana rozmiaru :";
                    case Languages.Danish:
                        return "&Tilpas :";
                    case Languages.Hungarian:
                        return "Át&méretezés :";
                    case Languages.Dutch:
                        return "&Afmetingen aanpassen :";
                    case Languages.Swedish:
                        // Swedish and Norwegian are the only entries in this switch without a
                        // colon, and Japanese is the only one without a marker.
                        return "&Storleksändring";
                    case Languages.Czech:
                        return "Změna &velikosti :";
                    case Languages.Norwegian:
                        return "End&rer størrelse";
                    case Languages.Vietnamese:
                        return "Đổi kích thước (&R):";
                    case Languages.Korean:
                        return "크기 조정(&R):";
                    case Languages.French:
                        return "&Redimensionnement :";
                    default:
                        return "&Resizing:";
                }
            }
        }
        /// <summary>
        /// Label text for an effects setting. In this switch every listed language except Turkish
        /// marks a character. Traced example: Languages.Korean returns "효과(&amp;E):", which keeps
        /// the E of the default "&amp;Effects:". Languages.Turkish returns "Efektler :" unmarked.
        /// </summary>
        public static string Effects2
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Efectos :";
                    case Languages.Chinese:
                        return "特效(&E)";
                    case Languages.ChineseTrad:
                        return "效果(&E)";
                    case Languages.German:
                        return "&Effekte:";
                    case Languages.Turkish:
                        return "Efektler :";
                    case Languages.Georgian:
                        return "&ეფექტები";
                    case Languages.Russian:
                        return "&Эффекты:";
                    case Languages.Portuguese:
                        return "&Efeitos :";
                    case Languages.Brazilian:
                        return "&Efeitos :";
                    case Languages.Japanese:
                        // Here Japanese places '&' directly before a kanji, unlike its entries in
                        // the other properties, which carry no marker at all.
                        return "&効果";
                    case Languages.Arabic:
                        return "&تاثيرات :";
                    case Languages.Italian:
                        return "&Effetto :";
                    case Languages.Ukrainian:
                        return "&Ефекти:";
                    case Languages.Polish:
                        return "&Efekty :";
                    case Languages.Danish:
                        return "&Effekter :";
                    case Languages.Hungarian:
                        return "&Hatások :";
                    case Languages.Dutch:
                        return "&Effecten :";
                    case Languages.Swedish:
                        return "&Effekter :";
                    case Languages.Czech:
                        return "&Efekty :";
                    case Languages.Norwegian:
                        return "&Effekter :";
                    case Languages.Vietnamese:
                        return "Hiệu ứng (&E):";
                    case Languages.Korean:
                        return "효과(&E):";
                    case Languages.French:
                        return "&Effets :";
                    default:
                        return "&Effects:";
                }
            }
        }
        /// <summary>
        /// Text for exporting an image. No entry contains '&amp;' or a colon. Wording varies
        /// between "image" and "an image" across languages. For example, the default returns
        /// "Export an image" and Spanish returns "Exportar imagen", so the text has no single fixed
        /// form to match against.
        /// </summary>
        public static string ExportImage
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Exportar imagen";
                    case Languages.Chinese:
                        return "输出图像";
                    case Languages.ChineseTrad:
                        return "輸出圖像";
                    case Languages.German:
                        return "Bild exportieren";
                    case Languages.Turkish:
                        return "Görüntüyü Dışa Aktar";
                    case Languages.Georgian:
                        return "სურათის ექსპორტი";
                    case Languages.Russian:
                        return "Экспортировать изображение";
                    case Languages.Portuguese:
                        return "Exportar Imagem";
                    case Languages.Brazilian:
                        return "Exportar uma imagem";
                    case Languages.Japanese:
                        return "画像をエクスポート";
                    case Languages.Arabic:
                        return "تصدير الصورة";
                    case Languages.Italian:
                        return "Esporta immagine";
                    case Languages.Ukrainian:
                        return "Експорт зображення";
                    case Languages.Polish:
                        return "Eksportuj obraz";
                    case Languages.Danish:
                        return "Eksportér billede";
                    case Languages.Hungarian:
                        return "Kép exportálása";
                    case Languages.Dutch:
                        return "Beeld exporteren";
                    case Languages.Swedish:
                        return "Exportera en bild";
                    case Languages.Czech:
                        return "Exportovat obrázek";
                    case Languages.Norwegian:
                        return "Eksporter et bilde";
                    case Languages.Vietnamese:
                        return "Xuất ảnh";
                    case Languages.Korean:
                        return "이미지 내보내기";
                    case Languages.French:
                        return "Exporter une image";
                    default:
                        // A lang value with no case above returns this English text, the same
                        // fallback used by every other property in this class.
                        return "Export an image";
                }
            }
        }
    }
}
