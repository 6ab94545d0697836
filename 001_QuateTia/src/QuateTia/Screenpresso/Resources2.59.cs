/*
 * Returns three network-connection texts in the language held by lang. Each getter runs its switch
 * on every read, so a language change shows up on the next access with no cache to clear. All
 * three switches list the same language cases in the same order. The default branch supplies
 * English for any Languages value not listed. The default-proxy sentence opens with exactly the
 * label ConnectionProxy returns for the same language, so the two read consistently on screen.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Label for a connection with no proxy; unlike the other two properties it has no trailing
        /// colon or space.
        /// </summary>
        public static string ConnectionDirect
        {
            get
            {
                // lang is declared in another part of this partial class. Every case returns
                // directly, so there is no fall-through. Adding a language means adding one case
                // here and one in each of the two sibling properties.
                switch (lang)
                {
                    // Listing default first does not change matching in C#. It is taken only when
                    // no case label equals lang, for example for any Languages value that has no
                    // case here.
                    default: return "Direct connection";
                    case Languages.French: return "Connexion directe";
                    case Languages.Korean: return "직접 연결";
                    case Languages.Vietnamese: return "Kết nối trực tiếp";
                    case Languages.Spanish: return "Conexión directa";
                    case Languages.Chinese: return "直接连接";
                    case Languages.ChineseTrad: return "直接連線";
                    case Languages.German: return "Direkte Verbindung";
                    case Languages.Turkish: return "Doğrudan bağlantı";
                    case Languages.Georgian: return "პირდაპირი კავშირი";
                    case Languages.Russian: return "Прямое подключение";
                    case Languages.Portuguese: return "Ligação direta";
                    case Languages.Brazilian: return "Conexão direta";
                    case Languages.Japanese: return "直接接続";
                    case Languages.Arabic: return "اتصال مباشر";
                    case Languages.Italian: return "Connessione diretta";
                    case Languages.Ukrainian: return "Пряме підключення";
                    case Languages.Polish: return "Połączenie bezpośrednie";
                    case Languages.Danish: return "Direkte forbindelse";
                    case Languages.Hungarian: return "Közvetlen kapcsolat";
                    case Languages.Dutch: return "Directe verbinding";
                    case Languages.Swedish: return "Direktanslutning";
                    case Languages.Czech: return "Přímé připojení";
                    case Languages.Norwegian: return "Direkte tilkobling";
                }
            }
        }

        /// <summary>
        /// Prefix label ending in a colon and a space, so text placed right after it reads as
        /// "Proxy: value" without the caller adding a separator.
        /// </summary>
        public static string ConnectionProxy
        {
            get
            {
                switch (lang)
                {
                    // Many cases below return the same text as this default. Removing one of them
                    // would leave the output unchanged, since the default yields the same string.
                    default: return "Proxy: ";
                    // French puts a space before the colon, so this prefix is 8 characters against
                    // the English 7. Layout that measures the label should not assume a fixed
                    // width.
                    case Languages.French: return "Proxy : ";
                    case Languages.Korean: return "프록시: ";
                    case Languages.Vietnamese: return "Proxy: ";
                    case Languages.Spanish: return "Proxy: ";
                    case Languages.Chinese: return "代理: ";
                    case Languages.ChineseTrad: return "Proxy: ";
                    case Languages.German: return "Proxy: ";
                    case Languages.Turkish: return "Ara sunucu: ";
                    case Languages.Georgian: return "პროქსი: ";
                    // This label runs to 15 characters ("Прокси-сервер: "), about twice the
                    // English one, which is another reason not to size the label for English
                    // alone.
                    case Languages.Russian: return "Прокси-сервер: ";
                    case Languages.Portuguese: return "Proxy: ";
                    case Languages.Brazilian: return "Proxy: ";
                    case Languages.Japanese: return "プロキシ: ";
                    case Languages.Arabic: return "الوكيل: ";
                    case Languages.Italian: return "Proxy: ";
                    case Languages.Ukrainian: return "Проксі-сервер: ";
                    case Languages.Polish: return "Serwer proxy: ";
                    case Languages.Danish: return "Proxy: ";
                    case Languages.Hungarian: return "Proxy: ";
                    case Languages.Dutch: return "Proxy: ";
                    case Languages.Swedish: return "Proxy: ";
                    case Languages.Czech: return "Proxy: ";
                    case Languages.Norwegian: return "Proxy: ";
                }
            }
        }

        /// <summary>
        /// Shown when the system proxy settings are in use. Each translation starts with that
        /// language's ConnectionProxy text, for example French "Proxy : " or Turkish "Ara sunucu:
        /// ". It then advises choosing the Windows account if authentication fails. Keep that
        /// prefix in step when editing either property.
        /// </summary>
        public static string ConnectionDefaultProxy
        {
            get
            {
                switch (lang)
                {
                    default: return "Proxy: system defaults. If authentication fails, open the proxy configuration and select the Windows account.";
                    case Languages.French: return "Proxy : paramètres système par défaut. Si l’authentification échoue, ouvrez la configuration du proxy et sélectionnez le compte Windows.";
                    case Languages.Korean: return "프록시: 시스템 기본값. 인증에 실패하면 프록시 구성을 열고 Windows 계정을 선택하세요.";
                    case Languages.Vietnamese: return "Proxy: cài đặt mặc định của hệ thống. Nếu xác thực thất bại, mở cấu hình proxy và chọn tài khoản Windows.";
                    case Languages.Spanish: return "Proxy: valores predeterminados del sistema. Si la autenticación falla, abra la configuración del proxy y seleccione la cuenta de Windows.";
                    case Languages.Chinese: return "代理: 系统默认设置。如果身份验证失败，请打开代理配置并选择 Windows 帐户。";
                    // Traditional Chinese keeps the Latin word "Proxy" in the prefix, matching its
                    // ConnectionProxy case, while simplified Chinese uses 代理 in both.
                    case Languages.ChineseTrad: return "Proxy: 系統預設值。如果驗證失敗，請開啟 Proxy 設定並選取 Windows 帳戶。";
                    case Languages.German: return "Proxy: Systemstandard. Wenn die Authentifizierung fehlschlägt, öffnen Sie die Proxykonfiguration und wählen Sie das Windows-Konto aus.";
                    case Languages.Turkish: return "Ara sunucu: sistem varsayılanları. Kimlik doğrulama başarısız olursa ara sunucu yapılandırmasını açın ve Windows hesabını seçin.";
                    case Languages.Georgian: return "პროქსი: სისტემის ნაგულისხმევი პარამეტრები. თუ ავთენტიფიკაცია ვერ მოხერხდა, გახსენით პროქსის კონფიგურაცია და აირჩიეთ Windows-ის ანგარიში.";
                    case Languages.Russian: return "Прокси-сервер: системные настройки по умолчанию. Если проверка подлинности не проходит, откройте настройки прокси-сервера и выберите учетную запись Windows.";
                    case Languages.Portuguese: return "Proxy: predefinições do sistema. Se a autenticação falhar, abra a configuração do proxy e selecione a conta do Windows.";
                    case Languages.Brazilian: return "Proxy: padrões do sistema. Se a autenticação falhar, abra a configuração do proxy e selecione a conta do Windows.";
                    case Languages.Japanese: return "プロキシ: システムの既定値。認証に失敗する場合は、プロキシ構成を開いて Windows アカウントを選択してください。";
                    case Languages.Arabic: return "الوكيل: الإعدادات الافتراضية للنظام. إذا فشلت المصادقة، فافتح إعدادات الوكيل وحدد حساب Windows.";
                    case Languages.Italian: return "Proxy: impostazioni predefinite di sistema. Se l'autenticazione non riesce, aprire la configurazione del proxy e selezionare l'account Windows.";
                    case Languages.Ukrainian: return "Проксі-сервер: системні параметри за замовчуванням. Якщо автентифікація не вдається, відкрийте налаштування проксі-сервера та виберіть обліковий запис Windows.";
                    case Languages.Polish: return "Serwer proxy: ustawienia domyślne systemu. Jeśli uwierzytelnianie się nie powiedzie, otwórz konfigurację serwera proxy i wybierz konto systemu Windows.";
                    case Languages.Danish: return "Proxy: systemstandarder. Hvis godkendelsen mislykkes, skal du åbne proxykonfigurationen og vælge Windows-kontoen.";
                    case Languages.Hungarian: return "Proxy: rendszer-alapértelmezések. Ha a hitelesítés sikertelen, nyissa meg a proxykonfigurációt, és válassza ki a Windows-fiókot.";
                    case Languages.Dutch: return "Proxy: standaardinstellingen van het systeem. Als de verificatie mislukt, opent u de proxyconfiguratie en selecteert u het Windows-account.";
                    case Languages.Swedish: return "Proxy: systemets standardinställningar. Om autentiseringen misslyckas öppnar du proxykonfigurationen och väljer Windows-kontot.";
                    case Languages.Czech: return "Proxy: výchozí nastavení systému. Pokud ověření selže, otevřete konfiguraci proxy a vyberte účet Windows.";
                    // Every language listed in the other two switches also appears here, so no
                    // language falls back to English for one label while getting a translation for
                    // another.
                    case Languages.Norwegian: return "Proxy: systemstandarder. Hvis godkjenningen mislykkes, åpner du proxykonfigurasjonen og velger Windows-kontoen.";
                }
            }
        }
    }
}
