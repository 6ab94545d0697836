/*
 * Maps each of a fixed set of purchase, upgrade and activation captions to the text for the
 * current value of lang. That value is read again on every property get, so a change to lang shows
 * up the next time any caption is read. Every property is a switch over Languages members followed
 * by an English return that covers any member not listed, so no getter ever returns null. An
 * ampersand inside a caption marks the next character as the Windows Forms keyboard access key and
 * is not drawn. Texts containing {0} are composite format strings that the caller fills in, for
 * example with String.Format.
 */
using System;
using System.Windows;
using QuateTia.Screenpresso;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Caption for buying the standard upgrade. No language's text contains an ampersand, so
        /// this string never gives its control an access key.
        /// </summary>
        public static String BuyRenewal
        {
            get
            {
                // The switch compares lang against each listed Languages member and returns at
                // once on a match; an unmatched value leaves the switch and reaches the English
                // return below. Identical texts are allowed: Portuguese and Brazilian map to the
                // same words here.
                switch (lang)
                {
                    case Languages.Spanish: return "Compra la actualización";
                    case Languages.Chinese: return "购买升级";
                    case Languages.ChineseTrad: return "購買升級";
                    case Languages.German: return "Kaufen Sie das Upgrade";
                    case Languages.Turkish: return "Yükseltmeyi satın alın";
                    case Languages.Georgian: return "შეიძინეთ განახლება";
                    case Languages.Russian: return "Купить обновление";
                    case Languages.Portuguese: return "Compre a atualização";
                    case Languages.Brazilian: return "Compre a atualização";
                    case Languages.Japanese: return "アップグレードを購入する";
                    case Languages.Arabic: return "شراء الترقية";
                    case Languages.Italian: return "Acquista l'aggiornamento";
                    case Languages.Ukrainian: return "Купіть оновлення";
                    case Languages.Polish: return "Kup aktualizację";
                    case Languages.Danish: return "Køb opgraderingen";
                    case Languages.Hungarian: return "Vásárolja meg a frissítést";
                    case Languages.Dutch: return "Koop de upgrade";
                    case Languages.Swedish: return "Köp uppgraderingen";
                    case Languages.Czech: return "Kupte si upgrade";
                    case Languages.Norwegian: return "Kjøp oppgraderingen";
                    case Languages.Vietnamese: return "Mua bản nâng cấp";
                    case Languages.Korean: return "업그레이드 구매";
                    case Languages.French: return "Achetez la mise à jour";
                };
                // Fallback for every lang value without a case. A newly added Languages member
                // still gets readable text here and shows English until a case is written for it.
                return "Buy the upgrade";
            }
        }
        /// <summary>
        /// Enterprise counterpart of BuyRenewal. It lists the same 23 language cases, so for any
        /// listed language both captions are translated together.
        /// </summary>
        public static String BuyEnterpriseRenewal
        {
            get
            {
                // Matching works as in BuyRenewal: the first equal case returns, and nothing is
                // cached between calls.
                switch (lang)
                {
                    case Languages.Spanish: return "Compre la actualización empresarial";
                    case Languages.Chinese: return "购买企业升级";
                    case Languages.ChineseTrad: return "購買企業升級";
                    case Languages.German: return "Kaufen Sie das Enterprise-Upgrade";
                    case Languages.Turkish: return "Kurumsal yükseltmeyi satın alın";
                    case Languages.Georgian: return "შეიძინეთ საწარმოს განახლება";
                    case Languages.Russian: return "Купить корпоративное обновление";
                    case Languages.Portuguese: return "Compre a atualização corporativa";
                    case Languages.Brazilian: return "Compre a atualização corporativa";
                    case Languages.Japanese: return "エンタープライズアップグレードを購入する";
                    case Languages.Arabic: return "شراء ترقية المؤسسة";
                    case Languages.Italian: return "Acquista l'aggiornamento aziendale";
                    case Languages.Ukrainian: return "Купити оновлення підприємства";
                    case Languages.Polish: return "Kup uaktualnienie dla przedsiębiorstw";
                    case Languages.Danish: return "Køb virksomhedsopgraderingen";
                    case Languages.Hungarian: return "Vásárolja meg a vállalati frissítést";
                    case Languages.Dutch: return "Koop de enterprise-upgrade";
                    case Languages.Swedish: return "Köp företagsuppgraderingen";
                    case Languages.Czech: return "Kupte si podnikový upgrade";
                    case Languages.Norwegian: return "Kjøp bedriftsoppgraderingen";
                    case Languages.Vietnamese: return "Mua bản nâng cấp doanh nghiệp";
                    case Languages.Korean: return "기업용 업그레이드 구매";
                    case Languages.French: return "Acheter la mise à jour entreprise";
                }
                // Reached for any lang value that has no case above.
                return "Buy the enterprise upgrade";
            }
        }

        public static String ActivationKey
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Clave de act&ivación :";
                    case Languages.Chinese: return "激活密钥(&I)";
                    case Languages.ChineseTrad: return "啟動金鑰(&I)";
                    case Languages.German: return "Akt&ivierungsschlüssel:";
                    case Languages.Turkish: return "Etk&inleştirme anahtarı :";
                    case Languages.Georgian: return "აქტ&ივაციის კოდი :";
                    // The Russian, Japanese, Arabic and Swedish captions in this switch contain no
                    // ampersand, so in those languages this label offers no access key.
                    case Languages.Russian: return "Ключ активации:";
                    case Languages.Portuguese: return "Chave de act&ivação :";
                    case Languages.Brazilian: return "Chave de at&ivação :";
                    case Languages.Japanese: return "ライセンスキー：";
                    case Languages.Arabic: return "مفتاح التفعيل :";
                    case Languages.Italian: return "Chia&ve di attivazione :";
                    case Languages.Ukrainian: return "&Ключ активації:";
                    case Languages.Polish: return "Klucz &aktywacji :";
                    case Languages.Danish: return "L&icenskode :";
                    case Languages.Hungarian: return "Aktiv&ációs kulcs :";
                    case Languages.Dutch: return "Act&ivatie code :";
                    case Languages.Swedish: return "Licenskod :";
                    case Languages.Czech: return "Akt&ivační klíč :";
                    case Languages.Norwegian: return "Akt&iveringsnøkkel :";
                    case Languages.Vietnamese: return "Khóa kích hoạt (&I):";
                    case Languages.Korean: return "활성화 키(&I):";
                    case Languages.French: return "Clé d'act&ivation :";
                }
                // The English fallback marks i, the same letter the parenthesised Chinese,
                // Vietnamese and Korean forms use.
                return "Act&ivation key:";
            }
        }

        /// <summary>
        /// Caption for the button that starts activation. In English, Alt+T triggers it, and most
        /// translations also mark a t. Ukrainian, Polish and Swedish mark their first letter
        /// instead, and Georgian, Russian and Japanese mark nothing.
        /// </summary>
        public static String Activate
        {
            get
            {
                // Each case returns a fresh literal, so the button text follows lang only when a
                // caller reads this property again.
                switch (lang)
                {
                    case Languages.Spanish: return "Ac&tivar";
                    case Languages.Chinese: return "激活(&T)";
                    case Languages.ChineseTrad: return "啟動(&T)";
                    case Languages.German: return "Ak&tivieren";
                    case Languages.Turkish: return "E&tkinleştir";
                    case Languages.Georgian: return "აქტივაცია";
                    case Languages.Russian: return "Активировать";
                    case Languages.Portuguese: return "Ac&tivar";
                    case Languages.Brazilian: return "A&tivar";
                    case Languages.Japanese: return "ライセンス認証";
                    case Languages.Arabic: return "ن&شط";
                    case Languages.Italian: return "A&ttiva";
                    case Languages.Ukrainian: return "&Активувати";
                    case Languages.Polish: return "&Aktywuj";
                    case Languages.Danish: return "Ak&tivér";
                    case Languages.Hungarian: return "Ak&tiválás";
                    case Languages.Dutch: return "Ac&tiveren";
                    case Languages.Swedish: return "&Aktivera";
                    case Languages.Czech: return "Ak&tivovat";
                    case Languages.Norwegian: return "Ak&tiver";
                    case Languages.Vietnamese: return "Kích hoạ&t";
                    case Languages.Korean: return "활성화(&T)";
                    case Languages.French: return "Ac&tiver";
                }
                return "Ac&tivate";
            }
        }

        /// <summary>
        /// Prompt for typing the key; in English it carries access key E. Translations mark
        /// whatever letter suits their wording, so the key changes by language, for example a in
        /// French and V in Czech.
        /// </summary>
        public static String EnterActivationKey
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Ingrese la clav&e de activación";
                    case Languages.Chinese: return "输入激活码(&E)";
                    case Languages.ChineseTrad: return "輸入啟動碼(&E)";
                    case Languages.German: return "Aktivi&erungsschlüssel eingeben";
                    case Languages.Turkish: return "&Etkinleştirme anahtarını giriniz";
                    case Languages.Georgian: return "&შეიყვანეთ აქტივაციის კოდი";
                    case Languages.Russian: return "&Введите ключ активации";
                    case Languages.Portuguese: return "Introduza a chav&e de activação";
                    case Languages.Brazilian: return "&Entre com a chave de ativação";
                    case Languages.Japanese: return "ライセンスキーの入力";
                    case Languages.Arabic: return "&ادخل مفتاح التنشيط";
                    case Languages.Italian: return "&Inserire la chiave di attivazione";
                    case Languages.Ukrainian: return "&Уведіть ключ активації";
                    case Languages.Polish: return "&Wprowadź klucz aktywacji";
                    case Languages.Danish: return "Indsæt lic&enskode";
                    case Languages.Hungarian: return "Aktivációs k&ulcs megadása";
                    case Languages.Dutch: return "G&eef de activatie code";
                    case Languages.Swedish: return "&Ange licenskod";
                    case Languages.Czech: return "&Vložte aktivační klíč";
                    case Languages.Norwegian: return "Skriv inn din aktiv&eringsnøkkel";
                    case Languages.Vietnamese: return "Nhập khóa kích hoạt (&E)";
                    case Languages.Korean: return "활성화 키 입력(&E)";
                    case Languages.French: return "S&aisir la clé d'activation";
                }
                // Fallback for lang values with no case; the leading '&E' gives Alt+E.
                return "&Enter your activation key";
            }
        }

        /// <summary>
        /// Headline inviting an upgrade to the PRO edition. It has no ampersand and no placeholder,
        /// so it can be assigned as it is, without formatting.
        /// </summary>
        public static String UpgradeToPro
        {
            get
            {
                // All 23 languages used by the captions above have a case here, so only unlisted
                // values reach the English text.
                switch (lang)
                {
                    case Languages.Spanish: return "Actualizar a la version PRO!";
                    case Languages.Chinese: return "升级为专业版";
                    case Languages.ChineseTrad: return "升級到專業版";
                    case Languages.German: return "Upgrade auf die PRO-Version!";
                    case Languages.Turkish: return "PRO'ya yükselt!";
                    case Languages.Georgian: return "'PRO' ვერსიამდე განახლება";
                    case Languages.Russian: return "Обновить до версии PRO!";
                    case Languages.Portuguese: return "Actualizar para a versão PRO !";
                    case Languages.Brazilian: return "Atualizar para versão PRO !";
                    case Languages.Japanese: return "プロフェッショナル版にアップグレード";
                    case Languages.Arabic: return "الترقية الى نسخة احترافية";
                    case Languages.Italian: return "Aggiorna a PRO !";
                    case Languages.Ukrainian: return "Оновити до Професійної версії!";
                    case Languages.Polish: return "Zrób upgrade do PRO!";
                    case Languages.Danish: return "Opgradér til PRO!";
                    case Languages.Hungarian: return "Frissítés a PRO-ra !";
                    case Languages.Dutch: return "Upgrade naar PRO !";
                    case Languages.Swedish: return "Uppgradera till PRO!";
                    case Languages.Czech: return "Upgradujte na verzi PRO!";
                    case Languages.Norwegian: return "Oppgrader til PRO!";
                    case Languages.Vietnamese: return "Nâng cấp lên PRO!";
                    case Languages.Korean: return "PRO로 업그레이드!";
                    case Languages.French: return "Passez à la version PRO !";
                }
                // English fallback, returned for any lang without a case.
                return "Upgrade to PRO!";
            }
        }

        /// <summary>
        /// Refund guarantee line. This switch lists fewer languages than the captions above:
        /// Chinese, Portuguese, Italian, Ukrainian and Danish have no case, so those languages get
        /// this text in English.
        /// </summary>
        public static String MoneyBackGarantee
        {
            get
            {
                // French comes first in this switch, unlike the other properties. The order has no
                // effect, because a switch on an enum matches by value.
                switch (lang)
                {
                    case Languages.French: return "Satisfait ou remboursé (30 jours)";
                    case Languages.Spanish: return "Si en 30 dias no está contento con la compra, le devolvemos el dinero";
                    case Languages.ChineseTrad: return "30天退款保證.";
                    case Languages.German: return "30 Tage Geld-zurück-Garantie";
                    case Languages.Turkish: return "30 günlük para iade garantisi.";
                    case Languages.Georgian: return "30 დღიანი ფულის დაბრუნების გარანტია.";
                    case Languages.Russian: return "30-дневная гарантия возврата денег.";
                    case Languages.Brazilian: return "Garantia de devolução do valor pago em até 30 dias.";
                    case Languages.Japanese: return "30日間の返金保証";
                    case Languages.Arabic: return "30 يوما ضمان استعادة الاموال.";
                    case Languages.Polish: return "Gwarantowany 30-dniowy okres zwrotu pieniędzy.";
                    case Languages.Hungarian: return "30 napos pénzvisszafizetési garancia.";
                    case Languages.Dutch: return "30 dagen geld-terug-garantie.";
                    case Languages.Swedish: return "30 dagars pengarna-tillbaka garanti.";
                    case Languages.Czech: return "30denní garance vrácení peněz.";
                    case Languages.Norwegian: return "30 dager pengene-tilbake garanti.";
                    case Languages.Vietnamese: return "Đảm bảo hoàn tiền trong 30 ngày.";
                    case Languages.Korean: return "30일 환불 보장.";
                }
                // Fallback shared by every language without a case above.
                return "30 days money-back guarantee.";
            }
        }

        /// <summary>
        /// Composite format string for a tax note, with the caller supplying argument 0. For
        /// example, String.Format(IncludingTax, "5.00") gives '5.00 tax included.' in English.
        /// </summary>
        public static String IncludingTax
        {
            get
            {
                // Chinese, Portuguese, Arabic, Italian, Ukrainian and Danish have no case and get
                // the English format. The placeholder moves within the sentence by language, as in
                // 'inclus {0} de TVA.' for French, so callers must format the string rather than
                // join text onto it.
                switch (lang)
                {
                    case Languages.French: return "inclus {0} de TVA.";
                    case Languages.Spanish: return "IVA incluido.";
                    case Languages.ChineseTrad: return "{0} 含稅.";
                    case Languages.German: return "inkl {0} VAT.";
                    case Languages.Turkish: return "{0} vergi dahil";
                    case Languages.Georgian: return "{0} დღგს ჩათვლით.";
                    case Languages.Russian: return "{0} налог включён.";
                    case Languages.Brazilian: return "{0} impostos incluídos.";
                    case Languages.Japanese: return "{0}税抜価格.";
                    case Languages.Polish: return "Zawarte {0} VAT";
                    case Languages.Hungarian: return "{0} adót tartalmaz.";
                    case Languages.Dutch: return "{0} inclusief btw.";
                    case Languages.Swedish: return "{0} skatt ingår.";
                    case Languages.Czech: return "včetně {0} DPH.";
                    case Languages.Norwegian: return "{0} inkludert avgift.";
                    case Languages.Vietnamese: return "Đã bao gồm {0} tiền thuế.";
                    case Languages.Korean: return "세금 {0} 포함.";
                }
                // English fallback. The literal braces must stay balanced, because String.Format
                // throws FormatException on an unmatched brace.
                return "{0} tax included.";
            }
        }

        /// <summary>
        /// Prompt that points the user at the PRO edition. Like UpgradeToPro, it has no access key
        /// or placeholder and is shown as it is.
        /// </summary>
        public static String DiscoverProVersion
        {
            get
            {
                // Each of the 23 listed languages returns its own sentence; any other lang value
                // falls through to English.
                switch (lang)
                {
                    case Languages.Spanish: return "Pulse aquí para descubrir la versión PRO";
                    case Languages.Chinese: return "点击这里查找专业版";
                    case Languages.ChineseTrad: return "點擊這裡查找專業版";
                    case Languages.German: return "Klicken Sie hier, um mehr über die PRO-Version zu erfahren";
                    case Languages.Turkish: return "PRO sürümü incelemek için buraya tıklayınız";
                    case Languages.Georgian: return "'PRO' ვერსიის გასაცნობად, დააჭირეთ აქ";
                    case Languages.Russian: return "Щёлкните здесь, чтобы узнать о PRO версии";
                    case Languages.Portuguese: return "Clique aqui para descobrir a versão PRO";
                    case Languages.Brazilian: return "Clique aqui para descobrir a versão PRO";
                    case Languages.Japanese: return "プロフェッショナル版のお求めはこちらをクリックしてください";
                    case Languages.Arabic: return "انقر هنا لاكتشاف نسخة المحترف";
                    case Languages.Italian: return "Clicca qui per scoprire la versione PRO";
                    case Languages.Ukrainian: return "Притисніть тут, щоб дізнатись про Професійну версію";
                    case Languages.Polish: return "Naciśnij tutaj aby odkryć funkcje wersji PRO";
                    case Languages.Danish: return "Klik her og se PRO versionens fordele";
                    case Languages.Hungarian: return "Kattints ide a PRO változat felfedezéséhez";
                    case Languages.Dutch: return "Ontdek de PRO versie, klik hier";
                    case Languages.Swedish: return "Klicka här och om PRO versionens fördelar";
                    case Languages.Czech: return "Klikněte zde a zjistěte více o verzi PRO";
                    case Languages.Norwegian: return "Klikk her å vis PRO-versjonens fordeler";
                    case Languages.Vietnamese: return "Nhấp vào đây để khám phá phiên bản PRO";
                    case Languages.Korean: return "PRO 버전에 대해 알아보려면 여기를 클릭하세요";
                    case Languages.French: return "Cliquez ici pour découvrir la version PRO";
                }
                // English fallback for any lang without a case above.
                return "Click here to discover PRO version";
            }
        }

        /// <summary>
        /// Caption for trying the tool without buying. The English text marks f, which the Chinese,
        /// Vietnamese and Korean texts copy as '(&amp;F)'. European texts mark a letter of their
        /// own word instead, such as g in the Spanish 'Prueba &amp;gratis'.
        /// </summary>
        public static String TestForFree
        {
            get
            {
                // The Russian, Japanese and Danish texts in this switch carry no ampersand, so in
                // those languages the caption has no access key.
                switch (lang)
                {
                    case Languages.Spanish: return "Prueba &gratis";
                    case Languages.Chinese: return "免费测试(&F)";
                    case Languages.ChineseTrad: return "免費測試(&F)";
                    case Languages.German: return "&Kostenlos testen";
                    case Languages.Turkish: return "Ücretsiz &dene";
                    case Languages.Georgian: return "&უფასოდ მოსინჯვა";
                    case Languages.Russian: return "Попробовать бесплатно";
                    case Languages.Portuguese: return "Testar &gratuitamente";
                    case Languages.Brazilian: return "Testar &gratuitamente";
                    case Languages.Japanese: return "無料で試す";
                    case Languages.Arabic: return "تجربة &مجانية";
                    case Languages.Italian: return "Prova &gratuitamente";
                    case Languages.Ukrainian: return "Спробувати &безкоштовно";
                    case Languages.Polish: return "Testuj za &darmo";
                    case Languages.Danish: return "Prøv gratis";
                    case Languages.Hungarian: return "Ingyenes kipró&bálás";
                    case Languages.Dutch: return "&Gratis testen";
                    case Languages.Swedish: return "& Prova gratis";
                    case Languages.Czech: return "Otestovat &zdarma";
                    case Languages.Norwegian: return "Pr&øv gratis";
                    case Languages.Vietnamese: return "Dùng thử miễn phí (&F)";
                    case Languages.Korean: return "무료 체험(&F)";
                    case Languages.French: return "Tester &gratuitement";
                }
                // English fallback; '&f' gives Alt+F.
                return "Test for &free";
            }
        }

        /// <summary>
        /// Validation message saying that a required input was left empty. It has no placeholder
        /// and no access key, so the same text fits any field it is shown beside.
        /// </summary>
        public static String MustNotBeEmpty
        {
            get
            {
                // All 23 languages have a case, matched by value like the other properties.
                switch (lang)
                {
                    case Languages.Spanish: return "No debe estar vacia";
                    case Languages.Chinese: return "不能为空";
                    case Languages.ChineseTrad: return "不得空白";
                    case Languages.German: return "Darf nicht leer sein";
                    case Languages.Turkish: return "Boş olamaz";
                    case Languages.Georgian: return "არ უნდა იყოს ცარიელი";
                    case Languages.Russian: return "Это поле не должно быть пустым";
                    case Languages.Portuguese: return "Não pode estar vazio";
                    case Languages.Brazilian: return "Não pode estar vazio";
                    case Languages.Japanese: return "必須入力";
                    case Languages.Arabic: return "يجب الا يكون فارغا";
                    case Languages.Italian: return "Non può essere vuoto";
                    case Languages.Ukrainian: return "Не повинно бути порожнім";
                    case Languages.Polish: return "Nie może być puste";
                    case Languages.Danish: return "Skal udfyldes";
                    case Languages.Hungarian: return "Nem maradhat üresen";
                    case Languages.Dutch: return "Mag niet leeg zijn";
                    case Languages.Swedish: return "Får inte vara tomt";
                    case Languages.Czech: return "Nemůže být přázdné";
                    case Languages.Norwegian: return "Kan ikke være tom";
                    case Languages.Vietnamese: return "Không được để trống";
                    case Languages.Korean: return "비워 둘 수 없습니다";
                    case Languages.French: return "Ne doit pas être vide";
                }
                // English fallback for any lang value without a case.
                return "Must not be empty";
            }
        }
    }
}
