/*
 * Supplies the localized text for one group of interface labels: the extend-background-color
 * option, the default image format, the account list and its add, remove and retry actions, and
 * the proxy-server settings. Each read-only static property reads the shared `lang` value on every
 * call and switches on it. It returns a literal for that language, or the English text from
 * `default` when no case matches. Nothing is cached, so a change to `lang` takes effect on the
 * next property read. An ampersand inside a literal marks the following character as the keyboard
 * access key when the string is shown on a WinForms control.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Label text for the option that extends the background color. Every translation except
        /// the German, Chinese and Japanese ones carries an ampersand, so the access-key letter
        /// differs from language to language; for example, Hungarian underlines "é" and Brazilian
        /// "l".
        /// </summary>
        public static string ExtendBckgColor
        {
            get
            {
                // `lang` is evaluated fresh each time the getter runs. If it holds a `Languages`
                // value with no case below, such as English or a value added later, control goes
                // to `default` and the English string is returned.
                switch (lang)
                {
                    case Languages.Spanish: return "Ampliar &color de fondo";
                    case Languages.Chinese: return "延伸背景颜色";
                    case Languages.ChineseTrad: return "延伸背景顏色";
                    case Languages.German: return "Hintergrundfarbe erweitern";
                    case Languages.Turkish: return "Arkaplan rengini &genişlet";
                    case Languages.Georgian: return "ფონის მრავალფეროვნება";
                    case Languages.Russian: return "Расширенные цв&ета фона";
                    case Languages.Portuguese: return "&Extender a cor de fundo";
                    case Languages.Brazilian: return "Amp&liar a cor de fundo";
                    case Languages.Japanese: return "背景色の拡張";
                    case Languages.Arabic: return "&تمدد لون الخلفية";
                    case Languages.Italian: return "&Estendi colore dello sfondo";
                    case Languages.Ukrainian: return "&Розширені кольори тла";
                    case Languages.Polish: return "&Rozszerz kolor tła";
                    case Languages.Danish: return "&Udvid baggrundsfarve";
                    case Languages.Hungarian: return "Hátt&érszín meghosszabbítása";
                    case Languages.Dutch: return "&Achtergrond kleur uitbreiden";
                    case Languages.Swedish: return "&Utöka färgbakgrund";
                    case Languages.Czech: return "&Rozšířit barvu pozadí";
                    case Languages.Norwegian: return "&Utvid bakgrunnsfarge";
                    // Vietnamese and Korean keep their native wording and append the access key as
                    // a parenthesized Latin letter "(&E)". That letter matches the English
                    // default's access key, so the same Alt shortcut works in those two languages.
                    case Languages.Vietnamese: return "Mở rộng màu nền (&E)";
                    case Languages.Korean: return "배경색 확장(&E)";
                    case Languages.French: return "&Etendre la couleur de fond";
                    // Fallback for every language not listed above. Adding a new `Languages`
                    // member therefore needs no change here to avoid an exception, but the new
                    // language will show this English text until a case is added.
                    default: return "&Extend background color";
                }
            }
        }

        /// <summary>
        /// Label text for the setting that picks the default image format. Most translations end in
        /// a colon, sometimes preceded by a space. These are literal characters of the returned
        /// string, so code that compares or trims these labels must allow for both forms.
        /// </summary>
        public static string DefaultFileFormat
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "&Formato de imagen predeterminado :";
                    // The Chinese and Traditional Chinese texts put the access key in parentheses
                    // after the words, "(&F)". With that pattern an Alt+F shortcut can exist even
                    // though no Latin letter appears in the label itself.
                    case Languages.Chinese: return "默认图像格式(&F)";
                    case Languages.ChineseTrad: return "預設圖片格式(&F)";
                    case Languages.German: return "Standard-Bild&format:";
                    case Languages.Turkish: return "Va&rsayılan resim biçimi :";
                    case Languages.Georgian: return "&სურათის ფორმატი :";
                    case Languages.Russian: return "Формат изображения по умолчанию:";
                    case Languages.Portuguese: return "&Formato da imagem por omissão :";
                    case Languages.Brazilian: return "&Formato padrão da imagem :";
                    // The Japanese label ends in a full-width colon, a different character from
                    // the ASCII colon used by most other entries. Any check for a trailing colon
                    // would have to test for both.
                    case Languages.Japanese: return "初期設定の画像形式：";
                    case Languages.Arabic: return "تنسيق الصورة اف&تراضي :";
                    case Languages.Italian: return "&Formato immagine predefinito :";
                    case Languages.Ukrainian: return "&Стандартний формат зображення:";
                    case Languages.Polish: return "&Domyślny format obrazu :";
                    case Languages.Danish: return "Standard&format :";
                    case Languages.Hungarian: return "Ala&pértelmezett képformátum :";
                    case Languages.Dutch: return "Standaard beeld &formaat";
                    case Languages.Swedish: return "&Standard bild &format :";
                    case Languages.Czech: return "&Výchozí formát obrázku :";
                    case Languages.Norwegian: return "Standard bildeformat :";
                    case Languages.Vietnamese: return "Định dạng ảnh mặc định:";
                    case Languages.Korean: return "기본 이미지 형식:";
                    case Languages.French: return "&Format d'image par défaut :";
                    // The English fallback for this label has no ampersand, so English users get
                    // no access key on it. The French and Italian texts do mark "F".
                    default: return "Default image format:";
                }
            }
        }

        /// <summary>
        /// Label text for the list of accounts. Nearly every translation marks an access key. In
        /// several of them the marked letter is "o", matching the English "Acc&amp;ounts", while
        /// others such as Turkish, Polish and Swedish mark a different letter that suits their own
        /// wording.
        /// </summary>
        public static string Accounts
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "C&uentas :";
                    // The Chinese text uses a full-width colon after the "(&O)" access-key suffix,
                    // while the Traditional Chinese text has no colon at all. Each entry is an
                    // independent literal with its own punctuation.
                    case Languages.Chinese: return "帐号(&O)：";
                    case Languages.ChineseTrad: return "帳號(&O)";
                    case Languages.German: return "K&onten:";
                    case Languages.Turkish: return "&Hesaplar :";
                    case Languages.Georgian: return "ანგარიშები :";
                    case Languages.Russian: return "Учётные записи:";
                    case Languages.Portuguese: return "C&ontas :";
                    case Languages.Brazilian: return "C&ontas :";
                    case Languages.Japanese: return "アカウント";
                    case Languages.Arabic: return "حسا&بات :";
                    case Languages.Italian: return "U&tenti :";
                    case Languages.Ukrainian: return "Об&лікові записи:";
                    case Languages.Polish: return "&Konta :";
                    case Languages.Danish: return "K&onti :";
                    case Languages.Hungarian: return "Fi&ókok :";
                    case Languages.Dutch: return "Acc&ounts :";
                    case Languages.Swedish: return "&Konton :";
                    case Languages.Czech: return "Úč&ty :";
                    case Languages.Norwegian: return "K&ontoer :";
                    case Languages.Vietnamese: return "Tài kh&oản:";
                    case Languages.Korean: return "계정(&O):";
                    case Languages.French: return "C&omptes :";
                    // English default, returned for any `lang` value not matched above; its access
                    // key is "o".
                    default: return "Acc&ounts:";
                }
            }
        }

        /// <summary>
        /// Explanatory text shown before the add-account action. No entry in this switch contains
        /// an ampersand, so none of these strings defines an access key. Most of them end in a
        /// colon, which is part of the returned text.
        /// </summary>
        public static string AccountAddExplanation
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Agregar una cuenta :";
                    case Languages.Chinese: return "添加帐号 :";
                    case Languages.ChineseTrad: return "新增帳號 :";
                    case Languages.German: return "Konto hinzufügen:";
                    case Languages.Turkish: return "Hesap ekle :";
                    case Languages.Georgian: return "ანგარიშის დამატება :";
                    case Languages.Russian: return "Добавить учётную запись:";
                    case Languages.Portuguese: return "Adicionar uma conta :";
                    case Languages.Brazilian: return "Adicionar uma conta :";
                    // The Japanese entry again uses the full-width colon rather than a space and
                    // ASCII colon.
                    case Languages.Japanese: return "アカウントを追加：";
                    case Languages.Arabic: return "اضافة حساب :";
                    case Languages.Italian: return "Aggiungi un utente :";
                    case Languages.Ukrainian: return "Додати обліковий запис:";
                    case Languages.Polish: return "Dodaj konto :";
                    case Languages.Danish: return "Tilføj konto :";
                    case Languages.Hungarian: return "Fiók hozzáadása :";
                    case Languages.Dutch: return "Een account toevoegen :";
                    case Languages.Swedish: return "Lägg till ett konto :";
                    case Languages.Czech: return "Přidat účet :";
                    case Languages.Norwegian: return "Legg til en konto :";
                    case Languages.Vietnamese: return "Thêm tài khoản:";
                    case Languages.Korean: return "계정 추가:";
                    case Languages.French: return "Ajouter un compte :";
                    // English fallback, used whenever `lang` matches none of the cases above.
                    default: return "Add an account:";
                }
            }
        }

        /// <summary>
        /// Caption for the add-account action. The entries are bare verbs with no ampersand and no
        /// colon in any language, so the caption works as short button text without any processing.
        /// </summary>
        public static string AccountAdd
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Agregar";
                    case Languages.Chinese: return "添加";
                    case Languages.ChineseTrad: return "新增";
                    case Languages.German: return "Hinzufügen";
                    case Languages.Turkish: return "Ekle";
                    case Languages.Georgian: return "დამატება";
                    case Languages.Russian: return "Добавить";
                    case Languages.Portuguese: return "Adicionar";
                    case Languages.Brazilian: return "Adicionar";
                    case Languages.Japanese: return "追加";
                    case Languages.Arabic: return "اضافة";
                    case Languages.Italian: return "Aggiungi";
                    case Languages.Ukrainian: return "Додати";
                    case Languages.Polish: return "Dodaj";
                    case Languages.Danish: return "Tilføj";
                    case Languages.Hungarian: return "Hozzáad";
                    case Languages.Dutch: return "Toevoegen";
                    case Languages.Swedish: return "Lägg till";
                    case Languages.Czech: return "Přidat";
                    case Languages.Norwegian: return "Legg til";
                    case Languages.Vietnamese: return "Thêm";
                    case Languages.Korean: return "추가";
                    case Languages.French: return "Ajouter";
                    // Returned for any language without its own case, including English.
                    default: return "Add";
                }
            }
        }


        /// <summary>
        /// Caption for removing an account. Most entries define an access key with an ampersand.
        /// The Japanese entry has none, and the Chinese, Traditional Chinese, Vietnamese and Korean
        /// entries use a parenthesized "(&amp;R)" suffix in place of an inline marker.
        /// </summary>
        public static string AccountRemove
        {
            get
            {
                switch (lang)
                {
                    // The Spanish entry names the object as well as the action, while the other
                    // entries here are a single verb, so its caption is noticeably longer than the
                    // rest.
                    case Languages.Spanish: return "&Eliminar cuenta";
                    case Languages.Chinese: return "移除(&R)";
                    case Languages.ChineseTrad: return "移除(&R)";
                    case Languages.German: return "Lö&schen";
                    case Languages.Turkish: return "&Kaldır";
                    case Languages.Georgian: return "&წაშლა";
                    case Languages.Russian: return "&Удалить";
                    case Languages.Portuguese: return "&Remover";
                    case Languages.Brazilian: return "&Remover";
                    case Languages.Japanese: return "削除";
                    case Languages.Arabic: return "&ازالة";
                    case Languages.Italian: return "&Rimuovi";
                    case Languages.Ukrainian: return "&Вилучити";
                    case Languages.Polish: return "&Usuń";
                    case Languages.Danish: return "&Fjern";
                    case Languages.Hungarian: return "Eltávo&lít";
                    case Languages.Dutch: return "&Verwijder";
                    case Languages.Swedish: return "&Ta bort";
                    case Languages.Czech: return "Odeb&rat";
                    case Languages.Norwegian: return "Fje&rn";
                    case Languages.Vietnamese: return "Xóa (&R)";
                    case Languages.Korean: return "제거(&R)";
                    case Languages.French: return "&Supprimer";
                    // English fallback with access key "R". Languages that fall through here get
                    // Alt+R.
                    default: return "&Remove";
                }
            }
        }

  

        /// <summary>
        /// Caption for the retry action. The access-key letter follows each language's own word,
        /// for example "r" in German and Portuguese, "ø" in Danish and Norwegian, and "Ú" in
        /// Hungarian.
        /// </summary>
        public static string Retry
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "&Reintentar";
                    case Languages.Chinese: return "重试(&R)";
                    case Languages.ChineseTrad: return "重試(&R)";
                    case Languages.German: return "Wiede&rholen";
                    case Languages.Turkish: return "&Tekrar Dene";
                    case Languages.Georgian: return "&სცადეთ ხელახლა";
                    case Languages.Russian: return "&Повторить";
                    case Languages.Portuguese: return "Tenta&r novamente";
                    case Languages.Brazilian: return "&Repetir";
                    // The Japanese entry has no ampersand, so no access key is defined for
                    // Japanese users on this caption.
                    case Languages.Japanese: return "再試行";
                    case Languages.Arabic: return "&اعادة المحاولة";
                    case Languages.Italian: return "&Riprova";
                    case Languages.Ukrainian: return "&Повторити";
                    case Languages.Polish: return "&Ponów";
                    case Languages.Danish: return "P&røv igen";
                    case Languages.Hungarian: return "&Újra";
                    case Languages.Dutch: return "&Opnieuw";
                    case Languages.Swedish: return "&Försök igen";
                    case Languages.Czech: return "&Znovu";
                    case Languages.Norwegian: return "P&røv på nytt";
                    case Languages.Vietnamese: return "Thử lại (&R)";
                    case Languages.Korean: return "다시 시도(&R)";
                    case Languages.French: return "&Recommencer";
                    // English default, used for any `lang` value without a case above.
                    default: return "&Retry";
                }
            }
        }

        /**************************************************************/
        /*****************    PROXY SERVER    *************************/
        /**************************************************************/
        public static string ConfigureProxyServer
        {
            // Heading text for the proxy-server settings, the first of four properties that follow
            // the same switch-on-`lang` pattern. Most entries mark the "p" of the word for proxy
            // as the access key, while Turkish and Hungarian mark "x".
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Configurar el &proxy";
                    case Languages.Chinese: return "配置代理服务器(&P)";
                    case Languages.ChineseTrad: return "設定代理伺服器(&P)";
                    case Languages.German: return "&Proxy-Server konfigurieren";
                    case Languages.Turkish: return "Pro&xy sunucusu ayarları";
                    case Languages.Georgian: return "&პროქსი სერვერის კონფიგურაცია";
                    // The Russian entry carries no ampersand, so this caption defines no access
                    // key in Russian.
                    case Languages.Russian: return "Настройки прокси-сервера";
                    case Languages.Portuguese: return "Configurar o &proxy";
                    case Languages.Brazilian: return "Configurar servidor &proxy";
                    case Languages.Japanese: return "プロキシサーバを設定";
                    case Languages.Arabic: return "تكوين &وكيل الخادم";
                    case Languages.Italian: return "Configura il server &proxy";
                    case Languages.Ukrainian: return "Налаштування &проксі-сервера";
                    case Languages.Polish: return "Konfiguruj serwer &proxy";
                    case Languages.Danish: return "Indstil &proxy";
                    case Languages.Hungarian: return "Pro&xy szerver beállítása";
                    case Languages.Dutch: return "Configureer de &proxy server";
                    case Languages.Swedish: return "Konfigurera &proxy";
                    case Languages.Czech: return "Konfigurace &proxy serveru";
                    case Languages.Norwegian: return "Konfigurer &proxy";
                    case Languages.Vietnamese: return "Cấu hình máy chủ &proxy";
                    case Languages.Korean: return "프록시 서버 구성(&P)";
                    case Languages.French: return "Configurer le serveur &proxy";
                    default: return "Configure &proxy server";
                }
            }
        }

        /// <summary>
        /// Text for the choice that takes proxy settings from Internet Explorer and is labeled as
        /// the default choice. The browser name is kept in Latin letters in most translations, with
        /// "(&amp;I)" or an inline "&amp;I" as the access key.
        /// </summary>
        public static string UseInternetExplorerSettingsDefault
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Utilizar la configuración de &Internet Explorer (predeterminado)";
                    case Languages.Chinese: return "使用IE设置（默认）(&I)";
                    case Languages.ChineseTrad: return "使用IE設定(預設) (&I)";
                    case Languages.German: return "Einstellungen des &Internet Explorers verwenden (Standard)";
                    case Languages.Turkish: return "&Internet Explorer ayarlarını kullan (varsayılan)";
                    case Languages.Georgian: return "Internet Explorer–ის პარამეტრების გამოყენება";
                    case Languages.Russian: return "Использовать настройки &Internet Explorer (по умолчанию)";
                    case Languages.Portuguese: return "Utilizar as configurações do Internet Explorer (por omissão)";
                    case Languages.Brazilian: return "Usar configurações do Internet Explorer (padrão)";
                    case Languages.Japanese: return "Internet Explorerの設定を使用する（初期設定）";
                    case Languages.Arabic: return "(استخدام اعدادات &انترنت اكسبلورر  (افتراضي";
                    case Languages.Italian: return "Usa le impostazioni di &Internet Explorer (predefinito)";
                    case Languages.Ukrainian: return "Використовувати налаштування &Internet Explorer (стандартно)";
                    case Languages.Polish: return "Użyj ustawień Internet Explorer (domyślne)";
                    // The Danish entry marks a lowercase "i" in "&internet". Access keys are
                    // matched without regard to case, so the shortcut is still Alt+I.
                    case Languages.Danish: return "Brug &internet Explorers indstillinger (standard)";
                    case Languages.Hungarian: return "I&nternet Explorer beállításainak használata (alapértelmezett)";
                    case Languages.Dutch: return "Gebruik &Internet Explorer instellingen (standaard)";
                    case Languages.Swedish: return "&Använd Internet Explorer inställningar (standard)";
                    case Languages.Czech: return "Použít nastavení &Internet Exploreru (výchozí)";
                    case Languages.Norwegian: return "Bruk &Internet Explorer-innstillinger (standard)";
                    case Languages.Vietnamese: return "Dùng cà&i đặt Internet Explorer (mặc định)";
                    case Languages.Korean: return "Internet Explorer 설정 사용(기본값)(&I)";
                    case Languages.French: return "Utiliser les paramètres &Internet Explorer (par défaut)";
                    // English fallback for any language without a case above.
                    default: return "Use &Internet Explorer settings (default)";
                }
            }
        }

        /// <summary>
        /// Text for the choice that authenticates with the current Windows account, labeled as the
        /// default. Most entries mark the "W" of "Windows" as the access key, either inline or as
        /// the suffix "(&amp;W)".
        /// </summary>
        public static string UseWindowsAccountDfault
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Utilizar la cuenta de &Windows (predeterminado)";
                    case Languages.Chinese: return "使用Window账户（默认）(&W)";
                    case Languages.ChineseTrad: return "使用Windows帳號(預設) (&W)";
                    case Languages.German: return "&Windows-Konto benutzen (Standard)";
                    case Languages.Turkish: return "&Windows hesabını kullan (varsayılan)";
                    case Languages.Georgian: return "&Windows-ის ანგარიშის გამოყენება";
                    case Languages.Russian: return "Использовать учётную запись &Windows (по умолчанию)";
                    case Languages.Portuguese: return "Usar conta do &Windows (por omissão)";
                    case Languages.Brazilian: return "Usar conta do &Windows (padrão)";
                    // The Japanese entry has no ampersand and uses full-width parentheses around
                    // its default marker. These characters are returned exactly as written.
                    case Languages.Japanese: return "Windowsアカウントを使用する（初期設定）";
                    case Languages.Arabic: return "استخدم حساب &ويندوز ( افتراضي )َ";
                    case Languages.Italian: return "Usa l'utente di &Windows (predefinito)";
                    case Languages.Ukrainian: return "Використовувати обліковий запис &Windows (стандартно)";
                    case Languages.Polish: return "Użyj konta &Windows (domyślnie)";
                    case Languages.Danish: return "Brug &Windowskonto (standard)";
                    case Languages.Hungarian: return "&Windows fiók használata (alapértelmezett)";
                    case Languages.Dutch: return "Gebruik &Windows account (standaard)";
                    case Languages.Swedish: return "&Använd Windows konto (standard)";
                    case Languages.Czech: return "Použít účet Windows (výchozí)";
                    case Languages.Norwegian: return "Bruk &Windows konto (standard)";
                    case Languages.Vietnamese: return "Dùng tài khoản &Windows (mặc định)";
                    case Languages.Korean: return "Windows 계정 사용(기본값)(&W)";
                    case Languages.French: return "Utiliser le compte &Windows (par défaut)";
                    // English fallback for any `lang` value not listed above; its access key is
                    // "W".
                    default: return "Use &Windows account (default)";
                }
            }
        }

        /// <summary>
        /// Text for the choice that lets the user enter proxy settings by hand. The access key is
        /// usually "m", the first letter of the word for manual in Romance and Germanic languages.
        /// Turkish, Georgian, Russian, Ukrainian, Dutch, Czech and Polish mark letters from their
        /// own wording instead.
        /// </summary>
        public static string ManualSettings
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Ajustes &manuales";
                    case Languages.Chinese: return "手动设置(&M)";
                    case Languages.ChineseTrad: return "手動設定(&M)";
                    case Languages.German: return "&Manuelle Einstellungen";
                    case Languages.Turkish: return "Ö&zel ayarlar";
                    case Languages.Georgian: return "პარამეტრების &არჩევა";
                    // The Russian and Ukrainian texts use a phrase for user settings rather than
                    // manual settings, and they place the access key on the first letter of that
                    // word.
                    case Languages.Russian: return "Настройки &пользователя";
                    case Languages.Portuguese: return "Configuração &manual";
                    case Languages.Brazilian: return "Configuração &manual";
                    case Languages.Japanese: return "手動設定";
                    case Languages.Arabic: return "&اعدادات يدوية";
                    case Languages.Italian: return "Impostazioni &Manuali";
                    case Languages.Ukrainian: return "Налаштування &користувача";
                    case Languages.Polish: return "Ustaw &ręcznie";
                    case Languages.Danish: return "&Manuelle indstillinger";
                    case Languages.Hungarian: return "&Kézi beállítások";
                    case Languages.Dutch: return "&Handmatige instellingen";
                    case Languages.Swedish: return "&Manuella inställningar";
                    case Languages.Czech: return "&Ruční nastavení";
                    case Languages.Norwegian: return "&Manuelle innstillinger";
                    case Languages.Vietnamese: return "Cài đặt thủ công (&M)";
                    case Languages.Korean: return "수동 설정(&M)";
                    case Languages.French: return "Réglages &manuels";
                    // English fallback for any language without its own case. It is also the last
                    // property in this group.
                    default: return "&Manual settings";
                }
            }
        }


    }

}
