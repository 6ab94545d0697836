/*
 * Maps the current value of lang to a fixed interface string for six captions: the frame delay and
 * loop options for animated GIF output, an invitation to create and share captures, a sync-now
 * button, and two prompts about logo-free videos and documents in the PRO version. Each getter
 * reads lang afresh on every call and runs a switch over Languages values, returning a literal
 * when a case matches. When no case matches, control falls out of the switch to the English
 * literal after it, so any Languages value not listed in a getter still gets text. Nothing is
 * cached or stored, so a change to lang shows on the next read of any property.
 */
namespace QuateTia.Screenpresso {
	public static partial class Resources2{
		/// <summary>
		/// Caption for the delay between animated GIF frames. Every language listed in this file
		/// has a case here, so the English text is returned only for a Languages value not named
		/// below.
		/// </summary>
		public static string DelayBetweenFrames {
			get {
				// Each case returns directly, so there is no break and no fall-through between
				// labels, and the order of the cases has no effect on the result.
				switch (lang) {
					case Languages.Spanish:
						// An ampersand is part of most returned texts, and its position differs by
						// language. Korean and Vietnamese put it in a trailing (&D) instead of
						// inside a word. Editing a translation should keep the ampersand where the
						// language has one, because this code returns the literal unchanged.
						return "&Retraso entre fotogramas (solo animaciones GIF) :";
					case Languages.Russian:
						return "&Задержка между кадрами (только для GIF-изображения):";
					case Languages.French:
						return "&Délai entre les images (GIF animés seulement) :";
					case Languages.Chinese:
						return "帧间延迟(只适用GIF文件) :";
					case Languages.ChineseTrad:
						return "幀間延遲(只這用GIF檔案) :";
					case Languages.German:
						return "&Verzögerung zwischen Frames (nur bei animierten GIF):";
					case Languages.Turkish:
						return "Kareler arasındaki &gecikme (sadece hareketli GIF) :";
					case Languages.Georgian:
						return "&დაყოვნება კადრებს შორის (მხოლოდ ანიმირებული GIF-ებისთვის) :";
					case Languages.Portuguese:
						return "&Atraso entre quadros (apenas animações GIF) :";
					case Languages.Brazilian:
						return "&Atraso entre quadros (somente para GIF animado):";
					case Languages.Japanese:
						return "&コマを遅らせる (GIFアニメーションのみ) :";
					case Languages.Arabic:
						// The Arabic text places its parentheses and ampersand differently from
						// the other languages. No reordering or bidirectional handling happens in
						// this code, so the string is returned exactly as stored.
						return "&(المتحركة فقط GIF صور ) تأخير بين الإطارات ";
					case Languages.Italian:
						return "&Attesa fra i frame (solo per GIF animate) :";
					case Languages.Ukrainian:
						return "&Затримка між кадрами (лише GIF-зображення):";
					case Languages.Polish:
						return "&Odstęp pomiędzy klatkami (tylko animowany GIF) :";
					case Languages.Danish:
						return "Rammeforsinkelse (animeret gif) :";
					case Languages.Hungarian:
						return "K&ésleltetés a képkockák között (csak animált GIF esetén) :";
					case Languages.Dutch:
						return "&Vertraging tussen de frames (alleen bij bewegende GIF) :";
					case Languages.Swedish:
						return "&Fördröjning mellan ramar (endast animerad GIF) :";
					case Languages.Czech:
						return "&Prodleva mezi snímky (pouze animované GIFy) :";
					case Languages.Norwegian:
						return "Forsinkelse mellom bil&der (kun animert GIF) :";
					case Languages.Korean:
						return "프레임 간 지연 시간(애니메이션 GIF만)(&D):";
					case Languages.Vietnamese:
						return "Độ trễ giữa các khung hình (chỉ GIF động) (&D):";
				}
				// Reached only when the switch has no matching case. This literal is the English
				// text and the fallback for every unlisted language.
				return "&Delay between frames (animated GIF only) :";
			}
		}
		/// <summary>
		/// Caption for the looping option of animated GIF output. Unlike DelayBetweenFrames, this
		/// switch has no Chinese or Portuguese case, so those two languages get the English text
		/// below.
		/// </summary>
		public static string Loop {
			get {
				// lang is read once per call. If another thread changes it during the call, the
				// result is the text for whichever value the switch evaluated.
				switch (lang) {
					case Languages.Spanish:
						return "&Bucle (solo GIF animados)";
					case Languages.Russian:
						return "&Зацикливать (только анимированные GIF)";
					case Languages.French:
						return "&Bloucler (GIF animés seulement)";
					case Languages.ChineseTrad:
						return "&模糊（僅限於GIF）";
					case Languages.German:
						return "&Endlosschleife (nur bei animierten GIF)";
					case Languages.Turkish:
						return "&Döngü (sadece animasyonlu GIF)";
					case Languages.Georgian:
						return "&ჩახვევა (მხოლოდ ანიმირებული GIF-ები)";
					case Languages.Brazilian:
						return "&Loop (somente para GIF animado)";
					case Languages.Japanese:
						return "&ループ（GIFアニメーションのみ）";
					case Languages.Arabic:
						return "&(المتحركة فقط GIF صور )  كرر";
					case Languages.Italian:
						return "&Ripetizione (solo per GIF animate)";
					case Languages.Ukrainian:
						return "&Цикл (лише для анімованих GIF)";
					case Languages.Polish:
						return "&Pętla (tylko animowany GIF)";
					case Languages.Danish:
						return "Gentag (kun animeret gif)";
					case Languages.Hungarian:
						return "&Loopolás (csak animált GIF esetén)";
					case Languages.Dutch:
						return "& Loop (alleen geanimeerde GIF)";
					case Languages.Swedish:
						return "& Loop (endast animerad GIF)";
					case Languages.Czech:
						return "Nekonečná &smyčka (pouze animované GIFy)";
					case Languages.Norwegian:
						return "&Loop (kun animert GIF)";
					case Languages.Korean:
						return "반복(애니메이션 GIF만)(&L)";
					case Languages.Vietnamese:
						return "&Lặp lại (chỉ GIF động)";
				}
				// English text for every value without a case above, including Chinese and
				// Portuguese.
				return "&Loop (animated GIF only)";
			}
		}
		/// <summary>
		/// Composite format text with one placeholder, {0}, which the returned string leaves
		/// unfilled. For example, string.Format on the English text with "X" gives "Create and
		/// share your screen captures with X (free)".
		/// </summary>
		public static string CreateAndShareYourScreenCapturesWith0Free {
			get {
				switch (lang) {
					case Languages.Spanish:
						return "Crear y compartir tus capturas de pantalla con {0} (gratuito)";
					case Languages.Russian:
						return "Создание и распространение Ваших снимков с {0} (бесплатно)";
					case Languages.French:
						return "Créer et partager vos captures d'écran avec {0} (gratuit)";
					case Languages.Chinese:
						return "创建及与{0}分享你的(免费)";
					case Languages.ChineseTrad:
						return "創建及與{0}分享你的(免費)";
					case Languages.German:
						return "Erstellen und teilen Sie Ihre Aufnahmen mit {0} (kostenlos)";
					case Languages.Turkish:
						// The placeholder's position varies by language: Turkish, Japanese and
						// Korean put {0} at or near the start. The argument must therefore be
						// substituted into the placeholder rather than appended to the end of the
						// text.
						return "(ücretsiz) {0} ile ekran resimleri oluşturun ve paylaşın";
					case Languages.Georgian:
						return "გადაიღეთ და გააზიარეთ თქვენი ეკრანი {0}-ს მეშვეობით (უფასოდ)";
					case Languages.Portuguese:
						return "Crie e partilhe as suas capturas de ecrã com {0} (free)";
					case Languages.Brazilian:
						return "Crie e compartilhe suas capturas de tela com {0} (grátis)";
					case Languages.Japanese:
						return "{0} (無料)でスクリーンキャプチャを作成し共有！";
					case Languages.Arabic:
						return "(مجانا {0} (اصنع وشارك صور شاشتك بـ";
					case Languages.Italian:
						return "Crea e condividi le schermate catturate con {0} (gratuito)";
					case Languages.Ukrainian:
						return "Створення та розповсюдження Ваших знімків з {0} (безкоштовно)";
					case Languages.Polish:
						// The Polish text works the word for free into the sentence instead of
						// adding a parenthesised suffix, but it still holds exactly one {0}.
						return "Twórz i podziel się swoimi zrzutami z darmową wersją {0}";
					case Languages.Danish:
						return "Opret og del dine billeder med {0} (gratis)";
					case Languages.Hungarian:
						return "Képernyőmentések létrehozása és megosztása a(z) {0} segítségével (ingyenes)";
					case Languages.Dutch:
						return "Maak en deel uw schermafdrukken met {0} (gratis)";
					case Languages.Swedish:
						return "Skapa och dela dina skärmbilder med {0} (gratis)";
					case Languages.Czech:
						return "Vytvořit a sdílet vaše záznamy obrazovky pomocí {0} (zdarma)";
					case Languages.Norwegian:
						return "Opprett og del skjermbildene dine med {0} (gratis)";
					case Languages.Korean:
						return "{0}(으)로 스크린샷을 만들고 공유하세요(무료)";
					case Languages.Vietnamese:
						return "Tạo và chia sẻ ảnh chụp màn hình với {0} (miễn phí)";
				}
				// English fallback. Any edit to this or a translated text must keep the single {0}
				// and add no unescaped braces. Otherwise formatting with one argument throws a
				// FormatException, for example if the text is changed to contain {1}.
				return "Create and share your screen captures with {0} (free)";
			}
		}
		/// <summary>
		/// Button text for starting a sync. Every listed language returns a plain literal with no
		/// ampersand and no placeholder.
		/// </summary>
		public static string SynchronizeNow {
			get {
				switch (lang) {
					case Languages.Spanish:
						return "Syncronizar ahora";
					case Languages.Russian:
						return "Синхронизировать";
					case Languages.French:
						return "Synchroniser maintenant";
					// Chinese and ChineseTrad return the same literal here, as do Portuguese and
					// Brazilian below. Each still needs its own case, because an unlisted value
					// falls back to English.
					case Languages.Chinese:
						return "立即同步";
					case Languages.ChineseTrad:
						return "立即同步";
					case Languages.German:
						return "Jetzt synchronisieren";
					case Languages.Turkish:
						return "Şimdi senkronize edin";
					case Languages.Georgian:
						return "სინქრონიზაციის დაწყება";
					case Languages.Portuguese:
						return "Sincronizar agora";
					case Languages.Brazilian:
						return "Sincronizar agora";
					case Languages.Japanese:
						return "今すぐ同期化";
					case Languages.Arabic:
						return "التزامن الان";
					case Languages.Italian:
						return "Sincronizza adesso";
					case Languages.Ukrainian:
						return "Синхронізувати";
					case Languages.Polish:
						return "Synchronizuj teraz";
					case Languages.Danish:
						return "Synkroniser nu";
					case Languages.Hungarian:
						return "Szinkronizálás most";
					case Languages.Dutch:
						return "Nu synchroniseren";
					case Languages.Swedish:
						return "Synkronisera nu";
					case Languages.Czech:
						return "Synchronizovat nyní";
					case Languages.Norwegian:
						return "Synkroniser nå";
					case Languages.Korean:
						return "지금 동기화";
					case Languages.Vietnamese:
						return "Đồng bộ hóa ngay";
				}
				// English fallback for any language without a case above.
				return "Synchronize now";
			}
		}
		/// <summary>
		/// Prompt saying that the PRO version produces videos without a logo. Every language listed
		/// in DelayBetweenFrames has a case here, so only unlisted values get the English text.
		/// </summary>
		public static string CreateUnbrandedVideos {
			get {
				switch (lang) {
					case Languages.Spanish:
						return "Crear videos sin marca con la versión PRO";
					case Languages.Russian:
						return "Создание видео без рекламы с Профессиональной версией";
					case Languages.French:
						return "Créer une vidéo sans publicité avec la version PRO";
					case Languages.Chinese:
						return "用专业版创建无标识视频文件";
					case Languages.ChineseTrad:
						return "用專業版創建無標識視頻檔案";
					case Languages.German:
						return "Erstellen Sie mit der PRO-Version Videos ohne Wasserzeichen";
					case Languages.Turkish:
						return "PRO sürüm ile damgasız videolar oluşturun";
					case Languages.Georgian:
						return "არაბრენდირებული ვიდეოების შექმნა პრო ვერსიით";
					case Languages.Portuguese:
						return "Criar vídeos sem marca com a versão PRO";
					case Languages.Brazilian:
						return "Criar videos sem marcas d'água com a versão PRO";
					case Languages.Japanese:
						// The Japanese text is a full sentence ending in a full stop, while most
						// other languages use a short phrase. The getter returns it exactly as
						// written.
						return "プロフェッショナル版では作成した動画にロゴが入りません。";
					case Languages.Arabic:
						return "اصنع مقاطع غير موسومة بواسطة النسخة المحترفة";
					case Languages.Italian:
						return "Crea video senza marchio con la versione PRO";
					case Languages.Ukrainian:
						return "Створення відео без реклами з Професійною версією";
					case Languages.Polish:
						return "Twórz niebrandowane wideo z wersją PRO";
					case Languages.Danish:
						return "Opret videoer uden logo med PRO versionen";
					case Languages.Hungarian:
						return "Megjelölés nélküli videók létrehozása a PRO változattal";
					case Languages.Dutch:
						return "Maak merkloze video's met de PRO versie";
					case Languages.Swedish:
						return "Skapa omärkta videor med PRO-versionen";
					case Languages.Czech:
						return "Vytvářejte neoznačená videa s PRO verzí";
					case Languages.Norwegian:
						return "Opprett videoer uten logo med PRO-versjonen";
					case Languages.Korean:
						return "PRO 버전으로 로고 없는 동영상 만들기";
					case Languages.Vietnamese:
						return "Tạo video không có logo với phiên bản PRO";
				}
				// English fallback for any language without a case above.
				return "Create unbranded videos with PRO version";
			}
		}
	
	
		/// <summary>
		/// Document counterpart of CreateUnbrandedVideos, with the same structure and texts that
		/// differ only in the word for documents. This switch has no Dutch case, so Dutch users get
		/// the English text here while CreateUnbrandedVideos shows them Dutch.
		/// </summary>
		public static string CreateUnbrandedDocuments {
			get {
				switch (lang) {
					case Languages.Spanish:
						return "Crear documentos sin marca con la versión PRO";
					case Languages.Russian:
						return "Создание документов без рекламы с Профессиональной версией";
					case Languages.French:
						return "Créer des documents sans publicité avec la version PRO";
					case Languages.Chinese:
						return "用专业版创建无标识文件";
					case Languages.ChineseTrad:
						return "用專業版創建無標識文件";
					case Languages.German:
						return "Erstellen Sie mit der PRO-Version Dokumente ohne Wasserzeichen";
					case Languages.Turkish:
						return "PRO sürümü ile damgasız belgeler oluşturunuz";
					case Languages.Georgian:
						return "არაბრენდირებული დოკუმენტის შექმნა პრო ვერსიით";
					case Languages.Portuguese:
						return "Criar documentos sem marca com a versão PRO";
					case Languages.Brazilian:
						return "Crie documentos sem marca d'água com a versão PRO";
					case Languages.Japanese:
						return "プロフェッショナル版では作成したドキュメントにロゴが入りません。";
					case Languages.Arabic:
						return "اصنع ملفات غير موسومة بواسطة النسخة المحترفة";
					case Languages.Italian:
						return "Crea documenti senza marchio con la versione PRO";
					case Languages.Ukrainian:
						// Russian and Ukrainian use the same wording pattern in both PRO prompts,
						// so a change to one prompt's wording usually needs a matching change in
						// the other.
						return "Створення документів без реклами з Професійною версію";
					case Languages.Polish:
						return "Twórz niebrandowane dokumenty z wersją PRO";
					case Languages.Danish:
						return "Opret dokumenter uden logo med PRO versionen";
					case Languages.Hungarian:
						return "Megjelölés nélküli dokumentumok létrehozása a PRO változattal";
					case Languages.Swedish:
						return "Skapa omärkta dokument med PRO-versionen";
					case Languages.Czech:
						return "Vytvářejte neoznačené soubory s PRO verzí";
					case Languages.Norwegian:
						return "Opprett dokumenter uten logo med PRO-versjonen";
					case Languages.Korean:
						return "PRO 버전으로 로고 없는 문서 만들기";
					case Languages.Vietnamese:
						return "Tạo tài liệu không có logo với phiên bản PRO";
				}
				// English fallback, returned for Dutch and for any other language without a case
				// above.
				return "Create unbranded documents with PRO version";
			}
		}
	}
}
