/*
 * Returns the interface text for canvas size, work-area background colour, resize mode, anchoring,
 * value checks, a short public link and a prompt about a file that cannot be deleted. Each entry
 * is a read-only static property whose getter switches on the shared lang value at the moment it
 * is read. The getter returns the string literal for the matching Languages member, and any value
 * without its own case falls to the English default branch. Nothing is cached, so a change to lang
 * shows up on the very next read with nothing to reload or reset. Callers just read a property
 * wherever the text is displayed.
 */
namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		#region Custom entries
		/// <summary>
		/// Caption naming a short public link. The word URL is written as "Url" in some
		/// translations and "URL" in others, and each is returned exactly as written. Callers
		/// should therefore not compare against or search for one fixed spelling.
		/// </summary>
		public static string PublicShortUrl
		{
			// The switch runs again on every read, so the result always follows the current lang.
			// No string is built at run time, because each branch hands back a literal.
			get
			{
				// Only the Languages members listed here have their own text. Any other value
				// lands on the default branch, so an unlisted language quietly shows English
				// instead of failing.
				switch (lang)
				{
					// Each case returns at once, so no break statements are needed and each read
					// yields exactly one string.
					case Languages.Spanish: return "Url pública corta";
					case Languages.Chinese: return "公开短Url";
					case Languages.ChineseTrad: return "公開短Url";
					case Languages.German: return "Öffentliche Kurz-URL";
					case Languages.Turkish: return "Herkese açık kısa URL";
					case Languages.Georgian: return "მოკლე საჯარო მისამართი";
					case Languages.Russian: return "Общедоступный короткий Url";
					case Languages.Portuguese: return "Url curto público";
					case Languages.Brazilian: return "URL curta pública";
					case Languages.Japanese: return "公開短縮URL";
					case Languages.Arabic: return "رابط قصير عام";
					case Languages.Italian: return "URL pubblico breve";
					case Languages.Ukrainian: return "Публічне коротке посилання";
					case Languages.Polish: return "Publiczny krótki odnośnik";
					case Languages.Danish: return "Offentlig kort URL";
					case Languages.Hungarian: return "Nyilvános rövid url";
					case Languages.Dutch: return "Korte openbare URL";
					case Languages.Swedish: return "Offentlig kort URL";
					case Languages.Czech: return "Veřejná krátka URL";
					case Languages.Norwegian: return "Offentlig kort URL";
					// Vietnamese, Korean and French are spread over two lines but behave exactly
					// like the one-line cases above them.
					case Languages.Vietnamese:
						return "URL công khai rút gọn";
					case Languages.Korean:
						return "공개 단축 URL";
					case Languages.French:
						return "Url publique réduite";
					// English fallback used for every language without a case here, which means
					// the getter never returns null.
					default: return "Public short Url";
				}
			}
		}

		/// <summary>
		/// Composite format string for a prompt shown when a file could not be deleted, in which
		/// {0} and {1} are positional placeholders. Callers must pass it through string.Format with
		/// at least two arguments, or formatting throws FormatException. For example, formatting
		/// with "C:\a.png" and "App" gives "Could not delete file", then the path on its own line,
		/// then a blank line and "Please quit all instances of App and delete this file yourself."
		/// </summary>
		public static string CouldNotDeleteFile0PleaseQuitAllInstancesOf1
		{
			get
			{
				// Same lang switch as the other entries. Every branch, the default included, holds
				// both placeholders, so callers can format the result the same way whichever
				// language is active.
				switch (lang)
				{
					// The \n escapes break the text into blocks: the path gets a line of its own,
					// and blank lines separate the request to close instances from the instruction
					// to press OK. A message box displaying this string shows those three parts
					// apart.
					case Languages.Spanish: return "No se puede borrar el archivo\n{0}\n\nPor favor cierre todas las instancias de {1} y borre este archivo.\n\nDespués pulse el botón OK para continuar.\n";      // Spanish
					case Languages.Chinese: return "无法删除文件\n{0}\n\n请退出{1} 中的所有实例并自行将此文件删除.\n\n然后点击OK按钮继续.\n"; // Chinese
					case Languages.ChineseTrad: return "無法刪除檔\n{0}\n\n請退出{1}中的所有實例並自行將此檔案刪除.\n\n然後點擊OK按鈕繼續.\n";
					// German wraps the sentence around {0}, putting the path between "Die Datei"
					// and "konnte nicht gelöscht werden". Because placeholders are positional, the
					// same two arguments land in the right spots whatever the word order.
					case Languages.German: return "Die Datei\n{0}\nkonnte nicht gelöscht werden\n\nBitte beenden Sie alle Instanzen von {1} und löschen die Datei manuell.\n\nKlicken Sie danach auf den OK-Button um fortzufahren.\n";    // German
					case Languages.Turkish: return "{0}\ndosyası silinemedi\n\nLütfen tüm {1} uygulamasından çıkınız ve bu dosyayı kendiniz silin.\n\nDaha sonra devam etmek için TAMAM'a tıklayınız.\n";
					case Languages.Georgian: return "ფაილის წაშლა არ ხერხდება\n{0}\n\nგთხოვთ, დახუროთ {1}-ს ყველა ასლი და წაშალოთ ფაილი ხელით.\n\nშემდეგ გასაგრძელებლად დააჭირეთ ღილაკს 'კარგი'.\n";
					case Languages.Russian: return "Не могу удалить файл\n{0}\n\nПожалуйста, закройте все копии {1} и удалите этот файл вручную.\n\nЗатем нажмите кнопку OK для продолжения.\n";      // Russian
					case Languages.Portuguese: return "Não foi possível apagar o ficheiro\n{0}\n\nPor favor, saia de todas as instâncias de {1} e remova o ficheiro manualmente.\n\nDepois, prima o botão OK para continuar.\n";
					case Languages.Brazilian: return "Não foi possível remover o arquivo\n{0}\n\nPor favor, feche todas as instâncias do {1} e remova este arquivo você mesmo.\n\nEntão clique no botão OK para continuar.\n";
					// The Japanese text uses {1} in two places, so the second argument appears
					// twice in the formatted message. string.Format allows one index to be reused
					// any number of times.
					case Languages.Japanese: return "以下のファイルを削除できませんでした。\n{0}\n\nエラーメッセージ：\n{1}\n\n{1} の全画面を閉じて、手動でファイルを削除してください。\n\n削除後は、OKボタンをクリックしてください。\n";
					case Languages.Arabic: return "لم يتم التمكن من حذف الملف\n{0}\n\nالرجاء اغلاق جميع {1} المشابهة ومن ثم حذف هذا الملف\n\nمن ثم اضغط موافق للاستمرار\n";
					case Languages.Italian: return "Impossibile cancellare il file\n{0}\n\nPer favore chiudi tutte le istanze di {1} e cancella il file manualmente.\n\nQuindi clicca sul bottone OK per continuare\n";
					case Languages.Ukrainian: return "Неможливо видалити файл\n{0}\n\n\n\nБудь ласка, закрийте всі копії {1} та видаліть цей файл власноруч.\n\nПотім натисніть кнопку „Гаразд“ для продовження.\n";
					case Languages.Polish: return "Nie można usunąć pliku\n{0}\n\nProszę zamknąć wszystkie istniejące procesy {1} i usunąć plik ręcznie.\n\nPotem nacisnąć OK aby kontynuować.\n";
					case Languages.Danish: return "Kunne ikke slette filen\n{0}\n\nLuk alle forekomster af {1} og slet filen selv.\n\nKlik derefter OK for at fortsætte\n";
					// Hungarian puts {0} directly after the article "a(z)" and ahead of the word
					// for file. The path therefore shares its line with other words instead of
					// standing alone.
					case Languages.Hungarian: return "Nem lehetséges a(z)\n{0} fájl törlése\n\nKérlek lépj ki a(z) {1} összes példányából és töröld manuálisan ezt a fájlt.\n\nEzután kattints a Rendben gombra a folytatáshoz.\n";
					case Languages.Dutch: return "Kan bestand niet verwijderen\n{0}\n\nSluit alles van {1} en verwijder het bestand handmatig.\n\nKlik daarna op OK om verder te gaan.\n";
					case Languages.Swedish: return "Kunde inte radera filen\n{0}\n\nStäng alla instanser av {1} och ta bort den här filen själv.\n\nVälj sedan OK-knappen för att fortsätta.\n";
					case Languages.Czech: return "Nepodařilo se smazat soubor\n{0}\n\nUkončete všechny instance {1} a smažte soubor manuálně.\n\nPoté klikněte na tlačítko OK a pokračujte.";
					case Languages.Norwegian: return "Kunne ikke slette filen\n{0}\n\nVennligst avslutt alle forekomster av {1} og slett denne filen selv.\n\nKlikk deretter OK-knappen for å fortsette.\n";
					case Languages.Vietnamese:
						return "Không thể xóa tệp\n{0}\n\nVui lòng thoát tất cả phiên bản {1} đang chạy và tự xóa tệp này.\n\nSau đó nhấp OK để tiếp tục.\n";
					case Languages.Korean:
						return "파일을 삭제할 수 없습니다\n{0}\n\n실행 중인 모든 {1}을(를) 종료하고 이 파일을 직접 삭제하세요.\n\n그런 다음 확인 버튼을 클릭하여 계속하세요.\n";
					case Languages.French:
						return "Impossible de supprimer le fichier\n{0}\n\nVeuillez quitter toutes les instances de {1} et supprimer ce fichier vous-même.\n\nCliquez ensuite sur le bouton OK.\n";
					// English fallback ending in a newline, with the same two placeholders in the
					// same order as the translations.
					default: return "Could not delete file\n{0}\n\nPlease quit all instances of {1} and delete this file yourself.\n\nThen click OK button to continue.\n";
				}
			}
		}

		public static string Canvas { get { switch (lang) { case Languages.Spanish: return "L&ienzo"; case Languages.Chinese: return "画布大小"; case Languages.ChineseTrad: return "畫布大小"; case Languages.German: return "Le&inwandgröße"; case Languages.Turkish: return "Tuval Boyutu"; case Languages.Georgian: return "ტილოს ზომა"; case Languages.Russian: return "Размер холста"; case Languages.Portuguese: return "Zona da imagem"; case Languages.Brazilian: return "Tamanho da &tela"; case Languages.Japanese: return "キャンバスサイズ"; case Languages.Arabic: return "حجم الحلبة"; case Languages.Italian: return "Te&la"; case Languages.Ukrainian: return "Розм&ір полотна"; case Languages.Polish: return "Rozm&iar płótna"; case Languages.Danish: return "Lærre&dsstørrelse"; case Languages.Hungarian: return "Vászon &mérete"; case Languages.Dutch: return "Canvas &aanpassen"; case Languages.Swedish: return "Canvas storlek"; case Languages.Czech: return "Vel&ikost plátna"; case Languages.Norwegian: return "Lerret st&ørrelse"; case Languages.Vietnamese: return "Kích thước vùng vẽ (&I)"; case Languages.Korean: return "캔버스 크기(&I)"; case Languages.French: return "Zone de trava&il"; default: return "Canvas S&ize"; } } }

		/// <summary>
		/// Label for the work-area background colour setting. Most entries end with a colon, often
		/// after a space, so a caller placing it beside a colour control needs no punctuation of
		/// its own. Chinese and Arabic have no colon.
		/// </summary>
		public static string CanvasColor { get { switch (lang) { case Languages.Spanish: return "Color de fondo del lienzo :"; case Languages.Chinese: return "工作区背景颜色"; case Languages.ChineseTrad: return "工作區背景顏色"; case Languages.German: return "Hintergrundfarbe des Arbeitsbereichs:"; case Languages.Turkish: return "Çalışma alanı fon rengi :"; case Languages.Georgian: return "სამუშაო არეალის ფონის ფერი :"; case Languages.Russian: return "Цвет фона рабочей области:"; case Languages.Portuguese: return "Cor de fundo da área de trabalho :"; case Languages.Brazilian: return "Cor de fundo da área de trabalho :"; case Languages.Japanese: return "作業領域の背景色："; case Languages.Arabic: return "لون خلفية منطقة العمل"; case Languages.Italian: return "Colore tela :"; case Languages.Ukrainian: return "Колір тла робочої області:"; case Languages.Polish: return "Kolor tła obszaru pracy :"; case Languages.Danish: return "Arbejdsområdets baggrundsfarve :"; case Languages.Hungarian: return "Munkaterület hátterének színe :"; case Languages.Dutch: return "Werk omgeving achtergrond kleur :"; case Languages.Swedish: return "Arbetsytans bakgrundsfärg :"; case Languages.Czech: return "Barva pozadí pracovní plochy :"; case Languages.Norwegian: return "Bakgrunnsfarge på arbeidsområdet :"; case Languages.Vietnamese: return "Màu nền vùng làm việc:"; case Languages.Korean: return "작업 영역 배경색:"; case Languages.French: return "Couleur de fond :"; default: return "Work area background color :"; } } }

		/// <summary>
		/// Single word with no mnemonic and no colon in any language. It can serve as a list entry
		/// or option text beside other choices.
		/// </summary>
		public static string Automatic { get { switch (lang) { case Languages.Spanish: return "Automático"; case Languages.Chinese: return "自动"; case Languages.ChineseTrad: return "自動"; case Languages.German: return "Automatisch"; case Languages.Turkish: return "Otomatik"; case Languages.Georgian: return "ავტომატური"; case Languages.Russian: return "Автоматически"; case Languages.Portuguese: return "Automático"; case Languages.Brazilian: return "Automático"; case Languages.Japanese: return "自動"; case Languages.Arabic: return "تلقائي"; case Languages.Italian: return "Automatico"; case Languages.Ukrainian: return "Автоматично"; case Languages.Polish: return "Automatyczny"; case Languages.Danish: return "Automatisk"; case Languages.Hungarian: return "Automatikus"; case Languages.Dutch: return "Automatisch"; case Languages.Swedish: return "Automatisk"; case Languages.Czech: return "Automaticky"; case Languages.Norwegian: return "Automatisk"; case Languages.Vietnamese: return "Tự động"; case Languages.Korean: return "자동"; case Languages.French: return "Automatique"; default: return "Automatic"; } } }

		/// <summary>
		/// Label for the resize mode choice. Chinese, Swedish, Czech and Norwegian drop the colon
		/// that the other entries carry, so trailing punctuation is not the same across languages.
		/// </summary>
		public static string CanvasReSizeMode { get { switch (lang) { case Languages.Spanish: return "Modo de redimensionado del lienzo :"; case Languages.Chinese: return "画布大小模式"; case Languages.ChineseTrad: return "畫布大小模式"; case Languages.German: return "Modus der Leinwandgrößenänderung:"; case Languages.Turkish: return "Tuval boyutlandırma modu :"; case Languages.Georgian: return "ტილოს ზომის შეცვლის რეჟიმი :"; case Languages.Russian: return "Режим изменения размеров холста:"; case Languages.Portuguese: return "Modo de redimensionamento da zona da imagem :"; case Languages.Brazilian: return "Modo de redimensionamento da tela:"; case Languages.Japanese: return "キャンバスサイズ変更モード："; case Languages.Arabic: return "وضعية اعادة تحجيم الحلبة :"; case Languages.Italian: return "Metodo ridimensionamento tela :"; case Languages.Ukrainian: return "Метод зміни розмірів полотна:"; case Languages.Polish: return "Tryb rozmiaru płótna :"; case Languages.Danish: return "Tilpas lærredsstørrelse :"; case Languages.Hungarian: return "Vászon átméretezési módja :"; case Languages.Dutch: return "Werkgebied aanpassings modus :"; case Languages.Swedish: return "Canvas ändra storlek"; case Languages.Czech: return "Režim změny velikosti plátna"; case Languages.Norwegian: return "Modus for å endre størrelse på lerret"; case Languages.Vietnamese: return "Chế độ đổi kích thước vùng vẽ:"; case Languages.Korean: return "캔버스 크기 조정 모드:"; case Languages.French: return "Mode de redimensionnement du canvas :"; default: return "Canvas resize mode :"; } } }

		/// <summary>
		/// Option text for the fixed-size mode. French uses only "Fixe" while German and Russian
		/// are much longer, so layout width cannot be judged from the English text.
		/// </summary>
		public static string CanvasFixedSize { get { switch (lang) { case Languages.Spanish: return "Tamaño fijo"; case Languages.Chinese: return "固定尺寸"; case Languages.ChineseTrad: return "固定尺吋"; case Languages.German: return "Feste Größe"; case Languages.Turkish: return "Sabit boyut"; case Languages.Georgian: return "ფიქსირებული ზომა"; case Languages.Russian: return "Фиксированный размер"; case Languages.Portuguese: return "Tamanho fixo"; case Languages.Brazilian: return "Tamanho fixo"; case Languages.Japanese: return "固定サイズ"; case Languages.Arabic: return "حجم ثابت"; case Languages.Italian: return "Dimensione fissa"; case Languages.Ukrainian: return "Фіксований розмір"; case Languages.Polish: return "Naprawiony rozmiar"; case Languages.Danish: return "Fast størrelse"; case Languages.Hungarian: return "Rögzített méret"; case Languages.Dutch: return "Vaste grootte"; case Languages.Swedish: return "Fast storlek"; case Languages.Czech: return "Pevná velikost"; case Languages.Norwegian: return "Fast størrelse"; case Languages.Vietnamese: return "Kích thước cố định"; case Languages.Korean: return "고정 크기"; case Languages.French: return "Fixe"; default: return "Fixed size"; } } }

		/// <summary>
		/// Label for the anchor position. The English fallback "Anchor:" has no space before its
		/// colon, while many translations write " :", so the labels differ by a character.
		/// </summary>
		public static string Anchor { get { switch (lang) { case Languages.Spanish: return "Ancla :"; case Languages.Chinese: return "锚定"; case Languages.ChineseTrad: return "錨定"; case Languages.German: return "Anker:"; case Languages.Turkish: return "Çapa :"; case Languages.Georgian: return "ღუზა :"; case Languages.Russian: return "Привязка:"; case Languages.Portuguese: return "Âncora :"; case Languages.Brazilian: return "Âncora :"; case Languages.Japanese: return "アンカー："; case Languages.Arabic: return "المرتكز :"; case Languages.Italian: return "Ancoraggio :"; case Languages.Ukrainian: return "Прив’язка:"; case Languages.Polish: return "Kotwica :"; case Languages.Danish: return "Placering :"; case Languages.Hungarian: return "Rögzítés :"; case Languages.Dutch: return "Anker :"; case Languages.Swedish: return "Placering :"; case Languages.Czech: return "Ukotvení :"; case Languages.Norwegian: return "Plassering :"; case Languages.Vietnamese: return "Điểm neo:"; case Languages.Korean: return "기준점:"; case Languages.French: return "Ancrage :"; default: return "Anchor:"; } } }

		/// <summary>
		/// Short notice for a value that fails a check. It contains no placeholders, so it is shown
		/// as it is, without string.Format, and the bad value itself must be reported separately if
		/// needed.
		/// </summary>
		public static string InvalidValue { get { switch (lang) { case Languages.Spanish: return "Valor incorrecto"; case Languages.Chinese: return "无效值"; case Languages.ChineseTrad: return "無效值"; case Languages.German: return "Ungültiger Wert"; case Languages.Turkish: return "Geçersiz değer"; case Languages.Georgian: return "მნიშვნელობა არასწორია"; case Languages.Russian: return "Неверное значение"; case Languages.Portuguese: return "Valor inválido"; case Languages.Brazilian: return "Valor inválido"; case Languages.Japanese: return "無効な値"; case Languages.Arabic: return "قيمة باطلة"; case Languages.Italian: return "Valore non valido"; case Languages.Ukrainian: return "Хибне значення"; case Languages.Polish: return "Niepoprawna wartość"; case Languages.Danish: return "Ugyldig værdi"; case Languages.Hungarian: return "Érvénytelen érték"; case Languages.Dutch: return "Ongeldige waarde"; case Languages.Swedish: return "Felaktigt värde"; case Languages.Czech: return "Neplatná hodnota"; case Languages.Norwegian: return "Ugyldig verdi"; case Languages.Vietnamese: return "Giá trị không hợp lệ"; case Languages.Korean: return "유효하지 않은 값"; case Languages.French: return "Valeur invalide"; default: return "Invalid value"; } } }

		/// <summary>
		/// Notice for a value above an allowed maximum. The limit is not part of the text and has
		/// to be shown separately if the user should see it. Most entries end with a full stop, but
		/// Arabic, Italian, Czech and both Chinese entries do not, which matters only when the text
		/// is joined to other sentences.
		/// </summary>
		public static string TooHighValue { get { switch (lang) { case Languages.Spanish: return "Valor demasiado grande."; case Languages.Chinese: return "此值过高"; case Languages.ChineseTrad: return "此值過高"; case Languages.German: return "Wert ist zu groß."; case Languages.Turkish: return "Değer çok yüksek."; case Languages.Georgian: return "მნიშვნელობა ძალიან დიდია."; case Languages.Russian: return "Это значение слишком большое."; case Languages.Portuguese: return "Valor demasiado alto."; case Languages.Brazilian: return "Valor muito alto."; case Languages.Japanese: return "値が最大値を超えています。"; case Languages.Arabic: return "قيمة مرتفعة جدا"; case Languages.Italian: return "Valore troppo alto"; case Languages.Ukrainian: return "Завелике значення."; case Languages.Polish: return "Zbyt wysoka wartość."; case Languages.Danish: return "For høj værdi."; case Languages.Hungarian: return "Érték túl magas."; case Languages.Dutch: return "De waarde is te groot."; case Languages.Swedish: return "Värdet för högt."; case Languages.Czech: return "Příliš vysoká hodnota"; case Languages.Norwegian: return "Verdien er for høy."; case Languages.Vietnamese: return "Giá trị quá lớn."; case Languages.Korean: return "값이 너무 큽니다."; case Languages.French: return "Valeur trop grande."; default: return "Value too high."; } } }
		#endregion
	}
}
