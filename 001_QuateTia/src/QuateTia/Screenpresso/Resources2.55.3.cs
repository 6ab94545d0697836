/*
 * Supplies localized user-interface text: each static property in this part of Resources2 returns
 * one message in the language selected by lang. Every getter is a single switch over the Languages
 * value. It returns a string literal for each listed language and an English literal from the
 * default branch. Nothing is cached or stored here, so the result depends only on lang at the
 * moment the getter runs, and changing lang changes the next read. The properties share no state
 * besides lang and can be read in any order.
 */
namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Text offering help to a user who needs their activation key, phrased as a short
		/// question. Languages differ in phrasing: some ask whether the key is needed and some say
		/// it is lost. Each returns one line with no placeholders.
		/// </summary>
		public static string RecoverYourActivationKey
		{
			// Evaluates lang on every read rather than once, so a language switch at runtime is
			// reflected on the next call without any refresh step.
			get
			{
				// Matching is by enum value, so case order has no effect on the result. A language
				// added to Languages must get its own case in every property here, or it silently
				// shows the English default text.
				switch (lang)
				{
				case Languages.Spanish:
					return "Necesita su clave de activacion ?";
				case Languages.Chinese:
					return "需要您的激活密钥。";
				case Languages.ChineseTrad:
					return "需要您的激活金鑰 ?";
				case Languages.German:
					return "Benötigen Sie Ihren Aktivierungsschlüssel?";
				case Languages.Turkish:
					return "Etkinleştirme anahtarı mı gerekiyor ?";
				case Languages.Georgian:
					return "გსურთ, თქვენი აქტივაციის კოდი ?";
				case Languages.Russian:
					return "Нужен ключ активации?";
				case Languages.Portuguese:
					return "Precisa da sua chave de ativação ?";
				case Languages.Brazilian:
					return "Necessita da sua chave de ativação ?";
				case Languages.Japanese:
					return "ライセンスキーを購入しますか？";
				case Languages.Arabic:
					return "تحتاج رمز تفعيلك؟";
				case Languages.Italian:
					return "Ti serve la chiave di attivazione ?";
				case Languages.Ukrainian:
					return "Потрібен ключ активації?";
				case Languages.Polish:
					return "Potrzebujesz swojego klucza aktywacyjnego ?";
				case Languages.Danish:
					return "Glemt licensnøgle ?";
				case Languages.Hungarian:
					return "Szüksége van az aktivációs kulcsra ?";
				case Languages.Dutch:
					return "Activerings sleutel is nodig ?";
				case Languages.Swedish:
					return "Behöver du aktiveringsnyckeln ?";
				case Languages.Czech:
					return "Potřebujete aktivační klíč?";
				case Languages.Norwegian:
					return "Mistet aktiveringsnøkkelen?";
				case Languages.Vietnamese:
					return "Mất khóa kích hoạt?";
				case Languages.Korean:
					return "활성화 키를 잃어버리셨나요?";
				case Languages.French:
					return "Clé d'activation perdue ?";
				// Reached for every value that has no case, including any integer cast to
				// Languages that is not a named member. The getter therefore never throws and
				// never returns null.
				default:
					return "Lost activation key?";
				}
			}
		}
		/// <summary>
		/// Message warning that screen recording is not tuned for films. Every branch, the default
		/// included, contains exactly one {0} placeholder, so the text is a composite format string
		/// that needs one argument. For example, string.Format(value, "App") on the default yields
		/// "Please notice App is not optimized to record movies but only screen activities."
		/// </summary>
		public static string PleaseNotice0IsNotOptimizedToRecordMovies
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "Por favor tenga en cuenta que {0} no está optimizado para grabar películas sino solo actividades de pantalla.";
				case Languages.Chinese:
					// This branch and the traditional Chinese one carry an embedded \n, so
					// wherever the message is shown the text breaks onto a second line. The other
					// languages return a single line.
					return "{0}不是录制电影的最佳方法，它仅仅是屏幕活动.\n声音只能通过麦克风录音";
				case Languages.ChineseTrad:
					return "{0}不是錄制電影的最佳方法，它僅僅是屏幕活動.\n聲音只能通過麥克風錄音";
				case Languages.German:
					return "Bitte beachten Sie, dass {0} nicht zum Aufzeichnen von Filmen optimiert ist, sondern nur für Bildschirmaktivitäten.";
				case Languages.Turkish:
					return "Şunu unutmayınız ki; {0} film kaydetmek için değil, sadece ekran hareketlerini kaydetmek için tasarlanmıştır.";
				case Languages.Georgian:
					return "გაითვალისწინეთ, რომ {0} არ არის შექმნილი იმისათვის, რომ ჩაიწეროთ ფილმები, იგი შექმნილია რათა დააფიქსიროთ სამუშაო მაგიდის აქტივობა";
				case Languages.Russian:
					return "Обратите внимание, что {0} не оптимизирована для записи фильмов, а только для записи активности на экране.";
				case Languages.Portuguese:
					return "Por favor note que {0} não está optimizado para graver filmes, apenas atividades de ecrã.";
				case Languages.Brazilian:
					return "Por favor, note que {0} não é otimizado para gravar vídeos, sendo somente indicados para gravar atividades de tela.";
				case Languages.Japanese:
					return "{0}は動画の録画向けに最適化されていません。画面の動きだけに最適化されています。";
				case Languages.Arabic:
					return "يرجى ملاحظة: {0} ليست الامثل لتسجيل الافلام ولكن للشاشة النشطة فقط. يمكن تسجيل الصوت";
				case Languages.Italian:
					return "Per favore nota che {0} non è ottimizzato per registrare film ma sono attività su schermo.";
				case Languages.Ukrainian:
					return "Будь ласка, зверніть увагу, що {0} не призначено для запису фільмів а лише активності на екрані.";
				case Languages.Polish:
					return "Proszę zauważyć, że {0} nie jest zoptymalizowany do nagrywania filmów lecz wyłącznie aktywności pulpitu.";
				case Languages.Danish:
					return "Bemærk at {0} er ikke optimeret til filmoptagelse, men primært til skærmaktiviteter.";
				case Languages.Hungarian:
					// The placeholder is followed directly by the suffix t. The inserted value is
					// therefore joined to that letter with no space between them.
					return "Jó tudni, hogy a(z) {0}t nem filmek, hanem a képernyőn történő műveletek felvételére optimalizáltuk.";
				case Languages.Dutch:
					return "Let op: {0} is niet geoptimaliseerd voor het opnemen van films maar alleen voor het opnemen van scherm activiteiten.";
				case Languages.Swedish:
					return "Observera att {0} inte är optimerad för att spela in filmer men bara skärmaktiviteter.";
				case Languages.Czech:
					return "Vezměte na vědomí, že {0} není optimalizován pro nahrávání filmů ale pouze uživatelské aktivity.";
				case Languages.Norwegian:
					return "Vær oppmerksom på at {0} ikke er optimalisert for å spille inn filmer, men bare skjermaktiviteter.";
				case Languages.Vietnamese:
					return "Lưu ý rằng {0} được tối ưu để quay hoạt động trên màn hình, không phải để quay phim.";
				case Languages.Korean:
					return "{0}은(는) 영화 녹화가 아닌 화면 활동 녹화에 최적화되어 있습니다.";
				case Languages.French:
					return "Veuillez noter que {0} n'est pas optimisé pour enregistrer des films mais uniquement l'activité de votre écran.";
				// The English fallback also uses {0}, so formatting behaves the same whichever
				// branch is returned. Calling string.Format on any of these with no arguments
				// would throw FormatException.
				default:
					return "Please notice {0} is not optimized to record movies but only screen activities.";
				}
			}
		}
		/// <summary>
		/// Label for a drawing tool that produces a brace. It is plain text with no placeholders
		/// and no trailing punctuation in any branch.
		/// </summary>
		public static string DrawABrace
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "Dibujar una llave";
				case Languages.Chinese:
					return "画一个括号";
				case Languages.ChineseTrad:
					return "畫壹個括號";
				case Languages.German:
					return "Klammer zeichnen";
				case Languages.Turkish:
					return "Köşebent çiz";
				case Languages.Georgian:
					return "სამაგრი";
				case Languages.Russian:
					return "Нарисовать фигурную скобку";
				case Languages.Portuguese:
					return "Desenhe uma cinta";
				case Languages.Brazilian:
					return "Desenhar um suporte";
				case Languages.Japanese:
					return "波括弧を描く";
				case Languages.Arabic:
					return "تثبيت الرسم";
				case Languages.Italian:
					return "Disegna una graffa";
				case Languages.Ukrainian:
					return "Намалювати дужку";
				case Languages.Polish:
					return "Rysowanie nawiasu klamrowego";
				case Languages.Danish:
					// The single quotes sit inside a double-quoted C# literal, so they need no
					// escaping and appear verbatim in the returned text.
					return "Tegn klamme ('Tuborg')";
				case Languages.Hungarian:
					return "Zárójel rajzolása";
				case Languages.Dutch:
					return "Teken een accolade";
				case Languages.Swedish:
					return "Rita en klämma";
				case Languages.Czech:
					return "Nakreslit složenou závorku";
				case Languages.Norwegian:
					return "Tegn en bøyle";
				case Languages.Vietnamese:
					return "Vẽ dấu ngoặc nhọn";
				case Languages.Korean:
					return "중괄호 그리기";
				case Languages.French:
					return "Dessine une accolade";
				default:
					return "Draw a brace";
				}
			}
		}
		/// <summary>
		/// Prompt asking whether an update already resolves the user's problem. Each branch ends
		/// with a colon, sometimes preceded by a space, so the text reads as a lead-in to whatever
		/// is placed after it.
		/// </summary>
		public static string VerifyFix
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "Verificar si una actualización ha corregido el problema :";
				case Languages.Chinese:
					return "请核实更新是否解决了你的问题 :";
				case Languages.ChineseTrad:
					return "請核實更新是否解決了你的問題 :";
				case Languages.German:
					return "Überprüfen Sie, ob ein Update das Problem bereits gelöst hat:";
				case Languages.Turkish:
					return "Güncellemenin sorununuzu çözüp çözmediğini doğrulayınız :";
				case Languages.Georgian:
					return "გვითხრარით თუ გადაწყვიტა პროგრამის განახლებამ თქვენი პრობლემა :";
				case Languages.Russian:
					return "Проверить, что в обновлении уже исправлена Ваша проблема:";
				case Languages.Portuguese:
					return "Verifique se o seu erro já foi corrigido por uma atualização :";
				case Languages.Brazilian:
					return "Veja se alguma atualização já corrigiu este problema :";
				case Languages.Japanese:
					return "アップデートで問題解決できるかをチェック :";
				case Languages.Arabic:
					return "تحقق مما اذا كان هناك تحديث سبق حل المشكلة:";
				case Languages.Italian:
					return "Verifica se un aggiornamento ha già risolto il tuo problema :";
				case Languages.Ukrainian:
					return "Перевірити чи в оновленні вже виправлено Вашу проблему:";
				case Languages.Polish:
					return "Sprawdź czy aktualizacja nie rozwiązala twojego problemu :";
				case Languages.Danish:
					return "Se om en opdatering allerede har løst problemet :";
				case Languages.Hungarian:
					return "Ellenőrizd, hogy egy frissítés megoldotta-e már a problémádat :";
				case Languages.Dutch:
					return "Controleer of er reeds een update beschikbaar is voor uw probleem :";
				case Languages.Swedish:
					return "Kontrollera om en uppdatering redan har fixat ditt problem :";
				case Languages.Czech:
					return "Ověřit jeslti váš problém byl již updatem vyřešený :";
				case Languages.Norwegian:
					return "Kontroller om en oppdatering allerede har løst problemet :";
				case Languages.Vietnamese:
					return "Kiểm tra xem bản cập nhật đã khắc phục vấn đề của bạn chưa:";
				case Languages.Korean:
					return "업데이트로 문제가 이미 해결되었는지 확인하세요:";
				case Languages.French:
					return "Vérifier si une mise à jour corrige le problème :";
				default:
					// The English default keeps the space before the colon, matching the spacing
					// of the French branch above it.
					return "Verify if an update has already fixed your issue :";
				}
			}
		}
		/// <summary>
		/// Validation message for a template that has no section. The minimum count is written into
		/// each literal rather than passed as a format argument. Changing that number means editing
		/// every branch by hand.
		/// </summary>
		public static string TemplateIsIncorectItMustContainAtLastOneSection
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "La plantilla es incorrecta. Ha de contener al menos 1 sección.";
				case Languages.Chinese:
					return "模板错误. 它必须包含最后一段.";
				case Languages.ChineseTrad:
					return "模板錯誤. 它必須包含最後壹段.";
				case Languages.German:
					return "Vorlage ist nicht korrekt. Sie muss wenigsten 1 Bereich enthalten.";
				case Languages.Turkish:
					return "Şablon yanlış. Son 1 bölümde olmalıdır.";
				case Languages.Georgian:
					return "შაბლონი არასწორია. იგი უნდა შეიცავდეს მინიმუმ ერთ მონაკვეთს.";
				case Languages.Russian:
					return "Неверный шаблон. Он должен иметь хотя бы 1 секцию.";
				case Languages.Portuguese:
					return "Modelo está incorreto. Deve conter até 1 secção.";
				case Languages.Brazilian:
					return "Modelo incorreto. Ele deve conter pelo menos uma seção.";
				case Languages.Japanese:
					return "テンプレートが正しくありません。セクションが1つは必要です。";
				case Languages.Arabic:
					return "الطبعة خاطئة. هو يجب ان يحتوي اخر قسم 1.";
				case Languages.Italian:
					return "Il template non è corretto. Deve contenere almeno una sezione.";
				case Languages.Ukrainian:
					return "Хибний шаблон. Він повинен мати щонайменше 1 секцію.";
				case Languages.Polish:
					return "Szablon jest niepoprawny. Musi zawierać minimum 1 sekcję.";
				case Languages.Danish:
					return "Skabelonen er forkert. Den skal indeholde mindst 1 sektion.";
				case Languages.Hungarian:
					return "A sablon helytelen. Legalább egy szekciót tartalmaznia kell.";
				case Languages.Dutch:
					return "Template is niet goed. Het moet tenminste 1 sectie bevatten.";
				case Languages.Swedish:
					return "Mall är felaktig. Det måste innehålla minst 1 avsnitt.";
				case Languages.Czech:
					return "Šablona je neplatná. Musí obsahovat alespon jednu sekci.";
				case Languages.Norwegian:
					return "Malen er feil. Den må inneholde minst 1 avsnitt.";
				case Languages.Vietnamese:
					return "Mẫu không hợp lệ. Mẫu phải chứa ít nhất 1 phần.";
				case Languages.Korean:
					return "템플릿이 올바르지 않습니다. 섹션이 하나 이상 있어야 합니다.";
				case Languages.French:
					return "Le template est incorrecte. Il doit contenir au moins 1 section.";
				default:
					// English fallback. Like every branch of this property it contains no brace
					// placeholder, so the value can be shown directly without formatting.
					return "Template is incorect. It must contain at last 1 section.";
				}
			}
		}
		/// <summary>
		/// Caption for an image-properties view. It is a fixed short label with no placeholder and
		/// no trailing punctuation.
		/// </summary>
		public static string ImageProperties
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "Propiedades de la imagen";
				case Languages.Chinese:
					return "图像属性";
				case Languages.ChineseTrad:
					return "圖像屬性";
				case Languages.German:
					return "Bildeigenschaften";
				case Languages.Turkish:
					return "Resim Özellikleri";
				case Languages.Georgian:
					return "სურათის თვისებები";
				case Languages.Russian:
					return "Свойства изображения";
				case Languages.Portuguese:
					return "Propriedades de Imagem";
				case Languages.Brazilian:
					return "Propriedades da Imagem";
				case Languages.Japanese:
					return "プロパティ";
				case Languages.Arabic:
					return "خصائص الصورة";
				case Languages.Italian:
					return "Proprietà immagine";
				case Languages.Ukrainian:
					return "Властивості зображення";
				case Languages.Polish:
					return "Właściwości obrazów";
				case Languages.Danish:
					return "Billedegenskaber";
				case Languages.Hungarian:
					return "Képtulajdonságok";
				case Languages.Dutch:
					return "Beeld eigenschappen";
				case Languages.Swedish:
					return "Bildegenskaper";
				case Languages.Czech:
					return "Vlastnosti obrázku";
				case Languages.Norwegian:
					return "Bildeegenskaper";
				case Languages.Vietnamese:
					return "Thuộc tính ảnh";
				case Languages.Korean:
					return "이미지 속성";
				case Languages.French:
					return "Propriétés de l'image";
				default:
					return "Image Properties";
				}
			}
		}
		/// <summary>
		/// Hint text asking for an image title. Like the neighbouring image properties, it is one
		/// fixed literal per language.
		/// </summary>
		public static string GiveATitleToTheImage
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "Asigne un título a la imagen";
				case Languages.Chinese:
					return "给图像添加标题";
				case Languages.ChineseTrad:
					return "給圖像添加標題";
				case Languages.German:
					return "Geben Sie dem Bild einen Titel";
				case Languages.Turkish:
					return "Resime bir ad veriniz";
				case Languages.Georgian:
					return "დაასათაურეთ სურათი";
				case Languages.Russian:
					return "Задайте имя изображению";
				case Languages.Portuguese:
					return "Dê um título à imagem";
				case Languages.Brazilian:
					return "Defina um título para a imagem";
				case Languages.Japanese:
					return "画像の名前を付けてください";
				case Languages.Arabic:
					return "اعط عنوان الى الصورة";
				case Languages.Italian:
					return "Dai un titolo all'immagine";
				case Languages.Ukrainian:
					return "Назвати зображення";
				case Languages.Polish:
					return "Nadaj tytuł obrazowi";
				case Languages.Danish:
					return "Giv billedet en titel";
				case Languages.Hungarian:
					return "Adj nevet a képnek";
				case Languages.Dutch:
					return "Geef dit beeld een titel";
				case Languages.Swedish:
					return "Ge bilden en titel";
				case Languages.Czech:
					return "Dejte obrázku název";
				case Languages.Norwegian:
					return "Gi en tittel til bildet";
				case Languages.Vietnamese:
					return "Đặt tiêu đề cho ảnh";
				case Languages.Korean:
					return "이미지 제목 입력";
				case Languages.French:
					return "Donnez un titre à l'image";
				default:
					return "Give a title to the image";
				}
			}
		}
		/// <summary>
		/// Hint text asking for an image description. Each branch returns a single sentence with no
		/// placeholder.
		/// </summary>
		public static string WriteADescriptionForTheImage
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "Escriba una descripción para la imagen";
				case Languages.Chinese:
					return "给图像添加描述";
				case Languages.ChineseTrad:
					return "給圖像添加描述";
				case Languages.German:
					return "Schreiben Sie eine Beschreibung für das Bild";
				case Languages.Turkish:
					return "Resim için bir açıklama yazınız";
				case Languages.Georgian:
					return "დაწერეთ აღწერა სურათისთვის";
				case Languages.Russian:
					return "Напишите здесь информацию об изображении";
				case Languages.Portuguese:
					return "Escreva uma descrição para a imagem";
				// The Brazilian branch returns the same literal as Portuguese but keeps its own
				// case. Either text can later change without affecting the other.
				case Languages.Brazilian:
					return "Escreva uma descrição para a imagem";
				case Languages.Japanese:
					return "画像の説明を付け加えてください";
				case Languages.Arabic:
					return "اكتب وصف للصورة";
				case Languages.Italian:
					return "Scrivi una descrizione per l'immagine";
				case Languages.Ukrainian:
					return "Написати опис для зображення";
				case Languages.Polish:
					return "Dodaj podpis do obrazu";
				case Languages.Danish:
					return "Beskriv billedet";
				case Languages.Hungarian:
					return "Adj leírást a képhez";
				case Languages.Dutch:
					return "Maak een beschrijving van het beeld";
				case Languages.Swedish:
					return "Beskriv bilden";
				case Languages.Czech:
					return "Napište k obrázku popis";
				case Languages.Norwegian:
					return "Skriv en beskrivelse for bildet";
				case Languages.Vietnamese:
					return "Viết mô tả cho ảnh";
				case Languages.Korean:
					return "이미지 설명 입력";
				case Languages.French:
					return "Donnez une description à l'image";
				default:
					return "Write a description for the image";
				}
			}
		}
		/// <summary>
		/// Label for an image address field. Every branch ends in three periods that are part of
		/// the literal, so the caller gets the ellipsis without adding it.
		/// </summary>
		public static string ImageUrl
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "URL de la imagen...";
				case Languages.Chinese:
					return "图像 URL...";
				case Languages.ChineseTrad:
					return "圖像 URL...";
				case Languages.German:
					return "URL des Bildes...";
				case Languages.Turkish:
					return "Resim URL'si...";
				case Languages.Georgian:
					return "სურათის მისამართი...";
				case Languages.Russian:
					return "Ссылка на изображение...";
				case Languages.Portuguese:
					return "URL da imagem...";
				case Languages.Brazilian:
					return "URL da imagem...";
				case Languages.Japanese:
					return "画像のURL...";
				case Languages.Arabic:
					return "رابط الصورة...";
				case Languages.Italian:
					return "URL Immagine...";
				case Languages.Ukrainian:
					return "Посилання на зображення...";
				case Languages.Polish:
					return "Adres url obrazu...";
				case Languages.Danish:
					return "Billedadresse...";
				case Languages.Hungarian:
					return "Kép URL...";
				case Languages.Dutch:
					return "Beeld URL...";
				case Languages.Swedish:
					return "BildURL...";
				case Languages.Czech:
					return "URL obrázku...";
				case Languages.Norwegian:
					return "Bilde URL...";
				case Languages.Vietnamese:
					return "URL ảnh...";
				case Languages.Korean:
					return "이미지 URL...";
				case Languages.French:
					return "URL de l'image...";
				default:
					return "Image URL...";
				}
			}
		}
		/// <summary>
		/// Label introducing a description of a numbered list. Unlike VerifyFix, not every branch
		/// ends in a colon (Japanese and Polish do not). Code that trims or appends punctuation
		/// cannot rely on one being present.
		/// </summary>
		public static string DescriptionForNumberedList
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "Descripción para la lista numerada:";
				case Languages.Chinese:
					return "给顺序列表添加描述:";
				case Languages.ChineseTrad:
					return "給順序列表添加描述:";
				case Languages.German:
					return "Beschreibung für numerierte Liste:";
				case Languages.Turkish:
					return "Numaralı liste için açıklama :";
				case Languages.Georgian:
					return "დანომრილი სიის აღწერა:";
				case Languages.Russian:
					return "Описание для нумерованного списка:";
				case Languages.Portuguese:
					return "Descrição para lista numérica:";
				case Languages.Brazilian:
					return "Descrição para a lista numerada:";
				case Languages.Japanese:
					return "番号のついたリストの説明";
				case Languages.Arabic:
					return "وصف للقائمة المعدودة:";
				case Languages.Italian:
					return "Descrizione della lista numerata:";
				case Languages.Ukrainian:
					return "Опис для нумерованого списку:";
				case Languages.Polish:
					return "Opis dla listy numerowanej";
				case Languages.Danish:
					return "Beskriv nummereret liste:";
				case Languages.Hungarian:
					return "Leírás a számozott listához:";
				case Languages.Dutch:
					return "Beschrijving van de genummerde lijst:";
				case Languages.Swedish:
					return "Beskrivning för numrerad lista:";
				case Languages.Czech:
					return "Popis číslovaného seznamu:";
				case Languages.Norwegian:
					return "Beskrivelse for nummerert liste:";
				case Languages.Vietnamese:
					return "Mô tả cho danh sách đánh số:";
				case Languages.Korean:
					return "번호별 설명:";
				case Languages.French:
					return "Description pour la liste numérotée :";
				default:
					// English fallback, returned for any lang value without a case above. It ends
					// in a colon with no preceding space.
					return "Description for numbered list:";
				}
			}
		}
	}
}
