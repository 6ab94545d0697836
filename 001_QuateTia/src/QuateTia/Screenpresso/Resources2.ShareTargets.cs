/*
 * Returns the localized user-interface strings for a Windows Forms screen-capture application,
 * picking the text with a switch on the shared `lang` value each time a property is read. Every
 * property is a read-only static getter that keeps no cached state, so a change to `lang` shows up
 * on the very next read. Some results are composite format templates with a single {0} slot that
 * callers fill through string.Format, and SendByEmail builds its own text by formatting SendBy0.
 * Others contain '&' markers, which Windows Forms turns into underlined access keys.
 */
using System.Windows.Forms;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    { 
        /// <summary>
        /// Plain label text with no placeholder and no '&amp;' marker, so it can be shown exactly
        /// as returned.
        /// </summary>
        public static string ClearRecipientsHistory
        {
            get
            {
                // The switch reads `lang` on every call. Each Languages value may appear as a case
                // label only once, and the order of the cases does not change which string is
                // returned.
                switch (lang)
                {
                    case Languages.ChineseTrad: return "清除收件人歷史記錄";
                    case Languages.Chinese: return "清除收件人历史记录";
                    case Languages.Japanese: return "送信先の履歴を削除";
                    case Languages.Russian: return "Очистить историю получателей";
                    case Languages.German: return "Lösche Empfängerverlauf";
                    case Languages.Arabic: return "مسح تاريخ المستلم";
                    case Languages.Korean: return "받는 사람 기록 지우기";
                    case Languages.Vietnamese: return "Xóa lịch sử người nhận";
                    case Languages.Turkish: return "Alıcı geçmişini temizle";
                    case Languages.Portuguese: return "Limpar histórico de destinatários";
                    // Portuguese and Brazilian are separate Languages values with different
                    // wording here, so each keeps its own case.
                    case Languages.Brazilian: return "Excluir histórico de destinatários";
                    case Languages.Spanish: return "Limpiar historial de destinatarios";
                    case Languages.Italian: return "Pulisci la lista dei destinatari";
                    case Languages.Georgian: return "მიმღებთა ისტორიის გასუფთავება";
                    case Languages.Ukrainian: return "Очистити історію одержувачів";
                    case Languages.Polish: return "Wyczyść historię odbiorców";
                    case Languages.Danish: return "Ryd modtagerhistorik";
                    case Languages.Hungarian: return "Címzett előzmények törlée";
                    case Languages.Dutch: return "Ontvangers historie opschonen";
                    case Languages.Swedish: return "Rensa mottagarlistor";
                    case Languages.Czech: return "Vyčistit historii příjemců";
                    case Languages.Norwegian: return "Tøm mottakerhistorikk";
                    case Languages.French: return "Effacer l'historique des destinataires";
                    // Reached for English and for every Languages value not named above.
                    default: return "Clear recipient history";
                }
            }
        }

        /// <summary>
        /// Returns a composite format template, not finished text. Callers must pass it through
        /// string.Format with one argument: string.Format(SendTo, "FTP") gives "Send to FTP" in
        /// English and "FTPに送信" in Japanese. Calling string.Format on it with no argument throws
        /// FormatException, because the {0} slot has nothing to fill.
        /// </summary>
        public static string SendTo
        {
            get
            {
                switch (lang)
                {
                    case Languages.ChineseTrad: return "傳送至{0}";
                    case Languages.Chinese: return "发送至{0}";
                    // Japanese, Arabic, Korean, Turkish and Georgian put {0} before the verb.
                    // Building this phrase by concatenation would misplace the argument; only
                    // formatting puts it in the right position.
                    case Languages.Japanese: return "{0}に送信";
                    case Languages.Russian: return "Отправить на {0}";
                    case Languages.German: return "Sende an {0}";
                    case Languages.Arabic: return "{0} ارسل الى";
                    case Languages.Korean: return "{0}(으)로 보내기";
                    case Languages.Vietnamese: return "Gửi đến {0}";
                    case Languages.Turkish: return "{0} hedefine gönder";
                    case Languages.Portuguese: return "Enviar para {0}";
                    // Portuguese and Brazilian return the same template here. They still need
                    // separate cases because other properties, such as ClearRecipientsHistory,
                    // give them different texts.
                    case Languages.Brazilian: return "Enviar para {0}";
                    case Languages.Spanish: return "Enviar a {0}";
                    case Languages.Italian: return "Invia a {0}";
                    case Languages.Georgian: return "{0}-ზე გაგზავნა";
                    case Languages.Ukrainian: return "Надіслати до {0}";
                    case Languages.Polish: return "Wyślij do {0}";
                    case Languages.Danish: return "Send til {0}";
                    case Languages.Hungarian: return "Küldés ide: {0}";
                    case Languages.Dutch: return "Verzend naar {0}";
                    case Languages.Swedish: return "Skicka till {0}";
                    case Languages.Czech: return "Poslat na {0}";
                    case Languages.Norwegian: return "Send til {0}";
                    case Languages.French: return "Envoyer sur {0}";
                    default: return "Send to {0}";
                }
            }
        }

        /// <summary>
        /// Like SendTo, this is a one-slot format template. SendByEmail formats it internally; any
        /// other caller must supply the {0} argument itself, for example "Send by FTP" in English.
        /// </summary>
        public static string SendBy0
        {
            get
            {
                switch (lang)
                {
                    case Languages.ChineseTrad: return "通過{0}傳送";
                    case Languages.Chinese: return "通过{0}发送";
                    case Languages.Japanese: return "{0}で送信";
                    case Languages.Russian: return "Отправить по {0}";
                    case Languages.German: return "Senden via {0}";
                    case Languages.Arabic: return "{0} ارسل عن طريق";
                    // Korean's template here is identical to its SendTo template, so the two
                    // labels read the same in Korean.
                    case Languages.Korean: return "{0}(으)로 보내기";
                    case Languages.Vietnamese: return "Gửi qua {0}";
                    case Languages.Turkish: return "{0} ile gönder";
                    case Languages.Portuguese: return "Enviado por {0}";
                    case Languages.Brazilian: return "Enviado por {0}";
                    case Languages.Spanish: return "Enviar por {0}";
                    case Languages.Italian: return "Inviato da {0}";
                    case Languages.Georgian: return "{0}-ით გაგზავნა";
                    case Languages.Ukrainian: return "Надіслати {0}";
                    case Languages.Polish: return "Wysłane przez {0}";
                    case Languages.Danish: return "Send med {0}";
                    case Languages.Hungarian: return "Küldés itt {0}";
                    case Languages.Dutch: return "Verzenden via {0}";
                    case Languages.Swedish: return "Skicka från {0}";
                    case Languages.Czech: return "Odesláno pomocí {0}";
                    case Languages.Norwegian: return "Send med {0}";
                    case Languages.French: return "Envoyer par {0}";
                    default: return "Send by {0}";
                }
            }
        }

        /// <summary>
        /// Finished text rather than a template. It either returns a fixed Korean phrase or formats
        /// the SendBy0 template for the current language with the literal word "e-mail", which is
        /// inserted untranslated for every other language.
        /// </summary>
        public static string SendByEmail
        {
            get
            {
                // Korean is answered directly. Formatting its SendBy0 template would give
                // "e-mail(으)로 보내기", with the English word and the bracketed particle form. This
                // check has to run before the Format call to take effect.
                if (lang == Languages.Korean)
                    return "이메일로 보내기";
                // SendBy0 is read again here, so the template follows the current `lang`: German
                // gives "Senden via e-mail" and French "Envoyer par e-mail". A template without
                // {0} would come back unchanged without the word, and any extra slot such as {1}
                // would make string.Format throw.
                return string.Format(SendBy0, "e-mail");
            }
        }

        /// <summary>
        /// Another one-slot format template. In every language the argument sits in parentheses at
        /// the end of the phrase, e.g. "Share with 1 click on Internet (FTP)".
        /// </summary>
        public static string ShareIn1Click
        {
            get
            {
                switch (lang)
                {
                    case Languages.ChineseTrad: return "只需點擊壹下即可在互聯網上共享({0})";
                    case Languages.Chinese: return "只需点击一下即可在互联网上共享({0})";
                    case Languages.Japanese: return "インターネット({0})に共有";
                    case Languages.Russian: return "Поделиться в 1 щелчок в Интернете ({0})";
                    case Languages.German: return "Mit einem Klick im Internet teilen ({0})";
                    case Languages.Arabic: return "شارك بنقرة 1 على الإنترنت ({0})";
                    case Languages.Korean: return "클릭 한 번으로 공유({0})";
                    case Languages.Vietnamese: return "Chia sẻ trên Internet chỉ với một cú nhấp chuột ({0})";
                    case Languages.Turkish: return "1 tıklamayla İnternet'te paylaş ({0})";
                    case Languages.Portuguese: return "Partilhar com um clique na Internet ({0})";
                    case Languages.Brazilian: return "Compartilhar com um clique na Internet ({0})";
                    case Languages.Spanish: return "Compartir con 1 click en Internet ({0})";
                    case Languages.Italian: return "Condividi con 1 click su internet ({0})";
                    case Languages.Georgian: return "გააზიარეთ ინტერნეტში ერთი დაჭერით ({0})";
                    case Languages.Ukrainian: return "Поділитись в 1 притиск в Інтернеті ({0})";
                    case Languages.Polish: return "Udostępniaj w internecie poprzez 1 kliknięcie ({0})";
                    case Languages.Danish: return "Del med 1 klik ({0})";
                    case Languages.Hungarian: return "Megosztás 1 kattintással az interneten ({0})";
                    case Languages.Dutch: return "Delen op internet met 1 klik ({0})";
                    case Languages.Swedish: return "Dela med 1 klick på Internet ({0})";
                    case Languages.Czech: return "Sdílet jedním kliknutím na internetu ({0})";
                    case Languages.Norwegian: return "Del på Internett med 1 klikk ({0})";
                    case Languages.French: return "Partager en 1 click sur Internet ({0})";
                    // Reached for English and for any unlisted language, and still needs one
                    // format argument.
                    default: return "Share with 1 click on Internet ({0})";
                }
            }
        }

        /// <summary>
        /// Plain heading text with no placeholder and no access-key marker.
        /// </summary>
        public static string ShareYourCaptures
        {
            get
            {
                switch (lang)
                {
                    case Languages.ChineseTrad: return "共享你的截圖";
                    case Languages.Chinese: return "共享你的截图";
                    case Languages.Japanese: return "キャプチャを共有";
                    case Languages.Russian: return "Поделиться своими снимками";
                    case Languages.German: return "Teilen Sie Ihre Aufnahmen";
                    case Languages.Arabic: return "شارك في لقطاتك";
                    case Languages.Korean: return "캡처 공유";
                    case Languages.Vietnamese: return "Chia sẻ ảnh chụp";
                    case Languages.Turkish: return "Görüntülerinizi paylaşın";
                    case Languages.Portuguese: return "Partilhe as suas capturas";
                    case Languages.Brazilian: return "Compartilhar suas capturas";
                    case Languages.Spanish: return "Compartir tus capturas";
                    case Languages.Italian: return "Condividi le tue catture";
                    case Languages.Georgian: return "გააზიარეთ თქვენი სურათები";
                    case Languages.Ukrainian: return "Поділитись своїми знімками";
                    case Languages.Polish: return "Udostępniaj swoje zrzuty";
                    case Languages.Danish: return "Del dine optagelser";
                    case Languages.Hungarian: return "Felvételek megosztása";
                    case Languages.Dutch: return "Deel uw opnames";
                    case Languages.Swedish: return "Dela dina skärmdumpar";
                    case Languages.Czech: return "Sdílejte vaše záznamy";
                    case Languages.Norwegian: return "Del dine skjermbilder";
                    case Languages.French: return "Partager vos captures";
                    // English text for English and for every language without its own case.
                    default: return "Share your captures";
                }
            }
        }

        /// <summary>
        /// Label for a control that supports access keys. In Windows Forms a single '&amp;'
        /// underlines the next character and makes Alt plus that character activate the control, so
        /// "P&amp;ublish" displays as "Publish" with U as the key. Where text is shown without
        /// mnemonic processing, the '&amp;' appears literally.
        /// </summary>
        public static string Publish
        {
            get
            {
                switch (lang)
                {
                    // Chinese, Traditional Chinese, Japanese, Arabic, Ukrainian and Georgian carry
                    // no '&', so those labels have no access key.
                    case Languages.Chinese: return "发布";
                    case Languages.ChineseTrad: return "發佈";
                    case Languages.Japanese: return "共有";
                    case Languages.Russian: return "О&публиковать";
                    case Languages.German: return "Verö&ffentlichen";
                    case Languages.Arabic: return "نشر";
                    // Korean and Vietnamese put the key letter in a trailing "(&U)". It displays
                    // as "(U)" with U underlined, and Alt+U is the key.
                    case Languages.Korean: return "공유(&U)";
                    case Languages.Vietnamese: return "Đăng (&U)";
                    case Languages.Turkish: return "&Yayınla";
                    case Languages.Portuguese: return "P&ublicar";
                    case Languages.Brazilian: return "P&ublicar";
                    case Languages.Spanish: return "P&ublicar";
                    case Languages.Italian: return "P&ubblica";
                    case Languages.Ukrainian: return "Опублікувати";
                    case Languages.Polish: return "P&ublikuj";
                    case Languages.Hungarian: return "&Közzétesz";
                    case Languages.Dutch: return "P&ubliceer";
                    case Languages.Swedish: return "P&ublicera";
                    case Languages.Czech: return "Sdí&let";
                    case Languages.Norwegian: return "P&ubliser";
                    case Languages.Georgian: return "გამოქვეყნება";
                    case Languages.French: return "P&ublier";
                    // Danish has no case in this switch, so Danish users get this English label
                    // with U as the access key.
                    default: return "P&ublish";
                }
            }
        }

        /// <summary>
        /// One-slot template that appends a status in parentheses after the argument.
        /// string.Format(NotConfigured, "FTP") gives "FTP (Not configured)" in English; the Korean
        /// form has no space before its parenthesis.
        /// </summary>
        public static string NotConfigured
        {
            get
            {
                switch (lang)
                {
                    case Languages.ChineseTrad: return "{0} (未設定)";
                    case Languages.Chinese: return "{0} (未设定)";
                    case Languages.Japanese: return "{0} (未設定)";
                    case Languages.Russian: return "{0} (не настроен)";
                    case Languages.German: return "{0} (Nicht konfiguriert)";
                    case Languages.Arabic: return "{0} (ليس مكون)";
                    case Languages.Korean: return "{0}(연결되지 않음)";
                    case Languages.Vietnamese: return "{0} (Chưa cấu hình)";
                    case Languages.Turkish: return "{0} (Yapılandırılmadı)";
                    case Languages.Portuguese: return "{0} (Não configurado)";
                    case Languages.Brazilian: return "{0} (Não configurado)";
                    case Languages.Spanish: return "{0} (No configurado)";
                    case Languages.Italian: return "{0} (Non configurato)";
                    case Languages.Georgian: return "{0} (არ არის გამართული)";
                    case Languages.Ukrainian: return "{0} (не налаштовано)";
                    case Languages.Polish: return "{0} (Nie skonfigurowano)";
                    case Languages.Danish: return "{0} (ikke konfigureret)";
                    case Languages.Hungarian: return "{0} (Nincs beállítva)";
                    case Languages.Dutch: return "{0} (Niet ingesteld)";
                    case Languages.Swedish: return "{0} (Ej konfigurerad)";
                    case Languages.Czech: return "{0} (Není nastaveno)";
                    case Languages.Norwegian: return "{0} (Ikke konfigurert)";
                    case Languages.French: return "{0} (Non configuré)";
                    default: return "{0} (Not configured)";
                }
            }
        }

        /// <summary>
        /// Mnemonic label whose access key differs by language: German "Tasten&amp;kombinationen"
        /// uses K, French "Raccourcis cla&amp;vier" uses V, and Dutch and Swedish use S. Chinese,
        /// Traditional Chinese, Japanese and Georgian carry no '&amp;', so they have no access key.
        /// </summary>
        public static string HotKeys
        {
            get
            {
                switch (lang)
                {
                    case Languages.ChineseTrad: return "熱鍵";
                    case Languages.Chinese: return "热键";
                    case Languages.Japanese: return "ホットキー";
                    case Languages.Russian: return "Горячие &клавиши";
                    case Languages.German: return "Tasten&kombinationen";
                    case Languages.Arabic: return "مفاتيح &نشطة";
                    case Languages.Korean: return "단축키(&K)";
                    case Languages.Vietnamese: return "Phím tắt (&K)";
                    case Languages.Turkish: return "&Kısayollar";
                    case Languages.Portuguese: return "Atal&hos";
                    case Languages.Brazilian: return "Teclas de atal&ho";
                    case Languages.Spanish: return "Hot &keys";
                    case Languages.Italian: return "Tasti di sce&lta rapida";
                    case Languages.Georgian: return "ცხელი კლავიშები";
                    case Languages.Ukrainian: return "Гарячі &клавіші";
                    case Languages.Polish: return "Skróty &klawiszowe";
                    case Languages.Danish: return "Gen&veje";
                    case Languages.Hungarian: return "Gyorsgombo&k";
                    case Languages.Dutch: return "&Sneltoetsen";
                    case Languages.Swedish: return "&Snabbtangenter";
                    case Languages.Czech: return "&Klávesové zkratky";
                    case Languages.Norwegian: return "H&urtigtaster";
                    case Languages.French: return "Raccourcis cla&vier";
                    // Displays as "Hot keys" with K underlined. Spanish returns this identical
                    // string from its own case.
                    default: return "Hot &keys";
                }
            }
        }

        /// <summary>
        /// Plain verb with no placeholder or '&amp;'. Chinese and Traditional Chinese return the
        /// same characters.
        /// </summary>
        public static string Modify
        {
            get
            {
                switch (lang)
                {
                    case Languages.Chinese: return "修改";
                    case Languages.ChineseTrad: return "修改";
                    case Languages.Japanese: return "変更する";
                    case Languages.Russian: return "Изменить";
                    case Languages.German: return "Ändern";
                    case Languages.Arabic: return "تعديل";
                    case Languages.Korean: return "변경";
                    case Languages.Vietnamese: return "Sửa đổi";
                    case Languages.Turkish: return "Değişiklik";
                    case Languages.Portuguese: return "Modificar";
                    case Languages.Brazilian: return "Modificar";
                    case Languages.Spanish: return "Modificar";
                    case Languages.Italian: return "Modificare";
                    case Languages.Georgian: return "შეცვლა";
                    case Languages.Ukrainian: return "Змінити";
                    case Languages.Polish: return "Zmień";
                    case Languages.Danish: return "Indstil";
                    case Languages.Hungarian: return "Módosítás";
                    case Languages.Dutch: return "Wijzig";
                    case Languages.Swedish: return "Modifiera";
                    case Languages.Czech: return "Upravit";
                    case Languages.Norwegian: return "Endre";
                    case Languages.French: return "Modifier";
                    default: return "Modify";
                }
            }
        }

        /// <summary>
        /// Prompt text with no '&amp;', so it is displayed exactly as written. Many languages use
        /// "(s)"-style wording, which covers both a single key and a key combination.
        /// </summary>
        public static string PressDesiredKey
        {
            get
            {
                switch (lang)
                {
                    case Languages.Chinese: return "按下你所想定义的键位";
                    case Languages.ChineseTrad: return "按下你所想定義的鍵位";
                    case Languages.Japanese: return "設定するキーを押してください";
                    case Languages.Russian: return "Нажмите нужные клавиши(у)";
                    case Languages.German: return "Gewünschte Taste(n) drücken";
                    case Languages.Arabic: return "اضغط المفاتيح المطلوبة";
                    case Languages.Korean: return "원하는 키 또는 키 조합을 누르세요";
                    case Languages.Vietnamese: return "Nhấn phím hoặc tổ hợp phím mong muốn";
                    case Languages.Turkish: return "İstediğiniz tuş(lar)a basınız";
                    case Languages.Portuguese: return "Pressione as teclas desejadas";
                    case Languages.Brazilian: return "Pressione a(s) tecla(s) desejada(s)";
                    case Languages.Spanish: return "Pulse la(s) tecla(s) deseada(s)";
                    case Languages.Italian: return "Premi i tasti desiderati";
                    case Languages.Danish: return "Tast den ønskede genvej";
                    case Languages.Hungarian: return "Nyomd meg a kívánt gombokat";
                    case Languages.French: return "Appuyer le raccourci";
                    case Languages.Georgian: return "დააჭირეთ სასურველ ღილაკ(ებ)ს";
                    case Languages.Ukrainian: return "Натисніть потрібні клавіші";
                    case Languages.Polish: return "Naciśnij odpowiedni(e) klawisz(e)";
                    case Languages.Dutch: return "Druk op de gewenste toets(en)";
                    case Languages.Swedish: return "Tryck på önskad tangent (er)";
                    case Languages.Czech: return "Stiskněte požadované klávesy";
                    case Languages.Norwegian: return "Trykk på ønsket tast(er)";
                    // Every Languages value other than English has a case above, so in practice
                    // this text is for English.
                    default: return "Press desired key(s)";
                }
            }
        }

        /// <summary>
        /// Mnemonic label where the English default uses R. Chinese, Traditional Chinese, Japanese,
        /// Portuguese, Spanish, Danish and French carry no '&amp;', so they have no access key.
        /// </summary>
        public static string RestoreDefaultHotKeys
        {
            get
            {
                switch (lang)
                {
                    case Languages.ChineseTrad: return "恢復默認熱鍵";
                    case Languages.Chinese: return "恢复默认热键";
                    case Languages.Japanese: return "ホットキーを初期設定に戻す";
                    case Languages.Russian: return "&Восстановить типовые горячие клавиши";
                    // The '&' here sits mid-word, so the access key is R even though the label
                    // does not start with it; Norwegian does the same with "Gjenopp&rett".
                    case Languages.German: return "Tastenkombinationen auf Standard zu&rücksetzen";
                    case Languages.Arabic: return "&استعادة مفاتيح افتراضية نشطة";
                    case Languages.Korean: return "기본 단축키 복원(&R)";
                    case Languages.Vietnamese: return "Khôi phục phím tắt mặc định (&R)";
                    case Languages.Turkish: return "&Varsayılan kısayolları geri yükle";
                    case Languages.Portuguese: return "Restaurar atalho(s) predefinidos";
                    case Languages.Brazilian: return "&Restaurar teclas de atalho padrão";
                    case Languages.Spanish: return "Restaurar la(s) hot key(s) por defecto";
                    case Languages.Italian: return "&Ripristina i tasti di scelta rapida";
                    case Languages.Danish: return "Gendan standard";
                    case Languages.Hungarian: return "Ala&pértelmezett gyorsgomb(ok) visszaállítása";
                    case Languages.French: return "Restaurer le(s) raccourci(s) par défaut";
                    case Languages.Georgian: return "&საწყისი ღილაკის დაყენება";
                    case Languages.Ukrainian: return "&Відновити типові гарячі клавіші";
                    case Languages.Polish: return "&Przywróć domyślne skróty klawiszowe";
                    case Languages.Dutch: return "&Standaard sneltoets(en) terugzetten";
                    case Languages.Swedish: return "& Återställ standard snabbtangent (er)";
                    case Languages.Czech: return "&Obnovit výchozí klávesové zkratky";
                    case Languages.Norwegian: return "Gjenopp&rett standard hurtigtast(er)";
                    // Reached for English and any unlisted language. Displays as "Restore default
                    // hot key(s)" with R underlined, so Alt+R triggers the control.
                    default: return "&Restore default hot key(s)";
                }
            }
        }
    }
}
