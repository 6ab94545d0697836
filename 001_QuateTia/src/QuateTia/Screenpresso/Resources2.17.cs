/*
 * Returns the text of the video recording and sharing settings labels in the current interface
 * language, with one static read-only property per label. Every getter runs the same switch over
 * the shared `lang` value and returns a literal for each listed Languages member. Any other value,
 * English included, falls through to the English literal after the switch. Nothing is cached, so
 * each read reflects `lang` at that moment, and text a caller copied earlier does not change when
 * `lang` changes. Most strings carry a Windows Forms '&' marker, which underlines the next
 * character and makes it the Alt access key of the control that shows the text.
 */
using System.Threading;

namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Label for the key frame interval setting. Its English text has no colon. The Portuguese,
		/// Japanese, Korean and Vietnamese entries and the English fallback contain no '&amp;', so
		/// the control gets no access key in those languages, while every other language picks its
		/// own letter.
		/// </summary>
		public static string KeyFrameEvery
		{
			get
			{
				// `lang` is read once per call. A value with no case here, such as English or a
				// Languages member without an entry, skips the whole switch and reaches the
				// fallback return below, so the getter always returns some text and never null.
				switch (lang)
				{
					// Case order does not affect the result, and each Languages member can appear
					// only once per switch, because C# rejects duplicate case labels.
					case Languages.Spanish:
						return "&Fotograma clave cada";
					case Languages.Chinese:
						// Chinese, Traditional Chinese, Korean and Vietnamese entries usually
						// append the access key as a Latin letter in parentheses, such as '(&K)'.
						// Windows Forms still underlines that letter and binds Alt plus that key,
						// even though the translated word itself has no Latin character to mark.
						return "每一个关键帧(&K)";
					case Languages.ChineseTrad:
						return "每一個關鍵幀(&K)";
					case Languages.German:
						return "&Key Frame alle";
					case Languages.Turkish:
						return "Anahtar &kare sıklığı";
					case Languages.Georgian:
						return "&საკვანძო კადრი ყოველ";
					case Languages.Russian:
						return "Каждый опо&рный кадр";
					case Languages.Portuguese:
						return "Frame principal a cada";
					case Languages.Brazilian:
						return "Quadro c&have a cada";
					case Languages.Japanese:
						return "キーフレーム間隔";
					case Languages.Arabic:
						return "&اطار رئيسي كل";
					case Languages.Italian:
						return "&Immagine chiave ogni";
					case Languages.Ukrainian:
						return "К&лючовий кадр кожні";
					case Languages.Polish:
						return "&Liczba klatek";
					case Languages.Danish:
						return "&Nøgleramme hver";
					case Languages.Hungarian:
						return "Kul&cs képkocka";
					case Languages.Korean:
						return "키 프레임 간격";
					case Languages.French:
						return "Fréquence des images &clés";
					case Languages.Dutch:
						return "&Aantal frames per sec.";
					case Languages.Swedish:
						return "&Nyckelram varje";
					case Languages.Czech:
						return "&Klíčový snímek každých";
					case Languages.Norwegian:
						return "&Nø&kkelbilde hver";
					case Languages.Vietnamese:
						return "Khoảng cách giữa các khung hình chính";
				}
				return "Key frame every";
			}
		}

		/// <summary>
		/// Label for thread priority. Inside Resources2 the simple name ThreadPriority now resolves
		/// to this property before any type from the imported System.Threading namespace. Code in
		/// this class that needs the System.Threading.ThreadPriority enum must therefore write it
		/// fully qualified.
		/// </summary>
		public static string ThreadPriority
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Prioridad del p&roceso:";
					case Languages.Chinese:
						return "线程优先级:";
					case Languages.ChineseTrad:
						return "線程優先順序:";
					case Languages.German:
						return "T&hread-Priorität:";
					case Languages.Turkish:
						return "İş&lem önceliği:";
					case Languages.Georgian:
						return "დავალების პრიორიტეტი:";
					case Languages.Russian:
						return "П&риоритет задачи:";
					case Languages.Portuguese:
						return "Prioridade de tópico:";
					case Languages.Brazilian:
						return "Prioridade de e&xecução:";
					case Languages.Japanese:
						return "スレッドの優先順位：";
					case Languages.Arabic:
						return "افضلية مؤ&شر ترابط:";
					case Languages.Italian:
						return "Priorità Pro&cesso:";
					case Languages.Ukrainian:
						return "П&ріоритет завдання:";
					case Languages.Polish:
						return "Priorytet &zadania:";
					case Languages.Danish:
						return "T&rådprioritet:";
					case Languages.Hungarian:
						return "Sz&álprioritás:";
					case Languages.Korean:
						// Korean and Vietnamese append '(&H)', which matches the H access key of
						// the English fallback 'T&hread priority:', so the shortcut stays the same
						// as in English.
						return "스레드 우선순위(&H):";
					case Languages.French:
						// French and several other languages put a space before the colon. Text is
						// returned exactly as written, so any spacing and punctuation here become
						// part of the label.
						return "Priorité de la tâc&he :";
					case Languages.Dutch:
						return "T&hread prioriteit:";
					case Languages.Swedish:
						return "&Tråd prioritet:";
					case Languages.Czech:
						return "Priorita &vlákna:";
					case Languages.Norwegian:
						return "Tr&åd prioritet:";
					case Languages.Vietnamese:
						return "Mức ưu tiên luồng (&H):";
				}
				return "T&hread priority:";
			}
		}

		/// <summary>
		/// Label for the data rate setting. No entry has a trailing colon. The fallback 'D&amp;ata
		/// rate' uses A as its access key, which Korean and Vietnamese reproduce as '(&amp;A)'.
		/// </summary>
		public static string DataRate
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Velocidad de dat&os";
					case Languages.Chinese:
						// The Chinese, Traditional Chinese and Japanese entries carry no '&', so
						// the control has no access key in those languages.
						return "数据速率";
					case Languages.ChineseTrad:
						return "資料速率";
					case Languages.German:
						return "&Datenrate";
					case Languages.Turkish:
						return "&Veri hızı";
					case Languages.Georgian:
						return "&სიხშირე";
					case Languages.Russian:
						return "Ск&орость передачи данных";
					case Languages.Portuguese:
						return "Débito de d&ados";
					case Languages.Brazilian:
						return "T&axa de dados";
					case Languages.Japanese:
						return "データレート";
					case Languages.Arabic:
						return "معدل الب&يانات";
					case Languages.Italian:
						return "Tr&asferimento dati";
					case Languages.Ukrainian:
						return "&Темп даних";
					case Languages.Polish:
						return "&Szybkość przesyłu";
					case Languages.Danish:
						return "D&atarate";
					case Languages.Hungarian:
						return "Ada&tráta";
					case Languages.Korean:
						return "데이터 전송률(&A)";
					case Languages.French:
						return "Débit de d&onnées";
					case Languages.Dutch:
						return "D&ata snelheid";
					case Languages.Swedish:
						return "&Datahastighet";
					case Languages.Czech:
						return "D&atová rychlost";
					case Languages.Norwegian:
						return "D&atahastighet";
					case Languages.Vietnamese:
						return "Tốc độ dữ liệu (&A)";
				}
				return "D&ata rate";
			}
		}

		/// <summary>
		/// Unit word for the frame count. It is lowercase in most languages, and no entry contains
		/// an '&amp;' or a colon, so this text never defines an access key.
		/// </summary>
		public static string Frames
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Fotogramas";
					case Languages.Chinese:
						return "边框";
					case Languages.ChineseTrad:
						return "邊框";
					case Languages.German:
						return "Frames";
					case Languages.Turkish:
						return "kareler";
					case Languages.Georgian:
						return "კადრში";
					case Languages.Russian:
						return "видеокадры";
					case Languages.Portuguese:
						return "frames";
					case Languages.Brazilian:
						return "quadros";
					case Languages.Japanese:
						return "フレーム";
					case Languages.Arabic:
						return "اطارات";
					case Languages.Italian:
						return "frames";
					case Languages.Ukrainian:
						return "кадрів";
					case Languages.Polish:
						return "klatek";
					case Languages.Danish:
						return "rammer";
					case Languages.Hungarian:
						return "képkockánként";
					case Languages.Korean:
						return "프레임";
					case Languages.French:
						return "frames";
					case Languages.Dutch:
						return "beeldjes";
					case Languages.Swedish:
						return "ramar";
					case Languages.Czech:
						return "snímky";
					case Languages.Norwegian:
						return "rammer";
					case Languages.Vietnamese:
						return "khung hình";
				}
				return "frames";
			}
		}

		/// <summary>
		/// Capture frame rate label. The fallback's access key is R, which Korean and Vietnamese
		/// keep as '(&amp;R)', while other languages choose their own letter. The Chinese,
		/// Traditional Chinese, Georgian, Japanese and Danish entries have no access key.
		/// </summary>
		public static string CaptureFrameRate
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Velocidad de captu&ra:";
					case Languages.Chinese:
						return "截取帧速率";
					case Languages.ChineseTrad:
						return "擷取間隔";
					case Languages.German:
						return "Frame&rate:";
					case Languages.Turkish:
						return "Kare yakalama &hızı:";
					case Languages.Georgian:
						return "ჩაწერის სიხშირე";
					case Languages.Russian:
						return "Частота видео&захвата:";
					case Languages.Portuguese:
						return "Débito de captu&ra de frames:";
					case Languages.Brazilian:
						return "Taxa de quad&ros de captura:";
					case Languages.Japanese:
						return "キャプチャのフレームレート：";
					case Languages.Arabic:
						return "التقاط معدل &الاطار:";
					case Languages.Italian:
						return "Frame &rate per la cattura:";
					case Languages.Ukrainian:
						return "&Частота захоплення:";
					case Languages.Polish:
						return "&Przechwytuj klatek/sekundę:";
					case Languages.Danish:
						return "Optagerate:";
					case Languages.Hungarian:
						return "R&ögzítési képkockasebesség:";
					case Languages.Korean:
						return "녹화 프레임 속도(&R):";
					case Languages.French:
						return "Débit de frame à captu&rer :";
					case Languages.Dutch:
						return "Beeld &snelheid:";
					case Languages.Swedish:
						return "&Fånga-bildhastighet:";
					case Languages.Czech:
						return "Snímková &frekvence záznamu:";
					case Languages.Norwegian:
						// Unlike the surrounding entries, the Norwegian text has no trailing
						// colon, so it is shown without one.
						return "Skje&rmbilde bildehastighet";
					case Languages.Vietnamese:
						return "Tốc độ khung hình khi quay (&R):";
				}
				return "Capture frame &rate:";
			}
		}

		/// <summary>
		/// Unit text for frames per second. No entry contains an '&amp;', so this text never
		/// defines an access key. Lengths vary widely, from the short Chinese form to the German
		/// text with '(FPS)', and the full string is returned either way.
		/// </summary>
		public static string FramesSec
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "fotogramas/seg";
					case Languages.Chinese:
						return "帧/秒";
					case Languages.ChineseTrad:
						return "幀/秒";
					case Languages.German:
						return "Frames pro Sekunde (FPS)";
					case Languages.Turkish:
						return "kare/sn";
					case Languages.Georgian:
						return "კადრი/წამში";
					case Languages.Russian:
						return "кадров/сек";
					case Languages.Portuguese:
						return "imagens/seg";
					case Languages.Brazilian:
						return "quadros/seg";
					case Languages.Japanese:
						return "フレーム/秒";
					case Languages.Arabic:
						return "الاطارات ل/ث";
					case Languages.Italian:
						return "frames per secondo";
					case Languages.Ukrainian:
						return "кадрів/с";
					case Languages.Polish:
						return "Klatki/sek";
					case Languages.Danish:
						return "rammer/sek.";
					case Languages.Hungarian:
						return "képkocka/mp";
					case Languages.Korean:
						return "프레임/초";
					case Languages.French:
						return "Images/sec";
					case Languages.Dutch:
						return "beeldjes/sec";
					case Languages.Swedish:
						return "bilder/sek";
					case Languages.Czech:
						return "snímků za sekundu";
					case Languages.Norwegian:
						return "bilder/sek";
					case Languages.Vietnamese:
						return "khung hình/giây";
				}
				return "frames/sec";
			}
		}

		/// <summary>
		/// Unit text for kilobytes per second. French writes the unit as 'Ko', and Chinese,
		/// Traditional Chinese and Japanese share the identical text 'KB/秒'.
		/// </summary>
		public static string KbSec
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "KB/seg";
					case Languages.Chinese:
						return "KB/秒";
					case Languages.ChineseTrad:
						return "KB/秒";
					case Languages.German:
						return "KB pro Sekunde";
					case Languages.Turkish:
						return "KB/sn";
					case Languages.Georgian:
						return "კბ/წმ";
					case Languages.Russian:
						return "КБ/с";
					case Languages.Portuguese:
						return "KB/sec";
					case Languages.Brazilian:
						return "KB/seg";
					case Languages.Japanese:
						return "KB/秒";
					case Languages.Arabic:
						return "ك ب/ل ث";
					case Languages.Italian:
						return "KB/sec";
					case Languages.Ukrainian:
						return "КБ/с";
					case Languages.Polish:
						return "KB/sek";
					case Languages.Danish:
						return "KB/sek";
					case Languages.Hungarian:
						return "KB/mp";
					case Languages.Korean:
						return "KB/초";
					case Languages.French:
						return "Ko/sec";
					case Languages.Dutch:
						return "KB/sec";
					case Languages.Swedish:
						return "KB/sek";
					case Languages.Czech:
						return "KB/sec";
					case Languages.Norwegian:
						return "KB/sek";
					case Languages.Vietnamese:
						return "KB/giây";
				}
				return "KB/sec";
			}
		}

		/// <summary>
		/// Quality label. The fallback's access key is Q, which Chinese, Traditional Chinese,
		/// Korean and Vietnamese keep as '(&amp;Q)'. Most other entries mark a letter of their own
		/// word, such as l in the Spanish text and n in the Hungarian text. The Japanese entry has
		/// none.
		/// </summary>
		public static string Quality
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Ca&lidad :";
					case Languages.Chinese:
						return "质量(&Q)";
					case Languages.ChineseTrad:
						return "品質(&Q)";
					case Languages.German:
						return "&Qualität:";
					case Languages.Turkish:
						return "&Kalite :";
					case Languages.Georgian:
						return "&ხარისხი :";
					case Languages.Russian:
						return "&Качество:";
					case Languages.Portuguese:
						return "&Qualidade :";
					case Languages.Brazilian:
						return "&Qualidade :";
					case Languages.Japanese:
						return "品質";
					case Languages.Arabic:
						return "&الجودة :";
					case Languages.Italian:
						// The Italian entry has no colon, unlike most of its neighbours, so it is
						// shown without a separator.
						return "&Qualità";
					case Languages.Ukrainian:
						return "&Якість:";
					case Languages.Polish:
						return "&Jakość :";
					case Languages.Danish:
						return "&Kvalitet :";
					case Languages.Hungarian:
						return "Mi&nőség :";
					case Languages.Korean:
						return "품질(&Q):";
					case Languages.French:
						return "&Qualité :";
					case Languages.Dutch:
						return "&Kwaliteit :";
					case Languages.Swedish:
						return "&Kvalitet :";
					case Languages.Czech:
						return "&Kvalita :";
					case Languages.Norwegian:
						return "&Kvalitet :";
					case Languages.Vietnamese:
						return "Chất lượng (&Q):";
				}
				return "&Quality:";
			}
		}

		/// <summary>
		/// Codec label. The fallback's access key is E from 'Cod&amp;ec:'. The Chinese, Korean and
		/// Vietnamese entries and most Latin-script entries keep E, Polish and Swedish use the
		/// first letter, Russian and Hungarian use d, and Japanese has no access key.
		/// </summary>
		public static string Codec
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Cod&ec :";
					case Languages.Chinese:
						return "编码器(&E)";
					case Languages.ChineseTrad:
						return "編碼器(&E)";
					case Languages.German:
						return "Cod&ec:";
					case Languages.Turkish:
						return "Kod&ek :";
					case Languages.Georgian:
						return "&კოდეკი :";
					case Languages.Russian:
						return "Ко&дек:";
					case Languages.Portuguese:
						return "Cod&ec :";
					case Languages.Brazilian:
						return "Cod&ec :";
					case Languages.Japanese:
						return "コーデック";
					case Languages.Arabic:
						return "&الترميز :";
					case Languages.Italian:
						return "Cod&ec :";
					case Languages.Ukrainian:
						return "&Кодек:";
					case Languages.Polish:
						return "&Kodek :";
					case Languages.Danish:
						return "&Cod&ec :";
					case Languages.Hungarian:
						return "Ko&dek :";
					case Languages.Korean:
						return "코덱(&E):";
					case Languages.French:
						return "Cod&ec :";
					case Languages.Dutch:
						return "Cod&ec :";
					case Languages.Swedish:
						return "&Codec :";
					case Languages.Czech:
						return "Kod&ek :";
					case Languages.Norwegian:
						return "Kod&ek :";
					case Languages.Vietnamese:
						return "Cod&ec:";
				}
				return "Cod&ec:";
			}
		}

		/// <summary>
		/// Label for adding a message to a shared capture. The fallback's access key is M, which
		/// Chinese, Traditional Chinese and Korean keep as '(&amp;M)'. The Swedish and Norwegian
		/// entries end with ' :', although the fallback has no colon. Japanese has no access key.
		/// </summary>
		public static string JoinAMessage
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Agregar un &mensaje";
					case Languages.Chinese:
						return "加入信息(&M)";
					case Languages.ChineseTrad:
						return "加入訊息(&M)";
					case Languages.German:
						return "Eine &Nachricht hinzufügen";
					case Languages.Turkish:
						return "&Mesaj ekle";
					case Languages.Georgian:
						return "&შეტყობინების დამატება";
					case Languages.Russian:
						return "Добавить &сообщение";
					case Languages.Portuguese:
						return "Anexar uma &mensagem";
					case Languages.Brazilian:
						return "Anexar uma &mensagem";
					case Languages.Japanese:
						return "メッセージに参加";
					case Languages.Arabic:
						return "دمج &الرسالة";
					case Languages.Italian:
						return "Aggiungi un &messaggio";
					case Languages.Ukrainian:
						return "Приєднати &повідомлення";
					case Languages.Polish:
						return "Dołącz &wiadomość";
					case Languages.Danish:
						return "&Skriv besked";
					case Languages.Hungarian:
						return "Csatlakozás egy &üzenethez";
					case Languages.Korean:
						return "메시지 첨부(&M)";
					case Languages.French:
						return "Joindre un &message";
					case Languages.Dutch:
						return "Een &bericht toevoegen";
					case Languages.Swedish:
						return "&Lägg till ett meddelande :";
					case Languages.Czech:
						return "Připojit &zprávu";
					case Languages.Norwegian:
						return "Legg til en &melding :";
					case Languages.Vietnamese:
						return "Kè&m theo lời nhắn";
				}
				return "Join a &message";
			}
		}

		/// <summary>
		/// Every entry, including the fallback, is the text of an option to send only to Twitpic.
		/// Callers reading this property under its name get that text. Twitpic stays in Latin
		/// script in every language.
		/// </summary>
		public static string GetPublicUrlInTheClipboard
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "&Enviar únicamente a Twitpic";
					case Languages.Chinese:
						return "只发送到 Twitpic(&E)";
					case Languages.ChineseTrad:
						return "只發送到Twitpic(&E)";
					case Languages.German:
						return "Nur auf Twitpic s&enden";
					case Languages.Turkish:
						return "Sadece T&witpic'e gönder";
					case Languages.Georgian:
						return "მხოლოდ Twitpic-ზე &გაგზავნა";
					case Languages.Russian:
						return "О&тправить только на Twitpic";
					case Languages.Portuguese:
						return "&Enviar apenas para Twitpic";
					case Languages.Brazilian:
						return "&Enviar somente para Twitpic";
					case Languages.Japanese:
						return "Twitpicに送信";
					case Languages.Arabic:
						// In the Arabic entry the Latin word Twitpic comes first in the stored
						// order, and '&' marks the first Arabic letter after it. On screen,
						// bidirectional text layout decides where each part appears.
						return "Twitpic ا&رسل فقط لـ";
					case Languages.Italian:
						return "I&nvia solo su Twitpic";
					case Languages.Ukrainian:
						return "Надіслати &лише на Twitpic";
					case Languages.Polish:
						return "&Wyślij tylko na Twitpic";
					case Languages.Danish:
						return "S&end kun til Twitpic";
					case Languages.Hungarian:
						return "Csak Twit&pic-re küldés";
					case Languages.Korean:
						return "Twitpic으로만 보내기(&E)";
					case Languages.French:
						return "&Envoyer uniquement sur Twitpic";
					case Languages.Dutch:
						return "Alleen v&erzenden via Twitpic";
					case Languages.Swedish:
						return "&Skicka endast på Twitpic";
					case Languages.Czech:
						return "Posla&t pouze na Twitpic";
					case Languages.Norwegian:
						return "S&end kun til Twitpic";
					case Languages.Vietnamese:
						return "Chỉ gửi lên Twitpic (&E)";
				}
				// English fallback, with E as the access key. Chinese, Traditional Chinese, Korean
				// and Vietnamese keep that same letter as '(&E)'.
				return "S&end only on Twitpic";
			}
		}

		/// <summary>
		/// Field label for the message text. The fallback's access key is M. The Georgian and
		/// Japanese entries have no '&amp;'. The Danish and Czech entries have no colon, so those
		/// labels are shown without the trailing separator that the others have.
		/// </summary>
		public static string Message
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "&Mensaje :";
					case Languages.Chinese:
						return "信息(&M)";
					case Languages.ChineseTrad:
						return "訊息(&M)";
					case Languages.German:
						return "&Nachricht:";
					case Languages.Turkish:
						return "&Mesaj :";
					case Languages.Georgian:
						return "შეტყობინება :";
					case Languages.Russian:
						return "&Сообщение:";
					case Languages.Portuguese:
						return "&Mensagem :";
					case Languages.Brazilian:
						return "&Mensagem :";
					case Languages.Japanese:
						return "メッセージ：";
					case Languages.Arabic:
						return "&رسالة :";
					case Languages.Italian:
						return "&Messaggio :";
					case Languages.Ukrainian:
						return "&Повідомлення:";
					case Languages.Polish:
						return "&Wiadomość :";
					case Languages.Danish:
						return "&Besked";
					case Languages.Hungarian:
						return "Ü&zenet :";
					case Languages.Korean:
						return "메시지(&M):";
					case Languages.French:
						return "&Message :";
					case Languages.Dutch:
						return "&Bericht :";
					case Languages.Swedish:
						return "&Meddelande :";
					case Languages.Czech:
						return "&Zpráva";
					case Languages.Norwegian:
						return "&Melding :";
					case Languages.Vietnamese:
						return "Lời nhắn (&M):";
				}
				return "&Message:";
			}

		}

	}
}
