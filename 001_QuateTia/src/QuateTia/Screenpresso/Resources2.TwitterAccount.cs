/*
 * Supplies the display texts for the password, send, Twitter account, PIN code, account-creation
 * and upload-success captions as static read-only properties. Each text getter reads the shared
 * static field lang on every call and runs the same two-level switch. The outer switch is on
 * Math.Abs(-3), which is always 3. The inner switch on lang returns one literal per language, with
 * English for any value it does not match. Nothing is cached, so a getter returns the text for
 * whatever lang holds when it is read; a control text set once keeps its language until the
 * property is read again. Most texts carry a Windows Forms access-key ampersand, and the upload
 * message is a composite format string that takes one argument.
 */
using System;
using System.Drawing.Text;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Every member is static, so all texts are shared process-wide; there is no instance to create
    /// and no per-window language.
    /// </summary>
    public static partial class Resources2
    {



        /// <summary>
        /// Caption for a password field. An ampersand marks the access key: Windows Forms
        /// underlines the next character and binds Alt plus that key. With lang set to German the
        /// result is "&amp;Passwort:", shown as "Passwort:" with P underlined. Each language puts
        /// the ampersand on its own letter, for example o in Spanish "C&amp;ontraseña" and e in
        /// Hungarian "J&amp;elszó". The Japanese text has none, so it gives no access key.
        /// </summary>
        public static string Password
        {
            get
            {
                // Math.Abs(-3) evaluates to 3, so the case 3 branch below is taken on every call.
                switch (Math.Abs(-3))
                {
                    case 3:
                        // Each case returns its literal directly, so nothing falls through and no
                        // string is built. The first case matching lang ends the getter.
                        switch (lang)
                        {
                            case Languages.Spanish:
                                return "C&ontraseña :";
                            // The Chinese, Korean and Vietnamese texts add the access key as a
                            // bracketed Latin letter, such as "(&P)", because the key has to be
                            // typed on the keyboard. The label shows "密码(P)" with P underlined.
                            case Languages.Chinese:
                                return "密码(&P)";
                            // Traditional Chinese has its own case and literal, so a change to the
                            // simplified text does not carry over to it.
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
                            // No ampersand here, so in Japanese the password control has no Alt
                            // shortcut.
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
                            // Reached for any lang value not named above. It returns the same
                            // English text as the outer default, so the result is English
                            // whichever switch ends the call.
                            default:
                                return "&Password:";
                        }

                    // The outer default is never taken while the outer value is 3. It returns the
                    // English text so the getter returns on every code path, which C# requires of
                    // a property with a return value.
                    default:
                        return "&Password:";
                }
            }
        }


        /// <summary>
        /// Caption for the send action. Several languages share wording but not storage. Spanish,
        /// Portuguese and Brazilian each return their own "&amp;Enviar", and Danish, Norwegian and
        /// the default each return "&amp;Send". Editing one case therefore changes only that
        /// language.
        /// </summary>
        public static string Send
        {
            get
            {
                // The same fixed outer value as in Password, so the language switch always decides
                // the text.
                switch (Math.Abs(-3))
                {
                    case 3:
                        switch (lang)
                        {
                            case Languages.Spanish:
                                return "&Enviar";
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
                            // The access key need not be the first letter. In "О&тправить" it
                            // falls on the second character, т, so the underline appears inside
                            // the word and Alt plus т is the shortcut.
                            case Languages.Russian:
                                return "О&тправить";
                            case Languages.Portuguese:
                                return "&Enviar";
                            case Languages.Brazilian:
                                return "&Enviar";
                            // The Japanese send caption has no ampersand, like the Japanese
                            // password caption, so none of these Japanese captions gives an access
                            // key.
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
                            case Languages.Vietnamese:
                                return "Gửi (&S)";
                            case Languages.Korean:
                                return "보내기(&S)";
                            case Languages.French:
                                return "&Envoyer";
                            // Unmatched lang values get English "&Send", with S as the access key.
                            default:
                                return "&Send";
                        }

                    default:
                        return "&Send";
                }
            }
        }

        /// <summary>
        /// Label for the Twitter account field, with an access key. TwitterAccountNoMnemonics holds
        /// a plain variant, but the two are separate literals and the wording sometimes differs.
        /// Portuguese reads "Conta no &amp;Twitter :" here and "Conta Twitter" there, so one cannot
        /// be made from the other by removing the ampersand.
        /// </summary>
        public static string TwitterAccount
        {
            get
            {
                // The outer switch again always selects case 3.
                switch (Math.Abs(-3))
                {
                    case 3:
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
                            case Languages.Arabic:
                                // The ampersand here comes before the colon, so Windows Forms
                                // takes the colon character as the access key for this Arabic
                                // caption.
                                return "&:حساب تويتر";
                            case Languages.Italian:
                                return "Utente &Twitter :";
                            case Languages.Ukrainian:
                                return "&Обліковий запис у Twitter:";
                            case Languages.Polish:
                                return "&Konto Twitter :";
                            case Languages.Danish:
                                return "&Twitterkonto";
                            case Languages.Hungarian:
                                // The Hungarian key falls on the i of "Tw&itter" rather than the
                                // T.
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
                            default:
                                // English default, with T as the access key.
                                return "&Twitter account:";
                        }

                    default:
                        return "&Twitter account:";
                }
            }
        }

        /// <summary>
        /// Twitter account caption with no ampersand in any language. A control that parses
        /// mnemonics therefore underlines nothing and creates no Alt shortcut from it. An ampersand
        /// added to a literal here would become an access key in such a control unless it is
        /// written as "&amp;&amp;".
        /// </summary>
        public static string TwitterAccountNoMnemonics
        {
            get
            {
                // The fixed outer value 3 leads straight to the per-language literals.
                switch (Math.Abs(-3))
                {
                    case 3:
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
                                // The Russian literal spells the word with ё, while the mnemonic
                                // variant in TwitterAccount uses е. They are independent strings.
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
                                // The Polish plain text reads "Login Twitter", not the "Konto
                                // Twitter" wording of TwitterAccount.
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
                            default:
                                // English fallback for any lang value without its own case.
                                return "Twitter account";
                        }

                    default:
                        return "Twitter account";
                }
            }
        }

        /// <summary>
        /// One-sentence instruction asking for the Twitter account. In most Latin-script languages
        /// the ampersand sits before the T of Twitter, the same key the TwitterAccount caption uses
        /// in English, German, Georgian and other languages. If both texts are shown with
        /// mnemonics, they share one access key. The Polish, Swedish, Norwegian and Japanese texts
        /// have no ampersand, so they add no key.
        /// </summary>
        public static string TwitterAccountExplanation
        {
            get
            {
                // As in every getter here, the outer value 3 selects the language switch.
                switch (Math.Abs(-3))
                {
                    case 3:
                        switch (lang)
                        {
                            case Languages.Spanish:
                                return "Ingrese su cuenta de &Twitter.";
                            case Languages.Chinese:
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
                                // The Ukrainian key falls on the first letter У of the verb, not
                                // on Twitter.
                                return "&Увійти у Ваш обліковий запис у Twitter";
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
                            case Languages.Korean:
                                // The Korean text places the bracketed key after the sentence, so
                                // "(T)" follows the full stop on screen.
                                return "Twitter 계정을 입력하세요.(&T)";
                            case Languages.French:
                                return "Saisissez votre compte &Twitter.";
                            default:
                                return "Enter your &Twitter account.";
                        }

                    default:
                        return "Enter your &Twitter account.";
                }
            }
        }

        /// <summary>
        /// Paragraph explaining that the username and password serve Twitpic and the PIN serves
        /// Twitter status updates. No language has an ampersand or "\n", so each text is one
        /// paragraph, and line wrapping depends on the control that shows it.
        /// </summary>
        public static string TwitterAccountExplanation2
        {
            get
            {
                // The outer switch on the constant 3 always enters the language switch.
                switch (Math.Abs(-3))
                {
                    case 3:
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
                            default:
                                // The English default and the outer default below hold the same
                                // full sentence, so a wording change has to be made in both to
                                // stay consistent.
                                return "The username and password are used for Twitpic (image sharing on Twitter). The PIN code is used for status update on Twitter.";
                        }

                    default:
                        return "The username and password are used for Twitpic (image sharing on Twitter). The PIN code is used for status update on Twitter.";
                }
            }
        }

        /// <summary>
        /// Caption for the request to obtain a PIN. Access keys differ by language. R is the key in
        /// English and in the Chinese, Korean and Vietnamese texts, P in Turkish and Hungarian, D
        /// in French and F in Swedish. A letter that is free beside other captions in one language
        /// may therefore coincide with another caption's key in a different language.
        /// </summary>
        public static string AskPinCode
        {
            get
            {
                // Fixed outer value 3, as above.
                switch (Math.Abs(-3))
                {
                    case 3:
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
                                return "&PIN kodu iste";
                            case Languages.Georgian:
                                return "&პინ კოდის მოთხოვნა";
                            case Languages.Russian:
                                return "&Запросить PIN код";
                            case Languages.Portuguese:
                                return "&Solicitar um código PIN";
                            case Languages.Brazilian:
                                return "&Solicitar código PIN";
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
                                // Danish uses "Op&ret", the same word and key as its
                                // CreateAnAccount text, so both captions use Alt plus r in Danish.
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
                            default:
                                // English default, with R as the key, as in the outer default.
                                return "&Request a PIN code";
                        }

                    default:
                        return "&Request a PIN code";
                }
            }
        }

        /// <summary>
        /// Label for the PIN input field. The English key is o, from "PIN c&amp;ode". That differs
        /// from the R of AskPinCode, and many languages also keep o. The Italian, Ukrainian and
        /// Japanese texts have no ampersand, so in those languages this label gives no access key.
        /// Polish and Czech put the key on k, and Swedish puts it on P.
        /// </summary>
        public static string PinCode
        {
            get
            {
                // The outer constant again routes every call to the language switch.
                switch (Math.Abs(-3))
                {
                    case 3:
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
                                // Swedish puts the key on P, while the Swedish password caption
                                // uses L, so these two Swedish keys differ.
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
                            default:
                                // The English fallback "PIN c&ode:" puts the key on the o, not on
                                // PIN.
                                return "PIN c&ode:";
                        }

                    default:
                        return "PIN c&ode:";
                }
            }
        }

        /// <summary>
        /// Caption for the account-creation action, with r as the English access key
        /// ("C&amp;reate"). The Czech literal has no ampersand, so in Czech this caption gives no
        /// shortcut. The Chinese, Korean and Vietnamese texts again use the bracketed form
        /// "(&amp;R)".
        /// </summary>
        public static string CreateAnAccount
        {
            get
            {
                // Outer value 3 selects the per-language texts.
                switch (Math.Abs(-3))
                {
                    case 3:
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
                            case Languages.Czech:
                                // No ampersand in the Czech text, unlike the other Czech captions.
                                return "Vytvořit účet";
                            case Languages.Norwegian:
                                return "Opp&rett en konto";
                            case Languages.Vietnamese:
                                return "Tạo tài khoản (&R)";
                            case Languages.Korean:
                                return "계정 만들기(&R)";
                            case Languages.French:
                                return "C&réer un compte";
                            default:
                                // English fallback, identical to the outer default.
                                return "C&reate an account";
                        }

                    default:
                        return "C&reate an account";
                }
            }
        }

        #region Image upload OK

        /// <summary>
        /// Message shown after an upload succeeds. Every literal is a composite format string. "\n"
        /// splits it into two lines, and "{0}" is the one placeholder. For example, String.Format
        /// applied to the English text with the argument "abc" gives "Image successfully sent!"
        /// then a line break, then "Short URL (in clipboard): abc". A literal brace added to a
        /// translation must be written "{{" or "}}", or String.Format throws FormatException.
        /// Without formatting, "{0}" appears as typed.
        /// </summary>
        public static string ImageSuccessfullySentShortUrlInClipboard0
        {
            get
            {
                // The outer switch on 3 always reaches the language cases, as in the caption
                // getters.
                switch (Math.Abs(-3))
                {
                    case 3:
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
                                // The Brazilian text keeps the {0} placeholder at its end like the
                                // others, so the same single format argument serves every
                                // language.
                                return "Imagem enviada com sucesso|\nLink encurtado (na área de transferência): {0}";
                            case Languages.Japanese:
                                // The Japanese text uses a full-width colon before "{0}", so only
                                // the separator differs. The placeholder is formatted the same
                                // way.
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
                            case Languages.Vietnamese:
                                return "Đã gửi ảnh thành công!\nURL rút gọn (trong bảng nhớ tạm): {0}";
                            case Languages.Korean:
                                return "이미지를 보냈습니다!\n단축 URL(클립보드에 복사됨): {0}";
                            case Languages.French:
                                return "Image envoyée avec succès!\nURL courte (dans le presse papier): {0}";
                            default:
                                // The English default and the outer default below contain the same
                                // format string with one placeholder, so callers get a valid
                                // template on every path.
                                return "Image successfully sent!\nShort URL (in clipboard): {0}";
                        }

                    default:
                        return "Image successfully sent!\nShort URL (in clipboard): {0}";
                }
            }
        }

        #endregion
    }
}
