/*
 * Supplies localized display strings for an install and startup settings area: a "start with
 * Windows" label, registry-policy labels and a name for each install type (Store, App Installer,
 * App Installer preview, manual MSIX, MSIX with an unreadable link, portable EXE and installed
 * EXE). Each static getter switches on lang every time it is read and returns a literal, so text
 * follows the current lang without caching or invalidation. Languages without a case fall through
 * to the English default. InstallTypeStore alone ignores lang. The getters share no state beyond
 * reading lang, so they can be called in any order.
 */
using System.Windows;
using System.Windows.Threading;
using System.Windows.Interop;
using System.Runtime.Serialization.Json;
using System.Management;
using System.Security.Cryptography;
using System.Windows.Controls;
using System.Xaml;
using SharpDX;
using SharpDX.Direct3D;
using SharpDX.Direct3D11;
using SharpDX.Direct2D1;
using SharpDX.DXGI;

using WinForms = System.Windows.Forms;
using D3D11 = SharpDX.Direct3D11;
using DXGI = SharpDX.DXGI;


namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Label for the option to launch with Windows. It is computed on every read, so a bound
        /// control only shows new text after the property is read again following a change of lang.
        /// </summary>
        public static string InstallStartWithWindows
        {
            get
            {
                // Example trace: with lang set to Languages.German the switch returns "Mit Windows
                // starten". If lang then becomes Languages.Japanese, the next read returns
                // "Windows と同時に起動", because nothing is stored between calls.
                switch (lang)
                {
                    case Languages.Vietnamese: return "Khởi động cùng Windows";
                    case Languages.Chinese: return "随 Windows 启动";
                    case Languages.ChineseTrad: return "隨 Windows 啟動";
                    case Languages.German: return "Mit Windows starten";
                    case Languages.Korean: return "Windows 시작 시 실행";
                    case Languages.Turkish: return "Windows ile başlat";
                    case Languages.Georgian: return "Windows-თან ერთად გაშვება";
                    case Languages.Spanish: return "Iniciar con Windows";
                    case Languages.Portuguese: return "Iniciar com o Windows";
                    // Portuguese and Brazilian are separate cases that happen to return the same
                    // text here. Editing one leaves the other unchanged, so both need updating if
                    // the wording should stay shared.
                    case Languages.Brazilian: return "Iniciar com o Windows";
                    case Languages.Russian: return "Запуск вместе с Windows";
                    case Languages.French: return "Démarrage avec Windows";
                    case Languages.Japanese: return "Windows と同時に起動";
                    case Languages.Arabic: return "البدء مع Windows";
                    case Languages.Italian: return "Avvia con Windows";
                    case Languages.Ukrainian: return "Запуск разом із Windows";
                    case Languages.Polish: return "Uruchamiaj z systemem Windows";
                    // Danish and Norwegian also return identical text through separate cases.
                    // Neither case falls through to the other.
                    case Languages.Danish: return "Start med Windows";
                    case Languages.Hungarian: return "Indítás a Windowszal";
                    case Languages.Dutch: return "Starten met Windows";
                    case Languages.Swedish: return "Starta med Windows";
                    case Languages.Czech: return "Spouštět se systémem Windows";
                    case Languages.Norwegian: return "Start med Windows";
                    // Reached for any Languages value that has no case above, so a language added
                    // to the enum gets this English text until a case is written for it.
                    default: return "Start with Windows";
                }
            }
        }
        /// <summary>
        /// Heading text for the registry-policies section. It follows the same shape as the other
        /// getters: one switch on lang, one literal per case, English as the default.
        /// </summary>
        public static string InstallRegistryPolicies
        {
            get
            {
                // Each case returns at once, so the order of cases has no effect on the result. A
                // duplicated case label would be a compile error rather than a silent override.
                switch (lang)
                {
                    case Languages.Vietnamese: return "Chính sách Registry";
                    case Languages.Chinese: return "注册表策略";
                    case Languages.ChineseTrad: return "登錄原則";
                    case Languages.German: return "Registrierungsrichtlinien";
                    case Languages.Korean: return "레지스트리 정책";
                    case Languages.Turkish: return "Kayıt defteri ilkeleri";
                    case Languages.Georgian: return "რეესტრის პოლიტიკები";
                    case Languages.Spanish: return "Directivas del Registro";
                    // European Portuguese uses "registo" and Brazilian uses "Registro". That is
                    // why these two cases differ here even though many other properties give them
                    // the same string.
                    case Languages.Portuguese: return "Políticas do registo";
                    case Languages.Brazilian: return "Políticas do Registro";
                    case Languages.Russian: return "Политики реестра";
                    case Languages.French: return "Stratégies du registre";
                    case Languages.Japanese: return "レジストリ ポリシー";
                    case Languages.Arabic: return "نُهج السجل";
                    case Languages.Italian: return "Criteri del Registro di sistema";
                    case Languages.Ukrainian: return "Політики реєстру";
                    case Languages.Polish: return "Zasady rejestru";
                    case Languages.Danish: return "Registreringsdatabasepolitikker";
                    case Languages.Hungarian: return "Beállításjegyzék-házirendek";
                    case Languages.Dutch: return "Registerbeleid";
                    case Languages.Swedish: return "Registerprinciper";
                    case Languages.Czech: return "Zásady registru";
                    case Languages.Norwegian: return "Registerpolicyer";
                    default: return "Registry policies";
                }
            }
        }
        /// <summary>
        /// Explanatory sentence shown with the registry policies. It is only text: nothing in this
        /// getter reads the registry or checks whether the process or machine is 64-bit.
        /// </summary>
        public static string InstallRegistryPoliciesInfo
        {
            get
            {
                switch (lang)
                {
                    // Every localized value is a full sentence with its own closing punctuation,
                    // so callers should show it as is and not add a period.
                    case Languages.Vietnamese: return "Giá trị hiện tại được lưu trong Registry 64 bit.";
                    case Languages.Chinese: return "存储在 64 位注册表中的当前值。";
                    case Languages.ChineseTrad: return "儲存在 64 位元登錄中的目前值。";
                    case Languages.German: return "Aktuelle Werte in der 64-Bit-Registrierung.";
                    case Languages.Korean: return "64비트 레지스트리에 저장된 현재 값입니다.";
                    case Languages.Turkish: return "64 bit kayıt defterinde depolanan geçerli değerler.";
                    case Languages.Georgian: return "64-ბიტიან რეესტრში შენახული მიმდინარე მნიშვნელობები.";
                    case Languages.Spanish: return "Valores actuales almacenados en el Registro de 64 bits.";
                    case Languages.Portuguese: return "Valores atuais armazenados no registo de 64 bits.";
                    case Languages.Brazilian: return "Valores atuais armazenados no Registro de 64 bits.";
                    case Languages.Russian: return "Текущие значения, хранящиеся в 64-разрядном реестре.";
                    case Languages.French: return "Valeurs actuelles enregistrées dans le registre 64 bits.";
                    case Languages.Japanese: return "64 ビット レジストリに格納されている現在の値。";
                    case Languages.Arabic: return "القيم الحالية المخزنة في السجل 64 بت.";
                    case Languages.Italian: return "Valori correnti archiviati nel Registro di sistema a 64 bit.";
                    case Languages.Ukrainian: return "Поточні значення, що зберігаються в 64-розрядному реєстрі.";
                    case Languages.Polish: return "Bieżące wartości zapisane w 64-bitowym rejestrze.";
                    case Languages.Danish: return "Aktuelle værdier, der er gemt i 64-bit-registreringsdatabasen.";
                    case Languages.Hungarian: return "A 64 bites beállításjegyzékben tárolt aktuális értékek.";
                    case Languages.Dutch: return "Huidige waarden die zijn opgeslagen in het 64-bits register.";
                    case Languages.Swedish: return "Aktuella värden som lagras i 64-bitarsregistret.";
                    case Languages.Czech: return "Aktuální hodnoty uložené v 64bitovém registru.";
                    case Languages.Norwegian: return "Gjeldende verdier lagret i 64-biters registeret.";
                    // English fallback, also returned for any lang value that has no case above.
                    default: return "Current values stored in the 64-bit registry.";
                }
            }
        }
        /// <summary>
        /// Placeholder for a policy that has no value. The parentheses are part of every returned
        /// string, so callers insert the result directly and do not add brackets.
        /// </summary>
        public static string InstallPolicyNotConfigured
        {
            get
            {
                switch (lang)
                {
                    // Example: with lang equal to Languages.Vietnamese this returns "(chưa cấu
                    // hình)", brackets included, and the same brackets appear in every other case.
                    case Languages.Vietnamese: return "(chưa cấu hình)";
                    case Languages.Chinese: return "(未配置)";
                    case Languages.ChineseTrad: return "(未設定)";
                    case Languages.German: return "(nicht konfiguriert)";
                    case Languages.Korean: return "(구성되지 않음)";
                    case Languages.Turkish: return "(yapılandırılmadı)";
                    case Languages.Georgian: return "(არ არის კონფიგურირებული)";
                    case Languages.Spanish: return "(no configurada)";
                    case Languages.Portuguese: return "(não configurada)";
                    case Languages.Brazilian: return "(não configurada)";
                    case Languages.Russian: return "(не задано)";
                    case Languages.French: return "(non configuré)";
                    case Languages.Japanese: return "(未構成)";
                    case Languages.Arabic: return "(غير مكوّن)";
                    case Languages.Italian: return "(non configurato)";
                    case Languages.Ukrainian: return "(не налаштовано)";
                    case Languages.Polish: return "(nie skonfigurowano)";
                    case Languages.Danish: return "(ikke konfigureret)";
                    case Languages.Hungarian: return "(nincs konfigurálva)";
                    case Languages.Dutch: return "(niet geconfigureerd)";
                    case Languages.Swedish: return "(inte konfigurerad)";
                    case Languages.Czech: return "(nenakonfigurováno)";
                    case Languages.Norwegian: return "(ikke konfigurert)";
                    // Default placeholder, returned when lang matches none of the cases above.
                    default: return "(not configured)";
                }
            }
        }
        /// <summary>
        /// The only property here that does not read lang: it returns the same product name in
        /// every language, so switching languages never changes this label.
        /// </summary>
        public static string InstallTypeStore
        {
            get
            {
                // The literal is returned directly, so each call gives the same text whatever the
                // UI language is.
                return "Microsoft Store";
            }
        }
        /// <summary>
        /// Label for the App Installer install type. The product name "App Installer" stays in
        /// English in every case, and only the bracketed package description is translated.
        /// </summary>
        public static string InstallTypeAppInstaller
        {
            get
            {
                // Example trace: lang equal to Languages.Dutch returns "App Installer
                // (MSIX-bundel)".
                switch (lang)
                {
                    case Languages.Vietnamese: return "App Installer (gói MSIX)";
                    case Languages.Chinese: return "App Installer (MSIX 捆绑包)";
                    case Languages.ChineseTrad: return "App Installer (MSIX 套件組合)";
                    case Languages.German: return "App Installer (MSIX-Bundle)";
                    // The Korean strings in this and the following App Installer properties put no
                    // space before the opening bracket, unlike the other languages. Keep that in
                    // mind when comparing or trimming these labels.
                    case Languages.Korean: return "App Installer(MSIX 번들)";
                    case Languages.Turkish: return "App Installer (MSIX paketi)";
                    case Languages.Georgian: return "App Installer (MSIX ნაკრები)";
                    case Languages.Spanish: return "App Installer (paquete MSIX)";
                    case Languages.Portuguese: return "App Installer (pacote MSIX)";
                    case Languages.Brazilian: return "App Installer (pacote MSIX)";
                    case Languages.Russian: return "App Installer (пакет MSIX)";
                    case Languages.Japanese: return "App Installer (MSIX バンドル)";
                    case Languages.Arabic: return "App Installer (حزمة MSIX)";
                    case Languages.Italian: return "App Installer (bundle MSIX)";
                    case Languages.Ukrainian: return "App Installer (пакет MSIX)";
                    case Languages.Polish: return "App Installer (pakiet MSIX)";
                    case Languages.Danish: return "App Installer (MSIX-pakke)";
                    case Languages.Hungarian: return "App Installer (MSIX-csomag)";
                    case Languages.Dutch: return "App Installer (MSIX-bundel)";
                    case Languages.Swedish: return "App Installer (MSIX-paket)";
                    case Languages.Czech: return "App Installer (sada MSIX)";
                    case Languages.Norwegian: return "App Installer (MSIX-pakke)";
                    default: return "App Installer (MSIX bundle)";
                }
            }
        }
        /// <summary>
        /// Label for the preview channel of the App Installer install type. It has the same shape
        /// as InstallTypeAppInstaller, with a channel phrase added after a comma.
        /// </summary>
        public static string InstallTypeAppInstallerPreview
        {
            get
            {
                switch (lang)
                {
                    // Each value keeps the order product name, channel phrase, then bracketed
                    // package type, so the text before the first separator matches the non-preview
                    // label. The Chinese, Japanese and Arabic cases use their own comma characters
                    // instead of an ASCII comma.
                    case Languages.Vietnamese: return "App Installer, kênh xem trước (gói MSIX)";
                    case Languages.Chinese: return "App Installer，预览通道 (MSIX 捆绑包)";
                    case Languages.ChineseTrad: return "App Installer，預覽通道 (MSIX 套件組合)";
                    case Languages.German: return "App Installer, Vorschaukanal (MSIX-Bundle)";
                    case Languages.Korean: return "App Installer, 미리 보기 채널(MSIX 번들)";
                    case Languages.Turkish: return "App Installer, önizleme kanalı (MSIX paketi)";
                    case Languages.Georgian: return "App Installer, წინასწარი ვერსიების არხი (MSIX ნაკრები)";
                    case Languages.Spanish: return "App Installer, canal de vista previa (paquete MSIX)";
                    case Languages.Portuguese: return "App Installer, canal de pré-visualização (pacote MSIX)";
                    case Languages.Brazilian: return "App Installer, canal de visualização (pacote MSIX)";
                    case Languages.Russian: return "App Installer, канал предварительных версий (пакет MSIX)";
                    case Languages.French: return "App Installer, canal préversion (MSIX bundle)";
                    case Languages.Japanese: return "App Installer、プレビュー チャネル (MSIX バンドル)";
                    case Languages.Arabic: return "App Installer، قناة المعاينة (حزمة MSIX)";
                    case Languages.Italian: return "App Installer, canale di anteprima (bundle MSIX)";
                    case Languages.Ukrainian: return "App Installer, канал попередніх версій (пакет MSIX)";
                    case Languages.Polish: return "App Installer, kanał wersji zapoznawczych (pakiet MSIX)";
                    case Languages.Danish: return "App Installer, prøvekanal (MSIX-pakke)";
                    case Languages.Hungarian: return "App Installer, előzetes csatorna (MSIX-csomag)";
                    case Languages.Dutch: return "App Installer, previewkanaal (MSIX-bundel)";
                    case Languages.Swedish: return "App Installer, förhandsversionskanal (MSIX-paket)";
                    case Languages.Czech: return "App Installer, kanál verzí Preview (sada MSIX)";
                    case Languages.Norwegian: return "App Installer, forhåndsversjonskanal (MSIX-pakke)";
                    // English fallback for any lang value that has no case above.
                    default: return "App Installer, preview channel (MSIX bundle)";
                }
            }
        }
        /// <summary>
        /// Label for an MSIX package that was installed by hand. In this property the wording is
        /// fully translated around the "MSIX" acronym.
        /// </summary>
        public static string InstallTypeMsix
        {
            get
            {
                // Example: lang equal to Languages.Czech returns "Ručně nainstalovaná sada MSIX".
                // Any Languages value not listed returns the English default below.
                switch (lang)
                {
                    case Languages.Vietnamese: return "Gói MSIX được cài thủ công";
                    case Languages.Chinese: return "手动安装的 MSIX 捆绑包";
                    case Languages.ChineseTrad: return "手動安裝的 MSIX 套件組合";
                    case Languages.German: return "Manuell installiertes MSIX-Bundle";
                    case Languages.Korean: return "수동으로 설치한 MSIX 번들";
                    case Languages.Turkish: return "El ile yüklenen MSIX paketi";
                    case Languages.Georgian: return "ხელით დაყენებული MSIX ნაკრები";
                    case Languages.Spanish: return "Paquete MSIX instalado manualmente";
                    case Languages.Portuguese: return "Pacote MSIX instalado manualmente";
                    case Languages.Brazilian: return "Pacote MSIX instalado manualmente";
                    case Languages.Russian: return "Пакет MSIX, установленный вручную";
                    case Languages.French: return "MSIX bundle installé manuellement";
                    case Languages.Japanese: return "手動でインストールされた MSIX バンドル";
                    case Languages.Arabic: return "حزمة MSIX مثبتة يدويًا";
                    case Languages.Italian: return "Bundle MSIX installato manualmente";
                    case Languages.Ukrainian: return "Пакет MSIX, інстальований вручну";
                    case Languages.Polish: return "Pakiet MSIX zainstalowany ręcznie";
                    case Languages.Danish: return "MSIX-pakke installeret manuelt";
                    case Languages.Hungarian: return "Manuálisan telepített MSIX-csomag";
                    case Languages.Dutch: return "Handmatig geïnstalleerde MSIX-bundel";
                    case Languages.Swedish: return "MSIX-paket installerat manuellt";
                    case Languages.Czech: return "Ručně nainstalovaná sada MSIX";
                    case Languages.Norwegian: return "MSIX-pakke installert manuelt";
                    // Default text, used whenever lang matches none of the cases.
                    default: return "MSIX bundle installed manually";
                }
            }
        }
        /// <summary>
        /// Label for an MSIX install whose App Installer link could not be read. The reason is
        /// given in brackets after the package name.
        /// </summary>
        public static string InstallTypeMsixUnknown
        {
            get
            {
                switch (lang)
                {
                    // As in the other App Installer strings, "App Installer" is left untranslated
                    // inside the bracketed reason.
                    case Languages.Vietnamese: return "Gói MSIX (không đọc được liên kết App Installer)";
                    case Languages.Chinese: return "MSIX 捆绑包 (无法读取 App Installer 链接)";
                    case Languages.ChineseTrad: return "MSIX 套件組合 (無法讀取 App Installer 連結)";
                    case Languages.German: return "MSIX-Bundle (App Installer-Link nicht lesbar)";
                    case Languages.Korean: return "MSIX 번들(App Installer 링크를 읽을 수 없음)";
                    case Languages.Turkish: return "MSIX paketi (App Installer bağlantısı okunamıyor)";
                    case Languages.Georgian: return "MSIX ნაკრები (App Installer-ის ბმული ვერ იკითხება)";
                    case Languages.Spanish: return "Paquete MSIX (no se puede leer el vínculo de App Installer)";
                    case Languages.Portuguese: return "Pacote MSIX (ligação do App Installer ilegível)";
                    case Languages.Brazilian: return "Pacote MSIX (link do App Installer ilegível)";
                    case Languages.Russian: return "Пакет MSIX (не удается прочитать ссылку App Installer)";
                    case Languages.French: return "MSIX bundle (lien App Installer illisible)";
                    case Languages.Japanese: return "MSIX バンドル (App Installer のリンクを読み取れません)";
                    case Languages.Arabic: return "حزمة MSIX (تعذرت قراءة ارتباط App Installer)";
                    case Languages.Italian: return "Bundle MSIX (collegamento App Installer illeggibile)";
                    case Languages.Ukrainian: return "Пакет MSIX (не вдається прочитати посилання App Installer)";
                    case Languages.Polish: return "Pakiet MSIX (nie można odczytać łącza App Installer)";
                    case Languages.Danish: return "MSIX-pakke (App Installer-link kan ikke læses)";
                    case Languages.Hungarian: return "MSIX-csomag (az App Installer-hivatkozás nem olvasható)";
                    case Languages.Dutch: return "MSIX-bundel (App Installer-koppeling onleesbaar)";
                    case Languages.Swedish: return "MSIX-paket (App Installer-länken kan inte läsas)";
                    case Languages.Czech: return "Sada MSIX (odkaz App Installer nelze přečíst)";
                    case Languages.Norwegian: return "MSIX-pakke (App Installer-koblingen kan ikke leses)";
                    // English fallback, returned when lang matches none of the cases above.
                    default: return "MSIX bundle (App Installer link unreadable)";
                }
            }
        }
        /// <summary>
        /// Label for the portable EXE install type. Like the other getters it reads lang on every
        /// access.
        /// </summary>
        public static string InstallTypeExePortable
        {
            get
            {
                // Example: Languages.Spanish, Languages.Portuguese and Languages.Brazilian all
                // return "EXE portátil" through three separate cases.
                switch (lang)
                {
                    case Languages.Vietnamese: return "EXE di động";
                    case Languages.Chinese: return "便携版 EXE";
                    case Languages.ChineseTrad: return "可攜式 EXE";
                    case Languages.German: return "Portable EXE";
                    case Languages.Korean: return "포터블 EXE";
                    case Languages.Turkish: return "Taşınabilir EXE";
                    case Languages.Georgian: return "პორტატული EXE";
                    case Languages.Spanish: return "EXE portátil";
                    case Languages.Portuguese: return "EXE portátil";
                    case Languages.Brazilian: return "EXE portátil";
                    case Languages.Russian: return "Портативная версия EXE";
                    case Languages.French: return "EXE portable";
                    case Languages.Japanese: return "ポータブル版 EXE";
                    case Languages.Arabic: return "EXE محمول";
                    case Languages.Italian: return "EXE portatile";
                    case Languages.Ukrainian: return "Портативна версія EXE";
                    case Languages.Polish: return "Przenośny plik EXE";
                    case Languages.Danish: return "Bærbar EXE";
                    case Languages.Hungarian: return "Hordozható EXE";
                    case Languages.Dutch: return "Draagbare EXE";
                    case Languages.Swedish: return "Portabel EXE";
                    case Languages.Czech: return "Přenosný EXE";
                    case Languages.Norwegian: return "Bærbar EXE";
                    // English default. The word order "EXE portable" matches
                    // InstallTypeExeInstalled's "EXE installed", so the two EXE labels read as a
                    // pair.
                    default: return "EXE portable";
                }
            }
        }
        /// <summary>
        /// Label for the installed EXE type, the counterpart of InstallTypeExePortable. Its cases
        /// line up with those in the portable getter.
        /// </summary>
        public static string InstallTypeExeInstalled
        {
            get
            {
                // Example trace: lang equal to Languages.Russian returns "Установленная версия
                // EXE", while the portable getter returns "Портативная версия EXE" for the same
                // lang.
                switch (lang)
                {
                    case Languages.Vietnamese: return "EXE đã cài đặt";
                    case Languages.Chinese: return "已安装的 EXE";
                    case Languages.ChineseTrad: return "已安裝的 EXE";
                    case Languages.German: return "Installierte EXE";
                    case Languages.Korean: return "설치된 EXE";
                    case Languages.Turkish: return "Yüklü EXE";
                    case Languages.Georgian: return "დაყენებული EXE";
                    case Languages.Spanish: return "EXE instalado";
                    case Languages.Portuguese: return "EXE instalado";
                    case Languages.Brazilian: return "EXE instalado";
                    case Languages.Russian: return "Установленная версия EXE";
                    case Languages.French: return "EXE installé";
                    case Languages.Japanese: return "インストール版 EXE";
                    case Languages.Arabic: return "EXE مثبت";
                    case Languages.Italian: return "EXE installato";
                    case Languages.Ukrainian: return "Інстальована версія EXE";
                    case Languages.Polish: return "Zainstalowany plik EXE";
                    case Languages.Danish: return "Installeret EXE";
                    case Languages.Hungarian: return "Telepített EXE";
                    case Languages.Dutch: return "Geïnstalleerde EXE";
                    case Languages.Swedish: return "Installerad EXE";
                    case Languages.Czech: return "Nainstalovaný EXE";
                    case Languages.Norwegian: return "Installert EXE";
                    // Returned for any lang value that has no case above, matching the fallback
                    // pattern used throughout this class.
                    default: return "EXE installed";
                }
            }
        }
    }
}
