namespace QuateTia.Screenpresso {
    /// <summary>All localzable strings.</summary>
    public static partial class Resources2 {
        #region Translations
        #region Update messages
        /// <summary>Live update message2: 'A new version is available...Upgrade'</summary>
        public static string Version0IsAvailable1PleaseUpgradeToGetTheLatestNewFeaturesAndFixes => lang switch
            {
                Languages.Spanish => "La version {0} está disponible.{1} Por favor, actualice para obtener las nuevas características y correcciones!",
                Languages.Chinese => "{0}有新版本可用。{1}请更新以获取最新功能并修复！",
                Languages.ChineseTrad => "{0} 有新版本可用.{1}請更新以取得最新功能及修復!",
                Languages.German => "Version {0} ist verfügbar.{1}Bitte aktualisieren Sie auf diese Version, um die neuesten Funktionen und Fehlerbereinigungen zu erhalten!",
                Languages.Turkish => "Sürüm {0} mevcut.{1}En son özellikleri ve düzeltmeleri almak için lütfen yükseltme yapınız!",
                Languages.Georgian => "ხელმისაწვდომია ახალი ვერსია ({0}). {1}ახალი შესაძლებლობების მისაღებად და შეცდომების გამოსასწორებლად, გთხოვთ, გააუმჯობესოთ პროგრამა",
                Languages.Russian => "Доступна версия {0}.{1}Пожалуйста, обновитесь, чтобы получить новые возможности и исправление ошибок!",
                Languages.Portuguese => "A versão {0} está disponível.{1}Actualize-se, para obter correções e novas funcionalidades!",
                Languages.Brazilian => "A versão {0} está disponível.{1} Por favor, atualize para obter as mais novas correções e funções!",
                Languages.Japanese => "バージョン {0} がリリースされました。{1}最新機能を利用するには、アップデートしてください！",
                Languages.Arabic => "اصدار جديد من {0} متوفر للتحميل.{1}الرجاء القيام بالترقية للحصول على اخر التطويرات والتحسينات",
                Languages.Italian => "La versione {0} è disponibile.{1}Per favore aggiorna il programma per avere nuove funzioni e correzioni",
                Languages.Ukrainian => "Доступна версія {0}.{1}Будь ласка, оновіться, щоб отримати найновіші можливості та виправлення!",
                Languages.Polish => "Wersja {0} jest dostępna. {1}Proszę zaktualizować aby móc wykorzystać najnowsze funkcje i łatki",
                Languages.Danish => "Version {0} er udgivet. {1}Opdater for at få glæde af nye funktioner og rettede fejl!",
                Languages.Hungarian => "A(z) {0} verzió elérhető. {1}Kérlek frissíts a legújabb lehetőségek és javítások használatához!",
                Languages.Dutch => "Versie {0} is beschikbaar. {1} Upgrade om de laatste mogelijkheden en herstellingen op te halen!",
                Languages.Swedish => "Version {0} är tillgänglig. {1} Var god uppgradera för att få de senaste funktionerna och korrigeringar!",
                Languages.Czech => "Verze {0} je dostupná.\nUpgradujte na poslední verzi a získejte nejnovější funkce a opravy!",
                Languages.Norwegian => "Version {0} er tilgjengelig.{1}Vennligst oppgrader for å få de nyeste funksjoner og reparasjoner!",
                Languages.Vietnamese => "Đã có phiên bản {0}.{1}Hãy nâng cấp để nhận các tính năng và bản sửa lỗi mới nhất!",
                Languages.Korean => "버전 {0}을(를) 사용할 수 있습니다.{1}최신 기능과 수정 사항을 이용하려면 업그레이드하세요!",
                Languages.French => "La version {0} est disponible.{1}Veuillez mettre à jour pour obtenir les dernières fonctionnalités et correctifs !",
                _ => "Version {0} is available.{1}Please upgrade to get the latest features and fixes!",
        };
        /// <summary>Live update message2: 'A new version is available...Upgrade'</summary>
        public static string Version0IsAvailable1PleaseUpgradeToGetTheLatestNewFeaturesAndFixes2 => lang switch
            {
                Languages.French => "La version {0} est disponible (vous utilisez la version {1}).{2}Veuillez mettre à jour pour obtenir les dernières fonctionnalités et correctifs!",
                Languages.Spanish => "La versión {0} ya está disponible (está utilizando la versión {1}).{2}¡Por favor, actualice para obtener las últimas funciones y correcciones!",
                Languages.ChineseTrad => "版本 {0} 可用 (您當前版本 {1}).{2}請更新以獲取最新功能和修復！",
                Languages.Turkish => "{0} sürümü şimdi mevcut ({1} sürümünü çalıştırıyorsunuz).{2}En son özellikleri ve düzeltmeleri almak için lütfen sürümünüzü yükseltiniz!",
                Languages.Georgian => "ხელმისაწვდომია {0} ვერსია (თქვენ იყენებთ {1} ვერსიას).{2}ახალი ფუნქციონალის დასამატებლად და ძველი პრობლემების მოსაგვარებლად პროგრამა უნდა განაახლოთ უახლეს ვერსიამდე!",
                Languages.Russian => "Доступна версия {0} (Вы используете версию {1}).{2}Обновитесь, чтобы получить последние функции и исправления!",
                Languages.Brazilian => "Versão {0} está disponívele (sua versão atual é {1}).{2}Por favor, atualize para obter as últimas funcionalidades e correções!",
                Languages.Japanese => "バージョン {0} が公開されました。(利用中のバージョンは {1} です)。{2}最新版にアップデートしてください。",
                Languages.Polish => "Wersja {0} jest już dostępna (używasz wersji {1}). {2}Prosimy o aktualizację aby mieć dostęp do najnowszych funkcji i poprawek!",
                Languages.Hungarian => "A(z) {0} verzió már elérhető (jelenleg {1} verziót használ).{2}Kérlek, frissíts a legújabb lehetőségek és javítások beszerzéséhez!",
                Languages.Dutch => "Versie {0} is nu beschikbaar (u gebruikt versie {1}).{2}Upgrade om de nieuwste functies en oplossingen te krijgen!",
                Languages.Swedish => "Version {0} är nu tillgänglig (du kör version {1}).{2}Uppgradera för att få de senaste funktionerna och korrigeringarna!",
                Languages.Czech => "Nyní je k dispozici verze {0} (používáte verzi {1}).{2}Prosím, aktualizujte, abyste získali nejnovější funkce a opravy!",
                Languages.Norwegian => "Versjon {0} er nå tilgjengelig (du kjører versjon {1}).{2}Vennligst oppgrader for å få de nyeste funksjonene og rettelsene!",
                Languages.Vietnamese => "Đã có phiên bản {0} (bạn đang dùng phiên bản {1}).{2}Hãy nâng cấp để nhận các tính năng và bản sửa lỗi mới nhất!",
                Languages.Korean => "버전 {0}을(를) 사용할 수 있습니다(현재 버전: {1}).{2}최신 기능과 수정 사항을 이용하려면 업그레이드하세요!",
                _ => "Version {0} is now available (you are running version {1}).{2}Please upgrade to get the latest features and fixes!",
        };
        /// <summary>Major version upgrade Live update message2: 'A new version is available...Upgrade'</summary>
        public static string Version0IsAvailableUpgradingToThisNewMajorVersionRequiresPurchaseOfANewLicense => lang switch
            {
                Languages.French => "La version {0} est disponible.{1}Mettre à jour vers cette nouvelle version majeur requière l'achat d'une nouvelle licence.",
                Languages.Spanish => "La versión {0} está disponible.{1}La actualización a esta nueva versión principal requiere la compra de una nueva licencia.",
                Languages.ChineseTrad => "版本 {0} 可用.{1}要昇級到這個新的主要版本, 需要購買新的許可證.",
                Languages.German => "Version {0} ist verfügbar.{1}Wenn Sie auf diese neue Version aktualisieren, müssen Sie eine neue Lizenz erwerben.",
                Languages.Turkish => "Sürüm {0} mevcuttur. Bu yeni ana sürüme yükseltme için yeni bir lisans satın alınması gerekir.",
                Languages.Georgian => "ხელმისაწვდომია {0} ვერსია.{1}ამ ვერსიის მისაღებად საჭროა შეიძინოთ ახალი ლიცენზია!",
                Languages.Russian => "Доступна версия {0}.{1} Чтобы обновиться до этой новой основной версии нужно купить новую лицензию.",
                Languages.Brazilian => "Versão {0} disponível.{1} Atualizar para esta versão superior requer a compra de uma nova licença.",
                Languages.Japanese => "新しいバージョン{0}が利用可能です。メジャーバージョンのアップデートには、新しいライセンスが必要になります。",
                Languages.Italian => "E' disponibile la versione {0}.{1} L'aggiornamento a questa buova versione richiede l'acquisto di una nuova licenza.",
                Languages.Polish => "Wersja {0} jest dostępna.{1}Aktualizacja do tej nowej wersji wymaga zakupu nowej licencji.",
                Languages.Hungarian => "{0} verzió elérhető.{1}A frissítés erre a fő verzióra egy új licensz megvásárlását igényli.",
                Languages.Dutch => "Versie {0} is beschikbaar.{1} Upgraden naar deze nieuwe hoofdversie vereist de aanschaf van een nieuwe licentie.",
                Languages.Swedish => "Version {0} är tillgänglig.{1} För att uppgradera till denna nya större version krävs köp av en ny licens.",
                Languages.Czech => "Verze {0} je dostupná.{1}Upgradování na tuto hlavní verzi vyžaduje zakoupení nové licence.",
                Languages.Norwegian => "Versjon {0} er tilgjengelig.{1}Oppgradering til denne nye hovedversjonen krever kjøp av en ny lisens.",
                Languages.Vietnamese => "Đã có phiên bản {0}.{1}Nâng cấp lên phiên bản chính mới này yêu cầu mua giấy phép mới.",
                Languages.Korean => "버전 {0}을(를) 사용할 수 있습니다.{1}이 새로운 주 버전으로 업그레이드하려면 새 라이선스를 구매해야 합니다.",
                _ => "Version {0} is available.{1}Upgrading to this new major version requires purchase of a new license.",
        };
        /// <summary>Live update error message: 'You cannot ignore live update anymore'</summary>
        public static string YouCannotIgnoreLiveUpdateAnymore0 => lang switch
            {
                Languages.Spanish => "No ignore la actualización automatica.\nPor favor habilite su conexión a Internet y pulse el botón reintentar\no descarge una nueva versión de Screenpresso desde el sitio Web oficial:\n{0}",
                Languages.Chinese => "你不能忽略在线更新。\n请联网并下载最新版的软件 {0}",
                Languages.ChineseTrad => "你無法忽略線上更新.\n請連上網際網路並重新下載最新版本的軟體  {0}",
                Languages.German => "Sie dürfen die automatische Aktualisierung nicht länger ignorieren.\nBitte aktivieren Sie die Internetverbindung und wiederholen Sie die Aktualisierung \noder laden Sie eine neue Version von der offiziellen Webseite herunter:\n{0}",
                Languages.Turkish => "Anında güncellemeyi artık göz ardı edemezsiniz.\nLütfen İnternet bağlantınızı etkinleştirin ve Yeniden Dene'ye tıklayanız\nveya yazılımın yeni sürümünü resmi Web sitesinden indirin:\n{0}",
                Languages.Georgian => "პირდაპირი განახლების უგულებელყოფა აღარ შეგიძლიათ\nგთხოვთ, ჩართეთ ინტერნეტ კავშირი და დააჭირეთ ღილაკს ხელახლა ცდა\nან გადმოწერეთ პროგრამის ბოლო ვერსია ოფიციალური ვებ–გვერდიდან:\n{0}",
                Languages.Russian => "Вы больше не можете игнорировать быстрое обновление.\nПожалуйста, подключите интернет и нажмите кнопку для повторной попытки\nили загрузите новую версию программы с официального Web сайта:\n{0}",
                Languages.Portuguese => "Não pode continuar a ignorar a actualização automática.\nActive a ligação à Internet e tente novamente\nou descarregue uma nova versão do software a partir do endereço oficial:\n{0}",
                Languages.Brazilian => "Você não pode mais ignorar a atualização automática.\nPor favor, ative sua conexão com a Internet e clique no botão tentar novamente\n ou baixe uma nova versão do software no endereço:\n{0}",
                Languages.Japanese => "Live Updateの実行が必要です。インターネット接続を有効にし、再試行ボタンをクリックしてください。または、最新バージョンを公式サイトから購入してください:\n{0}",
                Languages.Arabic => "لايمكنك تجاهل التحديث التلقائي.\nالرجاء اتصل بالانترنت ثم اضغط رز اعادة\nاو حمل نسخة حديثة من البرنامج من الموقع الرسمي\n{0}",
                Languages.Italian => "Non puoi più ignorare l'aggiornamento automatico.\nPer favore attiva la tua connessione ad internet e clicca sul bottone Riprova\no scarica la nuova versione del programma dal sito web ufficiale:\n{0}",
                Languages.Ukrainian => "Ви більше не можете ігнорувати „живе“ оновлення.\nБудь ласка, увімкніть Ваше Інтернет-з’єднання і натисніть кнопку повтору\nабо завантажте нову версію програми з офіційного сайту:\n{0}",
                Languages.Polish => "Nie możesz ignorować automatycznych aktualizacji dłużej.\nProszę włączyć połączenie z internetem i nacisnąć przycisk ponów\nlub pobrać nową wersję programu z oficjalnej strony:\n{0}",
                Languages.Danish => "Du kan ikke længere ignorere automatisk opdatering\nAktivér din internetforbindelse og klik 'prøv igen',\neller download en ny udgave af programmet fra:\n{0}",
                Languages.Hungarian => "Nem hagyhatod ki tovább az automatikus frissítést.\nKérlek engedélyezd az internetkapcsolatot és kattints az Újra gombra\nvagy töltsd le a szoftver legújabb verzióját a hivatalos honlapról:\n{0}",
                Languages.Dutch => "U kunt live update niet langer negeren.\nMaak verbinding met internet en klik op de herhaal knop\nof download een nieuwe versie van de software van de officiele website:\n{0}",
                Languages.Swedish => "Du kan inte ignorera automatisk uppdatering längre.\nVälj aktivera din Internetanslutning och klicka på försöksknappen\neller ladda ner en ny version av programvaran från den officiella webbplatsen:\n{0}",
                Languages.Czech => "Nemůžete jíž dále ignorovat update.\nPovolte vaše připojení k internetu a klikněte na tlačítko znovu\nnebo stáhněte novou verzi programu z oficiálních stránek:\n{0}",
                Languages.Norwegian => "Du kan ikke ignorere live-oppdatering mer.\nVennligst aktiver Internett-tilkoblingen din og klikk på Forsøk igjen-knappen\neller last ned en ny versjon av programvaren fra den offisielle nettsiden:\n{0}",
                Languages.Vietnamese => "Bạn không thể tiếp tục bỏ qua cập nhật tự động.\nHãy bật kết nối Internet rồi nhấp nút thử lại\nhoặc tải phiên bản mới từ trang web chính thức:\n{0}",
                Languages.Korean => "더 이상 자동 업데이트를 건너뛸 수 없습니다.\n인터넷에 연결한 후 다시 시도 버튼을 클릭하거나\n공식 웹사이트에서 새 버전을 다운로드하세요:\n{0}",
                Languages.French => "Vous ne pouvez plus ignorer la mise à jour automatique.\nVeuillez activer votre connexion Internet puis cliquer sur le bouton ré-essayer\nou téléchargez une nouvelle version de Screenpresso depuis le site Web:\n{0}",
                _ => "You cannot ignore live update anymore.\nPlease enable your Internet connection and click the retry button\nor download a new version of the software from official Web site:\n{0}",
        };
        #endregion

        #region Drawing options
        /// <summary>Drawing options window title</summary>
        public static string DrawingOptions => lang switch
            {
                Languages.Spanish => "Opciones de diseño",
                Languages.Chinese => "画图选项",
                Languages.ChineseTrad => "繪圖選項",
                Languages.German => "Formatierung",
                Languages.Turkish => "Çizim seçenekleri",
                Languages.Georgian => "ხატვის პარამეტრები",
                Languages.Russian => "Настройки панели рисования",
                Languages.Portuguese => "Opções de desenho",
                Languages.Brazilian => "Opções de desenho",
                Languages.Japanese => "描画オプション",
                Languages.Arabic => "خيارات الرسم",
                Languages.Italian => "Opzioni disegno",
                Languages.Ukrainian => "Опції малювання",
                Languages.Polish => "Opcje rysowania",
                Languages.Danish => "Tegneindstillinger",
                Languages.Hungarian => "Rajzolási beállítások",
                Languages.Dutch => "Teken instellingen",
                Languages.Swedish => "Ritningsalternativ",
                Languages.Czech => "Možnosti kreslení",
                Languages.Norwegian => "Tegne-alternativer",
                Languages.Vietnamese => "Tùy chọn vẽ",
                Languages.Korean => "그리기 옵션",
                Languages.French => "Options de dessin",
                _ => "Drawing options",
        };
        /// <summary>Blur level trackbar description</summary>
        public static string BlurLevel => lang switch
            {
                Languages.Spanish => "&Niveles de desenfoque :",
                Languages.Chinese => "模糊程度(&B)",
                Languages.ChineseTrad => "模糊程度(&B)",
                Languages.German => "&Verwischen Stärke:",
                Languages.Turkish => "&Bulanıklık seviyesi :",
                Languages.Georgian => "&დაბინდვის დონე :",
                Languages.Russian => "&Размытость изображения:",
                Languages.Portuguese => "&Nível de desfocagem :",
                Languages.Brazilian => "Ní&vel do borrado:",
                Languages.Japanese => "ぼかしレベル：",
                Languages.Arabic => "&مستوى التموية",
                Languages.Italian => "Li&vello sfocatura :",
                Languages.Ukrainian => "&Рівень затьмарення:",
                Languages.Polish => "Poziom zamazania :",
                Languages.Danish => "&Sløringsniveau :g",
                Languages.Hungarian => "El&mosási szint :",
                Languages.Dutch => "Onscherpte markeren :",
                Languages.Swedish => "&Oskärpe nivå :",
                Languages.Czech => "Úroveň &rozmazání :",
                Languages.Norwegian => "Uskarphet niv&å :",
                Languages.Vietnamese => "Mức độ làm mờ (&B):",
                Languages.Korean => "흐림 정도(&B):",
                Languages.French => "&Niveau de flou :",
                _ => "&Blur level:",
        };
        /// <summary>Set default colors button title</summary>
        public static string SetDefault => lang switch
            {
                Languages.Spanish => "Establecer pre&determinado",
                Languages.Chinese => "设置为默认值(&D)",
                Languages.ChineseTrad => "設定為預設值(&D)",
                Languages.German => "Als Standar&d definieren",
                Languages.Turkish => "&Varsayılan ayar",
                Languages.Georgian => "&საწყისი პარამეტრები",
                Languages.Russian => "Установки &по умолчанию",
                Languages.Portuguese => "Valores por &omissão",
                Languages.Brazilian => "Definir pa&drão",
                Languages.Japanese => "デフォルト設定",
                Languages.Arabic => "تعيين &افتراضي",
                Languages.Italian => "Imposta predefinito",
                Languages.Ukrainian => "Установити &стандартні",
                Languages.Polish => "Ustaw jako &domyślne",
                Languages.Danish => "Sæt som stan&dard",
                Languages.Hungarian => "Alapértelme&zettnek beállít",
                Languages.Dutch => "Stan&daard instelling",
                Languages.Swedish => "&Ange standard",
                Languages.Czech => "Nastavit &výchozí",
                Languages.Norwegian => "Angi stan&dard",
                Languages.Vietnamese => "Đặt làm mặc định (&D)",
                Languages.Korean => "기본값으로 설정(&D)",
                Languages.French => "Par &défaut",
                _ => "Set &default",
        };
        /// <summary>Theme colors groupbox title</summary>
        public static string ThemeColors => lang switch
            {
                Languages.Spanish => "Colores del tema",
                Languages.Chinese => "主题顏色",
                Languages.ChineseTrad => "佈景顏色",
                Languages.German => "Farben",
                Languages.Turkish => "Tema renkleri",
                Languages.Georgian => "თემის ფერები",
                Languages.Russian => "Цвета темы",
                Languages.Portuguese => "Cores temáticas",
                Languages.Brazilian => "Cores do tema",
                Languages.Japanese => "テーマの色",
                Languages.Arabic => "الوان السمات",
                Languages.Italian => "Colori del tema",
                Languages.Ukrainian => "Кольори теми",
                Languages.Polish => "Kolory skórki",
                Languages.Danish => "Temafarver",
                Languages.Hungarian => "Témaszínek",
                Languages.Dutch => "Design kleuren",
                Languages.Swedish => "Temafäger",
                Languages.Czech => "Barvy motivu",
                Languages.Norwegian => "Tema-farger",
                Languages.Vietnamese => "Màu chủ đề",
                Languages.Korean => "테마 색",
                Languages.French => "Couleurs de thème",
                _ => "Theme colors",
        };
        #endregion
        #endregion
    }

}
