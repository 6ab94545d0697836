/*
 * Supplies localized user-interface strings as static read-only properties. Each getter picks its
 * text by switching on the current value of lang every time it is read. Nothing is stored between
 * reads, so a change to lang shows up on the next read of any property, with no reset step needed.
 * Each property returns its English text for any lang value it has no case for. A few strings hold
 * composite-format placeholders or & access-key markers, which whoever displays them must process.
 */
using System;

namespace QuateTia.Screenpresso
{
	public static partial class Resources2
    {
		/// <summary>
		/// Message text for when two images differ in size. The getter returns a literal, so the
		/// value is the same for the same lang and never null.
		/// </summary>
		public static string ImagesMustHaveTheSameSize
        {
			get
			{
				// The outer switch has only a default label, so control always falls through to
				// the inner switch on lang, whatever the argument evaluates to. Each property
				// below has this same shape.
				switch (Math.Abs (-3))
				{
					default:
						// Exactly one case matches per read. Any lang value not named here,
						// including English or a value added to Languages later, reaches the
						// default branch.
						switch (lang)
						{
							case Languages.Spanish:
								return "Las imágenes deben tener las mismas dimensiones";
							case Languages.Chinese:
								return "图像大小必须一致";
							case Languages.ChineseTrad:
								return "圖片大小必須一致";
							case Languages.German:
								return "Bilder müssen dieselbe Größe haben.";
							case Languages.Turkish:
								return "Resimler aynı boyutta olmalıdır.";
							case Languages.Georgian:
								return "სურათებს უნდა ჰქონდეთ ერთნაირი ზომა.";
							case Languages.Russian:
								return "Изображения должны иметь одинаковый размер.";
							case Languages.Portuguese:
								return "As imagens devem ter o mesmo tamanho.";
							case Languages.Brazilian:
								return "As imagens devem ter o mesmo tamanho.";
							case Languages.Japanese:
								return "画像は同じサイズでなければいけません。";
							case Languages.Arabic:
								return "يجب ان يكون للصور نفس الحجم";
							case Languages.Italian:
								return "Le immagini devono essere delle stesse dimensioni";
							case Languages.Ukrainian:
								return "Зображення повинні мати однаковий розмір.";
							case Languages.Polish:
								return "Obrazy muszą mieć ten sam rozmiar";
							case Languages.Danish:
								return "Billederne skal have samme størrelse";
							case Languages.Hungarian:
								return "A képek méretének meg kell egyezniük.";
							case Languages.Dutch:
								return "De beelden moeten dezelfde afmeting hebben";
							case Languages.Swedish:
								return "Bilder måste ha samma storlek.";
							case Languages.Czech:
								return "Obrázky musí mít stejnout velikost.";
							case Languages.Norwegian:
								return "Bildene må ha samme størrelse.";
							case Languages.Vietnamese:
								return "Các ảnh phải có cùng kích thước.";
							case Languages.Korean:
								return "이미지의 크기가 같아야 합니다.";
							case Languages.French:
								return "Les images doivent avoir les mêmes dimensions";
							// English fallback; a newly added language keeps showing this text
							// until it gets its own case here.
							default:
								return "Images must be the same size.";
						}
				}
			}
		}
		/// <summary>
		/// Short status text for an aborted operation. Portuguese and Brazilian have separate
		/// cases, so each can be edited without affecting the other, even where the texts match
		/// closely.
		/// </summary>
		public static string OperationAborted
		{
			get
			{
				switch (Math.Abs(-3))
				{
					default:
						switch (lang)
						{
							case Languages.Spanish:
								return "Operación anulada";
							case Languages.Chinese:
								return "取消操作";
							case Languages.ChineseTrad:
								return "取消操作";
							case Languages.German:
								return "Vorgang abgebrochen";
							case Languages.Turkish:
								return "İşlem iptal edildi";
							case Languages.Georgian:
								return "ოპერაცია შეწყდა";
							case Languages.Russian:
								return "Операция прервана";
							case Languages.Portuguese:
								return "Operação cancelada";
							case Languages.Brazilian:
								return "Operação Cancelada";
							case Languages.Japanese:
								return "操作を中断しました";
							case Languages.Arabic:
								return "العملية اجهضت";
							case Languages.Italian:
								return "Operazione interrotta";
							case Languages.Ukrainian:
								return "Операцію перервано";
							case Languages.Polish:
								return "Operacja przerwana";
							case Languages.Danish:
								return "Handling annulleret";
							case Languages.Hungarian:
								return "Művelet megszakítva";
							case Languages.Dutch:
								return "Bewerking afgebroken";
							case Languages.Swedish:
								return "Hanteringen avbruten";
							case Languages.Czech:
								return "Operace přerušena";
							case Languages.Norwegian:
								return "Handling avbrutt";
							case Languages.Vietnamese:
								return "Đã hủy thao tác";
							case Languages.Korean:
								return "작업이 취소되었습니다";
							case Languages.French:
								return "Opération annulée";
							default:
								return "Operation aborted";
						}
				}
			}
		}
		/// <summary>
		/// Error text for a failed image merge. Some translations end with a period and some do
		/// not, so callers that append punctuation should not assume either form.
		/// </summary>
		public static string UnableToMergeImages
		{
			get
			{
				switch (Math.Abs(-3))
				{
					default:
						switch (lang)
						{
							case Languages.Spanish:
								return "No es posible unir las imágenes.";
							case Languages.Chinese:
								return "无法合并图像.";
							case Languages.ChineseTrad:
								return "無法合併圖像.";
							case Languages.German:
								return "Bilder können nicht zusammengefügt werden.";
							case Languages.Turkish:
								return "Görüntüler birleştirilemedi.";
							case Languages.Georgian:
								return "სურათების გაერთიანება შეუძლებელია.";
							case Languages.Russian:
								return "Невозможно объединить изображения.";
							case Languages.Portuguese:
								return "Impossível unir as imagens.";
							case Languages.Brazilian:
								return "Não foi possível juntar as imagens.";
							case Languages.Japanese:
								return "画像を結合できません.";
							case Languages.Arabic:
								return "غير قادر على دمج الصور";
							case Languages.Italian:
								return "Impossibile unire le immagini.";
							case Languages.Ukrainian:
								return "Неможливо об’єднати зображення.";
							case Languages.Polish:
								return "Błąd scalania obrazów.";
							case Languages.Danish:
								return "Kan ikke flette billeder.";
							case Languages.Hungarian:
								return "Képek összefűzése nem lehetséges.";
							case Languages.Dutch:
								return "Samenvoegen van de beelden is niet mogelijk";
							case Languages.Swedish:
								return "Det gick inte att sammanfoga bilder.";
							case Languages.Czech:
								return "Není možné spojit obrázky.";
							case Languages.Norwegian:
								return "Kunne ikke slå sammen bilder.";
							case Languages.Vietnamese:
								return "Không thể ghép ảnh.";
							case Languages.Korean:
								return "이미지를 이어 붙일 수 없습니다.";
							case Languages.French:
								return "Impossible de relier les images.";
							default:
								return "Unable to merge images.";
						}
				}
			}
		}
		/// <summary>
		/// Caption-style text with no format placeholders or access-key markers, so it can be shown
		/// as returned.
		/// </summary>
		public static string Confirmation
		{
			get
			{
				switch (Math.Abs(-3))
				{
					default:
						switch (lang)
						{
							case Languages.Spanish:
								return "Confirmación";
							case Languages.Chinese:
								return "确认";
							case Languages.ChineseTrad:
								return "確認";
							case Languages.German:
								return "Bestätigung";
							case Languages.Turkish:
								return "Onay";
							case Languages.Georgian:
								return "დამოწმება";
							case Languages.Russian:
								return "Подтверждение";
							case Languages.Portuguese:
								return "Confirmação";
							case Languages.Brazilian:
								return "Confirmação";
							case Languages.Japanese:
								return "確認";
							case Languages.Arabic:
								return "تاكيد";
							case Languages.Italian:
								return "Conferma";
							case Languages.Ukrainian:
								return "Підтвердження";
							case Languages.Polish:
								return "Potwierdzenie";
							case Languages.Danish:
								return "Bekræftelse";
							case Languages.Hungarian:
								return "Megerősítés";
							case Languages.Dutch:
								return "Bevestiging";
							case Languages.Swedish:
								return "Bekräftelse";
							case Languages.Czech:
								return "Potvrzení";
							case Languages.Norwegian:
								return "Bekreftelse";
							case Languages.Vietnamese:
								return "Xác nhận";
							case Languages.Korean:
								return "확인";
							case Languages.French:
								return "Confirmation";
							// The French case and this fallback return the same text, so removing
							// the French case would not change what French users see.
							default:
								return "Confirmation";
						}
				}
			}
		}
		/// <summary>
		/// Error text for a failed file move. The text names no file, so any file name shown beside
		/// it has to be joined on separately.
		/// </summary>
		public static string UnableToMoveAFile
		{
			get
			{
				switch (Math.Abs(-3))
				{
					default:
						switch (lang)
						{
							case Languages.Spanish:
								return "No es posible mover el archivo";
							case Languages.Chinese:
								return "无法移动文件";
							case Languages.ChineseTrad:
								return "無法移動文件";
							case Languages.German:
								return "Datei kann nicht verschoben werden";
							case Languages.Turkish:
								return "Dosya taşınamıyor";
							case Languages.Georgian:
								return "ფაილის გადატანა შეუძლებელია";
							case Languages.Russian:
								return "Не удалось переместить файл";
							case Languages.Portuguese:
								return "Incapaz de mover o ficheiro";
							case Languages.Brazilian:
								return "Não foi possível mover o arquivo";
							case Languages.Japanese:
								return "ファイルを移動できません";
							case Languages.Arabic:
								return "غير قادر على تحريك الملف";
							case Languages.Italian:
								return "Impossibile spostare il file";
							case Languages.Ukrainian:
								return "Неможливо перемістити файл";
							case Languages.Polish:
								return "Nie można przenieść pliku";
							case Languages.Danish:
								return "Kan ikke flytte filen";
							case Languages.Hungarian:
								return "Fájl mozgatása nem lehetséges";
							case Languages.Dutch:
								return "Bestand verplaatsen is niet mogelijk";
							case Languages.Swedish:
								return "Kan inte flytta filen";
							case Languages.Czech:
								return "Není možné přesunout soubory";
							case Languages.Norwegian:
								return "Kan ikke flytte filen";
							case Languages.Vietnamese:
								return "Không thể di chuyển tệp";
							case Languages.Korean:
								return "파일을 이동할 수 없습니다";
							case Languages.French:
								return "Impossible de déplacer le fichier";
							default:
								return "Unable to move file";
						}
				}
			}
		}
		/// <summary>
		/// Composite format string with two placeholders. For example, string.Format(Dimensions01,
		/// 800, 600) gives "Dimensions: 800 x 600" in the default case. Every translation keeps
		/// both {0} and {1}, so callers must always supply two arguments or formatting throws.
		/// </summary>
		public static string Dimensions01
		{
			get
			{
				switch (Math.Abs(-3))
				{
					default:
						switch (lang)
						{
							case Languages.Spanish:
								return "Dimensiones: {0} x {1}";
							case Languages.Chinese:
								return "尺寸 {0} x {1}";
							case Languages.ChineseTrad:
								return "尺吋 {0} x {1}";
							case Languages.German:
								return "Größe: {0} x {1}";
							case Languages.Turkish:
								return "Boyutlar: {0} x {1}";
							case Languages.Georgian:
								return "ზომები: {0} x {1}";
							case Languages.Russian:
								return "Размеры: {0} x {1}";
							case Languages.Portuguese:
								return "Dimensões: {0} x {1}";
							case Languages.Brazilian:
								return "Dimensões: {0} x {1}";
							case Languages.Japanese:
								return "サイズ: {0} x {1}";
							// The Arabic text puts the placeholders before the label so that the
							// label sits on the right in right-to-left display; formatting still
							// fills {0} and then {1} in argument order.
							case Languages.Arabic:
								return "{0} x {1} :الابعاد";
							case Languages.Italian:
								return "Dimensioni: {0} x {1}";
							case Languages.Ukrainian:
								return "Розміри: {0} х {1}";
							case Languages.Polish:
								return "Rozmiary: {0} x {1}";
							case Languages.Danish:
								return "Dimensioner: {0} x {1}";
							case Languages.Hungarian:
								return "Méretek: {0} x {1}";
							case Languages.Dutch:
								return "Afmetingen: {0} x {1}";
							case Languages.Swedish:
								return "Dimensioner: {0} x {1}";
							case Languages.Czech:
								return "Rozměry: {0} x {1}";
							case Languages.Norwegian:
								return "Dimensjoner: {0} x {1}";
							case Languages.Vietnamese:
								return "Kích thước: {0} x {1}";
							case Languages.Korean:
								return "크기: {0} x {1}";
							case Languages.French:
								return "Dimensions: {0} x {1}";
							default:
								return "Dimensions: {0} x {1}";
						}
				}
			}
		}
		/// <summary>
		/// Label-only form of the size text with no placeholders. Spacing before the colon differs
		/// by language, for instance "Dimensions :" in French against "Dimensions:" in the default,
		/// so the returned text should be used as is rather than trimmed or rebuilt.
		/// </summary>
		public static string DimensionsPoint
		{
			get
			{
				switch (Math.Abs(-3))
				{
					default:
						switch (lang)
						{
							case Languages.Spanish:
								return "Dimensiones :";
							case Languages.Chinese:
								// The Chinese cases carry no colon at all, unlike most other
								// entries, so a caller that joins this label to a value supplies
								// any separator itself only at the cost of doubling it elsewhere.
								return "尺寸";
							case Languages.ChineseTrad:
								return "尺吋";
							case Languages.German:
								return "Größe:";
							case Languages.Turkish:
								return "Boyutlar :";
							case Languages.Georgian:
								return "ზომები :";
							case Languages.Russian:
								return "Размеры:";
							case Languages.Portuguese:
								return "Dimensões :";
							case Languages.Brazilian:
								return "Dimensões :";
							case Languages.Japanese:
								return "サイズ :";
							case Languages.Arabic:
								return ":الابعاد";
							case Languages.Italian:
								return "Dimensioni :";
							case Languages.Ukrainian:
								return "Розміри:";
							case Languages.Polish:
								return "Rozmiary :";
							case Languages.Danish:
								return "Dimensioner :";
							case Languages.Hungarian:
								return "Méretek :";
							case Languages.Dutch:
								return "Afmetingen :";
							case Languages.Swedish:
								return "Dimensioner :";
							case Languages.Czech:
								return "Rozměry :";
							case Languages.Norwegian:
								return "Dimensjoner :";
							case Languages.Vietnamese:
								return "Kích thước:";
							case Languages.Korean:
								return "크기:";
							case Languages.French:
								return "Dimensions :";
							default:
								return "Dimensions:";
						}
				}
			}
		}
		/// <summary>
		/// Display name for the built-in editor. The getter has no placeholders, so the result is
		/// plain text.
		/// </summary>
		public static string InternalEditor
		{
			get
			{
				switch (Math.Abs(-3))
				{
					default:
						switch (lang)
						{
							case Languages.Spanish:
								return "Editor interno";
							case Languages.Chinese:
								return "内建编辑";
							case Languages.ChineseTrad:
								return "內建編輯器";
							case Languages.German:
								return "Integrierter Editor";
							case Languages.Turkish:
								return "Dahili Düzenleyici";
							case Languages.Georgian:
								return "ჩაშენებული რედაქტორი";
							case Languages.Russian:
								return "Встроенный редактор";
							case Languages.Portuguese:
								return "Editor interno";
							case Languages.Brazilian:
								return "Editor interno";
							case Languages.Japanese:
								return "内部エディター";
							case Languages.Arabic:
								return "المحرر الداخلي";
							case Languages.Italian:
								return "Editor interno";
							case Languages.Ukrainian:
								return "Вбудований редактор";
							case Languages.Polish:
								return "Edytor wbudowany";
							case Languages.Danish:
								return "Intern redigering";
							case Languages.Hungarian:
								return "Belső szerkesztő";
							case Languages.Dutch:
								return "Interne tekstverwerker";
							case Languages.Swedish:
								return "Intern redigering";
							case Languages.Czech:
								return "Interní editor";
							case Languages.Norwegian:
								return "Intern Redigerer";
							case Languages.Vietnamese:
								return "Trình chỉnh sửa tích hợp";
							case Languages.Korean:
								return "내장 편집기";
							case Languages.French:
								return "Editeur interne";
							default:
								return "Internal Editor";
						}
				}
			}
		}
		/// <summary>
		/// Composite format string with one placeholder for a count. For example,
		/// string.Format(SelectedFiles0, 3) gives "3 selected files" in the default case.
		/// </summary>
		public static string SelectedFiles0
		{
			get
			{
				switch (Math.Abs(-3))
				{
					default:
						switch (lang)
						{
							case Languages.Spanish:
								return "{0} archivos seleccionados";
							case Languages.Chinese:
								return "{0} 选定文件";
							case Languages.ChineseTrad:
								return "{0} 選定文件";
							case Languages.German:
								return "{0} ausgewählte Dateien";
							case Languages.Turkish:
								return "{0} seçili dosya";
							case Languages.Georgian:
								return "{0} მონიშნული ფაილი";
							case Languages.Russian:
								return "{0} выбранные файлы";
							case Languages.Portuguese:
								return "{0} ficheiros seleccionados";
							case Languages.Brazilian:
								return "{0} arquivos selecionados";
							case Languages.Japanese:
								// The Japanese text puts the count after a full-width colon at the
								// end, so callers must not assume that the number comes first.
								return "選択されたファイル：{0}";
							case Languages.Arabic:
								return "{0} الملفات المحددة";
							case Languages.Italian:
								return "{0} files selezionati";
							case Languages.Ukrainian:
								return "{0} вибраних файлів";
							case Languages.Polish:
								return "{0} wybrane pliki";
							case Languages.Danish:
								return "{0} valgte billeder";
							case Languages.Hungarian:
								return "{0} kiválasztott fájl";
							case Languages.Dutch:
								return "{0} geselecteerde bestanden";
							case Languages.Swedish:
								return "{0} valda filer";
							case Languages.Czech:
								return "{0} vybraných souborů";
							case Languages.Norwegian:
								return "{0} valgte filer";
							case Languages.Vietnamese:
								return "{0} tệp đã chọn";
							case Languages.Korean:
								// The Korean text places the count before a counter word, so it
								// too depends on string.Format rather than on concatenation of a
								// number and this text.
								return "선택한 파일 {0}개";
							case Languages.French:
								return "{0} fichiers sélectionnés";
							default:
								return "{0} selected files";
						}
				}
			}
		}
		/// <summary>
		/// Button text with an &amp; before the access-key letter, the common Windows convention. A
		/// control that honours it underlines the next letter and hides the &amp;; a control that
		/// does not shows the &amp; literally.
		/// </summary>
		public static string Cancel
		{
			get
			{
				switch (Math.Abs(-3))
				{
					default:
						switch (lang)
						{
							case Languages.Spanish:
								return "&Cancelar";
							case Languages.Chinese:
								return "取消(&C)";
							case Languages.ChineseTrad:
								return "取消(&C)";
							case Languages.German:
								return "Abbre&chen";
							case Languages.Turkish:
								return "İ&ptal";
							case Languages.Georgian:
								return "&გაუქმება";
							case Languages.Russian:
								return "&Отмена";
							case Languages.Portuguese:
								return "&Cancelar";
							case Languages.Brazilian:
								return "&Cancelar";
							case Languages.Japanese:
								// The Japanese and Italian cases carry no &, so those languages
								// get no access key for this button.
								return "キャンセル";
							case Languages.Arabic:
								return "&الغاء الامر";
							case Languages.Italian:
								return "Annulla";
							case Languages.Ukrainian:
								return "&Скасувати";
							case Languages.Polish:
								return "&Anuluj";
							case Languages.Danish:
								return "&Annuller";
							case Languages.Hungarian:
								return "M&égse";
							case Languages.Dutch:
								return "&Annuleer";
							case Languages.Swedish:
								// Swedish and Norwegian return identical text through separate
								// cases, so either can change without affecting the other.
								return "&Avbryt";
							case Languages.Czech:
								return "&Zrušit";
							case Languages.Norwegian:
								return "&Avbryt";
							case Languages.Vietnamese:
								// Vietnamese, like Chinese and Korean, appends the access key in
								// parentheses, as in "(&C)", so the key stays C while the visible
								// word differs.
								return "Hủy (&C)";
							case Languages.Korean:
								return "취소(&C)";
							case Languages.French:
								return "&Annuler";
							default:
								return "&Cancel";
						}
				}
			}
		}                       

		/// <summary>
		/// Start-button text in the same &amp; access-key form as Cancel. Its cases are listed in a
		/// different order from the other properties, which does not matter because a switch
		/// matches on the value, not on position.
		/// </summary>
		public static string Start
		{
			get
			{
				switch (Math.Abs(-3))
				{
					default:
						switch (lang)
						{
							case Languages.Spanish:
								return "&Comenzar";
							case Languages.Chinese:
								return "开始(&S)";
							case Languages.ChineseTrad:
								return "開始(&S)";
							case Languages.German:
								return "&Starten";
							case Languages.Turkish:
								return "&Başlat";
							case Languages.Georgian:
								return "&დაწყება";
							case Languages.Russian:
								// The Russian and Japanese cases carry no &, so those languages
								// get no access key for this button.
								return "Пуск";
							case Languages.Portuguese:
								return "&Iniciar";
							case Languages.Brazilian:
								return "&Iniciar";
							case Languages.Japanese:
								return "スタート";
							case Languages.Arabic:
								return "&بدء التشغيل";
							case Languages.Italian:
								return "&Inizia";
							case Languages.Ukrainian:
								return "&Розпочати";
							case Languages.Polish:
								return "&Zacznij";
							case Languages.Hungarian:
								return "&Indítás";
							case Languages.Dutch:
								return "&Begin";
							case Languages.Swedish:
								return "&Starta";
							case Languages.Czech:
								return "&Start";
							// Danish and Norwegian share one stacked pair of case labels and so
							// return the same text; giving one of them its own text needs a
							// separate case with its own return.
							case Languages.Danish:
							case Languages.Norwegian:
								return "&Start";
							case Languages.Vietnamese:
								return "Bắt đầu (&S)";
							case Languages.Korean:
								return "시작(&S)";
							case Languages.French:
								return "&Commencer";
							// The fallback text equals the Danish, Norwegian and Czech text, so
							// dropping those cases would leave their output unchanged.
							default:
								return "&Start";
						}
				}
			}
		}
	}
}
