/*
 * Supplies the text of a set of UI captions, one static read-only property per caption, with a
 * translation for each Languages value that has its own case and English text otherwise. The
 * properties keep no state of their own. Each one reads the class's lang value at the moment it is
 * called and maps it through a switch to a string literal. No call order is needed and no getter
 * has side effects, so any caption can be read at any time, and two reads with lang unchanged give
 * equal strings. Some captions end in a colon and serve as field labels; the others are bare words
 * for options and link text.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {

        /// <summary>
        /// Every caption in this class follows one pattern: a getter that switches on lang each
        /// time it is read and returns a literal. Nothing is cached, so a change to lang shows up
        /// at the next read. Only a label read again picks up the new language; text already placed
        /// on a control keeps the old one.
        /// </summary>
        public static string Friends
        {
            // There is no setter, so a caller cannot replace a caption at run time; a different
            // text needs either a different lang value or an edit to the literal below.
            get
            {
                // The switch is over an enum. A lang value cast from an integer outside the named
                // members matches no case, so it falls to default and returns the English text
                // rather than throwing.
                switch (lang)
                {
                    case Languages.Spanish:
                        // Example: with lang set to Languages.Spanish, this first case matches and
                        // Friends returns "Amigos". Portuguese and Brazilian return that same
                        // literal further down.
                        return "Amigos";
                    // Chinese and ChineseTrad are separate cases even where the text is the same.
                    // That way one script can be changed without touching the other.
                    case Languages.Chinese:
                        return "朋友";
                    case Languages.ChineseTrad:
                        return "朋友";
                    case Languages.German:
                        return "Freunde";
                    case Languages.Turkish:
                        return "Arkadaşlar";
                    case Languages.Georgian:
                        return "მეგობრები";
                    case Languages.Russian:
                        return "Друзья";
                    // Portuguese and Brazilian are also kept apart even though they match here. In
                    // other captions they differ, for example in colon spacing under Photoset and
                    // in the whole text under EvernoteHome.
                    case Languages.Portuguese:
                        return "Amigos";
                    case Languages.Brazilian:
                        return "Amigos";
                    case Languages.Japanese:
                        return "友人";
                    case Languages.Arabic:
                        return "الاصدقاء";
                    case Languages.Italian:
                        return "Amici";
                    case Languages.Ukrainian:
                        return "Друзі";
                    case Languages.Polish:
                        return "Przyjaciele";
                    case Languages.Danish:
                        // Danish and Norwegian both return "Venner" here. They also share
                        // "Familie" under Family and "Evernote hjem" under EvernoteHome, but each
                        // keeps its own case, so either can be edited alone.
                        return "Venner";
                    case Languages.Hungarian:
                        return "Barátok";
                    case Languages.Dutch:
                        return "Vrienden";
                    case Languages.Swedish:
                        return "Vänner";
                    case Languages.Czech:
                        return "Přátelé";
                    case Languages.Norwegian:
                        return "Venner";
                    case Languages.Vietnamese:
                        return "Bạn bè";
                    case Languages.Korean:
                        return "친구";
                    case Languages.French:
                        return "Amis";
                    // The default branch covers English, since there is no English case. It also
                    // covers any Languages value without its own case. A language added to the
                    // enum but not to this switch therefore gets the English text, with no error.
                    default:
                        return "Friends";
                }
            }
        }


        /// <summary>
        /// Like Friends, Family returns a bare word with no colon in every language, unlike the
        /// label captions further down that end in a separator.
        /// </summary>
        public static string Family
        {
            get
            {
                // Same lookup as Friends: lang is read fresh on each access and nothing is stored,
                // so this switch is the only place the Family text for each language is held.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Familia";
                    case Languages.Chinese:
                        return "家人";
                    case Languages.ChineseTrad:
                        return "家人";
                    case Languages.German:
                        // German, Danish, Dutch and Norwegian all return the literal "Familie".
                        // Each still has its own case, so changing one leaves the other three as
                        // they are.
                        return "Familie";
                    case Languages.Turkish:
                        return "Aile";
                    case Languages.Georgian:
                        return "ოჯახი";
                    case Languages.Russian:
                        // Russian and Ukrainian return the identical literal "Родина" here,
                        // although Friends gives them different words ("Друзья" and "Друзі"). For
                        // Family, comparing the caption text cannot tell these two languages
                        // apart.
                        return "Родина";
                    case Languages.Portuguese:
                        return "Família";
                    case Languages.Brazilian:
                        return "Família";
                    case Languages.Japanese:
                        return "家族";
                    case Languages.Arabic:
                        return "العائلة";
                    case Languages.Italian:
                        return "Famiglia";
                    case Languages.Ukrainian:
                        return "Родина";
                    case Languages.Polish:
                        return "Rodzina";
                    case Languages.Danish:
                        return "Familie";
                    case Languages.Hungarian:
                        return "Család";
                    case Languages.Dutch:
                        return "Familie";
                    case Languages.Swedish:
                        return "Familj";
                    case Languages.Czech:
                        return "Rodina";
                    case Languages.Norwegian:
                        return "Familie";
                    case Languages.Vietnamese:
                        return "Gia đình";
                    case Languages.Korean:
                        return "가족";
                    case Languages.French:
                        return "Famille";
                    default:
                        // No case above returns "Family", so a result equal to "Family" means this
                        // default branch was taken.
                        return "Family";
                }

            }
        }

        /// <summary>
        /// In most languages this returns exactly the same text as Album, for example "Album :" in
        /// Spanish, Italian, Danish, Hungarian, Dutch, Swedish and French. Two labels that show
        /// both cannot be told apart by their text.
        /// </summary>
        public static string Photoset
        {
            get
            {
                // Two colon styles appear in this caption. One is " :" with a space (Spanish,
                // Chinese, Turkish and most others). The other is ":" without one (German,
                // Russian, Ukrainian, Brazilian, Vietnamese, Korean and the English fallback).
                // Code that trims or splits on the colon must handle both.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Album :";
                    case Languages.Chinese:
                        // Chinese and ChineseTrad share "照相排版 :" here, but Gallery gives them
                        // different characters, so the two scripts do not always match.
                        return "照相排版 :";
                    case Languages.ChineseTrad:
                        return "照相排版 :";
                    case Languages.German:
                        // German uses the no-space style, as the English fallback does. The same
                        // holds for German under Gallery ("Galerie:"), Description
                        // ("Beschreibung:"), Tags ("Tags:") and Privacy ("Datenschutz:").
                        return "Fotoset:";
                    case Languages.Turkish:
                        return "Albüm :";
                    case Languages.Georgian:
                        return "ფოტოსესია :";
                    case Languages.Russian:
                        // Russian and Ukrainian return the same literal "Альбом:" here, with no
                        // space before the colon.
                        return "Альбом:";
                    case Languages.Portuguese:
                        return "Álbum :";
                    case Languages.Brazilian:
                        // Brazilian has no space before the colon here, while Portuguese has one.
                        // So the two are not interchangeable even when the words are the same.
                        return "Álbum:";
                    case Languages.Japanese:
                        return "アルバム :";
                    case Languages.Arabic:
                        return "المجموعة الفوتوغرافية :";
                    case Languages.Italian:
                        return "Album :";
                    case Languages.Ukrainian:
                        return "Альбом:";
                    case Languages.Polish:
                        return "Zbiór fotografii :";
                    case Languages.Danish:
                        return "Album :";
                    case Languages.Hungarian:
                        return "Album :";
                    case Languages.Dutch:
                        return "Album :";
                    case Languages.Swedish:
                        return "Album :";
                    case Languages.Czech:
                        // Czech uses a different word here than under Album, so these two captions
                        // differ in Czech.
                        return "Set :";
                    case Languages.Norwegian:
                        return "Bildesett :";
                    case Languages.Vietnamese:
                        return "Bộ ảnh:";
                    case Languages.Korean:
                        return "사진 모음:";
                    case Languages.French:
                        return "Album :";
                    default:
                        // Any lang value without a case gets "Photoset:", so a language with no
                        // translation shows the English word in the no-space colon style.
                        return "Photoset:";
                }

            }
        }

        /// <summary>
        /// This caption and Album end with a separator in every language shown, except the Czech
        /// Album.
        /// </summary>
        public static string Gallery
        {
            get
            {
                // Example: lang = Languages.Chinese returns "画廊 :" while Languages.ChineseTrad
                // returns "畫廊 :". The first character differs, unlike Friends, where the two
                // scripts match.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Galeria :";
                    case Languages.Chinese:
                        return "画廊 :";
                    case Languages.ChineseTrad:
                        return "畫廊 :";
                    case Languages.German:
                        return "Galerie:";
                    case Languages.Turkish:
                        return "Galeri :";
                    case Languages.Georgian:
                        return "გალერეა :";
                    case Languages.Russian:
                        return "Галерея:";
                    case Languages.Portuguese:
                        return "Galeria :";
                    case Languages.Brazilian:
                        return "Galeria :";
                    case Languages.Japanese:
                        return "ギャラリー :";
                    case Languages.Arabic:
                        return "المعرض :";
                    case Languages.Italian:
                        return "Galleria :";
                    case Languages.Ukrainian:
                        return "Галерея:";
                    case Languages.Polish:
                        return "Galeria :";
                    case Languages.Danish:
                        return "Galleri :";
                    case Languages.Hungarian:
                        return "Galéria :";
                    case Languages.Dutch:
                        // Dutch returns "Gallery :", the English word with a space before the
                        // colon, so it differs from the fallback "Gallery:" only by that one
                        // space.
                        return "Gallery :";
                    case Languages.Swedish:
                        return "Galleri :";
                    case Languages.Czech:
                        return "Galerie :";
                    case Languages.Norwegian:
                        return "Galleri :";
                    case Languages.Vietnamese:
                        return "Thư viện:";
                    case Languages.Korean:
                        return "갤러리:";
                    case Languages.French:
                        // All the French label captions here (Photoset, Gallery, Description,
                        // Tags, Privacy) put a space before the colon.
                        return "Gallerie :";
                    default:
                        // English fallback, also used for any value without a case. It has no
                        // space before the colon, unlike most of the translations above.
                        return "Gallery:";
                }

            }
        }

        /// <summary>
        /// Chinese, ChineseTrad, Brazilian and Italian return this caption with no colon. Every
        /// other language ends it with one, with or without a space.
        /// </summary>
        public static string Description
        {
            get
            {
                // Colon use varies within this caption, so layout code that expects a label to end
                // in ":" cannot rely on it. For example, lang = Languages.Italian gives
                // "Descrizione" with nothing after it.
                switch (lang)
                {
                    case Languages.Spanish:
                        // Spanish keeps " :" with a space, as every Spanish label caption in this
                        // class does ("Album :", "Galeria :", "Etiquetas :", "Privacidad :").
                        return "Descripción :";
                    case Languages.Chinese:
                        return "描述";
                    case Languages.ChineseTrad:
                        return "描述";
                    case Languages.German:
                        return "Beschreibung:";
                    case Languages.Turkish:
                        return "Açıklama :";
                    case Languages.Georgian:
                        return "აღწერა :";
                    case Languages.Russian:
                        return "Описание:";
                    case Languages.Portuguese:
                        return "Descrição :";
                    // Portuguese ends with " :" but Brazilian returns a bare "Descrição". The word
                    // is the same and only the punctuation differs, which is another place the two
                    // variants diverge.
                    case Languages.Brazilian:
                        return "Descrição";
                    case Languages.Japanese:
                        // Japanese uses a fullwidth colon with no space, both here and under Tags.
                        // The other Japanese labels use an ASCII " :".
                        return "説明：";
                    case Languages.Arabic:
                        return "وصف :";
                    case Languages.Italian:
                        return "Descrizione";
                    case Languages.Ukrainian:
                        return "Опис:";
                    case Languages.Polish:
                        return "Opis :";
                    case Languages.Danish:
                        return "Beskrivelse :";
                    case Languages.Hungarian:
                        return "Leírás :";
                    case Languages.Dutch:
                        return "Beschrijving :";
                    case Languages.Swedish:
                        return "Förklaring :";
                    case Languages.Czech:
                        return "Popis :";
                    case Languages.Norwegian:
                        return "Beskrivelse :";
                    case Languages.Vietnamese:
                        return "Mô tả:";
                    case Languages.Korean:
                        return "설명:";
                    case Languages.French:
                        return "Description :";
                    default:
                        // The fallback is "Description:". French returns "Description :", which
                        // differs only by the space before the colon.
                        return "Description:";
                }

            }
        }

        /// <summary>
        /// Tags is a plain caption; the text has no effect on how tags are split or sent.
        /// </summary>
        public static string Tags
        {
            get
            {
                // Portuguese, Brazilian, Italian, Dutch and French all return the exact string
                // "Tags :". German returns "Tags:", identical to the English fallback.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Etiquetas :";
                    case Languages.Chinese:
                        // Chinese "标签 :" and ChineseTrad "標籤 :" differ in both characters, while
                        // under Photoset and Description these two scripts share one literal.
                        return "标签 :";
                    case Languages.ChineseTrad:
                        return "標籤 :";
                    case Languages.German:
                        return "Tags:";
                    case Languages.Turkish:
                        return "Etiketler :";
                    case Languages.Georgian:
                        return "ტაგები :";
                    case Languages.Russian:
                        return "Теги:";
                    case Languages.Portuguese:
                        return "Tags :";
                    case Languages.Brazilian:
                        return "Tags :";
                    case Languages.Japanese:
                        return "タグ：";
                    case Languages.Arabic:
                        return "بطاقات البيانات :";
                    case Languages.Italian:
                        return "Tags :";
                    case Languages.Ukrainian:
                        // Ukrainian "Теґи:" uses the letter ґ, so it does not equal the Russian
                        // "Теги:" even though the two look alike.
                        return "Теґи:";
                    case Languages.Polish:
                        return "Tagi :";
                    case Languages.Danish:
                        return "Mærker :";
                    case Languages.Hungarian:
                        return "Címkék :";
                    case Languages.Dutch:
                        return "Tags :";
                    case Languages.Swedish:
                        return "Ettikett :";
                    case Languages.Czech:
                        return "Tagy :";
                    case Languages.Norwegian:
                        return "Etiketter :";
                    case Languages.Vietnamese:
                        return "Thẻ:";
                    case Languages.Korean:
                        return "태그:";
                    case Languages.French:
                        return "Tags :";
                    default:
                        // English fallback, with no space before the colon.
                        return "Tags:";
                }

            }
        }

        /// <summary>
        /// Privacy is the heading over the audience choices (Friends, Family, Unlisted, Private)
        /// and follows the same colon conventions as the other label captions.
        /// </summary>
        public static string Privacy
        {

            get
            {
                // The getter reads only lang. Its result does not depend on which of Friends,
                // Family, Unlisted or Private a caller has chosen.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Privacidad :";
                    case Languages.Chinese:
                        return "隐私 :";
                    case Languages.ChineseTrad:
                        return "隱私 :";
                    case Languages.German:
                        return "Datenschutz:";
                    case Languages.Turkish:
                        // Turkish has no space here ("Gizlilik:"), although its other label
                        // captions use " :", for example "Galeri :" and "Etiketler :".
                        return "Gizlilik:";
                    case Languages.Georgian:
                        return "პირადულობა :";
                    case Languages.Russian:
                        return "Конфиденциальность:";
                    case Languages.Portuguese:
                        return "Privacidade :";
                    case Languages.Brazilian:
                        return "Privacidade :";
                    case Languages.Japanese:
                        // The Japanese heading contains "非公開", the Japanese Private and Unlisted
                        // text, as a substring. A substring search for either of those captions in
                        // Japanese therefore also matches this heading.
                        return "公開/非公開 :";
                    case Languages.Arabic:
                        return "خصوصية :";
                    case Languages.Italian:
                        // Italian and Dutch both return "Privacy :", the English word with a
                        // spaced colon. This differs from the fallback "Privacy:" only by that
                        // space.
                        return "Privacy :";
                    case Languages.Ukrainian:
                        return "Конфіденційність:";
                    case Languages.Polish:
                        // Polish returns this caption without a colon.
                        return "Prywatność";
                    case Languages.Danish:
                        return "Privatliv :";
                    case Languages.Hungarian:
                        return "Adatvédelem :";
                    case Languages.Dutch:
                        return "Privacy :";
                    case Languages.Swedish:
                        return "Privat :";
                    case Languages.Czech:
                        return "Soukromí :";
                    case Languages.Norwegian:
                        return "Personvern :";
                    case Languages.Vietnamese:
                        return "Quyền riêng tư:";
                    case Languages.Korean:
                        return "공개 범위:";
                    case Languages.French:
                        return "Confidentialité :";
                    default:
                        return "Privacy:";
                }

            }
        }

        /// <summary>
        /// Unlisted and Private return the same text in Japanese ("非公開"). The selected option must
        /// be kept as a value, not recovered by comparing the caption text.
        /// </summary>
        public static string Unlisted
        {
            get
            {
                // Example: lang = Languages.Portuguese gives "Não listados" while
                // Languages.Brazilian gives "Não listado". The two variants differ here by the
                // final letter.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "No listado";
                    case Languages.Chinese:
                        // Chinese "未公开" and ChineseTrad "未公開" differ in their last character. Each
                        // also differs from its own Private caption in the first character.
                        return "未公开";
                    case Languages.ChineseTrad:
                        return "未公開";
                    case Languages.German:
                        return "Nicht gelistet";
                    case Languages.Turkish:
                        return "Listelenmemiş";
                    case Languages.Georgian:
                        return "უჩინარი";
                    case Languages.Russian:
                        return "Невидимый";
                    case Languages.Portuguese:
                        return "Não listados";
                    case Languages.Brazilian:
                        return "Não listado";
                    // Same string as the Japanese Private caption, so a Japanese-language list
                    // shows two entries with the same text.
                    case Languages.Japanese:
                        return "非公開";
                    case Languages.Arabic:
                        return "غير مدرج";
                    case Languages.Italian:
                        return "Non in lista";
                    case Languages.Ukrainian:
                        return "Невидимий";
                    case Languages.Polish:
                        return "Zastrzeżony";
                    case Languages.Danish:
                        return "Skjult";
                    case Languages.Hungarian:
                        return "Nem listázott";
                    case Languages.Dutch:
                        return "Onbekend";
                    case Languages.Swedish:
                        return "Hemligt";
                    case Languages.Czech:
                        return "Neuvedeno";
                    case Languages.Norwegian:
                        return "Ikke oppført";
                    case Languages.Vietnamese:
                        return "Không công khai";
                    case Languages.Korean:
                        return "일부 공개";
                    case Languages.French:
                        return "Invisible";
                    default:
                        // No case above returns "Unlisted", so this text means the default branch
                        // ran.
                        return "Unlisted";

                }

            }
        }

        /// <summary>
        /// Private returns a bare word with no colon in every language, as Friends, Family and
        /// Unlisted do. It uses the same switch on lang at each read.
        /// </summary>
        public static string Private
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Privado";
                    // This differs from the Chinese Unlisted caption by one character ("非" here,
                    // "未" there), so a string comparison still tells them apart in Chinese but not
                    // in Japanese.
                    case Languages.Chinese:
                        return "非公开";
                    case Languages.ChineseTrad:
                        // ChineseTrad "非公開" is the same literal as Japanese Private, and so also
                        // the same as Japanese Unlisted. The caption string alone cannot show
                        // which of these three branches produced it.
                        return "非公開";
                    case Languages.German:
                        // German, Danish, Swedish and Norwegian all return "Privat". Spanish,
                        // Portuguese and Brazilian all return "Privado".
                        return "Privat";
                    case Languages.Turkish:
                        return "Özel";
                    case Languages.Georgian:
                        return "პირადი";
                    case Languages.Russian:
                        return "Приватный";
                    case Languages.Portuguese:
                        return "Privado";
                    case Languages.Brazilian:
                        return "Privado";
                    case Languages.Japanese:
                        return "非公開";
                    case Languages.Arabic:
                        return "خاص";
                    case Languages.Italian:
                        return "Privato";
                    case Languages.Ukrainian:
                        return "Приватний";
                    case Languages.Polish:
                        return "Prywatne";
                    case Languages.Danish:
                        return "Privat";
                    case Languages.Hungarian:
                        return "Privát";
                    case Languages.Dutch:
                        return "Prive";
                    case Languages.Swedish:
                        return "Privat";
                    case Languages.Czech:
                        return "Soukromé";
                    case Languages.Norwegian:
                        return "Privat";
                    case Languages.Vietnamese:
                        return "Riêng tư";
                    case Languages.Korean:
                        return "비공개";
                    case Languages.French:
                        return "Privé";
                    default:
                        return "Private";
                }
            }
        }

        /// <summary>
        /// French, Italian and Danish return "Note", the same as the English fallback. Changing the
        /// fallback will not change those three, because each has its own case.
        /// </summary>
        public static string EvernoteNote
        {
            get
            {
                // Every branch returns a bare word with no colon. Spanish, Portuguese and
                // Brazilian all give "Nota".
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Nota";
                    case Languages.Chinese:
                        return "笔记";
                    case Languages.ChineseTrad:
                        return "筆記";
                    case Languages.German:
                        return "Notiz";
                    case Languages.Turkish:
                        return "Not";
                    case Languages.Georgian:
                        return "შენიშვნა";
                    case Languages.Russian:
                        return "Заметка";
                    case Languages.Portuguese:
                        return "Nota";
                    case Languages.Brazilian:
                        return "Nota";
                    case Languages.Japanese:
                        return "ノート";
                    case Languages.Arabic:
                        return "ملاحظة";
                    case Languages.Italian:
                        return "Note";
                    case Languages.Ukrainian:
                        return "Запис";
                    case Languages.Polish:
                        return "Notatka";
                    case Languages.Danish:
                        return "Note";
                    case Languages.Hungarian:
                        return "Jegyzet";
                    case Languages.Dutch:
                        return "Notitie";
                    case Languages.Swedish:
                        return "Anteckning";
                    case Languages.Czech:
                        return "Poznámka";
                    case Languages.Norwegian:
                        return "Notat";
                    case Languages.Vietnamese:
                        return "Ghi chú";
                    case Languages.Korean:
                        return "노트";
                    case Languages.French:
                        return "Note";
                    default:
                        return "Note";

                }

            }
        }


        /// <summary>
        /// The service name stays in Latin letters in every language, so any search or match on
        /// that name still works.
        /// </summary>
        public static string EvernoteHome
        {
            get
            {
                // Eight branches return the exact literal "Evernote home": Spanish, Portuguese,
                // Italian, Polish, Dutch, Czech, French and the fallback. German differs from them
                // only by the capital H in "Evernote Home".
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Evernote home";
                    case Languages.Chinese:
                        return "Evernote主页";
                    case Languages.ChineseTrad:
                        return "Evernote主頁";
                    case Languages.German:
                        return "Evernote Home";
                    case Languages.Turkish:
                        return "Evernote ana sayfası";
                    case Languages.Georgian:
                        return "Evernote-ს მთავარი გვერდი";
                    case Languages.Russian:
                        // Russian shortens the phrase with "стр." and puts the service name at the
                        // end, as Ukrainian, Vietnamese and Brazilian also do. Chinese, Japanese,
                        // Korean, Georgian and Arabic put the name first.
                        return "Домашняя стр. Evernote";
                    case Languages.Portuguese:
                        return "Evernote home";
                    case Languages.Brazilian:
                        // Brazilian is fully translated here while Portuguese keeps the English
                        // text. This is one place where the two variants give different results.
                        return "Página inicial do Evernote";
                    case Languages.Japanese:
                        return "Evernoteホーム";
                    case Languages.Arabic:
                        return "Evernote الرئيسية";
                    case Languages.Italian:
                        return "Evernote home";
                    case Languages.Ukrainian:
                        return "Домівка Evernote";
                    case Languages.Polish:
                        return "Evernote home";
                    case Languages.Danish:
                        return "Evernote hjem";
                    case Languages.Hungarian:
                        return "Evernote főmenü";
                    case Languages.Dutch:
                        return "Evernote home";
                    case Languages.Swedish:
                        return "Evernote hem";
                    case Languages.Czech:
                        return "Evernote home";
                    case Languages.Norwegian:
                        return "Evernote hjem";
                    case Languages.Vietnamese:
                        return "Trang chủ Evernote";
                    case Languages.Korean:
                        return "Evernote 홈";
                    case Languages.French:
                        return "Evernote home";
                    default:
                        return "Evernote home";
                }
            }
        }

        /// <summary>
        /// The casing of "URL" differs between languages ("Url", "URL", "url"). Any code that
        /// compares this caption must not assume one form.
        /// </summary>
        public static string PublicUrl
        {
            get
            {
                // Georgian, Arabic, Ukrainian and Polish use no Latin "URL" at all and return
                // native words instead. A search for "url" in any casing finds nothing in these
                // four languages.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Url pública";
                    case Languages.Chinese:
                        // Chinese and ChineseTrad differ in the second character ("开" versus "開"),
                        // and both attach "Url" with no space between.
                        return "公开Url";
                    case Languages.ChineseTrad:
                        return "公開Url";
                    case Languages.German:
                        return "Öffentliche URL";
                    case Languages.Turkish:
                        return "Herkese açık URL";
                    case Languages.Georgian:
                        return "საჯარო მისამართი";
                    case Languages.Russian:
                        return "Общедоступный Url";
                    case Languages.Portuguese:
                        // Portuguese returns "Url público" and Brazilian "URL pública". They
                        // differ both in how URL is cased and in the ending of the adjective.
                        return "Url público";
                    case Languages.Brazilian:
                        return "URL pública";
                    case Languages.Japanese:
                        return "公開URL";
                    case Languages.Arabic:
                        return "رابط عام";
                    case Languages.Italian:
                        return "URL pubblico";
                    case Languages.Ukrainian:
                        return "Публічне посилання";
                    case Languages.Polish:
                        return "Publiczny odnośnik";
                    case Languages.Danish:
                        // Danish, Swedish and Norwegian all return the same literal "Offentlig
                        // URL".
                        return "Offentlig URL";
                    case Languages.Hungarian:
                        return "Nyilvános url";
                    case Languages.Dutch:
                        return "Openbare URL";
                    case Languages.Swedish:
                        return "Offentlig URL";
                    case Languages.Czech:
                        return "Veřejná URL";
                    case Languages.Norwegian:
                        return "Offentlig URL";
                    case Languages.Vietnamese:
                        return "URL công khai";
                    case Languages.Korean:
                        return "공개 URL";
                    case Languages.French:
                        return "Url publique";
                    default:
                        // English fallback; also the value for any language without a case above.
                        return "Public Url";
                }
            }
        }

    }
}
