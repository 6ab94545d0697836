/*
 * Supplies the user-interface text for sharing, publishing, hot keys and a few related labels in
 * the current language. Each static property reads the shared lang value on every get and switches
 * over Languages members to pick a string literal, so a change to lang shows up at the next read
 * with nothing cached to refresh. Any Languages value without a case of its own gets the English
 * text in the default branch. Several texts are templates with one {0} slot for the caller to fill
 * through string.Format; SendByEmail fills SendBy0 itself.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2 {
        /// <summary>
        /// Template for the terms-of-use label with one {0} slot, for example
        /// string.Format(TermsOfUse, "App") gives "Terms of use of App" in the default branch. The
        /// slot moves with the grammar of each language: it comes first for Chinese, Japanese,
        /// Turkish and Danish, and last for most others.
        /// </summary>
        public static string TermsOfUse
        {
            get
            {
				// A switch returning straight from each case needs no break. An unknown or
				// unlisted lang never throws, because it lands on the default branch.
				switch(lang) {
                        case Languages.Spanish: return "Condiciones de uso de {0}";
                        case Languages.Chinese: return "{0}的使用條款";
                        case Languages.ChineseTrad: return "{0}的使用條款";
                        case Languages.German: return "Nutzungsbedingungen von {0}";
                        case Languages.Turkish: return "{0}'nun kullanım şartları";
                        case Languages.Georgian: return "{0}-ს გამოყენების პირობები";
                        case Languages.Russian: return "Условия использования {0}";
                        case Languages.Portuguese: return "Termos de utilização de {0}";
                        case Languages.Brazilian: return "Termos de uso do {0}";
                        case Languages.Japanese: return "{0}の使用条件";
                        case Languages.Arabic: return "شروط استخدام {0}";
                        case Languages.Italian: return "Termini d'uso di {0}";
                        case Languages.Ukrainian: return "Умови використання {0}";
                        case Languages.Polish: return "Warunki użytkownia {0}";
                        case Languages.Danish: return "{0} brugervilkår";
                        case Languages.Hungarian: return "A(z) {0} felhasználási feltételei";
                        case Languages.Dutch: return "Gebruiksvoorwaarden van {0}";
                        case Languages.Swedish: return "Användningsvillkor för {0}";
                        case Languages.Czech: return "Podmínky použití {0}";
                        case Languages.Norwegian: return "Vilkår for bruk av {0}";
                        case Languages.Vietnamese: return "Điều khoản sử dụng {0}";
                        case Languages.Korean: return "{0} 이용 약관";
                        case Languages.French: return "Conditions d'utilisation de {0}";
                        // English fallback, also returned for any Languages member added later
                        // without a case of its own here.
                        default: return "Terms of use of {0}"; }
            }
        }

        /// <summary>
        /// Prompt text shown next to the recipient field. It only describes the expected input; no
        /// splitting of addresses happens here, so the separator the text asks for has to match
        /// whatever code parses the field.
        /// </summary>
        public static string Recipients
        {
            get
            {
				switch(lang) {
                        // Most entries end with a space before the colon and a few do not; the
                        // returned text is used exactly as written, with no trimming or padding.
                        case Languages.Spanish: return "Separarar con coma los Emails de los destinatarios :";
                        case Languages.Chinese: return "用分号隔开不同收件人的e-mail地址 :";
                        case Languages.ChineseTrad: return "用分號隔開不同收件人的e-mail地址 :";
                        case Languages.German: return "Mit Komma getrennte E-Mail-Adressen der Empfänger:";
                        case Languages.Turkish: return "Alıcıların virgülle ayrıldığı e-posta adresleri :";
                        case Languages.Georgian: return "მრავალი ელ.ფოსტის ჩასაწერად გამოიყენეთ მძიმე :";
                        case Languages.Russian: return "Адреса электронной почты получателей через запятую:";
                        case Languages.Portuguese: return "Endereços de email dos destinatários separados por vírgula :";
                        case Languages.Brazilian: return "Endereços de e-mail dos destinatários separados por vírgula:";
                        case Languages.Japanese: return "コンマで区切られた複数のEメールアドレス :";
                        case Languages.Arabic: return "عناوين البريد الالكتروني مفصولة بفواصل من المستلمين :";
                        case Languages.Italian: return "Email dei destinatari separati da virgola :";
                        case Languages.Ukrainian: return "Адреси електронної пошти одержувачів через кому:";
                        case Languages.Polish: return "Oddzielone przecinkami adresy e-mail odbiorców :";
                        case Languages.Danish: return "Kommaopdelte mailadresser på modtagere :";
                        case Languages.Hungarian: return "A címzettek vesszővel elválasztott emailcímei :";
                        case Languages.Dutch: return "E-mail adressen van de ontvangers scheiden door een komma :";
                        case Languages.Swedish: return "Komma separerade e-postadresser till mottagarna:";
                        case Languages.Czech: return "Čárkou oddělene e-mailové adresy příjemců :";
                        case Languages.Norwegian: return "Kommaseparerte e-postadresser til mottakerne:";
                        case Languages.Vietnamese: return "Địa chỉ email của người nhận, cách nhau bằng dấu phẩy:";
                        case Languages.Korean: return "받는 사람의 이메일 주소(쉼표로 구분):";
                        case Languages.French: return "Emails des destinataires séparés par une virgule :";
                        // Plain text with no {0} slot, so a caller can show it directly without
                        // string.Format.
                        default: return "Comma separated email addresses of the recipients :"; }
            }
        }

        /// <summary>
        /// Label for the action that empties the remembered recipients. Only the text is here; the
        /// history itself is kept and cleared elsewhere.
        /// </summary>
        public static string ClearRecipientsHistory
        {
            get
            {
				// Same lang switch as the other properties, and like them it returns a literal, so
				// the result is never null.
				switch(lang) {
                        case Languages.Spanish: return "Limpiar historial de destinatarios";
                        case Languages.Chinese: return "清除收件人历史记录";
                        case Languages.ChineseTrad: return "清除收件人歷史記錄";
                        case Languages.German: return "Lösche Empfängerverlauf";
                        case Languages.Turkish: return "Alıcı geçmişini temizle";
                        case Languages.Georgian: return "მიმღებთა ისტორიის გასუფთავება";
                        case Languages.Russian: return "Очистить историю получателей";
                        case Languages.Portuguese: return "Limpar histórico de destinatários";
                        case Languages.Brazilian: return "Excluir histórico de destinatários";
                        case Languages.Japanese: return "送信先の履歴を削除";
                        case Languages.Arabic: return "مسح تاريخ المستلم";
                        case Languages.Italian: return "Pulisci la lista dei destinatari";
                        case Languages.Ukrainian: return "Очистити історію одержувачів";
                        case Languages.Polish: return "Wyczyść historię odbiorców";
                        case Languages.Danish: return "Ryd modtagerhistorik";
                        case Languages.Hungarian: return "Címzett előzmények törlée";
                        case Languages.Dutch: return "Ontvangers historie opschonen";
                        case Languages.Swedish: return "Rensa mottagarlistor";
                        case Languages.Czech: return "Vyčistit historii příjemců";
                        case Languages.Norwegian: return "Tøm mottakerhistorikk";
                        case Languages.Vietnamese: return "Xóa lịch sử người nhận";
                        case Languages.Korean: return "받는 사람 기록 지우기";
                        case Languages.French: return "Effacer l'historique des destinataires";
                        default: return "Clear recipient history"; }
            }
        }

        /// <summary>
        /// Template with one {0} slot for the destination, for example "Send to {0}" formatted with
        /// "Mail" gives "Send to Mail". Calling string.Format with no argument for it raises a
        /// FormatException, so callers must pass at least one value.
        /// </summary>
        public static string SendTo
        {
            get
            {
				// The slot sits at the start for Turkish, Georgian, Japanese and Korean, and after
				// the verb in most other languages, so callers must not build this label by
				// joining a prefix to the name.
				switch(lang) {
                        case Languages.Spanish: return "Enviar a {0}";
                        case Languages.Chinese: return "发送至{0}";
                        case Languages.ChineseTrad: return "傳送至{0}";
                        case Languages.German: return "Sende an {0}";
                        case Languages.Turkish: return "{0} hedefine gönder";
                        case Languages.Georgian: return "{0}-ზე გაგზავნა";
                        case Languages.Russian: return "Отправить на {0}";
                        case Languages.Portuguese: return "Enviar para {0}";
                        case Languages.Brazilian: return "Enviar para {0}";
                        case Languages.Japanese: return "{0}に送信";
                        case Languages.Arabic: return "{0} ارسل الى";
                        case Languages.Italian: return "Invia a {0}";
                        case Languages.Ukrainian: return "Надіслати до {0}";
                        case Languages.Polish: return "Wyślij do {0}";
                        case Languages.Danish: return "Send til {0}";
                        case Languages.Hungarian: return "Küldés ide: {0}";
                        case Languages.Dutch: return "Verzend naar {0}";
                        case Languages.Swedish: return "Skicka till {0}";
                        case Languages.Czech: return "Poslat na {0}";
                        case Languages.Norwegian: return "Send til {0}";
                        case Languages.Vietnamese: return "Gửi đến {0}";
                        case Languages.Korean: return "{0}(으)로 보내기";
                        case Languages.French: return "Envoyer sur {0}";
                        default: return "Send to {0}"; }
            }
        }

        /// <summary>
        /// Template with one {0} slot for the means of sending. SendByEmail below depends on it:
        /// changing the wording or removing the {0} here also changes the e-mail label for every
        /// language except Korean.
        /// </summary>
        public static string SendBy0
        {
            get
            {
				// Identical texts across neighbouring languages, such as Danish and Norwegian, are
				// kept as separate cases, so either can be changed without affecting the other.
				switch(lang) {
                        case Languages.Spanish: return "Enviar por {0}";
                        case Languages.Chinese: return "通过{0}发送";
                        case Languages.ChineseTrad: return "通過{0}傳送";
                        case Languages.German: return "Senden via {0}";
                        case Languages.Turkish: return "{0} ile gönder";
                        case Languages.Georgian: return "{0}-ით გაგზავნა";
                        case Languages.Russian: return "Отправить по {0}";
                        case Languages.Portuguese: return "Enviado por {0}";
                        case Languages.Brazilian: return "Enviado por {0}";
                        case Languages.Japanese: return "{0}で送信";
                        case Languages.Arabic: return "{0} ارسل عن طريق";
                        case Languages.Italian: return "Inviato da {0}";
                        case Languages.Ukrainian: return "Надіслати {0}";
                        case Languages.Polish: return "Wysłane przez {0}";
                        case Languages.Danish: return "Send med {0}";
                        case Languages.Hungarian: return "Küldés itt {0}";
                        case Languages.Dutch: return "Verzenden via {0}";
                        case Languages.Swedish: return "Skicka från {0}";
                        case Languages.Czech: return "Odesláno pomocí {0}";
                        case Languages.Norwegian: return "Send med {0}";
                        case Languages.Vietnamese: return "Gửi qua {0}";
                        case Languages.Korean: return "{0}(으)로 보내기";
                        case Languages.French: return "Envoyer par {0}";
                        default: return "Send by {0}"; }
            }
        }

        /// <summary>
        /// Builds its text from SendBy0 rather than keeping its own table, so it reads lang once
        /// here and again inside SendBy0.
        /// </summary>
        public static string SendByEmail
        {
            // Korean gets a fixed literal; every other language formats SendBy0 with "e-mail".
            // Worked example: French selects "Envoyer par {0}", which becomes "Envoyer par
            // e-mail", and the default gives "Send by e-mail".
            get { return lang == Languages.Korean ? "이메일로 보내기" : string.Format(SendBy0, "e-mail"); }
        }

        /// <summary>
        /// Template with one {0} slot placed inside the parentheses, for example formatting with
        /// "Web" gives "Share with 1 click on Internet (Web)" in the default branch. The
        /// parentheses are part of the literal, so the caller passes only the inner text.
        /// </summary>
        public static string ShareIn1Click
        {
            get
            {
				// The Japanese and Korean texts are shorter rewordings, but they still keep the
				// single {0}, so the same string.Format call works for every language.
				switch(lang) {
                        case Languages.Spanish: return "Compartir con 1 click en Internet ({0})";
                        case Languages.Chinese: return "只需点击一下即可在互联网上共享({0})";
                        case Languages.ChineseTrad: return "只需點擊壹下即可在互聯網上共享({0})";
                        case Languages.German: return "Mit einem Klick im Internet teilen ({0})";
                        case Languages.Turkish: return "1 tıklamayla İnternet'te paylaş ({0})";
                        case Languages.Georgian: return "გააზიარეთ ინტერნეტში ერთი დაჭერით ({0})";
                        case Languages.Russian: return "Поделиться в 1 щелчок в Интернете ({0})";
                        case Languages.Portuguese: return "Partilhar com um clique na Internet ({0})";
                        case Languages.Brazilian: return "Compartilhar com um clique na Internet ({0})";
                        case Languages.Japanese: return "インターネット({0})に共有";
                        case Languages.Arabic: return "شارك بنقرة 1 على الإنترنت ({0})";
                        case Languages.Italian: return "Condividi con 1 click su internet ({0})";
                        case Languages.Ukrainian: return "Поділитись в 1 притиск в Інтернеті ({0})";
                        case Languages.Polish: return "Udostępniaj w internecie poprzez 1 kliknięcie ({0})";
                        case Languages.Danish: return "Del med 1 klik ({0})";
                        case Languages.Hungarian: return "Megosztás 1 kattintással az interneten ({0})";
                        case Languages.Dutch: return "Delen op internet met 1 klik ({0})";
                        case Languages.Swedish: return "Dela med 1 klick på Internet ({0})";
                        case Languages.Czech: return "Sdílet jedním kliknutím na internetu ({0})";
                        case Languages.Norwegian: return "Del på Internett med 1 klikk ({0})";
                        case Languages.Vietnamese: return "Chia sẻ trên Internet chỉ với một cú nhấp chuột ({0})";
                        case Languages.Korean: return "클릭 한 번으로 공유({0})";
                        case Languages.French: return "Partager en 1 click sur Internet ({0})";
                        default: return "Share with 1 click on Internet ({0})"; }
            }
        }

        /// <summary>
        /// Plain heading text with no {0} slot and no &amp; mnemonic, returned as-is for every
        /// language.
        /// </summary>
        public static string ShareYourCaptures
        {
            get
            {
				switch(lang) {
                        case Languages.Spanish: return "Compartir tus capturas";
                        case Languages.Chinese: return "共享你的截图";
                        case Languages.ChineseTrad: return "共享你的截圖";
                        case Languages.German: return "Teilen Sie Ihre Aufnahmen";
                        case Languages.Turkish: return "Görüntülerinizi paylaşın";
                        case Languages.Georgian: return "გააზიარეთ თქვენი სურათები";
                        case Languages.Russian: return "Поделиться своими снимками";
                        case Languages.Portuguese: return "Partilhe as suas capturas";
                        case Languages.Brazilian: return "Compartilhar suas capturas";
                        case Languages.Japanese: return "キャプチャを共有";
                        case Languages.Arabic: return "شارك في لقطاتك";
                        case Languages.Italian: return "Condividi le tue catture";
                        case Languages.Ukrainian: return "Поділитись своїми знімками";
                        case Languages.Polish: return "Udostępniaj swoje zrzuty";
                        case Languages.Danish: return "Del dine optagelser";
                        case Languages.Hungarian: return "Felvételek megosztása";
                        case Languages.Dutch: return "Deel uw opnames";
                        case Languages.Swedish: return "Dela dina skärmdumpar";
                        case Languages.Czech: return "Sdílejte vaše záznamy";
                        case Languages.Norwegian: return "Del dine skjermbilder";
                        case Languages.Vietnamese: return "Chia sẻ ảnh chụp";
                        case Languages.Korean: return "캡처 공유";
                        case Languages.French: return "Partager vos captures";
                        default: return "Share your captures"; }
            }
        }

        /// <summary>
        /// Button or menu text in which an &amp; comes just before the letter that a mnemonic-aware
        /// control underlines and uses as its access key; "P&amp;ublish" keys on U. The &amp; is
        /// not shown, so code that measures or compares this text sees one character more than what
        /// is on screen.
        /// </summary>
        public static string Publish
        {
            get
            {
				// The key letter differs by language: German keys on f, Turkish on Y, Hungarian on
				// K and Czech on l. Chinese, Japanese, Georgian, Arabic and Ukrainian have no & at
				// all.
				switch(lang) {
                        case Languages.Spanish: return "P&ublicar";
                        case Languages.Chinese: return "发布";
                        case Languages.ChineseTrad: return "發佈";
                        case Languages.German: return "Verö&ffentlichen";
                        case Languages.Turkish: return "&Yayınla";
                        case Languages.Georgian: return "გამოქვეყნება";
                        case Languages.Russian: return "О&публиковать";
                        case Languages.Portuguese: return "P&ublicar";
                        case Languages.Brazilian: return "P&ublicar";
                        case Languages.Japanese: return "共有";
                        case Languages.Arabic: return "نشر";
                        case Languages.Italian: return "P&ubblica";
                        case Languages.Ukrainian: return "Опублікувати";
                        case Languages.Polish: return "P&ublikuj";
                        case Languages.Hungarian: return "&Közzétesz";
                        case Languages.Dutch: return "P&ubliceer";
                        case Languages.Swedish: return "P&ublicera";
                        case Languages.Czech: return "Sdí&let";
                        case Languages.Norwegian: return "P&ubliser";
                        // Vietnamese and Korean append a bracketed Latin letter, "(&U)", so they
                        // keep the same U key as the English text.
                        case Languages.Vietnamese: return "Đăng (&U)";
                        case Languages.Korean: return "공유(&U)";
                        case Languages.French: return "P&ublier";
                        // Danish has no case in this switch, so a Danish interface shows this
                        // English "P&ublish".
                        default: return "P&ublish"; }
            }
        }

        /// <summary>
        /// Template that adds a not-configured note after a name in {0}; formatting with "Mail"
        /// gives "Mail (Not configured)" in the default branch. The name always comes first, so
        /// callers can pass the same argument for every language.
        /// </summary>
        public static string NotConfigured
        {
            get
            {
				// Same lang switch as the other properties; only the bracketed wording changes
				// between branches.
				switch(lang) {
                        case Languages.Spanish: return "{0} (No configurado)";
                        case Languages.Chinese: return "{0} (未设定)";
                        case Languages.ChineseTrad: return "{0} (未設定)";
                        case Languages.German: return "{0} (Nicht konfiguriert)";
                        case Languages.Turkish: return "{0} (Yapılandırılmadı)";
                        case Languages.Georgian: return "{0} (არ არის გამართული)";
                        case Languages.Russian: return "{0} (не настроен)";
                        case Languages.Portuguese: return "{0} (Não configurado)";
                        case Languages.Brazilian: return "{0} (Não configurado)";
                        case Languages.Japanese: return "{0} (未設定)";
                        case Languages.Arabic: return "{0} (ليس مكون)";
                        case Languages.Italian: return "{0} (Non configurato)";
                        case Languages.Ukrainian: return "{0} (не налаштовано)";
                        case Languages.Polish: return "{0} (Nie skonfigurowano)";
                        case Languages.Danish: return "{0} (ikke konfigureret)";
                        case Languages.Hungarian: return "{0} (Nincs beállítva)";
                        case Languages.Dutch: return "{0} (Niet ingesteld)";
                        case Languages.Swedish: return "{0} (Ej konfigurerad)";
                        case Languages.Czech: return "{0} (Není nastaveno)";
                        case Languages.Norwegian: return "{0} (Ikke konfigurert)";
                        case Languages.Vietnamese: return "{0} (Chưa cấu hình)";
                        // The Korean text puts no space between the slot and the opening bracket,
                        // so "Mail" becomes "Mail(연결되지 않음)"; any trimming or splitting of this
                        // label by callers must allow for both spacings.
                        case Languages.Korean: return "{0}(연결되지 않음)";
                        case Languages.French: return "{0} (Non configuré)";
                        default: return "{0} (Not configured)"; }
            }
        }

        /// <summary>
        /// Label with an &amp; mnemonic; in the default branch "Hot &amp;keys" keys on k. Spanish
        /// reuses the English text and mnemonic unchanged.
        /// </summary>
        public static string HotKeys
        {
            get
            {
				// Entries choose different key letters, such as h for Portuguese, l for Italian, S
				// for Dutch and Swedish, u for Norwegian and v for French. A change to any of them
				// should be checked against the other mnemonics shown in the same window.
				switch(lang) {
                        case Languages.Spanish: return "Hot &keys";
                        case Languages.Chinese: return "热键";
                        case Languages.ChineseTrad: return "熱鍵";
                        case Languages.German: return "Tasten&kombinationen";
                        case Languages.Turkish: return "&Kısayollar";
                        case Languages.Georgian: return "ცხელი კლავიშები";
                        case Languages.Russian: return "Горячие &клавиши";
                        case Languages.Portuguese: return "Atal&hos";
                        case Languages.Brazilian: return "Teclas de atal&ho";
                        case Languages.Japanese: return "ホットキー";
                        case Languages.Arabic: return "مفاتيح &نشطة";
                        case Languages.Italian: return "Tasti di sce&lta rapida";
                        case Languages.Ukrainian: return "Гарячі &клавіші";
                        case Languages.Polish: return "Skróty &klawiszowe";
                        case Languages.Danish: return "Gen&veje";
                        case Languages.Hungarian: return "Gyorsgombo&k";
                        case Languages.Dutch: return "&Sneltoetsen";
                        case Languages.Swedish: return "&Snabbtangenter";
                        case Languages.Czech: return "&Klávesové zkratky";
                        case Languages.Norwegian: return "H&urtigtaster";
                        case Languages.Vietnamese: return "Phím tắt (&K)";
                        case Languages.Korean: return "단축키(&K)";
                        case Languages.French: return "Raccourcis cla&vier";
                        default: return "Hot &keys"; }
            }
        }

        /// <summary>
        /// Plain label with no slot and no &amp; mnemonic, so it is shown exactly as returned.
        /// </summary>
        public static string Modify
        {
            get
            {
				// Chinese and ChineseTrad return the same text here, and so do Portuguese and
				// Brazilian, yet each keeps its own case so it can be changed alone.
				switch(lang) {
                        case Languages.Spanish: return "Modificar";
                        case Languages.Chinese: return "修改";
                        case Languages.ChineseTrad: return "修改";
                        case Languages.German: return "Ändern";
                        case Languages.Turkish: return "Değişiklik";
                        case Languages.Georgian: return "შეცვლა";
                        case Languages.Russian: return "Изменить";
                        case Languages.Portuguese: return "Modificar";
                        case Languages.Brazilian: return "Modificar";
                        case Languages.Japanese: return "変更する";
                        case Languages.Arabic: return "تعديل";
                        case Languages.Italian: return "Modificare";
                        case Languages.Ukrainian: return "Змінити";
                        case Languages.Polish: return "Zmień";
                        case Languages.Danish: return "Indstil";
                        case Languages.Hungarian: return "Módosítás";
                        case Languages.Dutch: return "Wijzig";
                        case Languages.Swedish: return "Modifiera";
                        case Languages.Czech: return "Upravit";
                        case Languages.Norwegian: return "Endre";
                        case Languages.Vietnamese: return "Sửa đổi";
                        case Languages.Korean: return "변경";
                        case Languages.French: return "Modifier";
                        // English fallback for every Languages member without a case of its own
                        // above.
                        default: return "Modify"; }
            }
        }
    }
}
