/*
 * Supplies user-facing message texts in many languages through read-only static properties, one
 * property per message. Each getter runs a switch expression on lang at the moment it is read and
 * returns the matching translation, falling back to the English text for any value without its own
 * arm. Nothing is cached or stored between reads, so a change to lang takes effect on the next
 * read of any property, and the properties need no particular order of calls. Texts that carry {0}
 * are composite format strings that the caller fills with string.Format, while texts without
 * format items can be shown exactly as returned.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Message for a lack of free drive space. The text holds one format item, {0}, for the
        /// required size, and every language already writes the unit after it, so the argument
        /// should be a plain number. Passing the result to string.Format with 500 as the single
        /// argument turns the fallback arm into Not enough drive space. A minimum of 500MB is
        /// necessary. If the text is shown without formatting, the user sees the literal {0}.
        /// </summary>
        public static string NotEnoughtDriveSpaceAMinimumOf0MBIsNecessary
        {
            // The getter has no side effects and only returns a string literal, so repeated reads
            // are cheap and always give the same text for the same lang value.
            get
            {
                // Arms are matched top to bottom against lang, and the first equal one wins; each
                // named language appears in only one arm, so their order among themselves does not
                // change the result. The final discard arm catches every remaining value,
                // including English and any enum member added later without a translation, so the
                // expression never throws SwitchExpressionException and always yields a non-null
                // string.
                return lang switch
                {
                    Languages.Spanish => "Espacio en disco insuficiente. Es necesario un mínimo de {0}MB.",
                    Languages.Chinese => "驱动空间不够. 至少需要{0}MB.",
                    Languages.ChineseTrad => "驅動空間不夠. 至少需要{0}MB.",
                    Languages.German => "Speicherplatz nicht ausreichend. Ein Minimum von {0}MB ist notwendig.",
                    Languages.Turkish => "Disk alanı yetersiz. En az {0} MB gerekiyor.",
                    Languages.Georgian => "დისკზე საკმარისი სივრცე არ არის. საჭიროა მინიმუმ {0}მბ.",
                    Languages.Russian => "Не достаточно места на диске. Необходимо минимум {0} МБ.",
                    Languages.Portuguese => "Não há espaço suficiente no disco. Um mínimo de {0}MB é necessário.",
                    Languages.Brazilian => "Espaço em disco insuficiente. Um minimo de {0} MB é necessário.",
                    Languages.Japanese => "十分な空き領域がありません。最低でも{0} MBが必要です。",
                    Languages.Arabic => "مساحة القرص غير كافية. ومن الضروري اقل من {0} م ب",
                    Languages.Italian => "Non c'è abbastanza spazio sul disco. Sono necessari minimo {0}MB.",
                    Languages.Ukrainian => "Недостатньо простору на диску. Потрібно щонайменше {0} МБ.",
                    Languages.Polish => "Brak miejsca na dysku. Minimum wymagane to {0}MB",
                    Languages.Danish => "Ikke diskplads nok. Der kræves mindst {0} MB.",
                    Languages.Hungarian => "Nincs elég hely a meghajtón. Legalább {0}MB szükséges.",
                    Languages.Dutch => "Niet genoeg vrije ruimte op de disk. Minimaal {0}MB is nodig.",
                    Languages.Swedish => "Inte tillräckligt med utrymme. Minst {0} MB är nödvändigt.",
                    Languages.Czech => "Není dostatek místa na disku. Je potřeba nejméně {0}MB.",
                    Languages.Norwegian => "Ikke nok diskplass. Minst {0}MB er nødvendig.",
                    Languages.Vietnamese => "Không đủ dung lượng đĩa. Cần tối thiểu {0} MB.",
                    Languages.Korean => "디스크 공간이 부족합니다. 최소 {0}MB가 필요합니다.",
                    Languages.French => "Espace disk insufisant. Un minimum de {0}Mo est requis",
                    _ => "Not enough drive space. A minimum of {0}MB is necessary.",
                };
            }
        }

        /// <summary>
        /// Message for a recording area below the minimum size. The single format item {0} appears
        /// twice, once for width and once for height, so one argument to string.Format gives a
        /// square minimum: with 100 the fallback text reads The recording area is too small. It
        /// must be at least 100x100 pixels. Different width and height limits cannot be expressed
        /// through this text.
        /// </summary>
        public static string TheRecordingAreaIsTooSmallItMustBeAtLeast0x0Pixels
        {
            // Reads lang on every access, so the language follows whatever value lang holds when
            // the message is built, not the value it held when the class was first used.
            get
            {
                // Every arm, the discard fallback included, uses {0} and no other format item, so
                // formatting any translation with exactly one argument is enough. Calling
                // string.Format on it with no arguments would throw FormatException, because {0}
                // would have nothing to refer to.
                return lang switch
                {
                    Languages.Spanish => "El área de grabación es demasiado pequeña. Debe tener al menos {0}x{0} píxeles.",
                    Languages.Chinese => "录制区域太小。至少需要 {0}x{0} 像素。",
                    Languages.ChineseTrad => "錄製區域太小。至少需要 {0}x{0} 像素。",
                    Languages.German => "Der Aufnahmebereich ist zu klein. Er muss mindestens {0}x{0} Pixel groß sein.",
                    Languages.Turkish => "Kayıt alanı çok küçük. En az {0}x{0} piksel olmalıdır.",
                    Languages.Georgian => "ჩაწერის არე ძალიან პატარაა. ის უნდა იყოს მინიმუმ {0}x{0} პიქსელი.",
                    Languages.Russian => "Область записи слишком мала. Её размер должен быть не менее {0}x{0} пикселей.",
                    Languages.Portuguese => "A área de gravação é demasiado pequena. Deve ter pelo menos {0}x{0} píxeis.",
                    Languages.Brazilian => "A área de gravação é muito pequena. Ela deve ter pelo menos {0}x{0} pixels.",
                    Languages.Japanese => "録画範囲が小さすぎます。{0}x{0} ピクセル以上にしてください。",
                    Languages.Arabic => "منطقة التسجيل صغيرة جدًا. يجب ألا يقل حجمها عن {0}x{0} بكسل.",
                    Languages.Italian => "L'area di registrazione è troppo piccola. Deve essere di almeno {0}x{0} pixel.",
                    Languages.Ukrainian => "Область запису замала. Її розмір має бути щонайменше {0}x{0} пікселів.",
                    Languages.Polish => "Obszar nagrywania jest za mały. Musi mieć co najmniej {0}x{0} pikseli.",
                    Languages.Danish => "Optageområdet er for lille. Det skal være mindst {0}x{0} pixels.",
                    Languages.Hungarian => "A felvételi terület túl kicsi. Legalább {0}x{0} képpontosnak kell lennie.",
                    Languages.Dutch => "Het opnamegebied is te klein. Het moet minstens {0}x{0} pixels zijn.",
                    Languages.Swedish => "Inspelningsområdet är för litet. Det måste vara minst {0}x{0} pixlar.",
                    Languages.Czech => "Oblast nahrávání je příliš malá. Musí mít alespoň {0}x{0} pixelů.",
                    Languages.Norwegian => "Opptaksområdet er for lite. Det må være minst {0}x{0} piksler.",
                    Languages.Vietnamese => "Vùng ghi quá nhỏ. Vùng này phải có kích thước tối thiểu {0}x{0} pixel.",
                    Languages.Korean => "녹화 영역이 너무 작습니다. 최소 {0}x{0}픽셀이어야 합니다.",
                    Languages.French => "La zone d'enregistrement est trop petite. Elle doit faire au moins {0}x{0} pixels.",
                    _ => "The recording area is too small. It must be at least {0}x{0} pixels.",
                };
            }
        }

        /// <summary>
        /// Message shown after a recording has been stopped because the graphics driver stopped
        /// responding. It has no format items, so it can be displayed as returned; sending it
        /// through string.Format anyway would leave it unchanged, since none of the translations
        /// contains a brace.
        /// </summary>
        public static string TheGraphicsDriverStoppedRespondingDuringTheRecording
        {
            // As with the other getters, the only work done here is choosing the language; the
            // result is a literal fixed at compile time for each lang value.
            get
            {
                // Each translation carries the same three parts in order: what happened and that
                // recording stopped, a request to try again, and advice to update the graphics
                // driver if the problem comes back. A lang value with no arm of its own falls
                // through to the English sentence in the discard arm.
                return lang switch
                {
                    Languages.Spanish => "El controlador de gráficos dejó de responder, por lo que se detuvo la grabación. Inténtelo de nuevo. Si el problema persiste, actualice el controlador de gráficos.",
                    Languages.Chinese => "图形驱动程序停止响应，录制已停止。请重试。如果问题仍然存在，请更新图形驱动程序。",
                    Languages.ChineseTrad => "圖形驅動程式停止回應，錄製已停止。請重試。如果問題仍然存在，請更新圖形驅動程式。",
                    Languages.German => "Der Grafiktreiber reagiert nicht mehr, daher wurde die Aufnahme beendet. Bitte versuchen Sie es erneut. Wenn das Problem weiterhin besteht, aktualisieren Sie den Grafiktreiber.",
                    Languages.Turkish => "Grafik sürücüsü yanıt vermeyi durdurduğu için kayıt durduruldu. Lütfen tekrar deneyin. Sorun devam ederse grafik sürücüsünü güncelleyin.",
                    Languages.Georgian => "გრაფიკულმა დრაივერმა შეწყვიტა პასუხი, ამიტომ ჩაწერა შეჩერდა. გთხოვთ, სცადოთ ხელახლა. თუ პრობლემა განმეორდება, განაახლეთ გრაფიკული დრაივერი.",
                    Languages.Russian => "Графический драйвер перестал отвечать, поэтому запись была остановлена. Повторите попытку. Если проблема повторится, обновите графический драйвер.",
                    Languages.Portuguese => "O controlador gráfico deixou de responder, pelo que a gravação foi parada. Tente novamente. Se o problema persistir, atualize o controlador gráfico.",
                    Languages.Brazilian => "O driver gráfico parou de responder, então a gravação foi interrompida. Tente novamente. Se o problema persistir, atualize o driver gráfico.",
                    Languages.Japanese => "グラフィック ドライバーが応答しなくなったため、録画を停止しました。もう一度お試しください。問題が続く場合は、グラフィック ドライバーを更新してください。",
                    Languages.Arabic => "توقف برنامج تشغيل الرسومات عن الاستجابة، لذلك تم إيقاف التسجيل. يرجى المحاولة مرة أخرى. إذا استمرت المشكلة، فقم بتحديث برنامج تشغيل الرسومات.",
                    Languages.Italian => "Il driver grafico ha smesso di rispondere, quindi la registrazione è stata interrotta. Riprova. Se il problema persiste, aggiorna il driver grafico.",
                    Languages.Ukrainian => "Графічний драйвер перестав відповідати, тому запис було зупинено. Спробуйте ще раз. Якщо проблема повториться, оновіть графічний драйвер.",
                    Languages.Polish => "Sterownik grafiki przestał odpowiadać, więc nagrywanie zostało zatrzymane. Spróbuj ponownie. Jeśli problem się powtórzy, zaktualizuj sterownik grafiki.",
                    Languages.Danish => "Grafikdriveren holdt op med at svare, så optagelsen blev stoppet. Prøv igen. Hvis problemet fortsætter, skal du opdatere grafikdriveren.",
                    Languages.Hungarian => "A grafikus illesztőprogram nem válaszolt, ezért a felvétel leállt. Próbálja újra. Ha a probléma továbbra is fennáll, frissítse a grafikus illesztőprogramot.",
                    Languages.Dutch => "Het grafische stuurprogramma reageerde niet meer, daarom is de opname gestopt. Probeer het opnieuw. Als het probleem zich blijft voordoen, werk dan het grafische stuurprogramma bij.",
                    Languages.Swedish => "Grafikdrivrutinen slutade svara, så inspelningen stoppades. Försök igen. Om problemet kvarstår uppdaterar du grafikdrivrutinen.",
                    Languages.Czech => "Grafický ovladač přestal reagovat, proto bylo nahrávání zastaveno. Zkuste to znovu. Pokud problém přetrvává, aktualizujte grafický ovladač.",
                    Languages.Norwegian => "Grafikkdriveren sluttet å svare, så opptaket ble stoppet. Prøv igjen. Hvis problemet vedvarer, oppdaterer du grafikkdriveren.",
                    Languages.Vietnamese => "Trình điều khiển đồ họa đã ngừng phản hồi nên quá trình ghi đã dừng. Vui lòng thử lại. Nếu sự cố tiếp diễn, hãy cập nhật trình điều khiển đồ họa.",
                    Languages.Korean => "그래픽 드라이버가 응답하지 않아 녹화가 중지되었습니다. 다시 시도하세요. 문제가 계속되면 그래픽 드라이버를 업데이트하세요.",
                    Languages.French => "Le pilote graphique a cessé de répondre, l'enregistrement a donc été arrêté. Veuillez réessayer. Si le problème persiste, mettez à jour le pilote graphique.",
                    _ => "The graphics driver stopped responding, so the recording was stopped. Please try again. If the problem persists, update the graphics driver.",
                };
            }
        }

        /// <summary>
        /// Message for a recording stopped because the screen could not be captured. Unlike the x64
        /// codec message, which receives the name of what is running through {0}, this text writes
        /// the application name into every translation directly and has no format items, so it is
        /// shown as returned without formatting.
        /// </summary>
        public static string TheScreenCouldNotBeCapturedSoTheRecordingWasStopped
        {
            // The getter runs the switch on each read and keeps no state between reads, so two
            // reads under different lang values return different texts.
            get
            {
                // Each arm gives the same advice in its own language: Windows may be short of
                // graphics resources, so close some applications or restart the application, then
                // try again. The discard arm supplies the English wording both for English and for
                // any lang value that has no arm of its own.
                return lang switch
                {
                    Languages.Spanish => "No se pudo capturar la pantalla, por lo que se detuvo la grabación. Es posible que Windows no tenga suficientes recursos gráficos: cierre algunas aplicaciones o reinicie Screenpresso y vuelva a intentarlo.",
                    Languages.Chinese => "无法捕获屏幕，录制已停止。Windows 的图形资源可能不足：请关闭一些应用程序或重新启动 Screenpresso，然后重试。",
                    Languages.ChineseTrad => "無法擷取螢幕，錄製已停止。Windows 的圖形資源可能不足：請關閉一些應用程式或重新啟動 Screenpresso，然後再試一次。",
                    Languages.German => "Der Bildschirm konnte nicht aufgenommen werden, daher wurde die Aufnahme beendet. Windows fehlen möglicherweise Grafikressourcen: Schließen Sie einige Anwendungen oder starten Sie Screenpresso neu und versuchen Sie es dann erneut.",
                    Languages.Turkish => "Ekran yakalanamadığı için kayıt durduruldu. Windows'un grafik kaynakları yetersiz olabilir: bazı uygulamaları kapatın veya Screenpresso'yu yeniden başlatın, ardından tekrar deneyin.",
                    Languages.Georgian => "ეკრანის გადაღება ვერ მოხერხდა, ამიტომ ჩაწერა შეჩერდა. შესაძლოა Windows-ს გრაფიკული რესურსები აკლდეს: დახურეთ რამდენიმე აპლიკაცია ან გადატვირთეთ Screenpresso და სცადეთ ხელახლა.",
                    Languages.Russian => "Не удалось захватить экран, поэтому запись была остановлена. Возможно, Windows не хватает графических ресурсов: закройте несколько приложений или перезапустите Screenpresso, затем повторите попытку.",
                    Languages.Portuguese => "Não foi possível capturar o ecrã, pelo que a gravação foi parada. O Windows pode não ter recursos gráficos suficientes: feche algumas aplicações ou reinicie o Screenpresso e tente novamente.",
                    Languages.Brazilian => "Não foi possível capturar a tela, então a gravação foi interrompida. O Windows pode estar sem recursos gráficos suficientes: feche alguns aplicativos ou reinicie o Screenpresso e tente novamente.",
                    Languages.Japanese => "画面をキャプチャできなかったため、録画を停止しました。Windows のグラフィック リソースが不足している可能性があります。いくつかのアプリを閉じるか Screenpresso を再起動してから、もう一度お試しください。",
                    Languages.Arabic => "تعذّر التقاط الشاشة، لذلك تم إيقاف التسجيل. قد تكون موارد الرسومات في Windows غير كافية: أغلق بعض التطبيقات أو أعد تشغيل Screenpresso، ثم حاول مرة أخرى.",
                    Languages.Italian => "Non è stato possibile acquisire lo schermo, quindi la registrazione è stata interrotta. Windows potrebbe non disporre di risorse grafiche sufficienti: chiudi alcune applicazioni o riavvia Screenpresso, quindi riprova.",
                    Languages.Ukrainian => "Не вдалося захопити екран, тому запис було зупинено. Можливо, Windows бракує графічних ресурсів: закрийте кілька програм або перезапустіть Screenpresso, а потім повторіть спробу.",
                    Languages.Polish => "Nie można było przechwycić ekranu, więc nagrywanie zostało zatrzymane. Systemowi Windows może brakować zasobów graficznych: zamknij kilka aplikacji lub uruchom ponownie Screenpresso, a następnie spróbuj ponownie.",
                    Languages.Danish => "Skærmen kunne ikke optages, så optagelsen blev stoppet. Windows mangler måske grafikressourcer: luk nogle programmer, eller genstart Screenpresso, og prøv igen.",
                    Languages.Hungarian => "A képernyőt nem sikerült rögzíteni, ezért a felvétel leállt. Lehet, hogy a Windows grafikus erőforrásai elfogytak: zárjon be néhány alkalmazást, vagy indítsa újra a Screenpressót, majd próbálja újra.",
                    Languages.Dutch => "Het scherm kon niet worden vastgelegd, daarom is de opname gestopt. Windows heeft mogelijk te weinig grafische bronnen: sluit enkele toepassingen of start Screenpresso opnieuw en probeer het dan opnieuw.",
                    Languages.Swedish => "Skärmen kunde inte fångas, så inspelningen stoppades. Windows kan sakna grafikresurser: stäng några program eller starta om Screenpresso och försök sedan igen.",
                    Languages.Czech => "Obrazovku se nepodařilo zachytit, proto bylo nahrávání zastaveno. Systému Windows možná chybí grafické prostředky: zavřete některé aplikace nebo restartujte Screenpresso a zkuste to znovu.",
                    Languages.Norwegian => "Skjermen kunne ikke fanges, så opptaket ble stoppet. Windows kan mangle grafikkressurser: lukk noen programmer eller start Screenpresso på nytt, og prøv igjen.",
                    Languages.Vietnamese => "Không thể chụp màn hình nên quá trình ghi đã dừng. Windows có thể đang thiếu tài nguyên đồ họa: hãy đóng một số ứng dụng hoặc khởi động lại Screenpresso, rồi thử lại.",
                    Languages.Korean => "화면을 캡처할 수 없어 녹화가 중지되었습니다. Windows의 그래픽 리소스가 부족할 수 있습니다. 일부 응용 프로그램을 닫거나 Screenpresso를 다시 시작한 후 다시 시도하세요.",
                    Languages.French => "L'écran n'a pas pu être capturé, l'enregistrement a donc été arrêté. Windows manque peut-être de ressources graphiques : fermez quelques applications ou redémarrez Screenpresso, puis réessayez.",
                    _ => "The screen could not be captured, so the recording was stopped. Windows may be short of graphics resources: close some applications or restart Screenpresso, then try again.",
                };
            }
        }

        /// <summary>
        /// Short question label about a codec missing from a list, with no format items. Every
        /// translation already ends with its own question mark, so callers display the text as
        /// returned without adding punctuation.
        /// </summary>
        public static string CodecNotListed
        {
            // Evaluated on every access, so a label that is read once and stored keeps the
            // language that was current at that time, because the stored string itself never
            // changes.
            get
            {
                // Same dispatch as the other properties: one arm per listed language, then the
                // English fallback for any other lang value, so a non-null string is always
                // returned and no language is left without a label.
                return lang switch
                {
                    Languages.Spanish => "¿Codec no listado?",
                    Languages.Chinese => "未列出解码器?",
                    Languages.ChineseTrad => "未列出解碼器?",
                    Languages.German => "Codec nicht aufgeführt?",
                    Languages.Turkish => "Listede kodek yok mu?",
                    Languages.Georgian => "არ არის კოდეკი დაინსტალებული?",
                    Languages.Russian => "Кодека нет в списке?",
                    Languages.Portuguese => "Codec não listado?",
                    Languages.Brazilian => "Codec não listado?",
                    Languages.Japanese => "コーデックが一覧にありませんか？",
                    Languages.Arabic => "برنامج ترميز غير مسرود؟",
                    Languages.Italian => "Codec non installato?",
                    Languages.Ukrainian => "Кодека немає у списку?",
                    Languages.Polish => "Brak zainstalowanego kodeka?",
                    Languages.Danish => "Codec mangler ?",
                    Languages.Hungarian => "A kodek nincs a felsorolásban?",
                    Languages.Dutch => "Codec niet weergegeven?",
                    Languages.Swedish => "Codec inte listad?",
                    Languages.Czech => "Kodek nenalezen?",
                    Languages.Norwegian => "Kodek ikke oppført?",
                    Languages.Vietnamese => "Codec không có trong danh sách?",
                    Languages.Korean => "코덱이 목록에 없나요?",
                    Languages.French => "Un codec n'est pas listé ?",
                    _ => "Codec not listed?",
                };
            }
        }

        /// <summary>
        /// Message telling the user that the process runs in x64 mode and therefore cannot use
        /// codecs built only for x86. The single item {0} names what is running: formatting the
        /// fallback with an argument of App gives App is running in x64 mode. Codecs supporting
        /// only x86 processor architecture are not usable., followed by a new line and the sentence
        /// about contacting support.
        /// </summary>
        public static string OIsRunningInx64ModeCodecsSupportingOnlyx86ProcessorArchitectureAreNotUsable
        {
            // The returned texts contain the C# escape \n, which the compiler turns into one
            // line-feed character inside the string, so a message box or text block that honors
            // line feeds shows the support sentence on its own line.
            get
            {
                // Most arms split the two sentences with \n. Several translations speak of 64-bit
                // and 32-bit rather than x64 and x86, but every arm keeps exactly one {0} item, so
                // a single string.Format argument fills each of them, whichever language is
                // chosen.
                return lang switch
                {
                    Languages.Spanish => "{0} se está ejecutando en modo x64. No son utilizables los codecs que soporten sólo la arquitectura de procesador x86.\nPuede contactar con el soporte técnico si necesita utilizar un codec x86.",
                    Languages.Chinese => "{0}正在x64模式下运行.只支持x86处理器架构的解码器不可用.\n如需使用x86处理器，请联系以获得支持服务.",
                    Languages.ChineseTrad => "{0}正在x64模式下運行.只支持x86處理器架構的解碼器不可用.\n如需使用x86處理器，請聯系以獲得支援服務.",
                    Languages.German => "{0} läuft im x64-Modus. Codecs, die nur x86 Processoren unterstützen können nicht genutzt werden.\nKontaktieren Sie den Support, wenn Sie einen x86 Codec benötigen.",
                    Languages.Turkish => "{0} x64 modunda çalışıyor. Sadece x86 işlemci yapısını destekleyen kodekler kullanılamaz.\nx86 kodek kullanmanız gerekiyorsa, destek ile iletişime geçebilirsiniz.",
                    Languages.Georgian => "{0} მუშაობს 64-ბიტიან რეჟიმში. კოდეკი მუშაობს მხოლოდ 32-ბიტიან პროცესორის არქიტექტურაზე.\nთუ გსურთ. 32-ბიტიანი კოდეკის გამოყენება, მიმართეთ ტექნიკურ მხარდაჭერას.",
                    Languages.Russian => "{0} работает в режиме x64. Кодеки, поддерживающие только архитектуры процессоров x86, не пригодны для использования в 64 битном режиме.\nВы можете обратиться в службу поддержки, если Вам нужно использовать x86 кодеки.",
                    Languages.Portuguese => "{0} está a ser executado em modo x64. Codecs a suportar apenas a arquitetura do processador x86 não são utilizáveis. Pode contactar a assistência se precisar de utilizar um codec x86.",
                    Languages.Brazilian => "O {0} está sendo executado em modo x64. Codecs com suporte somente a processadores x86 não são utilizáveis.\nVocê pode contatar o suporte técnico caso necessite utilizar codecs x86.",
                    Languages.Japanese => "{0} はx64モードで実行されています。x86でしかサポートされていないコーデックは利用できません。\nx86のコーデックを利用する必要がある場合、サポート窓口にご連絡ください。",
                    Languages.Arabic => "عودة {0} قيد التشغيل في وضع الى x64. الترميز دعم فقط العمارة معالج x86 ليست صالحة للاستعمال. \n يمكنك الاتصال بالدعم اذا كنت بحاجة الى استخدام الترميز الاصدار x86",
                    Languages.Italian => "{0} è in esecuzione in modalità x64. I codec che supportano solo i processori con architettura x86 non sono utilizzabili.\nPuoi contattare il supporto se hai bisogno di usare un codec x86.",
                    Languages.Ukrainian => "{0} працює в режимі x64. Кодеки, що підтримують лише архітектуру процесорів x86, непридатні для використання в цьому режимі.\nВи можете звернутись у службу підтримки, якщо Вам треба використати x86 кодек.",
                    Languages.Polish => "{0} jest uruchomniony w trybie x64. Kodeki wspierające tylko architekturę x86 nie nadają się do użytku.\nMożesz skontaktować się ze Wsparciem technicznym jeżeli musisz użyć kodeka x86.",
                    Languages.Danish => ". {0} kører som 64 bit. Codecs der kun støtter kun 32 bit, kan ikke bruges.\nKontakt support, hvis du skal bruge et 32 bit codec.",
                    Languages.Hungarian => "A(z) {0} 64 bites módban fut. A csak a 32 bites processzor architektúrát támogató kodekek nem használhatóak.\nLddépj kapcsolatba a támogató csapattal, ha 32 bites kodekre van szükséged.",
                    Languages.Dutch => "{0} werkt in x64 mode. Codecs die alleen x86 processor architectuur ondersteunen zijn niet bruikbaar.\nU kunt contact opnemen met het ondersteuningsteam als u toch een x86 codec moet gebruiken.",
                    Languages.Swedish => "{0} körs i x64-läge. Codecs som stöder endast x86-processorarkitekturen är inte användbara.\nDu kan kontakta support om du behöver använda x86 codec.",
                    Languages.Czech => "{0} běží v režimu x64. Kodeky podporující pouze architekturu x86 se nedají použít.\nMůžete kontaktovat podporu pokud potřebujete použít kodek pro x86.",
                    Languages.Norwegian => "{0} kjører i x64-modus. Kodeker som kun støtter x86-prosessorarkitektur kan ikke brukes.\nDu kan kontakte brukerstøtten hvis du trenger å bruke en x86-kodek",
                    Languages.Vietnamese => "{0} đang chạy ở chế độ x64. Không thể dùng codec chỉ hỗ trợ kiến trúc bộ xử lý x86.\nBạn có thể liên hệ hỗ trợ nếu cần dùng codec x86.",
                    Languages.Korean => "{0}이(가) x64 모드로 실행 중입니다. x86 프로세서 아키텍처만 지원하는 코덱은 사용할 수 없습니다.\nx86 코덱이 필요하면 지원팀에 문의하세요.",
                    Languages.French => "{0} tourne en mode x64. Les codecs qui ne supporte que l'architecture x86 ne sont pas utilisables.\nVous pouvez contacter le support si vous avez besoin d'utiliser un codec x86.",
                    _ => "{0} is running in x64 mode. Codecs supporting only x86 processor architecture are not usable.\nYou can contact support if you need to use a x86 codec.",
                };
            }
        }
    }
}
