/*
 * Supplies localized user-interface text as read-only static string properties on the partial
 * class Resources2. Each getter switches on the shared lang value and returns the literal for the
 * matching Languages member. When no case matches, it falls back to an English literal. Nothing is
 * cached or computed, so every read reflects lang at that moment, and a change to lang shows on
 * the next read with no call order to follow. Some texts carry a {0} composite-format placeholder
 * or an ampersand marker, and the getters return these untouched for the caller to handle.
 */
namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Returns the anonymous label for the current lang. This switch has no Ukrainian case, so
		/// when lang is Ukrainian the switch is left without a match and the English fallback below
		/// is returned. The same happens for any Languages value not listed here.
		/// </summary>
		public static string Anonymous
		{
			get
			{
				// lang is read once on each access. The switch has no default label, so a value
				// with no case leaves the switch and reaches the return statement after it.
				switch(lang)
				{
					case Languages.Arabic:
						return "مجهول";
					case Languages.ChineseTrad:
						return "匿名";
					case Languages.Czech:
						return "Anonymní";
					case Languages.Danish:
						return "Anonym";
					case Languages.Dutch:
						return "Anoniem";
					case Languages.French:
						return "Anonyme";
					case Languages.Georgian:
						return "ანონიმური";
					case Languages.German:
						return "Anonym";
					case Languages.Hungarian:
						return "Névtelen";
					case Languages.Italian:
						return "Anonimo";
					case Languages.Japanese:
						// Japanese and ChineseTrad currently return the same characters, but they
						// are separate cases, so either one can be edited without changing the
						// other.
						return "匿名";
					case Languages.Korean:
						return "익명";
					case Languages.Norwegian:
						return "Anonym";
					case Languages.Polish:
						return "Anonimowo";
					case Languages.Brazilian:
						return "Anônimo";
					case Languages.Russian:
						return "Анонимный";
					case Languages.Spanish:
						return "Anónimo";
					case Languages.Swedish:
						return "Anonym";
					case Languages.Turkish:
						return "Anonim";
					case Languages.Vietnamese:
						return "Ẩn danh";
				}
				
				// English fallback, reached for Ukrainian and for any other lang value with no
				// case above.
				return "Anonymous";
			}
		}
		
		/// <summary>
		/// Returns a lead-in line for text the caller shows after it. The English fallback and most
		/// cases end with a colon, but the German case ends with a period and the Polish and
		/// Russian cases have no closing mark. Any caller that joins more text onto this string
		/// therefore gets different punctuation depending on lang.
		/// </summary>
		public static string YouShouldCheckTheseSoftwareSettings
		{
			get
			{
				// Unlike Anonymous, this switch has a Ukrainian case, making 21 cases in all.
				switch(lang)
				{
					case Languages.Arabic:
						return "يجب عليك تفقد الاعدادات التالية:";
					case Languages.ChineseTrad:
						return "您應該檢查該軟體的設置:";
					case Languages.Czech:
						return "Měli byste zkontrolovat nastavení těchto programů:";
					case Languages.Danish:
						return "Kontrollér disse programindstillinger :";
					case Languages.Dutch:
						return "Controleer deze software-instellingen:";
					case Languages.French:
						return "Vous devriez vérifier les paramètres de ces logiciels:";
					case Languages.Georgian:
						return "შეამოწმეთ პროგრამის ეს პარამეტრები:";
					case Languages.German:
						return "Sie sollten diese Programmeinstellungen überprüfen.";
					case Languages.Hungarian:
						return "Ajánlott átnézni a következő szoftverbeállításokat:";
					case Languages.Italian:
						return "Devi controlla queste impostazioni del programma:";
					case Languages.Japanese:
						return "次のソフトウェアの設定を確認してください:";
					case Languages.Korean:
						return "다음 소프트웨어의 설정을 확인하세요:";
					case Languages.Norwegian:
						return "Du bør sjekke disse programvareinnstillingene:";
					case Languages.Polish:
						return "Powinieneś sprawdzić te ustawienia oprogramowwania";
					case Languages.Brazilian:
						return "Você deve verificar estas configurações do software:";
					case Languages.Russian:
						return "Вам надо проверить эти настройки программы";
					case Languages.Spanish:
						return "Debe verificar estas configuraciones del software:";
					case Languages.Swedish:
						return "Du bör kontrollera dessa programinställningar:";
					case Languages.Turkish:
						return "Bu yazılımın ayarlarını kontrol etmelisiniz:";
					case Languages.Ukrainian:
						return "Ви повинні перевірити ці параметри програми:";
					case Languages.Vietnamese:
						return "Bạn nên kiểm tra cài đặt của các phần mềm sau:";
				}
				
				// English fallback, used only when lang matches none of the 21 cases above.
				return "You should check these software settings:";
			}
		}
		
		/// <summary>
		/// Returns an unformatted composite-format string. The caller must fill {0}, for example
		/// with string.Format. Every case and the fallback contain {0} exactly once, so one
		/// argument works for any lang. The placeholder sits at different points: at the start in
		/// English, Norwegian and Swedish, and mid-sentence in French or Spanish. Formatting the
		/// English fallback with "X" gives "X settings will now open to allow you change hotkeys.".
		/// Calling string.Format with no argument throws FormatException, because index 0 has
		/// nothing to bind to.
		/// </summary>
		public static string OSettingsWillNowOpenToAllowYouChangeHotkeys
		{
			get
			{
				switch(lang)
				{
					case Languages.Arabic:
						return "{0} تم تغيير الاعدادات للسماح بتغيير مفاتيح التشغيل الرئيسية.";
					case Languages.ChineseTrad:
						return "現在將打開 {0} 的參數, 將允許您修改快捷方式.";
					case Languages.Czech:
						return "Nastavení pro {0} se nyní otevře abyste mohli změnit klávesové zkratky.";
					case Languages.Danish:
						// The Danish text puts the letter s directly after {0}, so the substituted
						// value gets an s attached with no space. Formatting with "X" yields "Xs
						// indstillinger ...".
						return "{0}s indstillinger åbner nu, så du kan tilpasse dine genveje.";
					case Languages.Dutch:
						return "Met {0} worden de instellingen geopend om de snelkoppelingen te wijzigen.";
					case Languages.French:
						return "Les paramètres de {0} vont maintenant s'ouvrir pour vous permettre de modifier les raccourcis.";
					case Languages.Georgian:
						// The Georgian text attaches a suffix to {0} with a hyphen, so the
						// substituted value is followed by that suffix.
						return "გაიხსნება {0}-ს პარამეტრები სადაც შეგიძლიათ შეცვალოთ ცხელი კლავიშები.";
					case Languages.German:
						return "Die Einstellungen von {0} werden sich nun öffnen, um die Tastenkombinationen zu ändern. ";
					case Languages.Hungarian:
						return "A(z) {0} beállítás most megnyílik, hogy lehetővé tegye a gyorsgombok módosítását.";
					case Languages.Italian:
						return "Verranno ora aperte le impostazioni di {0} per permetterti di scegliere le scorciatoie da tastiera.";
					case Languages.Japanese:
						return "{0} の設定が開き、ホットキーを変更できるようになりました。";
					case Languages.Korean:
						return "단축키를 변경할 수 있도록 {0} 설정을 엽니다.";
					case Languages.Norwegian:
						return "{0} innstillingene vil nå åpne slik at du kan endre hurtigtaster.";
					case Languages.Polish:
						return "Teraz otworzą się ustawienia {0} w których będziesz mógł zmienić przypisanie klawiszy";
					case Languages.Brazilian:
						return "As configurações do {0} serão abertas agora para permitir que você modifique as teclas de atalho.";
					case Languages.Russian:
						return "{0} настройки сейчас откроются, чтобы Вы могли изменить горячие клавиши";
					case Languages.Spanish:
						return "La configuración de {0} se abrirá para permitirle cambiar las teclas de acceso rápido.";
					case Languages.Swedish:
						return "{0} inställningarna öppnas nu för att du kan ändra snabbtangenter.";
					case Languages.Turkish:
						return "{0} ayarları, kısayol tuşlarını değiştirmenize izin vermek için şimdi açılacaktır.";
					case Languages.Ukrainian:
						return "Зараз відкриються налаштування {0}, де Ви можете змінили гарячі клавіші.";
					case Languages.Vietnamese:
						return "Cài đặt {0} sẽ mở để bạn thay đổi phím tắt.";
				}
				
				// English fallback. It keeps the same single {0}, so callers format it the same
				// way as the localized cases.
				return "{0} settings will now open to allow you change hotkeys.";
			}
		}
		
		/// <summary>
		/// Returns a short action label with no placeholder and no ampersand marker, so callers can
		/// use it directly without formatting.
		/// </summary>
		public static string RemoveLineBreaks
		{
			get
			{
				switch(lang)
				{
					// The Arabic and other cases are plain literals. Changing one affects only the
					// lang value it belongs to.
					case Languages.Arabic:
						return "ازل فواصل الاسطر";
					case Languages.ChineseTrad:
						return "刪除換行符";
					case Languages.Czech:
						return "Odstranit konce řádků";
					case Languages.Danish:
						return "Fjern linieskift";
					case Languages.Dutch:
						return "Verwijder de regeleinden";
					case Languages.French:
						return "Supprime les retours à la ligne";
					case Languages.Georgian:
						return "გამყოფი ხაზის მოცილება";
					case Languages.German:
						return "Zeilenumbrüche entfernen";
					case Languages.Hungarian:
						return "Sortörések eltávolítása";
					case Languages.Italian:
						return "Rimuove interruzioni di linea";
					case Languages.Japanese:
						return "改行を削除";
					case Languages.Korean:
						return "줄 바꿈 제거";
					case Languages.Norwegian:
						return "Fjern linjeskift";
					case Languages.Polish:
						return "Usuń podział wierszy";
					case Languages.Brazilian:
						return "Remover quebras de linha";
					case Languages.Russian:
						return "Удалить разрывы строк";
					case Languages.Spanish:
						return "Quitar saltos de línea";
					case Languages.Swedish:
						return "Ta bort radbrytningar";
					case Languages.Turkish:
						return "Satır sonlarını kaldır";
					case Languages.Ukrainian:
						return "Вилучити розриви";
					case Languages.Vietnamese:
						return "Xóa ngắt dòng";
				}
				
				// English fallback for any lang value without a case in the switch above.
				return "Remove line breaks";
			}
		}

		/// <summary>
		/// Most texts here contain one ampersand placed before a chosen letter, and that letter
		/// differs between languages. The ChineseTrad, Danish, Dutch, Japanese and Swedish cases
		/// have no ampersand. The Korean and Vietnamese cases append "(&amp;O)", which matches the
		/// letter the English fallback marks. The getter returns the ampersand unchanged, so how it
		/// is displayed depends on whatever renders the text.
		/// </summary>
		public static string RecoveringTool
		{
			get
			{
				switch(lang)
				{
					case Languages.Arabic:
						return "ادوات الا&سترداد";
					case Languages.ChineseTrad:
						return "恢復工具";
					case Languages.Czech:
						return "Nástroj pro &obnovení";
					case Languages.Danish:
						return "Gendannelse";
					case Languages.Dutch:
						return "Herstel gereedschap";
					case Languages.French:
						return "&Outil de récupération";
					case Languages.Georgian:
						return "აღმდგენი ხელ&საწყო";
					case Languages.German:
						return "Wiederherstellungs&werkzeug";
					case Languages.Hungarian:
						return "Helyreállító esz&köz";
					case Languages.Italian:
						return "Strumenti di &recupero";
					case Languages.Japanese:
						return "復元ツール";
					case Languages.Korean:
						return "복구 도구(&O)";
					case Languages.Norwegian:
						return "Gjen&oppretter verktøy";
					case Languages.Polish:
						return "Narz&ędzie odzyskiwania";
					case Languages.Brazilian:
						return "Ferramenta de recuperaçã&o";
					case Languages.Russian:
						return "Инструмент восстано&вления";
					case Languages.Spanish:
						return "H&erramienta de recuperación";
					case Languages.Swedish:
						return "Återställ verktyg";
					case Languages.Turkish:
						return "Kurtarma a&racı";
					case Languages.Ukrainian:
						return "&Засіб відновлення";
					case Languages.Vietnamese:
						return "Công cụ khôi phục (&O)";
				}
				
				// In the English fallback the ampersand sits before the first o of "tool".
				return "Recovering t&ool";
			}
		}
		
		/// <summary>
		/// Returns a one-line paste failure message. It has no placeholder or marker and covers the
		/// same 21 languages as RemoveLineBreaks.
		/// </summary>
		public static string FailedToPaste
		{
			get
			{
				switch(lang)
				{
					case Languages.Arabic:
						return "فشل في اللصق.";
					case Languages.ChineseTrad:
						return "貼上失敗.";
					case Languages.Czech:
						return "Vložení se nezdařilo.";
					case Languages.Danish:
						return "Indsæt fejlede.";
					case Languages.Dutch:
						return "Plakken mislukt";
					case Languages.French:
						return "Echec du collage.";
					case Languages.Georgian:
						return "ჩასმა არ მოხერხდა.";
					case Languages.German:
						return "Einfügen fehlgeschlagen.";
					case Languages.Hungarian:
						return "Nem sikerült beilleszteni.";
					case Languages.Italian:
						return "Impossibile incollare.";
					case Languages.Japanese:
						return "貼り付けできませんでした。";
					case Languages.Korean:
						return "붙여넣지 못했습니다.";
					case Languages.Norwegian:
						return "Kunne ikke lime inn.";
					case Languages.Polish:
						return "Błąd wklejania";
					case Languages.Brazilian:
						return "Falha ao colar.";
					case Languages.Russian:
						return "Не удалось вставить.";
					case Languages.Spanish:
						return "No se pudo pegar.";
					case Languages.Swedish:
						return "Misslyckades med att klistra in.";
					case Languages.Turkish:
						return "Yapıştırma başarısız.";
					case Languages.Ukrainian:
						return "Не вдалось вставити.";
					case Languages.Vietnamese:
						return "Không thể dán.";
				}
				
				// English fallback for any lang value not covered above.
				return "Failed to paste.";
			}
		}
		
		/// <summary>
		/// Like RecoveringTool, most cases mark one letter with an ampersand. The Danish, Dutch,
		/// Japanese, Spanish and Swedish cases have none, and the Korean case appends "(&amp;O)"
		/// instead of marking a letter inside the word.
		/// </summary>
		public static string WorkOffline
		{
			get
			{
				switch(lang)
				{
					case Languages.Arabic:
						return "العمل &دون اتصال";
					case Languages.ChineseTrad:
						return "&離線工作";
					case Languages.Czech:
						return "Pracovat &offline";
					case Languages.Danish:
						return "Arbejd offline";
					case Languages.Dutch:
						return "Offline werken";
					case Languages.French:
						return "Travailler h&ors ligne";
					case Languages.Georgian:
						return "უინტ&ერნეტოდ მუშაობა";
					case Languages.German:
						return "Offline &arbeiten";
					case Languages.Hungarian:
						return "Of&fline munka";
					case Languages.Italian:
						return "Lavora &offline";
					case Languages.Japanese:
						return "オフライン作業";
					case Languages.Korean:
						return "오프라인으로 작업(&O)";
					case Languages.Norwegian:
						// The Norwegian text, and the Swedish one below, end with a period where
						// the other labels in this property do not. The getter returns them
						// exactly as written.
						return "J&obb frakoblet.";
					case Languages.Polish:
						return "Pr&acuj offline";
					case Languages.Brazilian:
						return "Trabalhar &offline";
					case Languages.Russian:
						return "Рабо&тать в оффлайне";
					case Languages.Spanish:
						return "Trabajar sin conexión";
					case Languages.Swedish:
						return "Arbeta offline.";
					case Languages.Turkish:
						return "Çevrimdışı ça&lışma";
					case Languages.Ukrainian:
						return "Автономна &робота";
					case Languages.Vietnamese:
						return "Làm việc ng&oại tuyến";
				}
				
				// In the English fallback the ampersand precedes the o of "ork".
				return "W&ork offline";
			}
		}
		
		/// <summary>
		/// Despite the long property name, every returned text, including the fallback, only states
		/// that automatic updates are on by default. This switch has 19 cases, with no Danish or
		/// Ukrainian case, so those two values get the English sentence.
		/// </summary>
		public static string AutomaticUpdatesAreEnabledByDefaultUseThisButtonOnlyOnSupportRequestsToGetHotfixesAndBetaVersion
		{
			get
			{
				switch(lang)
				{
					case Languages.Arabic:
						return "يتم تمكين التحديثات التلقائية بشكل افتراضي.";
					case Languages.ChineseTrad:
						return "默認情況下啟用自動更新.";
					case Languages.Czech:
						return "Automatické aktualizace jsou defaultně zapnuté.";
					case Languages.Dutch:
						return "Automatische updates zijn standaard ingeschakeld.";
					case Languages.French:
						return "La mise à jour automatique est active par défaut.";
					case Languages.Georgian:
						return "ავტომატური განახლება სტანდარტულად ჩართულია.";
					case Languages.German:
						return "Automatische Updates sind standardmäßig aktiviert.";
					case Languages.Hungarian:
						return "Az automatikus frissítések alapértelmezett módon engedélyezettek.";
					case Languages.Italian:
						return "Gli aggiornamenti automatici sono attivi di default.";
					case Languages.Japanese:
						return "自動アップデートが有効です。";
					case Languages.Korean:
						return "자동 업데이트는 기본적으로 켜져 있습니다.";
					case Languages.Norwegian:
						return "Automatiske oppdateringer er aktivert som standard.";
					case Languages.Polish:
						return "Aktualizacje automatyczne są włączone domyślnie.";
					case Languages.Brazilian:
						return "Atualizações automáticas são ativadas por padrão.";
					case Languages.Russian:
						return "Автоматическое обновление включено по умолчанию.";
					case Languages.Spanish:
						return "Las actualizaciones automáticas están activadas por defecto.";
					case Languages.Swedish:
						return "Automatiska uppdateringar är aktiverade som standard.";
					case Languages.Turkish:
						return "Otomatik güncellemeler varsayılan olarak aktif.";
					case Languages.Vietnamese:
						return "Cập nhật tự động được bật theo mặc định.";
				}
				
				// English fallback. It is also what Danish and Ukrainian receive, because they
				// have no case in this switch.
				return "Automatic updates are enabled by default.";
			}
		}
		
		/// <summary>
		/// Returns a plain action label with no placeholder or ampersand. It has a case for each of
		/// the 21 languages used in FailedToPaste.
		/// </summary>
		public static string CreateArchive
		{
			get
			{
				switch(lang)
				{
					case Languages.Arabic:
						return "انشاء ارشيف";
					case Languages.ChineseTrad:
						return "創建檔案";
					case Languages.Czech:
						return "Vytvořit archiv";
					case Languages.Danish:
						return "Opret arkiv";
					case Languages.Dutch:
						return "Maak een archief";
					case Languages.French:
						return "Créer une archive";
					case Languages.Georgian:
						return "არქივის შექმნა";
					case Languages.German:
						return "Archiv erstellen";
					case Languages.Hungarian:
						return "Archívum létrehozása";
					case Languages.Italian:
						return "Crea archivio";
					case Languages.Japanese:
						return "アーカイブ作成";
					case Languages.Korean:
						return "압축 파일 만들기";
					case Languages.Norwegian:
						return "Opprett arkiv";
					case Languages.Polish:
						return "Utwórz archiwum";
					case Languages.Brazilian:
						return "Criar arquivo";
					case Languages.Russian:
						return "Создать архив";
					case Languages.Spanish:
						return "Crear archivo";
					case Languages.Swedish:
						return "Skapa arkiv";
					case Languages.Turkish:
						return "Arşiv oluştur";
					case Languages.Ukrainian:
						return "Створити архів";
					case Languages.Vietnamese:
						return "Tạo tệp nén";
				}
				
				// English fallback for any lang value without a case above.
				return "Create archive";
			}
		}
		
		/// <summary>
		/// Returns a plain action label. Its 21 cases match those of CreateArchive, so no listed
		/// language falls back to English here.
		/// </summary>
		public static string MergeVideos
		{
			get
			{
				switch(lang)
				{
					case Languages.Arabic:
						return "دمج فيديوهات";
					case Languages.ChineseTrad:
						return "合併影片";
					case Languages.Czech:
						return "Spojit videa";
					case Languages.Danish:
						return "Flet videoer";
					case Languages.Dutch:
						return "Video's samenvoegen";
					case Languages.French:
						return "Fusionner les vidéos";
					case Languages.Georgian:
						return "ვიდეოების შეერთება";
					case Languages.German:
						return "Videos zusammenfügen";
					case Languages.Hungarian:
						return "Videók összeolvasztása";
					case Languages.Italian:
						return "Unisci video";
					case Languages.Japanese:
						return "動画の結合";
					case Languages.Korean:
						return "동영상 병합";
					case Languages.Norwegian:
						return "Slå sammen videoer";
					case Languages.Polish:
						return "Połącz pliki wideo";
					case Languages.Brazilian:
						return "Juntar vídeos";
					case Languages.Russian:
						return "Слияние видео";
					case Languages.Spanish:
						return "Combinar videos";
					case Languages.Swedish:
						return "Slå samman videos";
					case Languages.Turkish:
						return "Video birleştirme";
					case Languages.Ukrainian:
						return "Об’єднати відео";
					case Languages.Vietnamese:
						return "Ghép video";
				}
				
				// English fallback for any lang value not covered above.
				return "Merge videos";
			}
		}
		
		/// <summary>
		/// Returns only the message text. The getter checks no videos, so any resolution or codec
		/// comparison that the message describes has to be done by the code that shows it. All 21
		/// languages have a case, and a few of them end without a period while the fallback ends
		/// with one.
		/// </summary>
		public static string AllVideosMustHaveSameResolutionAndBeEncodedUsingSameCodec
		{
			get
			{
				switch(lang)
				{
					case Languages.Arabic:
						return "جميع الفيديوهات يجب ان يكون لها نفس الدقة و الترميز.";
					case Languages.ChineseTrad:
						return "所有視頻必須具有相同的分辨率並使用相同的編解碼器進行編碼.";
					case Languages.Czech:
						return "Všechna videa musí mít stejné rozlišení a být zakódována pomocí stejného kodeku.";
					case Languages.Danish:
						return "Alle videoer skal have samme opløsning og bruge samme codec";
					case Languages.Dutch:
						return "Alle video's moeten dezelfde resolutie hebben en gecodeerd worden met dezelfde codec";
					case Languages.French:
						return "Toutes les vidéos doivent avoir la même résolution et être encodées avec le même codec.";
					case Languages.Georgian:
						return "ყველა ვიდეო უნდა იყოს ერთი გაფართოების და კოდირებული იყოს ერთი კოდეკით.";
					case Languages.German:
						return "Alle Videos müssen dieselbe Auflösung haben und mit dem gleichen Video-Codec komprimiert sein.";
					case Languages.Hungarian:
						return "Az összes videónak megegyező felbontással és használt kodekkel kell rendelkeznie.";
					case Languages.Italian:
						return "Tutti i video devono avere la stessa risoluzione e codificate usando lo stesso codec.";
					case Languages.Japanese:
						return "すべてのビデオが同じ解像度であり、同じコーデックでエンコードされている必要があります。";
					case Languages.Korean:
						return "모든 동영상의 해상도와 인코딩 코덱이 같아야 합니다.";
					case Languages.Norwegian:
						return "Alle videoer må ha samme oppløsning og være kodet med samme kodek.";
					case Languages.Polish:
						return "Wszystkie pliki wideo muszą mieć tą samą rozdzielczość i być enkodowane przy użyciu tego samego kodeka";
					case Languages.Brazilian:
						return "Todos os vídeos devem ter a mesma resolução e devem ter sido codificados usando o mesmo codec.";
					case Languages.Russian:
						return "Все видео должны иметь одинаковое разрешение и быть закодированы с использованием одного и того же кодека.";
					case Languages.Spanish:
						return "Todos los videos deben tener la misma resolución y ser codificados usando el mismo códec.";
					case Languages.Swedish:
						return "Alla videoklipp måste ha samma upplösning och kodas med samma codec.";
					case Languages.Turkish:
						return "Tüm videoların çözünürlüğe aynı olmalı ve aynı codec bileşeni kullanılarak kodlanmış olmalıdır.";
					case Languages.Ukrainian:
						return "Всі відео-файли повинні мати однакову роздільну здатність та кодовано з використанням однакового кодеку.";
					case Languages.Vietnamese:
						return "Tất cả video phải có cùng độ phân giải và được mã hóa bằng cùng một codec.";
				}
				
				// English fallback, used when lang matches none of the cases above.
				return "All videos must have same resolution and be encoded using same codec.";
			}
		}
	}
}
