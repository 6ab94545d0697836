/*
 * Holds localized interface text for file actions, update failures, a blocked video player and a
 * busy clipboard, as static read-only properties of a partial class. Each getter reads the shared
 * `lang` value when it is called and compares it with `Languages` members in a fixed sequence. It
 * returns the text of the first branch that matches, or English when none does. Nothing is cached,
 * so a string a caller has kept stays in the language that was current when it was read. Three
 * properties return composite format strings with a `{0}` slot. The others hold menu labels that
 * use the Windows `&` access-key convention.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace QuateTia.Screenpresso
{
    static public partial class Resources2
    {
        /// <summary>
        /// Message shown when an installed update cannot start because another program deleted or
        /// moved one of its files; `{0}` is the slot for that file's name. Fourteen languages have
        /// their own branch, and every other value of `lang`, such as Turkish or Arabic, gets the
        /// English text at the end.
        /// </summary>
        static public string NewVersion0WasRemovedByAnotherProgram
        {
            // Runs the comparisons on every read. If `lang` is German, the French and Spanish
            // tests fail and the third branch returns. A caller that fills the slot with a name
            // such as `app.exe` then gets the German sentence with that name in its quotation
            // marks.
            get
            {
                // Each translation keeps the single `{0}` slot. If this text is passed to
                // `string.Format`, a literal brace added here would need to be doubled, or
                // formatting fails with a `FormatException`.
                if (lang == Languages.French)
                    return "La nouvelle version de Screenpresso a été installée, mais son fichier « {0} » a ensuite été supprimé ou déplacé par un autre programme (par exemple un antivirus) et n'a pas pu être démarré. Restaurez ce fichier depuis la quarantaine de ce programme, ou autorisez Screenpresso dans ce programme puis téléchargez de nouveau Screenpresso depuis https://www.downloads.example.";
                if (lang == Languages.Spanish)
                    return "La nueva versión de Screenpresso se instaló, pero otro programa (por ejemplo, un antivirus) eliminó o movió después su archivo \"{0}\", por lo que no se pudo iniciar. Restaure el archivo desde la cuarentena de ese programa, o permita Screenpresso en ese programa y vuelva a descargar Screenpresso desde https://www.downloads.example.";
                if (lang == Languages.German)
                    return "Die neue Version von Screenpresso wurde installiert, aber ihre Datei \"{0}\" wurde anschließend von einem anderen Programm (zum Beispiel einem Virenschutz) gelöscht oder verschoben und konnte nicht gestartet werden. Stellen Sie die Datei aus der Quarantäne dieses Programms wieder her, oder lassen Sie Screenpresso in diesem Programm zu und laden Sie Screenpresso erneut von https://www.downloads.example herunter.";
                if (lang == Languages.Italian)
                    return "La nuova versione di Screenpresso è stata installata, ma il suo file \"{0}\" è stato poi eliminato o spostato da un altro programma (ad esempio un antivirus) e non è stato possibile avviarla. Ripristina il file dalla quarantena di quel programma, oppure consenti Screenpresso in quel programma e scarica di nuovo Screenpresso da https://www.downloads.example.";
                if (lang == Languages.Portuguese)
                    return "A nova versão do Screenpresso foi instalada, mas o respetivo ficheiro \"{0}\" foi depois eliminado ou movido por outro programa (por exemplo, um antivírus) e não foi possível iniciá-la. Restaure o ficheiro a partir da quarentena desse programa, ou permita o Screenpresso nesse programa e transfira novamente o Screenpresso a partir de https://www.downloads.example.";
                if (lang == Languages.Brazilian)
                    return "A nova versão do Screenpresso foi instalada, mas o arquivo \"{0}\" foi depois excluído ou movido por outro programa (por exemplo, um antivírus) e não pôde ser iniciado. Restaure o arquivo da quarentena desse programa, ou permita o Screenpresso nesse programa e baixe o Screenpresso novamente em https://www.downloads.example.";
                if (lang == Languages.Dutch)
                    return "De nieuwe versie van Screenpresso is geïnstalleerd, maar het bestand \"{0}\" is daarna verwijderd of verplaatst door een ander programma (bijvoorbeeld een virusscanner) en kon niet worden gestart. Herstel het bestand uit de quarantaine van dat programma, of sta Screenpresso toe in dat programma en download Screenpresso opnieuw van https://www.downloads.example.";
                if (lang == Languages.Russian)
                    return "Новая версия Screenpresso была установлена, но её файл «{0}» затем был удалён или перемещён другой программой (например, антивирусом), поэтому её не удалось запустить. Восстановите файл из карантина этой программы или разрешите Screenpresso в этой программе и снова скачайте Screenpresso с https://www.downloads.example.";
                if (lang == Languages.Polish)
                    return "Nowa wersja programu Screenpresso została zainstalowana, ale jej plik „{0}” został następnie usunięty lub przeniesiony przez inny program (na przykład program antywirusowy) i nie można jej uruchomić. Przywróć plik z kwarantanny tego programu albo zezwól na Screenpresso w tym programie i pobierz Screenpresso ponownie ze strony https://www.downloads.example.";
                if (lang == Languages.Japanese)
                    return "Screenpresso の新しいバージョンはインストールされましたが、その後ファイル「{0}」が別のプログラム (ウイルス対策ソフトなど) によって削除または移動されたため、起動できませんでした。そのプログラムの検疫からファイルを復元するか、そのプログラムで Screenpresso を許可してから、https://www.downloads.example から Screenpresso をもう一度ダウンロードしてください。";
                if (lang == Languages.Chinese)
                    return "Screenpresso 新版本已安装，但其文件“{0}”随后被其他程序（例如防病毒软件）删除或移动，因此无法启动。请从该程序的隔离区恢复此文件，或在该程序中允许 Screenpresso，然后从 https://www.downloads.example 重新下载 Screenpresso。";
                if (lang == Languages.ChineseTrad)
                    return "Screenpresso 新版本已安裝，但其檔案「{0}」隨後被其他程式（例如防毒軟體）刪除或移動，因此無法啟動。請從該程式的隔離區還原此檔案，或在該程式中允許 Screenpresso，然後從 https://www.downloads.example 重新下載 Screenpresso。";
                if (lang == Languages.Korean)
                    return "Screenpresso 새 버전이 설치되었지만 이후 다른 프로그램(예: 바이러스 백신)이 파일 \"{0}\"을(를) 삭제하거나 이동하여 시작할 수 없습니다. 해당 프로그램의 검역소에서 파일을 복원하거나, 해당 프로그램에서 Screenpresso를 허용한 다음 https://www.downloads.example에서 Screenpresso를 다시 다운로드하십시오.";
                if (lang == Languages.Vietnamese)
                    return "Phiên bản mới của Screenpresso đã được cài đặt, nhưng sau đó tệp \"{0}\" đã bị một chương trình khác (ví dụ phần mềm diệt virus) xóa hoặc di chuyển nên không thể khởi động. Hãy khôi phục tệp từ khu cách ly của chương trình đó, hoặc cho phép Screenpresso trong chương trình đó rồi tải lại Screenpresso từ https://www.downloads.example.";
                // Fallback for any language without a branch above. Every translation must keep
                // the same `{0}` slot as this text, so that one formatting call works whatever
                // `lang` is.
                return "The new version of Screenpresso was installed, but its file \"{0}\" was then deleted or moved by another program (for example an antivirus), so it could not be started. Restore the file from that program's quarantine, or allow Screenpresso in that program and download Screenpresso again from https://www.downloads.example.";
            }
        }

        /// <summary>
        /// Message for a video player that an organization's security policy has blocked in
        /// Windows. It has no format slot and can be shown as returned. It has the same fourteen
        /// translated branches as the update message, in the same order.
        /// </summary>
        static public string VideoPlayerBlockedBySecurityPolicy
        {
            // The tests stop at the first match. Because each branch compares against a different
            // named member, moving a branch changes the result only if two `Languages` members
            // share an underlying value.
            get
            {
                if (lang == Languages.French)
                    return "Windows a bloqué le lecteur vidéo de Screenpresso : une stratégie de sécurité de votre organisation n'autorise pas ses composants. La vidéo est enregistrée ; ouvrez-la avec un autre lecteur ou contactez votre service informatique.";
                if (lang == Languages.Spanish)
                    return "Windows ha bloqueado el reproductor de vídeo de Screenpresso: una directiva de seguridad de su organización no permite sus componentes. El vídeo se ha guardado; ábralo con otro reproductor o póngase en contacto con su departamento de TI.";
                if (lang == Languages.German)
                    return "Windows hat den Videoplayer von Screenpresso blockiert: Eine Sicherheitsrichtlinie Ihrer Organisation lässt seine Komponenten nicht zu. Das Video wurde gespeichert; öffnen Sie es mit einem anderen Player oder wenden Sie sich an Ihre IT-Abteilung.";
                if (lang == Languages.Italian)
                    return "Windows ha bloccato il lettore video di Screenpresso: un criterio di sicurezza della tua organizzazione non consente i suoi componenti. Il video è stato salvato; aprilo con un altro lettore o contatta il reparto IT.";
                if (lang == Languages.Portuguese)
                    return "O Windows bloqueou o leitor de vídeo do Screenpresso: uma política de segurança da sua organização não permite os seus componentes. O vídeo foi guardado; abra-o com outro leitor ou contacte o seu departamento de TI.";
                if (lang == Languages.Brazilian)
                    return "O Windows bloqueou o player de vídeo do Screenpresso: uma política de segurança da sua organização não permite os componentes dele. O vídeo foi salvo; abra-o com outro player ou entre em contato com o departamento de TI.";
                if (lang == Languages.Dutch)
                    return "Windows heeft de videospeler van Screenpresso geblokkeerd: een beveiligingsbeleid van uw organisatie staat de onderdelen ervan niet toe. De video is opgeslagen; open hem met een andere speler of neem contact op met uw IT-afdeling.";
                if (lang == Languages.Russian)
                    return "Windows заблокировала видеопроигрыватель Screenpresso: политика безопасности вашей организации не разрешает его компоненты. Видео сохранено; откройте его в другом проигрывателе или обратитесь в ИТ-отдел.";
                if (lang == Languages.Polish)
                    return "System Windows zablokował odtwarzacz wideo Screenpresso: zasady zabezpieczeń Twojej organizacji nie zezwalają na jego składniki. Film został zapisany; otwórz go w innym odtwarzaczu lub skontaktuj się z działem IT.";
                if (lang == Languages.Japanese)
                    return "Windows によって Screenpresso のビデオ プレーヤーがブロックされました。組織のセキュリティ ポリシーでそのコンポーネントが許可されていません。ビデオは保存されています。別のプレーヤーで開くか、IT 部門にお問い合わせください。";
                if (lang == Languages.Chinese)
                    return "Windows 阻止了 Screenpresso 视频播放器：您所在组织的安全策略不允许其组件运行。视频已保存；请使用其他播放器打开，或联系您的 IT 部门。";
                if (lang == Languages.ChineseTrad)
                    return "Windows 已封鎖 Screenpresso 視訊播放器：貴組織的安全性原則不允許其元件執行。視訊已儲存；請使用其他播放器開啟，或聯絡您的 IT 部門。";
                if (lang == Languages.Korean)
                    return "Windows에서 Screenpresso 비디오 플레이어를 차단했습니다. 조직의 보안 정책에서 해당 구성 요소를 허용하지 않습니다. 비디오는 저장되었습니다. 다른 플레이어로 열거나 IT 부서에 문의하십시오.";
                if (lang == Languages.Vietnamese)
                    return "Windows đã chặn trình phát video của Screenpresso: chính sách bảo mật của tổ chức bạn không cho phép các thành phần của nó. Video đã được lưu; hãy mở bằng trình phát khác hoặc liên hệ bộ phận CNTT.";
                // English fallback, used for every language not tested above, including all of
                // those that only the menu labels below translate.
                return "Windows blocked the Screenpresso video player: a security policy of your organization does not allow its components. The video is saved; open it with another player or contact your IT department.";
            }
        }

        /// <summary>
        /// Message for a clipboard that another application holds; `{0}` is the slot for that
        /// application's name. The text asks the user to wait and retry, and a caller fills the
        /// slot before showing it.
        /// </summary>
        static public string ClipboardIsUsedBy0PleaseRetry
        {
            // Here the Vietnamese test comes before the Korean one, unlike the two properties
            // above. Since each branch checks one distinct member, this order does not change
            // which text is returned.
            get
            {
                if (lang == Languages.French)
                    return "Le presse-papiers est actuellement utilisé par l'application « {0} ». Veuillez patienter un instant puis réessayer.";
                if (lang == Languages.Spanish)
                    return "La aplicación \"{0}\" está utilizando el portapapeles. Espere un momento e inténtelo de nuevo.";
                if (lang == Languages.German)
                    return "Die Zwischenablage wird gerade von der Anwendung \"{0}\" verwendet. Bitte warten Sie einen Moment und versuchen Sie es erneut.";
                if (lang == Languages.Italian)
                    return "Gli appunti sono attualmente utilizzati dall'applicazione \"{0}\". Attendere un momento e riprovare.";
                if (lang == Languages.Portuguese)
                    return "A área de transferência está a ser utilizada pela aplicação \"{0}\". Aguarde um momento e tente novamente.";
                if (lang == Languages.Brazilian)
                    return "A área de transferência está sendo usada pelo aplicativo \"{0}\". Aguarde um momento e tente novamente.";
                if (lang == Languages.Dutch)
                    return "Het klembord wordt momenteel door de toepassing \"{0}\" gebruikt. Wacht even en probeer het opnieuw.";
                if (lang == Languages.Russian)
                    return "Буфер обмена сейчас используется приложением «{0}». Подождите немного и повторите попытку.";
                if (lang == Languages.Polish)
                    return "Schowek jest obecnie używany przez aplikację „{0}”. Poczekaj chwilę i spróbuj ponownie.";
                if (lang == Languages.Japanese)
                    return "クリップボードは現在、アプリケーション「{0}」で使用されています。しばらく待ってからもう一度お試しください。";
                if (lang == Languages.Chinese)
                    return "剪贴板当前正被应用程序“{0}”使用。请稍候再试。";
                if (lang == Languages.ChineseTrad)
                    return "剪貼簿目前正被應用程式「{0}」使用。請稍候再試。";
                if (lang == Languages.Vietnamese)
                    return "Bảng tạm hiện đang được ứng dụng \"{0}\" sử dụng. Vui lòng đợi một lát rồi thử lại.";
                if (lang == Languages.Korean)
                    return "현재 \"{0}\" 응용 프로그램이 클립보드를 사용하고 있습니다. 잠시 후 다시 시도하십시오.";
                // Fallback with the same single `{0}` slot. Quotation marks in the translations
                // use each language's own style, so the slot's surroundings differ while its index
                // stays 0.
                return "The clipboard is currently used by the application \"{0}\". Please wait a moment and try again.";
            }
        }

        /// <summary>
        /// Short key label for the Delete key, of the kind placed beside a menu item. It has
        /// seventeen branches. Languages not tested, such as Chinese, Japanese or Portuguese, fall
        /// through to the same label the English fallback gives.
        /// </summary>
        static public string Del
        {
            // Several branches return exactly the text the fallback returns. Removing one of them
            // does not change that language's result, while adding a language with its own
            // abbreviation only needs a new branch before the final return.
            get
            {
                if (lang == Languages.French)
                    return "Suppr";
                if (lang == Languages.Spanish)
                    return "Del";
                if (lang == Languages.ChineseTrad)
                    return "刪除";
                if (lang == Languages.German)
                    return "Entf";
                if (lang == Languages.Turkish)
                    return "Sil";
                if (lang == Languages.Georgian)
                    return "წაშლა";
                if (lang == Languages.Russian)
                    return "Del";
                if (lang == Languages.Brazilian)
                    return "Del";
                if (lang == Languages.Arabic)
                    return "حذف";
                if (lang == Languages.Italian)
                    return "Canc";
                if (lang == Languages.Polish)
                    return "Usuń";
                if (lang == Languages.Hungarian)
                    return "Tör";
                if (lang == Languages.Dutch)
                    return "Wis";
                if (lang == Languages.Swedish)
                    return "Del";
                if (lang == Languages.Norwegian)
                    return "Slett";
                if (lang == Languages.Vietnamese)
                    return "Del";
                if (lang == Languages.Korean)
                    return "Del";
                // Reached for any `lang` value not matched above. Because this text is the same as
                // several branch results, a caller cannot tell from the label alone whether its
                // language was matched.
                return "Del";
            }
        }

        /// <summary>
        /// Menu or button caption for deleting an item. An `&amp;` marks the following letter as
        /// its access key, and `&amp;&amp;` would show a literal ampersand. The French test sits
        /// last, just before the English fallback, and twenty-three languages are tested in all.
        /// </summary>
        static public string Delete
        {
            get
            {
                // With `lang` set to Spanish the first test matches, and the caption shows `B` as
                // its access key. Under the Windows convention the user presses Alt+B to trigger
                // it, and the `&` itself is not displayed.
                if (lang == Languages.Spanish)
                    return "&Borrar";
                if (lang == Languages.Chinese)
                    return "删除";
                if (lang == Languages.ChineseTrad)
                    return "刪除";
                if (lang == Languages.German)
                    return "&Löschen";
                if (lang == Languages.Turkish)
                    return "&Sil";
                if (lang == Languages.Georgian)
                    return "წაშლა";
                // Some translations, such as this one and the Chinese, Japanese, Ukrainian and
                // Norwegian captions, contain no `&`, so under that convention their caption shows
                // no underlined access key.
                if (lang == Languages.Russian)
                    return "Удалить";
                if (lang == Languages.Portuguese)
                    return "&Apagar";
                if (lang == Languages.Brazilian)
                    return "&Excluir";
                if (lang == Languages.Japanese)
                    return "削除";
                if (lang == Languages.Arabic)
                    return "&حذف";
                if (lang == Languages.Italian)
                    return "&Cancella";
                if (lang == Languages.Ukrainian)
                    return "Видалити";
                if (lang == Languages.Polish)
                    return "&Usuń";
                if (lang == Languages.Danish)
                    return "&Slet";
                if (lang == Languages.Hungarian)
                    return "&Törlés";
                if (lang == Languages.Dutch)
                    return "&Wissen";
                if (lang == Languages.Swedish)
                    return "&Radera";
                if (lang == Languages.Czech)
                    return "&Smazat";
                if (lang == Languages.Norwegian)
                    return "Slett";
                // Here the key letter is appended in parentheses, `(&D)`, and not placed inside
                // the translated word. This keeps D as the key, the same as the English `&Delete`,
                // in a script that has no matching Latin letter to mark.
                if (lang == Languages.Vietnamese)
                    return "Xóa (&D)";
                if (lang == Languages.Korean)
                    return "삭제(&D)";
                // Placing the `&` before the third letter makes P the access key for French, so
                // another French caption in the same menu that uses S keeps its own key.
                if (lang == Languages.French)
                    return "Su&pprimer";
                // English fallback with D as access key. It is returned for every language not
                // tested above, so a menu in an untranslated language still gets a working key.
                return "&Delete";
            }
        }

        /// <summary>
        /// Caption for exporting with resizing. Captions written with `&amp;&amp;` display one
        /// literal ampersand under the access-key convention. A single `&amp;` here would mark the
        /// next character as a key and would not be shown.
        /// </summary>
        static public string ExportResize
        {
            get
            {
                if (lang == Languages.Spanish)
                    return "Exportar y redimensionar";
                if (lang == Languages.Chinese)
                    return "输出并重置大小";
                if (lang == Languages.ChineseTrad)
                    return "輸出並重置大小";
                // Example of the doubling: `Export && Größe anpassen` displays as `Export & Größe
                // anpassen`. Turkish, Portuguese, Italian and several others follow the same
                // pattern, while some languages spell out the word for "and" and need no doubling.
                if (lang == Languages.German)
                    return "Export && Größe anpassen";
                if (lang == Languages.Turkish)
                    return "Dışa Aktar && Boyut Değiştir";
                if (lang == Languages.Georgian)
                    return "ექსპორტი და ზომის შეცვლა";
                if (lang == Languages.Russian)
                    return "Экспортировать и изменить размеры";
                if (lang == Languages.Portuguese)
                    return "Exportar && Redimensionar";
                if (lang == Languages.Brazilian)
                    return "Exportar && Redimensionar";
                if (lang == Languages.Japanese)
                    return "エクスポート && サイズ変更";
                if (lang == Languages.Arabic)
                    return "تصدير && تحجيم";
                if (lang == Languages.Italian)
                    return "Esporta && Ridimensiona";
                if (lang == Languages.Ukrainian)
                    return "Експортувати та змінити розмір";
                if (lang == Languages.Polish)
                    return "Eksportuj i zmień rozmiar";
                if (lang == Languages.Danish)
                    return "Eksportér && tilpas størrelse";
                if (lang == Languages.Hungarian)
                    return "Exportálás és átméretezés";
                if (lang == Languages.Dutch)
                    return "exporteren en grootte aanpassen";
                if (lang == Languages.Swedish)
                    return "Exportera && Ändra storlek";
                if (lang == Languages.Czech)
                    return "Exportovat a upravit rozměry";
                if (lang == Languages.Norwegian)
                    return "Eksporter && Endre størrelse";
                if (lang == Languages.Vietnamese)
                    return "Xuất và đổi kích thước";
                if (lang == Languages.Korean)
                    return "내보내기 및 크기 조정";
                if (lang == Languages.French)
                    return "Exporter et redimensionner";
                // Fallback text that displays as `Export & Resize` when shown by a control that
                // applies the convention. If the control shows text raw, both ampersands appear,
                // so the doubling is tied to how callers display this text.
                return "Export && Resize";
            }
        }

        /// <summary>
        /// Caption for opening the folder that holds a file. It has no access-key markers, and each
        /// of the twenty-three translated branches returns plain text for display as is.
        /// </summary>
        static public string OpenContainingFolder
        {
            get
            {
                if (lang == Languages.Spanish)
                    return "Abrir carpeta contenedora";
                if (lang == Languages.Chinese)
                    return "打开子文件夹";
                if (lang == Languages.ChineseTrad)
                    return "打開子文件夾";
                if (lang == Languages.German)
                    return "Speicherort öffnen";
                if (lang == Languages.Turkish)
                    return "İçeriği olan klasörü aç";
                if (lang == Languages.Georgian)
                    return "შემცველი საქაღალდის გახსნა";
                // The Russian text here is the same as the Russian text of `OpenFolder`. Ukrainian
                // also repeats its `OpenFolder` text, so in those languages the two commands have
                // the same label when shown side by side.
                if (lang == Languages.Russian)
                    return "Открыть папку";
                if (lang == Languages.Portuguese)
                    return "Abrir a pasta correspondente";
                if (lang == Languages.Brazilian)
                    return "Abrir pasta de trabalho";
                if (lang == Languages.Japanese)
                    return "保存先のフォルダーを開く";
                if (lang == Languages.Arabic)
                    return "افتح المجلد المحتوي";
                if (lang == Languages.Italian)
                    return "Apri la cartella corrispondente";
                if (lang == Languages.Ukrainian)
                    return "Відкрити теку";
                if (lang == Languages.Polish)
                    return "Otwórz folder zawierający";
                if (lang == Languages.Danish)
                    return "Åbn filplacering";
                if (lang == Languages.Hungarian)
                    return "Tartalmazó mappa megnyitása";
                if (lang == Languages.Dutch)
                    return "Open betreffende map";
                if (lang == Languages.Swedish)
                    return "Öppna innehållande mapp";
                if (lang == Languages.Czech)
                    return "Otevřít složku se souborem";
                if (lang == Languages.Norwegian)
                    return "Åpne innholdsmappe";
                if (lang == Languages.Vietnamese)
                    return "Mở thư mục chứa tệp";
                if (lang == Languages.Korean)
                    return "파일이 있는 폴더 열기";
                if (lang == Languages.French)
                    return "Ouvrir le dossier correspondant";
                // Returned for any language not listed above. As in the neighbouring properties,
                // the French test comes last, so the French check runs only after twenty-two other
                // comparisons have failed.
                return "Open containing folder";
            }
        }

        /// <summary>
        /// Caption for opening a folder without pointing at a specific file. It has the same
        /// twenty-three tested languages and fallback as `OpenContainingFolder`, so a language
        /// added to one list would usually go in the other too.
        /// </summary>
        static public string OpenFolder
        {
            get
            {
                if (lang == Languages.Spanish)
                    return "Abrir carpeta";
                if (lang == Languages.Chinese)
                    return "打开文件夹";
                if (lang == Languages.ChineseTrad)
                    return "打開文件夾";
                if (lang == Languages.German)
                    return "Ordner öffnen";
                if (lang == Languages.Turkish)
                    return "Klasör aç";
                if (lang == Languages.Georgian)
                    return "საქაღალდის გახსნა";
                if (lang == Languages.Russian)
                    return "Открыть папку";
                if (lang == Languages.Portuguese)
                    return "Abrir pasta";
                if (lang == Languages.Brazilian)
                    return "Abrir pasta";
                if (lang == Languages.Japanese)
                    return "フォルダを開く";
                if (lang == Languages.Arabic)
                    return "افتح المجلد";
                if (lang == Languages.Italian)
                    return "Apri cartella";
                if (lang == Languages.Ukrainian)
                    return "Відкрити теку";
                if (lang == Languages.Polish)
                    return "Otwórz folder";
                if (lang == Languages.Danish)
                    return "Åben mappe";
                if (lang == Languages.Hungarian)
                    return "Mappa megnyitása";
                if (lang == Languages.Dutch)
                    return "Map openen";
                if (lang == Languages.Swedish)
                    return "Öppna mapp";
                if (lang == Languages.Czech)
                    return "Otevřít složku";
                if (lang == Languages.Norwegian)
                    return "Åpne mappe";
                if (lang == Languages.Vietnamese)
                    return "Mở thư mục";
                if (lang == Languages.Korean)
                    return "폴더 열기";
                if (lang == Languages.French)
                    return "Ouvrir le dossier";
                // English fallback, reached after all twenty-three comparisons fail, for example
                // when `lang` is a language with no translated captions.
                return "Open folder";
            }
        }
        /// <summary>
        /// Caption for joining several images into one. Translations vary between a plain "join
        /// images" and a text that adds a parenthesised mention of panoramic stitching, so their
        /// lengths differ widely in the interface.
        /// </summary>
        static public string MergeImageStitching
        {
            // Every call repeats the sequential tests against `lang`. For Korean, twenty-one
            // comparisons fail before the twenty-second branch returns, and then the French test
            // and the fallback are never reached.
            get
            {
                if (lang == Languages.Spanish)
                    return "Unir (imagen panorámica)";
                if (lang == Languages.Chinese)
                    return "合并（图像合并）";
                if (lang == Languages.ChineseTrad)
                    return "合併 (圖像合併)";
                if (lang == Languages.German)
                    return "Bilder zusammenfügen";
                if (lang == Languages.Turkish)
                    return "Birleştir (panoramik resim)";
                if (lang == Languages.Georgian)
                    return "გაერთიანება (სურათების შეერთება)";
                if (lang == Languages.Russian)
                    return "Слияние (панорамирование изображения)";
                if (lang == Languages.Portuguese)
                    return "Unir (panorâmica de imagens)";
                if (lang == Languages.Brazilian)
                    return "Juntar (imagem panorâmica)";
                if (lang == Languages.Japanese)
                    return "結合（イメージ スティッチ）";
                // The Arabic text mixes right-to-left words with parentheses. How the parentheses
                // appear depends on bidirectional layout when shown, so this literal is kept as
                // written; its characters should not be reordered to match how it looks in an
                // editor.
                if (lang == Languages.Arabic)
                    return "(دمج ( تجميع الصور";
                if (lang == Languages.Italian)
                    return "Unione delle immagini (panoramica)";
                if (lang == Languages.Ukrainian)
                    return "Об’єднати (панорамування зображення)";
                if (lang == Languages.Polish)
                    return "Scal (obrazy panoramiczne)";
                if (lang == Languages.Danish)
                    return "Flet (foren billeder)";
                if (lang == Languages.Hungarian)
                    return "Egyesítés (képösszefűzés)";
                if (lang == Languages.Dutch)
                    return "Samenvoegen (panorama beeld)";
                if (lang == Languages.Swedish)
                    return "Sammanfoga (bildsömning)";
                if (lang == Languages.Czech)
                    return "Spojit obrázky";
                if (lang == Languages.Norwegian)
                    return "Slå sammen (bildesøm)";
                if (lang == Languages.Vietnamese)
                    return "Ghép ảnh";
                if (lang == Languages.Korean)
                    return "이미지 이어 붙이기";
                if (lang == Languages.French)
                    return "Fusionner (panoramique d'images)";
                // Fallback caption, with no access-key marker, returned when `lang` matches none
                // of the twenty-three tested languages.
                return "Merge (image stitching)";
            }
        }
    }

}
