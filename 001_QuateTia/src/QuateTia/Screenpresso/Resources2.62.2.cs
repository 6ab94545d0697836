/*
 * Returns interface text in the language held by lang. Each static property reads lang on every
 * get and returns a fixed literal for the matching Languages member. Any other value falls to the
 * English text in the default branch. Nothing is cached, so a change to lang shows up on the next
 * read, but a control that already received a string keeps it. Some strings carry Windows Forms
 * access-key ampersands and one carries a composite-format placeholder, so the text depends on how
 * the caller uses it and not only on lang.
 */
namespace QuateTia.Screenpresso;

public static partial class Resources2
{
	/// <summary>
	///   Looks up a localized string similar to Open the document generator.
	/// </summary>
	public static string OpenTheDocumentGenerator
	{
		// This switch has cases for 23 Languages members. Any lang value not listed, whether it is
		// a member or an out-of-range enum value, reaches the default and gets the English text.
		get
		{
			// A missing case is not an error: the switch falls through to the default, so an
			// untranslated language reads English. Case order has no effect, because each case
			// matches one distinct constant.
			switch (lang)
			{
				case Languages.Spanish:
					return "Abrir el generador de documentos";
				case Languages.Chinese:
					return "打开文档生成器";
				case Languages.ChineseTrad:
					return "打開檔案生成器";
				case Languages.German:
					return "Textverarbeitung öffnen";
				case Languages.Turkish:
					return "Belge üreticisini açınız";
				case Languages.Georgian:
					return "დოკუმენტების გენერატორის გახსნა";
				case Languages.Russian:
					return "Открыть генератор документов";
				case Languages.Portuguese:
					return "Abrir o gerador de documentos";
				// Brazilian needs its own case even where its text equals Portuguese. Without it,
				// Brazilian would get the English default, not the Portuguese text.
				case Languages.Brazilian:
					return "Abrir o gerador de documentos";
				case Languages.Japanese:
					return "ドキュメント作成ツールを開く";
				case Languages.Arabic:
					return "افتح مولد الوثيقة";
				case Languages.Italian:
					return "Apri il generatore di documenti";
				case Languages.Ukrainian:
					return "Відкрити генератор документів";
				case Languages.Polish:
					return "Otwórz generator dokumentów";
				case Languages.Danish:
					return "Åbn dokumentgenerator";
				case Languages.Hungarian:
					return "A dokumentumkészítő megnyitása";
				case Languages.Dutch:
					return "Open de tekst generator";
				case Languages.Swedish:
					return "Öppna dokumentgeneratorn";
				case Languages.Czech:
					return "Otevšít generátor dokumentů";
				case Languages.Norwegian:
					return "Åpne dokument-generatoren";
				case Languages.Vietnamese:
					return "Mở công cụ tạo tài liệu";
				case Languages.Korean:
					return "문서 생성기 열기";
				case Languages.French:
					return "Ouvre le générateur de document";
				default:
					return "Open the document generator";
			}
		}
	}

	/// <summary>
	///   Looks up a localized string similar to Include &amp;license.
	/// </summary>
	public static string IncludeLicense
	{
		// In Windows Forms an ampersand makes the next character the control's access key, shown
		// underlined, and is not itself displayed. A literal ampersand must be written as "&&".
		// The doc comment shows "&amp;" only because it is XML.
		get
		{
			// Where the ampersand sits decides the access key. Moving it changes the key letter,
			// and removing it leaves the control with no key in that language.
			switch (lang)
			{
				case Languages.Spanish:
					return "Incluir &licencia";
				// The Chinese, Traditional Chinese, Portuguese and Arabic texts contain no
				// ampersand, so the control has no access key in those four languages.
				case Languages.Chinese:
					return "包含许可证";
				case Languages.ChineseTrad:
					return "包含許可證";
				case Languages.German:
					return "&Lizenz einschließen";
				case Languages.Turkish:
					return "&Lisansı dahil et";
				case Languages.Georgian:
					return "&ლიცენზიის შეტანა";
				case Languages.Russian:
					return "Включая &лицензию";
				case Languages.Portuguese:
					return "Incluir licença";
				case Languages.Brazilian:
					return "Incluir &licença";
				case Languages.Japanese:
					return "&ライセンスを含む";
				case Languages.Arabic:
					return "تضمين الرخصة";
				case Languages.Italian:
					return "Include la &licenza";
				case Languages.Ukrainian:
					return "Включити &ліцензію";
				case Languages.Polish:
					return "Zawrzyj &licencję";
				case Languages.Danish:
					return "Medtag &licens";
				case Languages.Hungarian:
					// The ampersand comes before the second letter, so the access key here is i,
					// not L.
					return "L&icensz csatolása";
				case Languages.Dutch:
					return "&Licentie ingesloten";
				case Languages.Swedish:
					return "Inkludera &licens";
				case Languages.Czech:
					return "Přiložit &licenci";
				case Languages.Norwegian:
					return "Inkluder &lisens";
				case Languages.Vietnamese:
					// Vietnamese and Korean append "(&L)" after the translated words. This keeps L
					// as the access key although the visible text does not contain that letter,
					// and the control shows "(L)" with the L underlined.
					return "Bao gồm giấy phép (&L)";
				case Languages.Korean:
					return "라이선스 포함(&L)";
				case Languages.French:
					return "Inclure la &licence";
				default:
					return "Include &license";
			}
		}
	}

	/// <summary>
	///   Looks up a localized string similar to {0} document editor.
	/// </summary>
	public static string ODocumentEditor
	{
		// The result is a composite format string whose {0} must be filled by string.Format or a
		// similar call. Each language places {0} somewhere else, so the caller must format rather
		// than concatenate. For example, string.Format(ODocumentEditor, "X") gives "X document
		// editor" by default, "Editor des Dokuments X" for German and "Editeur de document de X"
		// for French.
		get
		{
			// Calling string.Format on this text with no argument throws FormatException, because
			// {0} has nothing to refer to. A literal brace added to any translation must be
			// doubled as "{{" or "}}", or formatting throws as well.
			switch (lang)
			{
				case Languages.Spanish:
					return "Editor de documentos {0}";
				case Languages.Chinese:
					return "{0}文档编辑器";
				case Languages.ChineseTrad:
					return "{0}文檔編輯器";
				case Languages.German:
					return "Editor des Dokuments {0}";
				case Languages.Turkish:
					return "{0} belge düzenleyicisi";
				case Languages.Georgian:
					return "{0}-ს დოკუმენტის რედაქტორი";
				case Languages.Russian:
					return "{0} Редактор документов";
				case Languages.Portuguese:
					return "{0} Editor de documento";
				case Languages.Brazilian:
					return "Editor de documentos do {0}";
				case Languages.Japanese:
					return "{0}のドキュメントエディター";
				case Languages.Arabic:
					return "{0} محرر الوثيقة";
				case Languages.Italian:
					return "Editor di documenti {0}";
				case Languages.Ukrainian:
					return "Редактор документів {0}";
				case Languages.Polish:
					return "{0} edytor dokumentów";
				case Languages.Danish:
					return "{0} dokumentgenerator";
				case Languages.Hungarian:
					return "{0} dokumentum szerkesztő";
				case Languages.Dutch:
					return "{0} document editor";
				case Languages.Swedish:
					return "{0} dokumentredigerare";
				case Languages.Czech:
					return "Editor dokumentů {0}";
				case Languages.Norwegian:
					return "{0} dokument redigerer";
				case Languages.Vietnamese:
					return "Trình chỉnh sửa tài liệu {0}";
				case Languages.Korean:
					return "{0} 문서 편집기";
				case Languages.French:
					return "Editeur de document de {0}";
				default:
					return "{0} document editor";
			}
		}
	}

	/// <summary>
	///   Looks up a localized string similar to Do you confirm deletion of this preset?.
	/// </summary>
	public static string DoYouConfirmDeletionOfThisPreset
	{
		get
		{
			// Each text is returned exactly as written, spacing and punctuation included. The
			// Portuguese text keeps its space before the question mark.
			switch (lang)
			{
				case Languages.Spanish:
					return "Esta de acuerdo con la eliminación de este ajuste?";
				case Languages.Chinese:
					return "你确定要删除此项预设吗?";
				case Languages.ChineseTrad:
					return "你確定要刪除此項預設嗎?";
				case Languages.German:
					return "Möchten Sie die Voreinstellung wirklich löschen?";
				case Languages.Turkish:
					return "Bu ön ayarın silinmesini onaylıyor musunuz?";
				case Languages.Georgian:
					return "ნამდვილად გსურთ, საწყისი პარამეტრების წაშლა?";
				case Languages.Russian:
					return "Вы подтверждаете удаление этого шаблона?";
				case Languages.Portuguese:
					return "Confirma a eliminação desta predefinição ?";
				case Languages.Brazilian:
					return "Você confirma a remoção desta predefinição?";
				case Languages.Japanese:
					return "プリセットを削除しますか？";
				case Languages.Arabic:
					return "هل تؤكد حذف هذا مسبقا؟";
				case Languages.Italian:
					return "Confermio la cancellazione di questa preimpostazione?";
				case Languages.Ukrainian:
					return "Чи підтверджуєте Ви видалення цього шаблону?";
				case Languages.Polish:
					return "Potwierdzasz usunięcie tego ustawienia?";
				case Languages.Danish:
					// The Danish text holds two U+200B zero-width spaces after "slette ". They
					// print nothing but are characters of the string, so they count in Length and
					// in any ordinal comparison or search against this text.
					return "Vil du slette \u200B\u200Bdenne forudindstilling?";
				case Languages.Hungarian:
					return "Megerősíted ennek a sablonnak a törlését?";
				case Languages.Dutch:
					return "Bevestig de verwijdering van deze voorinstelling?";
				case Languages.Swedish:
					return "Bekräftar du att du har raderat den här förinställningen?";
				case Languages.Czech:
					return "Potvrzujete smazání této předvolby?";
				case Languages.Norwegian:
					return "Bekrefter du slettingen av denne forhåndsinnstillingen?";
				case Languages.Vietnamese:
					return "Bạn có chắc muốn xóa thiết lập sẵn này không?";
				case Languages.Korean:
					return "이 사전 설정을 삭제하시겠습니까?";
				case Languages.French:
					return "Voulez-vous supprimer cette mise en forme ?";
				default:
					return "Do you confirm deletion of this preset?";
			}
		}
	}

	/// <summary>
	///   Looks up a localized string similar to Confirm deletion.
	/// </summary>
	public static string ConfirmDeletion
	{
		get
		{
			// The list of cases matches the other properties that cover all 23 languages, so this
			// label changes language together with the deletion question above it.
			switch (lang)
			{
				case Languages.Spanish:
					return "Confirme la eliminación";
				case Languages.Chinese:
					return "确认删除";
				case Languages.ChineseTrad:
					return "確認刪除";
				case Languages.German:
					return "Löschen bestätigen";
				case Languages.Turkish:
					return "Silmeyi onayla";
				case Languages.Georgian:
					return "წაშლის დამოწმება";
				case Languages.Russian:
					return "Подтверждение удаления";
				case Languages.Portuguese:
					return "Confirmar eliminação";
				case Languages.Brazilian:
					return "Confirmar exclusão";
				case Languages.Japanese:
					return "削除の確認";
				case Languages.Arabic:
					return "تاكيد الحذف";
				case Languages.Italian:
					return "Conferma eliminazione";
				case Languages.Ukrainian:
					return "Підтвердження видалення";
				case Languages.Polish:
					return "Potwierdź usunięcie";
				case Languages.Danish:
					return "Bekræft sletning";
				case Languages.Hungarian:
					return "Törlés megerősítése";
				case Languages.Dutch:
					return "Bevestig verwijderen";
				case Languages.Swedish:
					return "Bekräfta radering";
				case Languages.Czech:
					return "Potvrdit smazání";
				case Languages.Norwegian:
					return "Bekreft sletting";
				case Languages.Vietnamese:
					return "Xác nhận xóa";
				case Languages.Korean:
					return "삭제 확인";
				case Languages.French:
					return "Confirmer la suppression";
				default:
					return "Confirm deletion";
			}
		}
	}

	/// <summary>
	///   Looks up a localized string similar to Bring Forward.
	/// </summary>
	public static string BringForward
	{
		get
		{
			// Portuguese and Brazilian return the same words here, yet each needs its own case for
			// the reason given for OpenTheDocumentGenerator.
			switch (lang)
			{
				case Languages.Spanish:
					return "Avanzar";
				case Languages.Chinese:
					return "移至上一层";
				case Languages.ChineseTrad:
					return "移至前壹層";
				case Languages.German:
					return "Eine Ebene nach vorne";
				case Languages.Turkish:
					return "Öne Getir";
				case Languages.Georgian:
					return "წინ გადმოტანა";
				case Languages.Russian:
					return "Переместить вперёд";
				case Languages.Portuguese:
					return "Trazer para a frente";
				case Languages.Brazilian:
					return "Trazer para a frente";
				case Languages.Japanese:
					return "手前に移動";
				case Languages.Arabic:
					return "احضار للامام";
				case Languages.Italian:
					return "Porta avanti";
				case Languages.Ukrainian:
					return "Наперед";
				case Languages.Polish:
					return "Przenieś";
				case Languages.Danish:
					return "Flyt frem";
				case Languages.Hungarian:
					return "Előrehoz";
				case Languages.Dutch:
					return "Vooruit";
				case Languages.Swedish:
					return "Flytta fram";
				case Languages.Czech:
					return "Přenést vpřed";
				case Languages.Norwegian:
					return "Flytt Frem";
				case Languages.Vietnamese:
					return "Đưa lên một lớp";
				case Languages.Korean:
					return "앞으로 가져오기";
				case Languages.French:
					return "Avancer";
				default:
					return "Bring Forward";
			}
		}
	}

	/// <summary>
	///   Looks up a localized string similar to Send Backward.
	/// </summary>
	public static string SendBackward
	{
		get
		{
			// The Traditional Chinese text differs from the simplified one in more than script, so
			// the two Chinese cases cannot be merged into one.
			switch (lang)
			{
				case Languages.Spanish:
					return "Retroceder";
				case Languages.Chinese:
					return "下移一层";
				case Languages.ChineseTrad:
					return "移至后壹層";
				case Languages.German:
					return "Eine Ebene nach hinten";
				case Languages.Turkish:
					return "Arkaya Gönder";
				case Languages.Georgian:
					return "უკან გადატანა";
				case Languages.Russian:
					return "Переместить назад";
				case Languages.Portuguese:
					return "Enviar para trás";
				case Languages.Brazilian:
					return "Enviar para trás";
				case Languages.Japanese:
					return "奥に移動";
				case Languages.Arabic:
					return "ارسال للخلف";
				case Languages.Italian:
					return "Porta indietro";
				case Languages.Ukrainian:
					return "Назад";
				case Languages.Polish:
					return "Cofnij";
				case Languages.Danish:
					return "Flyt bagud";
				case Languages.Hungarian:
					return "Hátraküld";
				case Languages.Dutch:
					return "Terug";
				case Languages.Swedish:
					return "Skicka bakåt";
				case Languages.Czech:
					return "Přenést dál";
				case Languages.Norwegian:
					return "Send Bakover";
				case Languages.Vietnamese:
					return "Đưa xuống một lớp";
				case Languages.Korean:
					return "뒤로 보내기";
				case Languages.French:
					return "Reculer";
				default:
					return "Send Backward";
			}
		}
	}

	/// <summary>
	///   Looks up a localized string similar to Always on top.
	/// </summary>
	public static string AlwaysOnTop
	{
		get
		{
			// There are no cases for Chinese, Portuguese, Italian, Ukrainian or Danish, so in
			// those five languages this property returns the English "Always on top". The list
			// also starts with French instead of Spanish, which changes nothing, since each case
			// matches a distinct value.
			switch (lang)
			{
				case Languages.French:
					return "Fenêtre toujours devant";
				case Languages.Spanish:
					return "Siempre visible";
				case Languages.ChineseTrad:
					return "始終位於頂部";
				case Languages.German:
					return "Immer im Vordergrund";
				case Languages.Turkish:
					return "Daima üstte";
				case Languages.Georgian:
					return "ყოველთვის ზემოდან";
				case Languages.Russian:
					return "Окно всегда поверх";
				case Languages.Brazilian:
					return "Sempre no topo";
				case Languages.Japanese:
					return "最前面に表示";
				case Languages.Arabic:
					return "دائما في القمة";
				case Languages.Polish:
					return "Zawsze na wierzchu";
				case Languages.Hungarian:
					return "Mindig legfelül";
				case Languages.Dutch:
					return "Altijd boven";
				case Languages.Swedish:
					return "Alltid på topp";
				case Languages.Czech:
					return "Vždy navrchu";
				case Languages.Norwegian:
					return "Alltid øverst";
				case Languages.Vietnamese:
					return "Luôn ở trên cùng";
				case Languages.Korean:
					return "항상 위에 표시";
				default:
					return "Always on top";
			}
		}
	}

	/// <summary>
	///   Looks up a localized string similar to Autoclose.
	/// </summary>
	public static string AutoClose
	{
		get
		{
			// Ukrainian and Danish have no case and reach the default. Chinese and Portuguese have
			// cases that return "Autoclose", the same text as the default. So in all four
			// languages the result is the English word.
			switch (lang)
			{
				case Languages.Spanish:
					return "Autocierre";
				case Languages.Chinese:
					return "Autoclose";
				case Languages.ChineseTrad:
					return "自動關閉";
				case Languages.German:
					return "Automatisch schließen";
				case Languages.Turkish:
					return "Otom.Kapanma";
				case Languages.Georgian:
					return "ავტო დახურვა";
				case Languages.Russian:
					return "Автозакрытие";
				case Languages.Portuguese:
					return "Autoclose";
				case Languages.Brazilian:
					return "Fechar automático";
				case Languages.Japanese:
					return "自動で閉じる";
				case Languages.Arabic:
					return "اغلاق تلقائي";
				case Languages.Italian:
					return "Chiusura automatica";
				case Languages.Polish:
					return "Automatyczne zamykanie";
				case Languages.Hungarian:
					return "Aut. bezárás";
				case Languages.Dutch:
					return "Automatisch afsluiten";
				case Languages.Swedish:
					return "Stäng automatiskt";
				case Languages.Czech:
					return "Automatické zavření";
				case Languages.Norwegian:
					return "Lukk automatisk";
				case Languages.Vietnamese:
					return "Tự động đóng";
				case Languages.Korean:
					return "자동 닫기";
				case Languages.French:
					return "Fermeture automatique";
				default:
					return "Autoclose";
			}
		}
	}

	/// <summary>
	///   Looks up a localized string similar to Larger thumbnails.
	/// </summary>
	public static string LargerThumbnails
	{
		get
		{
			// The same 23 languages are covered here and in SmallerThumbnails, so both labels of
			// the pair always change language together. Only a lang value outside that list
			// reaches the default.
			switch (lang)
			{
				case Languages.Spanish:
					return "Miniaturas más grandes";
				case Languages.Chinese:
					return "放大缩略图";
				case Languages.ChineseTrad:
					return "放大縮圖";
				case Languages.German:
					return "Größere Miniaturansichten";
				case Languages.Turkish:
					return "Küçük resimleri büyüt";
				case Languages.Georgian:
					return "ესკიზების გადიდება";
				case Languages.Russian:
					return "Увеличить миниатюры";
				case Languages.Portuguese:
					return "Miniaturas maiores";
				case Languages.Brazilian:
					return "Miniaturas maiores";
				case Languages.Japanese:
					return "サムネイルを大きく";
				case Languages.Arabic:
					return "تكبير الصور المصغرة";
				case Languages.Italian:
					return "Miniature più grandi";
				case Languages.Ukrainian:
					return "Збільшити мініатюри";
				case Languages.Polish:
					return "Większe miniatury";
				case Languages.Danish:
					return "Større miniaturer";
				case Languages.Hungarian:
					return "Nagyobb miniatűrök";
				case Languages.Dutch:
					return "Grotere miniaturen";
				case Languages.Swedish:
					return "Större miniatyrer";
				case Languages.Czech:
					return "Větší náhledy";
				case Languages.Norwegian:
					return "Større miniatyrbilder";
				case Languages.Vietnamese:
					return "Ảnh thu nhỏ lớn hơn";
				case Languages.Korean:
					return "축소판 크게";
				case Languages.French:
					return "Agrandir les miniatures";
				default:
					return "Larger thumbnails";
			}
		}
	}

	/// <summary>
	///   Looks up a localized string similar to Smaller thumbnails.
	/// </summary>
	public static string SmallerThumbnails
	{
		get
		{
			// Mirrors LargerThumbnails case for case. A language added to one of the two switches
			// but not the other would show one label translated and the other in English.
			switch (lang)
			{
				case Languages.Spanish:
					return "Miniaturas más pequeñas";
				case Languages.Chinese:
					return "缩小缩略图";
				case Languages.ChineseTrad:
					return "縮小縮圖";
				case Languages.German:
					return "Kleinere Miniaturansichten";
				case Languages.Turkish:
					return "Küçük resimleri küçült";
				case Languages.Georgian:
					return "ესკიზების შემცირება";
				case Languages.Russian:
					return "Уменьшить миниатюры";
				case Languages.Portuguese:
					return "Miniaturas menores";
				case Languages.Brazilian:
					return "Miniaturas menores";
				case Languages.Japanese:
					return "サムネイルを小さく";
				case Languages.Arabic:
					return "تصغير الصور المصغرة";
				case Languages.Italian:
					return "Miniature più piccole";
				case Languages.Ukrainian:
					return "Зменшити мініатюри";
				case Languages.Polish:
					return "Mniejsze miniatury";
				case Languages.Danish:
					return "Mindre miniaturer";
				case Languages.Hungarian:
					return "Kisebb miniatűrök";
				case Languages.Dutch:
					return "Kleinere miniaturen";
				case Languages.Swedish:
					return "Mindre miniatyrer";
				case Languages.Czech:
					return "Menší náhledy";
				case Languages.Norwegian:
					return "Mindre miniatyrbilder";
				case Languages.Vietnamese:
					return "Ảnh thu nhỏ nhỏ hơn";
				case Languages.Korean:
					return "축소판 작게";
				case Languages.French:
					return "Réduire les miniatures";
				default:
					return "Smaller thumbnails";
			}
		}
	}

	/// <summary>
	///   Looks up a localized string similar to &amp;Connect.
	/// </summary>
	public static string Connect
	{
		get
		{
			// The Chinese, Traditional Chinese and Polish texts contain no ampersand, so those
			// languages get no access key. In Japanese and Arabic the ampersand precedes a
			// non-Latin character, which becomes the key. Vietnamese and Korean append "(&C)", as
			// IncludeLicense does with "(&L)".
			switch (lang)
			{
				case Languages.Spanish:
					return "&Conectar";
				case Languages.Chinese:
					return "连接";
				case Languages.ChineseTrad:
					return "連接";
				case Languages.German:
					return "&Verbinden";
				case Languages.Turkish:
					return "&Bağlantı";
				case Languages.Georgian:
					return "&დაკავშირება";
				case Languages.Russian:
					return "&Подключиться";
				case Languages.Portuguese:
					return "&Conectar";
				case Languages.Brazilian:
					return "&Conectar";
				case Languages.Japanese:
					return "&接続";
				case Languages.Arabic:
					return "&اتصل";
				case Languages.Italian:
					return "&Connetti";
				case Languages.Ukrainian:
					return "&З’єднатись";
				case Languages.Polish:
					return "Połącz";
				case Languages.Danish:
					return "&Kontakt";
				case Languages.Hungarian:
					return "&Kapcsolódás";
				case Languages.Dutch:
					return "&Verbinden";
				case Languages.Swedish:
					return "&Kontakt";
				case Languages.Czech:
					return "&Připojit";
				case Languages.Norwegian:
					return "&Koble til";
				case Languages.Vietnamese:
					return "Kết nối (&C)";
				case Languages.Korean:
					return "연결(&C)";
				case Languages.French:
					return "&Connecter";
				default:
					// The default text puts the ampersand before C, so in English the key is C and
					// the control displays "Connect" with the C underlined.
					return "&Connect";
			}
		}
	}
}
