/*
 * Maps each interface text to one fixed string per language by switching on the class's static
 * lang value, with English in every default branch, so any Languages value without its own case,
 * English included, gets the English text. The switch runs on every read and nothing is cached, so
 * a change to lang shows up on the next access. Some properties return composite format strings
 * with {0} or {1} placeholders that the caller fills through string.Format; the others are plain
 * labels. The two methods at the end take a count and do the formatting themselves.
 */
using System;

namespace QuateTia.Screenpresso;

public static partial class Resources2
{
    /// <summary>
    /// Returns a composite format string with two placeholders, and every language puts {0} before
    /// {1}. For example, with the English default, string.Format(text, "tool.exe", 2) gives
    /// "tool.exe ended with exit code 2.". If only one argument is passed, string.Format throws
    /// FormatException because {1} has no value. Arguments beyond {1} are ignored.
    /// </summary>
    public static string Program0EndedWithExitCode1 { get
        {
            // lang is read fresh on each get, so two reads can return different languages if lang
            // changes between them. The returned string is never stored here.
            switch (lang)
            {
                case Languages.Spanish:
                    return "{0} terminó con el código de salida {1}.";
                case Languages.Chinese:
                    return "{0} 已结束，退出代码为 {1}。";
                case Languages.ChineseTrad:
                    return "{0} 已結束，結束代碼為 {1}。";
                case Languages.German:
                    return "{0} wurde mit dem Exitcode {1} beendet.";
                case Languages.Turkish:
                    return "{0}, {1} çıkış koduyla sona erdi.";
                case Languages.Georgian:
                    return "{0} დასრულდა გამოსვლის კოდით {1}.";
                case Languages.Russian:
                    return "{0} завершилась с кодом выхода {1}.";
                // Portuguese has no return of its own and falls through to the Brazilian case, so
                // both get the same text. The later label properties split them into separate
                // cases.
                case Languages.Portuguese:
                case Languages.Brazilian:
                    return "{0} terminou com o código de saída {1}.";
                case Languages.Japanese:
                    return "{0} は終了コード {1} で終了しました。";
                case Languages.Arabic:
                    return "انتهى {0} برمز الخروج {1}.";
                case Languages.Italian:
                    return "{0} è terminato con il codice di uscita {1}.";
                case Languages.Ukrainian:
                    return "{0} завершилася з кодом виходу {1}.";
                // The Polish text puts the word "Program" before the placeholder, so the argument
                // appears after that word rather than at the start of the sentence.
                case Languages.Polish:
                    return "Program {0} zakończył działanie z kodem wyjścia {1}.";
                case Languages.Danish:
                    return "{0} sluttede med afslutningskode {1}.";
                // "A(z)" covers both forms of the Hungarian article, since the text cannot know
                // how the inserted name begins.
                case Languages.Hungarian:
                    return "A(z) {0} {1} kilépési kóddal fejeződött be.";
                case Languages.Dutch:
                    return "{0} is beëindigd met afsluitcode {1}.";
                case Languages.Swedish:
                    return "{0} avslutades med slutkod {1}.";
                case Languages.Czech:
                    return "{0} skončil s ukončovacím kódem {1}.";
                case Languages.Norwegian:
                    return "{0} ble avsluttet med avslutningskode {1}.";
                case Languages.Vietnamese:
                    return "{0} đã kết thúc với mã thoát {1}.";
                case Languages.Korean:
                    return "{0}이(가) 종료 코드 {1}(으)로 종료되었습니다.";
                case Languages.French:
                    return "{0} s'est terminé avec le code de sortie {1}.";
                // Reached for English and for any Languages value not listed above. Adding a
                // language to the enum without a case here silently gives English, not an error.
                default:
                    return "{0} ended with exit code {1}.";
            }
        }
    }

    /// <summary>
    /// Returns a format string with a single {0} placeholder. For example, with the English
    /// default, string.Format(text, "tool.exe") gives "tool.exe wrote nothing to copy to the
    /// clipboard.". An empty string as the argument leaves the sentence starting with a space in
    /// most languages.
    /// </summary>
    public static string Program0WroteNothingToCopyToTheClipboard { get 
        {
            // The branches match those of the exit-code text. Each language returns its own
            // sentence with the placeholder in a position that suits its word order.
            switch (lang)
            {
                case Languages.Spanish:
                    return "{0} no escribió nada que copiar en el Portapapeles.";
                case Languages.Chinese:
                    return "{0} 没有输出可复制到剪贴板的内容。";
                case Languages.ChineseTrad:
                    return "{0} 沒有輸出可複製到剪貼簿的內容。";
                case Languages.German:
                    return "{0} hat nichts ausgegeben, das in die Zwischenablage kopiert werden kann.";
                case Languages.Turkish:
                    return "{0}, panoya kopyalanacak bir şey yazmadı.";
                case Languages.Georgian:
                    return "{0}-მა ბუფერში დასაკოპირებელი არაფერი გამოიტანა.";
                case Languages.Russian:
                    return "{0} не вывела ничего, что можно скопировать в буфер обмена.";
                // As in the exit-code text, Portuguese and Brazilian share one sentence through
                // the empty case falling through.
                case Languages.Portuguese:
                case Languages.Brazilian:
                    return "{0} não escreveu nada para copiar para a área de transferência.";
                case Languages.Japanese:
                    return "{0} はクリップボードにコピーする内容を出力しませんでした。";
                case Languages.Arabic:
                    return "لم يكتب {0} أي شيء لنسخه إلى الحافظة.";
                case Languages.Italian:
                    return "{0} non ha scritto nulla da copiare negli Appunti.";
                case Languages.Ukrainian:
                    return "{0} не вивела нічого, що можна скопіювати в буфер обміну.";
                case Languages.Polish:
                    return "Program {0} nie zwrócił niczego do skopiowania do schowka.";
                case Languages.Danish:
                    return "{0} skrev intet, der kan kopieres til Udklipsholder.";
                case Languages.Hungarian:
                    return "A(z) {0} nem írt ki semmit, amit a vágólapra lehetne másolni.";
                case Languages.Dutch:
                    return "{0} heeft niets geschreven om naar het klembord te kopiëren.";
                case Languages.Swedish:
                    return "{0} skrev inget att kopiera till Urklipp.";
                case Languages.Czech:
                    return "{0} nevypsal nic, co by se dalo zkopírovat do schránky.";
                case Languages.Norwegian:
                    return "{0} skrev ingenting som kan kopieres til utklippstavlen.";
                case Languages.Vietnamese:
                    return "{0} không xuất ra nội dung nào để sao chép vào khay nhớ tạm.";
                case Languages.Korean:
                    return "{0}이(가) 클립보드에 복사할 내용을 출력하지 않았습니다.";
                case Languages.French:
                return "{0} n'a rien écrit à copier dans le Presse-papiers.";
                // English fallback for any language without its own case, in line with every other
                // switch in the class.
                default:
                    return "{0} wrote nothing to copy to the clipboard.";
        }
    }
    }

    /// <summary>
    /// Returns a format string whose single {0} comes after a colon in every language, so the
    /// inserted text forms the tail of the message. Only the returned text is parsed as a format.
    /// Braces inside the argument, such as a pattern like a{2,}, are copied verbatim, while
    /// concatenating such a pattern into the format string itself would make string.Format throw.
    /// </summary>
    public static string InvalidRegularExpression0 { get
        {
            // The same language switch as the other properties, with no check on the argument,
            // since formatting happens in the caller.
            switch (lang)
            {
                case Languages.Spanish:
                    return "Esta expresión regular no es válida: {0}";
                case Languages.Chinese:
                    return "此正则表达式无效：{0}";
                case Languages.ChineseTrad:
                    return "此規則運算式無效：{0}";
                case Languages.German:
                    return "Dieser reguläre Ausdruck ist ungültig: {0}";
                case Languages.Turkish:
                    return "Bu normal ifade geçerli değil: {0}";
                case Languages.Georgian:
                    return "ეს რეგულარული გამოსახულება არასწორია: {0}";
                case Languages.Russian:
                    return "Это регулярное выражение недопустимо: {0}";
                case Languages.Portuguese:
                case Languages.Brazilian:
                    return "Esta expressão regular não é válida: {0}";
                case Languages.Japanese:
                    return "この正規表現は無効です: {0}";
                case Languages.Arabic:
                    return "هذا التعبير النمطي غير صالح: {0}";
                case Languages.Italian:
                    return "Questa espressione regolare non è valida: {0}";
                case Languages.Ukrainian:
                    return "Цей регулярний вираз недійсний: {0}";
                case Languages.Polish:
                    return "To wyrażenie regularne jest nieprawidłowe: {0}";
                case Languages.Danish:
                    return "Dette regulære udtryk er ugyldigt: {0}";
                case Languages.Hungarian:
                    return "Ez a reguláris kifejezés érvénytelen: {0}";
                case Languages.Dutch:
                    return "Deze reguliere expressie is ongeldig: {0}";
                case Languages.Swedish:
                    return "Detta reguljära uttryck är ogiltigt: {0}";
                case Languages.Czech:
                    return "Tento regulární výraz není platný: {0}";
                case Languages.Norwegian:
                    return "Dette regulære uttrykket er ugyldig: {0}";
                case Languages.Vietnamese:
                    return "Biểu thức chính quy này không hợp lệ: {0}";
                case Languages.Korean:
                    return "이 정규식이 올바르지 않습니다: {0}";
                // The French text puts a space before the colon, as French punctuation does, so
                // the result reads "... n'est pas valide : " followed by the argument.
                case Languages.French:
                    return "Cette expression régulière n'est pas valide : {0}";
                default:
                    return "This regular expression is not valid: {0}";
            }
        }
    }

    /// <summary>
    /// Returns a plain label with no placeholder, so it can be shown without string.Format. Every
    /// language ends it with a colon, so whatever is displayed next to it reads as its value.
    /// </summary>
    public static string YourUrl { get
        {
            // Unlike the three format strings above, this switch has separate cases for Portuguese
            // and Brazilian, because their wording differs ("O seu URL:" and "Sua URL:").
            switch (lang)
            {
                case Languages.Spanish:
                    return "Su URL:";
                case Languages.Chinese:
                    return "你的 URL:";
                case Languages.ChineseTrad:
                    return "您的 URL:";
                case Languages.German:
                    return "Ihre URL:";
                case Languages.Turkish:
                    return "URL'niz:";
                case Languages.Georgian:
                    return "თქვენი URL:";
                case Languages.Russian:
                    return "Ваш URL-адрес:";
                case Languages.Portuguese:
                    return "O seu URL:";
                case Languages.Brazilian:
                    return "Sua URL:";
                // The Japanese text drops the possessive and returns only "URL:", so its length
                // differs from the other languages.
                case Languages.Japanese:
                    return "URL:";
                // The Arabic text is right-to-left, yet it keeps the Latin "URL" inside it. The
                // final colon is the last character of the string in memory.
                case Languages.Arabic:
                    return "عنوان URL الخاص بك:";
                case Languages.Italian:
                    return "Il tuo URL:";
                case Languages.Ukrainian:
                    return "Ваша URL-адреса:";
                case Languages.Polish:
                    return "Twój adres URL:";
                case Languages.Danish:
                    return "Din URL:";
                case Languages.Hungarian:
                    return "Az Ön URL-címe:";
                case Languages.Dutch:
                    return "Uw URL:";
                case Languages.Swedish:
                    return "Din URL:";
                case Languages.Czech:
                    return "Vaše adresa URL:";
                case Languages.Norwegian:
                    return "Din URL:";
                case Languages.Vietnamese:
                    return "URL của bạn:";
                case Languages.Korean:
                    return "내 URL:";
                case Languages.French:
                    return "Votre URL :";
                // English fallback, also used for any language added to the enum without a case
                // here.
                default:
                    return "Your URL:";
            }
        }
    }

    /// <summary>
    /// Returns a plain action label with no placeholder and no final punctuation. Portuguese and
    /// Brazilian again get separate texts ("Copiar a ligação" and "Copiar o link").
    /// </summary>
    public static string CopyTheLink { get 
        {
            // Each branch returns a constant string, so repeated reads in the same language give
            // equal strings.
            switch (lang)
            {
                case Languages.Spanish:
                    return "Copiar el vínculo";
                case Languages.Chinese:
                    return "复制链接";
                case Languages.ChineseTrad:
                    return "複製連結";
                case Languages.German:
                    return "Link kopieren";
                case Languages.Turkish:
                    return "Bağlantıyı kopyala";
                case Languages.Georgian:
                    return "ბმულის კოპირება";
                case Languages.Russian:
                    return "Копировать ссылку";
                case Languages.Portuguese:
                    return "Copiar a ligação";
                case Languages.Brazilian:
                    return "Copiar o link";
                case Languages.Japanese:
                    return "リンクをコピー";
                case Languages.Arabic:
                    return "نسخ الارتباط";
                case Languages.Italian:
                    return "Copia il collegamento";
                case Languages.Ukrainian:
                    return "Копіювати посилання";
                case Languages.Polish:
                    return "Kopiuj łącze";
                case Languages.Danish:
                    return "Kopiér linket";
                case Languages.Hungarian:
                    return "Hivatkozás másolása";
                case Languages.Dutch:
                    return "De koppeling kopiëren";
                case Languages.Swedish:
                    return "Kopiera länken";
                case Languages.Czech:
                    return "Kopírovat odkaz";
                case Languages.Norwegian:
                    return "Kopier koblingen";
                case Languages.Vietnamese:
                    return "Sao chép liên kết";
                case Languages.Korean:
                    return "링크 복사";
                case Languages.French:
                return "Copier le lien";
                default:
                    return "Copy the link";
            }
        }
    }

    /// <summary>
    /// Returns a capitalised day label with no placeholder. Chinese and Traditional Chinese return
    /// the same characters but keep separate cases, so either can change without affecting the
    /// other.
    /// </summary>
    public static string Today { get 
        {
            switch (lang)
            {
                case Languages.Spanish:
                    return "Hoy";
                case Languages.Chinese:
                    return "今天";
                case Languages.ChineseTrad:
                    return "今天";
                case Languages.German:
                    return "Heute";
                case Languages.Turkish:
                    return "Bugün";
                case Languages.Georgian:
                    return "დღეს";
                case Languages.Russian:
                    return "Сегодня";
                // Portuguese and Brazilian return identical text here through separate cases, not
                // the fall-through used in the format strings.
                case Languages.Portuguese:
                    return "Hoje";
                case Languages.Brazilian:
                    return "Hoje";
                case Languages.Japanese:
                    return "今日";
                case Languages.Arabic:
                    return "اليوم";
                case Languages.Italian:
                    return "Oggi";
                case Languages.Ukrainian:
                    return "Сьогодні";
                case Languages.Polish:
                    return "Dzisiaj";
                case Languages.Danish:
                    return "I dag";
                case Languages.Hungarian:
                    return "Ma";
                case Languages.Dutch:
                    return "Vandaag";
                case Languages.Swedish:
                    return "I dag";
                case Languages.Czech:
                    return "Dnes";
                case Languages.Norwegian:
                    return "I dag";
                case Languages.Vietnamese:
                    return "Hôm nay";
                case Languages.Korean:
                    return "오늘";
                case Languages.French:
                    return "Aujourd'hui";
                default:
                    return "Today";
            }
        }
    }

    /// <summary>
    /// Follows the same pattern as Today: a capitalised label with no placeholder, and identical
    /// text for the two Chinese variants and for the three Scandinavian languages, each through its
    /// own case.
    /// </summary>
    public static string Yesterday { get 
        {
            // This is the same switch on lang as in every property, so the label always matches
            // the language of Today when both are read under the same lang.
            switch (lang)
            {
                case Languages.Spanish:
                    return "Ayer";
                case Languages.Chinese:
                    return "昨天";
                case Languages.ChineseTrad:
                    return "昨天";
                case Languages.German:
                    return "Gestern";
                case Languages.Turkish:
                    return "Dün";
                case Languages.Georgian:
                    return "გუშინ";
                case Languages.Russian:
                    return "Вчера";
                case Languages.Portuguese:
                    return "Ontem";
                case Languages.Brazilian:
                    return "Ontem";
                case Languages.Japanese:
                    return "昨日";
                case Languages.Arabic:
                    return "أمس";
                case Languages.Italian:
                    return "Ieri";
                case Languages.Ukrainian:
                    return "Учора";
                case Languages.Polish:
                    return "Wczoraj";
                case Languages.Danish:
                    return "I går";
                case Languages.Hungarian:
                    return "Tegnap";
                case Languages.Dutch:
                    return "Gisteren";
                case Languages.Swedish:
                    return "I går";
                case Languages.Czech:
                    return "Včera";
                case Languages.Norwegian:
                    return "I går";
                case Languages.Vietnamese:
                    return "Hôm qua";
                case Languages.Korean:
                    return "어제";
                case Languages.French:
                    return "Hier";
                default:
                    return "Yesterday";
            }
        }
    }

    /// <summary>
    /// Unlike Today and Yesterday, this text starts in lower case in every language that has letter
    /// case, and it ends without punctuation. It carries no number, unlike the MinutesAgo and
    /// HoursAgo results.
    /// </summary>
    public static string JustNow { get 
        {
            // lang is read at the moment of the get, like all the other texts. A caller that
            // builds a list of times gets a mix of languages only if lang changes while the list
            // is being built.
            switch (lang)
            {
                case Languages.Spanish:
                    return "ahora mismo";
                case Languages.Chinese:
                    return "刚刚";
                case Languages.ChineseTrad:
                    return "剛剛";
                case Languages.German:
                    return "gerade eben";
                case Languages.Turkish:
                    return "az önce";
                case Languages.Georgian:
                    return "ახლახან";
                case Languages.Russian:
                    return "только что";
                case Languages.Portuguese:
                    return "agora mesmo";
                case Languages.Brazilian:
                    return "agora mesmo";
                case Languages.Japanese:
                    return "たった今";
                case Languages.Arabic:
                    return "الآن";
                case Languages.Italian:
                    return "adesso";
                case Languages.Ukrainian:
                    return "щойно";
                case Languages.Polish:
                    return "przed chwilą";
                case Languages.Danish:
                    return "lige nu";
                case Languages.Hungarian:
                    return "épp most";
                case Languages.Dutch:
                    return "zojuist";
                case Languages.Swedish:
                    return "nyss";
                case Languages.Czech:
                    return "právě teď";
                case Languages.Norwegian:
                    return "akkurat nå";
                case Languages.Vietnamese:
                    return "vừa xong";
                case Languages.Korean:
                    return "방금";
                case Languages.French:
                    return "à l'instant";
                default:
                    return "just now";
            }
        }
    }

    /// <summary>
    /// Returns a plain sentence with no placeholder and no final full stop. Several languages
    /// phrase it in the second person ("Вы пока ничем не поделились"), while English uses an
    /// impersonal form. This is a difference in wording only, not in how the text is chosen.
    /// </summary>
    public static string NothingSharedYet { get 
        {
            // As in the other label properties, Portuguese and Brazilian have separate cases with
            // different texts.
            switch (lang)
            {
                case Languages.Spanish:
                    return "Aún no se ha compartido nada";
                case Languages.Chinese:
                    return "尚未共享任何内容";
                case Languages.ChineseTrad:
                    return "尚未分享任何內容";
                case Languages.German:
                    return "Noch nichts geteilt";
                case Languages.Turkish:
                    return "Henüz hiçbir şey paylaşılmadı";
                case Languages.Georgian:
                    return "ჯერ არაფერი გაზიარებულა";
                case Languages.Russian:
                    return "Вы пока ничем не поделились";
                case Languages.Portuguese:
                    return "Ainda não partilhou nada";
                case Languages.Brazilian:
                    return "Nada compartilhado ainda";
                case Languages.Japanese:
                    return "まだ何も共有されていません";
                case Languages.Arabic:
                    return "لم تتم مشاركة أي شيء بعد";
                case Languages.Italian:
                    return "Nessun elemento condiviso";
                case Languages.Ukrainian:
                    return "Ви ще нічим не поділилися";
                case Languages.Polish:
                    return "Nic jeszcze nie udostępniono";
                case Languages.Danish:
                    return "Intet delt endnu";
                case Languages.Hungarian:
                    return "Még nincs megosztott elem";
                case Languages.Dutch:
                    return "Nog niets gedeeld";
                case Languages.Swedish:
                    return "Inget har delats än";
                case Languages.Czech:
                    return "Zatím nic nesdíleno";
                case Languages.Norwegian:
                    return "Ingenting delt ennå";
                case Languages.Vietnamese:
                    return "Chưa chia sẻ nội dung nào";
                case Languages.Korean:
                    return "아직 공유한 항목이 없습니다";
                case Languages.French:
                    return "Aucun partage pour le moment";
                default:
                    return "Nothing shared yet";
            }
        }
    }

    /// <summary>
    /// Unlike the properties, this fills the count into the language's pattern itself and returns
    /// finished text. For example, lang French with count 5 gives "il y a 5 min", and the default
    /// with count 12 gives "12 min ago". There is no plural handling and no range check: 0 gives "0
    /// min ago", 1 gives "1 min ago", and -3 gives "-3 min ago".
    /// </summary>
    public static string MinutesAgo(Int32 count)
    {
        // string.Format is called without a format provider, so the integer is written with the
        // current thread culture, not with lang. For an Int32 in the general format, that culture
        // only changes the negative sign, since no group separators are added.
        switch (lang)
        {
            case Languages.Spanish:
                return string.Format("hace {0} min", count);
            case Languages.Chinese:
                return string.Format("{0} 分钟前", count);
            case Languages.ChineseTrad:
                return string.Format("{0} 分鐘前", count);
            case Languages.German:
                return string.Format("vor {0} Min.", count);
            case Languages.Turkish:
                return string.Format("{0} dk önce", count);
            case Languages.Georgian:
                return string.Format("{0} წთ-ის წინ", count);
            case Languages.Russian:
                return string.Format("{0} мин назад", count);
            case Languages.Portuguese:
                return string.Format("há {0} min", count);
            case Languages.Brazilian:
                return string.Format("há {0} min", count);
            case Languages.Japanese:
                return string.Format("{0} 分前", count);
            case Languages.Arabic:
                return string.Format("منذ {0} د", count);
            case Languages.Italian:
                return string.Format("{0} min fa", count);
            case Languages.Ukrainian:
                return string.Format("{0} хв тому", count);
            case Languages.Polish:
                return string.Format("{0} min temu", count);
            case Languages.Danish:
                // Danish and Swedish wrap the number in words on both sides ("for ... min. siden",
                // "för ... min sedan"), so the count ends up in the middle of the result.
                return string.Format("for {0} min. siden", count);
            case Languages.Hungarian:
                return string.Format("{0} perce", count);
            case Languages.Dutch:
                return string.Format("{0} min geleden", count);
            case Languages.Swedish:
                return string.Format("för {0} min sedan", count);
            case Languages.Czech:
                return string.Format("před {0} min", count);
            case Languages.Norwegian:
                return string.Format("for {0} min siden", count);
            case Languages.Vietnamese:
                return string.Format("{0} phút trước", count);
            case Languages.Korean:
                return string.Format("{0}분 전", count);
            case Languages.French:
                return string.Format("il y a {0} min", count);
            // English fallback. It uses the same unit abbreviation for every count, e.g. 1 gives
            // "1 min ago", not a singular form.
            default:
                return string.Format("{0} min ago", count);
        };
    }

    /// <summary>
    /// Works the same way as MinutesAgo, with hour wording. The caller chooses the count, and
    /// nothing here converts minutes into hours or rounds. For example, German with count 3 gives
    /// "vor 3 Std.", and the default with 24 gives "24 h ago". There is no plural form, and zero or
    /// negative counts are written as they are, e.g. 0 gives "0 h ago".
    /// </summary>
    public static string HoursAgo(Int32 count)
    {
        // As in MinutesAgo, the number is written with the current thread culture, while the words
        // come from lang. The two can differ when lang is set apart from the thread culture.
        switch (lang)
        {
            case Languages.Spanish:
                return string.Format("hace {0} h", count);
            case Languages.Chinese:
                return string.Format("{0} 小时前", count);
            case Languages.ChineseTrad:
                return string.Format("{0} 小時前", count);
            case Languages.German:
                return string.Format("vor {0} Std.", count);
            case Languages.Turkish:
                return string.Format("{0} sa önce", count);
            case Languages.Georgian:
                return string.Format("{0} სთ-ის წინ", count);
            case Languages.Russian:
                return string.Format("{0} ч назад", count);
            case Languages.Portuguese:
                return string.Format("há {0} h", count);
            case Languages.Brazilian:
                return string.Format("há {0} h", count);
            case Languages.Japanese:
                return string.Format("{0} 時間前", count);
            case Languages.Arabic:
                return string.Format("منذ {0} س", count);
            case Languages.Italian:
                return string.Format("{0} h fa", count);
            case Languages.Ukrainian:
                return string.Format("{0} год тому", count);
            case Languages.Polish:
                return string.Format("{0} godz. temu", count);
            case Languages.Danish:
                // Danish abbreviates hours as "t." and Norwegian as "t" without a full stop, so
                // the two results differ by that character for the same count.
                return string.Format("for {0} t. siden", count);
            case Languages.Hungarian:
                return string.Format("{0} órája", count);
            case Languages.Dutch:
                return string.Format("{0} uur geleden", count);
            case Languages.Swedish:
                return string.Format("för {0} tim sedan", count);
            case Languages.Czech:
                return string.Format("před {0} h", count);
            case Languages.Norwegian:
                return string.Format("for {0} t siden", count);
            case Languages.Vietnamese:
                return string.Format("{0} giờ trước", count);
            case Languages.Korean:
                return string.Format("{0}시간 전", count);
            case Languages.French:
                return string.Format("il y a {0} h", count);
            // English fallback for any language without its own case. It uses "h" for every count.
            default:
                return string.Format("{0} h ago", count);
        };
    }
}
