/*
 * Supplies localized user-interface text for image-editing commands, one string property for each
 * command, such as saving, opening, copying to the clipboard, pasting, and drawing or blurring
 * shapes. Every getter runs a switch on the shared lang value and returns a string literal for
 * that language. Any value without a case falls through to English. Nothing is cached or stored,
 * so the text always follows the current value of lang. Ampersands in some strings mark the
 * access-key letter in menu and button text, and line breaks in one label split it across three
 * lines.
 */
namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Label for the combined save, copy and close action. Each translation contains exactly
		/// two newline characters, so the text always renders as three lines, for example "Save
		/// file," / "copy to clipboard" / "and close" for the default case. The control that shows
		/// it has to allow multi-line text, or the breaks will show as a single run or be dropped.
		/// </summary>
		public static string SaveFileCopyToClipboardAndClose
		{
			// The getter is evaluated on every read, with no caching. A control that read this
			// text before lang changed keeps the old string until it reads the property again.
			get
			{
				// The switch returns directly from every branch, so it needs no break statements.
				// A Languages value without its own case, including one added to the enum later,
				// reaches the default branch.
				switch (lang)
				{
					case Languages.Spanish:
						return "Guardar el archivo,\ncopiar al portapapeles\ny cerrar el editor";
					case Languages.Chinese:
						return "保存文件 ,\n复制到剪贴板\n然后关闭";
					case Languages.ChineseTrad:
						return "儲存檔案,\n複製到剪貼簿\n然後關閉";
					case Languages.German:
						return "Bild speichern,\nin Zwischenablage kopieren\nund schließen";
					case Languages.Turkish:
						return "Dosyayı kaydet,\npanoya kopyala\nve kapat";
					case Languages.Georgian:
						return "ფაილის შენახვა,\nბუფერში კოპირება\nდა დახურვა";
					case Languages.Russian:
						return "Сохранить файл,\ncкопировать в буфер обмена\nи закрыть";
					case Languages.Ukrainian:
						return "Зберегти файл,\nскопіювати у буфер обміну\nта закрити";
					// Portuguese and Brazilian are separate enum values with separate wording, so
					// each keeps its own case even where the meaning is the same.
					case Languages.Portuguese:
						return "Gravar o ficheiro,\ncopiar para área de transferência (clipboard)\ne fechar";
					case Languages.Brazilian:
						return "Salvar o arquivo,\ncopiar para área de transferência\ne fechar";
					case Languages.Japanese:
						return "ファイルに保存し、\nクリップボードにコピーして\nエディタを閉じる";
					case Languages.Arabic:
						return "احفظ الملف,\nانسخ الى الحافظة\nواغلاق";
					case Languages.Italian:
						return "Salva il file,\ncopia negli appunti\ne chiude";
					case Languages.Vietnamese:
						return "Lưu tệp,\nsao chép vào bảng nhớ tạm\nvà đóng";
					case Languages.Korean:
						return "파일 저장,\n클립보드에 복사\n후 닫기";
					case Languages.Polish:
						return "Zapisz plik,\nkopiuj do schowka\ni zamknij";
					case Languages.Danish:
						return "Gem fil,\nkopiér\nog luk";
					case Languages.French:
						return "Enregistre le fichier,\ncopie dans le presse papier\net ferme l'éditeur";
					case Languages.Hungarian:
						return "Fájl mentése,\nmásolás a vágólapra\nés bezárás";
					case Languages.Dutch:
						return "Bestand opslaan,\nmaak kopie naar klembord\nen sluiten";
					case Languages.Swedish:
						return "Spara fil,\nkopiera till Urklipp\noch stäng";
					case Languages.Czech:
						return "Uložit soubor,\nkopírovat do schránky\na zavřít";
					case Languages.Norwegian:
						return "Lagre filen,\nkopier til utklippstavle\nog lukk";
					// English fallback. It covers English itself and every language not listed
					// above, so the property never returns null.
					default:
						return "Save file,\ncopy to clipboard\nand close";
				}
			}
		}

		/// <summary>
		/// Menu or button caption for opening a file. The character after each ampersand becomes
		/// the access key, for example "&amp;Open" underlines O and lets Alt+O trigger it. A
		/// literal ampersand would have to be written as two ampersands.
		/// </summary>
		public static string Open
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "&Abrir";
					// East Asian captions have no Latin letter to underline, so they append the
					// key in parentheses, as in "(&O)". The shortcut is then still O, the same as
					// in English.
					case Languages.Chinese:
						return "打开(&O)";
					case Languages.ChineseTrad:
						return "開啟(&O)";
					case Languages.German:
						return "&Öffnen";
					case Languages.Turkish:
						return "&Aç";
					case Languages.Georgian:
						return "&გახსნა";
					case Languages.Russian:
						return "Открыть";
					case Languages.Ukrainian:
						return "В&ідкрити";
					// Portuguese, Brazilian and Spanish return the same text, yet each has its own
					// case because each language is a separate enum value.
					case Languages.Portuguese:
						return "&Abrir";
					case Languages.Brazilian:
						return "&Abrir";
					case Languages.Japanese:
						return "開く";
					case Languages.Arabic:
						return "&فتح";
					case Languages.Italian:
						return "&Apri";
					case Languages.Vietnamese:
						return "Mở (&O)";
					case Languages.Korean:
						return "열기(&O)";
					case Languages.Polish:
						return "&Otwórz";
					case Languages.Danish:
						return "&Åben";
					case Languages.French:
						return "&Ouvrir";
					// The marker may sit inside the word, as here where it falls on the second
					// letter. The access key is whichever character directly follows the
					// ampersand, not always the first one.
					case Languages.Hungarian:
						return "M&egnyitás";
					case Languages.Dutch:
						return "&Openen";
					case Languages.Swedish:
						return "&Öppna";
					case Languages.Czech:
						return "&Otevřít";
					case Languages.Norwegian:
						return "&Åpne";
					// Default caption, with O as the access key.
					default:
						return "&Open";
				}
			}
		}

		/// <summary>
		/// Descriptive text for saving a duplicate of the current image. None of its cases contains
		/// an ampersand, so a control that reads mnemonics shows every character as written and
		/// assigns no access key. Wording length varies by language: Danish and Swedish are much
		/// shorter than the default.
		/// </summary>
		public static string SaveACopyOfTheImage
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Guardar una copia de la imagen";
					case Languages.Chinese:
						return "保存图像副本";
					case Languages.ChineseTrad:
						return "保存圖像副本";
					// The German text is a compound noun phrase rather than a sentence. Each
					// language's wording is chosen on its own, not derived from the English.
					case Languages.German:
						return "Bildkopie speichern";
					case Languages.Turkish:
						return "Görüntünün bir kopyasını kaydet";
					case Languages.Georgian:
						return "სურათის ასლის შენახვა";
					case Languages.Russian:
						return "Сохранить копию изображения";
					case Languages.Ukrainian:
						return "Зберегти копію зображення";
					case Languages.Portuguese:
						return "Grave uma cópia da imagem";
					case Languages.Brazilian:
						return "Salvar uma cópia da imagem";
					case Languages.Japanese:
						return "画像のコピーを保存";
					case Languages.Arabic:
						return "حفظ نسخة من الصورة";
					case Languages.Italian:
						return "Salva una copia dell'immagine";
					case Languages.Vietnamese:
						return "Lưu một bản sao của ảnh";
					case Languages.Korean:
						return "이미지 사본 저장";
					case Languages.Polish:
						return "Zapisz kopię obrazu";
					case Languages.Danish:
						return "Gem kopi";
					case Languages.French:
						return "Enregistre une copie de l'image";
					case Languages.Hungarian:
						return "Kép másolatának mentése";
					case Languages.Dutch:
						return "Bewaar een kopie van de afbeelding";
					case Languages.Swedish:
						return "Spara en kopia";
					case Languages.Czech:
						return "Uložit kopii obrázku";
					case Languages.Norwegian:
						return "Lagre en kopi av bildet";
					default:
						return "Save a copy of the image";
				}
			}
		}

		/// <summary>
		/// Short caption for copying the image, with a per-language access key. The key letter
		/// differs between languages, for example K in German "Bild &amp;kopieren" and C in French
		/// "&amp;Copier l'image". Any check for clashing access keys in a menu has to be done
		/// separately for each language, against the other captions shown beside this one.
		/// </summary>
		public static string CopyImage
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "&Copiar imagen";
					case Languages.Chinese:
						return "复制图像(&C)";
					case Languages.ChineseTrad:
						return "複製圖片(&C)";
					case Languages.German:
						return "Bild &kopieren";
					case Languages.Turkish:
						return "Görüntü &kopyala";
					// The Georgian and Japanese captions contain no ampersand, so in those
					// languages this item gets no access key.
					case Languages.Georgian:
						return "კოპირება";
					case Languages.Russian:
						return "&Копировать";
					case Languages.Ukrainian:
						return "&Копіювати зображення";
					case Languages.Portuguese:
						return "&Copiar";
					case Languages.Brazilian:
						return "&Copiar imagem";
					case Languages.Japanese:
						return "画像をコピー";
					case Languages.Arabic:
						return "&نسخ صورة";
					case Languages.Italian:
						return "&Copia immagine";
					case Languages.Vietnamese:
						return "Sao &chép ảnh";
					case Languages.Korean:
						return "이미지 복사(&C)";
					case Languages.Polish:
						return "&Kopiuj obraz";
					case Languages.Danish:
						return "&Kopiér";
					case Languages.French:
						return "&Copier l'image";
					case Languages.Hungarian:
						return "&Kép másolása";
					case Languages.Dutch:
						return "&Beeld kopieëren";
					case Languages.Swedish:
						return "&Kopiera";
					case Languages.Czech:
						return "&Kopírovat obrázek";
					case Languages.Norwegian:
						return "&Kopier bildet";
					// Default caption, with C as the access key.
					default:
						return "&Copy image";
				}
			}
		}

		/// <summary>
		/// Longer, descriptive form of the copy-image text with no access-key marker. It suits
		/// tooltips or status text rather than a menu caption. The Portuguese case adds a
		/// parenthetical English term, so it is longer than the others.
		/// </summary>
		public static string CopyImageToClipboard
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Copiar la imagen al portapapeles";
					case Languages.Chinese:
						return "将图像复制到剪贴板";
					case Languages.ChineseTrad:
						return "將圖片複製到剪貼簿";
					case Languages.German:
						return "Bild in die Zwischenablage kopieren";
					case Languages.Turkish:
						return "Görüntüyü panoya kopyala";
					case Languages.Georgian:
						return "ბუფერში სურათის კოპირება";
					case Languages.Russian:
						return "Скопировать изображение в буфер обмена";
					case Languages.Ukrainian:
						return "Копіювати зображення у буфер обміну";
					case Languages.Portuguese:
						return "Copiar imagem para a área de transferência (clipboard)";
					case Languages.Brazilian:
						return "Copiar imagem para área de transferência";
					case Languages.Japanese:
						return "クリップボードに画像をコピー";
					case Languages.Arabic:
						return "نسخ صورة الى الحافظة";
					case Languages.Italian:
						return "Copia immagine negli appunti";
					case Languages.Vietnamese:
						return "Sao chép ảnh vào bảng nhớ tạm";
					case Languages.Korean:
						return "클립보드에 이미지 복사";
					case Languages.Polish:
						return "Kopiuj obraz do schowka";
					case Languages.Danish:
						return "Kopiér billede";
					case Languages.French:
						return "Copier l'image dans le presse papier";
					case Languages.Hungarian:
						return "Kép másolása a vágólapra";
					case Languages.Dutch:
						return "Kopie van beeld naar klembord";
					case Languages.Swedish:
						return "Kopiera bild till Urklipp";
					case Languages.Czech:
						return "Kopírovat obrázek do schránky";
					case Languages.Norwegian:
						return "Kopier bildet til utklippstavlen";
					default:
						return "Copy image to clipboard";
				}
			}
		}

		/// <summary>
		/// Text for copying the saved file's path, as distinct from the image data. No case
		/// contains an ampersand.
		/// </summary>
		public static string CopyFilePathToClipboard
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Copiar la ruta de acceso al portapapeles";
					case Languages.Chinese:
						return "将文件路径复制到剪贴板";
					case Languages.ChineseTrad:
						return "將檔案路徑複製到剪貼簿";
					case Languages.German:
						return "Dateipfad in die Zwischenablage kopieren";
					case Languages.Turkish:
						return "Dosya yolunu panoya kopyala";
					case Languages.Georgian:
						return "ფაილის მისამართის ბუფერში კოპირება";
					case Languages.Russian:
						return "Копировать путь к файлу в буфер обмена";
					case Languages.Ukrainian:
						return "Копіювати шлях до файла у буфер обміну";
					// Portuguese and Brazilian use different nouns for the file, which is why the
					// two are never merged.
					case Languages.Portuguese:
						return "Copiar o caminho do ficheiro para a área de transferência";
					case Languages.Brazilian:
						return "Copiar caminho do arquivo para a área de transferência";
					case Languages.Japanese:
						return "クリップボードにパスをコピー";
					case Languages.Arabic:
						return "نسخ مسار الملف الى الحافظة";
					case Languages.Italian:
						return "Copia il percorso negli appunti";
					case Languages.Vietnamese:
						return "Sao chép đường dẫn tệp vào bảng nhớ tạm";
					case Languages.Korean:
						return "클립보드에 파일 경로 복사";
					case Languages.Polish:
						return "Kopiuj ścieżkę pliku do schowka";
					case Languages.Danish:
						return "Kopiér filplacering";
					case Languages.French:
						return "Copier le chemin dans le presse papier";
					case Languages.Hungarian:
						return "Fájlútvonal másolása a vágólapra";
					case Languages.Dutch:
						return "Kopie bestandspad naar klembord";
					case Languages.Swedish:
						return "Kopiera sökväg till Urklipp";
					case Languages.Czech:
						return "Kopírovat cestu k souboru do schránky";
					case Languages.Norwegian:
						return "Kopier filbanen til utklippstavlen";
					default:
						return "Copy file path to clipboard";
				}
			}
		}

		/// <summary>
		/// Single-word paste label with no access-key marker in any case. Several languages return
		/// a plain verb, and Portuguese and Brazilian return identical text.
		/// </summary>
		public static string Paste
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Pegar";
					case Languages.Chinese:
						return "粘贴";
					case Languages.ChineseTrad:
						return "貼上";
					case Languages.German:
						return "Einfügen";
					case Languages.Turkish:
						return "Yapıştır";
					case Languages.Georgian:
						return "ჩასმა";
					case Languages.Russian:
						return "Вставить";
					case Languages.Ukrainian:
						return "Вставити";
					case Languages.Portuguese:
						return "Colar";
					case Languages.Brazilian:
						return "Colar";
					case Languages.Japanese:
						return "貼り付け";
					case Languages.Arabic:
						return "لصق";
					case Languages.Italian:
						return "Incolla";
					case Languages.Vietnamese:
						return "Dán";
					case Languages.Korean:
						return "붙여넣기";
					case Languages.Polish:
						return "Wklej";
					case Languages.Danish:
						return "Indsæt";
					case Languages.French:
						return "Coller";
					case Languages.Hungarian:
						return "Beillesztés";
					case Languages.Dutch:
						return "Plakken";
					case Languages.Swedish:
						return "Klistra";
					case Languages.Czech:
						return "Vložit";
					case Languages.Norwegian:
						return "Lim inn";
					default:
						return "Paste";
				}
			}
		}

		/// <summary>
		/// Labels for the drawing tools follow the same pattern, one plain-text string for each
		/// tool. None of them contains an ampersand or a newline.
		/// </summary>
		public static string DrawAnArrow
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Dibujar una flecha";
					case Languages.Chinese:
						return "画箭头";
					case Languages.ChineseTrad:
						return "畫箭頭";
					case Languages.German:
						return "Pfeil zeichnen";
					case Languages.Turkish:
						return "Ok çiz";
					// The Georgian tool labels give only the shape's name. The default, by
					// contrast, is a verb phrase such as "Draw an arrow".
					case Languages.Georgian:
						return "ისარი";
					case Languages.Russian:
						return "Нарисовать стрелку";
					case Languages.Ukrainian:
						return "Намалювати стрілку";
					case Languages.Portuguese:
						return "Desenhar uma seta";
					case Languages.Brazilian:
						return "Desenhar uma seta";
					case Languages.Japanese:
						return "矢印を描く";
					case Languages.Arabic:
						return "رسم سهم";
					case Languages.Italian:
						return "Disegna una freccia";
					case Languages.Vietnamese:
						return "Vẽ mũi tên";
					case Languages.Korean:
						return "화살표 그리기";
					case Languages.Polish:
						return "Rysuj strzałkę";
					case Languages.Danish:
						return "Tegn pil";
					case Languages.French:
						return "Dessine une flèche";
					case Languages.Hungarian:
						return "Nyíl rajzolása";
					case Languages.Dutch:
						return "Pijl tekenen";
					case Languages.Swedish:
						return "Rita en pil";
					case Languages.Czech:
						return "Nakreslit šipku";
					case Languages.Norwegian:
						return "Tegn en pil";
					default:
						return "Draw an arrow";
				}
			}
		}

		/// <summary>
		/// Label for the rectangle drawing tool, returning plain text through the same lang switch.
		/// </summary>
		public static string DrawARectangle
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Dibujar un rectángulo";
					case Languages.Chinese:
						return "画矩形";
					case Languages.ChineseTrad:
						return "畫矩形";
					case Languages.German:
						return "Rechteck zeichnen";
					case Languages.Turkish:
						return "Dikdörtgen çiz";
					case Languages.Georgian:
						return "მართკუთხედი";
					case Languages.Russian:
						return "Нарисовать прямоугольник";
					case Languages.Ukrainian:
						return "Намалювати прямокутник";
					// Portuguese and Brazilian spellings of the shape differ by one letter,
					// another reason the two stay separate cases.
					case Languages.Portuguese:
						return "Desenhar um rectângulo";
					case Languages.Brazilian:
						return "Desenhar um retângulo";
					case Languages.Japanese:
						return "四角形を描く";
					case Languages.Arabic:
						return "رسم مستطيل";
					case Languages.Italian:
						return "Disegna un rettangolo";
					case Languages.Vietnamese:
						return "Vẽ hình chữ nhật";
					case Languages.Korean:
						return "사각형 그리기";
					case Languages.Polish:
						return "Rysuj prostokąt";
					case Languages.Danish:
						return "Tegn rektangel";
					case Languages.French:
						return "Dessine un rectangle";
					case Languages.Hungarian:
						return "Téglalap rajzolása";
					case Languages.Dutch:
						return "Rechthoek tekenen";
					case Languages.Swedish:
						return "Rita en rektangel";
					case Languages.Czech:
						return "Nakreslit obdélník";
					case Languages.Norwegian:
						return "Tegn et rektangel";
					default:
						return "Draw a rectangle";
				}
			}
		}

		/// <summary>
		/// Label for the tool that obscures part of the image. Translations describe the effect in
		/// different terms: the Chinese cases name a mosaic effect rather than a blur. What the
		/// tool actually does is decided elsewhere and does not depend on this text.
		/// </summary>
		public static string BlurARegion
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Desenfocar una región";
					case Languages.Chinese:
						return "马赛克";
					case Languages.ChineseTrad:
						return "馬賽克";
					case Languages.German:
						return "Bereich verwischen";
					case Languages.Turkish:
						return "Alanı bulanıklaştır";
					case Languages.Georgian:
						return "მონაკვეთის დაბინდვა";
					case Languages.Russian:
						return "Стереть область";
					case Languages.Ukrainian:
						return "Затьмарити область";
					case Languages.Portuguese:
						return "Desfocar uma região";
					case Languages.Brazilian:
						return "Borrar uma região";
					case Languages.Japanese:
						return "指定の領域をぼかす";
					case Languages.Arabic:
						return "تشوية المنطقة";
					case Languages.Italian:
						return "Sfoca una regione";
					case Languages.Vietnamese:
						return "Làm mờ một vùng";
					case Languages.Korean:
						return "영역 흐리게 처리";
					case Languages.Polish:
						return "Zamaż region";
					case Languages.Danish:
						return "Slør område";
					case Languages.French:
						return "Floute une région";
					case Languages.Hungarian:
						return "Terület elmosása";
					case Languages.Dutch:
						return "Selectie onscherp maken";
					case Languages.Swedish:
						return "Oskärpa ett område";
					case Languages.Czech:
						return "Rozostřit oblast";
					case Languages.Norwegian:
						return "Gjør et område uskarpt";
					default:
						return "Blur a region";
				}
			}
		}

		/// <summary>
		/// Label for the ellipse drawing tool, the last in this group of shape-tool labels.
		/// </summary>
		public static string DrawAnEllipse
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Dibujar una elipse";
					case Languages.Chinese:
						return "画椭圆";
					case Languages.ChineseTrad:
						return "畫橢圓";
					case Languages.German:
						return "Ellipse zeichnen";
					case Languages.Turkish:
						return "Elips çiz";
					case Languages.Georgian:
						return "ელიფსი";
					case Languages.Russian:
						return "Нарисовать окружность";
					case Languages.Ukrainian:
						return "Намалювати еліпс";
					case Languages.Portuguese:
						return "Desenhar uma elipse";
					case Languages.Brazilian:
						return "Desenhar uma elipse";
					case Languages.Japanese:
						return "楕円を描く";
					case Languages.Arabic:
						return "رسم بيضوي";
					case Languages.Italian:
						return "Disegna un'ellisse";
					case Languages.Vietnamese:
						return "Vẽ hình elip";
					case Languages.Korean:
						return "타원 그리기";
					case Languages.Polish:
						return "Rysuj elipsę";
					case Languages.Danish:
						return "Tegn ellipse";
					case Languages.French:
						return "Dessine une ellipse";
					case Languages.Hungarian:
						return "Ellipszis rajzolása";
					case Languages.Dutch:
						return "Elipse tekenen";
					case Languages.Swedish:
						return "Rita en ellips";
					case Languages.Czech:
						return "Nakreslit elipsu";
					case Languages.Norwegian:
						return "Tegn en ellipse";
					// Default ellipse label, used for English and any unlisted language.
					default:
						return "Draw an ellipse";
				}
			}
		}
	}
}
