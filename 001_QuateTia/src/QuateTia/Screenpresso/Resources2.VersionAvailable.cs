namespace QuateTia.Screenpresso {
    using System;
    
    
    public static partial class Resources2 {

        /// <summary>
        ///   Returns a localized string similar to {0} is available.{1}Please upgrade to get the latest features and fixes!.
        /// </summary>
        public static string Version0IsAvailable1PleaseUpgradeToGetTheLatestNewFeaturesAndFixes {
            get {
                switch (lang) {
                    case Languages.French: return "La version {0} est disponible.{1}Veuillez mettre à jour pour obtenir les dernières fonctionnalités et correctifs !";
                    case Languages.Spanish: return "La version {0} está disponible.{1} Por favor, actualice para obtener las nuevas características y correcciones!";
                    case Languages.Chinese: return "{0}有新版本可用。{1}请更新以获取最新功能并修复！";
                    case Languages.ChineseTrad: return "{0} 有新版本可用.{1}請更新以取得最新功能及修復!";
                    case Languages.German: return "Version {0} ist verfügbar.{1}Bitte aktualisieren Sie auf diese Version, um die neuesten Funktionen und Fehlerbereinigungen zu erhalten!";
                    case Languages.Turkish: return "Sürüm {0} mevcut.{1}En son özellikleri ve düzeltmeleri almak için lütfen yükseltme yapınız!";
                    case Languages.Georgian: return "ხელმისაწვდომია ახალი ვერსია ({0}). {1}ახალი შესაძლებლობების მისაღებად და შეცდომების გამოსასწორებლად, გთხოვთ, გააუმჯობესოთ პროგრამა";
                    case Languages.Russian: return "Доступна версия {0}.{1}Пожалуйста, обновитесь, чтобы получить новые возможности и исправление ошибок!";
                    case Languages.Portuguese: return "A versão {0} está disponível.{1}Actualize-se, para obter correções e novas funcionalidades!";
                    case Languages.Brazilian: return "A versão {0} está disponível.{1} Por favor, atualize para obter as mais novas correções e funções!";
                    case Languages.Japanese: return "バージョン {0} がリリースされました。{1}最新機能を利用するには、アップデートしてください！";
                    case Languages.Arabic: return "اصدار جديد من {0} متوفر للتحميل.{1}الرجاء القيام بالترقية للحصول على اخر التطويرات والتحسينات";
                    case Languages.Italian: return "La versione {0} è disponibile.{1}Per favore aggiorna il programma per avere nuove funzioni e correzioni";
                    case Languages.Ukrainian: return "Доступна версія {0}.{1}Будь ласка, оновіться, щоб отримати найновіші можливості та виправлення!";
                    case Languages.Polish: return "Wersja {0} jest dostępna. {1}Proszę zaktualizować aby móc wykorzystać najnowsze funkcje i łatki";
                    case Languages.Danish: return "Version {0} er udgivet. {1}Opdater for at få glæde af nye funktioner og rettede fejl!";
                    case Languages.Hungarian: return "A(z) {0} verzió elérhető. {1}Kérlek frissíts a legújabb lehetőségek és javítások használatához!";
                    case Languages.Dutch: return "Versie {0} is beschikbaar. {1} Upgrade om de laatste mogelijkheden en herstellingen op te halen!";
                    case Languages.Swedish: return "Version {0} är tillgänglig. {1} Var god uppgradera för att få de senaste funktionerna och korrigeringar!";
                    case Languages.Czech: return "Verze {0} je dostupná.\nUpgradujte na poslední verzi a získejte nejnovější funkce a opravy!";
                    case Languages.Norwegian: return "Version {0} er tilgjengelig.{1}Vennligst oppgrader for å få de nyeste funksjoner og reparasjoner!";
                    case Languages.Korean: return "버전 {0}을(를) 사용할 수 있습니다.{1}최신 기능과 수정 사항을 이용하려면 업그레이드하세요!";
                    case Languages.Vietnamese: return "Đã có phiên bản {0}.{1}Hãy nâng cấp để nhận các tính năng và bản sửa lỗi mới nhất!";
                    default: return "Version {0} is available.{1}Please upgrade to get the latest features and fixes!";
                };
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to Version {0} is available (you are running version {1}).{2}Please upgrade to get the latest features and fixes!.
        /// </summary>
        public static string Version0IsAvailable1PleaseUpgradeToGetTheLatestNewFeaturesAndFixes2 {
            get {
                switch (lang) {
                    case Languages.French: return "La version {0} est disponible (vous utilisez la version {1}).{2}Veuillez mettre à jour pour obtenir les dernières fonctionnalités et correctifs!";
                    case Languages.Spanish: return "La versión {0} ya está disponible (está utilizando la versión {1}).{2}¡Por favor, actualice para obtener las últimas funciones y correcciones!";
                    case Languages.ChineseTrad: return "版本 {0} 可用 (您當前版本 {1}).{2}請更新以獲取最新功能和修復！";
                    case Languages.Turkish: return "{0} sürümü şimdi mevcut ({1} sürümünü çalıştırıyorsunuz).{2}En son özellikleri ve düzeltmeleri almak için lütfen sürümünüzü yükseltiniz!";
                    case Languages.Georgian: return "ხელმისაწვდომია {0} ვერსია (თქვენ იყენებთ {1} ვერსიას).{2}ახალი ფუნქციონალის დასამატებლად და ძველი პრობლემების მოსაგვარებლად პროგრამა უნდა განაახლოთ უახლეს ვერსიამდე!";
                    case Languages.Russian: return "Доступна версия {0} (Вы используете версию {1}).{2}Обновитесь, чтобы получить последние функции и исправления!";
                    case Languages.Brazilian: return "Versão {0} está disponívele (sua versão atual é {1}).{2}Por favor, atualize para obter as últimas funcionalidades e correções!";
                    case Languages.Japanese: return "バージョン {0} が公開されました。(利用中のバージョンは {1} です)。{2}最新版にアップデートしてください。";
                    case Languages.Polish: return "Wersja {0} jest już dostępna (używasz wersji {1}). {2}Prosimy o aktualizację aby mieć dostęp do najnowszych funkcji i poprawek!";
                    case Languages.Hungarian: return "A(z) {0} verzió már elérhető (jelenleg {1} verziót használ).{2}Kérlek, frissíts a legújabb lehetőségek és javítások beszerzéséhez!";
                    case Languages.Dutch: return "Versie {0} is nu beschikbaar (u gebruikt versie {1}).{2}Upgrade om de nieuwste functies en oplossingen te krijgen!";
                    case Languages.Swedish: return "Version {0} är nu tillgänglig (du kör version {1}).{2}Uppgradera för att få de senaste funktionerna och korrigeringarna!";
                    case Languages.Czech: return "Nyní je k dispozici verze {0} (používáte verzi {1}).{2}Prosím, aktualizujte, abyste získali nejnovější funkce a opravy!";
                    case Languages.Norwegian: return "Versjon {0} er nå tilgjengelig (du kjører versjon {1}).{2}Vennligst oppgrader for å få de nyeste funksjonene og rettelsene!";
                    case Languages.Korean: return "버전 {0}을(를) 사용할 수 있습니다(현재 버전: {1}).{2}최신 기능과 수정 사항을 이용하려면 업그레이드하세요!";
                    case Languages.Vietnamese: return "Đã có phiên bản {0} (bạn đang dùng phiên bản {1}).{2}Hãy nâng cấp để nhận các tính năng và bản sửa lỗi mới nhất!";
                    default: return "Version {0} is now available (you are running version {1}).{2}Please upgrade to get the latest features and fixes!";
                };
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to Version {0} is available.{1}Upgrading to this new major version requires purchase of a new license..
        /// </summary>
        public static string Version0IsAvailableUpgradingToThisNewMajorVersionRequiresPurchaseOfANewLicense {
            get {
                switch (lang) {
                    case Languages.French: return "La version {0} est disponible.{1}Mettre à jour vers cette nouvelle version majeur requière l\'achat d\'une nouvelle licence.";
                    case Languages.Spanish: return "La versión {0} está disponible.{1}La actualización a esta nueva versión principal requiere la compra de una nueva licencia.";
                    case Languages.ChineseTrad: return "版本 {0} 可用.{1}要昇級到這個新的主要版本, 需要購買新的許可證.";
                    case Languages.German: return "Version {0} ist verfügbar.{1}Wenn Sie auf diese neue Version aktualisieren, müssen Sie eine neue Lizenz erwerben.";
                    case Languages.Turkish: return "Sürüm {0} mevcuttur. Bu yeni ana sürüme yükseltme için yeni bir lisans satın alınması gerekir.";
                    case Languages.Georgian: return "ხელმისაწვდომია {0} ვერსია.{1}ამ ვერსიის მისაღებად საჭროა შეიძინოთ ახალი ლიცენზია!";
                    case Languages.Russian: return "Доступна версия {0}.{1} Чтобы обновиться до этой новой основной версии нужно купить новую лицензию.";
                    case Languages.Brazilian: return "Versão {0} disponível.{1} Atualizar para esta versão superior requer a compra de uma nova licença.";
                    case Languages.Japanese: return "新しいバージョン{0}が利用可能です。メジャーバージョンのアップデートには、新しいライセンスが必要になります。";
                    case Languages.Italian: return "E\' disponibile la versione {0}.{1} L\'aggiornamento a questa buova versione richiede l\'acquisto di una nuova licenza.";
                    case Languages.Polish: return "Wersja {0} jest dostępna.{1}Aktualizacja do tej nowej wersji wymaga zakupu nowej licencji.";
                    case Languages.Hungarian: return "{0} verzió elérhető.{1}A frissítés erre a fő verzióra egy új licensz megvásárlását igényli.";
                    case Languages.Dutch: return "Versie {0} is beschikbaar.{1} Upgraden naar deze nieuwe hoofdversie vereist de aanschaf van een nieuwe licentie.";
                    case Languages.Swedish: return "Version {0} är tillgänglig.{1} För att uppgradera till denna nya större version krävs köp av en ny licens.";
                    case Languages.Czech: return "Verze {0} je dostupná.{1}Upgradování na tuto hlavní verzi vyžaduje zakoupení nové licence.";
                    case Languages.Norwegian: return "Versjon {0} er tilgjengelig.{1}Oppgradering til denne nye hovedversjonen krever kjøp av en ny lisens.";
                    case Languages.Korean: return "버전 {0}을(를) 사용할 수 있습니다.{1}이 새로운 주 버전으로 업그레이드하려면 새 라이선스를 구매해야 합니다.";
                    case Languages.Vietnamese: return "Đã có phiên bản {0}.{1}Nâng cấp lên phiên bản chính mới này yêu cầu mua giấy phép mới.";
                    default: return "Version {0} is available.{1}Upgrading to this new major version requires purchase of a new license.";
                };
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to You cannot ignore live update anymore.
        ///Please enable your Internet connection and click the retry button
        ///or download a new version of the software from official Web site:
        ///{0}.
        /// </summary>
        public static string YouCannotIgnoreLiveUpdateAnymore0 {
            get {
                switch (lang) {
                    case Languages.French: return "Vous ne pouvez plus ignorer la mise à jour automatique.\nVeuillez activer votre connexion Internet puis cliquer sur le bouton ré-essayer\nou téléchargez une nouvelle version de Screenpresso depuis le site Web:\n{0}";
                    case Languages.Spanish: return "No ignore la actualización automatica.\nPor favor habilite su conexión a Internet y pulse el botón reintentar\no descarge una nueva versión de Screenpresso desde el sitio Web oficial:\n{0}";
                    case Languages.Chinese: return "你不能忽略在线更新。\n请联网并下载最新版的软件 {0}";
                    case Languages.ChineseTrad: return "你無法忽略線上更新.\n請連上網際網路並重新下載最新版本的軟體  {0}";
                    case Languages.German: return "Sie dürfen die automatische Aktualisierung nicht länger ignorieren.\nBitte aktivieren Sie die Internetverbindung und wiederholen Sie die Aktualisierung \noder laden Sie eine neue Version von der offiziellen Webseite herunter:\n{0}";
                    case Languages.Turkish: return "Anında güncellemeyi artık göz ardı edemezsiniz.\nLütfen İnternet bağlantınızı etkinleştirin ve Yeniden Dene\'ye tıklayanız\nveya yazılımın yeni sürümünü resmi Web sitesinden indirin:\n{0}";
                    case Languages.Georgian: return "პირდაპირი განახლების უგულებელყოფა აღარ შეგიძლიათ\nგთხოვთ, ჩართეთ ინტერნეტ კავშირი და დააჭირეთ ღილაკს ხელახლა ცდა\nან გადმოწერეთ პროგრამის ბოლო ვერსია ოფიციალური ვებ–გვერდიდან:\n{0}";
                    case Languages.Russian: return "Вы больше не можете игнорировать быстрое обновление.\nПожалуйста, подключите интернет и нажмите кнопку для повторной попытки\nили загрузите новую версию программы с официального Web сайта:\n{0}";
                    case Languages.Portuguese: return "Não pode continuar a ignorar a actualização automática.\nActive a ligação à Internet e tente novamente\nou descarregue uma nova versão do software a partir do endereço oficial:\n{0}";
                    case Languages.Brazilian: return "Você não pode mais ignorar a atualização automática.\nPor favor, ative sua conexão com a Internet e clique no botão tentar novamente\n ou baixe uma nova versão do software no endereço:\n{0}";
                    case Languages.Japanese: return "Live Updateの実行が必要です。インターネット接続を有効にし、再試行ボタンをクリックしてください。または、最新バージョンを公式サイトから購入してください:\n{0}";
                    case Languages.Arabic: return "لايمكنك تجاهل التحديث التلقائي.\nالرجاء اتصل بالانترنت ثم اضغط رز اعادة\nاو حمل نسخة حديثة من البرنامج من الموقع الرسمي\n{0}";
                    case Languages.Italian: return "Non puoi più ignorare l\'aggiornamento automatico.\nPer favore attiva la tua connessione ad internet e clicca sul bottone Riprova\no scarica la nuova versione del programma dal sito web ufficiale:\n{0}";
                    case Languages.Ukrainian: return "Ви більше не можете ігнорувати „живе“ оновлення.\nБудь ласка, увімкніть Ваше Інтернет-з’єднання і натисніть кнопку повтору\nабо завантажте нову версію програми з офіційного сайту:\n{0}";
                    case Languages.Polish: return "Nie możesz ignorować automatycznych aktualizacji dłużej.\nProszę włączyć połączenie z internetem i nacisnąć przycisk ponów\nlub pobrać nową wersję programu z oficjalnej strony:\n{0}";
                    case Languages.Danish: return "Du kan ikke længere ignorere automatisk opdatering\nAktivér din internetforbindelse og klik \'prøv igen\',\neller download en ny udgave af programmet fra:\n{0}";
                    case Languages.Hungarian: return "Nem hagyhatod ki tovább az automatikus frissítést.\nKérlek engedélyezd az internetkapcsolatot és kattints az Újra gombra\nvagy töltsd le a szoftver legújabb verzióját a hivatalos honlapról:\n{0}";
                    case Languages.Dutch: return "U kunt live update niet langer negeren.\nMaak verbinding met internet en klik op de herhaal knop\nof download een nieuwe versie van de software van de officiele website:\n{0}";
                    case Languages.Swedish: return "Du kan inte ignorera automatisk uppdatering längre.\nVälj aktivera din Internetanslutning och klicka på försöksknappen\neller ladda ner en ny version av programvaran från den officiella webbplatsen:\n{0}";
                    case Languages.Czech: return "Nemůžete jíž dále ignorovat update.\nPovolte vaše připojení k internetu a klikněte na tlačítko znovu\nnebo stáhněte novou verzi programu z oficiálních stránek:\n{0}";
                    case Languages.Norwegian: return "Du kan ikke ignorere live-oppdatering mer.\nVennligst aktiver Internett-tilkoblingen din og klikk på Forsøk igjen-knappen\neller last ned en ny versjon av programvaren fra den offisielle nettsiden:\n{0}";
                    case Languages.Korean: return "더 이상 자동 업데이트를 건너뛸 수 없습니다.\n인터넷에 연결한 후 다시 시도 버튼을 클릭하거나\n공식 웹사이트에서 새 버전을 다운로드하세요:\n{0}";
                    case Languages.Vietnamese: return "Bạn không thể tiếp tục bỏ qua cập nhật tự động.\nHãy bật kết nối Internet rồi nhấp nút thử lại\nhoặc tải phiên bản mới từ trang web chính thức:\n{0}";
                    default: return "You cannot ignore live update anymore.\nPlease enable your Internet connection and click the retry button\nor download a new version of the software from official Web site:\n{0}";
                };
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to Drawing options.
        /// </summary>
        public static string DrawingOptions {
            get {
                switch (lang) {
                    case Languages.French: return "Options de dessin";
                    case Languages.Spanish: return "Opciones de diseño";
                    case Languages.Chinese: return "画图选项";
                    case Languages.ChineseTrad: return "繪圖選項";
                    case Languages.German: return "Formatierung";
                    case Languages.Turkish: return "Çizim seçenekleri";
                    case Languages.Georgian: return "ხატვის პარამეტრები";
                    case Languages.Russian: return "Настройки панели рисования";
                    case Languages.Portuguese: return "Opções de desenho";
                    case Languages.Brazilian: return "Opções de desenho";
                    case Languages.Japanese: return "描画オプション";
                    case Languages.Arabic: return "خيارات الرسم";
                    case Languages.Italian: return "Opzioni disegno";
                    case Languages.Ukrainian: return "Опції малювання";
                    case Languages.Polish: return "Opcje rysowania";
                    case Languages.Danish: return "Tegneindstillinger";
                    case Languages.Hungarian: return "Rajzolási beállítások";
                    case Languages.Dutch: return "Teken instellingen";
                    case Languages.Swedish: return "Ritningsalternativ";
                    case Languages.Czech: return "Možnosti kreslení";
                    case Languages.Norwegian: return "Tegne-alternativer";
                    case Languages.Korean: return "그리기 옵션";
                    case Languages.Vietnamese: return "Tùy chọn vẽ";
                    default: return "Drawing options";
                };
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to Blur level:.
        /// </summary>
        public static string BlurLevel {
            get {
                switch (lang) {
                    case Languages.French: return "&Niveau de flou :";
                    case Languages.Spanish: return "&Niveles de desenfoque :";
                    case Languages.Chinese: return "模糊程度(&B)";
                    case Languages.ChineseTrad: return "模糊程度(&B)";
                    case Languages.German: return "&Verwischen Stärke:";
                    case Languages.Turkish: return "&Bulanıklık seviyesi :";
                    case Languages.Georgian: return "&დაბინდვის დონე :";
                    case Languages.Russian: return "&Размытость изображения:";
                    case Languages.Portuguese: return "&Nível de desfocagem :";
                    case Languages.Brazilian: return "Ní&vel do borrado:";
                    case Languages.Japanese: return "ぼかしレベル：";
                    case Languages.Arabic: return "&مستوى التموية";
                    case Languages.Italian: return "Li&vello sfocatura :";
                    case Languages.Ukrainian: return "&Рівень затьмарення:";
                    case Languages.Polish: return "Poziom zamazania :";
                    case Languages.Danish: return "&Sløringsniveau :g";
                    case Languages.Hungarian: return "El&mosási szint :";
                    case Languages.Dutch: return "Onscherpte markeren :";
                    case Languages.Swedish: return "&Oskärpe nivå :";
                    case Languages.Czech: return "Úroveň &rozmazání :";
                    case Languages.Norwegian: return "Uskarphet niv&å :";
                    case Languages.Korean: return "흐림 정도(&B):";
                    case Languages.Vietnamese: return "Mức độ làm mờ (&B):";
                    default: return "&Blur level:";
                };
            }
        }

        /// <summary>
        ///   Returns a localized string similar to Set Default.
        /// </summary>
        public static string SetDefault {
            get {
                switch (lang) {
                    case Languages.French: return "Par &défaut";
                    case Languages.Spanish: return "Establecer pre&determinado";
                    case Languages.Chinese: return "设置为默认值(&D)";
                    case Languages.ChineseTrad: return "設定為預設值(&D)";
                    case Languages.German: return "Als Standar&d definieren";
                    case Languages.Turkish: return "&Varsayılan ayar";
                    case Languages.Georgian: return "&საწყისი პარამეტრები";
                    case Languages.Russian: return "Установки &по умолчанию";
                    case Languages.Portuguese: return "Valores por &omissão";
                    case Languages.Brazilian: return "Definir pa&drão";
                    case Languages.Japanese: return "デフォルト設定";
                    case Languages.Arabic: return "تعيين &افتراضي";
                    case Languages.Italian: return "Imposta predefinito";
                    case Languages.Ukrainian: return "Установити &стандартні";
                    case Languages.Polish: return "Ustaw jako &domyślne";
                    case Languages.Danish: return "Sæt som stan&dard";
                    case Languages.Hungarian: return "Alapértelme&zettnek beállít";
                    case Languages.Dutch: return "Stan&daard instelling";
                    case Languages.Swedish: return "&Ange standard";
                    case Languages.Czech: return "Nastavit &výchozí";
                    case Languages.Norwegian: return "Angi stan&dard";
                    case Languages.Korean: return "기본값으로 설정(&D)";
                    case Languages.Vietnamese: return "Đặt làm mặc định (&D)";
                    default: return "Set &default";
                };
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to Theme colors.
        /// </summary>
        public static string ThemeColors {
            get {
                switch (lang) {
                    case Languages.French: return "Couleurs de thème";
                    case Languages.Spanish: return "Colores del tema";
                    case Languages.Chinese: return "主题顏色";
                    case Languages.ChineseTrad: return "佈景顏色";
                    case Languages.German: return "Farben";
                    case Languages.Turkish: return "Tema renkleri";
                    case Languages.Georgian: return "თემის ფერები";
                    case Languages.Russian: return "Цвета темы";
                    case Languages.Portuguese: return "Cores temáticas";
                    case Languages.Brazilian: return "Cores do tema";
                    case Languages.Japanese: return "テーマの色";
                    case Languages.Arabic: return "الوان السمات";
                    case Languages.Italian: return "Colori del tema";
                    case Languages.Ukrainian: return "Кольори теми";
                    case Languages.Polish: return "Kolory skórki";
                    case Languages.Danish: return "Temafarver";
                    case Languages.Hungarian: return "Témaszínek";
                    case Languages.Dutch: return "Design kleuren";
                    case Languages.Swedish: return "Temafäger";
                    case Languages.Czech: return "Barvy motivu";
                    case Languages.Norwegian: return "Tema-farger";
                    case Languages.Korean: return "테마 색";
                    case Languages.Vietnamese: return "Màu chủ đề";
                    default: return "Theme colors";
                };
            }
        }
    }
}
