/*
 * Supplies user-facing text in the language chosen by the shared lang value, one member per
 * message. The class is partial, so further messages sit in other parts of the same class. Every
 * member switches on lang each time it is read and returns the string for that language. Any
 * Languages value that has no case of its own gets the English text from the default branch.
 * Nothing is cached, so a change to lang shows up on the next read. The properties return raw
 * composite-format templates with {0} and {1} slots for the caller to fill, while MinutesAgo and
 * HoursAgo call string.Format themselves with their count argument.
 */
namespace QuateTia.Screenpresso{
  public static partial class Resources2
  {
    /// <summary>
    /// Template for string.Format with two arguments: {0} is the item named before the verb and {1}
    /// the exit code. For example, string.Format(Program0EndedWithExitCode1, "git", 128) in the
    /// default branch gives "git ended with exit code 128."
    /// </summary>
    public static string Program0EndedWithExitCode1 {
      get {
        // lang is read on every access rather than once, so the result follows whatever language
        // is current at the moment of the call.
        switch (lang) {
          case Languages.Spanish: return "{0} terminó con el código de salida {1}.";
          case Languages.Chinese: return "{0} 已结束，退出代码为 {1}。";
          case Languages.ChineseTrad: return "{0} 已結束，結束代碼為 {1}。";
          case Languages.German: return "{0} wurde mit dem Exitcode {1} beendet.";
          case Languages.Turkish: return "{0}, {1} çıkış koduyla sona erdi.";
          case Languages.Georgian: return "{0} დასრულდა გამოსვლის კოდით {1}.";
          case Languages.Russian: return "{0} завершилась с кодом выхода {1}.";
          case Languages.Portuguese: return "{0} terminou com o código de saída {1}.";
          case Languages.Brazilian: return "{0} terminou com o código de saída {1}.";
          case Languages.Japanese: return "{0} は終了コード {1} で終了しました。";
          case Languages.Arabic: return "انتهى {0} برمز الخروج {1}.";
          case Languages.Italian: return "{0} è terminato con il codice di uscita {1}.";
          case Languages.Ukrainian: return "{0} завершилася з кодом виходу {1}.";
          // Polish and Hungarian add words around {0}, and Turkish and Korean put the verb after
          // both slots. Every translation still uses the indexed slots {0} and {1}, so callers
          // must pass the arguments in index order and never rely on where they appear in the
          // sentence.
          case Languages.Polish: return "Program {0} zakończył działanie z kodem wyjścia {1}.";
          case Languages.Danish: return "{0} sluttede med afslutningskode {1}.";
          case Languages.Hungarian: return "A(z) {0} {1} kilépési kóddal fejeződött be.";
          case Languages.Dutch: return "{0} is beëindigd met afsluitcode {1}.";
          case Languages.Swedish: return "{0} avslutades med slutkod {1}.";
          case Languages.Czech: return "{0} skončil s ukončovacím kódem {1}.";
          case Languages.Norwegian: return "{0} ble avsluttet med avslutningskode {1}.";
          case Languages.Vietnamese: return "{0} đã kết thúc với mã thoát {1}.";
          case Languages.Korean: return "{0}이(가) 종료 코드 {1}(으)로 종료되었습니다.";
          case Languages.French: return "{0} s'est terminé avec le code de sortie {1}.";
          // Reached for English and for any Languages value without its own case. A language added
          // to the enum but not to this switch therefore silently gets English rather than an
          // error.
          default: return "{0} ended with exit code {1}.";
        }
      }
    }

    /// <summary>
    /// Single-slot template whose {0} is filled by the caller, as in Program0EndedWithExitCode1.
    /// Every translation has exactly one slot, so a second argument passed to string.Format would
    /// be ignored.
    /// </summary>
    public static string Program0WroteNothingToCopyToTheClipboard {
      get {
        switch (lang) {
          case Languages.Spanish: return "{0} no escribió nada que copiar en el Portapapeles.";
          case Languages.Chinese: return "{0} 没有输出可复制到剪贴板的内容。";
          case Languages.ChineseTrad: return "{0} 沒有輸出可複製到剪貼簿的內容。";
          case Languages.German: return "{0} hat nichts ausgegeben, das in die Zwischenablage kopiert werden kann.";
          case Languages.Turkish: return "{0}, panoya kopyalanacak bir şey yazmadı.";
          case Languages.Georgian: return "{0}-მა ბუფერში დასაკოპირებელი არაფერი გამოიტანა.";
          case Languages.Russian: return "{0} не вывела ничего, что можно скопировать в буфер обмена.";
          case Languages.Portuguese: return "{0} não escreveu nada para copiar para a área de transferência.";
          // Same text as the Portuguese branch above, so a change of wording has to be made in
          // both.
          case Languages.Brazilian: return "{0} não escreveu nada para copiar para a área de transferência.";
          case Languages.Japanese: return "{0} はクリップボードにコピーする内容を出力しませんでした。";
          case Languages.Arabic: return "لم يكتب {0} أي شيء لنسخه إلى الحافظة.";
          case Languages.Italian: return "{0} non ha scritto nulla da copiare negli Appunti.";
          case Languages.Ukrainian: return "{0} не вивела нічого, що можна скопіювати в буфер обміну.";
          case Languages.Polish: return "Program {0} nie zwrócił niczego do skopiowania do schowka.";
          case Languages.Danish: return "{0} skrev intet, der kan kopieres til Udklipsholder.";
          case Languages.Hungarian: return "A(z) {0} nem írt ki semmit, amit a vágólapra lehetne másolni.";
          case Languages.Dutch: return "{0} heeft niets geschreven om naar het klembord te kopiëren.";
          case Languages.Swedish: return "{0} skrev inget att kopiera till Urklipp.";
          case Languages.Czech: return "{0} nevypsal nic, co by se dalo zkopírovat do schránky.";
          case Languages.Norwegian: return "{0} skrev ingenting som kan kopieres til utklippstavlen.";
          case Languages.Vietnamese: return "{0} không xuất ra nội dung nào để sao chép vào khay nhớ tạm.";
          case Languages.Korean: return "{0}이(가) 클립보드에 복사할 내용을 출력하지 않았습니다.";
          case Languages.French: return "{0} n'a rien écrit à copier dans le Presse-papiers.";
          default: return "{0} wrote nothing to copy to the clipboard.";
        }
      }
    }

    /// <summary>
    /// Template with one slot, {0}, which comes last in every language after a colon, so the
    /// inserted text always follows the message.
    /// </summary>
    public static string InvalidRegularExpression0 {
      get {
        switch (lang) {
          case Languages.Spanish: return "Esta expresión regular no es válida: {0}";
          case Languages.Chinese: return "此正则表达式无效：{0}";
          case Languages.ChineseTrad: return "此規則運算式無效：{0}";
          case Languages.German: return "Dieser reguläre Ausdruck ist ungültig: {0}";
          case Languages.Turkish: return "Bu normal ifade geçerli değil: {0}";
          case Languages.Georgian: return "ეს რეგულარული გამოსახულება არასწორია: {0}";
          case Languages.Russian: return "Это регулярное выражение недопустимо: {0}";
          case Languages.Portuguese: return "Esta expressão regular não é válida: {0}";
          case Languages.Brazilian: return "Esta expressão regular não é válida: {0}";
          case Languages.Japanese: return "この正規表現は無効です: {0}";
          case Languages.Arabic: return "هذا التعبير النمطي غير صالح: {0}";
          case Languages.Italian: return "Questa espressione regolare non è valida: {0}";
          case Languages.Ukrainian: return "Цей регулярний вираз недійсний: {0}";
          case Languages.Polish: return "To wyrażenie regularne jest nieprawidłowe: {0}";
          case Languages.Danish: return "Dette regulære udtryk er ugyldigt: {0}";
          case Languages.Hungarian: return "Ez a reguláris kifejezés érvénytelen: {0}";
          case Languages.Dutch: return "Deze reguliere expressie is ongeldig: {0}";
          case Languages.Swedish: return "Detta reguljära uttryck är ogiltigt: {0}";
          case Languages.Czech: return "Tento regulární výraz není platný: {0}";
          case Languages.Norwegian: return "Dette regulære uttrykket er ugyldig: {0}";
          case Languages.Vietnamese: return "Biểu thức chính quy này không hợp lệ: {0}";
          case Languages.Korean: return "이 정규식이 올바르지 않습니다: {0}";
          // The space before the colon belongs to the French text itself, the same spacing as in
          // YourUrl.
          case Languages.French: return "Cette expression régulière n'est pas valide : {0}";
          default: return "This regular expression is not valid: {0}";
        }
      }
    }

    /// <summary>
    /// Plain label with no format slots. Every branch ends in a colon with no trailing space, so
    /// whatever is shown after it supplies its own gap.
    /// </summary>
    public static string YourUrl {
      get {
        switch (lang) {
          case Languages.Spanish: return "Su URL:";
          case Languages.Chinese: return "你的 URL:";
          case Languages.ChineseTrad: return "您的 URL:";
          case Languages.German: return "Ihre URL:";
          case Languages.Turkish: return "URL'niz:";
          case Languages.Georgian: return "თქვენი URL:";
          case Languages.Russian: return "Ваш URL-адрес:";
          case Languages.Portuguese: return "O seu URL:";
          case Languages.Brazilian: return "Sua URL:";
          // The Japanese text leaves out the possessive and is only the bare label.
          case Languages.Japanese: return "URL:";
          case Languages.Arabic: return "عنوان URL الخاص بك:";
          case Languages.Italian: return "Il tuo URL:";
          case Languages.Ukrainian: return "Ваша URL-адреса:";
          case Languages.Polish: return "Twój adres URL:";
          case Languages.Danish: return "Din URL:";
          case Languages.Hungarian: return "Az Ön URL-címe:";
          case Languages.Dutch: return "Uw URL:";
          case Languages.Swedish: return "Din URL:";
          case Languages.Czech: return "Vaše adresa URL:";
          case Languages.Norwegian: return "Din URL:";
          case Languages.Vietnamese: return "URL của bạn:";
          case Languages.Korean: return "내 URL:";
          case Languages.French: return "Votre URL :";
          default: return "Your URL:";
        }
      }
    }

    /// <summary>
    /// No format slots; the string for the current lang is returned as it is.
    /// </summary>
    public static string CopyTheLink {
      get {
        switch (lang) {
          case Languages.Spanish: return "Copiar el vínculo";
          case Languages.Chinese: return "复制链接";
          case Languages.ChineseTrad: return "複製連結";
          case Languages.German: return "Link kopieren";
          case Languages.Turkish: return "Bağlantıyı kopyala";
          case Languages.Georgian: return "ბმულის კოპირება";
          case Languages.Russian: return "Копировать ссылку";
          // Portuguese and Brazilian are separate cases because their texts differ here, although
          // several other members of this file return the same string for both.
          case Languages.Portuguese: return "Copiar a ligação";
          case Languages.Brazilian: return "Copiar o link";
          case Languages.Japanese: return "リンクをコピー";
          case Languages.Arabic: return "نسخ الارتباط";
          case Languages.Italian: return "Copia il collegamento";
          case Languages.Ukrainian: return "Копіювати посилання";
          case Languages.Polish: return "Kopiuj łącze";
          case Languages.Danish: return "Kopiér linket";
          case Languages.Hungarian: return "Hivatkozás másolása";
          case Languages.Dutch: return "De koppeling kopiëren";
          case Languages.Swedish: return "Kopiera länken";
          case Languages.Czech: return "Kopírovat odkaz";
          case Languages.Norwegian: return "Kopier koblingen";
          case Languages.Vietnamese: return "Sao chép liên kết";
          case Languages.Korean: return "링크 복사";
          case Languages.French: return "Copier le lien";
          default: return "Copy the link";
        }
      }
    }

    /// <summary>
    /// Chinese and ChineseTrad return the same characters here and in Yesterday, while their texts
    /// differ in every other member of this file.
    /// </summary>
    public static string Today {
      get {
        switch (lang) {
          case Languages.Spanish: return "Hoy";
          case Languages.Chinese: return "今天";
          case Languages.ChineseTrad: return "今天";
          case Languages.German: return "Heute";
          case Languages.Turkish: return "Bugün";
          case Languages.Georgian: return "დღეს";
          case Languages.Russian: return "Сегодня";
          case Languages.Portuguese: return "Hoje";
          case Languages.Brazilian: return "Hoje";
          case Languages.Japanese: return "今日";
          case Languages.Arabic: return "اليوم";
          case Languages.Italian: return "Oggi";
          case Languages.Ukrainian: return "Сьогодні";
          case Languages.Polish: return "Dzisiaj";
          case Languages.Danish: return "I dag";
          case Languages.Hungarian: return "Ma";
          case Languages.Dutch: return "Vandaag";
          case Languages.Swedish: return "I dag";
          case Languages.Czech: return "Dnes";
          case Languages.Norwegian: return "I dag";
          case Languages.Vietnamese: return "Hôm nay";
          case Languages.Korean: return "오늘";
          case Languages.French: return "Aujourd'hui";
          default: return "Today";
        }
      }
    }

    /// <summary>
    /// Capitalised in each language that has letter case, like Today.
    /// </summary>
    public static string Yesterday {
      get {
        switch (lang) {
          case Languages.Spanish: return "Ayer";
          case Languages.Chinese: return "昨天";
          case Languages.ChineseTrad: return "昨天";
          case Languages.German: return "Gestern";
          case Languages.Turkish: return "Dün";
          case Languages.Georgian: return "გუშინ";
          case Languages.Russian: return "Вчера";
          case Languages.Portuguese: return "Ontem";
          case Languages.Brazilian: return "Ontem";
          case Languages.Japanese: return "昨日";
          case Languages.Arabic: return "أمس";
          case Languages.Italian: return "Ieri";
          case Languages.Ukrainian: return "Учора";
          case Languages.Polish: return "Wczoraj";
          case Languages.Danish: return "I går";
          case Languages.Hungarian: return "Tegnap";
          case Languages.Dutch: return "Gisteren";
          case Languages.Swedish: return "I går";
          case Languages.Czech: return "Včera";
          case Languages.Norwegian: return "I går";
          case Languages.Vietnamese: return "Hôm qua";
          case Languages.Korean: return "어제";
          case Languages.French: return "Hier";
          default: return "Yesterday";
        }
      }
    }

    /// <summary>
    /// Unlike Today and Yesterday, every branch here that has letter case starts in lowercase, so
    /// where the text begins a line the caller has to capitalise it. It takes no count, unlike
    /// MinutesAgo and HoursAgo.
    /// </summary>
    public static string JustNow {
      get {
        switch (lang) {
          case Languages.Spanish: return "ahora mismo";
          case Languages.Chinese: return "刚刚";
          case Languages.ChineseTrad: return "剛剛";
          case Languages.German: return "gerade eben";
          case Languages.Turkish: return "az önce";
          case Languages.Georgian: return "ახლახან";
          case Languages.Russian: return "только что";
          case Languages.Portuguese: return "agora mesmo";
          case Languages.Brazilian: return "agora mesmo";
          case Languages.Japanese: return "たった今";
          case Languages.Arabic: return "الآن";
          case Languages.Italian: return "adesso";
          case Languages.Ukrainian: return "щойно";
          case Languages.Polish: return "przed chwilą";
          case Languages.Danish: return "lige nu";
          case Languages.Hungarian: return "épp most";
          case Languages.Dutch: return "zojuist";
          case Languages.Swedish: return "nyss";
          case Languages.Czech: return "právě teď";
          case Languages.Norwegian: return "akkurat nå";
          case Languages.Vietnamese: return "vừa xong";
          case Languages.Korean: return "방금";
          case Languages.French: return "à l'instant";
          default: return "just now";
        }
      }
    }

    /// <summary>
    /// Plain text with no slots; unlike the templates above, it can be displayed without calling
    /// string.Format.
    /// </summary>
    public static string NothingSharedYet {
      get {
        switch (lang) {
          case Languages.Spanish: return "Aún no se ha compartido nada";
          case Languages.Chinese: return "尚未共享任何内容";
          case Languages.ChineseTrad: return "尚未分享任何內容";
          case Languages.German: return "Noch nichts geteilt";
          case Languages.Turkish: return "Henüz hiçbir şey paylaşılmadı";
          case Languages.Georgian: return "ჯერ არაფერი გაზიარებულა";
          case Languages.Russian: return "Вы пока ничем не поделились";
          case Languages.Portuguese: return "Ainda não partilhou nada";
          case Languages.Brazilian: return "Nada compartilhado ainda";
          case Languages.Japanese: return "まだ何も共有されていません";
          case Languages.Arabic: return "لم تتم مشاركة أي شيء بعد";
          case Languages.Italian: return "Nessun elemento condiviso";
          case Languages.Ukrainian: return "Ви ще нічим не поділилися";
          case Languages.Polish: return "Nic jeszcze nie udostępniono";
          case Languages.Danish: return "Intet delt endnu";
          case Languages.Hungarian: return "Még nincs megosztott elem";
          case Languages.Dutch: return "Nog niets gedeeld";
          case Languages.Swedish: return "Inget har delats än";
          case Languages.Czech: return "Zatím nic nesdíleno";
          case Languages.Norwegian: return "Ingenting delt ennå";
          case Languages.Vietnamese: return "Chưa chia sẻ nội dung nào";
          case Languages.Korean: return "아직 공유한 항목이 없습니다";
          case Languages.French: return "Aucun partage pour le moment";
          default: return "Nothing shared yet";
        }
      }
    }

    /// <summary>
    /// Formats count into the language's short minute phrase with string.Format and returns the
    /// finished string. For example, count 5 gives "vor 5 Min." when lang is German and "5 min ago"
    /// in the default branch. The same text serves every count, so 1 gives "1 min ago" with no
    /// singular form. Zero and negative values are not checked and are formatted as they are, so -2
    /// gives "-2 min ago".
    /// </summary>
    public static string MinutesAgo(int count) {
      // string.Format is called without a format provider, so count is rendered with the current
      // thread culture.
      switch (lang) {
        case Languages.Spanish: return string.Format("hace {0} min", count);
        case Languages.Chinese: return string.Format("{0} 分钟前", count);
        case Languages.ChineseTrad: return string.Format("{0} 分鐘前", count);
        case Languages.German: return string.Format("vor {0} Min.", count);
        case Languages.Turkish: return string.Format("{0} dk önce", count);
        case Languages.Georgian: return string.Format("{0} წთ-ის წინ", count);
        case Languages.Russian: return string.Format("{0} мин назад", count);
        case Languages.Portuguese: return string.Format("há {0} min", count);
        case Languages.Brazilian: return string.Format("há {0} min", count);
        case Languages.Japanese: return string.Format("{0} 分前", count);
        case Languages.Arabic: return string.Format("منذ {0} د", count);
        case Languages.Italian: return string.Format("{0} min fa", count);
        case Languages.Ukrainian: return string.Format("{0} хв тому", count);
        case Languages.Polish: return string.Format("{0} min temu", count);
        case Languages.Danish: return string.Format("for {0} min. siden", count);
        case Languages.Hungarian: return string.Format("{0} perce", count);
        case Languages.Dutch: return string.Format("{0} min geleden", count);
        case Languages.Swedish: return string.Format("för {0} min sedan", count);
        case Languages.Czech: return string.Format("před {0} min", count);
        case Languages.Norwegian: return string.Format("for {0} min siden", count);
        case Languages.Vietnamese: return string.Format("{0} phút trước", count);
        // Korean attaches the unit to the number without a space, giving "5분 전" for count 5. The
        // spacing in each branch is part of the translated text, and the only slot in every branch
        // is {0}.
        case Languages.Korean: return string.Format("{0}분 전", count);
        case Languages.French: return string.Format("il y a {0} min", count);
        default: return string.Format("{0} min ago", count);
      }
    }

    /// <summary>
    /// Works like MinutesAgo but with hour phrases: count 3 gives "3 h ago" in the default branch
    /// and "il y a 3 h" in French. Nothing here rounds or converts; the caller passes the whole
    /// number of hours. Count 1 still yields the same abbreviated form, for example "1 h ago".
    /// </summary>
    public static string HoursAgo(int count) {
      switch (lang) {
        case Languages.Spanish: return string.Format("hace {0} h", count);
        case Languages.Chinese: return string.Format("{0} 小时前", count);
        case Languages.ChineseTrad: return string.Format("{0} 小時前", count);
        case Languages.German: return string.Format("vor {0} Std.", count);
        case Languages.Turkish: return string.Format("{0} sa önce", count);
        case Languages.Georgian: return string.Format("{0} სთ-ის წინ", count);
        case Languages.Russian: return string.Format("{0} ч назад", count);
        case Languages.Portuguese: return string.Format("há {0} h", count);
        case Languages.Brazilian: return string.Format("há {0} h", count);
        case Languages.Japanese: return string.Format("{0} 時間前", count);
        case Languages.Arabic: return string.Format("منذ {0} س", count);
        case Languages.Italian: return string.Format("{0} h fa", count);
        case Languages.Ukrainian: return string.Format("{0} год тому", count);
        case Languages.Polish: return string.Format("{0} godz. temu", count);
        case Languages.Danish: return string.Format("for {0} t. siden", count);
        case Languages.Hungarian: return string.Format("{0} órája", count);
        case Languages.Dutch: return string.Format("{0} uur geleden", count);
        case Languages.Swedish: return string.Format("för {0} tim sedan", count);
        case Languages.Czech: return string.Format("před {0} h", count);
        case Languages.Norwegian: return string.Format("for {0} t siden", count);
        case Languages.Vietnamese: return string.Format("{0} giờ trước", count);
        case Languages.Korean: return string.Format("{0}시간 전", count);
        case Languages.French: return string.Format("il y a {0} h", count);
        // Falls back to English for any lang without its own case, as every other member of this
        // file does.
        default: return string.Format("{0} h ago", count);
      }
    }
  }
}
