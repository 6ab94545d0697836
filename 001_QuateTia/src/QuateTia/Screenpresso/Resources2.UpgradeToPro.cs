namespace QuateTia.Screenpresso {
    public static partial class Resources2 {
        /// <summary>
        ///   Looks up a localized string similar to Buy the upgrade.
        /// </summary>
        public static string BuyRenewal
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return ("Compra la actualización");
                    case Languages.Chinese:
                        return ("购买升级");
                    case Languages.ChineseTrad:
                        return ("購買升級");
                    case Languages.German:
                        return ("Kaufen Sie das Upgrade");
                    case Languages.Turkish:
                        return ("Yükseltmeyi satın alın");
                    case Languages.Georgian:
                        return ("შეიძინეთ განახლება");
                    case Languages.Russian:
                        return ("Купить обновление");
                    case Languages.Portuguese:
                    case Languages.Brazilian:
                        return ("Compre a atualização");
                    case Languages.Japanese:
                        return ("アップグレードを購入する");
                    case Languages.Arabic:
                        return ("شراء الترقية");
                    case Languages.Italian:
                        return ("Acquista l'aggiornamento");
                    case Languages.Ukrainian:
                        return ("Купіть оновлення");
                    case Languages.Polish:
                        return ("Kup aktualizację");
                    case Languages.Danish:
                        return ("Køb opgraderingen");
                    case Languages.Hungarian:
                        return ("Vásárolja meg a frissítést");
                    case Languages.Dutch:
                        return ("Koop de upgrade");
                    case Languages.Swedish:
                        return ("Köp uppgraderingen");
                    case Languages.Czech:
                        return ("Kupte si upgrade");
                    case Languages.Norwegian:
                        return ("Kjøp oppgraderingen");
                    case Languages.Vietnamese:
                        return ("Mua bản nâng cấp");
                    case Languages.Korean:
                        return ("업그레이드 구매");
                    case Languages.French:
                        return ("Achetez la mise à jour");
                }
                return ("Buy the upgrade");
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Buy the enterprise upgrade.
        /// </summary>
        public static string BuyEnterpriseRenewal
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return ("Compre la actualización empresarial");
                    case Languages.Chinese:
                        return ("购买企业升级");
                    case Languages.ChineseTrad:
                        return ("購買企業升級");
                    case Languages.German:
                        return ("Kaufen Sie das Enterprise-Upgrade");
                    case Languages.Turkish:
                        return ("Kurumsal yükseltmeyi satın alın");
                    case Languages.Georgian:
                        return ("შეიძინეთ საწარმოს განახლება");
                    case Languages.Russian:
                        return ("Купить корпоративное обновление");
                    case Languages.Portuguese:
                    case Languages.Brazilian:
                        return ("Compre a atualização corporativa");
                    case Languages.Japanese:
                        return ("エンタープライズアップグレードを購入する");
                    case Languages.Arabic:
                        return ("شراء ترقية المؤسسة");
                    case Languages.Italian:
                        return ("Acquista l'aggiornamento aziendale");
                    case Languages.Ukrainian:
                        return ("Купити оновлення підприємства");
                    case Languages.Polish:
                        return ("Kup uaktualnienie dla przedsiębiorstw");
                    case Languages.Danish:
                        return ("Køb virksomhedsopgraderingen");
                    case Languages.Hungarian:
                        return ("Vásárolja meg a vállalati frissítést");
                    case Languages.Dutch:
                        return ("Koop de enterprise-upgrade");
                    case Languages.Swedish:
                        return ("Köp företagsuppgraderingen");
                    case Languages.Czech:
                        return ("Kupte si podnikový upgrade");
                    case Languages.Norwegian:
                        return ("Kjøp bedriftsoppgraderingen");
                    case Languages.Vietnamese:
                        return ("Mua bản nâng cấp doanh nghiệp");
                    case Languages.Korean:
                        return ("기업용 업그레이드 구매");
                    case Languages.French:
                        return ("Acheter la mise à jour entreprise");
                }
                return ("Buy the enterprise upgrade");
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Activation key :.
        /// </summary>
        public static string ActivationKey
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return ("Clave de act&ivación :");
                    case Languages.Chinese:
                        return ("激活密钥(&I)");
                    case Languages.ChineseTrad:
                        return ("啟動金鑰(&I)");
                    case Languages.German:
                        return ("Akt&ivierungsschlüssel:");
                    case Languages.Turkish:
                        return ("Etk&inleştirme anahtarı :");
                    case Languages.Georgian:
                        return ("აქტ&ივაციის კოდი :");
                    case Languages.Russian:
                        return ("Ключ активации:");
                    case Languages.Portuguese:
                        return ("Chave de act&ivação :");
                    case Languages.Brazilian:
                        return ("Chave de at&ivação :");
                    case Languages.Japanese:
                        return ("ライセンスキー：");
                    case Languages.Arabic:
                        return ("مفتاح التفعيل :");
                    case Languages.Italian:
                        return ("Chia&ve di attivazione :");
                    case Languages.Ukrainian:
                        return ("&Ключ активації:");
                    case Languages.Polish:
                        return ("Klucz &aktywacji :");
                    case Languages.Danish:
                        return ("L&icenskode :");
                    case Languages.Hungarian:
                        return ("Aktiv&ációs kulcs :");
                    case Languages.Dutch:
                        return ("Act&ivatie code :");
                    case Languages.Swedish:
                        return ("Licenskod :");
                    case Languages.Czech:
                        return ("Akt&ivační klíč :");
                    case Languages.Norwegian:
                        return ("Akt&iveringsnøkkel :");
                    case Languages.Vietnamese:
                        return ("Khóa kích hoạt (&I):");
                    case Languages.Korean:
                        return ("활성화 키(&I):");
                    case Languages.French:
                        return ("Clé d'act&ivation :");
                }
                return ("Act&ivation key:");
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Activate.
        /// </summary>
        public static string Activate
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return ("Ac&tivar");
                    case Languages.Chinese:
                        return ("激活(&T)");
                    case Languages.ChineseTrad:
                        return ("啟動(&T)");
                    case Languages.German:
                        return ("Ak&tivieren");
                    case Languages.Turkish:
                        return ("E&tkinleştir");
                    case Languages.Georgian:
                        return ("აქტივაცია");
                    case Languages.Russian:
                        return ("Активировать");
                    case Languages.Portuguese:
                        return ("Ac&tivar");
                    case Languages.Brazilian:
                        return ("A&tivar");
                    case Languages.Japanese:
                        return ("ライセンス認証");
                    case Languages.Arabic:
                        return ("ن&شط");
                    case Languages.Italian:
                        return ("A&ttiva");
                    case Languages.Ukrainian:
                        return ("&Активувати");
                    case Languages.Polish:
                        return ("&Aktywuj");
                    case Languages.Danish:
                        return ("Ak&tivér");
                    case Languages.Hungarian:
                        return ("Ak&tiválás");
                    case Languages.Dutch:
                        return ("Ac&tiveren");
                    case Languages.Swedish:
                        return ("&Aktivera");
                    case Languages.Czech:
                        return ("Ak&tivovat");
                    case Languages.Norwegian:
                        return ("Ak&tiver");
                    case Languages.Vietnamese:
                        return ("Kích hoạ&t");
                    case Languages.Korean:
                        return ("활성화(&T)");
                    case Languages.French:
                        return ("Ac&tiver");
                }
                return ("Ac&tivate");
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Enter your activation key.
        /// </summary>
        public static string EnterActivationKey
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return ("Ingrese la clav&e de activación");
                    case Languages.Chinese:
                        return ("输入激活码(&E)");
                    case Languages.ChineseTrad:
                        return ("輸入啟動碼(&E)");
                    case Languages.German:
                        return ("Aktivi&erungsschlüssel eingeben");
                    case Languages.Turkish:
                        return ("&Etkinleştirme anahtarını giriniz");
                    case Languages.Georgian:
                        return ("&შეიყვანეთ აქტივაციის კოდი");
                    case Languages.Russian:
                        return ("&Введите ключ активации");
                    case Languages.Portuguese:
                        return ("Introduza a chav&e de activação");
                    case Languages.Brazilian:
                        return ("&Entre com a chave de ativação");
                    case Languages.Japanese:
                        return ("ライセンスキーの入力");
                    case Languages.Arabic:
                        return ("&ادخل مفتاح التنشيط");
                    case Languages.Italian:
                        return ("&Inserire la chiave di attivazione");
                    case Languages.Ukrainian:
                        return ("&Уведіть ключ активації");
                    case Languages.Polish:
                        return ("&Wprowadź klucz aktywacji");
                    case Languages.Danish:
                        return ("Indsæt lic&enskode");
                    case Languages.Hungarian:
                        return ("Aktivációs k&ulcs megadása");
                    case Languages.Dutch:
                        return ("G&eef de activatie code");
                    case Languages.Swedish:
                        return ("&Ange licenskod");
                    case Languages.Czech:
                        return ("&Vložte aktivační klíč");
                    case Languages.Norwegian:
                        return ("Skriv inn din aktiv&eringsnøkkel");
                    case Languages.Vietnamese:
                        return ("Nhập khóa kích hoạt (&E)");
                    case Languages.Korean:
                        return ("활성화 키 입력(&E)");
                    case Languages.French:
                        return ("S&aisir la clé d\'activation");
                }
                return ("&Enter your activation key");
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Upgrade to PRO!.
        /// </summary>
        public static string UpgradeToPro
        {
            get
            {
                switch (lang)
                {
                    case Languages.Russian:
                        return ("Обновить до версии PRO!");
                    case Languages.Portuguese:
                        return ("Actualizar para a versão PRO !");
                    case Languages.Brazilian:
                        return ("Atualizar para versão PRO !");
                    case Languages.Japanese:
                        return ("プロフェッショナル版にアップグレード");
                    case Languages.Arabic:
                        return ("الترقية الى نسخة احترافية");
                    case Languages.Italian:
                        return ("Aggiorna a PRO !");
                    case Languages.Spanish:
                        return ("Actualizar a la version PRO!");
                    case Languages.Chinese:
                        return ("升级为专业版");
                    case Languages.ChineseTrad:
                        return ("升級到專業版");
                    case Languages.German:
                        return ("Upgrade auf die PRO-Version!");
                    case Languages.Turkish:
                        return ("PRO\'ya yükselt!");
                    case Languages.Georgian:
                        return ("\'PRO\' ვერსიამდე განახლება");
                    case Languages.Ukrainian:
                        return ("Оновити до Професійної версії!");
                    case Languages.Polish:
                        return ("Zrób upgrade do PRO!");
                    case Languages.Danish:
                        return ("Opgradér til PRO!");
                    case Languages.Hungarian:
                        return ("Frissítés a PRO-ra !");
                    case Languages.Dutch:
                        return ("Upgrade naar PRO !");
                    case Languages.Swedish:
                        return ("Uppgradera till PRO!");
                    case Languages.Czech:
                        return ("Upgradujte na verzi PRO!");
                    case Languages.Norwegian:
                        return ("Oppgrader til PRO!");
                    case Languages.Vietnamese:
                        return ("Nâng cấp lên PRO!");
                    case Languages.Korean:
                        return ("PRO로 업그레이드!");
                    case Languages.French:
                        return ("Passez à la version PRO !");
                }
                return ("Upgrade to PRO!");
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to 30 days money-back guarantee.
        /// </summary>
        public static string MoneyBackGarantee
        {
            get
            {
                switch (lang)
                {
                    case Languages.French:
                        return ("Satisfait ou remboursé (30 jours)");
                    case Languages.Spanish:
                        return ("Si en 30 dias no está contento con la compra, le devolvemos el dinero");
                    case Languages.ChineseTrad:
                        return ("30天退款保證.");
                    case Languages.German:
                        return ("30 Tage Geld-zurück-Garantie");
                    case Languages.Turkish:
                        return ("30 günlük para iade garantisi.");
                    case Languages.Georgian:
                        return ("30 დღიანი ფულის დაბრუნების გარანტია.");
                    case Languages.Russian:
                        return ("30-дневная гарантия возврата денег.");
                    case Languages.Brazilian:
                        return ("Garantia de devolução do valor pago em até 30 dias.");
                    case Languages.Japanese:
                        return ("30日間の返金保証");
                    case Languages.Arabic:
                        return ("30 يوما ضمان استعادة الاموال.");
                    case Languages.Polish:
                        return ("Gwarantowany 30-dniowy okres zwrotu pieniędzy.");
                    case Languages.Hungarian:
                        return ("30 napos pénzvisszafizetési garancia.");
                    case Languages.Dutch:
                        return ("30 dagen geld-terug-garantie.");
                    case Languages.Swedish:
                        return ("30 dagars pengarna-tillbaka garanti.");
                    case Languages.Czech:
                        return ("30denní garance vrácení peněz.");
                    case Languages.Norwegian:
                        return ("30 dager pengene-tilbake garanti.");
                    case Languages.Vietnamese:
                        return ("Đảm bảo hoàn tiền trong 30 ngày.");
                    case Languages.Korean:
                        return ("30일 환불 보장.");
                }
                return ("30 days money-back guarantee.");
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to {0} tax included..
        /// </summary>
        public static string IncludingTax
        {
            get
            {
                switch (lang)
                {
                    case Languages.French:
                        return ("inclus {0} de TVA.");
                    case Languages.Spanish:
                        return ("IVA incluido.");
                    case Languages.ChineseTrad:
                        return ("{0} 含稅.");
                    case Languages.German:
                        return ("inkl {0} VAT.");
                    case Languages.Turkish:
                        return ("{0} vergi dahil");
                    case Languages.Georgian:
                        return ("{0} დღგს ჩათვლით.");
                    case Languages.Russian:
                        return ("{0} налог включён.");
                    case Languages.Brazilian:
                        return ("{0} impostos incluídos.");
                    case Languages.Japanese:
                        return ("{0}税抜価格.");
                    case Languages.Polish:
                        return ("Zawarte {0} VAT");
                    case Languages.Hungarian:
                        return ("{0} adót tartalmaz.");
                    case Languages.Dutch:
                        return ("{0} inclusief btw.");
                    case Languages.Swedish:
                        return ("{0} skatt ingår.");
                    case Languages.Czech:
                        return ("včetně {0} DPH.");
                    case Languages.Norwegian:
                        return ("{0} inkludert avgift.");
                    case Languages.Vietnamese:
                        return ("Đã bao gồm {0} tiền thuế.");
                    case Languages.Korean:
                        return ("세금 {0} 포함.");
                }
                return ("{0} tax included.");
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Click here to discover PRO version.
        /// </summary>
        public static string DiscoverProVersion
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return ("Pulse aquí para descubrir la versión PRO");
                    case Languages.Chinese:
                        return ("点击这里查找专业版");
                    case Languages.ChineseTrad:
                        return ("點擊這裡查找專業版");
                    case Languages.German:
                        return ("Klicken Sie hier, um mehr über die PRO-Version zu erfahren");
                    case Languages.Turkish:
                        return ("PRO sürümü incelemek için buraya tıklayınız");
                    case Languages.Georgian:
                        return ("\'PRO\' ვერსიის გასაცნობად, დააჭირეთ აქ");
                    case Languages.Russian:
                        return ("Щёлкните здесь, чтобы узнать о PRO версии");
                    case Languages.Portuguese:
                        return ("Clique aqui para descobrir a versão PRO");
                    case Languages.Brazilian:
                        return ("Clique aqui para descobrir a versão PRO");
                    case Languages.Japanese:
                        return ("プロフェッショナル版のお求めはこちらをクリックしてください");
                    case Languages.Arabic:
                        return ("انقر هنا لاكتشاف نسخة المحترف");
                    case Languages.Italian:
                        return ("Clicca qui per scoprire la versione PRO");
                    case Languages.Ukrainian:
                        return ("Притисніть тут, щоб дізнатись про Професійну версію");
                    case Languages.Polish:
                        return ("Naciśnij tutaj aby odkryć funkcje wersji PRO");
                    case Languages.Danish:
                        return ("Klik her og se PRO versionens fordele");
                    case Languages.Hungarian:
                        return ("Kattints ide a PRO változat felfedezéséhez");
                    case Languages.Dutch:
                        return ("Ontdek de PRO versie, klik hier");
                    case Languages.Swedish:
                        return ("Klicka här och om PRO versionens fördelar");
                    case Languages.Czech:
                        return ("Klikněte zde a zjistěte více o verzi PRO");
                    case Languages.Norwegian:
                        return ("Klikk her å vis PRO-versjonens fordeler");
                    case Languages.Vietnamese:
                        return ("Nhấp vào đây để khám phá phiên bản PRO");
                    case Languages.Korean:
                        return ("PRO 버전에 대해 알아보려면 여기를 클릭하세요");
                    case Languages.French:
                        return ("Cliquez ici pour découvrir la version PRO");
                }
                return ("Click here to discover PRO version");
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Test for free.
        /// </summary>
        public static string TestForFree
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return ("Prueba &gratis");
                    case Languages.Chinese:
                        return ("免费测试(&F)");
                    case Languages.ChineseTrad:
                        return ("免費測試(&F)");
                    case Languages.German:
                        return ("&Kostenlos testen");
                    case Languages.Turkish:
                        return ("Ücretsiz &dene");
                    case Languages.Georgian:
                        return ("&უფასოდ მოსინჯვა");
                    case Languages.Russian:
                        return ("Попробовать бесплатно");
                    case Languages.Portuguese:
                        return ("Testar &gratuitamente");
                    case Languages.Brazilian:
                        return ("Testar &gratuitamente");
                    case Languages.Japanese:
                        return ("無料で試す");
                    case Languages.Arabic:
                        return ("تجربة &مجانية");
                    case Languages.Italian:
                        return ("Prova &gratuitamente");
                    case Languages.Ukrainian:
                        return ("Спробувати &безкоштовно");
                    case Languages.Polish:
                        return ("Testuj za &darmo");
                    case Languages.Danish:
                        return ("Prøv gratis");
                    case Languages.Hungarian:
                        return ("Ingyenes kipró&bálás");
                    case Languages.Dutch:
                        return ("&Gratis testen");
                    case Languages.Swedish:
                        return ("& Prova gratis");
                    case Languages.Czech:
                        return ("Otestovat &zdarma");
                    case Languages.Norwegian:
                        return ("Pr&øv gratis");
                    case Languages.Vietnamese:
                        return ("Dùng thử miễn phí (&F)");
                    case Languages.Korean:
                        return ("무료 체험(&F)");
                    case Languages.French:
                        return ("Tester &gratuitement");
                }
                return ("Test for &free");
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Must not be empty.
        /// </summary>
        public static string MustNotBeEmpty
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return ("No debe estar vacia");
                    case Languages.Chinese:
                        return ("不能为空");
                    case Languages.ChineseTrad:
                        return ("不得空白");
                    case Languages.German:
                        return ("Darf nicht leer sein");
                    case Languages.Turkish:
                        return ("Boş olamaz");
                    case Languages.Georgian:
                        return ("არ უნდა იყოს ცარიელი");
                    case Languages.Russian:
                        return ("Это поле не должно быть пустым");
                    case Languages.Portuguese:
                        return ("Não pode estar vazio");
                    case Languages.Brazilian:
                        return ("Não pode estar vazio");
                    case Languages.Japanese:
                        return ("必須入力");
                    case Languages.Arabic:
                        return ("يجب الا يكون فارغا");
                    case Languages.Italian:
                        return ("Non può essere vuoto");
                    case Languages.Ukrainian:
                        return ("Не повинно бути порожнім");
                    case Languages.Polish:
                        return ("Nie może być puste");
                    case Languages.Danish:
                        return ("Skal udfyldes");
                    case Languages.Hungarian:
                        return ("Nem maradhat üresen");
                    case Languages.Dutch:
                        return ("Mag niet leeg zijn");
                    case Languages.Swedish:
                        return ("Får inte vara tomt");
                    case Languages.Czech:
                        return ("Nemůže být přázdné");
                    case Languages.Norwegian:
                        return ("Kan ikke være tom");
                    case Languages.Vietnamese:
                        return ("Không được để trống");
                    case Languages.Korean:
                        return ("비워 둘 수 없습니다");
                    case Languages.French:
                        return ("Ne doit pas être vide");
                }
                return ("Must not be empty");
            }
        }
    }



}
