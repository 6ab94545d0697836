/*
 * Each static property maps the current value of lang to one fixed string through a switch, and
 * falls back to English text for any value that has no case of its own. Nothing is cached and
 * nothing is written, so lang is the only shared input and it is read again on every property
 * access. Whatever sets lang must do so before the text is read, and a change shows up on the next
 * read. Two of the texts are composite format templates with numbered items for the reader to fill
 * in. The rest are plain labels and descriptions that are returned as they stand.
 */
namespace QuateTia.Screenpresso
{
    using System.Windows;

    using QuateTia.Screenpresso.Tools;

    public static partial class Resources2
    {
        #region Public properties

        /// <summary>
        /// Template for the download prompt: a sentence saying an image pack is needed, a blank
        /// line made by the literal \n\n, then a sentence saying it must be downloaded. {0} is an
        /// index-based format item, so a translation may put it at the start (Chinese, Japanese,
        /// Korean) or mid-sentence with no change to the caller. Traced with {0} = "Tool", the
        /// default text reads "...is required for Tool to manage your image files.", then the blank
        /// line, then "You must download it to continue."
        /// </summary>
        public static string AnImagePackContainingFreeThirdPartiesSoftwareIsRequired0
        {
            // The getter has no backing field and runs on every read. Two reads with a change to
            // lang between them return texts in different languages.
            get
            {
                // C# rejects two case labels with the same constant, so each language appears at
                // most once in this switch, and the order of the cases has no effect on which text
                // comes back.
                switch (lang)
                {
                    // Every case ends in return, which C# requires instead of falling through to
                    // the next case, so one lang value always yields exactly one text.
                    case Languages.French:
                        return
                            "Un pack d'images contenant un logiciel tiers gratuit (licence GPL) est requis pour que {0} puisse gérer vos fichiers image.\n\nVous devez le télécharger pour continuer.";

                    case Languages.Russian:
                        return
                            "Для того чтобы {0} мог управлять файлами изображений, необходим пакет изображений, содержащий бесплатное стороннее программное обеспечение (лицензия GPL).\n\nВам необходимо загрузить его, чтобы продолжить.";

                    case Languages.Spanish:
                        return
                            "Se requiere un paquete de imágenes que contiene software gratuito de terceros (licencia GPL) para que {0} administre sus archivos de imágenes.\n\nDebe descargarlo para continuar.";

                    case Languages.Chinese:
                        return
                            "{0} 需要包含免费第三方软件（GPL 许可证）的图像包来管理您的图像文件。\n\n您必须下载它才能继续。";

                    case Languages.ChineseTrad:
                        return
                            "{0} 需要一個包含免費第三方軟體 (GPL 授權) 的影像套件，才能管理您的影像檔案。\n\n您必須下載它才能繼續。";

                    case Languages.German:
                        return
                            "Für {0} ist ein Image-Paket mit kostenloser Software von Drittanbietern (GPL-Lizenz) erforderlich, um Ihre Image-Dateien zu verwalten.\n\nSie müssen es herunterladen, um fortzufahren.";

                    case Languages.Portuguese:
                        return
                            "Um pacote de imagens contendo software gratuito de terceiros (licença GPL) é necessário para {0} gerenciar seus arquivos de imagem.\n\nVocê deve baixá-lo para continuar.";

                    // Brazilian keeps its own case even though its text matches Portuguese here,
                    // so either one can be edited without touching the other.
                    case Languages.Brazilian:
                        return
                            "Um pacote de imagens contendo software gratuito de terceiros (licença GPL) é necessário para {0} gerenciar seus arquivos de imagem.\n\nVocê deve baixá-lo para continuar.";

                    case Languages.Japanese:
                        return
                            "{0} がイメージ ファイルを管理するには、無料のサードパーティ ソフトウェア (GPL ライセンス) を含むイメージ パックが必要です。\n\n続行するには、ダウンロードする必要があります。";

                    // {0} sits inside right-to-left text. Formatting only inserts characters at
                    // that position in the string, and this getter does nothing about text
                    // direction.
                    case Languages.Arabic:
                        return
                            "يلزم وجود حزمة صور تحتوي على برامج خارجية مجانية (ترخيص GPL) لكي يتمكن {0} من إدارة ملفات الصور الخاصة بك.\n\nيجب عليك تنزيلها للمتابعة.";

                    case Languages.Italian:
                        return
                            "È necessario un pacchetto di immagini contenente software gratuito di terze parti (licenza GPL) affinché {0} possa gestire i file di immagine.\n\nDevi scaricarlo per continuare.";

                    // The suffix 'ın follows {0} directly with no space, so the substituted value
                    // is joined to that ending. The Georgian text does the same with -ისთვის.
                    case Languages.Turkish:
                        return
                            "{0}'ın resim dosyalarınızı yönetebilmesi için ücretsiz üçüncü taraf yazılımı (GPL Lisansı) içeren bir resim paketi gereklidir.\n\nDevam etmek için indirmeniz gerekir.";

                    case Languages.Ukrainian:
                        return
                            "Пакет зображень, що містить безкоштовне програмне забезпечення третіх сторін (ліцензія GPL), потрібен для {0}, щоб керувати вашими файлами зображень.\n\nВи повинні завантажити його, щоб продовжити.";

                    case Languages.Polish:
                        return
                            "Do zarządzania plikami graficznymi wymagany jest pakiet zawierający bezpłatne oprogramowanie innych firm (licencja GPL).\n\nMusisz go pobrać, aby kontynuować.";

                    case Languages.Danish:
                        return
                            "En billedpakke indeholdende gratis tredjepartssoftware (GPL-licens) er påkrævet for at {0} kan administrere dine billedfiler.\n\nDu skal downloade den for at fortsætte.";

                    // A(z) covers both forms of the Hungarian article, because this getter returns
                    // one fixed string without knowing which value will fill {0}.
                    case Languages.Hungarian:
                        return
                            "A(z) {0} számára a képfájlok kezeléséhez egy ingyenes, harmadik féltől származó szoftvert (GPL-licenc) tartalmazó képcsomag szükséges.\n\nA folytatáshoz le kell töltenie.";

                    case Languages.Dutch:
                        return
                            "Een afbeeldingspakket met gratis software van derden (GPL-licentie) is vereist voor {0} om uw afbeeldingsbestanden te beheren.\n\nU moet dit downloaden om door te gaan.";

                    case Languages.Swedish:
                        return
                            "{0} behöver ett bildpaket med kostnadsfri programvara från tredje part (GPL-licens) för att hantera dina bildfiler.\n\nDu måste ladda ned det för att fortsätta.";

                    case Languages.Czech:
                        return
                            "Ke správě vašich obrazových souborů je pro {0} vyžadován balíček obrázků obsahující bezplatný software třetích stran (licence GPL).\n\nAbyste mohli pokračovat, musíte si jej stáhnout.";

                    case Languages.Norwegian:
                        return
                            "En bildepakke som inneholder gratis tredjepartsprogramvare (GPL-lisens) kreves for at {0} skal kunne administrere bildefilene dine.\n\nDu må laste den ned for å fortsette.";

                    case Languages.Vietnamese:
                        return
                            "{0} cần gói xử lý ảnh chứa phần mềm miễn phí của bên thứ ba (giấy phép GPL) để quản lý các tệp ảnh của bạn.\n\nBạn phải tải gói này xuống để tiếp tục.";

                    case Languages.Korean:
                        return
                            "{0}에서 이미지 파일을 관리하려면 무료 타사 소프트웨어(GPL 라이선스)가 포함된 이미지 팩이 필요합니다.\n\n계속하려면 다운로드해야 합니다.";

                    case Languages.Georgian:
                        return
                            "გამოსახულების პაკეტი, რომელიც შეიცავს მესამე მხარის უფასო პროგრამულ უზრუნველყოფას (GPL ლიცენზია) საჭიროა {0}-ისთვის თქვენი სურათის ფაილების სამართავად.\n\nგასაგრძელებლად უნდა ჩამოტვირთოთ.";

                    // Reached by every lang value that has no case above, so such a language gets
                    // this English text instead of an exception or null.
                    default:
                        return
                            "An image pack containing free third-parties software (GPL License) is required for {0} to manage your image files.\n\nYou must download it to continue.";
                }
            }
        }

        /// <summary>
        /// Instruction template with three format items. {0} follows "from:", {1} follows "extract
        /// files to:", and {2} appears four times: twice right after {1}, then once after each of
        /// the two following sentences, so the text ends with {2}. The break between {0} and the
        /// next clause is a literal \n, not {2}. Traced on the default text with {0} = "A", {1} =
        /// "B" and {2} = "|", the result is "Please download image pack from: A\nand extract files
        /// to: B||The URL is already copied to the clipboard.|Click OK button when this is done.|".
        /// </summary>
        public static string PleaseDownloadImagePackFrom0AndExtractFilesTo122TheURLIsAlreadyCopiedToTheClipboard2
        {
            // The getter returns a literal only. {0}, {1} and {2} are filled in only if the reader
            // formats the result.
            get
            {
                // If this text goes through string.Format, it needs at least three arguments,
                // because a format item whose index is past the supplied arguments throws
                // FormatException. A literal brace added to any translation would also have to be
                // doubled.
                switch (lang)
                {
                    case Languages.French:
                        return "Veuillez télécharger le pack d'images depuis :\u00A0{0}\net extraire les fichiers vers\u00A0: {1}{2}{2}L'URL est déjà copiée dans le presse-papiers.{2}Cliquez sur le bouton OK lorsque cela est terminé.{2}";
                    case Languages.Russian:
                        return "Загрузите пакет изображений из: {0}\n и извлеките файлы в: {1}{2}{2}URL-адрес уже скопирован в буфер обмена.{2}По завершении нажмите кнопку 'ОК'.{2}";
                    case Languages.Spanish:
                        return "Descargue el paquete de imágenes de: {0}\ny extraiga los archivos a: {1}{2}{2}La URL ya está copiada en el portapapeles.{2}Haga clic en el botón Aceptar cuando haya terminado.{2}";
                    case Languages.Chinese:
                        return "请从以下位置下载图像包：{0}\n并将文\u200B\u200B件解压到：{1}{2}{2}该网址已复制到剪贴板。{2}完成后请点击“确定”按钮。{2}";
                    case Languages.ChineseTrad:
                        return "請從以下位置下載影像套件: {0}\n並將檔案解壓縮到: {1}{2}{2}URL 已複製到剪貼簿。{2}完成後請按一下 [確定] 按鈕。{2}";
                    case Languages.German:
                        return "Bitte laden Sie das Bildpaket herunter von: {0}\nund extrahieren Sie die Dateien nach: {1}{2}{2}Die URL wurde bereits in die Zwischenablage kopiert.{2}Klicken Sie anschließend auf die Schaltfläche „OK“.{2}";
                    case Languages.Turkish:
                        return "Lütfen resim paketini şu adresten indirin: {0}\nve dosyaları şuraya çıkarın: {1}{2}{2}URL zaten panoya kopyalanmıştır.{2}Bu işlem tamamlandığında Tamam düğmesini tıklayın.{2}";
                    case Languages.Georgian:
                        return "გთხოვთ, ჩამოტვირთოთ სურათების პაკეტი: {0}\nდა ამოიღეთ ფაილები შემდეგში: {1}{2}{2}URL უკვე დაკოპირებულია ბუფერში.{2}დააწკაპუნეთ OK ღილაკზე, როდესაც ეს გაკეთდება.{2}";
                    case Languages.Portuguese:
                        return "Faça download do pacote de imagens de: {0}\ne extraia os arquivos para: {1}{2}{2}O URL já foi copiado para a área de transferência.{2}Clique no botão OK quando isso for feito.{2}";
                    // As in the prompt above, Brazilian and Portuguese return the same text but
                    // keep separate labels.
                    case Languages.Brazilian:
                        return "Faça download do pacote de imagens de: {0}\ne extraia os arquivos para: {1}{2}{2}O URL já foi copiado para a área de transferência.{2}Clique no botão OK quando isso for feito.{2}";
                    case Languages.Japanese:
                        return "イメージ パックを次の場所からダウンロードしてください: {0}\nファイルを次の場所に抽出してください: {1}{2}{2}URL はすでにクリップボードにコピーされています。{2}完了したら [OK] ボタンをクリックします。{2}";
                    case Languages.Italian:
                        return "Scarica il pacchetto di immagini da: {0}\ne estrai i file in: {1}{2}{2}L'URL è già copiato negli appunti.{2}Al termine, fai clic sul pulsante OK.{2}";
                    case Languages.Ukrainian:
                        return "Будь ласка, завантажте пакет зображень із: {0}\nі розпакуйте файли до: {1}{2}{2}URL-адресу вже скопійовано до буфера обміну.{2}Натисніть кнопку «ОК», коли це буде зроблено.{2}";
                    case Languages.Polish:
                        return "Pobierz pakiet do zarządzania plikami graficznymi z: {0}\n i rozpakuj pliki do: {1}{2}{2}Adres URL jest już skopiowany do schowka.{2}Po zakończeniu kliknij przycisk OK.{2}";
                    case Languages.Danish:
                        return "Download venligst billedpakke fra: {0}\nog udpak filer til: {1}{2}{2}Webadressen er allerede kopieret til udklipsholderen.{2}Klik på knappen OK, når dette er gjort.{2}";
                    case Languages.Hungarian:
                        return "Kérjük, töltse le a képcsomagot innen: {0}\nés bontsa ki a fájlokat ide: {1}{2}{2}Az URL már a vágólapra másolva.{2}Kattintson az OK gombra, ha ez megtörtént.{2}";
                    case Languages.Dutch:
                        return "Download het afbeeldingspakket van: {0}\nen en pak de bestanden uit naar: {1}{2}{2}De URL is al naar het klembord gekopieerd.{2}Klik op de knop OK als dit is gebeurd.{2}";
                    case Languages.Swedish:
                        return "Ladda ned bildpaketet från: {0}\noch packa upp filerna till: {1}{2}{2}URL-adressen har redan kopierats till Urklipp.{2}Klicka på OK när det är klart.{2}";
                    case Languages.Czech:
                        return "Stáhněte si balíček obrázků z adresy: {0}\na rozbalte soubory do: {1}{2}{2}Adresa URL je již zkopírována do schránky.{2}Až budete hotovi, klikněte na tlačítko OK.{2}";
                    case Languages.Norwegian:
                        return "Last ned bildepakken fra: {0}\nog pakk ut filer til: {1}{2}{2}Nettadressen er allerede kopiert til utklippstavlen.{2}Klikk OK-knappen når dette er gjort.{2}";
                    case Languages.Vietnamese:
                        return "Vui lòng tải gói xử lý ảnh từ: {0}\nvà giải nén vào: {1}{2}{2}URL đã được sao chép vào bảng nhớ tạm.{2}Nhấp OK khi hoàn tất.{2}";
                    case Languages.Korean:
                        return "다음 주소에서 이미지 팩을 다운로드하세요: {0}\n압축을 풀 위치: {1}{2}{2}URL이 클립보드에 복사되었습니다.{2}완료되면 확인 버튼을 클릭하세요.{2}";
                    // Any lang value not listed in this switch gets this English text, which keeps
                    // the same three format items in the same order as the translations.
                    default:
                        return "Please download image pack from: {0}\nand extract files to: {1}{2}{2}The URL is already copied to the clipboard.{2}Click OK button when this is done.{2}";
                }
            }
        }

        /// <summary>
        /// Plain label with no format items. Unlike the two templates above it needs no arguments
        /// and holds no braces that formatting would interpret, so it can be shown exactly as
        /// returned.
        /// </summary>
        public static string RemoveBackground
        {
            // Chosen afresh from lang on each read, like the getters above, with nothing stored
            // between calls.
            get
            {
                // Chinese and ChineseTrad return the same characters here but stay separate cases,
                // so each can change without affecting the other.
                switch (lang)
                {
                    case Languages.Russian:
                        return "Удалить фон";
                    case Languages.Arabic:
                        return "إزالة الخلفية";
                    case Languages.Spanish:
                        return "Quitar fondo";
                    case Languages.Chinese:
                        return "移除背景";
                    case Languages.ChineseTrad:
                        return "移除背景";
                    case Languages.German:
                        return "Hintergrund entfernen";
                    case Languages.Turkish:
                        return "Arkaplanı kaldırın";
                    case Languages.Georgian:
                        return "ფონის მოცილება";
                    case Languages.Portuguese:
                        return "Remover imagem de fundo";
                    case Languages.Brazilian:
                        return "Remover imagem de fundo";
                    case Languages.Japanese:
                        return "背景を削除";
                    case Languages.French:
                        return "Supprimer l'arrière-plan";
                    case Languages.Italian:
                        return "Rimuovi sfondo";
                    case Languages.Ukrainian:
                        return "Видалити тло";
                    case Languages.Polish:
                        return "Usuń tło";
                    case Languages.Danish:
                        return "Fjern baggrund";
                    case Languages.Hungarian:
                        return "Távolítsa el a Háttér elemet";
                    case Languages.Dutch:
                        return "Verwijder achtergrond";
                    case Languages.Swedish:
                        return "Ta bort bakgrund";
                    case Languages.Czech:
                        return "Odebrat pozadí";
                    case Languages.Norwegian:
                        return "Fjern Bakgrunn";
                    case Languages.Vietnamese:
                        return "Xóa nền";
                    case Languages.Korean:
                        return "배경 제거";
                    // Fallback English label for every lang value without a case in this switch.
                    default:
                        return "Remove background";
                }
            }
        }

        /// <summary>
        /// Caption reading Model. Several cases (Turkish, Polish, Danish, Dutch, Czech) return
        /// exactly the default text, so their result would be the same without their own case, but
        /// having the case lets their wording change on its own.
        /// </summary>
        public static string BackgroundRemovalModelLabel
        {
            // Same pattern as the other getters: one switch on lang, one literal returned, no
            // state kept.
            get
            {
                // Portuguese, Brazilian and Spanish return the same word, and so do Russian and
                // Ukrainian. Identical results under distinct labels are allowed, since only the
                // labels must be unique.
                switch (lang)
                {
                    case Languages.Russian:
                        return "Модель";
                    case Languages.Arabic:
                        return "النموذج";
                    case Languages.Spanish:
                        return "Modelo";
                    case Languages.Chinese:
                        return "模型";
                    case Languages.ChineseTrad:
                        return "模型";
                    case Languages.German:
                        return "Modell";
                    case Languages.Turkish:
                        return "Model";
                    case Languages.Georgian:
                        return "მოდელი";
                    case Languages.Portuguese:
                        return "Modelo";
                    case Languages.Brazilian:
                        return "Modelo";
                    case Languages.Japanese:
                        return "モデル";
                    case Languages.French:
                        return "Modèle";
                    case Languages.Italian:
                        return "Modello";
                    case Languages.Ukrainian:
                        return "Модель";
                    case Languages.Polish:
                        return "Model";
                    case Languages.Danish:
                        return "Model";
                    case Languages.Hungarian:
                        return "Modell";
                    case Languages.Dutch:
                        return "Model";
                    case Languages.Swedish:
                        return "Modell";
                    case Languages.Czech:
                        return "Model";
                    case Languages.Norwegian:
                        return "Modell";
                    case Languages.Vietnamese:
                        return "Mô hình";
                    case Languages.Korean:
                        return "모델";
                    // Fallback used for any lang value without its own case.
                    default:
                        return "Model";
                }
            }
        }

        /// <summary>
        /// Label for the removal-by-colour choice. The parenthesised note saying it uses no AI is
        /// part of the returned string itself, so it is displayed along with the label.
        /// </summary>
        public static string BackgroundRemovalColor
        {
            // Read on every access with no caching, so a change to lang updates this label the
            // next time it is read.
            get
            {
                // Each translation keeps its own note in parentheses, so one returned string
                // carries both the method name and the note.
                switch (lang)
                {
                    case Languages.Russian:
                        return "Удаление по цвету (без ИИ)";
                    case Languages.Arabic:
                        return "الإزالة حسب اللون (بدون ذكاء اصطناعي)";
                    case Languages.Spanish:
                        return "Eliminación por color (sin IA)";
                    case Languages.Chinese:
                        return "按颜色移除（无 AI）";
                    case Languages.ChineseTrad:
                        return "依顏色移除（無 AI）";
                    case Languages.German:
                        return "Entfernen nach Farbe (ohne KI)";
                    case Languages.Turkish:
                        return "Renge göre kaldırma (yapay zekâ yok)";
                    case Languages.Georgian:
                        return "ფერით მოცილება (AI-ის გარეშე)";
                    case Languages.Portuguese:
                        return "Remoção por cor (sem IA)";
                    case Languages.Brazilian:
                        return "Remoção por cor (sem IA)";
                    case Languages.Japanese:
                        return "色で削除（AI なし）";
                    case Languages.French:
                        return "Suppression par couleur (sans IA)";
                    case Languages.Italian:
                        return "Rimozione per colore (senza IA)";
                    case Languages.Ukrainian:
                        return "Видалення за кольором (без ШІ)";
                    case Languages.Polish:
                        return "Usuwanie według koloru (bez AI)";
                    case Languages.Danish:
                        return "Fjernelse efter farve (uden AI)";
                    case Languages.Hungarian:
                        return "Eltávolítás szín alapján (MI nélkül)";
                    case Languages.Dutch:
                        return "Verwijderen op kleur (zonder AI)";
                    case Languages.Swedish:
                        return "Borttagning efter färg (utan AI)";
                    case Languages.Czech:
                        return "Odstranění podle barvy (bez AI)";
                    case Languages.Norwegian:
                        return "Fjerning etter farge (uten KI)";
                    case Languages.Vietnamese:
                        return "Xóa theo màu (không dùng AI)";
                    case Languages.Korean:
                        return "색상 기준 제거(AI 없음)";
                    // English fallback for any lang value not matched above.
                    default:
                        return "Color removal (no AI)";
                }
            }
        }

        /// <summary>
        /// One-sentence description of the small model choice, ending with its own full stop. The
        /// property only supplies text and selects nothing.
        /// </summary>
        public static string BackgroundRemovalSmall
        {
            // Evaluated per read against lang, like every property here.
            get
            {
                switch (lang)
                {
                    case Languages.Russian:
                        return "Небольшая модель для быстрого выделения объекта.";
                    case Languages.Arabic:
                        return "نموذج صغير لاستخراج العنصر الرئيسي بسرعة.";
                    case Languages.Spanish:
                        return "Modelo pequeño para extraer rápidamente el sujeto.";
                    case Languages.Chinese:
                        return "小型模型，可快速提取主体。";
                    case Languages.ChineseTrad:
                        return "小型模型，可快速擷取主體。";
                    case Languages.German:
                        return "Kleines Modell für das schnelle Freistellen des Motivs.";
                    case Languages.Turkish:
                        return "Konuyu hızlıca ayıklamak için küçük model.";
                    case Languages.Georgian:
                        return "მცირე მოდელი ობიექტის სწრაფად გამოსაყოფად.";
                    case Languages.Portuguese:
                        return "Modelo pequeno para extrair rapidamente o motivo.";
                    // Here Brazilian differs from Portuguese (objeto against motivo), which shows
                    // why the two keep separate cases even where their texts match elsewhere.
                    case Languages.Brazilian:
                        return "Modelo pequeno para extrair rapidamente o objeto.";
                    case Languages.Japanese:
                        return "被写体をすばやく切り抜く小さなモデルです。";
                    case Languages.French:
                        return "Petit modèle pour une extraction rapide du sujet.";
                    case Languages.Italian:
                        return "Modello piccolo per estrarre rapidamente il soggetto.";
                    case Languages.Ukrainian:
                        return "Невелика модель для швидкого виділення об’єкта.";
                    case Languages.Polish:
                        return "Mały model do szybkiego wyodrębniania obiektu.";
                    case Languages.Danish:
                        return "Lille model til hurtig udtrækning af motivet.";
                    case Languages.Hungarian:
                        return "Kis modell a téma gyors kivágásához.";
                    case Languages.Dutch:
                        return "Klein model om het onderwerp snel uit te knippen.";
                    case Languages.Swedish:
                        return "Liten modell för att snabbt frilägga motivet.";
                    case Languages.Czech:
                        return "Malý model pro rychlé vyříznutí objektu.";
                    case Languages.Norwegian:
                        return "Liten modell for rask utskilling av motivet.";
                    case Languages.Vietnamese:
                        return "Mô hình nhỏ để tách chủ thể nhanh.";
                    case Languages.Korean:
                        return "피사체를 빠르게 추출하는 작은 모델입니다.";
                    // English description returned for any lang value without a case of its own.
                    default:
                        return "Small model for quick subject extraction.";
                }
            }
        }

        /// <summary>
        /// Description of the more detailed model choice, warning that processing may take longer
        /// and use more memory. Like the other texts it depends only on lang and is returned
        /// unchanged.
        /// </summary>
        public static string BackgroundRemovalDetailed
        {
            // No backing field: the switch below runs again on each read.
            get
            {
                // Each case returns two sentences in one string, so a reader gets the description
                // and the warning together and does not need to join them.
                switch (lang)
                {
                    case Languages.Russian:
                        return "Более детальная модель. Обработка может занять больше времени и памяти.";
                    case Languages.Arabic:
                        return "نموذج أكثر تفصيلاً. قد تستغرق المعالجة وقتًا أطول وتستخدم ذاكرة أكبر.";
                    case Languages.Spanish:
                        return "Modelo más detallado. El procesamiento puede tardar más y usar más memoria.";
                    case Languages.Chinese:
                        return "更精细的模型。处理可能需要更长时间并占用更多内存。";
                    case Languages.ChineseTrad:
                        return "更精細的模型。處理可能需要更長時間並佔用更多記憶體。";
                    case Languages.German:
                        return "Detaillierteres Modell. Die Verarbeitung kann länger dauern und mehr Arbeitsspeicher belegen.";
                    case Languages.Turkish:
                        return "Daha ayrıntılı model. İşlem daha uzun sürebilir ve daha fazla bellek kullanabilir.";
                    case Languages.Georgian:
                        return "უფრო დეტალური მოდელი. დამუშავებას შეიძლება მეტი დრო და მეხსიერება დასჭირდეს.";
                    case Languages.Portuguese:
                        return "Modelo mais detalhado. O processamento pode demorar mais e usar mais memória.";
                    case Languages.Brazilian:
                        return "Modelo mais detalhado. O processamento pode demorar mais e usar mais memória.";
                    case Languages.Japanese:
                        return "より精細なモデルです。処理に時間がかかり、より多くのメモリを使用する場合があります。";
                    case Languages.French:
                        return "Modèle plus détaillé. Le traitement peut prendre plus de temps et de mémoire.";
                    case Languages.Italian:
                        return "Modello più dettagliato. L’elaborazione può richiedere più tempo e più memoria.";
                    case Languages.Ukrainian:
                        return "Детальніша модель. Обробка може тривати довше й потребувати більше пам’яті.";
                    case Languages.Polish:
                        return "Dokładniejszy model. Przetwarzanie może trwać dłużej i zużywać więcej pamięci.";
                    case Languages.Danish:
                        return "Mere detaljeret model. Behandlingen kan tage længere tid og bruge mere hukommelse.";
                    case Languages.Hungarian:
                        return "Részletesebb modell. A feldolgozás tovább tarthat, és több memóriát használhat.";
                    case Languages.Dutch:
                        return "Gedetailleerder model. De verwerking kan langer duren en meer geheugen gebruiken.";
                    case Languages.Swedish:
                        return "Mer detaljerad modell. Bearbetningen kan ta längre tid och använda mer minne.";
                    case Languages.Czech:
                        return "Podrobnější model. Zpracování může trvat déle a využít více paměti.";
                    case Languages.Norwegian:
                        return "Mer detaljert modell. Behandlingen kan ta lengre tid og bruke mer minne.";
                    case Languages.Vietnamese:
                        return "Mô hình chi tiết hơn. Quá trình xử lý có thể lâu hơn và dùng nhiều bộ nhớ hơn.";
                    case Languages.Korean:
                        return "더 정밀한 모델입니다. 처리 시간이 더 걸리고 메모리를 더 많이 사용할 수 있습니다.";
                    // English fallback for this description, used for every lang value the cases
                    // above do not name.
                    default:
                        return "More detailed model. Processing can take longer and use more memory.";
                }
            }
        }

        #endregion
    }
}
