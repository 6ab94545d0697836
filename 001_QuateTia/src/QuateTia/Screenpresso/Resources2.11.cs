/*
 * Supplies user-facing texts for a screen capture tool, each as a read-only static property whose
 * getter switches on the current value of lang and returns a fixed verbatim string for that
 * language. The default branch returns English, so a language without its own case still gets
 * text, as does any value that is not a named member; no getter ever returns null. Nothing is
 * cached, so after lang changes, the next read returns the new language. Two messages carry a {0}
 * slot that callers fill with string.Format, and the menu labels follow the Windows Forms
 * ampersand rules for access keys.
 */
namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Message shown when the new build's file has gone after installation. {0} is the slot for
		/// that file's name, so the result must go through string.Format or an equivalent before
		/// display, or the braces appear literally. Fourteen languages have their own text;
		/// Georgian, Arabic, Danish, Ukrainian, Hungarian, Turkish, Swedish, Czech and Norwegian
		/// fall to English.
		/// </summary>
		public static string NewVersion0WasRemovedByAnotherProgram
		{
			// The getter reads lang on each call and builds nothing. String literals are interned,
			// so a given language returns the same string instance every time.
			get
			{
		        // Each case ends in return, so no break is needed and no language falls through
		        // into another. The compiler rejects duplicate case labels, so each language
		        // appears at most once, and the order of the cases has no effect on which text is
		        // chosen.
		        switch(lang)
		        {
		        	// In a verbatim string a doubled quote yields one quote character, so this
		        	// text shows the file name between plain double quotes. The other single-quote
		        	// forms used here, such as guillemets, low-high quotes and corner brackets,
		        	// need no escaping.
		        	case Languages.Spanish : return @"La nueva versión de Screenpresso se instaló, pero otro programa (por ejemplo, un antivirus) eliminó o movió después su archivo ""{0}"", por lo que no se pudo iniciar. Restaure el archivo desde la cuarentena de ese programa, o permita Screenpresso en ese programa y vuelva a descargar Screenpresso desde https://www.capture-app.example.";
		            case Languages.German : return @"Die neue Version von Screenpresso wurde installiert, aber ihre Datei ""{0}"" wurde anschließend von einem anderen Programm (zum Beispiel einem Virenschutz) gelöscht oder verschoben und konnte nicht gestartet werden. Stellen Sie die Datei aus der Quarantäne dieses Programms wieder her, oder lassen Sie Screenpresso in diesem Programm zu und laden Sie Screenpresso erneut von https://www.capture-app.example herunter.";
		            case Languages.Russian : return @"Новая версия Screenpresso была установлена, но её файл «{0}» затем был удалён или перемещён другой программой (например, антивирусом), поэтому её не удалось запустить. Восстановите файл из карантина этой программы или разрешите Screenpresso в этой программе и снова скачайте Screenpresso с https://www.capture-app.example.";
		            case Languages.French : return @"La nouvelle version de Screenpresso a été installée, mais son fichier « {0} » a ensuite été supprimé ou déplacé par un autre programme (par exemple un antivirus) et n'a pas pu être démarré. Restaurez ce fichier depuis la quarantaine de ce programme, ou autorisez Screenpresso dans ce programme puis téléchargez de nouveau Screenpresso depuis https://www.capture-app.example.";
		            case Languages.Portuguese : return @"A nova versão do Screenpresso foi instalada, mas o respetivo ficheiro ""{0}"" foi depois eliminado ou movido por outro programa (por exemplo, um antivírus) e não foi possível iniciá-la. Restaure o ficheiro a partir da quarentena desse programa, ou permita o Screenpresso nesse programa e transfira novamente o Screenpresso a partir de https://www.capture-app.example.";
		            case Languages.Brazilian : return @"A nova versão do Screenpresso foi instalada, mas o arquivo ""{0}"" foi depois excluído ou movido por outro programa (por exemplo, um antivírus) e não pôde ser iniciado. Restaure o arquivo da quarentena desse programa, ou permita o Screenpresso nesse programa e baixe o Screenpresso novamente em https://www.capture-app.example.";
		            case Languages.Italian : return @"La nuova versione di Screenpresso è stata installata, ma il suo file ""{0}"" è stato poi eliminato o spostato da un altro programma (ad esempio un antivirus) e non è stato possibile avviarla. Ripristina il file dalla quarantena di quel programma, oppure consenti Screenpresso in quel programma e scarica di nuovo Screenpresso da https://www.capture-app.example.";
		            case Languages.Polish : return @"Nowa wersja programu Screenpresso została zainstalowana, ale jej plik „{0}” został następnie usunięty lub przeniesiony przez inny program (na przykład program antywirusowy) i nie można jej uruchomić. Przywróć plik z kwarantanny tego programu albo zezwól na Screenpresso w tym programie i pobierz Screenpresso ponownie ze strony https://www.capture-app.example.";
		            case Languages.Dutch : return @"De nieuwe versie van Screenpresso is geïnstalleerd, maar het bestand ""{0}"" is daarna verwijderd of verplaatst door een ander programma (bijvoorbeeld een virusscanner) en kon niet worden gestart. Herstel het bestand uit de quarantaine van dat programma, of sta Screenpresso toe in dat programma en download Screenpresso opnieuw van https://www.capture-app.example.";
		            case Languages.Japanese : return @"Screenpresso の新しいバージョンはインストールされましたが、その後ファイル「{0}」が別のプログラム (ウイルス対策ソフトなど) によって削除または移動されたため、起動できませんでした。そのプログラムの検疫からファイルを復元するか、そのプログラムで Screenpresso を許可してから、https://www.capture-app.example から Screenpresso をもう一度ダウンロードしてください。";
		            case Languages.Chinese : return @"Screenpresso 新版本已安装，但其文件“{0}”随后被其他程序（例如防病毒软件）删除或移动，因此无法启动。请从该程序的隔离区恢复此文件，或在该程序中允许 Screenpresso，然后从 https://www.capture-app.example 重新下载 Screenpresso。";
		            case Languages.ChineseTrad : return @"Screenpresso 新版本已安裝，但其檔案「{0}」隨後被其他程式（例如防毒軟體）刪除或移動，因此無法啟動。請從該程式的隔離區還原此檔案，或在該程式中允許 Screenpresso，然後從 https://www.capture-app.example 重新下載 Screenpresso。";
		            case Languages.Vietnamese : return @"Phiên bản mới của Screenpresso đã được cài đặt, nhưng sau đó tệp ""{0}"" đã bị một chương trình khác (ví dụ phần mềm diệt virus) xóa hoặc di chuyển nên không thể khởi động. Hãy khôi phục tệp từ khu cách ly của chương trình đó, hoặc cho phép Screenpresso trong chương trình đó rồi tải lại Screenpresso từ https://www.capture-app.example.";
		            case Languages.Korean : return @"Screenpresso 새 버전이 설치되었지만 이후 다른 프로그램(예: 바이러스 백신)이 파일 ""{0}""을(를) 삭제하거나 이동하여 시작할 수 없습니다. 해당 프로그램의 검역소에서 파일을 복원하거나, 해당 프로그램에서 Screenpresso를 허용한 다음 https://www.capture-app.example에서 Screenpresso를 다시 다운로드하십시오.";
		        	// Reached for every language without a case above, and for any lang value
		        	// outside the named members, so the message is always available in at least
		        	// English.
		        	default : return @"The new version of Screenpresso was installed, but its file ""{0}"" was then deleted or moved by another program (for example an antivirus), so it could not be started. Restore the file from that program's quarantine, or allow Screenpresso in that program and download Screenpresso again from https://www.capture-app.example.";
		        }
			}
		}

		/// <summary>
		/// Message with no placeholder and no braces at all. It reads the same whether or not a
		/// caller passes it through string.Format, since string.Format only treats braces
		/// specially.
		/// </summary>
		public static string VideoPlayerBlockedBySecurityPolicy
		{
			get
			{
		        // The switch covers the same fourteen languages as the message above. Korean and
		        // Vietnamese are listed in the opposite order here, which changes nothing, because
		        // the switch matches on the value and not on the position.
		        switch(lang)
		        {
		        	case Languages.Spanish : return @"Windows ha bloqueado el reproductor de vídeo de Screenpresso: una directiva de seguridad de su organización no permite sus componentes. El vídeo se ha guardado; ábralo con otro reproductor o póngase en contacto con su departamento de TI.";
		            case Languages.German : return @"Windows hat den Videoplayer von Screenpresso blockiert: Eine Sicherheitsrichtlinie Ihrer Organisation lässt seine Komponenten nicht zu. Das Video wurde gespeichert; öffnen Sie es mit einem anderen Player oder wenden Sie sich an Ihre IT-Abteilung.";
		            case Languages.Russian : return @"Windows заблокировала видеопроигрыватель Screenpresso: политика безопасности вашей организации не разрешает его компоненты. Видео сохранено; откройте его в другом проигрывателе или обратитесь в ИТ-отдел.";
		            case Languages.French : return @"Windows a bloqué le lecteur vidéo de Screenpresso : une stratégie de sécurité de votre organisation n'autorise pas ses composants. La vidéo est enregistrée ; ouvrez-la avec un autre lecteur ou contactez votre service informatique.";
		            case Languages.Portuguese : return @"O Windows bloqueou o leitor de vídeo do Screenpresso: uma política de segurança da sua organização não permite os seus componentes. O vídeo foi guardado; abra-o com outro leitor ou contacte o seu departamento de TI.";
		            case Languages.Brazilian : return @"O Windows bloqueou o player de vídeo do Screenpresso: uma política de segurança da sua organização não permite os componentes dele. O vídeo foi salvo; abra-o com outro player ou entre em contato com o departamento de TI.";
		            case Languages.Italian : return @"Windows ha bloccato il lettore video di Screenpresso: un criterio di sicurezza della tua organizzazione non consente i suoi componenti. Il video è stato salvato; aprilo con un altro lettore o contatta il reparto IT.";
		            case Languages.Polish : return @"System Windows zablokował odtwarzacz wideo Screenpresso: zasady zabezpieczeń Twojej organizacji nie zezwalają na jego składniki. Film został zapisany; otwórz go w innym odtwarzaczu lub skontaktuj się z działem IT.";
		            case Languages.Dutch : return @"Windows heeft de videospeler van Screenpresso geblokkeerd: een beveiligingsbeleid van uw organisatie staat de onderdelen ervan niet toe. De video is opgeslagen; open hem met een andere speler of neem contact op met uw IT-afdeling.";
		            case Languages.Japanese : return @"Windows によって Screenpresso のビデオ プレーヤーがブロックされました。組織のセキュリティ ポリシーでそのコンポーネントが許可されていません。ビデオは保存されています。別のプレーヤーで開くか、IT 部門にお問い合わせください。";
		            case Languages.Chinese : return @"Windows 阻止了 Screenpresso 视频播放器：您所在组织的安全策略不允许其组件运行。视频已保存；请使用其他播放器打开，或联系您的 IT 部门。";
		            case Languages.ChineseTrad : return @"Windows 已封鎖 Screenpresso 視訊播放器：貴組織的安全性原則不允許其元件執行。視訊已儲存；請使用其他播放器開啟，或聯絡您的 IT 部門。";
		            case Languages.Korean : return @"Windows에서 Screenpresso 비디오 플레이어를 차단했습니다. 조직의 보안 정책에서 해당 구성 요소를 허용하지 않습니다. 비디오는 저장되었습니다. 다른 플레이어로 열거나 IT 부서에 문의하십시오.";
		            case Languages.Vietnamese : return @"Windows đã chặn trình phát video của Screenpresso: chính sách bảo mật của tổ chức bạn không cho phép các thành phần của nó. Video đã được lưu; hãy mở bằng trình phát khác hoặc liên hệ bộ phận CNTT.";
		        	// English fallback, also used for Georgian, Arabic, Danish, Ukrainian,
		        	// Hungarian, Turkish, Swedish, Czech, Norwegian and any unnamed value.
		        	default : return @"Windows blocked the Screenpresso video player: a security policy of your organization does not allow its components. The video is saved; open it with another player or contact your IT department.";
		        }
			}
		}

		/// <summary>
		/// Message for a clipboard held by another application. {0} takes that application's name
		/// and must be filled with string.Format before display. The getter only returns text and
		/// takes no part in any retry; the wording just asks the user to try again.
		/// </summary>
		public static string ClipboardIsUsedBy0PleaseRetry
		{
			get
			{
		        // Chinese, Traditional Chinese, Japanese, Russian and Polish wrap {0} in their own
		        // quotation marks. The remaining languages use doubled quotes, which the verbatim
		        // literal turns into one plain quote on each side.
		        switch(lang)
		        {
		        	case Languages.Spanish : return @"La aplicación ""{0}"" está utilizando el portapapeles. Espere un momento e inténtelo de nuevo.";
		            case Languages.German : return @"Die Zwischenablage wird gerade von der Anwendung ""{0}"" verwendet. Bitte warten Sie einen Moment und versuchen Sie es erneut.";
		            case Languages.Russian : return @"Буфер обмена сейчас используется приложением «{0}». Подождите немного и повторите попытку.";
		            case Languages.French : return @"Le presse-papiers est actuellement utilisé par l'application « {0} ». Veuillez patienter un instant puis réessayer.";
		            case Languages.Portuguese : return @"A área de transferência está a ser utilizada pela aplicação ""{0}"". Aguarde um momento e tente novamente.";
		            case Languages.Brazilian : return @"A área de transferência está sendo usada pelo aplicativo ""{0}"". Aguarde um momento e tente novamente.";
		            case Languages.Italian : return @"Gli appunti sono attualmente utilizzati dall'applicazione ""{0}"". Attendere un momento e riprovare.";
		            case Languages.Polish : return @"Schowek jest obecnie używany przez aplikację „{0}”. Poczekaj chwilę i spróbuj ponownie.";
		            case Languages.Dutch : return @"Het klembord wordt momenteel door de toepassing ""{0}"" gebruikt. Wacht even en probeer het opnieuw.";
		            case Languages.Japanese : return @"クリップボードは現在、アプリケーション「{0}」で使用されています。しばらく待ってからもう一度お試しください。";
		            case Languages.Chinese : return @"剪贴板当前正被应用程序“{0}”使用。请稍候再试。";
		            case Languages.ChineseTrad : return @"剪貼簿目前正被應用程式「{0}」使用。請稍候再試。";
		            case Languages.Vietnamese : return @"Bảng tạm hiện đang được ứng dụng ""{0}"" sử dụng. Vui lòng đợi một lát rồi thử lại.";
		            case Languages.Korean : return @"현재 ""{0}"" 응용 프로그램이 클립보드를 사용하고 있습니다. 잠시 후 다시 시도하십시오.";
		        	// English text for every language not listed, including Georgian, Arabic,
		        	// Danish and the other languages that have labels below but no message here.
		        	default : return @"The clipboard is currently used by the application ""{0}"". Please wait a moment and try again.";
		        }
			}
		}

		/// <summary>
		/// Short name for the delete key, kept separate from Delete below. No entry contains an
		/// ampersand, so this text defines no access key. Russian, Spanish, Brazilian, Swedish,
		/// Vietnamese and Korean return exactly the fallback text. Portuguese, Japanese, Chinese,
		/// Danish, Ukrainian and Czech have no case, so they get the same English word. Traditional
		/// Chinese, however, gets its own characters.
		/// </summary>
		public static string Del
		{
			get
			{
		        switch(lang)
		        {
		            case Languages.Georgian : return @"წაშლა";
		            case Languages.Russian : return @"Del";
		            case Languages.French : return @"Suppr";
		            case Languages.Spanish : return @"Del";
		            case Languages.Brazilian : return @"Del";
		            case Languages.Arabic : return @"حذف";
		            case Languages.Italian : return @"Canc";
		            case Languages.Polish : return @"Usuń";
		            case Languages.ChineseTrad : return @"刪除";
		            case Languages.German : return @"Entf";
		            case Languages.Turkish : return @"Sil";
		            case Languages.Hungarian : return @"Tör";
		            case Languages.Dutch : return @"Wis";
		            case Languages.Swedish : return @"Del";
		            case Languages.Norwegian : return @"Slett";
		            case Languages.Vietnamese : return @"Del";
		            case Languages.Korean : return @"Del";
		        	// English fallback; its text is identical to six of the explicit cases above,
		        	// so those cases change nothing for their languages.
		        	default : return @"Del";
		        }
			}
		}

		/// <summary>
		/// Menu or button label for deleting. In Windows Forms an ampersand marks the next
		/// character as the access key and is itself hidden. For example, "&amp;Delete" shows as
		/// Delete with D underlined and responds to Alt+D, while in "Su&amp;pprimer" the key is p.
		/// </summary>
		public static string Delete
		{
			get
			{
		        switch(lang)
		        {
		            // Georgian, Russian, Japanese, Chinese, Traditional Chinese, Ukrainian and
		            // Norwegian texts contain no ampersand, so in those languages the label has no
		            // access key.
		            case Languages.Georgian : return @"წაშლა";
		            case Languages.Russian : return @"Удалить";
		            case Languages.Portuguese : return @"&Apagar";
		            case Languages.Brazilian : return @"&Excluir";
		            case Languages.Japanese : return @"削除";
		            case Languages.Spanish : return @"&Borrar";
		            case Languages.Arabic : return @"&حذف";
		            case Languages.Italian : return @"&Cancella";
		            case Languages.Polish : return @"&Usuń";
		            case Languages.Danish : return @"&Slet";
		            case Languages.Chinese : return @"删除";
		            case Languages.ChineseTrad : return @"刪除";
		            case Languages.Ukrainian : return @"Видалити";
		            case Languages.German : return @"&Löschen";
		            case Languages.Hungarian : return @"&Törlés";
		            case Languages.French : return @"Su&pprimer";
		            case Languages.Dutch : return @"&Wissen";
		            case Languages.Turkish : return @"&Sil";
		            case Languages.Swedish : return @"&Radera";
		            case Languages.Czech : return @"&Smazat";
		            case Languages.Norwegian : return @"Slett";
		            // Vietnamese and Korean append "(&D)" to the word. The access key is therefore
		            // D, shown in the parentheses, even though the word itself has no D to
		            // underline.
		            case Languages.Vietnamese : return @"Xóa (&D)";
		            case Languages.Korean : return @"삭제(&D)";
		        	// English fallback. Its key D matches the appended Vietnamese and Korean keys,
		        	// so those three languages share one shortcut.
		        	default : return @"&Delete";
		        }
			}
		}

		/// <summary>
		/// Label for exporting with a size change. Windows Forms needs a literal ampersand doubled:
		/// "Export &amp;&amp; Resize" shows as Export &amp; Resize. A single &amp; would be hidden
		/// and would make the following character the access key. Where a control does not process
		/// mnemonics, both ampersands are displayed.
		/// </summary>
		public static string ExportResize
		{
			get
			{
		        switch(lang)
		        {
		            case Languages.Georgian : return @"ექსპორტი და ზომის შეცვლა";
		            // Russian, Spanish, Chinese, Traditional Chinese, Ukrainian, Polish,
		            // Hungarian, French, Dutch, Czech, Vietnamese, Korean and Georgian spell the
		            // conjunction as a word. So their text has no ampersand and needs no escaping.
		            case Languages.Russian : return @"Экспортировать и изменить размеры";
		            case Languages.Spanish : return @"Exportar y redimensionar";
		            case Languages.Chinese : return @"输出并重置大小";
		            // Portuguese has no statements of its own and shares the Brazilian text
		            // through the stacked case labels. C# allows this stacking only because the
		            // first label is empty.
		            case Languages.Portuguese :
		            case Languages.Brazilian : return @"Exportar && Redimensionar";
		            case Languages.Japanese : return @"エクスポート && サイズ変更";
		            case Languages.Arabic : return @"تصدير && تحجيم";
		            case Languages.Italian : return @"Esporta && Ridimensiona";
		            case Languages.ChineseTrad : return @"輸出並重置大小";
		            case Languages.Ukrainian : return @"Експортувати та змінити розмір";
		            case Languages.Polish : return @"Eksportuj i zmień rozmiar";
		            case Languages.Danish : return @"Eksportér && tilpas størrelse";
		            case Languages.German : return @"Export && Größe anpassen";
		            case Languages.Hungarian : return @"Exportálás és átméretezés";
		            case Languages.French : return @"Exporter et redimensionner";
		            case Languages.Dutch : return @"exporteren en grootte aanpassen";
		            case Languages.Turkish : return @"Dışa Aktar && Boyut Değiştir";
		            case Languages.Swedish : return @"Exportera && Ändra storlek";
		            case Languages.Czech : return @"Exportovat a upravit rozměry";
		            case Languages.Norwegian : return @"Eksporter && Endre størrelse";
		            case Languages.Vietnamese : return @"Xuất và đổi kích thước";
		            case Languages.Korean : return @"내보내기 및 크기 조정";
		        	// English fallback, reached only for languages outside the twenty-three named
		        	// here, or for an unnamed value.
		        	default : return @"Export && Resize";
		        }
			}
		}

		/// <summary>
		/// Label for opening the folder that holds an item, as opposed to OpenFolder below. Russian
		/// and Ukrainian return exactly the same words in both properties, so in those two
		/// languages the labels cannot be told apart by their text. No entry contains an ampersand,
		/// so no access key is defined.
		/// </summary>
		public static string OpenContainingFolder
		{
			get
			{
		        // Covers the same twenty-three languages as Delete and ExportResize. Every other
		        // value, including those with a message above but no case here, gets the English
		        // fallback.
		        switch(lang)
		        {
		            case Languages.Georgian : return @"შემცველი საქაღალდის გახსნა";
		            case Languages.Russian : return @"Открыть папку";
		            case Languages.Portuguese : return @"Abrir a pasta correspondente";
		            case Languages.Brazilian : return @"Abrir pasta de trabalho";
		            case Languages.Japanese : return @"保存先のフォルダーを開く";
		            case Languages.Spanish : return @"Abrir carpeta contenedora";
		            case Languages.Arabic : return @"افتح المجلد المحتوي";
		            case Languages.Italian : return @"Apri la cartella corrispondente";
		            case Languages.Chinese : return @"打开子文件夹";
		            case Languages.ChineseTrad : return @"打開子文件夾";
		            case Languages.Polish : return @"Otwórz folder zawierający";
		            case Languages.Danish : return @"Åbn filplacering";
		            case Languages.German : return @"Speicherort öffnen";
		            case Languages.Hungarian : return @"Tartalmazó mappa megnyitása";
		            case Languages.French : return @"Ouvrir le dossier correspondant";
		            case Languages.Dutch : return @"Open betreffende map";
		            case Languages.Ukrainian : return @"Відкрити теку";
		            case Languages.Turkish : return @"İçeriği olan klasörü aç";
		            case Languages.Swedish : return @"Öppna innehållande mapp";
		            case Languages.Czech : return @"Otevřít složku se souborem";
		            case Languages.Norwegian : return @"Åpne innholdsmappe";
		            case Languages.Vietnamese : return @"Mở thư mục chứa tệp";
		            case Languages.Korean : return @"파일이 있는 폴더 열기";
		        	default : return @"Open containing folder";
		        }
			}
		}

		/// <summary>
		/// Label for opening a folder in general. Like the label above, it has no ampersand in any
		/// language and therefore defines no access key.
		/// </summary>
		public static string OpenFolder
		{
			get
			{
		        // The case list matches OpenContainingFolder one for one. A language added to one
		        // switch and not the other would show English in only one of the two menu entries.
		        switch(lang)
		        {
		            case Languages.Georgian : return @"საქაღალდის გახსნა";
		            case Languages.Russian : return @"Открыть папку";
		            case Languages.Portuguese : return @"Abrir pasta";
		            case Languages.Brazilian : return @"Abrir pasta";
		            case Languages.Japanese : return @"フォルダを開く";
		            case Languages.Spanish : return @"Abrir carpeta";
		            case Languages.Arabic : return @"افتح المجلد";
		            case Languages.Italian : return @"Apri cartella";
		            case Languages.Chinese : return @"打开文件夹";
		            case Languages.ChineseTrad : return @"打開文件夾";
		            case Languages.Polish : return @"Otwórz folder";
		            case Languages.Danish : return @"Åben mappe";
		            case Languages.German : return @"Ordner öffnen";
		            case Languages.Hungarian : return @"Mappa megnyitása";
		            case Languages.French : return @"Ouvrir le dossier";
		            case Languages.Dutch : return @"Map openen";
		            case Languages.Ukrainian : return @"Відкрити теку";
		            case Languages.Turkish : return @"Klasör aç";
		            case Languages.Swedish : return @"Öppna mapp";
		            case Languages.Czech : return @"Otevřít složku";
		            case Languages.Norwegian : return @"Åpne mappe";
		            case Languages.Vietnamese : return @"Mở thư mục";
		            case Languages.Korean : return @"폴더 열기";
		        	default : return @"Open folder";
		        }
			}
		}

		/// <summary>
		/// Label for joining several images into one. It has no placeholder and no ampersand, so it
		/// can be shown as returned, with no formatting or escaping step.
		/// </summary>
		public static string MergeImageStitching
		{
			get
			{
		        // Most entries put the method name in parentheses after the verb. German, Czech,
		        // Vietnamese and Korean give a single phrase instead. Chinese uses full-width
		        // parentheses, while Traditional Chinese and Japanese differ in spacing. These are
		        // plain characters with no effect on how the label is handled.
		        switch(lang)
		        {
		            case Languages.Georgian : return @"გაერთიანება (სურათების შეერთება)";
		            case Languages.Russian : return @"Слияние (панорамирование изображения)";
		            case Languages.Portuguese : return @"Unir (panorâmica de imagens)";
		            case Languages.Brazilian : return @"Juntar (imagem panorâmica)";
		            case Languages.Japanese : return @"結合（イメージ スティッチ）";
		            case Languages.Spanish : return @"Unir (imagen panorámica)";
		            // The parentheses are stored in this order in the literal. How they appear on
		            // screen depends on the bidirectional text handling of the control that
		            // displays the string, not on this getter.
		            case Languages.Arabic : return @"(دمج ( تجميع الصور";
		            case Languages.Italian : return @"Unione delle immagini (panoramica)";
		            case Languages.Chinese : return @"合并（图像合并）";
		            case Languages.ChineseTrad : return @"合併 (圖像合併)";
		            case Languages.Polish : return @"Scal (obrazy panoramiczne)";
		            case Languages.Danish : return @"Flet (foren billeder)";
		            case Languages.German : return @"Bilder zusammenfügen";
		            case Languages.Hungarian : return @"Egyesítés (képösszefűzés)";
		            case Languages.French : return @"Fusionner (panoramique d'images)";
		            case Languages.Dutch : return @"Samenvoegen (panorama beeld)";
		            case Languages.Ukrainian : return @"Об’єднати (панорамування зображення)";
		            case Languages.Turkish : return @"Birleştir (panoramik resim)";
		            case Languages.Swedish : return @"Sammanfoga (bildsömning)";
		            case Languages.Czech : return @"Spojit obrázky";
		            case Languages.Norwegian : return @"Slå sammen (bildesøm)";
		            case Languages.Vietnamese : return @"Ghép ảnh";
		            case Languages.Korean : return @"이미지 이어 붙이기";
		        	// English fallback, also reached for any lang value that is not one of the
		        	// twenty-three languages named in this switch.
		        	default : return @"Merge (image stitching)";
		        }
			}
		}
	}
}
