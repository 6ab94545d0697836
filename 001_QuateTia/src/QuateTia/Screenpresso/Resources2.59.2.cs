/*
 * Supplies localized user-interface text for print settings, hot-key display, a video codec error,
 * an activation-key prompt and a screen-recording notice, each as a read-only static property.
 * Every getter switches on the shared lang value at the moment it is read and returns the literal
 * for that language. Any value no case lists falls through to English text after the switch.
 * Nothing is cached, so a change to lang shows up on the next read of any property here. Two of
 * the texts are composite format templates with a {0} slot that the caller fills before display.
 */
using System.Windows.Controls;

namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Label for the state where no hot key is assigned. The language is chosen on each read,
		/// so a caller that stored the returned string keeps the old language after lang changes
		/// and must read the property again.
		/// </summary>
		public static string NoHotKey
		{
			get
			{
				// The switch has no default branch. Any lang value not named below leaves the
				// switch without returning and reaches the English return that follows it.
				switch (lang)
				{
				case Languages.Spanish:
					return "Sin tecla de acceso rápido";
				case Languages.Chinese:
					return "无热键";
				case Languages.ChineseTrad:
					return "無熱鍵";
				case Languages.German:
					return "Keine Tastenkombination";
				case Languages.Turkish:
					return "Kısayol yok";
				case Languages.Georgian:
					return "ღილაკის გაუქმება";
				case Languages.Russian:
					return "Нет горячей клавиши";
				case Languages.Portuguese:
					return "Sem atalho";
				case Languages.Brazilian:
					return "Nenhuma tecla de atalho";
				case Languages.Japanese:
					return "ホットキーがありません";
				case Languages.Arabic:
					return "لا مفاتيح نشطة";
				case Languages.Italian:
					return "Nessun tasto di scelta rapida";
				case Languages.Ukrainian:
					return "Немає гарячої клавіші";
				case Languages.Polish:
					return "Brak skrótów klawiszowych";
				case Languages.Danish:
					return "Ingen genvej";
				case Languages.Hungarian:
					return "Nincs gyorsgomb";
				case Languages.Korean:
					return "단축키 제거";
				case Languages.Dutch:
					return "Geen sneltoets";
				case Languages.Swedish:
					return "Ingen snabbtangent";
				case Languages.Czech:
					return "Žádná klávesová zkratka";
				case Languages.Norwegian:
					return "Ingen hurtigtast";
				case Languages.Vietnamese:
					return "Không có phím tắt";
				case Languages.French:
					return "Pas de raccourci clavier";
				}
				// English fallback. It is reached for every lang value this switch does not list,
				// so a language with no case here shows this text instead of failing.
				return "No hot key";
			}
		}

		/// <summary>
		/// Caption for print preview. It uses the same per-language lookup as the other properties:
		/// one literal per listed language, with English after the switch.
		/// </summary>
		public static string PrintPreview
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "Vista previa de impresión";
				case Languages.Chinese:
					return "打印预览";
				case Languages.ChineseTrad:
					return "打印預覽";
				case Languages.German:
					return "Druckvorschau";
				case Languages.Turkish:
					return "Baskı Önizleme";
				case Languages.Georgian:
					return "გადახედვა დაბეჭდვამდე";
				case Languages.Russian:
					return "Предварительный просмотр";
				case Languages.Portuguese:
					return "Pré-visualização da impressão";
				case Languages.Brazilian:
					return "Pré-visualizar impressão";
				case Languages.Japanese:
					return "印刷プレビュー";
				case Languages.Arabic:
					return "معاينة الطباعة";
				case Languages.Italian:
					return "Anteprima di stampa";
				case Languages.Ukrainian:
					return "Попередній перегляд друку";
				case Languages.Polish:
					return "Podgląd wydruku";
				case Languages.Danish:
					return "Vis udskrift";
				case Languages.Hungarian:
					return "Nyomtatási előnézet";
				case Languages.Korean:
					return "인쇄 미리 보기";
				case Languages.Dutch:
					return "Afdruk voorbeeld";
				case Languages.Swedish:
					return "Förhandsvisning utskrift";
				case Languages.Czech:
					return "Náhled tisku";
				case Languages.Norwegian:
					return "Forhåndsvisning av utskrift";
				case Languages.Vietnamese:
					return "Xem trước khi in";
				case Languages.French:
					return "Aperçu avant impression";
				}
				// English fallback, in title case like the Print Orientation fallback below.
				return "Print Preview";
			}
		}

		/// <summary>
		/// Heading for the orientation choice. Chinese and traditional Chinese return the same
		/// literal here, as do Portuguese and Brazilian. Each still has its own case, so one can be
		/// edited without affecting the other.
		/// </summary>
		public static string PrintOrientation
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "Orientación de la impresion";
				case Languages.Chinese:
					return "打印定向";
				case Languages.ChineseTrad:
					return "打印定向";
				case Languages.German:
					return "Druckausrichtung";
				case Languages.Turkish:
					return "Yazdırma Yönü";
				case Languages.Georgian:
					return "გვერდის მიმართულება";
				case Languages.Russian:
					return "Ориентация печати";
				case Languages.Portuguese:
					return "Orientação da impressão";
				case Languages.Brazilian:
					return "Orientação da impressão";
				case Languages.Japanese:
					return "印刷方向";
				case Languages.Arabic:
					return "توجيه الطابعة";
				case Languages.Italian:
					return "Orientamento stampa";
				case Languages.Ukrainian:
					return "Орієнтація друку";
				case Languages.Polish:
					return "Orientacja wydruku";
				case Languages.Danish:
					return "Udskriftstype";
				case Languages.Hungarian:
					return "Nyomtatási irány";
				case Languages.Korean:
					return "인쇄 방향";
				case Languages.Dutch:
					return "Afdrukstand";
				case Languages.Swedish:
					return "Utskriftsriktning";
				case Languages.Czech:
					return "Orientace tisku";
				case Languages.Norwegian:
					return "Utskriftsretning";
				case Languages.Vietnamese:
					return "Hướng in";
				case Languages.French:
					return "Orientation de l'impression";
				}
				// English fallback for any unlisted lang value.
				return "Print Orientation";
			}
		}

		/// <summary>
		/// Unlike its neighbours, this label carries an ampersand before one character in most
		/// translations and in the English fallback. The two Chinese cases carry none. The marker
		/// is part of the returned text, so whatever renders the label receives it unchanged.
		/// </summary>
		public static string Orientation
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "&Orientación";
				case Languages.Chinese:
					return "定向";
				case Languages.ChineseTrad:
					return "定向";
				case Languages.German:
					return "&Ausrichtung";
				case Languages.Turkish:
					return "&Yönlendirme";
				case Languages.Georgian:
					return "&ორიენტაცია";
				case Languages.Russian:
					return "&Ориентация";
				case Languages.Portuguese:
					return "&Orientação";
				case Languages.Brazilian:
					return "&Orientação";
				case Languages.Japanese:
					return "&画像の向き";
				case Languages.Arabic:
					return "&التوجيه";
				case Languages.Italian:
					return "&Orientamento";
				case Languages.Ukrainian:
					return "&Орієнтація";
				case Languages.Polish:
					return "&Orientacja";
				case Languages.Danish:
					// Danish puts the marker on the second character, so the marked letter differs
					// from the English O.
					return "T&ype";
				case Languages.Hungarian:
					return "&Irány";
				case Languages.Korean:
					// Korean keeps its word unmarked and appends the Latin letter in parentheses
					// with the marker on it, which is the same letter the English fallback marks.
					// Vietnamese below does the same.
					return "방향(&O)";
				case Languages.Dutch:
					return "&Afdrukstand";
				case Languages.Swedish:
					return "&Riktning";
				case Languages.Czech:
					return "&Orientace";
				case Languages.Norwegian:
					return "&Orientering";
				case Languages.Vietnamese:
					return "Hướng (&O)";
				case Languages.French:
					return "&Orientation";
				}
				// English fallback, marked before the O like the French case above.
				return "&Orientation";
			}
		}

		/// <summary>
		/// Portrait label, one of the two orientation choices paired with Landscape below. The two
		/// are looked up separately, so a new language needs a case in both to avoid a half-English
		/// pair.
		/// </summary>
		public static string Portrait
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "Vertical";
				case Languages.Chinese:
					return "肖像";
				case Languages.ChineseTrad:
					return "肖像";
				case Languages.German:
					return "Hochformat";
				case Languages.Turkish:
					return "Dikey";
				case Languages.Georgian:
					return "პორტრეტი";
				case Languages.Russian:
					return "Вертикальная";
				case Languages.Portuguese:
					return "Retrato";
				case Languages.Brazilian:
					return "Retrato";
				case Languages.Japanese:
					return "縦向き";
				case Languages.Arabic:
					return "عمودي";
				case Languages.Italian:
					return "Verticale";
				case Languages.Ukrainian:
					return "Книжна";
				case Languages.Polish:
					return "Portret";
				case Languages.Danish:
					return "Portræt";
				case Languages.Hungarian:
					return "Portré";
				case Languages.Korean:
					return "세로";
				case Languages.Dutch:
					return "Staand";
				case Languages.Swedish:
					return "Porträtt";
				case Languages.Czech:
					return "Na výšku";
				case Languages.Norwegian:
					return "Portrett";
				case Languages.Vietnamese:
					return "Dọc";
				case Languages.French:
					return "Portrait";
				}
				// English fallback, identical to the French case.
				return "Portrait";
			}
		}

		/// <summary>
		/// Landscape label, the second orientation choice.
		/// </summary>
		public static string Landscape
		{
			get
			{
				// Swedish is listed before Korean here, unlike the other properties. Order does
				// not affect matching, because each case label in a switch on enum constants is
				// distinct and only one can match.
				switch (lang)
				{
				case Languages.Spanish:
					return "Horizontal";
				case Languages.Chinese:
					return "美化";
				case Languages.ChineseTrad:
					return "美化";
				case Languages.German:
					return "Querformat";
				case Languages.Turkish:
					return "Yatay";
				case Languages.Georgian:
					return "ლანდშაფტი";
				case Languages.Russian:
					return "Альбомная";
				case Languages.Portuguese:
					return "Paisagem";
				case Languages.Brazilian:
					return "Paisagem";
				case Languages.Japanese:
					return "横向き";
				case Languages.Arabic:
					return "افقي";
				case Languages.Italian:
					return "Orizzontale";
				case Languages.Ukrainian:
					return "Альбомна";
				case Languages.Polish:
					return "Krajobraz";
				case Languages.Danish:
					return "Landskab";
				case Languages.Hungarian:
					return "Tájkép";
				case Languages.Swedish:
					return "Landskap";
				case Languages.Korean:
					return "가로";
				case Languages.Dutch:
					return "Liggend";
				case Languages.Czech:
					return "Na šířku";
				case Languages.Norwegian:
					return "Landskap";
				case Languages.Vietnamese:
					return "Ngang";
				case Languages.French:
					return "Paysage";
				}
				// English fallback for any unlisted lang value.
				return "Landscape";
			}
		}

		/// <summary>
		/// Label for where the image is placed on the printed page. The property name and the
		/// returned English text use different words, so the visible wording is "Image position",
		/// not the name.
		/// </summary>
		public static string PrintPosition
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "Posición de la imagen";
				case Languages.Chinese:
					return "图像位置";
				case Languages.ChineseTrad:
					return "圖像位置";
				case Languages.German:
					return "Bildposition";
				case Languages.Turkish:
					return "Görüntü konumu";
				case Languages.Georgian:
					return "სურათის მდებარეობა";
				case Languages.Russian:
					return "Позиция изображения";
				case Languages.Portuguese:
					return "Posição da imagem";
				case Languages.Brazilian:
					return "Posição da imagem";
				case Languages.Japanese:
					return "画像の位置";
				case Languages.Arabic:
					return "موقع الصورة";
				case Languages.Italian:
					return "Posizione immagine";
				case Languages.Ukrainian:
					return "Позиція зображення";
				case Languages.Polish:
					return "Pozycja obrazu";
				case Languages.Danish:
					return "Billedposition";
				case Languages.Hungarian:
					return "Kép elhelyezkedése";
				case Languages.Korean:
					return "이미지 위치";
				case Languages.Dutch:
					return "Beeld positie";
				case Languages.Swedish:
					return "Bildposition";
				case Languages.Czech:
					return "Umístění obrázku";
				case Languages.Norwegian:
					return "Bildeposisjon";
				case Languages.Vietnamese:
					return "Vị trí ảnh";
				case Languages.French:
					return "Position de l'image";
				}
				// English fallback, in sentence case.
				return "Image position";
			}
		}

		/// <summary>
		/// Option label for scaling the image to fit the page.
		/// </summary>
		public static string FitToPage
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "Ajustar a la página";
				case Languages.Chinese:
					return "调整到适合页面";
				case Languages.ChineseTrad:
					return "調整到適合頁面";
				case Languages.German:
					return "An Seite einpassen";
				case Languages.Turkish:
					return "Sayfaya sığdır";
				case Languages.Georgian:
					return "გვერდზე მორგება";
				case Languages.Russian:
					return "По размеру страницы";
				case Languages.Portuguese:
					return "Encaixar a página";
				case Languages.Brazilian:
					return "Ajustar à página";
				case Languages.Japanese:
					return "ページに合わせる";
				case Languages.Arabic:
					return "ملائمة للصفحة";
				case Languages.Italian:
					return "Riempi la pagina";
				case Languages.Ukrainian:
					return "За розміром сторінки";
				case Languages.Polish:
					return "Dopasuj do strony";
				case Languages.Danish:
					return "Pas til side";
				case Languages.Hungarian:
					return "Illesztés a lapra";
				case Languages.Korean:
					return "페이지에 맞춤";
				case Languages.Dutch:
					return "Passend maken";
				case Languages.Swedish:
					return "Passa på sidan";
				case Languages.Czech:
					return "Přizpůsobit velikosti stránky";
				case Languages.Norwegian:
					return "Tilpass til siden";
				case Languages.Vietnamese:
					return "Vừa trang";
				case Languages.French:
					return "Adapter à la page";
				}
				// English fallback for any unlisted lang value.
				return "Fit to page";
			}
		}



		/// <summary>
		/// Error template with one composite-format slot. Every translation here contains exactly
		/// one {0}, so string.Format with a single argument fills it in any language. For example,
		/// formatting the English fallback with "XYZ" yields "Video codec XYZ has raised an
		/// internal error." Shown without formatting, the literal {0} appears in the message.
		/// </summary>
		public static string VideoCodec0HasRaisedAnInternalError
		{
			get
			{
				// The position of {0} varies by language, for example first in Turkish and
				// Japanese and mid-sentence in English. Callers must therefore pass the codec name
				// as an argument rather than concatenate it.
				switch (lang)
				{
				case Languages.Spanish:
					return "El codec de video {0} ha generado un error interno.";
				case Languages.Chinese:
					return "视频编码器{0}出现内部错误.";
				case Languages.ChineseTrad:
					return "視頻編碼器{0}出現內部錯誤.";
				case Languages.German:
					return "Es ist ein interner Fehler im Videocodec {0} aufgetreten.";
				case Languages.Turkish:
					return "{0} video kodekte dahili bir hata meydana geldi.";
				case Languages.Georgian:
					return "ვიდეო კოდეკში {0} აღმოჩენილია შიდა შეცდომა.";
				case Languages.Russian:
					return "Видео кодек {0} вызвал внутреннюю ошибку.";
				case Languages.Portuguese:
					return "Codec do video {0} criou um erro interno.";
				case Languages.Brazilian:
					return "O codec de vídeo {0} gerou um erro interno.";
				case Languages.Japanese:
					return "コーデック動画{0}に内部エラーが発生しました。";
				case Languages.Arabic:
					return "ترميز الفيديو: {0}وقد اثارت خطا داخلي.";
				case Languages.Italian:
					return "Il codec video {0} ha generato un errore.";
				case Languages.Ukrainian:
					return "Відео-кодек {0} викликав внутрішню помилку.";
				case Languages.Polish:
					return "Kodek wideo {0} napotkał na błąd wewnętrzny.";
				case Languages.Danish:
					return "Videocodec {0} intern fejl.";
				case Languages.Hungarian:
					return "A(z) {0} videókodek belső hibát okozott.";
				case Languages.Korean:
					return "동영상 코덱 {0}에서 내부 오류가 발생했습니다.";
				case Languages.Dutch:
					return "Video codec {0} heeft een interne fout.";
				case Languages.Swedish:
					return "Video codec {0} har höjt ett internt fel.";
				case Languages.Czech:
					return "Video kodek {0} vyvolal vnitřní chybu.";
				case Languages.Norwegian:
					return "Videokodeken {0} har gitt en intern feil.";
				case Languages.Vietnamese:
					return "Codec video {0} đã gặp lỗi nội bộ.";
				case Languages.French:
					return "Le codec video {0} a généré une erreur interne.";
				}
				// English fallback template. Formatting it with an empty string or null leaves two
				// adjacent spaces, because string.Format writes nothing for either and the spaces
				// around {0} remain.
				return "Video codec {0} has raised an internal error.";
			}
		}



		/// <summary>
		/// Prompt about a lost or needed activation key. It has no format slot, so it can be shown
		/// as returned without string.Format.
		/// </summary>
		public static string RecoverYourActivationKey
		{
			get
			{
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
				case Languages.Korean:
					return "활성화 키를 잃어버리셨나요?";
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
				case Languages.French:
					return "Clé d'activation perdue ?";
				}
				// English fallback, worded as a question about a lost key.
				return "Lost activation key?";
			}
		}



		/// <summary>
		/// Notice template with one {0} slot in every translation, filled by string.Format. For
		/// example, the argument "App" gives "Please notice App is not optimized to record movies
		/// but only screen activities." The two Chinese cases embed a \n escape, so their text
		/// spans two lines and carries an extra sentence about sound. The other cases stay on one
		/// line.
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
					// The \n here is a C# escape for a line feed, not two literal characters. It
					// stays in the formatted result and breaks the line wherever the text is
					// displayed.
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
					return "Jó tudni, hogy a(z) {0}t nem filmek, hanem a képernyőn történő műveletek felvételére optimalizáltuk.";
				case Languages.Korean:
					return "{0}은(는) 영화 녹화가 아닌 화면 활동 녹화에 최적화되어 있습니다.";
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
				case Languages.French:
					return "Veuillez noter que {0} n'est pas optimisé pour enregistrer des films mais uniquement l'activité de votre écran.";
				}
				// English fallback template for any unlisted lang value. As with the other
				// templates, the text keeps exactly one {0} and no other braces, so string.Format
				// accepts it with one argument.
				return "Please notice {0} is not optimized to record movies but only screen activities.";
			}
		}
	}
}
