/*
 * Supplies the localized display text for installation-related settings: the start-with-Windows
 * option, the registry policy labels, and the labels that name how the program was installed
 * (Store, App Installer, manually installed MSIX, portable or installed EXE). Every property is a
 * read-only getter that switches on the class's static lang value each time it is read and returns
 * a string literal. Nothing is cached, so a change to lang shows up on the very next read, with no
 * refresh call needed. Any lang value that has no case of its own falls through to the default
 * English text. The properties do not depend on one another, and they can be read in any order.
 */
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Label for the option that starts the program with Windows. The word Windows stays
		/// untranslated in every language, so only the surrounding phrase varies.
		/// </summary>
		public static string InstallStartWithWindows
		{
			get
			{
				// lang is read fresh on each access. A caller that stores the returned string
				// keeps the old language after lang changes, and must read the property again to
				// get the new text.
				switch (lang)
				{
				case Languages.Spanish:
					return "Iniciar con Windows";
				case Languages.Chinese:
					return "随 Windows 启动";
				case Languages.ChineseTrad:
					return "隨 Windows 啟動";
				case Languages.German:
					return "Mit Windows starten";
				case Languages.Turkish:
					return "Windows ile başlat";
				case Languages.Georgian:
					return "Windows-თან ერთად გაშვება";
				case Languages.Russian:
					return "Запуск вместе с Windows";
				case Languages.Portuguese:
					return "Iniciar com o Windows";
				// Brazilian has its own case even though its text here matches Portuguese. That
				// lets the two languages differ in other properties, as they do in
				// InstallRegistryPolicies, without changing how the switch is built.
				case Languages.Brazilian:
					return "Iniciar com o Windows";
				case Languages.Japanese:
					return "Windows と同時に起動";
				case Languages.Arabic:
					return "البدء مع Windows";
				case Languages.Italian:
					return "Avvia con Windows";
				case Languages.Ukrainian:
					return "Запуск разом із Windows";
				case Languages.Polish:
					return "Uruchamiaj z systemem Windows";
				case Languages.Danish:
					return "Start med Windows";
				case Languages.Hungarian:
					return "Indítás a Windowszal";
				case Languages.Dutch:
					return "Starten met Windows";
				case Languages.Swedish:
					return "Starta med Windows";
				case Languages.Vietnamese:
					return "Khởi động cùng Windows";
				case Languages.Czech:
					return "Spouštět se systémem Windows";
				// Norwegian returns the same text as Danish here. The two cases stay separate so
				// that either one can be edited on its own.
				case Languages.Norwegian:
					return "Start med Windows";
				case Languages.Korean:
					return "Windows 시작 시 실행";
				case Languages.French:
					return "Démarrage avec Windows";
				// Reached for any lang value not listed above. For example, a lang value with no
				// case gives "Start with Windows".
				default:
					return "Start with Windows";
				}
			}
		}

		/// <summary>
		/// Heading for the registry policy settings. It is paired with InstallRegistryPoliciesInfo,
		/// which supplies the explanatory line, and with InstallPolicyNotConfigured, which is the
		/// placeholder for an unset value.
		/// </summary>
		public static string InstallRegistryPolicies
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "Directivas del Registro";
				case Languages.Chinese:
					return "注册表策略";
				case Languages.ChineseTrad:
					return "登錄原則";
				case Languages.German:
					return "Registrierungsrichtlinien";
				case Languages.Turkish:
					return "Kayıt defteri ilkeleri";
				case Languages.Georgian:
					return "რეესტრის პოლიტიკები";
				case Languages.Russian:
					return "Политики реестра";
				// Portuguese and Brazilian differ in this property ("registo" against "Registro").
				// This is why the two languages keep distinct cases throughout the file.
				case Languages.Portuguese:
					return "Políticas do registo";
				case Languages.Brazilian:
					return "Políticas do Registro";
				case Languages.Japanese:
					return "レジストリ ポリシー";
				case Languages.Arabic:
					return "نُهج السجل";
				case Languages.Italian:
					return "Criteri del Registro di sistema";
				case Languages.Ukrainian:
					return "Політики реєстру";
				case Languages.Polish:
					return "Zasady rejestru";
				case Languages.Danish:
					return "Registreringsdatabasepolitikker";
				case Languages.Hungarian:
					return "Beállításjegyzék-házirendek";
				case Languages.Dutch:
					return "Registerbeleid";
				case Languages.Swedish:
					return "Registerprinciper";
				case Languages.Vietnamese:
					return "Chính sách Registry";
				case Languages.Czech:
					return "Zásady registru";
				case Languages.Norwegian:
					return "Registerpolicyer";
				case Languages.Korean:
					return "레지스트리 정책";
				case Languages.French:
					return "Stratégies du registre";
				// Fallback for every lang value without a case. It gives "Registry policies".
				default:
					return "Registry policies";
				}
			}
		}

		/// <summary>
		/// Explanatory sentence shown with the registry policy values. It says the values come from
		/// the 64-bit registry. This getter only returns that sentence and reads nothing from the
		/// registry itself.
		/// </summary>
		public static string InstallRegistryPoliciesInfo
		{
			get
			{
				// Every branch returns a full sentence that ends with the language's own full
				// stop, so callers should not add punctuation. For example, Chinese ends with "。"
				// rather than ".".
				switch (lang)
				{
				case Languages.Spanish:
					return "Valores actuales almacenados en el Registro de 64 bits.";
				case Languages.Chinese:
					return "存储在 64 位注册表中的当前值。";
				case Languages.ChineseTrad:
					return "儲存在 64 位元登錄中的目前值。";
				case Languages.German:
					return "Aktuelle Werte in der 64-Bit-Registrierung.";
				case Languages.Turkish:
					return "64 bit kayıt defterinde depolanan geçerli değerler.";
				case Languages.Georgian:
					return "64-ბიტიან რეესტრში შენახული მიმდინარე მნიშვნელობები.";
				case Languages.Russian:
					return "Текущие значения, хранящиеся в 64-разрядном реестре.";
				case Languages.Portuguese:
					return "Valores atuais armazenados no registo de 64 bits.";
				case Languages.Brazilian:
					return "Valores atuais armazenados no Registro de 64 bits.";
				case Languages.Japanese:
					return "64 ビット レジストリに格納されている現在の値。";
				case Languages.Arabic:
					return "القيم الحالية المخزنة في السجل 64 بت.";
				case Languages.Italian:
					return "Valori correnti archiviati nel Registro di sistema a 64 bit.";
				case Languages.Ukrainian:
					return "Поточні значення, що зберігаються в 64-розрядному реєстрі.";
				case Languages.Polish:
					return "Bieżące wartości zapisane w 64-bitowym rejestrze.";
				case Languages.Danish:
					return "Aktuelle værdier, der er gemt i 64-bit-registreringsdatabasen.";
				case Languages.Hungarian:
					return "A 64 bites beállításjegyzékben tárolt aktuális értékek.";
				case Languages.Dutch:
					return "Huidige waarden die zijn opgeslagen in het 64-bits register.";
				case Languages.Swedish:
					return "Aktuella värden som lagras i 64-bitarsregistret.";
				case Languages.Vietnamese:
					return "Giá trị hiện tại được lưu trong Registry 64 bit.";
				case Languages.Czech:
					return "Aktuální hodnoty uložené v 64bitovém registru.";
				case Languages.Norwegian:
					return "Gjeldende verdier lagret i 64-biters registeret.";
				case Languages.Korean:
					return "64비트 레지스트리에 저장된 현재 값입니다.";
				case Languages.French:
					return "Valeurs actuelles enregistrées dans le registre 64 bits.";
				// Default English sentence for lang values that have no case above.
				default:
					return "Current values stored in the 64-bit registry.";
				}
			}
		}

		/// <summary>
		/// Placeholder for a policy that has no value. Every translation already includes its
		/// enclosing parentheses, so a caller that places it next to a policy name must not wrap it
		/// again.
		/// </summary>
		public static string InstallPolicyNotConfigured
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "(no configurada)";
				case Languages.Chinese:
					return "(未配置)";
				case Languages.ChineseTrad:
					return "(未設定)";
				case Languages.German:
					return "(nicht konfiguriert)";
				case Languages.Turkish:
					return "(yapılandırılmadı)";
				case Languages.Georgian:
					return "(არ არის კონფიგურირებული)";
				case Languages.Russian:
					return "(не задано)";
				case Languages.Portuguese:
					return "(não configurada)";
				case Languages.Brazilian:
					return "(não configurada)";
				case Languages.Japanese:
					return "(未構成)";
				case Languages.Arabic:
					return "(غير مكوّن)";
				case Languages.Italian:
					return "(non configurato)";
				case Languages.Ukrainian:
					return "(не налаштовано)";
				case Languages.Polish:
					return "(nie skonfigurowano)";
				case Languages.Danish:
					return "(ikke konfigureret)";
				case Languages.Hungarian:
					return "(nincs konfigurálva)";
				case Languages.Dutch:
					return "(niet geconfigureerd)";
				case Languages.Swedish:
					return "(inte konfigurerad)";
				case Languages.Vietnamese:
					return "(chưa cấu hình)";
				case Languages.Czech:
					return "(nenakonfigurováno)";
				case Languages.Norwegian:
					return "(ikke konfigurert)";
				case Languages.Korean:
					return "(구성되지 않음)";
				case Languages.French:
					return "(non configuré)";
				// Fallback placeholder. It gives "(not configured)", with the parentheses
				// included.
				default:
					return "(not configured)";
				}
			}
		}

		/// <summary>
		/// Returns the same literal for every language. There is no switch here, so lang is never
		/// read and the store name stays identical in all languages.
		/// </summary>
		public static string InstallTypeStore
		{
			get
			{
				return "Microsoft Store";
			}
		}

		/// <summary>
		/// Label for an installation made through App Installer. The words "App Installer" and
		/// "MSIX" stay untranslated in every case, and only the bundle wording inside the
		/// parentheses varies.
		/// </summary>
		public static string InstallTypeAppInstaller
		{
			get
			{
				// Case order here differs from the other properties, with Spanish listed last.
				// That has no effect, because each case label is a distinct constant and the
				// switch picks its match by value, not by position.
				switch (lang)
				{
				case Languages.Chinese:
					return "App Installer (MSIX 捆绑包)";
				case Languages.ChineseTrad:
					return "App Installer (MSIX 套件組合)";
				case Languages.German:
					return "App Installer (MSIX-Bundle)";
				case Languages.Turkish:
					return "App Installer (MSIX paketi)";
				case Languages.Georgian:
					return "App Installer (MSIX ნაკრები)";
				case Languages.Russian:
					return "App Installer (пакет MSIX)";
				case Languages.Portuguese:
					return "App Installer (pacote MSIX)";
				case Languages.Brazilian:
					return "App Installer (pacote MSIX)";
				case Languages.Japanese:
					return "App Installer (MSIX バンドル)";
				case Languages.Arabic:
					return "App Installer (حزمة MSIX)";
				case Languages.Italian:
					return "App Installer (bundle MSIX)";
				case Languages.Ukrainian:
					return "App Installer (пакет MSIX)";
				case Languages.Polish:
					return "App Installer (pakiet MSIX)";
				case Languages.Danish:
					return "App Installer (MSIX-pakke)";
				case Languages.Hungarian:
					return "App Installer (MSIX-csomag)";
				case Languages.Dutch:
					return "App Installer (MSIX-bundel)";
				case Languages.Swedish:
					return "App Installer (MSIX-paket)";
				case Languages.Vietnamese:
					return "App Installer (gói MSIX)";
				case Languages.Czech:
					return "App Installer (sada MSIX)";
				case Languages.Norwegian:
					return "App Installer (MSIX-pakke)";
				// The Korean text has no space before the opening parenthesis, unlike the other
				// languages. The literal is returned exactly as written.
				case Languages.Korean:
					return "App Installer(MSIX 번들)";
				case Languages.Spanish:
					return "App Installer (paquete MSIX)";
				// No French case appears in this switch, so French falls through to this branch.
				// For example, lang set to Languages.French gives "App Installer (MSIX bundle)",
				// whereas InstallTypeAppInstallerPreview does return a French string.
				default:
					return "App Installer (MSIX bundle)";
				}
			}
		}

		/// <summary>
		/// Variant of InstallTypeAppInstaller for the preview channel. Each text is the App
		/// Installer label followed by the channel wording, with the bundle note in parentheses at
		/// the end.
		/// </summary>
		public static string InstallTypeAppInstallerPreview
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "App Installer, canal de vista previa (paquete MSIX)";
				// The Chinese texts use a full-width comma after "App Installer", and the Arabic
				// text uses the Arabic comma. The punctuation is part of the literal, so callers
				// get it exactly as written.
				case Languages.Chinese:
					return "App Installer，预览通道 (MSIX 捆绑包)";
				case Languages.ChineseTrad:
					return "App Installer，預覽通道 (MSIX 套件組合)";
				case Languages.German:
					return "App Installer, Vorschaukanal (MSIX-Bundle)";
				case Languages.Turkish:
					return "App Installer, önizleme kanalı (MSIX paketi)";
				case Languages.Georgian:
					return "App Installer, წინასწარი ვერსიების არხი (MSIX ნაკრები)";
				case Languages.Russian:
					return "App Installer, канал предварительных версий (пакет MSIX)";
				case Languages.Portuguese:
					return "App Installer, canal de pré-visualização (pacote MSIX)";
				case Languages.Brazilian:
					return "App Installer, canal de visualização (pacote MSIX)";
				case Languages.Japanese:
					return "App Installer、プレビュー チャネル (MSIX バンドル)";
				case Languages.Arabic:
					return "App Installer، قناة المعاينة (حزمة MSIX)";
				case Languages.Italian:
					return "App Installer, canale di anteprima (bundle MSIX)";
				case Languages.Ukrainian:
					return "App Installer, канал попередніх версій (пакет MSIX)";
				case Languages.Polish:
					return "App Installer, kanał wersji zapoznawczych (pakiet MSIX)";
				case Languages.Danish:
					return "App Installer, prøvekanal (MSIX-pakke)";
				case Languages.Hungarian:
					return "App Installer, előzetes csatorna (MSIX-csomag)";
				case Languages.Dutch:
					return "App Installer, previewkanaal (MSIX-bundel)";
				case Languages.Swedish:
					return "App Installer, förhandsversionskanal (MSIX-paket)";
				case Languages.Vietnamese:
					return "App Installer, kênh xem trước (gói MSIX)";
				case Languages.Czech:
					return "App Installer, kanál verzí Preview (sada MSIX)";
				case Languages.Norwegian:
					return "App Installer, forhåndsversjonskanal (MSIX-pakke)";
				case Languages.Korean:
					return "App Installer, 미리 보기 채널(MSIX 번들)";
				case Languages.French:
					return "App Installer, canal préversion (MSIX bundle)";
				// Fallback for every lang value without a case. It gives "App Installer, preview
				// channel (MSIX bundle)".
				default:
					return "App Installer, preview channel (MSIX bundle)";
				}
			}
		}

		/// <summary>
		/// Label for an MSIX bundle that was installed by hand rather than through App Installer or
		/// the Store.
		/// </summary>
		public static string InstallTypeMsix
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "Paquete MSIX instalado manualmente";
				case Languages.Chinese:
					return "手动安装的 MSIX 捆绑包";
				case Languages.ChineseTrad:
					return "手動安裝的 MSIX 套件組合";
				case Languages.German:
					return "Manuell installiertes MSIX-Bundle";
				case Languages.Turkish:
					return "El ile yüklenen MSIX paketi";
				case Languages.Georgian:
					return "ხელით დაყენებული MSIX ნაკრები";
				case Languages.Russian:
					return "Пакет MSIX, установленный вручную";
				case Languages.Portuguese:
					return "Pacote MSIX instalado manualmente";
				case Languages.Brazilian:
					return "Pacote MSIX instalado manualmente";
				case Languages.Japanese:
					return "手動でインストールされた MSIX バンドル";
				case Languages.Arabic:
					return "حزمة MSIX مثبتة يدويًا";
				case Languages.Italian:
					return "Bundle MSIX installato manualmente";
				case Languages.Ukrainian:
					return "Пакет MSIX, інстальований вручну";
				case Languages.Polish:
					return "Pakiet MSIX zainstalowany ręcznie";
				case Languages.Danish:
					return "MSIX-pakke installeret manuelt";
				case Languages.Hungarian:
					return "Manuálisan telepített MSIX-csomag";
				case Languages.Dutch:
					return "Handmatig geïnstalleerde MSIX-bundel";
				case Languages.Swedish:
					return "MSIX-paket installerat manuellt";
				case Languages.Vietnamese:
					return "Gói MSIX được cài thủ công";
				case Languages.Czech:
					return "Ručně nainstalovaná sada MSIX";
				case Languages.Norwegian:
					return "MSIX-pakke installert manuelt";
				case Languages.Korean:
					return "수동으로 설치한 MSIX 번들";
				case Languages.French:
					return "MSIX bundle installé manuellement";
				// Default English text for lang values that have no case above.
				default:
					return "MSIX bundle installed manually";
				}
			}
		}

		/// <summary>
		/// Label for an MSIX bundle whose App Installer link could not be read. The parenthetical
		/// text in each language carries that detail, so this label can be told apart from
		/// InstallTypeMsix and InstallTypeAppInstaller when they are shown side by side.
		/// </summary>
		public static string InstallTypeMsixUnknown
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "Paquete MSIX (no se puede leer el vínculo de App Installer)";
				case Languages.Chinese:
					return "MSIX 捆绑包 (无法读取 App Installer 链接)";
				case Languages.ChineseTrad:
					return "MSIX 套件組合 (無法讀取 App Installer 連結)";
				case Languages.German:
					return "MSIX-Bundle (App Installer-Link nicht lesbar)";
				case Languages.Turkish:
					return "MSIX paketi (App Installer bağlantısı okunamıyor)";
				case Languages.Georgian:
					return "MSIX ნაკრები (App Installer-ის ბმული ვერ იკითხება)";
				case Languages.Russian:
					return "Пакет MSIX (не удается прочитать ссылку App Installer)";
				case Languages.Portuguese:
					return "Pacote MSIX (ligação do App Installer ilegível)";
				case Languages.Brazilian:
					return "Pacote MSIX (link do App Installer ilegível)";
				case Languages.Japanese:
					return "MSIX バンドル (App Installer のリンクを読み取れません)";
				case Languages.Arabic:
					return "حزمة MSIX (تعذرت قراءة ارتباط App Installer)";
				case Languages.Italian:
					return "Bundle MSIX (collegamento App Installer illeggibile)";
				case Languages.Ukrainian:
					return "Пакет MSIX (не вдається прочитати посилання App Installer)";
				case Languages.Polish:
					return "Pakiet MSIX (nie można odczytać łącza App Installer)";
				case Languages.Danish:
					return "MSIX-pakke (App Installer-link kan ikke læses)";
				case Languages.Hungarian:
					return "MSIX-csomag (az App Installer-hivatkozás nem olvasható)";
				case Languages.Dutch:
					return "MSIX-bundel (App Installer-koppeling onleesbaar)";
				case Languages.Swedish:
					return "MSIX-paket (App Installer-länken kan inte läsas)";
				case Languages.Vietnamese:
					return "Gói MSIX (không đọc được liên kết App Installer)";
				case Languages.Czech:
					return "Sada MSIX (odkaz App Installer nelze přečíst)";
				case Languages.Norwegian:
					return "MSIX-pakke (App Installer-koblingen kan ikke leses)";
				case Languages.Korean:
					return "MSIX 번들(App Installer 링크를 읽을 수 없음)";
				case Languages.French:
					return "MSIX bundle (lien App Installer illisible)";
				// Fallback for every lang value without a case. It gives "MSIX bundle (App
				// Installer link unreadable)".
				default:
					return "MSIX bundle (App Installer link unreadable)";
				}
			}
		}

		/// <summary>
		/// Label for the portable EXE build. As in InstallTypeAppInstaller, Spanish comes last in
		/// the switch and there is no French case.
		/// </summary>
		public static string InstallTypeExePortable
		{
			get
			{
				switch (lang)
				{
				case Languages.Chinese:
					return "便携版 EXE";
				case Languages.ChineseTrad:
					return "可攜式 EXE";
				case Languages.German:
					return "Portable EXE";
				case Languages.Turkish:
					return "Taşınabilir EXE";
				case Languages.Georgian:
					return "პორტატული EXE";
				case Languages.Russian:
					return "Портативная версия EXE";
				case Languages.Portuguese:
					return "EXE portátil";
				case Languages.Brazilian:
					return "EXE portátil";
				case Languages.Japanese:
					return "ポータブル版 EXE";
				case Languages.Arabic:
					return "EXE محمول";
				case Languages.Italian:
					return "EXE portatile";
				case Languages.Ukrainian:
					return "Портативна версія EXE";
				case Languages.Polish:
					return "Przenośny plik EXE";
				case Languages.Danish:
					return "Bærbar EXE";
				case Languages.Hungarian:
					return "Hordozható EXE";
				case Languages.Dutch:
					return "Draagbare EXE";
				case Languages.Swedish:
					return "Portabel EXE";
				case Languages.Vietnamese:
					return "EXE di động";
				case Languages.Czech:
					return "Přenosný EXE";
				case Languages.Norwegian:
					return "Bærbar EXE";
				case Languages.Korean:
					return "포터블 EXE";
				case Languages.Spanish:
					return "EXE portátil";
				// French and every other lang value without a case reach this branch. For example,
				// Languages.French gives "EXE portable".
				default:
					return "EXE portable";
				}
			}
		}

		/// <summary>
		/// Label for the installed EXE build. It pairs with InstallTypeExePortable, and every case
		/// here, French included, gives text that differs from its portable counterpart.
		/// </summary>
		public static string InstallTypeExeInstalled
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "EXE instalado";
				case Languages.Chinese:
					return "已安装的 EXE";
				case Languages.ChineseTrad:
					return "已安裝的 EXE";
				case Languages.German:
					return "Installierte EXE";
				case Languages.Turkish:
					return "Yüklü EXE";
				case Languages.Georgian:
					return "დაყენებული EXE";
				case Languages.Russian:
					return "Установленная версия EXE";
				case Languages.Portuguese:
					return "EXE instalado";
				case Languages.Brazilian:
					return "EXE instalado";
				case Languages.Japanese:
					return "インストール版 EXE";
				case Languages.Arabic:
					return "EXE مثبت";
				case Languages.Italian:
					return "EXE installato";
				case Languages.Ukrainian:
					return "Інстальована версія EXE";
				case Languages.Polish:
					return "Zainstalowany plik EXE";
				case Languages.Danish:
					return "Installeret EXE";
				case Languages.Hungarian:
					return "Telepített EXE";
				case Languages.Dutch:
					return "Geïnstalleerde EXE";
				case Languages.Swedish:
					return "Installerad EXE";
				case Languages.Vietnamese:
					return "EXE đã cài đặt";
				case Languages.Czech:
					return "Nainstalovaný EXE";
				case Languages.Norwegian:
					return "Installert EXE";
				case Languages.Korean:
					return "설치된 EXE";
				case Languages.French:
					return "EXE installé";
				// Fallback for every lang value without a case. It gives "EXE installed".
				default:
					return "EXE installed";
				}
			}
		}
	}
}
