/*
 * Supplies localized text for messages shown after an image is sent, for account and server
 * errors, and for a prompt that offers a newer version, with one read-only static property per
 * message. Every getter switches on the current `lang` value at the moment it is read and returns
 * a fixed string literal. Nothing is cached, so a change to `lang` takes effect on the next read
 * of any property. Any value that no case names falls to the English default branch, so no getter
 * returns null. The three properties whose names end in 0 each carry one {0} placeholder for
 * composite formatting, and the button or menu labels mark an access key with &.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// A two-line message split by \n: a success line, then a short link that the caller
        /// supplies as the only {0} argument. For example, with `lang` set to Languages.French,
        /// string.Format(ImageAndTweetSuccessfullySentShortUrlInClipboard0, "abc") yields "Image et
        /// texte envoyés avec succès!", a line break, then "URL courte (dans le presse papier):
        /// abc". Calling string.Format with no argument throws FormatException, because nothing
        /// fills {0}.
        /// </summary>
        public static string ImageAndTweetSuccessfullySentShortUrlInClipboard0
        {
            get
            {
                // Each case returns directly, so there is no fall-through and the order of the
                // cases has no effect. Adding a language means adding one case before default.
                // Adding one here alone leaves the other properties returning English for it.
                switch (lang)
                {
                    // Case labels are Languages enum members. The compiler rejects a duplicate
                    // label, so within one property each language maps to exactly one text.
                    case Languages.Arabic:
                        // {0} sits at the end of the stored text here as in the other cases.
                        // string.Format replaces it by index, whatever script surrounds it.
                        return "ارسلت صورة السقسقة بنجاح!\n رابط قصير (في الحافظة): {0}";
                    case Languages.Brazilian:
                        return "Imagem e tweet enviado com sucesso!\nURL encurtada (na área de transferência): {0}";
                    case Languages.Chinese:
                        return "图像及文字发送成功！\n短网址（在剪贴板）: {0}";
                    case Languages.ChineseTrad:
                        return "圖片及文字發佈成功!\n縮網址(在剪貼簿): {0}";
                    case Languages.Czech:
                        return "Obrázek a tweet úspěšně odeslány!\nKrátká adresa URL (ve schránce): {0}";
                    case Languages.Danish:
                        return "Billede og tweet blev sendt\nForkortet URL (kopieret): {0}";
                    case Languages.Dutch:
                        return "Beeld en tweet met succes verzonden!\nKorte URL (in klembord): {0}";
                    case Languages.French:
                        return "Image et texte envoyés avec succès!\nURL courte (dans le presse papier): {0}";
                    case Languages.Georgian:
                        return "სურათი გაიგზავნა\nმოკლე URL-ი (კოპირებულია ბუფერში) : {0}";
                    case Languages.German:
                        return "Bild und Tweet erfolgreich gesendet!\nKurze URL (in der Zwischenablage): {0}";
                    case Languages.Hungarian:
                        return "Kép és tweet sikeresen elküldve!\nRövid URL (vágólapon): {0}";
                    case Languages.Italian:
                        return "Immagine e tweet inviati con successo!\nURL breve (negli appunti): {0}";
                    case Languages.Japanese:
                        return "画像とつぶやきが正常に送信されました！\nショートURL（クリップボード内）：{0}";
                    case Languages.Korean:
                        return "이미지와 트윗을 보냈습니다!\n단축 URL(클립보드에 복사됨): {0}";
                    case Languages.Norwegian:
                        return "Bilde og tweet ble sendt!\nKort URL (i utklippstavlen): {0}";
                    case Languages.Polish:
                        return "Obraz i tweetnięcie poprawnie wysłane!\nSkrócony odnośnik (w schowku): {0}";
                    case Languages.Portuguese:
                        // Unlike the Brazilian text, this one has a clarifying word in the
                        // parentheses. The two enum values are separate cases, so editing one
                        // never changes the other.
                        return "Imagem e tweet enviados com sucesso!\nURL (na área de transferência - clipboard): {0}";
                    case Languages.Russian:
                        return "Изображение успешно отправлено!\nКороткий URL (в буфере обмена): {0}";
                    case Languages.Spanish:
                        return "¡Imagen y texto enviados exitosamente!\nURL corta (en el portapapeles): {0}";
                    case Languages.Swedish:
                        return "Bild och tweet skickats framgångsrikt!\nKort URL (i Urklipp): {0}";
                    case Languages.Turkish:
                        return "Görüntü ve tweet başarıyla gönderildi!\nKısa URL (panoda): {0}";
                    case Languages.Ukrainian:
                        return "Зображення і текстове повідомлення вдало надіслано!\nКоротке посилання (у буфері обміну): {0}";
                    case Languages.Vietnamese:
                        return "Đã gửi ảnh và tweet thành công!\nURL rút gọn (trong bảng nhớ tạm): {0}";
                    // Reached by every Languages value without its own case, including any value
                    // added to the enumeration, so English is the fallback text.
                    default:
                        return "Image and tweet successfully sent!\nShort URL (in clipboard): {0}";
                }
            }
        }

        /// <summary>
        /// A short confirmation with no placeholder, so callers can show it as it is. Passing it
        /// through string.Format is also harmless, because none of the branches contains a brace.
        /// </summary>
        public static string ImageSent
        {
            get
            {
                switch (lang)
                {
                    case Languages.Arabic:
                        return "!ارسلت الصورة";
                    case Languages.Brazilian:
                        return "Imagem enviada!";
                    case Languages.Chinese:
                        return "图像已发送！";
                    case Languages.ChineseTrad:
                        return "圖片已發佈!";
                    case Languages.Czech:
                        return "Obrázek odeslán!";
                    case Languages.Danish:
                        return "Billede blev sendt";
                    case Languages.Dutch:
                        return "Beeld verzonden!";
                    case Languages.French:
                        return "Image envoyée!";
                    case Languages.Georgian:
                        return "სურათი გაიგზავნა!";
                    case Languages.German:
                        return "Bild gesendet!";
                    case Languages.Hungarian:
                        return "Kép elküldve!";
                    case Languages.Italian:
                        return "Immagine inviata!";
                    case Languages.Japanese:
                        return "画像が送信されました！";
                    case Languages.Korean:
                        return "이미지를 보냈습니다!";
                    case Languages.Norwegian:
                        return "Bilde sendt!";
                    case Languages.Polish:
                        return "Obraz wysłany!";
                    case Languages.Portuguese:
                        // Same text as the Brazilian case, kept as a separate case so that the two
                        // can diverge independently.
                        return "Imagem enviada!";
                    case Languages.Russian:
                        return "Изображение отправлено!";
                    case Languages.Spanish:
                        return "¡Imagen enviada!";
                    case Languages.Swedish:
                        // This Swedish literal has a space before the exclamation mark. It is
                        // returned exactly as written, because nothing here trims or normalizes
                        // the text.
                        return "Bild skickats !";
                    case Languages.Turkish:
                        return "Görüntü gönderildi!";
                    case Languages.Ukrainian:
                        return "Зображення надіслано!";
                    case Languages.Vietnamese:
                        return "Đã gửi ảnh!";
                    // English fallback, as in every property of this class: any language without a
                    // case, or any new enum member, shows this text.
                    default:
                        return "Image sent!";
                }
            }
        }

        /// <summary>
        /// A single-line label with no placeholder, so it needs no formatting before display. The
        /// wording is fixed per language, and the code here never checks what made the account
        /// invalid.
        /// </summary>
        public static string InvalidAccount
        {
            get
            {
                switch (lang)
                {
                    case Languages.Arabic:
                        return "حساب باطل";
                    case Languages.Brazilian:
                        return "Conta inválida";
                    case Languages.Chinese:
                        return "帐号错误";
                    case Languages.ChineseTrad:
                        return "帳號錯誤";
                    case Languages.Czech:
                        return "Neplatný účet";
                    case Languages.Danish:
                        return "Ugyldig konto";
                    case Languages.Dutch:
                        return "Ongeldig account";
                    case Languages.French:
                        return "Compte invalide";
                    case Languages.Georgian:
                        return "ანგარიში არასწორია";
                    case Languages.German:
                        return "Konto ungültig";
                    case Languages.Hungarian:
                        return "Érvénytelen fiók";
                    case Languages.Italian:
                        // Each translation is an independent literal, so the wording can differ in
                        // emphasis from the English default without affecting which branch is
                        // chosen.
                        return "Utente non valido";
                    case Languages.Japanese:
                        return "無効なアカウント";
                    case Languages.Korean:
                        return "유효하지 않은 계정";
                    case Languages.Norwegian:
                        return "Ugyldig konto";
                    case Languages.Polish:
                        return "Niepoprawne konto";
                    case Languages.Portuguese:
                        return "Conta inválida";
                    case Languages.Russian:
                        return "Неверные данные учётной записи";
                    case Languages.Spanish:
                        return "Cuenta incorrecta";
                    case Languages.Swedish:
                        return "Ogiltigt konto";
                    case Languages.Turkish:
                        return "Geçersiz hesap";
                    case Languages.Ukrainian:
                        return "Недійсний обліковий запис";
                    case Languages.Vietnamese:
                        return "Tài khoản không hợp lệ";
                    default:
                        return "Invalid account";
                }
            }
        }

        /// <summary>
        /// A single word, suitable as a caption or title. The Spanish case and the default both
        /// return "Error", so seeing that text does not by itself show whether `lang` fell through
        /// to the default.
        /// </summary>
        public static string Error
        {
            get
            {
                switch (lang)
                {
                    case Languages.Arabic:
                        return "خطا";
                    case Languages.Brazilian:
                        return "Erro";
                    case Languages.Chinese:
                        return "错误";
                    case Languages.ChineseTrad:
                        return "錯誤";
                    case Languages.Czech:
                        return "Chyba";
                    case Languages.Danish:
                        return "Fejl";
                    case Languages.Dutch:
                        return "Fout";
                    case Languages.French:
                        return "Erreur";
                    case Languages.Georgian:
                        return "შეცდომა";
                    case Languages.German:
                        return "Fehler";
                    case Languages.Hungarian:
                        return "Hiba";
                    case Languages.Italian:
                        return "Errore";
                    case Languages.Japanese:
                        return "エラー";
                    case Languages.Korean:
                        return "오류";
                    case Languages.Norwegian:
                        return "Feil";
                    case Languages.Polish:
                        return "Błąd";
                    case Languages.Portuguese:
                        // Portuguese and Brazilian return the same word here, as in several other
                        // properties. Each is still a separate case.
                        return "Erro";
                    case Languages.Russian:
                        return "Ошибка";
                    case Languages.Spanish:
                        return "Error";
                    case Languages.Swedish:
                        return "Fel";
                    case Languages.Turkish:
                        return "Hata";
                    case Languages.Ukrainian:
                        return "Помилка";
                    case Languages.Vietnamese:
                        return "Lỗi";
                    default:
                        return "Error";
                }
            }
        }

        /// <summary>
        /// A complete sentence with no placeholder. Its counterpart InvalidResponseFromTheServer0
        /// below inserts a detail through {0}, so this one fits when there is no detail to show.
        /// </summary>
        public static string InvalidResponseFromTheServerPleaseRetryLater
        {
            get
            {
                switch (lang)
                {
                    case Languages.Arabic:
                        return "لايوجد استجابة من الخادم, الرجاء المحاولة فيما بعد";
                    case Languages.Brazilian:
                        return "Resposta inválida do servidor. Por favor, tente mais tarde.";
                    case Languages.Chinese:
                        return "服务器响应无效。请稍后再试。";
                    case Languages.ChineseTrad:
                        return "伺服器未回應. 請稍候再試.";
                    case Languages.Czech:
                        // The literal is returned exactly as written, including its
                        // capitalization. No casing is applied anywhere in this class.
                        return "NEplatná odpověď serveru. Zkuste to později.";
                    case Languages.Danish:
                        return "Ugyldigt serversvar. Prøv igen senere";
                    case Languages.Dutch:
                        return "Fout melding van de server. Probeer het later nog eens.";
                    case Languages.French:
                        return "Réponse invalide du serveur. Veuillez réessayer plus tard.";
                    case Languages.Georgian:
                        return "სერვერიდან დაბრუნდა არასწორი მოთხოვნა, გთხოვთ, სცადოთ ხელახლა.";
                    case Languages.German:
                        // Like every branch, this string is compiled in as a constant. Correcting
                        // its text changes only the German output, because no other case shares
                        // this literal.
                        return "Ungültige Antwort des Servers. Bitter versuchen Sie es später noch einmal.";
                    case Languages.Hungarian:
                        return "Érvénytelen visszajelzés a szervertől. Kérlek próbáld meg később.";
                    case Languages.Italian:
                        return "Risposta non valida dal server. Per favore riprova più tardi.";
                    case Languages.Japanese:
                        return "サーバからの応答が正しくありません。しばらく待ってからもう一度実行してください。";
                    case Languages.Korean:
                        return "서버 응답이 올바르지 않습니다. 나중에 다시 시도하세요.";
                    case Languages.Norwegian:
                        return "Ugyldig svar fra serveren. Vennligst forsøk igjen senere.";
                    case Languages.Polish:
                        return "Błąd odpowiedzi serwera. Proszę spróbować później";
                    case Languages.Portuguese:
                        return "Resposta inválida do servidor. Por favor, tente mais tarde.";
                    case Languages.Russian:
                        return "Неверный ответ сервера. Пожалуйста, попробуйте повторить позже.";
                    case Languages.Spanish:
                        return "Respuesta incorrecta del servidor. Inténtelo mas tarde.";
                    case Languages.Swedish:
                        return "Ogiltigt svar från servern. Försök igen senare.";
                    case Languages.Turkish:
                        return "Sunucudan geçersiz yanıt alındı. Lütfen daha sonra tekrar deneyiniz.";
                    case Languages.Ukrainian:
                        return "Недійсна відповідь сервера. Будь ласка, спробуйте пізніше.";
                    case Languages.Vietnamese:
                        return "Phản hồi từ máy chủ không hợp lệ. Vui lòng thử lại sau.";
                    default:
                        // English fallback. The two server-error properties share their opening
                        // words in English, but they are separate literals and change
                        // independently.
                        return "Invalid response from the server. Please retry later.";
                }
            }
        }

        /// <summary>
        /// Takes one argument for {0}. For example, with `lang` set to Languages.German and the
        /// argument "timeout", string.Format gives "Ungültige Antwort des Servers: timeout". The
        /// text comes back unformatted, so the caller must do the substitution.
        /// </summary>
        public static string InvalidResponseFromTheServer0
        {
            get
            {
                switch (lang)
                {
                    case Languages.Arabic:
                        // Here {0} is the first thing in the stored text. Composite formatting
                        // fills it by index, so the argument still replaces it wherever it stands.
                        return "{0} :الرد باطل من الخادم";
                    case Languages.Brazilian:
                        return "Resposta inválida do servidor: {0}";
                    case Languages.Chinese:
                        return "服务器响应无效: {0}";
                    case Languages.ChineseTrad:
                        return "伺服器無回應: {0}";
                    case Languages.Czech:
                        // The spacing before the colon differs from the other cases. The argument
                        // is placed exactly where {0} stands, with whatever spacing the literal
                        // has.
                        return "Neplatná odpověď serveru : {0}";
                    case Languages.Danish:
                        return "Ugyldigt serversvar: {0}";
                    case Languages.Dutch:
                        return "Fout melding van de server: {0}";
                    case Languages.French:
                        return "Réponse du serveur incorrecte: {0}";
                    case Languages.Georgian:
                        return "არასწორი გამოხმაურება სერვერიდან: {0}";
                    case Languages.German:
                        return "Ungültige Antwort des Servers: {0}";
                    case Languages.Hungarian:
                        return "Érvénytelen visszajelzés a szervertől: {0}";
                    case Languages.Italian:
                        return "Risposta non valida dal server: {0}";
                    case Languages.Japanese:
                        return "サーバからの応答が正しくありません：{0}";
                    case Languages.Korean:
                        return "서버 응답이 올바르지 않습니다: {0}";
                    case Languages.Norwegian:
                        return "Ugyldig svar fra serveren: {0}";
                    case Languages.Polish:
                        return "Błąd odpowiedzi serwera: {0}";
                    case Languages.Portuguese:
                        return "Resposta inválida do servidor: {0}";
                    case Languages.Russian:
                        return "Неверный ответ сервера: {0}";
                    case Languages.Spanish:
                        return "Respuesta incorrecta del servidor: {0}";
                    case Languages.Swedish:
                        return "Ogiltigt svar från servern: {0}";
                    case Languages.Turkish:
                        return "Sunucudan geçersiz yanıt alındı: {0}";
                    case Languages.Ukrainian:
                        return "Недійсна відповідь сервера: {0}";
                    case Languages.Vietnamese:
                        return "Phản hồi từ máy chủ không hợp lệ: {0}";
                    default:
                        // The default keeps the placeholder, so callers format the same way
                        // whichever branch is returned.
                        return "Invalid response from the server: {0}";
                }
            }
        }

        /// <summary>
        /// A control label. In Windows control text an &amp; before a character is not drawn and
        /// makes that character the access key, and &amp;&amp; shows a literal ampersand. In the
        /// English default, for example, "&amp;install" makes i the key.
        /// </summary>
        public static string DownloadAndInstallNow
        {
            get
            {
                switch (lang)
                {
                    case Languages.Arabic:
                        // This Arabic label has no &, so it defines no access key. The same is
                        // true of the Japanese and Russian cases below.
                        return "التحميل والتثبيت الان";
                    case Languages.Brazilian:
                        return "Baixar e &instalar agora";
                    case Languages.Chinese:
                        // Chinese, Traditional Chinese and Korean append the key as (&I). The
                        // label then offers the same Latin key as English even though its own text
                        // has no Latin letters.
                        return "下载并安装(&I)";
                    case Languages.ChineseTrad:
                        return "下載且安裝(&I)";
                    case Languages.Czech:
                        // The & can sit inside a word. Here "na&instalovat" still gives i as the
                        // key while keeping the Czech verb whole.
                        return "Stáhnout a na&instalovat nyní";
                    case Languages.Danish:
                        return "Download og &installér";
                    case Languages.Dutch:
                        return "Nu downloaden en &installeren";
                    case Languages.French:
                        return "Télécharger et &installer maintenant";
                    case Languages.Georgian:
                        return "გადმოწერა და &დაინსტალება";
                    case Languages.German:
                        return "Jetzt downloaden und &installieren";
                    case Languages.Hungarian:
                        return "Letöltés és &telepítés most";
                    case Languages.Italian:
                        return "Scarica e &installa adesso";
                    case Languages.Japanese:
                        // No & in this literal, so this label has no access key, unlike most other
                        // languages in this property.
                        return "今すぐダウンロードしインストールします";
                    case Languages.Korean:
                        return "지금 다운로드하여 설치(&I)";
                    case Languages.Norwegian:
                        return "Last ned og &installer nå.";
                    case Languages.Polish:
                        // Polish puts & before z, so its key is z rather than i. Each language
                        // picks its own key letter, independent of English.
                        return "Ściągnij i &zainstaluj teraz";
                    case Languages.Portuguese:
                        return "Baixar e &instalar agora";
                    case Languages.Russian:
                        return "Загрузить и установить сейчас";
                    case Languages.Spanish:
                        return "Descargar e &instalar ahora";
                    case Languages.Swedish:
                        // Swedish marks the first letter, giving L as the key where most other
                        // cases use i.
                        return "&Ladda ner och installera nu.";
                    case Languages.Turkish:
                        return "Şimdi indir ve &yükle";
                    case Languages.Ukrainian:
                        return "Завантажити та &встановити зараз";
                    case Languages.Vietnamese:
                        // The & sits in the middle of the first word, after "Tả", so the key is
                        // the unaccented i that follows.
                        return "Tả&i xuống và cài đặt ngay";
                    default:
                        return "Download and &install now";
                }
            }
        }

        public static string DisableLiveUpdate
        {
            get
            {
                switch (lang)
                {
                    case Languages.Arabic:
                        return "عطل &التحديث المباشر";
                    case Languages.Brazilian:
                        return "Desativar at&ualização automática";
                    case Languages.Chinese:
                        return "禁用自动更新功能";
                    case Languages.ChineseTrad:
                        return "禁用自動更新功能";
                    case Languages.Czech:
                        return "Vypnout automatický &update";
                    case Languages.Danish:
                        return "Deaktivér automatisk &opdatering";
                    case Languages.Dutch:
                        return "Automatische &update uitschakelen";
                    case Languages.French:
                        // The & is placed inside the final word, so the French key is u, matching
                        // the English default.
                        return "Désactiver la mise à jo&ur";
                    case Languages.Georgian:
                        return "განახლების გათიშვა";
                    case Languages.German:
                        return "Live-&Update deaktivieren";
                    case Languages.Hungarian:
                        return "A&utomatikus frissítés letiltása";
                    case Languages.Italian:
                        return "Disabilita aggiornamento a&utomatico";
                    case Languages.Japanese:
                        return "自動アップデートを無効にする";
                    case Languages.Korean:
                        // Korean appends (&U), the same key as English, after the text, as the
                        // other parenthesized East Asian keys do.
                        return "자동 업데이트 끄기(&U)";
                    case Languages.Norwegian:
                        return "Deaktiver a&utomatisk oppdatering";
                    case Languages.Polish:
                        return "Wyłącz automatyczną &aktualizację";
                    case Languages.Portuguese:
                        return "Desligar act&ualização automática";
                    case Languages.Russian:
                        return "Отключить постоянное &обновление";
                    case Languages.Spanish:
                        return "Desactivar la act&ualización automatica";
                    case Languages.Swedish:
                        return "&Inaktivera automatisk uppdatering";
                    case Languages.Turkish:
                        return "Anlık &güncellemeyi kapat";
                    case Languages.Ukrainian:
                        // The typographic quotes are ordinary characters in a C# literal and need
                        // no escaping. The & before "живе" makes that word's first letter the key.
                        return "Вимкнути „&живе“ оновлення";
                    case Languages.Vietnamese:
                        // Vietnamese uses the parenthesized (&U) form rather than marking a letter
                        // inside its own words.
                        return "Tắt cập nhật tự động (&U)";
                    default:
                        return "Disable automatic &update";
                }
            }
        }

        /// <summary>
        /// {0} receives the name to announce. For example, with `lang` set to Languages.Italian and
        /// the argument "X", string.Format yields "Nuova versione di X!". Word order differs per
        /// language, which is why the name is a placeholder instead of text appended at the end.
        /// </summary>
        public static string NewVersionOf0
        {
            get
            {
                switch (lang)
                {
                    case Languages.Arabic:
                        // The placeholder sits between the exclamation mark and the Arabic words.
                        // Formatting replaces it by index, so its position in the literal is all
                        // that decides where the name appears.
                        return "! {0} اصدار جديد من";
                    case Languages.Brazilian:
                        return "Nova versão do {0}!";
                    case Languages.Chinese:
                        return "{0}的新版本！";
                    case Languages.ChineseTrad:
                        return "{0}的新版本!";
                    case Languages.Czech:
                        return "Nová verze {0}!";
                    case Languages.Danish:
                        // Danish puts {0} between two words, and other languages put it first or
                        // last. Callers must therefore always format the text and never
                        // concatenate the name onto it.
                        return "Ny {0} version";
                    case Languages.Dutch:
                        return "Nieuwe versie van {0}!";
                    case Languages.French:
                        return "Nouvelle version de {0} !";
                    case Languages.Georgian:
                        // Georgian has the name first, followed by a case ending, so the argument
                        // is placed directly against the following text.
                        return "{0}–ს ახალი ვერსია";
                    case Languages.German:
                        return "Neue Version von {0}!";
                    case Languages.Hungarian:
                        return "A(z) {0} új verziója !";
                    case Languages.Italian:
                        return "Nuova versione di {0}!";
                    case Languages.Japanese:
                        return "最新バージョン：{0}！";
                    case Languages.Korean:
                        return "{0}의 새 버전이 있습니다!";
                    case Languages.Norwegian:
                        return "Ny versjon av {0}!";
                    case Languages.Polish:
                        // Polish separates the name with a colon and has no exclamation mark. The
                        // text around {0} is fully up to each literal.
                        return "Nowa wersja: {0}";
                    case Languages.Portuguese:
                        return "Nova versão de {0}!";
                    case Languages.Russian:
                        return "Новая версия {0}!";
                    case Languages.Spanish:
                        return "Nueva versión de {0}!";
                    case Languages.Swedish:
                        return "Ny version av {0}!";
                    case Languages.Turkish:
                        // Turkish attaches a suffix to the placeholder with an apostrophe. The
                        // suffix is fixed text and does not change with the name inserted.
                        return "{0}'nun yeni sürümü !";
                    case Languages.Ukrainian:
                        return "Нова версія {0}!";
                    case Languages.Vietnamese:
                        return "Phiên bản mới của {0}!";
                    default:
                        // English fallback for this property. Like the other {0} strings, it needs
                        // exactly one format argument, and extra arguments are ignored by
                        // string.Format.
                        return "New version of {0}!";
                }
            }
        }
    }
}
