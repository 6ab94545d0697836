/*
 * Supplies the localized texts for a background-removal feature: a notice that an image pack must
 * be downloaded, manual download instructions, a command caption, a model label and descriptions
 * of removal modes. Every property here uses the same pattern. Its getter builds a lambda and
 * invokes it at once, and the lambda switches on the partial class's shared lang value, returning
 * the matching literal or English. Nothing is cached, so each read follows the current lang, and a
 * language change shows up the next time a text is fetched. The two longer texts are
 * composite-format templates whose placeholders a caller must fill before display.
 */
using System;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
		/// <summary>
		/// Notice text with a single placeholder, {0}, placed where the product name reads in the
		/// English sentence. A caller fills it, for example with string.Format(text, name). Without
		/// formatting, the braces would appear literally in the dialog. The two \n sequences split
		/// the message into a statement and a separate instruction line.
		/// </summary>
		public static string AnImagePackContainingFreeThirdPartiesSoftwareIsRequired0 => new Func<string>(() => {
			// The switch returns from every branch, so exactly one literal comes back per read. A
			// lang value with no case here falls through to the English default at the end. Since
			// C# string literals are interned, repeated reads in one language yield the same
			// string instance even though a new delegate is allocated on each access.
			switch (lang) {
				case Languages.Spanish: return "Se requiere un paquete de imágenes que contiene software gratuito de terceros (licencia GPL) para que {0} administre sus archivos de imágenes.\n\nDebe descargarlo para continuar.";
				case Languages.Chinese: return "{0} 需要包含免费第三方软件（GPL 许可证）的图像包来管理您的图像文件。\n\n您必须下载它才能继续。";
				case Languages.ChineseTrad: return "{0} 需要一個包含免費第三方軟體 (GPL 授權) 的影像套件，才能管理您的影像檔案。\n\n您必須下載它才能繼續。";
				case Languages.German: return "Für {0} ist ein Image-Paket mit kostenloser Software von Drittanbietern (GPL-Lizenz) erforderlich, um Ihre Image-Dateien zu verwalten.\n\nSie müssen es herunterladen, um fortzufahren.";
				case Languages.Turkish: return "{0}'ın resim dosyalarınızı yönetebilmesi için ücretsiz üçüncü taraf yazılımı (GPL Lisansı) içeren bir resim paketi gereklidir.\n\nDevam etmek için indirmeniz gerekir.";
				case Languages.Georgian: return "გამოსახულების პაკეტი, რომელიც შეიცავს მესამე მხარის უფასო პროგრამულ უზრუნველყოფას (GPL ლიცენზია) საჭიროა {0}-ისთვის თქვენი სურათის ფაილების სამართავად.\n\nგასაგრძელებლად უნდა ჩამოტვირთოთ.";
				case Languages.Russian: return "Для того чтобы {0} мог управлять файлами изображений, необходим пакет изображений, содержащий бесплатное стороннее программное обеспечение (лицензия GPL).\n\nВам необходимо загрузить его, чтобы продолжить.";
				// Portuguese and Brazilian are separate enum values but share identical wording in
				// this text, so an edit to one does not change the other.
				case Languages.Portuguese: return "Um pacote de imagens contendo software gratuito de terceiros (licença GPL) é necessário para {0} gerenciar seus arquivos de imagem.\n\nVocê deve baixá-lo para continuar.";
				case Languages.Brazilian: return "Um pacote de imagens contendo software gratuito de terceiros (licença GPL) é necessário para {0} gerenciar seus arquivos de imagem.\n\nVocê deve baixá-lo para continuar.";
				case Languages.Japanese: return "{0} がイメージ ファイルを管理するには、無料のサードパーティ ソフトウェア (GPL ライセンス) を含むイメージ パックが必要です。\n\n続行するには、ダウンロードする必要があります。";
				case Languages.Arabic: return "يلزم وجود حزمة صور تحتوي على برامج خارجية مجانية (ترخيص GPL) لكي يتمكن {0} من إدارة ملفات الصور الخاصة بك.\n\nيجب عليك تنزيلها للمتابعة.";
				case Languages.Italian: return "È necessario un pacchetto di immagini contenente software gratuito di terze parti (licenza GPL) affinché {0} possa gestire i file di immagine.\n\nDevi scaricarlo per continuare.";
				case Languages.Ukrainian: return "Пакет зображень, що містить безкоштовне програмне забезпечення третіх сторін (ліцензія GPL), потрібен для {0}, щоб керувати вашими файлами зображень.\n\nВи повинні завантажити його, щоб продовжити.";
				// The Polish text contains no {0}. string.Format ignores surplus arguments, so
				// formatting this text with a name still succeeds, and the name simply does not
				// appear in Polish.
				case Languages.Polish: return "Do zarządzania plikami graficznymi wymagany jest pakiet zawierający bezpłatne oprogramowanie innych firm (licencja GPL).\n\nMusisz go pobrać, aby kontynuować.";
			case Languages.Danish: return "En billedpakke indeholdende gratis tredjepartssoftware (GPL-licens) er påkrævet for at {0} kan administrere dine billedfiler.\n\nDu skal downloade den for at fortsætte.";
			case Languages.Hungarian: return "A(z) {0} számára a képfájlok kezeléséhez egy ingyenes, harmadik féltől származó szoftvert (GPL-licenc) tartalmazó képcsomag szükséges.\n\nA folytatáshoz le kell töltenie.";
			case Languages.Dutch: return "Een afbeeldingspakket met gratis software van derden (GPL-licentie) is vereist voor {0} om uw afbeeldingsbestanden te beheren.\n\nU moet dit downloaden om door te gaan.";
			case Languages.Swedish: return "{0} behöver ett bildpaket med kostnadsfri programvara från tredje part (GPL-licens) för att hantera dina bildfiler.\n\nDu måste ladda ned det för att fortsätta.";
			case Languages.Czech: return "Ke správě vašich obrazových souborů je pro {0} vyžadován balíček obrázků obsahující bezplatný software třetích stran (licence GPL).\n\nAbyste mohli pokračovat, musíte si jej stáhnout.";
			case Languages.Norwegian: return "En bildepakke som inneholder gratis tredjepartsprogramvare (GPL-lisens) kreves for at {0} skal kunne administrere bildefilene dine.\n\nDu må laste den ned for å fortsette.";
			case Languages.Vietnamese: return "{0} cần gói xử lý ảnh chứa phần mềm miễn phí của bên thứ ba (giấy phép GPL) để quản lý các tệp ảnh của bạn.\n\nBạn phải tải gói này xuống để tiếp tục.";
			case Languages.Korean: return "{0}에서 이미지 파일을 관리하려면 무료 타사 소프트웨어(GPL 라이선스)가 포함된 이미지 팩이 필요합니다.\n\n계속하려면 다운로드해야 합니다.";
			case Languages.French: return "Un pack d'images contenant un logiciel tiers gratuit (licence GPL) est requis pour que {0} puisse gérer vos fichiers image.\n\nVous devez le télécharger pour continuer.";
				// English fallback for Arabic-free gaps and for any Languages value not listed
				// above. Keep its {0} in step with the translations so that one format call works
				// for every language.
				default: return "An image pack containing free third-parties software (GPL License) is required for {0} to manage your image files.\n\nYou must download it to continue.";
			}
		})();
		/// <summary>
		/// Instruction template with three placeholders: {0} follows "from:", {1} follows "extract
		/// files to:", and {2} appears twice after {1} and once after each later sentence. Whatever
		/// the caller passes as the third argument therefore separates the paragraphs. For example,
		/// with ("u", "d", "\n") the English result begins "Please download image pack from: u\nand
		/// extract files to: d\n\nThe URL…". A caller must supply all three arguments, because
		/// string.Format throws FormatException when an index exceeds the argument count.
		/// </summary>
		public static string PleaseDownloadImagePackFrom0AndExtractFilesTo122TheURLIsAlreadyCopiedToTheClipboard2 => new Func<string>(() => {
			switch (lang) {
				// Each translation keeps the same placeholder indices and the same count of {2}.
				// This lets one format call with three arguments serve every language, whatever
				// the word order.
				case Languages.Spanish: return "Descargue el paquete de imágenes de: {0}\ny extraiga los archivos a: {1}{2}{2}La URL ya está copiada en el portapapeles.{2}Haga clic en el botón Aceptar cuando haya terminado.{2}";
				case Languages.Chinese: return "请从以下位置下载图像包：{0}\n并将文\u200B\u200B件解压到：{1}{2}{2}该网址已复制到剪贴板。{2}完成后请点击“确定”按钮。{2}";
				case Languages.ChineseTrad: return "請從以下位置下載影像套件: {0}\n並將檔案解壓縮到: {1}{2}{2}URL 已複製到剪貼簿。{2}完成後請按一下 [確定] 按鈕。{2}";
				case Languages.German: return "Bitte laden Sie das Bildpaket herunter von: {0}\nund extrahieren Sie die Dateien nach: {1}{2}{2}Die URL wurde bereits in die Zwischenablage kopiert.{2}Klicken Sie anschließend auf die Schaltfläche „OK“.{2}";
				case Languages.Turkish: return "Lütfen resim paketini şu adresten indirin: {0}\nve dosyaları şuraya çıkarın: {1}{2}{2}URL zaten panoya kopyalanmıştır.{2}Bu işlem tamamlandığında Tamam düğmesini tıklayın.{2}";
				case Languages.Georgian: return "გთხოვთ, ჩამოტვირთოთ სურათების პაკეტი: {0}\nდა ამოიღეთ ფაილები შემდეგში: {1}{2}{2}URL უკვე დაკოპირებულია ბუფერში.{2}დააწკაპუნეთ OK ღილაკზე, როდესაც ეს გაკეთდება.{2}";
				// A space follows the \n here (and in the Polish text below), so the second line
				// of the message starts with one leading space in these languages.
				case Languages.Russian: return "Загрузите пакет изображений из: {0}\n и извлеките файлы в: {1}{2}{2}URL-адрес уже скопирован в буфер обмена.{2}По завершении нажмите кнопку 'ОК'.{2}";
				case Languages.Portuguese: return "Faça download do pacote de imagens de: {0}\ne extraia os arquivos para: {1}{2}{2}O URL já foi copiado para a área de transferência.{2}Clique no botão OK quando isso for feito.{2}";
				case Languages.Brazilian: return "Faça download do pacote de imagens de: {0}\ne extraia os arquivos para: {1}{2}{2}O URL já foi copiado para a área de transferência.{2}Clique no botão OK quando isso for feito.{2}";
				case Languages.Japanese: return "イメージ パックを次の場所からダウンロードしてください: {0}\nファイルを次の場所に抽出してください: {1}{2}{2}URL はすでにクリップボードにコピーされています。{2}完了したら [OK] ボタンをクリックします。{2}";
				case Languages.Italian: return "Scarica il pacchetto di immagini da: {0}\ne estrai i file in: {1}{2}{2}L'URL è già copiato negli appunti.{2}Al termine, fai clic sul pulsante OK.{2}";
				case Languages.Ukrainian: return "Будь ласка, завантажте пакет зображень із: {0}\nі розпакуйте файли до: {1}{2}{2}URL-адресу вже скопійовано до буфера обміну.{2}Натисніть кнопку «ОК», коли це буде зроблено.{2}";
				case Languages.Polish: return "Pobierz pakiet do zarządzania plikami graficznymi z: {0}\n i rozpakuj pliki do: {1}{2}{2}Adres URL jest już skopiowany do schowka.{2}Po zakończeniu kliknij przycisk OK.{2}";
			case Languages.Danish: return "Download venligst billedpakke fra: {0}\nog udpak filer til: {1}{2}{2}Webadressen er allerede kopieret til udklipsholderen.{2}Klik på knappen OK, når dette er gjort.{2}";
			case Languages.Hungarian: return "Kérjük, töltse le a képcsomagot innen: {0}\nés bontsa ki a fájlokat ide: {1}{2}{2}Az URL már a vágólapra másolva.{2}Kattintson az OK gombra, ha ez megtörtént.{2}";
			case Languages.Dutch: return "Download het afbeeldingspakket van: {0}\nen en pak de bestanden uit naar: {1}{2}{2}De URL is al naar het klembord gekopieerd.{2}Klik op de knop OK als dit is gebeurd.{2}";
			case Languages.Swedish: return "Ladda ned bildpaketet från: {0}\noch packa upp filerna till: {1}{2}{2}URL-adressen har redan kopierats till Urklipp.{2}Klicka på OK när det är klart.{2}";
			case Languages.Czech: return "Stáhněte si balíček obrázků z adresy: {0}\na rozbalte soubory do: {1}{2}{2}Adresa URL je již zkopírována do schránky.{2}Až budete hotovi, klikněte na tlačítko OK.{2}";
			case Languages.Norwegian: return "Last ned bildepakken fra: {0}\nog pakk ut filer til: {1}{2}{2}Nettadressen er allerede kopiert til utklippstavlen.{2}Klikk OK-knappen når dette er gjort.{2}";
			case Languages.Vietnamese: return "Vui lòng tải gói xử lý ảnh từ: {0}\nvà giải nén vào: {1}{2}{2}URL đã được sao chép vào bảng nhớ tạm.{2}Nhấp OK khi hoàn tất.{2}";
			case Languages.Korean: return "다음 주소에서 이미지 팩을 다운로드하세요: {0}\n압축을 풀 위치: {1}{2}{2}URL이 클립보드에 복사되었습니다.{2}완료되면 확인 버튼을 클릭하세요.{2}";
			case Languages.French: return "Veuillez télécharger le pack d'images depuis :\u00A0{0}\net extraire les fichiers vers\u00A0: {1}{2}{2}L'URL est déjà copiée dans le presse-papiers.{2}Cliquez sur le bouton OK lorsque cela est terminé.{2}";
				// Arabic has no case in this switch, unlike the other properties in this class, so
				// Arabic users receive this English text. The trailing {2} after the final
				// sentence adds one more separator at the end of the formatted message.
				default: return "Please download image pack from: {0}\nand extract files to: {1}{2}{2}The URL is already copied to the clipboard.{2}Click OK button when this is done.{2}";
			}
		})();
		/// <summary>
		/// Caption text with no placeholders, returned ready for direct display. The switch covers
		/// the same language set as the notice text, including Arabic, with English as the
		/// fallback.
		/// </summary>
		public static string RemoveBackground => new Func<string>(() => {
			switch (lang) {
				case Languages.Spanish: return "Quitar fondo";
				case Languages.Chinese: return "移除背景";
				case Languages.ChineseTrad: return "移除背景";
				case Languages.German: return "Hintergrund entfernen";
				case Languages.Turkish: return "Arkaplanı kaldırın";
				case Languages.Georgian: return "ფონის მოცილება";
				case Languages.Russian: return "Удалить фон";
				// Portuguese and Brazilian again share one wording, which in these languages
				// mentions a background image rather than just the background.
				case Languages.Portuguese: return "Remover imagem de fundo";
				case Languages.Brazilian: return "Remover imagem de fundo";
				case Languages.Japanese: return "背景を削除";
				case Languages.Arabic: return "إزالة الخلفية";
				case Languages.Italian: return "Rimuovi sfondo";
				case Languages.Ukrainian: return "Видалити тло";
				case Languages.Polish: return "Usuń tło";
			case Languages.Danish: return "Fjern baggrund";
			case Languages.Hungarian: return "Távolítsa el a Háttér elemet";
			case Languages.Dutch: return "Verwijder achtergrond";
			case Languages.Swedish: return "Ta bort bakgrund";
			case Languages.Czech: return "Odebrat pozadí";
			case Languages.Norwegian: return "Fjern Bakgrunn";
			case Languages.Vietnamese: return "Xóa nền";
			case Languages.Korean: return "배경 제거";
			case Languages.French: return "Supprimer l'arrière-plan";
				default: return "Remove background";
			}
		})();
		/// <summary>
		/// Short label for choosing a removal model. Several languages (Turkish, Polish, Danish,
		/// Dutch, Czech and the English default) return the same literal "Model", but each keeps
		/// its own case so that a translation can change independently.
		/// </summary>
		public static string BackgroundRemovalModelLabel => new Func<string>(() => {
			switch (lang) {
				case Languages.Spanish: return "Modelo";
				case Languages.Chinese: return "模型";
				case Languages.ChineseTrad: return "模型";
				case Languages.German: return "Modell";
				case Languages.Turkish: return "Model";
				case Languages.Georgian: return "მოდელი";
				case Languages.Russian: return "Модель";
				case Languages.Portuguese: return "Modelo";
				case Languages.Brazilian: return "Modelo";
				case Languages.Japanese: return "モデル";
				case Languages.Arabic: return "النموذج";
				case Languages.Italian: return "Modello";
				case Languages.Ukrainian: return "Модель";
				case Languages.Polish: return "Model";
			case Languages.Danish: return "Model";
			case Languages.Hungarian: return "Modell";
			case Languages.Dutch: return "Model";
			case Languages.Swedish: return "Modell";
			case Languages.Czech: return "Model";
			case Languages.Norwegian: return "Modell";
			case Languages.Vietnamese: return "Mô hình";
			case Languages.Korean: return "모델";
			case Languages.French: return "Modèle";
				default: return "Model";
			}
		})();
		/// <summary>
		/// Describes the mode that removes pixels by colour rather than through a model. Each
		/// translation keeps the parenthesised note that no AI is involved. This text has no
		/// placeholders.
		/// </summary>
		public static string BackgroundRemovalColor => new Func<string>(() => {
			switch (lang) {
				case Languages.Spanish: return "Eliminación por color (sin IA)";
				case Languages.Chinese: return "按颜色移除（无 AI）";
				case Languages.ChineseTrad: return "依顏色移除（無 AI）";
				case Languages.German: return "Entfernen nach Farbe (ohne KI)";
				case Languages.Turkish: return "Renge göre kaldırma (yapay zekâ yok)";
				case Languages.Georgian: return "ფერით მოცილება (AI-ის გარეშე)";
				case Languages.Russian: return "Удаление по цвету (без ИИ)";
				case Languages.Portuguese: return "Remoção por cor (sem IA)";
				case Languages.Brazilian: return "Remoção por cor (sem IA)";
				case Languages.Japanese: return "色で削除（AI なし）";
				case Languages.Arabic: return "الإزالة حسب اللون (بدون ذكاء اصطناعي)";
				case Languages.Italian: return "Rimozione per colore (senza IA)";
				case Languages.Ukrainian: return "Видалення за кольором (без ШІ)";
				case Languages.Polish: return "Usuwanie według koloru (bez AI)";
			case Languages.Danish: return "Fjernelse efter farve (uden AI)";
			case Languages.Hungarian: return "Eltávolítás szín alapján (MI nélkül)";
			case Languages.Dutch: return "Verwijderen op kleur (zonder AI)";
			case Languages.Swedish: return "Borttagning efter färg (utan AI)";
			case Languages.Czech: return "Odstranění podle barvy (bez AI)";
			// The Norwegian text uses KI, as the German does, rather than AI for the same notion.
			case Languages.Norwegian: return "Fjerning etter farge (uten KI)";
			case Languages.Vietnamese: return "Xóa theo màu (không dùng AI)";
			case Languages.Korean: return "색상 기준 제거(AI 없음)";
			case Languages.French: return "Suppression par couleur (sans IA)";
				default: return "Color removal (no AI)";
			}
		})();
		/// <summary>
		/// Describes the smaller, faster model option. Like the other descriptions, it is a
		/// complete sentence ending in a full stop and needs no formatting.
		/// </summary>
		public static string BackgroundRemovalSmall => new Func<string>(() => {
			switch (lang) {
				case Languages.Spanish: return "Modelo pequeño para extraer rápidamente el sujeto.";
				case Languages.Chinese: return "小型模型，可快速提取主体。";
				case Languages.ChineseTrad: return "小型模型，可快速擷取主體。";
				case Languages.German: return "Kleines Modell für das schnelle Freistellen des Motivs.";
				case Languages.Turkish: return "Konuyu hızlıca ayıklamak için küçük model.";
				case Languages.Georgian: return "მცირე მოდელი ობიექტის სწრაფად გამოსაყოფად.";
				case Languages.Russian: return "Небольшая модель для быстрого выделения объекта.";
				// Unlike the earlier texts, Portuguese and Brazilian differ here (motivo versus
				// objeto). Copying one into the other would change the Brazilian wording.
				case Languages.Portuguese: return "Modelo pequeno para extrair rapidamente o motivo.";
				case Languages.Brazilian: return "Modelo pequeno para extrair rapidamente o objeto.";
				case Languages.Japanese: return "被写体をすばやく切り抜く小さなモデルです。";
				case Languages.Arabic: return "نموذج صغير لاستخراج العنصر الرئيسي بسرعة.";
				case Languages.Italian: return "Modello piccolo per estrarre rapidamente il soggetto.";
				case Languages.Ukrainian: return "Невелика модель для швидкого виділення об’єкта.";
				case Languages.Polish: return "Mały model do szybkiego wyodrębniania obiektu.";
			case Languages.Danish: return "Lille model til hurtig udtrækning af motivet.";
			case Languages.Hungarian: return "Kis modell a téma gyors kivágásához.";
			case Languages.Dutch: return "Klein model om het onderwerp snel uit te knippen.";
			case Languages.Swedish: return "Liten modell för att snabbt frilägga motivet.";
			case Languages.Czech: return "Malý model pro rychlé vyříznutí objektu.";
			case Languages.Norwegian: return "Liten modell for rask utskilling av motivet.";
			case Languages.Vietnamese: return "Mô hình nhỏ để tách chủ thể nhanh.";
			case Languages.Korean: return "피사체를 빠르게 추출하는 작은 모델입니다.";
			case Languages.French: return "Petit modèle pour une extraction rapide du sujet.";
				default: return "Small model for quick subject extraction.";
			}
		})();
		/// <summary>
		/// Describes the larger model option and warns that it can be slower and use more memory.
		/// The two sentences in each literal sit in one string, so any line wrapping is left to the
		/// control that displays it.
		/// </summary>
		public static string BackgroundRemovalDetailed => new Func<string>(() => {
			switch (lang) {
				case Languages.Spanish: return "Modelo más detallado. El procesamiento puede tardar más y usar más memoria.";
				case Languages.Chinese: return "更精细的模型。处理可能需要更长时间并占用更多内存。";
				case Languages.ChineseTrad: return "更精細的模型。處理可能需要更長時間並佔用更多記憶體。";
				case Languages.German: return "Detaillierteres Modell. Die Verarbeitung kann länger dauern und mehr Arbeitsspeicher belegen.";
				case Languages.Turkish: return "Daha ayrıntılı model. İşlem daha uzun sürebilir ve daha fazla bellek kullanabilir.";
				case Languages.Georgian: return "უფრო დეტალური მოდელი. დამუშავებას შეიძლება მეტი დრო და მეხსიერება დასჭირდეს.";
				case Languages.Russian: return "Более детальная модель. Обработка может занять больше времени и памяти.";
				case Languages.Portuguese: return "Modelo mais detalhado. O processamento pode demorar mais e usar mais memória.";
				case Languages.Brazilian: return "Modelo mais detalhado. O processamento pode demorar mais e usar mais memória.";
				case Languages.Japanese: return "より精細なモデルです。処理に時間がかかり、より多くのメモリを使用する場合があります。";
				case Languages.Arabic: return "نموذج أكثر تفصيلاً. قد تستغرق المعالجة وقتًا أطول وتستخدم ذاكرة أكبر.";
				// The Italian and Ukrainian texts use a typographic apostrophe (’) rather than the
				// ASCII one. A search for the ASCII character will not match these literals.
				case Languages.Italian: return "Modello più dettagliato. L’elaborazione può richiedere più tempo e più memoria.";
				case Languages.Ukrainian: return "Детальніша модель. Обробка може тривати довше й потребувати більше пам’яті.";
				case Languages.Polish: return "Dokładniejszy model. Przetwarzanie może trwać dłużej i zużywać więcej pamięci.";
			case Languages.Danish: return "Mere detaljeret model. Behandlingen kan tage længere tid og bruge mere hukommelse.";
			case Languages.Hungarian: return "Részletesebb modell. A feldolgozás tovább tarthat, és több memóriát használhat.";
			case Languages.Dutch: return "Gedetailleerder model. De verwerking kan langer duren en meer geheugen gebruiken.";
			case Languages.Swedish: return "Mer detaljerad modell. Bearbetningen kan ta längre tid och använda mer minne.";
			case Languages.Czech: return "Podrobnější model. Zpracování může trvat déle a využít více paměti.";
			case Languages.Norwegian: return "Mer detaljert modell. Behandlingen kan ta lengre tid og bruke mer minne.";
			case Languages.Vietnamese: return "Mô hình chi tiết hơn. Quá trình xử lý có thể lâu hơn và dùng nhiều bộ nhớ hơn.";
			case Languages.Korean: return "더 정밀한 모델입니다. 처리 시간이 더 걸리고 메모리를 더 많이 사용할 수 있습니다.";
			case Languages.French: return "Modèle plus détaillé. Le traitement peut prendre plus de temps et de mémoire.";
				// English fallback, also used for any Languages value not listed in this switch.
				default: return "More detailed model. Processing can take longer and use more memory.";
			}
		})();
    }
}
