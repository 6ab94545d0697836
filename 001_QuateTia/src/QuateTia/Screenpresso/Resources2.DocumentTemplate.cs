/*
 * Returns the text for eight interface strings in the language held in `lang`. Each public static
 * property is a getter that switches on `lang` when it is read, so nothing is cached and the next
 * read after `lang` changes gives the new language. All eight getters list the same 23 `Languages`
 * values. Any other value falls to the `default` branch, which returns English text. To add a
 * language, give it a case in every property; a property that lacks the case keeps returning the
 * English default for it.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {



        /// <summary>
        /// Label text for a region choice, in the form `&amp;Region :`. The `&amp;` marks the
        /// character that follows it, which by the usual label convention is shown as the access
        /// key. The colon and the space before it vary by language: Russian and Ukrainian have no
        /// space, and Arabic and Swedish have no colon.
        /// </summary>
        public static string Region
        {
            get
            {
                // `lang` is read anew on each access. For example, with `lang` set to
                // `Languages.Korean` this getter returns `영역(&R):`, and with a value that has no
                // case below it returns `&Region :`.
                switch (lang)
                {
                    // The order of cases does not matter. Each case label must be a distinct
                    // constant, because the compiler rejects duplicate labels, so each language
                    // maps to exactly one string. Other properties in this class list French last
                    // and this one lists it first, with the same result.
                    case Languages.French:
                        return "&Région :";
                    case Languages.Spanish:
                        return "&Región :";
                    case Languages.Portuguese:
                        return "&Região :";
                    // Portuguese and Brazilian return the same text here, but they stay separate
                    // cases. Some other properties give the two languages different wording.
                    case Languages.Brazilian:
                        return "&Região :";
                    // Simplified and traditional Chinese share one string here and carry no `&`
                    // marker.
                    case Languages.Chinese:
                        return "域 :";
                    case Languages.ChineseTrad:
                        return "域 :";
                    // German, Polish and Danish return text identical to the default branch.
                    // Removing these cases would not change what they get.
                    case Languages.German:
                        return "&Region :";
                    case Languages.Russian:
                        return "&Регион:";
                    case Languages.Turkish:
                        return "&Bölge :";
                    case Languages.Georgian:
                        return "&რეგიონი :";
                    case Languages.Japanese:
                        return "&地域 :";
                    case Languages.Arabic:
                        return "&المنطقة";
                    case Languages.Italian:
                        return "&Regione :";
                    case Languages.Ukrainian:
                        return "&Регіон:";
                    case Languages.Polish:
                        return "&Region :";
                    case Languages.Danish:
                        return "&Region :";
                    case Languages.Hungarian:
                        return "&Régió :";
                    case Languages.Dutch:
                        return "Regio :";
                    case Languages.Swedish:
                        return "&Område";
                    case Languages.Czech:
                        return "&Oblast :";
                    case Languages.Norwegian:
                        return "Om&råde";
                    // Vietnamese and Korean put the marker in a trailing `(&R)` after the native
                    // word rather than inside it. The marked letter is the same one the English
                    // default marks.
                    case Languages.Vietnamese:
                        return "Vùng (&R):";
                    case Languages.Korean:
                        return "영역(&R):";
                    // Covers every `Languages` value without its own case above. That includes any
                    // value added to the enum later.
                    default:
                        return "&Region :";
                }
            }
        }

        /// <summary>
        /// A full-sentence message for when an activation key has reached its limit of computers.
        /// It asks the user to buy a new license. Unlike the label properties, none of its strings
        /// contains an `&amp;` marker, which fits text shown as a message rather than a control
        /// label.
        /// </summary>
        public static string TheMaximumNumberOfComputersAsBeenReachedForThisActivationKey
        {
            get
            {
                // The switch works the same way as in the other properties: one string per listed
                // language, and English for the rest.
                switch (lang)
                {
                    case Languages.French:
                        return "La limite maximale d'ordinateurs sur lesquels cette clé d'activation peut-être utilisée a été atteinte. Veuillez acheter une nouvelle licence.";
                    case Languages.Spanish:
                        return "Se ha alcanzado el numero máximo de dispositivos permitidos para esta clave de activación. Por favor adquiera una nueva licencia.";
                    case Languages.Portuguese:
                        return "O número máximo de computadores foi alcançado para esta chave de ativação. Por favor compre uma nova licença.";
                    case Languages.Brazilian:
                        return "O número máximo de computadores foi atingido para esta chave de ativação. Por favor, compre uma nova licença.";
                    // The Chinese strings use a `.` between the two sentences and have no final
                    // full stop, while most other languages end with one.
                    case Languages.Chinese:
                        return "激活码的计算机数量已达上限.请购买新的许可证";
                    case Languages.ChineseTrad:
                        return "激活碼的計算機數量已達上限.請購買新的許可證";
                    case Languages.German:
                        return "Die maximale Anzahl Computer, welche mit diesem Aktivierungsschlüssel genutzt werden können, wurde erreicht. Bitte erwerben Sie eine neue Lizenz.";
                    case Languages.Russian:
                        return "Достигнуто максимальное количество компьютеров для этого ключа активации. Пожалуйста, приобретите новую лицензию.";
                    case Languages.Turkish:
                        return "Bu etkinleştirme şifresi için maksimum bilgisayar sayısına ulaşıldı. Lütfen yeni bir lisans satın alınız.";
                    case Languages.Georgian:
                        return "ამ აქტივაციის კოდით განსაზღვრული კომპიუტერების მაქსიმალური რაოდენობა მიღწეულია. გთხოვთ, შეიძინოთ აქალი კოდი.";
                    case Languages.Japanese:
                        return "ライセンスキーで認証できるPCの台数制限に達しています。新たにライセンスキーを購入してください。";
                    // The Arabic string ends with a trailing space, and it is returned as written.
                    // Trim it at the call site if exact text is needed.
                    case Languages.Arabic:
                        return "تم الوصول للحد الاقصى من الاجهزة الحاسوبية لنفس رمز التفعيل, من فضلك قم بشراء رخصة جديدة. ";
                    case Languages.Italian:
                        return "E' stato raggiunto il numero massimo di computer per questa chiave di attivazione. Per favore acquista una nuova licenza.";
                    case Languages.Ukrainian:
                        return "Досягнуто максимальну кількість комп’ютерів для цього ключа активації. Будь ласка, придбайте нову ліцензію.";
                    case Languages.Polish:
                        return "Maksymalna liczba komputerów dla tego klucza licencyjnego została osiagnięta. Proszę kupić nowy klucz licencyjny.";
                    case Languages.Danish:
                        return "Licensen er allerede brugt på det tilladte antal computere. Køb en ekstra licens..";
                    case Languages.Hungarian:
                        return "Ez a kulcs már aktiválva lett a hozzárendelt maximális számú számítógépen. Kérlek vásárolj egy új licenszet.";
                    case Languages.Dutch:
                        return "Het maximimum aantal computers voor deze licentie is bereikt. Koop een nieuwe licentie.";
                    case Languages.Swedish:
                        return "Maximalt antal datorer har uppnåtts för denna aktiveringsnyckel. Var god köpa en ny licens.";
                    case Languages.Czech:
                        return "Byl odosaženo nejvyššího počtu počítačů pro tento aktivační klíč. Zakupte si novou licenci.";
                    case Languages.Norwegian:
                        return "Maksimalt antall datamaskiner er nådd for denne aktiveringsnøkkelen. Vennligst kjøp en ny lisens.";
                    case Languages.Vietnamese:
                        return "Khóa kích hoạt này đã đạt số máy tính tối đa được phép. Vui lòng mua giấy phép mới.";
                    case Languages.Korean:
                        return "이 활성화 키로 사용할 수 있는 최대 컴퓨터 수에 도달했습니다. 새 라이선스를 구매하세요.";
                    // English fallback, returned for any `lang` value not matched above.
                    default:
                        return "The maximum number of computers has been reached for this activation key. Please purchase a new license.";
                }
            }
        }

        /// <summary>
        /// Name of a blur effect, with no `&amp;` marker or colon in any branch. It is a plain
        /// word, not a field label, so it can sit on a menu item or tool name as is.
        /// </summary>
        public static string Blur
        {
            get
            {
                // Here French is the last case before `default`, not the first. The switch result
                // does not depend on where a case appears.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Desenfoque";
                    case Languages.Chinese:
                        return "模糊";
                    case Languages.ChineseTrad:
                        return "模糊";
                    case Languages.German:
                        return "Verwischen";
                    case Languages.Russian:
                        return "Размытие";
                    case Languages.Turkish:
                        return "Bulanıklık";
                    case Languages.Georgian:
                        return "დაბინდვა";
                    case Languages.Portuguese:
                        return "Desfoque";
                    // Brazilian and Portuguese get different words here: `Borrar` and `Desfoque`.
                    case Languages.Brazilian:
                        return "Borrar";
                    case Languages.Japanese:
                        return "ぼかし";
                    case Languages.Arabic:
                        return "شىء ضبابي";
                    case Languages.Italian:
                        return "Sfoca";
                    case Languages.Ukrainian:
                        return "Розмиття";
                    case Languages.Polish:
                        return "Rozmycie";
                    case Languages.Danish:
                        return "Sløring";
                    case Languages.Hungarian:
                        return "Elmosás";
                    case Languages.Dutch:
                        return "Wazig";
                    case Languages.Swedish:
                        return "Oskärpa";
                    case Languages.Czech:
                        return "Rozmazání";
                    case Languages.Norwegian:
                        return "Uskarphet";
                    case Languages.Vietnamese:
                        return "Làm mờ";
                    case Languages.Korean:
                        return "흐리게";
                    case Languages.French:
                        return "Flou";
                    // English fallback `Blur` for any unmatched language.
                    default:
                        return "Blur";
                }
            }
        }

        /// <summary>
        /// Label text for a synchronization setting. Most strings mark the first letter with
        /// `&amp;`. Hungarian instead marks the second letter (`S&amp;zinkronizálás`), so the key
        /// for each language is wherever its own `&amp;` sits.
        /// </summary>
        public static string Synchronization
        {
            get
            {
                // One string per listed language; the default returns `&Synchronization:` with no
                // space before the colon.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Sincronización :";
                    case Languages.Chinese:
                        return "同步 :";
                    case Languages.ChineseTrad:
                        return "同步 :";
                    case Languages.German:
                        return "&Synchronisieren:";
                    case Languages.Russian:
                        return "&Синхронизация:";
                    case Languages.Turkish:
                        return "&Senkronizasyon :";
                    case Languages.Georgian:
                        return "&სინქრონიზაცია :";
                    // Portuguese has no `&` here, while Brazilian marks the `S`. The two cases
                    // cannot be merged without changing one of them.
                    case Languages.Portuguese:
                        return "Sincronização :";
                    case Languages.Brazilian:
                        return "&Sincronização :";
                    // Japanese ends with a full-width colon `：` rather than an ASCII one.
                    case Languages.Japanese:
                        return "&同期化：";
                    case Languages.Arabic:
                        return "&مزامنة";
                    case Languages.Italian:
                        return "&Sincronizzazione :";
                    case Languages.Ukrainian:
                        return "&Синхронізація:";
                    case Languages.Polish:
                        return "&Synchronizacja:";
                    case Languages.Danish:
                        return "&Synkronisering :";
                    case Languages.Hungarian:
                        return "S&zinkronizálás :";
                    case Languages.Dutch:
                        return "&Synchroniseren :";
                    case Languages.Swedish:
                        return "&Synkronisering";
                    case Languages.Czech:
                        return "&Synchronizace :";
                    case Languages.Norwegian:
                        return "&Synkronisering";
                    case Languages.Vietnamese:
                        return "Đồng bộ hóa (&S):";
                    case Languages.Korean:
                        return "동기화(&S):";
                    case Languages.French:
                        return "&Synchronisation :";
                    default:
                        return "&Synchronization:";
                }
            }
        }

        /// <summary>
        /// Label text for the pen or stroke type. The `&amp;` usually sits before the `p`, as in
        /// `Ti&amp;pe de trait` or `Stiftty&amp;p`. A caller can therefore expect the same key
        /// letter across most languages, but should not rely on it.
        /// </summary>
        public static string PenType
        {
            get
            {
                // As in the other getters, an unmatched `lang` falls to the English `&Pen type:`.
                switch (lang)
                {
                    // The Spanish string holds two `&` markers, one in `Ti&po` and one in
                    // `&pluma`, and is returned as written.
                    case Languages.Spanish:
                        return "Ti&po de &pluma :";
                    case Languages.Chinese:
                        return "笔型 :";
                    case Languages.ChineseTrad:
                        return "筆型 :";
                    case Languages.German:
                        return "Stiftty&p :";
                    case Languages.Russian:
                        return "Тип пе&ра:";
                    case Languages.Turkish:
                        return "Kalem ti&pi :";
                    // Georgian, Portuguese, Japanese and both Chinese strings carry no `&` marker
                    // here.
                    case Languages.Georgian:
                        return "კალმით წერა :";
                    case Languages.Portuguese:
                        return "Tipo de caneta :";
                    case Languages.Brazilian:
                        return "Ti&po de caneta:";
                    case Languages.Japanese:
                        return "線の種類 :";
                    case Languages.Arabic:
                        return "&نوع القلم";
                    case Languages.Italian:
                        return "Tipo di &penna :";
                    case Languages.Ukrainian:
                        return "Тип пе&ра:";
                    case Languages.Polish:
                        return "Typ &pióra :";
                    case Languages.Danish:
                        return "Stregty&pe :";
                    case Languages.Hungarian:
                        return "Tolltí&pus :";
                    case Languages.Dutch:
                        return "&Pen type :";
                    case Languages.Swedish:
                        return "&Penntyp";
                    case Languages.Czech:
                        return "Typ &pera :";
                    case Languages.Norwegian:
                        return "&Penn type";
                    case Languages.Vietnamese:
                        return "Kiểu nét bút (&P):";
                    case Languages.Korean:
                        return "펜 유형(&P):";
                    case Languages.French:
                        return "Ty&pe de trait :";
                    default:
                        return "&Pen type:";
                }
            }
        }

        /// <summary>
        /// Label for a delayed capture action. No branch has an `&amp;` or a colon. The default
        /// returns `Delayed screenshot`.
        /// </summary>
        public static string ScreenshotDelay
        {
            get
            {
                // The switch holds the same 23 languages as the other getters, listed in a
                // different order. Turkish comes before Russian and Georgian comes after Italian,
                // which has no effect on the result.
                switch (lang)
                {
                    // The Spanish string ends with a trailing space, and it is returned as
                    // written.
                    case Languages.Spanish:
                        return "Captura retrasada ";
                    case Languages.Chinese:
                        return "延迟截图";
                    case Languages.ChineseTrad:
                        return "延遲截圖";
                    case Languages.German:
                        return "Verzögerter Screenshot";
                    case Languages.Turkish:
                        return "Ekran görüntüsü gecikmesi";
                    case Languages.Russian:
                        return "Задержка снимка экрана";
                    case Languages.Portuguese:
                        return "Captura de ecrã atrasada";
                    case Languages.Brazilian:
                        return "Captura de tela atrasada";
                    case Languages.Japanese:
                        return "スクリーンショットの起動を遅らせる";
                    case Languages.Arabic:
                        return "صورة الشاشة المتاخرة";
                    case Languages.Italian:
                        return "Ritarda screenshot";
                    // The Georgian string holds two spaces between its words, and it is returned
                    // as written.
                    case Languages.Georgian:
                        return "გადაღების  დაყოვნება";
                    case Languages.Ukrainian:
                        return "Затримка знімку екрану";
                    case Languages.Polish:
                        return "Opóźniony zrzut ekranu";
                    case Languages.Danish:
                        return "Forsink optagelse";
                    case Languages.Hungarian:
                        return "Késleltetett képernyőmentés";
                    case Languages.Dutch:
                        return "Vertraagde Opname";
                    case Languages.Swedish:
                        return "Fördröj skärmdump";
                    case Languages.Czech:
                        return "Opožděný snímek obrazovky";
                    case Languages.Norwegian:
                        return "Forsinket skjermbilde";
                    case Languages.Vietnamese:
                        return "Chụp màn hình có độ trễ";
                    case Languages.Korean:
                        return "지연 캡처";
                    case Languages.French:
                        return "Capture différée";
                    default:
                        return "Delayed screenshot";
                }
            }
        }

        /// <summary>
        /// Text for a setting that puts one image on each page. There is no colon, so the text is
        /// likely the caption of a check box or similar control rather than a field label. The
        /// `&amp;` mostly precedes the `i` of the image word.
        /// </summary>
        public static string OneImagePerPage
        {
            get
            {
                // Each listed language gets its own string; anything else falls to `One &image per
                // page`.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Una &imagen por pagina";
                    case Languages.Chinese:
                        return "一页一个图像";
                    case Languages.ChineseTrad:
                        return "壹頁壹個圖像";
                    case Languages.German:
                        return "Ein B&ild pro Seite";
                    case Languages.Turkish:
                        return "Her sayfaya bir &resim";
                    case Languages.Georgian:
                        return "ერთი &სურათი გვერდზე";
                    case Languages.Russian:
                        return "Одно &изображение на страницу";
                    case Languages.Portuguese:
                        return "Uma &imagem por página";
                    case Languages.Brazilian:
                        return "Uma &imagem por página";
                    // The Japanese string marks the leading digit `1` as its key, not a letter.
                    case Languages.Japanese:
                        return "&1ページにつき画像1つ";
                    case Languages.Arabic:
                        return "صورة واحدة لكل صفحة";
                    case Languages.Italian:
                        return "Un &immagine per pagina";
                    case Languages.Ukrainian:
                        return "Одне &зображення на сторінку";
                    case Languages.Polish:
                        return "Jeden &obraz na stronę";
                    case Languages.Danish:
                        return "Et b&illede pr. side";
                    // Hungarian marks the `l` in `O&ldalanként`, so its key is not the `i` used by
                    // most other languages.
                    case Languages.Hungarian:
                        return "O&ldalanként egy kép";
                    case Languages.Dutch:
                        return "Eén &beeld per pagina";
                    case Languages.Swedish:
                        return "&En bild per sida";
                    case Languages.Czech:
                        return "Jeden &obrázek na stránku";
                    case Languages.Norwegian:
                        return "Et b&ilde per side";
                    case Languages.Vietnamese:
                        return "Mỗ&i trang một ảnh";
                    case Languages.Korean:
                        return "페이지당 이미지 하나(&I)";
                    case Languages.French:
                        return "Une &image par page";
                    // English fallback, with the `&` before `image`.
                    default:
                        return "One &image per page";
                }
            }
        }

        /// <summary>
        /// Label text for choosing a document template. Most branches mark the `o` of the document
        /// word, as in `D&amp;ocument template:` and `M&amp;odèle de document :`. The Vietnamese
        /// and Korean branches use a trailing `(&amp;O)` to keep the same letter.
        /// </summary>
        public static string DocumentTemplate
        {
            get
            {
                // The same per-language switch as above; only the listed languages have their own
                // text.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Plantilla de documento :";
                    case Languages.Chinese:
                        return "文档模板 :";
                    case Languages.ChineseTrad:
                        return "檔案模板 :";
                    // German, Spanish, Portuguese, Arabic and both Chinese strings have no `&`
                    // marker here.
                    case Languages.German:
                        return "Dokumentvorlage:";
                    case Languages.Turkish:
                        return "&Belge şablonu :";
                    case Languages.Georgian:
                        return "დ&ოკუმენტის შაბლონი :";
                    case Languages.Russian:
                        return "&Шаблон документа:";
                    case Languages.Portuguese:
                        return "Modelo do document :";
                    case Languages.Brazilian:
                        return "M&odelo de documento :";
                    case Languages.Japanese:
                        return "&テンプレート :";
                    case Languages.Arabic:
                        return "قالب الملف";
                    case Languages.Italian:
                        return "Modello d&ocumento :";
                    case Languages.Ukrainian:
                        return "&Шаблон документу:";
                    case Languages.Polish:
                        return "Szab&lon dokumentu :";
                    case Languages.Danish:
                        return "D&okumentskabelon :";
                    case Languages.Hungarian:
                        return "Do&kumentum sablon :";
                    case Languages.Dutch:
                        return "D&ocument template :";
                    case Languages.Swedish:
                        return "&Dokument mall :";
                    case Languages.Czech:
                        return "Šablona &dokumentu :";
                    case Languages.Norwegian:
                        return "D&okument mal :";
                    case Languages.Vietnamese:
                        return "Mẫu tài liệu (&O):";
                    case Languages.Korean:
                        return "문서 템플릿(&O):";
                    case Languages.French:
                        return "M&odèle de document :";
                    // Returned for any `lang` value not matched above, including any enum value
                    // that has no case in this switch.
                    default:
                        return "D&ocument template:";
                }
            }
        }
    }
}
