/*
 * Supplies localized user-interface strings through read-only static properties of the partial
 * class Resources2. Each property is a getter that switches on the shared `lang` value and returns
 * one literal per Languages case. No property caches its result, so a change to `lang` shows up on
 * the very next read. Every switch ends in a default branch that returns English, so any Languages
 * value without its own case still yields text. Many strings carry an & before one letter, which
 * is the access-key marker of Windows menu and label text, and one string carries a {0}
 * composite-format item.
 */
namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{




		/// <summary>
		/// Message with one {0} format item and an embedded \n that splits it into two lines. A
		/// caller fills it with string.Format and at least one argument. Only index 0 appears, so
		/// any further arguments are ignored, and passing none makes string.Format throw
		/// FormatException.
		/// </summary>
		public static string OIsRunningInx64ModeCodecsSupportingOnlyx86ProcessorArchitectureAreNotUsable
		{
			get
			{
				// `lang` is read again on each access rather than captured once. Each case returns
				// directly, so branch order does not matter and no case falls through to the next.
				switch (lang)
				{
				case Languages.Spanish:
					// Each translation keeps the {0} item, so the same single format argument
					// works whichever language is selected. Where the item sits mid-sentence, as
					// in the Brazilian text, the argument lands there instead of at the start.
					return "{0} se está ejecutando en modo x64. No son utilizables los codecs que soporten sólo la arquitectura de procesador x86.\nPuede contactar con el soporte técnico si necesita utilizar un codec x86.";
				case Languages.Chinese:
					return "{0}正在x64模式下运行.只支持x86处理器架构的解码器不可用.\n如需使用x86处理器，请联系以获得支持服务.";
				case Languages.ChineseTrad:
					return "{0}正在x64模式下運行.只支持x86處理器架構的解碼器不可用.\n如需使用x86處理器，請聯系以獲得支援服務.";
				case Languages.German:
					return "{0} läuft im x64-Modus. Codecs, die nur x86 Processoren unterstützen können nicht genutzt werden.\nKontaktieren Sie den Support, wenn Sie einen x86 Codec benötigen.";
				case Languages.Turkish:
					return "{0} x64 modunda çalışıyor. Sadece x86 işlemci yapısını destekleyen kodekler kullanılamaz.\nx86 kodek kullanmanız gerekiyorsa, destek ile iletişime geçebilirsiniz.";
				case Languages.Georgian:
					return "{0} მუშაობს 64-ბიტიან რეჟიმში. კოდეკი მუშაობს მხოლოდ 32-ბიტიან პროცესორის არქიტექტურაზე.\nთუ გსურთ. 32-ბიტიანი კოდეკის გამოყენება, მიმართეთ ტექნიკურ მხარდაჭერას.";
				case Languages.Russian:
					return "{0} работает в режиме x64. Кодеки, поддерживающие только архитектуры процессоров x86, не пригодны для использования в 64 битном режиме.\nВы можете обратиться в службу поддержки, если Вам нужно использовать x86 кодеки.";
				case Languages.Portuguese:
					return "{0} está a ser executado em modo x64. Codecs a suportar apenas a arquitetura do processador x86 não são utilizáveis. Pode contactar a assistência se precisar de utilizar um codec x86.";
				case Languages.Brazilian:
					return "O {0} está sendo executado em modo x64. Codecs com suporte somente a processadores x86 não são utilizáveis.\nVocê pode contatar o suporte técnico caso necessite utilizar codecs x86.";
				case Languages.Japanese:
					return "{0} はx64モードで実行されています。x86でしかサポートされていないコーデックは利用できません。\nx86のコーデックを利用する必要がある場合、サポート窓口にご連絡ください。";
				case Languages.Arabic:
					return "عودة {0} قيد التشغيل في وضع الى x64. الترميز دعم فقط العمارة معالج x86 ليست صالحة للاستعمال. \n يمكنك الاتصال بالدعم اذا كنت بحاجة الى استخدام الترميز الاصدار x86";
				case Languages.Italian:
					return "{0} è in esecuzione in modalità x64. I codec che supportano solo i processori con architettura x86 non sono utilizzabili.\nPuoi contattare il supporto se hai bisogno di usare un codec x86.";
				case Languages.Ukrainian:
					return "{0} працює в режимі x64. Кодеки, що підтримують лише архітектуру процесорів x86, непридатні для використання в цьому режимі.\nВи можете звернутись у службу підтримки, якщо Вам треба використати x86 кодек.";
				case Languages.Polish:
					return "{0} jest uruchomniony w trybie x64. Kodeki wspierające tylko architekturę x86 nie nadają się do użytku.\nMożesz skontaktować się ze Wsparciem technicznym jeżeli musisz użyć kodeka x86.";
				case Languages.Danish:
					return ". {0} kører som 64 bit. Codecs der kun støtter kun 32 bit, kan ikke bruges.\nKontakt support, hvis du skal bruge et 32 bit codec.";
				case Languages.Hungarian:
					return "A(z) {0} 64 bites módban fut. A csak a 32 bites processzor architektúrát támogató kodekek nem használhatóak.\nLddépj kapcsolatba a támogató csapattal, ha 32 bites kodekre van szükséged.";
				case Languages.Dutch:
					return "{0} werkt in x64 mode. Codecs die alleen x86 processor architectuur ondersteunen zijn niet bruikbaar.\nU kunt contact opnemen met het ondersteuningsteam als u toch een x86 codec moet gebruiken.";
				case Languages.Swedish:
					return "{0} körs i x64-läge. Codecs som stöder endast x86-processorarkitekturen är inte användbara.\nDu kan kontakta support om du behöver använda x86 codec.";
				case Languages.Czech:
					return "{0} běží v režimu x64. Kodeky podporující pouze architekturu x86 se nedají použít.\nMůžete kontaktovat podporu pokud potřebujete použít kodek pro x86.";
				case Languages.Norwegian:
					return "{0} kjører i x64-modus. Kodeker som kun støtter x86-prosessorarkitektur kan ikke brukes.\nDu kan kontakte brukerstøtten hvis du trenger å bruke en x86-kodek";
				case Languages.Vietnamese:
					return "{0} đang chạy ở chế độ x64. Không thể dùng codec chỉ hỗ trợ kiến trúc bộ xử lý x86.\nBạn có thể liên hệ hỗ trợ nếu cần dùng codec x86.";
				case Languages.Korean:
					return "{0}이(가) x64 모드로 실행 중입니다. x86 프로세서 아키텍처만 지원하는 코덱은 사용할 수 없습니다.\nx86 코덱이 필요하면 지원팀에 문의하세요.";
				case Languages.French:
					return "{0} tourne en mode x64. Les codecs qui ne supporte que l'architecture x86 ne sont pas utilisables.\nVous pouvez contacter le support si vous avez besoin d'utiliser un codec x86.";
				// Covers English and every Languages value not named above.
				default:
					// Worked example: string.Format(text, "App") gives "App is running in x64
					// mode. Codecs supporting only x86 processor architecture are not usable.",
					// then a line break, then the sentence about contacting support.
					return "{0} is running in x64 mode. Codecs supporting only x86 processor architecture are not usable.\nYou can contact support if you need to use a x86 codec.";
				}
			}
		}

		/// <summary>
		/// Menu-style text ending in an ellipsis, with &amp; before the letter a control would
		/// underline as its access key.
		/// </summary>
		public static string ConfigureSoundRecording
		{
			get
			{
				// Each branch places the & on a letter of its own wording. The German text marks r
				// inside "konfigu&rieren", so the chosen key letter is independent of word
				// boundaries.
				switch (lang)
				{
				case Languages.Spanish:
					return "Configurar la g&rabación de sonido...";
				case Languages.Chinese:
					return "声音设置和录音...";
				case Languages.ChineseTrad:
					return "聲音設定和錄音...";
				case Languages.German:
					return "Audioaufnahme konfigu&rieren...";
				case Languages.Turkish:
					return "Ses &kaydı ayarlaması...";
				case Languages.Georgian:
					return "ხმის ჩაწერის გამ&ართვა...";
				case Languages.Russian:
					return "Настройка &записи звука...";
				case Languages.Portuguese:
					return "Configurar som da gravação";
				case Languages.Brazilian:
					return "Configura&r gravação de áudio...";
				case Languages.Japanese:
					return "録音設定...";
				case Languages.Arabic:
					return "تكوين الصوت والتسجيل...";
				case Languages.Italian:
					return "Configura &registrazione suoni...";
				case Languages.Ukrainian:
					return "Налаштування &запису звуку...";
				case Languages.Polish:
					return "Konfiguruj &nagrywanie dźwięku...";
				case Languages.Danish:
					return "Indstil lydo&ptagelse...";
				case Languages.Hungarian:
					return "Hangr&ögzítés beállítása...";
				case Languages.Dutch:
					return "&Geluidsopname instellen...";
				case Languages.Swedish:
					return "Konfigurera ljud och inspelning ...";
				case Languages.Czech:
					return "Nastavit nah&rávání zvuku...";
				case Languages.Norwegian:
					return "Konfigu&rer lyd og opptak...";
				case Languages.Vietnamese:
					// Scripts that lack the English key letter append it in parentheses instead.
					// Here both Vietnamese and Korean use "(&R)", which matches the R key of the
					// English "&recording".
					return "Cấu hình thu âm (&R)...";
				case Languages.Korean:
					return "녹음 구성(&R)...";
				case Languages.French:
					return "Configure&r le son...";
				default:
					// The default marks r in "recording", so in English the access key is R.
					return "Configure sound &recording...";
				}
			}
		}

		/// <summary>
		/// A key-name label rather than a sentence, with no &amp; and no format item.
		/// </summary>
		public static string Ctrl
		{
			get
			{
				// Only two outcomes exist: German gets "Strg", the label printed on German
				// keyboards. Every other value gets "Ctrl", including languages that have full
				// translations in the other properties.
				switch (lang)
				{
				case Languages.German:
					return "Strg";
				default:
					return "Ctrl";
				}
			}
		}

		/// <summary>
		/// Plain message text with no &amp; and no format item, so it can be shown as is without
		/// string.Format.
		/// </summary>
		public static string CannotUploadBothImagesAndVideosAtTheSameTime
		{
			get
			{
				// As in the other properties, every listed language returns a complete sentence,
				// and English is returned for anything unlisted.
				switch (lang)
				{
				case Languages.Spanish:
					return "No puede subir imágenes y videos al mismo tiempo.";
				case Languages.Chinese:
					return "不能同时上传图像和视频文件.";
				case Languages.ChineseTrad:
					return "不能同時上傳圖像和視頻檔案.";
				case Languages.German:
					return "Bilder und Videos können nicht zeitgleich hochgeladen werden.";
				case Languages.Turkish:
					return "Görüntü ve video; her ikisi aynı anda karşıya yüklenemez.";
				case Languages.Georgian:
					return "ვიდეოს და სურათის ერთდროულად ატვირთვა შეუძლებელია.";
				case Languages.Russian:
					return "Невозможно загрузить и изображения и видео одновременно.";
				case Languages.Portuguese:
					return "Não pode carregar ambas as imagens e vídeos ao mesmo tempo.";
				case Languages.Brazilian:
					return "Não é possível enviar simultaneamente vídeos e imagens.";
				case Languages.Japanese:
					return "画像と動画を同時にアップロードできません";
				case Languages.Arabic:
					return "لا يمكن تحميل كل من الصور ومقاطع الفيديو في نفس الوقت";
				case Languages.Italian:
					return "Impossibile caricare immagini e video allo stesso tempo.";
				case Languages.Ukrainian:
					return "Неможливо вивантажувати зображення та відео одночасно.";
				case Languages.Polish:
					return "Nie można przesyłać jednocześnie obrazów i filmów.";
				case Languages.Danish:
					return "Videoer og billeder kan ikke uploades samtidigt.";
				case Languages.Hungarian:
					return "Nem tölthető fel kép és videó egyidőben.";
				case Languages.Dutch:
					return "Uploaden van beelden en video's tegelijkertijd gaat niet.";
				case Languages.Swedish:
					return "Kan inte ladda upp både bilder och videoklipp samtidigt.";
				case Languages.Czech:
					return "Nelze zároveň použít obrázky i videa.";
				case Languages.Norwegian:
					return "Kan ikke laste opp både bilder og videoer samtidig.";
				case Languages.Vietnamese:
					return "Không thể tải ảnh và video lên cùng lúc.";
				case Languages.Korean:
					return "이미지와 동영상을 동시에 업로드할 수 없습니다.";
				case Languages.French:
					return "Vous ne pouvez pas envoyer des images et des vidéos en même temps.";
				// Reached for English and any Languages value without a case above.
				default:
					return "Cannot upload both images and videos at the same time.";
				}
			}
		}

		/// <summary>
		/// Caption text that has no &amp; in any branch, so it defines no access key wherever it is
		/// shown.
		/// </summary>
		public static string History
		{
			get
			{
				// Some languages share one spelling. Portuguese and Brazilian both return
				// "Histórico", and Swedish and Danish both return "Historik", yet each keeps its
				// own case.
				switch (lang)
				{
				case Languages.Spanish:
					return "Historial";
				case Languages.Chinese:
					return "记录";
				case Languages.ChineseTrad:
					return "記錄";
				case Languages.German:
					return "Verlauf";
				case Languages.Turkish:
					return "Geçmiş";
				case Languages.Georgian:
					return "ისტორია";
				case Languages.Russian:
					return "История";
				case Languages.Portuguese:
					return "Histórico";
				case Languages.Brazilian:
					return "Histórico";
				case Languages.Japanese:
					return "履歴";
				case Languages.Arabic:
					return "التاريخ";
				case Languages.Italian:
					return "Storico";
				case Languages.Ukrainian:
					return "Історія";
				case Languages.Polish:
					return "Historia";
				case Languages.Danish:
					return "Historik";
				case Languages.Hungarian:
					return "Előzmény";
				case Languages.Dutch:
					return "Historie";
				case Languages.Swedish:
					return "Historik";
				case Languages.Czech:
					return "Historie";
				case Languages.Norwegian:
					return "Historikk";
				case Languages.Vietnamese:
					return "Lịch sử";
				case Languages.Korean:
					return "기록";
				case Languages.French:
					return "Historique";
				default:
					return "History";
				}
			}
		}

		/// <summary>
		/// Menu text whose &amp; in most branches falls on a T, matching the English "Rese&amp;t".
		/// French marks "his&amp;torique", Czech "Vymaza&amp;t", Norwegian "&amp;Tilbakestill", and
		/// Vietnamese and Korean append "(&amp;T)".
		/// </summary>
		public static string ResetHistory
		{
			get
			{
				// Not every branch lands on T. Spanish marks p, Russian marks ч, and Swedish marks
				// Å, each choosing a letter that appears in its own wording.
				switch (lang)
				{
				case Languages.Spanish:
					return "Lim&piar el historial";
				case Languages.Chinese:
					return "重置历史记录";
				case Languages.ChineseTrad:
					return "重置歷史記錄";
				case Languages.German:
					return "Verlauf zurückse&tzen";
				case Languages.Turkish:
					return "Geçmişi &sıfırla";
				case Languages.Georgian:
					return "ისტორიის გ&ანულება";
				case Languages.Russian:
					return "О&чистить историю";
				case Languages.Portuguese:
					return "Restaurar histórico";
				case Languages.Brazilian:
					return "Limpar His&tórico";
				case Languages.Japanese:
					return "履歴のクリア";
				case Languages.Arabic:
					return "اعاد&ة التاريخ";
				case Languages.Italian:
					return "Reimpos&ta lo storico";
				case Languages.Ukrainian:
					return "&Скинути історію";
				case Languages.Polish:
					return "Zrese&tuj historię";
				case Languages.Danish:
					return "Nuls&til historik";
				case Languages.Hungarian:
					return "El&őzmény törlése";
				case Languages.Dutch:
					return "Rese&t historie";
				case Languages.Swedish:
					return "&Återställ historik";
				case Languages.Czech:
					return "Vymaza&t historii";
				case Languages.Norwegian:
					return "&Tilbakestill historikk";
				case Languages.Vietnamese:
					// The parenthesized "(&T)" keeps the English key letter in a translation whose
					// words do not start with it.
					return "Xóa lịch sử (&T)";
				case Languages.Korean:
					return "기록 초기화(&T)";
				case Languages.French:
					return "Effacer l'his&torique";
				// English default; its access key is T, from "Rese&t".
				default:
					return "Rese&t history";
				}
			}
		}

		/// <summary>
		/// Short action word with no &amp; and no ellipsis, so it carries no access key and no hint
		/// of a following dialog.
		/// </summary>
		public static string Reset
		{
			get
			{
				// The wording differs from ResetHistory in some languages even for the same verb.
				// For example, Brazilian returns "Limpar" here and "Limpar His&tórico" there.
				switch (lang)
				{
				case Languages.Spanish:
					return "Restablecer";
				case Languages.Chinese:
					return "重置";
				case Languages.ChineseTrad:
					return "重置";
				case Languages.German:
					return "Zurücksetzen";
				case Languages.Turkish:
					return "Sıfırla";
				case Languages.Georgian:
					return "განულება";
				case Languages.Russian:
					return "Сброс";
				case Languages.Portuguese:
					return "Restaurar";
				case Languages.Brazilian:
					return "Limpar";
				case Languages.Japanese:
					return "クリア";
				case Languages.Arabic:
					return "اعادة";
				case Languages.Italian:
					return "Reimposta";
				case Languages.Ukrainian:
					return "Скинути";
				case Languages.Polish:
					return "Zresetuj";
				case Languages.Danish:
					return "Nulstil";
				case Languages.Hungarian:
					return "Törlés";
				case Languages.Dutch:
					return "Reset";
				case Languages.Swedish:
					return "Återställ";
				case Languages.Czech:
					return "Vymazat";
				case Languages.Norwegian:
					return "Tilbakestill";
				case Languages.Vietnamese:
					return "Đặt lại";
				case Languages.Korean:
					return "초기화";
				case Languages.French:
					return "Effacer";
				default:
					return "Reset";
				}
			}
		}

		/// <summary>
		/// Label text where the English default and many translations end with their own colon. A
		/// caller that appends ":" would therefore show it twice for those branches.
		/// </summary>
		public static string Watermark
		{
			get
			{
				// Branches that put a space before the colon, such as French "&Filigrane :", keep
				// that spacing inside the literal, so callers need not add it.
				switch (lang)
				{
				case Languages.Spanish:
					return "&Marca de agua :";
				case Languages.Chinese:
					return "水印";
				case Languages.ChineseTrad:
					return "浮水印";
				case Languages.German:
					return "&Wasserzeichen:";
				case Languages.Turkish:
					return "&Filigran :";
				case Languages.Georgian:
					return "&წყლის ნიშანი";
				case Languages.Russian:
					return "&Водяной знак";
				case Languages.Portuguese:
					return "Marca de água :";
				case Languages.Brazilian:
					return "&Marca d'água :";
				case Languages.Japanese:
					return "&すかし：";
				case Languages.Arabic:
					return "&علامة مائية";
				case Languages.Italian:
					return "&Filigrana :";
				case Languages.Ukrainian:
					return "&Водяний знак";
				case Languages.Polish:
					return "&Znak wodny :";
				case Languages.Danish:
					return "&Vandmærke :";
				case Languages.Hungarian:
					return "&Vízjel :";
				case Languages.Dutch:
					return "&Watermerk :";
				case Languages.Swedish:
					return "Vattenstämpel :";
				case Languages.Czech:
					return "&Vodotisk :";
				case Languages.Norwegian:
					return "&Vannmerke :";
				case Languages.Vietnamese:
					// As elsewhere, Vietnamese and Korean append "(&W)" so the access key stays W,
					// the same key as the English "&Watermark:".
					return "Hình mờ (&W):";
				case Languages.Korean:
					return "워터마크(&W):";
				case Languages.French:
					return "&Filigrane :";
				default:
					// Default English label; its access key is W and it already ends with a colon.
					return "&Watermark:";
				}
			}
		}

		/// <summary>
		/// Explanatory sentence with no &amp; and no format item, ending with its own full stop in
		/// most branches.
		/// </summary>
		public static string AddAnImageOrATextToAllOfYourNewScreenshots
		{
			get
			{
				// Every case returns a fixed literal, so repeated reads with the same `lang`
				// always give the same string.
				switch (lang)
				{
				case Languages.Spanish:
					return "Añadir una imagen o un texto a todas sus nuevas capturas.";
				case Languages.Chinese:
					return "在你所有新截图中添加一个图像或文本.";
				case Languages.ChineseTrad:
					return "在你所有新截圖中新增壹個圖像或檔案.";
				case Languages.German:
					return "Fügen sie ein Bild oder einen Text zu allen neuen Screenshots hinzu.";
				case Languages.Turkish:
					return "Tüm yeni ekran görüntülerine bir resim veya metin ekleyiniz.";
				case Languages.Georgian:
					return "დაამატეთ სურათი ან ტექსტი თქვენს გადაღებულ სურათებზე.";
				case Languages.Russian:
					return "Добавьте изображение или текст ко всем Вашим новым снимкам экрана.";
				case Languages.Portuguese:
					return "Adicionar imagem ou texto para todas as suas novas capturas de ecrã.";
				case Languages.Brazilian:
					return "Adiciona uma imagem ou texto em todas suas novas capturas de tela.";
				case Languages.Japanese:
					return "新規のキャプチャすべてに画像やテキストを追加する";
				case Languages.Arabic:
					return "اضافة صورة او نص الى كافة صورك الملتقطة الجديدة";
				case Languages.Italian:
					return "Aggiungi un immagine o un testo a tutti i tuoi nuovi screenshot.";
				case Languages.Ukrainian:
					return "Додавання зображення або тексту до всіх Ваших нових знімків.";
				case Languages.Polish:
					return "Dodaj tekst lub wklej obrazek do wszystkich swoich zrzutów.";
				case Languages.Danish:
					return "Føj billede eller tekst til alle nye billeder.";
				case Languages.Hungarian:
					return "Kép vagy szöveg hozzáadása az új képernyőmentéseidhez.";
				case Languages.Dutch:
					return "Voeg een beeld of tekst toe aan al uw nieuwe screenshots.";
				case Languages.Swedish:
					return "Lägg till en bild eller text på dina nya skärmdumpar.";
				case Languages.Czech:
					return "Přidejte obrázek nebo text do všech vašich snímků obrazovky.";
				case Languages.Norwegian:
					return "Legg til et bilde eller en tekst til alle de nye skjermbildene dine.";
				case Languages.Vietnamese:
					return "Thêm ảnh hoặc văn bản vào tất cả ảnh chụp màn hình mới.";
				case Languages.Korean:
					return "새로 캡처하는 모든 스크린샷에 이미지나 텍스트를 추가합니다.";
				case Languages.French:
					return "Ajoute une image ou un texte à toutes vos nouvelles captures d'écran.";
				// English sentence returned for any Languages value not matched by a case above.
				default:
					return "Add an image or a text to all of your new screenshots.";
				}
			}
		}
	}
}
