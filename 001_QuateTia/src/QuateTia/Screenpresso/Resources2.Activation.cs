/*
 * Supplies the text of each license and activation message in the language held by the class's
 * shared lang value. Every property getter switches on lang on each read and returns a literal
 * string, with the default branch giving English. No result is cached, so a change to lang shows
 * up on the next read of any property. Properties whose names end in 0 carry a {0} placeholder
 * that a caller fills in with string.Format. The others are complete sentences and need no
 * arguments. Every branch returns a non-null literal, so no property ever returns null.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Message for when the disk serial cannot be read. It takes no format arguments and is
        /// returned as is for every language.
        /// </summary>
        public static string CannotReadHddSerialNumber
        {
            get
            {
                // The switch reads lang each time the getter runs, so the returned text always
                // matches the current setting. Each case label must name a distinct Languages
                // member, because a repeated label in a C# switch is a compile error. Any member
                // without its own case falls through to the English default.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "No se puede leer el número de serie del disco duro.";
                    case Languages.Chinese:
                        return "无法读取硬盘驱动器的序列号。";
                    case Languages.ChineseTrad:
                        return "無法讀取硬盤驅動器的序列號。";
                    case Languages.German:
                        return "Die Seriennummer der Festplatte kann nicht gelesen werden.";
                    case Languages.Turkish:
                        return "Sabit sürücünün seri numarası okunamıyor.";
                    case Languages.Georgian:
                        return "მყარი დისკის სერიული ნომრის წაკითხვა შეუძლებელია.";
                    case Languages.Russian:
                        return "Серийный номер жесткого диска не читается.";
                    case Languages.Portuguese:
                        return "O número de série do disco rígido não pode ser lido.";
                    // Brazilian has its own case even though its text here matches Portuguese.
                    // This lets either translation be changed later without affecting the other.
                    case Languages.Brazilian:
                        return "O número de série do disco rígido não pode ser lido.";
                    case Languages.Japanese:
                        return "ハードドライブのシリアル番号を読み取ることができません。";
                    case Languages.Arabic:
                        return "لا يمكن قراءة الرقم التسلسلي لمحرك الأقراص الثابتة.";
                    case Languages.Italian:
                        return "Il numero di serie del disco rigido non può essere letto.";
                    case Languages.Ukrainian:
                        return "Серійний номер жорсткого диска неможливо прочитати.";
                    case Languages.Polish:
                        return "Nie można odczytać numeru seryjnego dysku twardego.";
                    case Languages.Danish:
                        return "Harddiskens serienummer kan ikke læses.";
                    case Languages.Hungarian:
                        return "A merevlemez sorozatszáma nem olvasható.";
                    case Languages.Dutch:
                        return "Het serienummer van de harde schijf kan niet worden gelezen.";
                    case Languages.Swedish:
                        return "Hårddiskens serienummer kan inte läsas.";
                    case Languages.Czech:
                        return "Sériové číslo pevného disku nelze přečíst.";
                    case Languages.Norwegian:
                        return "Harddiskens serienummer kan ikke leses.";
                    case Languages.Vietnamese:
                        return "Không thể đọc số sê-ri của ổ cứng.";
                    case Languages.Korean:
                        return "하드 드라이브의 일련번호를 읽을 수 없습니다.";
                    case Languages.French:
                        return "Le numéro de série du disque dur ne peut pas être lu.";
                    // English has no case of its own and is reached through default. Any Languages
                    // member added later without a matching case in this switch also gets this
                    // English text instead of failing.
                    default:
                        return "The hard drive's serial number cannot be read.";
                }
            }
        }

        /// <summary>
        /// Message for a key that is valid in itself but does not cover the running version. It is
        /// two sentences in one string with no placeholder and no line break, so it is meant to be
        /// shown as a single paragraph.
        /// </summary>
        public static string OutdatedRenewalIsNeeded
        {
            get
            {
                // The same pattern applies as in every other getter here. Each call re-evaluates
                // lang and returns the matching literal.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "La clave no es válida para la versión actual. Se necesita renovación.";
                    case Languages.Chinese:
                        return "该密钥对于当前版本无效。需要续约。";
                    case Languages.ChineseTrad:
                        return "該密鑰對於當前版本無效。需要續約。";
                    case Languages.German:
                        return "Der Schlüssel ist für die aktuelle Version nicht gültig. Erneuerung ist erforderlich.";
                    case Languages.Turkish:
                        return "Anahtar, mevcut sürüm için geçerli değil. Yenileme gerekli.";
                    case Languages.Georgian:
                        return "გასაღები მოქმედი ვერსიისთვის არასწორია. განახლებაა საჭირო.";
                    case Languages.Russian:
                        return "Ключ недействителен для текущей версии. Требуется обновление.";
                    case Languages.Portuguese:
                        return "A chave não é válida para a versão atual. A renovação é necessária.";
                    // Brazilian again repeats the Portuguese text word for word. The two cases are
                    // kept separate, so editing one leaves the other untouched.
                    case Languages.Brazilian:
                        return "A chave não é válida para a versão atual. A renovação é necessária.";
                    case Languages.Japanese:
                        return "キーは現在のバージョンでは無効です。更新が必要です。";
                    case Languages.Arabic:
                        return "المفتاح غير صالح للإصدار الحالي. التجديد مطلوب.";
                    case Languages.Italian:
                        return "La chiave non è valida per la versione corrente. Il rinnovamento è necessario.";
                    case Languages.Ukrainian:
                        return "Ключ не дійсний для поточної версії. Потрібне оновлення.";
                    case Languages.Polish:
                        return "Klucz nie jest ważny dla bieżącej wersji. Potrzebna jest odnowa.";
                    case Languages.Danish:
                        return "Nøglen er ikke gyldig for den aktuelle version. Fornyelse er nødvendig.";
                    case Languages.Hungarian:
                        return "A kulcs nem érvényes az aktuális verzióra. Megújításra van szükség.";
                    case Languages.Dutch:
                        return "De sleutel is niet geldig voor de huidige versie. Vernieuwing is nodig.";
                    case Languages.Swedish:
                        return "Nyckeln är inte giltig för den aktuella versionen. Förnyelse behövs.";
                    case Languages.Czech:
                        return "Klíč není platný pro aktuální verzi. Je nutná obnova.";
                    case Languages.Norwegian:
                        return "Nøkkelen er ikke gyldig for gjeldende versjon. Fornyelse er nødvendig.";
                    case Languages.Vietnamese:
                        return "Khóa không hợp lệ với phiên bản hiện tại. Cần gia hạn.";
                    case Languages.Korean:
                        return "현재 버전에서 사용할 수 없는 키입니다. 갱신이 필요합니다.";
                    case Languages.French:
                        return "La clé n'est pas valide pour la version actuelle. Un renouvellement est nécessaire.";
                    // This English default also serves any language that has no case above. The
                    // text keeps the key-not-valid sentence and the renewal sentence together in
                    // one string.
                    default:
                        return "The key is not valid for the current version. Renewal is needed.";
                }
            }
        }

        /// <summary>
        /// The server's reply is inserted at {0}. Every translation keeps exactly one {0}, so a
        /// single format argument fills them all. A translation that dropped {0} would silently
        /// discard the argument. A translation that added {1} would make string.Format throw a
        /// FormatException when it is given only one argument.
        /// </summary>
        public static string ServerResponseIsNotReconized0
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        // The \n escape is a real newline character, so the question about the
                        // program version appears on a second line in a message box or label. Keep
                        // the escape when editing any translation, or the two sentences will run
                        // together.
                        return "La repuesta del servidor no ha sido reconocida ({0}).\n¿Está usando la última versión del programa?";
                    case Languages.Chinese:
                        return "服务器无回应 ({0}) 。\n请确认是否使用最新版本";
                    case Languages.ChineseTrad:
                        return "伺服器無回應 ({0}) \n請確認是否使用最新版本?";
                    case Languages.German:
                        return "Der Server antwortet nicht ({0}).\nBenutzen Sie die neueste Version der Software?";
                    case Languages.Turkish:
                        return "Sunucunun yanıtı tanınmıyor ({0}).\nYazılımın en son sürümünü mü kullanıyorsunuz?";
                    case Languages.Georgian:
                        return "სერვერის გამოხმაურების ამოცნობა არ მოხერხდა({0}).\nპროგრამის ბოლო ვერსიას იყენებთ?";
                    case Languages.Russian:
                        return "Ответ сервера не распознан ({0}).\nВы используете последнюю версию программы?";
                    case Languages.Portuguese:
                        return "A resposta do servidor não foi reconhecida ({0}).\nEstá a utilizar a última versão da aplicação?";
                    case Languages.Brazilian:
                        return "A resposta do servidor não foi reconhecida ({0}).\nVocê está usando a versão mais recente do programa?";
                    // The Japanese text uses full-width parentheses around the placeholder. The
                    // braces themselves are still ASCII, so string.Format still recognizes {0} and
                    // substitutes it normally.
                    case Languages.Japanese:
                        return "サーバの応答を認識できません（{0}）。\n利用中のソフトウェアが最新版であることをご確認ください。";
                    // In the Arabic text, ({0}) comes first in character order. It is displayed
                    // according to right-to-left rendering rules, so its position in the source
                    // does not match its position on screen.
                    case Languages.Arabic:
                        return "({0}) لم يتم تمييز استجابة الخادم\nهل تستخدم احدث نسخة من البرنامج؟";
                    case Languages.Italian:
                        return "La risposta del server non è stata riconosciuta ({0}).\nStai usando l'ultima versione del software?";
                    case Languages.Ukrainian:
                        return "Відповідь сервера не розпізнано ({0}).\nВи використовуєте останню версію програми?";
                    case Languages.Polish:
                        return "Odpowiedź serwera nie jest rozpoznawana ({0}).\nUżywasz ostatniej wersji programu?";
                    case Languages.Danish:
                        return "Ukendt serversvar ({0}).\nBruger du den nyeste version af programmet?";
                    case Languages.Hungarian:
                        return "A szerver válasza nem ismerhető fel ({0}).\nA szoftver legújabb verzióját használod?";
                    case Languages.Dutch:
                        return "Reactie van de server wordt niet herkend ({0}).\nGebruikt u de laatste versie van de software ?";
                    case Languages.Swedish:
                        return "Serverrespons känns inte igen ({0}).\nAnvänder du den senaste versionen av programvaran?";
                    case Languages.Czech:
                        return "Odpověd serveru nebyla rozpoznána ({0}).\nPoužíváte poslední verzi programu?";
                    case Languages.Norwegian:
                        return "Serversvar gjenkjennes ikke ({0}).\nBruker du den siste versjonen av programvaren?";
                    case Languages.Vietnamese:
                        return "Không nhận dạng được phản hồi từ máy chủ ({0}).\nBạn có đang dùng phiên bản mới nhất của phần mềm không?";
                    case Languages.Korean:
                        return "서버 응답을 인식할 수 없습니다({0}).\n최신 버전의 소프트웨어를 사용하고 계신가요?";
                    case Languages.French:
                        return "La réponse du serveur n'est pas reconnue ({0}).\nUtilisez-vous la dernière version du logiciel?";
                    // For example, with lang not matched by any case and
                    // string.Format(ServerResponseIsNotReconized0, "500"), the result is "Server
                    // response is not recognized (500).", a newline, and then the question about
                    // the latest version.
                    default:
                        return "Server response is not recognized ({0}).\nAre you using the latest version of the software?";
                }
            }
        }

        /// <summary>
        /// Short title or acknowledgement text with no placeholder and no ending punctuation. Every
        /// branch is a plain word or phrase that can sit in a caption or button.
        /// </summary>
        public static string ThankYou
        {
            get
            {
                // The switch is on lang as in the other getters, so this text always matches the
                // other messages in the same language.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Gracias";
                    case Languages.Chinese:
                        return "感谢使用";
                    case Languages.ChineseTrad:
                        return "感謝使用";
                    case Languages.German:
                        return "Vielen Dank";
                    case Languages.Turkish:
                        return "Teşekkürler";
                    case Languages.Georgian:
                        return "გმადლობთ";
                    case Languages.Russian:
                        return "Спасибо";
                    case Languages.Portuguese:
                        return "Obrigado";
                    // Brazilian and Portuguese share the same wording here too, but each keeps its
                    // own case.
                    case Languages.Brazilian:
                        return "Obrigado";
                    case Languages.Japanese:
                        return "ありがとうございます";
                    case Languages.Arabic:
                        return "شكرا لك";
                    case Languages.Italian:
                        return "Grazie";
                    case Languages.Ukrainian:
                        return "Дякуємо";
                    case Languages.Polish:
                        return "Dziękujemy";
                    case Languages.Danish:
                        return "Tak";
                    case Languages.Hungarian:
                        return "Köszönjük";
                    case Languages.Dutch:
                        return "Dank u wel";
                    case Languages.Swedish:
                        return "Tack";
                    case Languages.Czech:
                        return "Děkujeme";
                    case Languages.Norwegian:
                        return "Takk";
                    case Languages.Vietnamese:
                        return "Cảm ơn bạn";
                    case Languages.Korean:
                        return "감사합니다";
                    case Languages.French:
                        return "Merci";
                    // English fallback for any language without a case above, including English
                    // itself.
                    default:
                        return "Thank you";
                }
            }
        }

        /// <summary>
        /// Success text with no placeholder. Several translations omit the closing full stop, so
        /// the endings are not uniform across languages.
        /// </summary>
        public static string YourSoftwareHasSuccessfullyBeenActivated
        {
            get
            {
                // Each read re-evaluates lang. There is no stored copy of the string to keep in
                // step with language changes.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Su programa ha sido activado con éxito.";
                    case Languages.Chinese:
                        return "你已成功激活软件";
                    case Languages.ChineseTrad:
                        return "你已成功啟動軟件";
                    case Languages.German:
                        return "Ihre Software wurde erfolgreich aktiviert.";
                    case Languages.Turkish:
                        return "Yazılımınız başarıyla etkinleştirilmiştir.";
                    case Languages.Georgian:
                        return "პროგრამა გააქტიურდა";
                    case Languages.Russian:
                        return "Ваша копия программы успешно активирована.";
                    case Languages.Portuguese:
                        return "O seu software foi activado com sucesso.";
                    case Languages.Brazilian:
                        return "Seu programa foi ativado com sucesso.";
                    case Languages.Japanese:
                        return "ライセンス認証が成功しました。";
                    case Languages.Arabic:
                        return "تم تنشيط برنامجك بنجاح";
                    case Languages.Italian:
                        return "Il tuo software è stato correttamente attivato.";
                    case Languages.Ukrainian:
                        return "Вашу копію програми було вдало активовано.";
                    case Languages.Polish:
                        return "Twoja wersja programu została pomyślnie aktywowana.";
                    case Languages.Danish:
                        return "Programmet blev aktiveret korrekt.";
                    case Languages.Hungarian:
                        return "A szoftver sikeresen aktiválásra került.";
                    case Languages.Dutch:
                        return "Uw software is met succes geactiveerd.";
                    case Languages.Swedish:
                        return "Din programvara har aktiverats.";
                    case Languages.Czech:
                        return "Váš program byl úspěšně aktivován.";
                    case Languages.Norwegian:
                        return "Programvaren din har blitt aktivert.";
                    case Languages.Vietnamese:
                        return "Phần mềm của bạn đã được kích hoạt thành công.";
                    case Languages.Korean:
                        return "소프트웨어가 활성화되었습니다.";
                    case Languages.French:
                        return "Votre logiciel a été activé avec succès.";
                    // The English default is returned for every unmatched language, including any
                    // Languages member added after this switch was written.
                    default:
                        return "Your software has successfully been activated.";
                }
            }
        }
        /// <summary>
        /// Generic invalid-license text with a {0} slot for a detail supplied by the caller. For
        /// example, string.Format(LicenseIsInvalid0, "42") under the default branch gives "The
        /// license is invalid (42)". This is the formatted counterpart of LicenseIsInvalid, which
        /// takes no argument.
        /// </summary>
        public static string LicenseIsInvalid0
        {
            get
            {
                // Every case below returns text with exactly one {0}, so one format argument
                // covers them all.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "La licencia es incorrecta ({0})";
                    case Languages.Chinese:
                        return "授权码无效 ({0})";
                    case Languages.ChineseTrad:
                        return "授權碼無效 ({0})";
                    case Languages.German:
                        return "Lizenz ist ungültig ({0})";
                    case Languages.Turkish:
                        return "Lisans geçersiz ({0})";
                    case Languages.Georgian:
                        return "ლიცენზია არასწორია ({0})";
                    case Languages.Russian:
                        return "Лицензия недействительна ({0})";
                    case Languages.Portuguese:
                        return "Licença inválida ({0})";
                    case Languages.Brazilian:
                        return "Licença inválida ({0})";
                    // The Japanese text uses full-width parentheses, but the placeholder braces
                    // are ASCII and format normally.
                    case Languages.Japanese:
                        return "ライセンスが無効です（{0}）";
                    // The Arabic text starts with ({0}) and ends with a trailing space. In
                    // right-to-left display, the parenthesized detail appears at the visual end of
                    // the sentence.
                    case Languages.Arabic:
                        return "({0}) الرخصة باطلة ";
                    case Languages.Italian:
                        return "Licenza non valida ({0})";
                    case Languages.Ukrainian:
                        return "Ліцензія недійсна ({0})";
                    case Languages.Polish:
                        return "Licencja wygasła ({0})";
                    case Languages.Danish:
                        return "Ugyldig licens ({0})";
                    case Languages.Hungarian:
                        return "A licensz érvénytelen ({0})";
                    case Languages.Dutch:
                        return "Licentie is ongeldig ({0})";
                    case Languages.Swedish:
                        return "Licensen är ogiltig ({0})";
                    case Languages.Czech:
                        return "Licence není platná ({0})";
                    case Languages.Norwegian:
                        return "Lisensen er ugyldig ({0})";
                    case Languages.Vietnamese:
                        return "Giấy phép không hợp lệ ({0})";
                    case Languages.Korean:
                        return "라이선스가 유효하지 않습니다({0})";
                    case Languages.French:
                        return "La licence est invalide ({0})";
                    // With lang unmatched and a detail of "expired", string.Format returns "The
                    // license is invalid (expired)". Without string.Format, the caller would show
                    // the literal {0} to the user.
                    default:
                        return "The license is invalid ({0})";
                }
            }
        }
        /// <summary>
        /// Invalid-key text without a placeholder, separate from LicenseIsInvalid0. If this string
        /// is passed to string.Format with arguments, it comes back unchanged, because
        /// string.Format ignores arguments that no placeholder refers to.
        /// </summary>
        public static string LicenseIsInvalid
        {
            get
            {
                // Switch on lang; each case returns a complete sentence ending in the language's
                // own full stop.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "La clave de licencia no es válida.";
                    case Languages.Chinese:
                        return "许可证密钥无效。";
                    case Languages.ChineseTrad:
                        return "許可證密鑰無效。";
                    case Languages.German:
                        return "Der Lizenzschlüssel ist ungültig.";
                    case Languages.Turkish:
                        return "Lisans anahtarı geçersiz.";
                    case Languages.Georgian:
                        return "ლიცენზიის გასაღები არასწორია.";
                    case Languages.Russian:
                        return "Лицензионный ключ недействителен.";
                    case Languages.Portuguese:
                        return "A chave de licença é inválida.";
                    case Languages.Brazilian:
                        return "A chave de licença é inválida.";
                    case Languages.Japanese:
                        return "ライセンスキーが無効です。";
                    case Languages.Arabic:
                        return "مفتاح الترخيص غير صالح.";
                    case Languages.Italian:
                        return "La chiave di licenza non è valida.";
                    case Languages.Ukrainian:
                        return "Ліцензійний ключ недійсний.";
                    case Languages.Polish:
                        return "Klucz licencyjny jest nieprawidłowy.";
                    case Languages.Danish:
                        return "Licensnøglen er ugyldig.";
                    case Languages.Hungarian:
                        return "A licenckulcs érvénytelen.";
                    case Languages.Dutch:
                        return "De licentiesleutel is ongeldig.";
                    case Languages.Swedish:
                        return "Licensnyckeln är ogiltig.";
                    case Languages.Czech:
                        return "Licenční klíč je neplatný.";
                    case Languages.Norwegian:
                        return "Lisensnøkkelen er ugyldig.";
                    case Languages.Vietnamese:
                        return "Khóa giấy phép không hợp lệ.";
                    case Languages.Korean:
                        return "라이선스 키가 유효하지 않습니다.";
                    case Languages.French:
                        return "La clé de licence n'est pas valide.";
                    // English fallback, also used for any language that has no case in this
                    // switch.
                    default:
                        return "The license key is invalid.";
                }
            }
        }
        /// <summary>
        /// Text for a key whose shape is wrong, as distinct from the key-not-valid texts above. It
        /// has no placeholder, so it can be shown directly.
        /// </summary>
        public static string LicenseFormatIsInvalid
        {
            get
            {
                // Each case returns a complete sentence. The lookup order has no effect, because
                // the switch selects the single label that equals lang.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "El formato de la clave de licencia no es correcto.";
                    case Languages.Chinese:
                        return "许可证密钥的格式不正确。";
                    case Languages.ChineseTrad:
                        return "許可證密鑰的格式不正確。";
                    case Languages.German:
                        return "Das Format des Lizenzschlüssels ist nicht korrekt.";
                    case Languages.Turkish:
                        return "Lisans anahtarının biçimi doğru değil.";
                    case Languages.Georgian:
                        return "სალიცენზიო გასაღების ფორმატი არ არის სწორი.";
                    case Languages.Russian:
                        return "Неправильный формат лицензионного ключа.";
                    case Languages.Portuguese:
                        return "O formato da chave de licença não está correto.";
                    case Languages.Brazilian:
                        return "O formato da chave de licença não está correto.";
                    case Languages.Japanese:
                        return "ライセンスキーの形式が正しくありません。";
                    case Languages.Arabic:
                        return "تنسيق مفتاح الترخيص غير صحيح.";
                    case Languages.Italian:
                        return "Il formato della chiave di licenza non è corretto.";
                    case Languages.Ukrainian:
                        return "Формат ліцензійного ключа неправильний.";
                    case Languages.Polish:
                        return "Format klucza licencyjnego jest nieprawidłowy.";
                    case Languages.Danish:
                        return "Licensnøglens format er ikke korrekt.";
                    case Languages.Hungarian:
                        return "A licenckulcs formátuma nem megfelelő.";
                    case Languages.Dutch:
                        return "Het formaat van de licentiesleutel is niet correct.";
                    case Languages.Swedish:
                        return "Licensnyckelns format är inte korrekt.";
                    case Languages.Czech:
                        return "Formát licenčního klíče není správný.";
                    case Languages.Norwegian:
                        return "Formatet på lisensnøkkelen er ikke korrekt.";
                    case Languages.Vietnamese:
                        return "Định dạng khóa giấy phép không đúng.";
                    case Languages.Korean:
                        return "라이선스 키 형식이 올바르지 않습니다.";
                    case Languages.French:
                        return "Le format de la clé de licence n'est pas correct.";
                    // Unmatched languages, English included, get this default text.
                    default:
                        return "The format of the license key is not correct.";
                }
            }
        }
        /// <summary>
        /// Text for a key that has been refunded and is therefore no longer valid. It has no
        /// placeholder and is returned as is.
        /// </summary>
        public static string RefundedKey
        {
            get
            {
                // The switch is on lang with one literal per language. A new language needs a case
                // here and in every other property, or it sees English in each message that lacks
                // one.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "La llave ha sido reembolsada y ya no es válida.";
                    case Languages.Chinese:
                        return "钥匙已经退还并且不再有效。";
                    case Languages.ChineseTrad:
                        return "鑰匙已經退還並且不再有效。";
                    case Languages.German:
                        return "Der Schlüssel wurde zurückerstattet und ist nicht mehr gültig.";
                    case Languages.Turkish:
                        return "Anahtar iade edildi ve artık geçerli değil.";
                    case Languages.Georgian:
                        return "გასაღები დაუბრუნდა და აღარ არის მოქმედი.";
                    case Languages.Russian:
                        return "Ключ был возвращён и больше не действителен.";
                    case Languages.Portuguese:
                        return "A chave foi devolvida e não é mais válida.";
                    // The Brazilian text repeats the Portuguese one but stays a separate case, so
                    // either can be reworded independently.
                    case Languages.Brazilian:
                        return "A chave foi devolvida e não é mais válida.";
                    case Languages.Japanese:
                        return "キーは返金され、無効になりました。";
                    case Languages.Arabic:
                        return "تم استرداد المفتاح ولم يعد صالحًا بعد الآن.";
                    case Languages.Italian:
                        return "La chiave è stata rimborsata e non è più valida.";
                    case Languages.Ukrainian:
                        return "Ключ повернено та вже не діє.";
                    case Languages.Polish:
                        return "Klucz został zwrócony i jest już nieważny.";
                    case Languages.Danish:
                        return "Nøglen er refunderet og er ikke længere gyldig.";
                    case Languages.Hungarian:
                        return "A kulcsot visszatérítették, és már nem érvényes.";
                    case Languages.Dutch:
                        return "De sleutel is terugbetaald en is niet meer geldig.";
                    case Languages.Swedish:
                        return "Nyckeln har återbetalats och är inte längre giltig.";
                    case Languages.Czech:
                        return "Klíč byl vrácen a již není platný.";
                    case Languages.Norwegian:
                        return "Nøkkelen er refundert og er ikke gyldig lengre.";
                    case Languages.Vietnamese:
                        return "Khóa đã được hoàn tiền và không còn hiệu lực.";
                    case Languages.Korean:
                        return "환불 처리된 키이므로 더 이상 유효하지 않습니다.";
                    case Languages.French:
                        return "La clé a été remboursée et n'est plus valide.";
                    // English default, returned for English and for any Languages member not
                    // listed above. This guarantees that the property never returns null.
                    default:
                        return "The key has been refunded and is not valid anymore.";
                }
            }
        }
    }
}
