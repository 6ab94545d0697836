/*
 * Supplies user-interface text in the language currently selected by the shared static field lang,
 * which every property here reads on each call. Each getter switches over Languages values and
 * returns the translated literal, and any value without a case gets the English text returned
 * after the switch. Some strings are composite-format patterns with a {0} slot that callers fill
 * with string.Format. Others contain an ampersand that Windows Forms controls use to mark the
 * access-key letter. SendByEmail is the one property built on another one (SendBy0), so changing
 * that pattern changes the e-mail text as well.
 */
using System.Security.Cryptography;
using System.Windows.Forms;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Label text for clearing the stored recipient history, without placeholders or access
        /// keys, so callers can use it as it is.
        /// </summary>
        public static string ClearRecipientsHistory
        {
            // Reads lang each time it is called, so a label that was already assigned keeps its
            // old language until it is read again after lang changes.
            get
            {
                // Each case returns straight away, so case order does not matter and no case falls
                // through to another language.
                switch (lang)
                {
                    case Languages.Danish:
                        return "Ryd modtagerhistorik";
                    case Languages.Czech:
                        return "Vyčistit historii příjemců";
                    case Languages.Georgian:
                        return "მიმღებთა ისტორიის გასუფთავება";
                    case Languages.Norwegian:
                        return "Tøm mottakerhistorikk";
                    case Languages.Dutch:
                        return "Ontvangers historie opschonen";
                    case Languages.Swedish:
                        return "Rensa mottagarlistor";
                    case Languages.Polish:
                        return "Wyczyść historię odbiorców";
                    case Languages.Italian:
                        return "Pulisci la lista dei destinatari";
                    case Languages.Russian:
                        return "Очистить историю получателей";
                    case Languages.French:
                        return "Effacer l'historique des destinataires";
                    case Languages.German:
                        return "Lösche Empfängerverlauf";
                    case Languages.Arabic:
                        return "مسح تاريخ المستلم";
                    case Languages.Portuguese:
                        return "Limpar histórico de destinatários";
                    case Languages.Brazilian:
                        return "Excluir histórico de destinatários";
                    case Languages.ChineseTrad:
                        return "清除收件人歷史記錄";
                    case Languages.Chinese:
                        return "清除收件人历史记录";
                    case Languages.Spanish:
                        return "Limpiar historial de destinatarios";
                    case Languages.Ukrainian:
                        return "Очистити історію одержувачів";
                    case Languages.Vietnamese:
                        return "Xóa lịch sử người nhận";
                    case Languages.Japanese:
                        return "送信先の履歴を削除";
                    case Languages.Hungarian:
                        // This literal is returned exactly as written. Any change to the wording
                        // is a change to the string itself, since no lookup table or resource file
                        // lies behind it.
                        return "Címzett előzmények törlée";
                    case Languages.Turkish:
                        return "Alıcı geçmişini temizle";
                    case Languages.Korean:
                        return "받는 사람 기록 지우기";
                }

                // Reached for every lang value that has no case above, including the English value
                // if one exists, so a newly added language shows this English text until it gets a
                // case.
                return "Clear recipient history";
            }
        }

        /// <summary>
        /// Composite-format pattern, not finished text: callers must pass it to string.Format with
        /// one argument, e.g. string.Format(SendTo, "Printer") gives "Send to Printer" in English
        /// or "Sende an Printer" in German. Showing it without formatting leaves the literal {0} on
        /// screen.
        /// </summary>
        public static string SendTo
        {
            get
            {
                // Refers to the field as Resources2.lang, while other getters use plain lang. Both
                // name the same static field of this partial class.
                switch (Resources2.lang)
                {
                    case Languages.Danish:
                        return "Send til {0}";
                    case Languages.Czech:
                        return "Poslat na {0}";
                    case Languages.Georgian:
                        // Languages differ in where the slot sits: Georgian, Japanese, Turkish,
                        // Korean and Arabic put {0} first, so a translation must keep exactly one
                        // {0} but may move it anywhere.
                        return "{0}-ზე გაგზავნა";
                    case Languages.Norwegian:
                        return "Send til {0}";
                    case Languages.Dutch:
                        return "Verzend naar {0}";
                    case Languages.Swedish:
                        return "Skicka till {0}";
                    case Languages.Polish:
                        return "Wyślij do {0}";
                    case Languages.Italian:
                        return "Invia a {0}";
                    case Languages.Russian:
                        return "Отправить на {0}";
                    case Languages.French:
                        return "Envoyer sur {0}";
                    case Languages.German:
                        return "Sende an {0}";
                    case Languages.Arabic:
                        // The {0} token sits at the left end of this literal before the Arabic
                        // words. How it appears on screen depends on right-to-left rendering of
                        // the formatted result.
                        return "{0} ارسل الى";
                    case Languages.Portuguese:
                        return "Enviar para {0}";
                    case Languages.Brazilian:
                        return "Enviar para {0}";
                    case Languages.ChineseTrad:
                        return "傳送至{0}";
                    case Languages.Chinese:
                        return "发送至{0}";
                    case Languages.Spanish:
                        return "Enviar a {0}";
                    case Languages.Ukrainian:
                        return "Надіслати до {0}";
                    case Languages.Vietnamese:
                        return "Gửi đến {0}";
                    case Languages.Japanese:
                        // With "X" as the argument this becomes "Xに送信". No space is added, so the
                        // argument is joined straight onto the Japanese text.
                        return "{0}に送信";
                    case Languages.Hungarian:
                        return "Küldés ide: {0}";
                    case Languages.Turkish:
                        return "{0} hedefine gönder";
                    case Languages.Korean:
                        // This Korean pattern is the same literal that SendBy0 returns for Korean,
                        // so both properties format to identical text in that language.
                        return "{0}(으)로 보내기";
                }

                // English fallback pattern. Like every case above it has exactly one {0}, so one
                // format argument is enough whatever the language.
                return "Send to {0}";
            }
        }

        /// <summary>
        /// Pattern naming the means of sending, filled with one argument through string.Format.
        /// SendByEmail also uses it, passing the word "e-mail".
        /// </summary>
        public static string SendBy0
        {
            get
            {
                // Every case returns a pattern with exactly one {0}. Adding a second placeholder
                // in any language would make string.Format throw FormatException for callers that
                // pass only one argument.
                switch (lang)
                {
                    case Languages.Danish:
                        return "Send med {0}";
                    case Languages.Czech:
                        return "Odesláno pomocí {0}";
                    case Languages.Georgian:
                        return "{0}-ით გაგზავნა";
                    case Languages.Norwegian:
                        return "Send med {0}";
                    case Languages.Dutch:
                        return "Verzenden via {0}";
                    case Languages.Swedish:
                        return "Skicka från {0}";
                    case Languages.Polish:
                        return "Wysłane przez {0}";
                    case Languages.Italian:
                        return "Inviato da {0}";
                    case Languages.Russian:
                        return "Отправить по {0}";
                    case Languages.French:
                        return "Envoyer par {0}";
                    case Languages.German:
                        return "Senden via {0}";
                    case Languages.Arabic:
                        return "{0} ارسل عن طريق";
                    case Languages.Portuguese:
                        return "Enviado por {0}";
                    case Languages.Brazilian:
                        return "Enviado por {0}";
                    case Languages.ChineseTrad:
                        return "通過{0}傳送";
                    case Languages.Chinese:
                        return "通过{0}发送";
                    case Languages.Spanish:
                        return "Enviar por {0}";
                    case Languages.Ukrainian:
                        return "Надіслати {0}";
                    case Languages.Vietnamese:
                        return "Gửi qua {0}";
                    case Languages.Japanese:
                        return "{0}で送信";
                    case Languages.Hungarian:
                        return "Küldés itt {0}";
                    case Languages.Turkish:
                        return "{0} ile gönder";
                    case Languages.Korean:
                        // Korean returns the same text as SendTo's Korean case. SendByEmail does
                        // not use this value for Korean and returns its own fixed string instead.
                        return "{0}(으)로 보내기";
                }

                // English fallback, e.g. string.Format with "FTP" gives "Send by FTP".
                return "Send by {0}";
            }
        }

        /// <summary>
        /// Builds its text instead of storing one literal per language. Korean gets a fixed string,
        /// and every other lang value formats SendBy0 with the untranslated argument "e-mail".
        /// Example: for German SendBy0 is "Senden via {0}", so the result is "Senden via e-mail".
        /// For Japanese the result is "e-mailで送信".
        /// </summary>
        public static string SendByEmail
        {
            get
            {
                // The Korean check comes first and skips the format call, so the Korean SendBy0
                // pattern never reaches this path. The cast to object selects the single-argument
                // string.Format overload.
                return lang == Languages.Korean ? "이메일로 보내기" : string.Format(Resources2.SendBy0, (object)"e-mail");
            }
        }

        /// <summary>
        /// Pattern with one {0} inside parentheses, filled by string.Format. Most languages keep
        /// the slot at the end, but the Japanese text puts it in the middle.
        /// </summary>
        public static string ShareIn1Click
        {
            get
            {
                // Languages without a case fall through to the English pattern after the switch
                // and still contain {0}, so callers can format the result whatever lang is set to.
                switch (Resources2.lang)
                {
                    case Languages.Danish:
                        return "Del med 1 klik ({0})";
                    case Languages.Czech:
                        return "Sdílet jedním kliknutím na internetu ({0})";
                    case Languages.Georgian:
                        return "გააზიარეთ ინტერნეტში ერთი დაჭერით ({0})";
                    case Languages.Norwegian:
                        return "Del på Internett med 1 klikk ({0})";
                    case Languages.Dutch:
                        return "Delen op internet met 1 klik ({0})";
                    case Languages.Swedish:
                        return "Dela med 1 klick på Internet ({0})";
                    case Languages.Polish:
                        return "Udostępniaj w internecie poprzez 1 kliknięcie ({0})";
                    case Languages.Italian:
                        return "Condividi con 1 click su internet ({0})";
                    case Languages.Russian:
                        return "Поделиться в 1 щелчок в Интернете ({0})";
                    case Languages.French:
                        return "Partager en 1 click sur Internet ({0})";
                    case Languages.German:
                        return "Mit einem Klick im Internet teilen ({0})";
                    case Languages.Arabic:
                        return "شارك بنقرة 1 على الإنترنت ({0})";
                    case Languages.Portuguese:
                        return "Partilhar com um clique na Internet ({0})";
                    case Languages.Brazilian:
                        return "Compartilhar com um clique na Internet ({0})";
                    case Languages.ChineseTrad:
                        return "只需點擊壹下即可在互聯網上共享({0})";
                    case Languages.Chinese:
                        return "只需点击一下即可在互联网上共享({0})";
                    case Languages.Spanish:
                        return "Compartir con 1 click en Internet ({0})";
                    case Languages.Ukrainian:
                        return "Поділитись в 1 притиск в Інтернеті ({0})";
                    case Languages.Vietnamese:
                        return "Chia sẻ trên Internet chỉ với một cú nhấp chuột ({0})";
                    case Languages.Japanese:
                        // Unlike most translations here, the Japanese pattern puts {0} in the
                        // middle of the text. Callers must not rely on the slot coming last, e.g.
                        // by adding text to the end.
                        return "インターネット({0})に共有";
                    case Languages.Hungarian:
                        return "Megosztás 1 kattintással az interneten ({0})";
                    case Languages.Turkish:
                        return "1 tıklamayla İnternet'te paylaş ({0})";
                    case Languages.Korean:
                        return "클릭 한 번으로 공유({0})";
                }

                // English fallback. With "X" as the argument it formats to "Share with 1 click on
                // Internet (X)".
                return "Share with 1 click on Internet ({0})";
            }
        }

        /// <summary>
        /// Plain heading text with no placeholder or access-key marker, so it can be displayed
        /// without formatting.
        /// </summary>
        public static string ShareYourCaptures
        {
            get
            {
                // The same switch pattern as the other getters: one return per language case, then
                // the English default.
                switch (lang)
                {
                    case Languages.Danish:
                        return "Del dine optagelser";
                    case Languages.Czech:
                        return "Sdílejte vaše záznamy";
                    case Languages.Georgian:
                        return "გააზიარეთ თქვენი სურათები";
                    case Languages.Norwegian:
                        return "Del dine skjermbilder";
                    case Languages.Dutch:
                        return "Deel uw opnames";
                    case Languages.Swedish:
                        return "Dela dina skärmdumpar";
                    case Languages.Polish:
                        return "Udostępniaj swoje zrzuty";
                    case Languages.Italian:
                        return "Condividi le tue catture";
                    case Languages.Russian:
                        return "Поделиться своими снимками";
                    case Languages.French:
                        return "Partager vos captures";
                    case Languages.German:
                        return "Teilen Sie Ihre Aufnahmen";
                    case Languages.Arabic:
                        return "شارك في لقطاتك";
                    case Languages.Portuguese:
                        return "Partilhe as suas capturas";
                    case Languages.Brazilian:
                        return "Compartilhar suas capturas";
                    case Languages.ChineseTrad:
                        return "共享你的截圖";
                    case Languages.Chinese:
                        return "共享你的截图";
                    case Languages.Spanish:
                        return "Compartir tus capturas";
                    case Languages.Ukrainian:
                        return "Поділитись своїми знімками";
                    case Languages.Vietnamese:
                        return "Chia sẻ ảnh chụp";
                    case Languages.Japanese:
                        return "キャプチャを共有";
                    case Languages.Hungarian:
                        return "Felvételek megosztása";
                    case Languages.Turkish:
                        return "Görüntülerinizi paylaşın";
                    case Languages.Korean:
                        return "캡처 공유";
                }

                // Returned for any lang value not listed in the switch.
                return "Share your captures";
            }
        }

        /// <summary>
        /// Caption that holds an ampersand access key. In Windows Forms "P&amp;ublish" shows as
        /// "Publish" with the u underlined, and Alt+U activates the control. A literal ampersand
        /// would have to be written as "&amp;&amp;".
        /// </summary>
        public static string Publish
        {
            get
            {
                // This switch has no Danish case, so Danish falls through and receives the English
                // "P&ublish".
                switch (Resources2.lang)
                {
                    case Languages.Czech:
                        // The letter after the ampersand differs by language (here l, in German
                        // f), so the shortcut key changes with lang. Captions that share one
                        // window need distinct letters in each language to avoid a clash.
                        return "Sdí&let";
                    case Languages.Georgian:
                        return "გამოქვეყნება";
                    case Languages.Norwegian:
                        return "P&ubliser";
                    case Languages.Dutch:
                        return "P&ubliceer";
                    case Languages.Swedish:
                        return "P&ublicera";
                    case Languages.Polish:
                        return "P&ublikuj";
                    case Languages.Italian:
                        return "P&ubblica";
                    case Languages.Russian:
                        return "О&публиковать";
                    case Languages.French:
                        return "P&ublier";
                    case Languages.German:
                        return "Verö&ffentlichen";
                    case Languages.Arabic:
                        return "نشر";
                    case Languages.Portuguese:
                        return "P&ublicar";
                    case Languages.Brazilian:
                        return "P&ublicar";
                    case Languages.ChineseTrad:
                        return "發佈";
                    case Languages.Chinese:
                        return "发布";
                    case Languages.Spanish:
                        return "P&ublicar";
                    case Languages.Ukrainian:
                        return "Опублікувати";
                    case Languages.Vietnamese:
                        // Vietnamese and Korean add the key in parentheses after the text, e.g.
                        // "(&U)", because the marker does not go inside their own words. The
                        // control shows "(U)" with U underlined.
                        return "Đăng (&U)";
                    case Languages.Japanese:
                        // The Georgian, Arabic, Chinese, Ukrainian and Japanese captions have no
                        // ampersand, so in those languages this control has no access key.
                        return "共有";
                    case Languages.Hungarian:
                        return "&Közzétesz";
                    case Languages.Turkish:
                        return "&Yayınla";
                    case Languages.Korean:
                        return "공유(&U)";
                }

                // English default, also used for Danish because the switch has no Danish case.
                return "P&ublish";
            }
        }

        /// <summary>
        /// Pattern that puts a suffix after the inserted name, e.g. string.Format(NotConfigured,
        /// "FTP") gives "FTP (Not configured)" in English and "FTP (Non configuré)" in French.
        /// </summary>
        public static string NotConfigured
        {
            get
            {
                // Every case keeps {0} at the start, so the formatted text always begins with the
                // argument in these languages.
                switch (lang)
                {
                    case Languages.Danish:
                        return "{0} (ikke konfigureret)";
                    case Languages.Czech:
                        return "{0} (Není nastaveno)";
                    case Languages.Georgian:
                        return "{0} (არ არის გამართული)";
                    case Languages.Norwegian:
                        return "{0} (Ikke konfigurert)";
                    case Languages.Dutch:
                        return "{0} (Niet ingesteld)";
                    case Languages.Swedish:
                        return "{0} (Ej konfigurerad)";
                    case Languages.Polish:
                        return "{0} (Nie skonfigurowano)";
                    case Languages.Italian:
                        return "{0} (Non configurato)";
                    case Languages.Russian:
                        return "{0} (не настроен)";
                    case Languages.French:
                        return "{0} (Non configuré)";
                    case Languages.German:
                        return "{0} (Nicht konfiguriert)";
                    case Languages.Arabic:
                        return "{0} (ليس مكون)";
                    case Languages.Portuguese:
                        return "{0} (Não configurado)";
                    case Languages.Brazilian:
                        return "{0} (Não configurado)";
                    case Languages.ChineseTrad:
                        return "{0} (未設定)";
                    case Languages.Chinese:
                        return "{0} (未设定)";
                    case Languages.Spanish:
                        return "{0} (No configurado)";
                    case Languages.Ukrainian:
                        return "{0} (не налаштовано)";
                    case Languages.Vietnamese:
                        return "{0} (Chưa cấu hình)";
                    case Languages.Japanese:
                        return "{0} (未設定)";
                    case Languages.Hungarian:
                        return "{0} (Nincs beállítva)";
                    case Languages.Turkish:
                        return "{0} (Yapılandırılmadı)";
                    case Languages.Korean:
                        // The Korean pattern has no space before the parenthesis, so "FTP" formats
                        // to "FTP(연결되지 않음)".
                        return "{0}(연결되지 않음)";
                }

                // English default pattern, used for any lang value not matched above.
                return "{0} (Not configured)";
            }
        }

        /// <summary>
        /// Menu or tab caption with an access-key ampersand. The marked letter varies by language,
        /// e.g. Danish "Gen&amp;veje" makes V the key and the default makes K the key.
        /// </summary>
        public static string HotKeys
        {
            get
            {
                // Reads the same shared lang as the other properties, so all captions change
                // language together when lang changes.
                switch (Resources2.lang)
                {
                    case Languages.Danish:
                        return "Gen&veje";
                    case Languages.Czech:
                        return "&Klávesové zkratky";
                    case Languages.Georgian:
                        return "ცხელი კლავიშები";
                    case Languages.Norwegian:
                        return "H&urtigtaster";
                    case Languages.Dutch:
                        return "&Sneltoetsen";
                    case Languages.Swedish:
                        return "&Snabbtangenter";
                    case Languages.Polish:
                        return "Skróty &klawiszowe";
                    case Languages.Italian:
                        return "Tasti di sce&lta rapida";
                    case Languages.Russian:
                        return "Горячие &клавиши";
                    case Languages.French:
                        return "Raccourcis cla&vier";
                    case Languages.German:
                        // The German ampersand sits inside the word, giving "Tastenkombinationen"
                        // with the k underlined. The marker may go before any letter.
                        return "Tasten&kombinationen";
                    case Languages.Arabic:
                        return "مفاتيح &نشطة";
                    case Languages.Portuguese:
                        return "Atal&hos";
                    case Languages.Brazilian:
                        return "Teclas de atal&ho";
                    case Languages.ChineseTrad:
                        // The Traditional Chinese, Simplified Chinese, Japanese and Georgian
                        // captions have no ampersand, so no access key exists in those languages.
                        return "熱鍵";
                    case Languages.Chinese:
                        return "热键";
                    case Languages.Spanish:
                        // The Spanish case returns the same text as the English default, so
                        // removing it would not change the result.
                        return "Hot &keys";
                    case Languages.Ukrainian:
                        return "Гарячі &клавіші";
                    case Languages.Vietnamese:
                        return "Phím tắt (&K)";
                    case Languages.Japanese:
                        return "ホットキー";
                    case Languages.Hungarian:
                        return "Gyorsgombo&k";
                    case Languages.Turkish:
                        return "&Kısayollar";
                    case Languages.Korean:
                        return "단축키(&K)";
                }

                // English default. The ampersand before k makes Alt+K the shortcut.
                return "Hot &keys";
            }
        }

        /// <summary>
        /// Plain button or command text with no placeholder and no access-key marker.
        /// </summary>
        public static string Modify
        {
            get
            {
                // Each language returns its own literal, and the English "Modify" is used for any
                // lang value not matched.
                switch (lang)
                {
                    case Languages.Danish:
                        return "Indstil";
                    case Languages.Czech:
                        return "Upravit";
                    case Languages.Georgian:
                        return "შეცვლა";
                    case Languages.Norwegian:
                        return "Endre";
                    case Languages.Dutch:
                        return "Wijzig";
                    case Languages.Swedish:
                        return "Modifiera";
                    case Languages.Polish:
                        return "Zmień";
                    case Languages.Italian:
                        return "Modificare";
                    case Languages.Russian:
                        return "Изменить";
                    case Languages.French:
                        return "Modifier";
                    case Languages.German:
                        return "Ändern";
                    case Languages.Arabic:
                        return "تعديل";
                    case Languages.Portuguese:
                        return "Modificar";
                    case Languages.Brazilian:
                        return "Modificar";
                    case Languages.ChineseTrad:
                        return "修改";
                    case Languages.Chinese:
                        return "修改";
                    case Languages.Spanish:
                        return "Modificar";
                    case Languages.Ukrainian:
                        return "Змінити";
                    case Languages.Vietnamese:
                        return "Sửa đổi";
                    case Languages.Japanese:
                        return "変更する";
                    case Languages.Hungarian:
                        return "Módosítás";
                    case Languages.Turkish:
                        return "Değişiklik";
                    case Languages.Korean:
                        return "변경";
                }

                // Default for any lang value without a case.
                return "Modify";
            }
        }

        /// <summary>
        /// Prompt text shown while waiting for a key press. It has no placeholder or ampersand, so
        /// it is shown as it is.
        /// </summary>
        public static string PressDesiredKey
        {
            get
            {
                // The translations vary between singular and plural wording for the keys, but each
                // is a single fixed string with nothing to fill in.
                switch (lang)
                {
                    case Languages.Danish:
                        return "Tast den ønskede genvej";
                    case Languages.Czech:
                        return "Stiskněte požadované klávesy";
                    case Languages.Georgian:
                        return "დააჭირეთ სასურველ ღილაკ(ებ)ს";
                    case Languages.Norwegian:
                        return "Trykk på ønsket tast(er)";
                    case Languages.Dutch:
                        return "Druk op de gewenste toets(en)";
                    case Languages.Swedish:
                        return "Tryck på önskad tangent (er)";
                    case Languages.Polish:
                        return "Naciśnij odpowiedni(e) klawisz(e)";
                    case Languages.Italian:
                        return "Premi i tasti desiderati";
                    case Languages.Russian:
                        return "Нажмите нужные клавиши(у)";
                    case Languages.French:
                        return "Appuyer le raccourci";
                    case Languages.German:
                        return "Gewünschte Taste(n) drücken";
                    case Languages.Arabic:
                        return "اضغط المفاتيح المطلوبة";
                    case Languages.Portuguese:
                        return "Pressione as teclas desejadas";
                    case Languages.Brazilian:
                        return "Pressione a(s) tecla(s) desejada(s)";
                    case Languages.ChineseTrad:
                        return "按下你所想定義的鍵位";
                    case Languages.Chinese:
                        return "按下你所想定义的键位";
                    case Languages.Spanish:
                        return "Pulse la(s) tecla(s) deseada(s)";
                    case Languages.Ukrainian:
                        return "Натисніть потрібні клавіші";
                    case Languages.Vietnamese:
                        return "Nhấn phím hoặc tổ hợp phím mong muốn";
                    case Languages.Japanese:
                        return "設定するキーを押してください";
                    case Languages.Hungarian:
                        return "Nyomd meg a kívánt gombokat";
                    case Languages.Turkish:
                        return "İstediğiniz tuş(lar)a basınız";
                    case Languages.Korean:
                        return "원하는 키 또는 키 조합을 누르세요";
                }

                // English default, used whenever lang has no matching case.
                return "Press desired key(s)";
            }
        }

        /// <summary>
        /// Command caption that includes an access key in most languages.
        /// </summary>
        public static string RestoreDefaultHotKeys
        {
            get
            {
                // Each return gives the final caption, so the ampersand position alone decides the
                // shortcut letter in that language.
                switch (lang)
                {
                    case Languages.Danish:
                        return "Gendan standard";
                    case Languages.Czech:
                        return "&Obnovit výchozí klávesové zkratky";
                    case Languages.Georgian:
                        return "&საწყისი ღილაკის დაყენება";
                    case Languages.Norwegian:
                        return "Gjenopp&rett standard hurtigtast(er)";
                    case Languages.Dutch:
                        return "&Standaard sneltoets(en) terugzetten";
                    case Languages.Swedish:
                        return "& Återställ standard snabbtangent (er)";
                    case Languages.Polish:
                        return "&Przywróć domyślne skróty klawiszowe";
                    case Languages.Italian:
                        return "&Ripristina i tasti di scelta rapida";
                    case Languages.Russian:
                        return "&Восстановить типовые горячие клавиши";
                    case Languages.French:
                        // The French, Danish, Portuguese, Spanish, Chinese and Japanese captions
                        // have no ampersand, so the control has no access key in those languages.
                        return "Restaurer le(s) raccourci(s) par défaut";
                    case Languages.German:
                        return "Tastenkombinationen auf Standard zu&rücksetzen";
                    case Languages.Arabic:
                        return "&استعادة مفاتيح افتراضية نشطة";
                    case Languages.Portuguese:
                        return "Restaurar atalho(s) predefinidos";
                    case Languages.Brazilian:
                        return "&Restaurar teclas de atalho padrão";
                    case Languages.ChineseTrad:
                        return "恢復默認熱鍵";
                    case Languages.Chinese:
                        return "恢复默认热键";
                    case Languages.Spanish:
                        return "Restaurar la(s) hot key(s) por defecto";
                    case Languages.Ukrainian:
                        return "&Відновити типові гарячі клавіші";
                    case Languages.Vietnamese:
                        // Vietnamese and Korean add "(&R)" after the text, which keeps R as the
                        // key to match the English default.
                        return "Khôi phục phím tắt mặc định (&R)";
                    case Languages.Japanese:
                        return "ホットキーを初期設定に戻す";
                    case Languages.Hungarian:
                        return "Ala&pértelmezett gyorsgomb(ok) visszaállítása";
                    case Languages.Turkish:
                        return "&Varsayılan kısayolları geri yükle";
                    case Languages.Korean:
                        return "기본 단축키 복원(&R)";
                }

                // English default. "&Restore" makes R the access key, shown underlined and
                // triggered by Alt+R.
                return "&Restore default hot key(s)";
            }
        }
    }
}
