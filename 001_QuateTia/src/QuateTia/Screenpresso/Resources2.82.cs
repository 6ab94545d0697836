/*
 * Supplies user-interface text in the language held by the shared lang value. Each static property
 * is a getter whose switch picks one fixed translation for lang and falls back to English in its
 * default branch. Nothing is cached, so every read re-evaluates lang. A change to lang shows up on
 * the next read, and there is no call order to keep. Strings that hold {0} are composite-format
 * templates for a caller to fill. An underscore or ampersand inside a label marks an access-key
 * letter, following the WPF and Windows Forms label conventions.
 */
namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Template with one slot, {0}, for the expiry value. Under the default branch,
		/// string.Format(MaintenanceExpiredOn, "X") gives "Maintenance has expired on X". Word
		/// order differs between languages: German puts {0} mid-sentence and Japanese puts it
		/// first. Callers must therefore substitute by index, never by appending text to the end.
		/// </summary>
		public static string MaintenanceExpiredOn
		{
			get
			{
				// The switch runs on every get, so the returned text follows lang at the moment of
				// the read rather than the value lang had when the program started.
				switch (lang)
				{
					case Languages.Czech:
						return "Platnost údržby vypršela dne {0}";
					case Languages.Danish:
						return "Vedligeholdelse er udløbet den {0}";
					case Languages.Dutch:
						return "Onderhoud is verlopen op {0}";
					case Languages.French:
						return "La maintenance a expiré le {0}";
					case Languages.German:
						return "Die Wartung ist am {0} abgelaufen";
					case Languages.Hungarian:
						return "A karbantartás lejárt ekkor: {0}";
					case Languages.Italian:
						return "La manutenzione è scaduta il {0}";
					// The Japanese, Chinese and Traditional Chinese templates end with an
					// ideographic full stop, while most others, including the default, end with no
					// punctuation. The text is returned exactly as written.
					case Languages.Japanese:
						return "メンテナンスは {0} に期限切れになりました。";
					case Languages.Norwegian:
						return "Vedlikehold utløp {0}";
					case Languages.Polish:
						return "Konserwacja wygasła {0}";
					case Languages.Portuguese:
						return "A manutenção expirou em {0}";
					case Languages.Russian:
						return "Срок действия техобслуживания истек {0}";
					case Languages.Spanish:
						return "El mantenimiento expiró el {0}";
					case Languages.Swedish:
						return "Underhållet löpte ut den {0}";
					case Languages.Turkish:
						return "Bakım {0} tarihinde sona erdi";
					case Languages.Vietnamese:
						return "Bảo trì đã hết hạn vào {0}";
					case Languages.Chinese:
						return "维护已于 {0} 到期。";
					case Languages.ChineseTrad:
						return "維護已於 {0} 到期。";
					case Languages.Korean:
						return "유지보수가 {0}에 만료되었습니다";
					case Languages.Arabic:
						return "انتهت الصيانة في {0}";
					case Languages.Georgian:
						return "ტექნიკური მომსახურების ვადა ამოიწურა: {0}";
					case Languages.Ukrainian:
						return "Термін технічного обслуговування закінчився {0}";
					// Brazilian has its own case even though it returns the same text as
					// Portuguese here. A later change to one of them leaves the other untouched.
					case Languages.Brazilian:
						return "A manutenção expirou em {0}";
					// Reached for every lang value that has no case above, including any value not
					// named in this switch. An unlisted language therefore gets English text
					// rather than an exception or null.
					default:
						return "Maintenance has expired on {0}";
				}
			}
		}

		/// <summary>
		/// Same one-slot template as MaintenanceExpiredOn, with a pending-renewal note after the
		/// value. Every translation must keep {0}. string.Format throws FormatException if a
		/// template refers to an index beyond the arguments it is given, and a template without {0}
		/// simply drops the value.
		/// </summary>
		public static string MaintenanceExpiredOPendingRenewal
		{
			get
			{
				switch (lang)
				{
					case Languages.Czech:
						return "Platnost údržby vypršela dne {0} (čeká na obnovení)";
					case Languages.Danish:
						return "Vedligeholdelse udløb {0} (afventer fornyelse)";
					case Languages.Dutch:
						return "Onderhoud verlopen op {0} (in afwachting van verlenging)";
					case Languages.French:
						return "La maintenance a expiré le {0} (en attente de renouvellement)";
					case Languages.German:
						return "Die Wartung ist am {0} abgelaufen (Verlängerung ausstehend)";
					case Languages.Hungarian:
						return "A karbantartás lejárt ekkor: {0} (megújításra vár)";
					case Languages.Italian:
						return "Manutenzione scaduta il {0} (in attesa di rinnovo)";
					case Languages.Japanese:
						return "メンテナンスは {0} に期限切れになりました (更新保留中)。";
					case Languages.Norwegian:
						return "Vedlikehold utløp {0} (Venter på fornyelse)";
					case Languages.Polish:
						return "Konserwacja wygasła {0} (oczekiwanie na odnowienie)";
					case Languages.Portuguese:
						return "A manutenção expirou em {0} (renovação pendente)";
					case Languages.Russian:
						return "Срок действия техобслуживания истек {0} (ожидает продления)";
					case Languages.Spanish:
						return "El mantenimiento expiró el {0} (Pendiente de renovación)";
					case Languages.Swedish:
						return "Underhållet löpte ut den {0} (väntar på förnyelse)";
					case Languages.Turkish:
						return "Bakımın süresi {0} tarihinde doldu (Yenileme bekleniyor)";
					case Languages.Vietnamese:
						return "Bảo trì hết hạn vào {0} (Đang chờ gia hạn)";
					// Both Chinese variants wrap the note in full-width parentheses, while the
					// other languages use ASCII ones. The placeholder still sits before the note,
					// so the same format arguments work for all entries.
					case Languages.Chinese:
						return "维护已于 {0} 到期（待续订）。";
					case Languages.ChineseTrad:
						return "維護已於 {0} 到期（待續訂）。";
					case Languages.Korean:
						return "유지보수가 {0}에 만료됨(갱신 대기 중)";
					case Languages.Arabic:
						return "انتهت الصيانة في {0} (في انتظار التجديد)";
					case Languages.Georgian:
						return "ტექნიკური მომსახურების ვადა ამოიწურა {0}-ში (მოლოდინშია განახლება)";
					case Languages.Ukrainian:
						return "Термін технічного обслуговування закінчився {0} (очікує поновлення)";
					case Languages.Brazilian:
						return "A manutenção expirou em {0} (renovação pendente)";
					default:
						return "Maintenance expired on {0} (Pending renewal)";
				}
			}
		}

		/// <summary>
		/// The {0} slot takes the unavailable language, as the message text itself shows. The
		/// default and Japanese texts keep the word Lang, while the other languages spell out their
		/// own word for language.
		/// </summary>
		public static string FailedToRunOCREngineLang0IsNotAvailable
		{
			get
			{
				switch (lang)
				{
					case Languages.Czech:
						return "Nepodařilo se spustit OCR engine. Jazyk {0} není k dispozici.";
					case Languages.Danish:
						return "Kunne ikke køre OCR-motor. Sprog {0} er ikke tilgængelig.";
					case Languages.Dutch:
						return "OCR-engine kan niet worden uitgevoerd. Taal {0} is niet beschikbaar.";
					case Languages.French:
						return "Échec de l'exécution du moteur OCR. La langue {0} n'est pas disponible.";
					case Languages.German:
						return "OCR-Engine konnte nicht ausgeführt werden. Sprache {0} ist nicht verfügbar.";
					case Languages.Hungarian:
						return "Nem sikerült futtatni az OCR motort. A(z) {0} nyelv nem elérhető.";
					case Languages.Italian:
						return "Impossibile eseguire il motore OCR. La lingua {0} non è disponibile.";
					case Languages.Japanese:
						return "OCR エンジンの実行に失敗しました。 Lang {0} は利用できません。";
					case Languages.Norwegian:
						return "Kunne ikke kjøre OCR-motoren. Språk {0} er ikke tilgjengelig.";
					case Languages.Polish:
						return "Nie udało się uruchomić mechanizmu OCR. Język {0} jest niedostępny.";
					case Languages.Portuguese:
						return "Falha ao executar o mecanismo OCR. Idioma {0} não está disponível.";
					case Languages.Russian:
						return "Не удалось запустить модуль OCR. Язык {0} недоступен.";
					case Languages.Spanish:
						return "No se pudo ejecutar el motor OCR. Idioma {0} no está disponible.";
					case Languages.Swedish:
						return "Det gick inte att köra OCR-motorn. Språket {0} är inte tillgängligt.";
					case Languages.Turkish:
						return "OCR motoru çalıştırılamadı. Dil {0} mevcut değil.";
					case Languages.Vietnamese:
						return "Không thể chạy bộ nhận dạng OCR. Ngôn ngữ {0} không khả dụng.";
					case Languages.Chinese:
						return "无法运行 OCR 引擎。语言 {0} 不可用。";
					case Languages.ChineseTrad:
						return "無法執行 OCR 引擎。語言 {0} 無法使用。";
					case Languages.Korean:
						return "OCR 엔진을 실행하지 못했습니다. {0} 언어를 사용할 수 없습니다.";
					case Languages.Arabic:
						return "فشل تشغيل محرك OCR. اللغة {0} غير متوفرة.";
					case Languages.Georgian:
						return "OCR ძრავის გაშვება ვერ მოხერხდა. ენა {0} მიუწვდომელია.";
					case Languages.Ukrainian:
						return "Не вдалося запустити механізм OCR. Мова {0} недоступна.";
					case Languages.Brazilian:
						return "Falha ao executar o mecanismo OCR. Idioma {0} não está disponível.";
					// Falls back to English for any lang without its own case, like every other
					// property in this class.
					default:
						return "Failed to run OCR engine. Lang {0} is not available.";
				}
			}
		}

		/// <summary>
		/// Label for the microphone source. The underscore marks the access-key letter, following
		/// the WPF label convention. Most translations put it on the first letter of the word, so
		/// _Microphone gives M.
		/// </summary>
		public static string MicrophoneSound
		{
			get
			{
				switch (lang)
				{
					case Languages.Czech:
						return "_Mikrofon";
					case Languages.Danish:
						return "_Mikrofon";
					case Languages.Dutch:
						return "_Microfoon";
					case Languages.French:
						return "_Microphone";
					case Languages.German:
						return "_Mikrofon";
					case Languages.Hungarian:
						return "_Mikrofon";
					case Languages.Italian:
						return "_Microfono";
					case Languages.Japanese:
						return "_マイクロフォン";
					case Languages.Norwegian:
						return "_Mikrofon";
					case Languages.Polish:
						return "_Mikrofon";
					case Languages.Portuguese:
						return "_Microfone";
					case Languages.Russian:
						return "_Микрофон";
					case Languages.Spanish:
						return "_Micrófono";
					case Languages.Swedish:
						return "_Mikrofon";
					case Languages.Turkish:
						return "_Mikrofon";
					case Languages.Vietnamese:
						return "_Micrô";
					case Languages.Chinese:
						return "_麦克风";
					// Traditional Chinese and Korean leave the word unmarked and append (_M),
					// which keeps the key on the Latin letter M. Simplified Chinese instead places
					// the underscore before the first ideograph.
					case Languages.ChineseTrad:
						return "麥克風(_M)";
					case Languages.Korean:
						return "마이크(_M)";
					case Languages.Arabic:
						return "_ميكروفون";
					case Languages.Georgian:
						return "_მიკროფონი";
					case Languages.Ukrainian:
						return "_Мікрофон";
					case Languages.Brazilian:
						return "_Microfone";
					default:
						return "_Microphone";
				}
			}
		}

		/// <summary>
		/// Label for the system-audio source. In many translations the underscore sits on the
		/// second letter: S_ystem gives Y and S_istema gives I. This keeps the key apart from the
		/// microphone label's M in those languages.
		/// </summary>
		public static string SystemSound
		{
			get
			{
				switch (lang)
				{
					case Languages.Czech:
						return "S_ystém";
					case Languages.Danish:
						return "S_ystem";
					case Languages.Dutch:
						return "S_ysteem";
					case Languages.French:
						return "S_ystème";
					case Languages.German:
						return "S_ystem";
					// Hungarian marks the first letter, R, which still differs from the microphone
					// label's M.
					case Languages.Hungarian:
						return "_Rendszer";
					case Languages.Italian:
						return "S_istema";
					case Languages.Japanese:
						return "_システム";
					case Languages.Norwegian:
						return "S_ystem";
					case Languages.Polish:
						return "S_ystem";
					case Languages.Portuguese:
						return "S_istema";
					case Languages.Russian:
						return "_Система";
					case Languages.Spanish:
						return "S_istema";
					case Languages.Swedish:
						return "S_ystem";
					case Languages.Turkish:
						return "S_istem";
					// Vietnamese, Traditional Chinese and Korean use the appended-key form (_Y),
					// matching how the microphone label handles scripts with no suitable letter.
					case Languages.Vietnamese:
						return "Hệ thống (_Y)";
					case Languages.Chinese:
						return "_系统";
					case Languages.ChineseTrad:
						return "系統(_Y)";
					case Languages.Korean:
						return "시스템(_Y)";
					case Languages.Arabic:
						return "_نظام";
					case Languages.Georgian:
						return "_სისტემა";
					case Languages.Ukrainian:
						return "_Система";
					case Languages.Brazilian:
						return "S_istema";
					default:
						return "S_ystem";
				}
			}
		}

		/// <summary>
		/// Plain descriptive text with no placeholder and no access-key marker, so it is returned
		/// and shown as-is.
		/// </summary>
		public static string RecordTheMicrophoneWhatYouSay
		{
			get
			{
				switch (lang)
				{
					case Languages.Czech:
						return "Nahrajte mikrofon (co říkáte)";
					case Languages.Danish:
						return "Optag mikrofonen (hvad du siger)";
					case Languages.Dutch:
						return "Neem de microfoon op (wat je zegt)";
					case Languages.French:
						return "Enregistrez le microphone (ce que vous dites)";
					case Languages.German:
						return "Nehmen Sie das Mikrofon auf (was Sie sagen)";
					case Languages.Hungarian:
						return "Rögzítse a mikrofont (amit mond)";
					case Languages.Italian:
						return "Registra il microfono (quello che dici)";
					case Languages.Japanese:
						return "マイクを録音する (あなたの発言)";
					case Languages.Norwegian:
						return "Ta opp mikrofonen (det du sier)";
					case Languages.Polish:
						return "Nagraj mikrofon (co mówisz)";
					case Languages.Portuguese:
						return "Grave o microfone (o que você diz)";
					case Languages.Russian:
						return "Запишите микрофон (что вы говорите)";
					case Languages.Spanish:
						return "Graba el micrófono (lo que dices)";
					case Languages.Swedish:
						return "Spela in mikrofonen (det du säger)";
					case Languages.Turkish:
						return "Mikrofonu kaydedin (ne söylediğinizi)";
					case Languages.Vietnamese:
						return "Thu âm micrô (lời bạn nói)";
					case Languages.Chinese:
						return "记录麦克风（你说什么）";
					case Languages.ChineseTrad:
						return "錄製麥克風 (您說的內容)";
					case Languages.Korean:
						return "마이크 녹음(내가 말하는 소리)";
					case Languages.Arabic:
						return "سجل الميكروفون (ما تقوله)";
					case Languages.Georgian:
						return "ჩაწერეთ მიკროფონი (რას ამბობთ)";
					case Languages.Ukrainian:
						return "Запис мікрофона (те, що ви говорите)";
					case Languages.Brazilian:
						return "Grave o microfone (o que você diz)";
					default:
						return "Record the microphone (what you say)";
				}
			}
		}

		public static string RecordSystemSoundWhatYouHear
		{
			get
			{
				// Same single lookup on lang as the other properties. Portuguese and Brazilian
				// again return identical text through separate cases.
				switch (lang)
				{
					case Languages.Czech:
						return "Nahrajte zvuk systému (to, co slyšíte)";
					case Languages.Danish:
						return "Optag systemlyd (det du hører)";
					case Languages.Dutch:
						return "Systeemgeluid opnemen (wat u hoort)";
					case Languages.French:
						return "Enregistrer le son du système (ce que vous entendez)";
					case Languages.German:
						return "Systemsound aufnehmen (was Sie hören)";
					case Languages.Hungarian:
						return "Rendszerhang rögzítése (amit hall)";
					case Languages.Italian:
						return "Registra il suono del sistema (quello che senti)";
					case Languages.Japanese:
						return "システム サウンドを録音する (聞こえる音)";
					case Languages.Norwegian:
						return "Ta opp systemlyd (det du hører)";
					case Languages.Polish:
						return "Nagraj dźwięk systemu (to, co słyszysz)";
					case Languages.Portuguese:
						return "Grave o som do sistema (o que você ouve)";
					case Languages.Russian:
						return "Запись звука системы (то, что вы слышите)";
					case Languages.Spanish:
						return "Graba el sonido del sistema (lo que escuchas)";
					case Languages.Swedish:
						return "Spela in systemljud (det du hör)";
					case Languages.Turkish:
						return "Sistem sesini kaydedin (duyduklarınızı)";
					case Languages.Vietnamese:
						return "Thu âm thanh hệ thống (âm thanh bạn nghe)";
					case Languages.Chinese:
						return "录制系统声音（你听到的）";
					case Languages.ChineseTrad:
						return "錄製系統聲音 (您聽到的內容)";
					case Languages.Korean:
						return "시스템 소리 녹음(내가 듣는 소리)";
					case Languages.Arabic:
						return "تسجيل صوت النظام (ما تسمعه)";
					case Languages.Georgian:
						return "ჩაწერეთ სისტემის ხმა (რაც გესმით)";
					case Languages.Ukrainian:
						return "Запис системного звуку (те, що ви чуєте)";
					case Languages.Brazilian:
						return "Grave o som do sistema (o que você ouve)";
					default:
						return "Record system sound (what you hear)";
				}
			}
		}

		/// <summary>
		/// Field label ending in a colon. The default "&amp;Preset:" uses an ampersand, the Windows
		/// Forms access-key marker, so P becomes the key.
		/// </summary>
		public static string Preset
		{
			get
			{
				switch (lang)
				{
					case Languages.Czech:
						return "&Předvolby:";
					case Languages.Danish:
						return "&Forudindstillinger:";
					case Languages.Dutch:
						return "Voorinstellingen:";
					// French keeps a space before the colon, as French punctuation does, so the
					// colon is not always the character directly after the word.
					case Languages.French:
						return "&Préconfiguration :";
					case Languages.German:
						return "Voreinstellungen:";
					case Languages.Hungarian:
						return "Előbeállítások:";
					case Languages.Italian:
						return "&Preimpostazioni:";
					case Languages.Japanese:
						return "プリセット:";
					case Languages.Norwegian:
						return "&Forhåndsinnstillinger:";
					case Languages.Polish:
						return "&Presety:";
					case Languages.Portuguese:
						return "Predefiniçõe:";
					case Languages.Russian:
						return "Предустановки:";
					case Languages.Spanish:
						return "&Preajuste:";
					case Languages.Swedish:
						return "&Förinställning:";
					case Languages.Turkish:
						return "ön ayarlar:";
					// The ampersand can sit mid-word. In "Thiết lậ&p sẵn:" it comes before p, so p
					// is the key letter.
					case Languages.Vietnamese:
						return "Thiết lậ&p sẵn:";
					case Languages.Chinese:
						return "预设：";
					// Traditional Chinese and Korean append (&P), the ampersand form of the
					// parenthesised key seen with underscores in the sound labels.
					case Languages.ChineseTrad:
						return "預設集(&P):";
					case Languages.Korean:
						return "사전 설정(&P):";
					case Languages.Arabic:
						return "الإعدادات المسبقة:";
					case Languages.Georgian:
						return "წინასწარ დაყენებული:";
					case Languages.Ukrainian:
						return "Попередні налаштування:";
					case Languages.Brazilian:
						return "Predefiniçõe:";
					default:
						return "&Preset:";
				}
			}
		}

		/// <summary>
		/// Position word with no placeholder and no key marker. Danish and Hungarian return the
		/// same "Top" as the default through explicit cases, and Brazilian matches Portuguese.
		/// </summary>
		public static string Top
		{
			get
			{
				switch (lang)
				{
					case Languages.Czech:
						return "Horní";
					case Languages.Danish:
						return "Top";
					case Languages.Dutch:
						return "Bovenkant";
					case Languages.French:
						return "En haut";
					case Languages.German:
						return "Spitze";
					case Languages.Hungarian:
						return "Top";
					case Languages.Italian:
						return "Superiore";
					case Languages.Japanese:
						return "上";
					case Languages.Norwegian:
						return "Topp";
					case Languages.Polish:
						return "Góra";
					case Languages.Portuguese:
						return "Principal";
					case Languages.Russian:
						return "Вершина";
					case Languages.Spanish:
						return "Arriba";
					case Languages.Swedish:
						return "Överst";
					case Languages.Turkish:
						return "Tepe";
					case Languages.Vietnamese:
						return "Trên cùng";
					case Languages.Chinese:
						return "顶部";
					case Languages.ChineseTrad:
						return "上方";
					case Languages.Korean:
						return "위쪽";
					case Languages.Arabic:
						return "قمة";
					case Languages.Georgian:
						return "ზედა";
					case Languages.Ukrainian:
						return "Топ";
					case Languages.Brazilian:
						return "Principal";
					// Also covers any lang value added to Languages later without a case here,
					// which then gets "Top".
					default:
						return "Top";
				}
			}
		}
	}
}
