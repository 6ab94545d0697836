/*
 * Returns interface text in the current language. Each property switches on lang every time it is
 * read and returns a fixed string literal for the matching Languages member. Any member without a
 * case of its own goes to the default branch, which holds the English text. Nothing is cached, so
 * a change to lang shows up on the next read and needs no reset or reload call. The properties
 * share no state other than lang and can be read in any order. Some strings mark a letter with
 * '&', and one carries a {0} composite-format slot that the caller fills.
 */
namespace QuateTia.Screenpresso;

public static partial class Resources2
{
	/// <summary>
	/// Label text for the per-frame delay setting. It covers 23 named languages plus the English
	/// default. In most entries the '&amp;' sits before the first letter of the translated word.
	/// Danish has no '&amp;' at all. Norwegian and Hungarian put it inside a word ("bil&amp;der",
	/// "K&amp;ésleltetés"), so the marked letter depends on the language.
	/// </summary>
	public static string DelayBetweenFrames
	{
		get
		{
			switch (lang)
			{
			case Languages.Spanish:
				return "&Retraso entre fotogramas (solo animaciones GIF) :";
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
			case Languages.Russian:
				return "&Задержка между кадрами (только для GIF-изображения):";
			case Languages.Portuguese:
				return "&Atraso entre quadros (apenas animações GIF) :";
			case Languages.Brazilian:
				return "&Atraso entre quadros (somente para GIF animado):";
			case Languages.Japanese:
				return "&コマを遅らせる (GIFアニメーションのみ) :";
			case Languages.Arabic:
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
			case Languages.Vietnamese:
				// Vietnamese, like Korean below, adds "(&D)" at the end instead of marking a
				// letter in the text. This keeps the same marked letter, D, as the English
				// "&Delay" even though the script has no such letter in place.
				return "Độ trễ giữa các khung hình (chỉ GIF động) (&D):";
			case Languages.Korean:
				return "프레임 간 지연 시간(애니메이션 GIF만)(&D):";
			case Languages.French:
				return "&Délai entre les images (GIF animés seulement) :";
			// Reached for English and for any Languages value without its own case above. This
			// makes the English text the fallback for every unhandled language.
			default:
				return "&Delay between frames (animated GIF only) :";
			}
		}
	}

	/// <summary>
	/// Checkbox-style text for looping animated GIFs. Chinese and Portuguese have no case here, so
	/// they reach the default branch and get the English "&amp;Loop (animated GIF only)".
	/// DelayBetweenFrames, by contrast, does return text in those two languages.
	/// </summary>
	public static string Loop
	{
		get
		{
			switch (lang)
			{
			case Languages.Spanish:
				return "&Bucle (solo GIF animados)";
			case Languages.ChineseTrad:
				return "&模糊（僅限於GIF）";
			case Languages.German:
				return "&Endlosschleife (nur bei animierten GIF)";
			case Languages.Turkish:
				return "&Döngü (sadece animasyonlu GIF)";
			case Languages.Georgian:
				return "&ჩახვევა (მხოლოდ ანიმირებული GIF-ები)";
			case Languages.Russian:
				return "&Зацикливать (только анимированные GIF)";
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
			case Languages.Vietnamese:
				return "&Lặp lại (chỉ GIF động)";
			case Languages.Korean:
				// Korean adds "(&L)" at the end, which matches the L that the English default
				// marks in "&Loop".
				return "반복(애니메이션 GIF만)(&L)";
			case Languages.French:
				return "&Bloucler (GIF animés seulement)";
			default:
				return "&Loop (animated GIF only)";
			}
		}
	}

	/// <summary>
	/// A composite-format string with one {0} slot. A caller passes it to string.Format with one
	/// argument. For example, with the default branch,
	/// string.Format(Resources2.CreateAndShareYourScreenCapturesWith0Free, "X") yields "Create and
	/// share your screen captures with X (free)". Formatting it with no argument makes
	/// string.Format throw FormatException, because index 0 has no value.
	/// </summary>
	public static string CreateAndShareYourScreenCapturesWith0Free
	{
		get
		{
			switch (lang)
			{
			case Languages.Spanish:
				return "Crear y compartir tus capturas de pantalla con {0} (gratuito)";
			case Languages.Chinese:
				return "创建及与{0}分享你的(免费)";
			case Languages.ChineseTrad:
				return "創建及與{0}分享你的(免費)";
			case Languages.German:
				return "Erstellen und teilen Sie Ihre Aufnahmen mit {0} (kostenlos)";
			case Languages.Turkish:
				// The slot's position differs between languages; here it comes after "(ücretsiz)".
				// Callers must therefore let string.Format place the argument and must not join
				// strings around a fixed prefix.
				return "(ücretsiz) {0} ile ekran resimleri oluşturun ve paylaşın";
			case Languages.Georgian:
				return "გადაიღეთ და გააზიარეთ თქვენი ეკრანი {0}-ს მეშვეობით (უფასოდ)";
			case Languages.Russian:
				return "Создание и распространение Ваших снимков с {0} (бесплатно)";
			case Languages.Portuguese:
				return "Crie e partilhe as suas capturas de ecrã com {0} (free)";
			case Languages.Brazilian:
				return "Crie e compartilhe suas capturas de tela com {0} (grátis)";
			case Languages.Japanese:
				// Japanese puts {0} first, so the formatted text starts with the argument itself.
				return "{0} (無料)でスクリーンキャプチャを作成し共有！";
			case Languages.Arabic:
				return "(مجانا {0} (اصنع وشارك صور شاشتك بـ";
			case Languages.Italian:
				return "Crea e condividi le schermate catturate con {0} (gratuito)";
			case Languages.Ukrainian:
				return "Створення та розповсюдження Ваших знімків з {0} (безкоштовно)";
			case Languages.Polish:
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
			case Languages.Vietnamese:
				return "Tạo và chia sẻ ảnh chụp màn hình với {0} (miễn phí)";
			case Languages.Korean:
				return "{0}(으)로 스크린샷을 만들고 공유하세요(무료)";
			case Languages.French:
				return "Créer et partager vos captures d'écran avec {0} (gratuit)";
			default:
				return "Create and share your screen captures with {0} (free)";
			}
		}
	}

	/// <summary>
	/// Plain button-style text with no '&amp;' marker and no format slot, so it can be shown as
	/// returned. It has a case for the same 23 named languages as DelayBetweenFrames.
	/// </summary>
	public static string SynchronizeNow
	{
		get
		{
			switch (lang)
			{
			case Languages.Spanish:
				return "Syncronizar ahora";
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
			case Languages.Russian:
				return "Синхронизировать";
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
			case Languages.Vietnamese:
				return "Đồng bộ hóa ngay";
			case Languages.Korean:
				return "지금 동기화";
			case Languages.French:
				return "Synchroniser maintenant";
			default:
				return "Synchronize now";
			}
		}
	}

	/// <summary>
	/// Promotional text about PRO-version videos. It contains no placeholder and no '&amp;'. It
	/// covers the same 23 named languages as SynchronizeNow, with English as the default.
	/// </summary>
	public static string CreateUnbrandedVideos
	{
		get
		{
			switch (lang)
			{
			case Languages.Spanish:
				return "Crear videos sin marca con la versión PRO";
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
			case Languages.Russian:
				return "Создание видео без рекламы с Профессиональной версией";
			case Languages.Portuguese:
				return "Criar vídeos sem marca com a versão PRO";
			case Languages.Brazilian:
				return "Criar videos sem marcas d'água com a versão PRO";
			case Languages.Japanese:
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
			case Languages.Vietnamese:
				return "Tạo video không có logo với phiên bản PRO";
			case Languages.Korean:
				return "PRO 버전으로 로고 없는 동영상 만들기";
			case Languages.French:
				return "Créer une vidéo sans publicité avec la version PRO";
			default:
				return "Create unbranded videos with PRO version";
			}
		}
	}

	/// <summary>
	/// Document counterpart of CreateUnbrandedVideos. Dutch has no case here, so a Dutch lang value
	/// returns the English default "Create unbranded documents with PRO version".
	/// CreateUnbrandedVideos returns Dutch text for that same value.
	/// </summary>
	public static string CreateUnbrandedDocuments
	{
		get
		{
			switch (lang)
			{
			case Languages.Spanish:
				return "Crear documentos sin marca con la versión PRO";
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
			case Languages.Russian:
				return "Создание документов без рекламы с Профессиональной версией";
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
			case Languages.Vietnamese:
				return "Tạo tài liệu không có logo với phiên bản PRO";
			case Languages.Korean:
				return "PRO 버전으로 로고 없는 문서 만들기";
			case Languages.French:
				return "Créer des documents sans publicité avec la version PRO";
			default:
				// The English fallback, returned for English and for Dutch, which has no case of
				// its own in this property.
				return "Create unbranded documents with PRO version";
			}
		}
	}
}
