namespace QuateTia.Screenpresso {
    public static partial class Resources2 {
        
        /// <summary>
        ///   Looks up a localized string similar to Direct connection.
        /// </summary>
        public static string ConnectionDirect {
            get {
                if(lang == Languages.Spanish) return "Conexión directa";
                if(lang == Languages.Chinese) return "直接连接";
                if(lang == Languages.ChineseTrad) return "直接連線";
                if(lang == Languages.German) return "Direkte Verbindung";
                if(lang == Languages.Turkish) return "Doğrudan bağlantı";
                if(lang == Languages.Georgian) return "პირდაპირი კავშირი";
                if(lang == Languages.Russian) return "Прямое подключение";
                if(lang == Languages.Portuguese) return "Ligação direta";
                if(lang == Languages.Brazilian) return "Conexão direta";
                if(lang == Languages.Japanese) return "直接接続";
                if(lang == Languages.Arabic) return "اتصال مباشر";
                if(lang == Languages.Italian) return "Connessione diretta";
                if(lang == Languages.Ukrainian) return "Пряме підключення";
                if(lang == Languages.Polish) return "Połączenie bezpośrednie";
                if(lang == Languages.Danish) return "Direkte forbindelse";
                if(lang == Languages.Hungarian) return "Közvetlen kapcsolat";
                if(lang == Languages.Dutch) return "Directe verbinding";
                if(lang == Languages.Swedish) return "Direktanslutning";
                if(lang == Languages.Czech) return "Přímé připojení";
                if(lang == Languages.Norwegian) return "Direkte tilkobling";
                if(lang == Languages.Vietnamese) return "Kết nối trực tiếp";
                if(lang == Languages.Korean) return "직접 연결";
                if (lang == Languages.French) return "Connexion directe";
                return "Direct connection";
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Proxy:.
        /// </summary>
        public static string ConnectionProxy {
            get {
                if (lang == Languages.Spanish) return "Proxy: ";
                if (lang == Languages.Chinese) return "代理: ";
                if (lang == Languages.ChineseTrad) return "Proxy: ";
                if (lang == Languages.German) return "Proxy: ";
                if (lang == Languages.Turkish) return "Ara sunucu: ";
                if (lang == Languages.Georgian) return "პროქსი: ";
                if (lang == Languages.Russian) return "Прокси-сервер: ";
                if (lang == Languages.Portuguese) return "Proxy: ";
                if (lang == Languages.Brazilian) return "Proxy: ";
                if (lang == Languages.Japanese) return "プロキシ: ";
                if (lang == Languages.Arabic) return "الوكيل: ";
                if (lang == Languages.Italian) return "Proxy: ";
                if (lang == Languages.Ukrainian) return "Проксі-сервер: ";
                if (lang == Languages.Polish) return "Serwer proxy: ";
                if (lang == Languages.Danish) return "Proxy: ";
                if (lang == Languages.Hungarian) return "Proxy: ";
                if (lang == Languages.Dutch) return "Proxy: ";
                if (lang == Languages.Swedish) return "Proxy: ";
                if (lang == Languages.Czech) return "Proxy: ";
                if (lang == Languages.Norwegian) return "Proxy: ";
                if (lang == Languages.Vietnamese) return "Proxy: ";
                if (lang == Languages.Korean) return "프록시: ";
                if (lang == Languages.French) return "Proxy : ";
                return "Proxy: ";
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Proxy: system defaults. If authentication fails, open the proxy configuration and select the Windows account.
        /// </summary>
        public static string ConnectionDefaultProxy {
            get {
                if (lang == Languages.Spanish) return "Proxy: valores predeterminados del sistema. Si la autenticación falla, abra la configuración del proxy y seleccione la cuenta de Windows.";
                if (lang == Languages.Chinese) return "代理: 系统默认设置。如果身份验证失败，请打开代理配置并选择 Windows 帐户。";
                if (lang == Languages.ChineseTrad) return "Proxy: 系統預設值。如果驗證失敗，請開啟 Proxy 設定並選取 Windows 帳戶。";
                if (lang == Languages.German) return "Proxy: Systemstandard. Wenn die Authentifizierung fehlschlägt, öffnen Sie die Proxykonfiguration und wählen Sie das Windows-Konto aus.";
                if (lang == Languages.Turkish) return "Ara sunucu: sistem varsayılanları. Kimlik doğrulama başarısız olursa ara sunucu yapılandırmasını açın ve Windows hesabını seçin.";
                if (lang == Languages.Georgian) return "პროქსი: სისტემის ნაგულისხმევი პარამეტრები. თუ ავთენტიფიკაცია ვერ მოხერხდა, გახსენით პროქსის კონფიგურაცია და აირჩიეთ Windows-ის ანგარიში.";
                if (lang == Languages.Russian) return "Прокси-сервер: системные настройки по умолчанию. Если проверка подлинности не проходит, откройте настройки прокси-сервера и выберите учетную запись Windows.";
                if (lang == Languages.Portuguese) return "Proxy: predefinições do sistema. Se a autenticação falhar, abra a configuração do proxy e selecione a conta do Windows.";
                if (lang == Languages.Brazilian) return "Proxy: padrões do sistema. Se a autenticação falhar, abra a configuração do proxy e selecione a conta do Windows.";
                if (lang == Languages.Japanese) return "プロキシ: システムの既定値。認証に失敗する場合は、プロキシ構成を開いて Windows アカウントを選択してください。";
                if (lang == Languages.Arabic) return "الوكيل: الإعدادات الافتراضية للنظام. إذا فشلت المصادقة، فافتح إعدادات الوكيل وحدد حساب Windows.";
                if (lang == Languages.Italian) return "Proxy: impostazioni predefinite di sistema. Se l'autenticazione non riesce, aprire la configurazione del proxy e selezionare l'account Windows.";
                if (lang == Languages.Ukrainian) return "Проксі-сервер: системні параметри за замовчуванням. Якщо автентифікація не вдається, відкрийте налаштування проксі-сервера та виберіть обліковий запис Windows.";
                if (lang == Languages.Polish) return "Serwer proxy: ustawienia domyślne systemu. Jeśli uwierzytelnianie się nie powiedzie, otwórz konfigurację serwera proxy i wybierz konto systemu Windows.";
                if (lang == Languages.Danish) return "Proxy: systemstandarder. Hvis godkendelsen mislykkes, skal du åbne proxykonfigurationen og vælge Windows-kontoen.";
                if (lang == Languages.Hungarian) return "Proxy: rendszer-alapértelmezések. Ha a hitelesítés sikertelen, nyissa meg a proxykonfigurációt, és válassza ki a Windows-fiókot.";
                if (lang == Languages.Dutch) return "Proxy: standaardinstellingen van het systeem. Als de verificatie mislukt, opent u de proxyconfiguratie en selecteert u het Windows-account.";
                if (lang == Languages.Swedish) return "Proxy: systemets standardinställningar. Om autentiseringen misslyckas öppnar du proxykonfigurationen och väljer Windows-kontot.";
                if (lang == Languages.Czech) return "Proxy: výchozí nastavení systému. Pokud ověření selže, otevřete konfiguraci proxy a vyberte účet Windows.";
                if (lang == Languages.Norwegian) return "Proxy: systemstandarder. Hvis godkjenningen mislykkes, åpner du proxykonfigurasjonen og velger Windows-kontoen.";
                if (lang == Languages.Vietnamese) return "Proxy: cài đặt mặc định của hệ thống. Nếu xác thực thất bại, mở cấu hình proxy và chọn tài khoản Windows.";
                if (lang == Languages.Korean) return "프록시: 시스템 기본값. 인증에 실패하면 프록시 구성을 열고 Windows 계정을 선택하세요.";
                if (lang == Languages.French) return "Proxy : paramètres système par défaut. Si l’authentification échoue, ouvrez la configuration du proxy et sélectionnez le compte Windows.";
                return "Proxy: system defaults. If authentication fails, open the proxy configuration and select the Windows account.";
            }
        }
    }
}
