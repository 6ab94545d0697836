/*
 * Supplies localized interface text for sending an image, entering a Twitter account, password and
 * PIN code, and reporting a successful upload with its short URL. Each static property getter
 * switches on the shared `lang` value and returns a string literal for that language. The
 * `default` branch returns the English text for any value that has no case of its own. Nothing is
 * cached, so the switch runs on every read: a change to `lang` shows up on the next access, while
 * strings a caller already stored keep the language they were read in. Most labels put an
 * ampersand before one letter to mark a keyboard access key, and the last property returns a
 * composite format string with one `{0}` slot for the caller to fill.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Text for the send action. In the default "&amp;Send" the ampersand comes before S, so S
        /// is the marked access letter and the ampersand itself is not meant to be shown.
        /// </summary>
        public static string Send
        {
            get
            {
                // Because this is a switch on constant case labels, the order of the cases has no
                // effect on the result, and a repeated label would not compile. Adding a language
                // therefore means adding one case here and one in every other property of this
                // class, or that language silently gets the English default.
                switch (lang)
                {
                    // Spanish, Portuguese and Brazilian all return the same "&Enviar", but each
                    // needs its own case, because any value without a case falls through to
                    // "&Send".
                    case Languages.Spanish:
                        return "&Enviar";

                    // Scripts that have no Latin S append the key in parentheses, so "发送(&S)"
                    // keeps the same S access key as the English "&Send" while the visible word
                    // stays native.
                    case Languages.Chinese:
                        return "发送(&S)";

                    case Languages.ChineseTrad:
                        return "發送(&S)";

                    case Languages.German:
                        return "&Senden";

                    case Languages.Turkish:
                        return "&Gönder";

                    case Languages.Georgian:
                        return "&გაგზავნა";

                    // The ampersand can come in the middle of a word. Here it sits before "т", so
                    // that letter is the access key rather than the first one.
                    case Languages.Russian:
                        return "О&тправить";

                    case Languages.Portuguese:
                        return "&Enviar";

                    case Languages.Brazilian:
                        return "&Enviar";

                    // The Japanese text has no ampersand, so no access letter is marked in this
                    // language.
                    case Languages.Japanese:
                        return "送信";

                    case Languages.Arabic:
                        return "&ارسال";

                    case Languages.Italian:
                        return "&Invia";

                    case Languages.Ukrainian:
                        return "&Надіслати";

                    case Languages.Polish:
                        return "&Wyślij";

                    // Danish returns exactly the default text, so dropping this case would not
                    // change what a Danish reader sees.
                    case Languages.Danish:
                        return "&Send";

                    case Languages.Hungarian:
                        return "&Küldés";

                    case Languages.Dutch:
                        return "&Verzenden";

                    case Languages.Swedish:
                        return "&Skicka";

                    case Languages.Czech:
                        return "&Odeslat";

                    case Languages.Norwegian:
                        return "&Send";

                    // Vietnamese uses the same parenthesized key as Chinese and Korean, but with a
                    // space before the parenthesis: "Gửi (&S)".
                    case Languages.Vietnamese:
                        return "Gửi (&S)";

                    case Languages.Korean:
                        return "보내기(&S)";

                    case Languages.French:
                        return "&Envoyer";

                    // Every language value without a case of its own lands here, so this English
                    // string is the result for any such value.
                    default:
                        return "&Send";
                }
            }
        }

        /// <summary>
        /// Label for the password field. Most entries end with a colon. Many of them put a space
        /// before it, as in "&amp;Hasło :", while the default "&amp;Password:" has none, so callers
        /// should not append their own colon.
        /// </summary>
        public static string Password
        {
            get
            {
                // The marked letter differs by language. The default marks P, and Korean "암호(&P):"
                // appends P to match it, while Turkish "Şi&fre :" marks f inside the word.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "C&ontraseña :";

                    case Languages.Chinese:
                        return "密码(&P)";

                    case Languages.ChineseTrad:
                        return "密碼(&P)";

                    case Languages.German:
                        return "&Passwort:";

                    case Languages.Turkish:
                        return "Şi&fre :";

                    case Languages.Georgian:
                        return "&პაროლი";

                    case Languages.Russian:
                        return "&Пароль:";

                    case Languages.Portuguese:
                        return "&Palavra-passe :";

                    case Languages.Brazilian:
                        return "&Senha :";

                    // Japanese again returns plain text with no ampersand and no colon, unlike
                    // most of the other entries in this property.
                    case Languages.Japanese:
                        return "パスワード";

                    case Languages.Arabic:
                        return "&كلمة السر :";

                    case Languages.Italian:
                        return "&Password :";

                    case Languages.Ukrainian:
                        return "&Пароль:";

                    case Languages.Polish:
                        return "&Hasło :";

                    case Languages.Danish:
                        return "&Kodeord :";

                    case Languages.Hungarian:
                        return "J&elszó :";

                    case Languages.Dutch:
                        return "&Wachtwoord :";

                    case Languages.Swedish:
                        return "&Lösenord :";

                    case Languages.Czech:
                        return "&Heslo :";

                    case Languages.Norwegian:
                        return "&Passord :";

                    case Languages.Vietnamese:
                        return "Mật khẩu (&P):";

                    case Languages.Korean:
                        return "암호(&P):";

                    case Languages.French:
                        return "Mot de &passe :";

                    // The default marks P through "&Password:"; the Chinese entries reach the same
                    // key through the appended "(&P)".
                    default:
                        return "&Password:";
                }
            }
        }

        /// <summary>
        /// Label for the Twitter account field, with an access letter. The entries usually mark the
        /// T of "Twitter" to match the default "&amp;Twitter account:", for example "Twitter
        /// 계정(&amp;T):" in Korean.
        /// </summary>
        public static string TwitterAccount
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Cuenta de &Twitter :";

                    case Languages.Chinese:
                        return "Twitter 账号(&T) :";

                    case Languages.ChineseTrad:
                        return "Twitter 帳號(&T)";

                    case Languages.German:
                        return "&Twitter-Konto:";

                    // Turkish marks the T of Twitter like the default, so the key does not change
                    // when switching between these two languages.
                    case Languages.Turkish:
                        return "&Twitter hesabı :";

                    case Languages.Georgian:
                        return "&Twitter-ის ანგარიში";

                    case Languages.Russian:
                        return "Учетная запись в &Twitter:";

                    case Languages.Portuguese:
                        return "Conta no &Twitter :";

                    case Languages.Brazilian:
                        return "Conta no &Twitter :";

                    case Languages.Japanese:
                        return "Twitterアカウント";

                    case Languages.Italian:
                        return "Utente &Twitter :";

                    case Languages.Arabic:
                        return "&:حساب تويتر";

                    case Languages.Ukrainian:
                        return "&Обліковий запис у Twitter:";

                    case Languages.Polish:
                        return "&Konto Twitter :";

                    case Languages.Danish:
                        return "&Twitterkonto";

                    // Hungarian moves the mark to "Tw&itter", so the access key there is i, not T.
                    case Languages.Hungarian:
                        return "Tw&itter fiók :";

                    case Languages.Dutch:
                        return "&Twitter account :";

                    case Languages.Swedish:
                        return "&Twitterkonto :";

                    case Languages.Czech:
                        return "&Twitterový účet :";

                    case Languages.Norwegian:
                        return "&Twitter-konto :";

                    case Languages.Vietnamese:
                        return "&Tài khoản Twitter:";

                    case Languages.Korean:
                        return "Twitter 계정(&T):";

                    case Languages.French:
                        return "Compte &Twitter :";

                    // The fallback marks T. The property below returns the same wording with the
                    // ampersand and the colon removed.
                    default:
                        return "&Twitter account:";
                }
            }
        }

        /// <summary>
        /// Same meaning as `TwitterAccount`, but no entry contains an ampersand or a trailing
        /// colon. That makes it usable wherever the text is shown as is, since a literal "&amp;"
        /// would otherwise show up on screen.
        /// </summary>
        public static string TwitterAccountNoMnemonics
        {
            get
            {
                // The wording does not always match `TwitterAccount` for the same language. For
                // example, Polish gives "&Konto Twitter :" there but "Login Twitter" here, so the
                // two properties are maintained separately.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Cuenta de Twitter";

                    case Languages.Chinese:
                        return "Twitter 账号";

                    case Languages.ChineseTrad:
                        return "Twitter 帳號";

                    case Languages.German:
                        return "Twitter-Konto";

                    case Languages.Turkish:
                        return "Twitter hesabı";

                    case Languages.Georgian:
                        return "Twitter-ის ანგარიში";

                    case Languages.Russian:
                        return "Учётная запись в Twitter";

                    case Languages.Portuguese:
                        return "Conta Twitter";

                    case Languages.Brazilian:
                        return "Conta do Twitter";

                    case Languages.Japanese:
                        return "Twitterアカウント";

                    case Languages.Arabic:
                        return "حساب تويتر";

                    case Languages.Italian:
                        return "Utente Twitter";

                    case Languages.Ukrainian:
                        return "Обліковий запис у Twitter";

                    case Languages.Polish:
                        return "Login Twitter";

                    case Languages.Danish:
                        return "Twitterkonto";

                    case Languages.Hungarian:
                        return "Twitter fiók";

                    case Languages.Dutch:
                        return "Twitter account";

                    case Languages.Swedish:
                        return "Twitterkonto";

                    case Languages.Czech:
                        return "Twitterový účet";

                    case Languages.Norwegian:
                        return "Twitter-konto";

                    case Languages.Vietnamese:
                        return "Tài khoản Twitter";

                    case Languages.Korean:
                        return "Twitter 계정";

                    case Languages.French:
                        return "Compte Twitter";

                    // The English fallback is the `TwitterAccount` default with "&" and ":"
                    // stripped: "&Twitter account:" becomes "Twitter account".
                    default:
                        return "Twitter account";
                }
            }
        }

        /// <summary>
        /// A one-sentence prompt asking for the Twitter account. Most entries mark an access
        /// letter, often the T of Twitter, as in the default "Enter your &amp;Twitter account.".
        /// </summary>
        public static string TwitterAccountExplanation
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Ingrese su cuenta de &Twitter.";

                    case Languages.Chinese:
                        // Chinese appends "(&T)" before the full stop, so the same T key as the
                        // default applies.
                        return "输入你的Twitter帐号(&T).";

                    case Languages.ChineseTrad:
                        return "輸入你的 Twitter 帳號(&T)";

                    case Languages.German:
                        return "Geben Sie ihr &Twitter-Konto an.";

                    case Languages.Turkish:
                        return "&Twitter hesabınızı giriniz.";

                    case Languages.Georgian:
                        return "შეიყვანეთ თქვენი &Twitter-ის ანგარიში";

                    case Languages.Russian:
                        return "Вход в учётную запись на &Twitter.";

                    case Languages.Portuguese:
                        return "Introduza a sua conta &Twitter";

                    case Languages.Brazilian:
                        return "Entre com sua conta no &Twitter.";

                    case Languages.Japanese:
                        return "Twitterアカウントを入力してください。";

                    case Languages.Arabic:
                        return "ادخل حسابك في &تويتر";

                    case Languages.Italian:
                        return "Inserisci il tuo nome utente di &Twitter";

                    case Languages.Ukrainian:
                        return "&Увійти у Ваш обліковий запис у Twitter";

                    // The Polish, Swedish and Norwegian entries in this property contain no
                    // ampersand, so no access letter is marked for them.
                    case Languages.Polish:
                        return "Wprowadź swój login Twitter'a.";

                    case Languages.Danish:
                        return "Angiv dine &Twitteroplysninger";

                    case Languages.Hungarian:
                        return "Add meg a &Twitter fiókodat.";

                    case Languages.Dutch:
                        return "Geef uw &Twitter account op.";

                    case Languages.Swedish:
                        return "Ange ditt Twitter-konto.";

                    case Languages.Czech:
                        return "Zadejte váš &Twitterový účet.";

                    case Languages.Norwegian:
                        return "Legg til din Twitter-konto.";

                    case Languages.Vietnamese:
                        return "Nhập &tài khoản Twitter của bạn.";

                    // Korean places "(&T)" after the sentence's full stop, while Chinese puts it
                    // before.
                    case Languages.Korean:
                        return "Twitter 계정을 입력하세요.(&T)";

                    case Languages.French:
                        return "Saisissez votre compte &Twitter.";

                    // Default prompt; the ampersand before T marks the access letter, matching the
                    // `TwitterAccount` label.
                    default:
                        return "Enter your &Twitter account.";
                }
            }
        }

        /// <summary>
        /// Longer explanatory text: the username and password are used for Twitpic, and the PIN
        /// code for status updates on Twitter. No entry contains an ampersand, so the string
        /// carries no access letter and is plain prose of two sentences.
        /// </summary>
        public static string TwitterAccountExplanation2
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "El nombre de usuario y contraseña son usados para Twitpic (compartir imágenes en Twitter). El código PIN es utilizado para actualizar el estado en Twitter.";

                    case Languages.Chinese:
                        return "用户名和密码用于Twitpic（Twitter的图片分享）。 PIN码用于更新Twitter状态。";

                    case Languages.ChineseTrad:
                        return "Twitpic帳號及密碼(分享圖片於Twitter). 此PIN碼用於更新 Twitter 狀態.";

                    case Languages.German:
                        return "Der Benutzername und das Kennwort werden für Twitpic verwendet (Bild-Sharing auf Twitter). Der PIN-Code für das Status-Update auf Twitter.";

                    case Languages.Turkish:
                        return "Kullanıcı adı ve şifre, Twitpic (Twitter'da görüntü paylaşımı) için kullanılır. PIN kodu Twitter'da durum güncellemesi için kullanılır.";

                    case Languages.Georgian:
                        return "მომხმარებლის სახელი და პაროლი გამოიყენება Twitpic-ზე (Twitter-ზე სურათების გასაზიარებლად). პინ კოდი გამოიყენება Twitter-ზე სტატუსის გასაახლებლად";

                    case Languages.Russian:
                        return "Имя пользователя и пароль, используюемые на Twitpic (размещение изображений на Twitter). Пин код для обновления состояния на Twitter.";

                    case Languages.Portuguese:
                        return "O nome de utilizador e a palavra-passe são utilizados para o Twitpic (partilha de imagens no Twitter). O código PIN é utilizado para actualizar o estado no Twitter.";

                    case Languages.Brazilian:
                        return "O nome de usuário e senha é usado para o Twitpic (compartilhamento de imagens no Twitter). O código PIN é usado para atualizar o status no Twitter.";

                    case Languages.Japanese:
                        return "ユーザ名とパスワードはTwitpic（Twitterの画像共有サービス）のために使用します。PINコードはTwitterのステータスアップデートのために使用します。";

                    // The Arabic text is stored as a single literal like the others. Edits should
                    // replace the whole string rather than splice words in, since the punctuation
                    // and the embedded Latin names sit inside the right-to-left text.
                    case Languages.Arabic:
                        return "سيستخدم في تحديث الحالة على تويتر PIN خدمة مشاركة الصور في تويتر ). رمز ) Twitpic اسم المستخدم وكلمة السر سيستخدمان مع";

                    case Languages.Italian:
                        return "Nome utente e password da usare per Twitpic (condivisione immagini su Tweeter). Il codice PIN è usato per aggiornare lo stato di Twitter.";

                    case Languages.Ukrainian:
                        return "Ім’я користувача та пароль використовуються для Twitpic (зберігання зображень у Twitter). Особистий ідентифікаційний номер (ОІН/PIN-код) використовується для оновлення статусу на Twitter.";

                    case Languages.Polish:
                        return "Nazwa użytkownika i hasło używane są dla Twitpic (hosting obrazków dla Twittera). Kod PIN jest używany do aktualizowania statusów Twitter'a";

                    case Languages.Danish:
                        return "Brugernavn og kodeord bruges til Twitpic (billeddelings på Twitter). PIN koden bruges til statusopdateringer på Twitter";

                    case Languages.Hungarian:
                        return "A felhasználónév és a jelszó a Twitpichez (képmegosztás a Twitteren) tartozik. A PIN kódot az állapotfrissítéshez használják a Twitteren.";

                    case Languages.Dutch:
                        return "De gebruikersnaam en wachtwoord worden gebruikt voor Twitpic (beelden delen op Twitter). De PIN code wordt gebruikt voor status update op Twitter.";

                    case Languages.Swedish:
                        return "Användarnamnet och lösenordet används för Twitpic (bilddelning på Twitter). PIN-koden används för statusuppdatering på Twitter.";

                    case Languages.Czech:
                        return "Uživatelské jméno a heslo jsou použity pro Twitpic (sdílení obrázků na Twitteru). PIN kód je použitý pro aktualizaci stavu na Twitteru.";

                    case Languages.Norwegian:
                        return "Brukernavnet og passordet brukes til Twitpic (bildedeling på Twitter). PIN-koden brukes for statusoppdatering på Twitter.";

                    case Languages.Vietnamese:
                        return "Tên người dùng và mật khẩu được dùng cho Twitpic (chia sẻ ảnh trên Twitter). Mã PIN được dùng để cập nhật trạng thái trên Twitter.";

                    case Languages.Korean:
                        return "사용자 이름과 암호는 Twitpic(Twitter 이미지 공유)에 사용됩니다. PIN 코드는 Twitter 상태 업데이트에 사용됩니다.";

                    case Languages.French:
                        return "Le compte et mot de passe sont utilisés pour Twitpic (partage d'images). Le code d'accès est pour la mise à jour du statut sur Twitter.";

                    // English fallback for any language without a case; both sentences must stay
                    // together, because callers get the whole explanation from this one property.
                    default:
                        return "The username and password are used for Twitpic (image sharing on Twitter). The PIN code is used for status update on Twitter.";
                }
            }
        }

        /// <summary>
        /// Label for the action that requests a PIN code. The default "&amp;Request a PIN code"
        /// marks R, and the Chinese, Korean and Vietnamese entries append "(&amp;R)" to keep that
        /// key.
        /// </summary>
        public static string AskPinCode
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Solicita&r un código PIN";

                    case Languages.Chinese:
                        return "需要Pin码(&R)";

                    case Languages.ChineseTrad:
                        return "需要PIN碼(&R)";

                    case Languages.German:
                        return "Pin-Code anfo&rdern";

                    case Languages.Turkish:
                        // Turkish marks P instead, so the access key for this action depends on
                        // the selected language.
                        return "&PIN kodu iste";

                    case Languages.Georgian:
                        return "&პინ კოდის მოთხოვნა";

                    case Languages.Russian:
                        return "&Запросить PIN код";

                    case Languages.Portuguese:
                        return "&Solicitar um código PIN";

                    case Languages.Brazilian:
                        return "&Solicitar código PIN";

                    // Japanese returns the text with no ampersand, like its other labels in this
                    // class.
                    case Languages.Japanese:
                        return "PINコードを発行";

                    case Languages.Arabic:
                        return "&PIN طلب رمز";

                    case Languages.Italian:
                        return "&Richiedi un codice PIN";

                    case Languages.Ukrainian:
                        return "&Запит ОІН";

                    case Languages.Polish:
                        return "&Żądaj kodu PIN";

                    case Languages.Danish:
                        return "Op&ret PIN kode";

                    case Languages.Hungarian:
                        return "&PIN kód igénylése";

                    case Languages.Dutch:
                        return "&Geef een PIN code";

                    case Languages.Swedish:
                        return "&Förfrågan på PIN-kod";

                    case Languages.Czech:
                        return "&Požadovat PIN kód";

                    case Languages.Norwegian:
                        return "&Be om en PIN-kode";

                    case Languages.Vietnamese:
                        return "Yêu cầu mã PIN (&R)";

                    case Languages.Korean:
                        return "PIN 코드 요청(&R)";

                    case Languages.French:
                        return "&Demander un code d'accès";

                    // The default marks R. Other labels shown together with this one have their
                    // own marked letters: "&Send" uses S and "&Password:" uses P.
                    default:
                        return "&Request a PIN code";
                }
            }
        }

        /// <summary>
        /// Label for the PIN entry field. The default "PIN c&amp;ode:" marks o rather than P, so
        /// that P stays with "&amp;Password:", and Chinese and Korean append "(&amp;O)" to match.
        /// </summary>
        public static string PinCode
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Códig&o PIN :";

                    case Languages.Chinese:
                        return "PIN码(&O) :";

                    case Languages.ChineseTrad:
                        return "PIN碼(&O)";

                    case Languages.German:
                        return "PIN-C&ode:";

                    case Languages.Turkish:
                        return "PIN k&odu :";

                    case Languages.Georgian:
                        return "პინ კო&დი";

                    case Languages.Russian:
                        return "PIN к&од";

                    case Languages.Portuguese:
                        return "Códig&o PIN :";

                    case Languages.Brazilian:
                        return "Códig&o PIN:";

                    case Languages.Japanese:
                        return "PINコード";

                    case Languages.Arabic:
                        return "PIN ر&مز";

                    // The Italian and Ukrainian entries contain no ampersand, so neither marks an
                    // access letter for this field.
                    case Languages.Italian:
                        return "Codice PIN :";

                    case Languages.Ukrainian:
                        return "ОІН :";

                    case Languages.Polish:
                        return "&Kod PIN :";

                    case Languages.Danish:
                        return "PIN k&ode :";

                    case Languages.Hungarian:
                        return "PIN k&ód :";

                    case Languages.Dutch:
                        return "PIN c&ode :";

                    case Languages.Swedish:
                        // Swedish marks the P of "&PIN-kod :" instead of o, so in Swedish this
                        // field's key starts the word.
                        return "&PIN-kod :";

                    case Languages.Czech:
                        return "PIN &kód :";

                    case Languages.Norwegian:
                        return "PIN-k&ode :";

                    case Languages.Vietnamese:
                        return "Mã PIN (&O):";

                    case Languages.Korean:
                        return "PIN 코드(&O):";

                    case Languages.French:
                        return "C&ode d'accès :";

                    // English fallback, marking o as described above; the trailing colon is part
                    // of the text.
                    default:
                        return "PIN c&ode:";
                }
            }
        }

        /// <summary>
        /// Label for the create-account action. The default "C&amp;reate an account" marks r, and
        /// most translations mark r as well, such as "C&amp;rear una cuenta" or "计账号(&amp;R)".
        /// </summary>
        public static string CreateAnAccount
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "C&rear una cuenta";

                    case Languages.Chinese:
                        return "创建账号(&R)";

                    case Languages.ChineseTrad:
                        return "建立帳號(&R)";

                    case Languages.German:
                        return "Konto e&rstellen";

                    case Languages.Turkish:
                        return "&Hesap oluştur";

                    case Languages.Georgian:
                        // Georgian marks a letter inside the second word, so the key follows the
                        // translated text rather than the English R.
                        return "ანგარიშის შე&ქმნა";

                    case Languages.Russian:
                        return "С&оздать учётную запись";

                    case Languages.Portuguese:
                        return "C&riar uma conta";

                    case Languages.Brazilian:
                        return "C&riar uma conta";

                    case Languages.Japanese:
                        return "アカウントを作成";

                    case Languages.Arabic:
                        return "ان&شاء حساب";

                    case Languages.Italian:
                        return "C&rea un'utenza";

                    case Languages.Ukrainian:
                        return "&Створити обліковий запис";

                    case Languages.Polish:
                        return "&Stwórz konto";

                    case Languages.Danish:
                        return "Op&ret konto";

                    case Languages.Hungarian:
                        return "Fi&ók létrehozása";

                    case Languages.Dutch:
                        return "&Maak een account";

                    case Languages.Swedish:
                        return "&Skapa ett konto";

                    // The Czech entry has no ampersand, so no access letter is marked in Czech.
                    case Languages.Czech:
                        return "Vytvořit účet";

                    case Languages.Norwegian:
                        return "Opp&rett en konto";

                    case Languages.Vietnamese:
                        return "Tạo tài khoản (&R)";

                    case Languages.Korean:
                        return "계정 만들기(&R)";

                    case Languages.French:
                        return "C&réer un compte";

                    // Default result for every language value without a case of its own.
                    default:
                        return "C&reate an account";
                }
            }
        }

        public static string ImageSuccessfullySentShortUrlInClipboard0
        {
            get
            {
                // Every entry keeps exactly one `{0}` placeholder, so one format argument serves
                // all languages. A translation that adds literal braces would have to double them
                // as "{{" and "}}", or formatting throws `FormatException`.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "¡Imagen enviada exitosamente!\nURL corta (en el portapapeles): {0}";

                    case Languages.Chinese:
                        return "图像发送成功！\n短网址（在剪贴板）: {0}";

                    case Languages.ChineseTrad:
                        return "圖片發佈成功!\n縮網址(在剪貼簿): {0}";

                    case Languages.German:
                        return "Bild erfolgreich gesendet!\nKurze URL (in der Zwischenablage): {0}";

                    case Languages.Turkish:
                        return "Görüntü başarıyla gönderildi!\nKısa URL (panoda): {0}";

                    case Languages.Georgian:
                        return "სურათი გაიგზავნა!\nმოკლე URL-ი (კოპირებულია ბუფერში) : {0}";

                    case Languages.Russian:
                        return "Изображение успешно отправлено!\nКороткий URL (в буфере обмена): {0}";

                    case Languages.Portuguese:
                        return "Imagem enviada com sucesso!\nURL (na área de transferência - clipboard): {0}";

                    case Languages.Brazilian:
                        return "Imagem enviada com sucesso|\nLink encurtado (na área de transferência): {0}";

                    case Languages.Japanese:
                        return "画像が正常に送信されました！\nショートURL（クリップボード内）：{0}";

                    case Languages.Arabic:
                        return "أُرسلت الصورة بنجاح!\n رابط قصير (في الحافظة): {0}";

                    case Languages.Italian:
                        return "Immagine inviata con successo!\nURL breve (negli appunti): {0}";

                    case Languages.Ukrainian:
                        return "Зображення вдало надіслано!\nКоротке посилання (у буфері обміну): {0}";

                    case Languages.Polish:
                        return "Obraz poprawnie wysłany!\nSkrócony odnośnik (w schowku): {0}";

                    case Languages.Danish:
                        return "Billedet blev sendt\nForkortet URL (kopieret): {0}";

                    case Languages.Hungarian:
                        return "Kép sikeresen elküldve!\nRövid URL (vágólapon): {0}";

                    case Languages.Dutch:
                        return "Beeld met succes verzonden!\nKorte URL (in klembord): {0}";

                    case Languages.Swedish:
                        return "Bild skickats framgångsrikt!\nKort URL (i Urklipp): {0}";

                    case Languages.Czech:
                        return "Obrázek úspěšně odeslán!\nKrátká adresa URL (ve schránce): {0}";

                    case Languages.Norwegian:
                        return "Bilde ble sendt!\nKort URL (i utklippstavlen): {0}";

                    // The placeholder's position differs by language. It must still appear exactly
                    // once, here after the colon of the second line.
                    case Languages.Vietnamese:
                        return "Đã gửi ảnh thành công!\nURL rút gọn (trong bảng nhớ tạm): {0}";

                    case Languages.Korean:
                        return "이미지를 보냈습니다!\n단축 URL(클립보드에 복사됨): {0}";

                    case Languages.French:
                        return "Image envoyée avec succès!\nURL courte (dans le presse papier): {0}";

                    // English fallback; like the others it starts the second line with "\n" and
                    // ends with the `{0}` slot.
                    default:
                        return "Image successfully sent!\nShort URL (in clipboard): {0}";
                }
            }
        }
    }
}
