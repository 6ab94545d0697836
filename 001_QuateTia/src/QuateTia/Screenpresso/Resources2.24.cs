/*
 * Returns the interface text for the sharing and upload options of a capture tool, one static
 * string property per label. Every getter works the same way: it switches on the shared lang
 * value, returns a fixed literal for each of 23 Languages members, and otherwise falls through to
 * an English literal after the switch. Nothing is cached or loaded from resource files, so a
 * getter reads lang again on every access, and a language change shows up the next time a caller
 * asks for the text. The properties do not depend on each other and need no call order. Adding a
 * language means adding a case to every property here.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Label for a "friends" visibility choice. It has no trailing colon, unlike the field
        /// captions below, so it fits as a list or radio entry rather than a caption beside an
        /// input.
        /// </summary>
        public static string Friends
        {
            get
            {
                // The switch compares lang against named Languages members only. Any other value,
                // including a number cast to the enum that matches no member, skips every case and
                // reaches the English return.
                switch (lang)
                {
                    // Spanish, Portuguese and Brazilian are separate cases even when their text is
                    // identical, as here, so a wording change for one of them leaves the others as
                    // they are.
                    case Languages.Spanish: return "Amigos";
                    case Languages.Portuguese: return "Amigos";
                    case Languages.Chinese: return "朋友";
                    // Chinese and ChineseTrad share the same characters in this property, but they
                    // are still two cases and must be edited one by one.
                    case Languages.ChineseTrad: return "朋友";
                    case Languages.French: return "Amis";
                    case Languages.German: return "Freunde";
                    case Languages.Turkish: return "Arkadaşlar";
                    case Languages.Georgian: return "მეგობრები";
                    case Languages.Russian: return "Друзья";
                    case Languages.Brazilian: return "Amigos";
                    case Languages.Japanese: return "友人";
                    case Languages.Korean: return "친구";
                    // Arabic text is returned as a plain string with no added direction marks. Any
                    // right-to-left layout depends on the control that shows it.
                    case Languages.Arabic: return "الاصدقاء";
                    case Languages.Italian: return "Amici";
                    case Languages.Ukrainian: return "Друзі";
                    case Languages.Polish: return "Przyjaciele";
                    case Languages.Danish: return "Venner";
                    case Languages.Hungarian: return "Barátok";
                    case Languages.Dutch: return "Vrienden";
                    case Languages.Swedish: return "Vänner";
                    case Languages.Czech: return "Přátelé";
                    case Languages.Norwegian: return "Venner";
                    case Languages.Vietnamese: return "Bạn bè";
                }
                // This is the English fallback for every lang value without a case. For example,
                // if lang is a Languages member not listed above, Friends returns "Friends".
                return "Friends";
            }
        }

        /// <summary>
        /// Label for a "family" visibility choice. Like Friends, it has no colon and is built the
        /// same way: one literal per language, with English as the default.
        /// </summary>
        public static string Family
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Familia";
                    case Languages.Portuguese: return "Família";
                    case Languages.Chinese: return "家人";
                    case Languages.ChineseTrad: return "家人";
                    case Languages.French: return "Famille";
                    case Languages.German: return "Familie";
                    case Languages.Turkish: return "Aile";
                    case Languages.Georgian: return "ოჯახი";
                    case Languages.Russian: return "Родина";
                    case Languages.Brazilian: return "Família";
                    case Languages.Japanese: return "家族";
                    case Languages.Korean: return "가족";
                    case Languages.Arabic: return "العائلة";
                    case Languages.Italian: return "Famiglia";
                    case Languages.Ukrainian: return "Родина";
                    case Languages.Polish: return "Rodzina";
                    case Languages.Danish: return "Familie";
                    case Languages.Hungarian: return "Család";
                    case Languages.Dutch: return "Familie";
                    case Languages.Swedish: return "Familj";
                    case Languages.Czech: return "Rodina";
                    case Languages.Norwegian: return "Familie";
                    case Languages.Vietnamese: return "Gia đình";
                }
                // This is reached for any lang without a case. The result is "Family", with no
                // trailing punctuation.
                return "Family";
            }
        }

        /// <summary>
        /// Caption for the album or set field. It carries its own colon, so a caller that puts it
        /// in front of an input should not add another one.
        /// </summary>
        public static string Photoset
        {
            get
            {
                switch (lang)
                {
                    // In Spanish, French, Italian, Danish, Hungarian, Dutch and Swedish this text
                    // is the same as the Album caption. In those languages, a form that shows both
                    // captions shows the same words twice.
                    case Languages.Spanish: return "Album :";
                    case Languages.Portuguese: return "Álbum :";
                    case Languages.Chinese: return "照相排版 :";
                    case Languages.ChineseTrad: return "照相排版 :";
                    case Languages.French: return "Album :";
                    // German uses the colon without a space, while many of the other entries put a
                    // space before the colon. The spacing is part of each literal and is not added
                    // by code.
                    case Languages.German: return "Fotoset:";
                    case Languages.Turkish: return "Albüm :";
                    case Languages.Georgian: return "ფოტოსესია :";
                    case Languages.Russian: return "Альбом:";
                    case Languages.Brazilian: return "Álbum:";
                    case Languages.Japanese: return "アルバム :";
                    case Languages.Korean: return "사진 모음:";
                    case Languages.Arabic: return "المجموعة الفوتوغرافية :";
                    case Languages.Italian: return "Album :";
                    case Languages.Ukrainian: return "Альбом:";
                    case Languages.Polish: return "Zbiór fotografii :";
                    case Languages.Danish: return "Album :";
                    case Languages.Hungarian: return "Album :";
                    case Languages.Dutch: return "Album :";
                    case Languages.Swedish: return "Album :";
                    case Languages.Czech: return "Set :";
                    case Languages.Norwegian: return "Bildesett :";
                    case Languages.Vietnamese: return "Bộ ảnh:";
                }
                // For any lang without a case, the result is the English caption "Photoset:", with
                // no space before the colon.
                return "Photoset:";
            }
        }

        /// <summary>
        /// Caption for a gallery field. It has the same layout as the other captions: a translated
        /// word, then a colon whose spacing depends on the language.
        /// </summary>
        public static string Gallery
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Galeria :";
                    case Languages.Portuguese: return "Galeria :";
                    case Languages.Chinese: return "画廊 :";
                    // Here the simplified and traditional Chinese entries differ (画廊 against 畫廊),
                    // while in Friends they were the same. Each of the two cases holds its own
                    // text.
                    case Languages.ChineseTrad: return "畫廊 :";
                    case Languages.French: return "Gallerie :";
                    case Languages.German: return "Galerie:";
                    case Languages.Turkish: return "Galeri :";
                    case Languages.Georgian: return "გალერეა :";
                    case Languages.Russian: return "Галерея:";
                    case Languages.Brazilian: return "Galeria :";
                    case Languages.Japanese: return "ギャラリー :";
                    case Languages.Korean: return "갤러리:";
                    case Languages.Arabic: return "المعرض :";
                    case Languages.Italian: return "Galleria :";
                    case Languages.Ukrainian: return "Галерея:";
                    case Languages.Polish: return "Galeria :";
                    case Languages.Danish: return "Galleri :";
                    case Languages.Hungarian: return "Galéria :";
                    case Languages.Dutch: return "Gallery :";
                    case Languages.Swedish: return "Galleri :";
                    case Languages.Czech: return "Galerie :";
                    case Languages.Norwegian: return "Galleri :";
                    case Languages.Vietnamese: return "Thư viện:";
                }
                // This is the English fallback. For example, when lang has no case, Gallery
                // returns "Gallery:".
                return "Gallery:";
            }
        }

        /// <summary>
        /// Caption for an album field. It is a separate property from Photoset even where the
        /// translations match, so the two can change independently.
        /// </summary>
        public static string Album
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Album :";
                    case Languages.Portuguese: return "Álbum :";
                    // Simplified and traditional Chinese use different words for album here (相册
                    // against 相簿), not just different forms of the same characters.
                    case Languages.Chinese: return "相册 :";
                    case Languages.ChineseTrad: return "相簿 :";
                    case Languages.French: return "Album :";
                    case Languages.German: return "Album:";
                    case Languages.Turkish: return "Albüm :";
                    case Languages.Georgian: return "ალბომი :";
                    case Languages.Russian: return "Альбом:";
                    case Languages.Brazilian: return "Álbum :";
                    case Languages.Japanese: return "アルバム :";
                    case Languages.Korean: return "앨범:";
                    case Languages.Arabic: return "الالبوم :";
                    case Languages.Italian: return "Album :";
                    case Languages.Ukrainian: return "Альбом:";
                    case Languages.Polish: return "Album :";
                    case Languages.Danish: return "Album :";
                    case Languages.Hungarian: return "Album :";
                    case Languages.Dutch: return "Album :";
                    case Languages.Swedish: return "Album :";
                    case Languages.Czech: return "Album";
                    case Languages.Norwegian: return "Album :";
                    case Languages.Vietnamese: return "Album:";
                }
                // This fallback keeps a space before the colon ("Album :"), while the Gallery and
                // Photoset fallbacks have none. Code that trims or aligns captions on the colon
                // has to handle both forms.
                return "Album :";
            }
        }

        /// <summary>
        /// Caption for a free-text description field. Most entries end in a colon, but some
        /// language entries are the bare word.
        /// </summary>
        public static string Description
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Descripción :";
                    case Languages.Portuguese: return "Descrição :";
                    // The Chinese and ChineseTrad entries have no colon, so in those languages
                    // this caption reads differently from Tags and Gallery, which do have one.
                    case Languages.Chinese: return "描述";
                    case Languages.ChineseTrad: return "描述";
                    case Languages.French: return "Description :";
                    case Languages.German: return "Beschreibung:";
                    case Languages.Turkish: return "Açıklama :";
                    case Languages.Georgian: return "აღწერა :";
                    case Languages.Russian: return "Описание:";
                    case Languages.Brazilian: return "Descrição";
                    // The Japanese entry ends in a full-width colon (：), not the ASCII ':'. Code
                    // that searches the text for ':' will not find one here.
                    case Languages.Japanese: return "説明：";
                    case Languages.Korean: return "설명:";
                    case Languages.Arabic: return "وصف :";
                    case Languages.Italian: return "Descrizione";
                    case Languages.Ukrainian: return "Опис:";
                    case Languages.Polish: return "Opis :";
                    case Languages.Danish: return "Beskrivelse :";
                    case Languages.Hungarian: return "Leírás :";
                    case Languages.Dutch: return "Beschrijving :";
                    case Languages.Swedish: return "Förklaring :";
                    case Languages.Czech: return "Popis :";
                    case Languages.Norwegian: return "Beskrivelse :";
                    case Languages.Vietnamese: return "Mô tả:";
                }
                // This is returned for every lang without a case: the English caption
                // "Description:".
                return "Description:";
            }
        }

        /// <summary>
        /// Caption for a tags field. It follows the same pattern: a literal per language with the
        /// punctuation included, and English as the default.
        /// </summary>
        public static string Tags
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Etiquetas :";
                    case Languages.Portuguese: return "Tags :";
                    case Languages.Chinese: return "标签 :";
                    case Languages.ChineseTrad: return "標籤 :";
                    case Languages.French: return "Tags :";
                    case Languages.German: return "Tags:";
                    case Languages.Turkish: return "Etiketler :";
                    case Languages.Georgian: return "ტაგები :";
                    case Languages.Russian: return "Теги:";
                    case Languages.Brazilian: return "Tags :";
                    // As with Description, Japanese uses the full-width colon here. Both Japanese
                    // captions differ by that character from the ASCII colon the other languages
                    // use.
                    case Languages.Japanese: return "タグ：";
                    case Languages.Korean: return "태그:";
                    // The Arabic caption is a multi-word phrase, so it can be noticeably wider
                    // than the one-word captions of other languages in the same layout.
                    case Languages.Arabic: return "بطاقات البيانات :";
                    case Languages.Italian: return "Tags :";
                    case Languages.Ukrainian: return "Теґи:";
                    case Languages.Polish: return "Tagi :";
                    case Languages.Danish: return "Mærker :";
                    case Languages.Hungarian: return "Címkék :";
                    case Languages.Dutch: return "Tags :";
                    case Languages.Swedish: return "Ettikett :";
                    case Languages.Czech: return "Tagy :";
                    case Languages.Norwegian: return "Etiketter :";
                    case Languages.Vietnamese: return "Thẻ:";
                }
                // This is reached when lang matches no case, and returns "Tags:".
                return "Tags:";
            }
        }

        /// <summary>
        /// Caption for the privacy setting. It has a colon like the other captions, while the
        /// choices Private, Unlisted, Friends and Family are bare words.
        /// </summary>
        public static string Privacy
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Privacidad :";
                    case Languages.Portuguese: return "Privacidade :";
                    case Languages.Chinese: return "隐私 :";
                    case Languages.ChineseTrad: return "隱私 :";
                    case Languages.French: return "Confidentialité :";
                    case Languages.German: return "Datenschutz:";
                    case Languages.Turkish: return "Gizlilik:";
                    case Languages.Georgian: return "პირადულობა :";
                    case Languages.Russian: return "Конфиденциальность:";
                    case Languages.Brazilian: return "Privacidade :";
                    // The Japanese caption contains a slash between two terms. It is one literal,
                    // not two values joined by code.
                    case Languages.Japanese: return "公開/非公開 :";
                    case Languages.Korean: return "공개 범위:";
                    case Languages.Arabic: return "خصوصية :";
                    case Languages.Italian: return "Privacy :";
                    case Languages.Ukrainian: return "Конфіденційність:";
                    // The Polish entry has no colon, unlike the Polish Tags and Description
                    // captions, which end in " :".
                    case Languages.Polish: return "Prywatność";
                    case Languages.Danish: return "Privatliv :";
                    case Languages.Hungarian: return "Adatvédelem :";
                    case Languages.Dutch: return "Privacy :";
                    case Languages.Swedish: return "Privat :";
                    case Languages.Czech: return "Soukromí :";
                    case Languages.Norwegian: return "Personvern :";
                    case Languages.Vietnamese: return "Quyền riêng tư:";
                }
                // This is the default for any lang without a case: the English "Privacy:".
                return "Privacy:";
            }
        }

        /// <summary>
        /// Label for an unlisted visibility choice, with no colon. Its translations vary in meaning
        /// from "not listed" to "hidden" or "invisible", depending on the language.
        /// </summary>
        public static string Unlisted
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "No listado";
                    case Languages.Portuguese: return "Não listados";
                    // In simplified Chinese, Unlisted is 未公开 and Private is 非公开, so here the two
                    // choices stay distinct, unlike in Japanese.
                    case Languages.Chinese: return "未公开";
                    case Languages.ChineseTrad: return "未公開";
                    case Languages.French: return "Invisible";
                    case Languages.German: return "Nicht gelistet";
                    case Languages.Turkish: return "Listelenmemiş";
                    case Languages.Georgian: return "უჩინარი";
                    case Languages.Russian: return "Невидимый";
                    case Languages.Brazilian: return "Não listado";
                    // The Japanese text 非公開 is the same as the Japanese text of Private. For
                    // example, with lang set to Japanese, a list that shows both Unlisted and
                    // Private shows two entries reading 非公開.
                    case Languages.Japanese: return "非公開";
                    case Languages.Korean: return "일부 공개";
                    case Languages.Arabic: return "غير مدرج";
                    case Languages.Italian: return "Non in lista";
                    case Languages.Ukrainian: return "Невидимий";
                    case Languages.Polish: return "Zastrzeżony";
                    case Languages.Danish: return "Skjult";
                    case Languages.Hungarian: return "Nem listázott";
                    case Languages.Dutch: return "Onbekend";
                    case Languages.Swedish: return "Hemligt";
                    case Languages.Czech: return "Neuvedeno";
                    case Languages.Norwegian: return "Ikke oppført";
                    case Languages.Vietnamese: return "Không công khai";
                }
                // This is the English fallback for any lang without a case: "Unlisted".
                return "Unlisted";
            }
        }

        /// <summary>
        /// Label for a private visibility choice. It has no colon and is built like the other
        /// option labels.
        /// </summary>
        public static string Private
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Privado";
                    case Languages.Portuguese: return "Privado";
                    case Languages.Chinese: return "非公开";
                    case Languages.ChineseTrad: return "非公開";
                    case Languages.French: return "Privé";
                    case Languages.German: return "Privat";
                    case Languages.Turkish: return "Özel";
                    case Languages.Georgian: return "პირადი";
                    case Languages.Russian: return "Приватный";
                    case Languages.Brazilian: return "Privado";
                    // This matches the Japanese Unlisted entry character for character, so
                    // Japanese users see the same word for both choices.
                    case Languages.Japanese: return "非公開";
                    case Languages.Korean: return "비공개";
                    case Languages.Arabic: return "خاص";
                    case Languages.Italian: return "Privato";
                    case Languages.Ukrainian: return "Приватний";
                    case Languages.Polish: return "Prywatne";
                    case Languages.Danish: return "Privat";
                    case Languages.Hungarian: return "Privát";
                    case Languages.Dutch: return "Prive";
                    case Languages.Swedish: return "Privat";
                    case Languages.Czech: return "Soukromé";
                    case Languages.Norwegian: return "Privat";
                    case Languages.Vietnamese: return "Riêng tư";
                }
                // This is returned when lang has no case, and gives "Private".
                return "Private";
            }
        }


        /// <summary>
        /// Label for one note in the note service. It is a plain noun with no colon, and the
        /// English fallback is the bare "Note".
        /// </summary>
        public static string EvernoteNote
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Nota";
                    case Languages.Portuguese: return "Nota";
                    case Languages.Chinese: return "笔记";
                    case Languages.ChineseTrad: return "筆記";
                    case Languages.French: return "Note";
                    case Languages.German: return "Notiz";
                    case Languages.Turkish: return "Not";
                    case Languages.Georgian: return "შენიშვნა";
                    case Languages.Russian: return "Заметка";
                    case Languages.Brazilian: return "Nota";
                    case Languages.Japanese: return "ノート";
                    case Languages.Korean: return "노트";
                    case Languages.Arabic: return "ملاحظة";
                    // Italian returns "Note" here, the same as the English and French text.
                    case Languages.Italian: return "Note";
                    case Languages.Ukrainian: return "Запис";
                    case Languages.Polish: return "Notatka";
                    case Languages.Danish: return "Note";
                    case Languages.Hungarian: return "Jegyzet";
                    case Languages.Dutch: return "Notitie";
                    case Languages.Swedish: return "Anteckning";
                    case Languages.Czech: return "Poznámka";
                    case Languages.Norwegian: return "Notat";
                    case Languages.Vietnamese: return "Ghi chú";
                }
                // This is the default for any lang without a case: "Note".
                return "Note";
            }
        }


        /// <summary>
        /// Label for the note service's home page. In every language the service's name stays in
        /// Latin letters and only the surrounding words are translated.
        /// </summary>
        public static string EvernoteHome
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Evernote home";
                    case Languages.Portuguese: return "Evernote home";
                    // Where the name comes first or last depends on the language. Here it comes
                    // first with a Chinese word attached and no space; the Russian and Vietnamese
                    // entries put it at the end.
                    case Languages.Chinese: return "Evernote主页";
                    case Languages.ChineseTrad: return "Evernote主頁";
                    case Languages.French: return "Evernote home";
                    case Languages.German: return "Evernote Home";
                    case Languages.Turkish: return "Evernote ana sayfası";
                    case Languages.Georgian: return "Evernote-ს მთავარი გვერდი";
                    // The Russian entry abbreviates the word for page to "стр.", which keeps this
                    // label shorter than the full phrase.
                    case Languages.Russian: return "Домашняя стр. Evernote";
                    case Languages.Brazilian: return "Página inicial do Evernote";
                    case Languages.Japanese: return "Evernoteホーム";
                    case Languages.Korean: return "Evernote 홈";
                    case Languages.Arabic: return "Evernote الرئيسية";
                    case Languages.Italian: return "Evernote home";
                    case Languages.Ukrainian: return "Домівка Evernote";
                    case Languages.Polish: return "Evernote home";
                    case Languages.Danish: return "Evernote hjem";
                    case Languages.Hungarian: return "Evernote főmenü";
                    case Languages.Dutch: return "Evernote home";
                    case Languages.Swedish: return "Evernote hem";
                    case Languages.Czech: return "Evernote home";
                    case Languages.Norwegian: return "Evernote hjem";
                    case Languages.Vietnamese: return "Trang chủ Evernote";
                }
                // For any lang without a case, this returns "Evernote home" in lowercase after the
                // name. The German entry capitalises "Home".
                return "Evernote home";
            }
        }

        /// <summary>
        /// Label for a public link. The capitalisation of "Url" varies by entry ("Url", "URL").
        /// Each literal is returned exactly as written, with no case folding.
        /// </summary>
        public static string PublicUrl
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Url pública";
                    case Languages.Portuguese: return "Url público";
                    case Languages.Chinese: return "公开Url";
                    case Languages.ChineseTrad: return "公開Url";
                    case Languages.French: return "Url publique";
                    case Languages.German: return "Öffentliche URL";
                    case Languages.Turkish: return "Herkese açık URL";
                    // The Georgian, Arabic, Ukrainian and Polish entries translate the word for
                    // link instead of keeping the acronym, so they share no text with the English
                    // label.
                    case Languages.Georgian: return "საჯარო მისამართი";
                    case Languages.Russian: return "Общедоступный Url";
                    case Languages.Brazilian: return "URL pública";
                    case Languages.Japanese: return "公開URL";
                    case Languages.Korean: return "공개 URL";
                    case Languages.Arabic: return "رابط عام";
                    case Languages.Italian: return "URL pubblico";
                    case Languages.Ukrainian: return "Публічне посилання";
                    case Languages.Polish: return "Publiczny odnośnik";
                    case Languages.Danish: return "Offentlig URL";
                    case Languages.Hungarian: return "Nyilvános url";
                    case Languages.Dutch: return "Openbare URL";
                    case Languages.Swedish: return "Offentlig URL";
                    case Languages.Czech: return "Veřejná URL";
                    case Languages.Norwegian: return "Offentlig URL";
                    case Languages.Vietnamese: return "URL công khai";
                }
                // This fallback returns "Public Url" for any lang without a case, with "Url" not
                // fully capitalised.
                return "Public Url";
            }
        }
    }
}
