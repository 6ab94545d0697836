/*
 * Supplies user-facing text, one read-only static property per message, for image-document and
 * synchronization features in many languages. Each getter switches on the shared lang value of the
 * partial class. It returns a fixed literal for the matching Languages case, and falls back to an
 * English default for any value no case lists. Nothing is cached: lang is read on every access, so
 * a change to it shows on the next property read with no reload step. Some strings are format
 * templates with a {0} slot and embedded newlines, which callers fill in and lay out themselves.
 */
namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Plain label text with no placeholder. Most entries put '&amp;' before a 'd' or 'D', but
		/// Hungarian, Swedish and Czech mark L, F and P. The Chinese, ChineseTrad, Georgian,
		/// Russian, Japanese, Arabic, Ukrainian and Polish entries carry no '&amp;' at all. So any
		/// code that relies on a marked letter finds a different one, or none, depending on lang.
		/// </summary>
		public static string DescriptionBelowImage
		{
			get
			{
				// Every property here switches on lang in the same way. A Languages value given a
				// case in one property but not in another gets English only in the properties that
				// lack it.
				switch (lang)
				{
				case Languages.Spanish:
					return "&Descripción debajo de la imagen";
				case Languages.Chinese:
					return "给以下图像添加描述";
				// Chinese and ChineseTrad are separate cases, so simplified and traditional text
				// are kept apart; each needs its own entry in every property.
				case Languages.ChineseTrad:
					return "給以下圖像添加描述";
				case Languages.German:
					return "Beschreibung unterhalb &des Bildes";
				case Languages.Turkish:
					return "Resim altın&da açıklama";
				case Languages.Georgian:
					return "აღწერა სურათის ქვემოთ";
				case Languages.Russian:
					return "Описание под изображением";
				case Languages.Portuguese:
					return "&Descrição da página abaixo";
				// Brazilian is a separate Languages value from Portuguese, so the two can and do
				// return different wording for the same message.
				case Languages.Brazilian:
					return "&Descrição abaixo da imagem";
				case Languages.Japanese:
					return "画像の下に説明を表示";
				case Languages.Arabic:
					return "الوصف اسفل الصورة";
				case Languages.Italian:
					return "&Descrizione sotto l'immagine";
				case Languages.Ukrainian:
					return "Опис під зображенням";
				case Languages.Polish:
					return "Opis pod obrazem";
				case Languages.Danish:
					return "Beskrivelse un&der billede";
				case Languages.Hungarian:
					return "&Leírás a kép alatt";
				case Languages.Dutch:
					return "Beschrijving onder het beel&d";
				case Languages.Swedish:
					return "&Förklaring under bild";
				case Languages.Czech:
					return "&Popis pod obrázkem";
				case Languages.Norwegian:
					return "Beskrivelse un&der bildet";
				case Languages.Vietnamese:
					return "Mô tả bên &dưới ảnh";
				case Languages.Korean:
					// Korean marks its letter by appending "(&D)" after the text instead of
					// placing '&' inside a word.
					return "이미지 아래에 설명 표시(&D)";
				case Languages.French:
					return "&Description sous l'image";
				// Reached for any lang value without a case above, so English is the fallback for
				// unlisted languages.
				default:
					return "&Description below image";
				}
			}
		}

		/// <summary>
		/// Template with one {0} slot and a '\n' line break; the caller fills the slot. For
		/// example, string.Format with "X" gives "Add images by drag and drop screenshots", a
		/// newline, then "from X workspace to the above list".
		/// </summary>
		public static string AddImagesByDragAndDropingScreenshotsFrom0WorkspaceToThelAboveList
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "Agregar imagenes mediante arrastrar y soltar\ndesde el espacio de trabajo {0} a la lista de arriba";
				case Languages.Chinese:
					return "通过拖拽截图添加图像\n从{0}工作区拖拽到上面的列表";
				case Languages.ChineseTrad:
					return "通過拖拽截圖添加圖像\n從{0}工作區拖拽到上面的列表";
				case Languages.German:
					// The '&' in "Drag&Drop" is part of this German string like any other
					// character; how it is shown depends on the control that displays it. The text
					// after '\n' starts with a space.
					return "Füge Bilder per Drag&Drop\n aus Arbeitsbereich {0} zur oberen Liste hinzu";
				case Languages.Turkish:
					return "Ekran görüntülerini {0} çalışma alanından\nyukarıdaki listeye sürükleyip bırakarak resim ekleyiniz";
				case Languages.Georgian:
					return "გადაყარეთ სურათები \n{0}-ს სამუშაო სივრციდან სიაში";
				case Languages.Russian:
					return "Добавьте изображение, перетягивая снимки\nс рабочей области {0} в список выше";
				case Languages.Portuguese:
					return "Adicione imagens ao arrastar e largar as capturas de ecrã\nda área de trabalho {0} para a lista acima";
				case Languages.Brazilian:
					return "Adicione imagens ao arrastar e soltar capturas\nda área de trabalho {0} para a lista acima";
				case Languages.Japanese:
					// Japanese and Korean put {0} at the very start of the text. Callers must
					// substitute by placeholder rather than by position in the sentence.
					return "{0}ワークスペースから上記のリストに\nスクリーンショットをドラッグして追加";
				case Languages.Arabic:
					// Unlike the other entries in this property, this one has no '\n', so it comes
					// out as a single line.
					return "اضافة الصور عن طريق سحب وادراج صورة الشاشة من مساحة عمل {0} الى القائمة في الاعلى";
				case Languages.Italian:
					return "Aggiungi immagini tracinando gli screenshot\ndallo spazio di lavoro {0} nella lista qui sopra";
				case Languages.Ukrainian:
					return "Додайте зображення перетягуючи знімки\nз робочого простору {0} до списку вище";
				case Languages.Polish:
					return "Dodawaj obrazy poprzez przeciaganie i upuszczanie zrzutów\nz obszaru roboczego {0} do listy powyżej";
				case Languages.Danish:
					return "Tilføj billeder ved at trække og slippe fra\n{0}s arbejdsområde til listen herover";
				case Languages.Hungarian:
					return "Adj hozzá képeket a fogd és vidd módszerrel\na(z) {0} munkaterületről a fentebbi listához";
				case Languages.Dutch:
					return "Toevoegen van beelden door knippen/plakken van schermopnames\nvan {0} werkomgeving naar bovenstaande lijst";
				case Languages.Swedish:
					return "Lägg till bilder genom att dra och släpp skärmdumpar\nfrån {0} arbetsytan till listan ovan";
				case Languages.Czech:
					return "Přidat obrázky pomocí přetáhnutí snímků obrazovky\nz pracovního prostoru {0} do seznamu nahoře";
				case Languages.Norwegian:
					return "Legg til bilder ved å dra og slippe skjermbilder\nfra {0} arbeidsområde til listen ovenfor";
				case Languages.Vietnamese:
					return "Thêm ảnh bằng cách kéo và thả ảnh chụp màn hình\ntừ không gian làm việc {0} vào danh sách phía trên";
				case Languages.Korean:
					return "{0} 작업 공간의 스크린샷을\n위 목록으로 끌어서 놓아 이미지를 추가하세요";
				case Languages.French:
					return "Ajoutez des images and glissant-déposant des captures d'écran\ndepuis l'espace de travail de {0} vers la liste ci-dessus";
				default:
					return "Add images by drag and drop screenshots\nfrom {0} workspace to the above list";
				}
			}
		}

		/// <summary>
		/// Every entry ends with '\n{0}', so the filled value always sits on its own line after the
		/// sentence. For example, string.Format with "T" gives "Open template file used for
		/// generating all documents.", a newline, then "T".
		/// </summary>
		public static string OpenTemplateFileForGeneratingAllDocuments
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "Abrir archivo de plantilla usado para generar todos los documentos.\n{0}";
				case Languages.Chinese:
					return "打开模板文件来生成所有文件.\n{0}";
				case Languages.ChineseTrad:
					return "打開模板檔案來生成所有檔案.\n{0}";
				case Languages.German:
					return "Öffne Vorlage, die für das Erstellen aller Dokumente verwendet wird.\n{0}";
				case Languages.Turkish:
					return "Tüm belgeleri oluşturmak için kullanılan şablon dosyasını açınız.\n{0}";
				case Languages.Georgian:
					return "შაბლონის გახნსა, რომელიც გამოიყენება ყველა დოკუმენტის შესაქმნელად.\n{0}";
				case Languages.Russian:
					return "Откройте файл шаблона, который используется для генерации всех документов.\n{0}";
				case Languages.Portuguese:
					return "Abra o modelo de ficheiro usado para gerar todos os documentos.\n{0}";
				case Languages.Brazilian:
					return "Abre o arquivo de modelo usado para gerar todos os documentos.\n{0}";
				case Languages.Japanese:
					return "すべてのドキュメント作成に使用するテンプレートを開く\n{0}";
				case Languages.Arabic:
					return "افتح ملف القالب لاستخراج كافة الملفات.\n{0}";
				case Languages.Italian:
					return "Apri il file modello usato per generare tutti i documenti.\n{0}";
				case Languages.Ukrainian:
					return "Відкрийте файл шаблону, що використовується для генерації всіх документів.\n{0}";
				case Languages.Polish:
					return "Otwórz plik szablonu użytego do wygenerowania wszystkim dokumentów.\n{0}";
				case Languages.Danish:
					return "Åben den skabelon der bruges til at generere alle dokumenter.\n{0}";
				case Languages.Hungarian:
					return "Az összes dokumentum generálásához használt sablonfájl megnyitása.\n{0}";
				case Languages.Dutch:
					return "Open het template bestand dat gebruikt wordt voor het maken van alle documenten.\n{0}";
				case Languages.Swedish:
					return "Öppna mallfil som används för att generera alla dokument.\n{0}";
				case Languages.Czech:
					return "Otevřít soubor šablony použitý pro vytvoření všech dokumentů.\n{0}";
				case Languages.Norwegian:
					return "Åpne mal-filen som brukes til å opprette alle dokumenter.\n{0}";
				case Languages.Vietnamese:
					return "Mở tệp mẫu dùng để tạo tất cả tài liệu.\n{0}";
				case Languages.Korean:
					return "모든 문서 생성에 사용되는 템플릿 파일을 엽니다.\n{0}";
				case Languages.French:
					return "Ouvre le fichier modèle utilisé pour la génération de tous les documents.\n{0}";
				default:
					return "Open template file used for generating all documents.\n{0}";
				}
			}
		}

		/// <summary>
		/// Question text with no placeholder. Spacing before '?' differs between entries ("Delete
		/// file ?" but "Datei löschen?"), and Spanish also opens with "¿ ". Code that compares or
		/// parses these strings must not assume a single pattern.
		/// </summary>
		public static string DeleteFile
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "¿ Eliminar el archivo ?";
				case Languages.Chinese:
					return "删除文件 ?";
				case Languages.ChineseTrad:
					return "放棄文件 ?";
				case Languages.German:
					return "Datei löschen?";
				case Languages.Turkish:
					return "Dosya silinsin mi ?";
				case Languages.Georgian:
					return "გსურთ, ფაილის წაშლა?";
				case Languages.Russian:
					return "Удалить файл?";
				case Languages.Portuguese:
					return "Eliminar ficheiro?";
				case Languages.Brazilian:
					return "Excluir arquivo?";
				case Languages.Japanese:
					return "削除しますか？";
				case Languages.Arabic:
					return "حذف الملف؟";
				case Languages.Italian:
					return "Eliminare il file ?";
				case Languages.Ukrainian:
					return "Видалити файл?";
				case Languages.Polish:
					return "Usunąć plik?";
				case Languages.Danish:
					return "Slet fil ?";
				case Languages.Hungarian:
					return "Törlöd a fájlt?";
				case Languages.Dutch:
					return "Verwijder bestand ?";
				case Languages.Swedish:
					return "Radera fil ?";
				case Languages.Czech:
					return "Smazat soubor?";
				case Languages.Norwegian:
					return "Slette fil ?";
				case Languages.Vietnamese:
					return "Xóa tệp?";
				case Languages.Korean:
					return "파일을 삭제하시겠습니까?";
				case Languages.French:
					return "Supprimer le fichier ?";
				default:
					return "Delete file ?";
				}
			}
		}

		/// <summary>
		/// Progress template in which {0} takes the number and a literal '%' follows it, so the
		/// caller passes the bare value. For example, string.Format with 42 gives
		/// "Synchronization... 42%" by default and "同期化中... 42%" for Japanese. Passing 42.5 gives
		/// "42.5%".
		/// </summary>
		public static string Synchronization0
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "Sincronizando... {0}%";
				// The Chinese and ChineseTrad entries have no space between the text and {0},
				// unlike most others.
				case Languages.Chinese:
					return "与...同步{0}%";
				case Languages.ChineseTrad:
					return "與...同步{0}%";
				case Languages.German:
					return "Synchronisieren... {0}%";
				case Languages.Turkish:
					return "Senkronizasyon... {0}%";
				case Languages.Georgian:
					return "სინქრონიზაცია... {0}%";
				case Languages.Russian:
					return "Синхронизация... {0}%";
				case Languages.Portuguese:
					return "Sincronização... {0}%";
				case Languages.Brazilian:
					return "Sincronizando... {0}%";
				case Languages.Japanese:
					return "同期化中... {0}%";
				case Languages.Arabic:
					return "المزامنة... {0}%";
				case Languages.Italian:
					return "Sincronizzazione... {0}%";
				case Languages.Ukrainian:
					return "Синхронізація... {0}%";
				case Languages.Polish:
					return "Synchronizacja... {0}%";
				case Languages.Danish:
					return "Synkronisering... {0}%";
				case Languages.Hungarian:
					return "Szinkronizálás... {0}%";
				case Languages.Dutch:
					return "Synchroniseren... {0}%";
				case Languages.Swedish:
					return "Synkronisering ... {0}%";
				case Languages.Czech:
					return "Synchronizace... {0}%";
				case Languages.Norwegian:
					return "Synkronisering... {0}%";
				case Languages.Vietnamese:
					return "Đang đồng bộ hóa... {0}%";
				case Languages.Korean:
					return "동기화 중... {0}%";
				case Languages.French:
					return "Synchronisation... {0}%";
				default:
					return "Synchronization... {0}%";
				}
			}
		}

		/// <summary>
		/// Fixed message with no placeholder, '&amp;' or brace in any entry, so it can be shown as
		/// returned, without string.Format.
		/// </summary>
		public static string SynchonizationSucceed
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "Sincronización correcta";
				case Languages.Chinese:
					return "同步成功";
				case Languages.ChineseTrad:
					return "同步成功";
				case Languages.German:
					return "Synchronisation erfolgreich";
				case Languages.Turkish:
					return "Senkronizasyon başarılı";
				case Languages.Georgian:
					return "სინქრონიზაცია დასრულდა";
				case Languages.Russian:
					return "Синхронизация успешно завершена";
				// Portuguese and Brazilian differ here too, so an edit to one entry does not carry
				// over to the other.
				case Languages.Portuguese:
					return "Sincronização bem sucedida";
				case Languages.Brazilian:
					return "Sincronização efetuada com sucesso";
				case Languages.Japanese:
					return "同期化されました";
				case Languages.Arabic:
					return "تم التزامن بنجاح";
				case Languages.Italian:
					return "Sincronizzazione completata";
				case Languages.Ukrainian:
					return "Синхронізацію вдало завершено";
				case Languages.Polish:
					return "Synchroniacja udana";
				case Languages.Danish:
					return "Synkronisering gennemført";
				case Languages.Hungarian:
					return "Szinkronizálás sikeres";
				case Languages.Dutch:
					return "Synchroniseren geslaagd";
				case Languages.Swedish:
					return "Synkronisering lyckades";
				case Languages.Czech:
					return "Synchronizace proběhla úspěšně";
				case Languages.Norwegian:
					return "Synkroniseringen lykkes";
				case Languages.Vietnamese:
					return "Đồng bộ hóa thành công";
				case Languages.Korean:
					return "동기화를 완료했습니다";
				case Languages.French:
					return "La synchronization a réussi";
				default:
					return "Synchonization succeed";
				}
			}
		}

		/// <summary>
		/// Single-word label with no placeholder or '&amp;'. Danish, Swedish and Norwegian all
		/// return "Ingen", and Portuguese and Brazilian both return "Nenhum". Each still keeps its
		/// own case, so editing one leaves the others unchanged.
		/// </summary>
		public static string None
		{
			get
			{
				switch (lang)
				{
				case Languages.Spanish:
					return "Ninguno";
				case Languages.Chinese:
					return "无";
				case Languages.ChineseTrad:
					return "無";
				case Languages.German:
					return "Nichts";
				case Languages.Turkish:
					return "Hiçbiri";
				case Languages.Georgian:
					return "ცარიელი";
				case Languages.Russian:
					return "Нет";
				case Languages.Portuguese:
					return "Nenhum";
				case Languages.Brazilian:
					return "Nenhum";
				case Languages.Japanese:
					return "なし";
				case Languages.Arabic:
					return "لا شيء";
				case Languages.Italian:
					return "Nessuno";
				case Languages.Ukrainian:
					return "Немає";
				case Languages.Polish:
					return "Brak";
				case Languages.Danish:
					return "Ingen";
				case Languages.Hungarian:
					return "Nincs";
				case Languages.Dutch:
					return "Geen";
				case Languages.Swedish:
					return "Ingen";
				case Languages.Czech:
					return "Žádný";
				case Languages.Norwegian:
					return "Ingen";
				case Languages.Vietnamese:
					return "Không có";
				case Languages.Korean:
					return "없음";
				case Languages.French:
					return "Aucun";
				// English fallback for any lang value without a case above, as in every other
				// property here.
				default:
					return "None";
				}
			}
		}
	}
}
