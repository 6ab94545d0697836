/*
 * Supplies user-interface text in the language chosen by the shared static value lang, through
 * read-only static string properties. Each getter switches on lang at the moment it is read and
 * returns a string literal. Nothing is cached, so a change to lang shows up on the next read of
 * any property. Any Languages value without its own case in a given switch goes to the default
 * branch and gets the English text, so each property can cover a different set of languages.
 * Callers that keep a returned string hold text in the language that was current when they read
 * it.
 */
namespace QuateTia.Screenpresso
{
	/// <summary>
	/// Resources
	/// </summary>
	public static partial class Resources2
	{
		/// <summary>
		/// Returns the word for anonymous in the current language. This switch has 20 named cases
		/// and no Ukrainian case, so with lang set to Ukrainian the getter returns the English
		/// default "Anonymous".
		/// </summary>
		public static string Anonymous
		{
			get
			{
				// lang is read again on every access. For example, a read with lang at French
				// returns "Anonyme", and after lang is switched to German the next read returns
				// "Anonym" with no other step needed.
				switch (lang)
				{
					case Languages.Spanish:
						return "Anónimo";
					case Languages.French:
						return "Anonyme";
					case Languages.Dutch:
						return "Anoniem";
					case Languages.Korean:
						return "익명";
					case Languages.Polish:
						return "Anonimowo";
					case Languages.Brazilian:
						return "Anônimo";
					case Languages.Italian:
						return "Anonimo";
					// Danish, German, Swedish and Norwegian all return "Anonym", each from its own
					// case. Editing one of these literals changes only that language and leaves
					// the other three as they are.
					case Languages.Danish:
						return "Anonym";
					case Languages.Arabic:
						return "مجهول";
					case Languages.ChineseTrad:
						// Traditional Chinese and Japanese return the same characters, also from
						// separate cases, so each can be changed without affecting the other.
						return "匿名";
					case Languages.German:
						return "Anonym";
					case Languages.Japanese:
						return "匿名";
					case Languages.Russian:
						return "Анонимный";
					case Languages.Turkish:
						return "Anonim";
					case Languages.Vietnamese:
						return "Ẩn danh";
					case Languages.Hungarian:
						return "Névtelen";
					case Languages.Czech:
						return "Anonymní";
					case Languages.Georgian:
						return "ანონიმური";
					case Languages.Swedish:
						return "Anonym";
					case Languages.Norwegian:
						return "Anonym";
					// Reached for English and for every Languages value with no case above,
					// Ukrainian included.
					default:
						return "Anonymous";
				}
			}
		}
		/// <summary>
		/// Unlike Anonymous, this switch has a Ukrainian case, so Ukrainian users get translated
		/// text here rather than the English default.
		/// </summary>
		public static string YouShouldCheckTheseSoftwareSettings
		{
			get
			{
				// Because a C# switch on an enum matches by value, the order of these cases does
				// not affect the result. Only the value of lang decides which literal comes back.
				switch (lang)
				{
					case Languages.Spanish:
						return "Debe verificar estas configuraciones del software:";
					case Languages.ChineseTrad:
						return "您應該檢查該軟體的設置:";
					case Languages.German:
						return "Sie sollten diese Programmeinstellungen überprüfen.";
					case Languages.Turkish:
						return "Bu yazılımın ayarlarını kontrol etmelisiniz:";
					case Languages.Georgian:
						return "შეამოწმეთ პროგრამის ეს პარამეტრები:";
					case Languages.Russian:
						return "Вам надо проверить эти настройки программы";
					case Languages.Brazilian:
						return "Você deve verificar estas configurações do software:";
					case Languages.Japanese:
						return "次のソフトウェアの設定を確認してください:";
					case Languages.Arabic:
						return "يجب عليك تفقد الاعدادات التالية:";
					case Languages.Italian:
						return "Devi controlla queste impostazioni del programma:";
					case Languages.Ukrainian:
						return "Ви повинні перевірити ці параметри програми:";
					case Languages.Polish:
						return "Powinieneś sprawdzić te ustawienia oprogramowwania";
					case Languages.Vietnamese:
						return "Bạn nên kiểm tra cài đặt của các phần mềm sau:";
					case Languages.Korean:
						return "다음 소프트웨어의 설정을 확인하세요:";
					case Languages.Danish:
						return "Kontrollér disse programindstillinger :";
					case Languages.Hungarian:
						return "Ajánlott átnézni a következő szoftverbeállításokat:";
					case Languages.French:
						return "Vous devriez vérifier les paramètres de ces logiciels:";
					case Languages.Dutch:
						return "Controleer deze software-instellingen:";
					case Languages.Czech:
						return "Měli byste zkontrolovat nastavení těchto programů:";
					case Languages.Swedish:
						return "Du bör kontrollera dessa programinställningar:";
					case Languages.Norwegian:
						return "Du bør sjekke disse programvareinnstillingene:";
					// English text, also returned for any Languages value that has no case in this
					// switch.
					default:
						return "You should check these software settings:";
				}
			}
		}
		/// <summary>
		/// Returns a composite format string rather than finished text. {0} must be filled by the
		/// caller, for example with string.Format, before display. If the string is shown
		/// unformatted, the braces appear literally. Every branch contains exactly one {0}, so a
		/// single format argument works for every language.
		/// </summary>
		public static string OSettingsWillNowOpenToAllowYouChangeHotkeys
		{
			get
			{
				// Worked example with the default branch:
				// string.Format(OSettingsWillNowOpenToAllowYouChangeHotkeys, "X") yields "X
				// settings will now open to allow you change hotkeys.". The same call under
				// Spanish puts "X" after "La configuración de".
				switch (lang)
				{
					case Languages.Spanish:
						return "La configuración de {0} se abrirá para permitirle cambiar las teclas de acceso rápido.";
					case Languages.ChineseTrad:
						return "現在將打開 {0} 的參數, 將允許您修改快捷方式.";
					case Languages.German:
						return "Die Einstellungen von {0} werden sich nun öffnen, um die Tastenkombinationen zu ändern. ";
					case Languages.Turkish:
						return "{0} ayarları, kısayol tuşlarını değiştirmenize izin vermek için şimdi açılacaktır.";
					case Languages.Georgian:
						return "გაიხსნება {0}-ს პარამეტრები სადაც შეგიძლიათ შეცვალოთ ცხელი კლავიშები.";
					case Languages.Russian:
						return "{0} настройки сейчас откроются, чтобы Вы могли изменить горячие клавиши";
					case Languages.Brazilian:
						return "As configurações do {0} serão abertas agora para permitir que você modifique as teclas de atalho.";
					case Languages.Japanese:
						return "{0} の設定が開き、ホットキーを変更できるようになりました。";
					case Languages.Arabic:
						return "{0} تم تغيير الاعدادات للسماح بتغيير مفاتيح التشغيل الرئيسية.";
					case Languages.Italian:
						return "Verranno ora aperte le impostazioni di {0} per permetterti di scegliere le scorciatoie da tastiera.";
					case Languages.Ukrainian:
						return "Зараз відкриються налаштування {0}, де Ви можете змінили гарячі клавіші.";
					case Languages.Polish:
						return "Teraz otworzą się ustawienia {0} w których będziesz mógł zmienić przypisanie klawiszy";
					case Languages.Vietnamese:
						return "Cài đặt {0} sẽ mở để bạn thay đổi phím tắt.";
					case Languages.Korean:
						return "단축키를 변경할 수 있도록 {0} 설정을 엽니다.";
					case Languages.Danish:
						// The Danish text attaches "s" directly after the placeholder. Formatting
						// with "X" therefore gives "Xs indstillinger åbner nu…", so the argument
						// should be a bare name with no trailing punctuation.
						return "{0}s indstillinger åbner nu, så du kan tilpasse dine genveje.";
					case Languages.Hungarian:
						return "A(z) {0} beállítás most megnyílik, hogy lehetővé tegye a gyorsgombok módosítását.";
					case Languages.French:
						return "Les paramètres de {0} vont maintenant s'ouvrir pour vous permettre de modifier les raccourcis.";
					case Languages.Dutch:
						return "Met {0} worden de instellingen geopend om de snelkoppelingen te wijzigen.";
					case Languages.Czech:
						return "Nastavení pro {0} se nyní otevře abyste mohli změnit klávesové zkratky.";
					case Languages.Swedish:
						return "{0} inställningarna öppnas nu för att du kan ändra snabbtangenter.";
					case Languages.Norwegian:
						return "{0} innstillingene vil nå åpne slik at du kan endre hurtigtaster.";
					// No translation contains a literal brace other than the placeholder, so
					// string.Format accepts each one as it stands. Adding a literal brace to any
					// of them would mean doubling it.
					default:
						return "{0} settings will now open to allow you change hotkeys.";
				}
			}
		}
		/// <summary>
		/// Returns a short action label. None of these translations contains an ampersand, unlike
		/// RecoveringTool and WorkOffline below.
		/// </summary>
		public static string RemoveLineBreaks
		{
			get
			{
				// Same 21 named cases as the hotkey message above. Anything else falls through to
				// the English default.
				switch (lang)
				{
					case Languages.Spanish:
						return "Quitar saltos de línea";
					case Languages.ChineseTrad:
						return "刪除換行符";
					case Languages.German:
						return "Zeilenumbrüche entfernen";
					case Languages.Turkish:
						return "Satır sonlarını kaldır";
					case Languages.Georgian:
						return "გამყოფი ხაზის მოცილება";
					case Languages.Russian:
						return "Удалить разрывы строк";
					case Languages.Brazilian:
						return "Remover quebras de linha";
					case Languages.Japanese:
						return "改行を削除";
					case Languages.Arabic:
						return "ازل فواصل الاسطر";
					case Languages.Italian:
						return "Rimuove interruzioni di linea";
					case Languages.Ukrainian:
						return "Вилучити розриви";
					case Languages.Polish:
						return "Usuń podział wierszy";
					case Languages.Vietnamese:
						return "Xóa ngắt dòng";
					case Languages.Korean:
						return "줄 바꿈 제거";
					case Languages.Danish:
						return "Fjern linieskift";
					case Languages.Hungarian:
						return "Sortörések eltávolítása";
					case Languages.French:
						return "Supprime les retours à la ligne";
					case Languages.Dutch:
						return "Verwijder de regeleinden";
					case Languages.Czech:
						return "Odstranit konce řádků";
					case Languages.Swedish:
						return "Ta bort radbrytningar";
					case Languages.Norwegian:
						return "Fjern linjeskift";
					default:
						return "Remove line breaks";
				}
			}
		}
		/// <summary>
		/// Returns a label in which '&amp;' comes right before a letter. Where a control treats
		/// '&amp;' as an access-key marker, as Windows Forms menus and labels do by default, that
		/// letter is underlined and the '&amp;' is not shown. The default "Recovering t&amp;ool"
		/// marks the first o. The Traditional Chinese, Japanese, Danish, Dutch and Swedish texts
		/// contain no '&amp;' and so define no key.
		/// </summary>
		public static string RecoveringTool
		{
			get
			{
				// Each language places its own marker. For example, French "&Outil de
				// récupération" marks O, and Polish "Narz&ędzie odzyskiwania" marks ę.
				switch (lang)
				{
					case Languages.Spanish:
						return "H&erramienta de recuperación";
					case Languages.ChineseTrad:
						return "恢復工具";
					case Languages.German:
						return "Wiederherstellungs&werkzeug";
					case Languages.Turkish:
						return "Kurtarma a&racı";
					case Languages.Georgian:
						return "აღმდგენი ხელ&საწყო";
					case Languages.Russian:
						return "Инструмент восстано&вления";
					case Languages.Brazilian:
						return "Ferramenta de recuperaçã&o";
					case Languages.Japanese:
						return "復元ツール";
					case Languages.Arabic:
						return "ادوات الا&سترداد";
					case Languages.Italian:
						return "Strumenti di &recupero";
					case Languages.Ukrainian:
						return "&Засіб відновлення";
					case Languages.Polish:
						return "Narz&ędzie odzyskiwania";
					case Languages.Vietnamese:
						// Vietnamese and Korean add "(&O)" after the text. This keeps O as the
						// access key, as in the default, even though the visible words contain no
						// plain o.
						return "Công cụ khôi phục (&O)";
					case Languages.Korean:
						return "복구 도구(&O)";
					case Languages.Danish:
						return "Gendannelse";
					case Languages.Hungarian:
						return "Helyreállító esz&köz";
					case Languages.French:
						return "&Outil de récupération";
					case Languages.Dutch:
						return "Herstel gereedschap";
					case Languages.Czech:
						return "Nástroj pro &obnovení";
					case Languages.Swedish:
						return "Återställ verktyg";
					case Languages.Norwegian:
						return "Gjen&oppretter verktøy";
					default:
						return "Recovering t&ool";
				}
			}
		}
		/// <summary>
		/// Returns only the message text. This property does not detect or report any paste
		/// failure; a caller decides when to show it.
		/// </summary>
		public static string FailedToPaste
		{
			get
			{
				// All 21 named cases are present, so only values outside them reach "Failed to
				// paste.".
				switch (lang)
				{
					case Languages.Spanish:
						return "No se pudo pegar.";
					case Languages.ChineseTrad:
						return "貼上失敗.";
					case Languages.German:
						return "Einfügen fehlgeschlagen.";
					case Languages.Turkish:
						return "Yapıştırma başarısız.";
					case Languages.Georgian:
						return "ჩასმა არ მოხერხდა.";
					case Languages.Russian:
						return "Не удалось вставить.";
					case Languages.Brazilian:
						return "Falha ao colar.";
					case Languages.Japanese:
						return "貼り付けできませんでした。";
					case Languages.Arabic:
						return "فشل في اللصق.";
					case Languages.Italian:
						return "Impossibile incollare.";
					case Languages.Ukrainian:
						return "Не вдалось вставити.";
					case Languages.Polish:
						return "Błąd wklejania";
					case Languages.Vietnamese:
						return "Không thể dán.";
					case Languages.Korean:
						return "붙여넣지 못했습니다.";
					case Languages.Danish:
						return "Indsæt fejlede.";
					case Languages.Hungarian:
						return "Nem sikerült beilleszteni.";
					case Languages.French:
						return "Echec du collage.";
					case Languages.Dutch:
						return "Plakken mislukt";
					case Languages.Czech:
						return "Vložení se nezdařilo.";
					case Languages.Swedish:
						return "Misslyckades med att klistra in.";
					case Languages.Norwegian:
						return "Kunne ikke lime inn.";
					default:
						return "Failed to paste.";
				}
			}
		}
		/// <summary>
		/// Returns a label with a per-language access-key marker, as in RecoveringTool. The
		/// Spanish, Japanese, Danish, Dutch and Swedish texts have no '&amp;'. Traditional Chinese
		/// puts '&amp;' first, so the first character is the key.
		/// </summary>
		public static string WorkOffline
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Trabajar sin conexión";
					case Languages.ChineseTrad:
						return "&離線工作";
					case Languages.German:
						return "Offline &arbeiten";
					case Languages.Turkish:
						return "Çevrimdışı ça&lışma";
					case Languages.Georgian:
						return "უინტ&ერნეტოდ მუშაობა";
					case Languages.Russian:
						return "Рабо&тать в оффлайне";
					case Languages.Brazilian:
						return "Trabalhar &offline";
					case Languages.Japanese:
						return "オフライン作業";
					case Languages.Arabic:
						return "العمل &دون اتصال";
					case Languages.Italian:
						return "Lavora &offline";
					case Languages.Ukrainian:
						return "Автономна &робота";
					case Languages.Polish:
						return "Pr&acuj offline";
					case Languages.Vietnamese:
						return "Làm việc ng&oại tuyến";
					case Languages.Korean:
						// Korean again adds "(&O)" after the text so the key stays O, matching the
						// default "W&ork offline".
						return "오프라인으로 작업(&O)";
					case Languages.Danish:
						return "Arbejd offline";
					case Languages.Hungarian:
						return "Of&fline munka";
					case Languages.French:
						return "Travailler h&ors ligne";
					case Languages.Dutch:
						return "Offline werken";
					case Languages.Czech:
						return "Pracovat &offline";
					case Languages.Swedish:
						return "Arbeta offline.";
					case Languages.Norwegian:
						return "J&obb frakoblet.";
					default:
						return "W&ork offline";
				}
			}
		}
		/// <summary>
		/// Every branch returns only the single sentence that automatic updates are on by default.
		/// The text mentions no button, hotfix or beta build. Danish and Ukrainian have no case in
		/// this switch, so both get the English sentence.
		/// </summary>
		public static string AutomaticUpdatesAreEnabledByDefaultUseThisButtonOnlyOnSupportRequestsToGetHotfixesAndBetaVersion
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Las actualizaciones automáticas están activadas por defecto.";
					// French sits second here but later in the other switches. Since enum cases
					// match by value, this placement changes nothing.
					case Languages.French:
						return "La mise à jour automatique est active par défaut.";
					case Languages.ChineseTrad:
						return "默認情況下啟用自動更新.";
					case Languages.German:
						return "Automatische Updates sind standardmäßig aktiviert.";
					case Languages.Turkish:
						return "Otomatik güncellemeler varsayılan olarak aktif.";
					case Languages.Georgian:
						return "ავტომატური განახლება სტანდარტულად ჩართულია.";
					case Languages.Russian:
						return "Автоматическое обновление включено по умолчанию.";
					case Languages.Brazilian:
						return "Atualizações automáticas são ativadas por padrão.";
					case Languages.Japanese:
						return "自動アップデートが有効です。";
					case Languages.Arabic:
						return "يتم تمكين التحديثات التلقائية بشكل افتراضي.";
					case Languages.Italian:
						return "Gli aggiornamenti automatici sono attivi di default.";
					case Languages.Polish:
						return "Aktualizacje automatyczne są włączone domyślnie.";
					case Languages.Vietnamese:
						return "Cập nhật tự động được bật theo mặc định.";
					case Languages.Korean:
						return "자동 업데이트는 기본적으로 켜져 있습니다.";
					case Languages.Hungarian:
						return "Az automatikus frissítések alapértelmezett módon engedélyezettek.";
					case Languages.Dutch:
						return "Automatische updates zijn standaard ingeschakeld.";
					case Languages.Czech:
						return "Automatické aktualizace jsou defaultně zapnuté.";
					case Languages.Swedish:
						return "Automatiska uppdateringar är aktiverade som standard.";
					case Languages.Norwegian:
						return "Automatiske oppdateringer er aktivert som standard.";
					// Also returned for Danish and Ukrainian, the two listed languages without
					// their own case in this property.
					default:
						return "Automatic updates are enabled by default.";
				}
			}
		}
		/// <summary>
		/// Returns label text only. Reading it creates nothing and has no side effect beyond
		/// reading lang.
		/// </summary>
		public static string CreateArchive
		{
			get
			{
				// Has 21 named cases. Any Languages value beyond them gets "Create archive".
				switch (lang)
				{
					case Languages.Spanish:
						return "Crear archivo";
					case Languages.ChineseTrad:
						return "創建檔案";
					case Languages.German:
						return "Archiv erstellen";
					case Languages.Turkish:
						return "Arşiv oluştur";
					case Languages.Georgian:
						return "არქივის შექმნა";
					case Languages.Russian:
						return "Создать архив";
					case Languages.Brazilian:
						return "Criar arquivo";
					case Languages.Japanese:
						return "アーカイブ作成";
					case Languages.Arabic:
						return "انشاء ارشيف";
					case Languages.Italian:
						return "Crea archivio";
					case Languages.Ukrainian:
						return "Створити архів";
					case Languages.Polish:
						return "Utwórz archiwum";
					case Languages.Vietnamese:
						return "Tạo tệp nén";
					case Languages.Korean:
						return "압축 파일 만들기";
					case Languages.Danish:
						return "Opret arkiv";
					case Languages.Hungarian:
						return "Archívum létrehozása";
					case Languages.French:
						return "Créer une archive";
					case Languages.Dutch:
						return "Maak een archief";
					case Languages.Czech:
						return "Vytvořit archiv";
					case Languages.Swedish:
						return "Skapa arkiv";
					case Languages.Norwegian:
						return "Opprett arkiv";
					default:
						return "Create archive";
				}
			}
		}
		/// <summary>
		/// Returns the label for merging videos. The requirement text in the next property is read
		/// separately, and each read consults lang on its own, so the two agree in language only if
		/// lang does not change between the reads.
		/// </summary>
		public static string MergeVideos
		{
			get
			{
				// Same 21 named cases as the requirement sentence below. Both properties fall back
				// to English for the same values.
				switch (lang)
				{
					case Languages.Spanish:
						return "Combinar videos";
					case Languages.ChineseTrad:
						return "合併影片";
					case Languages.German:
						return "Videos zusammenfügen";
					case Languages.Turkish:
						return "Video birleştirme";
					case Languages.Georgian:
						return "ვიდეოების შეერთება";
					case Languages.Russian:
						return "Слияние видео";
					case Languages.Brazilian:
						return "Juntar vídeos";
					case Languages.Japanese:
						return "動画の結合";
					case Languages.Arabic:
						return "دمج فيديوهات";
					case Languages.Italian:
						return "Unisci video";
					case Languages.Ukrainian:
						return "Об’єднати відео";
					case Languages.Polish:
						return "Połącz pliki wideo";
					case Languages.Vietnamese:
						return "Ghép video";
					case Languages.Korean:
						return "동영상 병합";
					case Languages.Danish:
						return "Flet videoer";
					case Languages.Hungarian:
						return "Videók összeolvasztása";
					case Languages.French:
						return "Fusionner les vidéos";
					case Languages.Dutch:
						return "Video's samenvoegen";
					case Languages.Czech:
						return "Spojit videa";
					case Languages.Swedish:
						return "Slå samman videos";
					case Languages.Norwegian:
						return "Slå sammen videoer";
					default:
						return "Merge videos";
				}
			}
		}
		/// <summary>
		/// Returns a statement of the merge requirement only. This getter checks no resolution or
		/// codec; it yields text for a caller to show.
		/// </summary>
		public static string AllVideosMustHaveSameResolutionAndBeEncodedUsingSameCodec
		{
			get
			{
				// Has 21 named cases, the same set as MergeVideos. A lang value outside them
				// returns the English sentence from the default branch.
				switch (lang)
				{
					case Languages.Spanish:
						return "Todos los videos deben tener la misma resolución y ser codificados usando el mismo códec.";
					case Languages.ChineseTrad:
						return "所有視頻必須具有相同的分辨率並使用相同的編解碼器進行編碼.";
					case Languages.German:
						return "Alle Videos müssen dieselbe Auflösung haben und mit dem gleichen Video-Codec komprimiert sein.";
					case Languages.Turkish:
						return "Tüm videoların çözünürlüğe aynı olmalı ve aynı codec bileşeni kullanılarak kodlanmış olmalıdır.";
					case Languages.Georgian:
						return "ყველა ვიდეო უნდა იყოს ერთი გაფართოების და კოდირებული იყოს ერთი კოდეკით.";
					case Languages.Russian:
						return "Все видео должны иметь одинаковое разрешение и быть закодированы с использованием одного и того же кодека.";
					case Languages.Brazilian:
						return "Todos os vídeos devem ter a mesma resolução e devem ter sido codificados usando o mesmo codec.";
					case Languages.Japanese:
						return "すべてのビデオが同じ解像度であり、同じコーデックでエンコードされている必要があります。";
					case Languages.Arabic:
						return "جميع الفيديوهات يجب ان يكون لها نفس الدقة و الترميز.";
					case Languages.Italian:
						return "Tutti i video devono avere la stessa risoluzione e codificate usando lo stesso codec.";
					case Languages.Ukrainian:
						return "Всі відео-файли повинні мати однакову роздільну здатність та кодовано з використанням однакового кодеку.";
					case Languages.Polish:
						return "Wszystkie pliki wideo muszą mieć tą samą rozdzielczość i być enkodowane przy użyciu tego samego kodeka";
					case Languages.Vietnamese:
						return "Tất cả video phải có cùng độ phân giải và được mã hóa bằng cùng một codec.";
					case Languages.Korean:
						return "모든 동영상의 해상도와 인코딩 코덱이 같아야 합니다.";
					case Languages.Danish:
						return "Alle videoer skal have samme opløsning og bruge samme codec";
					case Languages.Hungarian:
						return "Az összes videónak megegyező felbontással és használt kodekkel kell rendelkeznie.";
					case Languages.French:
						return "Toutes les vidéos doivent avoir la même résolution et être encodées avec le même codec.";
					case Languages.Dutch:
						return "Alle video's moeten dezelfde resolutie hebben en gecodeerd worden met dezelfde codec";
					case Languages.Czech:
						return "Všechna videa musí mít stejné rozlišení a být zakódována pomocí stejného kodeku.";
					case Languages.Swedish:
						return "Alla videoklipp måste ha samma upplösning och kodas med samma codec.";
					case Languages.Norwegian:
						return "Alle videoer må ha samme oppløsning og være kodet med samme kodek.";
					default:
						// English sentence, returned for English and for any value with no case
						// above.
						return "All videos must have same resolution and be encoded using same codec.";
				}
			}
		}
	}
}
