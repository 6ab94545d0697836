/*
 * Supplies user-interface text in several languages through read-only static properties of the
 * partial class Resources2. Each property is a getter that switches on the shared lang value and
 * returns the literal written for the matching Languages member. Nothing is stored: lang is read
 * again on every access, so once a caller changes lang, later reads return the new language, while
 * strings fetched earlier keep their old text. Any Languages value without its own case falls
 * through to the English text in default. In many strings an ampersand comes before one character,
 * which is the usual Windows convention for a keyboard access key.
 */
namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Menu-style label that ends in an ellipsis in most branches. The access key follows the
		/// translation: English marks the r of recording, German the r in konfigurieren, and Dutch
		/// the G of Geluidsopname. The Chinese, Traditional Chinese, Japanese, Arabic, Swedish and
		/// Portuguese texts have no ampersand, so they give no access key.
		/// </summary>
		public static string ConfigureSoundRecording
		{
			get
			{
				// lang is read on each get rather than cached, so the switch picks the text for
				// whichever language is current when the call is made.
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
						// The Vietnamese and Korean texts have no Latin R to mark, so they append
						// (&R) to keep the English access letter, and the ellipsis stays after the
						// parentheses.
						return "Cấu hình thu âm (&R)...";
					case Languages.Korean:
						return "녹음 구성(&R)...";
					case Languages.French:
						return "Configure&r le son...";
					// Reached for every Languages value without a case above, so this English text
					// is the fallback for any language this getter does not list.
					default:
						return "Configure sound &recording...";
				}
			}
		}

		/// <summary>
		/// Only German differs from the default. A German caller gets Strg, the abbreviation used
		/// on German keyboards. Every other language gets Ctrl, including the languages that have
		/// their own cases in the other getters.
		/// </summary>
		public static string Ctrl
		{
			get
			{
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
		/// This is a full sentence for a message rather than a control caption, and no branch
		/// contains an ampersand. Most texts end in a period, but the Japanese and Arabic texts
		/// have none.
		/// </summary>
		public static string CannotUploadBothImagesAndVideosAtTheSameTime
		{
			get
			{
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
					// Any Languages member not listed in this switch receives this English
					// sentence.
					default:
						return "Cannot upload both images and videos at the same time.";
				}
			}
		}

		/// <summary>
		/// Plain heading with no ampersand in any branch. Some branches share a word but each keeps
		/// its own case: Portuguese and Brazilian both return Histórico, Danish and Swedish both
		/// return Historik, and Dutch and Czech both return Historie.
		/// </summary>
		public static string History
		{
			get
			{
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
		/// Command label with an access key in most branches, usually on t to match the English
		/// Rese&amp;t. Where the translation has no suitable letter the mark lands elsewhere:
		/// Russian О&amp;чистить marks ч, Spanish marks p and Swedish marks Å. The Chinese,
		/// Traditional Chinese, Japanese and Portuguese texts have no ampersand.
		/// </summary>
		public static string ResetHistory
		{
			get
			{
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
						// Vietnamese and Korean append (&T) after the translated text, so their
						// access key stays T as in the English Rese&t.
						return "Xóa lịch sử (&T)";
					case Languages.Korean:
						return "기록 초기화(&T)";
					case Languages.French:
						return "Effacer l'his&torique";
					default:
						return "Rese&t history";
				}
			}
		}

		/// <summary>
		/// Short label with no ampersand in any branch, unlike ResetHistory. Several branches reuse
		/// the verb from their ResetHistory text, for example French Effacer and Czech Vymazat, and
		/// Chinese and Traditional Chinese return the same characters.
		/// </summary>
		public static string Reset
		{
			get
			{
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
		/// Caption text where most branches end in a colon. Many languages besides French write it
		/// with a space before the colon (" :"), while German, Vietnamese, Korean and the default
		/// attach it directly, and Japanese uses the full-width "：". The Chinese, Georgian,
		/// Russian, Arabic and Ukrainian texts have no colon, and the Chinese texts also have no
		/// ampersand.
		/// </summary>
		public static string Watermark
		{
			get
			{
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
						// Vietnamese and Korean mark W in parentheses before the colon, matching
						// the English &Watermark.
						return "Hình mờ (&W):";
					case Languages.Korean:
						return "워터마크(&W):";
					case Languages.French:
						return "&Filigrane :";
					default:
						return "&Watermark:";
				}
			}
		}

		/// <summary>
		/// Sentence with no ampersand in any branch, so it gives no access key. Every branch ends
		/// in a period except the Japanese and Arabic texts.
		/// </summary>
		public static string AddAnImageOrATextToAllOfYourNewScreenshots
		{
			get
			{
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
					default:
						return "Add an image or a text to all of your new screenshots.";
				}
			}
		}

		/// <summary>
		/// Option label whose access key falls on the i of image where the local word begins with
		/// I. Otherwise the mark follows the local word, for example Polish &amp;obrazek, Danish
		/// &amp;Billede and Dutch &amp;beeld. The Chinese, Traditional Chinese and Portuguese texts
		/// have no ampersand.
		/// </summary>
		public static string UseAnImage
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Usar una &imagen";
					case Languages.Chinese:
						return "使用图像";
					case Languages.ChineseTrad:
						return "使用圖像";
					case Languages.German:
						return "B&ild benutzen";
					case Languages.Turkish:
						return "Bir &resim kullan";
					case Languages.Georgian:
						return "&სურათის გამოყენება";
					case Languages.Russian:
						return "Использовать &изображение";
					case Languages.Portuguese:
						return "Usar uma 1imagem";
					case Languages.Brazilian:
						return "Usar uma &imagem";
					case Languages.Japanese:
						return "&画像を使う";
					case Languages.Arabic:
						return "استخدام &الصور";
					case Languages.Italian:
						return "Usa un'&immagine";
					case Languages.Ukrainian:
						return "Використати &зображення";
					case Languages.Polish:
						return "Dodaj &obrazek";
					case Languages.Danish:
						return "&Billede";
					case Languages.Hungarian:
						return "Kép &használata";
					case Languages.Dutch:
						return "Gebruik een &beeld";
					case Languages.Swedish:
						return "&Använd en bild";
					case Languages.Czech:
						return "Použít &obrázek";
					case Languages.Norwegian:
						return "Bruk et b&ilde";
					case Languages.Vietnamese:
						return "Dùng ảnh (&I)";
					case Languages.Korean:
						return "이미지 사용(&I)";
					case Languages.French:
						return "Utiliser une &image";
					default:
						return "Use an &image";
				}
			}
		}

		/// <summary>
		/// Counterpart to UseAnImage. Most branches mark the t of the local word for text,
		/// Vietnamese and Korean append (&amp;T), and Hungarian marks z in Szöveg. The Chinese,
		/// Traditional Chinese and Portuguese texts have no ampersand.
		/// </summary>
		public static string UseAText
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Usar un &texto";
					case Languages.Chinese:
						return "使用主题";
					case Languages.ChineseTrad:
						return "使用主題";
					case Languages.German:
						return "&Text verwenden";
					case Languages.Turkish:
						return "Bir &metin kullan";
					case Languages.Georgian:
						return "&ტექსტის გამოყენება";
					case Languages.Russian:
						return "Использовать &текст";
					case Languages.Portuguese:
						return "Usar um texto";
					case Languages.Brazilian:
						return "Usar um &texto";
					case Languages.Japanese:
						return "&テキストを使う";
					case Languages.Arabic:
						return "استخدام  &نص";
					case Languages.Italian:
						return "Usa un &testo";
					case Languages.Ukrainian:
						return "Використати &текст";
					case Languages.Polish:
						return "Dodaj &tekst";
					case Languages.Danish:
						return "&Tekst";
					case Languages.Hungarian:
						return "S&zöveg használata";
					case Languages.Dutch:
						return "Gebruik een &tekst";
					case Languages.Swedish:
						return "&Använd en text";
					case Languages.Czech:
						return "Použít &text";
					case Languages.Norwegian:
						return "Bruk en &tekst";
					case Languages.Vietnamese:
						return "Dùng văn bản (&T)";
					case Languages.Korean:
						return "텍스트 사용(&T)";
					case Languages.French:
						return "Utiliser du &texte";
					default:
						return "Use a &text";
				}
			}
		}

		/// <summary>
		/// Most branches mark a letter inside the local word for text, and the English default
		/// marks x. Japanese, Ukrainian and Swedish mark the first character instead, and Hungarian
		/// marks d in Haladó. The Chinese, Traditional Chinese and Portuguese texts have no
		/// ampersand.
		/// </summary>
		public static string AdvancedText
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Tex&to avanzado";
					case Languages.Chinese:
						return "高级主题";
					case Languages.ChineseTrad:
						return "高級主題";
					case Languages.German:
						return "Erweiterter Te&xt";
					case Languages.Turkish:
						return "Gelişmiş me&tin";
					case Languages.Georgian:
						return "გაფართოებული ტე&ქსი";
					case Languages.Russian:
						return "Расширенный те&кст";
					case Languages.Portuguese:
						return "Texto avançado";
					case Languages.Brazilian:
						return "Te&xto Avançado";
					case Languages.Japanese:
						return "&高度なテキスト";
					case Languages.Arabic:
						return "النص&وص المتقدمة";
					case Languages.Italian:
						return "Te&sto avanzato";
					case Languages.Ukrainian:
						return "&Розширений текст";
					case Languages.Polish:
						return "Te&kst zaawansowany";
					case Languages.Danish:
						return "Avanceret te&kst";
					case Languages.Hungarian:
						return "Hala&dó szöveg";
					case Languages.Dutch:
						return "Uitgebreide te&kst";
					case Languages.Swedish:
						return "&Avancerad text";
					case Languages.Czech:
						return "Pokročilý te&xt";
					case Languages.Norwegian:
						return "Avansert te&kst";
					case Languages.Vietnamese:
						// Vietnamese and Korean append (&X), so their key matches the x of the
						// English te&xt.
						return "Văn bản nâng cao (&X)";
					case Languages.Korean:
						return "고급 텍스트(&X)";
					case Languages.French:
						return "Tex&te avancé";
					// Returned for any Languages value not listed above, so a language without a
					// case here shows this English caption.
					default:
						return "Advanced te&xt";
				}
			}
		}
	}
}
