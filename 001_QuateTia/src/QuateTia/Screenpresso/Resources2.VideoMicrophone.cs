/*
 * Supplies translated interface text for microphone and webcam options by switching on the shared
 * lang value, which this partial class reads from its other parts. Each getter reads lang again on
 * every access and caches nothing. Switching the language therefore takes effect on the next read,
 * while strings already given to a control keep their old text. Any Languages value without its
 * own case, including values added later, falls through to the English default. Only Mute ignores
 * lang and returns a fixed string.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
		/// <summary>
		/// Unlike its neighbours, Mute never reads lang and returns the same literal for every
		/// language, so changing the language has no effect on it. Translating it would mean
		/// replacing the literal with a switch like the ones below.
		/// </summary>
		public static string Mute
        {
            get
            {
                return "MuteDesktop";
            }
        }
        /// <summary>
        /// Returns the microphone label for the current language. For example, when lang is German
        /// the switch matches that case and yields "Mikrofon", while a value with no case of its
        /// own yields "Microphone".
        /// </summary>
        public static string VideoMicrophone
        {
            get
            {
                // The switch names 23 languages and then falls back to default. Each case matches
                // one distinct enum member and returns at once, so the order of cases has no
                // effect on the result. Listing the same member twice would not compile.
                switch (lang)
                {
                    case Languages.Spanish: return "Micrófono";
                    case Languages.Chinese: return "麦克风";
                    case Languages.ChineseTrad: return "麥克風";
                    case Languages.German: return "Mikrofon";
                    // Several languages share a word: German, Turkish, Polish, Danish, Hungarian,
                    // Swedish, Czech and Norwegian all return Mikrofon. Each still has its own
                    // case, so editing one of them leaves the others unchanged.
                    case Languages.Turkish: return "Mikrofon";
                    case Languages.Georgian: return "მიკროფონი";
                    case Languages.Russian: return "Микрофон";
                    case Languages.Portuguese: return "Microfone";
                    // Brazilian repeats the Portuguese text word for word in this property. The
                    // two stay separate cases because some later properties give them different
                    // text.
                    case Languages.Brazilian: return "Microfone";
                    case Languages.Japanese: return "マイク";
                    case Languages.Arabic: return "الميكروفون";
                    case Languages.Italian: return "Microfono";
                    case Languages.Ukrainian: return "Мікрофон";
                    case Languages.Polish: return "Mikrofon";
                    case Languages.Danish: return "Mikrofon";
                    case Languages.Hungarian: return "Mikrofon";
                    case Languages.Dutch: return "Microfoon";
                    case Languages.Swedish: return "Mikrofon";
                    case Languages.Czech: return "Mikrofon";
                    case Languages.Norwegian: return "Mikrofon";
                    case Languages.Vietnamese: return "Micrô";
                    case Languages.Korean: return "마이크";
                    // The French case returns the same text as default, so it changes nothing in
                    // this property. In the other properties of this file, French text differs
                    // from English, so the French case cannot be removed there.
                    case Languages.French: return "Microphone";
                    // The default branch covers English and every enum value without a case above.
                    // Because every path returns a literal, the getter never yields null.
                    default: return "Microphone";
                }
            }
        }
        /// <summary>
        /// Label for the device selector. Every translation already ends with a colon, so a caller
        /// that adds its own colon would show two.
        /// </summary>
        public static string VideoMicrophoneDevice
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Dispositivo:";
                    case Languages.Chinese: return "设备:";
                    case Languages.ChineseTrad: return "裝置:";
                    case Languages.German: return "Gerät:";
                    case Languages.Turkish: return "Cihaz:";
                    case Languages.Georgian: return "მოწყობილობა:";
                    case Languages.Russian: return "Устройство:";
                    case Languages.Portuguese: return "Dispositivo:";
                    case Languages.Brazilian: return "Dispositivo:";
                    case Languages.Japanese: return "デバイス:";
                    case Languages.Arabic: return "الجهاز:";
                    case Languages.Italian: return "Dispositivo:";
                    case Languages.Ukrainian: return "Пристрій:";
                    case Languages.Polish: return "Urządzenie:";
                    case Languages.Danish: return "Enhed:";
                    case Languages.Hungarian: return "Eszköz:";
                    case Languages.Dutch: return "Apparaat:";
                    case Languages.Swedish: return "Enhet:";
                    case Languages.Czech: return "Zařízení:";
                    case Languages.Norwegian: return "Enhet:";
                    case Languages.Vietnamese: return "Thiết bị:";
                    case Languages.Korean: return "장치:";
                    // French puts a space before the colon, here and in the gain label, as French
                    // punctuation does. Code that trims or splits these labels at the colon must
                    // allow for that space.
                    case Languages.French: return "Périphérique :";
                    default: return "Device:";
                }
            }
        }
        /// <summary>
        /// The unit is written inside the label itself. Most translations keep the Latin "dB",
        /// Russian and Ukrainian write дБ, and Arabic spells the unit out, so the unit cannot
        /// reliably be parsed out of the string.
        /// </summary>
        public static string VideoMicrophoneGain
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Ganancia (dB):";
                    case Languages.Chinese: return "增益 (dB):";
                    case Languages.ChineseTrad: return "增益 (dB):";
                    case Languages.German: return "Verstärkung (dB):";
                    case Languages.Turkish: return "Kazanç (dB):";
                    case Languages.Georgian: return "გაძლიერება (dB):";
                    case Languages.Russian: return "Усиление (дБ):";
                    case Languages.Portuguese: return "Ganho (dB):";
                    case Languages.Brazilian: return "Ganho (dB):";
                    case Languages.Japanese: return "ゲイン (dB):";
                    case Languages.Arabic: return "الكسب (ديسيبل):";
                    case Languages.Italian: return "Guadagno (dB):";
                    case Languages.Ukrainian: return "Підсилення (дБ):";
                    case Languages.Polish: return "Wzmocnienie (dB):";
                    case Languages.Danish: return "Forstærkning (dB):";
                    case Languages.Hungarian: return "Erősítés (dB):";
                    case Languages.Dutch: return "Versterking (dB):";
                    case Languages.Swedish: return "Förstärkning (dB):";
                    case Languages.Czech: return "Zesílení (dB):";
                    case Languages.Norwegian: return "Forsterkning (dB):";
                    case Languages.Vietnamese: return "Độ khuếch đại (dB):";
                    // Korean has no space before the bracketed unit, unlike the other entries, but
                    // it still ends with a colon like the rest.
                    case Languages.Korean: return "증폭(dB):";
                    case Languages.French: return "Gain (dB) :";
                    default: return "Gain (dB):";
                }
            }
        }
        /// <summary>
        /// The ampersand marks the keyboard access letter, following the usual Windows label
        /// convention. The marked letter differs between languages, so two captions on one form may
        /// share an access key in one language and not in another.
        /// </summary>
        public static string VideoMuteWhenSilent
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "&Silenciar en pausas";
                    // Chinese, Japanese and Korean add (&M) in brackets, because their own script
                    // has no Latin letter to mark. In those languages the access key is M, while
                    // German marks S and Russian marks п.
                    case Languages.Chinese: return "静默时静音(&M)";
                    case Languages.ChineseTrad: return "靜默時靜音(&M)";
                    case Languages.German: return "&Stumm bei Stille";
                    case Languages.Turkish: return "Sessizken &mikrofonu kapat";
                    case Languages.Georgian: return "სიჩუმისას &დადუმება";
                    case Languages.Russian: return "Тихо в &паузах";
                    case Languages.Portuguese: return "Silenciar nas &pausas";
                    case Languages.Brazilian: return "Silenciar nas &pausas";
                    case Languages.Japanese: return "無音時にミュート(&M)";
                    case Languages.Arabic: return "&كتم الصوت عند الصمت";
                    case Languages.Italian: return "&Muto nelle pause";
                    case Languages.Ukrainian: return "Тиша в &паузах";
                    case Languages.Polish: return "&Wycisz w ciszy";
                    case Languages.Danish: return "Slå &mikrofonen fra ved stilhed";
                    case Languages.Hungarian: return "&Némítás csendben";
                    case Languages.Dutch: return "&Dempen bij stilte";
                    case Languages.Swedish: return "&Tysta vid tystnad";
                    case Languages.Czech: return "&Ztlumit při tichu";
                    case Languages.Norwegian: return "&Demp ved stillhet";
                    case Languages.Vietnamese: return "Tắt &micrô khi không nói";
                    case Languages.Korean: return "말하지 않을 때 음소거(&M)";
                    case Languages.French: return "&Muet si silence";
                    // The English default marks M, giving Alt+M as the access key.
                    default: return "&Mute when silent";
                }
            }
        }
        /// <summary>
        /// Longer explanatory text with no ampersand and no trailing colon, unlike the captions
        /// above. It describes behaviour implemented elsewhere, so the text must change whenever
        /// that behaviour does.
        /// </summary>
        public static string VideoMuteWhenSilentDescription
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Sustituye el audio del micrófono por silencio cuando no habla, para eliminar el ruido de fondo entre frases. No se aplica mientras se graba el sonido del sistema.";
                    case Languages.Chinese: return "当你不说话时，用静音替换麦克风音频，以消除句子之间的背景噪音。录制系统声音时不应用。";
                    case Languages.ChineseTrad: return "當您不說話時，以靜音取代麥克風音訊，以消除句子之間的背景雜音。錄製系統聲音時不會套用。";
                    case Languages.German: return "Ersetzt den Mikrofonton durch Stille, wenn Sie nicht sprechen, um Hintergrundgeräusche zwischen Sätzen zu entfernen. Wird nicht angewendet, während der Systemton aufgezeichnet wird.";
                    case Languages.Turkish: return "Konuşmadığınızda mikrofon sesini sessizlikle değiştirerek cümleler arasındaki arka plan gürültüsünü kaldırır. Sistem sesi kaydedilirken uygulanmaz.";
                    case Languages.Georgian: return "როცა არ საუბრობთ, მიკროფონის ხმას სიჩუმით ცვლის, რათა წინადადებებს შორის ფონური ხმაური მოაშოროს. არ გამოიყენება სისტემური ხმის ჩაწერისას.";
                    case Languages.Russian: return "Заменяет звук микрофона тишиной, когда вы не говорите, чтобы убрать фоновый шум между фразами. Не применяется при записи системного звука.";
                    case Languages.Portuguese: return "Substitui o áudio do microfone por silêncio quando não está a falar, para remover o ruído de fundo entre frases. Não é aplicado enquanto o som do sistema é gravado.";
                    case Languages.Brazilian: return "Substitui o áudio do microfone por silêncio quando você não está falando, para remover o ruído de fundo entre as frases. Não é aplicado enquanto o som do sistema é gravado.";
                    case Languages.Japanese: return "話していないときにマイクの音声を無音に置き換え、文と文の間の背景ノイズを除去します。システム サウンドの録音中は適用されません。";
                    case Languages.Arabic: return "يستبدل صوت الميكروفون بالصمت عندما لا تتحدث، لإزالة الضوضاء الخلفية بين الجمل. لا يُطبَّق أثناء تسجيل صوت النظام.";
                    case Languages.Italian: return "Sostituisce l'audio del microfono con il silenzio quando non si parla, per eliminare il rumore di fondo tra le frasi. Non viene applicato durante la registrazione dell'audio di sistema.";
                    case Languages.Ukrainian: return "Замінює звук мікрофона тишею, коли ви не говорите, щоб прибрати фоновий шум між реченнями. Не застосовується під час запису системного звуку.";
                    case Languages.Polish: return "Zastępuje dźwięk mikrofonu ciszą, gdy nie mówisz, aby usunąć szum tła między zdaniami. Nie jest stosowane podczas nagrywania dźwięku systemowego.";
                    case Languages.Danish: return "Erstatter mikrofonlyden med stilhed, når du ikke taler, for at fjerne baggrundsstøj mellem sætninger. Anvendes ikke, mens systemlyd optages.";
                    case Languages.Hungarian: return "Csendre cseréli a mikrofon hangját, amikor nem beszél, hogy eltávolítsa a mondatok közötti háttérzajt. Rendszerhang rögzítése közben nem érvényes.";
                    case Languages.Dutch: return "Vervangt de microfoonaudio door stilte wanneer u niet spreekt, om achtergrondgeluid tussen zinnen te verwijderen. Niet toegepast terwijl systeemgeluid wordt opgenomen.";
                    case Languages.Swedish: return "Ersätter mikrofonljudet med tystnad när du inte talar, för att ta bort bakgrundsbrus mellan meningar. Tillämpas inte när systemljud spelas in.";
                    case Languages.Czech: return "Nahradí zvuk mikrofonu tichem, když nemluvíte, aby se odstranil šum na pozadí mezi větami. Nepoužije se při nahrávání systémového zvuku.";
                    case Languages.Norwegian: return "Erstatter mikrofonlyden med stillhet når du ikke snakker, for å fjerne bakgrunnsstøy mellom setninger. Brukes ikke mens systemlyd tas opp.";
                    case Languages.Vietnamese: return "Thay âm thanh micrô bằng khoảng lặng khi bạn không nói, để loại bỏ tiếng ồn nền giữa các câu. Không áp dụng khi đang thu âm thanh hệ thống.";
                    case Languages.Korean: return "말하지 않을 때 마이크 소리를 무음으로 바꾸어 문장 사이의 배경 소음을 제거합니다. 시스템 소리를 녹음하는 동안에는 적용되지 않습니다.";
                    case Languages.French: return "Remplace le son du microphone par du silence quand vous ne parlez pas, pour supprimer le bruit de fond entre les phrases. Non appliqué lorsque le son système est enregistré.";
                    // The default text states two rules: microphone audio is replaced with silence
                    // while the user is not speaking, and the feature is not applied while system
                    // sound is recorded. Every translation above repeats both rules, so changing
                    // either means editing all 24 strings.
                    default: return "Replaces the microphone audio with silence when you are not speaking, to remove background noise between sentences. Not applied while system sound is recorded.";
                }
            }
        }
        /// <summary>
        /// Every translation ends in three plain ASCII dots rather than a single ellipsis
        /// character, so a search for "..." finds them all.
        /// </summary>
        public static string VideoDevicePermissions
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Permisos...";
                    case Languages.Chinese: return "权限...";
                    case Languages.ChineseTrad: return "權限...";
                    case Languages.German: return "Berechtigungen...";
                    case Languages.Turkish: return "İzinler...";
                    case Languages.Georgian: return "ნებართვები...";
                    case Languages.Russian: return "Разрешения...";
                    case Languages.Portuguese: return "Permissões...";
                    case Languages.Brazilian: return "Permissões...";
                    case Languages.Japanese: return "アクセス許可...";
                    case Languages.Arabic: return "الأذونات...";
                    case Languages.Italian: return "Autorizzazioni...";
                    case Languages.Ukrainian: return "Дозволи...";
                    case Languages.Polish: return "Uprawnienia...";
                    case Languages.Danish: return "Tilladelser...";
                    case Languages.Hungarian: return "Engedélyek...";
                    case Languages.Dutch: return "Machtigingen...";
                    case Languages.Swedish: return "Behörigheter...";
                    case Languages.Czech: return "Oprávnění...";
                    case Languages.Norwegian: return "Tillatelser...";
                    case Languages.Vietnamese: return "Quyền truy cập...";
                    case Languages.Korean: return "권한...";
                    case Languages.French: return "Autorisations...";
                    default: return "Permissions...";
                }
            }
        }
        /// <summary>
        /// This property only returns descriptive text; it opens no settings itself.
        /// </summary>
        public static string VideoMicrophoneSettingsDescription
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Abre la configuración de sonido de Windows.";
                    case Languages.Chinese: return "打开 Windows 声音设置。";
                    case Languages.ChineseTrad: return "開啟 Windows 音效設定。";
                    case Languages.German: return "Öffnet die Windows-Soundeinstellungen.";
                    case Languages.Turkish: return "Windows ses ayarlarını açar.";
                    case Languages.Georgian: return "ხსნის Windows-ის ხმის პარამეტრებს.";
                    case Languages.Russian: return "Открывает параметры звука Windows.";
                    case Languages.Portuguese: return "Abre as definições de som do Windows.";
                    // An example of why the Brazilian case exists: Portuguese says definições,
                    // Brazilian says configurações.
                    case Languages.Brazilian: return "Abre as configurações de som do Windows.";
                    case Languages.Japanese: return "Windows のサウンド設定を開きます。";
                    case Languages.Arabic: return "يفتح إعدادات الصوت في Windows.";
                    case Languages.Italian: return "Apre le impostazioni audio di Windows.";
                    case Languages.Ukrainian: return "Відкриває параметри звуку Windows.";
                    case Languages.Polish: return "Otwiera ustawienia dźwięku systemu Windows.";
                    case Languages.Danish: return "Åbner Windows-lydindstillingerne.";
                    case Languages.Hungarian: return "Megnyitja a Windows hangbeállításait.";
                    case Languages.Dutch: return "Opent de geluidsinstellingen van Windows.";
                    case Languages.Swedish: return "Öppnar ljudinställningarna i Windows.";
                    case Languages.Czech: return "Otevře nastavení zvuku systému Windows.";
                    case Languages.Norwegian: return "Åpner lydinnstillingene i Windows.";
                    case Languages.Vietnamese: return "Mở cài đặt âm thanh Windows.";
                    case Languages.Korean: return "Windows 소리 설정을 엽니다.";
                    case Languages.French: return "Ouvre les paramètres de son de Windows.";
                    default: return "Opens the Windows sound settings.";
                }
            }
        }
        /// <summary>
        /// The application's name appears literally in every translation, so renaming it means
        /// editing each of the 24 strings. Turkish, Georgian, Arabic and Korean attach suffixes or
        /// particles directly to the name, so replacing only the name may leave those endings
        /// wrong.
        /// </summary>
        public static string VideoMicrophonePermissionsDescription
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Abre los permisos del micrófono de Windows para permitir que Screenpresso lo use.";
                    case Languages.Chinese: return "打开 Windows 麦克风权限，以允许 Screenpresso 使用麦克风。";
                    case Languages.ChineseTrad: return "開啟 Windows 麥克風權限，以允許 Screenpresso 使用麥克風。";
                    case Languages.German: return "Öffnet die Windows-Mikrofonberechtigungen, damit Screenpresso das Mikrofon verwenden darf.";
                    case Languages.Turkish: return "Screenpresso'nun mikrofonu kullanmasına izin vermek için Windows mikrofon izinlerini açar.";
                    case Languages.Georgian: return "ხსნის Windows-ის მიკროფონის ნებართვებს, რათა Screenpresso-ს მისი გამოყენების უფლება მისცეთ.";
                    case Languages.Russian: return "Открывает разрешения Windows для микрофона, чтобы разрешить Screenpresso использовать его.";
                    case Languages.Portuguese: return "Abre as permissões do microfone do Windows para permitir que o Screenpresso o utilize.";
                    case Languages.Brazilian: return "Abre as permissões do microfone do Windows para permitir que o Screenpresso o use.";
                    case Languages.Japanese: return "Windows のマイクのアクセス許可を開き、Screenpresso がマイクを使用できるようにします。";
                    case Languages.Arabic: return "يفتح أذونات الميكروفون في Windows للسماح لـ Screenpresso باستخدامه.";
                    case Languages.Italian: return "Apre le autorizzazioni del microfono di Windows per consentire a Screenpresso di usarlo.";
                    case Languages.Ukrainian: return "Відкриває дозволи Windows для мікрофона, щоб дозволити Screenpresso використовувати його.";
                    case Languages.Polish: return "Otwiera uprawnienia mikrofonu systemu Windows, aby zezwolić programowi Screenpresso na jego używanie.";
                    case Languages.Danish: return "Åbner Windows-tilladelserne til mikrofonen, så Screenpresso kan bruge den.";
                    case Languages.Hungarian: return "Megnyitja a Windows mikrofonengedélyeit, hogy a Screenpresso használhassa a mikrofont.";
                    case Languages.Dutch: return "Opent de microfoonmachtigingen van Windows, zodat Screenpresso de microfoon kan gebruiken.";
                    case Languages.Swedish: return "Öppnar behörigheterna för mikrofonen i Windows så att Screenpresso kan använda den.";
                    case Languages.Czech: return "Otevře oprávnění mikrofonu v systému Windows, aby jej aplikace Screenpresso mohla používat.";
                    case Languages.Norwegian: return "Åpner mikrofontillatelsene i Windows, slik at Screenpresso kan bruke mikrofonen.";
                    case Languages.Vietnamese: return "Mở quyền truy cập micrô của Windows để cho phép Screenpresso sử dụng.";
                    case Languages.Korean: return "Screenpresso에서 마이크를 사용할 수 있도록 Windows 마이크 권한을 엽니다.";
                    // French uses a typographic apostrophe (’) where the Italian entry uses a
                    // straight one. The source file must be saved and compiled in an encoding that
                    // preserves such characters, as it must for the Cyrillic, Georgian, Arabic and
                    // East Asian text throughout.
                    case Languages.French: return "Ouvre les autorisations Windows du microphone, pour permettre à Screenpresso de l’utiliser.";
                    default: return "Opens the Windows microphone permissions, to allow Screenpresso to use it.";
                }
            }
        }
        /// <summary>
        /// Webcam counterpart of VideoMicrophoneSettingsDescription, built the same way: one case
        /// per named language and English as the default.
        /// </summary>
        public static string VideoWebcamSettingsDescription
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Abre la configuración de la cámara de Windows.";
                    case Languages.Chinese: return "打开 Windows 相机设置。";
                    case Languages.ChineseTrad: return "開啟 Windows 相機設定。";
                    case Languages.German: return "Öffnet die Windows-Kameraeinstellungen.";
                    case Languages.Turkish: return "Windows kamera ayarlarını açar.";
                    case Languages.Georgian: return "ხსნის Windows-ის კამერის პარამეტრებს.";
                    case Languages.Russian: return "Открывает параметры камеры Windows.";
                    case Languages.Portuguese: return "Abre as definições da câmara do Windows.";
                    case Languages.Brazilian: return "Abre as configurações da câmera do Windows.";
                    case Languages.Japanese: return "Windows のカメラ設定を開きます。";
                    case Languages.Arabic: return "يفتح إعدادات الكاميرا في Windows.";
                    case Languages.Italian: return "Apre le impostazioni della fotocamera di Windows.";
                    case Languages.Ukrainian: return "Відкриває параметри камери Windows.";
                    case Languages.Polish: return "Otwiera ustawienia kamery systemu Windows.";
                    case Languages.Danish: return "Åbner Windows-kameraindstillingerne.";
                    case Languages.Hungarian: return "Megnyitja a Windows kamerabeállításait.";
                    case Languages.Dutch: return "Opent de camera-instellingen van Windows.";
                    case Languages.Swedish: return "Öppnar kamerainställningarna i Windows.";
                    case Languages.Czech: return "Otevře nastavení kamery systému Windows.";
                    case Languages.Norwegian: return "Åpner kamerainnstillingene i Windows.";
                    case Languages.Vietnamese: return "Mở cài đặt camera Windows.";
                    case Languages.Korean: return "Windows 카메라 설정을 엽니다.";
                    case Languages.French: return "Ouvre les paramètres de caméra de Windows.";
                    // For English only the default branch is ever reached. Each returned value is
                    // a string literal, which C# interns, so repeated reads in the same language
                    // return the same string instance.
                    default: return "Opens the Windows camera settings.";
                }
            }
        }
    }
}
