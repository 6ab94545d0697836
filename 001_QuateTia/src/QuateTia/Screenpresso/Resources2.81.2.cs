/*
 * Returns interface text in the current display language through read-only static properties. Each
 * getter switches on lang at the moment it is read and returns a string literal for that language,
 * and the default branch supplies English. Nothing is cached and no state is written, so a change
 * to lang shows up on the next read of any property. The first property is a composite format
 * string that needs three arguments; the rest are plain labels and hints about ways to remove an
 * image background. A language added to one property but not another gets English text in the
 * property that lacks its case.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Composite format string: {0} takes the download location and {1} the folder to extract
        /// into, as the English text names them. {2} follows {1} twice and then ends each later
        /// sentence. Every translation keeps exactly these three placeholders, so one argument list
        /// works in any language. A translation that referenced {3} would make string.Format throw
        /// FormatException when given three arguments.
        /// </summary>
        public static string PleaseDownloadImagePackFrom0AndExtractFilesTo122TheURLIsAlreadyCopiedToTheClipboard2
        {
            // There is no setter and no backing field. Each read runs the switch again, so the
            // result matches lang at that instant, even if lang changed since the previous read.
            get
            {
                // Only the Languages members listed below get their own text. Arabic has no case
                // in this property, unlike the properties that follow, so with lang set to Arabic
                // this message comes out in the English default.
                switch (lang)
                {
                    // Case order does not change the result, because a switch on constant labels
                    // matches at most one case. Listing the same member twice fails to compile,
                    // which catches a pasted duplicate.
                    case Languages.Spanish:
                        // In every translation the break after {0} is a literal \n, while the text
                        // after {1} is separated only by {2}. The caller's third argument
                        // therefore controls the spacing of the later sentences but not the first
                        // break. A translation that moves sentences around has to keep that split
                        // so the layout stays the same across languages.
                        return "Descargue el paquete de imágenes de: {0}\ny extraiga los archivos a: {1}{2}{2}La URL ya está copiada en el portapapeles.{2}Haga clic en el botón Aceptar cuando haya terminado.{2}";
                    case Languages.Chinese:
                        return "请从以下位置下载图像包：{0}\n并将文\u200B\u200B件解压到：{1}{2}{2}该网址已复制到剪贴板。{2}完成后请点击“确定”按钮。{2}";
                    case Languages.ChineseTrad:
                        // Traditional Chinese has its own wording here. In some shorter labels
                        // further down, its case returns the same literal as Simplified Chinese,
                        // and keeping two cases lets either one change alone.
                        return "請從以下位置下載影像套件: {0}\n並將檔案解壓縮到: {1}{2}{2}URL 已複製到剪貼簿。{2}完成後請按一下 [確定] 按鈕。{2}";
                    case Languages.German:
                        // Typographic quotes such as „…“ here, and «…» and “…” in other cases, sit
                        // inside the literal without escaping. Only a plain ASCII double quote
                        // would need \" to keep the string literal closed.
                        return "Bitte laden Sie das Bildpaket herunter von: {0}\nund extrahieren Sie die Dateien nach: {1}{2}{2}Die URL wurde bereits in die Zwischenablage kopiert.{2}Klicken Sie anschließend auf die Schaltfläche „OK“.{2}";
                    case Languages.Turkish:
                        return "Lütfen resim paketini şu adresten indirin: {0}\nve dosyaları şuraya çıkarın: {1}{2}{2}URL zaten panoya kopyalanmıştır.{2}Bu işlem tamamlandığında Tamam düğmesini tıklayın.{2}";
                    case Languages.Georgian:
                        return "გთხოვთ, ჩამოტვირთოთ სურათების პაკეტი: {0}\nდა ამოიღეთ ფაილები შემდეგში: {1}{2}{2}URL უკვე დაკოპირებულია ბუფერში.{2}დააწკაპუნეთ OK ღილაკზე, როდესაც ეს გაკეთდება.{2}";
                    case Languages.Russian:
                        return "Загрузите пакет изображений из: {0}\n и извлеките файлы в: {1}{2}{2}URL-адрес уже скопирован в буфер обмена.{2}По завершении нажмите кнопку 'ОК'.{2}";
                    case Languages.Portuguese:
                        return "Faça download do pacote de imagens de: {0}\ne extraia os arquivos para: {1}{2}{2}O URL já foi copiado para a área de transferência.{2}Clique no botão OK quando isso for feito.{2}";
                    case Languages.Brazilian:
                        // Brazilian returns exactly the Portuguese text in this property. The two
                        // still keep separate cases because some later properties give them
                        // different wording.
                        return "Faça download do pacote de imagens de: {0}\ne extraia os arquivos para: {1}{2}{2}O URL já foi copiado para a área de transferência.{2}Clique no botão OK quando isso for feito.{2}";
                    case Languages.Japanese:
                        // The square brackets around the button name are ordinary characters for
                        // string.Format, since only braces are special in a format string. A
                        // literal brace added to any translation here would have to be written as
                        // {{ or }}, or formatting throws FormatException.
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
                    case Languages.French:
                        return "Veuillez télécharger le pack d'images depuis :\u00A0{0}\net extraire les fichiers vers\u00A0: {1}{2}{2}L'URL est déjà copiée dans le presse-papiers.{2}Cliquez sur le bouton OK lorsque cela est terminé.{2}";
                    // Any lang value without a case above lands here, which makes English the
                    // fallback. A getter must return on every path, so the code would not compile
                    // without this branch.
                    default:
                        // Worked example: formatted with three values A, B and S, this yields
                        // "Please download image pack from: A", a line feed, "and extract files
                        // to: B", then S twice. That is followed by the clipboard sentence and S,
                        // then the OK sentence and a final S.
                        return "Please download image pack from: {0}\nand extract files to: {1}{2}{2}The URL is already copied to the clipboard.{2}Click OK button when this is done.{2}";
                }
            }
        }
        /// <summary>
        /// Short action label with no placeholders, so it can be shown as is without formatting.
        /// From here on, Arabic has its own case.
        /// </summary>
        public static string RemoveBackground
        {
            get
            {
                // This switch covers 23 languages plus the English fallback, one more than the
                // format string above because of the Arabic case.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Quitar fondo";
                    case Languages.Chinese:
                        return "移除背景";
                    case Languages.ChineseTrad:
                        // Simplified and Traditional Chinese return identical text for this label.
                        return "移除背景";
                    case Languages.German:
                        return "Hintergrund entfernen";
                    case Languages.Turkish:
                        return "Arkaplanı kaldırın";
                    case Languages.Georgian:
                        return "ფონის მოცილება";
                    case Languages.Russian:
                        return "Удалить фон";
                    case Languages.Portuguese:
                        return "Remover imagem de fundo";
                    case Languages.Brazilian:
                        return "Remover imagem de fundo";
                    case Languages.Japanese:
                        return "背景を削除";
                    // Arabic is a right-to-left script. The literal stores its characters in
                    // logical order, and whatever renders the string decides the display
                    // direction.
                    case Languages.Arabic:
                        return "إزالة الخلفية";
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
                    case Languages.French:
                        return "Supprimer l'arrière-plan";
                    default:
                        // Because each branch returns a literal, repeated reads in the same
                        // language return the same interned string instance and allocate nothing.
                        return "Remove background";
                }
            }
        }

        /// <summary>
        /// Single word meaning "Model" in each language. Several languages share a spelling, but
        /// each keeps its own case so it can change on its own.
        /// </summary>
        public static string BackgroundRemovalModelLabel
        {
            get
            {
                switch (lang)
                {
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
                    case Languages.Russian:
                        return "Модель";
                    case Languages.Portuguese:
                        return "Modelo";
                    case Languages.Brazilian:
                        return "Modelo";
                    case Languages.Japanese:
                        return "モデル";
                    case Languages.Arabic:
                        return "النموذج";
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
                    case Languages.French:
                        return "Modèle";
                    default:
                        // The English fallback returns the same text as the Turkish, Polish,
                        // Danish, Dutch and Czech cases, so those languages would get identical
                        // output even without their own cases.
                        return "Model";
                }
            }
        }

        /// <summary>
        /// Names the option that removes the background by color rather than with a model. Every
        /// translation keeps the parenthetical noting that no AI is used.
        /// </summary>
        public static string BackgroundRemovalColor
        {
            get
            {
                switch (lang)
                {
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
                    case Languages.Russian:
                        return "Удаление по цвету (без ИИ)";
                    case Languages.Portuguese:
                        return "Remoção por cor (sem IA)";
                    case Languages.Brazilian:
                        return "Remoção por cor (sem IA)";
                    case Languages.Japanese:
                        return "色で削除（AI なし）";
                    case Languages.Arabic:
                        return "الإزالة حسب اللون (بدون ذكاء اصطناعي)";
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
                    case Languages.French:
                        return "Suppression par couleur (sans IA)";
                    default:
                        return "Color removal (no AI)";
                }
            }
        }

        /// <summary>
        /// One-sentence description of the small model, framed around extracting the subject
        /// quickly. It ends with a full stop in each language, unlike the short labels above.
        /// </summary>
        public static string BackgroundRemovalSmall
        {
            get
            {
                switch (lang)
                {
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
                    case Languages.Russian:
                        return "Небольшая модель для быстрого выделения объекта.";
                    case Languages.Portuguese:
                        return "Modelo pequeno para extrair rapidamente o motivo.";
                    // Brazilian differs from Portuguese here (objeto versus motivo). This is why
                    // the two languages keep separate cases even where their text currently
                    // matches.
                    case Languages.Brazilian:
                        return "Modelo pequeno para extrair rapidamente o objeto.";
                    case Languages.Japanese:
                        return "被写体をすばやく切り抜く小さなモデルです。";
                    case Languages.Arabic:
                        return "نموذج صغير لاستخراج العنصر الرئيسي بسرعة.";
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
                    case Languages.French:
                        return "Petit modèle pour une extraction rapide du sujet.";
                    default:
                        return "Small model for quick subject extraction.";
                }
            }
        }

        /// <summary>
        /// Description of the detailed model. In every language it warns that processing can take
        /// longer and use more memory.
        /// </summary>
        public static string BackgroundRemovalDetailed
        {
            get
            {
                switch (lang)
                {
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
                    case Languages.Russian:
                        return "Более детальная модель. Обработка может занять больше времени и памяти.";
                    case Languages.Portuguese:
                        return "Modelo mais detalhado. O processamento pode demorar mais e usar mais memória.";
                    case Languages.Brazilian:
                        return "Modelo mais detalhado. O processamento pode demorar mais e usar mais memória.";
                    case Languages.Japanese:
                        return "より精細なモデルです。処理に時間がかかり、より多くのメモリを使用する場合があります。";
                    case Languages.Arabic:
                        return "نموذج أكثر تفصيلاً. قد تستغرق المعالجة وقتًا أطول وتستخدم ذاكرة أكبر.";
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
                    case Languages.French:
                        return "Modèle plus détaillé. Le traitement peut prendre plus de temps et de mémoire.";
                    default:
                        return "More detailed model. Processing can take longer and use more memory.";
                }
            }
        }

        /// <summary>
        /// Requirement text for the Windows-based option. The product and platform names stay
        /// untranslated inside each sentence, so only the surrounding words vary by language.
        /// </summary>
        public static string BackgroundRemovalWindows
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Requiere un PC Copilot+ y componentes de IA de Windows compatibles.";
                    case Languages.Chinese:
                        return "需要 Copilot+ PC 和兼容的 Windows AI 组件。";
                    case Languages.ChineseTrad:
                        return "需要 Copilot+ PC 和相容的 Windows AI 元件。";
                    case Languages.German:
                        return "Erfordert einen Copilot+ PC und kompatible Windows-KI-Komponenten.";
                    case Languages.Turkish:
                        return "Bir Copilot+ PC ve uyumlu Windows yapay zekâ bileşenleri gerektirir.";
                    case Languages.Georgian:
                        return "საჭიროა Copilot+ PC და თავსებადი Windows AI კომპონენტები.";
                    case Languages.Russian:
                        return "Требуется ПК Copilot+ и совместимые компоненты ИИ Windows.";
                    case Languages.Portuguese:
                        return "Requer um PC Copilot+ e componentes de IA do Windows compatíveis.";
                    case Languages.Brazilian:
                        return "Requer um PC Copilot+ e componentes de IA do Windows compatíveis.";
                    case Languages.Japanese:
                        return "Copilot+ PC と互換性のある Windows AI コンポーネントが必要です。";
                    case Languages.Arabic:
                        return "يتطلب جهاز Copilot+ PC ومكونات Windows AI متوافقة.";
                    case Languages.Italian:
                        return "Richiede un PC Copilot+ e componenti di IA di Windows compatibili.";
                    case Languages.Ukrainian:
                        return "Потрібен ПК Copilot+ і сумісні компоненти ШІ Windows.";
                    case Languages.Polish:
                        return "Wymaga komputera Copilot+ PC i zgodnych składników AI systemu Windows.";
                    case Languages.Danish:
                        return "Kræver en Copilot+ PC og kompatible Windows AI-komponenter.";
                    case Languages.Hungarian:
                        return "Copilot+ PC és kompatibilis Windows MI-összetevők szükségesek.";
                    case Languages.Dutch:
                        return "Vereist een Copilot+ pc en compatibele Windows AI-onderdelen.";
                    case Languages.Swedish:
                        return "Kräver en Copilot+ PC och kompatibla Windows AI-komponenter.";
                    case Languages.Czech:
                        return "Vyžaduje počítač Copilot+ PC a kompatibilní součásti Windows AI.";
                    case Languages.Norwegian:
                        return "Krever en Copilot+ PC og kompatible Windows AI-komponenter.";
                    case Languages.Vietnamese:
                        return "Cần PC Copilot+ và các thành phần AI của Windows tương thích.";
                    case Languages.Korean:
                        return "Copilot+ PC와 호환되는 Windows AI 구성 요소가 필요합니다.";
                    case Languages.French:
                        return "Nécessite un PC Copilot+ et les composants IA Windows compatibles.";
                    default:
                        return "Requires a Copilot+ PC and compatible Windows AI components.";
                }
            }
        }

        /// <summary>
        /// Hint describing the color option. It says the background color is removed and that this
        /// suits screenshots and solid backgrounds.
        /// </summary>
        public static string BackgroundRemovalColorHint
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Elimina el color de fondo. Adecuado para capturas de pantalla y fondos lisos.";
                    case Languages.Chinese:
                        return "移除背景色。适用于屏幕截图和纯色背景。";
                    case Languages.ChineseTrad:
                        return "移除背景色。適用於螢幕擷取畫面和純色背景。";
                    case Languages.German:
                        return "Entfernt die Hintergrundfarbe. Geeignet für Screenshots und einfarbige Hintergründe.";
                    case Languages.Turkish:
                        return "Arka plan rengini kaldırır. Ekran görüntüleri ve düz arka planlar için uygundur.";
                    case Languages.Georgian:
                        return "შლის ფონის ფერს. შესაფერისია ეკრანის ანაბეჭდებისა და ერთფეროვანი ფონებისთვის.";
                    case Languages.Russian:
                        return "Удаляет цвет фона. Подходит для снимков экрана и однотонного фона.";
                    case Languages.Portuguese:
                        return "Remove a cor de fundo. Adequado para capturas de ecrã e fundos lisos.";
                    // Portuguese and Brazilian diverge again in this property, using ecrã and tela
                    // respectively for "screen".
                    case Languages.Brazilian:
                        return "Remove a cor de fundo. Adequado para capturas de tela e fundos lisos.";
                    case Languages.Japanese:
                        return "背景色を削除します。スクリーンショットや単色の背景に適しています。";
                    case Languages.Arabic:
                        return "يزيل لون الخلفية. مناسب للقطات الشاشة والخلفيات ذات اللون الواحد.";
                    case Languages.Italian:
                        return "Rimuove il colore di sfondo. Adatto a screenshot e sfondi in tinta unita.";
                    case Languages.Ukrainian:
                        return "Видаляє колір тла. Підходить для знімків екрана й однотонного тла.";
                    case Languages.Polish:
                        return "Usuwa kolor tła. Odpowiednie dla zrzutów ekranu i jednolitych teł.";
                    case Languages.Danish:
                        return "Fjerner baggrundsfarven. Velegnet til skærmbilleder og ensfarvede baggrunde.";
                    case Languages.Hungarian:
                        return "Eltávolítja a háttérszínt. Képernyőképekhez és egyszínű hátterekhez ajánlott.";
                    case Languages.Dutch:
                        return "Verwijdert de achtergrondkleur. Geschikt voor schermafbeeldingen en effen achtergronden.";
                    case Languages.Swedish:
                        return "Tar bort bakgrundsfärgen. Lämpligt för skärmbilder och enfärgade bakgrunder.";
                    case Languages.Czech:
                        return "Odstraní barvu pozadí. Vhodné pro snímky obrazovky a jednobarevná pozadí.";
                    case Languages.Norwegian:
                        return "Fjerner bakgrunnsfargen. Egnet for skjermbilder og ensfargede bakgrunner.";
                    case Languages.Vietnamese:
                        return "Xóa màu nền. Phù hợp với ảnh chụp màn hình và nền đơn sắc.";
                    case Languages.Korean:
                        return "배경색을 제거합니다. 스크린샷과 단색 배경에 적합합니다.";
                    case Languages.French:
                        return "Supprime la couleur de fond. Adapté aux captures d’écran et aux fonds unis.";
                    // English fallback for the hint. It is returned for any lang value without a
                    // case above, just as in every other property here.
                    default:
                        return "Removes the background color. Suitable for screenshots and solid backgrounds.";
                }
            }
        }
    }
}
