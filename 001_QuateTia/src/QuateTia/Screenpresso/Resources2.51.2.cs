/*
 * Supplies user-facing messages about video-recording problems in many languages: codec choice,
 * 64-bit processor limits, disk space, capture-area size, capture failure and graphics-driver
 * failure. Every property is a read-only static getter that switches on the shared lang value each
 * time it is read. Nothing is cached, so a change to lang takes effect on the next read. The class
 * is static and partial, so these getters sit beside the other Resources2 members and need no
 * instance. Some texts are composite-format templates with a {0} item that the caller must fill
 * before showing them.
 */
namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// A short question with no format items, so it can be shown exactly as returned. Each read
		/// runs the switch again, and the result comes only from the literal strings in the
		/// branches below.
		/// </summary>
		public static string CodecNotListed
		{
			get
			{
				// The switch maps each named Languages member to a literal. Every branch returns,
				// so no case falls through, and case order does not affect which text is picked
				// because matching is by value.
				switch (lang)
				{
				// Spanish opens the list of named cases. Every property in this file uses the same
				// set of languages in the same order, which keeps the blocks easy to compare when
				// adding a language or a message.
				case Languages.Spanish:
					return "¿Codec no listado?";
				case Languages.Chinese:
					return "未列出解码器?";
				case Languages.ChineseTrad:
					return "未列出解碼器?";
				case Languages.German:
					return "Codec nicht aufgeführt?";
				case Languages.Turkish:
					return "Listede kodek yok mu?";
				case Languages.Georgian:
					return "არ არის კოდეკი დაინსტალებული?";
				case Languages.Russian:
					return "Кодека нет в списке?";
				case Languages.Portuguese:
					return "Codec não listado?";
				case Languages.Brazilian:
					return "Codec não listado?";
				case Languages.Japanese:
					return "コーデックが一覧にありませんか？";
				case Languages.Arabic:
					return "برنامج ترميز غير مسرود؟";
				case Languages.Italian:
					return "Codec non installato?";
				case Languages.Ukrainian:
					return "Кодека немає у списку?";
				case Languages.Polish:
					return "Brak zainstalowanego kodeka?";
				case Languages.Danish:
					return "Codec mangler ?";
				case Languages.Hungarian:
					return "A kodek nincs a felsorolásban?";
				case Languages.Dutch:
					return "Codec niet weergegeven?";
				case Languages.Swedish:
					return "Codec inte listad?";
				case Languages.Czech:
					return "Kodek nenalezen?";
				case Languages.Norwegian:
					return "Kodek ikke oppført?";
				case Languages.Vietnamese:
					return "Codec không có trong danh sách?";
				case Languages.Korean:
					return "코덱이 목록에 없나요?";
				case Languages.French:
					return "Un codec n'est pas listé ?";
				// Any lang value without its own case gets this English text. That includes an
				// enum member with no branch here and an integer cast to Languages outside the
				// named members. A missing translation therefore falls back to English, not to
				// null or an exception.
				default:
					return "Codec not listed?";
				}
			}
		}

		/// <summary>
		/// A template explaining that, in a 64-bit process, codecs limited to x86 cannot be used.
		/// Its {0} item sits where the running program's name goes in every translation, so callers
		/// must pass it through string.Format or a similar composite-formatting call. Read on its
		/// own, the property returns the literal braces.
		/// </summary>
		public static string OIsRunningInx64ModeCodecsSupportingOnlyx86ProcessorArchitectureAreNotUsable
		{
			get
			{
				// Same dispatch as the property above: one branch per language, each a complete
				// template, with English as the fallback.
				switch (lang)
				{
				case Languages.Spanish:
					// The embedded \n line feed puts the hint about contacting support on its own
					// line when a control that honors line feeds displays the text. Every variant,
					// the default included, keeps exactly one {0} item.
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
				// Example: string.Format with "MyApp" as the argument gives "MyApp is running in
				// x64 mode. Codecs supporting only x86 processor architecture are not usable.",
				// then the support hint on the next line.
				default:
					return "{0} is running in x64 mode. Codecs supporting only x86 processor architecture are not usable.\nYou can contact support if you need to use a x86 codec.";
				}
			}
		}

		/// <summary>
		/// A disk-space template whose {0} item takes the required amount. In each language's
		/// wording that amount is a number of megabytes, so callers should pass a value already in
		/// that unit, not bytes.
		/// </summary>
		public static string NotEnoughtDriveSpaceAMinimumOf0MBIsNecessary
		{
			get
			{
				switch (lang)
				{
				// Some translations put a space between {0} and the unit and some do not.
				// Composite formatting inserts the value exactly where the braces sit, so spacing
				// follows each literal.
				case Languages.Spanish:
					return "Espacio en disco insuficiente. Es necesario un mínimo de {0}MB.";
				case Languages.Chinese:
					return "驱动空间不够. 至少需要{0}MB.";
				case Languages.ChineseTrad:
					return "驅動空間不夠. 至少需要{0}MB.";
				case Languages.German:
					return "Speicherplatz nicht ausreichend. Ein Minimum von {0}MB ist notwendig.";
				case Languages.Turkish:
					return "Disk alanı yetersiz. En az {0} MB gerekiyor.";
				case Languages.Georgian:
					return "დისკზე საკმარისი სივრცე არ არის. საჭიროა მინიმუმ {0}მბ.";
				case Languages.Russian:
					return "Не достаточно места на диске. Необходимо минимум {0} МБ.";
				case Languages.Portuguese:
					return "Não há espaço suficiente no disco. Um mínimo de {0}MB é necessário.";
				case Languages.Brazilian:
					return "Espaço em disco insuficiente. Um minimo de {0} MB é necessário.";
				case Languages.Japanese:
					return "十分な空き領域がありません。最低でも{0} MBが必要です。";
				case Languages.Arabic:
					return "مساحة القرص غير كافية. ومن الضروري اقل من {0} م ب";
				case Languages.Italian:
					return "Non c'è abbastanza spazio sul disco. Sono necessari minimo {0}MB.";
				case Languages.Ukrainian:
					return "Недостатньо простору на диску. Потрібно щонайменше {0} МБ.";
				case Languages.Polish:
					return "Brak miejsca na dysku. Minimum wymagane to {0}MB";
				case Languages.Danish:
					return "Ikke diskplads nok. Der kræves mindst {0} MB.";
				case Languages.Hungarian:
					return "Nincs elég hely a meghajtón. Legalább {0}MB szükséges.";
				case Languages.Dutch:
					return "Niet genoeg vrije ruimte op de disk. Minimaal {0}MB is nodig.";
				case Languages.Swedish:
					return "Inte tillräckligt med utrymme. Minst {0} MB är nödvändigt.";
				case Languages.Czech:
					return "Není dostatek místa na disku. Je potřeba nejméně {0}MB.";
				case Languages.Norwegian:
					return "Ikke nok diskplass. Minst {0}MB er nødvendig.";
				case Languages.Vietnamese:
					return "Không đủ dung lượng đĩa. Cần tối thiểu {0} MB.";
				case Languages.Korean:
					return "디스크 공간이 부족합니다. 최소 {0}MB가 필요합니다.";
				case Languages.French:
					return "Espace disk insufisant. Un minimum de {0}Mo est requis";
				// Example: formatting with 200 gives "Not enough drive space. A minimum of 200MB
				// is necessary." The item has no format string, so an integer argument prints
				// without group separators: 2048 appears as "2048MB".
				default:
					return "Not enough drive space. A minimum of {0}MB is necessary.";
				}
			}
		}

		/// <summary>
		/// A minimum-size template in which the same {0} item appears twice, once for width and
		/// once for height. A single argument fills both sides, so this message can only describe a
		/// square minimum.
		/// </summary>
		public static string TheRecordingAreaIsTooSmallItMustBeAtLeast0x0Pixels
		{
			get
			{
				switch (lang)
				{
				// Every translation also repeats {0} twice and uses no {1}. If one language added
				// a separate {1} for height, a caller passing one argument would get a
				// FormatException from string.Format, but only when that language is selected.
				case Languages.Spanish:
					return "El área de grabación es demasiado pequeña. Debe tener al menos {0}x{0} píxeles.";
				case Languages.Chinese:
					return "录制区域太小。至少需要 {0}x{0} 像素。";
				case Languages.ChineseTrad:
					return "錄製區域太小。至少需要 {0}x{0} 像素。";
				case Languages.German:
					return "Der Aufnahmebereich ist zu klein. Er muss mindestens {0}x{0} Pixel groß sein.";
				case Languages.Turkish:
					return "Kayıt alanı çok küçük. En az {0}x{0} piksel olmalıdır.";
				case Languages.Georgian:
					return "ჩაწერის არე ძალიან პატარაა. ის უნდა იყოს მინიმუმ {0}x{0} პიქსელი.";
				case Languages.Russian:
					return "Область записи слишком мала. Её размер должен быть не менее {0}x{0} пикселей.";
				case Languages.Portuguese:
					return "A área de gravação é demasiado pequena. Deve ter pelo menos {0}x{0} píxeis.";
				case Languages.Brazilian:
					return "A área de gravação é muito pequena. Ela deve ter pelo menos {0}x{0} pixels.";
				case Languages.Japanese:
					return "録画範囲が小さすぎます。{0}x{0} ピクセル以上にしてください。";
				case Languages.Arabic:
					return "منطقة التسجيل صغيرة جدًا. يجب ألا يقل حجمها عن {0}x{0} بكسل.";
				case Languages.Italian:
					return "L'area di registrazione è troppo piccola. Deve essere di almeno {0}x{0} pixel.";
				case Languages.Ukrainian:
					return "Область запису замала. Її розмір має бути щонайменше {0}x{0} пікселів.";
				case Languages.Polish:
					return "Obszar nagrywania jest za mały. Musi mieć co najmniej {0}x{0} pikseli.";
				case Languages.Danish:
					return "Optageområdet er for lille. Det skal være mindst {0}x{0} pixels.";
				case Languages.Hungarian:
					return "A felvételi terület túl kicsi. Legalább {0}x{0} képpontosnak kell lennie.";
				case Languages.Dutch:
					return "Het opnamegebied is te klein. Het moet minstens {0}x{0} pixels zijn.";
				case Languages.Swedish:
					return "Inspelningsområdet är för litet. Det måste vara minst {0}x{0} pixlar.";
				case Languages.Czech:
					return "Oblast nahrávání je příliš malá. Musí mít alespoň {0}x{0} pixelů.";
				case Languages.Norwegian:
					return "Opptaksområdet er for lite. Det må være minst {0}x{0} piksler.";
				case Languages.Vietnamese:
					return "Vùng ghi quá nhỏ. Vùng này phải có kích thước tối thiểu {0}x{0} pixel.";
				case Languages.Korean:
					return "녹화 영역이 너무 작습니다. 최소 {0}x{0}픽셀이어야 합니다.";
				case Languages.French:
					return "La zone d'enregistrement est trop petite. Elle doit faire au moins {0}x{0} pixels.";
				// Example: formatting with 32 gives "The recording area is too small. It must be
				// at least 32x32 pixels." With 0 it would read "0x0", since the value is inserted
				// as given with no check.
				default:
					return "The recording area is too small. It must be at least {0}x{0} pixels.";
				}
			}
		}

		/// <summary>
		/// A plain message with no format items, saying that screen capture failed and the
		/// recording was stopped. It names the platform and the application directly in every
		/// translation, so renaming the application means editing each literal.
		/// </summary>
		public static string TheScreenCouldNotBeCapturedSoTheRecordingWasStopped
		{
			get
			{
				switch (lang)
				{
				// These texts contain no braces at all. They can be shown as returned, and
				// string.Format would also pass them through unchanged.
				case Languages.Spanish:
					return "No se pudo capturar la pantalla, por lo que se detuvo la grabación. Es posible que Windows no tenga suficientes recursos gráficos: cierre algunas aplicaciones o reinicie Screenpresso y vuelva a intentarlo.";
				case Languages.Chinese:
					return "无法捕获屏幕，录制已停止。Windows 的图形资源可能不足：请关闭一些应用程序或重新启动 Screenpresso，然后重试。";
				case Languages.ChineseTrad:
					return "無法擷取螢幕，錄製已停止。Windows 的圖形資源可能不足：請關閉一些應用程式或重新啟動 Screenpresso，然後再試一次。";
				case Languages.German:
					return "Der Bildschirm konnte nicht aufgenommen werden, daher wurde die Aufnahme beendet. Windows fehlen möglicherweise Grafikressourcen: Schließen Sie einige Anwendungen oder starten Sie Screenpresso neu und versuchen Sie es dann erneut.";
				case Languages.Turkish:
					return "Ekran yakalanamadığı için kayıt durduruldu. Windows'un grafik kaynakları yetersiz olabilir: bazı uygulamaları kapatın veya Screenpresso'yu yeniden başlatın, ardından tekrar deneyin.";
				case Languages.Georgian:
					return "ეკრანის გადაღება ვერ მოხერხდა, ამიტომ ჩაწერა შეჩერდა. შესაძლოა Windows-ს გრაფიკული რესურსები აკლდეს: დახურეთ რამდენიმე აპლიკაცია ან გადატვირთეთ Screenpresso და სცადეთ ხელახლა.";
				case Languages.Russian:
					return "Не удалось захватить экран, поэтому запись была остановлена. Возможно, Windows не хватает графических ресурсов: закройте несколько приложений или перезапустите Screenpresso, затем повторите попытку.";
				case Languages.Portuguese:
					return "Não foi possível capturar o ecrã, pelo que a gravação foi parada. O Windows pode não ter recursos gráficos suficientes: feche algumas aplicações ou reinicie o Screenpresso e tente novamente.";
				case Languages.Brazilian:
					return "Não foi possível capturar a tela, então a gravação foi interrompida. O Windows pode estar sem recursos gráficos suficientes: feche alguns aplicativos ou reinicie o Screenpresso e tente novamente.";
				case Languages.Japanese:
					return "画面をキャプチャできなかったため、録画を停止しました。Windows のグラフィック リソースが不足している可能性があります。いくつかのアプリを閉じるか Screenpresso を再起動してから、もう一度お試しください。";
				case Languages.Arabic:
					return "تعذّر التقاط الشاشة، لذلك تم إيقاف التسجيل. قد تكون موارد الرسومات في Windows غير كافية: أغلق بعض التطبيقات أو أعد تشغيل Screenpresso، ثم حاول مرة أخرى.";
				case Languages.Italian:
					return "Non è stato possibile acquisire lo schermo, quindi la registrazione è stata interrotta. Windows potrebbe non disporre di risorse grafiche sufficienti: chiudi alcune applicazioni o riavvia Screenpresso, quindi riprova.";
				case Languages.Ukrainian:
					return "Не вдалося захопити екран, тому запис було зупинено. Можливо, Windows бракує графічних ресурсів: закрийте кілька програм або перезапустіть Screenpresso, а потім повторіть спробу.";
				case Languages.Polish:
					return "Nie można było przechwycić ekranu, więc nagrywanie zostało zatrzymane. Systemowi Windows może brakować zasobów graficznych: zamknij kilka aplikacji lub uruchom ponownie Screenpresso, a następnie spróbuj ponownie.";
				case Languages.Danish:
					return "Skærmen kunne ikke optages, så optagelsen blev stoppet. Windows mangler måske grafikressourcer: luk nogle programmer, eller genstart Screenpresso, og prøv igen.";
				case Languages.Hungarian:
					return "A képernyőt nem sikerült rögzíteni, ezért a felvétel leállt. Lehet, hogy a Windows grafikus erőforrásai elfogytak: zárjon be néhány alkalmazást, vagy indítsa újra a Screenpressót, majd próbálja újra.";
				case Languages.Dutch:
					return "Het scherm kon niet worden vastgelegd, daarom is de opname gestopt. Windows heeft mogelijk te weinig grafische bronnen: sluit enkele toepassingen of start Screenpresso opnieuw en probeer het dan opnieuw.";
				case Languages.Swedish:
					return "Skärmen kunde inte fångas, så inspelningen stoppades. Windows kan sakna grafikresurser: stäng några program eller starta om Screenpresso och försök sedan igen.";
				case Languages.Czech:
					return "Obrazovku se nepodařilo zachytit, proto bylo nahrávání zastaveno. Systému Windows možná chybí grafické prostředky: zavřete některé aplikace nebo restartujte Screenpresso a zkuste to znovu.";
				case Languages.Norwegian:
					return "Skjermen kunne ikke fanges, så opptaket ble stoppet. Windows kan mangle grafikkressurser: lukk noen programmer eller start Screenpresso på nytt, og prøv igjen.";
				case Languages.Vietnamese:
					return "Không thể chụp màn hình nên quá trình ghi đã dừng. Windows có thể đang thiếu tài nguyên đồ họa: hãy đóng một số ứng dụng hoặc khởi động lại Screenpresso, rồi thử lại.";
				case Languages.Korean:
					return "화면을 캡처할 수 없어 녹화가 중지되었습니다. Windows의 그래픽 리소스가 부족할 수 있습니다. 일부 응용 프로그램을 닫거나 Screenpresso를 다시 시작한 후 다시 시도하세요.";
				case Languages.French:
					return "L'écran n'a pas pu être capturé, l'enregistrement a donc été arrêté. Windows manque peut-être de ressources graphiques : fermez quelques applications ou redémarrez Screenpresso, puis réessayez.";
				// English fallback for the capture-failure message. It advises freeing graphics
				// resources by closing applications or restarting, then retrying.
				default:
					return "The screen could not be captured, so the recording was stopped. Windows may be short of graphics resources: close some applications or restart Screenpresso, then try again.";
				}
			}
		}

		/// <summary>
		/// Plain message for a graphics driver that stopped responding during a recording. Unlike
		/// the capture-failure text above, it advises retrying and then updating the driver, so
		/// callers must pick whichever matches the failure they detected.
		/// </summary>
		public static string TheGraphicsDriverStoppedRespondingDuringTheRecording
		{
			get
			{
				switch (lang)
				{
				// Like the other messages without placeholders, each translation is a finished
				// sentence sequence that needs no formatting step before display.
				case Languages.Spanish:
					return "El controlador de gráficos dejó de responder, por lo que se detuvo la grabación. Inténtelo de nuevo. Si el problema persiste, actualice el controlador de gráficos.";
				case Languages.Chinese:
					return "图形驱动程序停止响应，录制已停止。请重试。如果问题仍然存在，请更新图形驱动程序。";
				case Languages.ChineseTrad:
					return "圖形驅動程式停止回應，錄製已停止。請重試。如果問題仍然存在，請更新圖形驅動程式。";
				case Languages.German:
					return "Der Grafiktreiber reagiert nicht mehr, daher wurde die Aufnahme beendet. Bitte versuchen Sie es erneut. Wenn das Problem weiterhin besteht, aktualisieren Sie den Grafiktreiber.";
				case Languages.Turkish:
					return "Grafik sürücüsü yanıt vermeyi durdurduğu için kayıt durduruldu. Lütfen tekrar deneyin. Sorun devam ederse grafik sürücüsünü güncelleyin.";
				case Languages.Georgian:
					return "გრაფიკულმა დრაივერმა შეწყვიტა პასუხი, ამიტომ ჩაწერა შეჩერდა. გთხოვთ, სცადოთ ხელახლა. თუ პრობლემა განმეორდება, განაახლეთ გრაფიკული დრაივერი.";
				case Languages.Russian:
					return "Графический драйвер перестал отвечать, поэтому запись была остановлена. Повторите попытку. Если проблема повторится, обновите графический драйвер.";
				case Languages.Portuguese:
					return "O controlador gráfico deixou de responder, pelo que a gravação foi parada. Tente novamente. Se o problema persistir, atualize o controlador gráfico.";
				case Languages.Brazilian:
					return "O driver gráfico parou de responder, então a gravação foi interrompida. Tente novamente. Se o problema persistir, atualize o driver gráfico.";
				case Languages.Japanese:
					return "グラフィック ドライバーが応答しなくなったため、録画を停止しました。もう一度お試しください。問題が続く場合は、グラフィック ドライバーを更新してください。";
				case Languages.Arabic:
					return "توقف برنامج تشغيل الرسومات عن الاستجابة، لذلك تم إيقاف التسجيل. يرجى المحاولة مرة أخرى. إذا استمرت المشكلة، فقم بتحديث برنامج تشغيل الرسومات.";
				case Languages.Italian:
					return "Il driver grafico ha smesso di rispondere, quindi la registrazione è stata interrotta. Riprova. Se il problema persiste, aggiorna il driver grafico.";
				case Languages.Ukrainian:
					return "Графічний драйвер перестав відповідати, тому запис було зупинено. Спробуйте ще раз. Якщо проблема повториться, оновіть графічний драйвер.";
				case Languages.Polish:
					return "Sterownik grafiki przestał odpowiadać, więc nagrywanie zostało zatrzymane. Spróbuj ponownie. Jeśli problem się powtórzy, zaktualizuj sterownik grafiki.";
				case Languages.Danish:
					return "Grafikdriveren holdt op med at svare, så optagelsen blev stoppet. Prøv igen. Hvis problemet fortsætter, skal du opdatere grafikdriveren.";
				case Languages.Hungarian:
					return "A grafikus illesztőprogram nem válaszolt, ezért a felvétel leállt. Próbálja újra. Ha a probléma továbbra is fennáll, frissítse a grafikus illesztőprogramot.";
				case Languages.Dutch:
					return "Het grafische stuurprogramma reageerde niet meer, daarom is de opname gestopt. Probeer het opnieuw. Als het probleem zich blijft voordoen, werk dan het grafische stuurprogramma bij.";
				case Languages.Swedish:
					return "Grafikdrivrutinen slutade svara, så inspelningen stoppades. Försök igen. Om problemet kvarstår uppdaterar du grafikdrivrutinen.";
				case Languages.Czech:
					return "Grafický ovladač přestal reagovat, proto bylo nahrávání zastaveno. Zkuste to znovu. Pokud problém přetrvává, aktualizujte grafický ovladač.";
				case Languages.Norwegian:
					return "Grafikkdriveren sluttet å svare, så opptaket ble stoppet. Prøv igjen. Hvis problemet vedvarer, oppdaterer du grafikkdriveren.";
				case Languages.Vietnamese:
					return "Trình điều khiển đồ họa đã ngừng phản hồi nên quá trình ghi đã dừng. Vui lòng thử lại. Nếu sự cố tiếp diễn, hãy cập nhật trình điều khiển đồ họa.";
				case Languages.Korean:
					return "그래픽 드라이버가 응답하지 않아 녹화가 중지되었습니다. 다시 시도하세요. 문제가 계속되면 그래픽 드라이버를 업데이트하세요.";
				case Languages.French:
					return "Le pilote graphique a cessé de répondre, l'enregistrement a donc été arrêté. Veuillez réessayer. Si le problème persiste, mettez à jour le pilote graphique.";
				// Default English branch. As in every property here, each branch returns a
				// non-null literal, so any lang value still yields readable text.
				default:
					return "The graphics driver stopped responding, so the recording was stopped. Please try again. If the problem persists, update the graphics driver.";
				}
			}
		}
	}
}
