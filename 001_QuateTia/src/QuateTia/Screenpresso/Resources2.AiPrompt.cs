/*
 * Supplies localized interface text for an AI prompt feature. Each string property switches on the
 * current language value and returns one fixed literal for that language. A default branch returns
 * English for English and for any language value that has no case of its own. Nothing is cached,
 * so every read reflects the language in effect at that moment. The class also enumerates every
 * declared Languages value, picks a starting language from the thread's UI culture through
 * GetLanguage, and maps the current Lang value back to a short language code.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {

        /// <summary>
        /// Returns a notice naming Google Gemini as the generator and Google Cloud as the place the
        /// user's data is shared with. Most translations split the notice with a CRLF so it renders
        /// on two lines. The Turkish, Portuguese, Brazilian, Japanese, Ukrainian, Czech, Norwegian
        /// and French texts have no CRLF and stay on one line, so a control showing this text has
        /// to allow for either height.
        /// </summary>
        public static string GeneratesUsingGoogleGeminiYourDataWillBeSharedWithGoogleCloud
        {
            get
            {
                // The switch runs on every get, so changing lang between two reads yields two
                // different strings. A caller that stores the returned string keeps the old
                // language.
                switch (lang)
                {
                    case Languages.Spanish: // Español
                        return "Se genera utilizando Google Gemini\r\n(sus datos se compartirán con Google Cloud).";
                    case Languages.Chinese: // Chino
                        return "使用 Google Gemini 生成\r\n（您的数据将与 Google Cloud 共享）。";
                    case Languages.ChineseTrad: // Chino tradicional
                        return "使用 Google Gemini 產生\r\n(您的資料將與 Google Cloud 共用)。";
                    case Languages.German: // Alemán
                        return "Generiert mit Google Gemini\r\n(Ihre Daten werden mit Google Cloud geteilt).";
                    case Languages.Turkish: // Turco
                        return "Google Gemini kullanılarak oluşturulmuştur (verileriniz Google Cloud ile paylaşılacaktır).";
                    case Languages.Georgian: // Georgian
                        return "გენერირდება Google Gemini-ს გამოყენებით\r\n(თქვენი მონაცემები გაზიარდება Google Cloud-თან).";
                    case Languages.Russian:  // Ruso
                        return "Генерируется с помощью Google Gemini\r\n(ваши данные будут переданы в Google Cloud).";
                    case Languages.Portuguese: // Portugués
                        return "Gerado usando o Google Gemini (seus dados serão compartilhados com o Google Cloud).";
                    // Here Brazilian has its own case whose text matches Portuguese, so either one
                    // can be edited alone. In the later properties, Portuguese falls through into
                    // the Brazilian branch and the two always share one string.
                    case Languages.Brazilian:
                        return "Gerado usando o Google Gemini (seus dados serão compartilhados com o Google Cloud).";
                    case Languages.Japanese: // Japonés
                        return "Google Gemini を使用して生成します（データは Google Cloud で共有されます）。";
                    case Languages.Arabic: // Árabe 
                        return "يتم الإنشاء باستخدام Google Gemini\r\n(ستتم مشاركة بياناتك مع Google Cloud).";
                    case Languages.Italian: // Italiano
                        return "Generato tramite Google Gemini\r\n(i tuoi dati saranno condivisi con Google Cloud).";
                    case Languages.Ukrainian: // Українська
                        return "Генерує за допомогою Google Gemini (ваші дані будуть передані в Google Cloud).";
                    case Languages.Polish: // Polski 
                        return "Generowane przy użyciu Google Gemini\r\n(Twoje dane zostaną udostępnione Google Cloud).";
                    case Languages.Danish: // Dansk
                        return "Genererer ved hjælp af Google Gemini\r\n(dine data vil blive delt med Google Cloud).";
                    case Languages.Hungarian: // Magyar 
                        // In this entry the CRLF comes right after the product name rather than
                        // before the parenthesis, so the first rendered line ends at Gemini.
                        return "A Google Gemini\r\n használatával generálódik (az adataid megosztásra kerülnek a Google Clouddal).";
                    case Languages.Dutch: // Nederlands
                        return "Genereert met Google Gemini\r\n(uw gegevens worden gedeeld met Google Cloud).";
                    case Languages.Swedish: // Svenska
                        return "Genereras med Google Gemini\r\n(dina data delas med Google Cloud).";
                    case Languages.Czech: // Čeština
                        return "Generuje se pomocí služby Google Gemini (vaše data budou sdílena se službou Google Cloud).";
                    case Languages.Norwegian: // Norsk
                        return "Genererer ved hjelp av Google Gemini (dataene dine vil bli delt med Google Cloud).";
                    case Languages.Vietnamese:
                        return "Tạo bằng Google Gemini\r\n(dữ liệu của bạn sẽ được chia sẻ với Google Cloud).";
                    case Languages.Korean:
                        return "Google Gemini로 생성합니다.\r\n(데이터가 Google Cloud와 공유됩니다.)";
                    case Languages.French:
                        return "Génère à l'aide de Google Gemini (vos données seront partagées avec Google Cloud).";
                    // Covers English and every enum value that has no case here. A language added
                    // to Languages therefore shows this English text until a case is written for
                    // it.
                    default:
                        // The English fallback keeps the CRLF, so the default layout is two lines.
                        return "Generates using Google Gemini\r\n(your data will be shared with Google Cloud).";
                }
            }
        }

        /// <summary>
        /// Returns the heading for the list of sample prompts. Some values put an ampersand before
        /// a letter, as in Su&amp;ggested. The Traditional Chinese, Japanese and Korean values
        /// instead append the marked letter in parentheses, such as (&amp;G). The ampersand is part
        /// of the returned text, so keep it when retranslating as long as the label's consumer
        /// still expects it.
        /// </summary>
        public static string SuggestedPrompts
        {
            get
            {
                // Cases compare enum values only and no culture lookup happens here. The result
                // changes only when the value being switched on changes.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Indicaciones sugeridas";
                    case Languages.Chinese:
                        return "建议提示";
                    case Languages.ChineseTrad:
                        // The Traditional Chinese heading carries a parenthesised marker, while
                        // the Simplified Chinese one just above carries none.
                        return "建議的提示(&G)";
                    case Languages.German:
                        return "Vorgeschlagene Anregungen";
                    case Languages.Turkish:
                        return "Su&önerilen komutlar";
                    case Languages.Georgian:
                        return "შემოთავაზებული მინიშნებები";
                    case Languages.Russian:
                        return "Предложенные подсказки";
                    case Languages.Portuguese:
                    // Portuguese falls through to the Brazilian branch, so both languages get this
                    // one string. Giving them different text needs separate return statements.
                    case Languages.Brazilian:
                        return "Sugestões de sugestões";
                    case Languages.Japanese:
                        return "提案されたプロンプト(&S)";
                    case Languages.Arabic:
                        return "اقتراحات للمناقشة";
                    case Languages.Italian:
                        return "Suggerimenti suggeriti";
                    case Languages.Ukrainian:
                        return "Пропоновані підказки";
                    case Languages.Polish:
                        return "Sugerowane podpowiedzi";
                    case Languages.Danish:
                        return "Foreslåede prompts";
                    case Languages.Hungarian:
                        return "Javasolt kérdések";
                    case Languages.Dutch:
                        return "Voorgestelde aanwijzingen";
                    case Languages.Swedish:
                        return "Föreslagna &uppmaningar";
                    case Languages.Czech:
                        return "Navrhované výzvy";
                    case Languages.Norwegian:
                        return "Foreslåtte spørsmål";
                    case Languages.Vietnamese:
                        return "Câu lệnh &gợi ý";
                    case Languages.Korean:
                        return "추천 프롬프트(&G)";
                    case Languages.French:
                        // The French heading has no ampersand, so no character in it is marked.
                        return "Suggestions";
                    default:
                        // The ampersand sits between the u and the g, so the marked letter is g
                        // rather than the first letter of the word.
                        return "Su&ggested prompts";
                }
            }
        }

        public static string YourPrompt
        {
            get
            {
                // Each case returns directly, so no branch can fall into the next one except the
                // Portuguese case, which is stacked on Brazilian on purpose.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Tu mensaje";
                    case Languages.Chinese:
                        return "您的提示";
                    case Languages.ChineseTrad:
                        return "您的提示(&Y)";
                    case Languages.German:
                        return "&Ihre Aufforderung";
                    case Languages.Turkish:
                        return "&İsteğiniz";
                    case Languages.Georgian:
                        return "&თქვენი მოთხოვნა";
                    case Languages.Russian:
                        return "&Ваш запрос";
                    case Languages.Portuguese:
                    case Languages.Brazilian:
                        return "Seu prompt";
                    case Languages.Japanese:
                        return "プロンプト";
                    case Languages.Arabic:
                        return "&مك الموجه";
                    case Languages.Italian:
                        return "&Il tuo prompt";
                    case Languages.Ukrainian:
                        return "&Ваша підказка";
                    case Languages.Polish:
                        return "&Twój monit";
                    case Languages.Danish:
                        return "&Din prompt";
                    case Languages.Hungarian:
                        return "&Az Ön promptja";
                    case Languages.Dutch:
                        return "Uw prompt";
                    case Languages.Swedish:
                        return "&Din uppmaning";
                    case Languages.Czech:
                        return "Vaše výzva";
                    case Languages.Norwegian:
                        return "&Din melding";
                    case Languages.Vietnamese:
                        // Vietnamese uses the parenthesised suffix form (&Y) also seen in the
                        // Chinese and Korean entries, leaving the visible words unmarked.
                        return "Câu lệnh của bạn (&Y)";
                    case Languages.Korean:
                        return "프롬프트 입력(&Y)";
                    case Languages.French:
                        return "Votre message";
                    default:
                        return "&Your prompt";
                }
            }
        }

        /// <summary>
        /// Returns the label placed before the API key input. Every value ends in a colon,
        /// full-width in Simplified Chinese, so a caller should not append one.
        /// </summary>
        public static string YourAPIKey
        {
            get
            {
                // The English key label marks A, and several translations mark the A of API as
                // well. Keep the marker in mind when other labels in the same window use
                // ampersands, since two labels can end up marking the same letter.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Su clave API:";
                    case Languages.Chinese:
                        return "您的 API 密钥：";
                    case Languages.ChineseTrad:
                        return "您的 API 金鑰(&A):";
                    case Languages.German:
                        return "Ihr API-Schlüssel:";
                    case Languages.Turkish:
                        return "API anahtarınız:";
                    case Languages.Georgian:
                        return "თქვენი &API გასაღები:";
                    case Languages.Russian:
                        return "Ваш ключ API:";
                    case Languages.Portuguese:
                    case Languages.Brazilian:
                        return "Sua chave de API:";
                    case Languages.Japanese:
                        return "API キー(&API):";
                    case Languages.Arabic:
                        return "مفتاح API الخاص بك:";
                    case Languages.Italian:
                        return "La tua chiave &API:";
                    case Languages.Ukrainian:
                        return "Ваш ключ API:";
                    case Languages.Polish:
                        return "Twój klucz &API:";
                    case Languages.Danish:
                        return "Din &API-nøgle:";
                    case Languages.Hungarian:
                        return "Az Ön &API-kulcsa:";
                    case Languages.Dutch:
                        return "Uw API-sleutel:";
                    case Languages.Swedish:
                        return "Din &API-nyckel:";
                    case Languages.Czech:
                        return "Váš klíč API:";
                    case Languages.Norwegian:
                        return "Din &API-nøkkel:";
                    case Languages.Vietnamese:
                        // Here the ampersand sits inside the word, before its final letter, rather
                        // than at the start.
                        return "Khó&a API của bạn:";
                    case Languages.Korean:
                        return "API 키(&A):";
                    case Languages.French:
                        return "Votre clé API\u00A0:";

                    default:
                        return "Your &API key:";
                }
            }
        }

        /// <summary>
        /// Returns the caption for the action that validates the entered key. Most values mark
        /// their first letter with a leading ampersand. The Asian-language entries append the
        /// marker in parentheses instead.
        /// </summary>
        public static string Validate
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Validar";
                    case Languages.Chinese:
                        // This value uses the full-width ampersand character U+FF06 rather than
                        // the ASCII one. A consumer looking for the ASCII ampersand does not treat
                        // it as a marker.
                        return "＆证实";
                    case Languages.ChineseTrad:
                        return "驗證(&V)";
                    case Languages.German:
                        return "&Bestätigen";
                    case Languages.Turkish:
                        // The Turkish caption carries no ampersand, so nothing in it is marked.
                        return "Doğrula";
                    case Languages.Georgian:
                        return "&ვალიდაცია";
                    case Languages.Russian:
                        return "&Проверить";
                    case Languages.Portuguese:
                    case Languages.Brazilian:
                        return "&Validar";
                    case Languages.Japanese:
                        return "検証(&V)";
                    case Languages.Arabic:
                        return "&التحقق";
                    case Languages.Italian:
                        return "&Convalidare";
                    case Languages.Ukrainian:
                        return "&Перевірити";
                    case Languages.Polish:
                        return "&Uprawomocnić";
                    case Languages.Danish:
                        return "&Valider";
                    case Languages.Hungarian:
                        return "&Érvényesít";
                    case Languages.Dutch:
                        return "&Valideren";
                    case Languages.Swedish:
                        return "&Validera";
                    case Languages.Czech:
                        return "&Ověřit";
                    case Languages.Norwegian:
                        return "&Valider";
                    case Languages.Vietnamese:
                        return "Xác thực (&V)";
                    case Languages.Korean:
                        return "확인(&V)";
                    case Languages.French:
                        return "&Valider";
                    default:
                        return "&Validate";
                }
            }
        }

        /// <summary>
        /// Returns the label for the model selector. As with the API key label, every value ends in
        /// a colon, so the selector can follow the text without extra punctuation.
        /// </summary>
        public static string AIModelToUse
        {
            get
            {
                // Several entries keep the English wording AI model with a marker on m, while
                // others translate it. The strings are independent literals, so changing one
                // language never affects another.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "AI y modelo:";
                    case Languages.Chinese:
                        return "AI 和要使用的模型：";
                    case Languages.ChineseTrad:
                        return "要使用的 AI 模型(&M):";
                    case Languages.German:
                        return "AI-Modell:";
                    case Languages.Turkish:
                        return "AI ve model:";
                    case Languages.Georgian:
                        return "გამოსაყენებელი IA &მოდელი:";
                    case Languages.Russian:
                        return "AI &model:";
                    case Languages.Portuguese:
                    case Languages.Brazilian:
                        return "AI e modelo:";
                    case Languages.Japanese:
                        return "使用するIAモデル:";
                    case Languages.Arabic:
                        return "نموذج AI المراد استخدامه:";
                    case Languages.Italian:
                        return "AI e modello:";
                    case Languages.Ukrainian:
                        return "Модель AI:";
                    case Languages.Polish:
                        return "AI &model:";
                    case Languages.Danish:
                        return "AI-model:";
                    case Languages.Hungarian:
                        return "IA &modell:";
                    case Languages.Dutch:
                        return "AI & model:";
                    case Languages.Swedish:
                        return "AI-&modell som ska användas:";
                    case Languages.Czech:
                        return "Použitý model IA:";
                    case Languages.Norwegian:
                        return "AI-modell:";
                    case Languages.Vietnamese:
                        return "&Mô hình AI sử dụng:";
                    case Languages.Korean:
                        return "사용할 AI 모델(&M):";
                    case Languages.French:
                        // This uses the same non-breaking space before the colon as the French API
                        // key label.
                        return "Modèle d'IA\u00A0:";
                    default:
                        return "AI &model to use:";
                }
            }
        }

        /// <summary>
        /// Returns the text for the action that leads the user to obtain an API key. Each language
        /// gets a complete imperative phrase, and Portuguese and Brazilian share one branch.
        /// </summary>
        public static string RequestYourAPIKey
        {
            get
            {
                // Only the Asian-language entries use the parenthesised (&R) suffix. Spanish,
                // German, Georgian, Italian, Ukrainian, Polish, Danish, Hungarian, Swedish, Czech
                // and Norwegian put the ampersand before their first letter.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Solicita tu clave API";
                    case Languages.Chinese:
                        return "请求您的 API 密钥";
                    case Languages.ChineseTrad:
                        return "申請您的 API 金鑰(&R)";
                    case Languages.German:
                        return "&Fordern Sie Ihren API-Schlüssel an";
                    case Languages.Turkish:
                        return "API anahtarınızı isteyin.";
                    case Languages.Georgian:
                        return "&მოითხოვეთ თქვენი API გასაღები";
                    case Languages.Russian:
                        return "Запросите свой API-ключ";
                    case Languages.Portuguese:
                    case Languages.Brazilian:
                        return "Solicite sua chave de API";
                    case Languages.Japanese:
                        return "APIキーをリクエストする(&R)";
                    case Languages.Arabic:
                        return "اطلب مفتاح API الخاص بك";
                    case Languages.Italian:
                        return "&Richiedi la tua chiave API";
                    case Languages.Ukrainian:
                        return "&Запит вашого API-ключа";
                    case Languages.Polish:
                        return "&Poproś o swój klucz API";
                    case Languages.Danish:
                        return "&Anmod om din API-nøgle";
                    case Languages.Hungarian:
                        return "&API-kulcs igénylése";
                    case Languages.Dutch:
                        return "Vraag uw API-sleutel aan";
                    case Languages.Swedish:
                        return "&Begär din API-nyckel";
                    case Languages.Czech:
                        return "&Vyžádejte si klíč API";
                    case Languages.Norwegian:
                        return "&Be om API-nøkkelen din";
                    case Languages.Vietnamese:
                        return "Yêu cầu khóa API (&R)";
                    case Languages.Korean:
                        return "API 키 요청(&R)";
                    case Languages.French:
                        return "Demandez votre clé API";
                    default:
                        return "&Request your API key";
                }
            }
        }


        /// <summary>
        /// Returns a sample instruction sentence asking for a 20-pixel torn edge on the right side
        /// and a full blur of every price. The number 20 is literal text inside each translation,
        /// not a parameter, so changing it means editing every return statement in this getter.
        /// </summary>
        public static string PixelsTornEdgeToTheRightSideAndTotallyBlurAllPrices
        {
            get
            {
                // The whole sentence is returned as one string with no line breaks or markers, so
                // it can be placed directly into a prompt field as written.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Borde rasgado de 20 píxeles hacia el lado derecho y totalmente borroso todos los precios.";
                    case Languages.Chinese:
                        return "右侧边缘撕裂20像素，所有价格完全模糊。";
                    case Languages.ChineseTrad:
                        return "右側 20 像素撕裂邊緣，並完全模糊所有價格";
                    case Languages.German:
                        return "20 Pixel am rechten Rand abgerissen und alle Preise völlig verpixelt";
                    case Languages.Turkish:
                        return "Sağ tarafta 20 piksel yırtık kenar ve tüm fiyatlar tamamen bulanık.";
                    case Languages.Georgian:
                        return "20 პიქსელით დახეული კიდე მარჯვენა მხარეს და სრულიად ბუნდოვანი ფასები";
                    case Languages.Russian:
                        return "С правой стороны имеется оторванный край шириной 20 пикселей, а все цены полностью размыты.";
                    case Languages.Portuguese:
                    case Languages.Brazilian:
                        return "20 pixels de borda rasgada para o lado direito e todos os preços totalmente desfocados.";
                    case Languages.Japanese:
                        return "右側の端が20ピクセル破れ、すべての価格が完全にぼやけています";
                    case Languages.Arabic:
                        return "حافة ممزقة بمقدار 20 بكسل على الجانب الأيمن، وتشويش كامل لجميع الأسعار";
                    case Languages.Italian:
                        return "20 pixel di bordo strappato sul lato destro e tutti i prezzi completamente sfocati";
                    case Languages.Ukrainian:
                        return "20 пікселів розірваний край з правого боку та повністю розмиті всі ціни";
                    case Languages.Polish:
                        return "20 pikseli, rozdarta krawędź po prawej stronie i całkowicie rozmazane wszystkie ceny";
                    case Languages.Danish:
                        return "20 pixels revet kant til højre og slører alle priser fuldstændigt";
                    case Languages.Hungarian:
                        return "20 pixelnyi szakadt szél jobbra és teljesen elmosódott az összes ár";
                    case Languages.Dutch:
                        return "20 pixels aan de rechterkant gescheurd en alle prijzen volledig vervaagd.";
                    case Languages.Swedish:
                        return "20 pixlar riven kant på höger sida och gör alla priser helt suddiga";
                    case Languages.Czech:
                        return "20 pixelů natržený okraj na pravé straně a zcela rozmazané všechny ceny";
                    case Languages.Norwegian:
                        return "20 piksler revet kant til høyre og fullstendig uskarpe alle priser";
                    case Languages.Vietnamese:
                        return "Tạo viền rách 20 pixel ở cạnh phải và làm mờ hoàn toàn mọi mức giá";
                    case Languages.Korean:
                        return "오른쪽에 20픽셀 찢어진 테두리를 적용하고 모든 가격을 완전히 흐리게 처리";
                    case Languages.French:
                        return "Bord déchiré de 20 pixels sur le côté droit et flou total sur tous les prix";
                    default:
                        return "20 pixels torn edge to the right side and totally blur all prices";
                }
            }
        }

        /// <summary>
        /// Returns a second sample instruction asking for a resize to FullHD with rounded corners.
        /// Every translation keeps FullHD as a Latin word except Simplified Chinese, which uses a
        /// Chinese term instead.
        /// </summary>
        public static string ResizeToFullhdSetRoundCorners
        {
            get
            {
                // Like the other sample sentence, this has no ampersand or CRLF, so its text is
                // used unchanged.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Cambiar el tamaño a FullHD y establecer esquinas redondeadas";
                    case Languages.Chinese:
                        return "调整为全高清，设置圆角";
                    case Languages.ChineseTrad:
                        return "調整為 FullHD 大小並設定圓角";
                    case Languages.German:
                        return "Auf FullHD skalieren, Ecken abrunden";
                    case Languages.Turkish:
                        return "FullHD'ye yeniden boyutlandır, köşeleri yuvarlaklaştır.";
                    case Languages.Georgian:
                        return "ზომის შეცვლა FullHD-ზე დაყენებულია კუთხეების მომრგვალებით";
                    case Languages.Russian:
                        return "Изменить размер до FullHD, установить скругленные углы.";
                    case Languages.Portuguese:
                    case Languages.Brazilian:
                        return "Redimensionar para FullHD e definir cantos arredondados";
                    case Languages.Japanese:
                        return "FullHDにサイズを変更し、角を丸く設定します";
                    case Languages.Arabic:
                        return "قم بتغيير الحجم إلى دقة FullHD مع ضبط الزوايا الدائرية";
                    case Languages.Italian:
                        return "Ridimensiona a FullHD imposta angoli arrotondati";
                    case Languages.Ukrainian:
                        return "Змінити розмір на FullHD, заокруглити кути";
                    case Languages.Polish:
                        return "Zmień rozmiar na FullHD, ustaw zaokrąglone rogi";
                    case Languages.Danish:
                        return "Ændr størrelse til FullHD, angiv afrundede hjørner";
                    case Languages.Hungarian:
                        return "Átméretezés FullHD-ra, lekerekített sarkok beállítása";
                    case Languages.Dutch:
                        return "Formaat wijzigen naar FullHD, hoeken afronden";
                    case Languages.Swedish:
                        return "Ändra storlek till FullHD och använd rundade hörn";
                    case Languages.Czech:
                        return "Změnit velikost na FullHD a nastavit zaoblení rohů";
                    case Languages.Norwegian:
                        return "Endre størrelse til FullHD og angi runde hjørner";
                    case Languages.Vietnamese:
                        return "Đổi kích thước thành FullHD và bo tròn các góc";
                    case Languages.Korean:
                        return "FullHD로 크기 조정 및 모서리 둥글게 설정";
                    case Languages.French:
                        return "Redimensionner en FullHD, coins arrondis";
                    default:
                        return "Resize to FullHD set round corners";
                }
            }
        }

        // Recopila todos los idiomas disponibles basados en el enum Languages
        public static IEnumerable<Languages> AvailableLanguages => Enum.GetValues(typeof(Languages)).Cast<Languages>();

        // Obtiene el idioma predeterminado según la cultura UI actual
        public static Languages GetDefaultLanguage()
        {
            // TwoLetterISOLanguageName reduces a culture such as es-MX or pt-BR to its neutral
            // code, es or pt, so regional variants are not told apart at this point. For the
            // invariant culture it gives iv. The culture is read when the method is called, not
            // when the class loads.
            string currentCulture = System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            // GetLanguage alone decides how the code maps to a language. This method adds no
            // fallback of its own, so whatever GetLanguage returns for an unfamiliar code is the
            // result.
            return GetLanguage(currentCulture);
        }

        /// <summary>
        /// Maps the current Lang value back to a short language code. The codes are written out
        /// here rather than taken from CultureInfo, so Brazilian gives br and Traditional Chinese
        /// gives tw, distinct from the pt and zh of their related languages. Code that compares
        /// this value with culture names has to use these exact strings. This switch reads Lang,
        /// whereas the string properties above switch on lang.
        /// </summary>
        public static string TwoLetterISOLanguageName
        {
            get
            {
                // Every listed language has its own case, including Brazilian, which here is
                // separate from Portuguese instead of sharing a branch.
                switch (Lang)
                {
                    case Languages.Spanish:
                        return "es";
                    case Languages.Chinese:
                        return "zh";
                    case Languages.ChineseTrad:
                        return "tw";
                    case Languages.German:
                        return "de";
                    case Languages.Turkish:
                        return "tr";
                    case Languages.Georgian:
                        return "ka";
                    case Languages.Russian:
                        return "ru";
                    case Languages.Portuguese:
                        return "pt";
                    case Languages.Brazilian:
                        return "br";
                    case Languages.Japanese:
                        return "ja";
                    case Languages.Arabic:
                        return "ar";
                    case Languages.Italian:
                        return "it";
                    case Languages.Ukrainian:
                        return "uk";
                    case Languages.Polish:
                        return "pl";
                    case Languages.Danish:
                        return "da";
                    case Languages.Hungarian:
                        return "hu";
                    case Languages.Dutch:
                        return "nl";
                    case Languages.Swedish:
                        return "sw";
                    case Languages.Czech:
                        return "cz";
                    case Languages.Norwegian:
                        return "no";
                    case Languages.Vietnamese:
                        return "vi";
                    case Languages.Korean:
                        return "ko";
                    case Languages.French:
                        return "fr";
                    // Any value without a case, English included, yields en. A new language
                    // therefore reports en until a case is added here.
                    default:
                        return "en";
                }
            }
        }

    }

}
