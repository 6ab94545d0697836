/*
 * Maps each interface label to its text in the current language. Every static property switches on
 * lang at the moment it is read and returns one literal string. The default branch returns English
 * for any language that has no case. Nothing is cached, so a change to lang shows up the next time
 * any property is read, and the class holds no other state. Some texts carry a Windows Forms
 * ampersand access key, and one holds a composite-format placeholder that the caller must fill.
 */
namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Plain label with no ampersand in any language, so a menu item that shows it gets no
		/// access key. All 23 languages named in this file have a case here, so none of them falls
		/// back to English.
		/// </summary>
		public static string OpenTheDocumentGenerator
		{
			get
			{
				// lang is read again on every get. Any Languages value that matches no case
				// returns the English text in the default branch.
				switch (lang)
				{
					case Languages.Spanish: return "Abrir el generador de documentos";
					case Languages.Chinese: return "打开文档生成器";
					case Languages.ChineseTrad: return "打開檔案生成器";
					case Languages.German: return "Textverarbeitung öffnen";
					case Languages.Turkish: return "Belge üreticisini açınız";
					case Languages.Georgian: return "დოკუმენტების გენერატორის გახსნა";
					case Languages.Russian: return "Открыть генератор документов";
					case Languages.Portuguese: return "Abrir o gerador de documentos";
					case Languages.Brazilian: return "Abrir o gerador de documentos";
					case Languages.Japanese: return "ドキュメント作成ツールを開く";
					case Languages.Arabic: return "افتح مولد الوثيقة";
					case Languages.Italian: return "Apri il generatore di documenti";
					case Languages.Ukrainian: return "Відкрити генератор документів";
					case Languages.Polish: return "Otwórz generator dokumentów";
					case Languages.Danish: return "Åbn dokumentgenerator";
					case Languages.Hungarian: return "A dokumentumkészítő megnyitása";
					case Languages.Dutch: return "Open de tekst generator";
					case Languages.Swedish: return "Öppna dokumentgeneratorn";
					case Languages.Czech: return "Otevšít generátor dokumentů";
					case Languages.Norwegian: return "Åpne dokument-generatoren";
					case Languages.Vietnamese: return "Mở công cụ tạo tài liệu";
					case Languages.Korean: return "문서 생성기 열기";
					case Languages.French: return "Ouvre le générateur de document";
					default: return "Open the document generator";
				}
			}
		}
		/// <summary>
		/// Windows Forms treats the character after an ampersand as the control's access key and
		/// underlines it. The marked letter differs by language, for example i in the Hungarian
		/// L&amp;icensz, so Alt plus that letter reaches the option.
		/// </summary>
		public static string IncludeLicense
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "Incluir &licencia";
					// The Chinese, Traditional Chinese, Portuguese and Arabic texts carry no
					// ampersand, so in those languages this control has no access key.
					case Languages.Chinese: return "包含许可证";
					case Languages.ChineseTrad: return "包含許可證";
					case Languages.German: return "&Lizenz einschließen";
					case Languages.Turkish: return "&Lisansı dahil et";
					case Languages.Georgian: return "&ლიცენზიის შეტანა";
					case Languages.Russian: return "Включая &лицензию";
					case Languages.Portuguese: return "Incluir licença";
					case Languages.Brazilian: return "Incluir &licença";
					case Languages.Japanese: return "&ライセンスを含む";
					case Languages.Arabic: return "تضمين الرخصة";
					case Languages.Italian: return "Include la &licenza";
					case Languages.Ukrainian: return "Включити &ліцензію";
					case Languages.Polish: return "Zawrzyj &licencję";
					case Languages.Danish: return "Medtag &licens";
					case Languages.Hungarian: return "L&icensz csatolása";
					case Languages.Dutch: return "&Licentie ingesloten";
					case Languages.Swedish: return "Inkludera &licens";
					case Languages.Czech: return "Přiložit &licenci";
					case Languages.Norwegian: return "Inkluder &lisens";
					// Vietnamese and Korean append (&L) after the text. The Latin key letter is
					// kept and shown underlined inside the parentheses, so Alt+L still works next
					// to a non-Latin label.
					case Languages.Vietnamese: return "Bao gồm giấy phép (&L)";
					case Languages.Korean: return "라이선스 포함(&L)";
					case Languages.French: return "Inclure la &licence";
					// In English the ampersand marks the l of license as the access key.
					default: return "Include &license";
				}
			}
		}
		/// <summary>
		/// Returns a composite format string, not finished text. The caller must pass it to
		/// string.Format with one argument for {0}, or the braces show literally. The placeholder
		/// sits at the start, middle or end depending on the language, for example German Editor
		/// des Dokuments {0} against English {0} document editor, so the argument must not be
		/// joined by concatenation. Any literal brace added to a translation would need doubling,
		/// or string.Format throws FormatException.
		/// </summary>
		public static string ODocumentEditor
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "Editor de documentos {0}";
					case Languages.Chinese: return "{0}文档编辑器";
					case Languages.ChineseTrad: return "{0}文檔編輯器";
					case Languages.German: return "Editor des Dokuments {0}";
					case Languages.Turkish: return "{0} belge düzenleyicisi";
					case Languages.Georgian: return "{0}-ს დოკუმენტის რედაქტორი";
					case Languages.Russian: return "{0} Редактор документов";
					case Languages.Portuguese: return "{0} Editor de documento";
					case Languages.Brazilian: return "Editor de documentos do {0}";
					case Languages.Japanese: return "{0}のドキュメントエディター";
					case Languages.Arabic: return "{0} محرر الوثيقة";
					case Languages.Italian: return "Editor di documenti {0}";
					case Languages.Ukrainian: return "Редактор документів {0}";
					case Languages.Polish: return "{0} edytor dokumentów";
					case Languages.Danish: return "{0} dokumentgenerator";
					case Languages.Hungarian: return "{0} dokumentum szerkesztő";
					case Languages.Dutch: return "{0} document editor";
					case Languages.Swedish: return "{0} dokumentredigerare";
					case Languages.Czech: return "Editor dokumentů {0}";
					case Languages.Norwegian: return "{0} dokument redigerer";
					case Languages.Vietnamese: return "Trình chỉnh sửa tài liệu {0}";
					case Languages.Korean: return "{0} 문서 편집기";
					case Languages.French: return "Editeur de document de {0}";
					// Traced through string.Format with the argument Demo, this English default
					// yields Demo document editor. The French text yields Editeur de document de
					// Demo.
					default: return "{0} document editor";
				}
			}
		}
		/// <summary>
		/// Question text for a preset deletion prompt. ConfirmDeletion below holds the shorter
		/// matching phrase. Neither contains an ampersand or a placeholder, so both can be shown as
		/// they are.
		/// </summary>
		public static string DoYouConfirmDeletionOfThisPreset
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "Esta de acuerdo con la eliminación de este ajuste?";
					case Languages.Chinese: return "你确定要删除此项预设吗?";
					case Languages.ChineseTrad: return "你確定要刪除此項預設嗎?";
					case Languages.German: return "Möchten Sie die Voreinstellung wirklich löschen?";
					case Languages.Turkish: return "Bu ön ayarın silinmesini onaylıyor musunuz?";
					case Languages.Georgian: return "ნამდვილად გსურთ, საწყისი პარამეტრების წაშლა?";
					case Languages.Russian: return "Вы подтверждаете удаление этого шаблона?";
					case Languages.Portuguese: return "Confirma a eliminação desta predefinição ?";
					case Languages.Brazilian: return "Você confirma a remoção desta predefinição?";
					case Languages.Japanese: return "プリセットを削除しますか？";
					case Languages.Arabic: return "هل تؤكد حذف هذا مسبقا؟";
					case Languages.Italian: return "Confermio la cancellazione di questa preimpostazione?";
					case Languages.Ukrainian: return "Чи підтверджуєте Ви видалення цього шаблону?";
					case Languages.Polish: return "Potwierdzasz usunięcie tego ustawienia?";
					// The escapes put two U+200B zero-width spaces into the Danish text. They are
					// invisible when drawn but count in the string's Length and in any comparison
					// with the text.
					case Languages.Danish: return "Vil du slette \u200B\u200Bdenne forudindstilling?";
					case Languages.Hungarian: return "Megerősíted ennek a sablonnak a törlését?";
					case Languages.Dutch: return "Bevestig de verwijdering van deze voorinstelling?";
					case Languages.Swedish: return "Bekräftar du att du har raderat den här förinställningen?";
					case Languages.Czech: return "Potvrzujete smazání této předvolby?";
					case Languages.Norwegian: return "Bekrefter du slettingen av denne forhåndsinnstillingen?";
					case Languages.Vietnamese: return "Bạn có chắc muốn xóa thiết lập sẵn này không?";
					case Languages.Korean: return "이 사전 설정을 삭제하시겠습니까?";
					case Languages.French: return "Voulez-vous supprimer cette mise en forme ?";
					default: return "Do you confirm deletion of this preset?";
				}
			}
		}
		/// <summary>
		/// Short companion phrase to DoYouConfirmDeletionOfThisPreset. It covers all 23 languages,
		/// so no language falls back to English here.
		/// </summary>
		public static string ConfirmDeletion
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "Confirme la eliminación";
					case Languages.Chinese: return "确认删除";
					case Languages.ChineseTrad: return "確認刪除";
					case Languages.German: return "Löschen bestätigen";
					case Languages.Turkish: return "Silmeyi onayla";
					case Languages.Georgian: return "წაშლის დამოწმება";
					case Languages.Russian: return "Подтверждение удаления";
					case Languages.Portuguese: return "Confirmar eliminação";
					case Languages.Brazilian: return "Confirmar exclusão";
					case Languages.Japanese: return "削除の確認";
					case Languages.Arabic: return "تاكيد الحذف";
					case Languages.Italian: return "Conferma eliminazione";
					case Languages.Ukrainian: return "Підтвердження видалення";
					case Languages.Polish: return "Potwierdź usunięcie";
					case Languages.Danish: return "Bekræft sletning";
					case Languages.Hungarian: return "Törlés megerősítése";
					case Languages.Dutch: return "Bevestig verwijderen";
					case Languages.Swedish: return "Bekräfta radering";
					case Languages.Czech: return "Potvrdit smazání";
					case Languages.Norwegian: return "Bekreft sletting";
					case Languages.Vietnamese: return "Xác nhận xóa";
					case Languages.Korean: return "삭제 확인";
					case Languages.French: return "Confirmer la suppression";
					default: return "Confirm deletion";
				}
			}
		}
		/// <summary>
		/// The texts describe a move of one step toward the front, as the Chinese, German and
		/// Vietnamese wording of one layer shows, rather than a move to the very front.
		/// SendBackward is the opposite step.
		/// </summary>
		public static string BringForward
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "Avanzar";
					case Languages.Chinese: return "移至上一层";
					case Languages.ChineseTrad: return "移至前壹層";
					case Languages.German: return "Eine Ebene nach vorne";
					case Languages.Turkish: return "Öne Getir";
					case Languages.Georgian: return "წინ გადმოტანა";
					case Languages.Russian: return "Переместить вперёд";
					case Languages.Portuguese: return "Trazer para a frente";
					case Languages.Brazilian: return "Trazer para a frente";
					case Languages.Japanese: return "手前に移動";
					case Languages.Arabic: return "احضار للامام";
					case Languages.Italian: return "Porta avanti";
					case Languages.Ukrainian: return "Наперед";
					case Languages.Polish: return "Przenieś";
					case Languages.Danish: return "Flyt frem";
					case Languages.Hungarian: return "Előrehoz";
					case Languages.Dutch: return "Vooruit";
					case Languages.Swedish: return "Flytta fram";
					case Languages.Czech: return "Přenést vpřed";
					case Languages.Norwegian: return "Flytt Frem";
					case Languages.Vietnamese: return "Đưa lên một lớp";
					case Languages.Korean: return "앞으로 가져오기";
					case Languages.French: return "Avancer";
					default: return "Bring Forward";
				}
			}
		}
		/// <summary>
		/// Opposite of BringForward, with the same 23 languages covered. Editing one property's
		/// wording never changes the other, because each returns its own literals.
		/// </summary>
		public static string SendBackward
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "Retroceder";
					case Languages.Chinese: return "下移一层";
					case Languages.ChineseTrad: return "移至后壹層";
					case Languages.German: return "Eine Ebene nach hinten";
					case Languages.Turkish: return "Arkaya Gönder";
					case Languages.Georgian: return "უკან გადატანა";
					case Languages.Russian: return "Переместить назад";
					case Languages.Portuguese: return "Enviar para trás";
					case Languages.Brazilian: return "Enviar para trás";
					case Languages.Japanese: return "奥に移動";
					case Languages.Arabic: return "ارسال للخلف";
					case Languages.Italian: return "Porta indietro";
					case Languages.Ukrainian: return "Назад";
					case Languages.Polish: return "Cofnij";
					case Languages.Danish: return "Flyt bagud";
					case Languages.Hungarian: return "Hátraküld";
					case Languages.Dutch: return "Terug";
					case Languages.Swedish: return "Skicka bakåt";
					case Languages.Czech: return "Přenést dál";
					case Languages.Norwegian: return "Send Bakover";
					case Languages.Vietnamese: return "Đưa xuống một lớp";
					case Languages.Korean: return "뒤로 보내기";
					case Languages.French: return "Reculer";
					default: return "Send Backward";
				}
			}
		}
		/// <summary>
		/// Chinese, Portuguese, Italian, Ukrainian and Danish have no case here, so those languages
		/// get the English default Always on top.
		/// </summary>
		public static string AlwaysOnTop
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "Siempre visible";
					case Languages.ChineseTrad: return "始終位於頂部";
					case Languages.German: return "Immer im Vordergrund";
					case Languages.Turkish: return "Daima üstte";
					case Languages.Georgian: return "ყოველთვის ზემოდან";
					case Languages.Russian: return "Окно всегда поверх";
					case Languages.Brazilian: return "Sempre no topo";
					case Languages.Japanese: return "最前面に表示";
					case Languages.Arabic: return "دائما في القمة";
					case Languages.Polish: return "Zawsze na wierzchu";
					case Languages.Hungarian: return "Mindig legfelül";
					case Languages.Dutch: return "Altijd boven";
					case Languages.Swedish: return "Alltid på topp";
					case Languages.Czech: return "Vždy navrchu";
					case Languages.Norwegian: return "Alltid øverst";
					case Languages.Vietnamese: return "Luôn ở trên cùng";
					case Languages.Korean: return "항상 위에 표시";
					case Languages.French: return "Fenêtre toujours devant";
					// Reached for the five languages without a case as well as for any other
					// unmatched lang value.
					default: return "Always on top";
				}
			}
		}
		/// <summary>
		/// Ukrainian and Danish have no case here, so they receive the English default Autoclose.
		/// </summary>
		public static string AutoClose
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "Autocierre";
					// The Chinese and Portuguese cases return the same text as the default, so for
					// those languages the result is no different from falling through.
					case Languages.Chinese: return "Autoclose";
					case Languages.ChineseTrad: return "自動關閉";
					case Languages.German: return "Automatisch schließen";
					case Languages.Turkish: return "Otom.Kapanma";
					case Languages.Georgian: return "ავტო დახურვა";
					case Languages.Russian: return "Автозакрытие";
					case Languages.Portuguese: return "Autoclose";
					case Languages.Brazilian: return "Fechar automático";
					case Languages.Japanese: return "自動で閉じる";
					case Languages.Arabic: return "اغلاق تلقائي";
					case Languages.Italian: return "Chiusura automatica";
					case Languages.Polish: return "Automatyczne zamykanie";
					case Languages.Hungarian: return "Aut. bezárás";
					case Languages.Dutch: return "Automatisch afsluiten";
					case Languages.Swedish: return "Stäng automatiskt";
					case Languages.Czech: return "Automatické zavření";
					case Languages.Norwegian: return "Lukk automatisk";
					case Languages.Vietnamese: return "Tự động đóng";
					case Languages.Korean: return "자동 닫기";
					case Languages.French: return "Fermeture automatique";
					default: return "Autoclose";
				}
			}
		}
		/// <summary>
		/// Pairs with SmallerThumbnails. Both cover all 23 languages and carry no ampersand, so no
		/// access key is defined for either.
		/// </summary>
		public static string LargerThumbnails
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "Miniaturas más grandes";
					case Languages.Chinese: return "放大缩略图";
					case Languages.ChineseTrad: return "放大縮圖";
					case Languages.German: return "Größere Miniaturansichten";
					case Languages.Turkish: return "Küçük resimleri büyüt";
					case Languages.Georgian: return "ესკიზების გადიდება";
					case Languages.Russian: return "Увеличить миниатюры";
					case Languages.Portuguese: return "Miniaturas maiores";
					case Languages.Brazilian: return "Miniaturas maiores";
					case Languages.Japanese: return "サムネイルを大きく";
					case Languages.Arabic: return "تكبير الصور المصغرة";
					case Languages.Italian: return "Miniature più grandi";
					case Languages.Ukrainian: return "Збільшити мініатюри";
					case Languages.Polish: return "Większe miniatury";
					case Languages.Danish: return "Større miniaturer";
					case Languages.Hungarian: return "Nagyobb miniatűrök";
					case Languages.Dutch: return "Grotere miniaturen";
					case Languages.Swedish: return "Större miniatyrer";
					case Languages.Czech: return "Větší náhledy";
					case Languages.Norwegian: return "Større miniatyrbilder";
					case Languages.Vietnamese: return "Ảnh thu nhỏ lớn hơn";
					case Languages.Korean: return "축소판 크게";
					case Languages.French: return "Agrandir les miniatures";
					default: return "Larger thumbnails";
				}
			}
		}
		/// <summary>
		/// Mirror of LargerThumbnails. Each language's text is a separate literal, so the two
		/// labels can be reworded independently.
		/// </summary>
		public static string SmallerThumbnails
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "Miniaturas más pequeñas";
					case Languages.Chinese: return "缩小缩略图";
					case Languages.ChineseTrad: return "縮小縮圖";
					case Languages.German: return "Kleinere Miniaturansichten";
					case Languages.Turkish: return "Küçük resimleri küçült";
					case Languages.Georgian: return "ესკიზების შემცირება";
					case Languages.Russian: return "Уменьшить миниатюры";
					case Languages.Portuguese: return "Miniaturas menores";
					case Languages.Brazilian: return "Miniaturas menores";
					case Languages.Japanese: return "サムネイルを小さく";
					case Languages.Arabic: return "تصغير الصور المصغرة";
					case Languages.Italian: return "Miniature più piccole";
					case Languages.Ukrainian: return "Зменшити мініатюри";
					case Languages.Polish: return "Mniejsze miniatury";
					case Languages.Danish: return "Mindre miniaturer";
					case Languages.Hungarian: return "Kisebb miniatűrök";
					case Languages.Dutch: return "Kleinere miniaturen";
					case Languages.Swedish: return "Mindre miniatyrer";
					case Languages.Czech: return "Menší náhledy";
					case Languages.Norwegian: return "Mindre miniatyrbilder";
					case Languages.Vietnamese: return "Ảnh thu nhỏ nhỏ hơn";
					case Languages.Korean: return "축소판 작게";
					case Languages.French: return "Réduire les miniatures";
					default: return "Smaller thumbnails";
				}
			}
		}
		/// <summary>
		/// Most texts put the ampersand before the first letter, so Alt plus that letter triggers
		/// the control. For example, Danish and Swedish &amp;Kontakt both use K. Polish Połącz and
		/// both Chinese texts have no ampersand and therefore no access key.
		/// </summary>
		public static string Connect {
			get {
				// Same dispatch as the other properties: one read of lang for each access, with
				// English for any value that matches no case.
				switch (lang)
				{
					case Languages.Spanish: return "&Conectar";
					case Languages.Chinese: return "连接";
					case Languages.ChineseTrad: return "連接";
					case Languages.German: return "&Verbinden";
					case Languages.Turkish: return "&Bağlantı";
					case Languages.Georgian: return "&დაკავშირება";
					case Languages.Russian: return "&Подключиться";
					case Languages.Portuguese: return "&Conectar";
					case Languages.Brazilian: return "&Conectar";
					case Languages.Japanese: return "&接続";
					case Languages.Arabic: return "&اتصل";
					case Languages.Italian: return "&Connetti";
					case Languages.Ukrainian: return "&З’єднатись";
					case Languages.Polish: return "Połącz";
					case Languages.Danish: return "&Kontakt";
					case Languages.Hungarian: return "&Kapcsolódás";
					case Languages.Dutch: return "&Verbinden";
					case Languages.Swedish: return "&Kontakt";
					case Languages.Czech: return "&Připojit";
					case Languages.Norwegian: return "&Koble til";
					// Like the IncludeLicense texts, Vietnamese and Korean append the key letter
					// as (&C), so Alt+C works in those languages as it does in English.
					case Languages.Vietnamese: return "Kết nối (&C)";
					case Languages.Korean: return "연결(&C)";
					case Languages.French: return "&Connecter";
					// English marks C as the key, the same letter that Vietnamese and Korean
					// append in parentheses.
					default: return "&Connect";
				}
			}
		}
	}
}
