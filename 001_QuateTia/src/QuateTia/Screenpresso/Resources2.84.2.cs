/*
 * Supplies user-interface text for commands that align and distribute shapes and for a panel that
 * runs connection tests, in whatever language lang currently selects. Every property is read-only
 * and works the same way: its getter switches on lang and returns a fixed string literal for the
 * matching Languages value, and the default branch returns English for anything without its own
 * case. Nothing is cached or computed, so a change to lang shows up in the very next value read,
 * and the properties can be read in any order. The static partial class keeps no state of its own
 * here, and adding a language means adding one case to each property below.
 */
namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		// ---------------------------------------------------------------------
		// 1) Align / Distribute multi-selection
		// ---------------------------------------------------------------------
		public static string AlignShapesBottom
		{
			// The getter runs on every access and has no backing field. A caller that stores the
			// returned string keeps the old language after lang changes and must read the property
			// again to get the new text.
			get
			{
				// The branch depends only on the value of lang at this moment. For example,
				// Languages.French gives "Aligner en bas" and Languages.Czech gives "Zarovnat
				// dolů".
				switch (lang)
				{
					// Putting default first does not change matching, because C# checks every case
					// label and uses default only when none equals lang. An unlisted Languages
					// member, or an integer cast to Languages that names no member, therefore gets
					// the English text below.
					default:
						// English has no case of its own and is reached only through default, so
						// this literal is also the fallback for every language that lacks a
						// translation.
						return "Align bottom";
					// Each section ends in return, which meets C#'s rule that a switch section may
					// not fall through. A new case added without return or break will not compile,
					// and a label that repeats one already in the same switch is also rejected.
					case Languages.French:
						return "Aligner en bas";
					case Languages.Vietnamese:
						return "Căn dưới";
					case Languages.Korean:
						return "아래쪽 맞춤";
					case Languages.Russian:
						return "Выровнять по нижнему краю";
					case Languages.Portuguese:
						return "Alinhar abaixo";
					// Portuguese and Brazilian are separate labels with separate texts, and here
					// they differ ("Alinhar abaixo" versus "Alinhar na parte inferior"). An edit
					// to one does not reach the other.
					case Languages.Brazilian:
						return "Alinhar na parte inferior";
					case Languages.Japanese:
						return "下揃え";
					case Languages.Arabic:
						return "محاذاة للأسفل";
					case Languages.Italian:
						return "Allinea in basso";
					case Languages.Spanish:
						return "Alinear en la parte inferior";
					case Languages.Chinese:
						return "底端对齐";
					case Languages.ChineseTrad:
						return "靠下對齊";
					case Languages.German:
						return "Unten ausrichten";
					case Languages.Turkish:
						return "Alta hizala";
					case Languages.Georgian:
						return "ქვემოთ გასწორება";
					case Languages.Ukrainian:
						return "Вирівняти за нижнім краєм";
					case Languages.Polish:
						return "Wyrównaj do dołu";
					// Danish and Norwegian return the same literal here, but they are still two
					// cases, so both must be edited if the wording changes.
					case Languages.Danish:
						return "Juster nederst";
					case Languages.Hungarian:
						return "Alulra igazítás";
					case Languages.Dutch:
						return "Onder uitlijnen";
					case Languages.Swedish:
						return "Justera nederkant";
					case Languages.Czech:
						return "Zarovnat dolů";
					case Languages.Norwegian:
						return "Juster nederst";
				}
			}
		}

		/// <summary>
		/// Same pattern as AlignShapesBottom: a getter-only static property whose value comes from
		/// a switch on lang, with English as the default.
		/// </summary>
		public static string DistributeShapesHorizontally
		{
			get
			{
				switch (lang)
				{
					// Any value of lang that has no label below falls here and gets "Distribute
					// horizontally".
					default:
						return "Distribute horizontally";
					case Languages.French:
						return "Répartir horizontalement";
					case Languages.Vietnamese:
						return "Phân bố đều theo chiều ngang";
					case Languages.Korean:
						return "가로 간격 동일하게";
					case Languages.Russian:
						return "Распределить по горизонтали";
					case Languages.Portuguese:
						return "Distribuir horizontalmente";
					// Brazilian, Portuguese and Spanish all return "Distribuir horizontalmente",
					// yet each label has its own literal. Changing one leaves the other two
					// unchanged.
					case Languages.Brazilian:
						return "Distribuir horizontalmente";
					case Languages.Japanese:
						return "左右に整列";
					case Languages.Arabic:
						return "توزيع أفقي";
					case Languages.Italian:
						return "Distribuisci orizzontalmente";
					case Languages.Spanish:
						return "Distribuir horizontalmente";
					case Languages.Chinese:
						return "横向分布";
					case Languages.ChineseTrad:
						return "水平均分";
					case Languages.German:
						return "Horizontal verteilen";
					case Languages.Turkish:
						return "Yatay dağıt";
					case Languages.Georgian:
						return "ჰორიზონტალურად განაწილება";
					case Languages.Ukrainian:
						return "Розподілити по горизонталі";
					case Languages.Polish:
						return "Rozłóż w poziomie";
					case Languages.Danish:
						return "Fordel vandret";
					case Languages.Hungarian:
						return "Vízszintes elosztás";
					case Languages.Dutch:
						return "Horizontaal verdelen";
					case Languages.Swedish:
						return "Fördela vågrätt";
					case Languages.Czech:
						return "Rozmístit vodorovně";
					case Languages.Norwegian:
						return "Fordel vannrett";
				}
			}
		}

		/// <summary>
		/// Vertical counterpart of DistributeShapesHorizontally: the labels are the same and in the
		/// same order, and only the literals change to the vertical wording.
		/// </summary>
		public static string DistributeShapesVertically
		{
			get
			{
				switch (lang)
				{
					// English fallback for any lang value that matches none of the labels below.
					default:
						return "Distribute vertically";
					case Languages.French:
						return "Répartir verticalement";
					case Languages.Vietnamese:
						return "Phân bố đều theo chiều dọc";
					case Languages.Korean:
						return "세로 간격 동일하게";
					case Languages.Russian:
						return "Распределить по вертикали";
					case Languages.Portuguese:
						return "Distribuir verticalmente";
					case Languages.Brazilian:
						return "Distribuir verticalmente";
					case Languages.Japanese:
						return "上下に整列";
					case Languages.Arabic:
						return "توزيع عمودي";
					case Languages.Italian:
						return "Distribuisci verticalmente";
					case Languages.Spanish:
						return "Distribuir verticalmente";
					case Languages.Chinese:
						return "纵向分布";
					case Languages.ChineseTrad:
						return "垂直均分";
					case Languages.German:
						return "Vertikal verteilen";
					case Languages.Turkish:
						return "Dikey dağıt";
					case Languages.Georgian:
						return "ვერტიკალურად განაწილება";
					case Languages.Ukrainian:
						return "Розподілити по вертикалі";
					case Languages.Polish:
						return "Rozłóż w pionie";
					case Languages.Danish:
						return "Fordel lodret";
					case Languages.Hungarian:
						return "Függőleges elosztás";
					case Languages.Dutch:
						return "Verticaal verdelen";
					case Languages.Swedish:
						return "Fördela lodrätt";
					case Languages.Czech:
						return "Rozmístit svisle";
					case Languages.Norwegian:
						return "Fordel loddrett";
				}
			}
		}

		// ---------------------------------------------------------------------
		// 2) Connection / proxy diagnostics
		// ---------------------------------------------------------------------
		public static string ConnectionDiagnosticsTitle
		{
			get
			{
				// lang is read once per call, so one read of this property returns text for a
				// single language. For example, Languages.Japanese selects "接続の診断…".
				switch (lang)
				{
					default:
						// The last character is the single ellipsis character … (U+2026), not
						// three periods, and every language's variant ends with it. Any code that
						// compares or trims this text must treat it as one character.
						return "Connection diagnostics…";
					case Languages.French:
						return "Diagnostic de connexion…";
					case Languages.Vietnamese:
						return "Chẩn đoán kết nối…";
					case Languages.Korean:
						return "연결 진단…";
					case Languages.Russian:
						return "Диагностика подключения…";
					case Languages.Portuguese:
						return "Diagnóstico de ligação…";
					case Languages.Brazilian:
						return "Diagnóstico de conexão…";
					case Languages.Japanese:
						return "接続の診断…";
					case Languages.Arabic:
						return "تشخيص الاتصال…";
					case Languages.Italian:
						return "Diagnostica della connessione…";
					case Languages.Spanish:
						return "Diagnóstico de conexión…";
					case Languages.Chinese:
						return "连接诊断…";
					case Languages.ChineseTrad:
						return "連線診斷…";
					case Languages.German:
						return "Verbindungsdiagnose…";
					case Languages.Turkish:
						return "Bağlantı tanılama…";
					case Languages.Georgian:
						return "კავშირის დიაგნოსტიკა…";
					case Languages.Ukrainian:
						return "Діагностика підключення…";
					case Languages.Polish:
						return "Diagnostyka połączenia…";
					case Languages.Danish:
						return "Forbindelsesdiagnosticering…";
					case Languages.Hungarian:
						return "Kapcsolatdiagnosztika…";
					case Languages.Dutch:
						return "Verbindingsdiagnose…";
					case Languages.Swedish:
						return "Anslutningsdiagnostik…";
					case Languages.Czech:
						return "Diagnostika připojení…";
					case Languages.Norwegian:
						return "Tilkoblingsdiagnostikk…";
				}
			}
		}

		/// <summary>
		/// A longer description of two sentences. The product name appears untranslated inside
		/// every variant, including those in non-Latin scripts, so renaming it means touching all
		/// 24 literals here and the 24 in ConnectionPassed.
		/// </summary>
		public static string ConnectionDescription
		{
			get
			{
				// Selection uses exact enum equality with no fallback chain. A language close to
				// one listed here but without its own label still gets the English text rather
				// than the nearby translation.
				switch (lang)
				{
					default:
						// English fallback, which is also what any unlisted lang value receives.
						return "Checks Internet access and Screenpresso services using the current proxy configuration. Proxy changes are applied immediately.";
					case Languages.French:
						return "Vérifie l’accès à Internet et aux services Screenpresso avec la configuration proxy actuelle. Les modifications du proxy sont appliquées immédiatement.";
					case Languages.Vietnamese:
						return "Kiểm tra truy cập Internet và các dịch vụ Screenpresso bằng cấu hình proxy hiện tại. Thay đổi proxy được áp dụng ngay.";
					case Languages.Korean:
						return "현재 프록시 설정으로 인터넷과 Screenpresso 서비스에 대한 액세스를 확인합니다. 프록시 변경은 즉시 적용됩니다.";
					case Languages.Russian:
						return "Проверяет доступ к Интернету и службам Screenpresso с текущими настройками прокси-сервера. Изменения прокси-сервера применяются сразу.";
					case Languages.Portuguese:
						return "Verifica o acesso à Internet e aos serviços do Screenpresso com a configuração de proxy atual. As alterações ao proxy são aplicadas imediatamente.";
					case Languages.Brazilian:
						return "Verifica o acesso à Internet e aos serviços do Screenpresso usando a configuração de proxy atual. As alterações de proxy são aplicadas imediatamente.";
					case Languages.Japanese:
						return "現在のプロキシ構成を使用して、インターネット アクセスと Screenpresso サービスを確認します。プロキシの変更はすぐに適用されます。";
					case Languages.Arabic:
						// The Arabic literal is an ordinary C# string literal, and the switch
						// returns it unchanged with the embedded Latin product name included.
						return "يتحقق من الوصول إلى الإنترنت وخدمات Screenpresso باستخدام إعدادات الوكيل الحالية. تُطبَّق تغييرات الوكيل فورًا.";
					case Languages.Italian:
						return "Verifica l'accesso a Internet e ai servizi di Screenpresso con la configurazione proxy corrente. Le modifiche al proxy vengono applicate immediatamente.";
					case Languages.Spanish:
						return "Comprueba el acceso a Internet y a los servicios de Screenpresso con la configuración de proxy actual. Los cambios del proxy se aplican de inmediato.";
					case Languages.Chinese:
						return "使用当前代理配置检查 Internet 访问和 Screenpresso 服务。代理更改会立即生效。";
					case Languages.ChineseTrad:
						return "使用目前的 Proxy 設定檢查網際網路存取和 Screenpresso 服務。Proxy 變更會立即套用。";
					case Languages.German:
						return "Prüft den Internetzugang und die Screenpresso-Dienste mit der aktuellen Proxykonfiguration. Proxyänderungen werden sofort übernommen.";
					case Languages.Turkish:
						return "Geçerli ara sunucu yapılandırmasını kullanarak İnternet erişimini ve Screenpresso hizmetlerini denetler. Ara sunucu değişiklikleri hemen uygulanır.";
					case Languages.Georgian:
						return "ამოწმებს ინტერნეტთან და Screenpresso-ს სერვისებთან წვდომას პროქსის მიმდინარე კონფიგურაციით. პროქსის ცვლილებები დაუყოვნებლივ გამოიყენება.";
					case Languages.Ukrainian:
						return "Перевіряє доступ до Інтернету та служб Screenpresso з поточними налаштуваннями проксі-сервера. Зміни проксі-сервера застосовуються одразу.";
					case Languages.Polish:
						return "Sprawdza dostęp do Internetu i usług Screenpresso przy bieżącej konfiguracji serwera proxy. Zmiany serwera proxy są stosowane natychmiast.";
					case Languages.Danish:
						return "Kontrollerer internetadgang og Screenpresso-tjenester med den aktuelle proxykonfiguration. Proxyændringer anvendes med det samme.";
					case Languages.Hungarian:
						return "Ellenőrzi az internet-hozzáférést és a Screenpresso-szolgáltatásokat az aktuális proxykonfigurációval. A proxy módosításai azonnal érvénybe lépnek.";
					case Languages.Dutch:
						return "Controleert de internettoegang en de Screenpresso-services met de huidige proxyconfiguratie. Proxywijzigingen worden direct toegepast.";
					case Languages.Swedish:
						return "Kontrollerar internetåtkomst och Screenpresso-tjänster med den aktuella proxykonfigurationen. Proxyändringar tillämpas direkt.";
					case Languages.Czech:
						return "Ověří přístup k internetu a ke službám Screenpresso s aktuální konfigurací proxy. Změny proxy se použijí okamžitě.";
					case Languages.Norwegian:
						return "Kontrollerer Internett-tilgang og Screenpresso-tjenester med gjeldende proxykonfigurasjon. Proxyendringer tas i bruk umiddelbart.";
				}
			}
		}

		/// <summary>
		/// Label for restarting the connection tests. It sits with ConnectionStop,
		/// ConnectionRunning and ConnectionStopped below, but each is an independent property and
		/// nothing here links their texts.
		/// </summary>
		public static string ConnectionRun
		{
			get
			{
				// With lang equal to Languages.German this returns "Tests erneut ausführen". With
				// a value that has no label below it returns "Run tests again".
				switch (lang)
				{
					default:
						return "Run tests again";
					case Languages.French:
						return "Relancer les tests";
					case Languages.Vietnamese:
						return "Chạy lại kiểm tra";
					case Languages.Korean:
						return "테스트 다시 실행";
					case Languages.Russian:
						return "Повторить проверку";
					case Languages.Portuguese:
						return "Executar os testes novamente";
					case Languages.Brazilian:
						return "Executar os testes novamente";
					case Languages.Japanese:
						return "テストを再実行";
					case Languages.Arabic:
						return "إعادة تشغيل الاختبارات";
					case Languages.Italian:
						return "Esegui di nuovo i test";
					case Languages.Spanish:
						return "Volver a ejecutar las pruebas";
					case Languages.Chinese:
						return "重新运行测试";
					case Languages.ChineseTrad:
						return "重新執行測試";
					case Languages.German:
						return "Tests erneut ausführen";
					case Languages.Turkish:
						return "Testleri yeniden çalıştır";
					case Languages.Georgian:
						return "ტესტების ხელახლა გაშვება";
					case Languages.Ukrainian:
						return "Повторити перевірку";
					case Languages.Polish:
						return "Uruchom testy ponownie";
					case Languages.Danish:
						return "Kør test igen";
					case Languages.Hungarian:
						return "Tesztek újbóli futtatása";
					case Languages.Dutch:
						return "Tests opnieuw uitvoeren";
					case Languages.Swedish:
						return "Kör testerna igen";
					case Languages.Czech:
						return "Spustit testy znovu";
					case Languages.Norwegian:
						return "Kjør testene på nytt";
				}
			}
		}

		/// <summary>
		/// Text for halting the tests, with the same switch shape and no state kept between reads.
		/// </summary>
		public static string ConnectionStop
		{
			get
			{
				switch (lang)
				{
					default:
						// Default branch: English "Stop tests" for any lang value without its own
						// label.
						return "Stop tests";
					case Languages.French:
						return "Arrêter les tests";
					case Languages.Vietnamese:
						return "Dừng kiểm tra";
					case Languages.Korean:
						return "테스트 중지";
					case Languages.Russian:
						return "Остановить проверку";
					case Languages.Portuguese:
						return "Parar os testes";
					case Languages.Brazilian:
						return "Parar os testes";
					case Languages.Japanese:
						return "テストを停止";
					case Languages.Arabic:
						return "إيقاف الاختبارات";
					case Languages.Italian:
						return "Interrompi i test";
					case Languages.Spanish:
						return "Detener las pruebas";
					case Languages.Chinese:
						return "停止测试";
					case Languages.ChineseTrad:
						return "停止測試";
					case Languages.German:
						return "Tests beenden";
					case Languages.Turkish:
						return "Testleri durdur";
					case Languages.Georgian:
						return "ტესტების შეჩერება";
					case Languages.Ukrainian:
						return "Зупинити перевірку";
					case Languages.Polish:
						return "Zatrzymaj testy";
					case Languages.Danish:
						return "Stop test";
					case Languages.Hungarian:
						return "Tesztek leállítása";
					case Languages.Dutch:
						return "Tests stoppen";
					case Languages.Swedish:
						return "Stoppa testerna";
					case Languages.Czech:
						return "Zastavit testy";
					case Languages.Norwegian:
						return "Stopp testene";
				}
			}
		}

		/// <summary>
		/// Progress text. With ConnectionDiagnosticsTitle, this is one of the two properties in
		/// this group whose variants all end in the ellipsis character.
		/// </summary>
		public static string ConnectionRunning
		{
			get
			{
				switch (lang)
				{
					default:
						return "Running tests…";
					case Languages.French:
						return "Tests en cours…";
					case Languages.Vietnamese:
						return "Đang kiểm tra…";
					case Languages.Korean:
						return "테스트 중…";
					case Languages.Russian:
						return "Выполняется проверка…";
					case Languages.Portuguese:
						return "A executar os testes…";
					case Languages.Brazilian:
						return "Executando testes…";
					case Languages.Japanese:
						return "テストを実行しています…";
					case Languages.Arabic:
						return "جارٍ تشغيل الاختبارات…";
					case Languages.Italian:
						return "Esecuzione dei test…";
					case Languages.Spanish:
						return "Ejecutando pruebas…";
					case Languages.Chinese:
						return "正在运行测试…";
					case Languages.ChineseTrad:
						return "正在執行測試…";
					case Languages.German:
						return "Tests werden ausgeführt…";
					case Languages.Turkish:
						return "Testler çalıştırılıyor…";
					case Languages.Georgian:
						return "მიმდინარეობს ტესტირება…";
					case Languages.Ukrainian:
						return "Виконується перевірка…";
					case Languages.Polish:
						return "Trwa wykonywanie testów…";
					case Languages.Danish:
						return "Kører test…";
					case Languages.Hungarian:
						return "Tesztek futtatása…";
					case Languages.Dutch:
						return "Tests worden uitgevoerd…";
					case Languages.Swedish:
						return "Testerna körs…";
					case Languages.Czech:
						return "Probíhají testy…";
					case Languages.Norwegian:
						return "Kjører testene…";
				}
			}
		}

		/// <summary>
		/// Status text shown after the tests are halted. Unlike ConnectionRunning, each variant
		/// ends in a sentence terminator: a period, or "。" for the Japanese and both Chinese
		/// variants.
		/// </summary>
		public static string ConnectionStopped
		{
			get
			{
				switch (lang)
				{
					default:
						return "Tests stopped.";
					case Languages.French:
						return "Tests arrêtés.";
					case Languages.Vietnamese:
						return "Đã dừng kiểm tra.";
					case Languages.Korean:
						return "테스트가 중지되었습니다.";
					case Languages.Russian:
						return "Проверка остановлена.";
					case Languages.Portuguese:
						return "Testes parados.";
					case Languages.Brazilian:
						return "Testes interrompidos.";
					case Languages.Japanese:
						return "テストを停止しました。";
					case Languages.Arabic:
						return "تم إيقاف الاختبارات.";
					case Languages.Italian:
						return "Test interrotti.";
					case Languages.Spanish:
						return "Pruebas detenidas.";
					case Languages.Chinese:
						return "测试已停止。";
					case Languages.ChineseTrad:
						return "測試已停止。";
					case Languages.German:
						return "Tests beendet.";
					case Languages.Turkish:
						return "Testler durduruldu.";
					case Languages.Georgian:
						return "ტესტირება შეჩერდა.";
					case Languages.Ukrainian:
						return "Перевірку зупинено.";
					case Languages.Polish:
						return "Testy zatrzymane.";
					case Languages.Danish:
						// Danish and Norwegian again share a literal, "Testene er stoppet.", while
						// keeping separate cases.
						return "Testene er stoppet.";
					case Languages.Hungarian:
						return "A tesztek leálltak.";
					case Languages.Dutch:
						return "Tests gestopt.";
					case Languages.Swedish:
						return "Testerna har stoppats.";
					case Languages.Czech:
						return "Testy byly zastaveny.";
					case Languages.Norwegian:
						return "Testene er stoppet.";
				}
			}
		}

		/// <summary>
		/// Success message. Every variant is a full sentence with closing punctuation, contains the
		/// untranslated product name and has no format placeholders, so no formatting step is
		/// applied to it here.
		/// </summary>
		public static string ConnectionPassed
		{
			get
			{
				switch (lang)
				{
					default:
						// English fallback, reached for any lang value without a label below.
						return "Internet and Screenpresso services are reachable.";
					case Languages.French:
						return "Internet et les services Screenpresso sont accessibles.";
					case Languages.Vietnamese:
						return "Có thể truy cập Internet và các dịch vụ Screenpresso.";
					case Languages.Korean:
						return "인터넷과 Screenpresso 서비스에 연결할 수 있습니다.";
					case Languages.Russian:
						return "Интернет и службы Screenpresso доступны.";
					case Languages.Portuguese:
						return "A Internet e os serviços do Screenpresso estão acessíveis.";
					case Languages.Brazilian:
						return "A Internet e os serviços do Screenpresso estão acessíveis.";
					case Languages.Japanese:
						return "インターネットと Screenpresso サービスに接続できます。";
					case Languages.Arabic:
						return "يمكن الوصول إلى الإنترنت وخدمات Screenpresso.";
					case Languages.Italian:
						return "Internet e i servizi di Screenpresso sono raggiungibili.";
					case Languages.Spanish:
						return "Internet y los servicios de Screenpresso están accesibles.";
					case Languages.Chinese:
						return "可以访问 Internet 和 Screenpresso 服务。";
					case Languages.ChineseTrad:
						return "可以連線到網際網路和 Screenpresso 服務。";
					case Languages.German:
						return "Internet und Screenpresso-Dienste sind erreichbar.";
					case Languages.Turkish:
						return "İnternet'e ve Screenpresso hizmetlerine erişilebiliyor.";
					case Languages.Georgian:
						return "ინტერნეტი და Screenpresso-ს სერვისები ხელმისაწვდომია.";
					case Languages.Ukrainian:
						return "Інтернет і служби Screenpresso доступні.";
					case Languages.Polish:
						return "Internet i usługi Screenpresso są osiągalne.";
					case Languages.Danish:
						return "Internettet og Screenpresso-tjenesterne kan nås.";
					case Languages.Hungarian:
						return "Az internet és a Screenpresso-szolgáltatások elérhetők.";
					case Languages.Dutch:
						return "Internet en de Screenpresso-services zijn bereikbaar.";
					case Languages.Swedish:
						return "Internet och Screenpresso-tjänsterna kan nås.";
					case Languages.Czech:
						return "Internet a služby Screenpresso jsou dostupné.";
					// Norwegian is the last label in every switch here. Placing a new language
					// after it keeps the order the same across properties, but the order has no
					// effect on which branch is chosen.
					case Languages.Norwegian:
						return "Internett og Screenpresso-tjenestene kan nås.";
				}
			}
		}
	}
}
