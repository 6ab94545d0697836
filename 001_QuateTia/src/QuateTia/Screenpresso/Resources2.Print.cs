/*
 * Looks up user-interface texts in the language held by one private static field. Every property
 * getter uses the same two-level switch. The outer switch on Math.Abs(3) always lands in case 3,
 * and the inner switch then picks the string that matches the current value of lang. The class
 * keeps no other state, and its properties need no setup and no call order: each read evaluates
 * both switches again and returns a string literal. Eleven properties end their language switch
 * with a default that returns English. Image, Print, Codec, Video and Position return null for a
 * language value they do not list. Two properties return composite format strings with a {0}
 * placeholder for the caller to fill.
 */
using System;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// The class is static and not partial, so everything it keeps is the single field below and
    /// each property is a self-contained lookup. Callers read texts as Resources2.PrintPreview with
    /// no instance and no initialisation call, and any property may be read at any time, in any
    /// order.
    /// </summary>
    public static partial class Resources2
    {

        /// <summary>
        /// Caption text for images. Its language switch has no default section, so a lang value
        /// outside the twenty-four members it names ends at the trailing return null instead of
        /// getting English. Callers that put the result into a control should expect null in that
        /// case.
        /// </summary>
        public static string Image
        {
            // Nothing is allocated per call. Every return hands back a string literal, which .NET
            // interns, so two reads for the same language give the same string instance.
            get
            {
                // Math.Abs(3) is 3 on every call, so the selector is constant and control always
                // goes to case 3. The result therefore depends on lang alone.
                switch (Math.Abs(3))
                {
                    case 0: return "Image";
                    case 1: return "Изображение";
                    case 2: return "Imagem";
                    // The braces give case 3 its own block. A matched language returns from inside
                    // it, and the break after the inner switch is the only other way out.
                    case 3:
                        {
                            // lang is read once here, so a change to it made after this read does
                            // not affect the text this call returns.
                            switch (Resources2.lang)
                            {
                                case Languages.Arabic:
                                    return "صور";
                                case Languages.Brazilian:
                                    return "Imagem";
                                case Languages.Chinese:
                                    return "图片";
                                case Languages.ChineseTrad:
                                    return "圖片";
                                case Languages.Czech:
                                    return "Obrázek";
                                case Languages.Danish:
                                    return "Billede";
                                case Languages.Dutch:
                                    return "Foto";
                                // The English text appears only in this case. Because this
                                // property has no default, English is not what an unlisted
                                // language receives.
                                case Languages.English:
                                    return "Image";
                                case Languages.French:
                                    return "Image";
                                case Languages.Georgian:
                                    return "სურათი";
                                case Languages.German:
                                    return "Bild";
                                case Languages.Hungarian:
                                    return "Kép";
                                case Languages.Italian:
                                    return "Immagine";
                                case Languages.Japanese:
                                    return "写真";
                                case Languages.Korean:
                                    return "이미지";
                                case Languages.Norwegian:
                                    return "Bilde";
                                case Languages.Polish:
                                    return "Obraz";
                                case Languages.Portuguese:
                                    return "Imagem";
                                case Languages.Russian:
                                    return "Изображение";
                                case Languages.Spanish:
                                    return "Imagen";
                                case Languages.Swedish:
                                    return "Bild";
                                case Languages.Turkish:
                                    return "Resim";
                                case Languages.Ukrainian:
                                    return "Зображення";
                                case Languages.Vietnamese:
                                    return "Chụp";
                            }
                            // Reached only when no case matched, which for an enum means a value
                            // with no listed member, such as an integer cast to Languages. This
                            // break ends the outer switch's case 3 section, so control lands on
                            // the return null that follows.
                            break;
                        }
                    default: return null;
                }
                // For an unlisted language the result is null, not English. Calling a member on
                // the value, such as Length, would then throw NullReferenceException.
                return null;
            }
        }
        /// <summary>
        /// Print command label. It is built like Image, with no default in the language switch, so
        /// an unlisted lang value also yields null here.
        /// </summary>
        public static string Print
        {
            // Only a getter is declared, so assigning to Resources2.Print does not compile. The
            // returned text can change only through lang.
            get
            {
                switch (Math.Abs(3))
                {
                    case 0: return "Print";
                    case 1: return "Печать";
                    case 2: return "Imprimir";
                    case 3:
                        {
                            // Several members map to one text. Chinese and ChineseTrad return the
                            // same characters here, and Brazilian, Portuguese and Spanish all
                            // return Imprimir, so the returned string alone does not identify the
                            // language.
                            switch (Resources2.lang)
                            {
                                case Languages.Arabic:
                                    return "صور";
                                case Languages.Brazilian:
                                    return "Imprimir";
                                case Languages.Chinese:
                                    return "打印";
                                case Languages.ChineseTrad:
                                    return "打印";
                                case Languages.Czech:
                                    return "Tisk";
                                case Languages.Danish:
                                    return "Udskriv";
                                case Languages.Dutch:
                                    return "Print";
                                case Languages.English:
                                    return "Print";
                                case Languages.French:
                                    return "Imprimer";
                                case Languages.Georgian:
                                    return "ბეჭდვა";
                                case Languages.German:
                                    return "Drucken";
                                case Languages.Hungarian:
                                    return "Nyomtat";
                                case Languages.Italian:
                                    return "Stampa";
                                case Languages.Japanese:
                                    return "写真";
                                case Languages.Korean:
                                    return "프린트";
                                case Languages.Norwegian:
                                    return "Skriv ut";
                                case Languages.Polish:
                                    return "Drukuj";
                                case Languages.Portuguese:
                                    return "Imprimir";
                                case Languages.Russian:
                                    return "Печать";
                                case Languages.Spanish:
                                    return "Imprimir";
                                case Languages.Swedish:
                                    return "Skriv ut";
                                case Languages.Turkish:
                                    return "Yazdır";
                                case Languages.Ukrainian:
                                    return "Друк";
                                case Languages.Vietnamese:
                                    return "In";
                            }
                            // An unmatched language passes through this break to the final return
                            // null, so Print and Image give the same result for the same unlisted
                            // lang value.
                            break;
                        }
                    default: return null;
                }
                // Code that measures, formats or concatenates this label must handle the null that
                // arrives here.
                return null;
            }
        }
        /// <summary>
        /// Text shown when no hot key is set. From this property on, the language switch ends with
        /// a default section that returns English, so this property and the ten after it never
        /// return null, whatever lang holds. The pattern changes back at Codec.
        /// </summary>
        public static string NoHotKey
        {
            // The text is recomputed on every read and nothing raises a change notification. A
            // screen that captured it earlier keeps the old language after lang changes, until it
            // reads the property again.
            get
            {
                switch (Math.Abs(3))
                {
                    case 0: return "Sin tecla de acceso rápido";
                    case 1: return "Немає гарячої клавіші";
                    case 2: return "Нет горячей клавиши";
                    case 3:
                        {
                            // Every section of this switch, including default, returns. That makes
                            // the end of case 3 unreachable, which is why case 3 needs no break
                            // and the getter needs no trailing return. Adding a case without a
                            // return would stop this getter from compiling.
                            switch (Resources2.lang)
                            {
                                case Languages.Arabic:
                                    return "لا مفاتيح نشطة";
                                case Languages.Brazilian:
                                    return "Nenhuma tecla de atalho";
                                case Languages.Chinese:
                                    return "无热键";
                                case Languages.ChineseTrad:
                                    return "無熱鍵";
                                case Languages.Czech:
                                    return "Žádná klávesová zkratka";
                                case Languages.Danish:
                                    return "Ingen genvej";
                                case Languages.Dutch:
                                    return "Geen sneltoets";
                                case Languages.English:
                                    return "No hot key";
                                case Languages.French:
                                    return "Pas de raccourci clavier";
                                case Languages.Georgian:
                                    return "ღილაკის გაუქმება";
                                case Languages.German:
                                    return "Keine Tastenkombination";
                                case Languages.Hungarian:
                                    return "Nincs gyorsgomb";
                                case Languages.Italian:
                                    return "Nessun tasto di scelta rapida";
                                case Languages.Japanese:
                                    return "ホットキーがありません";
                                case Languages.Korean:
                                    return "단축키 제거";
                                case Languages.Norwegian:
                                    return "Ingen hurtigtast";
                                case Languages.Polish:
                                    return "Brak skrótów klawiszowych";
                                case Languages.Portuguese:
                                    return "Sem atalho";
                                case Languages.Russian:
                                    return "Нет горячей клавиши";
                                case Languages.Spanish:
                                    return "Sin tecla de acceso rápido";
                                case Languages.Swedish:
                                    return "Ingen snabbtangent";
                                case Languages.Turkish:
                                    return "Kısayol yok";
                                case Languages.Ukrainian:
                                    return "Немає гарячої клавіші";
                                case Languages.Vietnamese:
                                    return "Không có phím tắt";
                                // Fallback for any value not named above. It repeats the English
                                // text, so a caller cannot tell from the string whether lang was
                                // English or an unlisted value.
                                default:
                                    return "No hot key";
                            }
                        }
                    default: return null;
                }
            }
        }
        /// <summary>
        /// Title for the print preview. It has the same shape as NoHotKey, so it always returns a
        /// string.
        /// </summary>
        public static string PrintPreview
        {
            get
            {
                switch (Math.Abs(3))
                {
                    case 0: return "Vista previa de impresión";
                    case 1: return "Попередній перегляд друку";
                    case 2: return "Предварительный просмотр";
                    case 3:
                        {
                            // Each entry is a complete phrase rather than the Print text plus a
                            // suffix, so word order can differ by language, as in Dutch Afdruk
                            // voorbeeld against English Print Preview.
                            switch (Resources2.lang)
                            {
                                case Languages.Arabic:
                                    return "معاينة الطباعة";
                                case Languages.Brazilian:
                                    return "Pré-visualizar impressão";
                                case Languages.Chinese:
                                    return "打印预览";
                                case Languages.ChineseTrad:
                                    return "打印預覽";
                                case Languages.Czech:
                                    return "Náhled tisku";
                                case Languages.Danish:
                                    return "Vis udskrift";
                                case Languages.Dutch:
                                    return "Afdruk voorbeeld";
                                case Languages.English:
                                    return "Print Preview";
                                case Languages.French:
                                    return "Aperçu avant impression";
                                case Languages.Georgian:
                                    return "გადახედვა დაბეჭდვამდე";
                                case Languages.German:
                                    return "Druckvorschau";
                                case Languages.Hungarian:
                                    return "Nyomtatási előnézet";
                                case Languages.Italian:
                                    return "Anteprima di stampa";
                                case Languages.Japanese:
                                    return "印刷プレビュー";
                                case Languages.Korean:
                                    return "인쇄 미리 보기";
                                case Languages.Norwegian:
                                    return "Forhåndsvisning av utskrift";
                                case Languages.Polish:
                                    return "Podgląd wydruku";
                                case Languages.Portuguese:
                                    return "Pré-visualização da impressão";
                                case Languages.Russian:
                                    return "Предварительный просмотр";
                                case Languages.Spanish:
                                    return "Vista previa de impresión";
                                case Languages.Swedish:
                                    return "Förhandsvisning utskrift";
                                case Languages.Turkish:
                                    return "Baskı Önizleme";
                                case Languages.Ukrainian:
                                    return "Попередній перегляд друку";
                                case Languages.Vietnamese:
                                    return "Xem trước khi in";
                                // Unlisted languages get the English title, with both words
                                // capitalised as in the English case.
                                default:
                                    return "Print Preview";
                            }
                        }
                    default: return null;
                }
            }
        }
        /// <summary>
        /// Heading for the print orientation setting. Unlike Orientation below, none of its texts
        /// carries an ampersand, so it is plain text with no marked key.
        /// </summary>
        public static string PrintOrientation
        {
            get
            {
                switch (Math.Abs(3))
                {
                    case 0: return "Orientación de la impresion";
                    case 1: return "Орієнтація друку";
                    case 2: return "Ориентация печати";
                    case 3:
                        {
                            // If a member is added to Languages without a case in this switch, it
                            // reaches the default and gets the English heading. In Image, Print,
                            // Codec, Video and Position the same member would get null.
                            switch (Resources2.lang)
                            {
                                case Languages.Arabic:
                                    return "توجيه الطابعة";
                                case Languages.Brazilian:
                                    return "Orientação da impressão";
                                case Languages.Chinese:
                                    return "打印定向";
                                case Languages.ChineseTrad:
                                    return "打印定向";
                                case Languages.Czech:
                                    return "Orientace tisku";
                                case Languages.Danish:
                                    return "Udskriftstype";
                                case Languages.Dutch:
                                    return "Afdrukstand";
                                case Languages.English:
                                    return "Print Orientation";
                                case Languages.French:
                                    return "Orientation de l'impression";
                                case Languages.Georgian:
                                    return "გვერდის მიმართულება";
                                case Languages.German:
                                    return "Druckausrichtung";
                                case Languages.Hungarian:
                                    return "Nyomtatási irány";
                                case Languages.Italian:
                                    return "Orientamento stampa";
                                case Languages.Japanese:
                                    return "印刷方向";
                                case Languages.Korean:
                                    return "인쇄 방향";
                                case Languages.Norwegian:
                                    return "Utskriftsretning";
                                case Languages.Polish:
                                    return "Orientacja wydruku";
                                case Languages.Portuguese:
                                    return "Orientação da impressão";
                                case Languages.Russian:
                                    return "Ориентация печати";
                                case Languages.Spanish:
                                    return "Orientación de la impresion";
                                case Languages.Swedish:
                                    return "Utskriftsriktning";
                                case Languages.Turkish:
                                    return "Yazdırma Yönü";
                                case Languages.Ukrainian:
                                    return "Орієнтація друку";
                                case Languages.Vietnamese:
                                    return "Hướng in";
                                // The English heading is returned for every value the switch does
                                // not name.
                                default:
                                    return "Print Orientation";
                            }
                        }
                    default: return null;
                }
            }
        }
        /// <summary>
        /// Orientation label with a mnemonic marker: the ampersand precedes the character that
        /// labels and menus following the ampersand convention underline and bind to Alt plus that
        /// key. A control that does not follow the convention shows the ampersand itself, so these
        /// texts fit controls that handle it.
        /// </summary>
        public static string Orientation
        {
            get
            {
                switch (Math.Abs(3))
                {
                    case 0: return "&Orientación";
                    case 1: return "&Орієнтація";
                    case 2: return "&Ориентация";
                    case 3:
                        {
                            switch (Resources2.lang)
                            {
                                case Languages.Arabic:
                                    return "&التوجيه";
                                case Languages.Brazilian:
                                    return "&Orientação";
                                // The two Chinese entries have no ampersand, so in those languages
                                // the label marks no key at all.
                                case Languages.Chinese:
                                    return "定向";
                                case Languages.ChineseTrad:
                                    return "定向";
                                case Languages.Czech:
                                    return "&Orientace";
                                // The ampersand sits before the y, so the Danish label marks y as
                                // its key rather than its first letter.
                                case Languages.Danish:
                                    return "T&ype";
                                case Languages.Dutch:
                                    return "&Afdrukstand";
                                case Languages.English:
                                    return "&Orientation";
                                case Languages.French:
                                    return "&Orientation";
                                case Languages.Georgian:
                                    return "&ორიენტაცია";
                                case Languages.German:
                                    return "&Ausrichtung";
                                case Languages.Hungarian:
                                    return "&Irány";
                                case Languages.Italian:
                                    return "&Orientamento";
                                case Languages.Japanese:
                                    return "&画像の向き";
                                // Korean leaves the word unmarked and appends (&O), so the key is
                                // O as in English even though the word contains no O. Vietnamese
                                // below does the same.
                                case Languages.Korean:
                                    return "방향(&O)";
                                case Languages.Norwegian:
                                    return "&Orientering";
                                case Languages.Polish:
                                    return "&Orientacja";
                                case Languages.Portuguese:
                                    return "&Orientação";
                                case Languages.Russian:
                                    return "&Ориентация";
                                case Languages.Spanish:
                                    return "&Orientación";
                                case Languages.Swedish:
                                    return "&Riktning";
                                case Languages.Turkish:
                                    return "&Yönlendirme";
                                case Languages.Ukrainian:
                                    return "&Орієнтація";
                                case Languages.Vietnamese:
                                    return "Hướng (&O)";
                                // Unlisted languages get the English label and with it the O key.
                                default:
                                    return "&Orientation";
                            }
                        }
                    default: return null;
                }
            }
        }
        /// <summary>
        /// Text for the portrait page layout option. It is always non-null because of the English
        /// default. Spanish returns Vertical and Italian Verticale, so in those languages the
        /// option is named by direction.
        /// </summary>
        public static string Portrait
        {
            get
            {
                switch (Math.Abs(3))
                {
                    case 0: return "Vertical";
                    case 1: return "Книжна";
                    case 2: return "Вертикальная";
                    case 3:
                        {
                            // Cases are listed alphabetically by member name; the order has no
                            // effect on the result. C# rejects a second case for the same member,
                            // so each language has exactly one Portrait text.
                            switch (Resources2.lang)
                            {
                                case Languages.Arabic:
                                    return "عمودي";
                                case Languages.Brazilian:
                                    return "Retrato";
                                case Languages.Chinese:
                                    return "肖像";
                                case Languages.ChineseTrad:
                                    return "肖像";
                                case Languages.Czech:
                                    return "Na výšku";
                                case Languages.Danish:
                                    return "Portræt";
                                case Languages.Dutch:
                                    return "Staand";
                                case Languages.English:
                                    return "Portrait";
                                case Languages.French:
                                    return "Portrait";
                                case Languages.Georgian:
                                    return "პორტრეტი";
                                case Languages.German:
                                    return "Hochformat";
                                case Languages.Hungarian:
                                    return "Portré";
                                case Languages.Italian:
                                    return "Verticale";
                                case Languages.Japanese:
                                    return "縦向き";
                                case Languages.Korean:
                                    return "세로";
                                case Languages.Norwegian:
                                    return "Portrett";
                                case Languages.Polish:
                                    return "Portret";
                                case Languages.Portuguese:
                                    return "Retrato";
                                case Languages.Russian:
                                    return "Вертикальная";
                                case Languages.Spanish:
                                    return "Vertical";
                                case Languages.Swedish:
                                    return "Porträtt";
                                case Languages.Turkish:
                                    return "Dikey";
                                case Languages.Ukrainian:
                                    return "Книжна";
                                case Languages.Vietnamese:
                                    return "Dọc";
                                // The English fallback keeps this property non-null for any lang
                                // value, and Landscape below has the same fallback.
                                default:
                                    return "Portrait";
                            }
                        }
                    default: return null;
                }
            }
        }
        /// <summary>
        /// Text for the landscape page layout option. It mirrors Portrait: both fall back to
        /// English, so an unlisted language always shows the English pair together.
        /// </summary>
        public static string Landscape
        {
            get
            {
                switch (Math.Abs(3))
                {
                    case 0: return "Horizontal";
                    case 1: return "Альбомна";
                    case 2: return "Альбомная";
                    case 3:
                        {
                            // Spanish returns Horizontal and Italian Orizzontale, which mirror
                            // their Vertical and Verticale in Portrait.
                            switch (Resources2.lang)
                            {
                                case Languages.Arabic:
                                    return "افقي";
                                case Languages.Brazilian:
                                    return "Paisagem";
                                case Languages.Chinese:
                                    return "美化";
                                case Languages.ChineseTrad:
                                    return "美化";
                                case Languages.Czech:
                                    return "Na šířku";
                                case Languages.Danish:
                                    return "Landskab";
                                case Languages.Dutch:
                                    return "Liggend";
                                case Languages.English:
                                    return "Landscape";
                                case Languages.French:
                                    return "Paysage";
                                case Languages.Georgian:
                                    return "ლანდშაფტი";
                                case Languages.German:
                                    return "Querformat";
                                case Languages.Hungarian:
                                    return "Tájkép";
                                case Languages.Italian:
                                    return "Orizzontale";
                                case Languages.Japanese:
                                    return "横向き";
                                case Languages.Korean:
                                    return "가로";
                                case Languages.Norwegian:
                                    return "Landskap";
                                case Languages.Polish:
                                    return "Krajobraz";
                                case Languages.Portuguese:
                                    return "Paisagem";
                                case Languages.Russian:
                                    return "Альбомная";
                                case Languages.Spanish:
                                    return "Horizontal";
                                case Languages.Swedish:
                                    return "Landskap";
                                case Languages.Turkish:
                                    return "Yatay";
                                case Languages.Ukrainian:
                                    return "Альбомна";
                                case Languages.Vietnamese:
                                    return "Ngang";
                                default:
                                    return "Landscape";
                            }
                        }
                    default: return null;
                }
            }
        }
        /// <summary>
        /// Heading for where the image sits on the printed page. It falls back to English, whereas
        /// Position, the shorter label at the end of the class, returns null for the same unlisted
        /// language value.
        /// </summary>
        public static string PrintPosition
        {
            get
            {
                switch (Math.Abs(3))
                {
                    case 0: return "Posición de la imagen";
                    case 1: return "Позиція зображення";
                    case 2: return "Позиция изображения";
                    case 3:
                        {
                            // These texts are fuller phrases than Position's, for example English
                            // Image position against Position, so the two properties do not
                            // produce interchangeable strings.
                            switch (Resources2.lang)
                            {
                                case Languages.Arabic:
                                    return "موقع الصورة";
                                case Languages.Brazilian:
                                    return "Posição da imagem";
                                case Languages.Chinese:
                                    return "图像位置";
                                case Languages.ChineseTrad:
                                    return "圖像位置";
                                case Languages.Czech:
                                    return "Umístění obrázku";
                                case Languages.Danish:
                                    return "Billedposition";
                                case Languages.Dutch:
                                    return "Beeld positie";
                                case Languages.English:
                                    return "Image position";
                                case Languages.French:
                                    return "Position de l'image";
                                case Languages.Georgian:
                                    return "სურათის მდებარეობა";
                                case Languages.German:
                                    return "Bildposition";
                                case Languages.Hungarian:
                                    return "Kép elhelyezkedése";
                                case Languages.Italian:
                                    return "Posizione immagine";
                                case Languages.Japanese:
                                    return "画像の位置";
                                case Languages.Korean:
                                    return "이미지 위치";
                                case Languages.Norwegian:
                                    return "Bildeposisjon";
                                case Languages.Polish:
                                    return "Pozycja obrazu";
                                case Languages.Portuguese:
                                    return "Posição da imagem";
                                case Languages.Russian:
                                    return "Позиция изображения";
                                case Languages.Spanish:
                                    return "Posición de la imagen";
                                case Languages.Swedish:
                                    return "Bildposition";
                                case Languages.Turkish:
                                    return "Görüntü konumu";
                                case Languages.Ukrainian:
                                    return "Позиція зображення";
                                case Languages.Vietnamese:
                                    return "Vị trí ảnh";
                                // English heading for any lang value without its own case.
                                default:
                                    return "Image position";
                            }
                        }
                    default: return null;
                }
            }
        }
        /// <summary>
        /// Text for the fit-to-page option, with an English fallback. Lengths vary widely, from Vừa
        /// trang to Přizpůsobit velikosti stránky, so a control sized for the English text may clip
        /// some translations.
        /// </summary>
        public static string FitToPage
        {
            get
            {
                switch (Math.Abs(3))
                {
                    case 0: return "Ajustar a la página";
                    case 1: return "За розміром сторінки";
                    case 2: return "По размеру страницы";
                    case 3:
                        {
                            // None of these texts carries an ampersand or a placeholder, so they
                            // can be shown as they are, without string.Format or mnemonic
                            // handling.
                            switch (Resources2.lang)
                            {
                                case Languages.Arabic:
                                    return "ملائمة للصفحة";
                                case Languages.Brazilian:
                                    return "Ajustar à página";
                                case Languages.Chinese:
                                    return "调整到适合页面";
                                case Languages.ChineseTrad:
                                    return "調整到適合頁面";
                                case Languages.Czech:
                                    return "Přizpůsobit velikosti stránky";
                                case Languages.Danish:
                                    return "Pas til side";
                                case Languages.Dutch:
                                    return "Passend maken";
                                case Languages.English:
                                    return "Fit to page";
                                case Languages.French:
                                    return "Adapter à la page";
                                case Languages.Georgian:
                                    return "გვერდზე მორგება";
                                case Languages.German:
                                    return "An Seite einpassen";
                                case Languages.Hungarian:
                                    return "Illesztés a lapra";
                                case Languages.Italian:
                                    return "Riempi la pagina";
                                case Languages.Japanese:
                                    return "ページに合わせる";
                                case Languages.Korean:
                                    return "페이지에 맞춤";
                                case Languages.Norwegian:
                                    return "Tilpass til siden";
                                case Languages.Polish:
                                    return "Dopasuj do strony";
                                case Languages.Portuguese:
                                    return "Encaixar a página";
                                case Languages.Russian:
                                    return "По размеру страницы";
                                case Languages.Spanish:
                                    return "Ajustar a la página";
                                case Languages.Swedish:
                                    return "Passa på sidan";
                                case Languages.Turkish:
                                    return "Sayfaya sığdır";
                                case Languages.Ukrainian:
                                    return "За розміром сторінки";
                                case Languages.Vietnamese:
                                    return "Vừa trang";
                                default:
                                    return "Fit to page";
                            }
                        }
                    default: return null;
                }
            }
        }
        /// <summary>
        /// Composite format string with one placeholder, {0}, to be passed to string.Format with
        /// the value to insert. With lang English, string.Format(text, "X") gives Video codec X has
        /// raised an internal error. Calling string.Format with no argument throws FormatException,
        /// because nothing fills index 0.
        /// </summary>
        public static string VideoCodec0HasRaisedAnInternalError
        {
            get
            {
                switch (Math.Abs(3))
                {
                    case 0: return "El codec de video {0} ha generado un error interno.";
                    case 1: return "Відео-кодек {0} викликав внутрішню помилку.";
                    case 2: return "Видео кодек {0} вызвал внутреннюю ошибку.";
                    case 3:
                        {
                            // Every entry contains exactly one {0} and no other braces, so
                            // string.Format accepts each of them with a single argument. A literal
                            // brace added to a translation would have to be doubled as {{ or }} to
                            // avoid FormatException.
                            switch (Resources2.lang)
                            {
                                case Languages.Arabic:
                                    return "ترميز الفيديو: {0}وقد اثارت خطا داخلي.";
                                case Languages.Brazilian:
                                    return "O codec de vídeo {0} gerou um erro interno.";
                                case Languages.Chinese:
                                    return "视频编码器{0}出现内部错误.";
                                case Languages.ChineseTrad:
                                    return "視頻編碼器{0}出現內部錯誤.";
                                case Languages.Czech:
                                    return "Video kodek {0} vyvolal vnitřní chybu.";
                                case Languages.Danish:
                                    return "Videocodec {0} intern fejl.";
                                case Languages.Dutch:
                                    return "Video codec {0} heeft een interne fout.";
                                case Languages.English:
                                    return "Video codec {0} has raised an internal error.";
                                case Languages.French:
                                    return "Le codec video {0} a généré une erreur interne.";
                                case Languages.Georgian:
                                    return "ვიდეო კოდეკში {0} აღმოჩენილია შიდა შეცდომა.";
                                case Languages.German:
                                    return "Es ist ein interner Fehler im Videocodec {0} aufgetreten.";
                                case Languages.Hungarian:
                                    return "A(z) {0} videókodek belső hibát okozott.";
                                case Languages.Italian:
                                    return "Il codec video {0} ha generato un errore.";
                                case Languages.Japanese:
                                    return "コーデック動画{0}に内部エラーが発生しました。";
                                case Languages.Korean:
                                    return "동영상 코덱 {0}에서 내부 오류가 발생했습니다.";
                                case Languages.Norwegian:
                                    return "Videokodeken {0} har gitt en intern feil.";
                                case Languages.Polish:
                                    return "Kodek wideo {0} napotkał na błąd wewnętrzny.";
                                case Languages.Portuguese:
                                    return "Codec do video {0} criou um erro interno.";
                                case Languages.Russian:
                                    return "Видео кодек {0} вызвал внутреннюю ошибку.";
                                case Languages.Spanish:
                                    return "El codec de video {0} ha generado un error interno.";
                                case Languages.Swedish:
                                    return "Video codec {0} har höjt ett internt fel.";
                                // Turkish starts with {0}, and Chinese, Japanese and Korean put it
                                // before the verb. Callers therefore cannot assume the argument
                                // follows fixed words; string.Format fills the placeholder
                                // wherever it stands.
                                case Languages.Turkish:
                                    return "{0} video kodekte dahili bir hata meydana geldi.";
                                case Languages.Ukrainian:
                                    return "Відео-кодек {0} викликав внутрішню помилку.";
                                case Languages.Vietnamese:
                                    return "Codec video {0} đã gặp lỗi nội bộ.";
                                // The fallback is the English format string, so the placeholder is
                                // present on every path and the same single argument works for
                                // every lang value.
                                default:
                                    return "Video codec {0} has raised an internal error.";
                            }
                        }
                    default: return null;
                }
            }
        }
        /// <summary>
        /// Prompt about recovering an activation key, with an English fallback. Spacing before the
        /// question mark varies by entry: several put a space before ?, and Japanese uses the
        /// full-width ？. Code that splits or trims on the question mark gets different results per
        /// language.
        /// </summary>
        public static string RecoverYourActivationKey
        {
            get
            {
                switch (Math.Abs(3))
                {
                    case 0: return "Necesita su clave de activacion ?";
                    case 1: return "Потрібен ключ активації?";
                    case 2: return "Нужен ключ активации?";
                    case 3:
                        {
                            // These texts have no placeholder, so passing one through
                            // string.Format with extra arguments leaves it unchanged.
                            switch (Resources2.lang)
                            {
                                case Languages.Arabic:
                                    return "تحتاج رمز تفعيلك؟";
                                case Languages.Brazilian:
                                    return "Necessita da sua chave de ativação ?";
                                case Languages.Chinese:
                                    return "需要您的激活密钥。";
                                case Languages.ChineseTrad:
                                    return "需要您的激活金鑰 ?";
                                case Languages.Czech:
                                    return "Potřebujete aktivační klíč?";
                                case Languages.Danish:
                                    return "Glemt licensnøgle ?";
                                case Languages.Dutch:
                                    return "Activerings sleutel is nodig ?";
                                case Languages.English:
                                    return "Lost activation key?";
                                case Languages.French:
                                    return "Clé d'activation perdue ?";
                                case Languages.Georgian:
                                    return "გსურთ, თქვენი აქტივაციის კოდი ?";
                                case Languages.German:
                                    return "Benötigen Sie Ihren Aktivierungsschlüssel?";
                                case Languages.Hungarian:
                                    return "Szüksége van az aktivációs kulcsra ?";
                                case Languages.Italian:
                                    return "Ti serve la chiave di attivazione ?";
                                case Languages.Japanese:
                                    return "ライセンスキーを購入しますか？";
                                case Languages.Korean:
                                    return "활성화 키를 잃어버리셨나요?";
                                case Languages.Norwegian:
                                    return "Mistet aktiveringsnøkkelen?";
                                case Languages.Polish:
                                    return "Potrzebujesz swojego klucza aktywacyjnego ?";
                                case Languages.Portuguese:
                                    return "Precisa da sua chave de ativação ?";
                                case Languages.Russian:
                                    return "Нужен ключ активации?";
                                case Languages.Spanish:
                                    return "Necesita su clave de activacion ?";
                                case Languages.Swedish:
                                    return "Behöver du aktiveringsnyckeln ?";
                                case Languages.Turkish:
                                    return "Etkinleştirme anahtarı mı gerekiyor ?";
                                case Languages.Ukrainian:
                                    return "Потрібен ключ активації?";
                                case Languages.Vietnamese:
                                    return "Mất khóa kích hoạt?";
                                // The English prompt is returned for unlisted languages, so the
                                // property never yields null.
                                default:
                                    return "Lost activation key?";
                            }
                        }
                    default: return null;
                }
            }
        }
        /// <summary>
        /// Second format string with {0}, here placed inside a sentence. With lang English,
        /// string.Format(text, "App") gives Please notice App is not optimized to record movies but
        /// only screen activities.
        /// </summary>
        public static string PleaseNotice0IsNotOptimizedToRecordMovies
        {
            get
            {
                switch (Math.Abs(3))
                {
                    case 0: return "Por favor tenga en cuenta que {0} no está optimizado para grabar películas sino solo actividades de pantalla.";
                    case 1: return "Будь ласка, зверніть увагу, що {0} не призначено для запису фільмів а лише активності на екрані.";
                    case 2: return "Обратите внимание, что {0} не оптимизирована для записи фильмов, а только для записи активности на экране.";
                    case 3:
                        {
                            // These are the longest texts in the class, several well over a
                            // hundred characters, so a fixed-width label may wrap or clip them.
                            // Like the codec message, each entry has one {0} and no other braces.
                            switch (Resources2.lang)
                            {
                                case Languages.Arabic:
                                    return "يرجى ملاحظة: {0} ليست الامثل لتسجيل الافلام ولكن للشاشة النشطة فقط. يمكن تسجيل الصوت";
                                case Languages.Brazilian:
                                    return "Por favor, note que {0} não é otimizado para gravar vídeos, sendo somente indicados para gravar atividades de tela.";
                                // The Chinese entries contain the escape \n, so the formatted text
                                // breaks onto two lines in these two languages only. A single-line
                                // control shows them differently from the rest.
                                case Languages.Chinese:
                                    return "{0}不是录制电影的最佳方法，它仅仅是屏幕活动.\n声音只能通过麦克风录音";
                                case Languages.ChineseTrad:
                                    return "{0}不是錄制電影的最佳方法，它僅僅是屏幕活動.\n聲音只能通過麥克風錄音";
                                case Languages.Czech:
                                    return "Vezměte na vědomí, že {0} není optimalizován pro nahrávání filmů ale pouze uživatelské aktivity.";
                                case Languages.Danish:
                                    return "Bemærk at {0} er ikke optimeret til filmoptagelse, men primært til skærmaktiviteter.";
                                case Languages.Dutch:
                                    return "Let op: {0} is niet geoptimaliseerd voor het opnemen van films maar alleen voor het opnemen van scherm activiteiten.";
                                case Languages.English:
                                    return "Please notice {0} is not optimized to record movies but only screen activities.";
                                case Languages.French:
                                    return "Veuillez noter que {0} n'est pas optimisé pour enregistrer des films mais uniquement l'activité de votre écran.";
                                case Languages.Georgian:
                                    return "გაითვალისწინეთ, რომ {0} არ არის შექმნილი იმისათვის, რომ ჩაიწეროთ ფილმები, იგი შექმნილია რათა დააფიქსიროთ სამუშაო მაგიდის აქტივობა";
                                case Languages.German:
                                    return "Bitte beachten Sie, dass {0} nicht zum Aufzeichnen von Filmen optimiert ist, sondern nur für Bildschirmaktivitäten.";
                                // Hungarian attaches a suffix directly after the placeholder, as
                                // {0}t, so with argument App the text contains Appt, with the
                                // argument and suffix joined without a space.
                                case Languages.Hungarian:
                                    return "Jó tudni, hogy a(z) {0}t nem filmek, hanem a képernyőn történő műveletek felvételére optimalizáltuk.";
                                case Languages.Italian:
                                    return "Per favore nota che {0} non è ottimizzato per registrare film ma sono attività su schermo.";
                                case Languages.Japanese:
                                    return "{0}は動画の録画向けに最適化されていません。画面の動きだけに最適化されています。";
                                case Languages.Korean:
                                    return "{0}은(는) 영화 녹화가 아닌 화면 활동 녹화에 최적화되어 있습니다.";
                                case Languages.Norwegian:
                                    return "Vær oppmerksom på at {0} ikke er optimalisert for å spille inn filmer, men bare skjermaktiviteter.";
                                case Languages.Polish:
                                    return "Proszę zauważyć, że {0} nie jest zoptymalizowany do nagrywania filmów lecz wyłącznie aktywności pulpitu.";
                                case Languages.Portuguese:
                                    return "Por favor note que {0} não está optimizado para graver filmes, apenas atividades de ecrã.";
                                case Languages.Russian:
                                    return "Обратите внимание, что {0} не оптимизирована для записи фильмов, а только для записи активности на экране.";
                                case Languages.Spanish:
                                    return "Por favor tenga en cuenta que {0} no está optimizado para grabar películas sino solo actividades de pantalla.";
                                case Languages.Swedish:
                                    return "Observera att {0} inte är optimerad för att spela in filmer men bara skärmaktiviteter.";
                                case Languages.Turkish:
                                    return "Şunu unutmayınız ki; {0} film kaydetmek için değil, sadece ekran hareketlerini kaydetmek için tasarlanmıştır.";
                                case Languages.Ukrainian:
                                    return "Будь ласка, зверніть увагу, що {0} не призначено для запису фільмів а лише активності на екрані.";
                                case Languages.Vietnamese:
                                    return "Lưu ý rằng {0} được tối ưu để quay hoạt động trên màn hình, không phải để quay phim.";
                                // English format string as fallback, with the placeholder in the
                                // same position as in the English case.
                                default:
                                    return "Please notice {0} is not optimized to record movies but only screen activities.";
                            }
                        }
                    default: return null;
                }
            }
        }
        /// <summary>
        /// Codec label. It returns to the no-default shape, so an unlisted lang value returns null,
        /// as with Image and Print.
        /// </summary>
        public static string Codec
        {
            get
            {
                switch (Math.Abs(3))
                {
                    case 0: return "Codec";
                    case 1: return "Кодек";
                    case 2: return "Codec";
                    case 3:
                        {
                            // Eleven members return the identical literal Codec, so they all share
                            // one interned string instance. Italian's CODEC differs only by case,
                            // which matters for ordinal comparisons.
                            switch (Resources2.lang)
                            {
                                case Languages.Arabic:
                                    return "الترميز";
                                case Languages.Brazilian:
                                    return "Codec";
                                case Languages.Chinese:
                                    return "编解码器";
                                case Languages.ChineseTrad:
                                    return "編解碼器";
                                case Languages.Czech:
                                    return "Kodek";
                                case Languages.Danish:
                                    return "Codec";
                                case Languages.Dutch:
                                    return "Codec";
                                case Languages.English:
                                    return "Codec";
                                case Languages.French:
                                    return "Codec";
                                case Languages.Georgian:
                                    return "კოდეკი";
                                case Languages.German:
                                    return "Codec";
                                case Languages.Hungarian:
                                    return "Codec";
                                case Languages.Italian:
                                    return "CODEC";
                                case Languages.Japanese:
                                    return "コーデック";
                                case Languages.Korean:
                                    return "코덱";
                                case Languages.Norwegian:
                                    return "Kodek";
                                case Languages.Polish:
                                    return "Kodek";
                                case Languages.Portuguese:
                                    return "Codec";
                                case Languages.Russian:
                                    return "Кодек";
                                case Languages.Spanish:
                                    return "Códec";
                                case Languages.Swedish:
                                    return "Codec";
                                case Languages.Turkish:
                                    return "Codec";
                                case Languages.Ukrainian:
                                    return "Кодек";
                                case Languages.Vietnamese:
                                    return "Codec";
                            }
                            // Exit for an unmatched lang value. The null returned below is what
                            // Codec, Video and Position all give in that case.
                            break;
                        }
                    default: return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Video label, which returns null for an unlisted language just like Codec. Entries range
        /// from one word to a two-word phrase in Polish and Korean, so their display widths differ.
        /// </summary>
        public static string Video
        {
            get
            {
                switch (Math.Abs(3))
                {
                    case 0: return "Video";
                    case 1: return "Видео";
                    case 2: return "Vídeo";
                    case 3:
                        {
                            switch (Resources2.lang)
                            {
                                case Languages.Arabic:
                                    return "فيديو";
                                case Languages.Brazilian:
                                    return "Vídeo";
                                case Languages.Chinese:
                                    return "视频";
                                case Languages.ChineseTrad:
                                    return "視頻";
                                case Languages.Czech:
                                    return "Video";
                                case Languages.Danish:
                                    return "Video";
                                case Languages.Dutch:
                                    return "Video";
                                case Languages.English:
                                    return "Video";
                                case Languages.French:
                                    return "Vidéo";
                                case Languages.Georgian:
                                    return "ვიდეო";
                                case Languages.German:
                                    return "Video";
                                case Languages.Hungarian:
                                    return "Videó";
                                case Languages.Italian:
                                    return "Video";
                                case Languages.Japanese:
                                    return "動画";
                                case Languages.Korean:
                                    return "동영상 파일";
                                case Languages.Norwegian:
                                    return "Video";
                                case Languages.Polish:
                                    return "Rejestracja wideo";
                                case Languages.Portuguese:
                                    return "Vídeo";
                                case Languages.Russian:
                                    return "Видео";
                                case Languages.Spanish:
                                    return "Vídeo";
                                case Languages.Swedish:
                                    return "Video";
                                case Languages.Turkish:
                                    return "Video";
                                case Languages.Ukrainian:
                                    return "Відео";
                                case Languages.Vietnamese:
                                    return "Clip";
                            }
                            // An unmatched lang value leaves case 3 here, and Video then returns
                            // null.
                            break;
                        }
                    default: return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Generic position label, the last of the five properties without a language default. For
        /// a lang value that none of its cases names, the getter returns null.
        /// </summary>
        public static string Position
        {
            get
            {
                switch (Math.Abs(3))
                {
                    case 0: return "Position";
                    case 1: return "Положение";
                    case 2: return "Posição";
                    case 3:
                        {
                            switch (Resources2.lang)
                            {
                                case Languages.Arabic:
                                    return "موقع";
                                case Languages.Brazilian:
                                    return "Posição";
                                case Languages.Chinese:
                                    return "位置";
                                case Languages.ChineseTrad:
                                    return "位置";
                                case Languages.Czech:
                                    return "Pozice";
                                case Languages.Danish:
                                    return "Position";
                                case Languages.Dutch:
                                    return "Positie";
                                case Languages.English:
                                    return "Position";
                                case Languages.French:
                                    return "Position";
                                case Languages.Georgian:
                                    return "მდებარეობა";
                                case Languages.German:
                                    return "Position";
                                case Languages.Hungarian:
                                    return "Elhelyezkedés";
                                case Languages.Italian:
                                    return "Posizione";
                                case Languages.Japanese:
                                    return "ポジション";
                                case Languages.Korean:
                                    return "위치";
                                case Languages.Norwegian:
                                    return "Stilling";
                                case Languages.Polish:
                                    return "Pozycja";
                                case Languages.Portuguese:
                                    return "Posição";
                                case Languages.Russian:
                                    return "Положение";
                                case Languages.Spanish:
                                    return "Posición";
                                case Languages.Swedish:
                                    return "Position";
                                case Languages.Turkish:
                                    return "Konum";
                                case Languages.Ukrainian:
                                    return "Положення";
                                case Languages.Vietnamese:
                                    return "Vị trí";
                            }
                            // Every listed language returns at its own case, so reaching this
                            // break, and the null after it, happens exactly when lang matched
                            // nothing.
                            break;
                        }
                    default: return null;
                }
                // This final null is reached only through the break above, because the outer
                // switch always enters case 3.
                return null;
            }
        }
    }
}
