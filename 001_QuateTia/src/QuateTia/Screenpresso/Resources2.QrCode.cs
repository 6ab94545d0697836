/*
 * Returns interface text in the current language for a few messages: decoding a QR code,
 * confirming a clipboard copy, freehand drawing, translating text, and warning that another
 * program may interfere. Every property is a read-only static getter that switches on lang each
 * time it is read, with one case per supported language and an English default. Because nothing is
 * cached and lang is the only shared state, properties can be read in any order, and a language
 * change shows on the next read. Some entries are composite format templates whose {0} and {1}
 * slots the caller fills.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Short label for the QR decoding action. The text is an imperative phrase with no final
        /// period, which sets it apart from the full-sentence failure message in
        /// CouldNotDecodeQRCode.
        /// </summary>
        public static string DecodeQRCode
        {
            // There is no setter, so these strings cannot be changed at run time. Every language
            // change goes through lang, and every text change needs a code edit.
            get
            {
                // lang is read fresh on each get, so a caller that keeps the returned string keeps
                // the old language. It has to read the property again after the language changes.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Decodificar un código QR";
                    case Languages.Chinese:
                        return "解码QR代码";
                    // Traditional Chinese is its own enum member with its own strings, separate
                    // from the Simplified Chinese case above. Editing one never updates the other.
                    case Languages.ChineseTrad:
                        return "解碼QR代碼";
                    case Languages.German:
                        return "QR-Code dekodieren";
                    case Languages.Turkish:
                        return "Bir QR kodunu çözümle";
                    case Languages.Georgian:
                        return "QR კოდის გაშიფვრა";
                    case Languages.Russian:
                        return "Декодировать QR-код";
                    case Languages.Portuguese:
                        return "Descodificar um código QR";
                    // Brazilian is matched apart from Portuguese, even where the two texts are the
                    // same or nearly so. A wording change meant for both must be made in both
                    // cases.
                    case Languages.Brazilian:
                        return "Decodificar um código QR";
                    case Languages.Japanese:
                        return "QRコードのデコード";
                    case Languages.Arabic:
                        return "QR فك شفره ";
                    case Languages.Italian:
                        return "Decodificare un codice QR";
                    case Languages.Ukrainian:
                        return "Декодувати QR-код";
                    case Languages.Polish:
                        return "Dekoduj kod QR";
                    case Languages.Danish:
                        return "læs QR kode";
                    case Languages.Hungarian:
                        return "QR-kód dekódolása";
                    case Languages.Dutch:
                        return "Decodeer een QR-Code";
                    case Languages.Swedish:
                        return "Avkoda en QR-kod";
                    case Languages.Czech:
                        return "Přečíst QR kód";
                    case Languages.Norwegian:
                        return "Dekode en QR-kode";
                    case Languages.Vietnamese:
                        return "Giải mã mã QR";
                    case Languages.Korean:
                        return "QR 코드 읽기";
                    case Languages.French:
                        return "Décoder un code QR";
                    // English has no case of its own. It reaches this branch, as does any
                    // Languages member without a case in this switch. A language added to the enum
                    // but not here therefore shows English rather than failing.
                    default:
                        return "Decode a QR code";
                }
            }
        }

        /// <summary>
        /// Failure message that ends in a period and reads as a full sentence, unlike the
        /// DecodeQRCode label. No placeholders, so it can be shown as it stands.
        /// </summary>
        public static string CouldNotDecodeQRCode
        {
            get
            {
                // Same lookup as every other property here: one case per language and an English
                // fallback, with lang read at the moment of the call.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "No se pudo decodificar el código QR.";
                    case Languages.Chinese:
                        return "不能解码QR代码。";
                    case Languages.ChineseTrad:
                        return "不能解碼QR代碼";
                    case Languages.German:
                        return "Konnte QR-Code nicht dekodieren.";
                    case Languages.Turkish:
                        return "QR kodu çözümlenemedi.";
                    case Languages.Georgian:
                        return "QR კოდი არ იშიფრება.";
                    case Languages.Russian:
                        return "Нельзя расшифровать QR-код";
                    case Languages.Portuguese:
                        return "Não foi possível descodificar o código QR.";
                    case Languages.Brazilian:
                        return "Impossível decodificar código QR.";
                    case Languages.Japanese:
                        return "QRコードをデコードすることができません。";
                    case Languages.Arabic:
                        return "QR لا يمكن فك شفره.";
                    case Languages.Italian:
                        return "Impossibile decodificare un codice QR.";
                    case Languages.Ukrainian:
                        return "Неможливо декодувати QR-код.";
                    case Languages.Polish:
                        return "Nie udało się dekodować kodu QR.";
                    case Languages.Danish:
                        return "Kunne ikke læse QR koden.";
                    case Languages.Hungarian:
                        return "A QR-kód dekódolása sikertelen.";
                    case Languages.Dutch:
                        return "Decodeer een QR code.";
                    case Languages.Swedish:
                        return "Kan inte avkoda en QR-kod";
                    case Languages.Czech:
                        return "Nepodařilo se přečíst QR kód";
                    case Languages.Norwegian:
                        return "Kunne ikke dekode QR-koden";
                    case Languages.Vietnamese:
                        return "Không thể giải mã mã QR.";
                    case Languages.Korean:
                        return "QR 코드를 해독할 수 없습니다.";
                    case Languages.French:
                        return "Echec du décodage du code QR.";
                    // Fallback for English and any language with no case above. For example, with
                    // lang set to English this returns "Could not decode QR code." unchanged.
                    default:
                        return "Could not decode QR code.";
                }
            }
        }

        /// <summary>
        /// Confirmation shown once text has been copied to the clipboard. The property name is used
        /// as it stands, so callers must refer to it by exactly this spelling.
        /// </summary>
        public static string TextAsBeenCopiedToTheClipboard
        {
            get
            {
                // Switching on lang means this message follows the language in effect when it is
                // read, not when the copy happened.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Texto ha sido copiado al portapapeles.";
                    case Languages.Chinese:
                        return "文本已被复制到剪贴板中。";
                    case Languages.ChineseTrad:
                        return "已複製文字到剪貼簿.";
                    case Languages.German:
                        return "Text wurde in die Zwischenablage kopiert.";
                    case Languages.Turkish:
                        return "Metin, panoya kopyalandı.";
                    case Languages.Georgian:
                        return "ტექსტი უკვე გადაიწერა ბუფერში.";
                    case Languages.Russian:
                        return "Tекст был скопирован в буфер обмена";
                    case Languages.Portuguese:
                        return "Texto foi copiado para a área de transferência.";
                    case Languages.Brazilian:
                        return "Texto copiado para a área de transferência.";
                    case Languages.Japanese:
                        return "テキストがクリップボードにコピーされています。";
                    case Languages.Arabic:
                        return "تم نسخ النص الى الحافظة";
                    case Languages.Italian:
                        return "Testo copiato negli appunti.";
                    case Languages.Ukrainian:
                        return "Текст було скопійовано в буфер обміну.";
                    case Languages.Polish:
                        return "Tekst został skopiowany do schowka.";
                    case Languages.Danish:
                        return "Tekst kopieret.";
                    case Languages.Hungarian:
                        return "A szöveg a vágólapra került.";
                    case Languages.Dutch:
                        return "Tekst werd naar het klembord gekopieerd.";
                    case Languages.Swedish:
                        return "Text har kopierats till urklippet.";
                    case Languages.Czech:
                        return "Text byl zkopírován do schránky.";
                    case Languages.Norwegian:
                        return "Tekst har blitt kopiert til utklippstavlen.";
                    case Languages.Vietnamese:
                        return "Văn bản đã được sao chép vào bảng nhớ tạm.";
                    case Languages.Korean:
                        return "텍스트가 클립보드에 복사되었습니다.";
                    case Languages.French:
                        return "Le texte a été copié dans le press papier.";
                    // Unlisted languages get this English sentence. No formatting is needed
                    // because the text has no placeholders.
                    default:
                        return "Text has been copied to the clipboard.";
                }
            }
        }

        /// <summary>
        /// Label for the freehand drawing tool. Like the other labels it is a plain phrase with no
        /// placeholders and no trailing period.
        /// </summary>
        public static string DrawFreeHand
        {
            get
            {
                // Same per-language lookup. Each case returns a fixed literal, so the result for a
                // given lang is always the same string.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Dibujar a mano libre";
                    case Languages.Chinese:
                        return "绘制自由手";
                    case Languages.ChineseTrad:
                        return "徒手繪畫";
                    case Languages.German:
                        return "Freihandzeichnen";
                    case Languages.Turkish:
                        return "Elle serbest çizim";
                    case Languages.Georgian:
                        return "ფრე თავისუფალი ხელის";
                    case Languages.Russian:
                        return "Нарисовать от руки";
                    case Languages.Portuguese:
                        return "Desenhar em mão livre";
                    case Languages.Brazilian:
                        return "Desenhar à mão livre";
                    case Languages.Japanese:
                        return "フリーハンド";
                    case Languages.Arabic:
                        return "رسم باليد بحرية";
                    case Languages.Italian:
                        return "Disegnare a mano libera";
                    case Languages.Ukrainian:
                        return "Намалювати від руки";
                    case Languages.Polish:
                        return "Rysuj odręcznie";
                    case Languages.Danish:
                        return "Tegn frihånd";
                    case Languages.Hungarian:
                        return "Szabad kézi rajzolás";
                    case Languages.Dutch:
                        return "Tekenen met vrije hand";
                    case Languages.Swedish:
                        return "Rita på frihand";
                    case Languages.Czech:
                        return "Volné kreslení";
                    case Languages.Norwegian:
                        return "Tegn på frihånd";
                    case Languages.Vietnamese:
                        return "Vẽ tự do";
                    case Languages.Korean:
                        return "자유롭게 그리기";
                    case Languages.French:
                        return "Dessine à main levée";
                    // English and any language without a case fall back to this phrase.
                    default:
                        return "Draw free hand";
                }
            }
        }

        /// <summary>
        /// Composite format template with one slot, {0}, which stands for the target language named
        /// in the text. Word order differs between languages, so callers must insert the name by
        /// formatting the template, not by appending it. Joining strings would put the name in the
        /// wrong place for Japanese, Korean and Arabic.
        /// </summary>
        public static string TranslateTo0
        {
            get
            {
                // The template chosen depends only on lang, so the {0} argument should already be
                // in the interface language for the sentence to read naturally.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Traducir a {0}";
                    case Languages.Chinese:
                        return "翻译成{0}";
                    case Languages.ChineseTrad:
                        return "翻譯成{0}";
                    case Languages.German:
                        return "Übersetzen in {0}";
                    case Languages.Turkish:
                        return "Buraya {0} çevir";
                    case Languages.Georgian:
                        return "გადათარგმნეთ {0}";
                    case Languages.Russian:
                        return "Перевести на {0}";
                    case Languages.Portuguese:
                        return "Traduzir para {0}";
                    case Languages.Brazilian:
                        return "Traduzir para {0}";
                    // The Japanese template puts {0} first. Formatting it with a language name
                    // gives that name followed by the fixed Japanese suffix.
                    case Languages.Japanese:
                        return "{0}に翻訳";
                    // In the Arabic template {0} comes at the start of the literal, and the string
                    // ends with a trailing space after the phrase.
                    case Languages.Arabic:
                        return "{0}الترجمة الى ";
                    case Languages.Italian:
                        return "Tradurre in {0}";
                    case Languages.Ukrainian:
                        return "Перекласти на {0}";
                    case Languages.Polish:
                        return "Tłumacz na {0}";
                    case Languages.Danish:
                        return "Oversæt til {0}";
                    case Languages.Hungarian:
                        return "Fordítás erre {0}";
                    case Languages.Dutch:
                        return "Vertaal naar {0}";
                    case Languages.Swedish:
                        return "Översätt till {0}";
                    case Languages.Czech:
                        return "Přeložit do {0}";
                    case Languages.Norwegian:
                        return "Oversett til {0}";
                    case Languages.Vietnamese:
                        return "Dịch sang {0}";
                    // The Korean template also starts with {0}, followed by a parenthesized
                    // particle that lets the same text fit names ending in a vowel or a consonant.
                    case Languages.Korean:
                        return "{0}(으)로 번역";
                    case Languages.French:
                        return "Traduire en {0}";
                    // Worked example: formatting this template with the argument "French" gives
                    // "Translate to French". Formatting it with no argument makes string.Format
                    // throw FormatException, because {0} has no value.
                    default:
                        return "Translate to {0}";
                }
            }
        }

        /// <summary>
        /// Two-line notice with one slot, {0}, where the program name goes at the start of the text
        /// in most languages. The lines are split by \r\n, so the line break stays inside the
        /// string and the caller needs to add none.
        /// </summary>
        public static string OUsesGoogleTranslateToTranslateYourTextPleaseMakeSurContentIsNotConfidential
        {
            get
            {
                // Every case keeps exactly one {0}, so one format argument is always enough,
                // whichever language is active.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "{0} Utiliza Traductor de Google para traducer su texto.\r\nFavor asegurarse que no sea confidencial y que su dipositivo esté conectado al internet.";
                    case Languages.Chinese:
                        return "{0}使用谷歌翻译助手翻译本文。\r\n请确保不保密，把您的设备连接至互联网。";
                    case Languages.ChineseTrad:
                        return "{0}使用谷歌翻譯來翻譯文本.\r\n請確保內容並非保密，您的設備已連接到互聯網.";
                    case Languages.German:
                        return "{0} verwendet Google Translate, um Ihren Text zu übersetzen.\r\nStellen Sie sicher, dass der Inhalt nicht vertraulich und Ihr Gerät mit dem Internet verbunden ist.";
                    case Languages.Turkish:
                        return "{0} metninizi tercüme etmek için Google Translate'yi kullanır.\r\nLütfen içeriğin gizli olmadığına ve cihazınızın İnternet'e bağlı olduğuna emin olunuz.";
                    case Languages.Georgian:
                        return "{0} იყენებს Google Translate–ს თქვენი ტექსტის სათარგმნად.\r\nგთხოვთ დარწმუნდეთ, რომ შინაარსი არ არის კონფიდენციალური და რომ თქვენი მოწყობილობა უკავშირდება ინტერნეტს.";
                    case Languages.Russian:
                        return "{0} использует сервис Google Translate для перевода текста.\r\nПожалуйста, убедитесь, что содержание не является конфиденциальным, и что Ваше устройство подключено к сети Интернет.";
                    case Languages.Portuguese:
                        return "{0} usa o Google Translate para traduzir o seu texto. \r\nCertifique-se que o conteúdo não é confidencial e que o seu aparelho está conectado à Internet.";
                    // In the Brazilian template {0} follows the article "O", so the name fills the
                    // slot after a fixed word, not at the start of the string.
                    case Languages.Brazilian:
                        return "O {0} usa o Google Tradutor para traduzir seu texto.\r\nCertifique-se de que o conteúdo não é confidencial e que seu dispositivo está conectado à Internet.";
                    case Languages.Japanese:
                        return "{0}はテキストを翻訳するためにGoogleの翻訳を使用しています。\r\n内容が機密情報でないことと、デバイスがインターネットに接続されていることを確認してください。";
                    // The Arabic template swaps the order of the two sentences, so the sentence
                    // containing {0} comes after the line break, not before it.
                    case Languages.Arabic:
                        return "الرجاء التاكد من ان المحتوى غير سري وان جهازك متصل بالانترنت.\r\n {0} يستخدم الترجمة من قوقل لترجمة النص.";
                    case Languages.Italian:
                        return "{0} usa Google Traduttore per tradurre testo.\r\nAccertati che il contenuto non sia confidenziale e che il dispositivo sia connesso a Internet.";
                    case Languages.Ukrainian:
                        return "{0} використовує Google Translate для перекладу Вашого тексту.\r\nБудь-ласка, переконайтесь, що вміст не конфіденційний і що Ваш пристрій під’єднаний до Інтернету.";
                    case Languages.Polish:
                        return "{0} korzysta z Google Translate, aby przetłumaczyć twój tekst.\r\nProsimy upewnić się, że treść nie jest poufna oraz że twoje urządzenie jest połączone z internetem.";
                    case Languages.Danish:
                        return "{0} bruger Google Translate til at oversætte.\r\nUndgå fortroligt indhold, og sørg for at enheden har internetforbindelse.";
                    // The Hungarian template puts the article form "A(z)" before {0}, so the slot
                    // sits second in the sentence, not first.
                    case Languages.Hungarian:
                        return "A(z) {0} a Google Fordító segítségével fordítja le a szöveget.\r\nBizonyosodjon meg arról, hogy a szöveg nem bizalmas, és hogy a készülék csatlakoztatva van az internetre.";
                    case Languages.Dutch:
                        return "{0} gebruikt Google Translate om je tekst te vertalen.\r\nZorg er voor dat het geen vertrouwelijke inhoud betreft en dat je apparaat verbonden is met het internet.";
                    case Languages.Swedish:
                        return "{0} använder Google Translate för att översätta din text.\r\nSe till att du inte är konfidentiell och att enheten är ansluten till Internet.";
                    case Languages.Czech:
                        return "{0} používá Překladač Google pro přeložení vašeho textu.\r\nUjistěte se, že obsah není tajný a že vaše zařízení je připojeno k internetu.";
                    case Languages.Norwegian:
                        return "{0} bruker Google Translate til å oversette teksten din.\r\nPass på at innholdet ikke er konfidensielt og at enheten din er koblet til Internett.";
                    case Languages.Vietnamese:
                        return "{0} dùng Google Dịch để dịch văn bản.\r\nVui lòng đảm bảo nội dung không có tính bảo mật và thiết bị của bạn đã kết nối Internet.";
                    case Languages.Korean:
                        return "{0}은(는) Google 번역으로 텍스트를 번역합니다.\r\n내용이 기밀이 아닌지, 기기가 인터넷에 연결되어 있는지 확인하세요.";
                    case Languages.French:
                        return "{0} utilise Google Translate pour traduire votre texte.\r\nVeuillez vérifier que votre contenu n'est pas confidentiel et que votre matériel est connecté à Internet avant de continuer.";
                    // Worked example: formatting this template with the argument "MyApp" gives
                    // "MyApp uses Google Translate to translate your text." then a CRLF, then the
                    // sentence asking the user to check confidentiality and connectivity.
                    default:
                        return "{0} uses Google Translate to translate your text.\r\nPlease make sure content is not confidential and that your device is connected to the Internet.";
                }
            }
        }

        /// <summary>
        /// Two-slot warning. {0} is the interfering program's name, written inside single quotes in
        /// most languages, and {1} is what it interferes with. Callers must pass two format
        /// arguments. With only one, string.Format throws FormatException, because {1} has no
        /// value.
        /// </summary>
        public static string OInterferWith1ItIsRecommendedToCloseItBeforeContinue
        {
            get
            {
                // All cases keep both {0} and {1}, but their order in the sentence varies by
                // language, so arguments must be passed by index, not by position in the text.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "'{0}' interfiere con {1}.\r\nSe recomienda cerrar antes de continuar.";
                    case Languages.Chinese:
                        return "{0}’干扰与{1}。\r\n建议关闭，然后才能继续。";
                    case Languages.ChineseTrad:
                        return "{0}’ 干擾與{1}.\r\n建議在繼續之前關閉它.";
                    case Languages.German:
                        return "{0} beeinträchtigt {1}.\r\nEs wird daher empfohlen, es vor dem Fortfahren zu schließen.";
                    case Languages.Turkish:
                        return "'{0}' ile {1} birbirini etkileyebilir.\r\nDevam etmeden önce kapatmanız önerilir.";
                    case Languages.Georgian:
                        return "{0} 'ჩაერიეთ {1}.\r\nრეკომენდირებულია დახურვა მის გაგრძელებამდე.";
                    case Languages.Russian:
                        return "'{0}' не совместимо с {1}.\r\nРекомендуется закрыть его перед продолжением.";
                    case Languages.Portuguese:
                        return "'{0}' interfere com {1}.\r\nÉ recomendado que o feche antes de continuar.";
                    case Languages.Brazilian:
                        return "O '{0}' interfere com o {1};\r\nÉ recomendado fechá-lo antes de continuar.";
                    case Languages.Japanese:
                        return "{0}は{1}に干渉します。\r\nそのため、続行する前に終了することをおすすめします。";
                    // The Arabic template puts the recommendation first and the interference
                    // clause with {1} and {0} after the CRLF, so the two lines are the reverse of
                    // the English order.
                    case Languages.Arabic:
                        return "يوصى باغلاقه قبل المتابعة  \r\n {1} 'يتداخل مع {0}.";
                    case Languages.Italian:
                        return "'{0}' interferisce con {1}.\r\nChiudi prima di continuare.";
                    case Languages.Ukrainian:
                        return "'{0}' перешкоджає {1}.\r\nрекомендується закрити його перед тим як продовжувати.";
                    case Languages.Polish:
                        return "’{0}’ zakłóca działanie {1}.\r\nZaleca się zamknięcie go zanim będziesz kontynuować.";
                    case Languages.Danish:
                        return "'{0}' er uvenner med {1}\r\nDet anbefales at lukke den, før du fortsætter.";
                    case Languages.Hungarian:
                        return "’{0}’ interferált a következővel: {1}.\r\nAjánlott bezárni a folytatás előtt.";
                    case Languages.Dutch:
                        return "'{0}' stoort {1}.\r\nIt het is aangeraden het eerst af te sluiten voor verder te gaan.";
                    case Languages.Swedish:
                        return "'{0}' stör {1}.\r\nDet rekommenderas att stänga det innan du fortsätter.";
                    case Languages.Czech:
                        return "{0} ovlivňuje {1}.\r\nPřed pokračováním je doporučeno jej zavřít.";
                    case Languages.Norwegian:
                        return "'{0}' forstyrrer {1}.\r\nDet anbefales å lukke den før du fortsetter.";
                    case Languages.Vietnamese:
                        return "'{0}' gây xung đột với {1}.\r\nNên đóng chương trình đó trước khi tiếp tục.";
                    // The Korean template places {1} after {0} with particles attached to each
                    // slot, so both names are inserted inside the sentence, not at its ends.
                    case Languages.Korean:
                        return "'{0}'이(가) {1}의 작동을 방해합니다.\r\n계속하기 전에 종료하는 것이 좋습니다.";
                    case Languages.French:
                        return "'{0}' interfère avec {1}.\r\nIl est recommandé de le fermer avant de continuer.";
                    // Worked example: formatting this template with the arguments "X" and "Y"
                    // gives "'X' interferes with Y." then a CRLF, then "It is recommended to close
                    // it before continuing."
                    default:
                        return "'{0}' interferes with {1}.\r\nIt is recommended to close it before continuing.";
                }
            }
        }

        /// <summary>
        /// Warning about one specific program, named in the literal text, not supplied by the
        /// caller. There is a single slot, {0}, for what it may interfere with. The English text
        /// has three parts: the warning, then \r\n, then the recommendation, then \n\n, then a
        /// trademark notice.
        /// </summary>
        public static string SnagitInterferWith1ItIsRecommendedToCloseItBeforeContinue
        {
            get
            {
                // Unlike the general interference warning above, only one format argument is
                // needed here, because the interfering program's name is fixed inside each
                // template.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Snagit® puede interferir con {0}.\r\nIt se recomienda cerrarlo antes de continuar.\n\nSnagit es una marca registrada de la corporación TechSmith en los Estados Unidos y/otros países.";
                    case Languages.Chinese:
                        return "Snagit®可能会干扰{0}。\r\n建议关闭，然后才能继续。\n\nSnagit是一个在美国和/或其他国家的注册商标的TechSmith公司。";
                    case Languages.ChineseTrad:
                        return "Snagit®可能干擾{0}.\r\n建議干涉在繼續之前關閉它.\n\nSnagit 在美國和/或其他國家是 TechSmith Corporation 的註冊商標.";
                    case Languages.German:
                        return "Snagit® könnte die einandfreie Funktion von {0} beeinträchtigen.\r\nEs wird daher empfohlen, es vor dem Fortfahren zu schließen.\n\nSnagit ist eine eingetragene Marke der TechSmith Corporation in den Vereinigten Staaten und/oder anderen Ländern.";
                    case Languages.Turkish:
                        return "Snagit® ile {0} birbirini etkileyebilir.\r\nDevam etmeden önce kapatmanız önerilir.\n\nSnagit; Birleşik Devletler ve/veya diğer ülkelerde TechSmith Şirketine kayıtlı bir markadır.";
                    case Languages.Georgian:
                        return "Snagit® შეიძლება შეაფერხოს {0}.\r\nრეკომენდირებულია დახურვა გაგრძელებამდე.\n\nSnagit  არის TechSmith Corporation-ის რეგისტრირებული სასაქონლო ნიშნი ამერიკის შეერთებული შტატები და / ან სხვა ქვეყნებში.";
                    case Languages.Russian:
                        return "Snagit®  может помешать {0}.\r\nРекомендуется закрыть его, прежде чем продолжить.\n\nSnagit является зарегистрированным товарным знаком корпорации TechSmith в Соединенных Штатах и/или других странах.";
                    case Languages.Portuguese:
                        return "Snagit® pode interferir com o seu {0}.\r\nÉ recomendado que o feche antes de continuar.\n\nSnagit é uma marca registada da TechSmith Corporation nos Estados Unidos e/ou outros países.";
                    case Languages.Brazilian:
                        return "O Snagit® pode interferir com o {0}.\r\nÉ recomendado fechá-lo antes de continuar.\n\nO Snagit é marca registrada de TechSmith Corporation nos Estados Unidos e/ou outros países.";
                    case Languages.Japanese:
                        return "Snagit®は{0}を妨害する可能性があります。\r\nそのため、続行する前に終了することをおすすめします。\n\nSnagItのは、米国および/またはその他の国におけるのTechSmith Corporationの登録商標です。";
                    case Languages.Arabic:
                        return "قد يتدخل Snagit® في عمل {0}.\r\nيوصى بإغلاقه قبل الاستمرار.\n\nSnagit علامة تجارية مسجلة لشركة TechSmith في الولايات المتحدة و/ او بلدان اخرى.";
                    case Languages.Italian:
                        return "Snagit® potrebbe interferire con {0}.\r\nChiudi prima di continuare.\n\nSnagit è un marchio registrato di TechSmith Corporation Stati Uniti e/o altri Paesi.";
                    case Languages.Ukrainian:
                        return "Snagit® може перешкоджати {0}.\r\nРекомендується закрити його перед тим як продовжувати.\n\nSnagit є зареєстрованою торговою маркою корпорації TechSmith Corporation в США та/або інших країнах.";
                    case Languages.Polish:
                        return "Snagit® może zakłócać działanie {0}.\r\nZaleca się zamknięcie go będziesz kontyuować.\n\nSnagit jest zarejestrowanym znakiem handlowym TechSmith Corporation w Stanach Zjednoczonych i/lub innych krajach.";
                    case Languages.Danish:
                        return "Snagit® kan forstyrre {0}\r\nDet anbefales at lukke den, før du fortsætter\n\nSnagit er et registreret varemærke tilhørende TechSmith Corporation.";
                    case Languages.Hungarian:
                        return "A Snagit® interferálhat a következővel: {0}.\r\nÉrdemes bezárni a folytatás előtt.\n\nA Snagit a TechSmith Corporation bejegyzett védjegye az Amerikai Egyesült Államokban és/vagy más országokban.";
                    case Languages.Swedish:
                        return "Snagit® kan störa {0}.\n\nDet är ett registrerat varumärke som tillhör TechSmith Corporation i USA och / eller andra länder.";
                    case Languages.Czech:
                        return "Snagit® může ovlivňovat {0}.\r\nPřed pokračováním je doporučeno jej zavřít.\n\nSnagit je registrovaná ochranná známka TechSmith Corporation ve Spojených Státech a/nebo v jiných zemích.";
                    case Languages.Norwegian:
                        return "Snagit® kan forstyrre {0}.\r\nDet anbefales å lukke den før du fortsetter.\n\nSnagit er et registrert varemerke for TechSmith Corporation i USA og/eller andre land.";
                    case Languages.Vietnamese:
                        return "Snagit® có thể gây xung đột với {0}.\r\nNên đóng chương trình đó trước khi tiếp tục.\n\nSnagit là nhãn hiệu đã đăng ký của TechSmith Corporation tại Hoa Kỳ và/hoặc các quốc gia khác.";
                    case Languages.Korean:
                        return "Snagit®이(가) {0}의 작동을 방해할 수 있습니다.\r\n계속하기 전에 종료하는 것이 좋습니다.\n\nSnagit은 미국 및/또는 기타 국가에서 TechSmith Corporation의 등록 상표입니다.";
                    case Languages.French:
                        return "Snagit® pourrait interfèrer avec {0}.\r\nIl est recommandé de le fermer avant de continuer.\n\nSnagit is a registered trademark of TechSmith Corporation in the United States and/or other countries.";
                    // This switch has no Dutch case, so Dutch, English and any other unlisted
                    // language all receive this English text. For example, formatting it with
                    // "MyApp" puts that name where {0} stands in the first sentence.
                    default:
                        return "Snagit® may interfere with {0}.\r\nIt is recommended to close it before continuing.\n\nSnagit is a registered trademark of TechSmith Corporation in the United States and/or other countries.";
                }
            }
        }
    }
}
