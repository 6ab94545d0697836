/*
 * Supplies localized interface text: each static property reads the current lang value and
 * switches on it to return one hard-coded string for that language. Any language without a case
 * falls back to an English default. The getters hold no state and cache nothing, so every read
 * reflects lang at that moment, and a language change shows up the next time a property is read.
 * Some entries carry ampersand access-key markers, and some carry a {0} placeholder that the
 * caller must fill through a formatting call before showing the text.
 */
using System;
using System.Resources;
using System.Windows;

namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Short key-cap style label. This switch names fewer languages than Delete, so Danish,
		/// Czech, Portuguese, Chinese, Japanese and Ukrainian reach the default and get "Del".
		/// Several named cases, such as Korean, Swedish and Spanish, also return that same text.
		/// </summary>
		public static string Del
		{
			get
			{
				// Every case returns at once, so no break is needed and the order of the cases has
				// no effect. Any enum value not named in the switch lands on default.
				switch (lang)
				{
					case Languages.French: return "Suppr";
					case Languages.Korean: return "Del";
					case Languages.ChineseTrad: return "刪除";
					case Languages.Norwegian: return "Slett";
					case Languages.Italian: return "Canc";
					case Languages.Arabic: return "حذف";
					case Languages.Georgian: return "წაშლა";
					case Languages.Turkish: return "Sil";
					case Languages.Swedish: return "Del";
					case Languages.Russian: return "Del";
					case Languages.German: return "Entf";
					case Languages.Polish: return "Usuń";
					case Languages.Brazilian: return "Del";
					case Languages.Vietnamese: return "Del";
					case Languages.Hungarian: return "Tör";
					case Languages.Dutch: return "Wis";
					case Languages.Spanish: return "Del";
					// The default is what every unlisted language receives, so editing it changes
					// the label for those languages as well as for English.
					default: return "Del";
				}
			}
		}

		/// <summary>
		/// An ampersand precedes the character meant to act as the access key under the Win32 and
		/// WinForms menu-text convention; for example, French "Su&amp;pprimer" makes p the key.
		/// Entries without a marker, such as Russian, Ukrainian, Norwegian, Georgian, Japanese and
		/// both Chinese forms, get no access key under that convention.
		/// </summary>
		public static string Delete
		{
			get
			{
				switch (lang)
				{
					case Languages.Danish: return "&Slet";
					case Languages.Czech: return "&Smazat";
					case Languages.French: return "Su&pprimer";
					// Korean and Vietnamese append "(&D)" after the translated word, so the key
					// stays D, the same as in the English default "&Delete".
					case Languages.Korean: return "삭제(&D)";
					case Languages.Dutch: return "&Wissen";
					case Languages.ChineseTrad: return "刪除";
					case Languages.Chinese: return "删除";
					case Languages.Norwegian: return "Slett";
					case Languages.Portuguese: return "&Apagar";
					case Languages.Brazilian: return "&Excluir";
					case Languages.Japanese: return "削除";
					case Languages.Italian: return "&Cancella";
					case Languages.Arabic: return "&حذف";
					case Languages.Turkish: return "&Sil";
					case Languages.Swedish: return "&Radera";
					case Languages.Russian: return "Удалить";
					case Languages.Ukrainian: return "Видалити";
					case Languages.German: return "&Löschen";
					case Languages.Georgian: return "წაშლა";
					case Languages.Polish: return "&Usuń";
					case Languages.Vietnamese: return "Xóa (&D)";
					case Languages.Hungarian: return "&Törlés";
					case Languages.Spanish: return "&Borrar";
					// Under the ampersand convention this default shows as "Delete" with D as the
					// access key, and the ampersand itself is not drawn.
					default: return "&Delete";
				}
			}
		}

		/// <summary>
		/// Several entries write "&amp;&amp;" where English writes "&amp;&amp;". The Czech, French,
		/// Polish, Russian, Ukrainian, Georgian, Hungarian, Spanish, Vietnamese and Chinese entries
		/// spell the conjunction out as a word instead, so they contain no ampersand at all.
		/// </summary>
		public static string ExportResize
		{
			get
			{
				switch (lang)
				{
					case Languages.Danish: return "Eksportér && tilpas størrelse";
					case Languages.Czech: return "Exportovat a upravit rozměry";
					case Languages.French: return "Exporter et redimensionner";
					case Languages.Korean: return "내보내기 및 크기 조정";
					case Languages.Dutch: return "exporteren en grootte aanpassen";
					case Languages.Norwegian: return "Eksporter && Endre størrelse";
					case Languages.Portuguese: return "Exportar && Redimensionar";
					case Languages.Italian: return "Esporta && Ridimensiona";
					case Languages.Arabic: return "تصدير && تحجيم";
					case Languages.Georgian: return "ექსპორტი და ზომის შეცვლა";
					case Languages.Turkish: return "Dışa Aktar && Boyut Değiştir";
					case Languages.Swedish: return "Exportera && Ändra storlek";
					case Languages.Russian: return "Экспортировать и изменить размеры";
					case Languages.Ukrainian: return "Експортувати та змінити розмір";
					case Languages.German: return "Export && Größe anpassen";
					case Languages.Brazilian: return "Exportar && Redimensionar";
					case Languages.Polish: return "Eksportuj i zmień rozmiar";
					case Languages.Vietnamese: return "Xuất và đổi kích thước";
					case Languages.Japanese: return "エクスポート && サイズ変更";
					case Languages.Hungarian: return "Exportálás és átméretezés";
					case Languages.Spanish: return "Exportar y redimensionar";
					case Languages.Chinese: return "输出并重置大小";
					case Languages.ChineseTrad: return "輸出並重置大小";
					// Under the ampersand convention, a doubled "&&" is drawn as one literal "&"
					// and assigns no access key, so this shows as Export & Resize. A control that
					// does not apply that convention would display both ampersands.
					default: return "Export && Resize";
				}
			}
		}

		/// <summary>
		/// No entry here carries an ampersand or a placeholder, so the returned text is shown as it
		/// stands. For Russian and Ukrainian this property returns exactly the same text as
		/// OpenFolder.
		/// </summary>
		public static string OpenContainingFolder
		{
			get
			{
				switch (lang)
				{
					case Languages.Danish: return "Åbn filplacering";
					case Languages.Czech: return "Otevřít složku se souborem";
					case Languages.French: return "Ouvrir le dossier correspondant";
					case Languages.Korean: return "파일이 있는 폴더 열기";
					case Languages.Dutch: return "Open betreffende map";
					case Languages.Norwegian: return "Åpne innholdsmappe";
					case Languages.Portuguese: return "Abrir a pasta correspondente";
					case Languages.Italian: return "Apri la cartella corrispondente";
					case Languages.Arabic: return "افتح المجلد المحتوي";
					case Languages.Georgian: return "შემცველი საქაღალდის გახსნა";
					case Languages.Turkish: return "İçeriği olan klasörü aç";
					case Languages.Swedish: return "Öppna innehållande mapp";
					case Languages.Russian: return "Открыть папку";
					case Languages.Ukrainian: return "Відкрити теку";
					case Languages.German: return "Speicherort öffnen";
					case Languages.Brazilian: return "Abrir pasta de trabalho";
					case Languages.Polish: return "Otwórz folder zawierający";
					case Languages.Vietnamese: return "Mở thư mục chứa tệp";
					case Languages.Japanese: return "保存先のフォルダーを開く";
					case Languages.Hungarian: return "Tartalmazó mappa megnyitása";
					case Languages.Spanish: return "Abrir carpeta contenedora";
					case Languages.Chinese: return "打开子文件夹";
					case Languages.ChineseTrad: return "打開子文件夾";
					default: return "Open containing folder";
				}
			}
		}

		/// <summary>
		/// Plain label with no access-key marker and no placeholder. Languages without a case, if
		/// any, get the English "Open folder".
		/// </summary>
		public static string OpenFolder
		{
			get
			{
				switch (lang)
				{
					case Languages.Danish: return "Åben mappe";
					case Languages.Czech: return "Otevřít složku";
					case Languages.French: return "Ouvrir le dossier";
					case Languages.Korean: return "폴더 열기";
					case Languages.Dutch: return "Map openen";
					case Languages.Norwegian: return "Åpne mappe";
					case Languages.Portuguese: return "Abrir pasta";
					case Languages.Italian: return "Apri cartella";
					case Languages.Arabic: return "افتح المجلد";
					case Languages.Georgian: return "საქაღალდის გახსნა";
					case Languages.Turkish: return "Klasör aç";
					case Languages.Swedish: return "Öppna mapp";
					case Languages.Russian: return "Открыть папку";
					case Languages.Ukrainian: return "Відкрити теку";
					case Languages.German: return "Ordner öffnen";
					case Languages.Brazilian: return "Abrir pasta";
					case Languages.Polish: return "Otwórz folder";
					case Languages.Vietnamese: return "Mở thư mục";
					case Languages.Japanese: return "フォルダを開く";
					case Languages.Hungarian: return "Mappa megnyitása";
					case Languages.Spanish: return "Abrir carpeta";
					case Languages.Chinese: return "打开文件夹";
					case Languages.ChineseTrad: return "打開文件夾";
					default: return "Open folder";
				}
			}
		}

		/// <summary>
		/// Plain text with no marker and no placeholder. The full-width parentheses in the
		/// simplified Chinese and Japanese entries are ordinary characters and need no escaping,
		/// while the traditional Chinese entry uses ASCII parentheses.
		/// </summary>
		public static string MergeImageStitching
		{
			get
			{
				switch (lang)
				{
					case Languages.Danish: return "Flet (foren billeder)";
					case Languages.Czech: return "Spojit obrázky";
					case Languages.French: return "Fusionner (panoramique d'images)";
					case Languages.Korean: return "이미지 이어 붙이기";
					case Languages.Dutch: return "Samenvoegen (panorama beeld)";
					case Languages.Norwegian: return "Slå sammen (bildesøm)";
					case Languages.Portuguese: return "Unir (panorâmica de imagens)";
					case Languages.Italian: return "Unione delle immagini (panoramica)";
					case Languages.Arabic: return "(دمج ( تجميع الصور";
					case Languages.Georgian: return "გაერთიანება (სურათების შეერთება)";
					case Languages.Turkish: return "Birleştir (panoramik resim)";
					case Languages.Swedish: return "Sammanfoga (bildsömning)";
					case Languages.Russian: return "Слияние (панорамирование изображения)";
					case Languages.Ukrainian: return "Об’єднати (панорамування зображення)";
					case Languages.German: return "Bilder zusammenfügen";
					case Languages.Brazilian: return "Juntar (imagem panorâmica)";
					case Languages.Polish: return "Scal (obrazy panoramiczne)";
					case Languages.Vietnamese: return "Ghép ảnh";
					case Languages.Japanese: return "結合（イメージ スティッチ）";
					case Languages.Hungarian: return "Egyesítés (képösszefűzés)";
					case Languages.Spanish: return "Unir (imagen panorámica)";
					case Languages.Chinese: return "合并（图像合并）";
					case Languages.ChineseTrad: return "合併 (圖像合併)";
					default: return "Merge (image stitching)";
				}
			}
		}
		/// <summary>
		/// The {0} placeholder takes the name of the application holding the clipboard, as the
		/// wording says, through a composite formatting call such as string.Format. For example,
		/// with the argument "Editor" the default reads: The clipboard is currently used by the
		/// application "Editor". Please wait a moment and try again. Shown without formatting, {0}
		/// appears literally. No entry contains any other brace, so nothing needs escaping.
		/// </summary>
		public static string ClipboardIsUsedBy0PleaseRetry
		{
			get
			{
				// This switch has 14 named cases. Danish, Czech, Norwegian, Arabic, Georgian,
				// Turkish, Swedish, Ukrainian and Hungarian are named in other switches but not
				// here, so they receive the English default.
				switch (lang)
				{
					case Languages.French: return "Le presse-papiers est actuellement utilisé par l'application « {0} ». Veuillez patienter un instant puis réessayer.";
					case Languages.Korean: return "현재 \"{0}\" 응용 프로그램이 클립보드를 사용하고 있습니다. 잠시 후 다시 시도하십시오.";
					case Languages.Dutch: return "Het klembord wordt momenteel door de toepassing \"{0}\" gebruikt. Wacht even en probeer het opnieuw.";
					case Languages.Portuguese: return "A área de transferência está a ser utilizada pela aplicação \"{0}\". Aguarde um momento e tente novamente.";
					case Languages.Brazilian: return "A área de transferência está sendo usada pelo aplicativo \"{0}\". Aguarde um momento e tente novamente.";
					case Languages.Italian: return "Gli appunti sono attualmente utilizzati dall'applicazione \"{0}\". Attendere un momento e riprovare.";
					// The quotation marks around {0} are part of each literal and differ by
					// language («», „”, 「」, “”). In the other entries, the escaped \" produces a
					// plain double quote.
					case Languages.Russian: return "Буфер обмена сейчас используется приложением «{0}». Подождите немного и повторите попытку.";
					case Languages.German: return "Die Zwischenablage wird gerade von der Anwendung \"{0}\" verwendet. Bitte warten Sie einen Moment und versuchen Sie es erneut.";
					case Languages.Polish: return "Schowek jest obecnie używany przez aplikację „{0}”. Poczekaj chwilę i spróbuj ponownie.";
					case Languages.Vietnamese: return "Bảng tạm hiện đang được ứng dụng \"{0}\" sử dụng. Vui lòng đợi một lát rồi thử lại.";
					case Languages.Japanese: return "クリップボードは現在、アプリケーション「{0}」で使用されています。しばらく待ってからもう一度お試しください。";
					case Languages.Spanish: return "La aplicación \"{0}\" está utilizando el portapapeles. Espere un momento e inténtelo de nuevo.";
					case Languages.Chinese: return "剪贴板当前正被应用程序“{0}”使用。请稍候再试。";
					case Languages.ChineseTrad: return "剪貼簿目前正被應用程式「{0}」使用。請稍候再試。";
					// A formatting call given no argument for {0} throws a FormatException, so
					// callers must always pass at least one value.
					default: return "The clipboard is currently used by the application \"{0}\". Please wait a moment and try again.";
				}
			}
		}
		/// <summary>
		/// A complete sentence with no placeholder, so it can be displayed without formatting. It
		/// names the same 14 languages as the clipboard message, and every other language gets the
		/// English text.
		/// </summary>
		public static string VideoPlayerBlockedBySecurityPolicy
		{
			get
			{
				switch (lang)
				{
					case Languages.French: return "Windows a bloqué le lecteur vidéo de Screenpresso : une stratégie de sécurité de votre organisation n'autorise pas ses composants. La vidéo est enregistrée ; ouvrez-la avec un autre lecteur ou contactez votre service informatique.";
					case Languages.Korean: return "Windows에서 Screenpresso 비디오 플레이어를 차단했습니다. 조직의 보안 정책에서 해당 구성 요소를 허용하지 않습니다. 비디오는 저장되었습니다. 다른 플레이어로 열거나 IT 부서에 문의하십시오.";
					case Languages.Dutch: return "Windows heeft de videospeler van Screenpresso geblokkeerd: een beveiligingsbeleid van uw organisatie staat de onderdelen ervan niet toe. De video is opgeslagen; open hem met een andere speler of neem contact op met uw IT-afdeling.";
					case Languages.Portuguese: return "O Windows bloqueou o leitor de vídeo do Screenpresso: uma política de segurança da sua organização não permite os seus componentes. O vídeo foi guardado; abra-o com outro leitor ou contacte o seu departamento de TI.";
					case Languages.Brazilian: return "O Windows bloqueou o player de vídeo do Screenpresso: uma política de segurança da sua organização não permite os componentes dele. O vídeo foi salvo; abra-o com outro player ou entre em contato com o departamento de TI.";
					case Languages.Italian: return "Windows ha bloccato il lettore video di Screenpresso: un criterio di sicurezza della tua organizzazione non consente i suoi componenti. Il video è stato salvato; aprilo con un altro lettore o contatta il reparto IT.";
					case Languages.Russian: return "Windows заблокировала видеопроигрыватель Screenpresso: политика безопасности вашей организации не разрешает его компоненты. Видео сохранено; откройте его в другом проигрывателе или обратитесь в ИТ-отдел.";
					case Languages.German: return "Windows hat den Videoplayer von Screenpresso blockiert: Eine Sicherheitsrichtlinie Ihrer Organisation lässt seine Komponenten nicht zu. Das Video wurde gespeichert; öffnen Sie es mit einem anderen Player oder wenden Sie sich an Ihre IT-Abteilung.";
					case Languages.Polish: return "System Windows zablokował odtwarzacz wideo Screenpresso: zasady zabezpieczeń Twojej organizacji nie zezwalają na jego składniki. Film został zapisany; otwórz go w innym odtwarzaczu lub skontaktuj się z działem IT.";
					case Languages.Vietnamese: return "Windows đã chặn trình phát video của Screenpresso: chính sách bảo mật của tổ chức bạn không cho phép các thành phần của nó. Video đã được lưu; hãy mở bằng trình phát khác hoặc liên hệ bộ phận CNTT.";
					case Languages.Japanese: return "Windows によって Screenpresso のビデオ プレーヤーがブロックされました。組織のセキュリティ ポリシーでそのコンポーネントが許可されていません。ビデオは保存されています。別のプレーヤーで開くか、IT 部門にお問い合わせください。";
					case Languages.Spanish: return "Windows ha bloqueado el reproductor de vídeo de Screenpresso: una directiva de seguridad de su organización no permite sus componentes. El vídeo se ha guardado; ábralo con otro reproductor o póngase en contacto con su departamento de TI.";
					case Languages.Chinese: return "Windows 阻止了 Screenpresso 视频播放器：您所在组织的安全策略不允许其组件运行。视频已保存；请使用其他播放器打开，或联系您的 IT 部门。";
					case Languages.ChineseTrad: return "Windows 已封鎖 Screenpresso 視訊播放器：貴組織的安全性原則不允許其元件執行。視訊已儲存；請使用其他播放器開啟，或聯絡您的 IT 部門。";
					// The default message names Windows and the product directly, so any change to
					// that wording has to be repeated in each translated case above to keep the
					// languages consistent.
					default: return "Windows blocked the Screenpresso video player: a security policy of your organization does not allow its components. The video is saved; open it with another player or contact your IT department.";
				}
			}
		}
		/// <summary>
		/// {0} takes the file of the newly installed version, quoted in the text, per the wording
		/// of the message. Each entry also embeds the download address as literal text, so changing
		/// that address means editing every case including the default.
		/// </summary>
		public static string NewVersion0WasRemovedByAnotherProgram
		{
			get
			{
				// The same 14 named cases as the two previous messages. The Korean entry writes
				// the object particle as 을(를) because the correct form depends on how the inserted
				// file name ends, which is not known until formatting.
				switch (lang)
				{
					case Languages.French: return "La nouvelle version de Screenpresso a été installée, mais son fichier « {0} » a ensuite été supprimé ou déplacé par un autre programme (par exemple un antivirus) et n'a pas pu être démarré. Restaurez ce fichier depuis la quarantaine de ce programme, ou autorisez Screenpresso dans ce programme puis téléchargez de nouveau Screenpresso depuis https://www.app.example.";
					case Languages.Korean: return "Screenpresso 새 버전이 설치되었지만 이후 다른 프로그램(예: 바이러스 백신)이 파일 \"{0}\"을(를) 삭제하거나 이동하여 시작할 수 없습니다. 해당 프로그램의 검역소에서 파일을 복원하거나, 해당 프로그램에서 Screenpresso를 허용한 다음 https://www.app.example에서 Screenpresso를 다시 다운로드하십시오.";
					case Languages.Dutch: return "De nieuwe versie van Screenpresso is geïnstalleerd, maar het bestand \"{0}\" is daarna verwijderd of verplaatst door een ander programma (bijvoorbeeld een virusscanner) en kon niet worden gestart. Herstel het bestand uit de quarantaine van dat programma, of sta Screenpresso toe in dat programma en download Screenpresso opnieuw van https://www.app.example.";
					case Languages.Portuguese: return "A nova versão do Screenpresso foi instalada, mas o respetivo ficheiro \"{0}\" foi depois eliminado ou movido por outro programa (por exemplo, um antivírus) e não foi possível iniciá-la. Restaure o ficheiro a partir da quarentena desse programa, ou permita o Screenpresso nesse programa e transfira novamente o Screenpresso a partir de https://www.app.example.";
					case Languages.Brazilian: return "A nova versão do Screenpresso foi instalada, mas o arquivo \"{0}\" foi depois excluído ou movido por outro programa (por exemplo, um antivírus) e não pôde ser iniciado. Restaure o arquivo da quarentena desse programa, ou permita o Screenpresso nesse programa e baixe o Screenpresso novamente em https://www.app.example.";
					case Languages.Italian: return "La nuova versione di Screenpresso è stata installata, ma il suo file \"{0}\" è stato poi eliminato o spostato da un altro programma (ad esempio un antivirus) e non è stato possibile avviarla. Ripristina il file dalla quarantena di quel programma, oppure consenti Screenpresso in quel programma e scarica di nuovo Screenpresso da https://www.app.example.";
					case Languages.Russian: return "Новая версия Screenpresso была установлена, но её файл «{0}» затем был удалён или перемещён другой программой (например, антивирусом), поэтому её не удалось запустить. Восстановите файл из карантина этой программы или разрешите Screenpresso в этой программе и снова скачайте Screenpresso с https://www.app.example.";
					case Languages.German: return "Die neue Version von Screenpresso wurde installiert, aber ihre Datei \"{0}\" wurde anschließend von einem anderen Programm (zum Beispiel einem Virenschutz) gelöscht oder verschoben und konnte nicht gestartet werden. Stellen Sie die Datei aus der Quarantäne dieses Programms wieder her, oder lassen Sie Screenpresso in diesem Programm zu und laden Sie Screenpresso erneut von https://www.app.example herunter.";
					case Languages.Polish: return "Nowa wersja programu Screenpresso została zainstalowana, ale jej plik „{0}” został następnie usunięty lub przeniesiony przez inny program (na przykład program antywirusowy) i nie można jej uruchomić. Przywróć plik z kwarantanny tego programu albo zezwól na Screenpresso w tym programie i pobierz Screenpresso ponownie ze strony https://www.app.example.";
					case Languages.Vietnamese: return "Phiên bản mới của Screenpresso đã được cài đặt, nhưng sau đó tệp \"{0}\" đã bị một chương trình khác (ví dụ phần mềm diệt virus) xóa hoặc di chuyển nên không thể khởi động. Hãy khôi phục tệp từ khu cách ly của chương trình đó, hoặc cho phép Screenpresso trong chương trình đó rồi tải lại Screenpresso từ https://www.app.example.";
					case Languages.Japanese: return "Screenpresso の新しいバージョンはインストールされましたが、その後ファイル「{0}」が別のプログラム (ウイルス対策ソフトなど) によって削除または移動されたため、起動できませんでした。そのプログラムの検疫からファイルを復元するか、そのプログラムで Screenpresso を許可してから、https://www.app.example から Screenpresso をもう一度ダウンロードしてください。";
					case Languages.Spanish: return "La nueva versión de Screenpresso se instaló, pero otro programa (por ejemplo, un antivirus) eliminó o movió después su archivo \"{0}\", por lo que no se pudo iniciar. Restaure el archivo desde la cuarentena de ese programa, o permita Screenpresso en ese programa y vuelva a descargar Screenpresso desde https://www.app.example.";
					case Languages.Chinese: return "Screenpresso 新版本已安装，但其文件“{0}”随后被其他程序（例如防病毒软件）删除或移动，因此无法启动。请从该程序的隔离区恢复此文件，或在该程序中允许 Screenpresso，然后从 https://www.app.example 重新下载 Screenpresso。";
					case Languages.ChineseTrad: return "Screenpresso 新版本已安裝，但其檔案「{0}」隨後被其他程式（例如防毒軟體）刪除或移動，因此無法啟動。請從該程式的隔離區還原此檔案，或在該程式中允許 Screenpresso，然後從 https://www.app.example 重新下載 Screenpresso。";
					// Any language without a case above, for example Danish or Hungarian, receives
					// this English text, still with the {0} placeholder to be filled in.
					default: return "The new version of Screenpresso was installed, but its file \"{0}\" was then deleted or moved by another program (for example an antivirus), so it could not be started. Restore the file from that program's quarantine, or allow Screenpresso in that program and download Screenpresso again from https://www.app.example.";
				}
			}
		}
	}
}
