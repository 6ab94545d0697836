/*
 * Supplies localized user-interface text for the Screenpresso part of the program. Each static
 * property switches on the shared `lang` value and returns the matching string from the
 * `Languages` cases, or the English text in the `default` branch. The getters keep no state of
 * their own and cache nothing, so every read reflects whatever `lang` holds at that moment; text
 * read before a language change stays in the old language until it is read again. Callers must
 * pass the workspace name to `string.Format` for the one string with a `{0}` placeholder.
 */
namespace QuateTia.Screenpresso {
    public static partial class Resources2 { 

        /// <summary>
        /// Label text for a region field. An ampersand before a letter is the usual Windows
        /// access-key marker: that letter is underlined and Alt plus the letter moves focus to the
        /// field. The ampersand is not shown on screen.
        /// </summary>
        public static string Region { 
            get {
				// Every property lists the same 23 `Languages` cases in the same order. Any value
				// not listed, including any value added to the enum later, falls through to
				// `default` and gets English rather than an error, so a missing translation shows
				// up as English text.
				switch (lang)
				{
				case Languages.Spanish:
					return "&Región :";
				case Languages.Chinese:
					return "域 :";
				case Languages.ChineseTrad:
					return "域 :";
				case Languages.German:
					return "&Region :";
				case Languages.Turkish:
					return "&Bölge :";
				case Languages.Georgian:
					return "&რეგიონი :";
				case Languages.Russian:
					return "&Регион:";
				case Languages.Portuguese:
					return "&Região :";
				case Languages.Brazilian:
					return "&Região :";
				case Languages.Japanese:
					return "&地域 :";
				case Languages.Arabic:
					return "&المنطقة";
				case Languages.Italian:
					return "&Regione :";
				case Languages.Ukrainian:
					return "&Регіон:";
				case Languages.Polish:
					return "&Region :";
				case Languages.Danish:
					return "&Region :";
				case Languages.Hungarian:
					return "&Régió :";
				case Languages.Dutch:
					// Dutch has no ampersand here, so this label has no access key in Dutch.
					return "Regio :";
				case Languages.Swedish:
					return "&Område";
				case Languages.Czech:
					return "&Oblast :";
				case Languages.Norwegian:
					return "Om&råde";
				case Languages.Vietnamese:
					// Vietnamese and Korean put the key in parentheses after the word, as "(&R)",
					// so the access key stays Alt+R as in English even though the word itself has
					// no R to underline.
					return "Vùng (&R):";
				case Languages.Korean:
					return "영역(&R):";
				case Languages.French:
					return "&Région :";
				// English fallback, also returned for any `Languages` value that has no case of
				// its own.
				default:
					return "&Region :";
				}
			}
		}

		/// <summary>
		/// Full-sentence message for when an activation key has been used on as many computers as
		/// it allows. Unlike the labels, no case has an access-key ampersand or a trailing colon,
		/// since the text is read as prose rather than attached to an input field.
		/// </summary>
		public static string TheMaximumNumberOfComputersAsBeenReachedForThisActivationKey {
			get {
				switch (lang)
				{
				case Languages.Spanish:
					return "Se ha alcanzado el numero máximo de dispositivos permitidos para esta clave de activación. Por favor adquiera una nueva licencia.";
				case Languages.Chinese:
					return "激活码的计算机数量已达上限.请购买新的许可证";
				case Languages.ChineseTrad:
					return "激活碼的計算機數量已達上限.請購買新的許可證";
				case Languages.German:
					return "Die maximale Anzahl Computer, welche mit diesem Aktivierungsschlüssel genutzt werden können, wurde erreicht. Bitte erwerben Sie eine neue Lizenz.";
				case Languages.Turkish:
					return "Bu etkinleştirme şifresi için maksimum bilgisayar sayısına ulaşıldı. Lütfen yeni bir lisans satın alınız.";
				case Languages.Georgian:
					return "ამ აქტივაციის კოდით განსაზღვრული კომპიუტერების მაქსიმალური რაოდენობა მიღწეულია. გთხოვთ, შეიძინოთ აქალი კოდი.";
				case Languages.Russian:
					return "Достигнуто максимальное количество компьютеров для этого ключа активации. Пожалуйста, приобретите новую лицензию.";
				case Languages.Portuguese:
					return "O número máximo de computadores foi alcançado para esta chave de ativação. Por favor compre uma nova licença.";
				case Languages.Brazilian:
					return "O número máximo de computadores foi atingido para esta chave de ativação. Por favor, compre uma nova licença.";
				case Languages.Japanese:
					return "ライセンスキーで認証できるPCの台数制限に達しています。新たにライセンスキーを購入してください。";
				case Languages.Arabic:
					return "تم الوصول للحد الاقصى من الاجهزة الحاسوبية لنفس رمز التفعيل, من فضلك قم بشراء رخصة جديدة. ";
				case Languages.Italian:
					return "E' stato raggiunto il numero massimo di computer per questa chiave di attivazione. Per favore acquista una nuova licenza.";
				case Languages.Ukrainian:
					return "Досягнуто максимальну кількість комп’ютерів для цього ключа активації. Будь ласка, придбайте нову ліцензію.";
				case Languages.Polish:
					return "Maksymalna liczba komputerów dla tego klucza licencyjnego została osiagnięta. Proszę kupić nowy klucz licencyjny.";
				case Languages.Danish:
					return "Licensen er allerede brugt på det tilladte antal computere. Køb en ekstra licens..";
				case Languages.Hungarian:
					return "Ez a kulcs már aktiválva lett a hozzárendelt maximális számú számítógépen. Kérlek vásárolj egy új licenszet.";
				case Languages.Dutch:
					return "Het maximimum aantal computers voor deze licentie is bereikt. Koop een nieuwe licentie.";
				case Languages.Swedish:
					return "Maximalt antal datorer har uppnåtts för denna aktiveringsnyckel. Var god köpa en ny licens.";
				case Languages.Czech:
					return "Byl odosaženo nejvyššího počtu počítačů pro tento aktivační klíč. Zakupte si novou licenci.";
				case Languages.Norwegian:
					return "Maksimalt antall datamaskiner er nådd for denne aktiveringsnøkkelen. Vennligst kjøp en ny lisens.";
				case Languages.Vietnamese:
					return "Khóa kích hoạt này đã đạt số máy tính tối đa được phép. Vui lòng mua giấy phép mới.";
				case Languages.Korean:
					return "이 활성화 키로 사용할 수 있는 최대 컴퓨터 수에 도달했습니다. 새 라이선스를 구매하세요.";
				case Languages.French:
					return "La limite maximale d'ordinateurs sur lesquels cette clé d'activation peut-être utilisée a été atteinte. Veuillez acheter une nouvelle licence.";
				default:
					// English fallback; the translations above keep its two-sentence layout,
					// stating the limit and then asking for a new license.
					return "The maximum number of computers has been reached for this activation key. Please purchase a new license.";
				}
			}
		}

		/// <summary>
		/// Name of the blur effect. No case has an ampersand or colon, so the word is shown exactly
		/// as written and has no access key in any language.
		/// </summary>
		public static string Blur { 
			get {
				switch (lang)
				{
				case Languages.Spanish:
					return "Desenfoque";
				case Languages.Chinese:
					return "模糊";
				case Languages.ChineseTrad:
					return "模糊";
				case Languages.German:
					return "Verwischen";
				case Languages.Turkish:
					return "Bulanıklık";
				case Languages.Georgian:
					return "დაბინდვა";
				case Languages.Russian:
					return "Размытие";
				case Languages.Portuguese:
					return "Desfoque";
				case Languages.Brazilian:
					return "Borrar";
				case Languages.Japanese:
					return "ぼかし";
				case Languages.Arabic:
					return "شىء ضبابي";
				case Languages.Italian:
					return "Sfoca";
				case Languages.Ukrainian:
					return "Розмиття";
				case Languages.Polish:
					return "Rozmycie";
				case Languages.Danish:
					return "Sløring";
				case Languages.Hungarian:
					return "Elmosás";
				case Languages.Dutch:
					return "Wazig";
				case Languages.Swedish:
					return "Oskärpa";
				case Languages.Czech:
					return "Rozmazání";
				case Languages.Norwegian:
					return "Uskarphet";
				case Languages.Vietnamese:
					return "Làm mờ";
				case Languages.Korean:
					return "흐리게";
				case Languages.French:
					return "Flou";
				default:
					return "Blur";
				}
			}
		}
		/// <summary>
		/// Label text for a synchronization setting. The access-key letter differs by language
		/// because each translation marks a letter from its own word, so the same control can
		/// answer to a different Alt shortcut per language.
		/// </summary>
		public static string Synchronization { 
			get {
				switch (lang)
				{
				case Languages.Spanish:
					return "&Sincronización :";
				case Languages.Chinese:
					return "同步 :";
				case Languages.ChineseTrad:
					return "同步 :";
				case Languages.German:
					return "&Synchronisieren:";
				case Languages.Turkish:
					return "&Senkronizasyon :";
				case Languages.Georgian:
					return "&სინქრონიზაცია :";
				case Languages.Russian:
					return "&Синхронизация:";
				case Languages.Portuguese:
					return "Sincronização :";
				case Languages.Brazilian:
					return "&Sincronização :";
				case Languages.Japanese:
					// The Japanese text ends in a full-width colon (：) rather than the ASCII colon
					// with a space used by most cases.
					return "&同期化：";
				case Languages.Arabic:
					return "&مزامنة";
				case Languages.Italian:
					return "&Sincronizzazione :";
				case Languages.Ukrainian:
					return "&Синхронізація:";
				case Languages.Polish:
					return "&Synchronizacja:";
				case Languages.Danish:
					return "&Synkronisering :";
				case Languages.Hungarian:
					// Hungarian marks the second letter, so Alt+Z rather than Alt+S activates this
					// field in that language.
					return "S&zinkronizálás :";
				case Languages.Dutch:
					return "&Synchroniseren :";
				case Languages.Swedish:
					return "&Synkronisering";
				case Languages.Czech:
					return "&Synchronizace :";
				case Languages.Norwegian:
					return "&Synkronisering";
				case Languages.Vietnamese:
					// As with the other labels, Vietnamese and Korean give the English key "(&S)"
					// in parentheses.
					return "Đồng bộ hóa (&S):";
				case Languages.Korean:
					return "동기화(&S):";
				case Languages.French:
					return "&Synchronisation :";
				default:
					return "&Synchronization:";
				}
			}
		}

		/// <summary>
		/// Label text for choosing a pen type. English marks P. Several translations place the
		/// ampersand inside the word on the same letter: German "Stiftty&amp;p" and French
		/// "Ty&amp;pe" still give Alt+P.
		/// </summary>
		public static string PenType { 
			get {
				switch (lang)
				{
				case Languages.Spanish:
					return "Ti&po de &pluma :";
				case Languages.Chinese:
					return "笔型 :";
				case Languages.ChineseTrad:
					return "筆型 :";
				case Languages.German:
					return "Stiftty&p :";
				case Languages.Turkish:
					return "Kalem ti&pi :";
				case Languages.Georgian:
					// Georgian, Portuguese and Japanese have no ampersand here, so this label has
					// no access key in those languages.
					return "კალმით წერა :";
				case Languages.Russian:
					return "Тип пе&ра:";
				case Languages.Portuguese:
					return "Tipo de caneta :";
				case Languages.Brazilian:
					return "Ti&po de caneta:";
				case Languages.Japanese:
					return "線の種類 :";
				case Languages.Arabic:
					return "&نوع القلم";
				case Languages.Italian:
					return "Tipo di &penna :";
				case Languages.Ukrainian:
					return "Тип пе&ра:";
				case Languages.Polish:
					return "Typ &pióra :";
				case Languages.Danish:
					return "Stregty&pe :";
				case Languages.Hungarian:
					return "Tolltí&pus :";
				case Languages.Dutch:
					return "&Pen type :";
				case Languages.Swedish:
					return "&Penntyp";
				case Languages.Czech:
					return "Typ &pera :";
				case Languages.Norwegian:
					return "&Penn type";
				case Languages.Vietnamese:
					return "Kiểu nét bút (&P):";
				case Languages.Korean:
					return "펜 유형(&P):";
				case Languages.French:
					return "Ty&pe de trait :";
				default:
					return "&Pen type:";
				}
			}
		}

		/// <summary>
		/// Text for the delayed-screenshot option. No case has an ampersand, so this text defines
		/// no access key in any language.
		/// </summary>
		public static string ScreenshotDelay { 
			get {
				switch (lang)
				{
				case Languages.Spanish:
					return "Captura retrasada ";
				case Languages.Chinese:
					return "延迟截图";
				case Languages.ChineseTrad:
					return "延遲截圖";
				case Languages.German:
					return "Verzögerter Screenshot";
				case Languages.Turkish:
					return "Ekran görüntüsü gecikmesi";
				case Languages.Georgian:
					return "გადაღების  დაყოვნება";
				case Languages.Russian:
					return "Задержка снимка экрана";
				case Languages.Portuguese:
					return "Captura de ecrã atrasada";
				case Languages.Brazilian:
					return "Captura de tela atrasada";
				case Languages.Japanese:
					return "スクリーンショットの起動を遅らせる";
				case Languages.Arabic:
					return "صورة الشاشة المتاخرة";
				case Languages.Italian:
					return "Ritarda screenshot";
				case Languages.Ukrainian:
					return "Затримка знімку екрану";
				case Languages.Polish:
					return "Opóźniony zrzut ekranu";
				case Languages.Danish:
					return "Forsink optagelse";
				case Languages.Hungarian:
					return "Késleltetett képernyőmentés";
				case Languages.Dutch:
					return "Vertraagde Opname";
				case Languages.Swedish:
					return "Fördröj skärmdump";
				case Languages.Czech:
					return "Opožděný snímek obrazovky";
				case Languages.Norwegian:
					return "Forsinket skjermbilde";
				case Languages.Vietnamese:
					return "Chụp màn hình có độ trễ";
				case Languages.Korean:
					return "지연 캡처";
				case Languages.French:
					return "Capture différée";
				default:
					return "Delayed screenshot";
				}
			}
		}

		public static string OneImagePerPage {
			get {
				switch (lang)
				{
				case Languages.Spanish:
					return "Una &imagen por pagina";
				case Languages.Chinese:
					return "一页一个图像";
				case Languages.ChineseTrad:
					return "壹頁壹個圖像";
				case Languages.German:
					return "Ein B&ild pro Seite";
				case Languages.Turkish:
					return "Her sayfaya bir &resim";
				case Languages.Georgian:
					return "ერთი &სურათი გვერდზე";
				case Languages.Russian:
					return "Одно &изображение на страницу";
				case Languages.Portuguese:
					return "Uma &imagem por página";
				case Languages.Brazilian:
					return "Uma &imagem por página";
				case Languages.Japanese:
					// Japanese uses the digit 1 as its access key, so the shortcut is Alt+1 in
					// that language.
					return "&1ページにつき画像1つ";
				case Languages.Arabic:
					// Arabic has no ampersand here, so this text has no access key in Arabic.
					return "صورة واحدة لكل صفحة";
				case Languages.Italian:
					return "Un &immagine per pagina";
				case Languages.Ukrainian:
					return "Одне &зображення на сторінку";
				case Languages.Polish:
					return "Jeden &obraz na stronę";
				case Languages.Danish:
					return "Et b&illede pr. side";
				case Languages.Hungarian:
					return "O&ldalanként egy kép";
				case Languages.Dutch:
					return "Eén &beeld per pagina";
				case Languages.Swedish:
					return "&En bild per sida";
				case Languages.Czech:
					return "Jeden &obrázek na stránku";
				case Languages.Norwegian:
					return "Et b&ilde per side";
				case Languages.Vietnamese:
					return "Mỗ&i trang một ảnh";
				case Languages.Korean:
					return "페이지당 이미지 하나(&I)";
				case Languages.French:
					return "Une &image par page";
				default:
					return "One &image per page";
				}
			}
		}

		/// <summary>
		/// Label text for choosing a document template. Traced through the default case,
		/// "D&amp;ocument template:" marks the O, so the key is Alt+O. Korean and Vietnamese repeat
		/// it as "(&amp;O)", and French "M&amp;odèle" also lands on O. Languages whose word lacks
		/// an O mark a different letter, for example Czech "&amp;dokumentu" gives Alt+D.
		/// </summary>
		public static string DocumentTemplate { 
			get {
				switch (lang)
				{
				case Languages.Spanish:
					return "Plantilla de documento :";
				case Languages.Chinese:
					return "文档模板 :";
				case Languages.ChineseTrad:
					return "檔案模板 :";
				case Languages.German:
					// German, Spanish, Portuguese and Arabic have no ampersand here, so the label
					// has no access key in those languages.
					return "Dokumentvorlage:";
				case Languages.Turkish:
					return "&Belge şablonu :";
				case Languages.Georgian:
					return "დ&ოკუმენტის შაბლონი :";
				case Languages.Russian:
					return "&Шаблон документа:";
				case Languages.Portuguese:
					return "Modelo do document :";
				case Languages.Brazilian:
					return "M&odelo de documento :";
				case Languages.Japanese:
					return "&テンプレート :";
				case Languages.Arabic:
					return "قالب الملف";
				case Languages.Italian:
					return "Modello d&ocumento :";
				case Languages.Ukrainian:
					return "&Шаблон документу:";
				case Languages.Polish:
					return "Szab&lon dokumentu :";
				case Languages.Danish:
					return "D&okumentskabelon :";
				case Languages.Hungarian:
					return "Do&kumentum sablon :";
				case Languages.Dutch:
					return "D&ocument template :";
				case Languages.Swedish:
					return "&Dokument mall :";
				case Languages.Czech:
					return "Šablona &dokumentu :";
				case Languages.Norwegian:
					return "D&okument mal :";
				case Languages.Vietnamese:
					return "Mẫu tài liệu (&O):";
				case Languages.Korean:
					return "문서 템플릿(&O):";
				case Languages.French:
					return "M&odèle de document :";
				default:
					return "D&ocument template:";
				}
			}
		}

		/// <summary>
		/// Text for an option that places a description under each image. English marks D, giving
		/// Alt+D; Dutch and Vietnamese put the ampersand mid-word on a D so the same key still
		/// works.
		/// </summary>
		public static string DescriptionBelowImage {
			get {
				switch (lang)
				{
				case Languages.Spanish:
					return "&Descripción debajo de la imagen";
				case Languages.Chinese:
					return "给以下图像添加描述";
				case Languages.ChineseTrad:
					return "給以下圖像添加描述";
				case Languages.German:
					return "Beschreibung unterhalb &des Bildes";
				case Languages.Turkish:
					return "Resim altın&da açıklama";
				case Languages.Georgian:
					// Georgian, Russian, Japanese, Arabic, Ukrainian and Polish have no ampersand
					// here, so this text has no access key in those languages.
					return "აღწერა სურათის ქვემოთ";
				case Languages.Russian:
					return "Описание под изображением";
				case Languages.Portuguese:
					return "&Descrição da página abaixo";
				case Languages.Brazilian:
					return "&Descrição abaixo da imagem";
				case Languages.Japanese:
					return "画像の下に説明を表示";
				case Languages.Arabic:
					return "الوصف اسفل الصورة";
				case Languages.Italian:
					return "&Descrizione sotto l'immagine";
				case Languages.Ukrainian:
					return "Опис під зображенням";
				case Languages.Polish:
					return "Opis pod obrazem";
				case Languages.Danish:
					return "Beskrivelse un&der billede";
				case Languages.Hungarian:
					return "&Leírás a kép alatt";
				case Languages.Dutch:
					return "Beschrijving onder het beel&d";
				case Languages.Swedish:
					return "&Förklaring under bild";
				case Languages.Czech:
					return "&Popis pod obrázkem";
				case Languages.Norwegian:
					return "Beskrivelse un&der bildet";
				case Languages.Vietnamese:
					return "Mô tả bên &dưới ảnh";
				case Languages.Korean:
					return "이미지 아래에 설명 표시(&D)";
				case Languages.French:
					return "&Description sous l'image";
				default:
					return "&Description below image";
				}
			}
		}

		/// <summary>
		/// Composite format string: every case, English included, contains exactly one `{0}`, so
		/// the caller must run it through `string.Format` with one argument, the name that goes
		/// before "workspace". Reading it without formatting would show the literal braces, and
		/// formatting with no argument would throw a `FormatException`.
		/// </summary>
		public static string AddImagesByDragAndDropingScreenshotsFrom0WorkspaceToThelAboveList {
            get {
				switch (lang)
				{
				case Languages.Spanish:
					// The `\n` in most cases splits the hint over two lines; the Arabic case has
					// none and stays on one line.
					return "Agregar imagenes mediante arrastrar y soltar\ndesde el espacio de trabajo {0} a la lista de arriba";
				case Languages.Chinese:
					return "通过拖拽截图添加图像\n从{0}工作区拖拽到上面的列表";
				case Languages.ChineseTrad:
					return "通過拖拽截圖添加圖像\n從{0}工作區拖拽到上面的列表";
				case Languages.German:
					return "Füge Bilder per Drag&Drop\n aus Arbeitsbereich {0} zur oberen Liste hinzu";
				case Languages.Turkish:
					return "Ekran görüntülerini {0} çalışma alanından\nyukarıdaki listeye sürükleyip bırakarak resim ekleyiniz";
				case Languages.Georgian:
					return "გადაყარეთ სურათები \n{0}-ს სამუშაო სივრციდან სიაში";
				case Languages.Russian:
					return "Добавьте изображение, перетягивая снимки\nс рабочей области {0} в список выше";
				case Languages.Portuguese:
					return "Adicione imagens ao arrastar e largar as capturas de ecrã\nda área de trabalho {0} para a lista acima";
				case Languages.Brazilian:
					return "Adicione imagens ao arrastar e soltar capturas\nda área de trabalho {0} para a lista acima";
				case Languages.Japanese:
					return "{0}ワークスペースから上記のリストに\nスクリーンショットをドラッグして追加";
				case Languages.Arabic:
					return "اضافة الصور عن طريق سحب وادراج صورة الشاشة من مساحة عمل {0} الى القائمة في الاعلى";
				case Languages.Italian:
					return "Aggiungi immagini tracinando gli screenshot\ndallo spazio di lavoro {0} nella lista qui sopra";
				case Languages.Ukrainian:
					return "Додайте зображення перетягуючи знімки\nз робочого простору {0} до списку вище";
				case Languages.Polish:
					return "Dodawaj obrazy poprzez przeciaganie i upuszczanie zrzutów\nz obszaru roboczego {0} do listy powyżej";
				case Languages.Danish:
					// Danish attaches the genitive "s" directly to the placeholder, so with
					// "Screenpresso" as the argument the text reads "Screenpressos arbejdsområde".
					return "Tilføj billeder ved at trække og slippe fra\n{0}s arbejdsområde til listen herover";
				case Languages.Hungarian:
					return "Adj hozzá képeket a fogd és vidd módszerrel\na(z) {0} munkaterületről a fentebbi listához";
				case Languages.Dutch:
					return "Toevoegen van beelden door knippen/plakken van schermopnames\nvan {0} werkomgeving naar bovenstaande lijst";
				case Languages.Swedish:
					return "Lägg till bilder genom att dra och släpp skärmdumpar\nfrån {0} arbetsytan till listan ovan";
				case Languages.Czech:
					return "Přidat obrázky pomocí přetáhnutí snímků obrazovky\nz pracovního prostoru {0} do seznamu nahoře";
				case Languages.Norwegian:
					return "Legg til bilder ved å dra og slippe skjermbilder\nfra {0} arbeidsområde til listen ovenfor";
				case Languages.Vietnamese:
					return "Thêm ảnh bằng cách kéo và thả ảnh chụp màn hình\ntừ không gian làm việc {0} vào danh sách phía trên";
				case Languages.Korean:
					return "{0} 작업 공간의 스크린샷을\n위 목록으로 끌어서 놓아 이미지를 추가하세요";
				case Languages.French:
					return "Ajoutez des images and glissant-déposant des captures d'écran\ndepuis l'espace de travail de {0} vers la liste ci-dessus";
				default:
					// English fallback; for example, formatting it with "Screenpresso" yields "Add
					// images by drag and drop screenshots" on the first line and "from
					// Screenpresso workspace to the above list" on the second.
					return "Add images by drag and drop screenshots\nfrom {0} workspace to the above list";
				}
			}
		}
	}
}
