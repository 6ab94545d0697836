/*
 * Supplies the localized text for a background-removal feature: a requirement notice, mode hints,
 * a privacy note, download and cache status lines, an action label and progress messages. Each
 * member is an expression-bodied property that switches on lang, so it is re-evaluated on every
 * read and returns text in whatever language is current at that moment; a caller that stores the
 * returned string keeps the old language after a language change. Every property matches the same
 * languages in the same order, and any Languages value without an arm, including values added to
 * the enum later, falls through to the English default arm. Two properties return composite format
 * templates that the caller must fill in with one argument before display; the rest are plain
 * text.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Requirement notice for the mode that depends on system AI components. It is plain text
        /// with no placeholders, so it can be shown as returned. The platform and hardware names
        /// stay untranslated in every arm, so an edited translation should keep them word for word
        /// to match the other languages.
        /// </summary>
        public static string BackgroundRemovalWindows => lang switch
        {
            Languages.Spanish => "Requiere un PC Copilot+ y componentes de IA de Windows compatibles.",
            Languages.Chinese => "需要 Copilot+ PC 和兼容的 Windows AI 组件。",
            Languages.ChineseTrad => "需要 Copilot+ PC 和相容的 Windows AI 元件。",
            Languages.German => "Erfordert einen Copilot+ PC und kompatible Windows-KI-Komponenten.",
            Languages.Turkish => "Bir Copilot+ PC ve uyumlu Windows yapay zekâ bileşenleri gerektirir.",
            Languages.Georgian => "საჭიროა Copilot+ PC და თავსებადი Windows AI კომპონენტები.",
            Languages.Russian => "Требуется ПК Copilot+ и совместимые компоненты ИИ Windows.",
            Languages.Portuguese => "Requer um PC Copilot+ e componentes de IA do Windows compatíveis.",
            Languages.Brazilian => "Requer um PC Copilot+ e componentes de IA do Windows compatíveis.",
            Languages.Japanese => "Copilot+ PC と互換性のある Windows AI コンポーネントが必要です。",
            Languages.Arabic => "يتطلب جهاز Copilot+ PC ومكونات Windows AI متوافقة.",
            Languages.Italian => "Richiede un PC Copilot+ e componenti di IA di Windows compatibili.",
            Languages.Ukrainian => "Потрібен ПК Copilot+ і сумісні компоненти ШІ Windows.",
            Languages.Polish => "Wymaga komputera Copilot+ PC i zgodnych składników AI systemu Windows.",
            Languages.Danish => "Kræver en Copilot+ PC og kompatible Windows AI-komponenter.",
            Languages.Hungarian => "Copilot+ PC és kompatibilis Windows MI-összetevők szükségesek.",
            Languages.Dutch => "Vereist een Copilot+ pc en compatibele Windows AI-onderdelen.",
            Languages.Swedish => "Kräver en Copilot+ PC och kompatibla Windows AI-komponenter.",
            Languages.Czech => "Vyžaduje počítač Copilot+ PC a kompatibilní součásti Windows AI.",
            Languages.Norwegian => "Krever en Copilot+ PC og kompatible Windows AI-komponenter.",
            Languages.Vietnamese => "Cần PC Copilot+ và các thành phần AI của Windows tương thích.",
            Languages.Korean => "Copilot+ PC와 호환되는 Windows AI 구성 요소가 필요합니다.",
            Languages.French => "Nécessite un PC Copilot+ et les composants IA Windows compatibles.",
            _ => "Requires a Copilot+ PC and compatible Windows AI components.",
        };

        /// <summary>
        /// Hint for the mode that removes a single background color rather than using a model.
        /// Portuguese and Brazilian have separate arms because the wording differs ("ecrã" versus
        /// "tela"), so the two must be edited independently. The French text uses a typographic
        /// apostrophe, and an edit should keep that character for consistency with the other French
        /// strings in these properties.
        /// </summary>
        public static string BackgroundRemovalColorHint => lang switch
        {
            Languages.Spanish => "Elimina el color de fondo. Adecuado para capturas de pantalla y fondos lisos.",
            Languages.Chinese => "移除背景色。适用于屏幕截图和纯色背景。",
            Languages.ChineseTrad => "移除背景色。適用於螢幕擷取畫面和純色背景。",
            Languages.German => "Entfernt die Hintergrundfarbe. Geeignet für Screenshots und einfarbige Hintergründe.",
            Languages.Turkish => "Arka plan rengini kaldırır. Ekran görüntüleri ve düz arka planlar için uygundur.",
            Languages.Georgian => "შლის ფონის ფერს. შესაფერისია ეკრანის ანაბეჭდებისა და ერთფეროვანი ფონებისთვის.",
            Languages.Russian => "Удаляет цвет фона. Подходит для снимков экрана и однотонного фона.",
            Languages.Portuguese => "Remove a cor de fundo. Adequado para capturas de ecrã e fundos lisos.",
            Languages.Brazilian => "Remove a cor de fundo. Adequado para capturas de tela e fundos lisos.",
            Languages.Japanese => "背景色を削除します。スクリーンショットや単色の背景に適しています。",
            Languages.Arabic => "يزيل لون الخلفية. مناسب للقطات الشاشة والخلفيات ذات اللون الواحد.",
            Languages.Italian => "Rimuove il colore di sfondo. Adatto a screenshot e sfondi in tinta unita.",
            Languages.Ukrainian => "Видаляє колір тла. Підходить для знімків екрана й однотонного тла.",
            Languages.Polish => "Usuwa kolor tła. Odpowiednie dla zrzutów ekranu i jednolitych teł.",
            Languages.Danish => "Fjerner baggrundsfarven. Velegnet til skærmbilleder og ensfarvede baggrunde.",
            Languages.Hungarian => "Eltávolítja a háttérszínt. Képernyőképekhez és egyszínű hátterekhez ajánlott.",
            Languages.Dutch => "Verwijdert de achtergrondkleur. Geschikt voor schermafbeeldingen en effen achtergronden.",
            Languages.Swedish => "Tar bort bakgrundsfärgen. Lämpligt för skärmbilder och enfärgade bakgrunder.",
            Languages.Czech => "Odstraní barvu pozadí. Vhodné pro snímky obrazovky a jednobarevná pozadí.",
            Languages.Norwegian => "Fjerner bakgrunnsfargen. Egnet for skjermbilder og ensfargede bakgrunner.",
            Languages.Vietnamese => "Xóa màu nền. Phù hợp với ảnh chụp màn hình và nền đơn sắc.",
            Languages.Korean => "배경색을 제거합니다. 스크린샷과 단색 배경에 적합합니다.",
            Languages.French => "Supprime la couleur de fond. Adapté aux captures d’écran et aux fonds unis.",
            _ => "Removes the background color. Suitable for screenshots and solid backgrounds.",
        };

        /// <summary>
        /// Privacy note that processing is local. Like the other plain-text properties it has no
        /// placeholders, so passing it through a formatting call is unnecessary. Any brace added to
        /// a translation would later break a caller that does format it.
        /// </summary>
        public static string BackgroundRemovalPrivacy => lang switch
        {
            Languages.Spanish => "El procesamiento se realiza en este PC. Su imagen no se sube.",
            Languages.Chinese => "处理在本电脑上完成。您的图像不会被上传。",
            Languages.ChineseTrad => "處理在這台電腦上完成。您的影像不會上傳。",
            Languages.German => "Die Verarbeitung erfolgt auf diesem PC. Ihr Bild wird nicht hochgeladen.",
            Languages.Turkish => "İşlem bu bilgisayarda yapılır. Görüntünüz karşıya yüklenmez.",
            Languages.Georgian => "დამუშავება ამ კომპიუტერზე ხდება. თქვენი სურათი არ იტვირთება.",
            Languages.Russian => "Обработка выполняется на этом ПК. Изображение никуда не отправляется.",
            Languages.Portuguese => "O processamento é feito neste PC. A sua imagem não é enviada.",
            Languages.Brazilian => "O processamento é feito neste PC. Sua imagem não é enviada.",
            Languages.Japanese => "処理はこの PC 上で行われます。画像はアップロードされません。",
            Languages.Arabic => "تتم المعالجة على هذا الكمبيوتر. لا يتم رفع صورتك.",
            Languages.Italian => "L’elaborazione avviene su questo PC. L’immagine non viene caricata.",
            Languages.Ukrainian => "Обробка виконується на цьому ПК. Зображення нікуди не надсилається.",
            Languages.Polish => "Przetwarzanie odbywa się na tym komputerze. Obraz nie jest przesyłany.",
            Languages.Danish => "Behandlingen sker på denne pc. Dit billede uploades ikke.",
            Languages.Hungarian => "A feldolgozás ezen a számítógépen történik. A kép nem kerül feltöltésre.",
            Languages.Dutch => "De verwerking vindt plaats op deze pc. Uw afbeelding wordt niet geüpload.",
            Languages.Swedish => "Bearbetningen sker på den här datorn. Bilden laddas inte upp.",
            Languages.Czech => "Zpracování probíhá v tomto počítači. Obrázek se nikam neodesílá.",
            Languages.Norwegian => "Behandlingen skjer på denne PC-en. Bildet ditt lastes ikke opp.",
            Languages.Vietnamese => "Quá trình xử lý diễn ra trên PC này. Ảnh của bạn không được tải lên.",
            Languages.Korean => "처리는 이 PC에서만 이루어집니다. 이미지는 업로드되지 않습니다.",
            Languages.French => "Le traitement est local. Votre image n’est pas envoyée sur Internet.",
            _ => "Processing stays on this PC. Your image is not uploaded.",
        };

        /// <summary>
        /// Composite format template with exactly one argument, the download size in megabytes,
        /// formatted with the custom pattern 0.# (at most one decimal, trailing zero dropped).
        /// Traced: 42.37 gives "42.4", 40.0 gives "40", and 0.04 gives "0". The pattern applies
        /// only to numeric arguments; a string argument ignores it and prints as passed. The
        /// decimal separator comes from the culture used by the formatting call, not from the lang
        /// value. Formatting it with no argument throws FormatException, and showing it raw leaves
        /// "{0:0.#}" visible. The unit is localized per arm ("Mo", "МБ", "მბ"), so code should not
        /// append a unit of its own.
        /// </summary>
        public static string BackgroundRemovalDownloadHint => lang switch
        {
            Languages.Spanish => "Primera descarga desde GitHub: {0:0.#} MB. El modelo se guarda para usarlo sin conexión.",
            Languages.Chinese => "首次从 GitHub 下载：{0:0.#} MB。模型会保存下来供离线使用。",
            Languages.ChineseTrad => "首次從 GitHub 下載：{0:0.#} MB。模型會儲存以供離線使用。",
            Languages.German => "Erster Download von GitHub: {0:0.#} MB. Das Modell wird für die Offline-Nutzung gespeichert.",
            Languages.Turkish => "GitHub'dan ilk indirme: {0:0.#} MB. Model çevrimdışı kullanım için kaydedilir.",
            Languages.Georgian => "პირველი ჩამოტვირთვა GitHub-დან: {0:0.#} მბ. მოდელი შეინახება ხაზგარეშე გამოსაყენებლად.",
            Languages.Russian => "Первая загрузка с GitHub: {0:0.#} МБ. Модель сохраняется для работы без подключения к сети.",
            Languages.Portuguese => "Primeira transferência a partir do GitHub: {0:0.#} MB. O modelo é guardado para utilização offline.",
            Languages.Brazilian => "Primeiro download do GitHub: {0:0.#} MB. O modelo é salvo para uso offline.",
            Languages.Japanese => "GitHub からの初回ダウンロード: {0:0.#} MB。モデルはオフラインで使用できるよう保存されます。",
            Languages.Arabic => "التنزيل الأول من GitHub: {0:0.#} ميغابايت. يُحفظ النموذج للاستخدام دون اتصال.",
            Languages.Italian => "Primo download da GitHub: {0:0.#} MB. Il modello viene salvato per l’uso offline.",
            Languages.Ukrainian => "Перше завантаження з GitHub: {0:0.#} МБ. Модель зберігається для роботи без мережі.",
            Languages.Polish => "Pierwsze pobranie z GitHub: {0:0.#} MB. Model zostanie zapisany do użytku offline.",
            Languages.Danish => "Første download fra GitHub: {0:0.#} MB. Modellen gemmes til offlinebrug.",
            Languages.Hungarian => "Első letöltés a GitHubról: {0:0.#} MB. A modell offline használatra mentésre kerül.",
            Languages.Dutch => "Eerste download van GitHub: {0:0.#} MB. Het model wordt opgeslagen voor offlinegebruik.",
            Languages.Swedish => "Första nedladdningen från GitHub: {0:0.#} MB. Modellen sparas för användning offline.",
            Languages.Czech => "První stažení z GitHubu: {0:0.#} MB. Model se uloží pro použití offline.",
            Languages.Norwegian => "Første nedlasting fra GitHub: {0:0.#} MB. Modellen lagres for frakoblet bruk.",
            Languages.Vietnamese => "Tải xuống lần đầu từ GitHub: {0:0.#} MB. Mô hình được lưu để dùng ngoại tuyến.",
            Languages.Korean => "GitHub에서 처음 다운로드: {0:0.#}MB. 모델은 오프라인에서 사용할 수 있도록 저장됩니다.",
            Languages.French => "Premier téléchargement depuis GitHub : {0:0.#} Mo. Le modèle sera conservé pour une utilisation hors connexion.",
            _ => "First download from GitHub: {0:0.#} MB. The model is saved for offline use.",
        };

        /// <summary>
        /// Status line for the case where the model ships with the application and nothing has to
        /// be fetched. It is plain text. The application name is kept untranslated in every arm,
        /// matching the other product names in these properties.
        /// </summary>
        public static string BackgroundRemovalBundled => lang switch
        {
            Languages.Spanish => "Incluido en Screenpresso. No es necesario descargarlo.",
            Languages.Chinese => "Screenpresso 已内置。无需下载。",
            Languages.ChineseTrad => "Screenpresso 已內建。無需下載。",
            Languages.German => "In Screenpresso enthalten. Kein Download erforderlich.",
            Languages.Turkish => "Screenpresso ile birlikte gelir. İndirme gerekmez.",
            Languages.Georgian => "შედის Screenpresso-ში. ჩამოტვირთვა საჭირო არ არის.",
            Languages.Russian => "Входит в состав Screenpresso. Загрузка не требуется.",
            Languages.Portuguese => "Incluído no Screenpresso. Não é necessária nenhuma transferência.",
            Languages.Brazilian => "Incluído no Screenpresso. Nenhum download necessário.",
            Languages.Japanese => "Screenpresso に含まれています。ダウンロードは不要です。",
            Languages.Arabic => "مضمّن في Screenpresso. لا حاجة إلى التنزيل.",
            Languages.Italian => "Incluso in Screenpresso. Nessun download necessario.",
            Languages.Ukrainian => "Входить до складу Screenpresso. Завантаження не потрібне.",
            Languages.Polish => "Dołączony do Screenpresso. Pobieranie nie jest potrzebne.",
            Languages.Danish => "Følger med Screenpresso. Ingen download nødvendig.",
            Languages.Hungarian => "A Screenpresso része. Nincs szükség letöltésre.",
            Languages.Dutch => "Meegeleverd met Screenpresso. Downloaden is niet nodig.",
            Languages.Swedish => "Ingår i Screenpresso. Ingen nedladdning behövs.",
            Languages.Czech => "Součást aplikace Screenpresso. Není nutné nic stahovat.",
            Languages.Norwegian => "Følger med Screenpresso. Ingen nedlasting nødvendig.",
            Languages.Vietnamese => "Đi kèm Screenpresso. Không cần tải xuống.",
            Languages.Korean => "Screenpresso에 포함되어 있습니다. 다운로드할 필요가 없습니다.",
            Languages.French => "Inclus dans Screenpresso. Aucun téléchargement nécessaire.",
            _ => "Included with Screenpresso. No download needed.",
        };

        /// <summary>
        /// Status line for a model that has already been downloaded and stored. It is plain text.
        /// Of these status lines, the bundled one says no download is needed, the download hint
        /// gives a size to fetch, and this one says the fetch has already happened, so the three
        /// read as distinct states.
        /// </summary>
        public static string BackgroundRemovalCached => lang switch
        {
            Languages.Spanish => "Modelo descargado. Listo para usarse sin conexión.",
            Languages.Chinese => "模型已下载。可离线使用。",
            Languages.ChineseTrad => "模型已下載。可離線使用。",
            Languages.German => "Modell heruntergeladen. Bereit für die Offline-Nutzung.",
            Languages.Turkish => "Model indirildi. Çevrimdışı kullanıma hazır.",
            Languages.Georgian => "მოდელი ჩამოტვირთულია. მზადაა ხაზგარეშე გამოსაყენებლად.",
            Languages.Russian => "Модель загружена. Готова к работе без подключения к сети.",
            Languages.Portuguese => "Modelo transferido. Pronto para utilização offline.",
            Languages.Brazilian => "Modelo baixado. Pronto para uso offline.",
            Languages.Japanese => "モデルをダウンロードしました。オフラインで使用できます。",
            Languages.Arabic => "تم تنزيل النموذج. جاهز للاستخدام دون اتصال.",
            Languages.Italian => "Modello scaricato. Pronto per l’uso offline.",
            Languages.Ukrainian => "Модель завантажено. Готова до роботи без мережі.",
            Languages.Polish => "Model pobrany. Gotowy do użytku offline.",
            Languages.Danish => "Model downloadet. Klar til offlinebrug.",
            Languages.Hungarian => "A modell letöltve. Offline használatra kész.",
            Languages.Dutch => "Model gedownload. Klaar voor offlinegebruik.",
            Languages.Swedish => "Modellen har laddats ned. Klar för användning offline.",
            Languages.Czech => "Model je stažen. Připraven k použití offline.",
            Languages.Norwegian => "Modellen er lastet ned. Klar for frakoblet bruk.",
            Languages.Vietnamese => "Đã tải mô hình xuống. Sẵn sàng dùng ngoại tuyến.",
            Languages.Korean => "모델을 다운로드했습니다. 오프라인에서 사용할 수 있습니다.",
            Languages.French => "Modèle téléchargé. Prêt pour une utilisation hors connexion.",
            _ => "Model downloaded. Ready for offline use.",
        };

        /// <summary>
        /// Short action phrase that joins the download and the removal into one step, as opposed to
        /// the plain status lines above. It has no placeholders and no ending punctuation, unlike
        /// the sentence-style hints, so it reads as a label rather than a message.
        /// </summary>
        public static string BackgroundRemovalDownloadAndRemove => lang switch
        {
            Languages.Spanish => "Descargar y quitar",
            Languages.Chinese => "下载并移除",
            Languages.ChineseTrad => "下載並移除",
            Languages.German => "Herunterladen und entfernen",
            Languages.Turkish => "İndir ve kaldır",
            Languages.Georgian => "ჩამოტვირთვა და მოცილება",
            Languages.Russian => "Загрузить и удалить",
            Languages.Portuguese => "Transferir e remover",
            Languages.Brazilian => "Baixar e remover",
            Languages.Japanese => "ダウンロードして削除",
            Languages.Arabic => "تنزيل وإزالة",
            Languages.Italian => "Scarica e rimuovi",
            Languages.Ukrainian => "Завантажити й видалити",
            Languages.Polish => "Pobierz i usuń",
            Languages.Danish => "Download og fjern",
            Languages.Hungarian => "Letöltés és eltávolítás",
            Languages.Dutch => "Downloaden en verwijderen",
            Languages.Swedish => "Ladda ned och ta bort",
            Languages.Czech => "Stáhnout a odstranit",
            Languages.Norwegian => "Last ned og fjern",
            Languages.Vietnamese => "Tải xuống và xóa",
            Languages.Korean => "다운로드 후 제거",
            Languages.French => "Télécharger et supprimer",
            _ => "Download and remove",
        };

        /// <summary>
        /// Status text for the check that happens before a download or removal starts. Every arm
        /// ends with the single ellipsis character rather than three periods, which keeps the
        /// trailing mark one character wide in every language. There is no placeholder, so it can
        /// be shown without formatting.
        /// </summary>
        public static string BackgroundRemovalPreparing => lang switch
        {
            Languages.Spanish => "Comprobando el modelo…",
            Languages.Chinese => "正在检查模型…",
            Languages.ChineseTrad => "正在檢查模型…",
            Languages.German => "Modell wird geprüft…",
            Languages.Turkish => "Model denetleniyor…",
            Languages.Georgian => "მოწმდება მოდელი…",
            Languages.Russian => "Проверка модели…",
            Languages.Portuguese => "A verificar o modelo…",
            Languages.Brazilian => "Verificando o modelo…",
            Languages.Japanese => "モデルを確認しています…",
            Languages.Arabic => "جارٍ التحقق من النموذج…",
            Languages.Italian => "Verifica del modello…",
            Languages.Ukrainian => "Перевірка моделі…",
            Languages.Polish => "Sprawdzanie modelu…",
            Languages.Danish => "Kontrollerer model…",
            Languages.Hungarian => "Modell ellenőrzése…",
            Languages.Dutch => "Model controleren…",
            Languages.Swedish => "Kontrollerar modellen…",
            Languages.Czech => "Kontrola modelu…",
            Languages.Norwegian => "Kontrollerer modellen…",
            Languages.Vietnamese => "Đang kiểm tra mô hình…",
            Languages.Korean => "모델 확인 중…",
            Languages.French => "Vérification du modèle…",
            _ => "Checking model…",
        };

        /// <summary>
        /// Composite format template for download progress with one argument and no format
        /// specifier, so the value prints with its default ToString in the culture used by the
        /// formatting call. Traced: 37 gives "Downloading model: 37%", while a fractional 37.5
        /// shows as "37.5%" because nothing here rounds it. The position of the percent sign
        /// differs by arm: Turkish puts it first ("%37"), and Spanish, German, Danish, Swedish,
        /// Czech, Norwegian and French put a space before it ("37 %"). Code should therefore pass
        /// only the number and never add its own percent sign. Formatting with no argument throws
        /// FormatException.
        /// </summary>
        public static string BackgroundRemovalDownloading => lang switch
        {
            Languages.Spanish => "Descargando el modelo: {0} %",
            Languages.Chinese => "正在下载模型：{0}%",
            Languages.ChineseTrad => "正在下載模型：{0}%",
            Languages.German => "Modell wird heruntergeladen: {0} %",
            Languages.Turkish => "Model indiriliyor: %{0}",
            Languages.Georgian => "მოდელი იტვირთება: {0}%",
            Languages.Russian => "Загрузка модели: {0}%",
            Languages.Portuguese => "A transferir o modelo: {0}%",
            Languages.Brazilian => "Baixando o modelo: {0}%",
            Languages.Japanese => "モデルをダウンロードしています: {0}%",
            Languages.Arabic => "جارٍ تنزيل النموذج: {0}%",
            Languages.Italian => "Download del modello: {0}%",
            Languages.Ukrainian => "Завантаження моделі: {0}%",
            Languages.Polish => "Pobieranie modelu: {0}%",
            Languages.Danish => "Downloader model: {0} %",
            Languages.Hungarian => "Modell letöltése: {0}%",
            Languages.Dutch => "Model downloaden: {0}%",
            Languages.Swedish => "Laddar ned modellen: {0} %",
            Languages.Czech => "Stahování modelu: {0} %",
            Languages.Norwegian => "Laster ned modellen: {0} %",
            Languages.Vietnamese => "Đang tải mô hình xuống: {0}%",
            Languages.Korean => "모델 다운로드 중: {0}%",
            Languages.French => "Téléchargement du modèle : {0} %",
            _ => "Downloading model: {0}%",
        };
    }
}
